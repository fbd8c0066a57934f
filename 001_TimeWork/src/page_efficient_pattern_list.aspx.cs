/*
 * Gates the page with an access check on load, then serves two session-enabled web methods: one
 * returns access-dependent HTML, the other returns a fixed message for a delete request based only
 * on the code value.
 */
using System;
using System.Web;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_efficient_pattern_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // تابع کنترل اجازه دسترسی 
            access_level.chek_access(1138303, 0, Session);

        }
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // The array has two slots, but only slot 0 is filled, so slot 1 reaches the caller as
            // null.
            string[] filer = new string[2];
            filer[0] = access_level.access_html(1291674, HttpContext.Current.Session);
            return filer;
        }
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL smart = new MSSQL();
            // Code 0 returns the confirmation text; every other code returns the no-change
            // message.
            if (code == 0)
            {
                return "کاربر عزیز! پس از قطعی این الگو، دیگر امکان حذف الگو وجود ندارد. در صورت قطعی سازی، پاک کردن، تغییر یا ویرایش آن توسط شما در هر زمان امکان پذیر است. در غیر اینصورت تغییرات قابل ذخیره شدن نخواهد بود.<p class='text-orange'>جهت حذف این الگو، بر روی دکمه تایید، و برای صرف نظر بابت حذف این الگو، بر روی دکمه بله کلیک کنید.</p>";
            }

            return "با عرض پوزش! تغییری ایجاد نشد";
        }
    }
}
