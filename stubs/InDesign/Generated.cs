// InDesign stand-in (generated skeleton): a plain in-memory object model, no layout, no rendering, no scripting.
// Settable properties keep what is set; members that no job calls throw NotSupportedException.
using System;
using System.Collections;

namespace InDesignStandIn
{
    public partial class Application : Item, InDesign.Application
    {
        /// <summary>
        /// In InDesign these getters return the application's JPEG export, tagged-text import,
        /// Word/RTF import, Excel import and XML export preference objects. Here every one of them
        /// throws instead, so code that reads or adjusts those preferences cannot run against the
        /// stub.
        /// </summary>
        public InDesign.JPEGExportPreference JPEGExportPreferences { get { throw NotSupported(); } }
        public InDesign.TaggedTextImportPreference TaggedTextImportPreferences { get { throw NotSupported(); } }
        public InDesign.WordRTFImportPreference WordRTFImportPreferences { get { throw NotSupported(); } }
        public InDesign.ExcelImportPreference ExcelImportPreferences { get { throw NotSupported(); } }
        public InDesign.XMLExportPreference XMLExportPreferences { get { throw NotSupported(); } }
        public dynamic FindChangeTextOptions { get { return Get<dynamic>("FindChangeTextOptions"); } set { Set("FindChangeTextOptions", value); } }
        public dynamic FindTextPreferences { get { return Get<dynamic>("FindTextPreferences"); } set { Set("FindTextPreferences", value); } }
        public dynamic ChangeTextPreferences { get { return Get<dynamic>("ChangeTextPreferences"); } set { Set("ChangeTextPreferences", value); } }
        /// <summary>
        /// InDesign returns the grid preference object here, whereas this stub throws. The EPS and
        /// PDF export, interactive PDF, PDF place, EPS import, imported-page and CJK grid getters
        /// below throw the same way.
        /// </summary>
        public InDesign.GridPreference GridPreferences { get { throw NotSupported(); } }
        public InDesign.EPSExportPreference EPSExportPreferences { get { throw NotSupported(); } }
        public InDesign.PDFExportPreference PDFExportPreferences { get { throw NotSupported(); } }
        public InDesign.InteractivePDFExportPreference InteractivePDFExportPreferences { get { throw NotSupported(); } }
        public InDesign.PDFPlacePreference PDFPlacePreferences { get { throw NotSupported(); } }
        public InDesign.EPSImportPreference EPSImportPreferences { get { throw NotSupported(); } }
        public InDesign.ImportedPageAttribute ImportedPageAttributes { get { throw NotSupported(); } }
        public InDesign.CjkGridPreference CJKGridPreferences { get { throw NotSupported(); } }
        public dynamic Selection { get { return Get<dynamic>("Selection"); } set { Set("Selection", value); } }
        /// <summary>
        /// InDesign returns transform preferences and the printer preset, flattener preset, PDF
        /// export preset, font and book collections from these members. In this stub each of them
        /// throws.
        /// </summary>
        public InDesign.TransformPreference TransformPreferences { get { throw NotSupported(); } }
        public InDesign.PrinterPresets PrinterPresets { get { throw NotSupported(); } }
        public InDesign.FlattenerPresets FlattenerPresets { get { throw NotSupported(); } }
        public InDesign.PDFExportPresets PDFExportPresets { get { throw NotSupported(); } }
        public InDesign.Fonts Fonts { get { throw NotSupported(); } }
        public InDesign.Books Books { get { throw NotSupported(); } }
        /// <summary>
        /// In InDesign, Select changes the selection, Open opens a file and returns the document,
        /// and DoScript runs a script. Here all three throw, so the stub's Selection only holds
        /// whatever value is assigned to it directly.
        /// </summary>
        public void Select(object SelectableItems, InDesign.idSelectionOptions ExistingSelection) { throw NotSupported(); }
        public dynamic Open(object From, bool ShowingWindow, InDesign.idOpenOptions OpenOption) { throw NotSupported(); }
        public dynamic DoScript(object Script, InDesign.idScriptLanguage Language, object WithArguments, InDesign.idUndoModes UndoMode, string UndoName) { throw NotSupported(); }
    }

    public partial class Documents : Coll, InDesign.Documents
    {
    }

    public partial class Document : Item, InDesign.Document
    {
        public InDesign.Document Save(object To, bool Stationery, string VersionComments, bool ForceSave) { throw NotSupported(); }
    }

    public partial class Pages : Coll, InDesign.Pages
    {
    }

    public partial class Page : Item, InDesign.Page
    {
        public dynamic AppliedMaster { get { return Get<dynamic>("AppliedMaster"); } set { Set("AppliedMaster", value); } }
        /// <summary>
        /// InDesign deletes the page and Duplicate returns a copy placed at the given location,
        /// whereas both throw in this stub.
        /// </summary>
        public void Delete() { throw NotSupported(); }
        public InDesign.Page Duplicate(InDesign.idLocationOptions To, object Reference) { throw NotSupported(); }
    }

