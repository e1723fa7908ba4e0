/*
 * Gives managed code typed access to an oval page item in the host through its dispatch interface:
 * labeling, placing a file, overriding onto a page, deleting, fitting, styling and transforming
 * it, along with its geometry, rotation, name, content type and text paths. Every member is looked
 * up by dispatch id and runs inside the host, so arguments are converted to VARIANTs on the way in
 * and results converted back on the way out. Several results and values are typed dynamic, so
 * their shape is known only at run time. After Delete the managed wrapper still exists, and the
 * host decides what later calls on it do.
 */
#pragma warning disable 1591

namespace InDesign
{
	/// <summary>
	/// Name's dispatch id 0 matches this DefaultMember, so reflection and COM both treat Name as
	/// the default member.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Reflection.DefaultMemberAttribute("Name")]
	[global::System.Runtime.InteropServices.GuidAttribute("77617578-D3DE-11D1-AAA6-00C04FA349C7")]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Oval
	{
		/// <summary>
		/// Both key and value go across as BSTRs marked In, so nothing is copied back. This method
		/// uses a different dispatch id from the Label property, so the two are separate calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1768836194)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		void InsertLabel([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Omitting ShowingOptions fills in false at the call site, so Place(path) sends (path,
		/// false). The result is a VARIANT typed dynamic, and the caller must inspect its contents
		/// at run time.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1886151011)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		dynamic Place([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] bool ShowingOptions = false);

		/// <summary>
		/// Takes a Page as an interface pointer and returns a VARIANT. Nothing in the signature
		/// ties the returned late-bound value to this wrapper, so callers should use what is
		/// returned.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1870033522)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		dynamic Override([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] InDesign.Page DestinationPage);

		/// <summary>
		/// Takes no arguments and returns nothing. A failure inside the host surfaces as an
		/// exception from the dispatch call, not as a return value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1684368495)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		void Delete();

		/// <summary>
		/// The enum is passed as its underlying integer value, so an integer cast to idFitOptions
		/// outside its named members is still sent to the host as it is.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1718187107)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		void Fit([global::System.Runtime.InteropServices.InAttribute()] InDesign.idFitOptions Given);

		/// <summary>
		/// With the defaults, ApplyObjectStyle(style) sends (style, true, false), which clears
		/// overrides but not through the root object style unless the caller passes other flags.
		/// Default values are compiled into each caller, so changing them here requires those
		/// callers to be rebuilt.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1095725945)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		void ApplyObjectStyle([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] InDesign.ObjectStyle Using, [global::System.Runtime.InteropServices.InAttribute()] bool ClearingOverrides = true, [global::System.Runtime.InteropServices.InAttribute()] bool ClearingOverridesThroughRootObjectStyle = false);

		/// <summary>
		/// From and WithMatrix travel as VARIANTs, so only the host checks their shape.
		/// ReplacingCurrent carries OptionalAttribute with no declared default, unlike
		/// ConsideringRulerUnits, which defaults to false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2019979885)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.PreserveSigAttribute()]
		void Transform([global::System.Runtime.InteropServices.InAttribute()] InDesign.idCoordinateSpaces In, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object From, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object WithMatrix, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplacingCurrent, [global::System.Runtime.InteropServices.InAttribute()] bool ConsideringRulerUnits = false);

		/// <summary>
		/// No setter is declared, so the settings object itself cannot be replaced from managed
		/// code; only the typed wrapper is handed out.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2020627280)]
		InDesign.TransparencySetting TransparencySettings
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(2020627280)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}

		/// <summary>
		/// An enum property with no MarshalAs, so the value crosses as its integer form in both
		/// directions.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1668183156)]
		InDesign.idContentType ContentType
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1668183156)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1668183156)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			set;
		}

		/// <summary>
		/// A read-only flag that managed code can only test; Override is a separate call with its
		/// own dispatch id.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1333162606)]
		bool Overridden
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1333162606)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}

		/// <summary>
		/// The bounds travel as a VARIANT in both directions. A read yields a dynamic value whose
		/// layout and units the host decides, and a write must supply a value the host can convert.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1734504036)]
		dynamic GeometricBounds
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1734504036)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1734504036)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// A plain double in both directions. The managed side enforces no range, so any value,
		/// including NaN or one beyond a full turn, is passed to the host unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1801547367)]
		double RotationAngle
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1801547367)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1801547367)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			set;
		}

		/// <summary>
		/// Gets and sets the applied style as an interface pointer. Assigning here uses a different
		/// dispatch id from ApplyObjectStyle and offers none of its override-clearing flags.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1634689651)]
		InDesign.ObjectStyle AppliedObjectStyle
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1634689651)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1634689651)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// A read-write BSTR default member; writes go straight to the host.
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
		/// A single BSTR label whose dispatch id differs from the keyed form written by
		/// InsertLabel.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1886675303)]
		string Label
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1886675303)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1886675303)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			[param: global::System.Runtime.InteropServices.InAttribute()]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A read-only collection returned as a typed interface; with no setter declared, it cannot
		/// be replaced from managed code.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1414484083)]
		InDesign.TextPaths TextPaths
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1414484083)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.InteropServices.PreserveSigAttribute()]
			get;
		}
	}
}
#pragma warning restore 1591
