/*
 * Backs the rules-events page with static WebMethods over SERVER_REG_EVENTS_ITEM: load supplies
 * the current Farsi date, load_step builds a dropdown of items, delete flags an item as removed,
 * and row_down and row_up reorder items by swapping priority values with a neighbour.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using TimeWork.classes;

namespace TimeWork
{
    public partial class page_rull_events : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = "قوانین | " + Page.Title;
        }


        #region web method
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0 and 1 stay empty; slot 2 is today's Farsi date joined with '/'.
            string[] send_back = new string[3];
            send_back[0] = "";
            send_back[1] = "";
            send_back[2] = FarsiDatePicker.FarsiDatePicker.getFarsiDate("", "/");

            return send_back;
        }

        [WebMethod(EnableSession = true)]
        public static string load_step(int step_id)
        {
            string act = "";
            // A non-zero step_id is excluded from the dropdown, so an item is not offered as its
            // own step; 0 adds no exclusion.
            if (step_id != 0)
            {
                act = " and id<>" + step_id + " ";
            }

            return Dropdown.make_new("SERVER_REG_EVENTS_ITEM", act, "پیش فرض");
        }
        #endregion
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL cn = new MSSQL();

            // Deletion only sets remove=1; the row stays, and row_down and row_up skip it through
            // their remove=0 filter.
            cn.DoCommand("update SERVER_REG_EVENTS_ITEM set remove=1 where id=" + code);
            return "0";
        }
        [WebMethod(EnableSession = true)]
        public static string[] row_down(int code)
        {
            string[] send_back = new string[3];
            send_back[0] = "";
            send_back[1] = "";

            MSSQL cn = new MSSQL();
            // Takes the nearest non-removed item with a higher priority and swaps the two values,
            // e.g. priorities 2, 5, 9: moving 5 down gives it 9 and the other item 5. send_back[0]
            // is "0" on a swap and stays empty for the last item; slot 2 stays null.
            DataTable dt2 = cn.Select("select * from SERVER_REG_EVENTS_ITEM where id=" + code);
            string priority = dt2.Rows[0]["priority"].ToString();
            dt2 = cn.Select("select * from SERVER_REG_EVENTS_ITEM where remove=0 and priority>" + priority + " order by priority");
            if (dt2.Rows.Count > 0)
            {
                cn.DoCommand("update SERVER_REG_EVENTS_ITEM set priority=" + dt2.Rows[0]["priority"].ToString() + " where id=" + code);
                cn.DoCommand("update SERVER_REG_EVENTS_ITEM set priority=" + priority + " where id=" + dt2.Rows[0]["id"].ToString());
                send_back[0] = "0";
            }

            return send_back;
        }
        [WebMethod(EnableSession = true)]
        public static string[] row_up(int code)
        {
            string[] send_back = new string[3];
            send_back[0] = "";
            send_back[1] = "";

            MSSQL cn = new MSSQL();
            DataTable dt2 = cn.Select("select * from SERVER_REG_EVENTS_ITEM where id=" + code);
            string priority = dt2.Rows[0]["priority"].ToString();
            // Mirror of row_down: the descending order puts the nearest lower priority first.
            dt2 = cn.Select("select * from SERVER_REG_EVENTS_ITEM where remove=0 and priority<" + priority + " order by priority desc");
            if (dt2.Rows.Count > 0)
            {
                cn.DoCommand("update SERVER_REG_EVENTS_ITEM set priority=" + dt2.Rows[0]["priority"].ToString() + " where id=" + code);
                cn.DoCommand("update SERVER_REG_EVENTS_ITEM set priority=" + priority + " where id=" + dt2.Rows[0]["id"].ToString());
                send_back[0] = "0";
            }

            return send_back;
        }
    }
}
