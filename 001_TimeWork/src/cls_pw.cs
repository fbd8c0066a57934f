/*
 * Drives an attendance device through the xLinkClass api. Each operation first fills the shared
 * link_params struct through set_link_params, then makes one api call, and most treat a result of
 * 0 as success. Settings come from form.device (address, link type, device kind, COM port and baud
 * index) and from the public PlayBeep and clear_data flags. Because link_params is a field, a
 * value that an operation sets outside set_link_params, such as dateType, stays in place for later
 * calls. Downloads produce a text file that read_ios hands to a worker thread through ReadIosTask.
 */
using System;
using System.Windows.Forms;
using System.IO;

using xLink;
using xLink.NetTypes;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using System.Threading;

namespace TimeWork
{
    public partial class cls_pw
    {
        public string message;
        public int log_count;
        public int log_index;
        public int cnt;
        /// <summary>
        /// Reset by read_ios, together with log_index, before each worker thread starts.
        /// </summary>
        public bool ok;
        public bool stop;


        private Thread thread;
        private LINK_PARAMS_TYPE link_params;

        private static ushort port_counter = 0;
        public static int PC_PORT;

        private byte[] data_buffer;
        private byte[] user_buffer;
        public byte channelType;
        private byte[] record_buffer;
        private byte[] status_buffer;
        public bool PlayBeep;
        /// <summary>
        /// When true, set_link_params keeps the current sysNo, pwIP and pwPort instead of reloading
        /// them from form.device.
        /// </summary>
        private bool device_ready;

        private frm_getdata_offline form;
        private xLinkClass api;
        /// <summary>
        /// Copied into link_params.clearPW on every set_link_params call, so it must be set before
        /// the operation that should use it.
        /// </summary>
        public bool clear_data;

        /// <summary>
        /// The arguments go into a ReadIosTask because ThreadStart takes no parameters. The
        /// progress fields are reset before Start, so the new thread never sees values left from an
        /// earlier run, and the method returns at once without waiting for read_ios_thread.
        /// </summary>
        public void read_ios(string path, string sdate , string edate)
        {
            var task = new ReadIosTask();
            task.owner = this;
            task.path = path;
            task.sdate = sdate;
            task.edate = edate;
            log_index = 0;
            ok = false;
            stop = false;
            this.thread = new Thread(
                new ThreadStart(task.Run)
                );
            this.thread.Start();
        }
        /// <summary>
        /// Loads the system number and IP from form.device with the fixed port 5005. It returns
        /// true in every case, so set_link_params cannot fail through this path.
        /// </summary>
        private bool set_device_address()
        {
            link_params.sysNo = (ushort)form.device._number;
            link_params.pwIP = form.device._ip_address;
            link_params.pwPort = 5005;
            return true;
        }

        /// <summary>
        /// Runs Test_PW with the current PlayBeep flag and reports by message box. A non-zero
        /// result and an exception from the call both show the same failure text.
        /// </summary>
        public void connection_test()
        {
            short result = 0;

            // The arrays inside the status struct are allocated at these lengths before the struct
            // is passed by ref to Test_PW.
            var status = default(PW_STATUS_TYPE);
            status.dateTime = new byte[20];
            status.ver = new byte[30];
            status.biosVer = new byte[30];
            status.grpCodes = new ushort[10];
            var name_buffer = new byte[40];


            if (set_link_params(true) == false)
            {
                return;
            }
            try
            {
                result = api.Test_PW(link_params, PlayBeep, ref status);
                if (result == 0)
                {
                    MessageBoxEx.Show("Connection established.");
                }
                else
                {
                    MessageBox.Show("Connection failure!.");
                }
            }
            catch
            {
                MessageBox.Show("Connection failure!.");
            }
        }



