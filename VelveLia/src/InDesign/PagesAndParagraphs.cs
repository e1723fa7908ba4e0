/*
 * Declares COM interop interfaces that let managed code drive the host application's pages,
 * paragraphs, paragraph styles, style groups and PDF placement settings. Each interface is
 * ComImport and dual, so the runtime can call a member either through a vtable slot in declaration
 * order or through IDispatch by its DispId. The Guid ties each interface to its COM counterpart.
 * Callers go from Pages to a Page and its drawing collections, and from a Paragraph to its story,
 * text ranges and styles; style groups hold styles and further groups. Members typed dynamic
 * return VARIANT or IDispatch values whose members are bound only at run time, so mistakes there
 * fail when the code runs, not when it compiles.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// COM interop view of the PDF place settings; changing the Guid or the member order breaks the
    /// binding.
    /// </summary>
    [ComImport, Guid("A373654B-4F5C-11D2-AB07-00C04FA349C7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface PDFPlacePreference
    {
        /// <summary>
        /// A plain int with no MarshalAs, so the value crosses as a 32-bit integer and not as a
        /// VARIANT.
        /// </summary>
        [DispId(0x50676e62)]
        int PageNumber { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as an enum, so it marshals as the enum's underlying integer; a cast integer
        /// outside the defined members still compiles and reaches the COM object.
        /// </summary>
        [DispId(0x44466372)]
        idPDFCrop PDFCrop { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// On a COM interface a bool marshals by default as a two-byte VARIANT_BOOL, not as a
        /// one-byte C bool.
        /// </summary>
        [DispId(0x54426b67)]
        bool TransparentBackground { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// BStr in both directions, so the interop layer converts between managed strings and BSTRs
        /// on each get and set.
        /// </summary>
        [DispId(0x44466f70)]
        string OpenDocumentPassword { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// DefaultMember("Name") together with Name at DispId 0 makes Name the default member, both for
    /// reflection and for late-bound IDispatch callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), DefaultMember("Name"), Guid("49173ED6-8B86-11D1-8065-0060B03C02E4")]
    public interface Page
    {
        [DispId(0x64656c6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// When To is left out, idAtEnd is passed. When Reference is left out, C# supplies
        /// Type.Missing, which travels as a missing-argument VARIANT, so Duplicate() amounts to
        /// (idAtEnd, missing). The copy comes back as a typed Page.
        /// </summary>
        [DispId(0x64757065), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page Duplicate([In, Optional, DefaultParameterValue(idLocationOptions.idAtEnd)] idLocationOptions To, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reference);

        /// <summary>
        /// Read-only here, unlike ParagraphStyle.Name, which also has a setter.
        /// </summary>
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Comes back as a VARIANT typed dynamic, so any member used on the result is resolved only
        /// at run time.
        /// </summary>
        [DispId(0x6d706773)]
        dynamic MasterPageItems { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Both directions go through VARIANT marshalling, so the setter compiles with any object
        /// and the COM side decides whether to accept it.
        /// </summary>
        [DispId(0x706d6173)]
        dynamic AppliedMaster { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// These drawing collections return typed interface pointers, so calls on them are checked
        /// by the compiler, unlike the dynamic members above.
        /// </summary>
        [DispId(0x6f766c73)]
        Ovals Ovals { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x72656373)]
        Rectangles Rectangles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6c696e73)]
        GraphicLines GraphicLines { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x74786673)]
        TextFrames TextFrames { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x70676e73)]
        Polygons Polygons { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Deriving from IEnumerable lets callers walk pages with foreach.
    /// </summary>
    [ComImport, Guid("49173ED7-8B86-11D1-8065-0060B03C02E4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Pages : IEnumerable
    {
        [DispId(0x636e7465)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// At defaults to idUnknown, unlike Duplicate's idAtEnd, so Add() sends (idUnknown, missing
        /// Reference) and leaves placement to the COM object.
        /// </summary>
        [DispId(0x6372656c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page Add([In, Optional, DefaultParameterValue(idLocationOptions.idUnknown)] idLocationOptions At, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reference);
        /// <summary>
        /// Being DispId 0, this indexer is the collection's default member. Index is marshalled as
        /// a VARIANT, so any object compiles and the COM side interprets it. The result is
        /// IDispatch typed dynamic; cast it to Page for compile-time checked calls.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Also returns IDispatch as dynamic, like the indexer, and not a typed Page.
        /// </summary>
        [DispId(0x6c617374), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic LastItem();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("EE96407B-06C6-11D2-AAC9-00C04FA349C7")]
    public interface Paragraph
    {
        [DispId(0x64656c6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// ClearingOverrides defaults to true, so ApplyParagraphStyle(style) clears overrides; pass
        /// false to keep them. A dynamic style taken from a group's indexer is converted to
        /// ParagraphStyle at run time and throws there if the conversion fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58617073)]
        void ApplyParagraphStyle([In, MarshalAs(UnmanagedType.Interface)] ParagraphStyle Using, [In] bool ClearingOverrides = true);
        /// <summary>
        /// ReverseOrder is an optional VARIANT; when it is omitted, Type.Missing is sent. The
        /// result is a typed Objects collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43686754)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Objects ChangeText([In, Optional, MarshalAs(UnmanagedType.Struct)] object ReverseOrder);

        [DispId(0x73747270)]
        Story ParentStory { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A VARIANT typed dynamic, so the value read back may be a number or another variant type;
        /// check it at run time before doing arithmetic on it.
        /// </summary>
        [DispId(0x7074737a)]
        dynamic PointSize { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Leading and both indents use VARIANT like PointSize, while AutoLeading below is a plain
        /// double.
        /// </summary>
        [DispId(0x737a6c64)]
        dynamic Leading { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x696e626c)]
        dynamic LeftIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x696e6272)]
        dynamic RightIndent { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x70616c6e)]
        idJustification Justification { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(0x616c6561)]
        double AutoLeading { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A short marshals as a 16-bit integer, so counts above 32767 cannot be expressed through
        /// this property or DropCapCharacters.
        /// </summary>
        [DispId(0x64636c69)]
        short DropCapLines { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(0x64636361)]
        short DropCapCharacters { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        [DispId(0x64637374)]
        dynamic DropCapStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Text is read and written as a VARIANT, so assigning a managed string passes through
        /// VARIANT conversion on the way in.
        /// </summary>
        [DispId(0x70636e74)]
        dynamic Contents { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Returns the style as a dynamic VARIANT, while ApplyParagraphStyle takes a typed
        /// ParagraphStyle and adds the ClearingOverrides choice.
        /// </summary>
        [DispId(0x70727374)]
        dynamic AppliedParagraphStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x63727374)]
        dynamic AppliedCharacterStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x6a63616c)]
        idCharacterAlignment CharacterAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Texts, Characters and Lines each return a typed collection over the same paragraph's
        /// text.
        /// </summary>
        [DispId(0x74787473)]
        Texts Texts { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x63687273)]
        Characters Characters { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x746c6e73)]
        Lines Lines { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Only Name is exposed, so a style can be identified or renamed here but not otherwise
    /// inspected through this interface.
    /// </summary>
    [Guid("496F0BE1-7834-11D2-AAF0-00C04FA37726"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), DefaultMember("Name")]
    public interface ParagraphStyle
    {
        /// <summary>
        /// Settable, so assigning a new string renames the style on the COM side through a BSTR.
        /// </summary>
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [Guid("168073BC-4076-451A-8B6F-AD7E6AEF2D32"), DefaultMember("Name"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ParagraphStyleGroup
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Holds only the styles directly in this group; styles in nested groups are reached
        /// through ParagraphStyleGroups.
        /// </summary>
        [DispId(0x70737473)]
        ParagraphStyles ParagraphStyles { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Groups can nest, so visiting every style means recursing through this property until a
        /// group has no subgroups.
        /// </summary>
        [DispId(0x50737473)]
        ParagraphStyleGroups ParagraphStyleGroups { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Has no Count, so callers either iterate with foreach or index directly.
    /// </summary>
    [Guid("736A624E-CA83-46C8-A626-4F6DD4CCFBE0"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComImport]
    public interface ParagraphStyleGroups : IEnumerable
    {
        /// <summary>
        /// Like Pages' indexer, this takes a VARIANT index and returns dynamic IDispatch; cast the
        /// result to ParagraphStyleGroup for typed access.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
