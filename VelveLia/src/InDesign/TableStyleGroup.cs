/*
 * Represents a named group of table styles. Besides its read-write name, it returns the styles it
 * holds and its nested groups, so callers walk a tree by alternating between TableStyleGroups and
 * TableStyleGroup.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[Guid("CB826153-2600-475E-B0EE-03D269655E75")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[DefaultMember("Name")]
public interface TableStyleGroup
{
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

	[DispId(1416852595)]
	TableStyles TableStyles
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1416852595)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Returning a TableStyleGroups here lets groups nest; a recursive walk ends at a level whose
	/// Count is zero.
	/// </summary>
	[DispId(1416065139)]
	TableStyleGroups TableStyleGroups
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1416065139)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
}
