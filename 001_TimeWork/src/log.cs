/*
 * Records log entries in two ways. save_log queues a timestamped message in memory, and a
 * background thread started by initial writes the queue, oldest first, to a daily file per kind
 * under path\log\kind. stop ends that loop. save_sql, and create, log_insert and newLog, which
 * forward to it, run an insert into log_tbl. save_query instead writes an insert statement for
 * log_sql_tbl as text through the file helper. Queued entries reach disk only after initial has
 * started the thread.
 */
using System.Diagnostics;
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace TimeWork
{
    public partial class log
    {
        private struct str_log
        {
            /// <summary>
            /// Time of day as "HH:mm:ss", cut from the TimeSpan text, e.g. "09:05:03.1234567" gives
            /// "09:05:03".
            /// </summary>
            public string time;
            public string date;
            public string kind;
            public string msg;
            public bool saved;
        }

        /// <summary>
        /// The integer values are written to log_kind in log_tbl, so renumbering changes how stored
        /// rows read.
        /// </summary>
        public enum log_kind
        {
            log_in_out = 1,
            time = 2,
            overtime = 3,
            leave = 4,
            mission = 5,
            permission = 6,
            shift = 7,
            jarime = 8,
            tatilkari = 9,
            hokm = 10,
            open_page = 11,
            day_option = 12,
            month_option = 13,
            main = 14,
            person = 15,
            insert = 16,
            edit = 17,
            delete = 18,
            WEB_ENTRANCE = 19,
            permission_daily = 20,
            request = 21,
            change_shift = 22
        }

        /// <summary>
        /// Count of queued entries handled by the writer thread since run began.
        /// </summary>
        public static int _cnt;
        /// <summary>
        /// Time taken to handle the last entry, as formatted by secToStr.
        /// </summary>
        public static string _dt;
        /// <summary>
        /// Last exception text from the writer loop, prefixed with date and time.
        /// </summary>
        public static string _message;
        private static List<log.str_log> lst_log = new List<log.str_log>();
        private static bool stop_ = false;
        private static double TickToSecond;
        public static Thread TT;

        public static void save_log(string kind, string msg)
        {
            log.str_log strLog1 = new log.str_log();
            TimeSpan ts = DateTime.Now.TimeOfDay;
            strLog1.time = ts.ToString().Substring(0, 8);
            strLog1.date = assist.BuilderProject.Builder.DateTimeNow();
            strLog1.kind = kind;
            strLog1.msg = msg;
            strLog1.saved = false;
            // The list is shared with the writer thread, so every Add and RemoveAt is locked.
            lock (lst_log) { lst_log.Add(strLog1); }
        }

        public static void initial(string path = "")
        {
            log.w localClass = new log.w();
            localClass.path = path;
            // When no path is given, assist.db.ConnectionString is used as the base directory.
            if (localClass.path == "")
            {
                localClass.path = assist.db.ConnectionString;
            }
            TT = new Thread(new ThreadStart(localClass.ek));
            // A background thread does not keep the process alive when it exits.
            TT.IsBackground = true;
            TT.SetApartmentState(ApartmentState.MTA);
            TT.Start();
        }

        private static void run(string path)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            stop_ = false;
            _cnt = 0;
            while (!stop_)
            {
                TimeSpan tt = stopwatch.Elapsed;
                long start_ticks = tt.Ticks;
                if (lst_log.Count > 0)
                {
                    try
                    {
                        log.str_log item;
                        lock (lst_log) { item = lst_log[0]; }
                        // Entries are removed only after their line is written, so if the write
                        // throws, the same entry is retried on the next pass.
                        if (!item.saved)
                        {
                            tt = DateTime.Now.TimeOfDay;
                            string time_now = tt.ToString().Substring(0, 8);
                            string dir_path = path + "\\log\\" + item.kind + "\\";
                            if (!Directory.Exists(dir_path))
                            {
                                Directory.CreateDirectory(dir_path);
                            }
                            // Slashes and dashes are stripped from the entry date, e.g. "12/34"
                            // gives "1234_D.log", so each date gets one file.
                            string file_path = dir_path + "\\" + item.date.Replace("/", "").Replace("-", "") + "_D.log";
                            if (!System.IO.File.Exists(file_path))
                            {
                                System.IO.File.Create(file_path).Close();
                            }
                            StreamWriter streamWriter = new StreamWriter(file_path, true);
                            streamWriter.WriteLine("----------------------------------------- " + item.date + " " + time_now + " " + item.msg);
                            streamWriter.Close();
                            item.saved = true;
                            lock (lst_log) { lst_log.RemoveAt(0); }
                        }
                        else
                        {
                            lock (lst_log) { lst_log.RemoveAt(0); }
                        }
                        Thread.Sleep(1);
                        tt = stopwatch.Elapsed;
                        // A TimeSpan tick is 100 ns, so 25,000 ticks is 0.0025 seconds.
                        double seconds = (tt.Ticks - (double)start_ticks) / 10000000.0;
                        _dt = Builder.BuilderCollections.SingleTonCollections.secToStr(ref seconds);
                        ++_cnt;
                    }
                    catch (Exception ex)
                    {
                        log._message = assist.BuilderProject.Builder.DateTimeNow() + " " + assist.BuilderProject.Builder.TimeNow() + " " + ex.Message;
                        Thread.Sleep(1);
                    }
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
        }

        public static void stop()
        {
            stop_ = true;
        }

        public static void save_sql(string prow, log.log_kind kind, string date, string detail)
        {
            MSSQL db = assist.BuilderDatabase.DB();
            // When Builder.Empty(prow) holds, the row goes in without log_id; otherwise NewId()
            // supplies it.
            if (assist.BuilderProject.Builder.Empty(prow))
            {
                // kind is stored as its number, e.g. log_kind.leave as '4'.
                db.DoCommand("insert into log_tbl"
                + " (log_date,log_clock,person_id,log_time,log_kind,log_detail,computer) "
                + " values('" + assist.BuilderProject.Builder.DateTimeNow() + "','" + assist.BuilderProject.Builder.TimeNow() + "','" + sql_text(prow) + "','" + sql_text(date) + "','" + ((int)kind).ToString() + "','" + sql_text(detail) + "','" + Environment.MachineName + "')", false);
                return;
            }
            db.DoCommand("insert into log_tbl"
            + " (log_id,log_date,log_clock,person_id,log_time,log_kind,log_detail,computer) "
            + " values('" + assist.BuilderProject.Builder.NewId() + "','" + assist.BuilderProject.Builder.DateTimeNow() + "','" + assist.BuilderProject.Builder.TimeNow() + "','" + sql_text(prow) + "','" + sql_text(date) + "','" + ((int)kind).ToString() + "','" + sql_text(detail) + "','" + Environment.MachineName + "')", false);
        }

        /// <summary>The log row of a person's action (log_tbl), as save_sql writes it.</summary>
        public static void create(string prow, log.log_kind kind, string date, string detail)
        {
            save_sql(prow, kind, date, detail);
        }

        public static void log_insert(string prow, log.log_kind kind, string date, string detail)
        {
            save_sql(prow, kind, date, detail);
        }

        public static void newLog(string prow, log.log_kind kind, string date, string detail)
        {
            save_sql(prow, kind, date, detail);
        }

        private static string sql_text(string value)
        {
            // Doubles single quotes so a value stays inside its quoted literal, e.g. "it's"
            // becomes "it''s". A null stays null, and the concatenation then adds nothing, giving
            // ''.
            return value == null ? null : value.Replace("'", "''");
        }

        public static void save_query(string query)
        {
            try
            {
                string kind = "log";
                // Only the statement text is saved through the file helper under kind "log"; it is
                // not run here.
                log.save_file_single(kind, "insert into log_sql_tbl"
                + " (datetime,computer,query) "
                + " values('" + assist.BuilderProject.Builder.DateNow() + " " + assist.BuilderProject.Builder.ShortTimeNow() + "','" + Environment.MachineName + "','" + query.Replace("'", "''") + "')");
            }
            catch
            {
                // If building or saving the full statement throws, a shorter one with only the
                // query column is saved.
                log.save_file_single("log", "insert into log_sql_tbl (query) values('" + query.Replace("'", "''") + "')");
            }
        }

        public static void save_file_single(string kind, string error)
        {
            assist.BuilderDatabase.File_().save(kind, error);
        }

        /// <summary>
        /// Carries path into the thread-start delegate, since ThreadStart takes no arguments.
        /// </summary>
        internal sealed class w
        {
            public string path;

            internal void ek()
            {
                log.run(this.path);
            }
        }
    }
}
