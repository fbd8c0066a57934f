/*
 * Walks every row of a WinForms DataGridView and writes overtime and leave records to SQL Server
 * through an MSSQL helper. The SQL text is built by string concatenation, and escape_sql protects
 * the quoted values. Each public method does the same steps in order: it resets the shared stop
 * flag, checks that the current row has an employee and an end-of-year value, then handles each
 * row. For each row it filters, picks an integer value, checks for an existing record, and writes
 * one. It then refreshes the binding through Cls and prints a success count and any errors.
 * cnt_data and progress_data report progress.
 */
using System;
using System.Linq;

namespace TimeWork
{
    partial class cls_import
    {
        /// <summary>
        /// Cancellation flag shared by all three methods. Each method sets it to false on entry and
        /// checks it at the top of every row. overtime_tashvighi and leave_IncDec return at once
        /// and skip the summary, while leave_mande breaks and still refreshes and reports.
        /// </summary>
        public static bool stop ;
        /// <summary>
        /// Total row count, set just before the loop; together with progress_data it lets another
        /// reader show progress, e.g. 40 of 200.
        /// </summary>
        public static int cnt_data ;
        /// <summary>
        /// One-based index of the row being handled, set before any row filter, so skipped rows
        /// still advance the count.
        /// </summary>
        public static int progress_data ;

        /// <summary>
        /// Returns "" for null and doubles each single quote so the value can sit inside an N'...'
        /// literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        static string escape_sql(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Converts any value, such as the shamsi_to_num result, to text before escaping it, so
        /// non-string values can be spliced into SQL the same way.
        /// </summary>
        static string escape_sql_value(object value)
        {
            return escape_sql(Convert.ToString(value));
        }

