using System.Data;

namespace TimeWork
{
    public partial class fnc
    {
        /// <summary>The caption of the person search box of the reservation reports (the search is by name).</summary>
        public static string get_searchbox_name()
        {
            return "نام و نام خانوادگی";
        }

        /// <summary>An empty table of the given text columns (the food pages' column lists).</summary>
        public static DataTable text_table(params string[] columns)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns)
                dt.Columns.Add(c);
            return dt;
        }
    }
}
