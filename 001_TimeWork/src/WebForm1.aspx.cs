/*
 * Defines a web page class whose constructor and load handler both have empty bodies.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient; // for db connection
using static TimeWork.wfnc;

namespace TimeWork
{
    public class ImageEditingForm : System.Web.UI.Page
    {
        public ImageEditingForm()
        {
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {

        }
    }
}
