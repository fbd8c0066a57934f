/*
 * Serves a mail view page. load hands off to cls_perform.load_perform, and save_complement packs
 * the edited field|value pairs into one string for the perform_save_hand procedure.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;


using FastReport.Utils;
using Newtonsoft.Json;

namespace TimeWork
{
    public class page_view_mail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login("page_" + Title + "_load");
        }
        #region ws
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string mrow, string kind)
        {
            return cls_perform.load_perform(mrow, kind);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_complement(string mrow, string data)
        {
            string columns_list = "";
            // data is a comma-separated list of field|value pairs. Each pair becomes
            // <--!>field<==>value<--!> with spaces removed from the field, so "a|1" gives
            // <--!>a<==>1<--!>. A pair without | throws at index [1].
            string[] data_arr = data.Split(',');
            int i = 0;
            while (i < data_arr.Length)
            {
                string field = data_arr[i].Split('|')[0].Replace(" ", "");
                string new_value = data_arr[i].Split('|')[1];
                columns_list = String.Concat(new string[] { columns_list, "<--!>", field, "<==>", new_value, "<--!>" });
                i += 1;

            }
            // Quotes become the #mysql_q# marker before the string is placed in the quoted
            // literal. Substring(5) drops the leading "<--!>" marker.
            columns_list = columns_list.Replace("'", "#mysql_q#");
            columns_list = columns_list.Substring(5);
            int mrow_id;
            // A non-numeric mrow gives 0. "+++" is returned whatever rows_cnt is.
            int.TryParse(mrow, out mrow_id);
            int rows_cnt = new MSSQL().DoCommand("exec perform_save_hand '" + columns_list + "', " + mrow_id.ToString(), false);
            return "+++";
        }
        #endregion
    }
}
