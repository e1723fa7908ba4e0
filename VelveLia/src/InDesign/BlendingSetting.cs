/*
 * A late-bound COM view of a blending setting that holds one read-write Opacity, marshaled as a
 * double and reached by DispId dispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[Guid("65F068E4-DAA2-4276-8402-F0B4E43AE915")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface BlendingSetting
	{
		[DispId(2020622959)]
		double Opacity { [DispId(2020622959)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get; [DispId(2020622959)][MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] set; }
	}
}
