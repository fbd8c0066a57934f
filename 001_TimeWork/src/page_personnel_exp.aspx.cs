/*
 * Backs a report page of personnel stop-work records through session-enabled web methods called
 * from the client. load returns the caller's organization value and a start and end date, either
 * for a given year and month or for the current year when either is empty. search parses a
 * comma-separated key=value filter string and checks the date range. It then reads personnel
 * joined with stop_works rows that overlap that range, fills display titles per row, and returns
 * column definitions and rows as JSON. delete removes stop_works rows for a prow once a permission
 * check on who created them passes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_personnel_exp : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Page_Load only performs the access check; all data is fetched later by the static
            // web methods.
            this.auth("", this, "8");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(string year, string month)
        {
            // Slot 0 holds the organization value, slots 1 and 2 the start and end dates of the
            // range.
            string[] result = new string[3];

            result[0] = gdmo.get_org_organ("user_id");

            // Both year and month must be non-empty to pick a single month; otherwise the whole
            // current year is used. int.Parse throws on non-numeric input, so the client must send
            // digits.
            if ((year != "") && (month != ""))
            {
                string startDate, endDate;
                gdmo.PersianMonth(int.Parse(year), int.Parse(month), out startDate, out endDate);

                result[1] = startDate;
                result[2] = endDate;
            }
            else
            {

                string startDate, endDate;
                int currentMonth;
                // currentMonth is filled by PersianYear but not returned; only the range bounds go
                // to the client.
                gdmo.PersianYear(gdmo.get_date_now(), out startDate, out endDate, out currentMonth);

                result[1] = startDate;
                result[2] = endDate;
            }

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            #region === parse url data ===
            // Defaults are all organizations, a range covering only today, and no person filter.
            string org_name = "";
            string start_date = gdmo.get_pars_date_now();
            string end_date = start_date;
            string prow = "";
            // An empty string, or that one fixed text the client may send, skips parsing so the
            // defaults stand.
            if ((data != "") && (data != "جستجوی ردیفی با نام اشتباه"))
            {
                // Example: "org=5, start=A,end=B" gives keys "org", "start" and "end", with spaces
                // removed from keys only. Unknown keys are ignored, and a pair without '=' makes
                // Split('=')[1] throw an IndexOutOfRangeException.
                foreach (var q in data.Split(','))
                {
                    string key_value = q.Split('=')[0].Replace(" ", "");
                    string value = q.Split('=')[1];
                    switch (key_value)
                    {
                        case "org":
                            org_name = value;
                            break;
                        case "start":
                            start_date = value;
                            break;
                        case "end":
                            end_date = value;
                            break;
                        case "prow":
                            prow = value;
                            break;
                    }
                }
            }

            string[] result = new string[3];
            // result[0] is "1" on success, otherwise the message from the range check.
            result[0] = "1";

            if (org_name == "")
            {
                // With no organization, "%" plus the "%" appended in the query gives a LIKE
                // pattern matching every org_organ. A given value matches itself and anything
                // starting with it.
                org_name = "%";
            }
            string prow_where = "";
            if (prow != "")
            {
                // The person filter is added to the SQL only when prow was given; @prow is passed
                // as a parameter either way.
                prow_where = " and p.prow=@prow";
            }
            #endregion

            #region === return if date is incorrect and Make result ===
            string result_ok = "";
            // When chk_pars_mth_range rejects the range, its message goes back in result[0] and no
            // rows are fetched.
            if (!gdmo.chk_pars_mth_range(start_date, end_date, out result_ok))
            {
                result[0] = result_ok;
                return result;
            }
            #endregion

            #region ===== get personnel rows =====
            MSSQL mssql = new MSSQL();
            // A stop_works row qualifies when it starts on or before end_date and ends on or after
            // start_date; for example, a record from 5 to 20 matches a range from 10 to 31. Empty
            // approve_title, dtl_title and duration columns are created so the loop below can fill
            // them, and start and end copy sdate and edate under the names used by the column
            // list.
            DataTable d_personnel = mssql.Select("select p.prow as personnel_prow, p.fname+' '+p.lname as name, s.*, s.sdate as start, s.edate as [end], " +
                "'' as approve_title, '' as dtl_title, '' as duration from personnel p inner join stop_works s on s.prow=p.prow " +
                "where p.org_organ like @org_name" + prow_where + " and s.sdate<=@end_date and s.edate>=@start_date order by p.fname,p.lname",
                "@org_name", org_name + "%", "@prow", prow, "@end_date", end_date, "@start_date", start_date);
            #endregion

            #region ===== make titles =====
            for (int i = 0; i < d_personnel.Rows.Count; i++)
            {
                DataRow row = d_personnel.Rows[i];

                // Only an approved value whose text is "1" gets the first title; null or any other
                // value gets the second.
                if (row["approved"].ToString() == "1")
                {
                    row["approve_title"] = "تایید شده";
                }
                else
                {
                    row["approve_title"] = "تایید نشده";
                }

                // kind picks how dtl_title is built; kinds other than the four handled leave
                // dtl_title and duration empty.
                switch (row["kind"].ToString())
                {
                    case "daily":
                    case "absent":
                        // Cause codes other than 0, 1 and 2 leave dtl_title empty for these kinds.
                        switch (row["cause"].ToString())
                        {
                            case "0":
                                row["dtl_title"] = "بدون حقوق";
                                break;
                            case "1":
                                row["dtl_title"] = "با حقوق";
                                break;
                            case "2":
                                row["dtl_title"] = "استعلاجی";
                                break;
                        }
                        break;
                    case "hourly":
                        // Only hourly rows get a duration, computed by time_diff from stime and
                        // etime; dtl_title shows the two times as "stime - etime".
                        row["duration"] = gdmo.time_diff(row["stime"].ToString(), row["etime"].ToString());
                        row["dtl_title"] = row["stime"].ToString() + " - " + row["etime"].ToString();
                        break;
                    case "stop":
                        string[] causes = new string[] {
                            "",
                            "استعلاجی",
                            "بارداری و زایمان",
                            "مرخصی",
                            "کارت ایتار",
                            "ماموریت",
                            "رفع نقص موجودیت",
                            "عن.عی-استیال-برادر شهید-بازنشست",
                            "سایر",
                            "نامشخص" };
                        // cause indexes the array directly: 0 maps to the empty first entry and 1
                        // to 9 to the titles, while a value outside 0..9 or a non-numeric one
                        // throws.
                        row["dtl_title"] = causes[int.Parse(row["cause"].ToString())];
                        break;
                }
            }
            #endregion

            #region ===== make table =====
            DataTable d_columns = fun.translate();
            // Rows are added in display order, with field name and header text first. The
            // start_date and end_date entries are the only ones ending in "0", and neither is a
            // column of d_personnel.
            d_columns.Rows.Add(new object[] { "start_date", "تاریخ شروع", "text", "0" });
            d_columns.Rows.Add(new object[] { "end_date", "تاریخ پایان", "number", "0" });
            d_columns.Rows.Add(new object[] { "name", "نام", "number", "1" });
            d_columns.Rows.Add(new object[] { "start", "از", "date", "1" });
            d_columns.Rows.Add(new object[] { "end", "تا", "date", "1" });
            d_columns.Rows.Add(new object[] { "dtl_title", "علت", "text", "1" });
            d_columns.Rows.Add(new object[] { "duration", "مدت", "date", "1" });
            d_columns.Rows.Add(new object[] { "dtl", "توضیحات", "number", "1" });
            d_columns.Rows.Add(new object[] { "approve_title", "وضعیت", "date", "1" });

            // result[1] carries the column definitions and result[2] the rows, both serialized by
            // fun.JSON in its data-table form.
            result[1] = fun.JSON(d_columns, fun.JT_dataTable);
            result[2] = fun.JSON(d_personnel, fun.JT_dataTable);
            #endregion

            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            #region check code available
            // An empty code returns a fixed message before any query runs.
            if (code == "")
            {
                return "های لاگین خود را چک و دوباره تلاش کنید";
            }
            #endregion

            MSSQL mssql = new MSSQL();

            // At least one matching row is expected, since Rows[0] is read directly; only the
            // first row's creator ids are checked.
            DataTable d_check = mssql.Select("select by_user_id,by_hr_id from stop_works where prow=@prow", "@prow", code);
            string user_id = d_check.Rows[0]["by_user_id"].ToString();
            string hr_id = d_check.Rows[0]["by_hr_id"].ToString();

            string modify_result;
            // can_modify_rancord decides from the creating user and HR ids whether the caller may
            // change the record. When it refuses, its message is returned and nothing is deleted.
            if (!gdmo.can_modify_rancord(user_id, "", hr_id, out modify_result))
            {
                return modify_result;
            }


            // The statement removes every stop_works row with this prow.
            mssql.DoCommand("delete from stop_works where prow=@prow", "@prow", code);

            // "1" signals success; any other return value is a message.
            return "1";
        }
    }
}
