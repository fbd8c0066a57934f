using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>Helpers of the message and report pages (page_message, page_message_new): the posted rows,
    /// a Persian date range, the message-kind combo and the receivers' list.</summary>
    public static partial class gen
    {
        /// <summary>The text gen.get_staffs answers when a message has more than one receiver: the
        /// make_message_one_row_to_many_rows procedure then writes the receivers' rows.</summary>
        public const string many_receivers = "تعداد گیرندگان بیشتر از یک فقره";

        public static wfnc.array_struct[] fill_by_element(string data)
        {
            return wfnc.get_array(data);
        }

        /// <summary>True when sdate and edate are Persian dates and sdate is not after edate; else err says why.</summary>
        public static bool is_in_range_shamsi(string sdate, string edate, out string err)
        {
            string d1, d2, title;
            err = fnc.check_valid_date_range((sdate ?? "") + "," + (edate ?? ""), out d1, out d2, out title);
            return err == "";
        }

        /// <summary>The JSON of the message kinds (tbl_message_kind) under name, filtered by where when given.</summary>
        public static string combo_kinds(string where, string name)
        {
            DataTable dt = new MSSQL().Select("select id, title from tbl_message_kind" + (string.IsNullOrEmpty(where) ? "" : " where " + where) + " order by id");
            return fnc.JsonTable(dt, name);
        }

        /// <summary>The receivers' codes of a comma list (numbers only); many_receivers when there is more than one.</summary>
        public static string get_staffs(string recivers)
        {
            string[] codes = (recivers ?? "").Split(',').Select(c => c.Trim()).Where(c => c != "" && c.All(char.IsDigit)).ToArray();
            if (codes.Length > 1) return many_receivers;
            return string.Join(",", codes);
        }

        public static string set_rpl(string text, string old_value, string new_value)
        {
            return (text ?? "").Replace(old_value, new_value);
        }
    }
}
