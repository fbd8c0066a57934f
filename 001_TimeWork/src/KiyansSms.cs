/*
 * Sends SMS messages, reads the account credit and looks up delivery status through a web-service
 * proxy, turning each JSON reply into a success flag and a text result. Each public override first
 * calls the private IsAddressAvailable, which limits the base-class reachability check to one
 * success per clock minute. It then passes the stored sender number and credentials to the proxy.
 * Replies carry a Code and a Data member: Code 0 means success, and Data holds either the wanted
 * IDs, statuses or balance, or the provider's error text. Exceptions are caught and reported as
 * false, with the exception text in result.
 */
using System;
using System.Collections.Generic;
using TimeWork.ir.mysmsapi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TimeWork
{
    public class KiyansSms : SmsCenter
    {
        #region Fields (2) 

        /// <summary>
        /// Created once in the constructor and reused for every call this object makes.
        /// </summary>
        smsserver _smsServer;
        private static string _serverAddress;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _smsNumber = string.Empty;
        private static string serviceLog;
        private static string errorTemp;

        /// <summary>
        /// Minute stamp, in the form MddHHmm, of the last successful availability check. It is 0
        /// until a check succeeds, and a real stamp is never 0, so the first call always checks.
        /// </summary>
        private int _lastContactValue = 0;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Credentials and sender number are stored as given and sent with every proxy call;
        /// nothing is validated here.
        /// </summary>
        public KiyansSms(string username, string password, string smsNumber)
        {
            _username = username;
            _password = password;
            _smsNumber = smsNumber;
            _smsServer = new smsserver();
        }

        #endregion Constructors 

        #region Methods (5) 

        public override bool SendMessage(List<string> mobile_no, string message, out string result)
        {
            try
            {
                var statusMsg = string.Empty;
                if (IsAddressAvailable(out statusMsg) == false)
                {
                    result = statusMsg;
                    return false;
                }
                statusMsg = string.Empty;
                var readyMobile = mobile_no.ToArray();
                dynamic s = JsonConvert.DeserializeObject(_smsServer.SendSMS(_smsNumber, readyMobile, message, _username, _password));
                if ((int)s.Code == 0)
                {
                    // On success Data is a JSON array of message IDs, so a reply of [101,102]
                    // gives the result "101,102".
                    List<long> sendIDs = s.Data.ToObject<List<long>>();
                    result = string.Join(",", sendIDs);
                    return true;
                }
                // On a non-zero code, Data carries the provider text and the method returns
                // false.
                result = s.Data;
                return false;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
                string traceLog = string.Concat("Exception caught. Error Message: ", ex.Message, Environment.NewLine, "StackTrace: ", ex.StackTrace);
                // Every public method logs exceptions the same way, to the site's log file, and
                // returns false with the full exception text.
                fnc.log("KiyansSms", traceLog);
                return false;
            }
        }
        public override bool SendMultipleMessage(List<string> mobile_no, List<string> messages, out string result)
        {
            try
            {
                var statusMsg = string.Empty;
                if (IsAddressAvailable(out statusMsg) == false)
                {
                    result = statusMsg;
                    return false;
                }
                statusMsg = string.Empty;
                var readyMobile = mobile_no.ToArray();
                var readyMessage = messages.ToArray();
                var s = _smsServer.SendMultipleSMS(_smsNumber, readyMobile, readyMessage, _username, _password);
                var jResult = JObject.Parse(s);
                // When Data is not a list of per-number results, the raw provider response is
                // returned with success false.
                if (jResult["Data"].Type != JTokenType.Array)
                {
                    result = s;
                    return false;
                }
                // Only entries with Code 0 add a line, and failed entries are dropped without a
                // trace. Each new line is prepended, so IDs 7 then 8 give "Message Sent. ID: 8"
                // above "Message Sent. ID: 7".
                foreach (var sendResult in jResult["Data"])
                {
                    if (sendResult.Value<int>("Code") == 0)
                    {
                        statusMsg = statusMsg.Trim().Length > 0
                            ? "Message Sent. ID: " + sendResult.Value<Int64>("Data") + Environment.NewLine + statusMsg
                            : "Message Sent. ID: " + sendResult.Value<Int64>("Data");
                    }
                }
                // If no entry succeeded, the raw response is returned so the caller still has the
                // provider's per-number codes.
                if (statusMsg.Trim().Length <= 0)
                {
                    result = s;
                    return false;
                }
                result = statusMsg;
                return true;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
                string traceLog = string.Concat("Exception caught. Error Message: ", ex.Message, Environment.NewLine, "StackTrace: ", ex.StackTrace);
                fnc.log("KiyansSms", traceLog);
                return false;
            }
        }
        public override bool Credit(out string result)
        {
            try
            {
                var statusMsg = string.Empty;
                if (IsAddressAvailable(out statusMsg) == false)
                {
                    result = statusMsg;
                    return false;
                }
                // Credit does not reset statusMsg, because it is not reused after the availability
                // check.
                dynamic credit = JsonConvert.DeserializeObject(_smsServer.GetCredit(_username, _password));
                int code = credit.Code;
                // Data is copied whatever the code, so result holds the balance on success and the
                // provider's text otherwise.
                result = credit.Data;
                return code == 0;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
                string traceLog = string.Concat("Exception caught. Error Message: ", ex.Message, Environment.NewLine, "StackTrace: ", ex.StackTrace);
                fnc.log("KiyansSms", traceLog);
                return false;
            }
        }

        public override bool GetStatus(List<long> smsIDs, out string result)
        {
            try
            {
                var statusMsg = string.Empty;
                if (IsAddressAvailable(out statusMsg) == false)
                {
                    result = statusMsg;
                    return false;
                }
                statusMsg = string.Empty;
                var count = smsIDs.Count;
                var recIds = new string[count];
                // The IDs are sent as strings and reused as the property names when the per-ID
                // codes are read back from Data.
                for (var i = 0; i < count; i++) recIds[i] = smsIDs[i].ToString();
                var readyResults = _smsServer.GetStatus(_username, _password,recIds ,string.Empty);
                var jResult = JObject.Parse(readyResults);
                // Data here is checked to be an object of per-ID codes; when it is not, it holds
                // the provider's error text instead.
                if (jResult["Data"].Type == JTokenType.Object)
                {
                    var temp = 0;
                    MessageStatus sendStatus = MessageStatus.Unknown;
                    for (var i = 0; i < count; i++)
                    {
                        temp = jResult["Data"].Value<int>(recIds[i]);
                        // Several provider codes fall into one status. The result reports the
                        // numeric MessageStatus value, not the provider's own code.
                        switch (temp)
                        {
                            case 0:
                            case 3:
                            case 4:
                                sendStatus = MessageStatus.Telecommunications;
                                break;
                            case 1:
                                sendStatus = MessageStatus.Deliveried;
                                break;
                            case 2:
                                sendStatus = MessageStatus.NotSent;
                                break;
                            default:
                                sendStatus = MessageStatus.Unknown;
                                break;
                        }
                        // Lines are prepended, so for IDs [10, 11] the line for 11 comes first.
                        statusMsg = statusMsg.Trim().Length > 0
                            ? string.Format("Message ID {0} - {1}", smsIDs[i], (int)sendStatus) + Environment.NewLine + statusMsg
                            : string.Format("Message ID {0} - {1}", smsIDs[i], (int)sendStatus);
                    }
                    result = statusMsg;
                    return true;
                }
                result = jResult["Data"].Value<string>();
                return false;
            }
            catch (Exception ex)
            {
                result = ex.ToString();
                string traceLog = string.Concat("Exception caught. Error Message: ", ex.Message, Environment.NewLine, "StackTrace: ", ex.StackTrace);
                fnc.log("KiyansSms", traceLog);
                return false;
            }
        }
        private bool IsAddressAvailable(out string msg)
        {
            msg = string.Empty;
            // Month without a leading zero, then day, hour and minute. 7 March at 14:05 gives
            // "3071405", and 31 December at 23:59 gives 12312359, which still fits in an int. Two
            // calls within the same minute therefore share one check.
            var nowDtPattern = DateTime.Now.ToString("MddHHmm");
            var nowDt = int.Parse(nowDtPattern);
            if (_lastContactValue == nowDt) return true;

            // Only a successful check is cached. A failure leaves the stamp unchanged, so the next
            // call checks again instead of waiting for the next minute.
            var resultAvailable = IsAddressAvailable(KiyansSms._serverAddress, out msg);
            if (resultAvailable) _lastContactValue = nowDt;
            return resultAvailable;
        }
        #endregion Methods 
    }
}