    public partial class Layers : Coll, InDesign.Layers
    {
    }

    public partial class Layer : Item, InDesign.Layer
    {
        public bool Visible { get { return Get<bool>("Visible"); } set { Set("Visible", value); } }
    }

    public partial class TextFrames : Coll, InDesign.TextFrames
    {
    }

    public partial class TextFrame : PageItem, InDesign.TextFrame
    {
        public InDesign.ObjectStyle AppliedObjectStyle { get { return Get<InDesign.ObjectStyle>("AppliedObjectStyle"); } set { Set("AppliedObjectStyle", value); } }
        public dynamic StrokeWeight { get { return Get<dynamic>("StrokeWeight"); } set { Set("StrokeWeight", value); } }
    }

    public partial class Story : Item, InDesign.Story
    {
        public dynamic LeftIndent { get { return Get<dynamic>("LeftIndent"); } set { Set("LeftIndent", value); } }
        public dynamic RightIndent { get { return Get<dynamic>("RightIndent"); } set { Set("RightIndent", value); } }
        public dynamic FirstLineIndent { get { return Get<dynamic>("FirstLineIndent"); } set { Set("FirstLineIndent", value); } }
        public dynamic LastLineIndent { get { return Get<dynamic>("LastLineIndent"); } set { Set("LastLineIndent", value); } }
        public dynamic AppliedFont { get { return Get<dynamic>("AppliedFont"); } set { Set("AppliedFont", value); } }
        public dynamic BaselineShift { get { return Get<dynamic>("BaselineShift"); } set { Set("BaselineShift", value); } }
        public dynamic PointSize { get { return Get<dynamic>("PointSize"); } set { Set("PointSize", value); } }
        public InDesign.idGridAlignment GridAlignment { get { return Get<InDesign.idGridAlignment>("GridAlignment"); } set { Set("GridAlignment", value); } }
        public int GridGyoudori { get { return Get<int>("GridGyoudori"); } set { Set("GridGyoudori", value); } }
    }

    public partial class InsertionPoints : Coll, InDesign.InsertionPoints
    {
    }

