using System;
using System.Runtime.InteropServices;

namespace InDesign
{
    /// <summary>
    /// This enumeration identifies a type of alignment relative to the grid.
    /// </summary>
    public enum idGridAlignment
    {
        /// <summary>
        /// No alignment is applied.
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Align the baseline of text.
        /// </summary>
        idAlignBaseline = 1247896172,
        /// <summary>
        /// Align the top of the 1 em (square) box.
        /// </summary>
        idAlignEmTop = 1247900784,
        /// <summary>
        /// Align the vertical center of the 1 em box.
        /// </summary>
        idAlignEmCenter = 1247896436,
        /// <summary>
        /// Align the bottom of the 1 em box.
        /// </summary>
        idAlignEmBottom = 1247896173,
        /// <summary>
        /// Align the ideographic character face (ICF) top.
        /// </summary>
        idAlignICFTop = 1248425072,
        /// <summary>
        /// Align the ideographic character face (ICF) bottom.
        /// </summary>
        idAlignICFBottom = 1248420461,
    }

    /// <summary>
    /// This enumeration identifies a type of alignment with horizontal ruler guides, vertical ruler guides, and edges.
    /// </summary>
    public enum idHorizontalAlignment
    {
        /// <summary>
        /// Align to the right.
        /// </summary>
        idRightAlign = 1919379572,
        /// <summary>
        /// Align to the left.
        /// </summary>
        idLeftAlign = 1818584692,
        /// <summary>
        /// Center the object on an axis.
        /// </summary>
        idCenterAlign = 1667591796,
        /// <summary>
        /// Center the object on the left edge of the first text line in the object. Applies only to text objects.
        /// </summary>
        idTextAlign = 1954046316,
    }

    /// <summary>
    /// This enumeration identifies X-axis or Y-axis alignment.
    /// </summary>
    public enum idHorizontalOrVertical
    {
        /// <summary>
        /// Read or write text horizontally.
        /// </summary>
        idHorizontal = 1752134266,
        /// <summary>
        /// Read or write text vertically.
        /// </summary>
        idVertical = 1986359924,
    }

    /// <summary>
    /// Hyperlink appearance highlight mode.
    /// </summary>
    public enum idHyperlinkAppearanceHighlight
    {
        /// <summary>
        /// No highlight
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Invert (default)
        /// </summary>
        idInvert = 1853256308,
        /// <summary>
        /// Outline
        /// </summary>
        idOutline = 1869900910,
        /// <summary>
        /// Inset
        /// </summary>
        idInset = 1853056372,
    }

    /// <summary>
    /// Hyperlink appearance style.
    /// </summary>
    public enum idHyperlinkAppearanceStyle
    {
        /// <summary>
        /// Solid
        /// </summary>
        idSolid = 1936682084,
        /// <summary>
        /// Dashed
        /// </summary>
        idDashed = 1684108136,
    }

    /// <summary>
    /// Hyperlink appearance width.
    /// </summary>
    public enum idHyperlinkAppearanceWidth
    {
        /// <summary>
        /// Thin
        /// </summary>
        idThin = 1952999790,
        /// <summary>
        /// Medium
        /// </summary>
        idMedium = 1701727588,
        /// <summary>
        /// Thick
        /// </summary>
        idThick = 1952999787,
    }

    /// <summary>
    /// Image alignment option
    /// </summary>
    public enum idImageAlignmentType
    {
        /// <summary>
        /// Left
        /// </summary>
        idAlignLeft = 1097616486,
        /// <summary>
        /// Center
        /// </summary>
        idAlignCenter = 1097614194,
        /// <summary>
        /// Right
        /// </summary>
        idAlignRight = 1097618036,
    }

    /// <summary>
    /// Image conversion option for EPUB:FXL
    /// </summary>
    public enum idImageConversion
    {
        /// <summary>
        /// Automatic
        /// </summary>
        idAutomatic = 1768059764,
        /// <summary>
        /// Convert to JPEG
        /// </summary>
        idJPEG = 1785751398,
        /// <summary>
        /// Convert to GIF
        /// </summary>
        idGIF = 1734960742,
        /// <summary>
        /// Convert to PNG
        /// </summary>
        idPNG = 1397059687,
    }

    /// <summary>
    /// Image export option for EPUB
    /// </summary>
    public enum idImageExportOption
    {
        /// <summary>
        /// Use Original Image
        /// </summary>
        idOriginalImage = 1700949874,
        /// <summary>
        /// Export Optimized Image
        /// </summary>
        idOptimizedImage = 1700949872,
        /// <summary>
        /// Link to Server Resource
        /// </summary>
        idLinkToServer = 1700949107,
    }

    /// <summary>
    /// Image page break option
    /// </summary>
    public enum idImagePageBreakType
    {
        /// <summary>
        /// Column/Page Break Before
        /// </summary>
        idPageBreakBefore = 1114792550,
        /// <summary>
        /// Column/Page Break After
        /// </summary>
        idPageBreakAfter = 1114792294,
        /// <summary>
        /// Column/Page Break Before and After
        /// </summary>
        idPageBreakBeforeAndAfter = 1114792545,
    }

    /// <summary>
    /// Image resolution
    /// </summary>
    public enum idImageResolution
    {
        /// <summary>
        /// 72 PPI
        /// </summary>
        idPpi72 = 1920160628,
        /// <summary>
        /// 96 PPI
        /// </summary>
        idPpi96 = 1920159347,
        /// <summary>
        /// 150 PPI
        /// </summary>
        idPpi150 = 1920151654,
        /// <summary>
        /// 300 PPI
        /// </summary>
        idPpi300 = 1920160872,
    }

    /// <summary>
    /// Image size option
    /// </summary>
    public enum idImageSizeOption
    {
        /// <summary>
        /// Fixed
        /// </summary>
        idSizeFixed = 1182295162,
        /// <summary>
        /// Relative To Text Flow
        /// </summary>
        idSizeRelativeToTextFlow = 1383486566,
    }

    /// <summary>
    /// Specifies the page boundary to which to crop
    /// </summary>
    public enum idImportedPageCropOptions
    {
        /// <summary>
        /// Page content
        /// </summary>
        idCropContent = 1131573315,
        /// <summary>
        /// Page bleed margins
        /// </summary>
        idCropBleed = 1131573314,
        /// <summary>
        /// Page slug
        /// </summary>
        idCropSlug = 1131565932,
    }

