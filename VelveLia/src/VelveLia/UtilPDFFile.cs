/*
 * Runs a dialog that either splits one PDF into files in a chosen folder or joins an ordered list
 * of PDFs into one output file. The actual PDF work goes to a single PDFUtil.PDFFile instance made
 * in the constructor. Two radio buttons pick the mode, and clicking either one clears the inputs
 * of the other mode. The picker buttons only store paths in read-only labels, and
 * ExecutionButton_Click reads just the controls of the checked mode. The list view's order, which
 * PageUp/PageDown can rearrange, becomes the join order, and the evaluation flag is passed to both
 * the split call and the join call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VelveLia
{
    #region PDFファイル分割・結合処理ユーティリティ
    public class UtilPDFFile : Form
    {
        // PDFユーティリティのインスタンス
        PDFUtil.PDFFile pdf;

        // 体験版
        private Boolean bTrial = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button InputFileButton;
        private System.Windows.Forms.Button InputFilesButton;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.Button ExecutionButton;
        private System.Windows.Forms.Button OutPutFolderButton;
        private System.Windows.Forms.Button OutPutFileButton;
        /// <summary>
        /// These "TextBox" fields are Labels, so the user cannot type a path; only the dialog
        /// handlers and the mode-switch handlers change their text.
        /// </summary>
        private System.Windows.Forms.Label InputFileTextBox;
        private System.Windows.Forms.Label OutPutFolderTextBox;
        private System.Windows.Forms.Label OutPutFileTextBox;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The designer sets its minimum to 1, so the page value passed to fnSplitPdf is never
        /// below 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SplitPageNumericUpDown;
        private System.Windows.Forms.ListView InputFileListView;
        private System.Windows.Forms.RadioButton FileSplitRadioButton;
        private System.Windows.Forms.RadioButton FileCatRadioButton;
        private System.Windows.Forms.ColumnHeader FilePathName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button DeleteListLineButton;
        private System.Windows.Forms.Label EvaluationCautionLabel;

        // コンストラクタ
        public UtilPDFFile(Boolean bEvaluation)
        {
            // Must run first, because it creates every control the following lines touch; any
            // earlier access would throw NullReferenceException.
            InitializeComponent();

            this.FileSplitRadioButton.Checked = true;
            this.FileCatRadioButton.Checked = false;

            // Clears the designer's placeholder text "label3", so the empty-string checks in the
            // handlers treat these as not yet chosen.
            this.InputFileTextBox.Text = this.OutPutFolderTextBox.Text = String.Empty;
            this.SplitPageNumericUpDown.Value = 1;

            this.EvaluationCautionLabel.Visible = false;

            this.InputFileListView.Items.Clear();
            this.OutPutFileTextBox.Text = String.Empty;

            this.bTrial = bEvaluation;
            if (this.bTrial) this.EvaluationCautionLabel.Visible = true;

            pdf = new PDFUtil.PDFFile();
        }
        /// <summary>
        /// Picks the single file to split. The previous choice is preloaded so the dialog reopens
        /// at it.
        /// </summary>
        private void InputFileButton_Click(object sender, EventArgs e)
        {
            // ファイルの存在するフォルダの取得
            OpenFileDialog ofdlg = new System.Windows.Forms.OpenFileDialog();

            ofdlg.Title = "分割するPDFファイルを選択してください。";
            ofdlg.Filter = @"PDFファイル|*.pdf";

            // 前回の値を設定
            if(this.InputFileTextBox.Text != String.Empty)
                ofdlg.FileName = this.InputFileTextBox.Text;

            // Only OK overwrites the label; Cancel keeps the earlier path.
            if (ofdlg.ShowDialog() == DialogResult.OK)
            {
                this.InputFileTextBox.Text = ofdlg.FileName;
            }
        }

        /// <summary>
        /// Picks the folder that receives the split output, preloading the last folder chosen.
        /// </summary>
        private void OutPutFolderButton_Click(object sender, EventArgs e)
        {
            // ファイルの存在するフォルダの取得
            FolderBrowserDialog fobj = new System.Windows.Forms.FolderBrowserDialog();
            fobj.Description = "分割したファイルを保存するフォルダーの選択";

            //新しいフォルダを作成
            fobj.ShowNewFolderButton = true;

            // 前回の値を設定
            if (this.OutPutFolderTextBox.Text != String.Empty)
                fobj.SelectedPath = this.OutPutFolderTextBox.Text;

             if (fobj.ShowDialog() == DialogResult.OK)
             {
                 this.OutPutFolderTextBox.Text = fobj.SelectedPath;
             }
        }

        /// <summary>
        /// Appends the chosen files to the join list and skips any path already present. For
        /// example, with a.pdf listed, choosing a.pdf and b.pdf adds only b.pdf. The comparison is
        /// an exact string match, so the same path typed in different letter case is added twice.
        /// </summary>
        private void InputFilesButton_Click(object sender, EventArgs e)
        {
            // ファイルの存在するフォルダの取得
            OpenFileDialog ofdlg = new System.Windows.Forms.OpenFileDialog();

            ofdlg.Title = "結合するPDFファイルを選択してください（複数）。";
            ofdlg.Filter = @"PDFファイル|*.pdf";
            ofdlg.Multiselect = true;

            if (ofdlg.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in ofdlg.FileNames)
                {
                    // 同じファイルが存在している場合は、入力しない
                    bool same = false;
                    foreach (ListViewItem item in this.InputFileListView.Items)
                    {
                        if (item.Text == file)
                        {
                            same = true;
                            break;
                        }
                    }

                    if (!same)
                    {
                        ListViewItem lstItem = new ListViewItem(new string[] { file });
                        this.InputFileListView.Items.Add(lstItem);
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the single output path for a join, preloading the previous one.
        /// </summary>
        private void OutPutFileButton_Click(object sender, EventArgs e)
        {
            // ファイルの存在するフォルダの取得
            SaveFileDialog ofdlg = new System.Windows.Forms.SaveFileDialog();

            ofdlg.Title = "出力するPDFファイルを設定してください。";
            ofdlg.Filter = @"PDFファイル|*.pdf";

            // 前回の値を設定
            if (this.OutPutFileTextBox.Text != String.Empty)
                ofdlg.FileName = this.OutPutFileTextBox.Text;

            if (ofdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.OutPutFileTextBox.Text = ofdlg.FileName;
            }
        }

        /// <summary>
        /// Checks the inputs of the checked mode, runs the operation and reports the outcome in a
        /// message box.
        /// </summary>
        private void ExecutionButton_Click(object sender, EventArgs e)
        {
            // ファイルの分割
            if (this.FileSplitRadioButton.Checked)
            {
                if (String.IsNullOrEmpty(this.InputFileTextBox.Text) || String.IsNullOrEmpty(this.OutPutFolderTextBox.Text))
                {
                    MessageBox.Show("ファイルが選択されていません。");
                    return;
                }

                // ファイルの分割
                if (pdf.fnSplitPdf(this.InputFileTextBox.Text, this.OutPutFolderTextBox.Text, String.Empty, (int)this.SplitPageNumericUpDown.Value, true, this.bTrial) < 0)
                {
                    // A negative return from fnSplitPdf counts as failure; zero or any positive
                    // value is reported as success.
                    MessageBox.Show("ファイル分割処理中にエラーがありました。");
                }
                else
                {
                    MessageBox.Show("ファイル分割を終了しました。");
                }
            }
            // ファイルの結合
            else
            {
                // The output path is checked before the file count, so with both missing only the
                // "no file selected" message appears.
                if (String.IsNullOrEmpty(this.OutPutFileTextBox.Text))
                {
                    MessageBox.Show("ファイルが選択されていません。");
                    return;
                }
                else if (this.InputFileListView.Items.Count < 2)
                {
                    MessageBox.Show("ファイルを結合するには、２ファイル以上選択されている必要があります。");
                    return;
                }

                // Copies the paths in their current on-screen order, which is the order
                // PageUp/PageDown produced.
                string[] inFile = new String[this.InputFileListView.Items.Count];
                for (int i = 0; i < this.InputFileListView.Items.Count; i++)
                {
                    ListViewItem lstItem = this.InputFileListView.Items[i];
                    inFile[i] = lstItem.SubItems[0].Text;
                }

                // ファイルの結合
                pdf.fnJoinPdf(inFile, this.OutPutFileTextBox.Text, this.bTrial);

                // The return value of fnJoinPdf is not inspected, so this message appears whenever
                // the call returns without throwing.
                MessageBox.Show("ファイルの結合が終了しました。");
            }
        }

        // ファイルリスト上でのキー操作
        //  順番を上に押し上げする、下に落とす
        private void InputFileListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the first selected row moves, even when several rows are selected.
            if (this.InputFileListView.SelectedIndices.Count == 0)
                return;

            int ix = this.InputFileListView.SelectedIndices[0];

            switch (e.KeyCode)
            {
                case Keys.PageUp:
                    // The row is removed and a new item holding only its path is inserted one
                    // place higher. With [A,B,C] and B at ix=1, removal gives [A,C] and inserting
                    // at 0 gives [B,A,C].
                    int upAt = ix - 1;

                    // 範囲外
                    if (upAt < 0)
                    {
                        Console.Beep();
                        // Marks the key as handled so the list view's default PageUp selection
                        // jump does not also run.
                        e.Handled = true;
                        return;
                    }

                    // 一つ上段に移動する
                    ListViewItem upItem = new ListViewItem(new string[] { this.InputFileListView.Items[ix].SubItems[0].Text });

                    // 一旦削除して、
                    this.InputFileListView.Items[ix].Remove();

                    // 指定位置に入れ換え
                    this.InputFileListView.Items.Insert(upAt, upItem);
                    // The inserted item is new, so selection and focus must be set again or the
                    // moved row would lose its highlight.
                    this.InputFileListView.Items[upAt].Selected = true;
                    this.InputFileListView.Items[upAt].Focused = true;

                    // 入力キーの送出しを抑止
                    e.Handled = true;
                    break;

                case Keys.PageDown:
                    // The bound is checked against the count before removal, so on [A,B,C] the
                    // last row (ix=2) gives downAt=3 and beeps. For B at ix=1, removal gives [A,C]
                    // and inserting at 2 gives [A,C,B].
                    int downAt = ix + 1;

                    // 範囲外
                    if (downAt >= this.InputFileListView.Items.Count)
                    {
                        Console.Beep();
                        e.Handled = true;
                        return;
                    }

                    // 一つ下段に移動する
                    ListViewItem downItem = new ListViewItem(new string[] { this.InputFileListView.Items[ix].SubItems[0].Text });

                    // 一旦削除して、
                    this.InputFileListView.Items[ix].Remove();

                    // 指定位置に追加
                    this.InputFileListView.Items.Insert(downAt, downItem);
                    this.InputFileListView.Items[downAt].Selected = true;
                    this.InputFileListView.Items[downAt].Focused = true;

                    // 入力キーの送出しを抑止
                    e.Handled = true;
                    break;

                default:
                    break;
            }
        }
        // 選択行の削除
        private void DeleteListLineButton_Click(object sender, EventArgs e)
        {
            // Removes only the first selected row. It returns quietly when the list is empty or
            // nothing is selected.
            if (this.InputFileListView.Items.Count == 0 || this.InputFileListView.SelectedIndices.Count == 0)
                return;

            int ix = this.InputFileListView.SelectedIndices[0];

            if(ix >= 0)
                this.InputFileListView.Items[ix].Remove();

        }

        // 「ファイル結合」ラジオボタンクリック
        private void FileCatRadioButton_Click(object sender, EventArgs e)
        {
            // Entering join mode discards the split inputs and resets the page value to 1.
            this.InputFileTextBox.Text = String.Empty;
            this.OutPutFolderTextBox.Text = String.Empty;
            this.SplitPageNumericUpDown.Value = 1;
        }

        // 「ファイル分割」ラジオボタンクリック
        private void FileSplitRadioButton_Click(object sender, EventArgs e)
        {
            // Entering split mode empties the join list and its output path. These handlers run on
            // Click, not on CheckedChanged.
            if(this.InputFileListView.Items.Count > 0)
                this.InputFileListView.Items.Clear(); ;

            this.OutPutFileTextBox.Text = String.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the event handlers. ReturnButton has no click
        /// handler; its DialogResult of OK closes the form when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UtilPDFFile));
            this.InputFileButton = new System.Windows.Forms.Button();
            this.InputFilesButton = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.ExecutionButton = new System.Windows.Forms.Button();
            this.OutPutFolderButton = new System.Windows.Forms.Button();
            this.OutPutFileButton = new System.Windows.Forms.Button();
            this.InputFileTextBox = new System.Windows.Forms.Label();
            this.OutPutFolderTextBox = new System.Windows.Forms.Label();
            this.OutPutFileTextBox = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SplitPageNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.InputFileListView = new System.Windows.Forms.ListView();
            this.FilePathName = new System.Windows.Forms.ColumnHeader();
            this.FileSplitRadioButton = new System.Windows.Forms.RadioButton();
            this.FileCatRadioButton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.DeleteListLineButton = new System.Windows.Forms.Button();
            this.EvaluationCautionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SplitPageNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // InputFileButton
            // 
            this.InputFileButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InputFileButton.Location = new System.Drawing.Point(35, 55);
            this.InputFileButton.Name = "InputFileButton";
            this.InputFileButton.Size = new System.Drawing.Size(122, 24);
            this.InputFileButton.TabIndex = 1;
            this.InputFileButton.Text = "処理ファイル";
            this.InputFileButton.UseVisualStyleBackColor = true;
            this.InputFileButton.Click += new System.EventHandler(this.InputFileButton_Click);
            // 
            // InputFilesButton
            // 
            this.InputFilesButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InputFilesButton.Location = new System.Drawing.Point(35, 227);
            this.InputFilesButton.Name = "InputFilesButton";
            this.InputFilesButton.Size = new System.Drawing.Size(122, 24);
            this.InputFilesButton.TabIndex = 1;
            this.InputFilesButton.Text = "入力ファイル";
            this.InputFilesButton.UseVisualStyleBackColor = true;
            this.InputFilesButton.Click += new System.EventHandler(this.InputFilesButton_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ReturnButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ReturnButton.Location = new System.Drawing.Point(35, 560);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(99, 24);
            this.ReturnButton.TabIndex = 1;
            this.ReturnButton.Text = "戻\u3000る";
            this.ReturnButton.UseVisualStyleBackColor = true;
            // 
            // ExecutionButton
            // 
            this.ExecutionButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ExecutionButton.Location = new System.Drawing.Point(617, 560);
            this.ExecutionButton.Name = "ExecutionButton";
            this.ExecutionButton.Size = new System.Drawing.Size(99, 24);
            this.ExecutionButton.TabIndex = 1;
            this.ExecutionButton.Text = "実\u3000行";
            this.ExecutionButton.UseVisualStyleBackColor = true;
            this.ExecutionButton.Click += new System.EventHandler(this.ExecutionButton_Click);
            // 
            // OutPutFolderButton
            // 
            this.OutPutFolderButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OutPutFolderButton.Location = new System.Drawing.Point(35, 101);
            this.OutPutFolderButton.Name = "OutPutFolderButton";
            this.OutPutFolderButton.Size = new System.Drawing.Size(122, 24);
            this.OutPutFolderButton.TabIndex = 1;
            this.OutPutFolderButton.Text = "出力フォルダー";
            this.OutPutFolderButton.UseVisualStyleBackColor = true;
            this.OutPutFolderButton.Click += new System.EventHandler(this.OutPutFolderButton_Click);
            // 
            // OutPutFileButton
            // 
            this.OutPutFileButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OutPutFileButton.Location = new System.Drawing.Point(35, 503);
            this.OutPutFileButton.Name = "OutPutFileButton";
            this.OutPutFileButton.Size = new System.Drawing.Size(122, 24);
            this.OutPutFileButton.TabIndex = 1;
            this.OutPutFileButton.Text = "出力ファイル";
            this.OutPutFileButton.UseVisualStyleBackColor = true;
            this.OutPutFileButton.Click += new System.EventHandler(this.OutPutFileButton_Click);
            // 
            // InputFileTextBox
            // 
            this.InputFileTextBox.AutoEllipsis = true;
            this.InputFileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InputFileTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InputFileTextBox.Location = new System.Drawing.Point(163, 55);
            this.InputFileTextBox.Name = "InputFileTextBox";
            this.InputFileTextBox.Size = new System.Drawing.Size(553, 25);
            this.InputFileTextBox.TabIndex = 2;
            this.InputFileTextBox.Text = "label3";
            this.InputFileTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OutPutFolderTextBox
            // 
            this.OutPutFolderTextBox.AutoEllipsis = true;
            this.OutPutFolderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutPutFolderTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OutPutFolderTextBox.Location = new System.Drawing.Point(163, 103);
            this.OutPutFolderTextBox.Name = "OutPutFolderTextBox";
            this.OutPutFolderTextBox.Size = new System.Drawing.Size(544, 25);
            this.OutPutFolderTextBox.TabIndex = 2;
            this.OutPutFolderTextBox.Text = "label3";
            this.OutPutFolderTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OutPutFileTextBox
            // 
            this.OutPutFileTextBox.AutoEllipsis = true;
            this.OutPutFileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutPutFileTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OutPutFileTextBox.Location = new System.Drawing.Point(163, 502);
            this.OutPutFileTextBox.Name = "OutPutFileTextBox";
            this.OutPutFileTextBox.Size = new System.Drawing.Size(553, 25);
            this.OutPutFileTextBox.TabIndex = 2;
            this.OutPutFileTextBox.Text = "label3";
            this.OutPutFileTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(35, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 24);
            this.label7.TabIndex = 2;
            this.label7.Text = "分割ページ数：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplitPageNumericUpDown
            // 
            this.SplitPageNumericUpDown.Location = new System.Drawing.Point(163, 149);
            this.SplitPageNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SplitPageNumericUpDown.Name = "SplitPageNumericUpDown";
            this.SplitPageNumericUpDown.Size = new System.Drawing.Size(59, 19);
            this.SplitPageNumericUpDown.TabIndex = 3;
            this.SplitPageNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SplitPageNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // InputFileListView
            // 
            this.InputFileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.FilePathName });
            this.InputFileListView.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InputFileListView.Location = new System.Drawing.Point(163, 227);
            this.InputFileListView.Name = "InputFileListView";
            this.InputFileListView.Size = new System.Drawing.Size(448, 246);
            this.InputFileListView.TabIndex = 4;
            this.InputFileListView.UseCompatibleStateImageBehavior = false;
            this.InputFileListView.View = System.Windows.Forms.View.Details;
            this.InputFileListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputFileListView_KeyDown);
            // 
            // FilePathName
            // 
            this.FilePathName.Text = "ファイルパス";
            this.FilePathName.Width = 400;
            // 
            // FileSplitRadioButton
            // 
            this.FileSplitRadioButton.AutoSize = true;
            this.FileSplitRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FileSplitRadioButton.Location = new System.Drawing.Point(25, 17);
            this.FileSplitRadioButton.Name = "FileSplitRadioButton";
            this.FileSplitRadioButton.Size = new System.Drawing.Size(109, 20);
            this.FileSplitRadioButton.TabIndex = 5;
            this.FileSplitRadioButton.TabStop = true;
            this.FileSplitRadioButton.Text = "ファイル分割";
            this.FileSplitRadioButton.UseVisualStyleBackColor = true;
            this.FileSplitRadioButton.Click += new System.EventHandler(this.FileSplitRadioButton_Click);
            // 
            // FileCatRadioButton
            // 
            this.FileCatRadioButton.AutoSize = true;
            this.FileCatRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FileCatRadioButton.Location = new System.Drawing.Point(25, 193);
            this.FileCatRadioButton.Name = "FileCatRadioButton";
            this.FileCatRadioButton.Size = new System.Drawing.Size(109, 20);
            this.FileCatRadioButton.TabIndex = 5;
            this.FileCatRadioButton.TabStop = true;
            this.FileCatRadioButton.Text = "ファイル結合";
            this.FileCatRadioButton.UseVisualStyleBackColor = true;
            this.FileCatRadioButton.Click += new System.EventHandler(this.FileCatRadioButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(338, 482);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "行の移動は、PageUp/PageDownキーで行います。";
            // 
            // DeleteListLineButton
            // 
            this.DeleteListLineButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteListLineButton.Location = new System.Drawing.Point(617, 444);
            this.DeleteListLineButton.Name = "DeleteListLineButton";
            this.DeleteListLineButton.Size = new System.Drawing.Size(99, 24);
            this.DeleteListLineButton.TabIndex = 1;
            this.DeleteListLineButton.Text = "選択行削除";
            this.DeleteListLineButton.UseVisualStyleBackColor = true;
            this.DeleteListLineButton.Click += new System.EventHandler(this.DeleteListLineButton_Click);
            // 
            // EvaluationCautionLabel
            // 
            this.EvaluationCautionLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.EvaluationCautionLabel.AutoSize = true;
            this.EvaluationCautionLabel.BackColor = System.Drawing.Color.Green;
            this.EvaluationCautionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EvaluationCautionLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EvaluationCautionLabel.ForeColor = System.Drawing.Color.White;
            this.EvaluationCautionLabel.Location = new System.Drawing.Point(344, 535);
            this.EvaluationCautionLabel.Name = "EvaluationCautionLabel";
            this.EvaluationCautionLabel.Size = new System.Drawing.Size(371, 18);
            this.EvaluationCautionLabel.TabIndex = 50;
            this.EvaluationCautionLabel.Text = "評価版では、分割、結合とも３ファイルまでとなります。";
            this.EvaluationCautionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UtilPDFFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 596);
            this.Controls.Add(this.EvaluationCautionLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FileCatRadioButton);
            this.Controls.Add(this.FileSplitRadioButton);
            this.Controls.Add(this.InputFileListView);
            this.Controls.Add(this.SplitPageNumericUpDown);
            this.Controls.Add(this.OutPutFileTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.OutPutFolderTextBox);
            this.Controls.Add(this.InputFileTextBox);
            this.Controls.Add(this.DeleteListLineButton);
            this.Controls.Add(this.ExecutionButton);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.InputFilesButton);
            this.Controls.Add(this.OutPutFileButton);
            this.Controls.Add(this.OutPutFolderButton);
            this.Controls.Add(this.InputFileButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UtilPDFFile";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PDFファイル処理";
            ((System.ComponentModel.ISupportInitialize)(this.SplitPageNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
