/*
 * Shows one month of daily times in a grid, one row per date, and lets the user edit three HH:MM
 * time columns and write them back to the loghat table. The month comes from the yearMonth1
 * picker: both the form's Load and the picker's button go through load_data, which rebuilds every
 * row from two queries. Editing runs CellBeginEdit and then CellEndEdit, which share the cell's
 * prior value in Session_Collection so a bad entry can be put back. A valid edit or a
 * Delete/Backspace clear enables save and cancel, and while save is enabled the form refuses to
 * close.
 */
using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_azan : Form
    {
        public bool ok;
        /// <summary>
        /// Holds the text a time cell had when editing began, so CellEndEdit can restore it after
        /// invalid input.
        /// </summary>
        string Session_Collection = "";
        /// <summary>
        /// While true, load_data returns at once. This keeps any load started while the picker's
        /// date is being set from running; the load that counts is the explicit call made
        /// afterwards.
        /// </summary>
        bool OPEN_NEW = false;
        string KartIndex = "";
        string CaptionPos = "";

        public frm_azan()
        {
            InitializeComponent();
            Functions.main.set_form_style(this);
        }

        private void frm_loghat_Load(object sender, EventArgs e)
        {
            OPEN_NEW = true;
            DGV.Rows.Clear();
            // The picker is set to day 01 of the month held in Functions.main.YearMonth; its
            // _sdate and _edate then give the range that load_data reads.
            yearMonth1._set_date(Functions.main.YearMonth + "/01");
            OPEN_NEW = false;
            load_data();         
        }

        private void load_data()
        {
            string start_date = yearMonth1._sdate;
            string end_date = yearMonth1._edate;
            if (OPEN_NEW == true)
            {
                return;
            }
            var bs1 = new DB_Access.Sql_Server.Main_ArazBroker();
            // Both tables are read once for the whole range and then filtered per day in memory
            // with DataTable.Select.
            DataTable rezTable = bs1.LoadSql(string.Concat(new string[] { "select * from loghat where DATE_AZAN >= '", start_date, "' AND DATE_AZAN <= '", end_date, "'" }));
            DataTable rezTable2 = bs1.LoadSql(string.Concat(new string[] { "select * from loghat_nahar where DATE_AZAN >= '", start_date, "' AND DATE_AZAN <= '", end_date, "'" }));
            DGV.Rows.Clear();
            string ss = start_date;
            // The loop below stops when ss equals the value nadetime gives for end_date. Because
            // ss is advanced with the same call, the row for end_date itself is still added.
            end_date = PersianDate.nadetime(end_date);
            // Tracks the row just added. Since the grid was cleared above, it always equals i.
            int rowIndex = 0;
            while (ss != end_date)
            {
                int i = DGV.Rows.Add(ss, PersianDate.P_DayOFWeek(ss), "", "", "");
                DataRow[] rowsAzan = rezTable.Select("date_azan ='" + ss + "'");
                DataRow[] rowsNahar = rezTable2.Select("date_azan ='" + ss + "'");
                // A day with no loghat_nahar row whose weekday name matches the compared string is
                // drawn in red.
                if ((rowsNahar.Length == 0) && (PersianDate.P_DayOFWeek(ss) == "جمعه"))
                {
                    DGV.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }

                // Values are taken from the first matching row. A column left empty in the
                // database leaves the cell as the empty string it was added with.
                for (int j = 0; j < rowsAzan.Length; j++)
                {
                    if (rowsAzan[0]["time_azan"].ToString() != "")
                    {
                        DGV.Rows[rowIndex].Cells["col_azan"].Value = Convert.ToString((int)rowsAzan[0]["time_azan"]);
                    }
                    if (rowsAzan[0]["time_nahar"].ToString() != "")
                    {
                        DGV.Rows[rowIndex].Cells["col_nahar"].Value = Convert.ToString((int)rowsAzan[0]["time_nahar"]);
                    }
                    if (rowsAzan[0]["time_khoftan"].ToString() != "")
                    {
                        DGV.Rows[rowIndex].Cells["Col_khoftan"].Value = Convert.ToString((int)rowsAzan[0]["time_khoftan"]);
                    }
                }
                ss = PersianDate.nadetime(ss);
                rowIndex++;
            }
        }

        private void DGV_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Columns 0 and 1, date and day, are read-only; only indexes 2 to 4 hold times.
            if (e.ColumnIndex >= 2)
            {
                if (DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    Session_Collection = "";
                }
                else
                {
                    Session_Collection = DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                }
            }
        }

        private void DGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string TXT = "";
            int colid = e.ColumnIndex;
            int rowid = e.RowIndex;
            // Without this check, a cleared cell or one whose value was never set falls through to
            // the else branch below.
            if (((e.ColumnIndex >= 2) & (e.RowIndex >= 0)) && (DGV.Rows[rowid].Cells[colid].Value != null))
            {
                string item = DGV.Rows[rowid].Cells[colid].Value.ToString();
                if ((item ?? "") != (""))
                {
                    // Any colon is removed first. A value that is not exactly 4 characters is
                    // replaced by the value the cell had before editing began.
                    item = item.Replace(":", "");
                    DGV.Rows[rowid].Cells[colid].Value = item;
                    if ((item.Length != 4))
                    {
                        DGV.Rows[rowid].Cells[colid].Value = Session_Collection;
                    }
                    else
                    {
                        DGV.Rows[rowid].Cells[colid].Value = item;
                    }
                    // The value is read back because it may now be the restored earlier value
                    // rather than the typed one.
                    item = DGV.Rows[rowid].Cells[colid].Value.ToString();
                    if (item.Length == 4)
                    {
                        TXT = item;
                        try
                        {
                            // Example: "07:45" becomes "0745", hours 07 and minutes 45 are in
                            // range, and save and cancel are enabled. "2560" fails on hours and is
                            // put back. Non-digit text throws in Convert.ToInt32 and is put back
                            // by the catch.
                            if ((Convert.ToInt32(TXT.Substring(0, 2)) >= 0 && Convert.ToInt32(TXT.Substring(0, 2)) <= 23) && (Convert.ToInt32(TXT.Substring(2, 2)) >= 0 && Convert.ToInt32(TXT.Substring(2, 2)) <= 59) && (TXT.Contains(":") == false))
                            {
                                btn_save.Enabled = true;
                                btn_cancel.Enabled = true;
                            }
                            else
                            {
                                DGV.Rows[rowid].Cells[colid].Value = Session_Collection;
                            }
                        }
                        catch
                        {
                            DGV.Rows[rowid].Cells[colid].Value = Session_Collection;
                            Session_Collection = "";
                        }
                    }
                }
            }
            else
            {
                // Checks the cell to the right of the edited one. If it has a value, the edited
                // cell is set to empty and the change counts as pending.
                if (DGV.Rows[rowid].Cells[colid + 1].Value != null)
                {
                    btn_save.Enabled = true;
                    btn_cancel.Enabled = true;
                    DGV.Rows[rowid].Cells[colid].Value = "";
                }
                Session_Collection = "";
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only the buttons change. The grid keeps its edited values until load_data runs
            // again, and the form can then be closed.
            btn_cancel.Enabled = false;
            btn_save.Enabled = false;
        }

        private void DGV_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a non-empty time cell is cleared. Clearing it marks the grid as changed in the
            // same way a valid edit does.
            if (((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back)) && (DGV.CurrentCell != null) && (DGV.CurrentCell.ColumnIndex >= 2) && (DGV.CurrentCell.Value != null))
            {
                if ((DGV.CurrentCell.Value.ToString() != string.Empty))
                {
                    DGV.CurrentCell.Value = string.Empty;
                    DGV.CurrentCell.Style.BackColor = Color.White;
                    btn_save.Enabled = true;
                    btn_cancel.Enabled = true;
                }
            }
        }

        private void frm_azan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled save button stands for unsaved edits, so closing is cancelled until save
            // or cancel is pressed.
            if (btn_save.Enabled == true)
            {
                MessageBox.Show("ابتدا تغییرات را ذخیره یا لغو کنید");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the month's times: each day's row in loghat is written again from the grid (a day
        /// with no time left is removed), then the buttons are disabled until the next edit.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            var db = new MSSQL();
            foreach (DataGridViewRow row in DGV.Rows)
            {
                string date = Convert.ToString(row.Cells["col_date"].Value);
                string azan = Convert.ToString(row.Cells["col_azan"].Value);
                string nahar = Convert.ToString(row.Cells["col_nahar"].Value);
                string khoftan = Convert.ToString(row.Cells["Col_khoftan"].Value);
                // The delete runs for every row, so a day whose times were all cleared loses its
                // stored row. The insert then restores days that still have a time.
                db.DoCommand("delete from loghat where DATE_AZAN = @date", "@date", date);
                if (azan == "" && nahar == "" && khoftan == "")
                    continue;
                // Times are stored as integers, so "0745" is written as 745.
                db.DoCommand("insert into loghat (DATE_AZAN, time_azan, time_nahar, time_khoftan) values (@date, @azan, @nahar, @khoftan)",
                    "@date", date,
                    "@azan", azan == "" ? (object)DBNull.Value : Convert.ToInt32(azan),
                    "@nahar", nahar == "" ? (object)DBNull.Value : Convert.ToInt32(nahar),
                    "@khoftan", khoftan == "" ? (object)DBNull.Value : Convert.ToInt32(khoftan));
            }
            // If any DoCommand throws, these lines are not reached and both buttons stay enabled.
            db.Disconnect();
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
        }

        private void btn_extract_Click(object sender, EventArgs e)
        {
            // The year field is passed by ref, so AdadPersianGet is able to change
            // yearMonth1._year.
            string titr = "جدول اوقات ماه " + yearMonth1._month_name + ":" + FormatPrintPreview.AdadPersianGet(ref yearMonth1._year);
            string titr_right = "";
            frm_PrintPreview p_frm = FormatPrintPreview.print_preview_form();
            // Prints the grid as it is shown, including any edits that have not been saved.
            FormatPrintPreview.printDataGridView(p_frm, DGV, "", "", "", titr, titr_right, "", false);
        }

        private void yearMonth1__ButtonClick(object eventSender, uctr_year_month._EventArgs eventArgs)
        {
            // load_data does not touch the save and cancel buttons. After the grid is rebuilt
            // here, they keep whatever state the previous edits left.
            load_data();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
