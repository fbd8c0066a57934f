using System.Data;
using System.Text;

namespace TimeWork
{
    /// <summary>The lists of the people pickers: the departments (Section) under a parent (0: every one).</summary>
    public static class pdata
    {
        public static class department
        {
            /// <summary>The sections under parent (every one when parent is 0), the picker titled title; all adds an "all" row.</summary>
            public static DataTable select(int parent, string title, bool all)
            {
                DataTable dt = parent == 0
                    ? new MSSQL().Select("SELECT code, sec_name FROM Section ORDER BY sort, code")
                    : new MSSQL().Select("SELECT code, sec_name FROM Section WHERE section_id = @p ORDER BY sort, code", "@p", parent);
                dt.TableName = title;
                if (all)
                {
                    DataRow r = dt.NewRow();
                    r["code"] = 0;
                    r["sec_name"] = "همه";
                    dt.Rows.InsertAt(r, 0);
                }
                return dt;
            }
        }
    }

    /// <summary>A person's meal tokens (jetton_recived).</summary>
    public static class manage_jetton_person
    {
        public static DataTable get_jetton_person(int person_id)
        {
            return new MSSQL().Select("SELECT j.id, j.person_id, j.meal_id, m.title AS meal, j.date, j.time, j.description FROM jetton_recived j"
                + " LEFT JOIN tb_food_meal m ON CAST(m.id AS nvarchar(50)) = j.meal_id WHERE j.person_id = @p ORDER BY j.date, j.time", "@p", person_id);
        }
    }

    /// <summary>The tables the filter texts of the pages name.</summary>
    public static class tbl
    {
        public static class let
        {
            /// <summary>The meal tokens people took.</summary>
            public const string jetton = "jetton_recived";
        }
    }

    /// <summary>The token list's tables as the page hands them on.</summary>
    public static class jetton_list_extensions
    {
        public static string WfncToJSon(this DataRowCollection rows)
        {
            return rows.Count == 0 ? "[]" : fnc.rows_json(rows[0].Table);
        }

        /// <summary>The rows as a report lists them: by person (person_id, else the first column).</summary>
        public static DataTable convert_to_report(this DataTable dt)
        {
            DataView v = dt.Copy().DefaultView;
            if (dt.Columns.Count > 0) v.Sort = person_column(dt);
            return v.ToTable();
        }

        /// <summary>The rows as JSON, each person's first row with "rowspan" the count of his rows, the rest 0.</summary>
        public static string convert_groupby_person_rowspan_to_json(this DataTable dt)
        {
            DataTable t = dt.Copy();
            t.Columns.Add("rowspan", typeof(int));
            string col = t.Columns.Count > 1 ? person_column(dt) : null;
            for (int i = 0; i < t.Rows.Count; i++)
            {
                int n = 0;
                if (i == 0 || fnc.cstr(t.Rows[i][col]) != fnc.cstr(t.Rows[i - 1][col]))
                    for (int k = i; k < t.Rows.Count && fnc.cstr(t.Rows[k][col]) == fnc.cstr(t.Rows[i][col]); k++) n++;
                t.Rows[i]["rowspan"] = n;
            }
            return fnc.rows_json(t);
        }

        static string person_column(DataTable dt)
        {
            return dt.Columns.Contains("person_id") ? "person_id" : dt.Columns[0].ColumnName;
        }
    }

    public partial class wfnc
    {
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
