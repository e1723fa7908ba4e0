/*
 * Represents a named PDF export preset in the host and offers only its name as a read-write BSTR
 * property. DefaultMember and dispatch id 0 both point at Name, so Name is the default member for
 * both managed reflection and COM.
 */
#pragma warning disable 1591

namespace InDesign
{
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Reflection.DefaultMemberAttribute("Name")]
	[global::System.Runtime.InteropServices.GuidAttribute("A3736549-4F5C-11D2-AB07-00C04FA349C7")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface PDFExportPreset
	{
		/// <summary>
		/// A write sends the new name to the host as a property put. The managed side does not
		/// check for empty or duplicate names, so the host settles those cases.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		string Name
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(0)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(0)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
	}
}
#pragma warning restore 1591
