/*
 * Represents one host transformation matrix, which can be read by its Name and can produce a
 * rotated matrix through RotateMatrix.
 */
namespace InDesign
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Name"), Guid("A7F95DBB-18A4-44A3-9E0D-2E684B3D6A0C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TransformationMatrix
    {
        /// <summary>
        /// The rotated matrix is the object the host returns. The angle can be given directly or as
        /// a cosine and sine pair, all passed as optional VARIANTs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7866726f)]
        TransformationMatrix RotateMatrix([Optional, In, MarshalAs(UnmanagedType.Struct)] object ByAngle, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ByCosine, [Optional, In, MarshalAs(UnmanagedType.Struct)] object BySine);
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
