/*
 * Lets the user pick a registered attendance device from the device_list table and remove the
 * users checked in a second grid from that device. On load the left grid gets one row per device,
 * with a checkbox column that the click handler toggles by hand. delete(j) reads row j's device
 * record and maps its columns into a device_obj. It then picks a driver by device kind, connects,
 * removes each checked user by ID and colours each row the driver confirms green. The cancel
 * button sets a flag that the delete loops poll, and progress_set pumps the message loop so that
 * click can be handled mid-run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_delete_other_device : System.Windows.Forms.Form
    {
        /// <summary>
        /// m_isCanceled starts false, and utils.set_form_language runs after InitializeComponent so
        /// the form's controls already exist when it is called.
        /// </summary>
        public frm_delete_other_device()
        {
            m_isCanceled = false;
            InitializeComponent();
            utils.set_form_language(this);
        }
        /// <summary>
        /// When not empty on load, passed together with dgv_users to utils.select_row.
        /// </summary>
        public string list_prow = "";
        /// <summary>
        /// Set true by the cancel button and polled by each delete loop; only the constructor sets
        /// it back to false.
        /// </summary>
        private bool m_isCanceled;
        public int device_kind;
        public int code;

        private void frm_delete_device_for_counter_Load(object sender, EventArgs e)
        {
            MSSQL cha = new MSSQL();
            // Columns of device_list are read by position here and in delete, so the table's
            // column order must match these indexes.
            System.Data.DataTable li = cha.Select("select * from device_list");
            for (int a = 0; a < li.Rows.Count; a++)
            {
                // Cells in grid column order: an unchecked box, the id from column 0 (hidden
                // col_code, later read by delete), number (14), type (9), name (10) followed by
                // column 7 in parentheses, and an empty result.
                dgv.Rows.Add(false, li.Rows[a].ItemArray[0].ToString(),
                li.Rows[a].ItemArray[14].ToString(),
                li.Rows[a].ItemArray[9].ToString(),
                li.Rows[a].ItemArray[10].ToString() + " (" + li.Rows[a].ItemArray[7].ToString() + ")", "");
            }
            if (string.Compare(list_prow, "") != 0)
            {
                utils.select_row(dgv_users, list_prow);
            }
        }

        /// <summary>
        /// Reacts only to clicks on column 0, which is col_check. The grid is ReadOnly, so the
        /// checkbox value is flipped here rather than by the grid itself.
        /// </summary>
        private void dgv_checkbox_Header_cell_mouse_click(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0)
                return;

            if (e.RowIndex == -1){

                // Tag holds the header's toggle state; the first header click finds it null and
                // treats it as true.
                if (dgv.Columns["col_check"].Tag == null)
                    dgv.Columns["col_check"].Tag = true;
                   
                // Trace: the first header click reads true, sets every row to false and stores
                // false; the second reads false, checks every row and stores true.
                bool header = (bool)dgv.Columns["col_check"].Tag;
                for (int i = 0; i < dgv.RowCount; i++)
                    dgv["col_check", i].Value = ( header ==true ? false : true);
                dgv.Columns["col_check"].Tag = (header == true ? false : true);
            }

            else
            {
                // Any exception from the cast is swallowed before the assignment, leaving the cell
                // as it was.
                try
                {
                    // A null cell counts as unchecked, so the first click on a fresh row checks
                    // it.
                    if (dgv["col_check", e.RowIndex].Value == null || !(bool)dgv["col_check", e.RowIndex].Value)
                        dgv["col_check", e.RowIndex].Value = true;
                    else
                        dgv["col_check", e.RowIndex].Value = false;

                }
                catch { }
            }
        }

        /// <summary>
        /// Enables the users panel and resets the progress shown by dgv_users to zero before a run.
        /// </summary>
        public void progress_start(int max)
        {
            split.Panel2.Enabled = true;
            dgv_users.progress_value = 0;
        }
        public void progress_set(int v)
        {
            dgv_users.progress_value = v;
            // DoEvents lets pending UI messages run, such as a cancel click, which is how
            // m_isCanceled can change while delete's loop holds the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Requests a stop: the running loop breaks at its next checked row, and the delete and
        /// cancel buttons swap enabled state.
        /// </summary>
        private void tb_cencel_Click(object sender, EventArgs e)
        {
            m_isCanceled = true;
            tb_delete.Enabled = true;
            tb_cencel.Enabled = false;
        }

        /// <summary>
        /// Returns false if the device fails to connect, if its kind matches no case, or if no
        /// checked user was reached; otherwise true. answer counts users attempted, not users the
        /// device confirmed, so two checked rows that the device rejects still give true.
        /// </summary>
        public bool delete(int j)
        {
            // j is a row of the device grid, and its hidden col_code cell holds the device_list
            // id.
            string my_code = dgv["col_code", j].Value.ToString();
            DataAccess.history.device_obj my_dev_obj = new DataAccess.history.device_obj();
            int answer = 0;

            MSSQL dev = new MSSQL();
            System.Data.DataTable dtt = new System.Data.DataTable();
            // Assumes the id exists: an empty result makes Rows[0] throw.
            dtt = dev.Select("select * from device_list where id = " + Convert.ToInt32(my_code));
            my_dev_obj._code = Convert.ToInt32(dtt.Rows[0][0]);
            my_dev_obj._link_type = Convert.ToInt32(dtt.Rows[0][1]);
            my_dev_obj._last_update = dtt.Rows[0][2].ToString();

            // Link type 1 reads the serial fields from columns 3 to 6; any other value reads the
            // IP address and port from columns 7 and 8.
            if (my_dev_obj._link_type == 1)
            {
                my_dev_obj._com_port = (byte)Convert.ToInt32(dtt.Rows[0][3]);
                my_dev_obj._baudrate = Convert.ToInt32(dtt.Rows[0][4]);
                my_dev_obj._timeout = Convert.ToInt32(dtt.Rows[0][5]);
                my_dev_obj._retry_count = Convert.ToInt32(dtt.Rows[0][6]);
            }
            else
            {
                my_dev_obj._ip_address = dtt.Rows[0][7].ToString();
                my_dev_obj._port_address = Convert.ToInt32(dtt.Rows[0][8]);
            }

            // An empty password becomes "0" because several drivers below pass it through
            // Convert.ToInt32, which throws on an empty string.
            if (dtt.Rows[0][11].ToString() == "")
                dtt.Rows[0][11] = "0";

            my_dev_obj._name = dtt.Rows[0][10].ToString();
            my_dev_obj._password = dtt.Rows[0][11].ToString();
            my_dev_obj._device_kind_id = Convert.ToInt32(dtt.Rows[0][12]);
            // Licence keeps its default when column 13 is empty.
            if (dtt.Rows[0][13].ToString() != "")
                my_dev_obj._licence = Convert.ToInt32(dtt.Rows[0][13]);

            my_dev_obj._number = Convert.ToInt32(dtt.Rows[0][14]);
            my_dev_obj._auto_speed = Convert.ToInt32(dtt.Rows[0][15]);
            my_dev_obj._arrival_key = logic.utils.check_zero_text(Convert.ToInt32(dtt.Rows[0][16]));
            my_dev_obj._exit_key = logic.utils.check_zero_text(Convert.ToInt32(dtt.Rows[0][17]));
            my_dev_obj._leave_key = logic.utils.check_zero_text(Convert.ToInt32(dtt.Rows[0][18]));
            my_dev_obj._mission_key = logic.utils.check_zero_text(Convert.ToInt32(dtt.Rows[0][19]));
            my_dev_obj._protocol_type = Convert.ToInt32(dtt.Rows[0][20]);
            if (logic.utils.check_null(my_dev_obj._leave_key, 0))
                my_dev_obj._leave_key = "0-0";
            if (logic.utils.check_null(my_dev_obj._mission_key, 0))
                my_dev_obj._mission_key = "0-0";
            if (my_dev_obj._dinner_key == "")
                my_dev_obj._dinner_key = "0-0";

            // The card flag is true only when the column text is exactly "True", the form
            // bool.ToString produces.
            my_dev_obj._card_id = string.Equals(dtt.Rows[0][21].ToString(), "True");

            progress_start(dgv_users.dgv1.Rows.Count);
            bool flag = false;
            int h;
            List<int> code_list = new List<int>();
            string result_fa, result_en;
            string fk_status;
            // Each case uses its own driver class; most connect, return false on failure, disable
            // the device, delete, then enable and disconnect it.
            switch (my_dev_obj._device_kind_id)
            {
                case 85:
                case 91:
                    cls_timmy timmy = new cls_timmy();
                    flag = timmy.connect(my_dev_obj._number, my_dev_obj._link_type, my_dev_obj._com_port, my_dev_obj._ip_address, my_dev_obj._port_address, Convert.ToInt32(my_dev_obj._password), 0, 0);
                    if (flag == false) return false;
                    timmy.disable();
                    // Each row's ID is converted before the check test, so a non-numeric ID throws
                    // even on an unchecked row. Checked rows are added to code_list and counted
                    // whether or not the device accepted the delete; only a true result turns the
                    // row green.
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        // Cancel is tested after the skip, so a stop takes effect only at the next
                        // checked row.
                        if (m_isCanceled) break;
                        progress_set(r);

                        if (timmy.delete(dgv_users.dgv1["ID", r].Value.ToString()) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    timmy.enable();
                    timmy.disconnect();
                    break;
                case 87:
                    cls_SBXPC sbxpc = new cls_SBXPC();
                    sbxpc.LoadLib();
                    flag = sbxpc.connect(my_dev_obj._number, my_dev_obj._link_type, my_dev_obj._com_port, my_dev_obj._baudrate, my_dev_obj._ip_address, my_dev_obj._port_address, Convert.ToInt32(my_dev_obj._password), 0, 0);
                    if (flag == false) return false;
                    sbxpc.disable();
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        if (m_isCanceled) break;
                        progress_set(r);

                        if (sbxpc.delete(dgv_users.dgv1["ID", r].Value.ToString()) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    sbxpc.enable();
                    sbxpc.disconnect();
                    break;
                case 86:
                    cls_faceid fc = new cls_faceid();
                    // This case does not test the connect result and does not disable or enable
                    // the device around the loop.
                    fc.connect(my_dev_obj._number.ToString(), my_dev_obj._link_type.ToString(), my_dev_obj._ip_address, my_dev_obj._port_address.ToString(), my_dev_obj._password);
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        if (m_isCanceled) break;
                        progress_set(r);

                        if (fc.delete(dgv_users.dgv1["ID", r].Value.ToString()) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    this.Cursor = Cursors.Default;
                    break;
                case 46:
                case 55:
                    cls_ZK dev_55 = new cls_ZK();
                    // Kind 55 uses the SBTCP type string and kind 46 the other one; type is set
                    // before LoadLib and connect.
                    if (my_dev_obj._device_kind_id == 55)
                        dev_55.type = "SBTCP";
                    else
                        dev_55.type = "SBImportCommunicationType";
                    dev_55.LoadLib();
                    flag = dev_55.connect(my_dev_obj._number, my_dev_obj._link_type, my_dev_obj._com_port, my_dev_obj._ip_address, my_dev_obj._port_address, Convert.ToInt32(my_dev_obj._password), my_dev_obj._baudrate, out result_fa, out result_en, true);
                    if (flag == false) return false;
                    dev_55.disable();
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        if (m_isCanceled) break;
                        progress_set(r);

                        if (dev_55.delete(dgv_users.dgv1["ID", r].Value.ToString()) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    // refreshData runs after all deletions and before the device is enabled again.
                    dev_55.refreshData();
                    this.Cursor = Cursors.Default;
                    dev_55.enable();
                    dev_55.disconnect();
                    break;
                case 63:
                    cls_pishgaman pishgaman = new cls_pishgaman();
                    flag = pishgaman.connect(my_dev_obj._ip_address, my_dev_obj._port_address, my_dev_obj._password);
                    if (flag == false) return false;
                    pishgaman.disable();
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        if (m_isCanceled) break;
                        progress_set(r);

                        if (pishgaman.delete(dgv_users.dgv1["ID", r].Value.ToString()) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    pishgaman.enable();
                    pishgaman.disconnect();
                    break;
                case 82:
                    cls_FKAttend fk = new cls_FKAttend();
                    fk.set_info(my_dev_obj._number.ToString(), my_dev_obj._licence.ToString(), my_dev_obj._link_type.ToString(), my_dev_obj._ip_address, my_dev_obj._port_address, my_dev_obj._password, my_dev_obj._com_port.ToString(), my_dev_obj._baudrate.ToString(), my_dev_obj._timeout.ToString());
                    flag = fk.connect(out fk_status);
                    if (flag == false) return false;
                    fk.disable();
                    for (int r = 0; r < dgv_users.dgv1.Rows.Count; r++)
                    {
                        h = Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString());
                        if (dgv_users.dgv1["check", r].Value.ToString() != "True")
                            continue;
                        if (m_isCanceled) break;
                        progress_set(r);

                        // This driver takes the user ID as an int rather than as text.
                        if (fk.delete(Convert.ToInt32(dgv_users.dgv1["ID", r].Value.ToString())) == true)
                            dgv_users.dgv1.Rows[r].DefaultCellStyle.BackColor = Color.LightGreen;
                        code_list.Add(h);
                        answer++;
                    }
                    fk.enable();
                    fk.disconnect();
                    break;
                // Unknown kinds delete nothing, so answer stays 0 and the method returns false.
                default:
                    break;

            }
            if (answer == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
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
        /// Builds the layout: the left split panel holds the device grid with the cancel button,
        /// disabled until a cancel is possible, and the delete button; the right panel holds
        /// dgv_users. Column 0 of dgv is col_check, the index the click handler tests.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_main = new DevComponents.DotNetBar.PanelEx();
            this.split = new System.Windows.Forms.SplitContainer();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.tb_cencel = new DevComponents.DotNetBar.ButtonX();
            this.tb_delete = new DevComponents.DotNetBar.ButtonX();
            this.dgv_users = new TimeWork.user_control.DGV();
            this.col_check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_main.Controls.Add(this.split);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(784, 461);
            this.pnl_main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_main.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnl_main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_main.Style.GradientAngle = 90;
            this.pnl_main.TabIndex = 0;
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.dgv);
            this.split.Panel1.Controls.Add(this.tb_cencel);
            this.split.Panel1.Controls.Add(this.tb_delete);
            this.split.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.dgv_users);
            this.split.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.split.Size = new System.Drawing.Size(784, 461);
            this.split.SplitterDistance = 300;
            this.split.TabIndex = 0;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_check,
            this.col_code,
            this.col_number,
            this.col_type,
            this.col_name,
            this.col_result});
            this.dgv.Location = new System.Drawing.Point(3, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(294, 410);
            this.dgv.TabIndex = 0;
            this.dgv.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_checkbox_Header_cell_mouse_click);
            // 
            // tb_cencel
            // 
            this.tb_cencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tb_cencel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_cencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.tb_cencel.Enabled = false;
            this.tb_cencel.Image = global::TimeWork.Properties.Resources.cancel;
            this.tb_cencel.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.tb_cencel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.tb_cencel.Location = new System.Drawing.Point(3, 419);
            this.tb_cencel.Name = "tb_cencel";
            this.tb_cencel.Size = new System.Drawing.Size(40, 36);
            this.tb_cencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tb_cencel.TabIndex = 2;
            this.tb_cencel.Click += new System.EventHandler(this.tb_cencel_Click);
            // 
            // tb_delete
            // 
            this.tb_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.tb_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.tb_delete.Image = global::TimeWork.Properties.Resources.delete;
            this.tb_delete.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.tb_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.tb_delete.Location = new System.Drawing.Point(187, 419);
            this.tb_delete.Name = "tb_delete";
            this.tb_delete.Size = new System.Drawing.Size(110, 36);
            this.tb_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tb_delete.TabIndex = 1;
            this.tb_delete.Text = "Delete";
            this.tb_delete.Click += new System.EventHandler(this.tb_delete_Click);
            // 
            // dgv_users
            // 
            this.dgv_users.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_users.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgv_users.Location = new System.Drawing.Point(0, 0);
            this.dgv_users.Name = "dgv_users";
            this.dgv_users.progress_value = 0;
            this.dgv_users.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_users.Size = new System.Drawing.Size(480, 461);
            this.dgv_users.TabIndex = 0;
            // 
            // col_check
            // 
            this.col_check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_check.DataPropertyName = "check";
            this.col_check.FillWeight = 30F;
            this.col_check.HeaderText = "Select";
            this.col_check.Name = "col_check";
            this.col_check.ReadOnly = true;
            this.col_check.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_check.Width = 40;
            // 
            // col_code
            // 
            this.col_code.HeaderText = "Code";
            this.col_code.Name = "col_code";
            this.col_code.ReadOnly = true;
            this.col_code.Visible = false;
            // 
            // col_number
            // 
            this.col_number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_number.FillWeight = 50F;
            this.col_number.HeaderText = "Number";
            this.col_number.Name = "col_number";
            this.col_number.ReadOnly = true;
            this.col_number.Width = 50;
            // 
            // col_type
            // 
            this.col_type.HeaderText = "Type";
            this.col_type.Name = "col_type";
            this.col_type.ReadOnly = true;
            // 
            // col_name
            // 
            this.col_name.HeaderText = "Name";
            this.col_name.Name = "col_name";
            this.col_name.ReadOnly = true;
            // 
            // col_result
            // 
            this.col_result.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_result.HeaderText = "Result";
            this.col_result.Name = "col_result";
            this.col_result.ReadOnly = true;
            // 
            // frm_delete_other_device
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.pnl_main);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_delete_other_device";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete users from device";
            this.Load += new System.EventHandler(this.frm_delete_device_for_counter_Load);
            this.pnl_main.ResumeLayout(false);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer container, checked for null in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx pnl_main;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.DataGridView dgv;
        private DevComponents.DotNetBar.ButtonX tb_cencel;
        private DevComponents.DotNetBar.ButtonX tb_delete;
        /// <summary>
        /// Users grid whose inner dgv1 supplies the ID and check cells that the delete loops read,
        /// and whose progress_value shows how far a run has got.
        /// </summary>
        private TimeWork.user_control.DGV dgv_users;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_check;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_result;
    }

}
