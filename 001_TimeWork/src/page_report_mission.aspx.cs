/*
 * Serves a mission report page: Page_Load runs an access check, and two session-enabled web
 * methods hand string arrays back to client script. load fills the page's initial fields. search
 * turns the posted post number, date mode and status into a date range and a user message, and
 * builds a SQL text from them. It passes that text to Class.tarikh.sh_en_dash, whose result
 * becomes slot 5, and renders a seven-row DataTable as the "grid_mission" grid into slot 3.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_report_mission : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The page Title is wrapped as a page='...' filter, so the check depends on the Title
            // matching what check_page looks up.
            Class.user_access.check_page("page='" + Title + "'");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0 and 1 stay empty, slot 2 holds the mission name, and slot 3 holds the
            // converted current date; ToShortDateString follows the server culture.
            var res = new string[4];
            res[0] = "";
            res[1] = "";
            res[2] = Class.disable_enable.mission_name();
            res[3] = Class.tarikh.sh_en_dash("", DateTime.Now.ToShortDateString());

            return res;
        }

        [WebMethod(EnableSession = true)]
        public static string[] search(int custom, string sdate, string edate, string mail_status_id, string request)
        {
            var ret = new string[7];
            ret[0] = "";
            ret[1] = "";
            // An empty post number returns early with only slots 2 and 6 set, so slots 3 to 5 come
            // back null.
            if (request == "")
            {
                ret[2] = "شماره پست جستجو";
                ret[6] = "حالت اصلاح می باشد";
                return ret;
            }

            // Quotes are doubled before trimming and conversion, then the value is wrapped in
            // quotes so it compares as a SQL string literal; a'b becomes 'a''b' before digit
            // conversion.
            request = request.Replace("'", "''");
            request = String.Format("'{0}'", Class.persian_numbers.convert_to_english(request.Trim()));
            string ss = "", ee = "";

            if (custom == 0)
            {

                // Custom 0 joins sdate and edate with a slash to form ss, and ee adds a third
                // slash and the string remove returns; remove takes days by ref and may change it.
                ret[4] = String.Format("نمایش ردیف های {0} روز اخیر تا کنون  {1}", Class.make_miladi_date.days_ago(edate) - 1, sdate);

                ss = sdate + "/" + edate;
                var dm = new string[] { sdate, "/", edate, "/", null };
                int days = Class.make_miladi_date.date(ss);
                dm[4] = Class.backup_restore.remove(ref days);
                ee = String.Concat(dm);
            }
            else
            {
                ss = sdate;
                ee = edate;
                // With both dates empty the range widens to 0001/01/01 through 2050/12/29.
                if (ss == "" && ee == "")
                {
                    ss = "0001/01/01";
                    ee = "2050/12/29";
                    ret[4] = "جستجو در بازه بسیار بزرگ زمانی";
                }

                else if (ss == "_-__-__")
                {
                    ss = "0001/01/01";
                    ret[4] = String.Format("جستجو بین تاریخ شروع و {0}", ee);
                }

                else if (ee == "_-__-__")
                {
                    ee = "2050/12/29";
                    ret[4] = String.Format("جستجو بین تاریخ {0} تا پایان", ss);
                }

                else ret[4] = String.Format("جستجو بین تاریخ {0} و {1}", ss, ee);

            }

            // Null becomes empty and quotes are doubled, because these values are placed inside
            // quoted literals in the query text.
            ss = (ss ?? "").Replace("'", "''");
            ee = (ee ?? "").Replace("'", "''");
            mail_status_id = (mail_status_id ?? "").Replace("'", "''");

            DataTable dt = Class.con.return_datatable();
            DataColumn c1 = dt.Columns.Add("ردیف", typeof(String));
            DataColumn c2 = dt.Columns.Add("شماره", typeof(String));
            DataColumn c3 = dt.Columns.Add("تاریخ", typeof(String));
            DataColumn c4 = dt.Columns.Add("وضعیت", typeof(String));
            // Before rendering, the table gets seven identical rows, each repeating the four
            // column captions.
            DataRow r1 = dt.NewRow();
            r1[0] = "ردیف";
            r1[1] = "شماره";
            r1[2] = "تاریخ";
            r1[3] = "وضعیت";
            dt.Rows.Add(r1);
            DataRow r2 = dt.NewRow();
            r2[0] = "ردیف";
            r2[1] = "شماره";
            r2[2] = "تاریخ";
            r2[3] = "وضعیت";
            dt.Rows.Add(r2);
            DataRow r3 = dt.NewRow();
            r3[0] = "ردیف";
            r3[1] = "شماره";
            r3[2] = "تاریخ";
            r3[3] = "وضعیت";
            dt.Rows.Add(r3);
            DataRow r4 = dt.NewRow();
            r4[0] = "ردیف";
            r4[1] = "شماره";
            r4[2] = "تاریخ";
            r4[3] = "وضعیت";
            dt.Rows.Add(r4);
            DataRow r5 = dt.NewRow();
            r5[0] = "ردیف";
            r5[1] = "شماره";
            r5[2] = "تاریخ";
            r5[3] = "وضعیت";
            dt.Rows.Add(r5);
            DataRow r6 = dt.NewRow();
            r6[0] = "ردیف";
            r6[1] = "شماره";
            r6[2] = "تاریخ";
            r6[3] = "وضعیت";
            dt.Rows.Add(r6);
            DataRow r7 = dt.NewRow();
            r7[0] = "ردیف";
            r7[1] = "شماره";
            r7[2] = "تاریخ";
            r7[3] = "وضعیت";
            dt.Rows.Add(r7);

            var conn = Class.tedad_farogetKr.ConnectionString();
            // The query numbers rows by Tarikh newest first and filters on user, post number,
            // status, and a date range. Convert style 111 yields yyyy/mm/dd, so BETWEEN compares
            // ss and ee as strings in that same shape.
            ret[5] = Class.tarikh.sh_en_dash("dt", "SELECT ROW_NUMBER() OVER(ORDER BY(Tarikh) DESC) AS 'ﺭﺩﻳﻒ' ,post_number AS 'ﺷﻤﺎﺭﻩ', Tarikh AS 'ﺗﺎﺭﻳﺦ',(select description from tbl_mail_status_def as s where s.mail_status_id=0" +
                "  and status in (select s.status_to from tbl_missions as s where s.id=m.status_id and s.mail_no=m.mail_no " +
                ")) AS 'ﻭﺿﻌﻴﺖ' FROM tbl_missions as m where m.user_id='" + conn +
                "' and isnull(post_number,'')=" + request +
                " and convert(char(10), Tarikh,111) between '" + ss + "' and '" + ee +
                "' and convert(char(10), m.Tarikh,111) between '" + ss + "' and '" + ee +
                "' and m.status_id='" + mail_status_id + "' order by Tarikh desc");

            // The ref local aliases ret[3], so make_grid_view writes the grid output straight into
            // that array slot.
            ref var ff = ref ret[3];
            Class.make_table.make_grid_view(ref ff, dt, "grid_mission");
            dt.Dispose();
            return ret;
        }
    }
}
