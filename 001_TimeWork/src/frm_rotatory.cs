/*
 * Edits one record through a dialog: a title, a value chosen in cmb_basic, a date from
 * uctr_calendar1, a day count in txt_agaza, two check boxes, a cb_users pick and per-row shift ids
 * kept in the Tag of dg's col_sh cells. Load calls load_by_userid, which reads the lookup tables
 * and, when edit_row differs from the new-record string, reads the stored record into drot.
 * Clicking a grid cell opens a menu built by load_shift_menu, and each pick goes through set_shift
 * into the selected cells. tb_edit1_Click validates, inserts first if the record is new, then
 * writes every field with one update and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public class frm_rotatory : Form
    {
        /// <summary>
        /// Public outcome flag; tb_edit1_Click assigns it just before closing after a save, so a
        /// caller can read it once the dialog returns.
        /// </summary>
        public bool ok;
        /// <summary>
        /// Id of the record being edited. It starts as the same looked-up string that
        /// load_by_userid and tb_edit1_Click treat as a new record. Because it is public and first
        /// read in Load, a value set after construction and before Load switches the form to edit
        /// mode. After an insert it holds the key CloneSymbol returned.
        /// </summary>
        public string edit_row;
        /// <summary>
        /// Shift rows queried in load_by_userid; set_shift looks the chosen id up here for the
        /// tooltip and cell text, so this must be loaded before any menu pick.
        /// </summary>
        System.Data.DataTable dt_cycles;
        /// <summary>
        /// The stored record for edit_row; its first row feeds every control and supplies the basic
        /// value spliced into the dt_basic query.
        /// </summary>
        System.Data.DataTable drot;

        /// <summary>
        /// Gates cmb_basic_SelectedIndexChanged: the menu is rebuilt only when this equals a
        /// looked-up value. load_by_userid reassigns it before, during and after filling controls,
        /// which decides whether the selection events raised by DataSource, SelectedIndex and
        /// SelectedValue rebuild the menu.
        /// </summary>
        bool load_start;

        bool load_finish;
        string load_field;

        public System.Globalization.PersianCalendar PCal;

        System.ComponentModel.IContainer components;

        System.Windows.Forms.ToolStrip toolStrip1;
        DevComponents.DotNetBar.LabelX labelX2;
        System.Windows.Forms.ComboBox cmb_basic;
        DevComponents.DotNetBar.LabelX labelX3;
        DevComponents.DotNetBar.Controls.TextBoxX txt_title;
        System.Windows.Forms.ToolStripButton tb_new1;
        System.Windows.Forms.ToolStripButton tb_edit1;
        System.Windows.Forms.DataGridView dg;
        DevComponents.DotNetBar.LabelX labelX4;
        DevComponents.DotNetBar.LabelX labelX5;
        uctr_calendar uctr_calendar1;
        DevComponents.Editors.IntegerInput txt_agaza;
        DevComponents.DotNetBar.Controls.CheckBoxX chk_check_capt;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x1;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x2;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x3;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x4;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x5;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x6;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x7;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x8;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x9;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x10;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x11;
        System.Windows.Forms.DataGridViewTextBoxColumn col_x12;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y1;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y2;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y3;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y4;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y5;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y6;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y7;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y8;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y9;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y10;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y11;
        System.Windows.Forms.DataGridViewTextBoxColumn col_y12;
        DevComponents.DotNetBar.ButtonX btn_error;
        CB cb_users;
        System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        System.Windows.Forms.DataGridViewTextBoxColumn col_no;
        System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh0;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh1;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh2;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh3;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh4;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh5;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh6;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh7;
        System.Windows.Forms.DataGridViewTextBoxColumn col_sh8;
        DevComponents.DotNetBar.Controls.CheckBoxX chk_synlartic;

        /// <summary>
        /// Fields get their starting values from lookups before InitializeComponent; the permission
        /// check runs only after the controls exist.
        /// </summary>
        public frm_rotatory()
        {
            ok = WindowDictionary.EditTemplate(411636) != 0;
            edit_row = SelectionInvoker.EditTemplate(307);
            dt_cycles = new DataTable();
            drot = new DataTable();
            load_start = WindowDictionary.EditTemplate(411640) != 0;
            load_finish = WindowDictionary.EditTemplate(411644) != 0;
            load_field = "";
            PCal = new System.Globalization.PersianCalendar();
            components = null;
            InitializeComponent();
            DomainList.EditTemplate(this);
            // When the permission test on user.access_object matches the looked-up value, only a
            // message is shown; construction still finishes and the form can still be shown.
            if ((ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(490198)) ? 1 : 0) == WindowDictionary.EditTemplate(411648))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1467625));
            }
            else
            {
                if (ActionProvider.EditTemplate(user.access_object, SelectionInvoker.EditTemplate(1550542)))
                {
                    load_finish = WindowDictionary.EditTemplate(411652) != 0;
                }
                else
                {
                    load_finish = WindowDictionary.EditTemplate(411656) != 0;
                }
                load_finish = WindowDictionary.EditTemplate(411660) != 0;
            }
        }

        public static string select_rotatory_id = "";

        /// <summary>
        /// Rebuilds contextMenuStrip1 from scratch for basic value _a: a clear item, a separator,
        /// one item per shift row, a separator and a list item. Clearing first keeps repeated calls
        /// from stacking duplicate items.
        /// </summary>
        private void load_shift_menu(string _a)
        {
            contextMenuStrip1.Items.Clear();
            QueueAttribute ld = new QueueAttribute();
            System.Data.DataTable dt = null;
            //***********************شیفت ها
            if (options.opt_auto_shift)
            {
                // _a is pasted between fixed query texts; opt_auto_shift picks which closing text,
                // and so which query, is run.
                dt = ld.gye(SelectionInvoker.EditTemplate(1555708) + _a + SelectionInvoker.EditTemplate(1555852));
            }
            else
            {
                dt = ld.gye(SelectionInvoker.EditTemplate(1555708) + _a + SelectionInvoker.EditTemplate(1555953));
            }
            System.Data.DataRow[] rr = null;
            // With nobat on, only rows matching a fixed filter become menu items; otherwise every
            // returned row does.
            if (system.option.nobat)
            {
                rr = dt.Select(SelectionInvoker.EditTemplate(1551484));
            }
            else
            {
                rr = dt.Select();
            }
            ToolStripMenuItem item0 = new ToolStripMenuItem();
            item0.Text = SelectionInvoker.EditTemplate(609432);
            item0.Click += new EventHandler(mnu_clear_Click);
            Page.EditTemplate(item0, DomainList.sessionCollection);
            contextMenuStrip1.Items.Add(item0);
            ToolStripSeparator sep1 = new ToolStripSeparator();
            contextMenuStrip1.Items.Add(sep1);
            for (int n = WindowDictionary.EditTemplate(409236); n < rr.Length; n += WindowDictionary.EditTemplate(409268))
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // Item text joins three columns of the row with fixed separators between them.
                item.Text = Convert.ToString(rr[n][SelectionInvoker.EditTemplate(24488)])
                    + SelectionInvoker.EditTemplate(64381)
                    + Convert.ToString(rr[n][SelectionInvoker.EditTemplate(3523)])
                    + SelectionInvoker.EditTemplate(59754)
                    + Convert.ToString(rr[n][SelectionInvoker.EditTemplate(68513)])
                    + SelectionInvoker.EditTemplate(3934);
                Page.EditTemplate(item, DomainList.sessionCollection);
                // The Tag carries the row's id column; mnu_shift_Click passes it unchanged to
                // set_shift.
                item.Tag = Convert.ToString(rr[n][SelectionInvoker.EditTemplate(4863)]);
                item.Click += new EventHandler(mnu_shift_Click);
                contextMenuStrip1.Items.Add(item);
            }
            ToolStripSeparator sep2 = new ToolStripSeparator();
            contextMenuStrip1.Items.Add(sep2);
            ToolStripMenuItem item_list = new ToolStripMenuItem();
            item_list.Text = SelectionInvoker.EditTemplate(28270);
            item_list.Click += new EventHandler(mnu_list_Click);
            Page.EditTemplate(item_list, DomainList.sessionCollection);
            contextMenuStrip1.Items.Add(item_list);
        }

        /// <summary>
        /// An empty id makes set_shift clear the selected cells instead of looking a shift up.
        /// </summary>
        private void mnu_clear_Click(object sender, EventArgs e)
        {
            set_shift("");
        }

        /// <summary>
        /// Opens the full shift list modally and applies its shid only when that form reports ok;
        /// cancelling leaves the cells unchanged.
        /// </summary>
        private void mnu_list_Click(object sender, EventArgs e)
        {
            frm_shift_list frm = new frm_shift_list();
            DialogResult rs = frm.ShowDialog();
            if (frm.ok)
                set_shift(frm.shid);
        }

        private void mnu_shift_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ewd = (ToolStripMenuItem)sender;
            set_shift(Convert.ToString(ewd.Tag));
        }

        /// <summary>
        /// Writes one shift into each selected cell whose column passes the range test: ToolTipText
        /// and Value come from dt_cycles, Tag gets the id. SelectedCells is copied to an array
        /// first because each pass changes the cell's Selected state, which would alter the live
        /// collection being walked.
        /// </summary>
        private void set_shift(string _id)
        {
            string shc1 = "", shc2 = SelectionInvoker.EditTemplate(1156647);
            int count = dg.SelectedCells.Count;
            DataGridViewCell[] cells = new DataGridViewCell[count];
            dg.SelectedCells.CopyTo(cells, 0);
            // A non-empty id must exist in dt_cycles; if Select matches no row, indexing the empty
            // result throws.
            if (_id != "")
            {
                System.Data.DataRow[] ds = dt_cycles.Select(SelectionInvoker.EditTemplate(58816) + _id);
                shc1 = Convert.ToString(ds[WindowDictionary.EditTemplate(409272)][SelectionInvoker.EditTemplate(3523)]);
                shc2 = Convert.ToString(ds[WindowDictionary.EditTemplate(409276)][SelectionInvoker.EditTemplate(68513)]);
            }
            else _id = SelectionInvoker.EditTemplate(307);
            // On a clear, _id becomes the string edit_row uses for a new record and shc2 keeps its
            // default text. tb_edit1_Click refuses to save while any col_sh0 cell in the first
            // days rows still shows that default text.
            if (count > WindowDictionary.EditTemplate(409280))
                for (int i = WindowDictionary.EditTemplate(409284); i < count; i += WindowDictionary.EditTemplate(409308))
                {
                    int col = cells[i].ColumnIndex;
                    int row = cells[i].RowIndex;
                    // When col is below the first bound, a fixed looked-up value decides;
                    // otherwise the outcome depends on whether col exceeds the second bound.
                    if ((col < WindowDictionary.EditTemplate(409288)
                        ? WindowDictionary.EditTemplate(409300)
                        : ((col > WindowDictionary.EditTemplate(409292) ? 1 : 0) == WindowDictionary.EditTemplate(409296) ? 1 : 0)) != 0)
                    {
                        dg[col, row].ToolTipText = shc1;
                        dg[col, row].Value = shc2;
                        dg[col, row].Tag = _id;
                        dg.EndEdit();
                        dg[col, row].Selected = WindowDictionary.EditTemplate(409304) != 0;
                        dg[col, row].Style.BackColor = OutlineQueue.EditTemplate();
                    }
                }
            DatabaseManager.EditTemplate(dg, WindowDictionary.EditTemplate(409312) != 0);
            DatabaseManager.EditTemplate(dg, WindowDictionary.EditTemplate(409316) != 0);
        }

        /// <summary>
        /// Prepares cb_users, loads all data, then adjusts columns: with opt_opal the visibility of
        /// col_sh1 to col_sh8 is set, otherwise only col_sh0's width changes. These are the nine
        /// columns tb_edit1_Click reads Tags from.
        /// </summary>
        private void frm_rotatory_Load(object sender, EventArgs e)
        {
            PcitureStream.EditTemplate(cb_users, "", null);
            XmlFileDictionary.EditTemplate(cb_users, (system.option.app_lite ? 1 : 0) == WindowDictionary.EditTemplate(409320));
            load_by_userid();
            if (options.opt_opal)
            {
                dg.Columns[SelectionInvoker.EditTemplate(1556042)].Visible = WindowDictionary.EditTemplate(409324) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556057)].Visible = WindowDictionary.EditTemplate(409328) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556072)].Visible = WindowDictionary.EditTemplate(409332) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556087)].Visible = WindowDictionary.EditTemplate(409336) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556102)].Visible = WindowDictionary.EditTemplate(409340) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556117)].Visible = WindowDictionary.EditTemplate(409344) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556132)].Visible = WindowDictionary.EditTemplate(409348) != 0;
                dg.Columns[SelectionInvoker.EditTemplate(1556147)].Visible = WindowDictionary.EditTemplate(409352) != 0;
            }
            else
                dg.Columns[SelectionInvoker.EditTemplate(1556162)].Width = WindowDictionary.EditTemplate(409356);
        }

        /// <summary>
        /// Runs every query between FormatStore and gyh on one QueueAttribute. btn_error_Click
        /// calls it again to refresh, and in edit mode it then overwrites all controls from drot,
        /// dropping unsaved changes.
        /// </summary>
        private void load_by_userid()
        {
            load_start = WindowDictionary.EditTemplate(409360) != 0;
            QueueAttribute ld = new QueueAttribute();
            bool ol = ld.FormatStore();
            string _title = "";
            if (edit_row != SelectionInvoker.EditTemplate(307))
            {
                drot = ld.gye(SelectionInvoker.EditTemplate(1556181) + edit_row);
                // The record's basic value, after a fixed prefix, is spliced into the dt_basic
                // query; for a new record _title stays empty and the query gets nothing there.
                _title = SelectionInvoker.EditTemplate(1556254) + Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409364)][SelectionInvoker.EditTemplate(1556277)]);
            }
            dt_cycles = ld.gye(SelectionInvoker.EditTemplate(1556302));
            System.Data.DataTable dt_basic = ld.gye(SelectionInvoker.EditTemplate(1556432) + _title + SelectionInvoker.EditTemplate(7739));
            ld.gyh();
            cmb_basic.DataSource = dt_basic;
            cmb_basic.DisplayMember = SelectionInvoker.EditTemplate(3523);
            cmb_basic.ValueMember = SelectionInvoker.EditTemplate(4863);
            // Setting SelectedIndex raises SelectedIndexChanged; whether that rebuilds the menu
            // depends on load_start as assigned above.
            cmb_basic.SelectedIndex = WindowDictionary.EditTemplate(409368);
            ConfigType.EditTemplate(cb_users, (object)WindowDictionary.EditTemplate(409372));
            load_start = WindowDictionary.EditTemplate(409376) != 0;
            if (edit_row != SelectionInvoker.EditTemplate(307))
            {
                txt_title.Text = Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409380)][SelectionInvoker.EditTemplate(3523)]);
                cmb_basic.SelectedValue = Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409384)][SelectionInvoker.EditTemplate(1556277)]);
                // Called directly after SelectedValue so the menu is built for the stored basic
                // value whatever the event did under the current load_start.
                cmb_basic_SelectedIndexChanged(null, null);
                load_start = WindowDictionary.EditTemplate(409388) != 0;
                // The stored day count goes through string to Int32; non-numeric content throws
                // FormatException here.
                txt_agaza.Value = Convert.ToInt32(Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409392)][SelectionInvoker.EditTemplate(68399)]));
                OutlineLoader.EditTemplate(uctr_calendar1, Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409396)][SelectionInvoker.EditTemplate(68378)]));
                // A check box is ticked only when the stored field equals one fixed looked-up
                // string; any other content, including a database null converted to an empty
                // string, leaves it unticked.
                chk_check_capt.Checked = Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409400)][SelectionInvoker.EditTemplate(54295)]) == SelectionInvoker.EditTemplate(301);
                chk_synlartic.Checked = Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409404)][SelectionInvoker.EditTemplate(1113273)]) == SelectionInvoker.EditTemplate(301);
                ActionLoader.EditTemplate(cb_users, Convert.ToString(drot.Rows[WindowDictionary.EditTemplate(409408)][SelectionInvoker.EditTemplate(68308)]));
                // Same call the calendar and day-count handlers make, run once after every field
                // is filled.
                ConditionInfoMethodDesigner.EditTemplate(this);
                load_start = WindowDictionary.EditTemplate(409412) != 0;
                cmb_basic.Enabled = WindowDictionary.EditTemplate(409416) != 0;
            }
            else
            {
                // For a new record both handlers are called by hand, since no user change has
                // raised them yet.
                uctr_calendar1_changed(null, null);
                cmb_basic_SelectedIndexChanged(null, null);
                cmb_basic.Enabled = WindowDictionary.EditTemplate(409420) != 0;
            }
            tb_new1.Enabled = WindowDictionary.EditTemplate(409424) != 0;
            tb_edit1.Enabled = WindowDictionary.EditTemplate(409428) != 0;
        }

        /// <summary>
        /// Rebuilds the shift menu for the selected basic value and resets cmb_basic.Enabled, only
        /// while load_start holds the looked-up state.
        /// </summary>
        private void cmb_basic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((load_start ? 1 : 0) == WindowDictionary.EditTemplate(409432))
            {
                load_shift_menu(Convert.ToString(cmb_basic.SelectedValue));
                cmb_basic.Enabled = WindowDictionary.EditTemplate(409436) != 0;
            }
        }

        private void tb_new1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the form. Checks run in order: title, calendar text, then each of the first days
        /// rows for an unassigned col_sh0 cell; the first failure shows a message and nothing is
        /// written. Those rows must exist in dg, or the indexer throws.
        /// </summary>
        private void tb_edit1_Click(object sender, EventArgs e)
        {
            string title = txt_title.Text;
            int days = txt_agaza.Value;
            if (title.Replace(SelectionInvoker.EditTemplate(69), "").Length == WindowDictionary.EditTemplate(409440))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1556515));
            }
            else if ((LineTree.EditTemplate(DeviceConverterMethodDesigner.EditTemplate(uctr_calendar1)) ? 1 : 0) == WindowDictionary.EditTemplate(409444))
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1556596));
            }
            else
            {
                string _basic = SelectionInvoker.EditTemplate(312);
                // _basic keeps its fixed default unless cb_users returns a non-null selection.
                if (ToolbarList.EditTemplate(cb_users) != null)
                    _basic = Convert.ToString(ToolbarList.EditTemplate(cb_users));
                // Each of the nine lists starts with the separator and gains Tag plus separator
                // per row. For days = 2, col_sh0 Tags 5 and 7 and separator S, _basic11 becomes
                // S5S7S; a cell never set has a null Tag and adds an empty entry, giving SS.
                string _basic11 = SelectionInvoker.EditTemplate(2240), _basic12 = SelectionInvoker.EditTemplate(2240), _basic13 = SelectionInvoker.EditTemplate(2240);
                string _basic21 = SelectionInvoker.EditTemplate(2240), _basic22 = SelectionInvoker.EditTemplate(2240), _basic23 = SelectionInvoker.EditTemplate(2240);
                string _basic31 = SelectionInvoker.EditTemplate(2240), _basic32 = SelectionInvoker.EditTemplate(2240), _basic33 = SelectionInvoker.EditTemplate(2240);
                for (int i = WindowDictionary.EditTemplate(409452); i < days; i += WindowDictionary.EditTemplate(409456))
                {
                    if (Convert.ToString(dg[SelectionInvoker.EditTemplate(1556162), i].Value) == SelectionInvoker.EditTemplate(1156647))
                    {
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1556669));
                        return;
                    }
                    _basic12 = _basic12 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556042), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic13 = _basic13 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556057), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic21 = _basic21 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556072), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic22 = _basic22 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556087), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic23 = _basic23 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556102), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic31 = _basic31 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556117), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic32 = _basic32 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556132), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic33 = _basic33 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556147), i].Tag) + SelectionInvoker.EditTemplate(2240);
                    _basic11 = _basic11 + Convert.ToString(dg[SelectionInvoker.EditTemplate(1556162), i].Tag) + SelectionInvoker.EditTemplate(2240);
                }
                bool n = WindowDictionary.EditTemplate(409460) != 0;
                QueueAttribute ld = new QueueAttribute();
                bool ol = ld.FormatStore();
                // A new record is first inserted with title, user pick, combo value, date and
                // days; CloneSymbol returns the new key, which becomes edit_row so the update
                // below targets it. n records which path ran, for the closing message.
                if (edit_row == SelectionInvoker.EditTemplate(307))
                {
                    n = WindowDictionary.EditTemplate(409464) != 0;
                    // The title has a looked-up character swapped for another and single quotes
                    // doubled before it goes inside the literal.
                    edit_row = ld.CloneSymbol(SelectionInvoker.EditTemplate(1556726)
                        + txt_title.Text.Replace((char)WindowDictionary.EditTemplate(409480), (char)WindowDictionary.EditTemplate(409484)).Replace("'", "''")
                        + SelectionInvoker.EditTemplate(21410)
                        + _basic
                        + SelectionInvoker.EditTemplate(2240)
                        + Convert.ToString(cmb_basic.SelectedValue)
                        + SelectionInvoker.EditTemplate(12424)
                        + DeviceConverterMethodDesigner.EditTemplate(uctr_calendar1)
                        + SelectionInvoker.EditTemplate(21410)
                        + days.ToString()
                        + SelectionInvoker.EditTemplate(3934),
                        SelectionInvoker.EditTemplate(4863), WindowDictionary.EditTemplate(409524) != 0);
                }
                // One update writes every field, including the nine Tag lists, filtered by
                // edit_row; it runs for both new and existing records.
                string sql = SelectionInvoker.EditTemplate(1556880)
                    + txt_title.Text.Replace((char)WindowDictionary.EditTemplate(409540), (char)WindowDictionary.EditTemplate(409544)).Replace("'", "''")
                    + SelectionInvoker.EditTemplate(1556937)
                    + days.ToString()
                    + SelectionInvoker.EditTemplate(1556956)
                    + _basic
                    + SelectionInvoker.EditTemplate(1556983)
                    + DeviceConverterMethodDesigner.EditTemplate(uctr_calendar1)
                    + SelectionInvoker.EditTemplate(1557016)
                    + chk_check_capt.Checked.CompareTo(WindowDictionary.EditTemplate(409580) != 0).ToString()
                    + SelectionInvoker.EditTemplate(1557047)
                    + chk_synlartic.Checked.CompareTo(WindowDictionary.EditTemplate(409592) != 0).ToString()
                    + SelectionInvoker.EditTemplate(1557080) + _basic11
                    + SelectionInvoker.EditTemplate(1557113) + _basic12
                    + SelectionInvoker.EditTemplate(1557142) + _basic13
                    + SelectionInvoker.EditTemplate(1557171) + _basic21
                    + SelectionInvoker.EditTemplate(1557200) + _basic22
                    + SelectionInvoker.EditTemplate(1557229) + _basic23
                    + SelectionInvoker.EditTemplate(1557258) + _basic31
                    + SelectionInvoker.EditTemplate(1557287) + _basic32
                    + SelectionInvoker.EditTemplate(1557316) + _basic33
                    + SelectionInvoker.EditTemplate(1557345) + edit_row
                    + SelectionInvoker.EditTemplate(7817);
                int rs = ld.EditTemplate(sql, WindowDictionary.EditTemplate(409680) != 0);
                // The message shown depends on whether this save inserted the record.
                if (n) AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1557380));
                else AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1557417));
                ok = WindowDictionary.EditTemplate(409684) != 0;
                ld.gyh();
                MethodStack.EditTemplate();
                this.Close();
            }
        }

        /// <summary>
        /// Any title edit resets both toolbar buttons' Enabled state to looked-up values.
        /// </summary>
        private void txt_title_TextChanged(object sender, EventArgs e)
        {
            tb_new1.Enabled = WindowDictionary.EditTemplate(409688) != 0;
            tb_edit1.Enabled = WindowDictionary.EditTemplate(409692) != 0;
        }

        /// <summary>
        /// Calendar and day-count changes both make the same call with this form; load_by_userid
        /// makes it too after filling fields in edit mode.
        /// </summary>
        private void uctr_calendar1_changed(object sender, EventArgs e)
        {
            ConditionInfoMethodDesigner.EditTemplate(this);
        }

        private void txt_agaza_ValueChanged(object sender, EventArgs e)
        {
            ConditionInfoMethodDesigner.EditTemplate(this);
        }

        /// <summary>
        /// Opens the shift menu for clicks passing the row and column test and hides it otherwise.
        /// Before showing, the clicked cell's Selected state is set from a lookup.
        /// </summary>
        private void dg_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex == WindowDictionary.EditTemplate(410052)
                ? WindowDictionary.EditTemplate(410064)
                : ((e.ColumnIndex == WindowDictionary.EditTemplate(410056) ? 1 : 0) == WindowDictionary.EditTemplate(410060) ? 1 : 0)) != 0)
            {
                dg[e.ColumnIndex, e.RowIndex].Selected = WindowDictionary.EditTemplate(410068) != 0;
                System.Drawing.Point pos = Cursor.Position;
                // The menu opens one menu width left of the pointer so its right edge meets it:
                // pointer X = 900 with a 200-pixel menu opens at X = 700.
                int x = pos.X - contextMenuStrip1.Size.Width;
                pos = Cursor.Position;
                contextMenuStrip1.Show(x, pos.Y);
            }
            else contextMenuStrip1.Hide();
        }

        /// <summary>
        /// After frm_shifts reports ok, load_by_userid queries dt_cycles and the lookup lists
        /// again; in edit mode it also resets the fields from the stored record.
        /// </summary>
        private void btn_error_Click(object sender, EventArgs e)
        {
            frm_shifts frm = new frm_shifts();
            DialogResult rs = frm.ShowDialog();
            if (frm.ok)
            {
                load_by_userid();
            }
        }

        /// <summary>
        /// Disposing components also disposes contextMenuStrip1, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers, including uctr_calendar1's
        /// change handler through a helper call. The Name given to each col_sh column here is the
        /// key Load and tb_edit1_Click use to index dg, so renaming one breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rotatory));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tb_new1 = new System.Windows.Forms.ToolStripButton();
            this.tb_edit1 = new System.Windows.Forms.ToolStripButton();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmb_basic = new System.Windows.Forms.ComboBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_title = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dg = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sh8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_agaza = new DevComponents.Editors.IntegerInput();
            this.chk_check_capt = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_error = new DevComponents.DotNetBar.ButtonX();
            this.chk_synlartic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.col_x1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_x12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb_users = new CB();
            this.uctr_calendar1 = new uctr_calendar();
            this.col_y1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_y12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agaza)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(410076), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(410080), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(410084), (byte)WindowDictionary.EditTemplate(410088));
            this.toolStrip1.GripStyle = (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(410092);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tb_new1,
            this.tb_edit1});
            this.toolStrip1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410108), WindowDictionary.EditTemplate(410112));
            this.toolStrip1.Name = SelectionInvoker.EditTemplate(1212011);
            this.toolStrip1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410116), WindowDictionary.EditTemplate(410120));
            this.toolStrip1.TabIndex = WindowDictionary.EditTemplate(410124);
            this.toolStrip1.Text = SelectionInvoker.EditTemplate(1212011);
            // 
            // tb_new1
            // 
            this.tb_new1.Enabled = WindowDictionary.EditTemplate(410128) != 0;
            this.tb_new1.Image = ProjectEditor.EditTemplate();
            this.tb_new1.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(410132);
            this.tb_new1.ImageTransparentColor = WindowFactory.EditTemplate();
            this.tb_new1.Name = SelectionInvoker.EditTemplate(1557554);
            this.tb_new1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410136), WindowDictionary.EditTemplate(410140));
            this.tb_new1.Text = SelectionInvoker.EditTemplate(1102200);
            this.tb_new1.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(410144);
            this.tb_new1.Click += new System.EventHandler(this.tb_new1_Click);
            // 
            // tb_edit1
            // 
            this.tb_edit1.Enabled = WindowDictionary.EditTemplate(410148) != 0;
            this.tb_edit1.Image = DeviceCollection.EditTemplate();
            this.tb_edit1.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(410152);
            this.tb_edit1.ImageTransparentColor = WindowFactory.EditTemplate();
            this.tb_edit1.Name = SelectionInvoker.EditTemplate(1090923);
            this.tb_edit1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410156), WindowDictionary.EditTemplate(410160));
            this.tb_edit1.Text = SelectionInvoker.EditTemplate(1090940);
            this.tb_edit1.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(410164);
            this.tb_edit1.Click += new System.EventHandler(this.tb_edit1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410168);
            this.labelX2.AutoSize = WindowDictionary.EditTemplate(410172) != 0;
            this.labelX2.BackColor = Image.EditTemplate();
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410176);
            this.labelX2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410180), WindowDictionary.EditTemplate(410184));
            this.labelX2.Name = SelectionInvoker.EditTemplate(1557571);
            this.labelX2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410188), WindowDictionary.EditTemplate(410192));
            this.labelX2.TabIndex = WindowDictionary.EditTemplate(410196);
            this.labelX2.Text = SelectionInvoker.EditTemplate(1371646);
            // 
            // cmb_basic
            // 
            this.cmb_basic.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410200);
            this.cmb_basic.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)WindowDictionary.EditTemplate(410204);
            this.cmb_basic.FormattingEnabled = WindowDictionary.EditTemplate(410208) != 0;
            this.cmb_basic.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410212), WindowDictionary.EditTemplate(410216));
            this.cmb_basic.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(410220), WindowDictionary.EditTemplate(410224), WindowDictionary.EditTemplate(410228), WindowDictionary.EditTemplate(410232));
            this.cmb_basic.Name = SelectionInvoker.EditTemplate(1555644);
            this.cmb_basic.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410236), WindowDictionary.EditTemplate(410240));
            this.cmb_basic.TabIndex = WindowDictionary.EditTemplate(410244);
            this.cmb_basic.SelectedIndexChanged += new System.EventHandler(this.cmb_basic_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410248);
            this.labelX3.AutoSize = WindowDictionary.EditTemplate(410252) != 0;
            this.labelX3.BackColor = Image.EditTemplate();
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410256);
            this.labelX3.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410260), WindowDictionary.EditTemplate(410264));
            this.labelX3.Name = SelectionInvoker.EditTemplate(1169238);
            this.labelX3.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410268), WindowDictionary.EditTemplate(410272));
            this.labelX3.TabIndex = WindowDictionary.EditTemplate(410276);
            this.labelX3.Text = SelectionInvoker.EditTemplate(1225184);
            // 
            // txt_title
            // 
            this.txt_title.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410280);
            this.txt_title.Border.Class = SelectionInvoker.EditTemplate(1098392);
            this.txt_title.Border.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410284);
            this.txt_title.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410288), WindowDictionary.EditTemplate(410292));
            this.txt_title.MaxLength = WindowDictionary.EditTemplate(410296);
            this.txt_title.Name = SelectionInvoker.EditTemplate(1115500);
            this.txt_title.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410300), WindowDictionary.EditTemplate(410304));
            this.txt_title.TabIndex = WindowDictionary.EditTemplate(410308);
            this.txt_title.TextChanged += new System.EventHandler(this.txt_title_TextChanged);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = WindowDictionary.EditTemplate(410312) != 0;
            this.dg.AllowUserToDeleteRows = WindowDictionary.EditTemplate(410316) != 0;
            this.dg.AllowUserToResizeColumns = WindowDictionary.EditTemplate(410320) != 0;
            this.dg.AllowUserToResizeRows = WindowDictionary.EditTemplate(410324) != 0;
            this.dg.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410328);
            this.dg.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)WindowDictionary.EditTemplate(410332);
            this.dg.BackgroundColor = IconContext.EditTemplate();
            this.dg.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(410336);
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_id,
            this.col_no,
            this.col_name,
            this.col_sh0,
            this.col_sh1,
            this.col_sh2,
            this.col_sh3,
            this.col_sh4,
            this.col_sh5,
            this.col_sh6,
            this.col_sh7,
            this.col_sh8});
            this.dg.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410392), WindowDictionary.EditTemplate(410396));
            this.dg.Name = SelectionInvoker.EditTemplate(1183323);
            this.dg.ReadOnly = WindowDictionary.EditTemplate(410400) != 0;
            this.dg.RowHeadersWidth = WindowDictionary.EditTemplate(410404);
            this.dg.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410408), WindowDictionary.EditTemplate(410412));
            this.dg.TabIndex = WindowDictionary.EditTemplate(410416);
            this.dg.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseClick);
            // 
            // col_id
            // 
            this.col_id.Frozen = WindowDictionary.EditTemplate(410420) != 0;
            this.col_id.HeaderText = SelectionInvoker.EditTemplate(5364);
            this.col_id.Name = SelectionInvoker.EditTemplate(1265860);
            this.col_id.ReadOnly = WindowDictionary.EditTemplate(410424) != 0;
            this.col_id.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410428);
            this.col_id.Visible = WindowDictionary.EditTemplate(410432) != 0;
            // 
            // col_no
            // 
            this.col_no.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410436);
            dataGridViewCellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(410440);
            dataGridViewCellStyle1.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle1.ForeColor = FileService.EditTemplate();
            dataGridViewCellStyle1.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle1.SelectionForeColor = FileService.EditTemplate();
            this.col_no.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_no.FillWeight = WindowDictionary.gwl(410444);
            this.col_no.Frozen = WindowDictionary.EditTemplate(410448) != 0;
            this.col_no.HeaderText = SelectionInvoker.EditTemplate(50100);
            this.col_no.Name = SelectionInvoker.EditTemplate(1181920);
            this.col_no.ReadOnly = WindowDictionary.EditTemplate(410452) != 0;
            this.col_no.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410456);
            this.col_no.Width = WindowDictionary.EditTemplate(410460);
            // 
            // col_name
            // 
            this.col_name.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410464);
            dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(410468);
            dataGridViewCellStyle2.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle2.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle2.SelectionForeColor = FileService.EditTemplate();
            this.col_name.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_name.FillWeight = WindowDictionary.gwl(410472);
            this.col_name.Frozen = WindowDictionary.EditTemplate(410476) != 0;
            this.col_name.HeaderText = SelectionInvoker.EditTemplate(50685);
            this.col_name.Name = SelectionInvoker.EditTemplate(1183193);
            this.col_name.ReadOnly = WindowDictionary.EditTemplate(410480) != 0;
            this.col_name.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410484);
            this.col_name.Width = WindowDictionary.EditTemplate(410488);
            // 
            // col_sh0
            // 
            this.col_sh0.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410492);
            this.col_sh0.FillWeight = WindowDictionary.gwl(410496);
            this.col_sh0.HeaderText = SelectionInvoker.EditTemplate(1557592);
            this.col_sh0.Name = SelectionInvoker.EditTemplate(1556162);
            this.col_sh0.ReadOnly = WindowDictionary.EditTemplate(410500) != 0;
            this.col_sh0.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410504);
            this.col_sh0.Width = WindowDictionary.EditTemplate(410508);
            // 
            // col_sh1
            // 
            this.col_sh1.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410512);
            this.col_sh1.FillWeight = WindowDictionary.gwl(410516);
            this.col_sh1.HeaderText = SelectionInvoker.EditTemplate(1557611);
            this.col_sh1.Name = SelectionInvoker.EditTemplate(1556042);
            this.col_sh1.ReadOnly = WindowDictionary.EditTemplate(410520) != 0;
            this.col_sh1.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410524);
            this.col_sh1.Visible = WindowDictionary.EditTemplate(410528) != 0;
            this.col_sh1.Width = WindowDictionary.EditTemplate(410532);
            // 
            // col_sh2
            // 
            this.col_sh2.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410536);
            this.col_sh2.FillWeight = WindowDictionary.gwl(410540);
            this.col_sh2.HeaderText = SelectionInvoker.EditTemplate(1557626);
            this.col_sh2.Name = SelectionInvoker.EditTemplate(1556057);
            this.col_sh2.ReadOnly = WindowDictionary.EditTemplate(410544) != 0;
            this.col_sh2.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410548);
            this.col_sh2.Visible = WindowDictionary.EditTemplate(410552) != 0;
            this.col_sh2.Width = WindowDictionary.EditTemplate(410556);
            // 
            // col_sh3
            // 
            this.col_sh3.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410560);
            this.col_sh3.FillWeight = WindowDictionary.gwl(410564);
            this.col_sh3.HeaderText = SelectionInvoker.EditTemplate(1557645);
            this.col_sh3.Name = SelectionInvoker.EditTemplate(1556072);
            this.col_sh3.ReadOnly = WindowDictionary.EditTemplate(410568) != 0;
            this.col_sh3.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410572);
            this.col_sh3.Visible = WindowDictionary.EditTemplate(410576) != 0;
            this.col_sh3.Width = WindowDictionary.EditTemplate(410580);
            // 
            // col_sh4
            // 
            this.col_sh4.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410584);
            this.col_sh4.FillWeight = WindowDictionary.gwl(410588);
            this.col_sh4.HeaderText = SelectionInvoker.EditTemplate(1557664);
            this.col_sh4.Name = SelectionInvoker.EditTemplate(1556087);
            this.col_sh4.ReadOnly = WindowDictionary.EditTemplate(410592) != 0;
            this.col_sh4.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410596);
            this.col_sh4.Visible = WindowDictionary.EditTemplate(410600) != 0;
            this.col_sh4.Width = WindowDictionary.EditTemplate(410604);
            // 
            // col_sh5
            // 
            this.col_sh5.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410608);
            this.col_sh5.FillWeight = WindowDictionary.gwl(410612);
            this.col_sh5.HeaderText = SelectionInvoker.EditTemplate(1557685);
            this.col_sh5.Name = SelectionInvoker.EditTemplate(1556102);
            this.col_sh5.ReadOnly = WindowDictionary.EditTemplate(410616) != 0;
            this.col_sh5.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410620);
            this.col_sh5.Visible = WindowDictionary.EditTemplate(410624) != 0;
            this.col_sh5.Width = WindowDictionary.EditTemplate(410628);
            // 
            // col_sh6
            // 
            this.col_sh6.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410632);
            this.col_sh6.FillWeight = WindowDictionary.gwl(410636);
            this.col_sh6.HeaderText = SelectionInvoker.EditTemplate(1557710);
            this.col_sh6.Name = SelectionInvoker.EditTemplate(1556117);
            this.col_sh6.ReadOnly = WindowDictionary.EditTemplate(410640) != 0;
            this.col_sh6.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410644);
            this.col_sh6.Visible = WindowDictionary.EditTemplate(410648) != 0;
            this.col_sh6.Width = WindowDictionary.EditTemplate(410652);
            // 
            // col_sh7
            // 
            this.col_sh7.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410656);
            this.col_sh7.FillWeight = WindowDictionary.gwl(410660);
            this.col_sh7.HeaderText = SelectionInvoker.EditTemplate(1557733);
            this.col_sh7.Name = SelectionInvoker.EditTemplate(1556132);
            this.col_sh7.ReadOnly = WindowDictionary.EditTemplate(410664) != 0;
            this.col_sh7.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410668);
            this.col_sh7.Visible = WindowDictionary.EditTemplate(410672) != 0;
            this.col_sh7.Width = WindowDictionary.EditTemplate(410676);
            // 
            // col_sh8
            // 
            this.col_sh8.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410680);
            this.col_sh8.FillWeight = WindowDictionary.gwl(410684);
            this.col_sh8.HeaderText = SelectionInvoker.EditTemplate(1471278);
            this.col_sh8.Name = SelectionInvoker.EditTemplate(1556147);
            this.col_sh8.ReadOnly = WindowDictionary.EditTemplate(410688) != 0;
            this.col_sh8.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410692);
            this.col_sh8.Visible = WindowDictionary.EditTemplate(410696) != 0;
            this.col_sh8.Width = WindowDictionary.EditTemplate(410700);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410704);
            this.labelX4.AutoSize = WindowDictionary.EditTemplate(410708) != 0;
            this.labelX4.BackColor = Image.EditTemplate();
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410712);
            this.labelX4.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410716), WindowDictionary.EditTemplate(410720));
            this.labelX4.Name = SelectionInvoker.EditTemplate(1098477);
            this.labelX4.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410724), WindowDictionary.EditTemplate(410728));
            this.labelX4.TabIndex = WindowDictionary.EditTemplate(410732);
            this.labelX4.Text = SelectionInvoker.EditTemplate(1557748);
            // 
            // labelX5
            // 
            this.labelX5.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410736);
            this.labelX5.AutoSize = WindowDictionary.EditTemplate(410740) != 0;
            this.labelX5.BackColor = Image.EditTemplate();
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410744);
            this.labelX5.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410748), WindowDictionary.EditTemplate(410752));
            this.labelX5.Name = SelectionInvoker.EditTemplate(1098032);
            this.labelX5.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410756), WindowDictionary.EditTemplate(410760));
            this.labelX5.TabIndex = WindowDictionary.EditTemplate(410764);
            this.labelX5.Text = SelectionInvoker.EditTemplate(1557777);
            // 
            // txt_agaza
            // 
            this.txt_agaza.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410768);
            this.txt_agaza.BackgroundStyle.Class = SelectionInvoker.EditTemplate(1090974);
            this.txt_agaza.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410772);
            this.txt_agaza.ButtonFreeText.Shortcut = (DevComponents.DotNetBar.eShortcut)WindowDictionary.EditTemplate(410776);
            this.txt_agaza.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)WindowDictionary.EditTemplate(410780);
            this.txt_agaza.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410784), WindowDictionary.EditTemplate(410788));
            this.txt_agaza.MaxValue = WindowDictionary.EditTemplate(410792);
            this.txt_agaza.MinValue = WindowDictionary.EditTemplate(410796);
            this.txt_agaza.Name = SelectionInvoker.EditTemplate(1557800);
            this.txt_agaza.ShowUpDown = WindowDictionary.EditTemplate(410800) != 0;
            this.txt_agaza.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410804), WindowDictionary.EditTemplate(410808));
            this.txt_agaza.TabIndex = WindowDictionary.EditTemplate(410812);
            this.txt_agaza.Value = WindowDictionary.EditTemplate(410816);
            this.txt_agaza.ValueChanged += new System.EventHandler(this.txt_agaza_ValueChanged);
            // 
            // chk_check_capt
            // 
            this.chk_check_capt.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410820);
            this.chk_check_capt.BackColor = Image.EditTemplate();
            this.chk_check_capt.BackgroundStyle.Class = "";
            this.chk_check_capt.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410824);
            this.chk_check_capt.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410828), WindowDictionary.EditTemplate(410832));
            this.chk_check_capt.Name = SelectionInvoker.EditTemplate(1557815);
            this.chk_check_capt.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410836), WindowDictionary.EditTemplate(410840));
            this.chk_check_capt.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(410844);
            this.chk_check_capt.TabIndex = WindowDictionary.EditTemplate(410848);
            this.chk_check_capt.Text = SelectionInvoker.EditTemplate(1557840);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(410852), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(410856), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(410860), (byte)WindowDictionary.EditTemplate(410864));
            this.contextMenuStrip1.Name = SelectionInvoker.EditTemplate(1550416);
            this.contextMenuStrip1.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(410868);
            this.contextMenuStrip1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410872), WindowDictionary.EditTemplate(410876));
            // 
            // btn_error
            // 
            this.btn_error.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(410880);
            this.btn_error.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410884);
            this.btn_error.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(410888);
            this.btn_error.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410892), WindowDictionary.EditTemplate(410896));
            this.btn_error.Name = SelectionInvoker.EditTemplate(1557929);
            this.btn_error.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410900), WindowDictionary.EditTemplate(410904));
            this.btn_error.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(410908);
            this.btn_error.TabIndex = WindowDictionary.EditTemplate(410912);
            this.btn_error.Text = SelectionInvoker.EditTemplate(1557950);
            this.btn_error.Click += new System.EventHandler(this.btn_error_Click);
            // 
            // chk_synlartic
            // 
            this.chk_synlartic.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(410916);
            this.chk_synlartic.BackColor = Image.EditTemplate();
            this.chk_synlartic.BackgroundStyle.Class = "";
            this.chk_synlartic.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(410920);
            this.chk_synlartic.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(410924), WindowDictionary.EditTemplate(410928));
            this.chk_synlartic.Name = SelectionInvoker.EditTemplate(1115593);
            this.chk_synlartic.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(410932), WindowDictionary.EditTemplate(410936));
            this.chk_synlartic.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(410940);
            this.chk_synlartic.TabIndex = WindowDictionary.EditTemplate(410944);
            this.chk_synlartic.Text = SelectionInvoker.EditTemplate(1115616);
            // 
            // col_x1
            // 
            this.col_x1.Frozen = WindowDictionary.EditTemplate(410948) != 0;
            this.col_x1.HeaderText = SelectionInvoker.EditTemplate(5364);
            this.col_x1.Name = SelectionInvoker.EditTemplate(1094252);
            this.col_x1.ReadOnly = WindowDictionary.EditTemplate(410952) != 0;
            this.col_x1.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410956);
            this.col_x1.Visible = WindowDictionary.EditTemplate(410960) != 0;
            // 
            // col_x2
            // 
            this.col_x2.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410964);
            dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(410968);
            dataGridViewCellStyle3.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle3.ForeColor = FileService.EditTemplate();
            dataGridViewCellStyle3.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle3.SelectionForeColor = FileService.EditTemplate();
            this.col_x2.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_x2.FillWeight = WindowDictionary.gwl(410972);
            this.col_x2.Frozen = WindowDictionary.EditTemplate(410976) != 0;
            this.col_x2.HeaderText = SelectionInvoker.EditTemplate(50100);
            this.col_x2.Name = SelectionInvoker.EditTemplate(1094318);
            this.col_x2.ReadOnly = WindowDictionary.EditTemplate(410980) != 0;
            this.col_x2.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(410984);
            this.col_x2.Width = WindowDictionary.EditTemplate(410988);
            // 
            // col_x3
            // 
            this.col_x3.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(410992);
            dataGridViewCellStyle4.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(410996);
            dataGridViewCellStyle4.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle4.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle4.SelectionForeColor = FileService.EditTemplate();
            this.col_x3.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_x3.FillWeight = WindowDictionary.gwl(411000);
            this.col_x3.Frozen = WindowDictionary.EditTemplate(411004) != 0;
            this.col_x3.HeaderText = SelectionInvoker.EditTemplate(1557592);
            this.col_x3.MaxInputLength = WindowDictionary.EditTemplate(411008);
            this.col_x3.Name = SelectionInvoker.EditTemplate(1094371);
            this.col_x3.ReadOnly = WindowDictionary.EditTemplate(411012) != 0;
            this.col_x3.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411016);
            this.col_x3.Width = WindowDictionary.EditTemplate(411020);
            // 
            // col_x4
            // 
            this.col_x4.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411024);
            dataGridViewCellStyle5.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411028);
            dataGridViewCellStyle5.BackColor = DirectoryTreeMethodDesigner.EditTemplate();
            this.col_x4.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_x4.FillWeight = WindowDictionary.gwl(411032);
            this.col_x4.HeaderText = SelectionInvoker.EditTemplate(909717);
            this.col_x4.MaxInputLength = WindowDictionary.EditTemplate(411036);
            this.col_x4.Name = SelectionInvoker.EditTemplate(1094424);
            this.col_x4.ReadOnly = WindowDictionary.EditTemplate(411040) != 0;
            this.col_x4.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411044);
            this.col_x4.Width = WindowDictionary.EditTemplate(411048);
            // 
            // col_x5
            // 
            this.col_x5.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411052);
            this.col_x5.FillWeight = WindowDictionary.gwl(411056);
            this.col_x5.HeaderText = SelectionInvoker.EditTemplate(909726);
            this.col_x5.Name = SelectionInvoker.EditTemplate(1094477);
            this.col_x5.ReadOnly = WindowDictionary.EditTemplate(411060) != 0;
            this.col_x5.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411064);
            this.col_x5.Visible = WindowDictionary.EditTemplate(411068) != 0;
            this.col_x5.Width = WindowDictionary.EditTemplate(411072);
            // 
            // col_x6
            // 
            this.col_x6.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411076);
            this.col_x6.FillWeight = WindowDictionary.gwl(411080);
            this.col_x6.HeaderText = SelectionInvoker.EditTemplate(909739);
            this.col_x6.Name = SelectionInvoker.EditTemplate(1094539);
            this.col_x6.ReadOnly = WindowDictionary.EditTemplate(411084) != 0;
            this.col_x6.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411088);
            this.col_x6.Visible = WindowDictionary.EditTemplate(411092) != 0;
            this.col_x6.Width = WindowDictionary.EditTemplate(411096);
            // 
            // col_x7
            // 
            this.col_x7.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411100);
            dataGridViewCellStyle6.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411104);
            dataGridViewCellStyle6.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle6.ForeColor = FileService.EditTemplate();
            dataGridViewCellStyle6.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle6.SelectionForeColor = FileService.EditTemplate();
            this.col_x7.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_x7.FillWeight = WindowDictionary.gwl(411108);
            this.col_x7.HeaderText = SelectionInvoker.EditTemplate(909752);
            this.col_x7.Name = SelectionInvoker.EditTemplate(1101038);
            this.col_x7.ReadOnly = WindowDictionary.EditTemplate(411112) != 0;
            this.col_x7.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411116);
            this.col_x7.Visible = WindowDictionary.EditTemplate(411120) != 0;
            this.col_x7.Width = WindowDictionary.EditTemplate(411124);
            // 
            // col_x8
            // 
            this.col_x8.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411128);
            dataGridViewCellStyle7.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411132);
            dataGridViewCellStyle7.BackColor = Partition.EditTemplate();
            dataGridViewCellStyle7.SelectionBackColor = Partition.EditTemplate();
            dataGridViewCellStyle7.SelectionForeColor = FileService.EditTemplate();
            this.col_x8.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_x8.FillWeight = WindowDictionary.gwl(411136);
            this.col_x8.HeaderText = SelectionInvoker.EditTemplate(1269096);
            this.col_x8.Name = SelectionInvoker.EditTemplate(1101091);
            this.col_x8.ReadOnly = WindowDictionary.EditTemplate(411140) != 0;
            this.col_x8.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411144);
            this.col_x8.Visible = WindowDictionary.EditTemplate(411148) != 0;
            this.col_x8.Width = WindowDictionary.EditTemplate(411152);
            // 
            // col_x9
            // 
            this.col_x9.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411156);
            this.col_x9.FillWeight = WindowDictionary.gwl(411160);
            this.col_x9.HeaderText = SelectionInvoker.EditTemplate(909784);
            this.col_x9.Name = SelectionInvoker.EditTemplate(1103962);
            this.col_x9.ReadOnly = WindowDictionary.EditTemplate(411164) != 0;
            this.col_x9.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411168);
            this.col_x9.Visible = WindowDictionary.EditTemplate(411172) != 0;
            this.col_x9.Width = WindowDictionary.EditTemplate(411176);
            // 
            // col_x10
            // 
            this.col_x10.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411180);
            this.col_x10.FillWeight = WindowDictionary.gwl(411184);
            this.col_x10.HeaderText = SelectionInvoker.EditTemplate(909801);
            this.col_x10.Name = SelectionInvoker.EditTemplate(1104015);
            this.col_x10.ReadOnly = WindowDictionary.EditTemplate(411188) != 0;
            this.col_x10.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411192);
            this.col_x10.Visible = WindowDictionary.EditTemplate(411196) != 0;
            this.col_x10.Width = WindowDictionary.EditTemplate(411200);
            // 
            // col_x11
            // 
            this.col_x11.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411204);
            this.col_x11.FillWeight = WindowDictionary.gwl(411208);
            this.col_x11.HeaderText = SelectionInvoker.EditTemplate(1557975);
            this.col_x11.Name = SelectionInvoker.EditTemplate(1104081);
            this.col_x11.ReadOnly = WindowDictionary.EditTemplate(411212) != 0;
            this.col_x11.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411216);
            this.col_x11.Visible = WindowDictionary.EditTemplate(411220) != 0;
            this.col_x11.Width = WindowDictionary.EditTemplate(411224);
            // 
            // col_x12
            // 
            this.col_x12.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411228);
            this.col_x12.FillWeight = WindowDictionary.gwl(411232);
            this.col_x12.HeaderText = SelectionInvoker.EditTemplate(50582);
            this.col_x12.Name = SelectionInvoker.EditTemplate(1104147);
            this.col_x12.ReadOnly = WindowDictionary.EditTemplate(411236) != 0;
            this.col_x12.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(411240);
            this.col_x12.Visible = WindowDictionary.EditTemplate(411244) != 0;
            this.col_x12.Width = WindowDictionary.EditTemplate(411248);
            // 
            // cb_users
            // 
            PaneResolver.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411252) != 0);
            ActivityManager.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411256) != 0);
            TextFileConverter.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411260) != 0);
            DatabaseScope.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411264) != 0);
            DirectorySettings.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411268));
            DiskLoader.EditTemplate(this.cb_users, WindowDictionary.EditTemplate(411272) != 0);
            EmulatorHelper.EditTemplate(this.cb_users, (CB._type)WindowDictionary.EditTemplate(411276));
            ConfigType.EditTemplate(this.cb_users, null);
            this.cb_users.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(411280);
            this.cb_users.BackColor = Image.EditTemplate();
            this.cb_users.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(411284), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(411288), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(411292), (byte)WindowDictionary.EditTemplate(411296));
            this.cb_users.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(411300), WindowDictionary.EditTemplate(411304));
            this.cb_users.Name = SelectionInvoker.EditTemplate(1557986);
            this.cb_users.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(411308);
            this.cb_users.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(411312), WindowDictionary.EditTemplate(411316));
            this.cb_users.TabIndex = WindowDictionary.EditTemplate(411320);
            this.cb_users.Text = SelectionInvoker.EditTemplate(1558011);
            // 
            // uctr_calendar1
            // 
            DirectoryDesignerMethodDesigner.EditTemplate(this.uctr_calendar1, WindowDictionary.EditTemplate(411324) != 0);
            OutlineLoader.EditTemplate(this.uctr_calendar1, SelectionInvoker.EditTemplate(973211));
            this.uctr_calendar1.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(411328);
            this.uctr_calendar1.AutoSize = WindowDictionary.EditTemplate(411332) != 0;
            this.uctr_calendar1.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)WindowDictionary.EditTemplate(411336);
            this.uctr_calendar1.BackColor = Image.EditTemplate();
            this.uctr_calendar1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(411340), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(411344), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(411348), (byte)WindowDictionary.EditTemplate(411352));
            this.uctr_calendar1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(411356), WindowDictionary.EditTemplate(411360));
            this.uctr_calendar1.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(411364), WindowDictionary.EditTemplate(411368), WindowDictionary.EditTemplate(411372), WindowDictionary.EditTemplate(411376));
            this.uctr_calendar1.Name = SelectionInvoker.EditTemplate(1140217);
            this.uctr_calendar1.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(411380);
            this.uctr_calendar1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(411384), WindowDictionary.EditTemplate(411388));
            this.uctr_calendar1.TabIndex = WindowDictionary.EditTemplate(411392);
            DatabaseInfoMethodDesigner.EditTemplate(this.uctr_calendar1, new System.EventHandler(this.uctr_calendar1_changed));
            // 
            // col_y1
            // 
            this.col_y1.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411396);
            dataGridViewCellStyle8.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411400);
            dataGridViewCellStyle8.BackColor = Partition.EditTemplate();
            this.col_y1.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_y1.FillWeight = WindowDictionary.gwl(411404);
            this.col_y1.HeaderText = SelectionInvoker.EditTemplate(1348024);
            this.col_y1.MaxInputLength = WindowDictionary.EditTemplate(411408);
            this.col_y1.Name = SelectionInvoker.EditTemplate(1104213);
            this.col_y1.ReadOnly = WindowDictionary.EditTemplate(411412) != 0;
            this.col_y1.Visible = WindowDictionary.EditTemplate(411416) != 0;
            this.col_y1.Width = WindowDictionary.EditTemplate(411420);
            // 
            // col_y2
            // 
            this.col_y2.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411424);
            dataGridViewCellStyle9.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411428);
            dataGridViewCellStyle9.BackColor = DirectoryTreeMethodDesigner.EditTemplate();
            this.col_y2.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_y2.FillWeight = WindowDictionary.gwl(411432);
            this.col_y2.HeaderText = SelectionInvoker.EditTemplate(1558044);
            this.col_y2.MaxInputLength = WindowDictionary.EditTemplate(411436);
            this.col_y2.Name = SelectionInvoker.EditTemplate(1104279);
            this.col_y2.ReadOnly = WindowDictionary.EditTemplate(411440) != 0;
            this.col_y2.Visible = WindowDictionary.EditTemplate(411444) != 0;
            this.col_y2.Width = WindowDictionary.EditTemplate(411448);
            // 
            // col_y3
            // 
            this.col_y3.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411452);
            dataGridViewCellStyle10.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411456);
            dataGridViewCellStyle10.BackColor = DirectoryTreeMethodDesigner.EditTemplate();
            this.col_y3.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_y3.FillWeight = WindowDictionary.gwl(411460);
            this.col_y3.HeaderText = SelectionInvoker.EditTemplate(50667);
            this.col_y3.MaxInputLength = WindowDictionary.EditTemplate(411464);
            this.col_y3.Name = SelectionInvoker.EditTemplate(1104345);
            this.col_y3.ReadOnly = WindowDictionary.EditTemplate(411468) != 0;
            this.col_y3.Visible = WindowDictionary.EditTemplate(411472) != 0;
            this.col_y3.Width = WindowDictionary.EditTemplate(411476);
            // 
            // col_y4
            // 
            this.col_y4.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)WindowDictionary.EditTemplate(411480);
            this.col_y4.FillWeight = WindowDictionary.gwl(411484);
            this.col_y4.HeaderText = SelectionInvoker.EditTemplate(50667);
            this.col_y4.Name = SelectionInvoker.EditTemplate(1104411);
            this.col_y4.ReadOnly = WindowDictionary.EditTemplate(411488) != 0;
            this.col_y4.Visible = WindowDictionary.EditTemplate(411492) != 0;
            this.col_y4.Width = WindowDictionary.EditTemplate(411496);
            // 
            // col_y5
            // 
            this.col_y5.HeaderText = SelectionInvoker.EditTemplate(1512341);
            this.col_y5.Name = SelectionInvoker.EditTemplate(1104477);
            this.col_y5.ReadOnly = WindowDictionary.EditTemplate(411500) != 0;
            this.col_y5.Visible = WindowDictionary.EditTemplate(411504) != 0;
            // 
            // col_y6
            // 
            this.col_y6.HeaderText = SelectionInvoker.EditTemplate(1512356);
            this.col_y6.Name = SelectionInvoker.EditTemplate(1104543);
            this.col_y6.ReadOnly = WindowDictionary.EditTemplate(411508) != 0;
            this.col_y6.Visible = WindowDictionary.EditTemplate(411512) != 0;
            // 
            // col_y7
            // 
            this.col_y7.HeaderText = SelectionInvoker.EditTemplate(1558067);
            this.col_y7.Name = SelectionInvoker.EditTemplate(1104609);
            this.col_y7.ReadOnly = WindowDictionary.EditTemplate(411516) != 0;
            this.col_y7.Visible = WindowDictionary.EditTemplate(411520) != 0;
            // 
            // col_y8
            // 
            this.col_y8.HeaderText = SelectionInvoker.EditTemplate(1557975);
            this.col_y8.Name = SelectionInvoker.EditTemplate(1104677);
            this.col_y8.Visible = WindowDictionary.EditTemplate(411524) != 0;
            // 
            // col_y9
            // 
            this.col_y9.HeaderText = SelectionInvoker.EditTemplate(50582);
            this.col_y9.Name = SelectionInvoker.EditTemplate(1104743);
            this.col_y9.ReadOnly = WindowDictionary.EditTemplate(411528) != 0;
            this.col_y9.Width = WindowDictionary.EditTemplate(411532);
            // 
            // col_y10
            // 
            dataGridViewCellStyle11.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411536);
            dataGridViewCellStyle11.BackColor = Partition.EditTemplate();
            this.col_y10.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_y10.HeaderText = SelectionInvoker.EditTemplate(1348024);
            this.col_y10.MaxInputLength = WindowDictionary.EditTemplate(411540);
            this.col_y10.Name = SelectionInvoker.EditTemplate(1104809);
            this.col_y10.Width = WindowDictionary.EditTemplate(411544);
            // 
            // col_y11
            // 
            dataGridViewCellStyle12.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(411548);
            dataGridViewCellStyle12.BackColor = DirectoryTreeMethodDesigner.EditTemplate();
            this.col_y11.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_y11.HeaderText = SelectionInvoker.EditTemplate(1558044);
            this.col_y11.MaxInputLength = WindowDictionary.EditTemplate(411552);
            this.col_y11.Name = SelectionInvoker.EditTemplate(1104875);
            this.col_y11.Width = WindowDictionary.EditTemplate(411556);
            // 
            // col_y12
            // 
            this.col_y12.HeaderText = SelectionInvoker.EditTemplate(50667);
            this.col_y12.Name = SelectionInvoker.EditTemplate(1104941);
            this.col_y12.ReadOnly = WindowDictionary.EditTemplate(411560) != 0;
            this.col_y12.Visible = WindowDictionary.EditTemplate(411564) != 0;
            // 
            // frm_rotatory
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(411568);
            this.BackColor = IconContext.EditTemplate();
            this.BackgroundImage = (System.Drawing.Image)resources.GetObject(SelectionInvoker.EditTemplate(1558086));
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(411572);
            this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(411576), WindowDictionary.EditTemplate(411580));
            this.Controls.Add(this.cb_users);
            this.Controls.Add(this.btn_error);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.chk_synlartic);
            this.Controls.Add(this.chk_check_capt);
            this.Controls.Add(this.txt_agaza);
            this.Controls.Add(this.uctr_calendar1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txt_title);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cmb_basic);
            this.Controls.Add(this.labelX2);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(411584), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(411588), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(411592), (byte)WindowDictionary.EditTemplate(411596));
            this.Icon = (System.Drawing.Icon)resources.GetObject(SelectionInvoker.EditTemplate(1101144));
            this.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(411600), WindowDictionary.EditTemplate(411604), WindowDictionary.EditTemplate(411608), WindowDictionary.EditTemplate(411612));
            this.MaximizeBox = WindowDictionary.EditTemplate(411616) != 0;
            this.Name = SelectionInvoker.EditTemplate(1558129);
            this.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(411620);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(411624);
            this.Text = SelectionInvoker.EditTemplate(490231);
            this.Load += new System.EventHandler(this.frm_rotatory_Load);
            this.toolStrip1.ResumeLayout(WindowDictionary.EditTemplate(411628) != 0);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agaza)).EndInit();
            this.ResumeLayout(WindowDictionary.EditTemplate(411632) != 0);
            this.PerformLayout();
        }
    }
}
