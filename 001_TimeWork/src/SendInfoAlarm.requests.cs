namespace TimeWork
{
    /// <summary>Alarms of the request pages, queued as SMS messages (tbl_sms_queue) for the SMS sender.</summary>
    public static class SendInfoAlarm
    {
        /// <summary>Queues text as an SMS alarm of the event kind ("cancel" ...) of the page source; false when it could not.</summary>
        public static bool SendSMS(string text, string kind, string source)
        {
            try
            {
                return new MSSQL().DoCommand("INSERT INTO tbl_sms_queue (body, kind, source, sdate, stime, sent) VALUES (@b, @k, @s, @d, @t, 0)",
                    "@b", text ?? "", "@k", kind ?? "", "@s", source ?? "", "@d", fnc.date_shamsi(), "@t", fnc.FTime()) > 0;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
