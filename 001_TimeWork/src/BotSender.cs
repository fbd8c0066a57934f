/*
 * Sends text messages through a bot HTTP API (Telegram, Eitaa or Gap), with the endpoint built
 * from a configured base address plus the token. Initialize must run first: it calls getMe and
 * sets IsReady and BotUsername only on an ok reply, and EnqueueMessages drops messages until then.
 * Each enqueued message runs as background work that sends to its chat ids one after another over
 * a single HttpClient, retrying on 429 and 5xx replies. Each accepted send invokes _sentCallback,
 * and thrown exceptions are reported through OnError.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Hosting;
using Newtonsoft.Json;

namespace TimeWork
{
    /// <summary>
    /// ارسال پیام به تلگرام و ایتا
    /// </summary>
    public partial class BotSender
    {
        // The platform's bot API address comes from web.config appSettings (TelegramApiUrl, EitaaApiUrl, GapApiUrl).
        private readonly string _apiUrl;
        public bool IsReady { get; private set; }
        public string BotUsername { get; private set; } = string.Empty;
        public event Action<long, string> OnError;

        /// <summary>
        /// The TLS 1.2 setting on ServicePointManager applies to the whole process and is made even
        /// when the token is empty. A null or empty token, or a BotType without a case, leaves
        /// _apiUrl null, so the getMe call cannot succeed and IsReady stays false.
        /// </summary>
        public BotSender(BotType type, string token)
        {
            System.Net.ServicePointManager.SecurityProtocol =
                                        System.Net.SecurityProtocolType.Tls12;

            if (string.IsNullOrEmpty(token))
                return;

            switch (type)
            {
                case BotType.Telegram:
                    _apiUrl = System.Configuration.ConfigurationManager.AppSettings["TelegramApiUrl"] + token + "/";
                    break;
                case BotType.Eitaa:
                    _apiUrl = System.Configuration.ConfigurationManager.AppSettings["EitaaApiUrl"] + token+ "/";
                    break; 
                case BotType.Gap:
                    _apiUrl = System.Configuration.ConfigurationManager.AppSettings["GapApiUrl"] + token + "/";
                    break;
            } 
        }

        /// <summary>
        /// Blocks until InitializeAsync finishes and discards any exception, so the only sign of
        /// failure is that IsReady stays false.
        /// </summary>
        public void Initialize()
        {
            try
            {
                InitializeAsync().Wait();
            }
            catch { }
        }

        /// <summary>
        /// صف فرستادن پیام — نتیجه ارسال با callback مشخص می‌شه
        /// </summary>
        public void EnqueueMessages(List<long> chatIds, string message)
        {
            // Until Initialize has succeeded, messages are dropped without any callback or error.
            if (!IsReady)
                return;

            var queuedMessage = new QueuedMessage
            {
                ChatIds = chatIds,
                Message = message
            };

            try
            {
                // The token passed in here is signalled when the host shuts down, and
                // ProcessMessageAsync checks it between chats. The Task.Run path below passes no
                // token, so its loop is never cancelled.
                HostingEnvironment.QueueBackgroundWorkItem(ct =>
                    ProcessMessageAsync(queuedMessage, ct));
            }
            catch (InvalidOperationException)
            {
                // Mono's host takes no background work items: the loop runs on the thread pool instead.
                Task.Run(() => ProcessMessageAsync(queuedMessage));
            }
        }

        private async Task ProcessMessageAsync(QueuedMessage msg, CancellationToken ct = default)
        {
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(30);

                foreach (var id in msg.ChatIds)
                {
                    // Cancellation skips the remaining chats. A send already in progress also sees
                    // the token through its delays and PostAsync.
                    if (ct.IsCancellationRequested)
                        break;

                    // A message the platform took goes to the sent callback; failures reach the caller
                    // only through OnError, and then only when an exception was thrown.
                    bool result = await TrySendMessageAsync(client, id, msg.Message, ct).ConfigureAwait(false);
                    if (result)
                        _sentCallback?.Invoke(id, msg.Message);
                }
            }
        }

        /// <summary>
        /// Makes at most four attempts and waits 5 s before each one. For example, a 429 costs 10 s
        /// plus the next 5 s, so posts are 15 s apart, while a 5xx leaves them 10 s apart. A
        /// cancelled delay throws and is reported through OnError.
        /// </summary>
        private async Task<bool> TrySendMessageAsync(
    HttpClient client,
    long chatId,
    string message,
    CancellationToken ct = default)
        {
            HttpResponseMessage result = null;
            const int delay = 5000; // بازه بین تلاش‌ها 5 ثانیه

            for (int i = 0; i <= 3; i++) // حداکثر 3 بار تلاش بعلاوه 1 بار اولیه
            {
                try
                {
                    await Task.Delay(delay, ct).ConfigureAwait(false);

                    var payload = new
                    {
                        chat_id = chatId,
                        text = message
                    };
                    var json = JsonConvert.SerializeObject(payload);
                    var url = _apiUrl + "sendMessage";
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = await client.PostAsync(url, content, ct).ConfigureAwait(false);
                    result = response;

                    if (response.IsSuccessStatusCode)
                        return true;

                    // Any other non-success code, such as 400 or 403, returns false at once
                    // without raising OnError.
                    int code = (int)response.StatusCode;
                    int retryDelay;
                    if (code == 429)
                        retryDelay = 10000;
                    else if (code >= 500)
                        retryDelay = 5000;
                    else
                        return false; // کد غیرموقت، همینجا بهتره برگردیم

                    await Task.Delay(retryDelay, ct).ConfigureAwait(false);  // نیاز به تلاش مجدد
                }
                catch (Exception ex)
                {
                    // result holds the most recent response, whose body is added to the error
                    // text. It is empty if no response arrived before the exception.
                    var resultString = result != null ?
                        await result.Content.ReadAsStringAsync().ConfigureAwait(false) : "";

                    OnError?.Invoke(chatId, "ارسال پیام " +
                                            ex.Message +
                                            " --" +
                                            resultString);

                    return false;
                }
            }

            // This is reached only when all four attempts got a 429 or 5xx reply.
            return false; // بعد از تمام تلاش‌ها ناموفق
        }

        private async Task InitializeAsync()
        {
            using (var client = new HttpClient())
            {
                try
                {
                    // This is a race against a 10 s delay. On timeout the method returns with
                    // IsReady unchanged.
                    var timeoutTask = Task.Delay(10000);
                    var getMeTask = client.GetStringAsync(_apiUrl + "getMe");

                    var completed = await Task.WhenAny(getMeTask, timeoutTask).ConfigureAwait(false);
                    if (completed == timeoutTask)
                        return;

                    var json = await getMeTask.ConfigureAwait(false);

                    dynamic data = JsonConvert.DeserializeObject(json);
                    // The reply counts only if ok is true and result is present. The username is
                    // then taken from result.
                    if (data?.ok == true && data.result != null)
                    {
                        BotUsername = data.result.username;
                        IsReady = true;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Holds the chat id list by reference as passed to EnqueueMessages, so it is not copied.
        /// </summary>
        public sealed class QueuedMessage
        {
            public List<long> ChatIds { get; set; }
            public string Message { get; set; }
        }
    }
}
