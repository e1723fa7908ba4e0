/*
 * Models a named group of object styles that holds both its own styles and nested groups, so the
 * styles form a tree. Visiting every style means reading ObjectStyles at each level and recursing
 * into ObjectStyleGroups. Each of these reads is a separate dispatch call into the host.
 */
#pragma warning disable 1591

namespace InDesign
{
	/// <summary>
	/// DefaultMember and dispatch id 0 both point at Name, so the managed and COM default members
	/// stay the same.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Reflection.DefaultMemberAttribute("Name")]
	[global::System.Runtime.InteropServices.GuidAttribute("D68B4EC1-1E8D-443B-8B52-0CDB037F8483")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface ObjectStyleGroup
	{
		/// <summary>
		/// Read-write BSTR property; a write is sent to the host immediately as a property put.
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

		/// <summary>
		/// No setter is declared, so the collection reference cannot be replaced from managed code.
		/// It is returned as a typed interface rather than as dynamic.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1331843955)]
		InDesign.ObjectStyles ObjectStyles
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1331843955)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}

		/// <summary>
		/// Returns the same collection type that holds this group, so a recursive walk can keep
		/// descending through this property until a level reports Count 0.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1331849075)]
		InDesign.ObjectStyleGroups ObjectStyleGroups
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1331849075)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}
	}
}
#pragma warning restore 1591
