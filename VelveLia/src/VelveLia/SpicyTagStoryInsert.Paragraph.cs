/*
 * Inserts one XML paragraph element either at the end of an InDesign story or into a new frame of
 * its own that spans columns, and then formats the result. When the element carries
 * dannukimidashi, framestyle and hight, and the height parses and the object style exists, a
 * separate frame is laid over the base frame and filled. Its characters are then scaled down step
 * by step until the overset clears, and one log line records the result. In every other case the
 * content goes to the end of myStory, and each paragraph this call added gets the requested style,
 * alignment, drop cap and line limit. Child elements are handed to ParseNode, which can call back
 * into this kind of insertion, while the static fields bNextColumn and bDanNukiMidash carry state
 * between calls. The ref counters add up log entries and failures across every call.
 */
using InDesign;
using System;
using System.IO;

namespace VelveLia
{
    public partial class SpicyTagStoryInsert
    {
        /// <summary>
        /// Returns false when a nested ParseNode call fails or the headline frame throws, and true
        /// otherwise, including when a requested shrink could not finish. dataErr and noPath are
        /// only ever increased here, so callers can add totals over many paragraphs.
        /// </summary>
        private static bool InsertParagraph(InDesign.Application app, InDesign.Document myDoc, InDesign.Assets myAssets, tagDataParam RecCont, InDesign.Story myStory, InDesign.TextFrame myTextFrame, System.Xml.Linq.XElement para, StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, ref int totalOver, ref int noRepair, CustomJidori cujidori)
        {
            // Taken before anything is inserted, so the formatting loop further down reaches only
            // paragraphs this call creates; a null Paragraphs collection counts as zero.
            int nPara = (myStory.Paragraphs?.Count ?? 0);
            // Index -1 is the last insertion point, so normal content is always appended at the
            // end of the story.
            InDesign.InsertionPoint myInsertionPoint = (InDesign.InsertionPoint)myStory.InsertionPoints[-1];
            // Assigned only in the attribute branch, and set to true only after a headline frame
            // is fully built.
            Boolean bDanNuki;

            //次段落の場合
            if (bNextColumn)
            {
                // The previous call asked for a column break. Clearing the flag and resetting
                // StartParagraph here limits the break to that one paragraph, and the paragraph
                // inserted now starts anywhere.
                bNextColumn = false;

                myInsertionPoint.StartParagraph = InDesign.idStartParagraph.idAnywhere;
            }

            //Plaieces.xmlの記述に－属性付き段組－ブロック名－があるとき
            if (para.HasAttributes)
            {
                //段抜きの見出しのための属性
                string sDanNukiArgument = GetAttribute(para, "dannukimidashi");
                // A headline frame needs dannukimidashi, framestyle and hight to all be non-empty;
                // if any is missing, these values are ignored and the paragraph goes into the main
                // story.
                string sBDanNukiArgument = GetAttribute(para, "framestyle");
                string sHeightArgument = GetAttribute(para, "hight");
                // Picks the shrink method used after the headline frame is filled; when empty it
                // stays なし, which falls through to the default case of the switch.
                string sOikomiArugument = GetAttribute(para, "overset");
                // yoffset moves the frame along its width direction and xoffset along its height
                // direction, whichever axis those are for the orientation.
                string sBlockOffsetArgument = GetAttribute(para, "yoffset");
                string sBlockXOffsetArgument = GetAttribute(para, "xoffset");
                string sBlockWidthArgument = GetAttribute(para, "width");
                string sBlockFitArgument = GetAttribute(para, "fit");

                //行頭の位置
                string sStartpositionArgument = GetAttribute(para, "startposition");

                //ドロップキャップ
                string sDropCapLinesArgument = GetAttribute(para, "dropcaplines");   //ドロップキャップ行数
                // Drop cap settings take effect only when both the line count and the character
                // count parse as positive integers.
                string sDropCapCharsArgument = GetAttribute(para, "dropcapchars");   //ドロップキャップ文字数
                string sDropCapStyleArgument = GetAttribute(para, "dropcapstyle");   //ドロップキャップスタイル

                string sAlignArgument = GetAttribute(para, "align");     //水平方向の段落揃え
                // shibari is the most lines a paragraph may keep; shibarioffset is the 1-based
                // character from which shrinking starts, and stepvalue is the percent taken off
                // per pass.
                string sShibariArgument = GetAttribute(para, "shibari");     //行送り

                string sShibariOffsetArgument = GetAttribute(para, "shibarioffset");     //行送りオフセット
                string sStepvalueArgument = GetAttribute(para, "stepvalue");       //スケール値

                //段落スタイル
                string sParagrahStyle = GetAttribute(para, "name");

                InDesign.ParagraphStyle curParagraphStyle = null;
                // A name that is missing or not found leaves this null, and then no paragraph
                // style is applied below.
                if (!string.IsNullOrEmpty(sParagrahStyle)) curParagraphStyle = Util.GetParagraphStyle(myDoc, sParagrahStyle);

                bDanNuki = false;

                //段抜き見出しの設定
                if (!string.IsNullOrEmpty(sDanNukiArgument) && !string.IsNullOrEmpty(sBDanNukiArgument) && !string.IsNullOrEmpty(sHeightArgument))
                {
                    // This static flag is set as soon as the three attributes are present, even if
                    // the height does not parse or the object style is missing later and no frame
                    // is made.
                    bDanNukiMidash = true;

                    XmlConst.OikomiMethod sOikomi = XmlConst.OikomiMethod.なし;

                    if (!string.IsNullOrEmpty(sOikomiArugument))
                    {
                        sOikomi = XmlConst.GetOikomiMethod(sOikomiArugument);
                    }

                    double dblDanNukiOffset = 0;

                    if (!string.IsNullOrEmpty(sBlockOffsetArgument))
                    {
                        // An offset that does not parse counts as 0, so bad input places the frame
                        // at the base frame's edge instead of failing.
                        if (!double.TryParse(sBlockOffsetArgument, out dblDanNukiOffset))
                        {
                            dblDanNukiOffset = 0;
                        }
                    }

                    double dblDanNukiXOffset = 0;

                    if (!string.IsNullOrEmpty(sBlockXOffsetArgument))
                    {
                        if (!double.TryParse(sBlockXOffsetArgument, out dblDanNukiXOffset))
                        {
                            dblDanNukiXOffset = 0;
                        }
                    }

                    bool bDanNukiFit = false;

                    // Only the exact value あり turns on fitting the frame to its content; any other
                    // text leaves the frame at the computed size.
                    if (!string.IsNullOrEmpty(sBlockFitArgument) && sBlockFitArgument == "あり")
                    {
                        bDanNukiFit = true;
                    }

                    InDesign.ObjectStyle curObjectStyle = Util.GetObjectStyle(myDoc, sBDanNukiArgument);

                    // The object style's orientation decides which axis counts as width; vertical
                    // styles measure the width from top to bottom.
                    bool bHorizontal = curObjectStyle != null && curObjectStyle.StoryPreferences.StoryOrientation == InDesign.idStoryHorizontalOrVertical.idHorizontal;

                    // A hight that does not parse, or a framestyle with no matching object style,
                    // skips the whole block, so bDanNuki stays false and the paragraph takes the
                    // normal path.
                    double dblHeight;

                    //段抜き見出しボックス高さ
                    if (curObjectStyle != null && double.TryParse(sHeightArgument, out dblHeight))
                    {
                        // GeometricBounds are [top, left, bottom, right], so gb[3]-gb[1] is the
                        // horizontal extent and gb[2]-gb[0] the vertical one.
                        TextFramePreference tfp = myTextFrame.TextFramePreferences;

                        //base枠地付
                        dynamic gb = (dynamic)myTextFrame.GeometricBounds;

                        //天地の大きさ
                        double baseWidth = 0;

                        if (bHorizontal)
                        {
                            baseWidth = gb[3] - gb[1];
                        }
                        else
                        {
                            baseWidth = gb[2] - gb[0];
                        }

                        //枠線とドロップキャップを無視
                        //1段あたりの横幅
                        int columnCount = tfp.TextColumnCount;
                        // The base extent is split into equal columns with gutters between them,
                        // and the headline covers nDanNuki columns plus the gutters inside that
                        // span.
                        double columnwidth = 0;

                        //段抜き
                        if (sDanNukiArgument == "全段")
                        {
                            columnwidth = baseWidth;
                        }
                        else
                        {
                            int nDanNuki;

                            if (int.TryParse(sDanNukiArgument, out nDanNuki))
                            {
                                // A count of zero or at least the column count means the full
                                // extent, as does 全段 or any non-numeric value. Example: extent
                                // 300, 3 columns, gutter 15, span 2 gives (300-30)/3=90 per
                                // column, 2×90=180, plus one gutter, for 195.
                                if (nDanNuki >= columnCount || nDanNuki == 0)
                                {
                                    columnwidth = baseWidth;
                                }
                                else
                                {
                                    //gutter
                                    double tempWidth = (baseWidth - tfp.TextColumnGutter * (columnCount - 1)) / columnCount * nDanNuki;

                                    columnwidth = tempWidth + tfp.TextColumnGutter * (nDanNuki - 1);
                                }
                            }
                            else
                            {
                                columnwidth = baseWidth;
                            }
                        }

                        //設定したパラメータがボックス外に出ないように
                        if (bHorizontal)
                        {
                            // These clamps keep the frame's starting corner inside the base frame:
                            // an offset larger than the extent is cut to the full extent.
                            if (gb[1] + dblDanNukiOffset > gb[3])
                            {
                                dblDanNukiOffset = gb[3] - gb[1];
                            }

                            if (gb[0] + dblDanNukiXOffset > gb[2])
                            {
                                dblDanNukiXOffset = gb[2] - gb[0];
                            }
                        }
                        else
                        {
                            // In vertical text the frame hugs the right edge, so xoffset is
                            // measured inward from gb[3] and is limited to the frame's horizontal
                            // extent.
                            if (gb[3] - dblDanNukiXOffset < gb[1])
                            {
                                dblDanNukiXOffset = gb[3] - gb[1];
                            }

                            if (gb[0] + dblDanNukiOffset > gb[2])
                            {
                                dblDanNukiOffset = gb[2] - gb[0];
                            }
                        }

                        //段抜き幅指定
                        double dblTempWidth = 0;

                        // A numeric width replaces the column span and also replaces both offsets
                        // with values that center the frame, so yoffset, xoffset and the clamps
                        // above no longer apply. Example: horizontal, base 300 wide and 400 tall,
                        // width 200 and height 50 give offset 150-100=50 and xoffset 200-25=175.
                        if (!string.IsNullOrEmpty(sBlockWidthArgument))
                        {
                            if (double.TryParse(sBlockWidthArgument, out dblTempWidth))
                            {
                                columnwidth = dblTempWidth;

                                if (bHorizontal)
                                {
                                    dblDanNukiOffset = ((gb[3] - gb[1]) / 2 - (columnwidth / 2));
                                    dblDanNukiXOffset = ((gb[2] - gb[0]) / 2 - (dblHeight / 2));
                                }
                                else
                                {
                                    dblDanNukiOffset = ((gb[2] - gb[0]) / 2 - (columnwidth / 2));
                                    dblDanNukiXOffset = ((gb[3] - gb[1]) / 2 - (dblHeight / 2));
                                }
                            }
                        }

                        //段抜き指定のgeometricBound
                        double[] movePos = null;

                        //横組み
                        if (bHorizontal)
                        {
                            // Horizontal: top moves down by xoffset and the frame is dblHeight
                            // tall; left moves right by offset and the frame is columnwidth wide.
                            movePos = new double[]{
                            gb[0] + dblDanNukiXOffset,
                            gb[1] + dblDanNukiOffset,
                            gb[0] + dblDanNukiXOffset + dblHeight,
                            gb[1] + dblDanNukiOffset + columnwidth,
                        };
                        }
                        else
                        {
                            // Vertical: top moves down by offset and the frame runs columnwidth
                            // downward; the right edge sits xoffset in from the base frame's
                            // right, and the frame is dblHeight wide to the left of it.
                            movePos = new double[]{
                            gb[0]+ dblDanNukiOffset,
                            gb[3] - dblHeight - dblDanNukiXOffset,
                            gb[0]+ dblDanNukiOffset + columnwidth,
                            gb[3] - dblDanNukiXOffset,
                        };
                        }

                        // Declared outside the try so that the catch can delete a frame that was
                        // created before the failure.
                        TextFrame myNewTextFrame = null;
                        try
                        {
                            //段抜き見出しのボックスを作成
                            myNewTextFrame = myDoc.TextFrames.Add(myDoc.Layers[1], InDesign.idLocationOptions.idAtEnd, myDoc);
                            // The bounds are set before the object style is applied, and the
                            // style's own settings then apply to a frame of the right size.
                            myNewTextFrame.GeometricBounds = movePos;
                            myNewTextFrame.AppliedObjectStyle = curObjectStyle;

                            InDesign.Story tempStory = myNewTextFrame.ParentStory;
                            StoryPreference tempStoryPreference = tempStory.StoryPreferences;

                            // Child nodes are parsed into tempStory, so nested tags fill the
                            // headline frame and not the main story; one failure stops the loop,
                            // counts one noPath and one dataErr, and returns false.
                            if (!para.IsEmpty && para.HasElements)
                            {
                                foreach (System.Xml.Linq.XNode cNode in para.Nodes())
                                {
                                    if (ParseNode(app, myDoc, myAssets, RecCont, tempStory, cNode, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, ref totalOver, ref noRepair, cujidori) == false)
                                    {
                                        string errorMsg = string.Empty;

                                        errorMsg = "！！\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、見出しフレーム作成中にエラーが発生しました。";
                                        noPath += 1;
                                        dataErr += 1;
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // An element with only text sets the new story's contents
                                // directly.
                                tempStory.Contents = para.Value;
                            }


                            // Places the new frame in front of the base frame in stacking order.
                            myNewTextFrame.BringToFront(myTextFrame);

                            if (bDanNukiFit)
                            {
                                // Fitting happens before the shrink pass, so the default case then
                                // checks overflow against the fitted frame.
                                myNewTextFrame.Fit(InDesign.idFitOptions.idFrameToContent);
                            }

                            //縮め
                            int nStep = 0;
                            // nStep is the largest number of shrink passes and nStepvalue the
                            // percent of the starting scale removed per pass. Example: ScaleMax 80
                            // and scaleStep 5 give (100-80)/5=4 passes, ending at 80%. A ScaleMax
                            // of 100 or more, or a step of 0, gives 70 passes of 1%, down to 30%.
                            int nStepvalue = RecCont.scaleStep;

                            // Testing scaleStep == 0 here also keeps the division below from
                            // dividing by zero; integer division rounds down, so ScaleMax 82 with
                            // step 5 gives 3 passes.
                            if (RecCont.ScaleMax >= 100 || RecCont.scaleStep == 0)
                            {
                                nStepvalue = 1;
                                nStep = 70;
                            }
                            else
                            {
                                nStep = (100 - RecCont.ScaleMax) / RecCont.scaleStep;
                            }

                            int nChars = tempStory.Characters.Count;
                            InDesign.Characters aChars = tempStory.Characters;
                            InDesign.Character aChar = null;
                            // Each character's starting scale is stored on the first pass. Later
                            // passes multiply that stored value, so pass n sets start × (1 −
                            // n×step/100) and the reductions do not compound: 100 at 5% per pass
                            // gives 95, 90, 85.
                            double[] startval = new double[nChars];
                            double[] tempval = new double[nChars];
                            double startsize = 0;
                            double currentsize = 0;
                            int startPoint = tempStory.Characters.Count + 1;

                            switch (sOikomi)
                            {
                                // 全段落 keeps shrinking while the paragraph count differs from the
                                // line count, meaning some paragraph wraps, or the story
                                // overflows, for at most nStep passes.
                                case XmlConst.OikomiMethod.全段落:

                                    int nLine;

                                    //オーバーセット解消処理
                                    for (nLine = 1; (tempStory.Paragraphs.Count != tempStory.Lines.Count || tempStory.Overflows == true) && nLine <= nStep; nLine++)
                                    {
                                        // Orientation here comes from the object style
                                        // (bHorizontal), whereas the default case checks the story
                                        // direction.
                                        if (!bHorizontal)
                                        {
                                            for (int i = 1; i <= nChars; i++)
                                            {
                                                aChar = aChars[i];

                                                if (nLine == 1)
                                                {
                                                    startval[i - 1] = aChar.VerticalScale;
                                                    currentsize = startval[i - 1] * aChar.PointSize;
                                                    startsize += currentsize;

                                                    if (i >= startPoint)
                                                        currentsize += currentsize;
                                                }

                                                aChar.VerticalScale = startval[i - 1] * (1 - ((double)nStepvalue / 100.0 * nLine));
                                            }
                                        }
                                        else
                                        {
                                            for (int i = 1; i <= nChars; i++)
                                            {
                                                aChar = aChars[i];

                                                if (nLine == 1)
                                                {
                                                    startval[i - 1] = aChar.HorizontalScale;
                                                    currentsize = startval[i - 1] * aChar.PointSize;
                                                    startsize += currentsize;

                                                    if (i >= startPoint)
                                                        startsize += currentsize;
                                                }

                                                aChar.HorizontalScale = startval[i - 1] * (1 - ((double)nStepvalue / 100.0 * nLine));
                                            }
                                        }
                                    }

                                    break;

                                // 段落毎 looks at each headline paragraph that spans two or more
                                // lines and shrinks until that paragraph fits on one line or nStep
                                // passes run out.
                                case XmlConst.OikomiMethod.段落毎:
                                    Paragraphs ps = tempStory.Paragraphs;

                                    if (ps != null && ps.Count > 0)
                                    {
                                        for (int i = 1; i <= ps.Count; i++)
                                        {
                                            InDesign.Paragraph myP = ps[i];

                                            if (myP.Lines.Count >= 2)
                                            {
                                                int nTemp;
                                                int nCharacters = tempStory.Characters.Count;
                                                InDesign.Characters myPChars = myP.Characters;
                                                aChar = null;
                                                // dblScales is filled again for each paragraph, so a
                                                // later paragraph's passes start from scales that
                                                // earlier paragraphs have already reduced.
                                                double[] dblScales = new double[nChars];
                                                double[] tempdbl = new double[nChars];
                                                double dblstartSize = 0;
                                                double dcurrentsize = 0;
                                                int nStartPoint = myP.Characters.Count + 1;

                                                //オーバーセット解消処理
                                                for (nTemp = 1; myP.Lines.Count > 1 == true && nTemp <= nStep; nTemp++)
                                                {
                                                    // The inner loops run over aChars and nChars, the
                                                    // whole headline story, so a pass started by one
                                                    // paragraph rescales every character in the frame.
                                                    if (!bHorizontal)
                                                    {
                                                        for (int j = 1; j <= nChars; j++)
                                                        {
                                                            aChar = aChars[j];

                                                            if (nTemp == 1)
                                                            {
                                                                dblScales[j - 1] = aChar.VerticalScale;
                                                                dcurrentsize = dblScales[j - 1] * aChar.PointSize;
                                                                dblstartSize += dcurrentsize;

                                                                if (j >= nStartPoint)
                                                                    dblstartSize += dcurrentsize;
                                                            }

                                                            aChar.VerticalScale = dblScales[j - 1] * (1 - ((double)nStepvalue / 100.0 * nTemp));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        for (int j = 1; j <= nChars; j++)
                                                        {
                                                            aChar = aChars[j];

                                                            if (nTemp == 1)
                                                            {
                                                                dblScales[j - 1] = aChar.HorizontalScale;
                                                                dcurrentsize = dblScales[j - 1] * aChar.PointSize;
                                                                dblstartSize += dcurrentsize;

                                                                if (j >= nStartPoint)
                                                                    dblstartSize += dcurrentsize;
                                                            }

                                                            aChar.HorizontalScale = dblScales[j - 1] * (1 - ((double)nStepvalue / 100.0 * nTemp));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;

                                // This pass runs only when the frame overflows, and it uses
                                // nStepvalue as the per-pass percentage. A
                                // right-to-left story is squeezed through VerticalScale; any other
                                // direction is squeezed through HorizontalScale.
                                default:
                                    //Story Orientationが縦書き時の、aChar.VerticalScaleと、aChar.HorizontalScaleは、光彩とシャドウに効いてない。
                                    if (myNewTextFrame.Overflows == true)
                                    {
                                        // Each pass checks the frame's Overflows again and stops
                                        // as soon as the text fits, so the text is reduced only as
                                        // far as needed, up to nStep passes.
                                        int nLoop;

                                        //オーバーセット解消処理
                                        for (nLoop = 1; myNewTextFrame.Overflows == true && nLoop <= nStep; nLoop++)
                                        {
                                            //右縦書（元の行組み方向が左揃え左横書きなら、行組み方向は右から左へ、文字回転方向は時計回り。逆に、右縦組なら、上から下へ、反時計回りになるので、文字回転方向の向きだけおかしくなる。）
                                            if (tempStoryPreference.StoryDirection == InDesign.idStoryDirectionOptions.idRightToLeftDirection)
                                            {
                                                for (int i = 1; i <= nChars; i++)
                                                {
                                                    aChar = aChars[i];

                                                    if (nLoop == 1)
                                                    {
                                                        startval[i - 1] = aChar.VerticalScale;
                                                        currentsize = startval[i - 1] * aChar.PointSize;
                                                        startsize += currentsize;

                                                        if (i >= startPoint)
                                                            startsize += currentsize;
                                                    }

                                                    aChar.VerticalScale = startval[i - 1] * (1 - ((double)nStepvalue / 100.0 * nLoop));
                                                }
                                            }
                                            else
                                            {
                                                //左横書き、左横組み
                                                for (int i = 1; i <= nChars; i++)
                                                {
                                                    aChar = aChars[i];

                                                    if (nLoop == 1)
                                                    {
                                                        startval[i - 1] = aChar.HorizontalScale;
                                                        currentsize = startval[i - 1] * aChar.PointSize;
                                                        startsize += currentsize;

                                                        if (i >= startPoint)
                                                            startsize += currentsize;
                                                    }

                                                    aChar.HorizontalScale = startval[i - 1] * (1 - ((double)nStepvalue / 100.0 * nLoop));
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }

                            string errString = string.Empty;

                            // The final result is judged on the headline story, and either way one
                            // line is written to the log. Remaining overset counts in both noPath
                            // and dataErr; a cleared frame counts only in dataErr, even when no
                            // shrinking was needed.
                            if (tempStory.Overflows == true)
                            {
                                // The page shown is nPageCount shifted by startPage-1 when
                                // startPage is above 1. Example: nPageCount 3 and startPage 10
                                // print page 12; with startPage 0 or 1 the page is nPageCount
                                // itself.
                                errString = "！！\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、見出しのオーバーセットが処理しきれませんでした。";
                                noPath += 1;
                                dataErr += 1;
                            }
                            else
                            {
                                errString = "\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、見出しのオーバーセットを解消しました。";
                                dataErr += 1;
                            }

                            logWri.WriteLine(errString);
                            // Once this is true the normal insertion below is skipped, so the
                            // paragraph's content appears only in the headline frame.
                            bDanNuki = true;
                        }
                        catch (Exception e)
                        {
                            if (myNewTextFrame != null)
                            {
                                // Removes the partly built frame so that a failed headline leaves
                                // no stray frame behind, before the exception message is logged
                                // and false returned.
                                myNewTextFrame.Delete();
                            }

                            string errorMsg = "！！\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、見出しフレーム作成中にエラーが発生しました。" + e.Message;
                            logWri.WriteLine(errorMsg);
                            noPath += 1;
                            dataErr += 1;
                            return false;
                        }
                    }
                }

                // The normal path, used when no headline frame was made, whether because its
                // attributes were absent or invalid.
                if (!bDanNuki)
                {
                    //段送り
                    if (!string.IsNullOrEmpty(sStartpositionArgument))
                    {
                        XmlConst.ParagraphStartPosition startPosition = XmlConst.GetParagraphStartPosition(sStartpositionArgument);

                        switch (startPosition)
                        {
                            case XmlConst.ParagraphStartPosition.次段:
                                // A request for the next column is honored only when the story has
                                // more than one text column; otherwise the break is silently
                                // dropped and bNextColumn stays false.
                                if (myStory.TextColumns.Count > 1)
                                {
                                    myInsertionPoint.StartParagraph = InDesign.idStartParagraph.idNextColumn;
                                    // Makes the next call reset the insertion point to idAnywhere,
                                    // so only this paragraph starts a new column.
                                    bNextColumn = true;
                                }

                                break;

                            case XmlConst.ParagraphStartPosition.なし:
                            default:
                                myInsertionPoint.StartParagraph = InDesign.idStartParagraph.idAnywhere;
                                break;
                        }
                    }

                    if (!para.IsEmpty && para.HasElements)
                    {
                        foreach (System.Xml.Linq.XNode cNode in para.Nodes())
                        {
                            // Child nodes go into the main story; a failing ParseNode returns at
                            // once without adding to the counters here, and nothing is formatted.
                            if (ParseNode(app, myDoc, myAssets, RecCont, myStory, cNode, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, ref totalOver, ref noRepair, cujidori) == false)
                            {
                                return (false);
                            }
                        }
                    }
                    else
                    {
                        // An element with only text is appended at the end of the story.
                        myInsertionPoint.Contents = para.Value;
                    }

                    // Only paragraphs numbered above nPara are formatted. Example: 5 paragraphs
                    // before and 7 after formats paragraphs 6 and 7. If the new text only extends
                    // the last existing paragraph, the count stays the same and nothing is
                    // formatted.
                    InDesign.Paragraphs texParas = myStory.Paragraphs;

                    //タグ側で段落とかしないように制御する
                    if (texParas.Count > nPara)
                    {
                        //タグで段落が増えたら注意文まで
                        for (int i = nPara + 1; i <= texParas.Count; i++)
                        {
                            InDesign.Paragraph WorstP = texParas[i];

                            //段落スタイルは先に適用
                            if (curParagraphStyle != null)
                            {
                                // Applied first, with clearing overrides set to false, so the
                                // alignment, drop cap and scaling set after it take priority over
                                // the style's values.
                                WorstP.ApplyParagraphStyle(curParagraphStyle, false);
                            }

                            if (!string.IsNullOrEmpty(sAlignArgument))
                            {
                                // A value that maps to none of these cases leaves the
                                // justification given by the paragraph style.
                                switch (XmlConst.getHorizontalAlignment(sAlignArgument))
                                {
                                    case XmlConst.horizontalAlign.左揃え:
                                        WorstP.Justification = InDesign.idJustification.idLeftAlign;
                                        break;

                                    case XmlConst.horizontalAlign.中央揃え:
                                        WorstP.Justification = InDesign.idJustification.idCenterAlign;
                                        break;

                                    case XmlConst.horizontalAlign.右揃え:
                                        WorstP.Justification = InDesign.idJustification.idRightAlign;
                                        break;

                                    case XmlConst.horizontalAlign.均等配置最終行左:
                                        WorstP.Justification = InDesign.idJustification.idLeftJustified;
                                        break;

                                    case XmlConst.horizontalAlign.均等配置最終行中央:
                                        WorstP.Justification = InDesign.idJustification.idCenterJustified;
                                        break;

                                    case XmlConst.horizontalAlign.均等配置最終行右:
                                        WorstP.Justification = InDesign.idJustification.idRightJustified;
                                        break;

                                    case XmlConst.horizontalAlign.両端揃え:
                                        WorstP.Justification = InDesign.idJustification.idFullyJustified;
                                        break;

                                    case XmlConst.horizontalAlign.ノド元に向って整列:
                                        WorstP.Justification = InDesign.idJustification.idToBindingSide;
                                        break;

                                    case XmlConst.horizontalAlign.ノド元から整列:
                                        WorstP.Justification = InDesign.idJustification.idAwayFromBindingSide;
                                        break;
                                }
                            }

                            //ドロップキャップ
                            int nDropCapChars;
                            int nDropCapLines;
                            // Both counts must parse and be greater than zero before either is
                            // set; they are then narrowed to Int16 for the paragraph properties.
                            if (!string.IsNullOrEmpty(sDropCapCharsArgument) && !string.IsNullOrEmpty(sDropCapLinesArgument) &&
                                int.TryParse(sDropCapCharsArgument, out nDropCapChars) && nDropCapChars > 0 &&
                                int.TryParse(sDropCapLinesArgument, out nDropCapLines) && nDropCapLines > 0)
                            {
                                WorstP.DropCapCharacters = (System.Int16)nDropCapChars;
                                WorstP.DropCapLines = (System.Int16)nDropCapLines;

                                if (!string.IsNullOrEmpty(sDropCapStyleArgument))
                                {
                                    // A drop cap style that cannot be found is skipped, and the
                                    // drop cap itself stays in place.
                                    InDesign.CharacterStyle dropStyle = Util.GetCharStyle(myDoc, sDropCapStyleArgument);
                                    if (dropStyle != null)
                                    {
                                        WorstP.DropCapStyle = dropStyle;
                                    }
                                }
                            }

                            //文章縛り
                            if (!string.IsNullOrEmpty(sShibariArgument))
                            {
                                // The limit applies only when shibari parses; a non-numeric value
                                // turns off the line limit for this paragraph.
                                int nShibari = 1;

                                if (int.TryParse(sShibariArgument, out nShibari))
                                {

                                    int nCol = 1;

                                    if (!string.IsNullOrEmpty(sShibariOffsetArgument))
                                    {
                                        // If this parse fails, TryParse sets nCol to 0, which like
                                        // 1 includes every character from the first.
                                        int.TryParse(sShibariOffsetArgument, out nCol);
                                    }

                                    if (WorstP.Lines.Count > nShibari)
                                    {
                                        int tempi = 1;

                                        // A stepvalue that is missing, does not parse, or is not
                                        // positive falls back to 1% per pass.
                                        if (!int.TryParse(sStepvalueArgument, out tempi) || tempi <= 0)
                                        {
                                            tempi = 1;
                                        }
                                        InDesign.Lines MyLines = WorstP.Lines;
                                        InDesign.Characters aChars = WorstP.Characters;
                                        InDesign.StoryPreference tempStoryPreference = WorstP.ParentStory.StoryPreferences;

                                        // Starting scales are stored per character here, and the
                                        // first pass fills this array.
                                        double[] startVal = new double[WorstP.Characters.Count];

                                        if (tempStoryPreference.StoryOrientation == InDesign.idStoryHorizontalOrVertical.idVertical)
                                        {
                                            //段落の文字縛り、合成フォントにすれば良いかも

                                            int tempPer = (100 - tempi);

                                            // Each pass lowers the scale by tempi percent of the
                                            // start, until the paragraph fits in nShibari lines or
                                            // the scale would drop below 30%. Example: tempi 10
                                            // tries 90, 80 and so on down to 30, seven passes at
                                            // most.
                                            while (WorstP.Lines.Count > nShibari && tempPer >= 30)
                                            {
                                                for (int j = 1; j <= aChars.Count; j++)
                                                {
                                                    if (j >= nCol)
                                                    {
                                                        Character myC = aChars[j];

                                                        // Only characters whose Contents is a string are
                                                        // scaled; any other character keeps its scale.
                                                        if (myC.Contents is String)
                                                        {
                                                            // The first pass both records and applies the scale,
                                                            // and later passes work from the recorded start, so
                                                            // 10% steps give 90 and then 80, not 81.
                                                            if (tempPer == (100 - tempi))
                                                            {
                                                                startVal[j - 1] = myC.VerticalScale;
                                                                myC.VerticalScale = myC.VerticalScale * (tempPer / 100.0);
                                                            }
                                                            else
                                                            {
                                                                myC.VerticalScale = startVal[j - 1] * (tempPer / 100.0);
                                                            }
                                                        }
                                                    }
                                                }

                                                tempPer -= tempi;
                                            }

                                            // Reaching the 30% floor while still over the limit is
                                            // logged and counted in dataErr only; the reduced
                                            // scale stays in place.
                                            if (WorstP.Lines.Count > nShibari)
                                            {
                                                string errString = "\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、段落縛りが行えませんでした。";

                                                logWri.WriteLine(errString);
                                                dataErr += 1;
                                            }
                                        }
                                        else
                                        {
                                            //文字数取得できません。

                                            int tempPer = (100 - tempi);

                                            // Same scheme as the vertical branch, but it changes
                                            // HorizontalScale for horizontal stories.
                                            while (WorstP.Lines.Count > nShibari && tempPer >= 30)
                                            {
                                                for (int j = 1; j <= aChars.Count; j++)
                                                {
                                                    if (j >= nCol)
                                                    {
                                                        Character myC = aChars[j];

                                                        if (myC.Contents is string)
                                                        {
                                                            if (tempPer == (100 - tempi))
                                                            {
                                                                startVal[j - 1] = myC.HorizontalScale;
                                                                myC.HorizontalScale = myC.HorizontalScale * (tempPer / 100.0);
                                                            }
                                                            else
                                                            {
                                                                myC.HorizontalScale = startVal[j - 1] * (tempPer / 100.0);
                                                            }
                                                        }
                                                    }
                                                }

                                                tempPer -= tempi;
                                            }

                                            if (WorstP.Lines.Count > nShibari)
                                            {
                                                string errString = "\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + myTextFrame.Label + "は、段落縛りが行えませんでした。";

                                                logWri.WriteLine(errString);
                                                dataErr += 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (!para.IsEmpty && para.HasElements)
            {
                // With no attributes there is no formatting or column control: children are parsed
                // into the main story, or plain text is appended at the end.
                foreach (System.Xml.Linq.XNode cNode in para.Nodes())
                {
                    if (ParseNode(app, myDoc, myAssets, RecCont, myStory, cNode, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, ref totalOver, ref noRepair, cujidori) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                myInsertionPoint.Contents = para.Value;
            }

            // Also reached when a headline's overset or a line limit could not be resolved; those
            // cases are reported only through the log and the counters.
            return true;
        }
    }
}
