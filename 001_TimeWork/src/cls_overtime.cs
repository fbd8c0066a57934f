/*
 * Keeps the overtime kinds in memory and saves overtime records for one or several people. initial
 * loads _overtime_kind into dt_overtime_kind and into the id-to-title map that save uses for log
 * text. save validates the date and the fields the chosen kind requires. Then, for each person in
 * a '#'-separated list, it looks for a record with the same date and kind, deletes or skips it,
 * and inserts or updates the row and writes a log entry.
 */
using System;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using MSCaptcha;
using System.Data;

namespace TimeWork
{
   public partial class cls_overtime
    {
        public cls_overtime()
        {
        }
        public static DataTable dt_overtime_kind = new DataTable();
        /// <summary>
        /// Keyed by item_id after convert.fs2en and valued by title; each initial call clears and
        /// refills it.
        /// </summary>
        public static Dictionary<int, string> dic_overtime_kind = new Dictionary<int, string>();
        
        public static void initial()
        {
            dt_overtime_kind = new MSSQL().Select("select * from _overtime_kind");
            dic.clear(dic_overtime_kind);
            for (int i = 0; i < dt_overtime_kind.Rows.Count; i++)
                dic.add_new(dic_overtime_kind,
                                        convert.fs2en(dt_overtime_kind.Rows[i]["item_id"].ToString()),
                                        dt_overtime_kind.Rows[i]["title"].ToString());
        }

        /// <summary>
        /// Prepares text for a quoted SQL literal: null becomes empty and each single quote is
        /// doubled, so a'b becomes a''b.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns two items: [0] is "error" or "ok", and [1] is the error text, "ok2#", or "ok3#"
        /// followed by the skipped people. A row below zero inserts new records, and any other row,
        /// zero included, updates that row_id.
        /// </summary>
        public static string[] save(
                int row, string prow, string date, string nobat, string lenght, string stime, string etime, string overtime_kind_id, string detail, bool replace
            )
        {
            string error = "";
            int tt = 0, tt2 = 0;

            string[] result = new string[2];

            if (!datetime.shamsi_to_en_date(date))
            {
                result[0] = "error";
                result[1] = "تاریخ وارد شده صحیح نیست";
                return result;
            }



            // Kind 1 needs both times and a length other than "0". Kinds 2, 4, 5 and 6 need a
            // numeric, non-zero length, and every other kind id is rejected, so the unquoted
            // kind_id in the SQL below is one of these literals.
            if (
                        overtime_kind_id == "1"
                        )
            {
                if (stime == "" || etime == ""  || lenght=="0")
                    error = "تمامی فیلد های الزامی را تکمیل نمایید";
            }
            else if (
                        overtime_kind_id == "2" ||
                        overtime_kind_id == "4" ||
                        overtime_kind_id == "5" ||
                        overtime_kind_id == "6"
                        )
            {

                if (!util.validation.is_number(lenght) || lenght == "0")
                    error = "تمامی فیلد های الزامی را تکمیل نمایید";
                // Kind 4 must still pass the length check above, but its length is then recomputed
                // from the two times. Its time messages add up in error.
                if (overtime_kind_id == "4")
                {

                    if (!util.validation.is_number(stime))
                        error += " لطفا ساعت ورود را وارد نمایید";
                    if (!util.validation.is_number(etime))
                        error += " لطفا ساعت خروج را وارد نمایید";
                    if (stime == etime)
                        error += "ساعت خروج و ورود نمی تواند یکسان باشد";
                    if (error == "")
                    {
                        tt = convert.time_to_digit(date, stime);
                        tt2 = convert.time_to_digit(date, etime);
                        // An end earlier than the start counts as the next day. If time_to_digit
                        // gives 1320 and 120, the end becomes 1560 and the span 240 goes to
                        // digit_to_time.
                        if (tt > tt2)
                            tt2 = tt2 + 1440;
                        lenght = convert.digit_to_time(tt2 - tt);
                    }
                }
            }
            else
            {
                result[0] = "error";
                result[1] = "نوع اضافه کار انتخاب نگردیده است";
                return result;
            }
            if (!convert.is_empty(error))
            {
                result[0] = "error";
                result[1] = error;
                return result;
            }

           
            
 MSSQL db=new MSSQL();
            
            // When editing, the person comes from the stored row, overriding the prow passed in.
            if (row > 0)
                prow = db.ExecuteScalar("select person_id from _overtime where row_id=" + row).ToString();
            if (convert.is_empty(prow))
            {
             result[0] = "error";
                result[1] = "خطا درتعیین کاربر";
                return result;
            }
            
            string[] aa = prow.Split('#');
            string ss = "",err2="";
            DataTable dt = new DataTable();
            int tz = 0;
            for (int z = 0; z < aa.Length; z++)
            {
                // The current row is excluded, so an edit is not its own duplicate. With replace,
                // only the first match is deleted; otherwise the person is added to ss and
                // skipped.
                dt = db.Select("select * from _overtime where  date_shmsi=" + date + " and person_id='" + sql_text(aa[z]) + "' and row_id<>" + row + " and kind_id=" + overtime_kind_id);
                if (dt.Rows.Count != 0)
                {
                    if (replace)
                    { int aaa = db.DoCommand("delete from _overtime where row_id=" + dt.Rows[0]["row_id"], false); }
                    else
                    {
                        err2 = "1";
                        ss = ss + aa[z] + "<br/>";
                        continue;
                    }
                }

                
                if (row < 0)
                {
                    
                    // The first value is tz, always 0 here, and date and kind id go in unquoted.
                    int aaa = db.DoCommand("insert into _overtime values(" +
                                                           "" + tz + "," +
                                                           date + "," +
                                                           "'" + sql_text(aa[z]) + "'," +
                                                           "'" + sql_text(lenght) + "'," +
                                                           "'" + sql_text(stime) + "'," +
                                                           "'" + sql_text(etime) + "'," +
                                                           "" + overtime_kind_id + "," +
                                                           "'" + sql_text(nobat) + "'," +
                                                            "'" + sql_text(detail) + "'" +
                                                            ")", false);
                    log.save_sql(aa[z], log.log_kind.person, date, "نوع : " + convert.ListGetValue(dic_overtime_kind, convert.fs2en(overtime_kind_id)) + "طول : " + lenght);



                    
                }
                else
                {
                    
                    // Updates every field except person_id. The log line names the kind title from
                    // dic_overtime_kind and the length, which for kind 4 is the recomputed one.
                    int aaa = db.DoCommand("update _overtime set " +
                                          "date_shmsi=" + date + "," +
                                          "lenght='" + sql_text(lenght) + "'," +
                                          "stime='" + sql_text(stime) + "'," +
                                          "etime='" + sql_text(etime) + "'," +
                                          "kind_id=" +
                                          overtime_kind_id + "," +
                                          "nobat='" + sql_text(nobat) + "', " +
                                          "detail='" + sql_text(detail) + "' " +
                                          "where row_id=" + row, false);
                    log.save_sql(aa[z], log.log_kind.person, date, "نوع : " + convert.ListGetValue(dic_overtime_kind, convert.fs2en(overtime_kind_id)) + "طول : " + lenght);

                }

            }

 
            // Skipped people still give "ok". err2 only switches the second item to ok3# with the
            // names joined by <br/>, so callers must read result[1] to see them.
            result[0] = "ok";
            if (!convert.is_empty(err2))
                result[1] = "ok3#" + ss;
            else
                result[1] = "ok2#";
            return result;
        }

    }
}
