using System.Linq;
using System.Net.NetworkInformation;

namespace TimeWork
{
    /// <summary>The members of fnc that name this computer (page/page_set_alarm keeps its alarms under it).</summary>
    public partial class fnc
    {
        /// <summary>The physical (MAC) address of the first working network card of this computer, "" when none.</summary>
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                .OrderBy(n => n.OperationalStatus == OperationalStatus.Up ? 0 : 1)
                .FirstOrDefault();
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// The address the alarms of the user's computer are kept under. The page stores GetMacAddress() when an
        /// alarm is saved and reads them back under this name; a browser's own card address does not reach the
        /// server, so it is the same address.
        /// </summary>
        public static string GetMacAddressUser()
        {
            return GetMacAddress();
        }
    }
}
