using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TimeWork
{
    public class frm_report_jetton_recived : Form
    {
        //-------------------------------------------
        private string sessionCollection;
        private string rootId;
        //-------------------------------------------
        private bool dirDocToken;
        //-------------------------------------------
        private System.ComponentModel.IContainer FileFormat;

        public frm_report_jetton_recived()
        {
            dirDocToken = false;

            FileFormat = null;

            InitializeComponent();
            main.SetFormStyle(this);
        }

        private void frm_report_jetton_recived_Load(object sender, EventArgs e)
        {
            // The date starts at main.FDate, and btnView_Click refuses to run while it is empty.
            cal_FromDate.ThisText = main.FDate;
            string groupQuery = "SELECT id, title FROM groups";
            // The user's parent_section list is placed inside the IN clause as it stands.
            cbtGroups.Query = groupQuery + " WHERE section_id IN (" + user.parent_section + ") ORDER BY title";
            cbMeal.FillCombo("SELECT id, title FROM meals ORDER BY id", null);
            cbtGroups.AllowNull = false;
            cbMeal.AllowNull = false;

            DataTable codeTable = new DataTable();
            codeTable.Columns.Add("value");
            codeTable.Columns.Add("text");
            // "0" is the marker for all types. user_SelectionChanged checks for exactly this
            // value.
            codeTable.Rows.Add(new object[] { "0", "همه" });
            codeTable.Rows.Add(new object[] { "P,S1,S2,S3", "حاضرین" });
            codeTable.Rows.Add(new object[] { "LD", "مرخصی روزانه" });
            codeTable.Rows.Add(new object[] { "MD", "ماموریت روزانه" });
            codeTable.Rows.Add(new object[] { "MH", "ماموریت ساعتی" });
            codeTable.Rows.Add(new object[] { "LH", "مرخصی ساعتی" });
            codeTable.Rows.Add(new object[] { "S1,S2,S3", "حضور در شیفت" });
            codeTable.Rows.Add(new object[] { "N", "نامشخص" });
            cbShowType.DataSource = codeTable;

            DataTable recivedTable = new DataTable();
            recivedTable.Columns.Add("value");
            recivedTable.Columns.Add("text");
            // "-1" is the marker for all collection states. It must differ from the "0" and "1"
            // stored in is_recived.
            recivedTable.Rows.Add(new object[] { "-1", "همه" });
            recivedTable.Rows.Add(new object[] { "1", "دریافت شده" });
            recivedTable.Rows.Add(new object[] { "0", "دریافت نشده" });
            cbShowPostType.DataSource = recivedTable;
        }
        //-------------------------------------
        private void btnView_Click(object sender, EventArgs e)
        {
            if (main.IsEmptyControl(cal_FromDate, true)) return;

            // This header text is kept for PrintReport. It reflects the date and meal of the last
            // view, not the current selections.
            rootId = "تاریخ : " + cal_FromDate.ThisText + "   وعده : " + cbMeal.Text;
            this.Cursor = Cursors.WaitCursor;

            // The selected meal id is used as the key into MealSettings.Items. The meal's start
            // and end times bound the daily report.
            MealSettings.MealItem startMeal = MealSettings.Items[Convert.ToInt32(cbMeal.SelectedValue.ToString())];
            string startTime = startMeal.StartTime.ToString();
            MealSettings.MealItem endMeal = MealSettings.Items[Convert.ToInt32(cbMeal.SelectedValue.ToString())];
            string endTime = endMeal.EndTime.ToString();

            string personQuery = "";
            // When the checkbox is ticked, only active persons on the date are taken. Otherwise
            // the period query runs with the same date as both its start and end.
            if (sendingSymbols.Checked) personQuery = Persons.GetActiveQuery(cbtGroups.SelectedValue.ToString(), cal_FromDate.ThisText, user.access_kind.report);
            else personQuery = Persons.GetQuery(cal_FromDate.ThisText, cal_FromDate.ThisText, cbtGroups.SelectedValue.ToString(), user.access_kind.report);

            report_moment report = new report_moment();
            report.Prepare();
            DataTable source = report.GetDailyReport(personQuery, cal_FromDate.ThisText, startTime, endTime);

            DataTable result = new DataTable();
            result.Columns.Add("person_code");
            result.Columns.Add("name");
            result.Columns.Add("family");
            result.Columns.Add("group_name");
            result.Columns.Add("code");
            result.Columns.Add("code_text");
            result.Columns.Add("jetton_text");
            result.Columns.Add("is_recived");
            result.Columns.Add("recive_time");
            result.Columns.Add("description");

            MSSQL helper = new MSSQL();
            // Single quotes are doubled so the meal id and date stay inside their SQL literals.
            DataTable jettons = helper.Select("SELECT person_id, time, description FROM jetton_recived WHERE meal_id = '"
                + cbMeal.SelectedValue.ToString().Replace("'", "''")
                + "' AND date = '"
                + cal_FromDate.ThisText.Replace("'", "''")
                + "'");

            // Result row i is built from source row i, so both tables keep the same order and
            // count.
            for (int i = 0; i < source.Rows.Count; i++)
            {
                result.Rows.Add();
                result.Rows[i]["person_code"] = source.Rows[i]["person_code"].ToString();
                result.Rows[i]["name"] = source.Rows[i]["name"].ToString();
                result.Rows[i]["family"] = source.Rows[i]["family"].ToString();
                result.Rows[i]["group_name"] = source.Rows[i]["group_name"].ToString();
                result.Rows[i]["code"] = source.Rows[i]["code"].ToString();
                string code = source.Rows[i]["code"].ToString();
                string subCode = source.Rows[i]["sub_code"].ToString();

                // A code not listed here leaves code_text empty, but the raw code is still stored
                // for filtering.
                switch (code)
                {
                    case "A":
                        result.Rows[i]["code_text"] = "غیبت";
                        break;
                    case "H":
                        result.Rows[i]["code_text"] = "تعطیل";
                        break;
                    case "LD":
                    case "MD":
                    case "LH":
                    case "MH":
                        // Leave and mission codes take their text from sub_code, which can name a
                        // more specific status than the main code.
                        result.Rows[i]["code_text"] = GetCodeText(code, subCode);
                        break;
                    case "SL":
                        result.Rows[i]["code_text"] = "استعلاجی";
                        break;
                    case "P":
                        result.Rows[i]["code_text"] = "حضور";
                        break;
                    case "S1":
                    case "S2":
                    case "S3":
                        result.Rows[i]["code_text"] = "حضور در شیفت";
                        break;
                    case "N":
                        result.Rows[i]["code_text"] = "نامشخص";
                        break;
                    case "T":
                        result.Rows[i]["code_text"] = "تردد ناقص";
                        break;
                    case "W":
                        result.Rows[i]["code_text"] = "خارج از شیفت";
                        break;
                }

                // Matches jetton rows by person_id. If a person has several rows for this meal and
                // date, only the first row's time and description are shown.
                DataRow[] found = jettons.Select("person_id = " + source.Rows[i]["person_id"].ToString());
                if (found.Length == 0)
                {
                    result.Rows[i]["is_recived"] = "0";
                    result.Rows[i]["jetton_text"] = "دریافت نشده";
                    // "0" stands for no collection time, so the column is never empty for a person
                    // without a jetton.
                    result.Rows[i]["recive_time"] = "0";
                    result.Rows[i]["description"] = "";
                }
                else
                {
                    result.Rows[i]["is_recived"] = "1";
                    result.Rows[i]["jetton_text"] = "تحویل گرفته";
                    result.Rows[i]["recive_time"] = found[0]["time"].ToString();
                    result.Rows[i]["description"] = found[0]["description"].ToString();
                }
            }

            resultGrid.DataSource = result;
            // Reapplies the current type and collection filters to the new table, so a rebuilt
            // list keeps the choices already made.
            user_SelectionChanged();
            this.Cursor = Cursors.Default;
        }

        private string GetCodeText(string code, string subCode)
        {
            // An empty sub_code falls back to the main code, so a row with no sub_code still gets
            // a label.
            if (subCode == "") subCode = code;
            string text = "";
            switch (subCode)
            {
                case "A":
                    text = "غیبت";
                    break;
                case "H":
                    text = "تعطیل";
                    break;
                case "LD":
                    text = "مرخصی روزانه";
                    break;
                case "MD":
                    text = "ماموریت روزانه";
                    break;
                case "SL":
                    text = "استعلاجی";
                    break;
                case "P":
                    text = "حضور";
                    break;
                case "S1":
                case "S2":
                case "S3":
                    text = "حضور در شیفت";
                    break;
                case "N":
                    text = "نامشخص";
                    break;
                case "LH":
                    text = "مرخصی ساعتی (کسر کار)";
                    break;
                case "MH":
                    text = "ماموریت ساعتی (اضافه کار)";
                    break;
                case "T":
                    text = "تردد ناقص";
                    break;
                case "W":
                    text = "خارج از شیفت";
                    break;
            }
            return text;
        }

        private void PrintReport(object sender, EventArgs e)
        {
            sessionCollection = "گزارش دریافت ژتون";
            frm_PrintPreview frmShow = new frm_PrintPreview();
            // Prints whatever resultGrid holds at this moment, so a view must be run first.
#if OBFUSCATED_LOOKUPS
            Builder.ShowReport(frmShow, resultGrid, "", "", "", sessionCollection, rootId, "", false);
#endif
        }

        //-------------------------------------

        private void cbShowPostType_EditValueChanged(object sender, CB._EventArgs e)
        {
            user_SelectionChanged();
        }

        private void cbShowType_EditValueChanged(object sender, CB._EventArgs e)
        {
            user_SelectionChanged();
        }
        //--------------------------------------------------------------------------
        private void user_SelectionChanged()
        {
            // Before the first view there is no table, and the filter combos can fire on their own
            // while they are being filled.
            if (resultGrid.DataSource == null) return;

            // "1 = 1" keeps the combined expression valid when a filter is off. For example, "1 =
            // 1 AND code IN ('LD')".
            string recivedFilter = "1 = 1";
            // is_recived holds the strings "1" or "0", matching the values in cbShowPostType, so
            // the filter compares against them directly.
            if (cbShowPostType.SelectedValue.ToString() != "-1") recivedFilter = "is_recived = " + cbShowPostType.SelectedValue.ToString();
            string codeFilter = "1 = 1";
            // A comma-separated value becomes an IN list, so "P,S1,S2,S3" turns into code IN
            // ('P','S1','S2','S3') and one entry covers all present codes.
            if (cbShowType.SelectedValue.ToString() != "0") codeFilter = "code IN ('" + cbShowType.SelectedValue.ToString().Replace(",", "','") + "')";

            ((DataTable)resultGrid.DataSource).DefaultView.RowFilter = recivedFilter + " AND " + codeFilter;
        }

        //----------------------------------

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. Child controls are disposed by
            // base.Dispose.
            if (disposing && (FileFormat != null))
            {
                FileFormat.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sourcePopup = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.resultGrid = new System.Windows.Forms.DataGridView();
            this.colPersonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFamily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJettonText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRecived = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subQueryList = new System.Windows.Forms.GroupBox();
            this.valuesInstance = new DevComponents.DotNetBar.LabelX();
            this.sendingSymbols = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cal_FromDate = new TimeWork.CAL();
            this.cbMeal = new TimeWork.CB();
            this.cbtGroups = new TimeWork.CBT();
            this.chkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFAMILY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paneParser = new DevComponents.DotNetBar.PanelEx();
            this.cbShowType = new TimeWork.CB();
            this.cbShowPostType = new TimeWork.CB();
            this.sourcePopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            this.subQueryList.SuspendLayout();
            this.paneParser.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbrMain
            // 
            this.sourcePopup.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sourcePopup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.sourcePopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnExportExcel});
            this.sourcePopup.Location = new System.Drawing.Point(0, 0);
            this.sourcePopup.Name = "tbrMain";
            this.sourcePopup.Size = new System.Drawing.Size(800, 45);
            this.sourcePopup.TabIndex = 0;
            this.sourcePopup.Text = "tbrMain";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TimeWork.Properties.Resources.Print_blue_32;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 42);
            this.btnPrint.Text = "goInfoGrid";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::TimeWork.Properties.Resources.export_export_excel_32;
            this.btnExportExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(36, 42);
            this.btnExportExcel.Text = "بارگيري فرم";
            this.btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportExcel.Click += new System.EventHandler(this.PrintReport);
            // 
            // dgvMain
            // 
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.BackgroundColor = System.Drawing.Color.White;
            this.resultGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.resultGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPersonCode,
            this.colName,
            this.colFamily,
            this.colGroup,
            this.colCodeText,
            this.colJettonText,
            this.colDescription,
            this.colTime,
            this.colCode,
            this.colIsRecived});
            this.resultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGrid.Location = new System.Drawing.Point(3, 20);
            this.resultGrid.MultiSelect = false;
            this.resultGrid.Name = "dgvMain";
            this.resultGrid.ReadOnly = true;
            this.resultGrid.RowHeadersWidth = 25;
            this.resultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultGrid.Size = new System.Drawing.Size(770, 370);
            this.resultGrid.TabIndex = 0;
            // 
            // colPersonCode
            // 
            this.colPersonCode.DataPropertyName = "person_code";
            this.colPersonCode.HeaderText = "کد يابی پرسنلی";
            this.colPersonCode.Name = "colPersonCode";
            this.colPersonCode.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "name";
            this.colName.FillWeight = 80F;
            this.colName.HeaderText = "نام";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 80;
            // 
            // colFamily
            // 
            this.colFamily.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFamily.DataPropertyName = "family";
            this.colFamily.FillWeight = 120F;
            this.colFamily.HeaderText = "نام خانوادگی";
            this.colFamily.Name = "colFamily";
            this.colFamily.ReadOnly = true;
            this.colFamily.Width = 120;
            // 
            // colGroup
            // 
            this.colGroup.DataPropertyName = "group_name";
            this.colGroup.HeaderText = "گروه کاری";
            this.colGroup.Name = "colGroup";
            this.colGroup.ReadOnly = true;
            // 
            // colCodeText
            // 
            this.colCodeText.DataPropertyName = "code_text";
            this.colCodeText.HeaderText = "وضعیت حضور";
            this.colCodeText.Name = "colCodeText";
            this.colCodeText.ReadOnly = true;
            // 
            // colJettonText
            // 
            this.colJettonText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colJettonText.DataPropertyName = "jetton_text";
            this.colJettonText.FillWeight = 90F;
            this.colJettonText.HeaderText = "وضعیت ژتون";
            this.colJettonText.Name = "colJettonText";
            this.colJettonText.ReadOnly = true;
            this.colJettonText.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.DataPropertyName = "description";
            this.colDescription.FillWeight = 150F;
            this.colDescription.HeaderText = "توضیحات";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            this.colDescription.Width = 150;
            // 
            // colTime
            // 
            this.colTime.DataPropertyName = "recive_time";
            this.colTime.HeaderText = "ساعت دریافت";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "code";
            this.colCode.HeaderText = "code";
            this.colCode.Name = "code";
            this.colCode.ReadOnly = true;
            this.colCode.Visible = false;
            // 
            // colIsRecived
            // 
            this.colIsRecived.DataPropertyName = "is_recived";
            this.colIsRecived.HeaderText = "is_recived";
            this.colIsRecived.Name = "is_recived";
            this.colIsRecived.ReadOnly = true;
            this.colIsRecived.Visible = false;
            // 
            // subQueryList
            // 
            this.subQueryList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subQueryList.BackColor = System.Drawing.Color.Transparent;
            this.subQueryList.Controls.Add(this.resultGrid);
            this.subQueryList.Location = new System.Drawing.Point(12, 155);
            this.subQueryList.Name = "subQueryList";
            this.subQueryList.Size = new System.Drawing.Size(776, 393);
            this.subQueryList.TabIndex = 5;
            this.subQueryList.TabStop = false;
            this.subQueryList.Text = "لیست جت خریده شده";
            // 
            // lblInfoForm
            // 
            this.valuesInstance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valuesInstance.BackColor = System.Drawing.Color.Transparent;
            this.valuesInstance.BackgroundStyle.Class = "";
            this.valuesInstance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.valuesInstance.Location = new System.Drawing.Point(12, 97);
            this.valuesInstance.Name = "lblInfoForm";
            this.valuesInstance.Size = new System.Drawing.Size(776, 23);
            this.valuesInstance.TabIndex = 2;
            this.valuesInstance.Text = "<font size=\"11.5\"></font>";
            this.valuesInstance.TextAlignment = System.Drawing.StringAlignment.Center;
            this.valuesInstance.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkShowAll
            // 
            this.sendingSymbols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.sendingSymbols.BackColor = System.Drawing.Color.Transparent;
            this.sendingSymbols.BackgroundStyle.Class = "";
            this.sendingSymbols.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sendingSymbols.Checked = true;
            this.sendingSymbols.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sendingSymbols.CheckValue = "Y";
            this.sendingSymbols.Location = new System.Drawing.Point(12, 8);
            this.sendingSymbols.Name = "chkShowAll";
            this.sendingSymbols.Size = new System.Drawing.Size(180, 24);
            this.sendingSymbols.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sendingSymbols.TabIndex = 3;
            this.sendingSymbols.Text = "فقط مانده";
            // 
            // cal_FromDate
            // 
            this.cal_FromDate.AutoShowPopup = true;
            this.cal_FromDate.ShowTodayButton = true;
            this.cal_FromDate.SelectYear = 1400;
            this.cal_FromDate.ShowWeekDay = false;
            this.cal_FromDate.ThisText = "";
            this.cal_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_FromDate.BackColor = System.Drawing.Color.Transparent;
            this.cal_FromDate.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cal_FromDate.Location = new System.Drawing.Point(640, 8);
            this.cal_FromDate.Name = "cal_FromDate";
            this.cal_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cal_FromDate.Size = new System.Drawing.Size(124, 24);
            this.cal_FromDate.TabIndex = 0;
            this.cal_FromDate.Text = "";
            // 
            // cbMeal
            // 
            this.cbMeal.AllowNull = false;
            this.cbMeal.ColumnHeadersVisible = false;
            this.cbMeal.DroppedDownResize = true;
            this.cbMeal.MultiSelect = false;
            this.cbMeal.MyColWidth = 0;
            this.cbMeal.visibleClick = true;
            this.cbMeal.MyType = TimeWork.CB._type.Normal;
            this.cbMeal.MySource = null;
            this.cbMeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMeal.BackColor = System.Drawing.Color.Transparent;
            this.cbMeal.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbMeal.Location = new System.Drawing.Point(470, 8);
            this.cbMeal.Name = "cbMeal";
            this.cbMeal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbMeal.Size = new System.Drawing.Size(160, 24);
            this.cbMeal.TabIndex = 1;
            this.cbMeal.Text = "وعده";
            // 
            // cbtGroups
            // 
            this.cbtGroups.AllowNull = false;
            this.cbtGroups.CheckBoxes = true;
            this.cbtGroups.ExpandAll = true;
            this.cbtGroups.MultiSelect = true;
            this.cbtGroups.MyColWidth = 0;
            this.cbtGroups.visibleClick = true;
            this.cbtGroups.DropDownHeight = 250;
            this.cbtGroups.MyType = TimeWork.CBT._type.Normal;
            this.cbtGroups.MySource = null;
            this.cbtGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtGroups.BackColor = System.Drawing.Color.Transparent;
            this.cbtGroups.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbtGroups.Location = new System.Drawing.Point(200, 8);
            this.cbtGroups.Name = "cbtGroups";
            this.cbtGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbtGroups.Size = new System.Drawing.Size(260, 24);
            this.cbtGroups.TabIndex = 2;
            this.cbtGroups.Text = "گروه کاری";
            // 
            // chkSelect
            // 
            this.chkSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkSelect.DataPropertyName = "chk";
            this.chkSelect.FillWeight = 30F;
            this.chkSelect.HeaderText = "انتخاب";
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.ReadOnly = true;
            this.chkSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chkSelect.Width = 30;
            // 
            // colNAME
            // 
            this.colNAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colNAME.DataPropertyName = "person_name";
            this.colNAME.FillWeight = 80F;
            this.colNAME.HeaderText = "کد يابی پرسنلی";
            this.colNAME.Name = "colNAME";
            this.colNAME.ReadOnly = true;
            this.colNAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNAME.Visible = false;
            this.colNAME.Width = 80;
            // 
            // colFAMILY
            // 
            this.colFAMILY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colFAMILY.DataPropertyName = "person_family";
            this.colFAMILY.FillWeight = 120F;
            this.colFAMILY.HeaderText = "نام";
            this.colFAMILY.Name = "colFAMILY";
            this.colFAMILY.ReadOnly = true;
            this.colFAMILY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFAMILY.Visible = false;
            this.colFAMILY.Width = 120;
            // 
            // colCategory
            // 
            this.colCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCategory.DataPropertyName = "category";
            this.colCategory.FillWeight = 80F;
            this.colCategory.HeaderText = "category";
            this.colCategory.Name = "colCategory";
            this.colCategory.ReadOnly = true;
            this.colCategory.Visible = false;
            this.colCategory.Width = 80;
            // 
            // colTYPE
            // 
            this.colTYPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colTYPE.DataPropertyName = "family";
            this.colTYPE.FillWeight = 120F;
            this.colTYPE.HeaderText = "نام خانوادگی";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.ReadOnly = true;
            this.colTYPE.Visible = false;
            this.colTYPE.Width = 120;
            // 
            // colIN
            // 
            this.colIN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIN.DataPropertyName = "category";
            this.colIN.FillWeight = 80F;
            this.colIN.HeaderText = "category";
            this.colIN.Name = "colIN";
            this.colIN.ReadOnly = true;
            this.colIN.Visible = false;
            this.colIN.Width = 80;
            // 
            // colOUT
            // 
            this.colOUT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colOUT.DataPropertyName = "family";
            this.colOUT.FillWeight = 120F;
            this.colOUT.HeaderText = "نام خانوادگی";
            this.colOUT.Name = "colOUT";
            this.colOUT.Width = 120;
            // 
            // paneParser
            // 
            this.paneParser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneParser.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneParser.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneParser.Controls.Add(this.sendingSymbols);
            this.paneParser.Controls.Add(this.cbtGroups);
            this.paneParser.Controls.Add(this.cbMeal);
            this.paneParser.Controls.Add(this.cal_FromDate);
            this.paneParser.Location = new System.Drawing.Point(12, 51);
            this.paneParser.Name = "paneParser";
            this.paneParser.Size = new System.Drawing.Size(776, 40);
            this.paneParser.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneParser.Style.BackColor1.Color = System.Drawing.Color.White;
            this.paneParser.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.paneParser.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paneParser.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paneParser.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneParser.Style.GradientAngle = 90;
            this.paneParser.TabIndex = 1;
            // 
            // cbShowType
            // 
            this.cbShowType.AllowNull = false;
            this.cbShowType.ColumnHeadersVisible = false;
            this.cbShowType.DroppedDownResize = true;
            this.cbShowType.MultiSelect = false;
            this.cbShowType.MyColWidth = 0;
            this.cbShowType.visibleClick = true;
            this.cbShowType.MyType = TimeWork.CB._type.Normal;
            this.cbShowType.MySource = null;
            this.cbShowType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowType.BackColor = System.Drawing.Color.Transparent;
            this.cbShowType.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbShowType.Location = new System.Drawing.Point(600, 126);
            this.cbShowType.Name = "cbShowType";
            this.cbShowType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbShowType.Size = new System.Drawing.Size(188, 24);
            this.cbShowType.TabIndex = 3;
            this.cbShowType.Text = "نوع حضور";
            this.cbShowType.EditValueChanged += new System.EventHandler<TimeWork.CB._EventArgs>(this.cbShowType_EditValueChanged);
            // 
            // cbShowPostType
            // 
            this.cbShowPostType.AllowNull = false;
            this.cbShowPostType.ColumnHeadersVisible = false;
            this.cbShowPostType.DroppedDownResize = true;
            this.cbShowPostType.MultiSelect = false;
            this.cbShowPostType.MyColWidth = 0;
            this.cbShowPostType.visibleClick = true;
            this.cbShowPostType.MyType = TimeWork.CB._type.Normal;
            this.cbShowPostType.MySource = null;
            this.cbShowPostType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowPostType.BackColor = System.Drawing.Color.Transparent;
            this.cbShowPostType.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbShowPostType.Location = new System.Drawing.Point(400, 126);
            this.cbShowPostType.Name = "cbShowPostType";
            this.cbShowPostType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbShowPostType.Size = new System.Drawing.Size(188, 24);
            this.cbShowPostType.TabIndex = 4;
            this.cbShowPostType.Text = "وضعیت دریافت";
            this.cbShowPostType.EditValueChanged += new System.EventHandler<TimeWork.CB._EventArgs>(this.cbShowPostType_EditValueChanged);
            // 
            // frm_report_jetton_recived
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.paneParser);
            this.Controls.Add(this.valuesInstance);
            this.Controls.Add(this.cbShowPostType);
            this.Controls.Add(this.cbShowType);
            this.Controls.Add(this.subQueryList);
            this.Controls.Add(this.sourcePopup);
            this.Font = new System.Drawing.Font("2  Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_report_jetton_recived";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش موجودی جت های دریافت شده";
            this.Load += new System.EventHandler(this.frm_report_jetton_recived_Load);
            this.sourcePopup.ResumeLayout(false);
            this.sourcePopup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            this.subQueryList.ResumeLayout(false);
            this.paneParser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //-------------------------------------------
        private System.Windows.Forms.ToolStrip sourcePopup;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.DataGridView resultGrid;
        private System.Windows.Forms.GroupBox subQueryList;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private CB cbMeal;
        private CAL cal_FromDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFAMILY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTYPE;
        private DevComponents.DotNetBar.LabelX valuesInstance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOUT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSelect;
        private CBT cbtGroups;
        private DevComponents.DotNetBar.Controls.CheckBoxX sendingSymbols;
        private DevComponents.DotNetBar.PanelEx paneParser;
        private CB cbShowType;
        private CB cbShowPostType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPersonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFamily;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodeText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJettonText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsRecived;
        //-------------------------------------------
    }
}
