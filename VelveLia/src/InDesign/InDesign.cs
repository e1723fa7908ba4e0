/*
 * Declares COM dispatch interfaces through which .NET code drives an external application's object
 * model: book collections, table cells, cell styles and their groups, and change-text preferences.
 * Each interface is marked as a pure IDispatch interface, so every call goes through
 * IDispatch::Invoke using the DispId on the member, not a vtable slot. The DispIds must match the
 * host, while member order and C# names do not affect dispatch. Collections implement IEnumerable,
 * so foreach works, and a DispId(0) indexer serves as the default lookup. No state is held on the
 * .NET side, so every property read or write is a separate dispatch call into the host.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A book's contents as a collection: entries are added through Add and walked with foreach.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("2EB70FA3-4D1D-11D4-A6A4-00C04F78AAC5"), InterfaceType((short) 2)]
    public interface BookContents : IEnumerable
    {
        /// <summary>
        /// FullName is marshalled as a BSTR. When a C# caller omits At, the compiler passes -1, so
        /// the host always receives a position argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668441452)]
        BookContent Add([In, MarshalAs(UnmanagedType.BStr)] string FullName, [In] int At = -1);
    }

    /// <summary>
    /// Its Guid must match the type library exactly or casting a live application object to it fails.
    /// </summary>
    [ComImport, InterfaceType((short) 2), Guid("2EB70FA1-4D1D-11D4-A6A4-00C04F78AAC5")]
    public interface Books : IEnumerable
    {
        /// <summary>
        /// Unlike BookContents.Add, this overload takes no position, only the full name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668441452)]
        Book Add([In, MarshalAs(UnmanagedType.BStr)] string FullName);

        /// <summary>
        /// Count is not cached: each read is its own dispatch call, so a for loop that tests Count
        /// on every pass makes one extra call per pass.
        /// </summary>
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668183141)]
            get;
        }

        /// <summary>
        /// DispId(0) is the standard default-value dispatch ID, so the host resolves books[index]
        /// through it. Index travels as a VARIANT, so an int or a string both fit. The IDispatch
        /// result comes back as dynamic, so a misspelled member on it fails only at run time.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// DefaultMember("Name") lines up with Name carrying DispId(0), so late-bound callers that read
    /// the cell's default value get its name.
    /// </summary>
    [DefaultMember("Name"), Guid("2AEDEE08-3B9C-43A1-8D17-E51098755F02"), ComImport, InterfaceType((short) 2)]
    public interface Cell
    {
        /// <summary>
        /// ReverseOrder is an optional VARIANT argument, and the result is an Objects collection,
        /// not a single item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1130915668)]
        Objects ChangeText([In, Optional, MarshalAs(UnmanagedType.Struct)] object ReverseOrder);

        /// <summary>
        /// Read-only here, unlike CellStyle.Name, which also has a setter.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1331057222)]
        bool Overflows
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1331057222)]
            get;
        }

        /// <summary>
        /// Contents is a VARIANT both ways, so a string or another value can be assigned. The
        /// compiler does not check the type, so the host decides what it accepts.
        /// </summary>
        [DispId(1885564532)]
        dynamic Contents
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885564532)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885564532)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Typed dynamic, so reads may return a number or another VARIANT type, and the caller must
        /// handle either. This code does no unit conversion.
        /// </summary>
        [DispId(1316189260)]
        dynamic LeftInset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1316189260)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1316189260)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// These diagonal-line flags are plain bools, which dispatch carries as VARIANT booleans,
        /// so no conversion is needed on either side.
        /// </summary>
        [DispId(1145853036)]
        bool TopLeftDiagonalLine
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145853036)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145853036)]
            set;
        }

        [DispId(1145853042)]
        bool TopRightDiagonalLine
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145853042)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145853042)]
            set;
        }

        [DispId(1145858402)]
        bool DiagonalLineInFront
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145858402)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145858402)]
            set;
        }

        /// <summary>
        /// Like LeftInset, this takes and returns a VARIANT, so the caller must check the returned
        /// type before doing arithmetic on it.
        /// </summary>
        [DispId(1145860983)]
        dynamic DiagonalLineStrokeWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145860983)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1145860983)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The enum is passed by its underlying integer, so its member values must equal the host's
        /// values or the wrong justification is applied.
        /// </summary>
        [DispId(1447715180)]
        idVerticalJustification VerticalJustification
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1447715180)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1447715180)]
            set;
        }

        [DispId(1098205047)]
        bool AutoGrow
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1098205047)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1098205047)]
            set;
        }

        /// <summary>
        /// Typed dynamic rather than CellStyle, so whatever VARIANT the host returns is accepted.
        /// To treat it as a style, cast it or call members on it late-bound.
        /// </summary>
        [DispId(1885565812)]
        dynamic AppliedCellStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885565812)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885565812)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Another enum passed by value, with the same requirement as VerticalJustification: the
        /// integers must match the host's.
        /// </summary>
        [DispId(1382445940)]
        idHorizontalOrVertical WritingDirection
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1382445940)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1382445940)]
            set;
        }

        /// <summary>
        /// The getters from here down each return a text or shape collection through a separate
        /// dispatch call. Store the result in a local before looping over it, rather than
        /// re-reading the property on every pass.
        /// </summary>
        [DispId(1954051187)]
        Texts Texts
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1954051187)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1667789427)]
        Characters Characters
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1667789427)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1953263219)]
        Lines Lines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1953263219)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1885434483)]
        Paragraphs Paragraphs
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885434483)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1768845427)]
        InsertionPoints InsertionPoints
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768845427)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1919247219)]
        Rectangles Rectangles
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1919247219)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1885826675)]
        Polygons Polygons
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885826675)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Exposes only Name, and Name is writable, so assigning it renames the style in the host.
    /// </summary>
    [Guid("95D1FBCF-3ECF-4FE2-B185-57E3A9A37A99"), InterfaceType((short) 2), DefaultMember("Name"), ComImport]
    public interface CellStyle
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
    }

    /// <summary>
    /// A group holds both styles and further groups, so listing every style under a group needs a
    /// recursive walk through CellStyleGroups.
    /// </summary>
    [Guid("D70909E8-B5CD-4901-82BD-E093EF337328"), InterfaceType((short) 2), DefaultMember("Name"), ComImport]
    public interface CellStyleGroup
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
        /// The styles held directly in this group, not including those in nested groups.
        /// </summary>
        [DispId(1667461996)]
        CellStyles CellStyles
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1667461996)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1181184115)]
        CellStyleGroups CellStyleGroups
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1181184115)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Indexed like Books: a VARIANT index in and a late-bound dynamic result out, with lookup
    /// failures appearing only at run time.
    /// </summary>
    [Guid("91C566E3-202F-4F41-8F9C-565FB6AC4225"), InterfaceType((short) 2), ComImport]
    public interface CellStyleGroups : IEnumerable
    {
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// Same indexer shape as CellStyleGroups, so each element comes back as dynamic and must be
    /// cast to CellStyle if needed.
    /// </summary>
    [InterfaceType((short) 2), Guid("6612DCBF-9FE0-4D5D-B920-58D733AA9572"), ComImport]
    public interface CellStyles : IEnumerable
    {
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// Supports both Count with the indexer and foreach. Counted loops pay one dispatch call for
    /// each Count read and for each index lookup.
    /// </summary>
    [Guid("32123964-F287-47F8-A447-F291E6C4E2C8"), InterfaceType((short) 2), ComImport]
    public interface Cells : IEnumerable
    {
        [DispId(1668183141)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668183141)]
            get;
        }

        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// ChangeTo is a read-write VARIANT, so any value type can be assigned. Whether the host
    /// accepts it is only known when the set call returns.
    /// </summary>
    [Guid("24E5C855-0317-4D1F-935E-2FE848CB6B76"), ComImport, InterfaceType((short) 2)]
    public interface ChangeTextPreference
    {
        [DispId(1130915695)]
        dynamic ChangeTo
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1130915695)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1130915695)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
