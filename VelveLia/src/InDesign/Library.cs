/*
 * Declares integer-valued enums in the first namespace and, in the second, late-bound IDispatch
 * interfaces that hold no managed state: each property read, write or call is forwarded to the
 * host object behind the reference. The interfaces chain from _Application through Documents to
 * Document, then ArtLayers to ArtLayer and its TextItem, whose Contents string ends the path. A
 * Document comes from Open or from indexing Documents, so one of those must run before layers or
 * text are reachable. Enums cross as plain integers, so their numbers, not their names, decide
 * what the host receives.
 */
namespace InDesign
{
    /// <summary>
    /// Interop enum copied from the type library's enum of the same name.
    /// </summary>
    public enum idUndoModes
    {
        /// <summary>
        /// Every member has an explicit value because the integer itself is what crosses to the
        /// host. Reordering or adding members keeps the existing numbers, but editing one changes
        /// what is sent. No member is zero, so default(idUndoModes) or an unset field matches no
        /// name, and its ToString() returns "0".
        /// </summary>
        idScriptRequest = 1699967573,
        idEntireScript = 1699963733,
        idAutoUndo = 1699963221,
        idFastEntireScript = 1699964501,
    }

    public enum idUserInteractionLevels
    {
        idNeverInteract = 1699640946,
        /// <summary>
        /// idInteractWithAll (1699311169) and idInteractWithAlerts (1699311170) differ by one, so a
        /// one-digit slip in either line silently swaps the two meanings instead of failing to
        /// compile.
        /// </summary>
        idInteractWithAll = 1699311169,
        idInteractWithAlerts = 1699311170,
    }

    public enum idVerticalAlignment
    {
        idTopAlign = 1953460256,
        idBottomAlign = 1651471469,
        idCenterAlign = 1667591796,
    }

    /// <summary>
    /// Shares the idTopAlign, idCenterAlign and idBottomAlign values with idVerticalAlignment, so
    /// (idVerticalJustification)idVerticalAlignment.idCenterAlign is idCenterAlign, since both are
    /// 1667591796. The listing order differs, but explicit values make order irrelevant.
    /// idJustifyAlign (1785951334) has no counterpart, so casting it to idVerticalAlignment yields
    /// an unnamed value.
    /// </summary>
    public enum idVerticalJustification
    {
        idTopAlign = 1953460256,
        idCenterAlign = 1667591796,
        idBottomAlign = 1651471469,
        idJustifyAlign = 1785951334,
    }

    /// <summary>
    /// A value read back from the host and cast to this enum is not checked.
    /// Enum.IsDefined(typeof(idVerticallyRelativeTo), value) reports whether it is one of these
    /// twelve members before code switches on it.
    /// </summary>
    public enum idVerticallyRelativeTo
    {
        idColumnEdge = 1095787375,
        idTextFrame = 1954051174,
        idPageMargins = 1095789927,
        idPageEdge = 1095790695,
        idLineBaseline = 1096180321,
        idLineXheight = 1096185960,
        idLineAscent = 1096180083,
        idCapHeight = 1096185955,
        idTopOfLeading = 1096180332,
        idEmboxTop = 1096181101,
        idEmboxMiddle = 1096183117,
        idEmboxBottom = 1096183106,
    }

    public enum idWarichuAlignment
    {
        idAuto = 1635019116,
        idLeftAlign = 1818584692,
        /// <summary>
        /// Same 1667591796 as idCenterAlign in the two vertical enums, so a cast between any of
        /// them keeps this name. idLeftAlign and idRightAlign have no counterpart in those enums.
        /// </summary>
        idCenterAlign = 1667591796,
        idRightAlign = 1919379572,
        idFullyJustified = 1718971500,
        idLeftJustified = 1818915700,
        idCenterJustified = 1667920756,
        idRightJustified = 1919578996,
    }

    public enum idWatermarkHorizontalPositionEnum
    {
        idWatermarkHLeft = 1883787372,
        idWatermarkHCenter = 1883787363,
        idWatermarkHRight = 1883787378,
    }

    /// <summary>
    /// A separate type from the horizontal enum, so passing a vertical position where a horizontal
    /// one is expected fails to compile unless cast. The three values differ only in their last two
    /// digits, as do the horizontal ones.
    /// </summary>
    public enum idWatermarkVerticalPositionEnum
    {
        idWatermarkVTop = 1884704884,
        idWatermarkVCenter = 1884704867,
        idWatermarkVBottom = 1884704866,
    }

    public enum idWhenScalingOptions
    {
        idApplyToContent = 1934192243,
        idAdjustScalingPercentage = 1934587252,
    }

    /// <summary>
    /// These values are not .NET code pages: (int)idXMLFileEncoding.idUTF8 is 1937134904, not
    /// 65001, so they cannot stand in for an argument to Encoding.GetEncoding(int).
    /// </summary>
    public enum idXMLFileEncoding
    {
        idUTF8 = 1937134904,
        idUTF16 = 1937125686,
        idShiftJIS = 1249077875,
    }
}

