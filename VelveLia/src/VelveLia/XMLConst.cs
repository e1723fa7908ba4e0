/*
 * Collects the element names, closing tags and attribute names of a tagged-text markup, along with
 * enums for attribute values and static parsers that turn an attribute string into an enum member.
 * Each parser compares its input with the enum member names, obtained through ToString, using
 * string ==, which is ordinal and case-sensitive, and returns the first member that matches. A
 * null, empty or unmatched string falls back to a member fixed per method, and that member is not
 * always the enum's zero value. The class holds no state: every member is a constant, a static
 * method or a nested enum, so callers can use any of them in any order.
 */
namespace VelveLia
{
    /// <summary>
    /// Nothing here depends on an instance, because every member is const, static or a nested type.
    /// Callers reach all of it through the type name, as the parsers themselves do with
    /// XmlConst.SomeEnum.
    /// </summary>
    public class XmlConst
    {
        /// <summary>
        /// A complete XML declaration. Its first five characters are the same as xmlstring, so text
        /// that starts with this declaration also passes a prefix test against xmlstring.
        /// </summary>
        public const string document = "<?xml version=\"1.0\" encoding=\"unicode\" standalone=\"yes\" ?>";
        /// <summary>
        /// Opening names carry no angle brackets and no slash. Each closing counterpart is the same
        /// name with one leading slash, so ruby and rubyend give "ruby" and "/ruby". Because these
        /// are const, their values are compiled into any code that refers to them, so a changed
        /// value reaches that code only when it is rebuilt.
        /// </summary>
        public const string ruby = "ruby";
        public const string rubyalter = "rp";
        /// <summary>
        /// The closing constant has a leading slash like the other closing tags; code comparing a
        /// closing rp tag against this constant matches "/rp", not the bare name.
        /// </summary>
        public const string rubyalterend = "/rp";
        public const string rubyend = "/ruby";
        /// <summary>
        /// The rb and rt pairs follow the same rule as ruby. Each end constant equals its opening
        /// name with a slash in front, and every tag pair in this class keeps that rule.
        /// </summary>
        public const string rubyoya = "rb";
        public const string rubyoyaend = "/rb";
        public const string rubyyomi = "rt";
        public const string rubyyomiend = "/rt";
        /// <summary>
        /// The value "tcy" and its end "/tcy" are an independent pair. No other constant shares
        /// their text.
        /// </summary>
        public const string tatetyuuyoko = "tcy";
        public const string tatetyuuyokoend = "/tcy";
        public const string textframe = "frame";
        public const string textframeend = "/frame";
        /// <summary>
        /// Several tags have a short and a long spelling: u and underline, b and bold, i and
        /// italic, sub and subscript, sup and superscript, ss and strikeout, cvar and
        /// charvariation, sc and specialchar. Each spelling has its own constant and its own end,
        /// so any comparison meant to accept both forms has to test both values.
        /// </summary>
        public const string underline = "u";
        public const string underlineend = "/u";
        public const string underlinelong = "underline";
        public const string underlinelongend = "/underline";
        public const string wari = "wari";
        public const string wariend = "/wari";
        public const string warireturn = "wr";
        public const string warireturnend = "/wr";
        public const string xmlstring = "<?xml";
        public const string tablecell = "tablecell";
        public const string tablecellend = "/tablecell";
        public const string pathtext = "pathtext";
        public const string pathtextend = "/pathtext";
        /// <summary>
        /// A paragraph has three spellings: "p", "para" and "paragraph". They are the same strings
        /// as the first three member names of enumTagStringList, so
        /// enumTagStringList.para.ToString() equals paragraphmid.
        /// </summary>
        public const string paragraph = "p";
        public const string paragraphend = "/p";
        public const string paragraphmid = "para";
        public const string paragraphmidend = "/para";
        public const string paragraphlong = "paragraph";
        public const string paragraphlongend = "/paragraph";
        /// <summary>
        /// In this group the long opening name comes before the short end. The pairing still
        /// follows the naming: italiclong goes with italiclongend and italic goes with italicend.
        /// </summary>
        public const string italic = "i";
        public const string italiclong = "italic";
        public const string italicend = "/i";
        public const string italiclongend = "/italic";
        public const string bold = "b";
        public const string boldlong = "bold";
        public const string boldend = "/b";
        public const string boldlongend = "/bold";
        public const string sub = "sub";
        public const string sublong = "subscript";
        public const string subend = "/sub";
        public const string sublongend = "/subscript";
        public const string sup = "sup";
        public const string suplong = "superscript";
        public const string supend = "/sup";
        public const string suplongend = "/superscript";
        /// <summary>
        /// kenten and bouten are two distinct tag names, each with its own end. Text written with
        /// either name matches only its own constant.
        /// </summary>
        public const string kenten = "kenten";
        public const string bouten = "bouten";
        public const string kentenend = "/kenten";
        public const string boutenend = "/bouten";
        public const string img = "img";
        public const string imgend = "/img";
        public const string otf = "otf";
        public const string otfend = "/otf";
        /// <summary>
        /// Five break tags are defined: cr, br, sr, shiftreturn and softreturn. Each has an end
        /// constant even though it is a break, and shiftreturn is the long form of sr.
        /// </summary>
        public const string carrigereturn = "cr";
        public const string carrigereturnend = "/cr";
        public const string htmlreturn = "br";
        public const string htmlreturnend = "/br";
        public const string shiftreturn = "sr";
        public const string shiftreturnend = "/sr";
        public const string shiftreturnlong = "shiftreturn";
        public const string shiftreturnlongend = "/shiftreturn";
        public const string softreturnlong = "softreturn";
        public const string softreturnlongend = "/softreturn";
        /// <summary>
        /// cstyle and char are separate character-style names with separate ends. The end for char
        /// is characterstyloldeend, a spelling that must be kept as it stands wherever it is
        /// referenced.
        /// </summary>
        public const string characterstyle = "cstyle";
        public const string characterstyleend = "/cstyle";
        public const string characterstyleold = "char";
        public const string characterstyloldeend = "/char";
        public const string strikeout = "ss";
        public const string strikeoutend = "/ss";
        public const string strikeoutlong = "strikeout";
        public const string strikeoutlongend = "/strikeout";
        /// <summary>
        /// cvar and charvariation are the short and long spellings of one tag.
        /// </summary>
        public const string charVariation = "cvar";
        public const string charVariationend = "/cvar";
        public const string charVariationlong = "charvariation";
        public const string charVariationlongend = "/charvariation";
        public const string font = "font";
        public const string fontend = "/font";
        /// <summary>
        /// sc and specialchar are the short and long spellings of one tag. The attributes these
        /// tags carry, specialchartype and specialcharsort, are defined further down.
        /// </summary>
        public const string specialchara = "sc";
        public const string specialcharaend = "/sc";
        public const string specialcharalong = "specialchar";
        public const string specialcharalongend = "/specialchar";
        /// <summary>
        /// baselineshift holds "shift", the same text as the attribute constant shift further down.
        /// A bare string "shift" therefore equals both constants, and only its context tells a tag
        /// from an attribute.
        /// </summary>
        public const string baselineshift = "shift";
        public const string baselineshiftend = "/shift";
        public const string bunkin = "bunkin";
        public const string bunkinend = "/bunkin";
        public const string mojigousei = "gousei";
        public const string mojigouseiend = "/gousei";
        public const string kakomikei = "kakomikei";
        public const string kakomikeiend = "/kakomikei";
        /// <summary>
        /// The value "hyper" is the tag name. Its attributes are the hyperlink* constants further
        /// down, and four of their values are parsed by the GetHyperLink* methods.
        /// </summary>
        public const string hyperlink = "hyper";
        public const string hyperlinkend = "/hyper";
        public const string aminuki = "aminuki";
        public const string aminukiend = "/aminuki";
        /// <summary>
        /// The value "tex" is the tag name. Its attributes are the tex* constants further down, and
        /// the encode value is parsed by GetTexEnoding.
        /// </summary>
        public const string tex = "tex";
        public const string texend = "/tex";
        /// <summary>
        /// There are two anchor tags, "anchor" and "ancblock", each with its own end. Their
        /// attributes are the anchor* constants and blockafterspace further down.
        /// </summary>
        public const string anchoobject = "anchor";
        public const string anchoobjectend = "/anchor";
        public const string anchorblock = "ancblock";
        public const string anchorblockend = "/ancblock";
        public const string cidchar = "cid";
        public const string cidcharend = "/cid";
        public const string unicode = "unicode";
        public const string unicodeend = "/unicode";
        /// <summary>
        /// The values "jinmei" and "jidori" are distinct tags. Their span attributes, jinmeispan
        /// and jidorispan, both hold "span".
        /// </summary>
        public const string jinmeijidori = "jinmei";
        public const string jinmeijidoriend = "/jinmei";
        public const string jidori = "jidori";
        public const string jidoriend = "/jidori";
        /// <summary>
        /// The three character-level tags chrotate, chdirection and chalign are the last constants
        /// that have an end form. Everything after them is an attribute name.
        /// </summary>
        public const string charrotation = "chrotate";
        public const string charrotationend = "/chrotate";
        public const string chardirection = "chdirection";
        public const string chardirectionend = "/chdirection";
        public const string charalign = "chalign";
        public const string charalignend = "/chalign";
        /// <summary>
        /// From here on the constants are attribute names, which have no end forms. oyaflameobject,
        /// dannukiobjectstyle and celloyaframestyle all hold "framestyle", which is also the text
        /// of attributeName.framestyle, so one string value covers all four.
        /// </summary>
        public const string oyaflameobject = "framestyle";
        public const string dannuki = "dannukimidashi";
        public const string dannukiobjectstyle = "framestyle";
        /// <summary>
        /// dannukiafure and anchortextframeoverset both hold "overset". Comparing a value against
        /// either constant gives the same result.
        /// </summary>
        public const string dannukiafure = "overset";
        public const string dannukifeamehight = "hight";
        public const string dannukiXoffset = "xoffset";
        public const string dannukiYoffset = "yoffset";
        public const string dannukiWidth = "width";
        public const string dannukiFit = "fit";
        public const string danrakustart = "startposition";
        /// <summary>
        /// The value "align" is shared by horizontalalign, kentenalign, rubyalignment, jinmeisoroe,
        /// charalignment and attributeName.align. A string equal to "align" therefore cannot say by
        /// itself which element it belongs to.
        /// </summary>
        public const string horizontalalign = "align";
        /// <summary>
        /// These three constants sit with danrakustart and horizontalalign in the same block of
        /// attribute names. Their values differ from every other constant here.
        /// </summary>
        public const string danrakushibari = "shibari";
        public const string noshibaricount = "shibarioffset";
        public const string shibarshrinkstep = "stepvalue";
        /// <summary>
        /// This constant holds the same text as baselineshift above, so the two compare equal as
        /// strings.
        /// </summary>
        public const string shift = "shift";
        /// <summary>
        /// The kenten attributes use generic names: position, kind, color, align, offset and tint.
        /// The ruby, line, font, itaiji and jinmei groups reuse the same strings, so a lookup keyed
        /// on the bare attribute name needs the element as well to tell them apart.
        /// </summary>
        public const string kentenposition = "position";
        public const string kentenkind = "kind";
        public const string kentencolor = "color";
        public const string kentenalign = "align";
        public const string kentenoffset = "offset";
        public const string kententint = "tint";
        /// <summary>
        /// The value "name" is also held by fontname and hyperlinkname, and it is the text of
        /// attributeName.name.
        /// </summary>
        public const string stylename = "name";
        /// <summary>
        /// The values "degree" and "compress" appear nowhere else among these constants.
        /// </summary>
        public const string shataidegree = "degree";
        public const string shatysyurink = "compress";
        /// <summary>
        /// The ruby attributes. Their values can be parsed as follows: align by getRubyAlign and
        /// position by getRubyPosition. RubyKind, RubyOverHang and RubySpacing have no parser in
        /// this class.
        /// </summary>
        public const string rubykind = "kind";
        public const string rubyalignment = "align";
        public const string rubyposition = "position";
        public const string rubytint = "tint";
        public const string rubycolor = "color";
        public const string rubyoffsetx = "offsetx";
        public const string rubyoffsety = "offsety";
        public const string rubyspace = "space";
        /// <summary>
        /// rubyfont and rubysize hold "font" and "size". The text "font" is also the font tag name,
        /// and "size" is also fontsize.
        /// </summary>
        public const string rubyfont = "font";
        public const string rubysize = "size";
        public const string rubystyle = "style";
        public const string rubyoverhang = "overhang";
        /// <summary>
        /// The wari attributes are lines and justify. getWariAlign takes a WariAlign member name,
        /// and none of these constants is tied to it in this class.
        /// </summary>
        public const string warityulines = "lines";
        public const string warijustify = "justify";
        /// <summary>
        /// The itaiji attributes. itaijcode and gaijicode both hold "code".
        /// </summary>
        public const string itaijikindt = "kind";
        public const string itaijioffset = "offset";
        public const string itaijcode = "code";
        /// <summary>
        /// The line attributes include kind, which repeats the "kind" string used by the kenten,
        /// ruby, itaiji and special-character groups. LineKind has no parser in this class.
        /// </summary>
        public const string lineweight = "weight";
        public const string linetint = "tint";
        public const string linekind = "kind";
        public const string lineoffset = "offset";
        public const string linecolor = "color";
        /// <summary>
        /// The special-character attributes. GetSpecialCharType turns a type value into a
        /// SpecialCharType member, which has six members besides 該当なし. Six other parsers here,
        /// GetSpecialCharSymbol, GetSpecialCharQuot, GetSpecialCharMarker, GetSpecialCharHyphen,
        /// GetSpecialCharSpace and GetSpecialCharOther, each turn a kind value into their own enum.
        /// </summary>
        public const string specialchartype = "type";
        public const string specialcharsort = "kind";
        /// <summary>
        /// The font attributes are color, name, style, size and tint. Each of these strings is also
        /// used by at least one other group in this class.
        /// </summary>
        public const string fontcolor = "color";
        public const string fontname = "name";
        public const string fontstyle = "style";
        public const string fontsize = "size";
        public const string fonttint = "tint";
        /// <summary>
        /// The values "offset", "italic", "vposition" and "hposition" are plain attribute names.
        /// "italic" has the same text as the italiclong tag.
        /// </summary>
        public const string shiftoffset = "offset";
        public const string otfitalic = "italic";
        public const string tatetyuupdownposition = "vposition";
        public const string tatetyuleftrightposition = "hposition";
        /// <summary>
        /// The table-cell attributes. framestyle, tablestyle and style match member names of
        /// attributeName, as do dropcaplines, dropcapchars and dropcapstyle below.
        /// </summary>
        public const string celloyaframestyle = "framestyle";
        public const string celloyatablestyle = "tablestyle";
        public const string cellstyle = "style";
        /// <summary>
        /// The value "linestyle" appears only here.
        /// </summary>
        public const string pathtextoyaobjectstyle = "linestyle";
        /// <summary>
        /// These three dropcap names each equal the attributeName member of the same spelling, so
        /// attributeName.dropcaplines.ToString() returns the same text as this constant.
        /// </summary>
        public const string dropcaplines = "dropcaplines";
        public const string dropcapchars = "dropcapchars";
        public const string dropcapstyle = "dropcapstyle";
        /// <summary>
        /// The values "inset", "outerspace", "presize" and "postsize" appear only in these four
        /// constants.
        /// </summary>
        public const string kakomiinset = "inset";
        public const string kakomiouterspace = "outerspace";
        public const string gousisizepre = "presize";
        public const string gousisizepost = "postsize";
        /// <summary>
        /// The hyperlink attributes. The values of borderstyle, bordercolor, borderwidth and hilite
        /// are the inputs of GetHyperLinkBorderStyle, GetHyperLinkBorderColor,
        /// GetHyperLinkBorderWidth and GetHyperLinkHilite, which accept their enum member names.
        /// </summary>
        public const string hyperlinktype = "type";
        public const string hyperlinkurlpath = "path";
        public const string hyperlinkvisible = "visible";
        public const string hyperlinkname = "name";
        public const string hyperlinkborderstyle = "borderstyle";
        public const string hyperlinkbordercolor = "bordercolor";
        public const string hyperlinklinewidth = "borderwidth";
        public const string hyperlinkdestinationname = "destname";
        public const string hyperlinksourcename = "sourcename";
        public const string hyperlinkhilite = "hilite";
        /// <summary>
        /// The aminuki fill and back attributes use short names: fcolor, bcolor, ftint and btint.
        /// </summary>
        public const string aminukifillcolor = "fcolor";
        public const string aminukibackcolor = "bcolor";
        public const string aminukifilltint = "ftint";
        public const string aminukibacktint = "btint";
        public const string aminukioutline = "outline";
        /// <summary>
        /// The outline and drop attributes use short prefixes: l for the line values and drp for
        /// the drop values. Each name is distinct among these constants.
        /// </summary>
        public const string outlinewidth = "lwidth";
        public const string outlinecolor = "lcolor";
        public const string outlinetint = "ltint";
        public const string outlinedropdistance = "drpdistance";
        public const string outlinedropnoize = "drpnoize";
        public const string outlinedropspread = "drpspread";
        public const string outlinedropopacity = "drpopacity";
        public const string outlinedropangle = "drpdangle";
        public const string outlinedroswatch = "drpswatch";
        /// <summary>
        /// The tex attributes. The encode value is parsed by GetTexEnoding into TexEncoding, and
        /// anything other than UTF8 or UTF16 becomes SJIS.
        /// </summary>
        public const string texfrom = "outsource";
        public const string texincludepreamble = "includepreamble";
        public const string teximagetype = "imagetype";
        public const string texencode = "encode";
        public const string texpreamble = "preamble";
        public const string texpostscript = "postscript";
        /// <summary>
        /// texyoffset holds "yoffset", the same text as dannukiYoffset.
        /// </summary>
        public const string texyoffset = "yoffset";
        public const string texhscale = "hscale";
        public const string texvscale = "vscale";
        public const string teximgfit = "imgefit";
        public const string texstartext = "startfileextenstion";
        /// <summary>
        /// The anchor attributes. anchorframe holds "frame", which equals textframe, the frame tag
        /// name, so the two compare equal as strings.
        /// </summary>
        public const string anchorframe = "frame";
        public const string anchorobjestyle = "style";
        public const string anchorframewidth = "width";
        public const string anchorframeheight = "height";
        public const string anchorframetextshrink = "shrink";
        public const string anchorframetextexpand = "expand";
        public const string anchortextframeoverset = "overset";
        /// <summary>
        /// blockafterspace holds "spaceafter". The indent names rindent, lindent and indentfirst
        /// follow it.
        /// </summary>
        public const string blockafterspace = "spaceafter";
        public const string anchorrightindent = "rindent";
        public const string anchorleftindent = "lindent";
        public const string anchornoddataum = "nodo";
        public const string anchorindentcount = "indentfirst";
        /// <summary>
        /// gaijicode holds "code", the same as itaijcode.
        /// </summary>
        public const string gaijicode = "code";
        /// <summary>
        /// The jinmei attributes are span, position, align, method and gaijifont. Position, align
        /// and method are the same strings as other groups use.
        /// </summary>
        public const string jinmeispan = "span";
        public const string jinmeiposition = "position";
        public const string jinmeisoroe = "align";
        public const string jinmeiaki = "method";
        public const string jinmeigaijifont = "gaijifont";
        public const string jidorispan = "span";
        /// <summary>
        /// Attributes of the chrotate, chdirection and chalign tags. charalignment holds "align"
        /// like the other align constants.
        /// </summary>
        public const string charrotationangle = "angle";
        public const string chardirectionvalue = "direction";
        public const string charalignment = "align";

