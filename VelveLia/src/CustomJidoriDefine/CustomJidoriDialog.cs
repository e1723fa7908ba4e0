/*
 * Lets the user choose a document folder and an output folder, both saved in the application
 * settings, plus a comment, and then runs AccessInDesignJidori.GetDataFromInDesign on a background
 * thread. The worker reports back through its indesignMessage event into RecieveMessage, which
 * updates the status bar. On any finishing status it also clears indthread and re-enables the
 * controls. The shared state is indthread: while it is non-null, a run counts as active. The End
 * button, the Abort button and form closing all stop the worker through StopThread. SwitchControll
 * keeps the Exe and Abort buttons in opposite enabled states.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using VelveLia;	// must include

namespace CustomJidoriDefine
{
	/// <summary>
	/// ５，７，８，９字取りのカスタム値を設定
	/// </summary>
	public class CustomJidoriDialog : Form
	{
		/// <summary>
		/// Holds the worker that accesses InDesign. ExeButton_Click sets it, and RecieveMessage
		/// sets it back to null when a finishing status arrives.
		/// </summary>
		Thread indthread = null;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button DocFolderButton;
		private System.Windows.Forms.Button OutFileFolderButton;
		private System.Windows.Forms.Button EndButton;
		private System.Windows.Forms.Button ExeButton;
		private System.Windows.Forms.Label DocFolderPathLabel;
		private System.Windows.Forms.Label OutFileFolderPathLabel;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel StatusPanel1;
		private System.Windows.Forms.ToolStripStatusLabel StatusPanel2;
        private System.Windows.Forms.Button AbortButton;
        private System.Windows.Forms.ToolStripStatusLabel StatusPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox CommentTextBox;


        public CustomJidoriDialog()
		{
			InitializeComponent();

			// If a setting is empty, its label starts empty, and ExeButton_Click refuses to run
			// until a folder is chosen.
			DocFolderPathLabel.Text = VelveLia.Properties.Settings.Default.DocumentFolder;
			OutFileFolderPathLabel.Text = VelveLia.Properties.Settings.Default.JidoriOutputFolder;

			AbortButton.Enabled = false;
			StatusPanel1.Text = " ５・７・８・９字取り設定 ";
            StatusPanel3.Text = string.Empty;
		}
		private void EndButton_Click(object sender, EventArgs e)
		{
			// The user is asked to confirm only while a run is active. Answering No leaves the
			// dialog open and the worker running.
			if( indthread != null )
			{
				if( MessageBox.Show("処理が行われています。中断して終了しますか？","終了確認",
					System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No )
				{
					return;
				}
				StatusPanel2.Text = "中断処理をしています。";
				// Abort and then wait, so the form closes only after the worker thread has ended.
				StopThread();
			}
			Close();
		}

		private void ExeButton_Click(object sender, EventArgs e)
		{
			if( DocFolderPathLabel.Text == string.Empty || OutFileFolderPathLabel.Text == string.Empty )
			{
				MessageBox.Show("フォルダーが設定されていません。");
				return;
			}
			// A run needs at least one of the horizontal and vertical setting documents, plus an
			// existing output folder. For example, a run still proceeds when only the vertical
			// document is present.
			if( ( !File.Exists( Path.Combine( DocFolderPathLabel.Text, JidoriConst.YokoJidoriDocName ) )
				&& !File.Exists( Path.Combine( DocFolderPathLabel.Text, JidoriConst.TateJidoriDocName ) ) )
				|| !Directory.Exists( OutFileFolderPathLabel.Text ) )
			{
				MessageBox.Show("字取りを設定したInDesignドキュメントファイルがないか、出力フォルダーが存在しません。");
				return;
			}
			// ＩＮＤＥＳＩＧＮアクセス
			AccessInDesignJidori a = new AccessInDesignJidori(OutFileFolderPathLabel.Text, DocFolderPathLabel.Text, CommentTextBox.Text);
            // The handler is subscribed before the thread starts, so no message from the run is
            // lost.
            a.indesignMessage += new InDesignEventHandler(this.RecieveMessage);
            // Buttons are locked before Start, so a second click on Exe cannot launch a second
            // worker.
            SwitchControll(true);

            indthread = new System.Threading.Thread(new System.Threading.ThreadStart(a.GetDataFromInDesign));
            indthread.Start();
		}

		private void DocFolderButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = "ドキュメントフォルダーを選択してください。";
			dlg.ShowNewFolderButton = false;
			if(!string.IsNullOrEmpty(DocFolderPathLabel.Text))
			{
				dlg.SelectedPath = DocFolderPathLabel.Text;
			}
			// The setting is written only when a different folder is chosen. Cancelling the
			// dialog, or picking the same folder, saves nothing.
			if( dlg.ShowDialog() == DialogResult.OK && DocFolderPathLabel.Text != dlg.SelectedPath )
			{
				VelveLia.Properties.Settings.Default.DocumentFolder = DocFolderPathLabel.Text = dlg.SelectedPath;
				VelveLia.Properties.Settings.Default.Save();
			}
		}

		private void OutFileFolderButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = "出力フォルダーを選択してください。";
			// Creating a new folder is allowed here because this folder only receives output. The
			// document folder must already contain the setting documents.
			dlg.ShowNewFolderButton = true;
			if(!string.IsNullOrEmpty(OutFileFolderPathLabel.Text))
			{
				dlg.SelectedPath = OutFileFolderPathLabel.Text;
			}
			if( dlg.ShowDialog() == DialogResult.OK  && OutFileFolderPathLabel.Text != dlg.SelectedPath )
			{
				VelveLia.Properties.Settings.Default.JidoriOutputFolder = OutFileFolderPathLabel.Text = dlg.SelectedPath;
				VelveLia.Properties.Settings.Default.Save();
			}
		}

        /// <summary>
        /// スレッドからの受信メッセージ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RecieveMessage(object sender, IndesignEventArgs e)
        {
            // The three finishing statuses (launch failure, abnormal end, normal end) share one
            // behaviour: show the message, clear indthread and unlock the buttons. The running
            // status only replaces the progress text.
            switch (e.status)
            {
                case JidoriConst.INDESIGNSTATUS.実行中:     // Threadからのお知らせ
                    // Invoke runs the update on the UI thread, whichever thread raised the event.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        StatusPanel2.Text = e.message;
                    }));
                    break;
                case JidoriConst.INDESIGNSTATUS.起動失敗:
                    this.Invoke(new MethodInvoker(() =>
                    {
                        StatusPanel2.Text = e.message;
                    }));
                    // Once indthread is cleared, the End button and form closing no longer prompt
                    // or try to stop a worker.
                    indthread = null;
                    SwitchControll(false);
                    break;
                case JidoriConst.INDESIGNSTATUS.異常終了:
                    this.Invoke(new MethodInvoker(() =>
                    {
                        StatusPanel2.Text = e.message;
                    }));
                    indthread = null;
                    SwitchControll(false);
                    break;
                case JidoriConst.INDESIGNSTATUS.正常終了:
                    this.Invoke(new MethodInvoker(() =>
                    {
                        StatusPanel2.Text = e.message;
                    }));
                    indthread = null;
                    SwitchControll(false);
                    break;
            }
        }
        /// <summary>
        /// 強制中断ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AbortButton_Click(object sender, EventArgs e)
        {
            // スレッド中断
            if (indthread != null)
            {
                StatusPanel2.Text = "中断処理をしています。";
                // StopThread waits until the thread has stopped. Only then are the buttons switched
                // back.
                StopThread();
                SwitchControll(false);
                StatusPanel2.Text = "強制中断しました。";
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The worker is stopped only if no handler cancelled the close. When no run is active,
            // StopThread returns at once.
            if (!e.Cancel)
            {
                StopThread();
            }
        }

        private void StopThread()
        {
            // The field is copied to a local, so the null check, the Abort call and the wait all
            // use one reference even if indthread is cleared in the meantime.
            Thread t = indthread;
            if (t == null)
            {
                return;
            }
            t.Abort();
            while (t.IsAlive)
            {
                // DoEvents keeps window messages flowing while this waits, so Invoke calls made
                // from the worker can complete instead of stalling.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// スレッド実行中はコントロールをロックする
        /// </summary>
        /// <param name="bThreadOn"></param>
        private void SwitchControll(bool bThreadOn)
        {
            // Each change goes through Invoke, so this method can be called from the worker's
            // event as well as from the UI thread.
            if (bThreadOn)
            {
                // スレッド描画スタート
                this.Invoke(new MethodInvoker(() =>
                {
                    ExeButton.Enabled = false;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    AbortButton.Enabled = true;
                }));
            }
            else
            {
                // スレッド描画終了
                this.Invoke(new MethodInvoker(() =>
                {
                    ExeButton.Enabled = true;
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    AbortButton.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// 破棄のタイミング
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from the finalizer
			// path.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomJidoriDialog));
			label1 = new System.Windows.Forms.Label();
			DocFolderButton = new System.Windows.Forms.Button();
			OutFileFolderButton = new System.Windows.Forms.Button();
			EndButton = new System.Windows.Forms.Button();
			ExeButton = new System.Windows.Forms.Button();
			DocFolderPathLabel = new System.Windows.Forms.Label();
			OutFileFolderPathLabel = new System.Windows.Forms.Label();
			statusStrip1 = new System.Windows.Forms.StatusStrip();
			StatusPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
			StatusPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
			StatusPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
			AbortButton = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			CommentTextBox = new System.Windows.Forms.TextBox();
			statusStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// label1
			// 
			label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			label1.BackColor = System.Drawing.SystemColors.Info;
			label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			label1.Location = new System.Drawing.Point(12, 9);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(893, 304);
			label1.TabIndex = 0;
			label1.Text = resources.GetString("label1.Text");
			// 
			// DocFolderButton
			// 
			DocFolderButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			DocFolderButton.Location = new System.Drawing.Point(9, 364);
			DocFolderButton.Name = "DocFolderButton";
			DocFolderButton.Size = new System.Drawing.Size(141, 23);
			DocFolderButton.TabIndex = 1;
			DocFolderButton.Text = "ドキュメントフォルダー";
			DocFolderButton.UseVisualStyleBackColor = true;
			DocFolderButton.Click += DocFolderButton_Click;
			// 
			// OutFileFolderButton
			// 
			OutFileFolderButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			OutFileFolderButton.Location = new System.Drawing.Point(9, 403);
			OutFileFolderButton.Name = "OutFileFolderButton";
			OutFileFolderButton.Size = new System.Drawing.Size(141, 23);
			OutFileFolderButton.TabIndex = 2;
			OutFileFolderButton.Text = "出力フォルダー";
			OutFileFolderButton.UseVisualStyleBackColor = true;
			OutFileFolderButton.Click += OutFileFolderButton_Click;
            // 
            // EndButton
            // 
            EndButton.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			EndButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			EndButton.Location = new System.Drawing.Point(9, 444);
			EndButton.Name = "EndButton";
			EndButton.Size = new System.Drawing.Size(75, 23);
			EndButton.TabIndex = 3;
			EndButton.Text = "戻　る";
			EndButton.UseVisualStyleBackColor = true;
			EndButton.Click += EndButton_Click;
			// 
			// ExeButton
			// 
			ExeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			ExeButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			ExeButton.Location = new System.Drawing.Point(830, 443);
			ExeButton.Name = "ExeButton";
			ExeButton.Size = new System.Drawing.Size(75, 23);
			ExeButton.TabIndex = 4;
			ExeButton.Text = "実行";
			ExeButton.UseVisualStyleBackColor = true;
			ExeButton.Click += ExeButton_Click;
			// 
			// DocFolderPathLabel
			// 
			DocFolderPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			DocFolderPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			DocFolderPathLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			DocFolderPathLabel.Location = new System.Drawing.Point(159, 364);
			DocFolderPathLabel.Name = "DocFolderPathLabel";
			DocFolderPathLabel.Size = new System.Drawing.Size(746, 23);
			DocFolderPathLabel.TabIndex = 5;
			DocFolderPathLabel.Text = "label2";
			DocFolderPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OutFileFolderPathLabel
			// 
			OutFileFolderPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			OutFileFolderPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			OutFileFolderPathLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			OutFileFolderPathLabel.Location = new System.Drawing.Point(159, 403);
			OutFileFolderPathLabel.Name = "OutFileFolderPathLabel";
			OutFileFolderPathLabel.Size = new System.Drawing.Size(746, 23);
			OutFileFolderPathLabel.TabIndex = 6;
			OutFileFolderPathLabel.Text = "label3";
			OutFileFolderPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusStrip1
			// 
			statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {StatusPanel1,StatusPanel2,StatusPanel3});
			statusStrip1.Location = new System.Drawing.Point(0, 472);
			statusStrip1.Name = "statusStrip1";
			statusStrip1.Size = new System.Drawing.Size(916, 22);
			statusStrip1.TabIndex = 7;
			statusStrip1.Text = "statusStrip1";
			// 
			// StatusPanel1
			// 
			StatusPanel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			StatusPanel1.ForeColor = System.Drawing.Color.Red;
			StatusPanel1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			StatusPanel1.Name = "StatusPanel1";
			StatusPanel1.Size = new System.Drawing.Size(0, 17);
			// 
			// StatusPanel2
			// 
			StatusPanel2.AutoSize = false;
			StatusPanel2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			StatusPanel2.Name = "StatusPanel2";
			StatusPanel2.Size = new System.Drawing.Size(350, 17);
			// 
			// StatusPanel3
			// 
			StatusPanel3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			StatusPanel3.ForeColor = Color.FromArgb(0, 0, 192);
			StatusPanel3.Name = "StatusPanel3";
			StatusPanel3.Size = new System.Drawing.Size(0, 17);
			// 
			// AbortButton
			// 
			AbortButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			AbortButton.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			AbortButton.Location = new System.Drawing.Point(739, 443);
			AbortButton.Name = "AbortButton";
			AbortButton.Size = new System.Drawing.Size(75, 23);
			AbortButton.TabIndex = 4;
			AbortButton.Text = "中断";
			AbortButton.UseVisualStyleBackColor = true;
			AbortButton.Click += AbortButton_Click;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			label2.Location = new System.Drawing.Point(12, 328);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(223, 17);
			label2.TabIndex = 8;
			label2.Text = "テーブルファイル先頭への挿入コメント";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CommentTextBox
			// 
			CommentTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			CommentTextBox.Location = new System.Drawing.Point(254, 325);
			CommentTextBox.Name = "CommentTextBox";
			CommentTextBox.Size = new System.Drawing.Size(650, 22);
			CommentTextBox.TabIndex = 9;
			// 
			// CustomJidoriDialog
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(916, 494);
			Controls.Add(CommentTextBox);
			Controls.Add(label2);
			Controls.Add(statusStrip1);
			Controls.Add(OutFileFolderPathLabel);
			Controls.Add(DocFolderPathLabel);
			Controls.Add(AbortButton);
			Controls.Add(ExeButton);
			Controls.Add(EndButton);
			Controls.Add(OutFileFolderButton);
			Controls.Add(DocFolderButton);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			Name = "CustomJidoriDialog";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "カスタム字取設定";
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}

    /// <summary>
    /// コンポーネントThreadからのメッセージ受取りクラス
    /// </summary>
    public class IndesignEventArgs : EventArgs
    {
        public string message;
        public JidoriConst.INDESIGNSTATUS status;

        public IndesignEventArgs(string message, JidoriConst.INDESIGNSTATUS status)
        {
            this.message = message;
            this.status = status;
        }
    }

}
