/*
 * Web methods that list, add, edit, read and delete sub-category rows in cat_docs for the category
 * id held in sd.id_categories_document_example. Each data method opens its own MSSQL connection,
 * runs its statements and disconnects. Text inputs reach SQL either through escape_sql inside
 * quoted literals or through functions.equal.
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
using TimeWork;

namespace TimeWork.page
{
    public partial class set_document_example : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            w.null_page_index(false);
        }

        /// <summary>
        /// Doubles single quotes, so O'Neil becomes O''Neil and stays inside a quoted SQL literal;
        /// null passes through unchanged.
        /// </summary>
        private static string escape_sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // Lists only unarchived entries (archived_cat_docs='0') of this category, ordered by
            // id.
            return f.get_arr_str("SELECT id_sub_cat_doc as id,name_sub_cat_doc as name FROM [cat_docs] where id_cat_doc='" + sd.id_categories_document_example + "' and archived_cat_docs='0' order by id_sub_cat_doc asc;");
        }
        
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string insertdata(string new_item, string message)
        {
            sql M = new sql();
            bool s = M.Connect();

            // Name uniqueness is checked only within this category. A match disconnects and
            // returns "already" without inserting.
            if (M.Select("SELECT id_sub_cat_doc FROM [cat_docs] where name_sub_cat_doc='" + escape_sql(new_item) + "' and id_cat_doc='" + sd.id_categories_document_example + "';").Rows.Count > 0)
            {
                M.Disconnect();
                return "already";
            }
            int result = M.DoCommand("INSERT INTO [cat_docs] (id_cat_doc,name_sub_cat_doc,note_sub_cat_doc) VALUES(" + functions.equal(sd.id_categories_document_example) + "," + functions.equal(new_item) + "," + functions.equal(message) + ")", w.ins);

            M.Disconnect();
            return w.ok;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string editdata(string code, string new_item, string message)
        {
            sql M = new sql();
            bool s = M.Connect();

            // Unlike insertdata, no duplicate-name check runs here, and w.ok is returned whatever
            // DoCommand reports.
            M.DoCommand("UPDATE [cat_docs] SET name_sub_cat_doc=" + functions.equal(new_item) + ",note_sub_cat_doc=" + functions.equal(message) + "  WHERE id_sub_cat_doc=" + functions.equal(code) + "", w.upd);

            M.Disconnect();
            return w.ok;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static void deletedata(string code)
        {
            sql M = new sql();
            bool s = M.Connect();

            int result = M.DoCommand("DELETE FROM [cat_docs] WHERE id_sub_cat_doc=" + functions.equal(code) + "", w.dlt);
            M.Disconnect();
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_data(string code)
        {
            string[] vs = new string[2];
            sql M = new sql();
            bool s = M.Connect();
            DataTable rs = M.Select("SELECT name_sub_cat_doc,note_sub_cat_doc FROM cat_docs WHERE id_sub_cat_doc='" + escape_sql(code) + "'");
            M.Disconnect();

            // Expects code to match a row; with no match, Rows[0] throws. Slot 0 holds the name
            // and slot 1 the note.
            vs[0] = fnc.cstr(rs.Rows[0].ItemArray[0]);
            vs[1] = fnc.cstr(rs.Rows[0].ItemArray[1]);
            return vs;
        }
    }
}
