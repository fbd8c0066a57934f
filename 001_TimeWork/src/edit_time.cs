using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace TimeWork
{
    /// <summary>The date and input helpers frm_edit_time calls.</summary>
    public static class AUTO
    {
        /// <summary>A Gregorian yyyy/MM/dd (or yyyy-MM-dd) date as its solar yyyy/MM/dd; "" when it is not a date.</summary>
        public static string MiladiToShamsiString(string date)
        {
            DateTime g;
            return DateTime.TryParse(fnc.fa_to_en(date ?? ""), CultureInfo.InvariantCulture, DateTimeStyles.None, out g) ? fnc.to_shamsi(g) : "";
        }

        /// <summary>True when the time box is empty (its message shown when show).</summary>
        public static bool CheckEmpty(TI box, bool show)
        {
            return box.is_empty(show);
        }

        /// <summary>True for an hh:mm time; otherwise false, with a message when show.</summary>
        public static bool CheckTime(string time, bool show)
        {
            if (fnc.is_time(time)) return true;
            if (show) MessageBox.Show("ساعت نادرست است");
            return false;
        }

        /// <summary>A Gregorian date and hh:mm time as minutes since 2000/01/01, the order of a clock record.</summary>
        public static int DateTimeToInt(string date, string time)
        {
            DateTime g = DateTime.Parse(fnc.fa_to_en(date), CultureInfo.InvariantCulture);
            return (int)(g.Date - new DateTime(2000, 1, 1)).TotalMinutes + fnc.time_to_minute(time);
        }
    }

    /// <summary>
    /// The local SQLite log database of the desktop version (frm_edit_time): the people (personel), their
    /// clock records (personel_attendance) and who changed what (action_log). Its file is user_log.sqlite
    /// beside the program; Open makes the file and its tables when they are absent.
    /// </summary>
    public class UserSqliteLog
    {
        SqliteConnection connection;

        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "user_log.sqlite"); }
        }

        public void Open()
        {
            connection = new SqliteConnection("Data Source=" + FilePath + ";Version=3;");
            connection.Open();
            Execute("CREATE TABLE IF NOT EXISTS personel (pid TEXT PRIMARY KEY, name TEXT)", false);
            Execute("CREATE TABLE IF NOT EXISTS personel_attendance (id INTEGER PRIMARY KEY AUTOINCREMENT, pid TEXT, time_ TEXT, date TEXT, sort TEXT, io TEXT, disc TEXT NOT NULL DEFAULT '', deleted INTEGER NOT NULL DEFAULT 0)", false);
            Execute("CREATE TABLE IF NOT EXISTS action_log (id INTEGER PRIMARY KEY AUTOINCREMENT, user_ TEXT, time_action TEXT, date_action TEXT, record_id TEXT, table_name TEXT, desc_ TEXT)", false);
        }

        public DataTable Select(string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, connection))
                adapter.Fill(dt);
            return dt;
        }

        /// <summary>Runs a statement; the flag (whether the caller logs it) is not used by the local log.</summary>
        public int Execute(string sql, bool save_log)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
                return command.ExecuteNonQuery();
        }

        public void Close()
        {
            if (connection != null) connection.Close();
            connection = null;
        }
    }
}
