/*
 * Declares dispatch-only COM interfaces through which .NET code reads and drives the host
 * application's scripting objects. A document leads to style and frame collections, frames and
 * stories lead to text collections and formatting properties, and each collection offers a count,
 * an indexer and enumeration. Every member carries a DispId, and calls go through IDispatch by
 * that id, so the number, not the C# name, decides which host member runs. Several ids recur on
 * different interfaces, so like-named members on frames, stories and characters reach the same
 * host member. Members typed dynamic or object travel as VARIANTs, and the host decides their
 * concrete type at run time.
 */
namespace InDesign
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no members of its own, so every call made through an Application reference uses
    /// what _Application declares. The GUID and the IDispatch interface type (ComInterfaceType
    /// value 2) let a host COM object be cast to it.
    /// </summary>
    [ComImport, Guid("ABD4CBB2-0CFE-11D1-801D-0060B03C02E4"), InterfaceType((short) 2)]
    public interface Application : _Application
    {
    }

    /// <summary>
    /// Each getter returns another dispatch interface, so a caller walks from a document down to
    /// its frames and styles one late-bound call at a time.
    /// </summary>
    [ComImport, Guid("A392FFC4-BAD7-4D3F-A3C4-8884AFDBB81A"), InterfaceType((short) 2)]
    public interface Document
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so Name is also what the host returns when the
        /// document object itself is asked for its value. The BSTR result arrives as a .NET string.
        /// </summary>
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returned as a BSTR like Name but under its own id. Nothing here checks or converts its
        /// content.
        /// </summary>
        [DispId(1718509933)]
        string FullName { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1718509933)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Pages and Layers come back as interface pointers typed to their collection interfaces,
        /// not as dynamic. Members called on them are checked at compile time, though still
        /// dispatched by id.
        /// </summary>
        [DispId(1000000001)]
        Pages Pages { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000002)]
        Layers Layers { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// TextFrames here uses a different id from the frame-level Characters and Lines getters.
        /// Copying an id from a neighbouring declaration would send the call to another host
        /// member.
        /// </summary>
        [DispId(1954047603)]
        TextFrames TextFrames { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1954047603)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each kind of style has two getters with separate ids: one for the styles and one for
        /// their groups. CharacterStyleGroup further down exposes both kinds of collection again,
        /// so groups can hold groups.
        /// </summary>
        [DispId(1667461996)]
        CellStyles CellStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1667461996)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1181184115)]
        CellStyleGroups CellStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1181184115)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000003)]
        CharacterStyles CharacterStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000004)]
        CharacterStyleGroups CharacterStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000005)]
        ObjectStyles ObjectStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000006)]
        ObjectStyleGroups ObjectStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This id and the next are written in hex, unlike their neighbours, but they are only
        /// dispatch ids. Changing the notation must keep the same number.
        /// </summary>
        [DispId(0x70737473)]
        ParagraphStyles ParagraphStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0x70737473)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x50737473)]
        ParagraphStyleGroups ParagraphStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0x50737473)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1416852595)]
        TableStyles TableStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1416852595)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1416065139)]
        TableStyleGroups TableStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1416065139)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Saving defaults to idAsk when left out. SavingIn is an optional VARIANT, so omitting it
        /// sends the COM missing-argument marker rather than a null. VersionComments and ForceSave
        /// reach the host as ordinary arguments with their default values.
        /// </summary>
        [DispId(1668050803)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close([Optional, In, DefaultParameterValue(idSaveOptions.idAsk)] idSaveOptions Saving, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SavingIn, [In, MarshalAs(UnmanagedType.BStr)] string VersionComments = "", [In] bool ForceSave = false);
        /// <summary>
        /// To is an optional VARIANT like SavingIn on Close. The Document returned is marshalled as
        /// an interface pointer and can be used like the one Save was called on.
        /// </summary>
        [DispId(1000000007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        Document Save([In, Optional, MarshalAs(UnmanagedType.Struct)] object To, [In] bool Stationery = false, [In, MarshalAs(UnmanagedType.BStr)] string VersionComments = "", [In] bool ForceSave = false);
    }

    /// <summary>
    /// Reached from TextFrame.ParentStory or Character.ParentStory. Its text collections and
    /// formatting members reuse the ids of the same-named members on TextFrame and Character, so a
    /// change to one id has to be made on every interface that shares it.
    /// </summary>
    [ComImport, Guid("7D889E6E-AD78-412E-9A6E-F372D9A13882"), InterfaceType((short) 2)]
    public interface Story
    {
        /// <summary>
        /// Uses the same id as TextFrame.Characters. Both return the typed Characters collection.
        /// </summary>
        [DispId(1667789427)]
        Characters Characters { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1667789427)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1885434483)]
        Paragraphs Paragraphs { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885434483)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1768845427)]
        InsertionPoints InsertionPoints { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1768845427)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Lines shares its id with TextFrame.Lines. The Lines type it returns is declared outside
        /// this namespace block's shown interfaces, so only its use through this getter is seen
        /// here.
        /// </summary>
        [DispId(1953263219)]
        Lines Lines { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1953263219)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000008)]
        TextColumns TextColumns { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only and shares its id with TextFrame.Overflows. The bool is marshalled directly,
        /// without a MarshalAs attribute.
        /// </summary>
        [DispId(1331057222)]
        bool Overflows { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1331057222)] get; }
        [DispId(1000000009)]
        StoryPreference StoryPreferences { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000009)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Marshalled as a VARIANT in both directions. A read gives whatever type the host puts in
        /// the variant. A write sends the boxed .NET value as is, so no conversion happens on the
        /// .NET side before the host sees it.
        /// </summary>
        [DispId(1885564532)]
        dynamic Contents { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The indents and the font, shift and size members below are dynamic rather than double. A
        /// read may yield a number or another VARIANT type, so arithmetic on them is bound only at
        /// run time.
        /// </summary>
        [DispId(1768841836)]
        dynamic LeftIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1768841836)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1768841836)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1768841842)]
        dynamic RightIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1768841842)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1768841842)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1000000010)]
        dynamic FirstLineIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000010)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000010)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1000000011)]
        dynamic LastLineIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000011)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000011)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// AppliedFont is a VARIANT, not the Font interface declared further down. A caller may get
        /// back a font object or another value, and has to test it at run time.
        /// </summary>
        [DispId(1718578804)]
        dynamic AppliedFont { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1718578804)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1718578804)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1651730534)]
        dynamic BaselineShift { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1651730534)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1651730534)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1886679930)]
        dynamic PointSize { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886679930)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886679930)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Enum properties are passed as their integer values with no MarshalAs attribute. Both the
        /// getter and the setter use the same id, as with every read-write member here.
        /// </summary>
        [DispId(1000000012)]
        idGridAlignment GridAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000012)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000012)] [param: In] set; }
        /// <summary>
        /// A plain int in both directions, unlike the dynamic indent members above it.
        /// </summary>
        [DispId(1000000013)]
        int GridGyoudori { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000013)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000013)] [param: In] set; }
    }

    /// <summary>
    /// A text frame links geometry and styling to its text. ParentStory gives the whole story,
    /// while Characters, Lines and Contents reach the frame's own text.
    /// </summary>
    [ComImport, Guid("59096037-59DB-44CD-862F-9319DBCD8BAF"), InterfaceType((short) 2)]
    public interface TextFrame
    {
        /// <summary>
        /// A read-write BSTR: a .NET string goes to the host as a BSTR, and comes back from it the
        /// same way.
        /// </summary>
        [DispId(1886675303)]
        string Label { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886675303)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886675303)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Shares its id with Character.ParentStory. It returns the typed Story, so a caller can
        /// move from a frame or a single character to the story they belong to.
        /// </summary>
        [DispId(0x73747270)]
        Story ParentStory { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0x73747270)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1667789427)]
        Characters Characters { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1667789427)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1953263219)]
        Lines Lines { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1953263219)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1885564532)]
        dynamic Contents { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1331057222)]
        bool Overflows { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1331057222)] get; }
        /// <summary>
        /// Shares its id with Polygon.GeometricBounds. The value is a VARIANT whose layout this
        /// declaration does not fix; the setter sends back whatever .NET value is assigned.
        /// </summary>
        [DispId(1734504036)]
        dynamic GeometricBounds { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1734504036)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1734504036)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Shares its id with Polygon and GraphicLine. The setter sends an interface pointer, so it
        /// expects an ObjectStyle obtained from the host rather than a name string.
        /// </summary>
        [DispId(1634689651)]
        ObjectStyle AppliedObjectStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1000000014)]
        dynamic StrokeWeight { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000014)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000014)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Only a getter exists. Column and inset settings are changed by reading this object and
        /// setting the properties declared on TextFramePreference.
        /// </summary>
        [DispId(1000000015)]
        TextFramePreference TextFramePreferences { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000015)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Shares its id with Character.Delete and takes no arguments.
        /// </summary>
        [DispId(1684368495)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The fit option reaches the host as its enum integer value.
        /// </summary>
        [DispId(1718187107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Fit([In] idFitOptions Given);
        /// <summary>
        /// Reference is an optional VARIANT, so leaving it out sends the missing-argument marker.
        /// </summary>
        [DispId(1000000016)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BringToFront([In, Optional, MarshalAs(UnmanagedType.Struct)] object Reference);
    }

    /// <summary>
    /// The indexer and LastItem hand back IDispatch as dynamic, while Add returns the typed
    /// TextFrame. A dynamic item can be cast to TextFrame to get compile-time member checks. It
    /// derives from IEnumerable so the collection can be walked with foreach.
    /// </summary>
    [ComImport, Guid("28ACA18A-43B6-4FCB-A290-534134228F20"), InterfaceType((short) 2)]
    public interface TextFrames : IEnumerable
    {
        /// <summary>
        /// Every collection interface in this file uses this same id for Count.
        /// </summary>
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        /// <summary>
        /// DispId 0 makes this the default member, so frames[x] dispatches to it. The index travels
        /// as a VARIANT, so an int or a string is forwarded unchanged, and the host decides what it
        /// accepts.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Shares its id with LastItem on each collection below. The result is IDispatch, bound
        /// late like the indexer's.
        /// </summary>
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
        /// <summary>
        /// Every argument may be omitted. At defaults to idUnknown, and the other three are
        /// optional VARIANTs that arrive at the host as missing markers when left out.
        /// </summary>
        [DispId(1668441452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TextFrame Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Layer, [In, Optional, DefaultParameterValue(idLocationOptions.idUnknown)] idLocationOptions At, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reference, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WithProperties);
    }

    /// <summary>
    /// The frame-level settings reached through TextFrame.TextFramePreferences. Each property reads
    /// and writes under one id.
    /// </summary>
    [ComImport, Guid("16B0D962-FF6C-45AF-8DD9-C0C927215508"), InterfaceType((short) 2)]
    public interface TextFramePreference
    {
        /// <summary>
        /// Typed int in both directions. The declaration sets no range, so any limit on the count
        /// is enforced only by the host.
        /// </summary>
        [DispId(1000000017)]
        int TextColumnCount { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000017)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000017)] [param: In] set; }
        /// <summary>
        /// A double passed by value, unlike InsetSpacing, which is a VARIANT.
        /// </summary>
        [DispId(1000000018)]
        double TextColumnGutter { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000018)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000018)] [param: In] set; }
        /// <summary>
        /// Dynamic, so a read may return a single value or another VARIANT shape. What a set
        /// accepts is decided by the host.
        /// </summary>
        [DispId(1000000019)]
        dynamic InsetSpacing { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000019)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000019)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Enum value passed as an integer in both directions.
        /// </summary>
        [DispId(1000000020)]
        idFirstBaseline FirstBaselineOffset { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000020)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000020)] [param: In] set; }
        [DispId(1000000021)]
        bool IgnoreWrap { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000021)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000021)] [param: In] set; }
    }

    /// <summary>
    /// A single character of text. Its typed properties (double, enum, string, bool) convert at
    /// compile time, while its dynamic ones convert only at run time.
    /// </summary>
    [ComImport, Guid("301BCE4E-3A19-4CF7-A1B3-7B3C5882F7C3"), InterfaceType((short) 2)]
    public interface Character
    {
        /// <summary>
        /// Contents shares its id with Story.Contents and TextFrame.Contents, and follows the same
        /// VARIANT rules.
        /// </summary>
        [DispId(1885564532)]
        dynamic Contents { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885564532)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Read-only. No setter is declared, so assigning Index does not compile.
        /// </summary>
        [DispId(1000000022)]
        int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000022)] get; }
        [DispId(0x73747270)]
        Story ParentStory { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0x73747270)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1718578804)]
        dynamic AppliedFont { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1718578804)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1718578804)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// PointSize and Leading are dynamic, whereas Tracking and the scale and aki members below
        /// are double. Only the double ones reject a non-numeric value at compile time.
        /// </summary>
        [DispId(1886679930)]
        dynamic PointSize { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886679930)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886679930)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1937402980)]
        dynamic Leading { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1937402980)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1937402980)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// A plain double in both directions. Any unit or range is up to the host.
        /// </summary>
        [DispId(1953653099)]
        double Tracking { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1953653099)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1953653099)] [param: In] set; }
        [DispId(1785553523)]
        double LeadingAki { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785553523)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785553523)] [param: In] set; }
        [DispId(1785553267)]
        double TrailingAki { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785553267)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785553267)] [param: In] set; }
        [DispId(1885895283)]
        double HorizontalScale { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885895283)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885895283)] [param: In] set; }
        [DispId(1886811251)]
        double VerticalScale { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886811251)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1886811251)] [param: In] set; }
        /// <summary>
        /// GlyphForm is an enum property sent as its integer value.
        /// </summary>
        [DispId(1000000023)]
        idAlternateGlyphForms GlyphForm { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000023)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000023)] [param: In] set; }
        /// <summary>
        /// Dynamic, so the shape of the feature value is known only from what the host returns.
        /// </summary>
        [DispId(1000000024)]
        dynamic OpenTypeFeatures { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000024)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000024)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The ruby members are typed enums, a BSTR and a bool, so each is converted by the
        /// marshaller without late binding.
        /// </summary>
        [DispId(1785880940)]
        idRubyAlignments RubyAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785880940)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785880940)] [param: In] set; }
        [DispId(1785884794)]
        idRubyKentenPosition RubyPosition { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785884794)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785884794)] [param: In] set; }
        [DispId(1785885808)]
        idRubyTypes RubyType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785885808)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785885808)] [param: In] set; }
        /// <summary>
        /// RubyString marshals as a BSTR both ways, like TextFrame.Label.
        /// </summary>
        [DispId(1785885543)]
        string RubyString { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785885543)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785885543)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1785882215)]
        bool RubyFlag { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785882215)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1785882215)] [param: In] set; }
        /// <summary>
        /// Uses the same id as TextFrame.Delete and takes no arguments.
        /// </summary>
        [DispId(1684368495)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// FileName is sent as a BSTR, and ShowingOptions defaults to false. The result is a
        /// VARIANT, so the caller inspects it at run time.
        /// </summary>
        [DispId(1886151011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic Place([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowingOptions = false);
    }

    /// <summary>
    /// Same shape as TextFrames without Add: Count, a default indexer taking a VARIANT index, and
    /// LastItem, each under the ids shared by every collection here.
    /// </summary>
    [ComImport, Guid("82982046-A463-42CF-A992-40CCBCAC8D26"), InterfaceType((short) 2)]
    public interface Characters : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Paragraphs repeats the Characters shape under its own GUID. Items come back as dynamic
    /// IDispatch objects.
    /// </summary>
    [ComImport, Guid("8B586CE0-DAED-46A3-AF99-E4A8D9FF2861"), InterfaceType((short) 2)]
    public interface Paragraphs : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Returned by Document.ParagraphStyles. It uses the shared collection ids for its count,
    /// default indexer and last item.
    /// </summary>
    [ComImport, Guid("8C3FA389-A65F-405F-821E-EDAA2727A7BE"), InterfaceType((short) 2)]
    public interface ParagraphStyles : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Has only a GUID and no members. A host object cast to it can be held or passed, but nothing
    /// can be called through it.
    /// </summary>
    [ComImport, Guid("07191709-612E-4095-9FEF-A7C8CB237661"), InterfaceType((short) 2)]
    public interface CharacterStyle
    {
    }

    /// <summary>
    /// Reached both from Document.CharacterStyles and from CharacterStyleGroup.CharacterStyles,
    /// under different getter ids.
    /// </summary>
    [ComImport, Guid("7DA03CBA-3B1D-4819-AE8F-2C7CE4AF6FFD"), InterfaceType((short) 2)]
    public interface CharacterStyles : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Exposes a group's styles and its child groups, so walking all character styles means
    /// recursing through CharacterStyleGroups.
    /// </summary>
    [ComImport, Guid("E61863C2-AD20-4A3F-AAE4-316D5D2BA6B8"), InterfaceType((short) 2)]
    public interface CharacterStyleGroup
    {
        /// <summary>
        /// This getter id differs from Document.CharacterStyles even though it returns the same
        /// collection type, because the id belongs to the property on this interface.
        /// </summary>
        [DispId(1000000025)]
        CharacterStyles CharacterStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000025)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1000000026)]
        CharacterStyleGroups CharacterStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000026)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The collection of groups. Its items come back as dynamic and can be cast to
    /// CharacterStyleGroup to recurse.
    /// </summary>
    [ComImport, Guid("669A3980-BD3F-4729-95FD-BC9831A484B3"), InterfaceType((short) 2)]
    public interface CharacterStyleGroups : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Reached through Story.StoryPreferences. All three members are enums passed as integers.
    /// </summary>
    [ComImport, Guid("E757773F-06D5-498D-9A90-723CD1E4D015"), InterfaceType((short) 2)]
    public interface StoryPreference
    {
        [DispId(1000000027)]
        idStoryHorizontalOrVertical StoryOrientation { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000027)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000027)] [param: In] set; }
        [DispId(1000000028)]
        idStoryDirectionOptions StoryDirection { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000028)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000028)] [param: In] set; }
        [DispId(1000000029)]
        idFrameTypes FrameType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000029)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1000000029)] [param: In] set; }
    }

    /// <summary>
    /// Shares GeometricBounds and AppliedObjectStyle ids with TextFrame.
    /// </summary>
    [ComImport, Guid("3CCE5B5A-AE8A-461F-9D25-34060CCDDD82"), InterfaceType((short) 2)]
    public interface Polygon
    {
        [DispId(1734504036)]
        dynamic GeometricBounds { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1734504036)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1734504036)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1634689651)]
        ObjectStyle AppliedObjectStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The coordinate space is an enum, and From and WithMatrix are required VARIANTs.
        /// ReplacingCurrent may be omitted, and ConsideringRulerUnits defaults to false.
        /// </summary>
        [DispId(2019979885)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Transform([In] idCoordinateSpaces In, [In][MarshalAs(UnmanagedType.Struct)] object From, [In][MarshalAs(UnmanagedType.Struct)] object WithMatrix, [Optional][In][MarshalAs(UnmanagedType.Struct)] object ReplacingCurrent, [In] bool ConsideringRulerUnits = false);
    }

    /// <summary>
    /// Declares no members beyond IEnumerable, so a Polygons object can only be walked with
    /// foreach; no count or indexer is available.
    /// </summary>
    [ComImport, Guid("9193944F-D29A-42D2-9644-A7D2058CECF3"), InterfaceType((short) 2)]
    public interface Polygons : IEnumerable
    {
    }

    /// <summary>
    /// Only AppliedObjectStyle is declared, under the id shared with TextFrame and Polygon.
    /// </summary>
    [ComImport, Guid("195322A0-2FC8-4C1C-A9DD-38455A6FC413"), InterfaceType((short) 2)]
    public interface GraphicLine
    {
        [DispId(1634689651)]
        ObjectStyle AppliedObjectStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1634689651)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Enumeration only, like Polygons.
    /// </summary>
    [ComImport, Guid("2D72C628-EB89-4424-AC5A-1A3ED9AAB96E"), InterfaceType((short) 2)]
    public interface GraphicLines : IEnumerable
    {
    }

    /// <summary>
    /// Unlike Polygons and GraphicLines, this collection declares Count, the default indexer and
    /// LastItem.
    /// </summary>
    [ComImport, Guid("0FE8AF6F-2C1D-4DD5-B3E8-9A532346EFE5"), InterfaceType((short) 2)]
    public interface Graphics : IEnumerable
    {
        [DispId(1668183141)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1668183141)] get; }
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(1818325876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        dynamic LastItem();
    }

    /// <summary>
    /// Has only a GUID, like CharacterStyle, so it can hold a host font object without calling
    /// anything on it.
    /// </summary>
    [ComImport, Guid("35DB0EED-0DDD-46EC-B51A-FD0E3D3A9A49"), InterfaceType((short) 2)]
    public interface Font
    {
    }

    /// <summary>
    /// IEnumerable only, with no count or indexer.
    /// </summary>
    [ComImport, Guid("C0378621-BE11-4579-9343-D62B2BB67EA6"), InterfaceType((short) 2)]
    public interface Fonts : IEnumerable
    {
    }

    /// <summary>
    /// Columns, like Fonts, offers only enumeration.
    /// </summary>
    [ComImport, Guid("E952CB4E-4D28-4BA6-8DC8-F7D4B7C8BFA1"), InterfaceType((short) 2)]
    public interface Columns : IEnumerable
    {
    }

    /// <summary>
    /// Has only a GUID and no members.
    /// </summary>
    [ComImport, Guid("BA7688C9-02B4-44BE-912E-4433E9F7AB27"), InterfaceType((short) 2)]
    public interface FlattenerPreset
    {
    }

    /// <summary>
    /// IEnumerable only. Its items come back as plain objects.
    /// </summary>
    [ComImport, Guid("19320123-EB62-42D7-9C7E-F12CC63CB6D1"), InterfaceType((short) 2)]
    public interface FlattenerPresets : IEnumerable
    {
    }

    /// <summary>
    /// IEnumerable only, like FlattenerPresets.
    /// </summary>
    [ComImport, Guid("2CC2FB29-9852-4753-9843-997C7B4D3039"), InterfaceType((short) 2)]
    public interface PrinterPresets : IEnumerable
    {
    }

    /// <summary>
    /// Has only a GUID and no members.
    /// </summary>
    [ComImport, Guid("B32D88DC-B415-4F32-B7CF-7B634F020D3A"), InterfaceType((short) 2)]
    public interface ImportedPageAttribute
    {
    }

    /// <summary>
    /// Has only a GUID and no members.
    /// </summary>
    [ComImport, Guid("85D28B3F-2147-41DB-98C1-AAB28A844A33"), InterfaceType((short) 2)]
    public interface GridPreference
    {
    }

    /// <summary>
    /// Has only a GUID and no members.
    /// </summary>
    [ComImport, Guid("A0AF9594-0DFC-43E4-94D9-C1101A638E74"), InterfaceType((short) 2)]
    public interface CjkGridPreference
    {
    }

    /// <summary>
    /// Has only a GUID and no members.
    /// </summary>
    [ComImport, Guid("B62639E5-2454-4441-95C5-75C1EAC63252"), InterfaceType((short) 2)]
    public interface ExcelImportPreference
    {
    }
}

namespace Photoshop
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sits in a separate namespace and has only a GUID and the IDispatch interface type. A COM
    /// object can be cast to it and passed along, but no member can be invoked through it.
    /// </summary>
    [ComImport, Guid("57BB1D2D-06AB-4737-90B1-306E8EF531D3"), InterfaceType((short) 2)]
    public interface ActionDescriptor
    {
    }
}
