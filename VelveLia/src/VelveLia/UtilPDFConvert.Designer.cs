namespace VelveLia
{
    partial class UtilPDFConvert
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PhotoshopResolutionTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string value = ((System.Windows.Forms.TextBox)sender).Text;
            double result;

            if (!string.IsNullOrEmpty(value) && double.TryParse(value, out result) && result >= 72 && result <= 2400)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show("72～2400ppiの値です。");
                ((System.Windows.Forms.TextBox)sender).SelectAll();
                ((System.Windows.Forms.TextBox)sender).Focus();
            }

        }

        private void MatteColorButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();

            dialog.Color = this.BackColorBox.BackColor;
            dialog.AllowFullOpen = true;
            if (this.CustomColor != null)
            {
                dialog.CustomColors = this.CustomColor;
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pngColor = this.BackColorBox.BackColor = dialog.Color;
                this.CustomColor = dialog.CustomColors;
            }
        }

        private void GIFMatteColorButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();

            dialog.Color = this.GIFBackColorBox.BackColor;
            dialog.AllowFullOpen = true;
            if (this.CustomColor1 != null)
            {
                dialog.CustomColors = this.CustomColor1;
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.gifColor = this.GIFBackColorBox.BackColor = dialog.Color;
                this.CustomColor1 = dialog.CustomColors;
            }
        }

        public int[] CustomColor { get; set; }
        public int[] CustomColor1 { get; set; }


        private void SVGFontComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.SVGFontComboBox.SelectedIndex == 2)
            {
                this.SVGSubsetComboBox.Enabled = false;
            }
            else
            {
                this.SVGSubsetComboBox.Enabled = true;
            }
        }

        private void PNGTransparencyCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.PNGTransparencyCheckBox.Checked)
            {
                this.PNGMatteColorButton.Enabled = false;
            }
            else
            {
                this.PNGMatteColorButton.Enabled = true;
            }
        }

        private void GIFTransparencyCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.GIFTransparencyCheckBox.Checked)
            {
                this.GIFMatteColorButton.Enabled = false;
            }
            else
            {
                this.GIFMatteColorButton.Enabled = true;
            }
        }


        void ConvertFormatComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetParameterGroup(this.ConvertFormatComboBox.SelectedIndex);
        }
        void SetParameterGroup(int index)
        {
            switch (index)
            {
                case 0://scalable vector graphics (SVG)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = true;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = false;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = false;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = false;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = false;
                    break;
                case 1://Joint Photographic Experts Group (JPEG)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = false;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = false;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = false;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = false;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = true;
                    break;
                case 2://tagged image file format (TIFF)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = false;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = true;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = false;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = false;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = false;
                    break;
                case 3://portable network graphics (PNG)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = false;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = false;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = true;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = false;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = false;
                    break;
                case 4://graphics interchange format (GIF)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = false;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = false;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = false;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = true;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = false;
                    break;
                case 5://portable document format (PDF)
                    this.SVGParaGroup.Enabled = this.SVGParaGroup.Visible = false;
                    this.PhotoParaGroup.Enabled = this.PhotoParaGroup.Visible = false;
                    this.PNGParaGroup.Enabled = this.PNGParaGroup.Visible = false;
                    this.GIFParaGroup.Enabled = this.GIFParaGroup.Visible = false;
                    this.JPEGParaGroup.Enabled = this.JPEGParaGroup.Visible = false;
                    break;
                default:
                    break;
            }
        }
    }
}
