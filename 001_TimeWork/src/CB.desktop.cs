using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>The names under which the desktop forms call the combo box's
    /// members; the rest only style the box and keep the value they are given.</summary>
    public partial class CB
    {
        public event EventHandler<_EventArgs> _ValueChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler<_EventArgs> _SelectedIndexChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler<_EventArgs> Selected_Changed { add { changed += value; } remove { changed -= value; } }

        /// <summary>The chosen value as text; setting it chooses the row of that value (none when absent).</summary>
        public string value
        {
            get { return Convert.ToString(SelectedValue); }
            set
            {
                DataTable list = DataSource as DataTable;
                DataRow row = list?.Rows.Cast<DataRow>().FirstOrDefault(r => r[ValueMember].ToString() == value);
                if (row != null) SelectedValue = row[ValueMember];
                else SelectedIndex = -1;
            }
        }

        public void Fill(string sql, object[] items) { fill(sql, items); }
        public void LoadItems(string sql, object[] items) { fill(sql, items); }
        public void LoadValue(DataTable dt) { load_value(dt); }
        public void SaveValue(string table, string row) { save(table, row); }
        public bool CheckEmpty(bool show) { return is_empty(show); }
        public bool check_empty(bool show) { return is_empty(show); }
        public bool IsEmpty(bool show) { return is_empty(show); }

        public bool ShowNull { get { return allow_empty; } set { allow_empty = value; } }
        public bool AllowEmpty { get { return allow_empty; } set { allow_empty = value; } }
        public bool Editable { get { return !read_only; } set { read_only = !value; } }
        public bool Auto_Complete { get { return filterable; } set { filterable = value; } }
        public bool AutoFilter { get { return filterable; } set { filterable = value; } }
        public _type Type { get { return type; } set { type = value; } }
        public _type Ai_type { get { return type; } set { type = value; } }
        public int DropDownRows { get { return MaxDropDownItems; } set { MaxDropDownItems = value; } }

        public bool ShowAllItem { get; set; }
        public bool UpdateWhileTyping { get; set; }
        public bool ShowRecords { get; set; }
        public bool ShowImage { get; set; }
        public bool ShowCode { get; set; }
        public bool MultiSelect { get; set; }
        public bool IsEnglish { get; set; }
        public bool Enter_Tab { get; set; }
        public bool Check_Value { get; set; }
        public bool Auto_Drop { get; set; }
    
        /// <summary>Whether the user may change the choice (frm_set_section: by the user's access).</summary>
        public bool full_access
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public DataTable data_source
        {
            get { return source; }
            set { source = value; }
        }

        public string selected_id
        {
            get { return value; }
            set { this.value = value; }
        }

        public bool is_invalid(bool show) { return is_empty(show); }

        /// <summary>The list a combo of a type shows when it is given no SQL, items or source.</summary>
        DataTable type_list()
        {
            if (type == _type.position)
                return new MSSQL().Select("select id, name from tbl_positions order by id");
            return new DataTable();
        }
    
        public event EventHandler<_EventArgs> EditValueChanged { add { changed += value; } remove { changed -= value; } }
        public void FillCombo(string sql, object[] items) { fill(sql, items); }
        public bool AllowNull { get { return allow_empty; } set { allow_empty = value; } }
        public _type MyType { get { return type; } set { type = value; } }
        public DataTable MySource { get { return source; } set { source = value; } }
        public bool ColumnHeadersVisible { get; set; }
        public bool DroppedDownResize { get; set; }
        public int MyColWidth { get; set; }
        public bool visibleClick { get; set; }
    }
}
