/*
 * Backs the rules page: load builds its markup through DefineBook.makeRow_record, and delete
 * soft-deletes a rule in SERVER_REG_RULL.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_rulls : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Page.Title = "قوانین | " + Page.Title;
        }

        #region webmethod
        [WebMethod(EnableSession = true)]
        public static string load()
        {
            string send_back = "";
            DefineBook.makeRow_record(ref send_back, "", "0");
            return send_back;
        }
        #endregion
        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL cn = new MSSQL();
            // A rule with any SERVER_REG_RULL_LINE rows is refused with a '!'-prefixed message;
            // otherwise it is flagged remove=1 and "0" is returned.
            DataTable dt = cn.Select("Select * from SERVER_REG_RULL_LINE where id_rull=" + code);
            if (dt.Rows.Count > 0)
                return "!ابتدا ایتم های داخل قانون را پاک کنید";

            cn.DoCommand("update SERVER_REG_RULL set remove=1 where id_rull=" + code);
            return "0";
        }

    }
}
