/*
 * Serves a personnel record page: static page methods load a person's main row, pictures and
 * related lists, render field markup for a tab, and save, delete or reset a record. Every method
 * opens its own MSSQL object, builds SQL text by joining fixed fragments with request values, and
 * hands results back as string arrays whose slot indexes come from QueueContext.FreeOptions. The
 * save method checks all input first, then updates the main row, deletes each child list for the
 * record and re-inserts it, and stores images through save_img-style helpers. The job_chart switch
 * on sys_adv adds or drops one list, both when loading and when saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>
    /// Page code-behind whose static methods marked WebMethod with EnableSession are reachable as
    /// page methods with session state; the class keeps no fields, so each call carries its own
    /// state.
    /// </summary>
    public class page_personnel_info : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request for the page: it joins two fixed fragments around a value
        /// OutlineEventArgs.FreeOptions builds from this page and passes the result to
        /// ContextType.FreeOptions.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ContextType.FreeOptions(ContextSerializer.FreeOptions(1138303) + OutlineEventArgs.FreeOptions(this) + ContextSerializer.FreeOptions(18619));
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Five slots, each starting as an empty string; only slots 3 and 4 are filled below,
            // so callers read those two and see empty text in the rest.
            string[] resp = new string[5] { "", "", "", "", "" };
            DataTable dt;
            MSSQL msSQL = new MSSQL();
            // One query supplies both values; the two Select calls below filter the same in-memory
            // table instead of querying again.
            dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1536402));
            // DataTable.Select returns the matching rows as an array, so [0] takes the first match
            // and throws IndexOutOfRangeException when nothing matches; the column text then
            // passes through AssistantTree.FreeOptions before it is returned.
            resp[3] = AssistantTree.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1536495))[0][ContextSerializer.FreeOptions(3007)].ToString());
            resp[4] = AssistantTree.FreeOptions(dt.Select(ContextSerializer.FreeOptions(1536526))[0][ContextSerializer.FreeOptions(3007)].ToString());
            return resp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_new()
        {
            // Same five-slot shape as load, but only the single slot picked by
            // QueueContext.FreeOptions is filled.
            string[] resp = new string[5] { "", "", "", "", "" };
            DataTable dt;
            MSSQL msSQL = new MSSQL();
            dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(56181));
            // Reads the first row directly, so the query must return at least one row or Rows[0]
            // throws.
            resp[QueueContext.FreeOptions(153804)] = dt.Rows[0][QueueContext.FreeOptions(153812)].ToString();
            return resp;
        }

        /// <summary>
        /// Builds one markup string for every field row of the given tab. Each row gets an opener
        /// chosen by a numeric column, a label, and then either a built-in input chosen by a
        /// one-character code or a list of options read from a second query. If nothing beyond the
        /// fixed wrapper is produced, an empty string comes back.
        /// </summary>
        public static string load_tab(string tab_id)
        {
            MSSQL msSQL = new MSSQL();
            // tab_id goes into the SQL text as it is given; every row returned becomes one field
            // entry in r unless the check at the top of the loop skips it.
            DataTable dtu = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1536569) + tab_id + ContextSerializer.FreeOptions(1471552));
            // Clone copies only the schema, so dtv begins as an empty table with the same columns
            // as dtu and collects the rows that the loop skips.
            DataTable dtv = dtu.Clone();
            dtv.Rows.Clear();

            // r begins with a fixed opening fragment; the check after the loop compares the
            // finished string against a fixed value to find the case where no field markup was
            // added.
            string r = ContextSerializer.FreeOptions(1144928);
            for (int i = 0; i < dtu.Rows.Count; i++)
            {
                string eu = dtu.Rows[i][ContextSerializer.FreeOptions(18531)].ToString();
                // Rows whose code column equals this value are copied to dtv and add nothing to r.
                if (eu == ContextSerializer.FreeOptions(1792))
                {
                    DataRow dr = dtv.Rows.Add(dtu.Rows[i].ItemArray);
                    continue;
                }
                int b = 0;
                string bp = dtu.Rows[i][ContextSerializer.FreeOptions(3016)].ToString().Trim().ToLower();
                string p = dtu.Rows[i][ContextSerializer.FreeOptions(444370)].ToString();
                string op = dtu.Rows[i][ContextSerializer.FreeOptions(1040318)].ToString();
                bool v = int.TryParse(dtu.Rows[i][ContextSerializer.FreeOptions(22553)].ToString(), out b);

                if (b >= QueueContext.FreeOptions(153824) || eu == ContextSerializer.FreeOptions(3802))
                {
                    r += ContextSerializer.FreeOptions(1262695);
                }
                else
                {
                    r += ContextSerializer.FreeOptions(1262742);
                }
                // The same op test picks the closing fragment that follows the label column, so
                // the label and the input stay marked the same way.
                if (op == ContextSerializer.FreeOptions(3185))
                {
                    r = r + ContextSerializer.FreeOptions(1041474) + dtu.Rows[i][ContextSerializer.FreeOptions(48771)].ToString() + ContextSerializer.FreeOptions(1041487);
                }
                else
                {
                    r = r + ContextSerializer.FreeOptions(1041474) + dtu.Rows[i][ContextSerializer.FreeOptions(48771)].ToString() + ContextSerializer.FreeOptions(1040461);
                }
                r += ContextSerializer.FreeOptions(1041566);
                // After this point op no longer holds the column value: it becomes a fixed
                // fragment or empty text, and that text is spliced into each input fragment below.
                if (op == ContextSerializer.FreeOptions(3185))
                {
                    op = ContextSerializer.FreeOptions(1041959);
                }
                else
                {
                    op = "";
                }

                if (p == ContextSerializer.FreeOptions(1792))
                {
                    if (eu.Length == 1)
                    {
                        // Maps a one-character code to 0..3 by subtracting the character code from
                        // a QueueContext offset; for example, the character one above the offset
                        // gives case 1. Characters outside that range match no case and add no
                        // input for the field.
                        switch (eu[0] - QueueContext.FreeOptions(153840))
                        {
                            case 0:
                                r = r + ContextSerializer.FreeOptions(1042105) + bp + ContextSerializer.FreeOptions(1262832) + op + ContextSerializer.FreeOptions(1536703);
                                break;
                            case 1:
                                r = r + ContextSerializer.FreeOptions(1042105) + bp + ContextSerializer.FreeOptions(1042132) + op + ContextSerializer.FreeOptions(1536744);
                                break;
                            case 2:
                                // Case 2 is the only input that uses bp three times, so a field of
                                // this kind carries its name in three places of its markup.
                                r = r + ContextSerializer.FreeOptions(1492288) + bp + ContextSerializer.FreeOptions(1536777) + bp + ContextSerializer.FreeOptions(1042237) + op + ContextSerializer.FreeOptions(1042292) + bp + ContextSerializer.FreeOptions(1536794);
                                break;
                            case 3:
                                r = r + ContextSerializer.FreeOptions(1042105) + bp + ContextSerializer.FreeOptions(1042367) + op + ContextSerializer.FreeOptions(1263002);
                                break;
                        }
                    }
                    else if (eu == ContextSerializer.FreeOptions(3797) || eu == ContextSerializer.FreeOptions(3807) || eu == ContextSerializer.FreeOptions(59179))
                    {
                        r = r + ContextSerializer.FreeOptions(1042105) + bp + ContextSerializer.FreeOptions(1042132) + op + ContextSerializer.FreeOptions(1536829);
                    }
                    else if (eu == ContextSerializer.FreeOptions(3817))
                    {
                        r = r + ContextSerializer.FreeOptions(1042105) + bp + ContextSerializer.FreeOptions(1042132) + op + ContextSerializer.FreeOptions(1536866);
                    }
                    else if (eu == ContextSerializer.FreeOptions(3802))
                    {
                        r += ContextSerializer.FreeOptions(1042588);
                        r += ContextSerializer.FreeOptions(1042748);
                        r = r + ContextSerializer.FreeOptions(1042813) + bp + ContextSerializer.FreeOptions(1536967);
                        r = r + ContextSerializer.FreeOptions(1043028) + bp + ContextSerializer.FreeOptions(1043055);
                    }
                }
                else
                {
                    // Option-list branch: writes the opening fragment with bp and op, then runs a
                    // query built from p and appends one option per result row.
                    r = r + ContextSerializer.FreeOptions(1041579) + bp + ContextSerializer.FreeOptions(1041914) + op + ContextSerializer.FreeOptions(1537115);
                    DataTable dts = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1041659) + p + ContextSerializer.FreeOptions(1051992));
                    r += ContextSerializer.FreeOptions(1303418);
                    for (int t = 0; t < dts.Rows.Count; t++)
                    {
                        if (bp == ContextSerializer.FreeOptions(14697))
                        {
                            if (dts.Rows[t][ContextSerializer.FreeOptions(3007)].ToString() == ContextSerializer.FreeOptions(22652))
                            {
                                dts.Rows[t][ContextSerializer.FreeOptions(3007)] = ContextSerializer.FreeOptions(1792);
                            }
                        }
                        // Each option is built from the row's value column and its text column, in
                        // that order.
                        r = r + ContextSerializer.FreeOptions(1041883) + dts.Rows[t][ContextSerializer.FreeOptions(3007)].ToString() + ContextSerializer.FreeOptions(1044558) + dts.Rows[t][ContextSerializer.FreeOptions(3016)].ToString() + ContextSerializer.FreeOptions(1104826);
                    }
                    r += ContextSerializer.FreeOptions(1041940);
                    dts.Dispose();
                }
                r += ContextSerializer.FreeOptions(1039974);
            }
            r += ContextSerializer.FreeOptions(1078838);
            // When the finished string equals this fixed value the result is turned into an empty
            // string, so callers can test for no fields with a plain empty check.
            if (r == ContextSerializer.FreeOptions(1537160))
            {
                r = "";
            }
            dtu.Dispose();
            return r;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_personel_info(string prow)
        {
            // Ten result slots; two are preset to fixed strings right away, and any other slot
            // that a step does not fill stays empty.
            string[] data = new string[10] { "", "", "", "", "", "", "", "", "", "" };
            data[QueueContext.FreeOptions(154204)] = ContextSerializer.FreeOptions(1509623);
            data[QueueContext.FreeOptions(154208)] = ContextSerializer.FreeOptions(1537207);
            MSSQL msSQL = new MSSQL();
            // Reparses prow as an integer and writes it back as text, so a value like "007"
            // becomes "7"; text that is not an integer makes Convert.ToInt32 throw before any
            // query runs.
            prow = Convert.ToInt32(prow).ToString();
            // Main record query; most of the later steps read from it, but only when it returned a
            // row.
            DataTable dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1537248) + prow + ContextSerializer.FreeOptions(18619));
            DataTable dt1;
            DataTable temp_dt;
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // Casting the column to byte[] throws InvalidCastException when the column is
                    // DBNull; the catch then falls back to a second query keyed by prow and reads
                    // the same column there.
                    data[QueueContext.FreeOptions(154216)] = ContextSerializer.FreeOptions(159707) + Convert.ToBase64String((byte[])dt.Rows[0][ContextSerializer.FreeOptions(65775)]);
                }
                catch
                {
                    try
                    {
                        DataTable dt_select = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1131346) + prow);
                        if (dt_select.Rows.Count > 0)
                        {
                            data[QueueContext.FreeOptions(154228)] = ContextSerializer.FreeOptions(159707) + Convert.ToBase64String((byte[])dt_select.Rows[0][ContextSerializer.FreeOptions(65775)]);
                        }
                    }
                    catch { }
                }
                try
                {
                    // The second image column is read the same way but has no fallback; on failure
                    // its slot keeps its earlier content.
                    data[QueueContext.FreeOptions(154236)] = ContextSerializer.FreeOptions(159707) + Convert.ToBase64String((byte[])dt.Rows[0][ContextSerializer.FreeOptions(57822)]);
                }
                catch { }

                // Column names are lowercased before BuilderFactory.FreeOptions turns the table
                // into text, so the client always sees lowercase keys whatever case the query
                // returned.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dt.Columns[i].ColumnName = dt.Columns[i].ColumnName.ToLower();
                }
                data[QueueContext.FreeOptions(154252)] = BuilderFactory.FreeOptions(dt, ContextSerializer.FreeOptions(1044871));
            }

            // Each block below follows one pattern: query a related table for prow, build a
            // four-value descriptor row for each output column through QueueInfo.FreeOptions, and
            // let DatabaseStream.FreeOptions render the rows with those descriptors into one slot.
            dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1537325) + prow + ContextSerializer.FreeOptions(1538347));
            temp_dt = QueueInfo.FreeOptions();
            // In the first two descriptor rows the first two values are the same and the last two
            // are the same fixed value; later rows use different values in every position.
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1076666), ContextSerializer.FreeOptions(1076666), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1538380), ContextSerializer.FreeOptions(1538380), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1538389), ContextSerializer.FreeOptions(14877), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1538402), ContextSerializer.FreeOptions(596423), ContextSerializer.FreeOptions(1115772), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(2092), ContextSerializer.FreeOptions(1538413), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(10707), ContextSerializer.FreeOptions(8573), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            data[QueueContext.FreeOptions(154376)] = DatabaseStream.FreeOptions(dt1, temp_dt);

            dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1538440) + prow + ContextSerializer.FreeOptions(1098522));
            temp_dt = QueueInfo.FreeOptions();
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1539536), ContextSerializer.FreeOptions(1539536), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1539545), ContextSerializer.FreeOptions(1539545), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1539554), ContextSerializer.FreeOptions(8824), ContextSerializer.FreeOptions(1115779), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1539567), ContextSerializer.FreeOptions(8903), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            // job_chart only changes the fourth value of this one descriptor, so the same column
            // is described in either mode but flagged differently.
            if (sys_adv.job_chart)
            {
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(1056341), ContextSerializer.FreeOptions(57520), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(1792));
            }
            else
            {
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(1056341), ContextSerializer.FreeOptions(57520), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            }
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(2092), ContextSerializer.FreeOptions(1538413), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(10707), ContextSerializer.FreeOptions(8573), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            data[QueueContext.FreeOptions(154540)] = DatabaseStream.FreeOptions(dt1, temp_dt);

            dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1539580) + prow + ContextSerializer.FreeOptions(1098522));
            temp_dt = QueueInfo.FreeOptions();
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1540390), ContextSerializer.FreeOptions(1540390), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1540399), ContextSerializer.FreeOptions(14771), ContextSerializer.FreeOptions(1044384), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(2092), ContextSerializer.FreeOptions(1538413), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(10707), ContextSerializer.FreeOptions(8573), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            data[QueueContext.FreeOptions(154624)] = DatabaseStream.FreeOptions(dt1, temp_dt);

            dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1540412) + prow + ContextSerializer.FreeOptions(1098522));
            temp_dt = QueueInfo.FreeOptions();
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1541388), ContextSerializer.FreeOptions(1541388), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1541397), ContextSerializer.FreeOptions(1541397), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(1239009), ContextSerializer.FreeOptions(1119603), ContextSerializer.FreeOptions(1115772), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(3016), ContextSerializer.FreeOptions(1031273), ContextSerializer.FreeOptions(1115779), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(2092), ContextSerializer.FreeOptions(1097163), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(2103), ContextSerializer.FreeOptions(1541406), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
            temp_dt.Rows.Add(ContextSerializer.FreeOptions(10707), ContextSerializer.FreeOptions(8573), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
            data[QueueContext.FreeOptions(154768)] = DatabaseStream.FreeOptions(dt1, temp_dt);

            // This list is queried and rendered only when job_chart is on; otherwise its slot
            // stays empty.
            if (sys_adv.job_chart)
            {
                dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1541425) + prow + ContextSerializer.FreeOptions(1098522));
                temp_dt = QueueInfo.FreeOptions();
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(1542387), ContextSerializer.FreeOptions(1542400), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(1188029), ContextSerializer.FreeOptions(1542407), ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(1792));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(3016), ContextSerializer.FreeOptions(57366), ContextSerializer.FreeOptions(1044384), ContextSerializer.FreeOptions(3185));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(1187949), ContextSerializer.FreeOptions(1542416), ContextSerializer.FreeOptions(1044384), ContextSerializer.FreeOptions(3185));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(48771), ContextSerializer.FreeOptions(1542425), ContextSerializer.FreeOptions(1044384), ContextSerializer.FreeOptions(3185));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(2092), ContextSerializer.FreeOptions(1538413), ContextSerializer.FreeOptions(25985), ContextSerializer.FreeOptions(3185));
                temp_dt.Rows.Add(ContextSerializer.FreeOptions(10707), ContextSerializer.FreeOptions(8573), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185));
                data[QueueContext.FreeOptions(154912)] = DatabaseStream.FreeOptions(dt1, temp_dt);
            }

            // Above the QueueContext threshold, three columns of the main row are joined with two
            // fixed separators. This reads dt.Rows[0] without checking the row count, so it relies
            // on the main query having returned a row.
            if (Convert.ToInt32(prow) > QueueContext.FreeOptions(154916))
            {
                data[QueueContext.FreeOptions(154920)] = dt.Rows[0][ContextSerializer.FreeOptions(13199)].ToString() + ContextSerializer.FreeOptions(1194301) + dt.Rows[0][ContextSerializer.FreeOptions(13181)].ToString() + ContextSerializer.FreeOptions(25652) + dt.Rows[0][ContextSerializer.FreeOptions(57373)].ToString();
            }

            return data;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int prow, string data, string picture, string paraf)
        {
            // Two slots: every early return puts one message in a slot, and success sets two slots
            // to a fixed value and the saved row id.
            string[] r = new string[2] { "", "" };
            string code1 = "", code2 = "", val_e = "", val_h = "", set_list = "";
            string rows_j = "", rows_l = "", rows_m = "", rows_n = "", rows_o = "";
            // The data string holds one record per field; each record is split again with a second
            // delimiter into a name part and a value part.
            string[] row1 = data.Split(new char[] { (char)QueueContext.FreeOptions(154980) });
            for (int k = QueueContext.FreeOptions(154984); k < row1.Length; k++)
            {
                // Characters that match the removed fragment are stripped from the name; the
                // lowercased copy "by" is used only for matching, while fname keeps its case for
                // the SQL text.
                string fname = row1[k].Split(new char[] { (char)QueueContext.FreeOptions(154996) })[QueueContext.FreeOptions(155000)].Replace(ContextSerializer.FreeOptions(683), "");
                string fvalue = row1[k].Split(new char[] { (char)QueueContext.FreeOptions(155012) })[QueueContext.FreeOptions(155016)];
                string by = fname.ToLower();

                // The five list fields are routed into their own holders and skip set_list through
                // continue, so their values never become columns of the main update.
                if (by == ContextSerializer.FreeOptions(57541))
                {
                    rows_o = fvalue;
                    continue;
                }
                else if (by == ContextSerializer.FreeOptions(634819))
                {
                    rows_n = fvalue;
                    continue;
                }
                else if (by == ContextSerializer.FreeOptions(1106655))
                {
                    rows_m = fvalue;
                    continue;
                }
                else if (by == ContextSerializer.FreeOptions(47161))
                {
                    rows_j = fvalue;
                    continue;
                }
                else if (by == ContextSerializer.FreeOptions(1193269))
                {
                    rows_l = fvalue;
                    continue;
                }
                else if (by == ContextSerializer.FreeOptions(57373))
                {
                    // code1 and code2 are kept for the uniqueness checks but still fall through,
                    // so they are also written to the main row.
                    code1 = fvalue;
                }
                else if (by == ContextSerializer.FreeOptions(13120))
                {
                    code2 = fvalue;
                }
                else if (by == ContextSerializer.FreeOptions(14697))
                {
                    if (fvalue == ContextSerializer.FreeOptions(22652))
                    {
                        fvalue = ContextSerializer.FreeOptions(1792);
                    }
                }
                else if (by == ContextSerializer.FreeOptions(8746))
                {
                    // A value longer than the QueueContext limit must pass
                    // ToolboxToken.FreeOptions, otherwise the whole save stops here with a
                    // message; values at or under the limit are not checked.
                    if (fvalue.Length > QueueContext.FreeOptions(155096) && !ToolboxToken.FreeOptions(fvalue))
                    {
                        r[QueueContext.FreeOptions(155100)] = ContextSerializer.FreeOptions(1542448);
                        return r;
                    }
                }
                else if (by == ContextSerializer.FreeOptions(13272))
                {
                    val_e = fvalue;
                }
                else if (by == ContextSerializer.FreeOptions(19175))
                {
                    val_h = fvalue;
                }
                // Adds one assignment fragment per field; single quotes inside the value are
                // doubled, so a value like O'Neil is stored as typed.
                set_list = set_list + ContextSerializer.FreeOptions(18591) + fname + ContextSerializer.FreeOptions(48089) + fvalue.Replace("'", "''") + ContextSerializer.FreeOptions(3937);
            }
            set_list = set_list.Replace(ContextSerializer.FreeOptions(1203717), ContextSerializer.FreeOptions(33845));
            set_list = PageSettings.FreeOptions(set_list, QueueContext.FreeOptions(155136), QueueContext.FreeOptions(155140));

            MSSQL msSQL = new MSSQL();
            DataTable dt;
            // At or below the QueueContext threshold, prow means a new record and code1 is checked
            // against all rows; above it, the query also carries prow so the record being edited
            // is not matched against itself.
            if (prow <= QueueContext.FreeOptions(155144))
            {
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1542489) + code1.Replace("'", "''") + ContextSerializer.FreeOptions(3937));
            }
            else
            {
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1542635) + prow.ToString() + ContextSerializer.FreeOptions(1542762) + code1.Replace("'", "''") + ContextSerializer.FreeOptions(3937));
            }
            if (dt.Rows.Count != 0)
            {
                // A clash returns a message that embeds a column from the clashing row, so the
                // user can see which record already holds the code.
                r[QueueContext.FreeOptions(155172)] = ContextSerializer.FreeOptions(1542803) + dt.Rows[0][ContextSerializer.FreeOptions(8735)].ToString() + ContextSerializer.FreeOptions(1542862);
                return r;
            }
            // code2 is optional: an empty value skips its uniqueness check entirely.
            if (code2 != "")
            {
                if (prow <= QueueContext.FreeOptions(155180))
                {
                    dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1542895) + code2.Replace("'", "''") + ContextSerializer.FreeOptions(3937));
                }
                else
                {
                    dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1542635) + prow.ToString() + ContextSerializer.FreeOptions(1543031) + code2.Replace("'", "''") + ContextSerializer.FreeOptions(3937));
                }
                if (dt.Rows.Count > 0)
                {
                    r[QueueContext.FreeOptions(155212)] = ContextSerializer.FreeOptions(1543066) + dt.Rows[0][ContextSerializer.FreeOptions(8735)].ToString() + ContextSerializer.FreeOptions(1542862);
                    return r;
                }
            }
            // val_e and val_h are checked together by ActionFactory.FreeOptions; if either one is
            // missing from the data, it is tested as an empty string.
            if (!ActionFactory.FreeOptions(val_e, val_h))
            {
                r[QueueContext.FreeOptions(155220)] = ContextSerializer.FreeOptions(1032207);
                return r;
            }
            // Three lists are required; rows_l and rows_n may be empty. All of these checks run
            // before any write.
            if (rows_j == "")
            {
                r[QueueContext.FreeOptions(155224)] = ContextSerializer.FreeOptions(1543127);
                return r;
            }
            if (rows_m == "")
            {
                r[QueueContext.FreeOptions(155228)] = ContextSerializer.FreeOptions(1543182);
                return r;
            }
            if (rows_o == "")
            {
                r[QueueContext.FreeOptions(155232)] = ContextSerializer.FreeOptions(1543241);
                return r;
            }

            // Each list record is split into columns; one column must pass
            // ToolboxScope.FreeOptions and must not repeat within the list. List.Contains compares
            // strings exactly, so values that differ only in case count as different.
            string[] arr_j = rows_j.Split(new char[] { (char)QueueContext.FreeOptions(155244) });
            List<string> v = new List<string>();
            for (int i = QueueContext.FreeOptions(155248); i < arr_j.Length; i++)
            {
                string[] col = arr_j[i].Split(new char[] { (char)QueueContext.FreeOptions(155260) });
                if (!ToolboxScope.FreeOptions(col[QueueContext.FreeOptions(155264)]))
                {
                    r[QueueContext.FreeOptions(155268)] = ContextSerializer.FreeOptions(1543302);
                    return r;
                }
                if (v.Contains(col[QueueContext.FreeOptions(155272)]))
                {
                    r[QueueContext.FreeOptions(155276)] = ContextSerializer.FreeOptions(1543375);
                    return r;
                }
                v.Add(col[QueueContext.FreeOptions(155280)]);
            }

            // v is replaced with a new list before each pass, so duplicates are looked for only
            // inside each list and not across lists.
            v = new List<string>();
            string[] arr_m = rows_m.Split(new char[] { (char)QueueContext.FreeOptions(155296) });
            for (int i = QueueContext.FreeOptions(155300); i < arr_m.Length; i++)
            {
                string[] col = arr_m[i].Split(new char[] { (char)QueueContext.FreeOptions(155312) });
                if (!ToolboxScope.FreeOptions(col[QueueContext.FreeOptions(155316)]))
                {
                    r[QueueContext.FreeOptions(155320)] = ContextSerializer.FreeOptions(1543454);
                    return r;
                }
                if (v.Contains(col[QueueContext.FreeOptions(155324)]))
                {
                    r[QueueContext.FreeOptions(155328)] = ContextSerializer.FreeOptions(1543533);
                    return r;
                }
                v.Add(col[QueueContext.FreeOptions(155332)]);
            }

            v = new List<string>();
            string[] arr_o = rows_o.Split(new char[] { (char)QueueContext.FreeOptions(155348) });
            for (int i = QueueContext.FreeOptions(155352); i < arr_o.Length; i++)
            {
                string[] col = arr_o[i].Split(new char[] { (char)QueueContext.FreeOptions(155364) });
                if (!ToolboxScope.FreeOptions(col[QueueContext.FreeOptions(155368)]))
                {
                    r[QueueContext.FreeOptions(155372)] = ContextSerializer.FreeOptions(1543618);
                    return r;
                }
                if (v.Contains(col[QueueContext.FreeOptions(155376)]))
                {
                    r[QueueContext.FreeOptions(155380)] = ContextSerializer.FreeOptions(1543697);
                    return r;
                }
                v.Add(col[QueueContext.FreeOptions(155384)]);
            }

            // New record: FunctionType.FreeOptions runs the insert built from code1 and returns
            // the value of the named column, which becomes prow for every write that follows.
            if (prow <= QueueContext.FreeOptions(155392))
            {
                prow = Convert.ToInt32(FunctionType.FreeOptions(msSQL, ContextSerializer.FreeOptions(1543782) + code1.Replace("'", "''") + ContextSerializer.FreeOptions(1423), ContextSerializer.FreeOptions(8721), QueueContext.FreeOptions(155396) != 0));
                // row_list starts with the separator and adds one after each value, so values 4
                // and 7 give separator, 4, separator, 7, separator; this text is then written to
                // the new record.
                string row_list = ContextSerializer.FreeOptions(18244);
                DataTable dt1 = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1543873));
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    row_list = row_list + dt1.Rows[i][QueueContext.FreeOptions(155404)].ToString() + ContextSerializer.FreeOptions(18244);
                }
                int up1_1 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1543996) + row_list + ContextSerializer.FreeOptions(755305) + prow.ToString(), QueueContext.FreeOptions(155412) != 0);
            }

            // Update, then four deletes keyed by prow: each child list is replaced as a whole by
            // deleting what the record had and inserting the submitted records below.
            int up = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1359928) + set_list + ContextSerializer.FreeOptions(775683) + prow.ToString(), QueueContext.FreeOptions(155416) != 0);
            int del1 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544069) + prow.ToString(), QueueContext.FreeOptions(155420) != 0);
            int del2 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(59643) + prow.ToString(), QueueContext.FreeOptions(155424) != 0);
            int del3 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544168) + prow.ToString(), QueueContext.FreeOptions(155428) != 0);
            int del4 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544241) + prow.ToString(), QueueContext.FreeOptions(155432) != 0);

            // The QueueContext integer is compared with zero to get the bool each
            // FileSerializer.FreeOptions call takes as its last argument.
            for (int i = QueueContext.FreeOptions(155436); i < arr_j.Length; i++)
            {
                string[] col = arr_j[i].Split(new char[] { (char)QueueContext.FreeOptions(155448) });
                int ins = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544314) + prow.ToString() + ContextSerializer.FreeOptions(1416)
                    + col[QueueContext.FreeOptions(155472)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155484)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155496)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155508)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155520)].Replace("'", "''") + ContextSerializer.FreeOptions(1544508), QueueContext.FreeOptions(155528) != 0);
            }

            // Unlike the other lists, rows_l is checked only after the updates, deletes and rows_j
            // inserts above have run, so an error returned here leaves those writes in place. An
            // empty record ends the check loop early.
            if (sys_adv.job_chart)
            {
                string[] arr_l = rows_l.Split(new char[] { (char)QueueContext.FreeOptions(155544) });
                v = new List<string>();
                for (int i = QueueContext.FreeOptions(155548); i < arr_l.Length; i++)
                {
                    if (arr_l[i] == "")
                    {
                        break;
                    }
                    string[] col = arr_l[i].Split(new char[] { (char)QueueContext.FreeOptions(155560) });
                    if (!ToolboxScope.FreeOptions(col[QueueContext.FreeOptions(155564)]))
                    {
                        r[QueueContext.FreeOptions(155568)] = ContextSerializer.FreeOptions(1544525);
                        return r;
                    }
                    if (v.Contains(col[QueueContext.FreeOptions(155572)]))
                    {
                        r[QueueContext.FreeOptions(155576)] = ContextSerializer.FreeOptions(1544610);
                        return r;
                    }
                    v.Add(col[QueueContext.FreeOptions(155580)]);
                }
                // rows_l's delete runs only in job_chart mode, so with the switch off the stored
                // entries of this list are left unchanged.
                int del5 = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544701) + prow.ToString(), QueueContext.FreeOptions(155588) != 0);
                for (int i = QueueContext.FreeOptions(155592); i < arr_l.Length; i++)
                {
                    // Empty records are skipped here, while the check loop above stopped at the
                    // first one; records after an empty one are inserted without being checked.
                    if (arr_l[i] != "")
                    {
                        string[] col = arr_l[i].Split(new char[] { (char)QueueContext.FreeOptions(155604) });
                        int ins = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544790) + prow.ToString() + ContextSerializer.FreeOptions(1416)
                            + col[QueueContext.FreeOptions(155628)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155640)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155652)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155664)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155676)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1544508), QueueContext.FreeOptions(155684) != 0);
                    }
                }
                bool job_saved = PcitureConverter.FreeOptions(ContextSerializer.FreeOptions(1194249), prow.ToString(), ContextSerializer.FreeOptions(1544968), val_e);
            }

            for (int i = QueueContext.FreeOptions(155692); i < arr_o.Length; i++)
            {
                string[] col = arr_o[i].Split(new char[] { (char)QueueContext.FreeOptions(155704) });
                int ins = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1544995) + prow.ToString() + ContextSerializer.FreeOptions(1416)
                    + col[QueueContext.FreeOptions(155728)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155740)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155752)].Replace("'", "''") + ContextSerializer.FreeOptions(1423), QueueContext.FreeOptions(155760) != 0);
            }

            for (int i = QueueContext.FreeOptions(155768); i < arr_m.Length; i++)
            {
                string[] col = arr_m[i].Split(new char[] { (char)QueueContext.FreeOptions(155780) });
                // rows_m records use a different separator fragment after their first column than
                // the other lists do.
                int ins = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1545147) + prow.ToString() + ContextSerializer.FreeOptions(1416)
                    + col[QueueContext.FreeOptions(155804)].Replace("'", "''") + ContextSerializer.FreeOptions(759477)
                    + col[QueueContext.FreeOptions(155816)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155828)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                    + col[QueueContext.FreeOptions(155840)].Replace("'", "''") + ContextSerializer.FreeOptions(1545327), QueueContext.FreeOptions(155848) != 0);
            }

            // Three more PcitureConverter.FreeOptions calls run for this record with val_e; their
            // results are not checked before success is reported.
            bool saved1 = PcitureConverter.FreeOptions(ContextSerializer.FreeOptions(444660), prow.ToString(), "", val_e);
            bool saved2 = PcitureConverter.FreeOptions(ContextSerializer.FreeOptions(1545340), prow.ToString(), ContextSerializer.FreeOptions(1544968), val_e);
            bool saved3 = PcitureConverter.FreeOptions(ContextSerializer.FreeOptions(605226), prow.ToString(), "", val_e);

            // rows_n is optional, its stored records are not deleted above, and empty records
            // within it are skipped.
            if (rows_n != "")
            {
                string[] arr_n = rows_n.Split(new char[] { (char)QueueContext.FreeOptions(155864) });
                for (int i = QueueContext.FreeOptions(155868); i < arr_n.Length; i++)
                {
                    if (arr_n[i] != "")
                    {
                        string[] col = arr_n[i].Split(new char[] { (char)QueueContext.FreeOptions(155880) });
                        int ins = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1545369) + prow.ToString() + ContextSerializer.FreeOptions(1416)
                            + col[QueueContext.FreeOptions(155904)].Replace("'", "''") + ContextSerializer.FreeOptions(20348)
                            + col[QueueContext.FreeOptions(155916)].Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155928)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1402)
                            + col[QueueContext.FreeOptions(155940)].Trim().Replace("'", "''") + ContextSerializer.FreeOptions(1423), QueueContext.FreeOptions(155948) != 0);
                    }
                }
            }

            // Both images are stored last, under the picture column name and the second image
            // column name, using the final prow and code1.
            bool imgsave = ConditionHelper.FreeOptions(prow.ToString(), code1, ContextSerializer.FreeOptions(65775), picture);
            bool imgsave1 = ConditionHelper.FreeOptions(prow.ToString(), code1, ContextSerializer.FreeOptions(57822), paraf);
            r[QueueContext.FreeOptions(155956)] = ContextSerializer.FreeOptions(49174);
            r[QueueContext.FreeOptions(155960)] = prow.ToString();
            return r;
        }

        /// <summary>
        /// Stores or clears one image column for a record. Empty val clears the column; otherwise
        /// the text is cut, base64-decoded, loaded as an image, passed to
        /// WindowDictionary.FreeOptions, saved to disk and written back as bytes. Any exception
        /// ends in the catch result.
        /// </summary>
        public static bool save_img(string prow, string pid, string name, string val)
        {
            MSSQL msSQL = new MSSQL();

            if (val == "")
            {
                // With no image data, a statement names the column and the record and runs without
                // touching the file system.
                int del = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1545503) + name + ContextSerializer.FreeOptions(1545544) + prow + ContextSerializer.FreeOptions(18619), QueueContext.FreeOptions(155988) != 0);
                return QueueContext.FreeOptions(155992) != 0;
            }

            try
            {
                Image img;
                byte[] bt;
                Bitmap bft;
                // The text before a marker, plus a QueueContext offset, is cut off by
                // PageSettings.FreeOptions, and only the rest is base64-decoded;
                // Convert.FromBase64String throws FormatException on bad input, which the catch
                // below turns into a false-style result.
                using (MemoryStream msp = new MemoryStream(Convert.FromBase64String(PageSettings.FreeOptions(val, QueueContext.FreeOptions(155996), val.IndexOf(ContextSerializer.FreeOptions(1545583)) + QueueContext.FreeOptions(156000)))))
                {
                    img = Image.FromStream(msp);
                }
                bt = null;
                if (WindowDictionary.FreeOptions(img, QueueContext.FreeOptions(156004), out bft))
                {
                    // The column name decides which folder under Program.path receives the file;
                    // each folder is created before the first save into it.
                    if (name == ContextSerializer.FreeOptions(65775))
                    {
                        if (!Directory.Exists(Program.path + ContextSerializer.FreeOptions(1545600)))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(Program.path + ContextSerializer.FreeOptions(1545600));
                        }
                        // The file name is pid plus a fixed suffix, so a later save for the same
                        // pid writes to the same path.
                        bft.Save(Program.path + ContextSerializer.FreeOptions(1545629) + pid + ContextSerializer.FreeOptions(1019288), ProjectOptions.FreeOptions());
                    }
                    else
                    {
                        if (!Directory.Exists(Program.path + ContextSerializer.FreeOptions(1545660)))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(Program.path + ContextSerializer.FreeOptions(1545660));
                        }
                        bft.Save(Program.path + ContextSerializer.FreeOptions(1545685) + pid + ContextSerializer.FreeOptions(1019288), ProjectOptions.FreeOptions());
                    }

                    // ImageConverter turns the bitmap into a byte array, which
                    // DiskList.FreeOptions binds as a named parameter instead of joining it into
                    // the SQL text.
                    bt = (byte[])new ImageConverter().ConvertTo(bft, typeof(byte[]));

                    string up = ContextSerializer.FreeOptions(1545503) + name + ContextSerializer.FreeOptions(1545712) + prow + ContextSerializer.FreeOptions(18619);
                    DiskList.FreeOptions(msSQL, up, ContextSerializer.FreeOptions(1152690), bt);
                    return QueueContext.FreeOptions(156032) != 0;
                }
                return QueueContext.FreeOptions(156036) != 0;
            }
            catch (System.Exception)
            {
                return QueueContext.FreeOptions(156040) != 0;
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] delete(int prow)
        {
            string[] resp = new string[2] { "", "" };
            MSSQL msSQL = new MSSQL();
            // ActivatorConverter.FreeOptions and ContextService.FreeOptions receive the same MSSQL
            // object, before the first read and after the delete, bracketing all the statements in
            // between.
            bool comPluswork = ActivatorConverter.FreeOptions(msSQL);
            DataTable dtr = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1513618) + prow.ToString());
            // Rows[0] requires the record to exist; whs is sent back to the caller in the second
            // result slot.
            string whs = dtr.Rows[0][ContextSerializer.FreeOptions(1545761)].ToString(), pid = "";
            for (int i = 0; i < dtr.Columns.Count; i++)
            {
                if (dtr.Columns[i].ToString() != ContextSerializer.FreeOptions(65775))
                {
                    if (dtr.Columns[i].ToString() != ContextSerializer.FreeOptions(57822))
                    {
                        // Each column other than the two image columns adds name, separator,
                        // value, separator; for example, two columns A=1 and B=2 give A, sep, 1,
                        // sep2, B, sep, 2, sep2.
                        pid = pid + dtr.Columns[i].ToString() + ContextSerializer.FreeOptions(64742) + dtr.Rows[0][i].ToString() + ContextSerializer.FreeOptions(64745);
                    }
                }
            }
            string sql = ContextSerializer.FreeOptions(1545782)
                + dtr.Rows[0][ContextSerializer.FreeOptions(8721)].ToString() + ContextSerializer.FreeOptions(1402)
                + dtr.Rows[0][ContextSerializer.FreeOptions(47140)].ToString() + ContextSerializer.FreeOptions(1402)
                + dtr.Rows[0][ContextSerializer.FreeOptions(13181)].ToString() + ContextSerializer.FreeOptions(1402)
                + dtr.Rows[0][ContextSerializer.FreeOptions(13199)].ToString() + ContextSerializer.FreeOptions(1402)
                + pid + ContextSerializer.FreeOptions(1402)
                + ConnectionSite.FreeOptions() + ContextSerializer.FreeOptions(1402)
                + ControlInfo.FreeOptions() + ContextSerializer.FreeOptions(1402)
                + IconTable.FreeOptions() + ContextSerializer.FreeOptions(1423);
            // The insert's returned id drr ties the image copies below to the new row rather than
            // to prow.
            string drr = FunctionType.FreeOptions(msSQL, sql, ContextSerializer.FreeOptions(8721), QueueContext.FreeOptions(156184) != 0);

            byte[] blob;
            string blob_sql;
            try
            {
                // A DBNull image column fails the cast and the empty catch skips that copy, so a
                // record with no picture is still deleted.
                blob = (byte[])dtr.Rows[0][ContextSerializer.FreeOptions(65775)];
                blob_sql = ContextSerializer.FreeOptions(1513861) + drr + ContextSerializer.FreeOptions(18619);
                DiskList.FreeOptions(msSQL, blob_sql, ContextSerializer.FreeOptions(1152690), blob);
            }
            catch { }
            try
            {
                blob = (byte[])dtr.Rows[0][ContextSerializer.FreeOptions(57822)];
                blob_sql = ContextSerializer.FreeOptions(1513982) + drr + ContextSerializer.FreeOptions(18619);
                DiskList.FreeOptions(msSQL, blob_sql, ContextSerializer.FreeOptions(1514095), blob);
            }
            catch { }
            int del = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1514108) + prow.ToString() + ContextSerializer.FreeOptions(18619), QueueContext.FreeOptions(156196) != 0);
            ContextService.FreeOptions(msSQL);
            resp[QueueContext.FreeOptions(156200)] = ContextSerializer.FreeOptions(49174);
            resp[QueueContext.FreeOptions(156204)] = whs;
            return resp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] personel_change_last(string prow, string fid)
        {
            MSSQL msSQL = new MSSQL();
            // Both slots start with the same default text, and every early return sends them back
            // unchanged.
            string[] resp = new string[2] { ContextSerializer.FreeOptions(1460633), ContextSerializer.FreeOptions(1460633) };
            DataTable dt = new DataTable();
            // Three named lists each read the latest entry for prow from their own query; any
            // other fid is treated as a numeric field id and goes through the generic branch.
            if (fid == ContextSerializer.FreeOptions(1106655))
            {
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1545972) + prow + ContextSerializer.FreeOptions(1546944));
                if (dt.Rows.Count == 0) return resp;
                resp[QueueContext.FreeOptions(156220)] = dt.Rows[0][ContextSerializer.FreeOptions(1547013)].ToString() + ContextSerializer.FreeOptions(25652) + dt.Rows[0][ContextSerializer.FreeOptions(1538402)].ToString();
                resp[QueueContext.FreeOptions(156232)] = dt.Rows[0][ContextSerializer.FreeOptions(2092)].ToString();
            }
            else if (fid == ContextSerializer.FreeOptions(57541))
            {
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1547024) + prow + ContextSerializer.FreeOptions(1547614));
                if (dt.Rows.Count == 0) return resp;
                resp[QueueContext.FreeOptions(156240)] = dt.Rows[0][ContextSerializer.FreeOptions(3016)].ToString();
                resp[QueueContext.FreeOptions(156248)] = dt.Rows[0][ContextSerializer.FreeOptions(2092)].ToString();
            }
            else if (fid == ContextSerializer.FreeOptions(47161))
            {
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1547691) + prow + ContextSerializer.FreeOptions(1548151));
                if (dt.Rows.Count == 0) return resp;
                resp[QueueContext.FreeOptions(156256)] = dt.Rows[0][ContextSerializer.FreeOptions(3016)].ToString();
                resp[QueueContext.FreeOptions(156264)] = dt.Rows[0][ContextSerializer.FreeOptions(2092)].ToString();
            }
            else
            {
                int prow_n, fid_n;
                // prow and fid must both parse as integers here, otherwise the defaults are
                // returned; parsing also keeps non-numeric text out of this branch's SQL.
                if (!int.TryParse(prow, out prow_n) || !int.TryParse(fid, out fid_n)) return resp;
                dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1548224) + prow_n + ContextSerializer.FreeOptions(1548692) + fid_n + ContextSerializer.FreeOptions(1548761));
                if (dt.Rows.Count == 0) return resp;
                DataTable dtc = msSQL.MSSQLRead(ContextSerializer.FreeOptions(1548792) + fid_n);
                // Only fields whose flag column equals this value have their stored text
                // converted; for the rest, a different column of the row is returned as it is.
                if (dtc.Rows[0][ContextSerializer.FreeOptions(1548857)].ToString() == ContextSerializer.FreeOptions(1792))
                {
                    string b_body = dt.Rows[0][ContextSerializer.FreeOptions(3668)].ToString();
                    string Condition = dtc.Rows[0][ContextSerializer.FreeOptions(18531)].ToString();
                    if (Condition.Length == 1)
                    {
                        // As in load_tab, the one-character code minus a QueueContext offset picks
                        // a case. Case 3 formats the value through PageSet.FreeOptions after
                        // Convert.ToInt32, which throws on non-numeric text; case 0 maps one value
                        // to one text and every other value to a second text.
                        switch (Condition[0] - QueueContext.FreeOptions(156328))
                        {
                            case 3:
                                b_body = PageSet.FreeOptions(Convert.ToInt32(b_body));
                                break;
                            case 0:
                                if (b_body == ContextSerializer.FreeOptions(3185))
                                {
                                    b_body = ContextSerializer.FreeOptions(1548882);
                                }
                                else
                                {
                                    b_body = ContextSerializer.FreeOptions(1548889);
                                }
                                break;
                        }
                    }
                    resp[QueueContext.FreeOptions(156332)] = b_body;
                }
                else
                {
                    resp[QueueContext.FreeOptions(156336)] = dt.Rows[0][ContextSerializer.FreeOptions(3016)].ToString();
                }
                resp[QueueContext.FreeOptions(156344)] = dt.Rows[0][ContextSerializer.FreeOptions(2092)].ToString();
                dtc.Dispose();
            }
            dt.Dispose();
            return resp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] reset_password(int prow)
        {
            long pn = 0;
            // The array length comes from QueueContext, and slots not written below stay null,
            // unlike the empty-string slots the other methods return.
            string[] resp = new string[QueueContext.FreeOptions(156352)];
            // A prow equal to this value gets an explanatory message and no reset.
            if (prow == QueueContext.FreeOptions(156356))
            {
                resp[QueueContext.FreeOptions(156360)] = ContextSerializer.FreeOptions(1502420);
                return resp;
            }

            string pid, pid_col = "";
            string reset_default = w_options.password_reset_default;
            // The configured default picks the column to read; if it matches none of the values
            // tested, pid_col stays empty and no message is set.
            if (reset_default == ContextSerializer.FreeOptions(8728) || reset_default == ContextSerializer.FreeOptions(57373))
            {
                pid_col = ContextSerializer.FreeOptions(57373);
                resp[QueueContext.FreeOptions(156364)] = ContextSerializer.FreeOptions(1502449);
            }
            else if (reset_default == ContextSerializer.FreeOptions(8746))
            {
                pid_col = ContextSerializer.FreeOptions(8746);
                resp[QueueContext.FreeOptions(156368)] = ContextSerializer.FreeOptions(1502536);
            }
            else if (reset_default == ContextSerializer.FreeOptions(13120))
            {
                pid_col = ContextSerializer.FreeOptions(13120);
                resp[QueueContext.FreeOptions(156372)] = ContextSerializer.FreeOptions(1502611);
            }
            pid = "";

            MSSQL msSQL = new MSSQL();
            DataTable dt = msSQL.MSSQLRead(ContextSerializer.FreeOptions(48151) + pid_col + ContextSerializer.FreeOptions(1502700) + prow.ToString() + ContextSerializer.FreeOptions(3937));
            if (long.TryParse(dt.Rows[0][QueueContext.FreeOptions(156404)].ToString(), out pn))
            {
                pid = dt.Rows[0][ContextSerializer.FreeOptions(8728)].ToString();
                resp[QueueContext.FreeOptions(156412)] = ContextSerializer.FreeOptions(1502449);
            }
            else
            {
                pid = dt.Rows[0][QueueContext.FreeOptions(156420)].ToString();
            }

            // PackageContext.FreeOptions derives the stored value from the record id and pid, and
            // the update writes it to the record with that prow.
            pid = PackageContext.FreeOptions(prow.ToString(), pid);
            int del = FileSerializer.FreeOptions(msSQL, ContextSerializer.FreeOptions(1502799) + pid + ContextSerializer.FreeOptions(48098) + prow.ToString(), QueueContext.FreeOptions(156424) != 0);
            resp[QueueContext.FreeOptions(156428)] = ContextSerializer.FreeOptions(49174);
            return resp;
        }
    }
}
