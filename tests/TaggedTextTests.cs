using System;
using System.IO;
using System.Linq;
using InDesignStandIn;
using VelveLia;
using Xunit;

namespace SpicyTests
{
    /// <summary>Tagged-text insertion into a story, a cell and a text path, on the InDesign stand-in.</summary>
    public class TaggedTextTests
    {
        readonly Application app = new Application();
        readonly Document doc;
        readonly TextFrame frame;
        readonly StringWriter logText = new StringWriter();
        readonly StreamWriter log;
        int dataErr, noPath, tex, over, repair;

        public TaggedTextTests()
        {
            doc = ((Documents)app.Documents).Add();
            frame = (TextFrame)doc.TextFrames.Add(null, InDesign.idLocationOptions.idAtEnd, null, null);
            frame.GeometricBounds = new double[] { 0, 0, 200, 100 };
            frame.Label = "本文";
            log = new StreamWriter(new MemoryStream()) { AutoFlush = true };
        }

        string LogText()
        {
            log.BaseStream.Position = 0;
            return new StreamReader(log.BaseStream).ReadToEnd();
        }

        Story InsertStory(string data)
        {
            var story = (Story)frame.ParentStory;
            Assert.True(SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam(), story, frame, data, "", log, 1,
                ref dataErr, ref noPath, ref tex, ref over, ref repair, new CustomJidori(null)));
            return story;
        }

        static object Attr(Story story, int index, string name)
        {
            return story.Attribute(index, name);
        }

        [Fact]
        public void StoryGetsParagraphsWithTheirFormatting()
        {
            var story = InsertStory("<p>前<b>太<i>斜</i></b>後</p>\r\n<p>x<sup>2</sup><font size=\"14\" name=\"Osaka\">字</font></p>");
            Assert.Equal("前太斜後\rx2字\r", (string)story.Contents);
            Assert.Equal("Bold", Attr(story, 2, "FontStyle"));
            Assert.Equal("Bold Italic", Attr(story, 3, "FontStyle"));
            Assert.Equal("", Attr(story, 4, "FontStyle") ?? "");
            Assert.Equal(InDesign.idPosition.idSuperscript, Attr(story, 7, "Position"));
            Assert.Equal(14d, Attr(story, 8, "PointSize"));
            Assert.Equal("Osaka", Attr(story, 8, "AppliedFont"));
            Assert.Null(Attr(story, 9, "PointSize"));
            Assert.Equal(0, dataErr);
        }

        [Fact]
        public void PlainLinesBecomeParagraphsAndEntitiesAndBreaksAreKept()
        {
            var story = InsertStory("一行目\r\n二<sr/>行目<sc type=\"引用符\" kind=\"左二重引用符\"/>");
            Assert.Equal("一行目\r二\n行目\u201C\r", (string)story.Contents);
        }

        [Fact]
        public void CharacterTagsSetTheirAttributes()
        {
            var story = InsertStory("<p><u weight=\"0.5\" color=\"赤\">u</u><tcy hposition=\"1\">12</tcy><kenten kind=\"白ゴマ\" position=\"下\">k</kenten>"
                + "<chalign align=\"平均字面の下\">a</chalign><bunkin>b</bunkin><otf italic=\"true\">o</otf><shift offset=\"3\">s</shift></p>");
            Assert.Equal(true, Attr(story, 1, "Underline"));
            Assert.Equal(0.5, Attr(story, 1, "UnderlineWeight"));
            Assert.Equal("赤", Attr(story, 1, "UnderlineColor"));
            Assert.Equal(true, Attr(story, 2, "Tatechuyoko"));
            Assert.Equal(1d, Attr(story, 3, "TatechuyokoXOffset"));
            Assert.Equal(InDesign.idKentenCharacter.idKentenWhiteSesameDot, Attr(story, 4, "KentenKind"));
            Assert.Equal(InDesign.idRubyKentenPosition.idBelowLeft, Attr(story, 4, "KentenPosition"));
            Assert.Equal(InDesign.idCharacterAlignment.idAlignICFBottom, Attr(story, 5, "CharacterAlignment"));
            Assert.Equal(true, Attr(story, 6, "BunriKinshi"));
            Assert.Equal(true, Attr(story, 7, "OTFRomanItalics"));
            Assert.Equal(3d, Attr(story, 8, "BaselineShift"));
        }

        [Fact]
        public void CharacterStylesAreLookedUpAndMissingOnesCounted()
        {
            var style = doc.CharacterStyleGroupList.Keep(new CharacterStyleGroup { Name = "強調" }).CharacterStyleList.Keep(new CharacterStyle { Name = "赤" });
            var story = InsertStory("<p><cstyle name=\"強調/赤\">赤</cstyle><cstyle name=\"なし\">無</cstyle><unknown>?</unknown></p>");
            Assert.Same(style, Attr(story, 1, "AppliedCharacterStyle"));
            Assert.Equal("赤無?\r", (string)story.Contents);
            Assert.Equal(2, dataErr);
            Assert.Contains("文字スタイル「なし」が見つかりません。", LogText());
            Assert.Contains("タグ「unknown」は処理できません。", LogText());
        }

        [Fact]
        public void MalformedInputFails()
        {
            var story = (Story)frame.ParentStory;
            Assert.False(SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam(), story, frame, "<p>閉じない<b>タグ</p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, ref over, ref repair, new CustomJidori(null)));
            Assert.Equal("", (string)story.Contents);
        }

        [Fact]
        public void CellAndTextPathGetTheirText()
        {
            var cell = new Cell();
            Assert.True(SpicyTagCellInsert.InsertString(app, doc, frame, new Table(), null, new tagDataParam(), cell, "<tablecell><p>セル<b>太</b></p></tablecell>", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            Assert.Equal("セル太", (string)cell.Contents);
            var raw = new Cell();
            Assert.True(SpicyTagCellInsert.InsertString(app, doc, frame, new Table(), null, new tagDataParam(), raw, "<?xml version=\"1.0\"?><tablecell><p>生</p></tablecell>", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            Assert.Equal("生", (string)raw.Contents);
            Assert.Equal("Bold", cell.Text.Attribute(3, "FontStyle"));

            var story = (Story)frame.ParentStory;
            Assert.True(SpicyTagTextPathInsert.InsertString(app, doc, null, new tagDataParam(), story, new GraphicLine(), "<p>パス<u>線</u></p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            Assert.Equal("パス線\r", (string)story.Contents);
            Assert.Equal(true, story.Attribute(3, "Underline"));
        }
    }
}
