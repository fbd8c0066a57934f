/*
 * Lists records in a grid and drives the dialogs that create, edit, delete and version them. The
 * load handler fills the grid from a query and doubles as the refresh routine: every action that
 * changes data calls it again with null arguments, which it ignores. Each action reads the
 * selected row's hidden code column as its key. Query text comes from AadmClass.Localizatraion.gt
 * by number, with values appended after passing through SqlText.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace TimeWork 
{
    public partial class frm_hokm_list : Form 
    {
        public frm_hokm_list() 
        {
            InitializeComponent();
            // Called after InitializeComponent so that the designer-created controls already
            // exist.
            Misc.LocalizeControl(this);
        }

        private void frm_hokm_list_Load(object sender, EventArgs e)
        {
            AadmClass myc = new AadmClass();

            dg.DataSource = myc.ds(AadmClass.Localizatraion.gt(4017));
            // The result must contain a code column, or this line throws. The key stays in the
            // grid for the handlers but is hidden from view.
            dg.Columns["code"].Visible = false;
        }

        private void toolStripNewHokm_Click(object sender, EventArgs e) 
        {
            frm_hokm_new fn = new frm_hokm_new();

            DialogResult dr = fn.ShowDialog();

            // The refresh depends on the dialog's ok flag, not on the returned DialogResult.
            if (fn.ok)
                frm_hokm_list_Load(null, null);
        }

        private void toolStripEditHokm_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null)
                return;

            frm_hokm_new fn = new frm_hokm_new();
            // Passing the hidden key puts the same dialog into edit mode for that record.
            fn.edit_code = dg.CurrentRow.Cells["code"].Value.ToString();
            DialogResult dr = fn.ShowDialog();

            if (fn.ok)
                frm_hokm_list_Load(null, null);
        }

        private void toolStripDeleteHokm_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null)
                return;

            if (!JCMessageBox.Confirm(""))
                return;

            AadmClass myc = new AadmClass();
            string code = dg.CurrentRow.Cells["code"].Value.ToString();

            // Dependency check: if this query returns any row for the code, deletion is refused
            // with a message.
            DataTable dtknt = myc.ds
                (AadmClass.Localizatraion.gt(3999) + SqlText(code));

            if (dtknt.Rows.Count > 0) 
            {
                JCMessageBox.Show(AadmClass.Localizatraion.gt(4000));
                return;
            }

            int ret = myc.ExecuteNonQuery(AadmClass.Localizatraion.gt(4001) + SqlText(code),
                true);

            // The grid is reloaded before the success message so the removed row is already gone.
            frm_hokm_list_Load(null, null);

            JCMessageBox.Show(AadmClass.Localizatraion.gt(3640));
        }

        private void toolStripNewVersion_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null)
                return;

            frm_textbox input_date_mapping = new frm_textbox();
            input_date_mapping.Text = AadmClass.Localizatraion.gt(4002);
            input_date_mapping.set_value("");
            input_date_mapping.set_tag("");
            DialogResult dr = input_date_mapping.ShowDialog();

            // Cancelling the prompt aborts before anything is written.
            if (input_date_mapping.ok == false)
                return;

            string code = dg.CurrentRow.Cells["code"].Value.ToString();

            AadmClass myc = new AadmClass();
            bool inserted;
            string new_code;

            // On failure, new_code carries the text shown to the user; on success, it carries the
            // new record's key.
            inserted = myc.Insert(AadmClass.Localizatraion.gt(4003), "code",
                AadmClass.Localizatraion.gt(3996), input_date_mapping.get_value(),
                code, out new_code);

            if (!inserted) 
            {
                JCMessageBox.Show(new_code);
                return;
            }

            DataTable dt = myc.ds(
              AadmClass.Localizatraion.gt(4004) + SqlText(code));

            // Copies each row tied to the old code under the new key. A fresh code is requested
            // before each insert, so three rows give three inserts with their own codes.
            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                string tmp = myc.GetNewCode(AadmClass.Localizatraion.gt(4005) + SqlText(new_code) + AadmClass.Localizatraion.gt(4016),
                 "code", true);

                int ret3 = myc.ExecuteNonQuery(AadmClass.Localizatraion.gt(4006) +
                    SqlText(dt.Rows[i]["dastoor"]) +
                    AadmClass.Localizatraion.gt(4008) +
                    SqlText(dt.Rows[i]["asl"]) +
                    AadmClass.Localizatraion.gt(4009) +
                    SqlText(dt.Rows[i]["corrt_1"]) +
                    AadmClass.Localizatraion.gt(4010) +
                    SqlText(dt.Rows[i]["corrt_0"]) +
                    AadmClass.Localizatraion.gt(4011) +
                    SqlText(dt.Rows[i]["enabled"]) +
                    AadmClass.Localizatraion.gt(4012) +
                    SqlText(dt.Rows[i]["status"]) +
                    AadmClass.Localizatraion.gt(4013) +
                    SqlText(dt.Rows[i]["pol"]) +
                    AadmClass.Localizatraion.gt(4014) +
                    SqlText(dt.Rows[i]["ghofl"]) +
                    AadmClass.Localizatraion.gt(4015) +
                    SqlText(tmp), true);
            }

            frm_hokm_list_Load(null, null);
            JCMessageBox.Show(AadmClass.Localizatraion.gt(3640));
        }

        private static string SqlText(object value)
        {
            // Null and DBNull become an empty string. Single quotes are doubled, so a'b becomes
            // a''b for use inside a quoted literal.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
