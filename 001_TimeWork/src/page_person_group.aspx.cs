/*
 * Serves a page whose session-enabled WebMethod load returns an eight-slot string array. Slot 2
 * holds a configured message, slot 7 holds whatever WebAPI.load_combo returns for the personnel
 * group query, slots 1 and 3–6 are empty strings, and slot 0 stays null. Page_Load passes a query
 * built around the page Title to RegistryLocal.loadPageTitle.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Data.OleDb;
using System.Configuration;
using System.DirectoryServices.AccountManagement;

namespace TimeWork
{
    public partial class page_person_group : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegistryLocal.loadPageTitle(Configuration.page_title_query + Title + Configuration.query_end);

        }
        //----------------------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] outString = new string[8];
            outString[1] = "";
            outString[3] = "";
            outString[4] = "";
            outString[5] = "";
            outString[6] = "";
            outString[2] = Configuration.PasswordNotChangeMessageFailed;
            outString[7] = WebAPI.load_combo(Configuration.personnel_group_load);
            return outString;
            //----------------------------------------------------
        }
    }
}
