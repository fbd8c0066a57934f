#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using System.Globalization;

#endregion

namespace TimeWork
{
    public partial class uctr_calendar : UserControl
    {
        private int year = 0;
        private int month = 0;
        /// <summary>
        /// These fields are static, so every instance of the control shares them, and each Load
        /// clears them.
        /// </summary>
        public static string SelectedYear = "";
        public static string SelectedMounth = "";
        public static string SelectedDay = "";
        public PersianCalendar PCal = new PersianCalendar();
        public bool _force_enter { get; set; }

        public string text__en { get { return PersianDateConverter.ToGregorianDateString(this.mtb_date2.Text); } }
        public DateTime text_en { set { this.mtb_date2.Text = PersianDateConverter.ToPersianDateString(value); } }

        public string _text { get { return this.mtb_date2.Text; } set { this.mtb_date2.Text = value; } }

        public uctr_calendar()
        {
            InitializeComponent();

#if OBFUSCATED_LOOKUPS
            DomainList.EditTemplate(this);
            DomainList.EditTemplate(groupPanel1);
#endif
        }

        private void Date_Load(object sender, EventArgs e)
        {
            SelectedYear = "";
            SelectedMounth = "";
            SelectedDay = "";
            DateTime TempDate = PClass.EnglishDateTime();

            month = PCal.GetMonth(TempDate);
            year = PCal.GetYear(TempDate);
            firstSelect.Text = year.ToString();

            SetDay(TempDate);
        }

        /// <summary>
        /// The order of this array is the grid order: day d of a month is drawn in cells[d + offset
        /// - 1], so reordering the entries moves days between cells. Its 37 cells fit the worst
        /// case of offset 6 plus 31 days.
        /// </summary>
        private LabelX[] DayCells()
        {
            return new LabelX[]
            {
                messageCache, wrapperHandle, optionsMap, lockHeader, categoryAvailable, nextVersion, lbl_cell7,
                urlID, colorCache, variableLength, parentUserData, fontID, syncObjectInitialized, uriInstance,
                childFilter, rootLock, optionsLength, lastCaption, previousVersion, urlAvailable, parentReason,
                categoryLength, lastColor, variablePosition, colorList, urlHeader, firstAddress, captionPosition,
                containerList, managerMap, dataAvailable, lbl_cell32, queryID, handlerCount, valuesInstance, queryCount,
                activeOutput
            };
        }

        public void SetDay(DateTime TempDate)
        {
            // Changing the index raises SelectedIndexChanged, which calls SetDay again through
            // CleanDirectory using the year field as it stands before the update below.
            cmb_daybuttons.SelectedIndex = PCal.GetMonth(TempDate) - 1;

            int daysInMonth = PCal.GetDaysInMonth(PCal.GetYear(TempDate), PCal.GetMonth(TempDate));
            DayOfWeek firstDay = PCal.GetDayOfWeek(PCal.ToDateTime(PCal.GetYear(TempDate), PCal.GetMonth(TempDate), 1, 0, 0, 0, 0));

            month = PCal.GetMonth(TempDate);
            year = PCal.GetYear(TempDate);
            firstSelect.Text = year.ToString();

            // Columns start on Saturday. For example, a month whose first day is a Tuesday gets
            // offset 3, so day 1 lands in cells[3] and day 31 in cells[33].
            int offset = 0;
            switch (firstDay)
            {
                case DayOfWeek.Saturday: offset = 0; break;
                case DayOfWeek.Sunday: offset = 1; break;
                case DayOfWeek.Monday: offset = 2; break;
                case DayOfWeek.Tuesday: offset = 3; break;
                case DayOfWeek.Wednesday: offset = 4; break;
                case DayOfWeek.Thursday: offset = 5; break;
                case DayOfWeek.Friday: offset = 6; break;
            }

            LabelX[] cells = DayCells();
            for (int i = 0; i < cells.Length; i++)
            {
                int day = i - offset + 1;
                cells[i].Text = (day >= 1 && day <= daysInMonth) ? day.ToString() : "";
            }

            buttonX2.Visible = true;

            // This is the inverse of the cell formula above, so the highlight button sits on the
            // given day's cell.
            int index = PCal.GetDayOfMonth(TempDate) + offset - 1;
            if (index >= 0 && index < cells.Length)
                BuildTreeNode(cells[index], null);
        }

        private void CleanDirectory(object sender, EventArgs e)
        {
            SetDay(PCal.ToDateTime(year, cmb_daybuttons.SelectedIndex + 1, 1, 0, 0, 0, 0));
        }

        private void CloneSymbol(object sender, EventArgs e)
        {
            // The month and year fields move together, so stepping back from month 1 ends at month
            // 12 of the year before.
            if (month == 1)
            {
                year -= 1;
                month = 12;
            }
            else month -= 1;
            SetDay(PCal.ToDateTime(year, month, 1, 0, 0, 0, 0));
        }

