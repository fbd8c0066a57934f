/*
 * Declares a firewall profile that is reached from INetFwPolicy.CurrentProfile. Its
 * GloballyOpenPorts property yields the enumerable collection of open ports.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("174A0DDA-E9F9-449D-993B-21AB667CA456")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwProfile
	{
		[DispId(8)]
		INetFwOpenPorts GloballyOpenPorts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
