/*
 * Exposes a single export setting, the page range, on the host's PDF export preferences object
 * through dispatch. Reading or writing it is a single IDispatch call.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("496F0BE0-7834-11D2-AAF0-00C04FA37726")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface PDFExportPreference
	{
		/// <summary>
		/// Typed dynamic and marshaled as a VARIANT, so the managed side accepts any value. The
		/// host decides which forms it takes, and an unsupported one fails inside the dispatch call
		/// as an exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1885566073)]
		dynamic PageRange
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1885566073)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1885566073)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}
	}
}
#pragma warning restore 1591
