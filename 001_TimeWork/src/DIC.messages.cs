/*
 * Holds shared validation message strings for date, time and history input, plus a lookup that
 * turns a form code into its report id.
 */
using System;
namespace TimeWork
{
   public class DIC
    {
        public DIC()
        {
        }
        public static string error_date = "تاریخ را به درستی وارد نمایید";
        public static string error_date_start = "حد اقل یک ماه از تاریخ شروع را به درستی وارد نمایید";
        public static string error_date_end = "حد اقل یک ماه از تاریخ پایان را به درستی وارد نمایید";
        public static string error_time = "زمان را به درستی وارد نمایید";
        public static string error_time_start = "از زمان را به درستی وارد نمایید";
        public static string error_time_end = "تا زمان را به درستی وارد نمایید";
        public static string error_history = "مشخصات تاریخچه را به درستی وارد نمایید";
        public static void initial()
        {
        }
        /// <summary>
        /// Reads item_id from _Forms for the given code. A null code becomes empty, and single
        /// quotes are doubled for the SQL literal. With no matching row, Rows[0] throws, so callers
        /// need a code that exists.
        /// </summary>
        public static string get_report_id(string object_id)
        {
            return
            new MSSQL().Select("select item_id from _Forms where code='" + (object_id ?? "").Replace("'", "''") + "'").Rows[0][0].ToString();
        }
    }
}
