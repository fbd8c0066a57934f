using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop forms' picture box (frm_option's logo): the picture shown whole.</summary>
    public class PB : PictureBox
    {
        public PB()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
