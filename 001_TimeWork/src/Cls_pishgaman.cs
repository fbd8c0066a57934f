/*
 * Drives a networked time-attendance terminal through TimeAttendanceWrapper. It connects with a
 * password, clears the log, sets the clock and menu password, and moves user records with their
 * fingerprint templates in both directions. connect must run first, because it creates the wrapper
 * in tw that every device method dereferences; disconnect disposes it and resets tw to null. Each
 * operation returns a bool and leaves status text in message, replacing the previous text.
 * get_all_user_data packs each user and its template bytes into a cUserToken, serializes it with
 * BinaryFormatter and Base64-encodes it; send_user_data reverses this through ReadFromByte, whose
 * binder admits only cUserToken.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using TimeAttendanceDLL;

namespace TimeWork
{
    public class cls_pishgaman
    {
        // Pishgaman Wrapper
        public TimeAttendanceWrapper tw = null;

        // Active log index for get oldest event.
        public int log_index = 0;
        public int log_count = 0;

        // Last error.
        public string message = "";

        // The device address.
        private string sessionCollection = "";

        public cls_pishgaman()
        {
        }

        // Connect to a Pishgaman device over TCP/IP.
        public bool connect(string ipAddress, int port, string password)
        {
            // The address is kept in sessionCollection. tw is replaced by a fresh wrapper before
            // any connection attempt, so later calls use this wrapper even when connecting fails.
            sessionCollection = ipAddress;
            tw = new TimeAttendanceWrapper();
            int result;
            Exception connect_error = null;
            try
            {
                // Success needs two steps: the TCP connection, then the communication password.
                // True is returned only when both give Common.SUCCESS; every other path reaches
                // the final return false with message set.
                result = tw.Connect_TCPIP(ipAddress, port, ref connect_error);

                // Decode the result message.
                message = error(result);

                // Check the result code.
                if (result == Common.SUCCESS)
                {
                    // Send the device password to enable communications.
                    int pplus = tw.SetCommunicationPassword(password);
                    if (pplus == Common.SUCCESS)
                    {
                        message = "ارتباط برقرار شد";
                        return true;
                    }
                    else
                    {
                        // The text from error() for the password result code is appended, so the
                        // caller sees why the password step failed.
                        message = "عدم ارتباط. " + error(pplus) + Environment.NewLine;
                    }
                }
                else if (result == Common.NO_DEVICE)
                {
                    message = "دستگاه یافت نشد." + Environment.NewLine;
                }
                else
                {
                    message = "عدم ارتباط با آدرس مشخص شده" + Environment.NewLine;
                }
            }
            catch (Exception e)
            {
                // Any exception from the wrapper, including one thrown while sending the password,
                // becomes message text and falls through to return false instead of reaching the
                // caller.
                this.message = "Cannot connect to VelteViaice, " + e.ToString() + Environment.NewLine;
            }

            return false;
        }

        // Disconnect from device.
        public void disconnect()
        {
            // Does nothing when no wrapper exists, so calling it before connect or a second time
            // has no effect.
            if (tw != null)
            {
                // Disconnect from device... 
                try
                {
                    // Errors while disconnecting are swallowed so that Dispose and the reset of tw
                    // to null still run. After this, every device method needs connect again,
                    // since they dereference tw.
                    tw.DisConnect();
                }
                catch { }
                // Dispose the TimeAttendanceWrapper.
                tw.Dispose();
                tw = null;
            }
        }

        // Write the menu password.
        public bool clear_menu_password(int pass)
        {
            // Local variables.
            // cSettingToken holds the device configuration settings.
            // This object would be updated during the clear.
            CSettingToken setting = new CSettingToken();

            // This function get the current configuration from the device.
            // If there is an error, abort the clear operation.
            if (tw.GetDeviceSetting(ref setting) != Common.SUCCESS)
            {
                // The settings are read first so that only the password field changes and every
                // other setting is written back as the device reported it. When the read fails,
                // nothing is written and message keeps its previous text.
                return false;
            }

            // Rewrite the password with the given value.
            setting.password = new byte[6];
            // The password becomes the decimal digits of pass as ASCII in a fresh six-byte array,
            // with unused bytes left zero: 1234 gives '1','2','3','4',0,0. A value needing more
            // than six characters, such as 1234567 or -123456, doesn't fit, and GetBytes throws
            // ArgumentException, which is not caught here.
            int written = System.Text.Encoding.ASCII.GetBytes(pass.ToString(), 0, pass.ToString().Length, setting.password, 0);

            // Write the setting to the device.
            int result = tw.SetDeviceSetting(setting);
            // Only the write result sets the message and the return value; on failure the raw
            // numeric code is shown rather than the text from error().
            if (result == Common.SUCCESS)
            {
                this.message = "حذف کلمه عبور " + pass.ToString() + " با موفقیت انجام شد";
                return true;
            }
            else
            {
                this.message = "حذف کلمه عبور با خطا مواجه شد! کد خطا: " + result.ToString() + Environment.NewLine;
                return false;
            }
        }

        // Clear device log.
        public bool clear_log()
        {
            // Local variables.
            int total_log_count = 0;        // Total event count.
            int get_log_count_result = 0;   // Result code from get_log_count method.
            int deleted = 0;                // Number of sucessfully deleted events.
            int delete_result = 0;          // Result code of read operation.

            // The queue count sizes the read below, so a failure here stops before anything is
            // read or deleted.
            get_log_count_result = tw.GetLogQueueCounts(ref total_log_count);
            // Check result code.
            if (get_log_count_result != Common.SUCCESS)
            {
                message = "عدم دریافت تعداد گزارشات دستگاه!" + Environment.NewLine;
                return false;
            }
            else
            {
                // If the log event is empty.. no need to continue the clear operation...
                if (total_log_count == 0)
                {
                    // An empty log returns false, the same as a failure, so only message tells
                    // "nothing to clear" apart from an error.
                    message = "گزارشات دستگاه خالی میباشد!" + Environment.NewLine;
                    return false;
                }
                else
                {
                    deleted = 0;

                    CEvent[] events = null;
                    int lp = 0;
                    // All queued events are read in one call starting from the first. A failed
                    // read or a null array aborts before any deletion.
                    delete_result = tw.ReadFromEventQueue(Common.TAG_READ_FIRST, total_log_count, ref events, ref lp);
                    if (delete_result != Common.SUCCESS || events == null)
                    {
                        message = "عدم موفقیت در تخلیه گزارش دستگاه!" + Environment.NewLine;
                        return false;
                    }
                    foreach (CEvent devt in events)
                    {
                        // Delete the log item from the device memory.
                        if (tw.DeleteLogBeforeDate(devt.year, devt.month, devt.day) == Common.SUCCESS)
                        {
                            // The progress text uses the count before it is incremented, so the
                            // first success reports 0.
                            message = string.Format("حذف گزارش {0} زمان از دستگاه", deleted) + Environment.NewLine;
                            deleted++;
                        }
                        else
                        {
                            message = "عدم موفقیت در تخلیه گزارش دستگاه!" + Environment.NewLine;
                            return false;
                        }
                    }


                    // The summary replaces the progress text only when more than one deletion
                    // succeeded. With three events it reports 3; with a single event, message
                    // keeps the per-item text showing 0.
                    if (deleted > 1)
                        message = "تعداد " + deleted.ToString() + " گزارش از دستگاه حذف شد";
                    return true;
                }
            }
        }

        // Set device real-time clock.
        public bool set_time()
        {
            // Date and time come from two separate DateTimeHelper calls.
            string date = DateTimeHelper.GetCurrentDate();
            string time = DateTimeHelper.GetCurrentTime();

            // Parse date and time.
            ushort year = Convert.ToUInt16(Utility.GetCharsFromString(date, 5, 4));
            // Fields are cut from fixed character positions of the helper's strings: the year is
            // four characters from position 5, and month and day are two characters each. These
            // offsets must match the layout DateTimeHelper produces. Parsing runs before the try,
            // and a non-numeric slice makes Convert throw FormatException (or OverflowException
            // for a byte value above 255) straight to the caller.
            byte month = Convert.ToByte(Utility.GetCharsFromString(date, 9, 2));
            byte day = Convert.ToByte(Utility.GetCharsFromString(date, 11, 2));


            // Hour, minute and second come from positions 1, 4 and 7 of the time string, two
            // characters each.
            byte hour = Convert.ToByte(Utility.GetCharsFromString(time, 1, 2));
            byte min = Convert.ToByte(Utility.GetCharsFromString(time, 4, 2));
            byte sec = Convert.ToByte(Utility.GetCharsFromString(time, 7, 2));

            try
            {
                CDateTimeToken token = new CDateTimeToken();
                token.year = year;
                token.month = month;
                token.day = day;
                token.hour = hour;
                token.min = min;
                token.sec = sec;
                // Only the device's result code decides the return; this method leaves message
                // unchanged on both success and failure.
                int result = tw.SetDateTime(token);
                if ((result == Common.SUCCESS))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }

        // Save a user to Pishgaman device.
        public bool send_user_data(int id, string fname, string lname, string data, byte night)
        {
            // Templates are sent to the device in slices of this many bytes, the same 128 that
            // get_all_user_data uses per user when sizing its buffer.
            int fingerprint_per_record = 128;
            int ppt = 0;
            CUserToken user = null;
            // A failed lookup is treated as the user not being on the device, and the record is
            // then created from the given names with a fixed card ID and login enabled. When the
            // lookup succeeds, this block is skipped and the record comes only from data.
            ppt = tw.GetUserData(id, ref user);
            if (ppt != Common.SUCCESS)
            {
                // create user info.
                try
                {
                    user = new CUserToken();
                    user.cardID = 9000000;
                    user.enabled = 1; // enable to login.
                    user.first_name = fname;
                    user.last_name = lname;
                    user.personelID = id;
                    user.night = night;
                    if (tw.SetUserData(user.personelID, user) != Common.SUCCESS)
                    {
                        this.message = "عدم ارسال اطلاعات کاربر به دستگاه" + Environment.NewLine;
                        return false;
                    }
                }
                catch (Exception)
                {
                    this.message = "عدم ارسال اطلاعات کاربر به دستگاه" + Environment.NewLine;
                    return false;
                }

                // A newly created user with no serialized data is complete here, so the method
                // returns true. In every other case the data string is decoded and its record is
                // written over the device's.
                if (data == "")
                    return true;
            }


            // data is expected to be the Base64 text built by get_all_user_data, that is, a
            // serialized cUserToken.
            byte[] b = Cryptography.Base64StringToByte(data);
            byte[] fingerprint;
            int chuncks;
            // ReadFromByte returns null for anything it can't deserialize, which leads to the
            // failure branch at the bottom.
            CUserToken cut = ReadFromByte(b, out fingerprint, out chuncks);
            if (cut != null)
            {
                // The caller's id and names override those stored in the blob, so a record read
                // from one user can be written under another id.
                cut.personelID = id;
                cut.first_name = fname;
                cut.last_name = lname;
                if (tw.SetUserData(cut.personelID, cut) == Common.SUCCESS)
                {
                    this.message = "ارسال اطلاعات کاربر با کد کارکنان " + cut.personelID.ToString() + " به دستگاه با موفقیت انجام شد" + Environment.NewLine;

                    // Clear user fingerprint database.
                    if ((ppt = tw.DeleteFPData(cut.personelID, true)) == Common.SUCCESS)
                    {
                        this.message = string.Format("حذف اثر انگشت های قبلی کارکنان {0} از دستگاه با موفقیت انجام شد", cut.personelID.ToString()) + Environment.NewLine;
                    }
                    else
                    {
                        this.message = string.Format("عدم موفقیت در حذف اثر انگشت های قبلی کارکنان {1}! کد خطا: {0}", ppt.ToString(), cut.personelID.ToString()) + Environment.NewLine;
                    }

                    // Write fingerprint to device.
                    if (fingerprint != null)
                    {
                        int fp_status = 0;
                        // chuncks is the count stored in the blob, and the loop sends one slice
                        // per 128-byte step below it. A count of 384 sends three slices, from
                        // offsets 0, 128 and 256; a count of 200 sends two, from 0 and 128. Each
                        // pass overwrites message, so only the last slice's outcome remains, and
                        // slice failures don't change the true returned after the record write
                        // succeeded.
                        for (int i = 0; i < chuncks; i += fingerprint_per_record)
                        {
                            MemoryStream mem = new MemoryStream();
                            Utility.CopyStream(mem, fingerprint, i, fingerprint_per_record);
                            if ((ppt = (tw.SetFPData((uint)cut.personelID, mem.ToArray(), mem.ToArray().Length, ref fp_status))) == Common.SUCCESS)
                            {
                                this.message = string.Format("ثبت اطلاعات اثر انگشت در دستگاه مربوط به کارکنان {0} به دستگاه با موفقیت انجام شد", cut.personelID.ToString()) + Environment.NewLine;
                            }
                            else
                                this.message = string.Format("عدم موفقیت در ثبت اطلاعات اثر انگشت در دستگاه مربوط به کارکنان {1}! کد خطا: {0}", ppt.ToString(), cut.personelID.ToString()) + Environment.NewLine;
                        }
                    }
                    return true;
                }
                else
                {
                    this.message = "عدم ارسال اطلاعات کاربر به دستگاه" + Environment.NewLine;
                    return false;
                }
            }
            else
            {
                this.message = "عدم ارسال اطلاعات کاربر به دستگاه" + Environment.NewLine;
                return false;
            }

        }

        // Serialize and write user data including fingerprint into byte array.
        public byte[] WriteToByte(TimeAttendanceDLL.CUserToken user, byte[] buffer, int count)
        {
            // A null user yields null rather than a serialized blob.
            if (user == null)
                return null;
            cUserToken u = new cUserToken();
            u.cmd = user.cmd;
            u.parameter = user.parameter;
            u.flag = user.flag;
            u.size = user.size;
            u.personelID = user.personelID;
            u.cardID = user.cardID;
            u.password = user.password;
            u.first_name = user.first_name;
            u.last_name = user.last_name;
            u.exp_date_year = user.exp_date_year;
            u.exp_date_month = user.exp_date_month;
            u.exp_date_day = user.exp_date_day;
            u.enabled = user.enabled;
            u.night = user.night;
            // count is stored as given. get_all_user_data passes the template size reported by the
            // device, or Common.NO_FINGERPRINT when there is none, and send_user_data uses it as
            // its loop bound.
            u.count = count;

            // Without a buffer, fingerPrint stays null, which makes send_user_data skip writing
            // templates.
            if (buffer != null)
                u.fingerPrint = buffer;

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter;
            formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            MemoryStream mem = new MemoryStream();
            // The array is serialized before this method returns, so a caller may refill the same
            // buffer for the next user, as get_all_user_data does.
            formatter.Serialize(mem, u);

            return mem.ToArray();

        }

        // Read serialized user data including fingerprint from byte array.
        public TimeAttendanceDLL.CUserToken ReadFromByte(byte[] buffer, out byte[] fingerprint, out int count)
        {
            try
            {
                MemoryStream mem = new MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder resolves only cUserToken's full type name; any other type named in
                // the stream makes it throw SerializationException, which the catch turns into a
                // null result. Because the full name is compared, renaming or moving cUserToken
                // makes previously stored strings unreadable.
                formatter.Binder = new UserTokenBinder();
                // A null buffer throws at buffer.Length, and that too ends in the catch.
                Utility.CopyStream(mem, buffer, 0, buffer.Length);
                // The stream is rewound after copying because Deserialize reads from the current
                // position.
                mem.Seek(0, System.IO.SeekOrigin.Begin);
                cUserToken u = (cUserToken)formatter.Deserialize(mem);
                CUserToken ret = new TimeAttendanceDLL.CUserToken();
                ret.cmd = u.cmd;
                ret.parameter = u.parameter;
                ret.flag = u.flag;
                ret.size = u.size;
                ret.personelID = u.personelID;
                ret.cardID = u.cardID;
                ret.password = u.password;
                ret.first_name = u.first_name;
                ret.last_name = u.last_name;
                ret.exp_date_year = u.exp_date_year;
                ret.exp_date_month = u.exp_date_month;
                ret.exp_date_day = u.exp_date_day;
                ret.enabled = u.enabled;
                ret.night = u.night;
                // fingerprint and count are returned through out parameters because CUserToken has
                // no fields for them.
                fingerprint = u.fingerPrint;
                count = u.count;
                return ret;
            }
            catch (Exception)
            {
                // On any failure the out values are reset, so callers only need to test the
                // returned token for null.
                fingerprint = null;
                count = 0;
                return null;
            }
        }

        // fetch all users from the device and return the result as DataTable.
        public bool get_all_user_data(ref DataTable dt)
        {
            // Any table passed in is replaced. The columns are created as strings, except id_m,
            // which holds integers.
            dt = new DataTable();
            dt.TableName = "users";

            DataColumn g = dt.Columns.Add("cname");
            DataColumn h = dt.Columns.Add("id");
            DataColumn k = dt.Columns.Add("lname");
            DataColumn m = dt.Columns.Add("id_m", typeof(int));
            DataColumn ipdata = dt.Columns.Add("ip");
            DataColumn q = dt.Columns.Add("rd");
            DataColumn s = dt.Columns.Add("sd");
            DataColumn u = dt.Columns.Add("u");
            DataColumn ver = dt.Columns.Add("v");
            DataColumn ser_data = dt.Columns.Add("data");
            DataColumn timax_data = dt.Columns.Add("tl");

            int recorded_fingerprint_size = 128;

            // One buffer, sized at 128 bytes per possible user, is reused for every user's
            // fingerprint read.
            byte[] all_fp_data = new byte[recorded_fingerprint_size * Common.MAX_USERS];
            TimeAttendanceDLL.CUserToken rc = new CUserToken();
            int ppt;
            int fp_count = 0;
            try
            {
                // The device is disabled during the read. Every path after a successful disable
                // calls EnableDevice, while a failed disable returns without it.
                if ((ppt = (tw.DisEnableDevice())) == Common.SUCCESS)
                {
                    int user_count = 0;
                    if (tw.GetDeviceUserCount(ref user_count) == Common.SUCCESS)
                    {
                        message = "تعداد کاربران: " + user_count.ToString() + Environment.NewLine;

                        for (int i = 0; i < user_count; i++)
                        {
                            // rc is reused across iterations and refilled by each GetUserDataAt
                            // call. A failed read for one index only overwrites message and the
                            // loop goes on, so the method can still return true with some users
                            // absent from the table.
                            if (tw.GetUserDataAt(i, ref rc) == Common.SUCCESS)
                            {
                                // output_size is reset to Common.MAX_USERS before each call and
                                // passed by reference, so the wrapper can report the template
                                // length in it. fpcount receives the result code, not a count.
                                int output_size = Common.MAX_USERS;
                                int fpcount = output_size;
                                string sdata = "";
                                if ((fpcount = (tw.GetFPDataById((uint)rc.personelID, ref fp_count, all_fp_data, ref output_size))) == Common.SUCCESS)
                                {
                                    // The blob holds the user fields, the whole shared buffer and
                                    // output_size as its count; this is the data string
                                    // send_user_data accepts.
                                    sdata = Cryptography.ByteToBase64String(WriteToByte(rc, all_fp_data, output_size));
                                }
                                else
                                {
                                    sdata = Cryptography.ByteToBase64String(WriteToByte(rc, null, Common.NO_FINGERPRINT));
                                }
                                // Values fill the columns by position. cname and rd are empty, id
                                // is the personnel ID, and lname is the first and last names
                                // joined. id_m is output_size (its string is converted to the int
                                // column), ip is the card ID, and sd is the Base64 blob. u and v
                                // get Common.SUCCESS, and data and tl get the first and last
                                // names.
                                dt.Rows.Add(
                                        "",
                                        rc.personelID,
                                        rc.first_name + " - " + rc.last_name,
                                        output_size.ToString(),
                                        rc.cardID,
                                        "",
                                        sdata,
                                        Common.SUCCESS,
                                        Common.SUCCESS,
                                        rc.first_name,
                                        rc.last_name
                                    );
                            }
                            else
                            {
                                message = "عدم موفقیت در فراخوانی کارکنان شماره " + i.ToString() + Environment.NewLine;
                            }
                        }

                        EnableDevice();
                        return true;
                    }
                    else
                    {
                        message = "عدم موفقیت در فراخوانی تعداد کاربران ثبت شده در دستگاه!" + Environment.NewLine;
                        EnableDevice();
                        return false;
                    }
                }
                else
                {
                    message = string.Format("عدم غیرفعال سازی دستگاه! کد خطا: {0}", ppt.ToString()) + Environment.NewLine;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Re-enabling is attempted before reporting. Its own exceptions are swallowed so
                // that the original error text is what ends up in message.
                try { EnableDevice(); } catch { }
                message = "عدم موفقیت در دریافت اطلاعات کاربران دستگاه به علت " + Environment.NewLine + e.ToString() + Environment.NewLine;
                return false;
            }
        }

        // Delete a user data in device.
        public bool delete_user(string pid)
        {
            // Check if packet user id is valid.
            int uid = 0;
            // A non-numeric id such as "12a" returns false without touching the device or message,
            // so message still holds the previous operation's text.
            if (!Int32.TryParse(pid, out uid))
                return false;

            // Delete user data of the specified user id from the device.

            int ppt = tw.DeleteOneUserData(uid);
            if (ppt == Common.SUCCESS)
            {
                this.message = "حذف اطلاعات کارکنان با کد " + pid + " از دستگاه با موفقیت انجام شد" + Environment.NewLine;
                return true;
            }

            this.message = "حذف اطلاعات کارکنان با کد " + pid + " از دستگاه با موفقیت انجام نشد! کد خطا: " + ppt.ToString() + Environment.NewLine;
            return false;
        }

        // Disable the device.
        public bool DisableDevice()
        {
            int result;
            // Success leaves message unchanged; only a failure code is written to it.
            if ((result = (tw.DisEnableDevice())) == Common.SUCCESS)
            {
                return true;
            }

            message = string.Format("عدم غیرفعال سازی دستگاه! کد خطا: {0}", result.ToString()) + Environment.NewLine;
            return false;
        }

        // Enable the device.
        public bool EnableDevice()
        {
            int result;
            // Called on each exit path of get_all_user_data after the device was disabled. As in
            // DisableDevice, only a failure code is formatted into message.
            if ((result = (tw.EnableDevice())) == Common.SUCCESS)
            {
                return true;
            }

            message = string.Format("عدم بازسازی زمان دستگاه کد خطا: {0}", result.ToString()) + Environment.NewLine;
            return false;
        }

        // Convert numeric result code to text.
        public static string error(int result)
        {
            // Known codes from Common map to fixed texts. Any other value falls to default, which
            // includes the number so the unrecognized code stays visible.
            switch (result)
            {
                case Common.SUCCESS:
                    return "با موفقیت انجام شد";
                case Common.FAIL:
                    return "عدم موفقیت";
                case Common.NO_DEVICE:
                    return "یافت نشد";
                case Common.NOT_SUPPORT:
                    return "غیر مجاز";
                case Common.ERROR_MEMORY:
                    return "نیاز به حافظه بیشتر";
                case Common.ERROR_PASSWORD:
                    return "نیاز به کلمه عبور مجاز";
                case Common.ERROR_NO_CONNECT:
                    return "عدم ارتباط";
                case Common.ERROR_FULL:
                    return "پر شده است";
                case Common.ERROR_PARAMETER:
                    return "بر روی دستگاه وجود ندارد";
                case Common.ERROR_TIMEOUT:
                    return "تمام شد";
                case Common.ERROR_USERID:
                    return "کد کارمندی نامعتبر است";
                case Common.ERROR_FINGER_INDEX:
                    return "نیاز به فرستادن اثر انگشت دیگر";
                case Common.ERROR_KEYNO:
                    return "شماره کلید نا معتبر است";
                default:
                    return "خطای ناشناخته " + result.ToString();
            }
        }

        // Allows only the user token type to be read back.
        sealed class UserTokenBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored; only the type's full name is compared.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(cUserToken).FullName)
                    return typeof(cUserToken);
                throw new System.Runtime.Serialization.SerializationException("Unexpected type " + typeName);
            }
        }

        /// <summary>
        /// Serializable mirror of CUserToken with the fingerprint bytes and their count added. Its
        /// field names and types form the stored format that ReadFromByte reads back, so changing
        /// them affects strings already produced.
        /// </summary>
        [Serializable()]
        internal sealed class cUserToken
        {
            public int cmd;
            public int parameter;
            public byte flag;
            public int size;
            public int personelID;
            public uint cardID;
            public byte[] password;
            public string first_name;
            public string last_name;
            public ushort exp_date_year;
            public byte exp_date_month;
            public byte exp_date_day;
            public byte enabled;
            public byte night;
            public byte[] fingerPrint;
            public int count; // fingerprint template count per user.

            public cUserToken()
            {
            }
        }
    }
}
