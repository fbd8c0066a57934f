/*
 * Saves one permission record, of the kind in permission_kind_id, for each checked person in the
 * grid, using the entered date, time and description. Before each insert it deletes any record for
 * the same person, date and kind, after asking the user whether to replace it. Stop sets allhand,
 * which ends the loop at its next pass; the total saved is shown at the end.
 */
using TimeWork.user_control;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_permission_group : Form
    {
        public string prow = "", date="",permission_kind_id="";
        /// <summary>
        /// Reset to false when a save starts and set by stop_save_click; it is checked at the top
        /// of each loop pass.
        /// </summary>
        bool allhand = false;
        /// <summary>
        /// CONSTRUCTOR
        /// </summary>
        public frm_permission_group()
        {
            InitializeComponent();
            cls_language.convert_form(this);
        }
        /// <summary>
        /// لود فرم
        /// </summary>
        private void form_update(object sender, EventArgs e)
        {
            // Only "0" shows Description; any other value, including the empty default, shows
            // Reason.
            if (permission_kind_id == "0")
                tb_description.Text = "Description";
            else
                tb_description.Text = "Reason";
        }
        /// <summary>
        /// ویدتای اصلی ذخیره
        /// </summary>
        private void btn_save_click(object sender, EventArgs e)
        {
            // A true result from any check ends the save before any buttons or rows change.
            if (cal_date.check_empty(false))
                return;
            if (ti_time.check_empty(false))
                return;
            if (tb_description.check_empty(false))
                return;
            if (dgv_person.data_source == null)
                return;
            btn_cancel.Enabled = true;
            btn_save.Enabled = false;
            allhand = false;
            int cs = 0;
            dgv_person.Enabled = false;
            dt_database du = new dt_database();
            DataTable dt_office = du.select_table("select id, office_code from office");
            // Stays "0" if the office table is empty; if the id is not a number, int.Parse throws
            // before office_code is assigned, so it also stays "0".
            string office_code = "0";
            try
            {
                int office_id = int.Parse(dt_office.Rows[0][0].ToString());
                office_code = dt_office.Rows[0][1].ToString();
            }
            catch
            {
            }
            Alert alert = new Alert();
            DialogResult r2 = DialogResult.Ignore;
            // The bound comes from frm_select_person.row_list, but rows are read from
            // dgv_person.dgv1 by the same index i.
            for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
            {
                if (allhand == true)
                {
                    break;
                }
                if (dgv_person.dgv1.Rows[i].Cells[p.chk.Name].Value.ToString() == "0")
                {
                    continue;
                }
                dgv_person.dgv1.Rows[i].Cells[dfp.name.Name].Selected = true;
                // Lets the grid repaint and lets a Stop click run, so allhand can become true
                // mid-save.
                Application.DoEvents();
                dgv_person.current_row = i + 1;
                string e_id = dgv_person.dgv1.Rows[i].Cells[dfp.e_id.Name].Value.ToString();
                string person_name = dgv_person.dgv1.Rows[i].Cells[dfp.name.Name].Value.ToString();
                bool aa = du.check_shab();
                DataTable dt = du.select_table("select id from permission where e_id=" + e_id +
                    " and date='" + cal_date.Text.Replace("'", "''") +
                    "' and permission_kind_id=" + permission_kind_id);
                if (dt.Rows.Count > 0)
                {
                    // While alert.all is set, the previous answer in r2 is reused without asking.
                    // r2 starts as Ignore, which is not Cancel, so the old record is replaced.
                    if (alert.all == false)
                    {
                        r2 = alert.show_message(Alert.image_type.question, "A permission is already registered for " + person_name + ". Replace it?", dic.warning, true, true);
                    }
                    if (r2 == DialogResult.Cancel)
                    {
                        // A declined row turns red and keeps its existing record.
                        dgv_person.dgv1.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        continue;
                    }
                    // Only the first matching id is deleted.
                    int d = du.execute("delete from permission where id=" + dt.Rows[0][0].ToString(), false);
                }
                int r = du.execute("insert into permission(e_id, date, time, description, permission_kind_id, office_code) values(" +
                    e_id + ",'" +
                    cal_date.Text.Replace("'", "''") + "'," +
                    Convert.ToInt32(ti_time.value).ToString() + ",'" +
                    tb_description.Text.Replace("'", "''") + "'," +
                    permission_kind_id + "," +
                    office_code + ")", false);
                // Counts every insert that was attempted, whatever execute returned.
                cs += 1;
                du.close();
            }
            // Runs after a normal finish or a break, re-enabling Save and the grid before the
            // count is shown.
            stop_save_click(null, null);
            MessageBox.Show(dic.msg_save + " " + cs.ToString());
        }

        private void stop_save_click(object sender, EventArgs e)
        {
            dgv_person.Enabled = true;
            allhand = true;
            btn_save.Enabled = true;
            btn_cancel.Enabled = false;
        }

    }
}
