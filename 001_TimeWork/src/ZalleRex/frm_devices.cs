/*
 * Shows a dialog of TB, CB and CHB fields and refits several of them when the comboBoxDeviceKind
 * selection changes. On the save button it checks the fields and writes them with one
 * QueueAttribute call. The kind-change handler switches on an integer read from comboBoxDeviceKind
 * to set comboBoxEx3's entries and starting values for other fields. The save handler then tests
 * comboBoxEx3's value against those same entry pieces to decide which extra fields are required.
 * Saving builds a string array that alternates fixed pieces with quote-escaped values, in a layout
 * picked by new_mode, and only a positive write result sets ok.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace ZalleRex
{
    public partial class frm_devices : Form
    {
        /// <summary>
        /// Picks the save layout. When true, the array opens with piece 1089045 and has no crow
        /// value. When false, the longer layout is used, and it ends with crow. Only the save
        /// handler reads this field, so it must be set before buttonSave is clicked for the choice
        /// to take effect.
        /// </summary>
        public bool new_mode = false;
        /// <summary>
        /// Read only by the save handler when new_mode is false. There it becomes the last value in
        /// the array, after the colour text, and passes through SqlText, so any single quote in it
        /// arrives doubled and a null stays null.
        /// </summary>
        public string crow = "";
        /// <summary>
        /// While this is true, the kind-change handler returns at its first line. Changes to
        /// comboBoxDeviceKind made meanwhile therefore do not reset comboBoxEx3, firstAddress,
        /// checkBoxX2 or the four CleanText fields. It starts false.
        /// </summary>
        private bool sessionCollection = false;
        /// <summary>
        /// Starts false. Only the save handler sets it true, after the write returned a positive
        /// result and msg_save was passed to AspectLayout. A failed check or a result of zero or
        /// less leaves it as it was.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// Released in Dispose only when it is not null and only on the disposing path.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ButtonX buttonSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel rootId;
        /// <summary>
        /// Its value is read through DomainTable.EditTemplate. The save handler requires it only
        /// when comboBoxEx3 matches piece 1089038, but writes it in both array layouts whatever the
        /// branch.
        /// </summary>
        private DevComponents.Editors.IpAddressInput ipAddressInput1;
        /// <summary>
        /// textBoxX10 and textBoxX9 are saved through CleanText. The kind-change handler passes
        /// them an empty string on every change, then gives them values for kinds 8, 11, 12, 16,
        /// 20, 22, 25, 27, 28 and 33.
        /// </summary>
        private TB textBoxX10;
        private TB textBoxX9;
        private TB captionPosition;
        private TB colorList;
        private LabelX labelX2;
        private TB previousVersion;
        private TB firstAddress;
        private TB lastCaption;
        private TB urlAvailable;
        private TB urlHeader;
        /// <summary>
        /// The three CHB fields are saved as text built by FlagText, never through SqlText. Each is
        /// paired with its own second flag in both layouts.
        /// </summary>
        private CHB checkBoxX1;
        private TB activeOutput;
        private TB parentReason;
        /// <summary>
        /// Its selection is turned into an int by ToolbarList, Package and CommandService, in that
        /// order. That int is the switch value in the kind-change handler and the device_kind_id
        /// given to frm_search_device. The save handler writes the selection itself through
        /// SelectedText.
        /// </summary>
        private CB comboBoxDeviceKind;
        /// <summary>
        /// The kind-change handler rebuilds its entry list. The string read from it in the save
        /// handler decides which group of extra checks runs, so the list offered for a kind limits
        /// which checks a save can reach.
        /// </summary>
        private CB comboBoxEx3;
        private CB comboBoxEx2;
        private CB comboBoxEx4;
        private CB comboBoxEx5;
        private ButtonX buttonSearch;
        private CHB checkBoxX2;
        private LabelX labelX3;
        private TB nextVersion;
        private CHB checkBoxX3;
        private LabelX labelX1;
        /// <summary>
        /// The only input ColorText reads. Its colour becomes the last field value in the new-mode
        /// array and the value just before crow in the other layout.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerButton buttonColor1;
        /// <summary>
        /// The layout method must run first because it assigns every control field.
        /// DomainList.EditTemplate receives the form only after that, so it never sees those fields
        /// still null.
        /// </summary>
        public frm_devices()
        {
            EditTemplate();
            DomainList.EditTemplate(this);
        }
        /// <summary>
        /// Handles buttonSave clicks. Checks run in a fixed order, and the first helper that
        /// returns true ends the handler, so later fields are not looked at and nothing is written.
        /// captionPosition, colorList, comboBoxDeviceKind and comboBoxEx3 are checked every time,
        /// then at most one branch of extra checks chosen by comboBoxEx3's value. TB fields go
        /// through EmulatorEventArgs.EditTemplate and CB fields through
        /// PageDictionary.EditTemplate, each paired with a flag.
        /// </summary>
        void CleanDirectory(object a, EventArgs b)
        {
            // c is made before any check but is handed on only in the failing-IP path below.
            Alert c = BitmapCollection.EditTemplate();
            // Each check receives a flag built as "int != 0": if WindowDictionary.EditTemplate
            // returns 0 the flag is false, and any other int such as 1 or 5 makes it true. Every
            // bool argument in this file is built the same way, so changing a flag means changing
            // the int returned for its call.
            if (EmulatorEventArgs.EditTemplate(captionPosition, WindowDictionary.EditTemplate(114904) != 0)) return;
            if (EmulatorEventArgs.EditTemplate(colorList, WindowDictionary.EditTemplate(114908) != 0)) return;
            if (PageDictionary.EditTemplate(comboBoxDeviceKind, WindowDictionary.EditTemplate(114912) != 0)) return;
            if (PageDictionary.EditTemplate(comboBoxEx3, WindowDictionary.EditTemplate(114916) != 0)) return;

            // model holds comboBoxEx3's value as BitmapSerializer reads it. It is tested against
            // pieces the kind-change handler also passes to PcitureStream. If model passes none of
            // the tests below, only the four checks above apply before the write.
            string model = BitmapSerializer.EditTemplate(comboBoxEx3);
            // First branch: passing any of these three tests makes comboBoxEx2, comboBoxEx4,
            // urlHeader and urlAvailable required. These are the inputs laid out in panel2, apart
            // from lastCaption.
            if (DeploymentResolver.EditTemplate(model, SelectionInvoker.EditTemplate(1088992))
                || DeploymentResolver.EditTemplate(model, SelectionInvoker.EditTemplate(1089003))
                || DeploymentResolver.EditTemplate(model, SelectionInvoker.EditTemplate(1089025)))
            {
                if (PageDictionary.EditTemplate(comboBoxEx2, WindowDictionary.EditTemplate(114920) != 0)) return;
                if (PageDictionary.EditTemplate(comboBoxEx4, WindowDictionary.EditTemplate(114924) != 0)) return;
                if (EmulatorEventArgs.EditTemplate(urlHeader, WindowDictionary.EditTemplate(114928) != 0)) return;
                if (EmulatorEventArgs.EditTemplate(urlAvailable, WindowDictionary.EditTemplate(114932) != 0)) return;
            }
            else if (DeploymentResolver.EditTemplate(model, SelectionInvoker.EditTemplate(1089038)))
            {
                // Second branch: the IP value must be non-null and StoreEditor.EditTemplate of it
                // must be non-zero. Because the test uses ||, a null value short-circuits and
                // StoreEditor is never called with null.
                if (DomainTable.EditTemplate(ipAddressInput1) == null || StoreEditor.EditTemplate(DomainTable.EditTemplate(ipAddressInput1)) == 0)
                {
                    // Passes c, Alert.image_type.error, the please_enter_ip_address text, the
                    // error caption and two flags to FileLoader.EditTemplate. The return that
                    // follows stops the save before firstAddress is checked and before anything is
                    // written.
                    var tsi = FileLoader.EditTemplate(c, Alert.image_type.error, dic.please_enter_ip_address, dic.error, WindowDictionary.EditTemplate(114948) != 0, WindowDictionary.EditTemplate(114952) != 0);
                    return;
                }
                // firstAddress sits with ipAddressInput1 inside rootId and is checked only on this
                // branch.
                if (EmulatorEventArgs.EditTemplate(firstAddress, WindowDictionary.EditTemplate(114956) != 0)) return;
            }

            // A fresh QueueAttribute is made on every click. Its EditTemplate result alone decides
            // whether the save counts as done.
            QueueAttribute rs = new QueueAttribute();
            int sample_error;
            // Both layouts follow one rule: a fixed piece comes before each value, and piece 3934
            // closes the array. New mode has 22 values and 23 pieces, 45 elements in all. The
            // other layout adds crow, giving 23 values and 24 pieces, 47 elements. textBoxX10 and
            // textBoxX9 appear in opposite order in the two layouts, so a new field must be placed
            // beside its preceding piece in each array separately.
            if (this.new_mode == true)
            {
                // New-mode layout: piece 1089045 opens it, and piece 43308 comes before 13 of the
                // 22 values. Every TB, combo and IP value passes through SqlText or SelectedText,
                // so a quote typed into a field arrives doubled. The flag and colour texts are
                // added as they come back from their helpers.
                sample_error = rs.EditTemplate(FileSettings.EditTemplate(new string[]
                {
                    SelectionInvoker.EditTemplate(1089045),
                    SqlText(FormType.EditTemplate(colorList)),
                    SelectionInvoker.EditTemplate(43319),
                    SqlText(FormType.EditTemplate(captionPosition)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(DomainTable.EditTemplate(ipAddressInput1)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(FormType.EditTemplate(firstAddress)),
                    SelectionInvoker.EditTemplate(43308),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx4)),
                    SelectionInvoker.EditTemplate(43308),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx2)),
                    SelectionInvoker.EditTemplate(1089751),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx3)),
                    SelectionInvoker.EditTemplate(43308),
                    SelectedText(ToolbarList.EditTemplate(comboBoxDeviceKind)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(FormType.EditTemplate(urlAvailable)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(FormType.EditTemplate(urlHeader)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(FormType.EditTemplate(lastCaption)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(CleanText(parentReason)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(CleanText(activeOutput)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(CleanText(textBoxX10)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(CleanText(textBoxX9)),
                    SelectionInvoker.EditTemplate(43308),
                    SqlText(FormType.EditTemplate(previousVersion)),
                    SelectionInvoker.EditTemplate(21410),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX1), WindowDictionary.EditTemplate(115100) != 0),
                    SelectionInvoker.EditTemplate(73119),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX2), WindowDictionary.EditTemplate(115112) != 0),
                    SelectionInvoker.EditTemplate(73119),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX3), WindowDictionary.EditTemplate(115124) != 0),
                    SelectionInvoker.EditTemplate(73119),
                    SqlText(Package.EditTemplate(ToolbarList.EditTemplate(comboBoxEx5))),
                    SelectionInvoker.EditTemplate(21683),
                    SqlText(Package.EditTemplate(FormType.EditTemplate(nextVersion))),
                    SelectionInvoker.EditTemplate(21410),
                    ColorText(),
                    SelectionInvoker.EditTemplate(3934)
                }), WindowDictionary.EditTemplate(115156) != 0);
            }
            else
            {
                // Edit layout: each value has its own distinct preceding piece instead of a shared
                // 43308. crow is added as the last value, after the colour text, through SqlText
                // like the field values.
                sample_error = rs.EditTemplate(FileSettings.EditTemplate(new string[]
                {
                    SelectionInvoker.EditTemplate(1089777),
                    SqlText(FormType.EditTemplate(colorList)),
                    SelectionInvoker.EditTemplate(1089834),
                    SqlText(FormType.EditTemplate(captionPosition)),
                    SelectionInvoker.EditTemplate(1089865),
                    SqlText(DomainTable.EditTemplate(ipAddressInput1)),
                    SelectionInvoker.EditTemplate(1089902),
                    SqlText(FormType.EditTemplate(firstAddress)),
                    SelectionInvoker.EditTemplate(1089943),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx4)),
                    SelectionInvoker.EditTemplate(1089976),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx2)),
                    SelectionInvoker.EditTemplate(1090005),
                    SelectedText(ToolbarList.EditTemplate(comboBoxEx3)),
                    SelectionInvoker.EditTemplate(1090046),
                    SelectedText(ToolbarList.EditTemplate(comboBoxDeviceKind)),
                    SelectionInvoker.EditTemplate(1090091),
                    SqlText(FormType.EditTemplate(urlAvailable)),
                    SelectionInvoker.EditTemplate(1090122),
                    SqlText(FormType.EditTemplate(urlHeader)),
                    SelectionInvoker.EditTemplate(1090161),
                    SqlText(FormType.EditTemplate(lastCaption)),
                    SelectionInvoker.EditTemplate(1090200),
                    SqlText(CleanText(parentReason)),
                    SelectionInvoker.EditTemplate(1090239),
                    SqlText(CleanText(activeOutput)),
                    SelectionInvoker.EditTemplate(1090272),
                    SqlText(CleanText(textBoxX9)),
                    SelectionInvoker.EditTemplate(1090307),
                    SqlText(CleanText(textBoxX10)),
                    SelectionInvoker.EditTemplate(1090346),
                    SqlText(FormType.EditTemplate(previousVersion)),
                    SelectionInvoker.EditTemplate(1090379),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX1), WindowDictionary.EditTemplate(115300) != 0),
                    SelectionInvoker.EditTemplate(1090410),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX2), WindowDictionary.EditTemplate(115312) != 0),
                    SelectionInvoker.EditTemplate(1090447),
                    FlagText(FunctionQueue.EditTemplate(checkBoxX3), WindowDictionary.EditTemplate(115324) != 0),
                    SelectionInvoker.EditTemplate(1090478),
                    SqlText(Package.EditTemplate(ToolbarList.EditTemplate(comboBoxEx5))),
                    SelectionInvoker.EditTemplate(1090527),
                    SqlText(Package.EditTemplate(FormType.EditTemplate(nextVersion))),
                    SelectionInvoker.EditTemplate(1090556),
                    ColorText(),
                    SelectionInvoker.EditTemplate(1090583),
                    SqlText(crow),
                    SelectionInvoker.EditTemplate(3934)
                }), WindowDictionary.EditTemplate(115364) != 0);
            }

            // A result of zero or less ends the handler here: ok stays false and the closing steps
            // below do not run. A result of 1 or more counts as success.
            if (sample_error <= 0) return;

            // The success steps run in order: msg_save goes to AspectLayout, ok becomes true, and
            // only then is the form passed to DialogSerializer.CleanDirectory. ok is therefore
            // already set when that call runs.
            AspectLayout.EditTemplate(dic.msg_save);
            ok = true;
            DialogSerializer.CleanDirectory(this);
        }
        /// <summary>
        /// Turns a combo selection into text for the array. A null selection returns null before
        /// Package.EditTemplate is reached, and that null is placed in the array as an element.
        /// Otherwise Package's string goes through SqlText.
        /// </summary>
        private static string SelectedText(object value)
        {
            if (value == null) return null;
            return SqlText(Package.EditTemplate(value));
        }
        /// <summary>
        /// Reads the TB text with FormType.EditTemplate and applies ActivatorResolver.EditTemplate
        /// twice: first with pieces 66 and 2240, then with 1089774 and 2240, so both passes give
        /// the same third argument. Each call site still wraps the result in SqlText. parentReason,
        /// activeOutput, textBoxX9 and textBoxX10 are the only fields saved this way.
        /// </summary>
        private static string CleanText(TB box)
        {
            return ActivatorResolver.EditTemplate(ActivatorResolver.EditTemplate(FormType.EditTemplate(box), SelectionInvoker.EditTemplate(66), SelectionInvoker.EditTemplate(2240)), SelectionInvoker.EditTemplate(1089774), SelectionInvoker.EditTemplate(2240));
        }
        /// <summary>
        /// check is a by-value parameter, so passing it by ref to DockingPaneSite.EditTemplate can
        /// change only this local copy, never the caller's checkbox value. The int that comes back
        /// is turned into text by DomainTree.EditTemplate, also by ref on a local. That text enters
        /// the array without SqlText.
        /// </summary>
        private static string FlagText(bool check, bool other)
        {
            int result = DockingPaneSite.EditTemplate(ref check, other);
            return DomainTree.EditTemplate(ref result);
        }
        /// <summary>
        /// Reads buttonColor1's colour at the moment of saving, converts it to the int argb through
        /// DialogInvoker, and turns it into text with DomainTree. This is the same int-to-text step
        /// FlagText uses. Both ref arguments are locals, so buttonColor1 itself is not touched.
        /// </summary>
        private string ColorText()
        {
            System.Drawing.Color color = AssemblyList.EditTemplate(buttonColor1);
            int argb = DialogInvoker.EditTemplate(ref color);
            return DomainTree.EditTemplate(ref argb);
        }
        /// <summary>
        /// Doubles every single quote, the usual way to keep a quote inside a quoted SQL string.
        /// For example, "it's" becomes "it''s", and a value holding two quotes gains two more. A
        /// string with no quote comes back with the same characters, and null comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Filter for key presses. If VectorStack accepts the value ActionEditor reads from b, or
        /// that value equals either of two WindowDictionary ints, the empty branch leaves the event
        /// as it came. Any other value makes the handler pass b to AspectDictionary.EditTemplate
        /// with true. ActionEditor is called up to three times per event, once for each test that
        /// is reached.
        /// </summary>
        void EditTemplate(object a, KeyPressEventArgs b)
        {
            if (VectorStack.EditTemplate(ActionEditor.EditTemplate(b)) || ActionEditor.EditTemplate(b) == WindowDictionary.EditTemplate(115372)
                || ActionEditor.EditTemplate(b) == WindowDictionary.EditTemplate(115376))
            {
            }
            else
            {
                AspectDictionary.EditTemplate(b, true);
            }
        }
        /// <summary>
        /// Runs when comboBoxDeviceKind's event fires. A common reset applies to every kind, then
        /// the switch adjusts fields for the listed kinds. Because the reset comes first, a case
        /// only calls for the fields it changes, and its calls land after the reset's. Kinds 17,
        /// 18, 19 and 21, negative values and anything above 33 match no case and get only the
        /// reset.
        /// </summary>
        void CleanDirectory(object a, CB._EventArgs b)
        {
            if (sessionCollection) return;
            // Common reset: comboBoxEx5 and firstAddress get their default flags. comboBoxEx3 gets
            // the two-entry list of pieces 1088992 and 1089038, the list kept by unlisted kinds
            // and by cases that do not call PcitureStream.
            XmlFileDictionary.EditTemplate(comboBoxEx5, WindowDictionary.EditTemplate(115396) != 0);
            ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115400) != 0);
            PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038) });

            // checkBoxX2 gets its default flag. The four TB fields saved through CleanText are
            // each passed an empty string, so values a case set for an earlier kind, such as 8 or
            // 28, are not left behind after switching to a kind that sets none.
            XmlFileDictionary.EditTemplate(checkBoxX2, WindowDictionary.EditTemplate(115416) != 0);
            ReferenceDictionary.EditTemplate(parentReason, "");
            ReferenceDictionary.EditTemplate(activeOutput, "");
            ReferenceDictionary.EditTemplate(textBoxX9, "");
            ReferenceDictionary.EditTemplate(textBoxX10, "");

            // labelX3 gets its default flag here. Cases 0-3, 4/14/15, 6, 23, 27/33, 28 and 29 then
            // pass it another flag.
            XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115420) != 0);
            // The switch value comes from the same expression CloneSymbol stores as
            // device_kind_id. Changing how the kind integer is read therefore has to be done in
            // both places.
            switch (CommandService.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(comboBoxDeviceKind))))
            {
                // Kinds 0 to 3 share one setup. Their three-entry list adds piece 1089003 to the
                // reset's two, and 1089003 is one of the pieces the save handler's first branch
                // tests for. firstAddress gets piece 1090618, the same one kinds 4, 14 and 15 use.
                case 0:
                case 1:
                case 2:
                case 3:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115424) != 0);
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038), SelectionInvoker.EditTemplate(1089003) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115444));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090618));
                    break;

                // Kinds 4, 14 and 15 keep the reset's two-entry list. They change only labelX3,
                // the int given to ActionLoader for comboBoxEx3, and firstAddress.
                case 4:
                case 14:
                case 15:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115448) != 0);
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115452));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090618));
                    break;
                // Kinds 5 and 7 get a four-entry list that adds pieces 1090629 and 1090636.
                // Neither of these pieces is among those the save handler tests, and firstAddress
                // gets piece 1090659 here.
                case 5:
                case 7:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038), SelectionInvoker.EditTemplate(1090629), SelectionInvoker.EditTemplate(1090636) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115476));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090659));
                    break;
                // Kind 6 changes labelX3 and gives firstAddress its own piece while keeping the
                // reset's two-entry list.
                case 6:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115480) != 0);
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115484));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090668));
                    break;
                // Kinds 8, 16 and 25 use the same textBoxX9 and textBoxX10 pieces (1090686 and
                // 1090693), and each passes checkBoxX2 a flag of its own. Kinds 8 and 16 share a
                // firstAddress piece, while 25 uses the one kind 13 uses.
                case 8:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115488));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090677));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(1090686));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(1090693));
                    XmlFileDictionary.EditTemplate(checkBoxX2, WindowDictionary.EditTemplate(115492) != 0);
                    break;
                case 16:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115496));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090677));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(1090686));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(1090693));
                    XmlFileDictionary.EditTemplate(checkBoxX2, WindowDictionary.EditTemplate(115500) != 0);
                    break;
                case 25:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115504));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090704));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(1090686));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(1090693));
                    XmlFileDictionary.EditTemplate(checkBoxX2, WindowDictionary.EditTemplate(115508) != 0);
                    break;
                // Kinds 9 and 26 are the only ones that call XmlFileDictionary for comboBoxEx5
                // again after the reset. They set firstAddress from piece 35913.
                case 9:
                case 26:
                    XmlFileDictionary.EditTemplate(comboBoxEx5, WindowDictionary.EditTemplate(115512) != 0);
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115516));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(35913));
                    break;
                // Kind 10 is one of five kinds, with 13, 30, 31 and 32, that call ControlEditor
                // for firstAddress a second time after the reset.
                case 10:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115520));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090713));
                    ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115524) != 0);
                    break;
                // Kinds 11 and 12 fill textBoxX9 and textBoxX10 from pieces 952141 and 952146, not
                // the pair used by 8, 16 and 25.
                case 11:
                case 12:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115528));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090722));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(952141));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(952146));
                    break;
                // Kind 13 reuses kind 25's firstAddress piece and repeats the ControlEditor call
                // on firstAddress.
                case 13:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115532));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090704));
                    ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115536) != 0);
                    break;
                // Kind 20 rebuilds the same two-entry list the reset just gave. It and kind 22 are
                // the only kinds that set previousVersion.
                case 20:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115552));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090731));
                    ReferenceDictionary.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(944091));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(23513));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(23588));
                    break;
                // Kind 22's list adds 1090629 as a third entry. It fills textBoxX9, textBoxX10 and
                // previousVersion from pieces 304, 301 and 312, and shares its firstAddress piece
                // with kinds 24, 27, 29 and 33.
                case 22:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038), SelectionInvoker.EditTemplate(1090629) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115572));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090742));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(304));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(301));
                    ReferenceDictionary.EditTemplate(previousVersion, SelectionInvoker.EditTemplate(312));
                    break;
                // Kind 23 changes labelX3 and firstAddress only, so comboBoxEx3 keeps the reset's
                // list.
                case 23:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115576) != 0);
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115580));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090751));
                    break;
                // Kind 24 keeps the reset's list and labelX3 flag and changes only the
                // ActionLoader int and firstAddress.
                case 24:
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115584));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090742));
                    break;
                // Kinds 27 and 33 use the same three-entry list as kinds 22 and 29. They add
                // textBoxX9 and textBoxX10 values from pieces 46276 and 27416.
                case 27:
                case 33:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115588) != 0);
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038), SelectionInvoker.EditTemplate(1090629) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115608));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090742));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(46276));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(27416));
                    break;
                // Kind 28 is the only case that sets parentReason and activeOutput. Its list puts
                // 1090629 before 1089038 and contains none of the three pieces the save handler's
                // first branch tests.
                case 28:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115612) != 0);
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1090629), SelectionInvoker.EditTemplate(1089038) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115628));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090760));
                    ReferenceDictionary.EditTemplate(parentReason, SelectionInvoker.EditTemplate(301));
                    ReferenceDictionary.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(304));
                    ReferenceDictionary.EditTemplate(textBoxX9, SelectionInvoker.EditTemplate(1090686));
                    ReferenceDictionary.EditTemplate(textBoxX10, SelectionInvoker.EditTemplate(1090769));
                    break;
                // Kind 29 matches kinds 27 and 33 except that it leaves textBoxX9 and textBoxX10
                // as the reset left them.
                case 29:
                    XmlFileDictionary.EditTemplate(labelX3, WindowDictionary.EditTemplate(115632) != 0);
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992), SelectionInvoker.EditTemplate(1089038), SelectionInvoker.EditTemplate(1090629) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115652));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090742));
                    break;
                // Kind 30 offers a single entry, piece 1088992. It is the only listed kind that
                // passes firstAddress no value through ReferenceDictionary, and the reset does not
                // pass one either, but it still repeats the ControlEditor call on firstAddress.
                case 30:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1088992) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115664));
                    ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115668) != 0);
                    break;
                // Kinds 31 and 32 make the same calls with different WindowDictionary ints: the
                // list [1090629, 1089038], firstAddress piece 1090776, and a second ControlEditor
                // call.
                case 31:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1090629), SelectionInvoker.EditTemplate(1089038) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115684));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090776));
                    ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115688) != 0);
                    break;
                case 32:
                    PcitureStream.EditTemplate(comboBoxEx3, SelectionInvoker.EditTemplate(312), new string[] { SelectionInvoker.EditTemplate(1090629), SelectionInvoker.EditTemplate(1089038) });
                    ActionLoader.EditTemplate(comboBoxEx3, (object)WindowDictionary.EditTemplate(115704));
                    ReferenceDictionary.EditTemplate(firstAddress, SelectionInvoker.EditTemplate(1090776));
                    ControlEditor.EditTemplate(firstAddress, WindowDictionary.EditTemplate(115708) != 0);
                    break;
            }
        }
        /// <summary>
        /// Handles buttonSearch clicks. It creates a frm_search_device, gives it the kind integer
        /// built the same way as the kind-change switch value, and passes it to
        /// PaneHelper.EditTemplate. Nothing is read back from that form here.
        /// </summary>
        void CloneSymbol(object a, EventArgs b)
        {
            frm_search_device tsi = new frm_search_device();
            tsi.device_kind_id = CommandService.EditTemplate(Package.EditTemplate(ToolbarList.EditTemplate(comboBoxDeviceKind)));
            PaneHelper.EditTemplate(tsi);
        }
        void FormatStore(object a, EventArgs b)
        {
        }
        /// <summary>
        /// disposing is true for an explicit Dispose call and false when the runtime finalizes the
        /// object. components is released only on the true path and only when it is set, while
        /// base.Dispose runs in both cases and stays last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the form in four stages: create every control field, make the opening calls on
        /// the containers and the form, set each control's properties in its own block, then make
        /// the closing calls on the same objects. Every number is fetched through WindowDictionary
        /// or SelectionInvoker rather than written as a literal, and every bool is an int compared
        /// with zero.
        /// </summary>
        private void EditTemplate()
        {
            // resources is used only once, to load buttonColor1's image near the end of this
            // method.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_devices));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonSearch = new DevComponents.DotNetBar.ButtonX();
            this.buttonSave = new DevComponents.DotNetBar.ButtonX();
            this.rootId = new System.Windows.Forms.Panel();
            this.ipAddressInput1 = new DevComponents.Editors.IpAddressInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            // CB, TB and CHB fields come from the DomainSettings, DiskDictionary and
            // ProjectDesigner factory calls rather than new, so each field holds whatever instance
            // its factory returns.
            this.comboBoxEx5 = DomainSettings.EditTemplate();
            this.previousVersion = DiskDictionary.EditTemplate();
            this.comboBoxEx3 = DomainSettings.EditTemplate();
            this.comboBoxDeviceKind = DomainSettings.EditTemplate();
            this.checkBoxX3 = ProjectDesigner.EditTemplate();
            this.checkBoxX2 = ProjectDesigner.EditTemplate();
            this.checkBoxX1 = ProjectDesigner.EditTemplate();
            this.textBoxX10 = DiskDictionary.EditTemplate();
            this.textBoxX9 = DiskDictionary.EditTemplate();
            this.nextVersion = DiskDictionary.EditTemplate();
            this.captionPosition = DiskDictionary.EditTemplate();
            this.colorList = DiskDictionary.EditTemplate();
            this.firstAddress = DiskDictionary.EditTemplate();
            this.comboBoxEx2 = DomainSettings.EditTemplate();
            this.comboBoxEx4 = DomainSettings.EditTemplate();
            this.lastCaption = DiskDictionary.EditTemplate();
            this.urlAvailable = DiskDictionary.EditTemplate();
            this.urlHeader = DiskDictionary.EditTemplate();
            this.activeOutput = DiskDictionary.EditTemplate();
            this.parentReason = DiskDictionary.EditTemplate();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonColor1 = new DevComponents.DotNetBar.ColorPickerButton();
            // Opening calls go to panelEx1, rootId, ipAddressInput1 (through IconScope), panel2
            // and then the form. The closing calls at the end name the same five objects in the
            // same order, so a new container needs a call in both groups.
            FileSerializer.CleanDirectory(this.panelEx1);
            FileSerializer.CleanDirectory(this.rootId);
            IconScope.EditTemplate(this.ipAddressInput1);
            FileSerializer.CleanDirectory(this.panel2);
            FileSerializer.EditTemplate(this);
            // 
            // panelEx1
            // 
            LineInfo.EditTemplate(this.panelEx1, SymbolToken.EditTemplate());
            ContextResolver.EditTemplate(this.panelEx1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(115716));
            // The controls handed to PcitureTree.EditTemplate with panelEx1's Aspect value are the
            // 21 listed here, including the rootId and panel2 containers. ipAddressInput1,
            // firstAddress, labelX2 and the five panel2 inputs are handed to those two containers
            // instead.
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.labelX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.buttonColor1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.labelX3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.comboBoxEx5);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.previousVersion);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.buttonSearch);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.comboBoxEx3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.comboBoxDeviceKind);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.checkBoxX3);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.checkBoxX2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.checkBoxX1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.textBoxX10);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.textBoxX9);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.nextVersion);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.captionPosition);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.colorList);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.buttonSave);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.rootId);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.panel2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.activeOutput);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panelEx1), this.parentReason);
            // Dock, position and size for panelEx1 are cast or built from WindowDictionary ints.
            // Casting an int to DockStyle, or to any enum, does not check that the value is
            // defined, so an int outside the enum's range passes silently.
            DatabaseFactory.EditTemplate(this.panelEx1, (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(115720));
            ActionManager.EditTemplate(this.panelEx1, new System.Drawing.Point(WindowDictionary.EditTemplate(115724), WindowDictionary.EditTemplate(115728)));
            TextFileDesigner.CleanDirectory(this.panelEx1, SelectionInvoker.EditTemplate(1090785));
            RegistryLoader.EditTemplate(this.panelEx1, new System.Drawing.Size(WindowDictionary.EditTemplate(115732), WindowDictionary.EditTemplate(115736)));
            SymbolHelper.EditTemplate(DiskType.EditTemplate(this.panelEx1), (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(115740));
            DockingPaneAttribute.EditTemplate(AspectAttribute.EditTemplate(DiskType.EditTemplate(this.panelEx1)), IconContext.EditTemplate());
            // Three colour-scheme parts for panelEx1, each reached through
            // DiskType.EditTemplate(panelEx1) and a different helper, with each part cast from its
            // own int.
            PageSettings.EditTemplate(RegistryFactory.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(115744));
            PageSettings.EditTemplate(BitmapStack.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(115748));
            PageSettings.EditTemplate(DiskTable.EditTemplate(DiskType.EditTemplate(this.panelEx1)), (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(115752));
            DomainType.EditTemplate(DiskType.EditTemplate(this.panelEx1), WindowDictionary.EditTemplate(115756));
            SelectionToken.EditTemplate(this.panelEx1, WindowDictionary.EditTemplate(115760));
            SolutionTree.EditTemplate(this.panelEx1, SelectionInvoker.EditTemplate(69));
            // 
            // labelX3
            // 
            ConditionInvoker.EditTemplate(this.labelX3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115764));
            // labelX3 starts with an empty string through OutlineLayout. The kind-change handler
            // later passes it flags through XmlFileDictionary.
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX3), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX3), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(115768));
            ActionManager.EditTemplate(this.labelX3, new System.Drawing.Point(WindowDictionary.EditTemplate(115772), WindowDictionary.EditTemplate(115776)));
            TextFileDesigner.CleanDirectory(this.labelX3, SelectionInvoker.EditTemplate(1090802));
            RegistryLoader.EditTemplate(this.labelX3, new System.Drawing.Size(WindowDictionary.EditTemplate(115780), WindowDictionary.EditTemplate(115784)));
            SelectionToken.EditTemplate(this.labelX3, WindowDictionary.EditTemplate(115788));
            SolutionTree.EditTemplate(this.labelX3, SelectionInvoker.EditTemplate(1090821));
            // 
            // buttonSearch
            // 
            StubLoader.EditTemplate(this.buttonSearch, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(115792));
            ConditionInvoker.EditTemplate(this.buttonSearch, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115796));
            ConditionDesigner.EditTemplate(this.buttonSearch, Image.EditTemplate());
            ComponentService.EditTemplate(this.buttonSearch, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(115800));
            ImageList.EditTemplate(this.buttonSearch, PaneEditor.EditTemplate());
            PageCollection.EditTemplate(this.buttonSearch, new System.Drawing.Size(WindowDictionary.EditTemplate(115804), WindowDictionary.EditTemplate(115808)));
            AddinType.EditTemplate(this.buttonSearch, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(115812));
            ActionManager.EditTemplate(this.buttonSearch, new System.Drawing.Point(WindowDictionary.EditTemplate(115816), WindowDictionary.EditTemplate(115820)));
            TextFileDesigner.CleanDirectory(this.buttonSearch, SelectionInvoker.EditTemplate(1090888));
            RegistryLoader.EditTemplate(this.buttonSearch, new System.Drawing.Size(WindowDictionary.EditTemplate(115824), WindowDictionary.EditTemplate(115828)));
            SelectionToken.EditTemplate(this.buttonSearch, WindowDictionary.EditTemplate(115832));
            // Clicks go to CloneSymbol, the only place it is hooked up in this file.
            PageConverter.EditTemplate(this.buttonSearch, new System.EventHandler(this.CloneSymbol));
            // 
            // buttonSave
            //
            StubLoader.EditTemplate(this.buttonSave, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(115836));
            ConditionInvoker.EditTemplate(this.buttonSave, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115840));
            ComponentService.EditTemplate(this.buttonSave, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(115844));
            ImageList.EditTemplate(this.buttonSave, DeviceCollection.EditTemplate());
            ActionManager.EditTemplate(this.buttonSave, new System.Drawing.Point(WindowDictionary.EditTemplate(115848), WindowDictionary.EditTemplate(115852)));
            TextFileDesigner.CleanDirectory(this.buttonSave, SelectionInvoker.EditTemplate(1090923));
            RegistryLoader.EditTemplate(this.buttonSave, new System.Drawing.Size(WindowDictionary.EditTemplate(115856), WindowDictionary.EditTemplate(115860)));
            NetworkSet.EditTemplate(this.buttonSave, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(115864));
            SelectionToken.EditTemplate(this.buttonSave, WindowDictionary.EditTemplate(115868));
            SolutionTree.EditTemplate(this.buttonSave, SelectionInvoker.EditTemplate(1090940));
            // Clicks go to the (object, EventArgs) CleanDirectory overload, which is the save
            // handler. The CleanDirectory overload taking CB._EventArgs is hooked to
            // comboBoxDeviceKind instead.
            PageConverter.EditTemplate(this.buttonSave, new System.EventHandler(this.CleanDirectory));
            // 
            // rootId
            // 
            ConditionInvoker.EditTemplate(this.rootId, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115872));
            // rootId holds the two inputs checked on the save handler's IP branch, ipAddressInput1
            // and firstAddress, together with labelX2.
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.rootId), this.ipAddressInput1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.rootId), this.firstAddress);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.rootId), this.labelX2);
            ActionManager.EditTemplate(this.rootId, new System.Drawing.Point(WindowDictionary.EditTemplate(115876), WindowDictionary.EditTemplate(115880)));
            TextFileDesigner.CleanDirectory(this.rootId, SelectionInvoker.EditTemplate(1090951));
            RegistryLoader.EditTemplate(this.rootId, new System.Drawing.Size(WindowDictionary.EditTemplate(115884), WindowDictionary.EditTemplate(115888)));
            SelectionToken.EditTemplate(this.rootId, WindowDictionary.EditTemplate(115892));
            //
            // ipAddressInput1
            //
            ConditionInvoker.EditTemplate(this.ipAddressInput1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115896));
            ToolboxEditor.EditTemplate(this.ipAddressInput1, WindowDictionary.EditTemplate(115900) != 0);
            OutlineLayout.EditTemplate(EditorEventArgs.EditTemplate(this.ipAddressInput1), SelectionInvoker.EditTemplate(1090974));
            ActivitySite.EditTemplate(EditorEventArgs.EditTemplate(this.ipAddressInput1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(115904));
            ViewInvoker.EditTemplate(VectorToken.EditTemplate(this.ipAddressInput1), (DevComponents.DotNetBar.eShortcut)WindowDictionary.EditTemplate(115908));
            SelectionInfo.EditTemplate(this.ipAddressInput1, TreeNodeInvoker.EditTemplate(WindowDictionary.EditTemplate(115912), WindowDictionary.EditTemplate(115916), WindowDictionary.EditTemplate(115920)));
            DomainHelper.EditTemplate(this.ipAddressInput1, WindowDictionary.EditTemplate(115924) != 0);
            // Each control's font is built by StoreInfo.EditTemplate from the same piece 962377, a
            // value from WindowDictionary.gwl, and a style, unit and byte cast from ints. A font
            // change for one control must therefore be made in that control's block.
            Directory.EditTemplate(this.ipAddressInput1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(115928), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(115932), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(115936), (byte)WindowDictionary.EditTemplate(115940)));
            ActionManager.EditTemplate(this.ipAddressInput1, new System.Drawing.Point(WindowDictionary.EditTemplate(115944), WindowDictionary.EditTemplate(115948)));
            TextFileDesigner.CleanDirectory(this.ipAddressInput1, SelectionInvoker.EditTemplate(1091021));
            RegistryLoader.EditTemplate(this.ipAddressInput1, new System.Drawing.Size(WindowDictionary.EditTemplate(115952), WindowDictionary.EditTemplate(115956)));
            NetworkSet.EditTemplate(this.ipAddressInput1, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(115960));
            SelectionToken.EditTemplate(this.ipAddressInput1, WindowDictionary.EditTemplate(115964));
            //
            // labelX2
            //
            ConditionInvoker.EditTemplate(this.labelX2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115968));
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX2), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX2), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(115972));
            ActionManager.EditTemplate(this.labelX2, new System.Drawing.Point(WindowDictionary.EditTemplate(115976), WindowDictionary.EditTemplate(115980)));
            TextFileDesigner.CleanDirectory(this.labelX2, SelectionInvoker.EditTemplate(1091048));
            RegistryLoader.EditTemplate(this.labelX2, new System.Drawing.Size(WindowDictionary.EditTemplate(115984), WindowDictionary.EditTemplate(115988)));
            SelectionToken.EditTemplate(this.labelX2, WindowDictionary.EditTemplate(115992));
            SolutionTree.EditTemplate(this.labelX2, SelectionInvoker.EditTemplate(1091075));
            // 
            // panel2
            // 
            ConditionInvoker.EditTemplate(this.panel2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(115996));
            // panel2 holds the four inputs required on the save handler's first branch
            // (comboBoxEx2, comboBoxEx4, urlHeader and urlAvailable), plus lastCaption, which is
            // written on save but not checked.
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.comboBoxEx2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.comboBoxEx4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.lastCaption);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.urlAvailable);
            PcitureTree.EditTemplate(Aspect.EditTemplate(this.panel2), this.urlHeader);
            ActionManager.EditTemplate(this.panel2, new System.Drawing.Point(WindowDictionary.EditTemplate(116000), WindowDictionary.EditTemplate(116004)));
            TextFileDesigner.CleanDirectory(this.panel2, SelectionInvoker.EditTemplate(1091094));
            RegistryLoader.EditTemplate(this.panel2, new System.Drawing.Size(WindowDictionary.EditTemplate(116008), WindowDictionary.EditTemplate(116012)));
            SelectionToken.EditTemplate(this.panel2, WindowDictionary.EditTemplate(116016));
            // 
            // comboBoxEx5
            //
            PaneResolver.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116020) != 0);
            ActivityManager.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116024) != 0);
            TextFileConverter.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116028) != 0);
            DatabaseScope.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116032) != 0);
            DirectorySettings.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116036));
            DiskLoader.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116040) != 0);
            EmulatorHelper.EditTemplate(this.comboBoxEx5, (CB._type)WindowDictionary.EditTemplate(116044));
            ConfigType.EditTemplate(this.comboBoxEx5, null);
            ConditionInvoker.EditTemplate(this.comboBoxEx5, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116048));
            Directory.EditTemplate(this.comboBoxEx5, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116052), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116056), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116060), (byte)WindowDictionary.EditTemplate(116064)));
            ActionManager.EditTemplate(this.comboBoxEx5, new System.Drawing.Point(WindowDictionary.EditTemplate(116068), WindowDictionary.EditTemplate(116072)));
            TextFileDesigner.CleanDirectory(this.comboBoxEx5, SelectionInvoker.EditTemplate(1091109));
            Toolbox.EditTemplate(this.comboBoxEx5, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116076));
            RegistryLoader.EditTemplate(this.comboBoxEx5, new System.Drawing.Size(WindowDictionary.EditTemplate(116080), WindowDictionary.EditTemplate(116084)));
            SelectionToken.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116088));
            SolutionTree.EditTemplate(this.comboBoxEx5, SelectionInvoker.EditTemplate(1091142));
            XmlFileDictionary.EditTemplate(this.comboBoxEx5, WindowDictionary.EditTemplate(116092) != 0);
            // comboBoxEx5 and comboBoxEx3 both give DockingPaneSettings an EditTemplate method as
            // their CB._EventArgs handler. comboBoxDeviceKind gives the CleanDirectory overload
            // that refits the form.
            DockingPaneSettings.EditTemplate(this.comboBoxEx5, new System.EventHandler<CB._EventArgs>(this.EditTemplate));
            // 
            // previousVersion
            // 
            IconStream.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116096) != 0);
            DockingPaneOptions.EditTemplate(this.previousVersion, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116100));
            DiskQueue.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116104) != 0);
            ActivityConverter.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116108) != 0);
            PackageLayout.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116112) != 0);
            StreamDesigner.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116116) != 0);
            ToolboxInfo.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116120) != 0);
            ActivityStream.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116124) != 0);
            StoreToken.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116128) != 0);
            // The WindowDictionary int is narrowed to a char. Every TB block makes the same cast
            // at this step, each with its own int.
            FileAttribute.EditTemplate(this.previousVersion, (char)WindowDictionary.EditTemplate(116132));
            CommandTable.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116136));
            DialogStream.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116140) != 0);
            CommandQueue.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116144) != 0);
            ReferenceDictionary.EditTemplate(this.previousVersion, "");
            EditorScope.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116148));
            ConditionInvoker.EditTemplate(this.previousVersion, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116152));
            Directory.EditTemplate(this.previousVersion, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116156), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116160), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116164), (byte)WindowDictionary.EditTemplate(116168)));
            ActionManager.EditTemplate(this.previousVersion, new System.Drawing.Point(WindowDictionary.EditTemplate(116172), WindowDictionary.EditTemplate(116176)));
            TextFileDesigner.CleanDirectory(this.previousVersion, SelectionInvoker.EditTemplate(1091175));
            Toolbox.EditTemplate(this.previousVersion, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116180));
            RegistryLoader.EditTemplate(this.previousVersion, new System.Drawing.Size(WindowDictionary.EditTemplate(116184), WindowDictionary.EditTemplate(116188)));
            SelectionToken.EditTemplate(this.previousVersion, WindowDictionary.EditTemplate(116192));
            SolutionTree.EditTemplate(this.previousVersion, SelectionInvoker.EditTemplate(1091198));
            // 
            // comboBoxEx3
            // 
            PaneResolver.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116196) != 0);
            ActivityManager.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116200) != 0);
            TextFileConverter.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116204) != 0);
            DatabaseScope.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116208) != 0);
            DirectorySettings.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116212));
            DiskLoader.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116216) != 0);
            EmulatorHelper.EditTemplate(this.comboBoxEx3, (CB._type)WindowDictionary.EditTemplate(116220));
            ConfigType.EditTemplate(this.comboBoxEx3, null);
            ConditionInvoker.EditTemplate(this.comboBoxEx3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116224));
            Directory.EditTemplate(this.comboBoxEx3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116228), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116232), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116236), (byte)WindowDictionary.EditTemplate(116240)));
            ActionManager.EditTemplate(this.comboBoxEx3, new System.Drawing.Point(WindowDictionary.EditTemplate(116244), WindowDictionary.EditTemplate(116248)));
            TextFileDesigner.CleanDirectory(this.comboBoxEx3, SelectionInvoker.EditTemplate(1091223));
            Toolbox.EditTemplate(this.comboBoxEx3, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116252));
            RegistryLoader.EditTemplate(this.comboBoxEx3, new System.Drawing.Size(WindowDictionary.EditTemplate(116256), WindowDictionary.EditTemplate(116260)));
            SelectionToken.EditTemplate(this.comboBoxEx3, WindowDictionary.EditTemplate(116264));
            SolutionTree.EditTemplate(this.comboBoxEx3, SelectionInvoker.EditTemplate(1091248));
            DockingPaneSettings.EditTemplate(this.comboBoxEx3, new System.EventHandler<CB._EventArgs>(this.EditTemplate));
            // 
            // comboBoxDeviceKind
            // 
            PaneResolver.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116268) != 0);
            ActivityManager.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116272) != 0);
            TextFileConverter.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116276) != 0);
            DatabaseScope.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116280) != 0);
            DirectorySettings.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116284));
            DiskLoader.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116288) != 0);
            EmulatorHelper.EditTemplate(this.comboBoxDeviceKind, (CB._type)WindowDictionary.EditTemplate(116292));
            ConfigType.EditTemplate(this.comboBoxDeviceKind, null);
            ConditionInvoker.EditTemplate(this.comboBoxDeviceKind, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116296));
            Directory.EditTemplate(this.comboBoxDeviceKind, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116300), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116304), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116308), (byte)WindowDictionary.EditTemplate(116312)));
            ActionManager.EditTemplate(this.comboBoxDeviceKind, new System.Drawing.Point(WindowDictionary.EditTemplate(116316), WindowDictionary.EditTemplate(116320)));
            TextFileDesigner.CleanDirectory(this.comboBoxDeviceKind, SelectionInvoker.EditTemplate(1091273));
            Toolbox.EditTemplate(this.comboBoxDeviceKind, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116324));
            RegistryLoader.EditTemplate(this.comboBoxDeviceKind, new System.Drawing.Size(WindowDictionary.EditTemplate(116328), WindowDictionary.EditTemplate(116332)));
            SelectionToken.EditTemplate(this.comboBoxDeviceKind, WindowDictionary.EditTemplate(116336));
            SolutionTree.EditTemplate(this.comboBoxDeviceKind, SelectionInvoker.EditTemplate(1091302));
            // This hookup is what makes the reset and switch run whenever comboBoxDeviceKind fires
            // its event.
            DockingPaneSettings.EditTemplate(this.comboBoxDeviceKind, new System.EventHandler<CB._EventArgs>(this.CleanDirectory));
            // 
            // checkBoxX3
            // 
            GroupTable.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116340) != 0);
            ActivityOptions.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116344));
            CommandContext.EditTemplate(this.checkBoxX3, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116348) != 0);
            EditorToken.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116352) != 0);
            XmlFileResolver.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116356) != 0);
            ConditionInvoker.EditTemplate(this.checkBoxX3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116360));
            ConditionDesigner.EditTemplate(this.checkBoxX3, Image.EditTemplate());
            Directory.EditTemplate(this.checkBoxX3, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116364), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116368), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116372), (byte)WindowDictionary.EditTemplate(116376)));
            ActionManager.EditTemplate(this.checkBoxX3, new System.Drawing.Point(WindowDictionary.EditTemplate(116380), WindowDictionary.EditTemplate(116384)));
            TextFileDesigner.CleanDirectory(this.checkBoxX3, SelectionInvoker.EditTemplate(1091327));
            Toolbox.EditTemplate(this.checkBoxX3, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116388));
            RegistryLoader.EditTemplate(this.checkBoxX3, new System.Drawing.Size(WindowDictionary.EditTemplate(116392), WindowDictionary.EditTemplate(116396)));
            SelectionToken.EditTemplate(this.checkBoxX3, WindowDictionary.EditTemplate(116400));
            SolutionTree.EditTemplate(this.checkBoxX3, SelectionInvoker.EditTemplate(1091350));
            // 
            // checkBoxX2
            // 
            GroupTable.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116404) != 0);
            ActivityOptions.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116408));
            CommandContext.EditTemplate(this.checkBoxX2, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116412) != 0);
            EditorToken.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116416) != 0);
            XmlFileResolver.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116420) != 0);
            ConditionInvoker.EditTemplate(this.checkBoxX2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116424));
            ConditionDesigner.EditTemplate(this.checkBoxX2, Image.EditTemplate());
            Directory.EditTemplate(this.checkBoxX2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116428), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116432), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116436), (byte)WindowDictionary.EditTemplate(116440)));
            ActionManager.EditTemplate(this.checkBoxX2, new System.Drawing.Point(WindowDictionary.EditTemplate(116444), WindowDictionary.EditTemplate(116448)));
            TextFileDesigner.CleanDirectory(this.checkBoxX2, SelectionInvoker.EditTemplate(1091488));
            Toolbox.EditTemplate(this.checkBoxX2, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116452));
            RegistryLoader.EditTemplate(this.checkBoxX2, new System.Drawing.Size(WindowDictionary.EditTemplate(116456), WindowDictionary.EditTemplate(116460)));
            SelectionToken.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116464));
            SolutionTree.EditTemplate(this.checkBoxX2, SelectionInvoker.EditTemplate(1091517));
            // This is the same flag the kind-change reset passes again and that kinds 8, 16 and 25
            // change.
            XmlFileDictionary.EditTemplate(this.checkBoxX2, WindowDictionary.EditTemplate(116468) != 0);
            // 
            // checkBoxX1
            // 
            GroupTable.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116472) != 0);
            ActivityOptions.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116476));
            CommandContext.EditTemplate(this.checkBoxX1, SelectionInvoker.EditTemplate(312));
            ControlStream.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116480) != 0);
            EditorToken.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116484) != 0);
            XmlFileResolver.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116488) != 0);
            ConditionInvoker.EditTemplate(this.checkBoxX1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116492));
            ConditionDesigner.EditTemplate(this.checkBoxX1, Image.EditTemplate());
            Directory.EditTemplate(this.checkBoxX1, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116496), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116500), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116504), (byte)WindowDictionary.EditTemplate(116508)));
            ActionManager.EditTemplate(this.checkBoxX1, new System.Drawing.Point(WindowDictionary.EditTemplate(116512), WindowDictionary.EditTemplate(116516)));
            TextFileDesigner.CleanDirectory(this.checkBoxX1, SelectionInvoker.EditTemplate(1091564));
            Toolbox.EditTemplate(this.checkBoxX1, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116520));
            RegistryLoader.EditTemplate(this.checkBoxX1, new System.Drawing.Size(WindowDictionary.EditTemplate(116524), WindowDictionary.EditTemplate(116528)));
            SelectionToken.EditTemplate(this.checkBoxX1, WindowDictionary.EditTemplate(116532));
            SolutionTree.EditTemplate(this.checkBoxX1, SelectionInvoker.EditTemplate(1091587));
            // 
            // textBoxX10
            // 
            IconStream.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116536) != 0);
            DockingPaneOptions.EditTemplate(this.textBoxX10, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116540));
            DiskQueue.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116544) != 0);
            ActivityConverter.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116548) != 0);
            PackageLayout.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116552) != 0);
            StreamDesigner.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116556) != 0);
            ToolboxInfo.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116560) != 0);
            ActivityStream.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116564) != 0);
            StoreToken.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116568) != 0);
            FileAttribute.EditTemplate(this.textBoxX10, (char)WindowDictionary.EditTemplate(116572));
            CommandTable.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116576));
            DialogStream.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116580) != 0);
            CommandQueue.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116584) != 0);
            ReferenceDictionary.EditTemplate(this.textBoxX10, "");
            EditorScope.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116588));
            ConditionInvoker.EditTemplate(this.textBoxX10, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116592));
            Directory.EditTemplate(this.textBoxX10, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116596), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116600), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116604), (byte)WindowDictionary.EditTemplate(116608)));
            ActionManager.EditTemplate(this.textBoxX10, new System.Drawing.Point(WindowDictionary.EditTemplate(116612), WindowDictionary.EditTemplate(116616)));
            TextFileDesigner.CleanDirectory(this.textBoxX10, SelectionInvoker.EditTemplate(1091638));
            Toolbox.EditTemplate(this.textBoxX10, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116620));
            RegistryLoader.EditTemplate(this.textBoxX10, new System.Drawing.Size(WindowDictionary.EditTemplate(116624), WindowDictionary.EditTemplate(116628)));
            SelectionToken.EditTemplate(this.textBoxX10, WindowDictionary.EditTemplate(116632));
            SolutionTree.EditTemplate(this.textBoxX10, SelectionInvoker.EditTemplate(1091667));
            // 
            // textBoxX9
            // 
            IconStream.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116636) != 0);
            DockingPaneOptions.EditTemplate(this.textBoxX9, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116640));
            DiskQueue.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116644) != 0);
            ActivityConverter.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116648) != 0);
            PackageLayout.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116652) != 0);
            StreamDesigner.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116656) != 0);
            ToolboxInfo.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116660) != 0);
            ActivityStream.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116664) != 0);
            StoreToken.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116668) != 0);
            FileAttribute.EditTemplate(this.textBoxX9, (char)WindowDictionary.EditTemplate(116672));
            CommandTable.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116676));
            DialogStream.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116680) != 0);
            CommandQueue.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116684) != 0);
            ReferenceDictionary.EditTemplate(this.textBoxX9, "");
            EditorScope.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116688));
            ConditionInvoker.EditTemplate(this.textBoxX9, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116692));
            Directory.EditTemplate(this.textBoxX9, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116696), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116700), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116704), (byte)WindowDictionary.EditTemplate(116708)));
            ActionManager.EditTemplate(this.textBoxX9, new System.Drawing.Point(WindowDictionary.EditTemplate(116712), WindowDictionary.EditTemplate(116716)));
            TextFileDesigner.CleanDirectory(this.textBoxX9, SelectionInvoker.EditTemplate(1091696));
            Toolbox.EditTemplate(this.textBoxX9, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116720));
            RegistryLoader.EditTemplate(this.textBoxX9, new System.Drawing.Size(WindowDictionary.EditTemplate(116724), WindowDictionary.EditTemplate(116728)));
            SelectionToken.EditTemplate(this.textBoxX9, WindowDictionary.EditTemplate(116732));
            SolutionTree.EditTemplate(this.textBoxX9, SelectionInvoker.EditTemplate(1091721));
            // 
            // nextVersion
            // 
            IconStream.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116736) != 0);
            DockingPaneOptions.EditTemplate(this.nextVersion, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116740));
            DiskQueue.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116744) != 0);
            ActivityConverter.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116748) != 0);
            PackageLayout.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116752) != 0);
            StreamDesigner.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116756) != 0);
            ToolboxInfo.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116760) != 0);
            ActivityStream.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116764) != 0);
            StoreToken.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116768) != 0);
            FileAttribute.EditTemplate(this.nextVersion, (char)WindowDictionary.EditTemplate(116772));
            CommandTable.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116776));
            DialogStream.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116780) != 0);
            CommandQueue.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116784) != 0);
            ReferenceDictionary.EditTemplate(this.nextVersion, "");
            EditorScope.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116788));
            ConditionInvoker.EditTemplate(this.nextVersion, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116792));
            Directory.EditTemplate(this.nextVersion, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116796), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116800), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116804), (byte)WindowDictionary.EditTemplate(116808)));
            ActionManager.EditTemplate(this.nextVersion, new System.Drawing.Point(WindowDictionary.EditTemplate(116812), WindowDictionary.EditTemplate(116816)));
            TextFileDesigner.CleanDirectory(this.nextVersion, SelectionInvoker.EditTemplate(1091746));
            Toolbox.EditTemplate(this.nextVersion, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116820));
            RegistryLoader.EditTemplate(this.nextVersion, new System.Drawing.Size(WindowDictionary.EditTemplate(116824), WindowDictionary.EditTemplate(116828)));
            SelectionToken.EditTemplate(this.nextVersion, WindowDictionary.EditTemplate(116832));
            SolutionTree.EditTemplate(this.nextVersion, SelectionInvoker.EditTemplate(1091765));
            // 
            // captionPosition
            // 
            IconStream.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116836) != 0);
            DockingPaneOptions.EditTemplate(this.captionPosition, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116840));
            DiskQueue.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116844) != 0);
            ActivityConverter.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116848) != 0);
            PackageLayout.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116852) != 0);
            StreamDesigner.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116856) != 0);
            ToolboxInfo.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116860) != 0);
            ActivityStream.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116864) != 0);
            StoreToken.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116868) != 0);
            FileAttribute.EditTemplate(this.captionPosition, (char)WindowDictionary.EditTemplate(116872));
            CommandTable.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116876));
            DialogStream.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116880) != 0);
            CommandQueue.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116884) != 0);
            ReferenceDictionary.EditTemplate(this.captionPosition, "");
            EditorScope.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116888));
            ConditionInvoker.EditTemplate(this.captionPosition, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116892));
            Directory.EditTemplate(this.captionPosition, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116896), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(116900), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(116904), (byte)WindowDictionary.EditTemplate(116908)));
            ActionManager.EditTemplate(this.captionPosition, new System.Drawing.Point(WindowDictionary.EditTemplate(116912), WindowDictionary.EditTemplate(116916)));
            TextFileDesigner.CleanDirectory(this.captionPosition, SelectionInvoker.EditTemplate(1091784));
            Toolbox.EditTemplate(this.captionPosition, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(116920));
            RegistryLoader.EditTemplate(this.captionPosition, new System.Drawing.Size(WindowDictionary.EditTemplate(116924), WindowDictionary.EditTemplate(116928)));
            SelectionToken.EditTemplate(this.captionPosition, WindowDictionary.EditTemplate(116932));
            SolutionTree.EditTemplate(this.captionPosition, SelectionInvoker.EditTemplate(1091807));
            // 
            // colorList
            // 
            IconStream.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116936) != 0);
            DockingPaneOptions.EditTemplate(this.colorList, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(116940));
            DiskQueue.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116944) != 0);
            ActivityConverter.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116948) != 0);
            PackageLayout.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116952) != 0);
            StreamDesigner.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116956) != 0);
            ToolboxInfo.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116960) != 0);
            ActivityStream.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116964) != 0);
            StoreToken.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116968) != 0);
            FileAttribute.EditTemplate(this.colorList, (char)WindowDictionary.EditTemplate(116972));
            CommandTable.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116976));
            DialogStream.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116980) != 0);
            CommandQueue.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116984) != 0);
            ReferenceDictionary.EditTemplate(this.colorList, "");
            EditorScope.EditTemplate(this.colorList, WindowDictionary.EditTemplate(116988));
            ConditionInvoker.EditTemplate(this.colorList, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(116992));
            Directory.EditTemplate(this.colorList, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(116996), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117000), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117004), (byte)WindowDictionary.EditTemplate(117008)));
            ActionManager.EditTemplate(this.colorList, new System.Drawing.Point(WindowDictionary.EditTemplate(117012), WindowDictionary.EditTemplate(117016)));
            TextFileDesigner.CleanDirectory(this.colorList, SelectionInvoker.EditTemplate(1091826));
            Toolbox.EditTemplate(this.colorList, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117020));
            RegistryLoader.EditTemplate(this.colorList, new System.Drawing.Size(WindowDictionary.EditTemplate(117024), WindowDictionary.EditTemplate(117028)));
            SelectionToken.EditTemplate(this.colorList, WindowDictionary.EditTemplate(117032));
            SolutionTree.EditTemplate(this.colorList, SelectionInvoker.EditTemplate(1091845));
            // 
            // firstAddress
            // 
            IconStream.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117036) != 0);
            DockingPaneOptions.EditTemplate(this.firstAddress, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117040));
            DiskQueue.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117044) != 0);
            ActivityConverter.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117048) != 0);
            PackageLayout.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117052) != 0);
            StreamDesigner.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117056) != 0);
            ToolboxInfo.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117060) != 0);
            ActivityStream.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117064) != 0);
            StoreToken.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117068) != 0);
            FileAttribute.EditTemplate(this.firstAddress, (char)WindowDictionary.EditTemplate(117072));
            CommandTable.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117076));
            DialogStream.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117080) != 0);
            CommandQueue.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117084) != 0);
            ReferenceDictionary.EditTemplate(this.firstAddress, "");
            EditorScope.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117088));
            ConditionInvoker.EditTemplate(this.firstAddress, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117092));
            Directory.EditTemplate(this.firstAddress, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117096), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117100), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117104), (byte)WindowDictionary.EditTemplate(117108)));
            ActionManager.EditTemplate(this.firstAddress, new System.Drawing.Point(WindowDictionary.EditTemplate(117112), WindowDictionary.EditTemplate(117116)));
            TextFileDesigner.CleanDirectory(this.firstAddress, SelectionInvoker.EditTemplate(1091874));
            Toolbox.EditTemplate(this.firstAddress, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117120));
            RegistryLoader.EditTemplate(this.firstAddress, new System.Drawing.Size(WindowDictionary.EditTemplate(117124), WindowDictionary.EditTemplate(117128)));
            SelectionToken.EditTemplate(this.firstAddress, WindowDictionary.EditTemplate(117132));
            SolutionTree.EditTemplate(this.firstAddress, SelectionInvoker.EditTemplate(1091905));
            // 
            // comboBoxEx2
            // 
            PaneResolver.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117136) != 0);
            ActivityManager.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117140) != 0);
            TextFileConverter.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117144) != 0);
            DatabaseScope.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117148) != 0);
            DirectorySettings.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117152));
            DiskLoader.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117156) != 0);
            EmulatorHelper.EditTemplate(this.comboBoxEx2, (CB._type)WindowDictionary.EditTemplate(117160));
            ConfigType.EditTemplate(this.comboBoxEx2, null);
            Directory.EditTemplate(this.comboBoxEx2, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117164), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117168), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117172), (byte)WindowDictionary.EditTemplate(117176)));
            ActionManager.EditTemplate(this.comboBoxEx2, new System.Drawing.Point(WindowDictionary.EditTemplate(117180), WindowDictionary.EditTemplate(117184)));
            TextFileDesigner.CleanDirectory(this.comboBoxEx2, SelectionInvoker.EditTemplate(1091930));
            Toolbox.EditTemplate(this.comboBoxEx2, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117188));
            RegistryLoader.EditTemplate(this.comboBoxEx2, new System.Drawing.Size(WindowDictionary.EditTemplate(117192), WindowDictionary.EditTemplate(117196)));
            SelectionToken.EditTemplate(this.comboBoxEx2, WindowDictionary.EditTemplate(117200));
            SolutionTree.EditTemplate(this.comboBoxEx2, SelectionInvoker.EditTemplate(1091943));
            // 
            // comboBoxEx4
            //
            PaneResolver.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117204) != 0);
            ActivityManager.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117208) != 0);
            TextFileConverter.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117212) != 0);
            DatabaseScope.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117216) != 0);
            DirectorySettings.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117220));
            DiskLoader.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117224) != 0);
            EmulatorHelper.EditTemplate(this.comboBoxEx4, (CB._type)WindowDictionary.EditTemplate(117228));
            ConfigType.EditTemplate(this.comboBoxEx4, null);
            Directory.EditTemplate(this.comboBoxEx4, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117232), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117236), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117240), (byte)WindowDictionary.EditTemplate(117244)));
            ActionManager.EditTemplate(this.comboBoxEx4, new System.Drawing.Point(WindowDictionary.EditTemplate(117248), WindowDictionary.EditTemplate(117252)));
            TextFileDesigner.CleanDirectory(this.comboBoxEx4, SelectionInvoker.EditTemplate(1091956));
            Toolbox.EditTemplate(this.comboBoxEx4, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117256));
            RegistryLoader.EditTemplate(this.comboBoxEx4, new System.Drawing.Size(WindowDictionary.EditTemplate(117260), WindowDictionary.EditTemplate(117264)));
            SelectionToken.EditTemplate(this.comboBoxEx4, WindowDictionary.EditTemplate(117268));
            SolutionTree.EditTemplate(this.comboBoxEx4, SelectionInvoker.EditTemplate(1091973));
            // 
            // lastCaption
            // 
            IconStream.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117272) != 0);
            DockingPaneOptions.EditTemplate(this.lastCaption, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117276));
            DiskQueue.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117280) != 0);
            ActivityConverter.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117284) != 0);
            PackageLayout.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117288) != 0);
            StreamDesigner.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117292) != 0);
            ToolboxInfo.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117296) != 0);
            ActivityStream.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117300) != 0);
            StoreToken.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117304) != 0);
            FileAttribute.EditTemplate(this.lastCaption, (char)WindowDictionary.EditTemplate(117308));
            CommandTable.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117312));
            DialogStream.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117316) != 0);
            CommandQueue.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117320) != 0);
            ReferenceDictionary.EditTemplate(this.lastCaption, SelectionInvoker.EditTemplate(301));
            EditorScope.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117324));
            ConditionInvoker.EditTemplate(this.lastCaption, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117328));
            Directory.EditTemplate(this.lastCaption, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117332), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117336), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117340), (byte)WindowDictionary.EditTemplate(117344)));
            ActionManager.EditTemplate(this.lastCaption, new System.Drawing.Point(WindowDictionary.EditTemplate(117348), WindowDictionary.EditTemplate(117352)));
            TextFileDesigner.CleanDirectory(this.lastCaption, SelectionInvoker.EditTemplate(1092000));
            Toolbox.EditTemplate(this.lastCaption, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117356));
            RegistryLoader.EditTemplate(this.lastCaption, new System.Drawing.Size(WindowDictionary.EditTemplate(117360), WindowDictionary.EditTemplate(117364)));
            SelectionToken.EditTemplate(this.lastCaption, WindowDictionary.EditTemplate(117368));
            SolutionTree.EditTemplate(this.lastCaption, SelectionInvoker.EditTemplate(1092029));
            // 
            // urlAvailable
            // 
            IconStream.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117372) != 0);
            DockingPaneOptions.EditTemplate(this.urlAvailable, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117376));
            DiskQueue.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117380) != 0);
            ActivityConverter.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117384) != 0);
            PackageLayout.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117388) != 0);
            StreamDesigner.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117392) != 0);
            ToolboxInfo.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117396) != 0);
            ActivityStream.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117400) != 0);
            StoreToken.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117404) != 0);
            FileAttribute.EditTemplate(this.urlAvailable, (char)WindowDictionary.EditTemplate(117408));
            CommandTable.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117412));
            DialogStream.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117416) != 0);
            CommandQueue.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117420) != 0);
            ReferenceDictionary.EditTemplate(this.urlAvailable, SelectionInvoker.EditTemplate(46213));
            EditorScope.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117424));
            ConditionInvoker.EditTemplate(this.urlAvailable, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117428));
            Directory.EditTemplate(this.urlAvailable, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117432), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117436), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117440), (byte)WindowDictionary.EditTemplate(117444)));
            ActionManager.EditTemplate(this.urlAvailable, new System.Drawing.Point(WindowDictionary.EditTemplate(117448), WindowDictionary.EditTemplate(117452)));
            TextFileDesigner.CleanDirectory(this.urlAvailable, SelectionInvoker.EditTemplate(1092050));
            Toolbox.EditTemplate(this.urlAvailable, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117456));
            RegistryLoader.EditTemplate(this.urlAvailable, new System.Drawing.Size(WindowDictionary.EditTemplate(117460), WindowDictionary.EditTemplate(117464)));
            SelectionToken.EditTemplate(this.urlAvailable, WindowDictionary.EditTemplate(117468));
            SolutionTree.EditTemplate(this.urlAvailable, SelectionInvoker.EditTemplate(1092071));
            // 
            // urlHeader
            // 
            IconStream.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117472) != 0);
            DockingPaneOptions.EditTemplate(this.urlHeader, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117476));
            DiskQueue.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117480) != 0);
            ActivityConverter.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117484) != 0);
            PackageLayout.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117488) != 0);
            StreamDesigner.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117492) != 0);
            ToolboxInfo.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117496) != 0);
            ActivityStream.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117500) != 0);
            StoreToken.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117504) != 0);
            FileAttribute.EditTemplate(this.urlHeader, (char)WindowDictionary.EditTemplate(117508));
            CommandTable.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117512));
            DialogStream.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117516) != 0);
            CommandQueue.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117520) != 0);
            ReferenceDictionary.EditTemplate(this.urlHeader, SelectionInvoker.EditTemplate(315));
            EditorScope.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117524));
            ConditionInvoker.EditTemplate(this.urlHeader, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117528));
            Directory.EditTemplate(this.urlHeader, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117532), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117536), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117540), (byte)WindowDictionary.EditTemplate(117544)));
            ActionManager.EditTemplate(this.urlHeader, new System.Drawing.Point(WindowDictionary.EditTemplate(117548), WindowDictionary.EditTemplate(117552)));
            TextFileDesigner.CleanDirectory(this.urlHeader, SelectionInvoker.EditTemplate(1092098));
            Toolbox.EditTemplate(this.urlHeader, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117556));
            RegistryLoader.EditTemplate(this.urlHeader, new System.Drawing.Size(WindowDictionary.EditTemplate(117560), WindowDictionary.EditTemplate(117564)));
            SelectionToken.EditTemplate(this.urlHeader, WindowDictionary.EditTemplate(117568));
            SolutionTree.EditTemplate(this.urlHeader, SelectionInvoker.EditTemplate(1092127));
            // 
            // activeOutput
            // 
            IconStream.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117572) != 0);
            DockingPaneOptions.EditTemplate(this.activeOutput, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117576));
            DiskQueue.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117580) != 0);
            ActivityConverter.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117584) != 0);
            PackageLayout.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117588) != 0);
            StreamDesigner.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117592) != 0);
            ToolboxInfo.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117596) != 0);
            ActivityStream.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117600) != 0);
            StoreToken.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117604) != 0);
            FileAttribute.EditTemplate(this.activeOutput, (char)WindowDictionary.EditTemplate(117608));
            CommandTable.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117612));
            DialogStream.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117616) != 0);
            CommandQueue.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117620) != 0);
            ReferenceDictionary.EditTemplate(this.activeOutput, "");
            EditorScope.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117624));
            ConditionInvoker.EditTemplate(this.activeOutput, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117628));
            Directory.EditTemplate(this.activeOutput, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117632), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117636), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117640), (byte)WindowDictionary.EditTemplate(117644)));
            ActionManager.EditTemplate(this.activeOutput, new System.Drawing.Point(WindowDictionary.EditTemplate(117648), WindowDictionary.EditTemplate(117652)));
            TextFileDesigner.CleanDirectory(this.activeOutput, SelectionInvoker.EditTemplate(1092154));
            Toolbox.EditTemplate(this.activeOutput, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117656));
            RegistryLoader.EditTemplate(this.activeOutput, new System.Drawing.Size(WindowDictionary.EditTemplate(117660), WindowDictionary.EditTemplate(117664)));
            SelectionToken.EditTemplate(this.activeOutput, WindowDictionary.EditTemplate(117668));
            SolutionTree.EditTemplate(this.activeOutput, SelectionInvoker.EditTemplate(1092177));
            // 
            // parentReason
            // 
            IconStream.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117672) != 0);
            DockingPaneOptions.EditTemplate(this.parentReason, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(117676));
            DiskQueue.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117680) != 0);
            ActivityConverter.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117684) != 0);
            PackageLayout.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117688) != 0);
            StreamDesigner.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117692) != 0);
            ToolboxInfo.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117696) != 0);
            ActivityStream.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117700) != 0);
            StoreToken.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117704) != 0);
            FileAttribute.EditTemplate(this.parentReason, (char)WindowDictionary.EditTemplate(117708));
            CommandTable.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117712));
            DialogStream.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117716) != 0);
            CommandQueue.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117720) != 0);
            ReferenceDictionary.EditTemplate(this.parentReason, "");
            EditorScope.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117724));
            ConditionInvoker.EditTemplate(this.parentReason, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117728));
            Directory.EditTemplate(this.parentReason, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117732), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117736), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117740), (byte)WindowDictionary.EditTemplate(117744)));
            ActionManager.EditTemplate(this.parentReason, new System.Drawing.Point(WindowDictionary.EditTemplate(117748), WindowDictionary.EditTemplate(117752)));
            TextFileDesigner.CleanDirectory(this.parentReason, SelectionInvoker.EditTemplate(1092200));
            Toolbox.EditTemplate(this.parentReason, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117756));
            RegistryLoader.EditTemplate(this.parentReason, new System.Drawing.Size(WindowDictionary.EditTemplate(117760), WindowDictionary.EditTemplate(117764)));
            SelectionToken.EditTemplate(this.parentReason, WindowDictionary.EditTemplate(117768));
            SolutionTree.EditTemplate(this.parentReason, SelectionInvoker.EditTemplate(1092229));
            // 
            // labelX1
            // 
            OutlineLayout.EditTemplate(ActivityList.EditTemplate(this.labelX1), "");
            ActivitySite.EditTemplate(ActivityList.EditTemplate(this.labelX1), (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(117772));
            ActionManager.EditTemplate(this.labelX1, new System.Drawing.Point(WindowDictionary.EditTemplate(117776), WindowDictionary.EditTemplate(117780)));
            TextFileDesigner.CleanDirectory(this.labelX1, SelectionInvoker.EditTemplate(1092252));
            RegistryLoader.EditTemplate(this.labelX1, new System.Drawing.Size(WindowDictionary.EditTemplate(117784), WindowDictionary.EditTemplate(117788)));
            SelectionToken.EditTemplate(this.labelX1, WindowDictionary.EditTemplate(117792));
            SolutionTree.EditTemplate(this.labelX1, SelectionInvoker.EditTemplate(1092267));
            // 
            // buttonColor1
            // 
            StubLoader.EditTemplate(this.buttonColor1, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(117796));
            ConditionInvoker.EditTemplate(this.buttonColor1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(117800));
            ImageScope.EditTemplate(this.buttonColor1, WindowDictionary.EditTemplate(117804) != 0);
            ComponentService.EditTemplate(this.buttonColor1, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(117808));
            // The explicit cast to Image throws InvalidCastException if the object returned is of
            // another type, and lets a null through unchanged.
            ImageList.EditTemplate(this.buttonColor1, (System.Drawing.Image)DatabaseLayout.EditTemplate(resources, SelectionInvoker.EditTemplate(1092278)));
            ActionManager.EditTemplate(this.buttonColor1, new System.Drawing.Point(WindowDictionary.EditTemplate(117812), WindowDictionary.EditTemplate(117816)));
            TextFileDesigner.CleanDirectory(this.buttonColor1, SelectionInvoker.EditTemplate(1092307));
            ToolbarService.EditTemplate(this.buttonColor1, new System.Drawing.Rectangle(WindowDictionary.EditTemplate(117820), WindowDictionary.EditTemplate(117824), WindowDictionary.EditTemplate(117828), WindowDictionary.EditTemplate(117832)));
            RegistryLoader.EditTemplate(this.buttonColor1, new System.Drawing.Size(WindowDictionary.EditTemplate(117836), WindowDictionary.EditTemplate(117840)));
            SelectionToken.EditTemplate(this.buttonColor1, WindowDictionary.EditTemplate(117844));
            ConditionStack.EditTemplate(this.buttonColor1, (DevComponents.DotNetBar.eButtonTextAlignment)WindowDictionary.EditTemplate(117848));
            // 
            // frm_devices
            //
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(117852));
            VectorLoader.EditTemplate(this, new System.Drawing.Size(WindowDictionary.EditTemplate(117856), WindowDictionary.EditTemplate(117860)));
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.panelEx1);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(117864), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(117868), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(117872), (byte)WindowDictionary.EditTemplate(117876)));
            MenuItem.EditTemplate(this, (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(117880));
            ConditionEventArgs.EditTemplate(this, WindowDictionary.EditTemplate(117884) != 0);
            Server.EditTemplate(this, WindowDictionary.EditTemplate(117888) != 0);
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1092324));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(117892));
            DriveService.EditTemplate(this, (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(117896));
            SolutionTree.EditTemplate(this, SelectionInvoker.EditTemplate(1092347));
            GroupInfo.EditTemplate(this, new System.EventHandler(this.FormatStore));
            // Closing calls follow the same order as the opening calls. ipAddressInput1 gets
            // DriveEditor here to match the IconScope call made at the start.
            StoreDictionary.CleanDirectory(this.panelEx1, WindowDictionary.EditTemplate(117900) != 0);
            StoreDictionary.CleanDirectory(this.rootId, WindowDictionary.EditTemplate(117904) != 0);
            DriveEditor.EditTemplate(this.ipAddressInput1);
            StoreDictionary.CleanDirectory(this.panel2, WindowDictionary.EditTemplate(117908) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(117912) != 0);
        }
    }
}
