/*
 * Turns a text value into InDesign content inside one table cell. InsertString first normalizes
 * the input into an XML document whose root is a tablecell element. It then applies any frame,
 * table or cell style named on that root and feeds each p, para or paragraph child to
 * InsertParagraph. InsertParagraph writes the child's text, or hands its mixed nodes to ParseNode,
 * at the cell's last insertion point, then styles the paragraphs this produced. The
 * kakomiPostSpace and usetex fields are shared state: kakomiPostSpace is cleared once per call,
 * usetex is reset before each paragraph, and both are read after InsertParagraph returns.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using InDesign;
using Microsoft.CSharp.RuntimeBinder;
using System.IO;
using System.Windows.Forms;

namespace VelveLia
{
    public partial class SpicyTagCellInsert
    {
        /// <summary>
        /// CellにXMLを流し込む
        /// </summary>
        public static bool InsertString(InDesign.Application app, InDesign.Document myDoc, InDesign.TextFrame myTextFrame, InDesign.Table mytable, InDesign.Assets myAssets, tagDataParam RecCont, InDesign.Cell myCell, string data, System.IO.StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            // Null or empty data counts as success and leaves the cell untouched.
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }

            // bIgnore means the input is already a full XML document, isMulti means it already
            // carries its own tablecell root, and bModify means it is plain text that must be
            // split and wrapped.
            bool bIgnore = false;
            bool isMulti = false;
            kakomiPostSpace.Clear();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string[] splitStrings = null;

            bool bModify = false;
            int paraMode = 0;

            // Input that opens with an exact paragraph, para or p start tag falls through with all
            // flags false, so it is later wrapped in a tablecell root and appended unchanged; the
            // strict greater-than test sends data consisting of the bare tag alone to the
            // plain-text branch.
            if (data.Length > XmlConst.enumTagStringList.paragraph.ToString().Length + 2 &&
                data.Substring(0, XmlConst.enumTagStringList.paragraph.ToString().Length + 2) == "<" + XmlConst.enumTagStringList.paragraph.ToString() + ">")
            {

            }
            else if (data.Length > XmlConst.enumTagStringList.para.ToString().Length + 2 &&
                data.Substring(0, XmlConst.enumTagStringList.para.ToString().Length + 2) == "<" + XmlConst.enumTagStringList.para.ToString() + ">")
            {

            }
            else if (data.Length > XmlConst.enumTagStringList.p.ToString().Length + 2 &&
                data.Substring(0, XmlConst.enumTagStringList.p.ToString().Length + 2) == "<" + XmlConst.enumTagStringList.p.ToString() + ">")
            {
            }
            else if (data.Length > "<?xml".Length &&
                data.Substring(0, "<?xml".Length) == "<?xml")
            {
                //追加文がないのでそのままXMLとして流し込む。
                bIgnore = true;
            }
            else if (data.Length > XmlConst.enumTagStringList.tablecell.ToString().Length + 1 &&
                data.Substring(0, XmlConst.enumTagStringList.tablecell.ToString().Length + 1) == "<" + XmlConst.enumTagStringList.tablecell.ToString())
            {
                isMulti = true;
            }
            else
            {
                //タグが付けられていない場合、"↑"で分割し、前後に<p>, </p>を付ける
                if (data.IndexOf("<paragraph") >= 0)
                {
                    paraMode = 2;
                }
                else if (data.IndexOf("<para") >= 0)
                {
                    paraMode = 1;
                }
                //改行を置換
                data = data.Replace("\r\n", "↑");
                data = data.Replace("\r", "↑");

                //"↑"で分割
                splitStrings = data.Split('↑');
                bModify = true;
            }

            //無視しないときはXMLとして流し込む文字を追加する。
            if (!bIgnore)
            {
                // The declaration, an optional reference prefix from GetRefString, and the root
                // tag are assembled in this order so the parser sees one well-formed document.
                sb.Append("<?xml version=\"1.0\" encoding=\"unicode\" standalone=\"yes\" ?>");
                sb.Append(ConvertJittaiSansyoToJittai.GetRefString(XmlConst.enumTagStringList.tablecell.ToString()));
                if (!isMulti)
                {
                    //セルの格納で想定するXMLの開始タグを定義する。
                    sb.Append("<" + XmlConst.enumTagStringList.tablecell.ToString() + ">");
                }
                if (bModify)
                {
                    //XMLタグで始まらない場合でタグ付けがされていない場合
                    for (int i = 0; i < splitStrings.Length; i++)
                    {
                        // A segment that already starts with "<p" (which also matches "<para" and
                        // "<paragraph") is taken as tagged and appended as-is; every other segment
                        // is wrapped in the tag chosen by paraMode, and ↓ inside any segment
                        // becomes a newline.
                        if (splitStrings[i].IndexOf("<p") == 0)
                        {
                            sb.Append(splitStrings[i].Replace('↓', '\n'));
                        }
                        else if (paraMode == 1)
                        {
                            sb.Append("<" + XmlConst.enumTagStringList.para.ToString() + ">" + splitStrings[i].Replace('↓', '\n') + "</" + XmlConst.enumTagStringList.para.ToString() + ">");
                        }
                        else if (paraMode == 2)
                        {
                            sb.Append("<" + XmlConst.enumTagStringList.paragraph.ToString() + ">" + splitStrings[i].Replace('↓', '\n') + "</" + XmlConst.enumTagStringList.paragraph.ToString() + ">");
                        }
                        else
                        {
                            sb.Append("<" + XmlConst.enumTagStringList.p.ToString() + ">" + splitStrings[i].Replace('↓', '\n') + "</" + XmlConst.enumTagStringList.p.ToString() + ">");
                        }
                    }
                }
                else
                {
                    //タグで始まっている場合
                    sb.Append(data);
                }

                if(!isMulti)
                {
                    sb.Append("</" + XmlConst.enumTagStringList.tablecell.ToString() + ">");
                }
            }
            else
            {
                sb.Append(data);
            }

            // Any exception, from parsing or from an InDesign call, turns into a false result;
            // content already written to the cell before the failure stays there.
            try
            {
                //XMLをパースする
                XDocument xmlDoc = XDocument.Parse(sb.ToString(), LoadOptions.PreserveWhitespace);
                // Root attributes style the surroundings rather than the text: framestyle goes to
                // the text frame, tablestyle to the table and style to the cell. A name the
                // document lookup cannot resolve is skipped without error.
                if (xmlDoc.Root.HasAttributes)
                {
                    //cell用
                    //文字フレームスタイル
                    string frameStyleName = GetAttribute(xmlDoc.Root, XmlConst.attributeName.framestyle.ToString());
                    //テーブルスタイル
                    string tableStyleName = GetAttribute(xmlDoc.Root, XmlConst.attributeName.tablestyle.ToString());
                    //セルスタイル
                    string cellStyleName = GetAttribute(xmlDoc.Root, XmlConst.attributeName.style.ToString());
                    if (!string.IsNullOrEmpty(frameStyleName))
                    {
                        InDesign.ObjectStyle objStyle = Util.GetObjectStyle(myDoc, frameStyleName);
                        if (objStyle != null)
                        {
                            myTextFrame.AppliedObjectStyle = objStyle;
                        }
                    }
                    if (!string.IsNullOrEmpty(tableStyleName))
                    {
                        InDesign.TableStyle tableStyle = Util.GetTableStyle(myDoc, tableStyleName);
                        if (tableStyle != null)
                        {
                            mytable.AppliedTableStyle = tableStyle;
                        }
                    }
                    if (!string.IsNullOrEmpty(cellStyleName))
                    {
                        InDesign.CellStyle cellStyle = Util.GetCellStyle(myDoc, cellStyleName);
                        if (cellStyle != null)
                        {
                            myCell.AppliedCellStyle = cellStyle;
                        }
                    }
                }
                int nParaCount = 0;
                // Only direct child elements of the root are visited, so bare text directly under
                // tablecell is dropped.
                foreach (XElement xe in xmlDoc.Root.Elements())
                {
                    // A paragraph return is appended before every element after the first written
                    // paragraph, including elements that are not paragraphs and are otherwise
                    // ignored.
                    if (nParaCount > 0)
                    {
                        InDesign.InsertionPoints insPoints = myCell.InsertionPoints;
                        // Index -1 addresses the last insertion point, so the return always goes
                        // at the end of the cell's text.
                        dynamic myIns = insPoints[-1];
                        InDesign.InsertionPoint iIns = (InDesign.InsertionPoint)myIns;

                        iIns.Contents = "\r";
                    }

                    if (xe.Name.LocalName == XmlConst.enumTagStringList.p.ToString() ||
                        xe.Name.LocalName == XmlConst.enumTagStringList.para.ToString() ||
                        xe.Name.LocalName == XmlConst.enumTagStringList.paragraph.ToString())
                    {
                        // usetex is cleared here so that, after InsertParagraph returns, it
                        // reports only what happened while inserting this one paragraph.
                        usetex = false;
                        //解析し終わった段落を回す
                        if (!InsertParagraph(app, myDoc, myAssets, RecCont, myCell, xe, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori))
                        {
                            // The spacing recorded in kakomiPostSpace is removed on the failure
                            // path too, before returning false.
                            Util.DeleteKakomiSpace(myCell, kakomiPostSpace);
                            return false;
                        }
                        Util.DeleteKakomiSpace(myCell, kakomiPostSpace);
                        nParaCount++;

                        //texを使った場合はtexが入っていた段落の行中挿絵の位置を調整する
                        if (usetex)
                        {
                            InDesign.Paragraph p;
                            // The cell's last paragraph is the one just written, because every
                            // insertion goes to the end of the cell.
                            p = (InDesign.Paragraph)myCell.Paragraphs.LastItem();
                            
                            if (p.CharacterAlignment == InDesign.idCharacterAlignment.idAlignEmCenter ||
                                p.CharacterAlignment == InDesign.idCharacterAlignment.idAlignEmTop ||
                                p.CharacterAlignment == InDesign.idCharacterAlignment.idAlignEmBottom)
                            {
                                //行中挿絵再位置処理アンカー指定
                                Util.AnchordTexImageVerticalAlign(p);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one paragraph element at the end of the cell and, when the element has
        /// attributes, styles the paragraphs the insertion added. It returns false as soon as
        /// ParseNode fails for any child; in that case no attribute styling is applied.
        /// </summary>
        private static bool InsertParagraph(InDesign.Application app, Document myDoc, Assets myAssets, tagDataParam RecCont, Cell myCell, XElement para, System.IO.StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            //挿入する前にドロップキャップの挿入がされているかの判定に段落数を利用する
            int prevParaCount = (myCell.Paragraphs != null) ? myCell.Paragraphs.Count : 0;

            InDesign.InsertionPoints insPoints = myCell.InsertionPoints;
            dynamic myIns = insPoints[-1];
            InDesign.InsertionPoint iIns = (InDesign.InsertionPoint)myIns;

            //XMLの要素が１つもなかった場合はstringをそのまま入れる
            if (!para.IsEmpty && para.HasElements)
            {
                foreach (XNode child in para.Nodes())
                {
                    //解析する要素
                    if (!ParseNode(app, myDoc, myAssets, RecCont, myCell, child, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori))
                    {
                        return false;
                    }
                }
            }
            else
            {
                iIns.Contents = para.Value;
            }
            //同じ段落の中に記されていたらドロップキャップをつくる
            if (para.HasAttributes)
            {
                //ドロップキャップの属性を指定
                string lines = GetAttribute(para, XmlConst.attributeName.dropcaplines.ToString());
                string chars = GetAttribute(para, XmlConst.attributeName.dropcapchars.ToString());
                string styleName = GetAttribute(para, XmlConst.attributeName.dropcapstyle.ToString());
                string paraStyleName = GetAttribute(para, XmlConst.attributeName.name.ToString());
                string align = GetAttribute(para, XmlConst.attributeName.align.ToString());
                InDesign.ParagraphStyle paraStyle = null;
                if (!string.IsNullOrEmpty(paraStyleName))
                {
                    //もし段落スタイルが掛けていたらその設定を追加
                    paraStyle = Util.GetParagraphStyle(myDoc, paraStyleName);
                }

                //新しく挿入した段落にドロップキャップスタイルを反映
                InDesign.Paragraphs paras = myCell.Paragraphs;
                // Paragraphs are styled only when the count grew. The loop runs from the old count
                // plus one up to the new count, so with 2 before and 4 after it styles paragraphs
                // 3 and 4.
                if (paras.Count > prevParaCount)
                {
                    for (int i = prevParaCount + 1; i <= paras.Count; i++)
                    {
                        InDesign.Paragraph thisPara = paras[i];
                        if (paraStyle != null)
                        {
                            // The second argument false keeps existing local overrides instead of
                            // clearing them, and the alignment below is set after the style so an
                            // explicit align value takes precedence.
                            thisPara.ApplyParagraphStyle(paraStyle, false);
                        }
                        if (!string.IsNullOrEmpty(align))
                        {
                            switch (XmlConst.getHorizontalAlignment(align))
                            {
                                case XmlConst.horizontalAlign.左揃え:
                                    thisPara.Justification = InDesign.idJustification.idLeftAlign;
                                    break;
                                case XmlConst.horizontalAlign.中央揃え:
                                    thisPara.Justification = InDesign.idJustification.idCenterAlign;
                                    break;
                                case XmlConst.horizontalAlign.右揃え:
                                    thisPara.Justification = InDesign.idJustification.idRightAlign;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行左:
                                    thisPara.Justification = InDesign.idJustification.idLeftJustified;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行中央:
                                    thisPara.Justification = InDesign.idJustification.idCenterJustified;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行右:
                                    thisPara.Justification = InDesign.idJustification.idRightJustified;
                                    break;
                                case XmlConst.horizontalAlign.両端揃え:
                                    thisPara.Justification = InDesign.idJustification.idFullyJustified;
                                    break;
                                case XmlConst.horizontalAlign.ノド元に向って整列:
                                    thisPara.Justification = InDesign.idJustification.idToBindingSide;
                                    break;
                                case XmlConst.horizontalAlign.ノド元から整列:
                                    thisPara.Justification = InDesign.idJustification.idAwayFromBindingSide;
                                    break;
                                // An align value that maps to no listed case leaves the
                                // justification the paragraph style gave.
                                default:
                                    break;
                            }
                        }

                        int nChars;
                        int nLines;
                        // Drop caps are set only when both counts are present, numeric and greater
                        // than zero, so dropcapchars="2" with dropcaplines="3" applies, but a
                        // value of "0" or "x" in either skips both.
                        if (!string.IsNullOrEmpty(chars) && !string.IsNullOrEmpty(lines) &&
                            int.TryParse(chars, out nChars) && nChars > 0 &&
                            int.TryParse(lines, out nLines) && nLines > 0)
                        {
                            thisPara.DropCapCharacters = (short)nChars;
                            thisPara.DropCapLines = (short)nLines;
                            //文字スタイルを指定
                            if (!string.IsNullOrEmpty(styleName))
                            {
                                // The drop cap character style is applied only when drop caps were
                                // set and the named style exists in the document.
                                InDesign.CharacterStyle ds = Util.GetCharStyle(myDoc, styleName);
                                if (ds != null)
                                {
                                    thisPara.DropCapStyle = ds;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
