using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;

using TimeWork;
namespace ZalleRex
{
    public class page_poll_pattern : System.Web.UI.Page
    {
        /// <summary>
        /// Page_Load runs the access check on every page request, keyed by the page's own name; the
        /// static web methods below are called directly and do not pass through it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            wfnc.check_access("f1078(" + wfnc.page_name(this) + ")");
        }
        /// <summary>
        /// Doubling each single quote keeps a value inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // These four column rows are the same set that search builds, so load and search
            // return JSON of the same shape.
            System.Data.DataTable tbl_info = fnc.columns_table();
            tbl_info.Rows.Add(new object[] { "text_1", "key_1", "option_1", "" });
            tbl_info.Rows.Add(new object[] { "text_2", "key_2", "option_1", "" });
            tbl_info.Rows.Add(new object[] { "text_3", "key_3", "option_2", "" });
            tbl_info.Rows.Add(new object[] { "text_4", "key_4", "option_3", "" });
            //---
            string data = fnc.JsonTable(tbl_info, "columns");
            // grid_rows takes data by ref and adds the query's rows to the JSON that already holds
            // the columns.
            fnc.grid_rows(ref data, "SELECT code, nameT, nameF, nameS, pattern FROM e43020");
            return data;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string loading()
        {
            return fnc.Loadig("در حال بارگزاری...");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string search(string request_item)
        {
            string search = "";
            // Each '|'-separated term adds its own AND clause on nameS, so a row must contain
            // every term; "ab|cd" gives " AND (nameS LIKE N'%ab%') AND (nameS LIKE N'%cd%')".
            string[] requests = request_item.Split('|');
            foreach (string request in requests)
            {
                search += " AND (nameS LIKE N'%" + sql_text(request) + "%')";
            }
            System.Data.DataTable tbl_info = fnc.columns_table();
            tbl_info.Rows.Add(new object[] { "text_1", "key_1", "option_1", "" });
            tbl_info.Rows.Add(new object[] { "text_2", "key_2", "option_1", "" });
            tbl_info.Rows.Add(new object[] { "text_3", "key_3", "option_2", "" });
            tbl_info.Rows.Add(new object[] { "text_4", "key_4", "option_3", "" });
            //---
            string data = fnc.JsonTable(tbl_info, "columns");
            // Substring(5) removes the leading " AND " so the WHERE clause starts at the first
            // condition; Split always yields at least one term, so search is never shorter than
            // five characters.
            fnc.grid_rows(ref data, "SELECT code, nameT, nameF, nameS, pattern FROM e43020 WHERE (" + search.Substring(5) + ")");
            return data;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string new_poll(string request_items)
        {
            MSSQL inbox = fnc.getcon();
            // At least four '|'-separated parts are required, or indexing throws; an empty first
            // part is replaced with a fixed default text.
            string[] request = request_items.Split('|');
            if (fnc.IsEmpty(request[0]))
            {
                request[0] = "نامشخص";
            }
            // The insert's result is converted and passed through _len20, and the update below
            // writes that same value into nameT of the row whose code equals it.
            string nameT = fnc._len20(fnc.cstr(
                inbox.insert_int_count("Ff3021", new System.Collections.Hashtable() { 
                { "nameT",fnc._handle(request[0])},
                { "nameF",fnc._handle(request[1])},
                { "nameS",fnc._handle(request[2])},
                { "pattern",fnc._handle(request[3])}})));
            int output = inbox.DoCommand("UPDATE e43020 SET nameT = '" + nameT + "' WHERE code = '" + nameT + "'");
            return fnc._comp_success;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string data_load(string code)
        {
            // Rows[0] throws when no row has this code; the ItemArray indexes 1 to 5 follow the
            // column order of SELECT *, skipping the first column.
            System.Data.DataTable tbl_info = fnc.getcon().Select("SELECT * FROM e43020 WHERE code = @code", "@code", code);
            // The five values are joined with '|' as "a|b|c|d|e"; a null cell becomes empty
            // because Concat treats null as an empty string.
            string[] output = new string[9];
            output[0] = tbl_info.Rows[0].ItemArray[1]?.ToString();
            output[1] = "|";
            output[2] = tbl_info.Rows[0].ItemArray[2]?.ToString();
            output[3] = "|";
            output[4] = tbl_info.Rows[0].ItemArray[3]?.ToString();
            output[5] = "|";
            output[6] = tbl_info.Rows[0].ItemArray[4]?.ToString();
            output[7] = "|";
            output[8] = tbl_info.Rows[0].ItemArray[5]?.ToString();
            return string.Concat(output);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string edit_poll(string cmd, string code)
        {
            // The parts map in order to nameF, nameS, pattern and desciption, so here the first
            // part fills nameF, not nameT.
            string[] request = cmd.Split('|');
            if (fnc.IsEmpty(request[0]))
            {
                request[0] = "نامشخص";
            }
            MSSQL inbox = fnc.getcon();
            int output = inbox.DoCommand("UPDATE e43020 SET nameF = @nameF, nameS = @nameS, pattern = @pattern,desciption = @desciption WHERE code = @code",
                "@nameF", request[0], "@nameS", request[1], "@pattern", request[2], "@desciption", request[3], "@code", code);
            return fnc._decode(fnc._comp_complete) + fnc.VectorTOSTR(request);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_poll(string code)
        {
            string edit_notcomp = "";
            // When inbox_ok fails, its message is returned and nothing is deleted.
            if (!fnc.inbox_ok(code, out edit_notcomp))
            {
                return edit_notcomp;
            }
            MSSQL inbox = fnc.getcon();
            int delete_program = inbox.DoCommand("DELETE e43020 WHERE code = @code", "@code", code);
            // Rows with this code are removed from e43020 first and then from e43030, as two
            // separate commands.
            int delete_master = inbox.DoCommand("DELETE e43030 WHERE code = @code", "@code", code);
            return fnc._comp_success;
        }
    }
}
