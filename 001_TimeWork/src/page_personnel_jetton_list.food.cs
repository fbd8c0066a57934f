using System.Data;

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
}
