using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Export.Image;
using System.Drawing.Imaging;
namespace TimeWork
{
    partial class frm_message_talvevo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_message_talvevo));
            this.anz = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rtb_deger = new System.Windows.Forms.RichTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_tarih = new DevComponents.DotNetBar.LabelX();
            this.btn_kapat_3 = new DevComponents.DotNetBar.ButtonX();
            this.anz.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
           
            // 
            // anz
            // 
            this.anz.CanvasColor = System.Drawing.SystemColors.Control;
            this.anz.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.anz.Controls.Add(this.rtb_deger);
            this.anz.Controls.Add(this.labelX1);
            this.anz.Controls.Add(this.panelEx1);
            this.anz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anz.Location = new System.Drawing.Point(0, 0);
            this.anz.Name = "anz";
            this.anz.Size = new System.Drawing.Size(519, 322);
            // 
            // 
            // 
            this.anz.Style.BackColor = System.Drawing.Color.AliceBlue;
            this.anz.Style.BackColor2 = System.Drawing.Color.Ivory;
            this.anz.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 1F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Ivory, 0.5F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Honeydew, 0F)});
            this.anz.Style.BackColorGradientAngle = 90;
            this.anz.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.anz.Style.BorderBottomWidth = 1;
            this.anz.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.anz.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.anz.Style.BorderLeftWidth = 1;
            this.anz.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.anz.Style.BorderRightWidth = 1;
            this.anz.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.anz.Style.BorderTopWidth = 1;
            this.anz.Style.Class = "";
            this.anz.Style.CornerDiameter = 4;
            this.anz.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.anz.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.anz.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.anz.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.anz.StyleMouseDown.Class = "";
            this.anz.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.anz.StyleMouseOver.Class = "";
            this.anz.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.anz.TabIndex = 0;
            // 
            // rtb_deger
            // 
            this.rtb_deger.BackColor = System.Drawing.Color.White;
            this.rtb_deger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtb_deger.Location = new System.Drawing.Point(0, 72);
            this.rtb_deger.Name = "rtb_deger";
            this.rtb_deger.ReadOnly = true;
            this.rtb_deger.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_deger.Size = new System.Drawing.Size(517, 181);
            this.rtb_deger.TabIndex = 2;
            this.rtb_deger.Text = "";
            this.rtb_deger.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb_deger_LinkClicked);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.DarkTurquoise;
            this.labelX1.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ToolTipBorderBottom;
            this.labelX1.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX1.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.PaddingRight = 1;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelX1.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
#if OBFUSCATED_LOOKUPS
            this.labelX1.Image = global::TimeWork.PartitionResolver.mail;
#endif
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(519, 30);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Mesaj FENBELIA";
            this.labelX1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelX1_MouseDown);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.lbl_tarih);
            this.panelEx1.Controls.Add(this.btn_kapat_3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 254);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(519, 45);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.LightBlue;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // lbl_tarih
            // 
            this.lbl_tarih.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_tarih.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_tarih.BackgroundStyle.Class = "";
            this.lbl_tarih.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_tarih.Location = new System.Drawing.Point(13, 14);
            this.lbl_tarih.Name = "lbl_tarih";
            this.lbl_tarih.Size = new System.Drawing.Size(97, 17);
            this.lbl_tarih.TabIndex = 2;
            this.lbl_tarih.Text = "Tarih: ";
            // 
            // btn_kapat_3
            // 
            this.btn_kapat_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_kapat_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_kapat_3.BackColor = System.Drawing.Color.Transparent;
            this.btn_kapat_3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_kapat_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_kapat_3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_kapat_3.Location = new System.Drawing.Point(419, 8);
            this.btn_kapat_3.Name = "btn_kapat_3";
            this.btn_kapat_3.Size = new System.Drawing.Size(88, 28);
            this.btn_kapat_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_kapat_3.TabIndex = 1;
            this.btn_kapat_3.Text = "Kapat";
            this.btn_kapat_3.Click += new System.EventHandler(this.btn_kapat_3_Click);
            // 
            // frm_message_talvevo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 322);
            this.Controls.Add(this.anz);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_message_talvevo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Show Ayrıntı";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.anz.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel anz;
        private DevComponents.DotNetBar.ButtonX btn_kapat_3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RichTextBox rtb_deger;
        private DevComponents.DotNetBar.LabelX lbl_tarih;
    }
}
