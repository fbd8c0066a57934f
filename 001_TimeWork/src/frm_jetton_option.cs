/*
 * Shows a dialog for coupon settings. On load it copies values from the shared options object and
 * two database queries into controls on five tabs, and its handlers show or hide dependent
 * controls as check boxes change. A grid of six kind rows maps each kind to campus check-box
 * columns named col_1 to col_6; it is filled from jetton_campus_kind and its headers are retitled
 * from the campus table. Campus serving windows are edited in a second grid bound to a campus
 * query: CellBeginEdit saves the cell's old text in oldCellValue, and CellEndEdit restores that
 * text when the new input is not a valid time. Callers set local_option and show_autostart before
 * the form loads and read ok after it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TimeWork
{


	public partial class frm_jetton_option : Form
	{

		/// <summary>
		/// Result flag read by the caller after the dialog closes; the Save handler sets it to
		/// false before closing.
		/// </summary>
		public bool ok = false;

		/// <summary>
		/// When true, Load makes the first serving window columns (TimeFrom1, TimeTo1) read-only,
		/// so it must be set before Load runs.
		/// </summary>
		public bool local_option = false;
		/// <summary>
		/// When true, Load reads the current user's Run registry key to tick checkbox_registor;
		/// when false the registry is not read and the check box is hidden.
		/// </summary>
		public bool show_autostart = false;
		/// <summary>
		/// Cell text captured by CellBeginEdit and used by CellEndEdit as the fallback for invalid
		/// input.
		/// </summary>
		private string oldCellValue = "";

		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkbox_registor;
		private DevComponents.DotNetBar.LabelX lblTimeDifference;
		private DevComponents.DotNetBar.Controls.TextBoxX textbox_time_difference;
		private DevComponents.DotNetBar.LabelX lblTimeDifferenceUnit;
		private DevComponents.DotNetBar.PanelEx panelMain;
		private DevComponents.DotNetBar.ButtonX btnSave;
		private DevComponents.DotNetBar.LabelX lblClearTimeUnit;
		private DevComponents.DotNetBar.LabelX lblClearTime;
		private DevComponents.DotNetBar.Controls.TextBoxX txtClearTime;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_AutoSendJetton;
		private DevComponents.DotNetBar.LabelX lblMissionCard;
		private DevComponents.DotNetBar.LabelX lblLeaveCard;
		private DevComponents.DotNetBar.Controls.TextBoxX txtMissionCardId;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLeaveCardID;
		private TB txtJettonMessage;
		private TI tiPrintBufferTime;
		private DevComponents.DotNetBar.LabelX lblPrintBufferTime;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabPanelCampus;
		private DevComponents.DotNetBar.TabItem tabCampus;
		private DevComponents.DotNetBar.TabControlPanel tabPanelGeneral;
		private DevComponents.DotNetBar.TabItem tabGeneral;
		private System.Windows.Forms.DataGridView dataGridView1;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_dinner_by_jetton_morning;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_morning_width_Night;
		private DevComponents.DotNetBar.LabelX lblJettonPrice;
		private TB txtJettonPrice;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_self_jetton;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_Printer_is_printer;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbClearLogDeviceDelete;
		private DevComponents.DotNetBar.Controls.CheckBoxX rbTodayJetton;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_morning_by_jetton_dinner;
		private DevComponents.DotNetBar.TabControlPanel tabPanelReserve;
		private DevComponents.DotNetBar.TabItem tabReserve;
		private TB txtDayReserveCnt;
		private DevComponents.DotNetBar.Controls.CheckBoxX rbJettonWithShift;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_Print_Error_Base;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbPrintJettonTitle;
		private DevComponents.DotNetBar.TabControlPanel tabPanelShift;
		private DevComponents.DotNetBar.TabItem tabShift;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkbox_write_attend_kind_to_jetton_table;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbJettonByCampus;
		private DevComponents.DotNetBar.TabControlPanel tabPanelTaradod;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbJettonWithMehvar;
		private DevComponents.DotNetBar.TabItem tabTaradod;
		private DevComponents.DotNetBar.LabelX lblLeaveKey;
		private DevComponents.DotNetBar.LabelX lblMissionKey;
		private DevComponents.DotNetBar.Controls.TextBoxX txtEdCard_MissionKey;
		private DevComponents.DotNetBar.Controls.TextBoxX txtEdCard_LeaveKey;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKindId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKindTitle;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus2;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus3;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus4;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus5;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCampus6;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbAvailableJettonReserveOnly;
		private System.Windows.Forms.Panel panel_taradod_options;
		private System.Windows.Forms.DataGridView dataGridView_campus;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_taradod_time_using_DB;
		private DevComponents.DotNetBar.LabelX lblCampusHint;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCampusId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCampusTitle;
		private DataGridViewMaskedTextColumn colTimeFrom1;
		private DataGridViewMaskedTextColumn colTimeTo1;
		private DataGridViewMaskedTextColumn colTimeFrom2;
		private DataGridViewMaskedTextColumn colTimeTo2;
		private DataGridViewMaskedTextColumn colTimeFrom3;
		private DataGridViewMaskedTextColumn colTimeTo3;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKeyCode;

		public frm_jetton_option()
		{
			InitializeComponent();
			general.tt(this);

		}

		private void frm_jetton_option_Load(object sender, EventArgs e)
		{
			myQueryBatch mq = new myQueryBatch();

			// The switch below addresses kind1 to kind6 by row index 0 to 5, so these rows must
			// stay in this order; each row holds the hidden kind id, a title and six unticked
			// campus cells.
			dataGridView1.Rows.Add(new object[] { "kind1", "Kind 1", false, false, false, false, false, false });
			dataGridView1.Rows.Add(new object[] { "kind2", "Kind 2", false, false, false, false, false, false });
			dataGridView1.Rows.Add(new object[] { "kind3", "Kind 3", false, false, false, false, false, false });
			dataGridView1.Rows.Add(new object[] { "kind4", "Kind 4", false, false, false, false, false, false });
			dataGridView1.Rows.Add(new object[] { "kind5", "Kind 5", false, false, false, false, false, false });
			dataGridView1.Rows.Add(new object[] { "kind6", "Kind 6", false, false, false, false, false, false });

			// Each stored row ticks one cell; for example CampusId 3 with Kind "kind2" ticks
			// column col_3 on row 1. Kinds outside kind1 to kind6 are ignored, and columns are
			// found by name, so CampusId has to match an existing col_ column.
			DataTable dtbl = mq.select("select * from jetton_campus_kind");
			for (int i = 0; i < dtbl.Rows.Count; i++)
			{
				string campusId = dtbl.Rows[i]["CampusId"].ToString();
				string kind = dtbl.Rows[i]["Kind"].ToString();
				switch (kind)
				{
					case "kind1":
						dataGridView1["col_" + campusId, 0].Value = true;
						break;
					case "kind2":
						dataGridView1["col_" + campusId, 1].Value = true;
						break;
					case "kind3":
						dataGridView1["col_" + campusId, 2].Value = true;
						break;
					case "kind4":
						dataGridView1["col_" + campusId, 3].Value = true;
						break;
					case "kind5":
						dataGridView1["col_" + campusId, 4].Value = true;
						break;
					case "kind6":
						dataGridView1["col_" + campusId, 5].Value = true;
						break;
				}
			}

			if (show_autostart)
			{
				// Only whether a value named TimeWork exists is checked; its content is not read.
				RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
				if (runKey.GetValue("TimeWork") == null)
				{
					checkbox_registor.Checked = false;
				}
				else
				{
					checkbox_registor.Checked = true;
				}
				runKey.Close();
			}
			checkbox_registor.Visible = show_autostart;
			int interval = options.BetweenTime;
			// A stored interval below 1 falls back to 12, so a saved 0 shows as "12" in the hours
			// box.
			if (interval < 1) interval = 12;
			ckb_AutoSendJetton.Checked = options.auto_send_datetime;
			textbox_time_difference.Text = interval.ToString();
			txtClearTime.Text = options.page_clear_time.ToString();
			// "#,##0" groups thousands and drops decimals, so 25000 is shown as "25,000".
			txtJettonPrice.Value = options.jetton_price.ToString("#,##0");

			// Set here as well as through the check box below, because that check box's
			// CheckedChanged handler runs only when Checked actually changes.
			panel_taradod_options.Visible = options.jetton_with_taradod;
			ckbPrintJettonTitle.Checked = options.jetton_title_section;
			ckb_taradod_time_using_DB.Checked = options.jetton_with_taradod;
			checkbox_write_attend_kind_to_jetton_table.Checked = options.jetton_kind_in_shift;
			ckb_dinner_by_jetton_morning.Checked = options.jetton_morning_by_D;
			ckb_morning_by_jetton_dinner.Checked = options.jetton_dinner_by_D;
			ckb_morning_width_Night.Checked = options.jetton_mornirng_width_night;
			ckb_self_jetton.Checked = options.jetton_in_self;
			ckb_Printer_is_printer.Checked = options.jetton_print;
			ckb_Print_Error_Base.Checked = options.jetton_print_error;
			ckbClearLogDeviceDelete.Checked = options.clear_device_log;
			tiPrintBufferTime.Value = Convert.ToString(options.print_buffer_time);
			txtJettonMessage.Value = options.jetton_message;
			ckbJettonWithMehvar.Checked = options.jetton_by_key;

			// Called by hand because setting ckbJettonWithMehvar.Checked raises CheckedChanged
			// only on a change; a value that stays false would leave the KeyCode column at its
			// designer default.
			BuildTreeNode(null, null);
			txtEdCard_LeaveKey.Text = options.jetton_leave_key;
			txtEdCard_MissionKey.Text = options.jetton_mission_key;
			rbTodayJetton.Checked = options.jetton_reserve_today;
			rbJettonWithShift.Checked = options.jetton_reserve_by_shift;
			ckbJettonByCampus.Checked = options.jetton_in_vorod;
			ckbAvailableJettonReserveOnly.Checked = options.jetton_reserve_only;
			txtDayReserveCnt.Value = options.reserve_cnt_day.ToString();
			txtLeaveCardID.Text = options.leave_card;
			txtMissionCardId.Text = options.mission_card;

			// Called by hand for the same reason, after checkbox_write_attend_kind_to_jetton_table
			// was set above.
			FormatStore(null, null);
			// Only campuses with a positive id and OwnerCampus are listed; each grid column picks
			// its field through its DataPropertyName (id, CampusTitle, time_from1 and so on).
			DataTable dt = mq.select("select id, CampusTitle from campus where id>0 and OwnerCampus>0");
			dataGridView_campus.DataSource = dt;

			// Every campus returned here renames its check-box column in the kind grid, so each id
			// must have a matching col_<id> column.
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				dataGridView1.Columns["col_" + dt.Rows[i]["id"].ToString()].HeaderText = dt.Rows[i]["CampusTitle"].ToString();
			}

			if (local_option)
			{
				// These are the designer column Names, not the bound field names such as
				// time_from1.
				dataGridView_campus.Columns["TimeFrom1"].ReadOnly = true;
				dataGridView_campus.Columns["TimeTo1"].ReadOnly = true;
			}
		}

		/// <summary>
		/// Sets ok to false and closes the form.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{

			ok = false;
			this.Close();
		}

		/// <summary>
		/// Despite its name, this is the KeyPress handler of textbox_time_difference and
		/// txtClearTime; it blocks every typed character except digits and backspace.
		/// </summary>
		private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Header cells report an index of -1 and are skipped. The cast requires the cell to hold a
		/// bool, as the col_ check-box cells do, and the result is written back as a plain true or
		/// false.
		/// </summary>
		private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex < 0)
			{
				return;
			}

			dataGridView1[e.ColumnIndex, e.RowIndex].Value = ((bool)dataGridView1[e.ColumnIndex, e.RowIndex].Value == true);
		}

		/// <summary>
		/// Shows the kind grid and the two related check boxes only while the coupon-kind-by-shift
		/// box is ticked.
		/// </summary>
		private void FormatStore(object sender, EventArgs e)
		{
			dataGridView1.Visible = (checkbox_write_attend_kind_to_jetton_table.Checked == true);
			ckb_dinner_by_jetton_morning.Visible = (checkbox_write_attend_kind_to_jetton_table.Checked == true);
			ckb_morning_by_jetton_dinner.Visible = (checkbox_write_attend_kind_to_jetton_table.Checked == true);
		}

		/// <summary>
		/// Shows the KeyCode column only while ckbJettonWithMehvar is ticked.
		/// </summary>
		private void BuildTreeNode(object sender, EventArgs e)
		{
			dataGridView_campus.Columns["KeyCode"].Visible = ckbJettonWithMehvar.Checked;
		}

		private void dataGridView_campus_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void dataGridView_campus_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			string t = dataGridView_campus[e.ColumnIndex, e.RowIndex].Value.ToString();
			// Any underscores are removed before the time check, so for example "12:__" is checked
			// as "12:".
			t = t.Replace("_", "");
			string columnName = dataGridView_campus.Columns[e.ColumnIndex].Name;
			// KeyCode cells hold free text and skip time validation.
			if (columnName == "KeyCode")
			{
				return;
			}
			// TimeTo2 is checked with general.IsValidTime(t, true), while every other time column
			// is checked with fnc.is_time. Both paths take the same two steps: invalid input is
			// replaced by the text saved at edit start, and if that text also fails, the cell
			// becomes "00:00".
			if (columnName == "TimeTo2")
			{
				if (general.IsValidTime(t, true) == false) dataGridView_campus[e.ColumnIndex, e.RowIndex].Value = oldCellValue;
				if (general.IsValidTime(dataGridView_campus[e.ColumnIndex, e.RowIndex].Value.ToString(), true) == false) dataGridView_campus[e.ColumnIndex, e.RowIndex].Value = "00:00";
				return;
			}
			if (fnc.is_time(t) == false) dataGridView_campus[e.ColumnIndex, e.RowIndex].Value = oldCellValue;
			if (fnc.is_time(dataGridView_campus[e.ColumnIndex, e.RowIndex].Value.ToString()) == false) dataGridView_campus[e.ColumnIndex, e.RowIndex].Value = "00:00";
		}

		private void dataGridView_campus_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Must run before CellEndEdit for the same cell, because oldCellValue is shared by all
			// cells and holds only the last edit's starting text.
			oldCellValue = dataGridView_campus[e.ColumnIndex, e.RowIndex].Value.ToString();
		}

		private void ckb_taradod_time_using_DB_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps the attendance options panel visible only while this box is ticked.
			panel_taradod_options.Visible = ckb_taradod_time_using_DB.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the five tabs and their controls. Load and the handlers rely on the names given
		/// here: the kind grid's check-box columns are named col_1 to col_6, and the campus grid
		/// columns are named TimeFrom1 to TimeTo3 and KeyCode. The time columns use the "00:00"
		/// mask, and the two numeric text boxes share the digits-only KeyPress handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblPrintBufferTime = new DevComponents.DotNetBar.LabelX();
			this.checkbox_registor = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblTimeDifference = new DevComponents.DotNetBar.LabelX();
			this.textbox_time_difference = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblTimeDifferenceUnit = new DevComponents.DotNetBar.LabelX();
			this.panelMain = new DevComponents.DotNetBar.PanelEx();
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabPanelCampus = new DevComponents.DotNetBar.TabControlPanel();
			this.lblCampusHint = new DevComponents.DotNetBar.LabelX();
			this.dataGridView_campus = new System.Windows.Forms.DataGridView();
			this.ckbJettonWithMehvar = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.tabCampus = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabPanelGeneral = new DevComponents.DotNetBar.TabControlPanel();
			this.ckbClearLogDeviceDelete = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckbJettonByCampus = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckbAvailableJettonReserveOnly = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckbPrintJettonTitle = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckb_Print_Error_Base = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckb_Printer_is_printer = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckb_self_jetton = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblJettonPrice = new DevComponents.DotNetBar.LabelX();
			this.txtClearTime = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblClearTime = new DevComponents.DotNetBar.LabelX();
			this.lblClearTimeUnit = new DevComponents.DotNetBar.LabelX();
			this.ckb_AutoSendJetton = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.txtJettonPrice = new TB();
			this.tiPrintBufferTime = new TI();
			this.txtJettonMessage = new TB();
			this.tabGeneral = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabPanelTaradod = new DevComponents.DotNetBar.TabControlPanel();
			this.panel_taradod_options = new System.Windows.Forms.Panel();
			this.lblLeaveKey = new DevComponents.DotNetBar.LabelX();
			this.txtEdCard_MissionKey = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblMissionKey = new DevComponents.DotNetBar.LabelX();
			this.txtLeaveCardID = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtEdCard_LeaveKey = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtMissionCardId = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblLeaveCard = new DevComponents.DotNetBar.LabelX();
			this.lblMissionCard = new DevComponents.DotNetBar.LabelX();
			this.ckb_taradod_time_using_DB = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.tabTaradod = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabPanelShift = new DevComponents.DotNetBar.TabControlPanel();
			this.ckb_morning_width_Night = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.colKindId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKindTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCampus1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCampus2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCampus3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCampus4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCampus5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCampus6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ckb_morning_by_jetton_dinner = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkbox_write_attend_kind_to_jetton_table = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ckb_dinner_by_jetton_morning = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.tabShift = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabPanelReserve = new DevComponents.DotNetBar.TabControlPanel();
			this.rbJettonWithShift = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.rbTodayJetton = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.txtDayReserveCnt = new TB();
			this.tabReserve = new DevComponents.DotNetBar.TabItem(this.components);
			this.btnSave = new DevComponents.DotNetBar.ButtonX();
			this.colCampusId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCampusTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTimeFrom1 = new DataGridViewMaskedTextColumn();
			this.colTimeTo1 = new DataGridViewMaskedTextColumn();
			this.colTimeFrom2 = new DataGridViewMaskedTextColumn();
			this.colTimeTo2 = new DataGridViewMaskedTextColumn();
			this.colTimeFrom3 = new DataGridViewMaskedTextColumn();
			this.colTimeTo3 = new DataGridViewMaskedTextColumn();
			this.colKeyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPanelCampus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_campus)).BeginInit();
			this.tabPanelGeneral.SuspendLayout();
			this.tabPanelTaradod.SuspendLayout();
			this.panel_taradod_options.SuspendLayout();
			this.tabPanelShift.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.tabPanelReserve.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPrintBufferTime
			// 
			this.lblPrintBufferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPrintBufferTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPrintBufferTime.BackgroundStyle.Class = "";
			this.lblPrintBufferTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblPrintBufferTime.Location = new System.Drawing.Point(420, 250);
			this.lblPrintBufferTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.lblPrintBufferTime.Name = "lblPrintBufferTime";
			this.lblPrintBufferTime.Size = new System.Drawing.Size(140, 23);
			this.lblPrintBufferTime.TabIndex = 10;
			this.lblPrintBufferTime.Text = "Print buffer time";
			// 
			// checkbox_registor
			// 
			this.checkbox_registor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkbox_registor.BackColor = System.Drawing.Color.Transparent;
			this.checkbox_registor.BackgroundStyle.Class = "";
			this.checkbox_registor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkbox_registor.Location = new System.Drawing.Point(300, 280);
			this.checkbox_registor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.checkbox_registor.Name = "checkbox_registor";
			this.checkbox_registor.Size = new System.Drawing.Size(260, 23);
			this.checkbox_registor.TabIndex = 11;
			this.checkbox_registor.Text = "Start with Windows";
			// 
			// lblTimeDifference
			// 
			this.lblTimeDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTimeDifference.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeDifference.BackgroundStyle.Class = "";
			this.lblTimeDifference.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTimeDifference.Location = new System.Drawing.Point(330, 10);
			this.lblTimeDifference.Name = "lblTimeDifference";
			this.lblTimeDifference.Size = new System.Drawing.Size(200, 23);
			this.lblTimeDifference.TabIndex = 0;
			this.lblTimeDifference.Text = "Time between attendance and coupon";
			// 
			// textbox_time_difference
			// 
			this.textbox_time_difference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textbox_time_difference.Border.Class = "TextBoxBorder";
			this.textbox_time_difference.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textbox_time_difference.FocusHighlightEnabled = true;
			this.textbox_time_difference.ForeColor = System.Drawing.Color.Black;
			this.textbox_time_difference.Location = new System.Drawing.Point(270, 10);
			this.textbox_time_difference.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.textbox_time_difference.MaxLength = 2;
			this.textbox_time_difference.Name = "textbox_time_difference";
			this.textbox_time_difference.Size = new System.Drawing.Size(50, 21);
			this.textbox_time_difference.TabIndex = 1;
			this.textbox_time_difference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textbox_time_difference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
			// 
			// lblTimeDifferenceUnit
			// 
			this.lblTimeDifferenceUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTimeDifferenceUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblTimeDifferenceUnit.BackgroundStyle.Class = "";
			this.lblTimeDifferenceUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblTimeDifferenceUnit.ForeColor = System.Drawing.Color.Blue;
			this.lblTimeDifferenceUnit.Location = new System.Drawing.Point(200, 10);
			this.lblTimeDifferenceUnit.Name = "lblTimeDifferenceUnit";
			this.lblTimeDifferenceUnit.Size = new System.Drawing.Size(60, 23);
			this.lblTimeDifferenceUnit.TabIndex = 2;
			this.lblTimeDifferenceUnit.Text = "Hours";
			// 
			// panelMain
			// 
			this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelMain.Controls.Add(this.tabControl1);
			this.panelMain.Controls.Add(this.btnSave);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(600, 420);
			this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panelMain.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
			this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelMain.Style.GradientAngle = 90;
			this.panelMain.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.BackColor = System.Drawing.Color.Transparent;
			this.tabControl1.CanReorderTabs = false;
			this.tabControl1.Controls.Add(this.tabPanelCampus);
			this.tabControl1.Controls.Add(this.tabPanelReserve);
			this.tabControl1.Controls.Add(this.tabPanelShift);
			this.tabControl1.Controls.Add(this.tabPanelTaradod);
			this.tabControl1.Controls.Add(this.tabPanelGeneral);
			this.tabControl1.Location = new System.Drawing.Point(6, 6);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tabControl1.SelectedTabIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(588, 364);
			this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Document;
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControl1.Tabs.Add(this.tabGeneral);
			this.tabControl1.Tabs.Add(this.tabCampus);
			this.tabControl1.Tabs.Add(this.tabReserve);
			this.tabControl1.Tabs.Add(this.tabShift);
			this.tabControl1.Tabs.Add(this.tabTaradod);
			this.tabControl1.Text = "tabControl1";
			// 
			// tabPanelCampus
			// 
			this.tabPanelCampus.Controls.Add(this.lblCampusHint);
			this.tabPanelCampus.Controls.Add(this.dataGridView_campus);
			this.tabPanelCampus.Controls.Add(this.ckbJettonWithMehvar);
			this.tabPanelCampus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanelCampus.Location = new System.Drawing.Point(0, 26);
			this.tabPanelCampus.Name = "tabPanelCampus";
			this.tabPanelCampus.Padding = new System.Windows.Forms.Padding(1);
			this.tabPanelCampus.Size = new System.Drawing.Size(588, 338);
			this.tabPanelCampus.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.tabPanelCampus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabPanelCampus.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
			this.tabPanelCampus.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabPanelCampus.Style.GradientAngle = 90;
			this.tabPanelCampus.TabIndex = 2;
			this.tabPanelCampus.TabItem = this.tabCampus;
			// 
			// lblCampusHint
			// 
			this.lblCampusHint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCampusHint.BackColor = System.Drawing.Color.Transparent;
			this.lblCampusHint.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblCampusHint.BackgroundStyle.BorderBottomWidth = 1;
			this.lblCampusHint.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.lblCampusHint.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblCampusHint.BackgroundStyle.BorderLeftWidth = 1;
			this.lblCampusHint.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblCampusHint.BackgroundStyle.BorderRightWidth = 1;
			this.lblCampusHint.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblCampusHint.BackgroundStyle.BorderTopWidth = 1;
			this.lblCampusHint.BackgroundStyle.Class = "";
			this.lblCampusHint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblCampusHint.ForeColor = System.Drawing.Color.Blue;
			this.lblCampusHint.Location = new System.Drawing.Point(8, 8);
			this.lblCampusHint.Name = "lblCampusHint";
			this.lblCampusHint.Size = new System.Drawing.Size(572, 36);
			this.lblCampusHint.TabIndex = 0;
			this.lblCampusHint.Text = "Serving time windows of each campus";
			this.lblCampusHint.TextAlignment = System.Drawing.StringAlignment.Center;
			this.lblCampusHint.WordWrap = true;
			// 
			// dataGridView_campus
			// 
			this.dataGridView_campus.AllowUserToAddRows = false;
			this.dataGridView_campus.AllowUserToDeleteRows = false;
			this.dataGridView_campus.AllowUserToResizeColumns = false;
			this.dataGridView_campus.AllowUserToResizeRows = false;
			this.dataGridView_campus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView_campus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView_campus.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView_campus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_campus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_campus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_campus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCampusId,
            this.colCampusTitle,
            this.colTimeFrom1,
            this.colTimeTo1,
            this.colTimeFrom2,
            this.colTimeTo2,
            this.colTimeFrom3,
            this.colTimeTo3,
            this.colKeyCode});
			this.dataGridView_campus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView_campus.Location = new System.Drawing.Point(8, 50);
			this.dataGridView_campus.MultiSelect = false;
			this.dataGridView_campus.Name = "dataGridView_campus";
			this.dataGridView_campus.RowHeadersVisible = false;
			this.dataGridView_campus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView_campus.Size = new System.Drawing.Size(572, 250);
			this.dataGridView_campus.TabIndex = 1;
			this.dataGridView_campus.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_campus_CellBeginEdit);
			this.dataGridView_campus.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_campus_CellEndEdit);
			this.dataGridView_campus.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_campus_CellContentClick);
			// 
			// ckbJettonWithMehvar
			// 
			this.ckbJettonWithMehvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbJettonWithMehvar.BackColor = System.Drawing.Color.Transparent;
			this.ckbJettonWithMehvar.BackgroundStyle.Class = "";
			this.ckbJettonWithMehvar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckbJettonWithMehvar.Location = new System.Drawing.Point(300, 306);
			this.ckbJettonWithMehvar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckbJettonWithMehvar.Name = "ckbJettonWithMehvar";
			this.ckbJettonWithMehvar.Size = new System.Drawing.Size(280, 23);
			this.ckbJettonWithMehvar.TabIndex = 2;
			this.ckbJettonWithMehvar.Text = "Coupon by device key";
			this.ckbJettonWithMehvar.CheckedChanged += new System.EventHandler(this.BuildTreeNode);
			// 
			// tabCampus
			// 
			this.tabCampus.AttachedControl = this.tabPanelCampus;
			this.tabCampus.Name = "tabCampus";
			this.tabCampus.Text = "Campuses";
			// 
			// tabPanelGeneral
			// 
			this.tabPanelGeneral.Controls.Add(this.ckbClearLogDeviceDelete);
			this.tabPanelGeneral.Controls.Add(this.ckbJettonByCampus);
			this.tabPanelGeneral.Controls.Add(this.ckbAvailableJettonReserveOnly);
			this.tabPanelGeneral.Controls.Add(this.ckbPrintJettonTitle);
			this.tabPanelGeneral.Controls.Add(this.ckb_Print_Error_Base);
			this.tabPanelGeneral.Controls.Add(this.ckb_Printer_is_printer);
			this.tabPanelGeneral.Controls.Add(this.ckb_self_jetton);
			this.tabPanelGeneral.Controls.Add(this.lblJettonPrice);
			this.tabPanelGeneral.Controls.Add(this.lblPrintBufferTime);
			this.tabPanelGeneral.Controls.Add(this.checkbox_registor);
			this.tabPanelGeneral.Controls.Add(this.txtClearTime);
			this.tabPanelGeneral.Controls.Add(this.lblClearTime);
			this.tabPanelGeneral.Controls.Add(this.lblClearTimeUnit);
			this.tabPanelGeneral.Controls.Add(this.ckb_AutoSendJetton);
			this.tabPanelGeneral.Controls.Add(this.txtJettonPrice);
			this.tabPanelGeneral.Controls.Add(this.tiPrintBufferTime);
			this.tabPanelGeneral.Controls.Add(this.txtJettonMessage);
			this.tabPanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanelGeneral.Location = new System.Drawing.Point(0, 26);
			this.tabPanelGeneral.Name = "tabPanelGeneral";
			this.tabPanelGeneral.Padding = new System.Windows.Forms.Padding(1);
			this.tabPanelGeneral.Size = new System.Drawing.Size(588, 338);
			this.tabPanelGeneral.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.tabPanelGeneral.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabPanelGeneral.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
			this.tabPanelGeneral.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabPanelGeneral.Style.GradientAngle = 90;
			this.tabPanelGeneral.TabIndex = 1;
			this.tabPanelGeneral.TabItem = this.tabGeneral;
			// 
			// ckbClearLogDeviceDelete
			// 
			this.ckbClearLogDeviceDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbClearLogDeviceDelete.BackColor = System.Drawing.Color.Transparent;
			this.ckbClearLogDeviceDelete.BackgroundStyle.Class = "";
			this.ckbClearLogDeviceDelete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckbClearLogDeviceDelete.Location = new System.Drawing.Point(300, 10);
			this.ckbClearLogDeviceDelete.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckbClearLogDeviceDelete.Name = "ckbClearLogDeviceDelete";
			this.ckbClearLogDeviceDelete.Size = new System.Drawing.Size(260, 23);
			this.ckbClearLogDeviceDelete.TabIndex = 0;
			this.ckbClearLogDeviceDelete.Text = "Clear device log after reading";
			// 
			// ckbJettonByCampus
			// 
			this.ckbJettonByCampus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbJettonByCampus.BackColor = System.Drawing.Color.Transparent;
			this.ckbJettonByCampus.BackgroundStyle.Class = "";
			this.ckbJettonByCampus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckbJettonByCampus.Location = new System.Drawing.Point(300, 38);
			this.ckbJettonByCampus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckbJettonByCampus.Name = "ckbJettonByCampus";
			this.ckbJettonByCampus.Size = new System.Drawing.Size(260, 23);
			this.ckbJettonByCampus.TabIndex = 1;
			this.ckbJettonByCampus.Text = "Coupon by entrance campus";
			// 
			// ckbAvailableJettonReserveOnly
			// 
			this.ckbAvailableJettonReserveOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbAvailableJettonReserveOnly.BackColor = System.Drawing.Color.Transparent;
			this.ckbAvailableJettonReserveOnly.BackgroundStyle.Class = "";
			this.ckbAvailableJettonReserveOnly.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckbAvailableJettonReserveOnly.Location = new System.Drawing.Point(300, 66);
			this.ckbAvailableJettonReserveOnly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckbAvailableJettonReserveOnly.Name = "ckbAvailableJettonReserveOnly";
			this.ckbAvailableJettonReserveOnly.Size = new System.Drawing.Size(260, 23);
			this.ckbAvailableJettonReserveOnly.TabIndex = 2;
			this.ckbAvailableJettonReserveOnly.Text = "Coupon only with reservation";
			// 
			// ckbPrintJettonTitle
			// 
			this.ckbPrintJettonTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckbPrintJettonTitle.BackColor = System.Drawing.Color.Transparent;
			this.ckbPrintJettonTitle.BackgroundStyle.Class = "";
			this.ckbPrintJettonTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckbPrintJettonTitle.Location = new System.Drawing.Point(300, 94);
			this.ckbPrintJettonTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckbPrintJettonTitle.Name = "ckbPrintJettonTitle";
			this.ckbPrintJettonTitle.Size = new System.Drawing.Size(260, 23);
			this.ckbPrintJettonTitle.TabIndex = 3;
			this.ckbPrintJettonTitle.Text = "Print section title on coupon";
			// 
			// ckb_Print_Error_Base
			// 
			this.ckb_Print_Error_Base.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_Print_Error_Base.BackColor = System.Drawing.Color.Transparent;
			this.ckb_Print_Error_Base.BackgroundStyle.Class = "";
			this.ckb_Print_Error_Base.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_Print_Error_Base.Location = new System.Drawing.Point(300, 122);
			this.ckb_Print_Error_Base.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckb_Print_Error_Base.Name = "ckb_Print_Error_Base";
			this.ckb_Print_Error_Base.Size = new System.Drawing.Size(260, 23);
			this.ckb_Print_Error_Base.TabIndex = 4;
			this.ckb_Print_Error_Base.Text = "Print errors";
			// 
			// ckb_Printer_is_printer
			// 
			this.ckb_Printer_is_printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_Printer_is_printer.BackColor = System.Drawing.Color.Transparent;
			this.ckb_Printer_is_printer.BackgroundStyle.Class = "";
			this.ckb_Printer_is_printer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_Printer_is_printer.Location = new System.Drawing.Point(300, 150);
			this.ckb_Printer_is_printer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckb_Printer_is_printer.Name = "ckb_Printer_is_printer";
			this.ckb_Printer_is_printer.Size = new System.Drawing.Size(260, 23);
			this.ckb_Printer_is_printer.TabIndex = 5;
			this.ckb_Printer_is_printer.Text = "Print coupon";
			// 
			// ckb_self_jetton
			// 
			this.ckb_self_jetton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_self_jetton.BackColor = System.Drawing.Color.Transparent;
			this.ckb_self_jetton.BackgroundStyle.Class = "";
			this.ckb_self_jetton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_self_jetton.Location = new System.Drawing.Point(300, 178);
			this.ckb_self_jetton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckb_self_jetton.Name = "ckb_self_jetton";
			this.ckb_self_jetton.Size = new System.Drawing.Size(260, 23);
			this.ckb_self_jetton.TabIndex = 6;
			this.ckb_self_jetton.Text = "Coupon at self-service";
			// 
			// lblJettonPrice
			// 
			this.lblJettonPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblJettonPrice.BackColor = System.Drawing.Color.Transparent;
			this.lblJettonPrice.BackgroundStyle.Class = "";
			this.lblJettonPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblJettonPrice.Location = new System.Drawing.Point(420, 222);
			this.lblJettonPrice.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.lblJettonPrice.Name = "lblJettonPrice";
			this.lblJettonPrice.Size = new System.Drawing.Size(140, 23);
			this.lblJettonPrice.TabIndex = 7;
			this.lblJettonPrice.Text = "Coupon price";
			// 
			// txtClearTime
			// 
			this.txtClearTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.txtClearTime.Border.Class = "TextBoxBorder";
			this.txtClearTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtClearTime.FocusHighlightEnabled = true;
			this.txtClearTime.ForeColor = System.Drawing.Color.Black;
			this.txtClearTime.Location = new System.Drawing.Point(70, 10);
			this.txtClearTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtClearTime.MaxLength = 3;
			this.txtClearTime.Name = "txtClearTime";
			this.txtClearTime.Size = new System.Drawing.Size(50, 21);
			this.txtClearTime.TabIndex = 12;
			this.txtClearTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtClearTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
			// 
			// lblClearTime
			// 
			this.lblClearTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lblClearTime.BackColor = System.Drawing.Color.Transparent;
			this.lblClearTime.BackgroundStyle.Class = "";
			this.lblClearTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblClearTime.ForeColor = System.Drawing.Color.Blue;
			this.lblClearTime.Location = new System.Drawing.Point(10, 10);
			this.lblClearTime.Name = "lblClearTime";
			this.lblClearTime.Size = new System.Drawing.Size(55, 23);
			this.lblClearTime.TabIndex = 13;
			this.lblClearTime.Text = "Seconds";
			// 
			// lblClearTimeUnit
			// 
			this.lblClearTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lblClearTimeUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblClearTimeUnit.BackgroundStyle.Class = "";
			this.lblClearTimeUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblClearTimeUnit.Location = new System.Drawing.Point(125, 10);
			this.lblClearTimeUnit.Name = "lblClearTimeUnit";
			this.lblClearTimeUnit.Size = new System.Drawing.Size(150, 23);
			this.lblClearTimeUnit.TabIndex = 14;
			this.lblClearTimeUnit.Text = "Clear page after";
			// 
			// ckb_AutoSendJetton
			// 
			this.ckb_AutoSendJetton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.ckb_AutoSendJetton.BackColor = System.Drawing.Color.Transparent;
			this.ckb_AutoSendJetton.BackgroundStyle.Class = "";
			this.ckb_AutoSendJetton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_AutoSendJetton.Location = new System.Drawing.Point(10, 38);
			this.ckb_AutoSendJetton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.ckb_AutoSendJetton.Name = "ckb_AutoSendJetton";
			this.ckb_AutoSendJetton.Size = new System.Drawing.Size(265, 23);
			this.ckb_AutoSendJetton.TabIndex = 15;
			this.ckb_AutoSendJetton.Text = "Send date and time to devices automatically";
			// 
			// txtJettonPrice
			// 
			this.txtJettonPrice.AllowDecimal = false;
			this.txtJettonPrice.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtJettonPrice.AllowNegative = false;
			this.txtJettonPrice.AllowSpace = false;
			this.txtJettonPrice.AutoSeparate = true;
			this.txtJettonPrice.CheckRange = false;
			this.txtJettonPrice.DigitsOnly = true;
			this.txtJettonPrice.FarsiDigits = false;
			this.txtJettonPrice.IsRequired = false;
			this.txtJettonPrice.SeparatorChar = ',';
			this.txtJettonPrice.DecimalPlaces = 0;
			this.txtJettonPrice.SelectAllOnFocus = true;
			this.txtJettonPrice.ShowSeparator = true;
			this.txtJettonPrice.Value = "0";
			this.txtJettonPrice.MaxValue = 0;
			this.txtJettonPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtJettonPrice.BackColor = System.Drawing.Color.Transparent;
			this.txtJettonPrice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtJettonPrice.Location = new System.Drawing.Point(300, 222);
			this.txtJettonPrice.Name = "txtJettonPrice";
			this.txtJettonPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtJettonPrice.Size = new System.Drawing.Size(110, 21);
			this.txtJettonPrice.TabIndex = 8;
			this.txtJettonPrice.Text = "txtJettonPrice";
			// 
			// tiPrintBufferTime
			// 
			this.tiPrintBufferTime.ShowHour = true;
			this.tiPrintBufferTime.ShowMinute = true;
			this.tiPrintBufferTime.ShowSecond = false;
			this.tiPrintBufferTime.HourSize = TI.hour_size.normal;
			this.tiPrintBufferTime.ReadOnlyTime = false;
			this.tiPrintBufferTime.Value = "00:00";
			this.tiPrintBufferTime.MaxHour = 23;
			this.tiPrintBufferTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tiPrintBufferTime.BackColor = System.Drawing.Color.Transparent;
			this.tiPrintBufferTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.tiPrintBufferTime.Location = new System.Drawing.Point(300, 250);
			this.tiPrintBufferTime.Name = "tiPrintBufferTime";
			this.tiPrintBufferTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tiPrintBufferTime.Size = new System.Drawing.Size(110, 21);
			this.tiPrintBufferTime.TabIndex = 9;
			this.tiPrintBufferTime.Text = "tiPrintBufferTime";
			// 
			// txtJettonMessage
			// 
			this.txtJettonMessage.AllowDecimal = false;
			this.txtJettonMessage.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtJettonMessage.AllowNegative = false;
			this.txtJettonMessage.AllowSpace = true;
			this.txtJettonMessage.AutoSeparate = false;
			this.txtJettonMessage.CheckRange = false;
			this.txtJettonMessage.DigitsOnly = false;
			this.txtJettonMessage.FarsiDigits = false;
			this.txtJettonMessage.IsRequired = false;
			this.txtJettonMessage.SeparatorChar = ',';
			this.txtJettonMessage.DecimalPlaces = 0;
			this.txtJettonMessage.SelectAllOnFocus = false;
			this.txtJettonMessage.ShowSeparator = false;
			this.txtJettonMessage.Value = "";
			this.txtJettonMessage.MaxValue = 0;
			this.txtJettonMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtJettonMessage.BackColor = System.Drawing.Color.Transparent;
			this.txtJettonMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtJettonMessage.Location = new System.Drawing.Point(10, 306);
			this.txtJettonMessage.Name = "txtJettonMessage";
			this.txtJettonMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtJettonMessage.Size = new System.Drawing.Size(550, 21);
			this.txtJettonMessage.TabIndex = 16;
			this.txtJettonMessage.Text = "txtJettonMessage";
			// 
			// tabGeneral
			// 
			this.tabGeneral.AttachedControl = this.tabPanelGeneral;
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Text = "General";
			// 
			// tabPanelTaradod
			// 
			this.tabPanelTaradod.Controls.Add(this.panel_taradod_options);
			this.tabPanelTaradod.Controls.Add(this.ckb_taradod_time_using_DB);
			this.tabPanelTaradod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanelTaradod.Location = new System.Drawing.Point(0, 26);
			this.tabPanelTaradod.Name = "tabPanelTaradod";
			this.tabPanelTaradod.Padding = new System.Windows.Forms.Padding(1);
			this.tabPanelTaradod.Size = new System.Drawing.Size(588, 338);
			this.tabPanelTaradod.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.tabPanelTaradod.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabPanelTaradod.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
			this.tabPanelTaradod.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabPanelTaradod.Style.GradientAngle = 90;
			this.tabPanelTaradod.TabIndex = 5;
			this.tabPanelTaradod.TabItem = this.tabTaradod;
			// 
			// panel_taradod_options
			// 
			this.panel_taradod_options.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel_taradod_options.BackColor = System.Drawing.Color.Transparent;
			this.panel_taradod_options.Controls.Add(this.lblTimeDifference);
			this.panel_taradod_options.Controls.Add(this.lblLeaveKey);
			this.panel_taradod_options.Controls.Add(this.lblTimeDifferenceUnit);
			this.panel_taradod_options.Controls.Add(this.txtEdCard_MissionKey);
			this.panel_taradod_options.Controls.Add(this.lblMissionKey);
			this.panel_taradod_options.Controls.Add(this.textbox_time_difference);
			this.panel_taradod_options.Controls.Add(this.txtLeaveCardID);
			this.panel_taradod_options.Controls.Add(this.txtEdCard_LeaveKey);
			this.panel_taradod_options.Controls.Add(this.txtMissionCardId);
			this.panel_taradod_options.Controls.Add(this.lblLeaveCard);
			this.panel_taradod_options.Controls.Add(this.lblMissionCard);
			this.panel_taradod_options.Location = new System.Drawing.Point(8, 40);
			this.panel_taradod_options.Name = "panel_taradod_options";
			this.panel_taradod_options.Size = new System.Drawing.Size(572, 290);
			this.panel_taradod_options.TabIndex = 1;
			this.panel_taradod_options.Visible = false;
			// 
			// lblLeaveKey
			// 
			this.lblLeaveKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLeaveKey.BackColor = System.Drawing.Color.Transparent;
			this.lblLeaveKey.BackgroundStyle.Class = "";
			this.lblLeaveKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblLeaveKey.Location = new System.Drawing.Point(330, 40);
			this.lblLeaveKey.Name = "lblLeaveKey";
			this.lblLeaveKey.Size = new System.Drawing.Size(200, 23);
			this.lblLeaveKey.TabIndex = 3;
			this.lblLeaveKey.Text = "Leave key";
			// 
			// txtEdCard_MissionKey
			// 
			this.txtEdCard_MissionKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEdCard_MissionKey.Border.Class = "TextBoxBorder";
			this.txtEdCard_MissionKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtEdCard_MissionKey.FocusHighlightEnabled = true;
			this.txtEdCard_MissionKey.ForeColor = System.Drawing.Color.Black;
			this.txtEdCard_MissionKey.Location = new System.Drawing.Point(200, 70);
			this.txtEdCard_MissionKey.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtEdCard_MissionKey.MaxLength = 10;
			this.txtEdCard_MissionKey.Name = "txtEdCard_MissionKey";
			this.txtEdCard_MissionKey.Size = new System.Drawing.Size(120, 21);
			this.txtEdCard_MissionKey.TabIndex = 6;
			this.txtEdCard_MissionKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblMissionKey
			// 
			this.lblMissionKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMissionKey.BackColor = System.Drawing.Color.Transparent;
			this.lblMissionKey.BackgroundStyle.Class = "";
			this.lblMissionKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMissionKey.Location = new System.Drawing.Point(330, 70);
			this.lblMissionKey.Name = "lblMissionKey";
			this.lblMissionKey.Size = new System.Drawing.Size(200, 23);
			this.lblMissionKey.TabIndex = 5;
			this.lblMissionKey.Text = "Mission key";
			// 
			// txtLeaveCardID
			// 
			this.txtLeaveCardID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeaveCardID.Border.Class = "TextBoxBorder";
			this.txtLeaveCardID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLeaveCardID.FocusHighlightEnabled = true;
			this.txtLeaveCardID.ForeColor = System.Drawing.Color.Black;
			this.txtLeaveCardID.Location = new System.Drawing.Point(200, 100);
			this.txtLeaveCardID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtLeaveCardID.MaxLength = 20;
			this.txtLeaveCardID.Name = "txtLeaveCardID";
			this.txtLeaveCardID.Size = new System.Drawing.Size(120, 21);
			this.txtLeaveCardID.TabIndex = 8;
			this.txtLeaveCardID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtEdCard_LeaveKey
			// 
			this.txtEdCard_LeaveKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEdCard_LeaveKey.Border.Class = "TextBoxBorder";
			this.txtEdCard_LeaveKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtEdCard_LeaveKey.FocusHighlightEnabled = true;
			this.txtEdCard_LeaveKey.ForeColor = System.Drawing.Color.Black;
			this.txtEdCard_LeaveKey.Location = new System.Drawing.Point(200, 40);
			this.txtEdCard_LeaveKey.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtEdCard_LeaveKey.MaxLength = 10;
			this.txtEdCard_LeaveKey.Name = "txtEdCard_LeaveKey";
			this.txtEdCard_LeaveKey.Size = new System.Drawing.Size(120, 21);
			this.txtEdCard_LeaveKey.TabIndex = 4;
			this.txtEdCard_LeaveKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMissionCardId
			// 
			this.txtMissionCardId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMissionCardId.Border.Class = "TextBoxBorder";
			this.txtMissionCardId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtMissionCardId.FocusHighlightEnabled = true;
			this.txtMissionCardId.ForeColor = System.Drawing.Color.Black;
			this.txtMissionCardId.Location = new System.Drawing.Point(200, 130);
			this.txtMissionCardId.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.txtMissionCardId.MaxLength = 20;
			this.txtMissionCardId.Name = "txtMissionCardId";
			this.txtMissionCardId.Size = new System.Drawing.Size(120, 21);
			this.txtMissionCardId.TabIndex = 10;
			this.txtMissionCardId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblLeaveCard
			// 
			this.lblLeaveCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLeaveCard.BackColor = System.Drawing.Color.Transparent;
			this.lblLeaveCard.BackgroundStyle.Class = "";
			this.lblLeaveCard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblLeaveCard.Location = new System.Drawing.Point(330, 100);
			this.lblLeaveCard.Name = "lblLeaveCard";
			this.lblLeaveCard.Size = new System.Drawing.Size(200, 23);
			this.lblLeaveCard.TabIndex = 7;
			this.lblLeaveCard.Text = "Leave card number";
			// 
			// lblMissionCard
			// 
			this.lblMissionCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMissionCard.BackColor = System.Drawing.Color.Transparent;
			this.lblMissionCard.BackgroundStyle.Class = "";
			this.lblMissionCard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblMissionCard.Location = new System.Drawing.Point(330, 130);
			this.lblMissionCard.Name = "lblMissionCard";
			this.lblMissionCard.Size = new System.Drawing.Size(200, 23);
			this.lblMissionCard.TabIndex = 9;
			this.lblMissionCard.Text = "Mission card number";
			// 
			// ckb_taradod_time_using_DB
			// 
			this.ckb_taradod_time_using_DB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_taradod_time_using_DB.BackColor = System.Drawing.Color.Transparent;
			this.ckb_taradod_time_using_DB.BackgroundStyle.Class = "";
			this.ckb_taradod_time_using_DB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_taradod_time_using_DB.Location = new System.Drawing.Point(280, 10);
			this.ckb_taradod_time_using_DB.Name = "ckb_taradod_time_using_DB";
			this.ckb_taradod_time_using_DB.Size = new System.Drawing.Size(300, 23);
			this.ckb_taradod_time_using_DB.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ckb_taradod_time_using_DB.TabIndex = 0;
			this.ckb_taradod_time_using_DB.Text = "Coupon together with attendance";
			this.ckb_taradod_time_using_DB.CheckedChanged += new System.EventHandler(this.ckb_taradod_time_using_DB_CheckedChanged);
			// 
			// tabTaradod
			// 
			this.tabTaradod.AttachedControl = this.tabPanelTaradod;
			this.tabTaradod.Name = "tabTaradod";
			this.tabTaradod.Text = "Attendance";
			// 
			// tabPanelShift
			// 
			this.tabPanelShift.Controls.Add(this.ckb_morning_width_Night);
			this.tabPanelShift.Controls.Add(this.dataGridView1);
			this.tabPanelShift.Controls.Add(this.ckb_morning_by_jetton_dinner);
			this.tabPanelShift.Controls.Add(this.checkbox_write_attend_kind_to_jetton_table);
			this.tabPanelShift.Controls.Add(this.ckb_dinner_by_jetton_morning);
			this.tabPanelShift.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanelShift.Location = new System.Drawing.Point(0, 26);
			this.tabPanelShift.Name = "tabPanelShift";
			this.tabPanelShift.Padding = new System.Windows.Forms.Padding(1);
			this.tabPanelShift.Size = new System.Drawing.Size(588, 338);
			this.tabPanelShift.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.tabPanelShift.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabPanelShift.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
			this.tabPanelShift.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabPanelShift.Style.GradientAngle = 90;
			this.tabPanelShift.TabIndex = 4;
			this.tabPanelShift.TabItem = this.tabShift;
			// 
			// ckb_morning_width_Night
			// 
			this.ckb_morning_width_Night.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_morning_width_Night.BackColor = System.Drawing.Color.Transparent;
			this.ckb_morning_width_Night.BackgroundStyle.Class = "";
			this.ckb_morning_width_Night.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_morning_width_Night.Location = new System.Drawing.Point(280, 10);
			this.ckb_morning_width_Night.Name = "ckb_morning_width_Night";
			this.ckb_morning_width_Night.Size = new System.Drawing.Size(300, 23);
			this.ckb_morning_width_Night.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ckb_morning_width_Night.TabIndex = 0;
			this.ckb_morning_width_Night.Text = "Morning coupon with night shift";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKindId,
            this.colKindTitle,
            this.colCampus1,
            this.colCampus2,
            this.colCampus3,
            this.colCampus4,
            this.colCampus5,
            this.colCampus6});
			this.dataGridView1.Location = new System.Drawing.Point(8, 100);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = false;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView1.Size = new System.Drawing.Size(572, 230);
			this.dataGridView1.TabIndex = 4;
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
			// 
			// colKindId
			// 
			this.colKindId.HeaderText = "Kind";
			this.colKindId.Name = "colKindId";
			this.colKindId.ReadOnly = true;
			this.colKindId.Visible = false;
			// 
			// colKindTitle
			// 
			this.colKindTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			this.colKindTitle.DefaultCellStyle = dataGridViewCellStyle3;
			this.colKindTitle.HeaderText = "Title";
			this.colKindTitle.Name = "colKindTitle";
			this.colKindTitle.ReadOnly = true;
			this.colKindTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colKindTitle.Width = 120;
			// 
			// colCampus1
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.NullValue = false;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCampus1.DefaultCellStyle = dataGridViewCellStyle4;
			this.colCampus1.HeaderText = "Campus 1";
			this.colCampus1.Name = "col_1";
			this.colCampus1.ReadOnly = false;
			this.colCampus1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// colCampus2
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.NullValue = false;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCampus2.DefaultCellStyle = dataGridViewCellStyle5;
			this.colCampus2.HeaderText = "Campus 2";
			this.colCampus2.Name = "col_2";
			this.colCampus2.ReadOnly = false;
			this.colCampus2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// colCampus3
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.NullValue = false;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCampus3.DefaultCellStyle = dataGridViewCellStyle6;
			this.colCampus3.HeaderText = "Campus 3";
			this.colCampus3.Name = "col_3";
			this.colCampus3.ReadOnly = false;
			// 
			// colCampus4
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.NullValue = false;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCampus4.DefaultCellStyle = dataGridViewCellStyle7;
			this.colCampus4.HeaderText = "Campus 4";
			this.colCampus4.Name = "col_4";
			this.colCampus4.ReadOnly = false;
			// 
			// colCampus5
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.NullValue = false;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCampus5.DefaultCellStyle = dataGridViewCellStyle8;
			this.colCampus5.HeaderText = "Campus 5";
			this.colCampus5.Name = "col_5";
			this.colCampus5.ReadOnly = false;
			// 
			// colCampus6
			// 
			this.colCampus6.HeaderText = "Campus 6";
			this.colCampus6.Name = "col_6";
			this.colCampus6.ReadOnly = false;
			this.colCampus6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// ckb_morning_by_jetton_dinner
			// 
			this.ckb_morning_by_jetton_dinner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckb_morning_by_jetton_dinner.BackColor = System.Drawing.Color.Transparent;
			this.ckb_morning_by_jetton_dinner.BackgroundStyle.Class = "";
			this.ckb_morning_by_jetton_dinner.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_morning_by_jetton_dinner.Location = new System.Drawing.Point(280, 70);
			this.ckb_morning_by_jetton_dinner.Name = "ckb_morning_by_jetton_dinner";
			this.ckb_morning_by_jetton_dinner.Size = new System.Drawing.Size(300, 23);
			this.ckb_morning_by_jetton_dinner.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ckb_morning_by_jetton_dinner.TabIndex = 3;
			this.ckb_morning_by_jetton_dinner.Text = "Morning coupon by dinner coupon";
			// 
			// checkbox_write_attend_kind_to_jetton_table
			// 
			this.checkbox_write_attend_kind_to_jetton_table.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkbox_write_attend_kind_to_jetton_table.BackColor = System.Drawing.Color.Transparent;
			this.checkbox_write_attend_kind_to_jetton_table.BackgroundStyle.Class = "";
			this.checkbox_write_attend_kind_to_jetton_table.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkbox_write_attend_kind_to_jetton_table.Location = new System.Drawing.Point(280, 40);
			this.checkbox_write_attend_kind_to_jetton_table.Name = "checkbox_write_attend_kind_to_jetton_table";
			this.checkbox_write_attend_kind_to_jetton_table.Size = new System.Drawing.Size(300, 23);
			this.checkbox_write_attend_kind_to_jetton_table.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.checkbox_write_attend_kind_to_jetton_table.TabIndex = 1;
			this.checkbox_write_attend_kind_to_jetton_table.Text = "Coupon kind by work shift";
			this.checkbox_write_attend_kind_to_jetton_table.CheckedChanged += new System.EventHandler(this.FormatStore);
			// 
			// ckb_dinner_by_jetton_morning
			// 
			this.ckb_dinner_by_jetton_morning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.ckb_dinner_by_jetton_morning.BackColor = System.Drawing.Color.Transparent;
			this.ckb_dinner_by_jetton_morning.BackgroundStyle.Class = "";
			this.ckb_dinner_by_jetton_morning.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_dinner_by_jetton_morning.Location = new System.Drawing.Point(8, 70);
			this.ckb_dinner_by_jetton_morning.Name = "ckb_dinner_by_jetton_morning";
			this.ckb_dinner_by_jetton_morning.Size = new System.Drawing.Size(260, 23);
			this.ckb_dinner_by_jetton_morning.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ckb_dinner_by_jetton_morning.TabIndex = 2;
			this.ckb_dinner_by_jetton_morning.Text = "Dinner coupon by morning coupon";
			// 
			// tabShift
			// 
			this.tabShift.AttachedControl = this.tabPanelShift;
			this.tabShift.Name = "tabShift";
			this.tabShift.Text = "Shifts";
			// 
			// tabPanelReserve
			// 
			this.tabPanelReserve.Controls.Add(this.rbJettonWithShift);
			this.tabPanelReserve.Controls.Add(this.rbTodayJetton);
			this.tabPanelReserve.Controls.Add(this.txtDayReserveCnt);
			this.tabPanelReserve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanelReserve.Location = new System.Drawing.Point(0, 26);
			this.tabPanelReserve.Name = "tabPanelReserve";
			this.tabPanelReserve.Padding = new System.Windows.Forms.Padding(1);
			this.tabPanelReserve.Size = new System.Drawing.Size(588, 338);
			this.tabPanelReserve.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.tabPanelReserve.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabPanelReserve.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
			this.tabPanelReserve.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabPanelReserve.Style.GradientAngle = 90;
			this.tabPanelReserve.TabIndex = 3;
			this.tabPanelReserve.TabItem = this.tabReserve;
			// 
			// rbJettonWithShift
			// 
			this.rbJettonWithShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbJettonWithShift.BackColor = System.Drawing.Color.Transparent;
			this.rbJettonWithShift.BackgroundStyle.Class = "";
			this.rbJettonWithShift.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbJettonWithShift.Location = new System.Drawing.Point(280, 10);
			this.rbJettonWithShift.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.rbJettonWithShift.Name = "rbJettonWithShift";
			this.rbJettonWithShift.Size = new System.Drawing.Size(300, 23);
			this.rbJettonWithShift.TabIndex = 0;
			this.rbJettonWithShift.Text = "Reserve by work shift";
			// 
			// rbTodayJetton
			// 
			this.rbTodayJetton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rbTodayJetton.BackColor = System.Drawing.Color.White;
			this.rbTodayJetton.BackgroundStyle.Class = "";
			this.rbTodayJetton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rbTodayJetton.Location = new System.Drawing.Point(280, 40);
			this.rbTodayJetton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.rbTodayJetton.Name = "rbTodayJetton";
			this.rbTodayJetton.Size = new System.Drawing.Size(300, 23);
			this.rbTodayJetton.TabIndex = 1;
			this.rbTodayJetton.Text = "Reserve for today";
			this.rbTodayJetton.Visible = false;
			// 
			// txtDayReserveCnt
			// 
			this.txtDayReserveCnt.AllowDecimal = false;
			this.txtDayReserveCnt.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDayReserveCnt.AllowNegative = false;
			this.txtDayReserveCnt.AllowSpace = false;
			this.txtDayReserveCnt.AutoSeparate = false;
			this.txtDayReserveCnt.CheckRange = false;
			this.txtDayReserveCnt.DigitsOnly = true;
			this.txtDayReserveCnt.FarsiDigits = false;
			this.txtDayReserveCnt.IsRequired = false;
			this.txtDayReserveCnt.SeparatorChar = ',';
			this.txtDayReserveCnt.DecimalPlaces = 0;
			this.txtDayReserveCnt.SelectAllOnFocus = true;
			this.txtDayReserveCnt.ShowSeparator = false;
			this.txtDayReserveCnt.Value = "0";
			this.txtDayReserveCnt.MaxValue = 0;
			this.txtDayReserveCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDayReserveCnt.BackColor = System.Drawing.Color.Transparent;
			this.txtDayReserveCnt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtDayReserveCnt.Location = new System.Drawing.Point(160, 10);
			this.txtDayReserveCnt.Name = "txtDayReserveCnt";
			this.txtDayReserveCnt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDayReserveCnt.Size = new System.Drawing.Size(110, 21);
			this.txtDayReserveCnt.TabIndex = 2;
			this.txtDayReserveCnt.Text = "txtDayReserveCnt";
			// 
			// tabReserve
			// 
			this.tabReserve.AttachedControl = this.tabPanelReserve;
			this.tabReserve.Name = "tabReserve";
			this.tabReserve.Text = "Reservation";
			// 
			// btnSave
			// 
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSave.Image = global::TimeWork.Properties.Resources.save;
			this.btnSave.ImageDisabled = global::TimeWork.Properties.Resources.save_disabled;
			this.btnSave.ImageFixedSize = new System.Drawing.Size(24, 24);
			this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
			this.btnSave.Location = new System.Drawing.Point(8, 378);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(110, 34);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// colCampusId
			// 
			this.colCampusId.DataPropertyName = "id";
			this.colCampusId.HeaderText = "id";
			this.colCampusId.Name = "colCampusId";
			this.colCampusId.ReadOnly = true;
			this.colCampusId.Visible = false;
			// 
			// colCampusTitle
			// 
			this.colCampusTitle.DataPropertyName = "CampusTitle";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colCampusTitle.DefaultCellStyle = dataGridViewCellStyle9;
			this.colCampusTitle.FillWeight = 150F;
			this.colCampusTitle.HeaderText = "Campus";
			this.colCampusTitle.Name = "colCampusTitle";
			this.colCampusTitle.ReadOnly = true;
			this.colCampusTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colTimeFrom1
			// 
			this.colTimeFrom1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeFrom1.DataPropertyName = "time_from1";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightYellow;
			this.colTimeFrom1.DefaultCellStyle = dataGridViewCellStyle10;
			this.colTimeFrom1.FillWeight = 60F;
			this.colTimeFrom1.HeaderText = "From 1";
			this.colTimeFrom1.Mask = "00:00";
			this.colTimeFrom1.Name = "TimeFrom1";
			this.colTimeFrom1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeFrom1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeFrom1.Width = 60;
			// 
			// colTimeTo1
			// 
			this.colTimeTo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeTo1.DataPropertyName = "time_to1";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightYellow;
			this.colTimeTo1.DefaultCellStyle = dataGridViewCellStyle11;
			this.colTimeTo1.FillWeight = 60F;
			this.colTimeTo1.HeaderText = "To 1";
			this.colTimeTo1.Mask = "00:00";
			this.colTimeTo1.Name = "TimeTo1";
			this.colTimeTo1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeTo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeTo1.Width = 60;
			// 
			// colTimeFrom2
			// 
			this.colTimeFrom2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeFrom2.DataPropertyName = "time_from2";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.Honeydew;
			this.colTimeFrom2.DefaultCellStyle = dataGridViewCellStyle12;
			this.colTimeFrom2.FillWeight = 60F;
			this.colTimeFrom2.HeaderText = "From 2";
			this.colTimeFrom2.Mask = "00:00";
			this.colTimeFrom2.Name = "TimeFrom2";
			this.colTimeFrom2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeFrom2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeFrom2.Width = 60;
			// 
			// colTimeTo2
			// 
			this.colTimeTo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeTo2.DataPropertyName = "time_to2";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
			this.colTimeTo2.DefaultCellStyle = dataGridViewCellStyle13;
			this.colTimeTo2.FillWeight = 60F;
			this.colTimeTo2.HeaderText = "To 2";
			this.colTimeTo2.Mask = "00:00";
			this.colTimeTo2.Name = "TimeTo2";
			this.colTimeTo2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeTo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeTo2.ToolTipText = "End time";
			this.colTimeTo2.Width = 60;
			// 
			// colTimeFrom3
			// 
			this.colTimeFrom3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeFrom3.DataPropertyName = "time_from3";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.Honeydew;
			this.colTimeFrom3.DefaultCellStyle = dataGridViewCellStyle14;
			this.colTimeFrom3.FillWeight = 60F;
			this.colTimeFrom3.HeaderText = "From 3";
			this.colTimeFrom3.Mask = "00:00";
			this.colTimeFrom3.Name = "TimeFrom3";
			this.colTimeFrom3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeFrom3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeFrom3.Width = 60;
			// 
			// colTimeTo3
			// 
			this.colTimeTo3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colTimeTo3.DataPropertyName = "time_to3";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.Honeydew;
			this.colTimeTo3.DefaultCellStyle = dataGridViewCellStyle15;
			this.colTimeTo3.FillWeight = 60F;
			this.colTimeTo3.HeaderText = "To 3";
			this.colTimeTo3.Mask = "00:00";
			this.colTimeTo3.Name = "TimeTo3";
			this.colTimeTo3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimeTo3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimeTo3.Width = 60;
			// 
			// colKeyCode
			// 
			this.colKeyCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colKeyCode.DataPropertyName = "key_code";
			this.colKeyCode.FillWeight = 50F;
			this.colKeyCode.HeaderText = "Key";
			this.colKeyCode.Name = "KeyCode";
			this.colKeyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colKeyCode.Width = 50;
			// 
			// frm_jetton_option
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(600, 420);
			this.Controls.Add(this.panelMain);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_jetton_option";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Coupon options";
			this.Load += new System.EventHandler(this.frm_jetton_option_Load);
			this.panelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPanelCampus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_campus)).EndInit();
			this.tabPanelGeneral.ResumeLayout(false);
			this.tabPanelTaradod.ResumeLayout(false);
			this.panel_taradod_options.ResumeLayout(false);
			this.tabPanelShift.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.tabPanelReserve.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
