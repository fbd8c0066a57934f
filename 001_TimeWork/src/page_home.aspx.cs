/*
 * Runs an access check on page load and offers an AJAX-callable static method that turns one
 * user's period report into a five-slot string array. The method picks a period, which is a
 * default one when year or month is zero and otherwise the given month. It takes year and month
 * back from the period end, and returns early when that month falls below a configured limit.
 * Otherwise, given access, it runs the report for the session user's mask id and loads a second
 * table for the same period. For up to four report sections it walks the detail rows, fills a text
 * column on each row from matching rows of that table, and builds per-row text in q2, which each
 * section wraps into q3. Slot 0 carries q3, slots 3 and 4 carry year and month, and slot 1 carries
 * a value built from the period end with the year lowered by one.
 */
using System;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The class has no fields, and the web method is static, so the method can't use page instance
    /// state and gets the user only through the identity calls.
    /// </summary>
    public class page_home : System.Web.UI.Page
    {


        protected void Page_Load(object sender, EventArgs e)
        {
            // The access check gets one string, the page's own name between two fixed pieces. It
            // runs on every load, postbacks included.
            mod_prj.page_access(modmain.encryptid(1138303) + mod_prj.page_name(this) + modmain.encryptid(18619));
        }

        // CALL BY AJAX JQURY
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] get_report_user(int year, int month)
        {
            // Slot 0 holds the built text, slot 1 the year-before value, slots 3 and 4 the year
            // and month. Slot 2 is set only on the early return and is left null otherwise.
            string[] s1 = new string[5];

            string from_date = "";
            string to_date = "";
            // The | on two bools evaluates both sides. If either value is zero, the default period
            // is used and the passed year and month are discarded.
            if ((year == 0) | (month == 0))
            {
                int taradod_roz;
                // taradod_roz is needed only to satisfy the out parameter and is not read
                // afterwards.
                f_get.period_show_to22(out from_date, out to_date, out taradod_roz);
            }
            else
            {
                f_get.period_show_to_dakheli(year, month, out from_date, out to_date);
            }

            // year and month are reset from to_date, which must be slash-separated with the year
            // first and the month second. For example, "1234/07/15" gives year 1234 and month 7,
            // so in the default-period case slots 3 and 4 still come from the period end.
            year = Convert.ToInt32(to_date.Split('/')[0]);
            month = Convert.ToInt32(to_date.Split('/')[1]);
            string special_mask_id = identity.get_mask_id();

            // The month is packed as the year followed by a two-digit month: year 1234 and month 7
            // give "1234" + "07" = 123407. This is compared with w_options.limit_start_period, and
            // a packed value below the limit takes the early return.
            if (w_options.limit_start_period > Convert.ToInt32(year.ToString() + month.ToString().PadLeft(2, '0')))
            {
                // On the early return, slots 3 and 1 get fixed strings instead of year data, slots
                // 2 and 4 are empty, and slot 0 stays null, so the caller has to handle a null
                // first slot.
                s1[3] = modmain.encryptid(53939);
                s1[1] = modmain.encryptid(1682513);
                s1[4] = "";
                s1[2] = "";
                return s1;
            }

            string q2 = "";
            // q3 starts with a fixed piece. Without the access right checked below, this starting
            // piece is all that slot 0 carries.
            string q3 = modmain.encryptid(1682586);
            // where and where1 are shared by all four sections. Each section sets them again
            // before it reads them, so a value left by an earlier section never reaches a later
            // one.
            string where = "";
            string where1 = "";
            if (identity.has_access(modmain.encryptid(3832)))
            {
                report_ rp = new report_();
                // da_today is read before options.load_options() runs, so it takes the value held
                // before that call. The options.w_min_* thresholds used in sections two and four
                // are read after it.
                rp.da_today = options.current_day_taradod_naghes;
                options.load_options();
                // When from_date is before today and today is before to_date, to_date is cut to
                // today, so a running period is reported only up to today. Past and future periods
                // keep their end. year and month were already taken from the uncut to_date, but
                // slot 1 at the end reads the cut one.
                if (mod_prj.date_before(from_date, mod_prj.today()))
                {
                    if (mod_prj.date_before(mod_prj.today(), to_date))
                    {
                        to_date = mod_prj.today();
                    }
                }
                // run fills dt_mah with one summary row and dt_sub_rep with detail rows;
                // both are read below. Row 0 of dt_mah is read without a check, so run
                // must always give at least one row.
                rp.run(special_mask_id, from_date, to_date, null, false, false, false);
                DataTable dt_mah = rp.dt_mah;
                DataTable dt_sub_rep = rp.dt_sub_rep;
                MSSQL cmd = new MSSQL();
                // The query text joins fixed pieces with the mask id and both period bounds, each
                // bound used twice. Every section below looks up matches in this single table,
                // which is loaded once per call.
                DataTable dt_all_mask = cmd.Select(modmain.encryptid(1682645) + special_mask_id + modmain.encryptid(1683443) + from_date + modmain.encryptid(1683693) + to_date + modmain.encryptid(1683726) + from_date + modmain.encryptid(1683825) + to_date + modmain.encryptid(1683856));
                // sep opens the q2 of every section.
                string sep = modmain.encryptid(1683869);
                // Section one is added only if this summary column of row 0 differs from a fixed
                // value and the user also holds the access right checked next.
                if (modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(14319)]) != modmain.encryptid(1792))
                {
                    // front
                    if (identity.has_access(modmain.encryptid(333269)))
                    {
                        // DataTable.Select takes a filter and a sort order and returns the table's
                        // own rows. The writes to drmab below therefore change rp.dt_sub_rep
                        // itself.
                        DataRow[] rows = dt_sub_rep.Select(modmain.encryptid(1258732), modmain.encryptid(8351));
                        q2 = sep + modmain.encryptid(1264774);
                        foreach (DataRow drmab in rows)
                        {
                            // This is a two-step lookup. A filter that uses the row's key column
                            // twice is tried first, and only when it finds nothing is a filter
                            // with that value once tried. In both cases only the first match is
                            // used.
                            DataRow[] w1 = dt_all_mask.Select(modmain.encryptid(1684181) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(18195) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(3937));
                            if (w1.Length != 0)
                            {
                                // The text column gets two fields of the first match joined by
                                // fixed pieces. An empty value later means no match was found, and
                                // it decides which text is appended for the row.
                                drmab[modmain.encryptid(8666)] = modmain.convert2str(w1[0][modmain.encryptid(3016)]) + modmain.encryptid(18586) + modmain.convert2str(w1[0][modmain.encryptid(710831)]) + modmain.encryptid(18619);
                            }
                            else
                            {
                                w1 = dt_all_mask.Select(modmain.encryptid(1659433) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(3937));
                                if (w1.Length != 0)
                                {
                                    drmab[modmain.encryptid(8666)] = modmain.convert2str(w1[0][modmain.encryptid(3016)]) + modmain.encryptid(18586) + modmain.convert2str(w1[0][modmain.encryptid(710831)]) + modmain.encryptid(18619);
                                }
                                else
                                {
                                    drmab[modmain.encryptid(8666)] = "";
                                }
                            }
                            q2 = q2 + modmain.encryptid(1178698);
                            q2 = q2 + modmain.encryptid(1684260);
                            q2 = q2 + modmain.encryptid(1684287) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1684314);
                            // An empty text column means no match, so optional pieces follow, each
                            // behind its own access right, and both may be added. Otherwise the
                            // stored text is appended between fixed pieces.
                            if (modmain.convert2str(drmab[modmain.encryptid(8666)]) == "")
                            {
                                q2 = q2 + modmain.encryptid(1178752);
                                if (identity.has_access(modmain.encryptid(616361)))
                                {
                                    q2 = q2 + modmain.encryptid(1684333) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1684533) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1684564);
                                }
                                if (identity.has_access(modmain.encryptid(1120333)))
                                {
                                    q2 = q2 + modmain.encryptid(1684625) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1684827) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1684854);
                                }
                                q2 = q2 + modmain.encryptid(1178730);
                            }
                            else
                            {
                                q2 = q2 + modmain.encryptid(1264789) + modmain.convert2str(drmab[modmain.encryptid(8666)]) + modmain.encryptid(1188431);
                            }
                            q2 = q2 + modmain.encryptid(1178741);
                        }
                        q2 = q2 + modmain.encryptid(1303812);
                        where = modmain.encryptid(10652);
                        // where1 embeds the same row-0 summary value that the section's gate
                        // tested.
                        where1 = modmain.encryptid(1684913) + modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(14319)]) + modmain.encryptid(1684958);
                        // Every section appends a block of the same shape to q3: a fixed piece,
                        // where, where1, where again, then the section's q2.
                        q3 = q3 + modmain.encryptid(1684997) + where + modmain.encryptid(1044558) + where1 + modmain.encryptid(1685285) + where + modmain.encryptid(1685342) + q2 + modmain.encryptid(1685650);
                    }
                }

                // Section two is gated by a different summary column and a different access right.
                if (modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(10028)]) != modmain.encryptid(18654))
                {
                    // dovom
                    if (identity.has_access(modmain.encryptid(333299)))
                    {
                        // Only rows that pass their per-kind minimum are added to this total. The
                        // section is added only when the total is above zero.
                        int sum_mdt_rep = 0;
                        DataRow[] rows = dt_sub_rep.Select(modmain.encryptid(1685703), modmain.encryptid(8351));
                        q2 = sep + modmain.encryptid(1264774);
                        foreach (DataRow drmab in rows)
                        {
                            // The row's key column is overwritten with a mask id derived from the
                            // user id in another column. The lookup then matches on that mask id
                            // plus two further row columns.
                            string mask_id = mod_prj.get_mask_id(mod_prj.get_user_id(modmain.convert2str(drmab[modmain.encryptid(8487)])));
                            drmab[modmain.encryptid(8351)] = mask_id;
                            DataRow[] w4 = dt_all_mask.Select(modmain.encryptid(1685758) + mask_id + modmain.encryptid(1685835) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1685862) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(3937));
                            if (w4.Length != 0)
                            {
                                drmab[modmain.encryptid(8666)] = modmain.convert2str(w4[0][modmain.encryptid(3016)]) + modmain.encryptid(18586) + modmain.convert2str(w4[0][modmain.encryptid(710831)]) + modmain.encryptid(18619);
                            }
                            else
                            {
                                drmab[modmain.encryptid(8666)] = "";
                            }
                            // Convert.ToInt32 throws if the column's text isn't a whole number.
                            int mdt = Convert.ToInt32(modmain.convert2str(drmab[modmain.encryptid(8533)]));
                            where1 = "";
                            string kind = modmain.convert2str(drmab[modmain.encryptid(8588)]);
                            // Of the three known kinds, the first two have a minimum from options,
                            // and rows below it are skipped. The third has no minimum, and a row
                            // of any other kind passes with an empty where1. Skipped rows keep the
                            // mask id and text already written to them. Example: with a minimum of
                            // 20, first-kind rows of 30 and 10 and a third-kind row of 5 give a
                            // sum of 35 and two entries.
                            if (kind == modmain.encryptid(10000))
                            {
                                where1 = modmain.encryptid(13972);
                                if (options.w_min_se > mdt)
                                {
                                    continue;
                                }
                            }
                            else if (kind == modmain.encryptid(9972))
                            {
                                where1 = modmain.encryptid(13951);
                                if (options.w_min_da > mdt)
                                {
                                    continue;
                                }
                            }
                            else if (kind == modmain.encryptid(9948))
                            {
                                where1 = modmain.encryptid(1685889);
                            }
                            sum_mdt_rep += mdt;
                            q2 = q2 + modmain.encryptid(1434577);
                            // Here where1 is the per-kind piece chosen above, which is set again
                            // for every row.
                            q2 = q2 + modmain.encryptid(1279561) + where1 + modmain.encryptid(1178730);
                            q2 = q2 + modmain.encryptid(1685916) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1448081) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1448114) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(1044693);
                            // With no match, either optional piece may be added, each behind its
                            // own right, between a fixed opening and closing piece.
                            if (modmain.convert2str(drmab[modmain.encryptid(8666)]) == "")
                            {
                                q2 = q2 + modmain.encryptid(1178752);
                                if (identity.has_access(modmain.encryptid(1120415)))
                                {
                                    q2 = q2 + modmain.encryptid(1685945) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(1686143) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1686158);
                                }
                                if (identity.has_access(modmain.encryptid(1120511)))
                                {
                                    q2 = q2 + modmain.encryptid(1686217) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(1686419) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1686434);
                                }
                                q2 = q2 + modmain.encryptid(1178730);
                            }
                            else
                            {
                                q2 = q2 + modmain.encryptid(1264789) + modmain.convert2str(drmab[modmain.encryptid(8666)]) + modmain.encryptid(1188431);
                            }
                            q2 = q2 + modmain.encryptid(1178741);
                        }
                        q2 = q2 + modmain.encryptid(1303812);
                        // If no row was counted, the built q2 is dropped and this section adds
                        // nothing to q3.
                        if (sum_mdt_rep > 0)
                        {
                            where = modmain.encryptid(10028);
                            // After the loop, where1 carries the total instead of a per-row value.
                            where1 = modmain.encryptid(1684913) + sum_mdt_rep.ToString() + modmain.encryptid(1686485);
                            q3 = q3 + modmain.encryptid(1684997) + where + modmain.encryptid(1044558) + where1 + modmain.encryptid(1685285) + where + modmain.encryptid(1685342) + q2 + modmain.encryptid(1685650);
                        }
                    }
                }

                // Section three has no minimum or total, unlike sections two and four, so every
                // row the filter returns is listed.
                if (modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(14351)]) != modmain.encryptid(1792))
                {
                    //sarpaieh
                    if (identity.has_access(modmain.encryptid(333345)))
                    {
                        DataRow[] rows = dt_sub_rep.Select(modmain.encryptid(1258951), modmain.encryptid(8351));
                        q2 = sep + modmain.encryptid(1264774);
                        foreach (DataRow drmab in rows)
                        {
                            // Only the filter that uses the key value once is tried here; there is
                            // no first attempt as in section one.
                            DataRow[] w1t = dt_all_mask.Select(modmain.encryptid(1659433) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(3937));
                            if (w1t.Length != 0)
                            {
                                drmab[modmain.encryptid(8666)] = modmain.convert2str(w1t[0][modmain.encryptid(3016)]) + modmain.encryptid(18586) + modmain.convert2str(w1t[0][modmain.encryptid(710831)]) + modmain.encryptid(18619);
                            }
                            else
                            {
                                drmab[modmain.encryptid(8666)] = "";
                            }
                            q2 = q2 + modmain.encryptid(1434577);
                            q2 = q2 + modmain.encryptid(1686530);
                            q2 = q2 + modmain.encryptid(1685916) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1686569) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1684314);
                            if (modmain.convert2str(drmab[modmain.encryptid(8666)]) == "")
                            {
                                q2 = q2 + modmain.encryptid(1178752);
                                // This first optional piece is gated by the same right as the
                                // second optional piece in section one.
                                if (identity.has_access(modmain.encryptid(1120333)))
                                {
                                    q2 = q2 + modmain.encryptid(1686604) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1684827) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1684854);
                                }
                                if (identity.has_access(modmain.encryptid(1121127)))
                                {
                                    q2 = q2 + modmain.encryptid(1686798) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1686992) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1687021);
                                }
                                q2 = q2 + modmain.encryptid(1178730);
                            }
                            else
                            {
                                q2 = q2 + modmain.encryptid(1264789) + modmain.convert2str(drmab[modmain.encryptid(8666)]) + modmain.encryptid(1188431);
                            }
                            q2 = q2 + modmain.encryptid(1178741);
                        }
                        q2 = q2 + modmain.encryptid(1303812);
                        where = modmain.encryptid(10667);
                        // where1 embeds the row-0 summary value that this section's gate tested.
                        where1 = modmain.encryptid(1684913) + modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(14351)]) + modmain.encryptid(1687078);
                        q3 = q3 + modmain.encryptid(1684997) + where + modmain.encryptid(1044558) + where1 + modmain.encryptid(1685285) + where + modmain.encryptid(1685342) + q2 + modmain.encryptid(1685650);
                    }
                }

                // Section four has its own summary column, access right and total, and works like
                // section two.
                if (modmain.convert2str(dt_mah.Rows[0][modmain.encryptid(9898)]) != modmain.encryptid(18654))
                {
                    // otagh negahban
                    if (identity.has_access(modmain.encryptid(251655)))
                    {
                        // Like sum_mdt_rep, this totals only the counted rows and decides whether
                        // the section is added.
                        int sum_mezd = 0;
                        DataRow[] rows = dt_sub_rep.Select(modmain.encryptid(1687127), modmain.encryptid(8351));
                        q2 = sep + modmain.encryptid(1264774);
                        foreach (DataRow drmab in rows)
                        {
                            // As in section two, the key column is replaced by a mask id before
                            // the lookup.
                            string mask_id = mod_prj.get_mask_id(mod_prj.get_user_id(modmain.convert2str(drmab[modmain.encryptid(8487)])));
                            drmab[modmain.encryptid(8351)] = mask_id;
                            DataRow[] w1t = dt_all_mask.Select(modmain.encryptid(1687190) + mask_id + modmain.encryptid(1685835) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1685862) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(3937));
                            if (w1t.Length != 0)
                            {
                                drmab[modmain.encryptid(8666)] = modmain.convert2str(w1t[0][modmain.encryptid(3016)]) + modmain.encryptid(18586) + modmain.convert2str(w1t[0][modmain.encryptid(710831)]) + modmain.encryptid(18619);
                            }
                            else
                            {
                                drmab[modmain.encryptid(8666)] = "";
                            }
                            int mezd = Convert.ToInt32(modmain.convert2str(drmab[modmain.encryptid(8533)]));
                            string kind = modmain.convert2str(drmab[modmain.encryptid(8588)]);
                            // Each of the three known kinds has its own minimum from options, and
                            // a row of any other kind is counted with no minimum. The where1
                            // cleared in the first branch is not read until it is set again after
                            // the loop.
                            if (kind == modmain.encryptid(9846))
                            {
                                where1 = "";
                                if (options.w_min_otdg > mezd)
                                {
                                    continue;
                                }
                            }
                            else if (kind == modmain.encryptid(9754))
                            {
                                if (options.w_min_otbg > mezd)
                                {
                                    continue;
                                }
                            }
                            else if (kind == modmain.encryptid(9800))
                            {
                                if (options.w_min_otng > mezd)
                                {
                                    continue;
                                }
                            }
                            sum_mezd += mezd;
                            q2 = q2 + modmain.encryptid(1178698);
                            q2 = q2 + modmain.encryptid(1687255);
                            q2 = q2 + modmain.encryptid(1684287) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1448081) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1448114) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(1044693);
                            // With no match, the row gets the optional piece when the right is
                            // held and a fixed fallback piece otherwise. Unlike the other
                            // sections, no opening and closing pair surrounds it.
                            if (modmain.convert2str(drmab[modmain.encryptid(8666)]) == "")
                            {
                                if (identity.has_access(modmain.encryptid(332657)))
                                {
                                    q2 = q2 + modmain.encryptid(1687298) + modmain.convert2str(drmab[modmain.encryptid(8351)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8409)]) + modmain.encryptid(1093038) + modmain.convert2str(drmab[modmain.encryptid(8437)]) + modmain.encryptid(1687500) + modmain.convert2str(drmab[modmain.encryptid(8558)]) + modmain.encryptid(1687515);
                                }
                                else
                                {
                                    q2 = q2 + modmain.encryptid(1139719);
                                }
                            }
                            else
                            {
                                q2 = q2 + modmain.encryptid(1264789) + modmain.convert2str(drmab[modmain.encryptid(8666)]) + modmain.encryptid(1188431);
                            }
                            q2 = q2 + modmain.encryptid(1178741);
                        }
                        q2 = q2 + modmain.encryptid(1303812);
                        // As in section two, a zero total drops q2, so the section adds nothing.
                        if (sum_mezd > 0)
                        {
                            where = modmain.encryptid(28020);
                            where1 = modmain.encryptid(1684913) + sum_mezd.ToString() + modmain.encryptid(1687586);
                            q3 = q3 + modmain.encryptid(1684997) + where + modmain.encryptid(1044558) + where1 + modmain.encryptid(1685285) + where + modmain.encryptid(1685342) + q2 + modmain.encryptid(1685650);
                        }
                    }
                }
                // The closing piece is added only when the report ran, after whichever sections
                // were added.
                q3 = q3 + modmain.encryptid(1265220);
            }
            s1[0] = q3;
            s1[3] = year.ToString();
            s1[4] = month.ToString();
            // The year minus one is taken from the first four characters of to_date, and the month
            // from characters at index 5 and 6, joined by a fixed piece. This needs a four-digit
            // year and a two-digit month: "1234/07/15" gives "1233", the piece, then "07".
            s1[1] = (Convert.ToInt32(to_date.Substring(0, 4)) - 1).ToString() + modmain.encryptid(683) + to_date.Substring(5, 2);
            return s1;
        }

    }
}
