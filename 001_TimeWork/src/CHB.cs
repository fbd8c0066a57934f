/*
 * A user control that pairs a check box with a label, shows Text in the label, and reads or sets
 * the check state as a bool, an int or a string. Enter toggles the box and moves focus on. A state
 * change is raised again as _CheckedChanged. _save writes the state to the column named by Name
 * minus "chb_", matching the row by ID or KEY_ID as _row_key chooses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TimeWork
{ 
    public partial class CHB : UserControl
    {
		public event EventHandler<_EventArgs> _CheckedChanged;
		bool force_enter = false;
		public bool _force_enter
		{
			get { return force_enter; }
			set { force_enter = value; }
		}

		public CHB()
		{
			InitializeComponent();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Bindable(true)]
		[Browsable(true)]
		public override string Text
		{
			get
			{
				return labelX1.Text;
			}
			set
			{
				labelX1.Text = value;
			}
		}

		bool row_key = false;
		public bool _row_key
		{
			get { return row_key; }
			set { row_key = value; }
		}

		public bool _enable
		{
            get { return checkBoxX1.Enabled; }
			set
			{
                checkBoxX1.Enabled = value;
			}
		}

		public bool _checked
		{
			get
			{
                return checkBoxX1.Checked;
			}
			set
			{
                checkBoxX1.Checked = value;
			}
		}

		public int _checked_int
		{
			set
			{
                // Any value other than 1, such as 2 or -1, clears the box. Reading gives only 0 or
                // 1.
                checkBoxX1.Checked = value == 1;
			}
			get
			{
                return checkBoxX1.Checked ? 1 : 0;
			}
		}

		public string _checked_str
		{
			set
			{
                // Only the exact string "是" checks the box. The getter returns "1" or "0", so a
                // value that is read and then set back always clears it.
                checkBoxX1.Checked = value == "是" ? true : false;
			}
			get
			{
				return checkBoxX1.Checked ? "1" : "0";
			}
		}

		private void CH_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
                // Toggling raises _CheckedChanged through checkBoxX1_CheckedChanged before focus
                // moves.
                checkBoxX1.Checked = !checkBoxX1.Checked;
                this.Parent.SelectNextControl(this, true, true, true, true);
			}
		}

		public void _new()
		{
            checkBoxX1.Checked = false;
		}

		public void _save(string table, string row)
		{
			MSSQL sql = new MSSQL();
			if (_row_key)
			{								
                // For example, chb_ACTIVE checked for row 5 gives SET ACTIVE='1' WHERE ID=5.
                sql.DoCommand("UPDATE " + table + " SET " + Name.Replace("chb_", "") + "='" + (checkBoxX1.Checked ? 1 : 0) + "' WHERE ID=" + row, false);
			}
			else
			{
                sql.DoCommand("UPDATE " + table + " SET " + Name.Replace("chb_", "") + "='" + (checkBoxX1.Checked ? 1 : 0) + "' WHERE KEY_ID=" + row, false);
			}
		}

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (_CheckedChanged != null)
            {
                _EventArgs ee = new _EventArgs();
                ee.value = checkBoxX1.Checked;
                _CheckedChanged(this, ee);
            }
        }

        public class _EventArgs : EventArgs
        {
            public _EventArgs()
            {
            }

            public object value { get; set; }
        }
    }
}
