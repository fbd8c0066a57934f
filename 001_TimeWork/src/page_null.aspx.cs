/*
 * Page whose load handler is empty, so it does no server-side work.
 */
using System;
using Newtonsoft.Json;

namespace TimeWork
{
    public class page_null : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
