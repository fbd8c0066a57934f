/*
 * Shows a payroll slip and, when SMS delivery is enabled, first sends a one-time code to the
 * signed-in user's mobile. view reads the mobile from tbl_staff and normalises it. It then sends a
 * random five-digit code through sms_sender and stores that code in user.sms_code. Finally it
 * renders the slip via cls_print.view for the current user, year and month.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static TimeWork.wfnc;

namespace TimeWork
{
    public class page_payroll : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }

        [System.Web.Services.WebMethod]
        public static string load()
        {
            return fnc.date_shamsi();
        }

        [System.Web.Services.WebMethod]
        public static string[] view(int code, int year, int month)
        {
            string[] res = new string[3]; res[0] = ""; res[1] = ""; res[2] = "18";
            cls_print print;
            // If code equals fix.null_zero or SMS payroll is off, only a notice is set and no code
            // is sent, but the slip is still rendered below.
            if (code.ToString() == fix.null_zero || ! w_options.payroll_by_sms)
                res[0] = "لطفا ابتدا اقدام به انتخاب فردی نمایید.";
            else
            {
                string number = new MSSQL().Select("select mobile from tbl_staff where code = " + user.code()).Rows[0][0].ToString();
                // A stored number beginning with 9 gets fix.null_zero prepended. It must then
                // start with "09" and be 11 characters long; otherwise view returns early with
                // guidance and no slip.
                if (number.StartsWith("9"))
                    number = fix.null_zero + number;
                if (!(number.IndexOf("09") == 0 && fix.length(number) == 11))
                {
                    res[0] = "لطفا ابتدا نسبت به وارد نمودن شماره تلفن همراه خود در بخش" + fix.enter +
                        "تنظیمات نرم افزار اقدام نمایید" + fix.enter + "مقادیری که در این بخش وارد می نمایید" + fix.enter + "به صورت متمرکز ذخیره محاسبه" + fix.enter + "و جهت استفاده در سایر سرویس ها بکار گرفته خواهند شد";
                    res[1] = "درصورت مشترک نبودن در این سرویس در صفحه تنظیمات آن را ثبت نمایید";
                    return res;
                }

                string verify_code, status, message;
                int random = random_code(10000, 99999);
                verify_code = random.ToString();
                new sms_sender().send(options.name_org + " : " + verify_code, number, out status, out message);
                res[0] = "";
                res[1] = message;
                // res[1] carries the sender's message text, and the code just sent is kept on
                // user.sms_code.
                user.sms_code = verify_code;
            }

            print = new cls_print();
            res[2] = print.view("payroll", user.code(), user.name(), year.ToString(), month.ToString(), false);
            return res;
        }


        /// <summary>
        /// Draws four bytes from the system random generator and reduces them modulo max - min, so
        /// the result lies between min and max - 1. With 10000 and 99999 the code ranges from 10000
        /// to 99998.
        /// </summary>
        private static int random_code(int min, int max)
        {
            byte[] bytes = new byte[4];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            uint value = BitConverter.ToUInt32(bytes, 0);
            return (int)(min + value % (uint)(max - min));
        }

    }
}
