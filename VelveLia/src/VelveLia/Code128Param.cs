/*
 * Edits a comma-separated Code128 barcode parameter string in a modal dialog. The constructor
 * first fills the controls with defaults. It then overrides them from up to eleven positional
 * fields of the incoming string. The apply handler checks the height, rebuilds the string in the
 * same field order into ParameterText, strips trailing commas and closes with OK. Several fields
 * are written empty when they hold their default, and the reader treats an empty field as that
 * default, so the two directions stay in step. Cancel closes with Cancel and leaves ParameterText
 * empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


// ***Information***
//
// バーコード出力パラメーター


namespace VelveLia
{
    /// <summary>
    /// Code128バーコードのパラメーター編集画面
    /// </summary>
    public class Code128Param : System.Windows.Forms.Form
    {
        // ***メンバ変数***
        public string ParameterText = string.Empty;


        #region Windows フォーム デザイナで生成されたコード 
        private System.Windows.Forms.CheckBox DeleteFrame;
        private System.Windows.Forms.CheckBox DoCheckSum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ShowFooter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button ApllyJan;
        private System.Windows.Forms.Button CancelJan;
        private System.Windows.Forms.Label Font1;
        private System.Windows.Forms.Button FontButton;
        private System.Windows.Forms.ComboBox Resolution;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Hidden and disabled by the designer, so it keeps the constructor's "1.0" unless loaded
        /// field 6 replaces it; its text still goes into field 6 on apply.
        /// </summary>
        private System.Windows.Forms.TextBox Scale1;
        private System.Windows.Forms.TextBox Hight1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox UseFrameHeight;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Its list index is one more than the value stored in field 3, so index 0 corresponds to
        /// an empty field.
        /// </summary>
        private System.Windows.Forms.ComboBox ImageFit;
        private System.Windows.Forms.Label FontSize;
        private System.Windows.Forms.ComboBox BarType;
        private System.Windows.Forms.Label label7;


        public Code128Param(string sParamText)
        {
            InitializeComponent();

            // Replaces the title set in InitializeComponent, so this must stay after that call.
            this.Text = "Code128バーコードパラメーター編集";

            // 初期化
            this.DoCheckSum.Checked = true;             // チェックディジットの計算を行う
            // Index 2 is the left-aligned footer; a loaded field only changes it when it is 0 or
            // 1, so a stored "2" or an empty field keeps this value.
            this.ShowFooter.SelectedIndex = 2;          // フッター表示左下
            this.BarType.SelectedIndex = 2;             // バーコードタイプ
            this.ImageFit.SelectedIndex = 0;            // 画像のフィット方法

            this.UseFrameHeight.Checked = true;         // バーコードの高さに、テンプレートのフレーム高さを使用
            this.Hight1.Text = string.Empty;            // バーコードの高さ
            this.Scale1.Text = "1.0";                   // バーコードのスケール
            this.Resolution.SelectedIndex = 0;          // バーコードの解像度
            this.Font1.Text = "MS Sans Serif";
            this.FontSize.Text = "8.25";


            // 初期化
            this.DeleteFrame.Checked = false;           // フレームを削除しない



            // With an empty string every control keeps the defaults set above.
            if (sParamText != string.Empty)
            {
                // パラメータが既に指定されている場合はその値を初期値にする

                string[] ary = sParamText.Split(new char[] { ',' });

                // Fields are read by position. A shorter string leaves the later controls at their
                // defaults, and fields past index 10 fall to the default branch and are ignored.
                for (int i = 0; i < ary.Length; i++)
                {
                    switch (i)
                    {
                        case 0:     //チェックディジットの計算を行う
                            // Only "1" keeps check digit calculation on; any other value, an empty
                            // field included, turns it off, which matches the apply handler
                            // writing nothing when unchecked.
                            if (ary[ 0] == "1")
                            {

                            }
                            else
                            {
                                this.DoCheckSum.Checked = false;
                            }
                            break;

                        case 1:     //フッターの表示
                            if (ary[ 1] != string.Empty)
                            {
                                if (Util.CheckHalfNumber(ary[ 1], false, null) == 0)
                                {
                                    // Only 0 and 1 are applied; 2 equals the default already
                                    // selected, and larger numbers are ignored.
                                    if (Convert.ToInt32(ary[ 1]) < 2)
                                    {
                                        this.ShowFooter.SelectedIndex = Convert.ToInt32(ary[ 1]);
                                    }
                                }
                            }
                            break;

                        case 2:     // バーコードタイプ
                            if (ary[ 2] != string.Empty)
                            {
                                // The value is used directly as the list index of the four bar
                                // types, 0 to 3.
                                this.BarType.SelectedIndex = Convert.ToInt32(ary[ 2]);
                            }
                            else
                            {
                                // An empty bar type field selects index 3, not the default index 2
                                // set above.
                                this.BarType.SelectedIndex = 3;
                            }
                            break;

                        case 3:     // 画像のフィット方法
                            if (ary[ 3] != string.Empty)
                            {
                                if (ary[ 3] != "-1")
                                {
                                    if (Util.CheckHalfNumber(ary[ 3], false, null) == 0)
                                    {
                                        // The stored value is the list index minus one, so "0"
                                        // selects index 1 (proportional shrink); an empty field or
                                        // "-1" leaves index 0.
                                        this.ImageFit.SelectedIndex = Convert.ToInt32(ary[ 3]) +  1;
                                    }
                                }
                            }
                            break;

                        case 4:     // バーコードの高さにテンプレートのフレーム高さを使用
                            if (ary[ 4] != string.Empty)
                            {
                                // Any non-empty value other than "1" clears the box; apply writes
                                // "0" when unchecked and an empty field when checked.
                                if (ary[ 4] != "1")
                                {
                                    this.UseFrameHeight.Checked = false;
                                }
                            }
                            break;

                        case 5:     // バーコードの高さ
                            if (ary[ 5] != string.Empty)
                            {
                                // "0" counts as no height and leaves the box empty.
                                if (ary[ 5] != "0")
                                {
                                    if (Util.CheckHalfNumber(ary[ 5], true, null) == 0)
                                    {
                                        this.Hight1.Text = ary[ 5];
                                    }
                                }
                            }
                            break;

                        case 6:     // バーコードのスケール
                            if (ary[ 6] != string.Empty)
                            {
                                // Both spellings of one equal the default and leave "1.0" in
                                // place.
                                if (ary[ 6] != "1.0")
                                {
                                    if (ary[ 6] != "1")
                                    {
                                        this.Scale1.Text = ary[ 6];
                                    }
                                }
                            }
                            break;

                        case 7:     // 解像度
                            if (ary[ 7] != string.Empty)
                            {
                                // "0" is the default 600dpi entry already selected.
                                if (ary[ 7] != "0")
                                {
                                    if (Util.CheckHalfNumber(ary[ 7], false, null) == 0)
                                    {
                                        this.Resolution.SelectedIndex = Convert.ToInt32(ary[ 7]);
                                    }
                                }
                            }
                            break;

                        case 8:     // フォント
                            if (ary[ 8] != string.Empty)
                            {
                                if (ary[ 8] != "MS Sans Serif")
                                {
                                    this.Font1.Text = ary[ 8];
                                }
                            }
                            break;

                        case 9:     // フォントサイズ
                            if (ary[ 9] != string.Empty)
                            {
                                if (Util.CheckHalfNumber(ary[ 9], true, null) == 0)
                                {
                                    this.FontSize.Text = ary[ 9];
                                }
                            }
                            break;

                        case 10:     // データ未入力時フレーム削除
                            // Only "1" checks it; apply appends ",1" only when checked and nothing
                            // otherwise.
                            if (ary[ 10] == "1")
                            {
                                this.DeleteFrame.Checked = true;
                            }
                            break;


                        default:
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///  デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        ///  コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Code128Param));
            this.DeleteFrame = new System.Windows.Forms.CheckBox();
            this.DoCheckSum = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ShowFooter = new System.Windows.Forms.ComboBox();
            this.ImageFit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ApllyJan = new System.Windows.Forms.Button();
            this.CancelJan = new System.Windows.Forms.Button();
            this.Font1 = new System.Windows.Forms.Label();
            this.FontButton = new System.Windows.Forms.Button();
            this.Resolution = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Scale1 = new System.Windows.Forms.TextBox();
            this.Hight1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.UseFrameHeight = new System.Windows.Forms.CheckBox();
            this.FontSize = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BarType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DeleteFrame
            // 
            this.DeleteFrame.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DeleteFrame.Location = new System.Drawing.Point(16, 8);
            this.DeleteFrame.Name = "DeleteFrame";
            this.DeleteFrame.Size = new System.Drawing.Size(280, 32);
            this.DeleteFrame.TabIndex = 0;
            this.DeleteFrame.Text = "データが未入力の時、フレームを削除する";
            // 
            // DoCheckSum
            // 
            this.DoCheckSum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DoCheckSum.Location = new System.Drawing.Point(16, 46);
            this.DoCheckSum.Name = "DoCheckSum";
            this.DoCheckSum.Size = new System.Drawing.Size(280, 32);
            this.DoCheckSum.TabIndex = 1;
            this.DoCheckSum.Text = "チェックディジットの計算を行う";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "フッター表示";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ShowFooter
            // 
            this.ShowFooter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowFooter.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ShowFooter.Items.AddRange(new object[] {
            "表示しない",
            "下センターに表示",
            "下左揃えで表示"});
            this.ShowFooter.Location = new System.Drawing.Point(118, 82);
            this.ShowFooter.Name = "ShowFooter";
            this.ShowFooter.Size = new System.Drawing.Size(278, 23);
            this.ShowFooter.TabIndex = 5;
            // 
            // ImageFit
            // 
            this.ImageFit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImageFit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImageFit.Items.AddRange(new object[] {
            "フィットなし",
            "比例縮小",
            "センター",
            "フレームにフィット",
            "画像にフィット",
            "比例縮小後センター",
            "フレームに均等",
            "フレームに均等後センター"});
            this.ImageFit.Location = new System.Drawing.Point(118, 150);
            this.ImageFit.Name = "ImageFit";
            this.ImageFit.Size = new System.Drawing.Size(172, 23);
            this.ImageFit.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "画像のフィット方法";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 216);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "Pt";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ApllyJan
            // 
            this.ApllyJan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ApllyJan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ApllyJan.Location = new System.Drawing.Point(318, 340);
            this.ApllyJan.Name = "ApllyJan";
            this.ApllyJan.Size = new System.Drawing.Size(74, 24);
            this.ApllyJan.TabIndex = 27;
            this.ApllyJan.Text = "適　用";
            this.ApllyJan.Click += new System.EventHandler(this.ApllyJan_Click);
            // 
            // CancelJan
            // 
            this.CancelJan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelJan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelJan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CancelJan.Location = new System.Drawing.Point(16, 340);
            this.CancelJan.Name = "CancelJan";
            this.CancelJan.Size = new System.Drawing.Size(74, 24);
            this.CancelJan.TabIndex = 26;
            this.CancelJan.Text = "中　止";
            // 
            // Font1
            // 
            this.Font1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Font1.Location = new System.Drawing.Point(102, 280);
            this.Font1.Name = "Font1";
            this.Font1.Size = new System.Drawing.Size(208, 24);
            this.Font1.TabIndex = 25;
            this.Font1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FontButton
            // 
            this.FontButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FontButton.Location = new System.Drawing.Point(16, 278);
            this.FontButton.Name = "FontButton";
            this.FontButton.Size = new System.Drawing.Size(72, 24);
            this.FontButton.TabIndex = 24;
            this.FontButton.Text = "フォント";
            this.FontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // Resolution
            // 
            this.Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Resolution.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Resolution.Items.AddRange(new object[] {
            "600dpi",
            "1200dpi",
            "2400dpi"});
            this.Resolution.Location = new System.Drawing.Point(118, 246);
            this.Resolution.Name = "Resolution";
            this.Resolution.Size = new System.Drawing.Size(96, 23);
            this.Resolution.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 24);
            this.label4.TabIndex = 22;
            this.label4.Text = "解像度";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Scale1
            // 
            this.Scale1.Enabled = false;
            this.Scale1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Scale1.Location = new System.Drawing.Point(182, 338);
            this.Scale1.Name = "Scale1";
            this.Scale1.Size = new System.Drawing.Size(64, 22);
            this.Scale1.TabIndex = 21;
            this.Scale1.Text = "textBox1";
            this.Scale1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Scale1.Visible = false;
            this.Scale1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Scale1_KeyPress);
            // 
            // Hight1
            // 
            this.Hight1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Hight1.Location = new System.Drawing.Point(118, 210);
            this.Hight1.Name = "Hight1";
            this.Hight1.Size = new System.Drawing.Size(64, 22);
            this.Hight1.TabIndex = 19;
            this.Hight1.Text = "textBox1";
            this.Hight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Hight1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Scale1_KeyPress);
            // 
            // label3
            // 
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(126, 344);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "スケール";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 24);
            this.label6.TabIndex = 18;
            this.label6.Text = "バーコード高さ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UseFrameHeight
            // 
            this.UseFrameHeight.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UseFrameHeight.Location = new System.Drawing.Point(16, 182);
            this.UseFrameHeight.Name = "UseFrameHeight";
            this.UseFrameHeight.Size = new System.Drawing.Size(352, 24);
            this.UseFrameHeight.TabIndex = 17;
            this.UseFrameHeight.Text = "バーコードの高さに、テンプレートのフレーム高さを使用";
            // 
            // FontSize
            // 
            this.FontSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FontSize.Location = new System.Drawing.Point(102, 310);
            this.FontSize.Name = "FontSize";
            this.FontSize.Size = new System.Drawing.Size(52, 24);
            this.FontSize.TabIndex = 29;
            this.FontSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(158, 314);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 16);
            this.label8.TabIndex = 30;
            this.label8.Text = "Pt";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BarType
            // 
            this.BarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarType.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BarType.Items.AddRange(new object[] {
            "CODE128A",
            "CODE128B",
            "CODE128C",
            "コンビニ標準料金代理収納（EAN128C)"});
            this.BarType.Location = new System.Drawing.Point(118, 118);
            this.BarType.Name = "BarType";
            this.BarType.Size = new System.Drawing.Size(280, 23);
            this.BarType.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 18);
            this.label7.TabIndex = 33;
            this.label7.Text = "バーコードタイプ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Code128Param
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(408, 370);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BarType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.FontSize);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ApllyJan);
            this.Controls.Add(this.CancelJan);
            this.Controls.Add(this.Font1);
            this.Controls.Add(this.FontButton);
            this.Controls.Add(this.Resolution);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Scale1);
            this.Controls.Add(this.Hight1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.UseFrameHeight);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ImageFit);
            this.Controls.Add(this.ShowFooter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DoCheckSum);
            this.Controls.Add(this.DeleteFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Code128Param";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cose128";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// パラメーター確定
        /// </summary>
        private void ApllyJan_Click(object sender, System.EventArgs e)
        {
            // 入力チェック
            if (this.UseFrameHeight.Checked == false)
            {
                // With frame height off, an explicit height is required and must pass the number
                // check that allows a decimal point. On failure the dialog stays open, and
                // ParameterText is untouched because appending has not started yet.
                if (this.Hight1.Text == string.Empty || Util.CheckHalfNumber(this.Hight1.Text, true, null) != 0)
                {
                    MessageBox.Show("高さの指定に誤りがあります。");
                    return;
                }
            }

            // チェックディジットの計算を行う
            if (this.DoCheckSum.Checked == true)
            {
                // Appends onto ParameterText, which starts empty; an unchecked box leaves field 0
                // empty.
                this.ParameterText = this.ParameterText + "1";
            }

            // フッター表示
            if (this.ShowFooter.SelectedIndex != 3)
            {
                // The footer index is written as is; the reader applies 0 and 1 and treats 2 as
                // its default.
                this.ParameterText = this.ParameterText + "," + this.ShowFooter.SelectedIndex.ToString();
            }
            else
            {
                this.ParameterText = this.ParameterText +  ",";
            }
            // バーコードタイプ
            this.ParameterText = this.ParameterText + "," + this.BarType.SelectedIndex.ToString();

            // 画像のフィット方法
            if (this.ImageFit.SelectedIndex != 0)
            {
                // Stored as list index minus one, so index 3 (fit to frame) is written as "2".
                this.ParameterText = this.ParameterText + "," + Convert.ToString(this.ImageFit.SelectedIndex - 1);
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // バーコードの高さにテンプレートのフレーム高さを使用
            if (this.UseFrameHeight.Checked == false)
            {
                // "0" marks an explicit height; the reader unchecks the box for any non-empty
                // value other than "1".
                this.ParameterText = this.ParameterText + ",0";
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // バーコードの高さ
            if (this.Hight1.Text != string.Empty)
            {
                this.ParameterText = this.ParameterText + "," + this.Hight1.Text;
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // バーコードのスケール
            if (this.Scale1.Text != string.Empty && this.Scale1.Text != "1.0" && this.Scale1.Text != "1")
            {
                // Text equal to one, in either spelling, is written empty so the reader restores
                // "1.0".
                this.ParameterText = this.ParameterText + "," + this.Scale1.Text;
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // バーコードの解像度
            if (this.Resolution.SelectedIndex != 0)
            {
                this.ParameterText = this.ParameterText + "," + this.Resolution.SelectedIndex.ToString();
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // フォント
            if (this.Font1.Text != string.Empty && this.Font1.Text != "MS Sans Serif")
            {
                this.ParameterText = this.ParameterText + "," + this.Font1.Text;
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // フォントサイズ
            if (this.FontSize.Text != string.Empty && this.FontSize.Text != "8.25")
            {
                this.ParameterText = this.ParameterText + "," + this.FontSize.Text;
            }
            else
            {
                this.ParameterText = this.ParameterText + ",";
            }

            // データ未入力時フレーム削除
            if (this.DeleteFrame.Checked == true)
            {
                // No empty field is added when unchecked, since trailing commas are removed below
                // anyway.
                this.ParameterText = this.ParameterText + ",1";
            }



            // A string made only of commas holds no value, so it becomes empty.
            if (this.ParameterText.Replace(",", "") == string.Empty)
            {
                //　条件が何も設定されていない時は空文字列
                this.ParameterText = string.Empty;
            }
            else
            {
                //” ,”はサイズ早見のために付けているが、末尾の”,”はいらないので除く（使用できなくはない）
                int i;
                // Scans back to the last non-comma character. With all defaults the built string
                // is "1,2,2,,,,,,," and the scan stops at index 4, so Substring(0, 5) gives
                // "1,2,2".
                for (i = this.ParameterText.Length - 1; i > -1;i-- )
                {
                    if (this.ParameterText[ i] != ',')
                    {
                        break;
                    }
                }

                this.ParameterText = this.ParameterText.Substring(0, i + 1);
            }

            // Setting DialogResult before Close makes the caller's ShowDialog return OK, so the
            // caller knows ParameterText holds the result.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }


        /// <summary>
        /// 数値入力チェック
        /// </summary>
        private void Scale1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // 48 to 57 are the digits '0' to '9', 46 is '.', and 8 is backspace; any other key is
            // swallowed.
            if ((e.KeyChar < 48) || (e.KeyChar > 57))
            {
                if (e.KeyChar != 46)
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }

            if (e.KeyChar == 46)
            {
                // Handles both Hight1 and Scale1, so the sender decides which box's text is
                // checked.
                TextBox sct1 = (TextBox)sender;
                // A typed point is refused at the start of the text and when the text already has
                // one, which allows at most one point and none in front.
                if (sct1.SelectionStart == 0)
                {
                    e.Handled = true;
                    return;
                }

                if (sct1.Text.IndexOf('.') >= 0)
                {
                    e.Handled = true;
                    return;
                }
            }

        }


        /// <summary>
        /// フォント
        /// </summary>
        private void FontButton_Click(object sender, System.EventArgs e)
        {
            
            FontDialog dialog = new FontDialog();

            if (this.Font1.Text != string.Empty)
            {
                // The dialog always opens at 8.25 pt whatever FontSize shows; only the family name
                // comes from Font1.
                dialog.Font = new Font(this.Font1.Text, (float)8.25, System.Drawing.GraphicsUnit.Point);
            }
            else
            {
                dialog.Font = new Font("MS Sans Serif", (float)8.25, System.Drawing.GraphicsUnit.Point);
            }

            dialog.ShowEffects = false;
            dialog.ShowColor = false;
            dialog.ShowApply = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Family name and point size go back into the two labels, which apply writes to
                // fields 8 and 9 unless they equal "MS Sans Serif" and "8.25".
                this.Font1.Text = dialog.Font.FontFamily.Name;
                this.FontSize.Text = dialog.Font.Size.ToString();
            }
        
        }

    }
}
