/*
 * Serves the daily variant of the single-person food reservation page. Each page method forwards
 * to ZalleRex.page_food_reserve_single with an extra trailing argument fixed at 1, passed as the
 * string "1" for save_reserve. The shared reservation logic therefore lives in one place, and this
 * page only selects the daily mode.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Sockets;
using Kavenegar;
using System.Net.Http;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class page_food_reserve_single_daily : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults the session language to "FA" when it is missing, empty or rejected by
            // lang_check.
            if (Session["lang"] == null || Session["lang"].ToString() == "" || general.lang_check(Session["lang"].ToString()) == false) Session["lang"] = "FA";
        }

        [WebMethod]
        public static string[] initial()
        {
            return general.read_webapi();
        }
        [WebMethod]
        public static string[] loading(int prow, string sdate)
        {
            return ZalleRex.page_food_reserve_single.loading(prow, sdate, 1);
        }
        [WebMethod]
        public static string[] get_credit(int prow)
        {
            return ZalleRex.page_food_reserve_single.get_credit(prow);
        }
        [WebMethod]
        public static string[] save_reserve(int prow, int code, int index)
        {
            return ZalleRex.page_food_reserve_single.save_reserve(prow, code, index, "1");
        }
        [WebMethod]
        public static string[] cancel_reserve(int row, int index)
        {
            return ZalleRex.page_food_reserve_single.cancel_reserve(row, index, 1);
        }
    }
}
