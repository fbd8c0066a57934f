/*
 * Shows one Persian calendar year as a twelve-row grid, with one row per month and day cells in
 * columns d1 to d31, and lets the user mark holidays, edit their notes, and save them to the
 * Months table. Each day cell's Tag holds a marker string: "~" means the day lies inside a TM
 * period, "؛" means a holiday, and "#" means a Friday that is not a holiday. SetCellColor turns
 * that string into colours. LoadCalendar rebuilds the grid from the database, while edits change
 * only Tags and ToolTipTexts until btn_save_Click writes them back. Calendars can also be imported
 * from or exported to a line-based text file, and imports may come from a download.
 */
using System;
using System.IO;
using System.Globalization;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Net;

namespace TimeWork
{
	public partial class frm_calendar : Form
	{
		public frm_calendar()
		{
			InitializeComponent();
			mycolor.sfColor(this);
		}

		/// <summary>
		/// Runs whenever num_year changes, and is also called directly after save, reload, import
		/// and the TM dialog. It discards every unsaved mark in the grid.
		/// </summary>
		private void LoadCalendar(object sender, EventArgs e)
		{
			QueueAttribute db = new QueueAttribute();
			PersianCalendar calendar = new PersianCalendar();
			int month, day, weekday, days;
			int holidayCount = 0;
			dgv_calendar.Rows.Clear();
			string year = num_year.Value.ToString();
			DataTable holidays, periods;
			DataRow[] rows;
			holidays = db.gye("SELECT * FROM `Months`" + " WHERE `Year` = " + year);
			periods = db.gye("SELECT * FROM `TM` WHERE (Year= " + year + " Or Year= " + year + ")");
			// When the year has two TM rows, their dates are joined with ":" so that the export
			// can write them as one line and the import can split them again.
			rows = periods.Select("Year = " + year);
			if (rows.Length > 0)
			{
				ramezanStart = rows[0]["StartDate"].ToString();
				ramezanEnd = rows[0]["EndDate"].ToString();
				if (rows.Length > 1)
				{
					ramezanStart = ramezanStart + ":" + rows[1]["StartDate"].ToString();
					ramezanEnd = ramezanEnd + ":" + rows[1]["EndDate"].ToString();
				}
			}
			for (month = 0; month < 12; month++)
			{
				holidayCount = 0;
				dgv_calendar.Rows.Insert(month, fnc.MonthNames[month]);
				dgv_calendar.Rows[month].Height = 40;
				int monthNumber = month + 1;
				string monthText = monthNumber.ToString().PadLeft(2, '0');
				days = calendar.GetDaysInMonth(int.Parse(year), month + 1);
				// Gives the counter a value that, after the increment at the top of each day,
				// equals 7 on Fridays. For example, if day 1 is a Friday (DayOfWeek 5), the
				// counter starts at (5+1)%7 = 6 and rises to 7 for that day. It then wraps to 0,
				// so the next Friday reaches 7 again.
				weekday = ((int)calendar.ToDateTime(int.Parse(year), month + 1, 1, 0, 0, 0, 0).DayOfWeek + 1) % 7;
				for (day = 1; !(day > days); day++)
				{
					string date = year + "/" + monthText + "/" + day.ToString().PadLeft(2, '0');
					DataGridViewCell cell = dgv_calendar["d" + day.ToString(), month];
					cell.Value = day.ToString();
					string marks = "";
					// Dates are zero-padded strings such as "1402/01/05". This keeps the string
					// comparisons against StartDate and EndDate in calendar order.
					rows = periods.Select("StartDate <= '" + date + "' AND EndDate >= '" + date + "'");
					if (rows.Length > 0)
						marks = "~";
					rows = holidays.Select("Date = '" + date + "'");
					string description = "";
					if (rows.Length > 0)
					{
						description = rows[0]["Description"].ToString();
						marks = marks + "؛";
						holidayCount += 1;
					}
					weekday += 1;
					if (weekday == 7)
					{
						// A holiday keeps its holiday colour even on a Friday, so the Friday
						// marker is added only to non-holidays.
						if (marks.Contains("؛") == false)
							marks = marks + "#";
						weekday = 0;
					}
					cell.Tag = marks;
					cell.ToolTipText = description;
					SetCellColor(dgv_calendar.Columns["d" + day.ToString()].Index, month);
				}
				// Counts only the holidays stored in the database. Marks toggled later in the grid
				// do not update this total.
				dgv_calendar["Total", month].Value = holidayCount.ToString();
			}
		}

