using System.Data;

namespace TimeWork
{
    /// <summary>The guest tokens page's grid columns (page_jetton_mihman).</summary>
    public static partial class wfunc
    {
        /// <summary>The grid's column table: field, title, width, sort (-1 not sorted).</summary>
        public static DataTable grid_table()
        {
            return fnc.text_table("field", "title", "width", "sort");
        }
    }
}
