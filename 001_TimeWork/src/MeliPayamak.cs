using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace TimeWork
{
    public class MeliPayamak : SmsCenter
    {
        public class ResultPack
        {
            public bool Success { get; set; }
            public string Message { get; set; }
        }

        private readonly HttpClient _httpClient;
        // The panel's address (web.config appSettings MeliPayamakApiUrl).
        private static readonly string _apiUrl = System.Configuration.ConfigurationManager.AppSettings["MeliPayamakApiUrl"];
        private readonly Random _random;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _smsNumber = string.Empty;
        private readonly Dictionary<string, string> _errorMessages;
        private static string _timeoutMsg;
        private static string _disconnectMsg;
        private static string _emptyOrInvalidResponseMsg;

        public MeliPayamak(string username, string password, string smsNumber)
        {
            // This sets TLS 1.2 for the whole process, not just this client. Every new instance
            // sets it again, so other code that changed SecurityProtocol will have its setting
            // replaced.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            _username = username;
            _password = password;
            _smsNumber = smsNumber;
            _httpClient = new HttpClient();
            // When a request takes longer than six seconds, HttpClient throws
            // TaskCanceledException. Each async method catches it and returns it as a failed
            // ResultPack.
            _httpClient.Timeout = TimeSpan.FromSeconds(6);
            _random = new Random();

            // These are the provider's error codes, mapped to readable messages. A code that is
            // not in this table is shown as a raw institution error code.
            _errorMessages = new Dictionary<string, string>
            {
                { "0", "نام کاربری یا رمز عبور اشتباه است." },
                { "2", "موجودی حسابتاون کافی نیست." },
                { "3", "در ارائه خدمات پیامکی خط مورد نظر مشکل وجود دارد. با پشتیبانی تماس بگیرید." },
                { "4", "سطح دسترسی شما پایین است." },
                { "5", "خط مورد نظر به صورت موقت به دلیل پایین بودن کیفیت خط مسدود شده است." },
                { "6", "سیستم پنل پیام کوتاه در دست بروز رسانی میباشد." },
                { "10", "کد متن ارسالی (متن الگو) اشتباه است." },
                { "11", "شماره گیرنده نامعتبر است." },
                { "12", "ارسال پیام فقط به شماره خط مادر مقدور است." },
                { "28", "وضعیت کد متن در انتظار تایید است." },
                { "29", "وضعیت کد متن ارسالی رد شده است." },
                { "30", "خط انتخاب شده از سوی مخابرات مجری ارسال و دریافت پیام بسته است." },
                { "38", "این شماره در سامانه پنل تعریف نشده است." },
                { "39", "شماره ارسال کننده در سامانه پنل تعریف نشده است." },
                { "81", "کد ارسالی شما اشتباه است." },
                { "82", "متن پاسخ خالی است." },
            };
        }

        private async Task<ResultPack> GetCreditAsync()
        {
            try
            {
                string apiURL = $"{_apiUrl}post/send.asmx/GetCredit?username={_username}&password={_password}";
                var response = await _httpClient.GetAsync(apiURL);
                // Every element in the response XML is flattened into a list of values. Index 0 is
                // the root element's value, which holds the returned number.
                string[] smsResponse = XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants().Select(d => d.Value).ToArray();
                string responseId = smsResponse[0];

                // Zero or more is a balance. A negative value is an error code that is looked up
                // in the table. A reply that is not a number throws FormatException, which ends up
                // in the general catch below.
                if (double.Parse(responseId) >= 0000)
                {
                    return new ResultPack() { Success = true, Message = $"موجودی کیف پول شما : {responseId} تومان " };
                }
                else
                {
                    string errorMessage = _errorMessages.TryGetValue(responseId, out var message)
                        ? message
                        : $"کد خطای موسسه : {responseId} ";

                    return new ResultPack() { Success = false, Message = errorMessage };
                }
            }
            catch (TaskCanceledException)
            {
                return new ResultPack { Success = false, Message = _timeoutMsg };
            }
            catch (HttpRequestException)
            {
                return new ResultPack { Success = false, Message = _disconnectMsg };
            }
            catch (XmlException)
            {
                return new ResultPack { Success = false, Message = _emptyOrInvalidResponseMsg };
            }
            catch (Exception ex)
            {
                return new ResultPack { Success = false, Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message };
            }
        }

        public override bool Credit(out string result)
        {
            try
            {
                // The async call runs on the thread pool. While .Result blocks the caller, the
                // awaits inside then do not need the caller's synchronization context.
                var getCreditTask = Task.Run(() => this.GetCreditAsync());
                getCreditTask.ConfigureAwait(false);
                ResultPack resultPack = getCreditTask.Result;

                result = resultPack.Message;
                return resultPack.Success;
            }
            catch (Exception ex)
            {
                result = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                return false;
            }
        }

        private async Task<ResultPack> GetStatusAsync(List<long> smsIDs)
        {
            try
            {
                // Message IDs are joined with semicolons in the query string, for example
                // 11;12;13.
                string apiURL = $"{_apiUrl}post/send.asmx/GetRecStatus2?username={_username}&password={_password}&recIds={String.Join(";", smsIDs)}";
                var response = await _httpClient.GetAsync(apiURL);
                string[] smsResponse = XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants().Select(d => d.Value).ToArray();
                string statuses = smsResponse[0];

                return new ResultPack() { Success = true, Message = $"وضعیت پیام برای شناسه(های):{String.Join(", ", smsIDs)} {statuses} می باشد." };
            }
            catch (TaskCanceledException)
            {
                return new ResultPack { Success = false, Message = _timeoutMsg };
            }
            catch (HttpRequestException)
            {
                return new ResultPack { Success = false, Message = _disconnectMsg };
            }
            catch (XmlException)
            {
                return new ResultPack { Success = false, Message = _emptyOrInvalidResponseMsg };
            }
            catch (Exception ex)
            {
                return new ResultPack { Success = false, Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message };
            }
        }

        public override bool GetStatus(List<long> smsIDs, out string result)
        {
            try
            {
                var getStatusTask = Task.Run(() => this.GetStatusAsync(smsIDs));
                getStatusTask.ConfigureAwait(false);
                ResultPack resultPack = getStatusTask.Result;

                if (resultPack.Success)
                {
                    // A pipe-separated reply carries one status per message. Entry i is paired
                    // with smsIDs[i], so the provider must return the statuses in the order the
                    // IDs were sent.
                    if (resultPack.Message.Split('|').Length > 1)
                    {
                        // The statuses stand in the sentence GetStatusAsync answers, as one run "n|n|...".
                        var arrayStatus = System.Text.RegularExpressions.Regex.Match(resultPack.Message, @"[0-9]+(\|[0-9]+)+").Value.Split('|');
                        int code;
                        result = String.Empty;

                        for (int i = 0; i < arrayStatus.Length; i++)
                        {
                            // A code that is not handled, or is not numeric, keeps the enum
                            // default. That entry is still written to the output.
                            MessageStatus status = default;
                            if (int.TryParse(arrayStatus[i], out code))
                            {
                                switch ((SmsStatusCodes)code)
                                {
                                    case SmsStatusCodes.NotSendedFromSenderSide:
                                    case SmsStatusCodes.DeliverError:
                                    case SmsStatusCodes.InSufficentOrNotRemainingCredit:
                                    case SmsStatusCodes.NotAcceptable:
                                        status = MessageStatus.NotSent; break;
                                    case SmsStatusCodes.SendedFromCorporateNumber:
                                    case SmsStatusCodes.ProblemInNumber:
                                    case SmsStatusCodes.UserStop:
                                        status = MessageStatus.Deliveried; break;
                                    case SmsStatusCodes.WaitTimeout:
                                        status = MessageStatus.Telecommunications; break;
                                }
                            }
                            // The output is a comma-separated list of objects. For example, IDs 11
                            // and 12 with codes for a delivery error and for waiting produce "{
                            // 'RecId': 11, 'Result': Failed }" and "{ 'RecId': 12, 'Result':
                            // ThresholdError }", with the enum values written as integers.
                            result = result.Length > 0 ? $"{result},{{ 'RecId': {smsIDs[i]}, 'Result': {(int)status} }}"
                                                       : $"{{ 'RecId': {smsIDs[i]}, 'Result': {(int)status} }}";
                        }
                        return true;
                    }
                }
                // A reply without a pipe, or a failed lookup, returns the message text unchanged.
                // Even then the return value is true.
                result = resultPack.Message;
                return true;
            }
            catch (Exception e)
            {
                result = e.InnerException != null ? e.InnerException.Message : e.Message;
                return false;
            }
        }

        private async Task<ResultPack> SendMessageAsync(string mobiles, string message)
        {
            try
            {
                // Only the message text is escaped. The mobiles string is added as is, already
                // joined with commas by the caller.
                string apiURL = $"{_apiUrl}post/Send.asmx/SendByBaseNumber2?username={_username}&password={_password}&text={Uri.EscapeDataString(message ?? string.Empty)}&to={mobiles}&bodyId={_smsNumber}";
                var response = await _httpClient.GetAsync(apiURL).ConfigureAwait(false);
                string[] smsResponse = XDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false)).Descendants().Select(d => d.Value).ToArray();
                string responseId = smsResponse[0];

                // A value of 1000000000 or more is a request ID. Anything smaller is an error
                // code. For example, 11 maps to "invalid recipient".
                if (long.Parse(responseId) >= 1000000000)
                {
                    return new ResultPack() { Success = true, Message = $"پیام ارسال شد . شماره درخواست پیامک شما {responseId} می باشد." };
                }
                else
                {
                    string errorMessage = _errorMessages.TryGetValue(responseId, out var errMsg)
                        ? errMsg
                        : $"کد خطای موسسه : {responseId} ";

                    return new ResultPack() { Success = false, Message = errorMessage };
                }
            }
            catch (TaskCanceledException)
            {
                return new ResultPack { Success = false, Message = _timeoutMsg };
            }
            catch (HttpRequestException)
            {
                return new ResultPack { Success = false, Message = _disconnectMsg };
            }
            catch (XmlException)
            {
                return new ResultPack { Success = false, Message = _emptyOrInvalidResponseMsg };
            }
            catch (Exception ex)
            {
                return new ResultPack { Success = false, Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message };
            }
        }

        private long GenerateRandomNegativeCode(long numericCode)
        {
            long min = -999999999;
            long max = -100000000;
            return (((-1) * numericCode) + 1) + min + (long)(_random.NextDouble() * (max - min));
        }

        public override bool SendMessage(List<string> mobile_no, string message, out string result)
        {
            // All recipients get the same text in a single request, for example "0912...,0935...".
            string mobiles = String.Join(",", mobile_no);
            // SendMessageAsync turns every exception into a ResultPack, so this method has no
            // try/catch of its own.
            var sendMessageTask = Task.Run(async () => await this.SendMessageAsync(mobiles, message));
            sendMessageTask.ConfigureAwait(false);
            ResultPack resultPack = sendMessageTask.Result;

            result = resultPack.Message;
            return resultPack.Success;
        }

        private async Task<ResultPack> SendMultipleMessageAsync(List<string> mobile_no, List<string> messages, CancellationToken cancellationToken = default)
        {
            try
            {
                string apiURL = $@"{_apiUrl}api/v2/batch?username={_username}&password={_password}&bodyId={_smsNumber}&from={_smsNumber}&sendDateInUnix=0";
                var paramsCol = new Dictionary<string, string>();
                // Recipients are joined with commas. Messages are joined with '^', and message i
                // goes to recipient i, so neither list's items may contain their own separator.
                paramsCol.Add("recId", mobile_no.Combine(","));
                paramsCol.Add("messages", messages.Combine("^"));
                // These headers are added to the shared client. They therefore also go out with
                // every later request made through this instance.
                _httpClient.DefaultRequestHeaders.Add("Connection", "keep-alive");
                _httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
                var response = await _httpClient.PostAsync(apiURL, new FormUrlEncodedContent(paramsCol));

                string[] smsResponse = XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants().Select(d => d.Value).ToArray();
                string responseId = smsResponse[0];

                // After the reply is parsed, this waits about six seconds in one-second steps
                // before returning. The wait ends at the next tick if the caller's token is
                // cancelled first. Each Task.Delay takes no token, so a step already started
                // always runs its full second.
                using (var waitSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
                {
                    waitSource.CancelAfter(TimeSpan.FromSeconds(6));
                    do
                    {
                        await Task.Delay(TimeSpan.FromSeconds(1));
                    } while (!waitSource.IsCancellationRequested);
                }

                // The same threshold applies as for a single send: an ID of 1000000000 or more
                // means the batch was accepted.
                if (long.Parse(responseId) >= 1000000000)
                {
                    return new ResultPack() { Success = true, Message = $"پیام ها ارسال شدند . شماره درخواست پیامک شما {responseId} می باشد." };
                }
                else
                {
                    string errorMessage = _errorMessages.TryGetValue(responseId, out var message)
                        ? message
                        : $"کد خطای موسسه : {responseId} ";

                    return new ResultPack() { Success = false, Message = errorMessage };
                }
            }
            catch (TaskCanceledException)
            {
                return new ResultPack { Success = false, Message = _timeoutMsg };
            }
            catch (HttpRequestException)
            {
                return new ResultPack { Success = false, Message = _disconnectMsg };
            }
            catch (XmlException)
            {
                return new ResultPack { Success = false, Message = _emptyOrInvalidResponseMsg };
            }
            catch (Exception ex)
            {
                return new ResultPack { Success = false, Message = ex.InnerException != null ? ex.InnerException.Message : ex.Message };
            }
        }

        public override bool SendMultipleMessage(List<string> mobile_no, List<string> messages, out string result)
        {
            try
            {
                // GetAwaiter().GetResult() throws the original exception instead of wrapping it in
                // AggregateException.
                ResultPack resultPack = Task.Run(() => this.SendMultipleMessageAsync(mobile_no, messages)).GetAwaiter().GetResult();
                result = resultPack.Message;
                return resultPack.Success;
            }
            catch (Exception ex)
            {
                // This builds the error text from translated labels, each followed by the
                // translated exception, its message and its inner message. The inner message is
                // null when there is no inner exception.
#if OBFUSCATED_LOOKUPS
                result = new String[]
                           {
                                DbRes.T("RecordSetInputID","Database"),
                                BaseController.Translate(ex),
                                DbRes.T("MethodInputID","Database"),
                                ex.Message,
                                DbRes.T("MemberInputID","Database"),
                                ex.InnerException != null ? ex.InnerException.Message : null
                           }.Combine();
#else
                result = ex.Message;
#endif
                return false;
            }
        }
    }
}
