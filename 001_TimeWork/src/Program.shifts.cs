using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class Program
    {
        /// <summary>
        /// The options of a drop-down list: spec is "sql#empty#...#selected" (page_rull_events_new): the rows of sql
        /// (value, text: its first two columns), after an empty option (value 0) when the second part is "1", with the
        /// option whose value is the last part selected. An empty sql gives no options.
        /// </summary>
        public static string list_options(string spec)
        {
            string[] parts = (spec ?? "").Split('#');
            if (parts[0].Trim() == "")
                return "";
            string selected = parts.Length > 1 ? parts[parts.Length - 1] : "";
            string options = parts.Length > 1 && parts[1] == "1" ? "<option value='0'></option>" : "";
            foreach (DataRow r in new MSSQL().Select(parts[0]).Rows)
            {
                string value = fnc.cstr(r[0]);
                options += "<option value='" + HttpUtility.HtmlAttributeEncode(value) + "'" + (value == selected ? " selected='selected'" : "") + ">"
                    + HttpUtility.HtmlEncode(fnc.cstr(r[r.Table.Columns.Count > 1 ? 1 : 0])) + "</option>";
            }
            return options;
        }

        /// <summary>
        /// The items of a rule ("code#value,code#value", as page_rull_events_new saves rule_item) as JSON rows
        /// {code, name, card, value}, the item's name and kind (Person_Card) read from tbl_personal.
        /// </summary>
        public static string rule_items(string items)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "code", "name", "card", "value" })
                dt.Columns.Add(c);
            DataTable dtp = new MSSQL().Select("select personal_code, Person_Name, Person_Card from tbl_personal");
            foreach (string item in (items ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = item.Split('#');
                DataRow[] person = dtp.Select("personal_code=" + fnc.cint(p[0]));
                dt.Rows.Add(p[0], person.Length > 0 ? person[0]["Person_Name"] : "", person.Length > 0 ? person[0]["Person_Card"] : "", p.Length > 1 ? p[1] : "");
            }
            return fnc.JsonTable(dt, "");
        }

        /// <summary>A Persian date yyyy/MM/dd as the number yyyyMMdd (the program's chosen form of a date item's value).</summary>
        public static int date_to_int(string date)
        {
            int y, m, d;
            fnc.split_date(date, out y, out m, out d);
            return y * 10000 + m * 100 + d;
        }

        /// <summary>The number yyyyMMdd (date_to_int) as the Persian date yyyy/MM/dd.</summary>
        public static string int_to_date(string value)
        {
            int v = fnc.cint(value);
            return fnc.make_date(v / 10000, v / 100 % 100, v % 100);
        }

        /// <summary>True when each part of the parsed formula ("code#type#value#,...") passes test.</summary>
        public static bool check_formul(Func<string, bool> test, string formul_base)
        {
            foreach (string part in (formul_base ?? "").Split(','))
                if (!test(part))
                    return false;
            return true;
        }
    }

    /// <summary>The shape of one part of a rule event's parsed formula.</summary>
    public class FormulPattern
    {
        /// <summary>True for a part "code#type#value#" whose code and type are given.</summary>
        public bool test(string part)
        {
            string[] f = (part ?? "").Split('#');
            return f.Length == 4 && f[0].Trim() != "" && f[1].Trim() != "";
        }
    }
}