    /// <summary>
    /// Interactive PDF interactive elements options
    /// </summary>
    public enum idInteractivePDFInteractiveElementsOptions
    {
        /// <summary>
        /// Include all media
        /// </summary>
        idIncludeAllMedia = 1231241580,
        /// <summary>
        /// Appearance only
        /// </summary>
        idAppearanceOnly = 1097887823,
    }

    /// <summary>
    /// JPEG Options Format
    /// </summary>
    public enum idJPEGOptionsFormat
    {
        /// <summary>
        /// Baseline ("standard")
        /// </summary>
        idBaselineEncoding = 1785751394,
        /// <summary>
        /// Progressive
        /// </summary>
        idProgressiveEncoding = 1785751408,
    }

    /// <summary>
    /// JPEG Options Quality
    /// </summary>
    public enum idJPEGOptionsQuality
    {
        /// <summary>
        /// Low
        /// </summary>
        idLow = 1701727351,
        /// <summary>
        /// Medium
        /// </summary>
        idMedium = 1701727588,
        /// <summary>
        /// High
        /// </summary>
        idHigh = 1701726313,
        /// <summary>
        /// Maximum
        /// </summary>
        idMaximum = 1701727608,
    }

    /// <summary>
    /// ColorSpace options
    /// </summary>
    public enum idJpegColorSpaceEnum
    {
        /// <summary>
        /// RGB
        /// </summary>
        idRGB = 1666336578,
        /// <summary>
        /// CMYK
        /// </summary>
        idCMYK = 1129142603,
        /// <summary>
        /// Grayscale
        /// </summary>
        idGray = 1766290041,
    }

    /// <summary>
    /// This enumeration defines options for justifying text.
    /// </summary>
    public enum idJustification
    {
        /// <summary>
        /// Align the left margin at the left margin indent.
        /// </summary>
        idLeftAlign = 1818584692,
        /// <summary>
        /// Center single lines between the left and right indents.
        /// </summary>
        idCenterAlign = 1667591796,
        /// <summary>
        /// Align the right margin at the right margin indent.
        /// </summary>
        idRightAlign = 1919379572,
        /// <summary>
        /// Align left with the last line left aligned.
        /// </summary>
        idLeftJustified = 1818915700,
        /// <summary>
        /// Align right with the last line right aligned.
        /// </summary>
        idRightJustified = 1919578996,
        /// <summary>
        /// Center text between the left and right indents with the last line center aligned.
        /// </summary>
        idCenterJustified = 1667920756,
        /// <summary>
        /// Spread out all lines in the paragraph between the left and right indents, including the last line.
        /// </summary>
        idFullyJustified = 1718971500,
        /// <summary>
        /// Align toward the binding side of the spread.
        /// </summary>
        idToBindingSide = 1630691955,
        /// <summary>
        /// Align away from the binding side of the spread.
        /// </summary>
        idAwayFromBindingSide = 1633772147,
    }

    /// <summary>
    /// KentenAlignment
    /// </summary>
    public enum idKentenAlignment
    {
        /// <summary>
        /// Left
        /// </summary>
        idAlignKentenLeft = 1248554604,
        /// <summary>
        /// Center
        /// </summary>
        idAlignKentenCenter = 1248554595,
    }

    /// <summary>
    /// Kenten characters
    /// </summary>
    public enum idKentenCharacter
    {
        /// <summary>
        /// No character
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Sesame (﹅)
        /// </summary>
        idKentenSesameDot = 1248551795,
        /// <summary>
        /// White sesame (﹆)
        /// </summary>
        idKentenWhiteSesameDot = 1248551799,
        /// <summary>
        /// Circle (•)
        /// </summary>
        idKentenBlackCircle = 1248551523,
        /// <summary>
        /// White circle (○)
        /// </summary>
        idKentenWhiteCircle = 1248556899,
        /// <summary>
        /// Triangle (▲)
        /// </summary>
        idKentenBlackTriangle = 1248551540,
        /// <summary>
        /// White triangle (△)
        /// </summary>
        idKentenWhiteTriangle = 1248556916,
        /// <summary>
        /// Bullseye (◎)
        /// </summary>
        idKentenBullseye = 1248551525,
        /// <summary>
        /// Fisheye (◉)
        /// </summary>
        idKentenFisheye = 1248552549,
        /// <summary>
        /// Small black circle (•)
        /// </summary>
        idKentenSmallBlackCircle = 1248555875,
        /// <summary>
        /// Small white circle (◦)
        /// </summary>
        idKentenSmallWhiteCircle = 1248555895,
        /// <summary>
        /// Custom kenten character
        /// </summary>
        idCustom = 1131639917,
    }

    /// <summary>
    /// This enumeration identifies options for setting or reading leading (space between lines of text).
    /// </summary>
    public enum idLeading
    {
        /// <summary>
        /// Automatically compute the leading based on the point size of the text.
        /// </summary>
        idAuto = 1635019116,
    }

    /// <summary>
    /// Location Options
    /// </summary>
    public enum idLocationOptions
    {
        /// <summary>
        /// Before the object.
        /// </summary>
        idBefore = 1650812527,
        /// <summary>
        /// After the object.
        /// </summary>
        idAfter = 1634104421,
        /// <summary>
        /// At the end of the insertion point, text frame, or text story.
        /// </summary>
        idAtEnd = 1701733408,
        /// <summary>
        /// At the beginning of the insertion point, text frame, or text story.
        /// </summary>
        idAtBeginning = 1650945639,
        /// <summary>
        /// Relative position of the object is unknown (used when the object is an insertion point).
        /// </summary>
        idUnknown = 1433299822,
    }

