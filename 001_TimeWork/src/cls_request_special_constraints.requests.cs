namespace TimeWork
{
    /// <summary>The limits a leave request is held to.</summary>
    public static class cls_request_special_constraints
    {
        /// <summary>
        /// Whether the person's leave balance of sdate's year (the additions and deductions of personnel_incdec,
        /// less the leave taken in t_lady_TimePermit) covers minutes more; msg tells why not. check_balance false lets it pass.
        /// </summary>
        public static bool check_request_limit(string prow, string sdate, int minutes, bool check_balance, out string msg)
        {
            msg = "";
            if (!check_balance) return true;
            string year = (sdate ?? "").Length >= 4 ? sdate.Substring(0, 4) : "";
            MSSQL sql = new MSSQL();
            int balance = fnc.cint(wfnc.get_first_value(sql.Select("select sum(minutes) from personnel_incdec where prow = @p and left(date1, 4) = @y", "@p", prow, "@y", year)));
            int taken = fnc.cint(wfnc.get_first_value(sql.Select("select sum(lenght) from t_lady_TimePermit where PerCode = @p and left([Date], 4) = @y", "@p", prow, "@y", year)));
            if (balance - taken >= minutes) return true;
            msg = "مانده مرخصی کافی نیست: " + fnc.minute_to_time(balance - taken);
            return false;
        }
    }
}
