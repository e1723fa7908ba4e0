/*
 * Declares a late-bound COM view of the host application's top-level object, along with enums that
 * mirror the application's own constant sets. A caller gets an object implementing _Application
 * from COM. It then calls Select, Open or DoScript, or reads the preference objects and
 * collections the interface exposes. Each call is dispatched by its DispId through IDispatch
 * rather than through a vtable slot. Enum arguments travel as plain integers, so their numeric
 * values, not their names, are what reach the application. Members typed as dynamic are bound only
 * at run time, so a misspelled member on one of them fails when called, not when compiled.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
    /// <summary>
    /// ComInterfaceType value 2 is InterfaceIsIDispatch, so the runtime invokes every member by
    /// DispId and the order of members here does not matter. Each DispId must still equal the one
    /// the application publishes, or the call reaches a different member or none. The Guid
    /// identifies the interface to COM. DefaultMember names Name, which also carries DispId 0, the
    /// default-value slot of IDispatch.
    /// </summary>
    [ComImport, Guid("ABD4CBB2-0CFE-11D1-801D-0060B03C02E4"), InterfaceType((short)2)]
    [DefaultMember("Name")]
    public interface _Application
    {
        /// <summary>
        /// SelectableItems is marshaled as a VARIANT, so any object the runtime can wrap in one may
        /// be passed. ExistingSelection is optional. When a C# caller omits it, the compiler writes
        /// idReplaceWith into the call site, so changing this default affects only code recompiled
        /// against this interface.
        /// </summary>
        [DispId(1936026740)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Select([In][MarshalAs(UnmanagedType.Struct)] object SelectableItems, [Optional][In][DefaultParameterValue(idSelectionOptions.idReplaceWith)] idSelectionOptions ExistingSelection);

        /// <summary>
        /// The result comes back as a VARIANT and is exposed as dynamic, so its members are
        /// resolved only when used. When omitted, ShowingWindow defaults to true and OpenOption to
        /// idDefault. From is sent as a VARIANT, so it is not limited to one managed type.
        /// </summary>
        [DispId(1868853091)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Open([In][MarshalAs(UnmanagedType.Struct)] object From, [Optional, DefaultParameterValue(true), In] bool ShowingWindow, [Optional, DefaultParameterValue(idOpenOptions.idDefault), In] idOpenOptions OpenOption);

        /// <summary>
        /// Runs a script in the application and returns its result as dynamic. Language defaults to
        /// idUnknown. WithArguments is optional with no default value, so an omitted argument is
        /// sent as a missing-parameter marker rather than as null. UndoName is marshaled as a BSTR
        /// and falls back to the literal shown when the caller gives none.
        /// </summary>
        [DispId(1685025635)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic DoScript([In][MarshalAs(UnmanagedType.Struct)] object Script, [In][Optional][DefaultParameterValue(idScriptLanguage.idUnknown)] idScriptLanguage Language, [In][MarshalAs(UnmanagedType.Struct)][Optional] object WithArguments, [Optional][In][DefaultParameterValue(idUndoModes.idScriptRequest)] idUndoModes UndoMode, [Optional][In][DefaultParameterValue("スクリプト")][MarshalAs(UnmanagedType.BStr)] string UndoName);

        /// <summary>
        /// Only a getter is declared, so the preference object is changed through its own members
        /// rather than by assigning a new one here. The returned interface pointer is wrapped as
        /// the typed JPEGExportPreference interface.
        /// </summary>
        [DispId(1886023760)]
        JPEGExportPreference JPEGExportPreferences
        {
            // The accessor repeats the property's DispId and marshaling so the getter is
            // dispatched under the same identifier. It has no managed body; the runtime's COM
            // interop supplies the call.
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1886023760)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1884574793)]
        TaggedTextImportPreference TaggedTextImportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1884574793)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1884770884)]
        WordRTFImportPreference WordRTFImportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1884770884)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1884834899)]
        ExcelImportPreference ExcelImportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1884834899)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1886938448)]
        XMLExportPreference XMLExportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1886938448)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unlike the typed preference getters, this property is exposed as dynamic and also has a
        /// setter. It can be read as a late-bound object or assigned, and the setter sends the
        /// value as a VARIANT under the same DispId.
        /// </summary>
        [DispId(1883652948)]
        dynamic FindChangeTextOptions
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883652948)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883652948)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same get-and-set VARIANT shape as FindChangeTextOptions but under its own DispId, so the
        /// two declarations must not have their identifiers swapped.
        /// </summary>
        [DispId(1883657296)]
        dynamic FindTextPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883657296)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883657296)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like FindTextPreferences, this is a dynamic getter paired with a setter that accepts any
        /// value the runtime can marshal into a VARIANT.
        /// </summary>
        [DispId(1883469904)]
        dynamic ChangeTextPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883469904)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883469904)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        [DispId(1735553136)]
        GridPreference GridPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1735553136)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1884513138)]
        ScriptPreference ScriptPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1884513138)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1883587920)]
        EPSExportPreference EPSExportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883587920)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1145466982)]
        PDFExportPreference PDFExportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1145466982)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1885950032)]
        InteractivePDFExportPreference InteractivePDFExportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1885950032)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1145465190)]
        PDFPlacePreference PDFPlacePreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1145465190)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1883588944)]
        EPSImportPreference EPSImportPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883588944)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1883849793)]
        ImportedPageAttribute ImportedPageAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1883849793)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1248882790)]
        CjkGridPreference CJKGridPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1248882790)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The selection is read and written as a VARIANT, and this interface does not fix its
        /// runtime type. Assigning it goes through this property's setter DispId, a separate member
        /// from Select with its ExistingSelection option.
        /// </summary>
        [DispId(1936026725)]
        dynamic Selection
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1936026725)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1936026725)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispId 0 is the IDispatch default-value member, matching DefaultMember("Name") on the
        /// interface. It is read-only, and the BSTR it returns is converted to a managed string.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ActiveDocument is typed as the Document interface in both directions. The getter wraps
        /// the returned pointer, and the setter needs an object that marshals as that interface.
        /// </summary>
        [DispId(1885430628)]
        Document ActiveDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1885430628)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1885430628)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        [DispId(1951429222)]
        TransformPreference TransformPreferences
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1951429222)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// From here to the end of the interface, each property is a read-only getter whose name
        /// equals its type's name. C# allows this, and inside the interface the name resolves to
        /// the property or the type by context.
        /// </summary>
        [DispId(1666217075)]
        PrinterPresets PrinterPresets
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1666217075)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1718375283)]
        FlattenerPresets FlattenerPresets
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1718375283)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1346794355)]
        PDFExportPresets PDFExportPresets
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1346794355)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1836348003)]
        TransformationMatrices TransformationMatrices
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1836348003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1181635699)]
        Fonts Fonts
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1181635699)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1685021555)]
        Documents Documents
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1685021555)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1114598259)]
        Books Books
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(1114598259)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// Each enum copies the application's enum of the same name, with its values.
    /// </summary>
    public enum idAlternateGlyphForms
    {
        /// <summary>
        /// Values are the application's own codes and are passed on unchanged as integers. Editing
        /// a value sends a different code, while the member names never leave the process. idNone
        /// has the same value here as in idConvertPageBreaks, idEpubCover, idFlip and
        /// idFontEmbedding.
        /// </summary>
        idNone = 1852796517,
        idTraditionalForm = 1247897460,
        idExpertForm = 1247897445,
        idJIS78Form = 1247897399,
        idJIS83Form = 1247897400,
        idMonospacedHalfWidthForm = 1247897453,
        idThirdWidthForm = 1247897448,
        idQuarterWidthForm = 1247897457,
        idNLCForm = 1247897454,
        idProportionalWidthForm = 1247897456,
        idFullWidthForm = 1247897446,
        idJIS04Form = 1247897396,
        idJIS90Form = 1247897401
    }

    /// <summary>
    /// Like every enum in this file, these nine members have distinct non-sequential values. Code
    /// must compare against the named members and never derive one anchor from another by
    /// arithmetic.
    /// </summary>
    public enum idAnchorPoint
    {
        idTopLeftAnchor = 1095660652,
        idTopCenterAnchor = 1095660643,
        idTopRightAnchor = 1095660658,
        idLeftCenterAnchor = 1095658595,
        idCenterAnchor = 1095656308,
        idRightCenterAnchor = 1095660131,
        idBottomLeftAnchor = 1095656044,
        idBottomCenterAnchor = 1095656035,
        idBottomRightAnchor = 1095656050
    }

    public enum idAnchorPosition
    {
        idInlinePosition = 1095716969,
        idAboveLine = 1095716961,
        idAnchored = 1097814113
    }

    public enum idAnchoredRelativeTo
    {
        idColumnEdge = 1095787375,
        idTextFrame = 1954051174,
        idPageMargins = 1095789927,
        idPageEdge = 1095790695,
        idAnchorLocation = 1095786862
    }

    /// <summary>
    /// Most values form one consecutive run, from idMultiply at 2020625762 to idLuminosity at
    /// 2020625776. idNormal, idSaturation and idColor lie outside that run, so adding an offset to
    /// one mode does not reliably produce another, and sorting by value does not follow declaration
    /// order.
    /// </summary>
    public enum idBlendMode
    {
        idNormal = 1852797549,
        idMultiply = 2020625762,
        idScreen = 2020625763,
        idOverlay = 2020625764,
        idSoftLight = 2020625765,
        idHardLight = 2020625766,
        idColorDodge = 2020625767,
        idColorBurn = 2020625768,
        idDarken = 2020625769,
        idLighten = 2020625770,
        idDifference = 2020625771,
        idExclusion = 2020625772,
        idHue = 2020625773,
        idSaturation = 1380545377,
        idColor = 1668246642,
        idLuminosity = 2020625776
    }

    public enum idBulletListExportOption
    {
        idUnorderedList = 1700949333,
        idAsText = 1700946804
    }

    public enum idCharacterAlignment
    {
        idAlignBaseline = 1247896172,
        idAlignEmTop = 1247900784,
        idAlignEmCenter = 1247896436,
        idAlignEmBottom = 1247896173,
        idAlignICFTop = 1248425072,
        idAlignICFBottom = 1248420461
    }

    public enum idCharacterDirectionOptions
    {
        idDefaultDirection = 1147496036,
        idLeftToRightDirection = 1278366308,
        idRightToLeftDirection = 1379028068
    }

    public enum idContentType
    {
        idUnassigned = 1970168179,
        idGraphicType = 1735553140,
        idTextType = 1952412773
    }
    /// <summary>
    /// Here idNone holds the same integer as in the other enums that declare it. A raw value such
    /// as 1852796517 therefore cannot show which enum it came from; the parameter's declared type
    /// decides.
    /// </summary>
    public enum idConvertPageBreaks
    {
        idNone = 1852796517,
        idPageBreak = 1397778242,
        idColumnBreak = 1396927554
    }

    public enum idCoordinateSpaces
    {
        idPasteboardCoordinates = 2021224546,
        idParentCoordinates = 2021224545,
        idInnerCoordinates = 2021222766,
        idPageCoordinates = 2021224551,
        idSpreadCoordinates = 2021225328
    }

    public enum idCreateProxy
    {
        idAsNeeded = 1699311204,
        idAlways = 1699307895
    }

    public enum idDataFormat
    {
        idASCII = 1095975753,
        idBinary = 1114534521
    }

    /// <summary>
    /// Any int can be cast to this type in C# and will compile. An unlisted value is passed through
    /// as-is and is rejected, if at all, only by the application.
    /// </summary>
    public enum idEPSColorSpace
    {
        idRGB = 1666336578,
        idCMYK = 1129142603,
        idGray = 1766290041,
        idUnchangedColorSpace = 1970161251,
        idPostscriptColorManagement = 1164208483
    }

    public enum idEPSImageData
    {
        idAllImageData = 1853058416,
        idProxyImageData = 1819243130
    }

    public enum idEPubFootnotePlacement
    {
        idFootnoteAfterStory = 1701213267,
        idFootnoteAfterParagraph = 1701213296,
        idFootnoteInsidePopup = 1701213235
    }

    public enum idEndJoin
    {
        idMiterEndJoin = 1835691886,
        idRoundEndJoin = 1919577966,
        idBevelEndJoin = 1651142510
    }

    public enum idEpubCover
    {
        idNone = 1852796517,
        idFirstPage = 1700947536,
        idExternalImage = 1700952169
    }

    public enum idEpubVersion
    {
        idEpub2 = 1702257970,
        idEpub3 = 1702257971
    }

    public enum idExportOrder
    {
        idLayoutOrder = 1700949113,
        idArticlePanelOrder = 1700946288,
        idXMLStructureOrder = 1700952179
    }

    public enum idExportRangeOrAllPages
    {
        idExportRange = 1785742674,
        idExportAll = 1785742657
    }

    public enum idFirstBaseline
    {
        idAscentOffset = 1296135023,
        idCapHeight = 1296255087,
        idLeadingOffset = 1296852079,
        idEmboxHeight = 1296386159,
        idXHeight = 1299728495,
        idFixedHeight = 1313228911
    }

    public enum idFitOptions
    {
        idContentToFrame = 1668575078,
        idCenterContent = 1667591779,
        idProportionally = 1668247152,
        idContentAwareFit = 1667327593,
        idFrameToContent = 1718906723,
        idFillProportionally = 1718185072,
        idApplyFrameFittingOptions = 1634100847
    }

    /// <summary>
    /// idHorizontalAndVertical (1215977068) and idBoth (1651471464) are distinct values, so a check
    /// for one does not match the other.
    /// </summary>
    public enum idFlip
    {
        idNone = 1852796517,
        idHorizontal = 1752134266,
        idVertical = 1986359924,
        idHorizontalAndVertical = 1215977068,
        idBoth = 1651471464
    }

    public enum idFontEmbedding
    {
        idNone = 1852796517,
        idComplete = 2003332197,
        idSubset = 1768842098
    }

    /// <summary>
    /// Same-named members in different enums are distinct types; examples are idUnknown here and
    /// the idScriptLanguage.idUnknown default used by DoScript. C# will not convert one to the
    /// other without a cast.
    /// </summary>
    public enum idFrameTypes
    {
        idTextFrameType = 1417176692,
        idFrameGridType = 1179087984,
        idUnknown = 1433299822
    }

    /// <summary>
    /// No member in this file's enums has the value 0, so default(idGIFOptionsPalette), or the
    /// default of any of these enums, is not a named member. A field left uninitialised sends 0 to
    /// the application.
    /// </summary>
    public enum idGIFOptionsPalette
    {
        idAdaptivePalette = 1886151024,
        idMacintoshPalette = 1886154096,
        idWebPalette = 1886156656,
        idWindowsPalette = 1886156644
    }
}
