/*
 * Serves the shift page methods, which run with session state enabled, next to a
 * wuc_personnel_select user control field. get_shift filters the shared cls_shift.dt_all_shift
 * table by code, inserts default rows and returns two serialized lists. save parses a delimited
 * payload into named values, checks them with cls_shift.validate and a rule that rejects a payload
 * whose shifts all hold the default value, and then hands them to BitmapSettings.FreeOptions. The
 * value that get_shift writes into its first inserted row (key 1106104) is the value save tests
 * each shift against, so the two methods must stay in step.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using TimeWork.user_control;
using System.Data.SqlClient;

namespace TimeWork
{
    public class page_set_shift_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This is the same composed call as page_rotatory_manage.Page_Load.
            ContextType.FreeOptions(ContextSerializer.FreeOptions(1138303) + OutlineEventArgs.FreeOptions(this) + ContextSerializer.FreeOptions(18619));
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only one slot of the result array is set, so any further slots allowed by the
            // looked-up length stay null.
            string[] result = new string[QueueContext.FreeOptions(175396)];
            result[QueueContext.FreeOptions(175400)] = DockingPaneSite.FreeOptions(QueueContext.FreeOptions(175404), QueueContext.FreeOptions(175408));
            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_shift(int code)
        {
            // Select filters the shared shift table with an expression built around the integer
            // code. CopyToDataTable throws InvalidOperationException when no row matches, and
            // inserting into the copied table leaves cls_shift.dt_all_shift unchanged.
            DataTable dtShift = cls_shift.dt_all_shift.Select(ContextSerializer.FreeOptions(1104005) + code.ToString() + ContextSerializer.FreeOptions(1104081)).CopyToDataTable().Copy();
            DataRow rowDefaultShift = dtShift.NewRow();
            rowDefaultShift[ContextSerializer.FreeOptions(3007)] = ContextSerializer.FreeOptions(1106104);
            rowDefaultShift[ContextSerializer.FreeOptions(3016)] = ContextSerializer.FreeOptions(1643870);
            // InsertAt places the default row at the looked-up position, and a position past the
            // end appends it.
            dtShift.Rows.InsertAt(rowDefaultShift, QueueContext.FreeOptions(175412));

            string[] returndt = new string[QueueContext.FreeOptions(175416)];
            returndt[QueueContext.FreeOptions(175420)] = BuilderFactory.FreeOptions(dtShift, ContextSerializer.FreeOptions(1044871));

            // The second table is copied after the first default row is in place, so it holds that
            // row as well as the one inserted next, and the two lists differ only by this second
            // row.
            DataTable dt_strMonSh = dtShift.Copy();
            DataRow rowDefaultstrMon = dt_strMonSh.NewRow();
            rowDefaultstrMon[ContextSerializer.FreeOptions(3007)] = ContextSerializer.FreeOptions(1054830);
            rowDefaultstrMon[ContextSerializer.FreeOptions(3016)] = ContextSerializer.FreeOptions(1643895);
            dt_strMonSh.Rows.InsertAt(rowDefaultstrMon, QueueContext.FreeOptions(175424));

            // Both lists are serialized by BuilderFactory.FreeOptions with the same looked-up key.
            returndt[QueueContext.FreeOptions(175428)] = BuilderFactory.FreeOptions(dt_strMonSh, ContextSerializer.FreeOptions(1044871));

            return returndt;
        }

        [WebMethod(EnableSession = true)]
        public static string save(string prow, string data)
        {
            string first_value = "";
            string second_value = "";
            string type_value = "";
            string shift_1 = "";
            string shift_2 = "";
            string shift_3 = "";
            string shift_4 = "";
            string shift_5 = "";
            string shift_6 = "";
            string shift_7 = "";
            string shift_8 = "";

            // Each separator char is a QueueContext number cast to char: data is split into rows
            // first, and then each row is split again for its name and its value.
            char[] row_separator = new char[QueueContext.FreeOptions(175432)];
            row_separator[QueueContext.FreeOptions(175436)] = (char)QueueContext.FreeOptions(175440);
            string[] rows = data.Split(row_separator);
            string message;

            // The start and the step both come from lookups, so they decide which rows are read;
            // when two rows share a name, the later one overwrites the earlier value.
            for (int i = QueueContext.FreeOptions(175444); i < rows.Count(); i += QueueContext.FreeOptions(175544))
            {
                char[] name_separator = new char[QueueContext.FreeOptions(175448)];
                name_separator[QueueContext.FreeOptions(175452)] = (char)QueueContext.FreeOptions(175456);
                // One looked-up substring is removed from the name part before it is matched.
                string name = rows[i].Split(name_separator)[QueueContext.FreeOptions(175460)].Replace(ContextSerializer.FreeOptions(683), "");

                char[] value_separator = new char[QueueContext.FreeOptions(175464)];
                value_separator[QueueContext.FreeOptions(175468)] = (char)QueueContext.FreeOptions(175472);
                string value = rows[i].Split(value_separator)[QueueContext.FreeOptions(175476)];

                if (name != null)
                {
                    // A name that no branch matches is ignored, and any variable never matched
                    // stays at its initial empty string.
                    if (name == ContextSerializer.FreeOptions(2092))
                    {
                        first_value = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(2103))
                    {
                        second_value = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30377))
                    {
                        shift_1 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30382))
                    {
                        shift_2 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30387))
                    {
                        shift_3 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30392))
                    {
                        shift_4 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30397))
                    {
                        shift_5 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30402))
                    {
                        shift_6 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30407))
                    {
                        shift_7 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(30412))
                    {
                        shift_8 = value;
                    }
                    else if (name == ContextSerializer.FreeOptions(14721))
                    {
                        // The type field's value is split once more, and only one part is kept as
                        // type_value.
                        char[] type_separator = new char[QueueContext.FreeOptions(175528)];
                        type_separator[QueueContext.FreeOptions(175532)] = (char)QueueContext.FreeOptions(175536);
                        type_value = value.Split(type_separator)[QueueContext.FreeOptions(175540)];
                    }
                }
            }

            // Validation of the first two values runs before the shift check, so its message is
            // returned when both checks would fail.
            if (!cls_shift.validate(first_value, second_value, out message))
            {
                return message;
            }
            // When type_value equals key 1792 and all eight shifts equal get_shift's default-row
            // value, save stops with a separate message and writes nothing; a single differing
            // shift lets it continue.
            if (type_value == ContextSerializer.FreeOptions(1792))
            {
                if (shift_1 == ContextSerializer.FreeOptions(1106104))
                {
                    if (shift_2 == ContextSerializer.FreeOptions(1106104))
                    {
                        if (shift_3 == ContextSerializer.FreeOptions(1106104))
                        {
                            if (shift_4 == ContextSerializer.FreeOptions(1106104))
                            {
                                if (shift_5 == ContextSerializer.FreeOptions(1106104))
                                {
                                    if (shift_6 == ContextSerializer.FreeOptions(1106104))
                                    {
                                        if (shift_7 == ContextSerializer.FreeOptions(1106104))
                                        {
                                            if (shift_8 == ContextSerializer.FreeOptions(1106104))
                                            {
                                                return ContextSerializer.FreeOptions(1643926);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // BitmapSettings.FreeOptions receives the raw prow and every parsed value, with shifts
            // absent from the payload passed as empty strings; its return value is discarded.
            BitmapSettings.FreeOptions(prow, first_value, second_value, type_value, shift_1, shift_2, shift_3, shift_4, shift_5, shift_6, shift_7, shift_8);

            // The reply string is the same one that copy and delete_personel return.
            return ContextSerializer.FreeOptions(49174);
        }
    }
}
