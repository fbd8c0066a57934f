/*
 * Two static import routines read a DataGridView row by row and write opening-balance ("initial")
 * or correcting ("repair") data for the ledger picked by type_. type_ selects one of three
 * mandenof tables and the table named type_ plus "factor". Both routines read the shared stop flag
 * from options and publish cnt_data and progress_data so a caller can follow progress. Only rows
 * whose vn is not purely numeric are processed. A vn already present in the mandenof table is
 * collected and reported once at the end. The initial import writes balance expressions, factor
 * fields and warehouse docs. The repair import trims tmpdoc, prints the document and renumbers
 * matching factor rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace TimeWork
{
    internal partial class cls_import
    {
        //===============  for مانده اولیه
        /// <summary>
        /// Imports opening-balance rows from the grid for the ledger chosen by type_ (k, t or z). A
        /// row is skipped, and the loop goes on, when its vn matches an existing entry in that
        /// ledger's mandenof table or when its date, document numbers or value cannot be read. The
        /// skipped vn values are listed at the end.
        /// </summary>
        public static void leave_mande_initial(ref DataGridView dgv,string type_)
        {
            // stop is read once here, but the loop re-checks the shared field before every row, so
            // setting it while the import runs ends the loop before the next row. Everything after
            // the loop still runs.
            stop = (options.export_stop_save == 1);
            MSSQL sq = new MSSQL();
            string err_person = "";
            string date_str = "";//  تاریخ وضعیت سند انبارداری یا سند حسابداری
            int doc_number = 0;//variable for creating doc
            int period = 0;//variable for creating doc
            int doc_wh = 0;//variable for creating doc
            int doc_acc = 0;//variable for creating doc
            int doc_ok = 0;//variable for created doc
            // progress_data is 1-based, so after the last row it equals cnt_data.
            cnt_data = dgv.Rows.Count;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (stop ==true)
                {
                    break;
                }
                progress_data = i + 1;
                string vn_ = dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_number].Value.ToString();
                // A purely numeric vn skips the whole row silently: it is neither imported nor
                // added to err_person.
                if (int_mgr.is_numeric(vn_) == false)
                {
                    string sql = "";
                    // The three type constants pick the mandenof table to check for an existing
                    // vn.
                    if (type_ == clsc.type_import_k) {
                        sql = "select id from  venuemandenof where vn=" + sq.s_q(vn_);
                    } else if (type_ == clsc.type_import_t) {
                        sql = "select id from  trvenuemandenof where vn=" + sq.s_q(vn_);
                    } else if (type_ == clsc.type_import_z) {
                        sql = "select id from  zvenuemandenof where vn=" + sq.s_q(vn_);
                    }
                    DataTable tbl = sq.Select(sql);
                    // One or more matching ids count as a duplicate. Each vn is appended with a
                    // leading comma, so vn values A1 and B2 give ",A1,B2".
                    if (tbl.Rows.Count > 0)
                    {
                        err_person = err_person + "," + vn_;
                        continue;
                    }
                    // A null date cell is overwritten with "N/A" in the grid itself, so the next
                    // check can call ToString. The grid keeps "N/A" afterwards.
                    if (dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value == null)
                    {
                        dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value = "N/A";
                    }
                    if (dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString() == "N/A" || dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString() == "")
                    {
                        MessageBox.Show("ردیف تاریخ معتبر نمیباشد" + dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString());
                        continue;
                    }
                    // This block only validates the date. The cell text must convert to Int64 and
                    // be accepted by DateTime.FromOADate, and aa is discarded. Text such as "abc"
                    // fails the conversion and skips the row after printing the person number.
                    try
                    {
                        long date_l = Convert.ToInt64(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString());
                        string aa = DateTime.FromOADate(date_l).ToString();
                    }
                    catch
                    {
                        tb.print(dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString());
                        continue;
                    }
                    try
                    {
                        string date_2 = dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString();
                        date_str = date_2;
                        // The start date is stored only while handling grid row 0. If row 0 was
                        // skipped above, for example as a duplicate or for a bad date, the start
                        // date is not set by this run.
                        if (i == 0)
                        {
                            global_var.set_value("calc_mande_start_date", format_local.date_text(int_mgr.date_juliyan_int(date_str)));
                            options.calc_mande_start_date = format_local.date_text(int_mgr.date_juliyan_int(date_str));
                        }
                        period = format_local.date_period(int_mgr.date_juliyan_int(date_str));

                        // Each of the three doc numbers (warehouse, accounting, start) is
                        // converted directly when numeric, otherwise from str_not_number's result.
                        // Any failure skips the row and prints the person number and the exception
                        // message.
                        string str_wh = dgv.Rows[i].Cells[clm_excel_def.col_doc_wh].Value.ToString();
                        if (int_mgr.is_numeric(str_wh))
                        {
                            doc_wh = Convert.ToInt32(str_wh);
                        }
                        else
                        {
                            doc_wh = Convert.ToInt32(str_mgr.str_not_number(str_wh));
                        }
                        str_wh = dgv.Rows[i].Cells[clm_excel_def.col_doc_acc].Value.ToString();
                        if (int_mgr.is_numeric(str_wh))
                        {
                            doc_acc = Convert.ToInt32(str_wh);
                        }
                        else
                        {
                            doc_acc = Convert.ToInt32(str_mgr.str_not_number(str_wh));
                        }
                        str_wh = dgv.Rows[i].Cells[clm_excel_def.col_doc_start].Value.ToString();
                        if (int_mgr.is_numeric(str_wh))
                        {
                            doc_number = Convert.ToInt32(str_wh);
                        }
                        else
                        {
                            doc_number = Convert.ToInt32(str_mgr.str_not_number(str_wh));
                        }
                    }
                    catch(Exception ex)
                    {
                        tb.print(dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString());
                        tb.print(ex.Message);
                        continue;
                    }
                    // err_mande only names the ledger in the missing-value message below.
                    string err_mande ="";
                    if (type_ == clsc.type_import_k) {
                        err_mande = "حسابداری";
                    } else if (type_ == clsc.type_import_t) {
                        err_mande = "جزء";
                    } else if (type_ == clsc.type_import_z) {
                        err_mande = "خرده فروشی";
                    }
                    // The null-to-"N/A" step lets the empty check call ToString safely. A null or
                    // empty value skips the row after an error message.
                    if (dgv.Rows[i].Cells[clm_excel_def.col_vamande_value].Value == null)
                    {
                        dgv.Rows[i].Cells[clm_excel_def.col_vamande_value].Value = "N/A";
                    }
                    if (dgv.Rows[i].Cells[clm_excel_def.col_vamande_value].Value.ToString() == "" || dgv.Rows[i].Cells[clm_excel_def.col_vamande_value].Value.ToString() == "N/A")
                    {
                        global_var.message_err(clsc.get_language("لطفا مقدار مانده " + err_mande + " را به ردیف") + " : " + dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString() + " وارد کنید");
                        continue;
                    }
                    string str_value_vamande = dgv.Rows[i].Cells[clm_excel_def.col_vamande_value].Value.ToString();
                    // The two secondary amounts default to "0" only when their cell is null. An
                    // empty string is not defaulted and goes through int_subtraction_2.
                    string str_value_tmp_kh = dgv.Rows[i].Cells[clm_excel_def.col_vamande_value_tmp_kh].Value?.ToString() ?? "0";
                    string str_value_tmp_t = dgv.Rows[i].Cells[clm_excel_def.col_vamande_value_inventory].Value?.ToString() ?? "0";
                    int value_vamande, value_tmp_kh, value_tmp_t;
                    if (int_mgr.is_numeric(str_value_vamande) == true)
                    {
                        value_vamande = Convert.ToInt32(str_value_vamande);
                    }
                    else
                    {
                        value_vamande = int_mgr.int_subtraction_2(str_value_vamande);
                    }
                    if (int_mgr.is_numeric(str_value_tmp_kh) == true)
                    {
                        value_tmp_kh = Convert.ToInt32(str_value_tmp_kh);
                    }
                    else
                    {
                        value_tmp_kh = int_mgr.int_subtraction_2(str_value_tmp_kh);
                    }
                    if (int_mgr.is_numeric(str_value_tmp_t) == true)
                    {
                        value_tmp_t = Convert.ToInt32(str_value_tmp_t);
                    }
                    else
                    {
                        value_tmp_t = int_mgr.int_subtraction_2(str_value_tmp_t);
                    }
                    // The balance is passed as an expression string for index 5. For example,
                    // value_vamande 100 and value_tmp_kh 30 give "5+100+6-30".
                    string value_kh = "5+" + value_vamande + "+6-" + value_tmp_kh;
                    // This row's date and accounting doc number are recorded in last_sanad_check
                    // before the factor rows are written.
                    last_sanad_check.update_date(int_mgr.date_juliyan_int(date_str));
                    last_sanad_check.update_doc(doc_acc);
                    last_sanad_check.update_type();
                    cmnd.connect_db_factor.up_vamande_by_index(period, 5, int_mgr.date_juliyan_int(date_str), type_, value_kh);
                    // doc_ok keeps the highest doc_number+1 seen so far, so the value saved as
                    // last_doc_steel is the highest one over all processed rows.
                    if (doc_number + 1 > doc_ok)
                    {
                        doc_ok = doc_number + 1;
                    }
                    // The WHERE clause filters only on period and date_sabt. Every factor row of
                    // this ledger with this date therefore receives this row's warehouse number,
                    // doc number, kind and card.
                    string sql_doc_up = "update " + type_ + "factor set month_no=" + sq.s_q(format_local.date_month_no(int_mgr.date_juliyan_int(date_str)).ToString()) +
                          ",steel=" + sq.s_q(doc_wh.ToString()) +
                            ",number=" + sq.s_q(doc_number.ToString()) +
                            ",kind=" + sq.s_q(cmnd.vamande()) + ",card=" + sq.s_q(vn_) + "" +
                                     " where period=" + sq.s_q(period.ToString()) +
                                     " and date_sabt=" + sq.s_q(int_mgr.date_juliyan_int(date_str).ToString());
                    sq.DoCommand(sql_doc_up);
                    // The same pattern is used for index 7. For example, 100 and 20 give
                    // "7+100+12-20".
                    string value_t = "7+" + value_vamande + "+12-" + value_tmp_t;
                    cmnd.connect_db_factor.up_vamande_by_index(period, 7, int_mgr.date_juliyan_int(date_str), type_, value_t);
                    //تاریخ مانده در سند انبار ذخیره شده
                    int no_steel = doc_wh;
                    int s_period = format_local.date_period(int_mgr.date_juliyan_int(date_str));
                    // The warehouse document is looked up with type t whatever type_ is, and is
                    // created only when none exists. The z warehouse doc is added on every
                    // processed row using type_.
                    MyUserControls.MyTable.sql_table so = print_mod.tbl_print_document_steel(clsc.type_import_t, no_steel, s_period, cdoc.doc_type_N2);
                    if (so.n_row() <= 0)
                    {
                        active_operation.add_tmp_doc_steel(int_mgr.date_juliyan_int(date_str), doc_wh, s_period, clsc.type_import_t, false,"");
                    }
                    active_operation.add_tmp_doc_z_steel(int_mgr.date_juliyan_int(date_str), doc_wh, period, type_, false);
                    doc_ok = Math.Max(doc_ok, doc_number + 1);
                }

            }
            // doc_ok is saved even when the loop was stopped early. It is 0 when no row reached
            // the doc step.
            global_var.set_value("last_doc_steel", doc_ok.ToString());           
            // err_person is non-empty only when duplicates were found. The list keeps its leading
            // comma.
            if (err_person.Length > 0)
            {
                global_var.message_ok("شماره پرسنلی اشتباه است" + "\n" + err_person);
            }
        }
        //===============================  end import مانده اولیه
        //===============  for مانده ترمیمی
        public static void leave_mande_repair(ref DataGridView dgv,string type_)
        {
            // The repair import needs the grid's period and percent values, read through
            // cls_history_excel. If checkstr flags either one, a message is shown and the method
            // returns before any row or counter is touched.
            stop = (options.export_stop_save == 1);
            if (str_mgr.checkstr(cls_history_excel.get_value(dgv, cls_history.period)) == true)
            {
                message_.show(clsc.get_language("برای انجام این کار باید بازه زمانی را انتخاب کنید"));
                return;
            }
            if (str_mgr.checkstr(cls_history_excel.get_value(dgv, cls_history.percent)) == true)
            {
                message_.show(clsc.get_language("هزینه برگشت سند باید تعیین گردد"));
                return;
            }
            MSSQL sq = new MSSQL();
            string err_person = "";
            // doc_number is declared once, outside the loop, and is never reset. Every row that
            // reaches the tmpdoc step adds the percent value. With percent 10, the first such row
            // sets it to 10 and the second to 20.
            int doc_number = 0;
            cnt_data = dgv.Rows.Count;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (stop == true)
                {
                    break;
                }
                progress_data = i + 1;              
                // The flag is written for every row, including rows skipped later.
                global_var.set_value("last_doc_mande_rep", "1");
                // The command date is set from the row's date before the vn check. A null or
                // unparseable date cell here skips the row.
                try
                {
                    tb_prsnl_info.date_set_cmnd(int_mgr.date_juliyan_int(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString()));
                }
                catch
                {
                    continue;
                }
                // As in the initial import, only non-numeric vn values are processed, and existing
                // ones are collected into err_person.
                string vn_ = dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_number].Value.ToString();
                if (int_mgr.is_numeric(vn_) == false)
                {
                    string sql = "";
                    if (type_ == clsc.type_import_k) {
                        sql = "select id from  venuemandenof where vn=" + sq.s_q(vn_);
                    } else if (type_ == clsc.type_import_t) {
                        sql = "select id from  trvenuemandenof where vn=" + sq.s_q(vn_);
                    } else if (type_ == clsc.type_import_z) {
                        sql = "select id from  zvenuemandenof where vn=" + sq.s_q(vn_);
                    }
                    DataTable tbl = sq.Select(sql);
                    if (tbl.Rows.Count > 0)
                    {
                        err_person = err_person + "," + vn_;
                        continue;
                    }
                    int doc_no = 0;
                    // The series conversion sits outside any try, so a non-integer series cell
                    // throws out of the method and ends the import.
                    int doc_serie = Convert.ToInt32(dgv.Rows[i].Cells[clm_excel_def.col_doc_serie].Value.ToString());
                    try
                    {
                        doc_no = Convert.ToInt32(dgv.Rows[i].Cells[clm_excel_def.col_doc_start].Value.ToString());
                    }
                    catch (Exception)
                    {
                        tb.print(dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString());
                        continue;
                    }
                    try
                    {
                        string date_2 = dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString();
                        string date_str = date_2;
                        int period_v = format_local.date_period(int_mgr.date_juliyan_int(date_str));
                        DataTable dt = cmnd.connect_db_factor.dt_current_with_factor(type_, period_v, int_mgr.date_juliyan_int(date_str));
                        // With the option on, tmpdoc is trimmed only when doc_no is at most
                        // return_count_doc(type_) + 1. If tmpdoc's max doc_no is at least doc_no,
                        // rows from doc_no upward are deleted. Otherwise, including when the max
                        // is DBNull on an empty table, rows up to doc_no are deleted. For example,
                        // max 50 and doc_no 40 deletes doc_no>=40, while max 30 and doc_no 40
                        // deletes doc_no<=40. Every path adds the percent.
                        if (options.import_doc_do_factortype == true)
                        {
                            if (doc_no <= cmnd.connect_db_factor.return_count_doc(type_) + 1)
                            {
                                DataTable tbl_h = sq.Select("select max(doc_no) as doc_no from tmpdoc");
                                if (tbl_h.Rows.Count > 0)
                                {
                                    if (tbl_h.Rows[0]["doc_no"] != DBNull.Value && Convert.ToInt32(tbl_h.Rows[0]["doc_no"].ToString()) >= doc_no)
                                    {
                                        doc_number = doc_number + Convert.ToInt32(cls_history_excel.get_value(dgv, cls_history_excel.percent));
                                        sq.DoCommand("delete from tmpdoc where doc_no>=" + sq.s_q(doc_no.ToString()) + "");
                                    }
                                    else
                                    {
                                        doc_number = doc_number + Convert.ToInt32(cls_history_excel.get_value(dgv, cls_history_excel.percent));
                                        sq.DoCommand("delete from tmpdoc where doc_no<=" + sq.s_q(doc_no.ToString()) + "");
                                    }                                    
                                }
                            }
                            else
                            {
                                doc_number = doc_number + Convert.ToInt32(cls_history_excel.get_value(dgv, cls_history_excel.percent));
                            }                                 
                        }
                        else
                        {
                            doc_number = doc_number + Convert.ToInt32(cls_history_excel.get_value(dgv, cls_history_excel.percent));
                        }                                                
                    }
                    catch
                    {
                        tb.print(dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString());
                        continue;
                    }                    
                    // A null doc-number cell skips the row. An empty one only shows the message,
                    // and the row still goes on to the factor update.
                    if (dgv.Rows[i].Cells[clm_excel_def.col_doc_number].Value == null)
                    {                        
                            global_var.message_err(clsc.get_language("لطفا ردیف شماره سند را به ردیف") + " : " + dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString() + " وارد کنید");                        
                            continue;
                    }
                    string number = dgv.Rows[i].Cells[clm_excel_def.col_doc_number].Value.ToString();
                    if (number == "")
                    {                        
                            global_var.message_err(clsc.get_language("لطفا ردیف شماره سند را به ردیف") + " : " + dgv.Rows[i].Cells[clm_excel_def.col_vamande_no_person].Value.ToString() + " وارد کنید");                        
                    }
                    else
                    {
                        // For a non-empty number, the document with that number is printed using
                        // the vamande kind.
                        print_mod.print_document_persom(cmnd.vamande(), Convert.ToInt32(number), cdoc.doc_type_N2);
                        
                    }
                    // The update runs once doc_number is positive. It targets only this vn's
                    // factor rows with the same period, month number, date and vamande kind. It
                    // sets number to the running doc_number and steel to the series.
                    if (doc_number > 0)
                    {
                        string qqq = "update " + type_ + "factor set period=" + sq.s_q(format_local.date_period(int_mgr.date_juliyan_int(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString())).ToString()) +
                            ",number=" + sq.s_q(doc_number.ToString()) +
                            ",steel=" + sq.s_q(doc_serie.ToString()) +
                            " where card =" + sq.s_q(vn_) +
                            " and period=" + format_local.date_period(int_mgr.date_juliyan_int(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString())).ToString() +
                            " and month_no=" + sq.s_q(format_local.date_month_no(int_mgr.date_juliyan_int(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString())).ToString()) +                          
                            " and date_sabt=" + sq.s_q(int_mgr.date_juliyan_int(dgv.Rows[i].Cells[clm_excel_def.col_vamande_date].Value.ToString()).ToString()) +
                            " and kind=" + sq.s_q(cmnd.vamande());
                        sq.DoCommand(qqq);
                    }                    
                }
            }
            // contin_print_person is reset after the loop, also when the loop was stopped early.
            print_mod.contin_print_person = false;
            // Duplicate vn values are reported together, comma-prefixed, in one message.
            if (err_person.Length > 0)
            {
                global_var.message_ok("شماره پرسنلی اشتباه است" + "\n" + err_person);
            }
        }
        //===============================  end import مانده ترمیمی
    }
}
