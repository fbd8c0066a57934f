// The deletions of the personnel permission page, each under the name the page calls it by.
namespace TimeWork.package_dbl.personnel.del_personnel_permission_daily
{
    public static class fnc
    {
        /// <summary>Deletes the daily leave row (permission); "" when done.</summary>
        public static string delete_permission_daily(string row)
        {
            new MSSQL().DoCommand("DELETE FROM permission WHERE permission_id = @r AND kind = @k", "@r", TimeWork.fnc.cint(row), "@k", (int)static_data.in_day.kind_permission_daily);
            return "";
        }
    }
}

namespace TimeWork.package_dbl.personnel.del_personnel_incdec
{
    public static class fnc
    {
        /// <summary>Marks the leave addition or deduction row deleted; "" when done.</summary>
        public static string delete_incdec(string row)
        {
            new MSSQL().DoCommand("UPDATE personnel_incdec SET del = 1 WHERE [row] = @r", "@r", TimeWork.fnc.cint(row));
            return "";
        }
    }
}

namespace TimeWork.package_dbl.personnel.del_personnel_permission_day
{
    public static class fnc
    {
        /// <summary>Deletes the in-day permission row (permission, an hour kind); "" when done.</summary>
        public static string delete_permission_inday(string row)
        {
            new MSSQL().DoCommand("DELETE FROM permission WHERE permission_id = @r AND kind >= @k", "@r", TimeWork.fnc.cint(row), "@k", (int)static_data.in_day.kind_penalty_hours);
            return "";
        }
    }
}
