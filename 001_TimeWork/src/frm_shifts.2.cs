/*
 * Event handlers and a row-loading routine for the frm_shifts form. EditTemplate(DataRow[]) reads
 * values out of a row array through its local field helper and hands each one, sometimes converted
 * first, to a form member. RebuildAddin resolves the item selected in euk, looks up matching rows
 * in sessionCollection and adjusts euu and eus according to how many rows come back; OrderClient
 * runs it again after its dialog closes. Most of the other handlers read two form members, return
 * early if a guard call reports true for either one, and write a result into a third. Several of
 * them wrap that step in try/catch and pass the output member to
 * FileHelperMethodDesigner.EditTemplate on failure.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_shifts : Form
    {
        /// <summary>
        /// Copies one row set onto the form's members. Every value goes through field, and each
        /// target receives exactly the row and column keys written next to it, so reordering or
        /// retyping a key sends a value to the wrong member.
        /// </summary>
        private void EditTemplate(DataRow[] a)
        {
            // field maps rowKey to an index into a through WindowDictionary.EditTemplate and
            // columnKey to a column through SelectionInvoker.EditTemplate. It then reads the cell
            // with PluginLayout.EditTemplate and produces the string with Package.EditTemplate. An
            // index outside a throws IndexOutOfRangeException, and nothing in this method catches
            // it.
            Func<int, int, string> field = (rowKey, columnKey) => Package.EditTemplate(PluginLayout.EditTemplate(a[WindowDictionary.EditTemplate(rowKey)], SelectionInvoker.EditTemplate(columnKey)));

            // The first three values go to ReferenceDictionary.EditTemplate, unlike the
            // ControlFactory group further down.
            ReferenceDictionary.EditTemplate(evn, field(414816, 3523));
            ReferenceDictionary.EditTemplate(evm, field(414820, 68513));
            ReferenceDictionary.EditTemplate(ewc, field(414824, 24488));
            // FileDictionary.EditTemplate combines the row string with a second SelectionInvoker
            // value, and GroupTable.EditTemplate receives the result.
            GroupTable.EditTemplate(ewa, FileDictionary.EditTemplate(field(414828, 1113273), SelectionInvoker.EditTemplate(68530)));
            ControlFactory.EditTemplate(optionsMap, field(414832, 69588));
            ControlFactory.EditTemplate(variableLength, field(414836, 69617));
            // type1 is read once and reused by the three comparisons below, so the row is looked
            // up only a single time.
            string type1 = field(414840, 66576);
            // evr, evq and evp each receive a bool. It comes from running
            // ActivatorEventArgs.EditTemplate on type1 with that member's own key and comparing
            // the result against a second WindowDictionary value.
            GroupTable.EditTemplate(evr, ActivatorEventArgs.EditTemplate(type1, WindowDictionary.EditTemplate(414844)) == WindowDictionary.EditTemplate(414848));
            GroupTable.EditTemplate(evq, ActivatorEventArgs.EditTemplate(type1, WindowDictionary.EditTemplate(414852)) == WindowDictionary.EditTemplate(414856));
            GroupTable.EditTemplate(evp, ActivatorEventArgs.EditTemplate(type1, WindowDictionary.EditTemplate(414860)) == WindowDictionary.EditTemplate(414864));
            // From here each GroupTable target uses one of two SelectionInvoker values, 301 or
            // 68530, as FileDictionary's second argument. The choice is fixed per member, so a new
            // member has to copy the value its neighbours of the same kind use.
            GroupTable.EditTemplate(ewy, FileDictionary.EditTemplate(field(414868, 929444), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewu, FileDictionary.EditTemplate(field(414872, 929469), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewx, FileDictionary.EditTemplate(field(414876, 929517), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(eww, FileDictionary.EditTemplate(field(414880, 929542), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewv, FileDictionary.EditTemplate(field(414884, 929567), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(exa, FileDictionary.EditTemplate(field(414888, 1564697), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(evo, FileDictionary.EditTemplate(field(414892, 68539), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewp, FileDictionary.EditTemplate(field(414896, 68558), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(exb, FileDictionary.EditTemplate(field(414900, 52257), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewz, FileDictionary.EditTemplate(field(414904, 68764), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewb, FileDictionary.EditTemplate(field(414908, 68771), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewa, FileDictionary.EditTemplate(field(414912, 1113273), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewg, FileDictionary.EditTemplate(field(414916, 52839), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewr, FileDictionary.EditTemplate(field(414920, 68575), SelectionInvoker.EditTemplate(301)));
            GroupTable.EditTemplate(ewl, FileDictionary.EditTemplate(field(414924, 68733), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewk, FileDictionary.EditTemplate(field(414928, 578604), SelectionInvoker.EditTemplate(68530)));
            GroupTable.EditTemplate(ewj, FileDictionary.EditTemplate(field(414932, 68619), SelectionInvoker.EditTemplate(301)));
            // From here most values go straight to ControlFactory.EditTemplate with no extra
            // conversion.
            ControlFactory.EditTemplate(evb, field(414936, 47714));
            ControlFactory.EditTemplate(evc, field(414940, 47750));
            ControlFactory.EditTemplate(parentUserData, field(414944, 69424));
            ControlFactory.EditTemplate(evh, field(414948, 1564722));
            ControlFactory.EditTemplate(evk, field(414952, 69718));
            ControlFactory.EditTemplate(evl, field(414956, 69737));
            ControlFactory.EditTemplate(urlAvailable, field(414960, 69756));
            ControlFactory.EditTemplate(urlHeader, field(414964, 69476));
            ControlFactory.EditTemplate(activeOutput, field(414968, 69534));
            ControlFactory.EditTemplate(uriInstance, field(414972, 69503));
            ControlFactory.EditTemplate(nextVersion, field(414976, 69559));
            ControlFactory.EditTemplate(queryCount, field(414980, 69655));
            ControlFactory.EditTemplate(urlID, field(414984, 69676));
            ControlFactory.EditTemplate(categoryAvailable, field(414988, 69697));
            ControlFactory.EditTemplate(currentManager, field(414992, 52730));
            ControlFactory.EditTemplate(variablePosition, field(414996, 69646));
            ControlFactory.EditTemplate(handlerCount, field(415000, 68817));
            ControlFactory.EditTemplate(containerList, field(415004, 68844));
            ControlFactory.EditTemplate(colorCache, field(415008, 68863));
            ControlFactory.EditTemplate(lockHeader, field(415012, 1564747));
            ControlFactory.EditTemplate(pathID, field(415016, 68933));
            ControlFactory.EditTemplate(pathLength, field(415020, 1564782));
            ControlFactory.EditTemplate(categoryLength, field(415024, 69028));
            ControlFactory.EditTemplate(messageCache, field(415028, 69071));
            ControlFactory.EditTemplate(rootLock, field(415032, 69106));
            ControlFactory.EditTemplate(wrapperHandle, field(415036, 1564817));
            ControlFactory.EditTemplate(managerPosition, field(415040, 69208));
            ControlFactory.EditTemplate(firstTimer, field(415044, 1564868));
            ControlFactory.EditTemplate(managerMap, field(415048, 54992));
            ControlFactory.EditTemplate(queryID, field(415052, 1564919));
            ControlFactory.EditTemplate(dataAvailable, field(415056, 1564940));
            ControlFactory.EditTemplate(optionsLength, field(415060, 1564973));
            ControlFactory.EditTemplate(lastColor, field(415064, 52575));
            ControlFactory.EditTemplate(childFilter, field(415068, 69337));
            ControlFactory.EditTemplate(syncObjectInitialized, field(415072, 69366));
            ControlFactory.EditTemplate(fontID, field(415076, 69393));
            ControlFactory.EditTemplate(reasonID, field(415080, 68650));
            ControlFactory.EditTemplate(generatorHeader, field(415084, 68673));
            ControlFactory.EditTemplate(filterSet, field(415088, 68698));
            ControlFactory.EditTemplate(parentLock, field(415092, 68711));
            // pathToken and activeValues are the only ControlFactory targets whose string passes
            // through AssistantList.EditTemplate first.
            ControlFactory.EditTemplate(pathToken, AssistantList.EditTemplate(field(415096, 1565010)));
            ControlFactory.EditTemplate(activeValues, AssistantList.EditTemplate(field(415100, 1565029)));
            ControlFactory.EditTemplate(cancelCount, field(415104, 69003));
            ControlFactory.EditTemplate(sessionPosition, field(415108, 69310));
        }
        /// <summary>
        /// Reloads the form for the item selected in euk. It stops when FileStack finds nothing, or
        /// when DriveEventArgs finds nothing for index j. Neither parameter is read, which is why
        /// OrderClient can call it with nulls.
        /// </summary>
        private void RebuildAddin(object a, System.EventArgs b)
        {
            if (FileStack.EditTemplate(euk) == null) return;
            // j is derived from the FileStack result and indexes euk twice with the same
            // SelectionInvoker key: once in the guard below and once for the row lookup.
            int j = ServerSettings.CleanDirectory(FileStack.EditTemplate(euk));
            if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), j)) == null) return;
            // These calls on evn, evm, ewc, ewa and eun run before the EditorConverter check, so
            // they happen even when the row lookup is skipped.
            GroupTreeMethodDesigner.EditTemplate(evn);
            GroupTreeMethodDesigner.EditTemplate(evm);
            GroupTreeMethodDesigner.EditTemplate(ewc);
            SolutionMethodDesigner.EditTemplate(ewa);
            LineTokenMethodDesigner.EditTemplate(eun, WindowDictionary.EditTemplate(415112) != 0);
            // Rows are looked up and euu and eus adjusted only when EditorConverter reports a
            // value above this threshold.
            if (EditorConverter.EditTemplate(euk) > WindowDictionary.EditTemplate(415116))
            {
                // The filter for PathStack is built by ReferenceLoader from a SelectionInvoker key
                // and the string form of the selected item. The item is resolved again here rather
                // than reused from the guard.
                DataRow[] rows = PathStack.EditTemplate(sessionCollection, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(58816), Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(euk, SelectionInvoker.EditTemplate(1559388), j)))));
                // Only two specific row counts are handled. Any other count leaves euu and eus as
                // they were.
                if (rows.Length == WindowDictionary.EditTemplate(415120))
                {
                    EmulatorSiteMethodDesigner.EditTemplate(euu, WindowDictionary.EditTemplate(415124) != 0);
                    View.EditTemplate(euu, SelectionInvoker.EditTemplate(1559433));
                    EmulatorSiteMethodDesigner.EditTemplate(eus, WindowDictionary.EditTemplate(415128) != 0);
                    // In this branch eus gets an empty string, while in the other count branch it
                    // gets a SelectionInvoker value.
                    View.EditTemplate(eus, "");
                }
                else
                {
                    if (rows.Length == WindowDictionary.EditTemplate(415132))
                    {
                        EmulatorSiteMethodDesigner.EditTemplate(euu, WindowDictionary.EditTemplate(415136) != 0);
                        View.EditTemplate(euu, SelectionInvoker.EditTemplate(1559433));
                        EmulatorSiteMethodDesigner.EditTemplate(eus, WindowDictionary.EditTemplate(415140) != 0);
                        View.EditTemplate(eus, SelectionInvoker.EditTemplate(1565050));
                    }
                }
                bool isEqual = StoreSet.EditTemplate(evn);
                // Which of the two calls runs depends only on the number euq reports. When it
                // matches, the form itself is passed to ImageConverterMethodDesigner.
                if (ToolbarType.EditTemplate(euq) == WindowDictionary.EditTemplate(415144)) ImageConverterMethodDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(312));
                else AddinQueue.EditTemplate(euq, WindowDictionary.EditTemplate(415148));
            }
        }

        /// <summary>
        /// Tab-change handler. It picks one of two SelectionInvoker values for colorList according
        /// to euq, then hands the form and a value that DomainTree derives from euq to
        /// ImageConverterMethodDesigner.
        /// </summary>
        private void EditTemplate(object a, DevComponents.DotNetBar.TabStripTabChangedEventArgs b)
        {
            if (ToolbarType.EditTemplate(euq) == WindowDictionary.EditTemplate(415152)) LineDictionary.EditTemplate(colorList, SelectionInvoker.EditTemplate(32916));
            else LineDictionary.EditTemplate(colorList, SelectionInvoker.EditTemplate(1565063));
            int tabIndex = ToolbarType.EditTemplate(euq);
            // DomainTree.EditTemplate takes its argument by ref, so euq's number is copied into a
            // local and only that local can be changed by the call.
            ImageConverterMethodDesigner.EditTemplate(this, DomainTree.EditTemplate(ref tabIndex));
        }
        /// <summary>
        /// Shows the frm_workgroups instance from PageQueueMethodDesigner through AssistantFactory.
        /// The reload below runs whatever result r holds, because r is never checked.
        /// </summary>
        private void OrderClient(object a, System.EventArgs b)
        {
            frm_workgroups o = PageQueueMethodDesigner.EditTemplate();
            DialogResult r = AssistantFactory.EditTemplate(o);
            // Calls the selection-change handler so the current shift is reloaded.
            RebuildAddin(null, (System.EventArgs)null);
        }
        /// <summary>
        /// Computes evc from evi and evb. If PageTableMethodDesigner reports true for either input,
        /// the method returns before the try and evc keeps its old value.
        /// </summary>
        private void RebuildStore(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(evb, WindowDictionary.EditTemplate(415164) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(evi, WindowDictionary.EditTemplate(415168) != 0)) return;
            try
            {
                // Because == binds tighter than ?:, the comparison applies only in the false
                // branch. If StoreCollectionMethodDesigner is true, a WindowDictionary flag
                // decides the branch. Otherwise evc is tested against a threshold, that test
                // becomes 1 or 0, and the digit is matched against another value.
                if (StoreCollectionMethodDesigner.EditTemplate(EditorQueue.EditTemplate(evi), EditorQueue.EditTemplate(evb)) ? WindowDictionary.EditTemplate(415180) != 0 : (PageListMethodDesigner.EditTemplate(evc) > WindowDictionary.EditTemplate(415172) ? 1 : 0) == WindowDictionary.EditTemplate(415176))
                {
                    ControlFactory.EditTemplate(evc, ServerResolver.EditTemplate(EditorQueue.EditTemplate(evi), EditorQueue.EditTemplate(evb)));
                }
                else
                {
                    // In the other case, evi first goes through ActivatorEditor with key 63310
                    // before ServerResolver. LoadQueue, SelectPciture and FreeToolbar make the
                    // same adjustment.
                    ControlFactory.EditTemplate(evc, ServerResolver.EditTemplate(ActivatorEditor.EditTemplate(EditorQueue.EditTemplate(evi), SelectionInvoker.EditTemplate(63310)), EditorQueue.EditTemplate(evb)));
                }
            }
            catch
            {
                // Any exception during the calculation sends evc to FileHelperMethodDesigner, and
                // the exception itself is discarded.
                FileHelperMethodDesigner.EditTemplate(evc);
            }
        }
        /// <summary>
        /// Same scheme as RebuildStore, with evj and parentUserData as inputs and evh as the
        /// output.
        /// </summary>
        private void LoadQueue(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(parentUserData, WindowDictionary.EditTemplate(415184) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(evj, WindowDictionary.EditTemplate(415188) != 0)) return;
            try
            {
                if (StoreCollectionMethodDesigner.EditTemplate(EditorQueue.EditTemplate(evj), EditorQueue.EditTemplate(parentUserData)) ? WindowDictionary.EditTemplate(415200) != 0 : (PageListMethodDesigner.EditTemplate(evh) > WindowDictionary.EditTemplate(415192) ? 1 : 0) == WindowDictionary.EditTemplate(415196))
                {
                    ControlFactory.EditTemplate(evh, ServerResolver.EditTemplate(EditorQueue.EditTemplate(evj), EditorQueue.EditTemplate(parentUserData)));
                }
                else
                {
                    ControlFactory.EditTemplate(evh, ServerResolver.EditTemplate(ActivatorEditor.EditTemplate(EditorQueue.EditTemplate(evj), SelectionInvoker.EditTemplate(63310)), EditorQueue.EditTemplate(parentUserData)));
                }
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(evh);
            }
        }

        /// <summary>
        /// Runs the opposite way from RebuildStore: evi is computed from evb and evc through
        /// BookmarkQueueMethodDesigner. The second guard checks evc with
        /// AssistantScopeMethodDesigner rather than PageTableMethodDesigner.
        /// </summary>
        private void ProcessPartition(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(evb, WindowDictionary.EditTemplate(415204) != 0)) return;
            if (AssistantScopeMethodDesigner.EditTemplate(evc, WindowDictionary.EditTemplate(415208) != 0)) return;
            try
            {
                ControlFactory.EditTemplate(evi, BookmarkQueueMethodDesigner.EditTemplate(EditorQueue.EditTemplate(evb), EditorQueue.EditTemplate(evc)));
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(evi);
            }
        }
        /// <summary>
        /// Counterpart of LoadQueue in the same way that ProcessPartition pairs with RebuildStore.
        /// It computes evj from parentUserData and evh.
        /// </summary>
        private void ReduceXmlFile(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(parentUserData, WindowDictionary.EditTemplate(415212) != 0)) return;
            if (AssistantScopeMethodDesigner.EditTemplate(evh, WindowDictionary.EditTemplate(415216) != 0)) return;
            try
            {
                ControlFactory.EditTemplate(evj, BookmarkQueueMethodDesigner.EditTemplate(EditorQueue.EditTemplate(parentUserData), EditorQueue.EditTemplate(evh)));
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(evj);
            }
        }
        /// <summary>
        /// urlAvailable goes to FileHelperMethodDesigner before the guards, so an early return
        /// never leaves a result from earlier inputs in it. Unlike the other calculators, this one
        /// has no try.
        /// </summary>
        private void ExtractStore(object a, System.EventArgs b)
        {
            FileHelperMethodDesigner.EditTemplate(urlAvailable);
            if (PageTableMethodDesigner.EditTemplate(evk, WindowDictionary.EditTemplate(415220) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(evl, WindowDictionary.EditTemplate(415224) != 0)) return;
            // Equal values give a fixed SelectionInvoker result. If evk is lower, ServerResolver
            // receives both members. If evk is higher, QueueStream receives evl plus a
            // WindowDictionary offset minus evk. For example, with offset W, evk 20 and evl 4 the
            // argument is W - 16.
            if (PageListMethodDesigner.EditTemplate(evk) == PageListMethodDesigner.EditTemplate(evl))
            {
                ControlFactory.EditTemplate(urlAvailable, SelectionInvoker.EditTemplate(24647));
            }
            else if (PageListMethodDesigner.EditTemplate(evk) < PageListMethodDesigner.EditTemplate(evl)) ControlFactory.EditTemplate(urlAvailable, ServerResolver.EditTemplate(EditorQueue.EditTemplate(evk), EditorQueue.EditTemplate(evl)));
            else ControlFactory.EditTemplate(urlAvailable, QueueStream.EditTemplate(PageListMethodDesigner.EditTemplate(evl) + WindowDictionary.EditTemplate(415228) - PageListMethodDesigner.EditTemplate(evk)));
        }
        /// <summary>
        /// Same scheme as RebuildStore, computing activeOutput from parentReason and urlHeader.
        /// </summary>
        private void SelectPciture(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(urlHeader, WindowDictionary.EditTemplate(415232) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(parentReason, WindowDictionary.EditTemplate(415236) != 0)) return;
            try
            {
                if (StoreCollectionMethodDesigner.EditTemplate(EditorQueue.EditTemplate(parentReason), EditorQueue.EditTemplate(urlHeader)) ? WindowDictionary.EditTemplate(415248) != 0 : (PageListMethodDesigner.EditTemplate(activeOutput) > WindowDictionary.EditTemplate(415240) ? 1 : 0) == WindowDictionary.EditTemplate(415244))
                {
                    ControlFactory.EditTemplate(activeOutput, ServerResolver.EditTemplate(EditorQueue.EditTemplate(parentReason), EditorQueue.EditTemplate(urlHeader)));
                }
                else
                {
                    ControlFactory.EditTemplate(activeOutput, ServerResolver.EditTemplate(ActivatorEditor.EditTemplate(EditorQueue.EditTemplate(parentReason), SelectionInvoker.EditTemplate(63310)), EditorQueue.EditTemplate(urlHeader)));
                }
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(activeOutput);
            }
        }
        /// <summary>
        /// Same three-way comparison as ExtractStore, with queryCount and urlID as inputs and
        /// categoryAvailable as the output.
        /// </summary>
        private void EnableNode(object a, System.EventArgs b)
        {
            FileHelperMethodDesigner.EditTemplate(categoryAvailable);
            if (PageTableMethodDesigner.EditTemplate(queryCount, WindowDictionary.EditTemplate(415252) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(urlID, WindowDictionary.EditTemplate(415256) != 0)) return;
            if (PageListMethodDesigner.EditTemplate(queryCount) == PageListMethodDesigner.EditTemplate(urlID))
            {
                ControlFactory.EditTemplate(categoryAvailable, SelectionInvoker.EditTemplate(24647));
            }
            else if (PageListMethodDesigner.EditTemplate(queryCount) < PageListMethodDesigner.EditTemplate(urlID)) ControlFactory.EditTemplate(categoryAvailable, ServerResolver.EditTemplate(EditorQueue.EditTemplate(queryCount), EditorQueue.EditTemplate(urlID)));
            else ControlFactory.EditTemplate(categoryAvailable, QueueStream.EditTemplate(PageListMethodDesigner.EditTemplate(urlID) + WindowDictionary.EditTemplate(415260) - PageListMethodDesigner.EditTemplate(queryCount)));
        }
        /// <summary>
        /// Cell mouse handler that only forwards to CloneSymbol with a null sender and null event
        /// args. The cell details in b are not used.
        /// </summary>
        private void EditTemplate(object a, DataGridViewCellMouseEventArgs b)
        {
            CloneSymbol(null, (System.EventArgs)null);
        }
        /// <summary>
        /// Counterpart of SelectPciture: parentReason is computed from urlHeader and activeOutput
        /// through BookmarkQueueMethodDesigner.
        /// </summary>
        private void AllocateStream(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(urlHeader, WindowDictionary.EditTemplate(415264) != 0)) return;
            if (AssistantScopeMethodDesigner.EditTemplate(activeOutput, WindowDictionary.EditTemplate(415268) != 0)) return;
            try
            {
                ControlFactory.EditTemplate(parentReason, BookmarkQueueMethodDesigner.EditTemplate(EditorQueue.EditTemplate(urlHeader), EditorQueue.EditTemplate(activeOutput)));
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(parentReason);
            }
        }
        /// <summary>
        /// Computes valuesInstance from uriInstance and nextVersion. It uses the same guard and
        /// catch pattern as ProcessPartition.
        /// </summary>
        private void UnregisterLine(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(uriInstance, WindowDictionary.EditTemplate(415272) != 0)) return;
            if (AssistantScopeMethodDesigner.EditTemplate(nextVersion, WindowDictionary.EditTemplate(415276) != 0)) return;
            try
            {
                ControlFactory.EditTemplate(valuesInstance, BookmarkQueueMethodDesigner.EditTemplate(EditorQueue.EditTemplate(uriInstance), EditorQueue.EditTemplate(nextVersion)));
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(valuesInstance);
            }
        }
        /// <summary>
        /// Counterpart of UnregisterLine. It computes nextVersion from valuesInstance and
        /// uriInstance with the RebuildStore scheme, including the ActivatorEditor adjustment when
        /// the condition is false.
        /// </summary>
        private void FreeToolbar(object a, System.EventArgs b)
        {
            if (PageTableMethodDesigner.EditTemplate(uriInstance, WindowDictionary.EditTemplate(415280) != 0)) return;
            if (PageTableMethodDesigner.EditTemplate(valuesInstance, WindowDictionary.EditTemplate(415284) != 0)) return;
            try
            {
                if (StoreCollectionMethodDesigner.EditTemplate(EditorQueue.EditTemplate(valuesInstance), EditorQueue.EditTemplate(uriInstance)) ? WindowDictionary.EditTemplate(415296) != 0 : (PageListMethodDesigner.EditTemplate(nextVersion) > WindowDictionary.EditTemplate(415288) ? 1 : 0) == WindowDictionary.EditTemplate(415292))
                {
                    ControlFactory.EditTemplate(nextVersion, ServerResolver.EditTemplate(EditorQueue.EditTemplate(valuesInstance), EditorQueue.EditTemplate(uriInstance)));
                }
                else
                {
                    ControlFactory.EditTemplate(nextVersion, ServerResolver.EditTemplate(ActivatorEditor.EditTemplate(EditorQueue.EditTemplate(valuesInstance), SelectionInvoker.EditTemplate(63310)), EditorQueue.EditTemplate(uriInstance)));
                }
            }
            catch
            {
                FileHelperMethodDesigner.EditTemplate(nextVersion);
            }
        }
    }
}
