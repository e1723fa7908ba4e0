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
        readonly string dir = Path.Combine(Path.GetTempPath(), "csv-" + Guid.NewGuid().ToString("N"));
        readonly string outDir;

        public CsvToolTests()
        {
            outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        string Csv(string name, Encoding enc, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", enc);
            return path;
        }

        string[] Output(string input)
        {
            return File.ReadAllLines(Path.Combine(outDir, Path.GetFileName(input)), Encoding.Unicode);
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        UtilSimpleSort Sort(string sample, int column, int method, int direction)
        {
            var form = new UtilSimpleSort(true);
            FormDriver.Run(form, "GetRecordHeaderButton_Click", sample);
            Ctl<TextBox>(form, "OutFolderTextBox").Text = outDir;
            Ctl<NumericUpDown>(form, "InsertColumNumericUpDown1").Value = column;
            Ctl<ComboBox>(form, "CompareMethod1").SelectedIndex = method;
            Ctl<ComboBox>(form, "SortDirection1").SelectedIndex = direction;
            return form;
        }

        [Fact]
        public void SimpleSortSortsByANumberKeyDescending()
        {
            string csv = Csv("sjis.csv", Encoding.GetEncoding("Shift_JIS"), "山田,9", "佐藤,10", "鈴木,2");
            using (var form = Sort(csv, 2, 1, 1))
            {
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
                FormDriver.Run(form, "ExecuteButton_Click", DialogResult.Yes, big + "|" + second);
                var lines = Output(big);
                Assert.Equal(100, lines.Length);
                Assert.Equal("r150,150", lines[0]);
                Assert.False(File.Exists(Path.Combine(outDir, "second.csv")));
            }
        }

        [Fact]
        public void SortRefusesToRunWithoutAnOutputFolder()
        {
            string csv = Csv("a.csv", Encoding.UTF8, "a,1");
            using (var form = Sort(csv, 2, 1, 0))
            {
                Ctl<TextBox>(form, "OutFolderTextBox").Text = "";
                Assert.Equal(new[] { "出力フォルダーが選択されていません。" }, FormDriver.Run(form, "ExecuteButton_Click"));
            }
        }
    
        UtilRegex Regex(string sample, int column, string pattern, int method, string front = "", string tail = "")
        {
            var form = new UtilRegex(true);
            FormDriver.Run(form, "GetRecordHeaderButton_Click", sample);
            Ctl<Label>(form, "SelectedNumberLabel").Text = column.ToString();
            Ctl<TextBox>(form, "RegularExTextBox").Text = pattern;
            Ctl<ComboBox>(form, "MethodComboBox").SelectedIndex = method;
            Ctl<TextBox>(form, "FrontTextBox").Text = front;
            Ctl<TextBox>(form, "TailTextBox").Text = tail;
            Ctl<TextBox>(form, "OutFolderTextBox").Text = outDir;
            return form;
        }

        [Theory]
        [InlineData(0, "山田,〒100,東京", "山田,〒#,〒#,東京")]
        [InlineData(1, "山田,〒100,東京", "山田,[〒100],[〒100],東京")]
        public void RegexReplacesOrWrapsTheColumn(int method, string line, string expected)
        {
            string csv = Csv("u16.csv", Encoding.Unicode, line, "佐藤,なし,大阪");
            using (var form = Regex(csv, 2, "[0-9]+", method, method == 0 ? "#" : "[", "]"))
            {
                Assert.Equal("正規表現処理を終了しました。", FormDriver.Run(form, "ExcuteButton_Click", csv).Last());
                Assert.Equal(new[] { expected, "佐藤,なし,なし,大阪" }, Output(csv));
            }
        }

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
                list.Items.Add(new ListViewItem(new[] { "郵便番号", "[0-9]{3}-[0-9]{4}" }));
                FormDriver.Run(form, "WriteListButton_Click");
                FormDriver.Run(form, "SaveDataButton_Click", rxd);
                list.Items.Clear();
                FormDriver.Run(form, "ReadListButton_Click");
                Assert.Equal("[0-9]{3}-[0-9]{4}", list.Items[0].SubItems[1].Text);
            }
            using (var form = new UtilRegex(true))
            {
                FormDriver.Run(form, "ReadDataButton_Click", rxd);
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
                Assert.Equal(100, Output(csv).Length);
            }
        }
    }
}
