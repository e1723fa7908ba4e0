/*
 * Describes a host table to managed code: the row count of each section, the column count, the
 * name, the applied style and the direction can be read and set. Delete removes the table, and
 * Cells, Rows and Columns return typed collection interfaces. Every accessor carries InternalCall,
 * so no managed body exists and the runtime forwards each call to the host.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

/// <summary>
/// Late-bound table interface. Members are resolved by DispId at call
/// time, so those ids must not be changed.
/// </summary>
[ComImport]
[Guid("9CDC7984-8607-455F-818E-8BE6F828DEEC")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[DefaultMember("Name")]
public interface Table
{
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1684368495)]
	void Delete();

	/// <summary>
	/// Header, footer and body rows are counted by separate properties, each with its own DispId
	/// and setter, so resizing one section is a single property write that leaves the other two
	/// alone.
	/// </summary>
	[DispId(1213350772)]
	int HeaderRowCount
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1213350772)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1213350772)]
		set;
	}

	[DispId(1179796340)]
	int FooterRowCount
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1179796340)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1179796340)]
		set;
	}

	[DispId(1383547764)]
	int BodyRowCount
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1383547764)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1383547764)]
		set;
	}

	/// <summary>
	/// ColumnCount is writable like the row counts; the ints cross as plain 32-bit values with no
	/// MarshalAs attribute.
	/// </summary>
	[DispId(1668246627)]
	int ColumnCount
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668246627)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1668246627)]
		set;
	}

	/// <summary>
	/// Name takes DispId 0, the default member, matching the DefaultMember attribute on the
	/// interface.
	/// </summary>
	[DispId(0)]
	string Name
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// AppliedTableStyle is a VARIANT in both directions, so the getter returns whatever the host
	/// supplies and the setter accepts any value the host will take; dynamic defers member checks
	/// on it to run time.
	/// </summary>
	[DispId(1886681722)]
	dynamic AppliedTableStyle
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1886681722)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1886681722)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	/// <summary>
	/// The enum crosses as its underlying integer, so its values must equal the host's own
	/// constants.
	/// </summary>
	[DispId(1952737650)]
	idTableDirectionOptions TableDirection
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1952737650)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1952737650)]
		set;
	}

	/// <summary>
	/// Unlike AppliedTableStyle, Cells, Rows and Columns are marshaled as typed interfaces, so
	/// their members are checked at compile time.
	/// </summary>
	[DispId(1130720371)]
	Cells Cells
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1130720371)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1416787827)]
	Rows Rows
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1416787827)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1415801971)]
	Columns Columns
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1415801971)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
}
