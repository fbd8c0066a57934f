using System.Data;

namespace TimeWork
{
    public partial class sys_adv
    {
        /// <summary>The positions of the organisation chart (tbl_positions: id, name, section_id), loaded by functions.set_job_chart_positions.</summary>
        public static DataTable job_chart;
    }
}
