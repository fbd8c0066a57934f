/*
 * Declares static state for the import class: one boolean flag and two integers.
 */
namespace TimeWork
{
    internal partial class cls_import
    {
        
        public static bool stop = false;
        public static int cnt_data = 0;
        public static int progress_data = 0;
    }
}
