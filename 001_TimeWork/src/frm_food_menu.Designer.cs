using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    partial class frm_food_menu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sep6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_food6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_des6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_price6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_clone = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_copy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton_set = new System.Windows.Forms.ToolStripDropDownButton();
            this.menu_food_set = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_jetton_food = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_repeat = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_print = new System.Windows.Forms.ToolStripButton();
            this.dtp_s_date = new CAL();
            this.cb_show_detail = new CHB();
            this.cb_show_price = new CHB();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_date,
            this.col_sep1,
            this.col_food1,
            this.col_des1,
            this.col_price1,
            this.col_sep2,
            this.col_food2,
            this.col_des2,
            this.col_price2,
            this.col_sep3,
            this.col_food3,
            this.col_des3,
            this.col_price3,
            this.col_sep4,
            this.col_food4,
            this.col_des4,
            this.col_price4,
            this.col_sep5,
            this.col_food5,
            this.col_des5,
            this.col_price5,
            this.col_sep6,
            this.col_food6,
            this.col_des6,
            this.col_price6});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // columns
            // 
            this.col_date.Name = "col_date";
            this.col_sep1.HeaderText = "";
            this.col_sep1.Name = "col_sep1";
            this.col_food1.Name = "col_food1";
            this.col_des1.Name = "col_des1";
            this.col_price1.Name = "col_price1";
            this.col_sep2.HeaderText = "";
            this.col_sep2.Name = "col_sep2";
            this.col_food2.Name = "col_food2";
            this.col_des2.Name = "col_des2";
            this.col_price2.Name = "col_price2";
            this.col_sep3.HeaderText = "";
            this.col_sep3.Name = "col_sep3";
            this.col_food3.Name = "col_food3";
            this.col_des3.Name = "col_des3";
            this.col_price3.Name = "col_price3";
            this.col_sep4.HeaderText = "";
            this.col_sep4.Name = "col_sep4";
            this.col_food4.Name = "col_food4";
            this.col_des4.Name = "col_des4";
            this.col_price4.Name = "col_price4";
            this.col_sep5.HeaderText = "";
            this.col_sep5.Name = "col_sep5";
            this.col_food5.Name = "col_food5";
            this.col_des5.Name = "col_des5";
            this.col_price5.Name = "col_price5";
            this.col_sep6.HeaderText = "";
            this.col_sep6.Name = "col_sep6";
            this.col_food6.Name = "col_food6";
            this.col_des6.Name = "col_des6";
            this.col_price6.Name = "col_price6";
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_edit,
            this.toolStripButton_clone,
            this.toolStripButton_copy,
            this.toolStripSeparator1,
            this.toolStripDropDownButton_set,
            this.toolStripButton_repeat,
            this.toolStripButton_print});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripBtn_edit
            // 
            this.toolStripBtn_edit.Name = "toolStripBtn_edit";
            this.toolStripBtn_edit.Text = "新增";
            this.toolStripBtn_edit.Click += new System.EventHandler(this.toolStripBtn_edit_Click);
            // 
            // toolStripButton_clone
            // 
            this.toolStripButton_clone.Name = "toolStripButton_clone";
            this.toolStripButton_clone.Text = "修改";
            this.toolStripButton_clone.Click += new System.EventHandler(this.toolStripButton_clone_Click);
            // 
            // toolStripButton_copy
            // 
            this.toolStripButton_copy.Name = "toolStripButton_copy";
            this.toolStripButton_copy.Text = "覆盖";
            this.toolStripButton_copy.Click += new System.EventHandler(this.toolStripButton_copy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripDropDownButton_set
            // 
            this.toolStripDropDownButton_set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_food_set,
            this.menu_jetton_food});
            this.toolStripDropDownButton_set.Name = "toolStripDropDownButton_set";
            this.toolStripDropDownButton_set.Text = "设置";
            // 
            // menu_food_set
            // 
            this.menu_food_set.Name = "menu_food_set";
            this.menu_food_set.Text = "菜谱设置";
            this.menu_food_set.Click += new System.EventHandler(this.menu_food_set_Click);
            // 
            // menu_jetton_food
            // 
            this.menu_jetton_food.Name = "menu_jetton_food";
            this.menu_jetton_food.Text = "餐券设置";
            this.menu_jetton_food.Click += new System.EventHandler(this.menu_jetton_food_Click);
            // 
            // toolStripButton_repeat
            // 
            this.toolStripButton_repeat.Name = "toolStripButton_repeat";
            this.toolStripButton_repeat.Text = "循环";
            this.toolStripButton_repeat.Click += new System.EventHandler(this.row_repeat_Click);
            // 
            // toolStripButton_print
            // 
            this.toolStripButton_print.Name = "toolStripButton_print";
            this.toolStripButton_print.Text = "打印";
            this.toolStripButton_print.Click += new System.EventHandler(this.toolStripButton_print_Click);
            // 
            // dtp_s_date
            // 
            this.dtp_s_date.Name = "dtp_s_date";
            this.dtp_s_date.ValueChanged += new System.EventHandler<CAL._EventArgs>(this.dtp_s_date_ValueChanged);
            // 
            // cb_show_detail
            // 
            this.cb_show_detail.Name = "cb_show_detail";
            this.cb_show_detail.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.cb_show_detail_CheckedChanged);
            // 
            // cb_show_price
            // 
            this.cb_show_price.Name = "cb_show_price";
            this.cb_show_price.CheckedChanged += new System.EventHandler<CHB._EventArgs>(this.cb_show_price_CheckedChanged);
            // 
            // frm_food_menu
            // 
            this.Controls.Add(this.cb_show_price);
            this.Controls.Add(this.cb_show_detail);
            this.Controls.Add(this.dtp_s_date);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Name = "frm_food_menu";
            this.Load += new System.EventHandler(this.frm_food_menu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sep6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_food6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_des6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_price6;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtn_edit;
        private System.Windows.Forms.ToolStripButton toolStripButton_clone;
        private System.Windows.Forms.ToolStripButton toolStripButton_copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_set;
        private System.Windows.Forms.ToolStripMenuItem menu_food_set;
        private System.Windows.Forms.ToolStripMenuItem menu_jetton_food;
        private System.Windows.Forms.ToolStripButton toolStripButton_repeat;
        private System.Windows.Forms.ToolStripButton toolStripButton_print;
        private CAL dtp_s_date;
        private CHB cb_show_detail;
        private CHB cb_show_price;
    }
}
