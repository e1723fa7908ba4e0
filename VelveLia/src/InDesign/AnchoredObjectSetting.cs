/*
 * Exposes the host application's anchoring options for an object to .NET as a late-bound COM
 * interface. ComImport with InterfaceIsIDispatch sends every property access through IDispatch,
 * using the DispId on each member, and the Guid identifies the interface. Each property has a
 * getter and a setter carrying the same DispId, so a read and a write reach the same host
 * property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	[Guid("B472528A-6948-4644-B7D9-BD09C1C82375")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface AnchoredObjectSetting
	{
		[DispId(1095725172)]
		idAnchorPosition AnchoredPosition { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095725172)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095725172)] set; }

		/// <summary>
		/// A plain boolean read and written directly on the host object; it is separate from
		/// PinPosition, which has its own DispId.
		/// </summary>
		[DispId(1095724144)]
		bool LockPosition { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095724144)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095724144)] set; }

		[DispId(1095725168)]
		bool PinPosition { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095725168)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095725168)] set; }

		/// <summary>
		/// The anchor point, the alignments and both reference points are enum-typed, so each
		/// travels as that enum's value.
		/// </summary>
		[DispId(1095726960)]
		idAnchorPoint AnchorPoint { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095726960)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095726960)] set; }

		[DispId(1095714913)]
		idHorizontalAlignment HorizontalAlignment { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095714913)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095714913)] set; }

		[DispId(1095266924)]
		idAnchoredRelativeTo HorizontalReferencePoint { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095266924)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095266924)] set; }

		[DispId(1095718497)]
		idVerticalAlignment VerticalAlignment { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095718497)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095718497)] set; }

		[DispId(1095718514)]
		idVerticallyRelativeTo VerticalReferencePoint { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095718514)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095718514)] set; }

		/// <summary>
		/// Typed dynamic and marshaled as a VARIANT, so the offset's runtime type is whatever the
		/// host returns, and the setter passes its argument on as a VARIANT too.
		/// </summary>
		[DispId(1095727471)]
		dynamic AnchorYoffset { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095727471)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(1095727471)] [param: In][param: MarshalAs(UnmanagedType.Struct)] set; }
	}
}
