using System.Data;

namespace TimeWork.library
{
    // The helpers page/set_document imports (using TimeWork.library): the signed-in user, today's date,
    // the server log, the topic filter and the table reads of the document archive.

    public static class TW
    {
        public static string get_user_id()
        {
            return fnc.getuser();
        }

        /// <summary>Today, Persian yyyy/MM/dd.</summary>
        public static string short_date()
        {
            return fnc.date_shamsi();
        }

        /// <summary>The time now, HH:mm:ss.</summary>
        public static string short_datetime()
        {
            return fnc.FTime();
        }

        /// <summary>Writes what the user did to the site's log; "" (error "") when written.</summary>
        public static string write_log_server(int kind, bool is_error, string text, string detail, string scope, string extra, out string error)
        {
            error = "";
            fnc.log("document " + kind + " " + scope, text + (detail == "" ? "" : " " + detail) + (extra == "" ? "" : " " + extra) + " user " + get_user_id());
            return "";
        }

        /// <summary>The live document topics (documents_title_cat, c2 '0'), id and name, as JSON rows.</summary>
        public static string filter_topic(MSSQL db)
        {
            return fnc.rows_json(db.Select("select id, label as name, parent_id from documents_title_cat where c2 = '0' order by id"));
        }
    }

    public static class WU
    {
        public static DataTable get_data(MSSQL db, string sql)
        {
            return db.Select(sql);
        }
    }

    public static class MC
    {
        /// <summary>
        /// The people a document is assigned to as the page reads them back. file_upload stores the
        /// assign/unassign lists as the browser sends them, so the program chose to keep them plain: the
        /// stored text is given back as it is.
        /// </summary>
        public static string decrypt(string text)
        {
            return text;
        }
    }

    public static class extensions
    {
        /// <summary>The rows of the table as JSON (fnc.rows_json).</summary>
        public static string JsonTable(this DataTable dt)
        {
            return fnc.rows_json(dt);
        }
    }
}
