/*
 * Gives late-bound access to a collection of object styles: Count reports the size, and the
 * default indexer returns one style as a dynamic dispatch object. ObjectStyleGroup.ObjectStyles
 * returns this type, so the same code reads styles at every level of a group tree.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("825602C7-96FB-41F4-8B5D-F51FCDC92413")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface ObjectStyles : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Has the same dispatch id as the other collections' Count and is read fresh from the host
		/// every time.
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
		/// Cast the result to ObjectStyle to use Name or the settings properties with compile-time
		/// typing; the cast queries the COM object for that interface.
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
