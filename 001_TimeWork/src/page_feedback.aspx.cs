/*
 * Serves the feedback submission page. The save page method checks the kind and the detail text
 * first. It then moves an optional uploaded file from the temp folder into the upload folder and
 * inserts a row into tb_efficient_course. After that it builds a tracking code from the new row id
 * and a random number, writes the code back to the row and returns it. Each rejection returns
 * Program.page_error_message with an empty second element, and no row is written.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Configuration;
using Newtonsoft.Json;
using System.Net.Http;
using System.IO;

namespace TimeWork
{
    public class page_feedback : System.Web.UI.Page
    {

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            return Program.page_error_message;
        }


        [WebMethod(EnableSession = true)]
        public static string[] save(string kind_id, string name, string mobile, string detail, string path)
        {
            string[] arr = new string[2];
      

            MSSQL msSQL = new MSSQL();
            // The detail is passed through Program.replace before the empty check below, so that
            // check sees the replaced text.
            detail = Program.replace(detail);
            // A kind of null, "" or "0" is rejected before any file or database work.
            if (kind_id == null || kind_id == ""  || kind_id == "0")
            {
                string[] arr2 = new string[2];
                arr2[0] = Program.page_error_message;
                arr2[1] = "";
                return arr2;
                
            }

            else if (detail == "")
            {
                string[] arr2 = new string[2];
                arr2[0] = Program.page_error_message;
                arr2[1] = "";
                return arr2;
            }

            else 
            {
                if (path != "")
                {

                // Only the file name is kept: "a/b/c.jpg" becomes "c.jpg", which is then joined to
                // both the temp folder and the upload folder.
                path = System.IO.Path.GetFileName(path);
                string source;
                source = Program.path + @"resource\temp\upload_feedback\" +  path ;

                // From here path holds the relative location stored in the upload column. When no
                // file was sent it stays "" and "" is stored.
                path = @"resource/upload/upload_feedback/" + path;

                // GetDirectoryName of a path ending in a separator gives that folder itself, so
                // the upload folder is created if absent before the move needs it.
                if(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Program.path + @"resource/upload/upload_feedback/"))== false)
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Program.path + @"resource/upload/upload_feedback/"));

                try
                {
                    // If the move throws, for example because the temp file is missing or the
                    // target name already exists, an error array is returned and nothing is
                    // inserted.
                    System.IO.File.Move(source, Program.path + path);

                }
                catch (System.Exception)
                {

                    string[] arr2 = new string[2];
                    arr2[0] = Program.page_error_message;
                    arr2[1] = "";
                    return arr2;
                }

                

            }

                Random rnd = new Random();

                // The batch inserts the row and then selects @@IDENTITY, so v_data holds the new
                // row id as a string.
                string v_data = msSQL.DoCommand2(@"INSERT INTO tb_efficient_course(check_view,check_seen,agent,kind_id,name,mobile,detail,time,date,upload)
                                            VALUES(0,0," + functions.equal(HttpContext.Current.Request.UserAgent) + @"," + functions.equal(kind_id) + @"," + functions.equal(name) + @"," + functions.equal(mobile) + @"," + functions.equal(detail) + @"," + functions.equal(fnc.FTime()) + @"," + functions.equal(fnc.date_shamsi()) + @", " + functions.equal(path) + @");SELECT @@IDENTITY AS 'maxid'", "", false);

                // For example, id "37" padded to 6 digits is "000037"; with a random 4521 from
                // [100, 999999) the code is "0000374521".
                string code = v_data.PadLeft(6, '0') + rnd.Next(100, 999999);

                // Storing the code on the row lets reply_report later find this submission by
                // code.
                msSQL.DoCommand(@"UPDATE tb_efficient_course SET code = " + code + @" WHERE id =" + v_data, false);

                arr[0] = "200";
                arr[1] = code;
                return arr;
            }
            
        }

        [WebMethod(EnableSession = true)]
        public static string[] capcha_refresh()
        {
            return Program.capcha_refresh();
        }
    }
}
