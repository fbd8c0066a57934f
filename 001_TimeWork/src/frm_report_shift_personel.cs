/*
 * Builds a per-person shift-count grid for a chosen date range and a chosen set of persons. The
 * range control fills rootId and captionPosition, which both the person-picker button and the
 * report button need before doing anything else. The report button reads the person picker's
 * static selection, reads each person's day shifts into personl_shifts, and collects the shift
 * codes it meets into a code-to-name dictionary. It then rebuilds the grid with two fixed columns
 * plus one column per shift code, and writes one row per person with the number of days spent on
 * each shift. The third button hands the grid and month_desc to a shared helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_shift_personel : Form
    {
        /// <summary>
        /// Filled as out values by the range control check in both button handlers; the report
        /// button only uses the values from its own latest call.
        /// </summary>
        string rootId;
        string captionPosition;
        DataTable sessionCollection = new DataTable();

        /// <summary>
        /// The extra call runs after InitializeComponent, so the designer's controls already exist
        /// when it touches the form.
        /// </summary>
        public frm_report_shift_personel()
        {
            InitializeComponent();
DomainList.EditTemplate(this);
        }

        void frm_report_shift_personel_Load(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Set only by the report button, so the third button passes an empty string until a report
        /// has been built.
        /// </summary>
        string month_desc = "";

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), dataGridView1, "", "", "", ServerQueue.EditTemplate(this), month_desc, "", WindowDictionary.EditTemplate(330832) != 0);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The range control returns its two values through out parameters; when its result
            // matches the fixed value, the handler stops before any picking or querying.
            if ((byte)(ConnectionSet.EditTemplate(uctr_report_range1, out rootId, out captionPosition) ? 1 : 0) == WindowDictionary.EditTemplate(330836))
            {

                return;
            }


            // This form property is set here and set again to a different value as the last step,
            // bracketing the whole build.
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            // When row_list has entries, the picker is reopened only if selected_prow is null;
            // when row_list is empty, a fixed value decides. The identical check on the next line
            // then quits if the selection is still missing after the dialog.
            if ((byte)(FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(330840) : (object)frm_select_person.selected_prow == null ? 1 : 0) != 0) toolStripButton1_Click(null, null);
            if ((byte)(FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 ? WindowDictionary.EditTemplate(330844) : (object)frm_select_person.selected_prow == null ? 1 : 0) != 0) return;
            month_desc = ActivatorInvoker.EditTemplate(uctr_report_range1);





            // Maps each shift code met in any person's days to its display name; its keys later
            // become the shift columns.
            Dictionary<int, string> shift_typecode_s = WindowSet.EditTemplate();

            QueueAttribute dp = new QueueAttribute();
            DataTable tb_shifts = dp.gye(SelectionInvoker.EditTemplate(1444086));

            report_ shiftrep = ProcessQueue.EditTemplate();
            ActionLayout.CleanDirectory(shiftrep);
            BitmapList.EditTemplate(shiftrep, rootId, captionPosition);




            // A one-element separator array, so selected_prow_2 is split on a single character
            // into person codes.
            char[] separators = new char[WindowDictionary.EditTemplate(330848)];
            separators[WindowDictionary.EditTemplate(330852)] = (char)WindowDictionary.EditTemplate(330856);
            string[] pcodes = ContextInfo.EditTemplate(frm_select_person.selected_prow_2, separators);
            var personl_shifts = OutlineDesignerMethodDesigner.EditTemplate();

            for (int i_p = WindowDictionary.EditTemplate(330860); i_p < pcodes.Length; i_p += WindowDictionary.EditTemplate(330880))
            {
                // The array length comes from the range values, so each person gets one slot per
                // unit of the selected range.
                report_.day_shift_[] ds = new report_.day_shift_[DockingPaneService.EditTemplate(captionPosition, rootId)];
                // The report object fills ds through ref; only persons for whom it returns true
                // get an entry in personl_shifts and can add shift codes.
                if (DirectoryInfo.CleanDirectory(shiftrep, options.multi_section, SelectionInvoker.EditTemplate(307), pcodes[i_p], rootId, captionPosition, ref ds))
                {

                    ReferenceQueueMethodDesigner.EditTemplate(personl_shifts, pcodes[i_p], ds);
                    for (int i = WindowDictionary.EditTemplate(330864); i < ds.Length; i += WindowDictionary.EditTemplate(330876))
                        if ((ContextStream.EditTemplate(shift_typecode_s, ds[i].sh) ? 1 : 0) == WindowDictionary.EditTemplate(330868))
                        {
                            // The name stored for a newly met code is read from a tb_shifts row
                            // selected by that code, so a code that is missing from tb_shifts has
                            // no row to read.
                            AspectStack.EditTemplate(shift_typecode_s, ds[i].sh, Package.EditTemplate(PluginLayout.EditTemplate(PathStack.EditTemplate(tb_shifts, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(13858), DomainTree.EditTemplate(ref ds[i].sh)))[WindowDictionary.EditTemplate(330872)], SelectionInvoker.EditTemplate(3523))));

                        }
                }
            }
            // Built from the dictionary as a List<int>, so it holds shift codes; its order sets
            // the left-to-right order of the shift columns.
            List<int> shift_name_list = System.Linq.Enumerable.ToList(ProjectInvokerMethodDesigner.EditTemplate(shift_typecode_s));
            StoreEventArgsMethodDesigner.EditTemplate(shift_name_list);
            DataTable tb;

            // The second query is built from the same person-code string, so its rows can be
            // matched back to each pcodes entry below.
            tb = dp.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1444163), frm_select_person.selected_prow_2, SelectionInvoker.EditTemplate(1111388)));

            // The grid is emptied before columns are defined again, so an earlier report's rows
            // and columns never mix with the new ones.
            if (MenuItemOptions.EditTemplate(FileSite.EditTemplate(dataGridView1)) > WindowDictionary.EditTemplate(330884)) ActivatorTable.EditTemplate(WindowSite.EditTemplate(dataGridView1));
            AspectTypeMethodDesigner.EditTemplate(FileSite.EditTemplate(dataGridView1));
            int c1 = BitmapFactory.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(3420), SelectionInvoker.EditTemplate(50034));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(3420)), WindowDictionary.EditTemplate(330888));
            int c2 = BitmapFactory.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(50427), SelectionInvoker.EditTemplate(50070));
            PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), SelectionInvoker.EditTemplate(50427)), WindowDictionary.EditTemplate(330892));

            int shift_code;
            // Each shift column's name is a fixed prefix joined to the code, and its header is the
            // dictionary name; cell writes below rebuild the same name to address the column.
            for (int i = WindowDictionary.EditTemplate(330896); i < MenuItemSettingsMethodDesigner.EditTemplate(shift_name_list); i += WindowDictionary.EditTemplate(330904))
            {
                shift_code = PcitureSiteMethodDesigner.EditTemplate(shift_name_list, i);
                BitmapFactory.EditTemplate(FileSite.EditTemplate(dataGridView1), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1444345), DomainTree.EditTemplate(ref shift_code)), PaneProvider.EditTemplate(shift_typecode_s, PcitureSiteMethodDesigner.EditTemplate(shift_name_list, i)));
                // shift_code is reloaded before each use because it is passed by ref to the
                // conversion call.
                shift_code = PcitureSiteMethodDesigner.EditTemplate(shift_name_list, i);
                PathSettings.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dataGridView1), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1444345), DomainTree.EditTemplate(ref shift_code))), WindowDictionary.EditTemplate(330900));
            }
            // rw advances before each written row, so the first person with shifts lands one step
            // past this start value.
            int rw = WindowDictionary.EditTemplate(330908);
            for (int i_p = WindowDictionary.EditTemplate(330912); i_p < pcodes.Length; i_p += WindowDictionary.EditTemplate(330956))
            {
                DataRow[] prow_r = PathStack.EditTemplate(tb, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(80804), pcodes[i_p]));
                // Persons with no entry in personl_shifts are skipped before rw advances, so they
                // leave no blank row.
                if ((byte)(VectorConverterMethodDesigner.EditTemplate(personl_shifts, pcodes[i_p]) ? 1 : 0) == WindowDictionary.EditTemplate(330916)) continue;

                rw += WindowDictionary.EditTemplate(330920);
                int zzz = MenuCollection.EditTemplate(WindowSite.EditTemplate(dataGridView1));
                // The two fixed cells are copied from a row of tb matched to this person's code.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView1, SelectionInvoker.EditTemplate(3420), rw), Package.EditTemplate(PluginLayout.EditTemplate(prow_r[WindowDictionary.EditTemplate(330924)], SelectionInvoker.EditTemplate(3420))));
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView1, SelectionInvoker.EditTemplate(50427), rw), Package.EditTemplate(PluginLayout.EditTemplate(prow_r[WindowDictionary.EditTemplate(330928)], SelectionInvoker.EditTemplate(50427))));
                for (int i = WindowDictionary.EditTemplate(330932); i < MenuItemSettingsMethodDesigner.EditTemplate(shift_name_list); i += WindowDictionary.EditTemplate(330952))
                {
                    // Counts this person's days whose shift code equals the current column's code;
                    // for example, days coded 3, 5, 3 give 2 in column 3 and 1 in column 5.
                    int effects_cnt = WindowDictionary.EditTemplate(330936);
                    var pp_l = ServerContextMethodDesigner.EditTemplate(personl_shifts, pcodes[i_p]);
                    for (int i1 = WindowDictionary.EditTemplate(330940); i1 < pp_l.Length; i1 += WindowDictionary.EditTemplate(330948))
                    {
                        string day_shift_code = DomainTree.EditTemplate(ref pp_l[i1].sh);
                        shift_code = PcitureSiteMethodDesigner.EditTemplate(shift_name_list, i);
                        if (DeploymentResolver.EditTemplate(day_shift_code, DomainTree.EditTemplate(ref shift_code)))
                            effects_cnt += WindowDictionary.EditTemplate(330944);
                    }
                    shift_code = PcitureSiteMethodDesigner.EditTemplate(shift_name_list, i);
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(dataGridView1, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1444345), DomainTree.EditTemplate(ref shift_code)), rw), effects_cnt);
                }
            }
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same range check as the report button; when it stops here, the picker never opens.
            if ((byte)(ConnectionSet.EditTemplate(uctr_report_range1, out rootId, out captionPosition) ? 1 : 0) == WindowDictionary.EditTemplate(330960))
            {

                return;
            }
frm_select_person frm = IconService.EditTemplate();
            // The picker receives a value derived from rootId as its sdate.
            frm.sdate = DockingPaneSet.EditTemplate(rootId);
            DialogResult res = AssistantFactory.EditTemplate(frm);

            // The picker's result is read from its static row_list, not from the dialog result, so
            // the button text shows the current selection count whatever button closed the dialog.
            int selected_count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            LineDictionary.EditTemplate(toolStripButton1, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1179457), DomainTree.EditTemplate(ref selected_count), SelectionInvoker.EditTemplate(3934)));
        }


        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Rows whose index falls in one residue class of a fixed modulus get a different style
            // value, giving a repeating band across the grid.
            if (AssemblyQueue.EditTemplate(e) % WindowDictionary.EditTemplate(330964) == WindowDictionary.EditTemplate(330968))
            {
                LineType.EditTemplate(ReferenceSettings.EditTemplate(e), ContextOptions.EditTemplate());
            }
        }
    }
}
