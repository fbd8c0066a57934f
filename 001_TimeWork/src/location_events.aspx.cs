/*
 * Provides three page methods for location events. load returns a location record together with a
 * column-structure table that gains a personnel entry and five menu entries. getPersonnelSingle
 * returns one person as JSON with a field replaced. deletePersonnelSingle removes personnel rows
 * by person_guid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.DynamicData;
using System.Web.Services;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_location_events : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only data[22] and data[23] of the 30 slots are filled. The rest return as null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string location_guid)
        {
            MSSQL msSQL = new MSSQL();
            string[] data = new string[30];
            // A null guid becomes "", and single quotes are doubled before the value is joined
            // into the guid= condition.
            location_guid = (location_guid ?? "").Replace("'", "''");
            DataTable dt = msSQL.select_where(cls_device.tb_device_location, "guid=" + location_guid);
            DataTable dt1 = cls_tableaccess.select_structure();
            // select_set_visible is applied before the extra rows are added, so it acts only on
            // the rows that select_structure returned.
            cls_tableaccess.select_set_visible(dt1, cls_alias.pac_title);
            DataColumn dc6 = dt1.Columns[cls_alias.complement];
            DataColumn dc7 = dt1.Columns[cls_alias.group];
            DataColumn dc8 = dt1.Columns[cls_alias.group_second];
            DataColumn dc9 = dt1.Columns[cls_alias.table_name_alias];
            // Each Add passes four values in the table's column order. This entry links
            // person_guid to the personnel alias, while the five menu entries leave that value
            // empty.
            dt1.Rows.Add(cls_tableaccess.person_guid, cls_personnel.default_name, cls_alias.personnel, cls_alias.pac_title);
            dt1.Rows.Add("menu_robot", cls_personnel.default_robot, "", cls_alias.pac_title);
            dt1.Rows.Add("menu_job", cls_personnel.default_groups, "", cls_alias.pac_title);
            dt1.Rows.Add("menu_alias", cls_personnel.default_alias, "", cls_alias.pac_title);
            dt1.Rows.Add("menu_hazirnadarad", cls_personnel.default_hazirnadarad, "", cls_alias.pac_title);
            dt1.Rows.Add("menu_negative", cls_personnel.default_negative, "", cls_alias.pac_title);
            cls_helper.ConvertDataTabletoString(dt1, out data[22]);
            cls_helper.ConvertDataTabletoString(dt, out data[23]);
            return data;
        }
        /// <summary>
        /// Reads the first personnel row, so get_personnel must return at least one row.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string getPersonnelSingle(string person_guid, string location_guid)
        {
            DataTable dt_person = cls_personnel.get_personnel(person_guid);
            DataColumn dc_person = dt_person.Columns["person_guid"];
            
            // The person_guid column is overwritten with location_guid before serializing. The
            // client therefore receives the location guid in that field.
            dt_person.Rows[0][dc_person] = location_guid;
            return cls_helper.Datatablejson(dt_person);
        }
        [WebMethod(EnableSession = true)]
        public static string deletePersonnelSingle(string guid)
        {
            MSSQL msSQL = new MSSQL();
            // The guid passes through cls_tran.replace with mode 1 before it is joined into the
            // delete condition.
            guid = cls_tran.replace(guid, 1, "");
            int row = msSQL.DoCommand("delete FROM " + cls_flooring.tb_personnel + " WHERE person_guid=" + guid);
            // Returns the integer from DoCommand converted to text.
            return row + "";
        }
    }
}
