namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>A value as a JavaScript (JSON) literal for the page's script: efficient_course gives a course's
        /// calc_att (kind 1, a number) this way; name is the variable the script keeps it in.</summary>
        public static string convert_dt_to_js(int kind, string value, string name)
        {
            return Newtonsoft.Json.JsonConvert.ToString(value ?? "");
        }

        /// <summary>page_performance_select's grid as one JSON: the rows (text, the JSON array wfnc.sql_to_json gives)
        /// with its columns under name, [{name: [columns]}, {"rows": [rows]}] (fnc.dt_and_dtl_To_String's form).</summary>
        public static void json_col(ref string text, System.Data.DataTable columns, string name)
        {
            text = fnc.JsonTable(fnc.JsonTable(columns, name) + ",{\"rows\":" + (string.IsNullOrEmpty(text) ? "[]" : text) + "}");
        }

        // page_meet's access of the signed-in user, on top of TimeWork.user.
        public static class user
        {
            public enum access_kind
            {
                /// <summary>The people whose meetings the user may plan (the user's access of kind met).</summary>
                user_family3
            }

            /// <summary>The person rows the user's access of that kind covers; "0" (nobody) when the session holds
            /// no access rows (Session["dt_access"]) of it.</summary>
            public static string access(access_kind kind)
            {
                return TimeWork.user.check_user(TimeWork.user.access_kind.met) ? TimeWork.user.get_access_prow(TimeWork.user.access_kind.met) : "0";
            }
        }
    }
}
