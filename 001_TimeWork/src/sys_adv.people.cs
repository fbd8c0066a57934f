using System.Data;

namespace TimeWork
{
    public partial class sys_adv
    {
        /// <summary>True when the organisation chart has positions (tbl_positions), set by functions.set_job_chart_positions.</summary>
        public static bool job_chart;
    }
}
