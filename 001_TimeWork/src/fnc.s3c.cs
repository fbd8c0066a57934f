using System.Text;

namespace TimeWork
{
    public partial class fnc
    {
        /// <summary>English digits to Persian ones (the reverse of fa_to_en).</summary>
        public static string num2fa(string s)
        {
            if (s == null) return "";
            StringBuilder b = new StringBuilder(s.Length);
            foreach (char c in s)
                b.Append(c >= '0' && c <= '9' ? (char)('\u06F0' + c - '0') : c);
            return b.ToString();
        }
    }
}