    /// <summary>
    /// This enumeration identifies a unit of measurement.
    /// </summary>
    public enum idMeasurementUnits
    {
        /// <summary>
        /// Points (72 points equal 1 inch).
        /// </summary>
        idPoints = 2054188905,
        /// <summary>
        /// Picas (6 picas equal 1 inch).
        /// </summary>
        idPicas = 2054187363,
        /// <summary>
        /// Inches.
        /// </summary>
        idInches = 2053729891,
        /// <summary>
        /// Decimal inches.
        /// </summary>
        idInchesDecimal = 2053729892,
        /// <summary>
        /// Millimeters.
        /// </summary>
        idMillimeters = 2053991795,
        /// <summary>
        /// Centimeters.
        /// </summary>
        idCentimeters = 2053336435,
        /// <summary>
        /// Ciceros.
        /// </summary>
        idCiceros = 2053335395,
        /// <summary>
        /// Custom.
        /// </summary>
        idCustom = 1131639917,
        /// <summary>
        /// Agates (14 agates equal 1 inch).
        /// </summary>
        idAgates = 2051106676,
        /// <summary>
        /// U.
        /// </summary>
        idU = 2051691808,
        /// <summary>
        /// Bai.
        /// </summary>
        idBai = 2051170665,
        /// <summary>
        /// Mils.
        /// </summary>
        idMils = 2051893612,
        /// <summary>
        /// Pixels.
        /// </summary>
        idPixels = 2054187384,
        /// <summary>
        /// Q (0.25 millimeters)
        /// </summary>
        idQ = 2054255973,
        /// <summary>
        /// Ha
        /// </summary>
        idHa = 1516790048,
        /// <summary>
        /// American points
        /// </summary>
        idAmericanPoints = 1514238068,
    }

    /// <summary>
    /// This enumeration identifies "nothing."
    /// </summary>
    public enum idNothingEnum
    {
        /// <summary>
        /// "Nothing" - dummy enumeration value
        /// </summary>
        idNothing = 1851876449,
    }

    /// <summary>
    /// Options for exporting a numbered (ordered) list
    /// </summary>
    public enum idNumberedListExportOption
    {
        /// <summary>
        /// Export numbered lists to EPUB ordered List (&lt;OL&gt;)
        /// </summary>
        idOrderedList = 1700949359,
        /// <summary>
        /// Export numbered lists as text (do not expose list numbers), displaying list numbers as text.
        /// </summary>
        idAsText = 1700946804,
    }

    /// <summary>
    /// Open options
    /// </summary>
    public enum idOpenOptions
    {
        /// <summary>
        /// Use program default.
        /// </summary>
        idDefault = 1147563124,
        /// <summary>
        /// Open the original.
        /// </summary>
        idOpenOriginal = 1332760434,
        /// <summary>
        /// Open a copy.
        /// </summary>
        idOpenCopy = 1332757360,
    }

    /// <summary>
    /// PDF crop options
    /// </summary>
    public enum idPDFCrop
    {
        /// <summary>
        /// Art boundary
        /// </summary>
        idCropArt = 1131573313,
        /// <summary>
        /// Same as media
        /// </summary>
        idCropPDF = 1131573328,
        /// <summary>
        /// Trim boundary
        /// </summary>
        idCropTrim = 1131573332,
        /// <summary>
        /// Bleed boundary
        /// </summary>
        idCropBleed = 1131573314,
        /// <summary>
        /// Media boundary
        /// </summary>
        idCropMedia = 1131573325,
        /// <summary>
        /// Content (Visible layers)
        /// </summary>
        idCropContentVisibleLayers = 1131566703,
        /// <summary>
        /// Content (All layers)
        /// </summary>
        idCropContentAllLayers = 1131561324,
    }

    /// <summary>
    /// This enumeration identifies PDF JPEG quality options.
    /// </summary>
    public enum idPDFJPEGQualityOptions
    {
        /// <summary>
        /// Minimum quality (high compression rate, smallest file size).
        /// </summary>
        idMinimum = 1701727598,
        /// <summary>
        /// Low quality (high compression rate, smallest file size).
        /// </summary>
        idLow = 1701727351,
        /// <summary>
        /// Medium quality (medium compression rate, medium file size).
        /// </summary>
        idMedium = 1701727588,
        /// <summary>
        /// High quality (low compression rate, large file size).
        /// </summary>
        idHigh = 1701726313,
        /// <summary>
        /// Maximum quality (lowest compression rate, largest file size).
        /// </summary>
        idMaximum = 1701727608,
    }

    /// <summary>
    /// This enumeration identifies the type of compression method to use for color and grayscale images, and for monochrome images when they are to retain tonal data (as opposed to Bitmap images).
    /// </summary>
    public enum idPDFRasterCompressionOptions
    {
        /// <summary>
        /// Apply selected JPEG compression settings (a "lossy" method that discards some image data).
        /// </summary>
        idJPEGCompression = 1936878179,
        /// <summary>
        /// Compress without discarding any image data (the ZIP compression method is used).
        /// </summary>
        idLosslessCompression = 1936878691,
        /// <summary>
        /// Let InDesign determine the best method of compression.
        /// </summary>
        idAutomaticCompression = 1936875875,
    }

    /// <summary>
    /// This enumeration specifies how pages flow across inside and outside margins.
    /// </summary>
    public enum idPageBindingOptions
    {
        /// <summary>
        /// Use program default.
        /// </summary>
        idDefault = 1147563124,
        /// <summary>
        /// Right-to-left pages are placed on facing pages like Japanese books and magazines.
        /// </summary>
        idRightToLeft = 1920232546,
        /// <summary>
        /// Left-to-right pages are placed on facing pages like American books and magazines.
        /// </summary>
        idLeftToRight = 1819570786,
    }

    /// <summary>
    /// Page layout options
    /// </summary>
    public enum idPageLayoutOptions
    {
        /// <summary>
        /// Use program default
        /// </summary>
        idDefault = 1147563124,
        /// <summary>
        /// Single Page
        /// </summary>
        idSinglePage = 1987736432,
        /// <summary>
        /// Single Page Continuous
        /// </summary>
        idSinglePageContinuous = 1884508259,
        /// <summary>
        /// Two Up (Facing Pages)
        /// </summary>
        idTwoUpFacing = 1884575046,
        /// <summary>
        /// Two Up (Facing Pages) Continuous
        /// </summary>
        idTwoUpFacingContinuous = 1884571235,
        /// <summary>
        /// Two Up (Cover Page)
        /// </summary>
        idTwoUpCoverPage = 1884570448,
        /// <summary>
        /// Two Up (Cover Page) Continuous
        /// </summary>
        idTwoUpCoverPageContinuous = 1884570467,
    }

