using System.Data;

namespace TimeWork
{
    /// <summary>The column tables of the pages' lists.</summary>
    public static class tbl_list
    {
        /// <summary>A fresh table of the negative-leave list's columns (field, title, shown, width), without rows, named after the table of the rows it lists.</summary>
        public static DataTable dt_leave_negative_list
        {
            get
            {
                DataTable dt = new DataTable("tbl_neagtive_list");
                foreach (string c in new[] { "field", "title", "shown", "width" })
                    dt.Columns.Add(c);
                return dt;
            }
        }
    }
}
