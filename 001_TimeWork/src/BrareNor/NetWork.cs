/*
 * Holds network settings as plain strings plus a DHCP flag; no address is parsed or validated
 * here.
 */
namespace BrareNor
{
	public class NetWork
	{
		public string dNS1
		{
			get ;
			set ;
		}

		public string dNS2
		{
			get ;
			set ;
		}

		public string gateway
		{
			get ;
			set ;
		}

		public string ip
		{
			get ;
			set ;
		}

		public bool dHCPMod
		{
			get ;
			set ;
		}

		public string subnetMask
		{
			get ;
			set ;
		}
	}
}
