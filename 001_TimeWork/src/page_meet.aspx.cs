using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using nc;
using Newtonsoft.Json;

namespace TimeWork
{
    public partial class page_meet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = wfnc.central_menu.meet_title;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] res = new string[8];
            res[0] = nc.page_guest.list_combo("کاربر");
            res[1] = nc.page_guest.list_combo("عضو اصلی");
            res[2] = nc.page_guest.list_combo("عضو افتخاری");
            // The fourth combo key is the category text followed by the current user's
            // user_family3 access value, each ending in a comma.
            res[3] = nc.page_guest.list_combo("عضو حقوقی," +
                wfnc.user.access(wfnc.user.access_kind.user_family3) + ",");
            res[4] = welnofen.Meet_report.template_todo();
            if (code > 0)
            {
                MSSQL ms = new MSSQL();
                DataTable dt = ms.Select("select * from meet where id=" + code);
                // An id with no meet row leaves slots 5 and 6 null, yet slot 7 below still
                // receives the serialized empty table.
                if (dt.Rows.Count > 0)
                {
                    res[5] = dt.Rows[0]["todo"].ToString();
                    DataTable dt_temp = ms.Select("select * from meet_detail where meet_id=" + code);
                    string temp = "";
                    string[] aa;
                    for (int i = 0; i < dt_temp.Rows.Count; i++)
                    {
                        // Each guest id is prefixed with a comma, so ids 4 and 9 build ",4,9", and
                        // Remove(0, 1) later strips the leading comma to pass "4,9".
                        temp = temp + "," + dt_temp.Rows[i]["guest_id"].ToString();
                    }
                    // With no detail rows temp stays empty and slot 6 stays null.
                    if (temp.Length > 0)
                    {
                        aa = nc.page_meet.get_personel_info(temp.Remove(0, 1));
                        res[6] = aa[0];
                    }
                }
                res[7] = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
            }
            else
            {
                res[5] = "";
            }
            return res;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_personel_info(string prow)
        {
            return nc.page_meet.get_personel_info(prow);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string data)
        {
            return nc.page_meet.save(code, data);
        }
    }
}
