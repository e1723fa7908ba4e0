/*
 * Describes a hyperlink in the application for late-bound use: its name, the source it starts
 * from, the destination it points at, and how its border appears. Each property read or write is
 * an IDispatch call by DispId. Because nothing is cached on this side, two reads can differ if the
 * application changed the link in between.
 */
namespace InDesign
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Name") matches Name's DispId 0, which is COM's default-value id. This way
    /// .NET reflection and COM default-member lookups both resolve to the same property.
    /// </summary>
    [ComImport, Guid("B85815E7-694E-47E4-B399-544ECC629EE2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Name")]
    public interface Hyperlink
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
        /// Source is a VARIANT read into dynamic, so calls on the returned object bind only at run
        /// time. The setter accepts any value that COM interop can wrap in a VARIANT, and the
        /// application decides whether it is a valid source.
        /// </summary>
        [DispId(1751937891)]
        dynamic Source
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1751937891)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1751937891)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1886808435)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886808435)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886808435)]
            set;
        }
        /// <summary>
        /// Highlight, Width and BorderStyle take values of their id-prefixed types. These are
        /// exchanged with the application as they are, without conversion in this layer.
        /// </summary>
        [DispId(1749576820)]
        idHyperlinkAppearanceHighlight Highlight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1749576820)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1749576820)]
            set;
        }
        [DispId(2003072872)]
        idHyperlinkAppearanceWidth Width
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2003072872)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2003072872)]
            set;
        }
        /// <summary>
        /// BorderColor is also passed as a VARIANT rather than a fixed type. Read it into a
        /// variable and check its runtime type before using members on it.
        /// </summary>
        [DispId(1668051488)]
        dynamic BorderColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668051488)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668051488)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1750299769)]
        idHyperlinkAppearanceStyle BorderStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1750299769)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1750299769)]
            set;
        }
        /// <summary>
        /// Destination returns whatever object the application stores for the link. Probe or cast
        /// it before relying on a particular interface.
        /// </summary>
        [DispId(1751934067)]
        dynamic Destination
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1751934067)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1751934067)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
