/*
 * Serves a page that lists personnel access entries in five groups, by find_mahiyat 1 to 5, and
 * deletes one entry. load reuses one three-column grid layout for every group. It puts the layout
 * at an even index and that group's rows at the next odd index, so the client reads the pairs 0
 * and 1 through 8 and 9. delete removes one entry by code, but only where personal_id equals
 * li.user_code().
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Web.Script.Services;

namespace TimeWork
{
    public class page_personnel_access : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            li.Set_Message_Page(this);
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Ten slots hold five layout and row pairs, one pair for each group.
            string[] re = new string[10];
            DataTable column = li.column_table();
            column.Rows.Add("shomare_personali", "کد", "80", "1");
            column.Rows.Add("nam", "نام", "100", "1");
            column.Rows.Add("nam_khanvadegi", "نام خانوادگی", "100", "1");
            //hoghoghe_estekhdam------------------------------
            re[0] = li.Grid_Columns(column, "grid");
            // Each query also selects code beside the three grid fields; only the find_mahiyat
            // value differs between groups.
            li.Sql_To_Json(ref re[1], "select pp.code,pp.shomare_personali,pp.nam,pp.nam_khanvadegi from permission_persannel_shomare as pp where pp.find_mahiyat=1");
            //hoghoghe_hoze-------------------------------------
            re[2] = li.Grid_Columns(column, "grid");
            li.Sql_To_Json(ref re[3], "select pp.code,pp.shomare_personali,pp.nam,pp.nam_khanvadegi from permission_persannel_shomare as pp where pp.find_mahiyat=2");
            //hoghoghe_modiriat----------------------------------------
            re[4] = li.Grid_Columns(column, "grid");
            li.Sql_To_Json(ref re[5], "select pp.code,pp.shomare_personali,pp.nam,pp.nam_khanvadegi from permission_persannel_shomare as pp where pp.find_mahiyat=3");
            //hoghoghe_amaliyati------------------------------------------------
            re[6] = li.Grid_Columns(column, "grid");
            li.Sql_To_Json(ref re[7], "select pp.code,pp.shomare_personali,pp.nam,pp.nam_khanvadegi from permission_persannel_shomare as pp where pp.find_mahiyat=4");
            //hoghoghe_student------------------------------------------------------
            re[8] = li.Grid_Columns(column, "grid");
            li.Sql_To_Json(ref re[9], "select pp.code,pp.shomare_personali,pp.nam,pp.nam_khanvadegi from permission_persannel_shomare as pp where pp.find_mahiyat=5");
            return re;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL DB = new MSSQL();
            // Because of the personal_id condition, an entry whose personal_id differs from
            // li.user_code() is left in place, and the zero-row count is then passed to
            // li.Message.
            return li.Message(DB.DoCommand("delete from permission_persannel_shomare where code=" + role.dc(ref code) + " and personal_id=" + li.user_code() + " "));
        }
    }
}
