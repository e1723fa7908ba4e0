/*
 * Declares COM dispatch interfaces through which .NET code reads and writes export settings,
 * layers and text lines of an automation host, and walks the host's collections. Each interface is
 * an IDispatch contract. A call is routed by the DispId on the member, not by its place in the
 * declaration, so members can be reordered or left out but a DispId must never change. The Guid is
 * what a cast from the runtime callable wrapper asks the host object for through QueryInterface,
 * so it has to match the host's interface. Collections hand back items as dynamic IDispatch
 * objects, so later member access on them is late bound.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
namespace InDesign
{
    /// <summary>
    /// Settings object for raster image export. Each property's getter and setter carry the same
    /// DispId, so both reach one host member and differ only in the get or put dispatch flag. The
    /// runtime supplies the accessor bodies, which is why they have no code and are marked
    /// InternalCall.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("60B35A5A-5069-4FD9-B5BD-E5CFE1E10F99")]
    public interface JPEGExportPreference
    {
        /// <summary>
        /// A plain bool here is converted to and from a VARIANT boolean by the interop layer on
        /// each get and set.
        /// </summary>
        [DispId(1785747539)]
        bool ExportingSpread { [DispId(1785747539), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785747539), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Typed as an idJPEGOptionsQuality value rather than a number, so callers pick a quality
        /// level and not a numeric scale.
        /// </summary>
        [DispId(1785743953)]
        idJPEGOptionsQuality JPEGQuality { [DispId(1785743953), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785743953), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1785746003)]
        idJPEGOptionsFormat JPEGRenderingStyle { [DispId(1785746003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785746003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Paired with the value type idExportRangeOrAllPages, which chooses between exporting a
        /// range or all pages.
        /// </summary>
        [DispId(1785745985)]
        idExportRangeOrAllPages JPEGExportRange { [DispId(1785745985), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785745985), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1785743696)]
        bool EmbedColorProfile { [DispId(1785743696), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785743696), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1785742163)]
        idJpegColorSpaceEnum JpegColorSpace { [DispId(1785742163), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785742163), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1785741932)]
        bool UseDocumentBleeds { [DispId(1785741932), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785741932), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1785741633)]
        bool AntiAlias { [DispId(1785741633), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785741633), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// This DispId sits in a different numeric band from the other members of this interface,
        /// so copy it exactly and never derive it from its neighbours.
        /// </summary>
        [DispId(1383093071)]
        bool SimulateOverprint { [DispId(1383093071), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1383093071), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Nothing here limits the value range, so any check on the resolution is done by the host
        /// when the setter is dispatched.
        /// </summary>
        [DispId(1785750866)]
        double ExportResolution { [DispId(1785750866), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1785750866), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }
    }

    /// <summary>
    /// The type carries only the members that are used. Calling a
    /// host member not declared here requires adding it with its exact DispId.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("496F0BD9-7834-11D2-AAF0-00C04FA37726")]
    public interface InsertionPoints : IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so this indexer acts as the collection's item
        /// lookup. The index travels as a VARIANT, so a position or any other key type the host
        /// accepts can be passed. The item comes back as an IDispatch wrapped in dynamic.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
            get; }
    }

    /// <summary>
    /// Settings object for interactive PDF export. Getters and setters share one DispId for each
    /// property, as in the other preference interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E6E07CAE-624C-4367-9746-6431E949631A")]
    public interface InteractivePDFExportPreference
    {
        /// <summary>
        /// Marshalled as a VARIANT in both directions, so the setter passes through whatever value
        /// it is given, and the getter's runtime type is whatever the host returns.
        /// </summary>
        [DispId(1885566073)]
        dynamic PageRange { [DispId(1885566073), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1885566073), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }

        [DispId(1986086501)]
        bool ViewPDF { [DispId(1986086501), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1986086501), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1733586540)]
        bool GenerateThumbnails { [DispId(1733586540), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1733586540), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1885694316)]
        bool ExportLayers { [DispId(1885694316), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1885694316), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1768842067)]
        bool IncludeStructure { [DispId(1768842067), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1768842067), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Magnification, page layout and full-screen state shape how a viewer first opens the
        /// exported file, and are stored as host values.
        /// </summary>
        [DispId(1766868301)]
        idPdfMagnificationOptions PdfMagnification { [DispId(1766868301), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766868301), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766871116)]
        idPageLayoutOptions PdfPageLayout { [DispId(1766871116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766871116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766879078)]
        bool OpenInFullScreen { [DispId(1766879078), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766879078), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766876784)]
        bool FlipPages { [DispId(1766876784), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766876784), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Declared as int, so a fractional speed cannot be set through this member.
        /// </summary>
        [DispId(1766876787)]
        int FlipPagesSpeed { [DispId(1766876787), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766876787), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766879348)]
        idPageTransitionOverrideOptions PageTransitionOverride { [DispId(1766879348), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766879348), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// The typed value passed here selects which interactive elements are included in the
        /// export.
        /// </summary>
        [DispId(1229997423)]
        idInteractivePDFInteractiveElementsOptions InteractivePDFInteractiveElementsOption { [DispId(1229997423), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1229997423), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766879843)]
        idPDFRasterCompressionOptions PDFRasterCompression { [DispId(1766879843), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766879843), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        [DispId(1766877809)]
        idPDFJPEGQualityOptions PDFJPEGQuality { [DispId(1766877809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1766877809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Like PageRange, this goes through a VARIANT both ways, unlike the double
        /// ExportResolution of the image export settings.
        /// </summary>
        [DispId(1885627762)]
        dynamic RasterResolution { [DispId(1885627762), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1885627762), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }
    }

    /// <summary>
    /// DefaultMember("Name"), together with Name's DispId 0, makes the layer name the object's
    /// default value for late-bound callers.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1A5E8DB8-3443-11D1-803C-0060B03C02E4")]
    [DefaultMember("Name")]
    public interface Layer
    {
        /// <summary>
        /// Crosses the boundary as a BSTR in both directions, so the interop layer converts between
        /// it and a .NET string.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; }

        /// <summary>
        /// Read and written as a bool, so toggling a layer is one dispatched put.
        /// </summary>
        [DispId(1886808435)]
        bool Visible { [DispId(1886808435), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1886808435), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }
    }

    /// <summary>
    /// Layer collection, reachable both by enumeration and by index.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1A5E8DB9-3443-11D1-803C-0060B03C02E4")]
    public interface Layers : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the dispatch enumerator member. The custom marshaler wraps the IEnumVARIANT
        /// the host returns as a .NET IEnumerator so foreach works over the layers. The new
        /// modifier hides the inherited IEnumerable method so calls through this type use the
        /// dispatched one. The marshaler's assembly is named with a fixed version and key, so it
        /// must resolve in the running framework.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Same default-member lookup as the other collections, and it returns the layer late bound
        /// rather than as the Layer interface.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
            get; }
    }

    /// <summary>
    /// A single line of text, offering its formatting values and its child collections.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EE964074-06C6-11D2-AAC9-00C04FA349C7")]
    public interface Line
    {
        /// <summary>
        /// Point size, leading and indents pass as VARIANTs, so their getters may return values of
        /// different runtime types.
        /// </summary>
        [DispId(1886679930)]
        dynamic PointSize { [DispId(1886679930), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1886679930), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }

        [DispId(1937402980)]
        dynamic Leading { [DispId(1937402980), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1937402980), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }

        [DispId(1768841836)]
        dynamic LeftIndent { [DispId(1768841836), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1768841836), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }

        [DispId(1768841842)]
        dynamic RightIndent { [DispId(1768841842), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; [DispId(1768841842), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)]
            set; }

        [DispId(1885432942)]
        idJustification Justification { [DispId(1885432942), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1885432942), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Typed as a plain double, unlike Leading, so no VARIANT conversion happens beyond the
        /// number.
        /// </summary>
        [DispId(1634493793)]
        double AutoLeading { [DispId(1634493793), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; [DispId(1634493793), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set; }

        /// <summary>
        /// Read-only, and no setter is declared, so the position can be read here but not moved
        /// through this member.
        /// </summary>
        [DispId(1883398515)]
        dynamic Baseline { [DispId(1883398515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
            get; }

        /// <summary>
        /// The Interface marshalling cast returns the object as the Characters interface directly,
        /// so callers get typed access instead of a dynamic item.
        /// </summary>
        [DispId(1667789427)]
        Characters Characters { [DispId(1667789427), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get; }

        [DispId(1919247219)]
        Rectangles Rectangles { [DispId(1919247219), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get; }
    }

    /// <summary>
    /// Line collection, where access goes by count, index and last item.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EE96406A-06C6-11D2-AAC9-00C04FA349C7")]
    public interface Lines : IEnumerable
    {
        /// <summary>
        /// Read-only. Together with the indexer it allows positional access to the lines.
        /// </summary>
        [DispId(1668183141)]
        int Count { [DispId(1668183141), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get; }

        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
            get; }

        /// <summary>
        /// Declared as a method and not a property, so it is dispatched as a method call with no
        /// arguments. The IDispatch result is exposed as dynamic.
        /// </summary>
        [DispId(1818325876)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic LastItem();
    }
}
