/*
 * Builds a dialog that writes one record per chosen person for a single date, with a type and time
 * set per row. btnSelect_Click fills the grid from the static row list of frm_select_person, and
 * btnApplyType_Click and btnApplyTime_Click copy the header controls' values into every row.
 * btnSave_Click walks the rows and adds or replaces records through QueueAttribute, logging each
 * write. While it runs, it shares _stopFlag and the button states with btnStop_Click, which
 * Application.DoEvents lets run between rows. A save that passes its checks ends by reporting the
 * count and closing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_incdec_group : Form
    {
        /// <summary>
        /// Set by btnStop_Click and read at the top of each save iteration, so a stop takes effect
        /// before the next row, never partway through one.
        /// </summary>
        private bool _stopFlag;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private CB cboType;
        private TB txtRemark;
        private CAL calDate;
        private TI tiTime;
        private PanelEx panelEx1;
        private ToolStripButton btnStop;
        private ToolStripButton btnSelect;
        private DataGridView dgv;
        private ProgressBarX progressBar;
        private DataGridViewTextBoxColumn colEmpIdSpare;
        private DataGridViewTextBoxColumn colEmpNoSpare;
        private DataGridViewTextBoxColumn colEmpNameSpare;
        private DataGridViewComboBoxColumn colTypeSpare;
        private DataGridViewMaskedTextColumn colTimeSpare;
        private DataGridViewTextBoxColumn colEmpId;
        private DataGridViewTextBoxColumn colEmpNo;
        private DataGridViewTextBoxColumn colEmpName;
        private DataGridViewComboBoxColumn colType;
        private DataGridViewMaskedTextColumn colTime;
        private ButtonX btnApplyTime;
        private ButtonX btnApplyType;

        public frm_incdec_group()
        {
            _stopFlag = false;
            components = null;

            #region original

            // Controls must exist before the style switch walks the form, so this order matters.
            InitializeComponent();
            DevComponentsHelper.SwitchDevcomponentsStyleBlue(this);

            #endregion
        }

        //装载 
        private void frm_incdec_group_Load(object sender, EventArgs e)
        {
            PcitureStream.EditTemplate(cboType, "", null);
            ControlFactory.EditTemplate(tiTime, SelectionInvoker.EditTemplate(1291894));
            // The type column's choices come from the database; cell values must match
            // ValueMember, which btnApplyType_Click relies on when it writes an Int32.
            QueueAttribute db = new QueueAttribute();
            DataTable types = db.gye(SelectionInvoker.EditTemplate(1291909));
            colType.DataSource = types;
            colType.DisplayMember = SelectionInvoker.EditTemplate(3523);
            colType.ValueMember = SelectionInvoker.EditTemplate(4863);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Set before the guards, so an aborted save still resets the bar to zero.
            progressBar.Maximum = dgv.RowCount;
            progressBar.Value = 0;
            // The first three guards abort when they return true; the fourth aborts when it
            // returns false.
            if (AssistantScopeMethodDesigner.EditTemplate(tiTime, true))
            {
                return;
            }
            if (Window.EditTemplate(calDate, true))
            {
                return;
            }
            if (PageDictionary.EditTemplate(cboType, true))
            {
                return;
            }
            if (!AddinLoaderMethodDesigner.EditTemplate(DockingPaneLayout.EditTemplate(calDate), true))
            {
                return;
            }
            if (dgv.Rows.Count == 0)
            {
                return;
            }

            // Locks the grid and swaps the buttons for the run; btnStop_Click reverses the grid
            // and the save and stop buttons, and the other buttons are re-enabled after the loop.
            btnStop.Enabled = true;
            btnSave.Enabled = false;
            _stopFlag = false;
            dgv.ReadOnly = true;
            btnSelect.Enabled = false;
            btnApplyType.Enabled = false;
            btnApplyTime.Enabled = false;

            string empId, empName, time, type;
            int count = 0;
            QueueAttribute db = new QueueAttribute();
            string typeName = "";
            // typeName only feeds the log text; a type value matching none of the four branches
            // logs with an empty name.
            string typeValue = Convert.ToString(ToolbarList.EditTemplate(cboType));
            if (typeValue == SelectionInvoker.EditTemplate(301))
            {
                typeName = SelectionInvoker.EditTemplate(1166227);
            }
            else if (typeValue == SelectionInvoker.EditTemplate(304))
            {
                typeName = SelectionInvoker.EditTemplate(1166240);
            }
            else if (typeValue == SelectionInvoker.EditTemplate(315))
            {
                typeName = SelectionInvoker.EditTemplate(1090940);
            }
            else if (typeValue == SelectionInvoker.EditTemplate(27539))
            {
                typeName = SelectionInvoker.EditTemplate(1292000);
            }

            // AllowUserToAddRows is false, so Rows.Count has no placeholder row and every
            // iteration is a real person.
            for (int row = 0; row < dgv.Rows.Count; row++)
            {
                if (_stopFlag)
                {
                    break;
                }
                // Selecting a cell highlights the whole row under FullRowSelect. DoEvents repaints
                // the grid and lets a Stop click set _stopFlag before the next pass.
                dgv[SelectionInvoker.EditTemplate(1292021), row].Selected = true;
                Application.DoEvents();
                // With 3 rows the bar reads 1, 2, then 3, which equals Maximum.
                progressBar.Value = row + 1;

                empId = Convert.ToString(dgv[SelectionInvoker.EditTemplate(50331), row].Value);
                empName = Convert.ToString(dgv[SelectionInvoker.EditTemplate(1292021), row].Value);
                // Rows added by btnSelect_Click leave the type cell null, so they take the combo's
                // current value here.
                if (dgv[SelectionInvoker.EditTemplate(50311), row].Value == null)
                {
                    dgv[SelectionInvoker.EditTemplate(50311), row].Value = ToolbarList.EditTemplate(cboType);
                }
                type = Convert.ToString(dgv[SelectionInvoker.EditTemplate(50311), row].Value);
                time = Convert.ToString(dgv[SelectionInvoker.EditTemplate(1292034), row].Value);
                string date = DockingPaneLayout.EditTemplate(calDate);

                // Looks up a record with the same person, date and type; the result decides
                // between replace and plain insert.
                DataTable existing = db.gye(string.Concat(
                    SelectionInvoker.EditTemplate(1292045), SqlText(empId),
                    SelectionInvoker.EditTemplate(1292132), SqlText(date),
                    SelectionInvoker.EditTemplate(1292165), SqlText(type)));

                string insertSql = string.Concat(
                    SelectionInvoker.EditTemplate(1292433), SqlText(empId),
                    SelectionInvoker.EditTemplate(12424), SqlText(date),
                    SelectionInvoker.EditTemplate(43328), SqlText(time),
                    SelectionInvoker.EditTemplate(21410), SqlText(type),
                    SelectionInvoker.EditTemplate(73119), user.urow.ToString(),
                    SelectionInvoker.EditTemplate(3934));

                // An existing record is replaced only after the user confirms for that name. A
                // declined row writes nothing and is not counted.
                if (existing.Rows.Count > 0)
                {
                    if (ProcessDictionary.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1182235), empName, SelectionInvoker.EditTemplate(1292226))))
                    {
                        // Deletes by the key column of the first match before inserting, so the
                        // pair leaves one record rather than two.
                        db.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1292358), SqlText(Convert.ToString(existing.Rows[0][SelectionInvoker.EditTemplate(5364)]))), false);
                        db.EditTemplate(insertSql, false);
                        ProcessScope.EditTemplate(empId, log.log_kind.edit, date, string.Concat(SelectionInvoker.EditTemplate(1177373), typeName, SelectionInvoker.EditTemplate(1292585), time));
                        count += 1;
                    }
                }
                else
                {
                    db.EditTemplate(insertSql, false);
                    ProcessScope.EditTemplate(empId, log.log_kind.add, date, string.Concat(SelectionInvoker.EditTemplate(1292614), typeName, SelectionInvoker.EditTemplate(1292585), time));
                    count += 1;
                }
            }
            // Runs once after the loop, whether it finished or was stopped.
            db.gyh();
            btnSelect.Enabled = true;
            btnApplyType.Enabled = true;
            btnApplyTime.Enabled = true;
            // Reuses the stop handler to unlock the grid and swap Save and Stop back; this also
            // leaves _stopFlag true until the next save clears it.
            btnStop_Click(null, null);
            progressBar.Value = dgv.RowCount;
            AspectLayout.EditTemplate(string.Concat(dic.msg_save, SelectionInvoker.EditTemplate(1292623), count.ToString()));
            MethodStack.EditTemplate();
            Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            dgv.ReadOnly = false;
            // Only takes effect when btnSave_Click's loop yields through DoEvents and then checks
            // the flag.
            _stopFlag = true;
            btnSave.Enabled = true;
            btnStop.Enabled = false;
        }

        //修改选为人员
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the static row_list is read only after the picker closes.
            frm_select_person myFrm = new frm_select_person();
            myFrm.ShowDialog();
            int selected = frm_select_person.row_list.Rows.Count;
            btnSelect.Text = string.Concat(SelectionInvoker.EditTemplate(1179457), selected.ToString(), SelectionInvoker.EditTemplate(3934));
            // Clearing first makes each selection replace the grid rather than add to it.
            dgv.Rows.Clear();
            for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
            {
                DataRow person = frm_select_person.row_list.Rows[i];
                object[] values = new object[5];
                values[0] = Convert.ToString(person[SelectionInvoker.EditTemplate(4617)]);
                // Goes through a string; an empty or non-numeric value throws FormatException.
                values[1] = Convert.ToInt32(Convert.ToString(person[SelectionInvoker.EditTemplate(3420)]));
                values[2] = Convert.ToString(person[SelectionInvoker.EditTemplate(50427)]);
                // Index 3 stays null so the type is filled at save time; index 4 gets the same
                // default time mask used for tiTime.
                values[4] = SelectionInvoker.EditTemplate(1291894);
                dgv.Rows.Add(values);
            }
        }

        private void btnApplyType_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                ((DataGridViewComboBoxCell)dgv[SelectionInvoker.EditTemplate(50311), i]).Value = Convert.ToInt32(Convert.ToString(ToolbarList.EditTemplate(cboType)));
            }
        }

        private void btnApplyTime_Click(object sender, EventArgs e)
        {
            // Uses the same time guard as btnSave_Click; when it returns true, no row is touched.
            if (AssistantScopeMethodDesigner.EditTemplate(tiTime, true))
            {
                return;
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv[SelectionInvoker.EditTemplate(1292034), i].Value = EditorQueue.EditTemplate(tiTime);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The visible grid holds only the five main columns; btnStop starts disabled until a save
        /// begins.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle timeCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle timeSpareCellStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.btnApplyTime = new ButtonX();
            this.btnApplyType = new ButtonX();
            this.tiTime = new TI();
            this.cboType = new CB();
            this.txtRemark = new TB();
            this.calDate = new CAL();
            this.progressBar = new ProgressBarX();
            this.toolStrip1 = new ToolStrip();
            this.btnSelect = new ToolStripButton();
            this.btnStop = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.panelEx1 = new PanelEx();
            this.dgv = new DataGridView();
            this.colEmpId = new DataGridViewTextBoxColumn();
            this.colEmpNo = new DataGridViewTextBoxColumn();
            this.colEmpName = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewComboBoxColumn();
            this.colTime = new DataGridViewMaskedTextColumn();
            this.colEmpIdSpare = new DataGridViewTextBoxColumn();
            this.colEmpNoSpare = new DataGridViewTextBoxColumn();
            this.colEmpNameSpare = new DataGridViewTextBoxColumn();
            this.colTypeSpare = new DataGridViewComboBoxColumn();
            this.colTimeSpare = new DataGridViewMaskedTextColumn();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.btnApplyTime);
            this.groupBox1.Controls.Add(this.btnApplyType);
            this.groupBox1.Controls.Add(this.tiTime);
            this.groupBox1.Controls.Add(this.cboType);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.calDate);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 360);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = SelectionInvoker.EditTemplate(1292644);
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(620, 75);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // btnApplyTime
            // 
            this.btnApplyTime.AccessibleRole = AccessibleRole.PushButton;
            this.btnApplyTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnApplyTime.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnApplyTime.Image = FormStack.EditTemplate();
            this.btnApplyTime.ImageFixedSize = new Size(16, 16);
            this.btnApplyTime.Location = new Point(498, 18);
            this.btnApplyTime.Name = SelectionInvoker.EditTemplate(1292663);
            this.btnApplyTime.Size = new Size(110, 25);
            this.btnApplyTime.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnApplyTime.TabIndex = 5;
            this.btnApplyTime.Click += new EventHandler(this.btnApplyTime_Click);
            // 
            // btnApplyType
            // 
            this.btnApplyType.AccessibleRole = AccessibleRole.PushButton;
            this.btnApplyType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnApplyType.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnApplyType.Image = FormStack.EditTemplate();
            this.btnApplyType.ImageFixedSize = new Size(16, 16);
            this.btnApplyType.Location = new Point(382, 18);
            this.btnApplyType.Name = SelectionInvoker.EditTemplate(1292684);
            this.btnApplyType.Size = new Size(110, 25);
            this.btnApplyType.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnApplyType.TabIndex = 4;
            this.btnApplyType.Click += new EventHandler(this.btnApplyType_Click);
            // 
            // tiTime
            // 
            ActivatorSettings.EditTemplate(this.tiTime, false);
            TreeNode.EditTemplate(this.tiTime, false);
            DirectoryEditor.EditTemplate(this.tiTime, false);
            AssistantDesigner.EditTemplate(this.tiTime, TI.hour_size.h24);
            IconEventArgs.EditTemplate(this.tiTime, false);
            ControlFactory.EditTemplate(this.tiTime, SelectionInvoker.EditTemplate(1291894));
            MemoryTable.EditTemplate(this.tiTime, 0);
            this.tiTime.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.tiTime.BackColor = Color.Transparent;
            this.tiTime.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tiTime.Location = new Point(278, 20);
            this.tiTime.Name = SelectionInvoker.EditTemplate(1292727);
            this.tiTime.RightToLeft = RightToLeft.No;
            this.tiTime.Size = new Size(90, 23);
            this.tiTime.TabIndex = 2;
            this.tiTime.Text = SelectionInvoker.EditTemplate(1292746);
            // 
            // cboType
            // 
            PaneResolver.EditTemplate(this.cboType, false);
            ActivityManager.EditTemplate(this.cboType, false);
            TextFileConverter.EditTemplate(this.cboType, false);
            DatabaseScope.EditTemplate(this.cboType, false);
            DirectorySettings.EditTemplate(this.cboType, 0);
            DiskLoader.EditTemplate(this.cboType, false);
            EmulatorHelper.EditTemplate(this.cboType, CB._type.sql);
            ConfigType.EditTemplate(this.cboType, null);
            this.cboType.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.cboType.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cboType.Location = new Point(150, 20);
            this.cboType.Name = SelectionInvoker.EditTemplate(1292757);
            this.cboType.RightToLeft = RightToLeft.No;
            this.cboType.Size = new Size(120, 23);
            this.cboType.TabIndex = 1;
            this.cboType.Text = SelectionInvoker.EditTemplate(1166849);
            // 
            // txtRemark
            // 
            IconStream.EditTemplate(this.txtRemark, false);
            DockingPaneOptions.EditTemplate(this.txtRemark, HorizontalAlignment.Left);
            DiskQueue.EditTemplate(this.txtRemark, false);
            ActivityConverter.EditTemplate(this.txtRemark, false);
            PackageLayout.EditTemplate(this.txtRemark, false);
            StreamDesigner.EditTemplate(this.txtRemark, false);
            ToolboxInfo.EditTemplate(this.txtRemark, false);
            ActivityStream.EditTemplate(this.txtRemark, false);
            StoreToken.EditTemplate(this.txtRemark, false);
            FileAttribute.EditTemplate(this.txtRemark, '\0');
            CommandTable.EditTemplate(this.txtRemark, 0);
            DialogStream.EditTemplate(this.txtRemark, false);
            CommandQueue.EditTemplate(this.txtRemark, false);
            ReferenceDictionary.EditTemplate(this.txtRemark, "");
            EditorScope.EditTemplate(this.txtRemark, 0);
            this.txtRemark.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.txtRemark.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtRemark.Location = new Point(12, 47);
            this.txtRemark.Name = SelectionInvoker.EditTemplate(1091746);
            this.txtRemark.RightToLeft = RightToLeft.No;
            this.txtRemark.Size = new Size(356, 23);
            this.txtRemark.TabIndex = 3;
            this.txtRemark.Text = SelectionInvoker.EditTemplate(1091765);
            // 
            // calDate
            // 
            StreamContext.EditTemplate(this.calDate, false);
            TextFileAttribute.EditTemplate(this.calDate, false);
            ProjectSet.EditTemplate(this.calDate, 0);
            GroupCollection.EditTemplate(this.calDate, false);
            BookmarkResolver.EditTemplate(this.calDate, SelectionInvoker.EditTemplate(973211));
            this.calDate.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.calDate.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.calDate.Location = new Point(12, 20);
            this.calDate.Name = SelectionInvoker.EditTemplate(1140217);
            this.calDate.RightToLeft = RightToLeft.No;
            this.calDate.Size = new Size(130, 23);
            this.calDate.TabIndex = 0;
            this.calDate.Text = SelectionInvoker.EditTemplate(1140232);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBar.Location = new Point(3, 340);
            this.progressBar.Name = SelectionInvoker.EditTemplate(1292798);
            this.progressBar.Size = new Size(614, 16);
            this.progressBar.TabIndex = 1;
            this.progressBar.Text = SelectionInvoker.EditTemplate(1215886);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnSelect,
                this.btnStop,
                this.btnSave});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = SelectionInvoker.EditTemplate(1212011);
            this.toolStrip1.Size = new Size(620, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = SelectionInvoker.EditTemplate(1212011);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = ImageCollection.EditTemplate();
            this.btnSelect.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSelect.ImageTransparentColor = Color.Magenta;
            this.btnSelect.Name = SelectionInvoker.EditTemplate(1179486);
            this.btnSelect.Size = new Size(80, 22);
            this.btnSelect.Text = SelectionInvoker.EditTemplate(1179521);
            this.btnSelect.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSelect.ToolTipText = SelectionInvoker.EditTemplate(1179521);
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnStop
            // 
            this.btnStop.Image = StubHelper.EditTemplate();
            this.btnStop.ImageScaling = ToolStripItemImageScaling.None;
            this.btnStop.ImageTransparentColor = Color.Magenta;
            this.btnStop.Name = SelectionInvoker.EditTemplate(1102702);
            this.btnStop.Size = new Size(60, 22);
            this.btnStop.Text = SelectionInvoker.EditTemplate(1102719);
            this.btnStop.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnStop.ToolTipText = SelectionInvoker.EditTemplate(1102719);
            this.btnStop.Enabled = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = DeviceCollection.EditTemplate();
            this.btnSave.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = SelectionInvoker.EditTemplate(1090923);
            this.btnSave.Size = new Size(60, 22);
            this.btnSave.Text = SelectionInvoker.EditTemplate(1090940);
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.progressBar);
            this.panelEx1.Controls.Add(this.dgv);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 25);
            this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
            this.panelEx1.Size = new Size(620, 435);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.colEmpId,
                this.colEmpNo,
                this.colEmpName,
                this.colType,
                this.colTime});
            this.dgv.Location = new Point(3, 3);
            this.dgv.Name = SelectionInvoker.EditTemplate(1094162);
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(614, 332);
            this.dgv.TabIndex = 0;
            // 
            // colEmpId
            // 
            this.colEmpId.HeaderText = SelectionInvoker.EditTemplate(4617);
            this.colEmpId.Name = SelectionInvoker.EditTemplate(50331);
            this.colEmpId.Visible = false;
            // 
            // colEmpNo
            // 
            this.colEmpNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpNo.FillWeight = 100F;
            this.colEmpNo.HeaderText = SelectionInvoker.EditTemplate(920868);
            this.colEmpNo.Name = SelectionInvoker.EditTemplate(50025);
            this.colEmpNo.ReadOnly = true;
            this.colEmpNo.Width = 100;
            // 
            // colEmpName
            // 
            this.colEmpName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpName.FillWeight = 100F;
            this.colEmpName.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.colEmpName.Name = SelectionInvoker.EditTemplate(1292021);
            this.colEmpName.ReadOnly = true;
            this.colEmpName.Width = 100;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colType.FillWeight = 100F;
            this.colType.HeaderText = SelectionInvoker.EditTemplate(1292815);
            this.colType.Items.AddRange(new object[] {
                SelectionInvoker.EditTemplate(1166227),
                SelectionInvoker.EditTemplate(1166240),
                SelectionInvoker.EditTemplate(1090940),
                SelectionInvoker.EditTemplate(1292000)});
            this.colType.Name = SelectionInvoker.EditTemplate(50311);
            this.colType.Width = 100;
            // 
            // colTime
            // 
            this.colTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            timeCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTime.DefaultCellStyle = timeCellStyle;
            this.colTime.FillWeight = 100F;
            this.colTime.HeaderText = SelectionInvoker.EditTemplate(50218);
            StoreSerializer.CleanDirectory(this.colTime, SelectionInvoker.EditTemplate(1291894));
            this.colTime.Name = SelectionInvoker.EditTemplate(1292034);
            this.colTime.Resizable = DataGridViewTriState.False;
            this.colTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTime.Width = 100;
            // 
            // colEmpIdSpare
            // 
            this.colEmpIdSpare.HeaderText = SelectionInvoker.EditTemplate(4617);
            this.colEmpIdSpare.Name = SelectionInvoker.EditTemplate(1094252);
            this.colEmpIdSpare.Visible = false;
            // 
            // colEmpNoSpare
            // 
            this.colEmpNoSpare.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpNoSpare.FillWeight = 100F;
            this.colEmpNoSpare.HeaderText = SelectionInvoker.EditTemplate(920868);
            this.colEmpNoSpare.Name = SelectionInvoker.EditTemplate(1094318);
            this.colEmpNoSpare.ReadOnly = true;
            this.colEmpNoSpare.Width = 100;
            // 
            // colEmpNameSpare
            // 
            this.colEmpNameSpare.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpNameSpare.FillWeight = 100F;
            this.colEmpNameSpare.HeaderText = SelectionInvoker.EditTemplate(50070);
            this.colEmpNameSpare.Name = SelectionInvoker.EditTemplate(1094371);
            this.colEmpNameSpare.ReadOnly = true;
            this.colEmpNameSpare.Width = 100;
            // 
            // colTypeSpare
            // 
            this.colTypeSpare.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTypeSpare.FillWeight = 100F;
            this.colTypeSpare.HeaderText = SelectionInvoker.EditTemplate(1292815);
            this.colTypeSpare.Items.AddRange(new object[] {
                SelectionInvoker.EditTemplate(1166227),
                SelectionInvoker.EditTemplate(1166240),
                SelectionInvoker.EditTemplate(1090940),
                SelectionInvoker.EditTemplate(1292000)});
            this.colTypeSpare.Name = SelectionInvoker.EditTemplate(1292824);
            this.colTypeSpare.Width = 100;
            // 
            // colTimeSpare
            // 
            this.colTimeSpare.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            timeSpareCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colTimeSpare.DefaultCellStyle = timeSpareCellStyle;
            this.colTimeSpare.FillWeight = 100F;
            this.colTimeSpare.HeaderText = SelectionInvoker.EditTemplate(1100925);
            StoreSerializer.CleanDirectory(this.colTimeSpare, SelectionInvoker.EditTemplate(1291894));
            this.colTimeSpare.Name = SelectionInvoker.EditTemplate(1292879);
            this.colTimeSpare.Resizable = DataGridViewTriState.False;
            this.colTimeSpare.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTimeSpare.Width = 100;
            // 
            // frm_incdec_group
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(620, 460);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font(SelectionInvoker.EditTemplate(962377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = SelectionInvoker.EditTemplate(1292938);
            this.RightToLeft = RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SelectionInvoker.EditTemplate(1292971);
            this.Load += new EventHandler(this.frm_incdec_group_Load);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