        /// <summary>
        /// Returns the matching CharcterAlign member for five of its six names. 仮想ボディの中央 is never
        /// compared, so that exact string, null, empty and any unknown text all return it. Its
        /// numeric value is 1, while the enum's zero value is 仮想ボディの上, so default(CharcterAlign)
        /// and this fallback differ.
        /// </summary>
        public static XmlConst.CharcterAlign getCharcterAlignment(string alinment)
        {
            // Null and empty skip the comparisons entirely. A string of spaces is not empty, so it
            // passes this check, matches no name and still gets the fallback.
            if (!string.IsNullOrEmpty(alinment))
            {
                // Enum ToString returns the member name, so each test compares the input with that
                // name. String == is ordinal and case-sensitive and does no trimming, so "
                // 欧文ベースライン" with a leading space does not match.
                if (alinment == XmlConst.CharcterAlign.仮想ボディの上.ToString())
                {
                    return XmlConst.CharcterAlign.仮想ボディの上;
                }
                if (alinment == XmlConst.CharcterAlign.欧文ベースライン.ToString())
                {
                    return XmlConst.CharcterAlign.欧文ベースライン;
                }
                if (alinment == XmlConst.CharcterAlign.仮想ボディの下.ToString())
                {
                    return XmlConst.CharcterAlign.仮想ボディの下;
                }
                if (alinment == XmlConst.CharcterAlign.平均字面の上.ToString())
                {
                    return XmlConst.CharcterAlign.平均字面の上;
                }
                if (alinment == XmlConst.CharcterAlign.平均字面の下.ToString())
                {
                    return XmlConst.CharcterAlign.平均字面の下;
                }
            }
            // This is reached for null, empty, unmatched input and the literal name 仮想ボディの中央
            // alike.
            return XmlConst.CharcterAlign.仮想ボディの中央;
        }

