/*
 * Describes an object style in the host as a dispatch-only COM interface: its name, the paragraph
 * style it applies, and its anchored-object and story settings. Each property read or write is a
 * separate IDispatch call made with that property's dispatch id. The sub-settings come back as
 * further typed COM interfaces, so a caller walks from the style into AnchoredObjectSettings or
 * StoryPreferences and reads or sets values there, each step being another call into the host.
 */
#pragma warning disable 1591

namespace InDesign
{
	/// <summary>
	/// DefaultMember naming Name matches Name's dispatch id 0, so managed reflection and COM both
	/// see Name as the default member.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Reflection.DefaultMemberAttribute("Name")]
	[global::System.Runtime.InteropServices.GuidAttribute("8014E427-849B-4476-BBEC-C14E3B546F80")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface ObjectStyle
	{
		/// <summary>
		/// The string crosses as a BSTR in both directions, and a write goes to the host at once as
		/// a property put; nothing is buffered on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		string Name
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(0)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			// The In marker on the value means the string is marshaled only toward the host, and
			// no copy is brought back after the call.
			[global::System.Runtime.InteropServices.DispIdAttribute(0)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Typed dynamic and marshaled as a VARIANT both ways, so the value read back may be of
		/// whatever kind the host supplies; callers must test its runtime type before using it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1886548852)]
		dynamic AppliedParagraphStyle
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1886548852)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1886548852)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Marshaled as an interface pointer, so the getter returns a typed wrapper over the host's
		/// settings object and the setter expects an object implementing this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1883328371)]
		InDesign.AnchoredObjectSetting AnchoredObjectSettings
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1883328371)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1883328371)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Follows the same pattern as AnchoredObjectSettings: a read yields an interface-typed
		/// wrapper and a write passes an interface pointer, so assigning null sends a null pointer
		/// for the host to handle.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1884509264)]
		InDesign.StoryPreference StoryPreferences
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1884509264)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1884509264)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
	}
}
#pragma warning restore 1591
