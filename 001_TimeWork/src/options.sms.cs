using System.Windows.Forms;

namespace TimeWork
{
    public partial class options
    {
        /// <summary>An error message box with its own title (EmailConfig's mail errors).</summary>
        public static void ShowError(string title, string text)
        {
            MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