        /// <summary>
        /// Only two of the three names are compared. 標準 (value 1) is the fallback, and 細い (value 0)
        /// is the enum's default.
        /// </summary>
        public static XmlConst.HyperLinkBorderWidth GetHyperLinkBorderWidth(string linewidth)
        {
            if (!string.IsNullOrEmpty(linewidth))
            {
                if (linewidth == XmlConst.HyperLinkBorderWidth.細い.ToString())
                {
                    return XmlConst.HyperLinkBorderWidth.細い;
                }
                if (linewidth == XmlConst.HyperLinkBorderWidth.太い.ToString())
                {
                    return XmlConst.HyperLinkBorderWidth.太い;
                }
            }
            // 標準 is returned both for its own name and for anything the two tests do not match.
            return XmlConst.HyperLinkBorderWidth.標準;
        }

        /// <summary>
        /// Tests the 37 named colors in declaration order, from 黒 to イエロー. Unknown input therefore
        /// costs 37 comparisons before falling back.
        /// </summary>
        public static XmlConst.HyperLinkBorderColors GetHyperLinkBorderColor(string color)
        {
            if (!string.IsNullOrEmpty(color))
            {
                // The order of these tests does not affect the result, because the member names
                // are distinct and at most one can equal the input.
                if (color == XmlConst.HyperLinkBorderColors.黒.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.黒;
                }
                if (color == XmlConst.HyperLinkBorderColors.青.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.青;
                }
                if (color == XmlConst.HyperLinkBorderColors.赤茶色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.赤茶色;
                }
                if (color == XmlConst.HyperLinkBorderColors.茶色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.茶色;
                }
                if (color == XmlConst.HyperLinkBorderColors.暗紅色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.暗紅色;
                }
                if (color == XmlConst.HyperLinkBorderColors.藤紫.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.藤紫;
                }
                if (color == XmlConst.HyperLinkBorderColors.ベイビーブルー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ベイビーブルー;
                }
                if (color == XmlConst.HyperLinkBorderColors.シアン.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.シアン;
                }
                if (color == XmlConst.HyperLinkBorderColors.ダークブルー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ダークブルー;
                }
                if (color == XmlConst.HyperLinkBorderColors.ダークグリーン.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ダークグリーン;
                }
                if (color == XmlConst.HyperLinkBorderColors.いちご.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.いちご;
                }
                if (color == XmlConst.HyperLinkBorderColors.金色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.金色;
                }
                if (color == XmlConst.HyperLinkBorderColors.若草色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.若草色;
                }
                if (color == XmlConst.HyperLinkBorderColors.グレー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.グレー;
                }
                if (color == XmlConst.HyperLinkBorderColors.緑.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.緑;
                }
                if (color == XmlConst.HyperLinkBorderColors.スカイブルー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.スカイブルー;
                }
                if (color == XmlConst.HyperLinkBorderColors.若菜色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.若菜色;
                }
                if (color == XmlConst.HyperLinkBorderColors.ほおずき色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ほおずき色;
                }
                if (color == XmlConst.HyperLinkBorderColors.ラベンダー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ラベンダー;
                }
                if (color == XmlConst.HyperLinkBorderColors.ライトブルー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ライトブルー;
                }
                if (color == XmlConst.HyperLinkBorderColors.ライトグレー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ライトグレー;
                }
                if (color == XmlConst.HyperLinkBorderColors.鴬色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.鴬色;
                }
                if (color == XmlConst.HyperLinkBorderColors.乳紫色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.乳紫色;
                }
                if (color == XmlConst.HyperLinkBorderColors.マゼンタ.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.マゼンタ;
                }
                if (color == XmlConst.HyperLinkBorderColors.黄土色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.黄土色;
                }
                if (color == XmlConst.HyperLinkBorderColors.黄緑色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.黄緑色;
                }
                if (color == XmlConst.HyperLinkBorderColors.オレンジ.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.オレンジ;
                }
                if (color == XmlConst.HyperLinkBorderColors.ピーチ.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ピーチ;
                }
                if (color == XmlConst.HyperLinkBorderColors.ピンク.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ピンク;
                }
                if (color == XmlConst.HyperLinkBorderColors.紫色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.紫色;
                }
                if (color == XmlConst.HyperLinkBorderColors.赤.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.赤;
                }
                if (color == XmlConst.HyperLinkBorderColors.ミルキー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ミルキー;
                }
                if (color == XmlConst.HyperLinkBorderColors.黄褐色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.黄褐色;
                }
                if (color == XmlConst.HyperLinkBorderColors.濃青緑色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.濃青緑色;
                }
                if (color == XmlConst.HyperLinkBorderColors.すみれ色.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.すみれ色;
                }
                if (color == XmlConst.HyperLinkBorderColors.ホワイト.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.ホワイト;
                }

                // イエロー is the last color tested. A new color added to HyperLinkBorderColors needs
                // its own test here, or its name would fall through to なし.
                if (color == XmlConst.HyperLinkBorderColors.イエロー.ToString())
                {
                    return XmlConst.HyperLinkBorderColors.イエロー;
                }
            }
            // なし has value 37, while default(HyperLinkBorderColors) is 黒 (0). An uninitialized
            // field of this type therefore differs from what this method returns for missing
            // input.
            return XmlConst.HyperLinkBorderColors.なし;
        }

