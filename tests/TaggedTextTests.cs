/*
 * Feeds tagged text through the story, cell and text-path insertion routines into an in-memory
 * document model. It checks the resulting contents, per-character attributes, created frames and
 * hyperlinks, and the error counters. Each test gets a new Application with one document holding a
 * single frame, 100 wide and 200 high, and a log writer over a MemoryStream. The counters go to
 * InsertString by ref, so they add up across the calls within one test. Attribute indices are
 * 1-based character positions in the story, with each paragraph return taking one position.
 */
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
        /// <summary>
        /// Counters passed by ref to every insertion; dataErr counts tag and data errors, noPath
        /// missing image files, and tex every TeX tag met, whether it succeeds or fails.
        /// </summary>
        int dataErr, noPath, tex, over, repair;

        public TaggedTextTests()
        {
            doc = ((Documents)app.Documents).Add();
            frame = (TextFrame)doc.TextFrames.Add(null, InDesign.idLocationOptions.idAtEnd, null, null);
            // Bounds are top, left, bottom, right: 200 high and 100 wide, which the heading-frame
            // tests below rely on.
            frame.GeometricBounds = new double[] { 0, 0, 200, 100 };
            frame.Label = "本文";
            // AutoFlush sends each log line straight to the MemoryStream, so LogText sees it
            // without a Flush.
            log = new StreamWriter(new MemoryStream()) { AutoFlush = true };
        }

        string LogText()
        {
            // Rewinds before reading. The reader is left undisposed, because disposing it would
            // close the shared stream. Reading to the end also leaves Position at the end, so
            // later log lines append.
            log.BaseStream.Position = 0;
            return new StreamReader(log.BaseStream).ReadToEnd();
        }

        /// <summary>
        /// Inserts into the frame's own story with default tag parameters and no custom jidori
        /// table, asserts success and returns the story.
        /// </summary>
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
            // Positions: 前1 太2 斜3 後4 return5 x6 2 at 7 字8 return9. So 3 is bold italic from the
            // nesting, 4 has no style after </b>, and size 14 stops at </font>, leaving 9
            // unchanged.
            var story = InsertStory("<p>前<b>太<i>斜</i></b>後</p>\r\n<p>x<sup>2</sup><font size=\"14\" name=\"Osaka\">字</font></p>");
            Assert.Equal("前太斜後\rx2字\r", (string)story.Contents);
            Assert.Equal("Bold", Attr(story, 2, "FontStyle"));
            Assert.Equal("Bold Italic", Attr(story, 3, "FontStyle"));
            Assert.Equal("", Attr(story, 4, "FontStyle") ?? "");
            Assert.Equal(InDesign.idPosition.idSuperscript, Attr(story, 7, "Position"));
            Assert.Equal(14d, Attr(story, 8, "PointSize"));
            Assert.Equal("Osaka", Attr(story, 8, "AppliedFont"));
            Assert.NotEqual(14d, Attr(story, 9, "PointSize"));
            Assert.Equal(0, dataErr);
        }

        [Fact]
        public void PlainLinesBecomeParagraphsAndEntitiesAndBreaksAreKept()
        {
            // A plain line without <p> still becomes a paragraph ending in \r, <sr/> becomes a
            // forced line break \n, and the sc tag inserts the single character U+201C.
            var story = InsertStory("一行目\r\n二<sr/>行目<sc type=\"引用符\" kind=\"左二重引用符\"/>");
            Assert.Equal("一行目\r二\n行目\u201C\r", (string)story.Contents);
        }

        [Fact]
        public void CharacterTagsSetTheirAttributes()
        {
            var story = InsertStory("<p><u weight=\"0.5\" color=\"赤\">u</u><tcy hposition=\"1\">12</tcy><kenten kind=\"白ゴマ\" position=\"下\">k</kenten>"
                + "<chalign align=\"平均字面の下\">a</chalign><bunkin>b</bunkin><otf italic=\"true\">o</otf><shift offset=\"3\">s</shift></p>");
            // Each tag wraps one character, so positions 1 to 8 are u, 1, 2, k, a, b, o, s. The
            // tcy X offset is read at 3, the second digit of 12.
            Assert.Equal(true, Attr(story, 1, "Underline"));
            Assert.Equal(0.5, Attr(story, 1, "UnderlineWeight"));
            Assert.Equal("Magenta", Attr(story, 1, "UnderlineColor"));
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
            // Keep adds the object to the document list and returns it, so Assert.Same can compare
            // it with the applied style; the name "強調/赤" is resolved as group then style.
            var style = doc.CharacterStyleGroupList.Keep(new CharacterStyleGroup { Name = "強調" }).CharacterStyleList.Keep(new CharacterStyle { Name = "赤" });
            var story = InsertStory("<p><cstyle name=\"強調/赤\">赤</cstyle><cstyle name=\"なし\">無</cstyle><unknown>?</unknown></p>");
            Assert.Same(style, Attr(story, 1, "AppliedCharacterStyle"));
            Assert.Equal("赤無?\r", (string)story.Contents);
            // Two errors, from the unknown style name and the unknown tag; the text inside both
            // tags is still inserted.
            Assert.Equal(2, dataErr);
            Assert.Contains("文字スタイル「なし」が見つかりません。", LogText());
            Assert.Contains("タグ「unknown」は処理できません。", LogText());
        }

        [Fact]
        public void MalformedInputFails()
        {
            var story = (Story)frame.ParentStory;
            // An unclosed tag fails the whole insertion and leaves the story empty, with no
            // partial text.
            Assert.False(SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam(), story, frame, "<p>閉じない<b>タグ</p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, ref over, ref repair, new CustomJidori(null)));
            Assert.Equal("", (string)story.Contents);
        }

        [Fact]
        public void CellAndTextPathGetTheirText()
        {
            var cell = new Cell();
            // Cell insertion expects a tablecell root; the second call shows that an XML
            // declaration before it is accepted.
            Assert.True(SpicyTagCellInsert.InsertString(app, doc, frame, new Table(), null, new tagDataParam(), cell, "<tablecell><p>セル<b>太</b></p></tablecell>", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            // Unlike story insertion, the cell's contents end without a paragraph return.
            Assert.Equal("セル太", (string)cell.Contents);
            var raw = new Cell();
            Assert.True(SpicyTagCellInsert.InsertString(app, doc, frame, new Table(), null, new tagDataParam(), raw, "<?xml version=\"1.0\"?><tablecell><p>生</p></tablecell>", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            Assert.Equal("生", (string)raw.Contents);
            Assert.Equal("Bold", cell.Text.Attribute(3, "FontStyle"));

            var story = (Story)frame.ParentStory;
            // Text-path insertion writes into the given story, here the frame's, with a
            // GraphicLine as the path item.
            Assert.True(SpicyTagTextPathInsert.InsertString(app, doc, null, new tagDataParam(), story, new GraphicLine(), "<p>パス<u>線</u></p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, new CustomJidori(null)));
            Assert.Equal("パス線\r", (string)story.Contents);
            Assert.Equal(true, story.Attribute(3, "Underline"));
        }

        [Fact]
        public void HyperlinksGoToAddressesAndTextAnchors()
        {
            // Five hyperlink tags: a URL link, a target that defines the 章 destination, an anchor
            // link to it, an anchor link to an unknown name and one with no path. Only the URL and
            // the resolved anchor become hyperlinks, and the last two add one data error each.
            var story = InsertStory("<p><hyper path=\"https://example.com/\" name=\"例\" hilite=\"アウトライン\" bordercolor=\"ライトグレー\" borderstyle=\"点線\">ウェブ</hyper>"
                + "<hyper type=\"target\" destname=\"章\">章</hyper><hyper type=\"anchor\" destname=\"章\">前</hyper><hyper type=\"anchor\" destname=\"無\">無</hyper><hyper>空</hyper></p>");
            Assert.Equal("ウェブ章前無空\r", (string)story.Contents);
            Assert.Equal(2, doc.Hyperlinks.Count);
            Hyperlink url = doc.Hyperlinks["例"];
            Assert.Equal("ウェブ", ((Text)((HyperlinkTextSource)url.Source).SourceText).Contents);
            Assert.Equal("https://example.com/", ((HyperlinkURLDestination)url.Destination).DestinationURL);
            Assert.Equal(InDesign.idHyperlinkAppearanceHighlight.idOutline, url.Highlight);
            Assert.Equal(InDesign.idUIColors.idLightGray, url.BorderColor);
            Assert.Equal(InDesign.idHyperlinkAppearanceStyle.idDashed, url.BorderStyle);
            // Hyperlinks[2] is the anchor link, whose destination text is the character the target
            // tag marked.
            Assert.Equal("章", ((Text)((HyperlinkTextDestination)doc.Hyperlinks[2].Destination).DestinationText).Contents);
            Assert.Equal(2, dataErr);
            Assert.Contains("テキストアンカー「無」が見つかりません。", LogText());
            Assert.Contains("ハイパーリンクのURLがありません。", LogText());
        }

        [Fact]
        public void ParagraphAttributesStyleAlignAndDropCap()
        {
            // Only the first paragraph names the style. Position 4, the first character of the
            // next paragraph, has none applied, so paragraph attributes don't carry over.
            var style = doc.ParagraphStyleList.Keep(new ParagraphStyle { Name = "見出し" });
            var story = InsertStory("<p name=\"見出し\" align=\"右揃え\" dropcaplines=\"2\" dropcapchars=\"1\">冒頭</p>\r\n<p>次</p>");
            Assert.Same(style, Attr(story, 1, "AppliedParagraphStyle"));
            Assert.Equal(InDesign.idJustification.idRightAlign, Attr(story, 1, "Justification"));
            Assert.Equal(2, Convert.ToInt32(Attr(story, 1, "DropCapLines")));
            Assert.Null(Attr(story, 4, "AppliedParagraphStyle"));
        }

        [Fact]
        public void ShibariNarrowsTheCharactersFromItsOffsetAndLogsWhenItCantFit()
        {
            // The stand-in sets one line a paragraph, so a limit of 0 lines can never be met.
            var story = InsertStory("<p shibari=\"0\" shibarioffset=\"2\" stepvalue=\"10\">縛り</p>");
            // Narrowing starts at shibarioffset 2, so character 1 gets no HorizontalScale.
            // Stepping down by 10 without meeting the limit leaves character 2 at 30, and the
            // failure is logged and counted once.
            Assert.Null(Attr(story, 1, "HorizontalScale"));
            Assert.Equal(30d, (double)Attr(story, 2, "HorizontalScale"), 6);
            Assert.Contains("段落縛りが行えませんでした。", LogText());
            Assert.Equal(1, dataErr);
        }

        [Fact]
        public void AnchorBlockIndentsItsParagraphs()
        {
            // Contents 一\r二\r三\r四\r後\r. Positions 1 and 3 start the first block's paragraphs, 5
            // and 7 the second block's, and 9 the paragraph after both blocks.
            var story = InsertStory("<ancblock rindent=\"5\"><p>一</p><p>二</p></ancblock>\r\n<ancblock lindent=\"3\" indentfirst=\"true\"><p>三</p><p>四</p></ancblock>\r\n<p>後</p>");
            Assert.Equal("一\r二\r三\r四\r後\r", (string)story.Contents);
            Assert.Equal(5d, Attr(story, 1, "RightIndent"));
            Assert.Equal(5d, Attr(story, 3, "RightIndent"));
            // With indentfirst, the left indent goes only to the block's first paragraph, so
            // position 7 gets none.
            Assert.Equal(3d, Attr(story, 5, "LeftIndent"));
            Assert.Equal(0d, Attr(story, 7, "LeftIndent") ?? 0d);
            Assert.Equal(0d, Attr(story, 9, "RightIndent") ?? 0d);
        }

        [Fact]
        public void HeadingSpanningColumnsGetsItsOwnFrameAndNextColumnStarts()
        {
            ((TextFramePreference)frame.TextFramePreferences).TextColumnCount = 2;
            doc.ObjectStyleList.Keep(new ObjectStyle { Name = "見出し枠" });
            // The full-width heading leaves the story for a second frame. Its bounds {0, 70, 200,
            // 100} take the 30 from hight in from the frame's right edge at 100, over the full 200
            // height.
            var story = InsertStory("<p dannukimidashi=\"全段\" framestyle=\"見出し枠\" hight=\"30\">大<b>見出し</b></p>\r\n<p startposition=\"次段\">段頭</p>\r\n<p>続き</p>");
            Assert.Equal(2, doc.TextFrames.Count);
            var heading = (TextFrame)doc.TextFrames[2];
            Assert.Equal("大見出し", (string)heading.Contents);
            Assert.Equal("Bold", ((Story)heading.ParentStory).Attribute(2, "FontStyle"));
            Assert.Equal(new object[] { 0d, 70d, 200d, 100d }, (object[])heading.GeometricBounds);
            Assert.Equal("段頭\r続き\r", (string)story.Contents);
            // The paragraph after the heading starts in the next column; the one after that, at
            // position 4, starts anywhere.
            Assert.Equal(InDesign.idStartParagraph.idNextColumn, Attr(story, 1, "StartParagraph"));
            Assert.Equal(InDesign.idStartParagraph.idAnywhere, Attr(story, 4, "StartParagraph"));
        }

        [Fact]
        public void HeadingFrameSpansItsColumnsAndIsPlacedByItsOffsetsAndWidth()
        {
            var tfp = (TextFramePreference)frame.TextFramePreferences;
            tfp.TextColumnCount = 3;
            tfp.TextColumnGutter = 10;
            doc.ObjectStyleList.Keep(new ObjectStyle { Name = "見出し枠" });
            doc.ObjectStyleList.Keep(new ObjectStyle { Name = "横見出し", StoryPreferences = new StoryPreference { StoryOrientation = InDesign.idStoryHorizontalOrVertical.idHorizontal } });
            InsertStory("<p dannukimidashi=\"2\" framestyle=\"見出し枠\" hight=\"30\">二段</p>\r\n<p dannukimidashi=\"全段\" framestyle=\"見出し枠\" hight=\"30\" width=\"120\">中央</p>\r\n"
                + "<p dannukimidashi=\"全段\" framestyle=\"横見出し\" hight=\"30\" xoffset=\"20\">横</p>");
            // Three columns with 10 gutters split the 200 height into 60 each, so two columns span
            // 60+10+60 = 130 from the top. The 30-wide heading sits at x 70 to 100.
            Assert.Equal(new object[] { 0d, 70d, 130d, 100d }, (object[])((TextFrame)doc.TextFrames[2]).GeometricBounds);
            // A width of 120 centres on the 200 height (40 to 160), and the 30-wide frame lands at
            // x 35 to 65.
            Assert.Equal(new object[] { 40d, 35d, 160d, 65d }, (object[])((TextFrame)doc.TextFrames[3]).GeometricBounds);
            // With a horizontal story orientation, the 30 height runs along y, moved down by
            // xoffset 20 (20 to 50), across the full 100 width.
            Assert.Equal(new object[] { 20d, 0d, 50d, 100d }, (object[])((TextFrame)doc.TextFrames[4]).GeometricBounds);
        }

        [Fact]
        public void RubyIsGroupOrPerCharacterAndNeedsItsReading()
        {
            var story = InsertStory("<p><ruby space=\"調整しない\"><rb>漢字</rb><rp>(</rp><rt>かんじ</rt><rp>)</rp></ruby><ruby kind=\"モノルビ\" position=\"下\" align=\"肩付き\" size=\"6\" overhang=\"親１文字分\">"
                + "<rb>東京</rb><rt>とう/きょう</rt></ruby><ruby kind=\"モノルビ\" space=\"アキ121\" overhang=\"無制限\"><rb>大阪</rb><rt>おおさか</rt></ruby><ruby><rb>無</rb></ruby><ruby><rb>今日</rb><rt>きょ/う</rt></ruby></p>");
            Assert.Equal("漢字東京大阪無今日\r", (string)story.Contents);
            // Positions: 漢1 字2 東3 京4 大5 阪6 無7 今8 日9. The slash in きょ/う splits the reading even
            // with no kind given, so 日 gets う alone.
            Assert.Equal("う", Attr(story, 9, "RubyString"));
            // The rp parentheses are dropped, and 漢字 keeps one reading as a group over positions 1
            // and 2.
            Assert.Equal(InDesign.idRubyTypes.idGroupRuby, Attr(story, 2, "RubyType"));
            Assert.Equal("かんじ", Attr(story, 1, "RubyString"));
            Assert.Equal(InDesign.idRubyAlignments.idRubyCenter, Attr(story, 1, "RubyAlignment"));
            Assert.Equal(InDesign.idRubyTypes.idPerCharacterRuby, Attr(story, 4, "RubyType"));
            Assert.Equal("きょう", Attr(story, 4, "RubyString"));
            Assert.Equal(InDesign.idRubyKentenPosition.idBelowLeft, Attr(story, 3, "RubyPosition"));
            Assert.Equal(InDesign.idRubyAlignments.idRubyLeft, Attr(story, 3, "RubyAlignment"));
            Assert.Equal(InDesign.idRubyOverhang.idRubyOverhangOneChar, Attr(story, 4, "RubyParentOverhangAmount"));
            Assert.Equal(InDesign.idRubyParentSpacing.idRubyParentNoAdjustment, Attr(story, 1, "RubyParentSpacing"));
            Assert.Equal(InDesign.idRubyParentSpacing.idRubyParent121Aki, Attr(story, 5, "RubyParentSpacing"));
            Assert.Equal(InDesign.idRubyOverhang.idRubyOverhangNoLimit, Attr(story, 5, "RubyParentOverhangAmount"));
            Assert.Equal(6d, Attr(story, 3, "RubyFontSize"));
            // A mono reading that doesn't split into one part a character goes over the whole base.
            Assert.Equal(InDesign.idRubyTypes.idGroupRuby, Attr(story, 5, "RubyType"));
            // A ruby with no rt keeps its base 無 without a reading and adds one logged error.
            Assert.Null(Attr(story, 7, "RubyString"));
            Assert.Equal(1, dataErr);
            Assert.Contains("ルビ「無」にルビ文字列がありません。", LogText());
        }

        [Fact]
        public void WarichuAndJidoriSetTheirText()
        {
            // Contents 本割注\n二行字取\r: <wr/> becomes \n inside the warichu, characters 2 to 6 carry
            // the warichu attributes, and 8, the first of 字取, carries only jidori 4.
            var story = InsertStory("<p>本<wari lines=\"2\" justify=\"センター均等\">割注<wr/>二行</wari><jidori span=\"4\">字取</jidori></p>");
            Assert.Equal("本割注\n二行字取\r", (string)story.Contents);
            Assert.Equal(true, Attr(story, 2, "Warichu"));
            Assert.Equal((short)2, Attr(story, 4, "WarichuLines"));
            Assert.Equal(InDesign.idWarichuAlignment.idCenterJustified, Attr(story, 6, "WarichuAlignment"));
            Assert.NotEqual(true, Attr(story, 8, "Warichu"));
            Assert.Equal((short)4, Attr(story, 8, "Jidori"));
        }

        [Fact]
        public void PersonNamesGetReadingsVariantsAndSpacing()
        {
            // Readings in parentheses become ruby and leave the text, and ＜jp90＞ applies to the
            // character before it (太, position 4). A leading g in a reading gives group ruby, and
            // a name without exactly one full-width space can't be split into family and given
            // names.
            var story = InsertStory("<p><jinmei span=\"6\" position=\"下\" gaijifont=\"外字\">山(やま)田　太＜jp90＞郎</jinmei>|<jinmei span=\"4\" method=\"字空き\">林(gはやし)　一</jinmei>|<jinmei>一　二　三</jinmei></p>");
            Assert.Equal("山田　太郎|林　一|一　二　三\r", (string)story.Contents);
            Assert.Equal("やま", Attr(story, 1, "RubyString"));
            Assert.Equal(InDesign.idRubyKentenPosition.idBelowLeft, Attr(story, 1, "RubyPosition"));
            Assert.Equal(InDesign.idAlternateGlyphForms.idJIS90Form, Attr(story, 4, "GlyphForm"));
            Assert.Equal("外字", Attr(story, 4, "AppliedFont"));
            Assert.Equal(250d, Attr(story, 1, "Tracking"));
            // Spreading with span 6 sets tracking 250 on 山, while 郎, the name's last character,
            // gets none.
            Assert.Null(Attr(story, 5, "Tracking"));
            Assert.Equal("はやし", Attr(story, 7, "RubyString"));
            Assert.Equal(InDesign.idRubyTypes.idGroupRuby, Attr(story, 7, "RubyType"));
            Assert.Equal((short)4, Attr(story, 9, "Jidori"));
            Assert.Equal(1, dataErr);
            Assert.Contains("人名「一　二　三」は姓と名に分けられません。", LogText());
        }

        [Fact]
        public void CustomSpacingTableOverridesTheMethod()
        {
            string path = Path.GetTempFileName();
            // The table is written as UTF-16 with a header row. Its three data rows are expected
            // on 林, the space and 一 in turn, giving tracking 500, horizontal scale 80 and tracking
            // -100.
            File.WriteAllLines(path, new[] { "キー,字下げ,字送り,横比率,縦比率", "Y4111,0,500,90,100", "Y4112,0,0,80,100", "Y4113,0,-100,100,100" }, System.Text.Encoding.Unicode);
            var story = (Story)frame.ParentStory;
            bool ok = SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam(), story, frame, "<p><jinmei span=\"4\">林　一</jinmei></p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, ref over, ref repair, new CustomJidori(path));
            Assert.True(ok);
            Assert.Equal(500d, Attr(story, 1, "Tracking"));
            Assert.Equal(80d, Attr(story, 2, "HorizontalScale"));
            Assert.Equal(-100d, Attr(story, 3, "Tracking"));
            File.Delete(path);
        }

        [Fact]
        public void CompositionVariantsAndGlyphCodes()
        {
            // Positions count characters, so the supplementary character takes one position and
            // the cid glyph is the object replacement character at 7. The full-width ２ offset is
            // read as 2; offset z and code XYZ each log an error and add nothing.
            var story = InsertStory("<p><gousei presize=\"40\">株式</gousei><cvar kind=\"aalt\" offset=\"２\">辺</cvar><cvar code=\"20B9F\">x</cvar><cvar kind=\"aalt\" offset=\"z\">y</cvar>"
                + "<unicode code=\"9AD9\"/><unicode code=\"XYZ\"/><cid code=\"1234\"/></p>");
            Assert.Equal(40d, Attr(story, 1, "HorizontalScale"));
            Assert.Equal(50d, Attr(story, 2, "HorizontalScale"));
            Assert.Equal(new object[] { "aalt", 2 }, ((object[])Attr(story, 3, "OpenTypeFeatures"))[0]);
            Assert.Equal("株式辺\U00020B9Fy\u9AD9\uFFFC\r", (string)story.Contents);
            Assert.Contains("<cSpecialGlyph:1234>", (string)Attr(story, 7, "PlacedText"));
            Assert.Equal(2, dataErr);
            Assert.Contains("異体字「aalt」は指定できません。", LogText());
            Assert.Contains("文字コード「XYZ」は挿入できません。", LogText());
        }

        [Fact]
        public void ImagesArePlacedAndMissingOnesCounted()
        {
            // a.png is written to the image folder, while b.png is left absent so that it counts
            // in noPath rather than dataErr.
            string folder = Path.Combine(Path.GetTempPath(), "spicy-img");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "a.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            var story = (Story)frame.ParentStory;
            Assert.True(SpicyTagStoryInsert.InsertString(app, doc, null, new tagDataParam { image = folder }, story, frame, "<p>図<img>a.png</img><img>b.png</img></p>", "", log, 1,
                ref dataErr, ref noPath, ref tex, ref over, ref repair, new CustomJidori(null)));
            Assert.Equal("図\uFFFC\r", (string)story.Contents);
            var placed = (Rectangle)Attr(story, 2, "Anchored");
            Assert.Equal(Path.Combine(folder, "a.png"), ((dynamic)placed.Graphics[1]).ItemLink.FilePath);
            Assert.Equal(1, noPath);
            Assert.Contains("b.png」が見つかりません。", LogText());
        }

        [Fact]
        public void AnchoredFrameHoldsItsTextAndTheBlockLeadingClearsIt()
        {
            var story = InsertStory("<ancblock><p>前<anchor width=\"35\" height=\"100\" style=\"無い\">枠の<b>中</b></anchor>後</p></ancblock>\r\n<p>次</p>");
            var anchored = (TextFrame)Attr(story, 2, "Anchored");
            Assert.Equal("枠の中", (string)anchored.Contents);
            Assert.Equal("Bold", ((Story)anchored.ParentStory).Attribute(3, "FontStyle"));
            Assert.Equal(new object[] { 0d, 0d, 100d, 35d }, (object[])anchored.GeometricBounds);
            // The block's last character gets a leading that takes the next line below the frame.
            Assert.IsType<double>(Attr(story, 4, "Leading"));
            // Position 4 is the return ending the block's paragraph; position 6, in the next
            // paragraph, keeps auto leading.
            Assert.True((double)Attr(story, 4, "Leading") > 21);
            Assert.Equal(InDesign.idLeading.idAuto, Attr(story, 6, "Leading") ?? InDesign.idLeading.idAuto);
            Assert.Contains("オブジェクトスタイル「無い」が見つかりません。", LogText());
        }

        [Fact]
        public void EnclosedCharactersAndTheirSpaceThatGoesAtALineEnd()
        {
            // An enclosure followed by text gets an ideographic space after it at 50% width from
            // outerspace 0.5. The one before <sr/> and the one at the paragraph end get no space.
            var story = InsertStory("<p><kakomikei inset=\"1\" outerspace=\"0.5\">1</kakomikei>中<kakomikei outerspace=\"0.5\">2</kakomikei><sr/>次</p>"
                + "<p>前<kakomikei outerspace=\"1\">囲</kakomikei></p>");
            Assert.Equal("\uFFFC\u3000中\uFFFC\n次\r前\uFFFC\r", (string)story.Contents);
            var enclosure = (TextFrame)Attr(story, 1, "Anchored");
            Assert.Equal("1", (string)enclosure.Contents);
            Assert.Equal(0.5, Convert.ToDouble(enclosure.StrokeWeight));
            Assert.Equal(50d, Attr(story, 2, "HorizontalScale"));
        }

        [Fact]
        public void KnockedOutTextBecomesAnOutlineWithItsColoursAndShadow()
        {
            var story = InsertStory("<p>前<aminuki fcolor=\"紙色\" ftint=\"90\" bcolor=\"黒\" btint=\"80\" drpdistance=\"1mm\" drpopacity=\"75\" drpswatch=\"青\">白</aminuki>"
                + "<aminuki fcolor=\"紙色\" bcolor=\"黒\" outline=\"あり\" lcolor=\"赤\" lwidth=\"0.3\">線</aminuki></p>");
            Assert.Equal("前\uFFFC\uFFFC\r", (string)story.Contents);
            var outline = (Polygon)Attr(story, 2, "Anchored");
            Assert.Equal("白", outline.OutlinedText);
            Assert.Equal("Paper", outline.FillColor);
            Assert.Equal(90d, outline.FillTint);
            Assert.Equal("Black", outline.StrokeColor);
            Assert.Equal(80d, outline.StrokeTint);
            var shadow = (DropShadowSetting)outline.TransparencySettings.DropShadowSettings;
            Assert.Equal(InDesign.idShadowMode.idDrop, shadow.Mode);
            Assert.Equal("1mm", shadow.Distance);
            Assert.Equal(75d, shadow.Opacity);
            Assert.Equal("Cyan", shadow.EffectColor);
            var lined = (Polygon)Attr(story, 3, "Anchored");
            Assert.Equal("Magenta", lined.StrokeColor);
            Assert.Equal(0.3, lined.StrokeWeight);
            Assert.Equal(default(InDesign.idShadowMode), lined.TransparencySettings.DropShadowSettings.Mode);
        }

        [Fact]
        public void TexFormulaBecomesAnInlineEpsAndABrokenOneIsLogged()
        {
            // The TeX chain of the user settings, pointed at this machine's platex, dvips and gs.
            var settings = VelveLia.Properties.Settings.Default;
            settings.TexProgFolder = "/usr/bin";
            settings.TexProgList = "platex,dvips,gs";
            // %1 stands for the work file's base name, so the first formula runs as tex1 and ends
            // as tex1.eps.
            settings.TexParamList = "-interaction=nonstopmode %1.tex,-q -D 1200 %1.dvi -o %1.ps,-dSAFER -q -dBATCH -dNOPAUSE -sDEVICE=eps2write -dEPSCrop -sOutputFile=%1.eps %1.ps";
            settings.TexOKFileList = "%1.dvi,%1.ps,%1.eps";
            settings.TexPreamble = "\\documentclass{jarticle}\r\n\\pagestyle{empty}\r\n\\begin{document}";
            settings.TexPostScript = "\\end{document}";
            settings.TexWorkFolder = Path.Combine(Path.GetTempPath(), "spicy-tex");
            // The first formula runs through all three programs and is placed as tex1.eps. The
            // second is incomplete, fails in platex and is logged as one data error, yet both
            // count in tex.
            var story = InsertStory("<p>式<tex vscale=\"80\">$x^2$</tex>と<tex>$\\frac{a}{$</tex></p>");
            Assert.Equal("式\uFFFCと\r", (string)story.Contents);
            var rect = (Rectangle)Attr(story, 2, "Anchored");
            string eps = ((dynamic)rect.Graphics[1]).ItemLink.FilePath;
            Assert.Equal(Path.Combine(settings.TexWorkFolder, "tex1.eps"), eps);
            // TexAnchoredRectanges reads the placed EPS and yields the Height that the rectangle's
            // y extent must equal.
            var box = new TexAnchoredRectanges(rect, eps);
            Assert.True(box.Success);
            var bounds = ((object[])rect.GeometricBounds).Select(Convert.ToDouble).ToArray();
            Assert.Equal(box.Height, bounds[2] - bounds[0]);
            Assert.True(bounds[3] > bounds[1]);
            // The tkeyx label holds the work file's base name, and vscale 80 becomes the vertical
            // scale.
            Assert.Equal("tex1", rect.ExtractLabel("tkeyx"));
            Assert.Equal(80d, rect.VerticalScale);
            Assert.Equal(2, tex);
            Assert.Equal(1, dataErr);
            Assert.Contains("をplatexで処理できませんでした。", LogText());
        }
    }
}
