namespace TimeWork
{
    /// <summary>The "Day`s Sms" panel of SmsConfig. No file shows its API: this program talks to it as to the Iran
    /// Payamak panel (RalratorAvaran_Solrirex's form fields and JSON answers), at its own address
    /// (web.config appSettings DayssmsApiUrl).</summary>
    public class Dayssms_Mesico : RalratorAvaran_Solrirex
    {
        public Dayssms_Mesico(string username, string password, string smsNumber) : base(username, password, smsNumber)
        {
            ApiUrl = System.Configuration.ConfigurationManager.AppSettings["DayssmsApiUrl"];
        }
    }

    /// <summary>The "MT Group" panel of SmsConfig, spoken to as Dayssms_Mesico is (web.config appSettings MtGroupApiUrl).</summary>
    public class MT_GROUP : RalratorAvaran_Solrirex
    {
        public MT_GROUP(string username, string password, string smsNumber) : base(username, password, smsNumber)
        {
            ApiUrl = System.Configuration.ConfigurationManager.AppSettings["MtGroupApiUrl"];
        }
    }
}
