/*
 * Lets the user pick records in the grid and bulk-write one field of table emp_all for them, with
 * the field and the kind of input chosen in the mode combo. Choosing a mode shows the one matching
 * input control, and the save button reads that control and runs the UPDATE statements for the
 * selected ids. One mode walks the grid row by row so the stop button can end the batch part-way
 * through the shared sessionCollection flag. When a save finishes, ok is set so the caller can
 * tell that data changed.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace TimeWork
{
    public partial class frm_personel_info_group : Form
    {
        /// <summary>
        /// Becomes true only at the end of a save that passes the selection and input checks, so
        /// the caller can tell whether it must reload.
        /// </summary>
        public bool ok;
        public string edit_row;
        /// <summary>
        /// Stop request flag: cleared when a save starts, set by btn_stop_Click, and checked before
        /// each row of the row-by-row loop.
        /// </summary>
        private bool sessionCollection;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_save;
        private PanelEx panelEx1;
        private user_control.DGV dgv1;
        private ToolStripButton btn_stop;
        private Panel panel_search;
        private CAL startCal;
        private CHB chb_emp_group;
        private TB tBox;
        private CB cb_search_DataGridView;
        private LabelX labelX_search;
        private CB cb_stantart_search;
    
        public frm_personel_info_group()
        {
            ok = false;
            edit_row = "";
            sessionCollection = false;
            components = null;
    
            InitializeComponent();
            // Runs after InitializeComponent so that every control the skin touches already
            // exists.
            dic.SetSkin(this);
        }
    
        /// <summary>
        /// Hides and clears every mode input first, so after any selection at most one input
        /// control is visible, the one btn_save_Click reads for that mode.
        /// </summary>
        private void cb_search_DataGridView_SelectedChanged(object sender, CB._EventArgs e)
        {
            startCal.Visible = false;
            tBox.Visible = false;
            tBox.Text = "";
            chb_emp_group.Visible = false;
            labelX_search.Visible = false;
            cb_stantart_search.Visible = false;
            labelX_search.Text = "";
            switch (e.Text.ToString())
            {
                case "模糊":
                    startCal.Visible = true;
                    startCal.Text = "phone";
                    break;
                case "=":
                    startCal.Visible = true;
                    startCal.Text = "phone";
                    break;
                case "前段":
                    cb_stantart_search.Visible = true;
                    // Supplies the choices "0" to "3", which btn_save_Click maps to the emp_all
                    // source of each row's value ("0" keeps the grid's gid).
                    cb_stantart_search.AddItems("0", new object[] { "0", "1", "2", "3" });
                    break;
                case "!":
                    chb_emp_group.Visible = true;
                    chb_emp_group.Text = "ic_no";
                    break;
                case "后段":
                    chb_emp_group.Visible = true;
                    chb_emp_group.Text = "ic_no";
                    break;
                case "空值":
                    chb_emp_group.Visible = true;
                    chb_emp_group.Text = "ic_no";
                    break;
                case "包含":
                    chb_emp_group.Visible = true;
                    chb_emp_group.Text = "ic_no";
                    break;
                case "EMP_GROUP":
                    chb_emp_group.Visible = true;
                    chb_emp_group.Text = "id";
                    break;
            }
        }

        /// <summary>
        /// Disables the grid and save button and enables stop while it runs, and restores that
        /// state on every exit after the DataSource check, including the validation returns.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (dgv1.DataSource == null) return;
            sessionCollection = false;
            btn_stop.Enabled = true;
            btn_save.Enabled = false;
            dgv1.Enabled = false;
            string dt_temp = "";
            MSSQL sql = new MSSQL();
            int index = 0;
            // SelectedIds is a comma-joined id list such as "3,7,9", and an empty string means
            // nothing is selected.
            if (dgv1.SelectedIds.Length == 0)
            {
                public_VAR.gp_err("请选择日期类别");
                dgv1.Enabled = true;
                btn_save.Enabled = true;
                btn_stop.Enabled = false;
                return;
            }

            switch (cb_search_DataGridView.Text.ToString())
            {
                case "模糊":
                case "=":
                    {
                        if (startCal.CheckEmpty(true))
                        {
                            dgv1.Enabled = true;
                            btn_save.Enabled = true;
                            btn_stop.Enabled = false;
                            return;
                        }
                        // Doubling single quotes keeps a value such as O'Neil inside the SQL
                        // string literal.
                        dt_temp = startCal.Value.Replace("'", "''");
                        // The combo text is used as the column name and SelectedIds as the IN
                        // list.
                        sql.DoCommand("update emp_all set " + cb_search_DataGridView.Text.ToString() + " = '" + dt_temp + "' where id in (" + dgv1.SelectedIds + ")", false);
                        // This statement has no id filter, so it fills null isfinish on every row
                        // of emp_all, not only the selected ones.
                        sql.DoCommand("update emp_all set isfinish = 0 where isfinish is null", false);
                        // Counts the updated records for the final message, e.g. "3,7,9" splits
                        // into 3.
                        index = dgv1.SelectedIds.Split(new char[] { ',' }).Length;
                        if (cb_search_DataGridView.Text.ToString() == "模糊")
                        {
                            sql.DoCommand("update emp_all set start_date = '" + dt_temp + "' where id in (" + dgv1.SelectedIds + ")", false);
                            sql.DoCommand("update emp_all set begin_date = '" + dt_temp + "' where id in (" + dgv1.SelectedIds + ")", false);
                            sql.DoCommand("update emp_all set join_date = '" + dt_temp + "' where id in (" + dgv1.SelectedIds + ")", false);
                        }
                        break;
                    }
                case "前段":
                    {
                        for (int i = 0; i < dgv1.dgv1.RowCount; i++)
                        {
                            // A stop request ends the loop, but the code below still runs,
                            // reporting the rows done so far and setting ok.
                            if (sessionCollection) break;
                            if (dgv1.dgv1["选择", i].Value.ToString() != "1") continue;
                            dgv1.dgv1["创建者", i].Selected = true;
                            // Pumps the message loop so the row highlight repaints and a btn_stop
                            // click can be handled between row updates.
                            Application.DoEvents();
                            // CurrentIndex is set one-based, so the first row gives 1.
                            dgv1.CurrentIndex = i + 1;
                            string dr_key = dgv1.dgv1["akey", i].Value.ToString();
                            string dr_val = dgv1.dgv1["gid", i].Value.ToString();
                            // For "1", "2" or "3", the value is taken from the id, pkid or
                            // firstname of this row's emp_all record. Spaces are removed, and if
                            // the result is empty the grid's gid is used again.
                            if (cb_stantart_search.Text.ToString() != "0")
                            {
                                DataTable dt_emp = sql.Select("select * from emp_all where id = " + dr_key);
                                switch (cb_stantart_search.Text.ToString())
                                {
                                    case "1":
                                        dr_val = dt_emp.Rows[0]["id"].ToString();
                                        break;
                                    case "2":
                                        dr_val = dt_emp.Rows[0]["pkid"].ToString();
                                        break;
                                    case "3":
                                        dr_val = dt_emp.Rows[0]["firstname"].ToString();
                                        break;
                                }
                                dr_val = dr_val.Replace(" ", "").Trim();
                                if (dr_val == "") dr_val = dgv1.dgv1["gid", i].Value.ToString();
                            }
                            // The returned text is placed directly after SET, so it must be a
                            // complete assignment list for this record.
                            dt_temp = dic.SetFirsName(dr_key, dr_val);
                            sql.DoCommand("update emp_all set " + dt_temp + " where id = " + dr_key, false);
                            index += 1;
                        }
                        break;
                    }
                case "!":
                case "后段":
                case "空值":
                case "包含":
                case "EMP_GROUP":
                    {
                        // The checkbox control's integer value is stored as text in the column
                        // named by the mode.
                        int flag = chb_emp_group.Value;
                        dt_temp = flag.ToString();
                        sql.DoCommand("update emp_all set " + cb_search_DataGridView.Text.ToString() + " = '" + dt_temp + "' where id in (" + dgv1.SelectedIds + ")", false);
                        index = dgv1.SelectedIds.Split(new char[] { ',' }).Length;
                        break;
                    }
            }

            dgv1.Enabled = true;
            btn_save.Enabled = true;
            btn_stop.Enabled = false;
            // Reports how many records were counted: the id count for list updates or the rows
            // processed in the loop.
            dic.gp_Message(dic.msg_save + " : " + index.ToString());
            dic.gpMessage();
            ok = true;
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the running loop notices it at its next row because of the
            // DoEvents call there.
            sessionCollection = true;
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
        /// Every mode input starts hidden and btn_stop starts disabled, matching the idle state
        /// that btn_save_Click restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_stop = new System.Windows.Forms.ToolStripButton();
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgv1 = new TimeWork.user_control.DGV();
            this.panel_search = new System.Windows.Forms.Panel();
            this.cb_stantart_search = new TimeWork.CB();
            this.labelX_search = new DevComponents.DotNetBar.LabelX();
            this.cb_search_DataGridView = new TimeWork.CB();
            this.tBox = new TimeWork.TB();
            this.startCal = new TimeWork.CAL();
            this.chb_emp_group = new TimeWork.CHB();
            this.toolStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel_search.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_stop,
            this.btn_save});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(710, 36);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_stop
            // 
            this.btn_stop.Image = global::TimeWork.Properties.Resources.stop;
            this.btn_stop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(78, 33);
            this.btn_stop.Text = "停止(&S)";
            this.btn_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_stop.ToolTipText = "停止(&S)";
            this.btn_stop.Enabled = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_save
            // 
            this.btn_save.Image = global::TimeWork.Properties.Resources.save;
            this.btn_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(87, 33);
            this.btn_save.Text = "暂存(&J)";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dgv1);
            this.panelEx1.Controls.Add(this.panel_search);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(2, 44);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(424, 371);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.SkyBlue;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 49;
            this.panelEx1.Text = " ";
            // 
            // dgv1
            // 
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.CurrentIndex = 0;
            this.dgv1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv1.Size = new System.Drawing.Size(424, 371);
            this.dgv1.TabIndex = 0;
            // 
            // panel_search
            // 
            this.panel_search.Controls.Add(this.cb_stantart_search);
            this.panel_search.Controls.Add(this.labelX_search);
            this.panel_search.Controls.Add(this.cb_search_DataGridView);
            this.panel_search.Controls.Add(this.tBox);
            this.panel_search.Controls.Add(this.startCal);
            this.panel_search.Controls.Add(this.chb_emp_group);
            this.panel_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_search.Location = new System.Drawing.Point(2, 0);
            this.panel_search.Name = "panel_search";
            this.panel_search.Size = new System.Drawing.Size(423, 42);
            this.panel_search.TabIndex = 50;
            // 
            // cb_stantart_search
            // 
            this.cb_stantart_search.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_stantart_search.Location = new System.Drawing.Point(14745, 3);
            this.cb_stantart_search.Name = "cb_stantart_search";
            this.cb_stantart_search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_stantart_search.Size = new System.Drawing.Size(121, 28);
            this.cb_stantart_search.TabIndex = 40;
            this.cb_stantart_search.Text = "";
            this.cb_stantart_search.Visible = false;
            // 
            // labelX_search
            // 
            this.labelX_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX_search.BackgroundStyle.Class = "";
            this.labelX_search.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_search.Location = new System.Drawing.Point(364, 12);
            this.labelX_search.Name = "labelX_search";
            this.labelX_search.Size = new System.Drawing.Size(186, 18);
            this.labelX_search.TabIndex = 45;
            this.labelX_search.Text = " ";
            this.labelX_search.Visible = false;
            // 
            // cb_search_DataGridView
            // 
            this.cb_search_DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_search_DataGridView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_search_DataGridView.Location = new System.Drawing.Point(24577, 3);
            this.cb_search_DataGridView.Name = "cb_search_DataGridView";
            this.cb_search_DataGridView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_search_DataGridView.Size = new System.Drawing.Size(114, 28);
            this.cb_search_DataGridView.TabIndex = 39;
            this.cb_search_DataGridView.Text = "类别";
            this.cb_search_DataGridView.SelectedChanged += new System.EventHandler<TimeWork.CB._EventArgs>(this.cb_search_DataGridView_SelectedChanged);
            // 
            // tBox
            // 
            this.tBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBox.Location = new System.Drawing.Point(24577, 8);
            this.tBox.Name = "tBox";
            this.tBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tBox.Size = new System.Drawing.Size(155, 28);
            this.tBox.TabIndex = 44;
            this.tBox.Text = "";
            this.tBox.Visible = false;
            // 
            // startCal
            // 
            this.startCal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startCal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.startCal.Location = new System.Drawing.Point(24577, 8);
            this.startCal.Name = "startCal";
            this.startCal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.startCal.Size = new System.Drawing.Size(170, 28);
            this.startCal.TabIndex = 41;
            this.startCal.Text = "";
            this.startCal.Visible = false;
            // 
            // chb_emp_group
            // 
            this.chb_emp_group.AutoSize = true;
            this.chb_emp_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_emp_group.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_emp_group.Location = new System.Drawing.Point(269, 19);
            this.chb_emp_group.Name = "chb_emp_group";
            this.chb_emp_group.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chb_emp_group.Size = new System.Drawing.Size(86, 22);
            this.chb_emp_group.TabIndex = 5;
            this.chb_emp_group.Text = "搜全部";
            this.chb_emp_group.Visible = false;
            // 
            // frm_personel_info_group
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 417);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frm_personel_info_group";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人事类别";
            this.Load += new System.EventHandler(this.frm_personel_info_group_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panel_search.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
