/*
 * Drives an attendance and fingerprint device through the static SBDK wrapper and reports each
 * outcome through the public message and status strings. connect stores the machine number that
 * every later device call passes, and sets bIsConnected, which makes a second connect return early
 * and lets disconnect close the link. Most operations first lock the device with DisableDevice,
 * make one SDK call, fill message from the device's last error on failure, then unlock with
 * EnableDevice. get_all_user_data turns each enrollment entry into a DataTable row, with templates
 * packed as Base64, and send_user unpacks such a string into the same pinned int buffer before
 * writing it back. Read_Data_USB starts a separate thread that reads a log file chosen by the user
 * and can be halted through stop_usb.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace TimeWork
{
    public partial class cls_SBXPC
    {
        bool bIsConnected;					// the batch status of connection
        int iMachineNumber;				    // the serial number of the device.After connecting the device,this value will be changed. 
        /// <summary>
        /// Set only by a TCP connection; Read passes it to fnc.usb_log.
        /// </summary>
        string ip;
        /// <summary>
        /// Passed by ref to fnc.usb_log from the reader thread, so these change while that thread
        /// runs.
        /// </summary>
        public int log_index = 0;
        public int log_count = 0;

        /// <summary>
        /// Buffer sizes: MaxUserFingerCount sets the length of the pinned template buffer, and
        /// MaxUserCount sets how many of its entries most finger numbers pack.
        /// </summary>
        int MaxUserCount;
        int MaxUserFingerCount;
        int MaxAttLogNumber;

        /// <summary>
        /// Pinned during GetEnrollData and SetEnrollData so the SDK can read or write it through a
        /// raw pointer; both user-data methods replace it with a new array.
        /// </summary>
        int[] idwTMachineNumber;
        /// <summary>
        /// Scratch space for packing templates; only the first 5 bytes of each of its 28-byte slots
        /// are filled.
        /// </summary>
        byte[] bytesUserData;
        byte[] bytesFingerData;
        int[] idwEnrollNumber;
        /// <summary>
        /// Template version returned by GetEnrollData; the finger-10 branch divides it down to zero
        /// while building its text.
        /// </summary>
        int preVersion;

        ASCIIEncoding AE;

        /// <summary>
        /// Read checks it through a lambda, so setting it from another thread reaches the running
        /// USB read.
        /// </summary>
        public bool stop_usb = false;
        /// <summary>
        /// Replaced on each Read_Data_USB call; earlier threads keep running.
        /// </summary>
        Thread ThreadRead;

        public string message;
        public string status;

        /// <summary>
        /// Sets capacities of 1000 users, 3000 template entries and 20000 log records.
        /// </summary>
        public cls_SBXPC()
        {
            bIsConnected = false;
            ip = "";
            MaxUserCount = 1000;
            MaxUserFingerCount = 3000;
            MaxAttLogNumber = 20000;

            stop_usb = false;

            message = "";
            status = "";
        }

        public void initial()
        {
            SBDK.Initialize();
            SBDK.DotNET();
        }

        /// <summary>
        /// The password argument is passed to OpenNetwork as its fourth argument, named nWait.
        /// </summary>
        public bool connect(int MachineNumber, int nConnecttype, int comPort, int baudrate, string ipAddress, int portAddress, int password, int P2SPort, int P2STimeOut)
        {
            // Stored before the early return, so a repeat call with another number changes the
            // number that later calls use without reopening any link.
            iMachineNumber = MachineNumber;
            if (bIsConnected) return true;

            bool ret = false;
            switch (nConnecttype)
            {
                case 0://RS232/485
                    ret = SBDK.OpenComm(iMachineNumber, comPort, baudrate) == true;
                    if (ret == false) { return false; };
                    break;
                case 1://TCP/IP
                    int port = portAddress;
                    int nWait = password;
                    ip = ipAddress;
                    ret = SBDK.OpenNetwork(iMachineNumber, ip, port, nWait);
                    if (ret == false) { return false; };
                    break;
                case 2://USB/USB Host
                    // USB opens as comm port 1 with baud rate 0.
                    ret = SBDK.OpenComm(iMachineNumber, 1, 0);
                    if (ret == false) { return false; };
                    break;

                // Case 3, and any unlisted value, leave ret false, so connect returns false
                // without opening anything.
                case 3:
                    break;
            }
            if (ret)
            {
                status = "Kết nối SinhTrac thành công";
                bIsConnected = true;
            }

            return bIsConnected;
        }

        public void disconnect()
        {
            if (bIsConnected)
            {
                // The flag is cleared before Close, and the result of Close is not checked, so
                // status reports success either way.
                bIsConnected = false;               
                SBDK.lpICF.Close(iMachineNumber);
                status = "Đóng kết nối SinhTrac thành công";
            }
        }

        public bool log_clear()
        {
            // The lock result is ignored here, so clearing is attempted even if locking failed;
            // the device is re-enabled in every case.
            this.DisableDevice();
            bool ret = SBDK.lpICF.ClearAttLog(iMachineNumber);
            if (ret)
            {
                message = "Xóa dữ liệu hệ thống thành công";
            }
            else
            {
                GetOperationReport();
            }
            this.EnableDevice();
            return ret;
        }

        public bool get_time(out string date, out string time)
        {
            date = "";
            time = "";
            bool ret = this.DisableDevice();
            // Returns before touching the device when locking fails; date and time stay empty and
            // only status holds the failure text.
            if (ret == false) return false;
            int dwYear = 0;
            int dwMonth = 0;
            int dwDay = 0;
            int dwHour = 0;
            int dwMinute = 0;
            int dwSecond = 0;
            int dwDayOfWeek = 0;
            ret = SBDK.lpICF.GetDeviceTime(iMachineNumber,
                        out dwYear, out dwMonth, out dwDay, out dwHour, out dwMinute, out dwSecond, out dwDayOfWeek);
            if (ret)
            {
                date = FormatDate(dwYear, dwMonth, dwDay);
                // Seconds and day of week are dropped; hour 9 and minute 5 give "09:05".
                time = dwHour.ToString().PadLeft(2, '0') + ":" + dwMinute.ToString().PadLeft(2, '0');
                message = "Đồng bộ Máy chấm công và Phần mềm thành công";
            }
            else
            {
                GetOperationReport();
            }

            this.EnableDevice();
            return ret;
        }

        public bool set_time()
        {
            bool ret = this.DisableDevice();
            // A lock failure returns without changing message.
            if (ret == false) return false;
                        
            //Set device's system time 
            ret = SBDK.lpICF.SetDeviceTime2(iMachineNumber);
            if (ret)
            {
                message = "Đồng bộ Máy chấm công và Phần mềm thành công";
            }
            else
            {
                GetOperationReport();
            }
            
            this.EnableDevice();
            return ret;
        }

        public bool reboot()
        {
            this.DisableDevice();
            // Re-enabling follows the restart request whether or not it succeeded.
            bool ret = SBDK.lpICF.Restart(iMachineNumber, 1);
            if (ret)
            {
                message = "Khởi động lại thành công";
            }
            else
            {
                GetOperationReport();
            }
            this.EnableDevice();
            return ret;
        }

        public bool get_all_user_data(out DataTable dt)
        {
            // New buffers on every call, so nothing from an earlier read or send carries over.
            bytesUserData = new byte[MaxUserFingerCount * 28];
            bytesFingerData = new byte[MaxUserFingerCount * 620];

            idwTMachineNumber = new int[MaxUserFingerCount];
            idwEnrollNumber = new int[MaxAttLogNumber];

            AE = new ASCIIEncoding();

            dt = new DataTable();
            dt.TableName = "user_data";
            // Columns given no type hold strings, so the user name and privilege are stored as
            // text; the FingerDataFlag column holds dwTMachineNumber.
            DataColumn machine_idwEnrollNumber = dt.Columns.Add("machine_idwEnrollNumber");
            DataColumn tmachine_FingerDataFlag = dt.Columns.Add("tmachine_FingerDataFlag", typeof(int));
            DataColumn tmachine_idwEnrollNumber = dt.Columns.Add("tmachine_idwEnrollNumber", typeof(int));
            DataColumn tmachine_idwFingerNumber = dt.Columns.Add("tmachine_idwFingerNumber", typeof(int));
            DataColumn tmachine_UserDataFlag = dt.Columns.Add("tmachine_UserDataFlag");
            DataColumn machine_teamplate_version = dt.Columns.Add("machine_teamplate_version");
            DataColumn machine_strFingerData = dt.Columns.Add("machine_strFingerData");

            DataRow dr;

            int dwEnrollNumber = 0;
            int dwTMachineNumber = 0;
            int dwFingerNumber = 0;
            int dwPrivilege = 0;
            int dwEnable = 0;
            bool bReadOk;
            bool bRet;
            int ret_mb;
            int dwErrorCode = 0;
            string message0 = "";

            // On a lock failure the text comes from SBDK.message_serial, not from the device's
            // last error.
            if (this.DisableDevice() == false)
            {
                message = SBDK.message_serial;
                return false;
            }

            // Asks the device to prepare its full enrollment list; GetNextEnrollData then walks it
            // one entry per call.
            bRet = SBDK.ReadAllEnrollData(iMachineNumber);
            if (bRet) this.message = "Đang tiến hành đọc dữ liệu vân tay...";
            else
            {
                SBDK.lpICF.GetLastError(iMachineNumber, out dwErrorCode);
                message = SBDK.GetOperationReportById(dwErrorCode);
                this.EnableDevice();
                return false;
            }

            // Set true by each entry listed and false by a failed read, so the final message
            // reflects whichever happened last.
            bReadOk = false;
            while (true)
            {
                bRet = SBDK.GetNextEnrollData(iMachineNumber, out dwEnrollNumber, out dwTMachineNumber, out dwFingerNumber, out dwPrivilege, out dwEnable);
                // A false result, including the end of the list, ends the walk.
                if (bRet == false)
                {
                    break;
                }
                bReadOk = true;

                // Loops only to allow retries; every path except the retry answer reaches the
                // break below.
                while (true)
                {
                    // Define a type GCHandle,allocate fixed memory to an object 
                    GCHandle handle = GCHandle.Alloc(idwTMachineNumber, GCHandleType.Pinned);
                    // Return System.IntPtr, Represents the address of managed memory
                    System.IntPtr param_bufferUserData = handle.AddrOfPinnedObject();

                    // Entries with finger number 0x100 or above are freed and skipped without
                    // reading.
                    if (dwFingerNumber < 0x100)
                    {
                        // The SDK writes the template into idwTMachineNumber through the pinned
                        // pointer; the handle is freed right after so the array can move again.
                        bRet = SBDK.GetEnrollData(iMachineNumber, dwEnrollNumber, dwFingerNumber, out dwPrivilege, param_bufferUserData, out preVersion);
                        handle.Free();
                        if (bRet == false)
                        {
                            bReadOk = false;
                            message0 = "Lỗi khi đọc dữ liệu người dùng";

                            SBDK.lpICF.GetLastError(iMachineNumber, out dwErrorCode);

                            //try again
                            ret_mb = SBDK.MessageBox(
                                                System.IntPtr.Zero,
                                                SBDK.GetOperationReportById(dwErrorCode) + " - Thử lại?",
                                                message0,
                                                0x00000005);
                            // An answer of 4 repeats the read and 2 re-enables the device and
                            // aborts; any other answer falls through and the entry is still
                            // recorded.
                            if (ret_mb == 4)
                            {
                                continue;
                            }
                            if (ret_mb == 2)
                            {
                                this.EnableDevice();
                                return false;
                            }
                        }

                        //check exists
                        bool bExists = false;
                        // Linear scan of all rows so far; an entry with the same enroll number,
                        // dwTMachineNumber and finger number is added only once.
                        foreach (DataRow dit in dt.Rows)
                        {// begin for: Determine whether there is duplicate data in the Datatable
                            if ((int)dit["tmachine_idwEnrollNumber"] == dwEnrollNumber &&
                                (int)dit["tmachine_FingerDataFlag"] == dwTMachineNumber &&
                                (int)dit["tmachine_idwFingerNumber"] == dwFingerNumber)
                            {
                                this.message = "Truy cập vào tập tin cơ sở dữ liệu Excel...";
                                bExists = true;
                                break;
                            }
                        }// End for

                        if (!bExists)
                        {
                            //check user name
                            string UserNumber;
                            UserNumber = "";
                            // The result of GetUserName is ignored; whatever it returns in
                            // UserNumber is stored as the name column.
                            bool bgus = SBDK.GetUserName(iMachineNumber, dwEnrollNumber, out UserNumber);

                            dr = dt.NewRow();
                            dr["machine_idwEnrollNumber"] = UserNumber;
                            dr["tmachine_FingerDataFlag"] = dwTMachineNumber;
                            dr["tmachine_idwEnrollNumber"] = dwEnrollNumber;
                            dr["tmachine_UserDataFlag"] = dwPrivilege;
                            dr["tmachine_idwFingerNumber"] = dwFingerNumber;

                            // Finger 0xff and 0 store preVersion as is, 10 stores it as digit
                            // text, and those three leave machine_strFingerData empty; 1 and every
                            // other number store version 0 plus a packed buffer.
                            if (dwFingerNumber == 0xff)
                            {
                                dr["machine_teamplate_version"] = preVersion;
                            }
                            else if (dwFingerNumber == 10)
                            {
                                string version = "";
                                while (preVersion > 0)
                                {
                                    // Takes base-16 digits lowest first, each minus 4: preVersion
                                    // 101 (0x65) gives 5-4=1, then 6-4=2, so version "12".
                                    int v = preVersion % 16 - 4;
                                    version = version + Convert.ToString(v);
                                    preVersion = preVersion / 16;
                                }
                                dr["machine_teamplate_version"] = version;
                            }
                            else if (dwFingerNumber == 0)
                            {
                                dr["machine_teamplate_version"] = preVersion;
                            }
                            else if (dwFingerNumber == 1)
                            {
                                dr["machine_teamplate_version"] = 0;

                                int i = 0;
                                // Packs every one of the 3000 ints into 5 bytes: a flag (0 for
                                // zero, 1 for negative, 2 otherwise), then the magnitude
                                // big-endian. -300 becomes 01 00 00 01 2C; zero becomes 00 0F FF
                                // FF FF. The int buffer is changed in place.
                                for (i = 0; i < MaxUserFingerCount; i++)
                                {
                                    bytesUserData[i * 5] = 0x02;
                                    if (idwTMachineNumber[i] == 0)
                                    {
                                        bytesUserData[i * 5] = 0x00;
                                        idwTMachineNumber[i] = 0x0fffffff;
                                    }
                                    else if (idwTMachineNumber[i] < 0)
                                    {
                                        bytesUserData[i * 5] = 0x01;
                                        idwTMachineNumber[i] = -idwTMachineNumber[i];
                                    }
                                    bytesUserData[i * 5 + 1] = (byte)(idwTMachineNumber[i] / 256 / 256 / 256);
                                    bytesUserData[i * 5 + 2] = (byte)(idwTMachineNumber[i] / 256 / 256 % 256);
                                    bytesUserData[i * 5 + 3] = (byte)(idwTMachineNumber[i] / 256 % 256);
                                    bytesUserData[i * 5 + 4] = (byte)(idwTMachineNumber[i] % 256);
                                }

                                // Only the 15000 packed bytes are Base64-encoded, not the whole
                                // 28-byte-per-slot buffer.
                                byte[] bytesFingerData_1 = new byte[MaxUserFingerCount * 5];
                                for (i = 0; i < MaxUserFingerCount * 5; i += 1) bytesFingerData_1[i] = bytesUserData[i];

                                string strUserData = Convert.ToBase64String(bytesFingerData_1);

                                dr["machine_strFingerData"] = strUserData;
                            }
                            else
                            {
                                dr["machine_teamplate_version"] = 0;

                                int i = 0;
                                // Same packing as the finger-1 branch, but for the first
                                // MaxUserCount (1000) ints only, giving 5000 bytes.
                                for (i = 0; i < MaxUserCount; i++)
                                {
                                    bytesUserData[i * 5] = 0x02;
                                    if (idwTMachineNumber[i] == 0)
                                    {
                                        bytesUserData[i * 5] = 0x00;
                                        idwTMachineNumber[i] = 0x0fffffff;
                                    }
                                    else if (idwTMachineNumber[i] < 0)
                                    {
                                        bytesUserData[i * 5] = 0x01;
                                        idwTMachineNumber[i] = -idwTMachineNumber[i];
                                    }
                                    bytesUserData[i * 5 + 1] = (byte)(idwTMachineNumber[i] / 256 / 256 / 256);
                                    bytesUserData[i * 5 + 2] = (byte)(idwTMachineNumber[i] / 256 / 256 % 256);
                                    bytesUserData[i * 5 + 3] = (byte)(idwTMachineNumber[i] / 256 % 256);
                                    bytesUserData[i * 5 + 4] = (byte)(idwTMachineNumber[i] % 256);
                                }

                                byte[] bytesFingerData_2 = new byte[MaxUserCount * 5];
                                for (i = 0; i < MaxUserCount * 5; i += 1) bytesFingerData_2[i] = bytesUserData[i];

                                string strFingerData = Convert.ToBase64String(bytesFingerData_2);

                                dr["machine_strFingerData"] = strFingerData;
                            }

                            dt.Rows.Add(dr);
                        }

                        // Progress text listing dwTMachineNumber, enroll number and finger number.
                        this.message = string.Format("{0}", dwTMachineNumber) + ", " + string.Format("{0}", dwEnrollNumber) + ", " + dwFingerNumber.ToString();
                    }
                    else
                    {
                        handle.Free();
                    }
                    break;
                }
            }

            // When the last read failed, message joins message0 with the report for the last error
            // code.
            if (bReadOk) message = "Đọc dữ liệu vân tay thành công";
            else message = message0 + ":" + SBDK.GetOperationReportById(dwErrorCode);

            this.EnableDevice();
            this.EnableDevice();
            // Returns true once the list has been walked, even if some entries failed; such
            // failures show only in message.
            return true;
        }

        public bool Read_Data_USB(string sdate, string edate)
        {
            System.Windows.Forms.OpenFileDialog f = new OpenFileDialog();
            f.Filter = "All files (*.*)|*.*";
            // The dialog result is not checked; only an empty file name, as after Cancel, returns
            // false.
            System.Windows.Forms.DialogResult result = f.ShowDialog();
            string file_name = f.FileName;
            if (file_name != "")
            {
                // The lambda captures the file name and both dates, and the thread is started
                // without being joined.
                this.ThreadRead = new Thread(() => Read(file_name, sdate, edate));
                ThreadRead.Start();
                return true;
            }
            else return false;

        }


        // the device's Gregorian date as the program's Persian yyyy/MM/dd
        private static string FormatDate(int year, int month, int day)
        {
            // new DateTime throws when the device reports an invalid field such as month 0;
            // Substring keeps the first ten characters.
            return fnc.to_shamsi(new DateTime(year, month, day)).Substring(0, 10);
        }

        /// <summary>Reads a log the device wrote to a USB stick (fnc.usb_log), until stop_usb.</summary>
        private void Read(string file_name, string sdate, string edate)
        {
            // message becomes "OK" on success and empty otherwise.
            message = fnc.usb_log(file_name, sdate, edate, ip, "SBXPC", ref log_index, ref log_count, () => stop_usb) ? "OK" : "";
        }

        /// <summary>
        /// Shared failure path: reads the device's last error code and puts its report text in
        /// message.
        /// </summary>
        private void GetOperationReport()
        {
            int RecoverError = 0;

            SBDK.lpICF.GetLastError(iMachineNumber, out RecoverError);
            message = SBDK.GetOperationReportById(RecoverError);
        }

        public bool delete_user(string pid)
        {
            bool success = false;
            // Tries finger numbers 0 through 10 and ORs the results, so one successful deletion
            // makes the whole call succeed; e.g. a user with only fingers 0 and 3 still returns
            // true.
            for (int idwFingerNumber = 0; idwFingerNumber <= 10; idwFingerNumber++)
                success |= SBDK.DeleteEnrollData(iMachineNumber, Convert.ToInt32(pid), 0, idwFingerNumber);
            if (success)
            {
                message = "Xoá người dùng thành công";
            }
            else
            {
                GetOperationReport();
            }
            return success;
        }

        public bool send_user_name(int vEnrollNumber, string name)
        {
            // Passes the SDK result straight back; message is not updated.
            return SBDK.SetUserName(iMachineNumber, vEnrollNumber, name);
        }

        public bool send_user(int vEnrollNumber, int vFingerNumber, int vPrivilege, int dwPassword, string FPData)
        {
            bytesUserData = new byte[MaxUserFingerCount * 28];
            bytesFingerData = new byte[MaxUserFingerCount * 620];

            idwTMachineNumber = new int[MaxUserFingerCount];
            idwEnrollNumber = new int[MaxAttLogNumber];

            AE = new ASCIIEncoding();

            //Convert the string to an array of byte
            int ic = 0;
            bool bRet = false;

            if (vFingerNumber == 0xff)
            {
                // Reads 4-byte big-endian records into all 3000 ints, so the decoded data must
                // hold at least 12000 bytes or indexing throws; invalid Base64 throws
                // FormatException.
                byte[] bytesData = Convert.FromBase64String(FPData);
                for (ic = 0; ic < MaxUserFingerCount; ic++)
                {
                    idwTMachineNumber[ic] = bytesData[ic * 4 + 0];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 4 + 1];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 4 + 2];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 4 + 3];

                    // A first byte of 0x01 negates the value built from all four bytes.
                    if (bytesData[ic * 4] == 0x01)
                    {
                        if (idwTMachineNumber[ic] == 0) idwTMachineNumber[ic] = 0x0fffffff;
                        else idwTMachineNumber[ic] = -idwTMachineNumber[ic];
                    }
                }
            }
            else if (vFingerNumber <= 10)
            {
                // Reads the 5-byte records that get_all_user_data writes, for the first 1000 ints
                // (5000 bytes needed): 01 00 00 01 2C gives 300, then -300.
                byte[] bytesData = Convert.FromBase64String(FPData);
                for (ic = 0; ic < MaxUserCount; ic++)
                {
                    idwTMachineNumber[ic] = bytesData[ic * 5 + 1];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 5 + 2];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 5 + 3];
                    idwTMachineNumber[ic] = idwTMachineNumber[ic] * 256 + bytesData[ic * 5 + 4];

                    if (bytesData[ic * 5] == 0x01)
                    {
                        // Flag 0x00 keeps the stored value, so a zero packed as 0x0fffffff stays
                        // 0x0fffffff; finger numbers from 11 to 0xfe, or above 0xff, send the
                        // zero-filled buffer.
                        if (idwTMachineNumber[ic] == 0) idwTMachineNumber[ic] = 0x0fffffff;
                        else idwTMachineNumber[ic] = -idwTMachineNumber[ic];
                    }
                }
            }

            while (true)
            {
                GCHandle handle = GCHandle.Alloc(idwTMachineNumber, GCHandleType.Pinned);// Define a type GCHandle,allocate fixed memory to an object 
                System.IntPtr param_bufferUserData = handle.AddrOfPinnedObject();// Return System.IntPtr, Represents the address of managed memory
                int enRollData = vFingerNumber;

                // The pinned buffer is handed to SetEnrollData and freed right after, so a retry
                // pins it again.
                bRet = SBDK.SetEnrollData(iMachineNumber, vEnrollNumber, enRollData, vPrivilege, param_bufferUserData, dwPassword);
                handle.Free();

                if (bRet == false)
                {
                    int RecoverError = 0;

                    SBDK.lpICF.GetLastError(iMachineNumber, out RecoverError);
                    int ret_mb = SBDK.MessageBox(
                                        System.IntPtr.Zero,
                                        SBDK.GetOperationReportById(RecoverError) + " - Thử lại?",
                                        "Thông báo",
                                        0x00000005);
                    // 4 repeats the send and 2 returns false; any other answer leaves the loop and
                    // the call still reports success.
                    if (ret_mb == 4)
                    {
                        continue;
                    }
                    else if (ret_mb == 2)
                        return false;
                }
                break;
            }//End while          

            message = "Send User: " + string.Format("{0}", vEnrollNumber) + ", FingerID: " + vFingerNumber.ToString();

            return true;
        }

        /// <summary>
        /// Locks the device by calling EnableDevice with 0 and records progress and result in
        /// status.
        /// </summary>
        public bool DisableDevice()
        {
            status = "Đang khoá máy chấm công...";

            bool bRet = SBDK.EnableDevice(iMachineNumber, 0);

            if (bRet)
            {
                status = "Đã khoá máy chấm công";
                return true;
            }

            status = "Khoá máy chấm công thất bại";
            return false;
        }

        public bool EnableDevice()
        {
            // Unlocks with flag 1; unlike DisableDevice, status is left unchanged.
            return SBDK.EnableDevice(iMachineNumber, 1);
        }
    }
}
