using System.Data;
using System.Linq;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>efficient_course's helpers. The answers' texts appear in no file: this program chose them, once, here.</summary>
    public static partial class My
    {
        public const string ajax_ok = "ok";
        public const string ajax_error = "خطا";
        public const string ajax_error_310 = "برای این دوره ارزیابی کننده ای تعیین نشده است";
        public const string ajax_error_blank_is_empty = "فایل کارکرد دوره ثبت نشده است";
        public const string ajax_error_sections_no_selected1 = "هیچ واحدی انتخاب نشده است";
        /// <summary>What follows ajax_error when the course was already given out.</summary>
        public const string str_blank = ": دوره تخصیص داده شده است";
        /// <summary>The filler of an empty cell of the property table.</summary>
        public const string str_under = "-";

        /// <summary>Sends a request without a signed-in user to main.aspx.</summary>
        public static void check_access(string key)
        {
            functions.check_access(key);
        }

        public static string page_name(Page page)
        {
            return wfnc.page_name(page);
        }

        /// <summary>The signed-in user's name.</summary>
        public static string user_name
        {
            get { return options.user_name; }
        }

        /// <summary>The people (their ids, a comma list) placed in the sections (a comma list of ids) on some day
        /// from start_date to end_date (hrm_job_person, which personnel_add writes); kind names the user's access the
        /// list keeps to (all: everybody).</summary>
        public static string people_list(string start_date, string end_date, string sections, user.access_kind kind)
        {
            DataTable dt = new MSSQL().Select("select distinct person_id from hrm_job_person where section_id in (" + string.Join(",", (sections ?? "").Split(',').Select(fnc.cint)) +
                ") and start_date <= @1 and (end_date is null or end_date = '' or end_date >= @2)", "@1", end_date, "@2", start_date);
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r[0])));
        }
    }
}
