/*
 * Code-behind for a page that exposes two session-enabled web methods to client script, while page
 * load only adds a CORS header. The loading method fills the first two slots of a five-slot string
 * array, using fnc.num2fa on a fixed string and fnc.JsonTable on a DataTable. The delete method
 * answers with a fixed string chosen by whether its code is zero.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services;
using System.Data.SqlTypes;

namespace TimeWork
{
    public class page_efficient_course_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // An origin of "*" lets scripts served from any origin read this page's responses.
            Response.AppendHeader("Access-Control-Allow-Origin", "*");
        }

        /// <summary>
        /// EnableSession gives this static method access to the caller's session state.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // Only q[0] and q[1] are assigned below, so slots 2 to 4 reach the caller as null.
            string[] q = new string[5];
            DataTable dt = new DataTable();

            object[] obj1 = new object[4];
            obj1[0] = 6;
            obj1[1] = 1280183;
            obj1[2] = 1115772;
            obj1[3] = 5121;
            DataRow re1 = dt.PrimaryKey.Length > 0 ? dt.Rows.Find(obj1) : null;


            object[] obj2 = new object[4];
            obj2[0] = 54;
            obj2[1] = 1280197;
            obj2[2] = 1115772;
            obj2[3] = 5121;
            DataRow re2 = dt.PrimaryKey.Length > 0 ? dt.Rows.Find(obj2) : null;


            object[] obj3 = new object[4];
            obj3[0] = 29;
            obj3[1] = 1280210;
            obj3[2] = 1115772;
            obj3[3] = 5121;
            DataRow re3 = dt.PrimaryKey.Length > 0 ? dt.Rows.Find(obj3) : null;

            object[] obj4 = new object[4];
            obj4[0] = 15;
            obj4[1] = 30981;
            obj4[2] = 1149957;
            obj4[3] = 5121;
            DataRow re4 = dt.PrimaryKey.Length > 0 ? dt.Rows.Find(obj4) : null;

            object[] obj5 = new object[4];
            obj5[0] = 17;
            obj5[1] = 12409;
            obj5[2] = 6817;
            obj5[3] = 5121;
            DataRow re5 = dt.PrimaryKey.Length > 0 ? dt.Rows.Find(obj5) : null;

            q[0] = fnc.num2fa("سنندج");
            // The slot is passed by ref so JsonTable can store its result straight into q[1].
            fnc.JsonTable(ref q[1], dt, "course");

            return q;



        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL mSSQL = new MSSQL();
            // A code of 0 yields "0", and every other value, negative ones included, yields the
            // fixed message below.
            if (code == 0)
                return "0";
            return "\u062f\u0627\u062f\u0647 \u0642\u0628\u0644\u0627 \u062b\u0628\u062a \u0634\u062f\u0647 \u0627\u0633\u062a !";
        }




    }
}
