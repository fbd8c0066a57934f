using System;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>Further names that desktop forms give CB's members, chiefly the options their designers set.</summary>
    public partial class CB
    {
        /// <summary>The chosen row's value as text ("" when none); setting it chooses that row.</summary>
        public string Value
        {
            get { return SelectedValue == null ? "" : Convert.ToString(SelectedValue); }
            set
            {
                DataTable list = DataSource as DataTable;
                DataRow row = list == null ? null : list.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r[ValueMember]) == value);
                if (row != null) SelectedValue = row[ValueMember];
                else SelectedIndex = -1;
            }
        }

        public bool is_required
        {
            get { return required; }
            set { required = value; }
        }

        public bool auto_complete
        {
            get { return filterable; }
            set { filterable = value; }
        }

        public int max_items
        {
            get { return MaxDropDownItems; }
            set { if (value > 0) MaxDropDownItems = value; }
        }

        public bool sorted { get; set; }
    }
}
