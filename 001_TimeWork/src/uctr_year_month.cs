/*
 * Lets the user pick a month and a year, steps one month back or forward with the two buttons
 * (wrapping across year ends), and turns the selection into date ranges as yyyy/MM/dd text or as
 * separate numbers. A change to the month list or the year box runs set_values, which refreshes
 * the public fields and raises _value_changed. _block_event suppresses that path while one half of
 * a two-part change is applied, so listeners get one notification with both values already
 * updated.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid; 
 using DevComponents.DotNetBar.SuperGrid.Style;
using System.Collections.Generic; 
namespace TimeWork{
public partial class uctr_year_month : UserControl {


    /// <summary>
    /// Raised by set_values with the selected year and the 1-based month each time a change of year
    /// or month is not suppressed.
    /// </summary>
    public event EventHandler<_EventArgs> _value_changed;
    /// <summary>
    /// Builds the selected month as start and end date strings, so month 7 of 1402, a 30-day month,
    /// gives 1402/07/01 and 1402/07/30. With no month selected it shows a message, leaves both
    /// strings empty and returns false.
    /// </summary>
    public bool get_range(out string st_date, out string en_date) {
            int syear = 0;
            int eyear = 0;
            int smonth = 0;
            int emonth = 0;
            int sday = 0;
            int eday = 0;
            st_date = "";
            en_date = "";
            if (cmb_month.SelectedIndex != -1) {
                syear = int.Parse(year_input.Value.ToString());
                eyear = int.Parse(year_input.Value.ToString());
                smonth = cmb_month.SelectedIndex + 1;
                emonth = cmb_month.SelectedIndex + 1;
                sday = 1;
                PersianCalendar pc = new PersianCalendar();
                eday = int.Parse(pc.GetDaysInMonth(syear, smonth).ToString());                   
                st_date = year_input.Value.ToString();
                en_date = year_input.Value.ToString();
                // Months 1 to 9 get a leading zero, so with the four-digit years that year_input
                // allows, the Substring(0, 8) calls below keep exactly the yyyy/MM/ prefix.
                if (cmb_month.SelectedIndex + 1 < 10) {
                    st_date += "/0" + (cmb_month.SelectedIndex + 1).ToString();
                    en_date += "/0" + (cmb_month.SelectedIndex + 1).ToString();
                }
                else {
                    st_date += "/" + (cmb_month.SelectedIndex + 1).ToString();
                    en_date += "/" + (cmb_month.SelectedIndex + 1).ToString();
                }

                st_date += "/01";
                // eday needs no padding because GetDaysInMonth never returns fewer than 29.
                en_date += "/" + eday.ToString();
                // The range is shifted so it starts on day start_month of the month that
                // fnc.pre_month returns and ends the day before that in the selected month. For
                // start_month 21 and 1402/03, the end becomes 1402/03/20.
                if(options.start_month > 1)
                {//روز شروع ماه متفاوت
                    st_date = fnc.pre_month(st_date);
                    st_date = st_date.Substring(0, 8) + options.start_month.ToString().PadLeft(2, '0');
                    // Only start_month values above 1 reach here; eday is not used here.
                    en_date = en_date.Substring(0, 8) + (options.start_month - 1).ToString().PadLeft(2, '0');
                }
            }
            else {               
                MessageBox.Show("لطفاً ماه را مشخص نمایید");

                return false;
 
            }
            return true;        
    }
    /// <summary>
    /// Uses the same selection check but returns the parts as numbers, with sday set to 1 and eday
    /// taken from PersianCalendar. It ignores options.start_month, and on failure every output
    /// stays 0.
    /// </summary>
    public bool get_range(out int syear, out int eyear, out int smonth, out int emonth, out int sday, out int eday) {
            syear = 0;
            eyear = 0;
            smonth = 0;
            emonth = 0;
            sday = 0;
            eday = 0;

            if (cmb_month.SelectedIndex != -1) {
                syear = int.Parse(year_input.Value.ToString());
                eyear = int.Parse(year_input.Value.ToString());
                smonth = cmb_month.SelectedIndex + 1;
                emonth = cmb_month.SelectedIndex + 1;
                sday = 1;
                PersianCalendar pc = new PersianCalendar();
                eday = int.Parse(pc.GetDaysInMonth(syear, smonth).ToString());
            }
            else {
                MessageBox.Show("لطفاً ماه را مشخص نمایید");
                return false;
            }
            return true;
    }
    
    /// <summary>
    /// Reads the controls directly, so the result reflects the current selection even when
    /// set_values was suppressed or returned early.
    /// </summary>
    public string get_title() {
        return cmb_month.Text + " " + year_input.Value.ToString();
    }

    #region Constructor and Initial Methods
    /// <summary>
    /// Filled by set_values, so these keep their previous values while _block_event is set or while
    /// the year is below 1.
    /// </summary>
    public int  _year = 0;
    public int  _month = 0 ;
    public int  _day_of_month = 0 ;
    public string _title = "";
    public string _sdate = "";
    public string _edate = "";
    public string _month_name = "";
    /// <summary>
    /// While true, both change handlers return without calling set_values.
    /// </summary>
    bool _block_event = false;
    
    public uctr_year_month() {
        InitializeComponent();
    }

     /// <summary>
     /// Expects a yyyy/MM... string, with characters 0 to 3 as the year and 5 to 6 as the month, so
     /// 1402/07/15 selects year 1402 and list index 6.
     /// </summary>
     public void _initial(string date) {              
        if (date == "")
             date = main.FDate;
        // The year is set with events blocked, so listeners are notified only once, by the month
        // assignment below. If the index does not change, set_values is called directly.
        _block_event = true;
        year_input.Text = date.Substring(0, 4);
        _block_event = false;
        int old_index = cmb_month.SelectedIndex;
        cmb_month.SelectedIndex = int.Parse(date.Substring(5, 2)) - 1;
        if (cmb_month.SelectedIndex == old_index)
            set_values();
    }
    #endregion
    
    #region Form and Class Event Methods

    /// <summary>
    /// From the first month, index 11 is set with events blocked and then the year is lowered.
    /// set_values then runs once, from the year change, with both new values in place, instead of
    /// first firing for the last month of the old year.
    /// </summary>
    private void prv_Click(object sender, System.EventArgs e) {           
        if (cmb_month.SelectedIndex == 0)
        {
            _block_event = true;
            cmb_month.SelectedIndex = 11;
            _block_event = false;
            year_input.Value = year_input.Value - 1;
        }
        else
        {
            cmb_month.SelectedIndex = cmb_month.SelectedIndex - 1;
        }
    }
 
    /// <summary>
    /// From the last month, it wraps to index 0 under _block_event and then raises the year, so
    /// only the year change sends a notification.
    /// </summary>
    private void next_Click(object sender, System.EventArgs e)
    {
        if (cmb_month.SelectedIndex == 11)
        {
            _block_event = true;
            cmb_month.SelectedIndex = 0;
            _block_event = false;
            year_input.Value = year_input.Value + 1;
        }
        else
        {
            cmb_month.SelectedIndex = cmb_month.SelectedIndex + 1;       
        }
    }

    private void year_input_ValueChanged(object sender, System.EventArgs e) {
        if (_block_event)
            return;
            set_values();
    }

    private void cmb_month_SelectedIndexChanged(object sender, System.EventArgs e) {
        if (_block_event)
            return;
            set_values();
    }

    /// <summary>
    /// A year below 1 leaves every field unchanged and raises nothing. _edate takes its day count
    /// from fnc.month_days, while get_range uses PersianCalendar.
    /// </summary>
    private void set_values() {
        if(year_input.Value < 1)
            return;

        _year = int.Parse( year_input.Value.ToString());
        _month = cmb_month.SelectedIndex + 1 ;
        _month_name = cmb_month.Text;
        _title = cmb_month.Text + " " + year_input.Value.ToString();
        _day_of_month = fnc.month_days(_year, _month);
        _sdate = _year + "/" + _month.ToString().PadLeft(2, '0') + "/01";
        _edate = _year + "/" + _month.ToString().PadLeft(2, '0') + "/" + _day_of_month;
        if (_value_changed != null) {
            _EventArgs e = new _EventArgs();
            e.year = (int)year_input.Value;
            e.month = cmb_month.SelectedIndex + 1;
            _value_changed(this, e);
        }
    }	
    /// <summary>
    /// month is SelectedIndex plus 1, so the first list entry is month 1.
    /// </summary>
    public class _EventArgs : EventArgs {
        public int year { get; set; }
        public int month { get; set; }
    }
    #endregion
    
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    
    
    /// <summary>
    /// Value 1390 is assigned before the ValueChanged handler is attached, so building the control
    /// raises no change event. year_input accepts 1300 to 1500.
    /// </summary>
    private void InitializeComponent() {
        this.cmb_month = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        this.items_jan = new DevComponents.Editors.ComboItem();
        this.items_fev = new DevComponents.Editors.ComboItem();
        this.items_mar = new DevComponents.Editors.ComboItem();
        this.items_apr = new DevComponents.Editors.ComboItem();
        this.items_may = new DevComponents.Editors.ComboItem();
        this.items_jun = new DevComponents.Editors.ComboItem();
        this.items_jul = new DevComponents.Editors.ComboItem();
        this.items_aug = new DevComponents.Editors.ComboItem();
        this.items_sep = new DevComponents.Editors.ComboItem();
        this.items_oct = new DevComponents.Editors.ComboItem();
        this.items_nov = new DevComponents.Editors.ComboItem();
        this.items_dec = new DevComponents.Editors.ComboItem();
        this.year_input = new DevComponents.Editors.IntegerInput();
        this.prv = new DevComponents.DotNetBar.ButtonX();
        this.next = new DevComponents.DotNetBar.ButtonX();
        this.pnl_main = new DevComponents.DotNetBar.PanelEx();
        ((System.ComponentModel.ISupportInitialize)(this.year_input)).BeginInit();
        this.pnl_main.SuspendLayout();
        this.SuspendLayout();
        // 
        // cmb_month
        // 
        this.cmb_month.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.cmb_month.DisabledBackColor = System.Drawing.Color.White;
        this.cmb_month.DisplayMember = "Text";
        this.cmb_month.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmb_month.DropDownHeight = 300;
        this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmb_month.FocusCuesEnabled = false;
        this.cmb_month.FocusHighlightEnabled = true;
        this.cmb_month.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.cmb_month.FormattingEnabled = true;
        this.cmb_month.IntegralHeight = false;
        this.cmb_month.ItemHeight = 15;
        this.cmb_month.Items.AddRange(new object[] {
            this.items_jan,
            this.items_fev,
            this.items_mar,
            this.items_apr,
            this.items_may,
            this.items_jun,
            this.items_jul,
            this.items_aug,
            this.items_sep,
            this.items_oct,
            this.items_nov,
            this.items_dec});
        this.cmb_month.Location = new System.Drawing.Point(267, 3);
        this.cmb_month.Margin = new System.Windows.Forms.Padding(4);
        this.cmb_month.Name = "cmb_month";
        this.cmb_month.Size = new System.Drawing.Size(181, 21);
        this.cmb_month.TabIndex = 3;
        this.cmb_month.SelectedIndexChanged += new System.EventHandler(this.cmb_month_SelectedIndexChanged);
        // 
        // items_jan
        // 
        this.items_jan.BackColor = System.Drawing.Color.PaleGreen;
        this.items_jan.FontSize = 9.75F;
        this.items_jan.Text = "فروردین";
        this.items_jan.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_jan.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_fev
        // 
        this.items_fev.BackColor = System.Drawing.Color.PaleGreen;
        this.items_fev.FontSize = 9.75F;
        this.items_fev.Text = "اردیبهشت";
        this.items_fev.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_fev.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_mar
        // 
        this.items_mar.BackColor = System.Drawing.Color.PaleGreen;
        this.items_mar.FontSize = 9.75F;
        this.items_mar.Text = "خرداد";
        this.items_mar.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_mar.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_apr
        // 
        this.items_apr.BackColor = System.Drawing.Color.Khaki;
        this.items_apr.FontSize = 9.75F;
        this.items_apr.Text = "تیر";
        this.items_apr.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_apr.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_may
        // 
        this.items_may.BackColor = System.Drawing.Color.Khaki;
        this.items_may.FontSize = 9.75F;
        this.items_may.Text = "مرداد";
        this.items_may.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_may.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_jun
        // 
        this.items_jun.BackColor = System.Drawing.Color.Khaki;
        this.items_jun.FontSize = 9.75F;
        this.items_jun.Text = "شهریور";
        this.items_jun.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_jun.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_jul
        // 
        this.items_jul.BackColor = System.Drawing.Color.BurlyWood;
        this.items_jul.FontSize = 9.75F;
        this.items_jul.Text = "مهر";
        this.items_jul.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_jul.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_aug
        // 
        this.items_aug.BackColor = System.Drawing.Color.BurlyWood;
        this.items_aug.FontSize = 9.75F;
        this.items_aug.Text = "آبان";
        this.items_aug.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_aug.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_sep
        // 
        this.items_sep.BackColor = System.Drawing.Color.BurlyWood;
        this.items_sep.FontSize = 9.75F;
        this.items_sep.Text = "آذر";
        this.items_sep.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_sep.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_oct
        // 
        this.items_oct.BackColor = System.Drawing.Color.LightBlue;
        this.items_oct.FontSize = 9.75F;
        this.items_oct.Text = "دی";
        this.items_oct.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_oct.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_nov
        // 
        this.items_nov.BackColor = System.Drawing.Color.LightBlue;
        this.items_nov.FontSize = 9.75F;
        this.items_nov.Text = "بهمن";
        this.items_nov.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_nov.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // items_dec
        // 
        this.items_dec.BackColor = System.Drawing.Color.LightBlue;
        this.items_dec.FontSize = 9.75F;
        this.items_dec.Text = "اسفند";
        this.items_dec.TextAlignment = System.Drawing.StringAlignment.Center;
        this.items_dec.TextLineAlignment = System.Drawing.StringAlignment.Center;
        // 
        // year_input
        // 
        this.year_input.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.year_input.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.year_input.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(140)))), ((int)(((byte)(187)))));
        this.year_input.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.year_input.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.year_input.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.year_input.BackgroundStyle.Class = "DateTimeInputBackground";
        this.year_input.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.year_input.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.year_input.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
        this.year_input.Location = new System.Drawing.Point(144, 3);
        this.year_input.Margin = new System.Windows.Forms.Padding(4);
        this.year_input.MaxValue = 1500;
        this.year_input.MinValue = 1300;
        this.year_input.Name = "items_year";
        this.year_input.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.year_input.ShowUpDown = true;
        this.year_input.Size = new System.Drawing.Size(121, 21);
        this.year_input.TabIndex = 2;
        this.year_input.Value = 1390;
        this.year_input.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Center;
        this.year_input.ValueChanged += new System.EventHandler(this.year_input_ValueChanged);
        // 
        // prv
        // 
        this.prv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.prv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
        this.prv.ColorTable = DevComponents.DotNetBar.eButtonColor.BrushedSteel;
        this.prv.DisabledBackColor = System.Drawing.Color.White;
        this.prv.FocusCuesEnabled = false;
        this.prv.Image = global::TimeWork.Properties.Resources.west_32;
        this.prv.Location = new System.Drawing.Point(0, 5);
        this.prv.Name = "prv";
        this.prv.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
        this.prv.Size = new System.Drawing.Size(27, 21);
        this.prv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.prv.TabIndex = 1;
        this.prv.Text = "buttonX1";
        this.prv.Click += new System.EventHandler(this.prv_Click);
        // 
        // next
        // 
        this.next.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.next.ColorTable = DevComponents.DotNetBar.eButtonColor.BrushedSteel;
        this.next.DisabledBackColor = System.Drawing.Color.White;
        this.next.FocusCuesEnabled = false;
        this.next.Image = global::TimeWork.Properties.Resources.west1;
        this.next.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
        this.next.Location = new System.Drawing.Point(451, 5);
        this.next.Name = "next";
        this.next.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
        this.next.Size = new System.Drawing.Size(27, 21);
        this.next.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.next.TabIndex = 1;
        this.next.Text = "buttonX1";
        this.next.Click += new System.EventHandler(this.next_Click);
        // 
        // pnl_main
        // 
        this.pnl_main.CanvasColor = System.Drawing.SystemColors.Control;
        this.pnl_main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.pnl_main.Controls.Add(this.next);
        this.pnl_main.Controls.Add(this.year_input);
        this.pnl_main.Controls.Add(this.prv);
        this.pnl_main.Controls.Add(this.cmb_month);
        this.pnl_main.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnl_main.Location = new System.Drawing.Point(0, 0);
        this.pnl_main.Name = "SodurContext";
        this.pnl_main.Size = new System.Drawing.Size(477, 29);
        this.pnl_main.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.pnl_main.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
        this.pnl_main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.pnl_main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.pnl_main.Style.BorderColor.Color = System.Drawing.Color.Transparent;
        this.pnl_main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.pnl_main.Style.GradientAngle = 90;
        this.pnl_main.TabIndex = 0;
        // 
        // uctr_year_month
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.pnl_main);
        this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "uctr_year_month";
        this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.Size = new System.Drawing.Size(477, 137);
        ((System.ComponentModel.ISupportInitialize)(this.year_input)).EndInit();
        this.pnl_main.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Items are added in month order, so SelectedIndex plus 1 is the month number used throughout.
    /// An index of -1 means nothing is selected, which both get_range overloads reject.
    /// </summary>
    private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_month;
    private DevComponents.Editors.ComboItem items_jan;
    private DevComponents.Editors.ComboItem items_fev;
    private DevComponents.Editors.ComboItem items_mar;
    private DevComponents.Editors.ComboItem items_apr;
    private DevComponents.Editors.ComboItem items_may;
    private DevComponents.Editors.ComboItem items_jun;
    private DevComponents.Editors.ComboItem items_jul;
    private DevComponents.Editors.ComboItem items_aug;
    private DevComponents.Editors.ComboItem items_sep;
    private DevComponents.Editors.ComboItem items_oct;
    private DevComponents.Editors.ComboItem items_nov;
    private DevComponents.Editors.ComboItem items_dec;
    private DevComponents.Editors.IntegerInput year_input;
    private DevComponents.DotNetBar.ButtonX prv;
    private DevComponents.DotNetBar.ButtonX next;
    private DevComponents.DotNetBar.PanelEx pnl_main;
}
}
