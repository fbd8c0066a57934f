/*
 * Loads SMTP sending settings from the EmailConfig table into shared static state and also
 * provides helpers for SMS batching. ChangeConfig reads the address and password, validates the
 * address with IsValidEmail, and picks a gateway from the mail domain. It then probes internet
 * access and only then builds the SmtpClient and marks Status Active. The ComFncSms helpers split
 * recipient lists into fixed-size batches and parse semicolon-separated ID strings returned for
 * sent messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Net;
using System.Net.Mail;
using zkemkeeper;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security;
using System.Runtime.ConstrainedExecution;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Management;
using System.DirectoryServices.AccountManagement;
using System.Web.Security;
using FastReport;
using FastReport.Utils;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Kavenegar;
using System.Net.Http;
using static System.Net.Mime.MediaTypeNames;
using Kavenegar.Models;
using FastReport.Preview;
using FastReport.Web;
using System.Drawing.Imaging;

namespace TimeWork
{
    #region EmailConfig

    public static class EmailConfig
    {
        /// <summary>
        /// ChangeConfig sets Status to Deactivated, NotValid or Active. EmailGateway is assigned
        /// only on the Active path and is never cleared here, so after a failed reload it may still
        /// hold the client from an earlier successful load.
        /// </summary>
        public static ConfigStatus Status { get; private set; } = ConfigStatus.Loading;
        private static string _password = string.Empty;
        public static string EmailAddress { get; private set; } = string.Empty;
        public static SmtpClient EmailGateway { get; set; } = null;
        private static string serviceLog;

        /// <summary>
        /// Parameter names are matched case-insensitively and unknown parameters are ignored. If a
        /// parameter appears in more than one row, the last row read wins.
        /// </summary>
        public static void ChangeConfig()
        {
            Status = ConfigStatus.Loading;
            _password = string.Empty;
            EmailAddress = string.Empty;

            try
            {
                string query = "SELECT * FROM EmailConfig";
                DataTable dtConfig = new MSSQL().Select(query);
           
                foreach (DataRow row in dtConfig.Rows)
                {
                    string parameter = row["Parameter"].ToString();
                    string value = row["Value"].ToString();
              
                    if (parameter.Equals("EmailAddress", StringComparison.OrdinalIgnoreCase))
                    {
                        EmailAddress = value;
                        continue;
                    }
                    if (parameter.Equals("Password", StringComparison.OrdinalIgnoreCase))
                    {

                        _password = value;

                        continue;
                    }
                }

                dtConfig.Dispose();

                // A missing address or password yields Deactivated without showing any error,
                // which keeps it distinct from the NotValid outcomes below.
                if (string.IsNullOrEmpty(EmailAddress) || string.IsNullOrEmpty(_password))
                {
                    Status = ConfigStatus.Deactivated;
                    return;
                }

                if (IsValidEmail(EmailAddress) == false)
                {
                    Status = ConfigStatus.NotValid;
                    options.ShowError("Email Error", "General.IsValidEmail");
                    return;
                }

                string gateway = "";
                int port = 587;

                if (EmailAddress.EndsWith("@gmail.com", StringComparison.OrdinalIgnoreCase) == true)
                {
                    gateway = "smtp.gmail.com";
                }
                else if (EmailAddress.EndsWith("@hotmail.com", StringComparison.OrdinalIgnoreCase) == true || EmailAddress.EndsWith("@outlook.com", StringComparison.OrdinalIgnoreCase) == true)
                {
                    gateway = "smtp-mail.outlook.com";
                }
                else if (EmailAddress.EndsWith("@yahoo.com", StringComparison.OrdinalIgnoreCase) == true)
                {
                    gateway = "smtp.mail.yahoo.com";
                }
                else
                {
                    Status = ConfigStatus.NotValid;
                    options.ShowError("Email Error");
                    return;
                }

                // The flag stays true if opening the URL throws for any reason, because the empty
                // catch swallows the exception. The stream is only opened, never read.
                bool ConnectionNotOk = true;

                try
                {
                    using (WebClient myClient = new WebClient())
                    using (var server = myClient.OpenRead("http://google.com"))
                    {
                        ConnectionNotOk = false;
                    }
                }
                catch
                {
                }

                if (ConnectionNotOk)
                {
                    Status = ConfigStatus.NotValid;
                    options.ShowError("Email Error", "General.ConnectControlError");
                    return;
                }

                SmtpClient gatewayClient = new SmtpClient(gateway, port);
                gatewayClient.Credentials = new NetworkCredential(EmailAddress, _password);
                gatewayClient.EnableSsl = true;
                gatewayClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                EmailGateway = gatewayClient;
                // This sets the process-wide protocol to TLS 1.2 only, so it affects every later
                // connection in the process, not just this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                Status = ConfigStatus.Active;
            }
            catch (Exception ex)
            {
                // Any exception from the query, the row reading or the client setup ends in
                // NotValid, and the exception message is passed to options.ShowError.
                Status = ConfigStatus.NotValid;
                options.ShowError("Email Error", ex.Message);
            }
        }

        public static bool IsValidEmail(string email)
        {
            // The whitespace check already rejects null and empty strings before the regex runs.
            if ((string.IsNullOrWhiteSpace(email) == true) || (string.IsNullOrEmpty(email) == true))
            {
                return false;
            }

            string emailRegExp = @"^[a-zA-Z][\w.-]{0,63}@(?=.{1,255}$)[0-9A-Za-z]([0-9A-Za-z-]{0,61}[0-9A-Za-z])?(\.[0-9A-Za-z]([0-9A-Za-z-]{0,61}[0-9A-Za-z])?)*$";

            if ((Regex.IsMatch(email, emailRegExp, RegexOptions.IgnoreCase) == false) || (email.IndexOf("..") > -1))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }

    #endregion

    #region ComFncSms

    public class QueuedMessage
    {
        public List<long> ChatIds { get; set; }
        public string MessageText { get; set; }
    }

    public class ComFncSms
    {
        /// <summary>
        /// Splits input into consecutive chunks of maxSmsCount items in their original order, and
        /// only the last chunk may be shorter. For example, 7 items with a maximum of 3 give an
        /// array of length 2+1=3 holding items 0–2, 3–5 and 6. Empty input returns an empty array.
        /// With non-empty input, a maxSmsCount of 0 throws DivideByZeroException when computing the
        /// length.
        /// </summary>
        public static List<string>[] Packing(List<string> input, byte maxSmsCount)
        {
            List<string>[] result = new List<string>[] { };

            if (input.Count == 0)
                return result;

            result = new List<string>[(input.Count / maxSmsCount) + (input.Count % maxSmsCount > 0 ? 1 : 0)];

            List<string> internalList = new List<string>();

            for (int i = 0; i < input.Count; i++)
            {
                // A new list starts at every multiple of maxSmsCount and is stored at slot
                // i/maxSmsCount. The list created before the loop is replaced at i=0 and never
                // stored.
                if (i % maxSmsCount == 0)
                {
                    internalList = new List<string>();
                    result[i / maxSmsCount] = internalList;
                }

                internalList.Add(input[i]);
            }

            return result;
        }

        /// <summary>
        /// Same chunking as the string overload, applied to int values.
        /// </summary>
        public static List<int>[] Packing(List<int> input, byte maxSmsCount)
        {
            List<int>[] result = new List<int>[] { };

            if (input.Count == 0)
                return result;

            result = new List<int>[(input.Count / maxSmsCount) + (input.Count % maxSmsCount > 0 ? 1 : 0)];

            List<int> internalList = new List<int>();

            for (int i = 0; i < input.Count; i++)
            {
                if (i % maxSmsCount == 0)
                {
                    internalList = new List<int>();
                    result[i / maxSmsCount] = internalList;
                }

                internalList.Add(input[i]);
            }

            return result;
        }

        /// <summary>
        /// Same chunking as the string overload, applied to long values.
        /// </summary>
        public static List<long>[] Packing(List<long> input, byte maxSmsCount)
        {
            List<long>[] result = new List<long>[] { };

            if (input.Count == 0)
                return result;

            result = new List<long>[(input.Count / maxSmsCount) + (input.Count % maxSmsCount > 0 ? 1 : 0)];

            List<long> internalList = new List<long>();

            for (int i = 0; i < input.Count; i++)
            {
                if (i % maxSmsCount == 0)
                {
                    internalList = new List<long>();
                    result[i / maxSmsCount] = internalList;
                }

                internalList.Add(input[i]);
            }

            return result;
        }

        /// <summary>
        /// Every ';'-separated segment produces one entry, and segments that cannot be parsed
        /// become 0 so positions stay aligned with the input. For example, "12;x;34;" gives
        /// [12,0,34,0], where the trailing empty segment becomes 0. An empty string returns an
        /// empty list.
        /// </summary>
        public static List<long> GetSmsIDs(string str)
        {
            List<long> result = new List<long>();

            if (str.Length > 0)
            {
                string[] states = str.Split(new char[1] { ';' });
                long iD;

                for (int i = 0; i < states.Length; i++)
                {
                    if (long.TryParse(states[i], out iD))
                    {
                        result.Add(iD);
                    }
                    else
                    {
                        result.Add(0);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Each segment is read as "id,status", and only the first two comma parts are used.
        /// Segments without a comma, or whose ID or status fails to parse, are skipped; this
        /// includes a status above 255 because it does not fit a byte. For example, "5,1;6;7,300"
        /// gives {5:1}. A repeated ID makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public static Dictionary<long, byte> GetSmsIDs_Status(string str)
        {
            Dictionary<long, byte> result = new Dictionary<long, byte>();

            if (str.Length > 0)
            {
                string[] states = str.Split(new char[1] { ';' });
                long iD;
                byte status;

                for (int i = 0; i < states.Length; i++)
                {
                    if (states[i].Contains(','))
                    {
                        string[] temp = states[i].Split(new char[1] { ',' });
                        bool Convert1 = long.TryParse(temp[0], out iD);
                        bool Convert2 = byte.TryParse(temp[1], out status);
                        if (Convert1 && Convert2)
                        {
                            result.Add(iD, status);
                        }
                    }
                }
            }

            return result;
        }
    }

    #endregion


}
