/*
 * Code-behind for an ASP.NET page whose static, session-enabled page methods send one message to
 * many recipients by SMS, Telegram or Gap bot, email or Talvevo. They also report SMS delivery
 * status, account credit and the messenger log. Recipients come from a JSON "prow" string, parsed
 * by Stream.PrepareJsonString into id-to-address pairs, and for SMS and email also from a typed,
 * comma-separated list. Sends go out in packages, and each successful package is written to the
 * database through DbMain with the user id from GetUserId. Every send method returns a two-element
 * string array of status and detail text, and each method fills its slots in its own way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using Stream = TimeWork.Messenger.Stream;

namespace TimeWork
{
    public partial class QuickSmsForm : System.Web.UI.Page
    {
        static string serviceLog;
        static string errorTemp;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The log path is built from the folder, the session id and the extension, so each
            // browser session gets its own log file name.
            LogFile.SetServiceLog(ConstantConfigs.serviceLogFolder + this.Session.SessionID + ConstantConfigs.logExtension);
        }

        /// <summary>
        /// Keeps the first occurrence of each number and drops later copies, removing the id at the
        /// same index so the two lists stay parallel. It walks backward so that removals never
        /// shift the indexes still to be visited. Index 0 is skipped because it is always a first
        /// occurrence.
        /// </summary>
        static void RemoveDuplicateNumbers(ref List<string> numbers, List<int> ids)
        {
            for (int i = numbers.Count - 1; i > 0; i--)
            {
                int firstIndexOfNumber = numbers.IndexOf(numbers[i]);
                if (i != firstIndexOfNumber)
                {
                    numbers.RemoveAt(i);
                    // Ids only cover the prow numbers, which sit at the front of the list, so a
                    // duplicate past the end of ids has no id to remove. Example: numbers
                    // [A,B,A,C] and ids [5,6,7]: at i=2, A was first seen at 0, so numbers become
                    // [A,B,C] and ids become [5,6].
                    if (i < ids.Count)
                        ids.RemoveAt(i);
                }
            }
        }

        static int GetUserId()
        {
            int user_id = 0;
            // Yields 0 when the session value is missing, not a string or not an integer, so
            // callers treat 0 as "no user".
            if (!int.TryParse(HttpContext.Current.Session[ConstantConfigs.ssUserId] as string, out user_id))
                return 0;
            return user_id;
        }
        #region WebMethods

        [WebMethod(EnableSession = true)]
        public static string ReceiveMessengerList()
        {
            // Returns the whole messenger log as one string.
            return LogFile.ReadLogToEnd(ConstantConfigs.messengerLogName);
        }

        [WebMethod(EnableSession = true)]
        public static string[] SendSms(string receiverNumber, string message, string prow)
        {
            string[] action = new string[2];
            action[0] = ConstantWebservice.errIncorrectSmsInput;
            action[1] = string.Empty;

            // At least one recipient source is required; otherwise slot 0 keeps the
            // incorrect-input error.
            if (string.IsNullOrEmpty(receiverNumber) && string.IsNullOrEmpty(prow))
                return action;
            // The connection is only probed while its state is still unchecked, so later calls
            // reuse the cached state.
            if (SmsCenter.State == SmsCenterState.NotChecked)
                SmsCenter.CheckConnection();

            #region Refrences
            int totalLength = 0;
            string sendResult = string.Empty;
            string localLog = string.Empty;
            List<string> receivers = new List<string>();
            List<int> proList = new List<int>();

            if (SmsCenter.State != SmsCenterState.Connected)
            {
                // Any state other than Connected and KavenegarOffline is reported as the Pardis
                // connection error.
                string error = SmsCenter.State == SmsCenterState.KavenegarOffline ? ConstantWebservice.errNoKavehNegarServiceConnection : ConstantWebservice.errNoPardisServiceConnection;
                LogFile.AddToLog(ConstantConfigs.messengerLogId, error);
                action[1] = string.Format(ConstantWebservice.errOccured, error);
                return action;
            }
            #endregion

            if (!string.IsNullOrEmpty(prow))
            {
                // The parser's text goes straight into slot 1. A Dictionary enumerates Keys and
                // Values in matching order, so receivers and proList stay aligned pair by pair.
                Dictionary<int, string> preadyToSendList = Stream.PrepareJsonString(prow, ConstantConfigs.jlsensorProw, out action[1]);
                receivers.AddRange(preadyToSendList.Values);
                proList.AddRange(preadyToSendList.Keys);
            }

            if (!string.IsNullOrEmpty(receiverNumber))
            {
                string[] numbers = receiverNumber.Split(new char[] { ',' });
                receivers.AddRange(numbers);
            }

            // Prow numbers were added before the typed ones, so proList lines up with the front of
            // receivers, as RemoveDuplicateNumbers expects.
            RemoveDuplicateNumbers(ref receivers, proList);
            if (receivers.Count == 0)
                return action;

            // Both lists are cut with the same package length, so id part i matches the prow
            // numbers in receiver part i.
            List<string>[] receiverParts = receivers.ToParts(GetConfigs.SmsPackageLength());
            List<int>[] preadyToSendProwParts = proList.ToParts(GetConfigs.SmsPackageLength());
            int userId = GetUserId();
            for (int i = 0; i < receiverParts.Length; i++)
            {
                // Waits one second between packages, but not before the first.
                if (i > 0)
                    System.Threading.Thread.Sleep(1000);
                List<string> currentReceiverPart = receiverParts[i];
                // Reset so that a package with no matching id part is logged with an empty id
                // list.
                proList.Clear();

                if (preadyToSendProwParts != null)
                {
                    if (preadyToSendProwParts.Length > i)
                    {
                        proList = preadyToSendProwParts[i];
                    }
                }

                // localLog receives the provider's response, or its error text, for this package.
                if (SmsCenter.Current.SendMessage(currentReceiverPart, string.Format(ConstantWebservice.smsTextFormat, message), out localLog))
                {
                    try
                    {
                        // A package counts as sent only when its response yields at least one
                        // message id. The continue then keeps its text out of sendResult.
                        List<long> messageIds = SmsCenter.ParseMessageIds(localLog);
                        if (messageIds.Count > 0)
                        {
                            bool logged = DbMain.CreateMainSMSLog(messageIds, proList, currentReceiverPart, message, userId, ConstantConfigs.smsMessageType, SmsCenter.LineNumber, SmsCenter.SenderName, ConstantConfigs.smsStatusSent);
                            // The total counts returned message ids, not receivers.
                            totalLength += messageIds.Count;
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception's message replaces the provider text in the summary for
                        // this package.
                        localLog = ex.Message;
                        string log = string.Format(ConstantWebservice.logErrorFormat, ConstantWebservice.logOccuredWhenSending, ex.Message);
                        ErrFile.AddToErrorLog(ConstantConfigs.errorLogName, log);
                    }
                }

                // Every package that failed, returned no ids or threw adds its text, joined with
                // the comma format.
                sendResult = sendResult.Length > 0 ? string.Format(ConstantConfigs.commaFormat, sendResult, localLog) : localLog;
            }
            if (sendResult.Length > 0)
                LogFile.AddToLog(ConstantConfigs.messengerLogId, sendResult);
            // Reports the sent count if any package succeeded; otherwise an error carrying the
            // collected failure text.
            action[0] = totalLength > 0 ? string.Format(ConstantWebservice.logSendDone, totalLength) : string.Format(ConstantWebservice.errOccured, sendResult);
            return action;
        }

        [WebMethod(EnableSession = true)]
        public static string[] SendBot(string botKind, string message, string prow)
        {
            string[] r = new string[2];
            r[0] = ConstantWebservice.errIncorrectInput;
            r[1] = string.Empty;

            string chatIdKey = string.Empty;
            string tokenKey = string.Empty;
            // Bots only reach recipients from prow, since chat ids come from it; a typed list is
            // not accepted.
            if (string.IsNullOrEmpty(prow))
                return r;
            if (string.IsNullOrEmpty(message))
            {
                r[1] = ConstantWebservice.errEmptyMessage;
                return r;
            }

            if (string.IsNullOrEmpty(botKind))
            {
                r[1] = ConstantWebservice.errNoBotServicePower;
                return r;
            }
            // Normalized so that input such as " Telegram" matches the lower-case keys.
            botKind = botKind.Trim().ToLower();
            Dictionary<string, string> dicAccount;
            if (botKind == ConstantConfigs.telegramKey || botKind == ConstantConfigs.gapKey)
            {
                // Both setting keys are the bot kind plus a suffix, giving a separate token and
                // chat-id field for each bot.
                chatIdKey = botKind + ConstantConfigs.chatIdKey;
                tokenKey = botKind + ConstantConfigs.accountToken;

                dicAccount = new Dictionary<string, string>();
                dicAccount.Add(tokenKey, string.Empty);
                // The token is read from stored settings into the dictionary; a missing or blank
                // token stops the send here.
                DbMain.LoadSettings(dicAccount);
                if (!dicAccount.ContainsKey(tokenKey) || string.IsNullOrWhiteSpace(dicAccount[tokenKey]))
                {
                    r[1] = ConstantWebservice.errNoBotAsigned;
                    return r;
                }
            }
            else
            {
                r[1] = ConstantWebservice.errNoBotServicePower;
                return r;
            }

            // The Telegram type is chosen when the kind contains the Telegram key, and Gap
            // otherwise.
            BotSender bot = new BotSender((botKind.Contains(ConstantConfigs.telegramKey) ? BotType.Telegram : BotType.Gap), dicAccount[tokenKey]);
            bot.Initialize();

            // The token is checked before any recipient is parsed; a failed check returns the
            // token error.
            if (!bot.ValidateAsync())
            {
                r[1] = ConstantWebservice.errTokenNotValid;
                return r;
            }


            List<long> botIDs = new List<long>();
            List<int> prowList = new List<int>();
            List<string> destinations = new List<string>();

            long chatId = 0;
            // Runs for each delivered chat. It finds the chat's index, rewrites that row's mark in
            // r[1] into a sent mark and removes the index from all three parallel lists. Example:
            // botIDs [11,22] and prowList [5,6]; a callback for 22 rewrites the mark for row 6 and
            // leaves [11] and [5].
            Action<long, string> action = delegate (long id, string msg)
            {
                int destinationIndex = botIDs.IndexOf(id);
                if (destinationIndex >= 0)
                {
                    if (prowList.Count > destinationIndex)
                    {
                        string mark = string.Format(ConstantConfigs.prowMarkFormat, prowList[destinationIndex]);
                        if (r[1].Contains(mark))
                        {
                            string txt = string.Format(ConstantWebservice.botSentMarkFormat, prowList[destinationIndex]);
                            r[1] = r[1].Replace(mark, txt);
                        }
                        prowList.RemoveAt(destinationIndex);
                        if (botIDs.Count > destinationIndex)
                            botIDs.RemoveAt(destinationIndex);
                        if (destinations.Count > destinationIndex)
                            destinations.RemoveAt(destinationIndex);
                    }
                }
                // Every completion callback, matched or not, is written to the error log as a
                // finished-chat entry.
                string localLog = string.Format(ConstantWebservice.botLogDoneAtChat, botKind, id, msg);
                string log = string.Format(ConstantWebservice.logErrorFormat, ConstantWebservice.logChatComplete, localLog);
                ErrFile.AddToErrorLog(ConstantConfigs.errorLogName, log);
            };
            bot.SetSentCallback(action);

            if (!string.IsNullOrEmpty(prow))
            {
                if (chatIdKey.Length > 0)
                {
                    // The parser's text lands in r[1]; the callback later replaces row marks
                    // inside that text.
                    foreach (KeyValuePair<int, string> d in Stream.PrepareJsonString(prow, chatIdKey, out r[1]))
                    {
                        try
                        {
                            // A chat id that is not a number throws before anything is added, so
                            // the catch skips it and the three lists stay aligned.
                            chatId = long.Parse(d.Value);
                            botIDs.Add(chatId);
                            prowList.Add(d.Key);
                            destinations.Add(d.Value);
                        }
                        catch { continue; }

                    }
                }
            }

            // With no usable chat id, the parser's text is returned without sending.
            if (botIDs.Count.Equals(0))
                return r;

            int userId = GetUserId();

            // The callback removes each delivered chat from the lists while the bot sends, so the chats handed to it are logged from a copy.
            List<int> sentProws = new List<int>(prowList);
            List<string> sentDestinations = new List<string>(destinations);
            // Callbacks may trim botIDs, prowList and destinations while this call runs.
            bot.Send(botIDs, message);

            // The count reported is the number of chats handed to the bot, taken from the copy,
            // not the number confirmed by callbacks.
            if (sentDestinations.Count.Equals(0))
                r[1] = ConstantWebservice.logNoQlogHasBeenSent;
            else
            {
                // The bot's name is stored as the sender for this log.
                bool done = DbMain.CreateMessageLog(sentProws, sentDestinations, message, userId, botKind, bot.Name);
                r[0] = string.Format(ConstantWebservice.logSendDone, sentDestinations.Count);
            }
            return r;
        }

        [WebMethod(EnableSession = true)]
        public static string[] SendEmail(string receiverEmail, string message, string prow)
        {
            string[] action = new string[2];
            action[0] = ConstantWebservice.errIncorrectInput;
            action[1] = string.Empty;

            if (string.IsNullOrEmpty(receiverEmail) && string.IsNullOrEmpty(prow))
                return action;
            if (string.IsNullOrEmpty(message))
            {
                action[1] = ConstantWebservice.errEmptyMessage;
                return action;
            }
            // The configuration is reloaded when it has never been loaded or has been marked
            // changed.
            if (EmailConfiguration.State == EmailConfigState.NotLoaded || EmailConfiguration.State == EmailConfigState.Changed)
                EmailConfiguration.Load();

            #region Refrences
            if (EmailConfiguration.State != EmailConfigState.Ready)
            {
                // Any non-ready state other than Invalid is reported as the server being offline.
                string error = EmailConfiguration.State == EmailConfigState.Invalid ? ConstantWebservice.errEmailConfigIsInvalid : ConstantWebservice.errEmailServerIsOffline;
                LogFile.AddToLog(ConstantConfigs.messengerLogId, error);
                action[1] = string.Format(ConstantWebservice.errOccured, error);
                return action;
            }

            string failedEmails = string.Empty;
            int packageLength = ConstantConfigs.emailPackageLength;
            int totalLength = 0;
            List<string> receivers = new List<string>();
            List<int> listOfId = new List<int>();
            // One message is reused for all packages; only its Bcc list changes per package, so
            // recipients do not see each other.
            MailMessage mailMessage = new MailMessage();
            mailMessage.From = new MailAddress(EmailConfiguration.SenderAddress);
            mailMessage.Subject = ConstantWebservice.emailSubject;
            mailMessage.Body = message;
            int userId = GetUserId();
            #endregion

            if (!string.IsNullOrEmpty(prow))
            {
                foreach (KeyValuePair<int, string> receiverIdEmail in Stream.PrepareJsonString(prow, ConstantConfigs.jlmailProw, out action[1]))
                {
                    listOfId.Add(receiverIdEmail.Key);
                    receivers.Add(receiverIdEmail.Value);
                }
            }
            if (!string.IsNullOrEmpty(receiverEmail))
            {
                // Typed addresses may be split by commas or semicolons. Blank entries are skipped,
                // the rest are trimmed, and any that fail IsValidMail are dropped.
                char[] sep = new char[] { ',', ';' };
                string[] emails = receiverEmail.Split(sep);
                for (int i = 0; i < emails.Length; i++)
                {
                    if (string.IsNullOrEmpty(emails[i]))
                        continue;
                    emails[i] = emails[i].Trim();
                    if (!emails[i].IsValidMail())
                        continue;
                    // Typed addresses have no row, so id 0 keeps listOfId parallel to receivers.
                    listOfId.Add(0);
                    receivers.Add(emails[i]);
                }
            }

            if (receivers.Count.Equals(0))
                return action;

            // Steps through the list one package at a time. Example: 25 receivers and a package
            // length of 10 give ranges of 10, 10 and 5, since Math.Min(10, 25-20) is 5.
            for (int i = 0; i < receivers.Count; i += packageLength)
            {
                mailMessage.Bcc.Clear();
                List<int> currentIds = listOfId.GetRange(i, Math.Min(packageLength, listOfId.Count - i));
                List<string> currentEmails = receivers.GetRange(i, Math.Min(packageLength, receivers.Count - i));
                foreach (string email in currentEmails)
                {
                    mailMessage.Bcc.Add(email);
                }

                try
                {
                    // A new SMTP client is made for each package. If sending throws, that package
                    // is neither logged nor counted, and only its exception text is kept.
                    EmailConfiguration.CreateSmtpClient().Send(mailMessage);
                    bool done = DbMain.CreateMessageLog(currentIds, currentEmails, message, userId, ConstantConfigs.jlmailProw, EmailConfiguration.SenderAddress);
                    // Adds the number of Bcc addresses in this package to the sent total.
                    totalLength += mailMessage.Bcc.Count;
                }
                catch (Exception ex)
                {
                    failedEmails = failedEmails.Length > 0 ? failedEmails + ConstantConfigs.comma + ex.Message : ex.Message;
                }
            }

            if (failedEmails.Length > 0)
            {
                LogFile.AddToLog(ConstantConfigs.messengerLogId, failedEmails);
                string log = string.Format(ConstantWebservice.logErrorFormat, ConstantWebservice.logOccuredWhenSendingEmail, failedEmails);
                ErrFile.AddToErrorLog(ConstantConfigs.errorLogName, log);
            }

            // The outcome is written to slot 1, while slot 0 keeps its initial value.
            action[1] = totalLength > 0 ? string.Format(ConstantWebservice.logSendDone, totalLength) : ConstantWebservice.logNoQEmailHasBeenSent;
            return action;
        }

        [WebMethod(EnableSession = true)]
        public static string[] SendTalvevo(string message, string prow)
        {
            string[] action = new string[2];
            action[0] = ConstantWebservice.errIncorrectInput;
            action[1] = string.Empty;

            if (string.IsNullOrEmpty(prow))
                return action;
            if (string.IsNullOrEmpty(message))
            {
                action[1] = ConstantWebservice.errEmptyMessage;
                return action;
            }

            List<int> proList = new List<int>();
            List<string> mobileList = new List<string>();

            if (!string.IsNullOrEmpty(prow))
            {
                foreach (KeyValuePair<int, string> prepared in Stream.PrepareJsonString(prow, ConstantConfigs.jlmobileProw, out action[1]))
                {
                    proList.Add(prepared.Key);
                    mobileList.Add(prepared.Value);
                }
            }
            int number = 0;
         
            if (proList.Count > 0)
            {
                // A positive result from Talvevo.Create is taken to mean the rows were accepted,
                // and only then is anything logged.
                number = Talvevo.Create(proList, message);
            }

            if (number > 0)
            {
                int userId = GetUserId();
                bool sent = DbMain.CreateMessageLog(proList, mobileList, message, userId, ConstantConfigs.talvevoKey, ConstantConfigs.talvevoSender);
                // The count reported is the number of parsed mobile entries, not the value
                // returned by Create.
                action[1] = string.Format(ConstantWebservice.logSendDone, mobileList.Count);
            }
            else
            {
                action[1] = ConstantWebservice.logSmsAlarmsIsEmpty;
            }
            return action;
        }

        [WebMethod(EnableSession = true)]
        public static string GetStatus()
        {
            if (SmsCenter.State == SmsCenterState.NotChecked)
                SmsCenter.CheckConnection();
            if (SmsCenter.State != SmsCenterState.Connected)
            {
                string error = SmsCenter.State == SmsCenterState.KavenegarOffline ? ConstantWebservice.errNoKavehNegarServiceConnection : ConstantWebservice.errNoPardisServiceConnection;
                LogFile.AddToLog(ConstantConfigs.messengerLogId, error);
                return string.Format(ConstantWebservice.errOccured, error);
            }

            string temp = string.Empty;
            string errorText = string.Empty;
            int total = 0;

            try
            {
                // Works from SMS message ids that the database still marks as undelivered, and
                // returns early when there are none.
                List<long> ids = DbMain.GetUndeliveredSmsIds();
                if (ids.Count == 0)
                    return ConstantWebservice.errNoProwHasBeenSent;
                // Asks the provider about the ids in packages of the configured SMS size.
                List<long>[] idParts = ids.ToParts(GetConfigs.SmsPackageLength());
                for (int i = 0; i < idParts.Length; i++)
                {
                    List<long> idPack = idParts[i];
                    if (SmsCenter.Current.GetStatus(idPack, out temp))
                    {
                        // Reports map each message id to a status byte, and those statuses are
                        // written back to the database.
                        Dictionary<long, byte> reports = SmsCenter.ParseDeliveryReport(temp);
                        if (reports.Count > 0)
                        {
                            bool updated = DbMain.UpdateDeliveryStatus(reports);
                            foreach (KeyValuePair<long, byte> current in reports)
                            {
                                // Only failed or blocked statuses add to the total reported to the
                                // user.
                                if (current.Value == ConstantConfigs.deliveryFailed || current.Value == ConstantConfigs.deliveryBlocked)
                                    total++;
                            }
                        }
                    }
                    else
                    {
                        // When a package's status query fails, the provider's text is collected
                        // and joined with the comma format.
                        errorText = errorText.Length > 0 ? string.Format(ConstantConfigs.commaFormat, errorText, temp) : temp;
                    }
                }
                if (errorText.Length > 0)
                    LogFile.AddToLog(ConstantConfigs.messengerLogId, errorText);

                // The collected error text is returned only when nothing failed to deliver and
                // errors occurred. Otherwise the failed count is returned, so errors with a count
                // of 3 still give the count message, though the errors are logged.
                return total <= 0 && errorText.Length != 0 ? ConstantWebservice.errCheckingStatus + errorText : string.Format(ConstantWebservice.logCountMsgFailedToDeliver, total);
            }
            catch (Exception ex)
            {
                temp = ex.Message;
                // Any exception in the loop or the database calls is written to the error log and
                // returned as a generic error.
                string log = string.Format(ConstantWebservice.logErrorFormat, ConstantWebservice.logOccuredWhenTryingToSendReportBack, ex.Message);
                ErrFile.AddToErrorLog(ConstantConfigs.errorLogName, log);
                return string.Format(ConstantWebservice.errOccured, temp);
            }

        }

        [WebMethod(EnableSession = true)]
        public static string Credit()
        {
            // Uses the same lazy connection check and error mapping as SendSms.
            if (SmsCenter.State == SmsCenterState.NotChecked)
                SmsCenter.CheckConnection();
            if (SmsCenter.State != SmsCenterState.Connected)
            {
                string error = SmsCenter.State == SmsCenterState.KavenegarOffline ? ConstantWebservice.errNoKavehNegarServiceConnection : ConstantWebservice.errNoPardisServiceConnection;
                LogFile.AddToLog(ConstantConfigs.messengerLogId, error);
                return string.Format(ConstantWebservice.errOccured, error);
            }

            string temp = string.Empty;
            // temp holds the credit text on success and the provider's error text otherwise; on
            // failure it is also written to the messenger log.
            if (SmsCenter.Current.Credit(out temp))
                return ConstantWebservice.logAccountCreditIs + temp;
            LogFile.AddToLog(ConstantConfigs.messengerLogId, temp);
            return ConstantWebservice.errCheckingStatus + temp;
        }
        #endregion
    }
}
