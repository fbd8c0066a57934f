using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>A day picker: the Persian date yyyy/MM/dd with buttons for the day before and after;
    /// _value "" sets today. _ValueChanged tells each new day.</summary>
    public class uctr_day : UserControl
    {
        public event EventHandler<_EventArgs> _ValueChanged;

        readonly Button btn_prev = new Button();
        readonly Button btn_next = new Button();
        readonly CAL tb_day = new CAL();

        public uctr_day()
        {
            btn_prev.Text = "<";
            btn_next.Text = ">";
            btn_prev.Dock = DockStyle.Left;
            btn_next.Dock = DockStyle.Right;
            btn_prev.Width = btn_next.Width = 40;
            tb_day.Dock = DockStyle.Fill;
            tb_day.TextAlign = HorizontalAlignment.Center;
            tb_day.allow_empty = false;
            btn_prev.Click += (s, e) => move(-1);
            btn_next.Click += (s, e) => move(1);
            tb_day.Leave += (s, e) => { if (!tb_day.is_invalid(false)) changed(); };
            Controls.Add(tb_day);
            Controls.Add(btn_prev);
            Controls.Add(btn_next);
            Size = new Size(300, 40);
            _value = "";
        }

        string shown = "";

        /// <summary>The day shown, yyyy/MM/dd; "" sets today.</summary>
        public string _value
        {
            get { return tb_day.value; }
            set
            {
                tb_day.value = string.IsNullOrEmpty(value) ? fnc.to_shamsi(DateTime.Now) : value;
                changed();
            }
        }

        void move(int days)
        {
            if (tb_day.is_invalid(true)) return;
            _value = fnc.to_shamsi(tb_day.date.AddDays(days));
        }

        void changed()
        {
            if (tb_day.value == shown) return;
            shown = tb_day.value;
            _ValueChanged?.Invoke(this, new _EventArgs { value = shown });
        }

        public class _EventArgs : EventArgs
        {
            public string value { get; set; }
        }
    }
}
