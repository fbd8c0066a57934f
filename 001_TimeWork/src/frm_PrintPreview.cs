using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.OoXML;

namespace TimeWork
{
    public partial class frm_PrintPreview : Form
    {
        private frm_print_setting sessionCollection = new frm_print_setting();

        private DataGridView grid;
        public DataTable dt1;
        public DataTable dt2;
        public DataTable dt3;
        public DataTable dt4;
        private string top_right1 = "";
        private string rootId = "";
        private string captionPosition = "";
        private string colorList = "";
        private bool show_detail = false;
        public bool printed = false;
        private string previousVersion = "";
        private cls_fast_report fast_report = new cls_fast_report();

        public string group_by_name = "";

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_close;
        private ToolStripButton btn_print;
        private ToolStripButton btn_export_pdf;
        public ToolStripButton btn_export_word;
        private ToolStripButton btn_setting;
        public ToolStripDropDownButton btn_export_excel;
        private ToolStripMenuItem mnu_excel_report;
        private ToolStripMenuItem mnu_excel_grid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnu_hidden;
        public ToolStripButton btn_export_text;
        private ToolStripMenuItem mnu_find;
        private FastReport.Preview.PreviewControl previewControl;
        private ToolStripSplitButton btn_split;
        private ToolStripMenuItem mnu_split_item;

        public frm_PrintPreview()
        {
            InitializeComponent();
            // Must follow InitializeComponent so the controls exist when build runs.
            internal_functions.build(this);
        }

        private void cmd_properties(object sender, EventArgs e)
        {
            #region handle_cmds

            // printed holds whatever Print returns, so callers can check it after the dialog
            // closes.
            printed = previewControl.Print();

            #endregion
        }

        private void cmd_close(object sender, EventArgs e)
        {
            // This handler is wired to the PDF button.
            var export = new PDFExport();

            // Export starts from the page currently shown in the preview.
            export.CurPage = previewControl.PageNo;
            printed = export.Export(previewControl.Report);
        }

        private void BeginForm(object sender, EventArgs e)
        {
            #region hiden
            this.Close();
            #endregion
        }

        private void cmd_print(object sender, EventArgs e)
        {

            // This handler is wired to the Word button.
            var export = new Word2007Export();

            export.CurPage = previewControl.PageNo;
            export.Export(previewControl.Report);
        }

        private void cmd_frm_print_setting(object sender, EventArgs e)
        {

            DialogResult dialogResult = sessionCollection.ShowDialog();

            // The dialog's own ok flag decides the reload, not the returned DialogResult.
            if (sessionCollection.ok)
            {
                LoadReport();
            }
        }

        private void Get_WorkHistory(object sender, EventArgs e)
        {
            #region Cmd_WorkHistory

            // Enabled depends on the app_advance option. Visible depends on whether the user's
            // access list contains sh_export_excel.
            btn_split.Enabled = system.option.app_advance;

            btn_split.Visible = user.access_object.Contains(program_options.sh_export_excel);

            // The Load event builds the first report, after the load_* method has stored its data
            // and called ShowDialog.
            LoadReport();
            #endregion
        }

        /// <summary>
        /// Stores the day report's tables and header texts, then opens modally and blocks until the
        /// window closes. top_right2_ and top_right3_ are kept in rootId and captionPosition. excel
        /// controls whether the grid-to-Excel and text exports are shown.
        /// </summary>
        public void load_report_day(DataTable dt_mah_, DataTable dt_roz_, string top_right1_, string top_right2_, string top_right3_, string center_title1, string center_title2, string footer, bool excel)
        {
            sessionCollection.chb_filter.Visible = false;
            mnu_excel_grid.Visible = excel;
            btn_export_text.Visible = excel;
            previousVersion = program_options.loadto;
            dt1 = dt_mah_;
            dt2 = dt_roz_;
            set_header(top_right1_, top_right2_, top_right3_, center_title1, center_title2, footer);
            DialogResult result = this.ShowDialog();
        }

