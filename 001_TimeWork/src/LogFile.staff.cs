using System;
using System.IO;
using System.Web;

namespace TimeWork
{
    /// <summary>QuickSmsForm's log: lines "date time [id] text" appended to the session's messenger log file
    /// (SetServiceLog, a path under the site), read back whole by ReadLogToEnd.</summary>
    public static partial class LogFile
    {
        const string session_key = "messenger_log";

        static string full(string path)
        {
            return Path.Combine(Program.path ?? AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public static void SetServiceLog(string path)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
                HttpContext.Current.Session[session_key] = path;
        }

        static string current()
        {
            string path = HttpContext.Current != null && HttpContext.Current.Session != null ? HttpContext.Current.Session[session_key] as string : null;
            return full(path ?? ConstantConfigs.serviceLogFolder + ConstantConfigs.messengerLogName + ConstantConfigs.logExtension);
        }

        public static void AddToLog(string id, string text)
        {
            Append(current(), id, text);
        }

        /// <summary>The session's messenger log ("" before anything was logged); name is the log's kind.</summary>
        public static string ReadLogToEnd(string name)
        {
            string path = current();
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        static readonly object padlock = new object();

        // The bot's sent callbacks run on threads of their own, so one line is written at a time.
        internal static void Append(string path, string id, string text)
        {
            lock (padlock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, fnc.date_shamsi() + " " + tools.get_time() + " [" + id + "] " + text + Environment.NewLine);
            }
        }
    }

    /// <summary>QuickSmsForm's error log: log/messenger/&lt;name&gt;.log under the site.</summary>
    public static partial class ErrFile
    {
        public static void AddToErrorLog(string name, string text)
        {
            LogFile.Append(Path.Combine(Program.path ?? AppDomain.CurrentDomain.BaseDirectory, ConstantConfigs.serviceLogFolder + name + ConstantConfigs.logExtension), name, text);
        }
    }
}
