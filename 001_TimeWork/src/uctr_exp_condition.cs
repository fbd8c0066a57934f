/*
 * Edits one row of the exp_condition table. load fills the type list; for an existing id it reads
 * the row, copies the shared fields into the date, title, active and type controls, and then fills
 * the fields the row's type uses. Changing the type, through the CB changed event or the direct
 * call in load, hides every optional panel and option box, then shows and relabels only those the
 * chosen type needs and gives each shown option box a tag. load matches those tags against the
 * saved options string, so the type layout must be applied before the options are read. Editing
 * the start or end time recomputes the duration, and the help label shows only while the pointer
 * is over the help button.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class uctr_exp_condition : UserControl
    {
        /// <summary>
        /// Raw options column of the loaded row, a ';'-separated list of key:value pairs such as
        /// "b1:1;c3:0"; it stays "" for a new record.
        /// </summary>
        private string option_list = "";
        public Alert msg = new Alert();

        public uctr_exp_condition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// edit_row is the record id; "" means a new record, so only the type list is filled and
        /// active is checked. A non-empty id expects the query to return a row, because Rows[0] is
        /// read without a count check.
        /// </summary>
        public void load(string edit_row)
        {
            tb_value.Visible = true;
            cb_type.fill("select * from exp_condition_type", null);
            cb_active.Checked = true;
            if (edit_row != "")
            {
                MSSQL db = new MSSQL();
                // Each single quote in the id is doubled so that it stays inside the quoted
                // literal: for example, a'b is sent as 'a''b'.
                DataTable dt = db.Select("select * from exp_condition where id = '" + edit_row.Replace("'", "''") + "'");
                tb_sdate.load_value(dt);
                tb_edate.load_value(dt);
                tb_title.load_value(dt);
                cb_active.Checked = dt.Rows[0]["active"].ToString() == "1";
                cb_type.load_value(dt);
                // The type is locked for an existing record, and the handler is run by hand with
                // null arguments. It shows the panels for the loaded type and sets the option tags
                // that the loop below matches against. A null e leaves lbl_help's text untouched.
                cb_type.Enabled = false;
                cb_type_changed(null, null);
                option_list = dt.Rows[0]["options"].ToString();
                if (option_list != "")
                {
                    foreach (string item in option_list.Split(new char[] { ';' }))
                    {
                        // Each item must contain a ':', since pair[1] is read without a length
                        // check. A value of "1" checks the box and any other value clears it. Only
                        // the first control whose tag equals the key is set: option tags come from
                        // cb_type_changed, and flag tags are the fixed c1 to c8 from the designer.
                        string[] pair = item.Split(new char[] { ':' });
                        if (cb_option1.Tag.ToString() == pair[0])
                            cb_option1.Checked = pair[1] == "1";
                        else if (cb_option2.Tag.ToString() == pair[0])
                            cb_option2.Checked = pair[1] == "1";
                        else if (cb_option3.Tag.ToString() == pair[0])
                            cb_option3.Checked = pair[1] == "1";
                        else if (cb_option4.Tag.ToString() == pair[0])
                            cb_option4.Checked = pair[1] == "1";
                        else if (cb_option5.Tag.ToString() == pair[0])
                            cb_option5.Checked = pair[1] == "1";
                        else if (cb_flag_category.Tag.ToString() == pair[0])
                            cb_flag_category.Checked = pair[1] == "1";
                        else if (cb_flag_id.Tag.ToString() == pair[0])
                            cb_flag_id.Checked = pair[1] == "1";
                        else if (cb_flag_count.Tag.ToString() == pair[0])
                            cb_flag_count.Checked = pair[1] == "1";
                        else if (cb_flag_user.Tag.ToString() == pair[0])
                            cb_flag_user.Checked = pair[1] == "1";
                        else if (cb_flag_version.Tag.ToString() == pair[0])
                            cb_flag_version.Checked = pair[1] == "1";
                        else if (cb_flag_tender.Tag.ToString() == pair[0])
                            cb_flag_tender.Checked = pair[1] == "1";
                        else if (cb_flag_coop.Tag.ToString() == pair[0])
                            cb_flag_coop.Checked = pair[1] == "1";
                        else if (cb_flag_proposal.Tag.ToString() == pair[0])
                            cb_flag_proposal.Checked = pair[1] == "1";
                    }
                }

                // The type column must parse as an int. Each case copies the columns that type
                // stores into its controls: val1 alone for the simple value types; val1 and val2
                // for 14; val1 plus the val3 holiday mode for 9 to 12; stime, etime, val1 and val3
                // for 17; and val1 and val2 into the extra boxes for 32. Types with no case, such
                // as 18, restore only their options.
                int type = int.Parse(dt.Rows[0]["type"].ToString());
                switch (type)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 15:
                    case 19:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 31:
                        tb_value.value = dt.Rows[0]["val1"].ToString();
                        break;
                    case 14:
                        tb_value.value = dt.Rows[0]["val1"].ToString();
                        tb_value2.value = dt.Rows[0]["val2"].ToString();
                        break;
                    case 25:
                        cb_value.SelectedValue = dt.Rows[0]["val1"].ToString();
                        break;
                    case 9:
                    case 10:
                    case 11:
                        tb_value.value = dt.Rows[0]["val1"].ToString();
                        set_holiday_mode(dt.Rows[0]["val3"].ToString());
                        break;
                    case 12:
                        tb_value.value = dt.Rows[0]["val1"].ToString();
                        set_holiday_mode(dt.Rows[0]["val3"].ToString());
                        break;
                    case 13:
                        tb_stime.value = dt.Rows[0]["stime"].ToString();
                        tb_etime.value = dt.Rows[0]["etime"].ToString();
                        break;
                    case 17:
                        tb_stime.value = dt.Rows[0]["stime"].ToString();
                        tb_etime.value = dt.Rows[0]["etime"].ToString();
                        tb_duration.value = dt.Rows[0]["val1"].ToString();
                        cb_value.SelectedValue = dt.Rows[0]["val3"].ToString();
                        break;
                    case 32:
                        tb_extra1.value = dt.Rows[0]["val1"].ToString();
                        tb_extra2.value = dt.Rows[0]["val2"].ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// "0" checks the work switch and "1" checks the hours switch. Any other value, including
        /// "", checks the salary switch. It only ever checks one switch and never clears the
        /// others, and salary starts checked from the designer.
        /// </summary>
        private void set_holiday_mode(string mode)
        {
            if (mode == "0")
                cb_holiday_work.Checked = true;
            else if (mode == "1")
                cb_holiday_hours.Checked = true;
            else
                cb_holiday_salary.Checked = true;
        }

        /// <summary>
        /// e.rows[0] is the selected type's row, and its help column becomes the help label text.
        /// The reset comes first so that switching, for example, from type 9 to 13 leaves no option
        /// box visible from the earlier type. It also clears the option tags so that old tags
        /// cannot match saved option keys. Checked states are not reset here.
        /// </summary>
        private void cb_type_changed(object sender, CB._EventArgs e)
        {
            if (e != null) lbl_help.Text = e.rows[0]["help"].ToString();
            tb_extra1.Visible = false;
            tb_extra2.Visible = false;
            tb_value2.Visible = false;
            pnl_value_list.Visible = false;
            pnl_time.Visible = false;
            pnl_value.Visible = false;
            pnl_flags.Visible = false;
            pnl_extra.Visible = false;
            lbl_holiday.Text = "-";
            pnl_holiday.Visible = false;
            cb_option1.Visible = false;
            cb_option2.Visible = false;
            cb_option3.Visible = false;
            cb_option4.Visible = false;
            cb_option5.Visible = false;
            cb_option1.Tag = "";
            cb_option2.Tag = "";
            cb_option3.Tag = "";
            cb_option4.Tag = "";
            cb_option5.Tag = "";

            // SelectedValue must hold a boxed int, because this cast unboxes it. A type with no
            // case, such as 16, leaves every optional panel and option box hidden.
            switch ((int)cb_type.SelectedValue)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 15:
                case 21:
                case 23:
                case 24:
                case 31:
                    pnl_value.Visible = true;
                    break;
                // The value box is reset to "0" for a new type-19 condition. When editing, load
                // assigns val1 after this handler runs, so the saved value replaces the "0".
                case 19:
                    tb_value.value = "0";
                    pnl_value.Visible = true;
                    break;
                case 22:
                    cb_option1.Visible = true;
                    cb_option1.Text = "Option A";
                    cb_option1.Tag = "a1";
                    cb_option2.Visible = true;
                    cb_option2.Text = "Option B";
                    cb_option2.Tag = "a2";
                    cb_option3.Visible = true;
                    cb_option3.Text = "Option C";
                    cb_option3.Tag = "a3";
                    pnl_value.Visible = true;
                    break;
                case 14:
                    pnl_value.Visible = true;
                    tb_value2.Visible = true;
                    break;
                case 25:
                    pnl_value_list.Visible = true;
                    cb_value.fill("select * from exp_value_list", null);
                    break;
                // Type 9 is the only type that shows all five option boxes (tags b1 to b5), and it
                // shows them together with the holiday switches and the value box.
                case 9:
                    cb_option1.Text = "Option 1";
                    cb_option2.Text = "Option 2";
                    cb_option3.Text = "Option 3";
                    cb_option4.Text = "Option 4";
                    cb_option5.Text = "Option 5";
                    cb_option1.Visible = true;
                    cb_option2.Visible = true;
                    cb_option3.Visible = true;
                    cb_option4.Visible = true;
                    cb_option5.Visible = true;
                    cb_option1.Tag = "b1";
                    cb_option2.Tag = "b2";
                    cb_option3.Tag = "b3";
                    cb_option4.Tag = "b4";
                    cb_option5.Tag = "b5";
                    pnl_holiday.Visible = true;
                    pnl_value.Visible = true;
                    break;
                case 10:
                    pnl_holiday.Visible = true;
                    pnl_value.Visible = true;
                    break;
                // Types 11 and 12 both check the salary switch and use the d1 and d2 tags. Only 11
                // shows the holiday panel and relabels lbl_holiday; 12 leaves them hidden.
                case 11:
                    cb_holiday_salary.Checked = true;
                    cb_option1.Text = "Option D1";
                    cb_option1.Visible = true;
                    cb_option1.Tag = "d1";
                    cb_option2.Text = "Option D2";
                    cb_option2.Visible = true;
                    cb_option2.Tag = "d2";
                    pnl_holiday.Visible = true;
                    pnl_value.Visible = true;
                    lbl_holiday.Text = "Holiday";
                    break;
                case 12:
                    pnl_value.Visible = true;
                    cb_holiday_salary.Checked = true;
                    cb_option1.Text = "Option D1";
                    cb_option1.Visible = true;
                    cb_option1.Tag = "d1";
                    cb_option2.Text = "Option D2";
                    cb_option2.Visible = true;
                    cb_option2.Tag = "d2";
                    break;
                case 13:
                    pnl_time.Visible = true;
                    break;
                // Type 17 shows the list, the flag row and the time panel together. Option e2
                // starts checked, but when editing, load reads the options after this handler, so
                // a saved "e2:0" clears it again.
                case 17:
                    pnl_value_list.Visible = true;
                    pnl_flags.Visible = true;
                    cb_value.fill("1", new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });
                    cb_option1.Text = "Option E1";
                    cb_option1.Visible = true;
                    cb_option1.Tag = "e1";
                    cb_option2.Text = "Option E2";
                    cb_option2.Visible = true;
                    cb_option2.Checked = true;
                    cb_option2.Tag = "e2";
                    pnl_time.Visible = true;
                    break;
                // All three f options start checked, and none of the value panels is shown for
                // this type.
                case 18:
                    cb_option1.Text = "Option F1";
                    cb_option1.Visible = true;
                    cb_option1.Checked = true;
                    cb_option1.Tag = "f1";
                    cb_option2.Text = "Option F2";
                    cb_option2.Visible = true;
                    cb_option2.Checked = true;
                    cb_option2.Tag = "f2";
                    cb_option3.Text = "Option F3";
                    cb_option3.Visible = true;
                    cb_option3.Checked = true;
                    cb_option3.Tag = "f3";
                    break;
                // The extra boxes appear only when options.bahrevari_uni is true; otherwise type
                // 32 shows no input at all. Their Text is set to placeholder labels, while load
                // writes the saved values through value.
                case 32:
                    if (options.bahrevari_uni)
                    {
                        pnl_extra.Visible = true;
                        tb_extra1.Text = "Value 1";
                        tb_extra1.Visible = true;
                        tb_extra2.Text = "Value 2";
                        tb_extra2.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Wired to TextChanged of both tb_stime and tb_etime, so editing either end recomputes the
        /// duration box.
        /// </summary>
        private void time_TextChanged(object sender, EventArgs e)
        {
            // fnc.sub_time gives etime - stime (a "-" in front when the end is earlier); a bare "-"
            // would show "00:00". For example, 08:00 to 10:30 gives 02:30.
            string duration = fnc.sub_time(tb_stime.value, tb_etime.value);
            if (duration == "-")
                tb_duration.value = "00:00";
            else
                tb_duration.value = fnc.sub_time(tb_stime.value, tb_etime.value);
        }

        /// <summary>
        /// Hides the help text as soon as the pointer leaves the button.
        /// </summary>
        private void btn_help_MouseLeave(object sender, EventArgs e)
        {
            lbl_help.Visible = false;
        }

        /// <summary>
        /// Shows the help label only while the pointer is over the button. Its text is the selected
        /// type's help column, set in cb_type_changed.
        /// </summary>
        private void btn_help_MouseEnter(object sender, EventArgs e)
        {
            lbl_help.Visible = true;
        }
    }
}
