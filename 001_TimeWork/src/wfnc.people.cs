using System.Data;

namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>The rows of the daily-task grid (row, pos, idate, fdate) as the page's JSON; mode 0 a new row's grid, 1 a saved one's.</summary>
        public static string get_dialy_tasks_grid(DataTable dt, int mode)
        {
            return JALDALIX.Json.Stringify(dt);
        }
    }
}
