using System.Web;

namespace TimeWork
{
    /// <summary>
    /// The session's user and today's date as the report pages read them, and a query's rows as JSON.
    /// _UR_ID is the person row of the signed-in user ("*" in a report means "me").
    /// </summary>
    public static partial class clsPublic
    {
        public static string _UR_ID
        {
            get { return user.code(); }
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

        public static string get_json(string sql)
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select(sql));
        }
    }
}
