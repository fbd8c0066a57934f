/*
 * Loads and saves the routing records that link senders to a receiver for one record and level.
 * load builds the same person list and disabled markers as the receiver page. save checks its
 * inputs and turns both action-id lists into comma-wrapped form. For each comma-separated sender
 * it inserts a new record or merges the new action ids into the existing one, then sets the
 * record's person flag. sql_text doubles single quotes in every text value placed inside quotes in
 * the SQL.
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
    public class page_user_sender_new : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        /// <summary>
        /// Returns the sender column in slot 0 and the HTML rows in slot 1. An unmatched row leaves
        /// slot 0 empty and no button disabled.
        /// </summary>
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
        public static string save(int row, string prow, string sections, int prow_reciver, string request_id, string request_id_read_only, int level_id)
        {
           

            // Each check returns a message string instead of "ok", and nothing is written.
            if (prow_reciver == 0)
            {
                return "مشخص نشده است گیرنده";
            }
            // This is a plain string comparison, so it matches only when prow is exactly the
            // receiver's id. A list such as "4,9" passes even when the receiver is 9.
            if (prow == prow_reciver + "" && !w_options.allow_sender_reciver)
            {
                return "امکان ارسال به خود وجود ندارد\n سطح دسترسی ندارید";
            }

            // At least one of the two action lists must be non-empty.
            if (request_id == null || request_id == "")
            {
                if (request_id_read_only == null || request_id_read_only == "")
                {
                    return "باید یک اقدام مشخص شود";
                }
            }


            if (request_id == null)
            {
                request_id = "";
            }
            string[] temp = request_id.Split(',');
            // Ids in request_id are removed from the read-only list, so an id is never stored as
            // both. For example, request_id "2,5" and read-only "5,9" give ",5,9,", then ",9,"
            // after ",5," is replaced, and "9" after trimming.
            request_id_read_only = "," + request_id_read_only + ",";

            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] != "")
                {
                    request_id_read_only = request_id_read_only.Replace("," + temp[i] + ",", ",");
                }
            }
            request_id_read_only = request_id_read_only.Trim(',');

            // Both lists are stored wrapped in commas, such as ",2,5,", and an empty list is
            // stored as "0,". The merge below relies on this form when it searches for ",id,".
            if (request_id == "")
            {
                request_id = "0,";
            }
            else
            {
                request_id = "," + request_id + ",";
            }
            if (request_id_read_only == "")
            {
                request_id_read_only = "0,";
            }
            else
            {
                request_id_read_only = "," + request_id_read_only + ",";
            }


            MSSQL msSQL = new MSSQL();
            // With no sender given, the sender becomes the emp_code of the personnel record whose
            // pid is the session's "prow" value. Rows[0] throws if that record does not exist.
            if (prow == "")
            {
                prow = msSQL.Select("select " + personnel.emp_code + " from " + personnel.tb + " where " + personnel.pid + "=" + HttpContext.Current.Session["prow"]).Rows[0][personnel.emp_code].ToString();
            }
            int st = 0;


            // Loads every existing record for this row, level and receiver once. Each sender is
            // then looked up in memory instead of by a new query.
            DataTable dt = msSQL.Select("select * from " + basic.tb + " where " + basic.pid + "=" + row + " and " + basic.level_id + "=" + level_id + " and " + basic.reciver + "=" + prow_reciver);
            string[] rec = prow.Split(',');
            for (int i = 0; i < rec.Length; i++)
            {
                // Each sender starts from the new lists, so one sender's merged ids don't carry
                // over to the next.
                string request_ids = request_id;
                string read_only_ids = request_id_read_only;
                DataRow[] dr1 = dt.Select(basic.org_personnel + "='" + sql_text(rec[i]) + "'");
                // No existing record for this sender means an insert. The person and organ columns
                // both take the sections text, and the person flag is 'y'.
                if (dr1.Length == 0)
                {
                    st = msSQL.DoCommand("insert into " + basic.tb + " (" +
                        basic.pid + "," +
                        basic.sender + "," +
                        basic.person + "," +
                        basic.organ + "," +
                        basic.reciver + "," +
                        basic.level_id + "," +
                        basic.org_organ + "," +
                        basic.org_personnel + "," +
                        basic.request_id + "," +
                        basic.request_id_read_only + "" +
                        ") values(" +
                        "" + row + "" +
                        ",'" + sql_text(rec[i]) + "','y'" +
                        ",'" + sql_text(sections) + "'" +
                        "," + prow_reciver + "" +
                        "," + level_id + "" +
                        ",'" + sql_text(sections) + "'" +
                        ",'" + sql_text(rec[i]) + "'" +
                        ",'" + sql_text(request_ids) + "'" +
                        ",'" + sql_text(request_id_read_only) + "')");
                }
                else
                {
                    // The merge keeps the new ids first and then adds old ids not already present.
                    string old_request = dr1[0][basic.request_id].ToString();
                    string old_read_only = dr1[0][basic.request_id_read_only].ToString();

                    string[] ids = request_ids.Split(',');
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (ids[j] != "")
                        {
                            // Takes the new ids out of the stored list.
                            old_request = old_request.Replace("," + ids[j] + ",", ",");
                        }
                    }
                    ids = old_request.Split(',');
                    // Old ids that remain are appended. For example, new ",2,5," and stored
                    // ",5,8," leave ",8," after removal, which gives ",2,5,8,".
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (ids[j] != "" && !request_ids.Contains("," + ids[j] + ","))
                        {
                            request_ids = request_ids + ids[j] + ",";
                        }
                    }
                    // Appending can leave double commas, for example after "0,". They are
                    // collapsed until none remain.
                    for (; request_ids.Contains(",,"); )
                    {
                        request_ids = request_ids.Replace(",,", ",");
                    }

                    // The read-only list is merged the same way, removing the new read-only ids
                    // from the stored ones before appending the rest.
                    ids = request_id_read_only.Split(',');
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (ids[j] != "")
                        {
                            old_read_only = old_read_only.Replace("," + ids[j] + ",", ",");
                        }
                    }
                    ids = old_read_only.Split(',');
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (ids[j] != "" && !read_only_ids.Contains("," + ids[j] + ","))
                        {
                            read_only_ids = read_only_ids + ids[j] + ",";
                        }
                    }
                    for (; read_only_ids.Contains(",,"); )
                    {
                        read_only_ids = read_only_ids.Replace(",,", ",");
                    }

                    // Only the record matching this row, sender, level and receiver is updated,
                    // and its level is set to the same value.
                    st = msSQL.DoCommand("update " + basic.tb + " set " + basic.level_id + "=" + level_id + "" +
                        "," + basic.request_id + "='" + sql_text(request_ids) + "'" +
                        "," + basic.request_id_read_only + "='" + sql_text(read_only_ids) + "'" +
                        " where " + basic.pid + "=" + row + " and " + basic.org_personnel + "='" + sql_text(rec[i]) + "'" +
                        " and " + basic.level_id + "=" + level_id + " and " + basic.reciver + "=" + prow_reciver);
                }

                // This sets the person flag on every record with this pid, not only this sender's,
                // and it runs once per sender.
                if (row != 0)
                {
                    st = msSQL.DoCommand("update " + basic.tb + " set " + basic.person + "='y' where " + basic.pid + "=" + row + "");
                }
            }
           
            dt.Dispose();
            // Returns "ok" whatever the command results in st were.
            return "ok";

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal. Null becomes
        /// an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
