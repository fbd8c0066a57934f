using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.ServiceProcess;
using System.Net.Configuration;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
        #region TaskBoard_exchange

        /// <summary>
        /// EnableSession gives this call access to the caller's ASP.NET session state; without it,
        /// Session is null here.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string[] send_mail_adv(int row, string data)
        {
            // The result array goes back to the page unchanged.
#if OBFUSCATED_LOOKUPS
            return TimeEvent.No_Shift_AutoStartWork(this, row, data, "");
#else
            return new string[0];
#endif
        }
        #endregion
    }
}
