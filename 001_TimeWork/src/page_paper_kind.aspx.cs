/*
 * Serves a tree of tbl_post_type rows, linked through parent_code, to page scripts via
 * session-enabled web methods. load queries the children of one code and renders them with
 * template_cmb3 into the first slot of a string array. view_node builds similar nested bracket
 * markup from an already-loaded table. delete rejects code 0, runs a parent check, then refuses
 * while tbl_access_level still references the code.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static TimeWork.wfnc;
using System.Web.Services;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_paper_kind : System.Web.UI.Page
    {
        public page_paper_kind()
        {
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Builds a page_name filter as an N'' Unicode literal from this page's key.
            check_load("page_name=N'" + page_key(this) + "'");
        }
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Only slot 0 gets a value.
            string[] r1 = new string[2];
            MSSQL db = new MSSQL();
            string t = "";
            // Rows with code 0 are left out; children come sorted by code.
            DataTable dt1 = db.Select("select * from tbl_post_type where code<>0 and parent_code=" + code.ToString() + " order by code");
            // Code 0 gets an extra [+] link calling open_up_menu('0') and outer brackets.
            if (code == 0)
            {
                t += "[" + "<a href=\"#\" id=\"0\" onclick=\"open_up_menu('" + "0' )\">[+]</a>";
                t += template_cmb3(dt1, code.ToString(), "");
                t += "]";
            }
            else
            {
                t += template_cmb3(dt1, code.ToString(), "");
            }

            r1[0] = t;
            return r1;
        }
        private static string view_node(DataTable dt, string parent_id,string tag)
        {
            // Filters the in-memory table, so no query runs per node.
            DataRow[] r2 = dt.Select("parent_code=" + parent_id + "");

            // A childless node yields an empty string, not empty brackets.
            if (r2.Length == 0) return "";



            for (int i = 0; i < r2.Length; i++)
            {
                string id = c_str(r2[i]["code"]);
                string name = c_str(r2[i]["name"]);
                // Each child opens a hidden ul with its code as id; its link carries the parent's
                // id.
                tag = tag + "<ul id='" + id + "' style='display:none'>[<a href=\"#\" id='" + parent_id + "' onclick=\"open_up_menu('" + id + "')\">" + name + "</a>";

                tag += template_cmb3(dt, id, "");

                tag += "]";

            }
            // The incoming tag prefix is wrapped too.
            return "[" + tag + "]";
        }
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // Code 0 is turned away before any database work.
            if (code == 0) return "An error occurred.";
            string edarat = "";

            // On a failed check, the out message becomes the reply.
            if (!fill_parent_edarat_ver2("tbl_post_type", code.ToString(), out edarat, "code")) return edarat;

            
            MSSQL db = new MSSQL();

           
            // Any access-level row using this post type blocks deletion.
            DataTable dt1 = db.Select("select code from tbl_access_level where post_type=" + code.ToString());
            if (dt1.Rows.Count > 0)
            {
                return "This item is in use and cannot be deleted.";
            }
            int res = _xq(db, "delete from tbl_post_type where code = " + code.ToString(), false);
            return "ok";
        }
 
    }
}
