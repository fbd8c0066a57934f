/*
 * Shows an aggregated card report in the grid dg1 and exports it. The print handler makes sure a
 * selection exists in frm_select_person's static state, opening the pick dialog once if it is
 * empty. It then reads a lower and upper bound from range_report and an optional card-kind filter,
 * runs one grouped SQL query and binds the result to dg1. Export sends dg1 along with range_text,
 * which holds the range text from the last query. The check buttons change the column named
 * colck1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_report_jetton_permission : Form
    {
        private GroupBox grp_data;
        private ToolStrip bar_tool;
        private ToolStripButton btn_export;
        private ToolStripButton btn_print;
        private DevComponents.DotNetBar.PanelEx pnl_main;
        private System.Windows.Forms.DataGridView dg1;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_sel_persons;
        /// <summary>
        /// Its Name is set to "colck1" in InitializeComponent, and the check and uncheck handlers
        /// look it up by that name.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_check;
        private CB cb_card_kind;
        private ToolStripButton btn_pick;
        private ToolStripButton btn_search;
        private uctr_report_range range_report;
        private DevComponents.DotNetBar.ButtonX btn_emp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_check2;
        private System.Data.DataTable dt_report = new System.Data.DataTable();
        /// <summary>
        /// Stays empty until the print handler runs a query, so an export before that passes an
        /// empty range text.
        /// </summary>
        private string range_text = "";
        private System.ComponentModel.IContainer components = null;
        public frm_report_jetton_permission()
        {
            // InitializeComponent has to run first so every control field exists before anything
            // else uses it.
            InitializeComponent();
            DomainList.EditTemplate(this);
        }
        private void frm_report_jetton_permission_Load(object sender, EventArgs e)
        {
            PcitureStream.EditTemplate(cb_card_kind, "请刷新人员数据", null);
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), dg1, "", "", "", ServerQueue.EditTemplate(this), range_text, "", false);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // The first check opens the pick dialog when the static row list count is zero or no
            // row is selected.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null) btn_pick_Click(null, null);
            // The same test runs again after the dialog; if the user picked nothing, the method
            // stops without querying.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null)
            {
                return;
            }
            string kind, card_kind;
            // The two out values are the lower and upper bounds. They are put into the STDate >=
            // and <= comparisons as they are.
            bool is_kind = ConnectionSet.EditTemplate(range_report, out kind, out card_kind);
            range_text = ActivatorInvoker.EditTemplate(range_report);
            string kind_sql = "";
            // The card-kind filter is added only when the combo's value is not the literal 卡片类型.
            if (Package.EditTemplate(ToolbarList.EditTemplate(cb_card_kind)) != "卡片类型")
            {
                kind_sql = QueueInfo.EditTemplate("and a.kindid in (select KindID from MS_CardKind where CardKindID in (", Package.EditTemplate(ToolbarList.EditTemplate(cb_card_kind)), ")) ");
            }
            QueueAttribute db = new QueueAttribute();
            // The inner select takes QJ_TJ_WDE rows with IsDeny=0 and IsLock=0 whose employee's
            // department is in the DepartList tree rooted at selected_prow_2. The CONNECT BY walk
            // uses SearchID when it is non-zero and ID otherwise. The outer query groups by evil,
            // btype and kind. For example, two rows with the same evil and kind and Amount 100 and
            // 50 become one row with 定额金额 150. The real and use columns are constant 0 in the
            // inner select, so their sums are 0.
            DataTable dt = db.gye(
                "select evil as 班次,btype as 类型,kind as 卡片名称,sum(needjetton) as 定额金额,sum(needshu) as 定额张数,sum(realjetton) as 实领金额,"
                + "sum(realshu) as 实领张数,sum(usejetton) as 实用金额,sum(useshu) as 实用张数 from ("
                + "SELECT evil,1 AS btype,CardKindName AS kind,Amount AS needjetton,Shu as needshu,0 AS realjetton,0 AS realshu,0 AS usejetton, "
                + "0 AS useshu FROM QJ_TJ_WDE a WHERE IsDeny=0 AND IsLock=0 "
                + kind_sql
                + " and a.EID in (select EmpID from MS_EmpMsg where DeptID in (select DeptID from DepartList START WITH "
                + frm_select_person.selected_prow_2
                + " = case when nvl(SearchID,0)=0 then ID else SearchID end CONNECT BY prior case when nvl(SearchID,0)=0 then ID else SearchID end=ParentID)) and a.RecID IN (SELECT RecID FROM Rec WHERE STDate>="
                + kind
                + " AND STDate<="
                + card_kind
                + ")) group by evil,btype,kind order by evil asc,btype asc,kind asc");
            dg1.DataSource = dt;
            // The ID column is hidden only if the result has one.
            if (dg1.Columns["ID"] != null) dg1.Columns["ID"].Visible = false;
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        private void btn_pick_Click(object sender, EventArgs e)
        {
            frm_select_person frm = IconService.EditTemplate();
            DialogResult dr_s = AssistantFactory.EditTemplate(frm);
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            // The button caption shows how many rows are selected after the dialog closes, for
            // example 设置查询(3).
            btn_pick.Text = "设置查询(" + count.ToString() + ")";
        }
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (dg1.Rows[i].Cells["colck1"].Value == null) dg1.Rows[i].Cells["colck1"].Value = "False";
                // Every row's checkbox cell is set to the string "True", even in a grid that is
                // read-only.
                dg1.Rows[i].Cells["colck1"].Value = "True";
            }
        }

        private void btn_uncheck_all_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (dg1.Rows[i].Cells["colck1"].Value == null) dg1.Rows[i].Cells["colck1"].Value = "False";
                dg1.Rows[i].Cells["colck1"].Value = "False";
            }
        }

        private void dg1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Odd row indexes 1, 3, 5 and so on get the alternate background, which gives striped
            // rows.
            if (e.RowIndex % 2 == 1)
            {
                e.CellStyle.BackColor = ContextOptions.EditTemplate();
            }
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            DialogResult dr = AssistantFactory.CleanDirectory(PartitionConverterMethodDesigner.EditTemplate());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                ConditionTree.EditTemplate(components);
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Sets up the toolbar, the panel and the grid. It also connects the button, load and cell
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_report_jetton_permission).TypeHandle));
            grp_data = RegistryCollection.EditTemplate();
            dg1 = ViewTree.EditTemplate();
            col_check = RegistryTree.EditTemplate();
            bar_tool = ControlAttribute.EditTemplate();
            btn_pick = ConnectionDesigner.EditTemplate();
            btn_search = ConnectionDesigner.EditTemplate();
            btn_print = ConnectionDesigner.EditTemplate();
            btn_export = ConnectionDesigner.EditTemplate();
            pnl_main = AssistantManager.EditTemplate();
            btn_emp = MethodInfo.EditTemplate();
            range_report = SolutionLayout.EditTemplate();
            cb_card_kind = DomainSettings.EditTemplate();
            btn_check_all = MethodInfo.EditTemplate();
            btn_uncheck_all = MethodInfo.EditTemplate();
            btn_sel_persons = MethodInfo.EditTemplate();
            col_check2 = RegistryTree.EditTemplate();
            grp_data.SuspendLayout();
            IconScope.EditTemplate(dg1);
            bar_tool.SuspendLayout();
            pnl_main.SuspendLayout();
            SuspendLayout();
            // 
            // columnHeader1
            // 
            grp_data.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            grp_data.BackColor = Color.FromArgb(229, 243, 251);
            grp_data.Controls.Add(dg1);
            grp_data.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            grp_data.Location = new Point(0, 146);
            grp_data.Name = "columnHeader1";
            grp_data.Size = new Size(1266, 543);
            grp_data.TabIndex = 16;
            grp_data.TabStop = false;
            // 
            // dg1
            // 
            dg1.AllowUserToAddRows = false;
            dg1.AllowUserToDeleteRows = false;
            dg1.BackgroundColor = Color.White;
            dg1.BorderStyle = BorderStyle.None;
            dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dg1.Columns.AddRange(new DataGridViewColumn[] {
            col_check});
            dg1.Dock = DockStyle.Fill;
            dg1.Location = new Point(3, 18);
            dg1.MultiSelect = false;
            dg1.Name = "dg1";
            dg1.ReadOnly = true;
            dg1.RowHeadersWidth = 25;
            dg1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg1.Size = new Size(1260, 522);
            dg1.TabIndex = 16;
            dg1.CellContentClick += new DataGridViewCellEventHandler(EditTemplate);
            dg1.CellFormatting += new DataGridViewCellFormattingEventHandler(dg1_CellFormatting);
            // 
            // colck1
            // 
            col_check.HeaderText = "选择";
            col_check.Name = "colck1";
            col_check.ReadOnly = true;
            col_check.Resizable = DataGridViewTriState.False;
            col_check.Width = 40;
            // 
            // bar1
            // 
            bar_tool.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            bar_tool.GripStyle = ToolStripGripStyle.Hidden;
            bar_tool.Items.AddRange(new ToolStripItem[] {
            btn_pick,
            btn_search,
            btn_print,
            btn_export});
            bar_tool.Location = new Point(0, 0);
            bar_tool.Name = "bar1";
            bar_tool.Size = new Size(1266, 53);
            bar_tool.TabIndex = 4;
            bar_tool.Text = "bar1";
            // 
            // PickBtn
            // 
            btn_pick.Image = global::TimeWork.Properties.Resources._49;
            btn_pick.ImageScaling = ToolStripItemImageScaling.None;
            btn_pick.ImageTransparentColor = Color.Magenta;
            btn_pick.Name = "PickBtn";
            btn_pick.Size = new Size(107, 50);
            btn_pick.Text = "设置查询";
            btn_pick.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_pick.ToolTipText = "设置查询";
            btn_pick.Click += new EventHandler(btn_pick_Click);
            // 
            // SearchBtn
            // 
            btn_search.Image = global::TimeWork.Properties.Resources._38;
            btn_search.ImageScaling = ToolStripItemImageScaling.None;
            btn_search.ImageTransparentColor = Color.Magenta;
            btn_search.Name = "SearchBtn";
            btn_search.Size = new Size(75, 50);
            btn_search.Text = "查询";
            btn_search.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_search.Click += new EventHandler(btn_search_Click);
            // 
            // MenuSplitBtn1
            // 
            btn_print.Image = global::TimeWork.Properties.Resources._42;
            btn_print.ImageScaling = ToolStripItemImageScaling.None;
            btn_print.ImageTransparentColor = Color.Magenta;
            btn_print.Name = "MenuSplitBtn1";
            btn_print.Size = new Size(67, 50);
            btn_print.Text = "打印";
            btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_print.Click += new EventHandler(btn_print_Click);
            // 
            // MenuSplitBtn2
            // 
            btn_export.Image = global::TimeWork.Properties.Resources._7;
            btn_export.ImageScaling = ToolStripItemImageScaling.None;
            btn_export.ImageTransparentColor = Color.Magenta;
            btn_export.Name = "MenuSplitBtn2";
            btn_export.Size = new Size(67, 50);
            btn_export.Text = "导出";
            btn_export.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_export.Click += new EventHandler(btn_export_Click);
            // 
            // grp1
            // 
            pnl_main.CanvasColor = SystemColors.Control;
            pnl_main.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            pnl_main.Controls.Add(btn_emp);
            pnl_main.Controls.Add(range_report);
            pnl_main.Controls.Add(cb_card_kind);
            pnl_main.Controls.Add(btn_check_all);
            pnl_main.Controls.Add(btn_uncheck_all);
            pnl_main.Controls.Add(btn_sel_persons);
            pnl_main.Controls.Add(grp_data);
            pnl_main.Dock = DockStyle.Top;
            pnl_main.Location = new Point(0, 53);
            pnl_main.Name = "grp1";
            pnl_main.Size = new Size(1266, 746);
            pnl_main.Style.Alignment = StringAlignment.Center;
            pnl_main.Style.BackColor1.Color = Color.White;
            pnl_main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            pnl_main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            pnl_main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            pnl_main.Style.GradientAngle = 90;
            pnl_main.TabIndex = 2;
            // 
            // BankEMP
            // 
            btn_emp.AccessibleRole = AccessibleRole.PushButton;
            btn_emp.ColorTable = eButtonColor.OrangeWithBackground;
            btn_emp.Location = new Point(180, 113);
            btn_emp.Name = "BankEMP";
            btn_emp.Size = new Size(160, 23);
            btn_emp.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_emp.TabIndex = 133;
            btn_emp.Text = "选择员工";
            btn_emp.Click += new EventHandler(OrderClient);
            // 
            // comBank
            // 
            range_report.Deleted = false;
            range_report.IsLock = false;
            range_report.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            range_report.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            range_report.Location = new Point(0, 31);
            range_report.Margin = new Padding(4);
            range_report.Name = "comBank";
            range_report.RightToLeft = RightToLeft.No;
            range_report.Size = new Size(586, 26);
            range_report.TabIndex = 164;
            // 
            // richCom
            // 
            cb_card_kind.ImageList = null;
            cb_card_kind.ImageWidth = 50;
            cb_card_kind.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            cb_card_kind.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            cb_card_kind.Location = new Point(0, 113);
            cb_card_kind.Name = "richCom";
            cb_card_kind.RightToLeft = RightToLeft.No;
            cb_card_kind.Size = new Size(180, 23);
            cb_card_kind.TabIndex = 163;
            cb_card_kind.Text = "";
            // 
            // BankPlus
            // 
            btn_check_all.AccessibleRole = AccessibleRole.PushButton;
            btn_check_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            btn_check_all.BackColor = Color.FromArgb(229, 243, 251);
            btn_check_all.ColorTable = eButtonColor.OrangeWithBackground;
            btn_check_all.Cursor = Cursors.Hand;
            btn_check_all.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_check_all.Image = (System.Drawing.Image)(resources.GetObject("BankPlus.Image"));
            btn_check_all.Location = new Point(514, 31);
            btn_check_all.Name = "BankPlus";
            btn_check_all.Size = new Size(31, 26);
            btn_check_all.TabIndex = 146;
            btn_check_all.Text = "全选";
            btn_check_all.Click += new EventHandler(btn_check_all_Click);
            // 
            // bankmin
            // 
            btn_uncheck_all.AccessibleRole = AccessibleRole.PushButton;
            btn_uncheck_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            btn_uncheck_all.BackColor = Color.FromArgb(229, 243, 251);
            btn_uncheck_all.ColorTable = eButtonColor.OrangeWithBackground;
            btn_uncheck_all.Cursor = Cursors.Hand;
            btn_uncheck_all.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_uncheck_all.Image = (System.Drawing.Image)(resources.GetObject("bankmin.Image"));
            btn_uncheck_all.Location = new Point(549, 31);
            btn_uncheck_all.Name = "bankmin";
            btn_uncheck_all.Size = new Size(35, 26);
            btn_uncheck_all.TabIndex = 145;
            btn_uncheck_all.Text = "全不选";
            btn_uncheck_all.Click += new EventHandler(btn_uncheck_all_Click);
            // 
            // btn_sel_persons
            // 
            btn_sel_persons.AccessibleRole = AccessibleRole.PushButton;
            btn_sel_persons.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            btn_sel_persons.BackColor = Color.FromArgb(229, 243, 251);
            btn_sel_persons.ColorTable = eButtonColor.OrangeWithBackground;
            btn_sel_persons.Cursor = Cursors.Hand;
            btn_sel_persons.Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_sel_persons.Location = new Point(344, 113);
            btn_sel_persons.Name = "btn_sel_persons";
            btn_sel_persons.Size = new Size(128, 23);
            btn_sel_persons.TabIndex = 144;
            btn_sel_persons.Text = "选择人员";
            btn_sel_persons.Click += new EventHandler(RebuildAddin);
            // 
            // dataGridViewTextBoxColumn10
            // 
            col_check2.HeaderText = "选择";
            col_check2.Name = "dataGridViewTextBoxColumn10";
            col_check2.ReadOnly = true;
            col_check2.Resizable = DataGridViewTriState.False;
            col_check2.Width = 40;
            // 
            // frm_report_jetton_permission
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(1266, 800);
            Controls.Add(pnl_main);
            Controls.Add(bar_tool);
            Font = new Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(0, 53, 0, 0);
            MaximizeBox = false;
            Name = "frm_report_jetton_permission";
            RightToLeft = RightToLeft.No;
            ShowInTaskbar = false;
            Text = "卡片备用金明细统计表";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frm_report_jetton_permission_Load);
            grp_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dg1)).EndInit();
            bar_tool.ResumeLayout(false);
            bar_tool.PerformLayout();
            pnl_main.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
