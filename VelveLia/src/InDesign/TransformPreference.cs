/*
 * Holds one read-write setting, WhenScaling, typed by idWhenScalingOptions and forwarded to the
 * host over IDispatch on every get and set.
 */
namespace InDesign
{
    using InDesign;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E90BE5B1-D431-43DE-8740-47BBCFCF2F6E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TransformPreference
    {
        [DispId(0x73486f77)]
        idWhenScalingOptions WhenScaling { [DispId(0x73486f77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x73486f77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
