/*
 * Backs the section-change request page. load returns three fixed labels passed through
 * G.Translate. get_info looks up an undeleted person by rowx, returns their code, id and
 * shifttype, and adds sector names and ids from one archive_personnel row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_request_change_section : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HTML_tools.HTML_head_additional(this, page_config.code_misc + page_config.code_default_messages);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] Out = new string[3];
            Out[0] = G.Translate(" بخش اصلی تغییر یافت ");
            Out[1] = G.Translate(" بخش ثانویه تغییر یافت ");
            Out[2] = G.Translate(" بخش سوم تغییر یافت ");
            return Out;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_info(int prow)
        {
            // Slots: Out[0] is the error marker, Out[1] code, Out[2] id, Out[3] shifttype, Out[4]
            // the sector names, and Out[5] a message or the sector ids.
            string[] Out = new string[6];
            MSSQL ms = new MSSQL();
            DataTable D = ms.Select("SELECT * FROM  person WHERE rowx='" + prow + "' AND deleted='0'");
            if (D.Rows.Count == 0)
            {
                Out[0] = page_config.STR_ERROR;
                Out[5] = "عدم موفقیت در دریافت اطلاعات";
                D.Dispose();
                return Out;
            }
            Out[1] = D.Rows[0]["code"].ToString();
            Out[2] = D.Rows[0]["id"].ToString();
            Out[3] = D.Rows[0]["shifttype"].ToString();
            //
            DataTable D2 = ms.Select("SELECT TOP 1 * FROM  archive_personnel WHERE personnel='" + prow + "' AND deleted='0'");
            if (D2.Rows.Count == 0)
            {
                // += on a null slot starts from an empty string, because C# concatenation treats
                // null as empty.
                Out[4] += "=> عدم موفقیت در دریافت بخش ها";
                Out[5] += "عدم موفقیت در دریافت بخش ها";
            }
            else
            {
                Out[4] += D2.Rows[0]["sector1_name"].ToString() + D2.Rows[0]["sector2_name"].ToString();
                // The ids get a leading comma, so sector1 3 and sector2 7 give ",3,7", while the
                // names in Out[4] are joined with no separator.
                Out[5] += "," + D2.Rows[0]["sector1"].ToString() + "," + D2.Rows[0]["sector2"].ToString();
            }
            D.Dispose();
            D2.Dispose();
            return Out;
        }
    }
}
