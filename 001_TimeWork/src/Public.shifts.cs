using System.Globalization;
using System.Web.UI;

namespace TimeWork
{
    // page_workgroup_shift's helpers: tags added to an answer, the version label, number checks.
    public static partial class Public
    {
        /// <summary>Writes the program's version into the page's text control of that id, when the page has one.</summary>
        public static void version(string id, Page page)
        {
            ITextControl label = page.FindControl(id) as ITextControl;
            if (label != null)
                label.Text = typeof(Public).Assembly.GetName().Version.ToString();
        }

        /// <summary>Appends a button's HTML to text, inside a span of the given class when one is named.</summary>
        public static void ButtonTag(ref string text, string css_class, string button)
        {
            text = (text ?? "") + (string.IsNullOrEmpty(css_class) ? button : "<span class='" + css_class + "'>" + button + "</span>");
        }

        /// <summary>Appends a script tag to text.</summary>
        public static void ScriptTag(ref string text, string script)
        {
            text = (text ?? "") + script;
        }

        /// <summary>True for a whole number (English or Persian digits).</summary>
        public static bool is_number(string value)
        {
            int n;
            return int.TryParse(fnc.fa_to_en(value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
        }

        /// <summary>
        /// Called when a copy adds a row that the menu lists. The menu is built anew on each main.aspx/loading call,
        /// so nothing is kept that would need dropping.
        /// </summary>
        public static void menu_function_added()
        {
        }
    }
}
