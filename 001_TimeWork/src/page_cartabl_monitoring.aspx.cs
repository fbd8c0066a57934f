/*
 * Serves a monitoring page whose script calls three session-enabled web methods once the page has
 * passed the login check in Page_Load. load builds a list of the banks the user may access.
 * get_list builds the request list for the current user and for the people they manage or
 * substitute for, and turns each request row into an HTML description. Both methods build a column
 * header table first, convert it to JSON, and then merge their data rows into that JSON through
 * report_sql. load_admin returns rows from a stored procedure keyed by prow.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_cartabl_monitoring : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // This check guards only the page itself; the static web methods below are called
            // directly and do not run Page_Load.
            user.check_login("page:" + this.Title + ";");
        }
        [WebMethod(EnableSession = true)]
        public static string load()
        {
            // The header table defines the output columns; rows with five values add an alignment,
            // and the four-value rows leave it out.
            DataTable dt_header = report_sql.create_header_table();
            dt_header.Rows.Add("row", "#", "50", "1", "center");
            dt_header.Rows.Add("name", "Name", "200", "1");
            dt_header.Rows.Add("count", "Count", "50", "1", "center");
            // Bank ids are trimmed and limited to the list returned for the bank access kind,
            // which is placed straight into the IN clause, so it has to be a comma-separated SQL
            // list already; results are sorted by name.
            DataTable dt_cur = new MSSQL().Select("select trim(bank_id) as bank_id,name " +
                 "from bank_category where bank_id in(" + access.json_by_kind(user.access_kind.bank) + ") " +
                 "order by name asc ");
            // The header JSON is built first and then passed by ref, so the rows of dt_cur are
            // added to it under the same "list" name.
            string return_json = report_sql.convert_to_json(dt_header, "list");
            report_sql.change_json_to_table(ref return_json, dt_cur, "list");
            return return_json;
        }

        [WebMethod(EnableSession = true)]
        public static string load_admin(int prow)
        {
            // Runs the get_banks_title procedure with prow as @pcur; an empty result gives the
            // caller an empty string.
            DataTable dt = new MSSQL().Select("exec get_banks_title @pcur=" + prow.ToString() + ";");
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            return dt.Rows.ToString();
        }
        [WebMethod(EnableSession = true)]
        public static string get_list(int prow)
        {
            DataTable dt_header = report_sql.create_header_table();
            dt_header.Rows.Add("row", "#", "50", "1", "center");
            dt_header.Rows.Add("personnel", "Personnel", "150", "1");
            dt_header.Rows.Add("request_date", "Date", "100", "1", "center");
            dt_header.Rows.Add("status", "Status", "120", "1", "center");
            dt_header.Rows.Add("description", "Description", "300", "1");
            dt_header.Rows.Add("note", "Note", "250", "1");
            MSSQL m = new MSSQL();
            // Selects the user's direct reports and the people they substitute for, limited to
            // unit levels at or below prow.
            DataTable dt = m.Select("select code,name from r_personnel where (manager_code='" + user.human_resource_code +
                "' or substitute_code='" + user.human_resource_code +
                "') and unit_level<=" + prow.ToString());
            // Builds a comma-led list of subordinate codes: codes 12 and 34 give ",12,34", which
            // follows the user's own quoted code in the IN clause. With no subordinates the list
            // stays empty and only the user's own requests are fetched.
            string content = "";
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                content = content + "," + dt.Rows[j]["code"].ToString();
            }
            // Requests with a negative state are left out; state 2 is marked as canceled further
            // down.
            DataTable dtTemp = m.Select("select * from r_request where codeh in('" + user.human_resource_code + "'" + content + ") and state>=0");
            // Sorting through the default view and copying it back orders the rows newest
            // date_from first; passing false keeps every row, duplicates included.
            dtTemp.DefaultView.Sort = "date_from desc";
            dtTemp = dtTemp.DefaultView.ToTable(false);
            report_ report = new report_();
            // Holiday dates come from the date column of r_holiday and are used below to flag
            // request dates.
            report.load_holidays("r_holiday", "date");
            for (int j = 0; j < dtTemp.Rows.Count; j++)
            {
                DataRow dr = dtTemp.Rows[j];
                // Appending a comma and matching ",code," avoids partial hits: with content
                // ",12,34" the test string is ",12,34,", so code 12 matches and code 1 does not.
                // Rows for the user's own code stay unchanged unless that code is also in the
                // list.
                if ((content + ",").Contains("," + dr["codeh"].ToString() + ","))
                {
                    // The result of r_request must have is_subordinate and personnel_name columns;
                    // the name is taken from the first matching row of the subordinate table.
                    dr["is_subordinate"] = 1;
                    dr["personnel_name"] = dt.Select("code=" + dr["codeh"].ToString())[0]["name"].ToString();
                }
                string kind = dr["kind"].ToString();
                string date_from = dr["date_from"].ToString();
                string date_to = dr["date_to"].ToString();
                string time_from = dr["time_from"].ToString();
                string time_to = dr["time_to"].ToString();
                string place = dr["place"].ToString();
                string reason = dr["reason"].ToString();
                string amount = dr["amount"].ToString();
                if (dr["state"].ToString() == "2")
                {
                    dr["status"] = dr["status"].ToString() + " (canceled)";
                }
                // A missing end date means a one-day request: date_to copies date_from and days
                // stays 1; otherwise days comes from utility.days_between.
                string days = "1";
                if (date_to == "")
                {
                    date_to = date_from;
                }
                else
                {
                    days = utility.days_between(date_to, date_from).ToString();
                }
                // duration stays "0" when there is no end time; otherwise fnc.sub_time works it
                // out from the two times.
                string duration = "0";
                if (time_to != "")
                {
                    duration = fnc.sub_time(time_from, time_to);
                }
                string holiday_from = "";
                string holiday_to = "";
                // The holiday check runs before the dates get their day-name span, because it
                // needs the plain date; a holiday adds an extra class to that span.
                if (report.check_free_day_rasmi(date_from))
                {
                    holiday_from = " holiday";
                }
                if (report.check_free_day_rasmi(date_to))
                {
                    holiday_to = " holiday";
                }
                date_from = date_from + " <span class='day" + holiday_from + "'>" + utility.get_day_name(date_from) + "</span>";
                date_to = date_to + " <span class='day" + holiday_to + "'>" + utility.get_day_name(date_to) + "</span>";
                // Kinds are grouped by how their description is worded; any kind not listed keeps
                // its stored description.
                switch (kind)
                {
                    case "1":
                    case "2":
                    case "7":
                    case "9":
                        dr["description"] = "<div>" + date_from + " from " + time_from + " to " + time_to + " - " + duration + "</div>";
                        break;
                    case "3":
                    case "4":
                    case "5":
                        // Kinds 3 to 5 with no start time cover whole days. The same-day test
                        // compares the decorated strings, which are equal only when the plain
                        // dates are equal, since the day name and holiday class both come from the
                        // date.
                        if (time_from == "")
                        {
                            if (date_from == date_to)
                            {
                                dr["description"] = "<div>" + date_from + "</span>";
                            }
                            else
                            {
                                dr["description"] = "<div>" + date_from + " to " + date_to + " - " + days + " days</div>";
                            }
                        }
                        else
                        {
                            dr["description"] = "<div>" + date_from + " from " + time_from + " to " + time_to + " - " + duration + "</div>";
                        }
                        break;
                    case "6":
                        dr["description"] = "<div>" + date_from + " at " + time_from + "</div>";
                        // Kind 6 may have no end time; when it has one, a second line is added.
                        if (time_to != "")
                        {
                            dr["description"] = dr["description"].ToString() + "<div>until " + time_to + "</div>";
                        }
                        break;
                    case "8":
                        dr["description"] = "<div>" + date_from + " " + place + " - " + reason + "</div>";
                        break;
                    case "10":
                        dr["description"] = "<div>" + date_from + "</div>";
                        break;
                    case "11":
                        dr["description"] = "<div>" + date_from + " : " + amount + "</div>";
                        break;
                    case "12":
                        dr["description"] = "<div>" + date_from + " to " + date_to + "</div>";
                        break;
                }
            }

            // Uses the same header-then-data merge as load, except the rows are merged with an
            // empty name instead of "list".
            string json_return = report_sql.convert_to_json(dt_header, "list");
            report_sql.change_json_to_table(ref json_return, dtTemp, "");
            return json_return;
        }
    }
}
