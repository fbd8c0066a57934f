using System.Data;

namespace TimeWork
{
    /// <summary>Text helpers and the messages of the location and leave pages.</summary>
    public partial class cls_tran
    {
        public const string save = "ذخیره شد";
        public const string delete_query = "حذف شد";

        /// <summary>The rear of the text: its last length characters.</summary>
        public static string cut_rear(string text, int length)
        {
            text = text ?? "";
            if (length < 0) length = 0;
            return text.Length > length ? text.Substring(text.Length - length) : text;
        }

        /// <summary>The text with its first count characters replaced by with (an id without its one-letter mark).</summary>
        public static string replace(string text, int count, string with)
        {
            text = text ?? "";
            return with + (text.Length > count ? text.Substring(count) : "");
        }

        public static string row_string(DataRow row, string column)
        {
            return fnc.cstr(row[column]);
        }
    }
}
