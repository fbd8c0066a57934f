using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class CBT : UserControl
    {
        /// <summary>
        /// Set while other code drives the combo itself, so start_func raises nothing and does not
        /// refresh the display box.
        /// </summary>
        private bool stop_event;
        private string value_mode;
        public DataTable dt;
        private bool previousVersion;
        private bool firstAddress;
        private string dt_text;

        public CBT()
        {
            stop_event = false;
            dt = new DataTable();
            previousVersion = false;
            firstAddress = false;
            dt_text = "";
            components = null;
            InitializeComponent();
            Language.Apply(this);
        }
        public _type _table_type { get; set; }

        public event EventHandler<_EventArgs> _selected_index_changed;

        public bool _row_key { get; set; }

        public bool _code_insert { get; set; }

        public string _inserted_add;

        /// <summary>
        /// The button is turned on and off together with the combo, but the getter reports only the
        /// combo's state.
        /// </summary>
        public bool _enable
        {
            get
            {
                return DDL.Enabled; 
            }
            set
            {
                this.DDL.Enabled = value;
                this.btn_recogn.Enabled = value;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Bindable(true)]
        public override string Text
        {
            get
            {
                return lblX.Text;
            }
            set
            {
                this.lblX.Text = value;
            }
        }
        public int _position_x
        {
            get
            {
                Point p = this.btn_recogn.Location;
                return p.X;
            }
            set
            {
                this.btn_recogn.Location = new Point(value, this.btn_recogn.Location.Y);
                // DDL and txt_mechanise stay at fixed offsets of 86 and 89 from the button, so a
                // value of 3 puts them at 89 and 92, as in the designer layout.
                this.DDL.Location = new Point(value + 86, this.DDL.Location.Y);
                this.txt_mechanise.Location = new Point(value + 89, this.txt_mechanise.Location.Y);
            }
        }
        public void _clear()
        {
            // A first call clears only the selection; the items are removed only when nothing is
            // selected.
            if (this.DDL.SelectedItem != null)
                this.DDL.SelectedItem = null;
            else
                this.DDL.Items.Clear();
        }
        public bool _btn_visible
        {
            get { return btn_recogn.Visible; }
            set { btn_recogn.Visible = value; }
        }
        public int _selected_index
        {
            get { return DDL.SelectedIndex; }
            set { DDL.SelectedIndex = value; }
        }
        public bool _force_enter { get; set; }

        /// <summary>
        /// In "index" mode this returns the position as an int (-1 when nothing is selected);
        /// otherwise it returns SelectedValue, or null.
        /// </summary>
        public object _value
        {
            get
            {
                if (value_mode == "index")
                {
                    return DDL.SelectedIndex;
                }
                else if (DDL.SelectedValue != null)
                {
                    return DDL.SelectedValue;
                }
                else
                    return null;
            }
            set
            {
                if (value_mode == "index")
                    DDL.SelectedIndex = value == null ? -1 : Convert.ToInt32(value);
                else
                    DDL.SelectedValue = value;
            }
        }
        public string _selected_text
        {
            get
            {
                if (DDL.SelectedValue != null)
                {
                    return DDL.Text;
                }
                else return "";
            }
        }
        void btn_recogn_Click(object sender, EventArgs e)
        {
            switch (_table_type)
            {
                case _type.none:
                    frm_item fi = new frm_item();
                    fi.code_insert = _code_insert;
                    fi.insert_add = _inserted_add;
                    fi.table = this.Name.Replace("gt", "");
                    fi.Text = this.Text.Substring(0, this.Text.Length - 1);

                    DialogResult dr = fi.ShowDialog();

                    break;
            }
            // The editor may change the table, so the choice is kept by value, the list is
            // rebuilt, and the value is put back if it still exists.
            object selected = DDL.SelectedValue;
            InitCombo(value_mode);
            if (selected != null)
                DDL.SelectedValue = selected;
            // Raises the change event for the current row after a rebuild, even when the user
            // changed nothing.
            start_func(null, null);
        }       
        public void _set_value(object obj)
        {
            // Stays true for the whole assignment so that start_func returns at once and
            // _selected_index_changed is not raised for a programmatic load. The start_func call
            // after it is reset then raises the event once.
            previousVersion = true;
            if (value_mode == "index")
            {
                try
                {
                    // Goes through a string so that boxed numbers and numeric text are both
                    // accepted; an out-of-range index or text that is not a number leaves no
                    // selection.
                    DDL.SelectedIndex = Convert.ToInt32(Convert.ToString(obj));
                }
                catch { DDL.SelectedIndex = -1; }
                
            }
            else
            {
                try
                {
                    DDL.SelectedValue = obj;
                }
                catch { DDL.SelectedIndex = -1; }
            }
            previousVersion = false;
            start_func(null, null);
        }
        void DDL_Enter(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(DDL, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.UpdateHighlights();
            this.Refresh();
        }
        public void _new()
        {
            DDL.SelectedIndex = -1;
            highlighter1.SetHighlightColor(DDL, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }
        public void _load(System.Data.DataTable dt)
        {
            // The column name is the control Name with "gt" taken out and "df" appended, so a
            // control named "gtx" reads column "xdf". This throws if the table has no rows or no
            // such column.
            string _us = Convert.ToString(dt.Rows[0][this.Name.Replace("gt", "") + "df"]);
            if (_us != "")
                _set_value(_us);
            else
                DDL.SelectedIndex = -1;
            
        }
        /// <summary>
        /// Nothing is written when no row is selected, so a cleared choice does not overwrite the
        /// stored value.
        /// </summary>
        public void _save(string table, string code)
        {
#if OBFUSCATED_LOOKUPS
            QueryInterface a = new QueryInterface();
            if (DDL.SelectedIndex != -1)
            {
                // Both values have their single quotes doubled because they are joined into the
                // command text.
                string selected_value = Convert.ToString(DDL.SelectedValue).Replace("'", "''");
                string safe_code = (code ?? "").Replace("'", "''");
                // _row_key only chooses whether the code is joined under "FileData" or under
                // "name".
                if (_row_key)
                {
                    int result = a._save(string.Concat(new string[] { "table", table, "type_", this.Name.Replace("gt", ""), "fi", selected_value, "FileData", safe_code }), false);
                }
                else
                {
                    int result = a._save(string.Concat(new string[] { "table", table, "type_", this.Name.Replace("gt", ""), "fi", selected_value, "name", safe_code }), false);
                }

            }
#endif
        }
        /// <summary>
        /// Returns false and marks the combo red when nothing is selected; the error message is
        /// shown only when view_error is true. Focus moves to the combo in either case.
        /// </summary>
        public bool _check_error(bool view_error)
        {
            if (DDL.SelectedIndex == -1)
            {
                if (view_error)
                {
                    Alert ms = new Alert();
                    // Drops the last character of the label text, so the label should end with a
                    // trailing mark such as a colon. An empty label throws here and in
                    // btn_recogn_Click.
                    ms.show(Alert.image_type.error_, string.Concat("لطفا ", this.Text.Substring(0, this.Text.Length - 1), " را انتخاب کنید"), dic.error, true, false);
                }
                highlighter1.SetHighlightColor(DDL, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                DDL.Focus();
                highlighter1.UpdateHighlights();
                this.Refresh();
                return false;
            }
            return true;
        }
        void start_func(object sender = null, EventArgs ee = null)
        {
            if (!stop_event)
            {
                // Holds back both the event and the txt_mechanise refresh while _set_value is
                // assigning.
                if (previousVersion)
                    return;
                // The event is raised only when a row is selected; clearing to -1 raises nothing
                // and leaves the last event values with subscribers.
                if (_selected_index_changed != null && DDL.SelectedIndex != -1)
                {
                    _EventArgs e = new _EventArgs();
                    if (value_mode == "index")
                        e.value = DDL.SelectedIndex;
                    else
                    {
                        e.value = DDL.SelectedValue;
                        try
                        {
                            // If Select throws, dr is null rather than an empty array, so handlers
                            // must test for null.
#if OBFUSCATED_LOOKUPS
                            e.dr = dt.Select("sss" + Convert.ToString(DDL.SelectedValue));
#endif
                        }
                        catch
                        {
                            e.dr = null;
                        }
                        ShowDetail(DDL.SelectedValue);
                    }
                    _selected_index_changed(this, e);
                }
                txt_mechanise.Text = DDL.Text.TrimEnd();
            }
        }
        void DDL_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse click removes any typed filter so that the full list is shown again.
            dt.DefaultView.RowFilter = "";
        }
        private void DDL_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DDL.Text = dt_text;
                // Enter moves focus onward when the text is empty or matches a row; otherwise it
                // filters the table by the typed text.
                if (DDL.Text == "" || DDL.SelectedIndex != -1)
                {
                    this.ParentForm.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (!stop_event && !firstAddress)
                {
                    // Guards against a second Enter arriving while the filter is still being
                    // applied.
                    firstAddress = true;
                    // Single quotes are stripped because the text is placed inside a quoted LIKE
                    // pattern.
                    string enter = DDL.Text.TrimEnd().Replace("'", "");
                    dt.DefaultView.RowFilter = string.Concat("name LIKE '%", enter, "%'");
                    try
                    {
                        DDL.Text = dt_text;
                        DDL.Select(dt_text.Length, 0);
                        DDL.DroppedDown = DDL.Text.Length != 0;
                    }
                    catch { }
                    firstAddress = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }
        private void DDL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') DDL.Text = dt_text;
            // Every typed character goes through Persian.Fix before the combo receives it.
            e.KeyChar = Persian.Fix(e.KeyChar);
        }
        
        void DDL_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown saves the typed text before KeyPress and KeyUp, which write it back so the
            // Enter key cannot overwrite it.
            if (e.KeyCode == Keys.Enter)
            {
                dt_text = DDL.Text;
            }
        }
        void txt_mechanise_MouseClick(object sender, MouseEventArgs e)
        {
            if (!DDL.DroppedDown)
                DDL.DroppedDown = true;
        }
        void DDL_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();               
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblX = new DevComponents.DotNetBar.LabelX();
            this.btn_recogn = new DevComponents.DotNetBar.ButtonX();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.DDL = new System.Windows.Forms.ComboBox();
            this.txt_mechanise = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblX
            // 
            this.lblX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblX.BackgroundStyle.Class = "";
            this.lblX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblX.Location = new System.Drawing.Point(222, 4);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(75, 21);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "عنوان";
            // 
            // btn_recogn
            // 
            this.btn_recogn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_recogn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_recogn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_recogn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_recogn.Location = new System.Drawing.Point(3, 3);
            this.btn_recogn.Name = "btn_recogn";
            this.btn_recogn.Size = new System.Drawing.Size(80, 23);
            this.btn_recogn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_recogn.TabIndex = 3;
            this.btn_recogn.TabStop = false;
            this.btn_recogn.Text = "اصلاح";
            this.btn_recogn.Click += new System.EventHandler(this.btn_recogn_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.CustomHighlightColors = new System.Drawing.Color[] {
                System.Drawing.Color.Orange,
                System.Drawing.Color.FromArgb(255, 192, 0),
                System.Drawing.Color.DarkOrange};
            this.highlighter1.FocusHighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Custom;
            // 
            // DDL
            // 
            this.DDL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DDL.DropDownHeight = 200;
            this.DDL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DDL.FormattingEnabled = true;
            this.DDL.IntegralHeight = false;
            this.DDL.Location = new System.Drawing.Point(89, 4);
            this.DDL.Name = "DDL";
            this.DDL.Size = new System.Drawing.Size(130, 21);
            this.DDL.TabIndex = 1;
            this.DDL.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DDL_DrawItem);
            this.DDL.DropDownClosed += new System.EventHandler(this.start_func);
            this.DDL.Enter += new System.EventHandler(this.DDL_Enter);
            this.DDL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DDL_KeyDown);
            this.DDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DDL_KeyPress);
            this.DDL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DDL_KeyUp);
            this.DDL.Leave += new System.EventHandler(this.DDL_Leave);
            this.DDL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DDL_MouseClick);
            // 
            // txt_mechanise
            // 
            this.txt_mechanise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mechanise.BackColor = System.Drawing.Color.White;
            this.txt_mechanise.Border.Class = "TextBoxBorder";
            this.txt_mechanise.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_mechanise.Location = new System.Drawing.Point(92, 5);
            this.txt_mechanise.Name = "txt_mechanise";
            this.txt_mechanise.ReadOnly = true;
            this.txt_mechanise.Size = new System.Drawing.Size(108, 19);
            this.txt_mechanise.TabIndex = 2;
            this.txt_mechanise.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_mechanise_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "Column";
            this.columnHeader1.Width.Absolute = 150;
            // 
            // CBT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txt_mechanise);
            this.Controls.Add(this.DDL);
            this.Controls.Add(this.btn_recogn);
            this.Controls.Add(this.lblX);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "CBT";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(300, 29);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
        DevComponents.DotNetBar.LabelX lblX;
        DevComponents.DotNetBar.ButtonX btn_recogn;
        DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        System.Windows.Forms.ComboBox DDL;
        DevComponents.DotNetBar.Controls.TextBoxX txt_mechanise;
        DevComponents.AdvTree.ColumnHeader columnHeader1;

        public class _EventArgs : EventArgs
        {
            public object value { get; set; }
            public DataRow[] dr { get; set; }
        }
        public enum _type
        {
            none = 0,
            section,
            Normal
        }
    }
}
