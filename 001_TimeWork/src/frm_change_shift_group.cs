/*
 * A form for picking a source item, an option and a date range, which then fills a set of detail
 * combo boxes from a database query. On Load, the option and source combos are filled from strings
 * returned by pass._chci.HOwa, and both date fields are set to main.FDate. Closing the source
 * combo's drop-down runs a query built from the selected item's text and binds the result to eight
 * combos. Closing the option combo or any detail combo re-evaluates which controls are visible.
 * The sessionCollection flag records whether the personnel grid has been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_change_shift_group : Form
    {
        public frm_change_shift_group()
        {
            // These fields are set before InitializeComponent, so they hold known values before
            // any designer-wired event can fire.
            sessionCollection = false;
            components = null;
            InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when the form is
            // passed in.
            LanguageHandler.load_language_into_class(this);
        }

        private void clear_form(object sender, EventArgs e)
        {
            cb_from_shift.SelectedValue = 0;
            cb_change_shift_group.SelectedValue = 0;
            dtp_start_date.Text = "";
            dtp_end_date.Text = "";
        }

        /// <summary>
        /// Both date fields start at the same value, main.FDate, so the initial range covers a
        /// single day.
        /// </summary>
        private void frm_change_shift_group_Load(object sender, EventArgs e)
        {
            cb_change_shift_group.fill(pass._chci.HOwa(871), new string[] { pass._chci.HOwa(857), pass._chci.HOwa(858) });
            cb_from_shift.fill(pass._chci.HOwa(27), null);
            dtp_start_date.Text = main.FDate;
            dtp_end_date.Text = main.FDate;
        }

        private void cb_from_shift_DropDownClosed(object sender, CB._EventArgs e)
        {
            // With no source selected, the handler does nothing, and the detail combos keep
            // whatever they were last bound to.
            if (cb_from_shift.SelectedItem != null)
            {
                MSSQL sql_helper = new MSSQL();
                // The selected item's text is joined between two lookup strings to build the
                // query, so the result depends on what Convert.ToString returns for that item.
                DataTable shift_table = sql_helper.Select(pass._chci.HOwa(867) + Convert.ToString(cb_from_shift.SelectedItem) + pass._chci.HOwa(868));
                // Each combo gets its own Copy of the result, so the row inserted below into
                // group_table appears only in cb_to_shift_group.
                cb_shift_type.DataSource = shift_table.Copy();
                cb_shift_end.DataSource = shift_table.Copy();
                cb_shift_start.DataSource = shift_table.Copy();
                cb_calendar_name.DataSource = shift_table.Copy();
                cb_working_year.DataSource = shift_table.Copy();
                cb_period_name.DataSource = shift_table.Copy();
                cb_from_shift_group.DataSource = shift_table.Copy();
                DataTable group_table = shift_table.Copy();
                // The new row is inserted at index 0, so it becomes the first entry of
                // cb_to_shift_group, ahead of the queried rows.
                DataRow empty_row = group_table.NewRow();
                empty_row[pass._chci.HOwa(4610)] = pass._chci.HOwa(4601);
                empty_row[pass._chci.HOwa(4725)] = pass._chci.HOwa(875);
                group_table.Rows.InsertAt(empty_row, 0);
                cb_to_shift_group.DataSource = group_table;
                // Every combo that was just bound is reset to value 0.
                cb_shift_type.SelectedValue = 0;
                cb_shift_end.SelectedValue = 0;
                cb_shift_start.SelectedValue = 0;
                cb_calendar_name.SelectedValue = 0;
                cb_working_year.SelectedValue = 0;
                cb_period_name.SelectedValue = 0;
                cb_from_shift_group.SelectedValue = 0;
                cb_to_shift_group.SelectedValue = 0;
            }
        }

        private void cb_shift_option_DropDownClosed(object sender, CB._EventArgs e)
        {
            // With no source selected, only cb_to_shift is hidden, and pl_top_panel keeps its
            // current visibility.
            if (cb_from_shift.SelectedItem == null)
            {
                cb_to_shift.Visible = false;
            }
            else
            {
                // Each visibility flag comes from comparing the option combo's selected text with
                // a different lookup string, so either control, or neither, can end up shown.
                cb_to_shift.Visible = Convert.ToString(cb_change_shift_group.SelectedItem) == pass._chci.HOwa(870);
                pl_top_panel.Visible = Convert.ToString(cb_change_shift_group.SelectedItem) == pass._chci.HOwa(871);
                if (cb_to_shift.Visible)
                {
                    // The list is loaded from a lookup string with the source's text appended;
                    // when the combo is hidden, ResetText clears any leftover text instead.
                    cb_to_shift.fill(pass._chci.HOwa(872) + Convert.ToString(cb_from_shift.SelectedItem), null);
                    cb_to_shift.SelectedValue = 0;
                }
                else cb_to_shift.ResetText();
            }
        }

        /// <summary>
        /// Shows the grid and the action button, hides this toolbar button, and sets
        /// sessionCollection to true.
        /// </summary>
        private void btn_show_personnel_Click(object sender, EventArgs e)
        {
            dgv_personnel.Visible = true;
            sessionCollection = true;
            btn_do_it.Visible = true;
            tool_show_personnel_list.Visible = false;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStrip = new System.Windows.Forms.ToolStrip();
            tool_show_personnel_list = new System.Windows.Forms.ToolStripButton();
            btn_do_it = new System.Windows.Forms.ToolStripButton();
            gb = new System.Windows.Forms.GroupBox();
            pl_top_panel = new System.Windows.Forms.Panel();
            labelX_show_element_count = new DevComponents.DotNetBar.LabelX();
            cb_to_shift_group = new CB();
            cb_from_shift_group = new CB();
            cb_period_name = new CB();
            cb_working_year = new CB();
            cb_calendar_name = new CB();
            cb_shift_start = new CB();
            cb_shift_end = new CB();
            cb_shift_type = new CB();
            cb_to_shift = new CB();
            cb_change_shift_group = new CB();
            dtp_start_date = new CAL();
            dtp_end_date = new CAL();
            cb_from_shift = new CB();
            dgv_personnel = new TimeWork.user_control.DGV();
            pl_menu_list = new DevComponents.DotNetBar.PanelEx();
            ToolStrip.SuspendLayout();
            gb.SuspendLayout();
            pl_top_panel.SuspendLayout();
            pl_menu_list.SuspendLayout();
            SuspendLayout();
            // 
            // ToolStrip
            // 
            ToolStrip.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tool_show_personnel_list, btn_do_it });
            ToolStrip.Location = new System.Drawing.Point(1, 671);
            ToolStrip.Name = "ToolStrip";
            ToolStrip.Size = new System.Drawing.Size(1173, 42);
            ToolStrip.TabIndex = 20;
            ToolStrip.Text = "ToolStrip";
            // 
            // tool_show_personnel_list
            // 
            tool_show_personnel_list.Image = Properties.Resources.MELLI16x16;
            tool_show_personnel_list.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tool_show_personnel_list.ImageTransparentColor = System.Drawing.Color.Magenta;
            tool_show_personnel_list.Name = "tool_show_personnel_list";
            tool_show_personnel_list.Size = new System.Drawing.Size(87, 39);
            tool_show_personnel_list.Text = "?";
            tool_show_personnel_list.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tool_show_personnel_list.ToolTipText = "?";
            tool_show_personnel_list.Visible = false;
            tool_show_personnel_list.Click += new System.EventHandler(btn_show_personnel_Click);
            // 
            // btn_do_it
            // 
            btn_do_it.Image = Properties.Resources.MELLI16x16;
            btn_do_it.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btn_do_it.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_do_it.Name = "btn_do_it";
            btn_do_it.Size = new System.Drawing.Size(80, 39);
            btn_do_it.Text = "?";
            btn_do_it.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btn_do_it.Click += btn_do_it_Click;
            // 
            // gb
            // 
            gb.BackColor = System.Drawing.Color.White;
            gb.Controls.Add(pl_top_panel);
            gb.Controls.Add(cb_to_shift);
            gb.Controls.Add(cb_change_shift_group);
            gb.Controls.Add(dtp_start_date);
            gb.Controls.Add(dtp_end_date);
            gb.Controls.Add(cb_from_shift);
            gb.Dock = System.Windows.Forms.DockStyle.Top;
            gb.Location = new System.Drawing.Point(0, 0);
            gb.Name = "gb";
            gb.Size = new System.Drawing.Size(1175, 230);
            gb.TabIndex = 21;
            gb.TabStop = false;
            // 
            // pl_top_panel
            // 
            pl_top_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            pl_top_panel.Controls.Add(labelX_show_element_count);
            pl_top_panel.Controls.Add(cb_to_shift_group);
            pl_top_panel.Controls.Add(cb_from_shift_group);
            pl_top_panel.Controls.Add(cb_period_name);
            pl_top_panel.Controls.Add(cb_working_year);
            pl_top_panel.Controls.Add(cb_calendar_name);
            pl_top_panel.Controls.Add(cb_shift_start);
            pl_top_panel.Controls.Add(cb_shift_end);
            pl_top_panel.Controls.Add(cb_shift_type);
            pl_top_panel.Location = new System.Drawing.Point(1, 96);
            pl_top_panel.Name = "pl_top_panel";
            pl_top_panel.Size = new System.Drawing.Size(1173, 127);
            pl_top_panel.TabIndex = 21;
            // 
            // labelX_show_element_count
            // 
            labelX_show_element_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            labelX_show_element_count.BackgroundStyle.Class = "";
            labelX_show_element_count.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX_show_element_count.Location = new System.Drawing.Point(1050, 18);
            labelX_show_element_count.Name = "labelX_show_element_count";
            labelX_show_element_count.Size = new System.Drawing.Size(100, 23);
            labelX_show_element_count.TabIndex = 20;
            labelX_show_element_count.Text = "?";
            // 
            // cb_to_shift_group
            // 
            cb_to_shift_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_to_shift_group.BackColor = System.Drawing.Color.Gainsboro;
            cb_to_shift_group.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_to_shift_group.Location = new System.Drawing.Point(42, 12);
            cb_to_shift_group.Name = "cb_to_shift_group";
            cb_to_shift_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_to_shift_group.Size = new System.Drawing.Size(185, 31);
            cb_to_shift_group.TabIndex = 51;
            cb_to_shift_group.Text = "";
            cb_to_shift_group.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_from_shift_group
            // 
            cb_from_shift_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_from_shift_group.BackColor = System.Drawing.Color.Gainsboro;
            cb_from_shift_group.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_from_shift_group.Location = new System.Drawing.Point(518, 10);
            cb_from_shift_group.Name = "cb_from_shift_group";
            cb_from_shift_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_from_shift_group.Size = new System.Drawing.Size(215, 31);
            cb_from_shift_group.TabIndex = 38;
            cb_from_shift_group.Text = "";
            cb_from_shift_group.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_period_name
            // 
            cb_period_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_period_name.BackColor = System.Drawing.Color.Gainsboro;
            cb_period_name.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_period_name.Location = new System.Drawing.Point(427, 54);
            cb_period_name.Name = "cb_period_name";
            cb_period_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_period_name.Size = new System.Drawing.Size(115, 31);
            cb_period_name.TabIndex = 50;
            cb_period_name.Text = "";
            cb_period_name.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_working_year
            // 
            cb_working_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_working_year.BackColor = System.Drawing.Color.Gainsboro;
            cb_working_year.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_working_year.Location = new System.Drawing.Point(287, 54);
            cb_working_year.Name = "cb_working_year";
            cb_working_year.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_working_year.Size = new System.Drawing.Size(120, 31);
            cb_working_year.TabIndex = 49;
            cb_working_year.Text = "";
            cb_working_year.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_calendar_name
            // 
            cb_calendar_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_calendar_name.BackColor = System.Drawing.Color.Gainsboro;
            cb_calendar_name.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_calendar_name.Location = new System.Drawing.Point(152, 55);
            cb_calendar_name.Name = "cb_calendar_name";
            cb_calendar_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_calendar_name.Size = new System.Drawing.Size(115, 31);
            cb_calendar_name.TabIndex = 48;
            cb_calendar_name.Text = "";
            cb_calendar_name.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_shift_start
            // 
            cb_shift_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_shift_start.BackColor = System.Drawing.Color.Gainsboro;
            cb_shift_start.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_shift_start.Location = new System.Drawing.Point(8, 55);
            cb_shift_start.Name = "cb_shift_start";
            cb_shift_start.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_shift_start.Size = new System.Drawing.Size(126, 31);
            cb_shift_start.TabIndex = 47;
            cb_shift_start.Text = "";
            cb_shift_start.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_shift_end
            // 
            cb_shift_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_shift_end.BackColor = System.Drawing.Color.Gainsboro;
            cb_shift_end.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_shift_end.Location = new System.Drawing.Point(563, 54);
            cb_shift_end.Name = "cb_shift_end";
            cb_shift_end.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_shift_end.Size = new System.Drawing.Size(160, 31);
            cb_shift_end.TabIndex = 46;
            cb_shift_end.Text = "";
            cb_shift_end.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_shift_type
            // 
            cb_shift_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_shift_type.BackColor = System.Drawing.Color.Gainsboro;
            cb_shift_type.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_shift_type.Location = new System.Drawing.Point(743, 54);
            cb_shift_type.Name = "cb_shift_type";
            cb_shift_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_shift_type.Size = new System.Drawing.Size(160, 31);
            cb_shift_type.TabIndex = 45;
            cb_shift_type.Text = "";
            cb_shift_type.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // cb_to_shift
            // 
            cb_to_shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_to_shift.BackColor = System.Drawing.Color.White;
            cb_to_shift.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_to_shift.Location = new System.Drawing.Point(8, 55);
            cb_to_shift.Name = "cb_to_shift";
            cb_to_shift.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_to_shift.Size = new System.Drawing.Size(126, 31);
            cb_to_shift.TabIndex = 40;
            cb_to_shift.Text = "";
            cb_to_shift.Visible = false;
            // 
            // cb_change_shift_group
            // 
            cb_change_shift_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_change_shift_group.BackColor = System.Drawing.Color.White;
            cb_change_shift_group.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_change_shift_group.Location = new System.Drawing.Point(242, 10);
            cb_change_shift_group.Name = "cb_change_shift_group";
            cb_change_shift_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_change_shift_group.Size = new System.Drawing.Size(249, 31);
            cb_change_shift_group.TabIndex = 39;
            cb_change_shift_group.Text = "";
            cb_change_shift_group.DropDownClosed += cb_shift_option_DropDownClosed;
            // 
            // dtp_start_date
            // 
            dtp_start_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dtp_start_date.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dtp_start_date.Location = new System.Drawing.Point(793, 9);
            dtp_start_date.Name = "dtp_start_date";
            dtp_start_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dtp_start_date.Size = new System.Drawing.Size(102, 31);
            dtp_start_date.TabIndex = 53;
            dtp_start_date.Text = "";
            // 
            // dtp_end_date
            // 
            dtp_end_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dtp_end_date.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dtp_end_date.Location = new System.Drawing.Point(563, 54);
            dtp_end_date.Name = "dtp_end_date";
            dtp_end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dtp_end_date.Size = new System.Drawing.Size(102, 31);
            dtp_end_date.TabIndex = 52;
            dtp_end_date.Text = "";
            // 
            // cb_from_shift
            // 
            cb_from_shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cb_from_shift.BackColor = System.Drawing.Color.White;
            cb_from_shift.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cb_from_shift.Location = new System.Drawing.Point(894, 7);
            cb_from_shift.Name = "cb_from_shift";
            cb_from_shift.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cb_from_shift.Size = new System.Drawing.Size(261, 31);
            cb_from_shift.TabIndex = 37;
            cb_from_shift.Text = "";
            cb_from_shift.DropDownClosed += cb_from_shift_DropDownClosed;
            // 
            // dgv_personnel
            // 
            dgv_personnel.BackgroundColor = System.Drawing.Color.White;
            dgv_personnel.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_personnel.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dgv_personnel.Location = new System.Drawing.Point(0, 230);
            dgv_personnel.Name = "dgv_personnel";
            dgv_personnel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgv_personnel.Size = new System.Drawing.Size(1175, 417);
            dgv_personnel.TabIndex = 15;
            // 
            // pl_menu_list
            // 
            pl_menu_list.CanvasColor = System.Drawing.SystemColors.Control;
            pl_menu_list.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            pl_menu_list.Controls.Add(dgv_personnel);
            pl_menu_list.Controls.Add(gb);
            pl_menu_list.Dock = System.Windows.Forms.DockStyle.Fill;
            pl_menu_list.Location = new System.Drawing.Point(0, 42);
            pl_menu_list.Name = "pl_menu_list";
            pl_menu_list.Size = new System.Drawing.Size(1175, 647);
            pl_menu_list.Style.Alignment = System.Drawing.StringAlignment.Center;
            pl_menu_list.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            pl_menu_list.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pl_menu_list.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pl_menu_list.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pl_menu_list.Style.GradientAngle = 90;
            pl_menu_list.TabIndex = 19;
            pl_menu_list.Text = "";
            // 
            // frm_change_shift_group
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            ClientSize = new System.Drawing.Size(1175, 714);
            Controls.Add(pl_menu_list);
            Controls.Add(ToolStrip);
            Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_change_shift_group";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "?";
            Load += frm_change_shift_group_Load;
            ToolStrip.ResumeLayout(false);
            ToolStrip.PerformLayout();
            gb.ResumeLayout(false);
            pl_top_panel.ResumeLayout(false);
            pl_menu_list.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Set to false in the constructor and to true only by btn_show_personnel_Click.
        /// </summary>
        private bool sessionCollection;
        private System.ComponentModel.IContainer components;
        private ToolStrip ToolStrip;
        private ToolStripButton btn_do_it;
        private GroupBox gb;
        private CAL dtp_start_date;
        private CAL dtp_end_date;
        private CB cb_from_shift;
        private CB cb_to_shift;
        private user_control.DGV dgv_personnel;
        private ToolStripButton tool_show_personnel_list;
        private DevComponents.DotNetBar.PanelEx pl_menu_list;
        private DevComponents.DotNetBar.LabelX labelX_show_element_count;
        private Panel pl_top_panel;
        private CB cb_to_shift_group;
        private CB cb_from_shift_group;
        private CB cb_period_name;
        private CB cb_working_year;
        private CB cb_calendar_name;
        private CB cb_shift_start;
        private CB cb_shift_end;
        private CB cb_shift_type;
        private CB cb_change_shift_group;
    }
}
