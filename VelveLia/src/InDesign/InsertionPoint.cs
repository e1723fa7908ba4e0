using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
    // Summary:
    //     An InsertionPoint represents the point between characters; to select any characters
    //     before the first character of a text frame, use an InsertionPoint object. Each text
    //     in a document can become part of a Story object if it is in a text frame. For
    //     each text frame, the text frame object provides access to a story object that
    //     contains the text in the text frame.
    [ComImport]
    [Guid("EE964071-06C6-11D2-AAC9-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface InsertionPoint
    {
        //
        // Summary:
        //     Apply the specified character style to the selected text.
        //
        // Parameters:
        //   Using:
        //     The style to be applied.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1482777459)]
        void ApplyCharacterStyle([In][MarshalAs(UnmanagedType.Interface)] CharacterStyle Using);

        //
        // Summary:
        //     Place a text file, Word document, RTF, XML file into a story at the insertion
        //     point. The function returns an array of stories that were created as a result
        //     of the place operation.
        //
        // Parameters:
        //   FileName:
        //     The name of the file that is to be placed into the story space
        //
        //   ShowingOptions:
        //     Set the value to True to have the conversion import options dialog box shown.
        //     This applies to WORD and RTF files only
        //
        // Returns:
        //     The stories that were created as a result of this operation
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1886151011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic Place([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowingOptions = false);

        //
        // Summary:
        //     The font face applied to the text.
        [DispId(1718578804)]
        dynamic AppliedFont
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718578804)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718578804)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The name of the font style, such as Regular, Italic, Bold, or Bold Italic, applied
        //     to the character.
        [DispId(1886676595)]
        string FontStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886676595)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886676595)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        //
        // Summary:
        //     The point size applied to the character. Can be a double
        [DispId(1886679930)]
        dynamic PointSize
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886679930)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886679930)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The point size of the text leading. Can be a double or InDesign.idLeadingModel
        //     or InDesign.idHorizontalOrVerticalConstants
        [DispId(1937402980)]
        dynamic Leading
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937402980)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937402980)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The amount of gap between characters, in 1/1000 em.
        [DispId(1953653099)]
        double Tracking
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1953653099)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1953653099)]
            set;
        }

        //
        // Summary:
        //     The position of the character in the line.
        [DispId(1886352237)]
        idPosition Position
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886352237)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886352237)]
            set;
        }

        //
        // Summary:
        //     True if the text is underlined.
        [DispId(1970168946)]
        bool Underline
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970168946)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970168946)]
            set;
        }

        //
        // Summary:
        //     True if the text has a strikethrough attribute.
        [DispId(1937011307)]
        bool StrikeThru
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011307)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011307)]
            set;
        }

        //
        // Summary:
        //     True if the character cannot break at the end of a line of text; False if text
        //     can break if it will end a line.
        [DispId(1852793451)]
        bool NoBreak
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1852793451)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1852793451)]
            set;
        }

        //
        // Summary:
        //     The amount that characters are scaled horizontally.
        [DispId(1885895283)]
        double HorizontalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885895283)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885895283)]
            set;
        }

        //
        // Summary:
        //     The amount that characters are scaled vertically.
        [DispId(1886811251)]
        double VerticalScale
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886811251)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886811251)]
            set;
        }

        //
        // Summary:
        //     A baseline shift value. Can be a double or InDesign.idHorizontalOrVerticalConstants 
        [DispId(1651730534)]
        dynamic BaselineShift
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1651730534)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1651730534)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The tint (amount of color or black) of the character's fill color
        [DispId(1718185076)]
        double FillTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718185076)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718185076)]
            set;
        }

        //
        // Summary:
        //     The color applied to the underline.
        [DispId(1970037615)]
        dynamic UnderlineColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970037615)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970037615)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The tint (amount of color or black) of the underline color.
        [DispId(1970041972)]
        double UnderlineTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970041972)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970041972)]
            set;
        }

        //
        // Summary:
        //     A String that represents the line type.
        [DispId(1970041968)]
        dynamic UnderlineType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970041968)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970041968)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The offset from the baseline.
        [DispId(1970040691)]
        dynamic UnderlineOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970040691)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970040691)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     A line weight value.
        [DispId(1970042740)]
        dynamic UnderlineWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970042740)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1970042740)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The color of the strikethrough.
        [DispId(1937007471)]
        dynamic StrikeThroughColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937007471)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937007471)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The tint (amount of color or black) of the strikethrough color.
        [DispId(1937011828)]
        double StrikeThroughTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011828)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011828)]
            set;
        }

        //
        // Summary:
        //     A String that represents the line type.
        [DispId(1937011824)]
        dynamic StrikeThroughType
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011824)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937011824)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The offset from the baseline.
        [DispId(1937010547)]
        dynamic StrikeThroughOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937010547)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937010547)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     A line weight value.
        [DispId(1937012596)]
        dynamic StrikeThroughWeight
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937012596)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1937012596)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The color applied to the character fill.
        [DispId(1718379372)]
        dynamic FillColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718379372)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1718379372)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The left indent value in points.
        [DispId(1768841836)]
        dynamic LeftIndent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1768841836)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1768841836)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The right indent value in points.
        [DispId(1768841842)]
        dynamic RightIndent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1768841842)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1768841842)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The percentage of the automatic leading value used when InDesign.InsertionPoint.Leading
        //     is set To InDesign.idLeadingModel.idLeadingModelAutomatic.
        [DispId(1634493793)]
        double AutoLeading
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1634493793)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1634493793)]
            set;
        }

        //
        // Summary:
        //     Where the paragraph appears on the page.
        [DispId(1885495920)]
        idStartParagraph StartParagraph
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885495920)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885495920)]
            set;
        }

        //
        // Summary:
        //     The text's contents.
        [DispId(1885564532)]
        dynamic Contents
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885564532)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1885564532)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The paragraph style applied to the paragraph.
        [DispId(1886548852)]
        dynamic AppliedParagraphStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886548852)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1886548852)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The character style applied to the character.
        [DispId(1668445044)]
        dynamic AppliedCharacterStyle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1668445044)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1668445044)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     Character direction values for OpenType fonts.
        [DispId(1667524978)]
        idCharacterDirectionOptions CharacterDirection
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1667524978)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1667524978)]
            set;
        }

        //
        // Summary:
        //     True to enable bunri kinshi
        [DispId(1784834921)]
        bool BunriKinshi
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1784834921)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1784834921)]
            set;
        }

        //
        // Summary:
        //     The character alignment options.
        [DispId(1784897900)]
        idCharacterAlignment CharacterAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1784897900)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1784897900)]
            set;
        }

        //
        // Summary:
        //     Leading aki different from leading.
        [DispId(1785553523)]
        double LeadingAki
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785553523)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785553523)]
            set;
        }

        //
        // Summary:
        //     Trailing aki.
        [DispId(1785553267)]
        double TrailingAki
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785553267)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785553267)]
            set;
        }

        //
        // Summary:
        //     The rotation angle of the character, in degrees.
        [DispId(1668444020)]
        double CharacterRotation
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1668444020)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1668444020)]
            set;
        }

        //
        // Summary:
        //     Jidori value.
        [DispId(1785358692)]
        short Jidori
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785358692)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785358692)]
            set;
        }

        //
        // Summary:
        //     Shatai magnification.
        [DispId(1785948272)]
        double ShataiMagnification
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948272)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948272)]
            set;
        }

        //
        // Summary:
        //     Shatai degree angle.
        [DispId(1785948257)]
        double ShataiDegreeAngle
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948257)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948257)]
            set;
        }

        //
        // Summary:
        //     Shatai adjust rotation.
        [DispId(1785948274)]
        bool ShataiAdjustRotation
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948274)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948274)]
            set;
        }

        //
        // Summary:
        //     Shatai adjust tsume.
        [DispId(1785948276)]
        bool ShataiAdjustTsume
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948276)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785948276)]
            set;
        }

        //
        // Summary:
        //     Set to True to apply tatechuyoko formatting to the text object.
        [DispId(1786012537)]
        bool Tatechuyoko
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012537)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012537)]
            set;
        }

        //
        // Summary:
        //     Tate-chu-yoko from the x offset of the character
        [DispId(1786012024)]
        double TatechuyokoXOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012024)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012024)]
            set;
        }

        //
        // Summary:
        //     Tate-chu-yoko from the y offset of the character
        [DispId(1786012025)]
        double TatechuyokoYOffset
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012025)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786012025)]
            set;
        }

        //
        // Summary:
        //     The color applied to the kenten fill color.
        [DispId(1785423459)]
        dynamic KentenFillColor
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785423459)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785423459)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        //
        // Summary:
        //     The tint (amount of color or black) of the kenten fill color.
        [DispId(1785427054)]
        double KentenTint
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785427054)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785427054)]
            set;
        }

        //
        // Summary:
        //     A character to use as the kenten.
        [DispId(1785427056)]
        idKentenCharacter KentenKind
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785427056)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785427056)]
            set;
        }

        //
        // Summary:
        //     The Japanese Kenten placement value.
        [DispId(1785426028)]
        double KentenPlacement
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785426028)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785426028)]
            set;
        }

        //
        // Summary:
        //     A Japanese Kenten alignment value.
        [DispId(1785422188)]
        idKentenAlignment KentenAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785422188)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785422188)]
            set;
        }

        //
        // Summary:
        //     A Japanese Kenten position.
        [DispId(1785425970)]
        idRubyKentenPosition KentenPosition
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785425970)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1785425970)]
            set;
        }

        //
        // Summary:
        //     Set to True to turn warichu on.
        [DispId(1786208626)]
        bool Warichu
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786208626)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786208626)]
            set;
        }

        //
        // Summary:
        //     The number of warichu lines.
        [DispId(1786211433)]
        short WarichuLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786211433)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786211433)]
            set;
        }

        //
        // Summary:
        //     The warichu alignment options.
        [DispId(1786208620)]
        idWarichuAlignment WarichuAlignment
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786208620)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1786208620)]
            set;
        }

        //
        // Summary:
        //     True to enable OTF horizontal roman italics.
        [DispId(1769234796)]
        bool OTFRomanItalics
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1769234796)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1769234796)]
            set;
        }

        //
        // Summary:
        //     The texts included in this object.
        [DispId(1954051187)]
        Texts Texts
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1954051187)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     The characters included in this object.
        [DispId(1667789427)]
        Characters Characters
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1667789427)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     The rectangles included in this object.
        [DispId(1919247219)]
        Rectangles Rectangles
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1919247219)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     The graphicLines included in this object.
        [DispId(1818848883)]
        GraphicLines GraphicLines
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1818848883)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     The textframes included in this object.
        [DispId(1954047603)]
        TextFrames TextFrames
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1954047603)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
