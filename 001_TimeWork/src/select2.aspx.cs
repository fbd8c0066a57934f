/*
 * Page methods that build personnel selection lists filtered by the current user's access. The
 * load method returns access-level, personnel and report-title data for the initial picker. The
 * selecting method turns chosen section and person ids into the final active personnel list for
 * the current date. The select_section_prow helper is not exposed as a web method. It returns, as
 * a comma-joined string, the active personnel that have no covering year-7 employment.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web.Services;
using System.Web;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public class page_personnel_select2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (system.is_admin())
            {

            }
        }


        // ------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] load(bool all, string sub_system = "")
        {
            string[] ret = new string[3];

            MSSQL ms = system.create_mssql();

            string date = fnc.date_shamsi();
            // Every "prow" in the access filter becomes "personnel.prow", so the filter refers to
            // the personnel table in the queries below.
            string access_filter = system.get_personnel_access_filter(date, "").Replace("prow", "personnel.prow");

            DataTable dt_personnel = new DataTable();
            if (all)
            {
                dt_personnel = ms.Select("SELECT prow FROM personnel WHERE " + access_filter + " AND is_active = 1");
            }
            else
            {
                // The date was already set from fnc.date_shamsi, so this only fetches it again if
                // that call returned empty.
                if (date == "" || date == null)
                    date = fnc.date_shamsi();

                // The first four characters of the date become a LIKE prefix, so the date must
                // have at least four characters. Only people with an employment row starting with
                // that prefix are included.
                dt_personnel = ms.Select("SELECT prow FROM personnel WHERE prow in (SELECT number FROM tbl_searches(" + 0 + ", " + 0 + ")) and " + access_filter + " and prow in (SELECT station_id FROM employment WHERE start_date LIKE '" + date.Substring(0, 4) + "%')");
            }

            DataTable dt = new DataTable();
            dt.TableName = "access";
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("pic", typeof(string));
            dt.Columns.Add("descr", typeof(string));
            // Two fixed access choices, ids "-1" and "0", are placed ahead of the JSON conversion.
            dt.Rows.Add("-1", "بدون سطح دسترسی", "", "");
            dt.Rows.Add("0", "همه سطح دسترسی ها", "", "");

            // The load method returns access JSON in slot 0 and personnel JSON in slot 1. The
            // selecting method uses the opposite order.
            option.data_table_to_json(ref ret[0], dt, "access");
            option.data_table_to_json(ref ret[1], dt_personnel, "personnel");

            ret[2] = reports.get_report_title_employment(false, "", sub_system);

            return ret;
        }
        // ------------------------------------
        public static string select_section_prow(string date, string section_id)
        {
            if (option.value_is_null_or_empty(date))
                date = fnc.date_shamsi();

            // Only digits, commas and whitespace are accepted, so the list can be pasted into an
            // IN clause. Anything else returns "-1".
            if (Regex.IsMatch(section_id ?? "", @"^[0-9,\s]*$") == false)
                return "-1";

            date = date.Replace("'", "''");

            MSSQL ms = system.create_mssql();

            // A section value of "0" means no section filter.
            if (section_id == "0")
                section_id = "";

            DataTable prow_dt;
            if (system.option.app_lite == true)
            {
                if (section_id != "")
                {
                    if (section_id != "0")
                        section_id = "and sub_system in (" + section_id + ") ";
                }

                // The lite mode excludes anyone with any year-7 employment, whatever its dates.
                prow_dt = ms.Select("SELECT DISTINCT prow FROM personnel WHERE prow not in (select station_id from employment where year=7) " + section_id + " AND is_active = 1");
            }
            else
            {
                if (section_id != "")
                    section_id = "AND sub_system in (" + section_id + ") ";

                // The full mode excludes only those with a year-7 record covering the date, where
                // a null stop_date counts as open, and whose employment_id passes the user's
                // section access list. The section clause is appended after the subquery.
                prow_dt = ms.Select("SELECT prow FROM personnel WHERE is_active = 1 AND prow not in (SELECT employment.station_id FROM employment WHERE year = 7 AND employment.start_date <= '" + date + "' AND ISNULL(employment.stop_date, '2099/07/1') >= '" + date + "' AND employment.employment_id " + system.get_user_access_list(user.access_kind.access_filter_section) + ") " + section_id);
            }

            string prow_string = "";
            for (int i = 0; i < prow_dt.Rows.Count; i++)
            {
                // This builds ",1,2,3", and the leading comma is removed below to give "1,2,3".
                prow_string = prow_string + "," + prow_dt.Rows[i]["prow"];
            }

            if (option.value_is_null_or_empty(prow_string) == false)
                prow_string = prow_string.Remove(0, 1);

            // An empty result becomes "-1", the same value returned for an invalid section list.
            if (option.value_is_null_or_empty(prow_string))
            {
                prow_string = "-1";
            }

            return prow_string;
        }
        // ------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] selecting(string prows, string sections)
        {
            string[] ret = new string[3];

            // Invalid input returns the array with all three entries null.
            if (Regex.IsMatch(prows ?? "", @"^[0-9,\s]*$") == false || Regex.IsMatch(sections ?? "", @"^[0-9,\s]*$") == false)
                return ret;

            int i = 0;
            string prow = "";
            string prow_string = "";

            MSSQL ms = system.create_mssql();
            // بر اساس بخش
            DataTable prow_dt = new DataTable();

            bool skip_sub_system = ms.skip_sub_system();

            string p1 = "and  p1.uprow =" + system.option.cnt_personel + " ";

            // Both dates start empty, so both become today and the range check below tests a
            // single day.
            string to_date = "";
            string from_date = "";
            if (to_date == "")
                to_date = fnc.date_shamsi();
            if (from_date == "")
                from_date = to_date;

            if (sections != "")
            {
                // Section filter: active people in the listed sub_systems who have a year-7 record
                // covering today and who pass the access filter.
                prow_dt = ms.Select("SELECT prow FROM personnel WHERE sub_system in (" + sections + ") AND prow in (SELECT employment.station_id FROM employment WHERE year = 7 AND employment.start_date <= '" + from_date + "' AND ISNULL(employment.stop_date, '2099/07/1') >= '" + to_date + "') AND " + system.get_personnel_access_filter(to_date, "").Replace("prow", "personnel.prow") + " AND is_active = 1");

                if (prow_dt.Rows.Count > 0)
                {
                    prow = "";
                    for (i = 0; i < prow_dt.Rows.Count; i++)
                    {
                        prow = prow + "," + prow_dt.Rows[i][0];
                    }
                }

                if (prow.Length > 0)
                    prow_string = prow_string + prow;
            }
            // بر اساس فردی
            if (prows != "")
                prow_string = system.add_match("prow", prows, prow_string, " ");
            else
                prow_string = "0" + prow_string + " ";

            DataTable prow_dt2 = new DataTable();

            if (prow_string != "")
            {
                // The list is wrapped as an IN list, and people are also required to have an
                // employment row starting in the current year prefix.
                prow_string = "(" + prow_string + ") AND p1.prow in (SELECT station_id FROM employment WHERE start_date LIKE '" + to_date.Substring(0, 4) + "%')";

                // Only active rows whose uprow equals system.option.cnt_personel are kept, and
                // they are sorted by username in options.sort_mode order.
                prow_dt2 = ms.Select("SELECT p1.prow, p1.username FROM personnel as p1 WHERE ISNULL(p1.is_active,0) = 1 " + p1 + " AND p1.prow in " + prow_string + " ORDER BY p1.username " + options.sort_mode);
            }

            string prows1 = "";

            for (i = 0; i < prow_dt2.Rows.Count; i++)
            {
                prows1 = prows1 + "," + prow_dt2.Rows[i]["prow"];
            }

            // This removes the leading comma, so ret[0] holds a plain comma-separated id list, or
            // "" when nothing matched.
            if (prows1.Length > 1)
                prows1 = prows1.Substring(1);

            // Disconnecting is done once all queries have run. The JSON below is built from tables
            // already loaded.
            ms.Disconnect();

            ret[0] = prows1;

            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("pic", typeof(string));
            dt.Columns.Add("descr", typeof(string));
            dt.Rows.Add("-1", "بدون سطح دسترسی", "", "");
            dt.Rows.Add("0", "همه سطح دسترسی ها", "", "");

            option.data_table_to_json(ref ret[2], dt, "access");
            option.data_table_to_json(ref ret[1], prow_dt2, "personnel");
            dt.Dispose();
            prow_dt2.Dispose();

            return ret;
        }

    }



}
