/*
 * Tests the Util helpers: text width and digit checks, number and address conversion, image
 * binarisation, file encoding detection, path and file name helpers, command-file detection,
 * delete-line parsing, SQL name parsing, process exit codes, and table and cell prefix splitting.
 * Each test instance makes its own temporary folder in the constructor and deletes it in Dispose.
 * xUnit builds a new instance for every test, so file-based tests never see each other's files.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using VelveLia;
using Xunit;

namespace SpicyTests
{
    public class UtilTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so parallel or repeated runs get
        /// distinct folders.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "util-" + Guid.NewGuid().ToString("N"));

        public UtilTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The recursive delete also removes folders the tests create, such as "sub" and "made".
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void DigitAndWidthChecks()
        {
            // Return codes shown here: 0 when every character is a half-width digit, -1 for a
            // decimal point unless the second argument allows it, -2 for empty and -3 for null.
            // The optional array lists extra allowed characters, such as '-'.
            Assert.Equal(0, Util.CheckHalfNumber("123", false));
            Assert.Equal(-1, Util.CheckHalfNumber("1.5", false));
            Assert.Equal(0, Util.CheckHalfNumber("1.5", true));
            Assert.Equal(0, Util.CheckHalfNumber("1-5", false, new[] { '-' }));
            Assert.Equal(-2, Util.CheckHalfNumber("", false));
            Assert.Equal(-3, Util.CheckHalfNumber(null, false));
            // A full-width digit passes and a kanji numeral fails. IsAllNumber is true for "第3章",
            // so one half-width digit among other characters is enough.
            Assert.True(Util.ChecNumber('５'));
            Assert.False(Util.ChecNumber('五'));
            Assert.True(Util.IsAllNumber("第3章"));
            Assert.False(Util.IsAllNumber("第三章"));
            // Full-width letters, digits and symbols become half-width and are upper-cased: 'ａ'
            // becomes 'A'.
            Assert.Equal("AB1&X", Util.ConvertToHankaku("ａＢ１＆X"));
            // Each digit maps to its full-width form, and any non-digit makes the result null.
            Assert.Equal("１２０", Util.HalfNumberToBigNumber("120"));
            Assert.Null(Util.HalfNumberToBigNumber("12a"));
            // Padding only lengthens, so "12345" comes back unchanged at width 4.
            Assert.Equal("0042", Util.AddFrontZero("42", 4));
            Assert.Equal("12345", Util.AddFrontZero("12345", 4));
            // The expected value uses the current culture's "N" format, so this holds in any
            // culture. A negative input gives an empty string.
            Assert.Equal(1234.5m.ToString("N"), Util.ConvertDecimalToString("1234.5"));
            Assert.Equal("", Util.ConvertDecimalToString("-1"));
        }

        /// <summary>
        /// A white pixel beside a dark grey (40,40,40) pixel. It is built afresh on each call, so
        /// every conversion starts from an untouched source.
        /// </summary>
        static Bitmap TwoPixels()
        {
            var bmp = new Bitmap(2, 1, PixelFormat.Format24bppRgb);
            bmp.SetPixel(0, 0, Color.White);
            bmp.SetPixel(1, 0, Color.FromArgb(40, 40, 40));
            return bmp;
        }

        [Fact]
        public void BinarisationKeepsWhiteWhiteAndDarkBlack()
        {
            string path = Path.Combine(dir, "mono.bmp");
            // The 1bpp result is saved and reloaded, so the pixels are read back from the BMP
            // file.
            using (var one = Util.Get1bppIndexedImage(TwoPixels()))
                one.Save(path, ImageFormat.Bmp);
            using (var back = new Bitmap(path))
            {
                Assert.Equal(Color.White.ToArgb(), back.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(1, 0).ToArgb());
            }

            using (var bin = Util.GetBinaryImage(TwoPixels()))
            {
                Assert.Equal(Color.White.ToArgb(), bin.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bin.GetPixel(1, 0).ToArgb());
            }
            // A 16bpp RGB565 source gives null instead of a binary image.
            Assert.Null(Util.GetBinaryImage(new Bitmap(1, 1, PixelFormat.Format16bppRgb565)));

            string path2 = Path.Combine(dir, "create.bmp");
            Util.Create1bppImage(TwoPixels(), path2);
            using (var back = new Bitmap(path2))
            {
                // Create1bppImage writes straight to the path, and the reloaded file must be 1bpp
                // indexed.
                Assert.Equal(PixelFormat.Format1bppIndexed, back.PixelFormat);
                Assert.Equal(Color.White.ToArgb(), back.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(1, 0).ToArgb());
            }
        }

        /// <summary>
        /// Each case writes the same CSV text in one encoding, with or without its preamble. The
        /// detected code page must match, including UTF-16 with no BOM.
        /// </summary>
        [Theory]
        [InlineData("utf-8", false)]
        [InlineData("utf-8", true)]
        [InlineData("utf-16", true)]
        [InlineData("utf-16BE", true)]
        [InlineData("utf-16", false)]
        [InlineData("shift_jis", false)]
        [InlineData("euc-jp", false)]
        [InlineData("iso-2022-jp", false)]
        public void FileEncodingIsDetected(string name, bool bom)
        {
            var enc = Encoding.GetEncoding(name);
            string path = Path.Combine(dir, "text.csv");
            // Kanji, kana, digits and CRLF give the detector multibyte content to work on.
            var body = enc.GetBytes("氏名,ふりがな,住所\r\n山田太郎,やまだたろう,東京都千代田区1-2-3\r\n");
            using (var f = File.Create(path))
            {
                if (bom) { var pre = enc.GetPreamble(); f.Write(pre, 0, pre.Length); }
                f.Write(body, 0, body.Length);
            }
            // Comparing code pages lets the check pass whichever Encoding instance the detector
            // returns.
            Assert.Equal(enc.CodePage, Util.GetFileEncoding(path).CodePage);
        }

        [Fact]
        public void UnknownOrMissingFilesFallBackToTheDefaultEncoding()
        {
            string path = Path.Combine(dir, "ascii.txt");
            File.WriteAllText(path, "plain ascii");
            // Pure ASCII text and a missing file both fall back to Encoding.Default.
            Assert.Equal(Encoding.Default, Util.GetFileEncoding(path));
            Assert.Equal(Encoding.Default, Util.GetFileEncoding(Path.Combine(dir, "none.txt")));
        }

        [Fact]
        public void NumberAndAddressConversion()
        {
            // Mode 1 swaps digit widths ("1" to "１", "１２" to "12"), mode 2 makes all digits
            // half-width and mode 3 makes all full-width. Mode 4 writes kanji digit by digit
            // ("105" to "一〇五"), or positionally when the last flag is true ("15" to "十五"). Mode 9
            // gives "".
            Assert.Equal("第１章12節", Util.CharacterConvert("第1章１２節", 1, null, false));
            Assert.Equal("112", Util.CharacterConvert("１1２", 2, null, false));
            Assert.Equal("１１２", Util.CharacterConvert("１1２", 3, null, false));
            Assert.Equal("一〇五番地", Util.CharacterConvert("１05番地", 4, null, false));
            Assert.Equal("十五丁目二十番三", Util.CharacterConvert("15丁目20番3", 4, null, true));
            Assert.Equal("", Util.CharacterConvert("x", 9, null, false));
            // The table's character pairs are applied after the conversion, turning '丁' into 'ー'.
            var table = new ArrayList { new aTable('丁', 'ー') };
            Assert.Equal("三ー目", Util.CharacterConvert("3丁目", 4, table, false));
            // Mode 5 reads the digits as a decimal and formats it with "N".
            Assert.Equal(12.5m.ToString("N"), Util.CharacterConvert("１２.５", 5, null, false));
        }

        [Fact]
        public void CharacterConvertXmlLeavesTagsAndImagePathsAlone()
        {
            // Only text between tags is converted, so the attribute value 12 stays half-width.
            // Text after "< img>" is left alone, and one invalid mode-5 value empties the whole
            // result.
            Assert.Equal("１<b size=\"12\">２</b>３", Util.CharacterConvertXml("1<b size=\"12\">2</b>3", 3, null, false));
            Assert.Equal("< img>a1.png", Util.CharacterConvertXml("< img>a1.png", 3, null, false));
            Assert.Equal("", Util.CharacterConvertXml("x<b>1.2.3</b>", 5, null, false));
        }

        [Fact]
        public void FileAndPathHelpers()
        {
            // The trailing line break is trimmed and code 9 appends ".png". An existing extension
            // is kept, and code 17 returns a fixed label instead of a file name.
            Assert.Equal("photo.png", Util.AddImageFileExtension("photo\r\n", 9));
            Assert.Equal("photo.tif", Util.AddImageFileExtension("photo.tif", 2));
            Assert.Equal("テキストフレーム変換", Util.AddImageFileExtension("photo", 17));
            Assert.Equal("memo.txt", Util.AddTextFileExtension("memo", 1));
            Assert.Equal("", Util.AddTextFileExtension("\r\n", 1));
            // Text up to and including the first underscore is dropped, but a leading underscore
            // is kept.
            Assert.Equal("本文.indd", Util.GetAutoDocumentName("20240101_本文.indd"));
            Assert.Equal("_本文", Util.GetAutoDocumentName("_本文"));
            // A trailing ":page" is split off, while a drive-letter colon leaves a single element.
            // Empty input gives null.
            Assert.Equal(new[] { "a/b.pdf", "3" }, Util.GetPDFPathPage("a/b.pdf:3"));
            Assert.Equal(new[] { "C:\\b.ai" }, Util.GetPDFPathPage("C:\\b.ai"));
            Assert.Null(Util.GetPDFPathPage(""));
            // Only lower-case ".xls" (0) and ".xlsx" (1) are recognised. Upper case gives -2 and
            // empty gives -1.
            Assert.Equal(0, Util.GetExcelVersioFromFileExtention("a.xls"));
            Assert.Equal(1, Util.GetExcelVersioFromFileExtention("a.xlsx"));
            Assert.Equal(-2, Util.GetExcelVersioFromFileExtention("a.XLS"));
            Assert.Equal(-1, Util.GetExcelVersioFromFileExtention(""));
            // Empty and separator-free paths give -2, and a path containing a backslash gives 1.
            Assert.Equal(-2, Util.ChexkPath(""));
            Assert.Equal(-2, Util.ChexkPath("relative"));
            Assert.Equal(1, Util.ChexkPath("a\\b"));
        }

        [Fact]
        public void CommandFilesAreRecognisedByTheirLeadingComment()
        {
            string yes = Path.Combine(dir, "cmd.xml"), no = Path.Combine(dir, "other.xml");
            File.WriteAllText(yes, "<?xml version=\"1.0\"?>\n<!-- バリアブルプリント・リモート処理指示ファイル -->\n<root/>");
            File.WriteAllText(no, "<?xml version=\"1.0\"?>\n<root><!-- バリアブルプリント・リモート処理指示ファイル --></root>");
            // The marker comment counts right after the declaration or as the root's first child,
            // but not after four sibling elements. A missing file is false.
            Assert.True(Util.IsCommandFile(yes));
            Assert.True(Util.IsCommandFile(no));
            File.WriteAllText(no, "<?xml version=\"1.0\"?>\n<root><a/><b/><c/><d/><!-- バリアブルプリント・リモート処理指示ファイル --></root>");
            Assert.False(Util.IsCommandFile(no));
            Assert.False(Util.IsCommandFile(Path.Combine(dir, "none.xml")));
        }

        [Fact]
        public void RemoveFolderFilesDeletesFilesOnly()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // Files go and subfolders stay. The second argument creates a folder that is missing.
            Util.RemoveFolderFiles(dir);
            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(Directory.Exists(Path.Combine(dir, "sub")));
            string made = Path.Combine(dir, "made");
            Util.RemoveFolderFiles(made, true);
            Assert.True(Directory.Exists(made));
        }

        [Fact]
        public void DeleteLinesAndGraphOffsets()
        {
            // "5-3" expands to 3,4,5 despite its order, and the numbers come back sorted. 40 and
            // "x" are not among the first five, which end in a zero fill.
            var lines = Util.GetDeleteLine("5-3;1;40;x");
            Assert.Equal(new[] { 1, 3, 4, 5, 0 }, new[] { lines[0], lines[1], lines[2], lines[3], lines[4] });
            // Index 29 holding 30 shows the array has at least 30 entries.
            Assert.Equal(30, Util.GetDeleteLine("1-30")[29]);
            Assert.Equal(0, Util.GetDeleteLine(null)[0]);
            // A circled digit gives its value, and a plain '7' gives 0.
            Assert.Equal(7, Util.GetOffsetNumberForGraphparameter('⑦'));
            Assert.Equal(0, Util.GetOffsetNumberForGraphparameter('7'));
        }

        [Fact]
        public void SqlNamesFromTheCommandParameter()
        {
            // The result is flag, command, database. The flag is "1" after a "ct:" prefix, and the
            // database name defaults to the file name without folder or extension. A "db;name"
            // prefix overrides it and leaves the command with its leading colon.
            Assert.Equal(new[] { "0", "run", "sales" }, Util.GetSQLNames("c:/db/sales.mdf", "run"));
            Assert.Equal(new[] { "1", ":run", "stock" }, Util.GetSQLNames("sales.mdf", "ct:db;stock:run"));
            Assert.Equal(new[] { "1", "list", "sales" }, Util.GetSQLNames("sales.mdf", "ct:list"));
            Assert.Equal(new[] { "0", ":go", "stock" }, Util.GetSQLNames("sales.mdf", "db;stock:go"));
            // An extra colon segment or an empty file name gives null.
            Assert.Null(Util.GetSQLNames("sales.mdf", "ct:xx:run"));
            Assert.Null(Util.GetSQLNames("", "run"));
        }

        [Fact]
        public void ExecuteProgsReturnsTheExitCode()
        {
            // The process runs in the temporary folder and its exit code, 4, is returned. It needs
            // /bin/sh to exist.
            Assert.Equal(4, Util.ExecuteProgs(dir, "/bin/sh", "-c \"exit 4\""));
        }

        [Fact]
        public void TableAndCellDataSplitTheStylePrefix()
        {
            // The text after "％TS:" up to the next ％ is the style, and the rest is the body. A
            // missing closing ％ or a "％CS:" prefix gives null, and CellData returns "" for an
            // empty body.
            Assert.Equal(new[] { "表/罫線", "本文" }, Util.TableData("％TS:表/罫線％本文"));
            Assert.Null(Util.TableData("％TS:表"));
            Assert.Null(Util.TableData("％CS:表％本文"));
            Assert.Equal(new[] { "見出し", "" }, Util.CellData("％CS:見出し％"));
        }
    }
}
