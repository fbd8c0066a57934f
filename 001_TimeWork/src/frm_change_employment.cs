/*
 * A dialog that applies one employment type, start date and description to each person ticked in a
 * grid. The caller sets employment_id and list_prow before showing it. The load handler uses them
 * to preselect the combo and fill the grid, and the caller reads ok afterwards. Saving walks the
 * grid rows and builds command text for each selected person from the form's values. It runs that
 * text through a single QueueAttribute instance, which is closed once after the loop. The
 * overwrite checkbox and the rows already stored for the chosen date decide which command each
 * person gets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
  public class frm_change_employment : Form
  {

      /// <summary>
      /// Set to true only at the end of a save that got past the date check; an early return leaves
      /// it false.
      /// </summary>
      public bool ok;
      /// <summary>
      /// Applied to cb_employment in the load handler after the combo has been filled.
      /// </summary>
      public string employment_id;
      /// <summary>
      /// When non-empty, the load handler uses it to fill dgv_person; when empty, the grid keeps
      /// what InitializeComponent built.
      /// </summary>
      public string list_prow;
      private bool sessionCollection;

      private System.ComponentModel.IContainer components;
      private CAL cal_date;
      private TB tb_description;
      private CB cb_employment;
      private DevComponents.DotNetBar.PanelEx panelEx1;
      private TimeWork.user_control.DGV dgv_person;
      private ToolStrip toolStrip1;
      private ToolStripButton tsb_save;
      private ToolStripButton tsb_cancel;
      private DevComponents.DotNetBar.Controls.CheckBoxX chk_overwrite;

      public frm_change_employment()
      {

          ok  = false;

          employment_id = "";
          list_prow     = "";

          sessionCollection = false;

          components = null;

          InitializeComponent();

          DomainList.EditTemplate(this);

      }

      private void tsb_save_Click(object sender, EventArgs args)
      {
          // Leaves before any database work when the check on cal_date reports true, so ok stays
          // false.
          if (Window.EditTemplate(cal_date, WindowDictionary.EditTemplate(346432) != 0)) return;

          String start_date = DockingPaneLayout.EditTemplate(cal_date);
          // Doubles single quotes so the text can sit inside a quoted literal in the concatenated
          // command text; a null value becomes an empty string.
          String description = (FormType.EditTemplate(tb_description) ?? "").Replace("'", "''");
          String employment_type = ToolbarList.EditTemplate(cb_employment).ToString();
          DataTable dt;

          QueueAttribute db = new QueueAttribute();

          Alert alert = BitmapCollection.EditTemplate();
          // answer lives outside the loop. When the prompt below is not shown for a row, that row
          // reuses the previous reply. So one reply can decide every later conflicting person
          // unless alert.all matches the tested value.
          DialogResult answer = (DialogResult)WindowDictionary.EditTemplate(346436);

          ControlEditor.EditTemplate(dgv_person, WindowDictionary.EditTemplate(346440) != 0);

          for (int i = 0; i < dgv_person.dgv1.Rows.Count; i++)
          {
              // Rows whose f_selected cell text differs from the compared value are skipped.
              if (dgv_person.dgv1["f_selected", i].Value.ToString() != SelectionInvoker.EditTemplate(301))
                  continue;

              if (sessionCollection ) break;

              // Reads frm_select_person.row_list at the grid's index i, so both must list the same
              // people in the same order. Otherwise the change lands on a different employee.
              String employee_id = frm_select_person.row_list.Rows[i]["employee_id"].ToString();
              String prow = frm_select_person.row_list.Rows[i]["PID"].ToString();

              if (system.option.app_lite)
              {
                  db.EditTemplate(SelectionInvoker.EditTemplate(1464198) + employee_id + SelectionInvoker.EditTemplate(3934), WindowDictionary.EditTemplate(346448) != 0);
              }
              else
              {
                  if ((chk_overwrite.Checked ? 1 : 0) == WindowDictionary.EditTemplate(346452))
                  {
                      dt = db.gye(SelectionInvoker.EditTemplate(1464283) + start_date + SelectionInvoker.EditTemplate(11812) + employee_id + SelectionInvoker.EditTemplate(3934));
                      if ((uint)dt.Rows.Count > (uint)WindowDictionary.EditTemplate(346480))
                      {
                          if ((alert.all ? 1 : 0) == WindowDictionary.EditTemplate(346484))
                          {
                              answer = FileLoader.EditTemplate(alert, (Alert.image_type)WindowDictionary.EditTemplate(346488), SelectionInvoker.EditTemplate(1464378) + prow + SelectionInvoker.EditTemplate(1464411), SelectionInvoker.EditTemplate(508803), WindowDictionary.EditTemplate(346492) != 0, WindowDictionary.EditTemplate(346496) != 0);
                          }
                          // A matching reply skips this person entirely, so neither the command
                          // below nor the insert or update branch runs for them.
                          if ((int)answer == WindowDictionary.EditTemplate(346500))
                              continue;

                          db.EditTemplate(SelectionInvoker.EditTemplate(1464496) + start_date + SelectionInvoker.EditTemplate(1464587) + employee_id + SelectionInvoker.EditTemplate(3934), WindowDictionary.EditTemplate(346528) != 0);
                      }
                  }
              }

              // Fetched for every selected person, in both lite and full mode, and used to choose
              // the branch below.
              DataTable existing = db.gye(SelectionInvoker.EditTemplate(1464614) + start_date + SelectionInvoker.EditTemplate(1464587) + employee_id + SelectionInvoker.EditTemplate(12125));

              // With the box unchecked, the branch depends only on a constant. With it checked, it
              // depends on how many rows existing holds.
              if (!chk_overwrite.Checked ? WindowDictionary.EditTemplate(346560) != 0 : existing.Rows.Count == WindowDictionary.EditTemplate(346556))
              {
                  db.EditTemplate(SelectionInvoker.EditTemplate(1464729) + employee_id + SelectionInvoker.EditTemplate(12424) + start_date + SelectionInvoker.EditTemplate(12431) + employment_type + SelectionInvoker.EditTemplate(12446) + description + SelectionInvoker.EditTemplate(12464), WindowDictionary.EditTemplate(346604) != 0);

                  dt = db.gye(SelectionInvoker.EditTemplate(1464891) + employee_id + SelectionInvoker.EditTemplate(5211));
                  string last_date = "";
                  string last_id = "";
                  // Walks the person's rows in query order. For each row that follows another with
                  // the same employee_id, it runs a command pairing that row's field with the
                  // previous row's date. For example, rows A, B, C produce commands for B with A's
                  // date and for C with B's date.
                  for (int j = 0; j < dt.Rows.Count; j++)
                  {
                      if (last_id == dt.Rows[j]["employee_id"].ToString())
                      {
                          db.EditTemplate(SelectionInvoker.EditTemplate(1217794) + dt.Rows[j][SelectionInvoker.EditTemplate(3614)].ToString() + SelectionInvoker.EditTemplate(5337) + last_date, WindowDictionary.EditTemplate(346612) != 0);
                      }
                      last_date = dt.Rows[j][SelectionInvoker.EditTemplate(5364)].ToString();
                      last_id = dt.Rows[j]["employee_id"].ToString();
                  }
              }
              else
              {
                  // Reads existing.Rows[0], so this branch relies on existing holding at least one
                  // row.
                  db.EditTemplate(SelectionInvoker.EditTemplate(1465008) + employment_type + SelectionInvoker.EditTemplate(1353889) + description + SelectionInvoker.EditTemplate(608128) + existing.Rows[0][SelectionInvoker.EditTemplate(5364)].ToString(), WindowDictionary.EditTemplate(346652) != 0);
              }
          }

          // Runs once after the loop, even when no row was selected, and before ok is set.
          db.gyh();
          MethodStack.EditTemplate();

          this.ok = true;

          DialogSerializer.CleanDirectory(this);
      }



      private void frm_change_employment_Load(object sender, EventArgs args)
      {

          PcitureStream.EditTemplate(cb_employment, SelectionInvoker.EditTemplate(1465111), null);

          ActionLoader.EditTemplate(cb_employment, employment_id);

          // In both calls the boolean compares app_lite with a constant, so lite mode decides the
          // initial state of the overwrite box and the date picker.
          XmlFileDictionary.EditTemplate(chk_overwrite, (system.option.app_lite ? 1 : 0) == WindowDictionary.EditTemplate(346664));
          XmlFileDictionary.EditTemplate(cal_date, (system.option.app_lite ? 1 : 0) == WindowDictionary.EditTemplate(346668));

          // Replaces the date text set in InitializeComponent with main.FDate.
          BookmarkResolver.EditTemplate(cal_date, main.FDate);


          if (list_prow != "")
              OutlineFactory.EditTemplate(dgv_person, list_prow);

      }

      private void chk_overwrite_CheckedChanged(object sender, EventArgs args)
      {
          // Recomputes cal_date's state on every toggle, after the load handler has set its
          // starting state.
          StreamContext.EditTemplate(cal_date, (chk_overwrite.Checked ? 1 : 0) == WindowDictionary.EditTemplate(346672));
      }

      /// <summary>  /// Clean up any resources being used.  /// </summary>  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
              components.Dispose();
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
          this.chk_overwrite = new DevComponents.DotNetBar.Controls.CheckBoxX();
          this.cb_employment = new CB();
          this.cal_date = new CAL();
          this.tb_description = new TB();
          this.toolStrip1 = new ToolStrip();
          this.tsb_save = new ToolStripButton();
          this.tsb_cancel = new ToolStripButton();
          this.dgv_person = new TimeWork.user_control.DGV();
          this.panelEx1.SuspendLayout();
          this.toolStrip1.SuspendLayout();
          this.SuspendLayout();
          //
          // panelEx1
          //
          this.panelEx1.CanvasColor = SymbolToken.EditTemplate();
          this.panelEx1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(346680);
          this.panelEx1.Controls.Add(this.chk_overwrite);
          this.panelEx1.Controls.Add(this.cb_employment);
          this.panelEx1.Controls.Add(this.cal_date);
          this.panelEx1.Controls.Add(this.tb_description);
          this.panelEx1.Dock = (DockStyle)WindowDictionary.EditTemplate(346684);
          this.panelEx1.Location = new Point(WindowDictionary.EditTemplate(346688), WindowDictionary.EditTemplate(346692));
          this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
          this.panelEx1.Size = new Size(WindowDictionary.EditTemplate(346696), WindowDictionary.EditTemplate(346700));
          this.panelEx1.Style.Alignment = (StringAlignment)WindowDictionary.EditTemplate(346704);
          this.panelEx1.Style.BackColor1.Color = IconContext.EditTemplate();
          this.panelEx1.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346708);
          this.panelEx1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346712);
          this.panelEx1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346716);
          this.panelEx1.Style.GradientAngle = WindowDictionary.EditTemplate(346720);
          this.panelEx1.TabIndex = WindowDictionary.EditTemplate(346724);
          this.panelEx1.Text = SelectionInvoker.EditTemplate(69);
          //
          // chk_overwrite
          //
          this.chk_overwrite.BackgroundStyle.Class = "";
          this.chk_overwrite.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(346728);
          this.chk_overwrite.Location = new Point(WindowDictionary.EditTemplate(346732), WindowDictionary.EditTemplate(346736));
          this.chk_overwrite.Name = SelectionInvoker.EditTemplate(1465218);
          this.chk_overwrite.Size = new Size(WindowDictionary.EditTemplate(346740), WindowDictionary.EditTemplate(346744));
          this.chk_overwrite.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(346748);
          this.chk_overwrite.TabIndex = WindowDictionary.EditTemplate(346752);
          this.chk_overwrite.Text = SelectionInvoker.EditTemplate(1465235);
          this.chk_overwrite.CheckedChanged += new EventHandler(this.chk_overwrite_CheckedChanged);
          //
          // cb_employment
          //
          PaneResolver.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346756) != 0);
          ActivityManager.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346760) != 0);
          TextFileConverter.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346764) != 0);
          DatabaseScope.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346768) != 0);
          DirectorySettings.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346772));
          DiskLoader.EditTemplate(this.cb_employment, WindowDictionary.EditTemplate(346776) != 0);
          EmulatorHelper.EditTemplate(this.cb_employment, (CB._type)WindowDictionary.EditTemplate(346780));
          ConfigType.EditTemplate(this.cb_employment, null);
          this.cb_employment.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(346784);
          this.cb_employment.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(346788), (FontStyle)WindowDictionary.EditTemplate(346792), (GraphicsUnit)WindowDictionary.EditTemplate(346796), (byte)WindowDictionary.EditTemplate(346800));
          this.cb_employment.Location = new Point(WindowDictionary.EditTemplate(346804), WindowDictionary.EditTemplate(346808));
          this.cb_employment.Name = SelectionInvoker.EditTemplate(1465298);
          this.cb_employment.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(346812);
          this.cb_employment.Size = new Size(WindowDictionary.EditTemplate(346816), WindowDictionary.EditTemplate(346820));
          this.cb_employment.TabIndex = WindowDictionary.EditTemplate(346824);
          this.cb_employment.Text = SelectionInvoker.EditTemplate(1218033);
          //
          // cal_date
          //
          StreamContext.EditTemplate(this.cal_date, WindowDictionary.EditTemplate(346828) != 0);
          TextFileAttribute.EditTemplate(this.cal_date, WindowDictionary.EditTemplate(346832) != 0);
          ProjectSet.EditTemplate(this.cal_date, WindowDictionary.EditTemplate(346836));
          GroupCollection.EditTemplate(this.cal_date, WindowDictionary.EditTemplate(346840) != 0);
          BookmarkResolver.EditTemplate(this.cal_date, SelectionInvoker.EditTemplate(973211));
          this.cal_date.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(346844);
          this.cal_date.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(346848), (FontStyle)WindowDictionary.EditTemplate(346852), (GraphicsUnit)WindowDictionary.EditTemplate(346856), (byte)WindowDictionary.EditTemplate(346860));
          this.cal_date.Location = new Point(WindowDictionary.EditTemplate(346864), WindowDictionary.EditTemplate(346868));
          this.cal_date.Name = SelectionInvoker.EditTemplate(1102469);
          this.cal_date.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(346872);
          this.cal_date.Size = new Size(WindowDictionary.EditTemplate(346876), WindowDictionary.EditTemplate(346880));
          this.cal_date.TabIndex = WindowDictionary.EditTemplate(346884);
          this.cal_date.Text = SelectionInvoker.EditTemplate(1465335);
          //
          // tb_description
          //
          IconStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346888) != 0);
          DockingPaneOptions.EditTemplate(this.tb_description, (HorizontalAlignment)WindowDictionary.EditTemplate(346892));
          DiskQueue.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346896) != 0);
          ActivityConverter.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346900) != 0);
          PackageLayout.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346904) != 0);
          StreamDesigner.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346908) != 0);
          ToolboxInfo.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346912) != 0);
          ActivityStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346916) != 0);
          StoreToken.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346920) != 0);
          FileAttribute.EditTemplate(this.tb_description, (char)WindowDictionary.EditTemplate(346924));
          CommandTable.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346928));
          DialogStream.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346932) != 0);
          CommandQueue.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346936) != 0);
          ReferenceDictionary.EditTemplate(this.tb_description, "");
          EditorScope.EditTemplate(this.tb_description, WindowDictionary.EditTemplate(346940));
          this.tb_description.Anchor = (AnchorStyles)WindowDictionary.EditTemplate(346944);
          this.tb_description.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(346948), (FontStyle)WindowDictionary.EditTemplate(346952), (GraphicsUnit)WindowDictionary.EditTemplate(346956), (byte)WindowDictionary.EditTemplate(346960));
          this.tb_description.Location = new Point(WindowDictionary.EditTemplate(346964), WindowDictionary.EditTemplate(346968));
          this.tb_description.Name = SelectionInvoker.EditTemplate(1465366);
          this.tb_description.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(346972);
          this.tb_description.Size = new Size(WindowDictionary.EditTemplate(346976), WindowDictionary.EditTemplate(346980));
          this.tb_description.TabIndex = WindowDictionary.EditTemplate(346984);
          this.tb_description.Text = SelectionInvoker.EditTemplate(1091765);
          //
          // toolStrip1
          //
          this.toolStrip1.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(346988), (FontStyle)WindowDictionary.EditTemplate(346992), (GraphicsUnit)WindowDictionary.EditTemplate(346996), (byte)WindowDictionary.EditTemplate(347000));
          this.toolStrip1.GripStyle = (ToolStripGripStyle)WindowDictionary.EditTemplate(347004);
          this.toolStrip1.Items.AddRange(new ToolStripItem[] {
              this.tsb_save,
              this.tsb_cancel});
          this.toolStrip1.Location = new Point(WindowDictionary.EditTemplate(347020), WindowDictionary.EditTemplate(347024));
          this.toolStrip1.Name = SelectionInvoker.EditTemplate(1094169);
          this.toolStrip1.Size = new Size(WindowDictionary.EditTemplate(347028), WindowDictionary.EditTemplate(347032));
          this.toolStrip1.TabIndex = WindowDictionary.EditTemplate(347036);
          this.toolStrip1.Text = SelectionInvoker.EditTemplate(1094169);
          //
          // tsb_save
          //
          this.tsb_save.Image = DeviceCollection.EditTemplate();
          this.tsb_save.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(347040);
          this.tsb_save.ImageTransparentColor = StubStack.EditTemplate();
          this.tsb_save.Name = SelectionInvoker.EditTemplate(1090923);
          this.tsb_save.Size = new Size(WindowDictionary.EditTemplate(347044), WindowDictionary.EditTemplate(347048));
          this.tsb_save.Text = SelectionInvoker.EditTemplate(1090940);
          this.tsb_save.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(347052);
          this.tsb_save.Click += new EventHandler(this.tsb_save_Click);
          //
          // tsb_cancel
          //
          this.tsb_cancel.Image = StubHelper.EditTemplate();
          this.tsb_cancel.ImageScaling = (ToolStripItemImageScaling)WindowDictionary.EditTemplate(347056);
          this.tsb_cancel.ImageTransparentColor = StubStack.EditTemplate();
          this.tsb_cancel.Name = SelectionInvoker.EditTemplate(1102702);
          this.tsb_cancel.Size = new Size(WindowDictionary.EditTemplate(347060), WindowDictionary.EditTemplate(347064));
          this.tsb_cancel.Text = SelectionInvoker.EditTemplate(1102719);
          this.tsb_cancel.TextImageRelation = (TextImageRelation)WindowDictionary.EditTemplate(347068);
          this.tsb_cancel.ToolTipText = SelectionInvoker.EditTemplate(1102719);
          this.tsb_cancel.Visible = WindowDictionary.EditTemplate(347072) != 0;
          //
          // dgv_person
          //
          this.dgv_person.Dock = (DockStyle)WindowDictionary.EditTemplate(347076);
          this.dgv_person.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(347080), (FontStyle)WindowDictionary.EditTemplate(347084), (GraphicsUnit)WindowDictionary.EditTemplate(347088), (byte)WindowDictionary.EditTemplate(347092));
          this.dgv_person.Location = new Point(WindowDictionary.EditTemplate(347096), WindowDictionary.EditTemplate(347100));
          this.dgv_person.Name = SelectionInvoker.EditTemplate(1094162);
          ServerAttribute.EditTemplate(this.dgv_person, WindowDictionary.EditTemplate(347104));
          this.dgv_person.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(347108);
          this.dgv_person.Size = new Size(WindowDictionary.EditTemplate(347112), WindowDictionary.EditTemplate(347116));
          this.dgv_person.TabIndex = WindowDictionary.EditTemplate(347120);
          //
          // frm_change_employment
          //
          this.AutoScaleMode = (AutoScaleMode)WindowDictionary.EditTemplate(347124);
          this.BackgroundImage = ImageEditor.EditTemplate();
          this.BackgroundImageLayout = (ImageLayout)WindowDictionary.EditTemplate(347128);
          this.ClientSize = new Size(WindowDictionary.EditTemplate(347132), WindowDictionary.EditTemplate(347136));
          this.Controls.Add(this.dgv_person);
          this.Controls.Add(this.panelEx1);
          this.Controls.Add(this.toolStrip1);
          this.Font = new Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(347140), (FontStyle)WindowDictionary.EditTemplate(347144), (GraphicsUnit)WindowDictionary.EditTemplate(347148), (byte)WindowDictionary.EditTemplate(347152));
          this.FormBorderStyle = (FormBorderStyle)WindowDictionary.EditTemplate(347156);
          this.Margin = new Padding(WindowDictionary.EditTemplate(347160), WindowDictionary.EditTemplate(347164), WindowDictionary.EditTemplate(347168), WindowDictionary.EditTemplate(347172));
          this.MaximizeBox = WindowDictionary.EditTemplate(347176) != 0;
          this.MinimizeBox = WindowDictionary.EditTemplate(347180) != 0;
          this.Name = SelectionInvoker.EditTemplate(1465373);
          this.RightToLeft = (RightToLeft)WindowDictionary.EditTemplate(347184);
          this.RightToLeftLayout = WindowDictionary.EditTemplate(347188) != 0;
          this.StartPosition = (FormStartPosition)WindowDictionary.EditTemplate(347192);
          this.Text = SelectionInvoker.EditTemplate(33128);
          this.Load += new EventHandler(this.frm_change_employment_Load);
          this.panelEx1.ResumeLayout(false);
          this.toolStrip1.ResumeLayout(false);
          this.toolStrip1.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();
      }
  }
}
