/*
 * Declares the host's master spread collection as a dispatch-only COM interface with only a
 * default indexer. Unlike the other collections here it declares no Count, so a caller that needs
 * the size must enumerate it.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("1265ADB6-27FB-11D2-AA6D-00C04F99131A")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface MasterSpreads : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// The index is sent as a VARIANT, so numbers and strings both marshal; which keys are
		/// valid is decided on the host side, and the result is late-bound.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		dynamic this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(0)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}
	}
}
#pragma warning restore 1591
