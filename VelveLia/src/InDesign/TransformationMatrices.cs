/*
 * Creates transformation matrices in the host through Add and enumerates the existing ones with
 * foreach.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), Guid("E8901C74-4DAB-41B7-8622-29DED5A7EDF0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TransformationMatrices : IEnumerable
    {
        /// <summary>
        /// Every argument is optional. When one is omitted, C# passes Type.Missing, which COM
        /// receives as a missing parameter, so the host fills in its own default. The matrix can be
        /// described by scale, shear, rotation and translation components, or through MatrixValues
        /// and MatrixMapping.
        /// </summary>
        [DispId(0x6372656c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TransformationMatrix Add([Optional, MarshalAs(UnmanagedType.Struct), In] object HorizontalScaleFactor, [Optional, MarshalAs(UnmanagedType.Struct), In] object VerticalScaleFactor, [In, MarshalAs(UnmanagedType.Struct), Optional] object ClockwiseShearAngle, [In, MarshalAs(UnmanagedType.Struct), Optional] object CounterclockwiseRotationAngle, [Optional, MarshalAs(UnmanagedType.Struct), In] object HorizontalTranslation, [Optional, MarshalAs(UnmanagedType.Struct), In] object VerticalTranslation, [Optional, MarshalAs(UnmanagedType.Struct), In] object MatrixValues, [Optional, MarshalAs(UnmanagedType.Struct), In] object MatrixMapping);
    }
}
