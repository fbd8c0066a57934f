/*
 * Builds the pay-factor editing table for one employee, as a page method that client script calls
 * with the employee code. It reads the employee row, every factor tied to the employee's group
 * keys, and a smaller set of factors filtered to two fixed titles that supplies prefilled values.
 * Each factor becomes one HTML table row in strHeader, and the distinct factors are gathered into
 * a second table that goes back as JSON in the first slot of the result.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_performance : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Five slots are returned but only slots 0 and 1 are filled below, so slots 2 to 4
            // reach the caller as empty strings.
            string[] arrStr = new string[5];
            arrStr[0] = "";
            arrStr[1] = "";
            arrStr[2] = "";
            arrStr[3] = "";
            arrStr[4] = "";

            MSSQL msSq = new MSSQL();
            // The else branch below reads the first row of this result, so code must match an
            // employee.
            DataTable dt = msSq.Select("SELECT * FROM tblpersonal WHERE code='" + code + "'");

            // The group keys come from the employee's own row and are split on commas by
            // dbo.Split, so one employee can match factors from several sub-subgroups.
            DataTable dtPersonel = msSq.Select("SELECT tblhoghogh_factor.* FROM tblpersonal_sub_subgroups_rel INNER JOIN tblhoghogh_factor ON tblpersonal_sub_subgroups_rel.id_factor=tblhoghogh_factor.id WHERE tblpersonal_sub_subgroups_rel.code_sub_subgroup IN (SELECT Value FROM  dbo.Split(','," + Environment.NewLine +
             "(SELECT CONCAT(dbo.tblpersonal.code_sub_group,dbo.tblpersonal.code_sub_subgroup,'>>',dbo.tblpersonal.code_subgroup,dbo.tblpersonal.code_sub_subgroup) AS sg FROM dbo.tblpersonal where dbo.tblpersonal.code='" + code + "')))");

            //تدوین فاکتورهای گروه حقوقی
            DataTable dtHoghogh = msSq.Select("SELECT tblhoghogh_factor.* FROM tblpersonal_sub_subgroups_rel INNER JOIN tblhoghogh_factor ON tblpersonal_sub_subgroups_rel.id_factor=tblhoghogh_factor.id WHERE tblpersonal_sub_subgroups_rel.code_sub_subgroup IN (SELECT Value FROM  dbo.Split(','," + Environment.NewLine +
              "(SELECT CONCAT(dbo.tblpersonal.code_sub_group,dbo.tblpersonal.code_sub_subgroup,'>>',dbo.tblpersonal.code_subgroup,dbo.tblpersonal.code_sub_subgroup) AS sg FROM dbo.tblpersonal where dbo.tblpersonal.code_sub_subgroup IS NOT NULL AND dbo.tblpersonal.code_sub_subgroup<>'' AND dbo.tblpersonal.code='" + code + "'))) AND tblhoghogh_factor.title in (N'حقوق ماهانه',N'مزایای ماهانه')");
            string strHeader = "";

            DataTable dtPersonels = new DataTable();
            DataColumn dcID = dtPersonels.Columns.Add("id");
            DataColumn dcTitle = dtPersonels.Columns.Add("title");

            // Row id "0" is a fixed heading entry, so the JSON factor list always has at least one
            // row.
            DataRow rwPersonels = dtPersonels.Rows.Add(new object[] { "0", "عنوان فاکتور" });

            for (int l = 0; l < dtPersonel.Rows.Count; l++)
            {
                string id = dtPersonel.Rows[l]["id"].ToString();
                string masterData2 = dtPersonel.Rows[l]["htm"].ToString();
                string masterData6 = dtPersonel.Rows[l]["where"].ToString();
                string masterData5 = dtPersonel.Rows[l]["field"].ToString();
                string masterData3 = dtPersonel.Rows[l]["css"].ToString();
                string masterData4 = dtPersonel.Rows[l]["tot"].ToString();
                string masterData1 = dtPersonel.Rows[l]["title_factor"].ToString();
                string masterData = dtPersonel.Rows[l]["id_factor"].ToString();

                string strOnclick = "onclick='" + masterData5 + "(this);'";
                strHeader = strHeader + "<tr data-idmaster='" + masterData + "'>";
                strHeader = strHeader + "<th class='col-xs-12'>";
                strHeader = strHeader + "<span " + strOnclick + " data-cssmaster='" + masterData3 + "'>";
                string strData = masterData3 + "," + masterData5 + "," + masterData1 + ":" + masterData4 + "'";
                strHeader = strHeader + "</span><label data-field='" + strData + " data-tbl='" + masterData3 + "' data-totmaster='" + masterData5 + "' title='" + masterData1 + ":" + masterData4 + "'>";
                strHeader = strHeader + "</label></th>";

                // With htm equal to "1", the text box is prefilled from the lookup row whose id
                // equals this factor's where value, for example where 7 picks id=7; if no row
                // matches, it shows 0.
                if (masterData2 == "1")
                {
                    DataRow[] drHoghogh = dtHoghogh.Select("id=" + masterData6);
                    string strValue = "0";
                    if (drHoghogh.Length != 0)
                    {
                        strValue = drHoghogh[0]["value"].ToString();
                    }
                    strHeader = strHeader + "<td><input type='text' value='" + strValue + "' />";
                    strHeader = strHeader + "<input type='hidden' data-personelcode='" + id + "' />";
                }
                else
                {
                    strHeader = strHeader + "<td><input type='text' value='0' />";
                    // When today's Shamsi date lies within the contract dates and contract_type is
                    // "3", the hidden input is rendered disabled.
                    if (fnc.date_in_range(dt.Rows[0]["date_start"].ToString(), dt.Rows[0]["date_end"].ToString(), fnc.date_shamsi())
                        && dt.Rows[0]["contract_type"].ToString() == "3")
                    {
                        strHeader = strHeader + "<input type='hidden' data-personelcode='" + id + "' disabled='disabled' />";
                    }
                    else
                    {
                        strHeader = strHeader + "<input type='hidden' data-personelcode='" + id + "' />";
                    }
                }
                strHeader = strHeader + "</td></tr>";

                // Several rows can share an id_factor, so each distinct id is added once and later
                // rows with the same id are skipped.
                if (dtPersonels.Select("id='" + masterData + "'").Length == 0)
                {
                    dtPersonels.Rows.Add(new object[] { masterData, masterData1 });
                }
            }

            // Slot 0 carries the distinct factors under the name factors, and slot 1 carries the
            // HTML rows.
            arrStr[0] = fnc.JsonTable(dtPersonels, "factors");
            arrStr[1] = strHeader;
            return arrStr;

        }
    }
}
