/*
 * Describes the host's XML export settings as a late-bound COM interface. The cast queries for the
 * GUID below, and each of the three read-write properties is then an IDispatch get or put under
 * its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("0302543E-2584-4FDC-B34E-033E184AF06A")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface XMLExportPreference
{
	[DispId(1483040371)]
	bool ExportFromSelected
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1483040371)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1483040371)]
		set;
	}

	/// <summary>
	/// The encoding enum is sent as its underlying integer, so its values must match the host's
	/// numbering.
	/// </summary>
	[DispId(1937131077)]
	idXMLFileEncoding FileEncoding
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1937131077)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1937131077)]
		set;
	}

	[DispId(1483039599)]
	bool CopyOriginalImages
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1483039599)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1483039599)]
		set;
	}
}
