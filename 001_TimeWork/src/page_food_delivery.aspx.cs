/*
 * Serves a food delivery page that runs the shared access check on every load. It also exposes
 * session-enabled page methods for client script. The loading method hands back the cached meal
 * XML held by cls_food_meal along with a script call for the client to run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace TimeWork
{
    public class page_food_delivery : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The full request URL is passed so the shared check can decide, per page, whether
            // this user may open it.
            functions.CheckAccess(Request.Url.ToString(), this);
        }

        //------------------------------------------------
        //  loading                          
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(int prow)
        {
            string[] str = new string[ 5 ];                
            // Slots 0 and 1 carry the two XML forms of the meal cache, and slot 2 carries the
            // script text the client evaluates once the data has arrived.
            str[0] = cls_food_meal.xml_food_meal;
            str[1] = cls_food_meal.xml_food_meal_all;
            str[2] = "loaded();";
            return str;
        }


        //------------------------------------------------
        //  search                          
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(int prow, string sdate , string edate )
        {
            string[] str = new string[ 9 ];
            return str;
        }


    }
}
