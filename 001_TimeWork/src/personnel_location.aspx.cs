/*
 * Lists personnel-to-location assignments through three static web methods called from client
 * script, after Page_Load checks access. load returns a two-element-filled array: JSON of matching
 * personnel_locations rows, plus a small table built in code. getPersonnelSingle returns one
 * person's row with its _guid replaced by the given location guid. deletePersonnelSingle removes
 * every assignment row for a personnel value and returns the affected count.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using TimeWork.Classes;

namespace TimeWork
{
    public partial class personnel_location : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Utilities.check_page_access(Constants._PAGE_ACCESS_PREFIX + AppRelativeVirtualPath + Constants._PAGE_ACCESS_SUFFIX);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string location_guid)
        {
            // Only indexes 0 and 1 are filled below; indexes 2 and 3 stay null in the returned
            // array.
            string[] ret = new string[4];
            // The argument is matched against the personnel column, with null treated as empty and
            // single quotes doubled; each row's location id is turned into a name by the
            // t_locations subquery.
            DataTable dt = new MSSQL().Select("select pcode,name,(select name from t_locations where guid=[personnel_locations].locations) as locations,content,enable,sdate,edate from personnel_locations where personnel in ('" + (location_guid ?? "").Replace("'", "''") + "')");
            DataTable dt_for_sign_personnel = new DataTable();
            // The column lookups that follow expect this structure to include sign_personnel,
            // name, icon and birth columns.
            MyCls.table_structure(dt_for_sign_personnel, "location_guid");
            DataColumn dc_first = dt_for_sign_personnel.Columns["sign_personnel"];
            DataColumn dc_name = dt_for_sign_personnel.Columns["name"];
            DataColumn dc_icon = dt_for_sign_personnel.Columns["icon"];
            DataColumn dc_birth = dt_for_sign_personnel.Columns["birth"];
            DataRowCollection rows = dt_for_sign_personnel.Rows;
            // Rows.Add maps each array item to a column by position, so every array here lists its
            // four values in column order.
            object[] arrr = { _ckbo.Base._II("sign_personnel"), _ckbo.Base._II("name"), _ckbo.Base._II("icon"), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr = rows.Add(arrr);
            DataRowCollection rows2 = dt_for_sign_personnel.Rows;
            // This row and the fifth and sixth use the no-picture icon URL in the icon position.
            object[] arrr2 = { _ckbo.Base._II("¾¿Æ§ÂÈ"), _ckbo.Base._II("ºººÆ·ÆµÀÃÄÈ"), ViewReport2.icon_url(ViewReport2.NO_PICTURE), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr2 = rows2.Add(arrr2);
            DataRowCollection rows3 = dt_for_sign_personnel.Rows;
            object[] arrr3 = { _ckbo.Base._II("¿ººº»¶¿±£"), _ckbo.Base._II("ººººÆÁÆÂ¾»"), _ckbo.Base._II("¬º»·¾­º»·ÀÁ¹º¯±¯³³ÆÆÌÆÌÈÆª­ººÀ·ÀÁ¹º"), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr3 = rows3.Add(arrr3);
            DataRowCollection rows4 = dt_for_sign_personnel.Rows;
            object[] arrr4 = { _ckbo.Base._II("¿ººººÂ£"), _ckbo.Base._II("ººººÆÁÆÂ¾»"), _ckbo.Base._II("¬º»·¾­º»·ÀÁ¹º¯±¯³³ÆÆÌÆÌÈÆª­ººÀ·ÀÁ¹º"), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr4 = rows4.Add(arrr4);
            DataRowCollection rows5 = dt_for_sign_personnel.Rows;
            object[] arrr5 = { _ckbo.Base._II("¿ººººÄ£"), _ckbo.Base._II("¼¼¹Å±Ä½³²Â±Ä"), ViewReport2.icon_url(ViewReport2.NO_PICTURE), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr5 = rows5.Add(arrr5);
            DataRowCollection rows6 = dt_for_sign_personnel.Rows;
            object[] arrr6 = { _ckbo.Base._II("¿ººººÅ£"), _ckbo.Base._II("¿ººÀ¾­¹°¹¹±»ººÄÁ"), ViewReport2.icon_url(ViewReport2.NO_PICTURE), _ckbo.Base._II("ººÀ»¾±»»¹»") };
            DataRow dr6 = rows6.Add(arrr6);
            // The code-built table goes in slot 1 and the query result in slot 0.
            ret[1] = MyCls._js(dt_for_sign_personnel);
            ret[0] = MyCls._js(dt);
            return ret;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string getPersonnelSingle(string person_guid, string location_guid)
        {
            DataTable dt = new MSSQL().Select("select _guid, sign_personnel, name, code from v_personnel where personnel='" + (person_guid ?? "").Replace("'", "''") + "'");
            DataColumn dc_personnel = dt.Columns["_guid"];
            // Only the first row's _guid is overwritten; if the query returns no rows, indexing
            // Rows[0] throws.
            dt.Rows[0]["_guid"] = location_guid;
            return MyCls._js(dt);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string deletePersonnelSingle(string guid)
        {
            MSSQL wmssql = new MSSQL();
            // The id is passed through whr_ret_s with the integer setting before it is placed in
            // the delete statement.
            guid = TimeWork.Classes.Utilities.whr_ret_s(guid, Constants.whr_SQLI_INJECTION_FOR_INT);
            // Every assignment row for that personnel value is removed, and the count returned by
            // run_no_backup is sent back as JSON.
            int r = wmssql.run_no_backup("delete personnel_locations where personnel=" + guid, Constants._MAIN_SETTING_CONNECTION, true);
            return MyCls._js(r);
        }
    }
}
