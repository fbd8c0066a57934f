/*
 * Serves a meeting cartable page. On load it checks the current person's access. Two
 * session-enabled page methods let the client delete a meeting by row number, or fetch text built
 * from the rows of cls_meeting.dt_meet_personnel selected for the session's personal value.
 * get_monitor appends fragments for each selected row into one string.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_meet_cartable : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The check is not guarded by IsPostBack, so it runs on every request to the page.
            cls_advertising.check_person_security("20");

        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int row)
        {
            // Returns the string result of cls_meeting.save_delete to the client unchanged.
            return cls_meeting.save_delete(row);
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_monitor()
        {


            // Only a[0] is filled below, so a[1] stays null in the returned array.
            string[] a = new string[2];
            string te = "";
            // The filter embeds the session's personal value twice, and string concatenation turns
            // a null value into an empty one.
            DataRow[] dr = cls_meeting.dt_meet_personnel.Select(
                "" + (string)System.Web.HttpContext.Current.Session["personal"]
                + "" + (string)System.Web.HttpContext.Current.Session["personal"],
                "");
            string z = "";
            for (int i = 0; i < dr.Length; i++)
            {
                string num = dr[i][""].ToString();
                string key = dr[i][""].ToString();
                // z holds the previous row's key, so only consecutive rows with the same key are
                // skipped, and a key that reappears later is emitted again.
                if (key != z)
                {
                    z = key;
                    te += "" + num + "" + key + "";
                    te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";

                    string place = dr[i][""].ToString();
                    string note = dr[i][""].ToString();
                    if (place.Length > 0)
                        place = "" + place + "";
                    if (note != null && note != "" && note.Replace("", "") != "")
                        note = "" + note + "";
                    else
                        note = "";

                    te += "" + dr[i][""].ToString() + place + note + "";
                    te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";

                    string status = dr[i][""].ToString();
                    te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";

                    // If status matches but state matches none of the branches, nothing is
                    // appended here.
                    if (status == "" || status == "")
                    {
                        string state = dr[i][""].ToString();
                        if (state == "")
                            te += "";
                        else if (state == "")
                            te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";
                        else if (state == "")
                            te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";
                    }
                    else
                        te += "";

                    te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";
                    te += "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "" + dr[i][""].ToString() + "";

                    // This branch depends on the caller, because it compares a row column with the
                    // session's personal value.
                    if (status == "" && dr[i][""].ToString() == (string)System.Web.HttpContext.Current.Session["personal"])
                    {
                        te += "";
                        te += "";
                    }
                    else
                        te += "";

                    te += "";
                }

            }
            a[0] = te;
            return a;

        }



        
    }
}
