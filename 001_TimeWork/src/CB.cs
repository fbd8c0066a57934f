using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop forms' combo box: fill lists the rows of a query (first column the value,
    /// second the text) or a list of items, allow_empty puts an empty first row, changed tells the
    /// chosen row, load_value/save read and write its own column (FieldBinding).</summary>
    public partial class CB : ComboBox
    {
        public enum _type { normal, position, Normal }

        public event EventHandler<_EventArgs> changed;

        public _type type { get; set; }
        public bool auto_load { get; set; }
        public bool allow_empty { get; set; }
        public bool required { get; set; }
        public bool _row_key { get; set; }
        /// <summary>Rows to list; fill(null, null) lists them.</summary>
        public DataTable source { get; set; }

        public bool read_only
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList; }
            set { DropDownStyle = value ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Typing picks the matching item.</summary>
        public bool filterable
        {
            get { return AutoCompleteMode != AutoCompleteMode.None; }
            set
            {
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }

        public int drop_width
        {
            get { return DropDownWidth; }
            set { if (value > 0) DropDownWidth = value; }
        }

        /// <summary>Lists items when given (each its own value and text), else the rows of sql, else source.</summary>
        public void fill(string sql, object[] items)
        {
            DataTable dt;
            if (items != null)
            {
                dt = new DataTable();
                dt.Columns.Add("value", typeof(object));
                dt.Columns.Add("text");
                foreach (object o in items) dt.Rows.Add(o, Convert.ToString(o));
            }
            else if (!string.IsNullOrEmpty(sql)) dt = new MSSQL().Select(sql);
            else dt = source ?? type_list();
            if (dt.Columns.Count == 0) return;
            if (allow_empty)
            {
                DataRow r = dt.NewRow();
                dt.Rows.InsertAt(r, 0);
            }
            DataSource = null;
            ValueMember = dt.Columns[0].ColumnName;
            DisplayMember = dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName;
            DataSource = dt;
        }

        public void load_value(DataTable dt)
        {
            string v = FieldBinding.read(this, dt);
            if (v == null) return;
            DataTable list = DataSource as DataTable;
            DataRow row = list?.Rows.Cast<DataRow>().FirstOrDefault(r => r[ValueMember].ToString() == v);
            if (row != null) SelectedValue = row[ValueMember];
            else SelectedIndex = -1;
        }

        public void save(string table, string row)
        {
            FieldBinding.write(this, table, row, _row_key, SelectedValue == null ? (object)DBNull.Value : SelectedValue);
        }

        /// <summary>True when nothing (or the empty row) is chosen.</summary>
        public bool is_empty(bool show)
        {
            return FieldBinding.empty(this, Convert.ToString(SelectedValue), show);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            DataRowView v = SelectedItem as DataRowView;
            if (changed != null && v != null)
                changed(this, new _EventArgs { value = SelectedValue, rows = new[] { v.Row } });
        }

        public class _EventArgs : EventArgs
        {
            public object value { get; set; }
            public DataRow[] rows { get; set; }
        }
    }
}
