/*
 * A WinForms panel that drives one attendance device through a cls_elmosanat instance, with one
 * button each for sending a command, pushing settings, reading and writing the cet value, pulling
 * logs, assigning timework to selected people and deleting the attendance log. initial must run
 * before any button is used, because every handler goes through the elmosanat field that it
 * creates. Each handler runs its device call on the UI thread and reports the result through
 * frm_main_view messages. While a transfer is running, tmr_refresh_ shows the device's read and
 * write pointers in lbl_caption.
 */
using ArazBroker;
using DevComponents.DotNetBar;
using history;
using System;

using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace TimeWork
{
    public class uctr_elmosanat : UserControl
    {
        /// <summary>
        /// Stays null until initial runs; each call to initial replaces it with a fresh instance.
        /// </summary>
        public cls_elmosanat elmosanat;
        private device_obj Obj;

        public uctr_elmosanat()
        {
            InitializeComponent();

        }


        public void initial(device_obj Device_, bool STShine)
        {
            Obj = Device_;

            elmosanat = new cls_elmosanat();

            // The device is configured twice on the same object: first with the link index taken
            // against the Com link, then against the Net link. Both calls pass _link_type by
            // reference.
            elmosanat.initial(Obj._ip_address, Obj._port_address, Obj._com_port, Obj._baudrate, static_vars.com_link.index(ref Obj._link_type, (byte)static_vars.link.Com), STShine, Obj._protocol_type);
            elmosanat.initial(Obj._ip_address, Obj._port_address, Obj._com_port, Obj._baudrate, static_vars.com_link.index(ref Obj._link_type, (byte)static_vars.link.Net), STShine, Obj._protocol_type);

            // Converts the _not_log flag to 0 or 1 and compares it with static_vars.status.on to
            // decide whether log download is enabled.
            btn_open_job.Enabled = (Obj._not_log ? 1 : 0) == (int)static_vars.status.on;

        }

        private void btn_command_ExecuteClick(object sender, EventArgs e)
        {
            if (elmosanat.do_open_job())
                frm_main_view.pub_show_message(Dictionary.message_command_done());
            else
                frm_main_view.pub_show_error(Dictionary.message_device_error());
        }
         

        private void btn_open_job_ExecuteClick(object sender, EventArgs e)
        {
            // The handler also checks the flag itself, so downloading is refused even if the
            // button is enabled.
            if (Obj._not_log)
            {
                frm_main_view.pub_show_error(Dictionary.message_not_log());
                return;
            }
            Application.DoEvents();
            // The progress timer is started just before open_port and stopped on both outcomes, so
            // it runs only while that call is in progress.
            tmr_refresh_.Start();
            if (elmosanat.open_port())
            {
                frm_main_view.pub_show_message(Dictionary.message_get_data_done());
                tmr_refresh_.Stop();
                // On success, the already open offline-data form is found by name and its list is
                // reloaded to show the new records.
                frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
                frm.pub_refresh_list();
            }
            else
            {
                tmr_refresh_.Stop();
                frm_main_view.pub_show_error(Dictionary.message_device_error());
            }
        }

        private void btn_delete_attlog_ExecuteClick(object sender, EventArgs e)
        {

            string str;
            // Err.Show returns whether the prompt was confirmed and gives back the typed text,
            // which is then checked as a password against options.cid.
            if (Err.Show(Dictionary.feature_get_messageline(355), Dictionary.message3(), out str))
            {
                if (cls_login.check_password(str, options.cid))
                {
                    // If the delete call fails, no message is shown.
                    if (elmosanat.do_delete_attlog())
                        frm_main_view.pub_show_message(Dictionary.message86());
                }
                else
                    frm_main_view.pub_show_error(Dictionary.message_wrong_password());
            }

        }

        private void btn_set_setting_ExecuteClick(object sender, EventArgs e)
        {

            // The button is disabled and the wait cursor set, and DoEvents lets both repaint
            // before the blocking set_setting call. Both are restored once the call returns.
            btn_set_setting.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            if (elmosanat.set_setting())
            {
                frm_main_view.pub_show_message(Dictionary.message_setting_done());
                frm_getdata_offline frm = (frm_getdata_offline)Application.OpenForms["frm_getdata_offline"];
                frm.pub_refresh_list();
            }
            else
            {
                frm_main_view.pub_show_error(Dictionary.message_setting_error());
            }
            this.Cursor = Cursors.Default;
            btn_set_setting.Enabled = true;
        }

        private void tmr_refresh__Tick(object sender, EventArgs e)
        {
            Label lbl = lbl_caption;
            // Shows the read pointer minus one over the write pointer. For example, ReadPointer 11
            // with WritePointer 40 displays "10/40".
            int read_pointer = elmosanat.ReadPointer - 1;
            lbl.Text = read_pointer.ToString() + "/" + elmosanat.WritePointer.ToString();
        }

        private void btn_set_timework_ExecuteClick(object sender, EventArgs e)
        {
            frm_select_person frm = new frm_select_person();
            System.Windows.Forms.DialogResult dr = frm.ShowDialog();
            // The selection is read from the static row_list, whatever DialogResult the dialog
            // returned.
            if (frm_select_person.row_list.Rows.Count > 0)
            {
                string id_list = "";
                for (int i = 0; i < frm_select_person.row_list.Rows.Count; i++)
                {
                    int id;
                    // Rows whose ID does not parse as an integer are skipped without notice.
                    if (int.TryParse(frm_select_person.row_list.Rows[i]["ID"].ToString(), out id))
                        id_list += "," + id.ToString();
                }

                if (id_list != "")
                {
                    // Drops the leading comma: IDs 5 and 9 build ",5,9", which becomes "5,9".
                    id_list = id_list.Remove(0, 1);

                    cls_db ds = new cls_db();
                    // The query text is the Dictionary prefix, then the ID list, then the
                    // Dictionary suffix, and it returns one row per person with the att id,
                    // timework id and name.
                    DataTable dt = ds.pr_get_datatable(Dictionary.select_att_id_att() + id_list + Dictionary.frame_C());
                    tmr_refresh_.Start();

                    int number_of_succes = 0;
                    string err = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each person is sent separately. A failure does not stop the loop, so
                        // successes are counted and failing names are gathered, each followed by a
                        // comma.
                        if (elmosanat.set_timework_by_att_id(Convert.ToInt32(dt.Rows[i][Dictionary.att_id()].ToString()), dt.Rows[i][Dictionary.att_timework_id()].ToString()))
                        {
                            number_of_succes++;
                        }
                        else
                        {
                            err += dt.Rows[i][Dictionary.name()].ToString() + Dictionary.comma();
                        }

                    }

                    // Both messages can appear when some people succeed and others fail.
                    if (number_of_succes > 0)
                        frm_main_view.pub_show_message(Dictionary.message99() + number_of_succes.ToString() + Dictionary.message100());
                    if (err != "")
                        frm_main_view.pub_show_error(Dictionary.message_timework_error() + err);

                }


            }
        }

        private void btn_cet_time1_ExecuteClick(object sender, EventArgs e)
        {
            int value;
            frm_textbox frm;
            int new_value = 0;
            try
            {
                // Reads the current cet value from the device and shows it in the dialog title and
                // prefilled in the text box.
                value = elmosanat.do_cet();
                frm = new frm_textbox();
                frm.Text = Dictionary.message63() + value.ToString();
                frm.pub_set_value(value.ToString());
                frm.pub_set_place_holder(Dictionary.message62());
                System.Windows.Forms.DialogResult dr = frm.ShowDialog();
                if (!frm.ok) return;

                // Non-integer input shows an error and nothing is sent to the device.
                if (!int.TryParse(frm.pub_get_value(), out new_value))
                {
                    frm_main_view.pub_show_error(Dictionary.message19());
                    return;
                }

                if (elmosanat.set_cet(Convert.ToInt32(frm.pub_get_value())))
                    frm_main_view.pub_show_message(Dictionary.message_set_done());
            }
            catch (Exception ex)
            {
                // Any exception from the device read, the dialog or the write is shown in a
                // message box instead of being propagated.
                DialogResult Dr = MessageBox.Show(ex.Message, Dictionary.message78());
            }
        }

        /// <summary>
        /// Releases the designer container that owns the timer, then lets the base class dispose
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code 


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbl_caption;
        private System.Windows.Forms.Timer tmr_refresh_;
        private ButtonX btn_logo;
        private ButtonX btn_delete_attlog;
        private ButtonX btn_command;
        private ButtonX btn_set_setting;
        private ButtonX btn_open_job;
        private ButtonX btn_set_timework;
        private ButtonX btn_cet_time1;

        /// <summary>
        /// Designer layout: the buttons are stacked vertically at x=56, with btn_logo created
        /// hidden, and only the timer Tick and the button Click events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_caption = new System.Windows.Forms.Label();
            this.tmr_refresh_ = new System.Windows.Forms.Timer(this.components);
            this.btn_logo = new DevComponents.DotNetBar.ButtonX();
            this.btn_delete_attlog = new DevComponents.DotNetBar.ButtonX();
            this.btn_command = new DevComponents.DotNetBar.ButtonX();
            this.btn_set_setting = new DevComponents.DotNetBar.ButtonX();
            this.btn_open_job = new DevComponents.DotNetBar.ButtonX();
            this.btn_set_timework = new DevComponents.DotNetBar.ButtonX();
            this.btn_cet_time1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbl_caption
            // 
            this.lbl_caption.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_caption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_caption.Location = new System.Drawing.Point(3, 3);
            this.lbl_caption.Name = "lbl_caption";
            this.lbl_caption.Size = new System.Drawing.Size(200, 27);
            this.lbl_caption.TabIndex = 0;
            this.lbl_caption.Text = "label skc";
            this.lbl_caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmr_refresh_
            // 
            this.tmr_refresh_.Tick += new System.EventHandler(this.tmr_refresh__Tick);
            // 
            // btn_logo
            // 
            this.btn_logo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_logo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_logo.BackColor = System.Drawing.Color.Transparent;
            this.btn_logo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_logo.Image = global::TimeWork.Properties.Resources.elmosanat;
            this.btn_logo.Location = new System.Drawing.Point(56, 342);
            this.btn_logo.Name = "btn_logo";
            this.btn_logo.Size = new System.Drawing.Size(81, 79);
            this.btn_logo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_logo.TabIndex = 28;
            this.btn_logo.Tooltip = "Санҷиши кардан";
            this.btn_logo.Visible = false;
            // 
            // btn_delete_attlog
            // 
            this.btn_delete_attlog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete_attlog.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_delete_attlog.BackColor = System.Drawing.Color.White;
            this.btn_delete_attlog.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_delete_attlog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_delete_attlog.Location = new System.Drawing.Point(56, 290);
            this.btn_delete_attlog.Name = "btn_delete_attlog";
            this.btn_delete_attlog.Size = new System.Drawing.Size(81, 46);
            this.btn_delete_attlog.TabIndex = 27;
            this.btn_delete_attlog.Text = "Нест кардани маълумотхо";
            this.btn_delete_attlog.Click += new System.EventHandler(this.btn_delete_attlog_ExecuteClick);
            // 
            // btn_command
            // 
            this.btn_command.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_command.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_command.BackColor = System.Drawing.Color.White;
            this.btn_command.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_command.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_command.Location = new System.Drawing.Point(56, 30);
            this.btn_command.Name = "btn_command";
            this.btn_command.Size = new System.Drawing.Size(81, 46);
            this.btn_command.TabIndex = 22;
            this.btn_command.Text = "Фармон";
            this.btn_command.Click += new System.EventHandler(this.btn_command_ExecuteClick);
            // 
            // btn_set_setting
            // 
            this.btn_set_setting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_set_setting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_set_setting.BackColor = System.Drawing.Color.White;
            this.btn_set_setting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_set_setting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_set_setting.Location = new System.Drawing.Point(56, 82);
            this.btn_set_setting.Name = "btn_set_setting";
            this.btn_set_setting.Size = new System.Drawing.Size(81, 46);
            this.btn_set_setting.TabIndex = 23;
            this.btn_set_setting.Text = "Танзимот";
            this.btn_set_setting.Click += new System.EventHandler(this.btn_set_setting_ExecuteClick);
            // 
            // btn_open_job
            // 
            this.btn_open_job.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_open_job.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_open_job.BackColor = System.Drawing.Color.White;
            this.btn_open_job.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_open_job.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_open_job.Location = new System.Drawing.Point(56, 186);
            this.btn_open_job.Name = "btn_open_job";
            this.btn_open_job.Size = new System.Drawing.Size(81, 46);
            this.btn_open_job.TabIndex = 25;
            this.btn_open_job.Text = "ба шабака наовардан";
            this.btn_open_job.Click += new System.EventHandler(this.btn_open_job_ExecuteClick);
            // 
            // btn_set_timework
            // 
            this.btn_set_timework.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_set_timework.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_set_timework.BackColor = System.Drawing.Color.White;
            this.btn_set_timework.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_set_timework.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_set_timework.Location = new System.Drawing.Point(56, 238);
            this.btn_set_timework.Name = "btn_set_timework";
            this.btn_set_timework.Size = new System.Drawing.Size(81, 46);
            this.btn_set_timework.TabIndex = 26;
            this.btn_set_timework.Text = "Ҷамъ кардан";
            this.btn_set_timework.Click += new System.EventHandler(this.btn_set_timework_ExecuteClick);
            // 
            // btn_cet_time1
            // 
            this.btn_cet_time1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cet_time1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_cet_time1.BackColor = System.Drawing.Color.White;
            this.btn_cet_time1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cet_time1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_cet_time1.Location = new System.Drawing.Point(56, 134);
            this.btn_cet_time1.Name = "btn_cet_time1";
            this.btn_cet_time1.Size = new System.Drawing.Size(81, 46);
            this.btn_cet_time1.TabIndex = 24;
            this.btn_cet_time1.Text = "Ватаи корпоратив";
            this.btn_cet_time1.Click += new System.EventHandler(this.btn_cet_time1_ExecuteClick);
            // 
            // uctr_elmosanat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_cet_time1);
            this.Controls.Add(this.btn_set_timework);
            this.Controls.Add(this.btn_delete_attlog);
            this.Controls.Add(this.btn_command);
            this.Controls.Add(this.btn_set_setting);
            this.Controls.Add(this.btn_open_job);
            this.Controls.Add(this.btn_logo);
            this.Controls.Add(this.lbl_caption);
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 178);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "uctr_elmosanat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(188, 442);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
