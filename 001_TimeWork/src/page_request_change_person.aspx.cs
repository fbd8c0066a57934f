/*
 * Serves the page for a person's shift-change request, whose session-enabled web methods each
 * return a string array to the client. load sends a base date and two strings built from the first
 * access_kind value, and get_section_admin sends the name and last name found for a person code.
 * get_shift_date resolves a person's shift on a date in stages. It first needs an undeleted
 * request_done row whose range covers the date, and a verified request on that exact date takes
 * priority. Otherwise it either derives the shift from a rotating shifttype pattern, when the
 * row's shift is "0", or checks days off and holidays against the row's fixed shift.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_request_change_person : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            HTML_tools.HTML_head_additional(this, page_config.code_misc + page_config.code_default_messages);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Out[0] carries the base date, Out[1] and Out[2] are filled below, and Out[3] and
            // Out[4] stay empty.
            string[] Out = new string[5];
            Out[0] = page_request.base_date();
            Out[1] = "";
            Out[2] = "";
            Out[3] = "";
            Out[4] = "";
            // Out[1] joins the first four characters of the base date with the text for the first
            // element returned by Enum.GetValues, and passes the result through G.Translate.
            Out[1] = G.Translate(page_request.base_date().Substring(0, 4) + CRequestChangePerson.access_kind((user.access_kind)Enum.GetValues(typeof(user.access_kind)).GetValue(0)));
            Out[2] = G.Translate("" + CRequestChangePerson.access_kind((user.access_kind)Enum.GetValues(typeof(user.access_kind)).GetValue(0)));
            return Out;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_section_admin(int code)
        {
            // Only the first matching row is read, even if several share the code.
            DataTable D = new MSSQL().Select("SELECT * FROM  person WHERE code='" + code + "'");
            string[] Out = new string[3];
            Out[0] = "";
            // Out[2] keeps STR_ERROR and Out[1] stays null unless a person row is found.
            Out[2] = page_config.STR_ERROR;
            if (D.Rows.Count > 0)
            {
                Out[1] = D.Rows[0]["name"].ToString();
                Out[2] = D.Rows[0]["last_name"].ToString();
            }
            return Out;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_shift_date(int prow, string date)
        {
            string[] Out = new string[7];
            // An invalid date falls back to the base date, and quotes are doubled before the date
            // is embedded in every query below.
            if (!G.FormatIsValid(date)) date = page_request.base_date();
            if (date != null) date = date.Replace("'", "''");
            MSSQL ms = new MSSQL();
            // D2 is the covering undeleted request, and only its first row is used when ranges
            // overlap.
            DataTable D2 = ms.Select("SELECT * FROM  request_done WHERE person='" + prow + "' AND date1<='" + date + "' AND date2>='" + date + "' AND deleted='0'");
            if (D2.Rows.Count == 0)
            {
                Out[0] = page_config.STR_ERROR;
                Out[1] = "شما امکان تغییر نوع شیفت ندارید";
                D2.Dispose();
                return Out;
            }
            Out[2] = G.Concat("", D2.Rows[0]["date1"].ToString());
            // A verified request starting exactly on this date wins, returning its shift in Out[1]
            // and its id in Out[2].
            DataTable D = ms.Select("SELECT * FROM  request_done WHERE person='" + prow + "' AND date1='" + date + "' AND verify='1'");
            if (D.Rows.Count != 0)
            {
                Out[0] = page_config.STR_ERROR;
                Out[1] = D.Rows[0]["shift"].ToString();
                Out[2] = D.Rows[0]["id"].ToString();
                D.Dispose();
                D2.Dispose();
                return Out;
            }
            D.Dispose();
            // A shift of "0" means the row holds no fixed shift, so the shift comes from the
            // shifttype rotation.
            if (D2.Rows[0]["shift"].ToString() == "0")
            {
                string shifttype = D2.Rows[0]["shifttype"].ToString();
                // Without a shifttype the rotation can't be computed, and the value is put into
                // the next query without quotes.
                if (D2.Rows[0]["shifttype"].ToString() == "0" || shifttype == "")
                {
                    Out[0] = page_config.STR_ERROR;
                    Out[1] = "شما امکان تغییر نوع شیفت ندارید";
                    D2.Dispose();
                    return Out;
                }
                DataTable Dshifts = ms.Select("SELECT * FROM  shift WHERE deleted='0'");
                // Dre counts undeleted requests by anyone on this date, and it matters only when
                // the shifttype is marked holiday.
                DataTable Dre = ms.Select("SELECT * FROM  request_done WHERE date1='" + date + "' AND deleted='0'");
                DataTable D3 = ms.Select("SELECT * FROM  shifttype WHERE rowx=" + shifttype);
                bool holiday = G.StrEqual(D3.Rows[0]["holiday"].ToString(), "1");
                string start_date = D3.Rows[0]["start_date"].ToString();
                // dif is the cycle length. The shifts list and the day0 to day7 lists are
                // comma-split and indexed by cycle position.
                int dif = G.ToInt(D3.Rows[0]["days"].ToString());
                string[] shifts = D3.Rows[0]["shifts"].ToString().Split(new char[] { ',' });
                string[] hours0 = D3.Rows[0]["day0"].ToString().Split(new char[] { ',' });
                string[] hours1 = D3.Rows[0]["day1"].ToString().Split(new char[] { ',' });
                string[] hours2 = D3.Rows[0]["day2"].ToString().Split(new char[] { ',' });
                string[] hours3 = D3.Rows[0]["day3"].ToString().Split(new char[] { ',' });
                string[] hours4 = D3.Rows[0]["day4"].ToString().Split(new char[] { ',' });
                string[] hours5 = D3.Rows[0]["day5"].ToString().Split(new char[] { ',' });
                string[] hours6 = D3.Rows[0]["day6"].ToString().Split(new char[] { ',' });
                string[] hours7 = D3.Rows[0]["day7"].ToString().Split(new char[] { ',' });
                int day = ToolsChastgi.day_of_week(date);
                //
                long diff_date = ToolsChastgi.get_diff_days(date, start_date);
                //
                int move = 0;
                // move is the 1-based position in the cycle, so element 0 of each split list is
                // never read. With dif 4, a diff of 6 gives 6%4=2 and move 3. A diff of -1 gives
                // 4-1=3 and move 4. A diff of -4 gives 4-0=4, then 5, which wraps to 1, matching a
                // diff of 0.
                if (diff_date >= 0) move = (int)(diff_date % dif); else move = dif - (int)(((-diff_date) % dif));
                move += 1;
                if (move > dif) move = 1;
                //
                Out[0] = page_config.STR_ERROR;
                Out[1] = "0";
                Out[2] = "";
                if (Dre.Rows.Count == 0 || !holiday)
                {
                    Out[0] = shifts[move];
                    string namee = "";
                    // The weekday number from ToolsChastgi.day_of_week picks which day list
                    // supplies the hours entry.
                    switch (day)
                    {
                        case 0:
                            namee = hours0[move];
                            break;
                        case 1:
                            namee = hours1[move];
                            break;
                        case 2:
                            namee = hours2[move];
                            break;
                        case 3:
                            namee = hours3[move];
                            break;
                        case 4:
                            namee = hours4[move];
                            break;
                        case 5:
                            namee = hours5[move];
                            break;
                        case 6:
                            namee = hours6[move];
                            break;
                        case 7:
                            namee = hours7[move];
                            break;
                    }
                    // A "-" or empty entry leaves Out[2] empty, and any other entry is returned.
                    if (namee != "-")
                    {
                        if (namee != "")
                        {
                            Out[2] = namee;
                        }
                    }

                    // Out[3] is the id of the shift whose rowx equals the rotation's shift, and
                    // taking [0] requires such a shift to exist.
                    Out[3] = Dshifts.Select("rowx='" + Out[0] + "'")[0]["id"].ToString();
                }
                Dshifts.Dispose();
                Dre.Dispose();
                D3.Dispose();
                D2.Dispose();
                return Out;
            }

            // days_off is indexed by weekday number, so it needs a character for every weekday
            // value returned.
            string days_off = D2.Rows[0]["days_off"].ToString();
            //
            int now = ToolsChastgi.day_of_week(date);
            //
            DataTable Dre2 = ms.Select("SELECT * FROM  request_done WHERE date1='" + date + "' AND deleted='0'");
            // Because && binds tighter than ||, this fails when a request exists on the date for a
            // holiday row, or when the weekday's days_off character is '0'.
            if (Dre2.Rows.Count > 0 && D2.Rows[0]["holiday"].ToString() == "1" || days_off[now] == '0')
            {
                Out[0] = page_config.STR_ERROR;
                Out[1] = "0";
                Out[2] = "";
                Dre2.Dispose();
                D2.Dispose();
                return Out;
            }
            // Otherwise the row's fixed shift and id go back in Out[1] and Out[2].
            Out[0] = page_config.STR_ERROR;
            Out[1] = D2.Rows[0]["shift"].ToString();
            Out[2] = D2.Rows[0]["id"].ToString();
            Dre2.Dispose();
            D2.Dispose();
            return Out;
        }

    }
}
