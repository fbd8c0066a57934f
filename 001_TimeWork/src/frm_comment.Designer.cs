using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace TimeWork
{
    partial class frm_comment
    {
        /// Required designer variable.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.imgComment = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.pnlButtons = new DevComponents.DotNetBar.PanelEx();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtComment = new TimeWork.TB();
            this.grpMain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpMain.Controls.Add(this.lblTitle);
            this.grpMain.Controls.Add(this.imgComment);
            this.grpMain.Controls.Add(this.pnlButtons);
            this.grpMain.Controls.Add(this.txtComment);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(512, 328);
            // 
            // 
            // 
            this.grpMain.Style.BackColor = System.Drawing.Color.GhostWhite;
            this.grpMain.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Silver, 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.GhostWhite, 0.5F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 1F)});
            this.grpMain.Style.BackColorGradientAngle = 90;
            this.grpMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMain.Style.BorderBottomWidth = 1;
            this.grpMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMain.Style.BorderLeftWidth = 1;
            this.grpMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMain.Style.BorderRightWidth = 1;
            this.grpMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpMain.Style.BorderTopWidth = 1;
            this.grpMain.Style.Class = "";
            this.grpMain.Style.CornerDiameter = 4;
            this.grpMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpMain.StyleMouseDown.Class = "";
            this.grpMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpMain.StyleMouseOver.Class = "";
            this.grpMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpMain.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblTitle.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblTitle.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTitle.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.BackgroundStyle.BorderBottomWidth = 1;
            this.lblTitle.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblTitle.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblTitle.BackgroundStyle.Class = "";
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.4F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.ForeColor = System.Drawing.Color.Silver;
            this.lblTitle.Location = new System.Drawing.Point(17, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(495, 56);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = SelectionInvoker.EditTemplate(69);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            // 
            // imgComment
            // 
            this.imgComment.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.imgComment.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.imgComment.BackgroundStyle.Class = "";
            this.imgComment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.imgComment.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgComment.Image = WindowOptionsMethodDesigner.EditTemplate();
            this.imgComment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgComment.Location = new System.Drawing.Point(53, 263);
            this.imgComment.Name = "imgComment";
            this.imgComment.Size = new System.Drawing.Size(44, 43);
            this.imgComment.TabIndex = 18;
            // 
            // pnlButtons
            // 
            this.pnlButtons.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(17, 253);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(495, 75);
            this.pnlButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlButtons.Style.GradientAngle = 90;
            this.pnlButtons.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(166, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(163, 50);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = SelectionInvoker.EditTemplate(1102200);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Location = new System.Drawing.Point(335, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(163, 50);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = SelectionInvoker.EditTemplate(1102422);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtComment
            // 
            IconStream.EditTemplate(this.txtComment, true);
            DockingPaneOptions.EditTemplate(this.txtComment, System.Windows.Forms.HorizontalAlignment.Right);
            DiskQueue.EditTemplate(this.txtComment, false);
            ActivityConverter.EditTemplate(this.txtComment, false);
            PackageLayout.EditTemplate(this.txtComment, true);
            StreamDesigner.EditTemplate(this.txtComment, false);
            ToolboxInfo.EditTemplate(this.txtComment, false);
            ActivityStream.EditTemplate(this.txtComment, false);
            StoreToken.EditTemplate(this.txtComment, false);
            FileAttribute.EditTemplate(this.txtComment, '\0');
            CommandTable.EditTemplate(this.txtComment, 32767);
            DialogStream.EditTemplate(this.txtComment, false);
            CommandQueue.EditTemplate(this.txtComment, true);
            ReferenceDictionary.EditTemplate(this.txtComment, "");
            EditorScope.EditTemplate(this.txtComment, 0);
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(178)));
            this.txtComment.Location = new System.Drawing.Point(17, 0);
            this.txtComment.Name = "txtComment";
            this.txtComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtComment.Size = new System.Drawing.Size(495, 253);
            this.txtComment.TabIndex = 0;
            this.txtComment.Text = SelectionInvoker.EditTemplate(1321155);
            // 
            // frm_comment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(512, 328);
            this.Controls.Add(this.grpMain);
            this.Font = new System.Drawing.Font("B Titr", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frm_comment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = SelectionInvoker.EditTemplate(1321197);
            this.Load += new System.EventHandler(this.frm_comment_Load);
            this.grpMain.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private GroupPanel grpMain;
        private LabelX lblTitle;
        private ReflectionImage imgComment;
        private PanelEx pnlButtons;
        private ButtonX btnCancel;
        private ButtonX btnOk;
        private TB txtComment;
    }
}
