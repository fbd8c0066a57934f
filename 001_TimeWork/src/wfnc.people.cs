using System.Data;

namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>The rows of the daily-task grid (row, pos, idate, fdate) as the page's JSON; mode 0 a new row's grid, 1 a saved one's.</summary>
        public static string get_dialy_tasks_grid(DataTable dt, int mode)
        {
            return JALDALIX.Json.Stringify(dt);
        }
    }

    /// <summary>
    /// The access codes of a work group (page_workgroup): each right it grants is a code kept in one of form_access's
    /// lists (access, exca_access, read_access, report_access, exca_report_access, holiday_access) as ",code,code".
    /// The program chose the codes: "w" and two digits, so no code is part of another.
    /// </summary>
    public partial class wfnc
    {
        public const string access_holiday = "w01";
        public const string access_others = "w02";
        public const string read_formmonitoring1 = "w03";
        public const string read_formmonitoring2 = "w04";
        public const string read_formmonitoring3 = "w05";
        public const string read_formmonitoring4 = "w06";
        public const string read_formmonitoring5 = "w07";
        public const string read_formmonitoring6 = "w08";
        public const string read_formmonitorinq128 = "w09";
        public const string read_hours_work = "w10";
        public const string read_mobile = "w11";
        public const string read_overalllist = "w12";
        public const string refname_exca_formmonitoring1 = "w13";
        public const string refname_exca_formmonitoring3 = "w14";
        public const string refname_exca_formmonitoring4 = "w15";
        public const string refname_exca_formmonitoring5 = "w16";
        public const string refname_exca_formmonitoring6 = "w17";
        public const string refname_exca_hours_shift = "w18";
        public const string refname_exca_hours_work = "w19";
        public const string refname_exca_recorder = "w20";
        public const string refname_exca_report_absent = "w21";
        public const string refname_exca_report_cuncah = "w22";
        public const string refname_exca_report_daily_workgroup = "w23";
        public const string refname_exca_report_detail = "w24";
        public const string refname_exca_report_detail2 = "w25";
        public const string refname_exca_report_fetosil = "w26";
        public const string refname_exca_report_kasbokar = "w27";
        public const string refname_exca_report_piece_work = "w28";
        public const string refname_exca_report_shiftteam = "w29";
        public const string refname_exca_report_state_calculate = "w30";
        public const string refname_exca_report_substrate_daily = "w31";
        public const string refname_exca_report_substrate_total = "w32";
        public const string refname_exca_report_toavaegi = "w33";
        public const string refname_exca_report_toavaegi2 = "w34";
        public const string refname_exca_report_worker_using = "w35";
        public const string refname_formmonitoring1 = "w36";
        public const string refname_formmonitoring2 = "w37";
        public const string refname_formmonitoring3 = "w38";
        public const string refname_formmonitoring4 = "w39";
        public const string refname_formmonitoring5 = "w40";
        public const string refname_formmonitoring6 = "w41";
        public const string refname_formmonitorinq128 = "w42";
        public const string refname_hours_shift = "w43";
        public const string refname_hours_work = "w44";
        public const string refname_recorder = "w45";
        public const string refname_workgroup = "w46";
        public const string refname_workgroup64 = "w47";
        public const string report_abkar = "w48";
        public const string report_absent = "w49";
        public const string report_avghour = "w50";
        public const string report_cuncah = "w51";
        public const string report_detail = "w52";
        public const string report_detail2 = "w53";
        public const string report_equips = "w54";
        public const string report_final_daily = "w55";
        public const string report_final_total = "w56";
        public const string report_kasbokar = "w57";
        public const string report_requips = "w58";
        public const string report_sheet = "w59";
        public const string report_shiftteam = "w60";
        public const string report_toavaegi = "w61";
        public const string report_workgroup = "w62";
        public const string report_workhour = "w63";

        public const string RESULT_SUCCESS = "عملیات با موفقیت انجام شد";

        /// <summary>The page check of page_workgroup: a session without a signed-in user, or whose key is not the chkey set at login, goes to the login page.</summary>
        public static void chekey(string key)
        {
            TimeWork.user.check_login();
            if (key != System.Convert.ToString(System.Web.HttpContext.Current.Session["chkey"]))
                System.Web.HttpContext.Current.Response.Redirect("~/main.aspx", false);
        }

        /// <summary>The work group's row of form_access (the code as @code), with one column a right for the page to mark.</summary>
        public static string SQL_FORM_ACCESS_GET()
        {
            return "SELECT f.*, '' AS access_holiday, '' AS access_others, '' AS read_formmonitoring1, '' AS read_formmonitoring2, '' AS read_formmonitoring3, '' AS read_formmonitoring4, '' AS read_formmonitoring5, '' AS read_formmonitoring6, '' AS read_formmonitorinq128, '' AS read_hours_work, '' AS read_mobile, '' AS read_overalllist, '' AS refname_exca_formmonitoring1, '' AS refname_exca_formmonitoring3, '' AS refname_exca_formmonitoring4, '' AS refname_exca_formmonitoring5, '' AS refname_exca_formmonitoring6, '' AS refname_exca_hours_shift, '' AS refname_exca_hours_work, '' AS refname_exca_recorder, '' AS refname_exca_report_absent, '' AS refname_exca_report_cuncah, '' AS refname_exca_report_daily_workgroup, '' AS refname_exca_report_detail, '' AS refname_exca_report_detail2, '' AS refname_exca_report_fetosil, '' AS refname_exca_report_kasbokar, '' AS refname_exca_report_piece_work, '' AS refname_exca_report_shiftteam, '' AS refname_exca_report_state_calculate, '' AS refname_exca_report_substrate_daily, '' AS refname_exca_report_substrate_total, '' AS refname_exca_report_toavaegi, '' AS refname_exca_report_toavaegi2, '' AS refname_exca_report_worker_using, '' AS refname_formmonitoring1, '' AS refname_formmonitoring2, '' AS refname_formmonitoring3, '' AS refname_formmonitoring4, '' AS refname_formmonitoring5, '' AS refname_formmonitoring6, '' AS refname_formmonitorinq128, '' AS refname_hours_shift, '' AS refname_hours_work, '' AS refname_recorder, '' AS refname_workgroup, '' AS report_abkar, '' AS report_absent, '' AS report_avghour, '' AS report_cuncah, '' AS report_detail, '' AS report_detail2, '' AS report_equips, '' AS report_final_daily, '' AS report_final_total, '' AS report_kasbokar, '' AS report_requips, '' AS report_sheet, '' AS report_shiftteam, '' AS report_toavaegi, '' AS report_workgroup, '' AS report_workhour FROM form_access f WHERE f.code = @code";
        }

        public static string GET_VALUE_FROM_FORM_ACCESS(System.Data.DataRow row, string column)
        {
            return System.Convert.ToString(row[column]);
        }

        /// <summary>
        /// code "0": the next free code of a work group. Else the work groups (other than code) that already hold the
        /// same access list with one of the given codes: that query runs here with its values as parameters, and the
        /// statement returned selects the codes it found.
        /// </summary>
        public static string SQL_WORKGROUP_GET(string code, string codes, string access)
        {
            if (code == "0")
                return "SELECT COALESCE(MAX(code), 0) + 1 FROM form_access";
            System.Collections.Hashtable prms = new System.Collections.Hashtable { { "@access", access ?? "" }, { "@code", fnc.cint(code) } };
            string any = "";
            foreach (string c in codes.Split(','))
            {
                any += (any == "" ? "" : " OR ") + "access LIKE @c" + prms.Count;
                prms.Add("@c" + prms.Count, "%," + c + "%");
            }
            DataTable dt = new MSSQL().Select("SELECT code FROM form_access WHERE access = @access AND access <> ''"
                + (code != "" ? " AND code <> @code" : "") + " AND (" + any + ")", prms);
            string found = "NULL";
            foreach (DataRow r in dt.Rows)
                found += ", " + fnc.cint(r["code"]);
            return "SELECT code FROM form_access WHERE code IN (" + found + ")";
        }

        public static string IntToStr(int value, bool as_code)
        {
            return value.ToString();
        }

        /// <summary>Keeps the work group's lists of codes (form_access), replacing the ones it had: that runs here with its
        /// values as parameters, and the statement returned reads the kept row back.</summary>
        public static string SQL_FORM_ACCESS_INSERT(string code, string access, string exca_access, string read_access, string report_access, string exca_report_access, string holiday_access)
        {
            int c = fnc.cint(code);
            new MSSQL().DoCommand("DELETE FROM form_access WHERE code = @code; INSERT INTO form_access (code, access, exca_access, read_access, report_access, exca_report_access, holiday_access) VALUES (@code, @access, @exca_access, @read_access, @report_access, @exca_report_access, @holiday_access)",
                "@code", c, "@access", access ?? "", "@exca_access", exca_access ?? "", "@read_access", read_access ?? "", "@report_access", report_access ?? "", "@exca_report_access", exca_report_access ?? "", "@holiday_access", holiday_access ?? "");
            return "SELECT code FROM form_access WHERE code = " + c;
        }
    }
}
