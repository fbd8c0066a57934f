/*
 * Page_Load redirects visitors failing auth.permission_page to page_login.aspx; the
 * session-enabled static load method returns five strings, with the persons.read_job result for
 * job_id in slot 0, job.list in slot 4 and slots 1 to 3 empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_person_job : System.Web.UI.Page
    {
        public page_person_job()
        {

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            bool permission_page = auth.permission_page();

            if (!permission_page)
            {
                string URL = options.BaseUrl + "page_login.aspx";

                Response.Redirect(URL);
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int job_id)
        {
            string[] result = new string[5];

            // Pre-filling every slot means a denied caller gets five empty strings, never nulls.
            result[0] = "";
            result[1] = "";
            result[2] = "";
            result[3] = "";
            result[4] = "";

            // load can be called on its own as a page method, so it repeats the permission check
            // rather than relying on Page_Load.
            if (!auth.permission_page())
            {
                return result;
            }

            string error;
            // the organisation's number: name_org holds its name in this version, which gives 0
            result[0] = persons.read_job(fnc.cint(options.name_org), job_id, out error);

            result[4] = job.list(fnc.cint(options.name_org));

            return result;

        }
    }
}
