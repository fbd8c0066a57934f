using System.Data;

namespace TimeWork
{
    /// <summary>Deleting a clock record (page_delete_time): the record is marked hdeleted and stays listed in red.</summary>
    public static partial class Configurations
    {
        /// <summary>[3] "1" and the record's date [4] and time [5]; [4] the "not found" text when there is none.</summary>
        public static string[] del_get(int hrow)
        {
            string[] res = new string[10];
            DataTable dt = new MSSQL().Select("select hdate, htime, prow from tbl_history where hrow = @hrow and hdeleted = 0", "@hrow", hrow);
            if (dt.Rows.Count == 0)
            {
                res[4] = DIC.error_history;
                return res;
            }
            res[3] = "1";
            res[4] = fnc.cstr(dt.Rows[0]["hdate"]);
            res[5] = fnc.cstr(dt.Rows[0]["htime"]);
            res[6] = fnc.cstr(dt.Rows[0]["prow"]);
            return res;
        }

        /// <summary>"1" when the record was marked deleted; the person's access to its date is checked first.</summary>
        public static string del(int hrow)
        {
            MSSQL db = new MSSQL();
            DataTable dt = db.Select("select hdate, prow from tbl_history where hrow = @hrow and hdeleted = 0", "@hrow", hrow);
            if (dt.Rows.Count == 0) return DIC.error_history;
            string perror;
            if (!user.check_access(fnc.cstr(dt.Rows[0]["prow"]), "", fnc.cstr(dt.Rows[0]["hdate"]), out perror)) return perror;
            db.DoCommand("update tbl_history set hdeleted = 1, edit_user = @user, edit_date = @date where hrow = @hrow",
                "@user", options.user_id, "@date", fnc.date_shamsi(), "@hrow", hrow);
            return "1";
        }
    }
}
