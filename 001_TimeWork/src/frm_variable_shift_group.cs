/*
 * Windows Forms screen built around the dgvShifts grid, the yearMonth picker, groupCombo and the
 * shiftMenu context menu. The constructor builds the controls and stores in hasAccess the result
 * of an access check for the current user. The Load handler adjusts grid columns, clears the
 * static selection strings, fills dtData and dtShifts through a QueueAttribute and then calls
 * RefreshMonth. RefreshMonth works out monthStart, monthEnd and monthSpan from yearMonth, refills
 * groupCombo and switches two grid columns by monthSpan. BuildShiftMenu fills shiftMenu from
 * dtShifts for one group, and both kinds of menu click pass a single string on to
 * this.EditTemplate.
 */
namespace TimeWork
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class frm_variable_shift_group : Form
    {
        /// <summary>
        /// Calendar instance kept on the form. Nothing in the methods here calls it, but it is
        /// public.
        /// </summary>
        public PersianCalendar PCal = new PersianCalendar();
        /// <summary>
        /// These three selection strings are static, so every instance of this form shares them.
        /// The Load handler sets all three back to empty each time a form opens.
        /// </summary>
        public static string SelectedYear = "";
        public static string SelectedMounth = "";
        public static string SelectedDay = "";
        /// <summary>
        /// Filled in the Load handler from attribute.gye(TheTags.ddi). BuildShiftMenu selects its
        /// rows from this table, so the menu is empty until Load has run.
        /// </summary>
        private DataTable dtShifts = new DataTable();
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private DataGridView dgvShifts;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripButton toolStripButton2;
        private ToolStripMenuItem menuItem4;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItem5;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripMenuItem menuItem6;
        private ToolStripButton toolStripButton3;
        private CheckBoxX checkBoxX1;
        private Panel panel1;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ContextMenuStrip shiftMenu;
        private TabItem tabItem1;
        private ButtonX buttonX1;
        private ColumnShift shiftColumn1;
        private ColumnShift shiftColumn2;
        private ColumnShift shiftColumn3;
        private ColumnShift shiftColumn4;
        private ColumnShift shiftColumn5;
        private ColumnShift shiftColumn6;
        private ColumnShift shiftColumn7;
        private ColumnShift shiftColumn8;
        private ColumnShift shiftColumn9;
        private ColumnShift shiftColumn10;
        private ColumnShift shiftColumn11;
        private ColumnShift shiftColumn12;
        private ColumnShift shiftColumn13;
        private ColumnShift shiftColumn14;
        private ColumnShift shiftColumn15;
        private ColumnShift shiftColumn16;
        private ColumnShift shiftColumn17;
        private ColumnShift shiftColumn18;
        private ColumnShift shiftColumn19;
        private ColumnShift shiftColumn20;
        private ColumnShift shiftColumn21;
        private ColumnShift shiftColumn22;
        private ColumnShift shiftColumn23;
        private ColumnShift shiftColumn24;
        private ColumnShift shiftColumn25;
        private ColumnShift shiftColumn26;
        private ColumnShift shiftColumn27;
        private ColumnShift shiftColumn28;
        private ColumnShift shiftColumn29;
        private ColumnShift shiftColumn30;
        private ColumnShift shiftColumn31;
        private ColumnShift shiftColumn32;
        private uctr_year_month yearMonth;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuItem9;
        private LabelX labelX1;
        private TextBoxX textBoxX1;
        private CheckBoxX checkBoxX2;
        private CBT groupCombo;
        private DataGridViewTextBoxColumn textColumn1;
        private DataGridViewTextBoxColumn textColumn2;
        private DataGridViewTextBoxColumn textColumn3;
        private DataGridViewTextBoxColumn textColumn4;
        private DataGridViewTextBoxColumn textColumn5;
        private ColumnShift groupColumn1;
        private ColumnShift groupColumn2;
        private ColumnShift groupColumn3;
        private ColumnShift groupColumn4;
        private ColumnShift groupColumn5;
        private ColumnShift groupColumn6;
        private ColumnShift groupColumn7;
        private ColumnShift groupColumn8;
        private ColumnShift groupColumn9;
        private ColumnShift groupColumn10;
        private ColumnShift groupColumn11;
        private ColumnShift groupColumn12;
        private ColumnShift groupColumn13;
        private ColumnShift groupColumn14;
        private ColumnShift groupColumn15;
        private ColumnShift groupColumn16;
        private ColumnShift groupColumn17;
        private ColumnShift groupColumn18;
        private ColumnShift groupColumn19;
        private ColumnShift groupColumn20;
        private ColumnShift groupColumn21;
        private ColumnShift groupColumn22;
        private ColumnShift groupColumn23;
        private ColumnShift groupColumn24;
        private ColumnShift groupColumn25;
        private ColumnShift groupColumn26;
        private ColumnShift groupColumn27;
        private ColumnShift groupColumn28;
        private ColumnShift groupColumn29;
        private ColumnShift groupColumn30;
        private ColumnShift groupColumn31;
        private DataGridViewTextBoxColumn dayColumn1;
        private DataGridViewTextBoxColumn dayColumn2;
        private DataGridViewTextBoxColumn dayColumn3;
        private DataGridViewTextBoxColumn dayColumn4;
        private DataGridViewTextBoxColumn dayColumn5;
        private DataGridViewTextBoxColumn dayColumn6;
        private DataGridViewTextBoxColumn dayColumn7;
        private DataGridViewTextBoxColumn dayColumn8;
        private DataGridViewTextBoxColumn dayColumn9;
        private DataGridViewTextBoxColumn dayColumn10;
        private DataGridViewTextBoxColumn dayColumn11;
        private DataGridViewTextBoxColumn dayColumn12;
        private DataGridViewTextBoxColumn dayColumn13;
        private DataGridViewTextBoxColumn dayColumn14;
        private DataGridViewTextBoxColumn dayColumn15;
        private DataGridViewTextBoxColumn dayColumn16;
        private DataGridViewTextBoxColumn dayColumn17;
        private DataGridViewTextBoxColumn dayColumn18;
        private DataGridViewTextBoxColumn dayColumn19;
        private DataGridViewTextBoxColumn dayColumn20;
        private DataGridViewTextBoxColumn dayColumn21;
        private DataGridViewTextBoxColumn dayColumn22;
        private DataGridViewTextBoxColumn dayColumn23;
        private DataGridViewTextBoxColumn dayColumn24;
        private DataGridViewTextBoxColumn dayColumn25;
        private DataGridViewTextBoxColumn dayColumn26;
        private DataGridViewTextBoxColumn dayColumn27;
        private DataGridViewTextBoxColumn dayColumn28;
        private DataGridViewTextBoxColumn dayColumn29;
        private DataGridViewTextBoxColumn dayColumn30;
        private DataGridViewTextBoxColumn dayColumn31;
        private ColumnShift extraShiftColumn;
        private DataGridViewTextBoxColumn textColumn6;
        private DataGridViewTextBoxColumn textColumn7;
        private DataGridViewTextBoxColumn textColumn8;
        private DataGridViewTextBoxColumn textColumn9;
        private DataGridViewTextBoxColumn textColumn10;
        private DataGridViewTextBoxColumn textColumn11;
        /// <summary>
        /// Filled in the Load handler from attribute.gye(TheTags.dj), in the same read session as
        /// dtShifts.
        /// </summary>
        private DataTable dtData = new DataTable();
        /// <summary>
        /// Starting value only. RefreshMonth overwrites it before comparing it with the two column
        /// thresholds.
        /// </summary>
        private int monthSpan = 0x4e84;
        private int maxValue = 0x63;
        private bool isEditing = false;
        private bool allowEdit = false;
        private bool hasAccess = false;
        private string monthStart = "";
        private string monthEnd = "";
        /// <summary>
        /// Holds 32 entries (two rows of 16), each starting as TheTags.txv.
        /// </summary>
        private string[] dayValues = new string[] { 
            TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, 
            TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv
         };
        /// <summary>
        /// Same shape and starting contents as dayValues, also 32 entries of TheTags.txv.
        /// </summary>
        private string[] savedDayValues = new string[] { 
            TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, 
            TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv, TheTags.txv
         };
        /// <summary>
        /// Guard flag for RefreshMonth. While it is true, RefreshMonth returns without doing
        /// anything.
        /// </summary>
        private bool loading = false;
        private Color defaultColor = Color.White;
        private DataTable dtSource = new DataTable();
        private DataTable dtTarget = new DataTable();
        private DataTable dtPrevious = new DataTable();
        public DataTable dt_freeDay = new DataTable();
        public DataTable dt_exp_condition = new DataTable();
        private bool isChanged = false;
        private IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before
        /// DomainList.EditTemplate(this) receives the form.
        /// </summary>
        public frm_variable_shift_group()
        {
            this.InitializeComponent();
            DomainList.EditTemplate(this);
            // The result of the ActionProvider check on user.access_object with TheTags.lql
            // decides hasAccess. A true result sets it to true, anything else leaves it false.
            if (ActionProvider.EditTemplate(user.access_object, TheTags.lql))
            {
                this.hasAccess = true;
            }
            else
            {
                this.hasAccess = false;
            }
        }

        /// <summary>
        /// Key-press filter. It acts only when the value taken from e fails the VectorStack test
        /// and also equals 0x41. In that one case e is passed on with true. Every other key is left
        /// untouched.
        /// </summary>
        private void NumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!VectorStack.EditTemplate(ActionEditor.EditTemplate(e)))
            {
                if (ActionEditor.EditTemplate(e) == 0x41)
                {
                    AspectDictionary.EditTemplate(e, true);
                }
            }
        }

        /// <summary>
        /// Uses reflection. It finds a non-public instance property on obj's runtime type, named by
        /// TheTags.fzt, and passes true for it on obj. Because the lookup uses the runtime type, it
        /// works for any control subclass that declares the property.
        /// </summary>
        public void setDoubleBuffered(object obj)
        {
            Type type = TreeNodeConverter.CleanDirectory(obj);
            PropertyInfo info = WindowLoader.EditTemplate(type, TheTags.fzt, BindingFlags.Instance | BindingFlags.NonPublic);
            TreeNodeEditor.EditTemplate(info, obj, true, null);
        }

        /// <summary>
        /// The order of steps matters here. The grid is set up first, yearMonth is given its value
        /// and both tables are loaded before RefreshMonth runs, because RefreshMonth reads
        /// yearMonth and the menus later read dtShifts.
        /// </summary>
        private void frm_variable_shift_group_Load(object sender, EventArgs e)
        {
            // The loop runs once per index below the count that AddinHelper gets from the grid.
            // Each pass looks up the item at that index in the grid's collection from FileSite.
            for (int i = 0; i < AddinHelper.EditTemplate(this.dgvShifts); i++)
            {
                // An item is changed only if both tests pass: a string taken from the item must
                // match TheTags.dfd, and the ToolboxService test on the item must also hold.
                if (ActivityDesigner.EditTemplate(ConfigOptions.EditTemplate(DomainService.CleanDirectory(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dgvShifts), i))), TheTags.dfd) && ToolboxService.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dgvShifts), i)))
                {
                    Pciture.EditTemplate(SelectionConverter.EditTemplate(FileSite.EditTemplate(this.dgvShifts), i), SelectionInvoker.EditTemplate(1386453));
                }
            }
            EditorDictionary.EditTemplate(this.dgvShifts, PcitureInvoker.EditTemplate(this));
            this.CleanDirectory();
            ResourceConverterMethodDesigner.EditTemplate(this, this.dgvShifts);
            // The flag has to be false so that the RefreshMonth call at the end of this method is
            // not skipped.
            this.loading = false;
            // These statics are shared across instances, so reopening the form clears any
            // selection left by an earlier instance.
            SelectedYear = "";
            SelectedMounth = "";
            SelectedDay = "";
            XmlFileDictionary.EditTemplate(this.buttonX1, options.bahrevari);
            SolutionTree.EditTemplate(this, TheTags.gqi);
            // yearMonth gets a value built from main.YearMonth. This has to happen before
            // RefreshMonth reads yearMonth._year and yearMonth._month.
            BitmapLoaderMethodDesigner.EditTemplate(this.yearMonth, ReferenceLoader.EditTemplate(main.YearMonth, SelectionInvoker.EditTemplate(80866)));
            QueueAttribute attribute = new QueueAttribute();
            // Both gye reads take place between FormatStore and gyh. Any new read from this
            // attribute belongs inside that bracket.
            attribute.FormatStore();
            this.dtData = attribute.gye(TheTags.dj);
            this.dtShifts = attribute.gye(TheTags.ddi);
            attribute.gyh();
            // Both toolbar buttons are given false here at load time. RefreshMonth passes false to
            // them again whenever the month is refreshed.
            LineTokenMethodDesigner.EditTemplate(this.toolStripButton2, false);
            LineTokenMethodDesigner.EditTemplate(this.toolStripButton1, false);
            loading = false;
            RefreshMonth();
        }

        /// <summary>
        /// Does nothing while loading is true. Otherwise it recomputes the month bounds, reloads
        /// groupCombo, switches two grid columns by monthSpan and then chooses an initial index for
        /// the combo.
        /// </summary>
        private void RefreshMonth()
        {
            if (!this.loading)
            {
                // monthStart and monthEnd are filled through out parameters from the year and
                // month currently held in yearMonth. monthSpan is then computed from this pair,
                // with monthEnd passed first.
                SolutionQueueMethodDesigner.EditTemplate(this.yearMonth._year, this.yearMonth._month, out this.monthStart, out this.monthEnd);
                this.monthSpan = DockingPaneService.EditTemplate(this.monthEnd, this.monthStart);
                string filter = TheTags.wiaU;
                // When options.bahrevari is true, the filter is emptied before the groupCombo
                // query is built. Otherwise TheTags.wiaU is used together with
                // user.parent_section.
                if (options.bahrevari)
                {
                    filter = "";
                }
                XmlFileCollection.EditTemplate(this.groupCombo, ViewFactory.EditTemplate(filter, TheTags.grwgn, user.parent_section, TheTags.grwWlwFn));
                this.isEditing = false;
                // The column named TheTags.SRvsn gets true when monthSpan is below 0x4ecf and
                // false otherwise.
                if (this.monthSpan < 0x4ecf)
                {
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvShifts), TheTags.SRvsn), true);
                }
                else
                {
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvShifts), TheTags.SRvsn), false);
                }
                // The TheTags.oIRvsn column uses a lower threshold, 0x4eb8. For example, a
                // monthSpan of exactly 0x4eb8 gives true to the SRvsn column and false to this
                // one.
                if (this.monthSpan < 0x4eb8)
                {
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvShifts), TheTags.oIRvsn), true);
                }
                else
                {
                    RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.dgvShifts), TheTags.oIRvsn), false);
                }
                DatabaseServiceMethodDesigner.EditTemplate(this);
                LineTokenMethodDesigner.EditTemplate(this.toolStripButton1, false);
                LineTokenMethodDesigner.EditTemplate(this.toolStripButton2, false);
                // When the number obtained from groupCombo.dt is zero or less, -1 is passed.
                // Otherwise 0 is passed. So a combo with no rows is never asked for index 0.
                if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(this.groupCombo.dt)) <= 0)
                {
                    ConfigLayout.EditTemplate(this.groupCombo, -1);
                }
                else
                {
                    ConfigLayout.EditTemplate(this.groupCombo, 0);
                }
                ActionResolverMethodDesigner.EditTemplate(this);
            }
        }

        /// <summary>
        /// Rebuilds shiftMenu for groupId from the rows of dtShifts. Each row becomes one item
        /// whose click goes to ShiftMenuItem_Click, and a separator always follows the rows, even
        /// when no row matched. withExtras adds up to two more items, each controlled by its own
        /// option.
        /// </summary>
        private void BuildShiftMenu(string groupId, bool withExtras)
        {
            ViewStackMethodDesigner.EditTemplate(Editor.EditTemplate(this.shiftMenu));
            DataRow[] rows = null;
            // options.opt_auto_shift picks which of two filter expressions is built around
            // groupId. The first also adds TheTags.kUpper, the second uses TheTags.xotkl.
            if (options.opt_auto_shift)
            {
                rows = PathStack.EditTemplate(this.dtShifts, QueueInfo.EditTemplate(TheTags.wekfDn, groupId, TheTags.kUpper));
            }
            else
            {
                rows = PathStack.EditTemplate(this.dtShifts, ReferenceLoader.EditTemplate(TheTags.xotkl, groupId));
            }
            for (int i = 0; i < rows.Length; i++)
            {
                ToolStripMenuItem item = ComponentOptions.EditTemplate();
                // The item text joins three fields of the row, TheTags.grc, TheTags.on and
                // TheTags.hx, with TheTags.edk between them, and a fixed piece from
                // SelectionInvoker at the end.
                string[] parts = new string[] { Package.EditTemplate(PluginLayout.EditTemplate(rows[i], TheTags.grc)), TheTags.edk, Package.EditTemplate(PluginLayout.EditTemplate(rows[i], TheTags.on)), TheTags.edk, Package.EditTemplate(PluginLayout.EditTemplate(rows[i], TheTags.hx)), SelectionInvoker.EditTemplate(3934) };
                LineDictionary.EditTemplate(item, FileSettings.EditTemplate(parts));
                // A value from the row's TheTags.fb field is attached to the item.
                // ShiftMenuItem_Click later reads a value back from the clicked item.
                XmlFileScopeMethodDesigner.EditTemplate(item, Package.EditTemplate(PluginLayout.EditTemplate(rows[i], TheTags.fb)));
                XmlFileConverter.EditTemplate(item, new EventHandler(this.ShiftMenuItem_Click));
                // Every menu item built in this method gets DomainList.sessionCollection.
                Page.EditTemplate(item, DomainList.sessionCollection);
                DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(this.shiftMenu), item);
            }
            ToolStripSeparator separator = IconToken.EditTemplate();
            DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(this.shiftMenu), separator);
            if (withExtras)
            {
                // This reads rows[0] from the options.kindorg filter only when at least one
                // matching row exists in dtShifts; otherwise no item is added.
                if (options.kindorg)
                {
                    ToolStripMenuItem orgItem = ComponentOptions.EditTemplate();
                    // The rows filtered here replace the group rows from above. Those earlier rows
                    // are no longer needed once the loop has finished.
                    rows = PathStack.EditTemplate(this.dtShifts, TheTags.iu);
                    if (rows.Length > 0)
                    {
                        string[] orgParts = new string[] { Package.EditTemplate(PluginLayout.EditTemplate(rows[0], TheTags.grc)), TheTags.edk, Package.EditTemplate(PluginLayout.EditTemplate(rows[0], TheTags.on)), TheTags.edk, Package.EditTemplate(PluginLayout.EditTemplate(rows[0], TheTags.hx)), SelectionInvoker.EditTemplate(3934) };
                        LineDictionary.EditTemplate(orgItem, FileSettings.EditTemplate(orgParts));
                        XmlFileScopeMethodDesigner.EditTemplate(orgItem, Package.EditTemplate(PluginLayout.EditTemplate(rows[0], TheTags.fb)));
                        XmlFileConverter.EditTemplate(orgItem, new EventHandler(this.ShiftMenuItem_Click));
                        Page.EditTemplate(orgItem, DomainList.sessionCollection);
                        DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(this.shiftMenu), orgItem);
                    }
                }
                // The multi_section item has no row data. It opens a separate list through
                // OtherShiftMenuItem_Click.
                if (options.multi_section)
                {
                    ToolStripMenuItem otherItem = ComponentOptions.EditTemplate();
                    LineDictionary.EditTemplate(otherItem, TheTags.ovGQrsuy);
                    XmlFileConverter.EditTemplate(otherItem, new EventHandler(this.OtherShiftMenuItem_Click));
                    Page.EditTemplate(otherItem, DomainList.sessionCollection);
                    DatabaseLoaderMethodDesigner.EditTemplate(Editor.EditTemplate(this.shiftMenu), otherItem);
                }
            }
        }

        /// <summary>
        /// list.ok is read after AssistantFactory.EditTemplate(list) returns. Only when it is true
        /// does list.shid go to this.EditTemplate, the same method that the regular shift items
        /// call.
        /// </summary>
        private void OtherShiftMenuItem_Click(object sender, EventArgs e)
        {
            frm_shift_list list = DatabaseSettingsMethodDesigner.EditTemplate();
            AssistantFactory.EditTemplate(list);
            if (list.ok)
            {
                this.EditTemplate(list.shid);
            }
        }

        /// <summary>
        /// The sender is cast directly to ToolStripMenuItem, so this handler should be attached
        /// only to menu items. The value read from the item goes to this.EditTemplate as a string.
        /// </summary>
        private void ShiftMenuItem_Click(object sender, EventArgs e)
        {
            this.EditTemplate(Package.EditTemplate(ResourceServiceMethodDesigner.EditTemplate((ToolStripMenuItem)sender)));
        }
    }
}
