/*
 * Declares the rule collection returned by INetFwPolicy2.Rules. Add hands a filled-in INetFwRule
 * to the native collection as a COM interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;
namespace NetFwTypeLib
{
	[Guid("9C4C6277-5027-441E-AFAE-CA1F542DA009")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwRules : IEnumerable
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.Interface)] INetFwRule rule);
	}
}
