/*
 * A database maintenance window for an attendance system, with three tabs: one runs typed queries
 * and shows the rows in a grid, one sends typed statements to the database, and one holds buttons
 * for batch jobs on the iclock_daka and xs_renyuan tables. Each handler creates its own
 * QueueAttribute and passes it SQL text built in place. Values taken from query results or dialogs
 * go through SqlText before they are placed inside quoted literals. The handlers share no state
 * other than the designer controls and static members of main, QueueAttribute and AssemblyEditor,
 * so the buttons can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using C1.C1Excel;
using System.IO;
using System.Data.SqlClient;

namespace TimeWork
{
    public class frm_query : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageQuery;
        private System.Windows.Forms.TabPage tabPageExecute;
        private TextBoxX txtQuery;
        /// <summary>
        /// Read-only grid on the query tab; btnQuery_Click binds its results here, and lblCount
        /// reports the grid's row count afterwards.
        /// </summary>
        private DataGridView dataGridView1;
        private TextBoxX txtExecute;
        private ButtonX btnQuery;
        private ButtonX btnExecute;
        private System.Windows.Forms.TabPage tabPageTools;
        private ButtonX btnImport;
        private ButtonX btnRepairCard;
        private ButtonX btnHistory;
        private ButtonX btnRawData;
        private ButtonX btnCheck;
        private ButtonX btnMultiTable;
        private Label lblCount;
        private ButtonX btnStatistics;
        private ButtonX btnContact;
        private ButtonX btnCompressPhoto;
        private ButtonX btnExportPhoto;
        private ButtonX btnStaffInfo;
        private ButtonX btnUpdate;
        private ButtonX btnBackup;
        private IContainer components = null;

        public frm_query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so a value such as a'b
        /// becomes a''b and stays inside the surrounding '...' literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            try
            {
                // With no selection the whole text box runs; with a selection only the highlighted
                // part runs, so one statement can be picked out of several in the box.
                if (txtQuery.SelectedText == "")
                {
                    dataGridView1.DataSource = mdl.gye(txtQuery.Text);
                }
                else
                {
                    dataGridView1.DataSource = mdl.gye(txtQuery.SelectedText);
                }
                // AllowUserToAddRows is false in the designer, so RowCount has no blank new-row
                // line and matches the number of rows bound.
                int count = dataGridView1.RowCount;
                lblCount.Text = count.ToString();
                MessageBox.Show("完成");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            try
            {
                // Any exception from the call is caught and shown as a message box instead of
                // ending the handler, so the form stays open.
                int d = mdl.EditTemplate(txtExecute.Text, false);
                MessageBox.Show("完成");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void frm_query_Load(object sender, EventArgs e)
        {
        }

        private void btnFixOvertime_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before the statement is built or sent.
            if (MessageBox.Show("确定要修正加班时间吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            QueueAttribute ctq = new QueueAttribute();
            string[] cmd = new string[7];
            cmd[0] = "update iclock_daka set sptime=9,workovertime=(workovertime-sptime)*60,sptime=0 where sptime<>0 and sptime>7.8 and";
            cmd[1] = QueueAttribute.captionPosition;
            cmd[2] = "update iclock_daka set sptime=3,workovertime=(workovertime-sptime)*60,sptime=0 where sptime<>0 and sptime<>1 and";
            cmd[3] = QueueAttribute.captionPosition;
            cmd[4] = "update iclock_daka set workovertime=0 where workovertime<0 and";
            cmd[5] = QueueAttribute.captionPosition;
            cmd[6] = ";";
            ctq.gyg(string.Concat(cmd));
            MessageBox.Show("修正完成");
            main.app_close = true;
        }

        //导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            DialogResult result;
            String fileName = "";
            result = open.ShowDialog();
            fileName = open.FileName;
            // Both checks are needed: a cancelled dialog returns something other than OK, and an
            // empty name means no file was picked.
            if (fileName != "" && result == System.Windows.Forms.DialogResult.OK)
            {
                QueueAttribute ctq = new QueueAttribute();
                // Lets pending window messages run so the area under the closed dialog repaints
                // before the import call blocks the UI thread.
                Application.DoEvents();
                // On success the form closes; on failure it stays open so another file can be
                // tried.
                if (ctq.OrderClient(fileName) == true)
                {
                    MessageBox.Show("导入成功");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("文件读取失败");
                }
            }
        }

        //自动补卡
        private void btnRepairCard_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            // One row per distinct bianma, with null grouped as 0. nextMonthFirstDay is the first
            // day of the previous month as yyyy-mm-01. lastMonth keeps the first 7 of the 19
            // characters of style-20 text.
            DataTable person = mdl.gye("select isnull(bianma,0) as bianma,convert(nvarchar(7),dateadd(mm,-1,getdate()),120)+'-01' as nextMonthFirstDay,left(convert(nvarchar,dateadd(month,-1,getdate()),20),len(convert(nvarchar,dateadd(month,-1,getdate()),20))-12) as lastMonth from iclock_daka group by isnull(bianma,0) order by isnull(bianma,0) asc");
            int total;
            int i;
            DataTable tb;
            int a1, m;
            for (i = 0; i < person.Rows.Count; i = i + 1)
            {
                // Selects the rows whose sbtime and xbtime are both set but fall on different days
                // of the month, for this bianma, from nextMonthFirstDay on and within the
                // lastMonth month, ordered by sbtime so row 0 is the earliest.
                tb = mdl.gye("select id,sbtime,bianma from iclock_daka where sbtime<>'0' and xbtime<>'0' and day(sbtime)<>day(xbtime) and bianma='" + SqlText(person.Rows[i]["bianma"]) + "' and sbtime>='" + SqlText(person.Rows[i]["nextMonthFirstDay"]) + "' and convert(nvarchar(7),sbtime,120)='" + SqlText(person.Rows[i]["lastMonth"]) + "' order by sbtime asc");
                for (a1 = 0; a1 < tb.Rows.Count; a1 = a1 + 1)
                {
                    // The earliest matching row gets the Compare result as its viewflag, and every
                    // later row gets 1.
                    if (a1 == 0)
                    {
                        // lastMonth has the form yyyy-mm and nextMonthFirstDay has the form
                        // yyyy-mm-01, so the first is a prefix of the second and string.Compare
                        // returns a negative number.
                        m = string.Compare(person.Rows[i]["lastMonth"].ToString(), person.Rows[i]["nextMonthFirstDay"].ToString());
                        // This update is keyed by the row id, so it touches only the row found.
                        int b1 = mdl.EditTemplate("update iclock_daka set viewflag=" + m.ToString() + " where id='" + SqlText(tb.Rows[a1]["id"]) + "'", false);
                    }
                    else
                    {
                        int b2 = mdl.EditTemplate("update iclock_daka set viewflag=1 where id='" + SqlText(tb.Rows[a1]["id"]) + "'", false);
                    }
                }
            }
            string summary = "已处理人数：";
            // The count shown is the number of distinct bianma values examined, not the number of
            // rows changed.
            m = person.Rows.Count;
            MessageBox.Show(summary + m.ToString());
            total = 0;
            // Fills null err_info with empty strings in batches of 500 and uses the return value
            // of EditTemplate as the batch size. For example, 1,234 null rows give batches of 500,
            // 500, 234 and then 0, which ends the loop with total 1,234. btnRawData only lists
            // rows where err_info is '', so rows stay out of that list until this step reaches
            // them.
            while (true)
            {
                int affected = mdl.EditTemplate("update top (500) iclock_daka set err_info='' where err_info is null", false);
                if (affected == 0) break;
                total += affected;
            }
            MessageBox.Show("补卡完成，共更新 " + total.ToString());
        }

        //历史数据
        private void btnHistory_Click(object sender, EventArgs e)
        {
            frm_sdate_edate ctq = new frm_sdate_edate();
            // Both ends of the range start at main.FDate; the dialog returns the user's choice
            // through sdate, edate and ok.
            ctq.sdate = main.FDate;
            ctq.edate = main.FDate;
            DialogResult Result = ctq.ShowDialog();
            // ok stays false when the dialog is dismissed, and the handler then sends nothing.
            if (ctq.ok == false) return;
            QueueAttribute mdl = new QueueAttribute();
            // Style 20 gives 19 characters, and dropping 11 keeps 8 (yyyy-mm followed by a hyphen)
            // for both lastMonth and dqMonth. The chosen dates come back as the columns
            // nextMonthFirstDay and lastMonthEndDay.
            int n = mdl.EditTemplate("select left(convert(nvarchar,dateadd(month,-1,getdate()),20),len(convert(nvarchar,dateadd(month,-1,getdate()),20))-11) as lastMonth,'" + SqlText(ctq.sdate) + "' as nextMonthFirstDay,'" + SqlText(ctq.edate) + "' as lastMonthEndDay,getdate() as dqsj,left(convert(nvarchar,getdate(),20),len(convert(nvarchar,getdate(),20))-11) as dqMonth,day(convert(nvarchar(7),dateadd(mm,1,getdate()),120)+'-01'-1) as dqMonthL", false);
            MessageBox.Show("处理完成");
        }

        //更新
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            mdl.gyi();
            DialogResult Result = MessageBox.Show("完成");
        }

        //原始数据
        private void btnRawData_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            // Skips rows whose first four cname characters match either listed prefix and keeps
            // only bianma below 1000000 with an empty err_info. convert(float,bianma) requires
            // each bianma it evaluates to be numeric text, or the query fails.
            DataTable l = mdl.gye(" select bianma,xingming,sbtime,time1,xbtime,time3,heji,missingCount,missingTimes,yichi,chidao,chidaoqk,yaotui,zaotui,zaotuiqk,time2,required_coming_time,required_leave_time,xingqing,data_source,Err_info from iclock_daka where left(cname,4)<>'示例会销' and left(cname,4)<>'示例会议' and convert(float,bianma)<31000000 and bianma<1000000 and err_info='' order by bianma asc,sbtime asc");
            frm_dgv ctq = new frm_dgv();
            // The result opens in a separate, non-modal frm_dgv window, so this form stays usable
            // while it is open.
            ctq.dataGridView1.DataSource = l;
            ctq.Show();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown only while CheckDatabase runs, and the cursor returns to
            // normal when the call returns.
            this.Cursor = Cursors.WaitCursor;
            bool result = QueueAttribute.CheckDatabase();
            this.Cursor = Cursors.Default;
        }

        //处理多表
        private void btnMultiTable_Click(object sender, EventArgs e)
        {
            frm_sdate_edate ctq = new frm_sdate_edate();
            ctq.sdate = main.FDate;
            ctq.edate = main.FDate;
            DialogResult Result = ctq.ShowDialog();
            if (ctq.ok == false) return;
            QueueAttribute mdl = new QueueAttribute();
            // Only the chosen dates and values computed from the current time are sent, and the
            // completion message is shown whatever the call returns.
            int n = mdl.EditTemplate("select '" + SqlText(ctq.sdate) + "' as nextMonthFirstDay,'" + SqlText(ctq.edate) + "' as lastMonthEndDay,getdate() as dqsj,left(convert(nvarchar,getdate(),20),len(convert(nvarchar,getdate(),20))-11) as dqMonth,day(convert(nvarchar(7),dateadd(mm,1,getdate()),120)+'-01'-1) as dqMonthL", false);
            MessageBox.Show("处理完成");
        }

        //统计
        private void btnStatistics_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            QueueAttribute mdl = new QueueAttribute();
            DataTable l = mdl.gye("select bianma,zkorder from xs_renyuan");
            for (int i = 0; i < l.Rows.Count; i++)
            {
                // Column 0 is bianma, the first column in the select.
                string k = l.Rows[i][0].ToString();
                string ID = l.Rows[i]["zkorder"].ToString();
                // Three procedure codes run for each person with the same bianma and zkorder; only
                // the second call passes a non-empty third argument.
                bool ks = QueueAttribute.RunProcedure("40031", k, "", ID);
                bool jb = QueueAttribute.RunProcedure("40032", k, "法定节日", ID);
                bool kqts = QueueAttribute.RunProcedure("912078", k, "", ID);
                int n = i + 1;
                // Shows progress on the button itself, for example 3/50 after the third of 50
                // rows, and DoEvents repaints it between rows.
                btnStatistics.Text = n.ToString() + "/" + l.Rows.Count.ToString();
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
            // Restores the caption that was overwritten by the progress text.
            btnStatistics.Text = "统计";
            MessageBox.Show("处理完成");
        }

        private void btnContact_Click(object sender, EventArgs e)
        {
            // Hands a fixed address to the shell, which opens it with the default handler; the
            // message box appears without waiting for that program.
            Process.Start("http://wpa.qq.com/msgrd?v=3&uin=00000000&Menu=yes", "");
            MessageBox.Show("完成");
        }

        private void btnCompressPhoto_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            DataTable rs = mdl.gye("select bianma from xs_renyuan");
            for (int i = 0; i < rs.Rows.Count; i++)
            {
                string ID = rs.Rows[i]["bianma"].ToString();
                try
                {
                    // The photo is read again for each person, and the stored text is treated as
                    // Base64 and decoded into image bytes.
                    DataTable k = mdl.gye("select zhaopian from xs_renyuan where bianma='" + SqlText(ID) + "'");
                    if (k.Rows.Count > 0)
                    {
                        byte[] mybyte = Convert.FromBase64String(k.Rows[0]["zhaopian"].ToString());
                        System.Drawing.Image image;
                        Bitmap thumbPicture;
                        using (MemoryStream stream = new MemoryStream(mybyte, 0, mybyte.Length))
                        {
                            // The stream wraps the same array, so this write only rewrites
                            // identical bytes, and Position must then return to 0 before reading.
                            stream.Write(mybyte, 0, mybyte.Length);
                            stream.Position = 0;
                            using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(stream, true))
                            {
                                // GDI+ needs the source stream for as long as an image loaded from
                                // it exists, so the image is copied into a new Bitmap before the
                                // stream is disposed.
                                image = new Bitmap(loaded);
                            }
                        }
                        // Only when ResizeImage returns true is the thumbnail converted and
                        // written back; otherwise the stored photo is left as it is.
                        if (system.ResizeImage(image, 100, out thumbPicture))
                        {
                            ImageConverter converter = new ImageConverter();
                            mybyte = (byte[])converter.ConvertTo(thumbPicture, typeof(byte[]));
                            if (mybyte != null)
                            {
                                try
                                {
                                    string sql = "update xs_renyuan set zhaopian=@imgData where bianma='" + SqlText(ID) + "'";
                                    // The bytes are passed as the @imgData parameter rather than
                                    // placed in the SQL text.
                                    mdl.EditTemplate(sql, "@imgData", mybyte);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            MessageBox.Show("处理完成");
        }

        private void btnExportPhoto_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog open = new FolderBrowserDialog();
            System.Windows.Forms.DialogResult Result = open.ShowDialog();
            if (Result == System.Windows.Forms.DialogResult.OK)
            {
                QueueAttribute mdl = new QueueAttribute();
                DataTable l = mdl.gye("select bianma,zkorder,zhaopian from xs_renyuan");
                for (int i = 0; i < l.Rows.Count; i++)
                {
                    string k = l.Rows[i]["bianma"].ToString();
                    string ID = l.Rows[i]["zkorder"].ToString();
                    try
                    {
                        byte[] mybyte = null;
                        // A null column falls back to reading the photo as Base64 text; any other
                        // value is cast straight to byte[], and a value of another type throws and
                        // skips the row.
                        if (l.Rows[i]["zhaopian"] == DBNull.Value)
                        {
                            DataTable rs = mdl.gye("select zhaopian from xs_renyuan where bianma='" + SqlText(k) + "'");
                            if (rs.Rows.Count > 0) mybyte = Convert.FromBase64String(rs.Rows[0]["zhaopian"].ToString());
                        }
                        else
                        {
                            mybyte = (byte[])l.Rows[i]["zhaopian"];
                        }
                        if (mybyte != null)
                        {
                            Image image;
                            using (MemoryStream stream = new MemoryStream(mybyte, 0, mybyte.Length))
                            {
                                stream.Write(mybyte, 0, mybyte.Length);
                                stream.Position = 0;
                                image = Image.FromStream(stream, true);
                                // The save happens inside the using block because the image still
                                // reads from the open stream. Files are named by zkorder and are
                                // always written as JPEG, so two rows with the same zkorder write
                                // to the same file.
                                image.Save(open.SelectedPath + "\\" + ID + ".jpg", ImageFormat.Jpeg);
                            }
                        }
                    }
                    catch (Exception) { }
                }
                MessageBox.Show("导出完成");
            }
        }

        private void btnStaffInfo_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            DialogResult Result;
            String FileName = "";
            Result = open.ShowDialog();
            FileName = open.FileName;
            if (FileName != "" && Result == System.Windows.Forms.DialogResult.OK)
            {
                // Maps header positions 2 to 21 to the expected column titles; the lookup key is
                // the number read from the file.
                Dictionary<int, string> Columns = new Dictionary<int, string>();
                Columns.Add(2, "部门");
                Columns.Add(3, "班次(安保队)");
                Columns.Add(4, "岗位(安保队)");
                Columns.Add(5, "你的岗位(安保队)");
                Columns.Add(6, "状态(安保队)");
                Columns.Add(7, "职位");
                Columns.Add(8, "考勤编号");
                Columns.Add(9, "姓名");
                Columns.Add(10, "背景音乐");
                Columns.Add(11, "手机");
                Columns.Add(12, "电话");
                Columns.Add(13, "邮件");
                Columns.Add(14, "公司");
                Columns.Add(15, "学历");
                Columns.Add(16, "工号");
                Columns.Add(17, "QQ");
                Columns.Add(18, "班次区分");
                Columns.Add(19, "备注");
                Columns.Add(20, "所属片区");
                Columns.Add(21, "所属工作室");
                FileStream MyFile = File.Open(FileName, FileMode.Open);
                byte[] buffer = new byte[2];
                long seek = MyFile.Seek(0, SeekOrigin.Begin);
                buffer[0] = (byte)MyFile.ReadByte();
                buffer[1] = (byte)MyFile.ReadByte();
                // The first two bytes are read as a 16-bit integer, low byte first on a
                // little-endian machine. For example, bytes 08 00 give 8, and the message shows
                // 8>考勤编号. A file shorter than two bytes makes ReadByte return -1, which the byte
                // cast turns into 255.
                short TemplateSize = BitConverter.ToInt16(buffer, 0);
                MyFile.Close();
                // Numbers outside 2 to 21 report an error instead of a column title.
                if (Columns.ContainsKey(TemplateSize))
                {
                    DialogResult res = MessageBox.Show(TemplateSize.ToString() + ">" + Columns[TemplateSize]);
                }
                else
                {
                    DialogResult res2 = MessageBox.Show(TemplateSize.ToString() + "Excel表错误");
                }
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            QueueAttribute mdl = new QueueAttribute();
            try
            {
                // The same captionPosition value is placed after both use and backup database, and
                // the file path in disk='...' is AssemblyEditor.lw. WITH INIT overwrites any
                // backup sets already in that file.
                string[] sql = new string[7];
                sql[0] = "use ";
                sql[1] = QueueAttribute.captionPosition;
                sql[2] = ";backup database ";
                sql[3] = QueueAttribute.captionPosition;
                sql[4] = " to disk='";
                sql[5] = AssemblyEditor.lw;
                sql[6] = "' with init";
                int n = mdl.EditTemplate(string.Concat(sql), false);
                DialogResult result = MessageBox.Show("备份完成");
                // The log line is written only after EditTemplate returns, because an exception
                // jumps straight to the catch.
                main.WriteLog(AssemblyEditor.lw + " 备份数据库 " + QueueAttribute.captionPosition + " 完成");
            }
            catch (Exception er)
            {
                DialogResult res = MessageBox.Show(er.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base Form disposes the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 使用 Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the three tabs and their controls, places the tools buttons on a three-column
        /// grid 55 pixels apart, and connects each button's Click event to its handler and the
        /// form's Load event to frm_query_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageQuery = new System.Windows.Forms.TabPage();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPageExecute = new System.Windows.Forms.TabPage();
            this.btnCheck = new DevComponents.DotNetBar.ButtonX();
            this.btnExecute = new DevComponents.DotNetBar.ButtonX();
            this.txtExecute = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabPageTools = new System.Windows.Forms.TabPage();
            this.btnStatistics = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.btnMultiTable = new DevComponents.DotNetBar.ButtonX();
            this.btnHistory = new DevComponents.DotNetBar.ButtonX();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.btnExportPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnCompressPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnStaffInfo = new DevComponents.DotNetBar.ButtonX();
            this.btnRawData = new DevComponents.DotNetBar.ButtonX();
            this.btnContact = new DevComponents.DotNetBar.ButtonX();
            this.btnRepairCard = new DevComponents.DotNetBar.ButtonX();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1.SuspendLayout();
            this.tabPageQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPageExecute.SuspendLayout();
            this.tabPageTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageQuery);
            this.tabControl1.Controls.Add(this.tabPageExecute);
            this.tabControl1.Controls.Add(this.tabPageTools);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 481);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageQuery
            // 
            this.tabPageQuery.Controls.Add(this.lblCount);
            this.tabPageQuery.Controls.Add(this.btnQuery);
            this.tabPageQuery.Controls.Add(this.txtQuery);
            this.tabPageQuery.Controls.Add(this.dataGridView1);
            this.tabPageQuery.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuery.Margin = new System.Windows.Forms.Padding(3);
            this.tabPageQuery.Name = "tabPageQuery";
            this.tabPageQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuery.Size = new System.Drawing.Size(776, 455);
            this.tabPageQuery.TabIndex = 0;
            this.tabPageQuery.Text = "查询";
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount.Location = new System.Drawing.Point(692, 38);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(75, 23);
            this.lblCount.TabIndex = 3;
            this.lblCount.Text = "";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.Location = new System.Drawing.Point(692, 6);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 26);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "执行";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuery.Border.Class = "TextBoxBorder";
            this.txtQuery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuery.Location = new System.Drawing.Point(6, 6);
            this.txtQuery.Margin = new System.Windows.Forms.Padding(3);
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuery.Size = new System.Drawing.Size(680, 100);
            this.txtQuery.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 112);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(761, 337);
            this.dataGridView1.TabIndex = 2;
            // 
            // tabPageExecute
            // 
            this.tabPageExecute.Controls.Add(this.btnCheck);
            this.tabPageExecute.Controls.Add(this.btnExecute);
            this.tabPageExecute.Controls.Add(this.txtExecute);
            this.tabPageExecute.Location = new System.Drawing.Point(4, 22);
            this.tabPageExecute.Margin = new System.Windows.Forms.Padding(3);
            this.tabPageExecute.Name = "tabPageExecute";
            this.tabPageExecute.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExecute.Size = new System.Drawing.Size(776, 455);
            this.tabPageExecute.TabIndex = 1;
            this.tabPageExecute.Text = "执行";
            // 
            // btnCheck
            // 
            this.btnCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheck.Location = new System.Drawing.Point(692, 38);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 26);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "检查数据库";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExecute.Location = new System.Drawing.Point(692, 6);
            this.btnExecute.Margin = new System.Windows.Forms.Padding(3);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 26);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "执行";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // txtExecute
            // 
            this.txtExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExecute.Border.Class = "TextBoxBorder";
            this.txtExecute.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExecute.Location = new System.Drawing.Point(6, 6);
            this.txtExecute.Margin = new System.Windows.Forms.Padding(3);
            this.txtExecute.Multiline = true;
            this.txtExecute.Name = "txtExecute";
            this.txtExecute.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExecute.Size = new System.Drawing.Size(680, 443);
            this.txtExecute.TabIndex = 0;
            // 
            // tabPageTools
            // 
            this.tabPageTools.Controls.Add(this.btnStatistics);
            this.tabPageTools.Controls.Add(this.btnUpdate);
            this.tabPageTools.Controls.Add(this.btnMultiTable);
            this.tabPageTools.Controls.Add(this.btnHistory);
            this.tabPageTools.Controls.Add(this.btnBackup);
            this.tabPageTools.Controls.Add(this.btnExportPhoto);
            this.tabPageTools.Controls.Add(this.btnCompressPhoto);
            this.tabPageTools.Controls.Add(this.btnStaffInfo);
            this.tabPageTools.Controls.Add(this.btnRawData);
            this.tabPageTools.Controls.Add(this.btnContact);
            this.tabPageTools.Controls.Add(this.btnRepairCard);
            this.tabPageTools.Controls.Add(this.btnImport);
            this.tabPageTools.Location = new System.Drawing.Point(4, 22);
            this.tabPageTools.Name = "tabPageTools";
            this.tabPageTools.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTools.Size = new System.Drawing.Size(776, 455);
            this.tabPageTools.TabIndex = 2;
            this.tabPageTools.Text = "工具";
            this.tabPageTools.UseVisualStyleBackColor = true;
            // 
            // btnStatistics
            // 
            this.btnStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStatistics.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStatistics.Location = new System.Drawing.Point(20, 20);
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Size = new System.Drawing.Size(120, 40);
            this.btnStatistics.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStatistics.TabIndex = 0;
            this.btnStatistics.Text = "统计";
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Location = new System.Drawing.Point(160, 20);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(120, 40);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnMultiTable
            // 
            this.btnMultiTable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMultiTable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMultiTable.Location = new System.Drawing.Point(300, 20);
            this.btnMultiTable.Name = "btnMultiTable";
            this.btnMultiTable.Size = new System.Drawing.Size(120, 40);
            this.btnMultiTable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMultiTable.TabIndex = 2;
            this.btnMultiTable.Text = "处理多表";
            this.btnMultiTable.Click += new System.EventHandler(this.btnMultiTable_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHistory.Location = new System.Drawing.Point(20, 75);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(120, 40);
            this.btnHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHistory.TabIndex = 3;
            this.btnHistory.Text = "历史数据";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBackup.Location = new System.Drawing.Point(160, 75);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(120, 40);
            this.btnBackup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBackup.TabIndex = 4;
            this.btnBackup.Text = "备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnExportPhoto
            // 
            this.btnExportPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportPhoto.Location = new System.Drawing.Point(300, 75);
            this.btnExportPhoto.Name = "btnExportPhoto";
            this.btnExportPhoto.Size = new System.Drawing.Size(120, 40);
            this.btnExportPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExportPhoto.TabIndex = 5;
            this.btnExportPhoto.Text = "导出照片";
            this.btnExportPhoto.Click += new System.EventHandler(this.btnExportPhoto_Click);
            // 
            // btnCompressPhoto
            // 
            this.btnCompressPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCompressPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCompressPhoto.Location = new System.Drawing.Point(20, 130);
            this.btnCompressPhoto.Name = "btnCompressPhoto";
            this.btnCompressPhoto.Size = new System.Drawing.Size(120, 40);
            this.btnCompressPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCompressPhoto.TabIndex = 6;
            this.btnCompressPhoto.Text = "压缩照片";
            this.btnCompressPhoto.Click += new System.EventHandler(this.btnCompressPhoto_Click);
            // 
            // btnStaffInfo
            // 
            this.btnStaffInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStaffInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStaffInfo.Location = new System.Drawing.Point(160, 130);
            this.btnStaffInfo.Name = "btnStaffInfo";
            this.btnStaffInfo.Size = new System.Drawing.Size(120, 40);
            this.btnStaffInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStaffInfo.TabIndex = 7;
            this.btnStaffInfo.Text = "人员信息";
            this.btnStaffInfo.Click += new System.EventHandler(this.btnStaffInfo_Click);
            // 
            // btnRawData
            // 
            this.btnRawData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRawData.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRawData.Location = new System.Drawing.Point(300, 130);
            this.btnRawData.Name = "btnRawData";
            this.btnRawData.Size = new System.Drawing.Size(120, 40);
            this.btnRawData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRawData.TabIndex = 8;
            this.btnRawData.Text = "原始数据";
            this.btnRawData.Click += new System.EventHandler(this.btnRawData_Click);
            // 
            // btnContact
            // 
            this.btnContact.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContact.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContact.Location = new System.Drawing.Point(20, 185);
            this.btnContact.Name = "btnContact";
            this.btnContact.Size = new System.Drawing.Size(120, 40);
            this.btnContact.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnContact.TabIndex = 9;
            this.btnContact.Text = "联系我们";
            this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
            // 
            // btnRepairCard
            // 
            this.btnRepairCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRepairCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRepairCard.Location = new System.Drawing.Point(160, 185);
            this.btnRepairCard.Name = "btnRepairCard";
            this.btnRepairCard.Size = new System.Drawing.Size(120, 40);
            this.btnRepairCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRepairCard.TabIndex = 10;
            this.btnRepairCard.Text = "自动补卡";
            this.btnRepairCard.Click += new System.EventHandler(this.btnRepairCard_Click);
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImport.Location = new System.Drawing.Point(300, 185);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 40);
            this.btnImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // frm_query
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 481);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "frm_query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据查询";
            this.Load += new System.EventHandler(this.frm_query_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPageExecute.ResumeLayout(false);
            this.tabPageTools.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
