using System.Collections.Generic;

namespace TimeWork
{
    /// <summary>
    /// The notice employment_add sends for each person taken on, through the program's SMS service
    /// (SmsConfig.SmsService, built from mySms_tbl): false when no service is set up or it refuses the message.
    /// </summary>
    public static partial class controller
    {
        public static bool send_sms(string mobile, string prow, string message, string sender)
        {
            SmsConfig.ChangeConfig();
            string result;
            return SmsConfig.Status == ConfigStatus.Done && SmsConfig.SmsService != null
                && SmsConfig.SmsService.SendMessage(new List<string> { mobile }, message, out result);
        }
    }
}
