/*
 * Keeps two shared DataTables of meeting data current and writes meeting records through MSSQL
 * commands. initial starts a background thread that calls refresh about every five seconds, and
 * save, enter, ack, exit and delete each call refresh after writing. All state is static, so the
 * polling thread and callers share the same fields and tables. Request data arrives as a key/value
 * array from wfnc.get_array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Threading;

namespace TimeWork
{
    public class cls_meeting
    {
        /// <summary>
        /// Seconds waited so far in the current pause, counted from 0 to 5 by the polling thread.
        /// </summary>
        public static int _cnt;
        /// <summary>
        /// Duration of the last refresh as text. The tick difference is divided as long values
        /// before conversion, so 2.7 s gives "2".
        /// </summary>
        public static string _dt;
        public static string _message;
        private static double TickToSecond = 0;
        public static Thread TT;
        public static bool stop = false;

        public static Dictionary<int, int> dic_meet_cnt = new Dictionary<int, int>();
        #region Global tables
        public static System.Data.DataTable dt_meet_monitoring = new DataTable();
        public static System.Data.DataTable dt_meet_personnel = new DataTable();
        #endregion

        public static void initial()
        {
            // MTA background thread, so it won't keep the process alive. Setting stop to true ends
            // the loop.
            TT = new Thread(() => run()); TT.IsBackground = true; TT.SetApartmentState(ApartmentState.MTA); TT.Start();
        }
        private static void run()
        {
        Stopwatch stopwatch = new Stopwatch();
        stopwatch.Start();
        stop = false;
        while (!stop)
        {TimeSpan tsStopWatch = stopwatch.Elapsed; long TickStopWatch = tsStopWatch.Ticks;
            try
            {
                refresh();
                tsStopWatch = stopwatch.Elapsed;
                double seconds = (tsStopWatch.Ticks - TickStopWatch) / TimeSpan.TicksPerSecond;
                _dt = seconds.ToString();

                #region for...
                // Pauses in one-second steps rather than one five-second sleep, so a stop request
                // is seen within about a second.
                _cnt = 0;
                while (_cnt < 5)
                {
                    if (stop) break;
                    System.Threading.Thread.Sleep(1000);
                    _cnt += 1;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // On failure the loop keeps running. The error is logged, _message is stamped with
                // the current date and time, and the thread waits the same five seconds before
                // retrying.
                log.save_log(UI.FUN(1063453), ex.Message);
                _message = HardCode.date() + UI.FUN(683) + HardCode.time() + UI.FUN(35853) + ex.Message;

                _cnt = 0;
                while (_cnt < 5)
                {
                    if (stop) break;
                    System.Threading.Thread.Sleep(1000);
                    _cnt += 1;
                }
            }
        }
        }
        /// <summary>
        /// Validates the key/value data, builds one field list, then creates or updates the meeting
        /// under code and adds one row per personnel entry. Returns early with a message on the
        /// first invalid field, or when there is no personnel.
        /// </summary>
        public static string save(int code, string data)
        {
            string timeParts = "";
            string members = "";
            string personnel = "";
            string part1 = "";
            string part2 = "";
            string part3 = "";
            string part4 = "";
            string part5 = "";
            string part6 = "";
            int memberCount = 0;

            wfnc.array_struct[] ary = wfnc.get_array(data);
            string inserts = "";
            for (int i = 0; i < ary.Count(); i++)
            {
                string par = ary[i].str2;
                // The literal text "null" from the client is treated as an empty value.
                if (par == "null") par = "";
                string key = ary[i].str1;
                if (key == UI.FUN(8610))
                {
                    personnel = personnel + UI.FUN(18244) + par;
                    continue;
                }
                if (key == UI.FUN(1063482))
                {
                    // Member values are joined into one string and counted. The count is written
                    // as its own field below.
                    memberCount += 1;
                    members = members + UI.FUN(64745) + par;
                    continue;
                }
                // The six part keys are not written separately. They are concatenated in order 1
                // to 6 into a single field after the loop.
                if (key == UI.FUN(1063503)) { part1 = par; continue; }
                if (key == UI.FUN(1063530)) { part2 = par; continue; }
                if (key == UI.FUN(1063557)) { part3 = par; continue; }
                if (key == UI.FUN(1063584)) { part4 = par; continue; }
                if (key == UI.FUN(1063611)) { part5 = par; continue; }
                if (key == UI.FUN(1063638)) { part6 = par; continue; }
                if (key == UI.FUN(1063665) || key == UI.FUN(1063688) || key == UI.FUN(1063711) || key == UI.FUN(1063734))
                {
                    // Each time part is zero-padded to two digits, e.g. "7" becomes "07", and
                    // appended with a separator prefix.
                    timeParts = timeParts + UI.FUN(680) + par.PadLeft(2, '0');
                    continue;
                }
                if (key == UI.FUN(9097))
                {
                    if (!UI.IsDate(par)) return UI.FUN(1063873);
                }
                else if (key == UI.FUN(23162))
                {
                    if (!UI.IsNum(par)) return UI.FUN(1063926);
                }
                else if (key == UI.FUN(445072))
                {
                    if (par.Trim() == "") return UI.FUN(1063757);
                }
                else if (key == UI.FUN(22553))
                {
                    if (!UI.IsNum(par)) return UI.FUN(1063802);
                    // The numeric value is normalised through UI.Num before insertion, so input
                    // like "007" is stored in its parsed form.
                    par = UI.Num(par).ToString();
                }
                inserts = inserts + UI.FUN(18591) + key + UI.FUN(48089) + par + UI.FUN(3937);
            }
            // Drops the first character, where the joined members string starts with the separator
            // added before the first member.
            if (memberCount > 0) members = members.Remove(0, 1);
            if (personnel == "")
            {
                return UI.FUN(1063977);
            }
            personnel = personnel.Remove(0, 1);
            inserts = inserts + UI.FUN(1064034) + part1 + part2 + part3 + part4 + part5 + part6 + UI.FUN(3937);
            inserts = inserts + UI.FUN(1064071) + members + UI.FUN(3937);
            inserts = inserts + UI.FUN(1064114) + memberCount + UI.FUN(3937);
            // The time field is added only when the joined parts differ from this fixed value.
            if (timeParts != UI.FUN(1064155))
            {
                inserts = inserts + UI.FUN(1064184) + timeParts.Remove(0, 1) + UI.FUN(3937);
            }
            inserts = inserts.Remove(0, 1);

            MSSQL sql = new MSSQL();
            if (code <= 0)
            {
                // A code of zero or below creates a new record, and the scalar the command returns
                // becomes the code used by the later commands.
                code = Convert.ToInt32(sql.DoCommand(UI.FUN(1064217) + HardCode.user() + UI.FUN(1402) + HardCode.date() + UI.FUN(1402) + HardCode.time() + UI.FUN(1064391), UI.FUN(215337), false));
            }
            else
            {
                int ret = sql.DoCommand(UI.FUN(1064406) + code, false);
            }
            int ret2 = sql.DoCommand(UI.FUN(1064493) + inserts + UI.FUN(775683) + code, false);
            // Personnel is split on commas. Each name has single quotes doubled so it can sit
            // inside a quoted SQL literal.
            string[] places = personnel.Split(',');
            for (int k = 0; k < places.Length; k++)
            {
                int ret3 = sql.DoCommand(UI.FUN(1064526) + code + UI.FUN(1064641) + places[k].Replace("'", "''") + UI.FUN(1064652), false);
            }
            refresh();
            return UI.FUN(49174);
        }
        public static void refresh()
        {
            MSSQL sql = new MSSQL();
            // Assigns new DataTable instances rather than filling the old ones, so code holding
            // the previous reference keeps the old rows.
            dt_meet_monitoring = sql.Select(UI.FUN(1064663) + HardCode.today() + UI.FUN(1065297) + HardCode.today() + UI.FUN(1065334));
            dt_meet_personnel = sql.Select(UI.FUN(1065409) + HardCode.date() + UI.FUN(1067237) + HardCode.date() + UI.FUN(1067296));
        }
        public static string enter(int row, string data)
        {
            MSSQL sql = new MSSQL();
            DataTable dt = sql.Select(UI.FUN(1067357) + row);
            // Rows[0] assumes the select found the row. An empty result throws here. Entry is
            // refused unless the row's date equals today.
            if (dt.Rows[0][UI.FUN(9097)].ToString() != HardCode.today())
            {
                return UI.FUN(1067428) + dt.Rows[0][UI.FUN(9097)].ToString() + UI.FUN(1067487);
            }
            wfnc.array_struct[] ary = wfnc.get_array(data);
            string inserts = "";
            for (int i = 0; i < ary.Count(); i++)
            {
                string par = ary[i].str2;
                // A blank t_meetPlace__rowId is left out of the field list. Every other pair is
                // written as `key`:&#part;value&#part;, including empty values.
                if (!(ary[i].str1 == "t_meetPlace__rowId" & par == ""))
                    inserts = inserts + "`" + ary[i].str1 + "`:&#part;" + par + "&#part;,";
            }
            int ret = sql.DoCommand(UI.FUN(1067572) + HardCode.user() + UI.FUN(1067661) + HardCode.date() + UI.FUN(1067686) + HardCode.time() + "&#part;,"
                + inserts + UI.FUN(1067711) + row, false);
            refresh();
            return UI.FUN(49174);
        }
        public static string ack(int row, int meet_id, int ack, string data)
        {
            MSSQL sql = new MSSQL();
            wfnc.array_struct[] ary = wfnc.get_array(data);
            string inserts = "";
            for (int i = 0; i < ary.Count(); i++)
            {
                string par = ary[i].str2;
                inserts = inserts + "`" + ary[i].str1 + "`:&#part;" + par + "&#part;,";
            }
            // Writes the ack value with the current date and time into the row, then runs a second
            // command keyed by meet_id.
            int ret1 = sql.DoCommand(UI.FUN(1067736) + ack + UI.FUN(1067801) + HardCode.date() + UI.FUN(1067826) + HardCode.time() + "&#part;,"
                + inserts + UI.FUN(1067711) + row, false);
            int ret2 = sql.DoCommand(UI.FUN(1067853) + meet_id, false);
            refresh();
            return UI.FUN(49174);
        }
        public static string exit(int row, string data)
        {
            MSSQL sql = new MSSQL();
            wfnc.array_struct[] ary = wfnc.get_array(data);
            string inserts = "";
            for (int i = 0; i < ary.Count(); i++)
            {
                string par = ary[i].str2;
                inserts = inserts + "`" + ary[i].str1 + "`:&#part;" + par + "&#part;,";
            }
            // Same field-list format as enter, but with no date check before the update.
            int ret = sql.DoCommand(UI.FUN(1067942) + HardCode.user() + UI.FUN(1068033) + HardCode.date() + UI.FUN(1068060) + HardCode.time() + "&#part;,"
                + inserts + UI.FUN(1067711) + row, false);
            refresh();
            return UI.FUN(49174);
        }
        public static string delete(int row)
        {
            string struc1 = UI.FUN(215320, row, UI.FUN(215337))
                            ;
            // Refreshes only when the result equals the value the other methods return after
            // finishing. Any other result is passed back unchanged.
            if (struc1 == UI.FUN(49174))
            {
                refresh();
            }
            return struc1;
        }
    }
}
