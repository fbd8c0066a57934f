/*
 * Drives one attendance clock through an AxFP_CLOCK ActiveX control. connect creates the control,
 * opens the link over the chosen transport and stores the machine number that later calls pass on.
 * Most device operations first disable the device with EnableDevice(..., 0), then re-enable it
 * with EnableDevice(..., 1). They report failures through GetError into the shared message field
 * and return the control's boolean result. get_all_user_data and send_user move fingerprint
 * templates as Base64 text, and the buffer layout depends on the backup number. Read_Data_USB
 * passes a chosen file to a worker thread, which updates log_index and log_count and watches
 * stop_usb.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AxFP_CLOCKLib;

namespace TimeWork
{
	/// <summary>
	/// Filled by ref in DeviceTime. The int constructor sets every field to the same value, so new
	/// TimeInfo(0) zeroes them all.
	/// </summary>
	public struct TimeInfo
	{
		public int nYear;
		public int nMonth;
		public int nDay;
		public int nHour;
		public int nMinute;
		public int nDayofWeek;
		public TimeInfo(int init)
		{ nDayofWeek = nMinute = nHour = nDay = nMonth = nYear = init; }
	};

	public partial class cls_timmy
	{
		/// <summary>
		/// Stays null until connect creates it, so every member that calls the control needs
		/// connect to have run first.
		/// </summary>
		private AxFP_CLOCK axFP_CLOCK1;
		/// <summary>
		/// Once true, a further connect returns true without reopening anything. While false,
		/// disconnect does nothing.
		/// </summary>
		private bool bIsConnected;
		private int iMachineNumber;


		/// <summary>
		/// Passed by ref into fnc.usb_log on the worker thread, so other threads see these values
		/// change while a download runs.
		/// </summary>
		public int log_index;
		public int log_count;
		/// <summary>
		/// The lambda in USB_download reads this field's current value each time it is invoked, so
		/// later assignments are visible to it.
		/// </summary>
		public bool stop_usb;

		Thread thr_writeUSB;
		int dwError;

		/// <summary>
		/// Holds the text of the last outcome, or after GetError the device error code written as
		/// decimal digits.
		/// </summary>
		public string message;
		public string status;
		public cls_timmy()
		{
			bIsConnected = false;
			stop_usb = false;
			dwError = 0;
			message = "";
			status = "";
		}

		/// <summary>
		/// The machine number is stored even when already connected. A connect type outside 0 to 3
		/// skips transport setup. A TCP/IP address failure returns false before the second open.
		/// </summary>
		public bool connect(int MachineNumber, int nConnecttype, int comPort, string ipAddress, int portAddress, int password, int P2SPort, int P2STimeOut)
		{
			iMachineNumber = MachineNumber;
			if (bIsConnected)
				return true;

			axFP_CLOCK1 = new AxFP_CLOCK();
			axFP_CLOCK1.CreateControl();

			// The result of this first open is overwritten below and never decides the return
			// value.
			bool bResult = axFP_CLOCK1.OpenCommPort(MachineNumber);

			switch (nConnecttype)
			{
				case 0://SERIAL PORT
					axFP_CLOCK1.CommPort = comPort;
					axFP_CLOCK1.BaudRate = 19200;
					break;

				case 1://TCP/IP
					if (axFP_CLOCK1.SetIPAddress(ref ipAddress, portAddress, password) == false)
					{
						return false;
					}
					break;

				case 2://USB
					axFP_CLOCK1.UsbRun(true);
					break;

				case 3://P2P
					axFP_CLOCK1.OpenP2PLink(P2SPort, P2STimeOut);
					break;
			}

			// Only this second open decides whether the instance counts as connected.
			bResult = axFP_CLOCK1.OpenCommPort(MachineNumber);
			if (bResult == true)
			{
				status = "Connected";
				bIsConnected = true;
			}
			return bIsConnected;
		}

		public void disconnect()
		{
			if (bIsConnected)
			{
				bIsConnected = false;
				axFP_CLOCK1.CloseCommPort();
				status = "Disconnected";
			}
		}

		/// <summary>
		/// The result of DisableDevice is ignored, so the clear is attempted anyway. The device is
		/// re-enabled whether or not the clear succeeded.
		/// </summary>
		public bool log_clear()
		{
			DisableDevice();

			bool bResult = axFP_CLOCK1.ClearMachineLogs(iMachineNumber);
			if (bResult == true)
			{
				message = "Succeed";
			}
			else
			{
				GetError();
			}
			axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
			return bResult;
		}

		/// <summary>
		/// Unlike log_clear, this stops early if disabling fails, leaving status as "Error Disable
		/// Device".
		/// </summary>
		public bool set_time()
		{
			if (DisableDevice() == false)
			{
				return false;
			}
			bool bResult = axFP_CLOCK1.SetDateTime(iMachineNumber);
			if (bResult == true)
			{
				message = "Set Date and Time Succeeded";
			}
			else
			{
				GetError();
			}
			axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
			return bResult;
		}

		public bool reboot()
		{
			DisableDevice();

			bool ret = axFP_CLOCK1.Reboot(iMachineNumber, 0);
			if (ret == true)
			{
				message = "Reboot Succeeded";
			}
			else
			{
				GetError();
			}
			axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
			return ret;
		}

		public bool admin_clear()
		{
			DisableDevice();

			bool bResult = axFP_CLOCK1.ClearAdmin(iMachineNumber);
			if (bResult == true)
			{
				message = "Admin Cleared Succeeded";
			}
			else
			{
				GetError();
			}
			axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
			return bResult;
		}

		/// <summary>
		/// Each row fills the columns in order: machine number into mdf, enroll number into pin2,
		/// backup number into the int-typed name column, privilege into fgt, password into pwd, and
		/// the Base64 template into act. The method returns true whenever ReadAllUserID succeeded.
		/// </summary>
		public bool get_all_user_data(out DataTable dt)
		{
			dt = new DataTable();
			dt.TableName = "users";

			DisableDevice();

			DataColumn mdf = dt.Columns.Add("mdf");
			DataColumn pin = dt.Columns.Add("pin2");
			DataColumn name = dt.Columns.Add("name", typeof(int));
			DataColumn fgt = dt.Columns.Add("fgt");
			DataColumn pwd = dt.Columns.Add("pwd");
			DataColumn act = dt.Columns.Add("act");

			bool bResult = axFP_CLOCK1.ReadAllUserID(iMachineNumber);
			if (bResult == false)
			{
				GetError();
				EnableDevice();
				return false;
			}

			int dwEnrollNumber = 0;
			int dwEnrollMachineNumber = 0;
			int dwBackupNumber = 0;
			int dwPrivilege = 0;
			int dwEnable = 0;
			int dwUserPassword = 0;
			string error_message = "";
			// Each GetAllUserID call yields one record, and a false result ends the loop. A failed
			// template read resets bResult to true so the loop moves on to the next record.
			do
			{
				bResult = axFP_CLOCK1.GetAllUserID(iMachineNumber, ref dwEnrollNumber, ref dwEnrollMachineNumber, ref dwBackupNumber, ref dwPrivilege, ref dwEnable);
				if (bResult == false)
				{
					GetError();
					break;
				}
				byte[] dwFPData = new byte[10];
				int[] dwEnrollData = new int[2500];
				object tmp = dwEnrollData;
				if (dwBackupNumber == 16)
				{
					int MaxTmpSize = 0;
					// 2500 ints times 4 bytes gives 10000. A MaxTmpSize reported by the device is
					// accepted only in the range 0 to 10000, and exactly that many bytes are
					// copied.
					int tmpBufferSize = dwEnrollData.Length * sizeof(int);
					IntPtr tmpdata = Marshal.AllocHGlobal(tmpBufferSize);
					try
					{
						bResult = axFP_CLOCK1.GALDETRO_GetMaxTmpSize(iMachineNumber, dwEnrollNumber, ref MaxTmpSize, tmpdata);
						if (bResult)
						{
							if (MaxTmpSize < 0 || MaxTmpSize > tmpBufferSize)
							{
								bResult = false;
							}
							else
							{
								dwFPData = new byte[MaxTmpSize];
								Marshal.Copy(tmpdata, dwFPData, 0, MaxTmpSize);
							}
						}
					}
					finally
					{
						Marshal.FreeHGlobal(tmpdata);
					}
				}
				else
				{
					int dwMachinePrivilege = 0;
					bResult = axFP_CLOCK1.GetUserTmpExStr(iMachineNumber, dwEnrollNumber, dwEnrollMachineNumber, dwBackupNumber, ref dwMachinePrivilege, ref tmp, ref dwUserPassword);
				}

				if (bResult == false)
				{
					GetError();

					// This is overwritten on each failure, so only the latest failing enroll and
					// backup pair reaches the dialog.
					error_message = "  " + dwEnrollNumber.ToString() + "  " + dwBackupNumber.ToString() + " error - " + message;
					bResult = true;
				}
				else if (dwBackupNumber == 16)
				{
					string cls_FPData = Convert.ToBase64String(dwFPData);
					DataRowCollection drc = dt.Rows;
					DataRow dw = drc.Add(new object[] { dwEnrollMachineNumber, dwEnrollNumber, dwBackupNumber, dwPrivilege, dwUserPassword, cls_FPData });
				}
				else if (dwBackupNumber < 100)
				{
					// The first 250 ints pass through unmanaged memory as 1000 bytes, in the
					// machine's byte order, before Base64 encoding.
					int[] tmpInts = (int[])tmp;
					byte[] cls_FPData = new byte[1000];
					IntPtr pdest = Marshal.AllocHGlobal(cls_FPData.Length);
					Marshal.Copy(tmpInts, 0, pdest, 250);
					Marshal.Copy(pdest, cls_FPData, 0, 1000);
					Marshal.FreeHGlobal(pdest);

					string cls_FPData_str = Convert.ToBase64String(cls_FPData);
					DataRowCollection drc = dt.Rows;
					DataRow dw = drc.Add(new object[] { dwEnrollMachineNumber, dwEnrollNumber, dwBackupNumber, dwPrivilege, dwUserPassword, cls_FPData_str });
				}
				else
				{
					// Backup numbers of 100 and above keep all 2500 ints, which gives 10000 bytes.
					int[] tmpInts = (int[])tmp;
					byte[] cls_FPData = new byte[10000];
					IntPtr pdest = Marshal.AllocHGlobal(cls_FPData.Length);
					Marshal.Copy(tmpInts, 0, pdest, 2500);
					Marshal.Copy(pdest, cls_FPData, 0, 10000);
					Marshal.FreeHGlobal(pdest);

					string cls_FPData_str = Convert.ToBase64String(cls_FPData);
					DataRowCollection drc = dt.Rows;
					DataRow dw = drc.Add(new object[] { dwEnrollMachineNumber, dwEnrollNumber, dwBackupNumber, dwPrivilege, dwUserPassword, cls_FPData_str });
				}
				// The password is reset so that a record whose template call does not set it, such
				// as backup 16, is stored with 0.
				dwUserPassword = 0;
			} while (bResult == true);

			if (error_message != "")
			{
				DialogResult result = MessageBox.Show("Error : " + error_message, "Read Failed");
			}

			EnableDevice();

			return true;
		}

		/// <summary>
		/// Returns true as soon as the worker starts, not when the download ends. Cancelling the
		/// dialog leaves FileName empty, so the method returns false.
		/// </summary>
		public bool Read_Data_USB(string sdate, string edate)
		{
			OpenFileDialog ofdDialog = new OpenFileDialog();
			ofdDialog.Title = "Select Fingerprint File";

			DialogResult dlgResult = ofdDialog.ShowDialog();
			string strFName;
			strFName = ofdDialog.FileName;
			if (strFName != "")
			{
				// The worker is a foreground thread by default, so it can keep the process alive
				// until usb_log returns.
				thr_writeUSB = new Thread(delegate () { this.USB_download(strFName, sdate, edate); });
				thr_writeUSB.Start();
				return true;
			}
			return false;
		}

		/// <summary>Reads a log the clock wrote to a USB stick (fnc.usb_log), until stop_usb.</summary>
		private void USB_download(string file_name, string sdate, string edate)
		{
			// The worker sets message to "OK" when usb_log returns true and to an empty string
			// otherwise.
			message = fnc.usb_log(file_name, sdate, edate, iMachineNumber.ToString(), "timmy", ref log_index, ref log_count, () => stop_usb) ? "OK" : "";
		}

		/// <summary>
		/// dwError is zeroed first, so message never carries a code from an earlier call if
		/// GetLastError leaves it unwritten.
		/// </summary>
		private void GetError()
		{
			dwError = 0;
			axFP_CLOCK1.GetLastError(ref dwError);
			message = Convert.ToString(dwError);
		}

		public bool delete_user(string pid)
		{
			bool ret = false;
			// Runs for u = 0, 5 and 10. The results are OR-ed, so one success is enough. A
			// non-numeric pid makes Convert.ToInt32 throw.
			for (int u = 0; u < 15; u += 5)
				ret |= axFP_CLOCK1.DelUserTmpExt(iMachineNumber, Convert.ToInt32(pid), 0, u);
			if (ret == true)
			{
				message = "User Delete Succeeded";
			}
			else
			{
				GetError();
			}
			return ret;
		}

		public bool send_user_name(int dwEnrollNum, string tbEnrollName)
		{
			DisableDevice();
			string name;
			int iMach = iMachineNumber;

			if (tbEnrollName.Length == 0)
			{
				name = "";
			}
			else
			{
				name = tbEnrollName;
			}

			object u8name = name;

			// The machine number is passed twice, and the name is boxed into an object passed by
			// ref.
			bool bResult = axFP_CLOCK1.SetUserName(0, iMachineNumber, dwEnrollNum, iMach, ref u8name);

			if (bResult == false)
			{
				GetError();
			}

			EnableDevice();

			return bResult;
		}

		public bool send_user(int dwEnrollNumber, int dwBackupNum, int dwPrivilege, int dwPassword, string FPData)
		{
			bool bResult;
			int[] tmpData = new int[10];
			object dwTmpLenStr = 0;
			// Backup numbers below 10 or above 50 send the decoded template. Backup 50 and 10..49
			// send an empty buffer of 10 ints. Backup 16 takes the GALDETRO path below instead.
			if (dwBackupNum < 10)
			{
				byte[] FPData_arr = Convert.FromBase64String(FPData);
				dwTmpLenStr = FPData_arr;
			}
			else if (dwBackupNum == 50)
			{
				dwTmpLenStr = tmpData;
			}
			else if (dwBackupNum > 50)
			{
				byte[] FPData_arr = Convert.FromBase64String(FPData);
				dwTmpLenStr = FPData_arr;
			}
			else
			{
				dwTmpLenStr = tmpData;
			}
			// For backup 16 the buffer prepared above is not used. Instead, the decoded bytes are
			// copied into unmanaged memory of the same length and sent with that length.
			if (dwBackupNum == 16)
			{
				bool ret = axFP_CLOCK1.GALDETRO_SetUserName(iMachineNumber, dwEnrollNumber, iMachineNumber, dwBackupNum, dwPrivilege);

				byte[] FPData_arr = Convert.FromBase64String(FPData);
				IntPtr tmpdata = Marshal.AllocHGlobal(FPData_arr.Length);
				Marshal.Copy(FPData_arr, 0, tmpdata, FPData_arr.Length);
				bResult = axFP_CLOCK1.GALDETRO_SetUserTmpExStr(iMachineNumber, dwEnrollNumber, FPData_arr.Length, tmpdata);
			}
			else
			{
				bResult = axFP_CLOCK1.SetUserTmpExStr(iMachineNumber, dwEnrollNumber, iMachineNumber, dwBackupNum, dwPrivilege, ref dwTmpLenStr, dwPassword);
			}

			if (bResult == false)
			{
				GetError();
			}
			message = "send done";
			return bResult;
		}

		public bool DeviceTime(out string date, out string time)
		{
			date = "";
			time = "";
			bool bResult;
			TimeInfo tmt = new TimeInfo(0);
			// If disabling fails, the time is not read, the device is re-enabled and the method
			// returns false.
			bResult = axFP_CLOCK1.EnableDevice(iMachineNumber, 0);
			DateTime cls_dt = new DateTime();
			if (bResult == true)
			{
				axFP_CLOCK1.GetDateTime(iMachineNumber, ref tmt.nYear, ref tmt.nMonth, ref tmt.nDay, ref tmt.nHour, ref tmt.nMinute, ref tmt.nDayofWeek);
				if (tmt.nDayofWeek == 7)
				{ tmt.nDayofWeek = 0; }

				// A month or day of 0 from the device makes this constructor throw.
				cls_dt = new DateTime(tmt.nYear, tmt.nMonth, tmt.nDay, tmt.nHour, tmt.nMinute, 0);
				// This uses the short date format of the current culture.
				date = cls_dt.ToShortDateString();
				// The time is built from the raw fields with zero padding, so hour 7 and minute 5
				// give "07:05".
				time = tmt.nHour.ToString().PadLeft(2, '0') + ":" + tmt.nMinute.ToString().PadLeft(2, '0');

				bResult = axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
				return true;
			}
			else
			{
				bResult = axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
				return false;
			}
		}

		/// <summary>
		/// Does the same as reboot but leaves message unchanged on success.
		/// </summary>
		private void RestartDevice()
		{
			DisableDevice();
			bool bResult = axFP_CLOCK1.Reboot(iMachineNumber, 0);
			if (bResult == false)
			{
				GetError();
			}
			axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
		}

		public bool DisableDevice()
		{
			// The status shows the attempt first, then gains "Ok" on success or is replaced by
			// error text on failure.
			status = "D 0 ( خاموش ) ";
			bool bResult = axFP_CLOCK1.EnableDevice(iMachineNumber, 0);
			if (bResult)
			{
				status = "D 0 ( خاموش ) Ok";
				return true;
			}
			else
			{
				status = "Error Disable Device";
				return false;
			}
		}

		/// <summary>
		/// The control's result is not checked, so callers cannot tell whether re-enabling worked.
		/// </summary>
		public void EnableDevice()
		{
			bool bResult = axFP_CLOCK1.EnableDevice(iMachineNumber, 1);
		}
	}
}
