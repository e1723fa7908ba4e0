/*
 * Declares dispatch-only COM interfaces for the COM server's settings objects: page setup, drop
 * shadow, and EPS export and import. It also declares a document collection that can be counted,
 * indexed and enumerated. Because each interface is marked as an IDispatch interface, every
 * property access becomes a late-bound IDispatch::Invoke on the member's DispId rather than a
 * vtable call. Members typed dynamic travel as VARIANTs, and their values come back typed by
 * whatever the server returns. The runtime converts bool, double, enum and interface members to
 * and from their COM forms. Interfaces marked ComImport cannot be created with new, so instances
 * must be obtained from a COM object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
    // INTERFACE: DocumentPreference
    [ComImport]
    [Guid("EE964063-06C6-11D2-AAC9-00C04FA349C7")]
    [InterfaceType(2)]
    public interface DocumentPreference
    {
        /// <summary>
        /// PageWidth is typed dynamic and marshalled as a VARIANT. The getter returns whatever
        /// VARIANT type the server hands back, so callers must convert the result themselves before
        /// doing arithmetic. The setter can send any value the runtime can pack into a VARIANT.
        /// </summary>
        [DispId(1886872692)]
        dynamic PageWidth
        {
            // The getter is invoked with the property-get dispatch flag and the setter below with
            // the property-put flag; that flag, not the DispId, is what tells the two accessors
            // apart.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886872692)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The [In] attribute means the VARIANT is only sent to the server; nothing the server
            // does to it is copied back into the caller's value.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886872692)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        /// <summary>
        /// Enum-typed properties cross the dispatch boundary as the enum's underlying integer. C#
        /// lets any number be cast to an enum, so this setter can send a value the enum does not
        /// name, and only the server decides whether it is accepted.
        /// </summary>
        [DispId(1886351977)]
        idPageOrientation PageOrientation
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886351977)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886351977)]
            set;
        }

        /// <summary>
        /// bool members travel as VARIANT_BOOL, where true is -1 and false is 0, and the runtime
        /// converts in both directions.
        /// </summary>
        [DispId(1886417764)]
        bool FacingPages
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886417764)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1886417764)]
            set;
        }

        /// <summary>
        /// Reading an enum property casts the returned integer back to the enum without validation,
        /// so the result can be a value with no named member.
        /// </summary>
        [DispId(1885497710)]
        idPageBindingOptions PageBinding
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885497710)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885497710)]
            set;
        }
    }

    // INTERFACE: Documents
    [ComImport]
    [Guid("1A5E8DB5-3443-11D1-803C-0060B03C02E4")]
    [InterfaceType(2)]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Count has only a getter, so the collection size cannot be set through this interface.
        /// Each read is a fresh Invoke, so a count saved earlier may no longer match the server's
        /// collection.
        /// </summary>
        [DispId(1668183141)]
        int Count
        {
            // Because the interface derives from IEnumerable, foreach over it asks the server for
            // its enumerator through the standard COM new-enum dispatch member rather than through
            // Count and the indexer.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668183141)]
            get;
        }

        /// <summary>
        /// DispId 0 is the COM default member, so late-bound code that indexes the object directly
        /// reaches this indexer. The Index argument is a VARIANT, so a number or a string can be
        /// passed; which forms are accepted is decided by the server.
        /// </summary>
        [DispId(0)]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            // The result is marshalled as an IDispatch pointer and surfaces as dynamic. Members on
            // the returned object are resolved by name at run time, so a misspelled member fails
            // only when it is used.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    // INTERFACE: DropShadowSetting
    [ComImport]
    [Guid("48684C51-29BA-41D7-B97A-A00506A903BB")]
    [InterfaceType(2)]
    public interface DropShadowSetting
    {
        /// <summary>
        /// Distance, XOffset and YOffset are VARIANT-typed, while Angle, Opacity, Noise and Spread
        /// are plain doubles sent as 8-byte floats.
        /// </summary>
        [DispId(1697662008)]
        dynamic Distance
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1697662008)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1697662008)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1768833390)]
        double Angle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768833390)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768833390)]
            set;
        }

        /// <summary>
        /// Each setter on this interface is its own Invoke. Assigning several shadow properties one
        /// after another makes that many separate calls to the server, in the order written.
        /// </summary>
        [DispId(2020627824)]
        idShadowMode Mode
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627824)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627824)]
            set;
        }

        [DispId(2020622957)]
        idBlendMode BlendMode
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020622957)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020622957)]
            set;
        }

        /// <summary>
        /// This declaration places no bounds on Opacity; any limit is applied by the server.
        /// </summary>
        [DispId(2020622959)]
        double Opacity
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020622959)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020622959)]
            set;
        }

        /// <summary>
        /// XOffset and YOffset follow the same VARIANT pattern as Distance, so a value read back
        /// should be converted explicitly rather than assumed to be a double.
        /// </summary>
        [DispId(2020627818)]
        dynamic XOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627818)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627818)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(2020627819)]
        dynamic YOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627819)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2020627819)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1697662005)]
        double Noise
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1697662005)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1697662005)]
            set;
        }

        /// <summary>
        /// Spread, like Noise above, is a double with no range enforced on the managed side.
        /// </summary>
        [DispId(1936749156)]
        double Spread
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1936749156)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1936749156)]
            set;
        }
    }

    // INTERFACE: EPSExportPreference
    [ComImport]
    [InterfaceType(2)]
    [Guid("4034A250-56C9-4CD5-B1D7-EAA1EA932F25")]
    public interface EPSExportPreference
    {
        /// <summary>
        /// Bottom, inside, outside and top bleeds are four separate VARIANT properties with
        /// distinct DispIds, so setting every side takes four calls.
        /// </summary>
        [DispId(1383088738)]
        dynamic BleedBottom
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088738)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088738)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1383088745)]
        dynamic BleedInside
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088745)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088745)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1383088751)]
        dynamic BleedOutside
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088751)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088751)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1383088756)]
        dynamic BleedTop
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088756)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383088756)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        /// <summary>
        /// The EPS export options mix enum-typed members such as this one with VARIANT, bool and
        /// interface members, and each kind is marshalled differently.
        /// </summary>
        [DispId(1883587411)]
        idEPSColorSpace EPSColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883587411)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883587411)]
            set;
        }

        [DispId(1383089222)]
        idDataFormat DataFormat
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383089222)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383089222)]
            set;
        }

        /// <summary>
        /// AppliedFlattenerPreset is marshalled as an interface pointer rather than a VARIANT, so
        /// the setter expects an object implementing FlattenerPreset. Assigning null passes a null
        /// pointer, and the server decides what that means.
        /// </summary>
        [DispId(1718375252)]
        FlattenerPreset AppliedFlattenerPreset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718375252)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1718375252)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        [DispId(1883653442)]
        idFontEmbedding FontEmbedding
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883653442)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883653442)]
            set;
        }

        /// <summary>
        /// IgnoreSpreadOverrides, the three Omit flags, OPIImageReplacement and EPSSpreads are
        /// independent bool properties. Each one is read or written with its own VARIANT_BOOL call.
        /// </summary>
        [DispId(1768379215)]
        bool IgnoreSpreadOverrides
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768379215)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1768379215)]
            set;
        }

        [DispId(1869444194)]
        bool OmitBitmaps
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444194)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444194)]
            set;
        }

        [DispId(1869444197)]
        bool OmitEPS
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444197)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444197)]
            set;
        }

        [DispId(1869444208)]
        bool OmitPDF
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444208)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1869444208)]
            set;
        }

        [DispId(1868851570)]
        bool OPIImageReplacement
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1868851570)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1868851570)]
            set;
        }

        /// <summary>
        /// Unlike the enum members around it, PageRange is VARIANT-typed, so this declaration does
        /// not fix its type. Whatever the server returns arrives as dynamic and must be inspected
        /// before use.
        /// </summary>
        [DispId(1885566073)]
        dynamic PageRange
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885566073)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885566073)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1883590742)]
        idPreviewTypes Preview
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883590742)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883590742)]
            set;
        }

        [DispId(1383092300)]
        idPostScriptLevels PostScriptLevel
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383092300)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1383092300)]
            set;
        }

        [DispId(1883591492)]
        bool EPSSpreads
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883591492)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883591492)]
            set;
        }

        /// <summary>
        /// ImageData is enum-typed, so the same rule holds: numbers cast to the enum are sent
        /// unchecked, and returned values are cast back without validation.
        /// </summary>
        [DispId(1884506436)]
        idEPSImageData ImageData
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1884506436)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1884506436)]
            set;
        }
    }

    // INTERFACE: EPSImportPreference
    [ComImport]
    [InterfaceType(2)]
    [Guid("526B10ED-ADC9-4C8B-AC96-5BE855B16B60")]
    public interface EPSImportPreference
    {
        /// <summary>
        /// The interface is found by its Guid and each member by its DispId, so both must stay
        /// identical to the type library's.
        /// </summary>
        [DispId(1884246089)]
        bool OPIComments
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1884246089)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1884246089)]
            set;
        }

        [DispId(1883850322)]
        bool EPSFrames
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883850322)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883850322)]
            set;
        }

        /// <summary>
        /// EPSProxy is enum-typed, while OPIComments and EPSFrames above are bools. All three are
        /// independent properties with their own DispIds.
        /// </summary>
        [DispId(1883852888)]
        idCreateProxy EPSProxy
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883852888)]
            get;
            // As with every setter in these interfaces, this one shares its property's DispId and
            // differs from the getter only in the dispatch flag sent with Invoke.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1883852888)]
            set;
        }
    }
}
