/*
 * Serves a location page whose data is read and changed by static page methods that the client
 * calls as web methods. Every method except load and test2 works on the table named by
 * cls_device.tb_device_location through MSSQL. editLocation and setLocation take one string:
 * records are split by character 27 and fields by character 26, and the values are bound as named
 * SQL parameters. Reads return DataTable rows as JSON, and writes return a two-item array whose
 * first item is cls_tran.save. Two helpers at the end turn a DataTable into a JSON array of row
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.DynamicData;
using System.Web.Services;
using System.Web.Script.Serialization;
using TimeWork;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_location : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        [WebMethod(EnableSession = true)]
        public static string load()
        {
            // Passes on the string from cls_personnel.load_locations unchanged.
            return cls_personnel.load_locations();
        }
        [WebMethod(EnableSession = true)]

 public static string[] editLocation(string value) {
            string guid = "";
            string group = "";
            List<object> prms = new List<object>();
            // Every record except the last must have at least three fields, or data[1] or data[2]
            // throws; the last record carries only the guid in its first field.
            string[] post = value.Split((char)27);
            for (int i = 0; i < post.Length; i++)
            {
                string[] data = post[i].Split((char)26);
                if (i < post.Length - 1)
                {
                    // Records whose first field is "-1" add nothing to the CONCAT list and no
                    // parameters.
                    if (!data[0].Equals("-1"))
                    {
                        // Each kept record i adds the CONCAT arguments @a i, @b i, ';', @c i, ','.
                        // For example, record 0 with fields x, y, z binds @a0=y, @b0=x, @c0=z, so
                        // it contributes "yx;z,".
                        group += ",@a" + i + ",@b" + i + ",';',@c" + i + ",',' ";
                        prms.AddRange(new object[] { "@a" + i, data[1], "@b" + i, data[0], "@c" + i, data[2] });
                    }
                }
                else
                {
                    // A value with no character 27 has one record, which counts as the last, so
                    // only @guid is set and group stays empty.
                    guid = data[0];
                    prms.AddRange(new object[] { "@guid", guid });
                }
            }
            String value_id = cls_tran.cut_rear(group, group.Length - 1);
            MSSQL msSQL = new MSSQL();
            string[] data1 = new string[5];
            data1[0] = "UPDATE " + cls_device.tb_device_location;
            data1[1] = "set pers = CONCAT(" + value_id + ")";
            data1[2] = ", id_device = id_device ";
            data1[3] = "WHERE guid= @guid";
            data1[4] = "COMMIT";
            int update = msSQL.DoCommand(string.Join(" ", data1), prms.ToArray());
            string[] result = new string[2];
            result[0] = cls_tran.save;
            // "true" only when DoCommand reports exactly one affected row.
            result[1] = update == 1 ? "true" : "false";

            return result;
        }
        [WebMethod(EnableSession = true)]
        public static string[] setLocation(string value)
        {
            MSSQL msSQL = new MSSQL();
            string where = "";
            string updates = "";
            List<object> prms = new List<object>();
            string[] post = value.Split((char)27);
            for (int i = 0; i < post.Length; i++)
            {
                string[] data = post[i].Split((char)26);
                // Records whose first field starts with "-" or with "person" are ignored.
                if (!data[0].StartsWith("-"))
                {
                    if (!data[0].StartsWith("person"))
                    {
                        where += "@w" + i + ",";
                        updates += "@u" + i + ",";
                        // Each kept record i binds @w i to its second field, a guid to match, and
                        // @u i to "p" + third field + " ", a pers value to match.
                        prms.AddRange(new object[] { "@w" + i, data[1], "@u" + i, "p" + data[2] + " " });
                    }
                }
            }
            where = where.TrimEnd(',');
            updates = updates.TrimEnd(',');
            where = "IN (" + where + ")";
            updates = "IN (" + updates + ")";
            MSSQL msSQL1 = new MSSQL();
            string[] query = new string[15];
            query[0] = "UPDATE " + cls_device.tb_device_location; 
            // id_device is cleared first, so the DELETE below matches every listed row whose pers
            // is non-empty. Rows with empty pers survive and have their own guid stripped from
            // pers by the next update.
            query[1] = "SET id_device=''";
            query[2] = "where guid " + where; 
            query[3] = "DELETE FROM " + cls_device.tb_device_location + ""; 
            query[4] = "WHERE LEN(pers)>0"; 
            query[5] = "and LEN(id_device)=0"; 
            query[6] = "and guid " + where; 
            query[7] = "UPDATE " + cls_device.tb_device_location; 
            query[8] = "SET pers=REPLACE(pers, CONVERT(NVARCHAR(MAX), guid), '')";
            query[9] = "WHERE guid " + where; 
            query[10] = "UPDATE " + cls_device.tb_device_location; 
            // The outer REPLACE swaps the whole pers text for pers with its own guid removed. This
            // only touches rows whose pers equals one of the @u values.
            query[11] = "SET pers=REPLACE(pers, pers, REPLACE(pers, CONVERT(NVARCHAR(MAX), guid), ''))";
            query[12] = "WHERE pers " + updates; 
            query[13] = "SELECT * FROM " + cls_device.tb_device_location; 
            query[14] = "commit ";
            // The batch ends with SELECT, so after the updates and the delete, Select returns the
            // whole table.
            DataTable dt = msSQL1.Select(string.Join(" ", query), prms.ToArray());
            string result = cls_helper.Datatablejson(dt);
            string[] msg = new string[2];
            msg[0] = cls_tran.save;
            msg[1] = result;
            return msg;
        }
        [WebMethod(EnableSession = true)]
        public static string[] test2(string a)
        {
            string[] msg = new string[2];
            // Returns the fixed pair "3", "4" whatever a holds.
            msg[0] = "3";
            msg[1] = "4";
            MSSQL msSQL1 = new MSSQL();
            return msg;

        }
        [WebMethod(EnableSession = true)]
        public static string deleteLocation(string guid)
        {
            MSSQL msSQL = new MSSQL();
            DataTable dt = msSQL.Select("SELECT * FROM " + cls_device.tb_device_location + " WHERE guid = @guid", "@guid", guid);
            int row = 0;
            if (dt.Rows.Count > 0)
            {
                // The parent value is put straight into the SQL text, not bound as a parameter.
                string parent = cls_tran.row_string(dt.Rows[0], "parent");
                row = msSQL.DoCommand("delete from " + cls_device.tb_device_location + " where guid = @guid and parent = " + parent, "@guid", guid);
                // Children of the deleted row are moved to its parent, so the subtree moves up one
                // level.
                row = msSQL.DoCommand("update " + cls_device.tb_device_location + " set parent = " + parent + " where parent = @guid", "@guid", guid);

            }
            // Returns the same message whether or not a row with that guid was found.
            return cls_tran.delete_query;
        }
        [WebMethod(EnableSession = true)]
        public static string getLocations()
        {
            MSSQL msSQL = new MSSQL();
            DataTable dt = msSQL.Select("select * from " + cls_device.tb_device_location);
            return cls_helper.Datatablejson(dt);
        }
        /// <summary>
        /// Each row becomes a dictionary keyed by column name, and the list serializes to a JSON
        /// array of objects. An empty table gives "[]".
        /// </summary>
        public static string ConvertDataTabletoString(DataTable dt)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();

            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();

            Dictionary<string, object> row;

            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (DataColumn col in dt.Columns)
                {
                    row.Add(col.ColumnName, dr[col]);
                }
                rows.Add(row);
            }

            return serializer.Serialize(rows);
        }
        /// <summary>
        /// Builds the same output as ConvertDataTabletoString.
        /// </summary>
        public static string DataTableToJSONWithJavaScriptSerializer(DataTable table)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            List<Dictionary<string, object>> parentRow = new List<Dictionary<string, object>>();
            Dictionary<string, object> childRow;
            foreach (DataRow row in table.Rows)
            {
                childRow = new Dictionary<string, object>();
                foreach (DataColumn col in table.Columns)
                {
                    childRow.Add(col.ColumnName, row[col]);
                }
                parentRow.Add(childRow);
            }
            return jsSerializer.Serialize(parentRow);
        }
    }
}
