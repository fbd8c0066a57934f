/*
 * Page where signed-in users manage message packages and talk to a Windows service over a two-way
 * UDP channel. Initial creates the static UDP channel and service controller once, and every
 * request then shares them. The channel's receive handler stores a status byte, which
 * CheckPeriodically later reads and clears. Commands go out through SendToService as one encoded
 * integer, while SystemSenderToService builds a longer packet. The web methods read and change
 * package rows in the database, return them as grid JSON or HTML fragments, and tell the service
 * about changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Data;
using db;
using resource;

namespace TimeWork
{
    public class SmsMakerManagement : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by all requests in the process; created by Initial, so ResetConfig and
        /// RestartService send nothing until a page has loaded.
        /// </summary>
        private static Udp2Way udpChannel;

        private static ServiceController _service;

        /// <summary>
        /// Written by the UDP receive handler and read by CheckPeriodically; 1 means a status
        /// report is waiting, and CheckPeriodically sets it back to 0 once it reports.
        /// </summary>
        static byte serviceStatusByte = 0;
        public SmsMakerManagement()
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            utility.PageAccess.Check("page(" + GetType() + ")");
            // Makes sure the static channel and service controller exist before any web method on
            // this page needs them.
            Initial();
        }

        #region protected methods

        #region socket2Service

        private static void Initial()
        {
            // Each object is created only while still null, so repeated page loads reuse one
            // channel and one event subscription.
            if (udpChannel == null)
            {
                udpChannel = new Udp2Way(Values.ServiceHost, 9998, 9999);
                udpChannel.DataReceived += new EventHandler<byte[]>(UdpChannel_DataReceived);
            }

            if (_service == null)
                _service = new System.ServiceProcess.ServiceController("Insight Sender");
        }

        private static void UdpChannel_DataReceived(object sender, byte[] e)
        {
            // Only packets whose decoded leading item code equals ServiceStatus are used; their
            // byte at index 4 becomes the pending status.
            if ((utility.Items)ParameterCheck.Byte2Integer(e) == utility.Items.ServiceStatus)
            {
                serviceStatusByte = e[4];
            }
        }

        #endregion

        /// <summary>
        /// Reload messenger agent configurations
        /// </summary>
        public static void ResetConfig()
        {
            // A zero port value is taken to mean the settings were never loaded, so they are read
            // before the service is told to reload.
            if (Values.Port_self == 0)
            {
                Values.GetConfig();
            }

            if (Values.Port_remote == 0)
            {
                Values.GetHost();
            }

            if (udpChannel == null)
            {
                return;
            }
            SendToService((int)utility.Items.LoadConfigFromDB);
        }

        /// <summary>
        /// Restart service to apply some schedule configure
        /// </summary>
        public static void RestartService()
        {
            if (udpChannel == null)
            {
                return;
            }
            SendToService((int)utility.Items.RestartService);
        }

        /// <summary>
        /// Sends just the encoded integer; callers pass either an item code or, from RemovePackage,
        /// a package id.
        /// </summary>
        public static void SendToService(int ChangedID)
        {
            byte[] _datasend = ParameterCheck.Integer2Byte(ChangedID);
            udpChannel.SendData(_datasend);
        }

        public static bool SystemSenderToService(int packageID, string assign,out string msg)
        {
            bool retu = false;

            #region reject non-active system time
            int hour, minute;
            DateTime now = DateTime.Now;
            hour = now.Hour;
            minute = now.Minute;

            // The window is exclusive at both ends: 23:55 and 00:05 pass, while 23:56 through
            // 00:04 are rejected.
            if ((hour == 0 && minute < 5) || (hour == 23 && minute > 55))
            {
                msg = "Temporarily disabling service in 23:55~00:05";
                return retu;
            }
            #endregion

            Initial();
            // Refresh is needed because the controller caches Status; without it a service that
            // stopped after the first read would still look running.
            _service.Refresh();
            if (_service.Status != System.ServiceProcess.ServiceControllerStatus.Running)
            {
                msg = "The Service is not running";
                return retu;
            }

            try
            {
                // Packet layout: encoded package id, then encoded byte length of assign, then
                // assign's ASCII bytes. For example, "AB" adds encoded 2 followed by two bytes.
                List<byte> content = new List<byte>();

                byte[] ba = ParameterCheck.Integer2Byte(packageID);
                UDPBCA.MemoryCopy(content, ba);

                // Encoding.ASCII turns non-ASCII characters into '?', so the length counts bytes
                // after that replacement.
                ba = Encoding.ASCII.GetBytes(assign);
                byte[] bac = ParameterCheck.Integer2Byte(ba.Length);
                UDPBCA.MemoryCopy(content, bac);
                UDPBCA.MemoryCopy(content, ba);

                ba = content.ToArray();

                udpChannel.SendData(ba);
                msg = "Sending...";
                // True only means the packet was handed to the channel; no reply is awaited.
                return true;
            }
            catch (Exception er)
            {
                msg = er.Message;
                return retu;
            }
        }
        #endregion

        #region page methods
        [WebMethod(true)]
        public static string GetPackageList()
        {
            if (!user.signed_in) return "";
            MSSQL database = new MSSQL();

            // The left joins give one row per matching window and file combination, so a package
            // can appear more than once, or with null joined columns.
            string st = "select [InsightScreenPackages].*,[InsightScreenPackageWin].WinID,[InsightScreenPackageFiles].FileName,[InsightScreenPackageFiles].UpdateTimestamp,[InsightScreenPackageWin].String,[InsightScreenPackageWin].StringRemember from [InsightScreenPackages] left join [InsightScreenPackageWin] on [InsightScreenPackages].PackageID=[InsightScreenPackageWin].PackageID left join [InsightScreenPackageFiles] on [InsightScreenPackages].PackageID=[InsightScreenPackageFiles].PackageID order by id";
            DataTable dtSrc = database.Select(st);

            // Each descriptor row holds a column key, header text, width, a flag and an optional
            // alignment; the grid JSON is built from these with dtSrc.
            DataTable dtshort = GridViewToDataTable.ColumnTable();
            dtshort.Rows.Add(new object[] { "status", "", "60", "true", "center" });
            dtshort.Rows.Add(new object[] { "name", "Package", "150", "true" });
            dtshort.Rows.Add(new object[] { "starttime", "Start", "100", "true", "center" });
            dtshort.Rows.Add(new object[] { "endtime", "Expires", "100", "true", "center" });
            dtshort.Rows.Add(new object[] { "state", "Type", "80", "true", "center" });
            dtshort.Rows.Add(new object[] { "brief", "Description", "150", "true" });
            dtshort.Rows.Add(new object[] { "callDaily", "Call Daily", "100", "true", "center" });
            dtshort.Rows.Add(new object[] { "id", "ID", "", "true" });

            string li_link = Values.SignalrMessenger;
            string appName = utility.ConfigurationVariable.GetValueFromPriorityKey();
            int li_port = utility.ConfigurationVariable.GetPort4OtherService(li_link, appName);

            int first=2, second=1;
            string validNote = string.Empty;
            for (int i = 0; i < Convert.ToInt32(dtSrc.Rows.Count); i++)
            {
                string l_link = Convert.ToString(dtSrc.Rows[i]["link"]);
                // Any other link value leaves the state column as loaded.
                switch (l_link)
                {
                    case "sms":
                        dtSrc.Rows[i]["state"] = "SMS";
                        break;
                    case "email":
                        dtSrc.Rows[i]["state"] = "E-mail";
                        break;
                    case "fax":
                        dtSrc.Rows[i]["state"] = "Fax";
                        break;
                    case "voice":
                        dtSrc.Rows[i]["state"] = "Voice";
                        break;
                }
                // Start and end times are turned into numbers with "0000" and "2359" as fallbacks,
                // then compared with the messenger's port number.
                first = utility.ConfigurationVariable.GetPort4OtherService(String.Format("{0}", dtSrc.Rows[i]["starttime"]), "0000");
                second = utility.ConfigurationVariable.GetPort4OtherService(String.Format("{0}", dtSrc.Rows[i]["endtime"]), "2359");
                // Port below the start value gives the first note, above the end value gives the
                // second, and otherwise "Invalid Package".
                if (li_port < first)
                {
                    validNote = "cannot get port number";
                }
                else if (second < li_port)
                {
                    validNote = "port number mismatch";
                }
                else
                {
                    validNote = "Invalid Package";
                }
                // Disabled packages show "Disabled" whatever the note is.
                dtSrc.Rows[i]["status"] = Convert.ToInt32(dtSrc.Rows[i]["enabled"]) == 1 ? String.Format("<div>{0}</div>", validNote) : "<div>Disabled</div>";
            }
            return GridViewToDataTable.DataTable2Json(dtSrc, dtshort);
        }
        [WebMethod(EnableSession = true)]
        public static string RemovePackage(int id)
        {
            if (!user.signed_in) return utility.LocalInterfaceLang.Otherwise();
            string quizzerResult = string.Empty;
            // A failed validation returns the message that IntegerValidation wrote into
            // quizzerResult.
            if (utility.DataValidation.IntegerValidation("id", id.ToString(), out quizzerResult, "1"))
            {
                if (id > 0)
                {
                    string sql = string.Format(SQL.L_INSIGHT_SCREEN_SELECT_PACKAGE_TABLE, id);
                    MSSQL localDatabase = new MSSQL();
                    try
                    {
                        localDatabase.TransactionBegin();
                        DataTable dt = localDatabase.Select(sql);
                        if (dt.Rows.Count == 1)
                        {
                            // The service is told only when the first column of the single
                            // selected row is 1, and it is sent the package id itself.
                            if (Convert.ToInt32(dt.Rows[0][0]) == 1)
                            {
                                SendToService(id);
                            }
                            sql = string.Format(SQL.L_INSIGHT_SCREEN_DELETE_PACKAGE, id);
                            // Success needs exactly one deleted row; any other count, or a select
                            // that does not return exactly one row, falls through to the generic
                            // failure text.
                            if (localDatabase.DoCommand(sql,false) == 1)
                            {
                                return utility.LocalInterfaceLang.Default();
                            }
                        }
                    }
                    finally
                    {
                        // The commit runs in finally, so it happens on success, failure and early
                        // return.
                        localDatabase.TransactionCommit();
                    }
                }
                quizzerResult = utility.LocalInterfaceLang.Otherwise();
            }
            return quizzerResult;
        }
        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            if (!user.signed_in) return utility.LocalInterfaceLang.Otherwise();
            string msg = string.Empty;
            MSSQL localDatabase = new MSSQL();
            // On success msg holds the value formatted into the insert statement; on failure it
            // holds the error returned to the caller.
            if (utility.DataValidation.CopyValidation(localDatabase, "id", "1", "name", name, code.ToString(), out msg))
            {
                // The affected-row count is not checked, so success is reported whatever the
                // insert did.
                localDatabase.DoCommand(string.Format(SQL.L_INSIGHT_SCREEN_INSERT_PACKAGE, msg), false);
                return utility.LocalInterfaceLang.Default();
            }
            return msg;
        }

        [WebMethod(EnableSession = true)]
        public static string[] CheckPeriodically()
        {
            // The byte is copied once, so a packet arriving during this call does not change which
            // branch runs.
            byte l_invokeMode = serviceStatusByte;
            // Slots: [0] unused here, [1] service status text, [2] headline, [3] last service
            // message.
            string[] response = new string[] { "", "", "", "" };
            if (!user.signed_in) return response;
            Initial();
            _service.Refresh();
            response[1] = _service.Status.ToString();
            if (_service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
            {
                // Status values other than 0 and 1 leave the headline and message empty.
                switch (l_invokeMode)
                {
                    case 0:
                        response[2] = "The Service is running";
                        break;
                    case 1:
                        response[3] = Values.LastServiceMessage;
                        response[2] = resource.InsightScreenRes.CustomerName;
                        // Clearing the byte makes each status report show only once across polls.
                        serviceStatusByte = 0;
                        break;
                }
            }
            else
            {
                response[0] = "";
            }
            return response;
        }

        /// <summary>
        /// get list of all messenger errrors
        /// </summary>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public static string ShowMessengerErrors()
        {
            if (!user.signed_in) return "";
            string text = "";
            DataTable dt = new MSSQL().Select(SQL.L_INSIGHT_SCREEN_LIST_ERROR);

            if (dt.Rows.Count == 0)
            {
                return "";
            }
            foreach (DataRow dr in dt.Rows)
            {
                string ie = Convert.ToString(dr[2]);
                // Rows without a file value link to "#" instead of the download handler.
                string ifu = string.IsNullOrEmpty(ie) ? "#" : "DownloadFile.ashx?a=" + ie + "&b=log";
                // Each new item is put before the text built so far, so the list appears in the
                // reverse of the query's row order.
                text = string.Format("<li>pkg:{1}<div> id:{3}  <a href=\"{2}\">{4}</a> </div></li>{0}\r\n", text, dr[0], ifu, dr[1], dr[3]);
            }
            return text;
        }
        #endregion
    }
}
