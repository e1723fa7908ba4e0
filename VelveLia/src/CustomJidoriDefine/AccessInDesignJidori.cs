/*
 * Reads custom name-spacing values out of two InDesign template documents and writes them to a
 * Unicode text file. GetDataFromInDesign starts or reuses the InDesign COM application, closes the
 * documents already open and turns off dialogs. It then reads the horizontal template and
 * afterwards the vertical one from DocumentFolderPath. On each page, GetJidorisuu supplies the
 * count from the frame labelled jisuu, and each character in frames labelled like 2-3 becomes a
 * keyed entry in a CustomJidoriTable. After both passes the table is written to OutFolderPath,
 * with progress, errors and completion reported through the indesignMessage event.
 */
using InDesign;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CustomJidoriDefine
{
    public class AccessInDesignJidori
    {
        /// <summary>
        /// Created on the first GetDataFromInDesign call and kept afterwards, so later runs drive
        /// the same InDesign instance instead of starting a new one.
        /// </summary>
        private InDesign.Application app;                       //インデザインアプリケーション

        /// <summary>
        /// Raised just before every return of GetDataFromInDesign, with a status of running, start
        /// failure, abnormal end or normal end, and also for each page and pass as progress.
        /// </summary>
        public event InDesignEventHandler indesignMessage;//インデザイン処理中のイベント


        /// <summary>
        /// Free text from the constructor, placed into the marker line written just before the
        /// table entries.
        /// </summary>
        private string Comment = string.Empty;

        //コンストラクタ
        public AccessInDesignJidori(string outFolderPath, string docFolderPath, string comment)
        {
            this.OutFolderPath = outFolderPath;
            this.DocumentFolderPath = docFolderPath;
            this.Comment = comment;
        }

        /// <summary>
        /// 出力ファイルテキストを出力するフォルダ名
        /// </summary>
        public string OutFolderPath { get; set; }

        /// <summary>
        /// インデザインドキュメント存在フォルダ
        /// </summary>
        public string DocumentFolderPath { get; set; }

        /// <summary>
        /// インデザインにつなぎに行き、各設定値を取得する
        /// </summary>
        public void GetDataFromInDesign()
        {
            InDesign.Documents documents;
            string orient;                                      //縦組設定の場合「T」
            // Header row, written only during the horizontal pass; its five columns match the
            // order in which each entry line is built at the end.
            string outStr = "縦横＋字取数＋姓文字数＋名文字数＋文字番号,インデント,字送り量,水平スケール,垂直スケール";
            string tmpDocFullPath;                              //字取設定のテンプレートファイル
            // Also passed as the StreamWriter append flag. It is still false when the writer is
            // created, so an existing output file is overwritten, not extended.
            bool tmpDocumentOpen = false;                       //縦組処理中かどうか（追記フラグ兼用）
            StringBuilder buff = new StringBuilder();           //CSVファイルへの書き出し用文字列
            InDesign.Document doc = null;                                //インデザインで開いたテキストドキュメントを指す
            // Gathers the entries from both passes under one key each and refuses a key it already
            // holds.
            CustomJidoriTable myjValue = new CustomJidoriTable();
            string outFullPath = string.Empty;

            // Lazy start: the COM object is only created when no instance is held yet.
            if (this.app == null)
            {
                // A null type means the ProgID is not registered, so the run ends at once with a
                // start-failure status and nothing is written.
                Type type = Type.GetTypeFromProgID("InDesign.Application.2024");
                if (type == null)
                {
                    IndesignEventArgs ee = new IndesignEventArgs("インデザインが起動できませんでした。", JidoriConst.INDESIGNSTATUS.起動失敗);
                    this.indesignMessage(this, ee);
                    return;
                }
                this.app = (InDesign.Application)Activator.CreateInstance(type);
            }
            //ドキュメントが開いていたらダイアログを出さずに閉じる。
            documents = this.app.Documents;
            // Walks the 1-based Documents collection from the end so that closing one document
            // does not shift the indexes still to visit. An exception for a single document is
            // swallowed and the loop carries on.
            for (int i = documents.Count; i > 0; i--)
            {
                try
                {
                    doc = (InDesign.Document)documents[i];
                    if (doc == null) { break; }
                    // Untitled documents are first saved into the TEMP folder so they have a path
                    // to close against.
                    if (doc.Name.IndexOf("名称未設定") >= 0)
                    {
                        doc.Save(System.Environment.GetEnvironmentVariable("TEMP") + "\\名称未設定.indd", false, string.Empty, false);
                        doc.Close(InDesign.idSaveOptions.idNo,
                            System.Environment.GetEnvironmentVariable("TEMP") + "\\名称未設定.indd", string.Empty, false);
                    }
                    else
                    {
                        doc.Close(InDesign.idSaveOptions.idNo, doc.FullName, string.Empty, false);
                    }
                }
                catch (Exception)
                {
                }
            }

            //ユーザーアクションレベルをダイアログ出さないヤツに変更
            try
            {
                // Stops InDesign from showing dialogs while the templates are opened and read.
                // Every return after this point sets the level back to interact-with-all.
                this.app.ScriptPreferences.UserInteractionLevel = InDesign.idUserInteractionLevels.idNeverInteract;
            }
            catch (Exception)
            {
            }

            // First-pass state: orientation code Y, the horizontal template path and its message.
            // The second pass rewrites all three in place.
            orient = "Y";             //横組みを指しているとき
            string tmpMessage = string.Empty;
            tmpMessage = "ドキュメントから字取り設定値の読み取りを開始します。";
            tmpDocumentOpen = false;    //横組のファイルをこれから開く       
            tmpDocFullPath = System.IO.Path.Combine(this.DocumentFolderPath, "横組字取設定.indd");     //横組ファイルの名前を設定    
            //出力ファイルの名前
            outFullPath = System.IO.Path.Combine(OutFolderPath, "カスタム字取設定値.txt");

            doc = null;                                 //開いたファイルへの参照       
            // The writer stays open across both passes. Table lines are written only after both
            // documents have been read, so an early return leaves at most the header line in the
            // file.
            using (StreamWriter csvWriter =
                new StreamWriter(outFullPath, tmpDocumentOpen, Encoding.Unicode))
            {
                for (int i = 0; i < 2; i++) //縦横２回繰り返す
                {
                    if (i == 1)             //こちらは縦組み
                    {
                        tmpDocumentOpen = true;     //縦組ファイルを開く
                        // Derives the vertical template path from the horizontal one, e.g.
                        // 横組字取設定.indd becomes 縦組字取設定.indd.
                        tmpDocFullPath = tmpDocFullPath.Replace("横", "縦");    //ファイルの名前
                        tmpMessage = tmpMessage.Replace("横", "縦");            //ステータスに表示                           
                        orient = "T";         //縦組みを指している            
                    }

                    try
                    {
                        // Opened without a window. If opening fails, dialogs are restored, the
                        // writer is closed and the run ends with an abnormal-end status.
                        doc = (InDesign.Document)this.app.Open(tmpDocFullPath, false, InDesign.idOpenOptions.idDefault);   //字取設定ファイルを開いた
                    }
                    catch (Exception)
                    {
                        //ユーザーアクションレベルをダイアログを出す設定に戻す
                        try
                        {
                            this.app.ScriptPreferences.UserInteractionLevel = InDesign.idUserInteractionLevels.idInteractWithAll;
                        }
                        catch (Exception)
                        {
                        }
                        csvWriter.Close();
                        csvWriter.Dispose();
                        IndesignEventArgs aa = new IndesignEventArgs("ドキュメントファイルが開けませんでした。", JidoriConst.INDESIGNSTATUS.異常終了);
                        this.indesignMessage(this, aa);
                        return;

                    }

                    IndesignEventArgs ee;               //メッセージ通知用
                    ee = new IndesignEventArgs(tmpMessage, JidoriConst.INDESIGNSTATUS.実行中);
                    this.indesignMessage(this, ee);

                    Pages docPages = doc.Pages;                 //ドキュメントのページ集合
                    // Still false only in the first pass, so the header appears once at the top of
                    // the file.
                    if (tmpDocumentOpen == false)
                    {
                        buff.Append(outStr);
                        //見出し行の出力
                        csvWriter.WriteLine(buff.ToString());   //１行書き込み
                    }

                    // Pages are 1-based in the object model. The count text is read per page, so
                    // each page's frames use that page's own jisuu value.
                    for (int j = 1; j <= docPages.Count; j++)     //全ページ回す
                    {
                        //ページに当ててある字数マスタを取得
                        string jisuu = GetJidorisuu((InDesign.Page)docPages[j]);

                        if (i == 0)        //最初は、横組み
                        {
                            ee = new IndesignEventArgs("横組み：" + j.ToString() + "/" + docPages.Count.ToString() + "ページ", JidoriConst.INDESIGNSTATUS.実行中);
                            this.indesignMessage(this, ee);
                        }
                        else                //２回目は、縦組みを処理している         
                        {
                            ee = new IndesignEventArgs("縦組み：" + j.ToString() + "/" + docPages.Count.ToString() + "ページ", JidoriConst.INDESIGNSTATUS.実行中);
                            this.indesignMessage(this, ee);
                        }

                        TextFrames docTF = ((InDesign.Page)docPages[j]).TextFrames;          //ページ上にあるテキストフレーム

                        for (int k = docTF.Count; k >= 1; k--)        //逆順で回すのは移動やリサイズで、参照情報が変わるらしいから//全テキストフレームを回す。
                        {
                            TextFrame tframe = (TextFrame)docTF[k];                    //各テキストフレーム                          
                            // Frames with no label are ignored, and the frame labelled jisuu is
                            // skipped because it only supplies the count.
                            if (!string.IsNullOrEmpty(tframe.Label))    //ラベルにかかれている名前
                            {
                                if (tframe.Label != "jisuu")           //字取数のテキストフレームではない
                                {
                                    // The indent comes from the frame's story, so every character
                                    // of one frame shares the same indent value.
                                    string jiage = tframe.ParentStory.LeftIndent.ToString();        //字下げ位置を取得
                                    var chs = tframe.Characters;                    //文字の集合
                                    buff.Remove(0, buff.Length);                    //バッファクリア

                                    // Characters are 1-based, and s becomes the character number
                                    // at the end of the key.
                                    for (int s = 1; s <= chs.Count; s++)          //対象テキストフレーム上の文字数分まわす
                                    {
                                        InDesign.Character cc = (InDesign.Character)chs[s];             //１文字
                                        string[] kn = tframe.Label.Split('-');      //ラベル文字列を分割・姓と名に分割
                                        // Only labels that split into exactly two parts on '-'
                                        // count: 2-3 qualifies, while 2 or 2-3-1 adds nothing. Key
                                        // example, horizontal pass, page count 10, label 2-3,
                                        // third character: Y + 10 + 2 + 3 + 3 gives Y10233.
                                        if (kn != null && kn.Length == 2)           //正しく分割できた場合のみテーブルに入れる
                                        {

                                            //キー文字列を作成
                                            //全部つなげる
                                            //横縦文字字取り数＋(姓文字数)＋(名文字数)＋(文字番号)
                                            string key = orient + jisuu + kn[0] + kn[1] + s.ToString();

                                            //CSVファイルのデータ集合へ書き出し
                                            buff.Append(key + ",");
                                            buff.Append(jiage + ",");           //字下げ値                                 
                                                                                //文字取り値
                                            buff.Append(cc.Tracking.ToString() + ",");
                                            buff.Append(cc.HorizontalScale.ToString() + ",");               //横の文字の縮小拡大率
                                            buff.Append(cc.VerticalScale.ToString()); //縦の文字の縮小拡大率

                                            // Builds the table entry whose indent, tracking and
                                            // both scales are written out after both passes.
                                            var dd = new JidoriChar1((double)tframe.ParentStory.LeftIndent, cc.Tracking, cc.HorizontalScale, cc.VerticalScale);

                                            // A repeated key stops the whole run. The writer is
                                            // closed, dialogs are restored, and the key and page
                                            // number are reported with an abnormal-end status.
                                            if (!myjValue.SetJidoriValue(key, dd))   //同一キーが既にあるとfalseが返る
                                            {
                                                csvWriter.Close();
                                                csvWriter.Dispose();
                                                this.app.ScriptPreferences.UserInteractionLevel = InDesign.idUserInteractionLevels.idInteractWithAll;
                                                IndesignEventArgs qq = new IndesignEventArgs(key + "には、同一キーが存在します。" + j.ToString() + "ページ", JidoriConst.INDESIGNSTATUS.異常終了);
                                                this.indesignMessage(this, qq);
                                                return;

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //字取設定値ファイル中の値の取得は終了
                    try
                    {
                        // Closed without saving, so reading never changes the template. A failure
                        // ends the run with an error naming the template path.
                        doc.Close(InDesign.idSaveOptions.idNo, doc.FullName, string.Empty, false);         //字取設定値ドキュメントを閉じる

                    }
                    catch (Exception)
                    {
                        csvWriter.Close();
                        csvWriter.Dispose();
                        this.app.ScriptPreferences.UserInteractionLevel = InDesign.idUserInteractionLevels.idInteractWithAll;
                        IndesignEventArgs ww = new IndesignEventArgs("ドキュメントがクローズ出来ません。: " + tmpDocFullPath, JidoriConst.INDESIGNSTATUS.異常終了);
                        this.indesignMessage(this, ww);
                        return;
                    }
                    //読み込み終了
                    if (i == 0)
                    {
                        // Reports the end of the current pass before the loop moves on to the
                        // vertical template or to writing.
                        IndesignEventArgs qq = new IndesignEventArgs("横組み設定値の読み取りを終了しました。", JidoriConst.INDESIGNSTATUS.実行中);
                        this.indesignMessage(this, qq);
                    }
                    else
                    {
                        IndesignEventArgs qq = new IndesignEventArgs("縦組み設定値の読み取りを終了しました。", JidoriConst.INDESIGNSTATUS.実行中);
                        this.indesignMessage(this, qq);
                    }

                }

                //ファイルに書き出す
                IndesignEventArgs zz;
                zz = new IndesignEventArgs("読み取った値をファイルに書き出します。", JidoriConst.INDESIGNSTATUS.実行中);
                this.indesignMessage(this, zz);

                // Marker line after the header, holding the application's product version and the
                // constructor's comment. One line per table entry follows, with the same five
                // columns as the header.
                csvWriter.WriteLine("<カスタム人名字取り:" + System.Windows.Forms.Application.ProductVersion.ToString() + "=>" + Comment + ">");
                foreach (KeyValuePair<string, JidoriChar1> kvp in myjValue.jidoritbl)
                {
                    csvWriter.WriteLine(kvp.Key + "," + kvp.Value.Indent.ToString() + "," + kvp.Value.Jiokuri.ToString() + "," + kvp.Value.Hscale.ToString() + "," + kvp.Value.Vscale.ToString());
                }

                csvWriter.Close();
                csvWriter.Dispose();
            }
            try
            {
                // Turns dialogs back on before the final success status is raised.
                this.app.ScriptPreferences.UserInteractionLevel = InDesign.idUserInteractionLevels.idInteractWithAll;

            }
            catch (Exception)
            {
            }
            IndesignEventArgs e;
            e = new IndesignEventArgs("正常終了しました。", JidoriConst.INDESIGNSTATUS.正常終了);
            this.indesignMessage(this, e);
            return;
        }

        /// <summary>
        /// 対象ページに貼り付けてある文字取り数元ラベルからそれを返す
        /// </summary>
        /// <param name="myPage">今処理しているページ</param>
        /// <returns>文字取り数</returns>
        private string GetJidorisuu(InDesign.Page myPage)
        {
            // Scans from the last frame, so if a page holds several jisuu frames, the
            // highest-indexed one wins. A page without one yields an empty string, which leaves
            // the count out of every key on that page.
            TextFrames docTF = myPage.TextFrames;
            for (int k = docTF.Count; k >= 1; k--)        //逆順で回すのは移動やリサイズで、参照情報が変わるらしいから//全テキストフレームを回す。
            {
                InDesign.TextFrame tframe = (InDesign.TextFrame)docTF[k];                    //各テキストフレーム                          
                if (!string.IsNullOrEmpty(tframe.Label))    //ラベルにかかれている名前
                {
                    if (tframe.Label == "jisuu")           //字取数のテキストフレーム
                    {
                        // The frame's contents are returned as text, unchanged, and become the
                        // count part of each key.
                        return (string)tframe.Contents;
                    }
                }
            }
            return string.Empty;
        }
    }
}
