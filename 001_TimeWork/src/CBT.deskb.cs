using System;
using System.Data;

namespace TimeWork
{
    public partial class CBT
    {
        /// <summary>
        /// Lists the rows of dt in the combo (after the item editor may have changed them): the
        /// name column as the text, the first column as the value; the typed filter works on
        /// dt's view. In "index" mode the value is the row's position, so no value column is set.
        /// </summary>
        void InitCombo(string mode)
        {
            stop_event = true;
            DDL.DataSource = null;
            if (dt != null && dt.Columns.Count > 0)
            {
                DDL.DisplayMember = dt.Columns.Contains("name") ? "name" : dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName;
                if (mode != "index") DDL.ValueMember = dt.Columns[0].ColumnName;
                DDL.DataSource = dt.DefaultView;
            }
            DDL.SelectedIndex = -1;
            stop_event = false;
        }

        /// <summary>Shows the chosen row's text in the read-only box beside the list.</summary>
        void ShowDetail(object value)
        {
            txt_mechanise.Text = DDL.Text.TrimEnd();
        }

        /// <summary>Leaving the list with nothing chosen marks it red when a choice is required (_force_enter).</summary>
        void DDL_Leave(object sender, EventArgs e)
        {
            if (_force_enter && DDL.SelectedIndex == -1)
            {
                highlighter1.SetHighlightColor(DDL, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                highlighter1.UpdateHighlights();
            }
        }
    }
}
