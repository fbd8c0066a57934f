namespace TimeWork
{
    /// <summary>The members of report_ that the request pages call.</summary>
    public partial class report_
    {
        /// <summary>The minutes of the in-day permits (t_lady_TimePermit) of the kind request_id the person has on date that begin at or before time.</summary>
        public int manage_confirm(string prow, string request_id, string date, string time)
        {
            return fnc.cint(wfnc.get_first_value(new MSSQL().Select(
                "select sum(lenght) from t_lady_TimePermit where PerCode = @p and id_requests = @r and [Date] = @d and start_minute <= @m",
                "@p", prow, "@r", request_id, "@d", date, "@m", util_date.ETS_diff(date, time))));
        }
    

        /// <summary>Reads the official holidays from table (their dates in column) as the days check_free_day_rasmi knows.</summary>
        public void load_holidays(string table, string column)
        {
            dt_freeDay = new MSSQL().Select("select " + column + " as [date] from " + table);
        }

        /// <summary>Loads the official holidays (TF_FreeDay) that check_free_day_rasmi knows, which cartabl's list marks;
        /// its arguments (the page and its list) are unused by this program.</summary>
        public void InitialReport(string page, string list)
        {
            load_holidays("TF_FreeDay", "date");
        }

        public partial struct employment
        {
            /// <summary>The employment of the person prow in force on date (get_employment_date).</summary>
            public static employment find(string prow, string date)
            {
                return get_employment_date(prow, date);
            }
        }
    }
}
