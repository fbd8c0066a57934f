using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The list, combo and message helpers frm_set_section_other calls.</summary>
    public static class Settings
    {
        /// <summary>Lists the rows of dt in the picker: value, shown text and the column typed text is searched in.</summary>
        public static void GetVal(CBS cb, DataTable dt, string value_member, string display_member, string search_member)
        {
            cb._initial_dt(dt, value_member, display_member, search_member);
        }

        /// <summary>Lists the rows of sql (or the items given); with neither, the positions (tbl_positions).</summary>
        public static void FillCombo2(CB cb, string sql, object[] items)
        {
            if (string.IsNullOrEmpty(sql) && items == null)
                sql = "select id, name from tbl_positions order by id";
            cb.fill(sql, items);
        }

        /// <summary>Chooses the item whose value is value; none when no item has it.</summary>
        public static void setCombo(CB cb, string value)
        {
            cb.value = value;
        }

        public static void ShowErrorMessage(string text)
        {
            options.ShowError(text);
        }

        /// <summary>A connection the form reads with while it is open.</summary>
        public class FromHourToMinute
        {
            readonly MSSQL db = new MSSQL();

            public DataTable GetData(string sql)
            {
                return db.Select(sql);
            }

            public void Close()
            {
                db.Disconnect();
            }
        }
    }

    public static class SetValueD
    {
        /// <summary>Chooses the row whose value is value in the picker.</summary>
        public static void SetValue(CBS cb, string value)
        {
            cb._set_value(value);
        }
    }
}
