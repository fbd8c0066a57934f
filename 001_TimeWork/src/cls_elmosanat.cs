/*
 * Reads attendance records from an EosClocks Clock or from an exported tab-separated text file and
 * passes each one to main.InsertMyEntranceC. get_offline_last walks the clock's read pointer
 * toward its write pointer, adds rows to the open frm_getdata_offline form and erases each record
 * after reading it. read_file_clock asks the user for a file and reports progress in precence.
 * read_file picks between the two by test_conn. The remaining methods set the clock time, move the
 * read pointer and write a card number into an employee record.
 */
using System;
using System.Windows.Forms;
using EosClocks;
using System.IO;

namespace TimeWork
{
    public class cls_elmosanat
    {
        /// <summary>
        /// Passed as the device text for every record read from the clock.
        /// </summary>
        string port = "";
        Clock clk = null;
        bool test_conn = false;
        /// <summary>
        /// Local copies of the clock's pointers, refreshed at the start of get_offline_last;
        /// ReadPointer then advances once per record read.
        /// </summary>
        public int ReadPointer = 0;
        public int WritePointer = 0;
        public bool stop = false;
        /// <summary>
        /// Percentage of lines processed so far by read_file_clock, from 0 to 100.
        /// </summary>
        public int precence = 0;
        public cls_elmosanat()
        {
            port = "";
            test_conn = false;
            stop = false;
            ReadPointer = 0;
            WritePointer = 0;
            precence = 0;
        }
        public bool TestConnection()
      {
          // A missing clock counts as no connection.
          if (clk == null) return false;
          else if (clk.TestConnection(false))
          {
              return true;
          }
          else
          {
              return false;
          }
      }
        public bool get_offline_last()
        {

            if (clk == null) return false;

            // Looks up the form by name; if it is not open, form is null and add_row throws inside
            // the per-record try, which shows a message after the record was already inserted.
            var form = ((frm_getdata_offline)Application.OpenForms["frm_getdata_offline"]);
            ReadPointer = clk.ReadPointer;
            WritePointer = clk.WritePointer;

            // The loop stops on stop, when the local read pointer passes the write pointer, or
            // when either pointer is negative; HasMoreRecords returning false and any outer
            // exception also break out.
            while (!stop && (ReadPointer <= WritePointer) && ((ReadPointer >= 0) && (WritePointer >= 0)))
            {
                try
                {
                    if (!clk.HasMoreRecords)
                    {
                        break;
                    }

                    var ar = (ClockRecord)clk.GetRecord();
                    ReadPointer += 1;
                    try
                    {
                        long id = ar.Id;
                        var persian_date = ar.DateTime.ToString("yyyy/MM/dd");
                        var time = ar.DateTime.TimeOfDay.ToString().Substring(0, 5);
                        var in_out = "";
                        // If a record is marked both entrance and exit, the exit label wins
                        // because it is assigned last.
                        if (ar.IsEntrance) in_out = "ورود";
                        if (ar.IsExit) in_out = "خروج";

                        var ex_ = main.InsertMyEntranceC(id.ToString(), persian_date, time, in_out, port, "312");
                        form.add_row(id.ToString(), persian_date, time, in_out, port, "");
                    }
                    catch (Exception ex)
                    {
                        // A failure on one record shows a message, and the loop then carries on to
                        // the next record.
                        MessageBox.Show("کاربر ناشناس " + ex.Message);
                    }

                    // Wraps the local pointer to 0 once it passes the clock's current write
                    // pointer.
                    if (ReadPointer > clk.WritePointer) ReadPointer = 0;

                    // 5- Erase the record that has been read out
                    try
                    {
                        // Erase errors are swallowed, so the loop continues even when the clock
                        // refuses the erase.
                        clk.EraseRead(1);
                        clk.EraseReadPointers();
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            // Returns true whenever a clock exists, even if the loop ended early on stop or on an
            // error.
            return true;
        }
        /// <summary>
        /// clk must be set before these two are called, since they use it directly.
        /// </summary>
        public int get_index()
        {
            return clk.ReadPointer;
        }
        public bool set_index(int index)
        {
            return clk.ResetReadPointerTo(index);
        }
        public bool set_date_time()
        {
            if (clk == null) return false;
            // Returns true without checking any response from the clock.
            clk.SetDateAndTime(DateTime.Now);
            return true;

        }
        /// <summary>
        /// test_conn chooses the source: the connected clock when true, a text file otherwise.
        /// </summary>
        public bool read_file()
        {
            if(test_conn)
                return get_offline_last();
            else
                return read_file_clock();
        }

        private bool read_file_clock()
        {
            OpenFileDialog fl_open = new OpenFileDialog();
            fl_open.Filter = "All Files|*.txt";
            var result = fl_open.ShowDialog();
            if (result != DialogResult.OK) return false;
            string path = fl_open.FileName;
            if (path == "") return false;
            var sr = new System.IO.StreamReader(path);
            // An empty file returns false here, which also guarantees the line count below is at
            // least 1 before it is used as a divisor.
            if (sr.EndOfStream) { sr.Close(); return false; }
            //get file lenght for precent
            string temp = sr.ReadLine();
            // The first pass only counts lines; the file is then opened again from the start for
            // the import.
            int lenght_PRG = 0;
            while (temp != null)
            {
                lenght_PRG += 1;
                temp = sr.ReadLine();
            }
            sr = new System.IO.StreamReader(path);
            int lo = 0;
            precence = 0;
            temp = sr.ReadLine();
            while (temp != null)
            {
                lo = lo + 1;
                if (lo * 100 / lenght_PRG > precence)// this use for precent in progress or user knowldage
                {
                    precence = lo * 100 / lenght_PRG;// this use for precent in progress or user knowldage
                    Application.DoEvents();
                }
                bool key_ok = false;
                long kbd = 0;
                string persian_date = "";
                string Time_clk = "";
                try
                {
                    // Quotes are stripped and fields are split on tabs; field 0 is the card
                    // number, and field 1 holds the date in characters 0 to 9 and hh:mm in
                    // characters 11 to 15.
                    var ar_value = temp.Replace("\"", "").Split(new char[] { '\t' });
                    kbd = Convert.ToInt64(ar_value[0]);
                    persian_date = ar_value[1].Substring(0, 10).Trim();
                    Time_clk = ar_value[1].Substring(11, 5);
                    key_ok = true;
                }
                catch { }
                if (key_ok)
                {
                    // Rows read from a file carry no entrance or exit label.
                    var ex = main.InsertMyEntranceC(kbd.ToString(), persian_date, Time_clk, "", "الماسنات", "312");
                }

                temp = sr.ReadLine();
            }
            sr.Close();

            return true;
        }

        public bool read_file_st()
        {
            return true;
        }
        /// <summary>
        /// Reads the employee record for pid, replaces only CardNo and writes the record back. A
        /// parse failure, a missing clock or any other exception returns false, and the
        /// SetEmployeeRecord result is not checked before returning true.
        /// </summary>
        public bool send_user_info(int pid, string CardId)
        {
            var info = new EmployeeRecord();

            try
            {
                if (clk.GetEmployeeRecord(pid, out info))
                {
                    info.CardNo = (uint)int.Parse(CardId);

                    HdlcResults res = clk.SetEmployeeRecord(info);

                    return true;
                }
            }
            catch (Exception)
            {


            }

            return false;
        }
    }
}
