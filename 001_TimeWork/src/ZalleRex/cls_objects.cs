using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Timers;
using FastReport;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Security;
using System.Windows.Forms;
using System.Web.Configuration;
using System.Management;
using System.Net.NetworkInformation;
using System.DirectoryServices.AccountManagement;
using System.ServiceProcess;

using TimeWork;
namespace ZalleRex
{
    class cls_objects
    {

        public cls_objects()
        {

        }
        public static void run()
        {

            // This runs before any object rows are rebuilt.
#if OBFUSCATED_LOOKUPS
            s_Stimulsoft.fnstubRowUpper();
#endif
            // Each call deletes and reinserts its row, so when a code appears more than once in
            // this list (1418, 1455, 4324, 4332, 4340, 4348), the later call wins. The root,
            // caption and sort it ends with come from the later line, so reordering these calls
            // changes the menu.
            repair_object_new(1404, 1401, "Service", "خدمات", "3");
            repair_object_new(1418, 1417, "FingerPrint", "اثرانگشت", "1");
            repair_object_new(1455, 1401, "TimeAttendance", "حضوروغیاب", "2");
            repair_object_new(1456, 1401, "DataProcessing", "پردازش داده ها", "4");
            repair_object_new(4324, 4323, "OpenWizzard", "جذب اتوماتیک", "1");
            repair_object_new(4332, 4323, "wizPageManually", "مشخصات تردد", "2");
            repair_object_new(4340, 4323, "wizPageFinishing", "خروجی جدول", "3");
            repair_object_new(4348, 4323, "wizPageManual", "دستی", "2");
            repair_object_new(17814, 1401, "Test", "تنظیمات", "1");
            repair_object_new(17826, 1401, "Administration", "مدیریت سیستم", "5");
            repair_object_new(17836, 1401, "option", "گزینه های تفریغ", "6");
            repair_object_new(17838, 17816, "Admins", "مدیران", "1");
            repair_object_new(17850, 17816, "Users", "کاربران", "2");
            repair_object_new(17862, 17816, "NetworkSettings", "تنظیمات شبکه", "3");
            repair_object_new(17864, 17790, "DataBackup", "پشتیبان گیری", "2");
            repair_object_new(17872, 17790, "AdminRestore", "بازگردانی اطلاعات", "3");
            repair_object_new(17880, 17790, "ImportData", "ایمپورت و اکسپورت", "4");
            repair_object_new(17888, 17790, "SystemConfig", "امنیت و پشتیبانی", "5");
            repair_object_new(17890, 1401, "MobileReport", "گزارشات موبایل", "5");
            repair_object_new(17902, 17816, "Sms", "تنظیمات پنل ", "4");
            repair_object_new(17920, 17816, "wizContractManager", "مدیریت قراردادها", "7");
            repair_object_new(17928, 1401, "SystemMonitoring", "آمار نظارتی", "7");
            repair_object_new(17952, 1401, "EmailConfiguration", "تنظیمات ایمیل", "4");
            repair_object_new(17978, 17816, "AccountManagement", "حساب های کاربری", "6");
            repair_object_new(17993, 1401, "SyncPropertyAD", "همگام سازی خصایص کاربری با دایرکتوری اکتیودایرکتوری", "4");
            // These entries sit under 1404, which is inserted earlier in this method with root
            // 1401.
            repair_object_new(1402, 1404, "FreeSmsPanels", "پنل رایگان ارسال پیامک خوش آمدگویی", "17");
            repair_object_new(1403, 1404, "BuySmsPanel", "پنل خرید بسته پیامکی", "18");
            repair_object_new(1418, 1404, "FPServiceSetting", "تنظیمات سرویس همگام ساز", "10");
            repair_object_new(1419, 1404, "SelfServiceSetting", "مدیریت کارتابل خودخدمت", "11");
            repair_object_new(1420, 1404, "SmSCommandSetting", "مدیریت دستورات پیامکی", "12");
            repair_object_new(1421, 1404, "TicketReplyRule", "مدیریت قوانین پاسخ به تیکت ها", "13");
            repair_object_new(1423, 1404, "AutomaticPunchLog", "اختصاص اتوماتیک", "15");
            repair_object_new(1455, 1404, "XLSImport", "تنظیمات ایمپورت جدول", "14");
            repair_object_new(4324, 1456, "OpenWizzard", "جذب اتوماتیک", "1");
            repair_object_new(4332, 1456, "wizPageManually", "مشخصات تردد", "2");
            repair_object_new(4340, 1456, "wizPageFinishing", "خروجی جدول", "3");
            repair_object_new(4348, 1456, "wizPageManual", "دستی", "2");
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a T-SQL string literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty literal.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the row from scratch with category 0, so any column not written here loses its
        /// earlier value. The sort value is stored as text, so "17" is a string, not a number.
        /// </summary>
        public static void repair_object_new(int code, int root, string name, string caption, string sort, string sam_object = "")
        {
            MSSQL cls_mssql = new MSSQL();
            DataTable dt = cls_mssql.Select("SELECT * FROM tbl_object WHERE objectc=" + code);
            if (dt.Rows.Count != 0)
            {
                // The delete always comes before the insert, so objectc never holds two rows from
                // this method.
                int obc = cls_mssql.DoCommand("DELETE FROM tbl_object WHERE objectc=" + code);
            }
            cls_mssql.DoCommand("INSERT INTO tbl_object (objectc, root, caption, form_name, sort, [name], form_caption, category) " +
                                     "VALUES ('" + code + "', '" + root + "', '" + sql_text(caption) + "', '" + sql_text(name) + "', '" + sql_text(sort) + "', 'ff', 'ff', '0');");
            // The form entry is only considered when sam_object is given and the row did not exist
            // before this call.
            if (sam_object != "")
            {
                if (dt.Rows.Count == 0)
                {
                    cls_mssql.DoCommand("IF NOT EXISTS (SELECT * FROM [tbl_object ] WHERE [objectc] = '" + code + "') " +
                                    "INSERT INTO [tbl_object ] ([objectc], [form]) VALUES ('" + code + "', '" + sql_text(sam_object) + "');");
                }
            }

        }
        /// <summary>
        /// Inserts a new row with category 3, or updates the existing one in place. Unlike
        /// repair_object_new, an existing row keeps its id and any columns not listed here.
        /// </summary>
        public static void repair_object_new_all(int code, int root, string name, string caption, string sort)
        {
            MSSQL cls_mssql = new MSSQL();
            DataTable dt = cls_mssql.Select("SELECT * FROM tbl_object WHERE objectc=" + code);
            if (dt.Rows.Count <= 0)
            {
                int i = cls_mssql.DoCommand("INSERT INTO tbl_object (objectc, root, caption, form_name, sort, [name], form_caption, category) VALUES " +
                                         "('" + code + "', '" + root + "', '" + sql_text(caption) + "', '" + sql_text(name) + "', '" + sql_text(sort) + "', 'ff', 'ff', '3');");
                // A new object also gets a tbl_systemconfig entry keyed by its code, with the
                // value '1'. The update path never adds this entry.
                int res = cls_mssql.DoCommand("INSERT INTO  tbl_systemconfig(sys_name,sys_value) VALUES ('" + code + "','1')");
            }
            else
            {
                // The caption goes into form_caption, and the caption column is left unchanged.
                cls_mssql.DoCommand("UPDATE tbl_object SET " +
                                   "root 			= '" + root + "', " +
                                   "form_caption 	= '" + sql_text(caption) + "', " +
                                   "form_name 		= '" + sql_text(name) + "', " +
                                   "[name] 		    = 'ff', " +
                                   "sort 			= '" + sql_text(sort) + "', " +
                                   "category 		= '3' WHERE [objectc] = " + dt.Rows[0]["objectc"]);
            }
        }


        /// <summary>
        /// Inserts a row with category 1 and grants access only when it was newly created. An
        /// existing row just has its root, caption, name and sort refreshed.
        /// </summary>
        public static void repair_object(bool all, int code, int root, string name, string caption, string sort)
        {
            MSSQL cls_mssql = new MSSQL();
            DataTable dt = cls_mssql.Select("SELECT * FROM tbl_object WHERE objectc=" + code);
            if (dt.Rows.Count <= 0)
            {
                int i = cls_mssql.DoCommand("INSERT INTO tbl_object (objectc, root, caption, [name], sort, form_name, form_caption, category) " +
                                        "VALUES ('" + code + "', '" + root + "', '" + sql_text(caption) + "', '" + sql_text(name) + "', '" + sql_text(sort) + "', 'ff', 'ff', '1');");

                // Rows of category 1 and 3 are excluded, so only the remaining objects become
                // grantees of the new code. The result replaces dt, which until now held the
                // lookup result.
                dt = cls_mssql.Select("SELECT * FROM tbl_object WHERE category != 1 and category != 3");
                if (all)
                {

                    // Every selected row receives a full permission set on the new code, with all
                    // fourteen flags set to '1'. The grantee's objectc is stored in the name
                    // column.
                    for (int i_row = 0; i_row < dt.Rows.Count; i_row++)
                    {
                        cls_mssql.DoCommand("INSERT INTO tbl_userobject ([name] ,[objectc] ,[insert] ,[update] ,[delete] ,[cnt] ,[sum] ,[avg] ,[max] ,[min] ,[Print] ,[export] ,[xml] ,[view]) " +
                                                    "VALUES ('" + dt.Rows[i_row]["objectc"] + "', '" + code + "', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1')");
                    }
                }
                else
                {
                    // Only the first selected row is granted. If the selection is empty or the
                    // insert fails, the exception is swallowed and the object stays ungranted.
                    try
                    {
                        cls_mssql.DoCommand("INSERT INTO tbl_userobject ([name] ,[objectc] ,[insert] ,[update] ,[delete] ,[cnt] ,[sum] ,[avg] ,[max] ,[min] ,[Print] ,[export] ,[xml] ,[view]) " +
                                                   "VALUES ('" + dt.Rows[0]["objectc"] + "', '" + code + "', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1')");
                    }
                    catch { }
                }
            }
            else
            {
                cls_mssql.DoCommand("UPDATE tbl_object SET " +
                                      "root = '" + root + "', " +
                                      "[caption] = '" + sql_text(caption) + "', " +
                                      "[name] = '" + sql_text(name) + "', " +
                                      "sort = '" + sql_text(sort) + "' " +
                                      "WHERE [objectc] = " + dt.Rows[0]["objectc"]);
            }
        }
        /// <summary>
        /// Every report coordinate moves down one row before the columns are recreated.
        /// </summary>
        public static void repair_report_columns()
        {
            MSSQL cls_mssql = new MSSQL();
            // This shift is not idempotent, so each call adds another row to every from_row. For
            // example, 3 becomes 4 on the first call and 5 on the second.
            int et = cls_mssql.DoCommand("UPDATE tbl_report_coordinate SET [from_row]=[from_row]+1");
            cls_mssql.DoCommand("sp_createAttTBLColumns");

        }



    }
}
