/*
 * Serves a page whose static web methods, called from page script with session state, load,
 * compare and store a package record and build form markup from field definitions. LoadData and
 * IsChangedValues both start from the text FormHelper.FreeOptions returns for an id and pull
 * single values out of it through MemoryOptions.FreeOptions with a key. SavePackage escapes the
 * text inputs and picks one of two query templates depending on oldPackageID. It runs the chosen
 * query on a database handle from MemoryDesigner.FreeOptions and calls BitmapStack.FreeOptions on
 * the resulting id only when the status check passes. load_item reads one row per field from the
 * database and appends an HTML fragment per row, with options added for list-style fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.Services;


namespace TimeWork
{
    public class NewSmsMakerForm : System.Web.UI.Page
    {
        /// <summary>
        /// The page framework assigns this protected field from the control with the same ID in the
        /// page markup.
        /// </summary>
        protected wuc_assign_unassign_select wuc_assign_unassign_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request for the page, passing ContextType.FreeOptions one string built
            // from a fixed prefix, a value taken from this page and a fixed suffix.
            ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }

        /// <summary>
        /// Returns six strings to page script; the slots that depend on the stored package are
        /// filled only when id passes the threshold check below.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] LoadData(int id)
        {
            // All six slots start as empty strings, so the caller always gets six elements, and
            // any slot not written below comes back empty rather than null.
            string[] result = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            // These two slots are filled for every id, including zero or negative ones, from calls
            // that take no arguments.
            result[QueueContext.FreeOptions(143608)] = OptionsType.FreeOptions();
            result[QueueContext.FreeOptions(143612)] = NodeSettings.FreeOptions();
            // Only ids above the value from QueueContext.FreeOptions load the stored package; for
            // any other id the remaining slots stay empty.
            if (id > QueueContext.FreeOptions(143616))
            {
                // The stored package text goes into one slot, and the next lines read a slot of
                // the same array back, so this assignment must stay ahead of them.
                result[QueueContext.FreeOptions(143620)] = FormHelper.FreeOptions(id);
                // Each value is extracted with MemoryOptions.FreeOptions and a key, then passed
                // through MethodDesigner.FreeOptions. This key is the one IsChangedValues uses for
                // the stored assign value, and the next line uses its key for unassign.
                result[QueueContext.FreeOptions(143624)] = MethodDesigner.FreeOptions(MemoryOptions.FreeOptions(result[QueueContext.FreeOptions(143628)], ContextSerializer.FreeOptions(35688)));
                result[QueueContext.FreeOptions(143632)] = MethodDesigner.FreeOptions(MemoryOptions.FreeOptions(result[QueueContext.FreeOptions(143636)], ContextSerializer.FreeOptions(35701)));
                // isMatch holds the result of comparing the value under the assign key with a
                // fixed string. OptionsSet.FreeOptions then combines it, by reference, with a
                // boolean made from a constant into an integer, which ClientEditor.FreeOptions
                // turns into the text of the last slot written.
                bool isMatch = BuilderSite.FreeOptions(MemoryOptions.FreeOptions(result[QueueContext.FreeOptions(143644)], ContextSerializer.FreeOptions(35688)), ContextSerializer.FreeOptions(1053218));
                int flag = OptionsSet.FreeOptions(ref isMatch, QueueContext.FreeOptions(143648) != 0);
                result[QueueContext.FreeOptions(143640)] = ClientEditor.FreeOptions(ref flag);
            }
            return result;
        }

        /// <summary>
        /// Searches xml twice, each time for a string built around name, and returns the text
        /// between the two positions. start is the first search result moved forward by a value
        /// computed from name plus a constant, so the slice begins that far past the first match.
        /// </summary>
        private static string FindValueFromXml(string xml, string name)
        {
            int start = BookmarkService.FreeOptions(xml, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1097302), name, ContextSerializer.FreeOptions(35853))) + AspectHelper.FreeOptions(name) + QueueContext.FreeOptions(143652);
            int end = BookmarkService.FreeOptions(xml, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1097305), name, ContextSerializer.FreeOptions(35853)));
            // When end is at or below the threshold, an empty string is returned and no slice is
            // taken; only end is checked here, not start.
            if (end <= QueueContext.FreeOptions(143656))
            {
                return string.Empty;
            }
            // The length handed over is end - start; for example, start 10 and end 25 give a
            // length of 15.
            return DeviceSet.FreeOptions(xml, start, end - start);
        }

        private static string ReceivePackageData(int id)
        {
            // Fills a template with the boxed id through PackageLayout.FreeOptions and returns
            // what VectorQueue.FreeOptions produces for that text.
            return VectorQueue.FreeOptions(PackageLayout.FreeOptions(ContextSerializer.FreeOptions(1489881), (object)id));
        }

        /// <summary>
        /// Reports whether any of fourteen submitted values differs from the copy stored for id; id
        /// itself is only used for the lookup and is not compared.
        /// </summary>
        private static bool IsChangedValues(int id, byte isActive, string startDate, string endDate, string title, string detail, string periodType, string schedule, string firstTime, string lastTime, int patternCode, string assign, string unassign, int messengerKindId, string filter)
        {
            // The stored text is fetched fresh on every call, through the same
            // FormHelper.FreeOptions call LoadData uses, and every old value below is pulled out
            // of it by key.
            string packageXml = FormHelper.FreeOptions(id);
            string oldStartDate = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(39249));
            string oldEndDate = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1489978));
            string oldTitle = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(48771));
            string oldDetail = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(10707));
            string oldPeriodType = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1489995));
            string oldSchedule = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490016));
            string oldFirstTime = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490033));
            string oldLastTime = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490054));
            string oldAssign = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(35688));
            string oldUnassign = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(35701));
            // Three stored values are converted before comparison: isActive to a byte with
            // GroupManager.FreeOptions, and the pattern code and messenger kind to integers with
            // QueueResolver.FreeOptions, so they compare numerically with the parameters.
            byte oldIsActive = GroupManager.FreeOptions(MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490073)));
            int oldPatternCode = QueueResolver.FreeOptions(MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(274962)));
            int oldMessengerKindId = QueueResolver.FreeOptions(MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490092)));
            string oldFilter = MemoryOptions.FreeOptions(packageXml, ContextSerializer.FreeOptions(1490127));

            // changed starts from a constant tested against zero, and every check is OR-ed in with
            // the non-short-circuit |=, so all fourteen checks always run and any single true
            // check makes the result true.
            bool changed = QueueContext.FreeOptions(143660) != 0;
            changed |= StubEditor.FreeOptions(oldStartDate, startDate);
            changed |= StubEditor.FreeOptions(oldEndDate, endDate);
            changed |= StubEditor.FreeOptions(oldTitle, title);
            changed |= StubEditor.FreeOptions(oldDetail, detail);
            changed |= StubEditor.FreeOptions(oldPeriodType, periodType);
            changed |= StubEditor.FreeOptions(oldSchedule, schedule);
            changed |= StubEditor.FreeOptions(oldFirstTime, firstTime);
            changed |= StubEditor.FreeOptions(oldLastTime, lastTime);
            changed |= StubEditor.FreeOptions(oldAssign, assign);
            changed |= StubEditor.FreeOptions(oldUnassign, unassign);
            // For the numeric fields, equality is first turned into 1 or 0 and then matched
            // against a constant, so which outcome counts as a change is set by that constant.
            changed |= (oldIsActive == isActive ? 1 : 0) == QueueContext.FreeOptions(143664);
            changed |= (oldPatternCode == patternCode ? 1 : 0) == QueueContext.FreeOptions(143668);
            changed |= (oldMessengerKindId == messengerKindId ? 1 : 0) == QueueContext.FreeOptions(143672);
            // The filter comparison is added last, in the same way as the other text fields.
            changed |= StubEditor.FreeOptions(oldFilter, filter);
            return changed;
        }

        private static string ReceiveMessengerList()
        {
            // Returns VectorQueue.FreeOptions applied to one fixed string; unlike
            // ReceivePatternList, it is private and not exposed as a web method.
            return VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1490140));
        }

        [WebMethod(EnableSession = true)]
        public static string ReceivePatternList()
        {
            // Exposed to page script with session state; it returns VectorQueue.FreeOptions of a
            // fixed string, with the same call shape as ReceiveMessengerList.
            return VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1490253));
        }

        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example, it's becomes it''s. Null is returned as null instead of throwing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs one of two queries built from the submitted values and returns a status as text.
        /// Which query runs depends on oldPackageID and on whether the stored copy differs.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string SavePackage(int oldPackageID, byte isActive, string startDate, string endDate, string title, string detail, string periodType, string schedule, string firstTime, string lastTime, int patternCode, string assign, string unassign, int messengerKindId, string filter)
        {
            // result and packageId start from constants; if neither branch below runs, these
            // starting values decide the returned text and whether BitmapStack.FreeOptions is
            // reached.
            int result = QueueContext.FreeOptions(143676);
            int packageId = QueueContext.FreeOptions(143680);
            string query = string.Empty;
            MSSQL db = MemoryDesigner.FreeOptions();
            // The first branch is taken when oldPackageID equals a constant. Any other id goes to
            // the change check, and when that returns false no query is built or run.
            if (oldPackageID == QueueContext.FreeOptions(143684))
            {
                // The eleven text inputs are escaped. isActive, patternCode and messengerKindId
                // are numeric and go in as they are, and an empty string fills the tenth of the
                // fifteen template arguments.
                query = Node.FreeOptions(ContextSerializer.FreeOptions(1490391), new object[]
                {
                    isActive,
                    EscapeSql(startDate),
                    EscapeSql(endDate),
                    EscapeSql(title),
                    EscapeSql(periodType),
                    EscapeSql(schedule),
                    EscapeSql(firstTime),
                    EscapeSql(lastTime),
                    patternCode,
                    string.Empty,
                    EscapeSql(assign),
                    EscapeSql(unassign),
                    EscapeSql(detail),
                    messengerKindId,
                    EscapeSql(filter)
                });
                // FunctionType.FreeOptions runs the query with a column key and a boolean, and
                // Vector.FreeOptions writes into packageId by reference. A true outcome sets
                // result; a false one resets packageId to a constant, so the later check sees that
                // value rather than anything left by the failed call.
                if (Vector.FreeOptions(FunctionType.FreeOptions(db, query, ContextSerializer.FreeOptions(3007), QueueContext.FreeOptions(143752) != 0), ref packageId))
                {
                    result = QueueContext.FreeOptions(143756);
                }
                else
                {
                    packageId = QueueContext.FreeOptions(143760);
                }
            }
            else if (StoreDesigner.FreeOptions(oldPackageID, isActive, startDate, endDate, title, detail, periodType, schedule, firstTime, lastTime, patternCode, assign, unassign, messengerKindId, filter))
            {
                // Reached only when StoreDesigner.FreeOptions, given the same fifteen values in
                // the same order that IsChangedValues takes, returns true. This template gets
                // oldPackageID first, followed by the same values as the first branch.
                query = Node.FreeOptions(ContextSerializer.FreeOptions(1491023), new object[]
                {
                    oldPackageID,
                    isActive,
                    EscapeSql(startDate),
                    EscapeSql(endDate),
                    EscapeSql(title),
                    EscapeSql(periodType),
                    EscapeSql(schedule),
                    EscapeSql(firstTime),
                    EscapeSql(lastTime),
                    patternCode,
                    string.Empty,
                    EscapeSql(assign),
                    EscapeSql(unassign),
                    EscapeSql(detail),
                    messengerKindId,
                    EscapeSql(filter)
                });
                // The outcome of FileSerializer.FreeOptions becomes result directly, and packageId
                // takes oldPackageID so the follow-up step below uses that id.
                result = FileSerializer.FreeOptions(db, query, QueueContext.FreeOptions(143832) != 0);
                packageId = oldPackageID;
            }
            // BitmapStack.FreeOptions runs only when result matches a constant and packageId is
            // above a threshold; this one check covers both branches.
            if (result == QueueContext.FreeOptions(143836) && packageId > QueueContext.FreeOptions(143840))
            {
                BitmapStack.FreeOptions(packageId);
            }
            // The integer status, not the package id, is returned to the caller as text through
            // ClientEditor.FreeOptions.
            return ClientEditor.FreeOptions(ref result);
        }

        /// <summary>
        /// Builds form markup for the fields found under code and returns it inside a string array.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load_item(int code)
        {
            // The array comes from DockingPaneList.FreeOptions given a constant; only one slot is
            // written, at the end, with the generated markup.
            string[] result = DockingPaneList.FreeOptions(QueueContext.FreeOptions(143844));
            MSSQL db = MemoryDesigner.FreeOptions();
            // This first query on db, built from fixed text and code, has its result discarded;
            // the field list comes from the separate query on the next line.
            DeviceEditor.FreeOptions(db, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1491713), ClientEditor.FreeOptions(ref code)));
            // fields gets the field rows, queried with code placed between two fixed strings; code
            // is an int, so it goes in without escaping.
            System.Data.DataTable fields = DeviceEditor.FreeOptions(db, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1491800), ClientEditor.FreeOptions(ref code), ContextSerializer.FreeOptions(1098242)));
            string html = "";
            int row = QueueContext.FreeOptions(143848);
            // The loop bound is read from fields again on every pass; an empty table gives empty
            // markup, but result is still returned.
            while (row < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(fields)))
            {
                // Four columns are read from the current row by key: name, type, title and source.
                // The source later decides how list options are produced.
                string fieldName = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(fields), row), ContextSerializer.FreeOptions(3016)));
                string fieldType = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(fields), row), ContextSerializer.FreeOptions(48762)));
                string fieldTitle = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(fields), row), ContextSerializer.FreeOptions(1046207)));
                string fieldSource = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(fields), row), ContextSerializer.FreeOptions(1491936)));
                string commonAttributes = ContextSerializer.FreeOptions(1214414);
                // Each row's markup begins with the title wrapped in fixed text, followed by a
                // fixed fragment, before the type-specific part.
                html = BuilderSettings.FreeOptions(html, ContextSerializer.FreeOptions(1491951), fieldTitle, ContextSerializer.FreeOptions(1492032));
                html = SolutionEventArgs.FreeOptions(html, ContextSerializer.FreeOptions(1492049));

                // fieldType is compared with fixed strings in order and the first match wins; a
                // type matching none of them falls through to the default markup at the end.
                if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(1492098)))
                {
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492145), commonAttributes, ContextSerializer.FreeOptions(1492192), fieldName, ContextSerializer.FreeOptions(1040249) });
                }
                else if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(1436248)))
                {
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492249), commonAttributes, ContextSerializer.FreeOptions(1492192), fieldName, ContextSerializer.FreeOptions(1040249) });
                }
                else if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(9097)))
                {
                    // This type's markup also embeds the row index, so its output differs from row
                    // to row within the same form.
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492288), ClientEditor.FreeOptions(ref row), ContextSerializer.FreeOptions(1492321), commonAttributes, ContextSerializer.FreeOptions(1492350), fieldName, ContextSerializer.FreeOptions(1040249) });
                }
                else if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(23162)))
                {
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492249), commonAttributes, ContextSerializer.FreeOptions(1492417), fieldName, ContextSerializer.FreeOptions(1040249) });
                }
                else if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(35970)))
                {
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492484), commonAttributes, ContextSerializer.FreeOptions(1492192), fieldName, ContextSerializer.FreeOptions(1040249) });
                }
                else if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(1492107)) || BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(1492120)))
                {
                    // Two types share the list path; they differ only in the text around
                    // fieldName, and both then get the same option filling.
                    if (BuilderSite.FreeOptions(fieldType, ContextSerializer.FreeOptions(1492120)))
                    {
                        html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492527), commonAttributes, ContextSerializer.FreeOptions(1492572), fieldName, ContextSerializer.FreeOptions(1492629) });
                    }
                    else
                    {
                        html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492527), commonAttributes, ContextSerializer.FreeOptions(1492789), fieldName, ContextSerializer.FreeOptions(1437485) });
                    }
                    // Any exception while building options is swallowed; options appended before
                    // the failure stay in html, and the closing text after the catch is still
                    // appended.
                    try
                    {
                        // fieldSource, passed through ToolboxResolver.FreeOptions, is tested with
                        // IconToken.FreeOptions against two strings. A match treats it as a query
                        // run on db; anything else is parsed as a delimited list.
                        if (IconToken.FreeOptions(ToolboxResolver.FreeOptions(fieldSource), ContextSerializer.FreeOptions(1032538)) || IconToken.FreeOptions(ToolboxResolver.FreeOptions(fieldSource), ContextSerializer.FreeOptions(1492107)))
                        {
                            // The query text is fieldSource passed through MethodScope.FreeOptions
                            // with two fixed strings, and each result row becomes one option built
                            // from two of its columns.
                            System.Data.DataTable options = DeviceEditor.FreeOptions(db, MethodScope.FreeOptions(fieldSource, ContextSerializer.FreeOptions(1100132), ContextSerializer.FreeOptions(3937)));
                            int optionIndex = QueueContext.FreeOptions(144088);
                            while (optionIndex < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(options)))
                            {
                                html = VectorDesigner.FreeOptions(new string[]
                                {
                                    html,
                                    ContextSerializer.FreeOptions(1041883),
                                    ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(options), optionIndex), ContextSerializer.FreeOptions(3007))),
                                    ContextSerializer.FreeOptions(1044558),
                                    ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(options), optionIndex), ContextSerializer.FreeOptions(3016))),
                                    ContextSerializer.FreeOptions(1104826)
                                });
                                optionIndex += QueueContext.FreeOptions(144120);
                            }
                        }
                        else
                        {
                            // fieldSource is split on one character into items, and each item is
                            // split on a second character. The parts at two fixed indexes give the
                            // option's two values; if an item has fewer parts than those indexes
                            // need, the exception lands in the empty catch and the remaining items
                            // are skipped.
                            string[] items = TreeNodeFactory.FreeOptions(fieldSource, new char[] { (char)QueueContext.FreeOptions(144132) });
                            int itemIndex = QueueContext.FreeOptions(144136);
                            while (itemIndex < (int)BuilderTree.FreeOptions(items))
                            {
                                // Empty items are skipped and produce no option.
                                if (!BuilderSite.FreeOptions(items[itemIndex], ""))
                                {
                                    string[] parts = TreeNodeFactory.FreeOptions(items[itemIndex], new char[] { (char)QueueContext.FreeOptions(144148) });
                                    html = VectorDesigner.FreeOptions(new string[]
                                    {
                                        html,
                                        ContextSerializer.FreeOptions(1041883),
                                        parts[QueueContext.FreeOptions(144168)],
                                        ContextSerializer.FreeOptions(1044558),
                                        parts[QueueContext.FreeOptions(144180)],
                                        ContextSerializer.FreeOptions(1104826)
                                    });
                                }
                                itemIndex += QueueContext.FreeOptions(144188);
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Closing text for the list path is appended whether or not option filling
                    // finished.
                    html = SolutionEventArgs.FreeOptions(html, ContextSerializer.FreeOptions(1041940));
                }
                else
                {
                    html = VectorDesigner.FreeOptions(new string[] { html, ContextSerializer.FreeOptions(1492249), commonAttributes, ContextSerializer.FreeOptions(1492192), fieldName, ContextSerializer.FreeOptions(1040249) });
                }

                // Every row, whatever its type, ends with the same closing fragment before row
                // advances by a constant step.
                html = SolutionEventArgs.FreeOptions(html, ContextSerializer.FreeOptions(1492860));
                row += QueueContext.FreeOptions(144220);
            }
            // All rows' markup goes into one slot of result; the other slots keep whatever
            // DockingPaneList.FreeOptions gave them.
            result[QueueContext.FreeOptions(144224)] = html;
            return result;
        }
    }
}
