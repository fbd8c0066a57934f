/*
 * Page methods keep one JSON text of table header definitions in a database table whose name the
 * client supplies. load returns the live row's data together with a JSON year/month table built
 * from col. get_columns returns the first row's data, and save replaces the live rows with a
 * single new one. Every table name passes through clean_name before it is joined into SQL text.
 * Each method works through its own MSSQL instances.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace TimeWork
{
    public partial class page_table_header : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps only letters, digits, underscores and periods, so "hdr-x;y" becomes "hdrx y"
        /// without the space, that is "hdrxy"; null or empty input is returned unchanged.
        /// </summary>
        private static string clean_name(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in name)
            {
                if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '.')
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string name, string col)
        {
            // Only slots 0 (stored data) and 1 (year/month JSON) are filled; the client receives
            // the other three as empty strings.
            string[] arr = new string[5];
            arr[0] = "";
            arr[1] = "";
            arr[2] = "";
            arr[3] = "";
            arr[4] = "";

            MSSQL MSSQL = new MSSQL();
            DataTable dt = new MSSQL().Select(" select * from " + clean_name(name) + " where isnull(deleted,'false') = 'false' ");
            if (dt.Rows.Count > 0)
            {
                arr[0] = dt.Rows[0]["data"].ToString();
            }

            dt = new DataTable();
            DataColumn c_year = dt.Columns.Add("year");
            DataColumn c_month = dt.Columns.Add("month");

            // col holds dash-separated "year,month" pairs, so "a,b-c,d" gives the rows (a,b) and
            // (c,d); a piece with no comma throws at the [1] index.
            string[] ary_col = col.Split('-');
            for (int i = 0; i < ary_col.Length; i++)
            {
                DataRowCollection drc = dt.Rows;
                object[] array = new object[2];
                array[0] = ary_col[i].Split(',')[0];
                array[1] = ary_col[i].Split(',')[1];
                DataRow dr = drc.Add(array);
            }
            arr[1] = MSSQL.fn_convert_datatableToJson(dt);
            dt.Dispose();
            return arr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_columns(string name)
        {
            MSSQL MSSQL = new MSSQL();
            // Unlike load, this does not filter on deleted, so whichever row comes first is read.
            DataTable dt = new MSSQL().Select(" select * from " + clean_name(name) + "");
            string json = "";
            if (dt.Rows.Count > 0)
            {
                json = dt.Rows[0]["data"].ToString();
            }
            dt.Dispose();
            return json;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string name, string data)
        {
            string ConnectionString;
            ConnectionString = MSSQL.DataBase;
            MSSQL dbo = new MSSQL();
            dbo.Connect();

            string safe_name = clean_name(name);
            // Doubling single quotes keeps the text inside the string literal of the insert.
            string safe_data = data == null ? null : data.Replace("'", "''");

            // only a table of headers (its data column, which load reads and the insert below writes), not any table named
            if (!dbo.CheckColumnIsExist(safe_name, "data"))
            {
                dbo.Disconnect();
                return "";
            }

            // Soft-deleted rows survive; clearing the live rows means the insert leaves exactly
            // one row for load to read.
            int iInserted = dbo.DoCommand(" delete from " + safe_name + " where isnull(deleted,'false') = 'false' ", true);

            iInserted = dbo.DoCommand(" INSERT INTO " + MSSQL.DataBase + ".dbo." + safe_name + " (data) VALUES ('" + safe_data + "')", true);

            dbo.Disconnect();

            // Callers can tell success from a rejected table by "ok" versus the empty string.
            return "ok";
        }
    }
}
