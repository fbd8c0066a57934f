/*
 * Handles a print dialog for jettons. On load it fills the price box, sets both date pickers to
 * main.FDate, fills the color list, binds cmb_detail to a Custom_panel table and lists the
 * installed printers in _type_print. The checkbox handlers show, hide or enable controls and
 * resize the form. insert_jetton can refuse a duplicate before it writes a jetton row.
 * print_jetton looks up an image path for the selected color and passes it to cls_fast_report with
 * the other settings.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace TimeWork
{
    public partial class frm_print_jetton : System.Windows.Forms.Form
    {
        private string print_option = "";
        private string print_type = "";
        private string caption_position = "";
        private string color_list = "";
        private string path = "";
        private string print_org = "";
        private string jetton_name = "";

        public frm_print_jetton()
        {
            InitializeComponent();
            General.Font_setting(this);
        }
        private void frm_print_jetton_Load(object sender, EventArgs e)
        {
            // The price box is filled from General.Default_option, which gets options.jetton_price
            // by reference and "8000" as its fallback.
            _txt_p.Text = General.Default_option(ref options.jetton_price, "8000");
            _cal_from.Value = main.FDate;
            _cal_to.Value = main.FDate;
            comboBox_color.Fill_list("", null);
            Custom_panel c = new Custom_panel();
            cmb_detail.DataSource = c.get_table("DevComponents.DotNetBar.Bar=2&Location=640, 325&Size=100, 68&BackStyle=UseBackColor=true");
            cmb_detail.DisplayMember = "من";
            cmb_detail.ValueMember = "عدد5";
            // After binding, the combo would select the first row by itself; -1 clears it so no
            // detail starts out selected.
            cmb_detail.SelectedIndex = -1;
            foreach (string c1 in PrinterSettings.InstalledPrinters)
            {
                // Each installed printer name becomes an item; _type_print.Text later names the
                // printer passed to print_report.
                int get_value = _type_print.Items.Add(c1);
            }
        }
        private void check_set_jetton_1_CheckedChanged(object sender, EventArgs e)
        {
            _lbl_message.Visible = check_set_jetton_1.Checked;
            cmb_detail.Visible = check_set_jetton_1.Checked;
            // The price box is editable only in batch mode, while _txt_str_1 is enabled either
            // way.
            _txt_p.Enabled = check_set_jetton_1.Checked;
            _txt_str_1.Enabled = true;
            _DGV.Visible = (check_set_jetton_1.Checked == true) ? true : false;
            if (check_set_jetton_1.Checked == true)
            {
                cmb_detail.Focus();
                // The checked state makes the form 10 pixels wider than the unchecked state (1022
                // against 1012).
                this.Size = new System.Drawing.Size(1022, 475);
            }
            else
            {
                this.Size = new System.Drawing.Size(1012, 475);
            }
        }
        private void check_two_line_CheckedChanged(object sender, EventArgs e)
        {
            labelX1.Visible = (check_two_line.Checked == true) ? true : false;
            _type_print.Visible = (check_two_line.Checked == true) ? true : false;
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until frm_print_jetton2 closes, so this form stays hidden for that
            // time and then reappears.
            this.Hide();
            frm_print_jetton2 txt = new frm_print_jetton2();
            txt.ShowDialog();
            this.Show();
        }
        public bool insert_jetton(bool check_multi, string prow, string date, string kind, string print_by, string pdate, string ptime, string detail, string price = "0", string mihman_id = "", string shift_id = "0")
        {
            Custom_panel con = new Custom_panel();
            // With check_multi set, any existing row with the same prow, date and kind makes the
            // method return false without inserting.
            if (check_multi == true)
            {
                DataTable dt = con.get_table(string.Concat("&shift_model_id=", sql_text(prow), "&date=", sql_text(date), "&kind=", sql_text(kind)));
                if (dt.Rows.Count > 0) return false;
            }
            // Every value goes through sql_text before it is placed inside single quotes.
            int ok = con.execute(string.Concat("INSERT INTO jetton ", " (shift_model_id,date,kind,", " print_by, print_date, print_time, detail, price, mihman_id, shift_id) Values", "('", sql_text(prow), "', '", sql_text(date), "', '", sql_text(kind), "', '", sql_text(print_by), "', '", sql_text(pdate), "', '", sql_text(ptime), "','", sql_text(detail), "'", ",'", sql_text(price), "','", sql_text(mihman_id), "','", sql_text(shift_id), "')"), false);
            return true;
        }
        private bool print_jetton()
        {
            // The fallback to options.name_org applies only while print_org is empty, so a value
            // set earlier is kept.
            if (print_org == "") print_org = options.name_org;
            try
            {
                Custom_panel cp = new Custom_panel();
                // If the lookup returns no rows, Rows[0] throws, and the catch below shows the
                // message and returns false.
                path = Convert.ToString(cp.get_table(string.Concat("_DGV_Delete_Tag&image&1000&RowHeight", sql_text(jetton_name), "&kind=", sql_text(Convert.ToString(comboBox_color.SelectedValue)))).Rows[0][0]);
                cls_fast_report con = new cls_fast_report();
                // The settings are joined as "&key=value" pairs, and the printer comes from
                // _type_print.Text.
                bool res = con.print_report("jetton_report", _type_print.Text, string.Concat("&print_org=", print_org, "&Color=", comboBox_color.Text, "&option=", print_option, "&Type=", print_type, "&message=", options.jetton_message, "&name=", jetton_name, "&hour=", color_list, "&position=", caption_position, "&path=", path, "&date=", main.FDate, "&hour=", main.FTime));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        private static string sql_text(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; a null value is returned
            // unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
