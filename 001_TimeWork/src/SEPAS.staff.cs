using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>page_performance_new's helpers: the grid's columns and the rows' JSON, the packed teacher lists.</summary>
    public static partial class SEPAS
    {
        /// <summary>A new table of grid columns (wfnc.dt_col), filled by position.</summary>
        public static DataTable ColumnList
        {
            get { return wfnc.dt_col(); }
        }

        /// <summary>The JSON of the rows under name.</summary>
        public static string to_json(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        /// <summary>The JSON of the rows and of their grid columns: {"columns": [...], "rows": [...]}.</summary>
        public static string to_json(DataTable dt, DataTable columns)
        {
            return "{\"columns\":" + fnc.rows_json(columns) + ",\"rows\":" + fnc.rows_json(dt) + "}";
        }

        /// <summary>A packed list ("a,b,c", the form the page stores) as the JSON array the script reads.</summary>
        public static string getf(string packed)
        {
            return JsonConvert.SerializeObject((packed ?? "").Split(',').Where(s => s != "").ToArray());
        }

        /// <summary>The script call the page answers with (a step of the form: setp_state 'nn', setp_all).</summary>
        public static string setf(string call)
        {
            return (call ?? "").Trim();
        }

        /// <summary>The teachers' codes of a project: the comma list code_teacher ("all": every teacher of the
        /// session's teacher list, teachers); ns the teachers' names.</summary>
        public static string convert_date_int2full(string code_teacher, string teachers, out string ns)
        {
            ns = teachers ?? "";
            if (code_teacher == "all")
            {
                DataTable dt = new MSSQL().Select("select mrz_teacher_c, name from teacher");
                ns = string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["name"])));
                return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["mrz_teacher_c"])));
            }
            return code_teacher ?? "";
        }
    }
}
