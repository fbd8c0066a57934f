/*
 * Talks to one SMS panel's HTTP API. Each public method builds a form-encoded body from the stored
 * username, password and line number, posts it to ApiUrl plus an endpoint name through the base
 * SendRequestApi, and parses the JSON that the base class left in ApiResponse. JsonToMessage turns
 * a status of 1 into success with the message text. GetStatus and SendMultipleMessage reshape that
 * reply into comma-separated lists that follow the caller's input order. ApiResponse is one field
 * on the instance, so each request overwrites the previous reply.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace TimeWork
{
   public class RalratorAvaran_Solrirex : SmsCenter
    {
        #region property
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _smsNumber = string.Empty;
        // The panel's address (web.config appSettings SolrirexApiUrl); a panel that speaks the same API sets its own.
        protected string ApiUrl = System.Configuration.ConfigurationManager.AppSettings["SolrirexApiUrl"];
        #endregion

        #region Constructor
        public RalratorAvaran_Solrirex(string username, string password, string smsNumber)
        {
            _username = username;
            _password = password;
            _smsNumber = smsNumber;
        }
        #endregion

        #region Func
        /// <summary>
        /// Reads ApiResponse. A status of 1 gives true with the "message" text, any other status
        /// gives false with the "error" text, and an empty ApiResponse gives false with an empty
        /// result.
        /// </summary>
        private bool JsonToMessage(out string result)
        {
            bool response = false;
            result = string.Empty;
            if (ApiResponse != null && ApiResponse.Length > 0)
            {
                JObject jObject = JObject.Parse(ApiResponse);

                if (jObject.Value<int>("status") == 1)
                {
                    result = jObject.Value<string>("message");
                    response = true; ;
                }
                else
                    result = jObject.Value<string>("error");

                // When the call failed and the error text is empty, the raw body is passed back so
                // the caller still sees what the panel said.
                if (!response && result?.Length == 0)
                {
                    result = ApiResponse;
                }
            }
            return response;
        }
        #endregion

        #region Method
        public override bool Credit(out string result)
        {
            //https://sms.solrirex.io/api/getCredit?username=USERNAME&password=PASSWORD
            result = string.Empty;

            // The endpoint name is appended straight to ApiUrl with no separator, so ApiUrl has to
            // end where an endpoint name can follow.
            string url = ApiUrl + "getCredit";
            string content = $"username={_username}&password={_password}";

            // checkApiStatus is false here, so the body is kept even when the HTTP status is not a
            // success code.
            var task = SendRequestApi(url, content, false);

            return JsonToMessage(out result);
        }

        public override bool GetStatus(List<long> smsID, out string result)
        {
            result = string.Empty;
            string response = string.Empty;

            string url = ApiUrl + "getReport";

            string id_sms = string.Join(",", smsID);

            string content = $"username={_username}&password={_password}&id={id_sms}";

            var task = SendRequestApi(url, content, false);

            bool status = JsonToMessage(out response);

            if (status && response.Length > 0)
            {
                // On success the message holds one status code per queried ID, separated by '½',
                // in the same order as smsID.
                string[] res = response.Split('½');

                response = string.Empty;
                int s;
                MessageStatus m;

                for (int i = 0; i < res.Length; i++)
                {
                    // A code that is not a number, is 15 or more, or is not listed below (2
                    // included) stays Telecommunications.
                    m = MessageStatus.Telecommunications;

                    if (int.TryParse(res[i], out s) && s < 15)
                    {
                        switch (s)
                        {
                            case 0:
                            case 1:
                            case 5:
                            case 12:
                            case 14:
                                {
                                    m = MessageStatus.Telecommunications;
                                    break;
                                }
                            case 2:
                                {
                                    break;
                                }
                            case 3:
                            case 10:
                                {
                                    m = MessageStatus.NotSent;
                                    break;
                                }
                            case 4:
                            case 13:
                                {
                                    m = MessageStatus.Deliveried;
                                    break;
                                }
                        }
                    }

                    // The i-th code is paired with smsID[i]. For example, IDs 101 and 102 with a
                    // message of "4½3" give "101:n,102:m", where n is (int)Deliveried and m is
                    // (int)NotSent.
                    response = response.Length > 0 ? $"{response},{smsID[i]}:{(int)m}" : $"{smsID[i]}:{(int)m}";
                }

            }

            result = response;
            return status;
        }
        #endregion

        #region Send Message
        public override bool SendMessage(List<string> mobile_no, string message, out string result)
        {
            result = string.Empty;

            //https://sms.solrirex.io/api/send?username=USER&password=PASS&sms=LINENUMBER&to=RECEIVER&text=MESSAGE
            string url = ApiUrl + "send";

            string smsNumbers = string.Join(",", mobile_no);

            // Only the text is escaped, so characters such as & or = in the message cannot split
            // into extra form fields.
            string content = $"username={_username}&password={_password}&sms={_smsNumber}&to={smsNumbers}&text={Uri.EscapeDataString(message ?? string.Empty)}";

            var task = SendRequestApi(url, content);

            return JsonToMessage(out result);
        }

        public override bool SendMultipleMessage(List<string> mobile_no, List<string> messages, out string result)
        {
            bool response = false;
            result = string.Empty;

            string url = ApiUrl + "sendOW";

            string smsNumbers = string.Join(":", mobile_no); // شماره موبایل های ارائه شده با کاراکتر ‌: مرزبندی میگردد.
            string smsText = string.Join(":", messages); // متن هر پیامک با کاراکتر ‌: مرز بندی میشود.

            // The joined text is escaped as one value, so each ':' boundary between messages is
            // sent as %3A inside the text field.
            string content = $"username={_username}&password={_password}&sms={_smsNumber}&to={smsNumbers}&text={Uri.EscapeDataString(smsText)}";

            var task = SendRequestApi(url, content);

            // This method reads the reply itself rather than through JsonToMessage, because a
            // successful send carries a "data" array of per-number IDs. A failure returns the
            // "message" text, not "error".
            if (ApiResponse.Length > 0)
            {
                JObject jObject = JObject.Parse(ApiResponse);

                if ((int)jObject.Value<int>("status") == 1)
                {
                    // A status of 1 without "data" still returns false, with the panel's message
                    // as the result.
                    if (jObject.SelectToken("data") == null)
                    {
                        result = jObject.Value<string>("message");
                    }
                    else
                    {
                        int index = 0;
                        string number = string.Empty;
                        // There is one slot per input number, filled with 0, so any number the
                        // panel does not report keeps 0 in the output.
                        long[] currentID = Enumerable.Repeat<long>(0, mobile_no.Count).ToArray();

                        foreach (JToken item in jObject.SelectToken("data"))
                        {
                            number = item.Value<string>("mobile");

                            // IndexOf finds only the first match, so a number listed twice gets
                            // its ID in the first slot and its second slot stays 0.
                            index = mobile_no.IndexOf(number);

                            if (index >= 0)
                                currentID[index] = item.Value<long>("id");
                        }

                        response = true;
                        // For example, numbers A, B and C with data that reports only B as id 55
                        // give "0,55,0".
                        result = string.Join(",", currentID);
                    }
                }
                else
                    result = jObject.Value<string>("message");

                if (!response && result?.Length == 0)
                {
                    result = ApiResponse;
                }
            }

            return response;
        }
        #endregion
    }
}
