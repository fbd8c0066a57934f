/*
 * An ASP.NET page whose two session-enabled web methods read and write the items of one event.
 * load finds the event row, checks access against the current post, and builds one markup string
 * from its item rows. It adds a numbered list of options for items of one flag, type and mode, and
 * an input block for rows with a set column. save parses posted data into entries, runs the same
 * access check inside a transaction, and writes one command per entry. It then writes one command
 * stamped with the current post and date, and commits.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;


namespace TimeWork
{
    public class page_performance_point : System.Web.UI.Page
    {
        /// <summary>
        /// The text passed to check_page is built around this page's own name.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ctlCommon.check_page(Texts.Get(1138303) + ctlCommon.page_name(this) + Texts.Get(18619));
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int event_id)
        {
            string[] strReturn = new string[1];
            MSSQL obj = new MSSQL();
            // event_id is an int, so its text holds only digits and an optional minus sign.
            DataTable dt_event = obj.Select(Texts.Get(1214790) + event_id.ToString() + Texts.Get(18619));
            // The row-count test comes first, so Rows[0] is never read from an empty table.
            if (dt_event.Rows.Count == 0 || !ctlCommon.has_access(dt_event.Rows[0][Texts.Get(2092)].ToString(), dt_event.Rows[0][Texts.Get(2103)].ToString(), ctlCommon.current_post_id()))
                return strReturn;
            DataTable dt = obj.Select(Texts.Get(1211922) + event_id.ToString() + Texts.Get(1213508));
            string str = Texts.Get(1213646);

            for (int kk = 0; kk < dt.Rows.Count; kk++)
            {
                String item_id = dt.Rows[kk][Texts.Get(1213707)].ToString();
                // Only the title and value are HTML-encoded; the id, type, flag and mode are used
                // as read.
                String item_title = HttpUtility.HtmlEncode(dt.Rows[kk][Texts.Get(3016)].ToString());
                String current_point = dt.Rows[kk][Texts.Get(3668)].ToString();
                String item_value = HttpUtility.HtmlEncode(dt.Rows[kk][Texts.Get(10707)].ToString());
                String item_type = dt.Rows[kk][Texts.Get(18531)].ToString();
                String item_flag = dt.Rows[kk][Texts.Get(444370)].ToString();
                String item_mode = dt.Rows[kk][Texts.Get(360046)].ToString();
                String options = "";

                if (item_flag == Texts.Get(1792))
                {
                    if (item_type == Texts.Get(3797))
                    {
                        int min_point = Convert.ToInt32(dt.Rows[kk][Texts.Get(1213744)]);
                        int max_point = Convert.ToInt32(dt.Rows[kk][Texts.Get(1213751)]);
                        if (item_mode == Texts.Get(3185))
                        {
                            // The range is inclusive: min 1 and max 5 give five options, and max
                            // below min gives none.
                            for (int x = min_point; x <= max_point; x++)
                            {
                                String selPointValue = "";
                                // The match compares text, so a stored current_point of "03" does
                                // not match x = 3.
                                if (x.ToString() == current_point)
                                    selPointValue = Texts.Get(1213758);
                                options = options + Texts.Get(1213793) + item_id + Texts.Get(1213858) + x.ToString()
                                    + Texts.Get(1213903) + selPointValue + Texts.Get(1213910) + item_id
                                    + Texts.Get(1213943) + x.ToString() + Texts.Get(1214000);
                            }
                        }
                    }
                }

                // row_no is only written into the markup; the visible number is kk + 1, which
                // starts at 1 whatever row_no holds.
                int row_no = Convert.ToInt32(dt.Rows[kk][Texts.Get(1214029)]);
                str = str + Texts.Get(1050665) + item_id + Texts.Get(1214042) + row_no.ToString() + Texts.Get(1214063);
                str = str + Texts.Get(1144928);
                str = str + Texts.Get(1214076) + (kk + 1).ToString() + Texts.Get(48144) + item_title + Texts.Get(1078838);
                str = str + Texts.Get(1214201) + options + Texts.Get(1146763);
                str = str + Texts.Get(1078838);
                str = str + Texts.Get(1144928);

                String str_disabled = "";
                String str_style = "";
                // The disabled marker and style are set only in this branch, so other rows get no
                // input block.
                if (dt.Rows[kk][Texts.Get(1214389)].ToString() == Texts.Get(3185))
                {
                    str_disabled = Texts.Get(1214414);
                    str_style = Texts.Get(1214433);
                    str = str + Texts.Get(1214486) + str_style + Texts.Get(1145137);
                    str = str + Texts.Get(1214565) + item_value + Texts.Get(1041914) + str_disabled + Texts.Get(1214692);
                }
                str = str + Texts.Get(1078838);
                str = str + Texts.Get(1214767);
            }
            // The closing text is added even when there are no item rows.
            str = str + Texts.Get(1187893);
            strReturn[0] = str;
            return strReturn;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string event_id, string data)
        {
            wfnc.array_struct[] arr_data = CeL.StringFormatter.format_text(data);
            MSSQL obj = new MSSQL();
            bool boolTransaction = obj.TransactionBegin();
            long event_no;
            // The id is parsed again so the text joined into commands is plain digits: " 42"
            // parses to 42 and becomes "42".
            if (!long.TryParse(event_id, out event_no))
                return Texts.Get(1215964);
            event_id = event_no.ToString();
            DataTable dt = obj.Select(Texts.Get(1214790) + event_id + Texts.Get(18619));
            // Uses the same two event columns and current post as the check in load.
            if (ctlCommon.has_access(dt.Rows[0][Texts.Get(2092)].ToString(), dt.Rows[0][Texts.Get(2103)].ToString(), ctlCommon.current_post_id()))
            {
                if (dt.Rows[0][Texts.Get(1215504)].ToString() == Texts.Get(22566))
                {
                    for (int i = 0; i < arr_data.Length; i++)
                    {
                        // Entries with empty str1 are skipped; a null str1 passes here and becomes
                        // "" below.
                        if (arr_data[i].str1 != "")
                        {
                            if (arr_data[i].str2 == null)
                                arr_data[i].str2 = "";
                            // Single quotes are doubled in each value, so O'Neil becomes O''Neil
                            // and stays inside its quoted literal.
                            int intRecordAffected = obj.DoCommand(
                                Texts.Get(1215561) + arr_data[i].str2.Replace("'", "''") +
                                Texts.Get(1215648) + (arr_data[i].str3 ?? "").Replace("'", "''") +
                                Texts.Get(1215675) + event_id +
                                Texts.Get(1215740) + (arr_data[i].str1 ?? "").Replace("'", "''") +
                                Texts.Get(1423), true);
                        }
                    }
                    // Runs once after all entries, recording the current post and date against the
                    // event.
                    int intRecordAffected1 = obj.DoCommand(
                        Texts.Get(1215795) + ctlCommon.current_post_id() +
                        Texts.Get(1215900) + ctlCommon.current_date() +
                        Texts.Get(1215931) + event_id +
                        Texts.Get(1423), true);
                    // The commit happens only on this path; the failure returns do not reach it.
                    obj.TransactionCommit();
                    return Texts.Get(49174);
                }
            }
            // Also the result of a failed id parse, so callers cannot tell these cases apart.
            return Texts.Get(1215964);
        }
    }
}
