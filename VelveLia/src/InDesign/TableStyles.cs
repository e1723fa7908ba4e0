/*
 * Exposes a host collection of table styles through a Count, an indexer that returns late-bound
 * items, and enumeration through IEnumerable.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("04FFA073-AECB-43A0-89BF-4263DE37A39E")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface TableStyles : IEnumerable
{
	[DispId(1668183141)]
	int Count
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668183141)]
		get;
	}

	/// <summary>
	/// The index goes over as a VARIANT, so the key type is whatever the host accepts; the result
	/// is an IDispatch surfaced as dynamic.
	/// </summary>
	[DispId(0)]
	dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}
}
