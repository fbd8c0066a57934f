using System.Data;
using System.Text;

namespace TimeWork
{
    /// <summary>The text helpers of the course property page (edit).</summary>
    public partial class Functions
    {
        /// <summary>The parts of a programming id (person code, lesson code ...) between the separators.</summary>
        public static string[] Get_MyPrograming(string id, char[] separators)
        {
            return (id ?? "").Split(separators);
        }

        /// <summary>The text with count characters cut out from start.</summary>
        public static string String_Cut(string text, int start, int count)
        {
            text = text ?? "";
            if (start >= text.Length) return text;
            return text.Remove(start, System.Math.Min(count, text.Length - start));
        }

        /// <summary>What a text is: 0 a number, 1 letters, 2 anything else.</summary>
        public static int IsWhat(string text)
        {
            long n;
            if (long.TryParse(text, out n)) return 0;
            foreach (char c in text ?? "")
                if (!char.IsLetter(c)) return 2;
            return string.IsNullOrEmpty(text) ? 2 : 1;
        }

        /// <summary>The rows as one text: a row's values separated by the first separator, rows ended by the second.</summary>
        public static string String_Array_To_Text_List(DataTable dt, string separators)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in dt.Rows)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                    sb.Append(c > 0 ? separators.Substring(0, 1) : "").Append(fnc.cstr(r[c]));
                sb.Append(separators.Substring(separators.Length - 1));
            }
            return sb.ToString();
        }
    }
}
