using System;

namespace TimeWork
{
    /// <summary>Further names that desktop forms give TI's members, chiefly the options their designers set.</summary>
    public partial class TI
    {
        /// <summary>Raised whenever the time in the box changes.</summary>
        public event EventHandler ValueChanged;

        public int Minutes
        {
            get { return minutes; }
            set { minutes = value; }
        }

        public bool is_required
        {
            get { return !allow_empty; }
            set { allow_empty = !value; }
        }

        public bool read_only
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public bool auto_select { get; set; }

        public bool isEmpty(bool show)
        {
            return is_empty(show);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }
}
