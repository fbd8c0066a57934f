/*
 * Lets the user pick people or groups by checking items across eight tabs: a person grid, several
 * checked lists, a tree, and a second grid. Each tab maps to a fixed SelectedTabIndex, so the
 * check-all, uncheck-all and invert buttons and the saved-filter loader all switch on that index.
 * Saved filters are read into cboFilter and applied by unchecking every tab and then re-checking
 * matching items. The static row_list, filter_list and selected_prow* fields carry the result out
 * to callers after the form closes. FormClosing empties them unless okButton or selectPersonButton
 * first set ok to true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.C1Excel;

namespace TimeWork
{
    public partial class frm_select_person : Form
    {
        /// <summary>
        /// Backing table of dataGridView2. Its DefaultView.RowFilter is what txt_personel_filter
        /// narrows, and it is replaced whenever cas_PrimarySessionsCollection is toggled.
        /// </summary>
        private System.Data.DataTable _legislativeAcApi = new System.Data.DataTable();
        /// <summary>
        /// This table and the four below are read by row index in cboFilter_SelectedIndexChanged,
        /// in step with the items of one checked list each. Their row order must match that list's
        /// item order, or the wrong item gets checked.
        /// </summary>
        private System.Data.DataTable _mapReliefChannelCanvas = new System.Data.DataTable();
        /// <summary>
        /// Backing table for the dataGridView3 filter box; txtGridFilter sets its
        /// DefaultView.RowFilter.
        /// </summary>
        private System.Data.DataTable _independentCount = new System.Data.DataTable();
        private System.Data.DataTable _geometricColoring = new System.Data.DataTable();
        private System.Data.DataTable _characterOperational = new System.Data.DataTable();
        private System.Data.DataTable _panoramicParameter = new System.Data.DataTable();
        private System.Data.DataTable _knowledgeCity = new System.Data.DataTable();

        /// <summary>
        /// Set to true only by the OK and select-person paths just before Close. FormClosing reads
        /// it to decide whether the static results survive.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// sdate and edate are passed into the access clause when the primary checkbox is off. An
        /// empty or null sdate is replaced by a default before it is used in the query text.
        /// </summary>
        public string sdate = "", edate = "";
        /// <summary>
        /// Static, so values built by selectPersonButton_Click stay readable after this instance
        /// closes. FormClosing resets only selected_prow.
        /// </summary>
        public static string selected_prow, selected_prow_2, selected_pid_2;

        /// <summary>
        /// True while LoadSavedFilters rebinds cboFilter, so the SelectedIndexChanged events raised
        /// by that rebinding do not load and apply a filter.
        /// </summary>
        private bool _externalAuthDependency;
        public bool enable_group;
        public bool other_section;

        /// <summary>
        /// Shared by all instances. load_row_list_dt and selectPersonButton_Click replace it, and
        /// FormClosing empties it on cancel.
        /// </summary>
        public static DataTable row_list = new DataTable();
        /// <summary>
        /// Rows of (kind, id, text) collected from checked items. saveFilterButton_Click saves
        /// nothing while it is empty.
        /// </summary>
        public static DataTable filter_list = new DataTable();

        public frm_select_person()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it receives the form with all of its controls
            // already created.
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Static loader that replaces row_list wholesale with the query result. prow is
        /// concatenated into the query text as given.
        /// </summary>
        public static void load_row_list_dt(string prow)
        {
            QueueAttribute db = new QueueAttribute();
            row_list = db.gye(SelectionInvoker.EditTemplate(1375813) + prow + SelectionInvoker.EditTemplate(1376015) + options.sort_mode);
        }

        private void LoadSavedFilters()
        {
            // Raise the guard before touching DataSource, because rebinding and resetting
            // SelectedIndex both fire SelectedIndexChanged.
            _externalAuthDependency = true;
            QueueAttribute db = new QueueAttribute();
            cboFilter.DataSource = db.gye(SelectionInvoker.EditTemplate(1376040) + user.urow.ToString());
            cboFilter.DisplayMember = SelectionInvoker.EditTemplate(3523);
            cboFilter.ValueMember = SelectionInvoker.EditTemplate(4863);
            // Leaves no saved filter selected after every reload, including the reload after save
            // or delete.
            cboFilter.SelectedIndex = -1;
            _externalAuthDependency = false;
        }

        /// <summary>
        /// Builds the tree recursively. For each row it adds a node whose Tag is the id column and
        /// whose Text is the name column, then selects that row's children from the same table,
        /// sorted, and recurses into the new node.
        /// </summary>
        private void AddChildNodes(DataRow[] rows, TreeNode parent, DataTable table)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                TreeNode node = new TreeNode();
                node.Tag = rows[i][SelectionInvoker.EditTemplate(4863)].ToString();
                node.Text = rows[i][SelectionInvoker.EditTemplate(3523)].ToString();
                node.ContextMenuStrip = contextMenuCheck;
                parent.Nodes.Add(node);
                // parent.Nodes[i] is the node just added only when parent had no children on
                // entry, so callers must pass an empty parent.
                AddChildNodes(table.Select(SelectionInvoker.EditTemplate(1377297) + rows[i][SelectionInvoker.EditTemplate(4863)].ToString() + SelectionInvoker.EditTemplate(4097), SelectionInvoker.EditTemplate(3523)), parent.Nodes[i], table);
            }
        }

        /// <summary>
        /// Appends the first-column values of table to filter. Each value is prefixed with a
        /// separator, e.g. rows 5 and 7 give sep5sep7. An empty table leaves filter unchanged.
        /// </summary>
        private void AppendFilter(DataTable table, ref string filter)
        {
            string ids = "";
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                    ids = ids + SelectionInvoker.EditTemplate(2240) + table.Rows[i][0].ToString();
                // With the switch on, the first character of the list is removed so it does not
                // open with the separator, and the list is wrapped in the two clause pieces. With
                // the switch off, the raw list is appended, leading separator included.
                if (tgSwitchButton1.Value)
                    filter = filter + SelectionInvoker.EditTemplate(1379030) + ids.Remove(0, 1) + SelectionInvoker.EditTemplate(7817);
                else
                    filter = filter + ids;
            }
        }

        private void checkAllButton_Click(object sender, EventArgs e)
        {
            int i;
            // Case numbers follow the order of tabControl1.Tabs.Add: person grid, section list,
            // tree, office, branch, unit, list2, grid3. Changing that order breaks all three
            // bulk-check handlers.
            switch (tabControl1.SelectedTabIndex)
            {
                case 0:
                    for (i = 0; i < dataGridView2.Rows.Count; i++)
                        dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 1;
                    break;
                case 1:
                    for (i = 0; i < listBox1.Items.Count; i++)
                        listBox1.SetItemChecked(i, true);
                    break;
                case 2:
                    SetNodesChecked(treeView1.Nodes, 0);
                    break;
                case 3:
                    for (i = 0; i < cboOfficeName.Items.Count; i++)
                        cboOfficeName.SetItemChecked(i, true);
                    break;
                case 4:
                    for (i = 0; i < cboBranchOfficeName.Items.Count; i++)
                        cboBranchOfficeName.SetItemChecked(i, true);
                    break;
                case 5:
                    for (i = 0; i < cboUnitName.Items.Count; i++)
                        cboUnitName.SetItemChecked(i, true);
                    break;
                case 6:
                    for (i = 0; i < listBox2.Items.Count; i++)
                        listBox2.SetItemChecked(i, true);
                    break;
                case 7:
                    for (i = 0; i < dataGridView3.Rows.Count; i++)
                        dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 1;
                    break;
            }
        }

        /// <summary>
        /// mode 0 checks, 1 unchecks, 2 toggles each node. Any other value changes nothing but
        /// still walks the whole tree depth-first.
        /// </summary>
        private void SetNodesChecked(TreeNodeCollection nodes, int mode)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                switch (mode)
                {
                    case 0:
                        nodes[i].Checked = true;
                        break;
                    case 1:
                        nodes[i].Checked = false;
                        break;
                    case 2:
                        nodes[i].Checked = !nodes[i].Checked;
                        break;
                }
                SetNodesChecked(nodes[i].Nodes, mode);
            }
        }

        /// <summary>
        /// Depth-first walk that records every checked node in filter_list under kind and returns
        /// their Tags joined with a leading separator each. Unchecked parents are still descended,
        /// so a checked child under an unchecked parent is still found.
        /// </summary>
        private string CollectCheckedNodes(TreeNodeCollection nodes, string kind)
        {
            string ids = "";
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked)
                {
                    // filter_list must already have at least three columns, or Rows.Add with this
                    // array throws.
                    filter_list.Rows.Add(new object[] { kind, nodes[i].Tag.ToString(), nodes[i].Text });
                    ids = ids + SelectionInvoker.EditTemplate(2240) + nodes[i].Tag.ToString();
                }
                ids = ids + CollectCheckedNodes(nodes[i].Nodes, kind);
            }
            return ids;
        }

        private void uncheckAllButton_Click(object sender, EventArgs e)
        {
            int i;
            switch (tabControl1.SelectedTabIndex)
            {
                case 0:
                    for (i = 0; i < dataGridView2.Rows.Count; i++)
                        dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 0;
                    break;
                case 1:
                    for (i = 0; i < listBox1.Items.Count; i++)
                        listBox1.SetItemChecked(i, false);
                    break;
                case 2:
                    SetNodesChecked(treeView1.Nodes, 1);
                    break;
                case 3:
                    for (i = 0; i < cboOfficeName.Items.Count; i++)
                        cboOfficeName.SetItemChecked(i, false);
                    break;
                case 4:
                    for (i = 0; i < cboBranchOfficeName.Items.Count; i++)
                        cboBranchOfficeName.SetItemChecked(i, false);
                    break;
                case 5:
                    for (i = 0; i < cboUnitName.Items.Count; i++)
                        cboUnitName.SetItemChecked(i, false);
                    break;
                case 6:
                    for (i = 0; i < listBox2.Items.Count; i++)
                        listBox2.SetItemChecked(i, false);
                    break;
                case 7:
                    for (i = 0; i < dataGridView3.Rows.Count; i++)
                        dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 0;
                    break;
            }
        }

        private void invertCheckButton_Click(object sender, EventArgs e)
        {
            int i;
            switch (tabControl1.SelectedTabIndex)
            {
                case 0:
                    // A cell whose text equals the constant becomes 0; any other value, including
                    // 0, becomes 1.
                    for (i = 0; i < dataGridView2.Rows.Count; i++)
                        if (dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value.ToString() == SelectionInvoker.EditTemplate(301))
                            dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 0;
                        else
                            dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 1;
                    break;
                case 1:
                    for (i = 0; i < listBox1.Items.Count; i++)
                        if (listBox1.GetItemChecked(i)) listBox1.SetItemChecked(i, false); else listBox1.SetItemChecked(i, true);
                    break;
                case 2:
                    SetNodesChecked(treeView1.Nodes, 2);
                    break;
                case 3:
                    for (i = 0; i < cboOfficeName.Items.Count; i++)
                        if (cboOfficeName.GetItemChecked(i)) cboOfficeName.SetItemChecked(i, false); else cboOfficeName.SetItemChecked(i, true);
                    break;
                case 4:
                    for (i = 0; i < cboBranchOfficeName.Items.Count; i++)
                        if (cboBranchOfficeName.GetItemChecked(i)) cboBranchOfficeName.SetItemChecked(i, false); else cboBranchOfficeName.SetItemChecked(i, true);
                    break;
                case 5:
                    for (i = 0; i < cboUnitName.Items.Count; i++)
                        if (cboUnitName.GetItemChecked(i)) cboUnitName.SetItemChecked(i, false); else cboUnitName.SetItemChecked(i, true);
                    break;
                case 6:
                    for (i = 0; i < listBox2.Items.Count; i++)
                        if (listBox2.GetItemChecked(i)) listBox2.SetItemChecked(i, false); else listBox2.SetItemChecked(i, true);
                    break;
                case 7:
                    for (i = 0; i < dataGridView3.Rows.Count; i++)
                        if (dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value.ToString() == SelectionInvoker.EditTemplate(301))
                            dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 0;
                        else
                            dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 1;
                    break;
            }
        }

        /// <summary>
        /// The check column is ReadOnly in the designer, so this handler is what toggles it: a
        /// click anywhere in a row flips that row.
        /// </summary>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1, which makes the indexer throw. The empty
                // catch drops that case and any other failure.
                if (dataGridView2[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value.ToString() == SelectionInvoker.EditTemplate(301))
                    dataGridView2[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value = 0;
                else
                    dataGridView2[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value = 1;
            }
            catch
            {
            }
        }

        private void dataGridView2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space toggles the current row, the keyboard match for a cell click.
            if (e.KeyChar == ' ')
            {
                int row = dataGridView2.CurrentCell.RowIndex;
                if (dataGridView2[SelectionInvoker.EditTemplate(961920), row].Value.ToString() == SelectionInvoker.EditTemplate(301))
                    dataGridView2[SelectionInvoker.EditTemplate(961920), row].Value = 0;
                else
                    dataGridView2[SelectionInvoker.EditTemplate(961920), row].Value = 1;
            }
        }

        private void frm_select_person_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so returning from a child dialog such as frm_view puts
            // focus back in the filter box.
            txt_personel_filter.Focus();
        }

        /// <summary>
        /// Narrows the bound view with RowFilter and then moves the selection to the first matching
        /// row. An empty box clears the filter.
        /// </summary>
        private void txt_personel_filter_TextChanged(object sender, EventArgs e)
        {
            if (txt_personel_filter.Text.Length > 0)
            {
                // Trailing whitespace is trimmed and one character removed before the text goes
                // into the filter expression. The later row matching still uses the untrimmed
                // Text.
                string text = txt_personel_filter.Text.TrimEnd().Replace(SelectionInvoker.EditTemplate(4097), "");
                _legislativeAcApi.DefaultView.RowFilter = SelectionInvoker.EditTemplate(1379055) + text.Replace(SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1330202)) + SelectionInvoker.EditTemplate(1297810);
                try
                {
                    // Used only as a test: non-numeric text throws here and skips to the substring
                    // search below. Numeric text first tries an exact match on one column and
                    // returns on a hit.
                    Convert.ToInt32(txt_personel_filter.Text);
                    for (int i = 0; i < dataGridView2.RowCount; i++)
                        if (dataGridView2[SelectionInvoker.EditTemplate(3420), i].Value.ToString() == txt_personel_filter.Text)
                        {
                            dataGridView2[SelectionInvoker.EditTemplate(961920), i].Selected = true;
                            return;
                        }
                }
                catch
                {
                }
                // Reached for non-numeric text, or numeric text with no exact match: the first row
                // whose name column contains the text gets its check cell selected.
                for (int j = 0; j < dataGridView2.RowCount; j++)
                    if (dataGridView2[SelectionInvoker.EditTemplate(1329477), j].Value.ToString().Contains(txt_personel_filter.Text))
                    {
                        dataGridView2[SelectionInvoker.EditTemplate(961920), j].Selected = true;
                        return;
                    }
            }
            else
                _legislativeAcApi.DefaultView.RowFilter = "";
        }

        private void txt_personel_filter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is replaced by whatever QueueScope.EditTemplate returns for it
            // before it reaches the box.
            e.KeyChar = QueueScope.EditTemplate(e.KeyChar);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            CleanDirectory();
            // Must be set before Close, because FormClosing clears the static results when ok is
            // false.
            ok = true;
            Close();
        }

        private void selectPersonButton_Click(object sender, EventArgs e)
        {
            CleanDirectory();
            // If frm_view is not confirmed, nothing changes and this form stays open.
            frm_view view = new frm_view();
            view.ShowDialog();
            if (view.ok)
            {
                selected_prow_2 = "";
                selected_pid_2 = "";
                selected_prow = "";
                for (int i = 0; i < view.dgv.Rows.Count; i++)
                {
                    // Rows whose check cell differs from the constant count as selected. Each adds
                    // its id to selected_prow_2, its code to selected_pid_2, and a clause piece to
                    // selected_prow.
                    if (view.dgv[SelectionInvoker.EditTemplate(961920), i].Value.ToString() != SelectionInvoker.EditTemplate(312))
                    {
                        selected_prow_2 = selected_prow_2 + SelectionInvoker.EditTemplate(2240) + view.dgv[SelectionInvoker.EditTemplate(4617), i].Value.ToString();
                        selected_pid_2 = selected_pid_2 + SelectionInvoker.EditTemplate(2240) + view.dgv[SelectionInvoker.EditTemplate(3420), i].Value.ToString();
                        selected_prow = selected_prow + SelectionInvoker.EditTemplate(1246916) + view.dgv[SelectionInvoker.EditTemplate(4617), i].Value.ToString();
                    }
                }
                // Only when something was selected are the leading separators stripped: one
                // character for the two lists, and the piece's full length for selected_prow,
                // which is then wrapped.
                if (selected_prow.Length > 0)
                {
                    selected_prow_2 = selected_prow_2.Remove(0, 1);
                    selected_pid_2 = selected_pid_2.Remove(0, 1);
                    selected_prow = SelectionInvoker.EditTemplate(63179) + selected_prow.Remove(0, SelectionInvoker.EditTemplate(1246916).Length) + SelectionInvoker.EditTemplate(3934);
                }
                // With no selection, row_list is emptied instead of queried, but ok is still set,
                // so the empty result is kept on close.
                if (selected_prow_2.Length > 0)
                {
                    QueueAttribute db = new QueueAttribute();
                    string fields = SelectionInvoker.EditTemplate(1377324) + system.option.cnt_personel.ToString() + SelectionInvoker.EditTemplate(69);
                    row_list = db.gye(string.Concat(new string[]
                    {
                        SelectionInvoker.EditTemplate(1378853),
                        fields,
                        SelectionInvoker.EditTemplate(1379122),
                        selected_prow_2,
                        SelectionInvoker.EditTemplate(1376015),
                        options.sort_mode
                    }));
                }
                else
                {
                    row_list.Rows.Clear();
                }
                ok = true;
                Close();
            }
        }

        private void saveFilterButton_Click(object sender, EventArgs e)
        {
            CleanDirectory();
            string filterId = "";
            if (filter_list.Rows.Count > 0)
            {
                // A blank name also saves nothing. A typed name that matches no list entry leaves
                // SelectedValue null and takes the insert branch.
                if (cboFilter.Text == "") return;
                QueueAttribute db = new QueueAttribute();
                if (cboFilter.SelectedValue == null)
                {
                    // Single quotes in the name are doubled before it is placed in the statement.
                    // The new filter's id is then read back per user from the first row and column
                    // of a second query.
                    db.EditTemplate(string.Concat(new string[]
                    {
                        SelectionInvoker.EditTemplate(1379310),
                        cboFilter.Text.Replace("'", "''"),
                        SelectionInvoker.EditTemplate(21410),
                        user.urow.ToString(),
                        SelectionInvoker.EditTemplate(1379409)
                    }), false);
                    filterId = db.gye(SelectionInvoker.EditTemplate(1379450) + user.urow.ToString()).Rows[0][0].ToString();
                }
                else
                {
                    // An existing filter keeps its id, and a statement keyed by that id runs
                    // before the items are written again.
                    db.EditTemplate(SelectionInvoker.EditTemplate(1379539) + cboFilter.SelectedValue.ToString(), false);
                    filterId = cboFilter.SelectedValue.ToString();
                }
                // One statement per filter_list row, carrying the filter id, the item value and
                // its kind.
                for (int j = 0; j < filter_list.Rows.Count; j++)
                {
                    string kind = filter_list.Rows[j][SelectionInvoker.EditTemplate(2243)].ToString();
                    string value = filter_list.Rows[j][SelectionInvoker.EditTemplate(50322)].ToString();
                    db.EditTemplate(string.Concat(new string[]
                    {
                        SelectionInvoker.EditTemplate(1379640),
                        filterId,
                        SelectionInvoker.EditTemplate(12424),
                        value,
                        SelectionInvoker.EditTemplate(43328),
                        kind,
                        SelectionInvoker.EditTemplate(14928)
                    }), false);
                }
                LoadSavedFilters();
                // Setting SelectedValue after the reload fires SelectedIndexChanged with the guard
                // down, so the saved items are read back and re-applied to every tab.
                cboFilter.SelectedValue = filterId;
            }
        }

        private void deleteFilterButton_Click(object sender, EventArgs e)
        {
            // Does nothing unless a saved filter is selected and EmulatorDictionary.EditTemplate
            // returns true. Two statements keyed by the filter id run before the list is reloaded
            // with nothing selected.
            if (cboFilter.SelectedValue != null && EmulatorDictionary.EditTemplate(""))
            {
                QueueAttribute db = new QueueAttribute();
                db.EditTemplate(SelectionInvoker.EditTemplate(1379770) + cboFilter.SelectedValue.ToString(), false);
                db.EditTemplate(SelectionInvoker.EditTemplate(1379539) + cboFilter.SelectedValue.ToString(), false);
                LoadSavedFilters();
            }
        }

        private void frm_select_person_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close without ok, such as the cancel button or the close box, discards row_list,
            // filter_list and selected_prow, so callers see an empty result. selected_prow_2 and
            // selected_pid_2 keep their values.
            if (!ok)
            {
                row_list.Rows.Clear();
                filter_list.Rows.Clear();
                selected_prow = null;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised while LoadSavedFilters rebinds, and a null SelectedValue when
            // nothing is selected.
            if (_externalAuthDependency) return;
            if (cboFilter.SelectedValue == null) return;

            QueueAttribute db = new QueueAttribute();
            DataTable items = db.gye(SelectionInvoker.EditTemplate(1379845) + cboFilter.SelectedValue.ToString());
            // Every tab is cleared first, so applying a filter replaces the current checks rather
            // than adding to them.
            for (int i = 0; i < cboUnitName.Items.Count; i++) cboUnitName.SetItemChecked(i, false);
            for (int i = 0; i < listBox1.Items.Count; i++) listBox1.SetItemChecked(i, false);
            for (int i = 0; i < listBox2.Items.Count; i++) listBox2.SetItemChecked(i, false);
            for (int i = 0; i < cboBranchOfficeName.Items.Count; i++) cboBranchOfficeName.SetItemChecked(i, false);
            for (int i = 0; i < cboOfficeName.Items.Count; i++) cboOfficeName.SetItemChecked(i, false);
            for (int i = 0; i < dataGridView2.Rows.Count; i++) dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 0;
            for (int i = 0; i < dataGridView3.Rows.Count; i++) dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 0;
            SetNodesChecked(treeView1.Nodes, 1);

            // Each saved item is routed by its kind to one control. Unknown kinds are ignored, and
            // a value that appears twice just checks the same item again.
            for (int r = 0; r < items.Rows.Count; r++)
            {
                string kind = items.Rows[r][SelectionInvoker.EditTemplate(3523)].ToString();
                string value = items.Rows[r][SelectionInvoker.EditTemplate(59987)].ToString();

                // Two kinds both map to the person grid and are matched against the same column.
                if (kind == SelectionInvoker.EditTemplate(4617) || kind == SelectionInvoker.EditTemplate(140884))
                {
                    for (int i = 0; i < dataGridView2.Rows.Count; i++)
                        if (value == dataGridView2[SelectionInvoker.EditTemplate(5364), i].Value.ToString())
                            dataGridView2[SelectionInvoker.EditTemplate(961920), i].Value = 1;
                }
                else if (kind == SelectionInvoker.EditTemplate(521090))
                {
                    for (int i = 0; i < dataGridView3.Rows.Count; i++)
                        if (value == dataGridView3[SelectionInvoker.EditTemplate(4863), i].Value.ToString())
                            dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Value = 1;
                }
                else if (kind == SelectionInvoker.EditTemplate(1377337))
                {
                    for (int i = 0; i < cboUnitName.Items.Count; i++)
                        if (value == _panoramicParameter.Rows[i][SelectionInvoker.EditTemplate(4863)].ToString())
                            cboUnitName.SetItemChecked(i, true);
                }
                else if (kind == SelectionInvoker.EditTemplate(11215))
                {
                    // The section kind goes to the tree when app_advance is set, otherwise to
                    // listBox1, matching which of the two tabs is in use.
                    if (system.option.app_advance)
                    {
                        CheckNodeByTag(treeView1.Nodes, value);
                    }
                    else
                    {
                        for (int i = 0; i < listBox1.Items.Count; i++)
                            if (value == _characterOperational.Rows[i][SelectionInvoker.EditTemplate(4863)].ToString())
                                listBox1.SetItemChecked(i, true);
                    }
                }
                else if (kind == SelectionInvoker.EditTemplate(22947))
                {
                    for (int i = 0; i < listBox2.Items.Count; i++)
                        if (value == _knowledgeCity.Rows[i][SelectionInvoker.EditTemplate(4863)].ToString())
                            listBox2.SetItemChecked(i, true);
                }
                else if (kind == SelectionInvoker.EditTemplate(139674))
                {
                    for (int i = 0; i < cboBranchOfficeName.Items.Count; i++)
                        if (value == _mapReliefChannelCanvas.Rows[i][SelectionInvoker.EditTemplate(4863)].ToString())
                            cboBranchOfficeName.SetItemChecked(i, true);
                }
                else if (kind == SelectionInvoker.EditTemplate(913314))
                {
                    for (int i = 0; i < cboOfficeName.Items.Count; i++)
                        if (value == _geometricColoring.Rows[i][SelectionInvoker.EditTemplate(4863)].ToString())
                            cboOfficeName.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Depth-first search by Tag that checks the first node it reaches with a matching Tag.
        /// Each node's subtree is searched before its next sibling, and true is returned only from
        /// the level where the match sits.
        /// </summary>
        private bool CheckNodeByTag(TreeNodeCollection nodes, string id)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                // Tag.ToString needs every node to have a Tag, which AddChildNodes always sets.
                if (nodes[i].Tag.ToString() == id)
                {
                    nodes[i].Checked = true;
                    return true;
                }
                if (CheckNodeByTag(nodes[i].Nodes, id))
                {
                    break;
                }
            }
            return false;
        }

        private void cas_PrimarySessionsCollection_CheckedChanged(object sender, CHB._EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            // Checked: the access clause is built from constant arguments. Unchecked: it is built
            // from sdate and edate, and the start date is added to the query.
            if (cas_PrimarySessionsCollection.Checked)
            {
                string access = TemplateInvoker.EditTemplate(SelectionInvoker.EditTemplate(953001), SelectionInvoker.EditTemplate(72062), "", user.access_kind.personel);
                _legislativeAcApi = db.gye(SelectionInvoker.EditTemplate(1379952) + access + SelectionInvoker.EditTemplate(1380724) + options.sort_mode);
            }
            else
            {
                string access = TemplateInvoker.EditTemplate(sdate, edate, "", user.access_kind.personel);
                // The access clause above has already been built with the original sdate. The
                // default fills in only the date that goes into the query text.
                if (sdate == "" || sdate == null) sdate = StubDictionary.EditTemplate();
                string endWork = "";
                // The extra clause is added only when options.end_work_date_in_month is set;
                // otherwise an empty string is inserted.
                if (options.end_work_date_in_month)
                {
                    endWork = SelectionInvoker.EditTemplate(86290);
                }
                _legislativeAcApi = db.gye(string.Concat(new string[]
                {
                    SelectionInvoker.EditTemplate(1380747),
                    access,
                    SelectionInvoker.EditTemplate(1381521),
                    endWork,
                    SelectionInvoker.EditTemplate(1381620),
                    sdate.Replace("'", "''"),
                    SelectionInvoker.EditTemplate(1381627),
                    options.sort_mode
                }));
            }
            // Clearing the box fires TextChanged with empty text, which resets RowFilter on the
            // newly loaded table before it is bound.
            txt_personel_filter.Text = "";
            dataGridView2.DataSource = _legislativeAcApi;
            // Shows the table's full row count, not the number of rows left after filtering.
            lblCount.Text = _legislativeAcApi.Rows.Count.ToString();
        }

        /// <summary>
        /// The context-menu actions apply only on the tree tab: the selected node and all its
        /// descendants get its new state.
        /// </summary>
        private void ctChechAll_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex == 2)
            {
                treeView1.SelectedNode.Checked = true;
                SetChildrenChecked(treeView1.SelectedNode.Nodes, treeView1.SelectedNode.Checked);
            }
        }

        private void ctUnCheckAll_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex == 2)
            {
                treeView1.SelectedNode.Checked = false;
                SetChildrenChecked(treeView1.SelectedNode.Nodes, treeView1.SelectedNode.Checked);
            }
        }

        private void SetChildrenChecked(TreeNodeCollection nodes, bool value)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].Checked = value;
                SetChildrenChecked(nodes[i].Nodes, value);
            }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click does not select a TreeNode by itself. Setting SelectedNode here lets
            // the context menu act on the node that was clicked.
            treeView1.SelectedNode = e.Node;
        }

        /// <summary>
        /// Same scheme as txt_personel_filter_TextChanged, applied to dataGridView3. Both the exact
        /// numeric match and the substring match use the same column.
        /// </summary>
        private void txtGridFilter_TextChanged(object sender, EventArgs e)
        {
            if (txtGridFilter.Text.Length > 0)
            {
                string text = txtGridFilter.Text.TrimEnd().Replace(SelectionInvoker.EditTemplate(4097), "");
                _independentCount.DefaultView.RowFilter = SelectionInvoker.EditTemplate(1381654) + text.Replace(SelectionInvoker.EditTemplate(69), SelectionInvoker.EditTemplate(1346594)) + SelectionInvoker.EditTemplate(1297810);
                try
                {
                    Convert.ToInt32(txtGridFilter.Text);
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                        if (dataGridView3[SelectionInvoker.EditTemplate(3523), i].Value.ToString() == txtGridFilter.Text)
                        {
                            dataGridView3[SelectionInvoker.EditTemplate(1376717), i].Selected = true;
                            return;
                        }
                }
                catch
                {
                }
                for (int j = 0; j < dataGridView3.RowCount; j++)
                    if (dataGridView3[SelectionInvoker.EditTemplate(3523), j].Value.ToString().Contains(txtGridFilter.Text))
                    {
                        dataGridView3[SelectionInvoker.EditTemplate(1376717), j].Selected = true;
                        return;
                    }
            }
            else
                _independentCount.DefaultView.RowFilter = "";
        }

        /// <summary>
        /// Reads the first sheet of the chosen workbook and checks each person-grid row whose code
        /// equals a number in column 0. Numbers with no matching row are reported together at the
        /// end.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            C1XLBook book = new C1XLBook();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = SelectionInvoker.EditTemplate(962390);
            if (dialog.ShowDialog() != DialogResult.OK) return;
            book.Load(dialog.FileName);
            // Clears whichever tab is currently selected before the import marks rows in
            // dataGridView2.
            uncheckAllButton_Click(null, null);
            string missing = "";
            for (int row = 0; row < book.Sheets[0].Rows.Count; row++)
            {
                // Empty cells become "", which fails TryParse, so blank and non-numeric rows such
                // as headers are skipped silently.
                if (book.Sheets[0][row, 0].Value == null) book.Sheets[0][row, 0].Value = "";
                long code = 0;
                if (long.TryParse(book.Sheets[0][row, 0].Value.ToString(), out code))
                {
                    bool notFound = true;
                    for (int t = 0; t < dataGridView2.RowCount; t++)
                    {
                        // The comparison uses the parsed number, so a cell reading 007 parses to 7
                        // and matches a grid code of "7". The first matching row is checked and
                        // the search stops.
                        if (code.ToString() == dataGridView2[SelectionInvoker.EditTemplate(3420), t].Value.ToString())
                        {
                            dataGridView2[SelectionInvoker.EditTemplate(961920), t].Value = 1;
                            notFound = false;
                            break;
                        }
                    }
                    if (notFound) missing = missing + SelectionInvoker.EditTemplate(1143144) + code.ToString();
                }
            }
            book.Clear();
            if (missing != "")
            {
                // Remove(0, 1) drops the first character of the collected list before it is shown.
                MessageBox.Show(SelectionInvoker.EditTemplate(922150) + missing.Remove(0, 1));
            }
        }
    }
}
