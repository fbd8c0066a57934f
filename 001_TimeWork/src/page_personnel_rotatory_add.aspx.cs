/*
 * Requires a signed-in user when the page loads and exposes two session-enabled web methods, load
 * and add. load returns a fixed 22-slot array in which at most three slots are filled from lookups
 * on rotatory_id and row. add splits a pipe-separated list of items and handles each one in one of
 * two ways. When replace is set, it updates an item's existing record. Otherwise it inserts a
 * record for the given date, optionally replacing one that is already there. The value read once
 * from the lookup on rotatory_id is reused for every item.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_personnel_rotatory_add : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            check_login();
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row,string rotatory_id)
        {
            // The empty result has the same length as a normal one, so a caller that reads fixed
            // indexes still gets an array of nulls.
            if (!user.signed_in)
                return new string[22];
            string[] a = new string[22];
            MSSQL db1 = new MSSQL();
            // Single quotes are doubled because the id is appended inside a quoted literal, and a
            // null id becomes an empty string.
            DataTable temp = db1.Select(c.select_rotatory_boss + (rotatory_id ?? "").Replace("'", "''") + "'");
            // When the lookup finds no row, a[0] stays null. Otherwise it is the first column
            // joined to the id with v.separator.
            if(temp.Rows.Count >0)
                a[0] = temp.Rows[0][0].ToString() + v.separator + rotatory_id;
            // An empty row or one equal to ni.zero skips the second lookup and leaves a[1] empty.
            if (row == "" || row == ni.zero)
                a[1] = "";
            else
            {
                temp = db1.Select(c.select_rotatory_row + (row ?? "").Replace("'", "''") + "'");
                a[1] = get_value(temp, d.date);
            }
            a[2] = convert_to_date(0, 0);
            return a;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string add(string prow,int rotatory_id,string date,string detail,string replace,string multi)
        {
            if (!user.signed_in)
                return l.select_errore;
            if (prow == null || prow == "")
                return l.select_errore;
            MSSQL db1 = new MSSQL();
            // Quotes are doubled once on the whole string before splitting, so every item is
            // already escaped. For example, "12|15" gives two items.
            string[] rows = prow.Replace("'", "''").Split('|');
            DataTable temp = new DataTable();
            DataTable temp2 = db1.Select(c.select_personnel_by_id + rotatory_id);
            string date_nurse_boss = temp2.Rows[0][0].ToString();
            for (int i = 0; i < rows.Length; i++)
            {
                // This branch only updates items that already have a record and never checks the
                // date.
                if(replace == l.true_ || replace == v.ones)
                {
                    temp = db1.Select(c.select_rotatory_row + rows[i] + "'");
                    if(temp.Rows.Count > 0)
                        db1.DoCommand(c.update_rotatory_boss + date_nurse_boss + c.w_rotatory_personnel + rotatory_id +
                            c.w_where_row + temp.Rows[0][c.row].ToString() + "'");
                }
                else
                {
                    // The date is the same on every pass. An invalid date therefore returns l.date
                    // on the first item that reaches this branch, before that item is inserted.
                    if(PersianDateConverter.CheckDate(date) == false)
                        return l.date;
                    temp = db1.Select(c.select_rotatory_date + date + c.w_and_personnel + rows[i] + "'");
                    if (temp.Rows.Count > 0)
                    {
                        // When a record already exists and multi is neither l.true_ nor v.ones,
                        // the item is skipped. Otherwise only the first matching record is deleted
                        // before the new insert.
                        if (multi != l.true_ && multi != v.ones)
                            continue;
                        db1.DoCommand(c.delete_rotatory_row + temp.Rows[0][c.row].ToString() + "'");
                    }
                    db1.DoCommand(c.insert_rotatory + rows[i] + c.w_date_value + date + c.w_boss_value + date_nurse_boss +
                        c.w_rotatory_value + rotatory_id + c.w_detail_value + (detail ?? "").Replace("'", "''") + c.w_insert_end);
                    bool temp_bool = notif_download_file_no_log(c.directory_personnel_osuli, rows[i], "", "");
                }
            }
            temp2.Dispose();
            temp.Dispose();
            return l.done;
        }
    }
}
