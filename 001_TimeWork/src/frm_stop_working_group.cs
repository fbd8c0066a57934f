/*
 * A WinForms dialog that marks a group of staff as stopped. Each listed person's workinfo row gets
 * a new start and finish date and a detail note. Start walks the grid row by row while pumping UI
 * messages, so Stop can set the shared session flag and end the loop early. When at least one
 * person was updated, the form reports the count and can open a device-removal dialog with the
 * collected ids before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Web.Services;
using DevComponents.DotNetBar.Controls;


namespace TimeWork
{
    public class frm_stop_working_group : Form
    {
        /// <summary>
        /// The flags are reset before InitializeComponent, so a new form starts with nothing
        /// stopped and no pending cancel.
        /// </summary>
        public frm_stop_working_group()
        {
            ok = false;
            session = false;
            components = null;
            InitializeComponent();
            TranslationHelper.TranslateControl(this);
        }

        private void frm_multi_worked_copy_Load(object sender, EventArgs e)
        {
            bool val = tb_sdate.Focus();
        }

        /// <summary>
        /// Each grid row needs its own workinfo lookup and update over one shared connection.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            if (dgv_pers1.DataSource == null) return;
            btn_stop.Enabled = true;
            btn_start.Enabled = false;
            session = false;
            dgv_pers1.Enabled = false;
            DataTable dt1 = new DataTable();
            if (this.tb_sdate.Text == "") return;
            string start_date, end_date;
            db_manager do1 = new db_manager();
            bool connected = do1.connect();
            int k = 0;
            Alert alert = new Alert();
            string l_pers = "";
            for (int i = 0; i < this.dgv_pers1.dgv1.Rows.Count; i++)
            {
                // The Stop button sets session, which cancels the rest of the loop. Rows already
                // updated stay updated.
                if (session) break;
                // Rows whose column13 holds "1" are left untouched.
                if (this.dgv_pers1.dgv1["column13", i].Value.ToString() == "1") continue;
                this.dgv_pers1.dgv1["column15", i].Selected = true;
                // Pumping messages here repaints the selected row and lets the Stop click be
                // handled mid-loop.
                Application.DoEvents();
                string per_id = this.dgv_pers1.dgv1["column12", i].Value.ToString();
                string per_id_sql = per_id.Replace("'", "''");
                dt1 = do1.select("select * from workinfo where pers_id='" + per_id_sql + "'");
                // A staff member with no workinfo row is skipped before row 0 is read.
                if (dt1.Rows.Count == 0) continue;
                // Columns 2 and 3 are taken by position, so the workinfo column order must not
                // change.
                start_date = dt1.Rows[0][2].ToString();
                end_date = dt1.Rows[0][3].ToString();
                // The comparison is ordinal on text, so it matches date order only for same-width,
                // zero-padded year/month/day strings. The end date is clamped so it never exceeds
                // the entered stop date.
                if (string.Compare(end_date, tb_sdate.Text) > 0) end_date = tb_sdate.Text;
                // A row with working_state=1 needs the user's confirmation before it is updated.
                // Without one, the update goes ahead directly.
                dt1 = do1.select("select * from workinfo where working_state=1 and pers_id='" + per_id_sql + "'");
                if (dt1.Rows.Count == 0)
                {
                    // Ids build up as ",a,b,…", with a leading comma that is removed later.
                    l_pers = l_pers + "," + per_id;
                    k = k + 1;
                    int n1 = do1.execute("update workinfo set start_date='" + end_date.Replace("'", "''") + "',finish_date='" + tb_sdate.Text.Replace("'", "''") + "',detail='" + tb_detail.Text.Replace("'", "''") + "' where pers_id='" + per_id_sql + "'", false);
                    ok = true;
                }
                else
                {
                    if (alert.show(Alert.image_type.question, "برای " + dt1.Rows[0]["column15"].ToString() + " سابقه دیگری وجود دارد. ادامه می دهید؟", "توجه", false, false) == DialogResult.Yes)
                    {
                        l_pers = l_pers + "," + per_id;
                        int n2 = do1.execute("update workinfo set start_date='" + end_date.Replace("'", "''") + "',finish_date='" + tb_sdate.Text.Replace("'", "''") + "',detail='" + tb_detail.Text.Replace("'", "''") + "' where pers_id='" + per_id_sql + "'", false);
                        k = k + 1;
                        ok = true;
                    }
                }
            }
            // ok turns true only after an id has been appended, so l_pers is non-empty here and
            // Remove(0, 1) leaves "a,b".
            if (ok)
            {
                do1.disconnect();
                MessageBox.Show("تعداد " + k.ToString() + " نفر متوقف شدند");
                if (alert.show(Alert.image_type.question, "آیا پرسنل از دستگاه ها حذف شوند؟", "توجه", false, false) == DialogResult.Yes)
                {
                    frm_delete_other_device dd0 = new frm_delete_other_device();
                    dd0.list_prow = l_pers.Remove(0, 1);
                    dd0.ShowDialog();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Stop only sets the flag and restores the buttons. The running loop notices the flag on
        /// its next row.
        /// </summary>
        private void btn_stop_Click(object sender, EventArgs e)
        {
            dgv_pers1.Enabled = true;
            session = true;
            btn_start.Enabled = true;
            btn_stop.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            tb_detail = new TB();
            tb_sdate = new CAL();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            dgv_pers1 = new TimeWork.user_control.DGV();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btn_stop = new System.Windows.Forms.ToolStripButton();
            btn_start = new System.Windows.Forms.ToolStripButton();
            groupBox1.SuspendLayout();
            panelEx1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(tb_detail);
            groupBox1.Controls.Add(tb_sdate);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(533, 93);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // tb_detail
            // 
            tb_detail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tb_detail.Location = new System.Drawing.Point(11, 60);
            tb_detail.Name = "tb_detail";
            tb_detail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tb_detail.Size = new System.Drawing.Size(511, 26);
            tb_detail.TabIndex = 26;
            // 
            // tb_sdate
            // 
            tb_sdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tb_sdate.Location = new System.Drawing.Point(248, 22);
            tb_sdate.Name = "tb_sdate";
            tb_sdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tb_sdate.Size = new System.Drawing.Size(213, 20);
            tb_sdate.TabIndex = 27;
            tb_sdate.Text = "1395/07/08";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(dgv_pers1);
            panelEx1.Controls.Add(groupBox1);
            panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 25);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(552, 548);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            // 
            // dgv_pers1
            // 
            dgv_pers1.Location = new System.Drawing.Point(12, 111);
            dgv_pers1.Name = "dgv_pers1";
            dgv_pers1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgv_pers1.Size = new System.Drawing.Size(533, 425);
            dgv_pers1.TabIndex = 42;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_stop, btn_start });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(552, 25);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // btn_stop
            // 
            btn_stop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_stop.Name = "btn_stop";
            btn_stop.Size = new System.Drawing.Size(142, 22);
            btn_stop.Text = "فعالسازی همه";
            btn_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_stop.ToolTipText = "فعالسازی همه";
            btn_stop.Enabled = false;
            btn_stop.Click += new System.EventHandler(btn_stop_Click);
            // 
            // btn_start
            // 
            btn_start.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_start.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_start.Name = "btn_start";
            btn_start.Size = new System.Drawing.Size(142, 22);
            btn_start.Text = "لغو فعالسازی همه";
            btn_start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btn_start.Click += new System.EventHandler(btn_start_Click);
            // 
            // frm_stop_working_group
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(552, 573);
            Controls.Add(panelEx1);
            Controls.Add(toolStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_stop_working_group";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "توقف جمعی پرسنل";
            Load += new System.EventHandler(frm_multi_worked_copy_Load);
            groupBox1.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Public so a caller can tell, after the dialog closes, whether any person was stopped.
        /// </summary>
        public bool ok;
        private bool session;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        public CAL tb_sdate;
        public TB tb_detail;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private TimeWork.user_control.DGV dgv_pers1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_stop;
        private System.Windows.Forms.ToolStripButton btn_start;
    }
}
