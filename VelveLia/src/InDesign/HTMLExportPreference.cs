/*
 * Exposes the application's HTML export settings to C# as a COM dispatch interface with no state
 * on the .NET side. Each property read becomes an IDispatch property-get and each assignment a
 * property-put, both addressed by the member's DispId. Every get or set is a separate call into
 * the application, and nothing here requires the settings to be touched in any particular order.
 * Values cross the boundary as VARIANTs that COM interop builds and unpacks on each call, so a
 * value read back reflects whatever the application holds at that moment.
 */
namespace InDesign
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Late-bound view of the application's HTML export settings. Each member is called through
    /// IDispatch by its DispId, so the number must match the one the application publishes, and the
    /// member name is only for C#. The Guid must stay unchanged.
    /// </summary>
    [ComImport, Guid("C677E37B-05A0-4CE9-876C-FD9D289027BA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HTMLExportPreference
    {
        /// <summary>
        /// The property and both of its accessors carry the same DispId. The getter is invoked as a
        /// property-get and the setter as a property-put on that one member. Changing one of the
        /// three numbers without the others would split reading and writing across different
        /// members of the application object.
        /// </summary>
        [DispId(1700952691)]
        bool IncludeClassesInHTML
        {
            // InternalCall marks the accessor as supplied by the runtime's COM interop rather than
            // by C# code. The same attribute pair repeats on every accessor in this interface.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700952691)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700952691)]
            set;
        }
        [DispId(1752458611)]
        bool ExportSelection
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1752458611)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1752458611)]
            set;
        }
        /// <summary>
        /// The value of this id-prefixed type is passed to and from the application as declared.
        /// Any check that it is a valid choice happens on the application side, not here.
        /// </summary>
        [DispId(1700947311)]
        idExportOrder ExportOrder
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700947311)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700947311)]
            set;
        }
        [DispId(1700946543)]
        idBulletListExportOption BulletExportOption
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700946543)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700946543)]
            set;
        }
        [DispId(1700949615)]
        idNumberedListExportOption NumberedListExportOption
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949615)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949615)]
            set;
        }
        [DispId(1986290021)]
        bool ViewDocumentAfterExport
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1986290021)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1986290021)]
            set;
        }
        [DispId(1700948325)]
        idImageExportOption ImageExportOption
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948325)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948325)]
            set;
        }
        /// <summary>
        /// Like the other id-typed settings, the resolution is chosen by the application's own
        /// values rather than given as a raw number. To change it, assign one of that type's values
        /// instead of an arbitrary integer.
        /// </summary>
        [DispId(1231901299)]
        idImageResolution ImageExportResolution
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901299)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901299)]
            set;
        }
        [DispId(1883853690)]
        idImageSizeOption CustomImageSizeOption
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883853690)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883853690)]
            set;
        }
        [DispId(1700949089)]
        bool PreserveLayoutAppearence
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949089)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949089)]
            set;
        }
        [DispId(1231896940)]
        idImageAlignmentType ImageAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231896940)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231896940)]
            set;
        }
        /// <summary>
        /// The double is sent unchanged, with no unit conversion in this layer. For example,
        /// assigning 6 sends 6.0 exactly, so the number must already be in the unit the application
        /// expects.
        /// </summary>
        [DispId(1231901506)]
        double ImageSpaceBefore
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901506)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901506)]
            set;
        }
        /// <summary>
        /// ImageSpaceAfter behaves exactly like ImageSpaceBefore. Its separate DispId means the two
        /// spacing values are stored and read independently.
        /// </summary>
        [DispId(1231901505)]
        double ImageSpaceAfter
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901505)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1231901505)]
            set;
        }
        [DispId(1483041123)]
        idImageConversion ImageConversion
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041123)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041123)]
            set;
        }
        [DispId(1483040624)]
        idGIFOptionsPalette GIFOptionsPalette
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483040624)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483040624)]
            set;
        }
        [DispId(1483040617)]
        bool GIFOptionsInterlaced
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483040617)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483040617)]
            set;
        }
        [DispId(1483041393)]
        idJPEGOptionsQuality JPEGOptionsQuality
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041393)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041393)]
            set;
        }
        [DispId(1483041382)]
        idJPEGOptionsFormat JPEGOptionsFormat
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041382)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1483041382)]
            set;
        }
        /// <summary>
        /// Level is sent as a 32-bit integer with no range check here. A value such as -1 reaches
        /// the application as it is, and any rejection comes from the application.
        /// </summary>
        [DispId(1819698540)]
        int Level
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1819698540)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1819698540)]
            set;
        }
        [DispId(1700948335)]
        bool IgnoreObjectConversionSettings
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948335)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948335)]
            set;
        }
        /// <summary>
        /// The string crosses the boundary as a BSTR. The getter returns a fresh managed string
        /// built from it, so changing that string does not change the setting; only assigning the
        /// property does.
        /// </summary>
        [DispId(1700950896)]
        string ServerPath
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700950896)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The In direction means the string is only sent to the application. Nothing is copied
            // back into the caller's string after the call.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700950896)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// ImageExtension is marshalled as a BSTR exactly like ServerPath, so the same read and
        /// write rules apply to it.
        /// </summary>
        [DispId(1717926004)]
        string ImageExtension
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1717926004)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1717926004)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(1700949103)]
        bool PreserveLocalOverride
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949103)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700949103)]
            set;
        }
        /// <summary>
        /// The value is a VARIANT read into dynamic, so its members are resolved at run time and a
        /// misspelt member fails only when that line executes. The setter wraps whatever it is
        /// given in a VARIANT, leaving the application to accept or refuse the shape.
        /// </summary>
        [DispId(1700950899)]
        dynamic ExternalStyleSheets
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700950899)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700950899)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Javascripts uses the same VARIANT marshalling as ExternalStyleSheets. Inspect the
        /// runtime type of the returned value before indexing or iterating it.
        /// </summary>
        [DispId(1700948595)]
        dynamic Javascripts
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948595)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700948595)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// This is the last setting in the interface, a plain bool sent as a VARIANT boolean like
        /// the other switches above.
        /// </summary>
        [DispId(1700947827)]
        bool GenerateCascadeStyleSheet
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700947827)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1700947827)]
            set;
        }
    }
}
