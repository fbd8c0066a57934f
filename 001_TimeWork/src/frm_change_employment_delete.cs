/*
 * Shows employee profile records for one employment kind in a grid and lets the user tick rows in
 * its check columns. On load, the form fills the kind combo, selects employment_kind_id, queries
 * the list for that kind and binds the result to the grid. It then applies the edit or print
 * permission settings to the check columns and the toolbar buttons. The check columns hold the
 * strings "true" and "false", matching their TrueValue and FalseValue.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_change_employment_delete : Form
    {

        /// <summary>
        /// Read only in uctr_Load, so it must be set before the form is shown; later changes do not
        /// reload the grid.
        /// </summary>
        public string employment_kind_id = "";
        public bool ok = false;
        string Session;

        public frm_change_employment_delete()
        {
            // Session stays empty here and is passed as-is to update_attendance.
            Session = "";
            ok = false;


            InitializeComponent();
            clsUtility.Dic_Frm_Properties_To_English(this);


        }



        public void uctr_Load(object sender, EventArgs e)
        {
            clsSQL.FillCombo(cb_employment_kind, "cb_employment_kind", "0");
            cb_employment_kind.SelectedValue = employment_kind_id;
            clsEmploymentKind ob = new clsEmploymentKind(); 
            DataTable dt_loadAll = ob.SqlBinder(Tool.SqlBuilder.EmployeesProfileUpdateDomainGetList(employment_kind_id, "All"));

            clsUtility.View_Grid(this.dgv, dt_loadAll);
            clsUtility.Set_Permission(this.dgv.Columns["ch_box"], Properties.Settings.Default.btn_printable);
            clsUtility.Set_Permission(this.dgv.Columns["ch_box_update"], Properties.Settings.Default.btn_editable);

            clsUtility.Set_Permission_Button(this.toolStripLabel1, Properties.Settings.Default.btn_editable);
            clsUtility.Set_Permission_Button(this.btn_update_serial, Properties.Settings.Default.btn_editable);
            clsUtility.Set_Permission_Button(this.btn_update, Properties.Settings.Default.btn_editable);

        }
        void btn_update_Click(object sender, EventArgs e)
        {
            // The two Set_Wait calls bracket the update around the toolbar; if update_attendance
            // throws, the second call is skipped.
            clsUtility.Set_Wait(this.tl_strip, false);
         clsUtility.update_attendance(clsUtility.LogError_file_path, this.dgv, "", "", "", Session,  System.Environment.MachineName, "", false);
            clsUtility.Set_Wait(this.tl_strip, true);
        }
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            for(int i = 0; i < this.dgv.Rows.Count; ++i)
            {
                // Uses the string "true" to match ch_box's configured TrueValue.
                this.dgv.Rows[i].Cells["ch_box"].Value = "true";
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // Uses the string "false" to match ch_box's FalseValue.
            for (int i = 0; i < this.dgv.Rows.Count; ++i) this.dgv.Rows[i].Cells["ch_box"].Value = "false";
        }
    }
}
