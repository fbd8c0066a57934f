using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using nc;
using Newtonsoft.Json;

namespace TimeWork
{
    public partial class page_meet_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = wfnc.central_menu.meet_title;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int row)
        {
            string[] res = new string[3];
            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("select * from meet where id="+row.ToString());
            string[] txt = dt.Rows[0]["todo"].ToString().Split('\n');
            for (int i = 0; i < txt.Length; i++)
            {
                res[0] = res[0] + "\"" + txt[i] + "\"";
            }
            res[1] = JsonConvert.SerializeObject(dt, Newtonsoft.Json.Formatting.None);
            // The left join keeps detail rows without a matching user, leaving full_name blank,
            // and the ordering groups rows by kind.
            dt = ms.Select("select meet_detail.*,users.family+' '+users.name as full_name from meet_detail left join users on meet_detail.guest_id=users.id where meet_detail.meet_id=" + row.ToString() + " order by meet_detail.guest_kind");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                res[0] = res[0] + "|";
                // Each detail row adds "|" and ends with a newline; kinds 1, 3 and 8 append a
                // label with different fields, and any other kind leaves only "|" and the newline.
                switch (dt.Rows[i]["guest_kind"].ToString())
                {
                    case "1":
                        res[0] = res[0] + "در جلسه شرکت می کند," + dt.Rows[i]["guest_id"].ToString() + ",";
                        break;
                    case "3":
                        res[0] = res[0] + "دعوت نشده," + dt.Rows[i]["guest_id"].ToString() + ",";
                        res[0] = res[0] + "(" + dt.Rows[i]["full_name"].ToString() + "," + dt.Rows[i]["guest_policy"].ToString() + ")";
                        break;
                    case "8":
                        res[0] = res[0] + "مهمان," + dt.Rows[i]["full_name"].ToString() + "," + dt.Rows[i]["guest_policy"].ToString() + "," + dt.Rows[i]["guest_id"].ToString() + ",";
                        break;
                }
                res[0] = res[0] + "\n";
            }

            return res;
        }
    }

}
