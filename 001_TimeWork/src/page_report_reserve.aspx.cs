/*
 * Serves a page reporting meal reservations as static web methods callable from the page script
 * with session access. The method load gives the page its starting date. The method search checks
 * a date range and counts reservations per day for six meals. It returns a JSON header table and a
 * JSON data table with one row per calendar day. The method load_personel lists the people with
 * reservation details for one chosen date.
 */
using System;
using System.Data;

namespace TimeWork
{
    public partial class page_report_reserve : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {

            // The fourth slot carries the current date from fnc.date_shamsi; the first three stay
            // empty.
            string[] s = { "", "", "", fnc.date_shamsi() };


            return s;

        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string prow, int by_mihman, string range, int manual_reserve_only)
        {
            // Result slots: [0] holds a date-range error, [1] a missing-person message or the
            // header JSON, [2] the per-day data JSON, [3] the qu text from the range check.
            string[] ss = { "", "", "", "", "" };

            string msg, DayS, DayE, qu;
            msg = fnc.check_valid_date_range(range, out DayS, out DayE, out qu);

            // A range error returns at once, before any query runs, with only slot 0 filled.
            if (msg != "")
            {
                ss[0] = msg;
                return ss;
            }

            // With no person chosen and by_mihman off, the report would have no subject, so a
            // prompt goes back in slot 1 instead.
            if (prow == "" && by_mihman == 0)
            {
                ss[1] = "لطفا همکار مورد نظر را انتخاب کنید.";
                return ss;
            }


            ss[3] = qu;

            string cnd = "";
            // Restricts only the guest-table query, and only to rows whose mid is nonzero.
            if (by_mihman == 1)
                cnd = " AND mid <> 0";


            MSSQL MSC = new MSSQL();
            DataTable dt = new DataTable();
            // The columns are r and p (both get the date), then one m_ column per meal title in
            // dt_food_meal order.
            DataColumn col2 = dt.Columns.Add("r");
            DataColumn col = dt.Columns.Add("p");

            for (int i = 0; i < cls_food_meal.dt_food_meal.Rows.Count; i++)
            {
                DataColumn col3 = dt.Columns.Add("m_" + cls_food_meal.dt_food_meal.Rows[i]["title"].ToString());
            }

            DataTable dt_reserve_mh = new DataTable();
            DataTable dt_reserve = new DataTable();

            if (prow != "")
                prow = "AND person = '" + (prow ?? "").Replace("'", "''") + "'";
            else
                prow = "";

            // The person filter is prefixed with AND, so an empty prow simply leaves WHERE 1 = 1
            // plus the date bounds.
            dt_reserve = MSC.Select("SELECT * FROM _data_report WHERE 1 = 1 " + prow + " AND Date >= '" + DayS + "' AND Date <= '" + DayE + "' ORDER BY Date, departure");

            // The second table is queried only when manual_reserve_only is 0; otherwise
            // dt_reserve_mh stays empty and is never read.
            if (manual_reserve_only == 0)
                dt_reserve_mh = MSC.Select("SELECT * FROM _data_report_mihman WHERE 1 = 1 " + prow + " " + cnd + " AND Date >= '" + DayS + "' AND Date <= '" + DayE + "' ORDER BY Date, departure");


            string cd = DayS;
            int ss1 = 0, ss2 = 0, ss3 = 0, ss4 = 0, ss5 = 0, ss6 = 0;
            // Walks every day from DayS up to and including DayE, so a three-day range yields
            // three rows even on days with no data. This relies on Compare ordering the date
            // strings in calendar order.
            while (string.Compare(cd, fnc.NextDay(DayE)) < 0)
            {
                int n1 = 0, n2 = 0, n3 = 0, n4 = 0, n5 = 0, n6 = 0;
                // Only the first matching row per date is read; further rows with the same date do
                // not count.
                DataRow[] dr = dt_reserve.Select("Date ='" + cd + "'");
                if (dr.Length > 0)
                {
                    n1 = fnc.cint(dr[0]["نسبت 1"].ToString());
                    n2 = fnc.cint(dr[0]["نسبت 2"].ToString());
                    n3 = fnc.cint(dr[0]["نسبت 3"].ToString());
                    n4 = fnc.cint(dr[0]["نسبت 4"].ToString());
                    n5 = fnc.cint(dr[0]["نسبت 5"].ToString());
                    n6 = fnc.cint(dr[0]["نسبت 6"].ToString());
                }


                // The guest counts are added onto the counts from the first table, so each meal
                // total for a day covers both sources.
                if (manual_reserve_only == 0)
                {
                    dr = dt_reserve_mh.Select("Date ='" + cd + "'");
                    if (dr.Length > 0)
                    {
                        n1 += fnc.cint(dr[0]["نسبت 1"].ToString());
                        n2 += fnc.cint(dr[0]["نسبت 2"].ToString());
                        n3 += fnc.cint(dr[0]["نسبت 3"].ToString());
                        n4 += fnc.cint(dr[0]["نسبت 4"].ToString());
                        n5 += fnc.cint(dr[0]["نسبت 5"].ToString());
                        n6 += fnc.cint(dr[0]["نسبت 6"].ToString());
                    }
                }



                // Rows.Add fills columns by position, so n1..n6 land in the first six meal
                // columns. With fewer than six meals, the call throws because it gets more values
                // than there are columns.
                DataRow row_data_r = dt.Rows.Add(cd, cd, n1.ToString(), n2.ToString(), n3.ToString(), n4.ToString(), n5.ToString(), n6.ToString());

                // These running totals over the whole range decide which meal columns the header
                // table shows.
                ss1 += n1;
                ss2 += n2;
                ss3 += n3;
                ss4 += n4;
                ss5 += n5;
                ss6 += n6;

                cd = fnc.NextDay(cd);
            }

            DataTable dtz = new DataTable();
            dtz.Columns.Add("l");
            dtz.Columns.Add("s");
            dtz.Columns.Add("i");
            dtz.Columns.Add("id");

            // The header row lists field key l, caption s, and the i and id values; the first
            // entry is the p column.
            DataRow rowz_data_r = dtz.NewRow(); rowz_data_r["l"] = "p"; rowz_data_r["s"] = "جمع"; rowz_data_r["i"] = "0"; rowz_data_r["id"] = "text"; dtz.Rows.Add(rowz_data_r);

            for (int i = 0; i < cls_food_meal.dt_food_meal.Rows.Count; i++)
            {
                string t = cls_food_meal.dt_food_meal.Rows[i]["title"].ToString();
                bool show = true;
                // Six specific titles are each tied to one running total, and a column whose total
                // is zero is hidden. Titles outside this list always show.
                if (t == "صبحانه")
                    show = ss1 != 0;
                else if (t == "شیفت کاری 1")
                    show = ss2 != 0;
                else if (t == "شیفت کاری 2")
                    show = ss3 != 0;
                else if (t == "شیفت شب")
                    show = ss4 != 0;
                else if (t == "شیفت کاری 3")
                    show = ss5 != 0;
                else if (t == "وعده چهارم")
                    show = ss6 != 0;

                if (show)
                {
                    rowz_data_r = dtz.NewRow(); rowz_data_r["l"] = "m_" + t; rowz_data_r["s"] = cls_food_meal.dt_food_meal.Rows[i]["title"].ToString(); rowz_data_r["i"] = "0"; rowz_data_r["id"] = "text"; dtz.Rows.Add(rowz_data_r);
                }
            }


            dt_reserve.Dispose();


            ss[0] = "";
            ss[1] = fnc.JsonTable(dtz, "data");
            // The ref overload writes the per-day rows into slot 2.
            fnc.JsonTable(ref ss[2], dt, "data");

            return ss;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_personel(string prow, int by_mihman, string date, int manual_reserve_only)
        {

            MSSQL MSC = new MSSQL();

            DataTable dt = new DataTable();
            dt.Columns.Add("l");
            dt.Columns.Add("s");
            dt.Columns.Add("i");
            dt.Columns.Add("id");
            DataRow row_data_r;

            // Each header entry maps a field of _data_report_personel (l) to its caption (s).
            row_data_r = dt.NewRow(); row_data_r["l"] = "personal_code"; row_data_r["s"] = "کد پرسنلی"; row_data_r["i"] = "0"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "name"; row_data_r["s"] = "نام و نام خانوادگی"; row_data_r["i"] = "1"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "rade_shoghli"; row_data_r["s"] = "رسته شغلی"; row_data_r["i"] = "2"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "cast"; row_data_r["s"] = "عنوان شغل"; row_data_r["i"] = "0"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "reserve_tag"; row_data_r["s"] = "رزرو"; row_data_r["i"] = "2"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "reject_tag"; row_data_r["s"] = "علی البدل"; row_data_r["i"] = "0"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "not_reserve_tag"; row_data_r["s"] = "عدم رزرو"; row_data_r["i"] = "0"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "change_meal_tag"; row_data_r["s"] = "تغییر وعده"; row_data_r["i"] = "2"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);
            row_data_r = dt.NewRow(); row_data_r["l"] = "remain"; row_data_r["s"] = "مانده"; row_data_r["i"] = "2"; row_data_r["id"] = "text"; dt.Rows.Add(row_data_r);

            string pr = "";
            DataTable dt_personel = new DataTable();
            // When manual_reserve_only is 0, rows are limited to p_id 95.
            if (manual_reserve_only == 0)
                pr = " AND p_id = 95";

            // A non-empty prow is quoted and turned into a p_id filter; an empty one adds no
            // filter.
            if (prow != "")
                prow = "AND p_id = '" + (prow ?? "").Replace("'", "''") + "'";
            else
                prow = "";

            date = (date ?? "").Replace("'", "''");

            string cnd = "";
            // The guest option adds a nonzero mid test; its date test matches the main date
            // filter.
            if (by_mihman == 1)
                cnd = " AND mid <> 0 AND Date = '" + date + "'";

            dt_personel = MSC.Select("SELECT * FROM _data_report_personel WHERE 1 = 1 " + prow + " AND Date = '" + date + "'" + pr + " " + cnd);
            MSC.Disconnect();

            dt_personel.DefaultView.Sort = "name";
            // Sorting by name and then calling ToTable(true) gives name order with duplicate rows
            // removed.
            dt_personel = dt_personel.DefaultView.ToTable(true);

            // The header JSON is built first. The ref overload then works the personnel rows into
            // the same returned string.
            string json = fnc.JsonTable(dt, "data");
            fnc.JsonTable(ref json, dt_personel, "data");
            return json;

        }
    }
}
