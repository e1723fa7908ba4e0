/*
 * Gives late-bound access to a collection of text objects, either one item at a time through the
 * default member or as a span through ItemByRange.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE96407E-06C6-11D2-AAC9-00C04FA349C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Texts : IEnumerable
    {
        /// <summary>
        /// From and To are passed as VARIANTs, and the result is typed as the Objects interface
        /// rather than dynamic.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x72616e67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Objects ItemByRange([MarshalAs(UnmanagedType.Struct), In] object From, [In, MarshalAs(UnmanagedType.Struct)] object To);
        [DispId(0)]
        dynamic this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
