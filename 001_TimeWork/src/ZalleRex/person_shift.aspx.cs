/*
 * Work group shift page; load fills slot 4 with the rotation combo for the given work group and
 * rotation and slot 5 with that work group's timeline, leaving the other four slots empty.
 */
using System;
using System.Web.UI;
using w = TimeWork.web_config;

using System.Web.Services;

namespace ZalleRex
{
    public class page_person_shift : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.title = "page_title(" + Title + ")";
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int workgroup_id, int rotatory_id)
        {
            string[] result = new string[] { "", "", "", "", "", "" };
            result[4] = TimeWork.cls_shift.load_combo_rotatory(workgroup_id, rotatory_id);

            result[5] = w_manage.load_timeline(ConstantName.workgroupId + "=" + workgroup_id);
            return result;
        }
    }
}