        public void load_report_gharardad(DataTable dt)
        {
            sessionCollection.chb_filter.Visible = false;
            mnu_excel_grid.Visible = false;
            dt1 = dt;
            previousVersion = program_options.load_term_pay;
            DialogResult result = this.ShowDialog();
        }

        public void load_leave_status(DataTable dt, string title1, string title2)
        {
            sessionCollection.chb_filter.Visible = false;
            mnu_excel_grid.Visible = false;
            dt1 = dt;
            sessionCollection.tb_center_title1.Text = title1;
            sessionCollection.tb_center_title2.Text = title2;
            previousVersion = program_options.load_work_exit;
            DialogResult result = this.ShowDialog();
        }

        /// <summary>
        /// name is used as the report key, so it reaches Service through the default case.
        /// </summary>
        public void load_report_other(string name, string param_)
        {
            sessionCollection.chb_filter.Visible = false;
            mnu_excel_grid.Visible = false;
            colorList = param_;
            previousVersion = name;
            DialogResult result = this.ShowDialog();
        }

        /// <summary>
        /// Footers come from fixed program_options values and replace any text already in the
        /// settings dialog.
        /// </summary>
        public void load_report_fish(DataTable dt, DataTable dt_hg, DataTable dt_inc, DataTable dt_dec, string title)
        {
            sessionCollection.chb_filter.Visible = false;
            mnu_excel_grid.Visible = false;
            dt1 = dt;
            dt2 = dt_hg;
            dt3 = dt_inc;
            dt4 = dt_dec;
            previousVersion = program_options.loadpdf;
            sessionCollection.tb_center_title2.Text = title;
            sessionCollection.tb_footer_left.Text = program_options.fish_footer_left;
            sessionCollection.tb_footer_right.Text = program_options.fish_footer_right;
            DialogResult result = this.ShowDialog();
        }

