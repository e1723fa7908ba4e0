/*
 * A late-bound COM view of one book entry that exposes only a read-only Name, which is also its
 * default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[DefaultMember("Name")]
	[Guid("2EB70FA2-4D1D-11D4-A6A4-00C04F78AAC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface BookContent
	{
		[DispId(0)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
