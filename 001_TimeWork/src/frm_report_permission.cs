/*
 * Shows a report built for the people chosen in the shared frm_select_person lists over a date
 * range picked in uctr_range, with an optional kind filter from cmb_kind. The form reads static
 * state from frm_select_person (row_list and selected_prow) rather than holding its own copy of
 * the selection. btn_show_Click gathers the person, the dates and the filter, fills dg_list from a
 * QueueAttribute instance, then retitles the columns. btn_print_Click prints that grid together
 * with range_text, so the show step has to run first. The check-all and uncheck-all buttons write
 * to col_select in every row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_report_permission : Form
    {
        private GroupBox grp_filter;
        private GroupBox grp_list;
        private DataGridViewTextBoxColumn col_field1;
        private DataGridViewTextBoxColumn col_field2;
        private DataGridViewTextBoxColumn col_field3;
        private DataGridViewTextBoxColumn col_field4;
        private DataGridViewTextBoxColumn col_field5;
        private CB cmb_kind;
        private uctr_report_range uctr_range;
        private ToolStrip tool_strip;
        private ToolStripButton btn_select_person;
        private ToolStripButton btn_option;
        private ToolStripButton btn_show;
        private ToolStripButton btn_print;
        private DevComponents.DotNetBar.ButtonX btn_check_all;
        private DevComponents.DotNetBar.ButtonX btn_uncheck_all;
        private DevComponents.DotNetBar.ButtonX btn_action;
        private DataGridView dg_list;
        /// <summary>
        /// Checkbox column looked up by name in the check-all and uncheck-all loops.
        /// InitializeComponent gives it that name.
        /// </summary>
        private DataGridViewCheckBoxColumn col_select;
        private DevComponents.DotNetBar.ButtonX btn_apply;
        public string prow = "";
        public string date_ = "";
        public string kind = "";
        /// <summary>
        /// Set in btn_show_Click and passed to the printer, so it stays empty until the report has
        /// been shown once.
        /// </summary>
        private string range_text = "";

        private IContainer components = null;

        public frm_report_permission()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control it reaches already exists.
            DomainList.EditTemplate((object)this);
        }

        private void frm_report_permission_Load(object sender, EventArgs e)
        {
            // Acts on frm_select_person.row_list, the same static list that btn_show_Click counts
            // to decide whether a selection exists.
            CommandLoader.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            CB combo = cmb_kind;
            // The caption given to the combo here is the same value btn_show_Click passes to
            // ActivityDesigner when it decides whether to build a filter.
            string caption = SelectionInvoker.EditTemplate(312);
            object[] items = new string[]
              {
          SelectionInvoker.EditTemplate(1179723),
          SelectionInvoker.EditTemplate(1426794),
          SelectionInvoker.EditTemplate(1426805)
              };
            PcitureStream.EditTemplate(combo, caption, items);
        }

        private void btn_select_person_Click(object sender, EventArgs e)
        {
            // The dialog result is not read. The button text below is rebuilt from the current
            // size of row_list, whatever the user chose.
            DialogResult result = AssistantFactory.CleanDirectory(IconService.EditTemplate());
            ToolStripButton button = btn_select_person;
            string format = SelectionInvoker.EditTemplate(1179457);
            // Passed by ref into DomainTree.EditTemplate, and the result is formatted into the
            // button caption.
            int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
            string text = QueueInfo.EditTemplate(format, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934));
            LineDictionary.EditTemplate(button, text);
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            // With no rows or no selected_prow, the picker opens once. The check is then repeated,
            // so cancelling the picker ends the click without querying.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null)
            {
                btn_select_person_Click(null, null);
            }
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) == 0 || frm_select_person.selected_prow == null)
            {
                return;
            }
            string date_from;
            string date_to;
            // The bool from reading uctr_range is turned into 1 or 0 and compared with a constant.
            // On a match the method returns, and the out dates are never used.
            if ((ConnectionSet.EditTemplate(uctr_range, out date_from, out date_to) ? 1 : 0) == WindowDictionary.EditTemplate(325212))
            {
                return;
            }
            // Stored now so a later print shows the same range that filled the grid.
            range_text = ActivatorInvoker.EditTemplate(uctr_range);
            string filter = "";
            // filter stays empty unless this check between the combo's current value and its
            // load-time caption passes. An empty filter is still passed in the argument array
            // below.
            if (ActivityDesigner.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(cmb_kind)), SelectionInvoker.EditTemplate(312)))
            {
                filter = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1426816), Package.EditTemplate(ToolbarList.EditTemplate(cmb_kind)));
            }
            QueueAttribute data = new QueueAttribute();
            bool connected = data.FormatStore();
            // The person, both dates and the filter go in as alternating key and value strings.
            // The result is handed to ActionStream to fill dg_list.
            ActionStream.EditTemplate(dg_list, data.gye(FileSettings.EditTemplate(new string[]
            {
                SelectionInvoker.EditTemplate(1426891), frm_select_person.selected_prow,
                SelectionInvoker.EditTemplate(1427879), date_from,
                SelectionInvoker.EditTemplate(1427938), date_to,
                SelectionInvoker.EditTemplate(48082), filter,
                SelectionInvoker.EditTemplate(21694)
            })));
            // Called only after the grid has been filled from data.
            data.gyh();
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(5364)), WindowDictionary.EditTemplate(325256) != 0);
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(4617)), WindowDictionary.EditTemplate(325260) != 0);
            // These header assignments use the same key pairs that InitializeComponent gives
            // col_field1, col_field2 and col_field4 as DataPropertyName and HeaderText.
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(907307)), SelectionInvoker.EditTemplate(50034));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(3523)), SelectionInvoker.EditTemplate(50070));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(50721)), SelectionInvoker.EditTemplate(50100));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(1427993)), SelectionInvoker.EditTemplate(1352289));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(75248)), SelectionInvoker.EditTemplate(50218));
            FunctionSerializer.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(dg_list), SelectionInvoker.EditTemplate(46248)), SelectionInvoker.EditTemplate(46261));
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Prints dg_list with range_text. Before any show, the grid and range_text are still
            // in their initial state.
            Builder.CleanDirectory(LineFactory.EditTemplate(), dg_list, "", "", "", ServerQueue.EditTemplate(this), range_text, "", WindowDictionary.EditTemplate(325264) != 0);
        }

        /// <summary>
        /// انتخاب همه سطر
        /// </summary>
        public void btn_check_all_Click(object sender, EventArgs e)
        {
            // The start index and the step both come from WindowDictionary. Each visited row gets
            // the col_select cell set.
            for (int i = WindowDictionary.EditTemplate(325320); i < dg_list.Rows.Count; i += WindowDictionary.EditTemplate(325324))
            {
                ToolboxResolver.EditTemplate(dg_list, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(68530);
            }
        }

        private void btn_uncheck_all_Click(object sender, EventArgs e)
        {
            // Mirrors the check-all loop but writes a different value into the same column.
            for (int i = WindowDictionary.EditTemplate(325328); i < dg_list.Rows.Count; i += WindowDictionary.EditTemplate(325332))
                ToolboxResolver.EditTemplate(dg_list, SelectionInvoker.EditTemplate(54512), i).Value = SelectionInvoker.EditTemplate(911321);
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and the container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            StreamProvider.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Of the six grid columns created here, only col_select is added to dg_list. btn_action
        /// and btn_apply are wired to OrderClient and BuildTreeNode.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = CommandType.EditTemplate(AddinList.EditTemplate(typeof(frm_report_permission).TypeHandle));
            grp_filter = RegistryCollection.EditTemplate();
            cmb_kind = DomainSettings.EditTemplate();
            uctr_range = new uctr_report_range();
            grp_list = RegistryCollection.EditTemplate();
            tool_strip = ControlAttribute.EditTemplate();
            btn_select_person = new ToolStripButton();
            btn_option = new ToolStripButton();
            btn_show = new ToolStripButton();
            btn_print = new ToolStripButton();
            col_field1 = ControlHelper.EditTemplate();
            col_field2 = ControlHelper.EditTemplate();
            col_field3 = ControlHelper.EditTemplate();
            col_field4 = ControlHelper.EditTemplate();
            col_field5 = ControlHelper.EditTemplate();
            btn_check_all = MethodInfo.EditTemplate();
            btn_uncheck_all = MethodInfo.EditTemplate();
            btn_action = MethodInfo.EditTemplate();
            dg_list = new DataGridView();
            col_select = RegistryTree.EditTemplate();
            btn_apply = MethodInfo.EditTemplate();
            grp_filter.SuspendLayout();
            grp_list.SuspendLayout();
            tool_strip.SuspendLayout();
            ((ISupportInitialize)dg_list).BeginInit();
            SuspendLayout();
            grp_filter.BackColor = Image.EditTemplate();
            grp_filter.Controls.Add((Control)btn_apply);
            grp_filter.Controls.Add((Control)cmb_kind);
            grp_filter.Controls.Add((Control)uctr_range);
            grp_filter.Dock = (DockStyle)WindowDictionary.EditTemplate(325352);
            grp_filter.Location = new Point(WindowDictionary.EditTemplate(325356), WindowDictionary.EditTemplate(325360));
            grp_filter.Margin = new Padding(WindowDictionary.EditTemplate(325364), WindowDictionary.EditTemplate(325368), WindowDictionary.EditTemplate(325372), WindowDictionary.EditTemplate(325376));
            grp_filter.Name = SelectionInvoker.EditTemplate(1292644);
            grp_filter.Padding = new Padding(WindowDictionary.EditTemplate(325380), WindowDictionary.EditTemplate(325384), WindowDictionary.EditTemplate(325388), WindowDictionary.EditTemplate(325392));
            grp_filter.Size = new Size(WindowDictionary.EditTemplate(325396), WindowDictionary.EditTemplate(325400));
            grp_filter.TabIndex = WindowDictionary.EditTemplate(325404);
            grp_filter.TabStop = WindowDictionary.EditTemplate(325408) != 0;
            PaneResolver.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325412) != 0);
            ActivityManager.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325416) != 0);
            TextFileConverter.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325420) != 0);
            DatabaseScope.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325424) != 0);
            DirectorySettings.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325428));
            DiskLoader.EditTemplate(cmb_kind, WindowDictionary.EditTemplate(325432) != 0);
            EmulatorHelper.EditTemplate(cmb_kind, (CB._type)WindowDictionary.EditTemplate(325436));
            ConfigType.EditTemplate(cmb_kind, null);
            cmb_kind.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325440), (FontStyle)WindowDictionary.EditTemplate(325444), (GraphicsUnit)WindowDictionary.EditTemplate(325448), (byte)WindowDictionary.EditTemplate(325452));
            cmb_kind.Location = new Point(WindowDictionary.EditTemplate(325456), WindowDictionary.EditTemplate(325460));
            cmb_kind.Name = SelectionInvoker.EditTemplate(1428142);
            cmb_kind.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(325464);
            cmb_kind.Size = new Size(WindowDictionary.EditTemplate(325468), WindowDictionary.EditTemplate(325472));
            cmb_kind.TabIndex = WindowDictionary.EditTemplate(325476);
            cmb_kind.Text = SelectionInvoker.EditTemplate(1319966);
            LineEditor.EditTemplate(uctr_range, WindowDictionary.EditTemplate(325480) != 0);
            uctr_range.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325484);
            uctr_range.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325488), (FontStyle)WindowDictionary.EditTemplate(325492), (GraphicsUnit)WindowDictionary.EditTemplate(325496), (byte)WindowDictionary.EditTemplate(325500));
            uctr_range.Location = new Point(WindowDictionary.EditTemplate(325504), WindowDictionary.EditTemplate(325508));
            uctr_range.Margin = new Padding(WindowDictionary.EditTemplate(325512));
            uctr_range.Name = SelectionInvoker.EditTemplate(1127790);
            uctr_range.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(325516);
            uctr_range.Size = new Size(WindowDictionary.EditTemplate(325520), WindowDictionary.EditTemplate(325524));
            uctr_range.TabIndex = WindowDictionary.EditTemplate(325528);
            grp_list.BackColor = Image.EditTemplate();
            grp_list.Controls.Add((Control)dg_list);
            grp_list.Controls.Add((Control)btn_check_all);
            grp_list.Controls.Add((Control)btn_uncheck_all);
            grp_list.Controls.Add((Control)btn_action);
            grp_list.Dock = (DockStyle)WindowDictionary.EditTemplate(325532);
            grp_list.Location = new Point(WindowDictionary.EditTemplate(325536), WindowDictionary.EditTemplate(325540));
            grp_list.Name = SelectionInvoker.EditTemplate(1181389);
            grp_list.Size = new Size(WindowDictionary.EditTemplate(325544), WindowDictionary.EditTemplate(325548));
            grp_list.TabIndex = WindowDictionary.EditTemplate(325552);
            grp_list.TabStop = WindowDictionary.EditTemplate(325556) != 0;
            grp_list.Text = SelectionInvoker.EditTemplate(1428157);
            tool_strip.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325560), (FontStyle)WindowDictionary.EditTemplate(325564), (GraphicsUnit)WindowDictionary.EditTemplate(325568), (byte)WindowDictionary.EditTemplate(325572));
            tool_strip.GripStyle = (ToolStripGripStyle)WindowDictionary.EditTemplate(325576);
            ToolStripItemCollection items = tool_strip.Items;
            ToolStripItem[] buttons = new ToolStripItem[WindowDictionary.EditTemplate(325580)];
            buttons[WindowDictionary.EditTemplate(325584)] = btn_select_person;
            buttons[WindowDictionary.EditTemplate(325588)] = btn_option;
            buttons[WindowDictionary.EditTemplate(325592)] = btn_show;
            buttons[WindowDictionary.EditTemplate(325596)] = btn_print;
            IconHelper.EditTemplate(items, buttons);
            tool_strip.Location = new Point(WindowDictionary.EditTemplate(325600), WindowDictionary.EditTemplate(325604));
            tool_strip.Name = SelectionInvoker.EditTemplate(1212011);
            tool_strip.Size = new Size(WindowDictionary.EditTemplate(325608), WindowDictionary.EditTemplate(325612));
            tool_strip.TabIndex = WindowDictionary.EditTemplate(325616);
            tool_strip.Text = SelectionInvoker.EditTemplate(1212011);
            btn_select_person.Image = ImageCollection.EditTemplate();
            btn_select_person.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(325620);
            btn_select_person.ImageTransparentColor = StubStack.EditTemplate();
            btn_select_person.Name = SelectionInvoker.EditTemplate(1179486);
            btn_select_person.Size = new Size(WindowDictionary.EditTemplate(325624), WindowDictionary.EditTemplate(325628));
            btn_select_person.Text = SelectionInvoker.EditTemplate(1179521);
            btn_select_person.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(325632);
            btn_select_person.ToolTipText = SelectionInvoker.EditTemplate(1179521);
            btn_select_person.Click += new EventHandler(btn_select_person_Click);
            btn_option.Image = Condition.EditTemplate();
            btn_option.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(325636);
            btn_option.ImageTransparentColor = StubStack.EditTemplate();
            btn_option.Name = SelectionInvoker.EditTemplate(1094190);
            btn_option.Size = new Size(WindowDictionary.EditTemplate(325640), WindowDictionary.EditTemplate(325644));
            btn_option.Text = SelectionInvoker.EditTemplate(1094205);
            btn_option.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(325648);
            PageHelper.EditTemplate(btn_option, WindowDictionary.EditTemplate(325652) != 0);
            btn_show.Image = Vector.EditTemplate();
            btn_show.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(325656);
            btn_show.ImageTransparentColor = StubStack.EditTemplate();
            btn_show.Name = SelectionInvoker.EditTemplate(1215757);
            btn_show.Size = new Size(WindowDictionary.EditTemplate(325660), WindowDictionary.EditTemplate(325664));
            btn_show.Text = SelectionInvoker.EditTemplate(1215772);
            btn_show.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(325668);
            btn_show.Click += new EventHandler(btn_show_Click);
            btn_print.Image = ToolboxLayout.EditTemplate();
            btn_print.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(325672);
            btn_print.ImageTransparentColor = StubStack.EditTemplate();
            btn_print.Name = SelectionInvoker.EditTemplate(1266113);
            btn_print.Size = new Size(WindowDictionary.EditTemplate(325676), WindowDictionary.EditTemplate(325680));
            btn_print.Text = SelectionInvoker.EditTemplate(1130087);
            btn_print.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(325684);
            btn_print.Click += new EventHandler(btn_print_Click);
            col_field1.DataPropertyName = SelectionInvoker.EditTemplate(50721);
            col_field1.FillWeight = WindowDictionary.gwl(325688);
            col_field1.HeaderText = SelectionInvoker.EditTemplate(50100);
            col_field1.Name = SelectionInvoker.EditTemplate(1094252);
            col_field1.ReadOnly = WindowDictionary.EditTemplate(325692) != 0;
            col_field1.Width = WindowDictionary.EditTemplate(325696);
            col_field2.DataPropertyName = SelectionInvoker.EditTemplate(75248);
            col_field2.FillWeight = WindowDictionary.gwl(325700);
            col_field2.HeaderText = SelectionInvoker.EditTemplate(50218);
            col_field2.Name = SelectionInvoker.EditTemplate(1094318);
            col_field2.ReadOnly = WindowDictionary.EditTemplate(325704) != 0;
            col_field2.Width = WindowDictionary.EditTemplate(325708);
            col_field3.DataPropertyName = SelectionInvoker.EditTemplate(1114373);
            col_field3.FillWeight = WindowDictionary.gwl(325712);
            col_field3.HeaderText = SelectionInvoker.EditTemplate(1127447);
            col_field3.Name = SelectionInvoker.EditTemplate(1094371);
            col_field3.ReadOnly = WindowDictionary.EditTemplate(325716) != 0;
            col_field3.Width = WindowDictionary.EditTemplate(325720);
            col_field4.DataPropertyName = SelectionInvoker.EditTemplate(46248);
            col_field4.FillWeight = WindowDictionary.gwl(325724);
            col_field4.HeaderText = SelectionInvoker.EditTemplate(46261);
            col_field4.Name = SelectionInvoker.EditTemplate(1094424);
            col_field4.ReadOnly = WindowDictionary.EditTemplate(325728) != 0;
            col_field4.Width = WindowDictionary.EditTemplate(325732);
            col_field5.DataPropertyName = SelectionInvoker.EditTemplate(1426720);
            col_field5.HeaderText = SelectionInvoker.EditTemplate(1426720);
            col_field5.Name = SelectionInvoker.EditTemplate(1094477);
            col_field5.ReadOnly = WindowDictionary.EditTemplate(325736) != 0;
            col_field5.Visible = WindowDictionary.EditTemplate(325740) != 0;
            btn_check_all.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(325744);
            btn_check_all.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325748);
            btn_check_all.BackColor = Image.EditTemplate();
            btn_check_all.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(325752);
            ToolboxOptions.EditTemplate(btn_check_all, ServerEventArgs.EditTemplate());
            btn_check_all.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325756), (FontStyle)WindowDictionary.EditTemplate(325760), (GraphicsUnit)WindowDictionary.EditTemplate(325764), (byte)WindowDictionary.EditTemplate(325768));
            btn_check_all.Image = (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1106956));
            btn_check_all.Location = new Point(WindowDictionary.EditTemplate(325772), WindowDictionary.EditTemplate(325776));
            btn_check_all.Name = SelectionInvoker.EditTemplate(1106995);
            btn_check_all.Size = new Size(WindowDictionary.EditTemplate(325780), WindowDictionary.EditTemplate(325784));
            btn_check_all.TabIndex = WindowDictionary.EditTemplate(325788);
            btn_check_all.Text = SelectionInvoker.EditTemplate(1107022);
            btn_check_all.Click += new EventHandler(btn_check_all_Click);
            btn_uncheck_all.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(325792);
            btn_uncheck_all.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325796);
            btn_uncheck_all.BackColor = Image.EditTemplate();
            btn_uncheck_all.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(325800);
            ToolboxOptions.EditTemplate(btn_uncheck_all, ServerEventArgs.EditTemplate());
            btn_uncheck_all.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325804), (FontStyle)WindowDictionary.EditTemplate(325808), (GraphicsUnit)WindowDictionary.EditTemplate(325812), (byte)WindowDictionary.EditTemplate(325816));
            btn_uncheck_all.Image = (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1107075));
            btn_uncheck_all.Location = new Point(WindowDictionary.EditTemplate(325820), WindowDictionary.EditTemplate(325824));
            btn_uncheck_all.Name = SelectionInvoker.EditTemplate(1107118);
            btn_uncheck_all.Size = new Size(WindowDictionary.EditTemplate(325828), WindowDictionary.EditTemplate(325832));
            btn_uncheck_all.TabIndex = WindowDictionary.EditTemplate(325836);
            btn_uncheck_all.Text = SelectionInvoker.EditTemplate(1107149);
            btn_uncheck_all.Click += new EventHandler(btn_uncheck_all_Click);
            btn_action.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(325840);
            btn_action.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325844);
            btn_action.BackColor = Image.EditTemplate();
            btn_action.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(325848);
            ToolboxOptions.EditTemplate(btn_action, ServerEventArgs.EditTemplate());
            btn_action.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(325852), (FontStyle)WindowDictionary.EditTemplate(325856), (GraphicsUnit)WindowDictionary.EditTemplate(325860), (byte)WindowDictionary.EditTemplate(325864));
            btn_action.Location = new Point(WindowDictionary.EditTemplate(325868), WindowDictionary.EditTemplate(325872));
            btn_action.Name = SelectionInvoker.EditTemplate(1107043);
            btn_action.Size = new Size(WindowDictionary.EditTemplate(325876), WindowDictionary.EditTemplate(325880));
            btn_action.TabIndex = WindowDictionary.EditTemplate(325884);
            btn_action.Text = SelectionInvoker.EditTemplate(1107064);
            btn_action.Click += new EventHandler(OrderClient);
            MethodEventArgs.EditTemplate(dg_list, WindowDictionary.EditTemplate(325888) != 0);
            ClientStream.EditTemplate(dg_list, WindowDictionary.EditTemplate(325892) != 0);
            dg_list.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325896);
            dg_list.BackgroundColor = IconContext.EditTemplate();
            dg_list.BorderStyle = (BorderStyle)WindowDictionary.EditTemplate(325900);
            dg_list.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(325904);
            dg_list.Columns.AddRange((DataGridViewColumn)col_select);
            dg_list.Location = new Point(WindowDictionary.EditTemplate(325916), WindowDictionary.EditTemplate(325920));
            dg_list.Name = SelectionInvoker.EditTemplate(1094162);
            ActivityQueue.EditTemplate(dg_list, WindowDictionary.EditTemplate(325924));
            dg_list.SelectionMode = (DataGridViewSelectionMode)WindowDictionary.EditTemplate(325928);
            dg_list.Size = new Size(WindowDictionary.EditTemplate(325932), WindowDictionary.EditTemplate(325936));
            dg_list.TabIndex = WindowDictionary.EditTemplate(325940);
            col_select.HeaderText = SelectionInvoker.EditTemplate(1106202);
            col_select.Name = SelectionInvoker.EditTemplate(54512);
            col_select.Width = WindowDictionary.EditTemplate(325944);
            btn_apply.AccessibleRole = (AccessibleRole)WindowDictionary.EditTemplate(325948);
            btn_apply.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(325952);
            btn_apply.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(325956);
            btn_apply.Location = new Point(WindowDictionary.EditTemplate(325960), WindowDictionary.EditTemplate(325964));
            btn_apply.Name = SelectionInvoker.EditTemplate(1426644);
            btn_apply.Size = new Size(WindowDictionary.EditTemplate(325968), WindowDictionary.EditTemplate(325972));
            btn_apply.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(325976);
            btn_apply.TabIndex = WindowDictionary.EditTemplate(325980);
            btn_apply.Text = SelectionInvoker.EditTemplate(1266171);
            btn_apply.Click += new EventHandler(BuildTreeNode);
            AutoScaleMode = (AutoScaleMode)WindowDictionary.EditTemplate(325984);
            BackColor = IconContext.EditTemplate();
            BackgroundImage = PcitureContext.EditTemplate();
            BackgroundImageLayout = (ImageLayout)WindowDictionary.EditTemplate(325988);
            ClientSize = new Size(WindowDictionary.EditTemplate(325992), WindowDictionary.EditTemplate(325996));
            Controls.Add((Control)grp_list);
            Controls.Add((Control)grp_filter);
            Controls.Add((Control)tool_strip);
            Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(326000), (FontStyle)WindowDictionary.EditTemplate(326004), (GraphicsUnit)WindowDictionary.EditTemplate(326008), (byte)WindowDictionary.EditTemplate(326012));
            FormBorderStyle = (FormBorderStyle)WindowDictionary.EditTemplate(326016);
            Margin = new Padding(WindowDictionary.EditTemplate(326020), WindowDictionary.EditTemplate(326024), WindowDictionary.EditTemplate(326028), WindowDictionary.EditTemplate(326032));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(326036) != 0);
            Server.EditTemplate(this, WindowDictionary.EditTemplate(326040) != 0);
            Name = SelectionInvoker.EditTemplate(1428200);
            RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(326044);
            RightToLeftLayout = WindowDictionary.EditTemplate(326048) != 0;
            StartPosition = (FormStartPosition)WindowDictionary.EditTemplate(326052);
            Text = SelectionInvoker.EditTemplate(1428243);
            Load += new EventHandler(frm_report_permission_Load);
            grp_filter.ResumeLayout(WindowDictionary.EditTemplate(326056) != 0);
            grp_list.ResumeLayout(WindowDictionary.EditTemplate(326060) != 0);
            tool_strip.ResumeLayout(WindowDictionary.EditTemplate(326064) != 0);
            tool_strip.PerformLayout();
            ((ISupportInitialize)dg_list).EndInit();
            ResumeLayout(WindowDictionary.EditTemplate(326068) != 0);
            PerformLayout();
        }
    }
}
