namespace TimeWork
{
    /// <summary>
    /// The notice employment_add sends for each person taken on. The program's SMS service is SmsConfig.SmsService
    /// (smsConfig.cs), which is not in the build yet; until it is, no notice goes out and the answer is false.
    /// </summary>
    public static partial class controller
    {
        public static bool send_sms(string mobile, string prow, string message, string sender)
        {
            return false;
        }
    }
}
