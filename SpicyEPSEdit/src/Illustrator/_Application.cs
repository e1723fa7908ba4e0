/*
 * Declares a late-bound COM dispatch interface for an Illustrator application object, through
 * which .NET code can read or replace the active document, change the user interaction level,
 * reach the documents collection, open a file and quit. Every call goes through IDispatch by the
 * DispId on each member, so those numbers must equal the ones the server publishes.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Illustrator
{
    [ComImport]
    [Guid("95CD20AA-AD72-11D3-B086-0010A4F5C335")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
        [DispId(1634287940)]
        Document ActiveDocument { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634287940)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634287940)] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1883460937)]
        AiUserInteractionLevel UserInteractionLevel { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1883460937)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1883460937)] set; }

        [DispId(1685021557)]
        Documents Documents { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1685021557)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// File travels as a BSTR and the two optional arguments as VARIANTs, so a caller may pass
        /// just the path.
        /// </summary>
        [DispId(1097417551)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        Document Open([In] [MarshalAs(UnmanagedType.BStr)] string File, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object DocumentColorSpace, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Options);

        [DispId(1903520116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Quit();
    }
}
