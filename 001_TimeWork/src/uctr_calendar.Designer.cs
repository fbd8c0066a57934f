using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using System.Drawing;
namespace TimeWork
{
    partial class uctr_calendar : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctr_calendar));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_day = new System.Windows.Forms.Panel();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.lbl_cell7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_cell32 = new DevComponents.DotNetBar.LabelX();
            this.captionPosition = new DevComponents.DotNetBar.LabelX();
            this.colorList = new DevComponents.DotNetBar.LabelX();
            this.previousVersion = new DevComponents.DotNetBar.LabelX();
            this.firstAddress = new DevComponents.DotNetBar.LabelX();
            this.lastCaption = new DevComponents.DotNetBar.LabelX();
            this.urlAvailable = new DevComponents.DotNetBar.LabelX();
            this.urlHeader = new DevComponents.DotNetBar.LabelX();
            this.activeOutput = new DevComponents.DotNetBar.LabelX();
            this.parentReason = new DevComponents.DotNetBar.LabelX();
            this.nextVersion = new DevComponents.DotNetBar.LabelX();
            this.valuesInstance = new DevComponents.DotNetBar.LabelX();
            this.queryCount = new DevComponents.DotNetBar.LabelX();
            this.urlID = new DevComponents.DotNetBar.LabelX();
            this.categoryAvailable = new DevComponents.DotNetBar.LabelX();
            this.handlerCount = new DevComponents.DotNetBar.LabelX();
            this.containerList = new DevComponents.DotNetBar.LabelX();
            this.colorCache = new DevComponents.DotNetBar.LabelX();
            this.lockHeader = new DevComponents.DotNetBar.LabelX();
            this.queryID = new DevComponents.DotNetBar.LabelX();
            this.managerMap = new DevComponents.DotNetBar.LabelX();
            this.variableLength = new DevComponents.DotNetBar.LabelX();
            this.optionsMap = new DevComponents.DotNetBar.LabelX();
            this.optionsLength = new DevComponents.DotNetBar.LabelX();
            this.dataAvailable = new DevComponents.DotNetBar.LabelX();
            this.messageCache = new DevComponents.DotNetBar.LabelX();
            this.wrapperHandle = new DevComponents.DotNetBar.LabelX();
            this.rootLock = new DevComponents.DotNetBar.LabelX();
            this.categoryLength = new DevComponents.DotNetBar.LabelX();
            this.parentUserData = new DevComponents.DotNetBar.LabelX();
            this.uriInstance = new DevComponents.DotNetBar.LabelX();
            this.childFilter = new DevComponents.DotNetBar.LabelX();
            this.lastColor = new DevComponents.DotNetBar.LabelX();
            this.fontID = new DevComponents.DotNetBar.LabelX();
            this.syncObjectInitialized = new DevComponents.DotNetBar.LabelX();
            this.variablePosition = new DevComponents.DotNetBar.LabelX();
            this.firstSelect = new DevComponents.Editors.IntegerInput();
            this.clear_pitcure = new DevComponents.DotNetBar.ButtonX();
            this.cmb_daybuttons = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.default_s1 = new DevComponents.Editors.ComboItem();
            this.default_s2 = new DevComponents.Editors.ComboItem();
            this.default_s3 = new DevComponents.Editors.ComboItem();
            this.default_s4 = new DevComponents.Editors.ComboItem();
            this.default_s5 = new DevComponents.Editors.ComboItem();
            this.default_s6 = new DevComponents.Editors.ComboItem();
            this.default_s7 = new DevComponents.Editors.ComboItem();
            this.default_s8 = new DevComponents.Editors.ComboItem();
            this.default_s9 = new DevComponents.Editors.ComboItem();
            this.default_s10 = new DevComponents.Editors.ComboItem();
            this.default_s11 = new DevComponents.Editors.ComboItem();
            this.default_s12 = new DevComponents.Editors.ComboItem();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panel_setting = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.mtb_date2 = new System.Windows.Forms.MaskedTextBox();
            this.textBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.panel_day.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panel_day);
            this.groupPanel1.Controls.Add(this.firstSelect);
            this.groupPanel1.Controls.Add(this.clear_pitcure);
            this.groupPanel1.Controls.Add(this.cmb_daybuttons);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Location = new System.Drawing.Point(1, 72);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(752, 350);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 5;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 5;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 0;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // panel_day
            // 
            this.panel_day.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(178)))), ((int)(((byte)(141)))));
            this.panel_day.BackgroundImage = global::TimeWork.Properties.Resources.Background2;
            this.panel_day.Controls.Add(this.buttonX2);
            this.panel_day.Controls.Add(this.lbl_cell7);
            this.panel_day.Controls.Add(this.lbl_cell32);
            this.panel_day.Controls.Add(this.captionPosition);
            this.panel_day.Controls.Add(this.colorList);
            this.panel_day.Controls.Add(this.previousVersion);
            this.panel_day.Controls.Add(this.firstAddress);
            this.panel_day.Controls.Add(this.lastCaption);
            this.panel_day.Controls.Add(this.urlAvailable);
            this.panel_day.Controls.Add(this.urlHeader);
            this.panel_day.Controls.Add(this.activeOutput);
            this.panel_day.Controls.Add(this.parentReason);
            this.panel_day.Controls.Add(this.nextVersion);
            this.panel_day.Controls.Add(this.valuesInstance);
            this.panel_day.Controls.Add(this.queryCount);
            this.panel_day.Controls.Add(this.urlID);
            this.panel_day.Controls.Add(this.categoryAvailable);
            this.panel_day.Controls.Add(this.handlerCount);
            this.panel_day.Controls.Add(this.containerList);
            this.panel_day.Controls.Add(this.colorCache);
            this.panel_day.Controls.Add(this.lockHeader);
            this.panel_day.Controls.Add(this.queryID);
            this.panel_day.Controls.Add(this.managerMap);
            this.panel_day.Controls.Add(this.variableLength);
            this.panel_day.Controls.Add(this.optionsMap);
            this.panel_day.Controls.Add(this.optionsLength);
            this.panel_day.Controls.Add(this.dataAvailable);
            this.panel_day.Controls.Add(this.messageCache);
            this.panel_day.Controls.Add(this.wrapperHandle);
            this.panel_day.Controls.Add(this.rootLock);
            this.panel_day.Controls.Add(this.categoryLength);
            this.panel_day.Controls.Add(this.parentUserData);
            this.panel_day.Controls.Add(this.uriInstance);
            this.panel_day.Controls.Add(this.childFilter);
            this.panel_day.Controls.Add(this.lastColor);
            this.panel_day.Controls.Add(this.fontID);
            this.panel_day.Controls.Add(this.syncObjectInitialized);
            this.panel_day.Controls.Add(this.variablePosition);
            this.panel_day.Location = new System.Drawing.Point(10, 10);
            this.panel_day.Name = "panel_day";
            this.panel_day.Size = new System.Drawing.Size(730, 317);
            this.panel_day.TabIndex = 1;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(0, 0);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(751, 30);
            this.buttonX2.TabIndex = 115;
            this.buttonX2.TabStop = false;
            this.buttonX2.Text = "تنظیمات متفرقه";
            this.buttonX2.Click += new System.EventHandler(this.RebuildAddin);
            this.buttonX2.MouseLeave += new System.EventHandler(this.ExtractStore);
            // 
            // lbl_cell7
            // 
            this.lbl_cell7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_cell7.BackgroundStyle.Class = "";
            this.lbl_cell7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cell7.Location = new System.Drawing.Point(311, 134);
            this.lbl_cell7.Name = "lbl_cell7";
            this.lbl_cell7.Size = new System.Drawing.Size(30, 29);
            this.lbl_cell7.TabIndex = 152;
            this.lbl_cell7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_cell7.Click += new System.EventHandler(this.BuildTreeNode);
            this.lbl_cell7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.lbl_cell7.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.lbl_cell7.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // lbl_cell32
            // 
            this.lbl_cell32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_cell32.BackgroundStyle.Class = "";
            this.lbl_cell32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cell32.Location = new System.Drawing.Point(311, 206);
            this.lbl_cell32.Name = "lbl_cell32";
            this.lbl_cell32.Size = new System.Drawing.Size(30, 29);
            this.lbl_cell32.TabIndex = 153;
            this.lbl_cell32.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_cell32.Click += new System.EventHandler(this.BuildTreeNode);
            this.lbl_cell32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.lbl_cell32.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.lbl_cell32.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // colorList
            // 
            this.colorList.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.colorList.BackgroundStyle.Class = "";
            this.colorList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colorList.Location = new System.Drawing.Point(591, 242);
            this.colorList.Name = "colorList";
            this.colorList.Size = new System.Drawing.Size(30, 29);
            this.colorList.TabIndex = 144;
            this.colorList.TextAlignment = System.Drawing.StringAlignment.Center;
            this.colorList.Click += new System.EventHandler(this.BuildTreeNode);
            this.colorList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.colorList.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.colorList.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // previousVersion
            // 
            this.previousVersion.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.previousVersion.BackgroundStyle.Class = "";
            this.previousVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.previousVersion.Location = new System.Drawing.Point(591, 206);
            this.previousVersion.Name = "previousVersion";
            this.previousVersion.Size = new System.Drawing.Size(30, 29);
            this.previousVersion.TabIndex = 142;
            this.previousVersion.TextAlignment = System.Drawing.StringAlignment.Center;
            this.previousVersion.Click += new System.EventHandler(this.BuildTreeNode);
            this.previousVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.previousVersion.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.previousVersion.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // firstAddress
            // 
            this.firstAddress.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.firstAddress.BackgroundStyle.Class = "";
            this.firstAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.firstAddress.Location = new System.Drawing.Point(113, 170);
            this.firstAddress.Name = "firstAddress";
            this.firstAddress.Size = new System.Drawing.Size(30, 29);
            this.firstAddress.TabIndex = 140;
            this.firstAddress.TextAlignment = System.Drawing.StringAlignment.Center;
            this.firstAddress.Click += new System.EventHandler(this.BuildTreeNode);
            this.firstAddress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.firstAddress.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.firstAddress.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // lastCaption
            // 
            this.lastCaption.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lastCaption.BackgroundStyle.Class = "";
            this.lastCaption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lastCaption.Location = new System.Drawing.Point(551, 242);
            this.lastCaption.Name = "lastCaption";
            this.lastCaption.Size = new System.Drawing.Size(30, 29);
            this.lastCaption.TabIndex = 138;
            this.lastCaption.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lastCaption.Click += new System.EventHandler(this.BuildTreeNode);
            this.lastCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.lastCaption.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.lastCaption.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // urlAvailable
            // 
            this.urlAvailable.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.urlAvailable.BackgroundStyle.Class = "";
            this.urlAvailable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.urlAvailable.Location = new System.Drawing.Point(551, 206);
            this.urlAvailable.Name = "urlAvailable";
            this.urlAvailable.Size = new System.Drawing.Size(30, 29);
            this.urlAvailable.TabIndex = 136;
            this.urlAvailable.TextAlignment = System.Drawing.StringAlignment.Center;
            this.urlAvailable.Click += new System.EventHandler(this.BuildTreeNode);
            this.urlAvailable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.urlAvailable.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.urlAvailable.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // urlHeader
            // 
            this.urlHeader.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.urlHeader.BackgroundStyle.Class = "";
            this.urlHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.urlHeader.Location = new System.Drawing.Point(73, 134);
            this.urlHeader.Name = "urlHeader";
            this.urlHeader.Size = new System.Drawing.Size(30, 29);
            this.urlHeader.TabIndex = 134;
            this.urlHeader.TextAlignment = System.Drawing.StringAlignment.Center;
            this.urlHeader.Click += new System.EventHandler(this.BuildTreeNode);
            this.urlHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.urlHeader.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.urlHeader.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // activeOutput
            // 
            this.activeOutput.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.activeOutput.BackgroundStyle.Class = "";
            this.activeOutput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.activeOutput.Location = new System.Drawing.Point(591, 170);
            this.activeOutput.Name = "activeOutput";
            this.activeOutput.Size = new System.Drawing.Size(30, 29);
            this.activeOutput.TabIndex = 132;
            this.activeOutput.TextAlignment = System.Drawing.StringAlignment.Center;
            this.activeOutput.Click += new System.EventHandler(this.BuildTreeNode);
            this.activeOutput.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.activeOutput.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.activeOutput.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // parentReason
            // 
            this.parentReason.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.parentReason.BackgroundStyle.Class = "";
            this.parentReason.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parentReason.Location = new System.Drawing.Point(591, 134);
            this.parentReason.Name = "parentReason";
            this.parentReason.Size = new System.Drawing.Size(30, 29);
            this.parentReason.TabIndex = 130;
            this.parentReason.TextAlignment = System.Drawing.StringAlignment.Center;
            this.parentReason.Click += new System.EventHandler(this.BuildTreeNode);
            this.parentReason.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.parentReason.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.parentReason.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // nextVersion
            // 
            this.nextVersion.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.nextVersion.BackgroundStyle.Class = "";
            this.nextVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nextVersion.Location = new System.Drawing.Point(151, 170);
            this.nextVersion.Name = "nextVersion";
            this.nextVersion.Size = new System.Drawing.Size(30, 29);
            this.nextVersion.TabIndex = 128;
            this.nextVersion.TextAlignment = System.Drawing.StringAlignment.Center;
            this.nextVersion.Click += new System.EventHandler(this.BuildTreeNode);
            this.nextVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.nextVersion.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.nextVersion.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // valuesInstance
            // 
            this.valuesInstance.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.valuesInstance.BackgroundStyle.Class = "";
            this.valuesInstance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.valuesInstance.Location = new System.Drawing.Point(151, 242);
            this.valuesInstance.Name = "valuesInstance";
            this.valuesInstance.Size = new System.Drawing.Size(30, 29);
            this.valuesInstance.TabIndex = 126;
            this.valuesInstance.TextAlignment = System.Drawing.StringAlignment.Center;
            this.valuesInstance.Click += new System.EventHandler(this.BuildTreeNode);
            this.valuesInstance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.valuesInstance.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.valuesInstance.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // queryCount
            // 
            this.queryCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.queryCount.BackgroundStyle.Class = "";
            this.queryCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.queryCount.Location = new System.Drawing.Point(151, 206);
            this.queryCount.Name = "queryCount";
            this.queryCount.Size = new System.Drawing.Size(30, 29);
            this.queryCount.TabIndex = 124;
            this.queryCount.TextAlignment = System.Drawing.StringAlignment.Center;
            this.queryCount.Click += new System.EventHandler(this.BuildTreeNode);
            this.queryCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.queryCount.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.queryCount.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // urlID
            // 
            this.urlID.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.urlID.BackgroundStyle.Class = "";
            this.urlID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.urlID.Location = new System.Drawing.Point(31, 170);
            this.urlID.Name = "urlID";
            this.urlID.Size = new System.Drawing.Size(30, 29);
            this.urlID.TabIndex = 150;
            this.urlID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.urlID.Click += new System.EventHandler(this.BuildTreeNode);
            this.urlID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.urlID.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.urlID.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // categoryAvailable
            // 
            this.categoryAvailable.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.categoryAvailable.BackgroundStyle.Class = "";
            this.categoryAvailable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.categoryAvailable.Location = new System.Drawing.Point(31, 134);
            this.categoryAvailable.Name = "categoryAvailable";
            this.categoryAvailable.Size = new System.Drawing.Size(30, 29);
            this.categoryAvailable.TabIndex = 148;
            this.categoryAvailable.TextAlignment = System.Drawing.StringAlignment.Center;
            this.categoryAvailable.Click += new System.EventHandler(this.BuildTreeNode);
            this.categoryAvailable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.categoryAvailable.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.categoryAvailable.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // handlerCount
            // 
            this.handlerCount.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.handlerCount.BackgroundStyle.Class = "";
            this.handlerCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.handlerCount.Location = new System.Drawing.Point(111, 206);
            this.handlerCount.Name = "handlerCount";
            this.handlerCount.Size = new System.Drawing.Size(30, 29);
            this.handlerCount.TabIndex = 146;
            this.handlerCount.TextAlignment = System.Drawing.StringAlignment.Center;
            this.handlerCount.Click += new System.EventHandler(this.BuildTreeNode);
            this.handlerCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.handlerCount.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.handlerCount.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // containerList
            // 
            this.containerList.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.containerList.BackgroundStyle.Class = "";
            this.containerList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.containerList.Location = new System.Drawing.Point(111, 242);
            this.containerList.Name = "containerList";
            this.containerList.Size = new System.Drawing.Size(30, 29);
            this.containerList.TabIndex = 145;
            this.containerList.TextAlignment = System.Drawing.StringAlignment.Center;
            this.containerList.Click += new System.EventHandler(this.BuildTreeNode);
            this.containerList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.containerList.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.containerList.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // colorCache
            // 
            this.colorCache.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.colorCache.BackgroundStyle.Class = "";
            this.colorCache.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colorCache.Location = new System.Drawing.Point(71, 242);
            this.colorCache.Name = "colorCache";
            this.colorCache.Size = new System.Drawing.Size(30, 29);
            this.colorCache.TabIndex = 143;
            this.colorCache.TextAlignment = System.Drawing.StringAlignment.Center;
            this.colorCache.Click += new System.EventHandler(this.BuildTreeNode);
            this.colorCache.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.colorCache.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.colorCache.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // lockHeader
            // 
            this.lockHeader.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lockHeader.BackgroundStyle.Class = "";
            this.lockHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lockHeader.Location = new System.Drawing.Point(71, 206);
            this.lockHeader.Name = "lockHeader";
            this.lockHeader.Size = new System.Drawing.Size(30, 29);
            this.lockHeader.TabIndex = 141;
            this.lockHeader.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lockHeader.Click += new System.EventHandler(this.BuildTreeNode);
            this.lockHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.lockHeader.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.lockHeader.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // queryID
            // 
            this.queryID.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.queryID.BackgroundStyle.Class = "";
            this.queryID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.queryID.Location = new System.Drawing.Point(31, 242);
            this.queryID.Name = "queryID";
            this.queryID.Size = new System.Drawing.Size(30, 29);
            this.queryID.TabIndex = 137;
            this.queryID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.queryID.Click += new System.EventHandler(this.BuildTreeNode);
            this.queryID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.queryID.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.queryID.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // managerMap
            // 
            this.managerMap.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.managerMap.BackgroundStyle.Class = "";
            this.managerMap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.managerMap.Location = new System.Drawing.Point(111, 170);
            this.managerMap.Name = "managerMap";
            this.managerMap.Size = new System.Drawing.Size(30, 29);
            this.managerMap.TabIndex = 135;
            this.managerMap.TextAlignment = System.Drawing.StringAlignment.Center;
            this.managerMap.Click += new System.EventHandler(this.BuildTreeNode);
            this.managerMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.managerMap.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.managerMap.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // variableLength
            // 
            this.variableLength.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.variableLength.BackgroundStyle.Class = "";
            this.variableLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.variableLength.Location = new System.Drawing.Point(71, 134);
            this.variableLength.Name = "variableLength";
            this.variableLength.Size = new System.Drawing.Size(30, 29);
            this.variableLength.TabIndex = 133;
            this.variableLength.TextAlignment = System.Drawing.StringAlignment.Center;
            this.variableLength.Click += new System.EventHandler(this.BuildTreeNode);
            this.variableLength.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.variableLength.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.variableLength.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // optionsMap
            // 
            this.optionsMap.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optionsMap.BackgroundStyle.Class = "";
            this.optionsMap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionsMap.Location = new System.Drawing.Point(551, 170);
            this.optionsMap.Name = "optionsMap";
            this.optionsMap.Size = new System.Drawing.Size(30, 29);
            this.optionsMap.TabIndex = 131;
            this.optionsMap.TextAlignment = System.Drawing.StringAlignment.Center;
            this.optionsMap.Click += new System.EventHandler(this.BuildTreeNode);
            this.optionsMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.optionsMap.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.optionsMap.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // optionsLength
            // 
            this.optionsLength.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.optionsLength.BackgroundStyle.Class = "";
            this.optionsLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionsLength.Location = new System.Drawing.Point(551, 134);
            this.optionsLength.Name = "optionsLength";
            this.optionsLength.Size = new System.Drawing.Size(30, 29);
            this.optionsLength.TabIndex = 129;
            this.optionsLength.TextAlignment = System.Drawing.StringAlignment.Center;
            this.optionsLength.Click += new System.EventHandler(this.BuildTreeNode);
            this.optionsLength.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.optionsLength.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.optionsLength.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // dataAvailable
            // 
            this.dataAvailable.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dataAvailable.BackgroundStyle.Class = "";
            this.dataAvailable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataAvailable.Location = new System.Drawing.Point(191, 170);
            this.dataAvailable.Name = "dataAvailable";
            this.dataAvailable.Size = new System.Drawing.Size(30, 29);
            this.dataAvailable.TabIndex = 127;
            this.dataAvailable.TextAlignment = System.Drawing.StringAlignment.Center;
            this.dataAvailable.Click += new System.EventHandler(this.BuildTreeNode);
            this.dataAvailable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.dataAvailable.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.dataAvailable.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // messageCache
            // 
            this.messageCache.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.messageCache.BackgroundStyle.Class = "";
            this.messageCache.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.messageCache.Location = new System.Drawing.Point(191, 242);
            this.messageCache.Name = "messageCache";
            this.messageCache.Size = new System.Drawing.Size(30, 29);
            this.messageCache.TabIndex = 125;
            this.messageCache.TextAlignment = System.Drawing.StringAlignment.Center;
            this.messageCache.Click += new System.EventHandler(this.BuildTreeNode);
            this.messageCache.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.messageCache.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.messageCache.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // wrapperHandle
            // 
            this.wrapperHandle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.wrapperHandle.BackgroundStyle.Class = "";
            this.wrapperHandle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wrapperHandle.Location = new System.Drawing.Point(191, 206);
            this.wrapperHandle.Name = "wrapperHandle";
            this.wrapperHandle.Size = new System.Drawing.Size(30, 29);
            this.wrapperHandle.TabIndex = 123;
            this.wrapperHandle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.wrapperHandle.Click += new System.EventHandler(this.BuildTreeNode);
            this.wrapperHandle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.wrapperHandle.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.wrapperHandle.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // rootLock
            // 
            this.rootLock.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rootLock.BackgroundStyle.Class = "";
            this.rootLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rootLock.Location = new System.Drawing.Point(191, 134);
            this.rootLock.Name = "rootLock";
            this.rootLock.Size = new System.Drawing.Size(30, 29);
            this.rootLock.TabIndex = 121;
            this.rootLock.TextAlignment = System.Drawing.StringAlignment.Center;
            this.rootLock.Click += new System.EventHandler(this.BuildTreeNode);
            this.rootLock.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.rootLock.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.rootLock.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // categoryLength
            // 
            this.categoryLength.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.categoryLength.BackgroundStyle.Class = "";
            this.categoryLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.categoryLength.Location = new System.Drawing.Point(311, 170);
            this.categoryLength.Name = "categoryLength";
            this.categoryLength.Size = new System.Drawing.Size(30, 29);
            this.categoryLength.TabIndex = 119;
            this.categoryLength.TextAlignment = System.Drawing.StringAlignment.Center;
            this.categoryLength.Click += new System.EventHandler(this.BuildTreeNode);
            this.categoryLength.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.categoryLength.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.categoryLength.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // parentUserData
            // 
            this.parentUserData.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.parentUserData.BackgroundStyle.Class = "";
            this.parentUserData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parentUserData.Location = new System.Drawing.Point(271, 242);
            this.parentUserData.Name = "parentUserData";
            this.parentUserData.Size = new System.Drawing.Size(30, 29);
            this.parentUserData.TabIndex = 117;
            this.parentUserData.TextAlignment = System.Drawing.StringAlignment.Center;
            this.parentUserData.Click += new System.EventHandler(this.BuildTreeNode);
            this.parentUserData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.parentUserData.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.parentUserData.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // uriInstance
            // 
            this.uriInstance.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.uriInstance.BackgroundStyle.Class = "";
            this.uriInstance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uriInstance.Location = new System.Drawing.Point(271, 206);
            this.uriInstance.Name = "uriInstance";
            this.uriInstance.Size = new System.Drawing.Size(30, 29);
            this.uriInstance.TabIndex = 115;
            this.uriInstance.TextAlignment = System.Drawing.StringAlignment.Center;
            this.uriInstance.Click += new System.EventHandler(this.BuildTreeNode);
            this.uriInstance.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.uriInstance.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.uriInstance.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // childFilter
            // 
            this.childFilter.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.childFilter.BackgroundStyle.Class = "";
            this.childFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.childFilter.Location = new System.Drawing.Point(271, 170);
            this.childFilter.Name = "childFilter";
            this.childFilter.Size = new System.Drawing.Size(30, 29);
            this.childFilter.TabIndex = 113;
            this.childFilter.TextAlignment = System.Drawing.StringAlignment.Center;
            this.childFilter.Click += new System.EventHandler(this.BuildTreeNode);
            this.childFilter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.childFilter.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.childFilter.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // lastColor
            // 
            this.lastColor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lastColor.BackgroundStyle.Class = "";
            this.lastColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lastColor.Location = new System.Drawing.Point(151, 134);
            this.lastColor.Name = "lastColor";
            this.lastColor.Size = new System.Drawing.Size(30, 29);
            this.lastColor.TabIndex = 111;
            this.lastColor.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lastColor.Click += new System.EventHandler(this.BuildTreeNode);
            this.lastColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.lastColor.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.lastColor.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // fontID
            // 
            this.fontID.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fontID.BackgroundStyle.Class = "";
            this.fontID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fontID.Location = new System.Drawing.Point(311, 242);
            this.fontID.Name = "fontID";
            this.fontID.Size = new System.Drawing.Size(30, 29);
            this.fontID.TabIndex = 109;
            this.fontID.TextAlignment = System.Drawing.StringAlignment.Center;
            this.fontID.Click += new System.EventHandler(this.BuildTreeNode);
            this.fontID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.fontID.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.fontID.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // syncObjectInitialized
            // 
            this.syncObjectInitialized.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.syncObjectInitialized.BackgroundStyle.Class = "";
            this.syncObjectInitialized.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.syncObjectInitialized.Location = new System.Drawing.Point(231, 242);
            this.syncObjectInitialized.Name = "syncObjectInitialized";
            this.syncObjectInitialized.Size = new System.Drawing.Size(30, 29);
            this.syncObjectInitialized.TabIndex = 107;
            this.syncObjectInitialized.TextAlignment = System.Drawing.StringAlignment.Center;
            this.syncObjectInitialized.Click += new System.EventHandler(this.BuildTreeNode);
            this.syncObjectInitialized.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.syncObjectInitialized.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.syncObjectInitialized.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // variablePosition
            // 
            this.variablePosition.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.variablePosition.BackgroundStyle.Class = "";
            this.variablePosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.variablePosition.Location = new System.Drawing.Point(231, 170);
            this.variablePosition.Name = "variablePosition";
            this.variablePosition.Size = new System.Drawing.Size(30, 29);
            this.variablePosition.TabIndex = 105;
            this.variablePosition.TextAlignment = System.Drawing.StringAlignment.Center;
            this.variablePosition.Click += new System.EventHandler(this.BuildTreeNode);
            this.variablePosition.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.variablePosition.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.variablePosition.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // captionPosition
            // 
            this.captionPosition.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.captionPosition.BackgroundStyle.Class = "";
            this.captionPosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionPosition.Location = new System.Drawing.Point(231, 134);
            this.captionPosition.Name = "captionPosition";
            this.captionPosition.Size = new System.Drawing.Size(30, 29);
            this.captionPosition.TabIndex = 103;
            this.captionPosition.TextAlignment = System.Drawing.StringAlignment.Center;
            this.captionPosition.Click += new System.EventHandler(this.BuildTreeNode);
            this.captionPosition.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cell_MouseMove);
            this.captionPosition.MouseEnter += new System.EventHandler(this.LoadQueue);
            this.captionPosition.MouseLeave += new System.EventHandler(this.ProcessPartition);
            // 
            // firstSelect
            // 
            // 
            // 
            // 
            this.firstSelect.BackgroundStyle.Class = "DateTimeInputBackground";
            this.firstSelect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.firstSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.firstSelect.Location = new System.Drawing.Point(108, 20);
            this.firstSelect.Name = "firstSelect";
            this.firstSelect.ShowUpDown = true;
            this.firstSelect.Size = new System.Drawing.Size(52, 32);
            this.firstSelect.TabIndex = 8;
            this.firstSelect.TabStop = false;
            this.firstSelect.ValueChanged += new System.EventHandler(this.OrderClient);
            // 
            // clear_pitcure
            // 
            this.clear_pitcure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.clear_pitcure.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.clear_pitcure.Image = global::TimeWork.Properties.Resources.Close2_48x48;
            this.clear_pitcure.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.clear_pitcure.Location = new System.Drawing.Point(0, 0);
            this.clear_pitcure.Name = "clear_pitcure";
            this.clear_pitcure.Size = new System.Drawing.Size(30, 25);
            this.clear_pitcure.TabIndex = 4;
            this.clear_pitcure.TabStop = false;
            this.clear_pitcure.Click += new System.EventHandler(this.RebuildStore);
            // 
            // cmb_daybuttons
            // 
            this.cmb_daybuttons.DisplayMember = "Text";
            this.cmb_daybuttons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_daybuttons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_daybuttons.FormattingEnabled = true;
            this.cmb_daybuttons.Items.AddRange(new object[] {
            this.default_s1,
            this.default_s2,
            this.default_s3,
            this.default_s4,
            this.default_s5,
            this.default_s6,
            this.default_s7,
            this.default_s8,
            this.default_s9,
            this.default_s10,
            this.default_s11,
            this.default_s12});
            this.cmb_daybuttons.Location = new System.Drawing.Point(12, 59);
            this.cmb_daybuttons.Name = "cmb_daybuttons";
            this.cmb_daybuttons.Size = new System.Drawing.Size(716, 24);
            this.cmb_daybuttons.TabIndex = 0;
            this.cmb_daybuttons.TabStop = false;
            this.cmb_daybuttons.SelectedIndexChanged += new System.EventHandler(this.CleanDirectory);
            // 
            // default_s1
            // 
            this.default_s1.Text = "هفته";
            // 
            // default_s2
            // 
            this.default_s2.Text = "یکشنبه";
            // 
            // default_s3
            // 
            this.default_s3.Text = "دوشنبه";
            // 
            // default_s4
            // 
            this.default_s4.Text = "سه شنبه";
            // 
            // default_s5
            // 
            this.default_s5.Text = "چهارشنبه";
            // 
            // default_s6
            // 
            this.default_s6.Text = "پنجشنبه";
            // 
            // default_s7
            // 
            this.default_s7.Text = "جمعه";
            // 
            // default_s8
            // 
            this.default_s8.Text = "شنبه";
            // 
            // default_s9
            // 
            this.default_s9.Text = "تعطیل";
            // 
            // default_s10
            // 
            this.default_s10.Text = "مرخصی روزانه";
            // 
            // default_s11
            // 
            this.default_s11.Text = "مرخصی ساعتی";
            // 
            // default_s12
            // 
            this.default_s12.Text = "ماموریت روزانه";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::TimeWork.Properties.Resources.next_3_16x161;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonX3.Location = new System.Drawing.Point(573, 30);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 24);
            this.buttonX3.TabIndex = 117;
            this.buttonX3.TabStop = false;
            this.buttonX3.Click += new System.EventHandler(this.FormatStore);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Image = global::TimeWork.Properties.Resources.Play2;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonX4.Location = new System.Drawing.Point(541, 30);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 24);
            this.buttonX4.TabIndex = 123;
            this.buttonX4.TabStop = false;
            this.buttonX4.Click += new System.EventHandler(this.CloneSymbol);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.AutoExpandOnClick = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(31, 31);
            this.buttonX1.Location = new System.Drawing.Point(12, 30);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonX1.ShowSubItems = false;
            this.buttonX1.Size = new System.Drawing.Size(519, 30);
            this.buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panel_setting,
            this.labelItem1});
            this.buttonX1.TabIndex = 132;
            this.buttonX1.TabStop = false;
            this.buttonX1.Click += new System.EventHandler(this.EnableStore);
            // 
            // panel_setting
            // 
            this.panel_setting.AllowItemResize = false;
            this.panel_setting.Control = this.groupPanel1;
            this.panel_setting.GlobalItem = false;
            this.panel_setting.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.panel_setting.Name = "panel_setting";
            this.panel_setting.Stretch = true;
            // 
            // labelItem1
            // 
            this.labelItem1.GlobalItem = false;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "<font size=\"+2\"> باز کردن پنل تنظیمات </font>";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // mtb_date2
            // 
            this.mtb_date2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtb_date2.Location = new System.Drawing.Point(245, 30);
            this.mtb_date2.Mask = "0000/00/00";
            this.mtb_date2.Name = "mtb_date2";
            this.mtb_date2.Size = new System.Drawing.Size(100, 38);
            this.mtb_date2.TabIndex = 142;
            this.mtb_date2.ValidatingType = typeof(System.DateTime);
            this.mtb_date2.TextChanged += new System.EventHandler(this.OpenToolbox);
            this.mtb_date2.Enter += new System.EventHandler(this.SelectPciture);
            this.mtb_date2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_date_KeyPress);
            this.mtb_date2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KillFilters);
            this.mtb_date2.Click += new System.EventHandler(this.EnableNode);
            // 
            // textBoxX
            // 
            // 
            // 
            // 
            this.textBoxX.Border.Class = "TextBoxBorder";
            this.textBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX.Location = new System.Drawing.Point(345, 30);
            this.textBoxX.Name = "textBoxX";
            this.textBoxX.Size = new System.Drawing.Size(100, 32);
            this.textBoxX.TabIndex = 145;
            this.textBoxX.TabStop = false;
            this.textBoxX.TextChanged += new System.EventHandler(this.AllocateStream);
            this.textBoxX.Enter += new System.EventHandler(this.UnregisterLine);
            // 
            // uctr_calendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.mtb_date2);
            this.Controls.Add(this.textBoxX);
            this.DoubleBuffered = true;
            this.Name = "uctr_calendar";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(752, 423);
            this.Load += new System.EventHandler(this.Date_Load);
            this.groupPanel1.ResumeLayout(false);
            this.panel_day.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firstSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GroupPanel groupPanel1;
        private ButtonX clear_pitcure;
        private LabelX lbl_cell7;
        private LabelX lbl_cell32;
        private LabelX colorList;
        private LabelX previousVersion;
        private LabelX firstAddress;
        private LabelX lastCaption;
        private LabelX urlAvailable;
        private LabelX urlHeader;
        private LabelX activeOutput;
        private LabelX parentReason;
        private LabelX nextVersion;
        private LabelX valuesInstance;
        private LabelX queryCount;
        private LabelX urlID;
        private LabelX categoryAvailable;
        private LabelX handlerCount;
        private LabelX containerList;
        private LabelX colorCache;
        private LabelX lockHeader;
        private LabelX queryID;
        private LabelX managerMap;
        private LabelX variableLength;
        private LabelX optionsMap;
        private LabelX optionsLength;
        private LabelX dataAvailable;
        private LabelX messageCache;
        private LabelX wrapperHandle;
        private LabelX rootLock;
        private LabelX categoryLength;
        private LabelX parentUserData;
        private LabelX uriInstance;
        private LabelX childFilter;
        private LabelX lastColor;
        private LabelX fontID;
        private LabelX syncObjectInitialized;
        private LabelX variablePosition;
        private LabelX captionPosition;
        private DevComponents.Editors.IntegerInput firstSelect;
        private ButtonX buttonX2;
        private ComboBoxEx cmb_daybuttons;
        private DevComponents.Editors.ComboItem default_s1;
        private DevComponents.Editors.ComboItem default_s2;
        private DevComponents.Editors.ComboItem default_s3;
        private DevComponents.Editors.ComboItem default_s4;
        private DevComponents.Editors.ComboItem default_s5;
        private DevComponents.Editors.ComboItem default_s6;
        private DevComponents.Editors.ComboItem default_s7;
        private DevComponents.Editors.ComboItem default_s8;
        private DevComponents.Editors.ComboItem default_s9;
        private DevComponents.Editors.ComboItem default_s10;
        private DevComponents.Editors.ComboItem default_s11;
        private DevComponents.Editors.ComboItem default_s12;
        private System.Windows.Forms.Panel panel_day;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        public ButtonX buttonX1;
        private ControlContainerItem panel_setting;
        private LabelItem labelItem1;
        public DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        public System.Windows.Forms.MaskedTextBox mtb_date2;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX;
    }
}
