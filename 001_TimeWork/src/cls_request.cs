/*
 * Loads request-kind and deduction-kind lookup rows from SQL Server into static tables, and saves
 * or deletes leave records: daily permissions in t_lady_request, hourly permits in
 * t_lady_TimePermit, increase/decrease entries in t_lady_minus and absences in t_lady_absence.
 * Each save checks the person and the dates through util_parser and returns an error key or
 * message at the first failure. Otherwise it builds SQL text with quotes doubled by sql_text and
 * returns "OK". initial must run before get_name, get_kind and the delete methods, because they
 * read the cached tables. Requests and permits are marked Deleted = 1 rather than removed, and
 * several methods write a log entry through log.save_sql.
 */
using System;
using System.Data;

namespace TimeWork
{
    public partial class cls_request
    {
        /// <summary>
        /// Cached request kinds filled by initial; get_name, get_kind and the delete methods filter
        /// it by code, so an empty table makes those lookups find nothing.
        /// </summary>
        public static DataTable dt_request = new DataTable();
        /// <summary>
        /// Cached code/name pairs from t_lady_minus_kind, read only by delete_leave_incdec to name
        /// the deleted entry's kind in the log.
        /// </summary>
        public static DataTable dt_leave_incdec = new DataTable();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string, so the literal becomes ''.
        /// </summary>
        private static string sql_text(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces both cached tables with fresh query results; calling it again reloads them, and
        /// until it runs the lookups search empty tables.
        /// </summary>
        public static void initial() {
            MSSQL sql = new MSSQL();
            dt_request = sql.Select("SELECT [id] ,[code] ,[name] ,[kind] ,[id_register_acc] ,[id_control_acc] ,[id_canceled] FROM [dbo].[t_lady_request_kind]");
            dt_leave_incdec = sql.Select("SELECT [code] ,[name] FROM [dbo].[t_lady_minus_kind]");
            name_columns(dt_request);
        }
        public static string get_name(string code) {
            // The code is joined into the DataTable filter unquoted, so it is read as a filter
            // expression, and a code matching no row yields an empty string.
            DataRow[] rows = dt_request.Select("code=" + code);
            if (rows.Length == 0) return "";
            return Convert.ToString(rows[0]["name"]);
		}
        public static string get_kind(string code) {
            // Same unquoted filter as get_name, returning the kind column of the first matching
            // row or an empty string.
            DataRow[] rows = dt_request.Select("code=" + code);
            if (rows.Length == 0) return "";
            return Convert.ToString(rows[0]["kind"]);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_permission_daily(
            ref int row,
            string prow/* پرسنل */,
            string sdate,
            string edate,
            string nobat/* ردیف */, 
            string request_id/* نوع مرخصي */, 
            string detail/* شرح */,
            string data/* اطلاعات امضا */) {
            // ret receives the error text from each util_parser check and is returned as soon as a
            // check fails.
            string ret;
            int excedHour = 0, excedHour2 = 0;
            if (!util_parser.check_personal(prow, "", sdate, out ret))
                return ret;
            //متغير هاي اطلاعات امضاها
            string p1 = "";
            string p2 = "";
            string p3 = "";
            string p4 = "";
            if (!util_parser.check_date_time(sdate, edate, out ret))
                return ret;
            // Provisional length, one more than util_date.ETS_diff2 of the two dates; it is
            // computed again once the signature data may have replaced the dates.
            int saat_kari = util_date.ETS_diff2(edate, sdate) + 1;
            // Collects ",[column]='value'" pairs from the signature data, applied to the saved row
            // at the end.
            string identity = "";
            //اگر اين متغير خالي نباشد يعني درخواست مرخصي دارد که امضا دارد
            if (data != "")
            {
                //جدا کردن اطلاعات امضاها
                string[] Allrecords = data.Split('_');
                // Records are split on '_' and each must have the form kind*value with a '*',
                // since index 1 of the split is read; spaces are stripped from the kind only.
                for (int i = 0; i < Allrecords.Length; i++) {
                    string kind = Allrecords[i].Split('*')[0].Replace(" ", "");
                    string tmp = Allrecords[i].Split('*')[1];
                    // Lowercase "date" here overrides sdate, unlike save_permission_in_day which
                    // looks for "Date".
                    if (kind == "date")
                    {
                        if (!util_parser.check_date(tmp))
                            return "camera_error_DateWrong";////" تاريخ اشتباه ميباشد ";
                        sdate = tmp;
                    }
                    else if (kind == "edate")
                    {
                        if (!util_parser.check_date(tmp))
                            return "camera_error_DateWrong";////" تاريخ اشتباه ميباشد ";
                        edate = tmp;
                    }
                    else if (kind == "stime")
                    {
                        if (!util_parser.check_time(tmp))
                            return "camera_error_request_time";////" زمان از اشتباه ميباشد ";
                        p1 = tmp;
                    }
                    else if (kind == "etime")
                    {
                        if (!util_parser.check_time(tmp))
                            return "camera_error_request_hour";////" زمان تا اشتباه ميباشد ";
                        p2 = tmp;
                    }
                    else if (kind == "p3")
                    {
                        p3 = tmp;
                        // A p3 value that converts to zero minutes is rejected with the
                        // supervisor-signature key.
                        if (util_date.time_to_minute(p3) == 0)
                            return "camera_request_sign_the_supervisor";////" امضا سرپرست اشتباه ميباشد ";
                    }
                    else if (kind == "p4")
                    {
                        p4 = tmp;
                        if (!util_parser.check_time(p4))
                            return "camera_request_sign_the_receptionist";////" امضا دريافت كننده اشتباه ميباشد ";
                    }
                    else
                    {
                        // Unknown kinds are skipped, so they never reach the identity column list.
                        continue;
                    }
                    // Example: data "stime*08:00_etime*10:00" builds
                    // ",[stime]='08:00',[etime]='10:00'"; the kind becomes the column name with
                    // ']' doubled.
                    identity = identity + ",[" + kind.Replace("]", "]]") + "]='" + sql_text(tmp) + "'";
                }
            }
            // Recomputed because the data loop may have replaced sdate or edate.
            saat_kari = util_date.ETS_diff2(edate, sdate) + 1;
            MSSQL sql = new MSSQL();
            // The procedure takes edate before sdate, then nobat and the current row; any returned
            // row counts as a conflict.
            string cmd = "exec [dbo].[TS_check_request_conflict]  '" + sql_text(prow) + "'," + "'" + sql_text(edate) + "'," + "'" + sql_text(sdate) + "'," + "'" + sql_text(nobat) + "'," + row.ToString();
            DataTable chk = sql.Select(cmd);
            if (chk.Rows.Count != 0)
            {
                // A conflicting row whose kind is "daily" gives the daily-versus-daily key; any
                // other kind gives the daily-versus-hourly key.
                if (Convert.ToString(chk.Rows[0]["kind"]) == "daily")
                    return "camera_error_PermissionConflictDailyConflict";////" مرخصي روزانه با مرخصي روزانه تداخل دارد";
                else
                    return "camera_error_PermissionConflictDailyInDayConflict";////" مرخصي روزانه با مرخصي ساعتي تداخل دارد";
            }
            // request_id must exist in t_lady_request_kind, because Rows[0] is read without a
            // count check.
            DataTable dt = sql.Select("select * from [dbo].[t_lady_request_kind] where [code] = '" + sql_text(request_id) + "'");
            string request_name = Convert.ToString(dt.Rows[0]["name"]);
            string request_kind = Convert.ToString(dt.Rows[0]["kind"]);
            //گرفتن تاريخ شمسي
            string shamsi_date = util_date.to_shamsi(sdate);
            // Only "daily" kinds go through the max_exit/max_enter limits and the alarm check and
            // are logged as a request; other kinds are only logged as an insert.
            if (request_kind == "daily") {
                util_parser.str_to_int(Convert.ToString(dt.Rows[0]["max_exit"]), ref excedHour);
                util_parser.str_to_int(Convert.ToString(dt.Rows[0]["max_enter"]), ref excedHour2);
                report_ reporter = new report_();
                // A limit applies only between 1 and 1439 minutes; 0, a failed parse or a full day
                // or more leaves it unchecked.
                if (excedHour > 0 && excedHour < 1440)
                {
                    // گرفتن زمان خروج
                    string date1 = sdate.Substring(0, 10) + " 00:00";
                    string time1; int day1;
                    util_date.return_hour_minute_time(date1, out date1, out time1, out day1);
                    int exced = reporter.manage_confirm(prow, request_id, date1, time1);
                    // Reaching the limit also blocks the save, e.g. limit 120 and a total of 120
                    // from manage_confirm returns the message with both numbers.
                    if (exced >= excedHour)
                    {
                        return " مجموع مجوزهاي " + exced.ToString() + "  دقيقه بيشتر از مرخصي : " + excedHour.ToString();
                    }
                }
                // Same check against max_enter, this time using the time part of sdate as given.
                if (excedHour2 > 0 && excedHour2 < 1440)
                {
                    // گرفتن زمان ورود
                    string date2, time2;
                    util_date.split_date_time(sdate, out date2, out time2);
                    int exced = reporter.manage_confirm(prow, request_id, date2, time2);
                    if (exced >= excedHour2)
                    {
                        return " مجموع مجوزهاي " + exced.ToString() + "  دقيقه بيشتر از مرخصي : " + excedHour2.ToString();
                    }
                }

                // receive_mode "E" turns the limit check off, "daily_in_day" takes the minutes
                // from the person's employment record for edate, and any other mode keeps the
                // kind's day_minute.
                string receive_mode = Convert.ToString(dt.Rows[0]["receive_mode"]);
                int day_minute = Convert.ToInt32(Convert.ToString(dt.Rows[0]["day_minute"]));
                report_.employment counterEmployment = report_.get_employment_date(prow, edate);
                if (receive_mode == "E")
                {
                    day_minute = 0;
                }
                else if (receive_mode == "daily_in_day")
                {
                    day_minute = counterEmployment.day_time;
                }
                if (day_minute != 0)
                {
                    // Checked only when the kind has alarm_inc_dec "1" and the global option is
                    // on; the amount is day_minute times saat_kari, e.g. 480 × 3 = 1440.
                    if (Convert.ToString(dt.Rows[0]["alarm_inc_dec"]) == "1" && options.show_alarm_incdec) {
                        string msg;
                        if (!cls_request_special_constraints.check_request_limit(prow, sdate, day_minute * saat_kari, true, out msg))
                        {
                            // An empty message from a failed check is replaced by a generic one,
                            // and a non-empty one is returned with " * " appended.
                            if (msg == "")
                                return " خطا در محاسبه محدودیت مجوز نا معلوم ";
                            return msg + " * ";
                        }
                    }
                }
                log.save_sql(prow, log.log_kind.request, sdate, "ثبت درخواست : " + request_name);
            }
            else
            {
                log.save_sql(prow, log.log_kind.insert, sdate, "ثبت درخواست : " + request_name);
            }
            // An empty description is filled with the request name, the Shamsi form of sdate and a
            // trailing " -".
            if (detail == "")
                detail = request_name + " " + shamsi_date + " -";
            // Editing rewrites only dates, length, description and kind; the signature columns
            // change only through the identity update below.
            if (row > 0)
            {
                sql.DoCommand("UPDATE [dbo].[t_lady_request] SET [date] = '" + sql_text(sdate) + "', [edate] = '" + sql_text(edate) + "', [lenght] = '" + saat_kari.ToString() + "', [des] = N'" + sql_text(detail) + "', [id_requests] = '" + sql_text(request_id) + "' WHERE [arow] = " + row.ToString());
            }
            else
            {
                // MSSQL.C_current_Date is joined unquoted, so it is sent as part of the SQL text,
                // not as a string value.
                string query = "INSERT INTO [dbo].[t_lady_request] (" +
                    "[PerCode]," +
                    "[date]," +
                    "[edate]," +
                    "[lenght]," +
                    "[stime]," +
                    "[etime]," +
                    "[p3]," +
                    "[p4]," +
                    "[des]," +
                    "[id_requests]," +
                    "[id_register_acc]," +
                    "[nobat]" + ")" +
                    " VALUES ('" +
                    sql_text(prow) + "','" +
                    sql_text(sdate) + "','" +
                    sql_text(edate) + "','" +
                    saat_kari.ToString() + "','" +
                    sql_text(p1) + "','" +
                    sql_text(p2) + "','" +
                    sql_text(p3) + "','" +
                    sql_text(p4) + "',N'" +
                    sql_text(detail) + "','" +
                    sql_text(request_id) + "'," +
                    MSSQL.C_current_Date + ",'" +
                    sql_text(nobat) + "')";
                // The new arow is written back into the ref row so the identity update and the
                // caller both use it.
                row = Convert.ToInt32(sql.ExecuteScalar(query, "arow"));
            }
            if (identity != "")
            {
                // Runs after the insert or update so row points at the saved record; Remove(0, 1)
                // drops the leading comma.
                sql.Select("UPDATE [dbo].[t_lady_request] SET " + identity.Remove(0, 1) + " WHERE [arow] = " + row.ToString());
            }
            return "OK";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_leave_incdec(
            ref int row,
            string prow, /*  پرسنل */
            string date, /* تاريخ */
            string lenght, /*  مقدار */
            string leave_incdec_kind_id, /* نوع دست خور */
            string detail /*  شرح */ 
        ) {
            // ret carries the failing check's text and is later reused as the label key for the
            // log.
            string ret;
            if (!util_parser.check_personal(prow, "", date, out ret))
                return ret;
            if (!util_parser.check_date(date, out ret))
                return ret;
            // The length is zero-padded to five characters for the format check only, e.g. "8:30"
            // is checked as "08:30"; the unpadded text is stored.
            if (!util_parser.check_time(lenght.PadLeft(5, '0'), false))
                return "13970723_7";//  " فرمت مقدار ورودی اشتباه است"; //ورودي زمان با ساعت وارد نشده
            MSSQL sql = new MSSQL();
            // Chooses the log label by kind id; with an unlisted id, ret keeps the value left by
            // check_date.
            if (leave_incdec_kind_id == "1")
                ret = "camera_simple_legeshandi";////" كسر وضعيت حضور و غياب ";
            else if (leave_incdec_kind_id == "daily_in_day")
                ret = "camera_simple_morkhasiimportan";////" مرخصي مازاد ";
            else if (leave_incdec_kind_id == "daily")
                ret = "camera_simple_morkhasiroozane";
            else if (leave_incdec_kind_id == "in_day")
                ret = "camera_simple_morkhasikosore";////" مرخصي كسر ";
            //ثبت غيبت مرتبط با پرسنل

            if (row <= 0)
            {
                // A new entry is first inserted with only PerCode and register_date, so the shared
                // UPDATE below fills in the remaining fields for both new and edited rows.
                row = Convert.ToInt32(sql.ExecuteScalar("insert into [dbo].[t_lady_minus] ([PerCode],[register_date]) values " + "('" + sql_text(prow) + "'," + MSSQL.C_current_Date + ")", "arow"));
                log.save_sql(prow, log.log_kind.insert, date, "ثبت درخواست : " + ret + " مقدار : " + lenght);
            }
            else
            {
                log.save_sql(prow, log.log_kind.edit, date, "ويرايش : " + ret + " مقدار : " + lenght);
            }
            // Date, kind, length and description are written here for both paths, keyed on the
            // arow from either the insert or the caller.
            string cmd = "UPDATE [dbo].[t_lady_minus] SET " + "[Date] = '" + sql_text(date) + "', " +
            "[Separation_Kind] = '" + sql_text(leave_incdec_kind_id) + "'" + "," +
            "[lenght] = '" + sql_text(lenght) + "', [des] = N'" + sql_text(detail) + "' " + "where [arow] = " + row.ToString();
            sql.DoCommand(cmd);
            return "OK";
        }
        public static string delete_leave_incdec(string row) {
            MSSQL sql = new MSSQL();
            // The row is read before deleting so its PerCode and Date can be checked and logged.
            DataTable rs = sql.Select("select * from [dbo].[t_lady_minus] where [arow] = '" + sql_text(row) + "'");
            if (rs.Rows.Count == 0)
                return "camera_error_RecordNotFound";
            string pers = Convert.ToString(rs.Rows[0]["PerCode"]);
            string date;
            if (!util_parser.check_personal(pers, "", Convert.ToString(rs.Rows[0]["Date"]), out date))
                return date;
            // This table's rows are removed outright, unlike requests and permits, which are
            // flagged Deleted.
            sql.DoCommand("delete from [dbo].[t_lady_minus] where [arow] = '" + sql_text(row) + "'");
            // Convert(code, 'System.String') lets the stored Separation_Kind text match the cached
            // code whatever its column type; no log is written when the kind is not cached.
            DataRow[] drs = dt_leave_incdec.Select("Convert(code, 'System.String')='" + Convert.ToString(rs.Rows[0]["Separation_Kind"]).Replace("'", "''") + "'");
            if (drs.Length != 0)
                log.save_sql(pers, log.log_kind.delete, Convert.ToString(rs.Rows[0]["Date"]), "حذف دست خور : " +
                    Convert.ToString(drs[0]["name"]) + " مقدار : " + Convert.ToString(rs.Rows[0]["lenght"])); 
            return "OK";
        }
        public static string delete_permission_daily(string row) {
            MSSQL sql = new MSSQL();
            // The person and date checked are the stored record's, not values from the caller.
            DataTable rs = sql.Select("select * from [dbo].[t_lady_request] where [arow] = '" + sql_text(row) + "'");
            if (rs.Rows.Count == 0)
                return "camera_error_RecordNotFound";
            string pers = Convert.ToString(rs.Rows[0]["PerCode"]);
            string date;
            if (!util_parser.check_personal(pers, "", Convert.ToString(rs.Rows[0]["date"]), out date))
                return date;
            // Soft delete: the row stays, flagged with Deleted = 1.
            sql.DoCommand("update [dbo].[t_lady_request] set Deleted = 1 where [arow] = '" + sql_text(row) + "'");
            // Unquoted code filter as in get_name; the log entry is skipped when the kind is not
            // cached.
            DataRow[] drs = dt_request.Select("code=" + Convert.ToString(rs.Rows[0]["id_requests"]));
            if (drs.Length != 0)
                log.save_sql(pers, log.log_kind.delete, Convert.ToString(rs.Rows[0]["date"]), "حذف مرخصي : " +
                    Convert.ToString(drs[0]["name"]) + " مقدار : " + Convert.ToString(rs.Rows[0]["lenght"]));
            return "OK";
        }
        public static string delete_permission_daily(string prow, string date, string nobat) {
            MSSQL sql = new MSSQL();
            // Finds active requests for this person and nobat whose date range covers the given
            // date, joining the kind table for the name and kind used in the log.
            DataTable rs = sql.Select("select r.*, k.[name], k.[kind] from [dbo].[t_lady_request] r inner join [dbo].[t_lady_request_kind] k on k.[code] = r.[id_requests]" +
            " where r.[PerCode] = '" + sql_text(prow) + "' and " +
            "r.[date] <= '" + sql_text(date) + "' and r.[edate]" + 
            " >= '" + sql_text(date) + "' and r.[nobat] = '" + sql_text(nobat) + "' and isnull(r.[Deleted], 0) = 0");
            if (rs.Rows.Count > 0) {
                string pers;
                // The person is checked against the record's start date, while the log uses the
                // date passed in.
                if (!util_parser.check_personal(prow, "", Convert.ToString(rs.Rows[0]["date"]), out pers))
                    return pers;
                // Only the first matching row is flagged, even if several cover the date.
                sql.DoCommand("update [dbo].[t_lady_request] set Deleted = 1 where [arow] = '" + sql_text(Convert.ToString(rs.Rows[0]["arow"])) + "'");
                if (Convert.ToString(rs.Rows[0]["kind"]) == "daily")
                    log.save_sql(prow, log.log_kind.delete, date, "حذف مرخصي روزانه : "
                    + Convert.ToString(rs.Rows[0]["name"]));
                else
                    log.save_sql(prow, log.log_kind.delete, date, "حذف مرخصي ساعتي : "
                    + Convert.ToString(rs.Rows[0]["name"]));
                return "OK";
            }
            return "camera_error_RecordNotFound";
        }
        public static string save_leave_negative(
                int row, 
                string prow, /*   پرسنل */
                string sdate, /*   تاريخ شروع */
                string edate, /*  تاريخ پايان */
                string lenght, /* مقدار */
                string detail, /* شرح */
                out string duplicate
        ) {
            // Receives the comma-joined person codes skipped because an absence already overlaps
            // the range.
            duplicate = "";
            string ret;
            if (!util_parser.check_date_time(sdate, edate, out ret))
                return ret;
            if (prow == "")
                return "الف 17421"; // پرسنلی وارد نشده
            // Same zero-padded format check as save_leave_incdec.
            if (!util_parser.check_time(lenght.PadLeft(5, '0'), false))
                return "13970723_7";//ورودي زمان با ساعت وارد نشده

            // The stored length is this minute count, not the time text passed in.
            int minute = util_date.time_to_minute(lenght);
            string pers;
            // The whole prow string, which may hold several comma-separated codes, is passed in
            // one call.
            if (!util_parser.check_personal(prow, "", sdate, out pers))
                return pers;
            MSSQL sql = new MSSQL();
            if (row <= 0)
            {
                // Each comma-separated person code is handled separately, and row is overwritten
                // by each insert; row is not ref, so new ids do not reach the caller.
                string[] pers_row_ = prow.Split(',');
                for (int k = 0; k < pers_row_.Length; k++)
                {
                    // Overlap test: an existing range 10–12 blocks a new 12–14, because 10 <= 14
                    // and 12 >= 12.
                    if (sql.Select("select * from [dbo].[t_lady_absence] where [PerCode] = '" + sql_text(pers_row_[k]) + "' and " +
                        "[date] <= '" + sql_text(edate) + "' and [edate] >= '" + sql_text(sdate) + "'").Rows.Count == 0)
                    {
                        row = Convert.ToInt32(sql.ExecuteScalar("insert into [dbo].[t_lady_absence] ([PerCode]) values ('" + sql_text(pers_row_[k]) + "')", "arow"));
                        sql.DoCommand("update [dbo].[t_lady_absence] set " + "[date] = '" + sql_text(sdate) + "', [edate] = '" + sql_text(edate) +
                        "', [lenght] = '" + minute.ToString() + "', [des] = N'" + sql_text(detail) + "' where [arow] = '" + row.ToString() + "'");
                    }
                    else
                    {
                        // Builds ",P1,P2"; the leading comma is stripped at the end.
                        duplicate = duplicate + "," + pers_row_[k];
                    }
                }
            }
            else
            {
                // Editing updates only the given row with no overlap check, so duplicate stays
                // empty.
                sql.DoCommand("update [dbo].[t_lady_absence] set " + "[date] = '" + sql_text(sdate) + "', [edate] = '" + sql_text(edate) +
                "', [lenght] = '" + minute.ToString() + "', [des] = N'" + sql_text(detail) + "' where [arow] = '" + row.ToString() + "'");
            }

            // Example: ",P1,P2" becomes "P1,P2"; "OK" is returned even when some codes were
            // skipped.
            if (duplicate != "")
                duplicate = duplicate.Remove(0, 1);
            return "OK";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_permission_in_day(ref int row, string prow, string date, string stime, string etime,
            string request_id, string detail,
            string data) {
            string ret;
            if (!util_parser.check_date(date, out ret))
                return ret;
            // A request kind is required before any signature data is read.
            if (request_id == "")
                return "camera_erovr_nazerاbtadrخواست";////" لطفا نوع درخواست را وارد نماييد ";
            if (data != "")
            {
                //جدا کردن اطلاعات امضاها
                string[] Allrecords = data.Split('_');
                // Same kind*value parsing as save_permission_daily, but only Date, stime and etime
                // are used; other kinds are ignored and nothing is written from them.
                for (int i = 0; i < Allrecords.Length; i++) {
                    string kind = Allrecords[i].Split('*')[0].Replace(" ", "");
                    string tmp = Allrecords[i].Split('*')[1];
                    if (kind == "Date")
                    {
                        if (!util_parser.check_date(tmp))
                            return "camera_error_DateWrong";////" تاريخ اشتباه ميباشد ";
                        date = tmp;
                    }
                    else if (kind == "stime")
                    {
                        if (!util_parser.check_time(tmp))
                            return "camera_error_request_time";////" زمان از اشتباه ميباشد ";
                        stime = tmp;
                    }
                    else if (kind == "etime")
                    {
                        if (!util_parser.check_time(tmp))
                            return "camera_error_request_hour";////" زمان تا اشتباه ميباشد ";
                        etime = tmp;
                    }
                }
            }
            // Checked after the data loop so the person is validated against the final date.
            if (!util_parser.check_personal(prow, "", date, out ret))
                return ret;
            // t1 and t2 are the start and end offsets from util_date.ETS_diff, stored as
            // start_minute and end_minute and passed to the conflict procedure.
            int t1 = util_date.ETS_diff(date, stime),
                t2 = util_date.ETS_diff(date, etime);
            int saat_kari = util_date.time_to_minute(etime) - util_date.time_to_minute(stime);
            // A negative span means the permit crosses midnight: 22:00 to 02:00 gives 120 − 1320 =
            // −1200, plus 1440 is 240, and the end offset moves one day forward.
            if (saat_kari < 0)
            {
                t2 = t2 + 1440;
                saat_kari = saat_kari + 1440;
            }
            MSSQL sql = new MSSQL();
            // The procedure takes the end offset before the start offset, then the current row;
            // any returned row is a conflict.
            if (sql.Select("EXEC [TS_check_pishkar_conflect] '" + sql_text(prow) + "','" + t2.ToString() + "','" + t1.ToString() + "'," + row.ToString()).Rows.Count > 0)
                    return "camera_error_PermissionConflictInDayConflict";

            // Only row 0 inserts, and the new id is not returned; any other value updates the
            // record with that arow.
            if (row == 0)
            {
                sql.DoCommand("insert into [dbo].[t_lady_TimePermit] ([PerCode],[id_requests],[start_time],[end_time1],[lenght],[Date],[start_minute],[end_minute],[des])" + 
                    " values " + "('" + sql_text(prow) + "','" + sql_text(request_id) + "','" + 
                    sql_text(stime) + "','" + sql_text(etime) + "','" + saat_kari.ToString() + "','" +
                    sql_text(date) + "','" + t1.ToString() + "','" + t2.ToString() + "',N'" + 
                    sql_text(detail) + "')");
            }
            else
            {
                sql.DoCommand("update [dbo].[t_lady_TimePermit] set " + "[id_requests] = '" + sql_text(request_id) + "', [start_time] = '" + sql_text(stime) + "', [end_time1] = '" +
                    sql_text(etime) + "', [lenght] = '" + saat_kari.ToString() +
                    "', [Date] = '" + sql_text(date) + "', [start_minute] = '" + t1.ToString() + "', [end_minute] = '" +
                    t2.ToString() + "', [des] = N'" + sql_text(detail) + "'" +
                    " where [arow] = " + row.ToString());
            }

            return "OK";
        }
        public static string delete_permission_inday(string row) {
            MSSQL sql = new MSSQL();
            // The stored record supplies the person, date and kind for the check and the log.
            DataTable rs = sql.Select("select * from [dbo].[t_lady_TimePermit] where [arow] = '" + sql_text(row) + "'");
            if (rs.Rows.Count == 0)
                return "camera_error_RecordNotFound";
            string pers = Convert.ToString(rs.Rows[0]["PerCode"]);
            string date;
            if (!util_parser.check_personal(pers, "", Convert.ToString(rs.Rows[0]["Date"]), out date))
                return date;
            // Soft delete like the daily request; the log entry is written only when the kind is
            // found in dt_request.
            sql.DoCommand("update [dbo].[t_lady_TimePermit] set Deleted = 1 where [arow] = '" + sql_text(row) + "'");
            DataRow[] drs = dt_request.Select("code=" + Convert.ToString(rs.Rows[0]["id_requests"]));
            if (drs.Length != 0)
                log.save_sql(pers, log.log_kind.delete, Convert.ToString(rs.Rows[0]["Date"]), "حذف مرخصي ساعتي : " +
                    Convert.ToString(drs[0]["name"]) + " مقدار : " + Convert.ToString(rs.Rows[0]["lenght"]));
            return "OK";
        }
    }
}
