/*
 * Gives late-bound access to the host's text style ranges. Count and the default indexer are
 * separate IDispatch calls, and items come back as dynamic, so their members are bound only at run
 * time.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A3736542-4F5C-11D2-AB07-00C04FA349C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextStyleRanges : IEnumerable
    {
        [DispId(0x636e7465)]
        int Count { [DispId(0x636e7465), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// DispId 0 lets callers index the collection directly.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
