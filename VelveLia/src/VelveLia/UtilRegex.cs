/*
 * Applies one regular expression to a chosen column of CSV files and writes each result, under the
 * same file name, into a separate output folder. ExecuteRegularExpression reads the column number
 * back from SelectedNumberLabel, which is filled from a list built from a sample file's first
 * line. That list, the pattern, the method and CSV-format choices and the output folder must all
 * be set before a run. Named patterns can be kept in a text file beside the program, and all
 * settings can be saved to and restored from an .rxd file in a fixed line order. Trial mode
 * processes only the first file and its first 100 lines.
 */
namespace VelveLia 
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// 正規表現用クラス
    /// </summary>
    public class UtilRegex : Form {
        /// <summary>
        /// トライアル版の判定
        /// </summary>
        private bool bTrial;
        /// <summary>
        /// Container checked in Dispose; any component placed in it is disposed together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox CsvSortComboBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox MethodComboBox;
        /// <summary>
        /// Holds the search pattern. An empty box blocks both a run and adding the pattern to the
        /// list. An invalid pattern stops a run when the first non-empty row is reached, not when
        /// the button is pressed.
        /// </summary>
        private System.Windows.Forms.TextBox RegularExTextBox;
        /// <summary>
        /// Serves two roles: it is the replacement text given to Regex.Replace for method 0, and
        /// the prefix put before the whole field for method 1. Because it goes to Regex.Replace,
        /// substitution tokens such as $1 in it are expanded there but written literally in method
        /// 1.
        /// </summary>
        private System.Windows.Forms.TextBox FrontTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// A 1-based field position; the row builder subtracts 1 to get an index. Its Maximum is
        /// set to the column count whenever a sample first line or an .rxd column list is loaded.
        /// </summary>
        private System.Windows.Forms.NumericUpDown InsertColNumber;
        /// <summary>
        /// Checked means an extra field holding the processed value is added after the insert
        /// position. radioButton2 keeps the field count unchanged. Their group box is hidden and
        /// disabled, so only an .rxd load can turn radioButton2 on.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Read-only, so it changes only through SelectOutFolderButton_Click or an .rxd load. An
        /// empty value blocks a run.
        /// </summary>
        private System.Windows.Forms.TextBox OutFolderTextBox;
        private System.Windows.Forms.Button SelectOutFolderButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ExcuteButton;
        private System.Windows.Forms.Button ReadDataButton;
        private System.Windows.Forms.Button SaveDataButton;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.Label EvaluationCautionLabel;
        /// <summary>
        /// Suffix appended after the whole target field in method 1. The other methods never read
        /// it.
        /// </summary>
        private System.Windows.Forms.TextBox TailTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds name and pattern pairs. The name is the item text, which can be edited in place
        /// and is checked for duplicates. The pattern is the second sub-item. Only single selection
        /// is allowed, so SelectedIndices[0] is always the selected row.
        /// </summary>
        private System.Windows.Forms.ListView ExplainListView;
        private System.Windows.Forms.ColumnHeader NameNedaer;
        private System.Windows.Forms.ColumnHeader ExplainHeader;
        private System.Windows.Forms.Button ReadListButton;
        private System.Windows.Forms.Button DeleteListButton;
        private System.Windows.Forms.Button WriteListButton;
        private System.Windows.Forms.Button AddExplainButton;
        private System.Windows.Forms.Button GetExplainButton;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox SelectedFileTextBox;
        /// <summary>
        /// A read-only TextBox despite its name. It shows the sample value of the chosen column. It
        /// is saved and restored but never used in processing.
        /// </summary>
        private System.Windows.Forms.TextBox SelectedContentsLabel;
        /// <summary>
        /// Its text is parsed as the 1-based target column by ExecuteRegularExpression. Whatever
        /// sets it, a row click in ReferenceColumListView or an .rxd load, decides which field is
        /// searched.
        /// </summary>
        private System.Windows.Forms.Label SelectedNumberLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Rows of 1-based column number and first-line sample value. Selecting a row copies both
        /// values into the target-column labels, and the rows are saved after the pattern list in
        /// an .rxd file.
        /// </summary>
        private System.Windows.Forms.ListView ReferenceColumListView;
        private System.Windows.Forms.ColumnHeader NumberColimn;
        private System.Windows.Forms.ColumnHeader RecordHeaderColumn;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button GetRecordHeaderButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bEvaluation">トライアル版の判定</param>
        public UtilRegex ( bool bEvaluation ) {
            // Must run first: every control field stays null until InitializeComponent creates it.
            InitializeComponent ();
            // コンボボックスにデフォルトをセットする
            CsvSortComboBox.SelectedIndex = 0;
            MethodComboBox.SelectedIndex = 0;
            FrontTextBox.Text = TailTextBox.Text = string.Empty;
            MethodComboBox.Text = string.Empty;
            OutFolderTextBox.Text = string.Empty;
            radioButton1.Checked = true; // 新規に挿入する項目を作成
            radioButton2.Checked = false; // 既存項目に追加
            // 1 is the lowest value InsertColNumber allows, so by default the insert position is
            // the first field, index 0.
            InsertColNumber.Value = 1;  // 挿入項目番号
            EvaluationCautionLabel.Visible = false;
            // Clears the designer's sample text in SelectedNumberLabel as well. Until a column is
            // selected or loaded, a run therefore fails the column check on its first non-empty
            // row.
            SelectedNumberLabel.Text = SelectedContentsLabel.Text = SelectedFileTextBox.Text = string.Empty;
            // Kept for ExecuteRegularExpression, which limits a run to the first selected file and
            // to 100 lines of it when this is true.
            bTrial = bEvaluation;
            // トライアル版の場合
            if ( bTrial ) {
                EvaluationCautionLabel.Visible = true;
            }
        }
        /// <summary>
        /// Copies the pattern of the selected list row into the pattern box, overwriting what was
        /// typed there. The row name is not used.
        /// </summary>
        private void GetExplainButton_Click ( object sender, EventArgs e ) {
            if ( ExplainListView.SelectedIndices.Count <= 0 ) {
                MessageBox.Show ( "正規表現リストが選択されていません。" );
                return;
            }
            // MultiSelect is off in InitializeComponent, so the first selected index is the only
            // one.
            int nIndex = ExplainListView.SelectedIndices[0];
            ListViewItem item = ExplainListView.Items[nIndex];
            RegularExTextBox.Text = item.SubItems[1].Text;
        }

        /// <summary>
        /// Adds the current pattern at the end of the list under a name typed in the
        /// UtilGetRegExName dialog. Cancelling that dialog adds nothing. Names given here are not
        /// compared with existing ones; only in-place renames go through
        /// ExplainListView_AfterLabelEdit. The list stays in memory until WriteListButton_Click or
        /// an .rxd save writes it.
        /// </summary>
        private void AddExplainButton_Click ( object sender, EventArgs e ) {
            if ( RegularExTextBox.Text == string.Empty ) {
                MessageBox.Show ( "正規表現パターンが記入されていません。" );
                RegularExTextBox.Focus ();
                return;
            }
            // The dialog returns the typed name through RexName once it closes with OK.
            UtilGetRegExName getRegExName = new UtilGetRegExName ();
            if ( getRegExName.ShowDialog () == DialogResult.OK ) {
                ExplainListView.Items.Add ( new ListViewItem ( new string[] { getRegExName.RexName, RegularExTextBox.Text } ) );
            }
        }

        /// <summary>
        /// Removes the selected row without confirmation. The saved list file is unchanged until
        /// WriteListButton_Click writes the list again.
        /// </summary>
        private void DeleteListButton_Click ( object sender, EventArgs e ) {
            if ( ExplainListView.SelectedIndices.Count <= 0 ) {
                MessageBox.Show ( "正規表現リストが選択されていません。" );
                return;
            }
            // Removing the row shifts every later row up by one index.
            int nIndex = ExplainListView.SelectedIndices[0];
            ListViewItem item = ExplainListView.Items[nIndex];
            item.Remove ();
        }

        /// <summary>
        /// Writes every list row, in display order, to a fixed file in the program folder, one line
        /// per row. An empty list is refused before the file is touched, so an existing list file
        /// is never replaced by an empty one.
        /// </summary>
        private void WriteListButton_Click ( object sender, EventArgs e ) {
            int nItemCount;
            nItemCount = ExplainListView.Items.Count;
            if ( nItemCount == 0 ) {
                MessageBox.Show ( "正規表現パターンがリストに登録されていません。" );
                return;
            }
            // The same path is built in ReadListButton_Click, so the two must change together. The
            // text of label2 in InitializeComponent also names this file and folder.
            string strFileName = Path.Combine ( System.Windows.Forms.Application.StartupPath, "正規表現登録リスト.txt" );
            // Keeps one earlier version. The current file is renamed with a .bak extension; for
            // example, 正規表現登録リスト.txt becomes 正規表現登録リスト.bak. An older .bak is deleted first because
            // File.Move throws when its destination already exists.
            if ( System.IO.File.Exists ( strFileName ) ) {
                string strBackup = Path.ChangeExtension ( strFileName, "bak" );
                if ( System.IO.File.Exists ( strBackup ) ) {
                    System.IO.File.Delete ( strBackup );
                }
                System.IO.File.Move ( strFileName, strBackup );
            }
            // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, the encoding
            // ReadListButton_Click reads with. append false truncates the file if it still exists.
            using ( StreamWriter sw = new StreamWriter ( strFileName, false, Encoding.Unicode ) ) {
                for ( int i = 0; i < nItemCount; i++ ) {
                    ListViewItem item = ExplainListView.Items[i];
                    // The full-width colon is the separator. A name that contains one would be
                    // split at that point when read back. A pattern that contains one survives,
                    // because the reader splits only at the first colon.
                    string strWritten = item.SubItems[0].Text + "：" + item.SubItems[1].Text;
                    sw.WriteLine ( strWritten );
                }
                // The completion message is shown inside the using block, so the writer is closed
                // only after the message is dismissed.
                MessageBox.Show ( "ファイルへの保存が終了しました。" );
            }
        }

        /// <summary>
        /// Replaces the list with the entries of the fixed list file. A missing file leaves the
        /// list as it is. Once the file opens, the list is cleared first, so a file with no valid
        /// lines leaves the list empty.
        /// </summary>
        private void ReadListButton_Click ( object sender, EventArgs e ) {
            string strFileName = Path.Combine ( System.Windows.Forms.Application.StartupPath, "正規表現登録リスト.txt" );
            if ( System.IO.File.Exists ( strFileName ) == false ) {
                MessageBox.Show ( "正規表現パターンリストの保存ファイルが見つかりません、" );
                return;
            }
            // Read as UTF-16 to match WriteListButton_Click.
            using ( StreamReader sr = new StreamReader ( strFileName, Encoding.Unicode ) ) {
                ExplainListView.Items.Clear ();
                // Peek returns -1 at end of stream, which ends the loop. The loop would also stop
                // at a character whose code is 0.
                while ( sr.Peek () > 0 ) {
                    string srLine = sr.ReadLine ();
                    // Only the first full-width colon splits the line: date：\d{4}：x gives the name
                    // date and the pattern \d{4}：x. A line with no colon, or one that starts with
                    // it (index 0), is skipped without a message.
                    int nSeparate = srLine.IndexOf ( '：' );
                    if ( nSeparate > 0 ) {
                        string strReName = srLine.Substring ( 0, nSeparate );
                        string strReValue = srLine.Substring ( nSeparate + 1 );
                        ExplainListView.Items.Add ( new ListViewItem ( new string[] { strReName, strReValue } ) );

                    }
                }
                // Like the writer, the reader stays open until this message is dismissed.
                MessageBox.Show ( "ファイルからの読み込みが終了しました。" );
            }
        }

        /// <summary>
        /// Writes all settings to a chosen .rxd file, one value per line, in the order
        /// ReadDataButton_Click reads them: column number, column sample, sample file, pattern,
        /// method index, front text, tail text, radio flag, insert number, output folder, CSV
        /// format index. A count and that many pattern-list lines follow, then a count and that
        /// many column-list lines. A change of order here needs the same change in the reader.
        /// </summary>
        private void SaveDataButton_Click ( object sender, EventArgs e ) {
            SaveFileDialog saveFileDialog = new SaveFileDialog ();
            saveFileDialog.Title = "保存するファイルを設定してください";
            // With AddExtension and DefaultExt set, .rxd is appended when the typed name has no
            // extension.
            saveFileDialog.Filter = "正規表現処理設定ファイル|*.rxd";
            saveFileDialog.DefaultExt = ".rxd";
            saveFileDialog.AddExtension = true;
            // No overwrite prompt is shown. An existing file is instead moved aside to a backup
            // before the new one is written.
            saveFileDialog.OverwritePrompt = false;
            if ( saveFileDialog.ShowDialog () == DialogResult.OK ) {
                if ( System.IO.File.Exists ( saveFileDialog.FileName ) ) {
                    // The backup goes beside the settings file; set.rxd gives set_rxd.bak.
                    string strBackup = Path.Combine ( Path.GetDirectoryName ( saveFileDialog.FileName ), Path.GetFileNameWithoutExtension ( saveFileDialog.FileName ) + "_rxd.bak" );
                    // An older backup is deleted first because File.Move throws when its
                    // destination exists, so only the latest previous file is kept.
                    if ( System.IO.File.Exists ( strBackup ) ) {
                        System.IO.File.Delete ( strBackup );
                    }
                    System.IO.File.Move ( saveFileDialog.FileName, strBackup );

                }
                using ( StreamWriter sw = new StreamWriter ( saveFileDialog.FileName, false, Encoding.Unicode ) ) {
                    sw.WriteLine ( SelectedNumberLabel.Text );
                    sw.WriteLine ( SelectedContentsLabel.Text );
                    sw.WriteLine ( SelectedFileTextBox.Text );
                    sw.WriteLine ( RegularExTextBox.Text );
                    // SelectedIndex is written as a number; the reader parses it back and assigns
                    // it directly.
                    sw.WriteLine ( MethodComboBox.SelectedIndex.ToString () );
                    sw.WriteLine ( FrontTextBox.Text );
                    sw.WriteLine ( TailTextBox.Text );
                    // 1 stands for radioButton1 (add a new field) and 0 for radioButton2. The
                    // reader treats any text other than 0 as radioButton1.
                    sw.WriteLine ( radioButton1.Checked == true ? "1" : "0" );
                    // InsertColNumber holds whole values, so this writes text such as 3, which
                    // int.TryParse accepts on load.
                    sw.WriteLine ( InsertColNumber.Value.ToString () );
                    sw.WriteLine ( OutFolderTextBox.Text );
                    // The CSV format index decides the splitter and the output quoting, so it is
                    // restored with the rest of the settings.
                    sw.WriteLine ( CsvSortComboBox.SelectedIndex.ToString () );
                    int nItemCount;
                    nItemCount = ExplainListView.Items.Count;
                    // The count comes before the entries so the reader knows how many following
                    // lines belong to the pattern list. For an empty list 0 is written and no
                    // entries follow.
                    sw.WriteLine ( nItemCount.ToString () );
                    if ( nItemCount > 0 ) {
                        for ( int i = 0; i < nItemCount; i++ ) {
                            ListViewItem item = ExplainListView.Items[i];
                            string strWritten = item.SubItems[0].Text + "：" + item.SubItems[1].Text;
                            sw.WriteLine ( strWritten );
                        }
                    }
                    // The column list uses the same count-then-entries layout. Each line holds the
                    // column number, a full-width colon and the sample value. The number never
                    // contains the colon, so a sample value that does still reads back whole.
                    int nHeaderCount = ReferenceColumListView.Items.Count;
                    sw.WriteLine ( nHeaderCount.ToString () );
                    if ( nHeaderCount > 0 ) {
                        for ( int i = 0; i < nHeaderCount; i++ ) {
                            ListViewItem item = ReferenceColumListView.Items[i];
                            string srLine = item.SubItems[0].Text + "：" + item.SubItems[1].Text;
                            sw.WriteLine ( srLine );
                        }
                    }
                    MessageBox.Show ( "ファイルへの保存が終了しました。" );
                }
            }
        }

        /// <summary>
        /// Restores settings written by SaveDataButton_Click. An open dialog that is cancelled
        /// changes nothing.
        /// </summary>
        private void ReadDataButton_Click ( object sender, EventArgs e ) {
            OpenFileDialog openFileDialog = new OpenFileDialog ();
            openFileDialog.Title = "保存ファイルを選択してください";
            openFileDialog.Filter = "正規表現処理設定ファイル|*.rxd";
            openFileDialog.CheckFileExists = true;
            if ( openFileDialog.ShowDialog () == DialogResult.OK ) {
                // Read as UTF-16, as SaveDataButton_Click writes it.
                using ( StreamReader sr = new StreamReader ( openFileDialog.FileName, Encoding.Unicode ) ) {
                    // nLine is the index of the fixed line being read. It selects the case below
                    // and rises by one for each outer read.
                    int nLine = 0;
                    int nValue = 0;
                    // Every control is reset to the constructor defaults and both lists are
                    // cleared before reading. Values missing from a short file therefore end at
                    // defaults instead of keeping what was on screen.
                    this.RegularExTextBox.Text = string.Empty;
                    this.MethodComboBox.SelectedIndex = 0;
                    this.FrontTextBox.Text = this.TailTextBox.Text = string.Empty;
                    this.radioButton1.Checked = true;
                    this.radioButton2.Checked = false;
                    this.InsertColNumber.Value = 1;
                    this.OutFolderTextBox.Text = string.Empty;
                    this.CsvSortComboBox.SelectedIndex = 0;
                    ExplainListView.Items.Clear ();
                    ReferenceColumListView.Items.Clear ();
                    this.SelectedNumberLabel.Text = this.SelectedContentsLabel.Text = this.SelectedFileTextBox.Text = string.Empty;
                    // Ends when Peek returns -1 at end of stream. Lines after index 12 are read
                    // but match no case, so they are ignored.
                    while ( sr.Peek () > 0 ) {
                        string srLine = sr.ReadLine ();
                        switch ( nLine ) {
                        case 0:
                            this.SelectedNumberLabel.Text = srLine;
                            break;
                        case 1:
                            this.SelectedContentsLabel.Text = srLine;
                            break;
                        case 2:
                            this.SelectedFileTextBox.Text = srLine;
                            break;
                        case 3:
                            this.RegularExTextBox.Text = srLine;
                            break;
                        case 4:
                            // An empty or non-numeric line leaves index 0 from the reset above. A
                            // number is assigned as it stands.
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                if ( int.TryParse ( srLine, out nValue ) == true ) {
                                    this.MethodComboBox.SelectedIndex = nValue;
                                }
                            }
                            break;
                        case 5:
                            this.FrontTextBox.Text = srLine;
                            break;
                        case 6:
                            this.TailTextBox.Text = srLine;
                            break;
                        case 7:
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                // Only the exact text 0 selects radioButton2. The text 1, any
                                // other text or an empty line keeps radioButton1 from the reset.
                                if ( srLine == "0" ) {
                                    this.radioButton1.Checked = false;
                                    this.radioButton2.Checked = true;
                                }
                            }
                            break;
                        case 8:
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                if ( int.TryParse ( srLine, out nValue ) == true ) {
                                    // Maximum is raised first because assigning a Value above
                                    // Maximum throws ArgumentOutOfRangeException. For example, a
                                    // saved 7 under the default Maximum of 100 is set directly,
                                    // while 150 first raises Maximum to 150.
                                    if ( nValue > this.InsertColNumber.Maximum ) {
                                        this.InsertColNumber.Maximum = nValue;
                                    }
                                    // Parsed as an int, so text such as 2.5 fails TryParse and the
                                    // reset value 1 stays.
                                    this.InsertColNumber.Value = nValue;
                                }
                            }
                            break;
                        case 9:
                            this.OutFolderTextBox.Text = srLine;
                            break;
                        case 10:
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                if ( int.TryParse ( srLine, out nValue ) == true ) {
                                    this.CsvSortComboBox.SelectedIndex = nValue;
                                }
                            }
                            break;
                        case 11:
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                if ( int.TryParse ( srLine, out nValue ) == true ) {
                                    // The inner loop consumes the entry lines itself, so
                                    // afterwards nLine only moves from 11 to 12 and the next outer
                                    // read is the column-list count. A line without a usable
                                    // separator is consumed but not counted, so reading continues
                                    // until nValue entries are added or the stream ends.
                                    if ( nValue > 0 ) {
                                        int nCount = 0;
                                        while ( sr.Peek () > 0 && nCount < nValue ) {
                                            string strLin = sr.ReadLine ();
                                            int nSeparate = strLin.IndexOf ( '：' );
                                            if ( nSeparate > 0 ) {
                                                string strReName = strLin.Substring ( 0, nSeparate );
                                                string strReValue = strLin.Substring ( nSeparate + 1 );
                                                // Entries are appended to the list cleared above,
                                                // keeping their order in the file.
                                                ExplainListView.Items.Add ( new ListViewItem ( new string[] { strReName, strReValue } ) );
                                                nCount++;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 12:
                            if ( string.IsNullOrEmpty ( srLine ) == false ) {
                                if ( int.TryParse ( srLine, out nValue ) == true ) {
                                    // The insert number's Maximum becomes the saved column count,
                                    // matching what GetRecordHeaderButton_Click sets for the same
                                    // sample file. With 5 saved columns the insert number may
                                    // range from 1 to 5.
                                    this.InsertColNumber.Maximum = nValue;
                                    if ( nValue > 0 ) {
                                        int nCount = 0;
                                        while ( sr.Peek () > 0 && nCount < nValue ) {
                                            string strLin = sr.ReadLine ();
                                            int nSeparate = strLin.IndexOf ( '：' );
                                            if ( nSeparate > 0 ) {
                                                string strReName = strLin.Substring ( 0, nSeparate );
                                                string strReValue = strLin.Substring ( nSeparate + 1 );
                                                // Restored rows hold number and sample text, so
                                                // selecting one fills the target-column labels again
                                                // as after a sample load.
                                                ReferenceColumListView.Items.Add ( new ListViewItem ( new string[] { strReName, strReValue } ) );
                                                nCount++;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        }
                        // Incremented after each outer line, including blank or unparsable ones,
                        // so every later value stays on its own position.
                        nLine++;
                    }
                    // Shown after every line has been read, whether or not each value parsed.
                    MessageBox.Show ( "読み込み設定を終了しました。" );
                }
            }
        }

        /// <summary>
        /// Checks the pattern and output folder, asks for one or more CSV files and passes them to
        /// ExecuteRegularExpression. The column choice is not checked here;
        /// ExecuteRegularExpression reports a bad or missing column when it reaches the first
        /// non-empty row.
        /// </summary>
        private void ExcuteButton_Click ( object sender, EventArgs e ) {
            // 入力エラー確認
            if ( RegularExTextBox.Text == string.Empty ) {
                MessageBox.Show ( "正規表現パターンが記入されていません。" );
                RegularExTextBox.Focus ();
                return;
            }
            // The folder box is read-only, so it is empty only until a folder is chosen or loaded.
            if ( string.IsNullOrEmpty ( OutFolderTextBox.Text ) == true ) {
                MessageBox.Show ( "出力フォルダーが設定されていません。" );
                return;
            }
            // Only .csv files are offered, and several can be picked for the same settings.
            OpenFileDialog openFileDialog = new OpenFileDialog ();
            openFileDialog.Filter = "処理ファイル|*.csv";
            openFileDialog.Title = "処理するCSVファイルを選択してください（複数可）。";
            openFileDialog.Multiselect = true;
            if ( openFileDialog.ShowDialog () == DialogResult.OK ) {
                // The completion message appears whichever value ExecuteRegularExpression returns.
                // Any error it reports is shown before this message.
                ExecuteRegularExpression ( openFileDialog.FileNames );
                MessageBox.Show ( "正規表現処理を終了しました。" );
            }
            else {
                // Cancelling the file dialog only shows this message; no output is created or
                // deleted.
                MessageBox.Show ( "処理は実行されませんでした。" );
            }
        }

        /// <summary>
        /// 正規表現処理実行
        /// </summary>
        private bool ExecuteRegularExpression ( string[] filepaths ) {
            // The pattern and the two texts are read once per run. The Regex itself is built again
            // for each row below.
            string strFindString = RegularExTextBox.Text;  // 検索正規表現
            string strFront = FrontTextBox.Text;
            string strTrail = TailTextBox.Text;
            // One splitter instance serves every file and every row of the run.
            SplitLine splitLine = new SplitLine ();
            // In trial mode only filepaths[0] is processed, however many files were picked.
            for ( int i = 0; i < ( bTrial ? 1 : filepaths.Length ); i++ ) {
                // The output keeps the input's file name, so an output folder equal to the input's
                // folder would write over the source. The next check compares full paths without
                // regard to case and stops the whole run there. Files processed before it have
                // already been written.
                string strOutFile = Path.Combine ( OutFolderTextBox.Text, Path.GetFileName ( filepaths[i] ) );
                if ( string.Compare ( Path.GetFullPath ( strOutFile ), Path.GetFullPath ( filepaths[i] ), StringComparison.OrdinalIgnoreCase ) == 0 ) {
                    MessageBox.Show ( "出力フォルダーが入力ファイルのフォルダーと同じです。" );
                    return false;
                }
                // An earlier output file of the same name is removed, then a new one is written in
                // UTF-16 with a byte order mark.
                if ( System.IO.File.Exists ( strOutFile ) ) {
                    System.IO.File.Delete ( strOutFile );
                }
                using ( StreamWriter sw = new StreamWriter ( strOutFile, false, Encoding.Unicode ) ) {
                    // nCount counts every line read from this file, empty ones included. It serves
                    // only the 100-line trial limit.
                    int nCount = 0;
                    // A separate reader is opened for each input file and closed on every way out
                    // of the row loop.
                    RawRead rawRead = new RawRead ( filepaths[i] );
                    // nPoint is passed by reference to SpicyReadLine. The do-while keeps reading
                    // while it stays above 0 after a read.
                    int nPoint = 0; // 読み込んだ文字数
                    StringBuilder result = new StringBuilder ();
                    do {
                        // The builder is emptied at the start of each line, so nothing from a
                        // previous row leaks into a skipped or empty one.
                        if ( result.Length > 0 ) { result.Remove ( 0, result.Length ); }
                        string strChanged = string.Empty;
                        string strExtracted = string.Empty;
                        // Reads the next line and updates nPoint, which decides whether the loop
                        // goes on.
                        string srLine = rawRead.SpicyReadLine ( ref nPoint );
                        // -1 marks an empty line: nothing is built or written for it, but it still
                        // counts toward the trial limit.
                        int nModeCase = -1;
                        if ( string.IsNullOrEmpty ( srLine ) == false ) {
                            string[] strSpilted = null;
                            // The same format index decides both the splitter here and the quoting
                            // applied when each field is written back below.
                            if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                strSpilted = splitLine.WithEscapeColumnSplit ( ',', srLine, 0 );
                            }
                            else if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                strSpilted = splitLine.DoubleQuateColumnSplit ( ',', srLine, 0 );
                            }
                            int nColumn;
                            // The column comes from SelectedNumberLabel as 1-based text. A
                            // non-number, 0 or a negative number, or a row with fewer fields than
                            // that number, closes the reader and ends the whole run with false.
                            // For example, column 4 on a 3-field row stops here. The output file
                            // keeps the rows already written.
                            if ( int.TryParse ( SelectedNumberLabel.Text, out nColumn ) == true ) {
                                if ( nColumn <= 0 ) {
                                    rawRead.Close ();
                                    MessageBox.Show ( "検索項目の選択に問題があります。" );
                                    return false;
                                }
                                else if ( strSpilted.Length < nColumn ) {
                                    rawRead.Close ();
                                    MessageBox.Show ( "処理するデータの項目数と設定してある項目数とが異なっています。" );
                                    return false;
                                }
                            }
                            else {
                                rawRead.Close ();
                                MessageBox.Show ( "検索項目の選択に問題があります。" );
                                return false;
                            }
                            // Converts the 1-based column to an index: column 2 reads
                            // strSpilted[1].
                            string strTargetString = strSpilted[nColumn - 1];
                            // The insert number is also 1-based; a value of 1 gives index 0.
                            int nInsertColumn = ( int ) InsertColNumber.Value - 1;
                            // Checked for each row, since rows may differ in field count. For a
                            // 5-field row an insert number of 6 gives index 5 and fails. Yes ends
                            // the whole run. No closes this file's reader and leaves the row loop,
                            // so later files are still processed and this output keeps the rows
                            // already written.
                            if ( nInsertColumn >= strSpilted.Length ) {
                                if ( MessageBox.Show ( "挿入する項目番号が、データの項目数をオーバーしています。継続する処理を全て中断しますか？　ファイル：" +
                                    Path.GetFileName ( filepaths[i] ), "挿入項目番号エラー", MessageBoxButtons.YesNo ) == DialogResult.Yes ) {
                                    rawRead.Close ();
                                    return false;
                                }
                                else {
                                    rawRead.Close ();
                                    break;
                                }
                            }
                            // IsMatch succeeds on a match anywhere in the field unless the pattern
                            // anchors itself with ^ and $. No RegexOptions are given, so matching
                            // is case-sensitive.
                            bool bIsMatch = false;
                            // Compiled for each non-empty row. An invalid pattern stops the
                            // run with a message on the first such row.
                            Regex regex;
                            try {
                                regex = new Regex ( strFindString );
                            }
                            catch ( ArgumentException ) {
                                rawRead.Close ();
                                MessageBox.Show ( "正規表現パターンに問題があります。" );
                                return false;
                            }
                            // 正規表現マッチングの判定
                            if ( regex.IsMatch ( strTargetString ) ) {
                                // 置換文字
                                strChanged = regex.Replace ( strTargetString, strFront );
                                // 挿入文字
                                strExtracted = strFront + strTargetString + strTrail;
                                // Example with pattern \d+, front X, tail Y and the field ab12cd3:
                                // Replace turns every match into X, giving abXcdX. The wrap result
                                // is Xab12cd3Y, built around the whole field rather than around
                                // the match. bIsMatch then drives the row choice of methods 2 and
                                // 3.
                                bIsMatch = true;
                            }
                            else {
                                // 変更しない
                                strChanged = strExtracted = strTargetString;
                            }

                            // Maps the method index to nModeCase: 0 writes the replaced value, 1
                            // writes the wrapped value, 2 writes the row unchanged and 3 drops it.
                            // Methods 2 and 3 use opposite mappings: a matching row is dropped by
                            // method 2 and kept by method 3.
                            switch ( MethodComboBox.SelectedIndex ) {
                            case 0:
                                // 文字列を置換文字列に置き換える
                                nModeCase = 0;
                                break;
                            case 1:
                                // 挿入文字列を検索項目の先頭（及び末尾）に挿入する
                                nModeCase = 1;
                                break;
                            case 2:
                                // 不一致レコードを抽出する
                                if ( bIsMatch == true ) {
                                    // Method 2 example: with pattern ^$ on an empty target field
                                    // the row matches and is dropped, while any row with text in
                                    // that field is kept.
                                    nModeCase = 3;
                                }
                                else {
                                    nModeCase = 2;
                                }
                                break;
                            case 3:
                                // 一致レコードを抽出する
                                if ( bIsMatch == true ) {
                                    // Method 3 keeps only matching rows, so a first line that
                                    // holds column titles is dropped too unless the pattern
                                    // matches its title.
                                    nModeCase = 2;
                                }
                                else {
                                    nModeCase = 3;
                                }
                                break;
                            }
                            // 一致レコードを抽出するの場合と不一致のみ抽出するは処理しない。
                            if ( nModeCase < 2 ) {
                                // Rebuilds the whole row field by field. Fields other than the
                                // target and insert positions are written back as read, with only
                                // the escaping for the output format.
                                for ( int j = 0; j < strSpilted.Length; j++ ) {
                                    // In quoted format every field, the extra inserted one
                                    // included, is opened with a quote here and closed after the
                                    // field.
                                    if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                        result.Append ( "\"" );
                                    }
                                    // 挿入位置の場合は、フラグにより置換するかどうかの判断が必要。
                                    if ( j == nInsertColumn ) {
                                        // New-field mode: the field at the insert position is
                                        // written unchanged, then a separator and an extra field
                                        // holding the processed target value. The target column is
                                        // still processed in its own place by the branch for other
                                        // positions. Example: fields a,b,c, column 2, insert
                                        // number 1, method 1, front [ and tail ], and a match give
                                        // a,[b],[b],c.
                                        if ( radioButton1.Checked == true ) {
                                            // 新規に挿入する項目を作成
                                            // 現在文字列追加
                                            if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                // 通常の文字列処理
                                                if ( strSpilted[j] != string.Empty ) {
                                                    // In unquoted format each comma inside a value is
                                                    // replaced by the three characters quote, comma,
                                                    // quote, so x,y is written as x","y.
                                                    result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                }
                                                else {
                                                    // Appending an empty string adds nothing. In quoted
                                                    // format the surrounding quotes still produce an
                                                    // empty quoted field.
                                                    result.Append ( string.Empty );
                                                }
                                            }
                                            else {
                                                // ダブルクォーテーションがエスケープされたもの
                                                if ( strSpilted[j] != string.Empty ) {
                                                    // Inner double quotes are doubled, the usual CSV
                                                    // escaping inside a quoted field: say "hi" becomes
                                                    // say ""hi"".
                                                    result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                }
                                                else {
                                                    result.Append ( string.Empty );
                                                }
                                            }
                                            // In quoted format this separator closes the kept
                                            // field's quote and opens the added field's. The added
                                            // field's closing quote comes after the whole position
                                            // branch.
                                            if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                                // エスケープされている場合
                                                result.Append ( "\",\"" );
                                            }
                                            else {
                                                result.Append ( "," );
                                            }
                                            // 新規挿入文字追加
                                            if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                // Chooses the added field's content by nModeCase: 0
                                                // gives the replaced value, 1 gives the wrapped
                                                // value, and any other value gives the field at this
                                                // position.
                                                if ( nModeCase == 0 ) {
                                                    if ( strChanged != string.Empty ) {
                                                        result.Append ( strChanged.Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else if ( nModeCase == 1 ) {
                                                    if ( strExtracted != string.Empty ) {
                                                        result.Append ( strExtracted.Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else {
                                                    // Same escaping as for ordinary fields, so the added
                                                    // field follows the file's format.
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                            }
                                            else {
                                                // Quoted-format version of the same choice, with
                                                // inner quotes doubled instead of commas replaced.
                                                if ( nModeCase == 0 ) {
                                                    if ( strChanged != string.Empty ) {
                                                        result.Append ( strChanged.Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else if ( nModeCase == 1 ) {
                                                    if ( strExtracted != string.Empty ) {
                                                        result.Append ( strExtracted.Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else {
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // 既存項目に追加
                                            if ( j == nColumn - 1 ) {
                                                // ターゲット入力項目位置
                                                if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                    // Existing-field mode at a position that is both the
                                                    // insert position and the target: the processed
                                                    // value replaces the field, so the field count stays
                                                    // the same.
                                                    if ( nModeCase == 0 ) {
                                                        if ( strChanged != string.Empty ) {
                                                            result.Append ( strChanged.Replace ( ",", "\",\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                    else if ( nModeCase == 1 ) {
                                                        if ( strExtracted != string.Empty ) {
                                                            result.Append ( strExtracted.Replace ( ",", "\",\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                    else {
                                                        if ( strSpilted[j] != string.Empty ) {
                                                            result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                }
                                                else {
                                                    if ( nModeCase == 0 ) {
                                                        if ( strChanged != string.Empty ) {
                                                            result.Append ( strChanged.Replace ( "\"", "\"\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                    else if ( nModeCase == 1 ) {
                                                        if ( strExtracted != string.Empty ) {
                                                            result.Append ( strExtracted.Replace ( "\"", "\"\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                    else {
                                                        if ( strSpilted[j] != string.Empty ) {
                                                            result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                        }
                                                        else {
                                                            result.Append ( string.Empty );
                                                        }
                                                    }
                                                }
                                            }
                                            else {
                                                // ターゲット入力項目位置ではない項目
                                                if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                    // Existing-field mode at an insert position that is
                                                    // not the target: the field is written back
                                                    // unchanged.
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else {
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // 挿入位置でない場合
                                        if ( j == nColumn - 1 ) {
                                            // ターゲット入力項目位置
                                            if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                // The target column away from the insert position
                                                // gets the processed value for nModeCase 0 or 1,
                                                // whichever radio button is checked. With
                                                // radioButton2, insert number 1, method 0, pattern b
                                                // and front B, the fields a,b,c with column 2 become
                                                // a,B,c.
                                                if ( nModeCase == 0 ) {
                                                    if ( strChanged != string.Empty ) {
                                                        result.Append ( strChanged.Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else if ( nModeCase == 1 ) {
                                                    if ( strExtracted != string.Empty ) {
                                                        result.Append ( strExtracted.Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else {
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                            }
                                            else {
                                                // Quoted-format version of the target column choice,
                                                // doubling inner quotes.
                                                if ( nModeCase == 0 ) {
                                                    if ( strChanged != string.Empty ) {
                                                        result.Append ( strChanged.Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else if ( nModeCase == 1 ) {
                                                    if ( strExtracted != string.Empty ) {
                                                        result.Append ( strExtracted.Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                                else {
                                                    if ( strSpilted[j] != string.Empty ) {
                                                        result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                    }
                                                    else {
                                                        result.Append ( string.Empty );
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // ターゲット入力項目位置ではない項目
                                            if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                                // Any other field is copied through with only the
                                                // format escaping.
                                                if ( strSpilted[j] != string.Empty ) {
                                                    result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                                }
                                                else {
                                                    result.Append ( string.Empty );
                                                }
                                            }
                                            else {
                                                if ( strSpilted[j] != string.Empty ) {
                                                    result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                                }
                                                else {
                                                    result.Append ( string.Empty );
                                                }
                                            }
                                        }
                                    }
                                    // Closes the field's quote in quoted format.
                                    if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                        result.Append ( "\"" );
                                    }
                                    // A comma goes between fields but not after the last, so a
                                    // 3-field row gets 2 separators, plus the one inside an
                                    // inserted field in new-field mode.
                                    if ( j < strSpilted.Length - 1 ) {
                                        result.Append ( "," );
                                    }
                                }
                            }
                            else if ( nModeCase == 2 ) {
                                // 一致レコードを出力する有効の場合は、行は全て出力
                                for ( int j = 0; j < strSpilted.Length; j++ ) {
                                    if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                        result.Append ( "\"" );
                                    }
                                    if ( CsvSortComboBox.SelectedIndex == 0 ) {
                                        if ( strSpilted[j] != string.Empty ) {
                                            result.Append ( strSpilted[j].Replace ( ",", "\",\"" ) );
                                        }
                                        else {
                                            result.Append ( string.Empty );
                                        }
                                    }
                                    else {
                                        if ( strSpilted[j] != string.Empty ) {
                                            result.Append ( strSpilted[j].Replace ( "\"", "\"\"" ) );
                                        }
                                        else {
                                            result.Append ( string.Empty );
                                        }
                                    }
                                    if ( CsvSortComboBox.SelectedIndex == 1 ) {
                                        result.Append ( "\"" );
                                    }
                                    if ( j < strSpilted.Length - 1 ) {
                                        result.Append ( "," );
                                    }
                                }
                            }
                        }
                        // Rows with nModeCase 3 are dropped. An empty builder is not written
                        // either, which covers empty input lines and, in unquoted format, a row
                        // made of one empty field.
                        if ( nModeCase != 3 ) {
                            // 出力行を抽出する項目に選択していない場合は、出力しない
                            if ( result.ToString () != string.Empty ) {
                                sw.WriteLine ( result.ToString () );
                            }
                        }
                        nCount++;
                        // 100行まで
                        if ( bTrial == true ) {
                            // Counts lines of the current file only, so the trial limit is 100
                            // lines of the first file, and each empty line uses one of them.
                            if ( nCount >= 100 ) {
                                break;
                            }
                        }
                    } while ( nPoint > 0 );
                    // Closes the reader after a normal end of the loop. The error paths above
                    // close it themselves before returning.
                    rawRead.Close ();
                }
            }
            return true;
        }

        /// <summary>
        /// リスト編集用（重複チェック）
        /// </summary>
        private void ExplainListView_AfterLabelEdit ( object sender, LabelEditEventArgs e ) {
            // A null label means the edit ended without new text, so nothing is checked. Otherwise
            // the new text is compared, case-sensitively, with every item's text, and a match
            // cancels the edit so the old name stays. Only the name column is edited in place, so
            // only names are checked; patterns may repeat.
            if ( e.Label != null ) {
                // The sender check lets the handler serve any ListView. InitializeComponent wires
                // it only to ExplainListView.
                if ( sender is ListView ) {
                    ListView listView = ( ListView ) sender;
                    foreach ( object item in listView.Items ) {
                        if ( item is ListViewItem ) {
                            if ( ( ( ListViewItem ) item ).Text == e.Label ) {
                                MessageBox.Show ( "同名のアイテムがすでにあります。" );
                                e.CancelEdit = true;  // キャンセルとして処理する
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a folder dialog that starts at the current output folder when one is set, and
        /// copies the chosen path into the read-only box. Cancel leaves the box unchanged. The
        /// dialog can also create a new folder.
        /// </summary>
        private void SelectOutFolderButton_Click ( object sender, EventArgs e ) {
            FolderBrowserDialog folderBrowserDialog2 = new FolderBrowserDialog ();
            if ( string.IsNullOrEmpty ( OutFolderTextBox.Text ) == false ) {
                folderBrowserDialog2.SelectedPath = OutFolderTextBox.Text;
            }
            folderBrowserDialog2.Description = "処理後のファイルを保存するフォルダーを選択してください。";
            folderBrowserDialog2.ShowNewFolderButton = true;
            if ( folderBrowserDialog2.ShowDialog () == DialogResult.OK ) {
                OutFolderTextBox.Text = folderBrowserDialog2.SelectedPath;
            }
        }

        /// <summary>
        /// Reads only the first line of a chosen CSV file and lists its columns with 1-based
        /// numbers and sample values, which is how the user picks the target column. The current
        /// CSV-format choice decides the split, the same one ExecuteRegularExpression uses when
        /// running.
        /// </summary>
        private void GetRecordHeaderButton_Click ( object sender, EventArgs e ) {
            OpenFileDialog openFileDialog2 = new OpenFileDialog ();
            openFileDialog2.Title = "項目参照用にオープンするファイルを選択してください。";
            openFileDialog2.Filter = "CSVファイル|*.csv";
            // The previous sample file is offered as the dialog's starting name.
            if ( SelectedFileTextBox.Text != string.Empty ) {
                openFileDialog2.FileName = SelectedFileTextBox.Text;
            }
            if ( openFileDialog2.ShowDialog () == DialogResult.OK ) {
                // The path is stored before the read is checked. A file whose first line is empty
                // therefore still replaces the shown path, while the column list keeps its
                // previous rows.
                SelectedFileTextBox.Text = openFileDialog2.FileName;
                RawRead rawRead = new RawRead ( openFileDialog2.FileName );
                int nPoint = 0;
                // nPoint starts at 0 for the start of the file, and only one line is read.
                string srLine = rawRead.SpicyReadLine ( ref nPoint );
                if ( string.IsNullOrEmpty ( srLine ) == true ) {
                    rawRead.Close ();
                    MessageBox.Show ( "ファイルが正常に読み込めませんでした。" );
                    return;
                }
                // Old rows are cleared only after a non-empty first line has been read.
                ReferenceColumListView.Items.Clear ();
                string[] strSpilted = null;
                SplitLine splitLine = new SplitLine ();
                if ( CsvSortComboBox.SelectedIndex == 0 ) {
                    strSpilted = splitLine.WithEscapeColumnSplit ( ',', srLine, 0 );
                }
                else if ( CsvSortComboBox.SelectedIndex == 1 ) {
                    strSpilted = splitLine.DoubleQuateColumnSplit ( ',', srLine, 0 );
                }
                for ( int i = 0; i < strSpilted.Length; i++ ) {
                    // Column numbers are 1-based text, the form the selection handler copies into
                    // SelectedNumberLabel and ExecuteRegularExpression parses. The third field is
                    // listed as 3.
                    ListViewItem item = new ListViewItem ( new string[] { ( i + 1 ).ToString (), strSpilted[i] } );
                    ReferenceColumListView.Items.Add ( item );
                }
                // Limits the insert number to the sample's column count: a 5-field first line
                // allows 1 to 5.
                InsertColNumber.Maximum = strSpilted.Length;
                rawRead.Close ();
                MessageBox.Show ( "読み込みが終了しました。" );
            }
        }

        /// <summary>
        /// Copies the selected row's number and sample into the target-column labels. The event
        /// also fires when a selection is cleared; SelectedIndices is then empty and the labels
        /// keep their last values.
        /// </summary>
        private void ReferenceColumListView_SelectedIndexChanged ( object sender, EventArgs e ) {
            // The cast relies on the handler being attached to a ListView, as InitializeComponent
            // does.
            ListView listView = ( ListView ) sender;
            if ( listView.SelectedIndices.Count <= 0 ) {
                return;
            }
            else {
                // MultiSelect is off, so index 0 of SelectedIndices is the only selection.
                int nSelectedId = listView.SelectedIndices[0];
                ListViewItem item = listView.Items[nSelectedId];
                if ( item != null ) {
                    SelectedNumberLabel.Text = item.SubItems[0].Text;
                    SelectedContentsLabel.Text = item.SubItems[1].Text;
                }
            }
        }

        /// <summary>
        /// PageUp and PageDown move the selected row one place up or down, which sets the order
        /// written to the list file and .rxd files. The move replaces the item with a new one
        /// holding only its two texts, then selects and focuses it, so repeated presses keep moving
        /// the same row. At either end the key only beeps. Other keys are left to the list view.
        /// </summary>
        private void ExplainListView_KeyDown ( object sender, KeyEventArgs e ) {
            if ( ExplainListView.SelectedIndices.Count <= 0 ) {
                return;
            }
            int nSelectedIndex = ExplainListView.SelectedIndices[0];
            switch ( e.KeyCode ) {
            case Keys.PageUp:
                int nSelectedIndex0 = nSelectedIndex - 1;
                if ( nSelectedIndex0 < 0 ) {
                    Console.Beep ();
                    e.Handled = true;
                    break;
                }
                // Example: for the row at index 2, the original is removed and the copy inserted
                // at index 1, so it swaps with the row above.
                ListViewItem listViewItem = new ListViewItem ( new string[] { ExplainListView.Items[nSelectedIndex].SubItems[0].Text, ExplainListView.Items[nSelectedIndex].SubItems[1].Text } );
                ExplainListView.Items[nSelectedIndex].Remove ();
                ExplainListView.Items.Insert ( nSelectedIndex0, listViewItem );
                ExplainListView.Items[nSelectedIndex0].Selected = true;
                ExplainListView.Items[nSelectedIndex0].Focused = true;
                e.Handled = true;
                break;
            case Keys.PageDown:
                // Example: with 5 rows and the row at index 2, removal leaves 4 rows, and
                // inserting at 3 places the copy after the row that was at index 3, a swap with
                // the row below. At index 4, the last row, the key only beeps.
                int nSelectedIndex1 = nSelectedIndex + 1;
                if ( nSelectedIndex1 >= ExplainListView.Items.Count ) {
                    Console.Beep ();
                    e.Handled = true;
                    break;
                }
                ListViewItem listViewItem1 = new ListViewItem ( new string[] { ExplainListView.Items[nSelectedIndex].SubItems[0].Text, ExplainListView.Items[nSelectedIndex].SubItems[1].Text } );
                ExplainListView.Items[nSelectedIndex].Remove ();
                // Inserting into the shortened list at the old index plus one gives the one-step
                // move down.
                ExplainListView.Items.Insert ( nSelectedIndex1, listViewItem1 );
                ExplainListView.Items[nSelectedIndex1].Selected = true;
                ExplainListView.Items[nSelectedIndex1].Focused = true;
                e.Handled = true;
                break;
            }
        }

        /// <summary>
        /// リソースの後始末をする。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose ( bool disposing ) {
            // Disposes the designer container only when called from Dispose rather than a
            // finalizer, then lets the base form release its controls.
            if ( disposing && ( components != null ) ) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers used above. The
        /// constructor must call it before touching any control field. Layout is suspended while
        /// properties are set and resumed at the end, and BeginInit and EndInit bracket the
        /// NumericUpDown setup.
        /// </summary>
        private void InitializeComponent () {
            // Used only to load the form icon from the form's resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( UtilRegex ) );
            this.CsvSortComboBox = new System.Windows.Forms.ComboBox ();
            this.label25 = new System.Windows.Forms.Label ();
            this.label27 = new System.Windows.Forms.Label ();
            this.label26 = new System.Windows.Forms.Label ();
            this.MethodComboBox = new System.Windows.Forms.ComboBox ();
            this.RegularExTextBox = new System.Windows.Forms.TextBox ();
            this.FrontTextBox = new System.Windows.Forms.TextBox ();
            this.groupBox1 = new System.Windows.Forms.GroupBox ();
            this.InsertColNumber = new System.Windows.Forms.NumericUpDown ();
            this.radioButton1 = new System.Windows.Forms.RadioButton ();
            this.radioButton2 = new System.Windows.Forms.RadioButton ();
            this.label4 = new System.Windows.Forms.Label ();
            this.label28 = new System.Windows.Forms.Label ();
            this.OutFolderTextBox = new System.Windows.Forms.TextBox ();
            this.SelectOutFolderButton = new System.Windows.Forms.Button ();
            this.label1 = new System.Windows.Forms.Label ();
            this.ExcuteButton = new System.Windows.Forms.Button ();
            this.ReadDataButton = new System.Windows.Forms.Button ();
            this.SaveDataButton = new System.Windows.Forms.Button ();
            this.ReturnButton = new System.Windows.Forms.Button ();
            this.EvaluationCautionLabel = new System.Windows.Forms.Label ();
            this.TailTextBox = new System.Windows.Forms.TextBox ();
            this.label5 = new System.Windows.Forms.Label ();
            this.label6 = new System.Windows.Forms.Label ();
            this.panel1 = new System.Windows.Forms.Panel ();
            this.label8 = new System.Windows.Forms.Label ();
            this.label2 = new System.Windows.Forms.Label ();
            this.ExplainListView = new System.Windows.Forms.ListView ();
            this.NameNedaer = new System.Windows.Forms.ColumnHeader ();
            this.ExplainHeader = new System.Windows.Forms.ColumnHeader ();
            this.label7 = new System.Windows.Forms.Label ();
            this.ReadListButton = new System.Windows.Forms.Button ();
            this.DeleteListButton = new System.Windows.Forms.Button ();
            this.WriteListButton = new System.Windows.Forms.Button ();
            this.AddExplainButton = new System.Windows.Forms.Button ();
            this.GetExplainButton = new System.Windows.Forms.Button ();
            this.label31 = new System.Windows.Forms.Label ();
            this.SelectedFileTextBox = new System.Windows.Forms.TextBox ();
            this.SelectedContentsLabel = new System.Windows.Forms.TextBox ();
            this.SelectedNumberLabel = new System.Windows.Forms.Label ();
            this.label3 = new System.Windows.Forms.Label ();
            this.panel2 = new System.Windows.Forms.Panel ();
            this.ReferenceColumListView = new System.Windows.Forms.ListView ();
            this.NumberColimn = new System.Windows.Forms.ColumnHeader ();
            this.RecordHeaderColumn = new System.Windows.Forms.ColumnHeader ();
            this.label30 = new System.Windows.Forms.Label ();
            this.GetRecordHeaderButton = new System.Windows.Forms.Button ();
            // Layout of the containers and the form is suspended until all children are added,
            // which avoids repeated layout passes.
            this.groupBox1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) ( this.InsertColNumber )).BeginInit ();
            this.panel1.SuspendLayout ();
            this.panel2.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // CsvSortComboBox
            // 
            this.CsvSortComboBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // DropDownList allows only the listed items, so SelectedIndex is the only value the
            // code reads.
            this.CsvSortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CsvSortComboBox.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.CsvSortComboBox.FormattingEnabled = true;
            // Item order is relied on: index 0 is the unquoted format and index 1 the quoted one
            // throughout the splitting and writing code.
            this.CsvSortComboBox.Items.AddRange ( new object[] {
            "ダブルクォーテーションでエスケープされていないCSVファイル",
            "ダブルクォーテーションでエスケープされたCSVファイル"} );
            this.CsvSortComboBox.Location = new System.Drawing.Point ( 779, 511 );
            this.CsvSortComboBox.Name = "CsvSortComboBox";
            this.CsvSortComboBox.Size = new System.Drawing.Size ( 378, 23 );
            this.CsvSortComboBox.TabIndex = 47;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label25.Location = new System.Drawing.Point ( 654, 515 );
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size ( 117, 15 );
            this.label25.TabIndex = 46;
            this.label25.Text = "入力ファイル形式：";
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label27.Location = new System.Drawing.Point ( 1007, 44 );
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size ( 153, 25 );
            this.label27.TabIndex = 19;
            this.label27.Text = "置換（前置）文字列";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label26.Location = new System.Drawing.Point ( 263, 44 );
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size ( 400, 25 );
            this.label26.TabIndex = 19;
            this.label26.Text = "検索正規表現パターン";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MethodComboBox
            // 
            this.MethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MethodComboBox.FormattingEnabled = true;
            // Item order matches the method indexes 0 to 3 handled in ExecuteRegularExpression and
            // saved in .rxd files, so adding or moving an item changes which processing a saved
            // index selects.
            this.MethodComboBox.Items.AddRange ( new object[] {
            "文字列を置換文字列に置き換える",
            "挿入文字列を検索項目の先頭（及び末尾）に挿入する",
            "不一致レコードを抽出する",
            "一致レコードを抽出する"} );
            this.MethodComboBox.Location = new System.Drawing.Point ( 678, 74 );
            this.MethodComboBox.Name = "MethodComboBox";
            this.MethodComboBox.Size = new System.Drawing.Size ( 303, 20 );
            this.MethodComboBox.TabIndex = 17;
            // 
            // RegularExTextBox
            // 
            this.RegularExTextBox.Location = new System.Drawing.Point ( 263, 75 );
            this.RegularExTextBox.Name = "RegularExTextBox";
            this.RegularExTextBox.Size = new System.Drawing.Size ( 400, 19 );
            this.RegularExTextBox.TabIndex = 16;
            // 
            // FrontTextBox
            // 
            this.FrontTextBox.Location = new System.Drawing.Point ( 1007, 72 );
            this.FrontTextBox.Name = "FrontTextBox";
            this.FrontTextBox.Size = new System.Drawing.Size ( 153, 19 );
            this.FrontTextBox.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox1.Controls.Add ( this.InsertColNumber );
            this.groupBox1.Controls.Add ( this.radioButton1 );
            this.groupBox1.Controls.Add ( this.radioButton2 );
            this.groupBox1.Controls.Add ( this.label4 );
            this.groupBox1.Controls.Add ( this.label28 );
            // The insert-position group is disabled and hidden. The radio buttons and insert
            // number keep the constructor defaults unless an .rxd file or a sample first line
            // changes them.
            this.groupBox1.Enabled = false;
            this.groupBox1.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.groupBox1.Location = new System.Drawing.Point ( 266, 424 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size ( 379, 104 );
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "挿入項目";
            this.groupBox1.Visible = false;
            // 
            // InsertColNumber
            // 
            this.InsertColNumber.Location = new System.Drawing.Point ( 80, 47 );
            // A minimum of 1 keeps the 0-based insert index at 0 or above. The int array form of
            // the decimal constructor gives the value 1.
            this.InsertColNumber.Minimum = new decimal ( new int[] {
            1,
            0,
            0,
            0} );
            this.InsertColNumber.Name = "InsertColNumber";
            this.InsertColNumber.Size = new System.Drawing.Size ( 44, 20 );
            this.InsertColNumber.TabIndex = 1;
            this.InsertColNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InsertColNumber.Value = new decimal ( new int[] {
            1,
            0,
            0,
            0} );
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            // Both radio buttons sit in groupBox1, so checking one unchecks the other.
            this.radioButton1.Location = new System.Drawing.Point ( 17, 18 );
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size ( 170, 17 );
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "新規に挿入する項目を作成";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point ( 205, 18 );
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size ( 113, 17 );
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "既存項目に追加";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point ( 22, 79 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size ( 360, 13 );
            this.label4.TabIndex = 3;
            this.label4.Text = "新規の場合、指定した項目番号の後ろに挿入項目が追加されます。";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point ( 21, 50 );
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size ( 66, 13 );
            this.label28.TabIndex = 3;
            this.label28.Text = "項目番号：";
            // 
            // OutFolderTextBox
            // 
            this.OutFolderTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OutFolderTextBox.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.OutFolderTextBox.Location = new System.Drawing.Point ( 779, 476 );
            this.OutFolderTextBox.Name = "OutFolderTextBox";
            // Read-only, so the folder is set through the folder button or an .rxd load.
            this.OutFolderTextBox.ReadOnly = true;
            this.OutFolderTextBox.Size = new System.Drawing.Size ( 378, 22 );
            this.OutFolderTextBox.TabIndex = 43;
            // 
            // SelectOutFolderButton
            // 
            this.SelectOutFolderButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SelectOutFolderButton.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.SelectOutFolderButton.Location = new System.Drawing.Point ( 657, 478 );
            this.SelectOutFolderButton.Name = "SelectOutFolderButton";
            this.SelectOutFolderButton.Size = new System.Drawing.Size ( 103, 24 );
            this.SelectOutFolderButton.TabIndex = 42;
            this.SelectOutFolderButton.Text = "出力フォルダー";
            this.SelectOutFolderButton.UseVisualStyleBackColor = true;
            this.SelectOutFolderButton.Click += new System.EventHandler ( this.SelectOutFolderButton_Click );
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point ( 266, 559 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size ( 0, 12 );
            this.label1.TabIndex = 41;
            // 
            // ExcuteButton
            // 
            this.ExcuteButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ExcuteButton.Location = new System.Drawing.Point ( 1060, 575 );
            this.ExcuteButton.Name = "ExcuteButton";
            this.ExcuteButton.Size = new System.Drawing.Size ( 99, 23 );
            this.ExcuteButton.TabIndex = 38;
            this.ExcuteButton.Text = "実　行";
            this.ExcuteButton.UseVisualStyleBackColor = true;
            this.ExcuteButton.Click += new System.EventHandler ( this.ExcuteButton_Click );
            // 
            // ReadDataButton
            // 
            this.ReadDataButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ReadDataButton.Location = new System.Drawing.Point ( 796, 575 );
            this.ReadDataButton.Name = "ReadDataButton";
            this.ReadDataButton.Size = new System.Drawing.Size ( 99, 23 );
            this.ReadDataButton.TabIndex = 37;
            this.ReadDataButton.Text = "設定読込";
            this.ReadDataButton.UseVisualStyleBackColor = true;
            this.ReadDataButton.Click += new System.EventHandler ( this.ReadDataButton_Click );
            // 
            // SaveDataButton
            // 
            this.SaveDataButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SaveDataButton.Location = new System.Drawing.Point ( 532, 575 );
            this.SaveDataButton.Name = "SaveDataButton";
            this.SaveDataButton.Size = new System.Drawing.Size ( 99, 23 );
            this.SaveDataButton.TabIndex = 40;
            this.SaveDataButton.Text = "設定保存";
            this.SaveDataButton.UseVisualStyleBackColor = true;
            this.SaveDataButton.Click += new System.EventHandler ( this.SaveDataButton_Click );
            // 
            // ReturnButton
            // 
            this.ReturnButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // With DialogResult set to Cancel, the button closes the form when it is shown
            // modally, without needing a Click handler.
            this.ReturnButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ReturnButton.Location = new System.Drawing.Point ( 268, 575 );
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size ( 99, 23 );
            this.ReturnButton.TabIndex = 39;
            this.ReturnButton.Text = "戻　る";
            this.ReturnButton.UseVisualStyleBackColor = true;
            // 
            // EvaluationCautionLabel
            // 
            this.EvaluationCautionLabel.AutoSize = true;
            this.EvaluationCautionLabel.BackColor = System.Drawing.Color.Green;
            this.EvaluationCautionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EvaluationCautionLabel.Font = new System.Drawing.Font ( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.EvaluationCautionLabel.ForeColor = System.Drawing.Color.White;
            this.EvaluationCautionLabel.Location = new System.Drawing.Point ( 726, 546 );
            this.EvaluationCautionLabel.Name = "EvaluationCautionLabel";
            this.EvaluationCautionLabel.Size = new System.Drawing.Size ( 408, 18 );
            this.EvaluationCautionLabel.TabIndex = 48;
            // The text describes the limit that bTrial enforces in ExecuteRegularExpression; the
            // constructor shows the label only in trial mode.
            this.EvaluationCautionLabel.Text = "評価版では、１ファイルで100レコードまでの処理となります。";
            // 
            // TailTextBox
            // 
            this.TailTextBox.Location = new System.Drawing.Point ( 1039, 122 );
            this.TailTextBox.Name = "TailTextBox";
            this.TailTextBox.Size = new System.Drawing.Size ( 121, 19 );
            this.TailTextBox.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label5.Location = new System.Drawing.Point ( 1039, 94 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size ( 121, 25 );
            this.label5.TabIndex = 19;
            this.label5.Text = "後置文字列";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label6.Location = new System.Drawing.Point ( 677, 44 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size ( 304, 25 );
            this.label6.TabIndex = 19;
            this.label6.Text = "処理方法";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add ( this.label8 );
            this.panel1.Controls.Add ( this.label2 );
            this.panel1.Controls.Add ( this.ExplainListView );
            this.panel1.Controls.Add ( this.label7 );
            this.panel1.Controls.Add ( this.ReadListButton );
            this.panel1.Controls.Add ( this.DeleteListButton );
            this.panel1.Controls.Add ( this.WriteListButton );
            this.panel1.Controls.Add ( this.AddExplainButton );
            this.panel1.Controls.Add ( this.GetExplainButton );
            this.panel1.Location = new System.Drawing.Point ( 263, 108 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size ( 764, 306 );
            this.panel1.TabIndex = 49;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point ( 3, 206 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size ( 360, 15 );
            this.label8.TabIndex = 41;
            this.label8.Text = "選択した行の移動は、PageUp/PageDownキーで行います。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label2.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 64 ) ) ) ), ( ( int ) ( ( ( byte ) ( 64 ) ) ) ), ( ( int ) ( ( ( byte ) ( 64 ) ) ) ) );
            this.label2.Location = new System.Drawing.Point ( 369, 223 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size ( 382, 30 );
            this.label2.TabIndex = 41;
            // The text states where WriteListButton_Click stores the list file, so it must follow
            // that path if it changes.
            this.label2.Text = "リストは、ファイル名「正規表現登録リスト.txt」として、\r\nプログラムの実行モジュールが存在するフォルダーに保存されます。";
            // 
            // ExplainListView
            // 
            this.ExplainListView.Columns.AddRange ( new System.Windows.Forms.ColumnHeader[] {
            this.NameNedaer,
            this.ExplainHeader} );
            this.ExplainListView.GridLines = true;
            this.ExplainListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ExplainListView.ImeMode = System.Windows.Forms.ImeMode.On;
            // LabelEdit allows renaming the name column in place, which raises
            // ExplainListView_AfterLabelEdit.
            this.ExplainListView.LabelEdit = true;
            this.ExplainListView.Location = new System.Drawing.Point ( 6, 7 );
            // Single selection is relied on by every handler that reads SelectedIndices[0].
            this.ExplainListView.MultiSelect = false;
            this.ExplainListView.Name = "ExplainListView";
            this.ExplainListView.Size = new System.Drawing.Size ( 625, 196 );
            this.ExplainListView.TabIndex = 1;
            this.ExplainListView.UseCompatibleStateImageBehavior = false;
            this.ExplainListView.View = System.Windows.Forms.View.Details;
            // These two handlers give the list its duplicate-name check and its PageUp and
            // PageDown reordering.
            this.ExplainListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler ( this.ExplainListView_AfterLabelEdit );
            this.ExplainListView.KeyDown += new System.Windows.Forms.KeyEventHandler ( this.ExplainListView_KeyDown );
            // 
            // NameNedaer
            // 
            this.NameNedaer.Text = "名　称";
            this.NameNedaer.Width = 150;
            // 
            // ExplainHeader
            // 
            this.ExplainHeader.Text = "登録正規表現パターン";
            this.ExplainHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExplainHeader.Width = 450;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font ( "MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label7.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 192 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.label7.Location = new System.Drawing.Point ( 3, 247 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size ( 746, 48 );
            this.label7.TabIndex = 0;
            this.label7.Text = "正規表現パターンの参照\r\n正規表現処理を実行しＯＫとなったパターンを覚えやすように名前を付けてファイルに登録します。\r\n次回、新規に正規表現を適用する場合に、この登録リストから選択して、作業性を効率化する" +
                "ことができます。";
            // 
            // ReadListButton
            // 
            this.ReadListButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReadListButton.Location = new System.Drawing.Point ( 637, 180 );
            this.ReadListButton.Name = "ReadListButton";
            this.ReadListButton.Size = new System.Drawing.Size ( 116, 23 );
            this.ReadListButton.TabIndex = 40;
            this.ReadListButton.Text = "登録リスト読込";
            this.ReadListButton.UseVisualStyleBackColor = true;
            this.ReadListButton.Click += new System.EventHandler ( this.ReadListButton_Click );
            // 
            // DeleteListButton
            // 
            this.DeleteListButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeleteListButton.Location = new System.Drawing.Point ( 637, 121 );
            this.DeleteListButton.Name = "DeleteListButton";
            this.DeleteListButton.Size = new System.Drawing.Size ( 115, 23 );
            this.DeleteListButton.TabIndex = 40;
            this.DeleteListButton.Text = "リスト行削除";
            this.DeleteListButton.UseVisualStyleBackColor = true;
            this.DeleteListButton.Click += new System.EventHandler ( this.DeleteListButton_Click );
            // 
            // WriteListButton
            // 
            this.WriteListButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.WriteListButton.Location = new System.Drawing.Point ( 637, 150 );
            this.WriteListButton.Name = "WriteListButton";
            this.WriteListButton.Size = new System.Drawing.Size ( 116, 23 );
            this.WriteListButton.TabIndex = 40;
            this.WriteListButton.Text = "登録リスト保存";
            this.WriteListButton.UseVisualStyleBackColor = true;
            this.WriteListButton.Click += new System.EventHandler ( this.WriteListButton_Click );
            // 
            // AddExplainButton
            // 
            this.AddExplainButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.AddExplainButton.Location = new System.Drawing.Point ( 637, 47 );
            this.AddExplainButton.Name = "AddExplainButton";
            this.AddExplainButton.Size = new System.Drawing.Size ( 115, 40 );
            this.AddExplainButton.TabIndex = 40;
            this.AddExplainButton.Text = "検索テキストボックスから挿入";
            this.AddExplainButton.UseVisualStyleBackColor = true;
            this.AddExplainButton.Click += new System.EventHandler ( this.AddExplainButton_Click );
            // 
            // GetExplainButton
            // 
            this.GetExplainButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GetExplainButton.Location = new System.Drawing.Point ( 637, 8 );
            this.GetExplainButton.Name = "GetExplainButton";
            this.GetExplainButton.Size = new System.Drawing.Size ( 116, 34 );
            this.GetExplainButton.TabIndex = 40;
            this.GetExplainButton.Text = "検索テキストボックスへコピー";
            this.GetExplainButton.UseVisualStyleBackColor = true;
            this.GetExplainButton.Click += new System.EventHandler ( this.GetExplainButton_Click );
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label31.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 0 ) ) ) ), ( ( int ) ( ( ( byte ) ( 192 ) ) ) ) );
            this.label31.Location = new System.Drawing.Point ( 651, 417 );
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size ( 277, 20 );
            this.label31.TabIndex = 80;
            this.label31.Text = "参照用に表示されている項目のファイルパス";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectedFileTextBox
            // 
            this.SelectedFileTextBox.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.SelectedFileTextBox.Location = new System.Drawing.Point ( 779, 441 );
            this.SelectedFileTextBox.Name = "SelectedFileTextBox";
            this.SelectedFileTextBox.ReadOnly = true;
            this.SelectedFileTextBox.Size = new System.Drawing.Size ( 378, 22 );
            this.SelectedFileTextBox.TabIndex = 79;
            // 
            // SelectedContentsLabel
            // 
            this.SelectedContentsLabel.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 192 ) ) ) ) );
            this.SelectedContentsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectedContentsLabel.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.SelectedContentsLabel.Location = new System.Drawing.Point ( 675, 10 );
            this.SelectedContentsLabel.Name = "SelectedContentsLabel";
            this.SelectedContentsLabel.ReadOnly = true;
            this.SelectedContentsLabel.Size = new System.Drawing.Size ( 266, 22 );
            this.SelectedContentsLabel.TabIndex = 78;
            // 
            // SelectedNumberLabel
            // 
            this.SelectedNumberLabel.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ), ( ( int ) ( ( ( byte ) ( 224 ) ) ) ), ( ( int ) ( ( ( byte ) ( 192 ) ) ) ) );
            this.SelectedNumberLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectedNumberLabel.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.SelectedNumberLabel.Location = new System.Drawing.Point ( 639, 10 );
            this.SelectedNumberLabel.Name = "SelectedNumberLabel";
            this.SelectedNumberLabel.Size = new System.Drawing.Size ( 35, 22 );
            this.SelectedNumberLabel.TabIndex = 77;
            // The constructor replaces this text with an empty string, so a run fails the column
            // check until a column is selected or loaded.
            this.SelectedNumberLabel.Text = "100";
            this.SelectedNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Info;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font ( "MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label3.Location = new System.Drawing.Point ( 265, 10 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size ( 362, 22 );
            this.label3.TabIndex = 76;
            this.label3.Text = "処理項目の選択（左のリストビューで選択してください）：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 192 ) ) ) ), ( ( int ) ( ( ( byte ) ( 192 ) ) ) ), ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            this.panel2.Controls.Add ( this.ReferenceColumListView );
            this.panel2.Controls.Add ( this.label30 );
            this.panel2.Controls.Add ( this.GetRecordHeaderButton );
            this.panel2.Location = new System.Drawing.Point ( 12, 7 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size ( 236, 591 );
            this.panel2.TabIndex = 75;
            // 
            // ReferenceColumListView
            // 
            this.ReferenceColumListView.Columns.AddRange ( new System.Windows.Forms.ColumnHeader[] {
            this.NumberColimn,
            this.RecordHeaderColumn} );
            // FullRowSelect lets a click anywhere on a row select it, so both the number and the
            // sample reach the selection handler.
            this.ReferenceColumListView.FullRowSelect = true;
            this.ReferenceColumListView.GridLines = true;
            this.ReferenceColumListView.Location = new System.Drawing.Point ( 2, 27 );
            this.ReferenceColumListView.MultiSelect = false;
            this.ReferenceColumListView.Name = "ReferenceColumListView";
            this.ReferenceColumListView.ShowGroups = false;
            this.ReferenceColumListView.Size = new System.Drawing.Size ( 231, 537 );
            this.ReferenceColumListView.TabIndex = 1;
            this.ReferenceColumListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceColumListView.View = System.Windows.Forms.View.Details;
            // This handler links a column choice in the list to the number that processing uses.
            this.ReferenceColumListView.SelectedIndexChanged += new System.EventHandler ( this.ReferenceColumListView_SelectedIndexChanged );
            // 
            // NumberColimn
            // 
            this.NumberColimn.Text = "番号";
            // 
            // RecordHeaderColumn
            // 
            this.RecordHeaderColumn.Text = "データ項目例";
            this.RecordHeaderColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RecordHeaderColumn.Width = 150;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font ( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 128 ) ) );
            this.label30.Location = new System.Drawing.Point ( 2, 2 );
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size ( 231, 25 );
            this.label30.TabIndex = 2;
            this.label30.Text = "データレコード項目";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GetRecordHeaderButton
            // 
            this.GetRecordHeaderButton.Location = new System.Drawing.Point ( 2, 563 );
            this.GetRecordHeaderButton.Name = "GetRecordHeaderButton";
            this.GetRecordHeaderButton.Size = new System.Drawing.Size ( 231, 28 );
            this.GetRecordHeaderButton.TabIndex = 5;
            this.GetRecordHeaderButton.Text = "データ1行目項目取得";
            this.GetRecordHeaderButton.UseVisualStyleBackColor = true;
            this.GetRecordHeaderButton.Click += new System.EventHandler ( this.GetRecordHeaderButton_Click );
            // 
            // UtilRegex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size ( 1178, 611 );
            this.Controls.Add ( this.label31 );
            this.Controls.Add ( this.SelectedFileTextBox );
            this.Controls.Add ( this.SelectedContentsLabel );
            this.Controls.Add ( this.SelectedNumberLabel );
            this.Controls.Add ( this.label3 );
            this.Controls.Add ( this.panel2 );
            this.Controls.Add ( this.panel1 );
            this.Controls.Add ( this.label6 );
            this.Controls.Add ( this.label5 );
            this.Controls.Add ( this.label27 );
            this.Controls.Add ( this.EvaluationCautionLabel );
            this.Controls.Add ( this.label26 );
            this.Controls.Add ( this.CsvSortComboBox );
            this.Controls.Add ( this.label25 );
            this.Controls.Add ( this.groupBox1 );
            this.Controls.Add ( this.OutFolderTextBox );
            this.Controls.Add ( this.SelectOutFolderButton );
            this.Controls.Add ( this.label1 );
            this.Controls.Add ( this.ExcuteButton );
            this.Controls.Add ( this.ReadDataButton );
            this.Controls.Add ( this.SaveDataButton );
            this.Controls.Add ( this.ReturnButton );
            this.Controls.Add ( this.RegularExTextBox );
            this.Controls.Add ( this.MethodComboBox );
            this.Controls.Add ( this.TailTextBox );
            this.Controls.Add ( this.FrontTextBox );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // The icon is the only value read from the resource manager created at the start.
            this.Icon = ( ( System.Drawing.Icon ) ( resources.GetObject ( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.Name = "UtilRegex";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            // Centred on the parent window, kept out of the taskbar and given a fixed size with no
            // maximize box.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "正規表現処理";
            // Layout is resumed after EndInit completes the NumericUpDown setup, first for the
            // inner containers and then for the form.
            this.groupBox1.ResumeLayout ( false );
            this.groupBox1.PerformLayout ();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.InsertColNumber ) ).EndInit ();
            this.panel1.ResumeLayout ( false );
            this.panel1.PerformLayout ();
            this.panel2.ResumeLayout ( false );
            this.ResumeLayout ( false );
            this.PerformLayout ();

        }
    }
}
