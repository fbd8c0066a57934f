using System.Data;

namespace TimeWork
{
    /// <summary>The food report pages' helpers (reserve_food, reserve_person).</summary>
    public static class SYS
    {
        /// <summary>The report's column table: field, title, type, align.</summary>
        public static DataTable getTB_columns()
        {
            return fnc.text_table("field", "title", "type", "align");
        }

        /// <summary>"1" when the user may take the report as an Excel file (the report access), else "0".</summary>
        public static string get_access_file_excel()
        {
            return user.check_user(user.access_kind.report) ? "1" : "0";
        }

        /// <summary>The work groups the report offers (JSON rows), those of where when it is given.</summary>
        public static string get_access_groups(string where)
        {
            return fnc.rows_json(new MSSQL().Select("select * from tbl_workgroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where)));
        }
    }
}
