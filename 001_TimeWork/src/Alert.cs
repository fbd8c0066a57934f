/*
 * Holds the Load handler that InitializeComponent attaches to the Alert form's Load event.
 */
namespace TimeWork
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class Alert : System.Windows.Forms.Form
    {
        private void Alert_Load(object sender, System.EventArgs e)
        {
            bool c = this.yes_btn.Visible;
        }
    }
}
