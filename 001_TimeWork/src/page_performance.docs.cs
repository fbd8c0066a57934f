using System.Data;

namespace TimeWork
{
    // The helpers the performance course list (list) names: dates, the tree rows it may change and the exam
    // numbers of an exam model.

    public partial class pub
    {
        /// <summary>date1 is before date2 (Persian dates).</summary>
        public static bool is_before(string date1, string date2)
        {
            return !fnc.date_le(date2, date1);
        }
    }

    public partial class page_tree
    {
        /// <summary>A row may be changed when it is there; else cond says why not.</summary>
        public static bool allow_update(string table, string code, out string cond, string key)
        {
            bool found = new MSSQL().Select("select [" + key + "] from [" + table + "] where [" + key + "] = @code", "code", code).Rows.Count > 0;
            cond = found ? "" : "رکورد یافت نشد";
            return found;
        }
    }

    public partial class database
    {
        /// <summary>
        /// The exam numbers (tbl_exm_num.fld_code) of a version of an exam model, as a quoted list for an IN;
        /// key is the column they are found by.
        /// </summary>
        public static string get_tableName_exmNum_from_exmMd(string exm_md, string version, out string key)
        {
            key = "fld_code";
            DataTable dt = new MSSQL().Select("select fld_code from tbl_exm_num where fld_exm_md = @md and fld_version = @v", "md", exm_md, "v", version);
            string list = "";
            foreach (DataRow r in dt.Rows)
                list += (list == "" ? "" : ",") + "'" + fnc.cstr(r[0]).Replace("'", "''") + "'";
            return list == "" ? "''" : list;
        }
    }

    public static partial class extensions
    {
        public static string to_str(this object value)
        {
            return fnc.cstr(value);
        }

        /// <summary>A grid: its columns and the table's rows (fnc.dt_and_dtl_To_String).</summary>
        public static string make_json(this DataTable dt, DataTable columns)
        {
            return fnc.dt_and_dtl_To_String(dt, "", columns);
        }

        /// <summary>The table's rows under name.</summary>
        public static string make_json(this DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }
    }
}
