/*
 * Static page methods for a database setup page, each returning status strings to the browser.
 * test_connection logs in to a server and lists its t3_ databases, save checks a chosen server,
 * database and login with MSSQL.test_cs before storing them with MSSQL.save_cs, and load reports
 * whether the stored connection works.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using Newtonsoft.Json;

namespace TimeWork
{
    public class page_cs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        // توابع متدها

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] y=new string[]{  };
            if (new MSSQL().Connect())
            {
                // Success carries a second element of six "0" values joined by
                // Environment.NewLine.
                y=new string[]{
                    "true",
                    "0" + Environment.NewLine + "0" + Environment.NewLine + "0" + Environment.NewLine + "0" + Environment.NewLine + "0" + Environment.NewLine + "0"
                };
            }
            else
            {
                y= new string[]{ "false" };
            }
            return y;
        }
        [WebMethod(EnableSession = true)]
        public static string save(string server, string database, string user, string pass)
        {
            // Blank or whitespace-only credentials return "-5" before any connection is tried.
            if (user.Trim() == "" || pass.Trim() == "")
            {
                return "-5";
            }
            while (server.Contains(@"\\")) server = server.Replace(@"\\", @"\");

            // The loop above has already reduced doubled backslashes in the server name, so four
            // in a row become one after two passes; "-1" means the test failed and "0" that saving
            // failed.
            if (MSSQL.test_cs(server, database, user, pass))
            {
                return MSSQL.save_cs(server, database, user, pass) ? "true" : "0";
            }
            return "-1";
        }
        [WebMethod(EnableSession = true)]
        public static string[] test_connection(string server, string user, string pass)
        {
            string[] y= new string[]{};
            if (user.Trim() == "" || pass.Trim() == "")
            {
                 y= new string[]{"-5"};
                return y;
            }
            while (server.Contains(@"\\")) server = server.Replace(@"\\", @"\");
            string connection = "Data Source=" + server + ";Password=" + pass + ";User ID=" + user + ";";

            try
            {
                SqlConnection connect = new SqlConnection(connection);
                MSSQL ds = new MSSQL(connection);
                ds.Connect();
                // Ids 1 to 4 are SQL Server's system databases, so only user databases are read.
                DataTable dt = ds.Select("Select name from sys.databases where database_id > 4");
                ds.Disconnect();
                string db = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Names must start with "t3_" in any letter case; matches are joined by
                    // commas, e.g. "T3_A,t3_b".
                    if (dt.Rows[i]["name"].ToString().Length >= 3 && dt.Rows[i]["name"].ToString().Substring(0, 3).ToLower() == "t3_")
                    {
                        db += (db == "" ? "" : ",") + dt.Rows[i]["name"].ToString();
                    }
                }

                y= new string[]{ "true", db };
            }
            catch (Exception ex)
            {
                // Any connection or query error yields a one-element array holding only the
                // exception message.
                y= new string[]{ ex.Message };
                return y;
            }
            return y;
        }
    }
}
