/*
 * Describes a watermark settings object that lives in the COM host. Casting a COM object to this
 * interface queries it for the GUID below. After that, each property read or write becomes an
 * IDispatch call under that property's DispId. Every property here is read-write, so a read
 * returns the host's current value and a write hands a new value to the host. Nothing is cached on
 * the managed side, so each access is a separate round trip to the host.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

/// <summary>
/// Interop type: calls are late-bound through IDispatch, so each member reaches the host
/// only by its DispId. Member names and declaration order can change freely, but the GUID and every
/// DispId must stay exactly as they are.
/// </summary>
[ComImport]
[Guid("74DD09E5-8658-4C1B-A418-073ECF955393")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface WatermarkPreference
{
	/// <summary>
	/// The DispId on the property and on both of its accessors must be identical, because a getter
	/// and setter with different ids would read one host member and write another.
	/// </summary>
	[DispId(1884711283)]
	bool WatermarkVisibility
	{
		// A bool travels inside a VARIANT as VT_BOOL, so true and false reach the host as
		// VARIANT_TRUE (-1) and VARIANT_FALSE (0).
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884711283)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884711283)]
		set;
	}

	[DispId(1884320366)]
	bool WatermarkDoPrint
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884320366)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884320366)]
		set;
	}

	[DispId(1883521643)]
	bool WatermarkDrawInBack
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883521643)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883521643)]
		set;
	}

	[DispId(1884584052)]
	string WatermarkText
	{
		// On a read, the host's BSTR is turned into a managed string and then freed by the
		// marshaller, so callers never own native string memory.
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884584052)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		// [In] marks the string as going to the host only, and nothing is marshalled back into the
		// caller's value.
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884584052)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1883653741)]
	string WatermarkFontFamily
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883653741)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883653741)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1883657076)]
	string WatermarkFontStyle
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883657076)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883657076)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// The point size is an int, so a fractional size has to be cast or rounded before it can be
	/// assigned.
	/// </summary>
	[DispId(1884320851)]
	int WatermarkFontPointSize
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884320851)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884320851)]
		set;
	}

	/// <summary>
	/// This is typed as dynamic and marshalled as a VARIANT, so the setter passes on whatever value
	/// it is given and the host decides what it accepts. Any member used on the result is bound
	/// only at run time, so a misspelt member fails there and not at compile time.
	/// </summary>
	[DispId(1883467628)]
	dynamic WatermarkFontColor
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883467628)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883467628)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	/// Opacity and rotation are plain ints, so any range check on them happens in the host, not in
	/// this interface.
	/// </summary>
	[DispId(1884254307)]
	int WatermarkOpacity
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884254307)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884254307)]
		set;
	}

	[DispId(1884450676)]
	int WatermarkRotation
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884450676)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884450676)]
		set;
	}

	/// <summary>
	/// The enum crosses as its underlying integer, so its member values must match the numbers the
	/// host uses.
	/// </summary>
	[DispId(1883795571)]
	idWatermarkHorizontalPositionEnum WatermarkHorizontalPosition
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883795571)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883795571)]
		set;
	}

	/// <summary>
	/// The offset is also a VARIANT, so any numeric or other value the host understands can be
	/// assigned without a compile-time type check.
	/// </summary>
	[DispId(1883795302)]
	dynamic WatermarkHorizontalOffset
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883795302)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1883795302)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	[DispId(1884704883)]
	idWatermarkVerticalPositionEnum WatermarkVerticalPosition
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884704883)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884704883)]
		set;
	}

	/// <summary>
	/// This has the same VARIANT handling as the horizontal offset. Reading it yields whatever type
	/// the host returns, so the caller should check the runtime type before doing arithmetic on it.
	/// </summary>
	[DispId(1884712806)]
	dynamic WatermarkVerticalOffset
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884712806)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1884712806)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}
}
