/*
 * Backs a page for request mail timing. load returns the w_options.mail_multi_time setting in
 * result[0] and leaves result[1] null. load_mail reads a requests_mail row. It sends mail through
 * ws_mail only when that row's val is empty; otherwise it returns a message instead.
 */
namespace TimeWork
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Services;
    using System.Data;


    using System.Data.SqlClient;
    using Kavenegar;
    using Newtonsoft.Json;
    using Kavenegar.Models;



    public class page_request_time : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            wpage.PrepPage(this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {

            string[] result = new string[2];

            result[0] = w_options.mail_multi_time;

            return result;

        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_mail(string row)
        {
            string[] result = new string[2];

            int row_no;
            // A value that fails to parse leaves row_no at 0. The unparsed string is what goes on
            // to send_mail.
            int.TryParse(row, out row_no);

            DataTable Dt = functions.ret_mssql().Select("select * from requests_mail where rows=" + row_no);

            // The result of send_mail is passed back to the caller in result[1], with result[0]
            // set to "y".
            if (Dt.Rows[0]["val"].ToString() == "")
            {
                ws_mail wmm = new ws_mail();

                result[0] = "y";
                result[1] = wmm.send_mail(row, "");

            }
            else
            {
                result[1] = "فرمت آدرس پست الکترونیکی را معتبر وارد نمایید";
            }



            return result;
        }


    }
}
