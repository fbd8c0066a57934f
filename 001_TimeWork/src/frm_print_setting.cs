using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// The print preview's settings dialog: the titles and footers of the report, grouping (with a
    /// new page per group) and the font of the grid export. ok is true when the user confirms.
    /// </summary>
    public partial class frm_print_setting : Form
    {
        public bool ok;
        public CheckBox chb_filter = new CheckBox { Text = "Group", AutoSize = true };
        public CheckBox chb_once_page = new CheckBox { Text = "Each group on its own page", AutoSize = true };
        public TextBox tb_center_title1 = new TextBox { Width = 300 };
        public TextBox tb_center_title2 = new TextBox { Width = 300 };
        public TextBox tb_footer_left = new TextBox { Width = 300 };
        public TextBox tb_footer_right = new TextBox { Width = 300 };
        public Button btn_font = new Button { Text = "Font", AutoSize = true, Font = new Font("Tahoma", 8.25F) };
        readonly Button btn_ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
        readonly Button btn_cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frm_print_setting()
        {
            Text = "Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            add(table, "Title 1", tb_center_title1);
            add(table, "Title 2", tb_center_title2);
            add(table, "Footer (left)", tb_footer_left);
            add(table, "Footer (right)", tb_footer_right);
            add(table, "", chb_filter);
            add(table, "", chb_once_page);
            add(table, "", btn_font);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(btn_ok);
            buttons.Controls.Add(btn_cancel);
            add(table, "", buttons);
            Controls.Add(table);
            AcceptButton = btn_ok;
            CancelButton = btn_cancel;
            chb_once_page.Enabled = false;
            chb_filter.CheckedChanged += (s, e) => chb_once_page.Enabled = chb_filter.Checked;
            btn_font.Click += btn_font_Click;
            Shown += (s, e) => ok = false;
            btn_ok.Click += (s, e) => ok = true;
            btn_cancel.Click += (s, e) => ok = false;
        }

        static void add(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(control);
        }

        /// <summary>The chosen font is kept on the button, where the grid export reads it.</summary>
        void btn_font_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog { Font = btn_font.Font })
                if (dialog.ShowDialog(this) == DialogResult.OK) btn_font.Font = dialog.Font;
        }
    }
}
