using System.Text;
using System.Web;

namespace TimeWork
{
    public partial class functions
    {
        /// <summary>The text of an SQL literal as functions.equal writes it (N'...'), unquoted.</summary>
        public static string StrDecode(string text)
        {
            text = text ?? "";
            if (text.StartsWith("N'")) text = text.Substring(1);
            if (text.Length >= 2 && text[0] == '\'' && text[text.Length - 1] == '\'')
                text = text.Substring(1, text.Length - 2).Replace("''", "'");
            return text;
        }

        /// <summary>
        /// The &lt;option&gt;s of a comma list (as get_html_select writes them for a query): all_option adds a
        /// first "all" option (-1), empty_option an empty one; selected is marked; css is the options' class.
        /// </summary>
        public static string options_html(string list, bool all_option, bool empty_option, string selected, string css)
        {
            StringBuilder sb = new StringBuilder();
            string cls = string.IsNullOrEmpty(css) ? "" : " class='" + HttpUtility.HtmlAttributeEncode(css) + "'";
            if (all_option) sb.Append("<option value='-1'").Append(cls).Append(">همه</option>");
            if (empty_option) sb.Append("<option value=''").Append(cls).Append("></option>");
            foreach (string v in (list ?? "").Split(','))
            {
                if (v == "") continue;
                sb.Append("<option value='").Append(HttpUtility.HtmlAttributeEncode(v)).Append('\'').Append(cls)
                  .Append(v == selected ? " selected" : "").Append('>').Append(HttpUtility.HtmlEncode(v)).Append("</option>");
            }
            return sb.ToString();
        }
    }
}
