/*
 * Groups a host object's transparency settings as two read-only sub-objects, BlendingSettings and
 * DropShadowSettings. No setters exist here, so changes are made on the returned interfaces.
 */
namespace InDesign
{
    using InDesign;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("908CD67F-C8A4-4852-A62A-1A86E7A56C24"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TransparencySetting
    {
        /// <summary>
        /// Returned as a COM interface pointer, not as dynamic.
        /// </summary>
        [DispId(0x78705330)]
        BlendingSetting BlendingSettings { [DispId(0x78705330), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x78705331)]
        DropShadowSetting DropShadowSettings { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x78705331)] get; }
    }
}