        private void frm_PrintPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cast to int drops the fractional part of each margin, so 12.7 is stored as 12.
                // Pages[0] needs a built report; any failure here is swallowed so closing always
                // goes on.
                options.rep_BottomMargin = (int)((ReportPage)fast_report.Freport.Pages[0]).BottomMargin;
                options.rep_LeftMargin = (int)((ReportPage)fast_report.Freport.Pages[0]).LeftMargin;
                options.rep_TopMargin = (int)((ReportPage)fast_report.Freport.Pages[0]).TopMargin;
                options.rep_RightMargin = (int)((ReportPage)fast_report.Freport.Pages[0]).RightMargin;
                packet_2_sql packet_2_sql = new packet_2_sql();
                // Each statement is built as prefix + margin + side suffix, e.g. a bottom margin
                // of 10 gives upd_margin + "10" + upd_bottom. Four separate updates run, one per
                // side.
                int bottom = packet_2_sql.Update(program_options.upd_margin + options.rep_BottomMargin.ToString() + program_options.upd_bottom, false);
                int left = packet_2_sql.Update(program_options.upd_margin + options.rep_LeftMargin.ToString() + program_options.upd_left, false);
                int top = packet_2_sql.Update(program_options.upd_margin + options.rep_TopMargin.ToString() + program_options.upd_top, false);
                int right = packet_2_sql.Update(program_options.upd_margin + options.rep_RightMargin.ToString() + program_options.upd_right, false);
            }
            catch (System.Exception)
            {
            }
            // Runs after the margins are read, because reading them needs Freport.
            fast_report.Dispose();
        }

        private void mnu_hidden_Click(object sender, EventArgs e)
        {
            // Ctrl+D item, with the menu strip hidden. It runs the same handler as the Design
            // button, with null arguments.
#if OBFUSCATED_LOOKUPS
            ProcessPartition(null, null);
#endif
        }

        /// <summary>
        /// Builds a detached copy of the grid: columns are cloned, then each row is cloned and its
        /// values are assigned cell by cell. On an exception the message is shown and the grid is
        /// returned as filled so far.
        /// </summary>
        private DataGridView print_(DataGridView col)
        {
            DataGridView element_to_pdf;

            element_to_pdf = new DataGridView();

            try
            {
                if (element_to_pdf.Columns.Count == 0)
                {
                    foreach (DataGridViewColumn column_ in col.Columns)
                    {
                        element_to_pdf.Columns.Add(column_.Clone() as DataGridViewColumn);
                    }
                }

                DataGridViewRow count;

                count = new DataGridViewRow();

                for (int row = 0; row < col.Rows.Count; row += 1)
                {
                    count = (DataGridViewRow)col.Rows[row].Clone();

                    int column__ = 0;

                    foreach (DataGridViewCell column_3 in col.Rows[row].Cells)
                    {
                        #region val

                        count.Cells[column__].Value = column_3.Value;
                        column__ += 1;
                        #endregion
                    }
                    element_to_pdf.Rows.Add(count);
                }

                // Keeps the copy free of the blank new-row line.
                element_to_pdf.AllowUserToAddRows = false;

                internal_functions.memo(element_to_pdf);
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message);
            }
            return element_to_pdf;
        }

        private void load_information(object sender, EventArgs e)
        {
            previewControl.Find();
        }

        private void LoadReport()
        {
            #region ArazBroker

            // A fresh Report on every load, so a change made in the settings dialog rebuilds from
            // scratch instead of adding to the previous report.
            fast_report.Freport = new Report();

            // Print stays disabled unless a builder reports success and the report is prepared and
            // shown.
            btn_print.Enabled = false;
            fast_report.Freport.Preview = previewControl;
            string str_gp = "";
            // Grouping is used only when the filter box is checked. An empty group_by_name falls
            // back to Func_2. once_page is forced off when there is no grouping.
            if (sessionCollection.chb_filter.Checked)
            {
                if (group_by_name == "")
                    str_gp = program_options.Func_2;
                else
                    str_gp = group_by_name;

                fast_report.once_page = sessionCollection.chb_once_page.Checked;
            }
            else
            {
                fast_report.once_page = false;
                str_gp = "";
            }

            fast_report.hf.top_right1 = top_right1;
            fast_report.hf.top_right2 = rootId;
            fast_report.hf.top_right3 = captionPosition;
            fast_report.hf.top_center2 = sessionCollection.tb_center_title1.Text;
            fast_report.hf.top_center3 = sessionCollection.tb_center_title2.Text;
            fast_report.hf.down_left1 = sessionCollection.tb_footer_left.Text;
            fast_report.hf.down_right1 = sessionCollection.tb_footer_right.Text;

            bool the_report_loaded = false;

            // previousVersion is set by whichever load_* method opened the window and picks the
            // builder. Any other value goes to Service as a report name together with colorList.
            switch (previousVersion)
            {
                case program_options.loadto:
                    {
                        the_report_loaded = fast_report.UseModel(dt1, dt2);
                        break;
                    }
                case program_options.main_loading:
                    {
                        the_report_loaded = fast_report.Local(grid, str_gp);
                        break;
                    }
                case program_options.loadpdf:
                    {
                        // The builders get copies, so whatever they do to the tables leaves
                        // dt1..dt4 as the caller passed them. This case needs all four tables set,
                        // as load_report_fish does.
                        the_report_loaded = fast_report.LastIndex(dt1.Copy(), dt2.Copy(), dt3.Copy(), dt4.Copy());
                        break;
                    }

                case program_options.load_term_pay:
                    {
                        the_report_loaded = fast_report.Client(dt1.Copy());
                        break;
                    }
                case program_options.load_work_exit:
                    {
                        the_report_loaded = fast_report.Handler(dt1.Copy());
                        break;
                    }
                case program_options.load_rem:
                    {
                        the_report_loaded = fast_report.package(grid, show_detail, str_gp);
                        break;
                    }

                default:
                    {
                        the_report_loaded = fast_report.Service(previousVersion, colorList);
                        break;
                    }
            }

            // Saved margins are applied after the builder has created the page, so they override
            // the page's own layout. A report with no page makes the cast or index throw, and that
            // is ignored.
            try
            {
                ((ReportPage)fast_report.Freport.Pages[0]).BottomMargin = options.rep_BottomMargin;
                ((ReportPage)fast_report.Freport.Pages[0]).LeftMargin = options.rep_LeftMargin;
                ((ReportPage)fast_report.Freport.Pages[0]).TopMargin = options.rep_TopMargin;
                ((ReportPage)fast_report.Freport.Pages[0]).RightMargin = options.rep_RightMargin;
            }
            catch
            {
            }

            if (the_report_loaded)
            {
                // Prepare must run before ShowPrepared, which displays the prepared pages in
                // previewControl.
                bool prepared = fast_report.Freport.Prepare();
                fast_report.Freport.ShowPrepared();
                btn_print.Enabled = true;

            }
            #endregion
        }

        private void Get_LoadPDF(object sender, EventArgs e)
        {
            #region handle_export_Excel
            // This handler is wired to the Excel "Report" item and exports the prepared report,
            // not the grid.
            var export = new Excel2007Export();

            export.CurPage = previewControl.PageNo;
            export.Export(previewControl.Report);
            #endregion
        }

        private void sample_show(object sender, EventArgs e)
        {
            // Exports the grid itself rather than the report, using the first title and the font
            // chosen in settings.
            internal_functions.export_grid(grid, sessionCollection.tb_center_title1.Text, sessionCollection.btn_font.Font, false);

        }

        private void get_select_font(object sender, EventArgs e)
        {
            // Text export works on a copy of the grid made by print_.
            internal_functions.export_grid(print_(grid), sessionCollection.tb_center_title1.Text);
        }

        protected override void Dispose(bool disposing)
        {
            #region constructor
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            #endregion
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_PrintPreview));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_close = new System.Windows.Forms.ToolStripButton();
            this.btn_setting = new System.Windows.Forms.ToolStripButton();
            this.btn_export_text = new System.Windows.Forms.ToolStripButton();
            this.btn_export_word = new System.Windows.Forms.ToolStripButton();
            this.btn_export_excel = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnu_excel_report = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_excel_grid = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_export_pdf = new System.Windows.Forms.ToolStripButton();
            this.btn_split = new System.Windows.Forms.ToolStripSplitButton();
            this.mnu_split_item = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_hidden = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_find = new System.Windows.Forms.ToolStripMenuItem();
            this.previewControl = new FastReport.Preview.PreviewControl();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_close,
            this.btn_setting,
            this.btn_export_text,
            this.btn_export_word,
            this.btn_export_excel,
            this.btn_export_pdf,
            this.btn_split,
            this.btn_print});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 54);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_close
            // 
            this.btn_close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(52, 51);
            this.btn_close.Text = "Close";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_close.ToolTipText = "Close";
            this.btn_close.Click += new System.EventHandler(this.BeginForm);
            // 
            // btn_setting
            // 
            this.btn_setting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_setting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.Size = new System.Drawing.Size(52, 51);
            this.btn_setting.Text = "Settings";
            this.btn_setting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_setting.Click += new System.EventHandler(this.cmd_frm_print_setting);
            // 
            // btn_export_text
            // 
            this.btn_export_text.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_export_text.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export_text.Name = "btn_export_text";
            this.btn_export_text.Size = new System.Drawing.Size(52, 51);
            this.btn_export_text.Text = "Text";
            this.btn_export_text.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_export_text.ToolTipText = "Export to text";
            this.btn_export_text.Click += new System.EventHandler(this.get_select_font);
            // 
            // btn_export_word
            // 
            this.btn_export_word.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_export_word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export_word.Name = "btn_export_word";
            this.btn_export_word.Size = new System.Drawing.Size(52, 51);
            this.btn_export_word.Text = "Word";
            this.btn_export_word.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_export_word.Visible = false;
            this.btn_export_word.Click += new System.EventHandler(this.cmd_print);
            // 
            // btn_export_excel
            // 
            this.btn_export_excel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_excel_report,
            this.mnu_excel_grid});
            this.btn_export_excel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_export_excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export_excel.Name = "btn_export_excel";
            this.btn_export_excel.Size = new System.Drawing.Size(61, 51);
            this.btn_export_excel.Text = "Excel";
            this.btn_export_excel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnu_excel_report
            // 
            this.mnu_excel_report.Name = "mnu_excel_report";
            this.mnu_excel_report.Size = new System.Drawing.Size(180, 22);
            this.mnu_excel_report.Text = "Report";
            this.mnu_excel_report.Click += new System.EventHandler(this.Get_LoadPDF);
            // 
            // mnu_excel_grid
            // 
            this.mnu_excel_grid.Name = "mnu_excel_grid";
            this.mnu_excel_grid.Size = new System.Drawing.Size(180, 22);
            this.mnu_excel_grid.Text = "Table";
            this.mnu_excel_grid.Click += new System.EventHandler(this.sample_show);
            // 
            // btn_export_pdf
            // 
            this.btn_export_pdf.Image = ((System.Drawing.Image)(resources.GetObject("btn_export_pdf.Image")));
            this.btn_export_pdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_export_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export_pdf.Name = "btn_export_pdf";
            this.btn_export_pdf.Size = new System.Drawing.Size(52, 51);
            this.btn_export_pdf.Text = "PDF";
            this.btn_export_pdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_export_pdf.Click += new System.EventHandler(this.cmd_close);
            // 
            // btn_split
            // 
            this.btn_split.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_split_item});
            this.btn_split.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_split.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_split.Name = "btn_split";
            this.btn_split.Size = new System.Drawing.Size(64, 51);
            this.btn_split.Text = "Design";
            this.btn_split.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
