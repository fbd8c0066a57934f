/*
 * Lists a range of days in a checkbox grid, picks a printer and prints through cls_fast_report.
 * Loading sets both calendars to main.FDate and fills the company, list and printer choices.
 * Changing either calendar rebuilds the grid through getjetton, which clamps the dates, queries
 * the printed days and adds one row per day. insert_jetton stores one record, with an optional
 * duplicate check. print_jetton joins the string fields and current values into one parameter
 * string for the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_print_jetton2 : Form
    {
        /// <summary>
        /// These fields are read only by print_jetton, where they become parts of the report's
        /// parameter string.
        /// </summary>
        string sessionCollection = "";
        string rootId = "";
        string captionPosition = "";
        string colorList = "";
        string previousVersion = "";
        string firstAddress = "";

        public frm_print_jetton2()
        {
            // InitializeComponent must run first so that the controls exist when the form is
            // passed to FaLang.setLanguage.
            InitializeComponent();
            FaLang.setLanguage(this);
        }

        private void frm_print_jetton_Load(object sender, EventArgs e)
        {
            // Both ends of the range start at main.FDate, so the range begins as that single day.
            cal_to.Value = main.FDate;
            cal_from.Value = main.FDate;
            cb_company.queryItems("", null);
            MSSQL db = new MSSQL();
            cmb_list.DataSource = db.Select("");
            cmb_list.DisplayMember = "";
            cmb_list.ValueMember = "";
            // -1 clears the selection that data binding would otherwise set to the first item.
            cmb_list.SelectedIndex = -1;
            // The printer names added here are what print_jetton later reads as cmb_printer.Text.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmb_printer.Items.Add(printer);
            }
        }

        private void cal_to_ValueChanged(object sender, CAL._EventArgs e)
        {
            getjetton();
        }

        private void cal_from_ValueChanged(object sender, CAL._EventArgs e)
        {
            getjetton();
        }

        private void getjetton()
        {
            // The grid is cleared before validation, so an invalid date leaves it empty rather
            // than showing stale rows.
            dgv_jetton_list.Rows.Clear();

            if (cal_to.has_error(true))
            {
                return;
            }

            if (cal_from.has_error(true))
            {
                return;
            }

            // Any date that date_ge finds not earlier than main.FDate is set to main.FDate.
            if (tools.date_ge(cal_to.Value, main.FDate)) cal_to.Value = main.FDate;
            if (tools.date_ge(cal_from.Value, main.FDate)) cal_from.Value = main.FDate;

            dgv_jetton_list.Rows.Clear();
            string date = cal_to.Value;
            string from_date = cal_from.Value;
            MSSQL db = new MSSQL();
            // Printed days for the whole range are fetched once, then filtered per day in memory
            // with DataTable.Select.
            DataTable printed = db.Select(string.Concat(new string[] { "", date, "", from_date, "" }));

            // Walks backward from the "to" date down to the "from" date, inclusive. For example,
            // from D1 to D3 yields rows D3, D2, D1. If "from" is later than "to", no rows are
            // added.
            for (; tools.date_ge(date, from_date); date = fnc.PrevDay(date))
            {
                // Each row starts checked, with a count of 1 and the jetton price as text.
                dgv_jetton_list.Rows.Add(true, date, tools.day_name(date), 1, options.jetton_price.ToString(""));
                // Rows for week day 6, or for days found in printed, turn pink but stay checked.
                if (fnc.get_week_day(date) == 6 || printed.Select(string.Concat("", date, "")).Length > 0)
                {
                    dgv_jetton_list.Rows[dgv_jetton_list.RowCount - 1].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }

        private void chk_show_list_CheckedChanged(object sender, EventArgs e)
        {
            lbl_list.Visible = chk_show_list.Checked;
            cmb_list.Visible = chk_show_list.Checked;
            // The list combo and dgv_list are shown in turn, never together.
            dgv_list.Visible = chk_show_list.Checked == false;
            if (chk_show_list.Checked)
            {
                cmb_list.Focus();
            }
        }

        private void chk_default_printer_CheckedChanged(object sender, EventArgs e)
        {
            lbl_printer.Visible = chk_default_printer.Checked == false;
            cmb_printer.Visible = chk_default_printer.Checked == false;
        }

        /// <summary>
        /// Returns false only when check_multi is set and the lookup finds a row; otherwise it
        /// inserts and returns true.
        /// </summary>
        public bool insert_jetton(bool check_multi, string prow, string date, string kind, string print_by, string pdate, string ptime, string detail, string price = "0", string mihman_id = "", string shift_id = "0")
        {
            MSSQL db = new MSSQL();
            if (check_multi)
            {
                // a jetton that is already printed for this day and kind is not inserted again
                DataTable dt12 = db.Select(string.Concat(new string[] { "", prow, "", date, "", kind }));
                if (dt12.Rows.Count > 0) return false;
            }

            db.DoCommand(string.Concat(new string[] { "", prow, "", date, "", kind, "", print_by, "", pdate, "", ptime, "", detail, "", price, "", mihman_id, "", shift_id, "" }), true);
            return true;
        }

        private bool print_jetton()
        {
            // Filled from options.name_org on the first print, then reused.
            if (previousVersion == "") previousVersion = options.name_org;
            try
            {
                MSSQL db = new MSSQL();
                // Takes the first cell of the first row. No selected company or an empty result
                // throws, which the catch below turns into a message and false.
                string report_row = db.Select(string.Concat("", firstAddress, "", cb_company.SelectedValue.ToString())).Rows[0][0].ToString();
                cls_fast_report fast_report_form = new cls_fast_report();
                string report_file = "";
                string printer_name = cmb_printer.Text;
                string parameters = string.Concat(new string[]
                {
                    "", previousVersion,
                    "", cb_company.Text,
                    "", sessionCollection,
                    "", rootId,
                    "", options.jetton_message,
                    "", firstAddress,
                    "", colorList,
                    "", captionPosition,
                    "", report_row,
                    "", main.FDate,
                    "", main.FTime
                });
                fast_report_form.print_report(report_file, printer_name, parameters);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
