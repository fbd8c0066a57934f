/*
 * Serves a request-report page: Page_Load checks the login, and client script calls static web
 * methods to load the person tree, search requests and their mails, and delete requests, mails or
 * replies. search builds SQL conditions from a status choice and dates, then runs a stored
 * procedure and several queries. It merges the mail rows by group and returns them as JSON with a
 * status legend table. Each delete method returns four strings: slot 0 a success text, slot 1
 * refused or failed ids, slot 2 accepted ids, and slot 3 a count summary filled only by
 * delete_last_reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;


namespace TimeWork
{
    /// <summary>
    /// The web methods are static, so they reach per-user state only through
    /// HttpContext.Current.Session and never through page fields.
    /// </summary>
    public class page_report_request : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;
        
        protected void Page_Load(object sender, EventArgs e)
        {           
            // Runs on each full page load, before the page is rendered; the static web methods
            // below do not pass through Page_Load.
            w_init.check_login(this);
        }


        /// <summary>
        /// Slot 0 stays empty, slots 1 and 2 carry the node and person strings built from the user
        /// query, and slot 3 stays null; the tree count output is discarded.
        /// </summary>
        [WebMethod]
        public static string[] loading()
        {
            string[] result = new string[4];
            result[0] = "";
            string tree_nodes, tree_persons;
            int tree_count;
            w_init.fill_persons_tree_without_socket(w_init.select_query_users(), out tree_nodes, out tree_persons, out tree_count);
            result[1] = tree_nodes;
            result[2] = tree_persons;
            return result;
        }

        /// <summary>
        /// Splits on commas, keeps only pieces that parse as long and writes each back in canonical
        /// form. For example, " 12, x,007" gives "12,7". Null, empty or all-invalid input gives
        /// "0", so an IN (...) list built from the result is never empty.
        /// </summary>
        private static string safe_ids(string ids)
        {
            List<string> list = new List<string>();
            if (ids != null)
            {
                foreach (string part in ids.Split(','))
                {
                    long number;
                    if (long.TryParse(part.Trim(), out number))
                        list.Add(number.ToString());
                }
            }
            return list.Count > 0 ? string.Join(",", list) : "0";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'B becomes
        /// O''B; null becomes an empty string.
        /// </summary>
        private static string safe_text(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Dates are compared as text in the SQL. Both mail_status_id and the date strings decide
        /// which filters reach the second mail query, and the legend table is always returned
        /// alongside the tree.
        /// </summary>
        [WebMethod]
        public static string search(string prow,string rprow, string request_id,string sdate,string edate,string mail_status_id)
        {
            // A null request_id also enters this branch, and safe_ids then turns it into " id in
            // (0) ".
            string condition_request_id = "";
            if(request_id != "")
            {
                condition_request_id = " id in (" + safe_ids(request_id) + ") ";
            }

            // Statuses 0, 1 and 3 collect all four clauses. Status 2 adds only the rprow area, 4
            // only the prow area, 5 only area 1, and 6 only the cartable parent. Any other value
            // leaves this empty.
            string mail_condition = "";
            if(mail_status_id == "0" || mail_status_id == "1" || mail_status_id == "3" || mail_status_id=="2")
                mail_condition += " and (m.area_id=@rprow) ";            
            if (mail_status_id == "0" || mail_status_id == "1" || mail_status_id == "3" || mail_status_id == "4")
                mail_condition += " and (m.area_id=@prow) ";
            if (mail_status_id == "0" || mail_status_id == "1" || mail_status_id == "3" || mail_status_id == "5")
                mail_condition += " and (m.area_id=1) ";
            if (mail_status_id == "0" || mail_status_id == "1" || mail_status_id == "3" || mail_status_id == "6")
                mail_condition += " and (m.cartable_parent=@prow) ";
            
            // The date filter is built from the raw inputs, before the defaults below fill them
            // in. An empty start and end therefore adds no date clause to the mail query.
            string mail_date = "";
            if(sdate != "" && edate != "")
            { mail_date = " and m.date >= '" + safe_text(sdate) + "' and m.date <= '" + safe_text(edate) + "' "; }
            else if(sdate != "")
            { mail_date = " and m.date >= '" + safe_text(sdate) + "' "; }
            else if (edate != "")
            { mail_date = " and m.date <= '" + safe_text(edate) + "' "; }
            else
            { mail_date = ""; }
            
            // Read back from the session later in this method as the starting text of the mail
            // query condition, so this call must stay ahead of that read.
            w_control.set_session("s_report_request_where", mail_date);

            // The stored procedure always needs both bounds. With neither given both become
            // today's date from w_date.pdate, and with one given the other copies it, making a
            // single-day range.
            if (sdate == "" && edate == "")
            {
                sdate = w_date.pdate();
                edate = w_date.pdate();
            }            
            else if (sdate == "")
            { sdate = edate; }
            else if (edate == "")
            { edate = sdate; }

            string date_error = "";
            // When the range is rejected, the caller receives the error text itself instead of
            // JSON.
            if (!w_date.correct_for_report(sdate, edate,out date_error))
            {
                return date_error;
            }
            
            // The legend table has five unnamed columns and is sent with the tree in w_init.json;
            // the search_row variables are not read again.
            DataTable dt_l = new DataTable();
            for (int c = 0; c < 5; c++)
                dt_l.Columns.Add();
            DataRowCollection r_l = dt_l.Rows;
            r_l.Add(0, 0, "", "خودکار", 0);
            r_l.Add(1, 1, "", "باز", 0);
            r_l.Add(2, 2, "", "تأیید تا عیب", 0);
            r_l.Add(3, 3, "", "تأیید", 0);
            r_l.Add(4, 4, "", "کنسل شده", 0);
            r_l.Add(5, 5, "", "مختومه", 0);
            DataRow search_row_0 = r_l.Add(5, 5, "", "در دست اقدام", 0);
            DataRow search_row_1 = r_l.Add(6, 6, "", "بایگانی شده", 0);
            DataRow search_row_2 = r_l.Add(7, 7, "", "در جریان", 0);
            DataRow search_row_3 = r_l.Add(8, 8, "", "نیاز به بررسی مجدد", 0);
            DataRow search_row_4 = r_l.Add(9, 9, "", "همه", 0);
            
            // Without a prow the condition comes from the user's access kind. Session["_access"]
            // must hold the name of a user.access_kind member, otherwise ToString or Enum.Parse
            // throws.
            string condition_prow = "m.prow=@prow";
            if (prow == null || prow=="")
                condition_prow = w_init.string_person_area((user.access_kind)Enum.Parse(typeof(user.access_kind), HttpContext.Current.Session["_access"].ToString()));
            
            MSSQL db = new MSSQL();
            // Arguments go in as name/value pairs. The prow condition is wrapped in parentheses
            // before the ' and ...' clauses of mail_condition are appended, so an access condition
            // joined with 'or' is evaluated as one unit.
            DataTable dt = db.Select(w_init.sp_base + ".sp_report_request",
                                     "date_from", sdate,
                                     "range_to_date", edate,                                     
                                     "condition_mail", "(" + condition_prow + ")" + mail_condition,
                                     "prow", prow,
                                     "rprow", rprow,
                                     "condition_request_id", condition_request_id,
                                     "user", w_init.user_database, 2);

            DataTable request_dt = new DataTable();

            DataTable temp_dt;
            
            // Each id is stored between semicolons so IndexOf can skip repeats without matching
            // part of a longer id.
            string request_ids = "";
            for(int i=0;i<dt.Rows.Count;i++)
            {
                if (request_ids.IndexOf(";" + dt.Rows[i]["id"] + ";") == -1)
                {
                    request_ids += ";" + dt.Rows[i]["id"] + ";";
                    
                }
            }
            // For example, ";4;;9;" becomes ";4,9;", then ";4,9", then ",4,9", and finally
            // "0,4,9". With no rows the result is just "0", which still forms a valid IN list.
            string request_id_list = "0" + request_ids.Replace(";;", ",").TrimEnd(';').Replace(";", ",");

            // Produces one row per request, keyed by r.mail, with object ids of the form 'r' +
            // mail. Rows that w_init.apply_filter_datatable keeps on the cartable column are
            // merged into request_dt.
            temp_dt = db.Select(@"
select r.last_mail_id as id,r.mail as group_key,'r'+r.mail as object_id,dbo.get_cartable(R.mail,@prow) as cartable,r.subject
from request_report as r
where r.id IN
(
" + request_id_list + @"
)
order by r.mail desc
", "@prow", prow);
            request_dt.Merge(w_init.apply_filter_datatable(temp_dt, "cartable"));

            // Produces a second row per request with group_key 1 and object ids of the form 'r' +
            // request id, filtered and merged the same way.
            temp_dt = db.Select(@"            
select r.last_mail_id as id,1 as group_key,'r'+cast(r.id as nvarchar) as object_id,dbo.get_cartable(r.last_mail_id,@prow) as cartable,r.subject
from request_report as r
where r.id IN ("
+ request_id_list +
@")
order by id desc
", "@prow", prow);
            request_dt.Merge(w_init.apply_filter_datatable(temp_dt, "cartable"));
            db.Disconnect();


            // Keeps only rows with a non-empty object_id.
            DataView dataview = w_init.get_dataview(request_dt, "object_id != ''");

            // The placeholders t1 and t2 stand for mail_condition and the request-id filter, and
            // they are replaced inside the query text below. For example, status "0" drops the
            // session date filter and keeps both; "1" keeps the date filter and mail_condition but
            // not the id filter; the default case, including "6", keeps only the id filter.
            string condition = HttpContext.Current.Session["s_report_request_where"].ToString();
            string t1 = " [@1@] ";
            string t2 = " [@2@] ";
            switch (mail_status_id)
            {
                case "0":
                    condition = t1 + t2;
                    break;
                case "1":
                    condition += t1;
                    break;
                case "2":
                    condition += " and m.area_id=@rprow " + t2;
                    break;
                case "3":
                    condition += " and m.area_id=@prow " + t2;
                    break;
                case "4":
                    condition += " and m.area_id=1 " + t2;
                    break;
                case "5":
                    condition += " and m.cartable_parent=@prow " + t2;
                    break;
                default:
                    condition = t2;
                    break;
            }

            // The leading SQL comment lines leave a plain select *. "[__]" must be replaced first,
            // because t1 and t2 only appear in the text once the condition has been inserted.
            DataTable dt2 = db.Select(@"
select
--m.id,m.group_id,m.group_key,m.code,m.date,r.date as date_content,r.time as time_content,m.subject,m.content,m.request_id,
--r.confirm,r.close,r.archive, @' + w_init.string_name_status2('m.status_id') + @' as status, r.creator_id, -m.status_id as sort,
--dbo.person_fullname(r.creator_id) as creator,
--dbo.get_cartable(m.id,@prow) as cartable,
--m.area_id,dbo.area_fullname(m.area_id) as area_fullname,
--m.priority_id,dbo.priority_name(m.priority_id) as priority_name
* from request_report_mail as m
inner join request_report as r on r.id=m.request_id
where 1=1 [__] 
order by m.id desc
".Replace("[__]", condition).Replace(t1, mail_condition).Replace(t2, " and m.request_id in (" + request_id_list + ")"), "@prow", prow
 , "@rprow", rprow
);

            // The sorted request rows go first into dt3, and the stored procedure rows are merged
            // after them.
            dataview.Sort = "group_key desc";
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt5 = dt2.Clone();
            DataTable dt6 = new DataTable();
            dt3.Merge(dataview.ToTable());

            dt3.Merge(dt);

            dt4.Merge(dt2);

            // The cartable filter is applied to the copy in dt4, so dt2 keeps its unfiltered rows.
            w_init.apply_filter_datatable(dt4, "cartable");
                        

            // Each row of dt3 picks its mails from dt4. Group 0 matches mails whose group_key
            // equals the row id, group 1 matches the mail whose id equals the row id, and any
            // other key uses the whole of dt4. The picked rows are appended to dt5 only when
            // w_init.fill_status returns false and at least one row was picked.
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                if (dt3.Rows[i]["group_key"] != null)
                {
                    if ((int)dt3.Rows[i]["group_key"] == 0)
                    {                        
                        DataView dv = new DataView(dt4, ("(group_key=" + dt3.Rows[i]["id"] + ") "), "", DataViewRowState.CurrentRows);
                        dt6 = dv.ToTable();
                        if (!w_init.fill_status(dt3.Rows[i], dt6, t1, t2))
                        {
                            if (dt6.Rows.Count > 0)
                            {
                                dt5.Merge(dt6);
                            }
                        }
                        
                    }
                    else if((int)dt3.Rows[i]["group_key"] == 1)
                    {
                        DataView dv = new DataView(dt4, ("(id=" + dt3.Rows[i]["id"] + ")"), "", DataViewRowState.CurrentRows);
                        dt6 = dv.ToTable();                        
                        if (!w_init.fill_status(dt3.Rows[i], dt6, t1, t2))
                        {
                            if (dt6.Rows.Count > 0)
                            {
                                dt5.Merge(dt6);
                            }
                        }
                    }
                    else
                    {
                        // The whole of dt4 is passed here, so several rows with other keys can
                        // append the same mails more than once; the distinct copy taken below
                        // collapses these repeats.
                        if (!w_init.fill_status(dt3.Rows[i], dt4, t1, t2))
                        {
                            if (dt4.Rows.Count > 0)
                            {
                                dt5.Merge(dt4);
                            }
                        }
                    }
                }
            }

           
            
            DataView dv3 = new DataView(dt5);
            dv3.Sort = "group_id,date desc";
            // ToTable(true) removes rows that are identical in every column, after sorting by
            // group_id and then by newest date.
            DataTable dt_tree = dv3.ToTable(true);
            dt_tree = w_init.add_row_for_resetcount(dt_tree);

            return w_init.json(dt_tree, dt_l);
        }
        

        /// <summary>
        /// row is a comma list of ids. A flag decides whether they are treated as request ids or as
        /// mail ids.
        /// </summary>
        [WebMethod]
        public static string[] delete_mail(string row)
        {
            string[] result = { "", "", "", "" };
            if(row == "")
            {
                result[1] = w_init.error_incomplete_information();
                return result;
            }

            MSSQL db = new MSSQL();

            // Every piece of row is reported as deleted here, including pieces that safe_ids
            // dropped from the SQL.
            if (w_options.allow_delete_all_request == true)
            {
                int delete = db.DoCommand("delete from request_report where id in (" + safe_ids(row) + ")", true);
                result[0] = "حذف شد";
                string[] s = row.Split(',');
                for (int i = 0; i < s.Length; i++)
                {
                    result[2] += ";" + w_number.to_free_format(s[i]);
                }
            }
            else
            {
                DataTable dt;
                int delete;
                string request_ids = "0";
                // A mail is refused only when it is outside area 1 and its status is not 8. For
                // example, area 3 with status 8 is accepted, while area 3 with status 2 is
                // refused.
                dt = db.Select("select * from request_report_mail where id in (" + safe_ids(row) + ")");
                for (int i = 0; i < dt.Rows.Count;i++ )
                {
                    if (Convert.ToByte(dt.Rows[i]["area_id"]) != 1 && Convert.ToByte(dt.Rows[i]["status_id"]) != 8)
                        result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                    else { result[2] += ";" + w_number.to_free_format(dt.Rows[i]["id"]); request_ids += "," + dt.Rows[i]["request_id"]; }
                }
                
                // When w_date.pubinfo_approve is true, nothing is deleted and the whole of row is
                // listed as refused, even though slot 2 already names the accepted ids.
                if(w_date.pubinfo_approve == true)
                    result[1] += ";" + w_number.to_free_format(row);
                else
                {
                    try
                    {
                        // With no accepted mail the delete command is skipped, yet the success
                        // text is still set. If the delete throws, slot 0 stays empty and row goes
                        // to slot 1.
                        if(request_ids != "0")
                            delete = db.DoCommand("delete from request_report where id in (" + request_ids + ")",true);
                        result[0] = "حذف شد";
                    }
                    catch
                    {
                        result[1] += ";" + w_number.to_free_format(row);
                    }
                 
                }

                
            }
            return result;
        }

        /// <summary>
        /// Removes the selected mails and, through their reply_id, the follow-up mails that hang
        /// off the replied-to mails. It also repairs each request's last_mail_id. When it succeeds,
        /// slot 0 is cleared and slot 2 lists the removed selected ids.
        /// </summary>
        [WebMethod]
        public static string[] delete_reply(string row)
        {
            string[] result = { "", "", "", "" };
            if (row == "")
            {
                result[1] = w_init.error_incomplete_information();
                return result;
            }

            int delete;
            string allowed_ids = "0";
            MSSQL db = new MSSQL();
            // Uses the same refusal rule as delete_mail. Accepted mails with a reply_id add that
            // id to r_ids; all accepted ids go to allowed_ids.
            DataTable dt_temp = db.Select("select * from request_report_mail where id in (" + safe_ids(row) + ")");
            if (dt_temp.Rows.Count > 0)
            {
                string r_ids = "0";
                for (int i = 0; i < dt_temp.Rows.Count; i++)
                {
                    if (Convert.ToByte(dt_temp.Rows[i]["area_id"]) != 1 && Convert.ToByte(dt_temp.Rows[i]["status_id"]) != 8)
                        result[1] += ";" + w_number.to_free_format(dt_temp.Rows[i]["id"]);
                    else if(dt_temp.Rows[i]["reply_id"].ToString() != "")
                    { r_ids += "," + dt_temp.Rows[i]["reply_id"]; allowed_ids += "," + dt_temp.Rows[i]["id"]; }
                    else
                    { result[2] += ";" + w_number.to_free_format(dt_temp.Rows[i]["id"]); allowed_ids += "," + dt_temp.Rows[i]["id"]; }
                }
                
                
                DataTable dt;
                // Mails whose parent_id is one of the collected reply ids. A mail with status 9 is
                // refused, and so is one that has to_ids and a type other than 3; every other mail
                // is queued in ids_for_user.
                dt = db.Select("select * from request_report_mail where parent_id in (" + r_ids + ")");
                if (dt.Rows.Count > 0)
                {
                    string ids_for_user = "0";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if(Convert.ToByte(dt.Rows[i]["status_id"]) == 9)
                            result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                        else if (dt.Rows[i]["to_ids"].ToString() != "" && Convert.ToByte(dt.Rows[i]["type_id"]) != 3)
                            result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                        else
                        {                            
                            result[2] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                            ids_for_user += "," + dt.Rows[i]["id"];
                        }
                    }
                    
                    // Mails that reply to, or are children of, the queued mails. Their attachments
                    // are removed one mail at a time.
                    dt = db.Select("select id from request_report_mail where (reply_id in (" + ids_for_user + ") or parent_id in (" + ids_for_user + "))");
                    string last_mail_ids = "0";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        db.DoCommand("delete from attachment where mail_id=" + dt.Rows[i]["id"], true);

                        // Finds later mails in the same request. Only when none exist is the whole
                        // request deleted, and a failed request delete lists that mail in slot 1.
                        DataTable dt2 = db.Select("select * from request_report_mail where request_id=(select top 1 request_id from request_report_mail where id=" + dt.Rows[i]["id"] + " order by id) and id > " + dt.Rows[i]["id"] + " order by id");
                        if (dt2.Rows.Count > 0)
                        {
                            last_mail_ids += "," + dt2.Rows[0]["id"];
                        }
                        else
                        {
                            try
                            {
                                delete = db.DoCommand("delete from request_report where id=(select top 1 request_id from request_report_mail where id=" + dt.Rows[i]["id"] + " order by id)", true);
                            }
                            catch
                            {
                                result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                            }
                        }
                    }
                    // Each request whose last_mail_id points at a selected mail is moved to its
                    // newest mail outside ids_for_user, and this happens before those mails are
                    // deleted. A request with no mails left gets NULL.
                    delete = db.DoCommand("update request_report set last_mail_id=(select top 1 id from request_report_mail where request_id=request_report.id and id not in (" + ids_for_user + ") order by id desc) where last_mail_id in (" + allowed_ids + ")", true);
                    delete = db.DoCommand("delete from request_report_mail where id in (" + ids_for_user + ")", true);
                    result[0] = "حذف شد";
                }
                else
                {
                    result[1] += ";" + w_number.to_free_format(row);
                }
            }
            else
            {
                result[1] += ";" + w_number.to_free_format(row);
            }


            // This step runs even when earlier steps refused everything; allowed_ids is then "0"
            // and matches no row.
            if (w_date.pubinfo_approve == true)
                result[1] += ";" + w_number.to_free_format(row);
            else
            {
                try
                {
                    delete = db.DoCommand("update request_report set last_mail_id=(select top 1 id from request_report_mail where request_id=request_report.id and id not in (" + allowed_ids + ") order by id desc) where last_mail_id in (" + allowed_ids + ")", true);
                    delete = db.DoCommand("delete from request_report_mail where id in (" + allowed_ids + ")", true);
                    result[0] = "حذف شد";
                }
                catch
                {
                    result[1] += ";" + w_number.to_free_format(row);
                }
            }

            // allowed_ids starts with "0", so the loop begins at index 1. For example, "0,15,16"
            // gives ";15;16" after formatting.
            if (result[0] == "حذف شد")
            {
                result[2] = "";
                string[] s = allowed_ids.Split(',');
                for (int i = 1; i < s.Length; i++)
                {
                    result[2] += ";" + w_number.to_free_format(s[i]);
                }
                result[0] = "";
            }


            return result;
        }

        /// <summary>
        /// Removes the accepted follow-up mails of the selected mails, then deletes requests left
        /// without a valid last mail, together with their attachments. Slot 3 receives a short
        /// count summary.
        /// </summary>
        [WebMethod]
        public static string[] delete_last_reply(string row)
        {
            string[] result = { "", "", "",""};
            if (row == "")
            {
                result[1]=w_init.error_incomplete_information();
                return result;
            }

            MSSQL db = new MSSQL();
            DataTable dt_temp = db.Select("select * from request_report_mail where id in (" + safe_ids(row) + ")");
            if (dt_temp.Rows.Count > 0)
            {
                string allowed_ids = "0";
                for (int i = 0; i < dt_temp.Rows.Count; i++)
                {
                    // Uses the same refusal rule as the other delete methods; every accepted mail
                    // id is added to slot 2 and allowed_ids.
                    if (Convert.ToByte(dt_temp.Rows[i]["area_id"]) != 1 && Convert.ToByte(dt_temp.Rows[i]["status_id"]) != 8)
                        result[1] += ";" + w_number.to_free_format(dt_temp.Rows[i]["id"]);
                    else
                    { result[2] += ";" + w_number.to_free_format(dt_temp.Rows[i]["id"]); allowed_ids += "," + dt_temp.Rows[i]["id"]; }
                }

                int delete;
                DataTable dt;
                // Children are checked with the same status-9 and to_ids/type rule as in
                // delete_reply; those that pass are queued in ids_for_deletemail.
                dt = db.Select("select * from request_report_mail where parent_id in (" + allowed_ids + ")");
                if (dt.Rows.Count > 0)
                {
                    string ids_for_deletemail = "0";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if(Convert.ToByte(dt.Rows[i]["status_id"]) == 9)
                            result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                        else if (dt.Rows[i]["to_ids"].ToString() != "" && Convert.ToByte(dt.Rows[i]["type_id"]) != 3)
                            result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                        else
                        {
                            result[2] += ";" + w_number.to_free_format(dt.Rows[i]["id"]);
                            ids_for_deletemail += "," + dt.Rows[i]["id"];
                        }
                    }
                    // The last_mail_id update excludes the mails about to be removed, so it must
                    // run before the delete on the next line.
                    delete = db.DoCommand("update request_report set last_mail_id=(select top 1 id from request_report_mail where request_id=request_report.id and id not in (" + ids_for_deletemail + ") order by id desc) where last_mail_id in (" + allowed_ids + ")", true);
                    delete = db.DoCommand("delete from request_report_mail where id in (" + ids_for_deletemail + ")", true);
                    DataTable dt_delete_request;                    
                    string ids_for_deleterequest = "0";
                    string ids_for_deleteattachment = "0";
                    // Runs after the deletes, so the checks see the changed data. A child with no
                    // children of its own marks its request for removal only when that request's
                    // last_mail_id no longer matches any of its mails; otherwise the child goes to
                    // slot 1. Refused children are checked here as well.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt_delete_request = db.Select("select * from request_report_mail where parent_id=" + dt.Rows[i]["id"]);

                        if (dt_delete_request.Rows.Count == 0)
                        {                            
                         dt_delete_request = db.Select("select * from request_report where last_mail_id not in (select id from request_report_mail where request_id=" + dt.Rows[i]["request_id"] + ") and id=" + dt.Rows[i]["request_id"] + "");

                            if(dt_delete_request.Rows.Count > 0)
                            {
                                ids_for_deleterequest += "," + dt.Rows[i]["request_id"];
                                ids_for_deleteattachment += "," + dt.Rows[i]["id"];
                            }
                            else
                           result[1] += ";" + w_number.to_free_format(dt.Rows[i]["id"]); 
                        }
                    }

                    // The values returned by DoCommand are joined with label text into slot 3 for
                    // the caller to show.
                    try
                    {                         
                        result[3] += db.DoCommand("delete from attachment where mail_id in (" + ids_for_deleteattachment + ")", true) + " دست نوشت";
                        result[3] +="  و   " + db.DoCommand("delete from request_report where id in (" + ids_for_deleterequest + ")", true) + " درخواست   ";
                    }
                     catch
                    {
                        // If the bulk delete fails, each listed request is deleted on its own,
                        // with the attachment delete repeated each time.
                        DataTable dt2 = db.Select("select id from request_report where id in ("+ids_for_deleterequest+")");
                        for(int i=0;i<dt2.Rows.Count;i++)
                        {
                            try
                            {
                                result[3] += db.DoCommand("delete from attachment where mail_id in (" + ids_for_deleteattachment + ")", true) + " دست نوشت";
                                result[3] += "  و   " + db.DoCommand("delete from request_report where id =" + dt2.Rows[i]["id"] + "", true) + " درخواست   ";
                            }
                            catch
                            {
                                // As a last step, deletes are run for each id from the attachment
                                // query; any that fail are listed in slot 1.
                                DataTable dt3 = db.Select("select id from attachment where mail_id in (" + ids_for_deleteattachment + ")");

                                for (int j = 0; j < dt3.Rows.Count; j++)
                                {
                                    try
                                    {
                                        db.DoCommand("delete from attachment where mail_id =" + dt3.Rows[j]["id"] + "",true);
                                    }
                                    catch { result[1] += ";" + w_number.to_free_format(dt3.Rows[j]["id"]); }

                                }

                            }
                        }
                    }

                    // Set whenever child mails were found, even when some deletes above failed.
                    result[0] = "حذف شد";

                }
                else
                {
                    result[1] += ";" + w_number.to_free_format(row);
                }
            }
            else
            {
                result[1] += ";" + w_number.to_free_format(row);
            }

            // These replacements strip zero request counts and the joining text, and turn the
            // labels before a comma into a plain comma, leaving a shorter summary.
            result[3] = result[3].Replace("0 درخواست  ","");
            result[3] = result[3].Replace("0 درخواست","");
            result[3] = result[3].Replace("  و   ","");
            result[3] = result[3].Replace(" درخواست،","، ");
            result[3] = result[3].Replace(" دست نوشت،","، ");
            result[3] = result[3].Replace(" درخواست  ،","، ");
            result[3] = result[3].Replace(" دست نوشت  ،","، ");
            


            return result;
        }
        
    }
}
