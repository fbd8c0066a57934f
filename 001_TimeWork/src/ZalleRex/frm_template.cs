/*
 * A Windows Forms dialog shows a grid of rows and turns the chosen ones into database records.
 * Three handlers walk the grid and write values into one shared column. The fourth, BuildTreeNode,
 * opens a QueueAttribute helper and first checks two queries, running three setup statements for
 * each one whose result matches. It then reads two settings and, for each row that passes two skip
 * tests, inserts a record, reads back its id and adds linked records. It writes that id back into
 * the row and, if any rows were added, reports the count and tells the main form to refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TimeAttendaceDll;
using DevComponents.DotNetBar.Controls;

namespace ZalleRex
{
    public partial class frm_template : Form
    {
        public history.device_obj device;
        public DataTable dt;
        /// <summary>
        /// Set to an empty string in the constructor; no method in this class reads it.
        /// </summary>
        private string sessionCollection;
        public cls_timmy timmy;
        public cls_ZK zk;
        public cls_pishgaman pishgaman;
        public cls_SBXPC SBXPC;
        public cls_faceid faceid;
        public cls_FKAttend FKAttend;
        public BrareNor.BrareNorDevice BrareNor_;


        /// <summary>
        /// Set once in the constructor by testing a looked-up number against zero.
        /// </summary>
        private bool optionFlag;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every handler reads and writes this grid by column name and row index, so all of them
        /// depend on its column names staying as they are.
        /// </summary>
        private DataGridView gridView;
        private DataGridViewCheckBoxColumn checkColumn;
        private DataGridViewTextBoxColumn textColumn;
        private DataGridViewTextBoxColumn rootId;
        private DataGridViewTextBoxColumn captionPosition;
        private DataGridViewTextBoxColumn colorList;
        private DataGridViewTextBoxColumn previousVersion;
        private DataGridViewTextBoxColumn firstAddress;
        private DataGridViewTextBoxColumn lastCaption;
        private DataGridViewTextBoxColumn urlAvailable;
        private ButtonX button1;
        private ButtonX button2;
        private ButtonX button3;
        private DataGridViewTextBoxColumn urlHeader;
        private DataGridViewCheckBoxColumn checkColumn2;
        private ButtonX button4;
        private ButtonX button5;
        private DevComponents.DotNetBar.PanelEx panelEx;
        private ButtonX button6;
        private ButtonX button7;
        private ButtonX button8;
        private DataGridViewTextBoxColumn activeOutput;
        private DataGridViewTextBoxColumn parentReason;
        private DataGridViewTextBoxColumn nextVersion;
        private DataGridViewTextBoxColumn valuesInstance;
        private DataGridViewTextBoxColumn queryCount;
        private DataGridViewTextBoxColumn urlID;
        private DataGridViewTextBoxColumn categoryAvailable;
        private DataGridViewTextBoxColumn handlerCount;
        private DataGridViewTextBoxColumn containerList;
        private DataGridViewTextBoxColumn colorCache;
        private DataGridViewTextBoxColumn lockHeader;
        private DataGridViewTextBoxColumn queryID;
        private DataGridViewTextBoxColumn managerMap;
        private DataGridViewTextBoxColumn variableLength;
        private DataGridViewTextBoxColumn optionsMap;
        private DataGridViewTextBoxColumn optionsLength;
        private DataGridViewTextBoxColumn dataAvailable;
        private DataGridViewTextBoxColumn messageCache;
        private DataGridViewTextBoxColumn wrapperHandle;
        private DataGridViewTextBoxColumn rootLock;
        private DataGridViewTextBoxColumn categoryLength;
        private DataGridViewTextBoxColumn parentUserData;
        private DataGridViewTextBoxColumn uriInstance;
        private DataGridViewTextBoxColumn childFilter;
        private DataGridViewTextBoxColumn lastColor;
        private DataGridViewTextBoxColumn fontID;
        private DataGridViewTextBoxColumn syncObjectInitialized;
        private ProgressBarX progressBar;
        private Panel panel;
        private ButtonX button9;
        private ButtonX button10;
        private ButtonX button11;
        private DataGridViewTextBoxColumn variablePosition;
        private DataGridViewImageColumn imageColumn;
        private PictureBox pictureBox;
        private ButtonX button12;
        private ButtonX button13;
        private DataGridViewTextBoxColumn currentManager;
        private TextBoxX textBox;
        private ButtonX button14;
        private DataGridViewCheckBoxColumn checkColumn3;
        private DataGridViewImageColumn imageColumn2;
        private DataGridViewTextBoxColumn pathLength;
        private DataGridViewTextBoxColumn pathID;
        private DataGridViewTextBoxColumn firstTimer;
        private DataGridViewTextBoxColumn managerPosition;
        private DataGridViewCheckBoxColumn checkColumn4;
        private DataGridViewTextBoxColumn parentLock;
        private DataGridViewTextBoxColumn generatorHeader;
        private DataGridViewTextBoxColumn filterSet;
        private DataGridViewTextBoxColumn reasonID;
        private DataGridViewTextBoxColumn activeValues;
        private DataGridViewTextBoxColumn pathToken;
        private DataGridViewTextBoxColumn sessionPosition;
        private DataGridViewTextBoxColumn cancelCount;
        private DataGridViewTextBoxColumn managerHandle;
        private DataGridViewTextBoxColumn valuesDisposed;
        private DataGridViewTextBoxColumn addressInstance;
        private DataGridViewTextBoxColumn rootPropStore;
        private DataGridViewTextBoxColumn rootLine;
        private DataGridViewTextBoxColumn generatorCount;
        private DataGridViewTextBoxColumn rootData;
        private DataGridViewTextBoxColumn previousLock;
        private DataGridViewTextBoxColumn rootUri;
        private DataGridViewTextBoxColumn fontCount;
        private DataGridViewTextBoxColumn childPath;
        private DataGridViewTextBoxColumn queryCache;
        private DataGridViewTextBoxColumn categoryInitialized;
        private DataGridViewTextBoxColumn addressCount;
        private DataGridViewTextBoxColumn propStoreMap;
        private DataGridViewTextBoxColumn parentOptions;
        private DataGridViewTextBoxColumn uriHandle;
        private DataGridViewTextBoxColumn query;
        private DataGridViewTextBoxColumn rootKeywords;
        private DataGridViewTextBoxColumn lastGenerator;
        private DataGridViewTextBoxColumn colorEnabled;
        private DataGridViewTextBoxColumn containerID;
        private DataGridViewTextBoxColumn wrapperList;
        private DataGridViewTextBoxColumn categoryCollection;
        private DataGridViewTextBoxColumn versionMap;
        private DataGridViewTextBoxColumn fontHeader;

        private LabelX label;
        private ButtonX button15;
        private ButtonX button16;

        /// <summary>
        /// Sets the two private fields, then runs EditTemplate to build the controls before passing
        /// the finished form to DomainList, so that call sees a form whose controls already exist.
        /// </summary>
        public frm_template()
        {
            this.sessionCollection = "";
            this.optionFlag = (WindowDictionary.EditTemplate(137524) != 0);
            this.components = null;
            this.EditTemplate();
            DomainList.EditTemplate(this);
        }

        /// <summary>
        /// Event-handler shaped: writes one looked-up value into the same column of each visited
        /// row, from a looked-up start index, by a looked-up step, up to a bound taken from the
        /// grid.
        /// </summary>
        private void CleanDirectory(object a, EventArgs b)
        {
            for (int value = WindowDictionary.EditTemplate(133788); value < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.gridView)); value += WindowDictionary.EditTemplate(133796))
            {
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value), WindowDictionary.EditTemplate(133792));
            }
        }

        /// <summary>
        /// Same loop as CleanDirectory over the same column; only the looked-up start, step and
        /// written value differ, so the two handlers stamp that column with their own values.
        /// </summary>
        private void CloneSymbol(object a, EventArgs b)
        {
            for (int value = WindowDictionary.EditTemplate(133800); value < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.gridView)); value += WindowDictionary.EditTemplate(133808))
            {
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value), WindowDictionary.EditTemplate(133804));
            }
        }

        /// <summary>
        /// Walks the grid like the two handlers above but decides the new value of the shared
        /// column per row from its current content.
        /// </summary>
        private void FormatStore(object a, EventArgs b)
        {
            for (int value = WindowDictionary.EditTemplate(133812); value < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.gridView)); value += WindowDictionary.EditTemplate(133828))
            {
                // An empty cell is filled first, so the string comparison below reads the value
                // just written instead of null.
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value)) == null)
                {
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value), WindowDictionary.EditTemplate(133816));
                }
                // When the cell's text matches the looked-up string, one value is written;
                // otherwise another. A row therefore always leaves this pass holding one of those
                // two values, including a row that started empty.
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value))), SelectionInvoker.EditTemplate(301)))
                {
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value), WindowDictionary.EditTemplate(133820));
                }
                else
                {
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), value), WindowDictionary.EditTemplate(133824));
                }
            }
        }

        /// <summary>
        /// Inserts a database record for each row that passes two skip tests, adds linked records
        /// for it, and marks the row with the new id. Each row runs several statements, and the
        /// handler may open a dialog and change a shared flag on the main form.
        /// </summary>
        private void BuildTreeNode(object a, EventArgs b)
        {
            // FormatStore is called before any query or statement, and every later db call in this
            // method relies on that order.
            QueueAttribute db = new QueueAttribute();
            db.FormatStore();
            // A single looked-up string, used as the middle part of both setup statements below.
            string part = SelectionInvoker.EditTemplate(61669);
            // Setup check: the query result is reduced to one number. Only when it equals the
            // looked-up constant are the three statements run. A table that gives any other number
            // skips this setup entirely.
            DataTable table = db.gye(SelectionInvoker.EditTemplate(1108342));
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) == WindowDictionary.EditTemplate(133832))
            {
                db.EditTemplate(SelectionInvoker.EditTemplate(918908), WindowDictionary.EditTemplate(133836) != 0);
                // The middle statement is built from three pieces with part placed between two
                // looked-up strings; the second setup block builds its statement the same way.
                db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1108417), part, SelectionInvoker.EditTemplate(1108547)), WindowDictionary.EditTemplate(133840) != 0);
                db.EditTemplate(SelectionInvoker.EditTemplate(919297), WindowDictionary.EditTemplate(133844) != 0);
            }
            // A second check of the same form, with its own query and its own three statements.
            table = db.gye(SelectionInvoker.EditTemplate(1108570));
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) == WindowDictionary.EditTemplate(133848))
            {
                db.EditTemplate(SelectionInvoker.EditTemplate(916877), WindowDictionary.EditTemplate(133852) != 0);
                db.EditTemplate(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1108645), part, SelectionInvoker.EditTemplate(1108762)), WindowDictionary.EditTemplate(133856) != 0);
                db.EditTemplate(SelectionInvoker.EditTemplate(917206), WindowDictionary.EditTemplate(133860) != 0);
            }
            // Written as-is into the third linked record of every inserted row.
            string defaultValue = SelectionInvoker.EditTemplate(312);
            // firstValue and secondValue come from one cell each, at looked-up row and column
            // positions, of two query results. They are read once before the loop and shared by
            // all rows.
            string firstValue = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(db.gye(SelectionInvoker.EditTemplate(1108779))), WindowDictionary.EditTemplate(133864)), WindowDictionary.EditTemplate(133868)));
            string secondValue = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(db.gye(SelectionInvoker.EditTemplate(1108856))), WindowDictionary.EditTemplate(133872)), WindowDictionary.EditTemplate(133876)));
            // Counts inserted rows. It goes up only after a row's statements have all run, so
            // skipped rows never add to it.
            int addedCount = WindowDictionary.EditTemplate(133880);
            // A row is visited only if it passes both tests that follow; there is no other filter.
            for (int row = WindowDictionary.EditTemplate(133884); row < PartitionLoader.EditTemplate(WindowSite.EditTemplate(this.gridView)); row += WindowDictionary.EditTemplate(134028))
            {
                // First skip test, on the column that later receives the new id.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1107219), row))), SelectionInvoker.EditTemplate(307)))
                {
                    continue;
                }
                // Second skip test, on the same column the three handlers above write. What they
                // left there decides whether a row is inserted here.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(961920), row))), SelectionInvoker.EditTemplate(301)))
                {
                    continue;
                }
                // The statement is built from alternating fixed pieces and cell text. The first
                // cell column appears twice and two more columns once each.
                string[] array = new string[WindowDictionary.EditTemplate(133888)];
                array[WindowDictionary.EditTemplate(133892)] = SelectionInvoker.EditTemplate(1108923);
                // Single quotes are doubled, as SQL string literals require. A value such as
                // O'Neil becomes O''Neil and stays inside its literal.
                array[WindowDictionary.EditTemplate(133896)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1106620), row))).Replace("'", "''");
                array[WindowDictionary.EditTemplate(133900)] = SelectionInvoker.EditTemplate(43319);
                array[WindowDictionary.EditTemplate(133904)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1106620), row))).Replace("'", "''");
                array[WindowDictionary.EditTemplate(133908)] = SelectionInvoker.EditTemplate(1109547);
                array[WindowDictionary.EditTemplate(133912)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1106676), row))).Replace("'", "''");
                array[WindowDictionary.EditTemplate(133916)] = SelectionInvoker.EditTemplate(43308);
                array[WindowDictionary.EditTemplate(133920)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1106691), row))).Replace("'", "''");
                array[WindowDictionary.EditTemplate(133924)] = SelectionInvoker.EditTemplate(1109578);
                // The pieces are joined into one statement and run. Every statement in the loop
                // passes a flag made by testing a looked-up number against zero.
                db.EditTemplate(FileSettings.EditTemplate(array), WindowDictionary.EditTemplate(133928) != 0);
                // The new id is read from a separate query after the insert. The three linked
                // statements that follow all depend on this value.
                string newId = Package.EditTemplate(PathService.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(db.gye(SelectionInvoker.EditTemplate(1109738))), WindowDictionary.EditTemplate(133932)), WindowDictionary.EditTemplate(133936)));
                // First linked record: pairs newId with secondValue.
                string[] array2 = new string[WindowDictionary.EditTemplate(133940)];
                array2[WindowDictionary.EditTemplate(133944)] = SelectionInvoker.EditTemplate(912362);
                array2[WindowDictionary.EditTemplate(133948)] = newId;
                array2[WindowDictionary.EditTemplate(133952)] = SelectionInvoker.EditTemplate(1109797);
                array2[WindowDictionary.EditTemplate(133956)] = secondValue;
                array2[WindowDictionary.EditTemplate(133960)] = SelectionInvoker.EditTemplate(1109838);
                db.EditTemplate(FileSettings.EditTemplate(array2), WindowDictionary.EditTemplate(133964) != 0);
                // Second linked record: pairs newId with defaultValue.
                string[] array3 = new string[WindowDictionary.EditTemplate(133968)];
                array3[WindowDictionary.EditTemplate(133972)] = SelectionInvoker.EditTemplate(916670);
                array3[WindowDictionary.EditTemplate(133976)] = newId;
                array3[WindowDictionary.EditTemplate(133980)] = SelectionInvoker.EditTemplate(1109859);
                array3[WindowDictionary.EditTemplate(133984)] = defaultValue;
                array3[WindowDictionary.EditTemplate(133988)] = SelectionInvoker.EditTemplate(1109900);
                db.EditTemplate(FileSettings.EditTemplate(array3), WindowDictionary.EditTemplate(133992) != 0);
                // The third linked record depends on comparing firstValue with an empty string.
                // The same firstValue applies to every row, so the insert happens for all rows or
                // for none.
                if (ActivityDesigner.EditTemplate(firstValue, ""))
                {
                    string[] array4 = new string[WindowDictionary.EditTemplate(133996)];
                    array4[WindowDictionary.EditTemplate(134000)] = SelectionInvoker.EditTemplate(914870);
                    array4[WindowDictionary.EditTemplate(134004)] = newId;
                    array4[WindowDictionary.EditTemplate(134008)] = SelectionInvoker.EditTemplate(1109921);
                    array4[WindowDictionary.EditTemplate(134012)] = firstValue;
                    array4[WindowDictionary.EditTemplate(134016)] = SelectionInvoker.EditTemplate(1109966);
                    db.EditTemplate(FileSettings.EditTemplate(array4), WindowDictionary.EditTemplate(134020) != 0);
                }
                // Writes the new id into the column read by the first skip test, so on a later run
                // that test sees the id instead of what was there before.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(this.gridView, SelectionInvoker.EditTemplate(1107219), row), newId);
                // Goes up by a looked-up step only after every statement for this row has run.
                addedCount += WindowDictionary.EditTemplate(134024);
                // Runs once per inserted row, after all of that row's statements. Skipped rows
                // never reach it.
                db.gyh();
            }
            // The count and the refresh below happen only when addedCount is above the looked-up
            // threshold. A pass that skips every row leaves the main form alone.
            if (addedCount > WindowDictionary.EditTemplate(134032))
            {
                // The message is built from a looked-up string and the count. addedCount is passed
                // by ref, so the helper could change it before it is shown.
                AspectLayout.EditTemplate(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1109981), DomainTree.EditTemplate(ref addedCount)));
                // The main form is found by name through a helper and cast to main. If the result
                // is some other form type, the cast throws InvalidCastException. A null result
                // passes the cast and reaches TemplateDictionary as null.
                main mainForm = (main)DiskInvoker.EditTemplate(DockingPaneConverter.EditTemplate(), SelectionInvoker.EditTemplate(969272));
                // refresh_personel is static, so this sets the flag for the main class as a whole,
                // not for the one instance found above. TemplateDictionary then receives that
                // instance.
                main.refresh_personel = WindowDictionary.EditTemplate(134036) != 0;
                TemplateDictionary.EditTemplate(mainForm);
            }
        }
    }
}
