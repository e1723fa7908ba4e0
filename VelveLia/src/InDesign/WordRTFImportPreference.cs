/*
 * Describes the host object that holds text-import options as a late-bound COM interface. Casting
 * a COM object to it queries for the GUID below, and each property get or set then goes to the
 * host through IDispatch by DispId. It exposes five read-write bool flags and one read-write
 * page-break setting, with no managed state kept between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("0AD96848-913E-11D2-9293-0000C0CCD0E3")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface WordRTFImportPreference
{
	/// <summary>
	/// As with every property here, the DispId is written on the property and both accessors and
	/// must stay identical in all three places.
	/// </summary>
	[DispId(2001290836)]
	bool ImportFootnotes
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001290836)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001290836)]
		set;
	}

	[DispId(2001290564)]
	bool ImportEndnotes
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001290564)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001290564)]
		set;
	}

	/// <summary>
	/// The enum crosses as its underlying integer, so its member values must line up with the
	/// host's numbering.
	/// </summary>
	[DispId(2001748295)]
	idConvertPageBreaks ConvertPageBreaks
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001748295)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001748295)]
		set;
	}

	[DispId(2001030740)]
	bool ImportIndex
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001030740)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2001030740)]
		set;
	}

	[DispId(2002014019)]
	bool ImportTOC
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2002014019)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2002014019)]
		set;
	}

	[DispId(2003980870)]
	bool RemoveFormatting
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2003980870)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2003980870)]
		set;
	}
}
