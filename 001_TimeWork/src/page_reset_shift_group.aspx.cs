/*
 * Resets a person's shift group from a row and column picked on the page. Page_Load stops when the
 * user lacks shift access, save reads both values from the posted node list, validates them with
 * check.check_date, requires a prow, and then calls cls_shift.reset_shift_group.
 */
using System;
using System.Web;

namespace TimeWork
{
    public partial class page_reset_shift_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!user.check_user(user.access_kind.shift))
                return;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        static public string save(string prow, string data)
        {
            string wcol = "";
            string wrow = "";
            string[] dttArr = data.Split(',');

            for (int i = 0; i < dttArr.Length; i++)
            {
                // Items look like "nodec1_X": removing "node" leaves c1 for the column or c2 for
                // the row, a later duplicate wins, and an item without '_' throws.
                string node0 = dttArr[i].Split('_')[0].Replace("node", "");
                string node1 = dttArr[i].Split('_')[1];
                if (node0 == "c1")
                {
                    wcol = node1;
                    continue;
                }
                if (node0 == "c2")
                {
                    wrow = node1;
                    continue;
                }
            }

            string ws_err;

            if (!check.check_date(wcol, wrow, out ws_err))
                return ws_err;

            if (prow == "")
                return "task_prow_null_error";

            cls_shift.reset_shift_group(prow, wcol, wrow);

            return "ok";
        }

    }
}
