/*
 * Builds a daily report. The query handler combines the date picker and two combo selections into
 * command text, loads a DataTable through QueueAttribute, rewrites some cells in each row, sums
 * one column, binds the result to the grid and shows the total in the pager label. rootId is set
 * only by a query and read by preview, so previewing before any query passes null. Print hands the
 * live grid and the current filters to a modal dialog. The check-all and clear buttons write fixed
 * values into the ButtonChoose cell of every row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_reserve_day : Form
    {
        /// <summary>
        /// Refreshed on every preview click from ServerQueue and passed straight on to Builder.
        /// </summary>
        private string sessionCollection;
        /// <summary>
        /// Null until the first query; afterwards it holds fixed text joined with the formatted
        /// date and the hall's display text, not its value.
        /// </summary>
        private string rootId;
        public frm_report_reserve_day()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the form handed over already has all its
            // controls.
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Seeds the date from main.FDate and puts a row with a null value first in each combo.
        /// m_IsFirstRowBlank is set after those rows are added, overriding the designer's false.
        /// </summary>
        private void frm_report_reserve_day_Load(object sender, EventArgs e)
        {
            BookmarkResolver.EditTemplate(dt_begin_time, main.FDate);
            cb_reason_1.AddRow(SelectionInvoker.EditTemplate(1190852), null);
            cb_hall.AddRow(SelectionInvoker.EditTemplate(1180281), null);

            cb_reason_1.m_IsFirstRowBlank = WindowDictionary.EditTemplate(168600) != 0;
            cb_hall.m_IsFirstRowBlank = WindowDictionary.EditTemplate(168604) != 0;
            // Preview is enabled only when jetton_print_group, mapped to 1 or 0, equals the
            // configured number.
            TSB_Preview.Enabled = (options.jetton_print_group ? 1 : 0) == WindowDictionary.EditTemplate(168608);
            SymbolTreeMethodDesigner.EditTemplate(dgv_report, WindowDictionary.EditTemplate(168612) != 0);
        }
        private void TSB_Query_Click(object sender, EventArgs e)
        {
            // A true result aborts before anything changes, so the grid and rootId keep their
            // previous values.
            if (dt_begin_time.Validate(WindowDictionary.EditTemplate(168616) != 0))
            {

                return;
            }
            rootId = SelectionInvoker.EditTemplate(1180475) + DockingPaneLayout.EditTemplate(dt_begin_time) + SelectionInvoker.EditTemplate(1180488) + cb_hall.Text;
            Cursor = Cursors.WaitCursor;
            QueueAttribute sel_a = new QueueAttribute();
            bool _open = sel_a.FormatStore();
            // A null SelectedValue adds nothing between the fixed pieces and never matches the
            // sentinel below.
            string condi_rep_expenses = SelectionInvoker.EditTemplate(1197535) + cb_hall.SelectedValue?.ToString() + SelectionInvoker.EditTemplate(3934);

            if (cb_hall.SelectedValue?.ToString() == SelectionInvoker.EditTemplate(307)) condi_rep_expenses = SelectionInvoker.EditTemplate(67);

            // The reason filter uses the same sentinel as the hall check: the sentinel keeps the
            // default fragment, and any other value is wrapped.
            string activityManager = cb_reason_1.SelectedValue.ToString();
            string activityDown = SelectionInvoker.EditTemplate(67);
            if (activityManager != SelectionInvoker.EditTemplate(307))
                activityDown = SelectionInvoker.EditTemplate(1191082) + activityManager + SelectionInvoker.EditTemplate(3934);

            // The command joins the date, the reason fragment and the hall fragment, in that
            // order.
            System.Data.DataTable dt_report = sel_a.gye(SelectionInvoker.EditTemplate(1197602) + DockingPaneLayout.EditTemplate(dt_begin_time) + SelectionInvoker.EditTemplate(1200670) + activityDown + condi_rep_expenses + SelectionInvoker.EditTemplate(1200739));
            int d = 0;
            for (int i = 0; i < dt_report.Rows.Count; i++)
            {
                if (dt_report.Rows[i][SelectionInvoker.EditTemplate(1200852)].ToString() == SelectionInvoker.EditTemplate(301))
                {
                    // Rows whose flag column matches the fixed text get both shown columns
                    // replaced with constants.
                    dt_report.Rows[i][SelectionInvoker.EditTemplate(1127358)] = SelectionInvoker.EditTemplate(1200863);
                    dt_report.Rows[i][SelectionInvoker.EditTemplate(1114429)] = SelectionInvoker.EditTemplate(312);
                }
                else
                {

                    // Otherwise seven column values are joined with one separator, and the result
                    // replaces the first column, which Column6 displays.
                    dt_report.Rows[i][SelectionInvoker.EditTemplate(1127358)] = dt_report.Rows[i][SelectionInvoker.EditTemplate(1127358)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194078)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194089)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194100)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194111)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194122)].ToString() + SelectionInvoker.EditTemplate(69) +
                                                                                dt_report.Rows[i][SelectionInvoker.EditTemplate(1194133)].ToString();
                }
                // The cast requires an int in every row; DBNull or another type throws. For
                // example, rows holding 2, 0 and 5 give d = 7.
                d += (int)dt_report.Rows[i][SelectionInvoker.EditTemplate(1114373)];

            }
            // Bound only after the loop, so the grid shows the rewritten cells.
            dgv_report.DataSource = dt_report;
            
            lbl_pager.Text = string.Format(SelectionInvoker.EditTemplate(1194144), d.ToString());
            Cursor = Cursors.Default;
            sel_a.gyh();
            VectorTypeMethodDesigner.EditTemplate(this, null, null);
        }
        private void TSB_Preview_Click(object sender, EventArgs e)
        {
            sessionCollection = ServerQueue.EditTemplate(this);
            frm_PrintPreview frm = new frm_PrintPreview();
            // Sends the grid with the last query's rootId and a freshly read sessionCollection.
            Builder.EditTemplate(frm, dgv_report, "", SelectionInvoker.EditTemplate(907550), "", sessionCollection, rootId, "", WindowDictionary.EditTemplate(168716) != 0);
        }
 
 

        public void btn_check_all_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so the loop covers only data rows and every row ends
            // with the fixed value.
            for (int i = 0; i < dgv_report.Rows.Count; i++)
            {
                if (dgv_report["ButtonChoose", i].Value == null) dgv_report["ButtonChoose", i].Value = SelectionInvoker.EditTemplate(911321);
                dgv_report["ButtonChoose", i].Value = SelectionInvoker.EditTemplate(68530);
            }
        }

        private void TSBTP_Print_Click(object sender, EventArgs e)
        {
            frm_print_jetton_list frm = new frm_print_jetton_list();
            frm.dgv_report = dgv_report;
            frm.date = DockingPaneLayout.EditTemplate(dt_begin_time);
            // SelectedValue must not be null here, because ToString is called on it directly.
            frm.jetton_kind_id = cb_hall.SelectedValue.ToString();
            frm.jetton_kind = cb_hall.Text;
            DialogResult result = frm.ShowDialog();
        }
  
        private void btnReback_Click(object sender, EventArgs e)
        {
            // Mirrors check-all, but every cell ends with the other fixed value.
            for (int i = 0; i < dgv_report.Rows.Count; i++)
            {
                if (dgv_report["ButtonChoose", i].Value == null) dgv_report["ButtonChoose", i].Value = SelectionInvoker.EditTemplate(911321);
                dgv_report["ButtonChoose", i].Value = SelectionInvoker.EditTemplate(911321);
            }
        }

    }
}