        /// <summary>
        /// Inserts one tbl_overTime record per qualifying row. A row qualifies when it has an
        /// overtime id, a time id and a parsable integer value, and has no matching record yet. The
        /// stored value and the overTimeDefineAuto column both come from the row's workgroup code,
        /// or from its kind column when the code is negative.
        /// </summary>
        public static void overtime_tashvighi(ref System.Windows.Forms.DataGridView dgv, string type_)
        {
            // Cleared first so a stop request from an earlier run does not abort this one.
            stop = false;
            // Both entry checks read the grid's current row, not the rows in the loop, so one
            // selected row gates the whole import.
            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_employeeAuto].Value) == "")
            {
                Cls.print2("کارمند تعریف نشده است");
                return;
            }

            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_daysCountEndYear].Value) == "")
            {
                Cls.print2("مانده مرخصی در پایان سال وارد نشده است");
                return;
            }

            MSSQL DBMain = new MSSQL();
            string error_str = "";
            int cont = 0;
            // Published once before the loop, so progress_data can be compared against it while
            // rows are processed.
            cnt_data = dgv.Rows.Count;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (stop)
                    return;
                progress_data = i + 1;

                // Rows marked "No" or left empty in the overtime id column are skipped without any
                // message.
                string tashvighi_auto_ = dgv.Rows[i].Cells[Cls.field_employeeAutoOvertime].Value.ToString();
                if (tashvighi_auto_ == "No")
                    continue;

                if (tashvighi_auto_ == "")
                    continue;

                // A null time id is replaced by "" in the grid itself, so the next two checks can
                // call ToString safely.
                if (dgv.Rows[i].Cells[Cls.field_timeOid].Value == null)
                    dgv.Rows[i].Cells[Cls.field_timeOid].Value = "";

                if (dgv.Rows[i].Cells[Cls.field_timeOid].Value.ToString() == "")
                    continue;

                if (dgv.Rows[i].Cells[Cls.field_timeOid].Value.ToString() == "No")
                    continue;

                int valTashvighi = 0;
                string valTashvighi_kind_ = "";
                string workGroupOvertimeDefineAuto = "";

                // The parsed number is discarded; this block only rejects ids that are not
                // integers. The message printed names the employee of the current row, not of row
                // i.
                try
                {
                    long tashvighi_auto = Convert.ToInt64(tashvighi_auto_);
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                // Picks the value: a negative workgroup code falls back to the kind column. For
                // example, code "-1" with kind "8" gives 8, and code "12" gives 12. A non-numeric
                // entry in either column prints the message and skips the row.
                try
                {
                    string workgroup_overtime_code_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeCode].Value.ToString();
                    valTashvighi_kind_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeKind].Value.ToString();
                    if (Convert.ToInt32(workgroup_overtime_code_) < 0)
                        valTashvighi = Convert.ToInt32(valTashvighi_kind_);
                    else
                        valTashvighi = Convert.ToInt32(workgroup_overtime_code_);
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                string employeeAuto = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value);

                // Rows without an employee id are not written; their result cell gets a message
                // instead.
                if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value) != "")
                {
                    // An empty kind or date on the row is taken from the current row, so one
                    // selected row can supply defaults for all others.
                    string kind = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_kind].Value);
                    if (kind == "")
                        kind = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_kind].Value);

                    string dateShamsi = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_dateshamsi].Value);
                    if (dateShamsi == "")
                        dateShamsi = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_dateshamsi].Value);

                    // Looks for an existing record with the same employee, workgroup define id,
                    // kind and numeric date. In this method workGroupOvertimeDefineAuto is never
                    // assigned, so the lookup always uses an empty string for that column.
                    string Command_StrSql = Cls.MyConcat("Select ", Cls.field_auto, " from ", Cls.tbl_overTime, " where ", Cls.field_employeeAuto, "=N'", escape_sql(employeeAuto),
                        "' and ", Cls.field_workGroupOvertimeDefineAuto, "=N'", escape_sql(workGroupOvertimeDefineAuto), "' and ", Cls.field_kind, "=N'", escape_sql(kind),  "' and ", Cls.field_dateShamsi, " =N'", escape_sql_value(Cls.shamsi_to_num(dateShamsi)), "' ");
                    // The helper's result is handled as text; an empty string is taken as "no
                    // matching record".
                    string d_value = DBMain.ExecuteScalar(Command_StrSql);

                    double val_double = 0;

                    // Both branches assign valTashvighi, so membership in the kind list does not
                    // change the stored value.
                    try
                    {
                        if (kind==Cls.house || kind == Cls.hospital || kind == Cls.ezdevaj || kind == Cls.pedartarhsaltamam || kind == Cls.madartarhsaltamam || kind == Cls.mozeamantarhsaltamam
                            || kind == Cls.fot_shohadva_razmandegan || kind == Cls.sazehrarfagh || kind == Cls.ansanbargozari_padash)
                        {
                            val_double = valTashvighi;
                        }
                        else
                        {
                            val_double = valTashvighi;
                        }
                    }
                    catch
                    {
                        Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                        continue;
                    }

                    // The resolved number, as text, is what goes into the overTimeDefineAuto
                    // column of the insert.
                    string defineAuto = Cls.NullToStr(valTashvighi);

                    // The description follows the same row-then-current-row fallback as kind and
                    // date.
                    string tozih = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_tozih].Value);
                    if (tozih == "")
                        tozih = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_tozih].Value);

                    string cmmand_sqlads = "";
                    // Cls.timeCOde fills both the creator and modifier columns; in the values list
                    // the first copy is spliced in without quotes, unlike the others.
                    if (d_value == "")
                    {
                        cmmand_sqlads = Cls.MyConcat(" insert into ", Cls.tbl_overTime, " ( "
                                   , Cls.field_creatorAuto, ","
                                   , Cls.field_CreatorSDate, ","
                                    , Cls.field_CreatorTime, ","
                                   , Cls.field_val, ","
                                   , Cls.field_date, ","
                                   , Cls.field_dateShamsi, ","
                                   , Cls.field_employeeAuto, ","
                                   , Cls.field_kind, ","
                                   , Cls.field_overTimeDefineAuto, ","
                                   , Cls.field_workGroupOvertimeDefineAuto, ","
                                   , Cls.field_tozih, ","
                                   , Cls.field_modifierAuto, ","
                                   , Cls.field_modifierSDate, ","
                                   , Cls.field_modifierTime, ","
                                   , Cls.field_modifierDevice, " ) "


                                    + " values ( " +
                                    Cls.timeCOde + ",N'"
                                +  Cls.getCurrentDate() + "',N'"
                                +  Cls.getCurrentTime() + "',N'"
                                + Math.Round(val_double, 0).ToString() + "',N'"
                                   + Cls.getDate() + "',N'"
                                   + escape_sql_value(Cls.shamsi_to_num(dateShamsi)) + "',N'"
                                   + escape_sql(employeeAuto) + "',N'"
                                   + escape_sql(kind) + "',N'"
                                   + defineAuto + "',N'"
                                   + escape_sql(workGroupOvertimeDefineAuto) + "',N'"
                                   + escape_sql(tozih) + "',N'"
                                   + Cls.timeCOde + "',N'"
                                   +  Cls.getCurrentDate() + "',N'"
                                   +  Cls.getCurrentTime() + "',N'"
                                   + Cls.device + "') ");
                    }

                    // An existing record means this row was already imported, so it is skipped;
                    // this prevents duplicates when the import is run twice.
                    if (d_value != "")
                        continue;

                    // Only -1 counts as failure. On failure a fixed phrase is appended to
                    // error_str and the row is coloured, and the loop moves on.
                    int rows_exe = DBMain.DoCommand(cmmand_sqlads);
                    if (rows_exe == -1)
                    {
                        error_str += " ثبت نشد";
                        dgv.Rows[i].DefaultCellStyle.BackColor = Cls.err_color;
                        continue;
                    }
                    else
                    {
                        // cont counts only successful inserts and is what the summary prints.
                        cont += 1;
                    }
                }
                else
                    dgv.Rows[i].Cells[Cls.field_overTimeResult].Value = "شماره پرسنل ثبت نشده";


            }


            string str = "";
            // Runs after the loop so the grid binding is refreshed once, using the highest row id
            // from Cls.BindingMaxRowID.
            int lastID = Cls.BindingMaxRowID();
            Cls.UpdateStaticRow(lastID);
            // error_str holds one phrase per failed row, so two failures show the phrase twice
            // after the header.
            if (error_str != "")
                str = str + "\n" + "خطا با پیام " + error_str;

            // The count is printed even when it is zero; error text follows in a second message
            // only when something failed.
            Cls.print2("<55> " + Cls.convert_to_string(cont));

            if (str != "")
                Cls.print2(" " + str);
        }

        /// <summary>
        /// Updates the workgroup define row that a grid row points to, then inserts a tbl_overTime
        /// record for that row unless one already exists. Rows whose kind differs from type_ are
        /// marked and skipped.
        /// </summary>
        public static void leave_IncDec(ref System.Windows.Forms.DataGridView dgv, string type_)
        {
            stop = false;

            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_employeeAuto].Value) == "")
            {
                Cls.print2("کارمند تعریف نشده است");
                return;
            }

            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_daysCountEndYear].Value) == "")
            {
                Cls.print2("مانده مرخصی در پایان سال وارد نشده است");
                return;
            }

            MSSQL DBMain = new MSSQL();

            string error_str = "";
            int cont = 0;
            cnt_data = dgv.Rows.Count;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (stop)
                    return;
                progress_data = i + 1;
                // NullToStr is used here, so a null id is treated like an empty one and skipped
                // instead of throwing.
                string incDec_auto_ = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAutoIncDec].Value);
                if (incDec_auto_ == "No")
                    continue;

                if (incDec_auto_ == "")
                    continue;

                // Unlike overtime_tashvighi, a time id of "No" is not filtered here; only empty
                // ones are skipped.
                if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_timeOid].Value) == "")
                    continue;

                int valIncDec = 0;
                int valIncDec_check = 0;

                string valTashvighi_kind_ = "";
                string workGroupOvertimeDefineAuto = "";

                // Only checks that the id parses as Int64; the result is unused, and on failure
                // the current row's employee name is printed.
                try
                {
                    long IncDec_auto = Convert.ToInt64(incDec_auto_);
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                // Same value rule as in overtime_tashvighi, but here the row's workgroup define id
                // is also read. That id later selects the row to update and is part of the
                // duplicate check.
                try
                {
                    string workgroup_overtime_code_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeCode].Value.ToString();
                    valTashvighi_kind_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeKind].Value.ToString();
                    if(Convert.ToInt32(workgroup_overtime_code_) <0)
                        valIncDec = Convert.ToInt32(valTashvighi_kind_);
                    else
                        valIncDec = Convert.ToInt32(workgroup_overtime_code_);

                    workGroupOvertimeDefineAuto = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeDefineAuto].Value.ToString();
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                string incDec_str = "";
                try
                {
                    if(dgv.Rows.Count > 1)
                        incDec_str = dgv.Rows[i].Cells[Cls.field_incDectStr].Value.ToString();
                }
                catch { }

                int valIncDec_Day = valIncDec;

                // The id is parsed a second time; a failure here skips the row silently, with no
                // message.
                string incDec__auto_ = dgv.Rows[i].Cells[Cls.field_employeeAutoIncDec].Value.ToString();

                long incDec_auto;

                try
                {
                    incDec_auto = Convert.ToInt64(incDec__auto_);
                }
                catch
                {
                    continue;
                }

                string employeeAuto = dgv.Rows[i].Cells[Cls.field_employeeAuto].Value.ToString();

                if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value) != "")
                {
                    // Kind falls back to the current row when the row's own kind is empty.
                    string kind = dgv.Rows[i].Cells[Cls.field_kind].Value.ToString();
                    if (kind == "")
                        kind = dgv.CurrentRow.Cells[Cls.field_kind].Value.ToString();

                    string dateShamsi = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_dateshamsi].Value);
                    if (dateShamsi == "")
                        dateShamsi = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_dateshamsi].Value);

                    // The kind must match the type_ passed in. For example, with type_ "A" a row
                    // of kind "B" is coloured and labelled, while a kind left empty on both rows
                    // passes.
                    if (kind != type_ && kind != "")
                    {
                        dgv.Rows[i].Cells[Cls.field_overTimeResult].Value = "نوع اضافه کار اشتباه";
                        dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Tomato;
                        continue;
                    }

                    string defineAuto = Cls.NullToStr(valIncDec);

                    // A resolved value of zero writes nothing.
                    double val = valIncDec;
                    if (val == 0)
                        continue;

                    string tozih = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_tozih].Value);
                    if (tozih == "")
                        tozih = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_tozih].Value);


                    if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value) != "")
                    {
                        // Overwrites the value and owner of the define row whose id is in the
                        // row's workgroup define column. The creator fields are overwritten with
                        // the current user and time as well as the modifier fields.
                        string cmmand_sqlads = " Update " + Cls.tbl_workGroupOvertimeDefine + " set  "
                       + Cls.field_creatorAuto + "= N'" + Cls.userid + "' ,"
                       + Cls.field_CreatorSDate + "= N'" + Cls.getCurrentDate() + "' ,"
                       + Cls.field_CreatorTime + "= N'" + Cls.getCurrentTime() + "' ,"
                       + Cls.field_val + " =N'" + valIncDec_Day + "' ,"
                       + Cls.field_valueOwnerId + "= N'" + escape_sql(employeeAuto) + "' ,"
                       + Cls.field_modifierDevice + "= N'" + Cls.device + "' ,"
                       + Cls.field_modifierAuto + "= N'" + Cls.userid + "' ,"
                       + Cls.field_modifierSDate + "= N'" + Cls.getCurrentDate() + "' ,"
                       + Cls.field_modifierTime + "= N'" + Cls.getCurrentTime() + "' "
                       + " where " + Cls.field_auto + " =N'" + escape_sql(dgv.Rows[i].Cells[Cls.field_workGroupOvertimeDefineAuto].Value.ToString()) + "'";

                        // An update that matches no row does not return -1, so the code still goes
                        // on to the duplicate check and the insert.
                        int rows_exe = DBMain.DoCommand(cmmand_sqlads);
                        if (rows_exe == -1)
                        {
                            error_str += " ثبت نشد";
                            dgv.Rows[i].DefaultCellStyle.BackColor = Cls.err_color;
                            continue;
                        }
                        else
                        {
                            // This duplicate check runs after the update, so the define row is
                            // already changed even when the insert below is skipped.
                            string command_stradr = Cls.MyConcat("Select count(",Cls.field_auto,") from ", Cls.tbl_overTime, " where ", Cls.field_employeeAuto, "= N'",
                                escape_sql(employeeAuto), "' and ", Cls.field_workGroupOvertimeDefineAuto, " = N'", escape_sql(workGroupOvertimeDefineAuto), "' and ",
                                Cls.field_kind, " = N'", escape_sql(kind), "' and "+Cls.field_dateShamsi+" =N'",
                                escape_sql_value(Cls.shamsi_to_num(dateShamsi)), "' ");
                            string autodd = DBMain.ExecuteScalar(command_stradr);
                            // An empty scalar result leaves the counter at zero, so the insert
                            // proceeds.
                            if (autodd != "")
                            {
                                valIncDec_check = Convert.ToInt32(autodd);
                            }

                            if (valIncDec_check > 0)
                                continue;

                            // Same column list as overtime_tashvighi. The value is the resolved
                            // integer, and the row's workgroup define id fills
                            // workGroupOvertimeDefineAuto.
                            string cmmand_sqlads_ = Cls.MyConcat(" insert into ", Cls.tbl_overTime, " ( "
                                   , Cls.field_creatorAuto, ","
                                   , Cls.field_CreatorSDate, ","
                                    , Cls.field_CreatorTime, ","
                                   , Cls.field_val, ","
                                   , Cls.field_date, ","
                                   , Cls.field_dateShamsi, ","
                                   , Cls.field_employeeAuto, ","
                                   , Cls.field_kind, ","
                                   , Cls.field_overTimeDefineAuto, ","
                                   , Cls.field_workGroupOvertimeDefineAuto, ","
                                   , Cls.field_tozih, ","
                                   , Cls.field_modifierAuto, ","
                                   , Cls.field_modifierSDate, ","
                                   , Cls.field_modifierTime, ","
                                   , Cls.field_modifierDevice, " ) "

                                    + " values ( " +Cls.timeCOde+",N'" + Cls.getCurrentDate() + "',N'" + Cls.getCurrentTime() + "',N'" + valIncDec_Day + "',N'"
                          + Cls.getDate() + "',N'"
                          + escape_sql_value(Cls.shamsi_to_num(dateShamsi)) + "',N'"
                          + escape_sql(employeeAuto) + "',N'"
                          + escape_sql(kind) + "',N'"
                          + defineAuto + "',N'"
                          + escape_sql(workGroupOvertimeDefineAuto) + "',N'"
                          + escape_sql(tozih) + "',N'"
                          + Cls.timeCOde + "',N'"
                          + Cls.getCurrentDate() + "',N'"
                          + Cls.getCurrentTime() + "',N'"
                          + Cls.device + "') ");

                            // Failure here is reported the same way, but the define row updated
                            // above stays changed.
                            rows_exe = DBMain.DoCommand(cmmand_sqlads_);
                            if (rows_exe == -1)
                            {
                                error_str += " ثبت نشد";
                                dgv.Rows[i].DefaultCellStyle.BackColor = Cls.err_color;
                                continue;
                            }
                            else
                            {
                                // Counted only after both the update and the insert succeed.
                                cont += 1;
                            }

                        }
                    }
                    else
                        dgv.Rows[i].Cells[Cls.field_overTimeResult].Value = "شماره پرسنل ثبت نشده";
                }
            }

            string str = "";
            // As in the other methods, the refresh and summary run only when the loop finishes
            // without a stop request.
            int lastID = Cls.BindingMaxRowID();
            Cls.UpdateStaticRow(lastID);
            if (error_str != "")
                str = str + "\n" + "خطا با پیام " + error_str;

            Cls.print2("<55> " + Cls.convert_to_string(cont));
            if (str != "")
                Cls.print2(" " + str);
        }

        /// <summary>
        /// Ensures a workgroup define row exists for each qualifying grid row, updating it or
        /// inserting one, and then inserts a tbl_overTime record. Unlike leave_IncDec, it checks
        /// for an existing record before writing anything, and it looks up the overtime define id
        /// from the kind.
        /// </summary>
        public static void leave_mande(ref System.Windows.Forms.DataGridView dgv, string type_)
        {
            stop = false;
            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_employeeAuto].Value) == "")
            {
                Cls.print2("کارمند تعریف نشده است");
                return;
            }

            if (Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_daysCountEndYear].Value) == "")
            {
                Cls.print2("مانده مرخصی در پایان سال وارد نشده است");
                return;
            }

            MSSQL DBMain = new MSSQL();

            string error_str = "";
            int cont = 0;
            cnt_data = dgv.Rows.Count;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // break instead of return, so a stopped run still refreshes the binding and prints
                // how many rows were saved.
                if (stop)
                    break;
                progress_data = i + 1;

                // The filter column here is the day id; "No", empty or non-integer values skip the
                // row.
                string day_meli = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_dayOverTimeMeli_Auto].Value);
                if (day_meli == "No")
                    continue;

                if (day_meli == "")
                    continue;

                if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_timeOid].Value) == "")
                    continue;



                int valDayMeli = 0;
                string valTashvighi_kind_ = "";
                string workGroupOvertimeDefineAuto = "";

                int valDayMeli_check = 0;


                try
                {
                    long mande_auto = Convert.ToInt64(day_meli);
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                // The value rule is the same as in the other methods; the workgroup define id read
                // here is used in the first duplicate check and in the update's where clause.
                try
                {
                    string workgroup_overtime_code_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeCode].Value.ToString();
                    valTashvighi_kind_ = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeKind].Value.ToString();

                    if (Convert.ToInt32(workgroup_overtime_code_) < 0)
                        valDayMeli = Convert.ToInt32(valTashvighi_kind_);
                    else
                        valDayMeli = Convert.ToInt32(workgroup_overtime_code_);

                    workGroupOvertimeDefineAuto = dgv.Rows[i].Cells[Cls.field_workGroupOvertimeDefineAuto].Value.ToString();
                }
                catch
                {
                    Cls.print2(dgv.CurrentRow.Cells[Cls.field_employeeStr].Value.ToString());
                    continue;
                }

                int valDayMeli_Day = valDayMeli;

                // This ToString throws on a null employee cell before the NullToStr check below
                // can route the row to the message branch.
                string employeeAuto = dgv.Rows[i].Cells[Cls.field_employeeAuto].Value.ToString();

                if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value) != "")
                {
                    string defineAuto = Cls.NullToStr(valDayMeli);

                    string kind = dgv.Rows[i].Cells[Cls.field_kind].Value.ToString();
                    if (kind == "")
                        kind = dgv.CurrentRow.Cells[Cls.field_kind].Value.ToString();

                    // The kind must equal type_ unless it is empty, as in leave_IncDec.
                    if (kind != type_ && kind != "")
                    {
                        dgv.Rows[i].Cells[Cls.field_overTimeResult].Value = "نوع اضافه کار اشتباه";
                        dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Tomato;
                        continue;
                    }

                    string dateShamsi = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_dateshamsi].Value);
                    if (dateShamsi == "")
                        dateShamsi = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_dateshamsi].Value);

                    string overTimeDefineAuto = "";

                    // The overtime define id comes from the kind through Cls rather than from the
                    // resolved number. It is used for a newly inserted define row, the second
                    // duplicate check and the overtime insert.
                    overTimeDefineAuto = Cls.get_overTimeDefineAuto_from_kind(kind);

                    string tozih = Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_tozih].Value);
                    if (tozih == "")
                        tozih = Cls.NullToStr(dgv.CurrentRow.Cells[Cls.field_tozih].Value);


                    string cmmand_sqlads = "";

                    // Zero values are skipped before any query runs.
                    if (valDayMeli == 0)
                        continue;

                    if (Cls.NullToStr(dgv.Rows[i].Cells[Cls.field_employeeAuto].Value) != "")
                    {
                        int rows_exe = 0;

                        if (employeeAuto != "")
                        {
                            // The first duplicate check, keyed on the workgroup define id, runs
                            // before the update. A row that was already imported changes nothing
                            // in either table.
                            string command_stradr = Cls.MyConcat("Select count(", Cls.field_auto, ") from ", Cls.tbl_overTime, " where ", Cls.field_employeeAuto, "= N'",
                                escape_sql(employeeAuto), "' and ", Cls.field_workGroupOvertimeDefineAuto, " = N'", escape_sql(workGroupOvertimeDefineAuto), "' and ", Cls.field_kind, " = N'",
                                escape_sql(kind), "' and " + Cls.field_dateShamsi + " =N'", escape_sql_value(Cls.shamsi_to_num(dateShamsi)), "' ");
                            string autodd = DBMain.ExecuteScalar(command_stradr);
                            if (autodd != "")
                            {
                                valDayMeli_check = Convert.ToInt32(autodd);
                            }

                            if (valDayMeli_check > 0)
                                continue;

                            // Updates the define row named by the grid row; its affected-row count
                            // decides whether a new define row is inserted next.
                            cmmand_sqlads = " Update " + Cls.tbl_workGroupOvertimeDefine + " set  "
                           + Cls.field_creatorAuto + "= N'" + Cls.userid + "' ,"
                           + Cls.field_CreatorSDate + "= N'" + Cls.getCurrentDate() + "' ,"
                           + Cls.field_CreatorTime + "= N'" + Cls.getCurrentTime() + "' ,"
                           + Cls.field_val + " =N'" + valDayMeli_Day + "' ,"
                           + Cls.field_valueOwnerId + "= N'" + escape_sql(employeeAuto) + "' ,"
                           + Cls.field_modifierDevice + "= N'" + Cls.device + "' ,"
                           + Cls.field_modifierAuto + "= N'" + Cls.userid + "' ,"
                           + Cls.field_modifierSDate + "= N'" + Cls.getCurrentDate() + "' ,"
                           + Cls.field_modifierTime + "= N'" + Cls.getCurrentTime() + "' "
                           + " where " + Cls.field_auto + " =N'" + escape_sql(dgv.Rows[i].Cells[Cls.field_workGroupOvertimeDefineAuto].Value.ToString()) + "'";

                            rows_exe = DBMain.DoCommand(cmmand_sqlads);
                        }
                        else
                            rows_exe = 0;


                        // A result of 0, from an update that matched nothing or from an empty
                        // employee id, leads to inserting a define row built from the grid's
                        // workgroup code, the employee and the kind's define id.
                        if (rows_exe == 0)
                        {
                            cmmand_sqlads = " insert into " + Cls.tbl_workGroupOvertimeDefine + " ("
                                + Cls.field_creatorAuto + ","
                                + Cls.field_CreatorSDate + ","
                                + Cls.field_CreatorTime + ","
                                + Cls.field_val + ","
                          + Cls.field_workGroupCode + ","
                                + Cls.field_valueOwnerId + ","
                                + Cls.field_overTimeDefineAuto + ","
                                 + Cls.field_modifierDevice + ","
                                              + Cls.field_modifierAuto + ","
                                                            + Cls.field_modifierSDate + ","
                                                            + Cls.field_modifierTime + ") "

                                + " values (N'" + Cls.userid + "',N'" + Cls.getCurrentDate() + "',N'" + Cls.getCurrentTime() + "',N'" + valDayMeli_Day + "',N'"
                                 + escape_sql(dgv.Rows[i].Cells[Cls.field_workGroupOvertimeCode].Value.ToString()) + "',N'" + escape_sql(employeeAuto) + "',N'" + escape_sql(overTimeDefineAuto) + "',N'"
                                 + Cls.device + "',N'" + Cls.userid + "',N'" + Cls.getCurrentDate() + "',N'" + Cls.getCurrentTime() + "') ";


                            // The insert's result replaces the update's, so only a failed insert,
                            // or a failed update, reaches the error branch.
                            rows_exe = DBMain.DoCommand(cmmand_sqlads);
                        }

                        // On failure no tbl_overTime record is written for this row.
                        if (rows_exe == -1)
                        {
                            error_str += " ثبت نشد";
                            dgv.Rows[i].DefaultCellStyle.BackColor = Cls.err_color;
                            continue;
                        }
                        else
                        {
                            // The second duplicate check is keyed on the kind's define id instead
                            // of the workgroup define id, so it can find records the first check
                            // did not.
                            string command_stradr = "Select count(" + Cls.field_auto + ") from " + Cls.tbl_overTime + " where " + Cls.field_employeeAuto + "= N'" + escape_sql(employeeAuto) + "' and " + Cls.field_overTimeDefineAuto + " = N'" + escape_sql(overTimeDefineAuto) + "' and " + Cls.field_kind + " =N'" + escape_sql(kind) + "' and " + Cls.field_dateShamsi + " =N'" + escape_sql_value(Cls.shamsi_to_num(dateShamsi)) + "' ";
                            string autodd = DBMain.ExecuteScalar(command_stradr);


                            // If the scalar is empty, the counter keeps the value from the first
                            // check, which was not positive or the row would already have been
                            // skipped.
                            if (autodd != "")
                            {
                                valDayMeli_check = Convert.ToInt32(autodd);
                            }

                            if (valDayMeli_check > 0)
                                continue;

                            // Stores the resolved value with the kind's define id and the row's
                            // workgroup define id, using the same column list as the other two
                            // inserts.
                            cmmand_sqlads = Cls.MyConcat(" insert into ", Cls.tbl_overTime, " ( "
                                   , Cls.field_creatorAuto, ","
                                   , Cls.field_CreatorSDate, ","
                                    , Cls.field_CreatorTime, ","
                                   , Cls.field_val, ","
                                   , Cls.field_date, ","
                                   , Cls.field_dateShamsi, ","
                                   , Cls.field_employeeAuto, ","
                                   , Cls.field_kind, ","
                                   , Cls.field_overTimeDefineAuto, ","
                                   , Cls.field_workGroupOvertimeDefineAuto, ","
                                   , Cls.field_tozih, ","
                                   , Cls.field_modifierAuto, ","
                                   , Cls.field_modifierSDate, ","
                                   , Cls.field_modifierTime, ","
                                   , Cls.field_modifierDevice, " ) "

                                    + " values ( " + Cls.timeCOde + ",N'" + Cls.getCurrentDate() + "',N'" + Cls.getCurrentTime() + "',N'" + valDayMeli_Day + "',N'"
                                   + Cls.getDate() + "',N'"
                                   + escape_sql_value(Cls.shamsi_to_num(dateShamsi)) + "',N'"
                                   + escape_sql(employeeAuto) + "',N'"
                                   + escape_sql(kind) + "',N'"
                                   + escape_sql(overTimeDefineAuto) + "',N'"
                                   + escape_sql(workGroupOvertimeDefineAuto) + "',N'"
                                   + escape_sql(tozih) + "',N'"
                                   + Cls.timeCOde + "',N'"
                                   + Cls.getCurrentDate() + "',N'"
                                   + Cls.getCurrentTime() + "',N'"
                                   + Cls.device + "') ");


                            // Only this final insert increments cont; define-row writes alone are
                            // not counted.
                            rows_exe = DBMain.DoCommand(cmmand_sqlads);
                            if (rows_exe == -1)
                            {
                                error_str += " ثبت نشد";
                                dgv.Rows[i].DefaultCellStyle.BackColor = Cls.err_color;
                                continue;
                            }
                            else
                            {
                                cont += 1;
                            }
                        }
                    }
                    else
                        dgv.Rows[i].Cells[Cls.field_overTimeResult].Value = "شماره پرسنل ثبت نشده";
                }
            }

            string str = "";
            // Reached after a normal finish or a stop request, because the loop uses break.
            int lastID = Cls.BindingMaxRowID();
            Cls.UpdateStaticRow(lastID);
            if (error_str != "")
                str = str + "\n" + "خطا با پیام " + error_str;

            // Prints the count of inserted overtime records, then the repeated failure phrases if
            // any.
            Cls.print2("<55> " + Cls.convert_to_string(cont));
            if (str != "")
                Cls.print2(" " + str);

        }

    }


}
