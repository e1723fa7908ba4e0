/*
 * Sorts one or more CSV files by up to three chosen columns and writes each sorted file, under its
 * own file name, into an output folder. The first line of a sample file fills the reference list
 * with column numbers and values, and its field count becomes the limit of the column pickers. The
 * save and read handlers store and restore these settings in a Unicode text file, reading lines
 * back by position. Execute copies each input row into an in-memory DataTable, puts one key column
 * per sort key in front, sorts with DataTable.Select and writes back only the original fields. The
 * bTrial flag, set at construction, limits a run to the first selected file and to 100 output
 * rows.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VelveLia
{
	public class UtilSimpleSort : System.Windows.Forms.Form
	{
		/// <summary>
		/// One sort key. col is the 1-based column number from a picker. method is the compare
		/// combo index: 0 sorts as string, any other value sorts as decimal, and 2 splits the
		/// column into remainder and quotient keys. direction is the direction combo index: 0 is
		/// ascending and any other value is descending.
		/// </summary>
		public class SortProperty
		{
			public int col;
			public int method;
			public int direction;
			public SortProperty( int Col , int Method , int Direction )
			{
				col = Col;
				method = Method;
				direction = Direction;
			}
		}

		/// <summary>
		/// Set once from the constructor argument. When true, the caution label is shown, and
		/// Execute processes only the first selected file and stops writing after 100 of its rows.
		/// </summary>
		private bool bTrial;

		private System.Windows.Forms.Button GetRecordHeaderButton;
		private System.Windows.Forms.TextBox OutFolderTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button SelectOutFolderButton;
		private System.Windows.Forms.Label EvaluationCautionLabel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox FileFormatComboBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox SelectedFileTextBox;
		private System.Windows.Forms.NumericUpDown InsertColumNumericUpDown3;
		private System.Windows.Forms.NumericUpDown InsertColumNumericUpDown2;
		private System.Windows.Forms.NumericUpDown InsertColumNumericUpDown1;
		private System.Windows.Forms.ColumnHeader RecordHeaderColumn;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView ReferenceColumListView;
		private System.Windows.Forms.ColumnHeader NumberColimn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button ReadButton;
		private System.Windows.Forms.Button ExecuteButton;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Button ReturnButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox CompareMethod1;
		private System.Windows.Forms.ComboBox SortDirection1;
		private System.Windows.Forms.ComboBox CompareMethod2;
		private System.Windows.Forms.ComboBox SortDirection2;
		private System.Windows.Forms.ComboBox CompareMethod3;
		private System.Windows.Forms.ComboBox SortDirection3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown KushiNumericUpDown;
		private System.Windows.Forms.ComboBox KushiComboBox;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Resets every control to a known start after InitializeComponent. The column pickers get
		/// a provisional maximum of 100 until a reference line or settings file supplies the real
		/// column count, and every combo box starts at its first entry.
		/// </summary>
		public UtilSimpleSort(bool bEvaluation)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			InsertColumNumericUpDown1.Maximum =
			InsertColumNumericUpDown2.Maximum = 
			InsertColumNumericUpDown3.Maximum =
				100;
			// A picker value of 0 means that key is unused. Execute skips zero pickers and refuses
			// to run when all three are 0.
			InsertColumNumericUpDown1.Value =
			InsertColumNumericUpDown2.Value = 
			InsertColumNumericUpDown3.Value = 
				0;
			FileFormatComboBox.SelectedIndex = 0;
			SelectedFileTextBox.Text = string.Empty;
			SelectedFileTextBox.Text = string.Empty;
			ReferenceColumListView.Items.Clear();
			OutFolderTextBox.Text = string.Empty;
			EvaluationCautionLabel.Visible = false;
			CompareMethod1.SelectedIndex = 
			CompareMethod2.SelectedIndex = 
			CompareMethod3.SelectedIndex = 
				0;
			SortDirection1.SelectedIndex = 
			SortDirection2.SelectedIndex = 
			SortDirection3.SelectedIndex =
				0;
			// The designer sets 100000; this lowers it to the control's minimum of 100.
			KushiNumericUpDown.Value = 100;
			KushiComboBox.SelectedIndex = 0;


			this.bTrial = bEvaluation;
			if( this.bTrial ) {
				this.EvaluationCautionLabel.Visible = true;
			}
		}

		/// <summary>
		/// Reads only the first line of the chosen CSV and splits it with the splitter that matches
		/// the selected format. Each field is listed with its 1-based number. The field count
		/// becomes the maximum of all three column pickers. The list count also fixes how many
		/// fields Execute copies from every input row.
		/// </summary>
		private void GetRecordHeaderButton_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			OpenFileDlg.Title = "項目参照用にオープンするファイルを選択してください。";
			OpenFileDlg.Filter = "CSVファイル|*.csv";
			// Reopens the dialog at the previously chosen file when there is one.
			if ( SelectedFileTextBox.Text != string.Empty ) {
				OpenFileDlg.FileName = SelectedFileTextBox.Text;
			}
			if( OpenFileDlg.ShowDialog() == DialogResult.OK ) {
				SelectedFileTextBox.Text = OpenFileDlg.FileName;
				RawRead csvreader = new RawRead(OpenFileDlg.FileName);
				{
					int rc = 0;
					string readBuf = csvreader.SpicyReadLine(ref rc);
					// An empty or null first line stops here before the list is cleared, so any
					// earlier reference list stays in place.
					if ( string.IsNullOrEmpty( readBuf ) ) {
						csvreader.Close();
						MessageBox.Show("ファイルが正常に読み込めませんでした。");
						return;
					}
					this.ReferenceColumListView.Items.Clear();
					string[] aBuff = null;
					SplitLine oSplitLine = new SplitLine();
					if( this.FileFormatComboBox.SelectedIndex == (int)( EnumCSVFormat.DQEscapeNone ) ) {
						aBuff = oSplitLine.WithEscapeColumnSplit( ',' , readBuf , 0 );
					}
					else if( this.FileFormatComboBox.SelectedIndex == (int)( EnumCSVFormat.DQEscapeYes ) ) {
						aBuff = oSplitLine.DoubleQuateColumnSplit( ',' , readBuf , 0 );
					}
					// Example: if the splitter returns the three fields a, b and c, the list gets
					// the items 1/a, 2/b and 3/c, and the picker maximum becomes 3.
					for( int i = 0 ; i < aBuff.Length ; i++ ) {
						ListViewItem newLi = new ListViewItem(
							new string[] { ( i + 1).ToString() , aBuff[i] } );
						this.ReferenceColumListView.Items.Add( newLi );
					}
					csvreader.Close();
					this.InsertColumNumericUpDown1.Maximum =
					this.InsertColumNumericUpDown2.Maximum =
					this.InsertColumNumericUpDown3.Maximum =
						aBuff.Length;
					MessageBox.Show("読み込みが終了しました。");
				}
			}	
		}

		/// <summary>
		/// Writes the settings one value per line, in a fixed order that ReadButton_Click reads
		/// back by position. The order is three groups of column, method and direction, then the
		/// reference file path, the output folder, the format index, the reference item count and
		/// one line per item. Only the first group's method line also carries the Kushi value and
		/// counting index, joined by '/', as in 2/100/1.
		/// </summary>
		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "保存ファイルを選択してください。";
			saveFileDialog.Filter = "並び替え処理設定保存ファイル|*.uss";
			saveFileDialog.DefaultExt = ".uss";
			saveFileDialog.AddExtension = true;
			if(saveFileDialog.ShowDialog() == DialogResult.OK) {
				// An existing file of the chosen name is first moved to <name>_uss.bak in the same
				// folder, replacing any older backup. For example, sort.uss becomes sort_uss.bak.
				if( File.Exists( saveFileDialog.FileName ) ) {
					string BackupFileName = Path.Combine( Path.GetDirectoryName(saveFileDialog.FileName) , Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + "_uss.bak" );
					if( File.Exists(BackupFileName) ) {
						File.Delete(BackupFileName);
					}
					File.Move( saveFileDialog.FileName , BackupFileName );
				}
				// The Unicode encoding here must match the StreamReader in ReadButton_Click.
				using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName,false,Encoding.Unicode)) {
					sw.WriteLine( InsertColumNumericUpDown1.Value.ToString() );
					sw.WriteLine( CompareMethod1.SelectedIndex.ToString() + "/" + KushiNumericUpDown.Value.ToString() + "/" + KushiComboBox.SelectedIndex.ToString() );
					sw.WriteLine( SortDirection1.SelectedIndex.ToString() );
		
					sw.WriteLine( InsertColumNumericUpDown2.Value.ToString() );
					sw.WriteLine( CompareMethod2.SelectedIndex.ToString() );
					sw.WriteLine( SortDirection2.SelectedIndex.ToString() );

					sw.WriteLine( InsertColumNumericUpDown3.Value.ToString() );
					sw.WriteLine( CompareMethod3.SelectedIndex.ToString() );
					sw.WriteLine( SortDirection3.SelectedIndex.ToString() );
					sw.WriteLine( SelectedFileTextBox.Text );
					sw.WriteLine( OutFolderTextBox.Text );
					sw.WriteLine( FileFormatComboBox.SelectedIndex.ToString() );

					sw.WriteLine( ReferenceColumListView.Items.Count.ToString() );
					for( int i = 0 ; i < ReferenceColumListView.Items.Count ; i++ ) {

						ListViewItem lvItem = ReferenceColumListView.Items[i];
						// Each item is saved as its number and sample value joined by the literal
						// <SEP> marker, as in 3<SEP>abc. The reader splits on this marker to
						// rebuild both subitems.
						sw.WriteLine( lvItem.SubItems[0].Text + "<SEP>" + lvItem.SubItems[1].Text );
					}
					MessageBox.Show("ファイルへの保存が終わりました。");
				}
			}
		}

		/// <summary>
		/// Reads a settings file line by line, using nCount as the position in the layout written
		/// by SaveButton_Click. A line that doesn't parse as an integer is skipped and leaves its
		/// control unchanged. The thirteenth line holds the item count. Reaching it rebuilds the
		/// reference list, sets the pickers' maximum and ends the method.
		/// </summary>
		private void ReadButton_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "並び替え処理設定保存ファイルを選択してください。";
			openFileDialog.Filter = "並び替え処理設定保存ファイル|*.uss";
			openFileDialog.DefaultExt = ".uss";
			if(openFileDialog.ShowDialog() == DialogResult.OK) {
				using (StreamReader sr = new StreamReader(openFileDialog.FileName,Encoding.Unicode)) {
					int readSU = -1;
					int nCount = 0;
					while ( sr.Peek() > 0 ) {
						String readBuf = sr.ReadLine();
						int result;
						// Column numbers in cases 0, 3 and 6 are applied before case 12 raises the
						// Maximum. The maximum already in force is raised first when a saved
						// number exceeds it.
						switch(nCount) {
						case 0:
							if( int.TryParse( readBuf , out result ) ) {
								if( result > this.InsertColumNumericUpDown1.Maximum ) {
									this.InsertColumNumericUpDown1.Maximum = result;
								}
								this.InsertColumNumericUpDown1.Value = result;
							}
							break;
						case 1:
							if( !string.IsNullOrEmpty( readBuf ) ) {
								// Splitting on '/' accepts a line with fewer parts. A line holding
								// just 1 sets only the compare method, while 2/300/0 also sets the
								// Kushi value to 300 and the counting index to 0. A Kushi value
								// below 100 is ignored, which matches the control's minimum.
								string[] aBuf = readBuf.Split( new char[]{ '/' } );
								if( aBuf.Length >= 1 && int.TryParse( aBuf[0] , out result ) ) {
									this.CompareMethod1.SelectedIndex = result;
								}
								if( aBuf.Length >= 2 && int.TryParse( aBuf[1] , out result ) && result >= 100 ) {
									this.KushiNumericUpDown.Value = result;
								}
								if( aBuf.Length >= 3 && int.TryParse( aBuf[2] , out result ) ) {
									this.KushiComboBox.SelectedIndex = result;
								}
							}
							break;
						case 2:
							if( int.TryParse( readBuf , out result ) ) {
								this.SortDirection1.SelectedIndex = result;
							}
							break;
						case 3:
							if( int.TryParse( readBuf , out result ) ) {
								if( result > this.InsertColumNumericUpDown2.Maximum ) {
									this.InsertColumNumericUpDown2.Maximum = result;
								}
								this.InsertColumNumericUpDown2.Value = result;
							}
							break;
						case 4:
							if( int.TryParse( readBuf , out result ) ) {
								this.CompareMethod2.SelectedIndex = result;
							}
							break;
						case 5:
							if( int.TryParse( readBuf , out result ) ) {
								this.SortDirection2.SelectedIndex = result;
							}
							break;
						case 6:
							if( int.TryParse( readBuf , out result ) ) {
								if( result > this.InsertColumNumericUpDown3.Maximum ) {
									this.InsertColumNumericUpDown3.Maximum = result;
								}
								this.InsertColumNumericUpDown3.Value = result;
							}
							break;
						case 7:
							if( int.TryParse( readBuf , out result ) ) {
								this.CompareMethod3.SelectedIndex = result;
							}
							break;
						case 8:
							if( int.TryParse( readBuf , out result ) ) {
								this.SortDirection3.SelectedIndex = result;
							}
							break;
						case 9:
							// Path strings are taken exactly as written, including empty ones.
							this.SelectedFileTextBox.Text = readBuf;
							break;
						case 10:
							this.OutFolderTextBox.Text = readBuf;
							break;
						case 11:
							if( int.TryParse( readBuf , out result ) ) {
								this.FileFormatComboBox.SelectedIndex = result;
							}
							break;
						case 12:
							if( int.TryParse( readBuf , out result ) ) {
								// The count line is followed by that many item lines. If the
								// stream ends first, reading stops early and the list is shorter.
								this.ReferenceColumListView.Items.Clear();
								for( int i = 0 ; i < result ; i++ ) {
									if( sr.Peek() > 0 ) {
										nCount++;
										string readBuf2 = sr.ReadLine();
										// Splitting on <SEP> restores the number as the item's
										// text and the sample value as its second subitem.
										ReferenceColumListView.Items.Add( new ListViewItem( readBuf2.Split( new string[]{ "<SEP>" } , StringSplitOptions.None ) ) );
									}
									else {
										break;
									}
								}

								if( readSU >= 1 ) {
									ReferenceColumListView.Items[ readSU - 1 ].Selected = true;
								}
								// The maximum becomes the count read from the file. If a picker's
								// value is above this count, NumericUpDown lowers the value to the
								// new maximum.
								this.InsertColumNumericUpDown1.Maximum =
								this.InsertColumNumericUpDown2.Maximum =
								this.InsertColumNumericUpDown3.Maximum =
									result;
								MessageBox.Show("保存設定ファイルの読み込みを終了しました。");
								// Returning here skips the closing message below, so the message
								// appears only once.
								return;
							}
							break;
						default:
							break;
						}
						nCount++;
					}
					// Reached only when the file ends before an item-count line that parses.
					MessageBox.Show("保存設定ファイルの読み込みを終了しました。");
				}
			}
		}

		/// <summary>
		/// Checks the setup and asks for confirmation. Then, for each selected CSV, it builds a
		/// DataTable whose first columns hold sort keys and whose other columns hold the row's
		/// fields as strings. It sorts the table and writes the fields back in sorted order. Each
		/// input row needs at least as many fields as the reference list has items, and at least as
		/// many as the largest chosen column number.
		/// </summary>
		private void ExecuteButton_Click(object sender, System.EventArgs e)
		{
	
			// The reference list count decides how many fields are copied from each row, so the
			// list must be loaded first.
			if ( ReferenceColumListView.Items.Count <= 0 ) {
				MessageBox.Show("参照用項目レコードが読み込まれていません。");
				return;
			}

			if ( this.OutFolderTextBox.Text ==  string.Empty ) {
				MessageBox.Show("出力フォルダーが選択されていません。");
				return;
			}

			if(	InsertColumNumericUpDown1.Value == 0 &&
				InsertColumNumericUpDown2.Value == 0 &&
				InsertColumNumericUpDown3.Value == 0 ) {
				MessageBox.Show("並び替え対象項目が設定されていません。");
				return;
			}

			if (MessageBox.Show("処理するファイル形式と処理方法の選択は間違いないですか？","確認",MessageBoxButtons.YesNo) == DialogResult.No ) {
				return;
			}

			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			OpenFileDlg.Title = "処理ファイルを選択してください。";
			OpenFileDlg.Filter = "CSVファイル|*.csv";
			OpenFileDlg.Multiselect = true;
			if (OpenFileDlg.ShowDialog() == DialogResult.OK) {
				// Read once before the loop, so every selected file uses the same keys.
				int nMode0A = (int)this.InsertColumNumericUpDown1.Value;
				int nMode0B = (int)this.InsertColumNumericUpDown2.Value;
				int nMode0C = (int)this.InsertColumNumericUpDown3.Value;
				decimal nKushiU = KushiNumericUpDown.Value;
				// Index 1 of KushiComboBox subtracts 1 from each value before the remainder and
				// quotient are taken.
				bool bKushiI1 = KushiComboBox.SelectedIndex == 1;
				SplitLine oSplitLine = new SplitLine();
				// In trial mode the loop runs once, on the first selected file only.
				for( int gg = 0 ; gg < ( this.bTrial ? 1 : OpenFileDlg.FileNames.Length ) ; gg++ ) {
					bool bKushi = false;
					string sFileName = OpenFileDlg.FileNames[gg];
                    // The output file is created and truncated before the input is read. An output
                    // path equal to the input's path is therefore refused.
                    if (string.Equals(Path.GetFullPath(Path.Combine(OutFolderTextBox.Text, Path.GetFileName(sFileName))), Path.GetFullPath(sFileName), StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show("出力フォルダーが処理ファイルのフォルダーと同じです。処理を中断しました。");
                        return;
                    }
                    // With append set to false, the output file is created or truncated. It is
                    // always written as Unicode, whatever the input's encoding.
                    using (StreamWriter sw = new StreamWriter(Path.Combine(OutFolderTextBox.Text, Path.GetFileName(sFileName)), false,Encoding.Unicode))
                    {
                        RawRead csvreader = new RawRead(sFileName);
                        int nHeaderColumnSu = this.ReferenceColumListView.Items.Count;
                        {
                            System.Collections.Generic.List<SortProperty> spList = new System.Collections.Generic.List<SortProperty>();

                            // If the first key uses method 2, its column is added twice: the first
                            // entry becomes the remainder key and the second the quotient key.
                            // bKushi then turns off the second and third pickers, so a Kushi sort
                            // uses exactly one column.
                            if (nMode0A != 0)
                            {
                                if (this.CompareMethod1.SelectedIndex == 2)
                                {
                                    bKushi = true;
                                    spList.Add(new SortProperty(nMode0A, this.CompareMethod1.SelectedIndex, this.SortDirection1.SelectedIndex));

                                }
                                spList.Add(new SortProperty(nMode0A, this.CompareMethod1.SelectedIndex, this.SortDirection1.SelectedIndex));

                            }
                            if (nMode0B != 0 && bKushi == false)
                            {
                                spList.Add(new SortProperty(nMode0B, this.CompareMethod2.SelectedIndex, this.SortDirection2.SelectedIndex));
                            }
                            if (nMode0C != 0 && bKushi == false)
                            {
                                spList.Add(new SortProperty(nMode0C, this.CompareMethod3.SelectedIndex, this.SortDirection3.SelectedIndex));
                            }

                            DataTable dataTable = new DataTable();

                            // Key columns are named 0 to n-1 by position, followed by one string
                            // column per reference item. Example: Kushi on column 4 of a 6-field
                            // list gives 8 columns, where 0 and 1 are decimal keys and 2 to 7 are
                            // string copies.
                            DataColumn[] dataCols = new DataColumn[nHeaderColumnSu + spList.Count];
                            for (int kk = 0; kk < dataCols.Length; kk++)
                            {

                                if (kk < spList.Count)
                                {
                                    // Method 0 gives a string column. Methods 1 and 2 give decimal
                                    // columns, so Select compares them as numbers.
                                    if (spList[kk].method == 0)
                                    {
                                        dataCols[kk] = new DataColumn(kk.ToString(), Type.GetType("System.String"));
                                    }
                                    else
                                    {
                                        dataCols[kk] = new DataColumn(kk.ToString(), Type.GetType("System.Decimal"));
                                    }
                                }
                                else
                                {
                                    dataCols[kk] = new DataColumn(kk.ToString(), Type.GetType("System.String"));
                                }

                            }
                            dataTable.Columns.AddRange(dataCols);

                            int ng = 0;
                            int nrc = 0;
                            do
                            {
                                // An empty or null line ends reading for this file. The do loop
                                // also stops once nrc is no longer positive.
                                string readBuf = csvreader.SpicyReadLine(ref nrc);
                                if (string.IsNullOrEmpty(readBuf))
                                {
                                    break;
                                }
                                string[] aBuff = null;

                                if (this.FileFormatComboBox.SelectedIndex == (int)(EnumCSVFormat.DQEscapeNone))
                                {
                                    aBuff = oSplitLine.WithEscapeColumnSplit(',', readBuf, 0);
                                }
                                else
                                {
                                    aBuff = oSplitLine.DoubleQuateColumnSplit(',', readBuf, 0);
                                }
                                DataRow row = dataTable.NewRow();
                                // i walks the table columns. jj walks the split fields and moves
                                // on only for copied columns, so the key columns use up no fields.
                                for (int i = 0, jj = 0; i < dataCols.Length; i++)
                                {
                                    if (i < spList.Count)
                                    {
                                        SortProperty spItem = spList[i];
                                        if (spItem.method == 0)
                                        {
                                            // col is 1-based, so column 1 reads aBuff[0].
                                            row[i] = aBuff[spItem.col - 1];
                                        }
                                        else
                                        {
                                            // Example with Kushi value 100 and counting index 0:
                                            // 250 gives key 0 = 250 % 100 = 50 and key 1 = 250 /
                                            // 100 = 2.5, since decimal division does not truncate.
                                            // With index 1 the value first becomes 249, giving 49
                                            // and 2.49. If the text fails to parse, the key cell
                                            // is left unset and no prompt appears.
                                            if (bKushi)
                                            {
                                                decimal result;
                                                if (decimal.TryParse(aBuff[spItem.col - 1], out result))
                                                {
                                                    if (i == 0)
                                                    {
                                                        if (bKushiI1)
                                                        {
                                                            row[i] = (result - 1) % nKushiU;
                                                        }
                                                        else
                                                        {
                                                            row[i] = result % nKushiU;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (bKushiI1)
                                                        {
                                                            row[i] = (result - 1) / nKushiU;
                                                        }
                                                        else
                                                        {
                                                            row[i] = result / nKushiU;
                                                        }
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                decimal result;
                                                if (decimal.TryParse(aBuff[spItem.col - 1], out result))
                                                {
                                                    row[i] = result;
                                                }
                                                else
                                                {
                                                    // ng counts the rows added so far, so ng + 1 is the
                                                    // 1-based number of the row being read. Yes stores 0
                                                    // and moves on to the next column. No closes both
                                                    // streams and ends the whole run. This file's output
                                                    // is then left empty, and the outputs of earlier
                                                    // files stay as they were written.
                                                    if (MessageBox.Show(Path.GetFileName(sFileName) + "のファイル中[" + (ng + 1).ToString() + "行：" + spItem.col.ToString() + "項目] で数値に変換できない文字があり、エラーとなりました。値を0にして続行しますか？", "エラー確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                    {
                                                        row[i] = decimal.Zero;
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        sw.Close();
                                                        csvreader.Close();
                                                        MessageBox.Show("処理を中断しました。");
                                                        return;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        row[i] = aBuff[jj++];
                                    }
                                }

                                dataTable.Rows.Add(row);
                                ng++;
                            } while (nrc > 0);
                            csvreader.Close();

                            StringBuilder sbSortString = new StringBuilder();
                            // Builds a sort expression from the key positions, such as 0 ASC, 1
                            // DESC for an ascending first key and a descending second key. For
                            // Kushi, both entries take their direction from SortDirection1.
                            for (int i = 0; i < spList.Count; i++)
                            {
                                if (spList[i].direction == 0)
                                {
                                    sbSortString.Append(i.ToString() + " ASC");
                                }
                                else
                                {
                                    sbSortString.Append(i.ToString() + " DESC");
                                }

                                if (i < spList.Count - 1)
                                {
                                    sbSortString.Append(", ");
                                }
                            }


                            // Select with a null filter returns every row, ordered by that
                            // expression.
                            DataRow[] foundRows = (DataRow[])(dataTable.Select(null, sbSortString.ToString()).Clone());

                            int nGyo = 0;
                            foreach (DataRow dataRow in foundRows)
                            {
                                StringBuilder sbLine = new StringBuilder();
                                // Starting at spList.Count skips the key columns, so each output
                                // line has exactly as many fields as the reference list has items.
                                for (int i = spList.Count; i < dataRow.ItemArray.Length; i++)
                                {
                                    // The quoted format wraps each field in double quotes and
                                    // doubles any quote inside it, so a"b becomes "a""b".
                                    if (this.FileFormatComboBox.SelectedIndex == (int)(EnumCSVFormat.DQEscapeYes))
                                    {
                                        sbLine.Append("\"");
                                    }
                                    if (this.FileFormatComboBox.SelectedIndex == (int)(EnumCSVFormat.DQEscapeNone))
                                    {
                                        // In the unquoted format, each comma inside a field is
                                        // written as the sequence ",". An empty field adds
                                        // nothing.
                                        if ((string)dataRow[i] != string.Empty)
                                        {
                                            sbLine.Append(((string)dataRow[i]).Replace(",", "\",\""));
                                        }
                                        else
                                        {
                                            sbLine.Append(string.Empty);
                                        }
                                    }
                                    else
                                    {
                                        if ((string)dataRow[i] != string.Empty)
                                        {
                                            sbLine.Append(((string)dataRow[i]).Replace("\"", "\"\""));
                                        }
                                        else
                                        {
                                            sbLine.Append(string.Empty);
                                        }
                                    }

                                    if (this.FileFormatComboBox.SelectedIndex == (int)(EnumCSVFormat.DQEscapeYes))
                                    {
                                        sbLine.Append("\"");
                                    }
                                    if (i < dataRow.ItemArray.Length - 1)
                                    {
                                        sbLine.Append(",");
                                    }
                                }

                                sw.WriteLine(sbLine.ToString());

                                nGyo++;
                                // In trial mode, writing stops after 100 sorted rows of the file.
                                if (this.bTrial == true && nGyo >= 100)
                                {
                                    break;
                                }
                            }


                        }
                    }
                }

				// Shown once after all files are done. An early return, from a refused row or from
				// an output path that matches its input, skips this message.
				if( OpenFileDlg.FileNames.Length > 0 ) {
					MessageBox.Show("処理を終了しました。");
				}
			}
		}

		/// <summary>
		/// Opens the folder dialog at the current output folder if one is set. Cancelling keeps the
		/// previous value.
		/// </summary>
		private void SelectOutFolderButton_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folderBrowseDialog = new FolderBrowserDialog();
			if ( OutFolderTextBox.Text != string.Empty ) {
				folderBrowseDialog.SelectedPath = this.OutFolderTextBox.Text;
			}
			folderBrowseDialog.Description = "処理後のファイルを保存するフォルダーを選択してください。";
			folderBrowseDialog.ShowNewFolderButton = true;
			if(folderBrowseDialog.ShowDialog() == DialogResult.OK) {
				OutFolderTextBox.Text = folderBrowseDialog.SelectedPath;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer-owned components only on explicit disposal, then runs the base
			// form's own cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// Designer-generated layout. The order of the compare-method items matters, because
		/// Execute treats index 0 as string, every other index as decimal and index 2 as Kushi.
		/// Only CompareMethod1 offers that third item. The Kushi value is limited to the range 100
		/// to 100000, in steps of 100.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UtilSimpleSort));
			this.GetRecordHeaderButton = new System.Windows.Forms.Button();
			this.OutFolderTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SelectOutFolderButton = new System.Windows.Forms.Button();
			this.EvaluationCautionLabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.FileFormatComboBox = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.SelectedFileTextBox = new System.Windows.Forms.TextBox();
			this.InsertColumNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.InsertColumNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.InsertColumNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.RecordHeaderColumn = new System.Windows.Forms.ColumnHeader();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ReferenceColumListView = new System.Windows.Forms.ListView();
			this.NumberColimn = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			this.ReadButton = new System.Windows.Forms.Button();
			this.ExecuteButton = new System.Windows.Forms.Button();
			this.SaveButton = new System.Windows.Forms.Button();
			this.ReturnButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.CompareMethod1 = new System.Windows.Forms.ComboBox();
			this.SortDirection1 = new System.Windows.Forms.ComboBox();
			this.CompareMethod2 = new System.Windows.Forms.ComboBox();
			this.SortDirection2 = new System.Windows.Forms.ComboBox();
			this.CompareMethod3 = new System.Windows.Forms.ComboBox();
			this.SortDirection3 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.KushiNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.KushiComboBox = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.KushiNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// GetRecordHeaderButton
			// 
			this.GetRecordHeaderButton.Location = new System.Drawing.Point(2, 366);
			this.GetRecordHeaderButton.Name = "GetRecordHeaderButton";
			this.GetRecordHeaderButton.Size = new System.Drawing.Size(231, 28);
			this.GetRecordHeaderButton.TabIndex = 0;
			this.GetRecordHeaderButton.Text = "データ1行目項目取得";
			this.GetRecordHeaderButton.UseVisualStyleBackColor = true;
			this.GetRecordHeaderButton.Click += new System.EventHandler(this.GetRecordHeaderButton_Click);
			// 
			// OutFolderTextBox
			// 
			this.OutFolderTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.OutFolderTextBox.Location = new System.Drawing.Point(395, 273);
			this.OutFolderTextBox.Name = "OutFolderTextBox";
			this.OutFolderTextBox.ReadOnly = true;
			this.OutFolderTextBox.Size = new System.Drawing.Size(361, 20);
			this.OutFolderTextBox.TabIndex = 102;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(272, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "項目番号";
			// 
			// SelectOutFolderButton
			// 
			this.SelectOutFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
			this.SelectOutFolderButton.Location = new System.Drawing.Point(265, 273);
			this.SelectOutFolderButton.Name = "SelectOutFolderButton";
			this.SelectOutFolderButton.Size = new System.Drawing.Size(112, 26);
			this.SelectOutFolderButton.TabIndex = 11;
			this.SelectOutFolderButton.Text = "出力フォルダー選択";
			this.SelectOutFolderButton.UseVisualStyleBackColor = true;
			this.SelectOutFolderButton.Click += new System.EventHandler(this.SelectOutFolderButton_Click);
			// 
			// EvaluationCautionLabel
			// 
			this.EvaluationCautionLabel.AutoSize = true;
			this.EvaluationCautionLabel.BackColor = System.Drawing.Color.Green;
			this.EvaluationCautionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EvaluationCautionLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EvaluationCautionLabel.ForeColor = System.Drawing.Color.White;
			this.EvaluationCautionLabel.Location = new System.Drawing.Point(350, 351);
			this.EvaluationCautionLabel.Name = "EvaluationCautionLabel";
			this.EvaluationCautionLabel.Size = new System.Drawing.Size(408, 18);
			this.EvaluationCautionLabel.TabIndex = 100;
			this.EvaluationCautionLabel.Text = "評価版では、１ファイルで100レコードまでの処理となります。";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(268, 319);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(176, 12);
			this.label7.TabIndex = 99;
			this.label7.Text = "処理ファイルのCSVフォーマット選択：";
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.ForeColor = System.Drawing.Color.Red;
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.Location = new System.Drawing.Point(275, 143);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(157, 50);
			this.label6.TabIndex = 11;
			this.label6.Text = "項目番号「０」は非実行項目となります。\r\n";
			// 
			// FileFormatComboBox
			// 
			this.FileFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FileFormatComboBox.FormattingEnabled = true;
			this.FileFormatComboBox.Items.AddRange(new object[] {
																	"ダブルクォーテーションでエスケープされていないCSVファイル",
																	"ダブルクォーテーションでエスケープされたCSVファイル"});
			this.FileFormatComboBox.Location = new System.Drawing.Point(449, 315);
			this.FileFormatComboBox.Name = "FileFormatComboBox";
			this.FileFormatComboBox.Size = new System.Drawing.Size(309, 20);
			this.FileFormatComboBox.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.Location = new System.Drawing.Point(266, 222);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(245, 20);
			this.label5.TabIndex = 97;
			this.label5.Text = "参照用に表示されている項目のファイルパス";
			// 
			// SelectedFileTextBox
			// 
			this.SelectedFileTextBox.Location = new System.Drawing.Point(264, 248);
			this.SelectedFileTextBox.Name = "SelectedFileTextBox";
			this.SelectedFileTextBox.ReadOnly = true;
			this.SelectedFileTextBox.Size = new System.Drawing.Size(494, 19);
			this.SelectedFileTextBox.TabIndex = 96;
			// 
			// InsertColumNumericUpDown3
			// 
			this.InsertColumNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InsertColumNumericUpDown3.Location = new System.Drawing.Point(272, 116);
			this.InsertColumNumericUpDown3.Name = "InsertColumNumericUpDown3";
			this.InsertColumNumericUpDown3.Size = new System.Drawing.Size(58, 19);
			this.InsertColumNumericUpDown3.TabIndex = 8;
			this.InsertColumNumericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// InsertColumNumericUpDown2
			// 
			this.InsertColumNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InsertColumNumericUpDown2.Location = new System.Drawing.Point(272, 84);
			this.InsertColumNumericUpDown2.Name = "InsertColumNumericUpDown2";
			this.InsertColumNumericUpDown2.Size = new System.Drawing.Size(58, 19);
			this.InsertColumNumericUpDown2.TabIndex = 5;
			this.InsertColumNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// InsertColumNumericUpDown1
			// 
			this.InsertColumNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InsertColumNumericUpDown1.Location = new System.Drawing.Point(272, 52);
			this.InsertColumNumericUpDown1.Name = "InsertColumNumericUpDown1";
			this.InsertColumNumericUpDown1.Size = new System.Drawing.Size(58, 19);
			this.InsertColumNumericUpDown1.TabIndex = 0;
			this.InsertColumNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// RecordHeaderColumn
			// 
			this.RecordHeaderColumn.Text = "データ項目例";
			this.RecordHeaderColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.RecordHeaderColumn.Width = 150;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Green;
			this.pictureBox1.Location = new System.Drawing.Point(261, 209);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(495, 2);
			this.pictureBox1.TabIndex = 106;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.panel1.Controls.Add(this.ReferenceColumListView);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.GetRecordHeaderButton);
			this.panel1.Location = new System.Drawing.Point(12, 14);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(236, 397);
			this.panel1.TabIndex = 94;
			// 
			// ReferenceColumListView
			// 
			this.ReferenceColumListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.NumberColimn,
																									  this.RecordHeaderColumn});
			this.ReferenceColumListView.FullRowSelect = true;
			this.ReferenceColumListView.GridLines = true;
			this.ReferenceColumListView.Location = new System.Drawing.Point(2, 29);
			this.ReferenceColumListView.MultiSelect = false;
			this.ReferenceColumListView.Name = "ReferenceColumListView";
			this.ReferenceColumListView.ShowGroups = false;
			this.ReferenceColumListView.Size = new System.Drawing.Size(231, 339);
			this.ReferenceColumListView.TabIndex = 1;
			this.ReferenceColumListView.UseCompatibleStateImageBehavior = false;
			this.ReferenceColumListView.View = System.Windows.Forms.View.Details;
			// 
			// NumberColimn
			// 
			this.NumberColimn.Text = "番号";
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(0, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(231, 25);
			this.label3.TabIndex = 2;
			this.label3.Text = "データレコード項目";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ReadButton
			// 
			this.ReadButton.Location = new System.Drawing.Point(526, 385);
			this.ReadButton.Name = "ReadButton";
			this.ReadButton.Size = new System.Drawing.Size(99, 26);
			this.ReadButton.TabIndex = 15;
			this.ReadButton.Text = "読　込";
			this.ReadButton.UseVisualStyleBackColor = true;
			this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
			// 
			// ExecuteButton
			// 
			this.ExecuteButton.Location = new System.Drawing.Point(657, 385);
			this.ExecuteButton.Name = "ExecuteButton";
			this.ExecuteButton.Size = new System.Drawing.Size(99, 26);
			this.ExecuteButton.TabIndex = 13;
			this.ExecuteButton.Text = "実　行";
			this.ExecuteButton.UseVisualStyleBackColor = true;
			this.ExecuteButton.Click += new System.EventHandler(this.ExecuteButton_Click);
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(395, 385);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(99, 26);
			this.SaveButton.TabIndex = 16;
			this.SaveButton.Text = "保　存";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// ReturnButton
			// 
			this.ReturnButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ReturnButton.Location = new System.Drawing.Point(264, 385);
			this.ReturnButton.Name = "ReturnButton";
			this.ReturnButton.Size = new System.Drawing.Size(99, 26);
			this.ReturnButton.TabIndex = 14;
			this.ReturnButton.Text = "戻　る";
			this.ReturnButton.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(667, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "比較順番";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(601, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "並替方向";
			// 
			// CompareMethod1
			// 
			this.CompareMethod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompareMethod1.FormattingEnabled = true;
			this.CompareMethod1.Items.AddRange(new object[] {
																"文字列",
																"数値",
																"串刺（数値）"});
			this.CompareMethod1.Location = new System.Drawing.Point(336, 52);
			this.CompareMethod1.Name = "CompareMethod1";
			this.CompareMethod1.Size = new System.Drawing.Size(93, 20);
			this.CompareMethod1.TabIndex = 1;
			// 
			// SortDirection1
			// 
			this.SortDirection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortDirection1.FormattingEnabled = true;
			this.SortDirection1.Items.AddRange(new object[] {
																"昇順",
																"降順"});
			this.SortDirection1.Location = new System.Drawing.Point(604, 52);
			this.SortDirection1.Name = "SortDirection1";
			this.SortDirection1.Size = new System.Drawing.Size(57, 20);
			this.SortDirection1.TabIndex = 107;
			// 
			// CompareMethod2
			// 
			this.CompareMethod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompareMethod2.FormattingEnabled = true;
			this.CompareMethod2.Items.AddRange(new object[] {
																"文字列",
																"数値"});
			this.CompareMethod2.Location = new System.Drawing.Point(336, 83);
			this.CompareMethod2.Name = "CompareMethod2";
			this.CompareMethod2.Size = new System.Drawing.Size(93, 20);
			this.CompareMethod2.TabIndex = 6;
			// 
			// SortDirection2
			// 
			this.SortDirection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortDirection2.FormattingEnabled = true;
			this.SortDirection2.Items.AddRange(new object[] {
																"昇順",
																"降順"});
			this.SortDirection2.Location = new System.Drawing.Point(603, 83);
			this.SortDirection2.Name = "SortDirection2";
			this.SortDirection2.Size = new System.Drawing.Size(58, 20);
			this.SortDirection2.TabIndex = 7;
			// 
			// CompareMethod3
			// 
			this.CompareMethod3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CompareMethod3.FormattingEnabled = true;
			this.CompareMethod3.Items.AddRange(new object[] {
																"文字列",
																"数値"});
			this.CompareMethod3.Location = new System.Drawing.Point(336, 115);
			this.CompareMethod3.Name = "CompareMethod3";
			this.CompareMethod3.Size = new System.Drawing.Size(93, 20);
			this.CompareMethod3.TabIndex = 9;
			// 
			// SortDirection3
			// 
			this.SortDirection3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SortDirection3.FormattingEnabled = true;
			this.SortDirection3.Items.AddRange(new object[] {
																"昇順",
																"降順"});
			this.SortDirection3.Location = new System.Drawing.Point(603, 116);
			this.SortDirection3.Name = "SortDirection3";
			this.SortDirection3.Size = new System.Drawing.Size(58, 20);
			this.SortDirection3.TabIndex = 10;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.label8.Location = new System.Drawing.Point(632, 46);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(139, 97);
			this.label8.TabIndex = 4;
			this.label8.Text = "↓";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.Location = new System.Drawing.Point(348, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "比較方法";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.Info;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Location = new System.Drawing.Point(438, 143);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(318, 50);
			this.label10.TabIndex = 11;
			this.label10.Text = "並び替えは、オンメモリーで行いますので、極端に大きなファイルを処理するとメモリー不足になります。ファイルサイズにはご注意ください。";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(435, 23);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 13);
			this.label11.TabIndex = 9;
			this.label11.Text = "串刺グループ数";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.Location = new System.Drawing.Point(521, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 13);
			this.label12.TabIndex = 9;
			this.label12.Text = "串刺数数え方";
			// 
			// KushiNumericUpDown
			// 
			this.KushiNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.KushiNumericUpDown.Increment = new decimal(new int[] {
																		  100,
																		  0,
																		  0,
																		  0});
			this.KushiNumericUpDown.Location = new System.Drawing.Point(438, 53);
			this.KushiNumericUpDown.Maximum = new decimal(new int[] {
																		100000,
																		0,
																		0,
																		0});
			this.KushiNumericUpDown.Minimum = new decimal(new int[] {
																		100,
																		0,
																		0,
																		0});
			this.KushiNumericUpDown.Name = "KushiNumericUpDown";
			this.KushiNumericUpDown.Size = new System.Drawing.Size(61, 19);
			this.KushiNumericUpDown.TabIndex = 2;
			this.KushiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.KushiNumericUpDown.Value = new decimal(new int[] {
																	  100000,
																	  0,
																	  0,
																	  0});
			// 
			// KushiComboBox
			// 
			this.KushiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.KushiComboBox.FormattingEnabled = true;
			this.KushiComboBox.Items.AddRange(new object[] {
															   "0,1,2, , ,9",
															   "1,2,3, , ,0"});
			this.KushiComboBox.Location = new System.Drawing.Point(505, 51);
			this.KushiComboBox.Name = "KushiComboBox";
			this.KushiComboBox.Size = new System.Drawing.Size(93, 20);
			this.KushiComboBox.TabIndex = 3;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.ForeColor = System.Drawing.Color.Olive;
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.Location = new System.Drawing.Point(438, 83);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(159, 52);
			this.label13.TabIndex = 11;
			this.label13.Text = "串刺し処理は１項目のみの指定となります。\r\n";
			// 
			// UtilSimpleSort
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(776, 433);
			this.Controls.Add(this.SortDirection3);
			this.Controls.Add(this.CompareMethod3);
			this.Controls.Add(this.SortDirection2);
			this.Controls.Add(this.CompareMethod2);
			this.Controls.Add(this.KushiComboBox);
			this.Controls.Add(this.SortDirection1);
			this.Controls.Add(this.CompareMethod1);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.OutFolderTextBox);
			this.Controls.Add(this.SelectOutFolderButton);
			this.Controls.Add(this.EvaluationCautionLabel);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.FileFormatComboBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.InsertColumNumericUpDown3);
			this.Controls.Add(this.SelectedFileTextBox);
			this.Controls.Add(this.InsertColumNumericUpDown2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.KushiNumericUpDown);
			this.Controls.Add(this.InsertColumNumericUpDown1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ReadButton);
			this.Controls.Add(this.ExecuteButton);
			this.Controls.Add(this.SaveButton);
			this.Controls.Add(this.ReturnButton);
			this.Controls.Add(this.label8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "UtilSimpleSort";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "並び替え処理";
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InsertColumNumericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.KushiNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
