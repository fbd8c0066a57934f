using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop version's message boxes.</summary>
    public static class Message
    {
        public static void ok(string text)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void error(string text)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Asks for a text (value is its start and the answer); false when the user cancels.</summary>
        public static bool input(string title, string prompt, ref string value)
        {
            using (Form f = new Form())
            {
                Label l = new Label { Text = prompt, Location = new Point(10, 10), AutoSize = true };
                TextBox t = new TextBox { Text = value, Location = new Point(10, 35), Width = 260 };
                Button b_ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(114, 70) };
                Button b_cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 70) };
                f.Text = title;
                f.ClientSize = new Size(280, 105);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.AddRange(new Control[] { l, t, b_ok, b_cancel });
                f.AcceptButton = b_ok;
                f.CancelButton = b_cancel;
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                value = t.Text;
                return true;
            }
        }
    }
}