    public partial class InsertionPoint : Range, InDesign.InsertionPoint
    {
        public dynamic AppliedFont { get { return Get<dynamic>("AppliedFont"); } set { Set("AppliedFont", value); } }
        public string FontStyle { get { return Get<string>("FontStyle"); } set { Set("FontStyle", value); } }
        public dynamic PointSize { get { return Get<dynamic>("PointSize"); } set { Set("PointSize", value); } }
        public dynamic Leading { get { return Get<dynamic>("Leading"); } set { Set("Leading", value); } }
        public double Tracking { get { return Get<double>("Tracking"); } set { Set("Tracking", value); } }
        public InDesign.idPosition Position { get { return Get<InDesign.idPosition>("Position"); } set { Set("Position", value); } }
        public bool Underline { get { return Get<bool>("Underline"); } set { Set("Underline", value); } }
        public bool StrikeThru { get { return Get<bool>("StrikeThru"); } set { Set("StrikeThru", value); } }
        public bool NoBreak { get { return Get<bool>("NoBreak"); } set { Set("NoBreak", value); } }
        public double HorizontalScale { get { return Get<double>("HorizontalScale"); } set { Set("HorizontalScale", value); } }
        public double VerticalScale { get { return Get<double>("VerticalScale"); } set { Set("VerticalScale", value); } }
        public dynamic BaselineShift { get { return Get<dynamic>("BaselineShift"); } set { Set("BaselineShift", value); } }
        public double FillTint { get { return Get<double>("FillTint"); } set { Set("FillTint", value); } }
        public dynamic UnderlineColor { get { return Get<dynamic>("UnderlineColor"); } set { Set("UnderlineColor", value); } }
        public double UnderlineTint { get { return Get<double>("UnderlineTint"); } set { Set("UnderlineTint", value); } }
        public dynamic UnderlineType { get { return Get<dynamic>("UnderlineType"); } set { Set("UnderlineType", value); } }
        public dynamic UnderlineOffset { get { return Get<dynamic>("UnderlineOffset"); } set { Set("UnderlineOffset", value); } }
        public dynamic UnderlineWeight { get { return Get<dynamic>("UnderlineWeight"); } set { Set("UnderlineWeight", value); } }
        public dynamic StrikeThroughColor { get { return Get<dynamic>("StrikeThroughColor"); } set { Set("StrikeThroughColor", value); } }
        public double StrikeThroughTint { get { return Get<double>("StrikeThroughTint"); } set { Set("StrikeThroughTint", value); } }
        public dynamic StrikeThroughType { get { return Get<dynamic>("StrikeThroughType"); } set { Set("StrikeThroughType", value); } }
        public dynamic StrikeThroughOffset { get { return Get<dynamic>("StrikeThroughOffset"); } set { Set("StrikeThroughOffset", value); } }
        public dynamic StrikeThroughWeight { get { return Get<dynamic>("StrikeThroughWeight"); } set { Set("StrikeThroughWeight", value); } }
        public dynamic FillColor { get { return Get<dynamic>("FillColor"); } set { Set("FillColor", value); } }
        public dynamic LeftIndent { get { return Get<dynamic>("LeftIndent"); } set { Set("LeftIndent", value); } }
        public dynamic RightIndent { get { return Get<dynamic>("RightIndent"); } set { Set("RightIndent", value); } }
        public double AutoLeading { get { return Get<double>("AutoLeading"); } set { Set("AutoLeading", value); } }
        public InDesign.idStartParagraph StartParagraph { get { return Get<InDesign.idStartParagraph>("StartParagraph"); } set { Set("StartParagraph", value); } }
        public dynamic AppliedParagraphStyle { get { return Get<dynamic>("AppliedParagraphStyle"); } set { Set("AppliedParagraphStyle", value); } }
        public dynamic AppliedCharacterStyle { get { return Get<dynamic>("AppliedCharacterStyle"); } set { Set("AppliedCharacterStyle", value); } }
        public InDesign.idCharacterDirectionOptions CharacterDirection { get { return Get<InDesign.idCharacterDirectionOptions>("CharacterDirection"); } set { Set("CharacterDirection", value); } }
        public bool BunriKinshi { get { return Get<bool>("BunriKinshi"); } set { Set("BunriKinshi", value); } }
        public InDesign.idCharacterAlignment CharacterAlignment { get { return Get<InDesign.idCharacterAlignment>("CharacterAlignment"); } set { Set("CharacterAlignment", value); } }
        public double LeadingAki { get { return Get<double>("LeadingAki"); } set { Set("LeadingAki", value); } }
        public double TrailingAki { get { return Get<double>("TrailingAki"); } set { Set("TrailingAki", value); } }
        public double CharacterRotation { get { return Get<double>("CharacterRotation"); } set { Set("CharacterRotation", value); } }
        public short Jidori { get { return Get<short>("Jidori"); } set { Set("Jidori", value); } }
        public double ShataiMagnification { get { return Get<double>("ShataiMagnification"); } set { Set("ShataiMagnification", value); } }
        public double ShataiDegreeAngle { get { return Get<double>("ShataiDegreeAngle"); } set { Set("ShataiDegreeAngle", value); } }
        public bool ShataiAdjustRotation { get { return Get<bool>("ShataiAdjustRotation"); } set { Set("ShataiAdjustRotation", value); } }
        public bool ShataiAdjustTsume { get { return Get<bool>("ShataiAdjustTsume"); } set { Set("ShataiAdjustTsume", value); } }
        public bool Tatechuyoko { get { return Get<bool>("Tatechuyoko"); } set { Set("Tatechuyoko", value); } }
        public double TatechuyokoXOffset { get { return Get<double>("TatechuyokoXOffset"); } set { Set("TatechuyokoXOffset", value); } }
        public double TatechuyokoYOffset { get { return Get<double>("TatechuyokoYOffset"); } set { Set("TatechuyokoYOffset", value); } }
        public dynamic KentenFillColor { get { return Get<dynamic>("KentenFillColor"); } set { Set("KentenFillColor", value); } }
        public double KentenTint { get { return Get<double>("KentenTint"); } set { Set("KentenTint", value); } }
        public InDesign.idKentenCharacter KentenKind { get { return Get<InDesign.idKentenCharacter>("KentenKind"); } set { Set("KentenKind", value); } }
        public double KentenPlacement { get { return Get<double>("KentenPlacement"); } set { Set("KentenPlacement", value); } }
        public InDesign.idKentenAlignment KentenAlignment { get { return Get<InDesign.idKentenAlignment>("KentenAlignment"); } set { Set("KentenAlignment", value); } }
        public InDesign.idRubyKentenPosition KentenPosition { get { return Get<InDesign.idRubyKentenPosition>("KentenPosition"); } set { Set("KentenPosition", value); } }
        public bool Warichu { get { return Get<bool>("Warichu"); } set { Set("Warichu", value); } }
        public short WarichuLines { get { return Get<short>("WarichuLines"); } set { Set("WarichuLines", value); } }
        public InDesign.idWarichuAlignment WarichuAlignment { get { return Get<InDesign.idWarichuAlignment>("WarichuAlignment"); } set { Set("WarichuAlignment", value); } }
        public bool OTFRomanItalics { get { return Get<bool>("OTFRomanItalics"); } set { Set("OTFRomanItalics", value); } }
        /// <summary>
        /// In InDesign this returns the graphic lines anchored at the insertion point, whereas here
        /// the getter throws.
        /// </summary>
        public InDesign.GraphicLines GraphicLines { get { throw NotSupported(); } }
    }

