/*
 * A dialog with a checkable grid of report entries and a combo box of report configurations. On
 * load it shows or hides controls from system.option flags, binds the combo to a table from
 * QueueAttribute.gye, selects the saved options.day_report, and fills the grid from a second
 * table. The two select buttons set the check cell of every grid row to one fixed value. The
 * new-report button opens frm_report_create modally, then reloads the combo and tries to restore
 * the earlier selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_day_header : Form
    {
        public frm_report_day_header()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void frm_report_day_header_Load(object a, EventArgs b)
        {
            var cls = new QueueAttribute();
            cboConfig.Visible = system.option.app_advance;
            // The app_lite flag becomes 0 or 1 and is compared with a number, so the button is
            // visible only when they match.
            previousVersion.Visible = (system.option.app_lite ? 1 : 0) == WindowDictionary.EditTemplate(302592);
            labelItem1.Visible = system.option.report_columns;

            cboConfig.DataSource = cls.gye(SelectionInvoker.EditTemplate(1405441));
            cboConfig.DisplayMember = SelectionInvoker.EditTemplate(3523);
            cboConfig.ValueMember = SelectionInvoker.EditTemplate(4863);
            // SelectedIndex sets a starting entry, and the next line then asks for the entry whose
            // value is options.day_report.
            cboConfig.SelectedIndex = WindowDictionary.EditTemplate(302596);
            cboConfig.SelectedValue = options.day_report;

            chb_rep_comment_add_detail.Checked = options.rep_comment_add_detail;

            DataTable dgv = cls.gye(SelectionInvoker.EditTemplate(1405516));
            // Each table row is inserted at its own index y, so the grid keeps the table's order
            // as check, value, display. A row starts checked only when its trimmed field equals
            // one fixed string.
            for (int y = 0; y < dgv.Rows.Count; y += 1)
            {
                DataRow row = dgv.Rows[y];
                if (row[SelectionInvoker.EditTemplate(1355991)].ToString().Trim() == SelectionInvoker.EditTemplate(962587))
                    dgvReport.Rows.Insert(y,
                        true, row[SelectionInvoker.EditTemplate(4863)].ToString(),
                        row[SelectionInvoker.EditTemplate(3523)].ToString());
                else
                    dgvReport.Rows.Insert(y,
                        false, row[SelectionInvoker.EditTemplate(4863)].ToString(),
                        row[SelectionInvoker.EditTemplate(3523)].ToString());
            }
        }

        private void btnSelectAll_Click(object a, EventArgs b)
        {
            // The colorList button calls this handler.
            for (int i = 0; i < dgvReport.Rows.Count; i += 1)
                dgvReport[SelectionInvoker.EditTemplate(961920), i].Value = SelectionInvoker.EditTemplate(68530);
        }

        private void btnSelectNone_Click(object a, EventArgs b)
        {
            // The captionPosition button calls this handler.
            for (int i = 0; i < dgvReport.Rows.Count; i += 1)
                dgvReport[SelectionInvoker.EditTemplate(961920), i].Value = SelectionInvoker.EditTemplate(911321);
        }

        private void btnClose_Click(object a, EventArgs b)
        {
            this.Close();
        }

        private void btnNewReport_Click(object a, EventArgs b)
        {
            var frm = new frm_report_create();
            frm.urow = SelectionInvoker.EditTemplate(1402339);
            var ret = frm.ShowDialog();
            // The selected value is saved before the DataSource is reset, since rebinding replaces
            // the combo's items and selection.
            var report = cboConfig.SelectedValue;

            var cls = new QueueAttribute();
            cboConfig.DataSource = cls.gye(SelectionInvoker.EditTemplate(1405441));
            cboConfig.DisplayMember = SelectionInvoker.EditTemplate(3523);
            cboConfig.ValueMember = SelectionInvoker.EditTemplate(4863);

            // An error while restoring the saved value is swallowed, so the dialog stays open even
            // if that value is no longer in the list.
            try { cboConfig.SelectedValue = report; } catch { }
        }

        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside panelEx1 with right-to-left layout, wires the button and grid
        /// events, and attaches the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager a = new ComponentResourceManager(typeof(frm_report_day_header));
            btnOpen = new DevComponents.DotNetBar.ButtonX();
            grpSettfrm = new System.Windows.Forms.GroupBox();
            dgvReport = new System.Windows.Forms.DataGridView();
            colReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rootId = new DevComponents.DotNetBar.ButtonX();
            colorList = new DevComponents.DotNetBar.ButtonX();
            captionPosition = new DevComponents.DotNetBar.ButtonX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            chb_rep_comment_add_detail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            previousVersion = new DevComponents.DotNetBar.ButtonX();
            cboConfig = new System.Windows.Forms.ComboBox();
            labelItem1 = new DevComponents.DotNetBar.LabelX();
            ColCalc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColSetting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grpSettfrm.SuspendLayout();
            ((ISupportInitialize)(dgvReport)).BeginInit();
            panelEx1.SuspendLayout();
            this.SuspendLayout();
            btnOpen.AccessibleRole = AccessibleRole.PushButton;
            btnOpen.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            btnOpen.Location = new Point(WindowDictionary.EditTemplate(302764), WindowDictionary.EditTemplate(302768));
            btnOpen.Name = SelectionInvoker.EditTemplate(1385912);
            btnOpen.Size = new Size(WindowDictionary.EditTemplate(302772), WindowDictionary.EditTemplate(302776));
            btnOpen.TabIndex = WindowDictionary.EditTemplate(302780);
            btnOpen.Text = SelectionInvoker.EditTemplate(1102422);
            btnOpen.Click += new System.EventHandler(BuildTreeNode);
            grpSettfrm.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
             | AnchorStyles.Left)
             | AnchorStyles.Right)));
            grpSettfrm.BackColor = Image.EditTemplate();
            grpSettfrm.Controls.Add(dgvReport);
            grpSettfrm.Controls.Add(rootId);
            grpSettfrm.Controls.Add(colorList);
            grpSettfrm.Controls.Add(captionPosition);
            grpSettfrm.Location = new Point(WindowDictionary.EditTemplate(302788), WindowDictionary.EditTemplate(302792));
            grpSettfrm.Name = SelectionInvoker.EditTemplate(1181389);
            grpSettfrm.Size = new Size(WindowDictionary.EditTemplate(302796), WindowDictionary.EditTemplate(302800));
            grpSettfrm.TabIndex = WindowDictionary.EditTemplate(302804);
            grpSettfrm.TabStop = false;
            dgvReport.AllowUserToAddRows = false;
            dgvReport.AllowUserToDeleteRows = false;
            dgvReport.AllowUserToResizeColumns = false;
            dgvReport.AllowUserToResizeRows = false;
            dgvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvReport.BackgroundColor = IconContext.EditTemplate();
            dgvReport.BorderStyle = BorderStyle.FixedSingle;
            dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvReport.Columns.AddRange(new DataGridViewColumn[] {
            colReport,
            col1,
            col2});
            DialogScope.EditTemplate(dgvReport, DialogListMethodDesigner.EditTemplate());
            dgvReport.Location = new Point(WindowDictionary.EditTemplate(302860), WindowDictionary.EditTemplate(302864));
            dgvReport.Margin = new Padding(WindowDictionary.EditTemplate(302868), WindowDictionary.EditTemplate(302872), WindowDictionary.EditTemplate(302876), WindowDictionary.EditTemplate(302880));
            dgvReport.MultiSelect = false;
            dgvReport.Name = SelectionInvoker.EditTemplate(1094162);
            GroupManager.EditTemplate(dgvReport, WindowDictionary.EditTemplate(302888) != 0);
            dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvReport.Size = new Size(WindowDictionary.EditTemplate(302896), WindowDictionary.EditTemplate(302900));
            dgvReport.TabIndex = WindowDictionary.EditTemplate(302904);
            dgvReport.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(EditTemplate);
            colReport.FillWeight = WindowDictionary.gwl(302908);
            colReport.HeaderText = SelectionInvoker.EditTemplate(1106202);
            colReport.Name = SelectionInvoker.EditTemplate(961920);
            colReport.ReadOnly = WindowDictionary.EditTemplate(302912) != 0;
            colReport.Resizable = DataGridViewTriState.True;
            col1.HeaderText = "";
            col1.Name = SelectionInvoker.EditTemplate(4863);
            col1.ReadOnly = WindowDictionary.EditTemplate(302920) != 0;
            col1.Visible = WindowDictionary.EditTemplate(302924) != 0;
            col2.FillWeight = WindowDictionary.gwl(302928);
            col2.HeaderText = SelectionInvoker.EditTemplate(46136);
            col2.Name = SelectionInvoker.EditTemplate(3523);
            col2.ReadOnly = WindowDictionary.EditTemplate(302932) != 0;
            rootId.AccessibleRole = AccessibleRole.PushButton;
            rootId.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            rootId.BackColor = Image.EditTemplate();
            rootId.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ToolboxOptions.EditTemplate(rootId, ServerEventArgs.EditTemplate());
            rootId.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(302948), FontStyle.Regular, GraphicsUnit.Point, ((byte)(WindowDictionary.EditTemplate(302960))));
            rootId.Location = new Point(WindowDictionary.EditTemplate(302964), WindowDictionary.EditTemplate(302968));
            rootId.Name = SelectionInvoker.EditTemplate(1107043);
            rootId.Size = new Size(WindowDictionary.EditTemplate(302972), WindowDictionary.EditTemplate(302976));
            rootId.TabIndex = WindowDictionary.EditTemplate(302980);
            rootId.Text = SelectionInvoker.EditTemplate(1107064);
            rootId.Click += new System.EventHandler(FormatStore);
            colorList.AccessibleRole = AccessibleRole.PushButton;
            colorList.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            colorList.BackColor = Image.EditTemplate();
            colorList.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ToolboxOptions.EditTemplate(colorList, ServerEventArgs.EditTemplate());
            colorList.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(302996), FontStyle.Regular, GraphicsUnit.Point, ((byte)(WindowDictionary.EditTemplate(303008))));
            colorList.Image = ((System.Drawing.Image)(a.GetObject(SelectionInvoker.EditTemplate(1106956))));
            colorList.Location = new Point(WindowDictionary.EditTemplate(303012), WindowDictionary.EditTemplate(303016));
            colorList.Name = SelectionInvoker.EditTemplate(1106995);
            colorList.Size = new Size(WindowDictionary.EditTemplate(303020), WindowDictionary.EditTemplate(303024));
            colorList.TabIndex = WindowDictionary.EditTemplate(303028);
            colorList.Text = SelectionInvoker.EditTemplate(1107022);
            colorList.Click += new System.EventHandler(btnSelectAll_Click);
            captionPosition.AccessibleRole = AccessibleRole.PushButton;
            captionPosition.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            captionPosition.BackColor = Image.EditTemplate();
            captionPosition.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            ToolboxOptions.EditTemplate(captionPosition, ServerEventArgs.EditTemplate());
            captionPosition.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(303044), FontStyle.Regular, GraphicsUnit.Point, ((byte)(WindowDictionary.EditTemplate(303056))));
            captionPosition.Image = ((System.Drawing.Image)(a.GetObject(SelectionInvoker.EditTemplate(1107075))));
            captionPosition.Location = new Point(WindowDictionary.EditTemplate(303060), WindowDictionary.EditTemplate(303064));
            captionPosition.Name = SelectionInvoker.EditTemplate(1107118);
            captionPosition.Size = new Size(WindowDictionary.EditTemplate(303068), WindowDictionary.EditTemplate(303072));
            captionPosition.TabIndex = WindowDictionary.EditTemplate(303076);
            captionPosition.Text = SelectionInvoker.EditTemplate(1107149);
            captionPosition.Click += new System.EventHandler(btnSelectNone_Click);
            panelEx1.CanvasColor = SymbolToken.EditTemplate();
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(chb_rep_comment_add_detail);
            panelEx1.Controls.Add(previousVersion);
            panelEx1.Controls.Add(cboConfig);
            panelEx1.Controls.Add(labelItem1);
            panelEx1.Controls.Add(grpSettfrm);
            panelEx1.Controls.Add(btnOpen);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(WindowDictionary.EditTemplate(303088), WindowDictionary.EditTemplate(303092));
            panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
            panelEx1.Size = new Size(WindowDictionary.EditTemplate(303096), WindowDictionary.EditTemplate(303100));
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = IconContext.EditTemplate();
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = WindowDictionary.EditTemplate(303120);
            panelEx1.TabIndex = WindowDictionary.EditTemplate(303124);
            chb_rep_comment_add_detail.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)
             | AnchorStyles.Right));
            chb_rep_comment_add_detail.BackgroundStyle.Class = "";
            chb_rep_comment_add_detail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            NetworkEventArgsMethodDesigner.EditTemplate(chb_rep_comment_add_detail, WindowDictionary.EditTemplate(303136) != 0);
            chb_rep_comment_add_detail.Location = new Point(WindowDictionary.EditTemplate(303140), WindowDictionary.EditTemplate(303144));
            chb_rep_comment_add_detail.Name = SelectionInvoker.EditTemplate(1405903);
            chb_rep_comment_add_detail.Size = new Size(WindowDictionary.EditTemplate(303148), WindowDictionary.EditTemplate(303152));
            chb_rep_comment_add_detail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chb_rep_comment_add_detail.TabIndex = WindowDictionary.EditTemplate(303160);
            chb_rep_comment_add_detail.Text = SelectionInvoker.EditTemplate(1405956);
            previousVersion.AccessibleRole = AccessibleRole.PushButton;
            previousVersion.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            previousVersion.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            previousVersion.Image = MethodOptionsMethodDesigner.EditTemplate();
            previousVersion.ImageFixedSize = new Size(WindowDictionary.EditTemplate(303176), WindowDictionary.EditTemplate(303180));
            previousVersion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            previousVersion.Location = new Point(WindowDictionary.EditTemplate(303188), WindowDictionary.EditTemplate(303192));
            previousVersion.Name = SelectionInvoker.EditTemplate(645761);
            previousVersion.Size = new Size(WindowDictionary.EditTemplate(303196), WindowDictionary.EditTemplate(303200));
            previousVersion.TabIndex = WindowDictionary.EditTemplate(303204);
            previousVersion.Text = SelectionInvoker.EditTemplate(1405274);
            previousVersion.Tooltip = SelectionInvoker.EditTemplate(1405274);
            previousVersion.Click += new System.EventHandler(btnNewReport_Click);
            cboConfig.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            cboConfig.DropDownStyle = ComboBoxStyle.DropDownList;
            cboConfig.FormattingEnabled = true;
            cboConfig.Location = new Point(WindowDictionary.EditTemplate(303220), WindowDictionary.EditTemplate(303224));
            cboConfig.Name = SelectionInvoker.EditTemplate(1406015);
            cboConfig.Size = new Size(WindowDictionary.EditTemplate(303228), WindowDictionary.EditTemplate(303232));
            cboConfig.TabIndex = WindowDictionary.EditTemplate(303236);
            labelItem1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
             | AnchorStyles.Left)
             | AnchorStyles.Right)));
            labelItem1.BackColor = Image.EditTemplate();
            labelItem1.BackgroundStyle.Class = "";
            labelItem1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelItem1.Location = new Point(WindowDictionary.EditTemplate(303248), WindowDictionary.EditTemplate(303252));
            labelItem1.Name = SelectionInvoker.EditTemplate(1406042);
            labelItem1.Size = new Size(WindowDictionary.EditTemplate(303256), WindowDictionary.EditTemplate(303260));
            labelItem1.TabIndex = WindowDictionary.EditTemplate(303264);
            labelItem1.Text = SelectionInvoker.EditTemplate(1405245);
            ColCalc.HeaderText = "";
            ColCalc.Name = SelectionInvoker.EditTemplate(1094252);
            ColCalc.ReadOnly = WindowDictionary.EditTemplate(303268) != 0;
            ColCalc.Visible = WindowDictionary.EditTemplate(303272) != 0;
            ColSetting.FillWeight = WindowDictionary.gwl(303276);
            ColSetting.HeaderText = SelectionInvoker.EditTemplate(46136);
            ColSetting.Name = SelectionInvoker.EditTemplate(1094318);
            ColSetting.ReadOnly = WindowDictionary.EditTemplate(303280) != 0;
            ColSetting.Width = WindowDictionary.EditTemplate(303284);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(WindowDictionary.EditTemplate(303296), WindowDictionary.EditTemplate(303300));
            this.Controls.Add(panelEx1);
            this.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(303304), FontStyle.Regular, GraphicsUnit.Point, ((byte)(WindowDictionary.EditTemplate(303316))));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(a.GetObject(SelectionInvoker.EditTemplate(1101144))));
            this.Margin = new Padding(WindowDictionary.EditTemplate(303324), WindowDictionary.EditTemplate(303328), WindowDictionary.EditTemplate(303332), WindowDictionary.EditTemplate(303336));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = SelectionInvoker.EditTemplate(1406047);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1249938);
            this.Load += new System.EventHandler(frm_report_day_header_Load);
            grpSettfrm.ResumeLayout(false);
            ((ISupportInitialize)(dgvReport)).EndInit();
            panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private System.Windows.Forms.GroupBox grpSettfrm;
        private DevComponents.DotNetBar.ButtonX rootId;
        private DevComponents.DotNetBar.ButtonX captionPosition;
        private DevComponents.DotNetBar.ButtonX colorList;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCalc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSetting;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX previousVersion;
        private System.Windows.Forms.ComboBox cboConfig;
        private DevComponents.DotNetBar.LabelX labelItem1;
        public DevComponents.DotNetBar.Controls.CheckBoxX chb_rep_comment_add_detail;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
