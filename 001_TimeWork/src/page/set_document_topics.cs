/*
 * Web methods for document topics stored in documents_title_cat, each with a label, a parent id
 * and a color. load and load_slc both read the rows with c2='0', as id/name pairs or as select
 * markup. load_slc_edit gathers a topic's current values along with that markup. Insert, edit and
 * delete write the table, and delete is refused while documents still point at the topic.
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
    public partial class set_document_topics : System.Web.UI.Page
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
        public static string load()
        {
            // Ordered by id; load_slc below reads the same rows without an ORDER BY.
            return f.get_arr_str("SELECT id as id,label as name FROM [documents_title_cat] where c2='0' order by id asc;");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_slc()
        {
            string d;            
            // Only the markup goes back to the client; the out value d is not returned.
            string er=f.get_html_select("SELECT id as id,label as name FROM [documents_title_cat] where c2='0';", false, true, "", "", "",out d);
            return er;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_slc_edit(string code)
        {
            // Slot 0 holds the select markup, slot 1 the topic's parent_id, and slot 2 its color.
            string[] dt = new string[3];
            sql M = new sql();
            bool s = M.Connect();

            DataTable rs=M.Select("SELECT parent_id,color FROM [documents_title_cat] where id='"+escape_sql(code)+"';");

            string d;
            // Selects id,label without the id/name aliases that load_slc uses.
            dt[0] = f.get_html_select("SELECT id,label FROM [documents_title_cat] where c2='0';", false, true, "", "", "", out d);
            // Expects code to match a row; with no match, Rows[0] throws.
            dt[1] = fnc.cstr(rs.Rows[0][0]);
            dt[2] = fnc.cstr(rs.Rows[0][1]);
            M.Disconnect();
            return dt;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string insertdata(string new_item, string parent_id, string color)
        {
            sql M = new sql();
            bool s = M.Connect();

            // No duplicate-label check runs here. All three values go through functions.equal.
            int result = M.DoCommand("INSERT INTO [documents_title_cat] (label,parent_id,color) VALUES(" + functions.equal(new_item) + "," + functions.equal(parent_id) + "," + functions.equal(color) + ")", w.ins);
            M.Disconnect();
            return w.ok;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string editdata(string code, string new_item, string parent_id, string color)
        {
            sql M = new sql();
            bool s = M.Connect();

            // Replaces label, parent and color together, so callers must send all three even when
            // only one changes.
            M.DoCommand("UPDATE [documents_title_cat] SET label=" + functions.equal(new_item) + ",parent_id=" + functions.equal(parent_id) + ",color=" + functions.equal(color) + " WHERE id=" + functions.equal(code) + "", w.upd);

            M.Disconnect();
            return w.ok;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string deletedata(string code)
        {
            sql M = new sql();
            bool s = M.Connect();

            // Refused with "already" when any id_doc row's ids_pol_ky equals the code exactly.
            if (M.Select("SELECT title_doc FROM [id_doc] WHERE ids_pol_ky='" + escape_sql(code) + "'").Rows.Count > 0)
            {
                return "already";
            }

            int result = M.DoCommand("DELETE FROM [documents_title_cat] WHERE id=" + functions.equal(code) + "", w.dlt);

            M.Disconnect();
            return w.ok;
        }
    }
}