    /// <summary>
    /// This enumeration defines page orientation.
    /// </summary>
    public enum idPageOrientation
    {
        /// <summary>
        /// The printing orientation is (width &gt; height).
        /// </summary>
        idLandscape = 2003395685,
        /// <summary>
        /// The printing orientation is (height &gt; width) .
        /// </summary>
        idPortrait = 1751738216,
    }

    /// <summary>
    /// PageTransitionDirectionOptions
    /// </summary>
    public enum idPageTransitionDirectionOptions
    {
        /// <summary>
        /// Not applicable
        /// </summary>
        idNotApplicable = 1886670401,
        /// <summary>
        /// Down
        /// </summary>
        idDown = 1181971556,
        /// <summary>
        /// Right To Left
        /// </summary>
        idRightToLeft = 1920232546,
        /// <summary>
        /// Left Down
        /// </summary>
        idLeftDown = 1886669892,
        /// <summary>
        /// Left Up
        /// </summary>
        idLeftUp = 1886669909,
        /// <summary>
        /// Left To Right
        /// </summary>
        idLeftToRight = 1819570786,
        /// <summary>
        /// Right Down
        /// </summary>
        idRightDown = 1886671428,
        /// <summary>
        /// Right Up
        /// </summary>
        idRightUp = 1886671445,
        /// <summary>
        /// Up
        /// </summary>
        idUp = 1181971566,
        /// <summary>
        /// In
        /// </summary>
        idIn = 1768824864,
        /// <summary>
        /// Out
        /// </summary>
        idOut = 1886670708,
        /// <summary>
        /// Horizontal
        /// </summary>
        idHorizontal = 1752134266,
        /// <summary>
        /// Vertical
        /// </summary>
        idVertical = 1986359924,
        /// <summary>
        /// Horizontal In
        /// </summary>
        idHorizontalIn = 1886668873,
        /// <summary>
        /// Horizontal out
        /// </summary>
        idHorizontalOut = 1886668879,
        /// <summary>
        /// Vertical In
        /// </summary>
        idVerticalIn = 1886672457,
        /// <summary>
        /// Vertical Out
        /// </summary>
        idVerticalOut = 1886672463
    }

    /// <summary>
    /// PageTransitionDurationOptions
    /// </summary>
    public enum idPageTransitionDurationOptions
    {
        /// <summary>
        /// Fast
        /// </summary>
        idFast = 1180791668,
        /// <summary>
        /// Medium
        /// </summary>
        idMedium = 1701727588,
        /// <summary>
        /// Slow
        /// </summary>
        idSlow = 1886671692,
    }

    /// <summary>
    /// PageTransitionOverrideOptions
    /// </summary>
    public enum idPageTransitionOverrideOptions
    {
        /// <summary>
        /// From Document
        /// </summary>
        idFromDocument = 1718764655,
        /// <summary>
        /// None
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Blinds
        /// </summary>
        idBlindsTransition = 1886667372,
        /// <summary>
        /// Box
        /// </summary>
        idBoxTransition = 1886667384,
        /// <summary>
        /// Comb
        /// </summary>
        idCombTransition = 1886667618,
        /// <summary>
        /// Cover
        /// </summary>
        idCoverTransition = 1886667638,
        /// <summary>
        /// Dissolve
        /// </summary>
        idDissolveTransition = 1886667891,
        /// <summary>
        /// Fade
        /// </summary>
        idFadeTransition = 1886668388,
        /// <summary>
        /// Page Turn
        /// </summary>
        idPageTurnTransition = 1886670932,
        /// <summary>
        /// Push
        /// </summary>
        idPushTransition = 1886670963,
        /// <summary>
        /// Split
        /// </summary>
        idSplitTransition = 1886671728,
        /// <summary>
        /// Uncover
        /// </summary>
        idUncoverTransition = 1886672227,
        /// <summary>
        /// Wipe
        /// </summary>
        idWipeTransition = 1886672752,
        /// <summary>
        /// Zoom In
        /// </summary>
        idZoomInTransition = 1886673481,
        /// <summary>
        /// Zoom out
        /// </summary>
        idZoomOutTransition = 1886673487,
    }

    /// <summary>
    /// PageTransitionTypeOptions
    /// </summary>
    public enum idPageTransitionTypeOptions
    {
        /// <summary>
        /// None
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Blinds
        /// </summary>
        idBlindsTransition = 1886667372,
        /// <summary>
        /// Box
        /// </summary>
        idBoxTransition = 1886667384,
        /// <summary>
        /// Comb
        /// </summary>
        idCombTransition = 1886667618,
        /// <summary>
        /// Cover
        /// </summary>
        idCoverTransition = 1886667638,
        /// <summary>
        /// Dissolve
        /// </summary>
        idDissolveTransition = 1886667891,
        /// <summary>
        /// Fade
        /// </summary>
        idFadeTransition = 1886668388,
        /// <summary>
        /// Push
        /// </summary>
        idPushTransition = 1886670963,
        /// <summary>
        /// Split
        /// </summary>
        idSplitTransition = 1886671728,
        /// <summary>
        /// Uncover
        /// </summary>
        idUncoverTransition = 1886672227,
        /// <summary>
        /// Wipe
        /// </summary>
        idWipeTransition = 1886672752,
        /// <summary>
        /// Zoom In
        /// </summary>
        idZoomInTransition = 1886673481,
        /// <summary>
        /// Zoom Out
        /// </summary>
        idZoomOutTransition = 1886673487,
    }

