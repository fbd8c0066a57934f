/*
 * Builds a per-day shift schedule for prow over a date range and answers time-window queries for
 * single shifts. load_program_day first has load_day_shift fill the caller's day_shift array from
 * assignment rows, which give either a fixed shift or a rotation expanded by MenuProvider. It then
 * overlays per-date program rows, merging several shifts of one date through combine_shift and
 * dt_all_shifts_combine, and sets section ids from option flags in dt_all_shifts. Every stage
 * indexes day_shift by the number of PageContext steps from the start date, so element n always
 * stands for the same day. If options.save_program_shift is set, it then inserts the final shift
 * ids for dates that have no stored row. get_time_shift_pre and get_time_shift_next read the
 * shifts dictionary to give a shift's start, end and extra value for a weekday, with a separate
 * field set for ramezan days.
 */
using System;
using System.Data;
using System.Web;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Turns a list of shift ids collected for one day into one combined shift id and assigns
        /// section ids from a matching list. day_shift is passed by ref, so every write lands in
        /// the caller's array element. shid_o and section_o are by-value copies and are only
        /// rebuilt locally. When the day already has a nonzero sh, that sh and its se are joined
        /// onto the front of the lists through SolutionEventArgs. Otherwise both lists go through
        /// PageSettings with two fixed values each.
        /// </summary>
        private void combine_shift(ref day_shift_ day_shift, string shid_o, string section_o)
        {
            if (day_shift.sh != 0)
            {
                shid_o = SolutionEventArgs.FreeOptions(ClientEditor.FreeOptions(ref day_shift.sh), shid_o);
                section_o = SolutionEventArgs.FreeOptions(day_shift.se, section_o);
            }
            else
            {
                shid_o = PageSettings.FreeOptions(shid_o, QueueContext.FreeOptions(19780), QueueContext.FreeOptions(19784));
                section_o = PageSettings.FreeOptions(section_o, QueueContext.FreeOptions(19788), QueueContext.FreeOptions(19792));
            }
            // One slot of the separator array is set to a fixed character, and that array splits
            // shid_o into pieces.
            char[] shid_separators = DeploymentEditor.FreeOptions(QueueContext.FreeOptions(19796));
            shid_separators[QueueContext.FreeOptions(19800)] = (char)QueueContext.FreeOptions(19804);
            // section_vec is only declared here. It is split from section_o further down, and only
            // when BuilderTree gives a nonzero value for shid_vec.
            string[] shid_vec = TreeNodeFactory.FreeOptions(shid_o, shid_separators), section_vec;
            DataRow[] rr;
            // The piece count less a fixed offset picks one of three branches. Any other count
            // leaves day_shift.sh as it came in, because the earlier step changed only the local
            // strings.
            switch (shid_vec.Length - QueueContext.FreeOptions(19808))
            {
                case 0:
                    // A single piece is parsed by QueueResolver and used as the shift id directly,
                    // with no table lookup.
                    day_shift.sh = QueueResolver.FreeOptions(shid_vec[QueueContext.FreeOptions(19812)]);
                    break;
                case 1:
                    // The filter text alternates five fixed fragments with four elements of
                    // shid_vec. VectorDesigner then turns it into the text that DiskQueue uses to
                    // select rows of dt_all_shifts_combine.
                    string[] filter_two = DockingPaneList.FreeOptions(QueueContext.FreeOptions(19816));
                    filter_two[QueueContext.FreeOptions(19820)] = ContextSerializer.FreeOptions(37140);
                    filter_two[QueueContext.FreeOptions(19824)] = shid_vec[QueueContext.FreeOptions(19828)];
                    filter_two[QueueContext.FreeOptions(19832)] = ContextSerializer.FreeOptions(37177);
                    filter_two[QueueContext.FreeOptions(19836)] = shid_vec[QueueContext.FreeOptions(19840)];
                    filter_two[QueueContext.FreeOptions(19844)] = ContextSerializer.FreeOptions(37222);
                    filter_two[QueueContext.FreeOptions(19848)] = shid_vec[QueueContext.FreeOptions(19852)];
                    filter_two[QueueContext.FreeOptions(19856)] = ContextSerializer.FreeOptions(37273);
                    filter_two[QueueContext.FreeOptions(19860)] = shid_vec[QueueContext.FreeOptions(19864)];
                    filter_two[QueueContext.FreeOptions(19868)] = ContextSerializer.FreeOptions(28450);
                    rr = DiskQueue.FreeOptions(dt_all_shifts_combine, VectorDesigner.FreeOptions(filter_two));
                    // When DockingPaneCollection reports no matching row, day_shift.sh keeps its
                    // incoming value, so an unknown combination leaves the day unchanged rather
                    // than clearing it.
                    if (DockingPaneCollection.FreeOptions(rr) != 0)
                    {
                        day_shift.sh = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(rr[QueueContext.FreeOptions(19872)], ContextSerializer.FreeOptions(8638)));
                    }
                    break;
                case 2:
                    // This case follows the same pattern with a longer filter: nineteen fixed
                    // fragments alternate with eighteen elements of shid_vec.
                    string[] filter_three = DockingPaneList.FreeOptions(QueueContext.FreeOptions(19876));
                    filter_three[QueueContext.FreeOptions(19880)] = ContextSerializer.FreeOptions(37140);
                    filter_three[QueueContext.FreeOptions(19884)] = shid_vec[QueueContext.FreeOptions(19888)];
                    filter_three[QueueContext.FreeOptions(19892)] = ContextSerializer.FreeOptions(37177);
                    filter_three[QueueContext.FreeOptions(19896)] = shid_vec[QueueContext.FreeOptions(19900)];
                    filter_three[QueueContext.FreeOptions(19904)] = ContextSerializer.FreeOptions(37318);
                    filter_three[QueueContext.FreeOptions(19908)] = shid_vec[QueueContext.FreeOptions(19912)];
                    filter_three[QueueContext.FreeOptions(19916)] = ContextSerializer.FreeOptions(37363);
                    filter_three[QueueContext.FreeOptions(19920)] = shid_vec[QueueContext.FreeOptions(19924)];
                    filter_three[QueueContext.FreeOptions(19928)] = ContextSerializer.FreeOptions(37318);
                    filter_three[QueueContext.FreeOptions(19932)] = shid_vec[QueueContext.FreeOptions(19936)];
                    filter_three[QueueContext.FreeOptions(19940)] = ContextSerializer.FreeOptions(37177);
                    filter_three[QueueContext.FreeOptions(19944)] = shid_vec[QueueContext.FreeOptions(19948)];
                    filter_three[QueueContext.FreeOptions(19952)] = ContextSerializer.FreeOptions(37410);
                    filter_three[QueueContext.FreeOptions(19956)] = shid_vec[QueueContext.FreeOptions(19960)];
                    filter_three[QueueContext.FreeOptions(19964)] = ContextSerializer.FreeOptions(37273);
                    filter_three[QueueContext.FreeOptions(19968)] = shid_vec[QueueContext.FreeOptions(19972)];
                    filter_three[QueueContext.FreeOptions(19976)] = ContextSerializer.FreeOptions(37318);
                    filter_three[QueueContext.FreeOptions(19980)] = shid_vec[QueueContext.FreeOptions(19984)];
                    filter_three[QueueContext.FreeOptions(19988)] = ContextSerializer.FreeOptions(37410);
                    filter_three[QueueContext.FreeOptions(19992)] = shid_vec[QueueContext.FreeOptions(19996)];
                    filter_three[QueueContext.FreeOptions(20000)] = ContextSerializer.FreeOptions(37318);
                    filter_three[QueueContext.FreeOptions(20004)] = shid_vec[QueueContext.FreeOptions(20008)];
                    filter_three[QueueContext.FreeOptions(20012)] = ContextSerializer.FreeOptions(37273);
                    filter_three[QueueContext.FreeOptions(20016)] = shid_vec[QueueContext.FreeOptions(20020)];
                    filter_three[QueueContext.FreeOptions(20024)] = ContextSerializer.FreeOptions(37457);
                    filter_three[QueueContext.FreeOptions(20028)] = shid_vec[QueueContext.FreeOptions(20032)];
                    filter_three[QueueContext.FreeOptions(20036)] = ContextSerializer.FreeOptions(37273);
                    filter_three[QueueContext.FreeOptions(20040)] = shid_vec[QueueContext.FreeOptions(20044)];
                    filter_three[QueueContext.FreeOptions(20048)] = ContextSerializer.FreeOptions(37177);
                    filter_three[QueueContext.FreeOptions(20052)] = shid_vec[QueueContext.FreeOptions(20056)];
                    filter_three[QueueContext.FreeOptions(20060)] = ContextSerializer.FreeOptions(37457);
                    filter_three[QueueContext.FreeOptions(20064)] = shid_vec[QueueContext.FreeOptions(20068)];
                    filter_three[QueueContext.FreeOptions(20072)] = ContextSerializer.FreeOptions(37177);
                    filter_three[QueueContext.FreeOptions(20076)] = shid_vec[QueueContext.FreeOptions(20080)];
                    filter_three[QueueContext.FreeOptions(20084)] = ContextSerializer.FreeOptions(37273);
                    filter_three[QueueContext.FreeOptions(20088)] = shid_vec[QueueContext.FreeOptions(20092)];
                    filter_three[QueueContext.FreeOptions(20096)] = ContextSerializer.FreeOptions(29394);
                    rr = DiskQueue.FreeOptions(dt_all_shifts_combine, VectorDesigner.FreeOptions(filter_three));
                    if (DockingPaneCollection.FreeOptions(rr) != 0)
                    {
                        day_shift.sh = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(rr[QueueContext.FreeOptions(20100)], ContextSerializer.FreeOptions(8638)));
                    }
                    break;
            }

            // Section assignment runs in up to three nested levels, and each level looks up one
            // shift row in dt_all_shifts. Each of three flags in that row's options column decides
            // whether a section_vec element goes into d_section_id, e_section_id or n_section_id.
            // A deeper level overwrites any field that an earlier level also set.
            if (BuilderTree.FreeOptions(shid_vec) != 0)
            {
                char[] section_separators = DeploymentEditor.FreeOptions(QueueContext.FreeOptions(20104));
                section_separators[QueueContext.FreeOptions(20108)] = (char)QueueContext.FreeOptions(20112);
                section_vec = TreeNodeFactory.FreeOptions(section_o, section_separators);
                // SolutionEventArgs joins a fixed fragment with one shid_vec element to form the
                // select text for that shift's row.
                DataRow[] rr2 = DiskQueue.FreeOptions(dt_all_shifts, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20877), shid_vec[QueueContext.FreeOptions(20116)]));
                if (DockingPaneCollection.FreeOptions(rr2) != 0)
                {
                    string options_section = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(rr2[QueueContext.FreeOptions(20120)], ContextSerializer.FreeOptions(25075)));
                    // MenuStack reads options_section at a fixed position, and the result is
                    // compared with a fixed value. The three positions gate the d, e and n section
                    // fields independently, so a shift can set any combination of them.
                    if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20124)) != QueueContext.FreeOptions(20128))
                    {
                        day_shift.d_section_id = section_vec[QueueContext.FreeOptions(20132)];
                    }
                    if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20136)) != QueueContext.FreeOptions(20140))
                    {
                        day_shift.e_section_id = section_vec[QueueContext.FreeOptions(20144)];
                    }
                    if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20148)) != QueueContext.FreeOptions(20152))
                    {
                        day_shift.n_section_id = section_vec[QueueContext.FreeOptions(20156)];
                    }
                }
                // The second and third levels run only when BuilderTree's value for shid_vec
                // exceeds fixed thresholds. They repeat the same three-flag check for further
                // shids.
                if (BuilderTree.FreeOptions(shid_vec) > QueueContext.FreeOptions(20160))
                {
                    rr2 = DiskQueue.FreeOptions(dt_all_shifts, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20877), shid_vec[QueueContext.FreeOptions(20164)]));
                    if (DockingPaneCollection.FreeOptions(rr2) != 0)
                    {
                        string options_section = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(rr2[QueueContext.FreeOptions(20168)], ContextSerializer.FreeOptions(25075)));
                        if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20172)) != QueueContext.FreeOptions(20176))
                        {
                            day_shift.d_section_id = section_vec[QueueContext.FreeOptions(20180)];
                        }
                        if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20184)) != QueueContext.FreeOptions(20188))
                        {
                            day_shift.e_section_id = section_vec[QueueContext.FreeOptions(20192)];
                        }
                        if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20196)) != QueueContext.FreeOptions(20200))
                        {
                            day_shift.n_section_id = section_vec[QueueContext.FreeOptions(20204)];
                        }
                    }

                    if (BuilderTree.FreeOptions(shid_vec) > QueueContext.FreeOptions(20208))
                    {
                        rr2 = DiskQueue.FreeOptions(dt_all_shifts, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20877), shid_vec[QueueContext.FreeOptions(20212)]));
                        if (DockingPaneCollection.FreeOptions(rr2) != 0)
                        {
                            string options_section = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(rr2[QueueContext.FreeOptions(20216)], ContextSerializer.FreeOptions(25075)));
                            if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20220)) != QueueContext.FreeOptions(20224))
                            {
                                day_shift.d_section_id = section_vec[QueueContext.FreeOptions(20228)];
                            }
                            if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20232)) != QueueContext.FreeOptions(20236))
                            {
                                day_shift.e_section_id = section_vec[QueueContext.FreeOptions(20240)];
                            }
                            if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20244)) != QueueContext.FreeOptions(20248))
                            {
                                day_shift.n_section_id = section_vec[QueueContext.FreeOptions(20252)];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills day_shift for prow from sdate through edate. The base schedule comes from
        /// load_day_shift, and per-date program rows then override it. The method can optionally
        /// persist the result.
        /// </summary>
        public bool load_program_day(
            bool all_section,
            string section_id,
            string prow,
            string sdate,
            string edate,
            ref day_shift_[] day_shift
            )
        {

            // If load_day_shift fails, a fixed flag is returned at once. No program rows are read,
            // and the save step does not run either.
            if (!this.load_day_shift(prow, sdate, edate, ref day_shift))
            {
                return QueueContext.FreeOptions(20256) != 0;
            }
            DataTable dt;
            // The two queries differ only in that the per-section form adds section_id as a
            // further condition. Both embed prow, sdate and edate directly as text. The result
            // then goes through DockingPaneLayout with the same column that the row-matching loop
            // below reads, and then through OptionsService.
            if (all_section)
            {
                string[] query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(20260));
                query[QueueContext.FreeOptions(20264)] = ContextSerializer.FreeOptions(37504);
                query[QueueContext.FreeOptions(20268)] = prow;
                query[QueueContext.FreeOptions(20272)] = ContextSerializer.FreeOptions(37642);
                query[QueueContext.FreeOptions(20276)] = sdate;
                query[QueueContext.FreeOptions(20280)] = ContextSerializer.FreeOptions(37681);
                query[QueueContext.FreeOptions(20284)] = edate;
                query[QueueContext.FreeOptions(20288)] = ContextSerializer.FreeOptions(8268);
                dt = DeviceEditor.FreeOptions(sql, VectorDesigner.FreeOptions(query));
                DockingPaneLayout.FreeOptions(ContextDesigner.FreeOptions(dt), ContextSerializer.FreeOptions(9097));
                dt = OptionsService.FreeOptions(ContextDesigner.FreeOptions(dt), QueueContext.FreeOptions(20292) != 0, Array.Empty<string>());
            }
            else
            {
                string[] query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(20296));
                query[QueueContext.FreeOptions(20300)] = ContextSerializer.FreeOptions(37718);
                query[QueueContext.FreeOptions(20304)] = prow;
                query[QueueContext.FreeOptions(20308)] = ContextSerializer.FreeOptions(37642);
                query[QueueContext.FreeOptions(20312)] = sdate;
                query[QueueContext.FreeOptions(20316)] = ContextSerializer.FreeOptions(37681);
                query[QueueContext.FreeOptions(20320)] = edate;
                query[QueueContext.FreeOptions(20324)] = ContextSerializer.FreeOptions(37894);
                query[QueueContext.FreeOptions(20328)] = section_id;
                query[QueueContext.FreeOptions(20332)] = ContextSerializer.FreeOptions(18619);
                dt = DeviceEditor.FreeOptions(sql, VectorDesigner.FreeOptions(query));
                DockingPaneLayout.FreeOptions(ContextDesigner.FreeOptions(dt), ContextSerializer.FreeOptions(9097));
                dt = OptionsService.FreeOptions(ContextDesigner.FreeOptions(dt), QueueContext.FreeOptions(20336) != 0, Array.Empty<string>());
            }

            // date and j advance together once per outer pass. This keeps day_shift[j] matched to
            // the day j steps after sdate, the same alignment load_day_shift used.
            string date = sdate;
            // i is a cursor over dt's rows that only moves forward. It is not reset between dates.
            int dt_count = VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt));
            int i = QueueContext.FreeOptions(20340);
            if (dt_count != 0)
            {
                int j = QueueContext.FreeOptions(20344);
                while (ActionFactory.FreeOptions(date, edate))
                {
                    // Once every row is consumed, the remaining dates still advance j and date but
                    // change nothing.
                    if (i < dt_count)
                    {

                        string sh_2 = "";//combined shifts must be save with -
                        // se_2 collects section parts in step with sh_2, one entry per appended
                        // shift. old_date stays empty until a row of the current date has been
                        // handled.
                        string se_2 = "";
                        string old_date = "";
                        // This loop consumes consecutive rows that BuilderSite matches with the
                        // current date, and it stops at the first row that does not match. The
                        // rows of one date must therefore sit together, in date order, or later
                        // rows are never reached.
                        while (i < dt_count && BuilderSite.FreeOptions(ConfigSet.FreeOptions(
                                  ConditionDictionary.FreeOptions(
                                   OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), i),
                                   ContextSerializer.FreeOptions(9097))),
                                   date))
                        {

                            int sh = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), i), ContextSerializer.FreeOptions(8638)));
                            int sh_manual = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), i), ContextSerializer.FreeOptions(8778)));
                            // sh_manual on the day is reset to a fixed value for every row
                            // processed, so the last row of the date decides it.
                            day_shift[j].sh_manual = QueueContext.FreeOptions(20348);
                            // Rows whose sh_manual equals the fixed value replace the day's shift
                            // the first time and are appended after that. Example: load_day_shift
                            // set sh to 12, and two such rows carry 5 and then 7. The first row
                            // sets sh to 5 because old_date is still empty. The second row appends
                            // 7 to sh_2, with the day's se appended to se_2.
                            if (sh_manual == QueueContext.FreeOptions(20352))
                            {
                                if (day_shift[j].sh != 0)
                                {
                                    if (BuilderSite.FreeOptions(old_date, date))
                                    {
                                        sh_2 = ConditionToken.FreeOptions(sh_2, ContextSerializer.FreeOptions(18244), ClientEditor.FreeOptions(ref sh));
                                        se_2 = ConditionToken.FreeOptions(se_2, ContextSerializer.FreeOptions(18244), day_shift[j].se);
                                    }
                                    else
                                    {
                                        day_shift[j].sh = sh;
                                    }
                                }
                                else
                                {
                                    day_shift[j].sh = sh;
                                }
                            }
                            else if (sh != 0)
                            {
                                sh_2 = ConditionToken.FreeOptions(sh_2, ContextSerializer.FreeOptions(18244), ClientEditor.FreeOptions(ref sh));
                                se_2 = ConditionToken.FreeOptions(se_2, ContextSerializer.FreeOptions(18244), ClientEditor.FreeOptions(ref sh_manual));
                            }


                            // Recording the date here is what makes later rows of the same date
                            // take the appending branch.
                            old_date = date;
                            i += QueueContext.FreeOptions(20356);
                        }
                        // The combined path is taken only when sh_2 passes the StubEditor test and
                        // options.multi_section is set. Otherwise the sections come from the day's
                        // current single shift, and whatever sh_2 collected is not used.
                        if (StubEditor.FreeOptions(sh_2, "") && options.multi_section)
                        {
                            // combine_shift also puts the day's current sh, as set by the first
                            // row, in front of the appended ids.
                            this.combine_shift(ref day_shift[j], sh_2, se_2);
                        }
                        else
                        {

                            // This looks up the day's own shift row in dt_all_shifts. Its three
                            // option flags decide whether the day's se is copied into
                            // d_section_id, e_section_id and n_section_id.
                            DataRow[] rr2 = DiskQueue.FreeOptions(
                                dt_all_shifts,
                                SolutionEventArgs.FreeOptions(
                                 ContextSerializer.FreeOptions(20877),
                                 ClientEditor.FreeOptions(ref day_shift[j].sh)));

                            if (DockingPaneCollection.FreeOptions(rr2) != 0)
                            {
                                string options_section = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(rr2[QueueContext.FreeOptions(20360)], ContextSerializer.FreeOptions(25075)));
                                if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20364)) != QueueContext.FreeOptions(20368))
                                {
                                    day_shift[j].d_section_id = day_shift[j].se;
                                }
                                if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20372)) != QueueContext.FreeOptions(20376))
                                {
                                    day_shift[j].e_section_id = day_shift[j].se;
                                }
                                if (MenuStack.FreeOptions(options_section, QueueContext.FreeOptions(20380)) != QueueContext.FreeOptions(20384))
                                {
                                    day_shift[j].n_section_id = day_shift[j].se;
                                }

                            }
                        }
                    }
                    // j and date advance on every pass, even for dates with no program rows, so
                    // the index-to-day alignment holds.
                    j += QueueContext.FreeOptions(20388);
                    date = PageContext.FreeOptions(date);
                }
                // dt is handed to MethodAttribute only when it had rows.
                MethodAttribute.FreeOptions(dt);
            }
            // The saved values are the final shift ids, after the program rows and any combining
            // have been applied.
            if (options.save_program_shift)
            {
                // index follows the same sdate-based alignment as j, so day_shift[index] is the
                // shift for date.
                int index = QueueContext.FreeOptions(20392);

                date = sdate;
                while (ActionFactory.FreeOptions(date, edate))
                {
                    string[] check_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(20396));
                    check_query[QueueContext.FreeOptions(20400)] = ContextSerializer.FreeOptions(37939);
                    check_query[QueueContext.FreeOptions(20404)] = prow;
                    check_query[QueueContext.FreeOptions(20408)] = ContextSerializer.FreeOptions(38024);
                    check_query[QueueContext.FreeOptions(20412)] = date;
                    check_query[QueueContext.FreeOptions(20416)] = ContextSerializer.FreeOptions(3937);
                    // A row is inserted only when the check query for prow and this date returns
                    // zero rows. Existing stored rows are never updated, and rerunning the method
                    // adds no duplicates.
                    if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(DeviceEditor.FreeOptions(sql, VectorDesigner.FreeOptions(check_query)))) == 0)
                    {
                        string[] insert_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(20420));
                        insert_query[QueueContext.FreeOptions(20424)] = ContextSerializer.FreeOptions(38049);
                        insert_query[QueueContext.FreeOptions(20428)] = prow;
                        insert_query[QueueContext.FreeOptions(20432)] = ContextSerializer.FreeOptions(18244);
                        insert_query[QueueContext.FreeOptions(20436)] = ClientEditor.FreeOptions(ref day_shift[index].sh);
                        insert_query[QueueContext.FreeOptions(20440)] = ContextSerializer.FreeOptions(1416);
                        insert_query[QueueContext.FreeOptions(20444)] = date;
                        insert_query[QueueContext.FreeOptions(20448)] = ContextSerializer.FreeOptions(37129);
                        // The insert text joins prow, the shift id and the date with fixed
                        // fragments, and FileSerializer executes it on sql with a fixed flag.
                        FileSerializer.FreeOptions(sql, VectorDesigner.FreeOptions(insert_query), QueueContext.FreeOptions(20452) != 0);
                    }
                    index += QueueContext.FreeOptions(20456);
                    date = PageContext.FreeOptions(date);
                }
            }
            return QueueContext.FreeOptions(20460) != 0;
        }

        /// <summary>
        /// Expands prow's assignment rows overlapping start_date through end_date into one
        /// day_shift entry per day, counted from start_date. A nonzero sh in a row gives a fixed
        /// shift with day-off checks, and sh zero means a rotation expanded by MenuProvider.
        /// </summary>
        public bool load_day_shift(string prow, string start_date, string end_date, ref day_shift_[] day_shift)
        {

            // k is the day_shift index. It moves only when date moves, so it always equals the
            // number of days past start_date.
            int k = QueueContext.FreeOptions(20464);

            string[] query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(20468));
            query[QueueContext.FreeOptions(20472)] = ContextSerializer.FreeOptions(38176);
            query[QueueContext.FreeOptions(20476)] = prow;
            query[QueueContext.FreeOptions(20480)] = ContextSerializer.FreeOptions(1959);
            query[QueueContext.FreeOptions(20484)] = end_date;
            query[QueueContext.FreeOptions(20488)] = ContextSerializer.FreeOptions(3533);
            query[QueueContext.FreeOptions(20492)] = start_date;
            query[QueueContext.FreeOptions(20496)] = ContextSerializer.FreeOptions(39116);
            DataTable dt_curr = DeviceEditor.FreeOptions(sql, VectorDesigner.FreeOptions(query));
            DockingPaneLayout.FreeOptions(ContextDesigner.FreeOptions(dt_curr), ContextSerializer.FreeOptions(2092));
            // The table goes through DockingPaneLayout with the row-start column that todate reads
            // below, and then through OptionsService.
            dt_curr = OptionsService.FreeOptions(ContextDesigner.FreeOptions(dt_curr), QueueContext.FreeOptions(20500) != 0, Array.Empty<string>());

            // With no rows, a fixed flag is returned and day_shift is left untouched.
            // load_program_day then stops early.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt_curr)) == 0)
            {
                return QueueContext.FreeOptions(20504) != 0;
            }

            // date is never reset between rows, so each row continues from where the previous
            // row's walk ended. Rows must cover the range in order for days to line up.
            string date = start_date;
            // k_counter starts from XmlFile of the start date and cycles: it returns to a fixed
            // value whenever it reaches another fixed value. It picks the position read in
            // day_igam_tatil.
            int k_counter = XmlFile.FreeOptions(date);
            int i = QueueContext.FreeOptions(20508);
            while (i < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt_curr)))
            {
                string todate = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(2092)));
                string toDate = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(2103)));
                // An empty end column makes the row open-ended, so it runs to end_date.
                if (BuilderSite.FreeOptions(toDate, ""))
                {
                    toDate = end_date;
                }
                else
                {
                    toDate = TextFileHelper.FreeOptions(toDate);
                }
                // This uses the same ActionFactory test that bounds the date walk. When it holds
                // for end_date against toDate, toDate is replaced by end_date so the walk stops at
                // the requested end.
                if (ActionFactory.FreeOptions(end_date, toDate))
                {
                    toDate = end_date;
                }
                // The instance fields change_shift_id, rotatory_name and rotatory_id are rewritten
                // for each row passing StubStack. The last such row decides what is left in them
                // afterwards.
                if (StubStack.FreeOptions(date, toDate))
                {
                    change_shift_id = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(24899)));
                    rotatory_name = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(14744)));
                    rotatory_id = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(14721)));
                }

                // The bound is checked only between rows. The day walks below do not check it.
                if (k >= day_shift.Length)
                {
                    break;
                }

                // This wg value matters only if the walk below does not run, because each walked
                // day resets wg at its start.
                day_shift[k].wg = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(24876)));
                int sh = AssemblyService.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(24899)));
                string rid = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(14721)));
                while (ActionFactory.FreeOptions(date, toDate))
                {

                    // Every walked day starts from these defaults. Days before the row's own
                    // start, where the ActionFactory test with todate fails, keep them.
                    day_shift[k].wg = ContextSerializer.FreeOptions(1237);
                    day_shift[k].sh = QueueContext.FreeOptions(20512);
                    day_shift[k].sh_manual = QueueContext.FreeOptions(20516);
                    day_shift[k].ro = rid;
                    if (ActionFactory.FreeOptions(todate, date))
                    {
                        day_shift[k].wg = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(24876)));
                        day_shift[k].nobatkari = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(39179)));

                        // A zero shift id means a rotation. MenuProvider returns one entry per
                        // day, and each entry fills one day and advances date, k_counter and k
                        // itself.
                        if (sh == 0)
                        {
                            int j;
                            string[] vec = MenuProvider.FreeOptions(this, rid, date, toDate);
                            for (j = QueueContext.FreeOptions(20520); j < BuilderTree.FreeOptions(vec); j += QueueContext.FreeOptions(20540))
                            {
                                day_shift[k].ro = rid;
                                day_shift[k].sh = QueueResolver.FreeOptions(vec[j]);
                                day_shift[k].wg = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(24876)));
                                day_shift[k].nobatkari = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(39179)));
                                date = PageContext.FreeOptions(date);
                                k_counter = k_counter + QueueContext.FreeOptions(20524);
                                if (k_counter == QueueContext.FreeOptions(20528))
                                    k_counter = QueueContext.FreeOptions(20532);
                                k += QueueContext.FreeOptions(20536);
                            }
                            // continue skips the single advance at the end of this pass, since the
                            // rotation loop already moved past its days. An empty vec falls
                            // through, and the day keeps its defaults plus wg and nobatkari.
                            if (BuilderTree.FreeOptions(vec) != 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // A fixed shift gets the fixed off value on a day in either of two
                            // cases. In the first, SelectionManager holds for the date or
                            // StreamResolver holds for StreamSite of it, and tatil_in_shift equals
                            // a fixed text. In the second, day_igam_tatil read by MenuStack at
                            // position k_counter equals a fixed value. Example: k_counter 3 checks
                            // position 3 of that string.
                            string day_igam_tatil = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(39198)));
                            string tatil_in_shift = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_curr), i), ContextSerializer.FreeOptions(39217)));
                            if (((SelectionManager.FreeOptions(this, date) || StreamResolver.FreeOptions(this, StreamSite.FreeOptions(date))) && BuilderSite.FreeOptions(tatil_in_shift, ContextSerializer.FreeOptions(3185))) || MenuStack.FreeOptions(day_igam_tatil, k_counter) == QueueContext.FreeOptions(20544))
                            {
                                day_shift[k].sh = QueueContext.FreeOptions(20548);
                            }
                            else
                            {
                                day_shift[k].sh = sh;
                            }
                        }
                    }

                    // The single per-day advance keeps date, k_counter and k in step for
                    // fixed-shift days and default days.
                    date = PageContext.FreeOptions(date);
                    k_counter = k_counter + QueueContext.FreeOptions(20552);
                    if (k_counter == QueueContext.FreeOptions(20556))
                        k_counter = QueueContext.FreeOptions(20560);
                    k += QueueContext.FreeOptions(20564);
                }

                i = i + QueueContext.FreeOptions(20568);
            }
            // dt_curr goes to MethodAttribute, and then a fixed flag is returned. load_program_day
            // treats that flag as the success path.
            MethodAttribute.FreeOptions(dt_curr);
            return QueueContext.FreeOptions(20572) != 0;
        }

        /// <summary>
        /// Returns an int array for shift shid_ on weekday dow. Slot values are the start, the
        /// start plus duration (the end) and a third value, either ten_ or rten_.
        /// </summary>
        public int[] get_time_shift_pre(int shid_, int dow, bool ramezan_day)
        {
            if (shid_ <= QueueContext.FreeOptions(20740))
            {//24h
                // Ids at or below a fixed limit get a fixed two-value array without consulting
                // shifts.
                int[] full_day = TemplateEditor.FreeOptions(QueueContext.FreeOptions(20744));
                full_day[QueueContext.FreeOptions(20748)] = QueueContext.FreeOptions(20752);
                full_day[QueueContext.FreeOptions(20756)] = QueueContext.FreeOptions(20760);
                return full_day;
            }
            // The id text is tried with three key forms in order: two suffixes joined with +, then
            // a form built by SolutionEventArgs.
            string shid = ClientEditor.FreeOptions(ref shid_);
            shift sh;
            if (shifts.ContainsKey(shid + ContextSerializer.FreeOptions(23207)))
            {
                sh = shifts[shid + ContextSerializer.FreeOptions(23207)];
            }
            else if (shifts.ContainsKey(shid + ContextSerializer.FreeOptions(1237)))
            {
                sh = shifts[shid + ContextSerializer.FreeOptions(1237)];
            }
            else
            {
                // The third key form is read without a ContainsKey guard.
                sh = shifts[SolutionEventArgs.FreeOptions(shid, ContextSerializer.FreeOptions(39244))];
            }
            // An entry with a null name yields a freshly sized array whose slots are not filled
            // from any shift field.
            if (sh.name == null)
            {
                return TemplateEditor.FreeOptions(QueueContext.FreeOptions(20764));
            }

            // dow moves back by a fixed amount and wraps at a fixed value. The result, compared
            // with a fixed value, decides whether the prev-day fields or the regular fields apply.
            dow = dow - QueueContext.FreeOptions(20768);
            if (dow == QueueContext.FreeOptions(20772))
            {
                dow = QueueContext.FreeOptions(20776);
            }

            // Ramezan days use the ramezan fields with rten_ as the third slot, and other days use
            // the daily fields with ten_.
            if (ramezan_day)
            {
                if (dow == QueueContext.FreeOptions(20780))
                {//prev day shift
                    int[] ramezan_prev = TemplateEditor.FreeOptions(QueueContext.FreeOptions(20784));
                    ramezan_prev[QueueContext.FreeOptions(20788)] = sh.ramezan_p_start;
                    // The end is computed as start plus duration with no wrapping. Example:
                    // ramezan_p_start 480 and ramezan_p_time 360 give 840, and a late start can
                    // push the end past a single day's range.
                    ramezan_prev[QueueContext.FreeOptions(20792)] = sh.ramezan_p_time + sh.ramezan_p_start;
                    ramezan_prev[QueueContext.FreeOptions(20796)] = sh.rten_;
                    return ramezan_prev;
                }
                int[] ramezan = TemplateEditor.FreeOptions(QueueContext.FreeOptions(20800));
                ramezan[QueueContext.FreeOptions(20804)] = sh.ramezan_start;
                ramezan[QueueContext.FreeOptions(20808)] = sh.ramezan_time + sh.ramezan_start;
                ramezan[QueueContext.FreeOptions(20812)] = sh.rten_;
                return ramezan;
            }

            if (dow == QueueContext.FreeOptions(20816))
            {//prev day shift
                int[] daily_prev = TemplateEditor.FreeOptions(QueueContext.FreeOptions(20820));
                daily_prev[QueueContext.FreeOptions(20824)] = sh.daily_p_start;
                // As in the ramezan branch, the end is daily_p_start plus daily_p_time. Example:
                // 1320 plus 600 gives 1920, which is left as is.
                daily_prev[QueueContext.FreeOptions(20828)] = sh.daily_p_time + sh.daily_p_start;
                daily_prev[QueueContext.FreeOptions(20832)] = sh.ten_;
                return daily_prev;
            }

            int[] daily = TemplateEditor.FreeOptions(QueueContext.FreeOptions(20836));
            daily[QueueContext.FreeOptions(20840)] = sh.daily_start;
            // Example: daily_start 420 and daily_time 480 give an end of 900.
            daily[QueueContext.FreeOptions(20844)] = sh.daily_time + sh.daily_start;
            daily[QueueContext.FreeOptions(20848)] = sh.ten_;
            return daily;
        }

        /// <summary>
        /// Returns only the start value of shift shid for the day after dow. Unlike
        /// get_time_shift_pre, it tries only the SolutionEventArgs key form, and a null name
        /// returns the _24h field.
        /// </summary>
        public int get_time_shift_next(int shid, int dow, bool ramezan_day)
        {
            if (shid <= QueueContext.FreeOptions(20852))
            {//24h
                return QueueContext.FreeOptions(20856);
            }
            shift sh = shifts[SolutionEventArgs.FreeOptions(ClientEditor.FreeOptions(ref shid), ContextSerializer.FreeOptions(39244))];
            if (sh.name == null)
            {
                return _24h;
            }

            // dow moves forward by a fixed amount and wraps at a fixed value. The result, compared
            // with a fixed value, selects the p_start field over the regular start.
            dow = dow + QueueContext.FreeOptions(20860);
            if (dow == QueueContext.FreeOptions(20864))
            {
                dow = QueueContext.FreeOptions(20868);
            }
            int ret = QueueContext.FreeOptions(20872);
            if (ramezan_day)
            {
                if (dow == QueueContext.FreeOptions(20876))
                {//next day shift
                    ret = sh.ramezan_p_start;
                }
                else
                {
                    ret = sh.ramezan_start;
                }
            }
            else
            {
                if (dow == QueueContext.FreeOptions(20880))
                {//next day shift
                    ret = sh.daily_p_start;
                }
                else
                {
                    ret = sh.daily_start;
                }
            }
            // For shifts flagged start_in_preday, a fixed amount is subtracted from whichever
            // start was chosen, ramezan or daily. A start of S therefore comes back as S less that
            // amount and can fall below zero.
            if (sh.start_in_preday)
            {
                ret = ret - QueueContext.FreeOptions(20884);
            }
            return ret;
        }

    }
}
