using System.Collections.Generic;
using System.Web;

namespace TimeWork
{
    /// <summary>The texts of ws_mail.get_shift_date's answer and the session's items.</summary>
    public static class f_global
    {
        public const string wait = "صبر کنید";
        public const string please_wait = "لطفا صبر کنید";
        public const string free_day = "روز آزاد";

        /// <summary>The session item name as text, or def when the session has none.</summary>
        public static string get_session(HttpContext context, string name, string def)
        {
            object v = context == null || context.Session == null ? null : context.Session[name];
            return v == null || v.ToString() == "" ? def : v.ToString();
        }
    }

    /// <summary>Flags kept as a text of '0'/'1' characters, one a day of the week.</summary>
    public static class f_convert
    {
        /// <summary>1 when the character at index is '1', else 0 (also past the end).</summary>
        public static int get_flag(string flags, int index)
        {
            return flags != null && index >= 0 && index < flags.Length && flags[index] == '1' ? 1 : 0;
        }
    }

    /// <summary>The messages of the request pages, by key.</summary>
    public static class cls_message
    {
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "free_day_msg", "این روز تعطیل است" },
            { "night_shift_msg", "شیفت این روز شبکار است" },
        };

        /// <summary>The text of the key; the key itself when it has none.</summary>
        public static string get_text(string key)
        {
            string t;
            return texts.TryGetValue(key, out t) ? t : key;
        }
    }
}
