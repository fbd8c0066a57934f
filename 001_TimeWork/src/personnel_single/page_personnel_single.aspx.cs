/*
 * Serves the personnel_single page: page load checks access for the page's path, and
 * script-callable methods read and update a personnel_single record. setPersonnelSingle rejects an
 * end date before the start, reads the person's location, asks PersonelRepeated whether another
 * active record under that location overlaps the new range, and only then updates. Text values go
 * into SQL through sqlText.
 */
namespace TimeWork.personnel_single
{
    using System;
    using System.Data;
    using System.Web.Services;
    using System.Web.UI;

    public partial class page_personnel_single : Page
    {
        protected void Page_Load(object sender, EventArgs e)
    {
            Permission.check("page[" + this.AppRelativeVirtualPath + "]");
    }

        [WebMethod(EnableSession = true)]
        public static string[] getPersonnelSingle(int id)
        {
            string[] resultArray = new string[2];
            DataTable dt = db_main().dataBinder("SELECT * FROM [dbo].[personnel_single] where personnel_single_guid=" + id.ToString());
            return resultArray;
        }

        [WebMethod(EnableSession = true)]
        public static string[] setPersonnelSingle(string personnel_guid, string sdate, string edate, string enable, string location_guid, string detail)
        {
            string[] resultArray = new string[2];
            // The sign of similar is read as an order here: a negative result for edate against
            // sdate stops with code "1001" in slot 1.
            if (edate.similar(sdate) < 0)
            {
                resultArray[1] = "1001";
                return resultArray;
            }
            var dbm = db_main();
            // An empty location falls back to "1000001", which PersonelRepeated uses as the prefix
            // itself, skipping the location lookup.
            if (location_guid == "") location_guid = "1000001";
            var dt = dbm.dataBinder("SELECT * FROM [dbo].[personnel] where personnel_guid='" + sqlText(personnel_guid) + "'");
            // Takes personnel_location_guid from the first personnel row, so the person must
            // exist; checkselfDate false prefix-matches prow and leaves out this person's own
            // records.
            var dataValid = PersonelRepeated(location_guid, personnel_guid, dt.Rows[0]["personnel_location_guid"].Trim(), edate: edate, sdate: sdate, checkselfDate: false);
            if (!dataValid.isNullOrEmpty())
            {
                resultArray[1] = dataValid;
                return resultArray;
            }
            var i = dbm.intRunner("UPDATE [dbo].[personnel_single] SET sdate='" + sqlText(sdate) + "',edate='" + sqlText(edate) + "',detail=N'" + sqlText(detail) + "',enable='" + sqlText(enable) + "' where personnel_guid='" + sqlText(personnel_guid) + "'");
            resultArray[1] = "1044824";
            return resultArray;
        }
/// <summary>
/// Returns an empty string when nothing overlaps, else a message naming the clashing record. A row
/// clashes when the new edate is not before its sdate and the new sdate is not after its edate: a
/// new range 10–20 clashes with a row 15–30, but not with 21–30.
/// </summary>
public static string PersonelRepeated(string location_guid, string personnel_location_guid, string prow, string edate, string sdate, bool checkselfDate = true)
        {
            var dbm = db_main();
            string location_prow = "1000001";
            if (location_guid != "1000001")
            {
                location_prow = dbm.dataBinder("SELECT [prow] FROM [dbo].[location] where location_guid='" + sqlText(location_guid) + "'").Rows[0]["prow"].Trim();
            }
            DataTable dt;
            if (checkselfDate)
            {
                dt = dbm.dataBinder("SELECT [personnel_single_guid],[sdate],[edate],[personnel_location_guid] FROM [dbo].[personnel_single] " +
                    " where disable=0 and location_guid like '" + sqlText(location_prow) + "%' and prow like '" + sqlText(prow) + "'");
            }
            else
            {
                dt = dbm.dataBinder("SELECT [personnel_single_guid],[sdate],[edate],[personnel_location_guid] FROM [dbo].[personnel_single] " +
                    " where disable=0 and location_guid like '" + sqlText(location_prow) + "%' and prow like '" + sqlText(prow) + "%' and personnel_guid<>'" + sqlText(personnel_location_guid) + "'");
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                string sdate_row = dr["sdate"].Trim();
                string edate_row = dr["edate"].Trim();
                bool in_between_sdate = (sdate.similar(edate_row) <= 0);
                if ((edate.similar(sdate_row) >= 0) && in_between_sdate)
                {
                    return "سابقه ورود با تاریخ :" + dr["personnel_location_guid"].Trim() + " برای شخص انتخاب شده موجود می باشد";
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; null stays
        /// null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

}
