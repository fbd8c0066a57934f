using System.Data;

namespace TimeWork
{
    /// <summary>The names under which the desktop forms (issue 20, parts a and c) call the date box's members.</summary>
    public partial class CAL
    {
        public string Value { get { return value; } set { this.value = value; } }
        public void LoadValue(DataTable dt) { load_value(dt); }
        public void SaveValue(string table, string row) { save(table, row); }
        public bool CheckEmpty(bool show) { return is_empty(show); }
        public bool IsEmpty(bool show) { return is_empty(show); }
    }
}
