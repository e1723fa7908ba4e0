/*
 * A Windows Forms dialog applies one of three row operations to CSV files, driven by a single
 * column the user picks from a sample record. The first record of a reference file fills a
 * numbered column list. Picking an entry there copies its number and text into two read-only
 * fields, and every later step reads the target column back from those fields. Execution streams
 * each chosen source file row by row into a same-named file in the output folder, so the selected
 * method and the shared settings controls decide what is written. The settings can be saved to and
 * restored from a line-ordered UTF-16 text file, and those two routines must keep the same line
 * order.
 */
namespace VelveLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog form. The public constructor must run before use, because it sets the combo-box
    /// indices that every handler reads. The ListView holds the reference columns as 1-based
    /// number/text pairs, and those pairs are the only source of the valid range for the target
    /// column.
    /// </summary>
    public class UtilRowHandling : Form
    {
        private TextBox AlternateTextBox;
        /// <summary>
        /// Set once from the constructor argument. When true, each processing loop stops after the
        /// first chosen file and after 100 records of that file.
        /// </summary>
        private bool bTrial;
        private IContainer components;
        /// <summary>
        /// Colours restored to the two method labels that are not highlighted. The constructor
        /// overwrites these initial values with CopyLabel's designer colours.
        /// </summary>
        private Color defaultbackcolor = Color.LightGray;
        private Color defaultfrontcolor = Color.Black;
        private TextBox DeleteConditionStringTextBox;
        private Label DeleteLabel;
        private NumericUpDown CopyUnitNumericUpDown;
        private Label EvaluationCautionLabel;
        private ComboBox ExistComboBox;
        private Button ExecuteButton;
        private ComboBox FileFormatComboBox;
        private Button GetRecordHeaderButton;
        private NumericUpDown BlockFirstNumericUpDown;
        private Label CopyLabel;
        private Label JiddLabel;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label16;
        private NumericUpDown OtherConditionNumericUpDown;
        private Panel panel1;
        private ListView ReferenceColumListView;
        private Button ReadButton;
        private ColumnHeader RecordHeaderColumn;
        private Button ReturnButton;
        private Button SaveButton;
        private TextBox SelectedFileTextBox;
        private TextBox SelectedContentsLabel;
        private Label SelectedNumberLabel;
        private ComboBox SelectMethodComboBox;
        private ColumnHeader NumberColimn;
        private CheckBox TwoSelectCheckBox;
        private Button SelectOutputFolderButton;
        private TextBox OutFolderTextBox;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private CheckBox PageResetCheckBox;

        /// <summary>
        /// Builds the controls and then puts every setting into a known starting state. bEvaluation
        /// only toggles the 100-record limit and the visible notice label.
        /// </summary>
        public UtilRowHandling(bool bEvaluation)
        {
            this.InitializeComponent();
            // The defaults must be captured before CopyLabel is recoloured below. Otherwise the
            // "default" would be the blue/white highlight, and later method switches could never
            // un-highlight a label.
            this.defaultbackcolor = this.CopyLabel.BackColor;
            this.defaultfrontcolor = this.CopyLabel.ForeColor;
            this.CopyLabel.BackColor = Color.Blue;
            this.CopyLabel.ForeColor = Color.White;
            this.FileFormatComboBox.SelectedIndex = 0;
            // The selection fields start empty, so Execute refuses to run until a column is
            // chosen. The designer puts a placeholder number in SelectedNumberLabel, and this
            // clears it.
            this.SelectedNumberLabel.Text = this.SelectedContentsLabel.Text = string.Empty;
            // Setting the index to 0 from -1 raises SelectedIndexChanged. That handler reapplies
            // the same copy-method highlight set just above, so the two stay consistent.
            this.SelectMethodComboBox.SelectedIndex = 0;
            this.ExistComboBox.SelectedIndex = 0;
            this.FileFormatComboBox.SelectedIndex = 0;
            this.CopyUnitNumericUpDown.Value = decimal.Zero;
            this.BlockFirstNumericUpDown.Value = decimal.Zero;
            this.OtherConditionNumericUpDown.Value = decimal.Zero;
            this.TwoSelectCheckBox.Checked = false;
            this.DeleteConditionStringTextBox.Text = string.Empty;
            // Default replacement text written into repeated cells by the same-row method.
            this.AlternateTextBox.Text = "〃";
            // Temporary ceiling for the other-condition column number. Loading a reference record
            // or a settings file replaces it with the real column count.
            this.OtherConditionNumericUpDown.Maximum = new decimal(100);
            NumericUpDown blockFirstNumericUpDown = this.BlockFirstNumericUpDown;
            // Both unit and block counts are capped at 1000 (0x3e8). Values from a settings file
            // above that would be rejected by the NumericUpDown.
            this.CopyUnitNumericUpDown.Maximum = new decimal(0x3e8);
            blockFirstNumericUpDown.Maximum = new decimal(0x3e8);
            this.OutFolderTextBox.Text = string.Empty;
            this.EvaluationCautionLabel.Visible = false;
            this.PageResetCheckBox.Checked = false;
            this.bTrial = bEvaluation;
            if (this.bTrial)
            {
                this.EvaluationCautionLabel.Visible = true;
            }
        }

        /// <summary>
        /// Loads the column list from the first record of a user-chosen CSV. Only that one record
        /// is read, and its field values serve as sample labels for picking the target column by
        /// number.
        /// </summary>
        private void GetRecordHeaderButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "項目参照用にオープンするファイルを選択してください。";
            dialog.Filter = "CSVファイル|*.csv";
            // Reopens the dialog on the previously used file when there is one.
            if (this.SelectedFileTextBox.Text != string.Empty)
            {
                dialog.FileName = this.SelectedFileTextBox.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.SelectedFileTextBox.Text = dialog.FileName;
                int position = 0;
                string sLine = null;
                // The position variable is passed by reference and is left after one read. No
                // further records are requested here.
                RawRead readreader = new RawRead(dialog.FileName);
                sLine = readreader.SpicyReadLine(ref position);
                // A null or empty first record counts as a failed read. The list and selection are
                // then left untouched, and only the reader is closed.
                if (string.IsNullOrEmpty(sLine))
                {
                    readreader.Close();
                    MessageBox.Show("ファイルが正常に読み込めませんでした。");
                }
                else
                {
                    // The old selection referred to the previous list, so it is cleared together
                    // with the list. Otherwise a stale column number could pass Execute's range
                    // check.
                    this.SelectedNumberLabel.Text = this.SelectedContentsLabel.Text = string.Empty;
                    this.ReferenceColumListView.Items.Clear();
                    string[] columns = null;
                    SplitLine line = new SplitLine();
                    // Index 0 splits the record with the unescaped splitter and index 1 with the
                    // quote-aware one. The format must be chosen before loading, because the split
                    // result sets the column count.
                    if (this.FileFormatComboBox.SelectedIndex == 0)
                    {
                        columns = line.WithEscapeColumnSplit(',', sLine, 0);
                    }
                    else if (this.FileFormatComboBox.SelectedIndex == 1)
                    {
                        columns = line.DoubleQuateColumnSplit(',', sLine, 0);
                    }
                    for (int i = 0; i < columns.Length; i++)
                    {
                        // Numbers are stored 1-based as text. Execute parses them back and
                        // subtracts one to index the split fields, so column 1 is columns[0].
                        ListViewItem item = new ListViewItem(new string[] { (i + 1).ToString(), columns[i] });
                        this.ReferenceColumListView.Items.Add(item);
                    }
                    // Limits the other-condition column to the real field count. A current value
                    // above the new maximum is pulled down to it by the NumericUpDown.
                    this.OtherConditionNumericUpDown.Maximum = columns.Length;
                    readreader.Close();
                    MessageBox.Show("読み込みが終了しました。");
                }
            }
        }

        /// <summary>
        /// Mirrors the chosen list row into the two read-only selection fields that Execute and
        /// Save read. Deselecting, which leaves no selected index, keeps the previous values
        /// instead of clearing them.
        /// </summary>
        private void ReferenceColumListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView view = (ListView)sender;
            if (view.SelectedIndices.Count > 0)
            {
                // MultiSelect is off in the designer, so the first selected index is the only one.
                int index = view.SelectedIndices[0];
                ListViewItem item = view.Items[index];
                if (item != null)
                {
                    this.SelectedNumberLabel.Text = item.SubItems[0].Text;
                    this.SelectedContentsLabel.Text = item.SubItems[1].Text;
                }
            }
        }

        /// <summary>
        /// Writes every setting as one line of a UTF-16 text file, followed by the column list.
        /// ReadButton_Click reads the lines back purely by position, so the order here is the file
        /// format.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "保存ファイルを選択してください。";
            dialog.Filter = "行処理設定保存ファイル|*.lsd";
            dialog.DefaultExt = ".lsd";
            dialog.AddExtension = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // An existing target file is kept as a backup before being replaced. For example,
                // settings.lsd in a folder becomes settings_lsd.bak in the same folder. Any older
                // backup with that name is deleted first, because File.Move fails when the
                // destination exists.
                if (System.IO.File.Exists(dialog.FileName))
                {
                    string destFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dialog.FileName), System.IO.Path.GetFileNameWithoutExtension(dialog.FileName) + "_lsd.bak");
                    if (System.IO.File.Exists(destFileName))
                    {
                        System.IO.File.Delete(destFileName);
                    }
                    System.IO.File.Move(dialog.FileName, destFileName);
                }
                // Encoding.Unicode is UTF-16 little-endian. The reader opens the file with the
                // same encoding.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(dialog.FileName, false, Encoding.Unicode))
                {
                    writer.WriteLine(this.SelectedNumberLabel.Text);
                    writer.WriteLine(this.SelectedContentsLabel.Text);
                    // Indices and numbers are written as plain text, and booleans as "1" or "0".
                    // NumericUpDown values have no decimal places here, so int.TryParse can read
                    // them back.
                    writer.WriteLine(this.SelectMethodComboBox.SelectedIndex.ToString());
                    writer.WriteLine(this.CopyUnitNumericUpDown.Value.ToString());
                    writer.WriteLine(this.DeleteConditionStringTextBox.Text);
                    writer.WriteLine(this.ExistComboBox.SelectedIndex.ToString());
                    writer.WriteLine(this.PageResetCheckBox.Checked ? "1" : "0");
                    writer.WriteLine(this.TwoSelectCheckBox.Checked ? "1" : "0");
                    writer.WriteLine(this.BlockFirstNumericUpDown.Value.ToString());
                    writer.WriteLine(this.OtherConditionNumericUpDown.Value.ToString());
                    writer.WriteLine(this.AlternateTextBox.Text);
                    writer.WriteLine(this.SelectedFileTextBox.Text);
                    writer.WriteLine(this.OutFolderTextBox.Text);
                    writer.WriteLine(this.FileFormatComboBox.SelectedIndex.ToString());
                    // The entry count precedes the entries so the reader knows how many
                    // "number<SEP>text" lines follow. It also uses the count as the new column
                    // maximum.
                    writer.WriteLine(this.ReferenceColumListView.Items.Count.ToString());
                    for (int i = 0; i < this.ReferenceColumListView.Items.Count; i++)
                    {
                        ListViewItem item = this.ReferenceColumListView.Items[i];
                        // "<SEP>" joins the number and sample text. The reader splits on that
                        // exact string to rebuild the two sub-items.
                        writer.WriteLine(item.SubItems[0].Text + "<SEP>" + item.SubItems[1].Text);
                    }
                    MessageBox.Show("ファイルへの保存が終わりました。");
                }
            }
        }

        /// <summary>
        /// Restores settings written by SaveButton_Click, assigning each line to a control by its
        /// position. Lines that fail to parse leave their control as it was, and a file that ends
        /// early simply stops the restore at that point.
        /// </summary>
        private void ReadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "行処理設定保存ファイルを選択してください。";
            dialog.Filter = "行処理設定保存ファイル|*.lsd";
            dialog.DefaultExt = ".lsd";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(dialog.FileName, Encoding.Unicode))
                {
                    // The saved column number is held until the list itself is rebuilt at the
                    // count line. Only then can it be turned back into a selection.
                    int selectedNumber = -1;
                    int lineIndex = 0;
                    // Peek returns -1 at end of file, which ends the loop. Each pass consumes
                    // exactly one line, and the count case consumes more.
                    while (reader.Peek() > 0)
                    {
                        int value;
                        string text = reader.ReadLine();
                        switch (lineIndex)
                        {
                            case 0:
                                // The raw text goes to the field even when it is empty, so a file
                                // saved with no selection restores an empty selection.
                                this.SelectedNumberLabel.Text = text;
                                if (!string.IsNullOrEmpty(text))
                                {
                                    int.TryParse(text, out selectedNumber);
                                }
                                break;

                            case 1:
                                this.SelectedContentsLabel.Text = text;
                                break;

                            case 2:
                                if (int.TryParse(text, out value))
                                {
                                    // Assigning the index raises SelectedIndexChanged, which
                                    // re-highlights the matching method label.
                                    this.SelectMethodComboBox.SelectedIndex = value;
                                }
                                break;

                            case 3:
                                if (int.TryParse(text, out value))
                                {
                                    this.CopyUnitNumericUpDown.Value = value;
                                }
                                break;

                            case 4:
                                this.DeleteConditionStringTextBox.Text = text;
                                break;

                            case 5:
                                if (int.TryParse(text, out value))
                                {
                                    this.ExistComboBox.SelectedIndex = value;
                                }
                                break;

                            case 6:
                                // Any text other than "1", including an empty line, unchecks the
                                // box.
                                if (text == "1")
                                {
                                    this.PageResetCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.PageResetCheckBox.Checked = false;
                                }
                                break;

                            case 7:
                                if (text == "1")
                                {
                                    this.TwoSelectCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.TwoSelectCheckBox.Checked = false;
                                }
                                break;

                            case 8:
                                if (int.TryParse(text, out value))
                                {
                                    this.BlockFirstNumericUpDown.Value = value;
                                }
                                break;

                            case 9:
                                if (int.TryParse(text, out value))
                                {
                                    // The maximum in force here is the one from before the saved
                                    // column list is read, so it is first raised to the value when
                                    // lower. A NumericUpDown throws ArgumentOutOfRangeException
                                    // outside its range.
                                    if (value > this.OtherConditionNumericUpDown.Maximum)
                                    {
                                        this.OtherConditionNumericUpDown.Maximum = value;
                                    }
                                    this.OtherConditionNumericUpDown.Value = value;
                                }
                                break;

                            case 10:
                                this.AlternateTextBox.Text = text;
                                break;

                            case 11:
                                this.SelectedFileTextBox.Text = text;
                                break;

                            case 12:
                                this.OutFolderTextBox.Text = text;
                                break;

                            case 13:
                                // The range check keeps an out-of-range saved index from being
                                // assigned to the combo box.
                                if ((int.TryParse(text, out value) && (this.FileFormatComboBox.Items.Count > value)))
                                {
                                    this.FileFormatComboBox.SelectedIndex = value;
                                }
                                break;

                            // The count line starts the column list. The entries are read inside
                            // this case, so the outer loop never sees them.
                            case 14:
                                if (int.TryParse(text, out value))
                                {
                                    this.ReferenceColumListView.Items.Clear();
                                    // Stops early if the file has fewer entry lines than the count
                                    // says. The list then holds only what was present.
                                    for (int i = 0; (i < value) && (reader.Peek() > 0); i++)
                                    {
                                        // Keeps lineIndex in step with the entries consumed,
                                        // although the method returns right after this loop.
                                        lineIndex++;
                                        string entry = reader.ReadLine();
                                        // Splitting "3<SEP>Price" gives two strings, which become
                                        // the number and text sub-items of one row.
                                        this.ReferenceColumListView.Items.Add(new ListViewItem(entry.Split(new string[] { "<SEP>" }, StringSplitOptions.None)));
                                    }
                                    // Selecting the saved row fires
                                    // ReferenceColumListView_SelectedIndexChanged, which rewrites
                                    // the two selection fields from the rebuilt list.
                                    if (selectedNumber >= 1)
                                    {
                                        this.ReferenceColumListView.Items[selectedNumber - 1].Selected = true;
                                    }
                                    // Sets the other-condition ceiling to the restored column
                                    // count, just as loading a reference record does.
                                    this.OtherConditionNumericUpDown.Maximum = value;
                                    MessageBox.Show("保存設定ファイルの読み込みを終了しました。");
                                    // Returns here so the completion message is shown once. The
                                    // message after the loop is shown only when the file ends
                                    // before a valid count line.
                                    return;
                                }
                                break;
                        }
                        lineIndex++;
                    }
                    MessageBox.Show("保存設定ファイルの読み込みを終了しました。");
                }
            }
        }

        /// <summary>
        /// Validates the target column, asks for confirmation, then runs the chosen method over one
        /// or more CSV files. Each file is written to the output folder under its own file name,
        /// replacing any file already there. Methods: 0 repeats rows, 1 blanks values repeated from
        /// the previous row, 2 keeps or splits rows by a substring test.
        /// </summary>
        private void ExecuteButton_Click(object sender, EventArgs e)
        {
            // The checks run in order, and each shows its own message and stops at the first
            // failure.
            if (string.IsNullOrEmpty(this.SelectedNumberLabel.Text))
            {
                MessageBox.Show("対象項目が選択されていません。");
            }
            else if (this.ReferenceColumListView.Items.Count <= 0)
            {
                MessageBox.Show("参照用項目レコードが読み込まれていません。");
            }
            else if (this.OutFolderTextBox.Text == string.Empty)
            {
                MessageBox.Show("出力フォルダーが選択されていません。");
            }
            else
            {
                int targetColumn;
                // The number comes from the selection field, which Save and Read can also fill, so
                // it is parsed again here instead of taken from the list.
                if (!int.TryParse(this.SelectedNumberLabel.Text, out targetColumn))
                {
                    MessageBox.Show("対象項目番号が正常ではありません。");
                }
                else if ((this.ReferenceColumListView.Items.Count < targetColumn) || (0 >= targetColumn))
                {
                    MessageBox.Show("対象項目番号が正常ではありません。");
                }
                else
                {
                    OpenFileDialog dialog;
                    // Any answer other than No continues.
                    if (MessageBox.Show("処理するファイル形式と処理方法の選択は間違いないですか？", "確認", MessageBoxButtons.YesNo) != DialogResult.No)
                    {
                        dialog = new OpenFileDialog();
                        dialog.Title = "処理ファイルを選択してください。";
                        dialog.Filter = "CSVファイル|*.csv";
                        // Several source files can be processed in one run.
                        dialog.Multiselect = true;
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            foreach (string sourceFile in dialog.FileNames)
                            {
                                // Compares the full output path with the full source path,
                                // ignoring case, for every chosen file before any writing starts.
                                // Output reuses the source file name, so choosing the source
                                // folder as the output folder would have the writer replace a file
                                // that is about to be read.
                                if (string.Equals(System.IO.Path.GetFullPath(System.IO.Path.Combine(this.OutFolderTextBox.Text, System.IO.Path.GetFileName(sourceFile))), System.IO.Path.GetFullPath(sourceFile), StringComparison.OrdinalIgnoreCase))
                                {
                                    MessageBox.Show("出力フォルダーが処理ファイルのフォルダーと同じです。処理を中断しました。");
                                    return;
                                }
                            }
                            string sLine;
                            int recordCount;
                            int fileIndex;
                            int position;
                            SplitLine line = new SplitLine();
                            // The method index is read once. Each case builds its own readers and
                            // writers per file.
                            int selectedIndex = this.SelectMethodComboBox.SelectedIndex;
                            switch (selectedIndex)
                            {
                                case 0:
                                    {
                                        // Read once for the whole run. 0 means each row is
                                        // repeated exactly by its parsed count.
                                        int copyUnit = (int)this.CopyUnitNumericUpDown.Value;
                                        fileIndex = 0;
                                        // In evaluation mode only the first chosen file is
                                        // processed. Otherwise all of them are.
                                        while (fileIndex < (this.bTrial ? 1 : dialog.FileNames.Length))
                                        {
                                            string sourcePath = dialog.FileNames[fileIndex];
                                            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(this.OutFolderTextBox.Text, System.IO.Path.GetFileName(sourcePath)), false, Encoding.Unicode))
                                            {
                                                RawRead readreader = new RawRead(sourcePath);
                                                recordCount = 0;
                                                // position starts at 0 for each file. The do-while
                                                // below continues only while the reader leaves it
                                                // above zero after a read.
                                                position = 0;
                                                do
                                                {
                                                    sLine = readreader.SpicyReadLine(ref position);
                                                    // An empty or null line ends the file's processing,
                                                    // so a blank line in the middle of the file also
                                                    // stops it.
                                                    if (string.IsNullOrEmpty(sLine))
                                                    {
                                                        break;
                                                    }
                                                    string[] columns = null;
                                                    // Any format index other than 0 uses the quote-aware
                                                    // splitter.
                                                    if (this.FileFormatComboBox.SelectedIndex == 0)
                                                    {
                                                        columns = line.WithEscapeColumnSplit(',', sLine, 0);
                                                    }
                                                    else
                                                    {
                                                        columns = line.DoubleQuateColumnSplit(',', sLine, 0);
                                                    }
                                                    string value = columns[targetColumn - 1];
                                                    int result = 0;
                                                    // A blank or non-integer cell is treated as one
                                                    // unit: copyUnit copies when a unit is set,
                                                    // otherwise a single copy. For example, with
                                                    // copyUnit 4 and a blank cell, the row is written 4
                                                    // times.
                                                    if (string.IsNullOrEmpty(value) || !int.TryParse(value, out result))
                                                    {
                                                        if (copyUnit > 0)
                                                        {
                                                            result = copyUnit;
                                                        }
                                                        else
                                                        {
                                                            result = 1;
                                                        }
                                                    }
                                                    else if (((copyUnit > 0) && ((result % copyUnit) > 0)))
                                                    {
                                                        result = ((result / copyUnit) + 1) * copyUnit;
                                                    }
                                                    // A parsed count of 0 or less writes no copies, so
                                                    // that row is absent from the output.
                                                    for (int i = 0; i < result; i++)
                                                    {
                                                        writer.WriteLine(sLine);
                                                    }
                                                    recordCount++;
                                                    // recordCount counts source rows, not written rows.
                                                    // The evaluation limit applies to input, whatever
                                                    // the copies produce.
                                                    if (this.bTrial && (recordCount >= 100))
                                                    {
                                                        break;
                                                    }
                                                }
                                                while (position > 0);
                                                readreader.Close();
                                            }
                                            fileIndex++;
                                        }
                                        if (dialog.FileNames.Length > 0)
                                        {
                                            MessageBox.Show("処理を終了しました。");
                                        }
                                        return;
                                    }

                                // Replaces the target cell with the alternate text when it repeats
                                // the last row written unchanged. The comparison baseline moves
                                // only when a row is written verbatim, so a whole run of equal
                                // values is blanked after its first row.
                                case 1:
                                    {
                                        // blockSize 0 disables forced resets. otherColumn 0
                                        // compares the target column alone, and any other value is
                                        // a 1-based second column that must also match.
                                        int blockSize = (int)this.BlockFirstNumericUpDown.Value;
                                        int otherColumn = (int)this.OtherConditionNumericUpDown.Value;
                                        string alternateText = this.AlternateTextBox.Text;
                                        fileIndex = 0;
                                        while (fileIndex < (this.bTrial ? 1 : dialog.FileNames.Length))
                                        {
                                            string path = dialog.FileNames[fileIndex];
                                            using (System.IO.StreamWriter writer2 = new System.IO.StreamWriter(System.IO.Path.Combine(this.OutFolderTextBox.Text, System.IO.Path.GetFileName(path)), false, Encoding.Unicode))
                                            {
                                                RawRead readreader2 = new RawRead(path);
                                                int rowCount = 0;
                                                int blockCount = 0;
                                                position = 0;
                                                // These baselines hold the cell values of the most
                                                // recent verbatim row. They are never set to the
                                                // alternate text.
                                                string previousOther = string.Empty;
                                                string previousTarget = string.Empty;
                                                do
                                                {
                                                    sLine = readreader2.SpicyReadLine(ref position);
                                                    if (string.IsNullOrEmpty(sLine))
                                                    {
                                                        break;
                                                    }
                                                    string[] columns = null;
                                                    if (this.FileFormatComboBox.SelectedIndex == 0)
                                                    {
                                                        columns = line.WithEscapeColumnSplit(',', sLine, 0);
                                                    }
                                                    else
                                                    {
                                                        columns = line.DoubleQuateColumnSplit(',', sLine, 0);
                                                    }
                                                    // The first row of every file is written unchanged
                                                    // and becomes the baseline.
                                                    if (rowCount == 0)
                                                    {
                                                        if (otherColumn > 0)
                                                        {
                                                            previousOther = columns[otherColumn - 1];
                                                        }
                                                        previousTarget = columns[targetColumn - 1];
                                                        blockCount = 0;
                                                        writer2.WriteLine(sLine);
                                                    }
                                                    else if ((blockSize > 0) && ((!this.PageResetCheckBox.Checked && ((rowCount + 1) % blockSize) == 0) || (this.PageResetCheckBox.Checked && ((blockCount + 1) % blockSize) == 0)))
                                                    {
                                                        if (otherColumn > 0)
                                                        {
                                                            previousOther = columns[otherColumn - 1];
                                                        }
                                                        previousTarget = columns[targetColumn - 1];
                                                        blockCount = 0;
                                                        writer2.WriteLine(sLine);
                                                    }
                                                    else if (otherColumn > 0)
                                                    {
                                                        // Both columns must equal the baseline for the cell
                                                        // to be replaced. For example, with other column 1
                                                        // and target column 2, rows (A,x), (A,x), (B,x) give
                                                        // verbatim, replaced, verbatim, and (B,x) becomes
                                                        // the new baseline.
                                                        if ((previousOther == columns[otherColumn - 1]) && (previousTarget == columns[targetColumn - 1]))
                                                        {
                                                            // The replacement changes only the split fields. The
                                                            // record is then rebuilt from them because sLine
                                                            // still holds the original text.
                                                            columns[targetColumn - 1] = alternateText;
                                                            StringBuilder builder = new StringBuilder();
                                                            for (int i = 0; i < columns.Length; i++)
                                                            {
                                                                // Format 1 output wraps every field in quotes and
                                                                // doubles embedded quotes. For example, the field He
                                                                // said "hi" becomes "He said ""hi""".
                                                                if (this.FileFormatComboBox.SelectedIndex == 1)
                                                                {
                                                                    builder.Append("\"");
                                                                }
                                                                if (this.FileFormatComboBox.SelectedIndex == 0)
                                                                {
                                                                    if (columns[i] != string.Empty)
                                                                    {
                                                                        builder.Append(columns[i].Replace(",", "\",\""));
                                                                    }
                                                                    else
                                                                    {
                                                                        builder.Append(string.Empty);
                                                                    }
                                                                }
                                                                else if (columns[i] != string.Empty)
                                                                {
                                                                    builder.Append(columns[i].Replace("\"", "\"\""));
                                                                }
                                                                else
                                                                {
                                                                    builder.Append(string.Empty);
                                                                }
                                                                if (this.FileFormatComboBox.SelectedIndex == 1)
                                                                {
                                                                    builder.Append("\"");
                                                                }
                                                                // A comma is added between fields but not after the
                                                                // last one, so the field count matches the split
                                                                // result.
                                                                if (i < (columns.Length - 1))
                                                                {
                                                                    builder.Append(",");
                                                                }
                                                            }
                                                            writer2.WriteLine(builder.ToString());
                                                        }
                                                        else
                                                        {
                                                            // A mismatch starts a new baseline and resets
                                                            // blockCount. With the page reset on, the block
                                                            // count then runs from this row.
                                                            if (otherColumn > 0)
                                                            {
                                                                previousOther = columns[otherColumn - 1];
                                                            }
                                                            previousTarget = columns[targetColumn - 1];
                                                            blockCount = 0;
                                                            writer2.WriteLine(sLine);
                                                        }
                                                    }
                                                    else if (previousTarget == columns[targetColumn - 1])
                                                    {
                                                        columns[targetColumn - 1] = alternateText;
                                                        StringBuilder builder2 = new StringBuilder();
                                                        for (int j = 0; j < columns.Length; j++)
                                                        {
                                                            if (this.FileFormatComboBox.SelectedIndex == 1)
                                                            {
                                                                builder2.Append("\"");
                                                            }
                                                            if (this.FileFormatComboBox.SelectedIndex == 0)
                                                            {
                                                                if (columns[j] != string.Empty)
                                                                {
                                                                    builder2.Append(columns[j].Replace(",", "\",\""));
                                                                }
                                                                else
                                                                {
                                                                    builder2.Append(string.Empty);
                                                                }
                                                            }
                                                            else if (columns[j] != string.Empty)
                                                            {
                                                                builder2.Append(columns[j].Replace("\"", "\"\""));
                                                            }
                                                            else
                                                            {
                                                                builder2.Append(string.Empty);
                                                            }
                                                            if (this.FileFormatComboBox.SelectedIndex == 1)
                                                            {
                                                                builder2.Append("\"");
                                                            }
                                                            if (j < (columns.Length - 1))
                                                            {
                                                                builder2.Append(",");
                                                            }
                                                        }
                                                        writer2.WriteLine(builder2.ToString());
                                                    }
                                                    else
                                                    {
                                                        // The baseline moves to this row. previousOther is
                                                        // not needed here because otherColumn is 0 in this
                                                        // branch.
                                                        previousTarget = columns[targetColumn - 1];
                                                        blockCount = 0;
                                                        writer2.WriteLine(sLine);
                                                    }
                                                    // blockCount was set to 0 on verbatim rows, so after
                                                    // this increment it is 1 on the row that just became
                                                    // the baseline.
                                                    rowCount++;
                                                    blockCount++;
                                                    // The evaluation limit counts source rows, and each
                                                    // source row yields exactly one output row in this
                                                    // method.
                                                    if (this.bTrial && (rowCount >= 100))
                                                    {
                                                        break;
                                                    }
                                                }
                                                while (position > 0);
                                                readreader2.Close();
                                            }
                                            fileIndex++;
                                        }
                                        if (dialog.FileNames.Length > 0)
                                        {
                                            MessageBox.Show("処理を終了しました。");
                                        }
                                        return;
                                    }

                                // Tests whether the target cell contains the condition text.
                                // Depending on ExistComboBox, each row goes to the main output, to
                                // a second "_other" file, or nowhere.
                                case 2:
                                    {
                                        // When checked, a second writer receives the rows that the
                                        // chosen rule sets aside instead of deleting them.
                                        bool writeOther = this.TwoSelectCheckBox.Checked;
                                        string condition = this.DeleteConditionStringTextBox.Text;
                                        fileIndex = 0;
                                        while (fileIndex < (this.bTrial ? 1 : dialog.FileNames.Length))
                                        {
                                            string sourcePath = dialog.FileNames[fileIndex];
                                            string outputPath = System.IO.Path.Combine(this.OutFolderTextBox.Text, System.IO.Path.GetFileName(sourcePath));
                                            // Every "." in the file name is replaced, so data.csv
                                            // becomes data_other.csv and a.b.csv becomes
                                            // a_other.b_other.csv.
                                            string otherPath = System.IO.Path.Combine(this.OutFolderTextBox.Text, System.IO.Path.GetFileName(sourcePath).Replace(".", "_other."));
                                            System.IO.StreamWriter otherWriter = null;
                                            // The second file is created whenever the box is
                                            // checked, even for indices 0 and 2, which never write
                                            // to it, so it stays empty for those.
                                            if (writeOther)
                                            {
                                                try
                                                {
                                                    // If creating the file throws, otherWriter stays
                                                    // null, and rows meant for it are not written
                                                    // anywhere.
                                                    otherWriter = new System.IO.StreamWriter(otherPath, false, Encoding.Unicode);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(outputPath, false, Encoding.Unicode))
                                            {
                                                RawRead readreader3 = new RawRead(sourcePath);
                                                recordCount = 0;
                                                position = 0;
                                                do
                                                {
                                                    sLine = readreader3.SpicyReadLine(ref position);
                                                    if (string.IsNullOrEmpty(sLine))
                                                    {
                                                        break;
                                                    }
                                                    string[] columns = null;
                                                    if (this.FileFormatComboBox.SelectedIndex == 0)
                                                    {
                                                        columns = line.WithEscapeColumnSplit(',', sLine, 0);
                                                    }
                                                    else
                                                    {
                                                        columns = line.DoubleQuateColumnSplit(',', sLine, 0);
                                                    }
                                                    string value = columns[targetColumn - 1];
                                                    // A row matches when both the cell and the condition
                                                    // are empty, or when both are non-empty and the cell
                                                    // contains the condition. For example, condition
                                                    // "ab" matches "xaby" but not "" or "a". An empty
                                                    // condition matches only empty cells.
                                                    if ((string.IsNullOrEmpty(value) && string.IsNullOrEmpty(condition)) || ((!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(condition)) &&
                                                        (value.IndexOf(condition) >= 0)))
                                                    {
                                                        // Matching rows: index 1 and 2 write them to the
                                                        // main output, index 3 sends them to the second
                                                        // file, and index 0 drops them.
                                                        if (this.ExistComboBox.SelectedIndex == 1)
                                                        {
                                                            writer.WriteLine(sLine);
                                                        }
                                                        else if (this.ExistComboBox.SelectedIndex == 3)
                                                        {
                                                            if (otherWriter != null)
                                                            {
                                                                otherWriter.WriteLine(sLine);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (this.ExistComboBox.SelectedIndex != 0)
                                                            {
                                                                writer.WriteLine(sLine);
                                                            }
                                                        }
                                                    }
                                                    else if (this.ExistComboBox.SelectedIndex == 3)
                                                    {
                                                        writer.WriteLine(sLine);
                                                    }
                                                    else if (this.ExistComboBox.SelectedIndex == 1)
                                                    {
                                                        if (otherWriter != null)
                                                        {
                                                            otherWriter.WriteLine(sLine);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (this.ExistComboBox.SelectedIndex != 2)
                                                        {
                                                            writer.WriteLine(sLine);
                                                        }
                                                    }
                                                    recordCount++;
                                                    if (this.bTrial && (recordCount >= 100))
                                                    {
                                                        break;
                                                    }
                                                }
                                                while (position > 0);
                                                readreader3.Close();
                                                // The second writer is not covered by the using
                                                // block, so it is closed here explicitly after the
                                                // reader.
                                                if (otherWriter != null)
                                                {
                                                    otherWriter.Close();
                                                }
                                            }
                                            fileIndex++;
                                        }
                                        if (dialog.FileNames.Length > 0)
                                        {
                                            MessageBox.Show("処理を終了しました。");
                                        }
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the folder that receives all processed files. The text box is
        /// read-only, so this dialog is the only way to set it apart from loading a settings file.
        /// </summary>
        private void SelectOutputFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Opens the browser on the current folder when one is already set.
            if (!string.IsNullOrEmpty(this.OutFolderTextBox.Text))
            {
                dialog.SelectedPath = this.OutFolderTextBox.Text;
            }
            dialog.Description = "処理後のファイルを保存するフォルダーを選択してください。";
            dialog.ShowNewFolderButton = true;
            // Cancelling leaves the previous folder in place.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.OutFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Highlights the label of the chosen method in blue and white and returns the other two to
        /// the colours captured in the constructor. Only indices 0 to 2 exist in the list, so every
        /// selection is handled.
        /// </summary>
        private void SelectMethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.SelectMethodComboBox.SelectedIndex)
            {
                case 0:
                    this.CopyLabel.BackColor = Color.Blue;
                    this.CopyLabel.ForeColor = Color.White;
                    this.JiddLabel.BackColor = this.defaultbackcolor;
                    this.JiddLabel.ForeColor = this.defaultfrontcolor;
                    this.DeleteLabel.BackColor = this.defaultbackcolor;
                    this.DeleteLabel.ForeColor = this.defaultfrontcolor;
                    break;

                case 1:
                    this.CopyLabel.BackColor = this.defaultbackcolor;
                    this.CopyLabel.ForeColor = this.defaultfrontcolor;
                    this.JiddLabel.BackColor = Color.Blue;
                    this.JiddLabel.ForeColor = Color.White;
                    this.DeleteLabel.BackColor = this.defaultbackcolor;
                    this.DeleteLabel.ForeColor = this.defaultfrontcolor;
                    break;

                case 2:
                    this.CopyLabel.BackColor = this.defaultbackcolor;
                    this.CopyLabel.ForeColor = this.defaultfrontcolor;
                    this.JiddLabel.BackColor = this.defaultbackcolor;
                    this.JiddLabel.ForeColor = this.defaultfrontcolor;
                    this.DeleteLabel.BackColor = Color.Blue;
                    this.DeleteLabel.ForeColor = Color.White;
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then the form and its controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the click and selection handlers. The order
        /// of items in FileFormatComboBox, SelectMethodComboBox and ExistComboBox fixes the indices
        /// that the handlers test and that the settings file stores. ReturnButton's DialogResult
        /// closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelveLia.UtilRowHandling));
            JiddLabel = new System.Windows.Forms.Label();
            CopyLabel = new System.Windows.Forms.Label();
            EvaluationCautionLabel = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            FileFormatComboBox = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            ReferenceColumListView = new System.Windows.Forms.ListView();
            NumberColimn = new System.Windows.Forms.ColumnHeader();
            RecordHeaderColumn = new System.Windows.Forms.ColumnHeader();
            label3 = new System.Windows.Forms.Label();
            GetRecordHeaderButton = new System.Windows.Forms.Button();
            ReadButton = new System.Windows.Forms.Button();
            ExecuteButton = new System.Windows.Forms.Button();
            SaveButton = new System.Windows.Forms.Button();
            ReturnButton = new System.Windows.Forms.Button();
            label16 = new System.Windows.Forms.Label();
            SelectedFileTextBox = new System.Windows.Forms.TextBox();
            SelectedContentsLabel = new System.Windows.Forms.TextBox();
            SelectedNumberLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            SelectMethodComboBox = new System.Windows.Forms.ComboBox();
            DeleteLabel = new System.Windows.Forms.Label();
            CopyUnitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            BlockFirstNumericUpDown = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            OtherConditionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            AlternateTextBox = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            DeleteConditionStringTextBox = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            ExistComboBox = new System.Windows.Forms.ComboBox();
            TwoSelectCheckBox = new System.Windows.Forms.CheckBox();
            SelectOutputFolderButton = new System.Windows.Forms.Button();
            OutFolderTextBox = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            PageResetCheckBox = new System.Windows.Forms.CheckBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CopyUnitNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlockFirstNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OtherConditionNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // JiddLabel
            // 
            JiddLabel.AutoSize = true;
            JiddLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            JiddLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            JiddLabel.Location = new System.Drawing.Point(609, 129);
            JiddLabel.Name = "JiddLabel";
            JiddLabel.Size = new System.Drawing.Size(87, 18);
            JiddLabel.TabIndex = 3;
            JiddLabel.Text = "同行処理：";
            JiddLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CopyLabel
            // 
            CopyLabel.AutoSize = true;
            CopyLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CopyLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            CopyLabel.Location = new System.Drawing.Point(261, 129);
            CopyLabel.Name = "CopyLabel";
            CopyLabel.Size = new System.Drawing.Size(70, 18);
            CopyLabel.TabIndex = 3;
            CopyLabel.Text = "行複写：";
            CopyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EvaluationCautionLabel
            // 
            EvaluationCautionLabel.AutoSize = true;
            EvaluationCautionLabel.BackColor = System.Drawing.Color.Green;
            EvaluationCautionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EvaluationCautionLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            EvaluationCautionLabel.ForeColor = System.Drawing.Color.White;
            EvaluationCautionLabel.Location = new System.Drawing.Point(539, 482);
            EvaluationCautionLabel.Name = "EvaluationCautionLabel";
            EvaluationCautionLabel.Size = new System.Drawing.Size(408, 18);
            EvaluationCautionLabel.TabIndex = 49;
            EvaluationCautionLabel.Text = "評価版では、１ファイルで100レコードまでの処理となります。";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label7.Location = new System.Drawing.Point(258, 458);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(220, 15);
            label7.TabIndex = 56;
            label7.Text = "処理ファイルのCSVフォーマット選択：";
            // 
            // FileFormatComboBox
            // 
            FileFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            FileFormatComboBox.FormattingEnabled = true;
            FileFormatComboBox.Items.AddRange(new object[] { "ダブルクォーテーションでエスケープされていないCSVファイル", "ダブルクォーテーションでエスケープされたCSVファイル" });
            FileFormatComboBox.Location = new System.Drawing.Point(494, 455);
            FileFormatComboBox.Name = "FileFormatComboBox";
            FileFormatComboBox.Size = new System.Drawing.Size(397, 20);
            FileFormatComboBox.TabIndex = 11;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            panel1.Controls.Add(ReferenceColumListView);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(GetRecordHeaderButton);
            panel1.Location = new System.Drawing.Point(9, 9);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(236, 530);
            panel1.TabIndex = 54;
            // 
            // ReferenceColumListView
            // 
            ReferenceColumListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { NumberColimn, RecordHeaderColumn });
            ReferenceColumListView.FullRowSelect = true;
            ReferenceColumListView.GridLines = true;
            ReferenceColumListView.Location = new System.Drawing.Point(2, 27);
            ReferenceColumListView.MultiSelect = false;
            ReferenceColumListView.Name = "ReferenceColumListView";
            ReferenceColumListView.ShowGroups = false;
            ReferenceColumListView.Size = new System.Drawing.Size(231, 476);
            ReferenceColumListView.TabIndex = 0;
            ReferenceColumListView.UseCompatibleStateImageBehavior = false;
            ReferenceColumListView.View = System.Windows.Forms.View.Details;
            ReferenceColumListView.SelectedIndexChanged += ReferenceColumListView_SelectedIndexChanged;
            // 
            // NumberColimn
            // 
            NumberColimn.Text = "番号";
            // 
            // RecordHeaderColumn
            // 
            RecordHeaderColumn.Text = "データ項目例";
            RecordHeaderColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            RecordHeaderColumn.Width = 150;
            // 
            // label3
            // 
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.Location = new System.Drawing.Point(2, 2);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(231, 25);
            label3.TabIndex = 2;
            label3.Text = "データレコード項目";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GetRecordHeaderButton
            // 
            GetRecordHeaderButton.Location = new System.Drawing.Point(2, 502);
            GetRecordHeaderButton.Name = "GetRecordHeaderButton";
            GetRecordHeaderButton.Size = new System.Drawing.Size(231, 28);
            GetRecordHeaderButton.TabIndex = 5;
            GetRecordHeaderButton.Text = "データ1行目項目取得";
            GetRecordHeaderButton.UseVisualStyleBackColor = true;
            GetRecordHeaderButton.Click += GetRecordHeaderButton_Click;
            // 
            // ReadButton
            // 
            ReadButton.Location = new System.Drawing.Point(664, 510);
            ReadButton.Name = "ReadButton";
            ReadButton.Size = new System.Drawing.Size(99, 26);
            ReadButton.TabIndex = 53;
            ReadButton.Text = "読\u3000込";
            ReadButton.UseVisualStyleBackColor = true;
            ReadButton.Click += ReadButton_Click;
            // 
            // ExecuteButton
            // 
            ExecuteButton.Location = new System.Drawing.Point(853, 510);
            ExecuteButton.Name = "ExecuteButton";
            ExecuteButton.Size = new System.Drawing.Size(99, 26);
            ExecuteButton.TabIndex = 12;
            ExecuteButton.Text = "実\u3000行";
            ExecuteButton.UseVisualStyleBackColor = true;
            ExecuteButton.Click += ExecuteButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.Location = new System.Drawing.Point(489, 510);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(99, 26);
            SaveButton.TabIndex = 52;
            SaveButton.Text = "保\u3000存";
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // ReturnButton
            // 
            ReturnButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            ReturnButton.Location = new System.Drawing.Point(314, 510);
            ReturnButton.Name = "ReturnButton";
            ReturnButton.Size = new System.Drawing.Size(99, 26);
            ReturnButton.TabIndex = 13;
            ReturnButton.Text = "戻\u3000る";
            ReturnButton.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label16.Location = new System.Drawing.Point(261, 386);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(277, 20);
            label16.TabIndex = 70;
            label16.Text = "参照用に表示されている項目のファイルパス";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectedFileTextBox
            // 
            SelectedFileTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            SelectedFileTextBox.Location = new System.Drawing.Point(539, 385);
            SelectedFileTextBox.Name = "SelectedFileTextBox";
            SelectedFileTextBox.ReadOnly = true;
            SelectedFileTextBox.Size = new System.Drawing.Size(409, 22);
            SelectedFileTextBox.TabIndex = 69;
            // 
            // SelectedContentsLabel
            // 
            SelectedContentsLabel.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            SelectedContentsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SelectedContentsLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            SelectedContentsLabel.Location = new System.Drawing.Point(671, 14);
            SelectedContentsLabel.Name = "SelectedContentsLabel";
            SelectedContentsLabel.ReadOnly = true;
            SelectedContentsLabel.Size = new System.Drawing.Size(278, 22);
            SelectedContentsLabel.TabIndex = 73;
            // 
            // SelectedNumberLabel
            // 
            SelectedNumberLabel.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            SelectedNumberLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SelectedNumberLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            SelectedNumberLabel.Location = new System.Drawing.Point(635, 14);
            SelectedNumberLabel.Name = "SelectedNumberLabel";
            SelectedNumberLabel.Size = new System.Drawing.Size(35, 22);
            SelectedNumberLabel.TabIndex = 72;
            SelectedNumberLabel.Text = "100";
            SelectedNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.SystemColors.Info;
            label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label4.Location = new System.Drawing.Point(261, 14);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(362, 22);
            label4.TabIndex = 71;
            label4.Text = "処理項目の選択（左のリストビューで選択してください）：";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label5.Location = new System.Drawing.Point(261, 50);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(130, 22);
            label5.TabIndex = 75;
            label5.Text = "処理方法の選択：";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectMethodComboBox
            // 
            SelectMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SelectMethodComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            SelectMethodComboBox.FormattingEnabled = true;
            SelectMethodComboBox.Items.AddRange(new object[] { "行複写：特定の項目に記述された数値から、当該行を数値の分複写します。", "同行処理：特定の項目が前行の項目と同じ内容であった場合の処理をします。", "行削除（行抽出）：指定項目に特定文字列が存在する（しない）場合に、削除・抽出します。" });
            SelectMethodComboBox.Location = new System.Drawing.Point(261, 79);
            SelectMethodComboBox.Name = "SelectMethodComboBox";
            SelectMethodComboBox.Size = new System.Drawing.Size(687, 24);
            SelectMethodComboBox.TabIndex = 0;
            SelectMethodComboBox.SelectedIndexChanged += SelectMethodComboBox_SelectedIndexChanged;
            // 
            // DeleteLabel
            // 
            DeleteLabel.AutoSize = true;
            DeleteLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DeleteLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            DeleteLabel.Location = new System.Drawing.Point(261, 228);
            DeleteLabel.Name = "DeleteLabel";
            DeleteLabel.Size = new System.Drawing.Size(139, 18);
            DeleteLabel.TabIndex = 3;
            DeleteLabel.Text = "行削除（行抽出）：";
            DeleteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CopyUnitNumericUpDown
            // 
            CopyUnitNumericUpDown.Location = new System.Drawing.Point(276, 187);
            CopyUnitNumericUpDown.Name = "CopyUnitNumericUpDown";
            CopyUnitNumericUpDown.Size = new System.Drawing.Size(45, 19);
            CopyUnitNumericUpDown.TabIndex = 2;
            CopyUnitNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.SystemColors.Info;
            label8.Location = new System.Drawing.Point(276, 158);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(315, 24);
            label8.TabIndex = 1;
            label8.Text = "ユニット単位で複写する場合には、ユニットの数を指定してください。\r\n0は項目に記述された数値通りの数だけ複写します。";
            // 
            // BlockFirstNumericUpDown
            // 
            BlockFirstNumericUpDown.Location = new System.Drawing.Point(636, 187);
            BlockFirstNumericUpDown.Name = "BlockFirstNumericUpDown";
            BlockFirstNumericUpDown.Size = new System.Drawing.Size(45, 19);
            BlockFirstNumericUpDown.TabIndex = 7;
            BlockFirstNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.SystemColors.Info;
            label9.Location = new System.Drawing.Point(636, 158);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(283, 24);
            label9.TabIndex = 6;
            label9.Text = "特定行数ごとに、リセットして新しく比較をおこなう場合には、\r\n行数を指定してください。0は、途中でリセットをしません。";
            // 
            // OtherConditionNumericUpDown
            // 
            OtherConditionNumericUpDown.Location = new System.Drawing.Point(636, 316);
            OtherConditionNumericUpDown.Name = "OtherConditionNumericUpDown";
            OtherConditionNumericUpDown.Size = new System.Drawing.Size(45, 19);
            OtherConditionNumericUpDown.TabIndex = 8;
            OtherConditionNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.SystemColors.Info;
            label10.Location = new System.Drawing.Point(636, 262);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(323, 48);
            label10.TabIndex = 77;
            label10.Text = "同行処理を、当該項目での判別のみではなく、他の項目も判定し、\r\nその項目が前行と同じ場合のみ当該項目での判定を行うときは、\r\nその項目番号を指定してください。\r\n０は、当該項目のみで判定を行います。";
            // 
            // AlternateTextBox
            // 
            AlternateTextBox.Location = new System.Drawing.Point(846, 345);
            AlternateTextBox.Name = "AlternateTextBox";
            AlternateTextBox.Size = new System.Drawing.Size(101, 19);
            AlternateTextBox.TabIndex = 9;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(636, 348);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(204, 12);
            label11.TabIndex = 79;
            label11.Text = "同じと判定された項目に挿入する文字列：";
            // 
            // DeleteConditionStringTextBox
            // 
            DeleteConditionStringTextBox.Location = new System.Drawing.Point(326, 260);
            DeleteConditionStringTextBox.Name = "DeleteConditionStringTextBox";
            DeleteConditionStringTextBox.Size = new System.Drawing.Size(77, 19);
            DeleteConditionStringTextBox.TabIndex = 3;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(276, 263);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(41, 12);
            label12.TabIndex = 81;
            label12.Text = "文字列";
            // 
            // ExistComboBox
            // 
            ExistComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ExistComboBox.FormattingEnabled = true;
            ExistComboBox.Items.AddRange(new object[] { "が、含まれる場合削除する。", "が、含まれる場合抽出する。", "が、含まれない場合削除する。", "が、含まれない場合抽出する。" });
            ExistComboBox.Location = new System.Drawing.Point(418, 259);
            ExistComboBox.Name = "ExistComboBox";
            ExistComboBox.Size = new System.Drawing.Size(173, 20);
            ExistComboBox.TabIndex = 4;
            // 
            // TwoSelectCheckBox
            // 
            TwoSelectCheckBox.AutoSize = true;
            TwoSelectCheckBox.Location = new System.Drawing.Point(276, 293);
            TwoSelectCheckBox.Name = "TwoSelectCheckBox";
            TwoSelectCheckBox.Size = new System.Drawing.Size(297, 16);
            TwoSelectCheckBox.TabIndex = 5;
            TwoSelectCheckBox.Text = "抽出する場合、残りのレコードも別ファイルとして抽出する。";
            TwoSelectCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelectOutputFolderButton
            // 
            SelectOutputFolderButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            SelectOutputFolderButton.Location = new System.Drawing.Point(261, 420);
            SelectOutputFolderButton.Name = "SelectOutputFolderButton";
            SelectOutputFolderButton.Size = new System.Drawing.Size(130, 23);
            SelectOutputFolderButton.TabIndex = 10;
            SelectOutputFolderButton.Text = "出力フォルダ選択";
            SelectOutputFolderButton.UseVisualStyleBackColor = true;
            SelectOutputFolderButton.Click += SelectOutputFolderButton_Click;
            // 
            // OutFolderTextBox
            // 
            OutFolderTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            OutFolderTextBox.Location = new System.Drawing.Point(397, 422);
            OutFolderTextBox.Name = "OutFolderTextBox";
            OutFolderTextBox.ReadOnly = true;
            OutFolderTextBox.Size = new System.Drawing.Size(555, 22);
            OutFolderTextBox.TabIndex = 85;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Green;
            pictureBox1.Location = new System.Drawing.Point(255, 375);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(696, 2);
            pictureBox1.TabIndex = 86;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Green;
            pictureBox2.Location = new System.Drawing.Point(255, 114);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(696, 2);
            pictureBox2.TabIndex = 86;
            pictureBox2.TabStop = false;
            // 
            // PageResetCheckBox
            // 
            PageResetCheckBox.AutoSize = true;
            PageResetCheckBox.Location = new System.Drawing.Point(636, 220);
            PageResetCheckBox.Name = "PageResetCheckBox";
            PageResetCheckBox.Size = new System.Drawing.Size(193, 28);
            PageResetCheckBox.TabIndex = 87;
            PageResetCheckBox.Text = "同行ではないと判断された行で、\r\n上記の行数のカウント値を0に戻す。";
            PageResetCheckBox.UseVisualStyleBackColor = true;
            // 
            // UtilRowHandling
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(963, 551);
            Controls.Add(PageResetCheckBox);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(OutFolderTextBox);
            Controls.Add(SelectOutputFolderButton);
            Controls.Add(TwoSelectCheckBox);
            Controls.Add(ExistComboBox);
            Controls.Add(label12);
            Controls.Add(DeleteConditionStringTextBox);
            Controls.Add(label11);
            Controls.Add(AlternateTextBox);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(OtherConditionNumericUpDown);
            Controls.Add(BlockFirstNumericUpDown);
            Controls.Add(CopyUnitNumericUpDown);
            Controls.Add(label5);
            Controls.Add(SelectMethodComboBox);
            Controls.Add(SelectedContentsLabel);
            Controls.Add(SelectedNumberLabel);
            Controls.Add(label4);
            Controls.Add(label16);
            Controls.Add(SelectedFileTextBox);
            Controls.Add(label7);
            Controls.Add(FileFormatComboBox);
            Controls.Add(panel1);
            Controls.Add(ReadButton);
            Controls.Add(ExecuteButton);
            Controls.Add(SaveButton);
            Controls.Add(ReturnButton);
            Controls.Add(EvaluationCautionLabel);
            Controls.Add(DeleteLabel);
            Controls.Add(CopyLabel);
            Controls.Add(JiddLabel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "UtilRowHandling";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "行処理";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CopyUnitNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)BlockFirstNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)OtherConditionNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
