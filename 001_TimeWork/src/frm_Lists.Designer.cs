using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace TimeWork
{
	public partial class frm_Lists : Form
	{
		private void FormatStore()
		{
			cnf = new System.ComponentModel.Container();
			DataGridViewCellStyle EditAttribute = new DataGridViewCellStyle();
			ComponentResourceManager StreamLibrary = new ComponentResourceManager(typeof(frm_Lists));
			DataGridViewCellStyle PathMethodDesigner = new DataGridViewCellStyle();
			DataGridViewCellStyle ImageAttribute = new DataGridViewCellStyle();
			DataGridViewCellStyle AllocateClient = new DataGridViewCellStyle();
			DataGridViewCellStyle EmulatorAttribute = new DataGridViewCellStyle();
			DataGridViewCellStyle EditController = new DataGridViewCellStyle();
			DataGridViewCellStyle HandleBoolean = new DataGridViewCellStyle();
			DataGridViewCellStyle SetField = new DataGridViewCellStyle();
			DataGridViewCellStyle IntercomInfo = new DataGridViewCellStyle();
			DataGridViewCellStyle CommandManager = new DataGridViewCellStyle();
			DataGridViewCellStyle ActionTree = new DataGridViewCellStyle();
			DataGridViewCellStyle RegistrySetting = new DataGridViewCellStyle();
			DataGridViewCellStyle FunctionService = new DataGridViewCellStyle();
			DataGridViewCellStyle MethodCollection = new DataGridViewCellStyle();
			DataGridViewCellStyle RegistryRule = new DataGridViewCellStyle();
			DataGridViewCellStyle EditorCollection = new DataGridViewCellStyle();
			cng = new ToolStrip();
			cqf = new ToolStripButton();
			cob = new ToolStripButton();
			coa = new ToolStripButton();
			com = new ToolStripButton();
			cnh = new ToolStripButton();
			cnq = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			cnr = new DevComponents.Editors.ComboItem();
			cns = new DevComponents.Editors.ComboItem();
			cnu = new DevComponents.Editors.ComboItem();
			cnv = new DevComponents.Editors.ComboItem();
			cnw = new DevComponents.Editors.ComboItem();
			cnx = new DevComponents.Editors.ComboItem();
			cny = new LabelX();
			cnz = new ButtonX();
			cni = new Panel();
			cnj = new MaskedTextBoxAdv();
			cnk = new LabelX();
			cnl = new MaskedTextBoxAdv();
			cnm = new Panel();
			cnn = new TextBoxX();
			cno = new LabelX();
			cnp = new TextBoxX();
			backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			coc = new Panel();
			cod = new LabelX();
			coe = new GroupPanel();
			cof = new DataGridView();
			cog = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			coh = new LabelX();
			coj = new DataGridView();
			containerList = new DataGridViewTextBoxColumn();
			colorCache = new DataGridViewTextBoxColumn();
			lockHeader = new DataGridViewTextBoxColumn();
			queryID = new DataGridViewTextBoxColumn();
			managerMap = new DataGridViewTextBoxColumn();
			variableLength = new DataGridViewTextBoxColumn();
			cok = new System.Windows.Forms.Timer(cnf);
			con = new LabelX();
			coo = new LabelX();
			cop = new Panel();
			cox = new LabelX();
			coy = new LabelX();
			coz = new TextBoxX();
			cpa = new GroupPanel();
			cpb = new GroupPanel();
			cpy = new ButtonX();
			cqc = new DevComponents.DotNetBar.ButtonItem();
			cqd = new DevComponents.DotNetBar.ButtonItem();
			cpz = new DevComponents.DotNetBar.ButtonItem();
			cqa = new DevComponents.DotNetBar.ButtonItem();
			cqb = new DevComponents.DotNetBar.ButtonItem();
			cqe = new DevComponents.DotNetBar.ButtonItem();
			cpv = new ButtonX();
			cpw = new ButtonX();
			cpx = new ButtonX();
			cpc = new Panel();
			cpd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			cpe = new DevComponents.Editors.ComboItem();
			cpf = new DevComponents.Editors.ComboItem();
			cpg = new DevComponents.Editors.ComboItem();
			cph = new DevComponents.Editors.ComboItem();
			cpi = new DevComponents.Editors.ComboItem();
			cpj = new DevComponents.Editors.ComboItem();
			cps = new ButtonX();
			cpt = new LabelX();
			cpk = new Panel();
			cpl = new TextBoxX();
			cpm = new LabelX();
			cpn = new TextBoxX();
			cpo = new Panel();
			cpp = new MaskedTextBoxAdv();
			cpq = new LabelX();
			cpr = new MaskedTextBoxAdv();
			cpu = new SplitContainer();
			cor = new DataGridViewTextBoxColumn();
			cos = new DataGridViewTextBoxColumn();
			cot = new DataGridViewTextBoxColumn();
			cou = new DataGridViewTextBoxColumn();
			cov = new DataGridViewTextBoxColumn();
			cow = new DataGridViewTextBoxColumn();
			lastCaption = new DataGridViewTextBoxColumn();
			urlAvailable = new DataGridViewTextBoxColumn();
			urlHeader = new DataGridViewTextBoxColumn();
			activeOutput = new DataGridViewTextBoxColumn();
			parentReason = new DataGridViewTextBoxColumn();
			nextVersion = new DataGridViewTextBoxColumn();
			valuesInstance = new DataGridViewTextBoxColumn();
			queryCount = new DataGridViewTextBoxColumn();
			urlID = new DataGridViewTextBoxColumn();
			categoryAvailable = new DataGridViewTextBoxColumn();
			handlerCount = new DataGridViewTextBoxColumn();
			cqg = new DataGridViewButtonColumn();
			optionsMap = new DataGridViewTextBoxColumn();
			optionsLength = new DataGridViewTextBoxColumn();
			dataAvailable = new DataGridViewTextBoxColumn();
			messageCache = new DataGridViewTextBoxColumn();
			wrapperHandle = new DataGridViewTextBoxColumn();
			rootLock = new DataGridViewTextBoxColumn();
			categoryLength = new DataGridViewTextBoxColumn();
			parentUserData = new DataGridViewTextBoxColumn();
			uriInstance = new DataGridViewTextBoxColumn();
			childFilter = new DataGridViewTextBoxColumn();
			lastColor = new DataGridViewTextBoxColumn();
			fontID = new DataGridViewTextBoxColumn();
			syncObjectInitialized = new DataGridViewTextBoxColumn();
			variablePosition = new DataGridViewTextBoxColumn();
			currentManager = new DataGridViewTextBoxColumn();
			pathLength = new DataGridViewTextBoxColumn();
			cng.SuspendLayout();
			cni.SuspendLayout();
			cnm.SuspendLayout();
			coe.SuspendLayout();
			((ISupportInitialize)cof).BeginInit();
			((ISupportInitialize)coj).BeginInit();
			cop.SuspendLayout();
			cpa.SuspendLayout();
			cpb.SuspendLayout();
			cpc.SuspendLayout();
			cpk.SuspendLayout();
			cpo.SuspendLayout();
			((ISupportInitialize)cpu).BeginInit();
			cpu.Panel1.SuspendLayout();
			cpu.Panel2.SuspendLayout();
			cpu.SuspendLayout();
			SuspendLayout();
			cqf.Click += EditTemplate;
			cob.Click += RebuildAddin;
			coa.Click += btn_Run_Click;
			com.Click += BuildTreeNode;
			cnh.Click += tsb_print_sub_Click;
			cnz.Click += OrderClient;
			backgroundWorker1.DoWork += backgroundWorker1_DoWork;
			backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
			cof.CellFormatting += CleanDirectory;
			cof.CellMouseClick += CleanDirectory;
			cof.CellMouseDoubleClick += CloneSymbol;
			coj.CellFormatting += EditTemplate;
			coj.CellMouseDoubleClick += EditTemplate;
			cok.Tick += ProcessPartition;
			cop.Paint += EditTemplate;
			cqc.Click += EnableStore;
			cqd.Click += DeployImage;
			cpz.Click += EditToolbox;
			cqa.Click += LoadServer;
			cpv.Click += FreeToolbar;
			cpw.Click += UnregisterLine;
			cpx.Click += AllocateStream;
			cpc.Paint += EditTemplate;
			cps.Click += EnableNode;
			FormClosing += EditTemplate;
			Load += ReportDaily_Load;
			// 
			// dataGridViewCellStyle1
			// 
			EditAttribute.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle9
			// 
			cot.DefaultCellStyle = PathMethodDesigner;
			// 
			// dataGridViewCellStyle8
			// 
			ImageAttribute.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// 
			// dataGridViewCellStyle7
			// 
			AllocateClient.Alignment = DataGridViewContentAlignment.MiddleRight;
			// 
			// dataGridViewCellStyle2
			// 
			EmulatorAttribute.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle3
			// 
			EditController.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle4
			// 
			HandleBoolean.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// 
			// dataGridViewCellStyle5
			// 
			SetField.Alignment = DataGridViewContentAlignment.MiddleRight;
			// 
			// dataGridViewCellStyle6
			// 
			IntercomInfo.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle10
			// 
			CommandManager.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle11
			// 
			ActionTree.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle12
			// 
			RegistrySetting.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle13
			// 
			FunctionService.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// 
			// dataGridViewCellStyle15
			// 
			MethodCollection.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// 
			// dataGridViewCellStyle16
			// 
			RegistryRule.Alignment = DataGridViewContentAlignment.MiddleRight;
			// 
			// dataGridViewCellStyle17
			// 
			EditorCollection.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cng.Items.AddRange(new ToolStripItem[] { cqf, cob, coa, com, cnh });
			cnq.Items.AddRange(new object[] { cnr, cns, cnu, cnv, cnw, cnx });
			cny.BackgroundStyle.Class = "";
			cni.Controls.Add(cnj);
			cni.Controls.Add(cnk);
			cni.Controls.Add(cnl);
			cnk.BackgroundStyle.Class = "";
			cnm.Controls.Add(cnn);
			cnm.Controls.Add(cno);
			cnm.Controls.Add(cnp);
			cno.BackgroundStyle.Class = "";
			cod.BackgroundStyle.Class = "";
			coe.Controls.Add(cod);
			cof.Columns.AddRange(new DataGridViewColumn[] { cqg, optionsMap, optionsLength, dataAvailable, messageCache, wrapperHandle, rootLock, categoryLength, parentUserData, uriInstance, childFilter, lastColor, fontID, syncObjectInitialized, variablePosition, currentManager, pathLength });
			coh.BackgroundStyle.Class = "";
			coj.Columns.AddRange(new DataGridViewColumn[] { containerList, colorCache, lockHeader, queryID, managerMap, variableLength });
			queryID.DefaultCellStyle = EditAttribute;
			con.BackgroundStyle.Class = "";
			coo.BackgroundStyle.Class = "";
			cop.Controls.Add(cnq);
			cop.Controls.Add(cnz);
			cop.Controls.Add(cny);
			cop.Controls.Add(cnm);
			cop.Controls.Add(cni);
			cox.BackgroundStyle.Class = "";
			coy.BackgroundStyle.Class = "";
			cpa.Controls.Add(coj);
			cpa.Controls.Add(coo);
			cpa.Controls.Add(cox);
			cpa.Controls.Add(cop);
			cpb.Controls.Add(cpy);
			cpb.Controls.Add(cpv);
			cpb.Controls.Add(cpw);
			cpb.Controls.Add(cpx);
			cpb.Controls.Add(cof);
			cpb.Controls.Add(coy);
			cpb.Controls.Add(cpc);
			cpb.Controls.Add(con);
			cpy.SubItems.AddRange(new BaseItem[] { cqc, cqd, cpz, cqa, cqb, cqe });
			cpc.Controls.Add(cpd);
			cpc.Controls.Add(cps);
			cpc.Controls.Add(cpt);
			cpc.Controls.Add(cpk);
			cpc.Controls.Add(cpo);
			cpd.Items.AddRange(new object[] { cpe, cpf, cpg, cph, cpi, cpj });
			cpt.BackgroundStyle.Class = "";
			cpk.Controls.Add(cpl);
			cpk.Controls.Add(cpm);
			cpk.Controls.Add(cpn);
			cpm.BackgroundStyle.Class = "";
			cpo.Controls.Add(cpp);
			cpo.Controls.Add(cpq);
			cpo.Controls.Add(cpr);
			cpq.BackgroundStyle.Class = "";
			cpu.Panel1.Controls.Add(cpa);
			cpu.Panel2.Controls.Add(cpb);
			cou.DefaultCellStyle = ImageAttribute;
			cov.DefaultCellStyle = AllocateClient;
			cow.DefaultCellStyle = EmulatorAttribute;
			urlAvailable.DefaultCellStyle = EditController;
			urlHeader.DefaultCellStyle = HandleBoolean;
			activeOutput.DefaultCellStyle = SetField;
			parentReason.DefaultCellStyle = IntercomInfo;
			urlID.DefaultCellStyle = CommandManager;
			categoryAvailable.DefaultCellStyle = ActionTree;
			handlerCount.DefaultCellStyle = RegistrySetting;
			wrapperHandle.DefaultCellStyle = FunctionService;
			rootLock.DefaultCellStyle = MethodCollection;
			categoryLength.DefaultCellStyle = RegistryRule;
			parentUserData.DefaultCellStyle = EditorCollection;
			Controls.Add(cpu);
			Controls.Add(coz);
			Controls.Add(cog);
			Controls.Add(coc);
			Controls.Add(cng);
			Controls.Add(coh);
			Controls.Add(coe);
			cng.ResumeLayout(false);
			cng.PerformLayout();
			cni.ResumeLayout(false);
			cnm.ResumeLayout(false);
			coe.ResumeLayout(false);
			((ISupportInitialize)cof).EndInit();
			((ISupportInitialize)coj).EndInit();
			cop.ResumeLayout(false);
			cpa.ResumeLayout(false);
			cpb.ResumeLayout(false);
			cpc.ResumeLayout(false);
			cpk.ResumeLayout(false);
			cpo.ResumeLayout(false);
			cpu.Panel1.ResumeLayout(false);
			cpu.Panel2.ResumeLayout(false);
			((ISupportInitialize)cpu).EndInit();
			cpu.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
