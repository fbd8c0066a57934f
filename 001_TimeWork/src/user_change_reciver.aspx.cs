/*
 * Provides two session-enabled page web methods that return plain strings. load returns the
 * personnel selection tree built for the "all" access kind. save swaps receiver id prow for
 * prow_new across the basic table. It first updates rows whose receiver column equals prow
 * exactly. It then rewrites every row's comma-separated receiver list and its tag text, appends
 * bracketed personnel names, and writes both back by pid.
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
    public class page_user_change_reciver : System.Web.UI.Page
    {
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // No permission check is made here, unlike save.
            return user_control.wuc_personnel_select.MakeTree_select(user.access_kind.all);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int prow, int prow_new)
        {
            // Zero ids are rejected before any database access; callers tell success apart only by
            // the literal "ok".
            if(prow == 0)
            {
                return "مشخص نشده است گیرنده";
            }
            if (prow_new == 0)
            {
                return "فرد جایگزین را مشخص کنید";
            }
            MSSQL msSQL = new MSSQL();
            // The permission check comes before any write, so a user without the receiver right
            // changes nothing.
            if (!user.check_user(user.access_kind.user_reciver))
            {
                return "کاربر مجوز ازاد سازی گیرنده را ندارد";
            }
            else
            {
                // This only matches rows whose receiver column equals prow exactly; rows holding
                // lists of several ids are rewritten by the loop below.
                msSQL.DoCommand("update " + basic.tb + " set " + basic.reciver + "=" + prow_new + " where " + basic.reciver + "=" + prow);


                DataTable dtB = msSQL.Select("select * from " + basic.tb);
                for (int i = 0; i < dtB.Rows.Count; i++)
                {
                    string reciver = dtB.Rows[i][basic.reciver].ToString();
                    string tag = dtB.Rows[i][basic.tagg].ToString();
                    string tag_id = dtB.Rows[i][basic.tagg_id].ToString();

                    // Example: reciver "5,7", prow 5, prow_new 9 becomes "9,7", while "5,9"
                    // already contains 9, so "5," is removed and leaves "9".
                    string[] reciverS = reciver.Split(',');
                    for (int j = 0; j < reciverS.Length; j++)
                    {

                        if (reciverS[j] == prow.ToString())
                        {
                            if (!reciver.Contains(prow_new.ToString()))
                            {
                                reciver = reciver.Replace(prow.ToString(), prow_new.ToString());
                            }
                            else
                            {
                                reciver = reciver.Replace(prow.ToString() + ",", "");
                                reciver = reciver.Replace(prow.ToString(), "");

                            }
                        }
                    }
                    // Whether tag is edited depends on the ids in tag_id, but the replacements are
                    // made in the tag text itself.
                    string[] tagS = tag_id.Split(',');
                    for (int j = 0; j < tagS.Length; j++)
                    {

                        if (tagS[j] == prow.ToString())
                        {
                            if (!tag.Contains(prow_new.ToString()))
                            {
                                tag = tag.Replace(prow.ToString(), prow_new.ToString());
                            }
                            else
                            {
                                tag = tag.Replace(prow.ToString() + ",", "");
                                tag = tag.Replace(prow.ToString(), "");
                            }
                        }
                    }

                    // The personnel table is reloaded for each basic row and used to turn each
                    // remaining receiver id into a bracketed name appended to tag, skipping names
                    // already present.
                    DataTable dt = msSQL.Select("select * from " + personnel.tb);
                    string[] rec = reciver.Split(',');
                    for (int j = 0; j < rec.Length; j++)
                    {
                        // Removals can leave empty pieces, e.g. "7,5" with prow 5 becomes "7," and
                        // splits into "7" and "".
                        if (rec[j] != "")
                        {

                            foreach (DataRow item in dt.Rows)
                            {

                                if (item[personnel.pid].ToString() == rec[j])
                                {
                                    if (!tag.Contains("[" + item[personnel.Name].ToString() + "]"))
                                    {
                                        tag += "[" + item[personnel.Name].ToString() + "]";
                                    }
                                }
                            }
                        }
                    }
                    // Every row is written back, changed or not; single quotes are doubled so the
                    // values stay inside the SQL string literals.
                    msSQL.DoCommand("update " + basic.tb + " set " + basic.reciver + "='" + reciver.Replace("'", "''") + "' , " + basic.tagg + "='" + tag.Replace("'", "''") + "' where " + basic.pid + "=" + dtB.Rows[i][basic.pid].ToString() + "");
                }
                return "ok";
            }
            
        }
    }
}