		private void dgv_calendar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Skips the month-name column and header clicks. Any other cell toggles its holiday
			// marker and switches the form into edit mode, which disables the year picker until
			// the user saves or reloads.
			if (e.ColumnIndex != 0 && e.RowIndex != -1)
			{
				btn_save.Enabled = true;
				btn_reload.Enabled = true;
				num_year.Enabled = false;
				btn_ramezan.Enabled = false;
				DataGridViewCell cell = dgv_calendar[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null)
					cell.Value = "";
				if (Convert.ToString(cell.Tag).Contains("؛"))
					cell.Tag = Convert.ToString(cell.Tag).Replace("؛", "");
				else
					cell.Tag = Convert.ToString(cell.Tag) + "؛";
				SetCellColor(e.ColumnIndex, e.RowIndex);
			}
		}

		/// <summary>
		/// Priority runs holiday, then Friday, then ordinary day. Within each case a TM period
		/// gives a darker variant, for example a holiday inside a period becomes dark grey instead
		/// of red.
		/// </summary>
		private void SetCellColor(int columnIndex, int rowIndex)
		{
			DataGridViewCellStyle style = dgv_calendar[columnIndex, rowIndex].Style;
			string marks = Convert.ToString(dgv_calendar[columnIndex, rowIndex].Tag);
			if (marks.Contains("؛"))
			{
				if (marks.Contains("~"))
					style.BackColor = Color.FromArgb(80, 80, 80);
				else
					style.BackColor = Color.Red;
				style.ForeColor = Color.WhiteSmoke;
			}
			else if (marks.Contains("#"))
			{
				if (marks.Contains("~"))
				{
					style.BackColor = Color.DimGray;
					style.ForeColor = Color.WhiteSmoke;
				}
				else
				{
					style.BackColor = Color.Gainsboro;
					style.ForeColor = Color.Red;
				}
			}
			else
			{
				if (marks.Contains("~"))
					style.BackColor = Color.LightGray;
				else
					style.BackColor = Color.WhiteSmoke;
				style.ForeColor = Color.Black;
			}
			// Copies the colours into the selection style so that the selected cell still shows
			// its state.
			style.SelectionForeColor = style.ForeColor;
			style.SelectionBackColor = style.BackColor;
		}

		/// <summary>
		/// Leaves edit mode and discards unsaved changes by reloading the year from the database.
		/// </summary>
		private void btn_reload_Click(object sender, EventArgs e)
		{
			btn_save.Enabled = false;
			btn_reload.Enabled = false;
			num_year.Enabled = true;
			btn_ramezan.Enabled = true;
			LoadCalendar(null, null);
		}

		private void frm_calendar_Load(object sender, EventArgs e)
		{
			dgv_calendar.Focus();
			// Reads the year from the first four characters of main.FDate. ValueChanged, and so
			// LoadCalendar, fires only if this differs from the current value.
			num_year.Value = int.Parse(main.FDate.Substring(0, 4));
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			btn_save.Enabled = false;
			btn_reload.Enabled = false;
			num_year.Enabled = true;
			btn_ramezan.Enabled = true;
			string monthText, dayText;
			int month, day, days;
			PersianCalendar calendar = new PersianCalendar();
			QueueAttribute db = new QueueAttribute();
			db.FormatStore();
			// Replaces the year's holidays wholesale. Existing rows are deleted, then one row is
			// inserted for each cell whose Tag contains "؛", with its tooltip as the description.
			db.EditTemplate("DELETE FROM `Months` WHERE `Year` = " + num_year.Value.ToString(), false);
			for (month = 0; month < 12; month++)
			{
				int monthNumber = month + 1;
				monthText = monthNumber.ToString().PadLeft(2, '0');
				days = calendar.GetDaysInMonth(int.Parse(num_year.Value.ToString()), month + 1);
				for (day = 1; !(day > days); day++)
				{
					dayText = day.ToString().PadLeft(2, '0');
					DataGridViewCell cell = dgv_calendar["d" + day.ToString(), month];
					if (Convert.ToString(cell.Tag).Contains("؛"))
					{
						db.EditTemplate("INSERT INTO `Months` (`Date`, `Description`) VALUES ('" + num_year.Value.ToString() + "/" + monthText + "/" + dayText + "', '" + Convert.ToString(cell.ToolTipText).Replace("'", "''") + "')", false);
					}
				}
			}
			db.gyh();
			MessageBox.Show("تقویم ذخیره شد");
			LoadCalendar(null, null);
		}

