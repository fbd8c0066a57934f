using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Helpers the other version's forms share.</summary>
    public static partial class CommanMethods
    {
        /// <summary>Only styles the form: the designer has already set its font, colours and
        /// right-to-left layout, and they are kept as given.</summary>
        public static void SetFormStyle(Form form)
        {
        }
    }
}
