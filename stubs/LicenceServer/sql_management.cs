// Stand-in for sql_management, the client of the product's licence server. That server cannot be had,
// so this stand-in refuses every key: get_internet_key_status answers 3 (the key's term has run out),
// and Program.initial stops with its licence message as its code does.
namespace TimeWork
{
    public class sql_management
    {
        public sql_management(string user, string password, string server)
        {
        }

        public int get_internet_key_status(string lock_id, string regahp)
        {
            return 3;
        }
    }
}
