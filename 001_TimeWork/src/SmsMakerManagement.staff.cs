using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using TimeWork;

// What SmsMakerManagement (the messenger's package list) calls of the messenger's own classes: its settings,
// its packets to the messenger service, the page's checks and answers, and its statements. The messenger's
// packages are the rows of InsightScreenPackages (db/55_staff.sql). The page named a namespace utility too; inside
// TimeWork, utility is the class below, so the page's utility.X are its members (a namespace of that name would
// hide the class from code outside TimeWork).
namespace db
{
    /// <summary>The messenger's settings (web.config appSettings: the service on this machine).</summary>
    public static class Values
    {
        public static string ServiceHost = ConfigurationManager.AppSettings["MessengerServiceHost"];
        public static int Port_self;
        public static int Port_remote;
        public static string SignalrMessenger = ConfigurationManager.AppSettings["MessengerSignalrUrl"] ?? "";
        /// <summary>The last message the service reported.</summary>
        public static string LastServiceMessage = "";

        public static void GetConfig()
        {
            Port_self = fnc.cint(ConfigurationManager.AppSettings["MessengerLocalPort"]);
        }

        public static void GetHost()
        {
            ServiceHost = ConfigurationManager.AppSettings["MessengerServiceHost"];
            Port_remote = fnc.cint(ConfigurationManager.AppSettings["MessengerServicePort"]);
        }
    }
}

namespace resource
{
    public static class InsightScreenRes
    {
        /// <summary>The customer: the organisation's name (options.name_org).</summary>
        public static string CustomerName
        {
            get { return options.name_org; }
        }
    }
}

namespace TimeWork
{
    // The messenger's classes SmsMakerManagement names as utility.X (inside TimeWork, utility is this class).
    public partial class utility
    {
        /// <summary>The commands the page sends the messenger service, as a packet's first four bytes. The program
        /// chose them below zero, so that they never meet a package's id, which the page sends the same way.</summary>
        public enum Items
        {
            ServiceStatus = -1,
            LoadConfigFromDB = -2,
            RestartService = -3
        }

        public static class PageAccess
        {
            /// <summary>Sends a request without a signed-in user to main.aspx.</summary>
            public static void Check(string key)
            {
                functions.check_access(key);
            }
        }

        public static class ConfigurationVariable
        {
            /// <summary>The messenger service's port (MessengerServicePort), the port an address falls back on.</summary>
            public static string GetValueFromPriorityKey()
            {
                return ConfigurationManager.AppSettings["MessengerServicePort"] ?? "";
            }

            /// <summary>The number a setting holds: the digits after its last ':' (an address's port), or its own
            /// digits when it has no ':'; the fallback's when there are none.</summary>
            public static int GetPort4OtherService(string value, string fallback)
            {
                string n = leading_digits(value);
                return n != "" ? int.Parse(n) : (leading_digits(fallback) == "" ? 0 : int.Parse(leading_digits(fallback)));
            }

            static string leading_digits(string value)
            {
                value = value ?? "";
                value = value.Substring(value.LastIndexOf(':') + 1);
                int i = 0;
                while (i < value.Length && i < 9 && char.IsDigit(value[i])) i++;
                return value.Substring(0, i);
            }
        }

        /// <summary>The page's answers.</summary>
        public static class LocalInterfaceLang
        {
            public static string Default()
            {
                return "OK";
            }

            public static string Otherwise()
            {
                return "Not done";
            }
        }

        public static class DataValidation
        {
            /// <summary>True when value is a whole number not below min; else message says which field is wrong.</summary>
            public static bool IntegerValidation(string name, string value, out string message, string min)
            {
                long n;
                bool ok = long.TryParse(value, out n) && n >= fnc.cint(min);
                message = ok ? "" : name + " is not valid";
                return ok;
            }

            /// <summary>A copy of package code under a new name: true when code is a valid id (not below min), the
            /// name is given and no other row has it; message is then the copy's id and name for
            /// SQL.L_INSIGHT_SCREEN_INSERT_PACKAGE (the name as @name, a parameter of db's command), else what is wrong.</summary>
            public static bool CopyValidation(MSSQL db, string key, string min, string column, string name, string code, out string message)
            {
                if (!IntegerValidation(key, code, out message, min))
                    return false;
                if ((name ?? "").Trim() == "")
                {
                    message = column + " is empty";
                    return false;
                }
                if (db.Select("SELECT [" + key + "] FROM InsightScreenPackages WHERE [" + key + "] = @1", "@1", code).Rows.Count == 0)
                {
                    message = key + " is not found";
                    return false;
                }
                if (db.Select("SELECT [" + key + "] FROM InsightScreenPackages WHERE [" + column + "] = @1", "@1", name.Trim()).Rows.Count > 0)
                {
                    message = column + " is repeated";
                    return false;
                }
                db.Cmd.Parameters.AddWithValue("@name", name.Trim());
                message = code + " AS " + key + ", @name AS " + column;
                return true;
            }
        }
    }

    public static class ParameterCheck
    {
        /// <summary>The number's four bytes, low byte first.</summary>
        public static byte[] Integer2Byte(int value)
        {
            return BitConverter.GetBytes(value);
        }

        /// <summary>The number in the first four bytes, low byte first; missing bytes count as zero.</summary>
        public static uint Byte2Integer(byte[] data)
        {
            byte[] b = new byte[4];
            Array.Copy(data, b, Math.Min(4, data.Length));
            return BitConverter.ToUInt32(b, 0);
        }
    }

    public static partial class UDPBCA
    {
        /// <summary>Appends the bytes to the packet.</summary>
        public static void MemoryCopy(List<byte> content, byte[] data)
        {
            content.AddRange(data);
        }
    }

    /// <summary>A grid for the browser: its column rows (ColumnTable, delay_snap.attendance.cs) and data rows.</summary>
    public static partial class GridViewToDataTable
    {
        public static string DataTable2Json(DataTable dt, DataTable columns)
        {
            return fnc.dt_and_dtl_To_String(dt, "", columns);
        }
    }

    /// <summary>The messenger's package statements (InsightScreenPackages; {0} the package's id).</summary>
    public static partial class SQL
    {
        public const string L_INSIGHT_SCREEN_SELECT_PACKAGE_TABLE = "SELECT enabled FROM InsightScreenPackages WHERE id = {0}";
        public const string L_INSIGHT_SCREEN_DELETE_PACKAGE = "DELETE FROM InsightScreenPackages WHERE id = {0}";
        /// <summary>{0}: the copy's source id and new name, as DataValidation.CopyValidation gives them; the copy
        /// starts disabled.</summary>
        public const string L_INSIGHT_SCREEN_INSERT_PACKAGE = "INSERT INTO InsightScreenPackages (PackageID, name, link, starttime, endtime, brief, callDaily, enabled) " +
            "SELECT p.PackageID, c.name, p.link, p.starttime, p.endtime, p.brief, p.callDaily, 0 FROM InsightScreenPackages p INNER JOIN (SELECT {0}) c ON p.id = c.id";
        /// <summary>The messenger's errors: package, id, log file, text.</summary>
        public const string L_INSIGHT_SCREEN_LIST_ERROR = "SELECT PackageID, id, LogFile, Message FROM InsightScreenErrors ORDER BY id";
    }
}
