/*
 * Exposes the host's table collection: Count gives its size, the indexer returns one table as a
 * late-bound object, and IEnumerable supports foreach.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("FF49C1CA-AF19-458E-AF21-0C3A797E8F89")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface Tables : IEnumerable
{
	/// <summary>
	/// Count shares its DispId with the other collection interfaces, and the host resolves it by
	/// that id rather than by name.
	/// </summary>
	[DispId(1668183141)]
	int Count
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668183141)]
		get;
	}

	[DispId(0)]
	dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}
}
