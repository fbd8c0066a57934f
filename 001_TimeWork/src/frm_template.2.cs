/*
 * Fills the rows of uf with person data, template fields, counts and pictures, and refreshes those
 * rows later. LoadQueue adds rows for the person picked in frm_select_person, using two db.gye
 * queries. ProcessPartition, ReduceXmlFile and FreeToolbar each walk the existing rows and rewrite
 * cells from zk, from the BrareNor device API or from a per-row query. The row loops share the ud
 * flag: AllocateStream sets it, and each loop checks it at the top of every row so a pass stops
 * before its next row. Each pass calls TreeNodeQueue.EditTemplate with the row count before the
 * loop, DeploymentDictionary.EditTemplate per handled row, and NodeStack.EditTemplate afterwards.
 * The smaller handlers set a marker cell, show a picture in uz, set every row through
 * RegistryStream, and copy all cells into frm_send_to_other_device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.IO;
using BrareNor;

namespace TimeWork
{
    public partial class frm_template : Form
    {
        /// <summary>
        /// Shows frm_select_person and reads the choice back from its static members row_list and
        /// selected_prow_2, not from selectForm. Nothing else happens unless the row_list count
        /// check passes and the selected id is non-empty. It then queries person rows and template
        /// rows for that id, adds one row per person, and fills that row's cells from the first
        /// matching template row.
        /// </summary>
        private void LoadQueue(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            frm_select_person selectForm = IconService.EditTemplate();
            System.Windows.Forms.DialogResult ok = AssistantFactory.EditTemplate(selectForm);
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) != WindowDictionary.EditTemplate(135116))
            {
                string personId = frm_select_person.selected_prow_2;
                if (!DeploymentResolver.EditTemplate(personId, ""))
                {
                    // The id column that is spliced into the people query depends on
                    // device._card_id: one lookup by default, another when the flag is true.
                    string idColumn = SelectionInvoker.EditTemplate(907307);
                    if (device._card_id)
                        idColumn = SelectionInvoker.EditTemplate(1111205);
                    // Both queries are built by concatenating personId between looked-up text
                    // fragments. The template query also appends the text obtained from
                    // device._device_kind_id through DomainTree.EditTemplate.
                    System.Data.DataTable people = db.gye(SelectionInvoker.EditTemplate(1111246) + idColumn + SelectionInvoker.EditTemplate(1111269) + personId + SelectionInvoker.EditTemplate(1111388));
                    System.Data.DataTable templates = db.gye(SelectionInvoker.EditTemplate(1111431) + personId + SelectionInvoker.EditTemplate(1111532) + DomainTree.EditTemplate(ref device._device_kind_id));
                    // rowIndex starts from a constant and advances once per added row. Every cell
                    // write for the person addresses rowIndex, not the value returned as added, so
                    // the counter must stay in step with the rows added.
                    int rowIndex = WindowDictionary.EditTemplate(135144);
                    // Called once on the same row collection that NodeType.EditTemplate adds rows
                    // to, before any row is added.
                    ActivatorTable.EditTemplate(WindowSite.EditTemplate(uf));
                    for (int i = 0; i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(people)); i += 1)
                    {
                        // personId is reused here as the current row's id. Each person value is
                        // read with PluginLayout and turned into text by Package.EditTemplate.
                        personId = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(5364)));
                        string field1 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(533113)));
                        string field2 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(54602)));
                        string field3 = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(54620)));
                        // The new row gets 26 values in this order: false, the id, three person
                        // fields, false, three copies of one looked-up value, and seventeen empty
                        // strings. Later steps overwrite individual cells by column lookup.
                        int added = NodeType.EditTemplate(WindowSite.EditTemplate(uf), new object[] {
                                            false,
                                            personId,
                                            field1,
                                            field2,
                                            field3,
                                            false,
                                            SelectionInvoker.EditTemplate(312),
                                            SelectionInvoker.EditTemplate(312),
                                            SelectionInvoker.EditTemplate(312),
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            "",
                                            ""
                                            });
                        rowIndex += 1;
                        // image stays null unless the person row or the template row supplies a
                        // non-empty picture value. Only then does the decode block at the end of
                        // the loop run.
                        byte[] image = null;
                        try
                        {
                            // The nested conditional yields 0 only when the picture field is not
                            // null and its text form is not empty; only then is it cast to byte[].
                            // A failing cast is swallowed by the empty catch and leaves image
                            // null.
                            if (0 == ((PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(920902)) == null) ? 1 : ((DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(920902))), "")) ? 1 : 0)))
                                image = (byte[]) PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(920902));
                        }
                        catch
                        {
                        }
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106855), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(people), i), SelectionInvoker.EditTemplate(944444))));
                        // Selects the template rows for this personId. When several match, only
                        // found[0] is used.
                        System.Data.DataRow[] found = PathStack.EditTemplate(templates, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(22111), personId));
                        if (found.Length > 0)
                        {
                            // The stored value is the bool that DeploymentResolver.EditTemplate
                            // returns when comparing a template field's text with a looked-up
                            // value.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106706), rowIndex), DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(found[0], SelectionInvoker.EditTemplate(944091))), SelectionInvoker.EditTemplate(301)));
                            int count = 0;
                            int finger = WindowDictionary.EditTemplate(135292);
                            // The loop runs while (finger > limit ? 1 : 0) equals a constant; with
                            // that constant 0, it runs while finger is at most the limit. Each
                            // non-empty field, named by a prefix plus the finger number, is copied
                            // to the cell with the same numbering and counted. Empty slots are
                            // skipped without ending the loop, so the count can be lower than the
                            // highest slot used.
                            while ((finger > WindowDictionary.EditTemplate(135308) ? 1 : 0) == WindowDictionary.EditTemplate(135312))
                            {
                                string fingerValue = Package.EditTemplate(PluginLayout.EditTemplate(found[0], ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(960990), DomainTree.EditTemplate(ref finger))));
                                if (!DeploymentResolver.EditTemplate(fingerValue, ""))
                                {
                                    count += 1;
                                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1106761), DomainTree.EditTemplate(ref finger)), rowIndex), fingerValue);
                                }
                                finger += 1;
                            }
                            // The number of non-empty finger fields, passed through
                            // DomainTree.EditTemplate, goes into the count cell. ProcessPartition
                            // writes the same cell.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107259), rowIndex), DomainTree.EditTemplate(ref count));
                            // These four template fields are copied as text. The fourth is read
                            // back from uf below to decide an override.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106721), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(found[0], SelectionInvoker.EditTemplate(960956))));
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107291), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(found[0], SelectionInvoker.EditTemplate(942996))));
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106740), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(found[0], SelectionInvoker.EditTemplate(1962))));
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106774), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(found[0], SelectionInvoker.EditTemplate(1105858))));
                            count = 0;
                            int face = WindowDictionary.EditTemplate(135336);
                            // Same counter pattern as the finger loop. Each non-empty face field
                            // fills two cells: the numbered value, and a second cell whose name
                            // QueueInfo builds from the prefix, the face number and a suffix
                            // lookup, read from the template row under the same kind of name.
                            while ((face > WindowDictionary.EditTemplate(135356) ? 1 : 0) == WindowDictionary.EditTemplate(135360))
                            {
                                string faceValue = Package.EditTemplate(PluginLayout.EditTemplate(found[0], ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(2840), DomainTree.EditTemplate(ref face))));
                                if (!DeploymentResolver.EditTemplate(faceValue, ""))
                                {
                                    count += 1;
                                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1106798), DomainTree.EditTemplate(ref face)), rowIndex), faceValue);
                                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1106798), DomainTree.EditTemplate(ref face), SelectionInvoker.EditTemplate(1110444)), rowIndex), Package.EditTemplate(PluginLayout.EditTemplate(found[0], QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(2840), DomainTree.EditTemplate(ref face), SelectionInvoker.EditTemplate(1110444)))));
                                }
                                face += 1;
                            }
                            // The face count goes into the cell named by the bare face prefix, the
                            // same prefix that the numbered face cells extend.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106798), rowIndex), DomainTree.EditTemplate(ref count));
                            // The check reads back the cell just filled from the fourth copied
                            // field, from uf rather than from found[0]. When
                            // ActivityDesigner.EditTemplate matches its text against the empty
                            // string, the face count just written is replaced by a looked-up
                            // value.
                            if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106774), rowIndex))), ""))
                                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106798), rowIndex), SelectionInvoker.EditTemplate(301));
                            count = 0;
                            // Unlike the two loops above, the card loop breaks at the first empty
                            // field. count is therefore the length of the unbroken run from the
                            // start value, and a gap hides every later card even if it has data.
                            for (int card = WindowDictionary.EditTemplate(135368); (card > WindowDictionary.EditTemplate(135384) ? 1 : 0) == WindowDictionary.EditTemplate(135388); card += 1)
                            {
                                string cardValue = Package.EditTemplate(PluginLayout.EditTemplate(found[0], ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1111579), DomainTree.EditTemplate(ref card))));
                                if (DeploymentResolver.EditTemplate(cardValue, ""))
                                {
                                    break;
                                }
                                count += 1;
                                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1107278), DomainTree.EditTemplate(ref card)), rowIndex), cardValue);
                            }
                            // The card count goes into the cell named by the bare card prefix.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107278), rowIndex), DomainTree.EditTemplate(ref count));
                            // Clears the picture cell before any decoding, so a row with no usable
                            // bytes ends with a null picture.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), rowIndex), null);
                            try
                            {
                                // A non-empty picture field on the template row replaces any bytes
                                // from the person row, after TemplateStack.EditTemplate converts
                                // its text. If that conversion throws, image keeps the person-row
                                // bytes.
                                if (0 == ((PluginLayout.EditTemplate((found[0]), SelectionInvoker.EditTemplate(920902)) == null) ? 1 : ((DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate((found[0]), SelectionInvoker.EditTemplate(920902))), "")) ? 1 : 0)))
                                    image = TemplateStack.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate((found[0]), SelectionInvoker.EditTemplate(920902))));
                            }
                            catch
                            {
                            }
                        }
                        // Decodes only when image holds at least one byte; null or zero length
                        // leaves the picture cell cleared.
                        if ((image == null ? 0 : (image.Length > 0 ? 1 : 0)) > 0)
                        {
                            MemoryStream stream = MenuLayout.EditTemplate(image, 0, image.Length); 
                            System.Drawing.Image picture;
                            try
                            {
                                DriveConverter.EditTemplate(stream, image, 0, image.Length);
                                // The decoded image is copied into a new Bitmap and then disposed
                                // by the using block, so picture does not depend on the stream.
                                // The stream goes to ConditionTree.EditTemplate in finally even
                                // when decoding throws.
                                using (System.Drawing.Image decoded = MethodFactory.EditTemplate(stream, false))
                                    picture = new System.Drawing.Bitmap(decoded);
                            }
                            finally
                            {
                                if (stream != null)
                                    ConditionTree.EditTemplate(stream);
                            }
                            // The Bitmap becomes the cell value, and the raw bytes go to
                            // ControlLoader.EditTemplate on the same cell. FreeToolbar uses the
                            // same pairing.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), rowIndex), picture);
                            ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), rowIndex), image);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads finger templates for each row from zk through ActivatorLoader.EditTemplate, then
        /// writes each template and the number found into that row's cells.
        /// </summary>
        private void ProcessPartition(object sender, EventArgs e)
        {
            TreeNodeQueue.EditTemplate(this, PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)));
            QueueAttribute db = new QueueAttribute();
            string deviceName;
            string current = sessionCollection;
            deviceName = current;
            // Both branches are empty. ResourceOptions.CleanDirectory(zk) is called only when
            // deviceName matches the lookup, and its result serves only as the condition.
            if (!DeploymentResolver.EditTemplate(deviceName, SelectionInvoker.EditTemplate(960491))) 
            {
            }
            else if (ResourceOptions.CleanDirectory(zk))
            {
            }
            for (int row = 0; row < PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)); row += 1)
            {
                // Rows whose marker cell matches the looked-up value are skipped before the ud
                // check and before the per-row DeploymentDictionary call.
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), row))), SelectionInvoker.EditTemplate(301)))
                    continue;
                // Once ud is true, nothing in these handlers sets it back to false. A later pass
                // therefore also stops at its first row that is not skipped.
                if (ud)
                    break;
                DeploymentDictionary.EditTemplate(this, row);
                string rowDevice = sessionCollection;
                // sessionCollection is read again for every row. A row is left untouched unless
                // the value matches the same lookup as the opening check, though it has already
                // been counted by DeploymentDictionary.EditTemplate.
                if (!DeploymentResolver.EditTemplate(rowDevice, SelectionInvoker.EditTemplate(960491))) 
                {
                    continue;
                }
                int count = 0;
                string personId = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106620), row)));
                // finger runs from a start constant, stays below an end constant and steps by a
                // third constant. Each call fills template, templateLength and flag by ref, and
                // only template is stored.
                for (int finger = WindowDictionary.EditTemplate(135444); finger < WindowDictionary.EditTemplate(135468); finger += WindowDictionary.EditTemplate(135464))
                {
                    string template = "";
                    int templateLength = 0;
                    int flag = 0;
                    if (ActivatorLoader.EditTemplate(zk, personId, finger, ref template, ref templateLength, ref flag))
                    {
                        count += 1;
                        // The cell suffix is finger + 1: finger 0 writes the cell numbered 1, one
                        // of the numbered cells that LoadQueue fills from template fields.
                        int column = finger + 1;
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1106761), DomainTree.EditTemplate(ref column)), row), template);
                    }
                }
                // count is the number of successful reads, written to the same count cell that
                // LoadQueue fills.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107259), row), DomainTree.EditTemplate(ref count));
            }
            string closingDevice = sessionCollection;
            // Mirrors the opening check: ToolbarCollection.CleanDirectory(zk) is called only when
            // the device name matches the same lookup.
            if (!DeploymentResolver.EditTemplate(closingDevice, SelectionInvoker.EditTemplate(960491))) 
            {
            }
            else if (ToolbarCollection.CleanDirectory(zk))
            {
            }
            NodeStack.EditTemplate(this);
        }

        /// <summary>
        /// Refreshes each row's template, template length and photo. For one device name the data
        /// comes from zk through ComponentCollection and DialogTree; for a second name it comes
        /// from the BrareNor API.
        /// </summary>
        private void ReduceXmlFile(object sender, EventArgs e)
        {
            TreeNodeQueue.EditTemplate(this, PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)));
            QueueAttribute db = new QueueAttribute();
            string folder, deviceName;
            string current = sessionCollection;
            deviceName = current;
            if (!DeploymentResolver.EditTemplate(deviceName, SelectionInvoker.EditTemplate(960491))) 
            {
            }
            else if (ResourceOptions.CleanDirectory(zk))
            {
            }
            // folder is the text from ReferenceConverter.EditTemplate joined with a looked-up
            // suffix. ConditionLoader.EditTemplate is called on it when the QueueLayout test
            // equals a constant.
            folder = ReferenceLoader.EditTemplate(ReferenceConverter.EditTemplate(), SelectionInvoker.EditTemplate(1106811));
            if ((QueueLayout.EditTemplate(folder) ? 1 : 0) == WindowDictionary.EditTemplate(135476))
            {
                System.IO.DirectoryInfo created = ConditionLoader.EditTemplate(folder);
            }
            for (int row = 0; row < PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)); row += 1)
            {
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), row))), SelectionInvoker.EditTemplate(301)))
                    continue;
                if (ud)
                    break;
                string personId = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106620), row)));
                int count = 0;
                string template = "";
                int templateLength = 0;
                string rowDevice = sessionCollection;
                if (DeploymentResolver.EditTemplate(rowDevice, SelectionInvoker.EditTemplate(960491))) 
                {
                    // Reads the template at the fixed index 1 only. On success the template and
                    // its length go into their cells and count becomes 1; otherwise count stays 0.
                    if (ComponentCollection.EditTemplate(zk, personId, 1, ref template, ref templateLength))
                    {
                        count += 1;
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107456), row), template);
                        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107531), row), DomainTree.EditTemplate(ref templateLength));            
                    }
                    // Clears the picture cell first, so a row whose photo cannot be fetched shows
                    // no picture.
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), null);
                    try
                    {
                        // The path is built from folder, personId and a looked-up suffix. Any
                        // exception from this call is swallowed, so the row carries on to
                        // DialogTree.EditTemplate.
                        PcitureSite.EditTemplate(QueueInfo.EditTemplate(folder, personId, SelectionInvoker.EditTemplate(958352)));
                    }
                    catch
                    {
                    }
                    // When DialogTree.EditTemplate returns true, the file at that same path is
                    // loaded and passed through DomainEditor.EditTemplate. The result feeds both
                    // the cell value (via LineProvider) and ControlLoader (via Stub). The loaded
                    // bitmap goes to ConditionTree.EditTemplate in finally.
                    if (DialogTree.EditTemplate(zk, personId, folder))
                    {
                        System.Drawing.Bitmap bitmap = ControlDesigner.EditTemplate(QueueInfo.EditTemplate(folder, personId, SelectionInvoker.EditTemplate(958352)));
                        try
                        {
                            System.Drawing.Image photo = DomainEditor.EditTemplate(bitmap);
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), LineProvider.EditTemplate(photo));          
                            ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), Stub.EditTemplate(this, photo));         
                            // photo is handed to EditorStream.EditTemplate only after both cell
                            // writes have taken what they need from it.
                            EditorStream.EditTemplate(photo);
                        }
                        finally
                        {
                            if (bitmap != null)
                                ConditionTree.EditTemplate(bitmap);
                        }
                    }
                    // count is written to the cell that LoadQueue uses for the face count, not to
                    // the finger count cell.
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106798), row), DomainTree.EditTemplate(ref count));          
                }
                else if (DeploymentResolver.EditTemplate(rowDevice, SelectionInvoker.EditTemplate(1107846)))
                {
                    // The person data is fetched with device._password and the id converted by
                    // CommandService.EditTemplate. When BitmapToken's result equals a constant,
                    // continue skips the row and also skips the DeploymentDictionary call at the
                    // end of the loop body.
                    BrareNor.DeviceData personData = VectorEditor.EditTemplate(BrareNor_, device._password, CommandService.EditTemplate(personId));
                    if ((BitmapToken.EditTemplate(personData) ? 1 : 0) == WindowDictionary.EditTemplate(135500))
                        continue;
                    BrareNor.DeviceData otherData = WindowStream.EditTemplate(BrareNor_, device._password, SelectionInvoker.EditTemplate(944091), SelectionInvoker.EditTemplate(1090776));
                    string photoText = "";
                    // The cast to List<PhotoInfo> throws if the returned object is of another
                    // type. A null result casts without error.
                    System.Collections.Generic.List<BrareNor.PhotoInfo> photos = (System.Collections.Generic.List<BrareNor.PhotoInfo>) ToolbarToken.EditTemplate(personData);       
                    for (int index = 0; index < PackageStream.EditTemplate(photos); index += 1)
                    {
                        // photoText accumulates across photos: each pass joins the previous text,
                        // a lookup, one photo field, another lookup and a second photo field
                        // through FileSettings.EditTemplate.
                        var parts = new string[]{
                                     photoText,
                                     SelectionInvoker.EditTemplate(919886),
                                     PartitionOptions.EditTemplate(TemplateSet.EditTemplate(photos, index)), 
                                     SelectionInvoker.EditTemplate(907907),
                                     EditorType.EditTemplate(TemplateSet.EditTemplate(photos, index))
                        };
                        photoText = FileSettings.EditTemplate(parts);
                        // The second field is converted into bytes and decoded. Every photo writes
                        // the same picture cell, so only the last photo in the list remains. For
                        // example, with three photos the cell ends with the third.
                        byte[] photoBytes = TemplateStack.EditTemplate(EditorType.EditTemplate(TemplateSet.EditTemplate(photos, index)));
                        {
                            MemoryStream photoStream = MenuLayout.EditTemplate(photoBytes, 0, photoBytes.Length);
                            try
                            {
                                // Same decode pattern as in LoadQueue: the Bitmap copy outlives
                                // the disposed decoded image, and the stream goes to
                                // ConditionTree.EditTemplate in finally.
                                DriveConverter.EditTemplate(photoStream, photoBytes, 0, photoBytes.Length);
                                System.Drawing.Image photoImage;
                                using (System.Drawing.Image decodedPhoto = MethodFactory.EditTemplate(photoStream, false))
                                    photoImage = new System.Drawing.Bitmap(decodedPhoto);
                                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), photoImage);
                            }
                            finally
                            {
                                if (photoStream != null)
                                    ConditionTree.EditTemplate(photoStream);
                            }
                        }
                    }
                }
                // Reached for every row that is not skipped, whichever device branch ran,
                // including a row where neither branch matched.
                DeploymentDictionary.EditTemplate(this, row);
            }
            string closingDevice = sessionCollection;
            // Mirrors the opening check: ToolbarCollection.CleanDirectory(zk) runs only for the
            // first device name.
            if (!DeploymentResolver.EditTemplate(closingDevice, SelectionInvoker.EditTemplate(960491))) 
            {
            }
            else if (ToolbarCollection.CleanDirectory(zk))
            {
            }
            NodeStack.EditTemplate(this);
        }

        private void ExtractStore(object sender, EventArgs e)
        {
            // A single call that passes uf and two looked-up values to PageTree.EditTemplate; the
            // handler does nothing else.
            PageTree.EditTemplate(uf, SelectionInvoker.EditTemplate(1111588), SelectionInvoker.EditTemplate(962471));
        }

        private void SelectPciture(object sender, EventArgs e)
        {
            // Returns at once when FileStack.EditTemplate(uf) is null. The same result is used
            // below to find the row to show.
            if (null == FileStack.EditTemplate(uf))
                return;
            // Acts only when the property read by ToolboxService on the picture column is true.
            // The cell value is cast to Image: a value of another type throws and is swallowed,
            // while null passes through to ConnectionType.EditTemplate with uz.
            if (ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(uf), SelectionInvoker.EditTemplate(1106787))))
            {
                try
                {
                    ConnectionType.EditTemplate(uz, (System.Drawing.Image)DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), ServerSettings.CleanDirectory(FileStack.EditTemplate(uf)))));
                }
                catch
                {
                }
            }
        }

        private void EnableNode(object sender, EventArgs e)
        {
            // Prepares frm_send_to_other_device by copying the device kind, code and
            // sessionCollection name, and by matching dgv_personel's picture column setting to
            // uf's. It then copies every cell value and the ControlLoader value of every cell
            // before showing the form.
            frm_send_to_other_device send = PageManager.EditTemplate();
            send.device_kind = device._device_kind_id;
            send.code = device._code;
            send.device_name = sessionCollection;
            RegistryStream.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(send.dgv_personel), SelectionInvoker.EditTemplate(1106787)), ToolboxService.EditTemplate(RegistryProvider.EditTemplate(FileSite.EditTemplate(uf), SelectionInvoker.EditTemplate(1106787))));
            for (int row = 0; row < EditorConverter.EditTemplate(uf); row += 1)
            {
                // A row is added to dgv_personel for each source row, but cells are addressed by
                // the source index row, not dst_row. Each added row must therefore land at that
                // same index for the copy to line up.
                int dst_row = MenuCollection.EditTemplate(WindowSite.EditTemplate(send.dgv_personel));
                for (int col = 0; col < AddinHelper.EditTemplate(uf); col += 1)
                {
                    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(send.dgv_personel, col, row), DriveEventArgs.EditTemplate(EditorSerializer.EditTemplate(uf, col, row)));
                    ControlLoader.EditTemplate(EditorSerializer.EditTemplate(send.dgv_personel, col, row), NetworkStack.EditTemplate(EditorSerializer.EditTemplate(uf, col, row)));
                }
            }
            System.Windows.Forms.DialogResult ok = AssistantFactory.EditTemplate(send);
        }

        private void AllocateStream(object sender, EventArgs e)
        {
            // Sets the stop flag that ProcessPartition, ReduceXmlFile and FreeToolbar check once
            // per row.
            ud = true;
        }

        private void UnregisterLine(object sender, EventArgs e)
        {
            // Passes an empty string to SolutionTree.EditTemplate with vc, then calls
            // RegistryStream.EditTemplate with true on every row returned by Pane.EditTemplate.
            SolutionTree.EditTemplate(vc, "");
            for (int row = 0; row < EditorConverter.EditTemplate(uf); row += 1)
            {
                RegistryStream.EditTemplate(Pane.EditTemplate(WindowSite.EditTemplate(uf), row), true);
            }
        }

        private void EditTemplate(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only events for which MenuContext.EditTemplate(e) is 0 are handled; any other value
            // returns before any cell is touched.
            if (MenuContext.EditTemplate(e) != 0)
                return;
            try
            {
                // A null marker cell first receives a constant so the comparison below has a value
                // to read. The cell is then set to one of two other constants, depending on
                // whether its text matches the looked-up value, and any exception is swallowed.
                if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), DriveSettings.EditTemplate(e))) == null)
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), DriveSettings.EditTemplate(e)), WindowDictionary.EditTemplate(135628));
                if (DeploymentResolver.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), DriveSettings.EditTemplate(e)))), SelectionInvoker.EditTemplate(301)))
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), DriveSettings.EditTemplate(e)), WindowDictionary.EditTemplate(135632));
                else
                    MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), DriveSettings.EditTemplate(e)), WindowDictionary.EditTemplate(135636));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads each row's picture with one db.gye query per row, built from personId, and uses
        /// only the first result row.
        /// </summary>
        private void FreeToolbar(object sender, EventArgs e)
        {
            QueueAttribute db = new QueueAttribute();
            TreeNodeQueue.EditTemplate(this, PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)));
            for (int row = 0; row < PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)); row += 1)
            {
                if (ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), row))), SelectionInvoker.EditTemplate(301)))
                    continue;
                if (ud)
                    break;
                string personId = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106620), row)));
                System.Data.DataTable result = db.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1111631), personId));
                byte[] image = null;
                // Both the value and the ControlLoader value of the picture cell are cleared
                // before the query result is read, so a row without a stored picture ends up
                // empty.
                MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), null);
                ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), null);
                try
                {
                    // Reading row 0 of an empty result throws, and so does casting a value that is
                    // not byte[]. The catch-all then leaves the cleared picture in place and moves
                    // on to the per-row call.
                    if (0 == ((PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(result), 0), SelectionInvoker.EditTemplate(920902)) == null) ? 1 : ((DeploymentResolver.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(result), 0), SelectionInvoker.EditTemplate(920902))), "")) ? 1 : 0)))
                    {
                        image = (byte[]) PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(result), 0), SelectionInvoker.EditTemplate(920902));
                        MemoryStream stream = MenuLayout.EditTemplate(image, 0, image.Length);
                        try
                        {
                            DriveConverter.EditTemplate(stream, image, 0, image.Length);
                            System.Drawing.Image picture;
                            using (System.Drawing.Image decoded = MethodFactory.EditTemplate(stream, false))
                                picture = new System.Drawing.Bitmap(decoded);
                            // Same decode pattern as LoadQueue: the Bitmap copy becomes the value,
                            // the bytes go to ControlLoader.EditTemplate, and the stream is passed
                            // to ConditionTree.EditTemplate in finally.
                            MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), picture);
                            ControlLoader.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), row), image);
                        }
                        finally
                        {
                            if (stream != null)
                                ConditionTree.EditTemplate(stream);
                        }
                    }
                }
                catch
                {
                }
                DeploymentDictionary.EditTemplate(this, row);
            }
            // Called after the loop ends, whether it ran through every row or stopped early
            // because ud was set.
            NodeStack.EditTemplate(this);
        }
    }
}
