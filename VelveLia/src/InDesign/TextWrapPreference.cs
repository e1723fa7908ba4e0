/*
 * Reads and writes text wrap settings on a host object through IDispatch: Inverse as a boolean and
 * TextWrapMode as an idTextWrapModes value.
 */
namespace InDesign
{
    using InDesign;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E76DB095-D513-4E19-9DEC-42DC06B44592"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextWrapPreference
    {
        [DispId(0x70747776)]
        bool Inverse { [DispId(0x70747776), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x70747776), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The enum crosses to the host as its underlying number, so it must be a value the host's
        /// type library defines.
        /// </summary>
        [DispId(0x7478776d)]
        idTextWrapModes TextWrapMode { [DispId(0x7478776d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x7478776d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
