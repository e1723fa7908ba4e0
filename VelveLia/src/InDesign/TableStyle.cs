/*
 * Wraps a host table style whose only exposed member is a read-write name passed as a BSTR.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("80E2BF1D-DB29-4CCD-AB04-777F682049BA")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[DefaultMember("Name")]
public interface TableStyle
{
	/// <summary>
	/// DispId 0 marks Name as the default member, the same one the DefaultMember attribute names.
	/// </summary>
	[DispId(0)]
	string Name
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}
}
