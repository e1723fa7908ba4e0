/*
 * Declares late-bound views of two automation objects, so managed code can read and change
 * character formatting, underline, strike-through and ruby settings on a text object, turn text
 * into outlines, and count and enumerate a column collection. Both interfaces are dispatch-only:
 * every member call goes through IDispatch using the DispId written beside it, not a vtable slot,
 * so member order does not matter but each DispId must match the server's. Nothing here creates an
 * instance; an object must already be a COM wrapper that answers for the interface's Guid. Values
 * cross as VARIANTs, with strings as BSTRs and loosely typed settings as dynamic.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace InDesign
{

    // Note that the following interfaces are copied directly from the Interop.InDesign.dll component and minimized for usage

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("EE96407D-06C6-11D2-AAC9-00C04FA349C7")]
    public interface Text
    {
        /// <summary>
        /// InternalCall on a ComImport member means the runtime supplies the body and forwards the
        /// call by DispId, so there is no managed implementation to step into. The returned pointer
        /// comes back wrapped as Objects. The default of true is compiled into each call site, so
        /// CreateOutlines() sends true, and a changed default only reaches callers once they are
        /// rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668248948)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Objects CreateOutlines([In] bool DeleteOriginal = true);
        /// <summary>
        /// The style goes to the server as an interface pointer marked In, so nothing is marshaled
        /// back into the caller's argument, and the void return leaves no result to check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1482777459)]
        void ApplyCharacterStyle([In, MarshalAs(UnmanagedType.Interface)] CharacterStyle Using);
        /// <summary>
        /// The getter's BSTR is turned into a managed string and freed by the runtime, and the
        /// setter builds a BSTR from the managed string for the length of the call.
        /// </summary>
        [DispId(1886676595)]
        string FontStyle
        {
            // Getter and setter repeat the property's DispId because IDispatch tells them apart by
            // the get or put flag of the invoke, so all three numbers must stay equal.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886676595)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The In direction means the BSTR is only sent; the server's copy is never read back
            // into the caller's string.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886676595)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Boolean properties travel as the VARIANT boolean of a dispatch call and reach managed
        /// code as plain true or false.
        /// </summary>
        [DispId(1970168946)]
        bool Underline
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970168946)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970168946)]
            set;
        }
        /// <summary>
        /// A separate on or off switch from the strike-through color, tint, type, offset and weight
        /// below, each of which is its own dispatch member.
        /// </summary>
        [DispId(1937011307)]
        bool StrikeThru
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011307)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011307)]
            set;
        }
        /// <summary>
        /// Typed as double, so the value goes out and comes back as an 8-byte floating VARIANT; an
        /// int assigned here is widened by C# before the call, so 100 is sent as 100.0.
        /// </summary>
        [DispId(1885895283)]
        double HorizontalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885895283)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885895283)]
            set;
        }
        [DispId(1886811251)]
        double VerticalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886811251)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886811251)]
            set;
        }
        /// <summary>
        /// Typed like the two scale properties, so the compiler checks the value's type here,
        /// unlike the dynamic color properties.
        /// </summary>
        [DispId(1718185076)]
        double FillTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718185076)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718185076)]
            set;
        }
        /// <summary>
        /// Declared dynamic and marshaled as a VARIANT so more than one kind of value can be
        /// passed; the VARIANT type follows the runtime type given, a string becoming a BSTR and a
        /// COM object a dispatch pointer.
        /// </summary>
        [DispId(1970037615)]
        dynamic UnderlineColor
        {
            // What the getter yields depends on what the server put in the VARIANT, so members
            // used on the result are bound only at run time and a misspelled one throws then
            // rather than failing to compile.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970037615)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970037615)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Unlike the color beside it, the tint is a typed double, so only numbers can be assigned.
        /// </summary>
        [DispId(1970041972)]
        double UnderlineTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970041972)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970041972)]
            set;
        }
        /// <summary>
        /// Another dynamic setting: reading it and assigning the result straight back passes the
        /// same VARIANT content to the server without managed code knowing its type.
        /// </summary>
        [DispId(1970041968)]
        dynamic UnderlineType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970041968)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970041968)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Because this is dynamic, the literal decides the VARIANT: assigning 2 sends a 4-byte
        /// integer, while 2.0 sends a double, so the server receives different types for the same
        /// amount.
        /// </summary>
        [DispId(1970040691)]
        dynamic UnderlineOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970040691)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970040691)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Weight follows the same dynamic rule as the offset, so the number's C# type, not its
        /// value, picks the VARIANT type.
        /// </summary>
        [DispId(1970042740)]
        dynamic UnderlineWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970042740)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1970042740)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The strike-through settings mirror the underline ones property for property, with the
        /// same dynamic and double choices, but every one has its own DispId, so building one group
        /// from the other means changing every id.
        /// </summary>
        [DispId(1937007471)]
        dynamic StrikeThroughColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937007471)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937007471)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The only typed numeric member of the strike-through group; the others accept any value
        /// and defer checks to the server.
        /// </summary>
        [DispId(1937011828)]
        double StrikeThroughTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011828)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011828)]
            set;
        }
        [DispId(1937011824)]
        dynamic StrikeThroughType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011824)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937011824)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1937010547)]
        dynamic StrikeThroughOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937010547)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937010547)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1937012596)]
        dynamic StrikeThroughWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937012596)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1937012596)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Dynamic like the other colors, so the assigned object's runtime type decides what the
        /// server receives.
        /// </summary>
        [DispId(1718379372)]
        dynamic FillColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718379372)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718379372)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Unlike ApplyCharacterStyle, a method taking a typed interface, this property carries a
        /// VARIANT both ways, so neither a wrong argument type nor a misread result is caught
        /// before run time.
        /// </summary>
        [DispId(1668445044)]
        dynamic AppliedCharacterStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668445044)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668445044)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// The ruby group mixes dynamic, double, bool, string and named types; only the dynamic
        /// ones accept any value at compile time.
        /// </summary>
        [DispId(1785882220)]
        dynamic RubyFill
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882220)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882220)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1785885801)]
        double RubyTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885801)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885801)]
            set;
        }
        /// <summary>
        /// Dynamic, so the font can be passed as whatever value the server accepts, and the read
        /// value has no static type.
        /// </summary>
        [DispId(1785882222)]
        dynamic RubyFont
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882222)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882222)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1785882227)]
        double RubyFontSize
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882227)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882227)]
            set;
        }
        /// <summary>
        /// Another boolean crossing as a VARIANT boolean, settable independently of the other ruby
        /// members.
        /// </summary>
        [DispId(1785754223)]
        bool RubyOpenTypePro
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785754223)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785754223)]
            set;
        }
        [DispId(1785886564)]
        double RubyXScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886564)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886564)]
            set;
        }
        [DispId(1785884788)]
        double RubyYScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884788)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884788)]
            set;
        }
        /// <summary>
        /// Typed as idRubyTypes rather than dynamic, so the compiler limits assignments to that
        /// type, and the value is converted to a VARIANT from it.
        /// </summary>
        [DispId(1785885808)]
        idRubyTypes RubyType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885808)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885808)]
            set;
        }
        [DispId(1785880940)]
        idRubyAlignments RubyAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785880940)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785880940)]
            set;
        }
        /// <summary>
        /// The property name and its type name differ; the dispatch call goes only by DispId, so
        /// the declared type alone governs how the value is converted.
        /// </summary>
        [DispId(1785884794)]
        idRubyKentenPosition RubyPosition
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884794)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884794)]
            set;
        }
        [DispId(1785886831)]
        double RubyXOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886831)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886831)]
            set;
        }
        [DispId(1785887087)]
        double RubyYOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785887087)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785887087)]
            set;
        }
        [DispId(1785885552)]
        idRubyParentSpacing RubyParentSpacing
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885552)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885552)]
            set;
        }
        [DispId(1785884534)]
        bool RubyOverhang
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884534)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785884534)]
            set;
        }
        /// <summary>
        /// RubyOverhang above is a bool switch, while this amount has its own idRubyOverhang type;
        /// they are distinct dispatch members with different DispIds.
        /// </summary>
        [DispId(1785886305)]
        idRubyOverhang RubyParentOverhangAmount
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886305)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785886305)]
            set;
        }
        [DispId(1785882215)]
        bool RubyFlag
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882215)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785882215)]
            set;
        }
        /// <summary>
        /// A second string property, marshaled as a BSTR in each direction exactly like FontStyle.
        /// </summary>
        [DispId(1785885543)]
        string RubyString
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885543)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1785885543)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so assigning to Characters does not compile; each read makes
        /// a new dispatch call and wraps the returned interface pointer.
        /// </summary>
        [DispId(1667789427)]
        Characters Characters
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1667789427)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Read-only like Characters; code that uses it repeatedly can keep the returned wrapper in
        /// a local rather than calling the server again.
        /// </summary>
        [DispId(1768845427)]
        InsertionPoints InsertionPoints
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768845427)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// This interface inherits IEnumerable so that foreach works on it. For an IDispatch interface
    /// the runtime obtains the enumerator from the object's standard enumeration member. As with
    /// Text, the Guid must match exactly or the cast to it fails.
    /// </summary>
    [ComImport]
    [Guid("77617588-D3DE-11D1-AAA6-00C04FA349C7")]
    [DefaultMember("Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextColumns : IEnumerable
    {
        /// <summary>
        /// Read from the server on every access, so the number can differ between one read and a
        /// later loop if the server's collection changes in between.
        /// </summary>
        [DispId(1668183141)]
        int Count
        {
            // Count is the only member declared; a foreach goes through the IEnumerable base's
            // enumerator and never reads Count, so loops need no index.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668183141)]
            get;
        }
    }
}
