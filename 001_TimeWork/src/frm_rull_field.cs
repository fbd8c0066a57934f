/*
 * Shows rows of a DataTable in a grid, lets the text box narrow them, and opens frm_rull_field_new
 * to add or edit a row. Every path that changes data calls frm_rull_field_Load again, which
 * refetches the table into sessionCollection and rebinds the grid. The text filter works on that
 * same field, so it applies to whatever was last loaded. Adding and editing also set the static
 * frm_rull.refresh flag, but the removal path does not.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_rull_field : Form
    {
        /// <summary>
        /// Starts empty so the filter handler has a table to work on before the first load; each
        /// reload replaces it.
        /// </summary>
        DataTable sessionCollection = new DataTable();
        public frm_rull_field()
        {
            InitializeComponent();
            DomainList.EditTemplate(this);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            frm_rull_field_new frm = ServerStreamMethodDesigner.EditTemplate();
            DialogResult result = AssistantFactory.EditTemplate(frm);
            // Reloads and flags refresh only when the dialog's ok field is set.
            if (frm.ok) 
            {
                frm_rull_field_Load(null, null);
                frm_rull.refresh = WindowDictionary.EditTemplate(336196) != 0;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Returns when the grid has no current row, so edit_code always comes from a selected
            // row.
            if (FileStack.EditTemplate(dataGridView2) == null)
                return;
            frm_rull_field_new frm = ServerStreamMethodDesigner.EditTemplate();
            // edit_code is read from the same cell of the current row that the removal handler
            // uses as its code.
            frm.edit_code = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dataGridView2)), SelectionInvoker.EditTemplate(4863))));
            DialogResult result = AssistantFactory.EditTemplate(frm);
            if (frm.ok) 
            {
                frm_rull_field_Load(null, null);
                frm_rull.refresh = WindowDictionary.EditTemplate(336200) != 0;
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (FileStack.EditTemplate(dataGridView2) == null)
                return;
            if (EmulatorDictionary.EditTemplate(""))
            {
                string code = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(dataGridView2)), SelectionInvoker.EditTemplate(4863))));
                string message;
                // The row code goes through a check that also yields a message; when the check's
                // result, as 1 or 0, equals the stored number, only that message is passed on and
                // no commands run.
                if ((FunctionSetMethodDesigner.EditTemplate(Package.EditTemplate(code), out message) ? 1 : 0) == WindowDictionary.EditTemplate(336204))
                    GroupEditor.EditTemplate(message);
                else 
                {
                    QueueAttribute db = new QueueAttribute();
                    // Two commands, each built from a format string and the code, run in order on
                    // one QueueAttribute instance; their returned counts are not checked.
                    int affected1 = db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1451914), code), WindowDictionary.EditTemplate(336208) != 0);
                    int affected2 = db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1451989), code), WindowDictionary.EditTemplate(336212) != 0);
                    frm_rull_field_Load(null, null);
                }
            }
        }

        private void frm_rull_field_Load(object sender, EventArgs e)
        {
            QueueAttribute base_val = new QueueAttribute();
            // Replacing the table drops any earlier filter until the text changes again.
            sessionCollection = base_val.gye(SelectionInvoker.EditTemplate(1452072));
            ActionStream.EditTemplate(dataGridView2, sessionCollection);
            // Column settings are applied after the table is bound; columns are looked up by name
            // on the bound grid.
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView2), SelectionInvoker.EditTemplate(4863)), WindowDictionary.EditTemplate(336216) != 0);
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView2), SelectionInvoker.EditTemplate(909284)), SelectionInvoker.EditTemplate(46136));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView2), SelectionInvoker.EditTemplate(1452656)), SelectionInvoker.EditTemplate(1311262));
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Builds a filter expression from the text box value between two fixed parts and
            // applies it to sessionCollection, so the grid narrows without a reload.
            NetworkCollection.EditTemplate(BuilderTable.EditTemplate(sessionCollection), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1452687), ServerQueue.EditTemplate(textBoxX1), SelectionInvoker.EditTemplate(1128375)));
        }
    }
}
