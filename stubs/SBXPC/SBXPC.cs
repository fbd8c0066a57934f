// Stand-in for the SBXPC clock SDK (its SBDK class with the lpICF device calls, used by cls_SBXPC), which
// cannot be had here. It holds only the members cls_SBXPC calls. Its device is a plain clock that is there
// at every network address (OpenNetwork opens it; there is no serial or USB port, so OpenComm fails) and
// holds what it is handed: the users' names and enrolled templates (by enroll and finger number, with their
// privilege) and its clock. No window can be shown on the server, so MessageBox answers Cancel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public static class SBDK
{
    /// <summary>What a clock holds.</summary>
    class Clock
    {
        public readonly SortedDictionary<(int enroll, int finger), (int privilege, int[] data, int password)> enrolled =
            new SortedDictionary<(int, int), (int, int[], int)>();
        public readonly Dictionary<int, string> names = new Dictionary<int, string>();
        public TimeSpan offset = TimeSpan.Zero;
        public bool enabled = true;
        public int last_error;
        public Queue<(int enroll, int finger)> reading = new Queue<(int, int)>();
    }

    static readonly Dictionary<string, Clock> clocks = new Dictionary<string, Clock>();
    static readonly Dictionary<int, Clock> open = new Dictionary<int, Clock>();

    /// <summary>The error codes of GetLastError.</summary>
    const int NoError = 0, NotOpen = 1, NoData = 2, Disabled = 3;

    public static string message_serial = "";

    public static void Initialize() { }
    public static void DotNET() { }

    public static bool OpenComm(int machine, int port, int baudrate)
    {
        message_serial = "no serial or USB port: COM" + port;
        return false;
    }

    public static bool OpenNetwork(int machine, string ip, int port, int wait)
    {
        lock (clocks)
        {
            string key = ip + ":" + port;
            if (!clocks.TryGetValue(key, out Clock c)) clocks[key] = c = new Clock();
            open[machine] = c;
            return true;
        }
    }

    static Clock Of(int machine)
    {
        lock (clocks) return open.TryGetValue(machine, out Clock c) ? c : null;
    }

    static bool Done(Clock c, int error)
    {
        if (c != null) c.last_error = error;
        return error == NoError;
    }

    public static bool EnableDevice(int machine, int enable)
    {
        Clock c = Of(machine);
        if (c == null) return false;
        c.enabled = enable != 0;
        return Done(c, NoError);
    }

    public static bool ReadAllEnrollData(int machine)
    {
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c) c.reading = new Queue<(int, int)>(c.enrolled.Keys);
        return Done(c, NoError);
    }

    public static bool GetNextEnrollData(int machine, out int enroll, out int tmachine, out int finger, out int privilege, out int enable)
    {
        enroll = tmachine = finger = privilege = enable = 0;
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c)
        {
            if (c.reading.Count == 0) return Done(c, NoData);
            var k = c.reading.Dequeue();
            enroll = k.enroll;
            finger = k.finger;
            tmachine = machine;
            privilege = c.enrolled[k].privilege;
            enable = 1;
            return Done(c, NoError);
        }
    }

    /// <summary>Writes the template into buffer (words); version is the template's length in words.</summary>
    public static bool GetEnrollData(int machine, int enroll, int finger, out int privilege, IntPtr buffer, out int version)
    {
        privilege = version = 0;
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c)
        {
            if (!c.enrolled.TryGetValue((enroll, finger), out var e)) return Done(c, NoData);
            privilege = e.privilege;
            Marshal.Copy(e.data, 0, buffer, e.data.Length);
            version = e.data.Length;
            return Done(c, NoError);
        }
    }

    /// <summary>Keeps the template in buffer: 3000 words for finger 0xff, else 1000, as cls_SBXPC fills it.</summary>
    public static bool SetEnrollData(int machine, int enroll, int finger, int privilege, IntPtr buffer, int password)
    {
        Clock c = Of(machine);
        if (c == null) return false;
        if (!c.enabled) return Done(c, Disabled);
        int[] data = new int[finger == 0xff ? 3000 : 1000];
        Marshal.Copy(buffer, data, 0, data.Length);
        lock (c) c.enrolled[(enroll, finger)] = (privilege, data, password);
        return Done(c, NoError);
    }

    public static bool DeleteEnrollData(int machine, int enroll, int emachine, int finger)
    {
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c) return Done(c, c.enrolled.Remove((enroll, finger)) ? NoError : NoData);
    }

    public static bool GetUserName(int machine, int enroll, out string name)
    {
        name = "";
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c) return Done(c, c.names.TryGetValue(enroll, out name) ? NoError : NoData);
    }

    public static bool SetUserName(int machine, int enroll, string name)
    {
        Clock c = Of(machine);
        if (c == null) return false;
        lock (c) c.names[enroll] = name ?? "";
        return Done(c, NoError);
    }

    public static string GetOperationReportById(int error)
    {
        switch (error)
        {
            case NoError: return "OK";
            case NotOpen: return "device not open";
            case NoData: return "no data";
            case Disabled: return "device disabled";
            default: return "error " + error;
        }
    }

    /// <summary>IDCANCEL: nobody is at the server to answer.</summary>
    public static int MessageBox(IntPtr window, string text, string caption, int type)
    {
        return 2;
    }

    /// <summary>The device calls on an open clock.</summary>
    public static readonly Device lpICF = new Device();

    public class Device
    {
        public bool Close(int machine)
        {
            lock (clocks) return open.Remove(machine);
        }

        /// <summary>This clock keeps users only: its attendance log is empty and stays so.</summary>
        public bool ClearAttLog(int machine)
        {
            Clock c = Of(machine);
            return c != null && Done(c, NoError);
        }

        public bool GetDeviceTime(int machine, out int year, out int month, out int day, out int hour, out int minute, out int second, out int dayOfWeek)
        {
            year = month = day = hour = minute = second = dayOfWeek = 0;
            Clock c = Of(machine);
            if (c == null) return false;
            DateTime t = DateTime.Now + c.offset;
            year = t.Year; month = t.Month; day = t.Day; hour = t.Hour; minute = t.Minute; second = t.Second; dayOfWeek = (int)t.DayOfWeek;
            return Done(c, NoError);
        }

        /// <summary>Sets the clock to this machine's time.</summary>
        public bool SetDeviceTime2(int machine)
        {
            Clock c = Of(machine);
            if (c == null) return false;
            c.offset = TimeSpan.Zero;
            return Done(c, NoError);
        }

        public bool Restart(int machine, int mode)
        {
            Clock c = Of(machine);
            if (c == null) return false;
            c.enabled = true;
            return Done(c, NoError);
        }

        public bool GetLastError(int machine, out int error)
        {
            Clock c = Of(machine);
            error = c == null ? NotOpen : c.last_error;
            return true;
        }
    }
}
