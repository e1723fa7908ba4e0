/*
 * A Windows Forms dialog that gathers settings for converting a PDF file into another format. The
 * constructor stores the trial and stay flags, shows the caution label only in trial mode, and
 * fills every format's controls with starting values before calling SetParameterGroup with the
 * first format index. Two button handlers let the user pick the output folder and the source PDF
 * through standard dialogs, writing the chosen path into the matching text box only when the
 * dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelveLia
{
	public partial class UtilPDFConvert : System.Windows.Forms.Form
	{
        /// <summary>
        /// Declared dynamic, so every member call on it is bound at run time and a wrong member
        /// name only fails when that call runs.
        /// </summary>
        dynamic illApp;
        /// <summary>
        /// The starting value true is always replaced by the constructor's bLimit argument.
        /// </summary>
        private bool bTrial = true;
        private bool bStayIllust = false;
        /// <summary>
        /// Both colors start as white until something else assigns them.
        /// </summary>
        System.Drawing.Color pngColor = Color.White;
        System.Drawing.Color gifColor = Color.White;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label EvaluationCautionLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ConvertFormatComboBox;
        private System.Windows.Forms.TextBox OutFolderTextBox;
        private System.Windows.Forms.Button SelectOutFolderButton;
        private System.Windows.Forms.Button ExcuteButton;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.TextBox SourceFileTextBox;
        private System.Windows.Forms.Button FileSelectionButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox BaseOutFileNametextBox;
        private System.Windows.Forms.NumericUpDown StartPageUpDown;
        private System.Windows.Forms.NumericUpDown EndPageUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Spicy.Windows.Forms.CustomTextBox PhotoshopResolutionTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox PhotoParaGroup;
        private System.Windows.Forms.CheckBox PhotoICCProfileCheckBox;
        private System.Windows.Forms.ComboBox PhotoColorModeComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox PNGParaGroup;
        private System.Windows.Forms.CheckBox PNGTransparencyCheckBox;
        private System.Windows.Forms.Button PNGMatteColorButton;
        private System.Windows.Forms.PictureBox BackColorBox;
        private System.Windows.Forms.CheckBox GIFInterlaceCheckBox;
        private System.Windows.Forms.GroupBox GIFParaGroup;
        private System.Windows.Forms.GroupBox SVGParaGroup;
        private System.Windows.Forms.ComboBox SVGSubsetComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox SVGEncodingComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox SVGFontComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox SVGCompressCheckBox;
        private System.Windows.Forms.NumericUpDown GIFColorCountUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox GIFDittherMethodComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox GIFReductionMethodComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox GIFBackColorBox;
        private System.Windows.Forms.Button GIFMatteColorButton;
        private System.Windows.Forms.CheckBox GIFTransparencyCheckBox;
        private System.Windows.Forms.CheckBox SVGIncludeImageCheckBox;
        private System.Windows.Forms.CheckBox GIFArtBordClippingCheckBox;
        private System.Windows.Forms.GroupBox JPEGParaGroup;
        private System.Windows.Forms.CheckBox JPEGArtBordClippingCheckBox;
        private System.Windows.Forms.CheckBox PNGArtBordClippingCheckBox;

        #region "Constractor"
        /// <summary>
        /// bLimit turns on trial mode and the evaluation caution label; bStayIllustrator is
        /// optional and is only stored in bStayIllust.
        /// </summary>
        public UtilPDFConvert(bool bLimit, bool bStayIllustrator = false)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            this.bTrial = bLimit;
            this.bStayIllust = bStayIllustrator;
            // Hidden first so the label's visibility depends only on bTrial, whatever the designer
            // set.
            this.EvaluationCautionLabel.Visible = false;
            if (bTrial)
            {
                this.EvaluationCautionLabel.Visible = true;
            }
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException on an empty ComboBox,
            // so each combo box set this way needs at least one item after InitializeComponent.
            this.ConvertFormatComboBox.SelectedIndex = 0;
            ((System.Windows.Forms.Control)this.PhotoshopResolutionTextBox).Text = "150";
            this.PhotoColorModeComboBox.SelectedIndex = 0;
            this.PhotoICCProfileCheckBox.Checked = false;

            this.SVGFontComboBox.SelectedIndex = 0;
            this.SVGSubsetComboBox.SelectedIndex = 0;
            // The subset list starts enabled even though a font index is chosen on the line
            // before.
            this.SVGSubsetComboBox.Enabled = true;
            this.SVGEncodingComboBox.SelectedIndex = 0;
            this.SVGCompressCheckBox.Checked = false;
            this.SVGIncludeImageCheckBox.Checked = false;
            this.GIFArtBordClippingCheckBox.Checked = false;

            this.PNGMatteColorButton.Enabled = true;
            this.PNGTransparencyCheckBox.Checked = false;
            this.PNGArtBordClippingCheckBox.Checked = false;

            this.GIFInterlaceCheckBox.Checked = false;
            // NumericUpDown throws if 128 is outside its Minimum and Maximum, so the designer's
            // range must include it.
            this.GIFColorCountUpDown.Value = 128;
            this.GIFDittherMethodComboBox.SelectedIndex = 0;
            this.GIFReductionMethodComboBox.SelectedIndex = 0;
            this.GIFTransparencyCheckBox.Checked = false;
            this.GIFMatteColorButton.Enabled = true;

            this.JPEGArtBordClippingCheckBox.Checked = false;
            // Runs after all defaults are in place and passes 0, the same index given to
            // ConvertFormatComboBox above.
            SetParameterGroup(0);
        }
        #endregion


        #region "Button Click"
        /// <summary>
        /// 出力フォルダ用フォルダブラウザの表示
        /// </summary>
        private void SelectOutFolderButton_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // Opens the browser at the folder already typed; with an empty box the dialog keeps
            // its own starting folder.
            if (!string.IsNullOrEmpty(this.OutFolderTextBox.Text))
            {
                folderDialog.SelectedPath = this.OutFolderTextBox.Text;
            }
            folderDialog.Description = "変換ファイルを保存するフォルダーを選択してください。";
            folderDialog.ShowNewFolderButton = true;
            // Cancel or close leaves the text box unchanged, so an earlier choice survives a
            // dismissed dialog.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                this.OutFolderTextBox.Text = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// 変換するPDFファイル用ファイルブラウザの表示
        /// </summary>
        private void FileSelectionButton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // The filter shows only files ending in .pdf, though a name typed by hand can still
            // pass through.
            fileDialog.Filter = "PDFファイル(*.pdf)|*.pdf";
            fileDialog.Title = "変換するPDFファイルを選択してください。";
            // Prefills the dialog with the current path so reopening it starts from the last
            // chosen file.
            if (!string.IsNullOrEmpty(this.SourceFileTextBox.Text))
            {
                fileDialog.FileName = this.SourceFileTextBox.Text;
            }
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the source path, matching the folder handler's
                // behaviour.
                this.SourceFileTextBox.Text = fileDialog.FileName;
            }
        }

        #endregion

    }

}
