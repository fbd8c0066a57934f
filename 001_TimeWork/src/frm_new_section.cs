/*
 * A dialog for creating or editing one entry, with a name box, an access-type combo, an amount
 * box, a color picker and a check box. Load chooses the edit path when edit_code is non-empty and
 * the new-entry path otherwise, so the public fields must be set before the form is shown. Saving
 * only sets ok and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_new_section : Form
    {
        /// <summary>
        /// A non-empty value selects the edit path in Load and is appended to the lookup strings;
        /// the empty default selects the new-entry path.
        /// </summary>
        public string edit_code;
        /// <summary>
        /// Read only on the new-entry path, where it goes into the combo's lookup string and the
        /// second combo helper.
        /// </summary>
        public string parent_id;
        public string name;
        /// <summary>
        /// Stays false unless the save button closes the form, which tells saving apart from any
        /// other way of closing.
        /// </summary>
        public bool ok;
        private IContainer components;
        private ButtonX btn_exit;
        private PanelEx panelEx1;
        private ButtonX btn_save;
        private TB txt_name;
        private ColorPickerButton colorPickerButton1;
        private TB txt_jetton;
        private LabelX lbl_payslip;
        private CBT cmb_access;
        private CHB chk_session_fee;
        private LabelX lbl_access;

        public frm_new_section()
        {
            this.edit_code = "";
            this.parent_id = "";
            this.name = "";
            this.ok = false;
            this.components = (IContainer)null;
            this.InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when the form is
            // passed on.
            DomainList.EditTemplate((object)this);
        }

        private void frm_new_section_Load(object a, EventArgs b)
        {
            this.txt_jetton.Visible = system.option.jetton;
            this.cmb_access.Visible = system.option.app_advance;
            this.lbl_payslip.Visible = system.option.app_advance;
            this.colorPickerButton1.Visible = system.option.app_advance;
            // White is set first so it remains the color whenever the parse further down fails.
            this.colorPickerButton1.SelectedColor = Color.White;
            if (this.edit_code != "")
            {
                string[] query = new string[7];
                query[0] = SelectionInvoker.EditTemplate(13278);
                query[1] = options.name_org;
                query[2] = SelectionInvoker.EditTemplate(1478286);
                query[3] = this.edit_code;
                query[4] = SelectionInvoker.EditTemplate(1478468);
                query[5] = user.parent_section;
                query[6] = SelectionInvoker.EditTemplate(1180222);
                XmlFileCollection.EditTemplate(this.cmb_access, string.Concat(query));
                QueueAttribute db = new QueueAttribute();
                // One table is loaded here and handed to each helper below together with a
                // different control.
                DataTable table = db.gye(SelectionInvoker.EditTemplate(1478481) + this.edit_code);
                ViewResolver.EditTemplate(this.txt_name, table);
                ViewResolver.EditTemplate(this.txt_jetton, table);
                VectorListMethodDesigner.EditTemplate(this.cmb_access, table);
                TextFileContext.EditTemplate(this.chk_session_fee, table);
                try
                {
                    // The stored value is parsed as a signed ARGB integer; for example, -1 gives
                    // 0xFFFFFFFF, opaque white. A missing row or an unparsable value is swallowed,
                    // leaving White.
                    this.colorPickerButton1.SelectedColor = Color.FromArgb(Convert.ToInt32(table.Rows[0][SelectionInvoker.EditTemplate(1421072)].ToString()));
                }
                catch
                {
                }
            }
            else
            {
                string[] query = new string[7];
                query[0] = SelectionInvoker.EditTemplate(13278);
                query[1] = options.name_org;
                query[2] = SelectionInvoker.EditTemplate(1478552);
                query[3] = user.parent_section;
                query[4] = SelectionInvoker.EditTemplate(1478718);
                query[5] = this.parent_id;
                query[6] = SelectionInvoker.EditTemplate(1267180);
                XmlFileCollection.EditTemplate(this.cmb_access, string.Concat(query));
                // Called after the combo's list is loaded, with parent_id as the second argument.
                ConfigInvokerMethodDesigner.EditTemplate(this.cmb_access, this.parent_id);
            }
        }

        private void btn_save_Click(object a, EventArgs b)
        {
            this.ok = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The save button also answers F2 and the exit button F12; the exit click goes to
        /// CleanDirectory rather than to a handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_new_section));
            this.panelEx1 = new PanelEx();
            this.chk_session_fee = new CHB();
            this.cmb_access = new CBT();
            this.lbl_access = new LabelX();
            this.lbl_payslip = new LabelX();
            this.colorPickerButton1 = new ColorPickerButton();
            this.txt_jetton = new TB();
            this.txt_name = new TB();
            this.btn_save = new ButtonX();
            this.btn_exit = new ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            this.panelEx1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add((Control)this.chk_session_fee);
            this.panelEx1.Controls.Add((Control)this.cmb_access);
            this.panelEx1.Controls.Add((Control)this.lbl_access);
            this.panelEx1.Controls.Add((Control)this.lbl_payslip);
            this.panelEx1.Controls.Add((Control)this.colorPickerButton1);
            this.panelEx1.Controls.Add((Control)this.txt_jetton);
            this.panelEx1.Controls.Add((Control)this.txt_name);
            this.panelEx1.Location = new Point(9, 11);
            this.panelEx1.Margin = new Padding(4, 4, 4, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(410, 109);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = Color.White;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.chk_session_fee.AutoSize = true;
            this.chk_session_fee.Checked = true;
            this.chk_session_fee.CheckValue = (object)"Y";
            this.chk_session_fee.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chk_session_fee.Location = new Point(26, 77);
            this.chk_session_fee.Name = "checkBoxX2";
            this.chk_session_fee.RightToLeft = RightToLeft.Yes;
            this.chk_session_fee.Size = new Size(90, 23);
            this.chk_session_fee.TabIndex = 8;
            this.chk_session_fee.Text = "حق جلسه";
            this.cmb_access.FormattingEnabled = true;
            this.cmb_access.ItemHeight = 20;
            this.cmb_access.SelectedIndex = -1;
            this.cmb_access.SelectedItem = (object)null;
            this.cmb_access.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.cmb_access.Location = new Point(26, 39);
            this.cmb_access.Name = "comboBoxEx2";
            this.cmb_access.RightToLeft = RightToLeft.Yes;
            this.cmb_access.Size = new Size(234, 26);
            this.cmb_access.TabIndex = 7;
            this.lbl_access.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lbl_access.BackgroundStyle.Class = "";
            this.lbl_access.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_access.Location = new Point(273, 45);
            this.lbl_access.Name = "labelX4";
            this.lbl_access.Size = new Size(90, 23);
            this.lbl_access.TabIndex = 9;
            this.lbl_access.Text = "نوع دسترسی";
            this.lbl_payslip.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lbl_payslip.BackgroundStyle.Class = "";
            this.lbl_payslip.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_payslip.Location = new Point(274, 74);
            this.lbl_payslip.Name = "labelX3";
            this.lbl_payslip.Size = new Size(90, 23);
            this.lbl_payslip.TabIndex = 10;
            this.lbl_payslip.Text = "فیش حقوقی";
            this.colorPickerButton1.AccessibleRole = AccessibleRole.PushButton;
            this.colorPickerButton1.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.colorPickerButton1.AutoExpandOnClick = true;
            this.colorPickerButton1.ColorTable = eButtonColor.OrangeWithBackground;
            this.colorPickerButton1.Image = (Image)componentResourceManager.GetObject("colorPickerButton1.Image");
            this.colorPickerButton1.Location = new Point(324, 7);
            this.colorPickerButton1.Name = "colorPickerButton1";
            this.colorPickerButton1.SelectedColorImageRectangle = new Rectangle(2, 2, 12, 12);
            this.colorPickerButton1.Size = new Size(37, 23);
            this.colorPickerButton1.TabIndex = 6;
            this.colorPickerButton1.TextAlignment = eButtonTextAlignment.Center;
            this.txt_jetton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txt_jetton.Location = new Point(26, 74);
            this.txt_jetton.Margin = new Padding(4, 4, 4, 4);
            this.txt_jetton.Name = "textBoxX3";
            this.txt_jetton.RightToLeft = RightToLeft.Yes;
            this.txt_jetton.Size = new Size(234, 27);
            this.txt_jetton.TabIndex = 3;
            this.txt_jetton.Text = "0";
            this.txt_jetton.Visible = false;
            this.txt_name.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            this.txt_name.Location = new Point(26, 6);
            this.txt_name.Margin = new Padding(4, 4, 4, 4);
            this.txt_name.Name = "textBox2";
            this.txt_name.RightToLeft = RightToLeft.Yes;
            this.txt_name.Size = new Size(234, 27);
            this.txt_name.TabIndex = 3;
            this.btn_save.AccessibleRole = AccessibleRole.PushButton;
            this.btn_save.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btn_save.BackColor = Color.Transparent;
            this.btn_save.ColorTable = eButtonColor.Office2007WithBackground;
            this.btn_save.Cursor = Cursors.Hand;
            this.btn_save.Image = (Image)componentResourceManager.GetObject("btn_true.BackgroundImage");
            this.btn_save.ImageFixedSize = new Size(16, 16);
            this.btn_save.ImagePosition = eImagePosition.Top;
            this.btn_save.Location = new Point(128, 66);
            this.btn_save.Margin = new Padding(4, 4, 4, 4);
            this.btn_save.Name = "btn_filter";
            this.btn_save.Shortcuts.Add(eShortcut.F2);
            this.btn_save.Size = new Size(70, 30);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "ثبت";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_exit.AccessibleRole = AccessibleRole.PushButton;
            this.btn_exit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btn_exit.BackColor = Color.Transparent;
            this.btn_exit.ColorTable = eButtonColor.Office2007WithBackground;
            this.btn_exit.Cursor = Cursors.Hand;
            this.btn_exit.Image = (Image)componentResourceManager.GetObject("btn_false.BackgroundImage");
            this.btn_exit.ImageFixedSize = new Size(16, 16);
            this.btn_exit.ImagePosition = eImagePosition.Top;
            this.btn_exit.Location = new Point(54, 66);
            this.btn_exit.Margin = new Padding(4, 4, 4, 4);
            this.btn_exit.Name = "btn_true";
            this.btn_exit.Shortcuts.Add(eShortcut.F12);
            this.btn_exit.Size = new Size(70, 30);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Text = "خروج";
            this.btn_exit.Click += new EventHandler(this.CleanDirectory);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(432, 131);
            this.Controls.Add((Control)this.panelEx1);
            this.Controls.Add((Control)this.btn_save);
            this.Controls.Add((Control)this.btn_exit);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frm_new_section";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "فرزند";
            this.Load += new EventHandler(this.frm_new_section_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
