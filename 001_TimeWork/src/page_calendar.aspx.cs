/*
 * Builds and saves a year calendar of marked days held in the users_zoon table. get_clendar reads
 * that year's users_zoon rows and event rows and renders a twelve-row HTML table with one cell per
 * day, tagged through cal_col and colored by set_color. It returns that table together with the
 * first two event ranges of the year. save rebuilds the year's rows from tbl_log for up to two
 * date ranges, removes the year's rows whose zcolor is not 17 and then applies the day list posted
 * by the page, while upload replaces one user's rows for one year from an uploaded base64 text.
 * Each web method returns an empty result when user.signed_in is false, and the writing methods
 * end with db.TransactionCommit.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;


namespace TimeWork
{
    public class page_calendar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs the login check on every page request; the static web methods below do not go
            // through Page_Load, so each one checks user.signed_in itself.
            user.check_login();
        }


        
        // the tags of a day's cell: in a term (wt), a day of the zone (ok), a week's end (ev); chosen by the program
        static class cal_col
        {
            /// <summary>
            /// Each tag ends in a space so several tags can be joined into one cl string and still
            /// be found by IndexOf, e.g. "wt ok ".
            /// </summary>
            public const string wt = "wt ";
            public const string ok = "ok ";
            public const string ev = "ev ";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_date()
        {
            if (!user.signed_in) return "";
            return fnc.date_shamsi();
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_clendar(int year)
        {
            // A caller who is not signed in gets five empty strings, the same shape as a normal
            // result: ret[0] holds the table HTML, ret[1] and ret[2] the first event's start and
            // end, and ret[3] and ret[4] the second event's.
            if (!user.signed_in) return new string[5] { "", "", "", "", "" };
            MSSQL db = functions.globalsql();
            int month, day, week_day, last_day;
            int num_day = 0;
            string cal = "<tr>";
            cal += "<th class='row_month col'>&nbsp;</th>";
            DataTable db_data, db_event;
            DataRow[] terms;
            string rows;
            string[] ret;
            // The header row has a blank corner cell, sixteen cells labelled 0, 2, ..., 30, and a
            // blank cell above the per-month count column.
            for (int i = 0; i <= 30; i += 2)
            {
                cal += "<th class='week col'>" + i + "</th>";
            }
            cal += "<th class='num_day col'>&nbsp;</th>";
            cal += "</tr>";

            // All users_zoon rows of the year are loaded once, and each day cell filters this
            // table in memory by ztag instead of querying per day.
            db_data = db.Select(" SELECT * FROM users_zoon where year=" + year + " ;");

            db_event = db.Select("SELECT * FROM event WHERE year='" + year + "' OR year='" + year + "';");

            // The year's event rows are sorted by sdate, and only the first two go back to the
            // page as the term ranges.
            terms = db_event.Select("year='" + year + "'", "sdate");
            rows = "";

            for (month = 0; month < 12; month++)
            {
                rows += "<tr>";
                num_day = 0;
                rows += "<td class='col'>" + fnc.MonthNames[month] + "</td>";
                int month_num = month + 1;
                string month_tag = month_num.ToString().PadLeft(2, '0');
                last_day = fnc.month_days(year, month + 1);
                // week_day starts at the weekday of the 1st as given by fnc.get_week_day and is
                // advanced once per day below.
                week_day = fnc.get_week_day(year + "/" + month_tag + "/01");
                for (day = 1; day <= last_day; day++)
                {
                    // Dates are built as yyyy/MM/dd with zero padding, so the string comparisons
                    // against sdate and edate follow calendar order, e.g. "1402/03/09" <
                    // "1402/03/10".
                    string now_tag = year + "/" + month_tag + "/" + day.ToString().PadLeft(2, '0');
                    string cl = "";
                    // A day inside any event's sdate..edate range, with both bounds included, gets
                    // the wt tag.
                    DataRow[] tag_day = db_event.Select("sdate<='" + now_tag + "' AND edate>='" + now_tag + "'");
                    if (tag_day.Length != 0)
                    {
                        cl = cal_col.wt;
                    }
                    // A day with a users_zoon row gets the ok tag and the first matching row's
                    // zcolor, and it is counted in num_day for the month's last cell.
                    tag_day = db_data.Select("ztag='" + now_tag + "'");
                    string color = "";
                    if (tag_day.Length != 0)
                    {
                        color = tag_day[0]["zcolor"].ToString();
                        cl += cal_col.ok;
                        num_day++;
                    }
                    // The counter is incremented before the test, so the day on which it reaches 7
                    // ends the week. If the 1st has week_day 5, day 1 makes it 6 and day 2 makes
                    // it 7, so day 2 gets ev unless it already has ok, and counting restarts at 0.
                    week_day++;
                    if (week_day == 7)
                    {
                        if (cl.IndexOf(cal_col.ok) < 0)
                        {
                            cl += cal_col.ev;
                        }
                        week_day = 0;
                    }
                    // Each cell carries its date in tag, the joined tags in cl, the stored zcolor
                    // and an inline background from set_color.
                    rows += "<td class='item rase' tag='" + now_tag + "' cl='" + cl + "' " + set_color(cl) + " zcolor='" + color + "'>" + day + "</td>";
                }
                // Months shorter than 31 days are padded with empty cells, so every row has 31 day
                // cells before the count cell.
                for (int f = last_day + 1; f < 32; f++)
                {
                    rows += "<td class='item item f_p' >&nbsp;" + "</td>";
                }

                rows += "<td class='col'>" + num_day + "</td>";
                rows += "</tr>";

            }
            rows += "</tbody>";

            ret = new string[5] { "", "", "", "", "" };

            ret[0] = "<table class='calendar'>" + cal + rows + "</table>";
            if (terms.Length != 0)
            {
                ret[1] = terms[0]["sdate"].ToString();
                ret[2] = terms[0]["edate"].ToString();
            }
            if (terms.Length > 1)
            {
                ret[3] = terms[1]["sdate"].ToString();
                ret[4] = terms[1]["edate"].ToString();
            }

            return ret;
        }

        /// <summary>
        /// Maps a tag string to an inline background style. ok takes priority over ev, and wt alone
        /// comes next; because ev is added only when ok is absent, the two never meet. For example,
        /// "wt ok " gives #2dbc80, "ev " gives #eeb43e and "" gives #9191a5.
        /// </summary>
        private static string set_color(string tag)
        {
            string cl = "";
            if(tag.IndexOf(cal_col.ok) >= 0)
            {
                if (tag.IndexOf(cal_col.wt)>= 0)
                {
                    cl = "2dbc80";
                }
                else
                {
                    cl = "36b5eb";
                }
            }
            else if (tag.IndexOf(cal_col.ev) >= 0)
            {
                if (tag.IndexOf(cal_col.wt)>= 0)
                {
                    cl = "de6f30";
                }
                else
                {
                    cl = "eeb43e";
                }
            }
            else if (tag.IndexOf(cal_col.wt) >= 0)
            {
                cl = "c69462";
            }
            else
            {
                cl = "9191a5";
            }

            return "style='background-color:" + "#" + cl + "'";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int year,string free_day,string sdate1,string edate1,string sdate2,string edate2)
        {
            if (!user.signed_in) return "";
            MSSQL db = functions.globalsql();

            // Date ranges are validated only when given, and the second range is checked only when
            // a first is present. The first failing check returns its print_error text to the
            // page.
            if (sdate1 != "")
            {
                string print_error ;
                if (!check.check_date(sdate1, edate1, out print_error))
                    return print_error;
            

                if (sdate2 != "")
                {
                
                    string print_error2;
                    if (!check.check_date(sdate2, edate2, out print_error2))
                        return print_error2;
                }
            }

            DataTable db_data = db.Select(@"select * from users_zoon where year=" + year + " order by ztag;");
            if (sdate1 != "")
            { 
                // Adds a users_zoon row with zcolor 17 for each distinct tbl_log entry that
                // matches the listed flags and whose sdate and edate fall on the first range's
                // days. Single quotes in the dates are doubled so the values stay inside their SQL
                // literals, and a null end date becomes an empty string.
                int length1 = db.DoCommand(@" insert into users_zoon(USER_ID, Ztag ,Zcolor,Znote)
                                           select sowahel_id,to_date2(between,amin),17,'nothink' from   
 (                               
 select distinct   sowahel_id,between(sdate,edate,mod(d1t,sdate)|| '~' ||mod(d2t,sdate) ) as amin from                                      
 tbl_log where signal_state_0 = 5 and signal_state_1 = 1 
                                           and re_amoozeshi = 0 and is_hoghogi = 1 
                                           and to_date2(between,sdate)=to_date2(between,'" + sdate1.Replace("'", "''") + @"') 
                                           and to_date2(between,edate)=to_date2(between,'" + (edate1 ?? "").Replace("'", "''") + @"')
                                            group by sowahel_id,between,sdate
                                            order by amin                                
                                            )
                                    ", true);
                if (sdate2 != "")
                { 

                    // The same insert for the second range, which runs only when a first range was
                    // given.
                    int length2 = db.DoCommand(@" insert into users_zoon(USER_ID, Ztag ,Zcolor,Znote)
                                           select sowahel_id,to_date2(between,amin),17,'nothink'  from   
 (                               
 select distinct   sowahel_id,between(sdate,edate,mod(d1t,sdate)|| '~' ||mod(d2t,sdate) ) as amin from                                      
 tbl_log where signal_state_0 = 5 and signal_state_1 = 1 
                                           and re_amoozeshi = 0 and is_hoghogi = 1 
                                           and to_date2(between,sdate)=to_date2(between,'" + sdate2.Replace("'", "''") + @"') 
                                           and to_date2(between,edate)=to_date2(between,'" + (edate2 ?? "").Replace("'", "''") + @"')
                                            group by sowahel_id,between,sdate
                                            order by amin                                
                                            ) 
                                        ", true);

                }
            }

            // This runs after the inserts, so rows with zcolor 17, including those just added,
            // survive while every other row of the year is removed.
            int length4 = db.DoCommand(@" delete from users_zoon where year=" + year + " and zcolor <> 17;" 
                , true);

            // free_day is a '|'-separated list that ends with '|', so the last, empty element is
            // skipped: "a|b|" splits into three parts and updates a and b.
            string[] arr_zoon = free_day.Split('|');

            for (int i =0 ; i < arr_zoon.Length -1; i++)
            {
                string zoon = arr_zoon[i].Replace("'", "''");
                // Each listed day's row in that year gets a zcolor equal to its own ztag text, and
                // a day without a row matches nothing.
                int length3 = db.DoCommand(@" update users_zoon set zcolor ='" + zoon + "' where ztag = '" + zoon + "' and year=" + year + ";", true);
            }

            // Returns "1" once the commands are committed.
            db.TransactionCommit();
            return "1";
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string upload(string val)
        {
            if (!user.signed_in) return "";
           
            // The part of val located by functions.find_str with the "base64," marker is decoded.
            // The last 13 decoded bytes are dropped before the rest is read as UTF-8 and split on
            // '@'.
            byte[] data =Convert.FromBase64String(functions.find_str(val, "base64,", ""));
            string[] tag = functions.splite(System.Text.Encoding.UTF8.GetString(data, 0, data.Length - 13), "@");
            MSSQL db = functions.globalsql();
            // Token 0 is the user id and token 1 the year, and tokens from index 4 on come in
            // date/color pairs.
            string id = tag[0];
            string vaz = tag[1];
            string color = tag[2];
            DataTable db_data = db.Select(@"select * from users_zoon where user_id=" + functions.equal(id) + " and year=" + functions.equal(vaz));
            // The user's rows for that year are deleted first, so the upload replaces them instead
            // of merging with them.
            int length1 = db.DoCommand(@" delete from users_zoon where user_id=" + functions.equal(id) + " and year=" + functions.equal(vaz));
                
            // The i < Length - 1 test keeps tag[i + 1] in range. With eight tokens, the pairs at
            // 4/5 and 6/7 are inserted, and an odd trailing token is ignored.
            for (int i = 4; i < tag.Length - 1; i += 2)
            {
               int length2= db.DoCommand(@"insert into users_zoon(user_id,ztag,zcolor)
                                                values(" + functions.equal(id)
                                                       + "," + functions.equal(tag[i])
                                                       + "," + functions.equal(tag[i + 1]) + "); ");
            }
            db.TransactionCommit();
            // Returns the uploaded user id after the commit.
            return id;
        }
        
    }
}
