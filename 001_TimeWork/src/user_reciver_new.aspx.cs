/*
 * Exposes two page methods for the receiver screen. load reads one record of the basic table,
 * returns its sender column in slot 0 and, in slot 1, HTML table rows listing every personnel
 * record with two "x" delete buttons per person, each marked disabled when that person's id is in
 * the record's person or organ tag list. save passes the call on to page_user_sender_new.save, so
 * validation and writing happen there.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace TimeWork
{
    public class page_user_reciver_new : System.Web.UI.Page
    {
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int row)
        {
            string a = "", c = "";
            string[] res = new string[2];
            res[0] = "";res[1] = "";

            MSSQL msSQL = new MSSQL();
            DataTable dt_personnel = msSQL.Select("select * from " + personnel.tb);
            DataTable temp = msSQL.Select("select * from " + basic.tb + " where " + basic.pid + "=" + row);
            if (temp.Rows.Count > 0)
            {
                res[0] = temp.Rows[0][basic.sender].ToString();
                // The tag lists are wrapped in commas so a lookup matches only whole ids: for
                // "3,7" the text becomes ",3,7,", which contains ",7," but not ",17,". If no
                // record matches row, both lists stay empty and no button is disabled.
                a = "," + temp.Rows[0][basic.person_taggable].ToString() + ",";
                c = "," + temp.Rows[0][basic.organ_taggable].ToString() + ",";

            }
            string btn = "";
            for (int i = 0; i < dt_personnel.Rows.Count; i++)
            {
                string disable_person = "";
                string disable_organ = "";
                //اگر نام درون تگ ها بود از حذف جلوگیری کن
                string cid = dt_personnel.Rows[i][personnel.pid].ToString();
                if (a.Contains("," + cid + ","))
                {
                    disable_person = "class=\"disabled\"";
                }
                if (c.Contains("," + cid + ","))
                {
                    disable_organ = "class=\"disabled\"";
                }
                btn += "<tr>" + "<td style=\"display:none\">" + cid + "</td>" + "<td>" + dt_personnel.Rows[i][personnel.Name].ToString() + "</td>";
                btn += "<td>" + "<div class=\"del\" onclick=rowDel(this,'" + cid + "') " + disable_person + ">x</div>" + "</td>";
                btn += "<td>" + "<div class=\"td_del\" onclick=rowDel(this,'" + cid + "') " + disable_organ + ">x</div>" + "</td>";
                btn += "</tr>";
            }
            res[1] = btn;
            return res;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, int prow, int prow_reciver,string request_id, string request_id_read_only,int level_id)
        {
            // The single prow id becomes the sender list as a string, and sections is empty, so
            // new records get empty person and organ text.
            return page_user_sender_new.save(row, prow.ToString(), "" ,prow_reciver , request_id, request_id_read_only, level_id);
        }
    }
}
