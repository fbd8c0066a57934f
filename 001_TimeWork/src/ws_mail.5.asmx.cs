/*
 * Static yes/no checks on requests, plus two session-enabled web methods. check_min_mande queries
 * a person's allowance and, optionally, that month's recorded rows. It then compares the requested
 * length against a base count plus that allowance. check_limit_start_month, check_request_valid
 * and check_limit_ack each compare a date span or a number of matching rows against a limit taken
 * from the options or from the request table. The two web methods pass mrow through one shared
 * helper and hand its result to a handler chosen for each action.
 */
using System.Web;
using System.Web.Services;
using System.Data;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
        public static bool check_min_mande(string prow, string sdate, long lenght, bool check_request_for_mande, out string msg)
        {
            // mande starts as the global allowance and is replaced below only when the person
            // query returns enough rows.
            int mande = options.w_min_mande;
            MSSQL mssql = MemoryDesigner.FreeOptions();
            msg = "";
            // The query text is built by interleaving fixed fragments with prow and sdate, which
            // appears twice; every query and filter array in this file ends with the same closing
            // fragment.
            string[] pers_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(197320));
            pers_query[QueueContext.FreeOptions(197324)] = ContextSerializer.FreeOptions(1723966);
            pers_query[QueueContext.FreeOptions(197328)] = prow;
            pers_query[QueueContext.FreeOptions(197332)] = ContextSerializer.FreeOptions(1724067);
            pers_query[QueueContext.FreeOptions(197336)] = sdate;
            pers_query[QueueContext.FreeOptions(197340)] = ContextSerializer.FreeOptions(1299601);
            pers_query[QueueContext.FreeOptions(197344)] = sdate;
            pers_query[QueueContext.FreeOptions(197348)] = ContextSerializer.FreeOptions(3937);
            DataTable dt_pers = DeviceEditor.FreeOptions(mssql, VectorDesigner.FreeOptions(pers_query));
            // Only when the result has more rows than the threshold is mande read from a cell of
            // the result; otherwise the option value stays.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt_pers)) > QueueContext.FreeOptions(197352))
            {
                mande = AssemblyService.FreeOptions(DirectorySet.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_pers), QueueContext.FreeOptions(197356)), QueueContext.FreeOptions(197360)));
            }
            // This early exit tests the option value, not the possibly overridden mande, and it
            // runs after the person query.
            if (options.w_min_mande > QueueContext.FreeOptions(197364))
            {
                return QueueContext.FreeOptions(197368) != 0;
            }
            if (check_request_for_mande)
            {
                // DiskManager turns sdate into the bounds of its month; the same call recurs below
                // to give start_date and end_date.
                DiskManager.FreeOptions(sdate, out string start_month, out string end_month);
                string[] emplo_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(197372));
                emplo_query[QueueContext.FreeOptions(197376)] = ContextSerializer.FreeOptions(1724098);
                emplo_query[QueueContext.FreeOptions(197380)] = prow;
                emplo_query[QueueContext.FreeOptions(197384)] = ContextSerializer.FreeOptions(1724298);
                emplo_query[QueueContext.FreeOptions(197388)] = start_month;
                emplo_query[QueueContext.FreeOptions(197392)] = ContextSerializer.FreeOptions(1724482);
                emplo_query[QueueContext.FreeOptions(197396)] = end_month;
                emplo_query[QueueContext.FreeOptions(197400)] = ContextSerializer.FreeOptions(3937);
                DataTable dt_emplo = DeviceEditor.FreeOptions(mssql, VectorDesigner.FreeOptions(emplo_query));
                // Each row adds time in one of two ways. When its column matches the fixed
                // fragment also compared with request_id further down, the difference of two
                // numeric columns is added. Otherwise its leave code is looked up and may add
                // time.
                int amount = QueueContext.FreeOptions(197404);
                for (int i = QueueContext.FreeOptions(197408); i < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo)); i += QueueContext.FreeOptions(197420))
                {
                    if (BuilderSite.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(19775))), ContextSerializer.FreeOptions(3185)))
                    {
                        amount += QueueResolver.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(19729)))) - QueueResolver.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(19704))));
                    }
                    else
                    {
                        string leave_code = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(19754)));
                        // A separate leave query runs for each row that takes this branch, so the
                        // number of queries grows with the month's rows.
                        DataTable dt_leave = DeviceEditor.FreeOptions(mssql, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1724513), leave_code));
                        if (BuilderSite.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_leave), QueueContext.FreeOptions(197412)), ContextSerializer.FreeOptions(27923))), ContextSerializer.FreeOptions(3185)))
                        {
                            string start_time = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(2092)));
                            string end_time = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_emplo), i), ContextSerializer.FreeOptions(2103)));
                            string type = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_leave), QueueContext.FreeOptions(197416)), ContextSerializer.FreeOptions(23162)));
                            // v is the span between the row's start and end as measured by
                            // WindowList. Two leave types count a working day (emp_Info.day_time,
                            // looked up at end_time) per unit. Example: day_time 8 and v 3 add 24.
                            int v = WindowList.FreeOptions(end_time, start_time);
                            report_.employment emp_Info = EmulatorProvider.FreeOptions(prow, end_time);
                            if (BuilderSite.FreeOptions(type, ContextSerializer.FreeOptions(1792)))
                            {
                                amount += emp_Info.day_time * v;
                            }
                            else if (BuilderSite.FreeOptions(type, ContextSerializer.FreeOptions(22652)))
                            {
                                amount += emp_Info.day_time * v;
                            }
                            else
                            {
                                // For any other leave type, the type text itself is converted into
                                // the amount per unit.
                                amount += QueueResolver.FreeOptions(type) * v;
                            }
                        }
                    }
                }
                if (amount > QueueContext.FreeOptions(197424))
                {
                    // lenght is a value parameter, so adding amount only affects the comparison at
                    // the end of this call. msg gets its fixed text only here; otherwise it stays
                    // empty.
                    lenght += amount;
                    msg = ContextSerializer.FreeOptions(1724616);
                }
            }
            // The reference date for the base count is chosen in this order. With calc_last_mande,
            // it is the value from ProjectLayout if DomainSettings accepts it against this month's
            // bounds, else the month end. Without that option, it is the end of the last period.
            // calc_all_mande then overrides both with the month end.
            DiskManager.FreeOptions(sdate, out string start_date, out string end_date);
            MemoryManager.FreeOptions(sdate, out string last_period_start, out string last_period_end, out int sal_day);
            if (options.calc_last_mande)
            {
                sdate = ProjectLayout.FreeOptions();
                if (!DomainSettings.FreeOptions(start_date, end_date, sdate))
                {
                    sdate = end_date;
                }
            }
            else
            {
                sdate = last_period_end;
            }
            if (options.calc_all_mande)
            {
                sdate = end_date;
            }
            IconInfo.FreeOptions(sdate, out int month, out int year);
            int base_count = PathHelper.FreeOptions(DiskService.FreeOptions(), QueueResolver.FreeOptions(prow), month, year, options.calc_all_mande);
            // Example: base_count 10 and mande 2 give a ceiling of 12. A length of 8 plus a
            // recorded amount of 5 is 13, so the second fixed result is returned.
            if (lenght <= base_count + mande)
            {
                return QueueContext.FreeOptions(197428) != 0;
            }
            return QueueContext.FreeOptions(197432) != 0;
        }
        public static bool check_limit_start_month(string sdate)
        {
            // A limit of 0 turns the check off and returns a fixed result.
            if (w_options.limit_req_start_month == 0)
            {
                return QueueContext.FreeOptions(197436) != 0;
            }
            // ProjectLayout supplies the current value, which MemoryManager maps to the last
            // period's bounds.
            string today = ProjectLayout.FreeOptions();
            MemoryManager.FreeOptions(today, out string last_period_start, out string last_period_end, out int sal_day);
            // Two fixed-result exits come first. One is decided by ActionFactory on the period
            // start and sdate. The other fires when ToolbarCollection's measure between them
            // exceeds a bound derived from the period start.
            if (ActionFactory.FreeOptions(last_period_start, sdate))
            {
                return QueueContext.FreeOptions(197440) != 0;
            }
            if (ToolbarCollection.FreeOptions(last_period_start, sdate) > SymbolTable.FreeOptions(TextFileHelper.FreeOptions(last_period_start)))
            {
                return QueueContext.FreeOptions(197444) != 0;
            }
            // Otherwise the result is whether the span from the period start to today exceeds the
            // limit; the constant on the right decides whether that answer is inverted.
            return (WindowList.FreeOptions(today, last_period_start) > w_options.limit_req_start_month) == (QueueContext.FreeOptions(197448) != 0);
        }
        public static bool check_request_valid(string prow, string request_id, string sdate, string stv, string etv)
        {
            // When the option is off, the request is not inspected and a fixed result is returned.
            if (w_options.check_request_valid)
            {
                report_ dts = DiskService.FreeOptions();
                // da_today is set before both FormatBookmark calls, which fill the same report
                // object in this order before its dt_sub_rep table is filtered.
                dts.da_today = QueueContext.FreeOptions(197452) != 0;
                BitmapLoader.FormatBookmark(dts);
                EditorManager.FormatBookmark(dts, prow, TextFileHelper.FreeOptions(sdate), sdate, null, QueueContext.FreeOptions(197456) != 0, QueueContext.FreeOptions(197460) != 0, QueueContext.FreeOptions(197464) != 0);
                DataRow[] dr_req;
                // request_id selects one of two filters that differ only in their leading
                // fragment; both bound rows by stv and etv. Any other id returns a fixed result
                // without filtering.
                if (BuilderSite.FreeOptions(request_id, ContextSerializer.FreeOptions(3185)))
                {
                    string[] filter = DockingPaneList.FreeOptions(QueueContext.FreeOptions(197468));
                    filter[QueueContext.FreeOptions(197472)] = ContextSerializer.FreeOptions(1724685);
                    filter[QueueContext.FreeOptions(197476)] = stv;
                    filter[QueueContext.FreeOptions(197480)] = ContextSerializer.FreeOptions(1724782);
                    filter[QueueContext.FreeOptions(197484)] = etv;
                    filter[QueueContext.FreeOptions(197488)] = ContextSerializer.FreeOptions(3937);
                    dr_req = DiskQueue.FreeOptions(dts.dt_sub_rep, VectorDesigner.FreeOptions(filter));
                }
                else if (BuilderSite.FreeOptions(request_id, ContextSerializer.FreeOptions(69466)))
                {
                    string[] filter = DockingPaneList.FreeOptions(QueueContext.FreeOptions(197492));
                    filter[QueueContext.FreeOptions(197496)] = ContextSerializer.FreeOptions(1724823);
                    filter[QueueContext.FreeOptions(197500)] = stv;
                    filter[QueueContext.FreeOptions(197504)] = ContextSerializer.FreeOptions(1724782);
                    filter[QueueContext.FreeOptions(197508)] = etv;
                    filter[QueueContext.FreeOptions(197512)] = ContextSerializer.FreeOptions(3937);
                    dr_req = DiskQueue.FreeOptions(dts.dt_sub_rep, VectorDesigner.FreeOptions(filter));
                }
                else
                {
                    return QueueContext.FreeOptions(197516) != 0;
                }
                // The request counts as valid when more rows than the threshold match the filter.
                return dr_req.Length > QueueContext.FreeOptions(197520);
            }
            return QueueContext.FreeOptions(197524) != 0;
        }
        public static bool check_limit_ack(string request_id, string send_date, string fdate)
        {
            // limit is read from a row of cls_request.dt_request matching request_id; if none
            // match, indexing the empty result throws.
            int limit = QueueResolver.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(DiskQueue.FreeOptions(cls_request.dt_request, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20877), request_id))[QueueContext.FreeOptions(197528)], ContextSerializer.FreeOptions(1397639))));
            // FunctionLayout's span between fdate and send_date is compared with that limit, and
            // the constant decides whether the answer is inverted.
            return (FunctionLayout.FreeOptions(fdate, send_date) > limit) == (QueueContext.FreeOptions(197532) != 0);
        }

        /// <summary>
        /// EnableSession lets this web method use the ASP.NET session. The row goes through the
        /// same EmulatorContext helper as the cancel method; only the follow-up handler and its
        /// fixed text differ.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string[] save_accept_admin(string mrow)
        {
            string ok = EmulatorContext.FreeOptions(this, mrow);
            return LineSettings.FreeOptions(this, ok, ContextSerializer.FreeOptions(1724928));
        }

        /// <summary>
        /// A different handler formats the outcome, so this method returns a single string instead
        /// of the accept method's array.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string save_cancel_admin(string mrow)
        {
            string ok = EmulatorContext.FreeOptions(this, mrow);
            return PluginEventArgs.FreeOptions(this, ok, ContextSerializer.FreeOptions(1724953));
        }
    }
}
