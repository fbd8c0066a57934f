/*
 * Holds static display strings used as labels, day names, prompts and error messages, plus dialog
 * helpers that show nothing and return fixed answers. Callers read the strings and call the
 * helpers directly, with no instance needed.
 */
using System.Media;

namespace TimeWork
{
    public partial class dic
    {
        public dic() { }

        public static string day = "روز";
        public static string saturday = "شنبه";
        public static string sunday = "یکشنبه";
        public static string monday = "دوشنبه";
        public static string tuesday = "سه شنبه";
        public static string wednesday = "چهار شنبه";
        public static string thursday = "پنج شنبه";
        public static string friday = "جمعه";
        public static string admin = "مدیر";
        public static string administrator = "ادمين";
        public static string rest = "عدم حضور";
        public static string error = "خطا";
        public static string message = "پیغام";
        public static string alarm = "اخطار";
        public static string warning = "هشدار";
        public static string delete = "حذف";
        public static string save = "ذخیره";
        public static string edit = "ويرايش";
        public static string view = "مشاهده";
        public static string name = "نام";
        public static string title = "عنوان";
        public static string search = "جستجو";
        public static string for_lenght = "به طول";
        public static string msg_save = "مورد جدید را ثبت می خواهید؟";
        public static string msg_delete = "مورد انتخاب شده را حذف می نمائید؟";
        public static string msg_changes_applied = "تغییرات در مستندات منعکس خواهد شد.";
        public static string alarm_delete = "مورد(های) مورد نظر را حذف نمائید.";
        public static string alarm_edit = "مورد مورد نظر را بر گزینید و بر روی ویرایش کلیک نمائید.";
        public static string alarm_save = "داده مورد نظر را در قسمت های متناظر قرار دهید و بر روی ثبت کلیک نمائید.";
        public static string please_enter_ip_address = "شماره آی پی دستگاه را بدرستی وارد نمائید.";
        public static string overtime = "اضافه کاری";
        public static string overtime_saved = "اضافه کاری جدید ثبت شد";
        public static string overtime_edited = "اضافه کاری ویرایش شد";
        public static string overtime_deleted = "اضافه کار(ها) مورد نظر حذف شد(ند)";
        /// <summary>
        /// Built from overtime during static initialization, which runs in declaration order; this
        /// works because overtime is declared above it, and moving it below would leave that part
        /// of the text empty.
        /// </summary>
        public static string overtime_repeated = ""+overtime+" وارد شده تکراری است";
        public static string error_login_id_pass = "کاربری با این مشخصات وارد نشده، لطفا با دقت و بدون خطا وارد نمائید.";
        public static string error_login_expire = "اعتبار استفاده از این برنامه به پایان رسیده است.";
        public static string error_time = "زمان وارد شده را بدرستی وارد فرمائید";
        public static string error_time_0_24 = "زمان باید بین صفر تا 24 باشد";
        public static string error_date = "تاریخ وارد شده مجاز نمی باشد";
        public static string error_time_order = "زمان وارد شده صحیح نمی باشد";
        /// <summary>
        /// Holds the same text as error_date.
        /// </summary>
        public static string error_date_order = "تاریخ وارد شده مجاز نمی باشد";
        public static string error_change_rezolution = "صفحه را بزرگتر نمائید";
        public static string set_no = "تعیین نشده";
        public static string renge_report = "بازه گزارش داده شده";

        /// <summary>
        /// This and show_alert return true without showing anything, so callers always take the
        /// confirm path.
        /// </summary>
        public static bool show_alert_remove(string msg = "")
        {
            return true;
        }

        public static bool show_alert(string msg)
        {
            return true;
        }

        /// <summary>
        /// Always returns false, so any caller that asks a question here takes the declined path.
        /// </summary>
        public static bool show_qustion(string msg)
        {
            return false;
        }

        /// <summary>
        /// show_message, show_success and show_error do nothing with their text, so no message
        /// reaches the user through them.
        /// </summary>
        public static void show_message(string msg)
        {
            
        }

        public static void show_success(string msg = "عملیات با موفقیت انجام شد")
        {

        }

        public static void show_error(string msg)
        {
            
        }

        /// <summary>
        /// Leaves value as the caller passed it and reports success.
        /// </summary>
        public static bool show_text_box(string title, string name, ref string value)
        {
            return true;
        }

        /// <summary>
        /// Sets value to an empty string, since an out parameter must be assigned, and reports
        /// success.
        /// </summary>
        public static bool show_pass_box(string title, string name, out string value)
        {
            value = "";
            return true;
        }

    }
}
