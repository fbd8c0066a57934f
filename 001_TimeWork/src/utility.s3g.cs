using System.Reflection;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class utility
    {
        /// <summary>Turns on the control's protected DoubleBuffered property, so it paints without flicker.</summary>
        public static void EnableDoubleBuffered(Control control)
        {
            PropertyInfo info = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            info.SetValue(control, true, null);
        }
    }
}
