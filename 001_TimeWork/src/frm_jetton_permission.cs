/*
 * Assigns the jetton and permission chosen in two combo boxes, over a from/to date range and with
 * a description, to the rows of a person grid. Loading sets both date controls from main.FDate and
 * fills the combo boxes. Saving first checks the dates, resetting or rejecting them as needed. It
 * then walks the grid rows: for each row that passes a per-row check, it looks up matching
 * records, may prompt the user, and writes a new record. A running count of written records drives
 * the closing message.
 */
using System;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_jetton_permission : Form
    {
        public frm_jetton_permission()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it receives the form, whose child controls
            // exist only once the designer code has built them.
            DomainList.EditTemplate(this);
        }
     
        
        private void frm_jetton_permission_Load(object sender, EventArgs e)
        {
            // Both date controls start from main.FDate, the same value btnSave_Click puts back
            // when its check on a date holds.
            BookmarkResolver.EditTemplate(calFromDate, main.FDate);
            BookmarkResolver.EditTemplate(calToDate, main.FDate);
            // Each combo is filled from a source picked by a fixed key. cbJetton's selection feeds
            // both the lookup and the written record, while cbPermission's feeds only the written
            // record.
            PcitureStream.EditTemplate(cbPermission, SelectionInvoker.EditTemplate(1271554), null);
            PcitureStream.EditTemplate(cbJetton, SelectionInvoker.EditTemplate(1271659), null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each date control is checked in turn, and a true result ends the save before any row
            // is read or written.
            if (Window.EditTemplate(calFromDate, WindowDictionary.EditTemplate(201880)!=0)) { return; }
            if (Window.EditTemplate(calToDate, WindowDictionary.EditTemplate(201884)!=0)) { return; }

            // When the check between a control's text and main.FDate holds, the control is set
            // back to main.FDate, so later steps read the reset text.
            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(calFromDate), main.FDate))
                BookmarkResolver.EditTemplate(calFromDate, main.FDate);

            if (ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(calToDate), main.FDate))
                BookmarkResolver.EditTemplate(calToDate, main.FDate);

            // The from and to texts are compared, and if the outcome as 1 or 0 equals the fixed
            // value, a message is shown and nothing is saved.
            if ((ContextDesigner.EditTemplate(DockingPaneLayout.EditTemplate(calFromDate), DockingPaneLayout.EditTemplate(calToDate)) ? 1 : 0) == WindowDictionary.EditTemplate(201888))
            { GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(973150)); return; }


            var db = new QueueAttribute();
            // count is raised once per written record and read only after the loop. result is
            // declared outside the loop, so an answer given for one row carries over to later
            // rows.
            int count = WindowDictionary.EditTemplate(201892);
            Alert alert = BitmapCollection.EditTemplate();
            DialogResult result = (DialogResult)WindowDictionary.EditTemplate(201896);
            // The loop bound is the row count of dgvPersons.dgv1, read again on every pass.
            for (int r = WindowDictionary.EditTemplate(201900); r < PartitionLoader.EditTemplate(WindowSite.EditTemplate(dgvPersons.dgv1)); r += WindowDictionary.EditTemplate(202044))
            {
                string personCode = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersons.dgv1, SelectionInvoker.EditTemplate(5364), r)));
                string personName = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersons.dgv1, SelectionInvoker.EditTemplate(50427), r)));
                // Only rows whose third read cell passes the DeploymentResolver check are
                // processed; other rows cause no database call.
                if (DeploymentResolver.EditTemplate(ConfigOptions.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(dgvPersons.dgv1, SelectionInvoker.EditTemplate(961920), r)))), SelectionInvoker.EditTemplate(301)))
                {
                    string[] selectParts = new string[WindowDictionary.EditTemplate(201904)];
                    selectParts[WindowDictionary.EditTemplate(201908)] = SelectionInvoker.EditTemplate(1271786);
                    selectParts[WindowDictionary.EditTemplate(201912)] = personCode;
                    selectParts[WindowDictionary.EditTemplate(201916)] = SelectionInvoker.EditTemplate(1271883);
                    selectParts[WindowDictionary.EditTemplate(201920)] = DockingPaneLayout.EditTemplate(calFromDate);
                    selectParts[WindowDictionary.EditTemplate(201924)] = SelectionInvoker.EditTemplate(1271920);
                    selectParts[WindowDictionary.EditTemplate(201928)] = DockingPaneLayout.EditTemplate(calToDate);
                    selectParts[WindowDictionary.EditTemplate(201932)] = SelectionInvoker.EditTemplate(1271953);
                    object jetton = ToolbarList.EditTemplate(cbJetton);
                    // With no cbJetton selection, the piece is set to null instead of passing null
                    // to Package.
                    selectParts[WindowDictionary.EditTemplate(201936)] = jetton == null ? null : Package.EditTemplate(jetton);
                    selectParts[WindowDictionary.EditTemplate(201940)] = SelectionInvoker.EditTemplate(3934);
                    // The lookup combines the person code, both date texts and the jetton into one
                    // text, and its DataTable result holds the matching records.
                    System.Data.DataTable existing = db.gye(FileSettings.EditTemplate(selectParts));
                    if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(existing)) > WindowDictionary.EditTemplate(201944))
                    {
                        // The prompt naming the person is shown only when alert.all matches the
                        // fixed value. Otherwise result keeps its earlier value, which is the
                        // initial one until some prompt has been answered.
                        if ((alert.all ? 1 : 0) == WindowDictionary.EditTemplate(201948)) result = FileLoader.EditTemplate(alert, (Alert.image_type)WindowDictionary.EditTemplate(201952), QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1272004), personName, SelectionInvoker.EditTemplate(1272049)), dic.warning, WindowDictionary.EditTemplate(201956)!=0, WindowDictionary.EditTemplate(201960)!=0);
                        // When result equals the fixed value, the row is passed to LineType and
                        // the loop moves on. For that person, no call is then made on the found
                        // record, and nothing is written or counted.
                        if ((int)result == WindowDictionary.EditTemplate(201964))
                        { LineType.EditTemplate(DeploymentList.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(dgvPersons.dgv1), r)), TextFileLoader.EditTemplate()); continue; }
                        // The call is built from one field of one row of the lookup result, so
                        // when there are several matches only that row is used.
                        int deleted = db.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1271359), Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(existing), WindowDictionary.EditTemplate(201968)), WindowDictionary.EditTemplate(201972)))), WindowDictionary.EditTemplate(201976)!=0);
                    }

                    // The new record joins the person code, jetton, permission, both dates and the
                    // description text between fixed text pieces.
                    string[] insertParts = new string[WindowDictionary.EditTemplate(201980)];
                    insertParts[WindowDictionary.EditTemplate(201984)] = SelectionInvoker.EditTemplate(1272138);
                    insertParts[WindowDictionary.EditTemplate(201988)] = personCode;
                    insertParts[WindowDictionary.EditTemplate(201992)] = SelectionInvoker.EditTemplate(12424);
                    insertParts[WindowDictionary.EditTemplate(201996)] = Package.EditTemplate(ToolbarList.EditTemplate(cbJetton));
                    insertParts[WindowDictionary.EditTemplate(202000)] = SelectionInvoker.EditTemplate(43328);
                    insertParts[WindowDictionary.EditTemplate(202004)] = Package.EditTemplate(ToolbarList.EditTemplate(cbPermission));
                    insertParts[WindowDictionary.EditTemplate(202008)] = SelectionInvoker.EditTemplate(43328);
                    insertParts[WindowDictionary.EditTemplate(202012)] = DockingPaneLayout.EditTemplate(calFromDate);
                    insertParts[WindowDictionary.EditTemplate(202016)] = SelectionInvoker.EditTemplate(43328);
                    insertParts[WindowDictionary.EditTemplate(202020)] = DockingPaneLayout.EditTemplate(calToDate);
                    insertParts[WindowDictionary.EditTemplate(202024)] = SelectionInvoker.EditTemplate(43328);
                    insertParts[WindowDictionary.EditTemplate(202028)] = FormType.EditTemplate(txtDescription);
                    insertParts[WindowDictionary.EditTemplate(202032)] = SelectionInvoker.EditTemplate(12464);
                    int inserted = db.EditTemplate(FileSettings.EditTemplate(insertParts), WindowDictionary.EditTemplate(202036)!=0);
                    // count grows only here, after the write call has returned.
                    count += WindowDictionary.EditTemplate(202040);
                }
            }
            // The closing message includes count, passed by reference to DomainTree, and is shown
            // only when count is above the fixed limit.
            if (count > WindowDictionary.EditTemplate(202048)) AspectLayout.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1272330), DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(1265010)));
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // When disposing, components goes to ConditionTree only if it is set; on the
            // non-disposing path the test depends on a fixed value instead.
            if (disposing ? components != null : WindowDictionary.EditTemplate(202052) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            // StreamProvider receives the form and the flag on every path, after the components
            // step.
            StreamProvider.EditTemplate(this, disposing);
        }
        #endregion
    }
}
