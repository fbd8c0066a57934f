namespace TimeWork
{
    /// <summary>Further names that desktop forms give CAL's members, chiefly the options their designers set.</summary>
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
