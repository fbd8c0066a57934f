/*
 * Person employment page whose load method returns six slots; only index 5 is filled, with the
 * timeline filtered on this person's id.
 */
using System;
using System.Web.UI;
using w = TimeWork.web_config;
using System.Web.Services;
using System.Data.SqlClient;

namespace ZalleRex
{
    public class page_person_employment : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.title = "page_title(" + Title + ")";
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] result = new string[] { "", "", "", "", "", "" };
            result[5] = w_manage.load_timeline(ConstantName.personId + "=" + code);
            return result;
        }
    }
}
