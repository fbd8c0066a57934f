/*
 * Section and position assignment page. load checks access using a fixed label when both ids are
 * zero, or the position's type otherwise. It returns result[5] as a query-string-style text
 * holding the position's option profile and a can_add flag.
 */
using System;
using System.Web.UI;

using System.Web.Services;
using System.Data;

using TimeWork;
using w = TimeWork.web_config;
namespace ZalleRex
{
    #region Page
    public class page_person_section : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.title = "page_title(" + Title + ")";
        }

        [WebMethod(EnableSession = true)]
        public static string[] load(int section_id, int position_id)
        {
            string[] result = new string[] { "", "", "", "", "", "" };
            string error_mes;
            result[0] = w_user.auth_user(1, options.name_org, (user.access_kind)WebApp.ast.Session_Value("_access"), 
                (section_id == 0 && position_id == 0) ? "تخصیص چارت سازمانی" : person_provider.position_type(position_id),
                out error_mes);

            // can_add is true only when generalCanAdd on the first dt_section row for position_id
            // converts to 1, written lowercase, e.g. can_add=false.
            result[5] = "group_options=" + cls_person.option_profile(fnc.cint(position_id)) +
             "&can_add="+(fnc.cint(w_manage.dt_section.
             Select(ConstantName.id+"=" + position_id).GetValue(0, ConstantName.generalCanAdd)
             ) == 1 ? true : false).ToString().ToLower();
            
            return result;
        }
    }
    #endregion
}