    public partial class Characters : Coll, InDesign.Characters
    {
    }

    public partial class Character : Range, InDesign.Character
    {
        public dynamic AppliedFont { get { return Get<dynamic>("AppliedFont"); } set { Set("AppliedFont", value); } }
        public dynamic PointSize { get { return Get<dynamic>("PointSize"); } set { Set("PointSize", value); } }
        public dynamic Leading { get { return Get<dynamic>("Leading"); } set { Set("Leading", value); } }
        public double Tracking { get { return Get<double>("Tracking"); } set { Set("Tracking", value); } }
        public double LeadingAki { get { return Get<double>("LeadingAki"); } set { Set("LeadingAki", value); } }
        public double TrailingAki { get { return Get<double>("TrailingAki"); } set { Set("TrailingAki", value); } }
        public double HorizontalScale { get { return Get<double>("HorizontalScale"); } set { Set("HorizontalScale", value); } }
        public double VerticalScale { get { return Get<double>("VerticalScale"); } set { Set("VerticalScale", value); } }
        public InDesign.idAlternateGlyphForms GlyphForm { get { return Get<InDesign.idAlternateGlyphForms>("GlyphForm"); } set { Set("GlyphForm", value); } }
        public dynamic OpenTypeFeatures { get { return Get<dynamic>("OpenTypeFeatures"); } set { Set("OpenTypeFeatures", value); } }
        public InDesign.idRubyAlignments RubyAlignment { get { return Get<InDesign.idRubyAlignments>("RubyAlignment"); } set { Set("RubyAlignment", value); } }
        public InDesign.idRubyKentenPosition RubyPosition { get { return Get<InDesign.idRubyKentenPosition>("RubyPosition"); } set { Set("RubyPosition", value); } }
        public InDesign.idRubyTypes RubyType { get { return Get<InDesign.idRubyTypes>("RubyType"); } set { Set("RubyType", value); } }
        public string RubyString { get { return Get<string>("RubyString"); } set { Set("RubyString", value); } }
        public bool RubyFlag { get { return Get<bool>("RubyFlag"); } set { Set("RubyFlag", value); } }
    }

    public partial class Paragraphs : Coll, InDesign.Paragraphs
    {
    }

    public partial class Paragraph : Range, InDesign.Paragraph
    {
        public dynamic PointSize { get { return Get<dynamic>("PointSize"); } set { Set("PointSize", value); } }
        public dynamic Leading { get { return Get<dynamic>("Leading"); } set { Set("Leading", value); } }
        public dynamic LeftIndent { get { return Get<dynamic>("LeftIndent"); } set { Set("LeftIndent", value); } }
        public dynamic RightIndent { get { return Get<dynamic>("RightIndent"); } set { Set("RightIndent", value); } }
        public InDesign.idJustification Justification { get { return Get<InDesign.idJustification>("Justification"); } set { Set("Justification", value); } }
        public double AutoLeading { get { return Get<double>("AutoLeading"); } set { Set("AutoLeading", value); } }
        public short DropCapLines { get { return Get<short>("DropCapLines"); } set { Set("DropCapLines", value); } }
        public short DropCapCharacters { get { return Get<short>("DropCapCharacters"); } set { Set("DropCapCharacters", value); } }
        public dynamic DropCapStyle { get { return Get<dynamic>("DropCapStyle"); } set { Set("DropCapStyle", value); } }
        public dynamic AppliedParagraphStyle { get { return Get<dynamic>("AppliedParagraphStyle"); } set { Set("AppliedParagraphStyle", value); } }
        public dynamic AppliedCharacterStyle { get { return Get<dynamic>("AppliedCharacterStyle"); } set { Set("AppliedCharacterStyle", value); } }
        public InDesign.idCharacterAlignment CharacterAlignment { get { return Get<InDesign.idCharacterAlignment>("CharacterAlignment"); } set { Set("CharacterAlignment", value); } }
        public InDesign.Objects ChangeText(object ReverseOrder) { throw NotSupported(); }
    }

    public partial class Lines : Coll, InDesign.Lines
    {
    }

    public partial class Line : Range, InDesign.Line
    {
        public dynamic PointSize { get { return Get<dynamic>("PointSize"); } set { Set("PointSize", value); } }
        public dynamic Leading { get { return Get<dynamic>("Leading"); } set { Set("Leading", value); } }
        public dynamic LeftIndent { get { return Get<dynamic>("LeftIndent"); } set { Set("LeftIndent", value); } }
        public dynamic RightIndent { get { return Get<dynamic>("RightIndent"); } set { Set("RightIndent", value); } }
        public InDesign.idJustification Justification { get { return Get<InDesign.idJustification>("Justification"); } set { Set("Justification", value); } }
        public double AutoLeading { get { return Get<double>("AutoLeading"); } set { Set("AutoLeading", value); } }
    }

    public partial class Texts : Coll, InDesign.Texts
    {
    }

