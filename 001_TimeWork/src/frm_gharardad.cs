/*
 * A Windows Forms dialog that creates, edits or extends one record tied to prow, together with a
 * variable set of numeric item amounts, and can print it or open a report for it. Load fills the
 * lookup boxes and, when edit_code is set, reads the stored record and its item rows. If tamdid is
 * also set, the loaded record becomes the starting point of a new one. Choosing a template
 * rebuilds flow_items with one numeric box per bracketed code found in the template's formulas.
 * Save validates the fields, checks for overlapping periods, inserts a header row when needed and
 * then rewrites every item row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public class frm_gharardad : Form
    {
        /// <summary>
        /// ok is set true only at the end of a successful save. tamdid turns a loaded record into a
        /// new one during Load. loading makes cb_template_SelectedValueChanged ignore events while
        /// the combo boxes are being filled.
        /// </summary>
        public bool ok = false, tamdid = false, loading = false;
        /// <summary>
        /// prow is concatenated into both the overlap query and the insert statement. edit_code is
        /// the key of the record being edited, and empty means a new record. Save assigns edit_code
        /// after inserting, and the print and report buttons refuse to run while it is empty.
        /// </summary>
        public string prow = "", edit_code = "";

        private const string FontName = "";
        private const string SqlTemplates = "";
        private const string SqlContract = "";
        private const string SqlContractItems = "";
        private const string ItemFilter = "";
        private const string ColValue = "";
        private const string SqlTemplateItems = "";
        private const string ColFormula = "";
        private const string SqlItemByCode = "";
        private const string ItemKeyPrefix = "";
        private const string ColCode = "";
        private const string ColTitle = "";
        private const string TitleSuffix = "";
        private const string MsgDateOrder = "";
        private const string SqlExcludeStart = "";
        private const string SqlExcludeEnd = "";
        private const string SqlOverlapStart = "";
        private const string SqlOverlapExclude = "";
        private const string SqlOverlapTo = "";
        private const string SqlOverlapFrom = "";
        private const string SqlOverlapEnd = "";
        private const string MsgOverlap = "";
        private const string SqlInsertContract = "";
        private const string SqlClose = "";
        private const string SqlLastCode = "";
        private const string TableName = "";
        private const string SqlDeleteItems = "";
        private const string SqlInsertItem = "";
        private const string ValueSeparator = "";
        private const string DefaultValue = "";
        private const string MaxRateText = "";
        private const string MsgSaved = "";
        private const string MsgNotSaved = "";
        private const string SqlPrintName = "";
        private const string SqlPrintAddress = "";
        private const string SqlPrintPostCode = "";
        private const string SqlPrintCode = "";
        private const string SqlPrintItemsStart = "";
        private const string SqlPrintItemsEnd = "";
        private const string PrintFirstSeparator = "";
        private const string PrintSeparator = "";
        private const string PrintValueSeparator = "";
        private const string PrintItemEnd = "";
        private const string NumberFormat = "";
        private const string ColItems = "";

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_close;
        private ToolStripButton btn_save;
        private ToolStripButton btn_print;
        private ToolStripButton btn_report;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private TB txt_info10;
        private CAL cal_from;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private CB cb_template;
        private FlowLayoutPanel flow_items;
        private CAL cal_to;
        private CAL cal_date;
        private CB cb_info2;
        private CB cb_info3;
        private CB cb_info4;
        private CB cb_info5;
        private TB txt_info4;
        private TB txt_info6;
        private TB txt_info7;
        private TB txt_info8;
        private TB txt_info9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TB txt_info1;
        private CB cb_info1;
        private TB txt_info2;
        private TB txt_info3;
        private TB txt_info5;
        private CHB chb_option2;
        private CHB chb_option1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private TB txt_rate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private GroupBox grp_salary;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TB txt_extra1;
        private TB txt_extra2;
        private TB txt_extra3;
        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// Cl1.Class_lang.RunControlLang runs after InitializeComponent, by which point all of the
        /// form's controls exist.
        /// </summary>
        public frm_gharardad()
        {
            InitializeComponent();
            Cl1.Class_lang.RunControlLang(this);
        }

        private void frm_gharardad_Load(object sender, EventArgs e)
        {
            // Every combo box is filled while loading is true, so any SelectedValueChanged raised
            // during filling returns early instead of rebuilding flow_items.
            loading = true;
            cal_date.Value = main.FDate;
            cb_template.Fill(SqlTemplates, null);
            cb_info5.Fill("", null);
            cb_info4.Fill("", null);
            cb_info2.Fill("", null);
            cb_info3.Fill("", null);
            cb_info1.Fill("", null);
            cb_info4.ShowNull = true;
            cb_info2.ShowNull = true;
            cb_info3.ShowNull = true;
            cb_info1.ShowNull = true;
            cb_info5.ShowNull = true;
            loading = false;
            // The group holding txt_rate, the extra fields and both checkboxes is shown only when
            // system.option.hoghogh is true.
            grp_salary.Visible = system.option.hoghogh;
            // Edit path: each field's LoadValue receives the same one-record table. A new record
            // instead builds the item boxes for the current template through the else branch.
            if (edit_code != "")
            {
                Class_sql db = new Class_sql();
                DataTable dt = db.select(SqlContract + edit_code);
                cal_from.LoadValue(dt);
                cal_to.LoadValue(dt);
                cal_date.LoadValue(dt);
                txt_info1.LoadValue(dt);
                txt_info4.LoadValue(dt);
                txt_info7.LoadValue(dt);
                txt_info9.LoadValue(dt);
                txt_info6.LoadValue(dt);
                txt_info8.LoadValue(dt);
                txt_info10.LoadValue(dt);
                txt_info5.LoadValue(dt);
                txt_info2.LoadValue(dt);
                txt_info3.LoadValue(dt);
                txt_rate.LoadValue(dt);
                cb_info5.LoadValue(dt);
                cb_info4.LoadValue(dt);
                cb_info2.LoadValue(dt);
                cb_info3.LoadValue(dt);
                cb_info1.LoadValue(dt);
                cb_template.LoadValue(dt);
                chb_option2.LoadValue(dt);
                chb_option1.LoadValue(dt);
                txt_extra2.LoadValue(dt);
                txt_extra3.LoadValue(dt);
                txt_extra1.LoadValue(dt);
                // Every child of flow_items is cast to TB and matched by its Tag, which holds the
                // raw item code. Only the first matching row's value is used, and a box with no
                // matching row keeps its current text.
                dt = db.select(SqlContractItems + edit_code);
                for (int i = 0; i < flow_items.Controls.Count; i++)
                {
                    TB tb = (TB)flow_items.Controls[i];
                    DataRow[] rows = dt.Select(ItemFilter + tb.Tag.ToString());
                    if (rows.Length > 0) tb.Value = rows[0][ColValue].ToString();
                }
                // Clearing edit_code makes the next save insert a new record rather than update
                // the loaded one. The new period begins at Class_date.next_day of the old end
                // date. The end date, txt_info9 and txt_info8 are emptied, and the date resets to
                // main.FDate.
                if (tamdid)
                {
                    cb_template.Editable = false;
                    edit_code = "";
                    cal_from.Value = Class_date.next_day(cal_to.Value);
                    cal_to.Value = "";
                    txt_info9.Value = "";
                    txt_info8.Value = "";
                    cal_date.Value = main.FDate;
                }
            }
            else cb_template_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Rebuilds flow_items from the formulas of the selected template. One box is added for
        /// each distinct item code written in brackets, and the keys list stops a code used in
        /// several formulas from producing a second box.
        /// </summary>
        private void cb_template_SelectedValueChanged(object sender, CB._EventArgs e)
        {
            // This also covers the direct call from Load with null arguments. That call does
            // nothing if no template is selected.
            if (loading || cb_template.SelectedValue == null) return;

            Class_sql db = new Class_sql();
            DataTable dt = db.select(SqlTemplateItems + cb_template.SelectedValue.ToString());
            // Clearing discards any amounts typed into the boxes of the previously selected
            // template.
            flow_items.Controls.Clear();
            List<string> keys = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string formula = dt.Rows[i][ColFormula].ToString();
                int start = 0;
                int end = -1;
                if (formula == "") continue;
                while (true)
                {
                    // Each search begins after the previous ']'. For "[A]+[B]": start=0, end=2
                    // gives "A"; the next search from 3 finds '[' at 4 and ']' at 6, giving "B";
                    // the third search returns -1 and the loop ends. An unmatched '[' also ends
                    // the scan.
                    start = formula.IndexOf('[', end + 1);
                    if (start == -1) break;
                    end = formula.IndexOf(']', start + 1);
                    if (end == -1) break;
                    // Each bracketed segment must name an existing item, because the first row of
                    // the result is read without a row check.
                    DataTable item = db.select(SqlItemByCode + formula.Substring(start + 1, end - start - 1));
                    // The key is stored in the box's Name, and save strips ItemKeyPrefix from it
                    // to recover the code. Tag keeps the bare code so that Load can match item
                    // rows.
                    string key = ItemKeyPrefix + item.Rows[0][ColCode].ToString();
                    if (!keys.Contains(key))
                    {
                        keys.Add(key);
                        TB tb = new TB();
                        tb.Tag = item.Rows[0][ColCode].ToString();
                        tb.Name = key;
                        tb.Text = item.Rows[0][ColTitle].ToString() + TitleSuffix;
                        // The boxes accept numbers only and are optional, so an empty box is saved
                        // as DefaultValue.
                        tb.OnlyNumber = true;
                        tb.ThousandSeparator = true;
                        tb.Mandatory = false;
                        tb.LabelWidth = 100;
                        tb.TextAlign = HorizontalAlignment.Left;
                        tb.Size = new Size(220, 28);
                        flow_items.Controls.Add(tb);
                    }
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // A true result from CheckEmpty on either date or on the template stops the save
            // before anything is written.
            if (cal_from.CheckEmpty(true)) return;
            if (cal_to.CheckEmpty(true)) return;
            if (cb_template.CheckEmpty(true)) return;
            // The rate is normalised before saving. Empty or unparsable text and negative numbers
            // become DefaultValue, and values above 100 become MaxRateText. For example, 150 is
            // replaced while 42.5 is kept exactly as typed.
            if (txt_rate.CheckEmpty(false)) txt_rate.Value = DefaultValue;
            else
            {
                double rate;
                if (!double.TryParse(txt_rate.Value, out rate)) txt_rate.Value = DefaultValue;
                else if (rate > 100) txt_rate.Value = MaxRateText;
                else if (rate < 0) txt_rate.Value = DefaultValue;
            }
            // The dates are compared as text, so their order holds only while both values share
            // one fixed-width, year-first layout.
            if (string.Compare(cal_from.Value, cal_to.Value) > 0)
            {
                MessageBox.Show(MsgDateOrder);
                return;
            }

            Class_sql db = new Class_sql();
            string exclude = "";
            // When editing, exclude keeps the current record from matching itself in the overlap
            // query.
            if (edit_code != "") exclude = SqlExcludeStart + edit_code + SqlExcludeEnd;
            // The overlap check is skipped entirely when options.salary_duplicate is true. Single
            // quotes in the dates are doubled before they are embedded in the query.
            if (!options.salary_duplicate)
            {
                DataTable dt = db.select(string.Concat(new string[] { SqlOverlapStart, prow, SqlOverlapExclude, exclude, SqlOverlapTo, cal_to.Value.Replace("'", "''"), SqlOverlapFrom, cal_from.Value.Replace("'", "''"), SqlOverlapEnd }));
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show(MsgOverlap);
                    return;
                }
            }
            if (edit_code == "")
            {
                // The new key is read back by a separate query straight after the insert, taking
                // the first cell of the first row. Every SaveValue call below depends on it.
                db.execute(SqlInsertContract + prow + SqlClose, false);
                edit_code = db.select(SqlLastCode).Rows[0][0].ToString();
            }
            cb_template.SaveValue(TableName, edit_code);
            cal_date.SaveValue(TableName, edit_code);
            txt_info1.SaveValue(TableName, edit_code);
            cal_from.SaveValue(TableName, edit_code);
            cal_to.SaveValue(TableName, edit_code);
            txt_info10.SaveValue(TableName, edit_code);
            txt_info5.SaveValue(TableName, edit_code);
            txt_info4.SaveValue(TableName, edit_code);
            txt_info7.SaveValue(TableName, edit_code);
            txt_info9.SaveValue(TableName, edit_code);
            txt_info6.SaveValue(TableName, edit_code);
            txt_info3.SaveValue(TableName, edit_code);
            txt_rate.SaveValue(TableName, edit_code);
            txt_info2.SaveValue(TableName, edit_code);
            txt_info8.SaveValue(TableName, edit_code);
            cb_info5.SaveValue(TableName, edit_code);
            cb_info4.SaveValue(TableName, edit_code);
            cb_info2.SaveValue(TableName, edit_code);
            cb_info3.SaveValue(TableName, edit_code);
            cb_info1.SaveValue(TableName, edit_code);
            chb_option2.SaveValue(TableName, edit_code);
            chb_option1.SaveValue(TableName, edit_code);
            txt_extra2.SaveValue(TableName, edit_code);
            txt_extra3.SaveValue(TableName, edit_code);
            txt_extra1.SaveValue(TableName, edit_code);
            // Item rows are deleted and then re-inserted, so the stored set matches exactly the
            // boxes currently in flow_items. An item whose box is no longer present loses its row.
            db.execute(SqlDeleteItems + edit_code, false);
            for (int i = 0; i < flow_items.Controls.Count; i++)
            {
                TB tb = (TB)flow_items.Controls[i];
                if (tb.Value == "") tb.Value = DefaultValue;
                // The options.kama text is stripped from each amount. If kama is a comma,
                // "1,250,000" is stored as 1250000.
                string amount = tb.Value.Replace(options.kama, "").Replace("'", "''");
                db.execute(string.Concat(new string[] { SqlInsertItem, edit_code, ValueSeparator, tb.Name.Remove(0, ItemKeyPrefix.Length), ValueSeparator, amount, SqlClose }), false);
            }
            MessageBox.Show(MsgSaved);
            // ok is set only on this path; every earlier return leaves it false.
            ok = true;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds one text from all item rows and writes it into the first row of the print query
        /// result, which must contain at least one row.
        /// </summary>
        public void btn_print_Click(object sender, System.EventArgs e)
        {
            if (edit_code == "")
            {
                MessageBox.Show(MsgNotSaved);
                return;
            }

            Class_sql db = new Class_sql();
            // Organisation name, address and post code come from options. A null value is treated
            // as empty, and single quotes are doubled.
            DataTable contract = db.select(string.Concat(new string[] { SqlPrintName, (options.name_org ?? "").Replace("'", "''"), SqlPrintAddress, (options.address_org ?? "").Replace("'", "''"), SqlPrintPostCode, (options.codeposti_org ?? "").Replace("'", "''"), SqlPrintCode, edit_code, SqlClose }));
            DataTable items = db.select(SqlPrintItemsStart + edit_code + SqlPrintItemsEnd);
            string text = "";
            for (int i = 0; i < items.Rows.Count; i++)
            {
                long amount = 0;
                // A value that is not a whole number, such as "12.5", fails long.TryParse and
                // prints as 0.
                long.TryParse(items.Rows[i][ColValue].ToString(), out amount);
                // Even indices use PrintFirstSeparator and odd ones use PrintSeparator. Item 0
                // therefore always starts with PrintFirstSeparator, which is why removing that
                // many characters afterwards trims exactly the leading separator.
                string separator = i % 2 == 0 ? PrintFirstSeparator : PrintSeparator;
                text = string.Concat(new string[] { text, separator, items.Rows[i][ColTitle].ToString(), PrintValueSeparator, amount.ToString(NumberFormat), PrintItemEnd });
            }
            if (text != "") text = text.Remove(0, PrintFirstSeparator.Length);
            contract.Rows[0][ColItems] = text;
            new Class_print().Print(contract);
        }

        /// <summary>
        /// Opens the parameter dialog modally for the saved record, so an unsaved record is
        /// rejected first.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            if (edit_code == "")
            {
                MessageBox.Show(MsgNotSaved);
                return;
            }

            frm_report_gharardad_parameter frm = new frm_report_gharardad_parameter();
            frm.edit_code = edit_code;
            frm.ShowDialog();
        }

        /// <summary>
        /// Print and report are shown only while tab index 0 is selected. Tab index 0 is tabItem1,
        /// the tab holding panelEx1 with the date and info fields.
        /// </summary>
        private void tabControl1_Click(object sender, EventArgs e)
        {
            btn_print.Visible = tabControl1.SelectedTabIndex == 0;
            btn_report.Visible = tabControl1.SelectedTabIndex == 0;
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
        /// Tab index 0 holds panelEx1 with the dates and info fields. Tab index 1 holds grp_salary,
        /// cb_template and flow_items. The button, tab-click, template-change and Load handlers are
        /// all attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_gharardad));
            toolStrip1 = new ToolStrip();
            btn_close = new ToolStripButton();
            btn_save = new ToolStripButton();
            btn_print = new ToolStripButton();
            btn_report = new ToolStripButton();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            cal_date = new CAL();
            cb_info1 = new CB();
            cb_info2 = new CB();
            cb_info3 = new CB();
            cb_info4 = new CB();
            cb_info5 = new CB();
            cal_to = new CAL();
            cal_from = new CAL();
            txt_info1 = new TB();
            txt_info2 = new TB();
            txt_info3 = new TB();
            txt_info4 = new TB();
            txt_info5 = new TB();
            txt_info6 = new TB();
            txt_info7 = new TB();
            txt_info8 = new TB();
            txt_info9 = new TB();
            txt_info10 = new TB();
            flow_items = new FlowLayoutPanel();
            tabControl1 = new DevComponents.DotNetBar.TabControl();
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            tabItem1 = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            grp_salary = new GroupBox();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            chb_option1 = new CHB();
            txt_rate = new TB();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            txt_extra1 = new TB();
            txt_extra2 = new TB();
            chb_option2 = new CHB();
            txt_extra3 = new TB();
            cb_template = new CB();
            tabItem2 = new DevComponents.DotNetBar.TabItem(components);
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            panelEx1.SuspendLayout();
            ((ISupportInitialize)tabControl1).BeginInit();
            tabControl1.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            grp_salary.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_close, btn_save, btn_print, btn_report });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(720, 39);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // btn_close
            // 
            btn_close.Image = Properties.Resources.exit;
            btn_close.ImageScaling = ToolStripItemImageScaling.None;
            btn_close.ImageTransparentColor = Color.Magenta;
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(60, 36);
            btn_close.Text = "";
            btn_close.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_close.Click += new EventHandler(btn_close_Click);
            // 
            // btn_save
            // 
            btn_save.Image = Properties.Resources.save;
            btn_save.ImageScaling = ToolStripItemImageScaling.None;
            btn_save.ImageTransparentColor = Color.Magenta;
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(60, 36);
            btn_save.Text = "";
            btn_save.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_save.Click += new EventHandler(btn_save_Click);
            // 
            // btn_print
            // 
            btn_print.Image = Properties.Resources.print;
            btn_print.ImageScaling = ToolStripItemImageScaling.None;
            btn_print.ImageTransparentColor = Color.Magenta;
            btn_print.Name = "btn_print";
            btn_print.Size = new Size(60, 36);
            btn_print.Text = "";
            btn_print.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_print.Click += new EventHandler(btn_print_Click);
            // 
            // btn_report
            // 
            btn_report.Image = Properties.Resources.report;
            btn_report.ImageScaling = ToolStripItemImageScaling.None;
            btn_report.ImageTransparentColor = Color.Magenta;
            btn_report.Name = "btn_report";
            btn_report.Size = new Size(60, 36);
            btn_report.Text = "";
            btn_report.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_report.ToolTipText = "";
            btn_report.Click += new EventHandler(btn_report_Click);
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(labelX1);
            panelEx1.Controls.Add(labelX2);
            panelEx1.Controls.Add(labelX3);
            panelEx1.Controls.Add(labelX4);
            panelEx1.Controls.Add(cal_date);
            panelEx1.Controls.Add(cb_info1);
            panelEx1.Controls.Add(cb_info2);
            panelEx1.Controls.Add(cb_info3);
            panelEx1.Controls.Add(cb_info4);
            panelEx1.Controls.Add(cb_info5);
            panelEx1.Controls.Add(cal_to);
            panelEx1.Controls.Add(cal_from);
            panelEx1.Controls.Add(txt_info1);
            panelEx1.Controls.Add(txt_info2);
            panelEx1.Controls.Add(txt_info3);
            panelEx1.Controls.Add(txt_info4);
            panelEx1.Controls.Add(txt_info5);
            panelEx1.Controls.Add(txt_info6);
            panelEx1.Controls.Add(txt_info7);
            panelEx1.Controls.Add(txt_info8);
            panelEx1.Controls.Add(txt_info9);
            panelEx1.Controls.Add(txt_info10);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(1, 1);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(718, 403);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = Color.White;
            panelEx1.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            // 
            // labelX1
            // 
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.ForeColor = Color.Black;
            labelX1.Location = new Point(600, 15);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(100, 28);
            labelX1.TabIndex = 0;
            labelX1.Text = "";
            // 
            // labelX2
            // 
            labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.ForeColor = Color.Black;
            labelX2.Location = new Point(600, 50);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(100, 28);
            labelX2.TabIndex = 1;
            labelX2.Text = "";
            // 
            // labelX3
            // 
            labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.ForeColor = Color.Black;
            labelX3.Location = new Point(600, 85);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(100, 28);
            labelX3.TabIndex = 2;
            labelX3.Text = "";
            // 
            // labelX4
            // 
            labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX4.BackgroundStyle.Class = "";
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.ForeColor = Color.Black;
            labelX4.Location = new Point(250, 15);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(100, 28);
            labelX4.TabIndex = 3;
            labelX4.Text = "";
            // 
            // cal_date
            // 
            cal_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cal_date.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cal_date.Location = new Point(370, 15);
            cal_date.Name = "cal_date";
            cal_date.RightToLeft = RightToLeft.Yes;
            cal_date.Size = new Size(220, 28);
            cal_date.TabIndex = 4;
            cal_date.Text = "";
            // 
            // cb_info1
            // 
            cb_info1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_info1.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_info1.Location = new Point(370, 225);
            cb_info1.Name = "cb_info1";
            cb_info1.RightToLeft = RightToLeft.Yes;
            cb_info1.Size = new Size(330, 28);
            cb_info1.TabIndex = 10;
            cb_info1.Text = "";
            // 
            // cb_info2
            // 
            cb_info2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_info2.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_info2.Location = new Point(370, 260);
            cb_info2.Name = "cb_info2";
            cb_info2.RightToLeft = RightToLeft.Yes;
            cb_info2.Size = new Size(330, 28);
            cb_info2.TabIndex = 11;
            cb_info2.Text = "";
            // 
            // cb_info3
            // 
            cb_info3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_info3.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_info3.Location = new Point(370, 295);
            cb_info3.Name = "cb_info3";
            cb_info3.RightToLeft = RightToLeft.Yes;
            cb_info3.Size = new Size(330, 28);
            cb_info3.TabIndex = 12;
            cb_info3.Text = "";
            // 
            // cb_info4
            // 
            cb_info4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_info4.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_info4.Location = new Point(370, 330);
            cb_info4.Name = "cb_info4";
            cb_info4.RightToLeft = RightToLeft.Yes;
            cb_info4.Size = new Size(330, 28);
            cb_info4.TabIndex = 13;
            cb_info4.Text = "";
            // 
            // cb_info5
            // 
            cb_info5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_info5.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_info5.Location = new Point(370, 365);
            cb_info5.Name = "cb_info5";
            cb_info5.RightToLeft = RightToLeft.Yes;
            cb_info5.Size = new Size(330, 28);
            cb_info5.TabIndex = 14;
            cb_info5.Text = "";
            // 
            // cal_to
            // 
            cal_to.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cal_to.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cal_to.Location = new Point(370, 85);
            cal_to.Name = "cal_to";
            cal_to.RightToLeft = RightToLeft.Yes;
            cal_to.Size = new Size(220, 28);
            cal_to.TabIndex = 6;
            cal_to.Text = "";
            // 
            // cal_from
            // 
            cal_from.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cal_from.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cal_from.Location = new Point(370, 50);
            cal_from.Name = "cal_from";
            cal_from.RightToLeft = RightToLeft.Yes;
            cal_from.Size = new Size(220, 28);
            cal_from.TabIndex = 5;
            cal_from.Text = "";
            // 
            // txt_info1
            // 
            txt_info1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info1.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info1.Location = new Point(370, 120);
            txt_info1.Name = "txt_info1";
            txt_info1.RightToLeft = RightToLeft.Yes;
            txt_info1.Size = new Size(330, 28);
            txt_info1.TabIndex = 7;
            txt_info1.Text = "";
            // 
            // txt_info2
            // 
            txt_info2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info2.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info2.Location = new Point(370, 155);
            txt_info2.Name = "txt_info2";
            txt_info2.RightToLeft = RightToLeft.Yes;
            txt_info2.Size = new Size(330, 28);
            txt_info2.TabIndex = 8;
            txt_info2.Text = "";
            // 
            // txt_info3
            // 
            txt_info3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info3.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info3.Location = new Point(370, 190);
            txt_info3.Name = "txt_info3";
            txt_info3.RightToLeft = RightToLeft.Yes;
            txt_info3.Size = new Size(330, 28);
            txt_info3.TabIndex = 9;
            txt_info3.Text = "";
            // 
            // txt_info4
            // 
            txt_info4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info4.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info4.Location = new Point(20, 50);
            txt_info4.Name = "txt_info4";
            txt_info4.RightToLeft = RightToLeft.Yes;
            txt_info4.Size = new Size(330, 28);
            txt_info4.TabIndex = 15;
            txt_info4.Text = "";
            // 
            // txt_info5
            // 
            txt_info5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info5.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info5.Location = new Point(20, 85);
            txt_info5.Name = "txt_info5";
            txt_info5.RightToLeft = RightToLeft.Yes;
            txt_info5.Size = new Size(330, 28);
            txt_info5.TabIndex = 16;
            txt_info5.Text = "";
            // 
            // txt_info6
            // 
            txt_info6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info6.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info6.Location = new Point(20, 120);
            txt_info6.Name = "txt_info6";
            txt_info6.RightToLeft = RightToLeft.Yes;
            txt_info6.Size = new Size(330, 28);
            txt_info6.TabIndex = 17;
            txt_info6.Text = "";
            // 
            // txt_info7
            // 
            txt_info7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info7.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info7.Location = new Point(20, 155);
            txt_info7.Name = "txt_info7";
            txt_info7.RightToLeft = RightToLeft.Yes;
            txt_info7.Size = new Size(330, 28);
            txt_info7.TabIndex = 18;
            txt_info7.Text = "";
            // 
            // txt_info8
            // 
            txt_info8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info8.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info8.Location = new Point(20, 190);
            txt_info8.Name = "txt_info8";
            txt_info8.RightToLeft = RightToLeft.Yes;
            txt_info8.Size = new Size(330, 28);
            txt_info8.TabIndex = 19;
            txt_info8.Text = "";
            // 
            // txt_info9
            // 
            txt_info9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info9.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info9.Location = new Point(20, 225);
            txt_info9.Name = "txt_info9";
            txt_info9.RightToLeft = RightToLeft.Yes;
            txt_info9.Size = new Size(330, 28);
            txt_info9.TabIndex = 20;
            txt_info9.Text = "";
            // 
            // txt_info10
            // 
            txt_info10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_info10.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_info10.Location = new Point(20, 260);
            txt_info10.Name = "txt_info10";
            txt_info10.RightToLeft = RightToLeft.Yes;
            txt_info10.Size = new Size(330, 28);
            txt_info10.TabIndex = 21;
            txt_info10.Text = "";
            // 
            // flow_items
            // 
            flow_items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flow_items.AutoScroll = true;
            flow_items.BackColor = Color.Transparent;
            flow_items.Location = new Point(10, 175);
            flow_items.Name = "flow_items";
            flow_items.Size = new Size(698, 220);
            flow_items.TabIndex = 2;
            // 
            // tabControl1
            // 
            tabControl1.CanReorderTabs = true;
            tabControl1.Controls.Add(tabControlPanel2);
            tabControl1.Controls.Add(tabControlPanel1);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 39);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedTabFont = new Font(FontName, 9F, FontStyle.Bold);
            tabControl1.SelectedTabIndex = 0;
            tabControl1.Size = new Size(720, 431);
            tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            tabControl1.TabIndex = 1;
            tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabControl1.Tabs.Add(tabItem1);
            tabControl1.Tabs.Add(tabItem2);
            tabControl1.Text = "tabControl1";
            tabControl1.Click += new EventHandler(tabControl1_Click);
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.Controls.Add(panelEx1);
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new Point(0, 26);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new Padding(1);
            tabControlPanel1.Size = new Size(720, 405);
            tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tabItem1;
            // 
            // tabItem1
            // 
            tabItem1.AttachedControl = tabControlPanel1;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "";
            // 
            // tabControlPanel2
            // 
            tabControlPanel2.Controls.Add(grp_salary);
            tabControlPanel2.Controls.Add(flow_items);
            tabControlPanel2.Controls.Add(cb_template);
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new Point(0, 26);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new Padding(1);
            tabControlPanel2.Size = new Size(720, 405);
            tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = tabItem2;
            // 
            // grp_salary
            // 
            grp_salary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grp_salary.BackColor = Color.Transparent;
            grp_salary.Controls.Add(labelX5);
            grp_salary.Controls.Add(labelX6);
            grp_salary.Controls.Add(labelX7);
            grp_salary.Controls.Add(chb_option1);
            grp_salary.Controls.Add(txt_rate);
            grp_salary.Controls.Add(labelX8);
            grp_salary.Controls.Add(txt_extra1);
            grp_salary.Controls.Add(txt_extra2);
            grp_salary.Controls.Add(chb_option2);
            grp_salary.Controls.Add(txt_extra3);
            grp_salary.Location = new Point(10, 10);
            grp_salary.Name = "grp_salary";
            grp_salary.Size = new Size(698, 120);
            grp_salary.TabIndex = 0;
            grp_salary.TabStop = false;
            grp_salary.Text = "";
            // 
            // labelX5
            // 
            labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX5.BackgroundStyle.Class = "";
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new Point(590, 20);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(100, 28);
            labelX5.TabIndex = 0;
            labelX5.Text = "";
            // 
            // labelX6
            // 
            labelX6.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.Class = "";
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new Point(250, 20);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(100, 28);
            labelX6.TabIndex = 1;
            labelX6.Text = "";
            // 
            // labelX7
            // 
            labelX7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX7.BackgroundStyle.Class = "";
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Location = new Point(590, 55);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(100, 28);
            labelX7.TabIndex = 2;
            labelX7.Text = "";
            // 
            // chb_option1
            // 
            chb_option1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chb_option1.BackColor = Color.Transparent;
            chb_option1.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chb_option1.Location = new Point(360, 85);
            chb_option1.Name = "chb_option1";
            chb_option1.RightToLeft = RightToLeft.Yes;
            chb_option1.Size = new Size(220, 28);
            chb_option1.TabIndex = 3;
            chb_option1.Text = "";
            // 
            // txt_rate
            // 
            txt_rate.BackColor = Color.Transparent;
            txt_rate.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_rate.Location = new Point(20, 20);
            txt_rate.Name = "txt_rate";
            txt_rate.RightToLeft = RightToLeft.Yes;
            txt_rate.Size = new Size(220, 28);
            txt_rate.TabIndex = 4;
            txt_rate.Text = "";
            // 
            // labelX8
            // 
            labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX8.BackgroundStyle.Class = "";
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.Location = new Point(250, 55);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(100, 28);
            labelX8.TabIndex = 5;
            labelX8.Text = "";
            // 
            // txt_extra1
            // 
            txt_extra1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_extra1.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_extra1.Location = new Point(360, 20);
            txt_extra1.Name = "txt_extra1";
            txt_extra1.RightToLeft = RightToLeft.Yes;
            txt_extra1.Size = new Size(220, 28);
            txt_extra1.TabIndex = 6;
            txt_extra1.Text = "";
            // 
            // txt_extra2
            // 
            txt_extra2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_extra2.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_extra2.Location = new Point(360, 55);
            txt_extra2.Name = "txt_extra2";
            txt_extra2.RightToLeft = RightToLeft.Yes;
            txt_extra2.Size = new Size(220, 28);
            txt_extra2.TabIndex = 7;
            txt_extra2.Text = "";
            // 
            // chb_option2
            // 
            chb_option2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chb_option2.BackColor = Color.Transparent;
            chb_option2.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            chb_option2.Location = new Point(20, 85);
            chb_option2.Name = "chb_option2";
            chb_option2.RightToLeft = RightToLeft.Yes;
            chb_option2.Size = new Size(220, 28);
            chb_option2.TabIndex = 8;
            chb_option2.Text = "";
            // 
            // txt_extra3
            // 
            txt_extra3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txt_extra3.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_extra3.Location = new Point(20, 55);
            txt_extra3.Name = "txt_extra3";
            txt_extra3.RightToLeft = RightToLeft.Yes;
            txt_extra3.Size = new Size(220, 28);
            txt_extra3.TabIndex = 9;
            txt_extra3.Text = "";
            // 
            // cb_template
            // 
            cb_template.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_template.BackColor = Color.Transparent;
            cb_template.Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cb_template.Location = new Point(360, 140);
            cb_template.Name = "cb_template";
            cb_template.RightToLeft = RightToLeft.Yes;
            cb_template.Size = new Size(348, 28);
            cb_template.TabIndex = 1;
            cb_template.Text = "";
            cb_template.SelectedValueChanged += new EventHandler<CB._EventArgs>(cb_template_SelectedValueChanged);
            // 
            // tabItem2
            // 
            tabItem2.AttachedControl = tabControlPanel2;
            tabItem2.Name = "tabItem2";
            tabItem2.Text = "";
            // 
            // Column1
            // 
            Column1.DataPropertyName = "";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 200;
            // 
            // Column2
            // 
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.Format = NumberFormat;
            Column2.DefaultCellStyle = cellStyle;
            Column2.DataPropertyName = ColValue;
            Column2.Name = "Column2";
            Column2.Width = 150;
            // 
            // frm_gharardad
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(720, 470);
            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            Font = new Font(FontName, 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 4, 4, 4);
            Name = "frm_gharardad";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += new EventHandler(frm_gharardad_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelEx1.ResumeLayout(false);
            ((ISupportInitialize)tabControl1).EndInit();
            tabControl1.ResumeLayout(false);
            tabControlPanel1.ResumeLayout(false);
            tabControlPanel2.ResumeLayout(false);
            grp_salary.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
