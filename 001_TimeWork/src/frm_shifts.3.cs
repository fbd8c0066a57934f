/*
 * Event handlers and disposal for the shifts form, in one part of the partial frm_shifts class.
 * OpenToolbox pairs members, passing EditorQueue.EditTemplate's result on one member to
 * ControlFactory.EditTemplate with another. EnableStore and DeployImage each open a modal child
 * form. EnableStore loads rows for the shift picked in frm_shift_list. DeployImage hands a shift
 * id taken from the current euk item to frm_shift_event. CleanDirectory spreads one flag read from
 * ewj over eight members, four directly and four through a comparison.
 */
using PriberexObjects;
using System;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_shifts : Form
    {
        void OpenToolbox(object sender, EventArgs e)
        {
            // Each line is independent: the left argument is the target member and the member
            // inside EditorQueue.EditTemplate is its source, so a new pair needs only a new line.
            ControlFactory.EditTemplate(urlHeader, EditorQueue.EditTemplate(evb));
            ControlFactory.EditTemplate(uriInstance, EditorQueue.EditTemplate(parentUserData));
            ControlFactory.EditTemplate(activeOutput, EditorQueue.EditTemplate(evc));
            ControlFactory.EditTemplate(nextVersion, EditorQueue.EditTemplate(evh));
            ControlFactory.EditTemplate(parentReason, EditorQueue.EditTemplate(evi));
            ControlFactory.EditTemplate(valuesInstance, EditorQueue.EditTemplate(evj));
            ControlFactory.EditTemplate(variablePosition, EditorQueue.EditTemplate(currentManager));
            ControlFactory.EditTemplate(queryCount, EditorQueue.EditTemplate(evk));
            ControlFactory.EditTemplate(urlID, EditorQueue.EditTemplate(evl));
            ControlFactory.EditTemplate(categoryAvailable, EditorQueue.EditTemplate(urlAvailable));
            ControlFactory.EditTemplate(messageCache, EditorQueue.EditTemplate(containerList));
            ControlFactory.EditTemplate(categoryLength, EditorQueue.EditTemplate(handlerCount));
            ControlFactory.EditTemplate(managerPosition, EditorQueue.EditTemplate(pathID));
            ControlFactory.EditTemplate(firstTimer, EditorQueue.EditTemplate(pathLength));
            ControlFactory.EditTemplate(rootLock, EditorQueue.EditTemplate(colorCache));
            ControlFactory.EditTemplate(wrapperHandle, EditorQueue.EditTemplate(lockHeader));
            ControlFactory.EditTemplate(dataAvailable, EditorQueue.EditTemplate(managerMap));
            ControlFactory.EditTemplate(optionsLength, EditorQueue.EditTemplate(queryID));
            ControlFactory.EditTemplate(sessionPosition, EditorQueue.EditTemplate(cancelCount));
            ControlFactory.EditTemplate(syncObjectInitialized, EditorQueue.EditTemplate(lastColor));
            ControlFactory.EditTemplate(fontID, EditorQueue.EditTemplate(childFilter));
            ControlFactory.EditTemplate(generatorHeader, EditorQueue.EditTemplate(reasonID));
            ControlFactory.EditTemplate(parentLock, EditorQueue.EditTemplate(filterSet));
        }
        void EnableStore(object sender, EventArgs e)
        {
            frm_shift_list form = new frm_shift_list();
            DialogResult result = form.ShowDialog();
            // The returned DialogResult is not consulted; only the dialog's ok field decides
            // whether rows are loaded, so closing it any other way leaves this form untouched.
            if (form.ok)
            {
                // name is captured before EditTemplate(Shifts) runs and is written back to evn
                // only when ActivityDesigner.EditTemplate(name, "") returns true.
                String name = FormType.EditTemplate(evn);
                QueueAttribute obj = new QueueAttribute();
                // The query argument combines a SelectionInvoker value with the chosen form.shid;
                // the table is then turned into a DataRow array for this class's EditTemplate
                // overload.
                System.Data.DataTable dt = obj.gye(ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1565088), form.shid));
                System.Data.DataRow[] Shifts = BookmarkHelper.EditTemplate(dt);
                EditTemplate(Shifts);
                if (ActivityDesigner.EditTemplate(name, "")) ReferenceDictionary.EditTemplate(evn, name);
            }
        }
        void CleanDirectory(object sender, CHB._EventArgs e)
        {
            // These four members receive the ewj flag itself.
            XmlFileDictionary.EditTemplate(reasonID, FunctionQueue.EditTemplate(ewj));
            XmlFileDictionary.EditTemplate(generatorHeader, FunctionQueue.EditTemplate(ewj));
            XmlFileDictionary.EditTemplate(filterSet, FunctionQueue.EditTemplate(ewj));
            XmlFileDictionary.EditTemplate(parentLock, FunctionQueue.EditTemplate(ewj));
            // Here the flag becomes 1 or 0 and is compared with a WindowDictionary value, so a
            // flag of true gives 1 and each member is true only where its value is 1.
            XmlFileDictionary.EditTemplate(handlerCount, (FunctionQueue.EditTemplate(ewj) ? 1 : 0) == WindowDictionary.EditTemplate(415300));
            XmlFileDictionary.EditTemplate(categoryLength, (FunctionQueue.EditTemplate(ewj) ? 1 : 0) == WindowDictionary.EditTemplate(415304));
            XmlFileDictionary.EditTemplate(containerList, (FunctionQueue.EditTemplate(ewj) ? 1 : 0) == WindowDictionary.EditTemplate(415308));
            XmlFileDictionary.EditTemplate(messageCache, (FunctionQueue.EditTemplate(ewj) ? 1 : 0) == WindowDictionary.EditTemplate(415312));
        }
        void DeployImage(object sender, EventArgs e)
        {
            // With no item from euk the chains below would have nothing to read, so the handler
            // exits before creating the form.
            if (FileStack.EditTemplate(euk) == null) 
                return;

            frm_shift_event form = new frm_shift_event();
            // The euk item is read twice through the same chain, differing only in the
            // SelectionInvoker argument: one result goes to SolutionTree.EditTemplate with the
            // form, the other becomes shid.
            SolutionTree.EditTemplate(form, ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1565173), Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(euk)), SelectionInvoker.EditTemplate(1565186))))));
            form.shid = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(euk)), SelectionInvoker.EditTemplate(1559388)))); 
            // Nothing is read back from the dialog after it closes.
            DialogResult result = form.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // eui is handed to ConditionTree.EditTemplate only on explicit disposal and when set;
            // base.Dispose runs in every case.
            if (disposing && (eui != null))
            {
                ConditionTree.EditTemplate(eui);
            }
            base.Dispose(disposing);
        }
    }
}