    /// <summary>
    /// PdfMagnificationOptions
    /// </summary>
    public enum idPdfMagnificationOptions
    {
        /// <summary>
        /// Use Program Default
        /// </summary>
        idDefault = 1147563124,
        /// <summary>
        /// Actual Size
        /// </summary>
        idActualSize = 2053206906,
        /// <summary>
        /// Fit Page
        /// </summary>
        idFitPage = 2053534832,
        /// <summary>
        /// Fit Width
        /// </summary>
        idFitWidth = 1212437335,
        /// <summary>
        /// Fit Height
        /// </summary>
        idFitHeight = 1212437352,
        /// <summary>
        /// Fit Visible
        /// </summary>
        idFitVisible = 1212437334,
        /// <summary>
        /// 25%
        /// </summary>
        idTwentyFivePercent = 2053534822,
        /// <summary>
        /// 50%
        /// </summary>
        idFiftyPercent = 2053531248,
        /// <summary>
        /// 75%
        /// </summary>
        idSeventyFivePercent = 2053534566,
        /// <summary>
        /// 100%
        /// </summary>
        idOneHundredPercent = 2053533544,
    }

    /// <summary>
    /// This enumeration defines various typographic options for the character position within a line of text.
    /// </summary>
    public enum idPosition
    {
        /// <summary>
        /// Position text at the normal character baseline (no superscripting or subscripting).
        /// </summary>
        idNormal = 1852797549,
        /// <summary>
        /// Position text in a smaller size above the normal character baseline.
        /// </summary>
        idSuperscript = 1936749411,
        /// <summary>
        /// Position text in a smaller size below the normal character baseline.
        /// </summary>
        idSubscript = 1935831907,
        /// <summary>
        /// Position text in a smaller size above the cap height of the font.
        /// </summary>
        idOTSuperscript = 1884247155,
        /// <summary>
        /// Position text in a smaller size below the normal character baseline.
        /// </summary>
        idOTSubscript = 1884247138,
        /// <summary>
        /// Position text in a smaller size above and to the left of the normal fraction alignment position.
        /// </summary>
        idOTNumerator = 1884247150,
        /// <summary>
        /// Position text in a smaller size below and to the right of the normal fraction alignment position.
        /// </summary>
        idOTDenominator = 1884247140,
    }

    /// <summary>
    /// PostScript levels
    /// </summary>
    public enum idPostScriptLevels
    {
        /// <summary>
        /// PostScript Level 2
        /// </summary>
        idLevel2 = 1347636274,
        /// <summary>
        /// PostScript Level 3
        /// </summary>
        idLevel3 = 1347636275,
    }

    /// <summary>
    /// Eps preview options
    /// </summary>
    public enum idPreviewTypes
    {
        /// <summary>
        /// No preview
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// TIFF preview
        /// </summary>
        idTIFFPreview = 1164997734,
    }

    /// <summary>
    /// This enumeration defines the printing page orientations.
    /// </summary>
    public enum idPrintPageOrientation
    {
        /// <summary>
        /// The printing orientation is (height &gt; width).
        /// </summary>
        idPortrait = 1751738216,
        /// <summary>
        /// The printing orientation is (width &gt; height).
        /// </summary>
        idLandscape = 2003395685,
        /// <summary>
        /// The printing orientation is rotated 180 degrees. The page appears "upside-down".
        /// </summary>
        idReversePortrait = 1869771376,
        /// <summary>
        /// The landscape printing orientation is rotated 180 degrees.
        /// </summary>
        idReverseLandscape = 1869771372,
    }

    /// <summary>
    /// RubyAlignments
    /// </summary>
    public enum idRubyAlignments
    {
        /// <summary>
        /// Left align
        /// </summary>
        idRubyLeft = 1249012838,
        /// <summary>
        /// Center align
        /// </summary>
        idRubyCenter = 1249010548,
        /// <summary>
        /// Right align
        /// </summary>
        idRubyRight = 1249014388,
        /// <summary>
        /// Full justify
        /// </summary>
        idRubyFullJustify = 1249011306,
        /// <summary>
        /// JIS alignment
        /// </summary>
        idRubyJIS = 1249012339,
        /// <summary>
        /// Equal spacing between all characters
        /// </summary>
        idRubyEqualAki = 1249011041,
        /// <summary>
        /// One space between each character
        /// </summary>
        idRuby1Aki = 1248997729,
    }

    /// <summary>
    /// Ruby kenten position
    /// </summary>
    public enum idRubyKentenPosition
    {
        /// <summary>
        /// Above or right
        /// </summary>
        idAboveRight = 1248551282,
        /// <summary>
        /// Below or left
        /// </summary>
        idBelowLeft = 1248551532,
    }

    /// <summary>
    /// RubyOverhang
    /// </summary>
    public enum idRubyOverhang
    {
        /// <summary>
        /// No overhang, the same width as the parent character
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Width of the ruby text, for Ruby Type > Per Character Ruby
        /// </summary>
        idRubyOverhangOneRuby = 1249013553,
        /// <summary>
        /// Width of half the ruby text, for Ruby Type > Per Character Ruby
        /// </summary>
        idRubyOverhangHalfRuby = 1249013554,
        /// <summary>
        /// Width of the base text, for Ruby Type > Group Ruby
        /// </summary>
        idRubyOverhangOneChar = 1249013603,
        /// <summary>
        /// Width of half the base text, for Ruby Type > Group Ruby
        /// </summary>
        idRubyOverhangHalfChar = 1249011811,
        /// <summary>
        /// Width of the ruby text, can extend both sides, credit ruby must be applied
        /// </summary>
        idRubyOverhangNoLimit = 1249013621,
    }

    /// <summary>
    /// RubyParentSpacing
    /// </summary>
    public enum idRubyParentSpacing
    {
        /// <summary>
        /// No Adjustment
        /// </summary>
        idRubyParentNoAdjustment = 1249013345,
        /// <summary>
        /// Add 1/4 spaces at both sides
        /// </summary>
        idRubyParentBothSides = 1249010291,
        /// <summary>
        /// Add some spaces to match with the ruby text
        /// </summary>
        idRubyParent121Aki = 1248997682,
        /// <summary>
        /// Equally distributed, like Equal Spacing in Tsume setting
        /// </summary>
        idRubyParentEqualAki = 1249014113,
        /// <summary>
        /// Stretch the spaces between characters
        /// </summary>
        idRubyParentFullJustify = 1249014634,
    }

    /// <summary>
    /// RubyTypes
    /// </summary>
    public enum idRubyTypes
    {
        /// <summary>
        /// Group
        /// </summary>
        idGroupRuby = 1249011570,
        /// <summary>
        /// Per Character
        /// </summary>
        idPerCharacterRuby = 1249013859,
    }

