/*
 * Web page methods for recording a timed permission for one or more personnel on a single day. The
 * page checks access when it loads. The client calls load for initial data and save with a packed
 * field string. save parses and validates the fields, then does one of two things: for an existing
 * row (row > 0) it hands the record to clsUser_Info.value_change, and for a new entry it inserts
 * one record per personnel id that has no matching existing record, logging each insert. Both
 * methods return a two-slot array: slot 0 holds a success or error marker, and slot 1 holds a
 * message or result.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using FastReport;
using System.Data;
using FastReport.Web;
using SMT;
using System.Linq;

namespace TimeWork
{
    public partial class page_permission_inday_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        /// <summary>
        /// Page access is checked through clsAccess_Level.access_page with a key built from fixed
        /// strings around a value derived from this page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            clsAccess_Level.access_page(string.Concat(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }
        #region load
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only slot 0 is filled, so slot 1 reaches the caller as null.
            string[] list = new string[2];
            MSSQL C_MSSQL = new MSSQL();
            list[0] = clsCycle.to_pack(string.Concat(ContextSerializer.FreeOptions(1452732), ContextStack.FreeOptions(), ContextSerializer.FreeOptions(1452880)));
            return list;
        }
        #endregion
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string kind_change(int code)
        {
            return ContextSerializer.FreeOptions(1452943);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        #region save
        public static string[] save(int row, string prow, string data)
        {
            string[] list = new string[2];
            string h_kind_join = "";
            string time_start = "";
            string time_end = "";
            string date = "";
            string description = "";
            // data holds items separated by character 183, and each item is a name and a value
            // separated by a tab; an item without a tab makes the [1] index throw
            // IndexOutOfRangeException.
            string[] tem = (data).Split((char)183);
            foreach (string item in tem)
            {
                // A fixed substring is stripped from the name before matching; unrecognised names
                // are ignored, and a repeated name overwrites the earlier value.
                string var = item.Split((char)9)[0].Replace(ContextSerializer.FreeOptions(683), "");
                string val = item.Split((char)9)[1];
                if (var == ContextSerializer.FreeOptions(19754))
                    h_kind_join = val;
                else if (var == ContextSerializer.FreeOptions(9097))
                {
                    if (!ToolboxScope.FreeOptions(val))
                    {
                        // The first field that fails validation ends the parse and returns the
                        // error marker with a message for that field; later items are not read.
                        list[0] = ContextSerializer.FreeOptions(53939);
                        list[1] = ContextSerializer.FreeOptions(50358);
                        return list;
                    }
                    date = val;
                }
                else if (var == ContextSerializer.FreeOptions(3713))
                {
                    if (!clsscr.IsStrDate(val))
                    {
                        list[0] = ContextSerializer.FreeOptions(53939);
                        list[1] = ContextSerializer.FreeOptions(50664);
                        return list;
                    }
                    time_start = val;
                }
                else if (var == ContextSerializer.FreeOptions(3724))
                {
                    if (!clsscr.IsStrDate(val))
                    {
                        list[0] = ContextSerializer.FreeOptions(53939);
                        list[1] = ContextSerializer.FreeOptions(50711);
                        return list;
                    }
                    time_end = val;
                }
                else if (var == ContextSerializer.FreeOptions(10707))
                    description = val;
            }
            string message;
            // Personnel and date check done by DomainDesigner after every field is read; on
            // failure its out message becomes slot 1.
            if (!DomainDesigner.FreeOptions(prow, "", date, out message))
            {
                list[0] = ContextSerializer.FreeOptions(53939);
                list[1] = message;
                return list;
            }
            // Both times are converted to minute values against the date, and these values are
            // what the per-person lookup in the insert loop uses.
            int minute_start = PcitureInvoker.FreeOptions(date, time_start);
            int minute_end = PcitureInvoker.FreeOptions(date, time_end);
            // time_start and time_end must also parse as plain integers, or FormatException
            // escapes. When the end is smaller (start 900, end 100 gives -800), minute_end is
            // moved forward by a fixed amount, but duration is still stored as -800.
            int duration = int.Parse(time_end) - int.Parse(time_start);
            if (duration < 0)
                minute_end += QueueContext.FreeOptions(135492);
            DataTable dt_me = ProjectInvoker.FreeOptions();
            MSSQL C_MSSQL = new MSSQL();
            // Edit path: the personnel id stored for this row replaces whatever prow was sent, and
            // the record goes to value_change. This path returns before the insert loop, and
            // Rows[0] throws if no record has that id.
            if (row > 0)    //ویرایش
            {
                prow = C_MSSQL.SELECTQUERY(ContextSerializer.FreeOptions(1452988) + row.ToString()).Rows[0][0].ToString();
                string ch = clsUser_Info.value_change(ref row, prow, date, time_start, time_end, h_kind_join, description, data);
                // Any result other than the success marker is passed back in slot 1 as the error
                // message.
                if (ch == ContextSerializer.FreeOptions(49174))            //ذخیره شده
                {
                    list[0] = ContextSerializer.FreeOptions(49174);
                    return list;
                }
                else                    //عدم موفقیت در ذخیره
                {
                    list[0] = ContextSerializer.FreeOptions(53939);
                    list[1] = ch;
                    return list;
                }
            }
            // New entries: prow is a list of personnel ids separated by character 183; an empty
            // prow still yields one empty id, so the loop runs once.
            string[] _prow = (prow).Split((char)183);
            string s_employee = "";
            for (int i = 0; i < _prow.Count(); i++)
            {
                // Rows are looked up for this id using minute_end and minute_start. Any match
                // means the id is not inserted and is recorded with one suffix; otherwise a record
                // is inserted, logged and recorded with a different suffix.
                DataTable dt_user_permit = C_MSSQL.SELECTQUERY(string.Concat(new string[] { ContextSerializer.FreeOptions(19820), _prow[i], ContextSerializer.FreeOptions(19911), minute_end.ToString(), ContextSerializer.FreeOptions(19948), minute_start.ToString(), ContextSerializer.FreeOptions(3937) }));
                if (dt_user_permit.Rows.Count > 0)
                    s_employee = string.Concat(s_employee, ContextSerializer.FreeOptions(18244), _prow[i], ContextSerializer.FreeOptions(1056097));
                else//ذخیره
                {
                    C_MSSQL.EXECUTEQUERY(string.Concat(new string[] { ContextSerializer.FreeOptions(1453081), _prow[i], ContextSerializer.FreeOptions(20348), date, ContextSerializer.FreeOptions(20348), time_start, ContextSerializer.FreeOptions(20348), time_end, ContextSerializer.FreeOptions(20348), minute_start.ToString(), ContextSerializer.FreeOptions(20348), minute_end.ToString(), ContextSerializer.FreeOptions(20348), duration.ToString(), ContextSerializer.FreeOptions(20348), h_kind_join, ContextSerializer.FreeOptions(20348), description, ContextSerializer.FreeOptions(1423) }));
                    RunReportEh.add_log(_prow[i], log.log_kind.lok_time_4, date, string.Concat(new string[] { ContextSerializer.FreeOptions(1082536), DirectoryList.FreeOptions(h_kind_join), ContextSerializer.FreeOptions(1453351), date, ContextSerializer.FreeOptions(1194301), time_start, ContextSerializer.FreeOptions(18244), time_end, ContextSerializer.FreeOptions(1453356) }));
                    s_employee = string.Concat(s_employee, ContextSerializer.FreeOptions(18244), _prow[i], ContextSerializer.FreeOptions(1055844));
                }
            }
            list[0] = ContextSerializer.FreeOptions(49174);
            // Slot 1 is built from the accumulated per-id text, so the caller can tell which ids
            // went through each branch.
            list[1] = PageSettings.FreeOptions(s_employee, QueueContext.FreeOptions(135712), QueueContext.FreeOptions(135716));
            return list;
        }
        #endregion
    }
}
