using System.Configuration;

namespace TimeWork
{
    public partial class system
    {
        /// <summary>True on an installation whose database server is its own (appSettings local = 1): it may make its database.</summary>
        public static bool local = ConfigurationManager.AppSettings["local"] == "1";
    }
}
