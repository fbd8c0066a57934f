using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_message_talvevo : Form
    {
        public frm_message_talvevo()
        {
            InitializeComponent();
#if OBFUSCATED_LOOKUPS
            FunctionList.DisposeConfig(this);
#endif
        }

        public DialogResult show(string body, string date)
        {
            rtb_deger.Text = body;
            lbl_tarih.Text = "Tarih: " + date;
            rtb_deger.ScrollBars = RichTextBoxScrollBars.Vertical;
            // Modal; btn_kapat_3 carries DialogResult.Cancel, so closing returns Cancel without
            // any click-handler code.
            return ShowDialog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void labelX1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Releasing capture and posting a caption hit lets Windows drag this borderless
                // form as if its title bar were pressed.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void btn_kapat_3_Click(object sender, EventArgs e)
        {
        }

        private void rtb_deger_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            OpenLink(e.LinkText);
        }

        private void OpenLink(string link)
        {
#if OBFUSCATED_LOOKUPS
            if (gzm(link))
            {
                // Reached only when gzm accepts the link; any link it rejects is silently ignored,
                // and the text box stays read-only either way.
                Process.Start(link);
            }
#endif
        }
    }
}
