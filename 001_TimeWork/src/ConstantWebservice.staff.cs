namespace TimeWork
{
    /// <summary>The texts QuickSmsForm answers and logs. No file shows them: this program chose them, once, here
    /// (a {0} is the count, the error or the detail the page puts in).</summary>
    public static partial class ConstantWebservice
    {
        public const string errIncorrectSmsInput = "شماره گیرنده یا فرد گیرنده را وارد کنید";
        public const string errIncorrectInput = "گیرنده را وارد کنید";
        public const string errEmptyMessage = "متن پیام را وارد کنید";
        public const string errNoKavehNegarServiceConnection = "ارتباط با سامانه پیامک کاوه نگار برقرار نیست";
        public const string errNoPardisServiceConnection = "ارتباط با سامانه پیامک برقرار نیست";
        public const string errOccured = "خطا: {0}";
        public const string errNoBotServicePower = "سرویس ربات انتخاب شده پشتیبانی نمی شود";
        public const string errNoBotAsigned = "توکن ربات تعریف نشده است";
        public const string errTokenNotValid = "توکن ربات معتبر نیست";
        public const string errEmailConfigIsInvalid = "تنظیمات پست الکترونیک معتبر نیست";
        public const string errEmailServerIsOffline = "ارتباط با سرور پست الکترونیک برقرار نیست";
        public const string errNoProwHasBeenSent = "پیامکی برای بررسی وضعیت وجود ندارد";
        public const string errCheckingStatus = "خطا در بررسی وضعیت: ";
        public const string smsTextFormat = "{0}";
        public const string emailSubject = "پیام تایم ورک";
        public const string logSendDone = "{0} پیام ارسال شد";
        public const string logErrorFormat = "{0}: {1}";
        public const string logOccuredWhenSending = "خطا در ارسال پیامک";
        public const string logOccuredWhenSendingEmail = "خطا در ارسال پست الکترونیک";
        public const string logOccuredWhenTryingToSendReportBack = "خطا در دریافت گزارش تحویل";
        public const string logChatComplete = "ارسال پیام ربات";
        public const string botLogDoneAtChat = "{0} به گفتگوی {1}: {2}";
        public const string botSentMarkFormat = "{0}: ارسال شد";
        public const string logNoQlogHasBeenSent = "پیامی ارسال نشد";
        public const string logNoQEmailHasBeenSent = "پست الکترونیکی ارسال نشد";
        public const string logSmsAlarmsIsEmpty = "هشداری ثبت نشد";
        public const string logCountMsgFailedToDeliver = "{0} پیامک تحویل نشد";
        public const string logAccountCreditIs = "اعتبار حساب: ";
    }

    /// <summary>The keys, names and codes QuickSmsForm's helpers both write and read. No file shows them: this
    /// program chose them, once, here.</summary>
    public static partial class ConstantConfigs
    {
        /// <summary>The session item that holds the signed-in user's id.</summary>
        public const string ssUserId = "uid";
        /// <summary>The messenger's per-session log: log/messenger/&lt;session&gt;.log under the site.</summary>
        public const string serviceLogFolder = "log/messenger/";
        public const string logExtension = ".log";
        public const string messengerLogId = "messenger";
        public const string messengerLogName = "messenger";
        public const string errorLogName = "messenger_error";
        /// <summary>tbl_person's columns that hold a person's mobile number, mail address and bot chat ids
        /// (the bot's key followed by chatIdKey: telegramchatid, gapchatid).</summary>
        public const string jlsensorProw = "mobile";
        public const string jlmobileProw = "mobile";
        public const string jlmailProw = "email";
        public const string telegramKey = "telegram";
        public const string gapKey = "gap";
        public const string chatIdKey = "chatid";
        /// <summary>A bot's token is the mySms_tbl setting named the bot's key followed by this (telegramtoken).</summary>
        public const string accountToken = "token";
        /// <summary>The mark PrepareJsonString leaves for each person it found, which SendBot replaces once sent.</summary>
        public const string prowMarkFormat = "#{0}#";
        public const string comma = ",";
        public const string commaFormat = "{0},{1}";
        /// <summary>SMS.Type of a text message sent from the page, and of a reminder (Talvevo).</summary>
        public const string smsMessageType = "sms";
        public const string talvevoKey = "alarm";
        public const string talvevoSender = "TimeWork";
        /// <summary>SMS.Status of a message the gateway took (smsLog filters on it).</summary>
        public const string smsStatusSent = "ارسال شده";
        public const int emailPackageLength = 50;
        /// <summary>The delivery statuses (MessageStatus) that count as not delivered; the list has no blocked
        /// status, so a report the gateway cannot place (Unknown) counts as blocked.</summary>
        public const byte deliveryFailed = (byte)MessageStatus.NotSent;
        public const byte deliveryBlocked = (byte)MessageStatus.Unknown;
    }

    public static partial class GetConfigs
    {
        /// <summary>How many receivers one request to the gateway carries (SmsConfig.SmsCapacity; 50 when none is set).</summary>
        public static int SmsPackageLength()
        {
            return SmsConfig.SmsCapacity > 0 ? SmsConfig.SmsCapacity : 50;
        }
    }
}
