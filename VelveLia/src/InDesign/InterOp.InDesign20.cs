/*
 * A COM collection of book entries that supports foreach and takes a VARIANT index; each item
 * comes back as a plain object holding an IDispatch.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[Guid("3053A69F-A963-4FA3-A834-07F5C1E73D10")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface BookContents : IEnumerable
	{
		[DispId(0)]
		object this[[MarshalAs(UnmanagedType.Struct), In] object Index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
