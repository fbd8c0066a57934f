/*
 * Shows a borderless dialog for viewing and saving the comment tied to the prow, date and nobat
 * fields, either for one day or, when month is set, for a whole month. The caller sets the public
 * fields before showing the form, because the Load handler reads them to choose a title and fetch
 * any stored comment. OK writes the text back through a day-specific or month-specific call, then
 * exposes it via comment and ok.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Microsoft.Win32;

namespace TimeWork
{
    public partial class frm_comment : Form
    {
        /// <summary>
        /// The message and hit-test codes let the title label act as a caption, since the form has
        /// no border to drag.
        /// </summary>
        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        public frm_comment()
        {
            // Defaults used if the caller sets nothing; ok stays false unless OK is pressed, so
            // Cancel or closing reads as no change.
            prow = ""; nobat = "N0"; date = ""; comment = ""; month = false; ok = false;
            InitializeComponent();

            DomainList.EditTemplate(this);
        }

        public string prow, nobat, date;
        public string comment;
        public bool month;
        public bool ok;

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted literal, for example O'Neil
            // becomes O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #region EventHandler
        private void frm_comment_Load(object a, EventArgs b)
        {
            System.Data.DataTable c;
            QueueAttribute d = new QueueAttribute();

            // Month mode keys the lookup on prow and a year taken from date, while day mode uses
            // prow, date and nobat.
            if (month)
            {
                lblTitle.Text = QueueInfo.EditTemplate(ComponentProviderMethodDesigner.EditTemplate(date), SelectionInvoker.EditTemplate(1320900), ContextSite.EditTemplate(date, 0, 6));
                int year = DirectoryStream.EditTemplate(ContextSite.EditTemplate(date, 0, 4));
                c = d.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1320911), EscapeSql(prow), SelectionInvoker.EditTemplate(1321004), DomainTree.EditTemplate(ref year), SelectionInvoker.EditTemplate(4097) }));
            }
            else
            {
                lblTitle.Text = QueueInfo.EditTemplate(OptionsCollection.EditTemplate(date), SelectionInvoker.EditTemplate(59694), date);
                c = d.gye(FileSettings.EditTemplate(new string[] { SelectionInvoker.EditTemplate(1321045), EscapeSql(prow), SelectionInvoker.EditTemplate(22290), EscapeSql(date), SelectionInvoker.EditTemplate(69807), EscapeSql(nobat) }));
            }

            // Only when the lookup reports a count above zero does the first entry's value replace
            // the text box contents; otherwise the designer text stays.
            if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(c)) > 0)
            {
                ReferenceDictionary.EditTemplate(txtComment, Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(c), 0), SelectionInvoker.EditTemplate(28204))));
            }
        }

        private void btnCancel_Click(object a, EventArgs b)
        {
            DialogSerializer.CleanDirectory(this);
        }

        private void btnOk_Click(object a, EventArgs b)
        {
            if (month)
                ActivityCollectionMethodDesigner.EditTemplate(Package.EditTemplate(prow), CommandService.EditTemplate(ContextSite.EditTemplate(date, 4, 2)), CommandService.EditTemplate(ContextSite.EditTemplate(date, 10, 2)), SelectionInvoker.EditTemplate(28204), FormType.EditTemplate(txtComment), "");
            else
                PartitionLayoutMethodDesigner.EditTemplate(Package.EditTemplate(prow), date, nobat, SelectionInvoker.EditTemplate(28204), FormType.EditTemplate(txtComment), "");

            MethodStack.EditTemplate();

            // Copied only after saving, so a caller that sees ok true also gets the saved text.
            comment = FormType.EditTemplate(txtComment);

            ok = true;
            DialogSerializer.CleanDirectory(this);
        }

        private void lblTitle_MouseDown(object a, MouseEventArgs b)
        {
            if (b.Button == MouseButtons.Left)
            {
                ImageResolverMethodDesigner.EditTemplate();
                // Sending non-client left-button-down with the caption hit code makes Windows
                // start a normal window drag.
                LineEventArgsMethodDesigner.EditTemplate(SolutionContextMethodDesigner.EditTemplate(this), WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion
    }
}
