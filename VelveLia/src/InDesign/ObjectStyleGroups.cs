/*
 * Wraps the host's collection of object style groups for late-bound access. Count reports how many
 * items exist, and the default indexer fetches one by a VARIANT key. Enumeration goes through the
 * inherited IEnumerable, since the interface declares no GetEnumerator of its own.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("53D49BD2-D485-4F57-9259-08609E389AAE")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface ObjectStyleGroups : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Uses the same dispatch id as Count in every other collection interface here, so each
		/// collection reports its size through the same call.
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
		/// Items come back as dynamic IDispatch objects; casting one to ObjectStyleGroup queries
		/// the COM object for that interface.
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
