using System;

namespace TimeWork
{
    /// <summary>The names under which frm_azan calls the month picker.</summary>
    public partial class uctr_year_month
    {
        /// <summary>A change of the month (its buttons or boxes).</summary>
        public event EventHandler<_EventArgs> _ButtonClick
        {
            add { _value_changed += value; }
            remove { _value_changed -= value; }
        }

        /// <summary>Shows the month of date (yyyy/MM/..., "" = today).</summary>
        public void _set_date(string date)
        {
            _initial(date);
        }
    }
}
