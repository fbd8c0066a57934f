/*
 * A Windows Forms dialog that loads rows for one employment_id from SQL into DataGridView1, lets
 * the user edit them, and writes every row back. Load calls EditTemplate(object, EventArgs) to
 * fill the grid. DateCancelButton (CloneSymbol) inserts a row and reloads. AddButton copies
 * logMessage's value into selected cells and enables captionPosition. captionPosition
 * (BuildTreeNode) saves every row and then resets through FormatStore. All SQL text is built from
 * SelectionInvoker.EditTemplate pieces, with values passed through SqlValue.
 */
using System;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_taskwork : Form
    {
        /// <summary>
        /// Blank means the Load handler fills it from SelectionInvoker.EditTemplate(307); each
        /// query embeds it through SqlValue.
        /// </summary>
        public string employment_id = "";
        /// <summary>
        /// Text of the cell at the moment editing begins, set by the CellBeginEdit handler; a null
        /// cell is stored as "".
        /// </summary>
        string sessionCollection = ""; 


        public frm_taskwork()
        {
            InitializeComponent();
            // InitializeComponent must run first so the controls exist when the form is passed on.
            DomainList.EditTemplate(this);

        }

        /// <summary>
        /// Load handler, also used as the reload step by CloneSymbol and FormatStore. It passes
        /// each column to VectorSite, then fills the grid from one query with employment_id between
        /// two fixed pieces.
        /// </summary>
        private void EditTemplate(object a, EventArgs b)
        {
            if (employment_id == "") employment_id = SelectionInvoker.EditTemplate(307);


            Service s = new Service();
          
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < DataGridView1.ColumnCount; i++)
                VectorSite.EditTemplate(DataGridView1.Columns[i], DomainService.CleanDirectory(DataGridView1.Columns[i]));
            ActionStream.EditTemplate(DataGridView1, s.SqlText(SelectionInvoker.EditTemplate(1495817)
                + SqlValue(employment_id) + SelectionInvoker.EditTemplate(1495918)));

            RegistryStream.EditTemplate(DataGridView1.Columns[SelectionInvoker.EditTemplate(61908)],
                WindowDictionary.EditTemplate(365760) != 0);
            
            // When the row count matches this number, CloneSymbol inserts a row and calls this
            // method again.
            if (DataGridView1.Rows.Count == WindowDictionary.EditTemplate(365764)) CloneSymbol(null, null);

            Cursor = Cursors.Default;

        }
        /// <summary>
        /// AddButton click: when GroupDesignerMethodDesigner accepts logMessage's value, it is
        /// written into every selected cell past the given column index, and saving is enabled.
        /// </summary>
        private void CleanDirectory(object a, EventArgs b)
        {
            
            if (GroupDesignerMethodDesigner.EditTemplate(EditorQueue.EditTemplate(logMessage), false))
            {
                foreach (DataGridViewCell cell in DataGridView1.SelectedCells)
                {
                    if (cell.ColumnIndex > WindowDictionary.EditTemplate(365772))
                    {
                        cell.Value = EditorQueue.EditTemplate(logMessage);
                        captionPosition.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Computes the next number: by default it comes from ContextSite on main.FDate; if dt0's
        /// chosen cell holds text, that value plus one is used, so 7 gives 8. Convert.ToInt32
        /// throws on non-numeric text.
        /// </summary>
        private void CloneSymbol(object a, EventArgs b)
        {

            Service s = new Service();
            bool hji = s.OpenSessionRequest();

            System.Data.DataTable dt0 = s.SqlText(SelectionInvoker.EditTemplate(1495965) + SqlValue(employment_id));
            int summ = Convert.ToInt32(ContextSite.EditTemplate(main.FDate,
                WindowDictionary.EditTemplate(365780), WindowDictionary.EditTemplate(365784)));

            // Indexing dt0.Rows throws if the query returned fewer rows than this index.
            if (Convert.ToString(dt0.Rows[WindowDictionary.EditTemplate(365788)][WindowDictionary.EditTemplate(365792)]) != "")
            {
                summ = Convert.ToInt32(Convert.ToString(dt0.Rows[WindowDictionary.EditTemplate(365796)][WindowDictionary.EditTemplate(365800)]));
                summ += 1;
            }

            int kp = s.SqlText(string.Concat(new string[] {
                SelectionInvoker.EditTemplate(1496082),
                SqlValue(employment_id),
                SelectionInvoker.EditTemplate(2240),
                summ.ToString(),
                SelectionInvoker.EditTemplate(1496370) }), true);
            // The session closes before the reload, which opens its own Service.
            s.CloseSessionRequest();

            EditTemplate(null, null);

            EmulatorList.EditTemplate(DataGridView1["dataGridViewTextBoxColumn3", WindowDictionary.EditTemplate(365836)],
                WindowDictionary.EditTemplate(365840) != 0);
        }
        /// <summary>
        /// Re-enables DateCancelButton, disables the other two buttons, then reloads the grid.
        /// </summary>
        private void FormatStore(object sender, EventArgs e)
        {
            DateCancelButton.Enabled = true;
            MessageCarsButton.Enabled = false;
            captionPosition.Enabled = false;

            EditTemplate(null, null);
        }
        /// <summary>
        /// Save: sends one SQL statement per grid row, made of fixed pieces and each cell's
        /// quote-doubled text, ending with employment_id. ViewScope and MethodStack bracket the
        /// loop.
        /// </summary>
        private void BuildTreeNode(object sender, EventArgs e)
        {
            bool bpb = StoreSet.EditTemplate(logMessage);

            ViewScope.EditTemplate();
            Cursor = Cursors.WaitCursor;
            Service s = new Service();

            for (int i = 0; i < DataGridView1.Rows.Count; i++)
            {
                int hbi = s.SqlText(string.Concat(new string[] {
                    SelectionInvoker.EditTemplate(1496638), CellText("TaskDateColumn", i),
                    SelectionInvoker.EditTemplate(1496740), CellText("UserInterfaceIndexColumn", i),
                    SelectionInvoker.EditTemplate(1496810), CellText("TaskUserColumn", i),
                    SelectionInvoker.EditTemplate(1496880), CellText("TaskAlarmColumn", i),
                    SelectionInvoker.EditTemplate(1496950), CellText("TaskOutAlarmColumn", i),
                    SelectionInvoker.EditTemplate(1497020), CellText("SpecificitySimpleColumn", i),
                    SelectionInvoker.EditTemplate(1497088), CellText("ExcelLevelsColumn", i),
                    SelectionInvoker.EditTemplate(1497166), CellText("HistoryPathColumn", i),
                    SelectionInvoker.EditTemplate(1497236), CellText("EditTemplateColumn", i),
                    SelectionInvoker.EditTemplate(1497304), CellText("TaskMonthColumn", i),
                    SelectionInvoker.EditTemplate(1497378), CellText("SumMonthColumn", i),
                    SelectionInvoker.EditTemplate(1497452), CellText("CreditDayColumn", i),
                    SelectionInvoker.EditTemplate(1497526), CellText("dataGridViewTextBoxColumn3", i),
                    SelectionInvoker.EditTemplate(1497601), SqlValue(employment_id),
                    SelectionInvoker.EditTemplate(3934) }), WindowDictionary.EditTemplate(365980) != 0);
            }

            MethodStack.EditTemplate();

            Cursor = Cursors.Default;

            MessageBox.Show(SelectionInvoker.EditTemplate(909897));
            // Resets the buttons and reloads, so the grid shows what was stored.
            FormatStore(null, null);
        }

        /// <summary>
        /// CellBeginEdit: a negative ColumnIndex is skipped. Non-empty values are written back as
        /// their string form.
        /// </summary>
        private void EditTemplate(object a, DataGridViewCellCancelEventArgs b)
        {
            if (b.ColumnIndex >= 0)
            {
                if (DataGridView1[b.ColumnIndex, b.RowIndex].Value == null) sessionCollection = "";
                else
                {
                    sessionCollection = Convert.ToString(DataGridView1[b.ColumnIndex, b.RowIndex].Value);
                    if (sessionCollection != "") DataGridView1[b.ColumnIndex, b.RowIndex].Value = sessionCollection;
                }
            }
        }

        private string CellText(string column, int row)
        {
            // Convert.ToString turns a null cell into "" before quoting.
            return SqlValue(Convert.ToString(DataGridView1[column, row].Value));
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null passes through unchanged.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
