/*
 * Exposes a hyperlink URL destination through IDispatch as two strings: a Name at COM's
 * default-value id and the target URL. Both cross the boundary as BSTRs.
 */
namespace InDesign
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Name"), Guid("0066B2E2-B7E0-460B-957A-E3FD020CF9BE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HyperlinkURLDestination
    {
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The URL is stored exactly as assigned, with no validation or normalising in this layer.
        /// Any check on its format is left to the application.
        /// </summary>
        [DispId(1750422092)]
        string DestinationURL
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1750422092)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1750422092)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
