/*
 * Two session-bound page methods run SQL text sent by the client: select forces it into a single
 * SELECT and returns the result as JSON, and docommand executes it as a command. Each answers with
 * a ten-slot string array whose slots 0 to 4 start empty. A key that does not equal the session
 * value user_syskli gets that array back unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;


namespace TimeWork
{
    public partial class page_q : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [WebMethod(EnableSession = true)]
        public static string[] select(string key, string cmd)
        {
            string[] arr = new string[10];
            arr[0] = "";
            arr[1] = "";
            arr[2] = "";
            arr[3] = "";
            arr[4] = "";

            if (key != (string)System.Web.HttpContext.Current.Session["user_syskli"]) return arr;
            if (cmd == "") { arr[1] = "1"; arr[2] = "خطای 601: رشته درخواست خالی می باشد"; return arr; }

            try
            {
                cmd = cmd.Trim().ToUpper();

                // Matching happens after uppercasing, and any text before the first "SELECT " is
                // dropped, so "X SELECT A" becomes "SELECT A". With no "SELECT " in the text,
                // IndexOf gives -1 and the first six characters are cut off. Text shorter than six
                // characters throws into the catch.
                if (cmd.IndexOf("SELECT ")!=0)  cmd = "SELECT " + cmd.Substring(cmd.IndexOf("SELECT ")+ "SELECT ".Length);
                if (cmd.TrimEnd(';').Contains(";")) { arr[1] = "1"; arr[2] = "خطای 601: تنها یک دستور SELECT اجرا می شود"; return arr; }
                cmd = cmd.Replace("'","''");

                arr[5] = "0";
                arr[7] = wfnc.sql_to_json(cmd);

            }
            catch (Exception e) { arr[1] = "1"; arr[3]= wfnc.DBS_ASP_Error(e); }

            return arr;
        }

        [WebMethod(EnableSession = true)]
        public static string[] docommand(string key, string cmd)
        {
            string[] arr = new string[10];
            arr[0] = "";
            arr[1] = "";
            arr[2] = "";
            arr[3] = "";
            arr[4] = "";

            if (key != (string)System.Web.HttpContext.Current.Session["user_syskli"]) return arr;
            // Unlike select, empty input here leaves slot 1 empty, errors go to slot 2, and
            // success is marked in slot 4.
            if (cmd == "") { arr[2] = "خطای 601: رشته درخواست خالی می باشد"; return arr; }

            try
            {
                cmd = cmd.Trim(new char[] { ' ' }).ToUpper();
                cmd = cmd.Replace("'", "''");

                MSSQL mssql = new MSSQL();
                    
                 mssql.DoCommand(cmd);
                arr[4] = "0";
            }
            catch (Exception e) { arr[2] = wfnc.DBS_ASP_Error(e); }


            return arr;
        }



    }
}
