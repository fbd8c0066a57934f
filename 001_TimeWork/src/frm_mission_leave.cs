/*
 * Lets the user work with the personnel record held in main.personel_, using the tabs of the tab
 * control blg, each of which holds its own DataGridView. CleanDirectory reads the selected tab to
 * choose which entry dialog to open for that record. When the dialog is confirmed, it calls
 * BuildTreeNode to reload. load_mission_daily fills grid bmm from a query built from the record
 * and two date bounds. RebuildAddin sends the selected tab's grid to a frm_PrintPreview, with a
 * header built from the numeric and CBS inputs. Both handlers read the tab index through the same
 * call on blg, so tab order and the values they compare against must stay aligned.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_mission_leave : Form
	{
		/// <summary>
		/// Static, so every open instance of this form shares one value, and code can reach it
		/// without an instance.
		/// </summary>
		public static bool mode_leave;

		/// <summary>
		/// Set in the constructor from a stored integer; it is true when that integer is nonzero.
		/// </summary>
		private bool sessionCollection;

		private Stopwatch bkp;

		private long bkq;

		/// <summary>
		/// Static, so all instances share it rather than each form having its own.
		/// </summary>
		private static double bkr;

		/// <summary>
		/// Its day_time value goes into the extra print text when RebuildAddin prints tab case 6.
		/// </summary>
		private report_.employment bks;

		/// <summary>
		/// The constructor starts it as an empty string.
		/// </summary>
		private string bkt;

		private int bku;

		private int rootId;

		private int captionPosition;

		private System.ComponentModel.IContainer bkv;

		private System.Windows.Forms.ToolStrip bkw;

		private System.Windows.Forms.ToolStripButton bkx;

		private System.Windows.Forms.ToolStripButton bky;

		private System.Windows.Forms.GroupBox bkz;

		/// <summary>
		/// The grid RebuildAddin prints when the tab index is 0.
		/// </summary>
		private System.Windows.Forms.DataGridView bla;

		private System.Windows.Forms.GroupBox blb;

		/// <summary>
		/// The grid RebuildAddin prints when the tab index is 1.
		/// </summary>
		private System.Windows.Forms.DataGridView blc;

		private DevComponents.DotNetBar.LabelX bld;

		private DevComponents.DotNetBar.Controls.TextBoxX ble;

		/// <summary>
		/// RebuildAddin turns its value into text and joins it with a stored prefix to form the
		/// print header.
		/// </summary>
		private System.Windows.Forms.NumericUpDown blf;

		/// <summary>
		/// Its selected index, read through ToolbarType.EditTemplate, decides both the dialog
		/// CleanDirectory opens and the grid RebuildAddin prints.
		/// </summary>
		private DevComponents.DotNetBar.TabControl blg;

		private DevComponents.DotNetBar.TabControlPanel blh;

		private DevComponents.DotNetBar.TabItem bli;

		private DevComponents.DotNetBar.TabControlPanel blj;

		private DevComponents.DotNetBar.TabItem blk;

		private DevComponents.DotNetBar.TabControlPanel bll;

		private DevComponents.DotNetBar.TabItem blm;

		private System.Windows.Forms.ToolStripLabel bln;

		private System.Windows.Forms.ToolStripSeparator blo;

		private System.Windows.Forms.ToolStripButton blp;

		private System.Windows.Forms.ToolStripLabel blq;

		private System.Windows.Forms.ToolStripSeparator blr;

		private DevComponents.DotNetBar.Controls.TextBoxX bls;

		private DevComponents.DotNetBar.LabelX blt;

		private System.Windows.Forms.GroupBox blu;

		private DevComponents.DotNetBar.Controls.TextBoxX blv;

		private DevComponents.DotNetBar.Controls.TextBoxX colorList;

		private DevComponents.DotNetBar.LabelX blw;

		/// <summary>
		/// The grid printed for tab index 2; before printing, one entry of it, counted back from
		/// the end, gets a boolean setting.
		/// </summary>
		private System.Windows.Forms.DataGridView blx;

		private DevComponents.DotNetBar.Controls.TextBoxX previousVersion;

		private DevComponents.DotNetBar.LabelX bly;

		private DevComponents.DotNetBar.TabControlPanel blz;

		private DevComponents.DotNetBar.TabItem bma;

		private DevComponents.DotNetBar.TabControlPanel bmb;

		private DevComponents.DotNetBar.TabItem bmc;

		private DevComponents.DotNetBar.TabControlPanel firstAddress;

		private DevComponents.DotNetBar.TabItem bmd;

		private System.Windows.Forms.GroupBox bme;

		private DevComponents.DotNetBar.Controls.TextBoxX bmf;

		private DevComponents.DotNetBar.Controls.TextBoxX lastCaption;

		private DevComponents.DotNetBar.LabelX bmg;

		/// <summary>
		/// The grid printed for tab index 5, with the same counted-back setting as blx but its own
		/// stored values.
		/// </summary>
		private System.Windows.Forms.DataGridView bmh;

		private System.Windows.Forms.GroupBox bmi;

		/// <summary>
		/// The grid RebuildAddin prints when the tab index is 4.
		/// </summary>
		private System.Windows.Forms.DataGridView bmj;

		private DevComponents.DotNetBar.Controls.TextBoxX urlAvailable;

		private DevComponents.DotNetBar.LabelX bmk;

		private System.Windows.Forms.GroupBox bml;

		/// <summary>
		/// load_mission_daily fills it with six values per query row, and RebuildAddin prints it
		/// when the tab index is 3.
		/// </summary>
		private System.Windows.Forms.DataGridView bmm;

		private DevComponents.DotNetBar.Controls.TextBoxX urlHeader;

		private DevComponents.DotNetBar.Controls.TextBoxX activeOutput;

		private DevComponents.DotNetBar.LabelX bmn;

		private DevComponents.DotNetBar.LabelX bmo;

		private DevComponents.DotNetBar.LabelX bmp;

		private DevComponents.DotNetBar.TabControlPanel bmq;

		/// <summary>
		/// The grid printed for tab index 6; an entry of it, found by a stored name, gets a boolean
		/// setting before the print and again after the switch.
		/// </summary>
		private System.Windows.Forms.DataGridView bmr;

		private DevComponents.DotNetBar.TabItem bms;

		private System.Windows.Forms.ToolStripButton bmt;

		private DevComponents.DotNetBar.LabelX bmu;

		private DevComponents.DotNetBar.LabelX parentReason;

		private System.Windows.Forms.DataGridViewTextBoxColumn bmv;

		private System.Windows.Forms.DataGridViewTextBoxColumn bmw;

		private System.Windows.Forms.DataGridViewTextBoxColumn bmx;

		private System.Windows.Forms.DataGridViewTextBoxColumn bmy;

		private System.Windows.Forms.DataGridViewTextBoxColumn bmz;

		private System.Windows.Forms.DataGridViewTextBoxColumn bna;

		private System.Windows.Forms.DataGridViewTextBoxColumn bnb;

		private System.Windows.Forms.DataGridViewTextBoxColumn bnc;

		private System.Windows.Forms.DataGridViewTextBoxColumn bnd;

		private System.Windows.Forms.DataGridViewTextBoxColumn bne;

		private System.Windows.Forms.DataGridViewTextBoxColumn bnf;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextVersion;

		private System.Windows.Forms.DataGridViewTextBoxColumn valuesInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn urlID;

		private System.Windows.Forms.DataGridViewTextBoxColumn categoryAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn handlerCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn containerList;

		private System.Windows.Forms.DataGridViewTextBoxColumn colorCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn lockHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryID;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn variableLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn optionsMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn optionsLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn messageCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn wrapperHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootLock;

		private System.Windows.Forms.DataGridViewTextBoxColumn categoryLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentUserData;

		private System.Windows.Forms.DataGridViewTextBoxColumn uriInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn childFilter;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastColor;

		private System.Windows.Forms.DataGridViewTextBoxColumn fontID;

		private DevComponents.DotNetBar.PanelEx bng;

		/// <summary>
		/// A value read from this control goes into the description text of every printout
		/// RebuildAddin builds.
		/// </summary>
		private CBS bnh;

		private DevComponents.DotNetBar.Controls.TextBoxX bni;

		private DevComponents.DotNetBar.LabelX bnj;

		private System.Windows.Forms.DataGridViewTextBoxColumn syncObjectInitialized;

		private System.Windows.Forms.DataGridViewTextBoxColumn variablePosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentManager;

		private System.Windows.Forms.DataGridViewTextBoxColumn pathLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn pathID;

		private System.Windows.Forms.DataGridViewTextBoxColumn firstTimer;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerPosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentLock;

		private DevComponents.DotNetBar.LabelX bnk;

		private System.Windows.Forms.DataGridViewTextBoxColumn generatorHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn filterSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn reasonID;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeValues;

		private System.Windows.Forms.DataGridViewTextBoxColumn pathToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn sessionPosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn cancelCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn valuesDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn addressInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootPropStore;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootLine;

		private System.Windows.Forms.DataGridViewTextBoxColumn generatorCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootData;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousLock;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootUri;

		private System.Windows.Forms.DataGridViewTextBoxColumn fontCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn childPath;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn categoryInitialized;

		private System.Windows.Forms.DataGridViewTextBoxColumn addressCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn propStoreMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentOptions;

		private System.Windows.Forms.DataGridViewTextBoxColumn uriHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn query;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootKeywords;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastGenerator;

		private System.Windows.Forms.DataGridViewTextBoxColumn colorEnabled;

		private System.Windows.Forms.DataGridViewTextBoxColumn containerID;

		private System.Windows.Forms.DataGridViewTextBoxColumn wrapperList;

		private System.Windows.Forms.DataGridViewTextBoxColumn categoryCollection;

		private System.Windows.Forms.DataGridViewTextBoxColumn versionMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn fontHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentPropStore;

		private System.Windows.Forms.DataGridViewTextBoxColumn sessionMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn idHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousPropStore;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeVariable;

		private System.Windows.Forms.DataGridViewTextBoxColumn outputCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn urlSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn handlerInitialized;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousLog;

		private System.Windows.Forms.DataGridViewTextBoxColumn containerHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn windowCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn colorMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn lockDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn handlerLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousData;

		private System.Windows.Forms.DataGridViewTextBoxColumn messagePosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn windowSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn filterCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerList;

		private System.Windows.Forms.DataGridViewTextBoxColumn uriSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeVersion;

		private System.Windows.Forms.DataGridViewTextBoxColumn firstLock;

		private System.Windows.Forms.DataGridViewTextBoxColumn nameHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextOptions;

		private System.Windows.Forms.DataGridViewTextBoxColumn lineID;

		private System.Windows.Forms.DataGridViewTextBoxColumn urlToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn addressToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentFilter;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeTimer;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootCancel;

		private System.Windows.Forms.DataGridViewTextBoxColumn outputEnabled;

		private System.Windows.Forms.DataGridViewTextBoxColumn handlerHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn lineCollection;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentSyncObject;

		private System.Windows.Forms.DataGridViewTextBoxColumn optionsCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentAddress;

		private System.Windows.Forms.DataGridViewTextBoxColumn logCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn windowDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn handlerHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentNames;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextSyncObject;

		private System.Windows.Forms.DataGridViewTextBoxColumn sessionCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn messageInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastVariable;

		private System.Windows.Forms.DataGridViewTextBoxColumn cancelDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootOutput;

		private System.Windows.Forms.DataGridViewTextBoxColumn namesPosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn color;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextSession;

		private System.Windows.Forms.DataGridViewTextBoxColumn propStoreHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn variable;

		private System.Windows.Forms.DataGridViewTextBoxColumn lockInitialized;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryCollection;

		private System.Windows.Forms.DataGridViewTextBoxColumn colorCollection;

		private System.Windows.Forms.DataGridViewTextBoxColumn messageAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastPath;

		private System.Windows.Forms.DataGridViewTextBoxColumn reasonHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn logHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn logList;

		private System.Windows.Forms.DataGridViewTextBoxColumn propStoreEnabled;

		private System.Windows.Forms.DataGridViewTextBoxColumn syncObjectList;

		private System.Windows.Forms.DataGridViewTextBoxColumn filterCollection;

		private System.Windows.Forms.DataGridViewTextBoxColumn fontHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn namesEnabled;

		private System.Windows.Forms.DataGridViewTextBoxColumn colorLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataPosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn timer;

		private System.Windows.Forms.DataGridViewTextBoxColumn outputLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousFont;

		private System.Windows.Forms.DataGridViewTextBoxColumn lockCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn lineHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextWrapper;

		private System.Windows.Forms.DataGridViewTextBoxColumn firstGenerator;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastHandler;

		private System.Windows.Forms.DataGridViewTextBoxColumn reasonInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn nameMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn variableSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn propStoreCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeReason;

		private System.Windows.Forms.DataGridViewTextBoxColumn handler;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentValues;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentVersion;

		private System.Windows.Forms.DataGridViewTextBoxColumn addressMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn valuesID;

		private System.Windows.Forms.DataGridViewTextBoxColumn namesSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastSession;

		private System.Windows.Forms.DataGridViewTextBoxColumn firstPropStore;

		private System.Windows.Forms.DataGridViewTextBoxColumn dataList;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentReason;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentAddress;

		private System.Windows.Forms.DataGridViewTextBoxColumn wrapperPosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn lineInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn logSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeData;

		private System.Windows.Forms.DataGridViewTextBoxColumn sessionInitialized;

		private System.Windows.Forms.DataGridViewTextBoxColumn nodePosition;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentData;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn outputID;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryHeader;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastData;

		private System.Windows.Forms.DataGridViewTextBoxColumn optionsInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn queryList;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextManager;

		private System.Windows.Forms.DataGridViewTextBoxColumn propStoreToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentFilter;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentQuery;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextGenerator;

		private System.Windows.Forms.DataGridViewTextBoxColumn node;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeCategory;

		private System.Windows.Forms.DataGridViewTextBoxColumn reason;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeName;

		private System.Windows.Forms.DataGridViewTextBoxColumn captionCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentTimer;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentUrl;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousSession;

		private System.Windows.Forms.DataGridViewTextBoxColumn addressList;

		private System.Windows.Forms.DataGridViewTextBoxColumn @lock;

		private System.Windows.Forms.DataGridViewTextBoxColumn syncObjectID;

		private System.Windows.Forms.DataGridViewTextBoxColumn generatorList;

		private System.Windows.Forms.DataGridViewTextBoxColumn sessionLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastId;

		private System.Windows.Forms.DataGridViewTextBoxColumn outputSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeSyncObject;

		private System.Windows.Forms.DataGridViewTextBoxColumn timerAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn categoryHandle;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextContainer;

		private System.Windows.Forms.DataGridViewTextBoxColumn keywordsAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentCancel;

		private System.Windows.Forms.DataGridViewTextBoxColumn nextPropStore;

		private System.Windows.Forms.DataGridViewTextBoxColumn timerLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn optionsSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn previousPath;

		private System.Windows.Forms.DataGridViewTextBoxColumn generatorDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentSession;

		private System.Windows.Forms.DataGridViewTextBoxColumn valuesLength;

		private System.Windows.Forms.DataGridViewTextBoxColumn namesAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn valuesCache;

		private System.Windows.Forms.DataGridViewTextBoxColumn childAddress;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastVersion;

		private System.Windows.Forms.DataGridViewTextBoxColumn uriToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn rootManager;

		private System.Windows.Forms.DataGridViewTextBoxColumn versionHeader;

		private DevComponents.DotNetBar.LabelX bnl;

		private System.Windows.Forms.DataGridView bnm;

		private System.Windows.Forms.DataGridViewTextBoxColumn userDataInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn reasonSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn managerInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn reasonToken;

		private System.Windows.Forms.DataGridViewTextBoxColumn uriDisposed;

		private System.Windows.Forms.DataGridViewTextBoxColumn firstLine;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastUri;

		private System.Windows.Forms.DataGridViewTextBoxColumn lineMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentSyncObject;

		private System.Windows.Forms.DataGridViewTextBoxColumn activeCaption;

		private System.Windows.Forms.DataGridViewTextBoxColumn idEnabled;

		private System.Windows.Forms.DataGridViewTextBoxColumn currentUri;

		private System.Windows.Forms.DataGridViewTextBoxColumn pathAvailable;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentWindow;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastAddress;

		private System.Windows.Forms.DataGridViewTextBoxColumn lastLine;

		private System.Windows.Forms.DataGridViewTextBoxColumn parentColor;

		private System.Windows.Forms.DataGridViewTextBoxColumn pathSet;

		private System.Windows.Forms.DataGridViewTextBoxColumn generatorInstance;

		private System.Windows.Forms.DataGridViewTextBoxColumn nodeMap;

		private System.Windows.Forms.DataGridViewTextBoxColumn userDataCount;

		private System.Windows.Forms.DataGridViewTextBoxColumn categorySet;

		public frm_mission_leave()
		{
			// Each scalar field is seeded from a stored integer looked up by key; for a bool, the
			// integer is compared with zero.
			this.sessionCollection = (WindowDictionary.EditTemplate(231952) != 0);
			this.bkt = "";
			this.bku = WindowDictionary.EditTemplate(231956);
			this.rootId = WindowDictionary.EditTemplate(231960);
			this.captionPosition = WindowDictionary.EditTemplate(231964);
			// The component container is cleared, and every field above is assigned, before
			// this.EditTemplate runs, so anything that call reads sees these values.
			this.bkv = null;
			this.EditTemplate();
			// The form passes itself to DomainList.EditTemplate only after this.EditTemplate has
			// returned.
			DomainList.EditTemplate(this);
		}

		/// <summary>
		/// Handles the add action. It reads the selected tab once. For three tab values, it creates
		/// an entry dialog, gives it the current personnel record and shows it through
		/// AssistantFactory.EditTemplate. It reloads through BuildTreeNode only when the dialog's
		/// ok flag is true. The first branch compares with zero and the other two with stored
		/// values, so which tabs reach those two depends on the stored values. Any tab that matches
		/// none of the three does nothing.
		/// </summary>
		private void CleanDirectory(object sender, EventArgs e)
		{
			// Read once and reused in every comparison below, so each branch tests the same tab.
			int selectedTab = ToolbarType.EditTemplate(this.blg);
			if (selectedTab == 0)
			{
				frm_leave_new frm_leave_new = DatabaseCollectionMethodDesigner.EditTemplate();
				// prow is passed by ref, so DomainTree.EditTemplate can change main.personel_.prow
				// itself as well as return the value given to the dialog.
				frm_leave_new.prow = DomainTree.EditTemplate(ref main.personel_.prow);
				// This dialog also gets the record's pid, as the mission dialog does; the
				// frm_incdec_new branch passes no pid.
				frm_leave_new.pid = main.personel_.pid;
				// The ok flag is read right after this call returns, so the dialog's outcome must
				// be set by then.
				AssistantFactory.EditTemplate(frm_leave_new);
				// A cancelled or unconfirmed dialog leaves the grids as they are, with no reload.
				if (frm_leave_new.ok)
				{
					// Called directly rather than raised by a control, so null is passed for both
					// sender and args.
					this.BuildTreeNode(null, null);
				}
			}
			else if (selectedTab == WindowDictionary.EditTemplate(221192))
			{
				// Same sequence as the first branch, with a frm_mission_new dialog and the same
				// record and pid.
				frm_mission_new frm_mission_new = NodeQueueMethodDesigner.EditTemplate();
				frm_mission_new.prow = DomainTree.EditTemplate(ref main.personel_.prow);
				frm_mission_new.pid = main.personel_.pid;
				AssistantFactory.EditTemplate(frm_mission_new);
				if (frm_mission_new.ok)
				{
					this.BuildTreeNode(null, null);
				}
			}
			else if (selectedTab == WindowDictionary.EditTemplate(221196))
			{
				// Third branch: same show-then-check-ok sequence, with a frm_incdec_new dialog.
				frm_incdec_new frm_incdec_new = ActivatorConverterMethodDesigner.EditTemplate();
				// This dialog gets the record through personel_row, also read by ref from
				// main.personel_.prow, and is given no pid.
				frm_incdec_new.personel_row = DomainTree.EditTemplate(ref main.personel_.prow);
				AssistantFactory.EditTemplate(frm_incdec_new);
				if (frm_incdec_new.ok)
				{
					this.BuildTreeNode(null, null);
				}
			}
		}

		/// <summary>
		/// Loads query rows for the current personnel record between date_st and date_en into grid
		/// bmm. It builds a query string from stored fragments and the escaped dates. It gets a
		/// DataTable back through QueueAttribute.gye and copies six column values of each row into
		/// the grid. The QueueAttribute is used in order: FormatStore, then gye, then gyh.
		/// </summary>
		public void load_mission_daily(string date_st, string date_en)
		{
			// A new QueueAttribute is created on each call. FormatStore is called on it before the
			// query, and gyh after all rows are written.
			QueueAttribute queueAttribute = new QueueAttribute();
			// Runs on the object WindowSite returns for bmm before any row is written; the loop
			// below writes every row into that same object.
			ActivatorTable.EditTemplate(WindowSite.EditTemplate(this.bmm));
			queueAttribute.FormatStore();
			// The query text comes from this array in index order, with stored fragments
			// alternating with the personnel value and the two dates.
			string[] array = new string[WindowDictionary.EditTemplate(222692)];
			array[WindowDictionary.EditTemplate(222696)] = SelectionInvoker.EditTemplate(1309396);
			// prow is passed by ref here too, so this call can change main.personel_.prow.
			array[WindowDictionary.EditTemplate(222700)] = DomainTree.EditTemplate(ref main.personel_.prow);
			array[WindowDictionary.EditTemplate(222704)] = SelectionInvoker.EditTemplate(1310038);
			// A null date becomes an empty string, and each single quote is doubled, as a quoted
			// SQL string literal needs; an input of a'b is stored as a''b.
			array[WindowDictionary.EditTemplate(222708)] = (date_st ?? "").Replace("'", "''");
			array[WindowDictionary.EditTemplate(222712)] = SelectionInvoker.EditTemplate(1308694);
			// The end date gets the same null-to-empty and quote-doubling treatment as the start
			// date.
			array[WindowDictionary.EditTemplate(222716)] = (date_en ?? "").Replace("'", "''");
			array[WindowDictionary.EditTemplate(222720)] = SelectionInvoker.EditTemplate(1310176);
			// gye takes the single string that FileSettings.EditTemplate builds from the array and
			// returns a DataTable, whose rows the loop then copies.
			DataTable table = queueAttribute.gye(FileSettings.EditTemplate(array));
			// The start, step and limit all come from lookups. The limit is read again from the
			// table on every pass.
			for (int i = WindowDictionary.EditTemplate(222724); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(222756))
			{
				// For row i, six values are read from the table row by stored column keys and
				// passed through Package.EditTemplate. They are then written at index i in the
				// order listed.
				BuilderAttribute.EditTemplate(WindowSite.EditTemplate(this.bmm), i, new object[]
				{
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364))),
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))),
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3614))),
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46220))),
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(75248))),
					Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248)))
				});
			}
			// Runs once, after the loop has written every row.
			queueAttribute.gyh();
		}

		/// <summary>
		/// Builds a print preview of the grid on the selected tab. The header joins a stored prefix
		/// with the value of blf as text. The description joins another prefix with a value from
		/// bnh, and the subtitle is always empty. Each case passes its own grid and stored title;
		/// cases 2 and 6 also pass extra text. A tab value outside 0 to 6 still creates the preview
		/// form but prints nothing. The bmr setting after the switch runs in every case.
		/// </summary>
		private void RebuildAddin(object sender, EventArgs e)
		{
			string text = "";
			// The prefix that, joined with the numeric value of blf, forms the header every case
			// shares.
			string r = SelectionInvoker.EditTemplate(1310249);
			// count is a local copy passed by ref, so any change DialogManager.EditTemplate makes
			// stays in this local.
			decimal count = ContextContextMethodDesigner.EditTemplate(this.blf);
			string header = ReferenceLoader.EditTemplate(r, DialogManager.EditTemplate(ref count));
			string subtitle = "";
			// The same description text goes to every case.
			string valueDescription = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1310258), ConfigSerializerMethodDesigner.EditTemplate(this.bnh));
			// Created before the switch, so it exists even when no case matches.
			frm_PrintPreview frm_PrintPreview = LineFactory.EditTemplate();
			// The same tab lookup CleanDirectory uses; the values 0 to 6 select bla, blc, blx,
			// bmm, bmj, bmh and bmr in that order.
			switch (ToolbarType.EditTemplate(this.blg))
			{
			case 0:
				text = SelectionInvoker.EditTemplate(1310287);
				Builder.EditTemplate(frm_PrintPreview, this.bla, "", subtitle, valueDescription, text, header, "", WindowDictionary.EditTemplate(222760) != 0);
				break;
			case 1:
				text = SelectionInvoker.EditTemplate(1310322);
				Builder.EditTemplate(frm_PrintPreview, this.blc, "", subtitle, valueDescription, text, header, "", WindowDictionary.EditTemplate(222764) != 0);
				break;
			case 2:
			{
				// Before blx is printed, a stored boolean is applied to the entry of what
				// WindowSite returns at index EditorConverter.EditTemplate(blx) minus a stored
				// offset. This counts back from the end, so with a length of 10 and an offset of 1
				// it is the entry at index 9.
				RegistryStream.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(this.blx), EditorConverter.EditTemplate(this.blx) - WindowDictionary.EditTemplate(222768)), WindowDictionary.EditTemplate(222772) != 0);
				string text3 = SelectionInvoker.EditTemplate(1310355);
				text = SelectionInvoker.EditTemplate(1310472);
				// text3 fills the extra-text slot, which every other case leaves empty except case
				// 6.
				Builder.EditTemplate(frm_PrintPreview, this.blx, "", subtitle, valueDescription, text, header, text3, WindowDictionary.EditTemplate(222776) != 0);
				break;
			}
			case 3:
				text = SelectionInvoker.EditTemplate(1310521);
				Builder.EditTemplate(frm_PrintPreview, this.bmm, "", subtitle, valueDescription, text, header, "", WindowDictionary.EditTemplate(222780) != 0);
				break;
			case 4:
				text = SelectionInvoker.EditTemplate(1310560);
				Builder.EditTemplate(frm_PrintPreview, this.bmj, "", subtitle, valueDescription, text, header, "", WindowDictionary.EditTemplate(222784) != 0);
				break;
			case 5:
				// Same counted-back setting as case 2, applied to bmh with its own stored offset
				// and flag.
				RegistryStream.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(this.bmh), EditorConverter.EditTemplate(this.bmh) - WindowDictionary.EditTemplate(222788)), WindowDictionary.EditTemplate(222792) != 0);
				text = SelectionInvoker.EditTemplate(1310597);
				Builder.EditTemplate(frm_PrintPreview, this.bmh, "", subtitle, valueDescription, text, header, "", WindowDictionary.EditTemplate(222796) != 0);
				break;
			case 6:
			{
				// Before printing, a stored boolean is applied to an entry of bmr looked up by a
				// stored name; the same entry is set again after the switch.
				RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.bmr), SelectionInvoker.EditTemplate(1305538)), WindowDictionary.EditTemplate(222800) != 0);
				text = SelectionInvoker.EditTemplate(1310650);
				// The extra text for this case puts the text form of this.bks.day_time between two
				// stored fragments.
				string text4 = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1310723), QueueStream.EditTemplate(this.bks.day_time), SelectionInvoker.EditTemplate(4097));
				Builder.EditTemplate(frm_PrintPreview, this.bmr, "", subtitle, valueDescription, text, header, text4, WindowDictionary.EditTemplate(222804) != 0);
				break;
			}
			}
			// Runs after every case, including unmatched tab values, and always targets bmr rather
			// than the grid just printed, using its own stored flag.
			RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(this.bmr), SelectionInvoker.EditTemplate(1305538)), WindowDictionary.EditTemplate(222808) != 0);
		}
	}
}
