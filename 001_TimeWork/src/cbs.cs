/*
 * Wraps a combo box bound to a DataTable with a search box that narrows the table's DefaultView
 * through LIKE row filters, and raises _selected_index_changed when a row is picked from the list,
 * by Enter, by a numeric code or by the refresh button. _initial_dt must bind the table first,
 * because the selection members and key handlers run Select expressions against it. The flags
 * isLoading, settingValue, isFiltering and suppressEvent share state across handlers, so that
 * selection and filter changes the control makes itself do not re-raise the event. Row 0 means "no
 * choice": it never raises the event from the list, and _new, Leave and _check_error mark it red.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Validator;

namespace TimeWork
{
    public partial class CBS : UserControl
    {
        /// <summary>
        /// Set to SelectedIndex by _set_value; comboBox1_SelectedIndexChanged first stores the
        /// row's position in the full table, but its following _set_value call overwrites that with
        /// SelectedIndex.
        /// </summary>
        public int index;
        /// <summary>
        /// Row count of the table when _initial_dt ran, so later filtering of the view leaves it
        /// unchanged.
        /// </summary>
        public int max;
        private IContainer components;
        private Highlighter highlighter;
        private ButtonX btnRefresh;
        private TextBoxX txtSearch;
        /// <summary>
        /// Backing delegate for _selected_index_changed; the handlers below invoke it directly.
        /// </summary>
        private EventHandler<CBS._EventArgs> selectedIndexChanged;
        private bool rowKey;
        private bool codeInsert;
        private bool forceEnter;
        /// <summary>
        /// True only while _initial_dt assigns DataSource, DisplayMember and ValueMember, each of
        /// which can fire SelectedIndexChanged.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Compared with "Number" to choose between reporting SelectedIndex and SelectedValue;
        /// _initial_dt sets it to "".
        /// </summary>
        private string valueType;
        /// <summary>
        /// The combo is bound to this table, so the combo shows its DefaultView and changing
        /// RowFilter changes the visible items.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Column tested by the LIKE and IS NOT NULL filters and by the numeric code lookup.
        /// </summary>
        private string searchMember;
        /// <summary>
        /// Column in the Select expressions; the value is appended unquoted, e.g. valueMember "ID"
        /// and value 7 give "ID = 7".
        /// </summary>
        private string valueMember;
        /// <summary>
        /// Held true by _set_value so the SelectedIndexChanged handler, which itself calls
        /// _set_value, returns early.
        /// </summary>
        private bool settingValue;
        /// <summary>
        /// Set after the event is raised so that re-selecting the value after the filter is cleared
        /// does not raise it a second time.
        /// </summary>
        private bool suppressEvent;
        /// <summary>
        /// True while the control changes the row filter or restores the selection;
        /// SelectedIndexChanged ignores changes made then.
        /// </summary>
        private bool isFiltering;
        /// <summary>
        /// Combo text captured on the Enter KeyDown and written back on KeyUp.
        /// </summary>
        private string savedText;
        private LabelX lblSelected;
        public ComboBox comboBox1;
        private LabelX lblCaption;
        /// <summary>
        /// Starts with an empty table and "Name" as search column until _initial_dt supplies real
        /// ones.
        /// </summary>
        public CBS()
        {
            this.index = 0;
            this.max = 0;
            this.isLoading = false;
            this.table = new DataTable();
            this.searchMember = "Name";
            this.valueMember = "";
            this.settingValue = false;
            this.suppressEvent = false;
            this.isFiltering = false;
            this.savedText = "";
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Add and remove use a compare-and-swap loop: a new delegate is built from a snapshot and
        /// stored only if the field still holds that snapshot, so concurrent subscriptions are not
        /// lost.
        /// </summary>
        public event EventHandler<CBS._EventArgs> _selected_index_changed
        {
            add
            {
                EventHandler<CBS._EventArgs> eventHandler = this.selectedIndexChanged;
                EventHandler<CBS._EventArgs> current;
                do
                {
                    current = eventHandler;
                    EventHandler<CBS._EventArgs> combined = (EventHandler<CBS._EventArgs>)Delegate.Combine(current, value);
                    // If another thread changed the field meanwhile, CompareExchange returns that
                    // newer value and the loop retries with it.
                    eventHandler = Interlocked.CompareExchange<EventHandler<CBS._EventArgs>>(ref this.selectedIndexChanged, combined, current);
                }
                while ((object)eventHandler != (object)current);
            }
            remove
            {
                EventHandler<CBS._EventArgs> eventHandler = this.selectedIndexChanged;
                EventHandler<CBS._EventArgs> current;
                do
                {
                    current = eventHandler;
                    EventHandler<CBS._EventArgs> combined = (EventHandler<CBS._EventArgs>)Delegate.Remove(current, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<CBS._EventArgs>>(ref this.selectedIndexChanged, combined, current);
                }
                while ((object)eventHandler != (object)current);
            }
        }

        public bool _row_key
        {
            get
            {
                return this.rowKey;
            }
            set
            {
                this.rowKey = value;
            }
        }

        public bool _code_insert
        {
            get
            {
                return this.codeInsert;
            }
            set
            {
                this.codeInsert = value;
            }
        }

        /// <summary>
        /// Enables or disables only the combo; the search box and button keep their state.
        /// </summary>
        public bool _enable
        {
            get
            {
                return this.comboBox1.Enabled;
            }
            set
            {
                this.comboBox1.Enabled = value;
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool _btn_refresh_visible
        {
            get
            {
                return this.btnRefresh.Visible;
            }
            set
            {
                this.btnRefresh.Visible = value;
            }
        }

        public bool _force_enter
        {
            get
            {
                return this.forceEnter;
            }
            set
            {
                this.forceEnter = value;
            }
        }

        /// <summary>
        /// The getter reports SelectedIndex for "Number", otherwise SelectedValue or null; the
        /// setter leaves settingValue false, so a change runs comboBox1_SelectedIndexChanged and
        /// can raise _selected_index_changed.
        /// </summary>
        public object _value
        {
            get
            {
                if (this.valueType == "Number")
                    return this.comboBox1.SelectedIndex;
                if (this.comboBox1.SelectedValue != null)
                    return this.comboBox1.SelectedValue;
                return null;
            }
            set
            {
                this.comboBox1.SelectedValue = value;
            }
        }

        /// <summary>
        /// Compares against the row count of the whole bound table, e.g. with 5 rows it stops at
        /// index 4; it expects DataSource to be a DataTable.
        /// </summary>
        public void _next()
        {
            if (((DataTable)this.comboBox1.DataSource).Rows.Count - 1 == this.comboBox1.SelectedIndex)
                return;
            this.comboBox1.SelectedIndex = this.comboBox1.SelectedIndex + 1;
        }

        /// <summary>
        /// Stops at 0; moving to another row goes through comboBox1_SelectedIndexChanged, which
        /// raises the event for any row but 0.
        /// </summary>
        public void _previus()
        {
            if (this.comboBox1.SelectedIndex <= 0)
                return;
            this.comboBox1.SelectedIndex = this.comboBox1.SelectedIndex - 1;
        }

        /// <summary>
        /// Looks up the row whose value column matches the selection and returns its PID column; it
        /// expects the table to have PID and a matching row.
        /// </summary>
        public string _selected_pid
        {
            get
            {
                if (this.comboBox1.SelectedValue != null)
                    return this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString())[0]["PID"].ToString();
                return "";
            }
        }

        public string _selected_text
        {
            get
            {
                if (this.comboBox1.SelectedValue != null)
                    return this.comboBox1.Text;
                return "";
            }
        }

        /// <summary>
        /// Binds the table, with isLoading hiding the selection changes that binding fires, then
        /// runs the handler once by hand; if the first row is selected the handler returns at its
        /// row 0 check, so no event fires.
        /// </summary>
        public void _initial_dt(DataTable dt_, string ValueMember_, string DisplayMember_, string SearchMember_)
        {
            this.table = dt_;
            this.searchMember = SearchMember_;
            this.valueMember = ValueMember_;
            this.isLoading = true;
            this.valueType = "";
            this.max = this.table.Rows.Count;
            this.comboBox1.DataSource = this.table;
            this.comboBox1.DisplayMember = DisplayMember_;
            this.comboBox1.ValueMember = ValueMember_;
            this.isLoading = false;
            // The handler does not use its sender or arguments, so nulls are passed.
            this.comboBox1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Changes the selection under settingValue so the change handler stays quiet. Any
        /// exception falls back to row 0, e.g. an obj that is not a boxed int in the "Number" case.
        /// </summary>
        public void _set_value(object obj)
        {
            this.settingValue = true;
            if (this.valueType == "Number")
            {
                try
                {
                    this.comboBox1.SelectedIndex = (int)obj;
                }
                catch
                {
                    this.comboBox1.SelectedIndex = 0;
                }
            }
            else
            {
                try
                {
                    this.comboBox1.SelectedValue = obj;
                }
                catch
                {
                    this.comboBox1.SelectedIndex = 0;
                }
            }
            // Cleared before the label and index are updated; the label shows the text with a
            // leading space.
            this.settingValue = false;
            this.lblSelected.Text = " " + this.comboBox1.Text;
            this.index = this.comboBox1.SelectedIndex;
        }

        /// <summary>
        /// Clears the red mark set by _new, Leave or _check_error and repaints.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            this.highlighter.SetHighlightColor(this.comboBox1, eHighlightColor.None);
            this.highlighter.UpdateHighlights();
            this.Refresh();
        }

        /// <summary>
        /// Leaving the box with row 0 ("no choice") marks it red again, as _new does; entering
        /// clears the mark.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            if (this.comboBox1.SelectedIndex == 0)
            {
                this.highlighter.SetHighlightColor(this.comboBox1, eHighlightColor.Red);
                this.highlighter.UpdateHighlights();
            }
        }

        /// <summary>
        /// Setting row 0 runs the change handler, which returns at its row 0 check, so no event is
        /// raised.
        /// </summary>
        public void _new()
        {
            this.comboBox1.SelectedIndex = 0;
            this.highlighter.SetHighlightColor(this.comboBox1, eHighlightColor.Red);
        }

        /// <summary>
        /// The column comes from the control's Name, e.g. a control named "cbs_Employee" reads
        /// "Employee_ID" from the first row; dt needs at least one row.
        /// </summary>
        public void _load(DataTable dt)
        {
            string id = dt.Rows[0][this.Name.Replace("cbs_", "") + "_ID"].ToString();
            if (id != "")
                this._set_value(id);
            else
                this.comboBox1.SelectedValue = -1;
        }

        /// <summary>
        /// Row 0 counts as no selection: returns false, marks red and focuses the combo. The
        /// message drops Text's last character, e.g. "Employee:" gives "Please select Employee.",
        /// so Text must not be empty.
        /// </summary>
        public bool _check_error(bool view_error)
        {
            if (this.comboBox1.SelectedIndex == 0)
            {
                if (view_error)
                {
                    new Alert().show(Alert.image_type.warn_, "Please select " + this.Text.Substring(0, this.Text.Length - 1) + ".", dic.error, false, false);
                }
                this.highlighter.SetHighlightColor(this.comboBox1, eHighlightColor.Red);
                this.comboBox1.Focus();
                this.highlighter.UpdateHighlights();
                this.Refresh();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ignores changes during binding, _set_value or filtering, at row 0, and while the list is
        /// open, so scrolling an open list raises nothing. It then raises the event once, clears
        /// the search and filter, and restores the selection.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.isLoading)
                return;
            if (this.settingValue)
                return;
            if (this.comboBox1.SelectedIndex == 0 || this.comboBox1.DroppedDown)
                return;
            if (this.isFiltering)
                return;
            CBS._EventArgs args = new CBS._EventArgs();
            if (this.valueType == "Number")
            {
                args.value = this.comboBox1.SelectedIndex;
            }
            else
            {
                args.value = this.comboBox1.SelectedValue;
                // Finds the full-table rows with the selected value; index takes the first one's
                // position.
                args.dr = this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString());
                this.index = this.table.Rows.IndexOf(args.dr[0]);
                // Re-selects the same value under settingValue to refresh the label and index.
                this._set_value(this.comboBox1.SelectedValue);
            }
            if (!this.suppressEvent)
            {
                if (this.selectedIndexChanged != null)
                    this.selectedIndexChanged(this, args);
                // Stays true until the end, so the nested handler call caused by the re-selection
                // below does not raise again.
                this.suppressEvent = true;
            }
            this.lblSelected.Text = " " + this.comboBox1.Text;
            this.txtSearch.Text = "";
            object selectedValue = this.comboBox1.SelectedValue;
            // Clearing the filter rebinds the list and can move the selection, so the value saved
            // above is put back.
            this.table.DefaultView.RowFilter = "";
            if (selectedValue != null)
                this.comboBox1.SelectedValue = selectedValue;
            this.suppressEvent = false;
        }

        /// <summary>
        /// Shows the full list whenever the combo is clicked.
        /// </summary>
        private void comboBox1_MouseClick(object sender, MouseEventArgs e)
        {
            this.table.DefaultView.RowFilter = "";
        }

        /// <summary>
        /// Enter restores the text saved by KeyDown. With empty text or a real row, focus moves
        /// forward to the next tab stop on the form, wrapping at the end; otherwise the list is
        /// filtered on the text with quotes doubled, e.g. O'Neil gives Name LIKE '%O''Neil%', and
        /// opens if text remains.
        /// </summary>
        private void comboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.comboBox1.Text = this.savedText;
                if (this.comboBox1.Text == "" || this.comboBox1.SelectedIndex != 0)
                {
                    this.ParentForm.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (!this.isLoading && !this.isFiltering)
                {
                    this.isFiltering = true;
                    this.table.DefaultView.RowFilter = this.searchMember + " LIKE '%" + this.comboBox1.Text.Replace("'", "''") + "%'";
                    try
                    {
                        this.comboBox1.Text = this.savedText;
                        this.comboBox1.Select(this.savedText.Length, 0);
                        this.comboBox1.DroppedDown = this.comboBox1.Text.Length > 0;
                    }
                    catch
                    {
                    }
                    this.isFiltering = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Upper-cases typed keys. A space or one of * - . / , moves focus to the search box and
        /// SendKeys resends the character so it lands at the end of the search text.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (e.KeyChar == ' ' || e.KeyChar == '*' || e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == '/' || e.KeyChar == ',')
            {
                this.txtSearch.Focus();
                this.txtSearch.SelectionStart = this.txtSearch.TextLength;
                SendKeys.Send(e.KeyChar.ToString());
                this.comboBox1.DroppedDown = false;
            }
            if (e.KeyChar == '\r')
            {
                // With subscribers and items, Enter raises the event for the current row and
                // returns focus to the search box; with no subscribers and a real row, it only
                // reapplies the IS NOT NULL filter and restores the value.
                if (this.selectedIndexChanged != null && this.comboBox1.Items.Count > 0)
                {
                    this.comboBox1.DroppedDown = false;
                    CBS._EventArgs args = new CBS._EventArgs();
                    if (this.valueType == "Number")
                    {
                        args.value = this.comboBox1.SelectedIndex;
                    }
                    else
                    {
                        args.value = this.comboBox1.SelectedValue;
                        args.dr = this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString());
                        this._set_value(this.comboBox1.SelectedValue);
                    }
                    // Raised here without the suppressEvent guard used in the change handler.
                    this.selectedIndexChanged(this, args);
                    this.lblSelected.Text = " " + this.comboBox1.Text;
                    this.txtSearch.Text = "";
                    this.txtSearch.Focus();
                    this.txtSearch.SelectAll();
                }
                else if (this.comboBox1.SelectedIndex != 0)
                {
                    string selected = this.comboBox1.SelectedValue.ToString();
                    this.isFiltering = true;
                    // Keeps only rows whose search column is not null.
                    this.table.DefaultView.RowFilter = this.searchMember + " IS NOT NULL";
                    this.comboBox1.SelectedValue = selected;
                    this.isFiltering = false;
                }
            }
        }

        /// <summary>
        /// KeyDown runs before KeyPress and KeyUp, so the text is saved before Enter handling
        /// changes it.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.savedText = this.comboBox1.Text;
        }

        /// <summary>
        /// Raises the event for the current selection even if it did not change; with no
        /// SelectedValue the index is sent and dr stays null.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CBS._EventArgs args = new CBS._EventArgs();
            if (this.valueType == "Number" || this.comboBox1.SelectedValue == null)
            {
                args.value = this.comboBox1.SelectedIndex;
            }
            else
            {
                args.value = this.comboBox1.SelectedValue;
                args.dr = this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString());
                this._set_value(this.comboBox1.SelectedValue);
            }
            if (this.selectedIndexChanged != null)
                this.selectedIndexChanged(this, args);
        }

        /// <summary>
        /// Moves focus to the combo and resends Down so the same key press moves its selection.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.PageDown)
            {
                this.comboBox1.Focus();
                SendKeys.Send("{DOWN}");
            }
        }

        /// <summary>
        /// On Enter the text is first tried as an integer code: Convert.ToInt32 throws for
        /// non-numeric text, and the catch sends control to the normal selection path. Any other
        /// exception inside the try takes that path too.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (e.KeyChar == '\r')
            {
                int code = 0;
                try
                {
                    Convert.ToInt32(this.txtSearch.Text);
                    // Compares the code as text against the search column, e.g. "42" gives "Name =
                    // '42'", then reads that row's value column as an int.
                    DataRow[] rows = this.table.Select(this.searchMember + " = '" + this.txtSearch.Text + "'");
                    if (rows.Length > 0)
                    {
                        code = Convert.ToInt32(rows[0][this.valueMember].ToString());
                        this.table.DefaultView.RowFilter = "";
                        this.comboBox1.DroppedDown = false;
                        this.comboBox1.SelectedValue = code;
                        CBS._EventArgs args = new CBS._EventArgs();
                        if (this.valueType == "Number")
                        {
                            args.value = this.comboBox1.SelectedIndex;
                        }
                        else
                        {
                            args.value = this.comboBox1.SelectedValue.ToString();
                            args.dr = this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString());
                            this._set_value(this.comboBox1.SelectedValue);
                        }
                        this.selectedIndexChanged(this, args);
                        this.lblSelected.Text = " " + this.comboBox1.Text;
                        this.txtSearch.Text = "";
                        this.txtSearch.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Code " + this.txtSearch.Text + " was not found.");
                        this.txtSearch.Focus();
                        this.txtSearch.SelectAll();
                    }
                    return;
                }
                catch (Exception)
                {
                }
                // Raises the event for the current row with suppressEvent set, then clears the
                // filter and restores the selected value.
                if (this.comboBox1.Items.Count > 0)
                {
                    this.comboBox1.DroppedDown = false;
                    CBS._EventArgs args = new CBS._EventArgs();
                    if (this.valueType == "Number")
                    {
                        args.value = this.comboBox1.SelectedIndex;
                    }
                    else
                    {
                        args.value = this.comboBox1.SelectedValue;
                        args.dr = this.table.Select(this.valueMember + " = " + this.comboBox1.SelectedValue.ToString());
                        this._set_value(this.comboBox1.SelectedValue);
                    }
                    this.suppressEvent = true;
                    if (this.selectedIndexChanged != null)
                        this.selectedIndexChanged(this, args);
                    this.suppressEvent = false;
                    this.lblSelected.Text = " " + this.comboBox1.Text;
                    this.txtSearch.Text = "";
                    object selectedValue = this.comboBox1.SelectedValue;
                    this.table.DefaultView.RowFilter = "";
                    if (selectedValue != null)
                        this.comboBox1.SelectedValue = selectedValue;
                    this.txtSearch.Focus();
                    this.txtSearch.SelectAll();
                }
                else if (this.comboBox1.SelectedIndex != 0)
                {
                    string selected = this.comboBox1.SelectedValue.ToString();
                    this.isFiltering = true;
                    this.table.DefaultView.RowFilter = this.searchMember + " IS NOT NULL";
                    this.comboBox1.SelectedValue = selected;
                    this.isFiltering = false;
                }
            }
            // Lets pending messages, such as the list opening or closing, be processed before
            // returning.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs after each key except Enter, arrows, Tab and Shift. Double spaces are collapsed,
        /// quotes dropped and each word must appear, e.g. "JO SM" gives Name LIKE '%JO%' AND Name
        /// LIKE '%SM%'. With no match, or with the box emptied by Back, Delete or Escape, the IS
        /// NOT NULL filter and row 0 come back.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                {
                    if (this.txtSearch.Text.Length > 0)
                    {
                        this.isFiltering = true;
                        this.txtSearch.Text = this.txtSearch.Text.Replace("  ", " ");
                        string text = this.txtSearch.Text.TrimEnd().Replace("'", "");
                        this.table.DefaultView.RowFilter = this.searchMember + " LIKE '%" + text.Replace(" ", "%' AND " + this.searchMember + " LIKE '%") + "%'";
                        this.isFiltering = false;
                        // Items.Count reflects the filtered view, so zero means nothing matched.
                        if (this.comboBox1.Items.Count > 0)
                        {
                            if (!this.comboBox1.DroppedDown)
                                this.comboBox1.DroppedDown = true;
                        }
                        else
                        {
                            this.table.DefaultView.RowFilter = this.searchMember + " IS NOT NULL";
                            if (this.comboBox1.DroppedDown)
                                this.comboBox1.DroppedDown = false;
                            this.comboBox1.SelectedIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Escape)
                    {
                        this.table.DefaultView.RowFilter = this.searchMember + " IS NOT NULL";
                        if (this.comboBox1.DroppedDown)
                            this.comboBox1.DroppedDown = false;
                        this.comboBox1.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
                // Any exception resets the flag, the filter, the search text and the selection.
                this.isFiltering = false;
                this.comboBox1.DroppedDown = false;
                this.table.DefaultView.RowFilter = this.searchMember + " IS NOT NULL";
                this.txtSearch.Text = "";
                this.comboBox1.DroppedDown = false;
                this.comboBox1.SelectedIndex = 0;
            }
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// When the list is closed it clears the filter if the search is empty, selects the search
        /// text, opens the list and then moves focus to the combo.
        /// </summary>
        private void txtSearch_Click(object sender, EventArgs e)
        {
            if (this.comboBox1.DroppedDown)
                return;
            if (this.txtSearch.Text == "")
                this.table.DefaultView.RowFilter = "";
            this.txtSearch.Focus();
            this.txtSearch.SelectAll();
            this.comboBox1.DroppedDown = true;
            this.comboBox1.Focus();
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls. The search box and caption share one spot, and the search
        /// box, added first, sits in front. The combo uses DropDownList style and is not a tab
        /// stop.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CBS));
            this.highlighter = new Highlighter();
            this.btnRefresh = new ButtonX();
            this.txtSearch = new TextBoxX();
            this.lblSelected = new LabelX();
            this.comboBox1 = new ComboBox();
            this.lblCaption = new LabelX();
            this.SuspendLayout();
            this.highlighter.ContainerControl = this;
            this.highlighter.CustomHighlightColors = new Color[3]
            {
                Color.Red,
                Color.FromArgb((int) byte.MaxValue, 128, 128),
                Color.White
            };
            this.highlighter.FocusHighlightColor = eHighlightColor.Custom;
            this.btnRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.ColorTable = eButtonColor.Magenta;
            this.btnRefresh.Image = (Image)resources.GetObject("_btn_new.Image");
            this.btnRefresh.ImageFixedSize = new Size(16, 16);
            this.btnRefresh.Location = new Point(252, 0);
            this.btnRefresh.Name = "_btn_new";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnRefresh.Size = new Size(30, 21);
            this.btnRefresh.Style = eDotNetBarStyle.Office2010;
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Click += btnRefresh_Click;
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.Border.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.txtSearch.Border.Class = "";
            this.txtSearch.Border.CornerType = eCornerType.Square;
            this.txtSearch.ForeColor = Color.FromArgb(0, 0, 0);
            this.txtSearch.Location = new Point(5, 3);
            this.txtSearch.Name = "_txt_search";
            this.txtSearch.Size = new Size(278, 15);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.WatermarkColor = SystemColors.GrayText;
            this.txtSearch.WatermarkText = "Search";
            this.txtSearch.Click += txtSearch_Click;
            this.txtSearch.KeyDown += txtSearch_KeyDown;
            this.txtSearch.KeyPress += txtSearch_KeyPress;
            this.txtSearch.KeyUp += txtSearch_KeyUp;
            this.lblSelected.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSelected.BackColor = Color.FromArgb(255, 255, 192);
            this.lblSelected.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.lblSelected.BackgroundStyle.BorderBottomWidth = 1;
            this.lblSelected.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.lblSelected.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
            this.lblSelected.BackgroundStyle.BorderLeftWidth = 1;
            this.lblSelected.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.lblSelected.BackgroundStyle.BorderRightWidth = 1;
            this.lblSelected.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.lblSelected.BackgroundStyle.BorderTopWidth = 1;
            this.lblSelected.BackgroundStyle.Class = "";
            this.lblSelected.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblSelected.Location = new Point(250, 21);
            this.lblSelected.Name = "_lbl_2";
            this.lblSelected.Size = new Size(30, 21);
            this.lblSelected.TabIndex = 5;
            this.lblSelected.Text = "1/0";
            this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox1.DropDownHeight = 200;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new Point(0, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(250, 21);
            this.comboBox1.TabIndex = 10;
            this.comboBox1.TabStop = false;
            this.comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            this.comboBox1.Enter += comboBox1_Enter;
            this.comboBox1.KeyDown += comboBox1_KeyDown;
            this.comboBox1.KeyPress += comboBox1_KeyPress;
            this.comboBox1.KeyUp += comboBox1_KeyUp;
            this.comboBox1.Leave += comboBox1_Leave;
            this.comboBox1.MouseClick += comboBox1_MouseClick;
            this.lblCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCaption.BackColor = Color.White;
            this.lblCaption.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            this.lblCaption.BackgroundStyle.BorderBottomWidth = 1;
            this.lblCaption.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.lblCaption.BackgroundStyle.BorderLeftWidth = 1;
            this.lblCaption.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
            this.lblCaption.BackgroundStyle.BorderRightWidth = 1;
            this.lblCaption.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.lblCaption.BackgroundStyle.BorderTopWidth = 1;
            this.lblCaption.BackgroundStyle.Class = "";
            this.lblCaption.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblCaption.Location = new Point(5, 3);
            this.lblCaption.Name = "_lbl";
            this.lblCaption.Size = new Size(275, 15);
            this.lblCaption.TabIndex = 4;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.comboBox1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "CBS";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(282, 42);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// value is the selected value or index; dr holds the table rows matching the value and
        /// stays null on the index paths.
        /// </summary>
        public class _EventArgs : System.EventArgs
        {
            public object value { get; set; }
            public DataRow[] dr { get; set; }
        }
    }
}
