/*
 * Serves a reminder calendar through static page methods, while any direct page load is sent to
 * the login page. Each method builds its SQL text by concatenation, passes every caller-supplied
 * value through sqlv, and limits reminder rows to the current user from fnc.getuser. The submit,
 * update, load and delete methods change or read single reminders by code. The render methods load
 * the month's holidays and reminders once and then walk day by day from the first of the month to
 * the first of the next month. render_desktop and reload_rem build the same grouped reminder list
 * markup.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace TimeWork {
    public partial class set_alarm : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            // Every ordinary request to this page is redirected, so only the static WebMethods
            // below do real work.
            Response.Redirect(Request.ApplicationPath + "/login.aspx");
        }
        /*=============================*/
        private static string sqlv(string value){
            return (value ?? "").Replace("'", "''");
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string get_date(){
            return fnc.date_shamsi();
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string load_type(){
            MSSQL mscon = fnc.getcon();
            return fnc.rows_json(fnc.rstbl(mscon, @"Select [code],[title] From [Rem_Options]"));
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string[] submit_reminder(string title,string message,string type,string date,string time){
            // The array has six slots, but only slot 0 (the runjson result, asked for with "code")
            // and slot 1 are set; the rest stay null.
            string[] jrs = new string[6];
            MSSQL mscon = fnc.getcon();
            // RegDate and RegTime are stamped from the server, while FirstDate and time come from
            // the caller as given.
            jrs[0] = fnc.runjson(mscon, @"INSERT INTO [Reminders]([user],[title],[msg],[RegDate],[RegTime],[FirstDate],[time],[type])VALUES('" + fnc.getuser() + @"',N'" + sqlv(title) + @"',N'" + sqlv(message) + @"',N'" + fnc.date_shamsi() + @"',N'" + fnc.FTime() + @"',N'" + sqlv(date) + @"',N'" + sqlv(time) + @"',N'" + sqlv(type) + "')", "code", true);
            jrs[1] = "success";
            return jrs;
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string update_reminder(string code, string title, string message, string type, string time){
            MSSQL mscon = fnc.getcon();
            // The WHERE clause matches both code and the current user, so a code that belongs to
            // another user updates no row. FirstDate is not changed here, so a reminder keeps its
            // original day.
            fnc.runjson(mscon, @"UPDATE [Reminders] SET [title]=N'" + sqlv(title) + @"',[msg]=N'" + sqlv(message) + @"',[RegDate]='" + fnc.date_shamsi() + @"',[RegTime]='" + fnc.FTime() + @"',[time]='" + sqlv(time) + @"',[type]='" + sqlv(type) + "' WHERE [Reminders].code='" + sqlv(code) + "' AND [Reminders].[user]='" + fnc.getuser() + "'", true);
            return "success";
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string[] load_reminder(string code){
            // Five slots are allocated, but only title, msg, time and type fill slots 0 to 3; slot
            // 4 stays null.
            string[] jrs = new string[5];
            // If no row matches the code for this user, dt.Rows[0] below throws instead of
            // returning empty values.
            DataTable dt = fnc.rstbl(fnc.getcon(),"SELECT [code],[FirstDate],[time],[msg],[title],[type] FROM [Reminders] WHERE [Reminders].code='" + sqlv(code) + "' AND [Reminders].[user]='" + fnc.getuser() + "'");
            jrs[0] = Convert.ToString(dt.Rows[0]["title"]);
            jrs[1] = Convert.ToString(dt.Rows[0]["msg"]);
            jrs[2] = Convert.ToString(dt.Rows[0]["time"]);
            jrs[3] = Convert.ToString(dt.Rows[0]["type"]);
            return jrs;
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string delete_reminder(string code)
        {
            // Deletes only when code and user both match; a missing code deletes nothing and still
            // returns "success".
            fnc.runjson(fnc.getcon(), "DELETE FROM [Reminders] WHERE [Reminders].code='" + sqlv(code) + "' AND [Reminders].[user]='" + fnc.getuser() + "'", true);
            return "success";
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string render_desktop(string year,string month) {
            string tbl = "";
            MSSQL mscon = fnc.getcon();
            // year and month are expected as zero-padded text, so mdt.Substring(0, 7) yields the
            // "yyyy/mm" prefix used by both LIKE filters, for example "1402/07".
            string mdt = year + "/" + month + "/01";
            string[] main_args = new string[5] { year, "/", month, "/", fnc.get_days_of_month(mdt).ToString() };
            // Joins year, month and the month's day count into its last date and moves one day on.
            // The result is the first day of the next month, used as the exclusive end of the
            // loop; the loop only stops if nextday yields that exact string.
            string mdt_end = fnc.nextday(string.Concat(main_args));
            // One connection is opened around both queries so the holiday and reminder tables are
            // loaded before any markup is built.
            mscon.Connect();
            DataTable tbl1 = fnc.rstbl(mscon, @"SELECT * FROM [Holidays] WHERE [Holidays].[date] LIKE N'" + sqlv(mdt.Substring(0, 7)) + "%'");
            DataTable tbl2 = fnc.rstbl(mscon, @"SELECT * FROM [Reminders] WHERE [Reminders].FirstDate LIKE N'" + sqlv(mdt.Substring(0, 7)) + "/%' AND [Reminders].[user]='" + fnc.getuser() + "' ORDER BY [Reminders].FirstDate");
            mscon.Disconnect();

            tbl = tbl + @"<table class='tbl'><tr>";
            // Writes the header row from DayNames in column order 0 to 6; the same index is used
            // for the weekday column below.
            for(int i2=0;i2<=6;i2+=1){
                tbl = tbl + @"<td>" + fnc.DayNames[i2] + @"</td>";
            }
            tbl = tbl + "</tr><tr>";
            string mdt2 = mdt;
            // The weekday of the 1st sets how many empty leading cells come first, for example 3
            // blanks when get_week_day returns 3.
            int dcol = fnc.get_week_day(mdt2);
            for (int i3 = 0; i3 < dcol; i3 += 1)
            {
                tbl = tbl + @"<td></td>";
            }
            while (mdt2 != mdt_end)
            {
                string dc = string.Empty;
                // Column 6 is always styled as a holiday, and so is any date found in the Holidays
                // table for this month.
                if (dcol == 6)
                    dc = "hday";
                else if (tbl1.Select("[date]='" + mdt2 + "'").Length != 0)
                    dc = "hday";
                string c2 = "cl";
                if (string.Equals(mdt2, fnc.date_shamsi()))
                    c2 = "cl tday";
                // Counts this day's reminders in memory from the table already loaded; a count of
                // zero adds no badge.
                DataRow[] dr1 = tbl2.Select("FirstDate='" + mdt2 + "'");
                string re1 = string.Empty;
                if (dr1.Length != 0)
                    re1 = @"<span class='rcnt'>" + dr1.Length.ToString() + @"</span>";
                string dscr = @"<div class='tbl_tbl rgb2'>";
                if (fnc.date_shamsi() != mdt2)
                    dscr = @"<div class='tbl_tbl'>";
                // Takes the two-digit day field and drops its leading zero, so "1402/07/05" shows
                // as 5.
                string ti = int.Parse(mdt2.Substring(8, 2)).ToString();
                tbl = tbl + "<td onclick=\"sel_day('" + mdt2 + "')\"><div class='" + c2 + " " + dc + "'>" + ti + "</div>" + dscr + "<div class='tbl_cell'>" + re1 + "</div></div></td>";
                mdt2 = fnc.nextday(mdt2);
                dcol += 1;
                // After column 6 the row closes and the column index returns to 0, so weeks wrap
                // every seven cells.
                if (dcol >= 7)
                {
                    dcol = 0;
                    tbl = tbl + @"</tr><tr>";
                }
            }
            tbl = tbl + @"</tr></table>";
            StringBuilder sbstr1 = new StringBuilder("");

            // Groups the reminders by FirstDate in the order the query sorted them, giving one
            // collapsible header per day that has reminders.
            var gbri = tbl2.AsEnumerable().GroupBy(r => r.Field<string>("FirstDate")).ToList();
            int rem_ind = 0;
            foreach (var gb in gbri)
            {
                rem_ind += 1;
                string titl = gb.Key;
                // The group number gives each list element its id and class, so slidr can find the
                // list and its items.
                string ns1 = "rem_" + rem_ind.ToString();
                string ns2 = "remg_" + rem_ind.ToString();
                sbstr1.Append("<li style='background-color:rgba(33, 161, 223, 0.23)' class='btn1' id='h_" + ns1 + "' onclick=\"slidr('" + ns1 + "')\">" + HttpUtility.HtmlEncode(titl) + "</li><ul style='max-height:0px;overflow-y:hidden' id='" + ns1 + "' class='" + ns2 + "'>");
                int ri2 = 0;
                foreach(DataRow tr in gb)
                {
                    ri2 += 1;
                    // Each item gets the id "group_item", for example 2_3, which links the title
                    // div's cpy call to its hidden message div r_2_3.
                    string cti = string.Format("{0}_{1}", rem_ind, ri2);
                    string rcode = HttpUtility.HtmlEncode(tr["code"].ToString());
                    string rtitle = HttpUtility.HtmlEncode(tr["title"].ToString());
                    // The message is HTML-encoded before newlines become <br/>, so only the
                    // inserted breaks stay as markup.
                    string rmsg = HttpUtility.HtmlEncode(tr["msg"].ToString()).Replace("\n", "<br/>");
                    string rtime = HttpUtility.HtmlEncode(tr["time"].ToString());
                    string btns = "<div class='btn2 tday' style='background-color:rgba(204, 27, 27, 0.15)' onclick=\"del_rem(this)\"><i class='fa fa-pencil'></i> حذف بادآوری </div><div class='btn2 tday' style='background-color:rgba(222, 190, 30, 0.23)' onclick=\"edit_rem(this)\"><i class='fa fa-pencil'></i> ویرایش بادآوری </div>";
                    // Buttons for reminders dated today get the extra tday class; all other dates
                    // use the plain button markup.
                    if (fnc.date_shamsi() != HttpUtility.HtmlEncode(tr["FirstDate"].ToString()))
                    {
                        btns = "<div class='btn2' style='background-color:rgba(204, 27, 27, 0.15)' onclick=\"del_rem(this)\"><i class='fa fa-pencil'></i> حذف بادآوری </div><div class='btn2' style='background-color:rgba(222, 190, 30, 0.23)' onclick=\"edit_rem(this)\"><i class='fa fa-pencil'></i> ویرایش بادآوری </div>";
                    }
                    sbstr1.Append("<li style='position:relative;' id='ri_" + cti + "' class='" + ns2 + "'><div class='btn2' onclick=\"cpy('r_" + cti + "')\" data-code='" + rcode + "'>" + rtitle + " <span class='dirc'>" + rtime + "</span></div>" + btns + "<div id='r_" + cti + "' style='display:none'>" + rmsg + "</div></li>");
                }
                sbstr1.Append(@"</ul>");
            }
            return @"<div class='rem_list'>" + sbstr1.ToString() + @"</div><div class='rem_cal'>" + tbl + @"</div>";
        }
        /*=============================*/
        [WebMethod(EnableSession = true)]
        public static string render_mobile(string year, string month) {
            StringBuilder basebuild = new StringBuilder();
            MSSQL mscon = fnc.getcon();
            string mdt = year + "/" + month + "/01";
            // Here mdt2 is the first day of the next month and marks the end of the loop, while
            // mdt itself advances day by day.
            string mdt2 = fnc.nextday(string.Format("{0}/{1}/{2}", year, month, fnc.get_days_of_month(mdt)));
            mscon.Connect();
            string _fdf = sqlv(mdt.Substring(0, 7));
            DataTable tbl1 = fnc.rstbl(mscon, @"SELECT * FROM [Holidays] WHERE [Holidays].[date] LIKE N'" + _fdf + "%'");
            // Unlike render_desktop, the reminders are sorted by time, so each day lists its
            // entries in time order.
            DataTable tbl2 = fnc.rstbl(mscon, @"SELECT * FROM [Reminders] WHERE [Reminders].FirstDate LIKE N'" + _fdf + "/%' AND [Reminders].[user]='" + fnc.getuser() + "' ORDER BY [Reminders].[time]");
            mscon.Disconnect();
            int di = fnc.get_week_day(mdt);
            while (mdt != mdt2)
            {
                // Keeps di within the DayNames range of 0 to 6.
                if (di == 7) di = 0;
                bool irs = tbl1.Select("[date]='" + mdt + "'").Length > 0;
                string c1 = di == 6 || irs ? @"hday" : string.Empty;
                string c2 = @"dday";
                string c3 = @"cl";
                if (string.Equals(mdt, fnc.date_shamsi()))
                {
                    c3 = @"cl tday";
                }
                /*-----*/
                string[] dparts = mdt.Split(new char[] { '/' });
                // The element id is built from the month and day fields, so "1402/07/05" gives
                // d0705. If the date does not split into three parts, the whole date without
                // slashes is used.
                string did = dparts.Length >= 3 ? dparts[1] + dparts[2] : mdt.Replace("/", "");
                basebuild.Append(@"<div class='row'></div>");
                basebuild.Append(@"<div id='d" + did + @"' class='item-container legend render_rem-a " + c3 + @"'>");
                basebuild.Append(@"<div class='item gr-a " + c1 + " " + c2 + @"'>" + fnc.DayNames[di] + @"</div>");
                basebuild.Append(@"<div class='item gr-b " + c1 + " " + c2 + @"'>" + mdt + @"</div>");
                /*------*/
                DataRow[] drs1 = tbl2.Select("FirstDate='" + mdt + "'");
                string wrems = string.Empty;
                if (drs1.Length != 0)
                {
                    for (int i = 0; i < drs1.Length; i += 1)
                    {
                        string wt1 = @"<div class='bell' style='background-color:#2196f3'><img style='width:100%;height:100%' src='img/bell4.png'></div>";
                        // A reminder dated today gets a red bell background; any other date gets a
                        // blue one.
                        if (fnc.date_shamsi() == drs1[i]["FirstDate"].ToString())
                        {
                            wt1 = @"<div class='bell' style='background-color:#f44336'><img style='width:100%;height:100%' src='img/bell4.png'></div>";
                        }
                        wrems = wrems + string.Format(@"<div class='w1' data-code='{0}'><div class='a'>{1}</div><div class='c'>{2}</div>", HttpUtility.HtmlEncode(drs1[i]["code"].ToString()), HttpUtility.HtmlEncode(drs1[i]["title"].ToString()), HttpUtility.HtmlEncode(drs1[i]["time"].ToString())) + wt1 + @"</div>";
                    }
                }
                string bell = @"<i class='fa fa-bell'></i>";
                // Today's row shows a filled bell icon, and every other day shows the outline
                // icon.
                if (fnc.date_shamsi() != mdt)
                {
                    bell = @"<i class='fa fa-bell-o'></i>";
                }
                basebuild.Append(@"<div class='item gr-c'><div class='tbl_cell'>" + bell + @"</div></div>");
                basebuild.Append(@"<div class='item-b _panel2 gr-b wmax'>" + wrems + @"</div></div>");
                /*------*/
                mdt = fnc.nextday(mdt);
                // Advances the weekday together with the date, wrapping from 6 back to 0.
                di += 1;
                if (di >= 7) di = 0;
            }
            basebuild.Append(@"</div>");
            return basebuild.ToString();
        }
        [WebMethod(EnableSession = true)]
        public static string reload_rem(string year, string month) {
            MSSQL mscon = fnc.getcon();
            // year and month go straight into the LIKE pattern, so they must match the stored
            // padding. For example, "1402" and "07" match FirstDate values that start with
            // "1402/07/".
            var gbri = fnc.rstbl(mscon, @"SELECT * FROM [Reminders] WHERE [Reminders].FirstDate LIKE N'" + sqlv(year) + "/" + sqlv(month) + "/%' AND [Reminders].[user]='" + fnc.getuser() + "' ORDER BY [Reminders].FirstDate").AsEnumerable().GroupBy(r => r.Field<string>("FirstDate")).ToList();
            StringBuilder sbstr1 = new StringBuilder("");
            int nva = 0;
            foreach (var gb in gbri)
            {
                nva += 1;
                string titl = gb.Key;
                string ns1 = "rem_" + nva.ToString();
                string ns2 = "remg_" + nva.ToString();
                sbstr1.Append("<li style='background-color:rgba(33, 161, 223, 0.23)' class='btn1' id='h_" + ns1 + "' onclick=\"slidr('" + ns1 + "')\">" + HttpUtility.HtmlEncode(titl) + "</li><ul style='max-height:0px;overflow-y:hidden' id='" + ns1 + "' class='" + ns2 + "'>");
                int ri2 = 0;
                foreach (DataRow dr in gb)
                {
                    ri2 += 1;
                    string cti = string.Format("{0}_{1}", nva, ri2);
                    string rcode = HttpUtility.HtmlEncode(dr["code"].ToString());
                    string rsb = HttpUtility.HtmlEncode(dr["title"].ToString());
                    string rmsg = HttpUtility.HtmlEncode(dr["msg"].ToString()).Replace("\n", "<br/>");
                    string rse = HttpUtility.HtmlEncode(dr["time"].ToString());
                    string btns = "<div class='btn2 tday' style='background-color:rgba(204, 27, 27, 0.15)' onclick=\"del_rem(this)\"><i class='fa fa-pencil'></i> حذف بادآوری </div><div class='btn2 tday' style='background-color:rgba(222, 190, 30, 0.23)' onclick=\"edit_rem(this)\"><i class='fa fa-pencil'></i> ویرایش بادآوری </div>";
                    if (fnc.date_shamsi() != HttpUtility.HtmlEncode(dr["FirstDate"].ToString()))
                    {
                        btns = "<div class='btn2' style='background-color:rgba(204, 27, 27, 0.15)' onclick=\"del_rem(this)\"><i class='fa fa-pencil'></i> حذف بادآوری </div><div class='btn2' style='background-color:rgba(222, 190, 30, 0.23)' onclick=\"edit_rem(this)\"><i class='fa fa-pencil'></i> ویرایش بادآوری </div>";
                    }
                    sbstr1.Append("<li style='position:relative;' id='ri_" + cti + "' class='" + ns2 + "'><div class='btn2' onclick=\"cpy('r_" + cti + "')\" data-code='" + rcode + "'>" + rsb + " <span class='dirc'>" + rse + "</span></div>" + btns + "<div id='r_" + cti + "' style='display:none'>" + rmsg + "</div></li>");
                }
                sbstr1.Append(@"</ul>");
            }
            return sbstr1.ToString();
        }
    }
}
