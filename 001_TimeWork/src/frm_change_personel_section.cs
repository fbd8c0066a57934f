/*
 * A dialog that moves the people ticked in its grid to a chosen section from a given date, keeping
 * their dated section history in personel_section. The caller sets section_id and list_prow before
 * showing it, because Load reads them to preselect the section and fill the grid. Confirming walks
 * the ticked rows, replaces or updates their history rows, commits, reloads personnel and sets ok
 * so the caller knows the change was saved. In app_lite mode the date, status and lite checkbox
 * are hidden, and each person's history is cleared before the new row is inserted.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public class frm_change_personel_section : Form
    {
        /// <summary>
        /// Becomes true only after a successful save, just before the form closes.
        /// </summary>
        public bool ok = false;
        public string section_id = "";
        /// <summary>
        /// Grid source passed to dgv3.fill in Load; left empty, the grid is not filled.
        /// </summary>
        public string list_prow = "";
        bool session_lite_mode = false;

        #region برنامه نویس تعریفات او 

        private System.ComponentModel.IContainer components = null;
        private CAL txt_fdate_ts;
        private CB cbo_status;
        private TB txt_enter_over_work;
        private CB cbo_section;
        private PanelEx pnl_btm;
        private user_control.DGV dgv3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_select;
        private System.Windows.Forms.ToolStripButton btn_discard;
        private DevComponents.DotNetBar.Controls.CheckBoxX chb_lite_mode;

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);

        }

        public frm_change_personel_section()
        {
            InitializeComponent();

            library.SetKeyPress(this);
        }
        #endregion

        #region برنامه نویس روتین او برای ثبت تغییر بخش پرسنل

        private void btn_select_Click(object sender, EventArgs e)
        {
            // Stops when the date check returns true, before any row is written.
            if (library.check_empty(txt_fdate_ts, true))
                return;

            string _fdate2 = txt_fdate_ts.fdate;
            string _over_work = txt_enter_over_work.Text;
            string _status = "";
            string _org = cbo_section.SelectedValue.ToString();
            DataTable dt;
            bb_helper bag_helper = new bb_helper();
            Alert alert = new Alert();
            DialogResult chk_state = DialogResult.None;
            // Disabled for the whole save; it is not re-enabled because the form closes at the
            // end.
            dgv3.Enabled = false;

            for (int send = 0; send < dgv3.dgv1.RowCount; send++)
            {
                // Read again for each person, so a status inherited for one person below does not
                // carry over to the next.
                _status = cbo_status.SelectedValue.ToString();
                if (dgv3.dgv1["chk", send].Value.ToString() != "True")
                    continue;
                if (session_lite_mode)
                    break;

                // Reads the person by grid row index, so frm_select_person.row_list must hold its
                // rows in the same order as dgv3.
                string _person_id = frm_select_person.row_list.Rows[send]["personel_id"].ToString();
                string _person_name = frm_select_person.row_list.Rows[send]["full_name"].ToString();

                if (system.option.app_lite)
                {
                    // Removes all of the person's history, so last_dt comes back empty and the
                    // insert path below is taken.
                    int status1 = bag_helper.execute("delete from personel_section where personel_id='" + _person_id + "'", false);
                }
                else
                {
                    if (chb_lite_mode.Checked == true)
                    {
                        dt = bag_helper.select("select * from personel_section where fdate='" + _fdate2 + "' and personel_id='" + _person_id + "'");
                        if (dt.Rows.Count > 0)
                        {
                            // When alert.all is set, the question is skipped and the previous
                            // answer is reused; chk_state starts as None, so rows are replaced
                            // until a No is given.
                            if (alert.all == false)
                            {
                                chk_state = alert.show(Alert.image_type.question, "برای " + _person_name + " در این تاریخ بخش ثبت شده است. جایگزین شود؟", "تغییر بخش", true, true);
                            }
                            if (chk_state == DialogResult.No)
                                continue;

                            int status2 = bag_helper.execute("delete from personel_section where fdate='" + _fdate2 + "' and personel_id='" + _person_id + "'", false);
                        }
                    }
                }

                // The newest row dated on or before the chosen date, with id breaking ties, is the
                // one a plain change updates.
                DataTable last_dt = bag_helper.select("select * from personel_section where fdate<='" + _fdate2 + "' and personel_id='" + _person_id + "' order by fdate desc, id desc");
                // Status "0" means keep the current status: it is taken from that newest row, or
                // set to "1" when the person has no earlier row.
                if (cbo_status.SelectedValue.ToString() == "0")
                {
                    if (last_dt.Rows.Count > 0)
                        _status = last_dt.Rows[0]["status"].ToString();
                    else
                        _status = "1";
                }

                // With the checkbox ticked, a new dated row is always inserted; otherwise one is
                // inserted only when there is no earlier row, and the latest row is updated
                // instead.
                if ((chb_lite_mode.Checked == true) ? true : last_dt.Rows.Count == 0)
                {
                    int status3 = bag_helper.execute("insert into personel_section(personel_id, fdate, section_id, over_work, status) values('" + _person_id + "','" + _fdate2 + "','" + _org + "','" + _over_work + "','" + _status + "')", false);

                    dt = bag_helper.select("select * from personel_section where personel_id='" + _person_id + "' order by fdate, id");
                    string last_id = "";
                    string last_person = "";
                    // Rebuilds the end dates: for rows with fdates d1<d2<d3, the first gets tdate
                    // d2 and the second d3, and the last keeps its own tdate.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (last_person == dt.Rows[i]["personel_id"].ToString())
                        {
                            int status4 = bag_helper.execute("update personel_section set tdate='" + dt.Rows[i]["fdate"].ToString() + "' where id=" + last_id, false);
                        }
                        last_id = dt.Rows[i]["id"].ToString();
                        last_person = dt.Rows[i]["personel_id"].ToString();
                    }
                }
                else
                {
                    int status5 = bag_helper.execute("update personel_section set section_id='" + _org + "', over_work='" + _over_work + "', status='" + _status + "' where id=" + last_dt.Rows[0]["id"].ToString(), false);
                }
            }

            // Called once, after every ticked row has been handled.
            bag_helper.commit();
            library.reload_personel();
            ok = true;
            this.Close();
        }

        #endregion

        #region برنامه نویس روتین او برای ایجاد تنظیمات آغازین  بر روی عناصر فرم

        private void frm_change_personel_section_Load(object sender, EventArgs e)
        {
            // Only sections in the user's section access list are offered.
            library.fill_combo(cbo_section, "select id, title from section where id in (" + library.get_access_list(user.access_kind.section) + ") order by title", null);
            library.fill_combo(cbo_status, "select id, title from personel_status order by id", null);
            cbo_section.SelectedValue = section_id;
            chb_lite_mode.Visible = system.option.app_lite == false;
            cbo_status.Visible = system.option.app_lite == false;
            txt_fdate_ts.Visible = system.option.app_lite == false;
            // Defaults the start date to main.FDate.
            txt_fdate_ts.fdate = main.FDate;
            if (list_prow != "")
            {
                dgv3.fill(list_prow);
            }
        }

        private void chb_lite_mode_CheckedChanged(object sender, EventArgs e)
        {
            // The date can only be edited while the checkbox is ticked.
            txt_fdate_ts.active = chb_lite_mode.Checked == true;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_btm = new DevComponents.DotNetBar.PanelEx();
            this.chb_lite_mode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbo_section = new TimeWork.CB();
            this.cbo_status = new TimeWork.CB();
            this.txt_fdate_ts = new TimeWork.CAL();
            this.txt_enter_over_work = new TimeWork.TB();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_select = new System.Windows.Forms.ToolStripButton();
            this.btn_discard = new System.Windows.Forms.ToolStripButton();
            this.dgv3 = new TimeWork.user_control.DGV();
            this.pnl_btm.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // pnl_btm
            //
            this.pnl_btm.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_btm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_btm.Controls.Add(this.chb_lite_mode);
            this.pnl_btm.Controls.Add(this.cbo_section);
            this.pnl_btm.Controls.Add(this.cbo_status);
            this.pnl_btm.Controls.Add(this.txt_fdate_ts);
            this.pnl_btm.Controls.Add(this.txt_enter_over_work);
            this.pnl_btm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_btm.Location = new System.Drawing.Point(0, 0);
            this.pnl_btm.Name = "pnl_btm";
            this.pnl_btm.Size = new System.Drawing.Size(473, 45);
            this.pnl_btm.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_btm.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnl_btm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_btm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_btm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_btm.Style.GradientAngle = 90;
            this.pnl_btm.TabIndex = 9;
            this.pnl_btm.Text = "";
            //
            // chb_lite_mode
            //
            //
            // 
            // 
            this.chb_lite_mode.BackgroundStyle.Class = "";
            this.chb_lite_mode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chb_lite_mode.Location = new System.Drawing.Point(5, 4);
            this.chb_lite_mode.Name = "chb_lite_mode";
            this.chb_lite_mode.Size = new System.Drawing.Size(69, 18);
            this.chb_lite_mode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chb_lite_mode.TabIndex = 38;
            this.chb_lite_mode.Text = "حالت عادی";
            this.chb_lite_mode.CheckedChanged += new System.EventHandler(this.chb_lite_mode_CheckedChanged);
            //
            // cbo_section
            //
            this.cbo_section.all_item = false;
            this.cbo_section.auto_fill = false;
            this.cbo_section.can_empty = false;
            this.cbo_section.check_value = false;
            this.cbo_section.drop_count = 10;
            this.cbo_section.first_select = true;
            this.cbo_section.kind = TimeWork.CB._type.normal;
            this.cbo_section.list_source = null;
            this.cbo_section.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_section.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_section.Location = new System.Drawing.Point(579, 3);
            this.cbo_section.Name = "cbo_section";
            this.cbo_section.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_section.Size = new System.Drawing.Size(1, 21);
            this.cbo_section.TabIndex = 37;
            this.cbo_section.Text = "";
            //
            // cbo_status
            //
            this.cbo_status.all_item = false;
            this.cbo_status.auto_fill = false;
            this.cbo_status.can_empty = false;
            this.cbo_status.check_value = false;
            this.cbo_status.drop_count = 10;
            this.cbo_status.first_select = true;
            this.cbo_status.kind = TimeWork.CB._type.normal;
            this.cbo_status.list_source = null;
            this.cbo_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_status.Location = new System.Drawing.Point(445, 3);
            this.cbo_status.Name = "cbo_status";
            this.cbo_status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_status.Size = new System.Drawing.Size(1, 21);
            this.cbo_status.TabIndex = 34;
            this.cbo_status.Text = "";
            //
            // txt_fdate_ts
            //
            this.txt_fdate_ts.active = false;
            this.txt_fdate_ts.allow_null = false;
            this.txt_fdate_ts.day_diff = 0;
            this.txt_fdate_ts.full_f = true;
            this.txt_fdate_ts.fdate = "";
            this.txt_fdate_ts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fdate_ts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_fdate_ts.Location = new System.Drawing.Point(325, 1);
            this.txt_fdate_ts.Name = "txt_fdate_ts";
            this.txt_fdate_ts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fdate_ts.Size = new System.Drawing.Size(1, 19);
            this.txt_fdate_ts.TabIndex = 17;
            this.txt_fdate_ts.Text = "";
            //
            // txt_enter_over_work
            //
            this.txt_enter_over_work.allow_empty = true;
            this.txt_enter_over_work.align = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_enter_over_work.auto_select = false;
            this.txt_enter_over_work.change_color = false;
            this.txt_enter_over_work.check_date = false;
            this.txt_enter_over_work.is_decimal = false;
            this.txt_enter_over_work.is_english = false;
            this.txt_enter_over_work.is_code = false;
            this.txt_enter_over_work.is_number = true;
            this.txt_enter_over_work.mask_char = '\0';
            this.txt_enter_over_work.max_len = 0;
            this.txt_enter_over_work.is_money = false;
            this.txt_enter_over_work.multi_line = false;
            this.txt_enter_over_work.title = "";
            this.txt_enter_over_work.type_num = 0;
            this.txt_enter_over_work.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_enter_over_work.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_enter_over_work.Location = new System.Drawing.Point(445, -2);
            this.txt_enter_over_work.Name = "txt_enter_over_work";
            this.txt_enter_over_work.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_enter_over_work.Size = new System.Drawing.Size(1, 21);
            this.txt_enter_over_work.TabIndex = 19;
            this.txt_enter_over_work.Text = "";
            //
            // toolStrip1
            //
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_select,
            this.btn_discard});
            this.toolStrip1.Location = new System.Drawing.Point(87, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(91, 42);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            //
            // btn_select
            //
            this.btn_select.Image = global::TimeWork.Properties.Resources.ok;
            this.btn_select.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(45, 39);
            this.btn_select.Text = "toolStripButton1";
            this.btn_select.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            //
            // btn_discard
            //
            this.btn_discard.Image = global::TimeWork.Properties.Resources.errow;
            this.btn_discard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_discard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_discard.Name = "btn_discard";
            this.btn_discard.Size = new System.Drawing.Size(45, 39);
            this.btn_discard.Text = "toolStripButton2";
            this.btn_discard.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_discard.ToolTipText = "toolStripButton2";
            this.btn_discard.Visible = false;
            //
            // dgv3
            //
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgv3.Location = new System.Drawing.Point(38, 114);
            this.dgv3.Name = "dgv3";
            this.dgv3.page_size = 0;
            this.dgv3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv3.Size = new System.Drawing.Size(10, 322);
            this.dgv3.TabIndex = 27;
            //
            // frm_change_personel_section
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(473, 433);
            this.Controls.Add(this.dgv3);
            this.Controls.Add(this.pnl_btm);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_change_personel_section";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frm_change_personel_section_Load);
            this.pnl_btm.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
