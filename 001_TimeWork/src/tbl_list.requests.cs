using System.Data;

namespace TimeWork
{
    /// <summary>The column tables of the pages' lists.</summary>
    public static class tbl_list
    {
        /// <summary>A fresh table of the negative-leave list's columns (field, title, shown, width), without rows.</summary>
        public static DataTable dt_leave_negative_list
        {
            get
            {
                DataTable dt = new DataTable("leave_negative_list");
                foreach (string c in new[] { "field", "title", "shown", "width" })
                    dt.Columns.Add(c);
                return dt;
            }
        }
    }
}
