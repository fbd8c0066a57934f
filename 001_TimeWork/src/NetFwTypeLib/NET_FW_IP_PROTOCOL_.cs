/*
 * Maps protocol choices to IP protocol numbers: TCP is 6 and UDP is 17. ANY uses 256, which lies
 * outside the 0–255 range of real protocol numbers.
 */
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_IP_PROTOCOL_")]
	public enum NET_FW_IP_PROTOCOL_
	{
		NET_FW_IP_PROTOCOL_TCP = 6,
		NET_FW_IP_PROTOCOL_UDP = 17,
		NET_FW_IP_PROTOCOL_ANY = 256
	}
}
