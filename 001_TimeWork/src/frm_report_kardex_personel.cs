/*
 * Builds a form around the grid dah, which CloneSymbol hands to Builder.CleanDirectory along with
 * condition strings made from the whole-number year in czv and the id and name in main.personel_.
 * Changing the year, choosing in czz or closing the person-list dialog each run the CleanDirectory
 * overload that takes EventArgs. A grid mouse event that passes a lookup test publishes the person
 * row, plus a year and month derived through SolutionQueueMethodDesigner, into main's select_
 * fields and then changes the window state. A mouse event with a looked-up button shows the menu
 * dab, whose item edits dah.Columns in a dialog. Closing the form passes dah to
 * PaneLoader.EditTemplate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using ArazBroker;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.IO.Ports;

namespace TimeWork
{
	public partial class frm_report_kardex_personel : System.Windows.Forms.Form
	{
		public static bool mode_leave;

		/// <summary>
		/// Set once per instance by comparing a WindowDictionary lookup with zero. Field
		/// initializers run before the constructor body, so the value is fixed before
		/// CleanDirectory() wires any handler. When it is true, the handler taking CBS._EventArgs
		/// does nothing, so a choice made in czz neither changes main.personel_ nor refreshes the
		/// report. Nothing here assigns it again, so it holds for the life of the form.
		/// </summary>
		private bool sessionCollection = WindowDictionary.EditTemplate(311632) != 0;
		private System.Diagnostics.Stopwatch czq;
		private long czr;
		private long rootId;
		private static double czs;

		/// <summary>
		/// Component container for parts that are not child controls. CleanDirectory() creates it
		/// first because the context menu dab is constructed with it, which registers dab so that
		/// Dispose(true) releases the menu through czt. Controls placed in a Controls collection
		/// are released by the base Form's own disposal instead, so only container-registered parts
		/// depend on this field.
		/// </summary>
		private System.ComponentModel.IContainer czt = null;
		/// <summary>
		/// Toolbar holding, in this order, the separator czw and the button czx; only czx has
		/// behaviour, and its Click runs CloneSymbol. The form adds czu after czy, which puts it
		/// behind czy in z-order.
		/// </summary>
		private System.Windows.Forms.ToolStrip czu;
		/// <summary>
		/// Numeric picker whose Value is used as the year. CloneSymbol appends the Value to the
		/// year prefix, and the grid selection handler converts it with MethodLoaderMethodDesigner
		/// and passes it to SolutionQueueMethodDesigner. Its ValueChanged event runs the
		/// CleanDirectory overload taking EventArgs. That handler is attached only after the
		/// starting Value is assigned.
		/// </summary>
		private System.Windows.Forms.NumericUpDown czv;
		private System.Windows.Forms.ToolStripSeparator czw;
		private System.Windows.Forms.ToolStripButton czx;
		/// <summary>
		/// Panel that hosts dag, daf, dac, daa, czv and czz, so those controls' anchors are
		/// measured against czy rather than against the form itself. It is the first control the
		/// form adds.
		/// </summary>
		private DevComponents.DotNetBar.PanelEx czy;
		/// <summary>
		/// Picker whose selection event, connected through
		/// PathCollectionMethodDesigner.EditTemplate, reaches the handler that rewrites
		/// main.personel_.prow and pid and then refreshes the report.
		/// </summary>
		private CBS czz;
		/// <summary>
		/// Panel whose only child is the grid dah. dah's Dock and Margin act inside this panel, and
		/// daa's own Anchor decides how the grid area follows czy when the form is resized.
		/// </summary>
		private System.Windows.Forms.Panel daa;
		/// <summary>
		/// Context menu holding the single item dai. The grid mouse handler shows it at screen
		/// coordinates computed from the cursor. Because it is built with czt, Dispose releases it
		/// through that container rather than through any Controls collection.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip dab;
		/// <summary>
		/// Label on czy whose fore color comes from DomainEditorMethodDesigner and whose text and
		/// alignment come from lookups; nothing in this form changes it after construction.
		/// </summary>
		private DevComponents.DotNetBar.LabelX dac;
		private System.Windows.Forms.DataGridViewTextBoxColumn dad;
		private System.Windows.Forms.DataGridViewTextBoxColumn dae;
		private System.Windows.Forms.DataGridViewTextBoxColumn captionPosition;
		private System.Windows.Forms.DataGridViewTextBoxColumn colorList;
		private System.Windows.Forms.DataGridViewTextBoxColumn previousVersion;
		private System.Windows.Forms.DataGridViewTextBoxColumn firstAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn lastCaption;
		private System.Windows.Forms.DataGridViewTextBoxColumn urlAvailable;
		private System.Windows.Forms.DataGridViewTextBoxColumn urlHeader;
		private System.Windows.Forms.DataGridViewTextBoxColumn activeOutput;
		private System.Windows.Forms.DataGridViewTextBoxColumn parentReason;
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
		/// <summary>
		/// Label on czy with a looked-up anchor; its text is set once in CleanDirectory() and never
		/// updated afterwards.
		/// </summary>
		private DevComponents.DotNetBar.LabelX daf;
		/// <summary>
		/// Control on czy that is configured by a series of helper calls in CleanDirectory(); its
		/// event handler is attached through DockingPaneSettings.EditTemplate.
		/// </summary>
		private CB dag;
		/// <summary>
		/// Report grid. CloneSymbol passes it to Builder.CleanDirectory, the column dialog edits
		/// its Columns collection in place, and the FormClosing handler passes it to
		/// PaneLoader.EditTemplate.
		/// </summary>
		private System.Windows.Forms.DataGridView dah;
		/// <summary>
		/// Only item in dab; its Click runs BuildTreeNode, which opens the column dialog.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem dai;
		private System.Windows.Forms.DataGridViewTextBoxColumn categoryLength;
		private System.Windows.Forms.DataGridViewTextBoxColumn parentUserData;
		private System.Windows.Forms.DataGridViewTextBoxColumn uriInstance;
		private System.Windows.Forms.DataGridViewTextBoxColumn childFilter;
		private System.Windows.Forms.DataGridViewTextBoxColumn lastColor;
		private System.Windows.Forms.DataGridViewTextBoxColumn fontID;
		private System.Windows.Forms.DataGridViewTextBoxColumn syncObjectInitialized;
		private System.Windows.Forms.DataGridViewTextBoxColumn variablePosition;
		private System.Windows.Forms.DataGridViewTextBoxColumn currentManager;
		private System.Windows.Forms.DataGridViewTextBoxColumn pathLength;
		private System.Windows.Forms.DataGridViewTextBoxColumn pathID;
		private System.Windows.Forms.DataGridViewTextBoxColumn firstTimer;
		private System.Windows.Forms.DataGridViewTextBoxColumn managerPosition;
		private System.Windows.Forms.DataGridViewTextBoxColumn parentLock;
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
		/// <summary>
		/// First field in the array passed to dah.Columns.AddRange. The 69 fields from here through
		/// propStoreEnabled join the grid in exactly this declaration order, so at creation
		/// rootKeywords has column index 0 and propStoreEnabled has index 68. Any code that reads
		/// cells by index relies on that order.
		/// </summary>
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

		/// <summary>
		/// Builds the controls first and only then passes the finished form to
		/// DomainList.EditTemplate, so that call finds every control, column and handler already in
		/// place. Before CleanDirectory() runs, the control fields are still null.
		/// </summary>
		public frm_report_kardex_personel()
		{
			CleanDirectory();
			// Receives the fully built form; any settings it applies land after all the
			// lookup-based settings made by CleanDirectory().
			DomainList.EditTemplate(this);
		}

		/// <summary>
		/// Click handler of czx. It builds three condition strings and an ordering string from
		/// SelectionInvoker lookups, czv and main.personel_, then hands them with the grid dah to
		/// Builder.CleanDirectory. The strings are passed by position, with empty strings in two
		/// slots, so the argument order in the final call must match the parameter order of
		/// Builder.CleanDirectory.
		/// </summary>
		private void CloneSymbol(object sender, System.EventArgs e)
		{
			string orderBy = "";
			// The prefix is looked up on every click rather than cached. The year text is appended
			// straight after it, so any separator the condition needs has to be part of the prefix
			// itself.
			string yearPrefix = SelectionInvoker.EditTemplate(1310249);
			string yearCondition, personelCondition, nameCondition;
			// czv.Value is a decimal. A whole value with no fractional digits, such as 1400m,
			// converts to the text "1400" with no decimal separator, so yearCondition becomes
			// yearPrefix followed by those digits: yearPrefix + "1400".
			decimal year = czv.Value;
			yearCondition = yearPrefix + year.ToString();
			// Appends the current person's id, and on the next statement the name, to their own
			// lookup prefixes. A null id or name adds nothing, because C# string concatenation
			// treats a null operand as empty, which leaves only the prefix. Both values are read
			// at click time, so a change to main.personel_ is picked up by the next click.
			personelCondition = SelectionInvoker.EditTemplate(1212378) + main.personel_.pid;
			nameCondition = SelectionInvoker.EditTemplate(1212409) + main.personel_.pname;
			// orderBy starts as an empty string but is replaced by this lookup before it is used,
			// so the empty start value never reaches the call below.
			orderBy = SelectionInvoker.EditTemplate(1411195);
			// LineFactory.EditTemplate() is evaluated afresh on each click and passed first. The
			// last argument is a flag made by comparing a lookup with zero. personelCondition,
			// nameCondition, orderBy and yearCondition are passed in that order, which differs
			// from the order in which they were built.
			Builder.CleanDirectory(LineFactory.EditTemplate(), dah, "", personelCondition, nameCondition, orderBy, yearCondition, "", WindowDictionary.EditTemplate(308828) != 0);
		}

		/// <summary>
		/// Opens the person-list dialog modally; ShowDialog blocks until the dialog closes. The
		/// dialog result is ignored, so the refresh below runs after OK and Cancel alike and picks
		/// up whatever main.personel_ holds at that moment.
		/// </summary>
		private void FormatStore(object sender, System.EventArgs e)
		{
			// A new dialog instance is created for each use, so no state from an earlier opening
			// carries over.
			frm_personel_list personelList = new frm_personel_list();
			System.Windows.Forms.DialogResult result = personelList.ShowDialog();
			// Calls the CleanDirectory overload taking EventArgs, the same handler wired to
			// czv.ValueChanged, with a null sender and null args. That handler must tolerate both
			// being null, because this call and the one in the CBS handler pass them.
			CleanDirectory((object)null, (System.EventArgs)null);
		}

		/// <summary>
		/// Selection handler for czz, attached through PathCollectionMethodDesigner.EditTemplate.
		/// Unless sessionCollection is set, it stores a row value and an id taken from the event
		/// args into main.personel_ and then refreshes through the EventArgs overload of
		/// CleanDirectory. Both fields are written before the refresh, so the refresh does not see
		/// a new row paired with an old id.
		/// </summary>
		private void EditTemplate(object sender, CBS._EventArgs e)
		{
			if (!sessionCollection)
			{
				// prow is obtained by passing the event args through ServerStackMethodDesigner,
				// Package and CommandService in turn, innermost first.
				main.personel_.prow = CommandService.EditTemplate(Package.EditTemplate(ServerStackMethodDesigner.EditTemplate(e)));
				// pid comes from indexing the collection that ResourceTypeMethodDesigner returns
				// for the event args with a looked-up key. That entry and a looked-up string go to
				// PluginLayout.EditTemplate, and Package.EditTemplate converts the result. If any
				// step here throws, prow has already been replaced while pid keeps its previous
				// value.
				main.personel_.pid = Package.EditTemplate(PluginLayout.EditTemplate(ResourceTypeMethodDesigner.EditTemplate(e)[WindowDictionary.EditTemplate(308832)], SelectionInvoker.EditTemplate(3420)));
				// The refresh runs only in this branch; with sessionCollection true, the czz
				// selection leaves both main.personel_ and the grid as they were.
				CleanDirectory((object)null, (System.EventArgs)null);
			}
		}

		/// <summary>
		/// Mouse handler attached to dah through PackageMethodDesigner.EditTemplate. When the
		/// pressed button matches the looked-up value, it shows dab so that the menu's right edge
		/// sits at the cursor: the left coordinate is the cursor X minus the menu width, and the
		/// top is the cursor Y. For example, with the cursor at (900, 400) and a menu 150 pixels
		/// wide, the menu opens at (750, 400).
		/// </summary>
		private void EditTemplate(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// The button is cast to int and compared exactly with the looked-up value, so any
			// other button leaves this handler without effect.
			if ((int)e.Button == WindowDictionary.EditTemplate(308836))
			{
				System.Drawing.Point position = System.Windows.Forms.Cursor.Position;
				System.Drawing.Size menuSize = dab.Size;
				int left = position.X - menuSize.Width;
				position = System.Windows.Forms.Cursor.Position;
				// ContextMenuStrip.Show(int, int) takes screen coordinates, which is why the
				// cursor's screen position is used directly with no conversion from grid client
				// coordinates.
				dab.Show(left, position.Y);
			}
		}

		/// <summary>
		/// Grid mouse handler attached to dah through CommandLayout.EditTemplate. It acts only when
		/// a value taken from the event args passes the test below. It then marks a selection on
		/// main, copies the current person row, derives a year and month from the picked entry and
		/// the year in czv, and changes the window state. SolutionQueueMethodDesigner fills both
		/// monthStart and monthEnd, but only monthEnd supplies the year and month.
		/// </summary>
		private void CleanDirectory(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// The first comparison becomes 1 or 0 and is then compared with a second lookup, so
			// that lookup chooses the sense of the test. If the lookup is 1, the block runs when
			// DriveSettings.EditTemplate(e) equals the first lookup. If it is 0, the block runs
			// when they differ. Any other value means the block never runs.
			if ((DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(308840) ? 1 : 0) == WindowDictionary.EditTemplate(308844))
			{
				// select_ok is set from a lookup compared with zero before select_prow,
				// select_year and select_month are written. If the month calculation throws,
				// select_ok and select_prow have already been updated.
				main.select_ok = WindowDictionary.EditTemplate(308848) != 0;
				// Copies main.personel_.prow as it stands now, which is whatever the czz handler
				// or other code last stored there, so the published row and the report share the
				// same source.
				main.select_prow = main.personel_.prow;
				string monthStart, monthEnd;
				// The year from czv is converted by MethodLoaderMethodDesigner.EditTemplate. The
				// second argument adds a looked-up offset to the value DriveSettings.EditTemplate
				// takes from e, so with a value of 3 and an offset of 1 the call receives 4. Two
				// strings come back through out parameters.
				SolutionQueueMethodDesigner.EditTemplate(MethodLoaderMethodDesigner.EditTemplate(czv.Value), DriveSettings.EditTemplate(e) + WindowDictionary.EditTemplate(308852), out monthStart, out monthEnd);
				// The year and month are both obtained from monthEnd by ContextSite.EditTemplate,
				// each with its own pair of looked-up integers, and converted by
				// CommandService.EditTemplate. monthEnd must therefore suit both extractions for
				// either assignment to succeed.
				main.select_year = CommandService.EditTemplate(ContextSite.EditTemplate(monthEnd, WindowDictionary.EditTemplate(308856), WindowDictionary.EditTemplate(308860)));
				main.select_month = CommandService.EditTemplate(ContextSite.EditTemplate(monthEnd, WindowDictionary.EditTemplate(308864), WindowDictionary.EditTemplate(308868)));
				// Runs last, after every select_ field has been written, so the window change
				// happens only once the selection is complete. The target state is a looked-up
				// FormWindowState value.
				this.WindowState = (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(308872);
			}
		}

		/// <summary>
		/// Click handler of dai. It opens the column dialog modally with a looked-up grid name, the
		/// live dah.Columns collection and a sort flag. The collection is a reference type, so
		/// changes the dialog makes act on the grid directly. The parameterless EditTemplate() runs
		/// only when the dialog's ok flag is set; the ShowDialog result itself is not checked.
		/// </summary>
		private void BuildTreeNode(object sender, System.EventArgs e)
		{
			frm_dgv_column columnsForm = new frm_dgv_column();
			columnsForm.name_grid = SelectionInvoker.EditTemplate(1411224);
			columnsForm.grid = dah.Columns;
			// The sort flag follows the same pattern as the other boolean settings in this form: a
			// lookup compared with zero, true for any nonzero value.
			columnsForm.sort = WindowDictionary.EditTemplate(308936) != 0;
			System.Windows.Forms.DialogResult result = columnsForm.ShowDialog();
			if (columnsForm.ok) EditTemplate();
		}

		/// <summary>
		/// FormClosing handler. It passes dah and a value that PcitureInvoker.EditTemplate derives
		/// from this form to PaneLoader.EditTemplate. FormClosing fires before the form and its
		/// controls are disposed, so the grid and its columns can still be read here. This handler
		/// leaves e.Cancel untouched, so it never stops the close.
		/// </summary>
		private void EditTemplate(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			PaneLoader.EditTemplate(dah, PcitureInvoker.EditTemplate(this));
		}

		private void EditTemplate(object sender, CHB._EventArgs e)
		{
		}

		/// <summary>
		/// Releases the component container when disposing is true, which also disposes the context
		/// menu dab registered in it. The base call then disposes the form and its child controls.
		/// When disposing is false, only the base runs, because managed objects must not be touched
		/// on that path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// czt is null only if Dispose runs before CleanDirectory() has assigned it, such as
			// when construction failed before that point.
			if (disposing && czt != null)
			{
				czt.Dispose();
			}
			// Runs in both branches, so the base form's disposal always happens even when czt is
			// null.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, configures and wires every control, column and cell style, then performs
		/// layout. The constructor calls it once, before DomainList.EditTemplate. Each container's
		/// layout is suspended while it is filled and resumed at the end, and every event handler
		/// is attached after the settings of its control.
		/// </summary>
		private void CleanDirectory()
		{
			// czt must exist before dab is constructed, because dab's constructor registers the
			// menu in this container.
			czt = new System.ComponentModel.Container();
			// Creates 68 separate style objects. cellStyle1 becomes the grid-wide default, and
			// each of the others becomes one column's DefaultCellStyle, so changing a property on
			// one of them affects only that column. A column style overrides only the properties
			// it sets; alignment, format, colors or null text left unset fall back to
			// dah.DefaultCellStyle while the column is in the grid.
			System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
			// Every control is constructed before any property is set, because later settings
			// refer to other controls: czu.Items.AddRange needs czw and czx, czy.Controls.Add
			// needs its six children, and daa needs dah.
			czu = new System.Windows.Forms.ToolStrip();
			czw = new System.Windows.Forms.ToolStripSeparator();
			czx = new System.Windows.Forms.ToolStripButton();
			czv = new System.Windows.Forms.NumericUpDown();
			czy = new DevComponents.DotNetBar.PanelEx();
			dag = new CB();
			daf = new DevComponents.DotNetBar.LabelX();
			dac = new DevComponents.DotNetBar.LabelX();
			daa = new System.Windows.Forms.Panel();
			dah = new System.Windows.Forms.DataGridView();
			czz = new CBS();
			// Passing czt registers the menu in the component container, which ties its disposal
			// to Dispose(true) rather than to a Controls collection.
			dab = new System.Windows.Forms.ContextMenuStrip(czt);
			dai = new System.Windows.Forms.ToolStripMenuItem();
			// All column objects are created up front, so the AddRange call and the per-column
			// settings that follow can refer to any of them in any order.
			dad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dae = new System.Windows.Forms.DataGridViewTextBoxColumn();
			captionPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colorList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			previousVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			firstAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lastCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
			urlAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			urlHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			activeOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nextVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			valuesInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			queryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			urlID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			categoryAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handlerCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			containerList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colorCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lockHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			queryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			managerMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			variableLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			optionsMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			optionsLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			messageCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			wrapperHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			categoryLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentUserData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			uriInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			childFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lastColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			fontID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			syncObjectInitialized = new System.Windows.Forms.DataGridViewTextBoxColumn();
			variablePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			currentManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
			pathLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			pathID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			firstTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			managerPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			generatorHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			filterSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			reasonID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			activeValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
			pathToken = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sessionPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cancelCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			managerHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			valuesDisposed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			addressInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootPropStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
			generatorCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			previousLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootUri = new System.Windows.Forms.DataGridViewTextBoxColumn();
			fontCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			childPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			queryCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			categoryInitialized = new System.Windows.Forms.DataGridViewTextBoxColumn();
			addressCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			propStoreMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentOptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			uriHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			query = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootKeywords = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lastGenerator = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colorEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
			containerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			wrapperList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			categoryCollection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			versionMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			fontHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentPropStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sessionMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			idHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			previousPropStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
			activeVariable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			outputCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			urlSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handlerInitialized = new System.Windows.Forms.DataGridViewTextBoxColumn();
			previousLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
			containerHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			windowCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colorMap = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lockDisposed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handlerLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
			previousData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			messagePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			windowSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			filterCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			managerList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			uriSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			activeVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			firstLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nameHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nextOptions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			urlToken = new System.Windows.Forms.DataGridViewTextBoxColumn();
			addressToken = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			activeTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			outputEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handlerHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lineCollection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			currentSyncObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
			optionsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			parentAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			logCache = new System.Windows.Forms.DataGridViewTextBoxColumn();
			windowDisposed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handlerHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			currentNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nextSyncObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sessionCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			messageInstance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lastVariable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cancelDisposed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rootOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
			namesPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			color = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nextSession = new System.Windows.Forms.DataGridViewTextBoxColumn();
			propStoreHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			variable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lockInitialized = new System.Windows.Forms.DataGridViewTextBoxColumn();
			queryCollection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colorCollection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			messageAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lastPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			reasonHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
			logHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			logList = new System.Windows.Forms.DataGridViewTextBoxColumn();
			propStoreEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
			// Layout is suspended on each container and on the form, and BeginInit is called on
			// czv and dah, so the many property changes below do not trigger repeated layout
			// passes or early validation. Each is matched by ResumeLayout or EndInit at the end of
			// this method; an exception in between would leave layout suspended.
			czu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)czv).BeginInit();
			czy.SuspendLayout();
			daa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dah).BeginInit();
			dab.SuspendLayout();
			this.SuspendLayout();
			// The five-argument Font constructor takes the family name from a lookup, the em size
			// from WindowDictionary.gwl, then the style, unit and GDI character set from lookups.
			// The same family key is used for every font in this method. A size that is zero,
			// negative or not finite makes the constructor throw.
			czu.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(308944), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(308948), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(308952), (byte)WindowDictionary.EditTemplate(308956));
			czu.GripStyle = (System.Windows.Forms.ToolStripGripStyle)WindowDictionary.EditTemplate(308960);
			// Items appear on the strip in array order, so the separator czw comes before the
			// button czx.
			czu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { czw, czx });
			czu.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(308976), WindowDictionary.EditTemplate(308980));
			// Name and Text use the same lookup key, so the toolbar's text is the same as its
			// name.
			czu.Name = SelectionInvoker.EditTemplate(1094169);
			czu.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(308984), WindowDictionary.EditTemplate(308988));
			czu.TabIndex = WindowDictionary.EditTemplate(308992);
			czu.Text = SelectionInvoker.EditTemplate(1094169);
			czw.Name = SelectionInvoker.EditTemplate(1136453);
			czw.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(308996), WindowDictionary.EditTemplate(309000));
			// The button image comes from ToolboxLayout.EditTemplate() and the transparent color
			// from StubStack.EditTemplate(); pixels of that color are drawn see-through when the
			// image is rendered.
			czx.Image = ToolboxLayout.EditTemplate();
			czx.ImageScaling = (System.Windows.Forms.ToolStripItemImageScaling)WindowDictionary.EditTemplate(309004);
			czx.ImageTransparentColor = StubStack.EditTemplate();
			czx.Name = SelectionInvoker.EditTemplate(1228431);
			czx.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309008), WindowDictionary.EditTemplate(309012));
			czx.Text = SelectionInvoker.EditTemplate(1130087);
			czx.TextImageRelation = (System.Windows.Forms.TextImageRelation)WindowDictionary.EditTemplate(309016);
			// Attached after the button's appearance is set. Each click rebuilds the condition
			// strings from the current czv value and main.personel_, so nothing is computed in
			// advance.
			czx.Click += new System.EventHandler(CloneSymbol);
			czv.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(309020);
			// czv's back color comes from IconContext.EditTemplate(), the same source used for
			// czy's first background color and dah.BackgroundColor, so these three areas match.
			czv.BackColor = IconContext.EditTemplate();
			czv.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309024), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(309028), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(309032), (byte)WindowDictionary.EditTemplate(309036));
			czv.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309040), WindowDictionary.EditTemplate(309044));
			// new decimal(int[]) takes four parts: the low, middle and high 32-bit words, then a
			// flags word holding sign and scale. With the last three zero, the result is a
			// positive whole number equal to the low word, so { 1400, 0, 0, 0 } gives 1400m. For a
			// non-negative lookup value, that number is simply the lookup value.
			czv.Maximum = new decimal(new int[] { WindowDictionary.EditTemplate(309056), 0, 0, 0 });
			// Minimum is built the same way. Value is assigned after both bounds, so it is checked
			// against the final Minimum and Maximum rather than the defaults.
			czv.Minimum = new decimal(new int[] { WindowDictionary.EditTemplate(309068), 0, 0, 0 });
			czv.Name = SelectionInvoker.EditTemplate(1311491);
			// ReadOnly on a NumericUpDown blocks typing in its text box but leaves the up and down
			// buttons working. Even with a true lookup, the year can still change through the
			// buttons and raise ValueChanged.
			czv.ReadOnly = WindowDictionary.EditTemplate(309072) != 0;
			czv.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309076), WindowDictionary.EditTemplate(309080));
			czv.TabIndex = WindowDictionary.EditTemplate(309084);
			czv.TextAlign = (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(309088);
			// Starting year, built with the same four-part decimal construction. It must lie
			// between the Minimum and Maximum set above.
			czv.Value = new decimal(new int[] { WindowDictionary.EditTemplate(309100), 0, 0, 0 });
			// Attached only after Value has been set, so assigning the starting year does not run
			// the refresh handler during construction. Placed above the Value assignment, it would
			// fire while the grid was still unconfigured.
			czv.ValueChanged += new System.EventHandler(CleanDirectory);
			// czy's canvas color, color scheme style and style colors come from lookups and helper
			// calls. BackColor1 takes an explicit color, while BackColor2, BorderColor and
			// ForeColor take color scheme parts, so those three follow the active scheme.
			czy.CanvasColor = SymbolToken.EditTemplate();
			czy.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(309104);
			// Children are added in this order, which puts dag at the front of czy's z-order and
			// czz at the back; where docking or overlap between them matters, this order decides
			// which one wins.
			czy.Controls.Add(dag);
			czy.Controls.Add(daf);
			czy.Controls.Add(dac);
			czy.Controls.Add(daa);
			czy.Controls.Add(czv);
			czy.Controls.Add(czz);
			czy.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(309108);
			czy.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309112), WindowDictionary.EditTemplate(309116));
			czy.Name = SelectionInvoker.EditTemplate(1090785);
			czy.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309120), WindowDictionary.EditTemplate(309124));
			czy.Style.Alignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(309128);
			czy.Style.BackColor1.Color = IconContext.EditTemplate();
			czy.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(309132);
			czy.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(309136);
			czy.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(309140);
			czy.Style.GradientAngle = WindowDictionary.EditTemplate(309144);
			czy.TabIndex = WindowDictionary.EditTemplate(309148);
			// Each helper call passes dag and one looked-up value, usually a flag made by
			// comparing with zero, and ConfigType.EditTemplate receives null. They run before
			// dag's anchor, font, position and size are set.
			PaneResolver.EditTemplate(dag, WindowDictionary.EditTemplate(309152) != 0);
			ActivityManager.EditTemplate(dag, WindowDictionary.EditTemplate(309156) != 0);
			TextFileConverter.EditTemplate(dag, WindowDictionary.EditTemplate(309160) != 0);
			DatabaseScope.EditTemplate(dag, WindowDictionary.EditTemplate(309164) != 0);
			DirectorySettings.EditTemplate(dag, WindowDictionary.EditTemplate(309168));
			DiskLoader.EditTemplate(dag, WindowDictionary.EditTemplate(309172) != 0);
			EmulatorHelper.EditTemplate(dag, (CB._type)WindowDictionary.EditTemplate(309176));
			ConfigType.EditTemplate(dag, null);
			// dag is anchored by a lookup value, so when czy resizes, dag keeps a fixed distance
			// to whichever edges that value names.
			dag.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(309180);
			dag.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309184), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(309188), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(309192), (byte)WindowDictionary.EditTemplate(309196));
			dag.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309200), WindowDictionary.EditTemplate(309204));
			dag.Name = SelectionInvoker.EditTemplate(1323957);
			dag.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(309208);
			dag.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309212), WindowDictionary.EditTemplate(309216));
			dag.TabIndex = WindowDictionary.EditTemplate(309220);
			dag.Text = SelectionInvoker.EditTemplate(1349929);
			// dag's event is connected after all of its settings, so none of the configuration
			// above can raise the handler.
			DockingPaneSettings.EditTemplate(dag, new System.EventHandler<CB._EventArgs>(EditTemplate));
			daf.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(309224);
			daf.BackgroundStyle.Class = "";
			daf.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(309228);
			daf.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309232), WindowDictionary.EditTemplate(309236));
			daf.Name = SelectionInvoker.EditTemplate(1115336);
			daf.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309240), WindowDictionary.EditTemplate(309244));
			daf.TabIndex = WindowDictionary.EditTemplate(309248);
			daf.Text = SelectionInvoker.EditTemplate(1310829);
			dac.BackgroundStyle.Class = "";
			dac.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(309252);
			// The label's fore color has its own source,
			// DomainEditorMethodDesigner.EditTemplate(), separate from the colors used elsewhere
			// in the form.
			dac.ForeColor = DomainEditorMethodDesigner.EditTemplate();
			dac.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309256), WindowDictionary.EditTemplate(309260));
			dac.Name = SelectionInvoker.EditTemplate(1092252);
			dac.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309264), WindowDictionary.EditTemplate(309268));
			dac.TabIndex = WindowDictionary.EditTemplate(309272);
			dac.Text = SelectionInvoker.EditTemplate(312);
			dac.TextAlignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(309276);
			// daa's anchor decides how the grid area stretches with czy. Since dah sits inside
			// daa, the grid's visible size follows daa, not the form directly.
			daa.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(309280);
			// The grid is the only child of daa, and it is added before dah's own properties are
			// set below.
			daa.Controls.Add(dah);
			daa.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309284), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(309288), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(309292), (byte)WindowDictionary.EditTemplate(309296));
			daa.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309300), WindowDictionary.EditTemplate(309304));
			daa.Name = SelectionInvoker.EditTemplate(1101004);
			daa.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309308), WindowDictionary.EditTemplate(309312));
			daa.TabIndex = WindowDictionary.EditTemplate(309316);
			// Adding and deleting rows are controlled by lookups. With AllowUserToAddRows true,
			// the grid shows an extra new row at the bottom, and dah.Rows.Count includes that row.
			dah.AllowUserToAddRows = WindowDictionary.EditTemplate(309320) != 0;
			dah.AllowUserToDeleteRows = WindowDictionary.EditTemplate(309324) != 0;
			dah.BackgroundColor = IconContext.EditTemplate();
			// ColumnHeadersHeight must lie between 4 and 32768. The value set here lasts only if
			// the size mode assigned next lets code set the height; in AutoSize mode the grid
			// computes the height itself.
			dah.ColumnHeadersHeight = WindowDictionary.EditTemplate(309328);
			dah.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)WindowDictionary.EditTemplate(309332);
			// Adds 69 columns at once, in the order the fields are declared from rootKeywords
			// onward. Their per-column settings are applied further down, which works because a
			// column's properties can still be changed after it has joined a grid.
			dah.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				rootKeywords, lastGenerator, colorEnabled, containerID, wrapperList, categoryCollection, versionMap, fontHeader,
				parentPropStore, sessionMap, idHandle, previousPropStore, activeVariable, outputCache, urlSet, handlerInitialized,
				previousLog, containerHandle, dataCount, windowCache, colorMap, lockDisposed, handlerLength, previousData,
				messagePosition, windowSet, filterCount, managerList, uriSet, activeVersion, firstLock, nameHeader,
				nextOptions, lineID, urlToken, addressToken, parentFilter, activeTimer, rootCancel, outputEnabled,
				handlerHandle, lineCollection, currentSyncObject, optionsCount, parentAddress, logCache, windowDisposed, handlerHeader,
				currentNames, nextSyncObject, sessionCount, messageInstance, lastVariable, cancelDisposed, rootOutput, namesPosition,
				color, nextSession, propStoreHandle, variable, lockInitialized, queryCollection, colorCollection, messageAvailable,
				lastPath, reasonHeader, logHandle, logList, propStoreEnabled });
			// cellStyle1 is the grid default, so its alignment, colors, font, null text and wrap
			// mode apply to any grid column that does not set them itself.
			cellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309616);
			// Normal back color, fore color, selection back color and selection fore color each
			// come from a different helper call, so each can be changed independently.
			cellStyle1.BackColor = BookmarkTable.EditTemplate();
			cellStyle1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309620), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(309624), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(309628), (byte)WindowDictionary.EditTemplate(309632));
			cellStyle1.ForeColor = OutlineResolver.EditTemplate();
			// NullValue is what a cell shows when its value is null or DBNull. The grid default
			// and many column styles use this key; a few columns use another key, so their empty
			// cells show different text.
			cellStyle1.NullValue = SelectionInvoker.EditTemplate(69);
			cellStyle1.SelectionBackColor = DirectoryType.EditTemplate();
			cellStyle1.SelectionForeColor = TextFileList.EditTemplate();
			cellStyle1.WrapMode = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(309636);
			// From here on, this style is the fallback for every column without a DefaultCellStyle
			// of its own, such as lastGenerator through nameHeader, and for every property a
			// column style leaves unset.
			dah.DefaultCellStyle = cellStyle1;
			// dah docks inside daa, so the docked area is daa's client area rather than the
			// form's.
			dah.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(309640);
			dah.GridColor = NodeScope.EditTemplate();
			dah.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309644), WindowDictionary.EditTemplate(309648));
			// A single-argument Padding sets all four sides to the same looked-up value.
			dah.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(309652));
			dah.Name = SelectionInvoker.EditTemplate(1094162);
			// A read-only grid makes every cell non-editable, whatever ReadOnly value an
			// individual column is given below.
			dah.ReadOnly = WindowDictionary.EditTemplate(309656) != 0;
			// RowHeadersWidth must lie between 4 and 32768. Like the header height, it is kept
			// only if the size mode set next does not size the row headers automatically.
			dah.RowHeadersWidth = WindowDictionary.EditTemplate(309660);
			dah.RowHeadersWidthSizeMode = (System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode)WindowDictionary.EditTemplate(309664);
			// SelectionMode and the columns' SortMode values must agree: a grid that selects whole
			// columns cannot hold columns that sort automatically. Changing either lookup alone
			// can make the grid throw.
			dah.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)WindowDictionary.EditTemplate(309668);
			dah.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309672), WindowDictionary.EditTemplate(309676));
			dah.TabIndex = WindowDictionary.EditTemplate(309680);
			// Connects the handler that publishes a selection to main. It is attached after all
			// grid properties are set, so configuring the grid cannot raise it.
			CommandLayout.EditTemplate(dah, new System.Windows.Forms.DataGridViewCellMouseEventHandler(CleanDirectory));
			// Connects the handler that shows the context menu dab at the cursor.
			PackageMethodDesigner.EditTemplate(dah, new System.Windows.Forms.DataGridViewCellMouseEventHandler(EditTemplate));
			// czz is configured like dag: five helper calls each take one looked-up flag, and
			// SymbolStreamMethodDesigner.EditTemplate receives null, before czz's anchor, font,
			// position and size are set.
			QueueInfoMethodDesigner.EditTemplate(czz, WindowDictionary.EditTemplate(309684) != 0);
			DeploymentResolverMethodDesigner.EditTemplate(czz, WindowDictionary.EditTemplate(309688) != 0);
			ViewFactoryMethodDesigner.EditTemplate(czz, WindowDictionary.EditTemplate(309692) != 0);
			ReferenceLoaderMethodDesigner.EditTemplate(czz, WindowDictionary.EditTemplate(309696) != 0);
			ImageProviderMethodDesigner.EditTemplate(czz, WindowDictionary.EditTemplate(309700) != 0);
			SymbolStreamMethodDesigner.EditTemplate(czz, null);
			czz.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(309704);
			czz.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309708), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(309712), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(309716), (byte)WindowDictionary.EditTemplate(309720));
			czz.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(309724), WindowDictionary.EditTemplate(309728));
			czz.Name = SelectionInvoker.EditTemplate(1313826);
			czz.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(309732);
			czz.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309736), WindowDictionary.EditTemplate(309740));
			czz.TabIndex = WindowDictionary.EditTemplate(309744);
			// czz's selection event is connected after all of its settings, so the handler that
			// rewrites main.personel_ cannot run during construction.
			PathCollectionMethodDesigner.EditTemplate(czz, new System.EventHandler<CBS._EventArgs>(EditTemplate));
			// The two-argument Font constructor leaves the style Regular and the unit Point. Only
			// the family and size come from lookups here, unlike the other fonts in this method.
			dab.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(309748));
			// dai is the menu's only item, so the menu shows a single entry and its size depends
			// on that entry alone.
			dab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dai });
			dab.LayoutStyle = (System.Windows.Forms.ToolStripLayoutStyle)WindowDictionary.EditTemplate(309760);
			dab.Name = SelectionInvoker.EditTemplate(1382267);
			dab.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(309764);
			dab.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309768), WindowDictionary.EditTemplate(309772));
			dai.Name = SelectionInvoker.EditTemplate(1411237);
			dai.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(309776), WindowDictionary.EditTemplate(309780));
			dai.Text = SelectionInvoker.EditTemplate(962133);
			// Attached after dai's name, size and text are set. Each click creates a new column
			// dialog through BuildTreeNode.
			dai.Click += new System.EventHandler(BuildTreeNode);
			// dad's style sets only Alignment. Like every column below, dad also gets its header
			// text, name, read-only flag, sort mode and width from lookups. Width must be at least
			// the column's MinimumWidth, 5 by default, or the setter throws. dad's header key is
			// the one rootKeywords uses later.
			cellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309784);
			dad.DefaultCellStyle = cellStyle2;
			dad.HeaderText = SelectionInvoker.EditTemplate(1350012);
			dad.Name = SelectionInvoker.EditTemplate(1094252);
			dad.ReadOnly = WindowDictionary.EditTemplate(309788) != 0;
			dad.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309792);
			dad.Width = WindowDictionary.EditTemplate(309796);
			// Format takes effect only for cell values that implement IFormattable, such as
			// numbers and dates; strings show unchanged. Most column styles in this method share
			// this Format key. dae's Visible flag is looked up, so whether it shows depends on
			// that key and not on its position.
			cellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309800);
			cellStyle3.Format = SelectionInvoker.EditTemplate(1240);
			dae.DefaultCellStyle = cellStyle3;
			dae.HeaderText = SelectionInvoker.EditTemplate(54806);
			dae.Name = SelectionInvoker.EditTemplate(1094318);
			dae.ReadOnly = WindowDictionary.EditTemplate(309804) != 0;
			dae.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309808);
			dae.Visible = WindowDictionary.EditTemplate(309812) != 0;
			dae.Width = WindowDictionary.EditTemplate(309816);
			// captionPosition's style uses a second NullValue key, which lastColor and lineID use
			// as well, so null cells in these three columns can show different text from the grid
			// default.
			cellStyle4.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309820);
			cellStyle4.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle4.NullValue = SelectionInvoker.EditTemplate(59699);
			captionPosition.DefaultCellStyle = cellStyle4;
			captionPosition.HeaderText = SelectionInvoker.EditTemplate(54817);
			captionPosition.Name = SelectionInvoker.EditTemplate(1094371);
			captionPosition.ReadOnly = WindowDictionary.EditTemplate(309824) != 0;
			captionPosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309828);
			captionPosition.Width = WindowDictionary.EditTemplate(309832);
			// colorList's style sets Format without NullValue, so its null text falls back to the
			// grid default whenever the column is shown in dah.
			cellStyle5.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309836);
			cellStyle5.Format = SelectionInvoker.EditTemplate(1240);
			colorList.DefaultCellStyle = cellStyle5;
			colorList.HeaderText = SelectionInvoker.EditTemplate(54832);
			colorList.Name = SelectionInvoker.EditTemplate(1094424);
			colorList.ReadOnly = WindowDictionary.EditTemplate(309840) != 0;
			colorList.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309844);
			colorList.Width = WindowDictionary.EditTemplate(309848);
			// previousVersion's style adds a back color from Partition.EditTemplate(), which
			// overrides the grid default background. The same Partition color and a looked-up
			// Visible flag recur for syncObjectInitialized and addressToken, which hold the
			// matching header key in their own groups.
			cellStyle6.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309852);
			cellStyle6.BackColor = Partition.EditTemplate();
			cellStyle6.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle6.NullValue = SelectionInvoker.EditTemplate(69);
			previousVersion.DefaultCellStyle = cellStyle6;
			previousVersion.HeaderText = SelectionInvoker.EditTemplate(54857);
			previousVersion.Name = SelectionInvoker.EditTemplate(1094477);
			previousVersion.ReadOnly = WindowDictionary.EditTemplate(309856) != 0;
			previousVersion.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309860);
			previousVersion.Visible = WindowDictionary.EditTemplate(309864) != 0;
			previousVersion.Width = WindowDictionary.EditTemplate(309868);
			cellStyle7.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309872);
			cellStyle7.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle7.NullValue = SelectionInvoker.EditTemplate(69);
			firstAddress.DefaultCellStyle = cellStyle7;
			// firstAddress's header key reappears on variablePosition and parentFilter. Most
			// header keys in this group repeat the same way, so three sets of columns carry
			// matching header texts.
			firstAddress.HeaderText = SelectionInvoker.EditTemplate(1350019);
			firstAddress.Name = SelectionInvoker.EditTemplate(1094539);
			firstAddress.ReadOnly = WindowDictionary.EditTemplate(309876) != 0;
			firstAddress.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309880);
			firstAddress.Width = WindowDictionary.EditTemplate(309884);
			// lastCaption sets Format and NullValue together, so both number formatting and
			// empty-cell text are fixed for this column instead of inherited.
			cellStyle8.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309888);
			cellStyle8.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle8.NullValue = SelectionInvoker.EditTemplate(69);
			lastCaption.DefaultCellStyle = cellStyle8;
			lastCaption.HeaderText = SelectionInvoker.EditTemplate(1350038);
			lastCaption.Name = SelectionInvoker.EditTemplate(1101038);
			lastCaption.ReadOnly = WindowDictionary.EditTemplate(309892) != 0;
			lastCaption.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309896);
			lastCaption.Width = WindowDictionary.EditTemplate(309900);
			cellStyle9.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309904);
			cellStyle9.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle9.NullValue = SelectionInvoker.EditTemplate(69);
			urlAvailable.DefaultCellStyle = cellStyle9;
			urlAvailable.HeaderText = SelectionInvoker.EditTemplate(1350057);
			urlAvailable.Name = SelectionInvoker.EditTemplate(1101091);
			urlAvailable.ReadOnly = WindowDictionary.EditTemplate(309908) != 0;
			urlAvailable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309912);
			urlAvailable.Width = WindowDictionary.EditTemplate(309916);
			cellStyle10.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309920);
			cellStyle10.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle10.NullValue = SelectionInvoker.EditTemplate(69);
			urlHeader.DefaultCellStyle = cellStyle10;
			urlHeader.HeaderText = SelectionInvoker.EditTemplate(1350082);
			urlHeader.Name = SelectionInvoker.EditTemplate(1103962);
			urlHeader.ReadOnly = WindowDictionary.EditTemplate(309924) != 0;
			urlHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309928);
			urlHeader.Width = WindowDictionary.EditTemplate(309932);
			// activeOutput's style sets Format but leaves NullValue to inheritance, the same
			// combination used by parentReason and valuesInstance.
			cellStyle11.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309936);
			cellStyle11.Format = SelectionInvoker.EditTemplate(1240);
			activeOutput.DefaultCellStyle = cellStyle11;
			activeOutput.HeaderText = SelectionInvoker.EditTemplate(1350109);
			activeOutput.Name = SelectionInvoker.EditTemplate(1104015);
			activeOutput.ReadOnly = WindowDictionary.EditTemplate(309940) != 0;
			activeOutput.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309944);
			activeOutput.Width = WindowDictionary.EditTemplate(309948);
			cellStyle12.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309952);
			cellStyle12.Format = SelectionInvoker.EditTemplate(1240);
			parentReason.DefaultCellStyle = cellStyle12;
			parentReason.HeaderText = SelectionInvoker.EditTemplate(1350138);
			parentReason.Name = SelectionInvoker.EditTemplate(1104081);
			parentReason.ReadOnly = WindowDictionary.EditTemplate(309956) != 0;
			parentReason.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309960);
			parentReason.Width = WindowDictionary.EditTemplate(309964);
			// nextVersion gets no DefaultCellStyle, so its alignment, format and null text would
			// all come from the grid default.
			nextVersion.HeaderText = SelectionInvoker.EditTemplate(1350167);
			nextVersion.Name = SelectionInvoker.EditTemplate(1104147);
			nextVersion.ReadOnly = WindowDictionary.EditTemplate(309968) != 0;
			nextVersion.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309972);
			nextVersion.Width = WindowDictionary.EditTemplate(309976);
			cellStyle13.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309980);
			cellStyle13.Format = SelectionInvoker.EditTemplate(1240);
			valuesInstance.DefaultCellStyle = cellStyle13;
			valuesInstance.HeaderText = SelectionInvoker.EditTemplate(1350204);
			valuesInstance.Name = SelectionInvoker.EditTemplate(1104213);
			valuesInstance.ReadOnly = WindowDictionary.EditTemplate(309984) != 0;
			valuesInstance.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(309988);
			valuesInstance.Width = WindowDictionary.EditTemplate(309992);
			// queryCount's header key is later shared by filterSet and parentAddress, and all
			// three set Format and NullValue together.
			cellStyle14.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(309996);
			cellStyle14.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle14.NullValue = SelectionInvoker.EditTemplate(69);
			queryCount.DefaultCellStyle = cellStyle14;
			queryCount.HeaderText = SelectionInvoker.EditTemplate(55371);
			queryCount.Name = SelectionInvoker.EditTemplate(1104279);
			queryCount.ReadOnly = WindowDictionary.EditTemplate(310000) != 0;
			queryCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310004);
			queryCount.Width = WindowDictionary.EditTemplate(310008);
			cellStyle15.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310012);
			cellStyle15.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle15.NullValue = SelectionInvoker.EditTemplate(69);
			urlID.DefaultCellStyle = cellStyle15;
			urlID.HeaderText = SelectionInvoker.EditTemplate(55392);
			urlID.Name = SelectionInvoker.EditTemplate(1104345);
			urlID.ReadOnly = WindowDictionary.EditTemplate(310016) != 0;
			urlID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310020);
			urlID.Width = WindowDictionary.EditTemplate(310024);
			// categoryAvailable's header key is a lower number than its neighbours' but is shared
			// in the same way, with activeValues and windowDisposed.
			cellStyle16.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310028);
			cellStyle16.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle16.NullValue = SelectionInvoker.EditTemplate(69);
			categoryAvailable.DefaultCellStyle = cellStyle16;
			categoryAvailable.HeaderText = SelectionInvoker.EditTemplate(26651);
			categoryAvailable.Name = SelectionInvoker.EditTemplate(1104411);
			categoryAvailable.ReadOnly = WindowDictionary.EditTemplate(310032) != 0;
			categoryAvailable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310036);
			categoryAvailable.Width = WindowDictionary.EditTemplate(310040);
			cellStyle17.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310044);
			cellStyle17.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle17.NullValue = SelectionInvoker.EditTemplate(69);
			handlerCount.DefaultCellStyle = cellStyle17;
			handlerCount.HeaderText = SelectionInvoker.EditTemplate(1350233);
			handlerCount.Name = SelectionInvoker.EditTemplate(1104477);
			handlerCount.ReadOnly = WindowDictionary.EditTemplate(310048) != 0;
			handlerCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310052);
			handlerCount.Width = WindowDictionary.EditTemplate(310056);
			cellStyle18.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310060);
			cellStyle18.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle18.NullValue = SelectionInvoker.EditTemplate(69);
			containerList.DefaultCellStyle = cellStyle18;
			containerList.HeaderText = SelectionInvoker.EditTemplate(29146);
			containerList.Name = SelectionInvoker.EditTemplate(1104543);
			containerList.ReadOnly = WindowDictionary.EditTemplate(310064) != 0;
			containerList.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310068);
			containerList.Width = WindowDictionary.EditTemplate(310072);
			cellStyle19.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310076);
			cellStyle19.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle19.NullValue = SelectionInvoker.EditTemplate(69);
			colorCache.DefaultCellStyle = cellStyle19;
			colorCache.HeaderText = SelectionInvoker.EditTemplate(29416);
			colorCache.Name = SelectionInvoker.EditTemplate(1104609);
			colorCache.ReadOnly = WindowDictionary.EditTemplate(310080) != 0;
			colorCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310084);
			colorCache.Width = WindowDictionary.EditTemplate(310088);
			// lockHeader's header key reappears on optionsMap, rootUri and propStoreHandle, so
			// several columns display the same header text.
			cellStyle20.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310092);
			cellStyle20.Format = SelectionInvoker.EditTemplate(1240);
			lockHeader.DefaultCellStyle = cellStyle20;
			lockHeader.HeaderText = SelectionInvoker.EditTemplate(55831);
			lockHeader.Name = SelectionInvoker.EditTemplate(1104677);
			lockHeader.ReadOnly = WindowDictionary.EditTemplate(310096) != 0;
			lockHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310100);
			lockHeader.Width = WindowDictionary.EditTemplate(310104);
			cellStyle21.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310108);
			cellStyle21.Format = SelectionInvoker.EditTemplate(1240);
			queryID.DefaultCellStyle = cellStyle21;
			queryID.HeaderText = SelectionInvoker.EditTemplate(55818);
			queryID.Name = SelectionInvoker.EditTemplate(1104743);
			queryID.ReadOnly = WindowDictionary.EditTemplate(310112) != 0;
			queryID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310116);
			queryID.Width = WindowDictionary.EditTemplate(310120);
			// managerMap's style sets Alignment and NullValue but no Format, so values show
			// unformatted while empty cells still get this column's null text.
			cellStyle22.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310124);
			cellStyle22.NullValue = SelectionInvoker.EditTemplate(69);
			managerMap.DefaultCellStyle = cellStyle22;
			managerMap.HeaderText = SelectionInvoker.EditTemplate(46261);
			managerMap.Name = SelectionInvoker.EditTemplate(1104809);
			managerMap.ReadOnly = WindowDictionary.EditTemplate(310128) != 0;
			// managerMap is the only column here with a Resizable setting. NotSet would make it
			// follow the grid, while True or False fixes resizing for this column alone.
			managerMap.Resizable = (System.Windows.Forms.DataGridViewTriState)WindowDictionary.EditTemplate(310132);
			managerMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310136);
			managerMap.Width = WindowDictionary.EditTemplate(310140);
			// variableLength has no style, so it relies entirely on inherited cell settings.
			variableLength.HeaderText = SelectionInvoker.EditTemplate(29480);
			variableLength.Name = SelectionInvoker.EditTemplate(1104875);
			variableLength.ReadOnly = WindowDictionary.EditTemplate(310144) != 0;
			variableLength.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310148);
			variableLength.Width = WindowDictionary.EditTemplate(310152);
			cellStyle23.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310156);
			cellStyle23.Format = SelectionInvoker.EditTemplate(1240);
			optionsMap.DefaultCellStyle = cellStyle23;
			// optionsMap reuses lockHeader's header key, and optionsLength reuses queryID's, so
			// two pairs of columns in this group share header texts.
			optionsMap.HeaderText = SelectionInvoker.EditTemplate(55831);
			optionsMap.Name = SelectionInvoker.EditTemplate(1104941);
			optionsMap.ReadOnly = WindowDictionary.EditTemplate(310160) != 0;
			optionsMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310164);
			optionsMap.Width = WindowDictionary.EditTemplate(310168);
			cellStyle24.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310172);
			cellStyle24.Format = SelectionInvoker.EditTemplate(1240);
			optionsLength.DefaultCellStyle = cellStyle24;
			optionsLength.HeaderText = SelectionInvoker.EditTemplate(55818);
			optionsLength.Name = SelectionInvoker.EditTemplate(1105007);
			optionsLength.ReadOnly = WindowDictionary.EditTemplate(310176) != 0;
			optionsLength.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310180);
			optionsLength.Width = WindowDictionary.EditTemplate(310184);
			// dataAvailable repeats managerMap's pattern: the same header key and a style with
			// Alignment and NullValue but no Format.
			cellStyle25.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310188);
			cellStyle25.NullValue = SelectionInvoker.EditTemplate(69);
			dataAvailable.DefaultCellStyle = cellStyle25;
			dataAvailable.HeaderText = SelectionInvoker.EditTemplate(46261);
			dataAvailable.Name = SelectionInvoker.EditTemplate(1105087);
			dataAvailable.ReadOnly = WindowDictionary.EditTemplate(310192) != 0;
			dataAvailable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310196);
			dataAvailable.Width = WindowDictionary.EditTemplate(310200);
			// messageCache has no style; its header key recurs on categoryInitialized and
			// colorCollection.
			messageCache.HeaderText = SelectionInvoker.EditTemplate(26578);
			messageCache.Name = SelectionInvoker.EditTemplate(1105167);
			messageCache.ReadOnly = WindowDictionary.EditTemplate(310204) != 0;
			messageCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310208);
			messageCache.Width = WindowDictionary.EditTemplate(310212);
			cellStyle26.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310216);
			cellStyle26.Format = SelectionInvoker.EditTemplate(1240);
			wrapperHandle.DefaultCellStyle = cellStyle26;
			wrapperHandle.HeaderText = SelectionInvoker.EditTemplate(55818);
			wrapperHandle.Name = SelectionInvoker.EditTemplate(1105247);
			wrapperHandle.ReadOnly = WindowDictionary.EditTemplate(310220) != 0;
			wrapperHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310224);
			wrapperHandle.Width = WindowDictionary.EditTemplate(310228);
			// rootLock is the third column with managerMap's header key and style pattern, which
			// query and logList repeat.
			cellStyle27.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310232);
			cellStyle27.NullValue = SelectionInvoker.EditTemplate(69);
			rootLock.DefaultCellStyle = cellStyle27;
			rootLock.HeaderText = SelectionInvoker.EditTemplate(46261);
			rootLock.Name = SelectionInvoker.EditTemplate(1105327);
			rootLock.ReadOnly = WindowDictionary.EditTemplate(310236) != 0;
			rootLock.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310240);
			rootLock.Width = WindowDictionary.EditTemplate(310244);
			// categoryLength through query set no ReadOnly, so each keeps the default of editable
			// unless the grid itself is read-only. Otherwise this run follows the same header
			// keys, in the same order, as activeVersion through logList, which do set ReadOnly and
			// belong to dah.
			categoryLength.HeaderText = SelectionInvoker.EditTemplate(23558);
			categoryLength.Name = SelectionInvoker.EditTemplate(1105407);
			categoryLength.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310248);
			categoryLength.Width = WindowDictionary.EditTemplate(310252);
			parentUserData.HeaderText = SelectionInvoker.EditTemplate(131214);
			parentUserData.Name = SelectionInvoker.EditTemplate(1105473);
			parentUserData.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310256);
			parentUserData.Width = WindowDictionary.EditTemplate(310260);
			uriInstance.HeaderText = SelectionInvoker.EditTemplate(23563);
			uriInstance.Name = SelectionInvoker.EditTemplate(1105539);
			uriInstance.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310264);
			uriInstance.Width = WindowDictionary.EditTemplate(310268);
			// childFilter opens the part of this run that mirrors dae through parentReason: the
			// same header keys with matching Format and NullValue choices.
			cellStyle28.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310272);
			cellStyle28.Format = SelectionInvoker.EditTemplate(1240);
			childFilter.DefaultCellStyle = cellStyle28;
			childFilter.HeaderText = SelectionInvoker.EditTemplate(54806);
			childFilter.Name = SelectionInvoker.EditTemplate(1105605);
			childFilter.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310276);
			childFilter.Width = WindowDictionary.EditTemplate(310280);
			// lastColor carries the second NullValue key, matching captionPosition before it and
			// lineID later.
			cellStyle29.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310284);
			cellStyle29.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle29.NullValue = SelectionInvoker.EditTemplate(59699);
			lastColor.DefaultCellStyle = cellStyle29;
			lastColor.HeaderText = SelectionInvoker.EditTemplate(54817);
			lastColor.Name = SelectionInvoker.EditTemplate(1105671);
			lastColor.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310288);
			lastColor.Width = WindowDictionary.EditTemplate(310292);
			cellStyle30.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310296);
			cellStyle30.Format = SelectionInvoker.EditTemplate(1240);
			fontID.DefaultCellStyle = cellStyle30;
			fontID.HeaderText = SelectionInvoker.EditTemplate(54832);
			fontID.Name = SelectionInvoker.EditTemplate(1105737);
			fontID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310300);
			fontID.Width = WindowDictionary.EditTemplate(310304);
			// syncObjectInitialized repeats the Partition back color and Visible lookup given to
			// previousVersion, for the same header key.
			cellStyle31.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310308);
			cellStyle31.BackColor = Partition.EditTemplate();
			cellStyle31.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle31.NullValue = SelectionInvoker.EditTemplate(69);
			syncObjectInitialized.DefaultCellStyle = cellStyle31;
			syncObjectInitialized.HeaderText = SelectionInvoker.EditTemplate(54857);
			syncObjectInitialized.Name = SelectionInvoker.EditTemplate(1105803);
			syncObjectInitialized.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310312);
			syncObjectInitialized.Visible = WindowDictionary.EditTemplate(310316) != 0;
			syncObjectInitialized.Width = WindowDictionary.EditTemplate(310320);
			// variablePosition to pathID set Format and NullValue, matching firstAddress to
			// urlHeader one for one.
			cellStyle32.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310324);
			cellStyle32.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle32.NullValue = SelectionInvoker.EditTemplate(69);
			variablePosition.DefaultCellStyle = cellStyle32;
			variablePosition.HeaderText = SelectionInvoker.EditTemplate(1350019);
			variablePosition.Name = SelectionInvoker.EditTemplate(1105867);
			variablePosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310328);
			variablePosition.Width = WindowDictionary.EditTemplate(310332);
			cellStyle33.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310336);
			cellStyle33.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle33.NullValue = SelectionInvoker.EditTemplate(69);
			currentManager.DefaultCellStyle = cellStyle33;
			currentManager.HeaderText = SelectionInvoker.EditTemplate(1350038);
			currentManager.Name = SelectionInvoker.EditTemplate(1105922);
			currentManager.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310340);
			currentManager.Width = WindowDictionary.EditTemplate(310344);
			cellStyle34.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310348);
			cellStyle34.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle34.NullValue = SelectionInvoker.EditTemplate(69);
			pathLength.DefaultCellStyle = cellStyle34;
			pathLength.HeaderText = SelectionInvoker.EditTemplate(1350057);
			pathLength.Name = SelectionInvoker.EditTemplate(1105977);
			pathLength.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310352);
			pathLength.Width = WindowDictionary.EditTemplate(310356);
			cellStyle35.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310360);
			cellStyle35.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle35.NullValue = SelectionInvoker.EditTemplate(69);
			pathID.DefaultCellStyle = cellStyle35;
			pathID.HeaderText = SelectionInvoker.EditTemplate(1350082);
			pathID.Name = SelectionInvoker.EditTemplate(1106032);
			pathID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310364);
			pathID.Width = WindowDictionary.EditTemplate(310368);
			// firstTimer and managerPosition set Format only, so their null text comes from
			// inheritance.
			cellStyle36.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310372);
			cellStyle36.Format = SelectionInvoker.EditTemplate(1240);
			firstTimer.DefaultCellStyle = cellStyle36;
			firstTimer.HeaderText = SelectionInvoker.EditTemplate(1350109);
			firstTimer.Name = SelectionInvoker.EditTemplate(1106087);
			firstTimer.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310376);
			firstTimer.Width = WindowDictionary.EditTemplate(310380);
			cellStyle37.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310384);
			cellStyle37.Format = SelectionInvoker.EditTemplate(1240);
			managerPosition.DefaultCellStyle = cellStyle37;
			managerPosition.HeaderText = SelectionInvoker.EditTemplate(1350138);
			managerPosition.Name = SelectionInvoker.EditTemplate(1107164);
			managerPosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310388);
			managerPosition.Width = WindowDictionary.EditTemplate(310392);
			// parentLock has no style, mirroring nextVersion.
			parentLock.HeaderText = SelectionInvoker.EditTemplate(1350167);
			parentLock.Name = SelectionInvoker.EditTemplate(1313849);
			parentLock.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310396);
			parentLock.Width = WindowDictionary.EditTemplate(310400);
			cellStyle38.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310404);
			cellStyle38.Format = SelectionInvoker.EditTemplate(1240);
			generatorHeader.DefaultCellStyle = cellStyle38;
			generatorHeader.HeaderText = SelectionInvoker.EditTemplate(1350204);
			generatorHeader.Name = SelectionInvoker.EditTemplate(1313904);
			generatorHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310408);
			generatorHeader.Width = WindowDictionary.EditTemplate(310412);
			cellStyle39.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310416);
			cellStyle39.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle39.NullValue = SelectionInvoker.EditTemplate(69);
			filterSet.DefaultCellStyle = cellStyle39;
			filterSet.HeaderText = SelectionInvoker.EditTemplate(55371);
			filterSet.Name = SelectionInvoker.EditTemplate(1313959);
			filterSet.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310420);
			filterSet.Width = WindowDictionary.EditTemplate(310424);
			cellStyle40.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310428);
			cellStyle40.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle40.NullValue = SelectionInvoker.EditTemplate(69);
			reasonID.DefaultCellStyle = cellStyle40;
			reasonID.HeaderText = SelectionInvoker.EditTemplate(55392);
			reasonID.Name = SelectionInvoker.EditTemplate(1314014);
			reasonID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310432);
			reasonID.Width = WindowDictionary.EditTemplate(310436);
			cellStyle41.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310440);
			cellStyle41.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle41.NullValue = SelectionInvoker.EditTemplate(69);
			activeValues.DefaultCellStyle = cellStyle41;
			activeValues.HeaderText = SelectionInvoker.EditTemplate(26651);
			activeValues.Name = SelectionInvoker.EditTemplate(1314069);
			activeValues.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310444);
			activeValues.Width = WindowDictionary.EditTemplate(310448);
			cellStyle42.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310452);
			cellStyle42.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle42.NullValue = SelectionInvoker.EditTemplate(69);
			pathToken.DefaultCellStyle = cellStyle42;
			pathToken.HeaderText = SelectionInvoker.EditTemplate(1350233);
			pathToken.Name = SelectionInvoker.EditTemplate(1314124);
			pathToken.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310456);
			pathToken.Width = WindowDictionary.EditTemplate(310460);
			cellStyle43.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310464);
			cellStyle43.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle43.NullValue = SelectionInvoker.EditTemplate(69);
			sessionPosition.DefaultCellStyle = cellStyle43;
			sessionPosition.HeaderText = SelectionInvoker.EditTemplate(29146);
			sessionPosition.Name = SelectionInvoker.EditTemplate(1314179);
			sessionPosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310468);
			sessionPosition.Width = WindowDictionary.EditTemplate(310472);
			cellStyle44.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310476);
			cellStyle44.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle44.NullValue = SelectionInvoker.EditTemplate(69);
			cancelCount.DefaultCellStyle = cellStyle44;
			cancelCount.HeaderText = SelectionInvoker.EditTemplate(29416);
			cancelCount.Name = SelectionInvoker.EditTemplate(1314234);
			cancelCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310480);
			cancelCount.Width = WindowDictionary.EditTemplate(310484);
			// managerHandle, valuesDisposed, addressInstance and the columns up to previousLock
			// set no style, so they inherit every cell setting.
			managerHandle.HeaderText = SelectionInvoker.EditTemplate(29206);
			managerHandle.Name = SelectionInvoker.EditTemplate(1314289);
			managerHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310488);
			managerHandle.Width = WindowDictionary.EditTemplate(310492);
			valuesDisposed.HeaderText = SelectionInvoker.EditTemplate(29261);
			valuesDisposed.Name = SelectionInvoker.EditTemplate(1314344);
			valuesDisposed.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310496);
			valuesDisposed.Width = WindowDictionary.EditTemplate(310500);
			addressInstance.HeaderText = SelectionInvoker.EditTemplate(29316);
			addressInstance.Name = SelectionInvoker.EditTemplate(1314399);
			addressInstance.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310504);
			addressInstance.Width = WindowDictionary.EditTemplate(310508);
			rootPropStore.HeaderText = SelectionInvoker.EditTemplate(1350252);
			rootPropStore.Name = SelectionInvoker.EditTemplate(1314454);
			rootPropStore.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310512);
			rootPropStore.Width = WindowDictionary.EditTemplate(310516);
			rootLine.HeaderText = SelectionInvoker.EditTemplate(1350271);
			rootLine.Name = SelectionInvoker.EditTemplate(1314509);
			rootLine.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310520);
			rootLine.Width = WindowDictionary.EditTemplate(310524);
			generatorCount.HeaderText = SelectionInvoker.EditTemplate(1350296);
			generatorCount.Name = SelectionInvoker.EditTemplate(1314564);
			generatorCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310528);
			generatorCount.Width = WindowDictionary.EditTemplate(310532);
			// rootData's header key reappears on color, one of the columns in the grid.
			rootData.HeaderText = SelectionInvoker.EditTemplate(613541);
			rootData.Name = SelectionInvoker.EditTemplate(1314619);
			rootData.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310536);
			rootData.Width = WindowDictionary.EditTemplate(310540);
			previousLock.HeaderText = SelectionInvoker.EditTemplate(29480);
			previousLock.Name = SelectionInvoker.EditTemplate(1314674);
			previousLock.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310544);
			previousLock.Width = WindowDictionary.EditTemplate(310548);
			// rootUri sets Format only and shares lockHeader's header key.
			cellStyle45.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310552);
			cellStyle45.Format = SelectionInvoker.EditTemplate(1240);
			rootUri.DefaultCellStyle = cellStyle45;
			rootUri.HeaderText = SelectionInvoker.EditTemplate(55831);
			rootUri.Name = SelectionInvoker.EditTemplate(1314729);
			rootUri.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310556);
			rootUri.Width = WindowDictionary.EditTemplate(310560);
			// fontCount, childPath, queryCache and categoryInitialized set no style; their header
			// keys recur on variable, lockInitialized, queryCollection and colorCollection.
			fontCount.HeaderText = SelectionInvoker.EditTemplate(54766);
			fontCount.Name = SelectionInvoker.EditTemplate(1314784);
			fontCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310564);
			fontCount.Width = WindowDictionary.EditTemplate(310568);
			childPath.HeaderText = SelectionInvoker.EditTemplate(28901);
			childPath.Name = SelectionInvoker.EditTemplate(1314839);
			childPath.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310572);
			childPath.Width = WindowDictionary.EditTemplate(310576);
			queryCache.HeaderText = SelectionInvoker.EditTemplate(26621);
			queryCache.Name = SelectionInvoker.EditTemplate(1314894);
			queryCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310580);
			queryCache.Width = WindowDictionary.EditTemplate(310584);
			categoryInitialized.HeaderText = SelectionInvoker.EditTemplate(26578);
			categoryInitialized.Name = SelectionInvoker.EditTemplate(1314949);
			categoryInitialized.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310588);
			categoryInitialized.Width = WindowDictionary.EditTemplate(310592);
			// addressCount sets Format only and shares its header key with several Format-only
			// columns.
			cellStyle46.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310596);
			cellStyle46.Format = SelectionInvoker.EditTemplate(1240);
			addressCount.DefaultCellStyle = cellStyle46;
			addressCount.HeaderText = SelectionInvoker.EditTemplate(55818);
			addressCount.Name = SelectionInvoker.EditTemplate(1315004);
			addressCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310600);
			addressCount.Width = WindowDictionary.EditTemplate(310604);
			// propStoreMap, parentOptions and uriHandle have no style; the same three header keys
			// appear on lastPath, reasonHeader and logHandle.
			propStoreMap.HeaderText = SelectionInvoker.EditTemplate(909801);
			propStoreMap.Name = SelectionInvoker.EditTemplate(1315059);
			propStoreMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310608);
			propStoreMap.Width = WindowDictionary.EditTemplate(310612);
			parentOptions.HeaderText = SelectionInvoker.EditTemplate(1269115);
			parentOptions.Name = SelectionInvoker.EditTemplate(1315114);
			parentOptions.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310616);
			parentOptions.Width = WindowDictionary.EditTemplate(310620);
			uriHandle.HeaderText = SelectionInvoker.EditTemplate(75749);
			uriHandle.Name = SelectionInvoker.EditTemplate(1315169);
			uriHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310624);
			uriHandle.Width = WindowDictionary.EditTemplate(310628);
			// query's style sets Alignment and NullValue only, matching managerMap's pattern.
			cellStyle47.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310632);
			cellStyle47.NullValue = SelectionInvoker.EditTemplate(69);
			// query sets no Width, so it keeps the default width of 100 pixels.
			query.DefaultCellStyle = cellStyle47;
			query.HeaderText = SelectionInvoker.EditTemplate(46261);
			query.Name = SelectionInvoker.EditTemplate(1315224);
			query.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310636);
			// rootKeywords is the first grid column. Its style sets only Alignment, and it uses
			// dad's header key.
			cellStyle48.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(310640);
			rootKeywords.DefaultCellStyle = cellStyle48;
			rootKeywords.HeaderText = SelectionInvoker.EditTemplate(1350012);
			rootKeywords.Name = SelectionInvoker.EditTemplate(50631);
			rootKeywords.ReadOnly = WindowDictionary.EditTemplate(310644) != 0;
			rootKeywords.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310648);
			rootKeywords.Width = WindowDictionary.EditTemplate(310652);
			// lastGenerator through nameHeader set no DefaultCellStyle, so inside dah they take
			// alignment, font, colors, format and null text from cellStyle1.
			lastGenerator.HeaderText = SelectionInvoker.EditTemplate(301);
			lastGenerator.Name = SelectionInvoker.EditTemplate(82468);
			lastGenerator.ReadOnly = WindowDictionary.EditTemplate(310656) != 0;
			lastGenerator.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310660);
			lastGenerator.Width = WindowDictionary.EditTemplate(310664);
			colorEnabled.HeaderText = SelectionInvoker.EditTemplate(304);
			colorEnabled.Name = SelectionInvoker.EditTemplate(82473);
			colorEnabled.ReadOnly = WindowDictionary.EditTemplate(310668) != 0;
			colorEnabled.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310672);
			colorEnabled.Width = WindowDictionary.EditTemplate(310676);
			// Each of these columns sets ReadOnly, sort mode and width from its own lookup keys,
			// so any one of them can change without affecting the others.
			containerID.HeaderText = SelectionInvoker.EditTemplate(315);
			containerID.Name = SelectionInvoker.EditTemplate(82478);
			containerID.ReadOnly = WindowDictionary.EditTemplate(310680) != 0;
			containerID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310684);
			containerID.Width = WindowDictionary.EditTemplate(310688);
			wrapperList.HeaderText = SelectionInvoker.EditTemplate(27539);
			wrapperList.Name = SelectionInvoker.EditTemplate(82483);
			wrapperList.ReadOnly = WindowDictionary.EditTemplate(310692) != 0;
			wrapperList.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310696);
			wrapperList.Width = WindowDictionary.EditTemplate(310700);
			categoryCollection.HeaderText = SelectionInvoker.EditTemplate(27416);
			categoryCollection.Name = SelectionInvoker.EditTemplate(82488);
			categoryCollection.ReadOnly = WindowDictionary.EditTemplate(310704) != 0;
			categoryCollection.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310708);
			categoryCollection.Width = WindowDictionary.EditTemplate(310712);
			versionMap.HeaderText = SelectionInvoker.EditTemplate(46276);
			versionMap.Name = SelectionInvoker.EditTemplate(82493);
			versionMap.ReadOnly = WindowDictionary.EditTemplate(310716) != 0;
			versionMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310720);
			versionMap.Width = WindowDictionary.EditTemplate(310724);
			fontHeader.HeaderText = SelectionInvoker.EditTemplate(72594);
			fontHeader.Name = SelectionInvoker.EditTemplate(82498);
			fontHeader.ReadOnly = WindowDictionary.EditTemplate(310728) != 0;
			fontHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310732);
			fontHeader.Width = WindowDictionary.EditTemplate(310736);
			parentPropStore.HeaderText = SelectionInvoker.EditTemplate(72597);
			parentPropStore.Name = SelectionInvoker.EditTemplate(1411260);
			parentPropStore.ReadOnly = WindowDictionary.EditTemplate(310740) != 0;
			parentPropStore.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310744);
			parentPropStore.Width = WindowDictionary.EditTemplate(310748);
			sessionMap.HeaderText = SelectionInvoker.EditTemplate(134);
			sessionMap.Name = SelectionInvoker.EditTemplate(1411265);
			sessionMap.ReadOnly = WindowDictionary.EditTemplate(310752) != 0;
			sessionMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310756);
			sessionMap.Width = WindowDictionary.EditTemplate(310760);
			idHandle.HeaderText = SelectionInvoker.EditTemplate(102);
			idHandle.Name = SelectionInvoker.EditTemplate(1411270);
			idHandle.ReadOnly = WindowDictionary.EditTemplate(310764) != 0;
			idHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310768);
			idHandle.Width = WindowDictionary.EditTemplate(310772);
			previousPropStore.HeaderText = SelectionInvoker.EditTemplate(23468);
			previousPropStore.Name = SelectionInvoker.EditTemplate(1411277);
			previousPropStore.ReadOnly = WindowDictionary.EditTemplate(310776) != 0;
			previousPropStore.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310780);
			previousPropStore.Width = WindowDictionary.EditTemplate(310784);
			activeVariable.HeaderText = SelectionInvoker.EditTemplate(23473);
			activeVariable.Name = SelectionInvoker.EditTemplate(1411284);
			activeVariable.ReadOnly = WindowDictionary.EditTemplate(310788) != 0;
			activeVariable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310792);
			activeVariable.Width = WindowDictionary.EditTemplate(310796);
			outputCache.HeaderText = SelectionInvoker.EditTemplate(23478);
			outputCache.Name = SelectionInvoker.EditTemplate(1411291);
			outputCache.ReadOnly = WindowDictionary.EditTemplate(310800) != 0;
			outputCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310804);
			outputCache.Width = WindowDictionary.EditTemplate(310808);
			urlSet.HeaderText = SelectionInvoker.EditTemplate(23483);
			urlSet.Name = SelectionInvoker.EditTemplate(1411298);
			urlSet.ReadOnly = WindowDictionary.EditTemplate(310812) != 0;
			urlSet.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310816);
			urlSet.Width = WindowDictionary.EditTemplate(310820);
			handlerInitialized.HeaderText = SelectionInvoker.EditTemplate(23488);
			handlerInitialized.Name = SelectionInvoker.EditTemplate(1411305);
			handlerInitialized.ReadOnly = WindowDictionary.EditTemplate(310824) != 0;
			handlerInitialized.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310828);
			handlerInitialized.Width = WindowDictionary.EditTemplate(310832);
			previousLog.HeaderText = SelectionInvoker.EditTemplate(23493);
			previousLog.Name = SelectionInvoker.EditTemplate(1411312);
			previousLog.ReadOnly = WindowDictionary.EditTemplate(310836) != 0;
			previousLog.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310840);
			previousLog.Width = WindowDictionary.EditTemplate(310844);
			containerHandle.HeaderText = SelectionInvoker.EditTemplate(23498);
			containerHandle.Name = SelectionInvoker.EditTemplate(1411319);
			containerHandle.ReadOnly = WindowDictionary.EditTemplate(310848) != 0;
			containerHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310852);
			containerHandle.Width = WindowDictionary.EditTemplate(310856);
			dataCount.HeaderText = SelectionInvoker.EditTemplate(23503);
			dataCount.Name = SelectionInvoker.EditTemplate(1411326);
			dataCount.ReadOnly = WindowDictionary.EditTemplate(310860) != 0;
			dataCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310864);
			dataCount.Width = WindowDictionary.EditTemplate(310868);
			windowCache.HeaderText = SelectionInvoker.EditTemplate(23508);
			windowCache.Name = SelectionInvoker.EditTemplate(1411333);
			windowCache.ReadOnly = WindowDictionary.EditTemplate(310872) != 0;
			windowCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310876);
			windowCache.Width = WindowDictionary.EditTemplate(310880);
			colorMap.HeaderText = SelectionInvoker.EditTemplate(23513);
			colorMap.Name = SelectionInvoker.EditTemplate(1411340);
			colorMap.ReadOnly = WindowDictionary.EditTemplate(310884) != 0;
			colorMap.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310888);
			colorMap.Width = WindowDictionary.EditTemplate(310892);
			lockDisposed.HeaderText = SelectionInvoker.EditTemplate(23518);
			lockDisposed.Name = SelectionInvoker.EditTemplate(1411347);
			lockDisposed.ReadOnly = WindowDictionary.EditTemplate(310896) != 0;
			lockDisposed.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310900);
			lockDisposed.Width = WindowDictionary.EditTemplate(310904);
			handlerLength.HeaderText = SelectionInvoker.EditTemplate(23523);
			handlerLength.Name = SelectionInvoker.EditTemplate(1411354);
			handlerLength.ReadOnly = WindowDictionary.EditTemplate(310908) != 0;
			handlerLength.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310912);
			handlerLength.Width = WindowDictionary.EditTemplate(310916);
			previousData.HeaderText = SelectionInvoker.EditTemplate(23528);
			previousData.Name = SelectionInvoker.EditTemplate(1411361);
			previousData.ReadOnly = WindowDictionary.EditTemplate(310920) != 0;
			previousData.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310924);
			previousData.Width = WindowDictionary.EditTemplate(310928);
			messagePosition.HeaderText = SelectionInvoker.EditTemplate(23533);
			messagePosition.Name = SelectionInvoker.EditTemplate(1411368);
			messagePosition.ReadOnly = WindowDictionary.EditTemplate(310932) != 0;
			messagePosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310936);
			messagePosition.Width = WindowDictionary.EditTemplate(310940);
			windowSet.HeaderText = SelectionInvoker.EditTemplate(23538);
			windowSet.Name = SelectionInvoker.EditTemplate(1411375);
			windowSet.ReadOnly = WindowDictionary.EditTemplate(310944) != 0;
			windowSet.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310948);
			windowSet.Width = WindowDictionary.EditTemplate(310952);
			filterCount.HeaderText = SelectionInvoker.EditTemplate(23543);
			filterCount.Name = SelectionInvoker.EditTemplate(1411382);
			filterCount.ReadOnly = WindowDictionary.EditTemplate(310956) != 0;
			filterCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310960);
			filterCount.Width = WindowDictionary.EditTemplate(310964);
			managerList.HeaderText = SelectionInvoker.EditTemplate(23548);
			managerList.Name = SelectionInvoker.EditTemplate(1411389);
			managerList.ReadOnly = WindowDictionary.EditTemplate(310968) != 0;
			managerList.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310972);
			managerList.Width = WindowDictionary.EditTemplate(310976);
			uriSet.HeaderText = SelectionInvoker.EditTemplate(23553);
			uriSet.Name = SelectionInvoker.EditTemplate(1411396);
			uriSet.ReadOnly = WindowDictionary.EditTemplate(310980) != 0;
			uriSet.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310984);
			uriSet.Width = WindowDictionary.EditTemplate(310988);
			// activeVersion starts the run that matches categoryLength through query key for key.
			// The difference is that every column here sets ReadOnly and belongs to dah.
			activeVersion.HeaderText = SelectionInvoker.EditTemplate(23558);
			activeVersion.Name = SelectionInvoker.EditTemplate(1411403);
			activeVersion.ReadOnly = WindowDictionary.EditTemplate(310992) != 0;
			activeVersion.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(310996);
			activeVersion.Width = WindowDictionary.EditTemplate(311000);
			firstLock.HeaderText = SelectionInvoker.EditTemplate(131214);
			firstLock.Name = SelectionInvoker.EditTemplate(1307182);
			firstLock.ReadOnly = WindowDictionary.EditTemplate(311004) != 0;
			firstLock.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311008);
			firstLock.Width = WindowDictionary.EditTemplate(311012);
			nameHeader.HeaderText = SelectionInvoker.EditTemplate(23563);
			nameHeader.Name = SelectionInvoker.EditTemplate(1307198);
			nameHeader.ReadOnly = WindowDictionary.EditTemplate(311016) != 0;
			nameHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311020);
			nameHeader.Width = WindowDictionary.EditTemplate(311024);
			cellStyle49.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311028);
			cellStyle49.Format = SelectionInvoker.EditTemplate(1240);
			// nextOptions sets Format only, so inside dah its null text is cellStyle1's NullValue.
			nextOptions.DefaultCellStyle = cellStyle49;
			nextOptions.HeaderText = SelectionInvoker.EditTemplate(54806);
			nextOptions.Name = SelectionInvoker.EditTemplate(51016);
			nextOptions.ReadOnly = WindowDictionary.EditTemplate(311032) != 0;
			nextOptions.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311036);
			nextOptions.Width = WindowDictionary.EditTemplate(311040);
			// lineID uses the second NullValue key, so its empty cells differ from the grid-wide
			// null text that most other grid columns show.
			cellStyle50.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311044);
			cellStyle50.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle50.NullValue = SelectionInvoker.EditTemplate(59699);
			lineID.DefaultCellStyle = cellStyle50;
			lineID.HeaderText = SelectionInvoker.EditTemplate(54817);
			lineID.Name = SelectionInvoker.EditTemplate(51044);
			lineID.ReadOnly = WindowDictionary.EditTemplate(311048) != 0;
			lineID.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311052);
			lineID.Width = WindowDictionary.EditTemplate(311056);
			// urlToken sets Format only and inherits the rest from cellStyle1.
			cellStyle51.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311060);
			cellStyle51.Format = SelectionInvoker.EditTemplate(1240);
			urlToken.DefaultCellStyle = cellStyle51;
			urlToken.HeaderText = SelectionInvoker.EditTemplate(54832);
			urlToken.Name = SelectionInvoker.EditTemplate(51086);
			urlToken.ReadOnly = WindowDictionary.EditTemplate(311064) != 0;
			urlToken.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311068);
			urlToken.Width = WindowDictionary.EditTemplate(311072);
			// addressToken is the grid column with the Partition back color and a looked-up
			// Visible flag. If that flag is false, the column stays in dah.Columns at its index
			// but is not displayed.
			cellStyle52.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311076);
			cellStyle52.BackColor = Partition.EditTemplate();
			cellStyle52.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle52.NullValue = SelectionInvoker.EditTemplate(69);
			addressToken.DefaultCellStyle = cellStyle52;
			addressToken.HeaderText = SelectionInvoker.EditTemplate(54857);
			addressToken.Name = SelectionInvoker.EditTemplate(51148);
			addressToken.ReadOnly = WindowDictionary.EditTemplate(311080) != 0;
			addressToken.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311084);
			addressToken.Visible = WindowDictionary.EditTemplate(311088) != 0;
			addressToken.Width = WindowDictionary.EditTemplate(311092);
			// parentFilter through outputEnabled set Format and NullValue, so their display does
			// not depend on the grid default for either.
			cellStyle53.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311096);
			cellStyle53.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle53.NullValue = SelectionInvoker.EditTemplate(69);
			parentFilter.DefaultCellStyle = cellStyle53;
			parentFilter.HeaderText = SelectionInvoker.EditTemplate(1350019);
			parentFilter.Name = SelectionInvoker.EditTemplate(51176);
			parentFilter.ReadOnly = WindowDictionary.EditTemplate(311100) != 0;
			parentFilter.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311104);
			parentFilter.Width = WindowDictionary.EditTemplate(311108);
			cellStyle54.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311112);
			cellStyle54.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle54.NullValue = SelectionInvoker.EditTemplate(69);
			activeTimer.DefaultCellStyle = cellStyle54;
			activeTimer.HeaderText = SelectionInvoker.EditTemplate(1350038);
			activeTimer.Name = SelectionInvoker.EditTemplate(51214);
			activeTimer.ReadOnly = WindowDictionary.EditTemplate(311116) != 0;
			activeTimer.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311120);
			activeTimer.Width = WindowDictionary.EditTemplate(311124);
			cellStyle55.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311128);
			cellStyle55.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle55.NullValue = SelectionInvoker.EditTemplate(69);
			rootCancel.DefaultCellStyle = cellStyle55;
			rootCancel.HeaderText = SelectionInvoker.EditTemplate(1350057);
			rootCancel.Name = SelectionInvoker.EditTemplate(51252);
			rootCancel.ReadOnly = WindowDictionary.EditTemplate(311132) != 0;
			rootCancel.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311136);
			rootCancel.Width = WindowDictionary.EditTemplate(311140);
			cellStyle56.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311144);
			cellStyle56.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle56.NullValue = SelectionInvoker.EditTemplate(69);
			outputEnabled.DefaultCellStyle = cellStyle56;
			outputEnabled.HeaderText = SelectionInvoker.EditTemplate(1350082);
			outputEnabled.Name = SelectionInvoker.EditTemplate(29064);
			outputEnabled.ReadOnly = WindowDictionary.EditTemplate(311148) != 0;
			outputEnabled.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311152);
			outputEnabled.Width = WindowDictionary.EditTemplate(311156);
			// handlerHandle and lineCollection set Format only.
			cellStyle57.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311160);
			cellStyle57.Format = SelectionInvoker.EditTemplate(1240);
			handlerHandle.DefaultCellStyle = cellStyle57;
			handlerHandle.HeaderText = SelectionInvoker.EditTemplate(1350109);
			handlerHandle.Name = SelectionInvoker.EditTemplate(51367);
			handlerHandle.ReadOnly = WindowDictionary.EditTemplate(311164) != 0;
			handlerHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311168);
			handlerHandle.Width = WindowDictionary.EditTemplate(311172);
			cellStyle58.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311176);
			cellStyle58.Format = SelectionInvoker.EditTemplate(1240);
			lineCollection.DefaultCellStyle = cellStyle58;
			lineCollection.HeaderText = SelectionInvoker.EditTemplate(1350138);
			lineCollection.Name = SelectionInvoker.EditTemplate(51413);
			lineCollection.ReadOnly = WindowDictionary.EditTemplate(311180) != 0;
			lineCollection.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311184);
			lineCollection.Width = WindowDictionary.EditTemplate(311188);
			// currentSyncObject has no style and takes every cell setting from cellStyle1.
			currentSyncObject.HeaderText = SelectionInvoker.EditTemplate(1350167);
			currentSyncObject.Name = SelectionInvoker.EditTemplate(51459);
			currentSyncObject.ReadOnly = WindowDictionary.EditTemplate(311192) != 0;
			currentSyncObject.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311196);
			currentSyncObject.Width = WindowDictionary.EditTemplate(311200);
			cellStyle59.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311204);
			cellStyle59.Format = SelectionInvoker.EditTemplate(1240);
			optionsCount.DefaultCellStyle = cellStyle59;
			optionsCount.HeaderText = SelectionInvoker.EditTemplate(1350204);
			optionsCount.Name = SelectionInvoker.EditTemplate(26727);
			optionsCount.ReadOnly = WindowDictionary.EditTemplate(311208) != 0;
			optionsCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311212);
			optionsCount.Width = WindowDictionary.EditTemplate(311216);
			cellStyle60.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311220);
			cellStyle60.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle60.NullValue = SelectionInvoker.EditTemplate(69);
			parentAddress.DefaultCellStyle = cellStyle60;
			parentAddress.HeaderText = SelectionInvoker.EditTemplate(55371);
			parentAddress.Name = SelectionInvoker.EditTemplate(51572);
			parentAddress.ReadOnly = WindowDictionary.EditTemplate(311224) != 0;
			parentAddress.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311228);
			parentAddress.Width = WindowDictionary.EditTemplate(311232);
			// logCache and windowDisposed set Format and NullValue, matching reasonID and
			// activeValues.
			cellStyle61.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311236);
			cellStyle61.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle61.NullValue = SelectionInvoker.EditTemplate(69);
			logCache.DefaultCellStyle = cellStyle61;
			logCache.HeaderText = SelectionInvoker.EditTemplate(55392);
			logCache.Name = SelectionInvoker.EditTemplate(51600);
			logCache.ReadOnly = WindowDictionary.EditTemplate(311240) != 0;
			logCache.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311244);
			logCache.Width = WindowDictionary.EditTemplate(311248);
			cellStyle62.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311252);
			cellStyle62.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle62.NullValue = SelectionInvoker.EditTemplate(69);
			windowDisposed.DefaultCellStyle = cellStyle62;
			windowDisposed.HeaderText = SelectionInvoker.EditTemplate(26651);
			windowDisposed.Name = SelectionInvoker.EditTemplate(51548);
			windowDisposed.ReadOnly = WindowDictionary.EditTemplate(311256) != 0;
			windowDisposed.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311260);
			windowDisposed.Width = WindowDictionary.EditTemplate(311264);
			// handlerHeader through nextSyncObject also set Format and NullValue.
			cellStyle63.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311268);
			cellStyle63.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle63.NullValue = SelectionInvoker.EditTemplate(69);
			handlerHeader.DefaultCellStyle = cellStyle63;
			handlerHeader.HeaderText = SelectionInvoker.EditTemplate(1350233);
			handlerHeader.Name = SelectionInvoker.EditTemplate(26664);
			handlerHeader.ReadOnly = WindowDictionary.EditTemplate(311272) != 0;
			handlerHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311276);
			handlerHeader.Width = WindowDictionary.EditTemplate(311280);
			cellStyle64.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311284);
			cellStyle64.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle64.NullValue = SelectionInvoker.EditTemplate(69);
			currentNames.DefaultCellStyle = cellStyle64;
			currentNames.HeaderText = SelectionInvoker.EditTemplate(29146);
			currentNames.Name = SelectionInvoker.EditTemplate(29139);
			currentNames.ReadOnly = WindowDictionary.EditTemplate(311288) != 0;
			currentNames.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311292);
			currentNames.Width = WindowDictionary.EditTemplate(311296);
			cellStyle65.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311300);
			cellStyle65.Format = SelectionInvoker.EditTemplate(1240);
			cellStyle65.NullValue = SelectionInvoker.EditTemplate(69);
			nextSyncObject.DefaultCellStyle = cellStyle65;
			nextSyncObject.HeaderText = SelectionInvoker.EditTemplate(29416);
			nextSyncObject.Name = SelectionInvoker.EditTemplate(29409);
			nextSyncObject.ReadOnly = WindowDictionary.EditTemplate(311304) != 0;
			nextSyncObject.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311308);
			nextSyncObject.Width = WindowDictionary.EditTemplate(311312);
			// sessionCount through nextSession have no style, matching managerHandle through
			// previousLock.
			sessionCount.HeaderText = SelectionInvoker.EditTemplate(29206);
			sessionCount.Name = SelectionInvoker.EditTemplate(29201);
			sessionCount.ReadOnly = WindowDictionary.EditTemplate(311316) != 0;
			sessionCount.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311320);
			sessionCount.Width = WindowDictionary.EditTemplate(311324);
			messageInstance.HeaderText = SelectionInvoker.EditTemplate(29261);
			messageInstance.Name = SelectionInvoker.EditTemplate(29252);
			messageInstance.ReadOnly = WindowDictionary.EditTemplate(311328) != 0;
			messageInstance.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311332);
			messageInstance.Width = WindowDictionary.EditTemplate(311336);
			lastVariable.HeaderText = SelectionInvoker.EditTemplate(29316);
			lastVariable.Name = SelectionInvoker.EditTemplate(29307);
			lastVariable.ReadOnly = WindowDictionary.EditTemplate(311340) != 0;
			lastVariable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311344);
			lastVariable.Width = WindowDictionary.EditTemplate(311348);
			cancelDisposed.HeaderText = SelectionInvoker.EditTemplate(1350252);
			cancelDisposed.Name = SelectionInvoker.EditTemplate(57783);
			cancelDisposed.ReadOnly = WindowDictionary.EditTemplate(311352) != 0;
			cancelDisposed.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311356);
			cancelDisposed.Width = WindowDictionary.EditTemplate(311360);
			rootOutput.HeaderText = SelectionInvoker.EditTemplate(1350271);
			rootOutput.Name = SelectionInvoker.EditTemplate(57913);
			rootOutput.ReadOnly = WindowDictionary.EditTemplate(311364) != 0;
			rootOutput.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311368);
			rootOutput.Width = WindowDictionary.EditTemplate(311372);
			namesPosition.HeaderText = SelectionInvoker.EditTemplate(1350296);
			namesPosition.Name = SelectionInvoker.EditTemplate(57961);
			namesPosition.ReadOnly = WindowDictionary.EditTemplate(311376) != 0;
			namesPosition.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311380);
			namesPosition.Width = WindowDictionary.EditTemplate(311384);
			// color shares its header key with rootData.
			color.HeaderText = SelectionInvoker.EditTemplate(613541);
			color.Name = SelectionInvoker.EditTemplate(57861);
			color.ReadOnly = WindowDictionary.EditTemplate(311388) != 0;
			color.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311392);
			color.Width = WindowDictionary.EditTemplate(311396);
			nextSession.HeaderText = SelectionInvoker.EditTemplate(29480);
			nextSession.Name = SelectionInvoker.EditTemplate(29475);
			nextSession.ReadOnly = WindowDictionary.EditTemplate(311400) != 0;
			nextSession.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311404);
			nextSession.Width = WindowDictionary.EditTemplate(311408);
			cellStyle66.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311412);
			cellStyle66.Format = SelectionInvoker.EditTemplate(1240);
			// propStoreHandle sets Format only, so its null text comes from cellStyle1.
			propStoreHandle.DefaultCellStyle = cellStyle66;
			propStoreHandle.HeaderText = SelectionInvoker.EditTemplate(55831);
			propStoreHandle.Name = SelectionInvoker.EditTemplate(51975);
			propStoreHandle.ReadOnly = WindowDictionary.EditTemplate(311416) != 0;
			propStoreHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311420);
			propStoreHandle.Width = WindowDictionary.EditTemplate(311424);
			// variable, lockInitialized, queryCollection and colorCollection have no style.
			variable.HeaderText = SelectionInvoker.EditTemplate(54766);
			variable.Name = SelectionInvoker.EditTemplate(54751);
			variable.ReadOnly = WindowDictionary.EditTemplate(311428) != 0;
			variable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311432);
			variable.Width = WindowDictionary.EditTemplate(311436);
			lockInitialized.HeaderText = SelectionInvoker.EditTemplate(28901);
			lockInitialized.Name = SelectionInvoker.EditTemplate(56413);
			lockInitialized.ReadOnly = WindowDictionary.EditTemplate(311440) != 0;
			lockInitialized.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311444);
			lockInitialized.Width = WindowDictionary.EditTemplate(311448);
			queryCollection.HeaderText = SelectionInvoker.EditTemplate(26621);
			queryCollection.Name = SelectionInvoker.EditTemplate(55627);
			queryCollection.ReadOnly = WindowDictionary.EditTemplate(311452) != 0;
			queryCollection.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311456);
			queryCollection.Width = WindowDictionary.EditTemplate(311460);
			colorCollection.HeaderText = SelectionInvoker.EditTemplate(26578);
			colorCollection.Name = SelectionInvoker.EditTemplate(55650);
			colorCollection.ReadOnly = WindowDictionary.EditTemplate(311464) != 0;
			colorCollection.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311468);
			colorCollection.Width = WindowDictionary.EditTemplate(311472);
			// messageAvailable sets Format only.
			cellStyle67.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311476);
			cellStyle67.Format = SelectionInvoker.EditTemplate(1240);
			messageAvailable.DefaultCellStyle = cellStyle67;
			messageAvailable.HeaderText = SelectionInvoker.EditTemplate(55818);
			messageAvailable.Name = SelectionInvoker.EditTemplate(51943);
			messageAvailable.ReadOnly = WindowDictionary.EditTemplate(311480) != 0;
			messageAvailable.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311484);
			messageAvailable.Width = WindowDictionary.EditTemplate(311488);
			// lastPath, reasonHeader and logHandle have no style.
			lastPath.HeaderText = SelectionInvoker.EditTemplate(909801);
			lastPath.Name = SelectionInvoker.EditTemplate(56838);
			lastPath.ReadOnly = WindowDictionary.EditTemplate(311492) != 0;
			lastPath.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311496);
			lastPath.Width = WindowDictionary.EditTemplate(311500);
			reasonHeader.HeaderText = SelectionInvoker.EditTemplate(1269115);
			reasonHeader.Name = SelectionInvoker.EditTemplate(56865);
			reasonHeader.ReadOnly = WindowDictionary.EditTemplate(311504) != 0;
			reasonHeader.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311508);
			reasonHeader.Width = WindowDictionary.EditTemplate(311512);
			logHandle.HeaderText = SelectionInvoker.EditTemplate(75749);
			logHandle.Name = SelectionInvoker.EditTemplate(56786);
			logHandle.ReadOnly = WindowDictionary.EditTemplate(311516) != 0;
			logHandle.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311520);
			logHandle.Width = WindowDictionary.EditTemplate(311524);
			// cellStyle68 sets Alignment and NullValue but no Format, the same pattern as the
			// styles of managerMap and query.
			cellStyle68.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)WindowDictionary.EditTemplate(311528);
			cellStyle68.NullValue = SelectionInvoker.EditTemplate(69);
			// logList sets no Width, so it keeps the default of 100 pixels.
			logList.DefaultCellStyle = cellStyle68;
			logList.HeaderText = SelectionInvoker.EditTemplate(46261);
			logList.Name = SelectionInvoker.EditTemplate(46248);
			logList.ReadOnly = WindowDictionary.EditTemplate(311532) != 0;
			logList.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)WindowDictionary.EditTemplate(311536);
			// propStoreEnabled uses one key for both header and name and sets no SortMode or
			// Width, so it keeps the text-box column defaults: automatic sorting and a width of
			// 100 pixels. Its Visible lookup decides whether this last grid column appears.
			propStoreEnabled.HeaderText = SelectionInvoker.EditTemplate(55949);
			propStoreEnabled.Name = SelectionInvoker.EditTemplate(55949);
			propStoreEnabled.ReadOnly = WindowDictionary.EditTemplate(311540) != 0;
			propStoreEnabled.Visible = WindowDictionary.EditTemplate(311544) != 0;
			// Form-level settings come after all children are configured. Scaling, layout, size,
			// font, border, margins, direction, start position, text and window state all come
			// from lookups.
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(311548);
			this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(311552);
			// ClientSize excludes the border and title bar, so the whole window is larger than
			// this size.
			this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(311556), WindowDictionary.EditTemplate(311560));
			// czy is added before czu, which puts czy in front and czu behind. Docked controls
			// claim space starting from the back of the z-order, so czu takes its edge first and
			// czy fits into the space that remains.
			this.Controls.Add(czy);
			this.Controls.Add(czu);
			this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(311564), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(311568), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(311572), (byte)WindowDictionary.EditTemplate(311576));
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(311580);
			// The four-argument Padding constructor takes left, top, right and bottom, in that
			// order.
			this.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(311584), WindowDictionary.EditTemplate(311588), WindowDictionary.EditTemplate(311592), WindowDictionary.EditTemplate(311596));
			this.Name = SelectionInvoker.EditTemplate(1411410);
			this.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(311600);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(311604);
			this.Text = SelectionInvoker.EditTemplate(1350567);
			// The starting window state is a lookup; the grid selection handler later sets
			// WindowState again from a different lookup.
			this.WindowState = (System.Windows.Forms.FormWindowState)WindowDictionary.EditTemplate(311608);
			// FormClosing and Load are attached last, once every control exists. The Load handler
			// is the EditTemplate overload that takes EventArgs.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(EditTemplate);
			this.Load += new System.EventHandler(EditTemplate);
			// ResumeLayout is called in the same container order as SuspendLayout, with a
			// looked-up flag deciding whether pending layout runs at once. PerformLayout then
			// makes czu lay out its items.
			czu.ResumeLayout(WindowDictionary.EditTemplate(311612) != 0);
			czu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)czv).EndInit();
			// czy and daa resume after czv's EndInit, so the panels lay out their children with
			// the picker's final settings.
			czy.ResumeLayout(WindowDictionary.EditTemplate(311616) != 0);
			daa.ResumeLayout(WindowDictionary.EditTemplate(311620) != 0);
			((System.ComponentModel.ISupportInitialize)dah).EndInit();
			// The menu resumes separately because it is not a child of any panel or of the form.
			dab.ResumeLayout(WindowDictionary.EditTemplate(311624) != 0);
			// The form resumes last, after all of its children, and PerformLayout then lays
			// everything out once with the final sizes.
			this.ResumeLayout(WindowDictionary.EditTemplate(311628) != 0);
			this.PerformLayout();
		}
	}
}
