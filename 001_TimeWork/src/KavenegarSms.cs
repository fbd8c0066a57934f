/*
 * Sends SMS messages, checks message status and reads account credit through an HTTP JSON gateway,
 * as a concrete SmsCenter. Each public method builds a URL from the configured base address, the
 * instance's API key and query parameters, then calls SendKavenegarRequest. Only when that
 * succeeds does it hand off to a Parse helper, which reads the body from the inherited ApiResponse
 * property. Every method reports the outcome as a bool and puts either the useful value or an
 * error text into its out string. A single HttpClient, created once in the static constructor, is
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TimeWork
{
    public class KavenegarSms : SmsCenter
    {
        /// <summary>
        /// Shared by every instance and thread; it already carries a JSON Accept header, so no
        /// request sets one itself.
        /// </summary>
        private static readonly HttpClient _httpClient;
        // The service's address (web.config appSettings KavenegarApiUrl).
        private static readonly string _apiUrl = System.Configuration.ConfigurationManager.AppSettings["KavenegarApiUrl"];
        /// <summary>
        /// Inserted as a path segment right after _apiUrl with no separator added, so any slash
        /// between the two has to come from the configured value.
        /// </summary>
        private string _apiKey = string.Empty;
        /// <summary>
        /// Sent unescaped as the sender query value in SendMessage, and wrapped in a one-element
        /// JSON array in SendMultipleMessage.
        /// </summary>
        private string _smsNumber = string.Empty;

        /// <summary>
        /// Neither value is checked; empty strings just produce URLs with empty segments or
        /// parameters.
        /// </summary>
        public KavenegarSms(string apiKey, string smsNumber)
        {
            _apiKey = apiKey;
            _smsNumber = smsNumber;
        }

        /// <summary>
        /// Runs once before the type is first used, so the Accept header is added exactly once
        /// rather than piling up per instance.
        /// </summary>
        static KavenegarSms()
        {
            HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _httpClient = client;
        }

        /// <summary>
        /// اعتبارسنجی API
        /// </summary>
        public override bool Credit(out string result)
        {
            result = string.Empty;
            var url = $"{_apiUrl}{_apiKey}/account/info.json";
            // On a transport or HTTP failure the error text is passed back as is and no parsing is
            // attempted.
            if (!SendKavenegarRequest(url, HttpMethod.Get, out var error))
            {
                result = error;
                return false;
            }

            // On success, result holds the remaining credit as the numeric string the gateway
            // sent.
            return ParseKavenegarCreditResponse(out result);
        }

        /// <summary>
        /// وضعیت پیام ها
        /// </summary>
        public override bool GetStatus(List<long> smsID, out string result)
        {
            result = string.Empty;
            // For example, ids 101 and 102 become "101,102" in the messageids parameter.
            var smsIdStr = string.Join(",", smsID);
            var url = $"{_apiUrl}{_apiKey}/sms/status.json?messageids={smsIdStr}";

            if (!SendKavenegarRequest(url, HttpMethod.Get, out var error))
            {
                result = error;
                return false;
            }

            // On success, result is a comma-joined list with one item per usable entry in the
            // reply.
            return ParseKavenegarStatusResponse(smsID, out result);
        }

        /// <summary>
        /// ارسال پیام
        /// </summary>
        public override bool SendMessage(List<string> mobile_no, string message, out string result)
        {
            result = string.Empty;
            // Numbers are joined unescaped, while the message text is percent-encoded so spaces,
            // '&' and non-ASCII characters survive in the query string.
            var receptorStr = string.Join(",", mobile_no);
            var messageEncoded = Uri.EscapeDataString(message);

            // Every parameter travels in the query string even though the method is POST; the body
            // is the empty form content added by SendKavenegarRequest.
            var url = $"{_apiUrl}{_apiKey}/sms/send.json?receptor={receptorStr}&message={messageEncoded}&sender={_smsNumber}";
            if (!SendKavenegarRequest(url, HttpMethod.Post, out var error))
            {
                result = error;
                return false;
            }

            // On success, result is the comma-joined list of message ids the gateway returned.
            return ParseKavenegarSendResponse(mobile_no.Count, out result);
        }

        /// <summary>
        /// ارسال چند پیام
        /// </summary>
        public override bool SendMultipleMessage(List<string> mobile_no, List<string> messages, out string result)
        {
            result = string.Empty;
            // The check runs before any network call. Null lists also land here with the same
            // count-mismatch message.
            if (mobile_no == null || messages == null || mobile_no.Count != messages.Count)
            {
                result = "تعداد شماره های مقصد با تعداد پیام های ارسالی برابر نیست.";
                return false;
            }

            // Reached only when both counts are equal, so zero here means both lists are empty.
            if (mobile_no.Count == 0)
            {
                result = "هیچ پیامی جهت ارسال وجود ندارد.";
                return false;
            }

            // This try covers serialization and escaping; the request and parse helpers catch
            // their own exceptions.
            try
            {
                // لیست شماره ها به صورت JSON
                var receptors = JsonConvert.SerializeObject(mobile_no);
                // لیست پیام ها به صورت JSON
                var messagesConcatenated = JsonConvert.SerializeObject(messages);
                // لیست فرستنده‌ها به صورت JSON
                var sendersConcatenated = JsonConvert.SerializeObject(new[] { _smsNumber });

                // انکد کردن مقادیر
                var receptorsEncoded = Uri.EscapeDataString(receptors);
                // Each JSON array is percent-encoded as a whole, e.g. ["hi"] becomes
                // %5B%22hi%22%5D.
                var messagesEncoded = Uri.EscapeDataString(messagesConcatenated);
                var sendersEncoded = Uri.EscapeDataString(sendersConcatenated);

                //  استفاده از API ارسال پیام گروهی با روش POST
                var url = $"{_apiUrl}{_apiKey}/sms/sendarray.json?receptor={receptorsEncoded}&message={messagesEncoded}&sender={sendersEncoded}";

                if (!SendKavenegarRequest(url, HttpMethod.Post, out var error))
                {
                    result = error;
                    return false;
                }
                return ParseKavenegarSendResponse(mobile_no.Count, out result);
            }
            catch (Exception ex)
            {
                result = "خطا در ارسال درخواست:\n" + ex.Message;
                return false;
            }
        }

        #region توابع کمکی

        private bool ParseKavenegarStatusResponse(List<long> smsID, out string result)
        {
            result = string.Empty;
            try
            {
                if (string.IsNullOrWhiteSpace(this.ApiResponse))
                {
                    result = "خطا در دریافت پاسخ سرور.";
                    return false;
                }

                var response = JObject.Parse(this.ApiResponse);

                // Unlike the other parsers this uses no null-conditionals, so a reply without
                // "return" or "status" throws and ends in the catch below with a parse-error
                // message.
                if (response["return"]["status"].Value<int>() != 200)
                {
                    result = response["return"]["message"].Value<string>();
                    return false;
                }

                var entries = response["entries"];
                if (entries == null || !entries.Any())
                {
                    result = "پاسخ نامعتبر از سرور.";
                    return false;
                }

                var finalStatuses = new List<string>();

                foreach (var entry in entries)
                {
                    var messageIdToken = entry["messageid"];
                    // Entries missing messageid or status are skipped without notice, so result
                    // can hold fewer items than ids requested.
                    long? messageId = messageIdToken != null ? (long?)messageIdToken.Value<long>() : null;

                    var statusToken = entry["status"];
                    int? statusCode = statusToken != null ? (int?)statusToken.Value<int>() : null;

                    if (messageId.HasValue && statusCode.HasValue)
                    {
                        MessageStatus mappedStatus;
                        // Gateway codes 1, 2, 5, 10 and 100 map to Telecommunications, 3 and 4 to
                        // Deliveried, and 6, 11 and 13 to NotSent.
                        switch (statusCode.Value)
                        {
                            case 1:
                            case 2:
                            case 5:
                            case 10:
                                mappedStatus = MessageStatus.Telecommunications;
                                break;
                            case 3:
                            case 4:
                                mappedStatus = MessageStatus.Deliveried;
                                break;
                            case 6:
                                mappedStatus = MessageStatus.NotSent;
                                break;
                            case 11:
                            case 13:
                                mappedStatus = MessageStatus.NotSent;
                                break;
                            case 100:
                                mappedStatus = MessageStatus.Telecommunications;
                                break;
                            // Any gateway code not listed here, including ones added later, is
                            // reported as Unknown.
                            default:
                                mappedStatus = MessageStatus.Unknown;
                                break;
                        }

                        // Each item reports the local MessageStatus as its integer value, not the
                        // gateway code; for example gateway status 4 is reported as the number of
                        // Deliveried. Items are joined with commas, so callers split on ",".
                        finalStatuses.Add($"شماره پیام: {messageId.Value} | وضعیت: {(int)mappedStatus}");
                    }
                }

                // If every entry was skipped, result is an empty string and the method still
                // returns true.
                result = string.Join(",", finalStatuses);
                return true;
            }
            catch (Exception ex)
            {
                result = "خطا در تجزیه پاسخ سرور:\n" + ex.Message;
                return false;
            }
        }

        private bool ParseKavenegarCreditResponse(out string result)
        {
            result = string.Empty;
            try
            {
                if (string.IsNullOrWhiteSpace(this.ApiResponse))
                {
                    result = "خطا در دریافت پاسخ سرور.";
                    return false;
                }

                var response = JObject.Parse(this.ApiResponse);
                // A missing "return" or "status" yields null, and null != 200 is true, so such
                // replies fall into the error branch with the fallback text.
                var status = response["return"]?["status"]?.Value<int>();

                if (status != 200)
                {
                    result = response["return"]?["message"]?.Value<string>() ?? "خطای نامشخص";
                    return false;
                }

                var entries = response["entries"];
                if (entries == null)
                {
                    result = "پاسخ نامعتبر از سرور.";
                    return false;
                }

                // A numeric remaincredit such as 15000 comes back as "15000". TryParse only
                // validates it and the original string is returned, so a value like "150.5" is
                // rejected as invalid credit.
                var creditStr = entries["remaincredit"]?.Value<string>() ?? string.Empty;

                if (!string.IsNullOrEmpty(creditStr) && long.TryParse(creditStr, out long remainingCredit))
                {
                    result = creditStr;
                    return true;
                }
                else
                {
                    result = "مقدار اعتبار نامعتبر است.";
                    return false;
                }
            }
            catch (Exception ex)
            {
                result = "خطا در تجزیه پاسخ سرور:\n" + ex.Message;
                return false;
            }
        }

        private bool ParseKavenegarSendResponse(int expectedCount, out string result)
        {
            result = string.Empty;
            try
            {
                if (string.IsNullOrWhiteSpace(this.ApiResponse))
                {
                    result = "خطا در دریافت پاسخ سرور.";
                    return false;
                }

                var response = JObject.Parse(this.ApiResponse);
                var status = response["return"]?["status"]?.Value<int>();

                if (status != 200)
                {
                    result = response["return"]?["message"]?.Value<string>() ?? "خطای نامشخص";
                    return false;
                }

                // The as-cast turns an object-shaped or missing "entries" into null, which is
                // reported as an invalid response.
                var entries = response["entries"] as JArray;
                if (entries == null)
                {
                    result = "پاسخ نامعتبر از سرور.";
                    return false;
                }

                var messageIds = new List<long>();

                foreach (var entry in entries)
                {
                    // A missing messageid is recorded as 0 rather than skipped, keeping one id per
                    // entry.
                    var messageid = entry["messageid"]?.Value<long>() ?? 0;
                    messageIds.Add(messageid);
                }

                // True only when the gateway returned an empty entries array.
                if (messageIds.Count == 0)
                {
                    result = "پیامکی ثبت نشده است.";
                    return false;
                }

                result = string.Join(",", messageIds);
                return true;
            }
            catch (Exception ex)
            {
                result = "خطا در تجزیه پاسخ سرور:\n" + ex.Message;
                return false;
            }
        }

        private bool SendKavenegarRequest(string uri, HttpMethod method, out string error)
        {
            error = string.Empty;
            try
            {
                using (var message = new HttpRequestMessage(method, uri))
                {
                    // POST requests get an empty form-encoded body because all the data already
                    // sits in the query string.
                    if (method == HttpMethod.Post)
                    {
                        message.Content = new StringContent("", System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
                    }

                    // Blocks the calling thread until the reply arrives. ConfigureAwait(false)
                    // keeps the continuations off the caller's synchronization context, which
                    // avoids a deadlock when this is called from a UI or classic ASP.NET thread.
                    var response = _httpClient.SendAsync(message).ConfigureAwait(false).GetAwaiter().GetResult();
                    if (response.IsSuccessStatusCode)
                    {
                        // The raw response body is kept in the inherited ApiResponse property, and
                        // every Parse helper reads it from there, so a Parse call must come right
                        // after the request that filled it. Two calls running at once on the same
                        // instance can overwrite each other's body.
                        this.ApiResponse = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                        return true;
                    }
                    else
                    {
                        // Non-2xx replies leave ApiResponse untouched, so its previous content
                        // must not be parsed after this returns false.
                        error = "خطا در ارتباط با سرور: " + response.StatusCode;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers network failures, timeouts and malformed URIs, since SendAsync throws
                // rather than returning a status for these.
                error = "خطا در ارسال درخواست:\n" + ex.Message;
                return false;
            }
        }

        #endregion
    }
}
