/*
 * Declares the COM firewall manager interface. Its one property returns the local policy, and that
 * policy leads on to the current profile.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("F7898AF5-CAC4-4632-A2EC-DA06E5111AF2")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwMgr
	{
		[DispId(1)]
		INetFwPolicy LocalPolicy
		{
			// The returned pointer is marshalled as a COM interface and wrapped in an INetFwPolicy
			// that the caller can query further.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
