/*
 * Exposes the host's stroke style collection: Count reports its size, the indexer fetches one
 * entry as a late-bound object, and IEnumerable lets foreach walk it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("C7389C0F-88CA-4F14-9F2B-DE5D00EE1AD8")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface StrokeStyles : IEnumerable
{
	[DispId(1668183141)]
	int Count
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668183141)]
		get;
	}

	/// <summary>
	/// The index is sent as a VARIANT, so any key type the host accepts can be passed.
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
