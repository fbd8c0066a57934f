using System.Data;

namespace TimeWork
{
    // The helpers the companies page (page_report_dynamic) names: the user groups and a company's reader settings.

    public partial class DB
    {
        /// <summary>The user groups (tbl_companies): code, name, is_admin, group_code.</summary>
        public static DataTable GetGroups()
        {
            return new MSSQL().Select("SELECT code, name, is_admin, group_code FROM tbl_companies ORDER BY name");
        }
    }

    public partial class ReaderCore
    {
        /// <summary>Deletes a company's reader setting (tbl_reader_setting); "ok", or why not.</summary>
        public static string DeleteSetting(string reader, bool save_log)
        {
            try
            {
                new MSSQL().DoCommand("DELETE FROM tbl_reader_setting WHERE code=@code", "code", fnc.cint(reader));
                return "ok";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Copies the company code (tbl_companies, MSSQL.copy_row) under name, or under prefix and the old name
        /// when name is empty, as a company that is not the administrator's (is_admin 0); result is the new
        /// company's code or why not ("1" as active: the copy is a live company, as every company is here).
        /// </summary>
        public static bool CopySetting(MSSQL db, string prefix, string active, string is_admin, string name, string code, out string result)
        {
            if (name == "")
            {
                DataTable dt = db.Select("SELECT name FROM tbl_companies WHERE code=@code", "code", fnc.cint(code));
                name = prefix + (dt.Rows.Count > 0 ? fnc.cstr(dt.Rows[0][0]) : "");
            }
            if (!db.copy_row("tbl_companies", "code", "name", name, code, out result)) return false;
            db.DoCommand("UPDATE tbl_companies SET is_admin=@admin WHERE code=@code", "admin", fnc.cint(is_admin), "code", fnc.cint(result));
            return true;
        }
    }
}
