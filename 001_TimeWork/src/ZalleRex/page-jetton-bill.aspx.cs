/*
 * Redirects direct page visits to sign.aspx and exposes two static, session-enabled web methods
 * that return string arrays to client script. In both methods a prow of 0 falls back to the
 * current session person. loading fills slot 2 with the year text from VazifeClass and slot 3 with
 * a number read from a stored procedure. search checks a date range and builds a column model. It
 * then returns JSON for the detail rows together with two totals taken from a second procedure.
 */
using System;

using TimeWork;
namespace ZalleRex
{
    public partial class page_jetton_bill : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("sign.aspx");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(int prow)
        {
            // Slots 0 and 1 stay empty, slot 2 holds the year text and slot 3 the parsed number.
            string[] result = new string[4];
            result[0] = "";
            result[1] = "";
            result[2] = VazifeClass.Vazife_Year();

            long filter_tree = 0;
            if (prow == 0) prow = Convert.ToInt32(server.get_cur_person_id());
            // Only the first cell of the first row is read. If it does not parse as a long,
            // filter_tree stays 0 and slot 3 becomes "0".
            long.TryParse(new MSSQL().Select("exec jonet_info " + prow).Rows[0][0].ToString(), out filter_tree);
            result[3] = filter_tree.ToString("0");
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(int prow, string sdate, string edate)
        {
            // The layout is: slot 0 is "1" or an error message, slots 1 and 2 are the totals, slot
            // 4 is the JSON, and slot 3 is never set.
            string[] result = new string[5];
            if (prow == 0) prow = Convert.ToInt32(server.get_cur_person_id());
            // Empty dates default to the first and last day of the year from FarvardinDate.
            if (sdate == "") sdate = FarvardinDate.miladi_1_first_year();
            if (edate == "") edate = FarvardinDate.miladi_1_last_year();
            // When the start date is later than the end date, only slot 0 is filled and the other
            // slots stay null.
            if (PersianDate.date1_greaterthan_date2(sdate, edate) == 1)
            {
                result[0] = "تاریخ (ازتاریخ) نباید بزرگتر از تاریخ (تاتاریخ) باشد";
                return result;
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            // Each row of dt describes one display column: its id, the source field in dt2, a
            // title, a type and a number format. GenerateJsonByModel pairs this model with the
            // data rows.
            foreach (string c in new[] { "id", "field", "title", "type", "format" }) dt.Columns.Add(c);
            System.Data.DataRowCollection Records = dt.Rows;
            object[] obj;

            obj = new object[] { "colum0", "masol", "طرف حساب", "string", "" };
            System.Data.DataRow row0 = Records.Add(obj);
            obj = new object[] { "colum1", "smasol", "شماره ", "string", "" };
            System.Data.DataRow row1 = Records.Add(obj);
            obj = new object[] { "colum2", "ddmmasol", "موقع", "string", "" };
            System.Data.DataRow row2 = Records.Add(obj);
            obj = new object[] { "colum3", "bes", "بد", "long", "#,0" };
            System.Data.DataRow row3 = Records.Add(obj);
            obj = new object[] { "colum4", "bed", "بس", "long", "#,0" };
            System.Data.DataRow row4 = Records.Add(obj);
            obj = new object[] { "colum5", "mandH", "مانده", "long", "#,0" };
            System.Data.DataRow row5 = Records.Add(obj);
            obj = new object[] { "colum6", "tozih", "توضیحات", "string", "" };
            System.Data.DataRow row6 = Records.Add(obj);

            MSSQL msSQL = new MSSQL();
            // Single quotes in the dates are doubled inside the literals, while the int prow is
            // appended directly.
            System.Data.DataTable dt2 = msSQL.Select("exec sepas.amalkard ..tafzili_jonet2 " + prow + ", '" + sdate.Replace("'", "''") + "', '" + edate.Replace("'", "''") + "' ");

            result[0] = "1";
            result[4] = System_2.GenerateJsonByModel(dt, dt2);

            dt2 = msSQL.Select("exec sepas.amalkard ..mande_jonet2 '" + sdate.Replace("'", "''") + "', '" + edate.Replace("'", "''") + "', " + prow);
            // Empty totals become "0" so the client always receives numeric text. The code expects
            // the procedure to return at least one row.
            if (dt2.Rows[0]["bed"].ToString() == "") dt2.Rows[0]["bed"] = "0";
            if (dt2.Rows[0]["bes"].ToString() == "") dt2.Rows[0]["bes"] = "0";
            result[1] = dt2.Rows[0]["bed"].ToString();
            result[2] = dt2.Rows[0]["bes"].ToString();
            dt2.Dispose();
            return result;
        }

    }
}
