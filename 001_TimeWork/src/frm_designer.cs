/*
 * Hosts a FastReport DesignerControl in a form. The constructor creates an empty Report and the
 * control. On Load the control is docked, styled and given the report, then passed with FileName
 * to helper calls, and only then added to the form. On closing, a value read from the control is
 * compared with a stored one, and the resulting flag is passed back with the control.
 */
#region Using directives

using System;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Design.StandardDesigner;
using FastReport.Utils;

#endregion

namespace TimeWork
{
	/// <summary>
	/// Description of frm_designer.
	/// </summary>
	public class frm_designer : Form
	{

		/// <summary>
		/// Read only in Load, so it must be set before the form is shown.
		/// </summary>
		public string FileName;
		public bool saved;
		/// <summary>
		/// Created empty here; a caller can replace it before Load, which hands whatever is current
		/// to the designer.
		/// </summary>
		public Report report;
		DesignerControl designer;
		private System.ComponentModel.IContainer components = null;
		
		public frm_designer() 
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			saved = WindowDictionary.EditTemplate(282348) != 0;
			report = new Report();
			designer = new DesignerControl() ;
			DomainList.EditTemplate(this);
		}
		void frm_designer_Load(object sender, EventArgs e)
		{
			// position the designer control
			designer.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(282268);
			designer.UIStyle = (UIStyle)WindowDictionary.EditTemplate(282272);
			// load the report. You should create it first
			designer.Report = report;
			// open reports without gui
			TreeNodeAttributeMethodDesigner.EditTemplate(EditorOptionsMethodDesigner.EditTemplate(designer), FileName);
			MemoryDesignerMethodDesigner.EditTemplate(designer);
			PaneFactoryMethodDesigner.EditTemplate(designer, WindowDictionary.EditTemplate(282276) != 0);
			// Added last, after the report and every helper call are applied.
			this.Controls.Add(designer);
		}
		void frm_designer_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The helper's bool becomes 1 or 0 so it can be compared with the integer from
			// WindowDictionary.
			PaneFactoryMethodDesigner.EditTemplate(designer, (StoreAttributeMethodDesigner.EditTemplate(DockingPaneServiceMethodDesigner.EditTemplate(designer)) ? 1 : 0) == WindowDictionary.EditTemplate(282280));
		}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frm_designer
			// 
			this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(WindowDictionary.EditTemplate(282288)));
			this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(282292), WindowDictionary.EditTemplate(282296));
			this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(282300), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(282304))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(282308))), ((byte)(WindowDictionary.EditTemplate(282312))))
			;
			this.Padding = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(282316), WindowDictionary.EditTemplate(282320), WindowDictionary.EditTemplate(282324), WindowDictionary.EditTemplate(282328));
			this.Name = SelectionInvoker.EditTemplate(1385957);
			this.RightToLeftLayout = WindowDictionary.EditTemplate(282332) != 0;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(WindowDictionary.EditTemplate(282336)));
			this.Text = SelectionInvoker.EditTemplate(1349271);
			this.WindowState = ((System.Windows.Forms.FormWindowState)(WindowDictionary.EditTemplate(282340)));
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_designer_FormClosing);
			this.Load += new System.EventHandler(this.frm_designer_Load);
			this.ResumeLayout(WindowDictionary.EditTemplate(282344) != 0);
  	}
}}
