#pragma warning disable 1591

namespace InDesign
{
	/// <summary>
	/// COM interop type for the link collection. The GUID and dispatch ids must stay as they are or
	/// late-bound calls go to the wrong member.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("7761758A-D3DE-11D1-AAA6-00C04FA349C7")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Links : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Read-only, and the getter has its body supplied by the runtime, so the value is fetched
		/// from the host on every read rather than cached.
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
		/// Dispatch id 0 makes this the collection's default member. The index travels as a VARIANT
		/// and the item comes back as an IDispatch pointer typed dynamic, so its members resolve at
		/// run time.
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
