/*
 * Turns a block of tagged text into story content in InDesign. The text is rewritten into an XML
 * document whose root holds paragraph and ancblock elements, and that document is parsed. An
 * optional frame style named on the root is applied to the text frame. Each paragraph or ancblock
 * element is then handed, in document order, to InsertParagraph, and a paragraph return usually
 * follows each paragraph. Around every InsertParagraph call the method resets and reads
 * class-level fields (kakomiPostSpace, usetex, bDanNukiMidash, bTyousei and the anchor-block
 * fields), so these fields carry state between this method and the paragraph insertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using InDesign;
using Application = InDesign.Application;

namespace VelveLia
{
    public partial class SpicyTagStoryInsert
    {
        /// <summary>
        /// Returns false when the built XML cannot be parsed or when InsertParagraph fails, and
        /// true otherwise. The ref counters are not changed here; they are only passed on to each
        /// InsertParagraph call, so their totals build up across all paragraphs of the call.
        /// </summary>
        public static bool InsertString(Application app, Document myDoc, Assets myAssets, tagDataParam RecCont,
            Story myStory, TextFrame myTextFrame, string data, string xmlPath, StreamWriter logWri, int nPageCount,
            ref int dataErr, ref int noPath, ref int nTexImageVariablecount, ref int totalover, ref int noRepair,
          CustomJidori cujidori)
        {
            // Empty or null input counts as success and changes nothing, not even kakomiPostSpace.
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }

            bool exist_xml = false;
            bool addframe = false;

            // Cleared once per call, so the spaces recorded and deleted by Util.DeleteKakomiSpace
            // only come from paragraphs inserted by this call.
            kakomiPostSpace.Clear();

            StringBuilder sb = new StringBuilder();
            string[] pa = null;
            bool split = false;
            int use_para = 0;

            // The length test is the tag's length: "paragraph".Length + 2 is 11, the length of
            // "<paragraph>". Input that starts with a bare paragraph tag sets no flag, so it is
            // later wrapped in a frame element and kept as one piece. Only literal ↑ characters
            // between tags are removed from it.
            if (data.Length > "paragraph".Length + 2 && ((data.Substring(0, "paragraph".Length + 2)) == ("<paragraph>")))
            {
            }
            else if (data.Length > "para".Length + 2 && ((data.Substring(0, "para".Length + 2)) == ("<para>")))
            {
            }
            else if (data.Length > "p".Length + 2 && ((data.Substring(0, "p".Length + 2)) == ("<p>")))
            {
            }
            else if (!string.IsNullOrEmpty(xmlPath) && data.Length > "<?xml".Length && ((data.Substring(0, "<?xml".Length)) == ("<?xml")))
            {
                // With an XML declaration and a path, the content is loaded from the file at
                // xmlPath, not from data, and no wrapper is built.
                exist_xml = true;
                addframe = true;
            }
            else if (data.Length > "frame".Length + 1 && data.Substring(0, "frame".Length + 1) == "<frame")
            {
                // Input that already opens with a frame element is used as the root itself, so no
                // second frame wrapper is added.
                addframe = true;
            }
            else
            {
                // The first paragraph tag found anywhere in the text picks the tag used to wrap
                // untagged lines: 2 for paragraph, 1 for para, 0 for p. "<paragraph" is tested
                // first because it also contains "<para".
                if (data.IndexOf("<paragraph") >= 0)
                {
                    use_para = 2;
                }
                else if (data.IndexOf("<para") >= 0)
                {
                    use_para = 1;
                }

                // CRLF is replaced before a lone CR, so one CRLF gives one split point rather than
                // two. A trailing line break therefore leaves an empty last line, which later
                // becomes an empty paragraph.
                data = data.Replace("\r\n", "↑");
                data = data.Replace("\r", "↑");

                pa = data.Split('↑');

                split = true;
            }

            if (!exist_xml)
            {
                // The wrapper string goes to XDocument.Parse, which reads from a string, so the
                // declared encoding does not change how the text is decoded.
                sb.Append("<?xml version=\"1.0\" encoding=\"unicode\" standalone=\"yes\" ?>");
                sb.Append(ConvertJittaiSansyoToJittai.GetRefString("frame"));
                if (!addframe)
                {
                    sb.Append("<frame>");
                }

                if (split)
                {
                    for (int i = 0; i < pa.Length; i++)
                    {
                        // Any line starting with "<p" (p, para or paragraph) is taken as already
                        // tagged and copied as it is. Only its ↓ characters become line feed
                        // characters (0x0a).
                        if (pa[i].IndexOf("<p") == 0)
                        {
                            sb.Append(pa[i].Replace('↓', (char)0x0a));
                        }
                        else if (pa[i].IndexOf("<ancblock") == 0)
                        {
                            // An ancblock line that already contains a paragraph tag is copied
                            // unchanged. Otherwise the paragraph tag is inserted right after the
                            // first ">". For example, with use_para 0, <ancblock
                            // rindent="5">abc</ancblock> becomes <ancblock
                            // rindent="5"><p>abc</p></ancblock>.
                            if (pa[i].IndexOf("<p") > 0)
                            {
                                sb.Append(pa[i].Replace('↓', (char)0x0a));
                            }
                            else
                            {
                                int index = pa[i].IndexOf(">");
                                // A line that starts with "<ancblock" but has no ">" gives an
                                // index of -1 and is left out of the output entirely.
                                if (index > 0)
                                {
                                    if (use_para == 1)
                                    {
                                        pa[i] = pa[i].Substring(0, index + 1) + "<para>" + pa[i].Substring(index + 1);
                                        if (pa[i].IndexOf("</ancblock>") > 0)
                                        {
                                            sb.Append(pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</para></ancblock>"));
                                        }
                                        else
                                        {
                                            // With no closing ancblock on this line, the paragraph
                                            // is closed at the line's end and the block stays open
                                            // for the lines that follow.
                                            sb.Append(pa[i].Replace('↓', (char)0x0a) + "</para>");
                                        }
                                    }
                                    else if (use_para == 2)
                                    {
                                        pa[i] = pa[i].Substring(0, index + 1) + "<paragraph>" + pa[i].Substring(index + 1);
                                        if (pa[i].IndexOf("</ancblock>") > 0)
                                        {
                                            sb.Append(pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</paragraph></ancblock>"));
                                        }
                                        else
                                        {
                                            sb.Append(pa[i].Replace('↓', (char)0x0a) + "</paragraph>");
                                        }
                                    }
                                    else
                                    {
                                        pa[i] = pa[i].Substring(0, index + 1) + "<p>" + pa[i].Substring(index + 1);
                                        if (pa[i].IndexOf("</ancblock>") > 0)
                                        {
                                            sb.Append(pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</p></ancblock>"));
                                        }
                                        else
                                        {
                                            sb.Append(pa[i].Replace('↓', (char)0x0a) + "</p>");
                                        }
                                    }
                                }
                            }
                        }
                        else if (use_para == 1)
                        {
                            // A plain line that ends an ancblock has its paragraph closed just
                            // before "</ancblock>". So the two lines "<ancblock>a" and
                            // "b</ancblock>" become <ancblock><p>a</p><p>b</p></ancblock> when
                            // use_para is 0.
                            if (pa[i].IndexOf("</ancblock>") > 0)
                            {
                                sb.Append("<para>" + pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</para></ancblock>"));
                            }
                            else
                            {
                                sb.Append("<para>" + pa[i].Replace('↓', (char)0x0a) + "</para>");
                            }
                        }
                        else if (use_para == 2)
                        {
                            if (pa[i].IndexOf("</ancblock>") > 0)
                            {
                                sb.Append("<paragraph>" + pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</paragraph></ancblock>"));
                            }
                            else
                            {
                                sb.Append("<paragraph>" + pa[i].Replace('↓', (char)0x0a) + "</paragraph>");
                            }
                        }
                        else
                        {
                            if (pa[i].IndexOf("</ancblock>") > 0)
                            {
                                sb.Append("<p>" + pa[i].Replace('↓', (char)0x0a).Replace("</ancblock>", "</p></ancblock>"));
                            }
                            else
                            {
                                sb.Append("<p>" + pa[i].Replace('↓', (char)0x0a) + "</p>");
                            }
                        }
                    }
                }
                else
                {
                    // Only reached for input starting with a paragraph or frame tag, where a ↑
                    // between two tags would otherwise become text between elements.
                    sb.Append(data.Replace(">↑<", "><"));
                }

                if (!addframe)
                {
                    sb.Append("</frame>");
                }
            }


            XDocument doc = null;

            try
            {
                if (!exist_xml)
                {
                    // PreserveWhitespace keeps the spaces and line feeds inside paragraph text as
                    // text nodes, so InsertParagraph receives them.
                    doc = XDocument.Parse(sb.ToString(), LoadOptions.PreserveWhitespace);
                }
                else
                {
                    doc = XDocument.Load(xmlPath, LoadOptions.PreserveWhitespace);
                }
            }
            catch (Exception)
            {
                // Any parse or load error ends the call before anything is inserted into the
                // story.
                return false;
            }

            if (doc.Root.HasAttributes)
            {
                // A framestyle attribute on the root names an object style. It is applied to the
                // text frame only when Util.GetObjectStyle finds it; an unknown name is ignored.
                string s = GetAttribute(doc.Root, "framestyle");
                if (!string.IsNullOrEmpty(s))
                {
                    ObjectStyle style = Util.GetObjectStyle(myDoc, s);
                    if (style != null)
                    {
                        myTextFrame.AppliedObjectStyle = style;
                    }
                }
            }

            // Only direct child elements of the root are visited. Text directly under the root,
            // and elements with other names, are not inserted.
            foreach (XElement element in doc.Root.Elements())
            {
                if (element.Name.LocalName == "p" || element.Name.LocalName == "para" || element.Name.LocalName == "paragraph")
                {
                    // usetex is cleared before each call and read after it, so its value here
                    // comes from this paragraph's insertion alone.
                    usetex = false;
                    if (InsertParagraph(app, myDoc, myAssets, RecCont, myStory, myTextFrame,
                        element, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, ref totalover, ref noRepair, cujidori) == false)
                    {
                        // On failure the recorded spaces are deleted first. Paragraphs already
                        // inserted stay in the story, and the remaining elements are skipped.
                        Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                        return false;
                    }

                    if (bDanNukiMidash)
                    {
                        // When bDanNukiMidash is set, it is consumed here and no paragraph return
                        // is added after this paragraph.
                        bDanNukiMidash = false;
                        Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                    }
                    else
                    {
                        Util.DeleteKakomiSpace(myStory, kakomiPostSpace);

                        // Index -1 is the story's last insertion point. The spaces are deleted
                        // before the carriage return (0x0d) is added, so the return closes the
                        // paragraph after them.
                        InsertionPoint ip = myStory.InsertionPoints[-1];
                        ip.Contents = "\x000d";
                    }

                    if (usetex)
                    {
                        Paragraph par = myStory.Paragraphs.LastItem();
                        if (par.CharacterAlignment == idCharacterAlignment.idAlignEmCenter ||
                            par.CharacterAlignment == idCharacterAlignment.idAlignEmTop ||
                            par.CharacterAlignment == idCharacterAlignment.idAlignEmBottom)
                        {
                            // The vertical fix runs only for the em-box alignments (center, top
                            // and bottom) and only when usetex is set.
                            Util.AnchordTexImageVerticalAlign(par);
                        }
                    }
                }
                else if (element.Name.LocalName == "ancblock")
                {
                    InsertionPoint ip = myStory.InsertionPoints[-1];

                    // These fields are shared with the paragraph insertion and reset for every
                    // block, so settings from an earlier block do not carry over.
                    // paragraphcountInBlock counts the paragraphs inside this block.
                    anchorframedepth = 0;
                    anchorblockrightindent = -1;
                    anchorblockleftindent = -1;
                    anchorblocknododatum = false;
                    paragraphcountInBlock = 0;
                    indentfirst = false;

                    // The story end's indents are saved so they can be put back after the block
                    // (see the end of this branch). Later paragraphs then do not inherit the
                    // block's indents.
                    double indent_save = ip.RightIndent;
                    double leftindent_save = ip.LeftIndent;
                    string rindent = GetAttribute(element, "rindent");
                    string lindent = GetAttribute(element, "lindent");
                    string nodo = GetAttribute(element, "nodo");
                    string spaceafter = GetAttribute(element, "spaceafter");
                    string indentfirst_att = GetAttribute(element, "indentfirst");

                    double lastparasize = 0;

                    if (!string.IsNullOrEmpty(rindent))
                    {
                        // If the value cannot be parsed, TryParse sets the field to 0. That fails
                        // the "> 0" test below, so no indent is applied.
                        double.TryParse(rindent, out anchorblockrightindent);
                    }
                    if (!string.IsNullOrEmpty(lindent))
                    {
                        double.TryParse(lindent, out anchorblockleftindent);
                    }
                    if (!string.IsNullOrEmpty(nodo))
                    {
                        // The flag is true when the value contains a 't' or 'T' anywhere, such as
                        // "true" or "T".
                        if (nodo.IndexOf('t') >= 0 || nodo.IndexOf('T') >= 0)
                        {
                            anchorblocknododatum = true;
                        }
                    }
                    if (!string.IsNullOrEmpty(spaceafter))
                    {
                        double.TryParse(spaceafter, out lastparasize);
                    }
                    if (!string.IsNullOrEmpty(indentfirst_att))
                    {
                        if (indentfirst_att.IndexOf('t') >= 0 || indentfirst_att.IndexOf('T') >= 0)
                        {
                            indentfirst = true;
                        }
                    }

                    double firstLeftIndent = 0;
                    double firstRightIndent = 0;

                    // An ancblock with no child elements skips straight to the leading step and
                    // the restore.
                    if (!element.IsEmpty && element.HasElements)
                    {
                        foreach (XElement anc in element.Elements())
                        {
                            if (anc.Name.LocalName == "p" || anc.Name.LocalName == "para" || anc.Name.LocalName == "paragraph")
                            {
                                usetex = false;
                                if (InsertParagraph(app, myDoc, myAssets, RecCont, myStory, myTextFrame,
                                    anc, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, ref totalover, ref noRepair, 
                                    cujidori) == false)
                                {
                                    Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                                    return false;
                                }

                                if (bDanNukiMidash)
                                {
                                    bDanNukiMidash = false;
                                    Util.DeleteKakomiSpace(myStory, kakomiPostSpace);
                                }
                                else
                                {
                                    Util.DeleteKakomiSpace(myStory, kakomiPostSpace);

                                    ip = myStory.InsertionPoints[-1];
                                    ip.Contents = "\x000d";
                                }

                                if (usetex)
                                {
                                    Paragraph par = myStory.Paragraphs.LastItem();
                                    if (par.CharacterAlignment == idCharacterAlignment.idAlignEmCenter ||
                                        par.CharacterAlignment == idCharacterAlignment.idAlignEmTop ||
                                        par.CharacterAlignment == idCharacterAlignment.idAlignEmBottom)
                                    {
                                        Util.AnchordTexImageVerticalAlign(par);
                                    }
                                }

                                Paragraph para = myStory.Paragraphs.LastItem();

                                // The first paragraph's own indents are taken before any block
                                // indent is set on it. They are what the story end is reset to
                                // after each paragraph.
                                if (paragraphcountInBlock == 0)
                                {
                                    firstLeftIndent = para.LeftIndent;
                                    firstRightIndent = para.RightIndent;
                                }

                                if (para != null)
                                {
                                    // For nodo, the page number is parsed from the name of the
                                    // document's last page. A name that is not numeric gives 0,
                                    // which is treated as an even page.
                                    bool useHorizion = myStory.StoryPreferences.StoryOrientation == idStoryHorizontalOrVertical.idHorizontal;

                                    Page page = myDoc.Pages.LastItem();
                                    int pno = 0;
                                    Int32.TryParse(page.Name, out pno);

                                    ip = myStory.InsertionPoints[-1];
                                    // rindent wins over lindent, and only a positive value is
                                    // applied. With indentfirst set, only the block's first
                                    // paragraph is indented; otherwise every paragraph in the
                                    // block is.
                                    if (anchorblockrightindent > 0)
                                    {
                                        if ((indentfirst && paragraphcountInBlock == 0) || (!indentfirst))
                                        {
                                            // In a horizontal story with nodo set on an odd page,
                                            // the sides swap. For example, with rindent=10 and a
                                            // last page named "3", the paragraph's left indent
                                            // becomes 10; on page "4" its right indent becomes 10.
                                            // The opposite side of the story end is then reset to
                                            // the first paragraph's value.
                                            if (useHorizion && anchorblocknododatum && ((pno % 2) == 1))
                                            {
                                                para.LeftIndent = anchorblockrightindent;
                                                ip.LeftIndent = firstLeftIndent;
                                            }
                                            else
                                            {
                                                // The story end's right indent is reset to the first
                                                // paragraph's value, so the next paragraph does not
                                                // inherit 10 from this one.
                                                para.RightIndent = anchorblockrightindent;
                                                ip.RightIndent = firstRightIndent;
                                            }
                                        }
                                    }
                                    else if (anchorblockleftindent > 0)
                                    {
                                        if ((indentfirst && paragraphcountInBlock == 0) || (!indentfirst))
                                        {
                                            if (useHorizion && anchorblocknododatum && ((pno % 2) == 1))
                                            {
                                                para.RightIndent = anchorblockleftindent;
                                                ip.RightIndent = firstRightIndent;
                                            }
                                            else
                                            {
                                                para.LeftIndent = anchorblockleftindent;
                                                ip.LeftIndent = firstLeftIndent;
                                            }
                                        }
                                    }
                                }
                                // The count grows only for paragraph children. Other child
                                // elements neither count nor affect indentfirst.
                                paragraphcountInBlock++;
                            }
                        }
                    }

                    if (bTyousei)
                    {
                        ip = myStory.InsertionPoints[-1];
                        // The leading of the story end is saved so that text added later keeps its
                        // previous leading after the last character is changed.
                        object leading_save = ip.Leading;

                        Line line = myStory.Lines.LastItem();
                        if (line != null)
                        {
                            try
                            {
                                double baselin = line.Baseline;
                                double moziaki = line.PointSize;
                                // The leading changes only when the last line's baseline plus
                                // point size stays below anchorframedepth. For example, a baseline
                                // of 100 and a size of 12 against a depth of 130 gives 112 < 130,
                                // so the last character gets the leading from
                                // Util.GetLeadingCount, which also uses spaceafter.
                                if ((baselin + moziaki) < anchorframedepth)
                                {
                                    Character charStr = line.Characters.LastItem();
                                    charStr.Leading = Util.GetLeadingCount(anchorframedepth, line, myDoc, lastparasize);
                                }
                                // Errors while reading line metrics or setting leading are
                                // ignored, and the block still finishes with its indents restored.
                                ip.Leading = leading_save;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    // ip is the story end taken last in this branch. Giving it back the indents
                    // saved before the block keeps them from reaching content inserted later.
                    ip.RightIndent = indent_save;
                    ip.LeftIndent = leftindent_save;

                    // bTyousei is cleared only here, at the end of an ancblock, so the leading
                    // step runs at most once per block.
                    anchorframedepth = 0;
                    anchorblockrightindent = -1;
                    anchorblockleftindent = -1;
                    anchorblocknododatum = false;
                    bTyousei = false;
                }
            }
            // Reached after every root element has been handled, including when none of them was a
            // paragraph or an ancblock.
            return true;
        }
    }
}
