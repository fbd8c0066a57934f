using System;
using System.Data;
using System.Linq;
using TimeWork;

namespace nc
{
    /// <summary>The guests (table guest): page_guest saves one, page_guest_list lists and deletes them (their combo
    /// lists are nc.page_meet.staff.cs's list_combo). The posted data is the page's rows of {str1: column, str2: value}.</summary>
    public static partial class page_guest
    {
        /// <summary>All the guests.</summary>
        public static DataTable list()
        {
            return new MSSQL().Select("select * from guest order by id desc");
        }

        /// <summary>Saves guest code (0: a new one) from the posted columns; answers ok, or what is wrong.</summary>
        public static string save(int code, string data)
        {
            MSSQL sql = new MSSQL();
            DataTable cols = sql.Select("select * from guest where 1 = 0");
            var rows = wfnc.get_array(data).Where(r => r.str1 != null && r.str1 != "id" && cols.Columns.Contains(r.str1)).ToList();
            var name = rows.FirstOrDefault(r => r.str1 == "name");
            if ((name.str2 ?? "").Trim() == "") return "نام مهمان را وارد کنید";
            if (code <= 0)
                code = Convert.ToInt32(MSSQL.insert(sql, "insert into guest(name) values(@0)", "id", false, name.str2.Trim()));
            else if (sql.Select("select id from guest where id = @id", "@id", code).Rows.Count == 0)
                return "مهمان یافت نشد";
            foreach (var r in rows)
                sql.DoCommand("update guest set [" + cols.Columns[r.str1].ColumnName + "] = @v where id = @id", "@v", (r.str2 ?? "").Trim(), "@id", code);
            return "ok";
        }

        /// <summary>Deletes guest code.</summary>
        public static string delete(int code)
        {
            string result = MSSQL.DeleteRecord("guest", code.ToString(), "id");
            return result == "" ? "ok" : result;
        }
    }
}
