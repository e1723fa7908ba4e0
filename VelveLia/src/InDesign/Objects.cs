/*
 * Describes a general collection of host objects as a dispatch-only COM interface with a count and
 * a default indexer. Items are returned as IDispatch pointers typed dynamic, so what each one
 * supports is known only at run time.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("CF550CEA-6B35-47B3-9149-5819BF3E7F35")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Objects : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// A 32-bit integer fetched from the host on each read; when it is zero there is no item to
		/// fetch.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1668183141)]
		int Count
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1668183141)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}

		/// <summary>
		/// The key is a VARIANT, so both an int and a string compile. Whether a given key is valid
		/// is left to the host, and a bad one surfaces as an exception from the dispatch call.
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
