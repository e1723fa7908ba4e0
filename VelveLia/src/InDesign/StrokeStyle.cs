using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

/// <summary>
/// Interop interface dispatched late through IDispatch, so each
/// DispId must match the host's own id or the call fails at run time.
/// </summary>
[ComImport]
[Guid("B36EB9CA-8E4B-4A1C-B81A-E8FAE5C6AE65")]
[DefaultMember("Name")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface StrokeStyle
{
	/// <summary>
	/// DispId 0 makes Name the default member, matching the DefaultMember attribute above.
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
