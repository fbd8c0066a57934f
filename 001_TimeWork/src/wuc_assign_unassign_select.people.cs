using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The names of the assign/unassign picker (wuc_assign_unassign_select), written from its calls. Its ID lists are
    /// "."-joined; ID_EMPTY is the marker of a list that found nobody (the program chose "#", which no ID holds).
    /// </summary>
    public static partial class Constant
    {
        public const string ID_EMPTY = "#";
    }

    /// <summary>The employees' table and columns the picker reads (STAFF: ID, DISPLAY_NAME).</summary>
    public static class EM_Column
    {
        public const string TableName = "STAFF";
        public const string EM_ID = "ID";
        public const string EM_Name = "DISPLAY_NAME";
    }

    public static class SQLText
    {
        public const string From = "FROM";
    }

    public static class CustomDataTable
    {
        /// <summary>Adds the table's rows as a JSON array to text, after a comma when text holds one already (the client reads "[" + text + "]").</summary>
        public static void AppendToString(ref string text, DataTable dt, string mode)
        {
            text = (string.IsNullOrEmpty(text) ? "" : text + ",") + fnc.rows_json(dt);
        }
    }

    public static partial class Const
    {
        /// <summary>The first argument of GetValue that stands for every employee.</summary>
        public const string All = "all";
        /// <summary>The key of GetValue's answer that holds the employees' IDs.</summary>
        public const string ClassID = "ClassID";

        /// <summary>
        /// The employees (STAFF) that match every list given ("."-joined IDs; empty or ID_EMPTY: no condition): their
        /// own IDs (All for all), company, class, unit, technical unit and post. The answer's ClassID holds their IDs,
        /// "."-joined, or ID_EMPTY when none matches.
        /// </summary>
        public static Dictionary<string, string> GetValue(string em_ids, string empty, string company, string class_ids, string unit, string tech, string post, bool a, bool b, string c)
        {
            List<object> prms = new List<object>();
            string where = "1 = 1";
            string[,] lists = { { "ID", em_ids == All ? "" : em_ids }, { "company_id", company }, { "class_id", class_ids }, { "unit_id", unit }, { "tech_id", tech }, { "post_id", post } };
            for (int i = 0; i < lists.GetLength(0); i++)
            {
                string v = lists[i, 1] ?? "";
                if (v == "" || v == empty) continue;
                where += " AND CHARINDEX('.' + CAST(" + lists[i, 0] + " AS NVARCHAR(50)) + '.', @p" + i + ") > 0";
                prms.Add("@p" + i);
                prms.Add("." + v + ".");
            }
            DataTable dt = new MSSQL().Select("SELECT ID FROM STAFF WHERE " + where + " ORDER BY ID", prms.ToArray());
            string ids = "";
            foreach (DataRow r in dt.Rows)
                ids += (ids == "" ? "" : ".") + r[0];
            return new Dictionary<string, string> { { ClassID, ids == "" ? empty : ids } };
        }
    }
}
