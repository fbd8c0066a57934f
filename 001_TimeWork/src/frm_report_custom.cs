/*
 * Lets the user pick a stored report, edit its layout in a FastReport designer, and run it for a
 * chosen set of persons and a range, showing the result in an embedded preview that can be printed
 * or exported to PDF. The constructor builds the controls and wires every handler, and the Load
 * handler then fills the report list. The Design and Show buttons read the same stored layout
 * bytes through QueryHandler. When nothing is stored they fall back to the built-in ReportXml
 * template, so a layout saved in the designer is the one the next Show uses. Person selection
 * lives in static state on frm_select_person, which both the toolbar button and the Show path
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TimeWork.My;
using FastReport;
using FastReport.Data;
using System.Data;
using TimeWork;

namespace TimeWork
{
    public partial class frm_report_custom : System.Windows.Forms.Form
    {

        /// <summary>
        /// Filled through the out parameters of uctr_report_range1.GetSelectedRangeDate each time
        /// Show runs, then appended to the parameter string passed to PrepareReport; it keeps the
        /// last value even when the run stops later for lack of selected persons.
        /// </summary>
        public string sd;
        /// <summary>
        /// Filled by the same call as sd and appended after it, so it is always the last segment of
        /// the parameter string.
        /// </summary>
        public string ed;
        /// <summary>
        /// Holds the range control's caption from the latest Show run and is passed to
        /// PrepareReport as its second argument; it is set only once persons are confirmed, unlike
        /// TitleReport.
        /// </summary>
        private string sessionCollection;
        /// <summary>
        /// Empty until the first Show run gets past the report and range checks; from then on it is
        /// copied from the range control's caption on each run, before persons are checked.
        /// </summary>
        public string TitleReport = "";


        /// <summary>
        /// The layout method runs first because it creates every control and attaches every event
        /// handler, including Load, before anything touches them.
        /// </summary>
        public frm_report_custom()
        {

            // This call is required by the designer.
            me_restore_custom_report();
            // Runs after the controls are created so the whole built control tree is already in
            // place when the form is passed in.
            Utils.TranslateForm(this);
        }


        /// <summary>
        /// Fills the report list on Load rather than in the constructor, so it happens after the
        /// translation call.
        /// </summary>
        public void frm_report_custom_Load(object sender, System.EventArgs e)
        {
            // Items come from the ReportList resource with null as the second argument; until one
            // is chosen SelectedValue stays null, and both Design and Show return at once.
            tss_report_id.FillItems(TimeWork.My.Resources.Resources.ReportList, null);

            tss_report_id._inserted_add = "add report";
        }
        #region menu bar


        /// <summary>
        /// Opens the person picker modally and then shows how many rows are in the shared selection
        /// table, whatever the dialog result; with 4 rows, for example, the button reads the
        /// TWToolStripButton8 text followed by "4)". report_loader also calls it directly with null
        /// arguments.
        /// </summary>
        private void subcriber_listing(object a, System.EventArgs b)
        {
            frm_select_person report = new frm_select_person();
            DialogResult result = report.ShowDialog();

            // row_list is static on frm_select_person, so this count reflects the same selection
            // that report_loader later reads.
            int count = frm_select_person.row_list.Rows.Count;
            tsb_report_owner.Text = TimeWork.My.Resources.Resources.TWToolStripButton8 + count.ToString() + ")";
        }
        /// <summary>
        /// Opens the FastReport designer on the stored layout of the chosen report and writes the
        /// layout back only when the designer reports a change.
        /// </summary>
        private void btnShowDesigner_Click(object sender, System.EventArgs e)
        {
            if (tss_report_id.SelectedValue == null)
            {
                return;
            }

            // Creates new instance of FastReport Designer
            frm_designer frs = new frm_designer();
            frs.Text = tss_report_id.Text;
            // FileName is the ReportAddress resource text joined directly with the selected id,
            // with no separator added.
            frs.FileName = TimeWork.My.Resources.Resources.ReportAddress + tss_report_id.SelectedValue;

            // Using existing report
            QueryHandler sc = new QueryHandler();

            // The query text is the TWSUser resource followed by the selected id; the result must
            // hold at least one row, since row 0 is read without checking the count.
            var rt = sc.Dataset(TimeWork.My.Resources.Resources.TWSUser + (tss_report_id.SelectedValue));


            // Joining the cell with "" turns both null and DBNull into empty text, so either case
            // loads the built-in ReportXml template instead.
            if (rt.Rows[0].ItemArray[0] + "" == "")
            {
                // Check that user do not have report
                frs.report.ReportResourceString = Convert.ToBase64String(TimeWork.My.Resources.Resources.ReportXml);
            }
            else
            {
                // A stored cell is cast straight to a byte array; both branches hand the layout to
                // the designer as Base64 text.
                frs.report.ReportResourceString = Convert.ToBase64String((byte[])rt.Rows[0].ItemArray[0]);
            }


            // Shows the Report Designer window)
            DialogResult result = frs.ShowDialog();

            // ShowDialog blocks until the designer closes, so this check sees the final state;
            // closing without edits writes nothing.
            if (frs.report.Modified)
            {
                // The saved layout is encoded as UTF-8 bytes, the byte form that Show later reads
                // back from the same row.
                byte[] setting = Encoding.UTF8.GetBytes(frs.report.SaveToString());
                // The update text is TWSUserUpdate, then the selected id, then a closing
                // parenthesis; id 12, for example, gives the resource text followed by "12)".
                string myQuery = TimeWork.My.Resources.Resources.TWSUserUpdate + tss_report_id.SelectedValue.ToString() + ")";
                // Reuses the QueryHandler instance that loaded the layout, passing the ReportRoot
                // resource value as the second argument alongside the bytes.
                sc.UpdateBlob(myQuery, TimeWork.My.Resources.Resources.ReportRoot , setting);
            }
        }
        /// <summary>
        /// Exports the report currently attached to the preview to PDF, starting in the preview's
        /// initial save folder, so the output reflects the last Show run.
        /// </summary>
        private void btnPreview_Click(object a, System.EventArgs b)
        {

            var pub = new FastReport.Export.Pdf.PDFExport();
            pub.SaveInitialDirectory = preview1.SaveInitialDirectory;
            bool exp = pub.Export(preview1.Report);
        }

        private void tsb_print_Click(object a, System.EventArgs b)
        {
            // Prints the pages currently held by the preview, which come from the last Show run.
            bool printed = preview1.Print();
        }

        #endregion

        /// <summary>
        /// Runs the chosen report. It stops early when no report is chosen, when the range is
        /// rejected, or when no persons are selected even after the picker is offered; otherwise it
        /// prepares the report into the preview.
        /// </summary>
        private void report_loader(object a , System.EventArgs b)
        {

            if (tss_report_id.SelectedValue == null)
            {
                return;
            }

            // A false return from the range control ends the run, though sd and ed may already
            // have been written through the out parameters.
            if (uctr_report_range1.GetSelectedRangeDate(out sd, out ed) == false)
                return;

            TitleReport = uctr_report_range1.Text;

            // When nothing is selected yet, the picker is opened once so the user can choose
            // without leaving the Show flow.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
            {
                subcriber_listing(null, null);
            }

            // The same test runs again after the picker closes, since the user may have cancelled
            // or chosen no one; the run then ends without touching the preview.
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
            {
                return;
            }

            sessionCollection = uctr_report_range1.Text;

            // Using existing report
            QueryHandler sc = new QueryHandler();

            // Same query as the designer uses, so a layout saved there is the one prepared here.
            var rt = sc.Dataset(TimeWork.My.Resources.Resources.TWSUser + (tss_report_id.SelectedValue));

            // preparing report for preview
            cls_fast_report clsreport = new cls_fast_report();
            // The preview control is attached before PrepareReport so the prepared pages appear
            // inside this form.
            clsreport.Freport.Preview = preview1;
            this.Cursor = Cursors.WaitCursor;

            // Builds the parameter text by plain concatenation: PersonIds, selected_prow_2,
            // Splite, sd, Splite, ed in that order. For ids X, for example, the result is
            // PersonIds + X + Splite + sd + Splite + ed.
            var prow = TimeWork.My.Resources.Resources.PersonIds + frm_select_person.selected_prow_2;
            prow = prow + TimeWork.My.Resources.Resources.Splite + sd;
            prow = prow + TimeWork.My.Resources.Resources.Splite + ed;
            // The stored layout bytes come from the first column of the first row returned for
            // this report id, or from the built-in ReportXml template when none is stored yet. The
            // title is the report's display text, and sessionCollection is the range caption.
            bool shown = clsreport.PrepareReport(tss_report_id.Text, sessionCollection,
                prow, (rt.Rows[0].ItemArray[0] as byte[]) ?? TimeWork.My.Resources.Resources.ReportXml);
        }
        /// <summary>
        /// Disposes the designer container, and with it the Timer created on it, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Generated code
        /// <summary>
        /// Required by the Forms Designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void me_restore_custom_report()
        {
            // The container made here is passed to the Timer constructor, so Dispose releases the
            // timer along with it.
            this.components = new System.ComponentModel.Container();
            // Reads this form's resource file for the PDF button image and the window icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_custom));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.tsb_print = new System.Windows.Forms.ToolStripButton();
            this.GeneralProperty = new DevComponents.DotNetBar.PanelEx();
            this.res = new System.Windows.Forms.Timer(this.components);
            this.MenuBar = new DevComponents.DotNetBar.PanelEx();
            this.btnDesigner = new DevComponents.DotNetBar.ButtonX();
            this.btnRun = new DevComponents.DotNetBar.ButtonX();
            this.preview1 = new FastReport.Preview.PreviewControl();
            this.tsb_report_owner = new System.Windows.Forms.ToolStripButton();
            this.tss_report_id = new TimeWork.CB();
            this.uctr_report_range1 = new TimeWork.uctr_report_range();
            this.ss = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rootId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.captionPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Layout is suspended while sizes and children are set and resumed at the end, so
            // positions are computed once.
            this.ToolStrip.SuspendLayout();
            this.MenuBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // Items appear left to right in this order: persons button, PDF export, print.
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_report_owner,
            this.btnPreview,
            this.tsb_print});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            // This 25-pixel height plus the 25-pixel bottom panel leave 732 - 50 = 682 pixels,
            // which is exactly MenuBar's height.
            this.ToolStrip.Size = new System.Drawing.Size(933, 25);
            this.ToolStrip.TabIndex = 0;
            this.ToolStrip.Text = "ToolStrip1";
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(49, 22);
            this.btnPreview.Text = "PDF";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // The PDF button routes to btnPreview_Click, which exports rather than previews.
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // tsb_print
            // 
            this.tsb_print.Image = TimeWork.My.Resources.Resources.print;
            this.tsb_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_print.Name = "tsb_print";
            this.tsb_print.Size = new System.Drawing.Size(49, 22);
            this.tsb_print.Text = "Print";
            this.tsb_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsb_print.Click += new System.EventHandler(this.tsb_print_Click);
            // 
            // GeneralProperty
            // 
            this.GeneralProperty.CanvasColor = System.Drawing.SystemColors.Control;
            this.GeneralProperty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GeneralProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 707 is the 732-pixel client height minus this panel's 25-pixel height.
            this.GeneralProperty.Location = new System.Drawing.Point(0, 707);
            this.GeneralProperty.Name = "GeneralProperty";
            this.GeneralProperty.Size = new System.Drawing.Size(933, 25);
            this.GeneralProperty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.GeneralProperty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GeneralProperty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GeneralProperty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.GeneralProperty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GeneralProperty.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
|DevComponents.DotNetBar.eBorderSide.Bottom));
            this.GeneralProperty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GeneralProperty.Style.GradientAngle = 90;
            this.GeneralProperty.TabIndex = 4;
            // 
            // res
            // 
            this.res.Enabled = true;
            // 
            // MenuBar
            // 
            this.MenuBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.MenuBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MenuBar.Controls.Add(this.btnDesigner);
            this.MenuBar.Controls.Add(this.btnRun);
            this.MenuBar.Controls.Add(this.tss_report_id);
            this.MenuBar.Controls.Add(this.preview1);
            this.MenuBar.Controls.Add(this.uctr_report_range1);
            // Fills the space between the top toolbar and the bottom panel and holds the buttons,
            // the report list, the range control and the preview.
            this.MenuBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuBar.Location = new System.Drawing.Point(0, 25);
            this.MenuBar.Name = "MenuBar";
            this.MenuBar.Size = new System.Drawing.Size(933, 682);
            this.MenuBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.MenuBar.Style.BackColor1.Color = System.Drawing.Color.White;
            this.MenuBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MenuBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.MenuBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.MenuBar.Style.GradientAngle = 90;
            this.MenuBar.TabIndex = 3;
            // 
            // btnDesigner
            // 
            this.btnDesigner.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDesigner.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDesigner.Image = TimeWork.My.Resources.Resources.design;
            this.btnDesigner.ImageFixedSize = new System.Drawing.Size(16, 16);
            // Top row from left: Show spans x 5 to 90, Design 95 to 193, the report list 199 to
            // 589 and the range control 596 to 926, all inside the 933-pixel width.
            this.btnDesigner.Location = new System.Drawing.Point(95, 5);
            this.btnDesigner.Name = "btnDesigner";
            this.btnDesigner.Size = new System.Drawing.Size(98, 25);
            this.btnDesigner.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDesigner.TabIndex = 0;
            this.btnDesigner.Text = "Design";
            // The Design button drives btnShowDesigner_Click.
            this.btnDesigner.Click += new System.EventHandler(this.btnShowDesigner_Click);
            // 
            // btnRun
            // 
            this.btnRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRun.Image = TimeWork.My.Resources.Resources.design;
            this.btnRun.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnRun.Location = new System.Drawing.Point(5, 5);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(85, 25);
            this.btnRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRun.TabIndex = 5;
            this.btnRun.Text = "Show";
            // The Show button drives report_loader, the only path that fills the preview.
            this.btnRun.Click += new System.EventHandler(this.report_loader);
            // 
            // preview1
            // 
            this.preview1.ActiveColor = System.Drawing.Color.LightSkyBlue;
            // Anchored on all four sides so it grows with MenuBar; it starts at y 35, below the
            // button row, and its height of 647 is 682 - 35.
            this.preview1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
            this.preview1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            // Shows the open, save, print, email and find buttons; exports and clouds are enabled
            // separately just below.
            this.preview1.Buttons = ((FastReport.PreviewButtons)(((((FastReport.PreviewButtons.Open | FastReport.PreviewButtons.Save) 
| FastReport.PreviewButtons.Print) 
| FastReport.PreviewButtons.Email) 
| FastReport.PreviewButtons.Find)));
            this.preview1.Clouds = FastReport.PreviewClouds.All;
            this.preview1.Exports = FastReport.PreviewExports.All;
            this.preview1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.preview1.Location = new Point(0, 35);
            this.preview1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.preview1.Name = "preview1";
            this.preview1.PageOffset = new System.Drawing.Point(10, 10);
            this.preview1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.preview1.SaveInitialDirectory = null;
            this.preview1.Size = new System.Drawing.Size(933, 647);
            this.preview1.TabIndex = 1;
            this.preview1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2010;
            // 
            // tsb_report_owner
            // 
            this.tsb_report_owner.Image = TimeWork.My.Resources.Resources.persons;
            this.tsb_report_owner.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_report_owner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_report_owner.Name = "tsb_report_owner";
            this.tsb_report_owner.Size = new System.Drawing.Size(49, 22);
            // This designer text stays until subcriber_listing first runs and replaces it with the
            // resource text and the row count.
            this.tsb_report_owner.Text = "Stock(11.5)";
            this.tsb_report_owner.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsb_report_owner.ToolTipText = "Stock(11.5)";
            // Clicking the persons button opens the picker through subcriber_listing.
            this.tsb_report_owner.Click += new System.EventHandler(this.subcriber_listing);
            // 
            // tss_report_id
            // 
            this.tss_report_id._can_add = true;
            this.tss_report_id._can_edit = false;
            this.tss_report_id._can_delete = false;
            this.tss_report_id._can_search = false;
            this.tss_report_id._column_count = 1;
            this.tss_report_id._load_on_start = false;
            this.tss_report_id._kind = CB._type.report;
            this.tss_report_id._source = null;
            this.tss_report_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tss_report_id.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tss_report_id.Location = new System.Drawing.Point(199, 5);
            this.tss_report_id.Name = "tss_report_id";
            this.tss_report_id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tss_report_id.Size = new System.Drawing.Size(390, 25);
            this.tss_report_id.TabIndex = 6;
            // Starting text before the Load handler fills the items.
            this.tss_report_id.Text = "-1";
            // 
            // uctr_report_range1
            // 
            this.uctr_report_range1._show_caption = true;
            this.uctr_report_range1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.uctr_report_range1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctr_report_range1.Location = new System.Drawing.Point(596, 2);
            this.uctr_report_range1.Margin = new System.Windows.Forms.Padding(4);
            this.uctr_report_range1.Name = "uctr_report_range1";
            this.uctr_report_range1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uctr_report_range1.Size = new System.Drawing.Size(330, 30);
            this.uctr_report_range1.TabIndex = 2;
            // 
            // ss
            // 
            this.ss.HeaderText = "";
            this.ss.Name = "ss";
            this.ss.ReadOnly = true;
            this.ss.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ss.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ss.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "c";
            this.dataGridViewTextBoxColumn2.Name = "c";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 100;
            // 
            // rootId
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.rootId.DefaultCellStyle = dataGridViewCellStyle1;
            this.rootId.HeaderText = "a";
            this.rootId.Name = "rootId";
            this.rootId.ReadOnly = true;
            this.rootId.Width = 100;
            // 
            // captionPosition
            // 
            this.captionPosition.HeaderText = "b";
            this.captionPosition.Name = "captionPosition";
            this.captionPosition.ReadOnly = true;
            this.captionPosition.Width = 100;
            // 
            // colorList
            // 
            this.colorList.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colorList.FillWeight = 30F;
            this.colorList.HeaderText = "d";
            this.colorList.Name = "colorList";
            this.colorList.ReadOnly = true;
            this.colorList.Width = 100;
            // 
            // frm_report_custom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // Client area of 933 by 732; the form opens maximized, so the docked and anchored
            // children stretch beyond these sizes.
            this.ClientSize = new System.Drawing.Size(933, 732);
            this.Controls.Add(this.GeneralProperty);
            this.Controls.Add(this.MenuBar);
            this.Controls.Add(this.ToolStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_report_custom";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_report_custom";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Load is wired here, so frm_report_custom_Load runs only because the constructor
            // called this method first.
            this.Load += new System.EventHandler(this.frm_report_custom_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.MenuBar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal System.Windows.Forms.ToolStrip ToolStrip;
        internal DevComponents.DotNetBar.PanelEx GeneralProperty;
        internal System.Windows.Forms.Timer res;
        internal TimeWork.uctr_report_range uctr_report_range1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn rootId;
        internal System.Windows.Forms.DataGridViewTextBoxColumn captionPosition;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colorList;
        internal DevComponents.DotNetBar.PanelEx MenuBar;
        internal System.Windows.Forms.DataGridViewCheckBoxColumn ss;
        /// <summary>
        /// The preview control is the only public control field, so code outside this form can
        /// reach the preview directly.
        /// </summary>
        public FastReport.Preview.PreviewControl preview1;
        internal System.Windows.Forms.ToolStripButton btnPreview;
        internal System.Windows.Forms.ToolStripButton tsb_print;
        /// <summary>
        /// The report picker; its SelectedValue is the id joined into every query and file name in
        /// this form.
        /// </summary>
        internal CB tss_report_id;
        internal DevComponents.DotNetBar.ButtonX btnRun;
        internal DevComponents.DotNetBar.ButtonX btnDesigner;
        internal System.Windows.Forms.ToolStripButton tsb_report_owner;
        #endregion
    }

}
