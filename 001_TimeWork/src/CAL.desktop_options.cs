namespace TimeWork
{
    /// <summary>The names the desktop-b forms give CAL's members.</summary>
    public partial class CAL
    {
        public bool is_required
        {
            get { return !allow_empty; }
            set { allow_empty = !value; }
        }

        public int max_year { get; set; } = 1500;
        public bool show_today { get; set; }
    }
}
