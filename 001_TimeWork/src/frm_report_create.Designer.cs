namespace TimeWork
{
    partial class frm_report_create
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_report_name;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.GroupBox grp_fields;
        private DevComponents.DotNetBar.ButtonX btn_remove_all;
        private DevComponents.DotNetBar.ButtonX btn_add_all;
        private System.Windows.Forms.DataGridView dgv_fields;
        private System.Windows.Forms.DataGridView dgv_selected_fields;
        private DevComponents.DotNetBar.LabelX lbl_report_name;
        private System.Windows.Forms.ComboBox cmb_reports;
        private DevComponents.DotNetBar.ButtonX btn_move_down;
        private DevComponents.DotNetBar.ButtonX btn_move_up;
        private System.Windows.Forms.ToolStripButton btn_cancel;
        private System.Windows.Forms.ToolStripButton btn_delete;
        private DevComponents.DotNetBar.LabelX lbl_report_list;
        private DevComponents.DotNetBar.ButtonX btn_remove;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_field_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_field_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_field_caption;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_selected_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_selected_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_selected_caption;
        private DevComponents.DotNetBar.LabelX lbl_title;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_select_persons;
    }
}
