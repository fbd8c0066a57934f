using System.Data;

namespace TimeWork
{
    /// <summary>The list of the deputies (logic, db/53_requests.sql's view of agents_requests) and the requests they answer (logic_kind).</summary>
    public static class action_log
    {
        /// <summary>The JSON of the kinds of request (logic_kind: type, title).</summary>
        public static string get_kind_action()
        {
            return fnc.rows_json(new MSSQL().Select("select * from logic_kind order by type"));
        }

        /// <summary>The JSON of the rows of the person emp_code ("" every person) of the page kind ("agent" the deputies').</summary>
        public static string get_action(string emp_code, string kind)
        {
            return fnc.rows_json(new MSSQL().Select("select * from logic where (@e = '' or emp_code = @e) and page_kind = @k order by day_date desc, code desc",
                "@e", emp_code ?? "", "@k", kind ?? ""));
        }

        /// <summary>Whether from..to is a period that may be listed (both dates valid, the start not after the end); error tells why not.</summary>
        public static bool get_export_excel(string from, string to, out string error)
        {
            return util_parser.check_date_time(from, to, out error);
        }
    }

    /// <summary>Lists between dates.</summary>
    public static class config_exam
    {
        /// <summary>The JSON of the rows of table that where keeps, the latest date_column first.</summary>
        public static string get_between_dateFA(string table, string where, string date_column)
        {
            return fnc.rows_json(new MSSQL().Select("select * from " + table + (where.Trim() == "" ? "" : " where " + where) + " order by " + date_column + " desc"));
        }
    }
}
