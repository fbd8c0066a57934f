/*
 * Drives one device at ip and port through a VelteVia.CCommands client: reading its clock, pulling
 * offline records into main.InsertMyEntranceC, and setting its date and time from main.FDate and
 * main.FTime. port must be set before initialaiz builds the client, and ip before any device call.
 * Each call passes Timeout (30000); test_connection and set_time return false on Timeout, Error or
 * Blocked, get_offline on anything but Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelteVia;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TimeWork
{
    public class cls_paliz
    {
        public int CC = 0;
        private const int Timeout = 30000;

		private VelteVia.CCommands commands;
		public short port;
		public string ip;

        public cls_paliz() { }
		public void initialaiz(bool is_udp)
		{
			// The CCommands instance is created with port minus 44, and the three handlers
			// are wired in here. initialaiz must run before any other member that uses commands.
			commands = new VelteVia.CCommands(port - 44, UDPReceiver_Online, UDPReceiver_ServerMode, CTCP_CommandRead);

			if (is_udp)
				VelteVia.CCommands.Protocol = CUDP.ProtocolType.UDP;
			else
				VelteVia.CCommands.Protocol = CUDP.ProtocolType.TCP;

		}

		/// <summary>
		/// Registered as callbacks in initialaiz; all three discard what they receive.
		/// </summary>
		private void CTCP_CommandRead(string message)
		{
		}

		private void UDPReceiver_ServerMode(byte[] Data, CUDP.ServerModeDataType DataType, ulong? PacketIndex, CUDP.ServerModeCommand Command, string ReceiverIP)
		{
		}

		private void UDPReceiver_Online(string agentSerialNumber, string ReceiverIP)
		{
		}

		public bool test_connection(out string time)
		{
			time = "";
            int year = 0;
            int month = 0;
            int day = 0;
            CUDP.ResultCode result;
            result = commands.GetDateByUDP(ip, port, true, Timeout, 10, out year, out month, out day);
            if (result == CUDP.ResultCode.Timeout || result == CUDP.ResultCode.Error || result == CUDP.ResultCode.Blocked)
                return false;
            // PadLeft is undone by int.Parse, so the device's year, month and day go straight into
            // a Gregorian DateTime, which throws if they are out of range.
            string yy = Convert.ToString(year, 10).PadLeft(2, '0');
            string mm = Convert.ToString(month, 10).PadLeft(2, '0');
            string dd = Convert.ToString(day, 10).PadLeft(2, '0');
            string date_pc = fnc.to_shamsi(new DateTime(int.Parse(yy), int.Parse(mm), int.Parse(dd)));
            int h = 0;
            int m = 0;
            int s = 0;

            result = commands.GetTimeByUDP(ip, port, true, Timeout, 10, out h, out m, out s);
            if (result == CUDP.ResultCode.Timeout || result == CUDP.ResultCode.Error || result == CUDP.ResultCode.Blocked)
                return false;
            // h, m and s are not padded: 9, 5 and 3 give "<date> 9:5:3".
            time = string.Concat(new string[] { date_pc, " ", h.ToString(), ":", m.ToString(), ":", s.ToString() });
            return true;
		}

        public bool get_offline(bool Unmarked, string sdate, string edate)
        {
            List<string> ss;
            CUDP.ResultCode result;
            int pages = 0;
            // Both dates have their "/" handled by Gw.TF before they are sent. 8192 is
            // passed to GetOfflineListByUDP as a size argument.
            result = commands.GetOfflineListByUDP(Unmarked, sdate.Replace("/", ""), edate.Replace("/", ""),
                ip, port, true, Timeout, 10, out ss, 8192, out pages);
            if (result == CUDP.ResultCode.Success)
            {
                string Fd;
                string Ap;
                string Fm;
                string Td;
                string T1 = "";
                string t2;
                string Pv;
                // Each record loses every '&', an "S...|" prefix is cut through its first '|', and
                // the rest splits into number, time, date, type and a last field; a bad field
                // throws after earlier records were already inserted.
                for (int i = 0; i < ss.Count; i += 1)
                {
                    Fd = ss[i];
                    Fd = Fd.Replace("&", "");
                    if (Fd.StartsWith("S"))
                    {
                        Fd = Fd.Remove(0, Fd.IndexOf('|') + 1);
                    }
                    string[] arr = Fd.Split(new char[] { '|' });
                    // Parsing as long drops leading zeros, so "00123" is inserted as "123".
                    long number = long.Parse(arr[0]);
                    Ap = number.ToString();
                    // Only the first five characters of the time are kept, so "08:30:15" becomes
                    // "08:30".
                    Td = arr[1].Substring(0, 5);
                    Fm = arr[2];
                    // A year above 1500 is taken as a Gregorian yyyy-MM-dd date and
                    // converted with FN.MDate, then cut to 10 characters. Smaller years are stored
                    // as received.
                    if (int.Parse(Fm.Substring(0, 4)) > 1500)
                    {
                        Fm = fnc.to_shamsi(new DateTime(int.Parse(Fm.Substring(0, 4)), int.Parse(Fm.Substring(5, 2)), int.Parse(Fm.Substring(8, 2))));
                        Fm = Fm.Substring(0, 10);
                    }
                    int type = int.Parse(arr[3]);
                    Pv = type.ToString();
                    t2 = arr[4];
                    // T1 is always empty and the type value is not passed on.
                    main.InsertMyEntranceC(Ap, Fm, Td, T1, t2, "");
                }
                // Returns true on Success even when the list is empty.
                return true;
            }
            else return false;
        }

        public bool set_time()
        {
            string function = main.FDate + main.FTime;
            // The year is read at 0-3, month at 5-6 and day at 8-9, so FDate needs at least 10
            // characters in that layout; i is FDate's first character, passed as SetDateByUDP's
            // fourth argument.
            int y = int.Parse(function.Substring(0, 4));
            int m = int.Parse(function.Substring(5, 2));
            int d = int.Parse(function.Substring(8, 2));
            int i = int.Parse(main.FDate.Substring(0, 1));//day of week
            CUDP.ResultCode result;
            result = commands.SetDateByUDP(y, m, d, i, ip, port, true, Timeout, 10);
            if (result == CUDP.ResultCode.Timeout || result == CUDP.ResultCode.Error || result == CUDP.ResultCode.Blocked)
                return false;

            //set time-------------------------------------
            Thread.Sleep(100);
            // FTime needs the hour at 0-1, minutes at 3-4 and seconds at 6-7; the date is sent
            // first, and a failure there returns before the time is set.
            int hour = int.Parse(main.FTime.Substring(0, 2));
            int min = int.Parse(main.FTime.Substring(3, 2));
            int s = int.Parse(main.FTime.Substring(6, 2));

            result = commands.SetTimeByUDP(hour, min, s, ip, port, true, Timeout, 10);
            if (result == CUDP.ResultCode.Timeout || result == CUDP.ResultCode.Error || result == CUDP.ResultCode.Blocked)
                return false;
            return true;
        }
    }
}