		private void frm_calendar_FormClosing(object sender, FormClosingEventArgs e)
		{
			// btn_reload is enabled only while there are unsaved edits, so closing is refused
			// until the user saves or reloads.
			if (btn_reload.Enabled)
			{
				e.Cancel = true;
				MessageBox.Show("تغییرات ذخیره نشده است");
			}
		}

		private void btn_weekday_Click(object sender, EventArgs e)
		{
			PersianCalendar calendar = new PersianCalendar();
			for (int month = 0; month < 12; month++)
			{
				int days, weekday;
				days = calendar.GetDaysInMonth(int.Parse(num_year.Value.ToString()), month + 1);
				// Uses the same counter as LoadCalendar. Here a value of 6 after the increment
				// falls on Thursdays.
				weekday = ((int)calendar.ToDateTime(int.Parse(num_year.Value.ToString()), month + 1, 1, 0, 0, 0, 0).DayOfWeek + 1) % 7;
				for (int day = 1; !(day > days); day++)
				{
					weekday += 1;
					if (weekday == 6)
					{
						DataGridViewCell cell = dgv_calendar["d" + day.ToString(), month];
						// Checking appends a holiday marker to every Thursday. Unchecking strips
						// every "؛" from those cells, including holidays that were loaded from the
						// database.
						if (btn_weekday.Checked)
							cell.Tag = Convert.ToString(cell.Tag) + "؛";
						else
							cell.Tag = Convert.ToString(cell.Tag).Replace("؛", "");
						SetCellColor(dgv_calendar.Columns["d" + day.ToString()].Index, month);
					}
					if (weekday == 7)
						weekday = 0;
				}
			}
			btn_save.Enabled = true;
			btn_reload.Enabled = true;
			num_year.Enabled = false;
			btn_ramezan.Enabled = false;
		}

		private void btn_ramezan_Click(object sender, EventArgs e)
		{
			ramezan form = new ramezan();
			form.ShowDialog();
			LoadCalendar(null, null);
		}

		private void btn_open_Click(object sender, EventArgs e)
		{
			OpenFileDialog d = new OpenFileDialog();
			d.Title = "بازکردن تقویم";
			DialogResult result = d.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			else
				ImportCalendar(d.FileName);
		}

