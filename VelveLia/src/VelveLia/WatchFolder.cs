/*
 * Lets the user pick one of four folder settings and store it. The constructor's number fixes
 * which setting the form edits, sets the title and preloads the saved path into the label. The
 * browse button only changes that label, and the execute button copies the label into the chosen
 * setting and persists it.
 */
using System;
using System.Windows.Forms;

namespace VelveLia
{
	/// <summary>
	/// WatchFolder の概要の説明です。
	/// </summary>
	public class WatchFolder : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button ReturnButton;
		private System.Windows.Forms.Button SelectFolderButton;
		private System.Windows.Forms.Label SelectedPath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button ExecuteButton;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Values 0, 1 and 2 pick the watch, save and define folders; any other value, including a
		/// negative one, picks the output folder.
		/// </summary>
		public WatchFolder(int i)
		{
			//
			// WINDOWS フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			if(i==0) {
				nWhich=0;
				this.Text="監視フォルダーの設定";
			}
			else if(i==1) {
				nWhich=1;
				this.Text="保存フォルダーの設定";
			}
			else if(i==2) {
				nWhich=2;
				this.Text="定義フォルダーの設定";
			}
			else {
				nWhich=3;
				this.Text="出力フォルダーの設定";
			}

			// 現在のフォルダーを取得
			SelectedPath.Text=String.Empty;
			if(nWhich==0) {
				if(String.IsNullOrEmpty(Properties.Settings.Default.WatchFolder)) {
					SelectedPath.Text=String.Empty;
				}
				else {
					SelectedPath.Text=Properties.Settings.Default.WatchFolder;
				}
			}
			else {
				// This chain tests i rather than nWhich, but both end in their last branch for the
				// same values, so nWhich 3 always pairs with WatchOutFolder.
				if(i==1) {
					if(String.IsNullOrEmpty(Properties.Settings.Default.SaveFolder)) {
						SelectedPath.Text=String.Empty;
					}
					else {
						SelectedPath.Text=Properties.Settings.Default.SaveFolder;
					}
				}
				else if(i==2) {
					if(String.IsNullOrEmpty(Properties.Settings.Default.DefineFolder)) {
						SelectedPath.Text=String.Empty;
					}
					else {
						SelectedPath.Text=Properties.Settings.Default.DefineFolder;
					}
				}
				else {
					if(String.IsNullOrEmpty(Properties.Settings.Default.WatchOutFolder)) {
						SelectedPath.Text=String.Empty;
					}
					else {
						SelectedPath.Text=Properties.Settings.Default.WatchOutFolder;
					}
				}
			}
		}
		/// <summary>
		/// Set once in the constructor to a value from 0 to 3; it decides which setting
		/// ExecuteButton_Click writes.
		/// </summary>
		private int nWhich;		// どのボタンでこのビューアが起動されたか

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(WatchFolder));
			this.ReturnButton = new System.Windows.Forms.Button();
			this.SelectFolderButton = new System.Windows.Forms.Button();
			this.SelectedPath = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ExecuteButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ReturnButton
			// 
			this.ReturnButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ReturnButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ReturnButton.Location = new System.Drawing.Point(8, 76);
			this.ReturnButton.Name = "ReturnButton";
			this.ReturnButton.Size = new System.Drawing.Size(120, 33);
			this.ReturnButton.TabIndex = 0;
			this.ReturnButton.Text = "設定しないで戻る";
			// 
			// SelectFolderButton
			// 
			this.SelectFolderButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SelectFolderButton.Location = new System.Drawing.Point(312, 8);
			this.SelectFolderButton.Name = "SelectFolderButton";
			this.SelectFolderButton.Size = new System.Drawing.Size(120, 33);
			this.SelectFolderButton.TabIndex = 1;
			this.SelectFolderButton.Text = "フォルダー選択";
			this.SelectFolderButton.Click += new System.EventHandler(this.SelectFolderButton_Click);
			// 
			// SelectedPath
			// 
			this.SelectedPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SelectedPath.Location = new System.Drawing.Point(8, 44);
			this.SelectedPath.Name = "SelectedPath";
			this.SelectedPath.Size = new System.Drawing.Size(424, 24);
			this.SelectedPath.TabIndex = 2;
			this.SelectedPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(304, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "選択されているフォルダー";
			// 
			// ExecuteButton
			// 
			this.ExecuteButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ExecuteButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ExecuteButton.Location = new System.Drawing.Point(312, 76);
			this.ExecuteButton.Name = "ExecuteButton";
			this.ExecuteButton.Size = new System.Drawing.Size(120, 33);
			this.ExecuteButton.TabIndex = 4;
			this.ExecuteButton.Text = "設定をして戻る";
			this.ExecuteButton.Click += new System.EventHandler(this.ExecuteButton_Click);
			// 
			// WatchFolder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(440, 121);
			this.Controls.Add(this.ExecuteButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.SelectedPath);
			this.Controls.Add(this.SelectFolderButton);
			this.Controls.Add(this.ReturnButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WatchFolder";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WatchFolder";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// An empty label only shows a message. Because ExecuteButton's DialogResult is OK, the
		/// form closes after this handler in both cases.
		/// </summary>
		private void ExecuteButton_Click(object sender, System.EventArgs e) {
			if(SelectedPath.Text!=String.Empty) {
				if(nWhich==0) {
					// 監視フォルダー
					Properties.Settings.Default.WatchFolder=SelectedPath.Text;
				}
				else if(nWhich==1) {
					// 保存フォルダー
					Properties.Settings.Default.SaveFolder=SelectedPath.Text;
				}
				else if(nWhich==2) {
					// 定義フォルダー
					Properties.Settings.Default.DefineFolder=SelectedPath.Text;
				}
				else {
					// 出力フォルダー
					Properties.Settings.Default.WatchOutFolder=SelectedPath.Text;
				}
				Properties.Settings.Default.Save();
				MessageBox.Show("設定を終了しました。");
			}
			else {
				MessageBox.Show("フォルダーが選択されていません。");
			}
		}

		/// <summary>
		/// The dialog opens at the current path when there is one. Cancelling leaves the label as
		/// it was, and nothing is stored until the execute button is pressed.
		/// </summary>
		private void SelectFolderButton_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog fbd=new FolderBrowserDialog();
			if(SelectedPath.Text!=String.Empty) {
				fbd.SelectedPath=SelectedPath.Text;
			}
			fbd.ShowNewFolderButton=true;
			if(fbd.ShowDialog()==DialogResult.OK) {
				SelectedPath.Text=fbd.SelectedPath;
			}
		}
	}
}
