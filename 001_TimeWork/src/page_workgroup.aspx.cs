/*
 * Serves an ASP.NET page that edits the permission set of a work group through two static page
 * methods called from client script. load reads a stored access record by numeric code and expands
 * six comma-joined token strings (access, exca_access, read_access, report_access,
 * exca_report_access, holiday_access) into one "1"/"0" column per permission, then returns the row
 * through fnc.rows_json. save works the other way. It takes key/value pairs parsed by
 * wfnc.get_array, rebuilds the same six token strings from every key whose value is "1", runs a
 * lookup check, and writes the record through SQL_FORM_ACCESS_INSERT. Both methods return an empty
 * string when the session has no chkey entry, and both take their permission tokens from the same
 * wfnc members.
 */
using System;
using System.Data;

namespace TimeWork
{
    public partial class page_workgroup : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on each request for the page itself, before any controls are rendered; the static
        /// page methods below do not pass through it and repeat their own session check instead.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The session's chkey entry is handed to wfnc.chekey. Convert.ToString turns a missing
            // (null) entry into an empty string rather than throwing, so the check always receives
            // a string.
            wfnc.chekey(Convert.ToString(Session["chkey"]));
        }

        #region    load
        /// <summary>
        /// EnableSession = true is what makes HttpContext.Current.Session available inside this
        /// static page method. Without it the guard below would find no session, and the method
        /// would return an empty string on every call.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load(int code)
        {
            // Without a chkey in session the caller gets an empty string. That is the same value
            // returned for a non-positive code, so the client cannot tell the two cases apart from
            // the result alone.
            if (System.Web.HttpContext.Current.Session["chkey"] == null)
            {
                return "";
            }
            // Only positive codes are looked up; zero or negative codes skip the query and fall
            // through to the empty-string return at the end.
            if (code > 0)
            {
                MSSQL ms = new MSSQL();
                // The form-access record is fetched with @code bound to the integer argument.
                // Everything below reads and writes only dt.Rows[0], so the query is expected to
                // return the one record for this code.
                DataTable dt = ms.Select(wfnc.SQL_FORM_ACCESS_GET(), "@code", code);

                // Each group follows the same pattern. It reads one stored token string from the
                // row, then writes "1" or "0" into one column per permission, depending on whether
                // that string contains the permission's wfnc token. For example, if access holds a
                // comma, the refname_recorder token, a comma and the refname_workgroup token,
                // those two columns become "1" and the other nine columns of this group become
                // "0". Because the test is Contains, the order in which save appended the tokens
                // does not matter.
                string access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "access");

                // These assignments overwrite columns of the fetched DataTable, which is then
                // serialized as-is. Each named column must already exist in the query result,
                // because the DataRow string indexer throws ArgumentException for an unknown
                // column name.
                dt.Rows[0]["refname_formmonitoring1"] = access.Contains(wfnc.refname_formmonitoring1) ? "1" : "0";
                dt.Rows[0]["refname_formmonitoring2"] = access.Contains(wfnc.refname_formmonitoring2) ? "1" : "0";
                dt.Rows[0]["refname_formmonitorinq128"] = access.Contains(wfnc.refname_formmonitorinq128) ? "1" : "0";
                dt.Rows[0]["refname_formmonitoring3"] = access.Contains(wfnc.refname_formmonitoring3) ? "1" : "0";
                dt.Rows[0]["refname_formmonitoring4"] = access.Contains(wfnc.refname_formmonitoring4) ? "1" : "0";
                dt.Rows[0]["refname_formmonitoring5"] = access.Contains(wfnc.refname_formmonitoring5) ? "1" : "0";
                dt.Rows[0]["refname_formmonitoring6"] = access.Contains(wfnc.refname_formmonitoring6) ? "1" : "0";
                dt.Rows[0]["refname_hours_work"] = access.Contains(wfnc.refname_hours_work) ? "1" : "0";
                dt.Rows[0]["refname_hours_shift"] = access.Contains(wfnc.refname_hours_shift) ? "1" : "0";
                dt.Rows[0]["refname_recorder"] = access.Contains(wfnc.refname_recorder) ? "1" : "0";
                dt.Rows[0]["refname_workgroup"] = access.Contains(wfnc.refname_workgroup) ? "1" : "0";

                // Second group: the exca_access column drives eight flags, the same eight tokens
                // that save can put into exca_access. The local variable access is reused for each
                // group in turn.
                access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "exca_access");

                dt.Rows[0]["refname_exca_formmonitoring1"] = access.Contains(wfnc.refname_exca_formmonitoring1) ? "1" : "0";
                dt.Rows[0]["refname_exca_formmonitoring3"] = access.Contains(wfnc.refname_exca_formmonitoring3) ? "1" : "0";
                dt.Rows[0]["refname_exca_formmonitoring4"] = access.Contains(wfnc.refname_exca_formmonitoring4) ? "1" : "0";
                dt.Rows[0]["refname_exca_formmonitoring5"] = access.Contains(wfnc.refname_exca_formmonitoring5) ? "1" : "0";
                dt.Rows[0]["refname_exca_formmonitoring6"] = access.Contains(wfnc.refname_exca_formmonitoring6) ? "1" : "0";
                dt.Rows[0]["refname_exca_hours_work"] = access.Contains(wfnc.refname_exca_hours_work) ? "1" : "0";
                dt.Rows[0]["refname_exca_hours_shift"] = access.Contains(wfnc.refname_exca_hours_shift) ? "1" : "0";
                dt.Rows[0]["refname_exca_recorder"] = access.Contains(wfnc.refname_exca_recorder) ? "1" : "0";

                // Third group: read_access drives ten flags, matching the ten read tokens save
                // builds.
                access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "read_access");

                dt.Rows[0]["read_formmonitoring1"] = access.Contains(wfnc.read_formmonitoring1) ? "1" : "0";
                dt.Rows[0]["read_formmonitoring2"] = access.Contains(wfnc.read_formmonitoring2) ? "1" : "0";
                dt.Rows[0]["read_formmonitorinq128"] = access.Contains(wfnc.read_formmonitorinq128) ? "1" : "0";
                dt.Rows[0]["read_formmonitoring3"] = access.Contains(wfnc.read_formmonitoring3) ? "1" : "0";
                dt.Rows[0]["read_formmonitoring4"] = access.Contains(wfnc.read_formmonitoring4) ? "1" : "0";
                dt.Rows[0]["read_formmonitoring5"] = access.Contains(wfnc.read_formmonitoring5) ? "1" : "0";
                dt.Rows[0]["read_formmonitoring6"] = access.Contains(wfnc.read_formmonitoring6) ? "1" : "0";
                dt.Rows[0]["read_overalllist"] = access.Contains(wfnc.read_overalllist) ? "1" : "0";
                dt.Rows[0]["read_mobile"] = access.Contains(wfnc.read_mobile) ? "1" : "0";
                dt.Rows[0]["read_hours_work"] = access.Contains(wfnc.read_hours_work) ? "1" : "0";

                // Fourth group: report_access drives sixteen flags, one per report token save can
                // append.
                access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "report_access");

                dt.Rows[0]["report_kasbokar"] = access.Contains(wfnc.report_kasbokar) ? "1" : "0";
                dt.Rows[0]["report_sheet"] = access.Contains(wfnc.report_sheet) ? "1" : "0";
                dt.Rows[0]["report_absent"] = access.Contains(wfnc.report_absent) ? "1" : "0";
                dt.Rows[0]["report_detail"] = access.Contains(wfnc.report_detail) ? "1" : "0";
                dt.Rows[0]["report_detail2"] = access.Contains(wfnc.report_detail2) ? "1" : "0";
                dt.Rows[0]["report_avghour"] = access.Contains(wfnc.report_avghour) ? "1" : "0";
                dt.Rows[0]["report_requips"] = access.Contains(wfnc.report_requips) ? "1" : "0";
                dt.Rows[0]["report_equips"] = access.Contains(wfnc.report_equips) ? "1" : "0";
                dt.Rows[0]["report_cuncah"] = access.Contains(wfnc.report_cuncah) ? "1" : "0";
                dt.Rows[0]["report_abkar"] = access.Contains(wfnc.report_abkar) ? "1" : "0";
                dt.Rows[0]["report_workhour"] = access.Contains(wfnc.report_workhour) ? "1" : "0";
                dt.Rows[0]["report_workgroup"] = access.Contains(wfnc.report_workgroup) ? "1" : "0";
                dt.Rows[0]["report_shiftteam"] = access.Contains(wfnc.report_shiftteam) ? "1" : "0";
                dt.Rows[0]["report_final_daily"] = access.Contains(wfnc.report_final_daily) ? "1" : "0";
                dt.Rows[0]["report_final_total"] = access.Contains(wfnc.report_final_total) ? "1" : "0";
                dt.Rows[0]["report_toavaegi"] = access.Contains(wfnc.report_toavaegi) ? "1" : "0";

                // Fifth group: exca_report_access drives fifteen flags, matching the fifteen exca
                // report tokens save builds.
                access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "exca_report_access");
                dt.Rows[0]["refname_exca_report_substrate_daily"] = access.Contains(wfnc.refname_exca_report_substrate_daily) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_substrate_total"] = access.Contains(wfnc.refname_exca_report_substrate_total) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_worker_using"] = access.Contains(wfnc.refname_exca_report_worker_using) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_piece_work"] = access.Contains(wfnc.refname_exca_report_piece_work) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_cuncah"] = access.Contains(wfnc.refname_exca_report_cuncah) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_toavaegi"] = access.Contains(wfnc.refname_exca_report_toavaegi) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_toavaegi2"] = access.Contains(wfnc.refname_exca_report_toavaegi2) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_daily_workgroup"] = access.Contains(wfnc.refname_exca_report_daily_workgroup) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_fetosil"] = access.Contains(wfnc.refname_exca_report_fetosil) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_absent"] = access.Contains(wfnc.refname_exca_report_absent) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_detail"] = access.Contains(wfnc.refname_exca_report_detail) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_detail2"] = access.Contains(wfnc.refname_exca_report_detail2) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_kasbokar"] = access.Contains(wfnc.refname_exca_report_kasbokar) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_state_calculate"] = access.Contains(wfnc.refname_exca_report_state_calculate) ? "1" : "0";
                dt.Rows[0]["refname_exca_report_shiftteam"] = access.Contains(wfnc.refname_exca_report_shiftteam) ? "1" : "0";

                // Sixth group: holiday_access drives only two flags, access_holiday and
                // access_others.
                access = wfnc.GET_VALUE_FROM_FORM_ACCESS(dt.Rows[0], "holiday_access");
                dt.Rows[0]["access_holiday"] = access.Contains(wfnc.access_holiday) ? "1" : "0";
                dt.Rows[0]["access_others"] = access.Contains(wfnc.access_others) ? "1" : "0";
                

                // The whole first row goes to fnc.rows_json. That includes the original token
                // columns and the expanded flag columns, and the JSON is returned to the client
                // script.
                return fnc.rows_json(dt);
            }
            // Reached only when code is zero or negative, after the session check has passed.
            return "";
        }
        #endregion

        #region    save
        /// <summary>
        /// Has the same session requirement as load. code arrives as a string, where "0" asks for a
        /// new code to be produced before insert. data is the serialized list of permission
        /// key/value pairs that wfnc.get_array parses.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string code, string data)
        {
            // Returns an empty string before anything is parsed or queried, so nothing is written
            // without a chkey in session.
            if (System.Web.HttpContext.Current.Session["chkey"] == null)
            {
                return "";
            }
            // There is one local per permission, all starting as empty strings. A permission
            // missing from data therefore stays off, because only the exact value "1" counts as
            // granted when the token strings are built below.
            string refname_formmonitoring1 = "";
            string refname_hours_work = "";
            string refname_formmonitorinq128 = "";
            string refname_formmonitoring2 = "";
            string refname_formmonitoring3 = "";
            string refname_formmonitoring4 = "";
            string refname_formmonitoring5 = "";
            string refname_formmonitoring6 = "";
            string refname_hours_shift = "";
            string refname_recorder = "";
            string refname_workgroup = "";
            string refname_exca_formmonitoring1 = "";
            string refname_exca_formmonitoring3 = "";
            string refname_exca_formmonitoring4 = "";
            string refname_exca_formmonitoring5 = "";
            string refname_exca_formmonitoring6 = "";
            string refname_exca_hours_work = "";
            string refname_exca_hours_shift = "";
            string refname_exca_recorder = "";
            string read_formmonitoring1 = "";
            string read_formmonitoring2 = "";
            string read_formmonitorinq128 = "";
            string read_formmonitoring3 = "";
            string read_formmonitoring4 = "";
            string read_formmonitoring5 = "";
            string read_formmonitoring6 = "";
            string read_overalllist = "";
            string read_mobile = "";
            string read_hours_work = "";
            string report_kasbokar = "";
            string report_sheet = "";
            string report_absent = "";
            string report_detail = "";
            string report_detail2 = "";
            string report_avghour = "";
            string report_requips = "";
            string report_equips = "";
            string report_cuncah = "";
            string report_abkar = "";
            string report_workhour = "";
            string report_workgroup = "";
            string report_shiftteam = "";
            string report_final_daily = "";
            string report_final_total = "";
            string report_toavaegi = "";
            string refname_exca_report_substrate_daily = "";
            string refname_exca_report_substrate_total = "";
            string refname_exca_report_worker_using = "";
            string refname_exca_report_piece_work = "";
            string refname_exca_report_cuncah = "";
            string refname_exca_report_toavaegi = "";
            string refname_exca_report_toavaegi2 = "";
            string refname_exca_report_daily_workgroup = "";
            string refname_exca_report_fetosil = "";
            string refname_exca_report_absent = "";
            string refname_exca_report_detail = "";
            string refname_exca_report_detail2 = "";
            string refname_exca_report_kasbokar = "";
            string refname_exca_report_state_calculate = "";
            string refname_exca_report_shiftteam = "";
            string access_holiday = "";
            string access_others = "";

            // wfnc.get_array turns data into array_struct entries. Each entry's str1 is matched
            // against the permission keys, and its str2 is taken as that permission's value.
            wfnc.array_struct[] d = wfnc.get_array(data);
            for (int i = 0; i < d.Length; i++)
            {
                string val = d[i].str2;
                // The case labels are wfnc members, so they must be compile-time constant strings,
                // and C# rejects duplicate case constants, so every permission token is distinct.
                // The match is exact and case-sensitive. A key that matches no label is ignored.
                // If the same key appears twice, the later entry wins, because each match simply
                // overwrites the local.
                switch (d[i].str1)
                {
                    case wfnc.refname_formmonitoring1:
                        refname_formmonitoring1 = val;
                        break;

                    case wfnc.refname_hours_work:
                        refname_hours_work = val;
                        break;

                    case wfnc.refname_formmonitorinq128:
                        refname_formmonitorinq128 = val;
                        break;

                    case wfnc.refname_formmonitoring2:
                        refname_formmonitoring2 = val;
                        break;
                    case wfnc.refname_formmonitoring3:
                        refname_formmonitoring3 = val;
                        break;
                    case wfnc.refname_formmonitoring4:
                        refname_formmonitoring4 = val;
                        break;
                    case wfnc.refname_formmonitoring5:
                        refname_formmonitoring5 = val;
                        break;
                    case wfnc.refname_formmonitoring6:
                        refname_formmonitoring6 = val;
                        break;
                    // The exca screen permissions are interleaved with the plain ones in this
                    // switch; the order of case labels has no effect on the result.
                    case wfnc.refname_exca_formmonitoring1:
                        refname_exca_formmonitoring1 = val;
                        break;
                    case wfnc.refname_exca_formmonitoring3:
                        refname_exca_formmonitoring3 = val;
                        break;
                    case wfnc.refname_exca_formmonitoring4:
                        refname_exca_formmonitoring4 = val;
                        break;
                    case wfnc.refname_exca_formmonitoring5:
                        refname_exca_formmonitoring5 = val;
                        break;
                    case wfnc.refname_exca_formmonitoring6:
                        refname_exca_formmonitoring6 = val;
                        break;
                    case wfnc.refname_exca_hours_work:
                        refname_exca_hours_work = val;
                        break;
                    case wfnc.refname_exca_hours_shift:
                        refname_exca_hours_shift = val;
                        break;
                    case wfnc.refname_exca_recorder:
                        refname_exca_recorder = val;
                        break;

                    case wfnc.refname_hours_shift:
                        refname_hours_shift = val;
                        break;
                    case wfnc.refname_recorder:
                        refname_recorder = val;
                        break;
                    case wfnc.refname_workgroup:
                        refname_workgroup = val;
                        break;
                    // From here the read, report, exca report and holiday keys are handled the
                    // same way; each one only stores its raw value for the builders below.
                    case wfnc.read_formmonitoring1:
                        read_formmonitoring1 = val;
                        break;
                    case wfnc.read_formmonitoring2:
                        read_formmonitoring2 = val;
                        break;
                    case wfnc.read_formmonitorinq128:
                        read_formmonitorinq128 = val;
                        break;
                    case wfnc.read_formmonitoring3:
                        read_formmonitoring3 = val;
                        break;
                    case wfnc.read_formmonitoring4:
                        read_formmonitoring4 = val;
                        break;
                    case wfnc.read_formmonitoring5:
                        read_formmonitoring5 = val;
                        break;
                    case wfnc.read_formmonitoring6:
                        read_formmonitoring6 = val;
                        break;

                    case wfnc.read_overalllist:
                        read_overalllist = val;
                        break;
                    case wfnc.read_mobile:
                        read_mobile = val;
                        break;
                    case wfnc.read_hours_work:
                        read_hours_work = val;
                        break;
                    case wfnc.report_kasbokar:
                        report_kasbokar = val;
                        break;
                    case wfnc.report_sheet:
                        report_sheet = val;
                        break;
                    case wfnc.report_absent:
                        report_absent = val;
                        break;
                    case wfnc.report_detail:
                        report_detail = val;
                        break;
                    case wfnc.report_detail2:
                        report_detail2 = val;
                        break;
                    case wfnc.report_avghour:
                        report_avghour = val;
                        break;
                    case wfnc.report_requips:
                        report_requips = val;
                        break;
                    case wfnc.report_equips:
                        report_equips = val;
                        break;
                    case wfnc.report_cuncah:
                        report_cuncah = val;
                        break;
                    case wfnc.report_abkar:
                        report_abkar = val;
                        break;
                    case wfnc.report_workhour:
                        report_workhour = val;
                        break;
                    case wfnc.report_workgroup:
                        report_workgroup = val;
                        break;
                    case wfnc.report_shiftteam:
                        report_shiftteam = val;
                        break;
                    case wfnc.report_final_daily:
                        report_final_daily = val;
                        break;
                    case wfnc.report_final_total:
                        report_final_total = val;
                        break;
                    case wfnc.report_toavaegi:
                        report_toavaegi = val;
                        break;
                    case wfnc.refname_exca_report_substrate_daily:
                        refname_exca_report_substrate_daily = val;
                        break;
                    case wfnc.refname_exca_report_substrate_total:
                        refname_exca_report_substrate_total = val;
                        break;
                    case wfnc.refname_exca_report_worker_using:
                        refname_exca_report_worker_using = val;
                        break;
                    case wfnc.refname_exca_report_piece_work:
                        refname_exca_report_piece_work = val;
                        break;
                    case wfnc.refname_exca_report_cuncah:
                        refname_exca_report_cuncah = val;
                        break;
                    case wfnc.refname_exca_report_toavaegi:
                        refname_exca_report_toavaegi = val;
                        break;
                    case wfnc.refname_exca_report_toavaegi2:
                        refname_exca_report_toavaegi2 = val;
                        break;
                    case wfnc.refname_exca_report_daily_workgroup:
                        refname_exca_report_daily_workgroup = val;
                        break;
                    case wfnc.refname_exca_report_fetosil:
                        refname_exca_report_fetosil = val;
                        break;
                    case wfnc.refname_exca_report_absent:
                        refname_exca_report_absent = val;
                        break;
                    case wfnc.refname_exca_report_detail:
                        refname_exca_report_detail = val;
                        break;
                    case wfnc.refname_exca_report_detail2:
                        refname_exca_report_detail2 = val;
                        break;
                    case wfnc.refname_exca_report_kasbokar:
                        refname_exca_report_kasbokar = val;
                        break;
                    case wfnc.refname_exca_report_state_calculate:
                        refname_exca_report_state_calculate = val;
                        break;
                    case wfnc.refname_exca_report_shiftteam:
                        refname_exca_report_shiftteam = val;
                        break;
                    // The two holiday keys are the last labels; any key not listed falls out of
                    // the switch without effect.
                    case wfnc.access_holiday:
                        access_holiday = val;
                        break;
                    case wfnc.access_others:
                        access_others = val;
                        break;
                }

            }

            // Each token string is built by appending a comma plus the token for each granted
            // flag. A non-empty result therefore always starts with a comma, and an empty string
            // means no permission in that group. For example, with only refname_recorder and
            // refname_formmonitoring1 set to "1", access becomes a comma, the recorder token, a
            // comma, and the formmonitoring1 token.
            string access = "";
                
                // The order of these checks fixes the order of tokens in the stored string, which
                // is not the order the client sent them in. load does not depend on that order,
                // since it tests each token with Contains.
                if (refname_workgroup == "1") { access += ","+ wfnc.refname_workgroup; }
                if (refname_recorder == "1") { access += ","+ wfnc.refname_recorder; }
                if (refname_hours_shift == "1") { access += ","+ wfnc.refname_hours_shift; }
                if (refname_hours_work == "1") { access += ","+ wfnc.refname_hours_work; }
                if (refname_formmonitorinq128 == "1") { access += ","+ wfnc.refname_formmonitorinq128; }
                if (refname_formmonitoring6 == "1") { access += ","+ wfnc.refname_formmonitoring6; }
                if (refname_formmonitoring5 == "1") { access += ","+ wfnc.refname_formmonitoring5; }
                if (refname_formmonitoring4 == "1") { access += ","+ wfnc.refname_formmonitoring4; }
                if (refname_formmonitoring3 == "1") { access += ","+ wfnc.refname_formmonitoring3; }
                if (refname_formmonitoring2 == "1") { access += ","+ wfnc.refname_formmonitoring2; }
                if (refname_formmonitoring1 == "1") { access += ","+ wfnc.refname_formmonitoring1; }

                // exca_access collects the eight exca screen permissions in the same leading-comma
                // form.
                string exca_access = "";

                if (refname_exca_recorder == "1") { exca_access += ","+ wfnc.refname_exca_recorder; }      
                if (refname_exca_hours_shift == "1") { exca_access += ","+ wfnc.refname_exca_hours_shift; }
                if (refname_exca_hours_work == "1") { exca_access += ","+ wfnc.refname_exca_hours_work; }
                if (refname_exca_formmonitoring6 == "1") { exca_access += ","+ wfnc.refname_exca_formmonitoring6; }
                if (refname_exca_formmonitoring5 == "1") { exca_access += ","+ wfnc.refname_exca_formmonitoring5; }
                if (refname_exca_formmonitoring4 == "1") { exca_access += ","+ wfnc.refname_exca_formmonitoring4; }
                if (refname_exca_formmonitoring3 == "1") { exca_access += ","+ wfnc.refname_exca_formmonitoring3; }
                if (refname_exca_formmonitoring1 == "1") { exca_access += ","+ wfnc.refname_exca_formmonitoring1; }

                // read_access follows the same leading-comma rule for the ten read permissions.
                string read_access = "";
                if (read_formmonitoring1 == "1") read_access += "," + wfnc.read_formmonitoring1;
                if (read_formmonitoring2 == "1") read_access += "," + wfnc.read_formmonitoring2;
                if (read_formmonitorinq128 == "1") read_access += "," + wfnc.read_formmonitorinq128;
                if (read_formmonitoring3 == "1") read_access += "," + wfnc.read_formmonitoring3;
                if (read_formmonitoring4 == "1") read_access += "," + wfnc.read_formmonitoring4;
                if (read_formmonitoring5 == "1") read_access += "," + wfnc.read_formmonitoring5;
                if (read_formmonitoring6 == "1") read_access += "," + wfnc.read_formmonitoring6;
                if (read_overalllist == "1") read_access += "," + wfnc.read_overalllist;
                if (read_mobile == "1") read_access += "," + wfnc.read_mobile;
                if (read_hours_work == "1") read_access += "," + wfnc.read_hours_work;

                // report_access holds up to sixteen report tokens in the order of these checks.
                string report_access = "";
                if (report_kasbokar == "1") { report_access += ","+ wfnc.report_kasbokar; }
                if (report_sheet == "1") { report_access += ","+ wfnc.report_sheet; }
                if (report_absent == "1") { report_access += ","+ wfnc.report_absent; }
                if (report_detail == "1") { report_access += ","+ wfnc.report_detail; }
                if (report_detail2 == "1") { report_access += ","+ wfnc.report_detail2; }
                if (report_avghour == "1") { report_access += ","+ wfnc.report_avghour; }
                if (report_requips == "1") { report_access += ","+ wfnc.report_requips; }
                if (report_equips == "1") { report_access += ","+ wfnc.report_equips; }
                if (report_cuncah == "1") { report_access += ","+ wfnc.report_cuncah; }
                if (report_abkar == "1") { report_access += ","+ wfnc.report_abkar; }
                if (report_workhour == "1") { report_access += ","+ wfnc.report_workhour; }
                if (report_workgroup == "1") { report_access += ","+ wfnc.report_workgroup; }
                if (report_shiftteam == "1") { report_access += ","+ wfnc.report_shiftteam; }
                if (report_final_daily == "1") { report_access += ","+ wfnc.report_final_daily; }
                if (report_final_total == "1") { report_access += ","+ wfnc.report_final_total; }
                if (report_toavaegi == "1") { report_access += ","+ wfnc.report_toavaegi; }

                // exca_report_access holds up to fifteen tokens. Here the two toavaegi tokens are
                // appended before the cuncah token, which differs from the order load tests them
                // in, without effect on the round trip.
                string exca_report_access = "";
                if (refname_exca_report_substrate_daily == "1") exca_report_access += "," + wfnc.refname_exca_report_substrate_daily;
                if (refname_exca_report_substrate_total == "1") exca_report_access += "," + wfnc.refname_exca_report_substrate_total;
                if (refname_exca_report_worker_using == "1") exca_report_access += "," + wfnc.refname_exca_report_worker_using;
                if (refname_exca_report_piece_work == "1") exca_report_access += "," + wfnc.refname_exca_report_piece_work;
                if (refname_exca_report_toavaegi == "1") exca_report_access += "," + wfnc.refname_exca_report_toavaegi;
                if (refname_exca_report_toavaegi2 == "1") exca_report_access += "," + wfnc.refname_exca_report_toavaegi2;
                if (refname_exca_report_cuncah == "1") exca_report_access += "," + wfnc.refname_exca_report_cuncah;
                if (refname_exca_report_daily_workgroup == "1") exca_report_access += "," + wfnc.refname_exca_report_daily_workgroup;
                if (refname_exca_report_fetosil == "1") exca_report_access += "," + wfnc.refname_exca_report_fetosil;
                if (refname_exca_report_absent == "1") exca_report_access += "," + wfnc.refname_exca_report_absent;
                if (refname_exca_report_detail == "1") exca_report_access += "," + wfnc.refname_exca_report_detail;
                if (refname_exca_report_detail2 == "1") exca_report_access += "," + wfnc.refname_exca_report_detail2;
                if (refname_exca_report_kasbokar == "1") exca_report_access += "," + wfnc.refname_exca_report_kasbokar;
                if (refname_exca_report_state_calculate == "1") exca_report_access += "," + wfnc.refname_exca_report_state_calculate;
                if (refname_exca_report_shiftteam == "1") exca_report_access += "," + wfnc.refname_exca_report_shiftteam;
                

                // With both holiday flags off, holiday_access stays empty, and the empty string is
                // still passed to the insert.
                string holiday_access = "";
                if (access_holiday == "1") holiday_access += "," + wfnc.access_holiday;
                if (access_others == "1") holiday_access += "," + wfnc.access_others;
              

            // One MSSQL instance is used for the lookup check, the optional code generation and
            // the insert below.
            MSSQL ms = new MSSQL();
            // Before any write, a select is built by SQL_WORKGROUP_GET. It gets an empty code, the
            // refname_workgroup and refname_workgroup64 tokens joined by a comma, and the newly
            // built access string. If that select returns any row, the method stops and returns
            // the fixed message string instead of RESULT_SUCCESS, so nothing is inserted.
            if (ms.Select(wfnc.SQL_WORKGROUP_GET("", wfnc.refname_workgroup+","+wfnc.refname_workgroup64, access)).Rows.Count > 0)
            {
                return "کد محصولات ثبت شده موجود است";
            }

            // When the client sends "0", a code is produced before the insert. SQL_WORKGROUP_GET
            // runs with code "0", the refname_workgroup token and access, and its scalar result
            // goes through Convert.ToInt32. wfnc.IntToStr with true then turns that number back
            // into the code string. Convert.ToInt32 returns 0 for a null scalar but throws for
            // DBNull, and the insert is then not reached.
            if (code == "0")
            {
                code = wfnc.IntToStr(Convert.ToInt32(ms.ExecuteScalar(wfnc.SQL_WORKGROUP_GET(code, wfnc.refname_workgroup, access))), true);
            }

            // The six token strings go to SQL_FORM_ACCESS_INSERT in the same order that load reads
            // their columns back: access, exca_access, read_access, report_access,
            // exca_report_access, holiday_access. Any code other than "0" is passed through
            // unchanged, so the record is written under the code the client sent.
            ms.DoCommand(wfnc.SQL_FORM_ACCESS_INSERT(code, access,exca_access,read_access,report_access,exca_report_access,holiday_access));
            
            // Success is reported with wfnc.RESULT_SUCCESS. Exceptions from the queries are not
            // caught in this method and propagate to the page-method caller.
            return wfnc.RESULT_SUCCESS;
        }

        #endregion
    }
}