    public partial class Text : Range, InDesign.Text
    {
        public string FontStyle { get { return Get<string>("FontStyle"); } set { Set("FontStyle", value); } }
        public bool Underline { get { return Get<bool>("Underline"); } set { Set("Underline", value); } }
        public bool StrikeThru { get { return Get<bool>("StrikeThru"); } set { Set("StrikeThru", value); } }
        public double HorizontalScale { get { return Get<double>("HorizontalScale"); } set { Set("HorizontalScale", value); } }
        public double VerticalScale { get { return Get<double>("VerticalScale"); } set { Set("VerticalScale", value); } }
        public double FillTint { get { return Get<double>("FillTint"); } set { Set("FillTint", value); } }
        public dynamic UnderlineColor { get { return Get<dynamic>("UnderlineColor"); } set { Set("UnderlineColor", value); } }
        public double UnderlineTint { get { return Get<double>("UnderlineTint"); } set { Set("UnderlineTint", value); } }
        public dynamic UnderlineType { get { return Get<dynamic>("UnderlineType"); } set { Set("UnderlineType", value); } }
        public dynamic UnderlineOffset { get { return Get<dynamic>("UnderlineOffset"); } set { Set("UnderlineOffset", value); } }
        public dynamic UnderlineWeight { get { return Get<dynamic>("UnderlineWeight"); } set { Set("UnderlineWeight", value); } }
        public dynamic StrikeThroughColor { get { return Get<dynamic>("StrikeThroughColor"); } set { Set("StrikeThroughColor", value); } }
        public double StrikeThroughTint { get { return Get<double>("StrikeThroughTint"); } set { Set("StrikeThroughTint", value); } }
        public dynamic StrikeThroughType { get { return Get<dynamic>("StrikeThroughType"); } set { Set("StrikeThroughType", value); } }
        public dynamic StrikeThroughOffset { get { return Get<dynamic>("StrikeThroughOffset"); } set { Set("StrikeThroughOffset", value); } }
        public dynamic StrikeThroughWeight { get { return Get<dynamic>("StrikeThroughWeight"); } set { Set("StrikeThroughWeight", value); } }
        public dynamic FillColor { get { return Get<dynamic>("FillColor"); } set { Set("FillColor", value); } }
        public dynamic AppliedCharacterStyle { get { return Get<dynamic>("AppliedCharacterStyle"); } set { Set("AppliedCharacterStyle", value); } }
        public dynamic RubyFill { get { return Get<dynamic>("RubyFill"); } set { Set("RubyFill", value); } }
        public double RubyTint { get { return Get<double>("RubyTint"); } set { Set("RubyTint", value); } }
        public dynamic RubyFont { get { return Get<dynamic>("RubyFont"); } set { Set("RubyFont", value); } }
        public double RubyFontSize { get { return Get<double>("RubyFontSize"); } set { Set("RubyFontSize", value); } }
        public bool RubyOpenTypePro { get { return Get<bool>("RubyOpenTypePro"); } set { Set("RubyOpenTypePro", value); } }
        public double RubyXScale { get { return Get<double>("RubyXScale"); } set { Set("RubyXScale", value); } }
        public double RubyYScale { get { return Get<double>("RubyYScale"); } set { Set("RubyYScale", value); } }
        public InDesign.idRubyTypes RubyType { get { return Get<InDesign.idRubyTypes>("RubyType"); } set { Set("RubyType", value); } }
        public InDesign.idRubyAlignments RubyAlignment { get { return Get<InDesign.idRubyAlignments>("RubyAlignment"); } set { Set("RubyAlignment", value); } }
        public InDesign.idRubyKentenPosition RubyPosition { get { return Get<InDesign.idRubyKentenPosition>("RubyPosition"); } set { Set("RubyPosition", value); } }
        public double RubyXOffset { get { return Get<double>("RubyXOffset"); } set { Set("RubyXOffset", value); } }
        public double RubyYOffset { get { return Get<double>("RubyYOffset"); } set { Set("RubyYOffset", value); } }
        public InDesign.idRubyParentSpacing RubyParentSpacing { get { return Get<InDesign.idRubyParentSpacing>("RubyParentSpacing"); } set { Set("RubyParentSpacing", value); } }
        public bool RubyOverhang { get { return Get<bool>("RubyOverhang"); } set { Set("RubyOverhang", value); } }
        public InDesign.idRubyOverhang RubyParentOverhangAmount { get { return Get<InDesign.idRubyOverhang>("RubyParentOverhangAmount"); } set { Set("RubyParentOverhangAmount", value); } }
        public bool RubyFlag { get { return Get<bool>("RubyFlag"); } set { Set("RubyFlag", value); } }
        public string RubyString { get { return Get<string>("RubyString"); } set { Set("RubyString", value); } }
    }

