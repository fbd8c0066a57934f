/*
 * Reads the report settings rows for one report row id and sorts each row by its kind code into
 * typed condition lists held on the shared report_ instance. It also returns a text summary with
 * one segment per row. check_exp_range later scans one of those lists for the entry whose integer
 * date range covers a given day, so load_exp_condition must run first for the lists to hold
 * anything. initial_DataTable fills cached tables and keyed collections of shifts, devices and
 * turnstiles from the database through the shared sql object. initil_day_option and
 * initil_month_option store kind 14 and kind 15 settings rows in their own table fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Kavenegar;
using Kavenegar.Models;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Builds the condition lists for report row prow and returns the concatenated summary;
        /// prow is placed directly into the query text as the id_row value.
        /// </summary>
        public string load_exp_condition(string prow)
        {
            // Collects one segment per settings row, appended at the end of each loop pass in
            // query order.
            string exp_ = "";
            // Keeps rows whose sdate..edate overlaps the report period date_start..date_end, plus
            // every row with a blank or null sdate or edate. Ordering by position fixes the order
            // of entries in each list, and check_exp_range returns the first match in that order.
            DataTable dt = sql.Select("select sdate,edate,kind,expression,value,value2,position,value_chb,value_chb2,value_chb3,value_chb4,value_chb5,fvalue,myear,mmonth from Tblreportsetting2 where id_row="+prow+" and ((sdate<="+date_end+" and edate>="+date_start+") or sdate=' ' or sdate is null or edate=' ' or edate is null) order by position");

            // The rows pass through Class1().clear_empty_row before any column is read.
            dt = new Class1().clear_empty_row(dt);
             // Every list is replaced on each call, so a kind with no rows ends up as an empty
             // list rather than keeping entries from an earlier prow.
             exp_delay_arrival = new List<parameters_exp_condition>();
             exp_snape_exit = new List<parameters_exp_condition>();
             exp_ot_back = new List<parameters_exp_condition>(); ;
             exp_ot_next = new List<parameters_exp_condition>(); ;
             exp_shortage_allowed = new List<parameters_exp_condition>();
             exp_taskwork = new List<parameters_exp_condition>();
             exp_ot_2_kasr_day = new List<parameters_exp_condition>();
             exp_ot_2_kasr_month = new List<parameters_exp_condition>();
             exp_max_karkerd = new List<parameters_exp_condition>();
             exp_max_ot_daily = new List<parameters_exp_condition>();
             exp_no_kasr = new List<parameters_exp_condition>();
             exp_rest = new List<parameters_exp_condition>();
             exp_manager = new List<parameters_exp_condition>();
             exp_kasr_2_leave = new List<parameters_exp_condition>();
             exp_round_time = new List<parameters_exp_condition>();
             exp_ot_add = new List<parameters_exp_condition>();
            exp_zarib_nobatkari = new List<parameters_exp_condition>();
            exp_karkerd_full = new List<parameters_exp_condition>();
            exp_stop_work = new List<parameters_exp_condition>();
            exp_free_exp = new List<parameters_exp_condition>();
            exp_bahrevari = new List<parameters_exp_condition>();
            // Holds the label for the current row's kind. It is reset to empty at the start of
            // each pass, so a case that never sets it contributes an empty label.
            string exp_field = "";
            parameters_exp_condition param_exp;
            for (int tmp = 0; tmp < dt.Rows.Count; tmp++)
            {
                param_exp = new parameters_exp_condition();
                // The dates are stored as integers so check_exp_range can compare them numerically
                // with a day value.
                param_exp.sdate = fnc.cint(dt.Rows[tmp]["sdate"].ToString().Trim());
                param_exp.edate = fnc.cint(dt.Rows[tmp]["edate"].ToString().Trim());
                   exp_field = "";
                // Trimmed text of each value column; the switch decides which of them a kind
                // actually uses.
                var val = dt.Rows[tmp]["value"].ToString().Trim();
                var val2 = dt.Rows[tmp]["value2"].ToString().Trim();
                var val3 = dt.Rows[tmp]["value_chb"].ToString().Trim();
                var val4 = dt.Rows[tmp]["value_chb2"].ToString().Trim();
                var val5 = dt.Rows[tmp]["value_chb3"].ToString().Trim();
                var val6 = dt.Rows[tmp]["value_chb4"].ToString().Trim();
                var val7 = dt.Rows[tmp]["value_chb5"].ToString().Trim();
                // A kind code with no case here, such as 5 or 16, adds the row to no list, but its
                // date segment is still appended below with an empty label.
                switch (dt.Rows[tmp]["kind"].ToString())
                    {
                    case "1":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_delay_arrival.Add(param_exp);
                        exp_field = "TotDELAY ";
                        break;
                    case "2":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_snape_exit.Add(param_exp);
                        exp_field = "TotEXIT ";
                        break;
                    case "3":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_ot_back.Add(param_exp);
                        exp_field = "TotOtback ";
                        break;
                    case "4":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_ot_next.Add(param_exp);
                        exp_field = "TotOtField ";
                        break;
                    // In kind 7, the value_chb2 column (val4) picks the label: 0 gives Kasr_day, 1
                    // gives Ot_Day, and any other number gives Bes_ves_day. Every kind 7 row still
                    // goes into exp_shortage_allowed.
                    case "7":
                        param_exp.kind = fnc.cint(val4);
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.value_chb = val2;
                        if (param_exp.kind == 0)
                        {
                            exp_field = "Kasr_day " ;
                        }
                        else if (param_exp.kind == 1)
                        {
                            exp_field = "Ot_Day " ;
                        }
                        else
                        {
                            exp_field = "Bes_ves_day ";
                        }

                        exp_shortage_allowed.Add(param_exp);
                        break;
                    // In kind 6, the value_chb column (val3) picks the sub-case. Every kind 6 row
                    // is added to exp_taskwork, including codes that match no branch and keep
                    // default fields with an empty label.
                    case "6":
                        if (val3 == "1" || val3 == "2" || val3 == "4" || val3 == "9")
                        {
                            param_exp.value_chb = val2;
                            exp_field = " OT_Helpmate ";
                        }
                        else if(val3=="10" || val3=="11" || val3=="12" )
                        {
                            param_exp.value_chb = val2;
                        }
                       else if (val3 == "5")
                        {
                            param_exp.value_chb = val2;
                            exp_field = " shiftwork ";
                        }
                        else if (val3 == "6")
                        {
                            param_exp.kind = fnc.cint(val4);
                            param_exp.value = clsGlobal.delete_comma(val);
                            param_exp.value_chb = val2;
                            if (param_exp.kind == 0)
                            {
                                exp_field = "Kasr_Day ";
                            }
                            else if (param_exp.kind == 1)
                            {
                                exp_field ="Ot_kasr_Day ";
                            }
                            else
                            {
                                exp_field = "Bes_ves_Day ";
                            }
                        }
                        else if (val3 == "13")
                        {
                            param_exp.value = clsGlobal.delete_comma(val);
                            exp_field = " taskwork ";
                        }
                        else if (val3 == "14")
                        {
                            param_exp.value = clsGlobal.delete_comma(val);
                            param_exp.value_chb = val2;
                            exp_field = " wrkhours wrkhours2 ";
                        }
                        else if (val3 == "15")
                        {
                            param_exp.value = clsGlobal.delete_comma(val);
                            param_exp.value_chb2 = val4;
                            param_exp.value_chb3 = val5;
                            exp_field = " lang_night  ";
                        }
                        else if (val3 == "16")
                        {
                            param_exp.value = clsGlobal.delete_comma(val);
                            param_exp.value_chb = val2;
                            exp_field = " helpsaat helpsaatian ";
                        }


                        exp_taskwork.Add(param_exp);
                        break;
                    // Kind 8 rows go into the monthly list exp_ot_2_kasr_month.
                    case "8":
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.value_chb = val2 ;
                        exp_field = " leavework_month  ";
                        exp_ot_2_kasr_month.Add(param_exp);
                        break;
                    // Kind 9 is the only case that fills value2 from the value2 column.
                    case "9":
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.value2 = clsGlobal.delete_comma(val2);
                        exp_max_karkerd.Add(param_exp);
                        exp_field = " Max_karkerd";
                        break;
                    case "10":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_max_ot_daily.Add(param_exp);
                        exp_field = "";
                        break;
                    // Kind 11 parses value with fnc.cint instead of clsGlobal.delete_comma.
                    case "11":
                        param_exp.value = fnc.cint(val);
                        exp_no_kasr.Add(param_exp);
                        exp_field = "";
                        break;
                    // Kind 12 takes stime from value_chb2 and etime from value_chb3. Its label is
                    // a condition fragment built from the raw text of val4, val5 and val, not from
                    // the parsed fields. For example, val4 "2", val5 "3" and val "1" produce "((
                    // record_number>=2 and ... ctime2 ... =3) ... and [value]=1 ".
                    case "12":
                        param_exp.stime = clsGlobal.delete_comma(val4);
                        param_exp.etime = clsGlobal.delete_comma(val5);
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.kind = fnc.cint(val3);
                        param_exp.value_chb = val2;
                       
                        exp_rest.Add(param_exp);
                        exp_field = "(( record_number>="+val4 +"  and  (case  when  record_number="+val4+" then  (case when ctime" + val4 + " >0 then ctime" + val4 + " else OP.EndValue end) else record_number end)  ="+val5+")  OR (record_number="+val4+" and ctime"+val4+"<="+val4+") or (record_number ="+val5+" and ctime"+val4+">="+val5+"))  and [value]="+val+" ";
                        break;
                    // Kind 13 rows keep value and value2 in exp_manager under the label Manager.
                    case "13":
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.value_chb = val2;
                     
                        exp_manager.Add(param_exp);
                        exp_field = "Manager";
                        break;
                    case "14":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_kasr_2_leave.Add(param_exp);
                        exp_field = " Kasr_Leave " ;
                        break;
                    case "15":
                        param_exp.value = clsGlobal.delete_comma(val);
                        param_exp.value_chb = val2;
                        exp_ot_add.Add(param_exp);
                        exp_field = "OT_HALF DayRate ";
                        break;
                    // Kind 17 is the only case that parses value as a decimal into fvalue; its
                    // label stays empty from the reset.
                    case "17":
                        param_exp.fvalue = clsGlobal.convert_str2decimal(val);
                        exp_zarib_nobatkari.Add(param_exp);
                        break;
                    case "18":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_karkerd_full.Add(param_exp);
                        exp_field = "full";
                        break;
                    // Kind 19 keeps only the dates set above.
                    case "19":
                        exp_stop_work.Add(param_exp);
                        exp_field = "";
                        break;
                    case "20":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_free_exp.Add(param_exp);
                        exp_field = "free";
                     break;
                    case "21":
                        param_exp.value = clsGlobal.delete_comma(val);
                        exp_round_time.Add(param_exp);
                        exp_field = "";
                        break;
                    // Kind 98 depends on options.bahrevari_uni. When it is false, a blank value2
                    // is replaced with " = 0 " before parsing, and the label joins the parsed
                    // value and value2. When it is true, only the label wage3 is set and value
                    // stays at its default. Either way the row goes into exp_bahrevari.
                    case "98":
                        if (options.bahrevari_uni == false)
                        {
                            param_exp.value = clsGlobal.delete_comma(val);
                            if (val2 == "")
                                val2 = " = 0 ";
                            param_exp.value2 = clsGlobal.delete_comma(val2);
                            exp_field = "wage3 + wage4 " + param_exp.value.ToString() + " + " + param_exp.value2.ToString();

                        }
                        else
                        {
                            exp_field = "wage3";
                        }
                        exp_bahrevari.Add(param_exp);
                        break;
                    }
                // Uses the raw trimmed sdate and edate text, not the parsed integers. For example,
                // a kind 1 row with sdate 10 and edate 20 adds " '10' and '20'  and TotDELAY ".
                exp_ = exp_ + " '"+dt.Rows[tmp]["sdate"].ToString().Trim()+"' and '"+ dt.Rows[tmp]["edate"].ToString().Trim()+"'  and " + exp_field + "" ;
                
            }
            return exp_;
               
        }
     
  
        /// <summary>
        /// Scans the list in order and returns true with the index of the first entry whose
        /// inclusive range sdate..edate contains dv. For example, with ranges [1..10] and [5..20]
        /// and dv 7, it returns index 0. On no match or an empty list, index is 0 and the result is
        /// false, so callers must check the result before using index.
        /// </summary>
        public bool check_exp_range(List<parameters_exp_condition> exp_, int dv, out int index)
        {
            index = 0 ;
            for (int i = 0; i < exp_.Count; i++)
            {
                if (exp_[i].sdate <= dv)
                {
                    if (exp_[i].edate >= dv)
                    {
                        index = i;
                        return true;
                    }
                }
            }
            return false;
            
        }

     
        /// <summary>
        /// Refreshes the cached reference data kept on the instance. The lookups are read through
        /// the sql field, and sql.Disconnect is called after the block whether or not it ran.
        /// </summary>
        public void initial_DataTable()
        {
            if (sql)
            {
                // Records the shamsi date and time at which the cache was loaded.
                FDate = fnc.date_shamsi();
                FTime = fnc.FTime();
                
                // Report cell layout, ordered by row and then column.
                dt_report_columns = sql.Select("Select * from Tblreportcell order by rerow ,col");
                // Both reference lists come from table_ref, filtered by uni_type_value.
                dt_all_employment_kind = sql.Select("Select uni_code,uni_name from table_ref where uni_type_value = 'sakhtarestekhdam' order by uni_code ");
                dt_all_workgroup = sql.Select("Select uni_code,uni_name from table_ref where uni_type_value = 'ordro' order by uni_code");
                dt_all_shifts  = sql.Select("Select  * from table_shift order by id");
                // Merges KARDEX rows with ShiftType rows. ShiftType rows get a null id and empty
                // start and end times, and all rows are sorted by the Android column in descending
                // order.
                dt_all_shifts_combine = sql.Select("Select * from (" +
                                                            " select id ,[NOBAT] ,[STARTTIME],[ENDTIME],[NOBAT] as Android from KARDEX" +
                                                            " union all select Null as id,Convert(varchar(10),uni_code) as  [NOBAT],'' as [STARTTIME],'' as [ENDTIME] ,shifttype as Android from ShiftType" +
                                                            ") a order by Android Desc");
                // Request rows are those with uni_type_value 51, newest uni_code first. TD joins
                // month, day and year into one text value.
                dt_all_request = sql.Select("Select a.*,(CONVERT ( VARCHAR(20), fromtimemounth ) + '/'+ CONVERT ( VARCHAR(20), fromtimeday )+ '/'+ CONVERT ( VARCHAR(20), fromtimeyear))AS TD,username_ AS username from table_ref a where uni_type_value=51 order by uni_code desc");
                // The collection is cleared first, so a second call does not re-add keys from the
                // earlier load.
                shifts.Clear();
                for (int i = 0; i < dt_all_shifts.Rows.Count; i++)
                {
                    // y_start_time is normalized in place before the next line reads it. y_hour
                    // then becomes start plus hour, so a start of 8 and an hour value of 9 store
                    // 17.
                    dt_all_shifts.Rows[i]["y_start_time"] = clsGlobal.delete_comma(dt_all_shifts.Rows[i]["y_start_time"].ToString());
                    dt_all_shifts.Rows[i]["y_hour"] = Convert.ToInt32(dt_all_shifts.Rows[i]["y_start_time"]) + clsGlobal.delete_comma(dt_all_shifts.Rows[i]["y_hour"].ToString());
                    shift shifts_type = get_buffer_shift(dt_all_shifts.Rows[i]);
                    // Each shift is keyed as id_nobat, so two rows with the same id and nobat
                    // would collide on the key.
                    shifts.Add(shifts_type.id.ToString() + "_" + shifts_type.nobat.ToString(), shifts_type);
                }
                // dic_device is not cleared. The ContainsKey guard keeps the first serial number
                // seen for each node_address across duplicate rows and repeated calls.
                DataTable dt_device = sql.Select("Select node_address,node_name,serial_number from tblinstallhardware");
                for (int i = 0; i < dt_device.Rows.Count; i++)
                {
                    if (!dic_device.ContainsKey(dt_device.Rows[i]["node_address"].ToString()))
                    {
                        dic_device.Add(dt_device.Rows[i]["node_address"].ToString(), dt_device.Rows[i]["serial_number"].ToString());
                    }
                }
                // Only active turnstile rows are loaded, each keyed by its id after clearing.
                rotatorys.Clear();
                DataTable dt_rotatory = sql.Select("Select * from turnstyleinfo where active=1");
                for (int i = 0; i < dt_rotatory.Rows.Count; i++)
                {
                    rotatory joost = get_buffer_rotatory(dt_rotatory.Rows[i]);
                    rotatorys.Add(joost.id.ToString(), joost);
                }
            }
            sql.Disconnect();
        }

        /// <summary>
        /// Replaces dt_day_option with the day column of kind 14 rows for prow whose sdate equals
        /// sdate or whose edate equals edate.
        /// </summary>
        public void initil_day_option(string prow,string sdate,string edate)
        {

            dt_day_option =   sql.Select("select day from Tblreportsetting2 where id_row=" + prow + " and kind=14 and ( sdate=" + sdate+" or edate="+edate + ")");

        }

        /// <summary>
        /// Replaces dt_month_option with the myear column of kind 15 rows for prow where myear
        /// equals sym and mmonth is at most eym.
        /// </summary>
        public void initil_month_option(string prow,string sym,string eym)
        {
            dt_month_option = sql.Select(
                  "select myear from Tblreportsetting2 where id_row=" + prow +" and kind=15 and ((myear = "+sym+" and mmonth  <= "+ eym + "))");

        }


    }
}
