using System;
using System.Data;

namespace TimeWork
{
    public partial class main
    {
        /// <summary>
        /// One clock record read from a device: personnel is the person's number on the device (people.pid),
        /// date solar yyyy/MM/dd (a Gregorian yyyy/MM/dd, year above 1500, is turned to solar), time HH:mm.
        /// It goes to the engine's history table (time: minutes since 2000-01-01 plus the time's minutes).
        /// False when no person has that number, the date or time is not one, or the record is already there.
        /// </summary>
        public static bool InsertMyEntranceC(string personnel, string date, string time, string action, string device, string detail)
        {
            string pid = (personnel ?? "").Trim();
            MSSQL db = new MSSQL();
            if (pid == "" || db.Select("select [row] from people where pid = @pid", "@pid", pid).Rows.Count == 0) return false;

            date = fnc.fa_to_en(date ?? "").Trim().Replace('-', '/');
            if (date.Length >= 10 && int.TryParse(date.Substring(0, 4), out int year) && year > 1500)
            {
                DateTime g;
                if (!DateTime.TryParse(date.Substring(0, 10), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out g)) return false;
                date = fnc.to_shamsi(g).Substring(0, 10);
            }
            if (!fnc.is_date(date) || !fnc.is_time(time)) return false;

            DateTime origin = new DateTime(2000, 1, 1);
            int tv = (int)(fnc.to_miladi(date) - origin).TotalDays * 1440 + fnc.time_to_minute(time);
            if (db.Select("select id from history where person_id = @pid and time = @tv", "@pid", pid, "@tv", tv).Rows.Count > 0) return false;

            int machine;
            int.TryParse(device, out machine);
            string source = device ?? "";
            int sys_time = (int)(DateTime.Now - origin).TotalMinutes;
            return db.DoCommand("insert into history (person_id, action, date, machine_id, time, source, sys_time, detail) values (@pid, @action, @date, @machine, @tv, @source, @sys, @detail)",
                "@pid", pid, "@action", action ?? "", "@date", date, "@machine", machine, "@tv", tv,
                "@source", source.Length > 20 ? source.Substring(0, 20) : source, "@sys", sys_time, "@detail", detail ?? "") == 1;
        }
    }
}
