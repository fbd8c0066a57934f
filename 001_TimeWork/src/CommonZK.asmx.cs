/*
 * Exposes script-callable web methods that drive network devices through cls_ZK objects and move
 * device data into SQL tables. InitDeviceSession stores a GUID-keyed ManagePersonSessionData in a
 * static dictionary, and every later call passes that GUID back. A device call gets a per-session
 * DeviceContext from the DeviceManager singleton, claims the device code with TryAcquire, connects
 * and does its work, then disconnects and calls Release in finally. Progress goes into the
 * session's StatusMessage or ZK counters for polling methods, and CancelCommand sets the shared
 * stop flag. User data waits in UserCache until a save method writes it, and a timer purges stale
 * sessions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Services;
using System.Web.Services;
using System.IO;
using Newtonsoft.Json;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [ScriptService]

    public partial class CommonZK : System.Web.Services.WebService
    {
        #region Classes

        /// <summary>
        /// Connection settings for one device, filled from a single database row by
        /// GetConnectionData. Password is an integer and is passed unchanged to
        /// DeviceContext.Connect.
        /// </summary>
        public class DeviceConnectionData
        {
            public string IP { get; set; }
            public int Port { get; set; }
            public int Password { get; set; }
        }

        /// <summary>
        /// Fields shared by users read from a device and by edits sent from the client.
        /// ApplyUserUpdates copies exactly these four fields onto cached users.
        /// </summary>
        public class PersonnelInfo
        {
            public string Name { get; set; }
            public string Password { get; set; }
            public int Privilege { get; set; }
            public string CardNumber { get; set; }

        }

        /// <summary>
        /// Per-user record held in ManagePersonSessionData.UserCache. Fingers starts as an empty
        /// list, so Count and Add work without a null check. CheckFingerStatus pads it so that the
        /// template for finger index i sits at Fingers[i], and UpdateAndSaveToDatabase reads at
        /// most ten entries from it.
        /// </summary>
        public class UserDetail : PersonnelInfo
        {
            public List<string> Fingers { get; set; } = new List<string>();

            /// <summary>
            /// A server disk path. ConvertImagePath turns it into the form returned to clients, and
            /// both save methods read the file at this path again instead of using PictureData.
            /// </summary>
            public string ImagePath { get; set; }
            public string PictureData { get; set; }
            public string FaceTemplate { get; set; }
        }


        /// <summary>
        /// Client-sent edit for one user. Pid is both the key into UserCache and the value GetProws
        /// resolves to a row number.
        /// </summary>
        public class UserUpdateDto : PersonnelInfo
        {
            public long Pid { get; set; }
        }

        /// <summary>
        /// Per-session state created by InitDeviceSession and kept in _sessionStore. DeviceInfo is
        /// null when the session was started with a nonzero fakeCode. Every method that needs a
        /// connection then returns its not-found message, while methods that only touch the
        /// database or the cache still accept the GUID.
        /// </summary>
        public class ManagePersonSessionData
        {
            public ManagePersonSessionData(int deviceCode, DeviceConnectionData deviceInfo)
            {
                this.DeviceCode = deviceCode;
                this.DeviceInfo = deviceInfo;
                this.UserCache = new Dictionary<long, UserDetail>();
                // CleanupExpiredSessions measures a session's age from LastActivity, and here it
                // is set to the creation time.
                this.LastActivity = DateTime.Now;
            }

            public int DeviceCode { get; private set; }
            public DeviceConnectionData DeviceInfo { get; private set; }
            /// <summary>
            /// Keyed by pid. CheckFaceStatus and CheckFingerStatus clear it before storing their
            /// single entry, so after either call it holds at most that one user.
            /// </summary>
            public Dictionary<long, UserDetail> UserCache { get; set; }
            public DateTime? LastActivity { get; set; }
            /// <summary>
            /// Written by the log download and the delete methods, and read by GetOperationStatus
            /// and GetLogStatus. Each writer replaces the whole string after a step, so a poller
            /// sees the latest full status.
            /// </summary>
            public string StatusMessage { get; set; }

        }



        /// <summary>
        /// One device connection for one session and one device code, created by
        /// DeviceManager.GetOrCreateContext and reused across calls. IsConnected guards Connect and
        /// Disconnect, so repeated calls have no further effect. Callers set IsRunning while an
        /// operation is in progress, and CancelCommand and GetLogStatus read it. Dispose only
        /// disconnects.
        /// </summary>
        public class DeviceContext : IDisposable
        {
            public DeviceContext(string sessionGuid, int deviceCode)
            {
                SessionGuid = sessionGuid;
                DeviceCode = deviceCode;
                // A new cls_ZK is built and Initial is called once per context. The same ZK
                // object, with its stop flag and capability flags, therefore lives as long as the
                // context does.
                ZK = new cls_ZK();
                var _mth = ZK.Initial();
                IsConnected = false;
                IsRunning = false;
            }

            public string SessionGuid { get; }
            public int DeviceCode { get; }
            public cls_ZK ZK { get; private set; }
            public bool IsConnected { get; private set; }
            public bool IsRunning { get; set; }
            public string StatusMessage { get; set; } = "";

            /// <summary>
            /// Returns true at once when already connected; otherwise the ZK.ConnectNet result is
            /// stored in IsConnected and returned. An exception becomes false with IsConnected
            /// unchanged, so callers see only a boolean and must return their own failure message.
            /// </summary>
            public  bool Connect(string ip, int port, int password)
            {
                if (IsConnected)
                {
                    return true;
                }

                try
                {
                    IsConnected = ZK.ConnectNet(2, 1, 0, ip, port, password, 50, out string _timer, out string _end, false);
                    return IsConnected;
                }
                catch
                {
                    
                    return false;
                }
            }

            /// <summary>
            /// Calls ZK.DisConnect only after an earlier successful Connect. Finally blocks can
            /// therefore call this even when the connection was never made.
            /// </summary>
            public void  Disconnect()
            {
                if (IsConnected)
                {
                    _ = ZK.DisConnect();
                    IsConnected = false;
                }
            }

            public void Dispose()
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Process-wide registry, reached through Instance, of device contexts per session GUID and
        /// of the owner currently holding each device code. Every device operation here first gets
        /// a context, then takes the device lock with TryAcquire and gives it back with Release in
        /// finally.
        /// </summary>
        public class DeviceManager
        {
            #region Singleton

            /// <summary>
            /// Lazy&lt;T&gt; in its default mode creates the one instance on the first read of
            /// Instance, even when several requests read it at the same moment.
            /// </summary>
            private static readonly Lazy<DeviceManager> _instance = new Lazy<DeviceManager>(() => new DeviceManager());
            public static DeviceManager Instance => _instance.Value;

            public DeviceManager() { }



            #endregion

            #region Fields

            /// <summary>
            /// Maps a session GUID to that session's contexts. GetOrCreateContext keeps at most one
            /// context per device code in each list.
            /// </summary>
            private readonly ConcurrentDictionary<string, List<DeviceContext>> _contexts = new ConcurrentDictionary<string, List<DeviceContext>>();
            /// <summary>
            /// Maps a device code to its owner string; an entry means the device is busy. Owners
            /// are session GUIDs, except in GetDeviceReport, which uses "check_" followed by the
            /// device code.
            /// </summary>
            private readonly ConcurrentDictionary<int, string> _busyDevices = new ConcurrentDictionary<int, string>();

            #endregion

            #region Public Methods

            /// <summary>
            /// تقاضای استفاده از دستگاه
            /// </summary>
            public bool TryAcquire(int deviceCode, string sessionGuid)
            {
                // TryAdd succeeds only when no owner is recorded for the code. The first caller
                // wins, and a second call, even from the same owner, returns false until Release
                // runs. There is no timeout: the lock lasts until a finally block or
                // RemoveAllContexts releases it.
                return _busyDevices.TryAdd(deviceCode, sessionGuid);
            }

            /// <summary>
            /// آزاد کردن دستگاه
            /// </summary>
            public void Release(int deviceCode, string sessionGuid)
            {
                // Removal is skipped when a different owner holds the code, so a Release from a
                // caller that never acquired the lock cannot free another owner's lock. Example:
                // session A holds device 7, and Release(7, "B") leaves A's entry in place.
                if (_busyDevices.TryGetValue(deviceCode, out var currentOwner))
                {
                    if (currentOwner == sessionGuid)
                    {
                        _busyDevices.TryRemove(deviceCode, out _);
                    }
                }
            }

            /// <summary>
            /// دریافت یا ایجاد Context
            /// </summary>
            public DeviceContext GetOrCreateContext(string sessionGuid, int deviceCode)
            {
                // Creates the session's list on first use. The search below then returns any
                // existing context for the device code, so repeated calls share one ZK object and
                // one connection state.
                var contexts = _contexts.GetOrAdd(sessionGuid, _ => new List<DeviceContext>());

                var context = contexts.FirstOrDefault(c => c.DeviceCode == deviceCode);
                if (context == null)
                {
                    context = new DeviceContext(sessionGuid, deviceCode);
                    contexts.Add(context);
                }

                return context;
            }

            /// <summary>
            /// دریافت Context موجود
            /// </summary>
            public DeviceContext GetContext(string sessionGuid, int deviceCode)
            {
                // Unlike GetOrCreateContext this never creates anything. It returns null when no
                // earlier device call of this session has created a context for the code.
                if (_contexts.TryGetValue(sessionGuid, out var contexts))
                {
                    return contexts.FirstOrDefault(c => c.DeviceCode == deviceCode);
                }
                return null;
            }

            /// <summary>
            /// حذف همه Contextهای یک Session
            /// </summary>
            public bool RemoveAllContexts(string sessionGuid)
            {
                // Removes the session's entry first, then disposes each context, which disconnects
                // it, and releases each device lock this session owns. Returns false when the
                // session had no entry.
                if (_contexts.TryRemove(sessionGuid, out var contexts))
                {
                    foreach (var context in contexts)
                    {
                        if (context != null)
                        {
                            context.Dispose();
                        }

                        Release(context.DeviceCode, sessionGuid);
                    }
                    return true;
                }
                return false;
            }

            /// <summary>
            /// دریافت همه Contextهای یک کاربر
            /// </summary>
            public List<DeviceContext> GetAllContexts(string sessionGuid)
            {
                // Returns the stored list itself, not a copy. An unknown session gets a new empty
                // list, so callers such as CancelCommand can enumerate without a null check.
                return _contexts.TryGetValue(sessionGuid, out var contexts) ? contexts : new List<DeviceContext>();
            }
            /// <summary>
            /// فعال کرد دکمه متوقف کردن همه دستگاه ها
            /// </summary>
            public void IsCancelAllOperations(string sessionGuid, bool stop)
            {
                // Sets the stop flag on the ZK object of every context in the session.
                // CancelCommand passes true, and the device operations pass false in their finally
                // blocks or after their loops, so the next operation starts uncancelled.
                if (_contexts.TryGetValue(sessionGuid, out var contexts))
                {
                    foreach (var context in contexts)
                    {
                        context.ZK.stop = stop;
                    }
                }
            }

            #endregion
        }
        #endregion

        private static int deviceKindId;
        private static string tick;
        private static string adminIcon;
        private static string photoless;
        private static string faceTemp;
        private static string checkbox;
        private static string textbox;
        private static string telbox;
        private static string hiddenSpan;
        private static string check;
        private static string errorLog;
        private static string msgServerError;
        private static string msgInvalidData;

        public CommonZK()
        {
        }
        /// <summary>
        /// Root folder for the per-session subfolders. It is mapped once, while the type
        /// initializes, through HttpContext.Current, so the first use of this class has to happen
        /// inside a request.
        /// </summary>
        static string _serverDirectoryPath = HttpContext.Current.Server.MapPath(StringTable.Get(1164269));
        // Thread-safe dictionary for session management
        private static readonly ConcurrentDictionary<string, ManagePersonSessionData> _sessionStore = new ConcurrentDictionary<string, ManagePersonSessionData>();

        // Periodic cleanup timer - runs every 30 minutes
        private static readonly Timer _cleanupTimer = new Timer(
            CleanupExpiredSessions,
            null,
            TimeSpan.FromMinutes(30),
            TimeSpan.FromMinutes(30)
        );

        /// <summary>
        /// Timer callback that runs every 30 minutes on a pool thread. A session is purged when its
        /// LastActivity is more than 30 hours old, and a session without a LastActivity value is
        /// never purged here. Example: a session created at 08:00 on day one passes the cutoff
        /// after 14:00 on day two, and the first tick after that removes it.
        /// </summary>
        private static void CleanupExpiredSessions(object state)
        {
            // The expired keys are collected into a list before CleanupSession removes any
            // entries, so removal works through a fixed set of keys.
            var expiredSessions = _sessionStore
                .Where(x => x.Value.LastActivity.HasValue &&
                           x.Value.LastActivity.Value < DateTime.Now.AddHours(-30))
                .Select(x => x.Key)
                .ToList();

            foreach (var sessionGuid in expiredSessions)
            {
                CleanupSession(sessionGuid);
            }
        }

        /// <summary>
        /// Purges one session in three steps: it deletes the session's folder under
        /// _serverDirectoryPath, removes all its device contexts (which disconnects them and
        /// releases the locks it holds), and then drops its _sessionStore entry. Both the timer and
        /// InitDeviceSession call it; InitDeviceSession does so when the ASP.NET session already
        /// holds an older GUID.
        /// </summary>
        private static void CleanupSession(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return;

            // پاک کردن فولدر پشتیبان
            var backupPath = _serverDirectoryPath + StringTable.Get(768) + sessionGuid + StringTable.Get(768);
            if (Directory.Exists(backupPath))
            {
                DeleteDirectory(backupPath);
            }

            // پاک کردن Context های مرتبط
            var hasContexts = DeviceManager.Instance.RemoveAllContexts(sessionGuid);

            // پاک کردن از Dictionary اصلی
            _sessionStore.TryRemove(sessionGuid, out _);
        }

        /// <summary>
        /// Recursive delete whose exceptions are swallowed, so cleanup carries on when a file
        /// cannot be removed. In that case the folder may remain.
        /// </summary>
        private static void DeleteDirectory(string directoryPath)
        {
            if (string.IsNullOrEmpty(directoryPath) || !Directory.Exists(directoryPath))
                return;

            try
            {
                Directory.Delete(directoryPath, true);
            }
            catch { }
        }
        /// <summary>
        /// Copies sourcePath to a file named from pid in the same folder and returns the copy's
        /// path in successPath. An existing copy is kept unless isReplaced is true. A missing
        /// source, an empty path or an I/O exception returns false with successPath null.
        /// </summary>
        private static bool PrepareForVisibleLight(string sourcePath, long pid, out string successPath, bool isReplaced = false)
        {
            successPath = null;

            if (string.IsNullOrEmpty(sourcePath) || !File.Exists(sourcePath))
                return false;

            // مسیر مقصد
            var destinationPath = Path.Combine(Path.GetDirectoryName(sourcePath), string.Format(StringTable.Get(1150280), pid));

            try
            {
                // اگر فایل مقصد وجود نداره یا جایگزینی فعال شده
                if (!File.Exists(destinationPath) || isReplaced)
                {
                    File.Copy(sourcePath, destinationPath, true);
                }
                successPath = destinationPath;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends one ping. When it fails and retry is true, it sends up to three more, so at most
        /// four attempts, and stops at the first success. PingException returns false; other
        /// exceptions reach the caller. Example: attempts one and two fail and attempt three
        /// succeeds, so the result is true after three sends.
        /// </summary>
        private static bool TryPingHost(string address, bool retry = true)
        {
            if (string.IsNullOrEmpty(address))
                return false;

            using (var ping = new Ping())
            {
                try
                {
                    bool success = ping.Send(address).Status == IPStatus.Success;
                    if (!success && retry)
                    {
                        int attempt = 0;
                        while (!success && attempt < 3)
                        {
                            attempt++;
                            success = ping.Send(address).Status == IPStatus.Success;
                        }
                    }
                    return success;
                }
                catch (PingException)
                {
                    return false;
                }
            }
        }
        #region WebMethods

        /// <summary>
        /// Returns a four-slot array. Slots 0 and 1 are always empty, slot 2 holds column w8 of
        /// user_data row 1, and slot 3 holds the current language setting.
        /// </summary>
        [WebMethod]
        public string[] GetDeviceList()
        {
            string[] array = new string[4];
            array[0] = string.Empty;
            array[1] = string.Empty;
            string sql = "SELECT w8 FROM user_data WHERE user_data_id = " + 1;
            array[2] = MSSQL.ExecuteScalar(sql);
            array[3] = Settings.GetLanguage();
            return array;


        }
        /// <summary>
        /// Starts reading the device's logs for the date range on a pool thread and returns right
        /// away; the client then polls GetLogStatus. The device lock is taken here on the request
        /// thread and released only in the task's finally, so other operations on this device are
        /// refused for the whole download.
        /// </summary>
        [WebMethod]
        public string StartGetLog(string sessionGuid, string startDate, string endDate)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // The context is fetched before the lock so GetLogStatus can find it. If TryAcquire
            // then fails, the context stays in the session but is not marked as running.
            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);

            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");


            // Set before the task starts, so a poll that arrives immediately already sees the
            // operation as running.
            context.IsRunning = true;
            context.StatusMessage = "";

            // The task is not awaited. Its outcome reaches the client only through
            // sessionData.StatusMessage and the ZK counters.
            var task = Task.Run(() =>
                {

                    try
                    {
                        if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                        {

                            sessionData.StatusMessage = "اتصال به دستگاه برقرار نشد.";
                            return;
                        }
                        // The device is disabled for the read and re-enabled in finally, whether
                        // the read finished, was stopped or threw.
                        bool disabled = context.ZK.DisableDevice();
                        context.ZK.GetLogData(startDate, endDate, false);

                        // The ok flag is read from the ZK object after GetLogData. Only on success
                        // does this run a database command built from the end date and the device
                        // code. Single quotes in the date are doubled first because string.Format
                        // places it into the command text.
                        if (context.ZK.ok)
                        {
                            string safeEndDate = (endDate ?? string.Empty).Replace("'", "''");
                            var _count = new MSSQL().DoCommand(string.Format(StringTable.Get(1778896), safeEndDate, sessionData.DeviceCode), false);
                            sessionData.StatusMessage = "log_complete";
                        }
                        else
                        {
                            sessionData.StatusMessage = "log_stop";
                        }
                        return;
                    }
                    catch (Exception e)
                    {
                        ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), e.Message, e.StackTrace));
                        sessionData.StatusMessage = "command_erore";
                        return;
                    }
                    finally
                    {
                        // Clears the stop flag on all the session's contexts, so a cancel sent
                        // during this download does not affect the next operation. Then, in this
                        // order, the device is re-enabled, disconnected, marked idle and its lock
                        // released.
                        DeviceManager.Instance.IsCancelAllOperations(sessionGuid, false);
                        bool val = context.ZK.EnableDevice();
                        context.Disconnect();
                        context.IsRunning = false;
                        DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
                    }
                });


            return ToJson(true, "شروع ویرایش اطلاعات تخصیص");
        }

        /// <summary>
        /// Polled while StartGetLog runs. Returns null when the session has no context yet for its
        /// device. Otherwise it returns an object holding the running flag, the ZK log_count,
        /// log_index and cnt values, and the session StatusMessage, under the keys shown.
        /// Validation failures come back as the ToJson string instead.
        /// </summary>
        [WebMethod]
        public object GetLogStatus(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");
            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");


            var context = DeviceManager.Instance.GetContext(sessionGuid, sessionData.DeviceCode);

            if (context == null)
                return null;

            return new 
            {
                item = context.IsRunning,
              status= context.ZK.log_count,
              index =  context.ZK.log_index,
             staus_key= context.ZK.cnt,
              mstatus_key= sessionData.StatusMessage
            };
        }
        /// <summary>
        /// کنسل کردن عملیات جاری
        /// </summary>
        [WebMethod]
        public string CancelCommand(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

           // Only sends a signal. The flag is set when at least one of the session's contexts is
           // running, and the running operation must notice ZK.stop and end on its own. When
           // nothing is running, the call reports failure and no flag changes.
           var _contexts = DeviceManager.Instance.GetAllContexts(sessionGuid);
            var anyDeviceRunning = _contexts.Any(c => c.IsRunning);

            if (anyDeviceRunning)
            {
                DeviceManager.Instance.IsCancelAllOperations(sessionGuid, true);

                return ToJson(true, "فرمان توقف برای همه دستگاهها صادر شد. منتظر پایان عملیات جاری باشید.");
            }
            else
            {
                return ToJson(false, "هیچ فرآیندی برای توقف وجود ندارد.");
            }
        }


        [WebMethod]
        public string GetUpdateDate(string sessionGuid)
        {

            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");


            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // Reads column w12 of this session's device row. Exactly one row gives the formatted
            // value; zero or several rows fall back to the fixed message. The result is a plain
            // string, not wrapped by ToJson.
            string sql = "SELECT w12 FROM device WHERE id=" + sessionData.DeviceCode;

            var dt = new MSSQL().Select(sql);

            string msg = string.Empty;
            if (dt.Rows.Count == 1)
            {
                msg = string.Format(StringTable.Get(1151190), dt.Rows[0][0]);
            }
            if (string.IsNullOrEmpty(msg))
            {
                msg = "مجوز ویرایش اطلاعات پرسنل وجود ندارد.";
            }
            return msg;
        }
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        [WebMethod]
        public string ExecuteCommand(string data)
        {
            // data is a JSON object of string fields. sessionGuid and action are required, and if
            // either is missing or empty the invalid-session response is returned before any
            // device work.
            var parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(data);

            if (!parameters.TryGetValue("sessionGuid", out string sessionGuid) ||
                !parameters.TryGetValue("action", out string action) ||
                string.IsNullOrEmpty(sessionGuid) ||
                string.IsNullOrEmpty(action))
            {
                return ToJson(false, "شناسه جلسه نامعتبر است");
            }

            // Lowercased so the client's casing does not matter. Every comparison below is against
            // table strings.
            action = action.ToLower();
            // The two actions tested here are the ones whose branches below call ClearData and
            // ClearLog. They also need a code field equal to options.cid; otherwise the request is
            // refused before the device is touched.
            if (action == StringTable.Get(1151235) || action == StringTable.Get(1151254))
            {
                if (!parameters.TryGetValue(StringTable.Get(57604), out string code) || string.IsNullOrEmpty(code) || code != options.cid)
                {
                    return ToJson(false, "شناسه جلسه نامعتبر است");
                }
            }
            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            //  دریافت Context

            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);
            // From here on, the finally block always disconnects, clears IsRunning and releases
            // the lock, including on the early return after a failed connect.
            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");

            context.IsRunning = true;
            string result = String.Empty;
            // This local is the success flag sent back to the client. Each branch sets it from its
            // device call's result.
            bool IsRunning = false;
            try
            {

                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                {
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");
                }

                // This action does nothing beyond the Connect above, so it reports success
                // whenever the connection was made.
                if (action == StringTable.Get(1151363))
                {
                    IsRunning = true;
                    result = StringTable.Get(1151498);
                }
                else if (action == StringTable.Get(1151390))
                {
                    IsRunning = context.ZK.RestartDevice();
                    result = IsRunning ? StringTable.Get(1151586) : StringTable.Get(1151527);
                }
                else if (action == StringTable.Get(1151235))
                {
                    IsRunning = context.ZK.ClearData();
                    result = IsRunning ? StringTable.Get(1151648) : StringTable.Get(1151603);
                }
                else if (action == StringTable.Get(1151417))
                {
                    // Succeeds when either the serial number or the firmware version came back
                    // non-empty; the two are joined with a table separator, so one part may be
                    // blank.
                    string serial = context.ZK.GetSerialNumber();
                    string firmware = context.ZK.GetFirmwareVersion();
                    IsRunning = !string.IsNullOrEmpty(serial) || !string.IsNullOrEmpty(firmware);
                    result = IsRunning ? serial + StringTable.Get(64742) + firmware : StringTable.Get(1151665);
                }
                else if (action == StringTable.Get(1151254))
                {
                    IsRunning = context.ZK.ClearLog();
                    result = IsRunning ? StringTable.Get(1151648) : StringTable.Get(1151722);
                }
                else if (action == StringTable.Get(1151444))
                {
                    // The date and time come back as out values and are joined with the date
                    // first.
                    IsRunning = context.ZK.GetDeviceTime(out string date, out string time);
                    result = IsRunning ? date + StringTable.Get(25652) + time : StringTable.Get(1151759);
                }
                else if (action == StringTable.Get(1151471))
                {
                    IsRunning = context.ZK.SyncTime();
                    result = IsRunning ? StringTable.Get(1151648) : StringTable.Get(1151810);
                }
                else
                {
                    // An unknown action leaves IsRunning false, so the client gets a failure
                    // carrying this key.
                    result = "command_not_access";
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                result = "command_erore";
                IsRunning = false;
            }
            finally
            {
                context.Disconnect();
                context.IsRunning = false;
                DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
            }

            return ToJson(IsRunning, result);

        }

        [WebMethod]
        public string GetAllUsersFromDevice(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // wait holds the device code; the same value is used to acquire the lock here and to
            // release it in finally.
            int wait = sessionData.DeviceCode;
            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, wait);
            if (!DeviceManager.Instance.TryAcquire(wait, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");

            context.IsRunning = true;



            try
            {

                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                {
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");
                }


                // The device is disabled while users are read and re-enabled in finally, even when
                // the read fails or throws.
                bool disabled = context.ZK.DisableDevice();
                DataTable dt = new DataTable();

                // GetPersonInfo fills dt from the ZK object. A false return or an empty table both
                // end at the no-data response below.
                if (GetPersonInfo(context.ZK, out dt))
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Column descriptions passed to Data_table_to_json along with the data. In
                        // two rows the fourth value is chosen between two table strings by
                        // fp_available and VisibleLight_available, so those columns follow the
                        // device's capabilities. The JSON is escaped before ToJson embeds it as
                        // the message.
                        DataTable dtw = MSSQL.CreateColumnsTable();
                        dtw.Rows.Add(StringTable.Get(8728), StringTable.Get(8296), StringTable.Get(1044377), StringTable.Get(3185), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(1021487), StringTable.Get(8332), StringTable.Get(1044334), StringTable.Get(3185), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(1087548), StringTable.Get(1151993), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(1152012), StringTable.Get(1152035), StringTable.Get(1152066), context.ZK.fp_available ? StringTable.Get(3185) : StringTable.Get(1792), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(57604), StringTable.Get(1152071), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(1152088), StringTable.Get(1152097), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
                        dtw.Rows.Add(StringTable.Get(1152116), StringTable.Get(49595), StringTable.Get(332865), context.ZK.VisibleLight_available ? StringTable.Get(3185) : StringTable.Get(1792), StringTable.Get(1029605));

                        string json = JsonHelper.Escape(MSSQL.Data_table_to_json(dt, dtw));
                        return ToJson(true, json);
                    }
                }
                return ToJson(false, "هیچ داده‌ای از دستگاه دریافت نشد");
            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                bool enabled = context.ZK.EnableDevice();
                context.Disconnect();
                context.IsRunning = false;
                DeviceManager.Instance.Release(wait, sessionGuid);
            }

        }

        /// <summary>
        /// Starts a new working session. Any GUID already stored in the ASP.NET session under the
        /// table key is purged first, so each call leaves that browser session with one stored
        /// GUID. With fakeCode 0 the device's connection data must exist. With a nonzero fakeCode,
        /// that value becomes the device code and DeviceInfo stays null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string InitDeviceSession(int deviceCode, int fakeCode)
        {
            if (HttpContext.Current.Session[StringTable.Get(1152339)] != null)
            {
                CleanupSession(HttpContext.Current.Session[StringTable.Get(1152339)].ToString());
            }

            DeviceConnectionData deviceInfo = null;
            if (fakeCode == 0)
            {
                deviceInfo = GetConnectionData(deviceCode);
                if (deviceInfo == null)
                    return ToJson(false, "اطلاعات دستگاه یافت نشد");
            }
            else
            {
                deviceCode = fakeCode;
            }

            // A new GUID on every call. The client must pass this returned value to all later
            // calls, because the purge above removes the old one.
            string sessionGuid = Guid.NewGuid().ToString();
            HttpContext.Current.Session[StringTable.Get(1152339)] = sessionGuid;
            _sessionStore[sessionGuid] = new ManagePersonSessionData(deviceCode, deviceInfo);
            return ToJson(true, sessionGuid);
        }

        /// <summary>
        /// دریافت تعداد سوابق
        /// </summary>
        [WebMethod]
        public int GetUsersDetailsCount(string sessionGuid)
        {
            // Returns 0 for an empty or unknown GUID instead of an error string, because the
            // return type is int.
            if (!string.IsNullOrEmpty(sessionGuid) &&
                _sessionStore.TryGetValue(sessionGuid, out var sessionData) &&
                sessionData != null)
            {
                if (sessionData.UserCache != null)
                    return sessionData.UserCache.Count;
            }
            return 0;
        }
        /// <summary>
        /// ویرایش برروی دستگاه و ذخیره سازی در دیتابیس
        /// </summary>
        [WebMethod]
        public string UpdateAndSaveToDatabase(string sessionGuid, List<UserUpdateDto> updates, bool replacePersonnelPicture)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // Requires a filled cache from an earlier read and at least one update. Only pids that
            // are both in the cache and resolved to a row by GetProws are saved.
            if (sessionData.UserCache.Count == 0 || updates.Count == 0)
                return ToJson(false, "حداقل یک همزمان سازی هم باید قبلا داشته باشید");

            // بروزرسانی کش
            ApplyUserUpdates(updates, sessionData.UserCache);

            //  دریافت PID ها
            var pids = updates.Select(u => u.Pid).ToArray();

            //  محاسبه ProwList
            if (!GetProws(pids, out var prowList))
                return ToJson(false, "شماره ردیف پیدا نشد");

            //  پردازش بچ‌های 1250 تایی
            var sql = new MSSQL();
            UserDetail user = null;
            // Records are keyed by row number and flushed every 1250 entries. Example: 2600
            // matched users flush at 1250 and at 2500, and the last 100 after the loop, so
            // totalProcessed ends at 2600. Two pids that map to the same row within one batch keep
            // only the later record.
            int batchSize = 1250;
            int totalProcessed = 0;
            int chars = 0;
            int faceStatus = 0;

            // name collects the per-pid result list through AppendResultItem and is returned in
            // the final message.
            string name = string.Empty;
            string pass = string.Empty;
            string privilege = string.Empty;
            string fileName = string.Empty;
            string cardNumber = string.Empty;
            string convertPath = string.Empty;
            string faceData = string.Empty;

            // Reused across users. The loop below overwrites all ten slots each time, so no
            // template carries over from the previous user.
            var fingers = new string[10];
            byte[] imgBytes = null;

            try
            {
                var records = new Dictionary<int, string>();

                for (int i = 0; i < pids.Length; i++)
                {
                    var pid = pids[i];

                    // chars receives pid's row number. A pid without a row, or without a cached
                    // user, gets a failure item and is skipped.
                    if (!prowList.TryGetValue(pid, out chars))
                    {
                        AppendResultItem(pid, false, ref name, StringTable.Get(1152536));
                        continue;
                    }

                    if (!sessionData.UserCache.TryGetValue(pid, out user))
                    {
                        AppendResultItem(pid, false, ref name, StringTable.Get(1152536));
                        continue;
                    }

                    // پردازش انگشت
                    privilege = user.Privilege == 3 ? StringTable.Get(3185) : StringTable.Get(1792);
                    // Single quotes are doubled in every text value because string.Format places
                    // them into command text. The privilege line above picks one table value for
                    // privilege 3 and the other for any other value.
                    cardNumber = (user.CardNumber ?? string.Empty).Replace("'", "''");
                    pass = (user.Password ?? string.Empty).Replace("'", "''");

                    // Ten finger slots. A user with three templates fills slots 0 to 2, and slots
                    // 3 to 9 get empty strings; null templates also become empty strings.
                    for (int index = 0; index < 10; index++)
                    {
                        fingers[index] = index < user.Fingers.Count
                            ? (user.Fingers[index] ?? string.Empty).Replace("'", "''")
                            : string.Empty;
                    }

                    // The face status stored is the template's character length, or 0 when there
                    // is no template.
                    if (!string.IsNullOrEmpty(user.FaceTemplate))
                    {
                        faceData = user.FaceTemplate.Replace("'", "''");
                        faceStatus = user.FaceTemplate.Length;
                    }
                    else
                    {
                        faceData = string.Empty;
                        faceStatus = 0;
                    }

                    convertPath = string.Empty;
                    imgBytes = null;

                    // The image is read from ImagePath again. A missing file or a read error
                    // leaves convertPath empty and imgBytes null, and the user is still saved
                    // without an image.
                    if (!string.IsNullOrEmpty(user.ImagePath))
                    {
                        try
                        {
                            if (File.Exists(user.ImagePath))
                            {
                                imgBytes = File.ReadAllBytes(user.ImagePath);
                                convertPath = Convert.ToBase64String(imgBytes);
                            }
                        }
                        catch { }
                    }
                    // When replacePersonnelPicture is set, a non-empty image is also stored
                    // through SaveImage under a name formatted from the row number. Errors there
                    // are ignored.
                    if (replacePersonnelPicture && imgBytes != null)
                    {
                        if (imgBytes.Length != 0)
                        {
                            try
                            {
                                fileName = string.Format(StringTable.Get(1152581), chars);
                                sql.SaveImage(fileName, StringTable.Get(1152690), imgBytes);
                            }
                            catch { }
                        }
                    }



                    // The pid is reported as succeeded once its record is queued, before the batch
                    // that holds it is written.
                    AppendResultItem(pid, true, ref name, StringTable.Get(1152536));

                    // ساخت query
                    records[chars] = string.Format(StringTable.Get(1152707), chars,
                        0,
                        fingers[0],
                        fingers[1],
                        fingers[2],
                        fingers[3],
                        fingers[4],
                        fingers[5],
                        fingers[6],
                        fingers[7],
                        fingers[8],
                        fingers[9],
                        faceData, faceStatus,
                        cardNumber,
                        pass,
                        privilege,
                        convertPath
                        );

                    // اجرای بچ
                    if (records.Count >= batchSize)
                    {
                        // Flushing here keeps each command to at most 1250 queued records. If a
                        // write throws, the whole method stops with the error response, and
                        // earlier batches stay written.
                        SaveBatchToDatabase(sql, records);
                        totalProcessed += records.Count;
                        records.Clear();
                    }
                }

                // اجرای باقی‌مانده
                if (records.Count > 0)
                {
                    SaveBatchToDatabase(sql, records);
                    totalProcessed += records.Count;
                }

                // Success returns the count and the result list through a table format rather than
                // ToJson. sql is disconnected in finally in every case.
                return string.Format(StringTable.Get(1153115), totalProcessed, name);
            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                sql.Disconnect();
            }
        }
        /// <summary>
        /// دریافت وضعیت کلی ویرایش اطلاعات تخصیص بر روی دستگاه
        /// </summary>
        [WebMethod]
        public string GetOperationStatus(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // Returns whatever the last operation wrote, or empty when nothing has been written.
            // Clients poll it during RemoveFromDevice and RemoveFromSelectedDevices.
            return ToJson(true, sessionData.StatusMessage ?? string.Empty);
        }
        /// <summary>
        /// حذف پرسنل از دستگاه
        /// </summary>
        [WebMethod]
        public string RemoveFromDevice(string sessionGuid, long[] pids)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");
            // شروع عملیات
            sessionData.StatusMessage = string.Empty;

            // StatusMessage was cleared above, before the lock is tried, so a poller sees an empty
            // status even when TryAcquire then fails.
            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);

            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");

            context.IsRunning = true;
            try
            {
                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                {
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");
                }
                // The device is disabled during the deletes and re-enabled in finally.
                bool state = context.ZK.DisableDevice();
                int deletedCount = 0;
                string result = string.Empty;
                // The loop stops at the next pid after CancelCommand sets stop; users already
                // deleted stay deleted. StatusMessage is rewritten after each pid, so
                // GetOperationStatus shows a growing list. Example: pids 10 and 11, where 11
                // fails, give two items (the second with the failure text) and deletedCount 1.
                foreach (var pid in pids)
                {
                    if (context.ZK.stop)
                        break;

                    if (context.ZK.DeleteUser(string.Format(StringTable.Get(1151190), pid)))
                    {
                        AppendResultItem(pid, true, ref result, StringTable.Get(1152536));
                        deletedCount++;
                    }
                    else
                    {
                        AppendResultItem(pid, false, ref result, StringTable.Get(1156619));
                    }
                    sessionData.StatusMessage = result;
                }

                // RefreshData is called only on the normal path. The count and result list come
                // back through a table format, not ToJson.
                bool refreshed = context.ZK.RefreshData();
                return string.Format(StringTable.Get(1156522), deletedCount, result);
            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                // پایان عملیات
                DeviceManager.Instance.IsCancelAllOperations(sessionGuid, false);
                // The stop flag is cleared above, before the device is re-enabled, so a cancel
                // that arrives during these final steps is also discarded.
                bool enabled = context.ZK.EnableDevice();
                context.Disconnect();
                context.IsRunning = false;
                DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
            }
        }


        /// <summary>
        /// یافتن دستگاه هایی مشابه دستگاه فعلی
        /// </summary>
        [WebMethod]
        public string GetSimilarDeviceTable(string sessionGuid, List<UserUpdateDto> updates)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            string result = string.Empty;
            try
            {
                // Queries devices related to this session's device code. The updates are applied
                // to the cached users first, so they change the cache even though this method
                // writes nothing to the database.
                string sql = string.Format(StringTable.Get(1156652), 0, sessionData.DeviceCode);



                ApplyUserUpdates(updates, sessionData.UserCache);

                var dt = new MSSQL().Select(sql);
                try
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Two column descriptions for Data_table_to_json. No rows gives the
                        // failure message, and the DataTable is disposed in either case.
                        DataTable dt1 = MSSQL.CreateColumnsTable();
                        dt1.Rows.Add(StringTable.Get(3016), StringTable.Get(1156862), StringTable.Get(1115772), StringTable.Get(3185), StringTable.Get(1029605));
                        dt1.Rows.Add(StringTable.Get(8681), StringTable.Get(1044294), StringTable.Get(1044384), StringTable.Get(3185), StringTable.Get(1029605));

                        string json = JsonHelper.Escape(MSSQL.Data_table_to_json(dt, dt1));
                        result = ToJson(true, json);

                    }
                    else
                    {
                        result = ToJson(false, "تنها یک واحد فعال دستگاه هستید.");
                    }
                }
                finally
                {
                    if (dt != null) dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                result = ToJson(false, "command_erore");
            }
            return result;
        }

        /// <summary>
        /// حذف پرسنل از دستگاه های انتخابی
        /// </summary>
        [WebMethod]
        public string RemoveFromSelectedDevices(string sessionGuid, long[] pids, int[] targetDeviceCodes)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            if (targetDeviceCodes == null || targetDeviceCodes.Length == 0)
                return ToJson(false, "دستگاه گیرنده مشخص نشده است");

            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");
            // شروع عملیات
            sessionData.StatusMessage = string.Empty;

            // The session's own device context is used only for its stop flag, which CancelCommand
            // sets together with all the session's other contexts. It is never connected here.
            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);


            // One status entry per target code, shown to pollers through SerializeStatus.
            // Duplicate codes share one entry but are processed once per occurrence.
            var statusDic = new Dictionary<int, string>();
            foreach (var code in targetDeviceCodes)
                statusDic[code] = string.Empty;

            int devDeletedCount = 0;
            DeviceContext  _context = null;
            DeviceConnectionData _deviceInfo = null;
            // Targets are handled one after another, each under its own lock. A target with no
            // connection data, or one that is already busy, gets a message and is skipped before
            // its try block, so its device is not touched.
            foreach (var deviceCode in targetDeviceCodes)
            {
                
                if (context.ZK.stop)
                    break;

                _deviceInfo = GetConnectionData(deviceCode);
                if (_deviceInfo == null)
                {
                    statusDic[deviceCode] = "اطلاعات دستگاه یافت نشد";

                    continue;
                }

                _context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, deviceCode);
                if (!DeviceManager.Instance.TryAcquire(deviceCode, sessionGuid))
                {
                    statusDic[deviceCode] = "دستگاه در حال انجام عملیات دیگری است.";

                    continue;
                }

                _context.IsRunning = true;

                try
                {
                    if (!_context.Connect(_deviceInfo.IP, _deviceInfo.Port, _deviceInfo.Password))
                    {
                        statusDic[deviceCode] = StringTable.Get(1156991);
                        // A continue from inside the try still runs the finally block. A failed
                        // connect therefore also leads to RefreshData, EnableDevice, Disconnect
                        // and Release for that device, and its status is published.
                        continue;
                    }
                    bool state = _context.ZK.DisableDevice();

                    // The counter is reset for each device. Before each delete, the entry shows
                    // progress as deleted-so-far against pids.Length, for example 2 against 5
                    // after two successes.
                    devDeletedCount = 0;
                    foreach (var pid in pids)
                    {
                        statusDic[deviceCode] = string.Format(StringTable.Get(1157016), devDeletedCount, pids.Length);
                        sessionData.StatusMessage = SerializeStatus(statusDic);
                        // Checked after the progress update. A cancel during the second device
                        // leaves the first device's final count and the second device's partial
                        // progress in the status, and the outer loop then sees the flag and stops
                        // too.
                        if (context.ZK.stop || _context.ZK.stop) break;

                        if (_context.ZK.DeleteUser(string.Format(StringTable.Get(1151190), pid)))
                        {
                            devDeletedCount++;
                        }
                    }

                    // The final entry is a formatted count, or a fixed table message when nothing
                    // was deleted.
                    statusDic[deviceCode] = devDeletedCount > 0
                        ? string.Format(StringTable.Get(1157096), devDeletedCount)
                        : StringTable.Get(1157059);




                }
                catch (Exception ex)
                {
                    ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                    statusDic[deviceCode] = "command_erore";
                }
                finally
                {
                    // The status is published before the device calls, so an exception in
                    // RefreshData or EnableDevice still leaves this device's result visible.
                    sessionData.StatusMessage = SerializeStatus(statusDic);
                    bool refreshed = _context.ZK.RefreshData();
                    bool enabled = _context.ZK.EnableDevice();
                    _context.Disconnect();
                    _context.IsRunning = false;
                    DeviceManager.Instance.Release(deviceCode, sessionGuid);

                }
            }

            // Clears the stop flag after all targets, so the next operation starts uncancelled.
            DeviceManager.Instance.IsCancelAllOperations(sessionGuid, false);

            // StatusMessage stays empty only when no target reached its try block. Example:
            // targets 3 and 4, where 3 has no connection data and 4 is busy; their messages are
            // then published here.
            if (sessionData.StatusMessage.Length == 0)
            {

                sessionData.StatusMessage = SerializeStatus(statusDic);

            }

            // Wrapped in the same two table strings that CheckFaceStatus puts around its image
            // path.
            return StringTable.Get(1157147) + sessionData.StatusMessage + StringTable.Get(1157258);
        }
        #endregion

        #region Add New Person

        [WebMethod]
        public object GetAddPersonFormConfig(string sessionGuid)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");
            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // The session folder is deleted with its contents and recreated empty on every call,
            // so face images saved earlier for this session are gone afterwards.
            string path = _serverDirectoryPath + StringTable.Get(768) + sessionGuid + StringTable.Get(768);
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);

            // Needs a context created by an earlier device call in this session, because the
            // capability flags live on its ZK object. Returns null when there is no context, or
            // when none of the three capabilities is set.
            var context = DeviceManager.Instance.GetContext(sessionGuid, sessionData.DeviceCode);
            if (context == null)
                return null;

            if (!context.ZK.fp_available)
                if (!context.ZK.face_available)
                    if (!context.ZK.VisibleLight_available)
                        return null;


            string max_prow = string.Empty;
            string sql_p = StringTable.Get(1157552);

            var dt = new MSSQL().Select(sql_p);
            try
            {
                // max_prow is the first value of the table query, returned as text next to the
                // three flags.
                max_prow = MSSQL.FirstValue(dt, StringTable.Get(1044871));
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
            return new
            {
                fp_available = context.ZK.fp_available,
                face_available = context.ZK.face_available,
                VisibleLight_available = context.ZK.VisibleLight_available,
                max_prow
            };

        }
        [WebMethod]
        public string EnrollUserBiometric(string sessionGuid, long pid, string personName, bool isfaceMode)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);

            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");


            try
            {
                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");
                // When the user id is not found on the device, ClearAdmin is called and a user is
                // created with personName. If creation fails, the request ends with an error.
                if (!context.ZK.axCZKEM1.GALDETRO_GetUserInfo(1, string.Format(StringTable.Get(1151190), pid), out string name, out string pass, out int privilege, out bool enabled))
                {
                    var clear = context.ZK.ClearAdmin(string.Empty);
                    if (!context.ZK.GALDETRO_SetUserInfo(string.Format(StringTable.Get(1151190), pid), personName, 0, ""))
                        return ToJson(false, "خطا در ایجاد سابقه مربوطه در دستگاه رخ داده است.");
                }


                string waitFor = string.Empty;
                bool success = false;
                var progress = 0;

                // Face mode uses index 111, the same value SaveBiometricTemplate treats as the
                // face case. Finger mode tries indexes 0 to 9 and starts enrolment on the first
                // one the device accepts. Example: indexes 0 and 1 are refused and 2 is accepted,
                // so progress is 2.
                if (isfaceMode)
                {
                    progress = 111;
                    waitFor = StringTable.Get(49595);
                    success = context.ZK.axCZKEM1.StartEnrollEx(string.Format(StringTable.Get(1151190), pid), progress, 1);
                }
                else
                {
                    waitFor = StringTable.Get(1157971);
                    for (int index = 0; index < 10; index++)
                    {
                        if (context.ZK.axCZKEM1.StartEnrollEx(string.Format(StringTable.Get(1151190), pid), index, 1))
                        {
                            success = true;
                            progress = index;
                            break;
                        }
                    }

                }
                if (success == true)
                {
                    // Returns the chosen index in a table format. A failure returns the ToJson
                    // error text with the waitFor value appended.
                    return string.Format(StringTable.Get(1157994), progress);
                }
                else
                {
                    return ToJson(false, StringTable.Get(1158105) + waitFor);
                }



            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {

                // This method never sets IsRunning. The finally block only disconnects and
                // releases the lock, so the device is free for other calls as soon as the request
                // returns.
                context.Disconnect();
                DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
            }
        }
        [WebMethod]
        public string CheckFaceStatus(string sessionGuid, long pid, int index)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // The whole cache is emptied first, so afterwards it holds at most the pid checked
            // here. Users read earlier must be read again before UpdateAndSaveToDatabase.
            sessionData.UserCache.Clear();


            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);

            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");


            try
            {
                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");

                string path = _serverDirectoryPath + StringTable.Get(768) + sessionGuid + StringTable.Get(768);

                // The expected image path in the session folder, named from pid. Any old file
                // there is deleted first, so the existence check after GetUserFaceAndSave succeeds
                // only for a newly written file.
                string _destinationPath = Path.Combine(path, string.Format(StringTable.Get(1152231), pid));

                if (File.Exists(_destinationPath))
                {
                    File.Delete(_destinationPath);
                }

                if (context.ZK.GetUserFaceAndSave(string.Format(StringTable.Get(1151190), pid), path))
                {
                    if (File.Exists(_destinationPath))
                    {
                        int face_length = 0;
                        string face_template = string.Empty;
                        byte[] imgBCK = File.ReadAllBytes(_destinationPath);
                        // Success needs the saved file plus a non-empty face template with a
                        // positive length. The cached entry then holds the template, the image as
                        // Base64, and the path that SaveBiometricTemplate reads again.
                        if (context.ZK.GetUserFace(string.Format(StringTable.Get(1151190), pid), 0, ref face_template, ref face_length))
                        {
                            if (!string.IsNullOrEmpty(face_template) && face_length > 0)
                            {

                                var user = new UserDetail();
                                user.FaceTemplate = face_template;
                                user.PictureData = Convert.ToBase64String(imgBCK);
                                user.ImagePath = _destinationPath;

                                sessionData.UserCache[pid] = user;

                                string imagePath = ConvertImagePath(_destinationPath);
                                // Returns the image path converted for the client and wrapped in
                                // table strings, rather than a ToJson message.
                                return StringTable.Get(1157147) + imagePath + StringTable.Get(1157258);
                            }

                        }

                    }
                }
                return ToJson(false, StringTable.Get(1158140));

            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                context.Disconnect();
                DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
            }
        }
        [WebMethod]
        public string CheckFingerStatus(string sessionGuid, long pid, int index)
        {
            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            var deviceInfo = _sessionStore.TryGetValue(sessionGuid, out var sessionData)
                ? sessionData.DeviceInfo
                : null;

            if (deviceInfo == null)
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // As in CheckFaceStatus, the cache is emptied, so it ends up holding only this pid's
            // finger entry.
            sessionData.UserCache.Clear();


            var context = DeviceManager.Instance.GetOrCreateContext(sessionGuid, sessionData.DeviceCode);

            if (!DeviceManager.Instance.TryAcquire(sessionData.DeviceCode, sessionGuid))
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");


            try
            {
                if (!context.Connect(deviceInfo.IP, deviceInfo.Port, deviceInfo.Password))
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");

                string outTmp = string.Empty;
                int status = 0;
                int len = 0;
                if (context.ZK.GetUserTmpExStr(string.Format(StringTable.Get(1151190), pid), index, ref outTmp, ref status, ref len))
                {

                    if (outTmp.Length > 0)
                    {

                        var user = new UserDetail();
                        // Pads Fingers so the template lands at position index. Example: index 3
                        // gives three empty entries and the template at Fingers[3], which is where
                        // SaveBiometricTemplate reads it.
                        for (int i = 0; i < index; i++)
                        {
                            user.Fingers.Add(string.Empty);
                        }

                        user.Fingers.Add(outTmp);
                        sessionData.UserCache[pid] = user;
                        return ToJson(true, StringTable.Get(1158219));
                    }

                }
                return ToJson(false, StringTable.Get(1158140));

            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                context.Disconnect();
                DeviceManager.Instance.Release(sessionData.DeviceCode, sessionGuid);
            }
        }
        [WebMethod]
        public string SaveBiometricTemplate(string sessionGuid, long pid, int index)
        {

            if (string.IsNullOrEmpty(sessionGuid))
                return ToJson(false, "شناسه جلسه نامعتبر است");

            if (!_sessionStore.TryGetValue(sessionGuid, out var sessionData))
                return ToJson(false, "اطلاعات دستگاه یافت نشد");

            // Works only on a user cached by CheckFaceStatus, CheckFingerStatus or an earlier
            // read, so one of those must run first in the same session.
            if (!sessionData.UserCache.TryGetValue(pid, out var user))
                return ToJson(false, "حداقل یک همزمان سازی هم باید قبلا داشته باشید");

            var long_pids = new[] { pid };

            int prow = 0;
            // The pid must resolve to a row number; otherwise the method returns a message
            // formatted with the pid.
            if (!GetProws(long_pids, out var prowList) || !prowList.TryGetValue(pid, out prow))
                return ToJson(false, string.Format(StringTable.Get(1158250), pid));

            int row_index = 0;
            string _enroll_ = string.Empty;
            string _asai_ = string.Empty;
            string _pci_ = string.Empty;
            string _finger_ = string.Empty;

            string MSG = string.Empty;
            // Indexes 0 to 9 select a finger template, 111 selects the face template, and any
            // other value is refused. A non-empty MSG at the end means refusal.
            if (index >= 0 && (index <= 9))
            {
                if (!string.IsNullOrEmpty(user.Fingers[index]))
                {
                    _finger_ = user.Fingers[index].Replace("'", "''");
                }
                else
                {
                    MSG = StringTable.Get(1158335);
                }

            }
            else if (index == 111)
            {
                // In the face case, MSG is set to an error first and cleared only when the image
                // file is read. A face template without a readable image file is therefore
                // refused.
                if (!string.IsNullOrEmpty(user.FaceTemplate))
                {
                    _pci_ = user.FaceTemplate.Replace("'", "''");
                    row_index = user.FaceTemplate.Length;
                    MSG = StringTable.Get(1158404);
                    if (!string.IsNullOrEmpty(user.ImagePath))
                    {
                        try
                        {
                            if (File.Exists(user.ImagePath))
                            {
                                _asai_ = Convert.ToBase64String(File.ReadAllBytes(user.ImagePath));
                                MSG = string.Empty;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    MSG = StringTable.Get(1158441);
                }


            }
            else
            {
                MSG = StringTable.Get(1158502);
            }


            if (MSG.Length > 0)
            {
                return ToJson(false, MSG);
            }

            var sql = new MSSQL();


            try
            {

                if (index == 111)
                {
                    // The face command repeats the row number, the flag 1, the template, its
                    // length and the Base64 image, in the order shown.
                    _enroll_ = string.Format(StringTable.Get(1158545), prow, 1,
                        _pci_,
                        row_index,
                        _asai_,
                        prow, 1,
                        prow, 1,
                        _pci_,
                        row_index,
                        _asai_);
                }
                else
                {
                    // The finger number placed in the command is one-based, so index 0 becomes 1.
                    string fingerNumber = string.Format(StringTable.Get(1156166), index + 1);
                    _enroll_ = string.Format(StringTable.Get(1159825), prow, 1,
                        fingerNumber,
                        _finger_,
                        prow, 1,
                        prow, 1,
                        _finger_);
                }


                // Any affected-row count above zero counts as success; exceptions are logged and
                // return the error key.
                int rows = sql.DoCommand(_enroll_, false);
                return ToJson(rows > 0, rows > 0 ? StringTable.Get(1031312) : StringTable.Get(1161017));



            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }



        }
        #endregion

        [WebMethod]
        public string[] LoadDeviceStatus(string staticGuid)
        {
            string[] array = new string[4];
            array[0] = string.Empty;
            array[1] = string.Empty;
            array[2] = string.Empty;
            array[3] = string.Empty;

            // CreateDeviceStatusTemplate returns true on every path that returns, so slot 0 stays
            // empty. If it throws, the exception reaches the caller.
            if (!CreateDeviceStatusTemplate(out DataTable dt, out DataTable dt_columns))
            {
                array[0] = StringTable.Get(1161070);
            }

            array[1] = MSSQL.Data_table_to_json(dt, dt_columns);
            array[2] = MSSQL.ExecuteScalar("SELECT language FROM allow");

            dt.Rows.Clear();
            dt_columns.Rows.Clear();

            array[3] = staticGuid;
            // An empty staticGuid is replaced with a new GUID. GetDeviceReport later needs that
            // value as its session key.
            if (string.IsNullOrEmpty(staticGuid))
            {
                array[3] = Guid.NewGuid().ToString();

            }

            return array;
        }
        [WebMethod]
        public string TestDevicePing(int id)
        {
            // پیدا کردن کانفیگ ها
            var client = GetConnectionData(id);

            // خطاو عدم جمع آوری اطلاعات 
            if (client == null)
            {
                return ToJson(false, "اطلاعات دستگاه یافت نشد");
            }

            // ToJson reports success whenever connection data exists. Whether the host answered,
            // after up to four pings, is carried only in the message text.
            var result = TryPingHost(client.IP, true) ? StringTable.Get(1161183) : StringTable.Get(1161180);

            return ToJson(true, result);
        }
        /// <summary>
        /// خواندن گزارش مشخصات
        /// </summary>
        [WebMethod]
        public string GetDeviceReport(int id, string staticGuid)
        {
            if (string.IsNullOrWhiteSpace(staticGuid))
            {
                return ToJson(false, "شناسه جلسه نامعتبر است");
            }

            // پیدا کردن کانفیگ ها
            var client = GetConnectionData(id);

            // خطاو عدم جمع آوری اطلاعات 
            if (client == null)
            {
                return ToJson(false, "اطلاعات دستگاه یافت نشد");
            }



            // The context is kept under staticGuid, but the lock owner is "check_" followed by the
            // id, so the Release below matches this acquire. The report is refused while any
            // session holds the device.
            var context = DeviceManager.Instance.GetOrCreateContext(staticGuid, id);
            if (!DeviceManager.Instance.TryAcquire(id, $"check_{id}"))
            {
                return ToJson(false, "دستگاه در حال انجام عملیات دیگری است.");
            }

            try
            {
                if (!context.Connect(client.IP, client.Port, client.Password))
                {
                    return ToJson(false, "اتصال به دستگاه برقرار نشد.");
                }


                // On success the second out value comes first, joined by the same separator
                // ExecuteCommand uses between date and time.
                string deviceTime = context.ZK.GetDeviceTime(out string dn, out string en)
                                        ? en + StringTable.Get(25652) + dn
                                        : StringTable.Get(1161277);

                // Four strings from GetDeviceUsage, each falling back to a table value when its
                // read fails. They are joined with table labels below.
                GetDeviceUsage(context.ZK, out string _ip, out string _uart, out string _fs, out string _oem);

                string[] resultParts =
                {
                    StringTable.Get(1161314),
                    deviceTime,
                    StringTable.Get(1161327),
                    _ip,
                    StringTable.Get(1161342),
                    _uart,
                    StringTable.Get(1161357),
                    _fs,
                    StringTable.Get(1161376),
                    _oem
                };

                string _result = String.Concat(resultParts);
                return ToJson(true, _result);

            }
            catch (Exception ex)
            {
                ErrorLog.Write(StringTable.Get(1151886), string.Format(StringTable.Get(1151913), ex.Message, ex.StackTrace));
                return ToJson(false, "command_erore");
            }
            finally
            {
                // This method never sets IsRunning. The finally block disconnects and releases
                // under the same "check_" owner.
                context.Disconnect();
                DeviceManager.Instance.Release(id, $"check_{id}");
            }
        }
        [WebMethod]
        public string ApplyFilters(string zone, string attendance)
        {
            // zone and attendance are optional filters. An empty value, or the table's catch-all
            // value, adds no condition.
            var success = CreateDeviceStatusTemplate(out DataTable dt, out DataTable dt_columns, zone, attendance);
            string json = JsonHelper.Escape(MSSQL.Data_table_to_json(dt, dt_columns));
            dt.Rows.Clear();
            dt_columns.Rows.Clear();
            return ToJson(success, json);
        }

        /// <summary>
        /// Exactly one matching row produces connection data; zero or several rows produce null.
        /// Port and Password go through Convert.ToInt32, so a non-numeric or null column throws
        /// instead of returning null.
        /// </summary>
        private DeviceConnectionData GetConnectionData(int deviceCode)
        {
            string sql = string.Format(StringTable.Get(1161395), deviceCode);
            var dt = new MSSQL().Select(sql);
            try
            {
                if (dt.Rows.Count == 1)
                {
                    var row = dt.Rows[0];
                    return new DeviceConnectionData
                    {
                        IP = row[StringTable.Get(6114)].ToString(),
                        Port = Convert.ToInt32(row[StringTable.Get(1147378)]),
                        Password = Convert.ToInt32(row[StringTable.Get(57604)])
                    };
                }
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Builds the response by plain concatenation: a prefix, true or false in lowercase, a
        /// middle part, the message and a suffix. The message is not escaped here; callers that
        /// embed table JSON run JsonHelper.Escape on it first.
        /// </summary>
        private string ToJson(bool success, string message)
        {
            return string.Concat(StringTable.Get(1161539)
                , success.ToString().ToLower()
                , StringTable.Get(1161562), message
                , StringTable.Get(1157258)
                );
        }

        /// <summary>
        /// Builds one row per cached user across eight columns. Users with a row number from
        /// GetProws get one id format and all others another. The password, card and role cells
        /// each combine two parts formatted from the same value. Users with an image show its
        /// converted path wrapped in table strings; the rest show a status chosen from the face
        /// template.
        /// </summary>
        private System.Data.DataTable ConvertUserCacheToDataTable(Dictionary<long, UserDetail> userCache)
        {
            long pid;
            string ip;
            string pers = string.Empty;
            string status = string.Empty;
            DataTable dt = new DataTable();

            DataColumn Column = dt.Columns.Add(StringTable.Get(8728));
            DataColumn Column3 = dt.Columns.Add(StringTable.Get(3007), typeof(long));
            DataColumn Column4 = dt.Columns.Add(StringTable.Get(1152246));
            DataColumn Column5 = dt.Columns.Add(StringTable.Get(1021540));
            DataColumn Column13 = dt.Columns.Add(StringTable.Get(1152088));
            DataColumn Column6 = dt.Columns.Add(StringTable.Get(1152265), typeof(int));
            DataColumn Column7 = dt.Columns.Add(StringTable.Get(1152116));
            DataColumn Column15 = dt.Columns.Add(StringTable.Get(1087548));
            long[] pids = userCache.Keys.ToArray();
            Dictionary<long, int> prowList;
            GetProws(pids, out prowList);
            string privilege = string.Empty;
            string privilege_lb = string.Empty;
            string role = string.Empty;

            foreach (var pair in userCache)
            {
                pid = pair.Key;
                UserDetail user = pair.Value;
                pers = ConvertImagePath(user.ImagePath);
                
                // Example: a FaceTemplate of length 0 picks the first status string, and any
                // longer template picks the second.
                if (user.FaceTemplate.Length <= 0)
                {
                    status = StringTable.Get(1156196);
                }
                else
                {
                    status = StringTable.Get(1156265);
                }
                
                // Whether pid has a row number decides which of the two id formats is used.
                ip = prowList.ContainsKey(pid) ? string.Format(StringTable.Get(1151190), pid) : string.Format(StringTable.Get(1161587), pid);
                
                privilege = user.Password.Length > 0 ? user.Password : string.Empty;
                privilege = string.Format(StringTable.Get(1155970), StringTable.Get(57604), privilege) + string.Format(StringTable.Get(1155714), privilege);
                
                privilege_lb = !string.IsNullOrEmpty(user.CardNumber) ? user.CardNumber : string.Empty;
                privilege_lb = string.Format(StringTable.Get(1155970), StringTable.Get(1152088), privilege_lb) + string.Format(StringTable.Get(1155714), privilege_lb);
                
                // Privilege 3 selects one role markup, and every other value selects the other.
                if (user.Privilege == 3)
                {
                    role = string.Format(StringTable.Get(1155611), StringTable.Get(1087548), StringTable.Get(1040758)) + string.Format(StringTable.Get(1155714), StringTable.Get(3185));
                }
                else
                {
                    role = string.Format(StringTable.Get(1155611), StringTable.Get(1087548), string.Empty) + string.Format(StringTable.Get(1155714), StringTable.Get(1792));
                }


                object[] valuse =
                    {ip,pid,
             string.Format(StringTable.Get(1155777), StringTable.Get(1155947), user.Name) + string.Format(StringTable.Get(1155714), user.Name),
             privilege,
                privilege_lb,
             user.Fingers.Count,
             pers.Length > 0 ? StringTable.Get(1156395) + pers + StringTable.Get(1041431) : status,
              role
                                        };

                dt.Rows.Add(valuse);
            }
            return dt;
        }

        /// <summary>
        /// Loads pid-to-row-number pairs for all given pids in one query built by joining them.
        /// Returns true only when at least one row came back. A pid without a row is simply absent
        /// from prowList, and a pid returned twice makes Dictionary.Add throw.
        /// </summary>
        private bool GetProws(long[] pids, out Dictionary<long, int> prowList)
        {
            bool noNeed = false;
            prowList = new Dictionary<long, int>();

            string sql = StringTable.Get(1161778) + string.Join(StringTable.Get(18244), (pids)) + StringTable.Get(36912);
            var dt = new MSSQL().Select(sql);
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    prowList.Add(Convert.ToInt64(row[StringTable.Get(47140)]),
                                  Convert.ToInt32(row[StringTable.Get(8721)]));
                }
                noNeed = prowList.Count > 0;
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
            return noNeed;
        }
        /// <summary>
        /// Appends one formatted pid entry to result, adding the separator only when result already
        /// has text. On success the entry uses a fixed table value and errMsg is ignored. Example:
        /// starting empty, calls for pid 5 and then pid 9 give the entry for 5, the separator, and
        /// the entry for 9.
        /// </summary>
        private void AppendResultItem(long pid, bool is_ok, ref string result, string errMsg = "اطلاعات پرسنل یافت نشد")
        {
            string minus = is_ok ? StringTable.Get(49174) : errMsg;

            var item = string.Format(StringTable.Get(1161897), pid, minus);
            result = result.Length > 0 ? result + StringTable.Get(64742) + item : item;
        }

        
        /// <summary>
        /// Formats each device code with its status using the same entry template and separator as
        /// AppendResultItem. Per-device status strings therefore have the same shape as per-pid
        /// result lists.
        /// </summary>
        private string SerializeStatus(Dictionary<int, string> statusDic)
        {
            var obj = statusDic.Select(kvp => string.Format(StringTable.Get(1161897), kvp.Key, kvp.Value)).ToList();
            return string.Join(StringTable.Get(64742), obj);
        }

        /// <summary>
        /// Copies name, password, privilege and card number onto cached users with a matching Pid,
        /// including null values. Updates for pids not in the cache are ignored, and finger, face
        /// and image data are left as they are.
        /// </summary>
        private void ApplyUserUpdates(List<UserUpdateDto> updates, Dictionary<long, UserDetail> userCache)
        {
            foreach (var u in updates)
                if (userCache.TryGetValue(u.Pid, out var user))
                {
                    user.Name = u.Name;
                    user.Password = u.Password;
                    user.Privilege = u.Privilege;
                    user.CardNumber = u.CardNumber;
                }
        }

        /// <summary>
        /// Writes the bytes to tempPath combined with fileName and returns the full path, or an
        /// empty string when the write throws.
        /// </summary>
        private string SaveImageTemporarily(string tempPath, string fileName, byte[] imageBytes)
        {
            string fullPath = Path.Combine(tempPath, fileName);
            try
            {
                File.WriteAllBytes(fullPath, imageBytes);
                return fullPath;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Replaces the server root in the path with a table prefix, then swaps one separator
        /// string for another, giving the form returned to clients. A null path throws.
        /// </summary>
        private string ConvertImagePath(string serverPath)
        {
            return serverPath.Replace(_serverDirectoryPath, StringTable.Get(1161912)).Replace(StringTable.Get(768), StringTable.Get(1192));
        }

        /// <summary>
        /// Runs two commands in order on the given connection: first one built from all row ids in
        /// the batch and 0, then a table prefix followed by all queued record texts joined by the
        /// separator. An empty batch runs nothing.
        /// </summary>
        private void SaveBatchToDatabase(MSSQL sql,
         Dictionary<int, string> records)
        {
            if (records.Count == 0) return;

            // آماده‌سازی IDs
            var rowIds = records.Keys.ToArray();
            var queries = records.Values.ToArray();

            // افزایش وضعیت
            string prowUpdate = string.Format(StringTable.Get(1161969), string.Join(StringTable.Get(18244), (rowIds)), 0);
            sql.DoCommand(prowUpdate, false);

            string batchSql = StringTable.Get(1162115) + string.Join(StringTable.Get(18244), (queries));
            sql.DoCommand(batchSql, false);
        }

        /// <summary>
        /// Returns the integer code of each row of a table query, in the order the rows come back;
        /// the DataTable is disposed afterwards.
        /// </summary>
        private int[] GetDeviceCodes()
        {
            string sql = string.Format(StringTable.Get(1162613), 0);

            var dt = new MSSQL().Select(sql);
            try
            {
                return dt.Rows.Cast<DataRow>()
                               .Select(row => Convert.ToInt32(row[StringTable.Get(3007)])).ToArray();
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
        }

        /// <summary>
        /// Calls axCZKEM1.EnableDevice with false before the four GetDeviceStatus reads and with
        /// true after them. Each out string is the formatted count, or a shared fallback when that
        /// read fails. Example: if only the second read fails, faceCount holds the fallback and the
        /// other three hold numbers.
        /// </summary>
        private void GetDeviceUsage(cls_ZK zk, out string userCount, out string faceCount, out string fingerCount, out string recordCount)
        {
            int _users = 0, _face = 0,
                _fingers = 0, _records = 0;
            string noneValue = StringTable.Get(1162789);

            bool success = zk.axCZKEM1.EnableDevice(1, false);

            userCount = zk.axCZKEM1.GetDeviceStatus(1, 2, ref _users)
                      ? string.Format(StringTable.Get(1151190), _users) : noneValue;

            faceCount = zk.axCZKEM1.GetDeviceStatus(1, 21, ref _face)
                      ? string.Format(StringTable.Get(1151190), _face) : noneValue;

            fingerCount = zk.axCZKEM1.GetDeviceStatus(1, 3, ref _fingers)
                         ? string.Format(StringTable.Get(1151190), _fingers) : noneValue;

            recordCount = zk.axCZKEM1.GetDeviceStatus(1, 6, ref _records)
                        ? string.Format(StringTable.Get(1151190), _records) : noneValue;

            bool noNeed = zk.axCZKEM1.EnableDevice(1, true);
        }


        /// <summary>
        /// Builds the column descriptions and loads the device rows. Two fixed conditions always
        /// apply, and each optional filter adds one more condition with single quotes doubled.
        /// After loading, one column of each row is rewritten from two other columns. Returns true
        /// on every path that returns; errors surface as exceptions.
        /// </summary>
        private bool CreateDeviceStatusTemplate(out DataTable dt, out DataTable dt_columns, string zone = "", string attendance = "")
        {
            // The first two descriptions carry four values and the rest carry five.
            dt_columns = MSSQL.CreateColumnsTable();
            dt_columns.Rows.Add(StringTable.Get(1149449), StringTable.Get(1149468), StringTable.Get(1044377), StringTable.Get(3185));
            dt_columns.Rows.Add(StringTable.Get(6135), StringTable.Get(1149487), StringTable.Get(1044377), StringTable.Get(3185));
            dt_columns.Rows.Add(StringTable.Get(6114), StringTable.Get(1149502), StringTable.Get(1149521), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1147378), StringTable.Get(1149526), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162794), StringTable.Get(1162815), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162838), StringTable.Get(1162861), StringTable.Get(1152066), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162892), StringTable.Get(1162901), StringTable.Get(332865), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162910), StringTable.Get(1162921), StringTable.Get(1044377), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162946), StringTable.Get(1162957), StringTable.Get(1162984), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1162989), StringTable.Get(1163000), StringTable.Get(1162984), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1163021), StringTable.Get(1163036), StringTable.Get(1162984), StringTable.Get(3185), StringTable.Get(1029605));
            dt_columns.Rows.Add(StringTable.Get(1163059), StringTable.Get(621619), StringTable.Get(1149521), StringTable.Get(3185), StringTable.Get(1029605));


            MSSQL sql = new MSSQL();

            var arrys_w = new List<string>();
            arrys_w.Add(StringTable.Get(1163068));
            arrys_w.Add(string.Format(StringTable.Get(1163107), 0));
            var wz = arrys_w;

            // A filter is skipped when it is empty or equals the catch-all table value. Otherwise
            // its text, with quotes doubled, is placed between two table strings.
            if (!string.IsNullOrEmpty(zone))
            {
                if (zone != StringTable.Get(1053218))
                {
                    wz.Add(StringTable.Get(1163164) + zone.Replace("'", "''") + StringTable.Get(18619));

                }
            }
            if (!string.IsNullOrEmpty(attendance))
            {
                if (attendance != StringTable.Get(1053218))
                {
                    wz.Add(StringTable.Get(1163207) + attendance.Replace("'", "''") + StringTable.Get(18619));
                }
            }

            string sql_w = StringTable.Get(1163248) + string.Join(StringTable.Get(1164004), wz);

            dt = sql.Select(sql_w);
            foreach (DataRow row in dt.Rows)
            {
                // Each row's value is replaced with a format of its own id column and another
                // column, done after the query so it covers every returned row.
                row[StringTable.Get(1162838)] = string.Format(StringTable.Get(1164015), row[StringTable.Get(3007)], row[StringTable.Get(6135)]);
            }
            return true;
        }
    }
}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
