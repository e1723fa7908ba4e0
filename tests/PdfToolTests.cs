/*
 * Drives the PDF split/join form, the PDF conversion form and a folder-checking dialog through
 * FormDriver, and asserts the message each handler shows and the files it writes. Each test
 * instance gets its own temporary folder with an out subfolder, created in the constructor and
 * deleted with its contents in Dispose, which xUnit calls after every test. Input PDFs are
 * generated with iTextSharp, with one labelled paragraph per page. They are read back to count
 * pages or to look at raw page content.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using VelveLia;
using Xunit;

namespace SpicyTests
{
    public class PdfToolTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps runs from sharing or deleting each other's
        /// files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pdf-" + Guid.NewGuid().ToString("N"));

        public PdfToolTests() { Directory.CreateDirectory(Path.Combine(dir, "out")); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Writes a PDF whose page i holds the text "name page i", so checks can tell pages and
        /// sources apart; for example, Pdf("b.pdf", 2) gives pages reading "b.pdf page 1" and
        /// "b.pdf page 2". Returns the full path.
        /// </summary>
        string Pdf(string name, int pages)
        {
            string path = Path.Combine(dir, name);
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var document = new Document();
                PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int i = 1; i <= pages; i++)
                {
                    // NewPage is called before every page but the first, so the page count equals
                    // pages.
                    if (i > 1) document.NewPage();
                    document.Add(new Paragraph(name + " page " + i));
                }
                document.Close();
            }
            return path;
        }

        static int Pages(string path)
        {
            var reader = new PdfReader(path);
            // Closing in finally releases the file even when reading the page count throws.
            try { return reader.NumberOfPages; } finally { reader.Close(); }
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            // Find with true also searches nested containers; [0] throws when no control has the
            // name, and the cast throws when its type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SplitWritesFilesOfTheChosenPageCountUpToTheTrialLimit()
        {
            using (var form = new UtilPDFFile(true))
            {
                Ctl<Label>(form, "InputFileTextBox").Text = Pdf("book.pdf", 9);
                Ctl<Label>(form, "OutPutFolderTextBox").Text = Path.Combine(dir, "out");
                Ctl<NumericUpDown>(form, "SplitPageNumericUpDown").Value = 2;
                // A full split of 9 pages at 2 per file would need five files. The assertions
                // below expect only three, book_1 to book_3, of two pages each.
                Assert.Equal(new[] { "ファイル分割を終了しました。" }, FormDriver.Run(form, "ExecutionButton_Click"));
            }
            // Sorting by path makes the comparison independent of the order GetFiles returns.
            var files = Directory.GetFiles(Path.Combine(dir, "out")).OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "book_1.pdf", "book_2.pdf", "book_3.pdf" }, files.Select(Path.GetFileName).ToArray());
            Assert.All(files, f => Assert.Equal(2, Pages(f)));
        }

        [Fact]
        public void JoinAppendsTheListedFilesInOrderUpToTheTrialLimit()
        {
            string output = Path.Combine(dir, "out", "joined.pdf");
            using (var form = new UtilPDFFile(true))
            {
                var list = Ctl<ListView>(form, "InputFileListView");
                // Inputs of 1, 2, 3 and 4 pages. The expected 6 output pages equal 1+2+3, so only
                // the first three files are appended.
                foreach (var (name, pages) in new[] { ("a.pdf", 1), ("b.pdf", 2), ("c.pdf", 3), ("d.pdf", 4) })
                    list.Items.Add(Pdf(name, pages));
                Ctl<RadioButton>(form, "FileCatRadioButton").Checked = true;
                Ctl<Label>(form, "OutPutFileTextBox").Text = output;
                Assert.Equal(new[] { "ファイルの結合が終了しました。" }, FormDriver.Run(form, "ExecutionButton_Click"));
            }
            Assert.Equal(6, Pages(output));
            var reader = new PdfReader(output);
            // Page 2 of the output must be the first page of b.pdf, which shows that a.pdf's
            // single page came first and list order was kept.
            Assert.Contains("b.pdf page 1", PdfTextExtractorText(reader, 2));
            reader.Close();
        }

        static string PdfTextExtractorText(PdfReader reader, int page)
        {
            // GetPageContent returns the page's content stream bytes. Decoding them as ASCII finds
            // the paragraph text when it is stored there as a literal string; this is not text
            // extraction.
            return System.Text.Encoding.ASCII.GetString(reader.GetPageContent(page));
        }

        [Fact]
        public void SplitAndJoinReportMissingAndBadInput()
        {
            using (var form = new UtilPDFFile(true))
            {
                // The form is reused across the steps, so each run sees the fields set by the
                // steps before it; with nothing set, the first run reports that no file is
                // selected.
                Assert.Equal(new[] { "ファイルが選択されていません。" }, FormDriver.Run(form, "ExecutionButton_Click"));
                Ctl<Label>(form, "InputFileTextBox").Text = Path.Combine(dir, "none.pdf");
                Ctl<Label>(form, "OutPutFolderTextBox").Text = dir;
                // A missing input file is reported as a split error through a message box, not as
                // an exception out of the handler.
                Assert.Equal(new[] { "ファイル分割処理中にエラーがありました。" }, FormDriver.Run(form, "ExecutionButton_Click"));
                // Checking FileCatRadioButton switches the handler to joining, which rejects a
                // list holding a single file.
                Ctl<RadioButton>(form, "FileCatRadioButton").Checked = true;
                Ctl<Label>(form, "OutPutFileTextBox").Text = Path.Combine(dir, "j.pdf");
                Ctl<ListView>(form, "InputFileListView").Items.Add(Pdf("one.pdf", 1));
                Assert.Equal(new[] { "ファイルを結合するには、２ファイル以上選択されている必要があります。" }, FormDriver.Run(form, "ExecutionButton_Click"));
            }
            // Called directly with a missing second input, fnJoinPdf returns -1.
            Assert.Equal(-1, new PDFUtil.PDFFile().fnJoinPdf(new[] { Pdf("x.pdf", 1), Path.Combine(dir, "none.pdf") }, Path.Combine(dir, "j.pdf"), true));
        }

        [Fact]
        public void ConvertChecksItsInputsAndTheResolution()
        {
            using (var form = new UtilPDFConvert(true))
            {
                // Each run fills in one more field, so the three messages show the order of the
                // checks: output folder set, then source file set, then source file present.
                Assert.Equal(new[] { "出力先フォルダーが選択されていません。" }, FormDriver.Run(form, "ExcuteButton_Click"));
                Ctl<TextBox>(form, "OutFolderTextBox").Text = dir;
                Assert.Equal(new[] { "変換元ファイルがが選択されていません。" }, FormDriver.Run(form, "ExcuteButton_Click"));
                Ctl<TextBox>(form, "SourceFileTextBox").Text = Path.Combine(dir, "none.pdf");
                Assert.Equal(new[] { "変換元ファイルがが見つかりません。" }, FormDriver.Run(form, "ExcuteButton_Click"));

                var resolution = Ctl<Spicy.Windows.Forms.CustomTextBox>(form, "PhotoshopResolutionTextBox");
                // 50 and 2401 are rejected and 300 is accepted. Each run passes the text box as
                // sender with a fresh CancelEventArgs.
                foreach (var (text, ok) in new[] { ("50", false), ("300", true), ("2401", false) })
                {
                    resolution.Text = text;
                    var e = new CancelEventArgs();
                    var shown = FormDriver.Run(form, "PhotoshopResolutionTextBox_Validating", resolution, e);
                    // A rejected value sets Cancel and shows exactly one message box; an accepted
                    // one shows none.
                    Assert.Equal(!ok, e.Cancel);
                    Assert.Equal(ok ? 0 : 1, shown.Count);
                }
            }
        }

        [Fact]
        public void ConvertOptionEnumsFollowTheComboItems()
        {
            using (var form = new UtilPDFConvert(true))
            {
                // Reads the item at an enum member's integer value, so each assertion ties that
                // member to the position of its text in the combo box; reordering either side
                // breaks the mapping.
                Func<string, int, string> item = (combo, i) => (string)Ctl<ComboBox>(form, combo).Items[i];
                Assert.Equal("EPS", item("ConvertFormatComboBox", (int)Util.ConvertKind.EPS));
                Assert.Equal("Photoshop", item("ConvertFormatComboBox", (int)Util.ConvertKind.PSD));
                Assert.Equal("SVG", item("ConvertFormatComboBox", (int)Util.ConvertKind.SVG));
                Assert.Equal("パターンディザ", item("GIFDittherMethodComboBox", (int)Util.DittherMethodKind.PatternDittherMethod));
                Assert.Equal("ノイズ", item("GIFDittherMethodComboBox", (int)Util.DittherMethodKind.DittherMethod));
                Assert.Equal("Web", item("GIFReductionMethodComboBox", (int)Util.ReductionMethodKind.WebReductionMethod));
                Assert.Equal("パーセプチュアル", item("GIFReductionMethodComboBox", (int)Util.ReductionMethodKind.ReductionMethod));
                Assert.Equal("グレイスケール", item("PhotoColorModeComboBox", (int)Util.ImageColorSpaceKind.GrayScale));
                Assert.Equal("アウトラインに変換", item("SVGFontComboBox", (int)Util.FontKind.OutlineFont));
                Assert.Equal("英数字と欧文特殊文字", item("SVGSubsetComboBox", (int)Util.SubsetKind.CommonRoman));
                Assert.Equal("使用される文字のみ", item("SVGSubsetComboBox", (int)Util.SubsetKind.GlyphesUsed));
                Assert.Equal("UTF16", item("SVGEncodingComboBox", (int)Util.EncodingKind.UTF16));
            }
        }

        [Fact]
        public void JidoriDialogChecksItsFolders()
        {
            // The setting is cleared before the dialog is constructed, so the first run starts
            // with no folder.
            VelveLia.Properties.Settings.Default.DocumentFolder = "";
            using (var form = new CustomJidoriDefine.CustomJidoriDialog())
            {
                Assert.Equal(new[] { "フォルダーが設定されていません。" }, FormDriver.Run(form, "ExeButton_Click"));
                // Pointing both labels at the empty temp folder gets past the missing-folder check
                // but leaves no document to process, which gives the second message.
                Ctl<Label>(form, "DocFolderPathLabel").Text = dir;
                Ctl<Label>(form, "OutFileFolderPathLabel").Text = dir;
                Assert.Equal(new[] { "字取りを設定したInDesignドキュメントファイルがないか、出力フォルダーが存在しません。" }, FormDriver.Run(form, "ExeButton_Click"));
            }
        }
    }
}
