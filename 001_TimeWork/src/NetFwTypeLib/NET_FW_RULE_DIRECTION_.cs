using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_RULE_DIRECTION_")]
	public enum NET_FW_RULE_DIRECTION_
	{
		/// <summary>
		/// The values start at 1, IN before OUT, in line with the COM type library.
		/// </summary>
		NET_FW_RULE_DIR_IN = 1,
		NET_FW_RULE_DIR_OUT,
		NET_FW_RULE_DIR_MAX
	}
}
