namespace TimeWork
{
    public partial class options
    {
        /// <summary>The condition that keeps the salary slip rows (log_in) of the signed-in person: log_in_prow is
        /// the column this program chose for the person's row (user.prow).</summary>
        public static string curent()
        {
            long prow;
            return "log_in_prow = " + (long.TryParse(user.prow, out prow) ? prow : -1);
        }
    }
}
