/*
 * Turns a tagged or plain text string into paragraphs appended to the end of a story laid on a
 * path, and styles the line and each new paragraph from XML attributes. InsertString works out the
 * input format, wraps it where needed into one XML document with a pathtext root, and parses it.
 * It then hands each p, para or paragraph child to InsertParagraph, which feeds child nodes to
 * ParseNode. It then applies the paragraph style, alignment and drop caps to the paragraphs that
 * insertion created. The static kakomiPostSpace and usetex fields are shared state that is reset
 * and read around each paragraph.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using VelveLia;
using InDesign;
using static VelveLia.XmlConst;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using Application = InDesign.Application;
using DataFormats = System.Windows.Forms.DataFormats;
using Rectangle = InDesign.Rectangle;
namespace VelveLia
{
    /// <summary>空テキストパス単位の埋め込み</summary>
    public partial class SpicyTagTextPathInsert
    {
        /// <summary>
        /// Returns true at once for null or empty data, without touching the story. Returns false
        /// if the built XML does not parse or a paragraph fails. Paragraphs inserted before a
        /// failure stay in the story. The ref counters are passed through unchanged to every
        /// InsertParagraph call.
        /// </summary>
        public static bool InsertString(Application app, Document myDoc, Assets myAssets, tagDataParam RecCont, Story myStory,
            GraphicLine myGraphicLine, string data, string xmlPath, StreamWriter logWri,
            int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            // Nothing to insert, so this counts as success.
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }

            bool isXmlMode = false;
            bool hasPathTextElement = false;
            // Clears the shared list before any paragraph is handled, so DeleteKakomiSpace below
            // only sees entries from this call.
            kakomiPostSpace.Clear();

            StringBuilder sb = new StringBuilder();
            string[] lineArray = null;
            bool isLineArray = false;
            int isParaMode = 0;

            // Prefix checks need the exact opening tag, so a tag with attributes such as
            // "<paragraph name=...>" falls through to the later branches. In these three branches
            // all flags stay false, so the text is wrapped in a bare pathtext element as one
            // block.
            if (
                data.Length > "paragraph".Length + 2 &&
                data.Substring(0, "paragraph".Length + 2) == "<paragraph>"
                )
            {
                // 独自パラグラフ形式XML
            }
            else if (
                data.Length > "para".Length + 2 &&
                data.Substring(0, "para".Length + 2) == "<para>" // 標準パラグラフ形式XML
                )
            {
                // 標準パラグラフ形式XML
            }
            else if (
                data.Length > "p".Length + 2 &&
                data.Substring(0, "p".Length + 2) == "<p>"// 標準段落形式XML
                )
            {
                // 標準段落形式XML
            }
            else
            {
                // Raw XML is only used when a file path is also given, and the document is then
                // loaded from xmlPath rather than from data.
                if (!string.IsNullOrEmpty(xmlPath) &&
                    data.Length > "<?xml".Length &&
                    data.Substring(0, "<?xml".Length) == "<?xml"
                    )
                {
                    // 生XML形式
                    isXmlMode = true;
                    hasPathTextElement = true;
                }
                else if (
                    data.Length > "pathtext".Length + 1 &&
                    data.Substring(0, "pathtext".Length + 1) == "<pathtext"
                    )
                {
                    // 標準範囲Pathタグ
                    hasPathTextElement = true;
                }
                else
                {
                    // 文字列で段落挿入
                    if (data.IndexOf("<paragraph") >= 0)
                    {
                        // "<paragraph" is tested before "<para" because "<para" also matches
                        // inside "<paragraph". With the order reversed, paragraph input would be
                        // wrapped as para.
                        isParaMode = 2;
                    }
                    else if (data.IndexOf("<para") >= 0)
                    {
                        isParaMode = 1;
                    }
                    // Both CRLF and a lone CR become the split marker, but a lone LF is not a line
                    // break here and stays inside its line. For example, "A\r\nB" becomes "A↑B",
                    // splits to ["A","B"] and ends as "<p>A</p><p>B</p>" in the default mode.
                    data = data.Replace("\r\n", "↑");
                    data = data.Replace("\r", "↑");
                    lineArray = data.Split('↑');
                    isLineArray = true;
                }
            }

            if (!isXmlMode)
            {
                // The output of GetRefString for pathtext sits between the declaration and the
                // root element, so the parse below sees it before any content.
                sb.Append("<?xml version=\"1.0\" encoding=\"unicode\" standalone=\"yes\" ?>");
                sb.Append(ConvertJittaiSansyoToJittai.GetRefString("pathtext"));
                // Input that starts with its own pathtext tag already supplies the root, so it
                // gets no extra wrapper.
                if (!hasPathTextElement)
                {
                    sb.Append("<pathtext>");// 属性無しのタグの場合は補完しておく
                }

                if (isLineArray)
                {
                    for (int i = 0; i < lineArray.Length; i++)
                    {
                        // A line that already starts with "<p" (p, para, paragraph or pathtext) is
                        // taken as markup and copied as is. Only plain lines get the wrapping tag
                        // chosen by isParaMode.
                        if (lineArray[i].IndexOf("<p") == 0)
                        {
                            sb.Append(lineArray[i].Replace('↓', '\n'));
                        }
                        else
                        {
                            if (isParaMode == 1)
                                sb.Append("<para>" + lineArray[i].Replace('↓', '\n') + "</para>");
                            else if (isParaMode == 2)
                                sb.Append("<paragraph>" + lineArray[i].Replace('↓', '\n') + "</paragraph>");
                            else
                                sb.Append("<p>" + lineArray[i].Replace('↓', '\n') + "</p>");
                        }
                    }
                }
                else
                {
                    // Only removes a marker that sits between two tags, so it does not turn into a
                    // text node between elements.
                    sb.Append(data.Replace(">↑<",
                                           "><"));// タグ間の改行は無視させる
                }

                if (!hasPathTextElement)
                {
                    sb.Append("</pathtext>");// 属性無しのタグの場合は補完しておく
                }
            }

            // XML形式の場合
            XDocument xdocument = null;
            try
            {
                if (!isXmlMode)
                {
                    // Whitespace is preserved so spaces and line breaks inside text nodes reach
                    // the story unchanged.
                    xdocument = XDocument.Parse(sb.ToString(), LoadOptions.PreserveWhitespace);
                }
                else
                {
                    xdocument = XDocument.Load(xmlPath, LoadOptions.PreserveWhitespace);
                }
            }
            catch (Exception)
            {
                // A parse or load error ends the call before the story or the line is changed.
                return false;
            }

            if (xdocument.Root.HasAttributes)
            {
                // A linestyle attribute on the root sets the object style of the path line. It
                // also sets the style's paragraph style at the story end, unless that style is the
                // "no paragraph style" entry.
                string stylename = GetAttribute(xdocument.Root, "linestyle");
                if (!string.IsNullOrEmpty(stylename))
                {
                    ObjectStyle st = Util.GetObjectStyle(myDoc, stylename);
                    if (st != null)
                    {
                        myGraphicLine.AppliedObjectStyle = st;
                        ParagraphStyle pst = (ParagraphStyle)st.AppliedParagraphStyle;
                        if (pst.Name != "[段落スタイルなし]")
                        {
                            myStory.InsertionPoints[-1].AppliedParagraphStyle = pst;
                        }
                    }
                }
            }

            // Only p, para and paragraph children are inserted. Any other element directly under
            // the root is skipped.
            foreach (XElement xnode in xdocument.Root.Elements())
            {
                if (xnode.Name.LocalName == "p"
                    || xnode.Name.LocalName == "para"
                    || xnode.Name.LocalName == "paragraph"
                    )
                {
                    // Reset before each paragraph so the check after it only reflects this
                    // paragraph.
                    usetex = false; // TeX画像を配置したかどうかをリセットする
                    if (!InsertParagraph(app, myDoc, myAssets, RecCont, myStory, myGraphicLine, xnode, logWri,
                            nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori))
                    {
                        // The spaces are removed on both the failure and the success path, so a
                        // failed paragraph leaves none of them in the story.
                        Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                        return false;
                    }
                    Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                    // Ends the paragraph so the next one starts in a new paragraph and gets its
                    // own formatting in InsertParagraph.
                    myStory.InsertionPoints[-1].Contents = "\r";
                    if (usetex)
                    {
                        // The vertical adjustment is only made for em-box center, top or bottom
                        // alignment. Other alignments leave the paragraph as it is.
                        Paragraph para = (Paragraph)myStory.Paragraphs.LastItem();
                        if (para.CharacterAlignment == idCharacterAlignment.idAlignEmCenter ||
                           para.CharacterAlignment == idCharacterAlignment.idAlignEmTop ||
                           para.CharacterAlignment == idCharacterAlignment.idAlignEmBottom)
                        {
                            // TeX画像のベースライン調整
                            Util.AnchordTexImageVerticalAlign(para);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Appends one paragraph element at the end of the story, then formats every paragraph
        /// added during the call. Returns false as soon as ParseNode fails, before any formatting
        /// is applied.
        /// </summary>
        private static bool InsertParagraph(Application app, Document myDoc, Assets myAssets, tagDataParam RecCont, Story myStory,
            GraphicLine myGraphicLine, XElement para, StreamWriter logWri,
            int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            // The count before insertion marks where the new paragraphs begin, for the attribute
            // step below.
            int originalparacount = 0;
            if (myStory.Paragraphs != null)
            {
                originalparacount = myStory.Paragraphs.Count;
            }
            // The end-of-story insertion point is taken before any child is inserted.
            InsertionPoint apt = myStory.InsertionPoints[-1];

            #region childrennode
            // With child elements, every node in order, text nodes included, goes through
            // ParseNode. An element that has only text, or is empty, writes its Value directly,
            // which is an empty string when the element is empty.
            if (!para.IsEmpty && para.HasElements)
            {
                foreach (XNode node in para.Nodes())
                {
                    if (!ParseNode(app, myDoc, myAssets, RecCont, myStory, node, logWri,
                            nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori))
                    {
                        return false;
                    }
                }
            }
            else
            {
                apt.Contents = para.Value;
            }
            #endregion

            if (para.HasAttributes)
            {
                string dropCaplines = GetAttribute(para, "dropcaplines");
                string dropChars = GetAttribute(para, "dropcapchars");
                string dropCapstyle = GetAttribute(para, "dropcapstyle");
                string style = GetAttribute(para, "name");
                string align = GetAttribute(para, "align");
                ParagraphStyle pst = null;
                if (!string.IsNullOrEmpty(style))
                {
                    pst = Util.GetParagraphStyle(myDoc, style);
                }

                Paragraphs paras = myStory.Paragraphs;
                // Formats only paragraphs past the earlier count. For example, with 3 before and 5
                // after, indices 4 and 5 are styled. If the count did not grow, no attribute is
                // applied.
                if (paras.Count > originalparacount)
                {
                    for (int index = originalparacount + 1; index <= paras.Count; index++)
                    {
                        Paragraph rangeTemp = (Paragraph)paras[index];
                        if (pst != null)
                        {
                            // The false argument is passed through to ApplyParagraphStyle for each
                            // new paragraph.
                            rangeTemp.ApplyParagraphStyle(pst, false);
                        }

                        if (!string.IsNullOrEmpty(align))
                        {
                            // An align value that maps to none of these cases keeps the
                            // paragraph's current justification.
                            switch (XmlConst.getHorizontalAlignment(align))
                            {
                                case XmlConst.horizontalAlign.左揃え:
                                    rangeTemp.Justification = idJustification.idLeftAlign;
                                    break;
                                case XmlConst.horizontalAlign.中央揃え:
                                    rangeTemp.Justification = idJustification.idCenterAlign;
                                    break;
                                case XmlConst.horizontalAlign.右揃え:
                                    rangeTemp.Justification = idJustification.idRightAlign;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行左:
                                    rangeTemp.Justification = idJustification.idLeftJustified;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行中央:
                                    rangeTemp.Justification = idJustification.idCenterJustified;
                                    break;
                                case XmlConst.horizontalAlign.均等配置最終行右:
                                    rangeTemp.Justification = idJustification.idRightJustified;
                                    break;
                                case XmlConst.horizontalAlign.両端揃え:
                                    rangeTemp.Justification = idJustification.idFullyJustified;
                                    break;
                                case XmlConst.horizontalAlign.ノド元に向って整列:
                                    rangeTemp.Justification = idJustification.idToBindingSide;
                                    break;
                                case XmlConst.horizontalAlign.ノド元から整列:
                                    rangeTemp.Justification = idJustification.idAwayFromBindingSide;
                                    break;
                                default:
                                    break;
                            }
                        }

                        int chars, lines;
                        // Drop caps are set only when both dropcapchars and dropcaplines parse as
                        // positive integers. A missing, non-numeric or zero value skips the drop
                        // cap together with its style.
                        if (
                            !string.IsNullOrEmpty(dropChars) &&
                            !string.IsNullOrEmpty(dropCaplines) &&
                            int.TryParse(dropChars, out chars) &&
                            chars > 0 &&
                            int.TryParse(dropCaplines, out lines) &&
                            lines > 0
                        )
                        {
                            rangeTemp.DropCapCharacters = (short)chars;
                            rangeTemp.DropCapLines = (short)lines;
                            // The drop cap style is optional, and a name that GetCharStyle cannot
                            // resolve leaves the drop cap without a style.
                            if (!string.IsNullOrEmpty(dropCapstyle))
                            {
                                CharacterStyle cst = Util.GetCharStyle(myDoc, dropCapstyle);
                                if (cst != null)
                                {
                                    rangeTemp.DropCapStyle = cst;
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
