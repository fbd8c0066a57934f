/*
 * Backs a page that lists visible jetton_mihmanan rows and deletes them. load returns two JSON
 * strings: a grid layout built from wfunc.grid_table, and the table data ordered by rows. delete
 * refuses to remove a row that jetton_paymants still refers to. Otherwise it removes the row and
 * its jetton_ins entries.
 */
namespace TimeWork
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Services;
    using System.Data;


    using System.Data.SqlClient;
    using Kavenegar;
    using Newtonsoft.Json;
    using Kavenegar.Models;



    public class page_jetton_mihman : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access(this.Title);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {

            string[] result = new string[2];

            DataTable Dt = wfunc.grid_table();
            DataRowCollection DRows = Dt.Rows;

            // Each added row holds four values, and the second is the caption shown for that
            // column. The row with an empty caption has width 50 instead of 255.
            DataRow u = DRows.Add("", "کد لغو" , 255 , -1);

            DataRow hidden = DRows.Add("", "", 50 , -1);

            DataRow hide = DRows.Add("", "مخفی سازی", 255 , -1 );
            DataRow _edit = DRows.Add("", "ویرایش", 255 , -1 );
            DataRow _delete = DRows.Add("", "حذف", 255 , -1 );


            result[0] = fnc.JsonTable(Dt, "Mihman-Jettons");
            // The data JSON is written into result[1] through ref, and only rows with visible = 1
            // are included.
            fnc.JsonTable(ref result[1], new MSSQL().Select("select * from jetton_mihmanan where visible = 1 order by [rows]"), "");

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL ms = functions.ret_mssql();

            DataTable Dt = ms.Select("select distinct prow from [jetton_paymants] where jetton_row = " + code);
            DataRowCollection DRows = Dt.Rows;

            // Any payment that refers to this jetton blocks the delete, and nothing is removed.
            if (DRows.Count > 0)
            {
                return "امکان حذف فوق وجود ندارد";
            }

            ms.DoCommand("delete from [jetton_mihmanan] where [rows] = " + code, false);

            // The jetton_ins rows tied to the jetton are removed after the jetton itself, so none
            // are left behind.
            ms.DoCommand("delete from [jetton_ins] where jetton_row = " + code, false);

            return "y";
        }


    }
}