        /// <summary>
        /// Only ソリッド and 点線 are recognised. なし (value 2) is the fallback for everything else,
        /// including the string "なし".
        /// </summary>
        public static XmlConst.HyperLinkBorderStyles GetHyperLinkBorderStyle(string linetype)
        {
            if (!string.IsNullOrEmpty(linetype))
            {
                if (linetype == XmlConst.HyperLinkBorderStyles.ソリッド.ToString())
                {
                    return XmlConst.HyperLinkBorderStyles.ソリッド;
                }
                if (linetype == XmlConst.HyperLinkBorderStyles.点線.ToString())
                {
                    return XmlConst.HyperLinkBorderStyles.点線;
                }
            }
            return XmlConst.HyperLinkBorderStyles.なし;
        }

        /// <summary>
        /// Recognises 反転, アウトライン and 角. なし is both the fallback and the zero value, so it also
        /// equals default(HyperLinkHilite).
        /// </summary>
        public static XmlConst.HyperLinkHilite GetHyperLinkHilite(string hilite)
        {
            if (!string.IsNullOrEmpty(hilite))
            {
                if (hilite == XmlConst.HyperLinkHilite.反転.ToString())
                {
                    return XmlConst.HyperLinkHilite.反転;
                }
                if (hilite == XmlConst.HyperLinkHilite.アウトライン.ToString())
                {
                    return XmlConst.HyperLinkHilite.アウトライン;
                }
                if (hilite == XmlConst.HyperLinkHilite.角.ToString())
                {
                    return XmlConst.HyperLinkHilite.角;
                }
            }
            return XmlConst.HyperLinkHilite.なし;
        }