    /// <summary>
    /// This enumeration identifies ruler guide origins.
    /// </summary>
    public enum idRulerOrigin
    {
        ///<summary>
        /// The origin of the guide (usually the upper left of the document).
        ///</summary>
        idSpreadOrigin = 1380143983,
        ///<summary>
        /// The upper left corner of the page.
        ///</summary>
        idPageOrigin = 1380143215,
        ///<summary>
        /// The spine of the spread.
        ///</summary>
        idSpineOrigin = 1380143984,
    }

    /// <summary>
    /// Save options
    /// </summary>
    public enum idSaveOptions
    {
        /// <summary>
        /// Do not save.
        /// </summary>
        idNo = 1852776480,
        /// <summary>
        /// Ask whether to save.
        /// </summary>
        idAsk = 1634954016,
        /// <summary>
        /// Save.
        /// </summary>
        idYes = 2036691744,
    }

    /// <summary>
    /// Language used for scripting.
    /// </summary>
    public enum idScriptLanguage
    {
        /// <summary>
        /// Unknown language.
        /// </summary>
        idUnknown = 1433299822,
        /// <summary>
        /// Visual Basic.
        /// </summary>
        idVisualBasic = 1447185511,
        /// <summary>
        /// UXP script.
        /// </summary>
        idUxpscript = 1431522407,
        /// <summary>
        /// JavaScript.
        /// </summary>
        idJavascript = 1246973031,
    }

    /// <summary>
    /// Selection options
    /// </summary>
    public enum idSelectionOptions
    {
        /// <summary>
        /// Add
        /// </summary>
        idAddTo = 1633969202,
        /// <summary>
        /// Remove
        /// </summary>
        idRemoveFrom = 1919249734,
        /// <summary>
        /// Replace the current selection with the object(s)
        /// </summary>
        idReplaceWith = 1919250519,
        /// <summary>
        /// Set the key object
        /// </summary>
        idSetKey = 1936028779,
    }

    /// <summary>
    /// This enumeration specifies options for the shadow mode.
    /// </summary>
    public enum idShadowMode
    {
        /// <summary>
        /// No shadow
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Drop shadow
        /// </summary>
        idDrop = 2020623440,
    }

    /// <summary>
    /// This enumeration specifies inline special characters that can be added into text.
    /// </summary>
    public enum idSpecialCharacters
    {
        /// <summary>
        /// The automatic page number.
        /// </summary>
        idAutoPageNumber = 1396797550,
        /// <summary>
        /// The next page number.
        /// </summary>
        idNextPageNumber = 1397649518,
        /// <summary>
        /// The previous page number.
        /// </summary>
        idPreviousPageNumber = 1397780590,
        /// <summary>
        /// The section marker.
        /// </summary>
        idSectionMarker = 1400073805,
        /// <summary>
        /// The bullet character (UNICODE 0x2022).
        /// </summary>
        idBulletCharacter = 1396862068,
        /// <summary>
        /// The copyright symbol (UNICODE 0x00A9).
        /// </summary>
        idCopyrightSymbol = 1396929140,
        /// <summary>
        /// The degree symbol (UNICODE 0x00B0).
        /// </summary>
        idDegreeSymbol = 1396991858,
        /// <summary>
        /// The ellipsis character (UNICODE 0x2026).
        /// </summary>
        idEllipsisCharacter = 1397518451,
        /// <summary>
        /// The forced line break.
        /// </summary>
        idForcedLineBreak = 1397124194,
        /// <summary>
        /// The paragraph symbol.
        /// </summary>
        idParagraphSymbol = 1397776754,
        /// <summary>
        /// The registered trademark symbol (UNICODE 0x00AE).
        /// </summary>
        idRegisteredTrademark = 1397904493,
        /// <summary>
        /// The section symbol.
        /// </summary>
        idSectionSymbol = 1400073811,
        /// <summary>
        /// The trademark symbol (UNICODE 0x2122).
        /// </summary>
        idTrademarkSymbol = 1398041963,
        /// <summary>
        /// The right-indent tab symbol.
        /// </summary>
        idRightIndentTab = 1397909876,
        /// <summary>
        /// The "indent to here symbol".
        /// </summary>
        idIndentHereTab = 1397319796,
        /// <summary>
        /// The Em dash character (UNICODE 0x2014).
        /// </summary>
        idEmDash = 1397058884,
        /// <summary>
        /// The En dash character (UNICODE 0x2013).
        /// </summary>
        idEnDash = 1397059140,
        /// <summary>
        /// The optional hyphen.
        /// </summary>
        idDiscretionaryHyphen = 1396983920,
        /// <summary>
        /// The Nonbreaking hyphen.
        /// </summary>
        idNonbreakingHyphen = 1397645928,
        /// <summary>
        /// End nested style.
        /// </summary>
        idEndNestedStyle = 1396855379,
        /// <summary>
        /// Double left quotation mark.
        /// </summary>
        idDoubleLeftQuote = 1396984945,
        /// <summary>
        /// Double right quotation mark.
        /// </summary>
        idDoubleRightQuote = 1396986481,
        /// <summary>
        /// Single left quotation mark.
        /// </summary>
        idSingleLeftQuote = 1397967985,
        /// <summary>
        /// Single right quotation mark.
        /// </summary>
        idSingleRightQuote = 1397969521,
        /// <summary>
        /// Em space.
        /// </summary>
        idEmSpace = 1397058899,
        /// <summary>
        /// En space.
        /// </summary>
        idEnSpace = 1397059155,
        /// <summary>
        /// Flush space.
        /// </summary>
        idFlushSpace = 1397124179,
        /// <summary>
        /// Hair space.
        /// </summary>
        idHairSpace = 1397256787,
        /// <summary>
        /// Nonbreaking space.
        /// </summary>
        idNonbreakingSpace = 1397645907,
        /// <summary>
        /// Thin space.
        /// </summary>
        idThinSpace = 1398042195,
        /// <summary>
        /// Figure space.
        /// </summary>
        idFigureSpace = 1397122899,
        /// <summary>
        /// Punctuation space.
        /// </summary>
        idPunctuationSpace = 1397780051,
        /// <summary>
        /// Column break.
        /// </summary>
        idColumnBreak = 1396927554,
        /// <summary>
        /// Frame break.
        /// </summary>
        idFrameBreak = 1397125698,
        /// <summary>
        /// Page break.
        /// </summary>
        idPageBreak = 1397778242,
        /// <summary>
        /// Odd page break.
        /// </summary>
        idOddPageBreak = 1397715010,
        /// <summary>
        /// Even page break.
        /// </summary>
        idEvenPageBreak = 1397059650,
        /// <summary>
        /// Footnote symbol.
        /// </summary>
        idFootnoteSymbol = 1399221837,
        /// <summary>
        /// Left-to-right embedding unicode control character.
        /// </summary>
        idLeftToRightEmbedding = 1399616101,
        /// <summary>
        /// Right-to-left embedding unicode control character.
        /// </summary>
        idRightToLeftEmbedding = 1400007781,
        /// <summary>
        /// Pop-direction-formatting UNICODE control character.
        /// </summary>
        idPopDirectionalFormatting = 1399874662,
        /// <summary>
        /// Left-to-right-override UNICODE control character.
        /// </summary>
        idLeftToRightOverride = 1399616111,
        /// <summary>
        /// Right-to-left-override Unicode control character.
        /// </summary>
        idRightToLeftOverride = 1400007791,
        /// <summary>
        /// Dotted circle character.
        /// </summary>
        idDottedCircle = 1399092323,
        /// <summary>
        /// Zero-width joiner UNICODE control character.
        /// </summary>
        idZeroWidthJoiner = 1400534890,
        /// <summary>
        /// Indicates a text variable.
        /// </summary>
        idTextVariable = 1397781622,
        /// <summary>
        /// Single straight quote.
        /// </summary>
        idSingleStraightQuote = 1397969777,
        /// <summary>
        /// Double straight quote.
        /// </summary>
        idDoubleStraightQuote = 1396986737,
        /// <summary>
        /// Optional line break.
        /// </summary>
        idDiscretionaryLineBreak = 1397777484,
        /// <summary>
        /// Zero-width nonjoiner.
        /// </summary>
        idZeroWidthNonjoiner = 1397780074,
        /// <summary>
        /// Third space.
        /// </summary>
        idThirdSpace = 1398040659,
        /// <summary>
        /// Quarter space.
        /// </summary>
        idQuarterSpace = 1397847379,
        /// <summary>
        /// Sixth space.
        /// </summary>
        idSixthSpace = 1397975379,
        /// <summary>
        /// Fixed-width nonbreaking space.
        /// </summary>
        idFixedWidthNonbreakingSpace = 1399746146,
        /// <summary>
        /// Hebrew maqaf.
        /// </summary>
        idHebrewMaqaf = 1397252717,
        /// <summary>
        /// Hebrew geresh.
        /// </summary>
        idHebrewGeresh = 1397253989,
        /// <summary>
        /// Hebrew gershayim.
        /// </summary>
        idHebrewGershayim = 1397254003,
        /// <summary>
        /// Arabic kashida.
        /// </summary>
        idArabicKashida = 1396798059,
        /// <summary>
        /// Arabic comma.
        /// </summary>
        idArabicComma = 1396798051,
        /// <summary>
        /// Arabic semicolon.
        /// </summary>
        idArabicSemicolon = 1396798307,
        /// <summary>
        /// Arabic question mark.
        /// </summary>
        idArabicQuestionMark = 1396797805,
        /// <summary>
        /// Left-to-right mark.
        /// </summary>
        idLeftToRightMark = 1399616109,
        /// <summary>
        /// Right-to-left mark.
        /// </summary>
        idRightToLeftMark = 1400007789,
        /// <summary>
        /// Hebrew sof pasuk.
        /// </summary>
        idHebrewSofPasuk = 1397252723,
    }

