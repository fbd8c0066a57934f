/*
 * Serves label data to the shift list page. Page_Load only logs the visit. Each of the two
 * session-enabled web methods takes the table from fun.translate, adds fixed rows, converts it
 * with fun.JSON and passes the text through fun.encode before returning it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace TimeWork
{
    public class page_shift_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fun.log("opened page " + this.Title);
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            string ret = "";

            DataTable dt_kind = fun.translate();
            dt_kind.Rows.Add("title", "Shift", "", "تائید کارتابل و حضور");
            ret = fun.JSON(dt_kind, fun.JT_dataTable);
            fun.encode(ref ret, "", fun.JT_string);

            return ret;
        }

        [WebMethod(EnableSession = true)]
        public static string load_workgroup(int code)
        {
            string ret = "";

            DataTable dt_kind = fun.translate();
            dt_kind.Rows.Add("title", "Workgroup", "", "تائید کارتابل و حضور");
            // Rows after the title carry five values, the last being "workgroup"; the third value
            // is either a type word or a checkbox HTML snippet.
            dt_kind.Rows.Add("code", "Code", "text", "تائید کارتابل و حضور", "workgroup");
            dt_kind.Rows.Add("tasklist_in", "Tasklist in", "<input type=checkbox class=pb value=''>", "تائید کارتابل و حضور", "workgroup");
            dt_kind.Rows.Add("tasklist_out", "Tasklist out", "<input type=checkbox class=pb value=''>", "تائید کارتابل و حضور", "workgroup");
            dt_kind.Rows.Add("millisecond", "Millisecond", "<input type=checkbox class=pb value=''>", "تائید کارتابل و حضور", "workgroup");
            ret = fun.JSON(dt_kind, fun.JT_dataTable);
            // Unlike load, the key given to fun.encode is built from code: code 12 gives "412".
            fun.encode(ref ret, "", "4" + code.ToString());

            return ret;
        }
    }
}
