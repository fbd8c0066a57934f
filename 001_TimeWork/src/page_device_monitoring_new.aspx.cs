/*
 * Backs the device edit page, where a device's settings are loaded and saved by data_template
 * code. load returns a ten-slot array; only slots 0 and 1 are filled. save takes name/value pairs
 * and rejects an empty or duplicate device name or search-field name. It inserts a row when code
 * is 0 and then writes every pair in a single UPDATE.
 */
using System;
using System.Collections.Generic;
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
    public partial class page_device_monitoring_new : System.Web.UI.Page
    {

      
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) fn.PageLoadInit(this);
        }

        
        [WebMethod(EnableSession = true)]
        public static string[] load(int  code)
        {
            string[] arrr = new string[10];
            // Slot 0 holds the query-string result for the list page keyed by this code; slots 2
            // to 9 stay null.
            arrr[0] = fn.DBS_ASP_GetQueryString("page_device_monitoring?key=" + code.ToString());

            DataTable grid = fn.DBS_ENUM_DefaultDataTable;
            DataRow nameRow = grid.Rows.Add(new object[] { "field_name", "نام فیلد", 150, "string" });
            DataRow typeRow = grid.Rows.Add(new object[] { "field_type", "نوع فیلد", 100, "string" });

            // Only fields whose indata_defined is '0' are offered.
            DataTable fields = new MSSQL().Select("SELECT *  FROM " + fn.AppCodeName + "_field WHERE indata_defined = '0'");
            arrr[1] = fn.DBS_ASPTOJSON(fields, grid);
            return arrr;
        }

        [WebMethod(EnableSession = true)]
        public static string save(int  code,string data)
        {
            string news = "";
            string sqlname = "";
            // Each item pairs a column name (str1) with its value (str2).
            wfnc.array_struct[] items = fn.DBS_PSTR_AN(data);

            string sets = "";
            MSSQL mssql;

            foreach (var item in items)
            {
                // Single quotes are doubled so the value can sit inside a SQL string literal; a
                // null str2 stays null and is written as empty text in sets.
                string value = item.str2 == null ? null : item.str2.Replace("'", "''");

                if (item.str1 == fn.DBS_ENUM_tblfield_name)
                {
                    news = value;
                    // The emptiness check trims the raw str2. If no name item arrives, news stays
                    // "".
                    if (fn.DBS_LEN(fn.DBS_TRIM(item.str2)) == 0) return fn.DBS_ASP_Error("خطای 598 : نام دستگاه خالی می باشد");
                }
                else if (item.str1 == fn.DBS_ENUM_tblfieldsql_name)
                {
                    sqlname = value;
                    if (fn.DBS_LEN(fn.DBS_TRIM(item.str2)) == 0) return fn.DBS_ASP_Error("خطای 600 : نام فیلد جستجو خالی می باشد");
                }

                // For example, str1 "data_name" with str2 "A'B" appends ",[data_name]='A''B'"; any
                // "]" in a column name is doubled inside the brackets.
                sets = sets + ",[" + item.str1.Replace("]", "]]") + "]='" + value + "'";
            }
            // This strips the leading comma. With no items, sets is empty and Remove(0, 1) throws
            // ArgumentOutOfRangeException.
            sets = sets.Remove(0, 1);

            mssql = new MSSQL();

            // The device's own row is left out of the duplicate test; for a new device (code 0)
            // the test covers all rows except those with data_template 0.
            if (mssql.SelectExist("SELECT * FROM " + fn.AppCodeName + "_data WHERE data_name='" + news + "' AND data_template<>" + code.ToString()))
                return fn.DBS_ASP_Error("خطا : نام دستگاه تکراری می باشد");

            if (mssql.SelectExist("SELECT * FROM " + fn.AppCodeName + "_data WHERE tblfieldsql_name='" + sqlname + "' AND data_template<>" + code.ToString()))
                return fn.DBS_ASP_Error("خطا : نام فیلد جستجو تکراری می باشد");

            if (code == 0)
            {
                // The new row gets only its name here; OUTPUT returns the generated data_template,
                // which becomes code for the UPDATE below.
                code = Convert.ToInt32(mssql.ExecuteScalar("INSERT INTO " + fn.AppCodeName + "_data (data_name) OUTPUT INSERTED.data_template VALUES ('" + news + "')", "data_template", true));
            }

            int f = mssql.DoCommand("UPDATE " + fn.AppCodeName + "_data SET " + sets + " WHERE data_template=" + code.ToString(), true);
            // "0" signals success; errors come back through DBS_ASP_Error instead.
            return "0";
        }

    }
}
