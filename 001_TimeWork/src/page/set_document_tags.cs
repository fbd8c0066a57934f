/*
 * Web methods that manage the tags table: listing, adding, renaming and deleting labels. Insert
 * and rename both clean the label, reject an empty result with "error", and reject an existing
 * label with "already". Deletion is refused with "already" while a document row still references
 * the tag.
 */
using System;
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
    public partial class set_document_tags : System.Web.UI.Page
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
            // Rows go out as id/name pairs ordered by id.
            return f.get_arr_str("SELECT id as id,label as name FROM [tags] order by id asc;");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string insertdata(string new_item)
        {
            sql M = new sql();
            bool s = M.Connect();

            // The emptiness and duplicate checks run on the cleaned text, so the stored label is
            // the one that was checked.
            string new_item_edit = f.clean_html(new_item);
            
            if (f.empty(new_item_edit,""))
            {
                return "error";
            }
            
            // Label comparison uses SQL equality, so its case sensitivity follows the database
            // collation.
            if (M.Select("SELECT id FROM [tags] where label='" + escape_sql(new_item_edit) + "';").Rows.Count > 0){
                return "already";
            }

            // Every new tag gets the fixed color 2d89ef.
            int result = M.DoCommand("INSERT INTO [tags] (label,color) VALUES(" + functions.equal(new_item_edit) + ",'2d89ef')", w.ins);
            M.Disconnect();
            return w.ok;
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string editdata(string code, string new_item)
        {
            sql M = new sql();
            bool s = M.Connect();

            string new_item_edit = f.clean_html(new_item);

            if (f.empty(new_item_edit, ""))
            {
                return "error";
            }

            // The comparison covers every tag, including the one being edited, so resubmitting its
            // unchanged label returns "already".
            if (M.Select("SELECT id FROM [tags] where label='" + escape_sql(new_item_edit) + "';").Rows.Count > 0)
            {
                return "already";
            }
                        
            M.DoCommand("UPDATE [tags] SET label=" + functions.equal(new_item_edit) + "  WHERE id=" + functions.equal(code) + "", w.upd);
            
            M.Disconnect();
            return w.ok;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string deletedata(string code)
        {
            sql M = new sql();
            bool s = M.Connect();

            // Blocks only when a document's tags column equals the code exactly.
            if (M.Select("SELECT title_doc FROM [id_doc] WHERE tags='" + escape_sql(code) + "'").Rows.Count > 0)
            {
                return "already";
            }
            
            int result = M.DoCommand("DELETE FROM [tags] WHERE id=" + functions.equal(code) + "", w.dlt);
            
            M.Disconnect();
            return w.ok;
        }
    }
}
