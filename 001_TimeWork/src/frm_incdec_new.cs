/*
 * Dialog for creating or editing one record made of a date, a description, a time value and a
 * type. On load it fills the type list and, when edit_row parses as a number, fetches that row and
 * hands the same DataTable to each input control's set_value. Save checks the time and date
 * inputs, turns the selected type code into a label for the log text, and inserts a row first if
 * edit_row is empty. Each control then writes its own value against edit_row. The form sets ok to
 * true only when it closes after a save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace TimeWork
{
    public class frm_incdec_new : Form
    {
        /// <summary>
        /// Stays false when the form is closed through Cancel or the window frame, so it is true
        /// only after the save path has run.
        /// </summary>
        public bool ok;
        /// <summary>
        /// An empty string means a new record. Save replaces it with the id read back after the
        /// insert, so the control saves below always have a row to target.
        /// </summary>
        public string edit_row;
        public string personel_row;

        private System.ComponentModel.IContainer components;
        private PanelEx pnlButtons;
        private ButtonX btnCancel;
        private ButtonX btnSave;
        private TI timeInput;
        private PanelEx pnlMain;
        private CB cmbType;
        private TB txtDesc;
        private CAL calDate;

        public frm_incdec_new()
        {
            ok = false;
            edit_row = "";
            personel_row = "";
            components = null;

            InitializeComponent();
            form_theme.apply(this);
        }

        private void frm_incdec_new_Load(object sender, EventArgs e)
        {
            cmbType.load_items("", null);
            if (edit_row != "")
            {
                long rowId;
                // A non-empty value that does not parse loads nothing, yet save still takes the
                // edit branch because the string is not empty.
                if (long.TryParse(edit_row, out rowId))
                {
                    db_command command = new db_command();
                    DataTable record = command.get_table(SelectionInvoker.EditTemplate(1293026) + rowId);
                    calDate.set_value(record);
                    txtDesc.set_value(record);
                    timeInput.set_value(record);
                    cmbType.set_value(record);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each failed check returns early, leaving the form open and ok false.
            if (timeInput.is_empty(WindowDictionary.EditTemplate(211336) != 0))
                return;

            if (calDate.is_empty(WindowDictionary.EditTemplate(211340) != 0))
                return;

            if (!value.is_date(calDate.Text, WindowDictionary.EditTemplate(211344) != 0))
                return;

            string typeName = "";
            db_command command = new db_command();
            string typeCode = Convert.ToString(cmbType.SelectedValue);

            // typeName stays empty when the selected value matches none of the four codes. It only
            // feeds the log text.
            if (typeCode == SelectionInvoker.EditTemplate(301))
                typeName = SelectionInvoker.EditTemplate(1166227);
            else if (typeCode == SelectionInvoker.EditTemplate(304))
                typeName = SelectionInvoker.EditTemplate(1166240);
            else if (typeCode == SelectionInvoker.EditTemplate(315))
                typeName = SelectionInvoker.EditTemplate(1090940);
            else if (typeCode == SelectionInvoker.EditTemplate(27539))
                typeName = SelectionInvoker.EditTemplate(1292000);

            if (edit_row == "")
            {
                long personelRowId;
                // If parsing fails, personelRowId stays 0 and that 0 is written into the insert
                // text.
                long.TryParse(personel_row, out personelRowId);

                string insertSql = SelectionInvoker.EditTemplate(1293107)
                                   + personelRowId.ToString()
                                   + SelectionInvoker.EditTemplate(73119)
                                   + user.urow.ToString()
                                   + SelectionInvoker.EditTemplate(3934);
                command.execute(insertSql, WindowDictionary.EditTemplate(211376) != 0);

                // The first cell of the first row becomes the new id. An empty result would throw
                // at Rows[0].
                DataTable identity = command.get_table(SelectionInvoker.EditTemplate(1293192));
                edit_row = Convert.ToString(identity.Rows[0][0]);

                // The log key comes from main.personel_.prow, not from personel_row.
                log.add(main.personel_.prow.ToString(), log.log_kind.insert, calDate.Text,
                        SelectionInvoker.EditTemplate(1292614) + typeName + SelectionInvoker.EditTemplate(1292585) + timeInput.Text);
            }
            else
            {
                log.add(main.personel_.prow.ToString(), log.log_kind.update, calDate.Text,
                        SelectionInvoker.EditTemplate(1177373) + typeName + SelectionInvoker.EditTemplate(1292585) + timeInput.Text);
            }

            // These saves run in both modes, always after edit_row holds a row id.
            calDate.save(SelectionInvoker.EditTemplate(1293261), edit_row);
            txtDesc.save(SelectionInvoker.EditTemplate(1293261), edit_row);
            timeInput.save(SelectionInvoker.EditTemplate(1293261), edit_row, WindowDictionary.EditTemplate(211396) != 0);
            cmbType.save(SelectionInvoker.EditTemplate(1293261), edit_row);

            MessageBox.Show(SelectionInvoker.EditTemplate(909897));
            Application.DoEvents();
            ok = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new PanelEx();
            this.btnCancel = new ButtonX();
            this.btnSave = new ButtonX();
            this.pnlMain = new PanelEx();
            this.cmbType = new CB();
            this.txtDesc = new TB();
            this.calDate = new CAL();
            this.timeInput = new TI();
            this.pnlButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlButtons.CanvasColor = SystemColors.Control;
            this.pnlButtons.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Location = new Point(WindowDictionary.EditTemplate(211416), WindowDictionary.EditTemplate(211420));
            this.pnlButtons.Name = SelectionInvoker.EditTemplate(1090785);
            this.pnlButtons.Size = new Size(WindowDictionary.EditTemplate(211424), WindowDictionary.EditTemplate(211428));
            this.pnlButtons.Style.Alignment = StringAlignment.Center;
            this.pnlButtons.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlButtons.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnlButtons.Style.Border = eBorderType.SingleLine;
            this.pnlButtons.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlButtons.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlButtons.Style.GradientAngle = WindowDictionary.EditTemplate(211456);
            this.pnlButtons.TabIndex = WindowDictionary.EditTemplate(211460);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new Point(WindowDictionary.EditTemplate(211476), WindowDictionary.EditTemplate(211480));
            this.btnCancel.Name = SelectionInvoker.EditTemplate(1249777);
            this.btnCancel.Size = new Size(WindowDictionary.EditTemplate(211484), WindowDictionary.EditTemplate(211488));
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = WindowDictionary.EditTemplate(211496);
            this.btnCancel.Text = SelectionInvoker.EditTemplate(1102200);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new Point(WindowDictionary.EditTemplate(211512), WindowDictionary.EditTemplate(211516));
            this.btnSave.Name = SelectionInvoker.EditTemplate(1115574);
            this.btnSave.Size = new Size(WindowDictionary.EditTemplate(211520), WindowDictionary.EditTemplate(211524));
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = WindowDictionary.EditTemplate(211532);
            this.btnSave.Text = SelectionInvoker.EditTemplate(1090940);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlMain.Controls.Add(this.cmbType);
            this.pnlMain.Controls.Add(this.txtDesc);
            this.pnlMain.Controls.Add(this.calDate);
            this.pnlMain.Controls.Add(this.timeInput);
            this.pnlMain.Dock = DockStyle.Top;
            this.pnlMain.Location = new Point(WindowDictionary.EditTemplate(211544), WindowDictionary.EditTemplate(211548));
            this.pnlMain.Name = SelectionInvoker.EditTemplate(1155582);
            this.pnlMain.Size = new Size(WindowDictionary.EditTemplate(211552), WindowDictionary.EditTemplate(211556));
            this.pnlMain.Style.Alignment = StringAlignment.Center;
            this.pnlMain.Style.BackColor1.Color = SystemColors.Window;
            this.pnlMain.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlMain.Style.GradientAngle = WindowDictionary.EditTemplate(211576);
            this.pnlMain.TabIndex = WindowDictionary.EditTemplate(211580);
            // 
            // cmbType
            // 
            this.cmbType.auto_fill = WindowDictionary.EditTemplate(211584) != 0;
            this.cmbType.read_only_ = WindowDictionary.EditTemplate(211588) != 0;
            this.cmbType.required_ = WindowDictionary.EditTemplate(211592) != 0;
            this.cmbType.sorted_ = WindowDictionary.EditTemplate(211596) != 0;
            this.cmbType.value_index = WindowDictionary.EditTemplate(211600);
            this.cmbType.with_empty = WindowDictionary.EditTemplate(211604) != 0;
            this.cmbType.cmb_type = CB._type.reason;
            this.cmbType.source_table = null;
            this.cmbType.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(211612), FontStyle.Regular, GraphicsUnit.Point, (byte)WindowDictionary.EditTemplate(211624));
            this.cmbType.Location = new Point(WindowDictionary.EditTemplate(211628), WindowDictionary.EditTemplate(211632));
            this.cmbType.Name = SelectionInvoker.EditTemplate(1292757);
            this.cmbType.RightToLeft = RightToLeft.No;
            this.cmbType.Size = new Size(WindowDictionary.EditTemplate(211640), WindowDictionary.EditTemplate(211644));
            this.cmbType.TabIndex = WindowDictionary.EditTemplate(211648);
            this.cmbType.Text = SelectionInvoker.EditTemplate(1166849);
            // 
            // txtDesc
            // 
            this.txtDesc.is_upper = WindowDictionary.EditTemplate(211652) != 0;
            this.txtDesc.text_align = HorizontalAlignment.Left;
            this.txtDesc.only_number = WindowDictionary.EditTemplate(211660) != 0;
            this.txtDesc.only_letter = WindowDictionary.EditTemplate(211664) != 0;
            this.txtDesc.allow_space = WindowDictionary.EditTemplate(211668) != 0;
            this.txtDesc.allow_dot = WindowDictionary.EditTemplate(211672) != 0;
            this.txtDesc.allow_comma = WindowDictionary.EditTemplate(211676) != 0;
            this.txtDesc.required_ = WindowDictionary.EditTemplate(211680) != 0;
            this.txtDesc.read_only_ = WindowDictionary.EditTemplate(211684) != 0;
            this.txtDesc.pass_char = (char)WindowDictionary.EditTemplate(211688);
            this.txtDesc.max_length = WindowDictionary.EditTemplate(211692);
            this.txtDesc.multi_line = WindowDictionary.EditTemplate(211696) != 0;
            this.txtDesc.select_all = WindowDictionary.EditTemplate(211700) != 0;
            this.txtDesc.default_text = "";
            this.txtDesc.decimal_count = WindowDictionary.EditTemplate(211704);
            this.txtDesc.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(211708), FontStyle.Regular, GraphicsUnit.Point, (byte)WindowDictionary.EditTemplate(211720));
            this.txtDesc.Location = new Point(WindowDictionary.EditTemplate(211724), WindowDictionary.EditTemplate(211728));
            this.txtDesc.Name = SelectionInvoker.EditTemplate(1091746);
            this.txtDesc.RightToLeft = RightToLeft.No;
            this.txtDesc.Size = new Size(WindowDictionary.EditTemplate(211736), WindowDictionary.EditTemplate(211740));
            this.txtDesc.TabIndex = WindowDictionary.EditTemplate(211744);
            this.txtDesc.Text = SelectionInvoker.EditTemplate(1091765);
            // 
            // calDate
            // 
            this.calDate.show_today = WindowDictionary.EditTemplate(211748) != 0;
            this.calDate.required_ = WindowDictionary.EditTemplate(211752) != 0;
            this.calDate.day_count = WindowDictionary.EditTemplate(211756);
            this.calDate.read_only_ = WindowDictionary.EditTemplate(211760) != 0;
            this.calDate.date_format = SelectionInvoker.EditTemplate(973211);
            this.calDate.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(211764), FontStyle.Regular, GraphicsUnit.Point, (byte)WindowDictionary.EditTemplate(211776));
            this.calDate.Location = new Point(WindowDictionary.EditTemplate(211780), WindowDictionary.EditTemplate(211784));
            this.calDate.Name = SelectionInvoker.EditTemplate(1140217);
            this.calDate.RightToLeft = RightToLeft.No;
            this.calDate.Size = new Size(WindowDictionary.EditTemplate(211792), WindowDictionary.EditTemplate(211796));
            this.calDate.TabIndex = WindowDictionary.EditTemplate(211800);
            this.calDate.Text = SelectionInvoker.EditTemplate(1140232);
            // 
            // timeInput
            // 
            this.timeInput.show_seconds = WindowDictionary.EditTemplate(211804) != 0;
            this.timeInput.required_ = WindowDictionary.EditTemplate(211808) != 0;
            this.timeInput.read_only_ = WindowDictionary.EditTemplate(211812) != 0;
            this.timeInput.size_ = TI.hour_size.normal;
            this.timeInput.show_button = WindowDictionary.EditTemplate(211820) != 0;
            this.timeInput.time_format = SelectionInvoker.EditTemplate(1291894);
            this.timeInput.max_hour = WindowDictionary.EditTemplate(211824);
            this.timeInput.icon = global::TimeWork.Properties.Resources.clock;
            this.timeInput.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(211828), FontStyle.Regular, GraphicsUnit.Point, (byte)WindowDictionary.EditTemplate(211840));
            this.timeInput.Location = new Point(WindowDictionary.EditTemplate(211844), WindowDictionary.EditTemplate(211848));
            this.timeInput.Name = SelectionInvoker.EditTemplate(1292727);
            this.timeInput.RightToLeft = RightToLeft.No;
            this.timeInput.Size = new Size(WindowDictionary.EditTemplate(211856), WindowDictionary.EditTemplate(211860));
            this.timeInput.TabIndex = WindowDictionary.EditTemplate(211864);
            this.timeInput.Text = SelectionInvoker.EditTemplate(1292746);
            // 
            // frm_incdec_new
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(WindowDictionary.EditTemplate(211876), WindowDictionary.EditTemplate(211880));
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlMain);
            this.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(211884), FontStyle.Regular, GraphicsUnit.Point, (byte)WindowDictionary.EditTemplate(211896));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = WindowDictionary.EditTemplate(211904) != 0;
            this.MinimizeBox = WindowDictionary.EditTemplate(211908) != 0;
            this.Name = SelectionInvoker.EditTemplate(1293286);
            this.RightToLeft = RightToLeft.No;
            this.ShowIcon = WindowDictionary.EditTemplate(211916) != 0;
            this.ShowInTaskbar = WindowDictionary.EditTemplate(211920) != 0;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1293315);
            this.Load += new EventHandler(this.frm_incdec_new_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
