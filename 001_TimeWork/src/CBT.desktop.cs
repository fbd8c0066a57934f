using System;
using System.Data;

namespace TimeWork
{
    public partial class CBT
    {
        /// <summary>
        /// Lists the rows of dt in the combo (after the item editor may have changed them): the
        /// name column as the text, the first column as the value; the typed filter works on
        /// dt's view. In "index" mode the value is the row's position, so no value column is set.
        /// </summary>
        void InitCombo(string mode)
        {
            stop_event = true;
            DDL.DataSource = null;
            if (dt != null && dt.Columns.Count > 0)
            {
                DDL.DisplayMember = dt.Columns.Contains("name") ? "name" : dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName;
                if (mode != "index") DDL.ValueMember = dt.Columns[0].ColumnName;
                DDL.DataSource = dt.DefaultView;
            }
            DDL.SelectedIndex = -1;
            stop_event = false;
        }

        /// <summary>Shows the chosen row's text in the read-only box beside the list.</summary>
        void ShowDetail(object value)
        {
            txt_mechanise.Text = DDL.Text.TrimEnd();
        }

        /// <summary>Leaving the list with nothing chosen marks it red when a choice is required (_force_enter).</summary>
        void DDL_Leave(object sender, EventArgs e)
        {
            if (_force_enter && DDL.SelectedIndex == -1)
            {
                highlighter1.SetHighlightColor(DDL, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                highlighter1.UpdateHighlights();
            }
        }
    
        /// <summary>Whether the user may change the choice (frm_set_section: by the user's access).</summary>
        public bool full_access
        {
            get { return _enable; }
            set { _enable = value; }
        }

        /// <summary>A choice is required: leaving it empty is marked (_force_enter).</summary>
        public bool required
        {
            get { return _force_enter; }
            set { _force_enter = value; }
        }

        public bool allow_empty { get; set; }
        public bool auto_complete { get; set; }
        public bool read_only { get; set; }

        public int drop_width
        {
            get { return DDL.DropDownWidth; }
            set { if (value > 0) DDL.DropDownWidth = value; }
        }

        public int drop_height
        {
            get { return DDL.DropDownHeight; }
            set { if (value > 0) DDL.DropDownHeight = value; }
        }

        public _type type
        {
            get { return _table_type; }
            set { _table_type = value; }
        }

        public DataTable data_source
        {
            get { return dt; }
            set { dt = value ?? new DataTable(); }
        }

        /// <summary>Lists the rows of table (first column the value, name/title the text).</summary>
        public void fill(DataTable table)
        {
            data_source = table;
            InitCombo("");
        }

        public object selected_value
        {
            get { return _value; }
        }

        /// <summary>The chosen row's value as text; setting it chooses that row.</summary>
        public string selected_id
        {
            get { return Convert.ToString(_value); }
            set { _set_value(value); }
        }

        /// <summary>True when nothing is chosen (the message shown when show).</summary>
        public bool is_invalid(bool show)
        {
            return !_check_error(show);
        }
    
        /// <summary>The SQL whose rows the combo lists: setting it reads them.</summary>
        public string Query
        {
            get { return query; }
            set
            {
                query = value;
                fill(string.IsNullOrEmpty(value) ? new DataTable() : new MSSQL().Select(value));
            }
        }
        string query = "";

        public object SelectedValue { get { return _value; } }
        public bool AllowNull { get { return allow_empty; } set { allow_empty = value; } }
        public int DropDownHeight { get { return drop_height; } set { drop_height = value; } }
        public _type MyType { get { return type; } set { type = value; } }
        public DataTable MySource { get { return data_source; } set { data_source = value; } }
        public bool CheckBoxes { get; set; }
        public bool ExpandAll { get; set; }
        public bool MultiSelect { get; set; }
        public int MyColWidth { get; set; }
        public bool visibleClick { get; set; }
    }
}
