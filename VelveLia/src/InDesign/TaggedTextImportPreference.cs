/*
 * Holds two read-write import settings for tagged text: whether text formatting is removed and how
 * style conflicts are handled.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign;

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("2DBD8080-D7DF-11D4-83A9-00B0D0A33725")]
public interface TaggedTextImportPreference
{
	/// <summary>
	/// The bool has no MarshalAs attribute, so it crosses with the default COM marshaling for bool.
	/// </summary>
	[DispId(1414820454)]
	bool RemoveTextFormatting
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1414820454)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1414820454)]
		set;
	}

	/// <summary>
	/// The enum is passed as its underlying integer, so its members must carry the host's values.
	/// </summary>
	[DispId(1414820964)]
	idStyleConflict StyleConflict
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1414820964)]
		get;
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1414820964)]
		set;
	}
}
