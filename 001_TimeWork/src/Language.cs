using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop controls' language: their texts are written in Persian in their designers.</summary>
    public static partial class Language
    {
        /// <summary>Only styles the control: its designer has set its texts and layout, which are kept as given.</summary>
        public static void Apply(Control control)
        {
        }
    }
}
