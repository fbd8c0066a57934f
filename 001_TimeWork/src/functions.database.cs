using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

namespace TimeWork
{
    /// <summary>The members of functions that read the database.</summary>
    public partial class functions
    {
        public static MSSQL ret_mssql()
        {
            return new MSSQL();
        }

        public static MSSQL globalsql()
        {
            return new MSSQL();
        }

        public DataTable make_select(string sql, string name)
        {
            DataTable dt = new MSSQL().Select(sql);
            dt.TableName = name;
            return dt;
        }

        /// <summary>The JSON rows of a query.</summary>
        public static string returnTable(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        public static string get_arr_str(string sql)
        {
            return fnc.rows_json(new MSSQL().Select(sql));
        }

        /// <summary>
        /// The &lt;option&gt;s of the rows of a query (value the first column, text the second); all_option
        /// adds a first "all" option (-1), empty_option an empty one; selected is marked. first is the
        /// value of the first row.
        /// </summary>
        public static string get_html_select(string sql, bool all_option, bool empty_option, string selected, string css, string attr, out string first)
        {
            DataTable dt = new MSSQL().Select(sql);
            StringBuilder sb = new StringBuilder();
            if (all_option) sb.Append("<option value='-1'>همه</option>");
            if (empty_option) sb.Append("<option value=''></option>");
            first = dt.Rows.Count > 0 ? fnc.cstr(dt.Rows[0][0]) : "";
            foreach (DataRow r in dt.Rows)
            {
                string v = fnc.cstr(r[0]);
                sb.Append("<option value='").Append(HttpUtility.HtmlAttributeEncode(v)).Append('\'')
                  .Append(v == selected ? " selected" : "").Append('>')
                  .Append(HttpUtility.HtmlEncode(fnc.cstr(r[dt.Columns.Count > 1 ? 1 : 0]))).Append("</option>");
            }
            return sb.ToString();
        }

        /// <summary>True when a connection to the database opens; else MSSQL.msg tells why.</summary>
        public static bool connect_to_db(string server, string database, string user, string pass)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder
            {
                DataSource = server, InitialCatalog = database, UserID = user, Password = pass, ConnectTimeout = 10
            };
            try
            {
                using (SqlConnection c = new SqlConnection(b.ConnectionString))
                    c.Open();
                return true;
            }
            catch (Exception ex)
            {
                MSSQL.msg = ex.Message;
                return false;
            }
        }
    }
}
