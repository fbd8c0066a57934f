/*
 * Serves page methods that shift recorded work times for chosen people. `search` reads a filter
 * string, checks its dates and times, and returns grid data for attendance rows in that range,
 * plus a list of the people in them. `save` checks its input and starts a background thread that
 * runs `change_time` over the chosen people's rows. The browser then polls `GetProgress` and can
 * cancel with `StopProgress`. Progress and cancel state live in static fields, so all requests and
 * the worker thread share them.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Threading;

namespace TimeWork
{
    public partial class page_change_time : System.Web.UI.Page
    {
        /// <summary>
        /// Percent done, 0 to 100, read by `GetProgress`.
        /// </summary>
        static int proc = 0;
        static int cnt;
        /// <summary>
        /// Checked once per row by `change_time`; `search`, `save` and the end of `change_time`
        /// each clear it.
        /// </summary>
        static bool stop = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Writes a script that sets the browser window name to the page title.
            Response.Write("<script language=javascript>self.name = '" + this.Title + "';</script>");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            // Slots: [0] message from `TimeEqualOrip`, [1] "1" on success or an error constant,
            // [2] header grid, [3] attendance grid, [4] person list; slots after an early return
            // stay null.
            string[] ss = new string[5];
            string sdate = "", edate = "", sh1 = "", sh2 = "";
            bool istime = false;
            // Items are separated by '-', and only even-indexed items are read, each as
            // "kind,value"; an item without a comma makes `[1]` throw.
            string[] arr = data.Split(new char[] { '-' });

            for (int kk = 0; kk < arr.Length; kk += 2)
            {
                string kind = Work.Trans_Str(arr[kk].Split(new char[] { ',' })[0], "", "");
                string value1 = arr[kk].Split(new char[] { ',' })[1];
                if (kind == Const.SECTION_DATE_F) sdate = value1;
                else if (kind == Const.SECTION_DATE_T) edate = value1;
                else if (kind == Const.SECTION_ATT_HOUR2) sh1 = value1;
                else if (kind == Const.SECTION_LEAVE_HOUR2) sh2 = value1;
                else if (kind == Const.SECTION_ATT_HOUR2_A) istime = (value1 == "1");
            }
            // On failure the caller gets `ss[0]` from `TimeEqualOrip` with `ss[1]` still null.
            if (!Work.TimeEqualOrip(sdate, edate, out ss[0]))
            {
                return ss;
            
            }
            if (!Work.IsTime( sh1))
            {
                ss[1] = Const.ERROR_CHANGE_TIME_2;
                return ss;
            }
            if (!Work.IsTime (sh2 ))
            {
                ss[1] = Const.ERROR_CHANGE_TIME_3;
                return ss;
            }
            // Date and time become one integer each, so the range check and the inclusive
            // `date_int` query compare plain numbers.
            int from_int = Work.DateToInt(sdate, sh1);
            int to_int = Work.DateToInt(edate, sh2);
            if (from_int > to_int)
            {
                ss[1] = Const.ERROR_CHANGE_TIME_4;
                return ss;
            }
            MSSQL m = new MSSQL();
          
            string is_valid = Const.SECTION_INVALID;
            // The flag sent under `SECTION_ATT_HOUR2_A` chooses which `Isvalid` value is listed.
            if (istime) is_valid = Const.SECTION_VALID;
            DataTable tb_att = m.Select("SELECT * FROM tblAtt WHERE ((date_int>=" + from_int + ") AND (date_int<=" + to_int + ")) AND Isvalid=" + is_valid);
            DataTable tb_schedule = m.Select("SELECT * FROM tblAttSchedulePerson");
            DataTable dtlist = new DataTable();
            DataColumn dc1 = dtlist.Columns.Add("value1");
            DataColumn dc2 = dtlist.Columns.Add("code");
            DataTable dtp = Work.DistinctTable(tb_att, "personcode");
            // First list entry has an empty value and the label "All".
            dtlist.Rows.Add("", "All");
            for (int i = 0; i < dtp.Rows.Count; i++)
            {
                string t = dtp.Rows[i]["personcode"].ToString();
                // Blank person codes are skipped; a person with a nonblank schedule code is shown
                // as "code (personcode)", otherwise as the person code alone.
                if (Work.Trans_Str(t, "", "") != "")
                {
                    string p = "";
                    DataRow[] r = tb_schedule.Select("pcode='" + t + "'");
                    if (r.Length > 0) p = r[0]["code"].ToString();
                    if (p.Trim().Length > 0)
                    {
                        dtlist.Rows.Add(t, p + " (" + t + ")");
                    }
                    else
                    {
                        dtlist.Rows.Add(t, t);
                    }
                }
            }

            DataTable dtgroup = Work.Return_Data();
            dtgroup.Rows.Add("fullname", "Name", "150", "1");
            dtgroup.Rows.Add("date_attend", "Date", "80", "1");
            dtgroup.Rows.Add("time_in", "Entry", "60", "1");
            dtgroup.Rows.Add("time_out", "Exit", "80", "1");
            dtgroup.Rows.Add("time_work", "Work", "150", "1");
            dtgroup.Rows.Add("personcode", "Code", "80", "1");

            ss[1] = "1";
            ss[2] = Work.Page.FillGrid(dtgroup, "tblMonthLimit");
            // This overload fills `ss[3]` through `ref` instead of returning the text.
            Work.Page.FillGrid(ref ss[3], tb_att, "tblMonthLimit");
            ss[4] = Work.Page.FillGrid(dtlist, "tblMonthLimit");

            stop = false;
            // Resets progress so a poll after a new search does not show an earlier run's 100.
            proc = 0;
            return ss;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string rows, string lenght, string kind)
        {
            bo obj = new bo();
            obj.rows = rows;
            obj.lenght = lenght;
            obj.kind = kind;
            cnt  = 0;
            proc = 0;
            stop = false;

            if (rows == "" )
            {
                proc = 100;
                return Const.ERROR_CHANGE_TIME_5;
            }
            // The length must parse as a time and must not equal the zero-time constant.
            if ((!Work.IsTime(lenght, true)) || lenght == Const.SECTION_ZERO_TIME)
            {
                proc = 100;
                return Const.ERROR_CHANGE_TIME_6;
            }

            // `bo` carries the three arguments because `ThreadStart` takes none.
            Thread trd = new Thread(new ThreadStart(obj.mp));
            trd.Start();

            return "1";
        }

        static string SqlList(string rows)
        {
            // Keeps only letters, digits, commas and single quotes, so "'A 1', 'B2'" becomes
            // "'A1','B2'" for the `IN` list.
            return new string(rows.Where(ch => char.IsLetterOrDigit(ch) || ch == ',' || ch == '\'').ToArray());
        }

        public static void change_time(string rows, string lenght, string kind)
        {
            string k1 = "";
            if (kind == "0") k1 = Const.SECTION_MINUS;

            // Only rows with `edit_lock=0` are read; kind "0" also appends the `SECTION_MINUS`
            // clause and adds the length, and any other kind subtracts it.
            DataTable data = new MSSQL().Select(" SELECT * FROM tblAtt WHERE edit_lock=0 AND personcode IN (" + SqlList(rows) + ") " + k1);
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (stop)
                {
                    break;
                }
                string pk = data.Rows[i]["PersonKeyCode"].ToString();
                int atttime = fnc.cint(data.Rows[i]["time_transfer"]);

                if (kind == "0")
                    atttime += Work.TimeDivision_f(lenght);
                else
                    atttime -= Work.TimeDivision_f(lenght);

                // The adjusted total is split into hour and minute strings and written back for
                // the row's key.
                string h = Work.HourMinOfString(atttime);
                string min = Work.DivEq(atttime);

                bool t_c = Work.EditorEditDel(pk, h, min, "0");

                // Integer percent uses the index before this row, so 4 rows report 0, 25, 50 and
                // 75, and 100 comes only after the loop.
                proc = (i * 100) / data.Rows.Count;
                cnt = i + 1;
            }
            // A cancelled run reports 0; a finished run reports 100.
            if (stop)
                proc = 0;
            else
                proc = 100;
            stop = false;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] GetProgress()
        {
            // Returns the percent and the count of rows processed, both as strings.
            return new string[] { proc.ToString(), cnt.ToString() };
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static void StopProgress()
        {
            stop = true;
        }

        internal sealed class bo
        {
            public string rows;
            public string lenght;
            public string kind;

            public bo() { }

            internal void mp()
            {
                change_time(rows, lenght, kind);
            }
        }
    }
}
