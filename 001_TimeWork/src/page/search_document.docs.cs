using System.Collections.Generic;
using System.Data;
using System.Web;

namespace TimeWork.page
{
    // The members search_document calls by bare name: who is signed in, the grid of found documents and the
    // query behind it, the SMS of a document.
    public partial class search_document
    {
        static string session(string key)
        {
            HttpContext c = HttpContext.Current;
            return c == null || c.Session == null ? "" : fnc.cstr(c.Session[key]);
        }

        static string user_name() { return session("uid"); }
        static string branch_name() { return session("branch"); }
        static string company_name() { return session("company"); }
        static string position_name() { return session("position"); }
        static string today_date() { return fnc.date_shamsi(); }

        /// <summary>A signed-in user sees and edits every document.</summary>
        static bool has_access(string what)
        {
            return fnc.getuser() != "";
        }

        /// <summary>The buttons over the grid: view, and with access also edit and delete.</summary>
        static string toolbar(ref bool access)
        {
            return "<button type='button' data-action='view'>مشاهده</button>"
                + (access ? "<button type='button' data-action='edit'>ویرایش</button><button type='button' data-action='delete'>حذف</button>" : "");
        }

        /// <summary>The grid's columns, one row each: field, title, type, visible, sort, extra.</summary>
        static DataTable grid_columns()
        {
            return fnc.columns_table();
        }

        /// <summary>The grid, its columns under "columns"; set_query adds its rows.</summary>
        static string create_grid(DataTable columns, string name)
        {
            return fnc.JsonTable(columns, "columns");
        }

        /// <summary>
        /// The text the search conditions follow (" and ..."): the documents' table is given by set_query, so
        /// no database name goes before them.
        /// </summary>
        static string db_name()
        {
            return "";
        }

        /// <summary>Adds to the grid the documents (general_gagrm_file_upload_content) that the conditions pick.</summary>
        static void set_query(ref string grid, string conditions)
        {
            DataTable dt = new MSSQL().Select("select doc.* from general_gagrm_file_upload_content as doc where (1=1) " + conditions + " order by doc.ins_date desc");
            grid = fnc.JsonTable(grid + "," + fnc.JsonTable(dt, "rows"));
        }

        static string query_json(string sql)
        {
            return sql == "" ? "[]" : fnc.rows_json(new MSSQL().Select(sql));
        }

        static string to_json(DataTable dt)
        {
            return fnc.rows_json(dt);
        }

        /// <summary>The SMS account: "api key;sender number", the SMS job's settings (mySms_tbl's apiKey and smsNumber).</summary>
        static string sms_account()
        {
            var s = new Dictionary<string, string> { { "apiKey", "" }, { "smsNumber", "" } };
            DbMain.LoadSettings(s);
            return s["apiKey"] + ";" + s["smsNumber"];
        }

        static bool send_sms(string account, string mobiles, string message, out string result, out string error)
        {
            string[] a = (account ?? "").Split(';');
            KavenegarSms sms = new KavenegarSms(a[0], a.Length > 1 ? a[1] : "");
            bool sent = sms.SendMessage(new List<string>((mobiles ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)), message, out result);
            error = sent ? "" : result;
            return sent;
        }
    }
}
