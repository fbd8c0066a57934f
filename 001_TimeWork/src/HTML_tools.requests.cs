using System.Web.UI;

namespace TimeWork
{
    /// <summary>What the request pages add to their head.</summary>
    public static class HTML_tools
    {
        /// <summary>Hands the page's script the codes of the parts it uses (page_config.code_*), as the variable page_codes.</summary>
        public static void HTML_head_additional(Page page, string codes)
        {
            page.ClientScript.RegisterClientScriptBlock(page.GetType(), "page_codes", "var page_codes = '" + (codes ?? "").Replace("\\", "\\\\").Replace("'", "\\'") + "';", true);
        }
    }

    /// <summary>The codes the request pages hand their script, and their answer for a failure.</summary>
    public static class page_config
    {
        // The program chose these: the parts a page's script loads (each code ends with ';') and the
        // first answer of a method that failed, which the pages' scripts compare with.
        public const string code_misc = "misc;";
        public const string code_default_messages = "messages;";
        public const string STR_ERROR = "error";
    }

    /// <summary>Text and number helpers of the request pages.</summary>
    public static class G
    {
        /// <summary>The text in the user's language; the program keeps no other, so the text trimmed.</summary>
        public static string Translate(string text)
        {
            return (text ?? "").Trim();
        }

        public static string Concat(string a, string b)
        {
            return (a ?? "") + (b ?? "");
        }

        public static bool StrEqual(string a, string b)
        {
            return string.Equals(a ?? "", b ?? "");
        }

        public static int ToInt(string text)
        {
            return fnc.cint(text);
        }

        /// <summary>A valid date 'yyyy/MM/dd'.</summary>
        public static bool FormatIsValid(string date)
        {
            return fnc.is_date(date);
        }
    }

    /// <summary>Days of the change-of-shift requests.</summary>
    public static class ToolsChastgi
    {
        /// <summary>The day of the week of date, 0 Saturday.</summary>
        public static int day_of_week(string date)
        {
            return fnc.get_week_day(date);
        }

        /// <summary>The days from start_date to date.</summary>
        public static long get_diff_days(string date, string start_date)
        {
            return fnc.get2dateToDay(date, start_date);
        }
    }

    /// <summary>The change-of-person request.</summary>
    public static class CRequestChangePerson
    {
        /// <summary>The people (comma list of prow) the user may file for with the kind of access.</summary>
        public static string access_kind(user.access_kind kind)
        {
            return user.get_access_prow(kind);
        }
    }

    /// <summary>The request kinds of the request list.</summary>
    public static class ToolsRequest
    {
        /// <summary>The request kinds (request_kind): id, name, field.</summary>
        public static System.Data.DataTable GetList()
        {
            return new MSSQL().Select("SELECT id, name, fild_request FROM request_kind ORDER BY id");
        }
    }
}
