using System;

namespace TimeWork
{
    // The other version's helpers for its configuration.
    public static class cls_update_Config_file
    {
        /// <summary>The program's link with the given parameters (a=1,b=2 as its query a=1&amp;b=2).</summary>
        public static string Link_application(string parameters)
        {
            return AppDomain.CurrentDomain.BaseDirectory + "?" + parameters.Replace(',', '&');
        }
    }
}