    /// <summary>
    /// Complexity setting for flattening spreads.
    /// </summary>
    public enum idSpreadFlattenerLevel
    {
        /// <summary>
        /// Use program default.
        /// </summary>
        idDefault = 1147563124,
        /// <summary>
        /// None.
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Custom.
        /// </summary>
        idCustom = 1131639917,
    }

    /// <summary>
    /// StartParagraph
    /// </summary>
    public enum idStartParagraph
    {
        /// <summary>
        /// Anywhere
        /// </summary>
        idAnywhere = 1851945579,
        /// <summary>
        /// Next Column
        /// </summary>
        idNextColumn = 1667396203,
        /// <summary>
        /// Next Frame
        /// </summary>
        idNextFrame = 1313235563,
        /// <summary>
        /// Next Page
        /// </summary>
        idNextPage = 1885500011,
        /// <summary>
        /// Next Odd Page
        /// </summary>
        idNextOddPage = 1332765291,
        /// <summary>
        /// Next Even Page
        /// </summary>
        idNextEvenPage = 1164993131,
    }

    /// <summary>
    /// Story text direction
    /// </summary>
    public enum idStoryDirectionOptions
    {
        /// <summary>
        /// 'Left to right'
        /// </summary>
        idLeftToRightDirection = 1278366308,
        /// <summary>
        /// 'Right to left'
        /// </summary>
        idRightToLeftDirection = 1379028068,
        /// <summary>
        /// Unknown direction
        /// </summary>
        idUnknownDirection = 1433299812,
    }

    /// <summary>
    /// Specifies vertical or horizontal orientation of a story.
    /// </summary>
    public enum idStoryHorizontalOrVertical
    {
        /// <summary>
        /// Horizontal
        /// </summary>
        idHorizontal = 1752134266,
        /// <summary>
        /// Vertical
        /// </summary>
        idVertical = 1986359924,
        /// <summary>
        /// Unknown
        /// </summary>
        idUnknown = 1433299822,
    }

    /// <summary>
    /// This enumeration specifies options for the stroke inside/outside position.
    /// </summary>
    public enum idStrokeAlignment
    {
        /// <summary>
        /// Center
        /// </summary>
        idCenterAlignment = 1936998723,

        /// <summary>
        /// Inside
        /// </summary>
        idInsideAlignment = 1936998729,

        /// <summary>
        /// Outside
        /// </summary>
        idOutsideAlignment = 1936998735,
    }

