/*
 * Gives managed access to a host collection of table style groups: Count for its size, a default
 * indexer for single entries, and IEnumerable for foreach.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("8A87FD5A-A7A7-4267-8713-9A11A3F7955B")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface TableStyleGroups : IEnumerable
{
	[DispId(1668183141)]
	int Count
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668183141)]
		get;
	}

	/// <summary>
	/// Items come back as dynamic, not TableStyleGroup, so casting them or making late-bound member
	/// calls is left to the caller.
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
