using System.Configuration;
using System.Net.Mail;
using System.Net.Sockets;

namespace TimeWork
{
    public enum EmailConfigState
    {
        NotLoaded,
        Changed,
        Ready,
        Invalid,
        Offline
    }

    /// <summary>QuickSmsForm's mail server: its address and the sender are web.config appSettings (MailSmtpHost,
    /// MailSmtpPort, MailSender), which point at the gateway stand-in on this machine.</summary>
    public static partial class EmailConfiguration
    {
        public static EmailConfigState State { get; private set; } = EmailConfigState.NotLoaded;
        public static string SenderAddress { get; private set; } = "";
        static string host = "";
        static int port = 25;

        /// <summary>Reads the settings: Invalid without a host or a valid sender, Offline when the server does not
        /// answer, else Ready.</summary>
        public static void Load()
        {
            host = ConfigurationManager.AppSettings["MailSmtpHost"] ?? "";
            if (!int.TryParse(ConfigurationManager.AppSettings["MailSmtpPort"], out port)) port = 25;
            SenderAddress = ConfigurationManager.AppSettings["MailSender"] ?? "";
            if (host == "" || !SenderAddress.IsValidMail())
            {
                State = EmailConfigState.Invalid;
                return;
            }
            try
            {
                using (var c = new TcpClient())
                    c.Connect(host, port);
                State = EmailConfigState.Ready;
            }
            catch (SocketException)
            {
                State = EmailConfigState.Offline;
            }
        }

        public static SmtpClient CreateSmtpClient()
        {
            return new SmtpClient(host, port);
        }
    }

    /// <summary>QuickSmsForm's reminders: one alarm (tblAlarm, which page_set_alarm shows) a person for today.</summary>
    public static partial class Talvevo
    {
        /// <summary>The number of reminders written.</summary>
        public static int Create(System.Collections.Generic.List<int> prows, string message)
        {
            MSSQL sql = new MSSQL();
            int n = 0;
            foreach (int prow in prows)
                n += sql.ExceuteQuery("insert into tblAlarm (ip_computer, user_id, text, date, is_show) values (@1, @2, @3, @4, 0)",
                    fnc.GetMacAddressUser(), prow.ToString(), message, fnc.date_shamsi()) > 0 ? 1 : 0;
            return n;
        }
    }
}
