using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;

namespace TimeWork {
    public partial class uctr_report_range : UserControl {

        bool _firsttime = true;

        private System.ComponentModel.IContainer components = null;

        #region _hide_custom
        public bool _hide_custom {
            get {
                return chb_custom.Visible ? false : true;
            }
            set {
                chb_custom.Visible = value == true ? false : true;
            }
        }
        #endregion

        #region _is_custom
        public bool _is_custom {
            get {
                return chb_custom.Checked;
            }
            set {
                chb_custom.Checked = value;
            }
        }
        #endregion

        #region get_title
        public string get_title() {
            if (chb_custom.Checked) return "از " + tb_sdate._Text + " تا " + tb_edate._Text;
            else return cb_month.Text + " " + en_year.Value.ToString();
        }
        #endregion

        private LabelX labelX1;
        private System.Windows.Forms.Panel panel1;
        private ComboBoxEx cb_month;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.IntegerInput en_year;
        private System.Windows.Forms.Panel panel_date;
        private LabelX labelX2;
        private LabelX labelX3;
        private ButtonX btn_next_month;
        private ButtonX btn_last_month;
        public DevComponents.DotNetBar.Controls.CheckBoxX chb_custom;
        public uctr_calendar tb_sdate;
        public uctr_calendar tb_edate;

        #region First_Load
        public uctr_report_range() {
            InitializeComponent();
            n_cls.n_ext.ctronOnLoad(this);
            string today = n_Methods._miladi_to_shamsi(DateTime.Now);
            en_year.Text = today.Substring(0, 4);
            cb_month.SelectedIndex = int.Parse(today.Substring(5, 2)) - 1;
            tb_sdate._max_date = today;
            tb_edate._max_date = today;
        }
        #endregion

        #region chb_custom_CheckedChanged
        private void chb_custom_CheckedChanged(object sender, EventArgs e) {
            if (chb_custom.Checked) {
                panel1.Visible = false;
                panel_date.Visible = true;
                panel_date.BringToFront();
            } else {
                panel1.Visible = true;
                panel_date.Visible = false;
                panel1.BringToFront();
            }
        }
        #endregion

        #region _month_changed Event
        public class _EventArgs : EventArgs {
            public int year { get; set; }
            public int month { get; set; }
            public string sdate { get; set; }
            public string edate { get; set; }
        }
        public event EventHandler<_EventArgs> _month_changed;
        #endregion

        #region Components
        #region btn_last_month_Click
        private void btn_last_month_Click(object sender, EventArgs e) {
            if (cb_month.SelectedIndex == 0) {
                _firsttime = true;

                cb_month.SelectedIndex = 11;

                en_year.Value = en_year.Value - 1;

                _firsttime = false;
            } else {
                cb_month.SelectedIndex = cb_month.SelectedIndex - 1;
            }
        }
        #endregion

        #region btn_next_month_Click
        private void btn_next_month_Click(object sender, EventArgs e) {
            if (cb_month.SelectedIndex == 11) {
                _firsttime = true;

                cb_month.SelectedIndex = 0;

                en_year.Value = en_year.Value + 1;

                _firsttime = false;
            } else {
                cb_month.SelectedIndex = cb_month.SelectedIndex + 1;
            }
        }
        #endregion

        #region en_year_ValueChanged
        private void en_year_ValueChanged(object sender, EventArgs e) {
            if (_month_changed != null)
                _month_changed(this, new _EventArgs() {
                    year = en_year.Value,
                    month = cb_month.SelectedIndex + 1
                });
        }
        #endregion

        #region cb_month_Select
        private void cb_month_Select(object sender, EventArgs e) {
            en_year_ValueChanged(null, null);
        }
        #endregion

        #region tb_sdate_TextChanged
        private void tb_sdate_TextChanged(object sender, EventArgs e) {
            tb_edate_TextChanged(null, null);
        }

