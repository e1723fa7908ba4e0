/*
 * Edits and stores the basic settings for PDF imposition as a two-line Shift-JIS CSV: a header row
 * naming the columns and one data row. GetValue turns the controls into those two lines and
 * Save_Click writes them. Read_Click reads the second line of a chosen file, maps its fields back
 * to control values and passes them to SetValue, which also sets the defaults when the form is
 * built. The first data column holds the page count and the image fit index joined by a slash. The
 * fourth holds the numbering style digit followed by its suffix text, so the writing and reading
 * sides must keep these layouts in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VelveLia
{
	/// <summary>
	/// PDF面付け基本データ作成フォームです。
	/// </summary>
	public class PDFMentsuke : System.Windows.Forms.Form
	{
		#region フォーム変数
		/// <summary>
		/// Indexes 0 to 4 stand for 4, 8, 16, 32 and 64 pages, matching both the switch in
		/// Read_Click and the one in GetValue.
		/// </summary>
		private System.Windows.Forms.ComboBox MentsukeCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button ReturnButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Written as the third CSV column and restored from it.
        /// </summary>
        private System.Windows.Forms.TextBox Setyo;
        private System.Windows.Forms.TextBox Sehyo;
        /// <summary>
        /// Suffix text that is written directly after the numbering style digit in the fourth CSV
        /// column.
        /// </summary>
        private System.Windows.Forms.TextBox Setyo1;
        /// <summary>
        /// Its selected index is that digit; the list has seven entries, so the index always fits
        /// in one character.
        /// </summary>
        private System.Windows.Forms.ComboBox comboSyotai;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its selected index is written after the slash in the first CSV column.
        /// </summary>
        private System.Windows.Forms.ComboBox ImageFitCheckBox;
        #endregion
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

		public PDFMentsuke(tagDataParam RecCont)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            // Starts with 4 pages, fit index 0, empty texts and numbering style 0.
            SetValue(0, "", "", "", "0");

		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDFMentsuke));
            this.MentsukeCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboSyotai = new System.Windows.Forms.ComboBox();
            this.Sehyo = new System.Windows.Forms.TextBox();
            this.Setyo1 = new System.Windows.Forms.TextBox();
            this.Setyo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Read = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Save = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ImageFitCheckBox = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // MentsukeCombo
            // 
            this.MentsukeCombo.Items.AddRange(new object[] {
            "4面付け（2ｘ2）",
            "8面付け（4ｘ4）",
            "16面付け（8ｘ8）",
            "32面付け（16ｘ16）",
            "64面付け（32ｘ32）"});
            this.MentsukeCombo.Location = new System.Drawing.Point(20, 44);
            this.MentsukeCombo.Name = "MentsukeCombo";
            this.MentsukeCombo.Size = new System.Drawing.Size(124, 20);
            this.MentsukeCombo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "面付けページ数の選択";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboSyotai);
            this.groupBox1.Controls.Add(this.Sehyo);
            this.groupBox1.Controls.Add(this.Setyo1);
            this.groupBox1.Controls.Add(this.Setyo);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(20, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 128);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "背丁・背標";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(296, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "付加文字";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboSyotai
            // 
            this.comboSyotai.Items.AddRange(new object[] {
            "漢数字",
            "半角算用数字",
            "全角算用数字",
            "漢数字（頁範囲）",
            "半角算用数字（頁範囲）",
            "全角算用数字（頁範囲）",
            ""});
            this.comboSyotai.Location = new System.Drawing.Point(128, 58);
            this.comboSyotai.Name = "comboSyotai";
            this.comboSyotai.Size = new System.Drawing.Size(152, 20);
            this.comboSyotai.TabIndex = 1;
            // 
            // Sehyo
            // 
            this.Sehyo.Location = new System.Drawing.Point(52, 95);
            this.Sehyo.Name = "Sehyo";
            this.Sehyo.Size = new System.Drawing.Size(60, 19);
            this.Sehyo.TabIndex = 4;
            // 
            // Setyo1
            // 
            this.Setyo1.Location = new System.Drawing.Point(356, 59);
            this.Setyo1.Name = "Setyo1";
            this.Setyo1.Size = new System.Drawing.Size(76, 19);
            this.Setyo1.TabIndex = 3;
            // 
            // Setyo
            // 
            this.Setyo.Location = new System.Drawing.Point(52, 23);
            this.Setyo.Name = "Setyo";
            this.Setyo.Size = new System.Drawing.Size(380, 19);
            this.Setyo.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 24);
            this.label12.TabIndex = 2;
            this.label12.Text = "背　標";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 24);
            this.label11.TabIndex = 1;
            this.label11.Text = "折丁番号の数字書体";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 24);
            this.label10.TabIndex = 0;
            this.label10.Text = "背 丁";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Read
            // 
            this.Read.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Read.Location = new System.Drawing.Point(316, 10);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(148, 28);
            this.Read.TabIndex = 2;
            this.Read.Text = "既存面付けデータ読込";
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pictureBox1.Location = new System.Drawing.Point(20, 224);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(448, 4);
            this.pictureBox1.TabIndex = 81;
            this.pictureBox1.TabStop = false;
            // 
            // Save
            // 
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Save.Location = new System.Drawing.Point(316, 40);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(148, 28);
            this.Save.TabIndex = 3;
            this.Save.Text = "面付けデータ保存";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReturnButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ReturnButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ReturnButton.Location = new System.Drawing.Point(380, 240);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(84, 24);
            this.ReturnButton.TabIndex = 4;
            this.ReturnButton.Text = "戻　る";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pictureBox2.Location = new System.Drawing.Point(20, 72);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(448, 4);
            this.pictureBox2.TabIndex = 89;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(161, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "画像フィット方法の選択";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ImageFitCheckBox
            // 
            this.ImageFitCheckBox.Items.AddRange(new object[] {
            "設定しない",
            "比例縮小",
            "センター",
            "フレームにフィット",
            "内容にフィット",
            "フレームに均等",
            "フィットオプションを適用"});
            this.ImageFitCheckBox.Location = new System.Drawing.Point(161, 44);
            this.ImageFitCheckBox.Name = "ImageFitCheckBox";
            this.ImageFitCheckBox.Size = new System.Drawing.Size(131, 20);
            this.ImageFitCheckBox.TabIndex = 1;
            // 
            // PDFMentsuke
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(486, 273);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ImageFitCheckBox);
            this.Controls.Add(this.MentsukeCombo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PDFMentsuke";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PDF面付け基本データ作成";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region イベント処理
        private void Read_Click(object sender, System.EventArgs e)
        {
            // データファイル読込
            OpenFileDialog stDialog = new OpenFileDialog();
            stDialog.Filter = ("面付けデータ|*.csv");
            if (stDialog.ShowDialog() == DialogResult.OK ){
                string buf = string.Empty;
                string strMsg = string.Empty;

				// CSVファイル読込
                StreamReader reader = null;
				try
				{
					// Uses the same Shift-JIS encoding that Save_Click writes with, so Japanese
					// text reads back unchanged.
					reader = new StreamReader(stDialog.FileName, Encoding.GetEncoding("Shift-JIS"));
                    // Skips the header row; only the first data row is used.
                    reader.ReadLine();
					buf = reader.ReadLine();
				
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
					return;
				}
				finally
				{
                    if (reader != null)
                    {
                        reader.Close();
                    }
				}

                // A file with fewer than two lines leaves buf null.
                if (buf == null) {
                    MessageBox.Show("入力形式が異なります。");
                    return;
                }

                string[] data = buf.Split(',');

                /*20190819 チェック追加*/
                if (!data[0].Contains("/")) {
                    // A first column holding only the page count gets fit index 0 appended, e.g.
                    // "8" becomes "8/0", so data0[1] exists below.
                    data[0] += "/0";
                }

                string[] data0 = data[0].Split('/');
                
                if( data != null ){
					int mentsuke = 0;
					int mCount = 0;
					// Five fields are needed because data[4] holds the spine mark; a count other
					// than the five listed leaves index 0, i.e. 4 pages.
					if( data.Length >= 5 && int.TryParse(data0[0], out mCount) ){
						switch(mCount) {
							case 4:
								mentsuke = 0;
								break;
							case 8:
								mentsuke = 1;
								break;
							case 16:
								mentsuke = 2;
								break;
							case 32:
								mentsuke = 3;
								break;
							case 64:
								mentsuke = 4;
								break;
							default:
								break;
						}
						
						// data[1] is the file-name column, which GetValue always writes empty, so
						// it is not read.
						SetValue(mentsuke, data[2], data[3], data[4], data0[1]);
					}
					else{
						MessageBox.Show("入力形式が異なります。");
					}
                }
            }
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // データファイル保存
            SaveFileDialog stDialog = new SaveFileDialog();
            stDialog.Filter = ("面付けデータ|*.csv");
            if (stDialog.ShowDialog() == DialogResult.OK ){
                // CSVファイル書込
                string[] buf = GetValue();

                StreamWriter writer = null;
				try
				{
					// Passing false overwrites any existing file instead of appending.
					writer = new StreamWriter(stDialog.FileName, false, Encoding.GetEncoding("Shift-JIS"));
					//１行ずつ書き込む
					writer.WriteLine(buf[0]);
					writer.WriteLine(buf[1]);
					
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
					return;
				}
				finally
				{
					if (writer != null)
					{
						writer.Close();
					}
				}
				
            }
        }
        #endregion


        #region フォームメソッド
        private void SetValue(int mIndex, string setyo, string setyo1, string sehyo, string imageFit) {
            MentsukeCombo.SelectedIndex = mIndex;

            int fitIndex;
            // Guards values read from files: e.g. "9" lies past the seven fit entries and becomes
            // 0.
            if( !int.TryParse(imageFit, out fitIndex) || fitIndex < 0 || fitIndex >= ImageFitCheckBox.Items.Count ){
                fitIndex = 0;
            }
            ImageFitCheckBox.SelectedIndex = fitIndex;

            Setyo.Text = setyo;
            if( setyo1 != string.Empty ){
				// A one-character value carries no suffix, so a digit is used as the style and any
				// other character is used as the suffix text with style 0.
				if( setyo1.Length >= 2 ){
					// The first character is the style digit, e.g. "1折" gives style 1 and suffix
					// "折"; a non-digit first character makes Convert throw, and the catch keeps
					// style 0.
					string buf1 = setyo1.Substring(0, 1);
					string buf2 = setyo1.Substring(1);
					int comboIndex = 0;
					
					try {
						comboIndex = Convert.ToInt32(buf1);
					}
					catch {
					}

					comboSyotai.SelectedIndex = comboIndex;
					Setyo1.Text = buf2;
				}
				else{
					int singleIndex;
					if( int.TryParse(setyo1, out singleIndex) && singleIndex >= 0 && singleIndex < comboSyotai.Items.Count ){
						comboSyotai.SelectedIndex = singleIndex;
						Setyo1.Text = string.Empty;
					}
					else{
						comboSyotai.SelectedIndex = 0;
						Setyo1.Text = setyo1;
					}
				}
            }else{
				// An empty field resets the style and clears any suffix left from an earlier load.
				comboSyotai.SelectedIndex = 0;
				Setyo1.Text = string.Empty;
			}

            Sehyo.Text = sehyo;
        }

        /// <summary>
        /// Returns the header line in element 0 and the data line in element 1; with no page count
        /// selected, both stay null.
        /// </summary>
        private string[] GetValue() {
            string[] buf = new string[2];
            int index = MentsukeCombo.SelectedIndex;
            int imageFT = ImageFitCheckBox.SelectedIndex;

            switch (index) {
                case 0:
                    buf[0] = ("パラメータ,ファイル名,背丁,折丁番号,背標,備考１,備考２,頁１,頁2,頁3,頁4");
                    // Example: fit 2, setyo "ABC", style 1, suffix "折", sehyo "X" gives
                    // "4/2,,ABC,1折,X,,,,,,"; the six trailing commas make 11 fields, matching the
                    // 11 header columns, and SetValue splits that fourth field back into style and
                    // suffix.
                    buf[1] = "4/" + imageFT.ToString() + ",," + Setyo.Text + "," + comboSyotai.SelectedIndex.ToString() + Setyo1.Text + "," + Sehyo.Text + ",,,,,,";
                    break;

                case 1:
                    buf[0] = ("パラメータ,ファイル名,背丁,折丁番号,背標,備考１,備考２,頁１,頁2,頁3,頁4,頁5,頁6,頁7,頁8");
                    buf[1] = "8/" + imageFT.ToString() + ",," + Setyo.Text + "," + comboSyotai.SelectedIndex.ToString() + Setyo1.Text + "," + Sehyo.Text + ",,,,,,,,,,";
                    break;

                case 2:
                    buf[0] = ("パラメータ,ファイル名,背丁,折丁番号,背標,備考１,備考２,頁１,頁2,頁3,頁4,頁5,頁6,頁7,頁8,頁9,頁10,頁11,頁12,頁13,頁14,頁15,頁16");
                    buf[1] = "16/" + imageFT.ToString() + ",," + Setyo.Text + "," + comboSyotai.SelectedIndex.ToString() + Setyo1.Text + "," + Sehyo.Text + ",,,,,,,,,,,,,,,,,,";
                    break;

                case 3:
                    buf[0] = ("パラメータ,ファイル名,背丁,折丁番号,背標,備考１,備考２,頁１,頁2,頁3,頁4,頁5,頁6,頁7,頁8,頁9,頁10,頁11,頁12,頁13,頁14,頁15,頁16,頁17,頁18,頁19,頁20,頁21,頁22,頁23,頁24,頁25,頁26,頁27,頁28,頁29,頁30,頁31,頁32");
                    buf[1] = "32/" + imageFT.ToString() + ",," + Setyo.Text + "," + comboSyotai.SelectedIndex.ToString() + Setyo1.Text + "," + Sehyo.Text + ",,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
                    break;
                    
				case 4:
                    buf[0] = ("パラメータ,ファイル名,背丁,折丁番号,背標,備考１,備考２,頁１,頁2,頁3,頁4,頁5,頁6,頁7,頁8,頁9,頁10,頁11,頁12,頁13,頁14,頁15,頁16,頁17,頁18,頁19,頁20,頁21,頁22,頁23,頁24,頁25,頁26,頁27,頁28,頁29,頁30,頁31,頁32,頁33,頁34,頁35,頁36,頁37,頁38,頁39,頁40,頁41,頁42,頁43,頁44,頁45,頁46,頁47,頁48,頁49,頁50,頁51,頁52,頁53,頁54,頁55,頁56,頁57,頁58,頁59,頁60,頁61,頁62,頁63,頁64");
                    buf[1] = "64/" + imageFT.ToString() + ",," + Setyo.Text + "," + comboSyotai.SelectedIndex.ToString() + Setyo1.Text + "," + Sehyo.Text + ",,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
                    break;

                default:
                    break;
            }


            return(buf);
        }
        #endregion
    }
}
