/*
 * Fills an existing per-day report table, dt_roz, from a list of computed day records, pday_list,
 * so the report has one finished row per day. Each record writes to the table row at the same
 * index, and the rows must already exist before this runs. Label columns are built from the
 * record's shift status and weekday. Duration values are formatted by fnc.set_time, while counts
 * and flags are copied as they are. Extra columns set up in dt_rull_field_dynamic are then filled
 * from each record's dynamic_parameter.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FastReport;
using FastReport.Data;
namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Only changes cells in rows that already exist and never adds rows, so dt_roz must have
        /// at least as many rows as pday_list has entries.
        /// </summary>
        public void copy_roz_to_datatable()
        {
            // A null list or an empty table leaves the method with nothing to do, and dt_roz is
            // left as it was.
            if (pday_list != null && dt_roz.Rows.Count > 0)
            {
                // Row i and entry i describe the same day, so the order of pday_list must match
                // the row order of dt_roz.
                for (int i = 0; i < pday_list.Count; i++)
                {
                    parameters_day p = pday_list[i];
                    // A nobat of zero gets a label with the weekday. Any other value gets a fixed
                    // label in both label columns, with no day number or weekday.
                    if (p.nobat == 0)
                    {
                        parameters_day pp = pday_list[i];
                        // pp is the same entry as p. A ramezan_day of exactly 1 wraps the day
                        // number in fixed label text and puts the same text before the weekday
                        // name.
                        if (pp.ramezan_day == 1)
                        {
                            dt_roz.Rows[i]["day_name"] = "روزه دار" + p.day + "(روزه دار)" + fnc.DayNames[pday_list[i].dow];
                            dt_roz.Rows[i]["is_holiday"] = "روزه دار" + fnc.DayNames[pday_list[i].dow];
                        }
                        else
                        {
                            // For example, day 5 with nobat 0 and ramezan_day 0 gives day_name "5
                            // - " followed by fnc.DayNames[dow], and is_holiday holds only that
                            // weekday name.
                            dt_roz.Rows[i]["day_name"] = p.day + " - " + fnc.DayNames[pday_list[i].dow];
                            dt_roz.Rows[i]["is_holiday"] = fnc.DayNames[pday_list[i].dow];
                        }
                    }
                    else
                    {
                        dt_roz.Rows[i]["day_name"] = "نوبت کاری";
                        dt_roz.Rows[i]["is_holiday"] = "نوبت کاری";
                    }
                    // Every row gets the same mah value from the single dr_mah row, whatever day
                    // it holds.
                    dt_roz.Rows[i]["mah"] = dr_mah["mah"];
                    dt_roz.Rows[i]["shift_name"] = pday_list[i].shift_name;
                    dt_roz.Rows[i]["shift"] = pday_list[i].detail;
                    // nobat and free_shift are stored as text, not as numbers.
                    dt_roz.Rows[i]["nobat"] = pday_list[i].nobat.ToString();
                    dt_roz.Rows[i]["free_shift"] = pday_list[i].free_shift.ToString();
                    dt_roz.Rows[i]["date"] = pday_list[i].date;
                    dt_roz.Rows[i]["day"] = pday_list[i].day;
                    dt_roz.Rows[i]["hozor"] = pday_list[i].hozor;
                    // Fields that pass through fnc.set_time are durations that are formatted for
                    // display. Fields assigned directly, such as day, hozor, gheybat and free_day,
                    // keep their raw values.
                    dt_roz.Rows[i]["timesheet"] = fnc.set_time(pday_list[i].timesheet);
                    dt_roz.Rows[i]["gheybat"] = pday_list[i].gheybat;
                    dt_roz.Rows[i]["taradod_naghes"] = pday_list[i].taradod_naghes;
                    dt_roz.Rows[i]["free_day"] = pday_list[i].free_day;
                    dt_roz.Rows[i]["moazafi"] = fnc.set_time(pday_list[i].moazafi);
                    dt_roz.Rows[i]["presence_all"] = fnc.set_time(pday_list[i].presence_all);
                    dt_roz.Rows[i]["presence_in_shift"] = fnc.set_time(pday_list[i].presence_in_shift);
                    dt_roz.Rows[i]["presence"] = fnc.set_time(pday_list[i].presence);
                    dt_roz.Rows[i]["otb"] = fnc.set_time(pday_list[i].otb);
                    dt_roz.Rows[i]["otn"] = fnc.set_time(pday_list[i].otn);
                    dt_roz.Rows[i]["otd"] = fnc.set_time(pday_list[i].otd);
                    dt_roz.Rows[i]["otm"] = fnc.set_time(pday_list[i].otm);
                    dt_roz.Rows[i]["otall"] = fnc.set_time(pday_list[i].otall);
                    dt_roz.Rows[i]["otbg"] = fnc.set_time(pday_list[i].otbg);
                    dt_roz.Rows[i]["otng"] = fnc.set_time(pday_list[i].otng);
                    dt_roz.Rows[i]["otdg"] = fnc.set_time(pday_list[i].otdg);
                    dt_roz.Rows[i]["otallg"] = fnc.set_time(pday_list[i].otallg);
                    dt_roz.Rows[i]["kasr"] = fnc.set_time(pday_list[i].kasr);
                    dt_roz.Rows[i]["da"] = fnc.set_time(pday_list[i].da);
                    dt_roz.Rows[i]["se"] = fnc.set_time(pday_list[i].se);
                    dt_roz.Rows[i]["kasrall"] = fnc.set_time(pday_list[i].kasrall);
                    dt_roz.Rows[i]["lid"] = fnc.set_time(pday_list[i].lid);
                    dt_roz.Rows[i]["mid"] = fnc.set_time(pday_list[i].mid);
                    dt_roz.Rows[i]["shortage_allowed"] = fnc.set_time(pday_list[i].shortage_allowed);
                    dt_roz.Rows[i]["shortage_allowed_re"] = fnc.set_time(pday_list[i].shortage_allowed_re);
                    dt_roz.Rows[i]["rest_use"] = fnc.set_time(pday_list[i].rest_use);
                    dt_roz.Rows[i]["rest_unuse"] = fnc.set_time(pday_list[i].rest_unuse);
                    dt_roz.Rows[i]["dec_mission"] = fnc.set_time(pday_list[i].dec_mission);
                    dt_roz.Rows[i]["kasr_esth"] = fnc.set_time(pday_list[i].kasr_esth);
                    dt_roz.Rows[i]["kasr_other"] = fnc.set_time(pday_list[i].kasr_other);
                    dt_roz.Rows[i]["kasr_estla"] = fnc.set_time(pday_list[i].kasr_estla);
                    dt_roz.Rows[i]["shabkari"] = fnc.set_time(pday_list[i].shabkari);
                    dt_roz.Rows[i]["tatilkari"] = fnc.set_time(pday_list[i].tatilkari);
                    dt_roz.Rows[i]["tatilkari_rasmi"] = fnc.set_time(pday_list[i].tatilkari_rasmi);
                    dt_roz.Rows[i]["jomekari"] = fnc.set_time(pday_list[i].jomekari);
                    dt_roz.Rows[i]["jomekari_day"] = pday_list[i].jomekari_day;
                    dt_roz.Rows[i]["tatilkari_day"] = pday_list[i].tatilkari_day;
                    dt_roz.Rows[i]["shabkari_day"] = pday_list[i].shabkari_day;
                    dt_roz.Rows[i]["ot_tashvighi"] = fnc.set_time(pday_list[i].ot_tashvighi);
                    // cnt_time and the *_day fields are copied without set_time, so they keep
                    // their raw values, unlike the durations around them.
                    dt_roz.Rows[i]["cnt_time"] = pday_list[i].cnt_time;
                    dt_roz.Rows[i]["ramezan_day"] = pday_list[i].ramezan_day;
                    dt_roz.Rows[i]["ot_sub_kasr"] = fnc.set_time(pday_list[i].ot_sub_kasr);
                    dt_roz.Rows[i]["ot_2_kasr_day"] = fnc.set_time(pday_list[i].ot_2_kasr_day);
                    dt_roz.Rows[i]["bakhshodegi"] = fnc.set_time(pday_list[i].bakhshodegi);
                    dt_roz.Rows[i]["jarime_karkerd"] = fnc.set_time(pday_list[i].jarime_karkerd);
                    dt_roz.Rows[i]["comment"] = pday_list[i].comment;

                    // Each row of dt_rull_field_dynamic names one extra column. That name must
                    // exist both as a column in dt_roz and as a key in this day's
                    // dynamic_parameter.
                    for (int j = 0; j < dt_rull_field_dynamic.Rows.Count; j++)
                    {
                        string filed_name = fnc.cstr(dt_rull_field_dynamic.Rows[j]["filed_name"]);
                        // Only the exact type_data text "time" gets duration formatting. Any other
                        // type is copied unchanged.
                        if (fnc.cstr(dt_rull_field_dynamic.Rows[j]["type_data"]) == "time")
                        {
                            dt_roz.Rows[i][filed_name] = fnc.set_time(pday_list[i].dynamic_parameter[filed_name]);
                        }
                        else
                        {
                            // Non-time dynamic values go in as they are stored in
                            // dynamic_parameter.
                            dt_roz.Rows[i][filed_name] = pday_list[i].dynamic_parameter[filed_name];
                        }
                    }
                }
            }
        }
    }
}
