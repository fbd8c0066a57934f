// Stand-in for TimeAttendanceDLL, the Pishgaman clock SDK (used by Cls_pishgaman), which cannot be had here.
// It holds only the members Cls_pishgaman calls. The wrapper answers as a clock that is not connected:
// Connect_TCPIP and every device call give Common.ERROR_NO_CONNECT and read nothing. The helpers
// (Cryptography, Utility, DateTimeHelper) do their work on this machine.
using System;
using System.IO;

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
        const int none = Common.ERROR_NO_CONNECT;

        public int Connect_TCPIP(string ip, int port, ref Exception error) { return none; }
        public int SetCommunicationPassword(string password) { return none; }
        public int DisConnect() { return none; }
        public void Dispose() { }

        public int DisEnableDevice() { return none; }
        public int EnableDevice() { return none; }
        public int GetDeviceSetting(ref CSettingToken setting) { return none; }
        public int SetDeviceSetting(CSettingToken setting) { return none; }
        public int SetDateTime(CDateTimeToken token) { return none; }

        public int GetLogQueueCounts(ref int count) { return none; }
        public int ReadFromEventQueue(int tag, int count, ref CEvent[] events, ref int read) { return none; }
        public int DeleteLogBeforeDate(int year, int month, int day) { return none; }

        public int GetDeviceUserCount(ref int count) { return none; }
        public int GetUserData(int id, ref CUserToken user) { return none; }
        public int GetUserDataAt(int index, ref CUserToken user) { return none; }
        public int SetUserData(int id, CUserToken user) { return none; }
        public int DeleteOneUserData(int id) { return none; }
        public int GetFPDataById(uint id, ref int count, byte[] buffer, ref int size) { return none; }
        public int SetFPData(uint id, byte[] data, int size, ref int status) { return none; }
        public int DeleteFPData(int id, bool all) { return none; }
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
