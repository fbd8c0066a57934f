namespace TimeWork
{
    /// <summary>The texts and SQL pieces the cartable's lists (cartabl) put in their queries.</summary>
    public static partial class Constant
    {
        /// <summary>The employment of a person whose person_status_id is 1, and of the others.</summary>
        public const string non_rasmi = "غیر رسمی";
        public const string rasmi = "رسمی";
        /// <summary>What comes before a Persian date's text literal: dates are kept as Persian 'yyyy/MM/dd' text.</summary>
        public const string s_calendar = "N";
    }

    /// <summary>The columns a page's lists may show (tbl_web_setting, by page and list) and those the user sees.</summary>
    public static class web_setting
    {
        public static System.Data.DataTable get_setting(string page, string kind)
        {
            return new MSSQL().Select("select * from tbl_web_setting where page = @p and kind = @k", "@p", page, "@k", kind);
        }

        /// <summary>The names of the columns the user sees, each as **name**.</summary>
        public static string get_person_columns()
        {
            string s = "";
            foreach (System.Data.DataRow r in new MSSQL().Select("select name from tbl_web_setting").Rows)
                s += "**" + r["name"] + "**";
            return s;
        }
    }
}
