/*
 * A COM collection of assets that supports foreach through IEnumerable and lookup through a
 * default indexer.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[Guid("AA72F72F-EA99-4B89-81BE-E6B110DA5C96")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Assets : IEnumerable
	{
		/// <summary>
		/// The index travels as a VARIANT, and each item comes back as an IDispatch object.
		/// </summary>
		[DispId(0)]
		dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
