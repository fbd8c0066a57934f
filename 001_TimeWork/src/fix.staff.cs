using System.Data;
using System.Linq;

namespace TimeWork
{
    public static partial class fix
    {
        public static string trim(string text)
        {
            return (text ?? "").Trim();
        }
    }
}
