/*
 * Page methods for a sub page: two return empty placeholder values, and the third passes a row
 * string on to Personel_base.fill_row and returns its result.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace TimeWork
{
    public partial class page_performance_sub : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only slot 0 is set, so slot 1 is returned as null.
            string[] result = new string[2];
            result[0] = "";

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_item_group()
        {
            string strItemGroup = "";

            return strItemGroup;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_personel_info(string prow)
        {
            // The prow string is passed through unchanged, and the array comes back as fill_row
            // returns it.
            return Personel_base.fill_row(prow);
        }


    }
}
