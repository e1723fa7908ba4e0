/*
 * Exercises Util's InDesign helpers on an in-memory object model: style lookup by group path,
 * frame resizing and rotation, master-item overrides, text clean-up, column and leading geometry,
 * TeX image alignment, gaiji, OpenType variants and ruby. Each test instance builds a fresh
 * Application with one added Document, so tests share no state. NewStory appends a 200-wide,
 * 100-tall text frame and fills its story. Bounds reads GeometricBounds back as doubles in top,
 * left, bottom, right order. Style fixtures are built by chaining Keep, which returns the item it
 * adds, so groups can be nested in one expression.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InDesignStandIn;
using VelveLia;
using Xunit;

namespace SpicyTests
{
    /// <summary>Util's InDesign helpers, run on the in-memory InDesign stand-in.</summary>
    public class InDesignHelperTests
    {
        readonly Application app = new Application();
        readonly Document doc;

        public InDesignHelperTests()
        {
            // Each test gets its own document, since xUnit creates a new instance per test.
            doc = ((Documents)app.Documents).Add();
        }

        static double[] Bounds(dynamic item)
        {
            // GeometricBounds comes back as object[]; converting to double lets whole arrays be
            // compared with Assert.Equal.
            return ((object[])item.GeometricBounds).Select(Convert.ToDouble).ToArray();
        }

        Story NewStory(string text)
        {
            var frame = (TextFrame)doc.TextFrames.Add(null, InDesign.idLocationOptions.idAtEnd, null, null);
            // Bounds are top, left, bottom, right: the frame is 200 wide and 100 tall, which the
            // column test relies on.
            frame.GeometricBounds = new double[] { 0, 0, 100, 200 };
            var story = (Story)frame.ParentStory;
            story.Contents = text;
            return story;
        }

        [Fact]
        public void StylesAreFoundByGroupPath()
        {
            var red = new ObjectStyle { Name = "赤" };
            var big = doc.ObjectStyleGroupList.Keep(new ObjectStyleGroup { Name = "見出し" }).ObjectStyleGroupList.Keep(new ObjectStyleGroup { Name = "大" });
            big.ObjectStyleList.Keep(red);
            doc.ObjectStyleList.Keep(new ObjectStyle { Name = "枠" });
            // Slash-separated paths walk nested groups down to the style; a missing group gives
            // null for object styles.
            Assert.Same(red, Util.GetObjectStyle(doc, "見出し/大/赤"));
            Assert.Equal("枠", Util.GetObjectStyle(doc, "枠").Name);
            Assert.Null(Util.GetObjectStyle(doc, "見出し/小/赤"));

            var body = doc.ParagraphStyleGroupList.Keep(new ParagraphStyleGroup { Name = "本文" });
            body.ParagraphStyleList.Keep(new ParagraphStyle { Name = "字下げ" });
            Assert.Equal("字下げ", Util.GetParagraphStyle(doc, "本文/字下げ").Name);
            doc.CharacterStyleGroupList.Keep(new CharacterStyleGroup { Name = "強調" }).CharacterStyleList.Keep(new CharacterStyle { Name = "太字" });
            Assert.Equal("太字", ((CharacterStyle)Util.GetCharStyle(doc, "強調/太字")).Name);
            // Unlike the object-style lookup, a missing character style throws.
            Assert.ThrowsAny<Exception>(() => Util.GetCharStyle(doc, "強調/細字"));

            doc.TableStyleGroupList.Keep(new TableStyleGroup { Name = "表" }).TableStyleList.Keep(new TableStyle { Name = "罫線" });
            // Table and cell styles also accept the path wrapped in full-width ％TS:…％ or ％CS:…％
            // markers.
            Assert.Equal("罫線", Util.GetTableStyle(doc, "％TS:表/罫線％").Name);
            Assert.Equal("罫線", Util.GetTableStyle(doc, "表/罫線").Name);
            doc.CellStyleGroupList.Keep(new CellStyleGroup { Name = "セル" }).CellStyleList.Keep(new CellStyle { Name = "見出し" });
            Assert.Equal("見出し", Util.GetCellStyle(doc, "％CS:セル/見出し％").Name);
        }

        [Fact]
        public void FramesAreEnlargedRotatedAndStyled()
        {
            var page = (Page)doc.Pages[1];
            var rect = (Rectangle)page.Rectangles.Add(null, InDesign.idLocationOptions.idAtEnd, null);
            rect.GeometricBounds = new double[] { 10, 20, 30, 60 };
            doc.ObjectStyleList.Keep(new ObjectStyle { Name = "枠" });
            // TL2x1 keeps the top-left corner and doubles the width: 40 becomes 80, so the right
            // edge moves from 60 to 100; the style: part applies the named object style.
            Assert.True(Util.EnlargeRectFrame(app, doc, rect, "TL2x1 style:枠"));
            Assert.Equal(new double[] { 10, 20, 30, 100 }, Bounds(rect));
            Assert.Equal("枠", rect.AppliedObjectStyle.Name);
            Assert.True(Util.EnlargeRectFrame(app, doc, rect, "RTL90"));
            // RTL90 turns the 80-by-20 frame about its top-left point, so it becomes 20 wide and
            // extends 80 above y=10. Rounding removes floating-point noise from the rotation.
            Assert.Equal(new double[] { -70, 20, 10, 40 }, Bounds(rect).Select(v => Math.Round(v, 6)).ToArray());
            // A twentyfold width is rejected.
            Assert.False(Util.EnlargeRectFrame(app, doc, rect, "TL20x1"));

            var oval = new Oval { GeometricBounds = new double[] { 0, 0, 10, 10 } };
            Assert.True(Util.EnlargeOvalFrame(app, doc, oval, "CC2x2"));
            // CC2x2 keeps the centre (5,5) and doubles both sides of the 10×10 oval.
            Assert.Equal(new double[] { -5, -5, 15, 15 }, Bounds(oval));
            var polygon = new Polygon { GeometricBounds = new double[] { 0, 0, 10, 20 } };
            Assert.True(Util.EnlargePolygonFrame(app, doc, polygon, "BR1x0.5"));
            // BR1x0.5 keeps the bottom-right corner, keeps the width and halves the height from 10
            // to 5, so the top moves to 5.
            Assert.Equal(new double[] { 5, 0, 10, 20 }, Bounds(polygon));
        }

        [Fact]
        public void LabelledMasterItemsAreOverridden()
        {
            var page = (Page)doc.Pages[1];
            var labelled = new TextFrame { Label = "見出し" };
            var plain = new TextFrame();
            var rect = new Rectangle { Label = "写真" };
            page.MasterItems.Keep(labelled);
            page.MasterItems.Keep(plain);
            page.MasterItems.Keep(rect);
            Util.SetOverrideToMasterObjects(page);
            // Only labelled master items are overridden, whether text frames or rectangles; the
            // unlabelled frame stays on the master.
            Assert.True(labelled.Overridden);
            Assert.False(plain.Overridden);
            Assert.True(rect.Overridden);
        }

        [Fact]
        public void EmptyParagraphsAndSpacesAfterEnclosedCharactersAreRemoved()
        {
            var story = NewStory("一\r\r二\r");
            Util.RemoveEmptyParagraph(story);
            // The empty paragraph between 一 and 二 is removed; the final return stays.
            Assert.Equal("一\r二\r", (string)story.Contents);

            story.Contents = "①　\r②　三";
            Util.DeleteKakomiSpace(story, new List<int> { 2, 5 });
            // With positions 2 and 5, only the full-width space after ① is removed, and the one
            // after ② remains.
            Assert.Equal("①\r②　三", (string)story.Contents);
        }

        [Fact]
        public void LastTextColumnIsFoundFromTheFrame()
        {
            var story = NewStory("本文");
            var frame = story.Frame;
            frame.TextFramePreferences.TextColumnCount = 2;
            frame.TextFramePreferences.TextColumnGutter = 10;
            story.StoryPreferences.StoryOrientation = InDesign.idStoryHorizontalOrVertical.idHorizontal;
            // Two columns with a 10-point gutter split the 200-point width into 0–95 and 105–200,
            // so 120 is in the last column and 50 is not.
            Assert.True(Util.InLastTextColumn(120, frame, story));
            Assert.False(Util.InLastTextColumn(50, frame, story));
            story.StoryPreferences.StoryOrientation = InDesign.idStoryHorizontalOrVertical.idVertical;
            // Vertical text splits the 100-point height instead: 0–45 and 55–100, and 65 lies in
            // the last column.
            Assert.True(Util.InLastTextColumn(65, frame, story));
        }

        [Fact]
        public void LeadingCountReachesBelowAnImage()
        {
            double baseM = Util.fontbaseline("DejaVu Sans", doc);
            // The baseline ratio for a named font lies between 0.5 and 1, and measuring it leaves
            // no text frame behind.
            Assert.InRange(baseM, 0.5, 1);
            Assert.Equal(0, doc.TextFrames.Count);

            var story = NewStory("一行目\r二行目");
            story.PointSize = 10;
            foreach (Line l in story.Lines) l.Leading = 20d;
            var line = (Line)story.Lines[-1];
            double baseline = (double)line.Baseline;
            // The line steps in 20-point leadings until it lies below y=80, plus one more. For a
            // baseline of 30 and a ratio of 0.8: (80−30−8)/20=2.1, ceiling 3, plus 1 gives 80.
            double expected = 20 * (Math.Ceiling((80 - baseline - 10 * Util.fontbaseline(null, doc)) / 20) + 1);
            Assert.Equal(expected, Util.GetLeadingCount(80, line, doc), 6);
        }

        [Fact]
        public void TexImagesOfALineAreAlignedToTheTallest()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var story = NewStory("式");
            var rects = new List<Rectangle>();
            foreach (int height in new[] { 40, 30 })
            {
                string eps = Path.Combine(dir, height + ".eps");
                // A minimal EPS header whose bounding box sets each image's height (40 and 30).
                File.WriteAllText(eps, "%!PS-Adobe-3.0 EPSF-3.0\n%%BoundingBox: 0 0 100 " + height + "\n");
                var r = (Rectangle)story.InsertionPoints[-1].Rectangles.Add(null, InDesign.idLocationOptions.idAtEnd, null);
                r.GeometricBounds = new double[] { 0, 0, height, 100 };
                // The tkeyx label marks a rectangle as a TeX image for the alignment helper.
                r.InsertLabel("tkeyx", "1");
                r.Place(eps, false);
                rects.Add(r);
            }
            var para = (Paragraph)story.Paragraphs[1];
            para.CharacterAlignment = InDesign.idCharacterAlignment.idAlignEmCenter;
            Assert.True(Util.AnchordTexImageVerticalAlign(para));
            Assert.Equal(0d, (double)rects[0].AnchoredObjectSettings.AnchorYoffset);
            // Under em-centre alignment the tallest image keeps offset 0, and the 30-point one
            // drops by (40−30)/2 = 5.
            Assert.Equal(5d, (double)rects[1].AnchoredObjectSettings.AnchorYoffset);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GaijiGoesInByCodePointOrCid()
        {
            var story = NewStory("");
            var ip = (InsertionPoint)story.InsertionPoints[-1];
            ip.PointSize = 9d;
            // A hex code point is inserted as that character, here one beyond the BMP; an empty
            // code fails.
            Assert.True(Util.SetGaiji(ip, "20BB7"));
            Assert.Equal("\U00020BB7", (string)story.Contents);
            Assert.False(Util.SetGaiji(ip, ""));

            ip = (InsertionPoint)story.InsertionPoints[-1];
            // CID mode places an anchored graphic linked to a cidchar.txt file, shown as U+FFFC,
            // and keeps the insertion point's 9-point size.
            Assert.True(Util.SetGaiji(ip, "1234", true));
            var placed = (Character)story.Characters.LastItem();
            Assert.Equal("\uFFFC", (string)placed.Contents);
            Assert.EndsWith("cidchar.txt", (string)placed.Rectangles[1].Graphics[1].ItemLink.FilePath);
            Assert.Equal(9d, (double)placed.PointSize);

            var moji = new Jinmei.Moji { Itaisort = "cid", ItaiOffset = "5678" };
            story.Contents = "高橋";
            Assert.True(Util.SetOTFFeature(moji, (Character)story.Characters[1]));
            // A cid variant replaces only the targeted character with an anchored object.
            Assert.Equal("\uFFFC橋", (string)story.Contents);
        }

        [Fact]
        public void VariantGlyphsAndRubyAreSetOnCharacters()
        {
            var story = NewStory("髙橋一郎");
            var first = (Character)story.Characters[1];
            Assert.True(Util.SetOTFFeature(new Jinmei.Moji { Itaisort = "jp78" }, first));
            Assert.Equal(InDesign.idAlternateGlyphForms.idJIS78Form, first.GlyphForm);
            // A full-width ２ offset is read as the number 2 for the aalt feature, while a
            // non-numeric nalt offset fails.
            Assert.True(Util.SetOTFFeature(new Jinmei.Moji { Itaisort = "aalt", ItaiOffset = "２" }, first));
            Assert.Equal(new object[] { "aalt", 2 }, (object[])((object[])first.OpenTypeFeatures)[0]);
            Assert.False(Util.SetOTFFeature(new Jinmei.Moji { Itaisort = "nalt", ItaiOffset = "x" }, first));
            Assert.True(Util.SetOTFFeature(new Jinmei.Moji { Itaisort = "9AD9" }, (Character)story.Characters[2]));
            // A hex code as Itaisort replaces the character itself, so the second character
            // becomes the first one's glyph.
            Assert.Equal("髙髙一郎", (string)story.Contents);

            Util.SetJinmeiRuby(new Jinmei.Moji { Ruby = "たか" }, first, 1, 4);
            Assert.Equal("たか", first.RubyString);
            Assert.True(first.RubyFlag);
            // Per-character ruby is set with below-left position and JIS alignment.
            Assert.Equal(InDesign.idRubyKentenPosition.idBelowLeft, first.RubyPosition);
            Assert.Equal(InDesign.idRubyAlignments.idRubyJIS, first.RubyAlignment);
            Assert.Equal(InDesign.idRubyTypes.idPerCharacterRuby, first.RubyType);

            var range = (Text)story.Texts[1];
            Util.SetGroupRuby(range, "たかはしいちろう", 0, 1);
            // Group ruby over the whole range uses centre alignment and reaches the last
            // character.
            Assert.Equal(InDesign.idRubyTypes.idGroupRuby, ((Character)story.Characters[4]).RubyType);
            Assert.Equal("たかはしいちろう", ((Character)story.Characters[4]).RubyString);
            Assert.Equal(InDesign.idRubyAlignments.idRubyCenter, ((Character)story.Characters[1]).RubyAlignment);
        }
    }
}
