/*
 * Wraps the host's collection of text paths, which can be indexed through the default member or
 * walked with foreach; Count asks the host on every read.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("49DE930A-C5C7-48F7-BC94-6F4375FAC282"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextPaths : IEnumerable
    {
        /// <summary>
        /// The index is sent as a VARIANT, so the host decides which key types it accepts.
        /// </summary>
        [DispId(0)]
        dynamic this[[MarshalAs(UnmanagedType.Struct), In] object Index] { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(0x636e7465)]
        int Count { [DispId(0x636e7465), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
