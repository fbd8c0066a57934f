/*
 * Builds an HTML-spaced text line describing a person found by pid. get_personel_info
 * short-circuits operator or empty input, otherwise filters person rows through cls_person_info,
 * and packs the result into a ten-slot string array where slot 0 holds a status and slot 1 the
 * text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



namespace TimeWork
{
    public partial class cls_person
    {
        public struct person
        {
            private int prow;
            private string pid;
            private int section_id;
            private int position_id;
            private int rotatory_id;
            private int employment_id;

            private string group_id_list;
        };
        public cls_person() { }

        public static string[] get_personel_info(string prow)
        {
            // Operator or empty input skips the lookup; null does not match here and is queried as
            // an empty pid.
            if (prow == "Operator" || prow == "")
            {
                string[] n = new string[10];
                n[0] = "Operator";
                n[9] = "";
                return n;
            }


            string[] per_info = new string[10];
            // Single quotes are doubled so the value stays inside the quoted filter literal.
            DataTable dt = new cls_person_info().fill_person_info_by_id(" pid = '" + (prow ?? "").Replace("'", "''") + "'");
            if (dt.Rows.Count == 0)
            { per_info[0] = "کاربر با این کدملی وجود ندارد"; }
            else
            {
                per_info[0] = "Operator";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string id = dt.Rows[i]["pid"].ToString();
                    string sec = dt.Rows[i]["section_name1"].ToString();
                    string post = dt.Rows[i]["post_title"].ToString();
                    string rotatory = dt.Rows[i]["rotatory"].ToString();
                    string employment_status = dt.Rows[i]["employment_status"].ToString();
                    // Each row overwrites slot 1, so with several matches only the last row's text
                    // is returned, prefixed with slot 0's "Operator".
                    per_info[1] = per_info[0] + "نام: " + id + "&nbsp;&nbsp;" + id + "&nbsp; بخش: " + sec + " ، " + post + " ، " + rotatory + " ، " + employment_status + "&nbsp;";
                }
            }

            return per_info;
        }
    }
}
