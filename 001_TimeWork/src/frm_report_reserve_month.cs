/*
 * A Windows Forms window that fetches a per-day report over a chosen date range and shows it in a
 * grid. Show reads the range from rang, may demand a person selection, then builds one request
 * string from a segment per day plus a range trailer and an optional filter, and passes it to
 * QueueAttribute.GetDataTable. The checked radio option decides which sub-queries go into that
 * request. Person selection sits in static members of frm_select_person, so it is shared with the
 * Persons button and outlives this form. Show also stores the session id and root node that the
 * Excel button later hands to Builder.ApplyNodeData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Linq;

namespace TimeWork
{
    public class frm_report_reserve_month : Form
    {
        /// <summary>
        /// Both are set only by Show, so an export before the first Show passes null for each, and
        /// later exports reuse the values from the last Show.
        /// </summary>
        private string sessionCollection;
        private string rootId;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_export;
        private DataGridView dgv_tbl;
        private GroupBox gb_loading;
        private LabelX lbl_type;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_browser;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdb_site;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_PrintConnfig;
        private ToolStripButton btn_ok;
        private PanelEx panelEx1;
        private uctr_report_range rang;
        private ToolStripButton btn_person_ravand;
        private CB cb_thead_type;

        public frm_report_reserve_month()
        {
            InitializeComponent();
            NotifyAttrs.notify_add(this);
            HelperController.SetDoubleBuffered(this, true);

        }
        private void frm_by_org_row_Load(object sender, EventArgs e)
        {
            cb_thead_type.setAttrs("اندازه زوس متن نمودار, اندازه فونت متن نمودار", null);
            // "-1" is the value Show treats as "no filter": org_filter then stays empty.
            cb_thead_type.setValues("-1");

        }
        private void btn_ok_Click(object sender, EventArgs e)
        {

            string start_ = "";
            string end_ = "";
            // Show stops here, with the grid unchanged, if the range control rejects its input or
            // returns an empty start.
            if (!rang.getTimeLimit(out start_, out end_)) return;
            if (start_ == "") return;
            // In this mode a person must be chosen; the selection dialog opens once, and if the
            // static selection is still empty afterwards Show returns before anything is queried.
            if (cb_PrintConnfig.Checked == true)
            {
                if (frm_select_person.row_list.Count == 0 || frm_select_person.selected_prow == null)
                {
                    btn_person_ravand_Click(null, null);
                }
                if (frm_select_person.row_list.Count == 0 || frm_select_person.selected_prow == null) return;
            }
            sessionCollection = NetworkSeting.getSessionid(this);
            rootId = rang.RootNode;
            gb_loading.Visible = true;

            string[] citabaris = { "start-123isatest456[;123isatest456][{", "<<<<start>>>>", "]:55}53394875", "isatest456-123end[;123isatest456][{", "<<<<end>>>>", "]:55}53394875", "isatest456-123", "[;123isatest456][{", "isatest456][{", "dtreeTable_country", "]:55}53394875stastest456-55{grfif-rtgu[}][123[}][456[}][789[}]:55{",
                "]:55}<<<<person_select_reportpage>>>>", "]:55{", "]:55}PartialRows_Count", "]:55}", "[;55:{" };

            string day = start_;
            string org_filter = "";
            // A real choice becomes citabaris[0] plus the value, and the same text is added to
            // every day segment and to the trailer.
            if (cb_thead_type.CBaseValue.ToString() != "-1")
            {
                org_filter = citabaris[0] + cb_thead_type.CBaseValue.ToString();
            }
            string data = "";
            // One eight-part segment is appended per step, holding the full day value and its
            // characters at index 8 and 9. For example, a day whose characters at 8 and 9 are "07"
            // adds a segment carrying "07". The loop runs while Exist.Check_DirectoryAddress(day,
            // end_) is true, and day is stepped by App.RemovelastPos.
            for (; Exist.Check_DirectoryAddress(day, end_); day = App.RemovelastPos(day))
            {
                string[] caeca = new string[8];
                caeca[0] = data;
                caeca[1] = citabaris[1];
                caeca[2] = day;
                caeca[3] = citabaris[2];
                caeca[4] = org_filter;
                caeca[5] = citabaris[3];
                caeca[6] = day.Substring(8, 2);
                caeca[7] = citabaris[4];

                data = String.Concat(caeca);
            }

            // The trailer carries the original start and end, not the last day reached by the
            // loop.
            string[] po = { data, citabaris[5], start_, citabaris[6], end_, citabaris[7], org_filter, citabaris[8] };
            data = String.Concat(po);
            QueueAttribute db = new QueueAttribute();
            // Only the person query embeds the static selected_prow_2. The other query wraps the
            // same data without it.
            string[] by_person = { citabaris[9], data, citabaris[10], frm_select_person.selected_prow_2, citabaris[11] };
            string person_query = String.Concat(by_person);
            string org_query = String.Concat(citabaris[12], data, citabaris[13]);

            // The first option joins both queries with citabaris[14]. The other two send one query
            // each. Every request ends with citabaris[15]. If no option is checked, the grid keeps
            // its old source.
            if (rdb_browser.Checked)
            {
                dgv_tbl.DataSource = db.GetDataTable(String.Concat(person_query, citabaris[14], org_query, citabaris[15]));
            }
            else if (rdb_site.Checked)
            {
                dgv_tbl.DataSource = db.GetDataTable(String.Concat(person_query, citabaris[15]));
            }
            else if (cb_PrintConnfig.Checked)
            {
                dgv_tbl.DataSource = db.GetDataTable(String.Concat(org_query, citabaris[15]));
            }

            // day is reset so this loop visits the same days as the query loop. Each day needs a
            // matching "dNN" column in the returned table, because Columns[name] gives null for an
            // unknown name and the next lines would then throw.
            day = start_;
            dgv_tbl.Columns["code"].HeaderText = "Code";
            dgv_tbl.Columns["name"].HeaderText = "Name";
            dgv_tbl.Columns["total"].HeaderText = "Total";
            dgv_tbl.Columns["code"].Width = 80;
            dgv_tbl.Columns["name"].Width = 200;
            for (; Exist.Check_DirectoryAddress(day, end_); day = App.RemovelastPos(day))
            {
                DataGridViewColumn day_column = dgv_tbl.Columns["d" + day.Substring(8, 2)];
                // Parsing drops the leading zero, so column "d07" gets the header "7".
                int day_no = int.Parse(day.Substring(8, 2));
                day_column.HeaderText = day_no.ToString();
                dgv_tbl.Columns["d" + day.Substring(8, 2)].Width = 40;
                dgv_tbl.Columns["d" + day.Substring(8, 2)].DefaultCellStyle.Format = "N0";
            }
            dgv_tbl.Columns["total"].DefaultCellStyle.Format = "N0";
            dgv_tbl.Columns["total"].Width = 80;
            this.Cursor = Cursors.Default;

        }

        private void تنظیمات_جدولToolStripButton_Click(object sender, EventArgs e)
        {
            if (dgv_tbl.Columns.Count == 0)
            {
                return;
            }
            if (MemoryQueue.isOk(""))
            {
                QueueAttribute rowsFromCheckedItems = new QueueAttribute();
                List<string> headers = new List<string>();

                for (int i = 0; i < dgv_tbl.Columns.Count; i++)
                {
                    headers.Add(dgv_tbl.Columns[i].HeaderText);
                    int item_b = rowsFromCheckedItems.addMenu_checkBox("   →   " + dgv_tbl.Columns[i].HeaderText, true);
                }
                MessageBox.Show("Done.");
            }
        }

        private void BuildTreeNode_Click(object sender, EventArgs e)
        {
            // The Excel button runs this, passing the grid and the session id and root node saved
            // by the last Show.
            Builder.ApplyNodeData(Util.getData(), dgv_tbl, "", "", "", sessionCollection, rootId, "", false);
        }



        /// <summary>
        /// The dialog result is ignored. The button text shows the static selection count, so three
        /// chosen persons give "Persons (3)".
        /// </summary>
        private void btn_person_ravand_Click(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            var dr = frm.ShowDialog();
            ToolStripButton button = btn_person_ravand;
            string caption = "Persons (";
            int count = frm_select_person.row_list.Count;
            button.Text = caption + count.ToString() + ")";
        }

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
            this.toolStrip1 = new ToolStrip();
            this.btn_person_ravand = new ToolStripButton();
            this.btn_ok = new ToolStripButton();
            this.btn_export = new ToolStripButton();
            this.dgv_tbl = new DataGridView();
            this.gb_loading = new GroupBox();
            this.cb_PrintConnfig = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdb_site = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbl_type = new LabelX();
            this.rdb_browser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1 = new PanelEx();
            this.cb_thead_type = new CB();
            this.rang = new uctr_report_range();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_tbl)).BeginInit();
            this.gb_loading.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_person_ravand,
            this.btn_ok,
            this.btn_export});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(984, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_person_ravand
            // 
            this.btn_person_ravand.Image = global::TimeWork.Properties.Resources.select_person;
            this.btn_person_ravand.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_person_ravand.ImageTransparentColor = Color.Magenta;
            this.btn_person_ravand.Name = "btn_person_ravand";
            this.btn_person_ravand.Size = new Size(110, 22);
            this.btn_person_ravand.Text = "Persons";
            this.btn_person_ravand.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_person_ravand.ToolTipText = "Persons";
            this.btn_person_ravand.Click += new EventHandler(this.btn_person_ravand_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::TimeWork.Properties.Resources.ok;
            this.btn_ok.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_ok.ImageTransparentColor = Color.Magenta;
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(60, 22);
            this.btn_ok.Text = "Show";
            this.btn_ok.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_export
            // 
            this.btn_export.Image = global::TimeWork.Properties.Resources.excel;
            this.btn_export.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_export.ImageTransparentColor = Color.Magenta;
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new Size(60, 22);
            this.btn_export.Text = "Excel";
            this.btn_export.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_export.Click += new EventHandler(this.BuildTreeNode_Click);
            // 
            // dgv_tbl
            // 
            this.dgv_tbl.AllowUserToAddRows = false;
            this.dgv_tbl.AllowUserToDeleteRows = false;
            this.dgv_tbl.AllowUserToResizeRows = false;
            this.dgv_tbl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgv_tbl.BackgroundColor = Color.White;
            this.dgv_tbl.BorderStyle = BorderStyle.None;
            this.dgv_tbl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_tbl.Location = new Point(6, 50);
            this.dgv_tbl.Name = "dgv_tbl";
            this.dgv_tbl.ReadOnly = true;
            this.dgv_tbl.RowHeadersWidth = 30;
            this.dgv_tbl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_tbl.Size = new Size(948, 364);
            this.dgv_tbl.TabIndex = 4;
            // 
            // gb_loading
            // 
            this.gb_loading.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gb_loading.BackColor = Color.Transparent;
            this.gb_loading.Controls.Add(this.cb_PrintConnfig);
            this.gb_loading.Controls.Add(this.dgv_tbl);
            this.gb_loading.Controls.Add(this.rdb_site);
            this.gb_loading.Controls.Add(this.lbl_type);
            this.gb_loading.Controls.Add(this.rdb_browser);
            this.gb_loading.Location = new Point(12, 105);
            this.gb_loading.Name = "gb_loading";
            this.gb_loading.Size = new Size(960, 420);
            this.gb_loading.TabIndex = 2;
            this.gb_loading.TabStop = false;
            this.gb_loading.Text = "";
            // 
            // cb_PrintConnfig
            // 
            this.cb_PrintConnfig.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_PrintConnfig.BackColor = Color.Transparent;
            this.cb_PrintConnfig.BackgroundStyle.Class = "";
            this.cb_PrintConnfig.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_PrintConnfig.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.cb_PrintConnfig.Location = new Point(420, 20);
            this.cb_PrintConnfig.Name = "cb_PrintConnfig";
            this.cb_PrintConnfig.Size = new Size(120, 23);
            this.cb_PrintConnfig.TabIndex = 3;
            this.cb_PrintConnfig.Text = "By person";
            // 
            // rdb_site
            // 
            this.rdb_site.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rdb_site.BackColor = Color.Transparent;
            this.rdb_site.BackgroundStyle.Class = "";
            this.rdb_site.BackgroundStyle.CornerType = eCornerType.Square;
            this.rdb_site.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.rdb_site.Location = new Point(550, 20);
            this.rdb_site.Name = "rdb_site";
            this.rdb_site.Size = new Size(120, 23);
            this.rdb_site.TabIndex = 2;
            this.rdb_site.Text = "By unit";
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_type.BackColor = Color.Transparent;
            this.lbl_type.BackgroundStyle.Class = "";
            this.lbl_type.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_type.Location = new Point(810, 20);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new Size(130, 23);
            this.lbl_type.TabIndex = 0;
            this.lbl_type.Text = "Report type:";
            this.lbl_type.TextAlignment = StringAlignment.Far;
            this.lbl_type.TextLineAlignment = StringAlignment.Center;
            // 
            // rdb_browser
            // 
            this.rdb_browser.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rdb_browser.BackColor = Color.Transparent;
            this.rdb_browser.BackgroundStyle.Class = "";
            this.rdb_browser.BackgroundStyle.CornerType = eCornerType.Square;
            this.rdb_browser.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.rdb_browser.Checked = true;
            this.rdb_browser.CheckState = CheckState.Checked;
            this.rdb_browser.CheckValue = "Y";
            this.rdb_browser.Location = new Point(680, 20);
            this.rdb_browser.Name = "rdb_browser";
            this.rdb_browser.Size = new Size(120, 23);
            this.rdb_browser.TabIndex = 1;
            this.rdb_browser.Text = "All";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.cb_thead_type);
            this.panelEx1.Controls.Add(this.gb_loading);
            this.panelEx1.Controls.Add(this.rang);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(984, 536);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "";
            // 
            // cb_thead_type
            // 
            this._add_all_item(true);
            this.cb_thead_type.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_thead_type.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cb_thead_type.Location = new Point(600, 12);
            this.cb_thead_type.Name = "cb_thead_type";
            this.cb_thead_type.RightToLeft = RightToLeft.Yes;
            this.cb_thead_type.Size = new Size(250, 22);
            this.cb_thead_type.TabIndex = 0;
            this.cb_thead_type.Text = "";
            // 
            // rang
            // 
            this.rang.AllowDay = true;
            this.rang.AllowTime = false;
            this.rang.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.rang.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.rang.Location = new Point(12, 40);
            this.rang.Margin = new Padding(4);
            this.rang.Name = "rang";
            this.rang.RightToLeft = RightToLeft.Yes;
            this.rang.Size = new Size(960, 60);
            this.rang.TabIndex = 1;
            // 
            // frm_report_reserve_month
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_report_reserve_month";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Monthly report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_by_org_row_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgv_tbl)).EndInit();
            this.gb_loading.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The value argument sets only _add_all, _auto_load and _fill_on_load. Editing and
        /// cascading stay off and the default index is 0 in every case.
        /// </summary>
        private void _add_all_item(bool value)
        {
            this.cb_thead_type._add_all = value;
            this.cb_thead_type._auto_load = value;
            this.cb_thead_type._can_edit = false;
            this.cb_thead_type._cascade = false;
            this.cb_thead_type._def_index = 0;
            this.cb_thead_type._fill_on_load = value;
            this.cb_thead_type._type = CB._type.simple;
            this.cb_thead_type._source = null;
        }
    }
}
