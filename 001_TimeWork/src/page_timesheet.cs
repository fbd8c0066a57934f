/*
 * Serves a timesheet page whose browser script calls static page methods with session enabled to
 * fill employee selectors, render a monthly attendance report, and list, add, edit and delete
 * single clock records. Queries are built as SQL text, with user values passed through sql_text,
 * and results go back as HTML fragments or string arrays that the client script places into the
 * page. get_reports calls mylib.library.get_work_info first because its title and person code feed
 * the report formatting. get_timesheet pairs entry and exit records into table rows and totals the
 * minutes between them. delete and save change personeltimework and add a log_user row for each
 * change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;




namespace TimeWork
{
    public class page_timesheet : System.Web.UI.Page
    {
        /// <summary>
        /// Passes the page title to a client-side set_page call.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            mylib.library.run_script("set_page('" + this.Title + "')");
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal: null gives an empty string, and
        /// each quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string sql_text(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_personnel_list(int year, int month)
        {

            string title = "", per_sel = "";
            int cnt;

            mylib.library.get_work_info(year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01", out title, out per_sel, out cnt);

            return options.create_per_select(mylib.library.get_current_userid(), "per_sel", true, title);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] result = new string[2];
            result[0] = options.create_user_list_select("user_list");
            string title, per_sel;
            int cnt;
            mylib.library.get_work_info(mylib.library.get_current_date(), out title, out per_sel, out cnt);
            result[1] = per_sel;
            return result;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_reports(int prow, int year, int month)
        {
            if (mylib.library.get_current_username() != "admin")
            {
                // The period is compared as a yyyymm number, for example 1401 and 7 give 140107.
                // Only users other than admin who ask for a period before limit_start_period need
                // access to page_timesheet.
                if (w_options.limit_start_period > Convert.ToInt32(year.ToString() + month.ToString().PadLeft(2, '0')))
                {
                    if (!mylib.library.check_access("page_timesheet"))
                    {
                        string[] err_un = new string[3];
                        err_un[0] = "0";
                        err_un[1] = "کارکرد ثبت شده برای " + fnc.MonthNames[month - 1] + "ماه " + year.ToString() + " قابل مشاهده نیست.";
                        err_un[2] = "شما فاقد مجوز مشاهده گزارش آن می باشید. لطفا به مدیر سیستم مراجعه نمایید.";
                        return err_un;
                    }
                }
            }

            // zdt is filled by get_report_rozane and then shaped by format_report_rozane, which
            // needs the title and pt_zm from get_work_info, so these calls must stay in this
            // order.
            report_ zdt = new report_();

            string date_sel = year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01";
            if (!fnc.is_true_data(date_sel))
            {
                string[] lct_un = new string[2];
                lct_un[0] = "نام کارمند را وارد کنید.";
                lct_un[1] = "";
                return lct_un;
            }

            string title;
            string pt_zm;
            int cnt;
            mylib.library.get_work_info(date_sel, out title, out pt_zm, out cnt);

            mylib.library.get_report_rozane(zdt);

            // da_today is set to the opposite of options.current_day_taradod_naghes.
            zdt.da_today = options.current_day_taradod_naghes ? false : true;
            mylib.library.format_report_rozane(zdt, prow, title, pt_zm, null, false, false, false);


            if (zdt.dt_roz == null) return new string[] { "", "" };

            // جدول ستون ها
            DataTable dt_columns = div.create_column_table();
            // The tooltip column must exist before the loop below writes to it. Each value joins
            // date, day name, status_day and comment with " - ".
            zdt.dt_roz.Columns.Add("tooltip");
            // Each column row gives the field name, header text, display type, and "1".
            dt_columns.Rows.Add(new object[] { "date_work_shamsi", "تاریخ", "text", "1" });
            dt_columns.Rows.Add(new object[] { "day_name", "روز", "text", "1" });
            dt_columns.Rows.Add(new object[] { "t1", "ساعت 1", "time", "1" });
            dt_columns.Rows.Add(new object[] { "t2", "ساعت 2", "time", "1" });
            dt_columns.Rows.Add(new object[] { "t3", "ساعت 3", "time", "1" });
            dt_columns.Rows.Add(new object[] { "t4", "ساعت 4", "time", "1" });
            dt_columns.Rows.Add(new object[] { "t5", "ساعت 5", "time", "1" });

            // max_time is the largest count_time of any day. Columns t1 to t5 are always shown,
            // and t6 to t12 are added one by one as max_time passes 5 to 11. For example, a
            // maximum of 7 adds t6 and t7. A count above 12 adds no further column.
            int max_time = 0;
            for (int i = 0; i < zdt.dt_roz.Rows.Count; i++)
            {
                DataRow dr_n = zdt.dt_roz.Rows[i];
                dr_n["tooltip"] = zdt.dt_roz.Rows[i]["date_work_shamsi"].ToString() + " - " + zdt.dt_roz.Rows[i]["day_name"].ToString() + " - " + zdt.dt_roz.Rows[i]["status_day"].ToString() + " - " + zdt.dt_roz.Rows[i]["comment"].ToString();
                max_time = Math.Max(Convert.ToInt32(zdt.dt_roz.Rows[i]["count_time"].ToString()), max_time);
            }
            if (max_time > 5)
            {
                dt_columns.Rows.Add(new object[] { "t6", "ساعت 6", "time", "1" });
            }
            if (max_time > 6)
            {
                dt_columns.Rows.Add(new object[] { "t7", "ساعت 7", "time", "1" });
            }
            if (max_time > 7)
            {
                dt_columns.Rows.Add(new object[] { "t8", "ساعت 8", "time", "1" });
            }
            if (max_time > 8)
            {
                dt_columns.Rows.Add(new object[] { "t9", "ساعت 9", "time", "1" });
            }
            if (max_time > 9)
            {
                dt_columns.Rows.Add(new object[] { "t10", "ساعت 10", "time", "1" });
            }
            if (max_time > 10)
            {
                dt_columns.Rows.Add(new object[] { "t11", "ساعت 11", "time", "1" });
            }
            if (max_time > 11)
            {
                dt_columns.Rows.Add(new object[] { "t12", "ساعت 12", "time", "1" });
            }

            // Item 1 holds the rendered HTML table, and items 2 and 3 hold the title and person
            // code from get_work_info. Items 0 and 4 are empty.
            string[] Result = new string[5];
            Result[0] = "";
            Result[1] = div.table_report(zdt.dt_roz, dt_columns);
            Result[2] = title;
            Result[3] = pt_zm;
            Result[4] = "";
            return Result;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_timesheet(string data)
        {
            string[] Result = new string[2];
            string per_year = data.Split('#')[0];
            string pu_zm = data.Split('#')[2];
            string pt_zm = data.Split('#')[3];
            MSSQL mssql = new MSSQL();
            DataTable dtmp = mssql.Select("select * from personeltimework where year_work='" + sql_text(per_year) + "' and puzm='" + sql_text(pu_zm) + "' and ptzm='" + sql_text(pt_zm) + "'");
            DataTable dt_personel = mssql.Select("select * from personel");
            // Sorting by date_work, then time_int, puts the records in time order, which the
            // pairing below depends on.
            dtmp.DefaultView.Sort = "date_work asc, time_int asc";
            dtmp = dtmp.DefaultView.ToTable(false);
            // local_row collects the HTML. last_type and last_time keep the previous record across
            // loop turns, row_num numbers the rows, and sum_time adds up the paired minutes.
            string local_row = "";
            string last_type = "";
            int last_time = 0;
            int row_num = 1;
            int sum_time = 0;
            for (int i = 0; i < dtmp.Rows.Count; i++)
            {
                string id = dtmp.Rows[i]["id"].ToString();
                string type = dtmp.Rows[i]["type_taradod"].ToString();
                string status = dtmp.Rows[i]["status"].ToString();
                string person = dtmp.Rows[i]["ptzm"].ToString();
                // The record's code is looked up as either ptzm or puzm in personel. The name of
                // the first match replaces it, otherwise the code itself is shown. Either one is
                // HTML-encoded.
                DataRow[] dr_per = dt_personel.Select("ptzm='" + person + "' or puzm='" + person + "'");
                if (dr_per.Length != 0)
                {
                    person = dr_per[0]["name"].ToString();
                }
                person = HttpUtility.HtmlEncode(person);
                string time = dtmp.Rows[i]["time"].ToString();
                // Records with status "1" show their time inside a span with the class edited.
                if (status == "1")
                {
                    time = "<span class='edited'>" + time + "</span>";
                }
                int time_int = Convert.ToInt32(dtmp.Rows[i]["time_int"]);
                // A type "2" record right after a type "1" closes the open row with exit cells and
                // the time between them. For example, time_int 480 then 1020 gives 540, which is
                // added to sum_time.
                if (last_type == "1" && type == "2")
                {
                    int diff = time_int - last_time;
                    sum_time += diff;
                    local_row = local_row + "<td>" + time + "</td><td>" + person + "</td><td><img src='icon/delete.png' onclick='del_row(" + id + ")' /></td><td>" + fnc.minute_to_time(diff) + "</td></tr>";
                    row_num++;
                }
                else if (type == "1")
                {
                    // A type "1" after another type "1" pads the unmatched row with four empty
                    // cells and ends it before a new row starts.
                    if (last_type == "1")
                    {
                        local_row = local_row + "<td></td><td></td><td></td><td></td></tr>";
                        row_num++;
                    }
                    local_row = local_row + "<tr><td>" + row_num.ToString() + "</td><td>" + time + "</td><td>" + person + "</td><td><img src='icon/delete.png' onclick='del_row(" + id + ")' /></td>";
                }
                else
                {
                    // Any other record, such as a type "2" with no open entry, gets its own row
                    // with empty entry cells and no duration.
                    local_row = local_row + "<tr><td>" + row_num.ToString() + "</td><td></td><td></td><td></td><td>" + time + "</td><td>" + person + "</td><td><img src='icon/delete.png' onclick='del_row(" + id + ")' /></td><td></td></tr>";
                    row_num++;
                }
                last_type = type;
                last_time = time_int;
            }

            if (local_row != "")
            {
                // If the last record was an entry, its row is still open and is closed here with
                // empty cells.
                if (!local_row.EndsWith("</tr>"))
                {
                    local_row = local_row + "<td></td><td></td><td></td><td></td></tr>";
                }
            }

            Result[0] = local_row;
            // The footer row spans seven columns, with the formatted sum_time in the eighth.
            Result[1] = "<tr><td colspan='7'>جمع کارکرد</td><td>" + fnc.minute_to_time(sum_time) + "</td></tr>";
            return Result;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string row)
        {
            MSSQL mssql = new MSSQL();
            DataTable dtmp = mssql.Select("select * from personeltimework where id='" + sql_text(row) + "'");
            mssql.DoCommand("delete from personeltimework where id='" + sql_text(row) + "'", false);
            mssql.DoCommand("insert into log_user (username,time_log,date_log,row_id,comment) values ('" + sql_text(mylib.library.get_current_username()) + "','" + sql_text(mylib.library.get_current_time()) + "','" + sql_text(mylib.library.get_current_date()) + "','" + sql_text(row) + "',N'حذف تردد، وضعیت " + sql_text(dtmp.Rows[0]["status"]) + "')", false);
            return "اطلاعات به درستی ثبت شد";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string data_day, string data)
        {
            MSSQL mssql = new MSSQL();
            string in_ = "";
            string out_ = "";
            string per_year = data_day.Split('#')[0];
            string per_sel = data_day.Split('#')[1];
            string per_day = data_day.Split('#')[2];
            string per_limit = data_day.Split('#')[3];
            string comment = "";
            wfnc.array_struct[] data_row = wfnc.get_array(data);
            int i;
            for (i = 0; i < data_row.Length; i++)
            {
                string value = data_row[i].str2;
                string type = data_row[i].str1;

                // Code "10" replaces the person, "01" sets entry time, "02" sets exit time and
                // "11" sets the comment. Other codes are ignored, and a later duplicate overwrites
                // an earlier one.
                switch (type)
                {
                    case "10":
                        {
                            per_sel = value;
                            break;
                        }
                    case "01":
                        {
                            in_ = value;
                            break;
                        }
                    case "02":
                        {
                            out_ = value;
                            break;
                        }
                    case "11":
                        {
                            comment = value;
                            break;
                        }
                }
            }

            // Checks run in order, and the first failure returns its message: a person must be
            // chosen, the entry must be a valid time, and the comment must be neither empty nor
            // the default value.
            if (!fnc.is_true_data(per_sel))
            {
                return "ابتدا کارمند را انتخاب کنید";
            }

            if (!fnc.is_time(in_))
            {
                return "ابتدا زمان ورود خود را وارد کنید";
            }

            if ((comment == "") || (comment == "عادی"))
            {
                return "چنانچه توضیحی برای این تردد ندارید در انتخاب را در قسمت کامنت به صورت عادی انتخاب کنید";
            }

            // fnc.diff_time_int of the person and entry time must fall between per_day and
            // per_limit, both inclusive. The same number is then stored and searched as date_work.
            int time_work = fnc.diff_time_int(per_sel, in_);
            if (time_work < Convert.ToInt32(per_day) || time_work > Convert.ToInt32(per_limit))
                return "روز تایید نشده است";
            DataTable dtmp = mssql.Select("select * from personeltimework where comment=N'" + sql_text(comment) + "' and year_work='" + sql_text(per_year) + "' and date_work='" + time_work.ToString() + "'");
            // An existing record with status below 1 is refused. Otherwise its comment is
            // rewritten, its status is cut to its first character, and the edit is logged.
            if (dtmp.Rows.Count > 0)
            {
                if (Convert.ToInt32(dtmp.Rows[0]["status"].ToString()) < 1)
                {
                    return "تایید نشده است ویرایش این روز شما مجاز به ";
                }
                mssql.DoCommand("update personeltimework set comment=N'" + sql_text(comment) + "', status='" + sql_text(dtmp.Rows[0]["status"].ToString().Substring(0, 1)) + "' where id='" + sql_text(dtmp.Rows[0]["id"]) + "'", false);
                mssql.DoCommand("insert into log_user (username,time_log,date_log,row_id,comment) values ('" + sql_text(mylib.library.get_current_username()) + "','" + sql_text(mylib.library.get_current_time()) + "','" + sql_text(mylib.library.get_current_date()) + "','" + sql_text(dtmp.Rows[0]["id"]) + "',N'ویرایش تردد')", false);
            }
            else
            {
                // With no match, a new record is inserted, and the id returned by ExecuteScalar is
                // written to the log.
                string new_id = mssql.ExecuteScalar("insert into personeltimework (year_work,ptzm,soat_time1,date_work,soat_time2,comment) values ('" + sql_text(per_year) + "','" + sql_text(per_sel) + "','" + sql_text(in_) + "','" + time_work.ToString() + "','" + sql_text(out_) + "',N'" + sql_text(comment) + "')", "id", false);
                mssql.DoCommand("insert into log_user (username,time_log,date_log,row_id,comment) values ('" + sql_text(mylib.library.get_current_username()) + "','" + sql_text(mylib.library.get_current_time()) + "','" + sql_text(mylib.library.get_current_date()) + "','" + sql_text(new_id) + "',N'ویرایش تردد')", false);
            }
            return "اطلاعات به درستی ثبت شد";
        }

    }
}