        /// <summary>
        /// Maps the four hyphen or dash names. Any other value, including the string "該当なし",
        /// returns 該当なし (value 4).
        /// </summary>
        public static XmlConst.Hyphen GetSpecialCharHyphen(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.Hyphen.EMダーシ.ToString())
                {
                    return XmlConst.Hyphen.EMダーシ;
                }
                if (charkind == XmlConst.Hyphen.ENダーシ.ToString())
                {
                    return XmlConst.Hyphen.ENダーシ;
                }
                if (charkind == XmlConst.Hyphen.任意ハイフン.ToString())
                {
                    return XmlConst.Hyphen.任意ハイフン;
                }
                if (charkind == XmlConst.Hyphen.分離禁止ハイフン.ToString())
                {
                    return XmlConst.Hyphen.分離禁止ハイフン;
                }
            }
            return XmlConst.Hyphen.該当なし;
        }

        /// <summary>
        /// Maps the four marker names. 該当なし is the fallback and is the last member, with value 4.
        /// </summary>
        public static XmlConst.Maraker GetSpecialCharMarker(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.Maraker.現在のページ.ToString())
                {
                    return XmlConst.Maraker.現在のページ;
                }
                if (charkind == XmlConst.Maraker.次ページ.ToString())
                {
                    return XmlConst.Maraker.次ページ;
                }
                if (charkind == XmlConst.Maraker.前ページ.ToString())
                {
                    return XmlConst.Maraker.前ページ;
                }
                if (charkind == XmlConst.Maraker.セクションマーカー.ToString())
                {
                    return XmlConst.Maraker.セクションマーカー;
                }
            }
            return XmlConst.Maraker.該当なし;
        }

        /// <summary>
        /// Maps the six OtherChar names in declaration order. 該当なし (value 6) is the fallback.
        /// </summary>
        public static XmlConst.OtherChar GetSpecialCharOther(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.OtherChar.タブ.ToString())
                {
                    return XmlConst.OtherChar.タブ;
                }
                if (charkind == XmlConst.OtherChar.右インデント.ToString())
                {
                    return XmlConst.OtherChar.右インデント;
                }
                if (charkind == XmlConst.OtherChar.ここまでタブ.ToString())
                {
                    return XmlConst.OtherChar.ここまでタブ;
                }
                if (charkind == XmlConst.OtherChar.ここまでインデント.ToString())
                {
                    return XmlConst.OtherChar.ここまでインデント;
                }
                if (charkind == XmlConst.OtherChar.先頭文字スタイルの終わり.ToString())
                {
                    return XmlConst.OtherChar.先頭文字スタイルの終わり;
                }
                if (charkind == XmlConst.OtherChar.結合なし.ToString())
                {
                    return XmlConst.OtherChar.結合なし;
                }
            }
            return XmlConst.OtherChar.該当なし;
        }

        /// <summary>
        /// Recognises 普通, 段落毎 and 全段落. なし (value 3) is returned for null, empty and any other text.
        /// </summary>
        public static XmlConst.OikomiMethod GetOikomiMethod(string method)
        {
            if (!string.IsNullOrEmpty(method))
            {
                if (method == XmlConst.OikomiMethod.普通.ToString())
                {
                    return XmlConst.OikomiMethod.普通;
                }
                if (method == XmlConst.OikomiMethod.段落毎.ToString())
                {
                    return XmlConst.OikomiMethod.段落毎;
                }
                if (method == XmlConst.OikomiMethod.全段落.ToString())
                {
                    return XmlConst.OikomiMethod.全段落;
                }
            }
            return XmlConst.OikomiMethod.なし;
        }

        /// <summary>
        /// Recognises the five ParagraphStartPosition names, which it tests in declaration order.
        /// なし (value 5) is the fallback.
        /// </summary>
        public static XmlConst.ParagraphStartPosition GetParagraphStartPosition(string skip)
        {
            if (!string.IsNullOrEmpty(skip))
            {
                if (skip == XmlConst.ParagraphStartPosition.次段.ToString())
                {
                    return XmlConst.ParagraphStartPosition.次段;
                }
                if (skip == XmlConst.ParagraphStartPosition.次偶数頁.ToString())
                {
                    return XmlConst.ParagraphStartPosition.次偶数頁;
                }
                if (skip == XmlConst.ParagraphStartPosition.次奇数頁.ToString())
                {
                    return XmlConst.ParagraphStartPosition.次奇数頁;
                }
                if (skip == XmlConst.ParagraphStartPosition.次フレーム.ToString())
                {
                    return XmlConst.ParagraphStartPosition.次フレーム;
                }
                if (skip == XmlConst.ParagraphStartPosition.次頁.ToString())
                {
                    return XmlConst.ParagraphStartPosition.次頁;
                }
            }
            return XmlConst.ParagraphStartPosition.なし;
        }

        /// <summary>
        /// Maps the six Quotation names. 該当なし (value 6) is the fallback.
        /// </summary>
        public static XmlConst.Quotation GetSpecialCharQuot(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.Quotation.左二重引用符.ToString())
                {
                    return XmlConst.Quotation.左二重引用符;
                }
                if (charkind == XmlConst.Quotation.右二重引用符.ToString())
                {
                    return XmlConst.Quotation.右二重引用符;
                }
                if (charkind == XmlConst.Quotation.左引用符.ToString())
                {
                    return XmlConst.Quotation.左引用符;
                }
                if (charkind == XmlConst.Quotation.右引用符.ToString())
                {
                    return XmlConst.Quotation.右引用符;
                }
                if (charkind == XmlConst.Quotation.半角二重引用符.ToString())
                {
                    return XmlConst.Quotation.半角二重引用符;
                }
                if (charkind == XmlConst.Quotation.半角一重引用符.ToString())
                {
                    return XmlConst.Quotation.半角一重引用符;
                }
            }
            return XmlConst.Quotation.該当なし;
        }

        /// <summary>
        /// Tests six of the seven RubyAlign names and skips 中付き, which is the fallback (value 1).
        /// The enum's zero value is 肩付き, so default(RubyAlign) differs from this fallback.
        /// </summary>
        public static XmlConst.RubyAlign getRubyAlign(string align)
        {
            if (!string.IsNullOrEmpty(align))
            {
                if (align == XmlConst.RubyAlign.肩付き.ToString())
                {
                    return XmlConst.RubyAlign.肩付き;
                }
                if (align == XmlConst.RubyAlign.右.ToString())
                {
                    return XmlConst.RubyAlign.右;
                }
                if (align == XmlConst.RubyAlign.両端.ToString())
                {
                    return XmlConst.RubyAlign.両端;
                }
                if (align == XmlConst.RubyAlign.JIS.ToString())
                {
                    return XmlConst.RubyAlign.JIS;
                }
                if (align == XmlConst.RubyAlign.均等アキ.ToString())
                {
                    return XmlConst.RubyAlign.均等アキ;
                }
                if (align == XmlConst.RubyAlign.ルビ1文字アキ.ToString())
                {
                    return XmlConst.RubyAlign.ルビ1文字アキ;
                }
            }
            return XmlConst.RubyAlign.中付き;
        }

        /// <summary>
        /// Only 下 is tested. Every other input, including "上", null and unknown text, returns 上,
        /// which is also RubyPossition's zero value.
        /// </summary>
        public static XmlConst.RubyPossition getRubyPosition(string pos)
        {
            if (!string.IsNullOrEmpty(pos))
            {
                if (pos == XmlConst.RubyPossition.下.ToString())
                {
                    return XmlConst.RubyPossition.下;
                }
            }
            return XmlConst.RubyPossition.上;
        }

        /// <summary>
        /// Has the same body and result type as getRubyPosition, so for the same string the two
        /// always return the same member.
        /// </summary>
        public static XmlConst.RubyPossition getJinmeiYomiPostion(string pos)
        {
            if (!string.IsNullOrEmpty(pos))
            {
                if (pos == XmlConst.RubyPossition.下.ToString())
                {
                    return XmlConst.RubyPossition.下;
                }
            }
            return XmlConst.RubyPossition.上;
        }

        /// <summary>
        /// Has the same branches and fallback as getRubyAlign. The input 中付き, unknown text and null
        /// all give 中付き.
        /// </summary>
        public static XmlConst.RubyAlign getJinmeiYomiAlign(string align)
        {
            if (!string.IsNullOrEmpty(align))
            {
                if (align == XmlConst.RubyAlign.肩付き.ToString())
                {
                    return XmlConst.RubyAlign.肩付き;
                }
                if (align == XmlConst.RubyAlign.右.ToString())
                {
                    return XmlConst.RubyAlign.右;
                }
                if (align == XmlConst.RubyAlign.両端.ToString())
                {
                    return XmlConst.RubyAlign.両端;
                }
                if (align == XmlConst.RubyAlign.JIS.ToString())
                {
                    return XmlConst.RubyAlign.JIS;
                }
                if (align == XmlConst.RubyAlign.均等アキ.ToString())
                {
                    return XmlConst.RubyAlign.均等アキ;
                }
                if (align == XmlConst.RubyAlign.ルビ1文字アキ.ToString())
                {
                    return XmlConst.RubyAlign.ルビ1文字アキ;
                }
            }
            return XmlConst.RubyAlign.中付き;
        }

        /// <summary>
        /// Only 字空き is tested. Anything else returns 字送り (value 1), while
        /// default(JInmeiSpacingMethod) is 字空き.
        /// </summary>
        public static XmlConst.JInmeiSpacingMethod getJinmeiSpacingMethod(string method)
        {
            if (!string.IsNullOrEmpty(method))
            {
                if (method == XmlConst.JInmeiSpacingMethod.字空き.ToString())
                {
                    return XmlConst.JInmeiSpacingMethod.字空き;
                }
            }
            return XmlConst.JInmeiSpacingMethod.字送り;
        }

        /// <summary>
        /// Tests the 13 Space names in declaration order, up to フラッシュスペース. Any other text returns
        /// 該当なし (value 13).
        /// </summary>
        public static XmlConst.Space GetSpecialCharSpace(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.Space.全角スペース.ToString())
                {
                    return XmlConst.Space.全角スペース;
                }
                if (charkind == XmlConst.Space.EMスペース.ToString())
                {
                    return XmlConst.Space.EMスペース;
                }
                if (charkind == XmlConst.Space.ENスペース.ToString())
                {
                    return XmlConst.Space.ENスペース;
                }
                if (charkind == XmlConst.Space.分離禁止スペース.ToString())
                {
                    return XmlConst.Space.分離禁止スペース;
                }
                if (charkind == XmlConst.Space.分離禁止固定スペース.ToString())
                {
                    return XmlConst.Space.分離禁止固定スペース;
                }
                if (charkind == XmlConst.Space.極細.ToString())
                {
                    return XmlConst.Space.極細;
                }
                if (charkind == XmlConst.Space.六分の一.ToString())
                {
                    return XmlConst.Space.六分の一;
                }
                if (charkind == XmlConst.Space.細い.ToString())
                {
                    return XmlConst.Space.細い;
                }
                if (charkind == XmlConst.Space.四分の一.ToString())
                {
                    return XmlConst.Space.四分の一;
                }
                if (charkind == XmlConst.Space.三分の一.ToString())
                {
                    return XmlConst.Space.三分の一;
                }
                if (charkind == XmlConst.Space.句読点の幅.ToString())
                {
                    return XmlConst.Space.句読点の幅;
                }
                if (charkind == XmlConst.Space.数字の幅.ToString())
                {
                    return XmlConst.Space.数字の幅;
                }
                if (charkind == XmlConst.Space.フラッシュスペース.ToString())
                {
                    return XmlConst.Space.フラッシュスペース;
                }
            }
            return XmlConst.Space.該当なし;
        }

        /// <summary>
        /// Tests 引用符 before マーカー, the reverse of their declaration order. The result is the same
        /// because the names are distinct. 該当なし (value 6) is the fallback.
        /// </summary>
        public static XmlConst.SpecialCharType GetSpecialCharType(string charType)
        {
            if (!string.IsNullOrEmpty(charType))
            {
                if (charType == XmlConst.SpecialCharType.記号.ToString())
                {
                    return XmlConst.SpecialCharType.記号;
                }
                if (charType == XmlConst.SpecialCharType.引用符.ToString())
                {
                    return XmlConst.SpecialCharType.引用符;
                }
                if (charType == XmlConst.SpecialCharType.マーカー.ToString())
                {
                    return XmlConst.SpecialCharType.マーカー;
                }
                if (charType == XmlConst.SpecialCharType.ハイフンダッシュ.ToString())
                {
                    return XmlConst.SpecialCharType.ハイフンダッシュ;
                }
                if (charType == XmlConst.SpecialCharType.スペース.ToString())
                {
                    return XmlConst.SpecialCharType.スペース;
                }
                if (charType == XmlConst.SpecialCharType.その他.ToString())
                {
                    return XmlConst.SpecialCharType.その他;
                }
            }
            return XmlConst.SpecialCharType.該当なし;
        }

        /// <summary>
        /// Maps the eight Symbol names. 該当なし (value 8) is the fallback.
        /// </summary>
        public static XmlConst.Symbol GetSpecialCharSymbol(string charkind)
        {
            if (!string.IsNullOrEmpty(charkind))
            {
                if (charkind == XmlConst.Symbol.ビュレット.ToString())
                {
                    return XmlConst.Symbol.ビュレット;
                }
                if (charkind == XmlConst.Symbol.中点.ToString())
                {
                    return XmlConst.Symbol.中点;
                }
                if (charkind == XmlConst.Symbol.著作権.ToString())
                {
                    return XmlConst.Symbol.著作権;
                }
                if (charkind == XmlConst.Symbol.省略記号.ToString())
                {
                    return XmlConst.Symbol.省略記号;
                }
                if (charkind == XmlConst.Symbol.段落記号.ToString())
                {
                    return XmlConst.Symbol.段落記号;
                }
                if (charkind == XmlConst.Symbol.登録商標.ToString())
                {
                    return XmlConst.Symbol.登録商標;
                }
                if (charkind == XmlConst.Symbol.セクション.ToString())
                {
                    return XmlConst.Symbol.セクション;
                }
                if (charkind == XmlConst.Symbol.商標.ToString())
                {
                    return XmlConst.Symbol.商標;
                }
            }
            return XmlConst.Symbol.該当なし;
        }

        /// <summary>
        /// Only UTF8 and UTF16 are tested, and the comparison is case-sensitive. So "utf8", "SJIS",
        /// null and empty all return SJIS, which is value 0 and equal to default(TexEncoding).
        /// </summary>
        public static XmlConst.TexEncoding GetTexEnoding(string type)
        {
            if (!string.IsNullOrEmpty(type))
            {
                if (type == XmlConst.TexEncoding.UTF8.ToString())
                {
                    return XmlConst.TexEncoding.UTF8;
                }
                if (type == XmlConst.TexEncoding.UTF16.ToString())
                {
                    return XmlConst.TexEncoding.UTF16;
                }
            }
            return XmlConst.TexEncoding.SJIS;
        }

        /// <summary>
        /// Tests eight of the nine horizontalAlign names. 均等配置最終行左 is never compared and is the
        /// fallback, with value 3 rather than the zero value 左揃え.
        /// </summary>
        public static XmlConst.horizontalAlign getHorizontalAlignment(string alinment)
        {
            if (!string.IsNullOrEmpty(alinment))
            {
                if(alinment == XmlConst.horizontalAlign.左揃え.ToString())
                {
                    return XmlConst.horizontalAlign.左揃え;
                }
                if (alinment == XmlConst.horizontalAlign.中央揃え.ToString())
                {
                    return XmlConst.horizontalAlign.中央揃え;
                }
                if (alinment == XmlConst.horizontalAlign.右揃え.ToString())
                {
                    return XmlConst.horizontalAlign.右揃え;
                }
                if (alinment == XmlConst.horizontalAlign.均等配置最終行右.ToString())
                {
                    return XmlConst.horizontalAlign.均等配置最終行右;
                }
                if (alinment == XmlConst.horizontalAlign.均等配置最終行中央.ToString())
                {
                    return XmlConst.horizontalAlign.均等配置最終行中央;
                }
                if (alinment == XmlConst.horizontalAlign.両端揃え.ToString())
                {
                    return XmlConst.horizontalAlign.両端揃え;
                }
                if (alinment == XmlConst.horizontalAlign.ノド元に向って整列.ToString())
                {
                    return XmlConst.horizontalAlign.ノド元に向って整列;
                }
                if (alinment == XmlConst.horizontalAlign.ノド元から整列.ToString())
                {
                    return XmlConst.horizontalAlign.ノド元から整列;
                }
            }
            return XmlConst.horizontalAlign.均等配置最終行左;
        }

        /// <summary>
        /// Tests all eight WariAlign names, including 両端 at the end. Because 両端 is also the
        /// fallback, "両端" and an unmatched string return the same member (value 7).
        /// </summary>
        public static XmlConst.WariAlign getWariAlign(string align)
        {
            if (!string.IsNullOrEmpty(align))
            {
                if (align == XmlConst.WariAlign.自動.ToString())
                {
                    return XmlConst.WariAlign.自動;
                }
                if (align == XmlConst.WariAlign.左.ToString())
                {
                    return XmlConst.WariAlign.左;
                }
                if (align == XmlConst.WariAlign.左均等.ToString())
                {
                    return XmlConst.WariAlign.左均等;
                }
                if (align == XmlConst.WariAlign.右.ToString())
                {
                    return XmlConst.WariAlign.右;
                }
                if (align == XmlConst.WariAlign.右均等.ToString())
                {
                    return XmlConst.WariAlign.右均等;
                }
                if (align == XmlConst.WariAlign.両端.ToString())
                {
                    return XmlConst.WariAlign.両端;
                }
                if (align == XmlConst.WariAlign.センター.ToString())
                {
                    return XmlConst.WariAlign.センター;
                }
                if (align == XmlConst.WariAlign.センター均等.ToString())
                {
                    return XmlConst.WariAlign.センター均等;
                }
            }
            return XmlConst.WariAlign.両端;
        }

        /// <summary>
        /// Each member's integer value is its position, starting at 0. Inserting or reordering
        /// members shifts those values for every later member, and a new name is not recognised by
        /// getCharcterAlignment until a test is added there.
        /// </summary>
        public enum CharcterAlign
        {
            仮想ボディの上,
            仮想ボディの中央,
            欧文ベースライン,
            仮想ボディの下,
            平均字面の上,
            平均字面の下
        }

        /// <summary>
        /// Has 38 members: 37 colors followed by なし at 37. The order of the tests in
        /// GetHyperLinkBorderColor follows this declaration order.
        /// </summary>
        public enum HyperLinkBorderColors
        {
            黒,
            青,
            赤茶色,
            茶色,
            暗紅色,
            藤紫,
            ベイビーブルー,
            シアン,
            ダークブルー,
            ダークグリーン,
            いちご,
            金色,
            若草色,
            グレー,
            緑,
            スカイブルー,
            若菜色,
            ほおずき色,
            ラベンダー,
            ライトブルー,
            ライトグレー,
            鴬色,
            乳紫色,
            マゼンタ,
            黄土色,
            黄緑色,
            オレンジ,
            ピーチ,
            ピンク,
            紫色,
            赤,
            ミルキー,
            黄褐色,
            濃青緑色,
            すみれ色,
            ホワイト,
            イエロー,
            なし
        }

        /// <summary>
        /// なし is last, with value 2, so the zero value is ソリッド.
        /// </summary>
        public enum HyperLinkBorderStyles
        {
            ソリッド,
            点線,
            なし
        }

        /// <summary>
        /// The zero value is 細い, and the parser's fallback 標準 is in the middle, at 1.
        /// </summary>
        public enum HyperLinkBorderWidth
        {
            細い,
            標準,
            太い
        }

        /// <summary>
        /// なし comes first, so the zero value and the parser's fallback agree.
        /// </summary>
        public enum HyperLinkHilite
        {
            なし,
            反転,
            アウトライン,
            角
        }

        /// <summary>
        /// The zero value is EMダーシ, and the fallback 該当なし is last, at 4.
        /// </summary>
        public enum Hyphen
        {
            EMダーシ,
            ENダーシ,
            任意ハイフン,
            分離禁止ハイフン,
            該当なし
        }

        /// <summary>
        /// Two members. Only the first, 字空き, is ever matched by name in getJinmeiSpacingMethod.
        /// </summary>
        public enum JInmeiSpacingMethod
        {
            字空き,
            字送り
        }

        /// <summary>
        /// No parser in this class returns KentenAlign, KentenIti or KentenSyurui. A string value
        /// for these has to be matched elsewhere, for example against ToString as the parsers here
        /// do.
        /// </summary>
        public enum KentenAlign
        {
            肩付き,
            中付き
        }

        public enum KentenIti
        {
            上,
            下
        }

        /// <summary>
        /// Eleven members, with なし last at 10.
        /// </summary>
        public enum KentenSyurui
        {
            ゴマ,
            白ゴマ,
            蛇の目,
            黒丸,
            小さい黒丸,
            二重丸,
            黒三角,
            白三角,
            白丸,
            小さい白丸,
            なし
        }

        /// <summary>
        /// Eighteen members with no parser here. Several names use the long-vowel mark ー between
        /// parts, and a comparison against ToString must use that exact character.
        /// </summary>
        public enum LineKind
        {
            ベタ,
            太いー太い,
            太いー細いー太い,
            細いー太い,
            細いー太いー細い,
            二重線,
            三重線,
            点線三ー二,
            点線四ー四,
            左斜線ハッシュ,
            右斜線ハッシュ,
            直線ハッシュ,
            点,
            波状,
            ホワイトダイヤモンド,
            句点,
            点線,
            太いー細い
        }

        /// <summary>
        /// The fallback 該当なし is the last member, at 4.
        /// </summary>
        public enum Maraker
        {
            現在のページ,
            次ページ,
            前ページ,
            セクションマーカー,
            該当なし
        }

        /// <summary>
        /// なし is last, at 3, and is the value getOikomiMethod returns for unmatched input.
        /// </summary>
        public enum OikomiMethod
        {
            普通,
            段落毎,
            全段落,
            なし
        }

        /// <summary>
        /// Seven members. getSpecialCharOther tests the first six in this order.
        /// </summary>
        public enum OtherChar
        {
            タブ,
            右インデント,
            ここまでタブ,
            ここまでインデント,
            先頭文字スタイルの終わり,
            結合なし,
            該当なし
        }

        /// <summary>
        /// なし is last, at 5. Adding a new start position requires a matching test in
        /// GetParagraphStartPosition.
        /// </summary>
        public enum ParagraphStartPosition
        {
            次段,
            次偶数頁,
            次奇数頁,
            次フレーム,
            次頁,
            なし
        }

        /// <summary>
        /// The six quotation kinds are followed by 該当なし at 6.
        /// </summary>
        public enum Quotation
        {
            左二重引用符,
            右二重引用符,
            左引用符,
            右引用符,
            半角二重引用符,
            半角一重引用符,
            該当なし
        }

        /// <summary>
        /// Seven members. 中付き, at 1, is the fallback shared by getRubyAlign and getJinmeiYomiAlign.
        /// </summary>
        public enum RubyAlign
        {
            肩付き,
            中付き,
            右,
            両端,
            JIS,
            均等アキ,
            ルビ1文字アキ
        }

        /// <summary>
        /// RubyKind, RubyOverHang and RubySpacing have no parser in this class.
        /// </summary>
        public enum RubyKind
        {
            モノルビ,
            グループルビ
        }

        public enum RubyOverHang
        {
            なし,
            /// <summary>
            /// ルビ１文字分 and 親１文字分 use the full-width digit １, whereas ルビ1文字アキ in RubyAlign uses an
            /// ASCII 1. A name compared with ToString must contain the same digit form to match.
            /// </summary>
            ルビ１文字分,
            ルビ半文字分,
            親１文字分,
            親半文字分,
            無制限
        }

        /// <summary>
        /// Two members. 上 is both the zero value and the fallback of the two position parsers.
        /// </summary>
        public enum RubyPossition
        {
            上,
            下
        }

        public enum RubySpacing
        {
            調整しない,
            両サイド,
            /// <summary>
            /// アキ121 contains ASCII digits, which are valid in a C# identifier after its first
            /// character.
            /// </summary>
            アキ121,
            均等アキ,
            両端揃え
        }

        /// <summary>
        /// Fourteen members: thirteen space kinds and 該当なし at 13.
        /// </summary>
        public enum Space
        {
            全角スペース,
            EMスペース,
            ENスペース,
            分離禁止スペース,
            分離禁止固定スペース,
            極細,
            六分の一,
            細い,
            四分の一,
            三分の一,
            句読点の幅,
            数字の幅,
            フラッシュスペース,
            該当なし
        }

        /// <summary>
        /// 記号 is the zero value, and 該当なし, at 6, is the fallback of GetSpecialCharType.
        /// </summary>
        public enum SpecialCharType
        {
            記号,
            マーカー,
            ハイフンダッシュ,
            引用符,
            スペース,
            その他,
            該当なし
        }

        /// <summary>
        /// Nine members, with 該当なし last at 8.
        /// </summary>
        public enum Symbol
        {
            ビュレット,
            中点,
            著作権,
            省略記号,
            段落記号,
            登録商標,
            セクション,
            商標,
            該当なし
        }

        /// <summary>
        /// SJIS comes first, so it is the zero value and also GetTexEnoding's fallback. Moving it
        /// would change default(TexEncoding) but not the parser's fallback.
        /// </summary>
        public enum TexEncoding
        {
            SJIS,
            UTF8,
            UTF16
        }

        /// <summary>
        /// 両端 is last, at 7. The declaration order here differs from the test order in
        /// getWariAlign, which does not change its results.
        /// </summary>
        public enum WariAlign
        {
            自動,
            左,
            左均等,
            センター,
            センター均等,
            右,
            右均等,
            両端
        }

        /// <summary>
        /// Nine members. The fallback 均等配置最終行左 sits at 3, between 右揃え and 均等配置最終行中央.
        /// </summary>
        public enum horizontalAlign
        {
            左揃え,
            中央揃え,
            右揃え,
            均等配置最終行左,
            均等配置最終行中央,
            均等配置最終行右,
            両端揃え,
            ノド元に向って整列,
            ノド元から整列
        }

        /// <summary>The element names of a paragraph and a table cell in the tagged text.</summary>
        public enum enumTagStringList
        {
            /// <summary>
            /// ToString of each member gives exactly the value of paragraph, paragraphmid,
            /// paragraphlong and tablecell respectively. The trailing comma after the last member
            /// is allowed and adds nothing.
            /// </summary>
            p,
            para,
            paragraph,
            tablecell,
        }

        /// <summary>The attributes of those elements.</summary>
        public enum attributeName
        {
            /// <summary>
            /// Each member name equals one attribute constant: celloyaframestyle,
            /// celloyatablestyle, cellstyle, dropcaplines, dropcapchars, dropcapstyle, stylename
            /// and horizontalalign. framestyle also equals oyaflameobject and dannukiobjectstyle.
            /// </summary>
            framestyle,
            tablestyle,
            style,
            dropcaplines,
            dropcapchars,
            dropcapstyle,
            name,
            align,
        }
    }
}
