using System.Data;

namespace TimeWork
{
    /// <summary>The monthly token and reservation reports' column table (jetton_person_month, reserve_person_month).</summary>
    public static class mycls
    {
        /// <summary>The report's columns: dataname (the row's column), title, width, align and kind ("ds" a day).</summary>
        public static DataTable data_file_ds()
        {
            return fnc.text_table("dataname", "title", "width", "align", "kind");
        }
    }
}
