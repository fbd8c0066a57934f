/*
 * Exposes one static routine that calls FreeOptions on seven types in a fixed order, taking no
 * arguments and returning nothing.
 */
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;



namespace TimeWork
{
    internal partial class cls_update_database
    {
        /// <summary>
        /// The calls run one after another, so an exception thrown by any FreeOptions call skips
        /// every call listed after it.
        /// </summary>
        public static void web_initial()
        {
            ActionEventArgs.FreeOptions();
            DeploymentScope.FreeOptions();
            ImageLayout.FreeOptions();
            AssistantEditor.FreeOptions();
            BookmarkSettings.FreeOptions();
            DriveOptions.FreeOptions();
            NodeEventArgs.FreeOptions();
        }
    }
}