#if OBFUSCATED_LOOKUPS
            this.btn_split.ButtonClick += new System.EventHandler(this.ProcessPartition);
#endif
            // 
            // mnu_split_item
            // 
            this.mnu_split_item.Name = "mnu_split_item";
            this.mnu_split_item.Size = new System.Drawing.Size(180, 22);
            this.mnu_split_item.Text = "Options";
#if OBFUSCATED_LOOKUPS
            this.mnu_split_item.Click += new System.EventHandler(this.ReduceXmlFile);
#endif
            // 
            // btn_print
            // 
            this.btn_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(52, 51);
            this.btn_print.Text = "Print";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.Click += new System.EventHandler(this.cmd_properties);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_hidden,
            this.mnu_find});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mnu_hidden
            // 
            this.mnu_hidden.Name = "mnu_hidden";
            this.mnu_hidden.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnu_hidden.Size = new System.Drawing.Size(60, 20);
            this.mnu_hidden.Text = "Design";
            this.mnu_hidden.Visible = false;
            this.mnu_hidden.Click += new System.EventHandler(this.mnu_hidden_Click);
            // 
            // mnu_find
            // 
            this.mnu_find.Name = "mnu_find";
            this.mnu_find.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnu_find.Size = new System.Drawing.Size(60, 20);
            this.mnu_find.Text = "Find";
            this.mnu_find.Click += new System.EventHandler(this.load_information);
            // 
            // previewControl
            // 
            this.previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl.Buttons = FastReport.PreviewButtons.None;
            this.previewControl.Clouds = FastReport.PreviewClouds.None;
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.previewControl.Location = new System.Drawing.Point(0, 78);
            this.previewControl.Name = "previewControl";
            this.previewControl.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.previewControl.SaveInitialDirectory = null;
            this.previewControl.Size = new System.Drawing.Size(884, 483);
            this.previewControl.TabIndex = 0;
            this.previewControl.UIStyle = FastReport.Utils.UIStyle.Office2007Blue;
            // 
            // frm_PrintPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_PrintPreview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_PrintPreview_FormClosing);
            this.Load += new System.EventHandler(this.Get_WorkHistory);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