		private void ImportCalendar(string path)
		{
			StreamReader reader = File.OpenText(path);
			string line = reader.ReadLine();
			int year = int.Parse(line);
			if (MessageBox.Show("تقویم سال " + line + " جایگزین شود؟", "تقویم", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				reader.Close();
				return;
			}
			QueueAttribute db = new QueueAttribute();
			ramezanStart = reader.ReadLine();
			ramezanEnd = reader.ReadLine();
			db.EditTemplate("UPDATE `TM` SET StartDate = '" + ramezanStart.Split(':')[0].Replace("'", "''") + "', EndDate = '" + ramezanEnd.Split(':')[0].Replace("'", "''") + "' WHERE `Year` = " + year.ToString(), false);
			if (ramezanStart.Split(':').Length == 2)
			{
				db.EditTemplate("UPDATE `TM` SET StartDate = '" + ramezanStart.Split(':')[1].Replace("'", "''") + "', EndDate = '" + ramezanEnd.Split(':')[1].Replace("'", "''") + "' WHERE `Year` = " + year.ToString(), false);
			}
			db.EditTemplate("DELETE FROM `Months` WHERE `Year` = " + year.ToString(), false);
			line = reader.ReadLine();
			while (line != null)
			{
				db.EditTemplate("INSERT INTO `Months` (`Date`, `Description`) VALUES ('" + line.Substring(0, 10).Replace("'", "''") + "', '" + line.Substring(10, line.Length - 10).Replace("'", "''") + "')", false);
				line = reader.ReadLine();
			}
			reader.Close();
			// Setting the year reloads the grid only if the value changes. The explicit call that
			// follows covers the case where the year stays the same.
			num_year.Value = year;
			LoadCalendar(null, null);
			MessageBox.Show("تقویم بارگذاری شد");
		}

		private void txt_note_AutoCompleted(object sender, TB._EventArgs e)
		{
			// The note text becomes the selected cell's tooltip, which btn_save_Click stores as
			// the holiday description.
			dgv_calendar.CurrentCell.ToolTipText = txt_note.Text;
			btn_save.Enabled = true;
			btn_reload.Enabled = true;
			num_year.Enabled = false;
			btn_ramezan.Enabled = false;
		}

		private void dgv_calendar_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			txt_note.Text = "";
			bool visible;
			// Shows the note box only for day columns 1 to 31. It stays hidden for the month
			// column and the Total column.
			if (e.ColumnIndex > 0)
				visible = e.ColumnIndex < 32;
			else
				visible = false;
			txt_note.Visible = visible;
			if (txt_note.Visible)
				txt_note.Text = dgv_calendar.CurrentCell.ToolTipText;
		}

		private void mnu_export_Click(object sender, EventArgs e)
		{
			SaveFileDialog d = new SaveFileDialog();
			d.Title = "ذخیره تقویم";
			d.FileName = num_year.Value.ToString() + ".sle";
			if (DialogResult.OK == d.ShowDialog())
			{
				PersianCalendar calendar = new PersianCalendar();
				StreamWriter sw = new StreamWriter(d.FileName, false, Encoding.Unicode);
				sw.Write(num_year.Value.ToString());
				sw.WriteLine();
				sw.Write(ramezanStart);
				sw.WriteLine();
				sw.Write(ramezanEnd);
				sw.WriteLine();
				for (int month = 0; month < 12; month++)
				{
					string monthText;
					int days;
					int monthNumber = month + 1;
					monthText = monthNumber.ToString().PadLeft(2, '0');
					days = calendar.GetDaysInMonth(int.Parse(num_year.Value.ToString()), month + 1);
					for (int day = 1; !(day > days); day++)
					{
						string dayText = day.ToString().PadLeft(2, '0');
						DataGridViewCell cell = dgv_calendar["d" + day.ToString(), month];
						if (Convert.ToString(cell.Tag).Contains("؛"))
						{
							// Writes the date and the description with no separator.
							// ImportCalendar relies on the date being exactly 10 characters long.
							sw.Write(num_year.Value.ToString() + "/" + monthText + "/" + dayText + Convert.ToString(cell.ToolTipText).TrimEnd().TrimStart());
							sw.WriteLine();
						}
					}
				}
				sw.Close();
				MessageBox.Show("تقویم ذخیره شد");
			}
		}

		private void btn_download_file_Click(object sender, EventArgs e)
		{
			WebClient request = new WebClient();
			try
			{
				string url, file;
				url = "https://calendar.example/" + num_year.Value.ToString() + ".txt";
				file = Path.GetTempPath() + num_year.Value.ToString() + ".txt";
				// An exception from either the download or the import of the .txt file falls
				// through to the .sle attempt. The user sees a message only when the second
				// attempt also fails.
				try
				{
					request.DownloadFile(url, file);
					ImportCalendar(file);
					return;
				}
				catch (Exception)
				{
				}
				url = "https://calendar.example/" + num_year.Value.ToString() + ".sle";
				file = Path.GetTempPath() + num_year.Value.ToString() + ".sle";
				try
				{
					request.DownloadFile(url, file);
					ImportCalendar(file);
				}
				catch (Exception)
				{
					MessageBox.Show("دریافت تقویم ممکن نشد");
				}
			}
			finally
			{
				if (request != null)
					((IDisposable)request).Dispose();
			}
		}
	}
}
