/*
 * A WinForms screen that lists work-stop records (ttimework rows with work = 1) in a grid and lets
 * the user change their dates, edit one, batch-add, delete, delete from devices and export. The
 * Load event fills the grid through get_temp_list, and each action that changes data then calls
 * main.FormReload, sets ok and reloads the grid through the same method. The search box filters
 * the loaded table's default view and then selects a matching row. Dialogs do most of the editing,
 * and this form only reacts to their ok flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;

namespace TimeWork
{
  public class frm_stop_working : Form
  {
    /// <summary>
    /// Starts false and becomes true after any successful change, so the caller can tell that data
    /// was modified while the form was open.
    /// </summary>
    public bool ok;
    /// <summary>
    /// Holds the table last loaded by get_temp_list; the search filter works on its DefaultView, so
    /// it must be reloaded before filtering sees new rows.
    /// </summary>
    DataTable temp_table = new DataTable();
    private IContainer components = null;
    private GroupBox groupBox1;
    private ToolStrip toolStrip1;
    private ToolStripButton btnDate;
    private DataGridView dataGridView1;
    private ToolStripButton btnDel;
    private DevComponents.DotNetBar.Controls.TextBoxX txtKey;
    private ToolStripButton btnAdd;
    private ToolStripButton btnEdit;
    private ToolStripButton btnExcel;
    private ToolStripButton btnDevice;

    public frm_stop_working()
    {
      ok = false;
      InitializeComponent();
      // Runs after InitializeComponent so that page.set_form receives a form whose controls
      // already exist.
      page.set_form(this);
    }

    /// <summary>
    /// Lets the user change the current row's dates. The dialog starts with the row's sdate and
    /// main.FDate, and the result is upserted only if it passes a check against every other row.
    /// </summary>
    private void get_stop_working_list(object sender, EventArgs e)
    {
      if (dataGridView1.CurrentRow == null) { return; }
      string row_id = dataGridView1.CurrentRow.Cells["prow"].Value.ToString();
      data d = new data();
      frm_sdate_edate frm_se = new frm_sdate_edate();
      frm_se.Text = "修改日期";
      frm_se.cal1.IsPopupOpen = false;
      frm_se.sdate = dataGridView1.CurrentRow.Cells["sdate"].Value.ToString();
      frm_se.edate = main.FDate;
      DialogResult DR = frm_se.ShowDialog();

      if (frm_se.ok !=true) { return; }

      // Excluding the row's own prow keeps the row from conflicting with its old dates.
      DataTable dt = d.get_dt("select sdate,edate from ttimework where prow<>" + row_id + " order by sdate");

      frm_se.edate = main.page.str_to_12(frm_se.edate);
      for (int xx = 0; xx < dt.Rows.Count; xx++)
      {
        // If another row has sdate S and the new sdate is also S, the change passes only when the
        // converted edate is S as well. A new sdate equal to another row's edate is always
        // rejected.
        if (frm_se.sdate == dt.Rows[xx]["sdate"].ToString())
        {
          if (frm_se.edate == dt.Rows[xx]["sdate"].ToString())
          { 
            //ok 
          }
          else 
          {
            MessageBox.Show("输入有误！\n开始日期与前面的记录冲突！");
            return; 
          }
        }
        else
        {
          if (frm_se.sdate == dt.Rows[xx]["edate"].ToString())
          {
            MessageBox.Show("输入有误！\n开始日期与前面的记录冲突！");
            return; 
          }
        }
      }

      // Single quotes are doubled for SQL. The "on duplicate key update" clause turns the insert
      // into an update when prow already exists.
      string[] mysql_str = new string[] {
        "insert into ttimework (prow,sdate,edate,detail) values (",
        row_id,
        ",'",frm_se.sdate.Replace("'", "''"),
        "','",frm_se.edate.Replace("'", "''"),
        "','",dataGridView1.CurrentRow.Cells["detail"].Value.ToString().Replace("'", "''"),
        "') on duplicate key update sdate=values(sdate),edate=values(edate),detail=values(detail)"};

      int tm = d.run_store(string.Concat(mysql_str), false);
      // The matching ttime row is flagged ok=1 after the ttimework write.
      int ttm = d.run_store("UPDATE ttime SET ok=1 where prow in (" + row_id + ")", false);

      main.FormReload();

      ok = true;
      get_temp_list(sender, e);
    }

    /// <summary>
    /// Neither argument is read, so callers may pass null. The toolbar is gated on the
    /// "stop_working" permission each time the grid is reloaded.
    /// </summary>
    private void get_temp_list(object sender, EventArgs e)
    {
      btnDate.Visible = system.option.ahkam;
      btnAdd.Enabled = user.access_object.Contains("stop_working");
      btnEdit.Enabled = user.access_object.Contains("stop_working");
      btnDel.Enabled = user.access_object.Contains("stop_working");
      btnDate.Enabled = user.access_object.Contains("stop_working");

      data d = new data();
      temp_table = d.get_dt("select * from ttimework where work = 1 order by id desc");
      dataGridView1.DataSource = temp_table;
      dataGridView1.Columns["prow"].Visible = false;
      dataGridView1.Columns["valid"].Visible = false;
      dataGridView1.Columns["pid"].DisplayIndex = 0;
      dataGridView1.Columns["pname"].DisplayIndex = 1;
      dataGridView1.Columns["sdate"].DisplayIndex = 2;
      dataGridView1.Columns["detail"].DisplayIndex = 3;
      dataGridView1.Columns["pid"].HeaderText = "工号";
      dataGridView1.Columns["position"].HeaderText = "岗位";
      dataGridView1.Columns["pname"].HeaderText = "姓名";
      dataGridView1.Columns["edate"].HeaderText = "结束日期";
      dataGridView1.Columns["grade"].HeaderText = "工资级别";
      dataGridView1.Columns["start_date"].HeaderText = "进厂日期";
      dataGridView1.Columns["sdate"].HeaderText = "开始日期";
      dataGridView1.Columns["detail"].HeaderText = "备注";
    }

    private void get_stop_delete(object sender, EventArgs e)
    {
      if (page.get_yes_no("") == false) { return; }
      if (dataGridView1.SelectedRows.Count == 0) { return; }
      string list_prow = "";
      for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
      {
        // Builds a list with a leading comma; for prow 5 and 9 it becomes ",5,9", and Remove(0, 1)
        // trims it to "5,9".
        list_prow = list_prow + "," + dataGridView1.SelectedRows[i].Cells["prow"].Value.ToString();
      }
      data d = new data();
      int er = d.run_store("delete from ttimework where prow in (" + list_prow.Remove(0, 1) + ")", false);
      main.FormReload();
      ok = true;
      get_temp_list(sender, e);
    }

    private void txtKey_TextChanged(object sender, EventArgs e)
    {
      if (txtKey.TextLength > 0)
      {
        string keystr = txtKey.Text.Trim().Replace("'", "");

        // The filter keeps rows whose pname or pid equals the trimmed text, or whose valid column
        // contains it, so the searches below still find their rows.
        temp_table.DefaultView.RowFilter = "pname='" + keystr.Replace("'", "''") + "'"
          + " OR Convert(pid, 'System.String')='" + keystr.Replace("'", "''") + "'"
          + " OR Convert(valid, 'System.String') LIKE '%" + like_escape(keystr).Replace("'", "''") + "%'";

        // int.Parse throws on non-numeric text, and the empty catch then falls through to the
        // substring search on the valid column.
        try
        {
          int lc = int.Parse(txtKey.Text);
          for (int i = 0; i < dataGridView1.RowCount; i++)
          {
            // Numeric input selects the first row whose pid matches exactly and stops there.
            if (dataGridView1["pid", i].Value.ToString() == txtKey.Text)
            {
              dataGridView1["pid", i].Selected = true;
              return;
            }
          }
        }
        catch
        {
        }
        for (int i = 0; i < dataGridView1.RowCount; i++)
        {
          if (dataGridView1["valid", i].Value.ToString().Contains(txtKey.Text))
          {
            dataGridView1["pid", i].Selected = true;
            return;
          }
        }
      }
      else
        temp_table.DefaultView.RowFilter = "";
    }

    /// <summary>
    /// Wraps [, ], * and % in brackets so they match literally in a DataView LIKE pattern; "a%b"
    /// becomes "a[%]b".
    /// </summary>
    private static string like_escape(string s)
    {
      string r = "";
      foreach (char c in s)
      {
        if (c == '[' || c == ']' || c == '*' || c == '%') r += "[" + c + "]";
        else r += c;
      }
      return r;
    }

    /*****************批量take one day do other day work***************/
    private void get_stop_two(object sender, EventArgs e)
    {
      frm_stop_working_group fsw = new frm_stop_working_group();
      DialogResult DR = fsw.ShowDialog();
      if (fsw.ok)
      {
        main.FormReload();
        ok = true;
        get_temp_list(sender, e);
      }

    }


    /// <summary>
    /// Opens the single-record editor filled from the current row. It exits quietly when no row is
    /// current or the user lacks "stop_working".
    /// </summary>
    private void get_stop_add(object sender, EventArgs e)
    {
      if (dataGridView1.CurrentRow == null) { return; }
      if (user.access_object.Contains("stop_working") == false) { return; }
      frm_stop_working_new fsw = new frm_stop_working_new();
      fsw.pname = dataGridView1.CurrentRow.Cells["pname"].Value.ToString();
      fsw.pid = dataGridView1.CurrentRow.Cells["pid"].Value.ToString();
      fsw.prow = dataGridView1.CurrentRow.Cells["prow"].Value.ToString();
      fsw.tb_sdate.Text = dataGridView1.CurrentRow.Cells["sdate"].Value.ToString();
      fsw.tb_detail.Text = dataGridView1.CurrentRow.Cells["detail"].Value.ToString();

      DialogResult DR = fsw.ShowDialog();
      if (fsw.ok) 
      {
        main.FormReload();
        ok = true;
        get_temp_list(sender, e);
      }

    }

    private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Double-clicking a cell takes the same path as the edit button.
      get_stop_add(null, null);
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      page.get_different(new C1.C1Excel.C1XLBook(), dataGridView1, "", "", "", this.Text, "", "", false);
    }

    /// <summary>
    /// Passes the selected prow values as a comma list to the device-deletion dialog. Unlike
    /// delete, it asks no confirmation and does not reload the grid.
    /// </summary>
    private void get_stop_delete_device(object sender, EventArgs e)
    {
      if (dataGridView1.SelectedRows.Count == 0) { return; }
      string list_prow = "";
      for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
      {
        list_prow = list_prow + "," + dataGridView1.SelectedRows[i].Cells["prow"].Value.ToString();
      }
      list_prow = list_prow.Remove(0, 1);
      frm_delete_other_device fdd = new frm_delete_other_device();
      fdd.list_prow = list_prow;
      DialogResult DR = fdd.ShowDialog();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires every button to its handler. Note that btnAdd runs the batch
    /// dialog (get_stop_two), and the form's Load event triggers the first grid fill.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_stop_working));
      this.groupBox1 = new GroupBox();
      this.dataGridView1 = new DataGridView();
      this.txtKey = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.toolStrip1 = new ToolStrip();
      this.btnAdd = new ToolStripButton();
      this.btnEdit = new ToolStripButton();
      this.btnDel = new ToolStripButton();
      this.btnDate = new ToolStripButton();
      this.btnDevice = new ToolStripButton();
      this.btnExcel = new ToolStripButton();
      this.groupBox1.SuspendLayout();
      ((ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = Color.Transparent;
      this.groupBox1.Controls.Add(this.dataGridView1);
      this.groupBox1.Controls.Add(this.txtKey);
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Location = new Point(0, 54);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(784, 407);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "停工列表";
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.AllowUserToResizeRows = false;
      this.dataGridView1.BackgroundColor = SystemColors.Window;
      this.dataGridView1.BorderStyle = BorderStyle.None;
      this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Dock = DockStyle.Fill;
      this.dataGridView1.Location = new Point(3, 38);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.RowHeadersWidth = 25;
      this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridView1.Size = new Size(778, 366);
      this.dataGridView1.TabIndex = 1;
      this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
      // 
      // txtKey
      // 
      this.txtKey.Border.Class = "TextBoxBorder";
      this.txtKey.Border.CornerType = eCornerType.Square;
      this.txtKey.Dock = DockStyle.Top;
      this.txtKey.Location = new Point(3, 17);
      this.txtKey.Margin = new Padding(4);
      this.txtKey.MaxLength = 50;
      this.txtKey.Name = "txtKey";
      this.txtKey.Size = new Size(778, 21);
      this.txtKey.TabIndex = 0;
      this.txtKey.WatermarkText = "搜索";
      this.txtKey.TextChanged += new EventHandler(this.txtKey_TextChanged);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
        this.btnAdd,
        this.btnEdit,
        this.btnDel,
        this.btnDate,
        this.btnDevice,
        this.btnExcel});
      this.toolStrip1.Location = new Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new Size(784, 54);
      this.toolStrip1.TabIndex = 0;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // btnAdd
      // 
      this.btnAdd.Image = Properties.Resources.add;
      this.btnAdd.ImageScaling = ToolStripItemImageScaling.None;
      this.btnAdd.ImageTransparentColor = Color.Magenta;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size(60, 51);
      this.btnAdd.Text = "批量";
      this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnAdd.Click += new EventHandler(this.get_stop_two);
      // 
      // btnEdit
      // 
      this.btnEdit.Image = Properties.Resources.edit;
      this.btnEdit.ImageScaling = ToolStripItemImageScaling.None;
      this.btnEdit.ImageTransparentColor = Color.Magenta;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new Size(60, 51);
      this.btnEdit.Text = "修改";
      this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnEdit.Click += new EventHandler(this.get_stop_add);
      // 
      // btnDel
      // 
      this.btnDel.Image = Properties.Resources.delete;
      this.btnDel.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDel.ImageTransparentColor = Color.Magenta;
      this.btnDel.Name = "btnDel";
      this.btnDel.Size = new Size(60, 51);
      this.btnDel.Text = "删除";
      this.btnDel.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDel.Click += new EventHandler(this.get_stop_delete);
      // 
      // btnDate
      // 
      this.btnDate.Image = Properties.Resources.date;
      this.btnDate.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDate.ImageTransparentColor = Color.Magenta;
      this.btnDate.Name = "btnDate";
      this.btnDate.Size = new Size(60, 51);
      this.btnDate.Text = "修改日期";
      this.btnDate.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDate.Click += new EventHandler(this.get_stop_working_list);
      // 
      // btnDevice
      // 
      this.btnDevice.Image = Properties.Resources.device;
      this.btnDevice.ImageScaling = ToolStripItemImageScaling.None;
      this.btnDevice.ImageTransparentColor = Color.Magenta;
      this.btnDevice.Name = "btnDevice";
      this.btnDevice.Size = new Size(72, 51);
      this.btnDevice.Text = "从设备删除";
      this.btnDevice.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnDevice.Click += new EventHandler(this.get_stop_delete_device);
      // 
      // btnExcel
      // 
      this.btnExcel.Image = Properties.Resources.excel;
      this.btnExcel.ImageScaling = ToolStripItemImageScaling.None;
      this.btnExcel.ImageTransparentColor = Color.Magenta;
      this.btnExcel.Name = "btnExcel";
      this.btnExcel.Size = new Size(60, 51);
      this.btnExcel.Text = "导出";
      this.btnExcel.TextImageRelation = TextImageRelation.ImageAboveText;
      this.btnExcel.Click += new EventHandler(this.toolStripButton2_Click);
      // 
      // frm_stop_working
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.BackgroundImageLayout = ImageLayout.None;
      this.ClientSize = new Size(784, 461);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.toolStrip1);
      this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new Padding(4);
      this.Name = "frm_stop_working";
      this.RightToLeft = RightToLeft.Yes;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "停工管理";
      this.Load += new EventHandler(this.get_temp_list);
      this.groupBox1.ResumeLayout(false);
      ((ISupportInitialize)(this.dataGridView1)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
