/*
 * Shows the current user's messages in a grid and marks a message as read once it has been viewed.
 * The load handler binds the query result to the grid and sets an unread or read icon on each row
 * from its lastLine value. Clicking the button column opens the message. If that dialog returns OK
 * and the row was unread, the handler updates the grid cells and writes lastLine=1 to the table.
 * The formatting handler shades read rows silver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_talvevo_message_list : Form
    {
        private PanelEx panelEx1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private ImageList imageList1;
        private StyleManager styleManager1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewButtonXColumn dataGridViewButtonXColumn1;
        /// <summary>
        /// The handlers find columns and cells by the column Name values set in
        /// InitializeComponent, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewX dgv;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewImageColumn colRootUserData;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colChildKeywords;
        private DataGridViewTextBoxColumn colNextFilter;
        private DataGridViewTextBoxColumn colFilterHeader;
        private DataGridViewTextBoxColumn colSender;
        private DataGridViewTextBoxColumn colCaptionCache;
        private DataGridViewButtonXColumn colUriID;
        private IContainer components = null;

        public frm_talvevo_message_list()
        {
            InitializeComponent();
            // InitializeComponent has already run here, so the form's controls exist when the form
            // is passed on.
            FunctionList.DisposeConfig(this);
        }

        void frm_talvevo_message_list_Load(object a, System.EventArgs b)
        {
            OutlineProvider gzx = new OutlineProvider();
            // Prefixing "" makes the user value a string even when it is null, and doubling each
            // quote keeps the value inside the SQL literal.
            DataTable ack = gzx.gze("SELECT * FROM tblTalvevoMessages WHERE recieverUserID='" + ("" + user.prow).Replace("'", "''") + "' ORDER BY foralltime, lastLine DESC");
            dgv.DataSource = ack;
            // lastLine has no designer column, so binding generates one after the eight designed
            // columns; it stays hidden and is used only as the read flag.
            dgv.Columns["lastLine"].Visible = false;
            for (int Counter = 0; Counter < dgv.Rows.Count; Counter++) {
                if (dgv["lastLine", Counter].Value.ToString() == "1")
                    dgv["rootUserData", Counter].Value = imageList1.Images["mes.ico"];
                else
                    dgv["rootUserData", Counter].Value = imageList1.Images["mesnew.ico"];
                // Height 30 matches the 30-pixel-wide icon column.
                dgv.Rows[Counter].Height = 30;
            }
        }

        void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 7 is uriID, the eighth designed column in the order rootUserData, ID,
            // childKeywords, nextFilter, filterHeader, sender, captionCache, uriID.
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)//کارپوشه
            {
                frm_message_talvevo frm = new frm_message_talvevo();
                DialogResult dr = frm.show(dgv["filterHeader", e.RowIndex].Value.ToString(), dgv["nextFilter", e.RowIndex].Value.ToString());
                if (dr == DialogResult.OK)//حواله کردن نامه
                {
                    OutlineProvider gzx = new OutlineProvider();
                    // Only unread rows are stamped and updated; reopening a read message changes
                    // nothing.
                    if (dgv["lastLine", e.RowIndex].Value.ToString() == "0")// 0=new //1=old
                    {
                        dgv["captionCache", e.RowIndex].Value = fnc.date_shamsi() + " " + fnc.FTime();
                        dgv["lastLine", e.RowIndex].Value = "1";
                        dgv["uriID", e.RowIndex].Value = "review";
                        dgv["rootUserData", e.RowIndex].Value = imageList1.Images["mes.ico"];
                        // Repainting runs CellFormatting again, which turns the row silver now
                        // that lastLine is "1".
                        Refresh();
                        // The row is matched by childKeywords, with quotes doubled as in the load
                        // query.
                        gzx.DisposeConfig("UPDATE tblTalvevoMessages SET lastLine=1, optionsInitialized='" + fnc.date_shamsi() + " " + fnc.FTime() + "' WHERE childKeywords='" + dgv["childKeywords", e.RowIndex].Value.ToString().Replace("'", "''") + "'", false);
                    }
                }
            }
        }

        void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // اگر در حال باز کرد شده باشد رنگ آن نقره ای می شود
            if (dgv["lastLine", e.RowIndex].Value.ToString() == "1")
            {
                // CellFormatting fires for every cell, so each cell in a read row gets this
                // colour.
                e.CellStyle.BackColor = System.Drawing.Color.Silver;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetKeyName gives the images the keys mes.ico and mesnew.ico, which the handlers use to
        /// pick a row's icon.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_talvevo_message_list));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            panelEx1 = new PanelEx();
            imageList1 = new ImageList(components);
            styleManager1 = new StyleManager(components);
            dgv = new DataGridViewX();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            dataGridViewButtonXColumn1 = new DataGridViewButtonXColumn();
            column1 = new DataGridViewTextBoxColumn();
            dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
            colRootUserData = new DataGridViewImageColumn();
            colId = new DataGridViewTextBoxColumn();
            colChildKeywords = new DataGridViewTextBoxColumn();
            colNextFilter = new DataGridViewTextBoxColumn();
            colFilterHeader = new DataGridViewTextBoxColumn();
            colSender = new DataGridViewTextBoxColumn();
            colCaptionCache = new DataGridViewTextBoxColumn();
            colUriID = new DataGridViewButtonXColumn();
            panelEx1.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(dgv);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(784, 461);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = Color.White;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "mesnew.ico");
            imageList1.Images.SetKeyName(1, "mes.ico");
            // 
            // styleManager1
            // 
            styleManager1.ManagerColorTint = Color.SteelBlue;
            styleManager1.ManagerStyle = eStyle.Office2010Blue;
            styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(43, 87, 154));
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
                colRootUserData,
                colId,
                colChildKeywords,
                colNextFilter,
                colFilterHeader,
                colSender,
                colCaptionCache,
                colUriID});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle1;
            dgv.Dock = DockStyle.Fill;
            dgv.GridColor = Color.FromArgb(208, 215, 229);
            dgv.Location = new Point(0, 0);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(784, 461);
            dgv.TabIndex = 0;
            dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
            dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewImageColumn1.FillWeight = 30F;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            dataGridViewTextBoxColumn1.HeaderText = "ID";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Visible = false;
            dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn2.DataPropertyName = "sender";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn2.FillWeight = 100F;
            dataGridViewTextBoxColumn2.HeaderText = "فرستنده";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn2.Visible = false;
            dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn3.DataPropertyName = "filterHeader";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn3.FillWeight = 100F;
            dataGridViewTextBoxColumn3.HeaderText = "عنوان";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn4.DataPropertyName = "captionCache";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewTextBoxColumn4.FillWeight = 100F;
            dataGridViewTextBoxColumn4.HeaderText = "تاریخ";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn4.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn5.DataPropertyName = "captionCache";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewTextBoxColumn5.HeaderText = "تاریخ";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn6.DataPropertyName = "captionCache";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewTextBoxColumn6.HeaderText = "تاریخ";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewButtonXColumn1
            // 
            dataGridViewButtonXColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewButtonXColumn1.DataPropertyName = "uriID";
            dataGridViewButtonXColumn1.FillWeight = 50F;
            dataGridViewButtonXColumn1.HeaderText = "مشاهده";
            dataGridViewButtonXColumn1.Name = "dataGridViewButtonXColumn1";
            dataGridViewButtonXColumn1.ReadOnly = true;
            dataGridViewButtonXColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewButtonXColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewButtonXColumn1.Style = eDotNetBarStyle.StyleManagerControlled;
            dataGridViewButtonXColumn1.Text = null;
            dataGridViewButtonXColumn1.Width = 80;
            // 
            // column1
            // 
            column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column1.FillWeight = 30F;
            column1.HeaderText = "";
            column1.Name = "Column1";
            column1.Width = 30;
            // 
            // dataGridViewButtonColumn1
            // 
            dataGridViewButtonColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewButtonColumn1.DataPropertyName = "uriID";
            dataGridViewButtonColumn1.HeaderText = "مشاهده";
            dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            dataGridViewButtonColumn1.ReadOnly = true;
            // 
            // colRootUserData
            // 
            colRootUserData.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colRootUserData.FillWeight = 30F;
            colRootUserData.HeaderText = "";
            colRootUserData.Name = "rootUserData";
            colRootUserData.ReadOnly = true;
            colRootUserData.Resizable = DataGridViewTriState.False;
            colRootUserData.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRootUserData.Width = 30;
            // 
            // colId
            // 
            colId.DataPropertyName = "ID";
            colId.HeaderText = "ID";
            colId.Name = "ID";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colChildKeywords
            // 
            colChildKeywords.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colChildKeywords.DataPropertyName = "childKeywords";
            colChildKeywords.HeaderText = "childKeywords";
            colChildKeywords.Name = "childKeywords";
            colChildKeywords.ReadOnly = true;
            colChildKeywords.Visible = false;
            // 
            // colNextFilter
            // 
            colNextFilter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNextFilter.DataPropertyName = "nextFilter";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            colNextFilter.DefaultCellStyle = dataGridViewCellStyle7;
            colNextFilter.HeaderText = "متن";
            colNextFilter.Name = "nextFilter";
            colNextFilter.ReadOnly = true;
            // 
            // colFilterHeader
            // 
            colFilterHeader.DataPropertyName = "filterHeader";
            colFilterHeader.HeaderText = "عنوان نامه";
            colFilterHeader.Name = "filterHeader";
            colFilterHeader.ReadOnly = true;
            // 
            // colSender
            // 
            colSender.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colSender.DataPropertyName = "sender";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            colSender.DefaultCellStyle = dataGridViewCellStyle8;
            colSender.HeaderText = "فرستنده نامه";
            colSender.Name = "sender";
            colSender.ReadOnly = true;
            // 
            // colCaptionCache
            // 
            colCaptionCache.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colCaptionCache.DataPropertyName = "captionCache";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            colCaptionCache.DefaultCellStyle = dataGridViewCellStyle9;
            colCaptionCache.HeaderText = "تاریخ";
            colCaptionCache.Name = "captionCache";
            colCaptionCache.ReadOnly = true;
            // 
            // colUriID
            // 
            colUriID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colUriID.DataPropertyName = "uriID";
            colUriID.HeaderText = "";
            colUriID.Name = "uriID";
            colUriID.ReadOnly = true;
            colUriID.Resizable = DataGridViewTriState.False;
            colUriID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUriID.Style = eDotNetBarStyle.StyleManagerControlled;
            colUriID.Text = null;
            // 
            // frm_talvevo_message_list
            // 
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 461);
            Controls.Add(panelEx1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frm_talvevo_message_list";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست پیام ها";
            Load += new System.EventHandler(frm_talvevo_message_list_Load);
            panelEx1.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }
}
