/*
 * Describes one globally opened port as a COM object. Its protocol, port number and enabled flag
 * can each be read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("E0483BA0-47FF-4D9C-A6D6-7741D0B195F7")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwOpenPort
	{
		/// <summary>
		/// This property is typed with the protocol enum, so TCP reads back as 6 and UDP as 17.
		/// </summary>
		[DispId(3)]
		NET_FW_IP_PROTOCOL_ Protocol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		/// <summary>
		/// The port travels as a plain int, and no range check is done on the managed side before
		/// it reaches the native object.
		/// </summary>
		[DispId(4)]
		int Port
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(7)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			set;
		}
	}
}