    /// <summary>
    /// Style conflict resolution
    /// </summary>
    public enum idStyleConflict
    {
        /// <summary>
        /// Use the publication's style definition.
        /// </summary>
        idPublicationDefinition = 1414819940,
        /// <summary>
        /// Use the tagged file's style definition.
        /// </summary>
        idTagFileDefinition = 1413903460,
    }
    /// <summary>
    /// This enumeration defines options for the direction that table cells flow in.
    /// </summary>
    public enum idTableDirectionOptions
    {
        /// <summary>
        /// The story flows from left to right.
        /// </summary>
        idLeftToRightDirection = 1278366308,
        /// <summary>
        /// The story flows from right to left.
        /// </summary>
        idRightToLeftDirection = 1379028068,
    }

    /// <summary>
    /// TableFormattingOptions
    /// </summary>
    public enum idTableFormattingOptions
    {
        /// <summary>
        /// Excel formatted table
        /// </summary>
        idExcelFormattedTable = 2020361812,
        /// <summary>
        /// Excel unformatted table
        /// </summary>
        idExcelUnformattedTable = 2020365652,
        /// <summary>
        /// Excel unformatted tabbed text
        /// </summary>
        idExcelUnformattedTabbedText = 2018858068,
        /// <summary>
        /// Excel format only once
        /// </summary>
        idExcelFormatOnlyOnce = 2017873748,
    }

    /// <summary>
    /// This enumeration identifies a type of text wrap.
    /// </summary>
    public enum idTextWrapModes
    {
        /// <summary>
        /// No text wrap.
        /// </summary>
        idNone = 1852796517,
        /// <summary>
        /// Text jumps over the object.
        /// </summary>
        idJumpObjectTextWrap = 1650552420,
        /// <summary>
        /// Text jumps to the next column.
        /// </summary>
        idNextColumnTextWrap = 1853384306,
        /// <summary>
        /// The bounding box of the drawn item (a bound item; includes its text wrap offset).
        /// </summary>
        idBoundingBoxTextWrap = 1651729523,
        /// <summary>
        /// Text wraps around the contour of the object.
        /// </summary>
        idContour = 1835233134,
    }

    /// <summary>
    /// This enumeration identifies the UI color to use for guides, grids, and other objects.
    /// </summary>
    public enum idUIColors
    {
        /// <summary>
        /// Light blue (the default for ruler guides).
        /// </summary>
        idLightBlue = 1766613612,
        /// <summary>
        /// Red (the default for column guides).
        /// </summary>
        idRed = 1767007588,
        /// <summary>
        /// Green (the default for alignment guides).
        /// </summary>
        idGreen = 1766290030,
        /// <summary>
        /// Blue (the default for vertical character grid lines).
        /// </summary>
        idBlue = 1765960821,
        /// <summary>
        /// Yellow.
        /// </summary>
        idYellow = 1767468151,
        /// <summary>
        /// Magenta.
        /// </summary>
        idMagenta = 1766680430,
        /// <summary>
        /// Cyan.
        /// </summary>
        idCyan = 1766029678,
        /// <summary>
        /// Gray (the default for document bleed guides).
        /// </summary>
        idGray = 1766290041,
        /// <summary>
        /// Black.
        /// </summary>
        idBlack = 1765960811,
        /// <summary>
        /// Orange.
        /// </summary>
        idOrange = 1766814318,
        /// <summary>
        /// Dark green.
        /// </summary>
        idDarkGreen = 1766090610,
        /// <summary>
        /// Teal.
        /// </summary>
        idTeal = 1767138668,
        /// <summary>
        /// Tan.
        /// </summary>
        idTan = 1767137646,
        /// <summary>
        /// Brown (the default for page bleed guides).
        /// </summary>
        idBrown = 1765962350,
        /// <summary>
        /// Violet (the default for document margin guides).
        /// </summary>
        idViolet = 1767271540,
        /// <summary>
        /// Gold.
        /// </summary>
        idGold = 1766288484,
        /// <summary>
        /// Dark blue.
        /// </summary>
        idDarkBlue = 1766089324,
        /// <summary>
        /// Pink.
        /// </summary>
        idPink = 1766878827,
        /// <summary>
        /// Lavender.
        /// </summary>
        idLavender = 1766618734,
        /// <summary>
        /// Brick red.
        /// </summary>
        idBrickRed = 1765962340,
        /// <summary>
        /// Olive green.
        /// </summary>
        idOliveGreen = 1766812790,
        /// <summary>
        /// Peach.
        /// </summary>
        idPeach = 1766876008,
        /// <summary>
        /// Burgundy.
        /// </summary>
        idBurgundy = 1765962343,
        /// <summary>
        /// Grass green (the default for baseline grid lines).
        /// </summary>
        idGrassGreen = 1766287218,
        /// <summary>
        /// Ochre.
        /// </summary>
        idOchre = 1766810482,
        /// <summary>
        /// Purple.
        /// </summary>
        idPurple = 1766879856,
        /// <summary>
        /// Light gray.
        /// </summary>
        idLightGray = 1766614898,
        /// <summary>
        /// Charcoal.
        /// </summary>
        idCharcoal = 1766025324,
        /// <summary>
        /// Grid blue (the default for document baseline grid lines).
        /// </summary>
        idGridBlue = 1766285932,
        /// <summary>
        /// Grid orange (the default for document division grid lines).
        /// </summary>
        idGridOrange = 1766289266,
        /// <summary>
        /// Fiesta.
        /// </summary>
        idFiesta = 1766222181,
        /// <summary>
        /// Light olive.
        /// </summary>
        idLightOlive = 1766616940,
        /// <summary>
        /// Lipstick.
        /// </summary>
        idLipstick = 1766615408,
        /// <summary>
        /// Cute teal.
        /// </summary>
        idCuteTeal = 1766028396,
        /// <summary>
        /// Sulphur.
        /// </summary>
        idSulphur = 1767077228,
        /// <summary>
        /// Grid green (the default for page baseline grid lines).
        /// </summary>
        idGridGreen = 1766286439,
        /// <summary>
        /// White.
        /// </summary>
        idWhite = 1767336052,
    }
}
