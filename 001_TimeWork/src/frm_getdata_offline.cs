/*
 * Runs the device import and maintenance actions of an offline data-collection form, each started
 * from a menu or button event handler. Several handlers ask for a date range through
 * frm_sdate_edate, which defaults to the device's last update and main.FDate, and return early if
 * it is not confirmed. Three handlers read a chosen text file line by line, send each parsed
 * record to ToolboxHelper.EditTemplate, then report the total taken from history.cnt_record. A
 * background ping loop runs while the shared rootId flag is true, and the form-closed handler
 * clears that flag to end it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;

namespace TimeWork
{
    public partial class frm_getdata_offline : Form
    {
        /// <summary>
        /// Asks for a date range and, only when the dialog is confirmed, passes the device number
        /// (narrowed to a byte) with that range to nk.CleanDirectory.
        /// </summary>
        private void BuildTreeNode(object a, EventArgs b)
        {
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = device._last_update;
            frm.edate = main.FDate;
            var kjk = frm.ShowDialog();
            if (frm.ok == false) return;
            nk.CleanDirectory((byte)device._number, frm.sdate, frm.edate);
        }
        private void RebuildAddin(object sender, EventArgs e)
        {
            // The menu state is switched before the dialog opens and is restored on both the
            // cancel path and the success path.
            menu_filter(this, main.transfer_process_status());
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = device._last_update;
            frm.edate = main.FDate;
            var kjk = frm.ShowDialog();
            if (frm.ok == false) { menu_filter(this, main.clr_status()); return; }
            // The status switches to processing only after the range is confirmed, so a cancel
            // never leaves it set.
            main.start_process_status();
            // The view is refreshed only when nk.EditTemplate reports success, but the menu is
            // restored below in both cases.
            if (nk.EditTemplate(frm.sdate, frm.edate)) 
                ViewProvider.EditTemplate(this);
            
            menu_filter(this, main.clr_status());
        }

        private void OrderClient(object sender, EventArgs e)
        {
            // An empty box is first filled with a resolved default, so the conversion below has
            // text to parse.
            if (nn.Text == "")
                nn.Text = SelectionInvoker.EditTemplate(301);
            // The value is kept in options.BetweenTime and then saved under a resolved key through
            // EmulatorContext.
            options.BetweenTime = Convert.ToInt32(nn.Text);
            EmulatorContext.EditTemplate(SelectionInvoker.EditTemplate(1097106), (object)options.BetweenTime);
        }
        
        private void EditTemplate(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; any other key is marked handled and
            // never reaches the box.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
            { e.Handled = true; }
        }

        private void ProcessPartition(object sender, EventArgs e)
        {
            EditTemplate(device._ip_address);
        }
        /// <summary>
        /// Starts an external program whose arguments are the given address placed between two
        /// resolved fragments, so the device IP ends up inside the command line.
        /// </summary>
        private void EditTemplate(string a)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = SelectionInvoker.EditTemplate(1097417);
            info.Arguments = SelectionInvoker.EditTemplate(1097472) + a + SelectionInvoker.EditTemplate(1097489);
            Process app = Process.Start(info);
        }
        private void ReduceXmlFile(object sender, EventArgs e)
        {
            OpenFileDialog ofdPath = new OpenFileDialog();
            ofdPath.Filter = SelectionInvoker.EditTemplate(1097496);
            DialogResult result;
            result = ofdPath.ShowDialog();
            if (result == DialogResult.OK)
            {
                // From here the file is read as fixed-width text, one record per line.
                main.start_process_status();
                UInt64 ret = 0;
                string codeid = "";
                string date_work = "";
                string time_in = "";
                // Every record from this import carries the same resolved card number.
                string card_no = SelectionInvoker.EditTemplate(942113);
                StreamReader objReader = new StreamReader(ofdPath.FileName);
                if (objReader.EndOfStream)
                {
                    objReader.Close();
                }
                else
                {
                    string sLine = objReader.ReadLine();
                    string str_ucr = "";
                    try
                    {
                        // A number cut from the selected file name chooses the prefix: values
                        // below 10 get one resolved prefix and larger values another, each joined
                        // to a further slice of the name. If the name is too short or not numeric,
                        // an error is shown and the import stops.
                        if (Convert.ToInt32(ofdPath.SafeFileName.Substring(WindowDictionary.EditTemplate(118720), WindowDictionary.EditTemplate(118724))) < 10)
                            str_ucr = SelectionInvoker.EditTemplate(23483) + ofdPath.SafeFileName.Substring(WindowDictionary.EditTemplate(118732), WindowDictionary.EditTemplate(118736));
                        else
                            str_ucr = SelectionInvoker.EditTemplate(23478) + ofdPath.SafeFileName.Substring(WindowDictionary.EditTemplate(118740), WindowDictionary.EditTemplate(118744));
                    }
                    catch
                    {
                        main.f_alert_error(SelectionInvoker.EditTemplate(1097533));
                        return;
                    }
                    while (sLine != null)
                    {
                        // The per-line fields are reset at the start of each pass, so values from
                        // an earlier line cannot leak into a line that fails to parse.
                        ret = 0;
                        codeid = SelectionInvoker.EditTemplate(312);
                        date_work = "";
                        time_in = "";
                        bool flat = false;
                        try
                        {
                            // The line length picks the column layout. Lines longer than 300
                            // characters take the ID from columns 300 to 307 and the month and day
                            // from offsets 58 and 61. Other lines use offsets 54 and 57 and
                            // shorter time slices.
                            if (sLine.Length > 300)
                            {
                                ret = Convert.ToUInt64(sLine.Substring(300, 8));
                                date_work = string.Concat(new string[] { str_ucr, SelectionInvoker.EditTemplate(3195), sLine.Substring(58, 2), 
                                        SelectionInvoker.EditTemplate(3195), sLine.Substring(61, 2) });
                                time_in = sLine.Substring(5, 6) + SelectionInvoker.EditTemplate(3192) + sLine.Substring(18, 4);
                            }
                            else
                            {
                                ret = Convert.ToUInt64(sLine.Substring(300, 6));
                                date_work = string.Concat(new string[] { str_ucr, SelectionInvoker.EditTemplate(3195), sLine.Substring(54, 2), 
                                        SelectionInvoker.EditTemplate(3195), sLine.Substring(57, 2) });
                                time_in = sLine.Substring(5, 4) + SelectionInvoker.EditTemplate(3192) + sLine.Substring(14, 3);
                            }
                        }
                        catch
                        {
                            // Any substring or conversion failure marks the line as bad, and it is
                            // skipped without a message.
                            flat = true;
                        }
                        if (flat == false)
                        {
                            string msg;
                            // The returned message is not read; the outcome is judged only by
                            // history.cnt_record after the loop.
                            ToolboxHelper.EditTemplate(ret.ToString(), date_work, time_in, codeid, card_no, SelectionInvoker.EditTemplate(312), out msg);
                        }
                        sLine = objReader.ReadLine();
                    }
                    objReader.Close();
                    // A zero count shows an error. Otherwise the count is appended to a resolved
                    // message and the view is refreshed.
                    if (history.cnt_record == 0)
                    {
                        main.f_alert_error(SelectionInvoker.EditTemplate(1097578));
                    }
                    else { 
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1097617) + history.cnt_record.ToString());
                        ViewProvider.EditTemplate(this);
                    }
                }
            }
        }

        /// <summary>
        /// Imports a space-separated text file in the same way as the next handler, except with a
        /// different file filter.
        /// </summary>
        private void ExtractStore(object sender, EventArgs e)
        {
            OpenFileDialog ofdPath = new OpenFileDialog();
            ofdPath.Filter = SelectionInvoker.EditTemplate(1097712);
            DialogResult result;
            result = ofdPath.ShowDialog();
            if (result == DialogResult.OK)
            {
                main.start_process_status();
                UInt64 ret = 0;
                string codeid = "";
                string date_work = "";
                string time_in = "";
                string card_no = "";
                StreamReader objReader = new StreamReader(ofdPath.FileName);
                if (objReader.EndOfStream)
                {
                    objReader.Close();
                }
                else
                {
                    string sLine = objReader.ReadLine();
                    // The first line is read and thrown away, so parsing starts from the second
                    // line and a one-line file imports nothing.
                    sLine = objReader.ReadLine();
                    while (sLine != null)
                    {
                        bool flat = false;
                        // The line is split on single spaces only, so a double space creates an
                        // empty field and moves the later fields by one.
                        string[] str_split = sLine.Split(' ');
                        try
                        {
                            // Field 0 must be an unsigned integer and field 1 must have at least
                            // 20 characters, because the 19 characters after its first one become
                            // the time. For example, a 21-character token gives its characters 2
                            // through 20.
                            ret = Convert.ToUInt64(str_split[0]);
                            time_in = str_split[1].Substring(1, 19);
                            // In field 2, one resolved string is replaced by another before
                            // BuilderScope turns it into the work date.
                            date_work = BuilderScope.EditTemplate(str_split[2].Replace(SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(3195)));
                        }
                        catch
                        {
                            flat = true;
                        }
                        codeid = "";
                        card_no = SelectionInvoker.EditTemplate(942113);

                        if (flat == false)
                        {
                            string msg;
                            ToolboxHelper.EditTemplate(ret.ToString(), date_work, time_in, codeid, card_no, SelectionInvoker.EditTemplate(312), out msg);
                        }
                        sLine = objReader.ReadLine();
                    }
                    objReader.Close();
                    if (history.cnt_record == 0)
                    {
                        main.f_alert_error(SelectionInvoker.EditTemplate(1097578));
                    }
                    else { 
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1097617) + history.cnt_record.ToString());
                        ViewProvider.EditTemplate(this);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike RebuildAddin, this handler restores the menu right after the dialog closes,
        /// before the MemoryList work runs.
        /// </summary>
        private void SelectPciture(object sender, EventArgs e)
        {
            menu_filter(this, main.transfer_process_status());
            frm_sdate_edate frm = new frm_sdate_edate();
            frm.sdate = device._last_update;
            frm.edate = main.FDate;
            var kjk = frm.ShowDialog();
            if (frm.ok == false) { menu_filter(this, main.clr_status()); return; }
            menu_filter(this, main.clr_status());
            MemoryList dt = new MemoryList();
            main.start_process_status();
            // The view is refreshed only when MemoryList.EditTemplate returns true.
            if (dt.EditTemplate(frm.sdate, frm.edate)) 
                ViewProvider.EditTemplate(this);
        }

        /// <summary>
        /// Parses the same space-separated layout as ExtractStore, with its own file filter.
        /// </summary>
        private void EnableNode(object sender, EventArgs e)
        {
            OpenFileDialog ofdPath = new OpenFileDialog();
            ofdPath.Filter = SelectionInvoker.EditTemplate(1097797);
            DialogResult result;
            result = ofdPath.ShowDialog();
            if (result == DialogResult.OK)
            {
                main.start_process_status();
                UInt64 ret = 0;
                string codeid = "";
                string date_work = "";
                string time_in = "";
                string card_no = "";
                StreamReader objReader = new StreamReader(ofdPath.FileName);
                if (objReader.EndOfStream)
                {
                    objReader.Close();
                }
                else
                {
                    string sLine = objReader.ReadLine();
                    // The header line is skipped here as well.
                    sLine = objReader.ReadLine();
                    while (sLine != null)
                    {
                        bool flat = false;
                        string[] str_split = sLine.Split(' ');
                        try
                        {
                            ret = Convert.ToUInt64(str_split[0]);
                            time_in = str_split[1].Substring(1, 19);
                            date_work = BuilderScope.EditTemplate(str_split[2].Replace(SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(3195)));
                        }
                        catch
                        {
                            flat = true;
                        }
                        codeid = "";
                        card_no = SelectionInvoker.EditTemplate(942113);

                        if (flat == false)
                        {
                            string msg;
                            ToolboxHelper.EditTemplate(ret.ToString(), date_work, time_in, codeid, card_no, SelectionInvoker.EditTemplate(312), out msg);
                        }
                        sLine = objReader.ReadLine();
                    }
                    objReader.Close();
                    if (history.cnt_record == 0)
                    {
                        main.f_alert_error(SelectionInvoker.EditTemplate(1097578));
                    }
                    else { 
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1097617) + history.cnt_record.ToString());
                        ViewProvider.EditTemplate(this);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the device search form without blocking, limited to the current device's kind.
        /// </summary>
        private void AllocateStream(object a, EventArgs b)
        {
            frm_search_device fm = new frm_search_device();
            fm.device_kind_id = device._device_kind_id;
            fm.Show();
        }
        /// <summary>
        /// Clearing rootId stops the get_data_job loop after its current sleep. Any exception from
        /// PathStream.EditTemplate(pq) is swallowed, so closing the form never fails at this step.
        /// </summary>
        private void EditTemplate(object a, FormClosedEventArgs b)
        {
            rootId = false;
            try
            {
                PathStream.EditTemplate(pq);
            }
            catch { }
        }

        /// <summary>
        /// Draws the one-based row number in each row header. For example, row index 0 is drawn as
        /// "1", centred in a rectangle that starts 5 pixels left of the header width.
        /// </summary>
        private void EditTemplate(object a, DataGridViewRowPostPaintEventArgs b)
        {
            DataGridView dataGridView = a as DataGridView;
            string rowIdx = (b.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;
            int headerBounds_width = dataGridView.RowHeadersWidth - 5;
            Rectangle headerBounds = new Rectangle(headerBounds_width, b.RowBounds.Top, WindowDictionary.EditTemplate(119020), b.RowBounds.Height);
            b.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText,
                headerBounds, centerFormat);
        }
        /// <summary>
        /// Keeps re-checking whether the device IP answers, pausing between checks, and stores each
        /// result in device.check_ping. It runs until rootId is cleared elsewhere, then leaves
        /// rootId false.
        /// </summary>
        private void get_data_job()
        {
            rootId = true;
            while (rootId == true)
            {
                Thread.Sleep(WindowDictionary.EditTemplate(119028));
                device.check_ping = ViewOptions.EditTemplate(device._ip_address, true);
            }
            rootId = false;
        }
        /// <summary>
        /// This DoWork handler has no body, so the worker it is attached to returns at once.
        /// </summary>
        private void EditTemplate(object a, DoWorkEventArgs b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The nl field is disposed only during an explicit dispose, never from the finalizer
            // path, and only when it is not null.
            if (disposing && (nl != null))
            {
                nl.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
