/*
 * Builds and drives a Windows Forms window made of text, date and time inputs, two combo boxes, a
 * two-button toolbar and a data grid. The toolbar and an outer panel sit on the form, a group box
 * sits in that panel, and two inner panels sit in the group box. The constructor reads two flags,
 * builds every control in EditTemplate(), then passes the finished form to DomainList. Handlers
 * wired during setup keep the fields linked: choosing an employee can copy the start date into the
 * end date and updates _needsAuth and panel2, editing hour or minute rebuilds ti_stime, and the
 * new button changes the grid, _isGroupView and both buttons. Settings come from WindowDictionary
 * integer lookups and SelectionInvoker string lookups rather than from literals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_mission_group : Form
    {
        /// <summary>
        /// Read from a lookup in the constructor, then overwritten on each employee selection with
        /// one of two lookup values, depending on which branch of that handler's comparison runs.
        /// </summary>
        private bool _needsAuth;

		/// <summary>
		/// Seeded in the constructor and overwritten by BuildTreeNode each time the new-group
		/// toolbar button is clicked.
		/// </summary>
		private bool _isGroupView;

		/// <summary>
		/// Container handed to ConditionTree by Dispose. With disposing true, that happens only
		/// when this is non-null.
		/// </summary>
		private IContainer components = null;

		private GroupBox groupBox1;

		private ToolStrip toolStrip1;

		private ToolStripButton tsb_group_delete;

		private Panel panel2;

		private TI ti_shour;

		/// <summary>
		/// Has no change handler of its own. FormatStore writes into it a value combined from
		/// ti_shour and ti_smin.
		/// </summary>
		private TI ti_stime;

		private TI ti_smin;

		private TI ti_etime;

		private TB tb_description;

		private CB cb_employee;

		private TB tb_subject;

		/// <summary>
		/// Both date controls are written by the employee selection handler, which can copy
		/// tb_sdate's value into tb_edate. CleanDirectory also resets both.
		/// </summary>
		public CAL tb_edate;

		public CAL tb_sdate;

		private DevComponents.DotNetBar.PanelEx bottomTabpnl;

		/// <summary>
		/// Grid placed in bottomTabpnl next to groupBox1. BuildTreeNode flips one of its boolean
		/// settings.
		/// </summary>
		private TimeWork.user_control.DGV dgv_mission_group_people;

		private ToolStripButton tsb_group_new;

		private Panel panel1;

		/// <summary>
		/// Both time combo boxes receive the same four strings during setup. CleanDirectory sets
		/// each from its own lookup key, so the two can end up with different values.
		/// </summary>
		private ComboBox cb_stime;

		private ComboBox cb_etime;

		private DevComponents.DotNetBar.LabelX labelX2;

		private DevComponents.DotNetBar.LabelX labelX3;

		private DevComponents.DotNetBar.LabelX labelX4;

		public frm_mission_group()
		{
			// The keys used here differ from those the handlers use later. The starting flags and
			// the flags after a selection or click can therefore differ.
			this._needsAuth = WindowDictionary.EditTemplate(221072) != 0;
			this._isGroupView = (WindowDictionary.EditTemplate(221076) != 0);
			// Cleared before setup, so the disposing path of Dispose skips ConditionTree unless
			// something assigns this container later.
			this.components = null;
			// Setup runs before DomainList.EditTemplate receives the form. That call therefore
			// sees every control already created, configured and wired to its handlers.
			this.EditTemplate();
			DomainList.EditTemplate((object)this);
		}
		/// <summary>
		/// Handler the form subscribes to near the end of setup. It fills cb_employee, then
		/// replaces panel1's boolean setting from setup with the value of options.opt_torahi.
		/// </summary>
		private void EditTemplate(object a, EventArgs b)
		{
			// PcitureStream gets the employee combo, one looked-up string and a null third
			// argument. The combo's contents depend on what that helper loads for this string.
			PcitureStream.EditTemplate(this.cb_employee, SelectionInvoker.EditTemplate(1302297), null);
			// panel1 holds the two time combos and three labels, so this option governs that whole
			// group at once.
			XmlFileDictionary.EditTemplate(this.panel1, options.opt_torahi);
		}
		/// <summary>
		/// Resets the entry fields. The subject, both date controls and three time inputs each pass
		/// through a one-argument helper chosen by control type, while the two combos get lookup
		/// values instead. ti_stime is not among the controls passed here, so its value stays as it
		/// was.
		/// </summary>
		private void CleanDirectory(object a, EventArgs b)
		{
			GroupTreeMethodDesigner.EditTemplate(this.tb_subject);
			ProcessDesignerMethodDesigner.EditTemplate(this.tb_sdate);
			ProcessDesignerMethodDesigner.EditTemplate(this.tb_edate);
			FileHelperMethodDesigner.EditTemplate(this.ti_shour);
			FileHelperMethodDesigner.EditTemplate(this.ti_smin);
			FileHelperMethodDesigner.EditTemplate(this.ti_etime);
			// Start and end combos use different keys, so after a reset they need not hold the
			// same value.
			ConfigHelperMethodDesigner.EditTemplate(this.cb_stime, WindowDictionary.EditTemplate(219504));
			ConfigHelperMethodDesigner.EditTemplate(this.cb_etime, WindowDictionary.EditTemplate(219508));
		}
		/// <summary>
		/// Runs when cb_employee raises its CB._EventArgs event. PaneContext pulls a keyed
		/// collection from the event args, and the entry under a looked-up key goes through
		/// PluginLayout with a second string, then through Package. DeploymentResolver compares the
		/// result with SelectionInvoker.EditTemplate(315), the same string that is loaded into both
		/// time combo boxes.
		/// </summary>
		private void EditTemplate(object a, CB._EventArgs b)
		{
			if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(PaneContext.EditTemplate(b)[WindowDictionary.EditTemplate(219764)], SelectionInvoker.EditTemplate(73583))), SelectionInvoker.EditTemplate(315)))
			{
				// BookmarkResolver is the setter both date controls receive during setup. Here its
				// input is read from tb_sdate via DockingPaneLayout, so the end date takes the
				// start date's value.
				BookmarkResolver.EditTemplate(this.tb_edate, DockingPaneLayout.EditTemplate(this.tb_sdate));
				// In the matching branch the flag takes this branch's lookup value, set after the
				// date copy.
				this._needsAuth = (WindowDictionary.EditTemplate(219768) != 0);
			}
			else
			{
				// The non-matching branch changes only the flag. tb_edate keeps whatever value it
				// already held.
				this._needsAuth = (WindowDictionary.EditTemplate(219772) != 0);
			}
			// Recomputes panel2's boolean setting with the same chain of calls, but reads a
			// different key from the event data. The date copy and this setting can therefore
			// disagree. Because this runs on every selection, the value given to panel2 during
			// setup does not survive the first selection.
			XmlFileDictionary.EditTemplate(this.panel2, DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(PaneContext.EditTemplate(b)[WindowDictionary.EditTemplate(219776)], SelectionInvoker.EditTemplate(73583))), SelectionInvoker.EditTemplate(315)));
		}
		/// <summary>
		/// Change handler for both ti_shour and ti_smin. If the hour check passes, the method does
		/// nothing. Otherwise, if the minute check passes, it returns early. Only when both checks
		/// fail is ti_stime rewritten.
		/// </summary>
		private void FormatStore(object a, EventArgs b)
		{
			// AssistantScopeMethodDesigner tests the hour input against a looked-up flag. A true
			// result leaves ti_stime untouched.
			if (AssistantScopeMethodDesigner.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219800) != 0))
			{
			}
			else
			{
				// The minute input gets the same test with its own lookup flag, so either part
				// alone can block the update.
				if (AssistantScopeMethodDesigner.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(219804) != 0))
				{
					return;
				}
				// Reads both inputs through EditorQueue and combines them with
				// DiskStackMethodDesigner, hour first and minute second. Editing either part
				// therefore rebuilds ti_stime from both current values.
				ControlFactory.EditTemplate(this.ti_stime, DiskStackMethodDesigner.EditTemplate(EditorQueue.EditTemplate(this.ti_shour), EditorQueue.EditTemplate(this.ti_smin)));
			}
		}
		/// <summary>
		/// Click handler of tsb_group_new. Each of the four settings below comes from its own
		/// lookup key.
		/// </summary>
		private void BuildTreeNode(object a, EventArgs b)
		{
			// Changes a boolean setting on the people grid, the same grid bottomTabpnl holds
			// beside groupBox1.
			ControlEditor.EditTemplate(this.dgv_mission_group_people, WindowDictionary.EditTemplate(219808) != 0);
			this._isGroupView = (WindowDictionary.EditTemplate(219812) != 0);
			// PageHelper is the setter tsb_group_new receives during setup. Clicking either button
			// here therefore changes the state of both toolbar buttons, including the one just
			// clicked.
			PageHelper.EditTemplate(this.tsb_group_delete, WindowDictionary.EditTemplate(219816) != 0);
			PageHelper.EditTemplate(this.tsb_group_new, WindowDictionary.EditTemplate(219820) != 0);
		}
		/// <summary>
		/// Releases components in one of two cases: when disposing is true and components is
		/// non-null, or when disposing is false and a lookup value is non-zero. Example: disposing
		/// true with components null yields 0, so ConditionTree is skipped.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing ? (this.components != null ? 1 : 0) : WindowDictionary.EditTemplate(219824)) != 0)
			{
				ConditionTree.EditTemplate(this.components);
			}
			// Runs whether or not the block above ran, passing the original disposing flag. The
			// form's own disposal therefore does not depend on the components container.
			StreamProvider.EditTemplate(this, disposing);
		}
		/// <summary>
		/// Builds the whole control tree. It creates every control, then calls FileSerializer on
		/// the five containers and the form, and configures each control in turn: children,
		/// placement, fonts, strings and handlers. It ends with matching StoreDictionary and
		/// FormOptions calls on those same containers and the form. Integer lookups are cast to
		/// enums or compared with zero to give booleans.
		/// </summary>
		private void EditTemplate()
		{
			// Every field is assigned in this block before any configuration call touches it.
			// Moving a configuration step above the creation of its control would dereference a
			// null field.
			this.groupBox1 = RegistryCollection.EditTemplate();
			this.panel2 = RegistryTable.EditTemplate();
			this.ti_shour = DeploymentSettings.EditTemplate();
			this.ti_stime = DeploymentSettings.EditTemplate();
			this.ti_smin = DeploymentSettings.EditTemplate();
			this.ti_etime = DeploymentSettings.EditTemplate();
			this.tb_description = DiskDictionary.EditTemplate();
			this.cb_employee = DomainSettings.EditTemplate();
			this.tb_subject = DiskDictionary.EditTemplate();
			this.tb_edate = ActionInvoker.EditTemplate();
			this.tb_sdate = ActionInvoker.EditTemplate();
			this.toolStrip1 = ControlAttribute.EditTemplate();
			this.tsb_group_new = ConnectionDesigner.EditTemplate();
			this.tsb_group_delete = ConnectionDesigner.EditTemplate();
			this.bottomTabpnl = AssistantManager.EditTemplate();
			this.dgv_mission_group_people = PluginService.EditTemplate();
			this.panel1 = RegistryTable.EditTemplate();
			this.cb_stime = PageSerializerMethodDesigner.EditTemplate();
			this.cb_etime = PageSerializerMethodDesigner.EditTemplate();
			this.labelX2 = ConfigEditor.EditTemplate();
			this.labelX3 = ConfigEditor.EditTemplate();
			this.labelX4 = ConfigEditor.EditTemplate();
			// These calls open a bracket that the StoreDictionary and FormOptions calls at the end
			// close, on the same five containers and the form. New controls should be configured
			// inside that bracket.
			FileSerializer.CleanDirectory(this.groupBox1);
			FileSerializer.CleanDirectory(this.panel2);
			FileSerializer.CleanDirectory(this.toolStrip1);
			FileSerializer.CleanDirectory(this.bottomTabpnl);
			FileSerializer.CleanDirectory(this.panel1);
			FileSerializer.EditTemplate(this);
			// groupBox1 receives an image and seven children through the collection Aspect
			// returns: both inner panels, the description, employee and subject fields, and both
			// date controls.
			ConditionDesigner.EditTemplate(this.groupBox1, Image.EditTemplate());
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.panel1);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.panel2);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.tb_description);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.cb_employee);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.tb_subject);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.tb_edate);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.groupBox1), this.tb_sdate);
			// groupBox1 also gets a DockStyle, a Point, two Padding values, a string, a Size, an
			// integer and a flag. Enum casts accept any integer, so an out-of-range lookup gives
			// an undefined DockStyle rather than an exception.
			DatabaseFactory.EditTemplate(this.groupBox1, (DockStyle)WindowDictionary.EditTemplate(219828));
			ActionManager.EditTemplate(this.groupBox1, new Point(WindowDictionary.EditTemplate(219832), WindowDictionary.EditTemplate(219836)));
			PackageSettings.EditTemplate(this.groupBox1, new Padding(WindowDictionary.EditTemplate(219840), WindowDictionary.EditTemplate(219844), WindowDictionary.EditTemplate(219848), WindowDictionary.EditTemplate(219852)));
			TextFileDesigner.CleanDirectory(this.groupBox1, SelectionInvoker.EditTemplate(1292644));
			NetworkTree.EditTemplate(this.groupBox1, new Padding(WindowDictionary.EditTemplate(219856), WindowDictionary.EditTemplate(219860), WindowDictionary.EditTemplate(219864), WindowDictionary.EditTemplate(219868)));
			RegistryLoader.EditTemplate(this.groupBox1, new Size(WindowDictionary.EditTemplate(219872), WindowDictionary.EditTemplate(219876)));
			SelectionToken.EditTemplate(this.groupBox1, WindowDictionary.EditTemplate(219880));
			DialogAttribute.EditTemplate(this.groupBox1, WindowDictionary.EditTemplate(219884) != 0);
			// panel2 gets an AnchorStyles, then its four children: ti_shour, ti_stime, ti_smin and
			// ti_etime. Its boolean setting here is rewritten by every employee selection.
			ConditionInvoker.EditTemplate(this.panel2, (AnchorStyles)WindowDictionary.EditTemplate(219888));
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.ti_shour);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.ti_stime);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.ti_smin);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.ti_etime);
			ActionManager.EditTemplate(this.panel2, new Point(WindowDictionary.EditTemplate(219892), WindowDictionary.EditTemplate(219896)));
			TextFileDesigner.CleanDirectory(this.panel2, SelectionInvoker.EditTemplate(1101004));
			RegistryLoader.EditTemplate(this.panel2, new Size(WindowDictionary.EditTemplate(219900), WindowDictionary.EditTemplate(219904)));
			SelectionToken.EditTemplate(this.panel2, WindowDictionary.EditTemplate(219908));
			XmlFileDictionary.EditTemplate(this.panel2, WindowDictionary.EditTemplate(219912) != 0);
			// Each of the four time inputs gets the same sequence of settings under its own keys:
			// flags, a TI.hour_size mode, a shared starting string, AnchorStyles, an image, and a
			// font-like object built from a family string, a gwl size, a FontStyle, a GraphicsUnit
			// and a byte. A Point, a string, a RightToLeft, a Size, an integer and a final string
			// follow.
			ActivatorSettings.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219916) != 0);
			TreeNode.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219920) != 0);
			DirectoryEditor.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219924) != 0);
			AssistantDesigner.EditTemplate(this.ti_shour, (TI.hour_size)WindowDictionary.EditTemplate(219928));
			IconEventArgs.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219932) != 0);
			// All four time inputs start from SelectionInvoker.EditTemplate(24647). FormatStore
			// later overwrites ti_stime's value.
			ControlFactory.EditTemplate(this.ti_shour, SelectionInvoker.EditTemplate(24647));
			MemoryTable.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219936));
			ConditionInvoker.EditTemplate(this.ti_shour, (AnchorStyles)WindowDictionary.EditTemplate(219940));
			ConditionDesigner.EditTemplate(this.ti_shour, Image.EditTemplate());
			Directory.EditTemplate(this.ti_shour, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(219944), (FontStyle)WindowDictionary.EditTemplate(219948), (GraphicsUnit)WindowDictionary.EditTemplate(219952), (byte)WindowDictionary.EditTemplate(219956)));
			ActionManager.EditTemplate(this.ti_shour, new Point(WindowDictionary.EditTemplate(219960), WindowDictionary.EditTemplate(219964)));
			TextFileDesigner.CleanDirectory(this.ti_shour, SelectionInvoker.EditTemplate(1300332));
			Toolbox.EditTemplate(this.ti_shour, (RightToLeft)WindowDictionary.EditTemplate(219968));
			RegistryLoader.EditTemplate(this.ti_shour, new Size(WindowDictionary.EditTemplate(219972), WindowDictionary.EditTemplate(219976)));
			SelectionToken.EditTemplate(this.ti_shour, WindowDictionary.EditTemplate(219980));
			SolutionTree.EditTemplate(this.ti_shour, SelectionInvoker.EditTemplate(1303084));
			// Only ti_shour and ti_smin subscribe FormatStore. Edits to ti_stime or ti_etime do
			// not trigger it.
			ServerTableMethodDesigner.EditTemplate(this.ti_shour, new EventHandler(this.FormatStore));
			ActivatorSettings.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(219984) != 0);
			TreeNode.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(219988) != 0);
			DirectoryEditor.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(219992) != 0);
			AssistantDesigner.EditTemplate(this.ti_stime, (TI.hour_size)WindowDictionary.EditTemplate(219996));
			IconEventArgs.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(220000) != 0);
			ControlFactory.EditTemplate(this.ti_stime, SelectionInvoker.EditTemplate(24647));
			MemoryTable.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(220004));
			ConditionInvoker.EditTemplate(this.ti_stime, (AnchorStyles)WindowDictionary.EditTemplate(220008));
			ConditionDesigner.EditTemplate(this.ti_stime, Image.EditTemplate());
			Directory.EditTemplate(this.ti_stime, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220012), (FontStyle)WindowDictionary.EditTemplate(220016), (GraphicsUnit)WindowDictionary.EditTemplate(220020), (byte)WindowDictionary.EditTemplate(220024)));
			ActionManager.EditTemplate(this.ti_stime, new Point(WindowDictionary.EditTemplate(220028), WindowDictionary.EditTemplate(220032)));
			TextFileDesigner.CleanDirectory(this.ti_stime, SelectionInvoker.EditTemplate(1300188));
			Toolbox.EditTemplate(this.ti_stime, (RightToLeft)WindowDictionary.EditTemplate(220036));
			RegistryLoader.EditTemplate(this.ti_stime, new Size(WindowDictionary.EditTemplate(220040), WindowDictionary.EditTemplate(220044)));
			SelectionToken.EditTemplate(this.ti_stime, WindowDictionary.EditTemplate(220048));
			SolutionTree.EditTemplate(this.ti_stime, SelectionInvoker.EditTemplate(1292746));
			ActivatorSettings.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220052) != 0);
			TreeNode.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220056) != 0);
			DirectoryEditor.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220060) != 0);
			AssistantDesigner.EditTemplate(this.ti_smin, (TI.hour_size)WindowDictionary.EditTemplate(220064));
			IconEventArgs.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220068) != 0);
			ControlFactory.EditTemplate(this.ti_smin, SelectionInvoker.EditTemplate(24647));
			MemoryTable.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220072));
			ConditionInvoker.EditTemplate(this.ti_smin, (AnchorStyles)WindowDictionary.EditTemplate(220076));
			ConditionDesigner.EditTemplate(this.ti_smin, Image.EditTemplate());
			Directory.EditTemplate(this.ti_smin, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220080), (FontStyle)WindowDictionary.EditTemplate(220084), (GraphicsUnit)WindowDictionary.EditTemplate(220088), (byte)WindowDictionary.EditTemplate(220092)));
			ActionManager.EditTemplate(this.ti_smin, new Point(WindowDictionary.EditTemplate(220096), WindowDictionary.EditTemplate(220100)));
			TextFileDesigner.CleanDirectory(this.ti_smin, SelectionInvoker.EditTemplate(1300428));
			Toolbox.EditTemplate(this.ti_smin, (RightToLeft)WindowDictionary.EditTemplate(220104));
			RegistryLoader.EditTemplate(this.ti_smin, new Size(WindowDictionary.EditTemplate(220108), WindowDictionary.EditTemplate(220112)));
			SelectionToken.EditTemplate(this.ti_smin, WindowDictionary.EditTemplate(220116));
			SolutionTree.EditTemplate(this.ti_smin, SelectionInvoker.EditTemplate(1303107));
			// Second FormatStore subscription. Without it, minute edits would no longer reach
			// ti_stime.
			ServerTableMethodDesigner.EditTemplate(this.ti_smin, new EventHandler(this.FormatStore));
			ActivatorSettings.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220120) != 0);
			TreeNode.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220124) != 0);
			DirectoryEditor.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220128) != 0);
			AssistantDesigner.EditTemplate(this.ti_etime, (TI.hour_size)WindowDictionary.EditTemplate(220132));
			IconEventArgs.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220136) != 0);
			ControlFactory.EditTemplate(this.ti_etime, SelectionInvoker.EditTemplate(24647));
			MemoryTable.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220140));
			ConditionInvoker.EditTemplate(this.ti_etime, (AnchorStyles)WindowDictionary.EditTemplate(220144));
			ConditionDesigner.EditTemplate(this.ti_etime, Image.EditTemplate());
			Directory.EditTemplate(this.ti_etime, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220148), (FontStyle)WindowDictionary.EditTemplate(220152), (GraphicsUnit)WindowDictionary.EditTemplate(220156), (byte)WindowDictionary.EditTemplate(220160)));
			ActionManager.EditTemplate(this.ti_etime, new Point(WindowDictionary.EditTemplate(220164), WindowDictionary.EditTemplate(220168)));
			TextFileDesigner.CleanDirectory(this.ti_etime, SelectionInvoker.EditTemplate(1300374));
			Toolbox.EditTemplate(this.ti_etime, (RightToLeft)WindowDictionary.EditTemplate(220172));
			RegistryLoader.EditTemplate(this.ti_etime, new Size(WindowDictionary.EditTemplate(220176), WindowDictionary.EditTemplate(220180)));
			SelectionToken.EditTemplate(this.ti_etime, WindowDictionary.EditTemplate(220184));
			SolutionTree.EditTemplate(this.ti_etime, SelectionInvoker.EditTemplate(1300397));
			// tb_description and tb_subject receive identical sequences under separate keys: ten
			// boolean settings, a HorizontalAlignment, a char, an integer, a string argument and
			// another integer, before the shared layout calls.
			IconStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220188) != 0);
			DockingPaneOptions.EditTemplate(this.tb_description, (HorizontalAlignment)WindowDictionary.EditTemplate(220192));
			DiskQueue.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220196) != 0);
			ActivityConverter.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220200) != 0);
			PackageLayout.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220204) != 0);
			StreamDesigner.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220208) != 0);
			ToolboxInfo.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220212) != 0);
			ActivityStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220216) != 0);
			StoreToken.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220220) != 0);
			FileAttribute.EditTemplate(this.tb_description, (char)WindowDictionary.EditTemplate(220224));
			CommandTable.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220228));
			DialogStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220232) != 0);
			CommandQueue.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220236) != 0);
			ReferenceDictionary.EditTemplate(this.tb_description, "");
			EditorScope.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220240));
			ConditionInvoker.EditTemplate(this.tb_description, (AnchorStyles)WindowDictionary.EditTemplate(220244));
			Directory.EditTemplate(this.tb_description, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220248), (FontStyle)WindowDictionary.EditTemplate(220252), (GraphicsUnit)WindowDictionary.EditTemplate(220256), (byte)WindowDictionary.EditTemplate(220260)));
			ActionManager.EditTemplate(this.tb_description, new Point(WindowDictionary.EditTemplate(220264), WindowDictionary.EditTemplate(220268)));
			TextFileDesigner.CleanDirectory(this.tb_description, SelectionInvoker.EditTemplate(1292727));
			Toolbox.EditTemplate(this.tb_description, (RightToLeft)WindowDictionary.EditTemplate(220272));
			RegistryLoader.EditTemplate(this.tb_description, new Size(WindowDictionary.EditTemplate(220276), WindowDictionary.EditTemplate(220280)));
			SelectionToken.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(220284));
			SolutionTree.EditTemplate(this.tb_description, SelectionInvoker.EditTemplate(1300107));
			// cb_employee gets five boolean settings, an integer, a CB._type mode and a null
			// through ConfigType, followed by the same layout calls the other fields receive.
			PaneResolver.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220288) != 0);
			ActivityManager.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220292) != 0);
			TextFileConverter.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220296) != 0);
			DatabaseScope.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220300) != 0);
			DirectorySettings.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220304));
			DiskLoader.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220308) != 0);
			EmulatorHelper.EditTemplate(this.cb_employee, (CB._type)WindowDictionary.EditTemplate(220312));
			ConfigType.EditTemplate(this.cb_employee, null);
			ConditionInvoker.EditTemplate(this.cb_employee, (AnchorStyles)WindowDictionary.EditTemplate(220316));
			Directory.EditTemplate(this.cb_employee, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220320), (FontStyle)WindowDictionary.EditTemplate(220324), (GraphicsUnit)WindowDictionary.EditTemplate(220328), (byte)WindowDictionary.EditTemplate(220332)));
			ActionManager.EditTemplate(this.cb_employee, new Point(WindowDictionary.EditTemplate(220336), WindowDictionary.EditTemplate(220340)));
			TextFileDesigner.CleanDirectory(this.cb_employee, SelectionInvoker.EditTemplate(1298523));
			Toolbox.EditTemplate(this.cb_employee, (RightToLeft)WindowDictionary.EditTemplate(220344));
			RegistryLoader.EditTemplate(this.cb_employee, new Size(WindowDictionary.EditTemplate(220348), WindowDictionary.EditTemplate(220352)));
			SelectionToken.EditTemplate(this.cb_employee, WindowDictionary.EditTemplate(220356));
			SolutionTree.EditTemplate(this.cb_employee, SelectionInvoker.EditTemplate(1303132));
			// This subscription lets an employee choice change the dates, _needsAuth and panel2.
			// Removing it unlinks all three.
			DockingPaneSettings.EditTemplate(this.cb_employee, new EventHandler<CB._EventArgs>(this.EditTemplate));
			IconStream.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220360) != 0);
			DockingPaneOptions.EditTemplate(this.tb_subject, (HorizontalAlignment)WindowDictionary.EditTemplate(220364));
			DiskQueue.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220368) != 0);
			ActivityConverter.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220372) != 0);
			PackageLayout.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220376) != 0);
			StreamDesigner.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220380) != 0);
			ToolboxInfo.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220384) != 0);
			ActivityStream.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220388) != 0);
			StoreToken.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220392) != 0);
			FileAttribute.EditTemplate(this.tb_subject, (char)WindowDictionary.EditTemplate(220396));
			CommandTable.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220400));
			DialogStream.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220404) != 0);
			CommandQueue.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220408) != 0);
			ReferenceDictionary.EditTemplate(this.tb_subject, "");
			EditorScope.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220412));
			ConditionInvoker.EditTemplate(this.tb_subject, (AnchorStyles)WindowDictionary.EditTemplate(220416));
			Directory.EditTemplate(this.tb_subject, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220420), (FontStyle)WindowDictionary.EditTemplate(220424), (GraphicsUnit)WindowDictionary.EditTemplate(220428), (byte)WindowDictionary.EditTemplate(220432)));
			ActionManager.EditTemplate(this.tb_subject, new Point(WindowDictionary.EditTemplate(220436), WindowDictionary.EditTemplate(220440)));
			TextFileDesigner.CleanDirectory(this.tb_subject, SelectionInvoker.EditTemplate(1091746));
			Toolbox.EditTemplate(this.tb_subject, (RightToLeft)WindowDictionary.EditTemplate(220444));
			RegistryLoader.EditTemplate(this.tb_subject, new Size(WindowDictionary.EditTemplate(220448), WindowDictionary.EditTemplate(220452)));
			SelectionToken.EditTemplate(this.tb_subject, WindowDictionary.EditTemplate(220456));
			SolutionTree.EditTemplate(this.tb_subject, SelectionInvoker.EditTemplate(1091765));
			// tb_edate and tb_sdate share one sequence under separate keys: two flags, an integer,
			// a flag, then the starting string SelectionInvoker.EditTemplate(973211) through
			// BookmarkResolver, the setter the employee handler later uses to copy the start date.
			StreamContext.EditTemplate(this.tb_edate, WindowDictionary.EditTemplate(220460) != 0);
			TextFileAttribute.EditTemplate(this.tb_edate, WindowDictionary.EditTemplate(220464) != 0);
			ProjectSet.EditTemplate(this.tb_edate, WindowDictionary.EditTemplate(220468));
			GroupCollection.EditTemplate(this.tb_edate, WindowDictionary.EditTemplate(220472) != 0);
			BookmarkResolver.EditTemplate(this.tb_edate, SelectionInvoker.EditTemplate(973211));
			ConditionInvoker.EditTemplate(this.tb_edate, (AnchorStyles)WindowDictionary.EditTemplate(220476));
			Directory.EditTemplate(this.tb_edate, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220480), (FontStyle)WindowDictionary.EditTemplate(220484), (GraphicsUnit)WindowDictionary.EditTemplate(220488), (byte)WindowDictionary.EditTemplate(220492)));
			ActionManager.EditTemplate(this.tb_edate, new Point(WindowDictionary.EditTemplate(220496), WindowDictionary.EditTemplate(220500)));
			TextFileDesigner.CleanDirectory(this.tb_edate, SelectionInvoker.EditTemplate(1212032));
			Toolbox.EditTemplate(this.tb_edate, (RightToLeft)WindowDictionary.EditTemplate(220504));
			RegistryLoader.EditTemplate(this.tb_edate, new Size(WindowDictionary.EditTemplate(220508), WindowDictionary.EditTemplate(220512)));
			SelectionToken.EditTemplate(this.tb_edate, WindowDictionary.EditTemplate(220516));
			SolutionTree.EditTemplate(this.tb_edate, SelectionInvoker.EditTemplate(1225157));
			// Both date controls subscribe an EventHandler<CAL._EventArgs> bound to the
			// EditTemplate overload whose parameters fit that delegate.
			ContextHelper.EditTemplate(this.tb_edate, new EventHandler<CAL._EventArgs>(this.EditTemplate));
			StreamContext.EditTemplate(this.tb_sdate, WindowDictionary.EditTemplate(220520) != 0);
			TextFileAttribute.EditTemplate(this.tb_sdate, WindowDictionary.EditTemplate(220524) != 0);
			ProjectSet.EditTemplate(this.tb_sdate, WindowDictionary.EditTemplate(220528));
			GroupCollection.EditTemplate(this.tb_sdate, WindowDictionary.EditTemplate(220532) != 0);
			BookmarkResolver.EditTemplate(this.tb_sdate, SelectionInvoker.EditTemplate(973211));
			ConditionInvoker.EditTemplate(this.tb_sdate, (AnchorStyles)WindowDictionary.EditTemplate(220536));
			Directory.EditTemplate(this.tb_sdate, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220540), (FontStyle)WindowDictionary.EditTemplate(220544), (GraphicsUnit)WindowDictionary.EditTemplate(220548), (byte)WindowDictionary.EditTemplate(220552)));
			ActionManager.EditTemplate(this.tb_sdate, new Point(WindowDictionary.EditTemplate(220556), WindowDictionary.EditTemplate(220560)));
			TextFileDesigner.CleanDirectory(this.tb_sdate, SelectionInvoker.EditTemplate(1212049));
			Toolbox.EditTemplate(this.tb_sdate, (RightToLeft)WindowDictionary.EditTemplate(220564));
			RegistryLoader.EditTemplate(this.tb_sdate, new Size(WindowDictionary.EditTemplate(220568), WindowDictionary.EditTemplate(220572)));
			SelectionToken.EditTemplate(this.tb_sdate, WindowDictionary.EditTemplate(220576));
			SolutionTree.EditTemplate(this.tb_sdate, SelectionInvoker.EditTemplate(1225184));
			ContextHelper.EditTemplate(this.tb_sdate, new EventHandler<CAL._EventArgs>(this.EditTemplate));
			// toolStrip1 gets a font-like object, a ToolStripGripStyle and then its two buttons.
			Directory.EditTemplate(this.toolStrip1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220580), (FontStyle)WindowDictionary.EditTemplate(220584), (GraphicsUnit)WindowDictionary.EditTemplate(220588), (byte)WindowDictionary.EditTemplate(220592)));
			ComponentSerializer.EditTemplate(this.toolStrip1, (ToolStripGripStyle)WindowDictionary.EditTemplate(220596));
			ToolStripItemCollection toolStripItems = Editor.EditTemplate(this.toolStrip1);
			// The array's length and each button's slot come from lookups. The array goes to
			// IconHelper with the strip's item collection, so the slot order decides button order.
			ToolStripItem[] toolStripButtons = new ToolStripItem[WindowDictionary.EditTemplate(220600)];
			toolStripButtons[WindowDictionary.EditTemplate(220604)] = this.tsb_group_new;
			toolStripButtons[WindowDictionary.EditTemplate(220608)] = this.tsb_group_delete;
			IconHelper.EditTemplate(toolStripItems, toolStripButtons);
			ActionManager.EditTemplate(this.toolStrip1, new Point(WindowDictionary.EditTemplate(220612), WindowDictionary.EditTemplate(220616)));
			TextFileDesigner.CleanDirectory(this.toolStrip1, SelectionInvoker.EditTemplate(1212011));
			RegistryLoader.EditTemplate(this.toolStrip1, new Size(WindowDictionary.EditTemplate(220620), WindowDictionary.EditTemplate(220624)));
			SelectionToken.EditTemplate(this.toolStrip1, WindowDictionary.EditTemplate(220628));
			// This string uses the same SelectionInvoker key as the TextFileDesigner call just
			// above, so both settings hold identical text.
			SolutionTree.EditTemplate(this.toolStrip1, SelectionInvoker.EditTemplate(1212011));
			// tsb_group_new gets an image, a ToolStripItemImageScaling, a StubStack object, a
			// string, a Size, the same string twice, a TextImageRelation and a flag. BuildTreeNode
			// later rewrites that flag through the same PageHelper setter.
			ProjectLayout.EditTemplate(this.tsb_group_new, StubHelper.EditTemplate());
			SelectionSite.EditTemplate(this.tsb_group_new, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(220632));
			SymbolManager.EditTemplate(this.tsb_group_new, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.tsb_group_new, SelectionInvoker.EditTemplate(1102702));
			ActivatorType.EditTemplate(this.tsb_group_new, new Size(WindowDictionary.EditTemplate(220636), WindowDictionary.EditTemplate(220640)));
			LineDictionary.EditTemplate(this.tsb_group_new, SelectionInvoker.EditTemplate(1102719));
			StreamCollection.EditTemplate(this.tsb_group_new, (TextImageRelation)WindowDictionary.EditTemplate(220644));
			MenuAttribute.EditTemplate(this.tsb_group_new, SelectionInvoker.EditTemplate(1102719));
			PageHelper.EditTemplate(this.tsb_group_new, WindowDictionary.EditTemplate(220648) != 0);
			// Clicking the new button runs BuildTreeNode.
			XmlFileConverter.EditTemplate(this.tsb_group_new, new EventHandler(this.BuildTreeNode));
			// tsb_group_delete mirrors the new button, but its image comes from DeviceCollection
			// and it gets no PageHelper flag during setup, so that state stays at its default
			// until BuildTreeNode sets it. Clicking it runs CloneSymbol.
			ProjectLayout.EditTemplate(this.tsb_group_delete, DeviceCollection.EditTemplate());
			SelectionSite.EditTemplate(this.tsb_group_delete, (ToolStripItemImageScaling)WindowDictionary.EditTemplate(220652));
			SymbolManager.EditTemplate(this.tsb_group_delete, StubStack.EditTemplate());
			ToolboxToken.EditTemplate(this.tsb_group_delete, SelectionInvoker.EditTemplate(1090923));
			ActivatorType.EditTemplate(this.tsb_group_delete, new Size(WindowDictionary.EditTemplate(220656), WindowDictionary.EditTemplate(220660)));
			LineDictionary.EditTemplate(this.tsb_group_delete, SelectionInvoker.EditTemplate(1090940));
			StreamCollection.EditTemplate(this.tsb_group_delete, (TextImageRelation)WindowDictionary.EditTemplate(220664));
			XmlFileConverter.EditTemplate(this.tsb_group_delete, new EventHandler(this.CloneSymbol));
			// bottomTabpnl is the outer panel. It holds the grid and groupBox1, and takes a
			// DotNetBar style, a DockStyle, a Point, a Size, and settings on its DiskType object:
			// a StringAlignment, four eColorSchemePart values and an integer.
			LineInfo.EditTemplate(this.bottomTabpnl, SymbolToken.EditTemplate());
			ContextResolver.EditTemplate(this.bottomTabpnl, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(220668));
			// The grid is added to the panel before groupBox1.
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.bottomTabpnl), this.dgv_mission_group_people);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.bottomTabpnl), this.groupBox1);
			DatabaseFactory.EditTemplate(this.bottomTabpnl, (DockStyle)WindowDictionary.EditTemplate(220672));
			ActionManager.EditTemplate(this.bottomTabpnl, new Point(WindowDictionary.EditTemplate(220676), WindowDictionary.EditTemplate(220680)));
			TextFileDesigner.CleanDirectory(this.bottomTabpnl, SelectionInvoker.EditTemplate(1090785));
			RegistryLoader.EditTemplate(this.bottomTabpnl, new Size(WindowDictionary.EditTemplate(220684), WindowDictionary.EditTemplate(220688)));
			SymbolHelper.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl), (StringAlignment)WindowDictionary.EditTemplate(220692));
			PageSettings.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(220696));
			PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(220700));
			PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(220704));
			PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(220708));
			DomainType.EditTemplate(DiskType.EditTemplate(this.bottomTabpnl), WindowDictionary.EditTemplate(220712));
			SelectionToken.EditTemplate(this.bottomTabpnl, WindowDictionary.EditTemplate(220716));
			SolutionTree.EditTemplate(this.bottomTabpnl, SelectionInvoker.EditTemplate(69));
			// The grid takes a DockStyle, a font-like object, a Point, a string, an integer
			// through ServerAttribute, a RightToLeft, a Size and a final integer.
			DatabaseFactory.EditTemplate(this.dgv_mission_group_people, (DockStyle)WindowDictionary.EditTemplate(220720));
			Directory.EditTemplate(this.dgv_mission_group_people, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220724), (FontStyle)WindowDictionary.EditTemplate(220728), (GraphicsUnit)WindowDictionary.EditTemplate(220732), (byte)WindowDictionary.EditTemplate(220736)));
			ActionManager.EditTemplate(this.dgv_mission_group_people, new Point(WindowDictionary.EditTemplate(220740), WindowDictionary.EditTemplate(220744)));
			TextFileDesigner.CleanDirectory(this.dgv_mission_group_people, SelectionInvoker.EditTemplate(1094162));
			ServerAttribute.EditTemplate(this.dgv_mission_group_people, WindowDictionary.EditTemplate(220748));
			Toolbox.EditTemplate(this.dgv_mission_group_people, (RightToLeft)WindowDictionary.EditTemplate(220752));
			RegistryLoader.EditTemplate(this.dgv_mission_group_people, new Size(WindowDictionary.EditTemplate(220756), WindowDictionary.EditTemplate(220760)));
			SelectionToken.EditTemplate(this.dgv_mission_group_people, WindowDictionary.EditTemplate(220764));
			// panel1 holds the two time combo boxes and three labels. Its boolean setting here is
			// replaced by options.opt_torahi when the form's subscribed handler runs.
			ConditionInvoker.EditTemplate(this.panel1, (AnchorStyles)WindowDictionary.EditTemplate(220768));
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel1), this.cb_stime);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel1), this.cb_etime);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel1), this.labelX2);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel1), this.labelX3);
			PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel1), this.labelX4);
			ActionManager.EditTemplate(this.panel1, new Point(WindowDictionary.EditTemplate(220772), WindowDictionary.EditTemplate(220776)));
			TextFileDesigner.CleanDirectory(this.panel1, SelectionInvoker.EditTemplate(1300470));
			RegistryLoader.EditTemplate(this.panel1, new Size(WindowDictionary.EditTemplate(220780), WindowDictionary.EditTemplate(220784)));
			SelectionToken.EditTemplate(this.panel1, WindowDictionary.EditTemplate(220788));
			XmlFileDictionary.EditTemplate(this.panel1, WindowDictionary.EditTemplate(220792) != 0);
			// Each combo gets a ComboBoxStyle and a flag. Then an object array, whose length and
			// slots come from lookups, receives four strings, and DeploymentInfoMethodDesigner
			// passes that array to the combo's item collection.
			PartitionScopeMethodDesigner.EditTemplate(this.cb_stime, (ComboBoxStyle)WindowDictionary.EditTemplate(220796));
			TreeNodeServiceMethodDesigner.EditTemplate(this.cb_stime, WindowDictionary.EditTemplate(220800) != 0);
			ComboBox.ObjectCollection startTimeItems = DockingPaneMethodDesigner.EditTemplate(this.cb_stime);
			object[] startTimeValues = new object[WindowDictionary.EditTemplate(220804)];
			// The list order in each combo follows the looked-up slot indices, not the order of
			// these assignments.
			startTimeValues[WindowDictionary.EditTemplate(220808)] = SelectionInvoker.EditTemplate(312);
			startTimeValues[WindowDictionary.EditTemplate(220812)] = SelectionInvoker.EditTemplate(301);
			startTimeValues[WindowDictionary.EditTemplate(220816)] = SelectionInvoker.EditTemplate(304);
			startTimeValues[WindowDictionary.EditTemplate(220820)] = SelectionInvoker.EditTemplate(315);
			// SelectionInvoker.EditTemplate(315) appears both in this list and in the employee
			// handler's comparison, so changing its text affects both.
			DeploymentInfoMethodDesigner.EditTemplate(startTimeItems, startTimeValues);
			ActionManager.EditTemplate(this.cb_stime, new Point(WindowDictionary.EditTemplate(220824), WindowDictionary.EditTemplate(220828)));
			TextFileDesigner.CleanDirectory(this.cb_stime, SelectionInvoker.EditTemplate(1300491));
			RegistryLoader.EditTemplate(this.cb_stime, new Size(WindowDictionary.EditTemplate(220832), WindowDictionary.EditTemplate(220836)));
			SelectionToken.EditTemplate(this.cb_stime, WindowDictionary.EditTemplate(220840));
			PartitionScopeMethodDesigner.EditTemplate(this.cb_etime, (ComboBoxStyle)WindowDictionary.EditTemplate(220844));
			TreeNodeServiceMethodDesigner.EditTemplate(this.cb_etime, WindowDictionary.EditTemplate(220848) != 0);
			// cb_etime is given the same four strings as cb_stime, but under its own slot keys, so
			// the two lists can be ordered differently.
			ComboBox.ObjectCollection endTimeItems = DockingPaneMethodDesigner.EditTemplate(this.cb_etime);
			object[] endTimeValues = new object[WindowDictionary.EditTemplate(220852)];
			endTimeValues[WindowDictionary.EditTemplate(220856)] = SelectionInvoker.EditTemplate(312);
			endTimeValues[WindowDictionary.EditTemplate(220860)] = SelectionInvoker.EditTemplate(301);
			endTimeValues[WindowDictionary.EditTemplate(220864)] = SelectionInvoker.EditTemplate(304);
			endTimeValues[WindowDictionary.EditTemplate(220868)] = SelectionInvoker.EditTemplate(315);
			DeploymentInfoMethodDesigner.EditTemplate(endTimeItems, endTimeValues);
			ActionManager.EditTemplate(this.cb_etime, new Point(WindowDictionary.EditTemplate(220872), WindowDictionary.EditTemplate(220876)));
			TextFileDesigner.CleanDirectory(this.cb_etime, SelectionInvoker.EditTemplate(1300524));
			RegistryLoader.EditTemplate(this.cb_etime, new Size(WindowDictionary.EditTemplate(220880), WindowDictionary.EditTemplate(220884)));
			SelectionToken.EditTemplate(this.cb_etime, WindowDictionary.EditTemplate(220888));
			// Each of labelX2, labelX3 and labelX4 gets AnchorStyles, a string and an eCornerType
			// on the object ActivityList returns, then a Point, a string, a Size, an integer and a
			// final string.
			ConditionInvoker.EditTemplate(this.labelX2, (AnchorStyles)WindowDictionary.EditTemplate(220892));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX2), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(220896));
			ActionManager.EditTemplate(this.labelX2, new Point(WindowDictionary.EditTemplate(220900), WindowDictionary.EditTemplate(220904)));
			TextFileDesigner.CleanDirectory(this.labelX2, SelectionInvoker.EditTemplate(1115078));
			RegistryLoader.EditTemplate(this.labelX2, new Size(WindowDictionary.EditTemplate(220908), WindowDictionary.EditTemplate(220912)));
			SelectionToken.EditTemplate(this.labelX2, WindowDictionary.EditTemplate(220916));
			SolutionTree.EditTemplate(this.labelX2, SelectionInvoker.EditTemplate(1300549));
			ConditionInvoker.EditTemplate(this.labelX3, (AnchorStyles)WindowDictionary.EditTemplate(220920));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX3), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX3), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(220924));
			ActionManager.EditTemplate(this.labelX3, new Point(WindowDictionary.EditTemplate(220928), WindowDictionary.EditTemplate(220932)));
			TextFileDesigner.CleanDirectory(this.labelX3, SelectionInvoker.EditTemplate(1115336));
			RegistryLoader.EditTemplate(this.labelX3, new Size(WindowDictionary.EditTemplate(220936), WindowDictionary.EditTemplate(220940)));
			SelectionToken.EditTemplate(this.labelX3, WindowDictionary.EditTemplate(220944));
			SolutionTree.EditTemplate(this.labelX3, SelectionInvoker.EditTemplate(1300564));
			ConditionInvoker.EditTemplate(this.labelX4, (AnchorStyles)WindowDictionary.EditTemplate(220948));
			OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX4), "");
			ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX4), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(220952));
			ActionManager.EditTemplate(this.labelX4, new Point(WindowDictionary.EditTemplate(220956), WindowDictionary.EditTemplate(220960)));
			TextFileDesigner.CleanDirectory(this.labelX4, SelectionInvoker.EditTemplate(1092252));
			RegistryLoader.EditTemplate(this.labelX4, new Size(WindowDictionary.EditTemplate(220964), WindowDictionary.EditTemplate(220968)));
			SelectionToken.EditTemplate(this.labelX4, WindowDictionary.EditTemplate(220972));
			SolutionTree.EditTemplate(this.labelX4, SelectionInvoker.EditTemplate(1300575));
			// Form-level settings: an AutoScaleMode, an ImageLayout and a Size, then the form's
			// direct children, followed by a font-like object, a FormBorderStyle, a Padding,
			// flags, strings, a RightToLeft and a FormStartPosition.
			ActivatorSet.EditTemplate(this, (AutoScaleMode)WindowDictionary.EditTemplate(220976));
			ServerOptions.EditTemplate(this, (ImageLayout)WindowDictionary.EditTemplate(220980));
			VectorLoader.EditTemplate(this, new Size(WindowDictionary.EditTemplate(220984), WindowDictionary.EditTemplate(220988)));
			// Only bottomTabpnl and toolStrip1 are added directly to the form. Every other control
			// reaches it by nesting inside these two.
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.bottomTabpnl);
			PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.toolStrip1);
			Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(220992), (FontStyle)WindowDictionary.EditTemplate(220996), (GraphicsUnit)WindowDictionary.EditTemplate(221000), (byte)WindowDictionary.EditTemplate(221004)));
			MenuItem.EditTemplate(this, (FormBorderStyle)WindowDictionary.EditTemplate(221008));
			PackageInfo.EditTemplate(this, new Padding(WindowDictionary.EditTemplate(221012), WindowDictionary.EditTemplate(221016), WindowDictionary.EditTemplate(221020), WindowDictionary.EditTemplate(221024)));
			ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(221028) != 0);
			Server.EditTemplate(this, WindowDictionary.EditTemplate(221032) != 0);
			TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1303159));
			Toolbox.EditTemplate(this, (RightToLeft)WindowDictionary.EditTemplate(221036));
			ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(221040) != 0);
			DriveService.EditTemplate(this, (FormStartPosition)WindowDictionary.EditTemplate(221044));
			SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1303194));
			// Subscribes EditTemplate(object, EventArgs) to a form event through GroupInfo. That
			// handler fills cb_employee and resets panel1's setting after construction rather than
			// during it.
			GroupInfo.EditTemplate(this, new EventHandler(this.EditTemplate));
			// Closing calls run in the same container order as the opening FileSerializer calls,
			// each with its own looked-up flag.
			StoreDictionary.CleanDirectory(this.groupBox1, WindowDictionary.EditTemplate(221048) != 0);
			StoreDictionary.CleanDirectory(this.panel2, WindowDictionary.EditTemplate(221052) != 0);
			StoreDictionary.CleanDirectory(this.toolStrip1, WindowDictionary.EditTemplate(221056) != 0);
			// toolStrip1 gets an extra FormOptions call straight after its StoreDictionary call,
			// before the remaining containers close.
			FormOptions.EditTemplate(this.toolStrip1);
			StoreDictionary.CleanDirectory(this.bottomTabpnl, WindowDictionary.EditTemplate(221060) != 0);
			StoreDictionary.CleanDirectory(this.panel1, WindowDictionary.EditTemplate(221064) != 0);
			// The form's own closing pair comes last, after every child container has closed.
			StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(221068) != 0);
			FormOptions.CleanDirectory(this);
		}
    }
}
