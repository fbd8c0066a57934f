using System;
using System.Data;

namespace TimeWork
{
    // The helpers ws_users' object lists (load_personel_table, load_selected_list) call: the program's objects
    // (sys_tbl_objects) and the status images as JSON, each table a part {name: rows} of one array.

    public partial class sys_bitmap
    {
        /// <summary>The status images of the lists (identity, statuse, image, parent_id), to which a caller adds its own; none is kept.</summary>
        public static DataTable bitmap_image_statuse_dt()
        {
            DataTable dt = new DataTable("bitmap");
            foreach (string c in new[] { "identity", "statuse", "image", "parent_id" })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>
        /// The program's objects (sys_tbl_objects, as obj) that condition selects, its columns and then its where
        /// ("obj.* where identity in (..)"), as the array [{"obj": rows}].
        /// </summary>
        public static string get_json_with_condition_sys_icon(string condition)
        {
            int where = condition.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
            string sql = where < 0 ? "select " + condition + " from sys_tbl_objects obj"
                : "select " + condition.Substring(0, where) + " from sys_tbl_objects obj" + condition.Substring(where);
            return fnc.JsonTable(fnc.JsonTable(new MSSQL().Select(sql), "obj"));
        }
    }

    public partial class JSON_to_DataTable
    {
        /// <summary>Adds the table to the JSON array json ("" for none) as the part {name: rows}.</summary>
        public static void merge_dt_to_json(ref string json, DataTable dt, string name)
        {
            string parts = string.IsNullOrEmpty(json) ? "" : json.Substring(1, json.Length - 2);
            json = fnc.JsonTable(parts + (parts == "" ? "" : ",") + fnc.JsonTable(dt, name));
        }
    }
}