namespace Photoshop
{
    /// <summary>
    /// COM interface, dispatched late through IDispatch. The GUID must match the host's
    /// interface, and only members with a correct DispId can be reached.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E7A940CD-9AC7-4D76-975D-24D6BA0FDD16")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextItem
    {

        /// <summary>
        /// Getter and setter carry the same DispId as the property, and the runtime calls
        /// IDispatch::Invoke with that id and a property-get or property-put flag. A mismatched id
        /// on either accessor therefore reaches a different host member or none. The value crosses
        /// as a BSTR and arrives as a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1885564532)]
        string Contents
        {
            [System.Runtime.InteropServices.DispId(1885564532)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1885564532)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("16BE80A3-57B1-4871-83AC-7F844EEEB1CA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ArtLayer
    {

        /// <summary>
        /// Has only a getter, so a layer's text object cannot be replaced through this interface,
        /// only read and changed through its own members. Each get is a separate IDispatch call, so
        /// holding the returned reference avoids repeated round trips when touching several
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1884058196)]
        TextItem TextItem
        {
            [System.Runtime.InteropServices.DispId(1884058196)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IDispatch carries booleans as VARIANT_BOOL, where true is -1 and false is 0, and the
        /// marshaler maps these to bool on both get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1884705634)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispId(1884705634)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1884705634)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EC6A366C-F901-488D-A2C3-9E2E78B72DC6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ArtLayers : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId 0 makes this the default member, so layers[key] invokes it. The key crosses as a
        /// VARIANT, so an int or a string can be passed, as the host accepts. Enumerating through
        /// the inherited non-generic IEnumerable yields object, so each item needs a cast to
        /// ArtLayer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        ArtLayer this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemKey]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("288BC58E-AB6A-467C-B244-D225349E3EB3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Preferences
    {

        /// <summary>
        /// The enum crosses as its integer value, so (PsSaveBehavior)0 or any other unnamed number
        /// compiles and is sent unchanged; only 1 to 3 have names here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1349660978)]
        PsSaveBehavior ImagePreviews
        {
            [System.Runtime.InteropServices.DispId(1349660978)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1349660978)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B1ADEFB6-C536-42D6-8A83-397354A769F8")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Document
    {

        /// <summary>
        /// Typed dynamic, so member access on the result binds at run time by name through
        /// IDispatch: a misspelled member compiles and fails only when reached. The setter passes
        /// its value as an IDispatch pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1668435058)]
        dynamic ActiveLayer
        {
            [System.Runtime.InteropServices.DispId(1668435058)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1668435058)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1665354866)]
        ArtLayers ArtLayers
        {
            [System.Runtime.InteropServices.DispId(1665354866)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Saving is optional. When a caller omits it, C# passes Type.Missing, which reaches the
        /// host as an absent argument rather than as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1668050803)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Saving);

        /// <summary>
        /// Only SaveIn is required. Options, AsCopy and ExtensionType follow the same omission rule
        /// as Close and each crosses as a VARIANT, so their types are checked by the host, not by
        /// the compiler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1400258931)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveAs([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SaveIn, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AsCopy, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ExtensionType);
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("662506C7-6AAE-4422-ACA4-C63627CB1868")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface Documents : System.Collections.IEnumerable
    {

        /// <summary>
        /// Count together with the DispId 0 indexer allows loops by position. The meaning of a
        /// numeric key, such as whether counting starts at 0 or 1, is set by the host, not by this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1668183141)]
        int Count
        {
            [System.Runtime.InteropServices.DispId(1668183141)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0)]
        Document this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemKey]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("5DE90358-4D0B-4FA1-BA3E-C91BBA863F32")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {

        /// <summary>
        /// Each access is a fresh IDispatch call that returns the host's preferences object. A
        /// change such as setting ImagePreviews goes straight to the host, with nothing buffered on
        /// this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1884320358)]
        Preferences Preferences
        {
            [System.Runtime.InteropServices.DispId(1884320358)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1884640883)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispId(1884640883)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1884640883)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1096116556)]
        PsDialogModes DisplayDialogs
        {
            [System.Runtime.InteropServices.DispId(1096116556)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispId(1096116556)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }


        [System.Runtime.InteropServices.DispId(1685021557)]
        Documents Documents
        {
            [System.Runtime.InteropServices.DispId(1685021557)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Neither argument carries Optional, so both Action and From must be passed; each crosses
        /// as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1148141923)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoAction([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Action, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From);

        /// <summary>
        /// Document is the only required argument; As and AsSmartObject may be omitted and then
        /// arrive as missing. The returned Document is the entry point for ArtLayers and SaveAs on
        /// the opened file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1349731151)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Document Open([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Document, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object As, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AsSmartObject);

        /// <summary>
        /// After this call, references obtained earlier remain held by their runtime callable
        /// wrappers until Marshal.ReleaseComObject or garbage collection releases them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1903520116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Quit();

        /// <summary>
        /// EventID is a plain int, not a VARIANT, so it must already be resolved to a number.
        /// Descriptor and DisplayDialogs are optional VARIANTs, and the result comes back as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1349280121)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ActionDescriptor ExecuteAction([System.Runtime.InteropServices.In()] int EventID, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Descriptor, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DisplayDialogs);

        /// <summary>
        /// Returns an int, the same type ExecuteAction takes for EventID, so its result can be
        /// passed there without conversion. CharIDToTypeID below returns the same type from a
        /// CharID string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1098002481)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int StringIDToTypeID([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string StringID);

        [System.Runtime.InteropServices.DispId(1098002483)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CharIDToTypeID([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CharID);
    }

    /// <summary>
    /// Values start at 1, so default(PsDialogModes) is 0 and matches no member. A field of this
    /// type left unset sends 0 to the host if assigned to DisplayDialogs.
    /// </summary>
    public enum PsDialogModes
    {
        psDisplayAllDialogs = 1,
        psDisplayErrorDialogs = 2,
        psDisplayNoDialogs = 3,
    }

    /// <summary>
    /// Numbered 1 to 3 like PsDialogModes but a distinct type, so one cannot be assigned to the
    /// other's property without an explicit cast, even where the integers coincide.
    /// </summary>
    public enum PsSaveBehavior
    {
        psNeverSave = 1,
        psAlwaysSave = 2,
        psAskWhenSaving = 3,
    }
}
