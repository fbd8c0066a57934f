using System.Text;

namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>
        /// Whether value (Persian or English digits) is a number of min_len to max_len characters; a sign, a decimal
        /// point, spaces and thousands commas only where allowed, and an empty value only when allow_empty.
        /// </summary>
        public static bool isnumeric(string value, bool allow_sign, bool allow_decimal, bool allow_space, bool allow_comma, bool allow_empty, int min_len, int max_len)
        {
            string v = fnc.fa_to_en(value ?? "");
            if (allow_space) v = v.Replace(" ", "");
            if (allow_comma) v = v.Replace(",", "");
            if (v == "") return allow_empty;
            if (v.Length < min_len || v.Length > max_len) return false;
            return allow_decimal ? IsDecimal(v, allow_sign) : IsNumber(v, allow_sign);
        }

        /// <summary>The order of a filter text: by id alone.</summary>
        public const string sort_id_only = "id";
        const int pager_size = 50;

        /// <summary>The parts' text, joined with a space (empty parts left out).</summary>
        public static string str_plus(params object[] parts)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object p in parts)
            {
                string s = fnc.cstr(p);
                if (s == "") continue;
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(s);
            }
            return sb.ToString();
        }

        /// <summary>text without word at its right end.</summary>
        public static string str_remove_right(string text, string word)
        {
            string t = (text ?? "").TrimEnd();
            return t.EndsWith(word) ? t.Substring(0, t.Length - word.Length).TrimEnd() : t;
        }

        /// <summary>The rows of page (from 1) of a list, pager_size a page: where they start ...</summary>
        public static string pager_rows_on(int page)
        {
            return "OFFSET " + (System.Math.Max(page, 1) - 1) * pager_size + " ROWS";
        }

        /// <summary>... and how many.</summary>
        public static string pager_rows_off()
        {
            return "FETCH NEXT " + pager_size + " ROWS ONLY";
        }

        /// <summary>The digits of text in Persian.</summary>
        public static string prn_number(string text)
        {
            StringBuilder sb = new StringBuilder(text ?? "");
            for (int i = 0; i < sb.Length; i++)
                if (sb[i] >= '0' && sb[i] <= '9') sb[i] = (char)('۰' + (sb[i] - '0'));
            return sb.ToString();
        }
    }
}