        private void FormatStore(object sender, EventArgs e)
        {
            if (month == 12)
            {
                year += 1;
                month = 1;
            }
            else month += 1;
            SetDay(PCal.ToDateTime(year, month, 1, 0, 0, 0, 0));
        }

        private void BuildTreeNode(object sender, EventArgs e)
        {
            LabelX label = (LabelX)sender;
            buttonX2.Location = label.Location;
            buttonX2.Text = label.Text;
        }

        private void RebuildAddin(object sender, EventArgs e)
        {
            // The text is empty when the pointer has left the highlight or rests on a blank cell,
            // so nothing is written then.
            if (buttonX2.Text != "")
            {
                SelectedYear = firstSelect.Value.ToString();
                // Combo index 0 to 11 maps to month 1 to 12, padded so that index 6 gives "07" and
                // the result fits the "0000/00/00" mask.
                SelectedMounth = (cmb_daybuttons.SelectedIndex + 1).ToString().PadLeft(2, '0');
                SelectedDay = buttonX2.Text.PadLeft(2, '0');
                mtb_date2.Text = string.Concat(SelectedYear, "/", SelectedMounth, "/", SelectedDay);
                buttonX1.Expanded = false;
            }
        }

        private void OrderClient(object sender, EventArgs e)
        {
            // With no month selected the index is -1, so the current month field is used instead.
            if (cmb_daybuttons.SelectedIndex == -1)
                cmb_daybuttons.SelectedIndex = month - 1;
            // PersianCalendar.ToDateTime throws for a year outside the range it supports.
            SetDay(PCal.ToDateTime(Convert.ToInt32(firstSelect.Value.ToString()), cmb_daybuttons.SelectedIndex + 1, 1, 0, 0, 0, 0));
        }

        private void cell_MouseMove(object sender, MouseEventArgs e)
        {
            buttonX2.Visible = true;
        }

        private void RebuildStore(object sender, EventArgs e)
        {
            string today = PersianDateConverter.ToPersianDateString(DateTime.Now);
            // These offsets take the string as a four-digit year, a slash, a two-digit month, a
            // slash and a two-digit day.
            SelectedYear = today.Substring(0, 4);
            SelectedMounth = today.Substring(5, 2);
            SelectedDay = today.Substring(8, 2);
            mtb_date2.Text = today;
            buttonX1.Expanded = false;
        }

        private void LoadQueue(object sender, EventArgs e)
        {
            buttonX2.Text = "";
            LabelX label = (LabelX)sender;
            buttonX2.Location = label.Location;
            buttonX2.Text = label.Text;
        }

        private void ProcessPartition(object sender, EventArgs e)
        {
        }

        private void ReduceXmlFile(object sender, EventArgs e)
        {
            if (buttonX1.Expanded)
                buttonX1.Expanded = false;
            else
                buttonX1.Expanded = true;
        }

        private void ExtractStore(object sender, EventArgs e)
        {
            buttonX2.Text = "";
        }

        public void mtb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SelectPciture(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(textBoxX, eHighlightColor.Blue);
            this.Refresh();
            mtb_date2.SelectAll();
        }

        private void AllocateStream(object sender, EventArgs e)
        {
            mtb_date2.Text = textBoxX.Text;
        }

        private void UnregisterLine(object sender, EventArgs e)
        {
            bool result = mtb_date2.Focus();
            mtb_date2.SelectAll();
            highlighter1.SetHighlightColor(textBoxX, eHighlightColor.Blue);
        }

        private void FreeToolbar(object sender, EventArgs e)
        {
            buttonX1.Expanded = false;
            mtb_date2.Text = "";
        }

        public event EventHandler date_change;

        /// <summary>The date as the forms of the other version name it.</summary>
        public string _Text { get { return _text; } set { _text = value; } }
        public string fdateD { get { return _text; } set { _text = value; } }
        public event EventHandler date_changed { add { date_change += value; } remove { date_change -= value; } }
        /// <summary>The latest date the range pickers offer (yyyy/MM/dd).</summary>
        public string _max_date { get; set; }
        public bool change_date { get; set; }

        /// <summary>A new date in the box is the control's new text: TextChanged and date_change tell it.</summary>
        private void OpenToolbox(object sender, EventArgs e)
        {
            OnTextChanged(e);
            date_change?.Invoke(this, e);
        }

        private void EnableNode(object sender, EventArgs e)
        {
            mtb_date2.SelectAll();
        }

        private void EnableStore(object sender, EventArgs e)
        {
            buttonX1.Expanded = true;
        }

        private void KillFilters(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward as Tab would, going into nested controls and wrapping
                // at the end.
                this.ParentForm.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
