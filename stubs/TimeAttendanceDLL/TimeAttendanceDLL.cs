// Stand-in for TimeAttendanceDLL, the Pishgaman clock SDK (used by Cls_pishgaman), which cannot be had here.
// It holds only the members Cls_pishgaman calls. Its clock is a plain one that is there at every TCP/IP
// address (Connect_TCPIP opens it) and holds what it is handed: the users (by personnel ID) with their
// fingerprint data, its setting (the password, the ASCII digits of a number, 0 when none is set) and its clock.
// Its event log holds no events (no one clocks at it); reading and deleting work on it as it is. The helpers
// (Cryptography, Utility, DateTimeHelper) do their work on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TimeAttendanceDLL
{
    /// <summary>Result codes of the wrapper's calls and the SDK's sizes.</summary>
    public static class Common
    {
        public const int SUCCESS = 0;
        public const int FAIL = 1;
        public const int NO_DEVICE = 2;
        public const int NOT_SUPPORT = 3;
        public const int ERROR_MEMORY = 4;
        public const int ERROR_PASSWORD = 5;
        public const int ERROR_NO_CONNECT = 6;
        public const int ERROR_FULL = 7;
        public const int ERROR_PARAMETER = 8;
        public const int ERROR_TIMEOUT = 9;
        public const int ERROR_USERID = 10;
        public const int ERROR_FINGER_INDEX = 11;
        public const int ERROR_KEYNO = 12;

        public const int TAG_READ_FIRST = 0;
        public const int MAX_USERS = 3000;
        public const int NO_FINGERPRINT = 0;
    }

    public class CUserToken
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

        // what the clock keeps of a user handed to it (no caller's member)
        internal CUserToken Copy()
        {
            CUserToken c = (CUserToken)MemberwiseClone();
            c.password = password == null ? null : (byte[])password.Clone();
            return c;
        }
    }

    public class CSettingToken
    {
        public byte[] password;
    }

    public class CDateTimeToken
    {
        public ushort year;
        public byte month;
        public byte day;
        public byte hour;
        public byte min;
        public byte sec;
    }

    /// <summary>One event of the device's log queue.</summary>
    public class CEvent
    {
        public int year;
        public int month;
        public int day;
    }

    public class TimeAttendanceWrapper : IDisposable
    {
        class Clock
        {
            public readonly SortedDictionary<int, CUserToken> users = new SortedDictionary<int, CUserToken>();
            public readonly Dictionary<uint, List<byte>> fingerprints = new Dictionary<uint, List<byte>>();
            public CSettingToken setting = new CSettingToken { password = new byte[6] };
            public CDateTimeToken time;
            public readonly List<CEvent> log = new List<CEvent>();
            public bool enabled = true;
        }

        static readonly Dictionary<string, Clock> clocks = new Dictionary<string, Clock>();
        Clock clock;

        int Open(Func<int> work)
        {
            if (clock == null) return Common.ERROR_NO_CONNECT;
            lock (clock) return work();
        }

        public int Connect_TCPIP(string ip, int port, ref Exception error)
        {
            lock (clocks)
            {
                string key = ip + ":" + port;
                if (!clocks.TryGetValue(key, out clock)) clocks[key] = clock = new Clock();
            }
            return Common.SUCCESS;
        }

        public int SetCommunicationPassword(string password)
        {
            return Open(() =>
            {
                string kept = System.Text.Encoding.ASCII.GetString(clock.setting.password).TrimEnd('\0');
                return (kept == "" ? "0" : kept) == password ? Common.SUCCESS : Common.ERROR_PASSWORD;
            });
        }

        public int DisConnect()
        {
            int r = Open(() => Common.SUCCESS);
            clock = null;
            return r;
        }

        public void Dispose() { clock = null; }

        public int DisEnableDevice() { return Open(() => { clock.enabled = false; return Common.SUCCESS; }); }
        public int EnableDevice() { return Open(() => { clock.enabled = true; return Common.SUCCESS; }); }

        public int GetDeviceSetting(ref CSettingToken setting)
        {
            CSettingToken s = null;
            int r = Open(() => { s = new CSettingToken { password = (byte[])clock.setting.password.Clone() }; return Common.SUCCESS; });
            if (r == Common.SUCCESS) setting = s;
            return r;
        }

        public int SetDeviceSetting(CSettingToken setting)
        {
            return Open(() => { clock.setting = new CSettingToken { password = (byte[])setting.password.Clone() }; return Common.SUCCESS; });
        }

        public int SetDateTime(CDateTimeToken token) { return Open(() => { clock.time = token; return Common.SUCCESS; }); }

        public int GetLogQueueCounts(ref int count)
        {
            int n = 0;
            int r = Open(() => { n = clock.log.Count; return Common.SUCCESS; });
            if (r == Common.SUCCESS) count = n;
            return r;
        }

        public int ReadFromEventQueue(int tag, int count, ref CEvent[] events, ref int read)
        {
            CEvent[] e = null;
            int r = Open(() => { e = clock.log.Take(count).ToArray(); return Common.SUCCESS; });
            if (r == Common.SUCCESS) { events = e; read = e.Length; }
            return r;
        }

        public int DeleteLogBeforeDate(int year, int month, int day)
        {
            return Open(() => { clock.log.RemoveAll(e => e.year * 10000 + e.month * 100 + e.day < year * 10000 + month * 100 + day); return Common.SUCCESS; });
        }

        public int GetDeviceUserCount(ref int count)
        {
            int n = 0;
            int r = Open(() => { n = clock.users.Count; return Common.SUCCESS; });
            if (r == Common.SUCCESS) count = n;
            return r;
        }

        static CUserToken Copy(CUserToken u)
        {
            return u.Copy();
        }

        public int GetUserData(int id, ref CUserToken user)
        {
            CUserToken u = null;
            int r = Open(() => clock.users.TryGetValue(id, out u) ? Common.SUCCESS : Common.ERROR_USERID);
            if (r == Common.SUCCESS) user = Copy(u);
            return r;
        }

        public int GetUserDataAt(int index, ref CUserToken user)
        {
            CUserToken u = null;
            int r = Open(() =>
            {
                if (index < 0 || index >= clock.users.Count) return Common.ERROR_PARAMETER;
                u = clock.users.Values.ElementAt(index);
                return Common.SUCCESS;
            });
            if (r == Common.SUCCESS) user = Copy(u);
            return r;
        }

        public int SetUserData(int id, CUserToken user)
        {
            return Open(() =>
            {
                if (user == null) return Common.ERROR_PARAMETER;
                if (!clock.users.ContainsKey(id) && clock.users.Count >= Common.MAX_USERS) return Common.ERROR_FULL;
                clock.users[id] = Copy(user);
                return Common.SUCCESS;
            });
        }

        public int DeleteOneUserData(int id)
        {
            return Open(() =>
            {
                clock.fingerprints.Remove((uint)id);
                return clock.users.Remove(id) ? Common.SUCCESS : Common.ERROR_USERID;
            });
        }

        /// <summary>Copies the user's fingerprint data into buffer; size is its length in bytes, count its pieces of 128.</summary>
        public int GetFPDataById(uint id, ref int count, byte[] buffer, ref int size)
        {
            byte[] data = null;
            int r = Open(() => clock.fingerprints.TryGetValue(id, out List<byte> fp) && fp.Count > 0 && (data = fp.ToArray()) != null
                ? (data.Length > buffer.Length ? Common.ERROR_MEMORY : Common.SUCCESS) : Common.FAIL);
            if (r == Common.SUCCESS)
            {
                data.CopyTo(buffer, 0);
                size = data.Length;
                count = (data.Length + 127) / 128;
            }
            return r;
        }

        /// <summary>Adds a piece of the user's fingerprint data.</summary>
        public int SetFPData(uint id, byte[] data, int size, ref int status)
        {
            int r = Open(() =>
            {
                if (!clock.users.ContainsKey((int)id)) return Common.ERROR_USERID;
                if (!clock.fingerprints.TryGetValue(id, out List<byte> fp)) clock.fingerprints[id] = fp = new List<byte>();
                fp.AddRange(data.Take(size));
                return Common.SUCCESS;
            });
            status = r;
            return r;
        }

        public int DeleteFPData(int id, bool all)
        {
            return Open(() => { clock.fingerprints.Remove((uint)id); return Common.SUCCESS; });
        }
    }

    public static class Cryptography
    {
        public static string ByteToBase64String(byte[] data) { return data == null ? "" : Convert.ToBase64String(data); }
        public static byte[] Base64StringToByte(string data) { return Convert.FromBase64String(data ?? ""); }
    }

    public static class Utility
    {
        /// <summary>length characters of s from the 1-based position start.</summary>
        public static string GetCharsFromString(string s, int start, int length) { return s.Substring(start - 1, length); }

        /// <summary>Writes count bytes of buffer from offset to the stream (as many as the buffer holds).</summary>
        public static void CopyStream(Stream stream, byte[] buffer, int offset, int count)
        {
            if (buffer == null || offset >= buffer.Length) return;
            stream.Write(buffer, offset, Math.Min(count, buffer.Length - offset));
        }
    }

    /// <summary>This machine's date and time in the forms the clock takes: "ddd yyyyMMdd" and "HH:mm:ss".</summary>
    public static class DateTimeHelper
    {
        public static string GetCurrentDate() { return DateTime.Now.ToString("ddd yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture); }
        public static string GetCurrentTime() { return DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
    }
}
