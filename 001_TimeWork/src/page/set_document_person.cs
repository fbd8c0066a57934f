/*
 * Employee lookup for the document-person page. search matches a query against employee codes and
 * full names, and returns the hits as JSON or the sentinel "notfound".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using f = TimeWork.functions;
using w = TimeWork.web_config;
using sql = TimeWork.MSSQL;

namespace TimeWork.page
{
    public partial class set_document_person : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.null_page_index(false);
        }

        private static string escape_sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string search(string query)
        {
            sql M = new sql();
            bool s = M.Connect();

            // This is a substring match on the code or on "name family", so query "ra" also finds
            // a name like "Sara". Only quotes are escaped, so % and _ still act as wildcards. An
            // empty query becomes LIKE '%%', which matches every row whose code or full name is
            // not NULL.
            DataTable rs = M.Select("SELECT [code_employees] AS Personnel_code,[name] AS Fistname, [family] AS Lastname FROM [employees] WHERE code_employees like '%" + escape_sql(query) + "%' OR name + ' ' + family like '%" + escape_sql(query) + "%' ");
            M.Disconnect();
            
            if (rs.Rows.Count == 0)
            {
                return "notfound";
            }
            else
            {
                return MSSQL.fn_convert_datatableToJson(rs);
            }
        }
    }
}
