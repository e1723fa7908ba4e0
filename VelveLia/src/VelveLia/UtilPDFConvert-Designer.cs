using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelveLia
{
    public partial class UtilPDFConvert : Form
    {
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VelveLia.UtilPDFConvert));
            this.EvaluationCautionLabel = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.ConvertFormatComboBox = new ComboBox();
            this.OutFolderTextBox = new TextBox();
            this.SelectOutFolderButton = new Button();
            this.ExcuteButton = new Button();
            this.ReturnButton = new Button();
            this.SourceFileTextBox = new TextBox();
            this.FileSelectionButton = new Button();
            this.progressBar1 = new ProgressBar();
            this.label2 = new Label();
            this.BaseOutFileNametextBox = new TextBox();
            this.StartPageUpDown = new NumericUpDown();
            this.EndPageUpDown = new NumericUpDown();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.PhotoshopResolutionTextBox = new Spicy.Windows.Forms.CustomTextBox();
            this.label7 = new Label();
            this.PhotoParaGroup = new GroupBox();
            this.PhotoICCProfileCheckBox = new CheckBox();
            this.PhotoColorModeComboBox = new ComboBox();
            this.label8 = new Label();
            this.PNGParaGroup = new GroupBox();
            this.BackColorBox = new PictureBox();
            this.PNGMatteColorButton = new Button();
            this.PNGTransparencyCheckBox = new CheckBox();
            this.PNGArtBordClippingCheckBox = new CheckBox();
            this.GIFInterlaceCheckBox = new CheckBox();
            this.GIFParaGroup = new GroupBox();
            this.GIFBackColorBox = new PictureBox();
            this.GIFMatteColorButton = new Button();
            this.GIFReductionMethodComboBox = new ComboBox();
            this.GIFArtBordClippingCheckBox = new CheckBox();
            this.GIFTransparencyCheckBox = new CheckBox();
            this.GIFDittherMethodComboBox = new ComboBox();
            this.label14 = new Label();
            this.GIFColorCountUpDown = new NumericUpDown();
            this.label13 = new Label();
            this.label12 = new Label();
            this.SVGParaGroup = new GroupBox();
            this.SVGIncludeImageCheckBox = new CheckBox();
            this.SVGCompressCheckBox = new CheckBox();
            this.SVGSubsetComboBox = new ComboBox();
            this.label11 = new Label();
            this.SVGEncodingComboBox = new ComboBox();
            this.label10 = new Label();
            this.SVGFontComboBox = new ComboBox();
            this.label9 = new Label();
            this.JPEGParaGroup = new GroupBox();
            this.JPEGArtBordClippingCheckBox = new CheckBox();
            ((ISupportInitialize)(this.StartPageUpDown)).BeginInit();
            ((ISupportInitialize)(this.EndPageUpDown)).BeginInit();
            this.PhotoParaGroup.SuspendLayout();
            this.PNGParaGroup.SuspendLayout();
            ((ISupportInitialize)(this.BackColorBox)).BeginInit();
            this.GIFParaGroup.SuspendLayout();
            ((ISupportInitialize)(this.GIFBackColorBox)).BeginInit();
            ((ISupportInitialize)(this.GIFColorCountUpDown)).BeginInit();
            this.SVGParaGroup.SuspendLayout();
            this.JPEGParaGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // EvaluationCautionLabel
            // 
            this.EvaluationCautionLabel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom));
            this.EvaluationCautionLabel.AutoSize = true;
            this.EvaluationCautionLabel.BackColor = Color.Green;
            this.EvaluationCautionLabel.BorderStyle = BorderStyle.FixedSingle;
            this.EvaluationCautionLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.EvaluationCautionLabel.ForeColor = Color.White;
            this.EvaluationCautionLabel.Location = new System.Drawing.Point(201, 454);
            this.EvaluationCautionLabel.Name = "EvaluationCautionLabel";
            this.EvaluationCautionLabel.Size = new System.Drawing.Size(317, 18);
            this.EvaluationCautionLabel.TabIndex = 58;
            this.EvaluationCautionLabel.Text = "評価版では、１0ページまでの処理となります。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(23, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 15);
            this.label3.TabIndex = 56;
            this.label3.Text = "変換元ファイル：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(23, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(117, 15);
            this.label1.TabIndex = 55;
            this.label1.Text = "出力ファイル形式：";
            // 
            // ConvertFormatComboBox
            // 
            this.ConvertFormatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ConvertFormatComboBox.FormattingEnabled = true;
            this.ConvertFormatComboBox.Items.AddRange(new object[] {
            "SVG",
            "JPEG",
            "Photoshop",
            "PNG",
            "GIF",
            "EPS"});
            this.ConvertFormatComboBox.Location = new System.Drawing.Point(146, 63);
            this.ConvertFormatComboBox.Name = "ConvertFormatComboBox";
            this.ConvertFormatComboBox.Size = new Size(133, 20);
            this.ConvertFormatComboBox.TabIndex = 57;
            this.ConvertFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.ConvertFormatComboBox_SelectedIndexChanged);
            // 
            // OutFolderTextBox
            // 
            this.OutFolderTextBox.Location = new System.Drawing.Point(145, 102);
            this.OutFolderTextBox.Name = "OutFolderTextBox";
            this.OutFolderTextBox.ReadOnly = true;
            this.OutFolderTextBox.Size = new Size(550, 19);
            this.OutFolderTextBox.TabIndex = 52;
            // 
            // SelectOutFolderButton
            // 
            this.SelectOutFolderButton.Location = new System.Drawing.Point(26, 100);
            this.SelectOutFolderButton.Name = "SelectOutFolderButton";
            this.SelectOutFolderButton.Size = new Size(99, 23);
            this.SelectOutFolderButton.TabIndex = 51;
            this.SelectOutFolderButton.Text = "出力フォルダー";
            this.SelectOutFolderButton.UseVisualStyleBackColor = true;
            this.SelectOutFolderButton.Click += new System.EventHandler(this.SelectOutFolderButton_Click);
            // 
            // ExcuteButton
            // 
            this.ExcuteButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.ExcuteButton.Location = new System.Drawing.Point(617, 448);
            this.ExcuteButton.Name = "ExcuteButton";
            this.ExcuteButton.Size = new Size(78, 23);
            this.ExcuteButton.TabIndex = 53;
            this.ExcuteButton.Text = "実　行";
            this.ExcuteButton.UseVisualStyleBackColor = true;
            this.ExcuteButton.Click += new System.EventHandler(this.ExcuteButton_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ReturnButton.DialogResult = DialogResult.Cancel;
            this.ReturnButton.Location = new System.Drawing.Point(25, 448);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new Size(78, 23);
            this.ReturnButton.TabIndex = 54;
            this.ReturnButton.Text = "戻　る";
            this.ReturnButton.UseVisualStyleBackColor = true;
            // 
            // SourceFileTextBox
            // 
            this.SourceFileTextBox.Location = new System.Drawing.Point(238, 23);
            this.SourceFileTextBox.Name = "SourceFileTextBox";
            this.SourceFileTextBox.Size = new Size(457, 19);
            this.SourceFileTextBox.TabIndex = 59;
            // 
            // FileSelectionButton
            // 
            this.FileSelectionButton.Location = new System.Drawing.Point(145, 21);
            this.FileSelectionButton.Name = "FileSelectionButton";
            this.FileSelectionButton.Size = new Size(75, 23);
            this.FileSelectionButton.TabIndex = 60;
            this.FileSelectionButton.Text = "ファイル選択";
            this.FileSelectionButton.UseVisualStyleBackColor = true;
            this.FileSelectionButton.Click += new System.EventHandler(this.FileSelectionButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Bottom;
            this.progressBar1.ForeColor = Color.Goldenrod;
            this.progressBar1.Location = new System.Drawing.Point(0, 491);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(707, 23);
            this.progressBar1.TabIndex = 61;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(299, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(132, 15);
            this.label2.TabIndex = 55;
            this.label2.Text = "出力ファイル基本名：";
            // 
            // BaseOutFileNametextBox
            // 
            this.BaseOutFileNametextBox.Location = new System.Drawing.Point(437, 63);
            this.BaseOutFileNametextBox.Name = "BaseOutFileNametextBox";
            this.BaseOutFileNametextBox.Size = new Size(83, 19);
            this.BaseOutFileNametextBox.TabIndex = 59;
            // 
            // StartPageUpDown
            // 
            this.StartPageUpDown.Location = new System.Drawing.Point(607, 48);
            this.StartPageUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.StartPageUpDown.Name = "StartPageUpDown";
            this.StartPageUpDown.Size = new Size(68, 19);
            this.StartPageUpDown.TabIndex = 62;
            this.StartPageUpDown.TextAlign = HorizontalAlignment.Right;
            // 
            // EndPageUpDown
            // 
            this.EndPageUpDown.Location = new System.Drawing.Point(607, 73);
            this.EndPageUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.EndPageUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EndPageUpDown.Name = "EndPageUpDown";
            this.EndPageUpDown.Size = new Size(68, 19);
            this.EndPageUpDown.TabIndex = 62;
            this.EndPageUpDown.TextAlign = HorizontalAlignment.Right;
            this.EndPageUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(544, 52);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 15);
            this.label4.TabIndex = 55;
            this.label4.Text = "開始頁：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(544, 73);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 15);
            this.label5.TabIndex = 55;
            this.label5.Text = "終了頁：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(12, 24);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 15);
            this.label6.TabIndex = 55;
            this.label6.Text = "解　　像　　度：";
            // 
            // PhotoshopResolutionTextBox
            // 
            this.PhotoshopResolutionTextBox.CheckedKind = Spicy.Windows.Forms.InputCheckedKind.Number;
            this.PhotoshopResolutionTextBox.CheckedTiming = Spicy.Windows.Forms.InputCheckedTiming.Immediately;
            this.PhotoshopResolutionTextBox.CurrencyValue = 0;
            this.PhotoshopResolutionTextBox.DecimalPlace = 0;
            this.PhotoshopResolutionTextBox.Location = new System.Drawing.Point(113, 24);
            this.PhotoshopResolutionTextBox.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PhotoshopResolutionTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PhotoshopResolutionTextBox.Name = "PhotoshopResolutionTextBox";
            this.PhotoshopResolutionTextBox.Size = new Size(48, 19);
            this.PhotoshopResolutionTextBox.TabIndex = 155;
            this.PhotoshopResolutionTextBox.Text = "2400";
            this.PhotoshopResolutionTextBox.TextAlign = HorizontalAlignment.Right;
            this.PhotoshopResolutionTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PhotoshopResolutionTextBox_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(167, 26);
            this.label7.Name = "label7";
            this.label7.Size = new Size(34, 15);
            this.label7.TabIndex = 55;
            this.label7.Text = "(ppi)";
            // 
            // PhotoParaGroup
            // 
            this.PhotoParaGroup.Controls.Add(this.PhotoICCProfileCheckBox);
            this.PhotoParaGroup.Controls.Add(this.PhotoColorModeComboBox);
            this.PhotoParaGroup.Controls.Add(this.label8);
            this.PhotoParaGroup.Controls.Add(this.label6);
            this.PhotoParaGroup.Controls.Add(this.PhotoshopResolutionTextBox);
            this.PhotoParaGroup.Controls.Add(this.label7);
            this.PhotoParaGroup.Location = new System.Drawing.Point(310, 288);
            this.PhotoParaGroup.Name = "PhotoParaGroup";
            this.PhotoParaGroup.Size = new Size(230, 117);
            this.PhotoParaGroup.TabIndex = 156;
            this.PhotoParaGroup.TabStop = false;
            this.PhotoParaGroup.Text = "Photoshop変換パラメーター";
            // 
            // PhotoICCProfileCheckBox
            // 
            this.PhotoICCProfileCheckBox.AutoSize = true;
            this.PhotoICCProfileCheckBox.Location = new System.Drawing.Point(16, 90);
            this.PhotoICCProfileCheckBox.Name = "PhotoICCProfileCheckBox";
            this.PhotoICCProfileCheckBox.Size = new Size(148, 16);
            this.PhotoICCProfileCheckBox.TabIndex = 157;
            this.PhotoICCProfileCheckBox.Text = "ICCプロファイルを埋め込む";
            this.PhotoICCProfileCheckBox.UseVisualStyleBackColor = true;
            // 
            // PhotoColorModeComboBox
            // 
            this.PhotoColorModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhotoColorModeComboBox.FormattingEnabled = true;
            this.PhotoColorModeComboBox.Items.AddRange(new object[] {
            "RGB",
            "CMYK",
            "グレイスケール"});
            this.PhotoColorModeComboBox.Location = new System.Drawing.Point(110, 55);
            this.PhotoColorModeComboBox.Name = "PhotoColorModeComboBox";
            this.PhotoColorModeComboBox.Size = new Size(102, 20);
            this.PhotoColorModeComboBox.TabIndex = 156;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(12, 57);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 15);
            this.label8.TabIndex = 55;
            this.label8.Text = "カラースペース：";
            // 
            // PNGParaGroup
            // 
            this.PNGParaGroup.Controls.Add(this.BackColorBox);
            this.PNGParaGroup.Controls.Add(this.PNGMatteColorButton);
            this.PNGParaGroup.Controls.Add(this.PNGTransparencyCheckBox);
            this.PNGParaGroup.Controls.Add(this.PNGArtBordClippingCheckBox);
            this.PNGParaGroup.Location = new System.Drawing.Point(310, 135);
            this.PNGParaGroup.Name = "PNGParaGroup";
            this.PNGParaGroup.Size = new Size(230, 123);
            this.PNGParaGroup.TabIndex = 157;
            this.PNGParaGroup.TabStop = false;
            this.PNGParaGroup.Text = "PNG変換パラメーター";
            // 
            // BackColorBox
            // 
            this.BackColorBox.BackColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.BackColorBox.BorderStyle = BorderStyle.FixedSingle;
            this.BackColorBox.Location = new System.Drawing.Point(127, 50);
            this.BackColorBox.Name = "BackColorBox";
            this.BackColorBox.Size = new Size(75, 20);
            this.BackColorBox.TabIndex = 159;
            this.BackColorBox.TabStop = false;
            // 
            // PNGMatteColorButton
            // 
            this.PNGMatteColorButton.Location = new System.Drawing.Point(44, 50);
            this.PNGMatteColorButton.Name = "PNGMatteColorButton";
            this.PNGMatteColorButton.Size = new Size(76, 20);
            this.PNGMatteColorButton.TabIndex = 158;
            this.PNGMatteColorButton.Text = "背景色";
            this.PNGMatteColorButton.UseVisualStyleBackColor = true;
            this.PNGMatteColorButton.Click += new System.EventHandler(this.MatteColorButton_Click);
            // 
            // PNGTransparencyCheckBox
            // 
            this.PNGTransparencyCheckBox.AutoSize = true;
            this.PNGTransparencyCheckBox.Location = new System.Drawing.Point(17, 25);
            this.PNGTransparencyCheckBox.Name = "PNGTransparencyCheckBox";
            this.PNGTransparencyCheckBox.Size = new Size(72, 16);
            this.PNGTransparencyCheckBox.TabIndex = 157;
            this.PNGTransparencyCheckBox.Text = "背景透明";
            this.PNGTransparencyCheckBox.UseVisualStyleBackColor = true;
            this.PNGTransparencyCheckBox.CheckedChanged += new System.EventHandler(this.PNGTransparencyCheckBox_CheckedChanged);
            // 
            // PNGArtBordClippingCheckBox
            // 
            this.PNGArtBordClippingCheckBox.AutoSize = true;
            this.PNGArtBordClippingCheckBox.Location = new System.Drawing.Point(17, 91);
            this.PNGArtBordClippingCheckBox.Name = "PNGArtBordClippingCheckBox";
            this.PNGArtBordClippingCheckBox.Size = new Size(129, 16);
            this.PNGArtBordClippingCheckBox.TabIndex = 157;
            this.PNGArtBordClippingCheckBox.Text = "アートボードクリッピング";
            this.PNGArtBordClippingCheckBox.UseVisualStyleBackColor = true;
            this.PNGArtBordClippingCheckBox.CheckedChanged += new System.EventHandler(this.GIFTransparencyCheckBox_CheckedChanged);
            // 
            // GIFInterlaceCheckBox
            // 
            this.GIFInterlaceCheckBox.AutoSize = true;
            this.GIFInterlaceCheckBox.Location = new System.Drawing.Point(12, 25);
            this.GIFInterlaceCheckBox.Name = "GIFInterlaceCheckBox";
            this.GIFInterlaceCheckBox.Size = new Size(88, 16);
            this.GIFInterlaceCheckBox.TabIndex = 157;
            this.GIFInterlaceCheckBox.Text = "インターレース";
            this.GIFInterlaceCheckBox.UseVisualStyleBackColor = true;
            // 
            // GIFParaGroup
            // 
            this.GIFParaGroup.Controls.Add(this.GIFBackColorBox);
            this.GIFParaGroup.Controls.Add(this.GIFMatteColorButton);
            this.GIFParaGroup.Controls.Add(this.GIFReductionMethodComboBox);
            this.GIFParaGroup.Controls.Add(this.GIFArtBordClippingCheckBox);
            this.GIFParaGroup.Controls.Add(this.GIFTransparencyCheckBox);
            this.GIFParaGroup.Controls.Add(this.GIFDittherMethodComboBox);
            this.GIFParaGroup.Controls.Add(this.label14);
            this.GIFParaGroup.Controls.Add(this.GIFColorCountUpDown);
            this.GIFParaGroup.Controls.Add(this.label13);
            this.GIFParaGroup.Controls.Add(this.GIFInterlaceCheckBox);
            this.GIFParaGroup.Controls.Add(this.label12);
            this.GIFParaGroup.Location = new System.Drawing.Point(547, 135);
            this.GIFParaGroup.Name = "GIFParaGroup";
            this.GIFParaGroup.Size = new Size(148, 275);
            this.GIFParaGroup.TabIndex = 158;
            this.GIFParaGroup.TabStop = false;
            this.GIFParaGroup.Text = "GIF変換パラメーター";
            // 
            // GIFBackColorBox
            // 
            this.GIFBackColorBox.BackColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.GIFBackColorBox.BorderStyle = BorderStyle.FixedSingle;
            this.GIFBackColorBox.Location = new System.Drawing.Point(106, 211);
            this.GIFBackColorBox.Name = "GIFBackColorBox";
            this.GIFBackColorBox.Size = new Size(27, 20);
            this.GIFBackColorBox.TabIndex = 159;
            this.GIFBackColorBox.TabStop = false;
            // 
            // GIFMatteColorButton
            // 
            this.GIFMatteColorButton.Location = new System.Drawing.Point(21, 211);
            this.GIFMatteColorButton.Name = "GIFMatteColorButton";
            this.GIFMatteColorButton.Size = new Size(76, 20);
            this.GIFMatteColorButton.TabIndex = 158;
            this.GIFMatteColorButton.Text = "背景色";
            this.GIFMatteColorButton.UseVisualStyleBackColor = true;
            this.GIFMatteColorButton.Click += new System.EventHandler(this.GIFMatteColorButton_Click);
            // 
            // GIFReductionMethodComboBox
            // 
            this.GIFReductionMethodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GIFReductionMethodComboBox.FormattingEnabled = true;
            this.GIFReductionMethodComboBox.Items.AddRange(new object[] {
            "アダプティブ",
            "パーセプチュアル",
            "選択",
            "Web"});
            this.GIFReductionMethodComboBox.Location = new System.Drawing.Point(26, 154);
            this.GIFReductionMethodComboBox.Name = "GIFReductionMethodComboBox";
            this.GIFReductionMethodComboBox.Size = new Size(96, 20);
            this.GIFReductionMethodComboBox.TabIndex = 159;
            // 
            // GIFArtBordClippingCheckBox
            // 
            this.GIFArtBordClippingCheckBox.AutoSize = true;
            this.GIFArtBordClippingCheckBox.Location = new System.Drawing.Point(12, 251);
            this.GIFArtBordClippingCheckBox.Name = "GIFArtBordClippingCheckBox";
            this.GIFArtBordClippingCheckBox.Size = new Size(129, 16);
            this.GIFArtBordClippingCheckBox.TabIndex = 157;
            this.GIFArtBordClippingCheckBox.Text = "アートボードクリッピング";
            this.GIFArtBordClippingCheckBox.UseVisualStyleBackColor = true;
            this.GIFArtBordClippingCheckBox.CheckedChanged += new System.EventHandler(this.GIFTransparencyCheckBox_CheckedChanged);
            // 
            // GIFTransparencyCheckBox
            // 
            this.GIFTransparencyCheckBox.AutoSize = true;
            this.GIFTransparencyCheckBox.Location = new System.Drawing.Point(11, 189);
            this.GIFTransparencyCheckBox.Name = "GIFTransparencyCheckBox";
            this.GIFTransparencyCheckBox.Size = new Size(72, 16);
            this.GIFTransparencyCheckBox.TabIndex = 157;
            this.GIFTransparencyCheckBox.Text = "背景透明";
            this.GIFTransparencyCheckBox.UseVisualStyleBackColor = true;
            this.GIFTransparencyCheckBox.CheckedChanged += new System.EventHandler(this.GIFTransparencyCheckBox_CheckedChanged);
            // 
            // GIFDittherMethodComboBox
            // 
            this.GIFDittherMethodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GIFDittherMethodComboBox.FormattingEnabled = true;
            this.GIFDittherMethodComboBox.Items.AddRange(new object[] {
            "縮小無し",
            "ノイズ",
            "パターンディザ",
            "ディフュージョン"});
            this.GIFDittherMethodComboBox.Location = new System.Drawing.Point(26, 103);
            this.GIFDittherMethodComboBox.Name = "GIFDittherMethodComboBox";
            this.GIFDittherMethodComboBox.Size = new Size(96, 20);
            this.GIFDittherMethodComboBox.TabIndex = 159;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(7, 135);
            this.label14.Name = "label14";
            this.label14.Size = new Size(75, 15);
            this.label14.TabIndex = 55;
            this.label14.Text = "減色方法：";
            // 
            // GIFColorCountUpDown
            // 
            this.GIFColorCountUpDown.Location = new System.Drawing.Point(60, 50);
            this.GIFColorCountUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.GIFColorCountUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.GIFColorCountUpDown.Name = "GIFColorCountUpDown";
            this.GIFColorCountUpDown.Size = new Size(47, 19);
            this.GIFColorCountUpDown.TabIndex = 158;
            this.GIFColorCountUpDown.TextAlign = HorizontalAlignment.Right;
            this.GIFColorCountUpDown.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(7, 83);
            this.label13.Name = "label13";
            this.label13.Size = new Size(77, 15);
            this.label13.TabIndex = 55;
            this.label13.Text = "ディザ方法：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(8, 53);
            this.label12.Name = "label12";
            this.label12.Size = new Size(45, 15);
            this.label12.TabIndex = 55;
            this.label12.Text = "色数：";
            // 
            // SVGParaGroup
            // 
            this.SVGParaGroup.Controls.Add(this.SVGIncludeImageCheckBox);
            this.SVGParaGroup.Controls.Add(this.SVGCompressCheckBox);
            this.SVGParaGroup.Controls.Add(this.SVGSubsetComboBox);
            this.SVGParaGroup.Controls.Add(this.label11);
            this.SVGParaGroup.Controls.Add(this.SVGEncodingComboBox);
            this.SVGParaGroup.Controls.Add(this.label10);
            this.SVGParaGroup.Controls.Add(this.SVGFontComboBox);
            this.SVGParaGroup.Controls.Add(this.label9);
            this.SVGParaGroup.Location = new System.Drawing.Point(30, 135);
            this.SVGParaGroup.Name = "SVGParaGroup";
            this.SVGParaGroup.Size = new Size(261, 231);
            this.SVGParaGroup.TabIndex = 159;
            this.SVGParaGroup.TabStop = false;
            this.SVGParaGroup.Text = "SVG変換パラメータ";
            // 
            // SVGIncludeImageCheckBox
            // 
            this.SVGIncludeImageCheckBox.AutoSize = true;
            this.SVGIncludeImageCheckBox.Location = new System.Drawing.Point(12, 206);
            this.SVGIncludeImageCheckBox.Name = "SVGIncludeImageCheckBox";
            this.SVGIncludeImageCheckBox.Size = new Size(93, 16);
            this.SVGIncludeImageCheckBox.TabIndex = 158;
            this.SVGIncludeImageCheckBox.Text = "画像埋め込み";
            this.SVGIncludeImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // SVGCompressCheckBox
            // 
            this.SVGCompressCheckBox.AutoSize = true;
            this.SVGCompressCheckBox.Location = new System.Drawing.Point(12, 175);
            this.SVGCompressCheckBox.Name = "SVGCompressCheckBox";
            this.SVGCompressCheckBox.Size = new Size(48, 16);
            this.SVGCompressCheckBox.TabIndex = 157;
            this.SVGCompressCheckBox.Text = "圧縮";
            this.SVGCompressCheckBox.UseVisualStyleBackColor = true;
            // 
            // SVGSubsetComboBox
            // 
            this.SVGSubsetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SVGSubsetComboBox.FormattingEnabled = true;
            this.SVGSubsetComboBox.Items.AddRange(new object[] {
            "なし（システムフォント）",
            "使用される文字のみ",
            "英数字",
            "英数字と使用される文字",
            "英数字と欧文特殊文字",
            "英数字、欧文特殊文字と使用される文字",
            "すべてての文字"});
            this.SVGSubsetComboBox.Location = new System.Drawing.Point(12, 87);
            this.SVGSubsetComboBox.Name = "SVGSubsetComboBox";
            this.SVGSubsetComboBox.Size = new Size(237, 20);
            this.SVGSubsetComboBox.TabIndex = 156;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(15, 67);
            this.label11.Name = "label11";
            this.label11.Size = new Size(70, 15);
            this.label11.TabIndex = 55;
            this.label11.Text = "サブセット：";
            // 
            // SVGEncodingComboBox
            // 
            this.SVGEncodingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SVGEncodingComboBox.FormattingEnabled = true;
            this.SVGEncodingComboBox.Items.AddRange(new object[] {
            "ISO8859-1",
            "UTF-8",
            "UTF16"});
            this.SVGEncodingComboBox.Location = new System.Drawing.Point(12, 138);
            this.SVGEncodingComboBox.Name = "SVGEncodingComboBox";
            this.SVGEncodingComboBox.Size = new Size(151, 20);
            this.SVGEncodingComboBox.TabIndex = 156;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(15, 119);
            this.label10.Name = "label10";
            this.label10.Size = new Size(102, 15);
            this.label10.TabIndex = 55;
            this.label10.Text = "エンコーディング：";
            // 
            // SVGFontComboBox
            // 
            this.SVGFontComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SVGFontComboBox.FormattingEnabled = true;
            this.SVGFontComboBox.Items.AddRange(new object[] {
            "Adobe CE",
            "SVG",
            "アウトラインに変換"});
            this.SVGFontComboBox.Location = new System.Drawing.Point(12, 37);
            this.SVGFontComboBox.Name = "SVGFontComboBox";
            this.SVGFontComboBox.Size = new Size(151, 20);
            this.SVGFontComboBox.TabIndex = 156;
            this.SVGFontComboBox.SelectedIndexChanged += new System.EventHandler(this.SVGFontComboBox_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(15, 18);
            this.label9.Name = "label9";
            this.label9.Size = new Size(45, 15);
            this.label9.TabIndex = 55;
            this.label9.Text = "文字：";
            // 
            // JPEGParaGroup
            // 
            this.JPEGParaGroup.Controls.Add(this.JPEGArtBordClippingCheckBox);
            this.JPEGParaGroup.Location = new System.Drawing.Point(30, 384);
            this.JPEGParaGroup.Name = "JPEGParaGroup";
            this.JPEGParaGroup.Size = new Size(230, 56);
            this.JPEGParaGroup.TabIndex = 157;
            this.JPEGParaGroup.TabStop = false;
            this.JPEGParaGroup.Text = "JPEG変換パラメーター";
            // 
            // JPEGArtBordClippingCheckBox
            // 
            this.JPEGArtBordClippingCheckBox.AutoSize = true;
            this.JPEGArtBordClippingCheckBox.Location = new System.Drawing.Point(11, 25);
            this.JPEGArtBordClippingCheckBox.Name = "JPEGArtBordClippingCheckBox";
            this.JPEGArtBordClippingCheckBox.Size = new Size(129, 16);
            this.JPEGArtBordClippingCheckBox.TabIndex = 157;
            this.JPEGArtBordClippingCheckBox.Text = "アートボードクリッピング";
            this.JPEGArtBordClippingCheckBox.UseVisualStyleBackColor = true;
            this.JPEGArtBordClippingCheckBox.CheckedChanged += new System.EventHandler(this.GIFTransparencyCheckBox_CheckedChanged);
            // 
            // UtilPDFConvert
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(707, 514);
            this.Controls.Add(this.SVGParaGroup);
            this.Controls.Add(this.GIFParaGroup);
            this.Controls.Add(this.JPEGParaGroup);
            this.Controls.Add(this.PNGParaGroup);
            this.Controls.Add(this.PhotoParaGroup);
            this.Controls.Add(this.EndPageUpDown);
            this.Controls.Add(this.StartPageUpDown);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.FileSelectionButton);
            this.Controls.Add(this.BaseOutFileNametextBox);
            this.Controls.Add(this.SourceFileTextBox);
            this.Controls.Add(this.EvaluationCautionLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ConvertFormatComboBox);
            this.Controls.Add(this.OutFolderTextBox);
            this.Controls.Add(this.SelectOutFolderButton);
            this.Controls.Add(this.ExcuteButton);
            this.Controls.Add(this.ReturnButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "UtilPDFConvert";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PDFファイルを別形式ファイルに変換します。";
            ((ISupportInitialize)(this.StartPageUpDown)).EndInit();
            ((ISupportInitialize)(this.EndPageUpDown)).EndInit();
            this.PhotoParaGroup.ResumeLayout(false);
            this.PhotoParaGroup.PerformLayout();
            this.PNGParaGroup.ResumeLayout(false);
            this.PNGParaGroup.PerformLayout();
            ((ISupportInitialize)(this.BackColorBox)).EndInit();
            this.GIFParaGroup.ResumeLayout(false);
            this.GIFParaGroup.PerformLayout();
            ((ISupportInitialize)(this.GIFBackColorBox)).EndInit();
            ((ISupportInitialize)(this.GIFColorCountUpDown)).EndInit();
            this.SVGParaGroup.ResumeLayout(false);
            this.SVGParaGroup.PerformLayout();
            this.JPEGParaGroup.ResumeLayout(false);
            this.JPEGParaGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
