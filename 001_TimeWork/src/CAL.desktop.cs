using System.Data;

namespace TimeWork
{
    /// <summary>The names under which the desktop forms call the date box's members.</summary>
    public partial class CAL
    {
        public string Value { get { return value; } set { this.value = value; } }
        public void LoadValue(DataTable dt) { load_value(dt); }
        public void SaveValue(string table, string row) { save(table, row); }
        public bool CheckEmpty(bool show) { return is_empty(show); }
        public bool IsEmpty(bool show) { return is_empty(show); }
    
        public bool required { get { return !allow_empty; } set { allow_empty = !value; } }
        public int max_length { get { return MaxLength; } set { MaxLength = value; } }
        public bool read_only { get { return ReadOnly; } set { ReadOnly = value; } }
    
        public string ThisText { get { return value; } set { this.value = value; } }
        public bool ShowTodayButton { get { return show_today; } set { show_today = value; } }
        public bool AutoShowPopup { get; set; }
        public int SelectYear { get; set; }
        public bool ShowWeekDay { get; set; }
    }
}
