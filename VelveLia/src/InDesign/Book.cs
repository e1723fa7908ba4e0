/*
 * A late-bound COM view of a book, with a read-only name and full name, its contents collection
 * and a Close call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[DefaultMember("Name")]
	[Guid("2EB70FA0-4D1D-11D4-A6A4-00C04F78AAC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface Book
	{
		/// <summary>
		/// Saving defaults to idAsk and ForceSave to false; omitted optional object arguments are
		/// sent as missing values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1668050803)]
		void Close([DefaultParameterValue(idSaveOptions.idAsk), In][Optional] idSaveOptions Saving, [In][MarshalAs(UnmanagedType.Struct)][Optional] object SavingIn, [In][MarshalAs(UnmanagedType.Struct)][Optional] object VersionComments, [In] bool ForceSave = false);

		/// <summary>
		/// DispId 0 makes Name the default property, matching DefaultMember; it has no setter.
		/// </summary>
		[DispId(0)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1718509933)]
		string FullName { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1718509933)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Returned as the typed BookContents interface, not as dynamic, so callers can enumerate
		/// it directly.
		/// </summary>
		[DispId(1113814131)]
		BookContents BookContents { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1113814131)][return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
