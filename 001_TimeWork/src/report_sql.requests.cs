using System.Data;

namespace TimeWork
{
    /// <summary>The JSON of a list's columns and rows for the monitoring pages.</summary>
    public static class report_sql
    {
        /// <summary>A table of a list's columns: field, title, width, visible, align (and dir), wfnc.dt_col.</summary>
        public static DataTable create_header_table()
        {
            return wfnc.dt_col();
        }

        public static string convert_to_json(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        /// <summary>Adds to json the rows of dt under name.</summary>
        public static void change_json_to_table(ref string json, DataTable dt, string name)
        {
            fnc.JsonTable(ref json, dt, name);
        }
    }

    /// <summary>The rows a user is given by kind of access, as an SQL list.</summary>
    public static class access
    {
        /// <summary>The quoted comma list of the codes the user is given for the kind ('' when none).</summary>
        public static string json_by_kind(user.access_kind kind)
        {
            string list = "";
            foreach (string c in (user.get_access_prow(kind) ?? "").Split(','))
                if (c.Trim() != "") list += (list == "" ? "" : ",") + "'" + c.Trim().Replace("'", "''") + "'";
            return list == "" ? "''" : list;
        }
    }
}