    public partial class Cell : Item, InDesign.Cell
    {
        public dynamic LeftInset { get { return Get<dynamic>("LeftInset"); } set { Set("LeftInset", value); } }
        public bool TopLeftDiagonalLine { get { return Get<bool>("TopLeftDiagonalLine"); } set { Set("TopLeftDiagonalLine", value); } }
        public bool TopRightDiagonalLine { get { return Get<bool>("TopRightDiagonalLine"); } set { Set("TopRightDiagonalLine", value); } }
        public bool DiagonalLineInFront { get { return Get<bool>("DiagonalLineInFront"); } set { Set("DiagonalLineInFront", value); } }
        public dynamic DiagonalLineStrokeWeight { get { return Get<dynamic>("DiagonalLineStrokeWeight"); } set { Set("DiagonalLineStrokeWeight", value); } }
        public InDesign.idVerticalJustification VerticalJustification { get { return Get<InDesign.idVerticalJustification>("VerticalJustification"); } set { Set("VerticalJustification", value); } }
        public bool AutoGrow { get { return Get<bool>("AutoGrow"); } set { Set("AutoGrow", value); } }
        public dynamic AppliedCellStyle { get { return Get<dynamic>("AppliedCellStyle"); } set { Set("AppliedCellStyle", value); } }
        public InDesign.idHorizontalOrVertical WritingDirection { get { return Get<InDesign.idHorizontalOrVertical>("WritingDirection"); } set { Set("WritingDirection", value); } }
        /// <summary>
        /// InDesign returns the rectangles and polygons inside the cell from these getters, and
        /// runs a find/change over the cell's text with ChangeText. In this stub all three throw.
        /// </summary>
        public InDesign.Rectangles Rectangles { get { throw NotSupported(); } }
        public InDesign.Polygons Polygons { get { throw NotSupported(); } }
        public InDesign.Objects ChangeText(object ReverseOrder) { throw NotSupported(); }
    }

    public partial class Table : Item, InDesign.Table
    {
        public int HeaderRowCount { get { return Get<int>("HeaderRowCount"); } set { Set("HeaderRowCount", value); } }
        public int FooterRowCount { get { return Get<int>("FooterRowCount"); } set { Set("FooterRowCount", value); } }
        public int BodyRowCount { get { return Get<int>("BodyRowCount"); } set { Set("BodyRowCount", value); } }
        public int ColumnCount { get { return Get<int>("ColumnCount"); } set { Set("ColumnCount", value); } }
        public dynamic AppliedTableStyle { get { return Get<dynamic>("AppliedTableStyle"); } set { Set("AppliedTableStyle", value); } }
        public InDesign.idTableDirectionOptions TableDirection { get { return Get<InDesign.idTableDirectionOptions>("TableDirection"); } set { Set("TableDirection", value); } }
        /// <summary>
        /// InDesign returns the table's cells, rows and columns and removes the table with Delete,
        /// whereas each of these throws in this stub. The row and column counts above are plain
        /// stored numbers, with no cells behind them.
        /// </summary>
        public InDesign.Cells Cells { get { throw NotSupported(); } }
        public InDesign.Rows Rows { get { throw NotSupported(); } }
        public InDesign.Columns Columns { get { throw NotSupported(); } }
        public void Delete() { throw NotSupported(); }
    }

    public partial class Rectangles : Coll, InDesign.Rectangles
    {
    }

    public partial class Rectangle : PageItem, InDesign.Rectangle
    {
        public InDesign.idContentType ContentType { get { return Get<InDesign.idContentType>("ContentType"); } set { Set("ContentType", value); } }
        public double RotationAngle { get { return Get<double>("RotationAngle"); } set { Set("RotationAngle", value); } }
        public double HorizontalScale { get { return Get<double>("HorizontalScale"); } set { Set("HorizontalScale", value); } }
        public double VerticalScale { get { return Get<double>("VerticalScale"); } set { Set("VerticalScale", value); } }
        public InDesign.ObjectStyle AppliedObjectStyle { get { return Get<InDesign.ObjectStyle>("AppliedObjectStyle"); } set { Set("AppliedObjectStyle", value); } }
        /// <summary>
        /// In InDesign these give the rectangle's text paths, move it one step up in the stacking
        /// order, mirror it, and apply an object style to it. Here every one of them throws, so the
        /// stored AppliedObjectStyle is the only way to attach a style.
        /// </summary>
        public InDesign.TextPaths TextPaths { get { throw NotSupported(); } }
        public void BringForward() { throw NotSupported(); }
        public void FlipItem(InDesign.idFlip Given, object Around) { throw NotSupported(); }
        public void ApplyObjectStyle(InDesign.ObjectStyle Using, bool ClearingOverrides, bool ClearingOverridesThroughRootObjectStyle) { throw NotSupported(); }
    }

    public partial class Ovals : Coll, InDesign.Ovals
    {
    }

