/*
 * Exposes attendance and chart reports as ASP.NET web service methods with session enabled,
 * returning JSON strings or raw DataTables. rep_messanger loads a stored package, runs the shift
 * check for the default date range and optionally narrows the rows with a filter expression built
 * from the package text. rep_attendance and rep_attendance_multi both go through get_report_. That
 * method checks the request key and dates, resolves people, runs the report engine and projects
 * the chosen columns into a fresh table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Services;
using System.Web.Services;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class ws_report : System.Web.Services.WebService
    {
        public ws_report()
        {
        }
        [WebMethod(EnableSession = true)]
        public string rep_messanger(string prow, string package_id)
        {
            DataTable result = new DataTable();

            // A non-numeric id is answered as a one-row, one-column "message" table in the same
            // JSON shape as real results, so callers parse every outcome the same way.
            if (int.TryParse(package_id, out int id) == false)
            {
                result.Columns.Add("message");
                result.Rows.Add("package id is not valid (" + package_id + ")");
                return MSSQL.fn_convert_datatableToJson(result);
            }
            MSSQL db = new MSSQL();
            DataTable dt_this_package_id = db.Select("" + package_id);
            if (dt_this_package_id.AsEnumerable().Count() == 0)
            {
                result.Columns.Add("message");
                result.Rows.Add("package not found (" + package_id + ")");
                return MSSQL.fn_convert_datatableToJson(result);
            }

            // Only the first returned row is used, even if the query yields more than one.
            string chart_type = dt_this_package_id.Rows[0]["type"].ToString();
            string chart_package = dt_this_package_id.Rows[0]["data"].ToString();
            string chart_package_description = dt_this_package_id.Rows[0]["description"].ToString();
            try
            {
                // "chart" is the only accepted type; any other value returns the type-invalid
                // message before any filtering is tried.
                if (chart_type == "chart")
                {
                    report_moment m = new report_moment();
                    m.initialize();
                    // The date range always comes from date_functions defaults; prow is passed
                    // through and no request dates are used here.
                    result = m.CheckShift(prow, date_functions.get_sdate(), date_functions.get_edate(), "", false);
                }
                else
                {
                    result.Columns.Add("message");
                    result.Rows.Add("package type is not valid (" + package_id + ")");
                    return MSSQL.fn_convert_datatableToJson(result);
                }
            }
            catch (Exception ex)
            {
                result.Columns.Add("message");
                result.Rows.Add("package data could not be read (" + package_id + ")" + ex.Message);

                return MSSQL.fn_convert_datatableToJson(result);
            }
            try
            {
                // Filtering runs only when both description and data are non-empty; otherwise the
                // full CheckShift result is returned.
                if (chart_package_description != "")
                {
                    if (chart_package != "")
                    {
                        // Removing every space means column names and values in the filter cannot
                        // contain spaces.
                        chart_package = chart_package.Replace("&lt;", "<").Replace(" ", "").Replace("&gt;", ">");
                        string filter = "";

                        // Turns #name# into [name] so column names are bracketed for
                        // DataTable.Select. For "a#x#>5": n1=1, the remainder "x#>5" has '#' at 1,
                        // so n2=2, filter becomes "a[x]", the package shrinks to ">5", and that
                        // tail is appended, giving "a[x]>5". A lone '#' makes n2 fall before n1,
                        // Substring throws, and the catch reports an invalid filter.
                        while (chart_package.Contains("#"))
                        {
                            int n1 = chart_package.IndexOf("#");
                            int n2 = n1 + chart_package.Remove(0, n1 + 1).IndexOf("#");

                            filter = filter + chart_package.Substring(0, n1) + "[" + chart_package.Substring(n1 + 1, n2 - n1) + "]";
                            chart_package = chart_package.Remove(0, n2 + 2);
                            if (!chart_package.Contains("#"))
                            {
                                filter = filter + chart_package;
                            }
                        }

                        // Placeholders written as @name@ in the filter are replaced by the
                        // matching str2 value from the parsed description, in array order.
                        wfnc.array_struct[] parameters = wfnc.get_array(chart_package_description);
                        for (int index = 0; index < parameters.Length; index++)
                        {
                            filter = filter.Replace("@" + parameters[index].str1 + "@", parameters[index].str2);
                        }
                        // With no '#' in the data the filter stays empty, and Select with an empty
                        // filter returns all rows. CopyToDataTable throws when no row matches, so
                        // an empty match is reported through the catch below.
                        result = result.Select(filter).CopyToDataTable();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Columns.Add("message");
                result.Rows.Add("package filter is not valid (" + package_id + ")" + ex.Message);
                return MSSQL.fn_convert_datatableToJson(result);
            }

            return MSSQL.fn_convert_datatableToJson(result);

        }
        [WebMethod(EnableSession = true)]
        public object rep_attendance_multi(string pid, string sdate, string edate, string report_id, string key, string type)
        {
            // Each comma-separated id becomes its own independent report, and results keep the
            // same index order as the ids.
            string[] report_ids = report_id.Split(',');
            string[] result_string = new string[report_ids.Count()];
            DataTable[] result_json = new DataTable[report_ids.Count()];
            if (report_functions.ToolType(type) == "json")
            {
                result_json = new DataTable[report_ids.Count()];
            }
            for (int index = 0; index < report_ids.Count(); index++)
            {
                if (get_report_(pid, sdate, edate, report_ids[index], key, out DataTable dt_report, out string message_report) == true)
                {

                    if (report_functions.ToolType(type) == "json")
                    {
                        // In json mode only this array is returned, so an id that fails leaves a
                        // null slot and its message goes into result_string, which is not
                        // returned.
                        result_json[index] = dt_report;
                    }
                    else if (report_functions.ToolType(type) == "characteristic")
                    {
                        result_string[index] = MSSQL.fn_convert_datatableToJson(dt_report);
                    }
                    else if (report_functions.ToolType(type) == "table")
                    {
                        result_string[index] = fnc.JsonTable(dt_report, "table");
                    }
                    else
                    {
                        result_string[index] = "request type " + type + " is unknown";
                    }
                }
                else
                {
                    result_string[index] = message_report;
                }
            }
            // The return type differs by mode: a DataTable array for json and a string array for
            // every other type, including unknown ones.
            if (report_functions.ToolType(type) == "json")
            {
                return result_json;
            }
            else
            {
                return result_string;

            }
        }
        [WebMethod(EnableSession = true)]
        public object rep_attendance(string pid, string sdate, string edate, string report_id, string key, string type)
        {
            // Same type dispatch as the multi version, but a failure returns the message string
            // directly, whatever the type.
            if (get_report_(pid, sdate, edate, report_id, key, out DataTable dt_report, out string message_report) == true)
            {
                if (report_functions.ToolType(type) == "json")
                {
                    return dt_report;
                }
                else if (report_functions.ToolType(type) == "characteristic")
                {
                    return MSSQL.fn_convert_datatableToJson(dt_report);
                }
                else if (report_functions.ToolType(type) == "table")
                {
                    return fnc.JsonTable(dt_report, "table");
                }
                else
                {
                    return "request type " + type + " is unknown";
                }

            }
            else
            {
                return message_report;
            }
        }
        /// <summary>
        /// Returns false with a message on the first failed check, in this order: key, date range,
        /// person list, report definition, report type. On success it fills dt_report with a
        /// "shenaseh" column followed by one column per configured field.
        /// </summary>
        public bool get_report_(string pid, string sdate, string edate, string report_id, string key, out DataTable dt_report, out string message)
        {
            dt_report = new DataTable();
            message = "";
            if (!String.Equals(key, w_options.report_key))
            {
                message = standartjs.ec_request_key;
                return false;
            }
            string sort;
            if (date_functions.get_sort(sdate, edate, out sort) == false)
            {
                message = standartjs.ec_request_Sdate_long;
                return false;
            }

            // The header is added before the person check, so later failure responses carry it
            // too.
            HttpContext.Current.Response.AppendHeader("X-Report", "attendance");

            if (pid == "")
            {
                message = standartjs.ec_request_user;
                return false;
            }
            // The raw pid text is wrapped in parentheses and handed to the query. The first column
            // of every returned row is joined into a comma list.
            pid = "(" + pid + ")";
            MSSQL db = new MSSQL();
            DataTable dt_user = db.Select("" + pid);
            string pidStr = "";
            for (int i = 0; i < dt_user.Rows.Count; i++)
            {
                pidStr = pidStr + "," + dt_user.Rows[i][0].ToString();
            }
            if (pidStr == "")
            {
                message = "no person found";
                return false;
            }
            // Drops the leading comma that the loop puts before the first id.
            pidStr = pidStr.Remove(0, 1);
            report_ report_service = new report_();
            report_service.init();
            // The engine fills both its monthly (dt_mah) and daily (dt_roz) tables; report_type
            // below decides which one is copied.
            report_service.run(pidStr, sdate, edate, null, false, false, false);
            dt_report.Columns.Add("shenaseh");
            db.Connect();
            DataTable dt_report_list = db.Select("" + "@report_id", "@report_id", report_id);

            if (dt_report_list.Rows.Count == 0)
            {
                message = standartjs.ec_request_report;
                return false;
            }
            DataTable dt_header = new DataTable();
            db.Disconnect();
            DataTable dt_source = new DataTable();
            string report_type = dt_report_list.Rows[0]["report_type"].ToString();
            if (report_type == "month")
            {
                dt_header = db.Select("");
                dt_source = report_service.dt_mah.Copy();
            }
            else if (report_type == "day")
            {
                dt_header = db.Select("");
                dt_source = report_service.dt_roz.Copy();
            }
            else
            {
                message = standartjs.ec_request_report;
                return false;
            }

            string cash_id = dt_report_list.Rows[0]["cashid"].ToString();
            char[] pinarray = new char[1];
            pinarray[0] = ',';
            // cashid is a comma list of header ids. Empty items from doubled or trailing commas
            // are skipped, and ids with no header row add no column. A repeated id would add the
            // same column name twice, which DataTable rejects with an exception.
            string[] cash_id_array = cash_id.Split(pinarray);
            foreach (string item in cash_id_array)
            {
                if (item == "")
                {
                    continue;
                }
                DataRow[] dr_c_h = dt_header.Select("id = " + item);
                if (dr_c_h.Length > 0)
                {
                    string field_name = dr_c_h[0]["field_name"].ToString();
                    dt_report.Columns.Add(field_name);
                }
            }

            // Rows line up by index with the source table. The first column always takes
            // "shenaseh", and each configured field is copied as text.
            for (int i = 0; i < dt_source.Rows.Count; i++)
            {
                dt_report.Rows.Add();
                dt_report.Rows[i][0] = dt_source.Rows[i]["shenaseh"].ToString();
                foreach (string item in cash_id_array)
                {
                    if (item == "")
                    {
                        continue;
                    }
                    DataRow[] dr_c_h = dt_header.Select("id = " + item);
                    if (dr_c_h.Length > 0)
                    {
                        string field_name = dr_c_h[0]["field_name"].ToString();
                        if (dt_source.Columns.Contains(field_name))
                        {
                            dt_report.Rows[i][field_name] = dt_source.Rows[i][field_name].ToString();
                        }
                        else
                        {
                            // A configured field that the chosen source table lacks is shown as
                            // "-" instead of failing.
                            dt_report.Rows[i][field_name] = "-";
                        }
                    }
                }
            }
            return true;
        }
    }
}