        /// <summary>
        /// Empties offline.txt in the startup folder, then downloads with Get_Multiple_Records into
        /// that folder. On result 0 it hands the file to read_ios, so true means the download
        /// succeeded and parsing has only started on another thread.
        /// </summary>
        public bool get_offline(string sdate, string edate)
        {
            string folder = Application.StartupPath;
            uint max_records;
            ushort user_num;
            String result_message;
            short result;
            IN_OUT_RECORD_TYPE[] records;
            TextBoxX text_box;
            try
            {
                // Delete followed by CreateText leaves an empty file. Any I/O error is swallowed,
                // so a locked or missing file does not stop the download.
                File.Delete(folder + "\\offline.txt");
                StreamWriter writer = File.CreateText(folder + "\\offline.txt");
                writer.Close();
            }
            catch
            {
            }
            user_num = 0;
            result_message = "";
            result = 0;
            records = new IN_OUT_RECORD_TYPE[200];
            max_records = 512;
            if (set_link_params(true) == false)
            {
                return false;
            }

            // This is set after set_link_params, which never writes dateType, so the value stays
            // for later calls that do not set it themselves.
            link_params.dateType = 0x32;
            text_box = new TextBoxX();
            result = api.Get_Multiple_Records(link_params,
                folder,
                ref user_num,
                ref result_message,
                text_box,
                ref records,
                max_records
                );
            if (result == 0)
            {
                read_ios(folder + "\\offline.txt",
                    sdate, edate);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes true so the device address is loaded unless device_ready is already set.
        /// </summary>
        public bool set_time()
        {
            short result = 0;

            if (set_link_params(true) == false)
            {
                return false;
            }

            // Set_Date_Time receives whatever dateType an earlier operation left in link_params,
            // or zero if none has set it yet.
            result = api.Set_Date_Time(link_params);
            if (result == 0)
            {
                return true;
            }
            return false;
        }





        /// <summary>
        /// Maps the link type index to a channel code: 0 gives 0x31, 1 gives 0x33 and any other
        /// value gives 0x32.
        /// </summary>
        public byte get_channel_type()
        {
            byte devTypeQueue = form.device._link_type;
            switch (devTypeQueue)
            {
                case 0:
                    return 0x31;
                case 1:
                    return 0x33;
                default:
                    return 0x32;
            }
        }

        /// <summary>
        /// Maps device kinds 0 to 4 to 0x30 plus the kind, so kind 3 gives 0x33. Any other kind
        /// falls back to 0x31, the same code as kind 1.
        /// </summary>
        public byte get_device_type()
        {
            switch (form.device._device_kind_id)
            {
                case 0:
                    return 0x30;
                case 1:
                    return 0x31;
                case 2:
                    return 0x32;
                case 3:
                    return 0x33;
                case 4:
                    return 0x34;
                default:
                    return 0x31;
            }
        }

        /// <summary>
        /// With load_address true and device_ready false, it first reloads the address. The
        /// remaining fields are rewritten on every call, so clearPW and the baud rate always follow
        /// the current clear_data and form.device.
        /// </summary>
        private bool set_link_params(bool load_address)
        {
            if (load_address == true)
            {
                if ((device_ready == false) && (set_device_address() == false))
                {
                    return false;
                }
            }
            link_params.chType = get_channel_type();
            link_params.hwType = get_device_type();
            link_params.sysId = 49;
            link_params.comPort = form.device._com_port;
            link_params.viaF = 0x31;
            link_params.ioAuto = 0x30;
            link_params.maxRetry = 3;
            link_params.timeout = 500;
            link_params.baudrate = get_new_baudrate();
            link_params.blkLen = 1024;

            link_params.clearPW = clear_data;

            link_params.pcPort = 5005;
            link_params.textFormat = 51;
            link_params.saveInStructF = false;

            return true;
        }


        /// <summary>
        /// Turns the stored baud index into a rate: 0 gives 0, and 1 to 9 give the standard rates
        /// from 1200 up to 115200, so index 4 gives 9600.
        /// </summary>
        public int get_new_baudrate()
        {
            switch (form.device._baudrate)
            {
                case 0: return 0;
                case 1: return 1200;
                case 2: return 2400;
                case 3: return 4800;
                case 4: return 9600;
                case 5: return 14400;
                case 6: return 19200;
                case 7: return 38400;
                case 8: return 57600;
                case 9: return 115200;
                default: return 4;
            }
        }

        /// <summary>
        /// Sends the fixed month, day and offset values below and reports by message box. The
        /// dateType it sets stays in link_params afterwards.
        /// </summary>
        public void set_DayLight()
        {
            short result = 0;
        
            if (set_link_params(true) == false)
            {
                return;
            }
            link_params.dateType = 0x32;
            byte start_month = 3;
            byte start_day = 19;
            byte end_month = 3;
            byte end_day = 23;
            ushort offset = 30;
          
            result = api.Set_DayLight(link_params, start_month, start_day, end_month, end_day, offset);
            if (result == 0)
            {
                 MessageBoxEx.Show("DayLight set22.");
            }
            else
            {
                 MessageBox.Show("Failed22.");
            }
        }

        /// <summary>
        /// Requests records between the fixed start and end dates built below, with an empty file
        /// path and up to 1000 records. It also sets dateType to 51, which stays in link_params
        /// afterwards.
        /// </summary>
        public void get_bios()
        {
            DATE_TYPE end_date, start_date;

            ushort user_num = 0;
            String result_message = "";
            short result = 0;
            var records = new IN_OUT_RECORD_TYPE[107];

            if (set_link_params(true) == false)
            {
                return;
            }

            start_date = default(DATE_TYPE);
            end_date = default(DATE_TYPE);
            start_date.y = 2014;
            start_date.m = 1;
            start_date.d = 1;
            end_date.y = 2030;
            end_date.m = 12;
            end_date.d = 30;

            uint max_records;
            String file_path = "";

            link_params.dateType = 51;

            max_records = 1000;


            TextBox text_box = new TextBox();
            result = api.Get_Bios_Records(link_params, file_path, start_date, end_date,
                ref user_num, ref result_message, text_box, ref records, max_records);
        }



        /// <summary>
        /// Sends the literal password below and shows the success message only when the result is
        /// 0.
        /// </summary>
        public void set_password()
        {
            short result = 0;
            if (set_link_params(true) == false)
            {
                return;
            }

            result = api.Set_Password(link_params, "DEVICE_PASSWORD");
            if (result == 0)
               MessageBoxEx.Show("Password has been set successfully. Please reset the device.");
            else
                MessageBox.Show("Failed.");
        }


        public bool read_usb(string fPath, string fName , string sdate, string edate)
        {
            ushort user_num = 0;
            short result = 0;
            var records = new IN_OUT_RECORD_TYPE[200];

            // Rejects an empty name, or one that does not end in .dat, before link_params is
            // filled. The check ignores case, so a name ending in .DAT passes.
            if (fName.Length == 0 || fName.EndsWith(".dat", StringComparison.OrdinalIgnoreCase) == false)
            {
                MessageBox.Show("Selected file is not .dat file.");
                return false;
            }
            if (set_link_params(true) == false)
            {
                return false;
            }

            link_params.textFormat = 51;
            if (link_params.textFormat == 51)
            {
                MessageBox.Show("Only bio metric files can be imported.");
                return false;
            }
            try
            {
                File.Delete(fPath + "\\usb.txt");
            }
            catch
            {
            }
            link_params.dateType = 51;
            TextBox text_box = new TextBox();
            result = api.Get_USB_Data(link_params,
                fPath + "\\",
                fName,
                ref user_num,
                text_box,
                ref records
                );

            // The file is handed to read_ios only when Get_USB_Data reported at least one user,
            // and the one-second sleep runs first on the calling thread.
            if (user_num > 0)
            {
                Thread.Sleep(1000);
                read_ios(fPath + "\\usb.txt",
                        sdate, edate
                        );
            }

            return true;
        }

        /// <summary>
        /// Carries the path and the date range into the worker thread. Run forwards them to
        /// owner.read_ios_thread.
        /// </summary>
        private sealed class ReadIosTask
        {
            public cls_pw owner;
            public string path;
            public string sdate;
            public string edate;

            public ReadIosTask() { }

            internal void Run() => this.owner.read_ios_thread(path, sdate, edate);
        }
    }
}
