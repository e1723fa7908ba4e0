/*
 * Drives the project's CSV tool forms (sort, regex, row handling), the save-folder chooser, the
 * Code 128 parameter dialog and the imposition template form through FormDriver, which runs a
 * named button handler and hands it the dialog answers and paths the test gives. Controls are set
 * by name before a run, and results are read back from the files the tools write into a per-test
 * output folder. Inputs are written as Shift_JIS, UTF-16 or UTF-8 with CRLF endings, while outputs
 * are read as UTF-16, so the checks also cover the output encoding. The strings FormDriver.Run
 * returns are compared with the messages the forms show, the last one being the final message.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VelveLia;
using Xunit;

namespace SpicyTests
{
    public class CsvToolTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own uniquely named
        /// folder and sees no other test's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "csv-" + Guid.NewGuid().ToString("N"));
        readonly string outDir;

        public CsvToolTests()
        {
            // The output folder lies inside the input folder, not at it, because the tools refuse
            // to write into the folder the input file is in (see the refusal tests).
            outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
        }

        /// <summary>
        /// Recursive, so the output folder and all written and backup files go with it.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        string Csv(string name, Encoding enc, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            // Every line, the last included, ends in CRLF. The encoding given decides the bytes
            // the tool must read, e.g. Shift_JIS for the Japanese samples.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", enc);
            return path;
        }

        string[] Output(string input)
        {
            // A tool's output keeps the input's file name inside outDir. It is read as UTF-16
            // unless a byte order mark names another encoding.
            return File.ReadAllLines(Path.Combine(outDir, Path.GetFileName(input)), Encoding.Unicode);
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            // Find searches nested containers too. If the name is missing, indexing the empty
            // result throws, and the test fails there.
            return (T)form.Controls.Find(name, true)[0];
        }

        UtilSimpleSort Sort(string sample, int column, int method, int direction)
        {
            var form = new UtilSimpleSort(true);
            FormDriver.Run(form, "GetRecordHeaderButton_Click", sample);
            Ctl<TextBox>(form, "OutFolderTextBox").Text = outDir;
            // Columns count from 1, as the tests pass 2 for the second field of "山田,9".
            Ctl<NumericUpDown>(form, "InsertColumNumericUpDown1").Value = column;
            // As the tests use them, method 0 compares as text, 1 as numbers and 2 as the grouped
            // order, while direction 0 is ascending and 1 descending.
            Ctl<ComboBox>(form, "CompareMethod1").SelectedIndex = method;
            Ctl<ComboBox>(form, "SortDirection1").SelectedIndex = direction;
            return form;
        }

        [Fact]
        public void SimpleSortSortsByANumberKeyDescending()
        {
            // A numeric descending sort gives 10, 9, 2. A text sort would give 9, 2, 10, so the
            // expected order proves the keys were parsed as numbers.
            string csv = Csv("sjis.csv", Encoding.GetEncoding("Shift_JIS"), "山田,9", "佐藤,10", "鈴木,2");
            using (var form = Sort(csv, 2, 1, 1))
            {
                // Yes answers the run's confirmation and csv is the file chosen, and the last
                // shown string must be the completion message.
                var shown = FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                Assert.Equal("処理を終了しました。", shown.Last());
                Assert.Equal(new[] { "佐藤,10", "山田,9", "鈴木,2" }, Output(csv));
            }
        }

        [Fact]
        public void TextKeysCompareAsText()
        {
            string csv = Csv("u16.csv", Encoding.Unicode, "a,9", "b,10", "c,2");
            using (var form = Sort(csv, 2, 0, 0))
            {
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // Ordinal text order puts "10" before "2" before "9", hence b, c, a.
                Assert.Equal(new[] { "b,10", "c,2", "a,9" }, Output(csv));
            }
        }

        [Fact]
        public void GroupedSortOrdersByRemainderThenQuotient()
        {
            string csv = Csv("kushi.csv", Encoding.UTF8, "x,101", "y,2", "z,102", "w,1");
            using (var form = Sort(csv, 2, 2, 0))
            {
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // The keys 101, 2, 102, 1 give 1, 101, 2, 102. This matches grouping by remainder
                // modulo 100 (1, 1, then 2, 2) and then by quotient (0 before 1) inside each
                // group.
                Assert.Equal(new[] { "w,1", "x,101", "y,2", "z,102" }, Output(csv));
            }
        }

        [Fact]
        public void TrialSortsOneFileAndKeepsAHundredRecords()
        {
            string big = Csv("big.csv", Encoding.Unicode, Enumerable.Range(1, 150).Select(i => "r" + i + "," + i).ToArray());
            string second = Csv("second.csv", Encoding.Unicode, "a,1");
            using (var form = Sort(big, 2, 1, 1))
            {
                // Two files are chosen, joined by "|". The test expects only the first to be
                // processed.
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, big + "|" + second);
                var lines = Output(big);
                Assert.Equal(100, lines.Length);
                // The record kept first is r150, not r100. So the kept hundred are the top of the
                // fully sorted file, not the first hundred read.
                Assert.Equal("r150,150", lines[0]);
                Assert.False(File.Exists(Path.Combine(outDir, "second.csv")));
            }
        }

        [Fact]
        public void SortRefusesToRunWithoutAnOutputFolderOrIntoTheInputFolder()
        {
            string csv = Csv("a.csv", Encoding.UTF8, "a,1");
            using (var form = Sort(csv, 2, 1, 0))
            {
                // With no output folder, the run stops at the first message and needs no dialog
                // answers.
                Ctl<TextBox>(form, "OutFolderTextBox").Text = "";
                Assert.Equal(new[] { "出力フォルダーが選択されていません。" }, FormDriver.Run(form, "ExecuteButton_Click"));
                Ctl<TextBox>(form, "OutFolderTextBox").Text = dir;
                // Pointing the output at the input's own folder aborts the run after the file is
                // chosen.
                Assert.Equal("出力フォルダーが処理ファイルのフォルダーと同じです。処理を中断しました。", FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv).Last());
                // The input file must come out unchanged after the aborted run.
                Assert.Equal(new[] { "a,1" }, File.ReadAllLines(csv));
            }
        }
    
        [Fact]
        public void SortSettingsLoadAKeyBeyondTheSampleInHand()
        {
            // The settings are saved from a four-column sample with key column 4, then loaded into
            // a form whose sample has only two columns. The key column must still read 4.
            string uss = Path.Combine(dir, "set.uss");
            using (var form = Sort(Csv("wide.csv", Encoding.UTF8, "a,b,c,d"), 4, 1, 1))
                FormDriver.Run(form, "SaveButton_Click", uss);
            using (var form = Sort(Csv("narrow.csv", Encoding.UTF8, "a,b"), 1, 0, 0))
            {
                FormDriver.Run(form, "ReadButton_Click", uss);
                Assert.Equal(4, Ctl<NumericUpDown>(form, "InsertColumNumericUpDown1").Value);
            }
        }

        UtilRegex Regex(string sample, int column, string pattern, int method, string front = "", string tail = "")
        {
            var form = new UtilRegex(true);
            FormDriver.Run(form, "GetRecordHeaderButton_Click", sample);
            // Unlike the sort form, the target column is held in a label's text.
            Ctl<Label>(form, "SelectedNumberLabel").Text = column.ToString();
            Ctl<TextBox>(form, "RegularExTextBox").Text = pattern;
            Ctl<ComboBox>(form, "MethodComboBox").SelectedIndex = method;
            Ctl<TextBox>(form, "FrontTextBox").Text = front;
            Ctl<TextBox>(form, "TailTextBox").Text = tail;
            Ctl<TextBox>(form, "OutFolderTextBox").Text = outDir;
            return form;
        }

        /// <summary>
        /// The expected lines show the target column written twice. Method 0 replaces each match
        /// with the front text ("〒100" becomes "〒#"), and method 1 wraps the whole matching field
        /// in front and tail. A field with no match ("なし") is only repeated.
        /// </summary>
        [Theory]
        [InlineData(0, "山田,〒100,東京", "山田,〒#,〒#,東京")]
        [InlineData(1, "山田,〒100,東京", "山田,[〒100],[〒100],東京")]
        public void RegexReplacesOrWrapsTheColumn(int method, string line, string expected)
        {
            string csv = Csv("u16.csv", Encoding.Unicode, line, "佐藤,なし,大阪");
            using (var form = Regex(csv, 2, "[0-9]+", method, method == 0 ? "#" : "[", "]"))
            {
                // This form's run takes only the file path and no Yes answer.
                Assert.Equal("正規表現処理を終了しました。", FormDriver.Run(form, "ExcuteButton_Click", csv).Last());
                Assert.Equal(new[] { expected, "佐藤,なし,なし,大阪" }, Output(csv));
            }
        }

        /// <summary>
        /// Only the rows are filtered, with no column repeated. Method 2 keeps the row without
        /// digits in column 2, and method 3 keeps the row with them.
        /// </summary>
        [Theory]
        [InlineData(2, "佐藤,なし,大阪")]
        [InlineData(3, "山田,〒100,東京")]
        public void RegexKeepsRowsThatDoOrDoNotMatch(int method, string kept)
        {
            string csv = Csv("sjis.csv", Encoding.GetEncoding("Shift_JIS"), "山田,〒100,東京", "佐藤,なし,大阪");
            using (var form = Regex(csv, 2, "[0-9]+", method))
            {
                FormDriver.Run(form, "ExcuteButton_Click", csv);
                Assert.Equal(new[] { kept }, Output(csv));
            }
        }

        [Fact]
        public void RegexPatternListAndSettingsAreSavedAndLoaded()
        {
            string csv = Csv("u8.csv", Encoding.UTF8, "a,b"), rxd = Path.Combine(dir, "set.rxd");
            using (var form = Regex(csv, 2, "^b$", 3, "<", ">"))
            {
                var list = Ctl<ListView>(form, "ExplainListView");
                // A pattern row is added straight to the list before it is written out. Clearing
                // the list and reading it back later proves it was stored outside the form.
                list.Items.Add(new ListViewItem(new[] { "郵便番号", "[0-9]{3}-[0-9]{4}" }));
                FormDriver.Run(form, "WriteListButton_Click");
                Ctl<NumericUpDown>(form, "InsertColNumber").Value = 2;
                FormDriver.Run(form, "SaveDataButton_Click", rxd);
                // Saving a second time to the same path must leave a backup beside it, named from
                // the base name and the extension without its dot: set.rxd gives set_rxd.bak.
                FormDriver.Run(form, "SaveDataButton_Click", rxd);
                Assert.True(File.Exists(Path.Combine(dir, "set_rxd.bak")));
                list.Items.Clear();
                FormDriver.Run(form, "ReadListButton_Click");
                Assert.Equal("[0-9]{3}-[0-9]{4}", list.Items[0].SubItems[1].Text);
            }
            // A fresh form with a one-column sample loads the settings file. The column label must
            // still come back as 2, along with the pattern, method, output folder and list.
            using (var form = new UtilRegex(true))
            {
                FormDriver.Run(form, "GetRecordHeaderButton_Click", Csv("one.csv", Encoding.UTF8, "a"));
                FormDriver.Run(form, "ReadDataButton_Click", rxd);
                Assert.Equal(2, Ctl<NumericUpDown>(form, "InsertColNumber").Value);
                Assert.Equal("^b$", Ctl<TextBox>(form, "RegularExTextBox").Text);
                Assert.Equal(3, Ctl<ComboBox>(form, "MethodComboBox").SelectedIndex);
                Assert.Equal("2", Ctl<Label>(form, "SelectedNumberLabel").Text);
                Assert.Equal(outDir, Ctl<TextBox>(form, "OutFolderTextBox").Text);
                Assert.Equal("郵便番号", Ctl<ListView>(form, "ExplainListView").Items[0].Text);
            }
        }

        [Fact]
        public void RegexTrialStopsAtAHundredLines()
        {
            string csv = Csv("big.csv", Encoding.Unicode, Enumerable.Range(1, 150).Select(i => "r" + i + ",x").ToArray());
            using (var form = Regex(csv, 2, "x", 0, "y"))
            {
                FormDriver.Run(form, "ExcuteButton_Click", csv);
                // 150 input lines yield only 100 output lines on this trial form.
                Assert.Equal(100, Output(csv).Length);
            }
        }

        [Fact]
        public void RegexStopsOnABadPatternOrTheInputFolder()
        {
            string csv = Csv("bad.csv", Encoding.Unicode, "a,1");
            using (var form = Regex(csv, 2, "[0-9", 0))
            {
                // "[0-9" has an unclosed bracket, so the pattern error must be among the messages
                // shown.
                Assert.Contains("正規表現パターンに問題があります。", FormDriver.Run(form, "ExcuteButton_Click", csv));
                Ctl<TextBox>(form, "RegularExTextBox").Text = "[0-9]";
                Ctl<TextBox>(form, "OutFolderTextBox").Text = dir;
                // Once the pattern is valid, writing into the input's own folder must be refused
                // and the input left unchanged.
                Assert.Contains("出力フォルダーが入力ファイルのフォルダーと同じです。", FormDriver.Run(form, "ExcuteButton_Click", csv));
                Assert.Equal(new[] { "a,1" }, File.ReadAllLines(csv));
            }
        }
    
        UtilRowHandling Rows(string sample, int column, int method)
        {
            var form = new UtilRowHandling(true);
            FormDriver.Run(form, "GetRecordHeaderButton_Click", sample);
            Ctl<Label>(form, "SelectedNumberLabel").Text = column.ToString();
            Ctl<ComboBox>(form, "SelectMethodComboBox").SelectedIndex = method;
            Ctl<TextBox>(form, "OutFolderTextBox").Text = outDir;
            return form;
        }

        [Fact]
        public void RowSettingsKeepTheirBackupBesideThemAndLoadOverANarrowerSample()
        {
            string lsd = Path.Combine(dir, "set.lsd");
            using (var form = Rows(Csv("wide.csv", Encoding.UTF8, "a,b,c,d"), 1, 1))
            {
                // The other-condition column is set to 4, beyond the two columns of the sample
                // loaded later.
                Ctl<NumericUpDown>(form, "OtherConditionNumericUpDown").Value = 4;
                FormDriver.Run(form, "SaveButton_Click", lsd);
                FormDriver.Run(form, "SaveButton_Click", lsd);
            }
            // The second save leaves set_lsd.bak beside set.lsd, named the same way as the regex
            // form's backup.
            Assert.True(File.Exists(Path.Combine(dir, "set_lsd.bak")));
            using (var form = Rows(Csv("narrow.csv", Encoding.UTF8, "a,b"), 1, 1))
            {
                FormDriver.Run(form, "ReadButton_Click", lsd);
                Assert.Equal(4, Ctl<NumericUpDown>(form, "OtherConditionNumericUpDown").Value);
            }
        }

        [Fact]
        public void RowCopyRepeatsEachRowByItsCount()
        {
            string csv = Csv("copy.csv", Encoding.GetEncoding("Shift_JIS"), "山田,2", "佐藤,x", "鈴木,3");
            using (var form = Rows(csv, 2, 0))
            {
                Assert.Equal("処理を終了しました。", FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv).Last());
                // Column 2 is a repeat count. "2" writes the row twice, "3" three times, and the
                // non-number "x" writes it once.
                Assert.Equal(new[] { "山田,2", "山田,2", "佐藤,x", "鈴木,3", "鈴木,3", "鈴木,3" }, Output(csv));
                Ctl<NumericUpDown>(form, "CopyUnitNumericUpDown").Value = 2;
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // With a unit of 2 the counts become 2, 2, 4. This matches rounding each count (2,
                // 1, 3) up to a multiple of the unit.
                Assert.Equal(new[] { 2, 2, 4 }, Output(csv).GroupBy(l => l).Select(g => g.Count()).ToArray());
            }
        }

        [Fact]
        public void SameRowSubstitutionMarksRepeats()
        {
            string csv = Csv("same.csv", Encoding.Unicode, "1,東京,A", "2,東京,A", "3,東京,B", "4,大阪,B", "5,大阪,B");
            using (var form = Rows(csv, 2, 1))
            {
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // A value equal to the one in the row above is replaced by "〃". The comparison is
                // made against the original value, so row 3 is marked after the already marked row
                // 2.
                Assert.Equal(new[] { "1,東京,A", "2,〃,A", "3,〃,B", "4,大阪,B", "5,〃,B" }, Output(csv));
                Ctl<NumericUpDown>(form, "OtherConditionNumericUpDown").Value = 3;
                Ctl<NumericUpDown>(form, "BlockFirstNumericUpDown").Value = 5;
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // With the other condition on column 3, row 3 keeps 東京 because B differs from A
                // above. Row 5 keeps 大阪 although both of its columns repeat row 4, which fits the
                // block-start setting of 5 starting a new block at row 5.
                Assert.Equal(new[] { "1,東京,A", "2,〃,A", "3,東京,B", "4,大阪,B", "5,大阪,B" }, Output(csv));
            }
        }

        [Fact]
        public void RowsAreDeletedOrExtractedByContents()
        {
            string csv = Csv("del.csv", Encoding.UTF8, "1,東京都", "2,大阪府", "3,京都府");
            using (var form = Rows(csv, 2, 2))
            {
                Ctl<TextBox>(form, "DeleteConditionStringTextBox").Text = "京";
                // Method 2 drops the rows whose column 2 contains the condition text: 東京都 and 京都府
                // contain 京, so only 大阪府 remains.
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                Assert.Equal(new[] { "2,大阪府" }, Output(csv));
                Ctl<CheckBox>(form, "TwoSelectCheckBox").Checked = true;
                Ctl<ComboBox>(form, "ExistComboBox").SelectedIndex = 1;
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // With two outputs and the exist option 1, the rows that contain the text go to
                // the main output and the rest go to a file named with an _other suffix.
                Assert.Equal(new[] { "1,東京都", "3,京都府" }, Output(csv));
                Assert.Equal(new[] { "2,大阪府" }, File.ReadAllLines(Path.Combine(outDir, "del_other.csv")));
                Ctl<ComboBox>(form, "ExistComboBox").SelectedIndex = 2;
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv);
                // Option 2 must leave the main output as option 1 did.
                Assert.Equal(new[] { "1,東京都", "3,京都府" }, Output(csv));
            }
        }

        [Fact]
        public void RowHandlingChecksItsTargetColumnAndOutputFolder()
        {
            string csv = Csv("c.csv", Encoding.UTF8, "1,2");
            using (var form = Rows(csv, 3, 0))
            {
                // Column 3 of a two-column sample is rejected before any dialog, so no answers are
                // given.
                Assert.Equal(new[] { "対象項目番号が正常ではありません。" }, FormDriver.Run(form, "ExecuteButton_Click"));
                Ctl<Label>(form, "SelectedNumberLabel").Text = "1";
                Ctl<TextBox>(form, "OutFolderTextBox").Text = dir;
                Assert.Equal("出力フォルダーが処理ファイルのフォルダーと同じです。処理を中断しました。", FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, csv).Last());
                Assert.Equal(new[] { "1,2" }, File.ReadAllLines(csv));
            }
        }
    
        [Fact]
        public void SplittersHandleQuotesTheirOwnWay()
        {
            var split = new SplitLine();
            // Quoted fields lose their quotes, a doubled quote inside them becomes one quote, and
            // the trailing comma yields a final empty field.
            Assert.Equal(new[] { "a", "b,c", "d\"e", "" }, split.DoubleQuateColumnSplit(',', "a,\"b,c\",\"d\"\"e\",", 0));
            // A doubled quote also collapses to one quote in a field that is not quoted.
            Assert.Equal(new[] { "a", "b\"" }, split.DoubleQuateColumnSplit(',', "a,b\"\"", 0));
            // Here a quote toggles comma splitting wherever it stands, so the comma between the
            // quotes stays in the field and the quotes are dropped.
            Assert.Equal(new[] { "a,b", "c" }, split.WithEscapeColumnSplit(',', "a\",\"b,c", 0));
            // The raw splitter cuts at every comma and keeps the quotes as they are.
            Assert.Equal(new[] { "a\"", "\"b", "c" }, split.RawColumnSplit(',', "a\",\"b,c", 0));
            // With a count of 4, the two fields are padded with empty ones to four.
            Assert.Equal(new[] { "a", "b", "", "" }, split.RawColumnSplit(',', "a,b", 4));
        }

        [Fact]
        public void WatchFolderSavesTheChosenFolder()
        {
            // The saved folder is cleared first, so the first run must complain that no folder is
            // chosen.
            VelveLia.Properties.Settings.Default.SaveFolder = "";
            using (var form = new WatchFolder(1))
            {
                Assert.Equal(new[] { "フォルダーが選択されていません。" }, FormDriver.Run(form, "ExecuteButton_Click"));
                FormDriver.Run(form, "SelectFolderButton_Click", outDir);
                Assert.Equal(new[] { "設定を終了しました。" }, FormDriver.Run(form, "ExecuteButton_Click"));
            }
            // Reload reads the stored settings back, so this checks that the folder was saved, not
            // only set in memory.
            VelveLia.Properties.Settings.Default.Reload();
            Assert.Equal(outDir, VelveLia.Properties.Settings.Default.SaveFolder);
            using (var form = new WatchFolder(1))
                Assert.Equal("保存フォルダーの設定", form.Text);
        }

        [Fact]
        public void Code128ParametersRoundTrip()
        {
            // An eleven-field parameter text must come back unchanged after Apply.
            const string text = "1,1,0,2,0,30,1.5,1,Arial,10,1";
            using (var form = new Code128Param(text))
            {
                FormDriver.Run(form, "ApllyJan_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(text, form.ParameterText);
            }
            using (var form = new Code128Param(""))
            {
                FormDriver.Run(form, "ApllyJan_Click");
                // An empty text yields the three-field default parameters.
                Assert.Equal("1,2,2", form.ParameterText);
            }
            using (var form = new Code128Param(",,,,0"))
            {
                // This five-field text fails with the height message, and ParameterText stays
                // empty.
                Assert.Equal(new[] { "高さの指定に誤りがあります。" }, FormDriver.Run(form, "ApllyJan_Click"));
                Assert.Equal("", form.ParameterText);
            }
        }

        [Fact]
        public void ImpositionTemplateIsSavedAndLoaded()
        {
            string path = Path.Combine(dir, "men.csv");
            using (var form = new PDFMentsuke(new tagDataParam()))
            {
                Ctl<ComboBox>(form, "MentsukeCombo").SelectedIndex = 1;
                Ctl<TextBox>(form, "Setyo").Text = "背丁";
                Ctl<ComboBox>(form, "comboSyotai").SelectedIndex = 1;
                Ctl<TextBox>(form, "Setyo1").Text = "-A";
                FormDriver.Run(form, "Save_Click", path);
            }
            // The template file is written as Shift_JIS with a header line. Choice 1 of the
            // template combo writes "8/0" first, and the suffix "-A" is joined to the signature
            // number, giving "1-A".
            var lines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
            Assert.StartsWith("パラメータ,ファイル名,背丁,折丁番号,背標", lines[0]);
            Assert.StartsWith("8/0,,背丁,1-A,", lines[1]);
            using (var form = new PDFMentsuke(new tagDataParam()))
            {
                FormDriver.Run(form, "Read_Click", path);
                Assert.Equal(1, Ctl<ComboBox>(form, "MentsukeCombo").SelectedIndex);
                Assert.Equal("背丁", Ctl<TextBox>(form, "Setyo").Text);
                Assert.Equal("-A", Ctl<TextBox>(form, "Setyo1").Text);
                // A style written without a suffix is read back as the style.
                File.WriteAllText(path, "h\r\n4/0,,S,2,\r\n");
                // The hand-written files are ASCII only, so their default UTF-8 bytes read the
                // same as Shift_JIS.
                FormDriver.Run(form, "Read_Click", path);
                Assert.Equal(2, Ctl<ComboBox>(form, "comboSyotai").SelectedIndex);
                Assert.Equal("", Ctl<TextBox>(form, "Setyo1").Text);
                File.WriteAllText(path, "h\r\n8/0,,S\r\n");
                // A data row with too few fields, or a file with only a header line, is rejected
                // with the format message.
                Assert.Equal(new[] { "入力形式が異なります。" }, FormDriver.Run(form, "Read_Click", path));
                File.WriteAllText(path, "one line only\r\n");
                Assert.Equal(new[] { "入力形式が異なります。" }, FormDriver.Run(form, "Read_Click", path));
            }
            using (var form = new PDFMentsuke(new tagDataParam()))
            {
                // The 64-page template: one header field for each field of its row.
                Ctl<ComboBox>(form, "MentsukeCombo").SelectedIndex = 4;
                FormDriver.Run(form, "Save_Click", path);
            }
            lines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
            // For this template the header and the data row must have the same number of
            // comma-separated fields.
            Assert.Equal(lines[0].Split(',').Length, lines[1].Split(',').Length);
        }
    }
}
