/*
 * Builds a list-selection form whose drop-down and menu contents are filled from database queries,
 * and whose input controls are switched on or off by a combo selection. Two loader methods run the
 * same sequence: open a QueueAttribute, fetch a DataTable, call gyh, then turn each row into a
 * DevComponents ButtonItem with a click handler and hand it to a menu-like control (cqe or cqb). A
 * range handler reads dates from the coi control into colorList and previousVersion, passes them
 * to a person-selection dialog, and shows a count from that dialog's static row_list on the cqf
 * button. A second handler reacts to the cnq selection index by applying flag values to a fixed
 * group of text boxes and labels.
 */
using FastReport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_Lists : Form
	{
		/// <summary>
		/// Created with the form, so it exists before the constructor body runs.
		/// </summary>
		private report_ sessionCollection = new report_();

		public string fast_report_name = "";

		private bool cnb;

		private string cnc = "";

		private string rootId = "";

		private string captionPosition = "";

		/// <summary>
		/// Filled, together with previousVersion, through the out parameters of
		/// ConnectionSet.EditTemplate and then handed to the person dialog as sdate and edate.
		/// </summary>
		private string colorList;

		private string previousVersion;

		private DataTable cnd = new DataTable();

		/// <summary>
		/// Field initializers run before the constructor body, so this flag is computed before
		/// FormatStore is called.
		/// </summary>
		private bool cne = WindowDictionary.EditTemplate(292420) != 0;

		private string firstAddress = "";

		private IContainer cnf = null;

		private ToolStrip cng;

		private ToolStripButton cnh;

		private Panel cni;

		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv cnj;

		private DevComponents.DotNetBar.LabelX cnk;

		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv cnl;

		private Panel cnm;

		private DevComponents.DotNetBar.Controls.TextBoxX cnn;

		private DevComponents.DotNetBar.LabelX cno;

		private DevComponents.DotNetBar.Controls.TextBoxX cnp;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cnq;

		private DevComponents.Editors.ComboItem cnr;

		private DevComponents.Editors.ComboItem cns;

		private DevComponents.Editors.ComboItem cnu;

		private DevComponents.Editors.ComboItem cnv;

		private DevComponents.Editors.ComboItem cnw;

		private DevComponents.Editors.ComboItem cnx;

		private DevComponents.DotNetBar.LabelX cny;

		private DevComponents.DotNetBar.ButtonX cnz;

		private ToolStripButton coa;

		private ToolStripButton cob;

		public BackgroundWorker backgroundWorker1;

		private Panel coc;

		private DevComponents.DotNetBar.Controls.ProgressBarX cod;

		private DevComponents.DotNetBar.PanelEx coe;

		private DataGridView cof;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cog;

		private DevComponents.DotNetBar.LabelX coh;

		/// <summary>
		/// The range control that the range handler reads, both for captionPosition and for the two
		/// date strings.
		/// </summary>
		private uctr_report_range coi;

		private DataGridView coj;

		private System.Windows.Forms.Timer cok;

		private ToolStripButton com;

		private DevComponents.DotNetBar.LabelX con;

		private DevComponents.DotNetBar.LabelX coo;

		private Panel cop;

		private CHB coq;

		private DataGridViewTextBoxColumn cor;

		private DataGridViewTextBoxColumn cos;

		private DataGridViewTextBoxColumn cot;

		private DataGridViewTextBoxColumn cou;

		private DataGridViewTextBoxColumn cov;

		private DataGridViewTextBoxColumn cow;

		private DataGridViewTextBoxColumn lastCaption;

		private DataGridViewTextBoxColumn urlAvailable;

		private DataGridViewTextBoxColumn urlHeader;

		private DataGridViewTextBoxColumn activeOutput;

		private DataGridViewTextBoxColumn parentReason;

		private DataGridViewTextBoxColumn nextVersion;

		private DataGridViewTextBoxColumn valuesInstance;

		private DataGridViewTextBoxColumn queryCount;

		private DataGridViewTextBoxColumn urlID;

		private DataGridViewTextBoxColumn categoryAvailable;

		private DevComponents.DotNetBar.LabelX cox;

		private DevComponents.DotNetBar.LabelX coy;

		private DevComponents.DotNetBar.Controls.TextBoxX coz;

		private DevComponents.DotNetBar.PanelEx cpa;

		private DevComponents.DotNetBar.PanelEx cpb;

		private Panel cpc;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cpd;

		private DevComponents.Editors.ComboItem cpe;

		private DevComponents.Editors.ComboItem cpf;

		private DevComponents.Editors.ComboItem cpg;

		private DevComponents.Editors.ComboItem cph;

		private DevComponents.Editors.ComboItem cpi;

		private DevComponents.Editors.ComboItem cpj;

		private Panel cpk;

		private DevComponents.DotNetBar.Controls.TextBoxX cpl;

		private DevComponents.DotNetBar.LabelX cpm;

		private DevComponents.DotNetBar.Controls.TextBoxX cpn;

		private Panel cpo;

		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv cpp;

		private DevComponents.DotNetBar.LabelX cpq;

		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv cpr;

		private DevComponents.DotNetBar.ButtonX cps;

		private DevComponents.DotNetBar.LabelX cpt;

		private SplitContainer cpu;

		private DataGridViewTextBoxColumn handlerCount;

		private DataGridViewTextBoxColumn containerList;

		private DataGridViewTextBoxColumn colorCache;

		private DataGridViewTextBoxColumn lockHeader;

		private DataGridViewTextBoxColumn queryID;

		private DataGridViewTextBoxColumn managerMap;

		private DataGridViewTextBoxColumn variableLength;

		private DevComponents.DotNetBar.ButtonX cpv;

		private DevComponents.DotNetBar.ButtonX cpw;

		private DevComponents.DotNetBar.ButtonX cpx;

		private DevComponents.DotNetBar.ButtonX cpy;

		/// <summary>
		/// The ButtonItem fields cqb and cqe are the containers that the two loader methods fill
		/// with one item per query row.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem cpz;

		private DevComponents.DotNetBar.ButtonItem cqa;

		private DevComponents.DotNetBar.ButtonItem cqb;

		private DevComponents.DotNetBar.ButtonItem cqc;

		private DevComponents.DotNetBar.ButtonItem cqd;

		private DevComponents.DotNetBar.ButtonItem cqe;

		/// <summary>
		/// Its text is rebuilt by the range handler from a prefix, a count and a suffix.
		/// </summary>
		private ToolStripButton cqf;

		private DataGridViewCheckBoxColumn cqg;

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

		private DataGridViewTextBoxColumn variablePosition;

		private DataGridViewTextBoxColumn currentManager;

		private DataGridViewTextBoxColumn pathLength;

		/// <summary>
		/// FormatStore runs first, and only then do the two helpers receive the form itself. The
		/// second helper also gets a flag computed from a WindowDictionary value.
		/// </summary>
		public frm_Lists()
		{
			FormatStore();
			DomainList.EditTemplate(this);
			StreamStack.EditTemplate(this, WindowDictionary.EditTemplate(292424) != 0);
		}

		/// <summary>
		/// Builds one combo item from the two strings and the color, plus two text alignments, and
		/// then passes it to a helper together with a value taken from cog.
		/// </summary>
		private void EditTemplate(string a, string b, Color c)
		{
			DevComponents.Editors.ComboItem comboItem = ProjectServiceMethodDesigner.EditTemplate();
			CommandServiceMethodDesigner.EditTemplate(comboItem, c);
			MenuTreeMethodDesigner.EditTemplate(comboItem, a);
			PcitureFactoryMethodDesigner.EditTemplate(comboItem, b);
			// Both alignments are cast from WindowDictionary integers, so any value placed there
			// must map to a valid StringAlignment member.
			LineTreeMethodDesigner.EditTemplate(comboItem, (StringAlignment)WindowDictionary.EditTemplate(286880));
			ActivityDesignerMethodDesigner.EditTemplate(comboItem, (StringAlignment)WindowDictionary.EditTemplate(286884));
			int index = BitmapSetMethodDesigner.EditTemplate(DriveAttributeMethodDesigner.EditTemplate(cog), comboItem);
		}

		/// <summary>
		/// Loads the cqe menu: each query row becomes a ButtonItem whose click runs FindAssembly,
		/// apart from rows filtered out by the check inside the loop.
		/// </summary>
		private void EditTemplate()
		{
			// Acts on the same cqe-derived object that every new item is later handed to, before
			// any row is read.
			EmulatorTokenMethodDesigner.EditTemplate(RegistryMethodDesigner.EditTemplate(cqe));
			QueueAttribute database = new QueueAttribute();
			bool opened = database.FormatStore();
			// gyh is called right after this query, so the loop below reads only the DataTable
			// that was already returned.
			DataTable table = database.gye(SelectionInvoker.EditTemplate(1390286));
			database.gyh();
			// Start, bound and step all come from helper calls: the bound is derived from the
			// table, and the start and step come from WindowDictionary values.
			for (int i = WindowDictionary.EditTemplate(286888); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i = i + WindowDictionary.EditTemplate(286892))
			{
				DevComponents.DotNetBar.ButtonItem menuItem = ProcessSerializerMethodDesigner.EditTemplate();
				PaneManagerMethodDesigner.EditTemplate(menuItem, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
				TextFileInfoMethodDesigner.EditTemplate(menuItem, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(4863))));
				// The check runs after the item has received its two column values but before the
				// handler is attached, so a matching row leaves a ButtonItem that is never wired
				// or added.
				if (DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(73583))), SelectionInvoker.EditTemplate(315)))
				{
					continue;
				}
				// Every kept item shares the one FindAssembly handler, so that handler has to work
				// out which item raised the event from its sender.
				TemplateTableMethodDesigner.EditTemplate(menuItem, new EventHandler(FindAssembly));
				int index = DockingPaneHelperMethodDesigner.EditTemplate(RegistryMethodDesigner.EditTemplate(cqe), menuItem);
			}
		}

		/// <summary>
		/// Same load sequence as the cqe loader, but driven by a different query and target (cqb),
		/// and it has no row filter, so every row in range becomes an item wired to FreeDisk.
		/// </summary>
		private void CleanDirectory()
		{
			EmulatorTokenMethodDesigner.EditTemplate(RegistryMethodDesigner.EditTemplate(cqb));
			QueueAttribute database = new QueueAttribute();
			bool opened = database.FormatStore();
			DataTable table = database.gye(SelectionInvoker.EditTemplate(1390438));
			database.gyh();
			for (int i = WindowDictionary.EditTemplate(286896); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i = i + WindowDictionary.EditTemplate(286900))
			{
				DevComponents.DotNetBar.ButtonItem menuItem = ProcessSerializerMethodDesigner.EditTemplate();
				PaneManagerMethodDesigner.EditTemplate(menuItem, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
				TextFileInfoMethodDesigner.EditTemplate(menuItem, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(4863))));
				TemplateTableMethodDesigner.EditTemplate(menuItem, new EventHandler(FreeDisk));
				int index = DockingPaneHelperMethodDesigner.EditTemplate(RegistryMethodDesigner.EditTemplate(cqb), menuItem);
			}
		}

		/// <summary>
		/// Range handler: it records captionPosition first, and it opens the person dialog only
		/// when ConnectionSet returns true after filling both date fields from coi.
		/// </summary>
		private void EditTemplate(object a, EventArgs b)
		{
			captionPosition = ActivatorInvoker.EditTemplate(coi);
			// When this returns false, colorList and previousVersion may still have been assigned
			// through the out parameters, but the dialog and the button updates are skipped.
			if (ConnectionSet.EditTemplate(coi, out colorList, out previousVersion))
			{
				frm_select_person selectForm = IconService.EditTemplate();
				selectForm.sdate = colorList;
				selectForm.edate = previousVersion;
				// The button and flag updates below run whichever DialogResult comes back.
				DialogResult dialogResult = AssistantFactory.EditTemplate(selectForm);
				ToolStripButton button = cqf;
				string prefix = SelectionInvoker.EditTemplate(1179457);
				// row_list is static on frm_select_person, so the count reflects whatever that
				// field holds once the dialog has returned.
				int count = FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));
				// count is passed by ref, so DomainTree may change it before its result is placed
				// between the prefix and the suffix.
				LineDictionary.EditTemplate(button, QueueInfo.EditTemplate(prefix, DomainTree.EditTemplate(ref count), SelectionInvoker.EditTemplate(3934)));
				// The cnh button is given a fixed flag only after a successful date read.
				LineTokenMethodDesigner.EditTemplate(cnh, WindowDictionary.EditTemplate(286904) != 0);
			}
		}

		/// <summary>
		/// Selection handler for cnq. Every time it runs, it first resets cnn and cnl and gives cnn
		/// and cnp the same string, and then applies one of three flag sets chosen by the selected
		/// index.
		/// </summary>
		private void CleanDirectory(object a, EventArgs b)
		{
			XmlFileDictionary.EditTemplate(cnn, WindowDictionary.EditTemplate(286908) != 0);
			XmlFileDictionary.EditTemplate(cnl, WindowDictionary.EditTemplate(286912) != 0);
			SolutionTree.EditTemplate(cnn, SelectionInvoker.EditTemplate(312));
			SolutionTree.EditTemplate(cnp, SelectionInvoker.EditTemplate(312));
			// The index picks the branch, for example 2 falls into the group with 1 to 4, and 6
			// into the group with 5.
			int selectedIndex = MenuItemDictionaryMethodDesigner.EditTemplate(cnq);
			switch (selectedIndex)
			{
				// Only this branch touches all six controls, including cnn and cnl, overriding the
				// values they were given before the switch.
				case 0:
				{
					XmlFileDictionary.EditTemplate(cno, WindowDictionary.EditTemplate(286916) != 0);
					XmlFileDictionary.EditTemplate(cnk, WindowDictionary.EditTemplate(286920) != 0);
					XmlFileDictionary.EditTemplate(cnn, WindowDictionary.EditTemplate(286924) != 0);
					XmlFileDictionary.EditTemplate(cnp, WindowDictionary.EditTemplate(286928) != 0);
					XmlFileDictionary.EditTemplate(cnl, WindowDictionary.EditTemplate(286932) != 0);
					XmlFileDictionary.EditTemplate(cnj, WindowDictionary.EditTemplate(286936) != 0);
					break;
				}
				// Indexes 1 to 4 change four controls; cnn and cnl keep the values set before the
				// switch.
				case 1:
				case 2:
				case 3:
				case 4:
				{
					XmlFileDictionary.EditTemplate(cno, WindowDictionary.EditTemplate(286940) != 0);
					XmlFileDictionary.EditTemplate(cnk, WindowDictionary.EditTemplate(286944) != 0);
					XmlFileDictionary.EditTemplate(cnp, WindowDictionary.EditTemplate(286948) != 0);
					XmlFileDictionary.EditTemplate(cnj, WindowDictionary.EditTemplate(286952) != 0);
					break;
				}
				// The same four controls as the previous group, with their own WindowDictionary
				// values.
				case 5:
				case 6:
				{
					XmlFileDictionary.EditTemplate(cno, WindowDictionary.EditTemplate(286956) != 0);
					XmlFileDictionary.EditTemplate(cnk, WindowDictionary.EditTemplate(286960) != 0);
					XmlFileDictionary.EditTemplate(cnp, WindowDictionary.EditTemplate(286964) != 0);
					XmlFileDictionary.EditTemplate(cnj, WindowDictionary.EditTemplate(286968) != 0);
					break;
				}
				// Any other index, such as a negative one, changes nothing beyond the resets done
				// before the switch.
				default:
				{
					break;
				}
			}
		}
	}
}
