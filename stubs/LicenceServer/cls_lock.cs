// Stand-in for cls_lock, the product's check of the serial and answer that its lock server sends (NET.check_data
// asks it: 0 is a good lock, 1 and 2 are refusals). The lock and its server cannot be had, so this stand-in
// refuses every lock, as sql_management refuses every key.
namespace TimeWork
{
    public static class cls_lock
    {
        public static int check(string serial, string answer)
        {
            return 2;
        }
    }
}
