/*
 * Serves a page listing leave increase and decrease entries, with three session-enabled page
 * methods the client calls. load returns the group name and code for the current user, and search
 * turns a "field:value" filter string into a SQL query over TB_PayPropAdd, joined to person and
 * property data. search returns a column header table and the result rows as JSON strings. delete
 * removes a single TB_PayPropAdd row by UID. Each web method first checks user.signed_in and
 * returns a fixed reply when it is false.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
    public class page_leave_incdec_list : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Builds a filter expression from the page's app-relative path, for example "page_name
            // = '~/page.aspx'", and hands it to the location check.
            Class_checkLocation.check_page_load("page_name = '" + this.AppRelativeVirtualPath + "'");
        }

        /// <summary>
        /// Doubles each single quote before a value is spliced into SQL text, so O'Neil becomes
        /// O''Neil. A null input is returned as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // If the user is not signed in, all three slots stay null.
            if (!user.signed_in) return new string[3];
            string[] myResult = new string[3];
            myResult[0] = FnString.GST("-1");
            string grp_name, grp_code;
            FnPayrolMenu.Check_Grp_Name(out grp_name, out grp_code, out int indexer);
            myResult[1] = grp_name;
            myResult[2] = grp_code;
            return myResult;
        }
        [WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            // The signed-out reply has "-1" first and empty strings in the other twelve slots.
            if (!user.signed_in) return new string[13] { "-1", "", "", "", "", "", "", "", "", "", "", "", "" };
            string Cr = "", Hp = "", Gp = "";
            // The first two outputs of Check_Grp_Name become the default Cr and Hp filters, and
            // parsed "cr" and "hp" pairs override them.
            FnPayrolMenu.Check_Grp_Name(out Cr, out Hp, out int indexer);
            string Kind = "";
            if (!string.IsNullOrEmpty(data))
            {
                if (!string.IsNullOrEmpty(data) && (data != "~~"))
                {
                    string[] data_split = data.Split(',');
                    for (int i = 0; i < data_split.Length; i++)
                    {
                        // Spaces are removed from the field name only. The value after the colon
                        // is kept as written, and unknown fields are ignored.
                        string field = data_split[i].Split(':')[0].Replace(" ", "");
                        string value = data_split[i].Split(':')[1];

                        switch (field)
                        {
                            case "grp":
                                 Gp = value;
                                break;
                            case "cr":
                                 Cr = value;
                                break;
                            case "hp":
                                 Hp = value;
                                break;
                            case "kind":
                                 Kind = value;
                                break;
                        }
                    }
                }
            }

            string[] myResult = new string[13];
            myResult[0] = "-1";
            if (string.IsNullOrEmpty(Kind))
            {
                // With no "kind" pair, the leave access kind is used as the PropAddType filter.
                Kind = user.access_kind.leave.ToString();
            }
            if (!string.IsNullOrEmpty(Gp))
            {
                // The group filter becomes an extra AND clause; for "grp:5" it is " AND
                // TBPersonalInfo.PrsGrpID = '5'". With no group it stays empty and adds nothing to
                // the query.
                Gp = " AND TBPersonalInfo.PrsGrpID = '" + sql_text(Gp) + "'";
            }

            if (!FnPayrol.check_filter(Cr, Hp,out string check_message))
            {
                myResult[1] = check_message;
                return myResult;
            }
            MSSQL mssql = new MSSQL();
            string[] a = new string[12];
            a[0] = "SELECT    ";
            // Rows are numbered newest DayDate first, copied into #Temp, then read back in RowNO
            // order before the temp table is dropped.
            a[1] = " ROW_NUMBER() OVER (ORDER BY DayDate desc) AS RowNO, TB_PayPropAdd.PrsUID, TBPersonalInfo.PrsPersonalCode ";
            a[2] = " ,TB_PayPropAdd.PrpUID, TB_PayPropAdd.UID ,CONVERT(VARCHAR(10),DayDate ) as FieldDate, ";
            a[3] = " TBPersonalInfo.PrsFirstname,TBPersonalInfo.PrsLastname,IsNull(TBPersonalInfo.PrsLastname,'')+ ' ' + IsNull(TBPersonalInfo.PrsFirstname,'') as FullName,TB_PayProp.PrpTitle,TB_PayPropAdd.Title ";
            a[4] = " INTO #Temp ";
            a[5] = " FROM TB_PayPropAdd ";
            a[6] = " INNER JOIN TBPersonalInfo on TBPersonalInfo.PrsUID = TB_PayPropAdd.PrsUID  ";
            a[7] = " INNER JOIN TB_PayProp on TB_PayProp.PrpUID = TB_PayPropAdd.PrpUID ";
            a[8] = " WHERE TB_PayPropAdd.PropAddType = '" + sql_text(Kind) + "' ";
            a[9] = Gp;
            a[10] = " AND TBPersonalInfo.PrsHpID = '" + sql_text(Hp) + "' ";
            a[11] = " AND TBPersonalInfo.PrsCrID = '" + sql_text(Cr) + "' SELECT * FROM #Temp ORDER BY RowNO DROP TABLE #Temp";

            DataTable tbsearch;
            tbsearch = mssql.Select(string.Concat(a));

            DataTable tbheader = FnTromePayroll.alsptbl();
            // Each header row gives the result column name, its display caption, a type label and
            // "0".
            tbheader.Rows.Add("RowNo", "شماره", "int", "0");
            tbheader.Rows.Add("PrsPersonalCode", "کد", "string", "0");
            tbheader.Rows.Add("FullName", "نام و نام خانوادگی", "string", "0");
            tbheader.Rows.Add("PrpTitle", "آیتم", "int", "0");
            tbheader.Rows.Add("FieldDate", "روز", "string", "0");
            tbheader.Rows.Add("Title", "مأخذ", "date", "0");

            FnDatatable.TableToJsonString(ref myResult[1], tbheader, "header");
            // The reply holds "-1" in slot 0, the header JSON in slot 1 and the row JSON in slot
            // 2. Slots 3 to 12 stay null.
            FnDatatable.TableToJsonString(ref myResult[2], tbsearch, "");
            return myResult;
        }
        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            // A signed-out caller gets the same message as an empty code.
            if (!user.signed_in) return FnString.GST("کد ردیف  مشخص نیست");
           MSSQL mSSQL = new MSSQL();
            if (code == "")
            {
                return FnString.GST("کد ردیف  مشخص نیست");
            }

            // Deletes every TB_PayPropAdd row whose UID matches the quoted code. The success
            // message follows whatever count comes back.
            int del = new MSSQL().DoCommand("Delete From TB_PayPropAdd Where UID ='" + sql_text(code) + "'");
            return FnString.GST("عملیات با موفقیت انجام شد");
        }


    }
}
