using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>Helpers of the leave entry pages.</summary>
    public static class c_control
    {
        /// <summary>Asks the page's script to draw the menu (its items parted by separator).</summary>
        public static void load_menu(Page page, char separator)
        {
            fnc.set_page_script("if (typeof load_menu == 'function') load_menu(" + ((int)separator) + ");");
        }

        /// <summary>The comma list of the request kinds (cls_request.dt_request) the pages may enter; "0" when none.</summary>
        public static string permitted_kinds()
        {
            string list = "";
            if (cls_request.dt_request.Columns.Contains("kind"))
                foreach (DataRow r in cls_request.dt_request.Rows)
                {
                    string k = fnc.cstr(r["kind"]);
                    if (wfnc.IsNumber(k) && !("," + list + ",").Contains("," + k + ","))
                        list += (list == "" ? "" : ",") + k;
                }
            return list == "" ? "0" : list;
        }

        public static bool is_time(string value)
        {
            return fnc.is_time(value);
        }

        public static int to_int(string value)
        {
            return fnc.cint(value);
        }

        /// <summary>The title of a request kind: its name in dt_request ("" when unknown).</summary>
        public static string get_request_kind_title(string kind)
        {
            if (!wfnc.IsNumber(kind) || !cls_request.dt_request.Columns.Contains("kind")) return "";
            DataRow[] rows = cls_request.dt_request.Select("kind=" + kind);
            return rows.Length == 0 ? "" : fnc.cstr(rows[0]["name"]);
        }
    }
}
