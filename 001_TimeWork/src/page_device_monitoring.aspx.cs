/*
 * Serves a device-list grid page and three session-enabled page methods that read, copy and delete
 * rows of the application's "_data" table. load builds two tables: a column description in grid,
 * and the rows in list. It reads every device and runs one "_data_sql" query per device to collect
 * that device's search fields. The result goes to JSON through fn.DBS_ASPTOJSON. copy and delete
 * key devices by data_template and pass the database work to fn and MSSQL helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Web.Services;

using Microsoft.Win32;

namespace TimeWork
{
    public partial class page_device_monitoring : System.Web.UI.Page
    {

      
        protected void Page_Load(object sender, EventArgs e)
        {
            // Initialisation runs only on the first GET, not on postbacks.
            if (!IsPostBack) fn.PageLoadInit(this);
        }


        [WebMethod(EnableSession = true)]
        public static string load()
        {
            MSSQL mssql = new MSSQL();
            DataTable grid = fn.DBS_ENUM_DefaultDataTable;
            // Each descriptor row holds a list column key, a Persian header caption, a number and
            // a type name; the keys must match the column names added to list below.
            DataRow nameRow = grid.Rows.Add(new object[] { "data_name", "نام دستگاه", 200, "string" });
            DataRow searchRow = grid.Rows.Add(new object[] { "tblfieldsql_name", "نام فیلد جستجو", 150, "string" });
            DataRow styleRow = grid.Rows.Add(new object[] { "data_style", "Style کد", 100, "string" });
            DataRow fieldsRow = grid.Rows.Add(new object[] { "fields", "کد فیلد برای جستجو", 200, "string" });

            DataTable list = new DataTable();
            DataColumn codeColumn = list.Columns.Add("code");
            DataColumn nameColumn = list.Columns.Add("data_name");
            DataColumn searchColumn = list.Columns.Add("tblfieldsql_name");
            DataColumn styleColumn = list.Columns.Add("data_style");
            DataColumn fieldsColumn = list.Columns.Add("fields");

            // Devices come back sorted by data_name in descending order, and that order is kept in
            // the output.
            DataTable devices = mssql.Select("SELECT * FROM " + fn.AppCodeName + "_data ORDER BY [data_name] DESC");
            int deviceIndex = 0;
            while (deviceIndex < devices.Rows.Count)
            {
                string fields = "";
                // The search fields are matched through the device's data_code, while the row's
                // first output value is data_template; the two columns play different roles.
                DataTable fieldSql = mssql.Select("SELECT * FROM " + fn.AppCodeName + "_data_sql WHERE tblfieldsql_tblfield_id=" + devices.Rows[deviceIndex]["data_code"].ToString() + " ORDER BY [id] ASC");
                int fieldIndex = 0;
                while (fieldIndex < fieldSql.Rows.Count)
                {
                    // Each field adds "<br/>name:<span class=bbsm>id</span>", so every entry
                    // starts with a line break.
                    fields = fields + "<br/>" + fieldSql.Rows[fieldIndex]["tblfieldsql_tblfield_name"].ToString() + ":<span class=bbsm>" + fieldSql.Rows[fieldIndex]["id"].ToString() + "</span>";
                    fieldIndex = fieldIndex + 1;
                }
                if (fields.Length > 0)
                {
                    // This drops the leading "<br/>", which is exactly 5 characters; for example
                    // "<br/>a:<span class=bbsm>3</span>" becomes "a:<span class=bbsm>3</span>". A
                    // device with no fields keeps an empty string.
                    fields = fields.Remove(0, 5);
                }
                // The values follow the column order of list: code, data_name, tblfieldsql_name,
                // data_style, fields.
                DataRow row = list.Rows.Add(new object[] {
                    devices.Rows[deviceIndex]["data_template"].ToString(),
                    devices.Rows[deviceIndex]["data_name"].ToString(),
                    devices.Rows[deviceIndex]["tblfieldsql_name"].ToString(),
                    devices.Rows[deviceIndex]["data_style"].ToString(),
                    fields
                });
                deviceIndex = deviceIndex + 1;
            }
            return fn.DBS_ASPTOJSON(list, grid);
        }

       

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            MSSQL mssql = new MSSQL();
            string gz;
            // When the check returns false, gz carries the text handed to DBS_ASP_Error; otherwise
            // the same out value is sent as @data_template to the insert procedure.
            if (!fn.DBS_DBN_IncludeField(mssql, "data", "data_name", "data_template", name, fn.DBS_PSTR_Numeric(code), out gz)) return fn.DBS_ASP_Error(gz);

            int f = mssql.DoCommand("engine_" + fn.AppCodeName + "_data_insert", "@data_template", gz, "@data_name", name);
     

            // On success a timestamp string is returned, not the new row's key.
            return fn.DBS_ASP_Timestamp();
        }



        [WebMethod(EnableSession = true)]
        public static string delete(int  code)
        {
            return fn.DBS_CRUD_Delete("data", code.ToString(), "data_template");
        }


    }
}
