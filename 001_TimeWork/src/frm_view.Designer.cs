#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
#endregion
namespace TimeWork {
	/// <summary>
	/// Description of frm_view.
	/// </summary>
	public class frm_view : System.Windows.Forms.Form
	{
		public bool ok=WindowDictionary.EditTemplate(282264) != 0;
		private System.ComponentModel.IContainer components = null;
		public frm_view()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			DomainList.EditTemplate(this);
    	}		
		void frm_view_Load(object sender, EventArgs e)
		{
			if ( frm_select_person.row_list.Rows.Count>WindowDictionary.EditTemplate(281712)) {
		       dgv.DataSource = frm_select_person.row_list;
		       dgv.Columns[WindowDictionary.EditTemplate(281716)].Visible = WindowDictionary.EditTemplate(281720) != 0;
			   dgv.Columns[SelectionInvoker.EditTemplate(3427)].Visible = WindowDictionary.EditTemplate(281724) != 0;
			    dgv.Columns[SelectionInvoker.EditTemplate(3420)].HeaderText = SelectionInvoker.EditTemplate(920868);
			    dgv.Columns[SelectionInvoker.EditTemplate(3420)].Width = WindowDictionary.EditTemplate(281728);
			   dgv.Columns[SelectionInvoker.EditTemplate(50427)].HeaderText = SelectionInvoker.EditTemplate(50070);
			   btprev1_Click(null, null);
		    } 
		}
		void btnOk_Click(object sender, EventArgs e)
		{
			ok=WindowDictionary.EditTemplate(281732) != 0;
		}
		void dgv_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try{
			if(dgv[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value.ToString() == SelectionInvoker.EditTemplate(301))
			{
				dgv[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value = WindowDictionary.EditTemplate(281736);
			}
			else
				dgv[SelectionInvoker.EditTemplate(961920), e.RowIndex].Value = WindowDictionary.EditTemplate(281740);
			}
			catch{}
			
		}
		void btprev1_Click(object sender, EventArgs e)
		{
		   for (int i=WindowDictionary.EditTemplate(281744); i <dgv.Rows.Count; i=i+WindowDictionary.EditTemplate(281752))
			{
			  dgv[SelectionInvoker.EditTemplate(961920), i].Value = WindowDictionary.EditTemplate(281748);
			}
		}
		void btnext1_Click(object sender, EventArgs e)
		{
			 for (int i=WindowDictionary.EditTemplate(281756); i < dgv.Rows.Count; i=i+WindowDictionary.EditTemplate(281764))
			{
				 dgv[SelectionInvoker.EditTemplate(961920), i].Value = WindowDictionary.EditTemplate(281760);
			}
		}
		void btnprev2_Click(object sender, EventArgs e)
		{
			for (int i=WindowDictionary.EditTemplate(281768); i < dgv.Rows.Count; i=i+WindowDictionary.EditTemplate(281780))
			{
				if(dgv[SelectionInvoker.EditTemplate(961920), i].Value.ToString() == SelectionInvoker.EditTemplate(301))
				{
					dgv[SelectionInvoker.EditTemplate(961920), i].Value = WindowDictionary.EditTemplate(281772);
				}
				else
					dgv[SelectionInvoker.EditTemplate(961920), i].Value = WindowDictionary.EditTemplate(281776);
			}
		}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.button1 = new DevComponents.DotNetBar.ButtonX();
			this.btnOk = new DevComponents.DotNetBar.ButtonX();
			this.btprev1 = new DevComponents.DotNetBar.ButtonX();
			this.btnext1 = new DevComponents.DotNetBar.ButtonX();
			this.btnprev2 = new DevComponents.DotNetBar.ButtonX();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.cl_Bank_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(281788)));
			this.groupBox1.BackColor = Image.EditTemplate();
			this.groupBox1.Controls.Add(this.btprev1);
			this.groupBox1.Controls.Add(this.btnext1);
			this.groupBox1.Controls.Add(this.btnprev2);
			this.groupBox1.Controls.Add(this.dgv);
			this.groupBox1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(281792), WindowDictionary.EditTemplate(281796));
			this.groupBox1.Name = SelectionInvoker.EditTemplate(1181389);
			this.groupBox1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(281800), WindowDictionary.EditTemplate(281804));
			this.groupBox1.TabIndex = WindowDictionary.EditTemplate(281808);
			this.groupBox1.TabStop = WindowDictionary.EditTemplate(281812) != 0;
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = WindowDictionary.EditTemplate(281816) != 0;
			this.dgv.AllowUserToDeleteRows = WindowDictionary.EditTemplate(281820) != 0;
			this.dgv.AllowUserToResizeColumns = WindowDictionary.EditTemplate(281824) != 0;
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(281828)));
			this.dgv.AutoSizeColumnsMode = ((System.Windows.Forms.DataGridViewAutoSizeColumnsMode)(WindowDictionary.EditTemplate(281832)));
			this.dgv.BackgroundColor = IconContext.EditTemplate();
			this.dgv.BorderStyle = ((System.Windows.Forms.BorderStyle)(WindowDictionary.EditTemplate(281836)));
			this.dgv.ColumnHeadersHeightSizeMode = ((System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)(WindowDictionary.EditTemplate(281840)));
			this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column2});
			this.dgv.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(281852), WindowDictionary.EditTemplate(281856));
			this.dgv.Name = SelectionInvoker.EditTemplate(1094162);
			this.dgv.ReadOnly = WindowDictionary.EditTemplate(281860) != 0;
			this.dgv.RowHeadersVisible = WindowDictionary.EditTemplate(281864) != 0;
			this.dgv.RowHeadersWidth = WindowDictionary.EditTemplate(281868);
			this.dgv.SelectionMode = ((System.Windows.Forms.DataGridViewSelectionMode)(WindowDictionary.EditTemplate(281872)));
			this.dgv.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(281876), WindowDictionary.EditTemplate(281880));
			this.dgv.TabIndex = WindowDictionary.EditTemplate(281884);
			this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
			// 
			// button1
			// 
			this.button1.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(WindowDictionary.EditTemplate(281888)));
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(281892)));
			this.button1.ColorTable = (DevComponents.DotNetBar.eButtonColor)(WindowDictionary.EditTemplate(281896));
			this.button1.DialogResult = ((System.Windows.Forms.DialogResult)(WindowDictionary.EditTemplate(281900)));
			this.button1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(281904), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(281908))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(281912))), ((byte)(WindowDictionary.EditTemplate(281916))));
			this.button1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(281920), WindowDictionary.EditTemplate(281924));
			this.button1.Name = SelectionInvoker.EditTemplate(1385912);
			this.button1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(281928), WindowDictionary.EditTemplate(281932));
			this.button1.TabIndex = WindowDictionary.EditTemplate(281936);
			this.button1.Text = SelectionInvoker.EditTemplate(1130984);
			// 
			// btnOk
			// 
			this.btnOk.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(WindowDictionary.EditTemplate(281940)));
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(281944)));
			this.btnOk.ColorTable = (DevComponents.DotNetBar.eButtonColor)(WindowDictionary.EditTemplate(281948));
			this.btnOk.DialogResult = ((System.Windows.Forms.DialogResult)(WindowDictionary.EditTemplate(281952)));
			this.btnOk.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(281956), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(281960))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(281964))), ((byte)(WindowDictionary.EditTemplate(281968))));
			this.btnOk.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(281972), WindowDictionary.EditTemplate(281976));
			this.btnOk.Name = SelectionInvoker.EditTemplate(1128420);
			this.btnOk.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(281980), WindowDictionary.EditTemplate(281984));
			this.btnOk.TabIndex = WindowDictionary.EditTemplate(281988);
			this.btnOk.Text = SelectionInvoker.EditTemplate(1385927);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btprev1
			// 
			this.btprev1.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(WindowDictionary.EditTemplate(281992)));
			this.btprev1.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(281996)));
			this.btprev1.BackColor = Image.EditTemplate();
			this.btprev1.ColorTable = (DevComponents.DotNetBar.eButtonColor)(WindowDictionary.EditTemplate(282000));
			this.btprev1.Cursor = ServerEventArgs.EditTemplate();
			this.btprev1.Image = Vector.EditTemplate();
			this.btprev1.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(282004), WindowDictionary.EditTemplate(282008));
			this.btprev1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(282012), WindowDictionary.EditTemplate(282016));
			this.btprev1.Name = SelectionInvoker.EditTemplate(1106995);
			this.btprev1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(282020), WindowDictionary.EditTemplate(282024));
			this.btprev1.TabIndex = WindowDictionary.EditTemplate(282028);
			this.btprev1.Text = SelectionInvoker.EditTemplate(1107022);
			this.btprev1.Click += new System.EventHandler(this.btprev1_Click);
			// 
			// btnext1
			// 
			this.btnext1.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(WindowDictionary.EditTemplate(282032)));
			this.btnext1.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(282036)));
			this.btnext1.BackColor = Image.EditTemplate();
			this.btnext1.ColorTable = (DevComponents.DotNetBar.eButtonColor)(WindowDictionary.EditTemplate(282040));
			this.btnext1.Cursor = ServerEventArgs.EditTemplate();
			this.btnext1.Image = ConditionProviderMethodDesigner.EditTemplate();
			this.btnext1.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(282044), WindowDictionary.EditTemplate(282048));
			this.btnext1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(282052), WindowDictionary.EditTemplate(282056));
			this.btnext1.Name = SelectionInvoker.EditTemplate(1107118);
			this.btnext1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(282060), WindowDictionary.EditTemplate(282064));
			this.btnext1.TabIndex = WindowDictionary.EditTemplate(282068);
			this.btnext1.Text = SelectionInvoker.EditTemplate(1107149);
			this.btnext1.Click += new System.EventHandler(this.btnext1_Click);
			// 
			// btnprev2
			// 
			this.btnprev2.AccessibleRole = ((System.Windows.Forms.AccessibleRole)(WindowDictionary.EditTemplate(282072)));
			this.btnprev2.Anchor = ((System.Windows.Forms.AnchorStyles)(WindowDictionary.EditTemplate(282076)));
			this.btnprev2.BackColor = Image.EditTemplate();
			this.btnprev2.ColorTable = (DevComponents.DotNetBar.eButtonColor)(WindowDictionary.EditTemplate(282080));
			this.btnprev2.Cursor = ServerEventArgs.EditTemplate();
			this.btnprev2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(282084), WindowDictionary.EditTemplate(282088));
			this.btnprev2.Name = SelectionInvoker.EditTemplate(1107043);
			this.btnprev2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(282092), WindowDictionary.EditTemplate(282096));
			this.btnprev2.TabIndex = WindowDictionary.EditTemplate(282100);
			this.btnprev2.Text = SelectionInvoker.EditTemplate(1107064);
			this.btnprev2.Click += new System.EventHandler(this.btnprev2_Click);
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = SymbolToken.EditTemplate();
			this.panelEx1.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)(WindowDictionary.EditTemplate(282104)));
			this.panelEx1.Controls.Add(this.groupBox1);
			this.panelEx1.Controls.Add(this.btnOk);
			this.panelEx1.Controls.Add(this.button1);
			this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(WindowDictionary.EditTemplate(282108)));
			this.panelEx1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(282112), WindowDictionary.EditTemplate(282116));
			this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
			this.panelEx1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(282120), WindowDictionary.EditTemplate(282124));
			this.panelEx1.Style.Alignment = ((System.Drawing.StringAlignment)(WindowDictionary.EditTemplate(282128)));
			this.panelEx1.Style.BackColor1.Color = IconContext.EditTemplate();
			this.panelEx1.Style.BackColor2.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(WindowDictionary.EditTemplate(282132)));
			this.panelEx1.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(WindowDictionary.EditTemplate(282136)));
			this.panelEx1.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(WindowDictionary.EditTemplate(282140)));
			this.panelEx1.Style.GradientAngle = WindowDictionary.EditTemplate(282144);
			this.panelEx1.TabIndex = WindowDictionary.EditTemplate(282148);
			this.panelEx1.Text = SelectionInvoker.EditTemplate(69);
			// 
			// cl_Bank_name
			// 
			this.cl_Bank_name.AutoSizeMode = ((System.Windows.Forms.DataGridViewAutoSizeColumnMode)(WindowDictionary.EditTemplate(282152)));
			this.cl_Bank_name.FillWeight = WindowDictionary.gwl(282156);
			this.cl_Bank_name.HeaderText = SelectionInvoker.EditTemplate(1106202);
			this.cl_Bank_name.Name = SelectionInvoker.EditTemplate(1094252);
			this.cl_Bank_name.ReadOnly = WindowDictionary.EditTemplate(282160) != 0;
			this.cl_Bank_name.Width = WindowDictionary.EditTemplate(282164);
			// 
			// Column2
			// 
			this.Column2.AutoSizeMode = ((System.Windows.Forms.DataGridViewAutoSizeColumnMode)(WindowDictionary.EditTemplate(282168)));
			this.Column2.FillWeight = WindowDictionary.gwl(282172);
			this.Column2.HeaderText = SelectionInvoker.EditTemplate(1106202);
			this.Column2.Name = SelectionInvoker.EditTemplate(961920);
			this.Column2.ReadOnly = WindowDictionary.EditTemplate(282176) != 0;
			this.Column2.Resizable = ((System.Windows.Forms.DataGridViewTriState)(WindowDictionary.EditTemplate(282180)));
			this.Column2.SortMode = ((System.Windows.Forms.DataGridViewColumnSortMode)(WindowDictionary.EditTemplate(282184)));
			this.Column2.Width = WindowDictionary.EditTemplate(282188);
			// 
			// frm_view
			// 
			this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(WindowDictionary.EditTemplate(282192)));
			this.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(WindowDictionary.EditTemplate(282196)));
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(282200), WindowDictionary.EditTemplate(282204));
			this.Controls.Add(this.panelEx1);
			this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(282208), ((System.Drawing.FontStyle)(WindowDictionary.EditTemplate(282212))), ((System.Drawing.GraphicsUnit)(WindowDictionary.EditTemplate(282216))), ((byte)(WindowDictionary.EditTemplate(282220))));
			this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(WindowDictionary.EditTemplate(282224)));
			this.MaximizeBox = WindowDictionary.EditTemplate(282228) != 0;
			this.MinimizeBox = WindowDictionary.EditTemplate(282232) != 0;
			this.Name = SelectionInvoker.EditTemplate(1385940);
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(WindowDictionary.EditTemplate(282236)));
			this.RightToLeftLayout = WindowDictionary.EditTemplate(282240) != 0;
			this.ShowIcon = WindowDictionary.EditTemplate(282244) != 0;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(WindowDictionary.EditTemplate(282248)));
			this.Text = SelectionInvoker.EditTemplate(909858);
			this.Load += new System.EventHandler(this.frm_view_Load);
			this.groupBox1.ResumeLayout(WindowDictionary.EditTemplate(282252) != 0);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.panelEx1.ResumeLayout(WindowDictionary.EditTemplate(282256) != 0);
			this.ResumeLayout(WindowDictionary.EditTemplate(282260) != 0); }
		private System.Windows.Forms.GroupBox groupBox1;
		private DevComponents.DotNetBar.ButtonX button1;
		public System.Windows.Forms.DataGridView dgv;
		private DevComponents.DotNetBar.ButtonX btnOk;
		private DevComponents.DotNetBar.ButtonX btprev1;
		private DevComponents.DotNetBar.ButtonX btnext1;
		private DevComponents.DotNetBar.ButtonX btnprev2;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn cl_Bank_name;
	}
}
