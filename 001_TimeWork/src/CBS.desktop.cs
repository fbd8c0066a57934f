namespace TimeWork
{
    public partial class CBS
    {
        public object SelectedValue
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>True when no row is chosen (the message shown when show).</summary>
        public bool IsEmpty(bool show)
        {
            return !_check_error(show);
        }
    }
}
