/*
 * Exposes a text-on-path object of the host application to .NET through late-bound IDispatch
 * calls, so every property read or write becomes an Invoke on the server using that member's
 * DispId. Contents, Label and Name can be read and written. Characters, ParentStory and Overflows
 * are read-only and return further interop objects or a flag.
 */
namespace InDesign
{
    using InDesign;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interop type: the Guid must match the application's type library, or the cast
    /// from a late-bound object fails at run time.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("CB13E01A-0161-4A08-BA44-E3F1E0256900"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextPath
    {
        /// <summary>
        /// Contents travels as a VARIANT and comes back as dynamic, so the value's actual type is
        /// whatever the host returns and is resolved only at run time.
        /// </summary>
        [DispId(0x70636e74)]
        dynamic Contents { [DispId(0x70636e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x70636e74)] get; }

        [DispId(0x70746167)]
        string Label { [DispId(0x70746167), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [return: MarshalAs(UnmanagedType.BStr)][DispId(0x70746167), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// DispId 0 makes Name the default member, matching the DefaultMember attribute on the
        /// interface.
        /// </summary>
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; [param: In, MarshalAs(UnmanagedType.BStr)][DispId(0)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x63687273)]
        Characters Characters { [DispId(0x63687273), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x73747270)]
        Story ParentStory { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x73747270), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// No setter is declared, so assigning Overflows does not compile.
        /// </summary>
        [DispId(0x4f565246)]
        bool Overflows { [DispId(0x4f565246), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
