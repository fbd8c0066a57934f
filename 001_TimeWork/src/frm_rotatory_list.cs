/*
 * Lists rotating-shift definitions in the left grid and the people tied to the selected definition
 * in the right grid, and lets the user add, edit, rename, delete and assign them. The Load event
 * runs load_list, which sets permissions and fills the combo; the combo's change event queries the
 * definition grid, and each grid selection change reloads the people through load_person.
 * Assignment goes through the static frm_select_person.row_list table: the people dialog or
 * mnu_send fills it, then send_all reads it together with the current definition row and the
 * frm_change_personel choices and writes the shift records.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace TimeWork
{
    public partial class frm_rotatory_list : Form
    {
        bool _new = true;
        public frm_rotatory_list()
        {
            InitializeComponent();

            Dlang.add(this);

        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The grid's row count is checked against the configured cap cnt_rotatory, so with a
            // cap of 5 and 5 rows shown, a sixth definition is refused with a warning.
            if (dtg_list.RowCount >= system.option.cnt_rotatory)
            {
                message.warning("شما فقط مجاز به ثبت " + system.option.cnt_rotatory.ToString() + " تعریف می باشید برای دریافت لایسنس بیشتر با پشتیبانی تماس حاصل فرمایید");

                return;
            }
            else
            {
                frm_rotatory s = new frm_rotatory();
                // An edit_row of "-1" opens frm_rotatory for a new definition rather than an
                // existing one.
                s.edit_row = "-1";
                DialogResult red = s.ShowDialog();

                // The list reloads whatever the dialog returned, so a cancelled dialog also
                // refreshes.
                load_list(null, null);
            }
        }

        private void load_list(object sender, EventArgs e)
        {
            // Permission code "21" gates all four editing buttons and "22" gates the filter combo;
            // the assign button depends only on the app_advance option.
            btn_new.Enabled = SecurtiyAdmin.auh(user.access_object, "21");
            btn_edit.Enabled = SecurtiyAdmin.auh(user.access_object, "21");
            btn_del.Enabled = SecurtiyAdmin.auh(user.access_object, "21");
            btn_order.Enabled = SecurtiyAdmin.auh(user.access_object, "21");
            cb_rotatory._enable = SecurtiyAdmin.auh(user.access_object, "22");
            cb_rotatory.fill(clsQuerys.getQuery("cb_rotatory"), null);
            btn_attend.Enabled = system.option.app_advance;
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (dtg_list.CurrentRow == null) return;

            frm_rotatory s = new frm_rotatory();
            // Hidden column1 holds the definition key passed to the editor, delete, rename and
            // assign paths.
            s.edit_row = dtg_list.CurrentRow.Cells["column1"].Value.ToString();
            DialogResult reed = s.ShowDialog();

            if (s.ok)
                load_list(null, null);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dtg_list.CurrentRow == null) return;
            if (!message.confirm("")) return;
            string code = dtg_list.CurrentRow.Cells["column1"].Value.ToString();
            string serialize = QueryClass.delete_row("TAG", code, "column1");

            // delete_row returns the text "ok" on success; any other string is shown to the user
            // as the warning.
            if (serialize != "ok")
            {
                message.warning(serialize);
            }
            else
            {
                load_list(null, null);
                message.show("تعریف مورد نظر حذف شد");
            }
        }

        private void dtg_list_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex == -1) return;
            btn_edit_Click(null, null);
        }

        private void btn_attend_Click(object sender, EventArgs e)
        {
            frm_select_person s = new frm_select_person();
            DialogResult d = s.ShowDialog();
            // row_list is a static table filled by the selection dialog; send_all runs only when
            // it ended up with at least one person.
            if (frm_select_person.row_list.Rows.Count > 0)
            {
                send_all();
            }
        }

        private void send_all()
        {
            if (dtg_list.CurrentRow == null) return;
            // Hidden column3 supplies the time value written with each person's shift record.
            string time = dtg_list.CurrentRow.Cells["column3"].Value.ToString();

            frm_change_personel d = new frm_change_personel();
            d.cb_code = dtg_list.CurrentRow.Cells["column1"].Value.ToString();
            DialogResult red = d.ShowDialog();

            DataTable dt = new DataTable();
            // If the change dialog was not confirmed, nothing is written for any person.
            if (!d.ok) return;
            QueryClass extra = new QueryClass();
            Alert alert = new Alert();
            // result persists across the loop; when alert.all is true no prompt is shown and the
            // previous answer, or OK if there was none, is applied to this person.
            DialogResult result = DialogResult.OK;
            for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
            {
                string username = frm_select_person.row_list.Rows[i]["ColumnG"].ToString();
                string time_k = frm_select_person.row_list.Rows[i]["TimeIn"].ToString();
                // With chb_move checked the date comes from func_1, or from func_2 when func_1
                // returns no rows, and the first cell becomes d.date before ins_1 runs for that
                // person.
                if (d.chb_move.Checked)
                {
                    dt = extra.Query(clsQuerys.getQuery("func_1"), username);
                    if (dt.Rows.Count == 0)
                    {
                        dt = extra.Query(clsQuerys.getQuery("func_2"), username);

                    }
                    d.date = dt.Rows[0][0].ToString();
                    extra.ExecuteOrder(clsQuerys.getQuery("ins_1"), false, d.date, username);
                }
                else
                {
                    // Otherwise ins_1_1 looks for an existing record on d.date, and ins_1 runs
                    // only when one exists and the user did not cancel; Cancel skips this person
                    // entirely, including the insert below.
                    dt = extra.Query(clsQuerys.getQuery("ins_1_1"), d.date, username);
                    if (dt.Rows.Count > 0)
                    {
                        if (!alert.all)
                        {
                            result = alert.show(Alert.image_type.question, "برای " + time_k + " در این تاریخ شیفت ثبت شده است، جایگزین شود؟", "send_all", false, false);
                        }
                        if (result == DialogResult.Cancel) continue;

                        extra.ExecuteOrder(clsQuerys.getQuery("ins_1"), false, d.date, username);
                    }
                }
                extra.ExecuteOrder(clsQuerys.getQuery("ins_1_2"), false, username, d.date, time, d.cb_code, d.detail);

                dt = extra.Query(clsQuerys.getQuery("func_3"), username);
                string devices = "";
                string time_ = "";
                // Rows from func_3 are compared with the previous row: for ColumnG values A, A, B,
                // only the second row matches, so ins_1_3 runs with row 1's ColumnA1 and row 0's
                // ColumnI.
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (time_ == dt.Rows[j]["ColumnG"].ToString())
                    {
                        extra.ExecuteOrder(clsQuerys.getQuery("ins_1_3"), false, dt.Rows[j]["ColumnA1"].ToString(), devices);
                    }

                    devices = dt.Rows[j]["ColumnI"].ToString();
                    time_ = dt.Rows[j]["ColumnG"].ToString();
                }
            }
            main.refresh();
            extra.close();
            message.show("اطلاعات با موفقیت ثبت شد");
            load_person();
        }

        private void dtg_list_SelectionChanged(object sender, EventArgs e)
        {
            load_person();
        }

        private void dtg_person_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // Double-clicking a person sets that person's ColumnG number as the main form's
            // current row, refreshes it and closes this window.
            main.personel_.prow = Convert.ToInt32(dtg_person["ColumnG", e.RowIndex].Value.ToString());
            main.refresh();
            Close();
        }

        private void cb_rotatory_changed(object sender, CB._EventArgs e)
        {
            string filter = "";
            // The extra filter clause is added only when the combo holds a value other than "-1";
            // the cap cnt_rotatory is spliced into the query text itself, while the combo value
            // goes in as a parameter.
            if (cb_rotatory.value != "-1") filter = clsQuerys.getQuery("rotatory_filter");
            QueryClass d = new QueryClass();
            dtg_list.DataSource = d.Query(clsQuerys.getQuery("rotatory_list") + system.option.cnt_rotatory.ToString() + clsQuerys.getQuery("rotatory_list_1") + filter + clsQuerys.getQuery("rotatory_list_2"), cb_rotatory.value);
            load_person();
            extra.grid_style(dtg_list);
            // Hiding the key columns and toggling col_advance sits in an empty catch, so an
            // exception here, such as a name missing from the result, leaves the remaining columns
            // as they are.
            try
            {
                dtg_list.Columns["column1"].Visible = false;
                dtg_list.Columns["column3"].Visible = false;
                dtg_list.Columns["column2"].Visible = false;
                dtg_list.Columns["col_advance"].Visible = system.option.app_advance;
            }
            catch
            {
            }
        }

        private void chb_need_changed(object sender, CHB._EventArgs e)
        {
            load_person();
        }

        private void order_worker_Click(object sender, EventArgs e)
        {
            if (dtg_list.CurrentRow == null) return;

            frm_textbox s = new frm_textbox();
            s.textbox_1 = "";
            s.textbox_2 = "";
            s.textbox_3 = "نام جدید";
            DialogResult red = s.ShowDialog();
            if (s.ok == false) return;

            string code = dtg_list.CurrentRow.Cells["column1"].Value.ToString();
            QueryClass _w = new QueryClass();
            bool Action_db;
            string date_time;
            // update writes textbox_1 into ColumnB of the TAG row keyed by column1; when it
            // returns true the out text date_time is shown, otherwise the list reloads and success
            // is reported.
            Action_db = _w.update("TAG", "column1", "ColumnB", s.textbox_1, code, out date_time);

            if (Action_db) message.show(date_time);
            else
            {
                load_list(null, null);
                message.show("اطلاعات با موفقیت ثبت شد");
            }
        }

        private void mnu_send_Click(object sender, EventArgs e)
        {
            if (dtg_person.Rows.Count == 0) return;

            string values = "";
            // Each value gets a leading comma, so people 12 and 15 build ",12,15" and the
            // Substring below trims it to "12,15".
            for (int i = 0; i < dtg_person.Rows.Count; i++)
                values += "," + dtg_person.Rows[i].Cells["ColumnG"].Value.ToString();

            values = values.Substring(1, values.Length - 1);
            // select_rows fills the shared row_list from these values so send_all reassigns every
            // person currently shown.
            frm_select_person.select_rows(values);
            send_all();
        }

        private void mnu_del_Click(object sender, EventArgs e)
        {
            if (dtg_person.Rows.Count == 0) return;
            if (!message.confirm("")) return;

            string value = "";
            int count;
            for (int i = 0; i < dtg_person.Rows.Count; i++)
                value += "," + dtg_person.Rows[i].Cells["ColumnG"].Value.ToString();

            if (value == "") return;
            // delete_list returns how many rows were removed; zero is reported as a failure.
            count = QueryClass.delete_list(value.Substring(1, value.Length - 1), "TAG");
            if (count == 0)
            {
                message.show("مشکلی در حذف ایجاد شد");
            }
            else
            {
                load_person();
                main.refresh();
                message.show("تعداد " + count.ToString() + " مورد حذف شد");
            }
        }

        private void dtg_list_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Definitions whose hidden column2 equals "0" are drawn with a MistyRose background
            // and Maroon text.
            if (dtg_list["column2", e.RowIndex].Value.ToString() == "0")
            {
                e.CellStyle.BackColor = Color.MistyRose;
                e.CellStyle.ForeColor = Color.Maroon;
            }
        }
    }
}
