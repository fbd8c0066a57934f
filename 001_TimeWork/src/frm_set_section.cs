/*
 * Dialog for editing one section entry. The caller fills the public string fields before showing
 * the form, and Load copies them into the controls. An empty edate selects single-date mode;
 * otherwise a start/end period is shown. Save validates the inputs and queries the section table
 * for clashing rows, then sets ok and closes. The form writes nothing itself, so the caller reads
 * ok and the public controls afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{

    public class frm_set_section : Form
    {
        private IContainer components = null;

        /// <summary>
        /// Inputs set by the caller before the form loads. An empty row is turned into "0" on save.
        /// </summary>
        public string row = "", section_id = "", position_id = "", sdate = "", edate = "", detail = "", prow = "";
        /// <summary>
        /// Becomes true only when Save passes every check; closing any other way leaves it false.
        /// </summary>
        public bool ok = false;
        public frm_set_section()
        {
            InitializeComponent();
            ClassLibrary.set_form(this);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into "". For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        void frm_set_section_Load(object sender, EventArgs e)
        {
            // One access check governs both combo boxes.
            bool access = ClassLibrary.check_access(user.access_object, "section");
            cb_section.full_access = access;
            cb_position.full_access = access;

            var db = new MSSQL();
            cb_section.fill(ClassLibrary.get_sections("parent_id={parent_id}", user.parent_section, "title asc"));
            cb_position.fill("", null);

            // Ids are applied after fill so they can match items already loaded.
            cb_section.selected_id = section_id;
            cb_position.selected_id = position_id;
            // This visibility choice later decides which validation branch Save runs.
            if (edate == "")
            {
                tb_date.value = sdate;
                tb_date.Visible = true;
            }
            else
            {
                tb_sdate.value = sdate;
                tb_edate.value = edate;
                tb_sdate.Visible = true;
                tb_edate.Visible = true;
            }
            tb_detail.value = detail;
            db.Disconnect();
        }
        void btn_save_Click(object sender, EventArgs e)
        {
            if (cb_section.is_invalid(true))
                return;
            if (cb_position.is_invalid(true))
                return;

            var db = new MSSQL();

            // With "0", the row<> clause excludes only a row numbered 0, so a new entry is checked
            // against every existing row.
            if (row == "") row = "0";
            if (tb_date.Visible)
            {
                if (tb_date.is_invalid(true)) return;
                // Rejects the date if another row with the same prow already starts on it.
                DataTable found = db.Select(string.Concat(new string[] {
                        "select ID from section where sdate='", sql_text(tb_date.value),
                        "' AND prow='", sql_text(prow),
                        "' AND row<>'", sql_text(row),
                        "'"
                 }));
                if (found.Rows.Count > 0)
                {
                    MessageBox.Show("invalid_date");
                    return;
                }
            }
            else
            {
                if (tb_sdate.is_invalid(true)) return;
                if (tb_edate.is_invalid(true)) return;
                if (ClassLibrary.is_greater(tb_sdate.value, tb_edate.value))
                {
                    MessageBox.Show("incorrect_date_period");
                    return;
                }
                // Finds overlaps: an existing period clashes when its sdate is at or before the
                // new end and its edate is at or after the new start. For example, existing 1–10
                // against new 5–15 matches.
                DataTable found = db.Select(string.Concat(new string[] {
                        "select ID from section where section_id='", sql_text(Convert.ToString(cb_section.selected_value)),
                        "' AND sdate<='", sql_text(tb_edate.value),
                        "' AND edate>='", sql_text(tb_sdate.value),
                        "' AND prow='", sql_text(prow),
                        "' AND row<>'", sql_text(row),
                        "'"
                 }));
                if (found.Rows.Count > 0)
                {
                    MessageBox.Show("invalid_period");
                    return;
                }
            }

            // The only path that reports success to the caller.
            ok = true;
            this.Close();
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
        /// The three date controls start hidden until Load shows one mode. tb_date and tb_edate
        /// share a location because only one mode is visible at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp_main = new GroupBox();
            this.tb_edate = new CAL();
            this.tb_sdate = new CAL();
            this.tb_date = new CAL();
            this.tb_detail = new TB();
            this.cb_position = new CB();
            this.pnl_main = new PanelEx();
            this.btn_save = new ButtonX();
            this.cb_section = new CBT();
            this.grp_main.SuspendLayout();
            this.pnl_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_main
            // 
            this.grp_main.BackColor = Color.Transparent;
            this.grp_main.Controls.Add(this.cb_section);
            this.grp_main.Controls.Add(this.tb_edate);
            this.grp_main.Controls.Add(this.tb_sdate);
            this.grp_main.Controls.Add(this.tb_date);
            this.grp_main.Controls.Add(this.tb_detail);
            this.grp_main.Controls.Add(this.cb_position);
            this.grp_main.Dock = DockStyle.Top;
            this.grp_main.Location = new Point(0, 0);
            this.grp_main.Margin = new Padding(4);
            this.grp_main.Name = "grp_main";
            this.grp_main.Padding = new Padding(4);
            this.grp_main.Size = new Size(384, 215);
            this.grp_main.TabIndex = 0;
            this.grp_main.TabStop = false;
            // 
            // tb_edate
            // 
            this.tb_edate.allow_empty = false;
            this.tb_edate.required = true;
            this.tb_edate.max_length = 10;
            this.tb_edate.read_only = false;
            this.tb_edate.value = "";
            this.tb_edate.Anchor = AnchorStyles.Top;
            this.tb_edate.BackColor = Color.Transparent;
            this.tb_edate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_edate.Location = new Point(12, 91);
            this.tb_edate.Name = "tb_edate";
            this.tb_edate.RightToLeft = RightToLeft.Yes;
            this.tb_edate.Size = new Size(176, 27);
            this.tb_edate.TabIndex = 4;
            this.tb_edate.Text = "End date";
            this.tb_edate.Visible = false;
            // 
            // tb_sdate
            // 
            this.tb_sdate.allow_empty = false;
            this.tb_sdate.required = true;
            this.tb_sdate.max_length = 10;
            this.tb_sdate.read_only = false;
            this.tb_sdate.value = "";
            this.tb_sdate.Anchor = AnchorStyles.Top;
            this.tb_sdate.BackColor = Color.Transparent;
            this.tb_sdate.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_sdate.Location = new Point(196, 91);
            this.tb_sdate.Name = "tb_sdate";
            this.tb_sdate.RightToLeft = RightToLeft.Yes;
            this.tb_sdate.Size = new Size(176, 27);
            this.tb_sdate.TabIndex = 3;
            this.tb_sdate.Text = "Start date";
            this.tb_sdate.Visible = false;
            // 
            // tb_date
            // 
            this.tb_date.allow_empty = false;
            this.tb_date.required = true;
            this.tb_date.max_length = 10;
            this.tb_date.read_only = false;
            this.tb_date.value = "";
            this.tb_date.Anchor = AnchorStyles.Top;
            this.tb_date.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new Point(12, 91);
            this.tb_date.Name = "tb_date";
            this.tb_date.RightToLeft = RightToLeft.Yes;
            this.tb_date.Size = new Size(360, 27);
            this.tb_date.TabIndex = 2;
            this.tb_date.Text = "Date";
            this.tb_date.Visible = false;
            // 
            // tb_detail
            // 
            this.tb_detail.allow_empty = true;
            this.tb_detail.align = HorizontalAlignment.Right;
            this.tb_detail.is_date = false;
            this.tb_detail.is_email = false;
            this.tb_detail.is_english = false;
            this.tb_detail.is_money = false;
            this.tb_detail.is_number = false;
            this.tb_detail.is_persian = false;
            this.tb_detail.is_tel = false;
            this.tb_detail.password_char = '\0';
            this.tb_detail.max_length = 250;
            this.tb_detail.multi_line = true;
            this.tb_detail.read_only = false;
            this.tb_detail.value = "";
            this.tb_detail.line_count = 3;
            this.tb_detail.Anchor = AnchorStyles.Top;
            this.tb_detail.BackColor = Color.Transparent;
            this.tb_detail.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_detail.Location = new Point(12, 124);
            this.tb_detail.Name = "tb_detail";
            this.tb_detail.RightToLeft = RightToLeft.Yes;
            this.tb_detail.Size = new Size(360, 80);
            this.tb_detail.TabIndex = 5;
            this.tb_detail.Text = "Detail";
            // 
            // cb_position
            // 
            this.cb_position.full_access = false;
            this.cb_position.allow_empty = false;
            this.cb_position.auto_complete = true;
            this.cb_position.required = true;
            this.cb_position.drop_width = 260;
            this.cb_position.read_only = false;
            this.cb_position.type = CB._type.position;
            this.cb_position.data_source = null;
            this.cb_position.Anchor = AnchorStyles.Top;
            this.cb_position.BackColor = Color.Transparent;
            this.cb_position.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cb_position.Location = new Point(12, 58);
            this.cb_position.Name = "cb_position";
            this.cb_position.RightToLeft = RightToLeft.Yes;
            this.cb_position.Size = new Size(360, 27);
            this.cb_position.TabIndex = 1;
            this.cb_position.Text = "Position";
            // 
            // pnl_main
            // 
            this.pnl_main.CanvasColor = SystemColors.Control;
            this.pnl_main.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnl_main.Controls.Add(this.btn_save);
            this.pnl_main.Controls.Add(this.grp_main);
            this.pnl_main.Dock = DockStyle.Fill;
            this.pnl_main.Location = new Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new Size(384, 261);
            this.pnl_main.Style.Alignment = StringAlignment.Center;
            this.pnl_main.Style.BackColor1.Color = Color.White;
            this.pnl_main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnl_main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnl_main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnl_main.Style.GradientAngle = 90;
            this.pnl_main.TabIndex = 0;
            this.pnl_main.Text = "";
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = AccessibleRole.PushButton;
            this.btn_save.Anchor = AnchorStyles.Bottom;
            this.btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_save.Location = new Point(150, 224);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(84, 28);
            this.btn_save.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new EventHandler(btn_save_Click);
            // 
            // cb_section
            // 
            this.cb_section.full_access = false;
            this.cb_section.allow_empty = false;
            this.cb_section.auto_complete = true;
            this.cb_section.required = true;
            this.cb_section.drop_width = 260;
            this.cb_section.read_only = false;
            this.cb_section.drop_height = 200;
            this.cb_section.type = CBT._type.section;
            this.cb_section.data_source = null;
            this.cb_section.Anchor = AnchorStyles.Top;
            this.cb_section.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cb_section.Location = new Point(12, 25);
            this.cb_section.Name = "cb_section";
            this.cb_section.RightToLeft = RightToLeft.Yes;
            this.cb_section.Size = new Size(360, 27);
            this.cb_section.TabIndex = 0;
            this.cb_section.Text = "Section";
            // 
            // frm_set_section
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(384, 261);
            this.Controls.Add(this.pnl_main);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_set_section";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Section";
            this.Load += new EventHandler(frm_set_section_Load);
            this.grp_main.ResumeLayout(false);
            this.pnl_main.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        private GroupBox grp_main;
        private PanelEx pnl_main;
        private ButtonX btn_save;
        public CB cb_position;
        public TB tb_detail;
        public CAL tb_date;
        public CAL tb_edate;
        public CAL tb_sdate;
        public CBT cb_section;
    }
}
