/*
 * Backs a guest-room request page whose direct visits redirect to sign.aspx; the work is done by
 * two static web methods. load builds an HTML listing of every eitaa_orofal row, each with five
 * sound values taken from eitaa_sound for the given code. save parses key/value pairs and
 * validates the mobile number, then checks for a duplicate or for an existing request. It sends an
 * SMS summary and, only if that succeeds, writes an HTML body to other_rooyakardha and replaces
 * the eitaa_sound row with data_food_meal. It returns "1" on success and a message string
 * otherwise.
 */
using System;
using System.Web;

using TimeWork;
namespace ZalleRex
{
    public partial class page_mihman_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("sign.aspx");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] result = new string[3];
            // Slot 0 holds fixed marker text and slot 2 is never set.
            result[0] = "meloooooon";

            MSSQL msSQL = new MSSQL();
            // All sound rows for the code are loaded once and then filtered in memory for each
            // eitaa_orofal row.
            System.Data.DataTable dt4_sound = msSQL.Select("select * from eitaa_sound where code=" + code);
            System.Data.DataTable dt_orofal = msSQL.Select("select * from eitaa_orofal order by onvan2");
            String _onvan = "";
            for (int kk = 0; kk < dt_orofal.Rows.Count; kk++)
            {
                _onvan += "" + dt_orofal.Rows[kk]["radif_i"] + " - ";
                _onvan += "" + dt_orofal.Rows[kk]["onvan"] + "<br>";
                // The radif_i value is inserted unquoted into the DataTable filter expression.
                System.Data.DataRow[] dr_sound = dt4_sound.Select("radif_ii=" + dt_orofal.Rows[kk]["radif_i"]);
                // ii takes the values 0, 4, 8, 12 and 16, which read columns sound0 through
                // sound16. Only the first matching row is used, and a row with no match gets
                // dotted placeholders.
                for (int ii = 0; ii <= 16; ii += 4)
                {
                    if (dr_sound.Length > 0)
                    {
                        _onvan += " .. " + ii + " (" + dr_sound[0]["sound" + ii] + ")";
                    }
                    else
                    {
                        _onvan += " .. " + ii + " .......... ";
                    }
                }
                _onvan += " <br> ";
            }

            result[1] = _onvan;
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string data, string data_food_meal)
        {
            string mobile = "";
            string about = "";
            string desc = "";
            string result = "";

            // data is a JSON array of pairs: str1 names the field and str2 carries its value.
            wfnc.array_struct[] dt = (wfnc.array_struct[])Newtonsoft.Json.JsonConvert.DeserializeObject(data, typeof(wfnc.array_struct[]));
            for (int i = 0; i < dt.Length; i++)
            {
                string str2 = dt[i].str2;
                switch (dt[i].str1)
                {
                    case "mobile":
                        // The value first passes isnumeric with bounds 10 and 12, then again with
                        // bounds 11 and 11 after fa_to_en converts the digits. mobile keeps the
                        // text as it was before conversion. A value that fails the first check
                        // leaves mobile as "".
                        if (wfnc.isnumeric(str2, false, false, false, false, false, 10, 12))
                        { mobile = str2; str2 = fnc.fa_to_en(str2); if (wfnc.isnumeric(str2, false, false, false, false, false, 11, 11) == false) return "قالب تلفن همراه نامعتبر است یک نمونه درست: 09122222222"; }
                        else str2 = "";
                        break;
                    case "about": about = str2; break;
                    case "desc": desc = str2; break;
                    default:
                        if (str2 == "") str2 = "0";
                        break;
                }
            }

            MSSQL msSQL = new MSSQL();
            System.Data.DataTable dt2;
            // A code of 0 marks a new request, which is rejected if the same mobile is already
            // registered. Any other code must match an existing mihman-otagh row.
            if (code == 0)
            {
                dt2 = msSQL.Select("select code from other_rooyakardha where type_gozaresh='mihman-otagh' and #onvan# = '" + mobile + "'");
                if (dt2.Rows.Count > 0) return "⚠ درخواست مهمان اتاقی با موبایل یاد شده قبلا ثبت شده است";
            }
            else
            {
                System.Data.DataTable dt3 = msSQL.Select(" select code from other_rooyakardha where type_gozaresh='mihman-otagh' and code='" + code + "'");
                if (dt3.Rows.Count == 0) return "شماره درخواست مهمان اتاقی پیدا نشد ❌";
            }

            result = "";
            result += "متن پیامک " + (code == 0 ? "ثبت" : "ویرایش") + " درخواست مهمان اتاقی تحت وب";
            result += "<br>تاریخ: " + fnc.date_shamsi();
            result += "<br>موبایل: " + mobile;
            result += "<br>توضیحات: " + about;
            result += "<br>گزارش: " + desc;

            // The SMS is sent before any database write. A non-zero status returns
            // alert.status_text and nothing is saved.
            SMSalert alert = new SMSalert();
            byte status = alert.SendSMS(result);
            if (status != 0)
            {
                return alert.status_text;
            }

            if (code == 0)
            {
                // For a new request the code is looked up by mobile through FieldLastNumber, so a
                // row with that mobile has to exist by this point.
                code = Convert.ToInt32(msSQL.FieldLastNumber("select code from other_rooyakardha where #onvan# = '" + mobile + "' and type_gozaresh='mihman-otagh'", true));
            }

            // This listing differs from load: each line also shows onvan2, and each of the five
            // sound values is labelled with onvan. Sounds are read before the replacement further
            // down, so the body reflects the earlier stored data.
            System.Data.DataTable dt4_sound = msSQL.Select("select * from eitaa_sound where code='" + code + "'");
            System.Data.DataTable dt_orofal = msSQL.Select("select * from eitaa_orofal order by onvan2");
            String _onvan = "";
            for (int kk = 0; kk < dt_orofal.Rows.Count; kk++)
            {
                _onvan += "" + dt_orofal.Rows[kk]["radif_i"] + " - " + dt_orofal.Rows[kk]["onvan"] + " - " + dt_orofal.Rows[kk]["onvan2"] + "";
                _onvan += "<br>";
                System.Data.DataRow[] dr_sound = dt4_sound.Select("radif_ii='" + dt_orofal.Rows[kk]["radif_i"] + "'");

                for (int ii = 0; ii <= 16; ii += 4)
                {
                    if (dr_sound.Length > 0)
                    {
                        _onvan += " .. " + dt_orofal.Rows[kk]["onvan"] + " (" + dr_sound[0]["sound" + ii + ""] + ")";
                    }
                    else
                    {
                        _onvan += " .. .......... ";
                    }
                }
                _onvan += " <br> ";
            }

            // result is reused here: the SMS text is discarded and replaced by the HTML body that
            // gets stored.
            result = "";
            result += "<center>";
            result += "<Table>";
            result += "<TR bgcolor=#F6F6F6 height=1>";
            result += "   <TD colspan=2 align=left >";
            // The link host comes from the osm column of the first row of the active screen.
            result += "      <a href=http://" + VaziatJari.SelectActiveScreen().DataTable.Rows[0]["osm"] + "/#clk_app=0&bazgasht=mihman-otagh&6";
            result += "         target=_blank>";
            result += "        ✎ مشاهده/ویرایش درخواست مهمان اتاقی";
            result += "       </a>";
            result += "   </TD>";
            result += "</TR>";
            result += "</Table>";
            result += "<Table width = 100% border=1  cellspacing = '0' style='border-collapse:collapse;' cellpadding = '1' rules = 'all' >";
            // Session values are written as they are, whereas about and desc pass through
            // HtmlEncode.
            result += "</br>" + HttpContext.Current.Session["email"];
            result += "</br>" + HttpContext.Current.Session["codestr"];
            result += "</br>" + HttpContext.Current.Session["fname"];
            result += "</br>" + HttpContext.Current.Session["lname"];
            result += "</br>" + HttpContext.Current.Session["codemelli"];
            result += "<TR bgcolor='#e6ecec' Height=30 >";
            result += "   <TD align=center>موبایل</TD>";
            result += "   <TD align=center>اتاقی</TD>";
            result += "</TR>";
            result += "<TR Height=30 >";
            result += "   <TD>" + mobile + "</TD>";
            result += "   <TD>" + _onvan + "</TD>";
            result += "</TR>";
            result += "<TR bgcolor='#e6ecec' Height=30 >";
            result += "   <TD>توضیحات</TD>";
            result += "   <TD>" + HttpUtility.HtmlEncode(about) + "</TD>";
            result += "<TR Height=30 >";
            result += "   <TD>گزارش</TD>";
            result += "   <TD>" + HttpUtility.HtmlEncode(desc) + "</TD>";
            result += "</TR>";

            var msSQLr = new MSSQL();
            // The personnel row is matched on the session codemelli, and Rows[0] needs at least
            // one match.
            var Records1 = msSQLr.Select(@"set dateformat YMD select * from vpersonel where codemeli ='" + Convert.ToString(HttpContext.Current.Session["codemelli"]).Replace("'", "''") + "'");
            result += "<TR><TD colspan=2 bgcolor=#F6F6F6>Name1:   " + Records1.Rows[0]["fname"] + "   nname:   " + Records1.Rows[0]["lname"] + "</TD></TR>";

            result += "</Table></center>";
            result += "<BR><BR>" + fnc.date_shamsi() + " " + fnc.FTime() + "";

            // akharin_ersal is set from the database server's clock through getdate().
            msSQL.DoCommand("update other_rooyakardha set akharin_ersal=getdate(),body='" + result.Replace("'", "''") + "' where code='" + code + "'");

            msSQL = new MSSQL();
            // The old sound row is deleted and a new one inserted with the code, the fixed value 4
            // and data_food_meal, where null becomes an empty string.
            msSQL.DoCommand("delete from eitaa_sound where code='" + code + "'");
            msSQL.DoCommand("insert into eitaa_sound values(" + code + ",4,'" + (data_food_meal ?? "").Replace("'", "''") + "')");


            // "1" signals success to the client; any other returned string is a message to show.
            return "1";
        }
    }
}
