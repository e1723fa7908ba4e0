/*
 * A late-bound COM view of one asset that can be placed and renamed; DefaultMember and DispId 0
 * both make Name its default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[DefaultMember("Name")]
	[Guid("4A4F4A52-4128-41D0-9610-2B2DFDD3A3E4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Asset
	{
		/// <summary>
		/// The target is passed as a VARIANT and the result comes back as dynamic, so its runtime
		/// type depends on the host.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1349271923)]
		[return: MarshalAs(UnmanagedType.Struct)]
		dynamic PlaceAsset([In][MarshalAs(UnmanagedType.Struct)] object On);

		[DispId(0)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
	}
}
