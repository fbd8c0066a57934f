/*
 * Base class for the SMS providers. Subclasses post form data through SendRequestApi and then
 * parse the reply it stores in ApiResponse, which belongs to the instance and is replaced by each
 * request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace TimeWork
{
    public abstract partial class SmsCenter
    {
        #region Property
        protected string ApiResponse { get; set; } = string.Empty;
        #endregion

        #region Constructor
        protected SmsCenter()
        {
        }
        #endregion

        #region Abstract
        public abstract bool SendMessage(List<string> mobile_no, string message, out string result);

        public abstract bool SendMultipleMessage(List<string> mobile_no, List<string> messages, out string result);

        public abstract bool Credit(out string result);

        public abstract bool GetStatus(List<long> smsID, out string result);
        #endregion

        #region Method
        protected async Task SendRequestApi(string uri, string content, bool checkApiStatus = true)
        {
            try
            {
                // ApiResponse is cleared first so that a rejected HTTP status leaves an empty
                // reply instead of the previous request's body.
                ApiResponse = string.Empty;

                HttpClient client = new HttpClient();
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri);
                request.Content = new StringContent(content, null, "application/x-www-form-urlencoded");

                HttpResponseMessage response = client.SendAsync(request).Result;

                // With checkApiStatus true, a non-success status ends the call here and
                // ApiResponse stays empty.
                if (checkApiStatus && !response.IsSuccessStatusCode)
                    return;

                ApiResponse = await response.Content.ReadAsStringAsync();
            }
            catch (Exception)
            {
                // Any failure, including one from the send itself, is replaced by this fixed text,
                // which subclasses then read as the reply.
                ApiResponse = "Server is not available";
            }
        }

        /// <summary>
        /// Issues a GET for the address. Any exception gives false with the same fixed text, and a
        /// completed download gives true with an empty msg.
        /// </summary>
        protected bool IsAddressAvailable(string address, out string msg)
        {
            try
            {
                new WebClient().DownloadData(address);
                msg = string.Empty;
                return true;
            }
            catch (Exception)
            {
                msg = "Server is not available";
                return false;
            }
        }
        #endregion
    }
}
