using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace TimeWork
{
    public enum SmsCenterState
    {
        NotChecked,
        Connected,
        KavenegarOffline,
        Offline
    }

    // QuickSmsForm's view of the text-message gateway: the provider SmsConfig builds from mySms_tbl.
    public abstract partial class SmsCenter
    {
        static SmsCenterState state = SmsCenterState.NotChecked;

        /// <summary>The connection's state as the last check found it. A failed check holds only for the request
        /// that made it (no page in the build sets the gateway up and checks again), so the next request checks
        /// again and sees the settings made since.</summary>
        public static SmsCenterState State
        {
            get { return state == SmsCenterState.Connected || HttpContext.Current == null || HttpContext.Current.Items["sms_checked"] != null ? state : SmsCenterState.NotChecked; }
        }

        /// <summary>The provider in use (SmsConfig.SmsService).</summary>
        public static SmsCenter Current
        {
            get { return SmsConfig.SmsService; }
        }

        public static string LineNumber
        {
            get { return SmsConfig.SmsNumber; }
        }

        public static string SenderName
        {
            get { return SmsConfig.ServiceName; }
        }

        /// <summary>Builds the provider from the settings and asks the gateway for the credit: Connected when it
        /// answers, else KavenegarOffline (for Kavenegar) or Offline.</summary>
        public static void CheckConnection()
        {
            SmsConfig.ChangeConfig();
            string result;
            if (SmsConfig.Status == ConfigStatus.Done && SmsConfig.SmsService != null && SmsConfig.SmsService.Credit(out result))
                state = SmsCenterState.Connected;
            else
                state = SmsConfig.SmsService is KavenegarSms ? SmsCenterState.KavenegarOffline : SmsCenterState.Offline;
            if (HttpContext.Current != null)
                HttpContext.Current.Items["sms_checked"] = true;
        }

        /// <summary>The message ids of a provider's send answer: the number in each comma part (a comma list of
        /// numbers, or MeliPayamak's sentence that names its request's number).</summary>
        public static List<long> ParseMessageIds(string text)
        {
            var ids = new List<long>();
            foreach (string part in (text ?? "").Split(','))
            {
                long id;
                if (long.TryParse(Regex.Match(part, "[0-9]+").Value, out id) && id > 0) ids.Add(id);
            }
            return ids;
        }

        /// <summary>The delivery status (MessageStatus) by message id of a provider's status answer: comma parts
        /// each holding the id first and the status last ("id:n", Kavenegar's "شماره پیام: id | وضعیت: n", or
        /// MeliPayamak's "{ 'RecId': id, 'Result': n }", whose inner comma does not part it).</summary>
        public static Dictionary<long, byte> ParseDeliveryReport(string text)
        {
            var report = new Dictionary<long, byte>();
            foreach (string part in Regex.Split(text ?? "", ",(?![^{]*})"))
            {
                var numbers = Regex.Matches(part, "[0-9]+").Cast<Match>().Select(m => m.Value).ToList();
                long id;
                byte status;
                if (numbers.Count >= 2 && long.TryParse(numbers[0], out id) && byte.TryParse(numbers[numbers.Count - 1], out status))
                    report[id] = status;
            }
            return report;
        }
    }
}
