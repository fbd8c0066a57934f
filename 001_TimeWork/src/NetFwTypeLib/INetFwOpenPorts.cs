/*
 * Exposes a profile's globally opened ports as a COM collection that foreach can walk.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace NetFwTypeLib
{
	[Guid("C0E9D7FA-E07E-430A-B19A-090CE82D92E2")]
	[TypeIdentifier]
	[ComImport]
	public interface INetFwOpenPorts : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator slot. Each item comes back as object and needs
		/// a cast to INetFwOpenPort.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IEnumerator GetEnumerator();
	}
}
