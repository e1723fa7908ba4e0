/*
 * Wraps a host swatch as an IDispatch interface whose only member is its name, readable and
 * writable as a BSTR.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("A373654F-4F5C-11D2-AB07-00C04FA349C7")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[DefaultMember("Name")]
public interface Swatch
{
	/// <summary>
	/// DispId 0 makes Name the default value, matching DefaultMember, so late-bound callers that
	/// read the object's value get the name.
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
