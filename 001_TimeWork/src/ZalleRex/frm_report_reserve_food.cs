/*
 * Reads a date range and a department choice, runs one database query over that range, and shows
 * the resulting rows in the grid with a total in the status label. The show handler builds the
 * query, folds several result columns into the summary column, and sums the total column. It also
 * fills report_sub_title, which the print handler later passes to the preview form, so printing
 * shows the subtitle of the last successful show.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using FastReport;
using System;
using System.Data;
using System.Windows.Forms;
using ZalleRex.Properties;
using TimeWork;
namespace ZalleRex
{
    public partial class frm_report_reserve_food : Form
    {
        private string report_title;
        private string report_sub_title;

        public frm_report_reserve_food()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void frm_report_reserve_food_Load(object sender, EventArgs e)
        {
            dg_report.AutoGenerateColumns = false;
            PcitureStream.EditTemplate(cb_department, SelectionInvoker.EditTemplate(1194433), null);
            PaneResolver.EditTemplate(cb_department, WindowDictionary.EditTemplate(167820) != 0);
            // The print button is shown only when options.jetton_print_group is true.
            btn_print_date.Visible = (options.jetton_print_group) ? true : false;
        }

        private static string sql_text(string value)
        {
            // Doubles each single quote so the value can sit inside a SQL string literal. A null
            // input stays null, and C# concatenation then adds nothing for it.
            return value == null ? null : value.Replace("'", "''");
        }

        void btn_show_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string date_start, date_end;
            // A true result from GetDate ends the handler: the cursor is restored and no query
            // runs.
            if (date_to_from_1.GetDate(out date_start, out date_end))
            {
                this.Cursor = Cursors.Arrow;
            }
                        else
            {
                string _managementCode = cb_department.SelectedValue.ToString();
                // Unless the selected value equals this fixed value, the escaped code is wrapped
                // into an extra filter fragment and the department name is added to the subtitle.
                // Otherwise the filter is empty and the subtitle holds only the date range.
                if (_managementCode != SelectionInvoker.EditTemplate(312))
                {
                    _managementCode = SelectionInvoker.EditTemplate(1193894) + sql_text(_managementCode) + SelectionInvoker.EditTemplate(7817);
                    report_sub_title = ActivatorInvoker.EditTemplate(date_to_from_1) + SelectionInvoker.EditTemplate(1180488) + cb_department.Text;
                }
                else
                {
                    _managementCode = "";
                    report_sub_title = ActivatorInvoker.EditTemplate(date_to_from_1);
                }
                QueueAttribute dbe = new QueueAttribute();
                // FormatStore runs before the query and gyh after the results are bound, so this
                // order must be kept.
                dbe.FormatStore();

                DataTable dt = dbe.gye(SelectionInvoker.EditTemplate(1194623) + sql_text(date_start)
                    + SelectionInvoker.EditTemplate(1196861) + sql_text(date_end)
                    + SelectionInvoker.EditTemplate(46726) + _managementCode
                    + SelectionInvoker.EditTemplate(1196922));
                int total = 0;
                string separator = SelectionInvoker.EditTemplate(69);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];
                    // Rewrites the summary cell in place from itself plus five other columns,
                    // joined by the separator. For example, A, B, C, D, E, F become
                    // "A"+sep+"B"+sep+…+"F".
                    row[SelectionInvoker.EditTemplate(1127358)] =
                        row[SelectionInvoker.EditTemplate(1127358)].ToString() + separator
                        + row[SelectionInvoker.EditTemplate(1194078)].ToString() + separator
                        + row[SelectionInvoker.EditTemplate(1194089)].ToString() + separator
                        + row[SelectionInvoker.EditTemplate(1194100)].ToString() + separator
                        + row[SelectionInvoker.EditTemplate(1194111)].ToString() + separator
                        + row[SelectionInvoker.EditTemplate(1194122)].ToString();
                    // The cast requires this column to hold boxed Int32 values.
                    total += (int)row[SelectionInvoker.EditTemplate(81526)];
                }
                dg_report.DataSource = dt;
                lbl_message.Text = SelectionInvoker.EditTemplate(1194144) + total.ToString();
                dbe.gyh();
                this.Cursor = Cursors.Default;
            }
        }
        void btn_print_date_Click(object sender, EventArgs e)
        {
            // The form caption becomes the report title. The subtitle is null if no show has
            // completed.
            report_title = this.Text;
            frm_PrintPreview show = new frm_PrintPreview();
            show.CollectionDir(
                dg_report
                , "", ""
                , "", report_title
                 , report_sub_title
                 , Resources.no_column_to_print_
                 , true);
        }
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
    }
}
