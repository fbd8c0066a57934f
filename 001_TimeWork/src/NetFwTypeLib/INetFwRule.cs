/*
 * Describes a single firewall rule as a COM object, whose settable properties are filled in before
 * the rule is passed to INetFwRules.Add. Text values cross as BSTR strings, while protocol,
 * direction and action cross as an int or as enums. The GUID and dispatch ids tie each property to
 * the native rule, so editing them changes which native member a call reaches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NetFwTypeLib
{
	[Guid("AF230D27-BABA-4E42-ACED-F524F22CFCE2")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwRule
	{
		/// <summary>
		/// This property and the other BStr properties convert between managed strings and COM
		/// BSTRs on every get and set.
		/// </summary>
		[DispId(1)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(2)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Unlike INetFwOpenPort.Protocol, this is a plain int, so enum values are cast before
		/// assignment. For example, (int)NET_FW_IP_PROTOCOL_TCP gives 6.
		/// </summary>
		[DispId(5)]
		int Protocol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}

		/// <summary>
		/// Ports are text rather than a number, so port 8080 is assigned as the string "8080".
		/// </summary>
		[DispId(6)]
		string LocalPorts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(11)]
		NET_FW_RULE_DIRECTION_ Direction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[param: In]
			set;
		}

		[DispId(13)]
		string InterfaceTypes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A rule added with this flag false stays in the collection but is not applied.
		/// </summary>
		[DispId(14)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[param: In]
			set;
		}

		[DispId(15)]
		string Grouping
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Takes NET_FW_ACTION_ values, where BLOCK is 0 and ALLOW is 1.
		/// </summary>
		[DispId(18)]
		NET_FW_ACTION_ Action
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			[param: In]
			set;
		}
	}
}