        /// <summary>A new custom range tells its first and last day.</summary>
        private void tb_edate_TextChanged(object sender, EventArgs e) {
            if (_month_changed != null)
                _month_changed(this, new _EventArgs() {
                    year = en_year.Value,
                    month = cb_month.SelectedIndex + 1,
                    sdate = tb_sdate._Text,
                    edate = tb_edate._Text
                });
        }
        #endregion
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent() {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chb_custom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_next_month = new DevComponents.DotNetBar.ButtonX();
            this.btn_last_month = new DevComponents.DotNetBar.ButtonX();
            this.cb_month = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.en_year = new DevComponents.Editors.IntegerInput();
            this.panel_date = new System.Windows.Forms.Panel();
            this.tb_sdate = new TimeWork.uctr_calendar();
            this.tb_edate = new TimeWork.uctr_calendar();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.en_year)).BeginInit();
            this.panel_date.SuspendLayout();
            this.SuspendLayout();
            //
            // labelX1
            //
            this.labelX1.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX1.BackColor=System.Drawing.Color.Transparent;
            //
            // 
            // 
            this.labelX1.BackgroundStyle.Class="";
            this.labelX1.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location=new System.Drawing.Point(0, 0);
            this.labelX1.Name="labelX1";
            this.labelX1.Size=new System.Drawing.Size(69, 27);
            this.labelX1.TabIndex=0;
            this.labelX1.Text="ماه و سال :";
            this.labelX1.TextAlignment=System.Drawing.StringAlignment.Center;
            //
            // chb_custom
            //
            this.chb_custom.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_custom.BackColor=System.Drawing.Color.Transparent;
            //
            // 
            // 
            this.chb_custom.BackgroundStyle.Class="";
            this.chb_custom.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
            this.chb_custom.FocusCuesEnabled=false;
            this.chb_custom.Location=new System.Drawing.Point(207, 0);
            this.chb_custom.Name="chb_custom";
            this.chb_custom.Size=new System.Drawing.Size(183, 27);
            this.chb_custom.TabIndex=6;
            this.chb_custom.Text="بازه زمانی دلخواه";
            this.chb_custom.CheckedChanged+=new System.EventHandler(this.chb_custom_CheckedChanged);
            //
            // panel1
            //
            this.panel1.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor=System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_next_month);
            this.panel1.Controls.Add(this.btn_last_month);
            this.panel1.Controls.Add(this.cb_month);
            this.panel1.Controls.Add(this.en_year);
            this.panel1.Location=new System.Drawing.Point(0, 0);
            this.panel1.Name="panel1";
            this.panel1.Size=new System.Drawing.Size(284, 27);
            this.panel1.TabIndex=5;
            //
            // btn_next_month
            //
            this.btn_next_month.AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_next_month.ColorTable=DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_next_month.Cursor=System.Windows.Forms.Cursors.Hand;
            this.btn_next_month.FocusCuesEnabled=false;
            this.btn_next_month.Image=global::TimeWork.Properties.Resources.nextrecord_32x32;
            this.btn_next_month.Location=new System.Drawing.Point(2, 1);
            this.btn_next_month.Name="btn_next_month";
            this.btn_next_month.Size=new System.Drawing.Size(25, 25);
            this.btn_next_month.Style=DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_next_month.TabIndex=11;
            this.btn_next_month.Click+=new System.EventHandler(this.btn_next_month_Click);
            //
            // btn_last_month
            //
            this.btn_last_month.AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_last_month.ColorTable=DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_last_month.Cursor=System.Windows.Forms.Cursors.Hand;
            this.btn_last_month.FocusCuesEnabled=false;
            this.btn_last_month.Image=global::TimeWork.Properties.Resources.prevrecord_32x32;
            this.btn_last_month.Location=new System.Drawing.Point(255, 1);
            this.btn_last_month.Name="btn_last_month";
            this.btn_last_month.Size=new System.Drawing.Size(25, 25);
            this.btn_last_month.Style=DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_last_month.TabIndex=10;
            this.btn_last_month.Click+=new System.EventHandler(this.btn_last_month_Click);
            //
            // cb_month
            //
            this.cb_month.DisplayMember="Text";
            this.cb_month.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_month.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_month.FocusCuesEnabled=false;
            this.cb_month.FormattingEnabled=true;
            this.cb_month.ItemHeight=14;
            this.cb_month.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13});
            this.cb_month.Location=new System.Drawing.Point(55, 2);
            this.cb_month.Name="cb_month";
            this.cb_month.Size=new System.Drawing.Size(117, 20);
            this.cb_month.TabIndex=7;
            this.cb_month.SelectedIndexChanged+=new System.EventHandler(this.cb_month_Select);
            //
            // comboItem1
            //
            this.comboItem1.Text="فروردین";
            //
            // comboItem2
            //
            this.comboItem2.Text="اردیبهشت";
            //
            // comboItem3
            //
            this.comboItem3.Text="خرداد";
            //
            // comboItem4
            //
            this.comboItem4.Text="تیر";
            //
            // comboItem5
            //
            this.comboItem5.Text="مرداد";
            //
            // comboItem6
            //
            this.comboItem6.Text="شهریور";
            //
            // comboItem7
            //
            this.comboItem7.Text="مهر";
            //
            // comboItem9
            //
            this.comboItem9.Text="آبان";
            //
            // comboItem10
            //
            this.comboItem10.Text="آذر";
            //
            // comboItem11
            //
            this.comboItem11.Text="دی";
            //
            // comboItem12
            //
            this.comboItem12.Text="بهمن";
            //
            // comboItem13
            //
            this.comboItem13.Text="اسفند";
            //
            // en_year
            //
            //
            // 
            // 
            this.en_year.BackgroundStyle.Class="DateTimeInputBackground";
            this.en_year.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
            this.en_year.Location=new System.Drawing.Point(1, 4);
            this.en_year.Name="en_year";
            this.en_year.ShowUpDown=true;
            this.en_year.Size=new System.Drawing.Size(53, 20);
            this.en_year.TabIndex=8;
            this.en_year.ValueChanged+=new System.EventHandler(this.en_year_ValueChanged);
            //
            // panel_date
            //
            this.panel_date.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_date.BackColor=System.Drawing.Color.Transparent;
            this.panel_date.Controls.Add(this.tb_sdate);
            this.panel_date.Controls.Add(this.tb_edate);
            this.panel_date.Controls.Add(this.labelX2);
            this.panel_date.Controls.Add(this.labelX3);
            this.panel_date.Location=new System.Drawing.Point(0, 27);
            this.panel_date.Name="panel_date";
            this.panel_date.Size=new System.Drawing.Size(390, 25);
            this.panel_date.TabIndex=7;
            this.panel_date.Visible=false;
            //
            // tb_sdate
            //
            this.tb_sdate.BackColor=System.Drawing.Color.Transparent;
            this.tb_sdate.Location=new System.Drawing.Point(18, 3);
            this.tb_sdate.Name="tb_sdate";
            this.tb_sdate.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
            this.tb_sdate.Size=new System.Drawing.Size(141, 20);
            this.tb_sdate.TabIndex=3;
            this.tb_sdate.TextChanged+=new System.EventHandler(this.tb_sdate_TextChanged);
            //
            // tb_edate
            //
            this.tb_edate.BackColor=System.Drawing.Color.Transparent;
            this.tb_edate.Location=new System.Drawing.Point(199, 3);
            this.tb_edate.Name="tb_edate";
            this.tb_edate.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
            this.tb_edate.Size=new System.Drawing.Size(141, 20);
            this.tb_edate.TabIndex=7;
            this.tb_edate.TextChanged+=new System.EventHandler(this.tb_edate_TextChanged);
            //
            // labelX2
            //
            this.labelX2.BackColor=System.Drawing.Color.Transparent;
            //
            // 
            // 
            this.labelX2.BackgroundStyle.Class="";
            this.labelX2.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location=new System.Drawing.Point(343, 3);
            this.labelX2.Name="labelX2";
            this.labelX2.Size=new System.Drawing.Size(43, 20);
            this.labelX2.TabIndex=0;
            this.labelX2.Text="از تاریخ";
            this.labelX2.TextAlignment=System.Drawing.StringAlignment.Center;
            //
            // labelX3
            //
            this.labelX3.BackColor=System.Drawing.Color.Transparent;
            //
            // 
            // 
            this.labelX3.BackgroundStyle.Class="";
            this.labelX3.BackgroundStyle.CornerType=DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location=new System.Drawing.Point(163, 3);
            this.labelX3.Name="labelX3";
            this.labelX3.Size=new System.Drawing.Size(35, 20);
            this.labelX3.TabIndex=6;
            this.labelX3.Text="تاریخ";
            this.labelX3.TextAlignment=System.Drawing.StringAlignment.Center;
            //
            // uctr_report_range
            //
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.chb_custom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_date);
            this.Name="uctr_report_range";
            this.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
            this.Size=new System.Drawing.Size(390, 53);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.en_year)).EndInit();
            this.panel_date.ResumeLayout(false);
            this.panel_date.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
