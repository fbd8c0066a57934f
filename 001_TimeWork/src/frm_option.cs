/*
 * Provides the settings dialog: each value is read from the shared options object into the
 * controls on Load and written back to the settings table when Save is clicked. Load also shows or
 * hides controls according to the system.option edition flags (app_lite, app_advance, cardex).
 * Save first checks the entered values and returns before touching the database if a check fails.
 * It then writes each setting by name through the SaveSetting overloads, stores or clears the logo
 * image, and disconnects. Finally it reloads and applies the options and closes the form. Callers
 * can read the public OK flag after the dialog closes to learn whether a save completed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace TimeWork
{

    /// <summary>
    /// Tabbed options form; every control field below is created and placed by InitializeComponent,
    /// so fields are null until the constructor has run.
    /// </summary>
    public class frm_option : Form
    {
        /// <summary>
        /// Starts false and becomes true only at the end of a completed btn_save_Click; closing by
        /// any other route leaves it false.
        /// </summary>
        public bool OK = false;
        /// <summary>
        /// Container passed to the TabItem constructors; Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControlPanel tabPanelOrg;
        private TabControlPanel tabPanelView;
        private CheckBoxX cb_date_org;
        private CheckBoxX cb_username_org;
        private CheckBoxX cb_pname;
        public TabItem tabItem1;
        public TabItem tabItem2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabPanelCalc;
        private TabItem tabItemCalc;
        /// <summary>
        /// Despite its name, this box holds the auto_backup_active setting and decides whether
        /// GroupPanelBackup is shown.
        /// </summary>
        private CheckBoxX cb_refresh_time;
        private ButtonX btn_browse_backup;
        private TextBoxX tb_BackupPath;
        private LabelX lbl_backup_path;
        private FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel GroupPanelBackup;
        private LabelX lbl_sort;
        private CheckBoxX cb_alarm_mor;
        private CheckBoxX cb_time_org;
        private CheckBoxX cb_logo_view;
        private OpenFileDialog openFileDialog1;
        private CheckBoxX cb_alarm_adv;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_save;
        private ToolStripButton btn_close;
        private CheckBoxX cb_option_extra;
        private TabControlPanel tabPanelAlarm;
        private TabItem tabItemAlarm;
        private TI ti_alarm_l_day;
        private TI ti_alarm_l_month;
        private CheckBoxX cb_alarm_l_day;
        private CheckBoxX cb_alarm_l_month;
        private ColorPickerButton StColorAlarmLDay;
        private LabelX lbl_s_month;
        private TB tb_s_month;
        private CheckBoxX cb_Hour_org;
        private TB tb_org_name;
        private TB tb_org_phone;
        private TB tb_org_address;
        private CheckBoxX cb_mosaade_active;
        /// <summary>
        /// Read from and saved to the view_hand_time setting.
        /// </summary>
        private CheckBoxX cb_no_fdate_no_value;
        private ColorPickerButton StColorAlarmOT;
        private TI ti_alarm_ot;
        private CheckBoxX cb_alarm_ot;
        private TI ti_alarm_m_day;
        private ColorPickerButton StColorAlarmMDay;
        private CheckBoxX cb_alarm_m_day;
        private TB tb_org_codeposti;
        private ColorPickerButton StColorAlarmGH;
        private ColorPickerButton StColorAlarmTN;
        private CheckBoxX cb_alarm_gh;
        private CheckBoxX cb_alarm_tn;
        private TI TxMinFull;
        private CheckBoxX cb_fmande_active;
        private System.Windows.Forms.Panel GroupPanelAlarm;
        private CheckBoxX cbexcelexp_format;
        /// <summary>
        /// Twelve fixed items; the selected index plus one is stored as start_year.
        /// </summary>
        private ComboBoxEx cbb_start_month;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private LabelX lbl_start_month;
        private PB pb_logo;
        private GroupBox GroupPanelLogoView;
        private CheckBoxX cb_viewzero;
        private TB tb_tor;
        private CheckBoxX cb_poss;
        private CheckBoxX cbFreerun;
        private CheckBoxX cb_mosaade;
        private CheckBoxX cb_koosee;
        private CheckBoxX cb_nullstyle;
        private System.Windows.Forms.Label lbl_logo;
        private CheckBoxX cb_mande;
        /// <summary>
        /// Read from and saved to the no_fdate setting, whatever its name suggests.
        /// </summary>
        private CheckBoxX cb_not_charge_overtime_before_start_working_hours;
        private CheckBoxX cb_ondiff;
        private ColorPickerButton StColorAlarmKasrAll;
        private CheckBoxX cb_alarm_kasr_all;
        private TI ti_alarm_kasr_all;
        private CheckBoxX cb_alarm_committed_month;
        private TI dt_a_time_lid_month;
        /// <summary>
        /// Plain WinForms combo bound to a four-row table built in Load; its SelectedValue is the
        /// sort_mode code.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_tgroup;
        private CheckBoxX cb_variablelength;
        /// <summary>
        /// Read from and saved to the end_work_date_in_month setting.
        /// </summary>
        private CheckBoxX cb_lickgr_hch;
        private LabelX lbl_end_month;
        private LabelX lbl_end_month_days;
        private TB tb_end_month;
        /// <summary>
        /// Read from and saved to the leave_bh_in_active_day setting.
        /// </summary>
        private CheckBoxX cb_start_after_last_day;

        /// <summary>
        /// Only builds the controls; they stay empty until the Load event fills them from options.
        /// </summary>
        public frm_option()
        {
            InitializeComponent();
        }

        
        public void frm_option_Load(object sender, EventArgs e)
        {
            MSSQL db = new MSSQL();
            // Builds the sort-mode list in memory: column mcode holds the code saved as sort_mode
            // ("*", "+", "-" or "#") and mtitle holds the text shown.
            DataTable dt = new DataTable();
            DataColumn dcol1 = dt.Columns.Add("mcode");
            DataColumn dcol2 = dt.Columns.Add("mtitle");
            DataRow row = dt.Rows.Add(new object[] { "*", "همه" });
            DataRow row1 = dt.Rows.Add(new object[] { "+", "مستقل" });
            DataRow row2 = dt.Rows.Add(new object[] { "-", "-" });
            DataRow row3 = dt.Rows.Add(new object[] { "#", "#" });
            // The data source is assigned before ValueMember and DisplayMember, so the member
            // names are applied to a list that already has its columns.
            cb_tgroup.DataSource = dt; 
            cb_tgroup.ValueMember = "mcode";
            cb_tgroup.DisplayMember = "mtitle";
            //
            cb_poss.Visible = options.opt_shortkey && !system.option.app_lite;
            lbl_s_month.Visible = !system.option.app_lite;
            GroupPanelLogoView.Visible = !system.option.app_lite;
            cb_logo_view.Visible = !system.option.app_lite;
            tb_s_month.Visible = !system.option.app_lite;
            cb_alarm_adv.Visible = !system.option.app_lite;
            cbFreerun.Visible = !system.option.app_lite;
            // In lite mode the box is unchecked whatever the stored value is, so saving from a
            // lite edition writes 0 for logo_view_active.
            cb_logo_view.Checked = (options.logo_view_active) && (!system.option.app_lite);
            GroupPanelAlarm.Visible = system.option.app_advance;
            cb_mande.Visible = system.option.app_advance;
            cb_variablelength.Visible = system.option.app_advance;
            // Selects the table row whose mcode equals the stored sort_mode.
            cb_tgroup.SelectedValue = options.sort_mode;
            cbb_start_month.Visible = system.option.app_advance;
            lbl_start_month.Visible = system.option.app_advance;
            cb_mosaade_active.Visible = system.option.cardex;
            cb_fmande_active.Visible = system.option.cardex;
            cb_ondiff.Visible = system.option.cardex;
            //--
            tb_tor.Text = (options.text_char);
            // Clamps the stored day count to at most 30 and writes the clamped value back into
            // options before showing it; for example, a stored 45 shows as 30.
            if (options.after_month_day_change > 30) { options.after_month_day_change = 30; }
            tb_end_month.Text = options.after_month_day_change.ToString();
            pb_logo.Image = options.logo_view;
            //--
            tb_org_name.Text = (options.name_org);
            tb_org_address.Text = (options.address_org);
            tb_org_codeposti.Text = (options.codeposti_org);
            tb_org_phone.Text = (options.phone_org);
            //--
            cb_username_org.Checked = options.rep_view_user;
            cb_date_org.Checked = options.rep_view_date;
            cb_time_org.Checked = options.rep_view_time;
            cb_Hour_org.Checked = options.rep_view_hand_time;
            //--
            cb_mosaade_active.Checked = options.calc_mande;
            cb_fmande_active.Checked = options.mande_day_format;
            cb_ondiff.Checked = options.calc_all_mande;
            cb_no_fdate_no_value.Checked = options.view_hand_time;
            cb_not_charge_overtime_before_start_working_hours.Checked = options.no_fdate;
            cb_lickgr_hch.Checked = options.end_work_date_in_month;
            cb_start_after_last_day.Checked = options.leave_bh_in_active_day;
            cb_poss.Checked = options.main_shortcut_shift;
            cb_pname.Checked = options.pname;
            cbFreerun.Checked = options.free_shift_paired;
            cb_mande.Checked = options.calc_karkerd_in_taradod_naghes;
            cb_variablelength.Checked = (options.opt_show_shift_cnt);
            //--
            tb_s_month.Text = options.start_month.ToString();
            // start_year is kept as 1 to 12, so it is shifted to the zero-based index; for
            // example, 1 selects the first item at index 0.
            cbb_start_month.SelectedIndex = options.start_year - 1;
            TxMinFull.Text = options.min_mande.ToString();
            cb_nullstyle.Checked = options.col_detail_free_day_null;
            cbexcelexp_format.Checked = options.excel_format;
            cb_refresh_time.Checked = (options.auto_backup_active);
            // Set here as well because the CheckedChanged handler only keeps the panel in step
            // when the box changes later.
            GroupPanelBackup.Visible = (options.auto_backup_active);
            tb_BackupPath.Text = options.auto_backup_path;
            cb_alarm_mor.Checked = (options.alarm_mission_leave);
            cb_alarm_adv.Checked = (options.show_alarm_incdec);
            cb_viewzero.Checked = (options.main_zero_view);
            //--
            cb_koosee.Checked = (options.current_day_taradod_naghes);
            cb_mosaade.Checked = (options.moazafi_to_now);
            //--
            cb_alarm_l_month.Checked = (options.alarm_l_month);
            cb_alarm_committed_month.Checked = (options.alarm_lid_month);
            // Alarm times are shown as "HH:mm" text in the TI controls, and the same text is saved
            // back unchanged.
            ti_alarm_l_month.value = options.alarm_l_month_time.ToString("HH:mm");
            dt_a_time_lid_month.value = options.alarm_lid_month_time.ToString("HH:mm");
            cb_alarm_l_day.Checked = options.alarm_l_day;
            ti_alarm_l_day.value = options.alarm_l_day_time.ToString("HH:mm");
            // Colors are stored as ARGB integers; FromArgb here and ToArgb in Save reverse each
            // other, so an unchanged color is saved as the same number.
            StColorAlarmLDay.SelectedColor = Color.FromArgb(options.alarm_l_day_color);
            cb_alarm_m_day.Checked = options.alarm_m_day;
            ti_alarm_m_day.value = options.alarm_m_day_time.ToString("HH:mm");
            StColorAlarmMDay.SelectedColor = Color.FromArgb(options.alarm_m_day_color);
            cb_alarm_ot.Checked = options.alarm_ot;
            ti_alarm_ot.value = options.alarm_ot_time.ToString("HH:mm");
            StColorAlarmOT.SelectedColor = Color.FromArgb(options.alarm_ot_color);
            cb_alarm_kasr_all.Checked = options.alarm_kasr_all;
            ti_alarm_kasr_all.value = options.alarm_kasr_all_time.ToString("HH:mm");
            StColorAlarmKasrAll.SelectedColor = Color.FromArgb(options.alarm_kasr_all_color);
            cb_alarm_tn.Checked = options.alarm_tn;
            StColorAlarmTN.SelectedColor = Color.FromArgb(options.alarm_tn_color);
            cb_alarm_gh.Checked = options.alarm_gh;
            StColorAlarmGH.SelectedColor = Color.FromArgb(options.alarm_gh_color);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Auto backup needs a path; this check and the alarm-time checks below return before
            // the database is opened, so a rejected save writes nothing.
            if (cb_refresh_time.Checked && tb_BackupPath.TextLength == 0)
            {
                MessageBox.Show("مسیر پشتیبان گیری خالی است");
                return;
            }
            // An empty start month is replaced by "01" before parsing.
            if (tb_s_month.is_empty(false)) { tb_s_month.Text = "01"; }
            int month;
            // A failed parse leaves month at 0, so it falls into the range check below.
            int.TryParse(tb_s_month.Text, out month);
            // Unlike the other checks this one does not return: it shows the message, resets the
            // box to "01", and saving goes on with that value; for example, "13" is saved as "01".
            if (month < 1 || month > 12)
            {
                MessageBox.Show("ماه شروع معتبر نیست");
                tb_s_month.Text = "01";
            }
            if (ti_alarm_l_month.is_empty(false))
            {
                MessageBox.Show("زمان زنگ عدم ثبت ماهانه در حد مجاز نیست");
                return;
            }
            if (dt_a_time_lid_month.is_empty(false))
            {
                MessageBox.Show("زمان زنگ تایید ماهانه در حد مجاز نیست");
                return;
            }
            if (ti_alarm_l_day.is_empty(false))
            {
                MessageBox.Show("زمان بازه زنگ عدم ثبت روزانه در حد مجاز نیست");
                return;
            }
            // An empty organisation name or tb_tor text stops the save silently, with no message.
            if (tb_org_name.is_empty(false)) { return; }
            if (tb_tor.is_empty(false)) { return; }

            MSSQL db = new MSSQL();
            db.Connect();
            SaveSetting(db, "name_org", tb_org_name.Text);
            SaveSetting(db, "address_org", tb_org_address.Text);
            SaveSetting(db, "phone_org", tb_org_phone.Text);
            SaveSetting(db, "codeposti_org", tb_org_codeposti.Text);
            // The start month is stored as the text typed, such as "01", not as a number.
            SaveSetting(db, "start_month", tb_s_month.Text);
            // An unselected combo gives SelectedIndex -1, so 0 would be stored.
            SaveSetting(db, "start_year", cbb_start_month.SelectedIndex + 1);
            SaveSetting(db, "auto_backup_path", tb_BackupPath.Text);
            SaveSetting(db, "auto_backup_active", cb_refresh_time.Checked);
            SaveSetting(db, "text_char", tb_tor.Text);
            SaveSetting(db, "end_work_date_in_month", cb_lickgr_hch.Checked);
            SaveSetting(db, "leave_bh_in_active_day", cb_start_after_last_day.Checked);
            SaveSetting(db, "no_fdate", cb_not_charge_overtime_before_start_working_hours.Checked);
            SaveSetting(db, "col_detail_free_day_null", cb_nullstyle.Checked);
            SaveSetting(db, "rep_view_user", cb_username_org.Checked);
            SaveSetting(db, "rep_view_date", cb_date_org.Checked);
            SaveSetting(db, "rep_view_time", cb_time_org.Checked);
            SaveSetting(db, "rep_view_hand_time", cb_Hour_org.Checked);
            SaveSetting(db, "pname", cb_pname.Checked);
            SaveSetting(db, "calc_mande", cb_mosaade_active.Checked);
            SaveSetting(db, "mande_day_format", cb_fmande_active.Checked);
            SaveSetting(db, "calc_all_mande", cb_ondiff.Checked);
            SaveSetting(db, "excel_format", cbexcelexp_format.Checked);
            SaveSetting(db, "free_shift_paired", cbFreerun.Checked);
            SaveSetting(db, "calc_karkerd_in_taradod_naghes", cb_mande.Checked);
            SaveSetting(db, "opt_show_shift_cnt", cb_variablelength.Checked);
            // TryParse leaves 0 when the text is not a whole number, so 0 is stored as min_mande
            // in that case.
            int minMande;
            int.TryParse(TxMinFull.Text, out minMande);
            db.DoCommand("update settings set value=" + minMande + " where name='min_mande'", false);
            SaveSetting(db, "alarm_mission_leave", cb_alarm_mor.Checked);
            SaveSetting(db, "current_day_taradod_naghes", cb_koosee.Checked);
            SaveSetting(db, "show_alarm_incdec", cb_alarm_adv.Checked);
            SaveSetting(db, "logo_view_active", cb_logo_view.Checked);
            SaveSetting(db, "moazafi_to_now", cb_mosaade.Checked);
            SaveSetting(db, "view_hand_time", cb_no_fdate_no_value.Checked);
            SaveSetting(db, "main_zero_view", cb_viewzero.Checked);
            SaveSetting(db, "main_shortcut_shift", cb_poss.Checked);
            SaveSetting(db, "alarm_l_month", cb_alarm_l_month.Checked);
            SaveSetting(db, "alarm_l_month_time", ti_alarm_l_month.value);
            SaveSetting(db, "alarm_lid_month", cb_alarm_committed_month.Checked);
            SaveSetting(db, "alarm_lid_month_time", dt_a_time_lid_month.value);
            SaveSetting(db, "alarm_l_day", cb_alarm_l_day.Checked);
            SaveSetting(db, "alarm_l_day_time", ti_alarm_l_day.value);
            SaveSetting(db, "alarm_l_day_color", StColorAlarmLDay.SelectedColor.ToArgb());
            SaveSetting(db, "alarm_m_day", cb_alarm_m_day.Checked);
            SaveSetting(db, "alarm_m_day_time", ti_alarm_m_day.value);
            SaveSetting(db, "alarm_m_day_color", StColorAlarmMDay.SelectedColor.ToArgb());
            SaveSetting(db, "alarm_ot", cb_alarm_ot.Checked);
            SaveSetting(db, "alarm_ot_time", ti_alarm_ot.value);
            SaveSetting(db, "alarm_ot_color", StColorAlarmOT.SelectedColor.ToArgb());
            SaveSetting(db, "alarm_kasr_all", cb_alarm_kasr_all.Checked);
            SaveSetting(db, "alarm_kasr_all_time", ti_alarm_kasr_all.value);
            SaveSetting(db, "alarm_kasr_all_color", StColorAlarmKasrAll.SelectedColor.ToArgb());
            SaveSetting(db, "alarm_tn", cb_alarm_tn.Checked);
            SaveSetting(db, "alarm_tn_color", StColorAlarmTN.SelectedColor.ToArgb());
            SaveSetting(db, "alarm_gh", cb_alarm_gh.Checked);
            SaveSetting(db, "alarm_gh_color", StColorAlarmGH.SelectedColor.ToArgb());
            // Convert.ToString turns a null SelectedValue into an empty string instead of
            // throwing.
            SaveSetting(db, "sort_mode", Convert.ToString(cb_tgroup.SelectedValue));
            // The day count is stored as typed; the clamp to 30 is applied only when the form next
            // loads it.
            SaveSetting(db, "after_month_day_change", Convert.ToString(tb_end_month.Text));
            // A present logo is scaled by system.ResizeImage with 200 as the size argument; if
            // that call returns false, the stored image is left as it was.
            if (pb_logo.Image != null)
            {
                Bitmap logo;
                if (system.ResizeImage(pb_logo.Image, 200, out logo))
                {
                    ImageConverter converter = new ImageConverter();
                    // ImageConverter produces the encoded image bytes, which go into the image
                    // column through the @logo parameter.
                    byte[] bytes = (byte[])converter.ConvertTo(logo, typeof(byte[]));
                    string sql = "update settings set image=@logo where name='logo_view'";
                    db.CommandStoreImage(sql, "@logo", bytes);
                }
            }
            else
            {
                // Removing the picture clears the stored logo by setting the image column to null.
                db.DoCommand("update settings set image=null where name='logo_view'", false);
            }
            // Disconnects before options.load_options runs, so the reload does not reuse this
            // connection.
            db.Disconnect();
            this.OK = true;
            // The options are re-read from the database before apply_options runs, so the
            // application works from the values just stored, not from what is in the form.
            options.load_options();
            options.apply_options();
            // The form closes before the confirmation box appears, so the message shows after the
            // dialog is gone.
            this.Close();
            MessageBox.Show("به روز رسانی انجام شده");
        }

        /// <summary>
        /// Updates the value column of the row with this name; the statement changes nothing if no
        /// such row exists. The value goes in as a Unicode literal (N prefix) after SqlText has
        /// escaped it.
        /// </summary>
        private static void SaveSetting(MSSQL db, string name, string value)
        {
            db.DoCommand("update settings set value=N'" + SqlText(value) + "' where name='" + name + "'", false);
        }

        /// <summary>
        /// Booleans are stored as "1" or "0" through the string overload.
        /// </summary>
        private static void SaveSetting(MSSQL db, string name, bool value)
        {
            SaveSetting(db, name, (value ? 1 : 0).ToString());
        }

        /// <summary>
        /// Integers go through the string overload as their ToString text, for example 3 becomes
        /// "3".
        /// </summary>
        private static void SaveSetting(MSSQL db, string name, int value)
        {
            SaveSetting(db, name, value.ToString());
        }

        /// <summary>
        /// A null value becomes an empty string, and each single quote is doubled so the literal
        /// stays closed; for example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the backup path only when the folder dialog returns OK; cancelling keeps the
        /// current text.
        /// </summary>
        private void cbSelectExcelPathClick(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                tb_BackupPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Handles cb_refresh_time changes, showing the path panel only while auto backup is
        /// checked.
        /// </summary>
        private void CheckBoxExportToExcelCheckedChange(object sender, EventArgs e)
        {
            GroupPanelBackup.Visible = cb_refresh_time.Checked;
        }

        /// <summary>
        /// Closes without saving, so OK stays false and options are left unchanged.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both cb_mosaade_active and cb_ondiff raise this handler, but it reads only
        /// cb_mosaade_active, so the day-format box is enabled exactly while that box is checked.
        /// </summary>
        private void cb_mosaade_active_CheckedChanged(object sender, EventArgs e)
        {
            cb_fmande_active.Enabled = cb_mosaade_active.Checked;
        }

        /// <summary>
        /// Wired to the calculation panel's Click event and does nothing.
        /// </summary>
        private void tabPanelCalc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tab panels (organisation, calculation, view, alarm) inside tabControl1, with
        /// the save and close buttons on toolStrip1 above them. The panels are added to the control
        /// in a different order from the one their tab items are shown in. Layout is suspended
        /// while children are added and resumed at the end, and the default start month and day
        /// count are both "01".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_option));
            this.tabPanelOrg = new TabControlPanel();
            this.cb_tgroup = new System.Windows.Forms.ComboBox();
            this.lbl_sort = new LabelX();
            this.GroupPanelBackup = new System.Windows.Forms.Panel();
            this.tb_BackupPath = new TextBoxX();
            this.btn_browse_backup = new ButtonX();
            this.lbl_backup_path = new LabelX();
            this.cb_refresh_time = new CheckBoxX();
            this.tb_org_codeposti = new TB();
            this.tb_org_phone = new TB();
            this.tb_org_address = new TB();
            this.tb_org_name = new TB();
            this.tabItem1 = new TabItem(this.components);
            this.cbb_start_month = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.comboItem4 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.comboItem6 = new ComboItem();
            this.comboItem7 = new ComboItem();
            this.comboItem8 = new ComboItem();
            this.comboItem9 = new ComboItem();
            this.comboItem10 = new ComboItem();
            this.comboItem11 = new ComboItem();
            this.comboItem12 = new ComboItem();
            this.lbl_start_month = new LabelX();
            this.lbl_s_month = new LabelX();
            this.cb_poss = new CheckBoxX();
            this.cbFreerun = new CheckBoxX();
            this.cb_option_extra = new CheckBoxX();
            this.cb_alarm_adv = new CheckBoxX();
            this.cb_alarm_mor = new CheckBoxX();
            this.tabPanelView = new TabControlPanel();
            this.lbl_logo = new System.Windows.Forms.Label();
            this.GroupPanelLogoView = new GroupBox();
            this.pb_logo = new PB();
            this.cb_nullstyle = new CheckBoxX();
            this.cb_time_org = new CheckBoxX();
            this.cb_date_org = new CheckBoxX();
            this.cb_viewzero = new CheckBoxX();
            this.cb_lickgr_hch = new CheckBoxX();
            this.cb_logo_view = new CheckBoxX();
            this.cbexcelexp_format = new CheckBoxX();
            this.cb_Hour_org = new CheckBoxX();
            this.cb_pname = new CheckBoxX();
            this.cb_username_org = new CheckBoxX();
            this.tb_tor = new TB();
            this.tabItem2 = new TabItem(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabPanelAlarm = new TabControlPanel();
            this.cb_no_fdate_no_value = new CheckBoxX();
            this.GroupPanelAlarm = new System.Windows.Forms.Panel();
            this.StColorAlarmGH = new ColorPickerButton();
            this.StColorAlarmTN = new ColorPickerButton();
            this.StColorAlarmKasrAll = new ColorPickerButton();
            this.StColorAlarmOT = new ColorPickerButton();
            this.StColorAlarmMDay = new ColorPickerButton();
            this.StColorAlarmLDay = new ColorPickerButton();
            this.cb_alarm_gh = new CheckBoxX();
            this.cb_alarm_committed_month = new CheckBoxX();
            this.cb_alarm_l_month = new CheckBoxX();
            this.cb_alarm_tn = new CheckBoxX();
            this.cb_alarm_l_day = new CheckBoxX();
            this.cb_alarm_kasr_all = new CheckBoxX();
            this.cb_alarm_ot = new CheckBoxX();
            this.dt_a_time_lid_month = new TI();
            this.cb_alarm_m_day = new CheckBoxX();
            this.ti_alarm_l_month = new TI();
            this.TxMinFull = new TI();
            this.ti_alarm_kasr_all = new TI();
            this.ti_alarm_l_day = new TI();
            this.ti_alarm_ot = new TI();
            this.ti_alarm_m_day = new TI();
            this.tabItemAlarm = new TabItem(this.components);
            this.tabPanelCalc = new TabControlPanel();
            this.cb_mande = new CheckBoxX();
            this.cb_variablelength = new CheckBoxX();
            this.lbl_end_month = new LabelX();
            this.lbl_end_month_days = new LabelX();
            this.cb_not_charge_overtime_before_start_working_hours = new CheckBoxX();
            this.tb_end_month = new TB();
            this.tb_s_month = new TB();
            this.cb_mosaade = new CheckBoxX();
            this.cb_koosee = new CheckBoxX();
            this.cb_fmande_active = new CheckBoxX();
            this.cb_ondiff = new CheckBoxX();
            this.cb_mosaade_active = new CheckBoxX();
            this.tabItemCalc = new TabItem(this.components);
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.toolStrip1 = new ToolStrip();
            this.btn_close = new ToolStripButton();
            this.btn_save = new ToolStripButton();
            this.cb_start_after_last_day = new CheckBoxX();
            this.tabPanelOrg.SuspendLayout();
            this.GroupPanelBackup.SuspendLayout();
            this.tabPanelView.SuspendLayout();
            this.GroupPanelLogoView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPanelAlarm.SuspendLayout();
            this.GroupPanelAlarm.SuspendLayout();
            this.tabPanelCalc.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPanelOrg
            // 
            this.tabPanelOrg.Controls.Add(this.cb_tgroup);
            this.tabPanelOrg.Controls.Add(this.lbl_sort);
            this.tabPanelOrg.Controls.Add(this.GroupPanelBackup);
            this.tabPanelOrg.Controls.Add(this.cb_refresh_time);
            this.tabPanelOrg.Controls.Add(this.tb_org_codeposti);
            this.tabPanelOrg.Controls.Add(this.tb_org_phone);
            this.tabPanelOrg.Controls.Add(this.tb_org_address);
            this.tabPanelOrg.Controls.Add(this.tb_org_name);
            this.tabPanelOrg.Dock = DockStyle.Fill;
            this.tabPanelOrg.Location = new Point(0, 26);
            this.tabPanelOrg.Name = "tabPanelOrg";
            this.tabPanelOrg.Padding = new Padding(1);
            this.tabPanelOrg.Size = new Size(560, 429);
            this.tabPanelOrg.Style.BackColor1.Color = Color.FromArgb(246, 246, 246);
            this.tabPanelOrg.Style.Border = eBorderType.SingleLine;
            this.tabPanelOrg.Style.BorderColor.Color = Color.FromArgb(93, 93, 93);
            this.tabPanelOrg.Style.BorderSide = ((eBorderSide)(((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom)));
            this.tabPanelOrg.Style.GradientAngle = 90;
            this.tabPanelOrg.TabIndex = 1;
            this.tabPanelOrg.TabItem = this.tabItem1;
            // 
            // cb_tgroup
            // 
            this.cb_tgroup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cb_tgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_tgroup.FormattingEnabled = true;
            this.cb_tgroup.Location = new Point(20, 12);
            this.cb_tgroup.Name = "cb_tgroup";
            this.cb_tgroup.Size = new Size(410, 21);
            this.cb_tgroup.TabIndex = 0;
            // 
            // lbl_sort
            // 
            this.lbl_sort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_sort.BackColor = Color.Transparent;
            this.lbl_sort.BackgroundStyle.Class = "";
            this.lbl_sort.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_sort.Location = new Point(440, 12);
            this.lbl_sort.Name = "lbl_sort";
            this.lbl_sort.Size = new Size(100, 23);
            this.lbl_sort.TabIndex = 1;
            this.lbl_sort.Text = "مرتب سازی";
            // 
            // GroupPanelBackup
            // 
            this.GroupPanelBackup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupPanelBackup.BackColor = Color.Transparent;
            this.GroupPanelBackup.Controls.Add(this.tb_BackupPath);
            this.GroupPanelBackup.Controls.Add(this.btn_browse_backup);
            this.GroupPanelBackup.Controls.Add(this.lbl_backup_path);
            this.GroupPanelBackup.Location = new Point(20, 200);
            this.GroupPanelBackup.Name = "GroupPanelBackup";
            this.GroupPanelBackup.Size = new Size(520, 36);
            this.GroupPanelBackup.TabIndex = 7;
            this.GroupPanelBackup.Visible = false;
            // 
            // tb_BackupPath
            // 
            this.tb_BackupPath.Border.Class = "TextBoxBorder";
            this.tb_BackupPath.Border.CornerType = eCornerType.Square;
            this.tb_BackupPath.Location = new Point(90, 6);
            this.tb_BackupPath.Name = "tb_BackupPath";
            this.tb_BackupPath.RightToLeft = RightToLeft.No;
            this.tb_BackupPath.Size = new Size(345, 22);
            this.tb_BackupPath.TabIndex = 0;
            // 
            // btn_browse_backup
            // 
            this.btn_browse_backup.AccessibleRole = AccessibleRole.PushButton;
            this.btn_browse_backup.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_browse_backup.Location = new Point(8, 6);
            this.btn_browse_backup.Name = "btn_browse_backup";
            this.btn_browse_backup.Size = new Size(75, 23);
            this.btn_browse_backup.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_browse_backup.TabIndex = 1;
            this.btn_browse_backup.Text = "...";
            this.btn_browse_backup.Click += new EventHandler(this.cbSelectExcelPathClick);
            // 
            // lbl_backup_path
            // 
            this.lbl_backup_path.BackColor = Color.Transparent;
            this.lbl_backup_path.BackgroundStyle.Class = "";
            this.lbl_backup_path.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_backup_path.Location = new Point(440, 6);
            this.lbl_backup_path.Name = "lbl_backup_path";
            this.lbl_backup_path.Size = new Size(70, 23);
            this.lbl_backup_path.TabIndex = 2;
            this.lbl_backup_path.Text = "مسیر";
            // 
            // cb_refresh_time
            // 
            this.cb_refresh_time.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_refresh_time.BackColor = Color.Transparent;
            this.cb_refresh_time.BackgroundStyle.Class = "";
            this.cb_refresh_time.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_refresh_time.Location = new Point(20, 170);
            this.cb_refresh_time.Name = "cb_refresh_time";
            this.cb_refresh_time.Size = new Size(520, 23);
            this.cb_refresh_time.TabIndex = 6;
            this.cb_refresh_time.Text = "پشتیبان گیری خودکار";
            this.cb_refresh_time.CheckedChanged += new EventHandler(this.CheckBoxExportToExcelCheckedChange);
            // 
            // tb_org_codeposti
            // 
            this.tb_org_codeposti.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tb_org_codeposti.Location = new Point(20, 135);
            this.tb_org_codeposti.Name = "tb_org_codeposti";
            this.tb_org_codeposti.RightToLeft = RightToLeft.Yes;
            this.tb_org_codeposti.Size = new Size(520, 22);
            this.tb_org_codeposti.TabIndex = 5;
            this.tb_org_codeposti.Text = "";
            // 
            // tb_org_phone
            // 
            this.tb_org_phone.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tb_org_phone.Location = new Point(20, 105);
            this.tb_org_phone.Name = "tb_org_phone";
            this.tb_org_phone.RightToLeft = RightToLeft.Yes;
            this.tb_org_phone.Size = new Size(520, 22);
            this.tb_org_phone.TabIndex = 4;
            this.tb_org_phone.Text = "";
            // 
            // tb_org_address
            // 
            this.tb_org_address.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tb_org_address.Location = new Point(20, 75);
            this.tb_org_address.Name = "tb_org_address";
            this.tb_org_address.RightToLeft = RightToLeft.Yes;
            this.tb_org_address.Size = new Size(520, 22);
            this.tb_org_address.TabIndex = 3;
            this.tb_org_address.Text = "";
            // 
            // tb_org_name
            // 
            this.tb_org_name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tb_org_name.Location = new Point(20, 45);
            this.tb_org_name.Name = "tb_org_name";
            this.tb_org_name.RightToLeft = RightToLeft.Yes;
            this.tb_org_name.Size = new Size(520, 22);
            this.tb_org_name.TabIndex = 2;
            this.tb_org_name.Text = "";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabPanelOrg;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "سازمان";
            // 
            // cbb_start_month
            // 
            this.cbb_start_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbb_start_month.DisplayMember = "Text";
            this.cbb_start_month.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbb_start_month.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_start_month.FormattingEnabled = true;
            this.cbb_start_month.ItemHeight = 17;
            this.cbb_start_month.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12});
            this.cbb_start_month.Location = new Point(20, 350);
            this.cbb_start_month.Margin = new Padding(4);
            this.cbb_start_month.Name = "cbb_start_month";
            this.cbb_start_month.Size = new Size(170, 23);
            this.cbb_start_month.TabIndex = 14;
            // 
            // comboItem1
            // 
            this.comboItem1.ForeColor = Color.SeaGreen;
            this.comboItem1.Text = "فروردین";
            this.comboItem1.TextAlignment = StringAlignment.Center;
            this.comboItem1.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem2
            // 
            this.comboItem2.ForeColor = Color.SeaGreen;
            this.comboItem2.Text = "اردیبهشت";
            this.comboItem2.TextAlignment = StringAlignment.Center;
            this.comboItem2.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem3
            // 
            this.comboItem3.ForeColor = Color.SeaGreen;
            this.comboItem3.Text = "خرداد";
            this.comboItem3.TextAlignment = StringAlignment.Center;
            this.comboItem3.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem4
            // 
            this.comboItem4.ForeColor = Color.DarkOrange;
            this.comboItem4.Text = "تیر";
            this.comboItem4.TextAlignment = StringAlignment.Center;
            this.comboItem4.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem5
            // 
            this.comboItem5.ForeColor = Color.DarkOrange;
            this.comboItem5.Text = "مرداد";
            this.comboItem5.TextAlignment = StringAlignment.Center;
            this.comboItem5.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem6
            // 
            this.comboItem6.ForeColor = Color.DarkOrange;
            this.comboItem6.Text = "شهریور";
            this.comboItem6.TextAlignment = StringAlignment.Center;
            this.comboItem6.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem7
            // 
            this.comboItem7.ForeColor = Color.Brown;
            this.comboItem7.Text = "مهر";
            this.comboItem7.TextAlignment = StringAlignment.Center;
            this.comboItem7.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem8
            // 
            this.comboItem8.ForeColor = Color.Brown;
            this.comboItem8.Text = "آبان";
            this.comboItem8.TextAlignment = StringAlignment.Center;
            this.comboItem8.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem9
            // 
            this.comboItem9.ForeColor = Color.Brown;
            this.comboItem9.Text = "آذر";
            this.comboItem9.TextAlignment = StringAlignment.Center;
            this.comboItem9.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem10
            // 
            this.comboItem10.ForeColor = Color.SteelBlue;
            this.comboItem10.Text = "دی";
            this.comboItem10.TextAlignment = StringAlignment.Center;
            this.comboItem10.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem11
            // 
            this.comboItem11.ForeColor = Color.SteelBlue;
            this.comboItem11.Text = "بهمن";
            this.comboItem11.TextAlignment = StringAlignment.Center;
            this.comboItem11.TextLineAlignment = StringAlignment.Center;
            // 
            // comboItem12
            // 
            this.comboItem12.ForeColor = Color.SteelBlue;
            this.comboItem12.Text = "اسفند";
            this.comboItem12.TextAlignment = StringAlignment.Center;
            this.comboItem12.TextLineAlignment = StringAlignment.Center;
            // 
            // lbl_start_month
            // 
            this.lbl_start_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_start_month.BackColor = Color.Transparent;
            this.lbl_start_month.BackgroundStyle.Class = "";
            this.lbl_start_month.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_start_month.Location = new Point(200, 350);
            this.lbl_start_month.Name = "lbl_start_month";
            this.lbl_start_month.Size = new Size(120, 23);
            this.lbl_start_month.TabIndex = 15;
            this.lbl_start_month.Text = "شروع سال";
            // 
            // lbl_s_month
            // 
            this.lbl_s_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_s_month.BackColor = Color.Transparent;
            this.lbl_s_month.BackgroundStyle.Class = "";
            this.lbl_s_month.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_s_month.Location = new Point(440, 350);
            this.lbl_s_month.Name = "lbl_s_month";
            this.lbl_s_month.Size = new Size(100, 23);
            this.lbl_s_month.TabIndex = 12;
            this.lbl_s_month.Text = "ماه شروع";
            // 
            // cb_poss
            // 
            this.cb_poss.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_poss.BackColor = Color.Transparent;
            this.cb_poss.BackgroundStyle.Class = "";
            this.cb_poss.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_poss.Location = new Point(20, 152);
            this.cb_poss.Name = "cb_poss";
            this.cb_poss.Size = new Size(520, 23);
            this.cb_poss.TabIndex = 5;
            this.cb_poss.Text = "میانبر شیفت در فرم اصلی";
            this.cb_poss.Visible = false;
            // 
            // cbFreerun
            // 
            this.cbFreerun.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbFreerun.BackColor = Color.Transparent;
            this.cbFreerun.BackgroundStyle.Class = "";
            this.cbFreerun.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbFreerun.Location = new Point(20, 236);
            this.cbFreerun.Name = "cbFreerun";
            this.cbFreerun.Size = new Size(520, 23);
            this.cbFreerun.TabIndex = 8;
            this.cbFreerun.Text = "شیفت آزاد جفتی";
            // 
            // cb_option_extra
            // 
            this.cb_option_extra.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_option_extra.BackColor = Color.Transparent;
            this.cb_option_extra.BackgroundStyle.Class = "";
            this.cb_option_extra.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_option_extra.Location = new Point(20, 264);
            this.cb_option_extra.Name = "cb_option_extra";
            this.cb_option_extra.Size = new Size(520, 23);
            this.cb_option_extra.TabIndex = 9;
            this.cb_option_extra.Text = "گزینه";
            this.cb_option_extra.Visible = false;
            // 
            // cb_alarm_adv
            // 
            this.cb_alarm_adv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_adv.BackColor = Color.Transparent;
            this.cb_alarm_adv.BackgroundStyle.Class = "";
            this.cb_alarm_adv.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_adv.Location = new Point(10, 8);
            this.cb_alarm_adv.Name = "cb_alarm_adv";
            this.cb_alarm_adv.Size = new Size(500, 23);
            this.cb_alarm_adv.TabIndex = 0;
            this.cb_alarm_adv.Text = "هشدار افزایش و کاهش";
            // 
            // cb_alarm_mor
            // 
            this.cb_alarm_mor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_mor.BackColor = Color.Transparent;
            this.cb_alarm_mor.BackgroundStyle.Class = "";
            this.cb_alarm_mor.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_mor.Location = new Point(20, 12);
            this.cb_alarm_mor.Name = "cb_alarm_mor";
            this.cb_alarm_mor.Size = new Size(520, 23);
            this.cb_alarm_mor.TabIndex = 0;
            this.cb_alarm_mor.Text = "هشدار ماموریت و مرخصی";
            // 
            // tabPanelView
            // 
            this.tabPanelView.Controls.Add(this.lbl_logo);
            this.tabPanelView.Controls.Add(this.GroupPanelLogoView);
            this.tabPanelView.Controls.Add(this.cb_nullstyle);
            this.tabPanelView.Controls.Add(this.cb_time_org);
            this.tabPanelView.Controls.Add(this.cb_date_org);
            this.tabPanelView.Controls.Add(this.cb_viewzero);
            this.tabPanelView.Controls.Add(this.cb_lickgr_hch);
            this.tabPanelView.Controls.Add(this.cb_logo_view);
            this.tabPanelView.Controls.Add(this.cbexcelexp_format);
            this.tabPanelView.Controls.Add(this.cb_Hour_org);
            this.tabPanelView.Controls.Add(this.cb_pname);
            this.tabPanelView.Controls.Add(this.cb_username_org);
            this.tabPanelView.Controls.Add(this.tb_tor);
            this.tabPanelView.Dock = DockStyle.Fill;
            this.tabPanelView.Location = new Point(0, 26);
            this.tabPanelView.Name = "tabPanelView";
            this.tabPanelView.Padding = new Padding(1);
            this.tabPanelView.Size = new Size(560, 429);
            this.tabPanelView.Style.BackColor1.Color = Color.FromArgb(246, 246, 246);
            this.tabPanelView.Style.Border = eBorderType.SingleLine;
            this.tabPanelView.Style.BorderColor.Color = Color.FromArgb(93, 93, 93);
            this.tabPanelView.Style.BorderSide = ((eBorderSide)(((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom)));
            this.tabPanelView.Style.GradientAngle = 90;
            this.tabPanelView.TabIndex = 3;
            this.tabPanelView.TabItem = this.tabItem2;
            // 
            // lbl_logo
            // 
            this.lbl_logo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_logo.BackColor = Color.Transparent;
            this.lbl_logo.Location = new Point(490, 12);
            this.lbl_logo.Name = "lbl_logo";
            this.lbl_logo.Size = new Size(50, 20);
            this.lbl_logo.TabIndex = 0;
            this.lbl_logo.Text = "لوگو";
            // 
            // GroupPanelLogoView
            // 
            this.GroupPanelLogoView.BackColor = Color.Transparent;
            this.GroupPanelLogoView.Controls.Add(this.pb_logo);
            this.GroupPanelLogoView.Location = new Point(340, 12);
            this.GroupPanelLogoView.Name = "GroupPanelLogoView";
            this.GroupPanelLogoView.Size = new Size(140, 110);
            this.GroupPanelLogoView.TabIndex = 1;
            this.GroupPanelLogoView.TabStop = false;
            this.GroupPanelLogoView.Text = "";
            // 
            // pb_logo
            // 
            this.pb_logo.Dock = DockStyle.Fill;
            this.pb_logo.Location = new Point(3, 16);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new Size(134, 91);
            this.pb_logo.TabIndex = 0;
            // 
            // cb_nullstyle
            // 
            this.cb_nullstyle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_nullstyle.BackColor = Color.Transparent;
            this.cb_nullstyle.BackgroundStyle.Class = "";
            this.cb_nullstyle.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_nullstyle.Location = new Point(20, 298);
            this.cb_nullstyle.Name = "cb_nullstyle";
            this.cb_nullstyle.Size = new Size(520, 23);
            this.cb_nullstyle.TabIndex = 9;
            this.cb_nullstyle.Text = "خالی نمایش دادن روز آزاد";
            // 
            // cb_time_org
            // 
            this.cb_time_org.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_time_org.BackColor = Color.Transparent;
            this.cb_time_org.BackgroundStyle.Class = "";
            this.cb_time_org.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_time_org.Location = new Point(20, 186);
            this.cb_time_org.Name = "cb_time_org";
            this.cb_time_org.Size = new Size(520, 23);
            this.cb_time_org.TabIndex = 5;
            this.cb_time_org.Text = "نمایش ساعت در گزارش";
            // 
            // cb_date_org
            // 
            this.cb_date_org.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_date_org.BackColor = Color.Transparent;
            this.cb_date_org.BackgroundStyle.Class = "";
            this.cb_date_org.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_date_org.Location = new Point(20, 158);
            this.cb_date_org.Name = "cb_date_org";
            this.cb_date_org.Size = new Size(520, 23);
            this.cb_date_org.TabIndex = 4;
            this.cb_date_org.Text = "نمایش تاریخ در گزارش";
            // 
            // cb_viewzero
            // 
            this.cb_viewzero.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_viewzero.BackColor = Color.Transparent;
            this.cb_viewzero.BackgroundStyle.Class = "";
            this.cb_viewzero.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_viewzero.Location = new Point(20, 270);
            this.cb_viewzero.Name = "cb_viewzero";
            this.cb_viewzero.Size = new Size(520, 23);
            this.cb_viewzero.TabIndex = 8;
            this.cb_viewzero.Text = "نمایش مقادیر صفر";
            // 
            // cb_lickgr_hch
            // 
            this.cb_lickgr_hch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_lickgr_hch.BackColor = Color.Transparent;
            this.cb_lickgr_hch.BackgroundStyle.Class = "";
            this.cb_lickgr_hch.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_lickgr_hch.Location = new Point(20, 326);
            this.cb_lickgr_hch.Name = "cb_lickgr_hch";
            this.cb_lickgr_hch.Size = new Size(520, 23);
            this.cb_lickgr_hch.TabIndex = 10;
            this.cb_lickgr_hch.Text = "پایان کار در ماه";
            // 
            // cb_logo_view
            // 
            this.cb_logo_view.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_logo_view.BackColor = Color.Transparent;
            this.cb_logo_view.BackgroundStyle.Class = "";
            this.cb_logo_view.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_logo_view.Location = new Point(20, 354);
            this.cb_logo_view.Name = "cb_logo_view";
            this.cb_logo_view.Size = new Size(520, 23);
            this.cb_logo_view.TabIndex = 11;
            this.cb_logo_view.Text = "نمایش لوگو";
            // 
            // cbexcelexp_format
            // 
            this.cbexcelexp_format.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbexcelexp_format.BackColor = Color.Transparent;
            this.cbexcelexp_format.BackgroundStyle.Class = "";
            this.cbexcelexp_format.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbexcelexp_format.Location = new Point(20, 382);
            this.cbexcelexp_format.Name = "cbexcelexp_format";
            this.cbexcelexp_format.RightToLeft = RightToLeft.Yes;
            this.cbexcelexp_format.Size = new Size(520, 23);
            this.cbexcelexp_format.TabIndex = 12;
            this.cbexcelexp_format.Text = "قالب اکسل";
            // 
            // cb_Hour_org
            // 
            this.cb_Hour_org.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_Hour_org.BackColor = Color.Transparent;
            this.cb_Hour_org.BackgroundStyle.Class = "";
            this.cb_Hour_org.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_Hour_org.Location = new Point(20, 214);
            this.cb_Hour_org.Name = "cb_Hour_org";
            this.cb_Hour_org.Size = new Size(520, 23);
            this.cb_Hour_org.TabIndex = 6;
            this.cb_Hour_org.Text = "نمایش ساعت دستی در گزارش";
            // 
            // cb_pname
            // 
            this.cb_pname.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_pname.BackColor = Color.Transparent;
            this.cb_pname.BackgroundStyle.Class = "";
            this.cb_pname.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_pname.Location = new Point(20, 242);
            this.cb_pname.Name = "cb_pname";
            this.cb_pname.Size = new Size(520, 23);
            this.cb_pname.TabIndex = 7;
            this.cb_pname.Text = "نمایش نام";
            // 
            // cb_username_org
            // 
            this.cb_username_org.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_username_org.BackColor = Color.Transparent;
            this.cb_username_org.BackgroundStyle.Class = "";
            this.cb_username_org.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_username_org.Location = new Point(20, 130);
            this.cb_username_org.Name = "cb_username_org";
            this.cb_username_org.Size = new Size(520, 23);
            this.cb_username_org.TabIndex = 3;
            this.cb_username_org.Text = "نمایش نام کاربر در گزارش";
            // 
            // tb_tor
            // 
            this.tb_tor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tb_tor.Location = new Point(20, 12);
            this.tb_tor.Name = "tb_tor";
            this.tb_tor.RightToLeft = RightToLeft.Yes;
            this.tb_tor.Size = new Size(300, 22);
            this.tb_tor.TabIndex = 2;
            this.tb_tor.Text = "";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabPanelView;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "نمایش";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabPanelCalc);
            this.tabControl1.Controls.Add(this.tabPanelOrg);
            this.tabControl1.Controls.Add(this.tabPanelAlarm);
            this.tabControl1.Controls.Add(this.tabPanelView);
            this.tabControl1.Location = new Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new Font(this.Font, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new Size(560, 455);
            this.tabControl1.Style = eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItemCalc);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItemAlarm);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabPanelAlarm
            // 
            this.tabPanelAlarm.Controls.Add(this.cb_no_fdate_no_value);
            this.tabPanelAlarm.Controls.Add(this.cb_alarm_mor);
            this.tabPanelAlarm.Controls.Add(this.GroupPanelAlarm);
            this.tabPanelAlarm.Dock = DockStyle.Fill;
            this.tabPanelAlarm.Location = new Point(0, 26);
            this.tabPanelAlarm.Name = "tabPanelAlarm";
            this.tabPanelAlarm.Padding = new Padding(1);
            this.tabPanelAlarm.Size = new Size(560, 429);
            this.tabPanelAlarm.Style.BackColor1.Color = Color.FromArgb(246, 246, 246);
            this.tabPanelAlarm.Style.Border = eBorderType.SingleLine;
            this.tabPanelAlarm.Style.BorderColor.Color = Color.FromArgb(93, 93, 93);
            this.tabPanelAlarm.Style.BorderSide = ((eBorderSide)(((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom)));
            this.tabPanelAlarm.Style.GradientAngle = 90;
            this.tabPanelAlarm.TabIndex = 4;
            this.tabPanelAlarm.TabItem = this.tabItemAlarm;
            // 
            // cb_no_fdate_no_value
            // 
            this.cb_no_fdate_no_value.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_no_fdate_no_value.BackColor = Color.Transparent;
            this.cb_no_fdate_no_value.BackgroundStyle.Class = "";
            this.cb_no_fdate_no_value.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_no_fdate_no_value.Location = new Point(20, 40);
            this.cb_no_fdate_no_value.Name = "cb_no_fdate_no_value";
            this.cb_no_fdate_no_value.Size = new Size(520, 23);
            this.cb_no_fdate_no_value.TabIndex = 1;
            this.cb_no_fdate_no_value.Text = "نمایش زمان دستی";
            // 
            // GroupPanelAlarm
            // 
            this.GroupPanelAlarm.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GroupPanelAlarm.BackColor = Color.Transparent;
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_adv);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmGH);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmTN);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmKasrAll);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmOT);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmMDay);
            this.GroupPanelAlarm.Controls.Add(this.StColorAlarmLDay);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_gh);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_committed_month);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_l_month);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_tn);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_l_day);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_kasr_all);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_ot);
            this.GroupPanelAlarm.Controls.Add(this.dt_a_time_lid_month);
            this.GroupPanelAlarm.Controls.Add(this.cb_alarm_m_day);
            this.GroupPanelAlarm.Controls.Add(this.ti_alarm_l_month);
            this.GroupPanelAlarm.Controls.Add(this.TxMinFull);
            this.GroupPanelAlarm.Controls.Add(this.ti_alarm_kasr_all);
            this.GroupPanelAlarm.Controls.Add(this.ti_alarm_l_day);
            this.GroupPanelAlarm.Controls.Add(this.ti_alarm_ot);
            this.GroupPanelAlarm.Controls.Add(this.ti_alarm_m_day);
            this.GroupPanelAlarm.Location = new Point(20, 70);
            this.GroupPanelAlarm.Name = "GroupPanelAlarm";
            this.GroupPanelAlarm.Size = new Size(520, 300);
            this.GroupPanelAlarm.TabIndex = 2;
            // 
            // StColorAlarmGH
            // 
            this.StColorAlarmGH.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmGH.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmGH.AutoExpandOnClick = true;
            this.StColorAlarmGH.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmGH.Image = ((Image)(resources.GetObject("StColorAlarmGH.Image")));
            this.StColorAlarmGH.Location = new Point(50, 232);
            this.StColorAlarmGH.Name = "StColorAlarmGH";
            this.StColorAlarmGH.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmGH.Size = new Size(50, 22);
            this.StColorAlarmGH.TabIndex = 21;
            this.StColorAlarmGH.TextAlignment = eButtonTextAlignment.Left;
            // 
            // StColorAlarmTN
            // 
            this.StColorAlarmTN.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmTN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmTN.AutoExpandOnClick = true;
            this.StColorAlarmTN.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmTN.Image = ((Image)(resources.GetObject("StColorAlarmTN.Image")));
            this.StColorAlarmTN.Location = new Point(50, 204);
            this.StColorAlarmTN.Name = "StColorAlarmTN";
            this.StColorAlarmTN.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmTN.Size = new Size(50, 22);
            this.StColorAlarmTN.TabIndex = 19;
            this.StColorAlarmTN.TextAlignment = eButtonTextAlignment.Left;
            // 
            // StColorAlarmKasrAll
            // 
            this.StColorAlarmKasrAll.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmKasrAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmKasrAll.AutoExpandOnClick = true;
            this.StColorAlarmKasrAll.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmKasrAll.Image = ((Image)(resources.GetObject("StColorAlarmKasrAll.Image")));
            this.StColorAlarmKasrAll.Location = new Point(50, 176);
            this.StColorAlarmKasrAll.Name = "StColorAlarmKasrAll";
            this.StColorAlarmKasrAll.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmKasrAll.Size = new Size(50, 22);
            this.StColorAlarmKasrAll.TabIndex = 17;
            this.StColorAlarmKasrAll.TextAlignment = eButtonTextAlignment.Left;
            // 
            // StColorAlarmOT
            // 
            this.StColorAlarmOT.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmOT.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmOT.AutoExpandOnClick = true;
            this.StColorAlarmOT.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmOT.Image = ((Image)(resources.GetObject("StColorAlarmOT.Image")));
            this.StColorAlarmOT.Location = new Point(50, 148);
            this.StColorAlarmOT.Name = "StColorAlarmOT";
            this.StColorAlarmOT.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmOT.Size = new Size(50, 22);
            this.StColorAlarmOT.TabIndex = 14;
            this.StColorAlarmOT.TextAlignment = eButtonTextAlignment.Left;
            // 
            // StColorAlarmMDay
            // 
            this.StColorAlarmMDay.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmMDay.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmMDay.AutoExpandOnClick = true;
            this.StColorAlarmMDay.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmMDay.Image = ((Image)(resources.GetObject("StColorAlarmMDay.Image")));
            this.StColorAlarmMDay.Location = new Point(50, 120);
            this.StColorAlarmMDay.Name = "StColorAlarmMDay";
            this.StColorAlarmMDay.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmMDay.Size = new Size(50, 22);
            this.StColorAlarmMDay.TabIndex = 11;
            this.StColorAlarmMDay.TextAlignment = eButtonTextAlignment.Left;
            // 
            // StColorAlarmLDay
            // 
            this.StColorAlarmLDay.AccessibleRole = AccessibleRole.PushButton;
            this.StColorAlarmLDay.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.StColorAlarmLDay.AutoExpandOnClick = true;
            this.StColorAlarmLDay.ColorTable = eButtonColor.OrangeWithBackground;
            this.StColorAlarmLDay.Image = ((Image)(resources.GetObject("StColorAlarmLDay.Image")));
            this.StColorAlarmLDay.Location = new Point(50, 92);
            this.StColorAlarmLDay.Name = "StColorAlarmLDay";
            this.StColorAlarmLDay.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.StColorAlarmLDay.Size = new Size(50, 22);
            this.StColorAlarmLDay.TabIndex = 8;
            this.StColorAlarmLDay.TextAlignment = eButtonTextAlignment.Left;
            // 
            // cb_alarm_gh
            // 
            this.cb_alarm_gh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_gh.BackColor = Color.Transparent;
            this.cb_alarm_gh.BackgroundStyle.Class = "";
            this.cb_alarm_gh.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_gh.Location = new Point(200, 232);
            this.cb_alarm_gh.Name = "cb_alarm_gh";
            this.cb_alarm_gh.Size = new Size(310, 23);
            this.cb_alarm_gh.TabIndex = 20;
            this.cb_alarm_gh.Text = "هشدار غیبت";
            // 
            // cb_alarm_committed_month
            // 
            this.cb_alarm_committed_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_committed_month.BackColor = Color.Transparent;
            this.cb_alarm_committed_month.BackgroundStyle.Class = "";
            this.cb_alarm_committed_month.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_committed_month.Location = new Point(200, 64);
            this.cb_alarm_committed_month.Name = "cb_alarm_committed_month";
            this.cb_alarm_committed_month.Size = new Size(310, 23);
            this.cb_alarm_committed_month.TabIndex = 3;
            this.cb_alarm_committed_month.Text = "هشدار تایید ماهانه";
            // 
            // cb_alarm_l_month
            // 
            this.cb_alarm_l_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_l_month.BackColor = Color.Transparent;
            this.cb_alarm_l_month.BackgroundStyle.Class = "";
            this.cb_alarm_l_month.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_l_month.Location = new Point(200, 36);
            this.cb_alarm_l_month.Name = "cb_alarm_l_month";
            this.cb_alarm_l_month.Size = new Size(310, 23);
            this.cb_alarm_l_month.TabIndex = 1;
            this.cb_alarm_l_month.Text = "هشدار عدم ثبت ماهانه";
            // 
            // cb_alarm_tn
            // 
            this.cb_alarm_tn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_tn.BackColor = Color.Transparent;
            this.cb_alarm_tn.BackgroundStyle.Class = "";
            this.cb_alarm_tn.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_tn.Location = new Point(200, 204);
            this.cb_alarm_tn.Name = "cb_alarm_tn";
            this.cb_alarm_tn.Size = new Size(310, 23);
            this.cb_alarm_tn.TabIndex = 18;
            this.cb_alarm_tn.Text = "هشدار تردد ناقص";
            // 
            // cb_alarm_l_day
            // 
            this.cb_alarm_l_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_l_day.BackColor = Color.Transparent;
            this.cb_alarm_l_day.BackgroundStyle.Class = "";
            this.cb_alarm_l_day.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_l_day.Location = new Point(200, 92);
            this.cb_alarm_l_day.Name = "cb_alarm_l_day";
            this.cb_alarm_l_day.Size = new Size(310, 23);
            this.cb_alarm_l_day.TabIndex = 6;
            this.cb_alarm_l_day.Text = "هشدار عدم ثبت روزانه";
            // 
            // cb_alarm_kasr_all
            // 
            this.cb_alarm_kasr_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_kasr_all.BackColor = Color.Transparent;
            this.cb_alarm_kasr_all.BackgroundStyle.Class = "";
            this.cb_alarm_kasr_all.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_kasr_all.Location = new Point(200, 176);
            this.cb_alarm_kasr_all.Name = "cb_alarm_kasr_all";
            this.cb_alarm_kasr_all.Size = new Size(310, 23);
            this.cb_alarm_kasr_all.TabIndex = 15;
            this.cb_alarm_kasr_all.Text = "هشدار کسر کار";
            // 
            // cb_alarm_ot
            // 
            this.cb_alarm_ot.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_ot.BackColor = Color.Transparent;
            this.cb_alarm_ot.BackgroundStyle.Class = "";
            this.cb_alarm_ot.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_ot.Location = new Point(200, 148);
            this.cb_alarm_ot.Name = "cb_alarm_ot";
            this.cb_alarm_ot.Size = new Size(310, 23);
            this.cb_alarm_ot.TabIndex = 12;
            this.cb_alarm_ot.Text = "هشدار اضافه کار";
            // 
            // dt_a_time_lid_month
            // 
            this.dt_a_time_lid_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dt_a_time_lid_month.Location = new Point(110, 64);
            this.dt_a_time_lid_month.Name = "dt_a_time_lid_month";
            this.dt_a_time_lid_month.RightToLeft = RightToLeft.No;
            this.dt_a_time_lid_month.Size = new Size(80, 22);
            this.dt_a_time_lid_month.TabIndex = 4;
            this.dt_a_time_lid_month.minutes = 0;
            // 
            // cb_alarm_m_day
            // 
            this.cb_alarm_m_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_alarm_m_day.BackColor = Color.Transparent;
            this.cb_alarm_m_day.BackgroundStyle.Class = "";
            this.cb_alarm_m_day.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_alarm_m_day.Location = new Point(200, 120);
            this.cb_alarm_m_day.Name = "cb_alarm_m_day";
            this.cb_alarm_m_day.Size = new Size(310, 23);
            this.cb_alarm_m_day.TabIndex = 9;
            this.cb_alarm_m_day.Text = "هشدار ماموریت روزانه";
            // 
            // ti_alarm_l_month
            // 
            this.ti_alarm_l_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ti_alarm_l_month.Location = new Point(110, 36);
            this.ti_alarm_l_month.Name = "ti_alarm_l_month";
            this.ti_alarm_l_month.RightToLeft = RightToLeft.No;
            this.ti_alarm_l_month.Size = new Size(80, 22);
            this.ti_alarm_l_month.TabIndex = 2;
            this.ti_alarm_l_month.minutes = 0;
            // 
            // TxMinFull
            // 
            this.TxMinFull.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.TxMinFull.Location = new Point(110, 260);
            this.TxMinFull.Name = "TxMinFull";
            this.TxMinFull.RightToLeft = RightToLeft.No;
            this.TxMinFull.Size = new Size(80, 22);
            this.TxMinFull.TabIndex = 22;
            this.TxMinFull.minutes = 0;
            // 
            // ti_alarm_kasr_all
            // 
            this.ti_alarm_kasr_all.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ti_alarm_kasr_all.Location = new Point(110, 176);
            this.ti_alarm_kasr_all.Name = "ti_alarm_kasr_all";
            this.ti_alarm_kasr_all.RightToLeft = RightToLeft.No;
            this.ti_alarm_kasr_all.Size = new Size(80, 22);
            this.ti_alarm_kasr_all.TabIndex = 16;
            this.ti_alarm_kasr_all.minutes = 0;
            // 
            // ti_alarm_l_day
            // 
            this.ti_alarm_l_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ti_alarm_l_day.Location = new Point(110, 92);
            this.ti_alarm_l_day.Name = "ti_alarm_l_day";
            this.ti_alarm_l_day.RightToLeft = RightToLeft.No;
            this.ti_alarm_l_day.Size = new Size(80, 22);
            this.ti_alarm_l_day.TabIndex = 7;
            this.ti_alarm_l_day.minutes = 0;
            // 
            // ti_alarm_ot
            // 
            this.ti_alarm_ot.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ti_alarm_ot.Location = new Point(110, 148);
            this.ti_alarm_ot.Name = "ti_alarm_ot";
            this.ti_alarm_ot.RightToLeft = RightToLeft.No;
            this.ti_alarm_ot.Size = new Size(80, 22);
            this.ti_alarm_ot.TabIndex = 13;
            this.ti_alarm_ot.minutes = 0;
            // 
            // ti_alarm_m_day
            // 
            this.ti_alarm_m_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ti_alarm_m_day.Location = new Point(110, 120);
            this.ti_alarm_m_day.Name = "ti_alarm_m_day";
            this.ti_alarm_m_day.RightToLeft = RightToLeft.No;
            this.ti_alarm_m_day.Size = new Size(80, 22);
            this.ti_alarm_m_day.TabIndex = 10;
            this.ti_alarm_m_day.minutes = 0;
            // 
            // tabItemAlarm
            // 
            this.tabItemAlarm.AttachedControl = this.tabPanelAlarm;
            this.tabItemAlarm.Name = "tabItemAlarm";
            this.tabItemAlarm.Text = "هشدار";
            // 
            // tabPanelCalc
            // 
            this.tabPanelCalc.Controls.Add(this.cbb_start_month);
            this.tabPanelCalc.Controls.Add(this.cb_mande);
            this.tabPanelCalc.Controls.Add(this.cb_variablelength);
            this.tabPanelCalc.Controls.Add(this.cb_option_extra);
            this.tabPanelCalc.Controls.Add(this.lbl_start_month);
            this.tabPanelCalc.Controls.Add(this.lbl_end_month);
            this.tabPanelCalc.Controls.Add(this.lbl_end_month_days);
            this.tabPanelCalc.Controls.Add(this.lbl_s_month);
            this.tabPanelCalc.Controls.Add(this.cbFreerun);
            this.tabPanelCalc.Controls.Add(this.cb_start_after_last_day);
            this.tabPanelCalc.Controls.Add(this.cb_not_charge_overtime_before_start_working_hours);
            this.tabPanelCalc.Controls.Add(this.tb_end_month);
            this.tabPanelCalc.Controls.Add(this.tb_s_month);
            this.tabPanelCalc.Controls.Add(this.cb_poss);
            this.tabPanelCalc.Controls.Add(this.cb_mosaade);
            this.tabPanelCalc.Controls.Add(this.cb_koosee);
            this.tabPanelCalc.Controls.Add(this.cb_fmande_active);
            this.tabPanelCalc.Controls.Add(this.cb_ondiff);
            this.tabPanelCalc.Controls.Add(this.cb_mosaade_active);
            this.tabPanelCalc.Dock = DockStyle.Fill;
            this.tabPanelCalc.Location = new Point(0, 26);
            this.tabPanelCalc.Name = "tabPanelCalc";
            this.tabPanelCalc.Padding = new Padding(1);
            this.tabPanelCalc.Size = new Size(560, 429);
            this.tabPanelCalc.Style.BackColor1.Color = Color.FromArgb(246, 246, 246);
            this.tabPanelCalc.Style.Border = eBorderType.SingleLine;
            this.tabPanelCalc.Style.BorderColor.Color = Color.FromArgb(93, 93, 93);
            this.tabPanelCalc.Style.BorderSide = ((eBorderSide)(((eBorderSide.Left | eBorderSide.Right) | eBorderSide.Bottom)));
            this.tabPanelCalc.Style.GradientAngle = 90;
            this.tabPanelCalc.TabIndex = 2;
            this.tabPanelCalc.TabItem = this.tabItemCalc;
            this.tabPanelCalc.Click += new EventHandler(this.tabPanelCalc_Click);
            // 
            // cb_mande
            // 
            this.cb_mande.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_mande.BackColor = Color.Transparent;
            this.cb_mande.BackgroundStyle.Class = "";
            this.cb_mande.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_mande.Location = new Point(20, 292);
            this.cb_mande.Name = "cb_mande";
            this.cb_mande.Size = new Size(520, 23);
            this.cb_mande.TabIndex = 10;
            this.cb_mande.Text = "محاسبه کارکرد در تردد ناقص";
            this.cb_mande.Visible = false;
            // 
            // cb_variablelength
            // 
            this.cb_variablelength.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_variablelength.BackColor = Color.Transparent;
            this.cb_variablelength.BackgroundStyle.Class = "";
            this.cb_variablelength.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_variablelength.Location = new Point(20, 320);
            this.cb_variablelength.Name = "cb_variablelength";
            this.cb_variablelength.Size = new Size(520, 23);
            this.cb_variablelength.TabIndex = 11;
            this.cb_variablelength.Text = "نمایش تعداد شیفت";
            this.cb_variablelength.Visible = false;
            // 
            // lbl_end_month
            // 
            this.lbl_end_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_end_month.BackColor = Color.Transparent;
            this.lbl_end_month.BackgroundStyle.Class = "";
            this.lbl_end_month.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_end_month.Location = new Point(330, 380);
            this.lbl_end_month.Name = "lbl_end_month";
            this.lbl_end_month.Size = new Size(210, 23);
            this.lbl_end_month.TabIndex = 16;
            this.lbl_end_month.Text = "تعداد روز پس از پایان ماه";
            // 
            // lbl_end_month_days
            // 
            this.lbl_end_month_days.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_end_month_days.BackColor = Color.Transparent;
            this.lbl_end_month_days.BackgroundStyle.Class = "";
            this.lbl_end_month_days.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_end_month_days.Location = new Point(220, 380);
            this.lbl_end_month_days.Name = "lbl_end_month_days";
            this.lbl_end_month_days.Size = new Size(40, 23);
            this.lbl_end_month_days.TabIndex = 18;
            this.lbl_end_month_days.Text = "روز";
            // 
            // cb_not_charge_overtime_before_start_working_hours
            // 
            this.cb_not_charge_overtime_before_start_working_hours.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_not_charge_overtime_before_start_working_hours.BackColor = Color.Transparent;
            this.cb_not_charge_overtime_before_start_working_hours.BackgroundStyle.Class = "";
            this.cb_not_charge_overtime_before_start_working_hours.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_not_charge_overtime_before_start_working_hours.Location = new Point(20, 180);
            this.cb_not_charge_overtime_before_start_working_hours.Name = "cb_not_charge_overtime_before_start_working_hours";
            this.cb_not_charge_overtime_before_start_working_hours.Size = new Size(520, 23);
            this.cb_not_charge_overtime_before_start_working_hours.TabIndex = 6;
            this.cb_not_charge_overtime_before_start_working_hours.Text = "بدون تاریخ پایان";
            // 
            // tb_end_month
            // 
            this.tb_end_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tb_end_month.Location = new Point(270, 380);
            this.tb_end_month.Name = "tb_end_month";
            this.tb_end_month.RightToLeft = RightToLeft.No;
            this.tb_end_month.Size = new Size(50, 22);
            this.tb_end_month.TabIndex = 17;
            this.tb_end_month.Text = "01";
            // 
            // tb_s_month
            // 
            this.tb_s_month.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tb_s_month.Location = new Point(380, 350);
            this.tb_s_month.Name = "tb_s_month";
            this.tb_s_month.RightToLeft = RightToLeft.No;
            this.tb_s_month.Size = new Size(50, 22);
            this.tb_s_month.TabIndex = 13;
            this.tb_s_month.Text = "01";
            // 
            // cb_mosaade
            // 
            this.cb_mosaade.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_mosaade.BackColor = Color.Transparent;
            this.cb_mosaade.BackgroundStyle.Class = "";
            this.cb_mosaade.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_mosaade.Location = new Point(20, 124);
            this.cb_mosaade.Name = "cb_mosaade";
            this.cb_mosaade.Size = new Size(520, 23);
            this.cb_mosaade.TabIndex = 4;
            this.cb_mosaade.Text = "محاسبه تا امروز";
            // 
            // cb_koosee
            // 
            this.cb_koosee.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_koosee.BackColor = Color.Transparent;
            this.cb_koosee.BackgroundStyle.Class = "";
            this.cb_koosee.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_koosee.Location = new Point(20, 96);
            this.cb_koosee.Name = "cb_koosee";
            this.cb_koosee.Size = new Size(520, 23);
            this.cb_koosee.TabIndex = 3;
            this.cb_koosee.Text = "تردد ناقص روز جاری";
            // 
            // cb_fmande_active
            // 
            this.cb_fmande_active.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_fmande_active.BackColor = Color.Transparent;
            this.cb_fmande_active.BackgroundStyle.Class = "";
            this.cb_fmande_active.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_fmande_active.Location = new Point(20, 40);
            this.cb_fmande_active.Name = "cb_fmande_active";
            this.cb_fmande_active.Size = new Size(520, 23);
            this.cb_fmande_active.TabIndex = 1;
            this.cb_fmande_active.Text = "نمایش مانده به صورت روز";
            // 
            // cb_ondiff
            // 
            this.cb_ondiff.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_ondiff.BackColor = Color.Transparent;
            this.cb_ondiff.BackgroundStyle.Class = "";
            this.cb_ondiff.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_ondiff.Location = new Point(20, 68);
            this.cb_ondiff.Name = "cb_ondiff";
            this.cb_ondiff.Size = new Size(520, 23);
            this.cb_ondiff.TabIndex = 2;
            this.cb_ondiff.Text = "محاسبه کل مانده";
            this.cb_ondiff.CheckedChanged += new EventHandler(this.cb_mosaade_active_CheckedChanged);
            // 
            // cb_mosaade_active
            // 
            this.cb_mosaade_active.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_mosaade_active.BackColor = Color.Transparent;
            this.cb_mosaade_active.BackgroundStyle.Class = "";
            this.cb_mosaade_active.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_mosaade_active.Location = new Point(20, 12);
            this.cb_mosaade_active.Name = "cb_mosaade_active";
            this.cb_mosaade_active.Size = new Size(520, 23);
            this.cb_mosaade_active.TabIndex = 0;
            this.cb_mosaade_active.Text = "محاسبه مانده";
            this.cb_mosaade_active.CheckedChanged += new EventHandler(this.cb_mosaade_active_CheckedChanged);
            // 
            // tabItemCalc
            // 
            this.tabItemCalc.AttachedControl = this.tabPanelCalc;
            this.tabItemCalc.Name = "tabItemCalc";
            this.tabItemCalc.Text = "محاسبات";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_close,
            this.btn_save});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(560, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_close.ImageTransparentColor = Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(40, 22);
            this.btn_close.Text = "بستن";
            this.btn_close.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(40, 22);
            this.btn_save.Text = "ذخیره";
            this.btn_save.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // cb_start_after_last_day
            // 
            this.cb_start_after_last_day.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_start_after_last_day.BackColor = Color.Transparent;
            this.cb_start_after_last_day.BackgroundStyle.Class = "";
            this.cb_start_after_last_day.BackgroundStyle.CornerType = eCornerType.Square;
            this.cb_start_after_last_day.Location = new Point(20, 208);
            this.cb_start_after_last_day.Name = "cb_start_after_last_day";
            this.cb_start_after_last_day.Size = new Size(520, 23);
            this.cb_start_after_last_day.TabIndex = 7;
            this.cb_start_after_last_day.Text = "مرخصی در روز فعال";
            // 
            // frm_option
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(560, 480);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_option";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new EventHandler(this.frm_option_Load);
            this.tabPanelOrg.ResumeLayout(false);
            this.GroupPanelBackup.ResumeLayout(false);
            this.tabPanelView.ResumeLayout(false);
            this.GroupPanelLogoView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPanelAlarm.ResumeLayout(false);
            this.GroupPanelAlarm.ResumeLayout(false);
            this.tabPanelCalc.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
