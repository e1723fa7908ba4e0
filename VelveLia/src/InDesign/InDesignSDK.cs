/*
 * Declares early-bound COM wrappers over a host layout application's scripting object model:
 * rectangle page items, table rows, spreads, stories, sections and script preferences. Each is an
 * IDispatch interface whose members are reached by dispatch identifier rather than by vtable slot.
 * The collection interfaces hand back elements as dynamic IDispatch objects, so a caller gets a
 * Rectangle, Row or Spread by indexing a collection and then casting or late-binding the result.
 * Strings cross as BSTRs and loosely typed values cross as VARIANTs, and the interop marshaler
 * converts them on every call.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
    /// <summary>
    /// Wraps one rectangle page item. Casting a COM object to this ComImport interface queries it
    /// for exactly this Guid, so the Guid must match the identifier the host exposes. DefaultMember
    /// sends late-bound default access to Name, which agrees with the DispId 0 property below.
    /// </summary>
    [Guid("7761757A-D3DE-11D1-AAA6-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface Rectangle
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1651664498)]
        void BringForward();
        /// <summary>
        /// Key and Value both marshal as BSTRs. The method pairs with ExtractLabel further down,
        /// which takes the same kind of string key and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1768836194)]
        void InsertLabel([In][MarshalAs(UnmanagedType.BStr)] string Key, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The return value is a VARIANT surfaced as dynamic, so the caller must late-bind on
        /// whatever comes back. ShowingOptions defaults to false, so a plain Place(path) call
        /// passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1886151011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Place([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowingOptions = false);
        /// <summary>
        /// DestinationPage is marshaled as a COM interface pointer, so the caller must pass a Page
        /// obtained from the host, not a .NET object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1870033522)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Override([In][MarshalAs(UnmanagedType.Interface)] Page DestinationPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1684368495)]
        void Delete();
        /// <summary>
        /// The enum argument crosses as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1718187107)]
        void Fit([In] idFitOptions Given);
        /// <summary>
        /// If Around is omitted, C# supplies Type.Missing. The marshaler sends that as a
        /// parameter-not-found VARIANT, leaving the choice of default to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1718380912)]
        void FlipItem([In] idFlip Given, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Around);
        /// <summary>
        /// The two flags are plain bools with defaults. ApplyObjectStyle(style) therefore passes
        /// true and then false, and callers set them explicitly only to change that.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1095725945)]
        void ApplyObjectStyle([In][MarshalAs(UnmanagedType.Interface)] ObjectStyle Using, [In] bool ClearingOverrides = true, [In] bool ClearingOverridesThroughRootObjectStyle = false);
        /// <summary>
        /// From and WithMatrix are required VARIANTs. ReplacingCurrent goes as a missing-parameter
        /// VARIANT when omitted, and ConsideringRulerUnits is false unless passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2019979885)]
        void Transform([In] idCoordinateSpaces In, [In][MarshalAs(UnmanagedType.Struct)] object From, [In][MarshalAs(UnmanagedType.Struct)] object WithMatrix, [Optional][In][MarshalAs(UnmanagedType.Struct)] object ReplacingCurrent, [In] bool ConsideringRulerUnits = false);
        /// <summary>
        /// The key is passed as a BSTR and the result returns as a BSTR, converted to a .NET string
        /// by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1702382690)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtractLabel([In][MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// Only a getter is declared, so this interface cannot replace the settings object; callers
        /// read it and work through the returned interface.
        /// </summary>
        [DispId(2020627280)]
        TransparencySetting TransparencySettings
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2020627280)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1883328371)]
        AnchoredObjectSetting AnchoredObjectSettings
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1883328371)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The getter and setter share one DispId. IDispatch tells them apart by invoke flag,
        /// property get versus property put, and the runtime picks the flag from the accessor used.
        /// </summary>
        [DispId(1668183156)]
        idContentType ContentType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183156)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183156)]
            set;
        }
        /// <summary>
        /// This property is read-only here because no setter is declared.
        /// </summary>
        [DispId(1333162606)]
        bool Overridden
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1333162606)]
            get;
        }
        /// <summary>
        /// The value is typed dynamic because it crosses as a VARIANT. Callers inspect the shape of
        /// the read result at run time, and the setter does no .NET type check, so an unsuitable
        /// value fails only inside the host.
        /// </summary>
        [DispId(1734504036)]
        dynamic GeometricBounds
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1734504036)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1734504036)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// This is a plain double that is read and written through the same DispId with different
        /// invoke flags.
        /// </summary>
        [DispId(1801547367)]
        double RotationAngle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1801547367)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1801547367)]
            set;
        }
        /// <summary>
        /// The horizontal and vertical scale properties below follow the same double get/put
        /// pattern and are independent of each other.
        /// </summary>
        [DispId(1885895283)]
        double HorizontalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1885895283)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1885895283)]
            set;
        }
        [DispId(1886811251)]
        double VerticalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1886811251)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1886811251)]
            set;
        }
        /// <summary>
        /// Assigning this property passes only the style's interface pointer. ApplyObjectStyle is
        /// the member that also lets the caller choose the override-clearing flags.
        /// </summary>
        [DispId(1634689651)]
        ObjectStyle AppliedObjectStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1634689651)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1634689651)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// DispId 0 is the standard default-value dispatch id, so a late-bound read of the object's
        /// value with no member name resolves to this property.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This is a single string property with a get/put pair marshaled as BSTRs, distinct from
        /// the keyed InsertLabel/ExtractLabel calls.
        /// </summary>
        [DispId(1886675303)]
        string Label
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1886675303)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1886675303)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Only a getter is declared; the returned collection is a live COM interface pointer.
        /// </summary>
        [DispId(1414484083)]
        TextPaths TextPaths
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1414484083)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This getter is read-only and returns a Graphics collection interface.
        /// </summary>
        [DispId(1198679667)]
        Graphics Graphics
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1198679667)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// This collection of rectangles supports Count, keyed lookup, creation and foreach.
    /// </summary>
    [Guid("7761757B-D3DE-11D1-AAA6-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Rectangles : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard id for a collection's enumerator. The custom marshaler wraps
        /// the returned IEnumVARIANT in an IEnumerator, so foreach over Rectangles yields each
        /// element as object. The new modifier hides IEnumerable.GetEnumerator with this marshaled
        /// version.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Count is read-only and is fetched from the host on each access.
        /// </summary>
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183141)]
            get;
        }
        /// <summary>
        /// All three parameters are optional. Layer and Reference go as missing-parameter VARIANTs
        /// when omitted, whereas At falls back to idUnknown through DefaultParameterValue, so the
        /// host receives that enum value rather than a missing marker. The result is early-bound as
        /// Rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1668441452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Rectangle Add([Optional][In][MarshalAs(UnmanagedType.Struct)] object Layer, [Optional][In][DefaultParameterValue(idLocationOptions.idUnknown)] idLocationOptions At, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Reference);
        /// <summary>
        /// Index crosses as a VARIANT, so any key type the host accepts can be passed. The element
        /// comes back as a raw IDispatch exposed as dynamic, so it must be cast to Rectangle for
        /// early-bound calls.
        /// </summary>
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// This call returns the element as dynamic IDispatch in the same way as the indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic LastItem();
    }
    /// <summary>
    /// Wraps one table row, with the DefaultMember attribute pointing at its DispId 0 Name
    /// property.
    /// </summary>
    [Guid("9FE13A74-A89B-4EF7-B6E1-1DCB6489D026")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface Row
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1684368495)]
        void Delete();
        /// <summary>
        /// Name has only a getter here, so a row cannot be renamed through this interface.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The value is a VARIANT in both directions, so reads are dynamic and writes accept any
        /// value the host will take.
        /// </summary>
        [DispId(1413639287)]
        dynamic TopEdgeStrokeWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1413639287)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1413639287)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// This getter returns the row's cells as a COM collection interface.
        /// </summary>
        [DispId(1130720371)]
        Cells Cells
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1130720371)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// A row collection that offers Count and an indexer but no creation or enumerator member of
    /// its own.
    /// </summary>
    [Guid("C4B2153C-014C-4AA7-AED0-510F6C770F19")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Rows : IEnumerable
    {
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183141)]
            get;
        }
        /// <summary>
        /// Elements come back as dynamic IDispatch objects and are cast to Row for early-bound
        /// access.
        /// </summary>
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    /// <summary>
    /// Holds scripting preferences reached from the host application object.
    /// </summary>
    [Guid("3C5D982B-F5F2-40D7-AC27-991D1A532E04")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface ScriptPreference
    {
        /// <summary>
        /// The enum crosses as its integer value. Reading and writing share one DispId, with the
        /// invoke flag choosing get or put.
        /// </summary>
        [DispId(1430864227)]
        idUserInteractionLevels UserInteractionLevel
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1430864227)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1430864227)]
            set;
        }
    }
    /// <summary>
    /// This interface declares only keyed access to sections.
    /// </summary>
    [Guid("EE964070-06C6-11D2-AAC9-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Sections : IEnumerable
    {
        /// <summary>
        /// The index is passed as a VARIANT, and the result is a dynamic IDispatch section.
        /// </summary>
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    /// <summary>
    /// Wraps one spread, which shares the DefaultMember and DispId 0 Name pattern used by
    /// Rectangle.
    /// </summary>
    [Guid("2407F2DA-4E36-11D1-8047-0060B03C02E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface Spread
    {
        /// <summary>
        /// If To is omitted it defaults to idAtEnd, and an omitted Reference goes as a missing
        /// VARIANT. Duplicate() with no arguments therefore passes idAtEnd and no reference. The
        /// copy's type isn't fixed here, so the result is dynamic.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1685418085)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Duplicate([Optional][In][DefaultParameterValue(idLocationOptions.idAtEnd)] idLocationOptions To, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Reference);
        /// <summary>
        /// This enum property is read and written through one DispId.
        /// </summary>
        [DispId(1718834031)]
        idSpreadFlattenerLevel FlattenerOverride
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1718834031)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1718834031)]
            set;
        }
        /// <summary>
        /// The transition type, direction and duration below are three separate enum properties,
        /// each with its own DispId, so setting one does not change the others through this
        /// interface.
        /// </summary>
        [DispId(1348949076)]
        idPageTransitionTypeOptions PageTransitionType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949076)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949076)]
            set;
        }
        [DispId(1348949060)]
        idPageTransitionDirectionOptions PageTransitionDirection
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949060)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949060)]
            set;
        }
        [DispId(1348949057)]
        idPageTransitionDurationOptions PageTransitionDuration
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949057)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1348949057)]
            set;
        }
        /// <summary>
        /// DispId 0 makes Name the spread's default value under late binding, and it can be both
        /// read and assigned.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    /// <summary>
    /// A spread collection with Count and keyed access.
    /// </summary>
    [Guid("2407F2DB-4E36-11D1-8047-0060B03C02E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Spreads : IEnumerable
    {
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183141)]
            get;
        }
        /// <summary>
        /// Index is passed as a VARIANT, and each element returns as dynamic IDispatch to be cast
        /// to Spread.
        /// </summary>
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    /// <summary>
    /// A story collection with Count and keyed access.
    /// </summary>
    [Guid("A3736540-4F5C-11D2-AB07-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface Stories : IEnumerable
    {
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1668183141)]
            get;
        }
        /// <summary>
        /// The key crosses as a VARIANT. The story comes back as dynamic IDispatch, and this
        /// interface has no early-bound story type to cast it to.
        /// </summary>
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
