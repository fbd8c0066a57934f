/*
 * Backs the feedback list page with page methods. load returns a value from functions.equal plus
 * two parts that fnc.extract_date_part takes from fnc.date_shamsi(), and time returns that date
 * and fnc.FTime() joined by a comma. search turns an optional kind list and a date range into SQL
 * fragments. It passes them with Program.access_detail_all() to Program.tag_feedback_all and then
 * Program.tag_feedback_rows, which build the returned string t in that order. reply_report looks
 * up a row of tb_efficient_course by code and stores a reply on it.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;


namespace TimeWork
{
    public class page_feedback_list : System.Web.UI.Page
    {
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] arr = new string[3];
            arr[0] = functions.equal(@"this.message.aspx");
            string s, e;
            int d;
            // Only the s and e outputs are returned, as arr[1] and arr[2].
            fnc.extract_date_part(fnc.date_shamsi(), out s, out e, out d);
            arr[1] = s;
            arr[2] = e;
            return arr;
        }

         [WebMethod(EnableSession = true)]
        public static string time()
        {
            string date = fnc.date_shamsi();
            string time = fnc.FTime(); 
            return  date +","+time;
        }
        [WebMethod(EnableSession = true)]
        public static string search(string sdate, string edate , string feedback_kind)
        {
            // An empty feedback_kind adds no kind filter. Otherwise "'3', '5'" becomes "kind_id IN
            // (3,5) AND ", and a list with no numeric parts becomes "1 = 0 AND ", which matches no
            // rows.
            if(feedback_kind != "")
            {
                string kinds = id_list(feedback_kind);
                feedback_kind = kinds == "" ? @"1 = 0 AND " : @"kind_id IN (" + kinds + @") AND ";
            }

            DataTable dt = Program.access_detail_all();

            string t = "";

            // The condition keeps rows dated within ftb_feedback's date_start to date_end. Of
            // those, it keeps rows where filter_all is True or null, or else where the counted
            // ftb_feedback_kind subquery is above zero.
            t = Program.tag_feedback_all(dt, @"and (date BETWEEN ftb_feedback.date_start AND ftb_feedback.date_end) AND (((ISNULL(ftb_feedback.filter_all, 'True') = 'True') AND ftb_feedback.feedback_kind = ftb_feedback.feedback_kind) OR (ISNULL(ftb_feedback.filter_all, 'False') = 'False') AND (SELECT     COUNT(ftb_feedbIACK_kind.feedback_id) AS Expr1 FROM         ftb_feedback_kind ftb_feedbIACK_kind LEFT OUTER JOIN
                         ftb_filter_feedback ftb_filter_feedback1 ON ftb_feedbIACK_kind.id = ftb_filter_feedback1.filter_feedback_kind AND ftb_filter_feedback1.feedback_id = ftb_feedback.id LEFT OUTER JOIN
                         tb_meta ON ftb_filter_feedback1.user_create = tb_meta.id WHERE     (ftb_feedbIACK_kind.feedback_id = ftb_feedback.id) AND (tb_meta.type <> '' OR
                         ftb_filter_feedback1.filter_feedback_kind IS NULL)) > 0)");

            // t is passed by ref so this call adds to what tag_feedback_all produced. Surrounding
            // single quotes are trimmed from both dates, and rows are ordered newest first by date
            // and then time.
            Program.tag_feedback_rows(ref t, @"WHERE   " + feedback_kind + @"date BETWEEN " + functions.equal(sdate.Trim('\'')) + @" AND " + functions.equal(edate.Trim('\'')) + @" order by date desc, time desc");

            return t;

        }

        /// <summary>
        /// Each part is trimmed of quotes and spaces and kept only if it parses as a long, then
        /// re-emitted from the number: "'4', x,07" gives "4,7".
        /// </summary>
        private static string id_list(string value)
        {
            List<string> ids = new List<string>();
            foreach (string part in value.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim('\'', ' '), out id))
                    ids.Add(id.ToString());
            }
            return string.Join(",", ids);
        }


        [WebMethod(EnableSession = true)]
        public static string reply_report(string code , string new_reply)
        {
           
            string reply = Program.replace(new_reply);

            MSSQL msSQL = new MSSQL();
            // An unknown code returns "1" without updating anything.
            DataTable dt_code = msSQL.Select(@"select * from tb_efficient_course where  code=" + functions.equal(code));
            if (dt_code.Rows.Count == 0)
            {
                dt_code.Dispose();

                return "1";
            }

            


            string date = fnc.date_shamsi();
            string time = fnc.FTime();

            // Every row with this code gets the reply, the current date and time, and a sender id
            // taken from tb_meta where type is 11 and code is 6.
            msSQL.DoCommand(@"UPDATE tb_efficient_course SET reply= "+functions.equal(reply)+@" , reply_sender =(select id from tb_meta where type = 11 and code = 6) , reply_date = " + functions.equal(date) + @" ,   reply_time=" + functions.equal(time) + @" WHERE  code=" + functions.equal(code), false);

            // The reply as stored, after Program.replace, is what goes into the JSON result with
            // "200" and the code.
            return Program.setting_save_json("200", code, reply);

           

        }


       
    }
}
