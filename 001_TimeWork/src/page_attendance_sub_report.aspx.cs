/*
 * Builds an attendance sub-report through three session-enabled static page methods, each
 * returning a string array whose slot indices come from QueueContext.FreeOptions. initial walks a
 * device table and, for each qualifying row, counts rows of a table from
 * AssemblyLoader.FreeOptions under a kind-specific Select filter, emitting one HTML item per kind
 * whose count differs from its starting value. load(kind) rebuilds that table and fills slots with
 * a header and the rows that match the kind's filter, plus the shift list. get_request_adv(code)
 * queries devices for a code and assembles per-device HTML controls, using sql_text on values
 * joined into its queries.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.Configuration;
using System.IO.Ports;
using System.Management;
using zkemkeeper;

namespace TimeWork
{
    public class page_attendance_sub_report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on each request, passing ContextType.FreeOptions a string with the result of
            // OutlineEventArgs.FreeOptions(this) between two looked-up pieces.
            ContextType.FreeOptions(ContextSerializer.FreeOptions(1138303) + OutlineEventArgs.FreeOptions(this) + ContextSerializer.FreeOptions(18619));
        }

        [WebMethod(EnableSession = true)]
        public static string[] initial()
        {
            // Slots that no branch below assigns stay null in the returned array.
            string[] buffer = new string[QueueContext.FreeOptions(106324)];

            string html_code = "";
            // The device query text has sys_adv.not_objects joined between two looked-up pieces.
            DataTable dt_device = DeviceEditor.FreeOptions(MemoryDesigner.FreeOptions(), ContextSerializer.FreeOptions(1262032) + sys_adv.not_objects + ContextSerializer.FreeOptions(1262162));
            string active = ContextSerializer.FreeOptions(1237);
            for (int i = 0; i < dt_device.Rows.Count; i++)
            {
                // Only rows for which StreamSet.FreeOptions returns true on this column are
                // counted and shown.
                if (StreamSet.FreeOptions(dt_device.Rows[i][ContextSerializer.FreeOptions(3007)].ToString()))
                {
                    string kind = dt_device.Rows[i][ContextSerializer.FreeOptions(3668)].ToString();
                    string name = dt_device.Rows[i][ContextSerializer.FreeOptions(48771)].ToString();

                    string count = ContextSerializer.FreeOptions(1792);
                    // The table is fetched again for every qualifying device row, so each count is
                    // taken from a fresh query.
                    DataTable dt = AssemblyLoader.FreeOptions(ReferenceStack.FreeOptions(CommandScope.FreeOptions(LineAttribute.FreeOptions()), ContextSerializer.FreeOptions(1262217)));
                    // Each kind has its own Select filter; a kind matching none of the four leaves
                    // count at its starting value and so produces no item. Thresholds from options
                    // are joined into the filter text with ToString.
                    if (kind == ContextSerializer.FreeOptions(18224))
                    {
                        count = dt.Select(ContextSerializer.FreeOptions(1259373)).Length.ToString();
                    }
                    else if (kind == ContextSerializer.FreeOptions(25659))
                    {
                        count = dt.Select(ContextSerializer.FreeOptions(1259392)).Length.ToString();
                    }
                    else if (kind == ContextSerializer.FreeOptions(10028))
                    {
                        count = dt.Select(ContextSerializer.FreeOptions(1259411) + options.w_min_da.ToString()
                            + ContextSerializer.FreeOptions(1259502) + options.w_min_se.ToString()
                            + ContextSerializer.FreeOptions(18619)).Length.ToString();
                    }
                    else if (kind == ContextSerializer.FreeOptions(9898))
                    {
                        count = dt.Select(ContextSerializer.FreeOptions(1259569) + options.w_min_otbg.ToString()
                            + ContextSerializer.FreeOptions(1259630) + options.w_min_otng.ToString()
                            + ContextSerializer.FreeOptions(1259703) + options.w_min_otdg.ToString()
                            + ContextSerializer.FreeOptions(28450)).Length.ToString();
                    }
                    if (count != ContextSerializer.FreeOptions(1792))
                    {
                        // active starts as one looked-up value, and the first emitted item swaps
                        // it for another, after which every later item gets an empty string; so,
                        // provided the two lookups differ, only the first item carries that
                        // marker.
                        if (active == ContextSerializer.FreeOptions(1237))
                        {
                            active = ContextSerializer.FreeOptions(1259772);
                        }
                        else
                        {
                            active = "";
                        }
                        // Each item joins kind, the marker, the device name and the count between
                        // fixed looked-up fragments.
                        html_code = html_code + ContextSerializer.FreeOptions(1099264) + kind
                            + ContextSerializer.FreeOptions(1259789) + active
                            + ContextSerializer.FreeOptions(1259864) + name
                            + ContextSerializer.FreeOptions(1259943) + count
                            + ContextSerializer.FreeOptions(1259992);
                    }
                }
            }
            buffer[QueueContext.FreeOptions(106436)] = html_code;
            // When no item was emitted, a looked-up message is placed in another slot.
            if (html_code == "")
            {
                buffer[QueueContext.FreeOptions(106440)] = ContextSerializer.FreeOptions(1262244);
            }
            return buffer;
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(string kind)
        {
            string[] buffer = new string[QueueContext.FreeOptions(106444)];
            // For the first two kinds the Select filters reuse the same filter text that initial
            // counted with, so the listed rows match that count if the data has not changed.
            DataTable dt = AssemblyLoader.FreeOptions(ReferenceStack.FreeOptions(CommandScope.FreeOptions(LineAttribute.FreeOptions()), ContextSerializer.FreeOptions(1262217)));
            // Only one branch runs; an unknown kind fills only the shift slot at the end.
            if (kind == ContextSerializer.FreeOptions(18224))
            {
                // The header is built in three steps that must stay in this order: fetched from
                // ProcessInfo.FreeOptions, extended with a suffix, then stripped by Replace, which
                // removes every occurrence of the looked-up substring.
                buffer[QueueContext.FreeOptions(106448)] = ProcessInfo.FreeOptions(TextFileTree.FreeOptions(), ContextSerializer.FreeOptions(1260025), ContextSerializer.FreeOptions(69521));
                buffer[QueueContext.FreeOptions(106452)] = buffer[QueueContext.FreeOptions(106456)] + ContextSerializer.FreeOptions(1260032);
                buffer[QueueContext.FreeOptions(106460)] = buffer[QueueContext.FreeOptions(106464)].Replace(ContextSerializer.FreeOptions(1097223), "");
                buffer[QueueContext.FreeOptions(106468)] = DockingPaneInfo.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1259373)), ContextSerializer.FreeOptions(1044871));
            }
            else if (kind == ContextSerializer.FreeOptions(25659))
            {
                buffer[QueueContext.FreeOptions(106472)] = ContextSerializer.FreeOptions(1260246);
                buffer[QueueContext.FreeOptions(106476)] = DockingPaneInfo.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1259392)), ContextSerializer.FreeOptions(1044871));
            }
            else if (kind == ContextSerializer.FreeOptions(10028))
            {
                buffer[QueueContext.FreeOptions(106480)] = PartitionOptions.FreeOptions(TextFileTree.FreeOptions(), ContextSerializer.FreeOptions(1260720));
                // This filter joins options.w_min_da twice and options.w_min_se once between its
                // looked-up pieces.
                buffer[QueueContext.FreeOptions(106484)] = DockingPaneInfo.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1260727) + options.w_min_da.ToString()
                    + ContextSerializer.FreeOptions(1260790) + options.w_min_da.ToString()
                    + ContextSerializer.FreeOptions(1260855) + options.w_min_se.ToString()
                    + ContextSerializer.FreeOptions(18619)), ContextSerializer.FreeOptions(1044871));
            }
            else if (kind == ContextSerializer.FreeOptions(9898))
            {
                buffer[QueueContext.FreeOptions(106520)] = PartitionOptions.FreeOptions(TextFileTree.FreeOptions(), ContextSerializer.FreeOptions(69466));
                // This filter joins the three thresholds w_min_otbg, w_min_otng and w_min_otdg in
                // that order.
                buffer[QueueContext.FreeOptions(106524)] = DockingPaneInfo.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1260920) + options.w_min_otbg.ToString()
                    + ContextSerializer.FreeOptions(1260983) + options.w_min_otng.ToString()
                    + ContextSerializer.FreeOptions(1261052) + options.w_min_otdg.ToString()
                    + ContextSerializer.FreeOptions(18619)), ContextSerializer.FreeOptions(1044871));
            }
            // Runs for every kind, including unknown ones, filling its slot from
            // cls_shift.dt_all_shift.
            buffer[QueueContext.FreeOptions(106560)] = BuilderFactory.FreeOptions(cls_shift.dt_all_shift, ContextSerializer.FreeOptions(1044871));
            return buffer;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal:
        /// O'Brien becomes O''Brien. A null input returns null, and C# string concatenation treats
        /// null as empty, so a null code leaves an empty gap in the query text.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_request_adv(string code)
        {
            string[] buffer = new string[QueueContext.FreeOptions(106564)];
            // One MSSQL instance from MemoryDesigner.FreeOptions serves every query in this
            // method, including the per-device query inside the loop.
            MSSQL db = MemoryDesigner.FreeOptions();
            DataTable dt = DeviceEditor.FreeOptions(db, ContextSerializer.FreeOptions(1262321) + sql_text(code) + ContextSerializer.FreeOptions(1262453));
            // && short-circuits, so the second query runs only when code differs from the
            // looked-up value; the flag slot is set when that query returns more rows than the
            // looked-up count.
            if (code != ContextSerializer.FreeOptions(1262534) && DeviceEditor.FreeOptions(db, ContextSerializer.FreeOptions(1262539) + sql_text(code) + ContextSerializer.FreeOptions(1262638)).Rows.Count > QueueContext.FreeOptions(106568))
            {
                buffer[QueueContext.FreeOptions(106572)] = ContextSerializer.FreeOptions(3185);
            }
            string html_code = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string serial_number = dt.Rows[i][ContextSerializer.FreeOptions(18531)].ToString();
                // Rows whose serial number equals this looked-up value add nothing at all.
                if (serial_number != ContextSerializer.FreeOptions(1792))
                {
                    int device_id = QueueContext.FreeOptions(106580);
                    string device_ip = DeploymentSerializer.FreeOptions(dt.Rows[i][ContextSerializer.FreeOptions(3016)].ToString());
                    string device_URI = dt.Rows[i][ContextSerializer.FreeOptions(444370)].ToString();
                    string device_kind = dt.Rows[i][ContextSerializer.FreeOptions(1040318)].ToString();
                    // A device whose device_ip value equals this lookup produces no HTML; it only
                    // sets a flag slot, and only when device_kind equals the lookup used for the
                    // kind tests below.
                    if (device_ip == ContextSerializer.FreeOptions(10707))
                    {
                        if (device_kind == ContextSerializer.FreeOptions(3185))
                        {
                            buffer[QueueContext.FreeOptions(106584)] = ContextSerializer.FreeOptions(3185);
                        }
                    }
                    else
                    {
                        // int.TryParse sets device_id to 0 when the column text is not an integer,
                        // replacing the starting value, so an unparsable id is compared as 0.
                        bool is_number = int.TryParse(dt.Rows[i][ContextSerializer.FreeOptions(22553)].ToString(), out device_id);

                        // The first test wins, so an id passing both thresholds picks the first
                        // prefix; a serial number equal to this lookup also forces the first
                        // prefix whatever the id.
                        if (device_id > QueueContext.FreeOptions(106588) || serial_number == ContextSerializer.FreeOptions(3802))
                        {
                            html_code = html_code + ContextSerializer.FreeOptions(1262695);
                        }
                        else if (device_id > QueueContext.FreeOptions(106592))
                        {
                            html_code = html_code + ContextSerializer.FreeOptions(1262742);
                        }
                        else
                        {
                            html_code = html_code + ContextSerializer.FreeOptions(1262787);
                        }
                        // This test reads device_kind as it came from the row; it is rewritten
                        // only later, in the no-URI branch.
                        if (device_kind == ContextSerializer.FreeOptions(3185))
                        {
                            html_code = html_code + ContextSerializer.FreeOptions(1041474) + dt.Rows[i][ContextSerializer.FreeOptions(48771)].ToString() + ContextSerializer.FreeOptions(1041487);
                        }
                        else
                        {
                            html_code = html_code + ContextSerializer.FreeOptions(1041474) + dt.Rows[i][ContextSerializer.FreeOptions(48771)].ToString() + ContextSerializer.FreeOptions(1040461);
                        }
                        html_code = html_code + ContextSerializer.FreeOptions(1041566);
                        // With no URI (empty or equal to the lookup) the control comes from the
                        // serial number; otherwise it is a list filled from a second query on the
                        // URI.
                        if (device_URI == ContextSerializer.FreeOptions(1792) || device_URI == "")
                        {
                            // device_kind is overwritten here with the marker text to embed in the
                            // control, so no later test in this row can compare it with the
                            // original kind.
                            if (device_kind == ContextSerializer.FreeOptions(3185))
                            {
                                device_kind = ContextSerializer.FreeOptions(1041959);
                            }
                            else
                            {
                                device_kind = "";
                            }
                            // Serial numbers that match neither the length test nor any listed
                            // value add no control here, though the prefix and name above are
                            // already written and the closing fragment still follows.
                            if (serial_number != null)
                            {
                                // For a serial number of the looked-up length, one character picks
                                // the case: subtracting an integer from a char promotes it to its
                                // numeric code, and results outside 0 to 3 add nothing for this
                                // row.
                                if (serial_number.Length == QueueContext.FreeOptions(106596))
                                {
                                    switch (serial_number[QueueContext.FreeOptions(106604)] - QueueContext.FreeOptions(106608))
                                    {
                                        case 0:
                                            html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1262832) + device_kind + ContextSerializer.FreeOptions(1262879);
                                            break;
                                        case 1:
                                            html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042132) + device_kind + ContextSerializer.FreeOptions(1262926);
                                            break;
                                        case 2:
                                            // Case 2 places device_ip twice in its fragment.
                                            html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042237) + device_kind + ContextSerializer.FreeOptions(1042292) + device_ip + ContextSerializer.FreeOptions(1262965);
                                            break;
                                        case 3:
                                            html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042367) + device_kind + ContextSerializer.FreeOptions(1263002);
                                            break;
                                    }
                                }
                                else if (serial_number == ContextSerializer.FreeOptions(3797))
                                {
                                    html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042132) + device_kind + ContextSerializer.FreeOptions(1263063);
                                }
                                else if (serial_number == ContextSerializer.FreeOptions(3802))
                                {
                                    // This serial number gets a four-part fragment with device_ip
                                    // in two places, instead of the single fragment the other
                                    // values use.
                                    html_code = html_code + ContextSerializer.FreeOptions(1042588);
                                    html_code = html_code + ContextSerializer.FreeOptions(1042748);
                                    html_code = html_code + ContextSerializer.FreeOptions(1042813) + device_ip + ContextSerializer.FreeOptions(1042876) + device_kind + ContextSerializer.FreeOptions(1042903);
                                    html_code = html_code + ContextSerializer.FreeOptions(1043028) + device_ip + ContextSerializer.FreeOptions(1043055);
                                }
                                else if (serial_number == ContextSerializer.FreeOptions(3807))
                                {
                                    html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042132) + device_kind + ContextSerializer.FreeOptions(1263102);
                                }
                                else if (serial_number == ContextSerializer.FreeOptions(3817))
                                {
                                    html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042132) + device_kind + ContextSerializer.FreeOptions(1263145);
                                }
                                else if (serial_number == ContextSerializer.FreeOptions(59179))
                                {
                                    html_code = html_code + ContextSerializer.FreeOptions(1042105) + device_ip + ContextSerializer.FreeOptions(1042132) + device_kind + ContextSerializer.FreeOptions(1263252);
                                }
                            }
                        }
                        else
                        {
                            // The list is opened with device_ip, and its entries come from dt_adv,
                            // a query on device_URI passed through sql_text.
                            html_code = html_code + ContextSerializer.FreeOptions(1041579) + device_ip + ContextSerializer.FreeOptions(1041608);
                            DataTable dt_adv = DeviceEditor.FreeOptions(db, ContextSerializer.FreeOptions(1041659) + sql_text(device_URI) + ContextSerializer.FreeOptions(1041764));
                            // Here device_kind still holds the row's original value, because the
                            // rewrite happens only in the no-URI branch.
                            if (device_kind == ContextSerializer.FreeOptions(1792))
                            {
                                html_code = html_code + ContextSerializer.FreeOptions(1041795);
                            }
                            for (int j = 0; j < dt_adv.Rows.Count; j++)
                            {
                                // Each dt_adv row adds one entry built from two of its columns.
                                html_code = html_code + ContextSerializer.FreeOptions(1041883) + dt_adv.Rows[j][ContextSerializer.FreeOptions(3007)].ToString()
                                    + ContextSerializer.FreeOptions(1044558) + dt_adv.Rows[j][ContextSerializer.FreeOptions(3016)].ToString()
                                    + ContextSerializer.FreeOptions(1041919);
                            }
                            html_code = html_code + ContextSerializer.FreeOptions(1041940);
                            // dt_adv is disposed for each device row once its entries are written.
                            dt_adv.Dispose();
                        }
                        // Every device row that reaches this branch ends with this closing
                        // fragment, whichever branch built its control.
                        html_code = html_code + ContextSerializer.FreeOptions(1078838);
                    }
                }
            }
            dt.Dispose();
            // The fragments are wrapped in outer markup only when at least one device produced
            // output; otherwise the slot is set to an empty string rather than left null.
            if (html_code != "")
            {
                buffer[QueueContext.FreeOptions(106920)] = ContextSerializer.FreeOptions(1263293) + html_code + ContextSerializer.FreeOptions(1263457);
            }
            else
            {
                buffer[QueueContext.FreeOptions(106924)] = "";
            }
            return buffer;
        }
    }
}