    public partial class Oval : PageItem, InDesign.Oval
    {
        public InDesign.idContentType ContentType { get { return Get<InDesign.idContentType>("ContentType"); } set { Set("ContentType", value); } }
        public double RotationAngle { get { return Get<double>("RotationAngle"); } set { Set("RotationAngle", value); } }
        public InDesign.ObjectStyle AppliedObjectStyle { get { return Get<InDesign.ObjectStyle>("AppliedObjectStyle"); } set { Set("AppliedObjectStyle", value); } }
        /// <summary>
        /// InDesign returns the oval's text paths, fits its content with Fit and applies an object
        /// style, whereas all three throw in this stub.
        /// </summary>
        public InDesign.TextPaths TextPaths { get { throw NotSupported(); } }
        public void Fit(InDesign.idFitOptions Given) { throw NotSupported(); }
        public void ApplyObjectStyle(InDesign.ObjectStyle Using, bool ClearingOverrides, bool ClearingOverridesThroughRootObjectStyle) { throw NotSupported(); }
    }

    public partial class Polygons : Coll, InDesign.Polygons
    {
    }

    public partial class Polygon : PageItem, InDesign.Polygon
    {
        public InDesign.ObjectStyle AppliedObjectStyle { get { return Get<InDesign.ObjectStyle>("AppliedObjectStyle"); } set { Set("AppliedObjectStyle", value); } }
    }

    public partial class GraphicLines : Coll, InDesign.GraphicLines
    {
    }

    public partial class GraphicLine : PageItem, InDesign.GraphicLine
    {
        public InDesign.ObjectStyle AppliedObjectStyle { get { return Get<InDesign.ObjectStyle>("AppliedObjectStyle"); } set { Set("AppliedObjectStyle", value); } }
    }

    public partial class Graphics : Coll, InDesign.Graphics
    {
    }

    public partial class Objects : Coll, InDesign.Objects
    {
    }

    public partial class TextColumns : Coll, InDesign.TextColumns
    {
    }

    public partial class ObjectStyles : Coll, InDesign.ObjectStyles
    {
    }

    public partial class ObjectStyle : Item, InDesign.ObjectStyle
    {
        public dynamic AppliedParagraphStyle { get { return Get<dynamic>("AppliedParagraphStyle"); } set { Set("AppliedParagraphStyle", value); } }
        public InDesign.AnchoredObjectSetting AnchoredObjectSettings { get { return Get<InDesign.AnchoredObjectSetting>("AnchoredObjectSettings"); } set { Set("AnchoredObjectSettings", value); } }
    }

    public partial class ObjectStyleGroups : Coll, InDesign.ObjectStyleGroups
    {
    }

    public partial class ObjectStyleGroup : Item, InDesign.ObjectStyleGroup
    {
    }

    public partial class ParagraphStyles : Coll, InDesign.ParagraphStyles
    {
    }

    public partial class ParagraphStyle : Item, InDesign.ParagraphStyle
    {
    }

    public partial class ParagraphStyleGroups : Coll, InDesign.ParagraphStyleGroups
    {
    }

    public partial class ParagraphStyleGroup : Item, InDesign.ParagraphStyleGroup
    {
    }

    public partial class CharacterStyles : Coll, InDesign.CharacterStyles
    {
    }

    public partial class CharacterStyle : Item, InDesign.CharacterStyle
    {
    }

    public partial class CharacterStyleGroups : Coll, InDesign.CharacterStyleGroups
    {
    }

    public partial class CharacterStyleGroup : Item, InDesign.CharacterStyleGroup
    {
    }

    public partial class CellStyles : Coll, InDesign.CellStyles
    {
    }

    public partial class CellStyle : Item, InDesign.CellStyle
    {
    }

    public partial class CellStyleGroups : Coll, InDesign.CellStyleGroups
    {
    }

    public partial class CellStyleGroup : Item, InDesign.CellStyleGroup
    {
    }

    public partial class TableStyles : Coll, InDesign.TableStyles
    {
    }

    public partial class TableStyle : Item, InDesign.TableStyle
    {
    }

    public partial class TableStyleGroups : Coll, InDesign.TableStyleGroups
    {
    }

    public partial class TableStyleGroup : Item, InDesign.TableStyleGroup
    {
    }

    public partial class StoryPreference : Item, InDesign.StoryPreference
    {
        public InDesign.idStoryHorizontalOrVertical StoryOrientation { get { return Get<InDesign.idStoryHorizontalOrVertical>("StoryOrientation"); } set { Set("StoryOrientation", value); } }
        public InDesign.idStoryDirectionOptions StoryDirection { get { return Get<InDesign.idStoryDirectionOptions>("StoryDirection"); } set { Set("StoryDirection", value); } }
        public InDesign.idFrameTypes FrameType { get { return Get<InDesign.idFrameTypes>("FrameType"); } set { Set("FrameType", value); } }
    }

