/*
 * Provides a late-bound collection of ovals in the host: Count gives the number of items, and the
 * default indexer returns one oval as a dynamic dispatch object. It inherits IEnumerable, so
 * foreach compiles against it and the runtime's COM enumeration supplies each element as a COM
 * object.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("77617579-D3DE-11D1-AAA6-00C04FA349C7")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Ovals : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Read from the host on each access, so if ovals are added or removed between reading
		/// Count and indexing, the two can disagree.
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
		/// To reach typed members such as Fit or Place, cast the item to Oval, which queries the
		/// COM object for that interface; otherwise calls go through dynamic binding.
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
