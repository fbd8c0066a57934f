namespace TimeWork
{
    /// <summary>
    /// Callers' short forms of the engine run (report_.10.cs) whose argument lists differ from it.
    /// </summary>
    public partial class report_
    {
        /// <summary>One person's days from sdate to edate: run with per-day rows, so dt_roz holds them.</summary>
        public void print_roz(int prow, string sdate, string edate)
        {
            run(prow.ToString(), sdate, edate, null, false, false, true);
        }

        /// <summary>The month report of the ids from sdate to edate in dt_mah (nothing stored).</summary>
        public void report_sb_1(string prow, string sdate, string edate)
        {
            run(prow, sdate, edate, null, false, false, false);
        }
    }
}
