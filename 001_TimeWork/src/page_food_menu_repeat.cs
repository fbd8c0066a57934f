/*
 * Copies stored entries from a source date range onto a target date range through a
 * session-enabled save method. The posted data is parsed into key/value items, and each recognised
 * key fills one quote-escaped setting. The settings are validated in a fixed order, and the first
 * failure's text is returned as the result. Existing target entries are then either handled up
 * front (overwrite) or prepared and read back so that occupied target dates can be skipped.
 * Finally, two cursors walk the target and source ranges in step, and each source row for the
 * current source date is inserted under the current target date, service and group.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.Services;
using selrato_framework;

namespace TimeWork
{
    public class page_food_menu_repeat : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // On every load, the page instance is passed to a single framework call, with two
            // looked-up text fragments around it. The page keeps no fields of its own.
            ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }

        /// <summary>
        /// Builds a string array with a looked-up size and fills two of its slots from looked-up
        /// values before returning it. Slots that are not assigned here keep whatever the array
        /// helper put in them.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] r = DockingPaneList.FreeOptions(QueueContext.FreeOptions(94824));
            r[QueueContext.FreeOptions(94828)] = VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1165230));
            r[QueueContext.FreeOptions(94832)] = VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1030359));
            return r;
        }

        /// <summary>
        /// Returns a single text: either the message of the first failed check, or the looked-up
        /// success text once the copy loop has finished. No query runs until every check has
        /// passed.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // Each setting defaults to an empty string, so a key absent from the posted data
            // leaves its setting empty rather than null.
            string source_from = "";
            string target_from = "";
            string source_to = "";
            string target_to = "";
            string source_group = "";
            string target_group = "";
            string main_parent_id = "";
            string service_id = "";
            // overwrite keeps this computed default unless the posted data carries its key. In
            // that case, the result of comparing the posted value with a looked-up text replaces
            // the default.
            bool overwrite = QueueContext.FreeOptions(94836) != 0;
            // Each parsed item carries its key in str1 and its value in str2.
            wfnc.array_struct[] items = PathContext.FreeOptions(data);
            string message;
            MSSQL db;
            DataTable source_table, existing_table;
            int index = QueueContext.FreeOptions(94840);
            string key;
            // Items whose key is null, or whose key matches none of the lookups, are skipped. If a
            // key repeats, the last occurrence wins, because later assignments overwrite earlier
            // ones.
            while (index < DatabaseLayout.FreeOptions(items))
            {
                key = items[index].str1;
                if (key != null)
                {
                    // Every value except the overwrite flag goes through sql_text before it is
                    // stored, because all of them are later concatenated straight into query text.
                    if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165362)))
                        source_from = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165375)))
                        target_from = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165388)))
                        source_to = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165401)))
                        target_to = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165414)))
                        source_group = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165433)))
                        target_group = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165452)))
                        main_parent_id = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165463)))
                        service_id = sql_text(items[index].str2);
                    else if (BuilderSite.FreeOptions(key, ContextSerializer.FreeOptions(1165474)))
                        overwrite = BuilderSite.FreeOptions(items[index].str2, ContextSerializer.FreeOptions(3185));
                }
                // Steps by a looked-up increment; the loop ends once index reaches the item count.
                index += QueueContext.FreeOptions(94884);
            }

            // Both ranges are checked by the same helper, which supplies the message returned
            // verbatim. The source range is checked first, so when both ranges fail only the
            // source message reaches the caller.
            if (!LineInvoker.FreeOptions(source_from, source_to, out message))
            {
                return message;
            }

            if (!LineInvoker.FreeOptions(target_from, target_to, out message))
            {
                return message;
            }

            // This third check relates the end of the source range to the start of the target
            // range. On failure it returns a fixed looked-up text rather than a helper message.
            if (!StubStack.FreeOptions(source_to, target_from))
            {
                return ContextSerializer.FreeOptions(1165489);
            }

            // The four remaining settings are each compared with the empty string they hold when
            // their key never arrived. They are checked in this order, and each has its own
            // message.
            if (BuilderSite.FreeOptions(source_group, ""))
            {
                return ContextSerializer.FreeOptions(1165604);
            }

            if (BuilderSite.FreeOptions(target_group, ""))
            {
                return ContextSerializer.FreeOptions(1165665);
            }

            if (BuilderSite.FreeOptions(main_parent_id, ""))
            {
                return ContextSerializer.FreeOptions(1165726);
            }

            if (BuilderSite.FreeOptions(service_id, ""))
            {
                return ContextSerializer.FreeOptions(1165787);
            }

            ///ذخیره در دیتابیس
            db = MemoryDesigner.FreeOptions();
            // Each query is an array of alternating fixed fragments and escaped values, joined
            // into one statement. The source rows for main_parent_id, source_group and the source
            // range are read once here and then filtered per date inside the loop.
            string[] source_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(94888));
            source_query[QueueContext.FreeOptions(94892)] = ContextSerializer.FreeOptions(1165848);
            source_query[QueueContext.FreeOptions(94896)] = main_parent_id;
            source_query[QueueContext.FreeOptions(94900)] = ContextSerializer.FreeOptions(1165943);
            source_query[QueueContext.FreeOptions(94904)] = source_group;
            source_query[QueueContext.FreeOptions(94908)] = ContextSerializer.FreeOptions(1165988);
            source_query[QueueContext.FreeOptions(94912)] = source_from;
            source_query[QueueContext.FreeOptions(94916)] = ContextSerializer.FreeOptions(1105911);
            source_query[QueueContext.FreeOptions(94920)] = source_to;
            source_query[QueueContext.FreeOptions(94924)] = ContextSerializer.FreeOptions(1423);
            source_table = DeviceEditor.FreeOptions(db, VectorDesigner.FreeOptions(source_query));
            // existing_table starts from a separate helper's table. It is consulted only when
            // overwrite is false, and in that case the else branch replaces it before the loop.
            existing_table = ProjectInvoker.FreeOptions();
            // With overwrite, a single statement built from service_id, target_group and the
            // target range runs before any insert. existing_table is then never read, because the
            // skip test below requires overwrite to be false.
            if (overwrite)
            {
                string[] clear_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(94928));
                clear_query[QueueContext.FreeOptions(94932)] = ContextSerializer.FreeOptions(1166019);
                clear_query[QueueContext.FreeOptions(94936)] = service_id;
                clear_query[QueueContext.FreeOptions(94940)] = ContextSerializer.FreeOptions(1165943);
                clear_query[QueueContext.FreeOptions(94944)] = target_group;
                clear_query[QueueContext.FreeOptions(94948)] = ContextSerializer.FreeOptions(1166108);
                clear_query[QueueContext.FreeOptions(94952)] = target_from;
                clear_query[QueueContext.FreeOptions(94956)] = ContextSerializer.FreeOptions(6628);
                clear_query[QueueContext.FreeOptions(94960)] = target_to;
                clear_query[QueueContext.FreeOptions(94964)] = ContextSerializer.FreeOptions(3937);
                FileSerializer.FreeOptions(db, VectorDesigner.FreeOptions(clear_query), QueueContext.FreeOptions(94968) != 0);
            }
            else
            {
                // Without overwrite, a statement built from the same four values runs first. The
                // matching target rows are then read into existing_table, so that read sees the
                // state after the first statement.
                string[] prepare_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(94972));
                prepare_query[QueueContext.FreeOptions(94976)] = ContextSerializer.FreeOptions(1166135);
                prepare_query[QueueContext.FreeOptions(94980)] = service_id;
                prepare_query[QueueContext.FreeOptions(94984)] = ContextSerializer.FreeOptions(1165943);
                prepare_query[QueueContext.FreeOptions(94988)] = target_group;
                prepare_query[QueueContext.FreeOptions(94992)] = ContextSerializer.FreeOptions(1166108);
                prepare_query[QueueContext.FreeOptions(94996)] = target_from;
                prepare_query[QueueContext.FreeOptions(95000)] = ContextSerializer.FreeOptions(6628);
                prepare_query[QueueContext.FreeOptions(95004)] = target_to;
                prepare_query[QueueContext.FreeOptions(95008)] = ContextSerializer.FreeOptions(3937);
                FileSerializer.FreeOptions(db, VectorDesigner.FreeOptions(prepare_query), QueueContext.FreeOptions(95012) != 0);

                string[] existing_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(95016));
                existing_query[QueueContext.FreeOptions(95020)] = ContextSerializer.FreeOptions(1166269);
                existing_query[QueueContext.FreeOptions(95024)] = service_id;
                existing_query[QueueContext.FreeOptions(95028)] = ContextSerializer.FreeOptions(1165943);
                existing_query[QueueContext.FreeOptions(95032)] = target_group;
                existing_query[QueueContext.FreeOptions(95036)] = ContextSerializer.FreeOptions(1166108);
                existing_query[QueueContext.FreeOptions(95040)] = target_from;
                existing_query[QueueContext.FreeOptions(95044)] = ContextSerializer.FreeOptions(6628);
                existing_query[QueueContext.FreeOptions(95048)] = target_to;
                existing_query[QueueContext.FreeOptions(95052)] = ContextSerializer.FreeOptions(3937);
                existing_table = DeviceEditor.FreeOptions(db, VectorDesigner.FreeOptions(existing_query));
            }

            // From here on, target_from is reused as the moving target cursor. That is why every
            // query over the target range had to be built before this loop; after it, the original
            // start value is gone.
            while (ActionFactory.FreeOptions(target_from, target_to))
            {
                // source_date restarts at source_from each time the inner loop leaves the source
                // range while the target check still passes, so the source entries are cycled. For
                // example, if the source check passes for three steps and the target check for
                // seven, target steps 1 to 7 take source steps 1, 2, 3, 1, 2, 3, 1.
                string source_date = source_from;
                // Testing the target pair here as well ends the inner loop as soon as the target
                // check fails, even in the middle of a source cycle.
                while (ActionFactory.FreeOptions(source_date, source_to) && ActionFactory.FreeOptions(target_from, target_to))
                {
                    // Occupied target dates are skipped only when overwrite is false and the row
                    // count of existing_table passes this comparison.
                    if (!overwrite && VectorContext.FreeOptions(MenuEventArgs.FreeOptions(existing_table)) > QueueContext.FreeOptions(95056))
                    {
                        if (DockingPaneCollection.FreeOptions(DiskQueue.FreeOptions(existing_table, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(23074), target_from, ContextSerializer.FreeOptions(3937)))) != 0)
                        {
                            // Both cursors still advance on a skip. The source step meant for the
                            // occupied target date is consumed, so later target dates keep the
                            // same pairing they would have had without the skip.
                            source_date = PageContext.FreeOptions(source_date);
                            target_from = PageContext.FreeOptions(target_from);
                            continue;
                        }
                    }
                    // Rows come from the table read before the loop, filtered with a condition
                    // built around source_date. A source date with no rows produces no insert but
                    // still advances both cursors.
                    DataRow[] source_rows = DiskQueue.FreeOptions(source_table, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(23074), source_date, ContextSerializer.FreeOptions(3937)));
                    int row_index = QueueContext.FreeOptions(95060);
                    while (row_index < DockingPaneCollection.FreeOptions(source_rows))
                    {
                        DataRow row = source_rows[row_index];
                        // One insert is built per source row: the current target cursor,
                        // service_id and target_group, followed by a run of columns taken from the
                        // row. Row values go through ConfigSet rather than sql_text, and each
                        // statement is executed as soon as it is built.
                        string[] insert_query = DockingPaneList.FreeOptions(QueueContext.FreeOptions(95064));
                        insert_query[QueueContext.FreeOptions(95068)] = ContextSerializer.FreeOptions(1166411);
                        insert_query[QueueContext.FreeOptions(95072)] = target_from;
                        insert_query[QueueContext.FreeOptions(95076)] = ContextSerializer.FreeOptions(1411);
                        insert_query[QueueContext.FreeOptions(95080)] = service_id;
                        insert_query[QueueContext.FreeOptions(95084)] = ContextSerializer.FreeOptions(18244);
                        insert_query[QueueContext.FreeOptions(95088)] = target_group;
                        insert_query[QueueContext.FreeOptions(95092)] = ContextSerializer.FreeOptions(18244);
                        insert_query[QueueContext.FreeOptions(95096)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445110)));
                        insert_query[QueueContext.FreeOptions(95100)] = ContextSerializer.FreeOptions(18244);
                        insert_query[QueueContext.FreeOptions(95104)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167161)));
                        insert_query[QueueContext.FreeOptions(95108)] = ContextSerializer.FreeOptions(18244);
                        insert_query[QueueContext.FreeOptions(95112)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167180)));
                        insert_query[QueueContext.FreeOptions(95116)] = ContextSerializer.FreeOptions(1416);
                        insert_query[QueueContext.FreeOptions(95120)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445218)));
                        insert_query[QueueContext.FreeOptions(95124)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95128)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445235)));
                        insert_query[QueueContext.FreeOptions(95132)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95136)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445252)));
                        insert_query[QueueContext.FreeOptions(95140)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95144)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445269)));
                        insert_query[QueueContext.FreeOptions(95148)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95152)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(445286)));
                        insert_query[QueueContext.FreeOptions(95156)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95160)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167201)));
                        insert_query[QueueContext.FreeOptions(95164)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95168)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167218)));
                        insert_query[QueueContext.FreeOptions(95172)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95176)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167233)));
                        insert_query[QueueContext.FreeOptions(95180)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95184)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(10707)));
                        insert_query[QueueContext.FreeOptions(95188)] = ContextSerializer.FreeOptions(759477);
                        insert_query[QueueContext.FreeOptions(95192)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167244)));
                        insert_query[QueueContext.FreeOptions(95196)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95200)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167255)));
                        insert_query[QueueContext.FreeOptions(95204)] = ContextSerializer.FreeOptions(1402);
                        insert_query[QueueContext.FreeOptions(95208)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(row, ContextSerializer.FreeOptions(1167292)));
                        insert_query[QueueContext.FreeOptions(95212)] = ContextSerializer.FreeOptions(1423);
                        FileSerializer.FreeOptions(db, VectorDesigner.FreeOptions(insert_query), QueueContext.FreeOptions(95216) != 0);
                        row_index += QueueContext.FreeOptions(95220);
                    }
                    // Advancing both cursors together keeps source and target steps in lockstep
                    // within one pass of the inner loop.
                    source_date = PageContext.FreeOptions(source_date);
                    target_from = PageContext.FreeOptions(target_from);
                }
            }

            return ContextSerializer.FreeOptions(49174); ///بازگشت بدون خطا
        }

        /// <summary>
        /// Uses the same quote doubling as the feedback reply page: each single quote becomes two
        /// and null stays null, for values embedded in quoted SQL literals.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
