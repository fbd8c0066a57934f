/*
 * A form that lists a date-range result for one row or guest, filled once on load from static
 * fields the caller must set before showing it. Load opens a clsEFunction connection, chooses one
 * of two command texts by comparing prow with a fixed value, binds the returned table to the grid,
 * then renames, hides and sizes its columns by name before closing. The toolbar button passes the
 * grid to Excel.Export, with a folder name and title built from pname and the same dates.
 */
using System;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_jetton_personel_view : Form
    {
        /// <summary>
        /// Static, so the values are shared by every instance and stay set until changed; they must
        /// be assigned before the form's Load runs.
        /// </summary>
        public static string sdate = "";
        public static string edate = "";
        public static string prow = "";
        public static string pname = "";
        public static string mihman_id = "";

        public frm_report_jetton_personel_view()
        {
            InitializeComponent();
            Common.FormatForm(this);
        }

        private void frm_printCardOpc_personel_Load(object sender, EventArgs e)
        {
            Text = Common.ColStr(1290742) + pname;
            clsEFunction ob = new clsEFunction();
            ob.Open();

            // When prow equals this fixed value, mihman_id goes into the filter instead of prow.
            if (prow == Common.ColStr(307))
            {
                dataGridView1.DataSource = ob.GetTable(string.Concat(Common.ColStr(1290773), sdate, Common.ColStr(1291453), edate, Common.ColStr(1291488), mihman_id, Common.ColStr(1291529)));
            }
            else
            {
                dataGridView1.DataSource = ob.GetTable(string.Concat(Common.ColStr(1290773), sdate, Common.ColStr(1291453), edate, Common.ColStr(11812), prow, Common.ColStr(1291529)));
            }
            // formatting dataview
            dataGridView1.Columns[Common.ColStr(50721)].HeaderText = Common.ColStr(50100);
            // Columns are looked up by name, so the returned table must contain each of them; a
            // missing name gives null here and the assignment throws.
            dataGridView1.Columns[Common.ColStr(1291683)].HeaderText = Common.ColStr(1143597);
            dataGridView1.Columns[Common.ColStr(1291698)].HeaderText = Common.ColStr(1143671);
            dataGridView1.Columns[Common.ColStr(1291707)].HeaderText = Common.ColStr(1143735);
            dataGridView1.Columns[Common.ColStr(1291718)].HeaderText = Common.ColStr(1143865);
            dataGridView1.Columns[Common.ColStr(1291729)].HeaderText = Common.ColStr(1143927);
            dataGridView1.Columns[Common.ColStr(1114429)].HeaderText = Common.ColStr(1114972);
            dataGridView1.Columns[Common.ColStr(46248)].HeaderText = Common.ColStr(46261);

            dataGridView1.Columns[Common.ColStr(46248)].Visible = false;
            dataGridView1.Columns[Common.ColStr(50721)].Width = 150;
            dataGridView1.Columns[Common.ColStr(1291683)].Width = 100;
            dataGridView1.Columns[Common.ColStr(1291698)].Width = 100;
            dataGridView1.Columns[Common.ColStr(1291707)].Width = 100;
            dataGridView1.Columns[Common.ColStr(1291718)].Width = 100;
            dataGridView1.Columns[Common.ColStr(1291729)].Width = 100;
            dataGridView1.Columns[Common.ColStr(1114429)].Width = 120;
            dataGridView1.Columns[Common.ColStr(1114429)].DefaultCellStyle.Format = Common.ColStr(962484);

            // The connection is closed only after the grid has been bound and formatted.
            ob.Close();
        }

        private void _btn_refresh_Click(object sender, EventArgs e)
        {
            string dir_name = Common.ColStr(1291740) + pname;
            // The export title places sdate and edate between fixed text pieces.
            string title = string.Concat(Common.ColStr(1291787), sdate, Common.ColStr(61635), edate, Common.ColStr(4097));
            Excel.Export(Common.Export(), dataGridView1, "", "", "", dir_name, title, "", false);
        }
    }
}
