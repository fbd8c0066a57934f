/*
 * Talks to a device over HTTP and turns its attendance log into calls to main.InsertMyEntranceC.
 * initial must run first, because send_to_device posts to the URI it builds and signs each request
 * with its token. A get_att_log reply, or a .dat file chosen through Read_Data_USB, is parsed by
 * read_xml into the shared raden_users table. process_raden_data then walks that table row by row,
 * updating log_index and log_count and checking stop. The USB path runs on a worker thread through
 * ReadUsbTask and reports its outcome in ok and message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

using System.Threading;

namespace TimeWork
{
    public partial class cls_raden
    {
        private string token;
        private string host;
        private string request_uri;
        /// <summary>
        /// Set to an empty string by the constructor, and not written anywhere else in this class.
        /// </summary>
        public string last_datetime;
        private DataTable raden_users;

        public string message;
        public int log_index;
        public int log_count;
        public bool stop;
        public bool ok;

        public int cnt;

        private Thread thread;


        public cls_raden()
        {
            token = "";
            host = "";
            request_uri = "";
            last_datetime = "";
            message = "";
            log_index = 0;
            log_count = 0;
            stop = false;
            ok = false;
            cnt = 0;
        }

        /// <summary>
        /// The token is not appended to the query string even though the URI ends in api_token=.
        /// send_to_device sends it in the Api-Token header instead.
        /// </summary>
        public void initial(string ip_, string password_)
        {
            this.token = password_;
            this.host = ip_;
            this.request_uri = String.Concat("http://",
                this.host,
                "/api/cmd?api_token=");
        }

        /// <summary>
        /// Posts command in the Cmd header, with an optional body, and reads the reply as UTF-8.
        /// For get_att_log, true only means the reply was parsed and processed without an
        /// exception; for any other command, the trimmed reply must equal OK. Every exception,
        /// including parse errors, is shown in a message box and turns into false.
        /// </summary>
        public bool send_to_device(string command, string data_to_send, int timeout = 50000)
        {
            HttpWebRequest request;
            Stream stream;
            WebResponse response;
            Encoding encoding;
            StreamReader reader;

            try
            {
                request = (HttpWebRequest)WebRequest.Create(this.request_uri);

                request.Method = "POST";
                request.Timeout = timeout;

                string user_name;
                user_name = "";
                request.ContentType = "text/xml";

                byte[] credentials;
                // user_name is empty, so the header is simply the Base64 form of the token's UTF-8
                // bytes; for example, a token of abc gives YWJj.
                credentials = Encoding.UTF8.GetBytes(
                    String.Concat(
                        user_name, token
                        )
                    );

                request.Headers.Add("Api-Token", Convert.ToBase64String(credentials));
                request.Headers.Add("Cmd", command);

                // A body is written only for non-empty data, so commands without data send a POST
                // with no request stream.
                if (data_to_send != "")
                {
                    stream = request.GetRequestStream();
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(data_to_send);
                    writer.Flush();
                    writer.Close();
                    stream.Close();
                }

                response = request.GetResponse();
                stream = response.GetResponseStream();
                encoding = Encoding.GetEncoding("utf-8");
                reader = new StreamReader(stream, encoding);

                string result = reader.ReadToEnd();

                reader.Close();
                stream.Close();
                response.Close();

                if (command == "get_att_log")
                {
                    // Parsing and inserting run on the caller's thread before the method returns,
                    // and the default timeout of 50000 ms covers only the HTTP exchange.
                    this.raden_users = this.read_xml(result);
                    this.process_raden_data();
                    return true;
                }
                return result.Trim() == "OK";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns a table with no columns for an empty reply. Records are separated by
        /// RECORD_SEPARATOR, fields by FIELD_SEPARATOR, and each name is split from its value at
        /// KEY_SEPARATOR.
        /// </summary>
        private DataTable read_xml(string raden_xml)
        {
            DataTable table = new DataTable();
            if (raden_xml == "")
                return table;

            string[] records = Regex.Split(
                raden_xml.Replace("LIST_START", "").Replace("LIST_END", ""),
                "RECORD_SEPARATOR");
            List<string> columns = new List<string>();

            foreach (string record in records)
            {
                string[] fields = Regex.Split(
                    record.Replace("RECORD_START", "").Replace("RECORD_END", "").Replace("SPACE", ""),
                    "FIELD_SEPARATOR");
                foreach (string field in fields)
                {
                    try
                    {
                        int position = field.IndexOf("KEY_SEPARATOR");
                        // NAME_QUOTE is removed before QUOTE, because removing QUOTE first would
                        // leave NAME_ behind in the name.
                        string name = field.Substring(0, position).Replace("NAME_QUOTE", "").Replace("QUOTE", "");
                        if (columns.Contains(name) == false)
                        {
                            columns.Add(name);
                        }
                    }
                    catch
                    {
                        // A field in the first record without KEY_SEPARATOR makes Substring(0, -1)
                        // throw, and that fails the whole parse with the field's text in the
                        // message.
                        throw new Exception(String.Format("Error parsing column name: {0}", field));
                    }
                }
                // Column names are taken from the first record only, so a name that appears only
                // in later records is never added as a column.
                break;
            }

            foreach (string name in columns)
            {
                DataColumn column = table.Columns.Add(name);
            }

            foreach (string record in records)
            {
                string[] fields = Regex.Split(
                    record.Replace("RECORD_START", "").Replace("RECORD_END", "").Replace("SPACE", ""),
                    "FIELD_SEPARATOR");
                DataRow row = table.NewRow();
                foreach (string field in fields)
                {
                    try
                    {
                        int position = field.IndexOf("KEY_SEPARATOR");
                        string name = field.Substring(0, position).Replace("NAME_QUOTE", "").Replace("QUOTE", "");
                        // The value starts just after the whole separator text.
                        string value = field.Substring(position + "KEY_SEPARATOR".Length).Replace("NAME_QUOTE", "");
                        // A field whose name is not a column, or that lacks the separator, is
                        // skipped silently. QUOTE is left inside values, which is why
                        // process_raden_data strips it.
                        row[name] = value;
                    }
                    catch
                    {
                    }
                }
                // Every record becomes a row, even one with no parsable field. Such a row has an
                // empty id, so process_raden_data skips it.
                table.Rows.Add(row);
            }
            return table;
        }

        private void process_raden_data()
        {
            string user_id = "";
            string ip = "";
            string device = "";
            string date = "";
            string time = "";

            if (raden_users != null)
            {
                // log_index and log_count are public so a caller can read progress, and stop is
                // checked before each row so a caller can end the loop early.
                log_count = raden_users.Rows.Count;
                log_index = 0;
                while (log_index < log_count)
                {
                    if (this.stop == true)
                        break;

                    string datetime;
                    try
                    {
                        int id = Convert.ToInt32(raden_users.Rows[log_index]["id"].ToString().Replace("QUOTE", ""));
                        user_id = id.ToString();
                    }
                    catch (Exception)
                    {
                        // A row whose id does not parse as an integer is skipped. Errors later in
                        // the row are not caught here and end the whole loop.
                        log_index++;
                        continue;
                    }

                    // For a value shaped like YYYY-MM-DDThh:mm:ss, removing T leaves
                    // YYYY-MM-DDhh:mm:ss. The time is then characters 10 to 14 (hh:mm), and the
                    // year, month and day come from offsets 0, 5 and 8.
                    datetime = raden_users.Rows[log_index]["datetime"].ToString().Replace("QUOTE", "").Replace("T", "");
                    time = datetime.Substring(10, 5);
                    date = fnc.to_shamsi(new DateTime(
                        Convert.ToInt32(datetime.Substring(0, 4)),
                        Convert.ToInt32(datetime.Substring(5, 2)),
                        Convert.ToInt32(datetime.Substring(8, 2))
                        ));
                    date = date.Substring(0, 10);
                    device = raden_users.Rows[log_index]["device"].ToString().Replace("QUOTE", "");
                    // The host set by initial is recorded as the IP for every row, including rows
                    // from a USB file; it stays empty if initial was never called.
                    ip = host;

                    bool ack = main.InsertMyEntranceC(user_id, date, time, "", device, ip);
                    Application.DoEvents();

                    log_index++;
                }
            }
        }

        /// <summary>
        /// Returns false without starting a thread when the dialog closes with no file chosen. A
        /// true result only means the worker has started; the outcome arrives later in ok and
        /// message.
        /// </summary>
        public bool Read_Data_USB(string sdate , string edate)
        {
            ReadUsbTask task = new ReadUsbTask();
            task.owner = this;
            task.sdate = sdate;
            task.edate = edate;

            cnt = 0;
            ok = false;
            stop = false;

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "DAT File|*.dat";
            DialogResult result = dialog.ShowDialog();

            task.file_name = dialog.FileName;

            if (task.file_name != "")
            {
                thread = new Thread(
                    new ThreadStart(task.Run));
                thread.Start();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The file that the device writes to a USB stick holds its log as the list get_att_log answers:
        /// its records between sdate and edate (yyyy/MM/dd, Persian) are stored as the device's are.
        /// </summary>
        private void read_usb_thread(string file_name, string sdate, string edate)
        {
            try
            {
                DataTable table = this.read_xml(File.ReadAllText(file_name, Encoding.UTF8));
                // Clone copies only the columns, so raden_users starts empty and receives just the
                // rows that fall in the range.
                this.raden_users = table.Clone();
                foreach (DataRow row in table.Rows)
                {
                    string datetime = row["datetime"].ToString().Replace("QUOTE", "");
                    string date = fnc.to_shamsi(new DateTime(
                        Convert.ToInt32(datetime.Substring(0, 4)),
                        Convert.ToInt32(datetime.Substring(5, 2)),
                        Convert.ToInt32(datetime.Substring(8, 2)))).Substring(0, 10);
                    // Zero-padded dates of the same fixed width compare as strings in date order,
                    // and both ends of the range are included.
                    if (string.Compare(date, sdate) >= 0 && string.Compare(date, edate) <= 0)
                        this.raden_users.ImportRow(row);
                }
                this.process_raden_data();
                // ok is set even when stop ended the loop early. Any exception, whether from
                // filtering or from processing, leaves ok false and puts its text in message.
                ok = true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                ok = false;
            }
        }

        /// <summary>
        /// Carries the file name and date range into the worker thread. Run forwards them to
        /// owner.read_usb_thread.
        /// </summary>
        private sealed class ReadUsbTask
        {
            public cls_raden owner;
            public string file_name;
            public string sdate;
            public string edate;

            public ReadUsbTask() { }

            internal void Run() => this.owner.read_usb_thread(file_name, sdate, edate);
        }
    }
}