    public partial class TextFramePreference : Item, InDesign.TextFramePreference
    {
        public int TextColumnCount { get { return Get<int>("TextColumnCount"); } set { Set("TextColumnCount", value); } }
        public double TextColumnGutter { get { return Get<double>("TextColumnGutter"); } set { Set("TextColumnGutter", value); } }
        public dynamic InsetSpacing { get { return Get<dynamic>("InsetSpacing"); } set { Set("InsetSpacing", value); } }
        public InDesign.idFirstBaseline FirstBaselineOffset { get { return Get<InDesign.idFirstBaseline>("FirstBaselineOffset"); } set { Set("FirstBaselineOffset", value); } }
        public bool IgnoreWrap { get { return Get<bool>("IgnoreWrap"); } set { Set("IgnoreWrap", value); } }
    }

    public partial class ScriptPreference : Item, InDesign.ScriptPreference
    {
        public InDesign.idUserInteractionLevels UserInteractionLevel { get { return Get<InDesign.idUserInteractionLevels>("UserInteractionLevel"); } set { Set("UserInteractionLevel", value); } }
    }

    public partial class TransformationMatrices : Coll, InDesign.TransformationMatrices
    {
    }

    public partial class TransformationMatrix : Item, InDesign.TransformationMatrix
    {
    }

    public partial class Hyperlink : Item, InDesign.Hyperlink
    {
        public dynamic Source { get { return Get<dynamic>("Source"); } set { Set("Source", value); } }
        public bool Visible { get { return Get<bool>("Visible"); } set { Set("Visible", value); } }
        public InDesign.idHyperlinkAppearanceHighlight Highlight { get { return Get<InDesign.idHyperlinkAppearanceHighlight>("Highlight"); } set { Set("Highlight", value); } }
        public InDesign.idHyperlinkAppearanceWidth Width { get { return Get<InDesign.idHyperlinkAppearanceWidth>("Width"); } set { Set("Width", value); } }
        public dynamic BorderColor { get { return Get<dynamic>("BorderColor"); } set { Set("BorderColor", value); } }
        public InDesign.idHyperlinkAppearanceStyle BorderStyle { get { return Get<InDesign.idHyperlinkAppearanceStyle>("BorderStyle"); } set { Set("BorderStyle", value); } }
        public dynamic Destination { get { return Get<dynamic>("Destination"); } set { Set("Destination", value); } }
    }

    public partial class HyperlinkTextSources : Coll, InDesign.HyperlinkTextSources
    {
    }

    public partial class HyperlinkTextSource : Item, InDesign.HyperlinkTextSource
    {
    }

    public partial class HyperlinkURLDestinations : Coll, InDesign.HyperlinkURLDestinations
    {
    }

    public partial class HyperlinkURLDestination : Item, InDesign.HyperlinkURLDestination
    {
        public string DestinationURL { get { return Get<string>("DestinationURL"); } set { Set("DestinationURL", value); } }
    }

    public partial class TextWrapPreference : Item, InDesign.TextWrapPreference
    {
        public bool Inverse { get { return Get<bool>("Inverse"); } set { Set("Inverse", value); } }
        public InDesign.idTextWrapModes TextWrapMode { get { return Get<InDesign.idTextWrapModes>("TextWrapMode"); } set { Set("TextWrapMode", value); } }
    }

    public partial class AnchoredObjectSetting : Item, InDesign.AnchoredObjectSetting
    {
        public InDesign.idAnchorPosition AnchoredPosition { get { return Get<InDesign.idAnchorPosition>("AnchoredPosition"); } set { Set("AnchoredPosition", value); } }
        public bool LockPosition { get { return Get<bool>("LockPosition"); } set { Set("LockPosition", value); } }
        public bool PinPosition { get { return Get<bool>("PinPosition"); } set { Set("PinPosition", value); } }
        public InDesign.idAnchorPoint AnchorPoint { get { return Get<InDesign.idAnchorPoint>("AnchorPoint"); } set { Set("AnchorPoint", value); } }
        public InDesign.idHorizontalAlignment HorizontalAlignment { get { return Get<InDesign.idHorizontalAlignment>("HorizontalAlignment"); } set { Set("HorizontalAlignment", value); } }
        public InDesign.idAnchoredRelativeTo HorizontalReferencePoint { get { return Get<InDesign.idAnchoredRelativeTo>("HorizontalReferencePoint"); } set { Set("HorizontalReferencePoint", value); } }
        public InDesign.idVerticalAlignment VerticalAlignment { get { return Get<InDesign.idVerticalAlignment>("VerticalAlignment"); } set { Set("VerticalAlignment", value); } }
        public InDesign.idVerticallyRelativeTo VerticalReferencePoint { get { return Get<InDesign.idVerticallyRelativeTo>("VerticalReferencePoint"); } set { Set("VerticalReferencePoint", value); } }
        public dynamic AnchorYoffset { get { return Get<dynamic>("AnchorYoffset"); } set { Set("AnchorYoffset", value); } }
    }

}
