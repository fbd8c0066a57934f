using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace TimeWork.Messenger
{
    // QuickSmsForm's receivers (the file names the class Stream; it lives in a namespace of its own so that it
    // does not hide System.IO.Stream from the other files).
    public static partial class Stream
    {
        /// <summary>The value of tbl_person's column (a mobile number, a mail address, a chat id) by person row, for
        /// the person rows the picker posts (a list of numbers in any text: "1,2" or ["1","2"]); message holds the
        /// found people's marks (ConstantConfigs.prowMarkFormat) and names those who have no value.</summary>
        public static Dictionary<int, string> PrepareJsonString(string prows, string column, out string message)
        {
            var result = new Dictionary<int, string>();
            message = "";
            var ids = Regex.Matches(prows ?? "", "[0-9]+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
            if (ids.Count == 0 || !Regex.IsMatch(column, "^[A-Za-z0-9_]+$")) return result;
            DataTable dt = new TimeWork.MSSQL().Select("select prow, name, [" + column + "] from tbl_person where prow in (" + string.Join(",", ids) + ")");
            var marks = new List<string>();
            foreach (DataRow r in dt.Rows)
            {
                int prow = System.Convert.ToInt32(r["prow"]);
                string value = TimeWork.fnc.cstr(r[column]).Trim();
                if (value == "")
                    marks.Add(TimeWork.fnc.cstr(r["name"]) + ": " + "بدون " + column);
                else
                {
                    result[prow] = value;
                    marks.Add(string.Format(TimeWork.ConstantConfigs.prowMarkFormat, prow));
                }
            }
            message = string.Join(TimeWork.ConstantConfigs.comma, marks);
            return result;
        }
    }
}
