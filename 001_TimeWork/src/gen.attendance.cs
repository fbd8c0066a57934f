using System.Data;

namespace TimeWork
{
    /// <summary>What the report pages share: the section combo, the date range, the report list and header.</summary>
    public static partial class gen
    {
        /// <summary>
        /// The options of the section combo: the organisation (0) and the sections of pr_unit_personnel
        /// that sections (a comma list; "0" all) reaches; levels, the codes listed.
        /// </summary>
        public static string combo_department_levels(int parent, bool multi, string selected, string org_name, string sections, string css, out string levels)
        {
            string html = "<option value='0'>" + System.Web.HttpUtility.HtmlEncode(org_name) + "</option>";
            levels = "0";
            foreach (DataRow dr in new MSSQL().Select("select distinct pr_unit_id from pr_unit_personnel order by pr_unit_id").Rows)
            {
                string code = fnc.cstr(dr[0]);
                if (sections != "0" && !("," + sections + ",").Contains("," + code + ",")) continue;
                html += "<option value='" + code + "'>" + code + "</option>";
                levels += "," + code;
            }
            return html;
        }

        /// <summary>The two dates of range ("from-to"); "" when they are valid, else the message.</summary>
        public static string get_date_range(string range, out string sdate, out string edate, out string title)
        {
            return fnc.check_valid_date_range(range, out sdate, out edate, out title);
        }

        /// <summary>The reports of tbl_report_list as JSON (filter: the page's access text, which the list does not narrow).</summary>
        public static string get_reports(string filter)
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select * from tbl_report_list order by rptlst_row_no"));
        }

        public static string[] get_header(int code)
        {
            return pub_Report.get_header(code);
        }
    }

    public static partial class box
    {
        /// <summary>The section combo of the user's report access.</summary>
        public static string get_html_levels_exceptions1()
        {
            string levels;
            return gen.combo_department_levels(0, false, "", options.name_org, user.childs_of_level_garanteed(user.access_kind.report), "", out levels);
        }
    }

    public static partial class mjsonHelper
    {
        /// <summary>The rows of dt as JSON into result.</summary>
        public static void convert(ref string result, DataTable dt, string name)
        {
            result = MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
