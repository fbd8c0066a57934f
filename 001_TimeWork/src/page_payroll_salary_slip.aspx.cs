/*
 * Code-behind for the salary slip page, exposing static web methods that the page calls. view
 * gates access (admin check, month check, a per-format data check and an optional SMS code round
 * trip) and then returns a slip path and content in one of three formats chosen by
 * w_options.payroll_salary_slip. view_fish_talvevo and view_fish_rayvarz build the slip content
 * for their formats; accept_fish records the employee's acceptance that view later reports in
 * res[1]. All queries go through stored procedures, passing parameters as name/value pairs in a
 * flat string array.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TimeWork
{
    public partial class page_payroll_salary_slip : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [System.Web.Services.WebMethod]
        public static string load()
        {
            return Program.get_api();
        }

        /// <summary>
        /// Returns six strings: res[0] is "ok", "error" or left null when an SMS was just sent;
        /// res[1] holds an error id, error text or acceptance text; res[2] holds the slip path;
        /// res[3] holds HTML, the print output or the marker "fish_rayvarz"; res[5] holds the SMS
        /// send message. The checks below must all pass before any slip path is produced.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] view(int code, int year, int month)
        {
            string[] res = new string[6];
            string coworkan_code, coworkan_name;
            // coworkan_name from this period is what the admin check below is evaluated against.
            classPayRoll.get_coworkan_code_name(year, month, out coworkan_code, out coworkan_name);
            if (!Program.is_admin(coworkan_name, Program.get_api()))
            {
                res[0] = "error";
                res[1] = "@Error_id=18";
                return res;
            }
            if (classPayRoll.check_finish_month_and_show_message_talvevo(year, month, "18"))
            {
                res[0] = "error";
                res[1] = "@Error_id=20";
                return res;
            }

            string out1, out2;
            MSSQL conn = fnc.getcon();
            // dt is reused after the SMS step, both for the fish_rayvarz ticket and for the
            // acceptance columns accept, accept_user and accept_date.
            DataTable dt = conn.Select("sp_emp_pay_slip_new", new string[] { "_Empcode", Program.get_code_emp(), "_Year", year.ToString(), "_Month", month.ToString() });

            // These format checks run before the SMS step, so no code is sent for a slip that
            // cannot be shown.
            string frm = w_options.payroll_salary_slip;
            if (frm == "fish_talvevo")
            {
                DataTable dt_check = conn.Select("sp_emp_pay_slip_talvevo", new string[] { "_Empcode", Program.get_code_emp(), "_Year", year.ToString(), "_Month", month.ToString() });
                if (dt_check.Rows.Count == 0)
                {
                    res[0] = "error";
                    res[1] = "@Error_id=21";
                    return res;
                }
            }
            if (frm == "fish_print")
            {
                // view_slip runs here only as a check; on success it runs again below to fill the
                // result, and on failure out1 carries the error text.
                if (!new cls_print().view_slip("salary_slip", Program.get_code_emp(), Program.get_user_name(), year.ToString(), month.ToString(), out out1, out out2))
                {
                    res[0] = "error";
                    res[1] = out1;
                    return res;
                }
            }
            if (frm == "fish_rayvarz")
            {
                // A row whose field_ticket is empty counts the same as having no row.
                if (dt.Rows.Count == 0 ||
                    fnc.cstr(dt.Rows[0]["field_ticket"]) == "")
                {
                    res[0] = "error";
                    res[1] = "@Error_id=21";
                    return res;
                }
            }

            // The request goes on to the slip when code equals classActivity.Get(), or when
            // payroll_by_sms is off; otherwise a fresh code is sent and the caller must call again
            // with it.
            if (code.ToString() == classActivity.Get() || !w_options.payroll_by_sms)
            {
                res[0] = "ok";
            }
            else
            {
                // Rows[0] is read without a count check, so the emp row for the current code_emp
                // must exist.
                string mobile = fnc.cstr(conn.Select("sp_select", new string[] { "_TableName", "emp", "_WhereItems", "code_emp", "_WhereValues", Program.get_code_emp(), "_SelectItems", "mobile" }).Rows[0]["mobile"]);
                // A number stored without its leading zero is normalised, e.g. "9123456789"
                // becomes "09123456789", which then passes the "09" prefix and length 11 test.
                if (mobile.StartsWith("9")) mobile = "0" + mobile;
                if (!mobile.StartsWith("09") || mobile.Length != 11)
                {
                    res[0] = "error";
                    res[1] = "@Error_id=22";
                    return res;
                }
                byte[] random_bytes = new byte[4];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(random_bytes);
                }
                // The modulo keeps the code in 10000..99999, always five digits; e.g. a random
                // value of 123456 gives 123456 % 90000 = 33456, plus 10000 = 43456.
                int sms_number = 10000 + (int)(BitConverter.ToUInt32(random_bytes, 0) % 90000);
                string sms_code = sms_number.ToString();
                string api;
                // The out parameter api is not read afterwards; only the returned flag and message
                // are used.
                if (Program.send_SMS_api(options.name_org + " کد تایید: " + sms_code, mobile, out api, out string message))
                {
                    res[5] = message;
                    // The code is handed to classActivity only after the SMS send reports success;
                    // res[0] stays null and the caller gets the send message in res[5].
                    classActivity.Add(sms_code);
                    return res;
                }
                else
                {
                    res[0] = "error";
                    res[1] = message;
                    return res;
                }
            }

            frm = w_options.payroll_salary_slip;
            if (frm == "fish_talvevo")
            {
                // out1 is the HTML and out2 the PDF path, so they land in res[3] and res[2]; the
                // boolean result is not checked, so a failed report gives "!noprint" in res[3] and
                // an empty path.
                view_fish_talvevo(year, month, out out1, out out2);
                res[2] = out2;
                res[3] = out1;
            }
            else if (frm == "fish_print")
            {
                if (new cls_print().view_slip("salary_slip", Program.get_code_emp(), Program.get_user_name(), year.ToString(), month.ToString(), out out1, out out2))
                {
                    res[2] = out2;
                    res[3] = out1;
                }
                else
                {
                    res[0] = "error";
                    res[1] = out1;
                    return res;
                }
            }
            else if (frm == "fish_rayvarz")
            {
                // This repeats the earlier ticket check on the same dt, so the error branch is
                // normally already taken before the SMS step.
                if (dt.Rows.Count == 0 ||
                    fnc.cstr(dt.Rows[0]["field_ticket"]) == "")
                {
                    res[0] = "error";
                    res[1] = "@Error_id=21";
                    return res;
                }
                else
                {
                    res[2] = fnc.cstr(dt.Rows[0]["field_ticket"]);
                    // Only the last segment of the stored ticket is kept; e.g. ticket "a/b/c.pdf"
                    // with month 3 gives "Rayvarz_SLIP/<user>/<year>/03/c.pdf".
                    string[] ticket_parts = res[2].Split('/');
                    int last = ticket_parts.Length - 1;
                    res[3] = "fish_rayvarz";
                    res[2] = "Rayvarz_SLIP/" + Program.get_user_name() + "/" + year.ToString() + "/" + month.ToString("00") + "/" + ticket_parts[last];
                }
            }
            // This default path applies only when no branch above set res[2], e.g. when the
            // configured format matches none of the three names.
            if (res[2] == null)
            {
                res[2] = "SLIP/" + Program.get_user_name() + "/" + year.ToString() + "/" + month.ToString("00") + ".pdf";
            }
            // With payroll_slip_force_accept on, res[1] carries either a prompt to accept (no row,
            // or accept not "1") or the existing acceptor and acceptance date.
            if (Program.is_admin(coworkan_name, Program.get_api()) && w_options.payroll_slip_force_accept)
            {
                if (dt.Rows.Count == 0 || fnc.cstr(dt.Rows[0]["accept"]) != "1")
                {
                    res[1] = "لطفا فیش حقوقی را تایید نمائید";
                }
                else
                {
                    res[1] = "فیش حقوقی تایید شده است: " + fnc.cstr(dt.Rows[0]["accept_user"]) + " - " + fnc.cstr(dt.Rows[0]["accept_date"]) + ".";
                }
            }
            return res;
        }

        /// <summary>
        /// Records acceptance of one month's slip for the current employee and returns a status
        /// text. With no row it inserts one; with accept already "1" it only reports the stored
        /// user and date; otherwise it updates the row with api and fromid.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string accept_fish(int year, int month)
        {
            string api = Program.get_api();
            string fromid = Program.get_sanacojsc_message_accept_fish_sender();
            MSSQL conn = fnc.getcon();
            string code_emp = Program.get_code_emp();
            DataTable dt = conn.Select("sp_emp_pay_slip_date_new", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString() });
            if (dt.Rows.Count == 0)
            {
                conn.DoCommand("sp_insert_accept_fish", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString(), "_api", api, "fromid", fromid });
                return "تایید فیش حقوقی ثبت شد: " + api + " - " + fromid + ".";
            }

            if (fnc.cstr(dt.Rows[0]["accept"]) == "1")
            {
                return "فیش حقوقی تایید شده است: " + fnc.cstr(dt.Rows[0]["accept_user"]) + " - " + fnc.cstr(dt.Rows[0]["accept_date"]) + ".";
            }

            conn.DoCommand("sp_update_accept_fish", new string[] { "_api", api, "fromid", fromid, "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString() });
            return "فیش حقوقی تایید شده است: " + api + " - " + fromid + ".";
        }

        /// <summary>
        /// Builds the talvevo slip with FastReport, writes a PDF under Program.path/tmp, and
        /// returns its relative path and the raw HTML. It returns false with "!noprint" when the
        /// report cannot be created.
        /// </summary>
        public static bool view_fish_talvevo(int year, int month, out string html_result, out string path_pdf)
        {
            MSSQL conn = fnc.getcon();
            string code_emp = Program.get_code_emp();
            string x = "پرداخت نشدن";
            path_pdf = "";
            html_result = "";

            DataTable dt_slip = conn.Select("sp_emp_pay_slip_new", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString(), "_Status", x });
            DataTable dt_slip_main = conn.Select("sp_set_slip_main", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString() });
            DataTable dt_slip_formula = conn.Select("sp_set_slip_formula", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString() });
            DataTable dt_default_args = conn.Select("sp_set_slip_default_args", new string[] { "_Empcode", code_emp, "_Year", year.ToString(), "_Month", month.ToString() });

            // setdata is called before the null check on Freport, so it receives the report as
            // returned by create_report, null or not.
            cls_print clsp = new cls_print
            {
                Freport = Program.create_report("slip_talvevo")
            };
            // MonthNames is indexed by month - 1, so month must be 1..12.
            clsp.setdata(fnc.MonthNames[month - 1] + " " + year.ToString(), dt_slip, dt_slip_main, dt_slip_formula, dt_default_args);

            if (clsp.Freport != null)
            {
                // The tmp folder is created on first use so that exportPDF has a target directory.
                if (!Directory.Exists(Program.path + "/tmp"))
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(Program.path + "/tmp");
                }
                // The name joins the zero-padded employee code, the year, the two-digit month and
                // the current ticks; e.g. code "45" and month 7 give "0000000045" + year + "07" +
                // ticks, so repeated calls do not overwrite each other.
                string name_pdf = "/tmp/salary_slip_" + code_emp.PadLeft(10, '0') + year.ToString() + month.ToString().PadLeft(2, '0') + DateTime.Now.Ticks.ToString();
                clsp.Freport.exportPDF(Program.path + name_pdf + ".pdf");
                path_pdf = name_pdf + ".pdf";
                MemoryStream ms1 = new MemoryStream();
                // The raw HTML export is written to a memory stream and decoded as UTF-8 into
                // html_result.
                clsp.Freport.exportROW_HTML(ms1);
                clsp.dt(1);
                html_result = Encoding.UTF8.GetString(ms1.ToArray());
                return true;
            }
            else
            {
                html_result = "!noprint";
                return false;
            }
        }

        /// <summary>
        /// Builds the slip as HTML fragments: res[0] header, res[1] employee details, res[2] table
        /// rows, res[3] totals table. When the query returns no rows, all five entries stay empty
        /// strings.
        /// </summary>
        public static string[] view_fish_rayvarz(int year, int month)
        {
            string[] res = { "", "", "", "", "" };
            MSSQL conn = fnc.getcon();
            DataTable dtsalary_slip = conn.Select("sp_emp_pay_slip_new",
                    new string[] { "_Period", year.ToString() + month.ToString().PadLeft(2, '0'), "_UserName", Program.get_user_name() });
            if (dtsalary_slip.Rows.Count == 0)
            {
                return res;
            }
            string html_head = "", link = "";
            // If reading or decrypting the settings value fails for any reason, link stays empty
            // and the header is still built with an empty image source.
            try
            {
                link = Program.Decrypt(conn.Select("sp_settings").Rows[0]["UserName"].ToString());
            }
            catch
            {
            }
            html_head = "<div style='padding: 0px!important;' ><img src='" + link + "' /></div>";
            html_head = html_head + "<p style='font-size: 16px;'><b>" + options.name_org + "</b></p>";
            html_head = html_head + "<p style='font-size: 16px;'><b>" + fnc.MonthNames[month - 1] + " " + year.ToString() + "</b></p>";
            res[0] = html_head;

            // Employee details, bank and account number are all read from the first row only.
            DataRow row0 = dtsalary_slip.Rows[0];
            string html_info = "";
            html_info = html_info + "کد پرسنلی: <b>" + fnc.cstr(row0["code_emp"]) + "</b>&nbsp;&nbsp;&nbsp;";
            html_info = html_info + "نام: <b>" + fnc.cstr(row0["fname_emp"]) + "</b>&nbsp;&nbsp;&nbsp;";
            html_info = html_info + "نام خانوادگی: <b>" + fnc.cstr(row0["lname_emp"]) + "</b>&nbsp;&nbsp;&nbsp;";
            html_info = html_info + "واحد: <b>" + fnc.cstr(row0["part"]) + "</b><br>";
            html_info = html_info + "کد ملی: <b>" + fnc.cstr(row0["codemelli"]) + "</b><br>";
            html_info = html_info + "سمت: <b>" + fnc.cstr(row0["post"]) + "</b><br>";
            html_info = html_info + "تاریخ استخدام: <b>" + fnc.cstr(row0["date_estekhdam"]) + "</b>&nbsp;&nbsp;&nbsp;";
            html_info = html_info + "نوع استخدام: <b>" + fnc.cstr(row0["type_estekhdam"]) + "</b><br>";
            res[1] = html_info;

            DataRow[] pay_rows = dtsalary_slip.Select("type='pay'");
            DataRow[] loss_rows = dtsalary_slip.Select("type='loss'");
            DataRow[] status_rows = dtsalary_slip.Select("type='status'");
            // The table is as tall as the longest of the three groups, and each row has three
            // name/value column pairs; e.g. 3 pay, 5 loss and 1 status row give 5 rows, with pay
            // cells empty in rows 4 and 5.
            int count_rows = Math.Max(pay_rows.Length, Math.Max(loss_rows.Length, status_rows.Length));
            string field_result = "";

            for (int i = 0; i < count_rows; i += 1)
            {
                field_result = field_result + "<tr>";
                if (i < pay_rows.Length)
                {
                    decimal v = Program.get_decimal(fnc.cstr(pay_rows[i]["value"]));
                    string value = Program.toString_order_money(ref v, "no_currency");
                    field_result = field_result + "<td>" + fnc.cstr(pay_rows[i]["name"]) + "</td><td dir='ltr'>" + value + "</td>";
                }
                else
                {
                    field_result = field_result + "<td></td><td></td>";
                }
                if (i < loss_rows.Length)
                {
                    // Deductions are shown as absolute values, so a stored -500 and 500 display
                    // the same.
                    decimal v = Math.Abs(Program.get_decimal(fnc.cstr(loss_rows[i]["value"])));
                    string value = Program.toString_order_money(ref v, "no_currency");
                    field_result = field_result + "<td>" + fnc.cstr(loss_rows[i]["name"]) + "</td><td dir='ltr'>" + value + "</td>";
                }
                else
                {
                    field_result = field_result + "<td></td><td></td>";
                }
                if (i < status_rows.Length)
                {
                    decimal v = Program.get_decimal(fnc.cstr(status_rows[i]["value"]));
                    string value = Program.toString_order_money(ref v, "no_currency");
                    field_result = field_result + "<td>" + fnc.cstr(status_rows[i]["name"]) + "</td><td dir='ltr'>" + value + "</td>";
                }
                else
                {
                    field_result = field_result + "<td></td><td></td>";
                }
                field_result = field_result + "</tr>";
            }
            // A closing blank row spans all six columns of the three pairs.
            field_result = field_result + "<tr><td colspan='6'></td></tr>";
            res[2] = field_result;

            // Each total shows "0" when no row of its type exists; only the first row of each type
            // is used.
            string sum_pay = "0", sum_loss = "0", net_pay = "0";
            DataRow[] sum_pay_rows = dtsalary_slip.Select("type='sum_pay'");
            if (sum_pay_rows.Length != 0)
            {
                decimal v = Program.get_decimal(fnc.cstr(sum_pay_rows[0]["value"]));
                sum_pay = Program.toString_order_money(ref v, "no_currency");
            }
            DataRow[] sum_loss_rows = dtsalary_slip.Select("type='sum_loss'");
            if (sum_loss_rows.Length != 0)
            {
                decimal v = Program.get_decimal(fnc.cstr(sum_loss_rows[0]["value"]));
                sum_loss = Program.toString_order_money(ref v, "no_currency");
            }
            DataRow[] net_pay_rows = dtsalary_slip.Select("type='net_pay'");
            if (net_pay_rows.Length != 0)
            {
                decimal v = Program.get_decimal(fnc.cstr(net_pay_rows[0]["value"]));
                net_pay = Program.toString_order_money(ref v, "no_currency");
            }
            // net_pay is shown twice, both as the net amount and as the amount payable.
            res[3] = "<table class='table_slip_sum'><tr><td>جمع مزایا</td><td dir='ltr'>" + sum_pay
                + "</td><td>جمع کسور</td><td dir='ltr'>" + sum_loss
                + "</td><td>خالص پرداختی</td><td dir='ltr'>" + net_pay
                + "</td></tr><tr><td>مبلغ قابل پرداخت</td><td dir='ltr'>" + net_pay
                + "</td><td>بانک</td><td>" + fnc.cstr(row0["name_warizi"])
                + "</td><td>شماره حساب</td><td>" + fnc.cstr(row0["shomare_hesab"])
                + "</td></tr></table>";
            return res;
        }

    }
}
