using System.Data;

namespace TimeWork
{
    public partial class system
    {
        /// <summary>
        /// A condition on prow keeping the people the user may see on date: all when the user holds a read access
        /// that covers everyone (owner 0), else the people placed (hrm_job_person) in the sections of that access
        /// (none without a read access).
        /// </summary>
        public static string get_personnel_access_filter(string date, string extra)
        {
            if (user.check_user(user.access_kind.read) && user.get_access_prow(user.access_kind.read) == "0")
                return " prow = prow ";
            string sections = user.get_access_section(user.access_kind.read);
            return " prow in (select person_id from hrm_job_person where section_id in (" + (sections == "" ? "0" : sections) + ")) ";
        }

        /// <summary>"IN (...)" of the ids given the user for that kind of access, IN (0) when none.</summary>
        public static string get_user_access_list(user.access_kind kind)
        {
            string list = user.get_access_section(kind);
            return " IN (" + (list == "" ? "0" : list) + ") ";
        }

        /// <summary>The comma list of values (only numbers) joined with the comma list list, ended with end.</summary>
        public static string add_match(string field, string values, string list, string end)
        {
            string res = "";
            foreach (string v in ((values ?? "") + "," + (list ?? "")).Split(','))
                if (v.Trim() != "" && System.Text.RegularExpressions.Regex.IsMatch(v.Trim(), @"^[0-9]+$"))
                    res += (res == "" ? "" : ",") + v.Trim();
            return (res == "" ? "0" : res) + end;
        }
    }

    public partial class MSSQL
    {
        /// <summary>True when the user is given no sections, so the pickers do not filter by sub-system.</summary>
        public bool skip_sub_system()
        {
            return user.get_access_section(user.access_kind.section) == "0";
        }
    }

    /// <summary>Helpers of the picker pages (select2).</summary>
    public static class option
    {
        public static void data_table_to_json(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }

        public static bool value_is_null_or_empty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    public static partial class reports
    {
        /// <summary>The kinds of employment (employment_kind: code, name) as JSON, the titles the report pickers offer.</summary>
        public static string get_report_title_employment(bool all, string selected, string sub_system)
        {
            return fnc.rows_json(new MSSQL().Select("select code, name from employment_kind order by code"));
        }
    }
}
