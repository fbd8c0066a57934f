/*
 * Shows a monthly shift-program screen. The user picks a department, a Persian-calendar month and
 * a year, and the form fills a side list with the people assigned to that department in that
 * period, then calls EditTemplate for the chosen person. Load fills the department combo and the
 * period controls while isInitializing is set, then calls Load_all_Personels once. After that,
 * month and year changes reload unless isLoading is set, and department changes reload directly.
 * Load_all_Personels sets the fromDate/toDate window that LoadShiftCodes also reads. Once a grid
 * cell is edited, the enabled save button blocks leaving the first tab and closing the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_program_shift : Form
    {
        /// <summary>
        /// Set in Load from main.personel_.prow. dgvPersonels_SelectionChanged compares the current
        /// row's kd with it, and LoadShiftCodes puts it into the OrganizationPath search.
        /// </summary>
        private string currentPersonelRow;

        /// <summary>
        /// Last mouse position over dgvtarh, recorded on MouseUp only while the grid has a current
        /// cell.
        /// </summary>
        private Point mouseLocation;

        /// <summary>
        /// All departments as id and name, filled once in Load.
        /// </summary>
        private DataTable dtLookup;

        /// <summary>
        /// True while Load_all_Personels rebuilds the grids or while the month buttons change the
        /// year. It mutes the month, year and person-selection handlers so they don't start a
        /// nested reload.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// True only during Load, so setting the department, month and year controls there doesn't
        /// run Load_all_Personels once per change.
        /// </summary>
        private bool isInitializing;

        /// <summary>
        /// Set once in the constructor from user.check_access_object.
        /// </summary>
        private bool hasFullAccess;

        private DataTable dtProgram;

        /// <summary>
        /// Window start as Persian date text "yyyy/mm/dd", e.g. "1400/03/01". When
        /// options.start_month is above 1 it is only "yyyy/mm".
        /// </summary>
        private string fromDate;

        /// <summary>
        /// Window end as "yyyy/mm/dd" on the last day of a month, e.g. "1400/03/31".
        /// </summary>
        private string toDate;

        /// <summary>
        /// Day count of the first month in the window.
        /// </summary>
        private int monthDays;

        /// <summary>
        /// Raw query rows ordered by kd, possibly several per person; txtName_TextChanged searches
        /// it by kd.
        /// </summary>
        private DataTable dtPersonels;

        private IContainer components;

        private NumericUpDown nupYear;

        private ToolStrip tsrbottum;

        private ToolStripButton saveToolStripButton;

        private ToolStripButton newToolStripButton;

        private TabControlPanel tabControlPanel1;

        private TabItem tabItem1;

        private DevComponents.DotNetBar.TabControl tcntMain;

        private GroupBox gpbfilters;

        /// <summary>
        /// One row per person. Other methods look its columns up by the names kd, main_KD,
        /// dgvNamefamilyName and dgvmostoliatTaqir.
        /// </summary>
        private DataGridView dgvPersonels;

        private TextBoxX txtCode;

        private LabelX labelX2;

        private TextBoxX txtName;

        private LabelX labelX3;

        private ToolStripLabel toolStripLabel2;

        private ToolStripButton btnNextMonth;

        private ToolStripLabel toolStripLabel3;

        private ToolStripComboBox cboMonth;

        private ToolStripButton btnPreviousMonth;

        private ToolStrip tsrperiod;

        private ContextMenuStrip contextMenuStrip1;

        private LabelX labelX4;

        private TabControlPanel tabControlPanel2;

        private TabItem tabItem2;

        private DataGridView dgvListKdsShift;

        private ToolStripButton previousStuffDayTsb;

        private LabelX labelX1;

        private ComboBox cbousergroup;

        /// <summary>
        /// Main grid. The double-click and key handlers treat its rows in odd/even pairs.
        /// </summary>
        private DataGridView dgvtarh;

        private DataGridViewTextBoxColumn colKd;

        private DataGridViewTextBoxColumn colMainKd;

        private DataGridViewTextBoxColumn colFullName;

        private DataGridViewTextBoxColumn colResponsible;

        private DataGridViewTextBoxColumn colUserDep;

        private DataGridViewTextBoxColumn colModarCode;

        private DataGridViewTextBoxColumn colModarName;

        private DataGridViewTextBoxColumn colUserDepName;

        /// <summary>
        /// Header grid docked above dgvtarh; its horizontal offset follows dgvtarh's scroll.
        /// </summary>
        private DataGridView dgvtarhTotal;

        /// <summary>
        /// Gives every field its start value before InitializeComponent builds the controls, then
        /// sets hasFullAccess from the access check. The two branches amount to storing the check's
        /// result.
        /// </summary>
        public frm_program_shift()
        {
            currentPersonelRow = "";
            mouseLocation = default(Point);
            dtLookup = new DataTable();
            isLoading = false;
            isInitializing = false;
            hasFullAccess = false;
            fromDate = "";
            toDate = "";
            monthDays = 0;
            components = null;
            InitializeComponent();
            if (user.check_access_object("1505272"))
            {
                hasFullAccess = true;
            }
            else
            {
                hasFullAccess = false;
            }
        }

        private void frm_program_shift_Load(object sender, EventArgs e)
        {
            // The shift-code tab is shown only when options.kindorg is true.
            tabItem2.Visible = options.kindorg;
            // Each of the DataSource, SelectedValue, SelectedIndex and Value assignments below
            // raises a change event. This flag makes those events return early, and the single
            // call at the end does the load.
            isInitializing = true;
            currentPersonelRow = main.personel_.prow.ToString();
            QueueAttribute queueAttribute = new QueueAttribute();
            bool isOpen = queueAttribute.FormatStore();
            dtLookup = queueAttribute.gye("select id , name from department");
            // The combo lists only departments whose access_kind matches the user's department
            // access kind, sorted by name.
            DataTable dataTable = queueAttribute.gye(string.Concat("select id , name from department where access_kind = '", user.access_kind.department.ToString(), "' order by name"));
            queueAttribute.gyh();
            cbousergroup.DataSource = dataTable;
            cbousergroup.DisplayMember = "name";
            cbousergroup.ValueMember = "id";
            // An empty section_id asks for value 0. If no item matches, the combo has no selection
            // and Load_all_Personels returns early on the null SelectedValue.
            if (main.personel_.section_id == "")
                cbousergroup.SelectedValue = (object)0;
            else
                cbousergroup.SelectedValue = main.personel_.section_id;
            // main.YearMonth is read as "yyyymm": chars 0–3 give the year and chars 4–5 the month.
            // For example, "140003" selects month index 2 and year 1400; nupYear only accepts 1389
            // to 2100.
            cboMonth.SelectedIndex = Convert.ToInt32(main.YearMonth.Substring(4, 2)) - 1;
            nupYear.Value = Convert.ToInt32(main.YearMonth.Substring(0, 4));
            saveToolStripButton.Visible = true;
            newToolStripButton.Visible = true;
            // Save starts disabled; while it is enabled, tab changes and closing are refused.
            saveToolStripButton.Enabled = false;
            newToolStripButton.Enabled = true;
            isInitializing = false;
            Load_all_Personels();
        }

        /// <summary>
        /// Builds the date window from the chosen month and year, queries the selected department's
        /// people for that window and fills dgvPersonels with one row per kd. It then selects the
        /// logged-in person, or else the first row, and calls EditTemplate for that row.
        /// </summary>
        public void Load_all_Personels()
        {
            // Skips the load during Load's setup and while the department combo has no value.
            if (isInitializing)
            {
                return;
            }
            if (cbousergroup.SelectedValue == null)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            dgvtarh.Enabled = false;
            int k;
            QueueAttribute queueAttribute;
            string lastKd;
            bool found;
            decimal value = nupYear.Value;
            string yearText = value.ToString();
            string separator = "/";
            int month = cboMonth.SelectedIndex + 1;
            // Example: year 1400 and month index 2 give fromDate "1400/03/01", monthDays 31 and
            // toDate "1400/03/31".
            fromDate = string.Concat(yearText, separator, month.ToString().PadLeft(2, '0'), "/01");
            monthDays = GetMonthDays(fromDate);
            string[] array = new string[5];
            value = nupYear.Value;
            array[0] = value.ToString();
            array[1] = "/";
            month = cboMonth.SelectedIndex + 1;
            array[2] = month.ToString().PadLeft(2, '0');
            array[3] = "/";
            array[4] = monthDays.ToString().PadLeft(2, '0');
            toDate = string.Concat(array);
            // When the fiscal year starts after month 1, the window covers a whole year. It starts
            // at start_month of the previous year and ends at start_month-1 of the chosen year.
            // For example, with start_month 7 and year 1400, fromDate becomes "1399/07" and toDate
            // becomes "1400/06/31".
            if (options.start_month > 1)
            {
                fromDate = GetPreviousYearDate(fromDate);
                fromDate = string.Concat(fromDate.Substring(0, 5), options.start_month.ToString().PadLeft(2, '0'));
                string toPrefix = toDate.Substring(0, 5);
                month = options.start_month - 1;
                toDate = string.Concat(toPrefix, month.ToString().PadLeft(2, '0'));
                toDate = string.Concat(toDate, "/", GetMonthDays(toDate).ToString().PadLeft(2, '0'));
                // After the shift, monthDays counts the window's first month; month 7 of 1399
                // gives 30.
                monthDays = GetMonthDays(fromDate);
            }
            // Raised before the grids are cleared and refilled, so SelectionChanged from the
            // inserts and selections below doesn't call EditTemplate midway.
            isLoading = true;
            queueAttribute = new QueueAttribute();
            bool isOpen = queueAttribute.FormatStore();
            string[] array2 = new string[17];
            // A workgroup row qualifies when it isn't suspended, belongs to the selected
            // department and touches the window: it starts inside it, ends inside it, spans it, or
            // has selectdate equal to fromDate. color falls back to 0 when no ShiftCodeDuty row
            // matches.
            array2[0] = "select kd , taxnumber , cmnd , appointment_id , remain_manual_day , color from ( Select convert(int,main.kd) as kd,coalesce(KF.taxnumber,'') as taxnumber,IsNull(KF.cmndnumber,'') as cmnd,main.appointment_id,main.remain_manual_day,IsNull(SHFCD.color,0) as color From dbo.workgrouppersonel AS WGP Inner Join personel_appointment AS main ON main.kd = WGP.personel_id and main.appointment_id = WGP.projectappointmentid INNER JOIN kardex KF ON main.kd = KF.kd Left Join ShiftCodeDuty as SHFCD on SHFCD.action_id = WGP.action_id WHERE WGP.suspended = 0 and WGP.dutyplace_id = '";
            array2[1] = Convert.ToString(cbousergroup.SelectedValue);
            array2[2] = "' and ((WGP.fromdate between '";
            array2[3] = fromDate;
            array2[4] = "' and '";
            array2[5] = toDate;
            array2[6] = "') or (WGP.todate between '";
            array2[7] = fromDate;
            array2[8] = "' and '";
            array2[9] = toDate;
            array2[10] = "') or (WGP.fromdate < '";
            array2[11] = fromDate;
            array2[12] = "' and WGP.todate > '";
            array2[13] = toDate;
            array2[14] = "') or (WGP.selectdate = '";
            array2[15] = fromDate;
            array2[16] = "')) ) as lst order by kd";
            dtPersonels = queueAttribute.gye(string.Concat(array2));
            lastKd = "";
            dgvPersonels.Rows.Clear();
            dgvtarh.Rows.Clear();
            // Rows arrive sorted by kd, so comparing with lastKd keeps only the first row of each
            // run. For kd values 5, 5, 7 the grid gets two rows, and the second kd-5 row's
            // appointment and color are dropped.
            for (k = 0; k < dtPersonels.Rows.Count; k++)
            {
                if (lastKd != Convert.ToString(dtPersonels.Rows[k]["kd"]))
                {
                    int rowIndex = dgvPersonels.Rows.Count;
                    // Cell values follow the column order: hidden kd, main_KD showing
                    // appointment_id, dgvNamefamilyName showing "taxnumber:cmnd", and
                    // dgvmostoliatTaqir showing remain_manual_day.
                    dgvPersonels.Rows.Insert(rowIndex, new object[]
                    {
                        Convert.ToInt32(Convert.ToString(dtPersonels.Rows[k]["kd"])),
                        Convert.ToInt32(Convert.ToString(dtPersonels.Rows[k]["appointment_id"])),
                        string.Concat(Convert.ToString(dtPersonels.Rows[k]["taxnumber"]), ":", Convert.ToString(dtPersonels.Rows[k]["cmnd"])),
                        Convert.ToString(dtPersonels.Rows[k]["remain_manual_day"])
                    });
                    // The stored color is an ARGB integer; the fallback 0 gives Color.FromArgb(0),
                    // which is fully transparent black.
                    dgvPersonels["dgvmostoliatTaqir", rowIndex].Style.BackColor = Color.FromArgb(Convert.ToInt32(Convert.ToString(dtPersonels.Rows[k]["color"])));
                }
                lastKd = Convert.ToString(dtPersonels.Rows[k]["kd"]);
            }
            found = false;
            // Prefers the person in main.personel_.prow. EditTemplate is called by hand because
            // isLoading mutes the selection handler.
            for (k = 0; k < dgvPersonels.Rows.Count; k++)
            {
                if (Convert.ToString(dgvPersonels["kd", k].Value) == main.personel_.prow.ToString())
                {
                    dgvPersonels[0, k].Selected = true;
                    EditTemplate();
                    found = true;
                    break;
                }
            }
            // Otherwise the first row is used. With no rows nothing is selected and EditTemplate
            // isn't called.
            if (dgvPersonels.RowCount != 0 && !found)
            {
                dgvPersonels[0, 0].Selected = true;
                EditTemplate();
            }
            isLoading = false;
            dgvtarh.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the year from chars 0–3 and the month from chars 5–6, so both "yyyy/mm" and
        /// "yyyy/mm/dd" work. In PersianCalendar, months 1–6 give 31 days, 7–11 give 30, and 12
        /// gives 29 or 30 by leap year; "1400/06" gives 31.
        /// </summary>
        private static int GetMonthDays(string date)
        {
            int year = Convert.ToInt32(date.Substring(0, 4));
            int month = Convert.ToInt32(date.Substring(5, 2));
            return new PersianCalendar().GetDaysInMonth(year, month);
        }

        /// <summary>
        /// Lowers only the four-digit year and keeps the rest, so "1400/03/01" becomes
        /// "1399/03/01".
        /// </summary>
        private static string GetPreviousYearDate(string date)
        {
            int year = Convert.ToInt32(date.Substring(0, 4));
            return (year - 1).ToString() + date.Substring(4);
        }

        private void tcntMain_SelectedTabChanging(object sender, TabStripTabChangingEventArgs e)
        {
            // Leaving tab 0 is cancelled after a message while save is enabled, so pending grid
            // changes stay on screen.
            if (tcntMain.SelectedTabIndex == 0 && saveToolStripButton.Enabled)
            {
                MessageBox.Show("به دلیل تغییرات در وضعیت موجودیت ، صفحه را بازخوانی کنید");
                e.Cancel = true;
            }
        }

        private void dgvtarh_MouseUp(object sender, MouseEventArgs e)
        {
            if (dgvtarh.CurrentCell != null)
            {
                mouseLocation.X = e.X;
                mouseLocation.Y = e.Y;
            }
        }

        /// <summary>
        /// Paints a dgvtarh cell as active or inactive and stores the state in its Tag, which also
        /// becomes the tooltip.
        /// </summary>
        private void SetCellState(bool isActive, int column, int row, bool isImage)
        {
            // A value of exactly "" is left alone. A null value passes this check, because null as
            // string is not "".
            if (dgvtarh[column, row].Value as string == "")
            {
                return;
            }
            if (isImage)
            {
                DataGridViewCell cell = dgvtarh[column, row];
                // bool.CompareTo(true) is 0 for true and -1 for false, so image cells get the tag
                // ".png0" (green) or ".png-1" (gray).
                int state = isActive.CompareTo(true);
                cell.Tag = string.Concat(".png", state.ToString());
                if (isActive)
                {
                    dgvtarh[column, row].Style.BackColor = Color.Green;
                    dgvtarh[column, row].Style.ForeColor = Color.White;
                    dgvtarh[column, row].Style.SelectionBackColor = Color.Green;
                    dgvtarh[column, row].Style.SelectionForeColor = Color.White;
                }
                else
                {
                    dgvtarh[column, row].Style.BackColor = Color.Gray;
                    dgvtarh[column, row].Style.ForeColor = Color.White;
                    dgvtarh[column, row].Style.SelectionBackColor = Color.Gray;
                    dgvtarh[column, row].Style.SelectionForeColor = Color.White;
                }
                dgvtarh[column, row].ToolTipText = Convert.ToString(dgvtarh[column, row].Tag);
            }
            else
            {
                // Text cells use the tag "01" for active (sea green) and "00" for inactive
                // (white); ApplyCellState reads these tags back.
                if (isActive)
                {
                    dgvtarh[column, row].Style.BackColor = Color.SeaGreen;
                    dgvtarh[column, row].Style.ForeColor = Color.White;
                    dgvtarh[column, row].Style.SelectionBackColor = Color.DarkGreen;
                    dgvtarh[column, row].Style.SelectionForeColor = Color.White;
                    dgvtarh[column, row].Tag = "01";
                }
                else
                {
                    dgvtarh[column, row].Style.BackColor = Color.White;
                    dgvtarh[column, row].Style.ForeColor = Color.Black;
                    dgvtarh[column, row].Style.SelectionBackColor = Color.OrangeRed;
                    dgvtarh[column, row].Style.SelectionForeColor = Color.Black;
                    dgvtarh[column, row].Tag = "00";
                }
                dgvtarh[column, row].ToolTipText = Convert.ToString(dgvtarh[column, row].Tag);
            }
        }

        /// <summary>
        /// Returns false for null or "" cells. A cell whose tag lacks ".png" is not changed; the
        /// result only says whether its tag contains "01". A ".png" cell is rewritten to text
        /// state: "01" makes it active, any other state inactive, and the method returns true.
        /// </summary>
        private bool ApplyCellState(string state, int column, int row)
        {
            if (dgvtarh[column, row].Value == null)
            {
                return false;
            }
            if (dgvtarh[column, row].Value as string == "")
            {
                return false;
            }
            if (Convert.ToString(dgvtarh[column, row].Tag).IndexOf(".png") == -1)
            {
                return Convert.ToString(dgvtarh[column, row].Tag).IndexOf("01") != -1;
            }
            string text = Convert.ToString(dgvtarh[column, row].Tag);
            if (state == "01")
            {
                dgvtarh[column, row].Style.BackColor = Color.SeaGreen;
                dgvtarh[column, row].Style.ForeColor = Color.White;
                dgvtarh[column, row].Style.SelectionBackColor = Color.DarkGreen;
                dgvtarh[column, row].Style.SelectionForeColor = Color.White;
                dgvtarh[column, row].Tag = "01";
            }
            else
            {
                dgvtarh[column, row].Style.BackColor = Color.White;
                dgvtarh[column, row].Style.ForeColor = Color.Black;
                dgvtarh[column, row].Style.SelectionBackColor = Color.OrangeRed;
                dgvtarh[column, row].Style.SelectionForeColor = Color.Black;
                dgvtarh[column, row].Tag = "00";
            }
            dgvtarh[column, row].ToolTipText = Convert.ToString(dgvtarh[column, row].Tag);
            ToolStripButton saveButton = saveToolStripButton;
            // The old tag contained ".png" and the new one is "01" or "00", so the two always
            // differ here. Save is therefore enabled, and the new button and the filter group are
            // disabled.
            saveButton.Enabled = saveButton.Enabled | text != Convert.ToString(dgvtarh[column, row].Tag);
            newToolStripButton.Enabled = !saveToolStripButton.Enabled;
            gpbfilters.Enabled = newToolStripButton.Enabled;
            return true;
        }

        private void dgvtarh_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // On odd rows only, the clicked cell is selected when the cell above it in the
                // same column has text. Even rows and headers are ignored.
                if (e.RowIndex % 2 != 0 && Convert.ToString(dgvtarh[e.ColumnIndex, e.RowIndex - 1].Value) != "")
                {
                    dgvtarh[e.ColumnIndex, e.RowIndex].Selected = true;
                }
            }
        }

        private void dgvtarh_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A finished edit on a non-empty grid enables save and locks the period strip, the
            // year and the filters until the next reload.
            if (dgvtarh.RowCount > 0)
            {
                saveToolStripButton.Enabled = true;
                newToolStripButton.Enabled = false;
                tsrperiod.Enabled = false;
                nupYear.Enabled = false;
                gpbfilters.Enabled = false;
            }
        }

        /// <summary>
        /// Calls EditTemplate, then puts the form into the unsaved-edit state: save enabled, new
        /// and filters disabled.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            EditTemplate();
            saveToolStripButton.Visible = true;
            newToolStripButton.Visible = true;
            saveToolStripButton.Enabled = true;
            newToolStripButton.Enabled = false;
            gpbfilters.Enabled = false;
        }

        /// <summary>
        /// Makes both buttons visible and reopens the filter group, keeping their Enabled states.
        /// </summary>
        private void ResetButtons(object sender, EventArgs e)
        {
            saveToolStripButton.Visible = true;
            newToolStripButton.Visible = true;
            gpbfilters.Enabled = true;
        }

        private void btnPreviousMonth_Click(object sender, EventArgs e)
        {
            // From the first month, the year is lowered while isLoading is raised so the year
            // change doesn't reload. Picking index 11 then does the one reload; month 1 of 1400
            // becomes month 12 of 1399.
            if (cboMonth.SelectedIndex == 0)
            {
                isLoading = true;
                decimal value = nupYear.Value;
                nupYear.Value = value - 1;
                isLoading = false;
                cboMonth.SelectedIndex = 11;
                return;
            }
            // Any other month just steps back, and cboMonth_SelectedIndexChanged reloads.
            cboMonth.SelectedIndex = cboMonth.SelectedIndex - 1;
        }

        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            // Mirror of the previous-month case: month 12 of 1400 becomes month 1 of 1401 with a
            // single reload.
            if (cboMonth.SelectedIndex == 11)
            {
                isLoading = true;
                decimal value = nupYear.Value;
                nupYear.Value = value + 1;
                isLoading = false;
                cboMonth.SelectedIndex = 0;
                return;
            }
            cboMonth.SelectedIndex = cboMonth.SelectedIndex + 1;
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isLoading covers both the year change inside the month buttons and any change made
            // during a load.
            if (isLoading)
            {
                return;
            }
            Load_all_Personels();
        }

        private void nupYear_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            Load_all_Personels();
        }

        private void frm_program_shift_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused after a message while save is enabled.
            if (saveToolStripButton.Enabled)
            {
                MessageBox.Show("به دلیل تغییرات در وضعیت موجودیت ، صفحه را بازخوانی کنید");
                e.Cancel = true;
            }
        }

        private void dgvtarh_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgvtarh.CurrentRow == null || dgvtarh.CurrentCell == null)
            {
                return;
            }
            // Enter (key 13) on an odd row moves one row down in the same column; the last-row
            // check keeps the target row in range.
            if (dgvtarh.CurrentRow.Index + 1 != dgvtarh.RowCount)
            {
                if (e.KeyValue == 13)
                {
                    if (dgvtarh.CurrentRow.Index % 2 == 1)
                    {
                        dgvtarh.CurrentCell = dgvtarh[dgvtarh.CurrentCell.ColumnIndex, dgvtarh.CurrentRow.Index + 1];
                    }
                }
            }
            // Up arrow (key 38) on an odd row moves up one more row, so row 3 lands on row 2. On
            // row 0 it moves to row 1.
            if (e.KeyValue == 38)
            {
                if (dgvtarh.CurrentRow.Index > 0)
                {
                    if (dgvtarh.CurrentRow.Index % 2 == 1)
                    {
                        dgvtarh.CurrentCell = dgvtarh[dgvtarh.CurrentCell.ColumnIndex, dgvtarh.CurrentRow.Index - 1];
                    }
                }
                else
                {
                    dgvtarh.CurrentCell = dgvtarh[dgvtarh.CurrentCell.ColumnIndex, dgvtarh.CurrentRow.Index + 1];
                }
            }
        }

        /// <summary>
        /// Selects the first person whose dgvNamefamilyName text, which holds "taxnumber:cmnd",
        /// starts with the typed text. Typing 12 matches a cell reading 1234:5.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (txtCode.TextLength > 0)
            {
                for (int i = 0; i < dgvPersonels.Rows.Count; i++)
                {
                    // Rows before the match are deselected. The match is selected and the
                    // selection handler is called directly.
                    if (Convert.ToString(dgvPersonels["dgvNamefamilyName", i].Value).StartsWith(txtCode.Text))
                    {
                        dgvPersonels[0, i].Selected = true;
                        dgvPersonels_SelectionChanged(null, null);
                        break;
                    }
                    dgvPersonels[0, i].Selected = false;
                }
                bool focused = txtCode.Focus();
                // Focus returns to the box with the caret at the end, so typing can go on.
                txtCode.Select(txtCode.TextLength, 0);
                return;
            }
            // Empty text drops the selection. Indexing SelectedRows throws when nothing is
            // selected, and the empty catch ignores that.
            try
            {
                bool focused = txtCode.Focus();
                dgvPersonels.SelectedRows[0].Selected = false;
            }
            catch
            {
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Re-sorts by main_KD on every change, so the scan below runs in that order.
            dgvPersonels.Sort(colMainKd, ListSortDirection.Ascending);
            if (txtName.TextLength > 0)
            {
                int i;
                DataRow[] array;
                int kdValue;
                // Only a whole integer is looked up (trimmed, invariant culture); 42 becomes the
                // DataTable filter "kd = 42". Any other text counts as no match.
                if (int.TryParse(txtName.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out kdValue))
                {
                    array = dtPersonels.Select(string.Concat("kd = ", kdValue.ToString(CultureInfo.InvariantCulture)));
                }
                else
                {
                    array = new DataRow[0];
                }
                if (array.Length > 0)
                {
                    // The grid row with the same kd is selected and the selection handler is run.
                    // Rows scanned before it are deselected.
                    for (i = 0; i < dgvPersonels.Rows.Count; i++)
                    {
                        if (Convert.ToString(dgvPersonels["kd", i].Value) == Convert.ToString(array[0]["kd"]))
                        {
                            dgvPersonels[0, i].Selected = true;
                            dgvPersonels_SelectionChanged(null, null);
                            break;
                        }
                        dgvPersonels[0, i].Selected = false;
                    }
                }
                else
                {
                    // With no match the current selection is dropped; the exception when none
                    // exists is swallowed.
                    try
                    {
                        dgvPersonels.SelectedRows[0].Selected = false;
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                try
                {
                    dgvPersonels.SelectedRows[0].Selected = false;
                }
                catch
                {
                }
            }
            bool focused = txtName.Focus();
        }

        /// <summary>
        /// Calls EditTemplate for the current row and reopens the filters. It does nothing during a
        /// load or when the row's kd equals currentPersonelRow.
        /// </summary>
        private void dgvPersonels_SelectionChanged(object sender, EventArgs e)
        {
            if (!isLoading && dgvPersonels.CurrentRow != null)
            {
                if (currentPersonelRow == Convert.ToString(dgvPersonels.CurrentRow.Cells["kd"].Value))
                {
                    return;
                }
                EditTemplate();
                gpbfilters.Enabled = true;
            }
        }

        /// <summary>
        /// Lists active shift codes that are valid in the fromDate–toDate window, so it depends on
        /// Load_all_Personels having set both. The filter leaves out a fixed code list and keeps
        /// codes ending after fromDate or with no end date, starting by toDate or with no start.
        /// The organization must be under an OrganizationPath containing currentPersonelRow, or
        /// OrgUpdate must be '01'.
        /// </summary>
        private void LoadShiftCodes()
        {
            QueueAttribute queueAttribute = new QueueAttribute();
            QueueAttribute database = queueAttribute;
            string[] array = new string[7];
            array[0] = "select cast(shiftcode as int )as id,name from shiftCode where ShiftCode not in('102','103','104','-1','-2','-3') and (endDate > '";
            array[1] = fromDate;
            array[2] = "' or endDate = '0000/00/00' or IsNull(endDate ,'') = '0') and (startDate <= '";
            array[3] = toDate;
            array[4] = "' or IsNull(startDate ,'') = '') and (OrgUpdate in(select org from OrganizationPath where CONTAINS(Path ,'/";
            array[5] = currentPersonelRow;
            array[6] = "/')) or OrgUpdate = '01') and Active = 1 order by name";
            DataTable dataTable = database.gye(string.Concat(array));
            // Names are trimmed before binding, and the tab caption gets the row count appended.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                dataTable.Rows[i]["name"] = Convert.ToString(dataTable.Rows[i]["name"]).Trim();
            }
            dgvListKdsShift.DataSource = dataTable;
            TabItem tabItem = tabItem2;
            string caption = "لیست کدهای شیفت - ";
            int count = dataTable.Rows.Count;
            tabItem.Text = string.Concat(caption, count.ToString());
            dgvListKdsShift.Columns["dgvdepartment_id"].Width = 60;
            dgvListKdsShift.Columns["dgvdutyarea"].Width = 60;
            dgvListKdsShift.Columns["dgvshiftName"].Width = 150;
            dgvListKdsShift.Columns["dgvShiftNameLatin"].Width = 150;
        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any character char.IsLetter accepts, in any script; digits, punctuation and
            // control keys such as Backspace pass.
            e.Handled = char.IsLetter(e.KeyChar);
        }

        private void previousStuffDayTsb_Click(object sender, EventArgs e)
        {
            // Sends dgvtarh to frm_PrintPreview.PrintGrid. The title is fixed text plus
            // labelX4.Text, and the period text is the year, a colon, the month name and a closing
            // quote.
            string title = string.Concat("گزارش عملکرد ماهیانه از تاریخ '", labelX4.Text);
            string period, kind;
            frm_PrintPreview preview;
            decimal value = nupYear.Value;
            period = string.Concat(value.ToString(), ":", cboMonth.Text, "'");
            kind = "نوع شیفت";
            preview = new frm_PrintPreview();
            preview.PrintGrid(preview, dgvtarh, "", "", "", title, period, kind, true);
        }

        private void tcntMain_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The new, save and print buttons show only on tab 0; the print button starts hidden
            // and first appears here.
            newToolStripButton.Visible = tcntMain.SelectedTabIndex == 0;
            previousStuffDayTsb.Visible = tcntMain.SelectedTabIndex == 0;
            saveToolStripButton.Visible = tcntMain.SelectedTabIndex == 0;
        }

        private void cbousergroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // Also fires from the DataSource binding in Load, where Load_all_Personels's own
            // guards stop the reload.
            Load_all_Personels();
        }

        private void dgvtarh_Scroll(object sender, ScrollEventArgs e)
        {
            // Copies the new scroll value to dgvtarhTotal so the header grid moves with dgvtarh.
            dgvtarhTotal.HorizontalScrollingOffset = e.NewValue;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base call handles the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Some runtime names differ from the fields:
        /// dgvPersonels is named dgvcodemeli, and its columns are kd, main_KD, dgvNamefamilyName
        /// and dgvmostoliatTaqir, the names other methods look up. The save click and dgvtarh's
        /// cell click go to CleanDirectory, and cell mouse-down on both grids goes to EditTemplate.
        /// dgvtarhTotal shares dgvtarh's double-click, end-edit, key and mouse-up handlers but not
        /// its scroll. nupYear is read-only between 1389 and 2100, new starts disabled and the
        /// print button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_program_shift));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            nupYear = new NumericUpDown();
            tsrbottum = new ToolStrip();
            newToolStripButton = new ToolStripButton();
            saveToolStripButton = new ToolStripButton();
            previousStuffDayTsb = new ToolStripButton();
            tabControlPanel1 = new TabControlPanel();
            dgvtarh = new DataGridView();
            dgvtarhTotal = new DataGridView();
            tabItem1 = new TabItem(components);
            tcntMain = new DevComponents.DotNetBar.TabControl();
            tabControlPanel2 = new TabControlPanel();
            dgvListKdsShift = new DataGridView();
            tabItem2 = new TabItem(components);
            gpbfilters = new GroupBox();
            cbousergroup = new ComboBox();
            labelX1 = new LabelX();
            dgvPersonels = new DataGridView();
            colKd = new DataGridViewTextBoxColumn();
            colMainKd = new DataGridViewTextBoxColumn();
            colFullName = new DataGridViewTextBoxColumn();
            colResponsible = new DataGridViewTextBoxColumn();
            txtCode = new TextBoxX();
            labelX2 = new LabelX();
            txtName = new TextBoxX();
            labelX3 = new LabelX();
            toolStripLabel2 = new ToolStripLabel();
            btnNextMonth = new ToolStripButton();
            toolStripLabel3 = new ToolStripLabel();
            cboMonth = new ToolStripComboBox();
            btnPreviousMonth = new ToolStripButton();
            tsrperiod = new ToolStrip();
            contextMenuStrip1 = new ContextMenuStrip(components);
            labelX4 = new LabelX();
            colUserDep = new DataGridViewTextBoxColumn();
            colModarCode = new DataGridViewTextBoxColumn();
            colModarName = new DataGridViewTextBoxColumn();
            colUserDepName = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)nupYear).BeginInit();
            tsrbottum.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            ((ISupportInitialize)dgvtarh).BeginInit();
            ((ISupportInitialize)dgvtarhTotal).BeginInit();
            ((ISupportInitialize)tcntMain).BeginInit();
            tcntMain.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            ((ISupportInitialize)dgvListKdsShift).BeginInit();
            gpbfilters.SuspendLayout();
            ((ISupportInitialize)dgvPersonels).BeginInit();
            tsrperiod.SuspendLayout();
            SuspendLayout();
            nupYear.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            nupYear.BackColor = Color.White;
            nupYear.Location = new Point(495, 27);
            nupYear.Maximum = new decimal(new int[]
            {
                2100,
                0,
                0,
                0
            });
            nupYear.Minimum = new decimal(new int[]
            {
                1389,
                0,
                0,
                0
            });
            nupYear.Name = "nupYear";
            nupYear.ReadOnly = true;
            nupYear.Size = new Size(56, 22);
            nupYear.TabIndex = 249;
            nupYear.TabStop = false;
            nupYear.TextAlign = HorizontalAlignment.Center;
            nupYear.Value = new decimal(new int[]
            {
                1389,
                0,
                0,
                0
            });
            nupYear.ValueChanged += new EventHandler(nupYear_ValueChanged);
            tsrbottum.Font = new Font("Mitra", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            tsrbottum.GripStyle = ToolStripGripStyle.Hidden;
            tsrbottum.ImageScalingSize = new Size(20, 20);
            tsrbottum.Items.AddRange(new ToolStripItem[]
            {
                newToolStripButton,
                saveToolStripButton,
                previousStuffDayTsb
            });
            tsrbottum.LayoutStyle = ToolStripLayoutStyle.Flow;
            tsrbottum.Location = new Point(0, 0);
            tsrbottum.Name = "tsrbottum";
            tsrbottum.RightToLeft = RightToLeft.Yes;
            tsrbottum.Size = new Size(917, 28);
            tsrbottum.TabIndex = 28;
            tsrbottum.Text = "tsrbottum";
            newToolStripButton.Enabled = false;
            newToolStripButton.Image = (Image)componentResourceManager.GetObject("new.Image");
            newToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            newToolStripButton.ImageTransparentColor = Color.Magenta;
            newToolStripButton.Name = "newToolStripButton";
            newToolStripButton.Size = new Size(182, 25);
            newToolStripButton.Text = "تعریف بازه زمانی جدید";
            newToolStripButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            newToolStripButton.Click += new EventHandler(newToolStripButton_Click);
            saveToolStripButton.Enabled = false;
            saveToolStripButton.Image = (Image)componentResourceManager.GetObject("Save.Image");
            saveToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            saveToolStripButton.ImageTransparentColor = Color.Magenta;
            saveToolStripButton.Name = "saveToolStripButton";
            saveToolStripButton.Size = new Size(158, 25);
            saveToolStripButton.Text = "ذخیره تغییرات کارکرد";
            saveToolStripButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            saveToolStripButton.Click += new EventHandler(CleanDirectory);
            previousStuffDayTsb.Image = (Image)componentResourceManager.GetObject("previous.Image");
            previousStuffDayTsb.ImageScaling = ToolStripItemImageScaling.None;
            previousStuffDayTsb.ImageTransparentColor = Color.Transparent;
            previousStuffDayTsb.Name = "previousStuffDayTsb";
            previousStuffDayTsb.Size = new Size(112, 25);
            previousStuffDayTsb.Text = "برنامه ماه قبل";
            previousStuffDayTsb.TextImageRelation = TextImageRelation.TextBeforeImage;
            previousStuffDayTsb.Visible = false;
            previousStuffDayTsb.Click += new EventHandler(previousStuffDayTsb_Click);
            tabControlPanel1.AutoScroll = true;
            tabControlPanel1.Controls.Add(dgvtarh);
            tabControlPanel1.Controls.Add(dgvtarhTotal);
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new Point(0, 26);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new Padding(1);
            tabControlPanel1.Size = new Size(697, 468);
            tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
            tabControlPanel1.Style.Border = eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(159, 193, 246);
            tabControlPanel1.Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tabItem1;
            dgvtarh.AllowUserToAddRows = false;
            dgvtarh.AllowUserToDeleteRows = false;
            dgvtarh.AllowUserToResizeColumns = false;
            dgvtarh.AllowUserToResizeRows = false;
            dgvtarh.BackgroundColor = Color.White;
            dgvtarh.BorderStyle = BorderStyle.None;
            dgvtarh.ColumnHeadersHeight = 30;
            dgvtarh.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvtarh.ColumnHeadersVisible = false;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Mitra", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = Color.OrangeRed;
            dataGridViewCellStyle.SelectionForeColor = Color.White;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgvtarh.DefaultCellStyle = dataGridViewCellStyle;
            dgvtarh.Dock = DockStyle.Fill;
            dgvtarh.Location = new Point(1, 101);
            dgvtarh.MultiSelect = false;
            dgvtarh.Name = "dgvtarh";
            dgvtarh.ReadOnly = true;
            dgvtarh.RowHeadersWidth = 30;
            dgvtarh.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvtarh.ScrollBars = ScrollBars.Both;
            dgvtarh.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvtarh.Size = new Size(695, 366);
            dgvtarh.TabIndex = 12;
            dgvtarh.CellMouseDown += new DataGridViewCellMouseEventHandler(EditTemplate);
            dgvtarh.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvtarh_CellMouseDoubleClick);
            dgvtarh.CellMouseClick += new DataGridViewCellMouseEventHandler(CleanDirectory);
            dgvtarh.CellEndEdit += new DataGridViewCellEventHandler(dgvtarh_CellEndEdit);
            dgvtarh.Scroll += new ScrollEventHandler(dgvtarh_Scroll);
            dgvtarh.KeyUp += new KeyEventHandler(dgvtarh_KeyUp);
            dgvtarh.MouseUp += new MouseEventHandler(dgvtarh_MouseUp);
            dgvtarhTotal.AllowUserToAddRows = false;
            dgvtarhTotal.AllowUserToDeleteRows = false;
            dgvtarhTotal.AllowUserToResizeColumns = false;
            dgvtarhTotal.AllowUserToResizeRows = false;
            dgvtarhTotal.BackgroundColor = Color.White;
            dgvtarhTotal.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(8, 55, 114);
            dataGridViewCellStyle2.Font = new Font("Mitra", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ButtonFace;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvtarhTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvtarhTotal.ColumnHeadersHeight = 30;
            dgvtarhTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvtarhTotal.Dock = DockStyle.Top;
            dgvtarhTotal.Location = new Point(1, 1);
            dgvtarhTotal.Name = "dgvtarhTotal";
            dgvtarhTotal.ReadOnly = true;
            dgvtarhTotal.RowHeadersWidth = 30;
            dgvtarhTotal.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvtarhTotal.Size = new Size(695, 100);
            dgvtarhTotal.TabIndex = 9;
            dgvtarhTotal.CellMouseDown += new DataGridViewCellMouseEventHandler(EditTemplate);
            dgvtarhTotal.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvtarh_CellMouseDoubleClick);
            dgvtarhTotal.CellEndEdit += new DataGridViewCellEventHandler(dgvtarh_CellEndEdit);
            dgvtarhTotal.KeyUp += new KeyEventHandler(dgvtarh_KeyUp);
            dgvtarhTotal.MouseUp += new MouseEventHandler(dgvtarh_MouseUp);
            tabItem1.AttachedControl = tabControlPanel1;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "پرسنل";
            tcntMain.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tcntMain.BackColor = Color.White;
            tcntMain.CanReorderTabs = true;
            tcntMain.Controls.Add(tabControlPanel1);
            tcntMain.Controls.Add(tabControlPanel2);
            tcntMain.Location = new Point(1, 56);
            tcntMain.Name = "tcntMain";
            tcntMain.SelectedTabFont = new Font("Mitra", 9.75f, FontStyle.Bold);
            tcntMain.SelectedTabIndex = 0;
            tcntMain.Size = new Size(697, 494);
            tcntMain.Style = eTabStripStyle.Office2007Document;
            tcntMain.TabIndex = 0;
            tcntMain.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            tcntMain.Tabs.Add(tabItem1);
            tcntMain.Tabs.Add(tabItem2);
            tcntMain.Text = "tcntMain";
            tcntMain.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(tcntMain_SelectedTabChanged);
            tcntMain.SelectedTabChanging += new TabStrip.SelectedTabChangingEventHandler(tcntMain_SelectedTabChanging);
            tabControlPanel2.Controls.Add(dgvListKdsShift);
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new Point(0, 26);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new Padding(1);
            tabControlPanel2.Size = new Size(697, 468);
            tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
            tabControlPanel2.Style.Border = eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(159, 193, 246);
            tabControlPanel2.Style.BorderSide = (eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom);
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = tabItem2;
            dgvListKdsShift.AllowUserToAddRows = false;
            dgvListKdsShift.AllowUserToDeleteRows = false;
            dgvListKdsShift.BackgroundColor = Color.White;
            dgvListKdsShift.BorderStyle = BorderStyle.None;
            dgvListKdsShift.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvListKdsShift.Dock = DockStyle.Fill;
            dgvListKdsShift.Location = new Point(1, 1);
            dgvListKdsShift.Name = "dgvListKdsShift";
            dgvListKdsShift.ReadOnly = true;
            dgvListKdsShift.RowHeadersVisible = false;
            dgvListKdsShift.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvListKdsShift.Size = new Size(695, 466);
            dgvListKdsShift.TabIndex = 12;
            tabItem2.AttachedControl = tabControlPanel2;
            tabItem2.Name = "tabItem2";
            tabItem2.Text = "لیست کد شیفت ها";
            gpbfilters.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            gpbfilters.Controls.Add(cbousergroup);
            gpbfilters.Controls.Add(labelX1);
            gpbfilters.Controls.Add(dgvPersonels);
            gpbfilters.Controls.Add(txtCode);
            gpbfilters.Controls.Add(labelX2);
            gpbfilters.Controls.Add(txtName);
            gpbfilters.Controls.Add(labelX3);
            gpbfilters.Location = new Point(701, 56);
            gpbfilters.Name = "gpbfilters";
            gpbfilters.Size = new Size(212, 494);
            gpbfilters.TabIndex = 250;
            gpbfilters.TabStop = false;
            cbousergroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            cbousergroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cbousergroup.DropDownWidth = 200;
            cbousergroup.FormattingEnabled = true;
            cbousergroup.Location = new Point(6, 21);
            cbousergroup.Name = "cbousergroup";
            cbousergroup.Size = new Size(110, 22);
            cbousergroup.TabIndex = 195;
            cbousergroup.SelectedValueChanged += new EventHandler(cbousergroup_SelectedValueChanged);
            labelX1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(120, 20);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(86, 23);
            labelX1.TabIndex = 194;
            labelX1.Text = "حوزه دسترسی :";
            dgvPersonels.AllowUserToAddRows = false;
            dgvPersonels.AllowUserToDeleteRows = false;
            dgvPersonels.AllowUserToResizeRows = false;
            dgvPersonels.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            dgvPersonels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPersonels.BackgroundColor = Color.White;
            dgvPersonels.BorderStyle = BorderStyle.None;
            dgvPersonels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPersonels.Columns.AddRange(new DataGridViewColumn[]
            {
                colKd,
                colMainKd,
                colFullName,
                colResponsible
            });
            dgvPersonels.Location = new Point(6, 105);
            dgvPersonels.MultiSelect = false;
            dgvPersonels.Name = "dgvcodemeli";
            dgvPersonels.RowHeadersVisible = false;
            dgvPersonels.RowHeadersWidth = 30;
            dgvPersonels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPersonels.Size = new Size(200, 383);
            dgvPersonels.TabIndex = 196;
            dgvPersonels.SelectionChanged += new EventHandler(dgvPersonels_SelectionChanged);
            colKd.HeaderText = "کد ملی";
            colKd.Name = "kd";
            colKd.Visible = false;
            colMainKd.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMainKd.DefaultCellStyle = dataGridViewCellStyle3;
            colMainKd.HeaderText = "کد";
            colMainKd.Name = "main_KD";
            colMainKd.ReadOnly = true;
            colFullName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFullName.FillWeight = 150f;
            colFullName.HeaderText = "نام پرسنل";
            colFullName.Name = "dgvNamefamilyName";
            colFullName.ReadOnly = true;
            colResponsible.HeaderText = "مسئول تغییر";
            colResponsible.Name = "dgvmostoliatTaqir";
            txtCode.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtCode.BackColor = Color.White;
            txtCode.Border.Class = "TextBoxBorder";
            txtCode.Border.CornerType = eCornerType.Square;
            txtCode.Location = new Point(6, 49);
            txtCode.Margin = new Padding(3, 3, 3, 3);
            txtCode.MaxLength = 10;
            txtCode.Name = "txtcode";
            txtCode.Size = new Size(110, 22);
            txtCode.TabIndex = 190;
            txtCode.TextChanged += new EventHandler(txtCode_TextChanged);
            txtCode.KeyPress += new KeyPressEventHandler(txtCode_KeyPress);
            labelX2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelX2.AutoSize = true;
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(120, 49);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(78, 23);
            labelX2.TabIndex = 189;
            labelX2.Text = "کد شیفت :";
            txtName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtName.BackColor = Color.White;
            txtName.Border.Class = "TextBoxBorder";
            txtName.Border.CornerType = eCornerType.Square;
            txtName.Font = new Font("Mitra", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtName.Location = new Point(6, 77);
            txtName.Margin = new Padding(3, 3, 3, 3);
            txtName.MaxLength = 50;
            txtName.Name = "txtname";
            txtName.RightToLeft = RightToLeft.Yes;
            txtName.Size = new Size(110, 22);
            txtName.TabIndex = 192;
            txtName.TextAlign = HorizontalAlignment.Center;
            txtName.TextChanged += new EventHandler(txtName_TextChanged);
            labelX3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelX3.AutoSize = true;
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(120, 77);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(86, 16);
            labelX3.TabIndex = 191;
            labelX3.Text = "نوع یا عنوان شیفت :";
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(81, 25);
            toolStripLabel2.Text = "عنوان گزارش :";
            btnNextMonth.AutoToolTip = false;
            btnNextMonth.Font = new Font("Mitra", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNextMonth.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
            btnNextMonth.ImageScaling = ToolStripItemImageScaling.None;
            btnNextMonth.ImageTransparentColor = Color.Magenta;
            btnNextMonth.Name = "toolStripButton1";
            btnNextMonth.Size = new Size(23, 25);
            btnNextMonth.Text = "toolStripButton1";
            btnNextMonth.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnNextMonth.Click += new EventHandler(btnNextMonth_Click);
            toolStripLabel3.Font = new Font("Mitra", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(138, 25);
            toolStripLabel3.Text = "ماه مربوطه جهت دریافت گزارش :";
            cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMonth.FlatStyle = FlatStyle.Flat;
            cboMonth.Font = new Font("Mitra", 8.25f);
            cboMonth.Items.AddRange(new object[]
            {
                "فروردین",
                "اردیبهشت",
                "خرداد",
                "تیر",
                "مرداد",
                "شهریور",
                "مهر",
                "آبان",
                "آذر",
                "دی",
                "بهمن",
                "اسفند"
            });
            cboMonth.MaxDropDownItems = 12;
            cboMonth.Name = "cboMonth";
            cboMonth.Size = new Size(121, 26);
            cboMonth.SelectedIndexChanged += new EventHandler(cboMonth_SelectedIndexChanged);
            btnPreviousMonth.AutoToolTip = false;
            btnPreviousMonth.Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
            btnPreviousMonth.ImageScaling = ToolStripItemImageScaling.None;
            btnPreviousMonth.ImageTransparentColor = Color.Magenta;
            btnPreviousMonth.Name = "toolStripButton2";
            btnPreviousMonth.Size = new Size(23, 25);
            btnPreviousMonth.Text = "دخالت مجدد شیفت های کدذینفعات قبلی";
            btnPreviousMonth.Click += new EventHandler(btnPreviousMonth_Click);
            tsrperiod.BackColor = Color.Transparent;
            tsrperiod.BackgroundImageLayout = ImageLayout.Stretch;
            tsrperiod.Dock = DockStyle.None;
            tsrperiod.Font = new Font("Mitra", 8.25f);
            tsrperiod.GripStyle = ToolStripGripStyle.Hidden;
            tsrperiod.ImageScalingSize = new Size(20, 20);
            tsrperiod.Items.AddRange(new ToolStripItem[]
            {
                toolStripLabel2,
                btnPreviousMonth,
                cboMonth,
                toolStripLabel3,
                btnNextMonth
            });
            tsrperiod.Location = new Point(560, 25);
            tsrperiod.Name = "tsrperiod";
            tsrperiod.Size = new Size(353, 28);
            tsrperiod.TabIndex = 39;
            tsrperiod.Text = "tsrperiod";
            contextMenuStrip1.Font = new Font("Mitra", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(61, 4);
            labelX4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelX4.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.BackColor = Color.White;
            labelX4.BackgroundStyle.BackColor2 = Color.Transparent;
            labelX4.BackgroundStyle.BackColorGradientAngle = 90;
            labelX4.BackgroundStyle.Class = "";
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Font = new Font("Mitra", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelX4.Location = new Point(450, 27);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(40, 23);
            labelX4.TabIndex = 251;
            labelX4.Text = "سال :";
            colUserDep.HeaderText = "کد ملی";
            colUserDep.Name = "userdep";
            colUserDep.Visible = false;
            colModarCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModarCode.DefaultCellStyle = dataGridViewCellStyle4;
            colModarCode.HeaderText = "کد";
            colModarCode.Name = "modarcode";
            colModarCode.ReadOnly = true;
            colModarName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colModarName.FillWeight = 150f;
            colModarName.HeaderText = "نام پرسنل";
            colModarName.Name = "modarname";
            colModarName.ReadOnly = true;
            colUserDepName.HeaderText = "مسئول تغییر";
            colUserDepName.Name = "userdepname";
            colUserDepName.Width = 100;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(227, 239, 255);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(917, 553);
            Controls.Add(labelX4);
            Controls.Add(tcntMain);
            Controls.Add(nupYear);
            Controls.Add(gpbfilters);
            Controls.Add(tsrbottum);
            Controls.Add(tsrperiod);
            Font = new Font("Mitra", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Padding = new Padding(3, 3, 3, 3);
            Name = "frm_program_shift";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "برنامه شیفت";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(frm_program_shift_FormClosing);
            Load += new EventHandler(frm_program_shift_Load);
            ((ISupportInitialize)nupYear).EndInit();
            tsrbottum.ResumeLayout(false);
            tsrbottum.PerformLayout();
            tabControlPanel1.ResumeLayout(false);
            ((ISupportInitialize)dgvtarh).EndInit();
            ((ISupportInitialize)dgvtarhTotal).EndInit();
            ((ISupportInitialize)tcntMain).EndInit();
            tcntMain.ResumeLayout(false);
            tabControlPanel2.ResumeLayout(false);
            ((ISupportInitialize)dgvListKdsShift).EndInit();
            gpbfilters.ResumeLayout(false);
            gpbfilters.PerformLayout();
            ((ISupportInitialize)dgvPersonels).EndInit();
            tsrperiod.ResumeLayout(false);
            tsrperiod.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
