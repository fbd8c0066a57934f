/*
 * Imports or updates personnel records from the selected cells of a grid, treating each cell's
 * text as a personnel code. For each code it looks the record up in a table chosen by type_, then
 * either inserts it (when add_new is set) or hands the existing row to doWork_UpdateQuery. After
 * the loop it writes a mission-state record, runs a follow-up command that depends on type_, and
 * stores a computed reminder date. The static fields stop, cnt_data and progress_data are shared
 * with the rest of the class, so another caller can cancel the loop or read its progress.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    partial class cls_import
    {
        public static void personel(ref DataGridView dgv, bool add_new, string type_)
        {
            // stop is reset here so that a cancel request left from an earlier run does not end
            // this one at once.
            stop = false;
            MSSQL con = new MSSQL();
            bool err = con.Connect();

            DataTable dd = con.Select(CString.str_000078);
            DataTable ds0 = con.Select(CString.str_000506);
            DataTable ds1 = con.Select(CString.str_000509);
            DataTable ds2 = con.Select(CString.str_000023);
            DataTable ds3 = con.Select(CString.str_000510);
            DataTable ds4 = con.Select(CString.str_000102);

            int i_1 = -1;
            int i_2 = -1;
            int i_3 = -1;
            int i_4 = -1;
            int i_5 = -1;
            int i_6 = -1;

            string code_ = "";
            string current_row = "";


            // cnt_data holds the total so that progress can be shown as progress_data out of
            // cnt_data.
            cnt_data = dgv.SelectedCells.Count;

            for (int i = 0; i < dgv.SelectedCells.Count; i++)
            {
                if (stop == true) break;

                // progress_data counts every cell reached, including cells skipped below, so with
                // three selected cells and an empty second one it still ends at 3.
                progress_data = i + 1;

                i_1 = -1;
                i_2 = -1;
                i_3 = -1;
                i_4 = -1;
                i_5 = -1;
                i_6 = -1;

                current_row = Convert.ToString(dgv.SelectedCells[i].Value);

                // Empty cells and the value str_000079 are skipped silently; the value str_000080
                // is reported through show_message instead.
                if ((current_row != CString.str_000079) && (current_row != ""))
                {
                    if ((dgv.SelectedCells[i].Value != null) && (dgv.SelectedCells[i].Value.ToString() != ""))
                    {
                        if (!((dgv.SelectedCells[i].Value != null) && (dgv.SelectedCells[i].Value.ToString() == CString.str_000080)))
                        {
                            // Each code is looked up through a fresh connection, acc, which is
                            // closed again at the end of this block.
                            con.Disconnect();

                            MSSQL acc = new MSSQL();

                            acc.Connect();

                            string select = "";

                            // type_ picks one of five lookup queries, each of which matches two or
                            // three type values; for any other type_, select stays empty.
                            if (type_ == CString.str_000079 || type_ == CString.str_000295 || type_ == CString.str_000446)
                            {
                                select = CString.str_000081 + current_row + CString.str_000082;

                            }
                            else
                            {
                                if (type_ == CString.str_000087 || type_ == CString.str_000267)
                                {
                                    select = CString.str_000088 + current_row + CString.str_000082;

                                }
                                else
                                {
                                    if (type_ == CString.str_000089 || type_ == CString.str_000093)
                                    {
                                        select = CString.str_000090 + current_row + CString.str_000082;

                                    }
                                    else
                                    {
                                        if (type_ == CString.str_000091 || type_ == CString.str_000092)
                                        {
                                            select = CString.str_000094 + current_row + CString.str_000082;

                                        }
                                        else
                                        {
                                            if (type_ == CString.str_000546 || type_ == CString.str_000719)
                                            {
                                                select = CString.str_000871 + current_row + CString.str_000082;

                                            }
                                        }
                                    }
                                }
                            }

                            DataTable ds_1 = acc.Select(select);

                            if (ds_1.Rows.Count == 0)
                            {
                                if (add_new == true)
                                {
                                    // For a code with no existing row, the code is written into
                                    // several columns of the first insert.
                                    code_ = current_row;

                                    string insertQuery1 =
                                        CString.str_000095 +
                                        CString.str_000096 + code_ + CString.str_000097 +
                                        CString.str_000098 + code_ + CString.str_000099 +
                                        CString.str_000100 + code_ + CString.str_000101 +
                                        code_ + CString.str_000102 +
                                        CString.str_000103 + code_ + CString.str_000104;

                                    Int32 rowsReturn1 = con.DoCommand(insertQuery1, false);

                                    DataTable x_ = con.Select(CString.str_000879 + code_ + CString.str_000105);


                                    // The new row's key is read back from the str_000001 column,
                                    // so this step needs the lookup to find the row just inserted;
                                    // an empty result makes Rows[0] throw.
                                    code_ = x_.Rows[0][CString.str_000001].ToString();

                                    // The second insert uses the new key twice, once quoted
                                    // through ConvertToDataBaseStr and once as raw text.
                                    string insertQuery = CString.str_000106 +
                                    CString.str_000107 + ConvertToDataBaseStr(code_)
                                    + CString.str_000108 +
                                    CString.str_000109 + code_
                                    + CString.str_000110;

                                    Int32 rowsReturn = con.DoCommand(insertQuery, false);




                                }
                                else
                                {
                                    cls_button_form_events.show_message(dgv.SelectedCells[i].Value.ToString() + CString.str_000014, CString.str_000014);
                                }
                            }
                            else
                            {
                                // An existing row is updated using its key from ds_1 together with
                                // status rows, which are looked up by the original cell text.
                                select = CString.str_000112 + current_row + CString.str_000082;
                                DataTable status_dataset = acc.Select(select);

                                code_ = ds_1.Rows[0][CString.str_000001].ToString();


                                doWork_UpdateQuery(ds_1, status_dataset, acc, code_, type_);
                            }

                            acc.Disconnect();
                        }
                        else
                        {
                            cls_button_form_events.show_message(dgv.SelectedCells[i].Value.ToString() + CString.str_000014, CString.str_000014);
                        }
                    }
                }

            }

            con.Disconnect();

            bool add = false;

            if (add_new == true)
            {
                // This command runs once after the loop, and only when new records may have been
                // added.
                cls_command.execute_command(false, CString.str_000070, "", false);
            }

            // Row 0 of every column is compared with a fixed header text after both sides pass
            // through ReplaceStars_; each matching column inserts one mission-state row.
            for (int j = 0; j < dgv.ColumnCount; j++)
            {
                if (cls_String.ReplaceStars_(DataGridDoAll.get_cell(dgv, j, 0).Value.ToString()) == cls_String.ReplaceStars_("نام طرح تشویقی ویژه ماموریت کشوری"))
                {
                    add = true;

                    cls_command.execute_only_command(
                                 false, cls_sql_command.insert_special(CString.str_000930, false,
                                 new string[] { CString.str_000026, CString.str_000025, CString.str_000151, CString.str_000006, CString.str_000152 }, new string[] { "null", "example_user", "7", k_mission_state, "null" }),
                                 "", false);


                }
            }

            // When no column matches, the same row is still inserted unless k_mission_state equals
            // str_000029, so a grid without that header does not skip the record.
            if (add == false)
            {
                if (k_mission_state != CString.str_000029)
                {
                    cls_command.execute_only_command(
                                 false, cls_sql_command.insert_special(CString.str_000930, false,
                                 new string[] { CString.str_000026, CString.str_000025, CString.str_000151, CString.str_000006, CString.str_000152 }, new string[] { "null", "example_user", "7", k_mission_state, "null" }),
                                 "", false);

                }
            }



            if (type_ == CString.str_000093 || type_ == CString.str_000089) //پایه
            {
                // For the two base types, one fixed command runs; every other type instead calls
                // sql_execute_write_db.
                string select = CString.str_000419;

                cls_command.execute_only_command(false, select, "", false);

            }
            else
            {


                sql_execute_write_db(CString.str_000029, CString.str_000063, CString.str_000064, true);

            }





            // The reminder date is built as day, month and year joined by str_000116, converted to
            // a Shamsi date and then to a database string. MakeRemindDateSchema is called three
            // times, once for each part.
            string remind_day = ConvertToDataBaseStr(ConvertToPersianDateShamsi(
                                    cls_SchemaEditing.MakeRemindDateSchema((int)DateTime.Now.DayOfWeek, false, DateTime.Now).Day.ToString() + CString.str_000116 +
                                    cls_SchemaEditing.MakeRemindDateSchema((int)DateTime.Now.DayOfWeek, false, DateTime.Now).Month.ToString() + CString.str_000116 +
                                    cls_SchemaEditing.MakeRemindDateSchema((int)DateTime.Now.DayOfWeek, false, DateTime.Now).Year.ToString()));

            // The reminder date is stored by wrapping it between str_000071 and str_000111.
            sql_execute_write_db(CString.str_000521, CString.str_000046, CString.str_000071 + remind_day + CString.str_000111, true);

            // When more than one cell was reached, the count goes into the data message; otherwise
            // a fixed message box is shown.
            if (progress_data > 1)
            {
                cls_command.GetDataMessage(CString.str_000071 + Convert.ToString(progress_data) + CString.str_000354);
            }
            else
            {
                MessageBox.Show(CString.str_000355);
            }



        }

    }
}
