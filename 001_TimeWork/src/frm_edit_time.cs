/*
 * Lets a user enter or change one attendance time for a person on a date and writes it to the
 * SQLite attendance tables. Callers set pid, date, last_time, io and edit_mode before showing the
 * form. Load fills an empty pid from main.personel_, shows the date and places the form at the
 * cursor. OK validates the time, calls save and closes the form, and save sets OK to true when it
 * runs to its end. Dragging the date label moves the borderless window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork;

public partial class frm_edit_time : Form
{
	public string pid;
	public string date;
	public string last_time;

	/// <summary>
	/// Written unchanged into the io column of a newly inserted attendance row.
	/// </summary>
	public string io;
	public bool edit_mode;

	public bool OK;

	public static int WM_NCLBUTTONDOWN;

	public static int HT_CAPTION;

	[DllImport("user32.dll", EntryPoint = "SendMessage")]
	public static extern int SendMessage(nint hWnd, int Msg, int wParam, int lParam);

	[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
	public static extern bool ReleaseCapture();

	public frm_edit_time()
	{
		pid = "";
		date = "";
		last_time = "";
		io = "";
		edit_mode = false;
		OK = false;
		components = null;
		InitializeComponent();
		base.StartPosition = FormStartPosition.CenterParent;
	}

	private void frm_edit_time_Load(object sender, EventArgs e)
	{
		if (pid == "")
		{
			pid = main.personel_.pid;
		}
		labelX1.Text = AUTO.MiladiToShamsiString(date) + " " + date;
		textBoxX1.Time = last_time;
		textBoxX1.Focus();
		// Puts the form's right edge at the cursor: with the cursor at (500, 300) and a width of
		// 220, the form goes to (280, 300).
		int left = Cursor.Position.X - Size.Width;
		int top = Cursor.Position.Y;
		base.Location = new Point(left, top);
	}

	private void cancel_Click(object sender, EventArgs e)
	{
		OK = false;
	}

	private void ok_Click(object sender, EventArgs e)
	{
		// Saves only when AUTO.CheckEmpty returns false and AUTO.CheckTime returns true; otherwise
		// the form stays open.
		if (!AUTO.CheckEmpty(textBoxX1, true))
		{
			if (!AUTO.CheckTime(textBoxX1.Time, true))
			{
				return;
			}
			save(pid, last_time, date, textBoxX1.Time, edit_mode);
			Close();
		}
	}

	private static string Sql(string value)
	{
		// Doubles single quotes so a value can sit inside the quoted SQL literals below, turning
		// O'Neil into O''Neil; null becomes an empty string.
		return value == null ? "" : value.Replace("'", "''");
	}

	/// <summary>
	/// In edit mode the row holding old_time is soft-deleted and logged first. Then the new time
	/// either gets a fresh row or revives an existing row with the same pid, date and time.
	/// </summary>
	public bool save(string pid_, string old_time, string date_, string time_, bool edit_mode)
	{
		UserSqliteLog userSqliteLog = new UserSqliteLog();
		userSqliteLog.Open();
		string person_name = userSqliteLog.Select("SELECT name FROM personel WHERE pid='" + Sql(pid_) + "'").Rows[0][0].ToString();
		if (edit_mode)
		{
			DataTable old_time_rows = userSqliteLog.Select("SELECT id, disc, time_ FROM personel_attendance WHERE pid='" + Sql(pid_) + "' AND time_='" + Sql(old_time) + "' AND date='" + Sql(date_) + "'");
			if (old_time_rows.Rows.Count == 0)
			{
				// No row holds the old time, so the method returns before inserting anything and
				// leaves OK unchanged.
				return true;
			}
			userSqliteLog.Execute("UPDATE personel_attendance SET deleted=1, disc='" + Sql(old_time_rows.Rows[0]["disc"].ToString()) + "' WHERE id=" + Sql(old_time_rows.Rows[0]["id"].ToString()), true);
			userSqliteLog.Execute("INSERT INTO action_log (user_, time_action, date_action, record_id, table_name, desc_) VALUES ('" + Sql(user.prow) + "','" + Sql(main.FTime) + "','" + Sql(main.FDate) + "','" + Sql(old_time_rows.Rows[0]["id"].ToString()) + "','personel_attendance','" + Sql(old_time_rows.Rows[0]["disc"].ToString()) + "')", true);
			log.create(person_name, log.log_kind.edit, date_, "Time " + old_time_rows.Rows[0]["time_"].ToString() + " changed to " + time_);
		}
		else
		{
			log.create(person_name, log.log_kind.insert, date_, "New time: " + time_);
		}
		// This lookup ignores the deleted flag, so a soft-deleted row with the same time is
		// restored instead of duplicated.
		DataTable new_time_rows = userSqliteLog.Select("SELECT id, disc FROM personel_attendance WHERE pid='" + Sql(pid_) + "' AND time_='" + Sql(time_) + "' AND date ='" + Sql(date_) + "'");
		if (new_time_rows.Rows.Count == 0)
		{
			int sortValue = AUTO.DateTimeToInt(date_, time_);
			string sort = sortValue.ToString();
			userSqliteLog.Execute("INSERT INTO personel_attendance (pid, time_, date, sort, io) VALUES ('" + Sql(pid_) + "','" + Sql(time_) + "','" + Sql(date_) + "','" + Sql(sort) + "','" + Sql(io) + "')", true);
			// Reads the id of the row just inserted on this connection, so action_log can point at
			// it.
			DataTable lastId = userSqliteLog.Select("SELECT last_insert_rowid()");
			userSqliteLog.Execute("INSERT INTO action_log (user_, time_action, date_action, record_id, desc_) VALUES ('" + Sql(user.prow) + "','" + Sql(main.FTime) + "','" + Sql(main.FDate) + "','" + Sql(lastId.Rows[0][0].ToString()) + "','insert')", true);
		}
		else
		{
			string id = new_time_rows.Rows[0]["id"].ToString();
			string disc = new_time_rows.Rows[0]["disc"].ToString();
			// A restore clears the deleted flag and drops the last character of disc.
			userSqliteLog.Execute("UPDATE personel_attendance SET deleted=0, disc='" + Sql(disc.Remove(disc.Length - 1, 1)) + "' WHERE id=" + Sql(id), true);
			userSqliteLog.Execute("INSERT INTO action_log (user_, time_action, date_action, record_id, desc_) VALUES ('" + Sql(user.prow) + "','" + Sql(main.FTime) + "','" + Sql(main.FDate) + "','" + Sql(id) + "','restore')", true);
		}
		userSqliteLog.Close();
		OK = true;
		Cursor.Hide();
		return true;
	}

	private void frm_edit_time_Activated(object sender, EventArgs e)
	{
		textBoxX1.Focus();
	}

	private void labelX1_MouseDown(object sender, MouseEventArgs e)
	{
		// With FormBorderStyle.None, releasing mouse capture and sending the caption message turns
		// a left press on the label into a window drag.
		if (e.Button == MouseButtons.Left)
		{
			ReleaseCapture();
			SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
		}
	}
}
