/*
 * Builds a per-day count of cafeines_orders rows with value -1 for one chosen person over a
 * validated date range, together with the summed charge, and returns it as JSON strings in fixed
 * slots of a string array. Column definitions and SQL subqueries are built in the same loop, so
 * day columns ds200, ds201, ... line up by alias. The result rows are then summed into one totals
 * row, and the charge column is reformatted along the way.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_report_reserve_person_month : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page:" + this.AppRelativeVirtualPath + ";");
        }

        /// <summary>
        /// Returns a 15-slot array with only slots 3 and 4 filled; slots 0 to 2 are empty strings.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] retrunStr = new string[15];
            retrunStr[0] = "";
            retrunStr[1] = "";
            retrunStr[2] = "";
            retrunStr[3] = function.PLcafeines_order_status_arr();
            retrunStr[4] = function.xjs_div_searchbtn_search_hide_show("search");
            return retrunStr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string prow, string range, string food_meal_id)
        {
            string[] retrunStr = new string[15];
            string errr = "";
            string sdate = "";
            string edate = "";
            string hdate = "";

            errr = fnc.check_valid_date_range(range, out sdate, out edate, out hdate);

            if (errr != "")
            {
                retrunStr[1] = errr;
                return retrunStr;
            }

            if (prow == "")
            {
                retrunStr[2] = "پرسنل گزارش را انتخاب کنید";
                return retrunStr;
            }
            // "*" means no meal condition; any other value is quoted with single quotes doubled.
            if (food_meal_id != "*")
            {
                food_meal_id = " and food_meal_id = '" + (food_meal_id ?? "").Replace("'", "''") + "'";
            }
            else
            {
                food_meal_id = "";
            }
            DataTable fds = mycls.data_file_ds();
            fds.Rows.Add(new object[] { "code", "کد", "50", "center" });
            fds.Rows.Add(new object[] { "name", "نام", "200", "center" });
            MSSQL sqlc = new MSSQL();
            String day_count_columns = "";
            String date1 = sdate;
            long ct = 0;
            int cafeiness_num = 200;
            // Inclusive of both sdate and edate. Each day adds a subquery aliased ds200 onward and
            // a 35-wide column headed by the two characters at index 8 of the date.
            while (date1 != fnc.NextDay(edate))
            {

                day_count_columns += ",(select count(row_id) from cafeines_orders" +
                    " where date='" + date1 + "' and value=-1 " + food_meal_id + ") as ds" + cafeiness_num + " ";
                fds.Rows.Add(new object[] { "ds" + cafeiness_num, date1.Substring(8, 2), "35", "center", "ds" });
                cafeiness_num++;
                date1 = fnc.NextDay(date1);
            }
            // A three-day range ends at ds202, so this is 202, and the totals array is indexed by
            // alias minus 200 (0 to 2).
            cafeiness_num = cafeiness_num - 1;
            int[] cafeines_total = new int[cafeiness_num];

            day_count_columns += ",(select count(row_id) from cafeines_orders where date>='" + sdate + "' and date<='" + edate + "' and value=-1 " + food_meal_id + ") as total";
            fds.Rows.Add(new object[] { "total", "تعداد رزرو", "60", "center" });
            fds.Rows.Add(new object[] { "sc", "مبلغ", "100", "center" });

            // Unlike the value 1 report, the person row is selected directly, so it is returned
            // even with no orders in the range; its sc sum is then null. The charge sum is cast to
            // nvarchar(20) and parsed below.
            string sql_rpt_tafzily = "select *" + day_count_columns + ",(select cast(sum(o.charge) as nvarchar(20)) from cafeines_orders o" +
                " where o.date>='" + sdate + "' and o.date<='" + edate + "' and o.value=-1" + food_meal_id + ") sc from cafeines_persons where row_id='" + (prow ?? "").Replace("'", "''") + "'";


            DataTable rpt_tafzily = sqlc.Select(sql_rpt_tafzily);
            int cafeines_total2 = 0;

            DataTable rpt_person = new DataTable();
            int ij = 0;
            while (ij < fds.Rows.Count)
            {
                rpt_person.Columns.Add(fds.Rows[ij]["dataname"].ToString());
                ij++;
            }

            DataRow rpt_d = rpt_person.Rows.Add();
            int i = 0;
            long chargex = 0;
            while (i < rpt_tafzily.Rows.Count)
            {
                int ay2 = 200;
                while (ay2 <= cafeiness_num)
                {
                    if (rpt_tafzily.Rows[i]["ds" + ay2].ToString() != "")
                    {
                        cafeines_total[ay2 - 200] += fnc.cint(rpt_tafzily.Rows[i]["ds" + ay2].ToString());
                       
                    }
                    ay2++;
                }
                cafeines_total2 += fnc.cint(rpt_tafzily.Rows[i]["total"].ToString());
                // A sum that parses as a long is added to the grand total and shown with thousands
                // separators, so 1234567 becomes 1,234,567. An empty or unparsable value, such as
                // text with a decimal point, shows as "*" and adds nothing.
                if (rpt_tafzily.Rows[i]["sc"].ToString() != "" && long.TryParse(rpt_tafzily.Rows[i]["sc"].ToString(), out chargex))
                {
                    ct += chargex;
                    rpt_tafzily.Rows[i]["sc"] = chargex.ToString("#,0");
                }
                else
                {
                    rpt_tafzily.Rows[i]["sc"] = "*";
                }
                i++;
            }


            // The single totals row gets a label in name, each day's sum, the overall count and
            // the formatted charge total.
            rpt_person.Rows[0]["name"] = "جمع کل";
            int imeal = 200;
            while (imeal <= cafeiness_num)
            {
                rpt_person.Rows[0]["ds" + imeal] = cafeines_total[imeal - 200];
                imeal++;
            }
            rpt_person.Rows[0]["total"] = cafeines_total2;
            rpt_person.Rows[0]["sc"] = ct.ToString("#,0");
            
            
           
            // Slot 4 holds the column definitions, 5 the detail rows, 6 the totals row and 7 the
            // date-range label; the detail table is disposed only after it has been serialized.
            retrunStr[3] = "1";
            retrunStr[4] = fnc.JsonTable(fds, "tbl_rpt");
            fnc.JsonTable(ref retrunStr[5], rpt_tafzily, "tbl_rpt");
            fnc.JsonTable(ref retrunStr[6], rpt_person, "tbl_rpt_total");
            retrunStr[7] = "از تاریخ " + sdate + " تا " + edate;
            rpt_tafzily.Dispose();
            return retrunStr;
        }

    }
}
