/*
 * Manages a list of definitions in a two-tab form. Tab 0 shows a grid filled by db.gye, and tab 1
 * holds the editor. Loading reads system.option flags to show or hide controls, fills the combo
 * boxes and rebinds the grid; it runs again after every save and after btn_code_gen. Add clears
 * the editor, and edit copies the selected record into it. Save validates the fields, checks for
 * conflicting codes, registers menu and access entries through act, then writes the record with
 * db.EditTemplate. The serial field carries the key of the record being edited between these
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_leave_definition : Form
    {
        private DataGridView dgv1;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_add;
        private ToolStripButton btn_save;
        private ToolStripButton btn_edit;
        private ToolStripButton btn_code_gen;
        private DevComponents.DotNetBar.TabControl tab1;
        private TabControlPanel tab_list_panel;
        private TabItem tab_list;
        private TabControlPanel tab_edit_panel;
        private TabItem tab_edit;
        private ToolStripButton btn_ok;
        private CheckBoxX chk_option1;
        private CheckBoxX chk_option2;
        private CheckBoxX chk_option3;
        private CheckBoxX chk_option4;
        private LabelX lbl_nationalcode;
        private Panel pn_time;
        private TI ti_time;
        private CB cb_emp_code;
        private CB cb_type;
        private TB txt_search;
        private TB txt_name;
        private TB txt_code;
        private CheckBoxX chk_web;
        private LabelX lbl_controlid;
        private TB txt_firstname;
        private TB txt_fathername;
        private LabelX lbl_familyname;
        private LabelX lbl_employeeid;
        private LabelX lbl_caption;
        private CheckBoxX chk_option5;
        private PanelEx pn_edit;
        private CB cb_type_record;
        private CheckBoxX chk_option6;
        /// <summary>
        /// Key of the record in the editor. btn_add resets it, btn_edit takes it from the grid row,
        /// and btn_save assigns it from db.CloneSymbol when creating a record. Lookup results are
        /// compared with it, so a code that belongs to this same record is not a conflict.
        /// </summary>
        string serial = "";
        /// <summary>
        /// Designer container: the tab items are created with it, and Dispose disposes it.
        /// </summary>
        private IContainer components = null;

        public frm_leave_definition()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every control exists when the form is passed to
            // pn.ApplyTheme.
            pn.ApplyTheme(this);
        }

        /// <summary>
        /// Ignores its arguments, so btn_save and btn_code_gen can call it with nulls to rebuild
        /// the grid and reset the combo boxes.
        /// </summary>
        private void frm_leave_definition_Load(object sender, EventArgs e)
        {
            #region ApplyTheme
            // The advanced fields follow system.option.app_advance. btn_add and btn_code_gen
            // follow system.option.leave_definition, which tab1_SelectedTabChanged applies again
            // whenever the tab changes.
            txt_search.Visible = system.option.app_advance;
            lbl_nationalcode.Visible = system.option.app_advance;
            lbl_controlid.Visible = system.option.app_advance;
            lbl_employeeid.Visible = system.option.app_advance;
            lbl_familyname.Visible = system.option.app_advance;
            txt_fathername.Visible = system.option.app_advance;
            txt_firstname.Visible = system.option.app_advance;
            btn_add.Visible = system.option.leave_definition;
            btn_code_gen.Visible = system.option.leave_definition;

            if (system.option.leave_definition)
            {
                this.Text = "";
            }
            #endregion ApplyTheme

            QueueAttribute db = new QueueAttribute();

            #region group
            cb_emp_code.SetValues("", new object[] { "هر دو", "تنها تردد", "تنها دستی" });
            cb_type_record.SetValues("", new object[] { "", "", "", "" });
            // Set as the int 0 rather than reset, because cb_emp_code_ValueChanged casts
            // SelectedValue to int.
            cb_emp_code.SelectedValue = 0;
            cb_type.SetValues("", null);
            #endregion

            // db.FormatStore comes before the query and db.gyh after it, the same bracketing used
            // in btn_save and btn_code_gen.
            db.FormatStore();
            dgv1.DataSource = db.gye("");
            db.gyh();

            // Headers, width and the hidden column are set after binding because the columns come
            // from the bound table.
            dgv1.Columns[""].HeaderText = "";
            dgv1.Columns[""].Width = 80;
            dgv1.Columns[""].HeaderText = "";
            dgv1.Columns[""].HeaderText = "";
            dgv1.Columns[""].HeaderText = "";
            dgv1.Columns[""].Visible = false;
            // Guarded because an empty grid has no row 0 to index. Clearing the selection leaves
            // no cell highlighted after a reload.
            if (dgv1.RowCount > 0)
                dgv1["", 0].Selected = false;

            chk_web.Visible = system.option.web;
        }

        /// <summary>
        /// Resetting serial here is what sends btn_save down its create path instead of updating an
        /// existing key.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            serial = "";
            txt_code.ResetText();
            txt_name.ResetText();
            txt_search.ResetText();
            ti_time.ResetText();
            cb_type.ResetText();
            cb_emp_code.SelectedValue = 0;
            cb_type_record.ResetText();
            chk_option1.Checked = false;
            chk_option4.Checked = false;
            chk_option5.Checked = false;
            chk_option3.Checked = false;
            chk_option2.Checked = false;
            chk_web.Checked = false;
            chk_option6.Checked = false;
            txt_code.Focus();
            // Index 1 is tab_edit, the second tab added in InitializeComponent.
            tab1.SelectedTabIndex = 1;
        }

        /// <summary>
        /// Also runs when a grid cell edit ends, through dgv1_CellEndEdit.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (dgv1.CurrentRow == null)
            {
                return;
            }

            tab1.SelectedTabIndex = 1;

            // The grid row supplies only the key; the record is read again with db.gye. Every
            // dt.Rows[0] below needs that query to return at least one row.
            serial = Convert.ToString(dgv1.CurrentRow.Cells[""].Value);
            QueueAttribute db = new QueueAttribute();
            DataTable dt = db.gye("" + serial);
            txt_code.SetValue(dt);
            txt_name.SetValue(dt);
            txt_search.SetValue(dt);
            cb_type.SetValue(dt);
            // Called directly after the value is loaded, so pn_time's visibility matches it
            // without relying on the combo box raising ValueChanged.
            cb_type_ValueChanged(null, null);
            // Each check box is checked only when its column text equals the compared string, so
            // all seven are rewritten on every edit.
            chk_option1.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_option4.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_option3.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_option5.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_option2.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_web.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            chk_option6.Checked = Convert.ToString(dt.Rows[0][""]) == "";
            cb_type_record.SelectedValue = Convert.ToString(dt.Rows[0][""]);
            txt_fathername.SetValue(dt);
            txt_firstname.SetValue(dt);
            cb_emp_code.SetValue(dt);
            // Same direct call as for cb_type; it sets ti_time.Enabled before ti_time receives its
            // value.
            cb_emp_code_ValueChanged(null, null);
            ti_time.SetValue(dt);
            tab1.SelectedTabIndex = 1;
        }

        /// <summary>
        /// Checks stop at the first failing field. The handler returns whenever an IsEmpty(true) or
        /// IsValid(true) call reports a problem.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_code.IsEmpty(true))
            {
                return;
            }
            if (cb_type.IsEmpty(true))
                return;
            if (txt_fathername.IsEmpty(true))
                return;
            if (txt_firstname.IsEmpty(true))
                return;

            // Depending on cb_emp_code's value, ti_time must either be valid before saving or have
            // its text cleared.
            if (Convert.ToString(cb_emp_code.SelectedValue) == "")
            {
                if (ti_time.IsValid(true) == false)
                    return;
            }
            else
            {
                ti_time.Text = "";
            }

            QueueAttribute db = new QueueAttribute();
            db.FormatStore();

            DataTable dt = db.gye("" + Quote(txt_code.Text) + "");
            if (dt.Rows.Count > 0)
            {
                // A match is rejected only when its key differs from serial. For example, editing
                // record 7 and finding row 7 passes, while finding row 9 shows the message and
                // stops.
                if (Convert.ToString(dt.Rows[0][0]) != serial)
                {
                    "".msg();
                    return;
                }
            }

            // The optional search text is checked for conflicts the same way, and the message
            // includes a column of the conflicting row.
            if (txt_search.Text != "")
            {
                dt = db.gye("" + Quote(txt_search.Text) + "");
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToString(dt.Rows[0][""]) != serial)
                    {
                        ("" + Convert.ToString(dt.Rows[0][""]) + "").msg();
                        return;
                    }
                }
            }

            // A new record derives its code from the last existing one; an edited record reads its
            // code back by serial.
            string leave_code = "";
            if (serial == "")
            {
                DataTable last = db.gye("");
                // If the processed column 0 text equals column 1, column 1 is processed and used
                // instead.
                string number = Convert.ToString(last.Rows[0][0]).Replace("", "");
                if (number == Convert.ToString(last.Rows[0][1]))
                    number = Convert.ToString(last.Rows[0][1]).Replace("", "");
                string prefix = "";
                // Convert.ToInt32 needs plain integer text. A value of "41" gives next = 42, which
                // is then formatted and prefixed.
                int next = Convert.ToInt32(number) + 1;
                leave_code = prefix + next.ToString("");
                // The value db.CloneSymbol returns becomes serial, which the act calls and the
                // final update depend on.
                serial = Convert.ToString(db.CloneSymbol("" + Quote(txt_code.Text) + "" + leave_code + "", "", false));
                act.ShowInfo("");
            }
            else
            {
                leave_code = Convert.ToString(db.gye("" + serial).Rows[0][0]);
                act.ShowInfo("");
            }

            leave_code = leave_code.Replace("", "");
            // The code is processed and parsed again so AddMenu receives it both as text and as
            // number_code.
            int number_code = Convert.ToInt32(leave_code);
            // Two menu entries are registered, and only the second carries serial.
            act.AddMenu("" + leave_code, "", "", txt_code.Text, "", "", "", "", "", number_code, "", "", "", "", "", "", "");
            act.AddMenu("" + leave_code, "", "", txt_code.Text, "", serial, "", "", "", number_code, "", "", "", "", "", "", "");
            // serial must parse as an int here. AddAccess is called again after the record is
            // written.
            act.AddAccess(Convert.ToInt32(serial), txt_code.Text, txt_code.Text, "" + serial, "", "");
            act.GetAccessKey("" + serial, txt_code.Text, 0);

            // Text box values pass through Quote, combo values and the time are appended as they
            // are, each check box becomes 1 or 0, and serial ends the string.
            db.EditTemplate(""
                + Quote(txt_code.Text) + ""
                + Quote(txt_name.Text) + ""
                + Quote(txt_search.Text) + ""
                + Convert.ToString(cb_type.SelectedValue) + ""
                + Convert.ToString(cb_emp_code.SelectedValue) + ""
                + ti_time.Value.ToString() + ""
                + (chk_option4.Checked ? 1 : 0).ToString() + ""
                + (chk_option3.Checked ? 1 : 0).ToString() + ""
                + (chk_option5.Checked ? 1 : 0).ToString() + ""
                + (chk_option2.Checked ? 1 : 0).ToString() + ""
                + (chk_option1.Checked ? 1 : 0).ToString() + ""
                + Convert.ToString(cb_type_record.SelectedValue) + ""
                + (chk_web.Checked ? 1 : 0).ToString() + ""
                + (chk_option6.Checked ? 1 : 0).ToString() + ""
                + Quote(txt_fathername.Text) + ""
                + Quote(txt_firstname.Text) + ""
                + serial, false);

            act.AddAccess(Convert.ToInt32(serial), txt_code.Text, txt_code.Text, "" + serial, "", "");
            // After the cache refresh, the form switches to the list tab and reloads it before the
            // closing db.gyh call.
            act.RefreshCache();
            tab1.SelectedTabIndex = 0;
            frm_leave_definition_Load(null, null);
            db.gyh();
        }

        /// <summary>
        /// Proceeds only after a confirmation and three act checks. If any check fails, its message
        /// is shown and no command runs.
        /// </summary>
        private void btn_code_gen_Click(object sender, EventArgs e)
        {
            if (dgv1.CurrentRow == null)
            {
                return;
            }

            if (act.Confirm("") == false)
                return;

            string id = Convert.ToString(dgv1.CurrentRow.Cells[""].Value);
            string message = "";
            if (act.CanDelete("", id, out message) == false)
            {
                message.msg();
                return;
            }

            QueueAttribute db = new QueueAttribute();
            DataTable dt = db.gye("" + id + "");
            // These two lookups may return no rows, in which case the matching check is skipped.
            if (dt.Rows.Count != 0 && act.CanRemove(Convert.ToString(dt.Rows[0][0]), out message) == false)
            {
                message.msg();
                return;
            }

            dt = db.gye("" + id + "");
            if (dt.Rows.Count != 0 && act.CanRemoveItem(Convert.ToString(dt.Rows[0][0]), out message) == false)
            {
                message.msg();
                return;
            }

            // Unlike the lookups above, this read is indexed without a row check, so the record
            // for id must exist. Two of the following commands use its columns.
            db.FormatStore();
            dt = db.gye("" + id);
            db.EditTemplate("" + Convert.ToString(dt.Rows[0][""]) + "", false);
            db.EditTemplate("" + Convert.ToString(dt.Rows[0][""]) + "", false);
            db.EditTemplate("" + id, false);
            // id must be a numeric string for this conversion.
            int access_id = Convert.ToInt32(id);
            db.EditTemplate("" + access_id.ToString(), false);
            db.EditTemplate("" + id, false);
            db.gyh();
            act.RefreshCache();
            frm_leave_definition_Load(null, null);
        }

        /// <summary>
        /// ti_time is enabled only when cb_emp_code holds 1. The cast requires SelectedValue to be
        /// a boxed int.
        /// </summary>
        private void cb_emp_code_ValueChanged(object sender, CB._EventArgs e)
        {
            ti_time.Enabled = (int)cb_emp_code.SelectedValue == 1;
        }

        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            btn_edit_Click(null, null);
        }

        /// <summary>
        /// pn_time contains both ti_time and cb_emp_code, so this shows or hides both together
        /// depending on cb_type's value.
        /// </summary>
        private void cb_type_ValueChanged(object sender, CB._EventArgs e)
        {
            pn_time.Visible = Convert.ToString(cb_type.SelectedValue) != "";
        }

        /// <summary>
        /// Returns to the list without saving; the editor keeps its contents until add or edit
        /// replaces them.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            tab1.SelectedTabIndex = 0;
        }

        /// <summary>
        /// The editor tab shows only btn_ok and btn_save, and the list tab shows the other three.
        /// btn_add and btn_code_gen are further limited by system.option.leave_definition.
        /// </summary>
        private void tab1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            bool _bool = tab1.SelectedTabIndex == 1;
            btn_ok.Visible = _bool;
            btn_save.Visible = _bool;
            btn_add.Visible = _bool == false;
            btn_edit.Visible = _bool == false;
            btn_code_gen.Visible = _bool == false;

            btn_add.Visible = btn_add.Visible & system.option.leave_definition;
            btn_code_gen.Visible = btn_code_gen.Visible & system.option.leave_definition;
        }

        /// <summary>
        /// Rows whose tested column matches the compared string are drawn light gray with black
        /// text; other rows keep the default style.
        /// </summary>
        private void dgv1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Convert.ToString(dgv1["", e.RowIndex].Value) == "")
            {
                e.CellStyle.BackColor = Color.LightGray;
                e.CellStyle.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Doubles each single quote and returns the literal for null. Every free-text value placed
        /// in a command string passes through it.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Owned components are disposed only when disposing is true; the base form is then
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tab_list is added to tab1 before tab_edit, which fixes the indices the handlers rely on:
        /// 0 for the list and 1 for the editor. pn_time holds both ti_time and cb_emp_code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgv1 = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.btn_add = new ToolStripButton();
            this.btn_edit = new ToolStripButton();
            this.btn_ok = new ToolStripButton();
            this.btn_save = new ToolStripButton();
            this.btn_code_gen = new ToolStripButton();
            this.tab1 = new DevComponents.DotNetBar.TabControl();
            this.tab_edit_panel = new TabControlPanel();
            this.pn_edit = new PanelEx();
            this.chk_option2 = new CheckBoxX();
            this.txt_code = new TB();
            this.chk_option5 = new CheckBoxX();
            this.chk_option1 = new CheckBoxX();
            this.chk_option6 = new CheckBoxX();
            this.chk_web = new CheckBoxX();
            this.chk_option3 = new CheckBoxX();
            this.txt_name = new TB();
            this.lbl_familyname = new LabelX();
            this.chk_option4 = new CheckBoxX();
            this.txt_search = new TB();
            this.lbl_employeeid = new LabelX();
            this.lbl_nationalcode = new LabelX();
            this.cb_type = new CB();
            this.lbl_controlid = new LabelX();
            this.lbl_caption = new LabelX();
            this.pn_time = new Panel();
            this.ti_time = new TI();
            this.cb_emp_code = new CB();
            this.txt_firstname = new TB();
            this.txt_fathername = new TB();
            this.cb_type_record = new CB();
            this.tab_edit = new TabItem(this.components);
            this.tab_list_panel = new TabControlPanel();
            this.tab_list = new TabItem(this.components);
            ((ISupportInitialize)(this.dgv1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.tab1)).BeginInit();
            this.tab1.SuspendLayout();
            this.tab_edit_panel.SuspendLayout();
            this.pn_edit.SuspendLayout();
            this.pn_time.SuspendLayout();
            this.tab_list_panel.SuspendLayout();
            this.SuspendLayout();
            //
            // dgv1
            //
            this.dgv1.Dock = DockStyle.Fill;
            this.dgv1.CellEndEdit += new DataGridViewCellEventHandler(this.dgv1_CellEndEdit);
            this.dgv1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btn_add,
                this.btn_edit,
                this.btn_ok,
                this.btn_save,
                this.btn_code_gen});
            //
            // btn_add
            //
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            //
            // btn_edit
            //
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            //
            // btn_ok
            //
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            //
            // btn_save
            //
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            //
            // btn_code_gen
            //
            this.btn_code_gen.Click += new EventHandler(this.btn_code_gen_Click);
            //
            // tab1
            //
            this.tab1.Controls.Add(this.tab_edit_panel);
            this.tab1.Controls.Add(this.tab_list_panel);
            this.tab1.Dock = DockStyle.Fill;
            this.tab1.Tabs.Add(this.tab_list);
            this.tab1.Tabs.Add(this.tab_edit);
            this.tab1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab1_SelectedTabChanged);
            //
            // tab_edit_panel
            //
            this.tab_edit_panel.Controls.Add(this.pn_edit);
            this.tab_edit_panel.Dock = DockStyle.Fill;
            this.tab_edit_panel.TabItem = this.tab_edit;
            //
            // pn_edit
            //
            this.pn_edit.Controls.Add(this.chk_option2);
            this.pn_edit.Controls.Add(this.txt_code);
            this.pn_edit.Controls.Add(this.chk_option5);
            this.pn_edit.Controls.Add(this.chk_option1);
            this.pn_edit.Controls.Add(this.chk_option6);
            this.pn_edit.Controls.Add(this.chk_web);
            this.pn_edit.Controls.Add(this.chk_option3);
            this.pn_edit.Controls.Add(this.txt_name);
            this.pn_edit.Controls.Add(this.lbl_familyname);
            this.pn_edit.Controls.Add(this.chk_option4);
            this.pn_edit.Controls.Add(this.txt_search);
            this.pn_edit.Controls.Add(this.lbl_employeeid);
            this.pn_edit.Controls.Add(this.lbl_nationalcode);
            this.pn_edit.Controls.Add(this.cb_type);
            this.pn_edit.Controls.Add(this.lbl_controlid);
            this.pn_edit.Controls.Add(this.lbl_caption);
            this.pn_edit.Controls.Add(this.pn_time);
            this.pn_edit.Controls.Add(this.txt_firstname);
            this.pn_edit.Controls.Add(this.txt_fathername);
            this.pn_edit.Controls.Add(this.cb_type_record);
            this.pn_edit.Dock = DockStyle.Fill;
            //
            // cb_type
            //
            this.cb_type.ValueChanged += new EventHandler<CB._EventArgs>(this.cb_type_ValueChanged);
            //
            // pn_time
            //
            this.pn_time.Controls.Add(this.ti_time);
            this.pn_time.Controls.Add(this.cb_emp_code);
            //
            // cb_emp_code
            //
            this.cb_emp_code.ValueChanged += new EventHandler<CB._EventArgs>(this.cb_emp_code_ValueChanged);
            //
            // cb_type_record
            //
            this.cb_type_record.ValueChanged += new EventHandler<CB._EventArgs>(this.cb_type_ValueChanged);
            //
            // tab_edit
            //
            this.tab_edit.AttachedControl = this.tab_edit_panel;
            //
            // tab_list_panel
            //
            this.tab_list_panel.Controls.Add(this.dgv1);
            this.tab_list_panel.Dock = DockStyle.Fill;
            this.tab_list_panel.TabItem = this.tab_list;
            //
            // tab_list
            //
            this.tab_list.AttachedControl = this.tab_list_panel;
            //
            // frm_leave_definition
            //
            this.Controls.Add(this.tab1);
            this.Controls.Add(this.toolStrip1);
            this.Load += new EventHandler(this.frm_leave_definition_Load);
            ((ISupportInitialize)(this.dgv1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.tab1)).EndInit();
            this.tab1.ResumeLayout(false);
            this.tab_edit_panel.ResumeLayout(false);
            this.pn_edit.ResumeLayout(false);
            this.pn_time.ResumeLayout(false);
            this.tab_list_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
