// Stand-in for AxFP_CLOCKLib, the FP_CLOCK ActiveX control of Timmy fingerprint clocks (used by cls_timmy),
// which cannot be had here. It holds only the members cls_timmy calls. Its clock is a plain one that is there
// at every network address (SetIPAddress then OpenCommPort opens it; there is no serial, USB or P2P link, so
// those stay closed) and holds what it is handed: the users' names and templates (by enroll and backup
// number, with privilege and password) and its clock. Its log is empty.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace AxFP_CLOCKLib
{
    public class AxFP_CLOCK
    {
        class Clock
        {
            public readonly SortedDictionary<(int enroll, int backup), (int privilege, byte[] data, int password)> users =
                new SortedDictionary<(int, int), (int, byte[], int)>();
            public readonly Dictionary<int, string> names = new Dictionary<int, string>();
            public TimeSpan offset = TimeSpan.Zero;
            public bool enabled = true;
        }

        static readonly Dictionary<string, Clock> clocks = new Dictionary<string, Clock>();

        /// <summary>The error codes of GetLastError.</summary>
        const int NoError = 0, NotOpen = 1, NoData = 2, Disabled = 3;

        string address;
        Clock clock;
        int last_error;
        Queue<(int enroll, int backup)> reading = new Queue<(int, int)>();

        public int CommPort { get; set; }
        public int BaudRate { get; set; }

        public void CreateControl() { }

        bool Done(int error)
        {
            last_error = error;
            return error == NoError;
        }

        bool Open() => clock != null || Done(NotOpen);

        /// <summary>Opens the clock at the address set (none was set: there is no serial port here).</summary>
        public bool OpenCommPort(int machine)
        {
            if (address == null) return Done(NotOpen);
            lock (clocks)
            {
                if (!clocks.TryGetValue(address, out clock)) clocks[address] = clock = new Clock();
            }
            return Done(NoError);
        }

        public bool SetIPAddress(ref string ip, int port, int password)
        {
            address = ip + ":" + port;
            return Done(NoError);
        }

        public bool UsbRun(bool run) => Done(NotOpen);
        public bool OpenP2PLink(int port, int timeout) => Done(NotOpen);

        public void CloseCommPort()
        {
            clock = null;
        }

        public bool EnableDevice(int machine, int enable)
        {
            if (!Open()) return false;
            clock.enabled = enable != 0;
            return Done(NoError);
        }

        public bool ClearMachineLogs(int machine) => Open() && Done(NoError);

        /// <summary>Sets the clock to this machine's time.</summary>
        public bool SetDateTime(int machine)
        {
            if (!Open()) return false;
            clock.offset = TimeSpan.Zero;
            return Done(NoError);
        }

        public bool GetDateTime(int machine, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int dayOfWeek)
        {
            if (!Open()) return false;
            DateTime t = DateTime.Now + clock.offset;
            year = t.Year; month = t.Month; day = t.Day; hour = t.Hour; minute = t.Minute; dayOfWeek = (int)t.DayOfWeek;
            return Done(NoError);
        }

        public bool Reboot(int machine, int mode)
        {
            if (!Open()) return false;
            clock.enabled = true;
            return Done(NoError);
        }

        /// <summary>Takes the administrator rights from every user.</summary>
        public bool ClearAdmin(int machine)
        {
            if (!Open()) return false;
            lock (clock)
                foreach (var k in clock.users.Keys.ToList())
                    clock.users[k] = (0, clock.users[k].data, clock.users[k].password);
            return Done(NoError);
        }

        public bool ReadAllUserID(int machine)
        {
            if (!Open()) return false;
            lock (clock) reading = new Queue<(int, int)>(clock.users.Keys);
            return Done(NoError);
        }

        public bool GetAllUserID(int machine, ref int enroll, ref int emachine, ref int backup, ref int privilege, ref int enable)
        {
            if (!Open()) return false;
            lock (clock)
            {
                if (reading.Count == 0) return Done(NoData);
                var k = reading.Dequeue();
                enroll = k.enroll;
                emachine = machine;
                backup = k.backup;
                privilege = clock.users[k].privilege;
                enable = 1;
                return Done(NoError);
            }
        }

        (int privilege, byte[] data, int password)? User(int enroll, int backup)
        {
            lock (clock) return clock.users.TryGetValue((enroll, backup), out var u) ? u : ((int, byte[], int)?)null;
        }

        /// <summary>The template as words (int[2500], its bytes in order).</summary>
        public bool GetUserTmpExStr(int machine, int enroll, int emachine, int backup, ref int privilege, ref object data, ref int password)
        {
            if (!Open()) return false;
            var u = User(enroll, backup);
            if (u == null) return Done(NoData);
            int[] words = new int[2500];
            Buffer.BlockCopy(u.Value.data, 0, words, 0, Math.Min(u.Value.data.Length, words.Length * 4));
            data = words;
            privilege = u.Value.privilege;
            password = u.Value.password;
            return Done(NoError);
        }

        /// <summary>Keeps the template handed (its bytes, or the words of an int[]).</summary>
        public bool SetUserTmpExStr(int machine, int enroll, int emachine, int backup, int privilege, ref object data, int password)
        {
            if (!Open()) return false;
            if (!clock.enabled) return Done(Disabled);
            byte[] bytes = data as byte[];
            if (bytes == null && data is int[] words)
            {
                bytes = new byte[words.Length * 4];
                Buffer.BlockCopy(words, 0, bytes, 0, bytes.Length);
            }
            if (bytes == null) return Done(NoData);
            lock (clock) clock.users[(enroll, backup)] = (privilege, bytes, password);
            return Done(NoError);
        }

        /// <summary>The face template (backup 16): its size and bytes written to buffer.</summary>
        public bool GALDETRO_GetMaxTmpSize(int machine, int enroll, ref int size, IntPtr buffer)
        {
            if (!Open()) return false;
            var u = User(enroll, 16);
            if (u == null) return Done(NoData);
            size = u.Value.data.Length;
            Marshal.Copy(u.Value.data, 0, buffer, size);
            return Done(NoError);
        }

        /// <summary>Makes the face user (backup 16) with its privilege; its template follows.</summary>
        public bool GALDETRO_SetUserName(int machine, int enroll, int emachine, int backup, int privilege)
        {
            if (!Open()) return false;
            lock (clock)
            {
                var u = User(enroll, backup);
                clock.users[(enroll, backup)] = (privilege, u?.data ?? new byte[0], u?.password ?? 0);
            }
            return Done(NoError);
        }

        public bool GALDETRO_SetUserTmpExStr(int machine, int enroll, int length, IntPtr buffer)
        {
            if (!Open()) return false;
            byte[] bytes = new byte[length];
            Marshal.Copy(buffer, bytes, 0, length);
            lock (clock)
            {
                var u = User(enroll, 16);
                clock.users[(enroll, 16)] = (u?.privilege ?? 0, bytes, u?.password ?? 0);
            }
            return Done(NoError);
        }

        public bool DelUserTmpExt(int machine, int enroll, int emachine, int backup)
        {
            if (!Open()) return false;
            lock (clock) return Done(clock.users.Remove((enroll, backup)) ? NoError : NoData);
        }

        public bool SetUserName(int mode, int machine, int enroll, int emachine, ref object name)
        {
            if (!Open()) return false;
            lock (clock) clock.names[enroll] = name as string ?? "";
            return Done(NoError);
        }

        public bool GetLastError(ref int error)
        {
            error = last_error;
            return true;
        }
    }
}
