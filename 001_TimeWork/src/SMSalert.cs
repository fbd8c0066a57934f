namespace TimeWork
{
    /// <summary>An SMS alert of a web request (ZalleRex/page-mihman-new), queued for the SMS sender as SendInfoAlarm queues the request pages' alarms.</summary>
    public class SMSalert
    {
        /// <summary>Why the last SendSMS failed.</summary>
        public string status_text = "";

        /// <summary>0 when text was queued, 1 (status_text says why) when not.</summary>
        public byte SendSMS(string text)
        {
            if (SendInfoAlarm.SendSMS(text, "alert", "mihman"))
                return 0;
            status_text = "ارسال پیامک انجام نشد";
            return 1;
        }
    }
}
