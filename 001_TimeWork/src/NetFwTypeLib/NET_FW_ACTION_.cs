/*
 * Lists rule actions with implicit values: BLOCK is 0, ALLOW is 1 and MAX is 2.
 */
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[TypeIdentifier("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_ACTION_")]
	public enum NET_FW_ACTION_
	{
		NET_FW_ACTION_BLOCK,
		NET_FW_ACTION_ALLOW,
		NET_FW_ACTION_MAX
	}
}
