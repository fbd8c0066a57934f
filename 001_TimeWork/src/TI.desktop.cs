namespace TimeWork
{
    /// <summary>The names under which the desktop forms call the time box's
    /// members; the rest only style the box and keep the value they are given.</summary>
    public partial class TI
    {
        public string Value { get { return value; } set { this.value = value; } }
        public string Time { get { return value; } set { this.value = value; } }
        public bool IsEmpty(bool show) { return is_empty(show); }
        public bool Required { get { return !allow_empty; } set { allow_empty = !value; } }
        public hour_size HourSize { get { return hour_type; } set { hour_type = value; } }
        public hour_size hour { get { return hour_type; } set { hour_type = value; } }
        public hour_size typeDec { get { return hour_type; } set { hour_type = value; } }
        public bool ShowSecond { get { return show_seconds; } set { show_seconds = value; } }

        public bool ShowTitle { get; set; }
        public bool ShowIcon { get; set; }
        public bool Shorthand { get; set; }
        public int HourIncrement { get; set; }
        public bool visible_ras { get; set; }
        public bool printUnderline { get; set; }
        public bool rightToLeft { get; set; }
        public int minHour { get; set; }
        public int MaxHour { get; set; }
        public bool ShowMinute { get; set; }
        public bool ShowHour { get; set; }
        public bool SelectAllOnFocus { get; set; }
        public bool ReadOnlyTime { get; set; }
        public bool CheckMaxTime { get; set; }
        public bool AutoFormat { get; set; }
    }
}
