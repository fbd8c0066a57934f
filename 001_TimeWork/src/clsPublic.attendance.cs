using System.Web;

namespace TimeWork
{
    /// <summary>
    /// The session's user and today's date as the report pages read them, and a query's rows as JSON.
    /// _UR_ID is the signed-in user's person (users.prow, his people row; "0", no one, for a user with none): "*" in a
    /// report means "me".
    /// </summary>
    public static partial class clsPublic
    {
        public static string _UR_ID
        {
            get { return fnc.cint(user.code()).ToString(); }
        }

        public static string _Today_Date
        {
            get { return fnc.date_shamsi(); }
        }

        /// <summary>Whether the signed-in user's name is name.</summary>
        public static bool is_user(string name)
        {
            return options.user_name == name;
        }

        /// <summary>The column table of a grid: field, title, width, visible (1 unless given).</summary>
        public static System.Data.DataTable new_columns_table()
        {
            System.Data.DataTable dt = cls_libs.dt_columns();
            dt.Columns["visible"].DefaultValue = "1";
            return dt;
        }

        /// <summary>json (a grid's columns) and the rows of dt as one JSON array of the two.</summary>
        public static void append_JSON(ref string json, System.Data.DataTable dt)
        {
            json = "[" + json + "," + MSSQL.fn_convert_datatableToJson(dt) + "]";
        }

        public static string get_json(string sql)
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select(sql));
        }
    }
}
