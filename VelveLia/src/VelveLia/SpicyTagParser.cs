/*
 * Interprets one XML node of a tagged paragraph and writes the result into an InDesign story or
 * cell, always through its last insertion point. An element's formatting is gathered as name/value
 * pairs, set by reflection on the insertion point after the old values are saved, and kept while
 * its children are parsed recursively into the same container. The old values are then put back,
 * and After works on the character range the children added. Tags that insert content (returns,
 * special characters, images, frames, TeX, glyph codes, names) return early and skip that restore.
 * Problems are logged with their page and counted in the ref counters. An exception returns false,
 * and each recursive caller passes that false straight up. The three insert classes copy their
 * fields into a State before the call and copy some of them back after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace VelveLia
{
    /// <summary>
    /// ParseNode: the interpreter of one child node of a tagged-text paragraph, shared by the story,
    /// cell and text-path insertion. A text node is appended at the end insertion point; an element
    /// applies its formatting to the insertion point, interprets what it holds and restores the
    /// formatting after. A tag it doesn't know is logged, counted in dataErr and its text kept.
    /// </summary>
    internal static class SpicyTagParser
    {
        /// <summary>The insertion classes' shared state that the tags set.</summary>
        internal class State
        {
            /// <summary>
            /// Character positions of the spaces put after enclosures. The callers hand in their
            /// own list, so Add here goes into that list.
            /// </summary>
            public List<int> KakomiPostSpace;
            public bool UseTex;
            /// <summary>
            /// Base text of the current ruby element. Its children put the base in, and After sets
            /// this from the text they added.
            /// </summary>
            public string RubyOya = string.Empty;
            /// <summary>
            /// Reading of the current ruby element, built up from its rubyyomi children, which are
            /// never inserted as text.
            /// </summary>
            public string RubyKo = string.Empty;
            /// <summary>
            /// Largest bottom coordinate of any anchored frame placed so far. Math.Max keeps only
            /// the deepest one.
            /// </summary>
            public double AnchorFrameDepth;
            public bool Tyousei;
        }

        /// <summary>
        /// Returns false only when this call or a nested call catches an exception. Callers stop at
        /// the first false. Content tags return true even when they log an error.
        /// </summary>
        internal static bool ParseNode(InDesign.Application app, InDesign.Document myDoc, InDesign.Assets myAssets, tagDataParam RecCont,
            object container, XNode node, StreamWriter logWri, int nPageCount,
            ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori, State state)
        {
            // Using dynamic lets the same code reach Characters, InsertionPoints and Texts whether
            // the container is a story or a cell.
            dynamic text = container;
            // Read again on each call, because every insertion moves the end point. A point
            // fetched earlier would no longer be the end once text has been appended.
            Func<InDesign.InsertionPoint> end = () => text.InsertionPoints[-1];
            if (node is XText)
            {
                // Text goes in as it is. XCData derives from XText, so CDATA sections are inserted
                // here too.
                end().Contents = ((XText)node).Value;
                return true;
            }
            XElement element = node as XElement;
            // Nodes that are neither text nor element, such as comments and processing
            // instructions, insert nothing.
            if (element == null)
            {
                return true;
            }
            string tag = element.Name.LocalName;
            try
            {
                // Changes are only collected here. The old values can then be saved before
                // anything is set, and restored once the children are in.
                var changes = new List<KeyValuePair<string, object>>();
                Action<string, object> change = (name, value) => changes.Add(new KeyValuePair<string, object>(name, value));
                // A missing attribute and an empty one both give "". Every helper below skips "",
                // so an absent attribute leaves its property untouched.
                Func<string, string> attr = name => element.Attribute(name) == null ? string.Empty : element.Attribute(name).Value;
                // Only values that parse are recorded. A malformed number leaves the property as
                // it is, with no log entry.
                Action<string, string> number = (attribute, name) => { double v; if (double.TryParse(attr(attribute), out v)) change(name, v); };
                Action<string, string> text2 = (attribute, name) => { if (attr(attribute) != string.Empty) change(name, attr(attribute)); };
                Action<string, string> color = (attribute, name) => { if (attr(attribute) != string.Empty) change(name, Util.ChangeColorName(attr(attribute))); };
                // The insertion point the changes are set on. It is captured before any child text
                // moves the end.
                InDesign.InsertionPoint ip = end();
                // The current style is read so bold and italic combine: a bold tag inside italic
                // text gives "Bold Italic", not "Bold".
                string fontStyle = Convert.ToString(Get(ip, "FontStyle"));

                switch (tag)
                {
                    case XmlConst.bold:
                    case XmlConst.boldlong:
                        change("FontStyle", fontStyle.Contains("Italic") ? "Bold Italic" : "Bold");
                        break;
                    case XmlConst.italic:
                    case XmlConst.italiclong:
                        change("FontStyle", fontStyle.Contains("Bold") ? "Bold Italic" : "Italic");
                        break;
                    case XmlConst.underline:
                    case XmlConst.underlinelong:
                    case XmlConst.strikeout:
                    case XmlConst.strikeoutlong:
                        // Tags whose name starts with "u" work on the underline; the rest work on
                        // the strikethrough. The on/off flag is Underline or StrikeThru, while the
                        // line settings take the Underline or StrikeThrough prefix, as in
                        // StrikeThroughWeight.
                        string line = tag.StartsWith("u") ? "Underline" : "StrikeThrough";
                        change(tag.StartsWith("u") ? "Underline" : "StrikeThru", true);
                        number(XmlConst.lineweight, line + "Weight");
                        number(XmlConst.linetint, line + "Tint");
                        number(XmlConst.lineoffset, line + "Offset");
                        text2(XmlConst.linekind, line + "Type");
                        color(XmlConst.linecolor, line + "Color");
                        break;
                    case XmlConst.sub:
                    case XmlConst.sublong:
                        change("Position", InDesign.idPosition.idSubscript);
                        break;
                    case XmlConst.sup:
                    case XmlConst.suplong:
                        change("Position", InDesign.idPosition.idSuperscript);
                        break;
                    case XmlConst.font:
                        text2(XmlConst.fontname, "AppliedFont");
                        text2(XmlConst.fontstyle, "FontStyle");
                        number(XmlConst.fontsize, "PointSize");
                        color(XmlConst.fontcolor, "FillColor");
                        number(XmlConst.fonttint, "FillTint");
                        break;
                    case XmlConst.baselineshift:
                        number(XmlConst.shiftoffset, "BaselineShift");
                        break;
                    case XmlConst.characterstyle:
                    case XmlConst.characterstyleold:
                        InDesign.CharacterStyle style = null;
                        // A lookup that throws is treated like a style that was not found, so both
                        // cases are logged and counted the same way.
                        try
                        {
                            style = Util.GetCharStyle(myDoc, attr(XmlConst.stylename));
                        }
                        catch (Exception)
                        {
                        }
                        if (style == null)
                        {
                            Log(logWri, RecCont, nPageCount, "文字スタイル「" + attr(XmlConst.stylename) + "」が見つかりません。");
                            dataErr += 1;
                        }
                        else
                        {
                            change("AppliedCharacterStyle", style);
                        }
                        break;
                    case XmlConst.carrigereturn:
                    case XmlConst.htmlreturn:
                        // Returns leave formatting alone, so they return before the
                        // save-and-restore step and before After.
                        end().Contents = "\r";
                        return true;
                    case XmlConst.shiftreturn:
                    case XmlConst.shiftreturnlong:
                    case XmlConst.softreturnlong:
                        end().Contents = InDesign.idSpecialCharacters.idForcedLineBreak;
                        return true;
                    case XmlConst.specialchara:
                    case XmlConst.specialcharalong:
                        // Null means the type or kind isn't one SpecialCharacter knows. That is
                        // logged and nothing is inserted.
                        object special = SpecialCharacter(attr(XmlConst.specialchartype), attr(XmlConst.specialcharsort));
                        if (special == null)
                        {
                            Log(logWri, RecCont, nPageCount, "特殊文字「" + attr(XmlConst.specialchartype) + "/" + attr(XmlConst.specialcharsort) + "」は指定できません。");
                            dataErr += 1;
                            return true;
                        }
                        end().Contents = special;
                        return true;
                    case XmlConst.tatetyuuyoko:
                        change("Tatechuyoko", true);
                        number(XmlConst.tatetyuleftrightposition, "TatechuyokoXOffset");
                        number(XmlConst.tatetyuupdownposition, "TatechuyokoYOffset");
                        break;
                    case XmlConst.charrotation:
                        number(XmlConst.charrotationangle, "CharacterRotation");
                        break;
                    case XmlConst.chardirection:
                        string direction = attr(XmlConst.chardirectionvalue);
                        // English and Japanese values are both accepted. Any other value, or none,
                        // gives the default direction.
                        change("CharacterDirection", direction == "rtl" || direction == "右から左" ? InDesign.idCharacterDirectionOptions.idRightToLeftDirection
                            : direction == "ltr" || direction == "左から右" ? InDesign.idCharacterDirectionOptions.idLeftToRightDirection
                            : InDesign.idCharacterDirectionOptions.idDefaultDirection);
                        break;
                    case XmlConst.charalign:
                        change("CharacterAlignment", CharacterAlignment(XmlConst.getCharcterAlignment(attr(XmlConst.charalignment))));
                        break;
                    case XmlConst.kenten:
                    case XmlConst.bouten:
                        XmlConst.KentenSyurui kind;
                        // A missing or unknown kind falls back to sesame dots (ゴマ).
                        if (!Enum.TryParse(attr(XmlConst.kentenkind), out kind)) kind = XmlConst.KentenSyurui.ゴマ;
                        change("KentenKind", KentenCharacter(kind));
                        // Only the exact value 下 puts the marks below. Anything else, an empty
                        // value included, puts them above right.
                        change("KentenPosition", attr(XmlConst.kentenposition) == XmlConst.KentenIti.下.ToString() ? InDesign.idRubyKentenPosition.idBelowLeft : InDesign.idRubyKentenPosition.idAboveRight);
                        change("KentenAlignment", attr(XmlConst.kentenalign) == XmlConst.KentenAlign.肩付き.ToString() ? InDesign.idKentenAlignment.idAlignKentenLeft : InDesign.idKentenAlignment.idAlignKentenCenter);
                        color(XmlConst.kentencolor, "KentenFillColor");
                        number(XmlConst.kentenoffset, "KentenPlacement");
                        number(XmlConst.kententint, "KentenTint");
                        break;
                    case XmlConst.bunkin:
                        change("BunriKinshi", true);
                        break;
                    case XmlConst.otf:
                        // Roman italics stay on unless the attribute is "false" or "0". A missing
                        // attribute turns them on.
                        change("OTFRomanItalics", attr(XmlConst.otfitalic) != "false" && attr(XmlConst.otfitalic) != "0");
                        break;
                    // These set nothing. A hyperlink's work happens in After on its finished
                    // range, and rubyoya's children go in as plain text that becomes the ruby's
                    // base.
                    case XmlConst.hyperlink:
                    case XmlConst.rubyoya:
                        break;
                    case XmlConst.ruby:
                        // Cleared on entry so the reading of an earlier ruby element doesn't carry
                        // over into this one.
                        state.RubyOya = string.Empty;
                        state.RubyKo = string.Empty;
                        break;
                    case XmlConst.wari:
                        change("Warichu", true);
                        short lines;
                        if (short.TryParse(attr(XmlConst.warityulines), out lines)) change("WarichuLines", lines);
                        // The array is indexed by getWariAlign's enum value, so its order must
                        // follow that enum's declaration order.
                        change("WarichuAlignment", new[] { InDesign.idWarichuAlignment.idAuto, InDesign.idWarichuAlignment.idLeftAlign, InDesign.idWarichuAlignment.idLeftJustified,
                            InDesign.idWarichuAlignment.idCenterAlign, InDesign.idWarichuAlignment.idCenterJustified, InDesign.idWarichuAlignment.idRightAlign,
                            InDesign.idWarichuAlignment.idRightJustified, InDesign.idWarichuAlignment.idFullyJustified }[(int)XmlConst.getWariAlign(attr(XmlConst.warijustify))]);
                        break;
                    case XmlConst.warireturn:
                        end().Contents = InDesign.idSpecialCharacters.idForcedLineBreak;
                        return true;
                    case XmlConst.jidori:
                        short span;
                        // Jidori is set only when the span parses as a short. Otherwise the tag
                        // just formats nothing.
                        if (short.TryParse(attr(XmlConst.jidorispan), out span)) change("Jidori", span);
                        break;
                    case XmlConst.jinmeijidori:
                        // InsertJinmei inserts the whole name from element.Value itself, so the
                        // children aren't parsed.
                        string jinmeiError = InsertJinmei(text, end, element.Value, attr, cujidori);
                        if (jinmeiError != null)
                        {
                            Log(logWri, RecCont, nPageCount, jinmeiError);
                            dataErr += 1;
                        }
                        return true;
                    // No character attributes are set for these. Their work happens in After, on
                    // the characters the children insert.
                    case XmlConst.mojigousei:
                    case XmlConst.charVariation:
                    case XmlConst.charVariationlong:
                        break;
                    case XmlConst.img:
                        string image = element.Value.Trim();
                        // A relative path is joined to RecCont.image when that is set. An empty
                        // value stays empty and fails the existence check.
                        if (image != string.Empty && !Path.IsPathRooted(image) && !string.IsNullOrEmpty(RecCont.image)) image = Path.Combine(RecCont.image, image);
                        if (!File.Exists(image))
                        {
                            Log(logWri, RecCont, nPageCount, "画像「" + image + "」が見つかりません。");
                            noPath += 1;
                            return true;
                        }
                        end().Place(image, false);
                        return true;
                    case XmlConst.anchoobject:
                    case XmlConst.kakomikei:
                        // The frame is anchored at the end of the container. Its children are
                        // parsed into the frame's own story with the same state and counters.
                        InDesign.TextFrame frame = end().TextFrames.Add();
                        double width, height;
                        // Default size is 30 by 10. The bounds are top, left, bottom, right, so
                        // the frame starts at 0,0.
                        if (!double.TryParse(attr(XmlConst.anchorframewidth), out width)) width = 30;
                        if (!double.TryParse(attr(XmlConst.anchorframeheight), out height)) height = 10;
                        frame.GeometricBounds = new double[] { 0, 0, height, width };
                        if (tag == XmlConst.anchoobject && attr(XmlConst.anchorobjestyle) != string.Empty)
                        {
                            InDesign.ObjectStyle frameStyle = Util.GetObjectStyle(myDoc, attr(XmlConst.anchorobjestyle));
                            if (frameStyle != null) frame.AppliedObjectStyle = frameStyle;
                            else
                            {
                                Log(logWri, RecCont, nPageCount, "オブジェクトスタイル「" + attr(XmlConst.anchorobjestyle) + "」が見つかりません。");
                                dataErr += 1;
                            }
                        }
                        // A failing child aborts this frame and, through the false, the whole
                        // paragraph.
                        foreach (XNode child in element.Nodes())
                        {
                            if (!ParseNode(app, myDoc, myAssets, RecCont, frame.ParentStory, child, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori, state)) return false;
                        }
                        if (tag == XmlConst.kakomikei)
                        {
                            // The enclosure: a ruled frame fitted round the text at its inset, then
                            // the space after it (outerspace, in em), which DeleteKakomiSpace removes
                            // again before a line break.
                            double inset, outer;
                            // The same inset is used on all four sides, and it is set only when it
                            // parses.
                            if (double.TryParse(attr(XmlConst.kakomiinset), out inset)) frame.TextFramePreferences.InsetSpacing = new object[] { inset, inset, inset, inset };
                            frame.StrokeWeight = 0.5;
                            frame.Fit(InDesign.idFitOptions.idFrameToContent);
                            if (double.TryParse(attr(XmlConst.kakomiouterspace), out outer) && outer > 0)
                            {
                                // An ideographic space goes in, and Count at that moment is its
                                // position as the last character. outer 0.5 scales it to 50
                                // percent width, and that position is recorded.
                                end().Contents = "\u3000";
                                int at = (int)text.Characters.Count;
                                ((InDesign.Character)text.Characters[at]).HorizontalScale = outer * 100;
                                state.KakomiPostSpace.Add(at);
                            }
                            return true;
                        }
                        if (Yes(attr(XmlConst.anchorframetextexpand))) frame.Fit(InDesign.idFitOptions.idFrameToContent);
                        // Each step narrows every character in the frame's story by another 10
                        // percent: 90, 80 and so on down to 10. The loop stops as soon as the
                        // frame no longer overflows or after nine steps.
                        for (int step = 1; Yes(attr(XmlConst.anchorframetextshrink)) && frame.Overflows && step <= 9; step++)
                        {
                            foreach (InDesign.Character c in frame.ParentStory.Characters) c.HorizontalScale = 100 - step * 10;
                        }
                        // Overflow is logged unless the overset attribute is あり. Either way the
                        // frame stays as it is.
                        if (frame.Overflows && !Yes(attr(XmlConst.anchortextframeoverset)))
                        {
                            Log(logWri, RecCont, nPageCount, "アンカー付きフレームのテキストがあふれています。");
                            dataErr += 1;
                        }
                        // An ancblock raises the leading after it so the text clears this frame.
                        state.AnchorFrameDepth = Math.Max(state.AnchorFrameDepth, Convert.ToDouble(((dynamic)frame.GeometricBounds)[2]));
                        // Index 2 of the bounds is the bottom coordinate. It is read after any fit
                        // or object style has resized the frame.
                        state.Tyousei = true;
                        return true;
                    case XmlConst.aminuki:
                        break;
                    case XmlConst.tex:
                        // UseTex is set only when a formula was placed, so a failed formula
                        // doesn't count as TeX use.
                        string texError = Tex(end(), element, attr, ref nTexImageVariablecount, ref noPath);
                        if (texError != null)
                        {
                            Log(logWri, RecCont, nPageCount, texError);
                            dataErr += 1;
                        }
                        else state.UseTex = true;
                        return true;
                    case XmlConst.cidchar:
                    case XmlConst.unicode:
                        // The third argument tells SetGaiji whether the code is a CID (cidchar) or
                        // a Unicode value.
                        if (!Util.SetGaiji(end(), attr(XmlConst.gaijicode), tag == XmlConst.cidchar))
                        {
                            Log(logWri, RecCont, nPageCount, "文字コード「" + attr(XmlConst.gaijicode) + "」は挿入できません。");
                            dataErr += 1;
                        }
                        return true;
                    default:
                        Log(logWri, RecCont, nPageCount, "タグ「" + tag + "」は処理できません。文字列のみ挿入します。");
                        dataErr += 1;
                        // element.Value joins all descendant text, so nested tags inside an
                        // unknown tag lose their formatting but keep their words.
                        end().Contents = element.Value;
                        return true;
                }

                // Each change is saved and then set, in order. Restoring in reverse means that if
                // one property is set twice, its value from before the first change is the one
                // left at the end.
                var saved = new List<KeyValuePair<string, object>>();
                foreach (var c in changes)
                {
                    saved.Add(new KeyValuePair<string, object>(c.Key, Get(ip, c.Key)));
                    Put(ip, c.Key, c.Value);
                }
                // Characters are numbered from 1 here, so the first character the children add
                // will be at Count + 1.
                int first = (int)text.Characters.Count + 1;
                foreach (XNode child in element.Nodes())
                {
                    XElement inner = child as XElement;
                    // Inside a ruby element, rubyyomi text goes into the reading and rubyalter is
                    // skipped. Neither is inserted.
                    if (tag == XmlConst.ruby && inner != null && (inner.Name.LocalName == XmlConst.rubyyomi || inner.Name.LocalName == XmlConst.rubyalter))
                    {
                        if (inner.Name.LocalName == XmlConst.rubyyomi) state.RubyKo += inner.Value;
                        continue;
                    }
                    // Children go into the same container at its end, so they pick up the
                    // formatting just set on the insertion point.
                    if (!ParseNode(app, myDoc, myAssets, RecCont, container, child, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori, state))
                    {
                        return false;
                    }
                }
                // The end has moved past the children's text. Restoring on the new end gives the
                // text that follows the formatting from before this tag.
                ip = end();
                saved.Reverse();
                foreach (var s in saved)
                {
                    Put(ip, s.Key, s.Value);
                }
                int last = (int)text.Characters.Count;
                // When the children added nothing, last is below first and After is skipped. For
                // example, first 11 with three characters added gives last 13 and the range 11 to
                // 13.
                string error = last < first ? null : After(tag, myDoc, (InDesign.Text)text.Texts.ItemByRange(text.Characters[first], text.Characters[last])[1], attr, state);
                if (error != null)
                {
                    Log(logWri, RecCont, nPageCount, error);
                    dataErr += 1;
                }
                return true;
            }
            catch (Exception e)
            {
                Log(logWri, RecCont, nPageCount, "タグ「" + tag + "」の処理中にエラーが発生しました。" + e.Message);
                dataErr += 1;
                // The exception's message is logged under the tag name, and false makes every
                // enclosing call return false as well.
                return false;
            }
        }

        /// <summary>
        /// What an element does to the text it holds once that text is in: the hyperlink of a
        /// hyper tag. Returns the message to log when it can't be done.
        /// </summary>
        static string After(string tag, InDesign.Document myDoc, InDesign.Text text, Func<string, string> attr, State state)
        {
            // Only tags whose work needs the finished range of text have a case here. Any other
            // tag returns null with nothing done.
            switch (tag)
            {
                case XmlConst.hyperlink:
                    return Hyperlink(myDoc, text, attr);
                case XmlConst.ruby:
                    // The base is exactly the text the ruby's children inserted, because rubyyomi
                    // and rubyalter children were kept out of it.
                    state.RubyOya = Convert.ToString(((dynamic)text).Contents);
                    return Ruby(text, state.RubyOya, state.RubyKo, attr);
                case XmlConst.aminuki:
                    // The range is turned into outlines, and each outline returned is coloured and
                    // edged on its own.
                    foreach (dynamic outline in text.CreateOutlines(true))
                    {
                        double number;
                        if (attr(XmlConst.aminukifillcolor) != string.Empty) outline.FillColor = Util.ChangeColorName(attr(XmlConst.aminukifillcolor));
                        if (double.TryParse(attr(XmlConst.aminukifilltint), out number)) outline.FillTint = number;
                        // The letters are knocked out of the screen: edged in the background's
                        // colour, or in the outline's where one is asked for.
                        bool line = Yes(attr(XmlConst.aminukioutline));
                        // With an outline asked for, its colour, tint and width are used.
                        // Otherwise only the background's colour and tint edge the letters.
                        string stroke = line ? attr(XmlConst.outlinecolor) : attr(XmlConst.aminukibackcolor);
                        if (stroke != string.Empty) outline.StrokeColor = Util.ChangeColorName(stroke);
                        if (double.TryParse(attr(line ? XmlConst.outlinetint : XmlConst.aminukibacktint), out number)) outline.StrokeTint = number;
                        if (line && double.TryParse(attr(XmlConst.outlinewidth), out number)) outline.StrokeWeight = number;
                        // No drop-shadow distance means no shadow for this outline. The rest of
                        // the shadow settings then don't matter.
                        if (attr(XmlConst.outlinedropdistance) == string.Empty) continue;
                        dynamic shadow = outline.TransparencySettings.DropShadowSettings;
                        shadow.Mode = InDesign.idShadowMode.idDrop;
                        // The distance is passed on as the attribute's text, not as a parsed
                        // number.
                        shadow.Distance = attr(XmlConst.outlinedropdistance);
                        if (double.TryParse(attr(XmlConst.outlinedropnoize), out number)) shadow.Noise = number;
                        if (double.TryParse(attr(XmlConst.outlinedropspread), out number)) shadow.Spread = number;
                        if (double.TryParse(attr(XmlConst.outlinedropopacity), out number)) shadow.Opacity = number;
                        if (double.TryParse(attr(XmlConst.outlinedropangle), out number)) shadow.Angle = number;
                        if (attr(XmlConst.outlinedroswatch) != string.Empty) shadow.EffectColor = Util.ChangeColorName(attr(XmlConst.outlinedroswatch));
                    }
                    return null;
                case XmlConst.mojigousei:
                    double pre, post;
                    // Both sizes default to 50. The first character gets pre and the rest get
                    // post: pre 60 and post 40 over three characters give 60, 40, 40.
                    if (!double.TryParse(attr(XmlConst.gousisizepre), out pre)) pre = 50;
                    if (!double.TryParse(attr(XmlConst.gousisizepost), out post)) post = 50;
                    for (int i = 1; i <= text.Characters.Count; i++)
                    {
                        ((InDesign.Character)text.Characters[i]).HorizontalScale = i == 1 ? pre : post;
                    }
                    return null;
                case XmlConst.charVariation:
                case XmlConst.charVariationlong:
                    // Each field uses its own attribute when that is set, and otherwise falls back
                    // to itaijcode.
                    var moji = new Jinmei.Moji
                    {
                        Itaisort = attr(XmlConst.itaijikindt) != string.Empty ? attr(XmlConst.itaijikindt) : attr(XmlConst.itaijcode),
                        ItaiOffset = attr(XmlConst.itaijioffset) != string.Empty ? attr(XmlConst.itaijioffset) : attr(XmlConst.itaijcode),
                    };
                    // Works from the last character back and stops at the first one that fails, so
                    // characters before that one are left without the feature.
                    for (int i = text.Characters.Count; i >= 1; i--)
                    {
                        if (!Util.SetOTFFeature(moji, text.Characters[i])) return "異体字「" + moji.Itaisort + "」は指定できません。";
                    }
                    return null;
            }
            return null;
        }

        // Util.SetGroupRuby/SetJinmeiRuby's alignment numbers, in the order of XmlConst.RubyAlign.
        static readonly int[] RubyMethod = { 5, 1, 6, 3, 4, 2, 0 };

        /// <summary>
        /// Group ruby over the base text; mono ruby (kind モノルビ, or no kind and a reading split by
        /// "/") gives each character its part of the reading (parts split by "/" or spaces, or one
        /// character each), else the reading goes over the whole base as a group. The other attributes apply to the whole base.
        /// </summary>
        static string Ruby(InDesign.Text text, string oya, string ko, Func<string, string> attr)
        {
            // Without a reading nothing is set, and the message names the base.
            if (ko == string.Empty) return "ルビ「" + oya + "」にルビ文字列がありません。";
            // 1 puts the ruby below, 0 puts it above.
            int position = XmlConst.getRubyPosition(attr(XmlConst.rubyposition)) == XmlConst.RubyPossition.下 ? 1 : 0;
            // The alignment's enum value indexes RubyMethod. The first RubyAlign member, for
            // example, gives 5.
            int method = RubyMethod[(int)XmlConst.getRubyAlign(attr(XmlConst.rubyalignment))];
            // "やま/だ" splits into "やま" and "だ". A reading with no separators stays a single part.
            string[] parts = ko.Split(new[] { '/', ' ', '\u3000' }, StringSplitOptions.RemoveEmptyEntries);
            // A single part as long as the base is split one character each: a two-character base
            // under "やま" gives "や" and "ま".
            if (parts.Length == 1 && ko.Length == text.Characters.Count) parts = ko.Select(c => c.ToString()).ToArray();
            // With no kind, a reading split by "/" is per character (getRubyMode's rule for readings).
            bool mono = attr(XmlConst.rubykind) == string.Empty ? Util.getRubyMode(new[] { new[] { ko } }, 0, -1, 1) == 1
                : attr(XmlConst.rubykind) == XmlConst.RubyKind.モノルビ.ToString();
            // Mono ruby is set only when the parts match the base one to one. Otherwise the whole
            // reading, with its slashes removed, goes over the base as a group. For example, 山田
            // under "やま/だ" gives 山 the reading やま and 田 the reading だ.
            if (mono && parts.Length == text.Characters.Count)
            {
                for (int i = 1; i <= parts.Length; i++)
                {
                    Util.SetJinmeiRuby(new Jinmei.Moji { Ruby = parts[i - 1] }, text.Characters[i], position, method);
                }
            }
            else
            {
                Util.SetGroupRuby(text, ko.Replace("/", ""), position, method);
            }
            double value;
            if (double.TryParse(attr(XmlConst.rubytint), out value)) text.RubyTint = value;
            if (double.TryParse(attr(XmlConst.rubyoffsetx), out value)) text.RubyXOffset = value;
            if (double.TryParse(attr(XmlConst.rubyoffsety), out value)) text.RubyYOffset = value;
            if (double.TryParse(attr(XmlConst.rubysize), out value)) text.RubyFontSize = value;
            if (attr(XmlConst.rubycolor) != string.Empty) text.RubyFill = Util.ChangeColorName(attr(XmlConst.rubycolor));
            // The font name and its style are joined with a tab. Without a style only the name is
            // given.
            if (attr(XmlConst.rubyfont) != string.Empty) text.RubyFont = attr(XmlConst.rubyfont) + (attr(XmlConst.rubystyle) == string.Empty ? "" : "\t" + attr(XmlConst.rubystyle));
            XmlConst.RubySpacing spacing;
            // The value is mapped by position in the declaration of the InDesign enum, not by
            // name.
            if (Enum.TryParse(attr(XmlConst.rubyspace), out spacing)) text.RubyParentSpacing = (InDesign.idRubyParentSpacing)InDeclaredOrder(typeof(InDesign.idRubyParentSpacing), (int)spacing);
            XmlConst.RubyOverHang overhang;
            if (Enum.TryParse(attr(XmlConst.rubyoverhang), out overhang))
            {
                // なし switches overhang off, but the overhang amount is still set from its
                // position.
                text.RubyOverhang = overhang != XmlConst.RubyOverHang.なし;
                text.RubyParentOverhangAmount = (InDesign.idRubyOverhang)InDeclaredOrder(typeof(InDesign.idRubyOverhang), (int)overhang);
            }
            return null;
        }

        /// <summary>
        /// A person's name "姓　名" (readings in parentheses, variants in angle brackets) laid out
        /// on span characters: by the custom spacing table where it has the name's key
        /// (縦横 + span + family and given name lengths + character number), else by jidori
        /// (字空き) or by tracking (字送り). Returns the message to log when it can't be done.
        /// </summary>
        static string InsertJinmei(dynamic container, Func<InDesign.InsertionPoint> end, string value, Func<string, string> attr, CustomJidori cujidori)
        {
            // The value is parsed after CorrectJinmeiParen has tidied its parentheses.
            var jinmei = new Jinmei(Util.CorrectJinmeiParen(value));
            // A name that can't be split goes in as plain text, and the message is returned for
            // logging.
            if (jinmei.TooManySep || jinmei.JinmeiList.Count == 0)
            {
                end().Contents = value;
                return "人名「" + value + "」は姓と名に分けられません。";
            }
            // Position of the name's first character once it is inserted, counting from 1.
            int first = (int)container.Characters.Count + 1;
            var mojis = new List<Jinmei.Moji>(jinmei.SeiList);
            // A full-width space separates family and given name, and only when both parts are
            // there.
            if (jinmei.SeiList.Count > 0 && jinmei.MeiList.Count > 0) mojis.Add(new Jinmei.Moji { BaseChar = "\u3000", Ruby = string.Empty, Itaisort = string.Empty });
            mojis.AddRange(jinmei.MeiList);
            foreach (var moji in mojis)
            {
                end().Contents = moji.BaseChar;
            }
            int position = XmlConst.getJinmeiYomiPostion(attr(XmlConst.jinmeiposition)) == XmlConst.RubyPossition.下 ? 1 : 0;
            int method = RubyMethod[(int)XmlConst.getJinmeiYomiAlign(attr(XmlConst.jinmeisoroe))];
            string error = null;
            // Ruby and glyph variants are set per character. A variant failure records a message
            // but the loop goes on. Because the loop runs downward, the message kept is the one
            // for the earliest failing character.
            for (int i = mojis.Count - 1; i >= 0; i--)
            {
                InDesign.Character c = container.Characters[first + i];
                if (mojis[i].Ruby != string.Empty) Util.SetJinmeiRuby(mojis[i], c, position, method);
                if (mojis[i].Itaisort == string.Empty) continue;
                if (!Util.SetOTFFeature(mojis[i], c)) error = "人名「" + value + "」の異体字「" + mojis[i].Itaisort + "」は指定できません。";
                else if (attr(XmlConst.jinmeigaijifont) != string.Empty) ((InDesign.Character)container.Characters[first + i]).AppliedFont = attr(XmlConst.jinmeigaijifont);
            }
            // Family-name group ruby covers the characters from offset 0. Given-name group ruby
            // starts after the separator: with two and two characters, mojis holds 5 and the given
            // name starts at offset 3.
            var groups = new[] { Tuple.Create(jinmei.SeiGroupRuby, 0, jinmei.SeiList.Count), Tuple.Create(jinmei.MeiGroupRuby, mojis.Count - jinmei.MeiList.Count, jinmei.MeiList.Count) };
            foreach (var g in groups.Where(g => g.Item1 != string.Empty && g.Item3 > 0))
            {
                Util.SetGroupRuby((InDesign.Text)container.Texts.ItemByRange(container.Characters[first + g.Item2], container.Characters[first + g.Item2 + g.Item3 - 1])[1], g.Item1, position, method);
            }
            short span;
            // Spacing is applied only when the span parses and is larger than the number of
            // characters, separator included. Two and two characters make 5, so span 6 is applied
            // and span 5 is not.
            if (!short.TryParse(attr(XmlConst.jinmeispan), out span) || span <= mojis.Count) return error;
            bool vertical = ((InDesign.Story)((dynamic)end()).ParentStory).StoryPreferences.StoryOrientation == InDesign.idStoryHorizontalOrVertical.idVertical;
            // For example, vertical, span 6 and lengths 2 and 2 give "T622". The loop below then
            // adds the character number, giving "T6221" for the first character, the separator
            // included in the count.
            string key = (vertical ? "T" : "Y") + span + jinmei.SeiLength + jinmei.MeiLength;
            for (int i = 0; i < mojis.Count; i++)
            {
                InDesign.Character c = container.Characters[first + i];
                JidoriChar custom;
                if (cujidori != null && cujidori.Table.TryGetValue(key + (i + 1), out custom))
                {
                    c.Tracking = custom.Jiokuri;
                    c.HorizontalScale = custom.Hscale;
                    c.VerticalScale = custom.Vscale;
                }
                else if (XmlConst.getJinmeiSpacingMethod(attr(XmlConst.jinmeiaki)) == XmlConst.JInmeiSpacingMethod.字送り)
                {
                    // The spare em are shared out over the gaps between characters. Span 6 over 5
                    // characters gives (6 − 5) × 1000 / 4 = 250 on every character but the last.
                    if (i < mojis.Count - 1) c.Tracking = (span - mojis.Count) * 1000.0 / (mojis.Count - 1);
                }
                else
                {
                    ((dynamic)c).Jidori = span;
                }
            }
            return error;
        }

        /// <summary>
        /// type "url" (the default) links the text to the address in path; "anchor" links it to
        /// the text anchor named destname; "target" makes the text that anchor.
        /// </summary>
        static string Hyperlink(InDesign.Document myDoc, InDesign.Text text, Func<string, string> attr)
        {
            dynamic doc = myDoc;
            // Lower-casing accepts "URL" or "Target". Any type other than target or anchor is
            // treated as url.
            string type = attr(XmlConst.hyperlinktype).ToLower();
            string destname = attr(XmlConst.hyperlinkdestinationname);
            dynamic destination = null;
            if (type == "target")
            {
                // A target only makes the text into a destination, so no link or source is
                // created.
                destination = doc.HyperlinkTextDestinations.Add(text);
                if (destname != string.Empty) destination.Name = destname;
                return null;
            }
            if (type == "anchor")
            {
                // If several destinations share the name, the last one found is used.
                foreach (dynamic d in doc.HyperlinkTextDestinations)
                {
                    if (d.Name == destname) destination = d;
                }
                if (destination == null) return "テキストアンカー「" + destname + "」が見つかりません。";
            }
            else
            {
                if (attr(XmlConst.hyperlinkurlpath) == string.Empty) return "ハイパーリンクのURLがありません。";
                destination = (InDesign.HyperlinkURLDestination)doc.HyperlinkURLDestinations.Add(attr(XmlConst.hyperlinkurlpath));
                if (destname != string.Empty) destination.Name = destname;
            }
            InDesign.HyperlinkTextSource source = doc.HyperlinkTextSources.Add(text);
            if (attr(XmlConst.hyperlinksourcename) != string.Empty) source.Name = attr(XmlConst.hyperlinksourcename);
            InDesign.Hyperlink link = doc.Hyperlinks.Add(source, destination);
            if (attr(XmlConst.hyperlinkname) != string.Empty) link.Name = attr(XmlConst.hyperlinkname);
            // Visible unless the attribute is "false" or "0", so a missing attribute means
            // visible.
            link.Visible = attr(XmlConst.hyperlinkvisible) != "false" && attr(XmlConst.hyperlinkvisible) != "0";
            // These arrays are indexed by XmlConst's enum values, so their order must follow those
            // enums.
            link.Highlight = new[] { InDesign.idHyperlinkAppearanceHighlight.idNone, InDesign.idHyperlinkAppearanceHighlight.idInvert,
                InDesign.idHyperlinkAppearanceHighlight.idOutline, InDesign.idHyperlinkAppearanceHighlight.idInset }[(int)XmlConst.GetHyperLinkHilite(attr(XmlConst.hyperlinkhilite))];
            link.Width = new[] { InDesign.idHyperlinkAppearanceWidth.idThin, InDesign.idHyperlinkAppearanceWidth.idMedium,
                InDesign.idHyperlinkAppearanceWidth.idThick }[(int)XmlConst.GetHyperLinkBorderWidth(attr(XmlConst.hyperlinklinewidth))];
            XmlConst.HyperLinkBorderStyles style = XmlConst.GetHyperLinkBorderStyle(attr(XmlConst.hyperlinkborderstyle));
            if (style != XmlConst.HyperLinkBorderStyles.なし)
            {
                link.BorderStyle = style == XmlConst.HyperLinkBorderStyles.点線 ? InDesign.idHyperlinkAppearanceStyle.idDashed : InDesign.idHyperlinkAppearanceStyle.idSolid;
            }
            // HyperLinkBorderColors names InDesign's UI colors in the order of their English names.
            XmlConst.HyperLinkBorderColors color = XmlConst.GetHyperLinkBorderColor(attr(XmlConst.hyperlinkbordercolor));
            if (color != XmlConst.HyperLinkBorderColors.なし)
            {
                // Names are sorted ordinally, and the colour's enum value picks from that sorted
                // list.
                string[] names = Enum.GetNames(typeof(InDesign.idUIColors)).OrderBy(n => n, StringComparer.Ordinal).ToArray();
                link.BorderColor = Enum.Parse(typeof(InDesign.idUIColors), names[(int)color]);
            }
            return null;
        }

        static bool Yes(string value)
        {
            // Only the exact text あり counts as yes. Values such as "true" or "1" don't.
            return value == "あり";
        }

        /// <summary>The member of an InDesign enum at a position of its declaration (XmlConst's enums follow it).</summary>
        static object InDeclaredOrder(Type type, int position)
        {
            // An enum's public static fields are its members. For example, position 0 gives the
            // first member GetFields returns.
            return type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)[position].GetValue(null);
        }

        /// <summary>
        /// A TeX formula made into an image by the programs of the user settings (TexProgList with
        /// TexParamList, %1 the file name, run in TexWorkFolder; each must leave its TexOKFileList
        /// file), placed inline in a rectangle labelled tkeyx. Returns the message to log on failure.
        /// </summary>
        static string Tex(InDesign.InsertionPoint ip, XElement element, Func<string, string> attr, ref int nTexImageVariablecount, ref int noPath)
        {
            var settings = Properties.Settings.Default;
            // UTF8 is written without a byte-order mark and UTF16 is little-endian Unicode. Any
            // other value gives Shift_JIS.
            XmlConst.TexEncoding code = XmlConst.GetTexEnoding(attr(XmlConst.texencode));
            System.Text.Encoding encoding = code == XmlConst.TexEncoding.UTF8 ? new System.Text.UTF8Encoding(false)
                : code == XmlConst.TexEncoding.UTF16 ? System.Text.Encoding.Unicode : System.Text.Encoding.GetEncoding("Shift_JIS");
            string formula = element.Value;
            // A texfrom file replaces the element's text and is read in the same encoding.
            if (attr(XmlConst.texfrom) != string.Empty)
            {
                if (!File.Exists(attr(XmlConst.texfrom)))
                {
                    noPath += 1;
                    return "TeXファイル「" + attr(XmlConst.texfrom) + "」が見つかりません。";
                }
                formula = File.ReadAllText(attr(XmlConst.texfrom), encoding);
            }
            // The preamble and postscript are added unless texincludepreamble is あり. Each
            // attribute, when set, wins over the user setting.
            if (!Yes(attr(XmlConst.texincludepreamble)))
            {
                formula = (attr(XmlConst.texpreamble) != string.Empty ? attr(XmlConst.texpreamble) : settings.TexPreamble) + "\r\n" + formula + "\r\n"
                    + (attr(XmlConst.texpostscript) != string.Empty ? attr(XmlConst.texpostscript) : settings.TexPostScript);
            }
            // The counter is shared through ref, so each formula gets its own name: tex1, tex2 and
            // so on.
            nTexImageVariablecount += 1;
            string name = "tex" + nTexImageVariablecount;
            // Leading dots are trimmed, so ".ltx" and "ltx" both give tex3.ltx.
            string extension = attr(XmlConst.texstartext) != string.Empty ? attr(XmlConst.texstartext).TrimStart('.') : "tex";
            Directory.CreateDirectory(settings.TexWorkFolder);
            File.WriteAllText(Path.Combine(settings.TexWorkFolder, name + "." + extension), formula, encoding);
            string[] progs = settings.TexProgList.Split(',');
            string[] parameters = settings.TexParamList.Split(',');
            // %1 becomes the formula's name, so an entry "%1.pdf" expects tex3.pdf in the work
            // folder. Lists are matched by position with the programs.
            string[] results = settings.TexOKFileList.Split(',').Select(f => Path.Combine(settings.TexWorkFolder, f.Replace("%1", name))).ToArray();
            // Each program's expected output is deleted before it runs, so a file left from an
            // earlier run can't pass the check. The first program whose file doesn't appear ends
            // the chain with a message.
            for (int i = 0; i < progs.Length; i++)
            {
                if (i < results.Length) File.Delete(results[i]);
                Util.ExecuteProgs(settings.TexWorkFolder, Path.Combine(settings.TexProgFolder, progs[i]), i < parameters.Length ? parameters[i].Replace("%1", name) : name);
                if (i < results.Length && !File.Exists(results[i])) return "TeXの数式「" + element.Value + "」を" + progs[i] + "で処理できませんでした。";
            }
            // The last result with the requested image extension is placed. With none, or no type
            // given, the last result is placed.
            string image = results.LastOrDefault(f => attr(XmlConst.teximagetype) != string.Empty && f.EndsWith("." + attr(XmlConst.teximagetype))) ?? results.Last();
            // The formula goes into an inline rectangle at the insertion point, fitted to the
            // image and labelled with the formula's name.
            InDesign.Rectangle rect = ip.Rectangles.Add();
            rect.AnchoredObjectSettings.AnchoredPosition = InDesign.idAnchorPosition.idInlinePosition;
            rect.Place(image, false);
            rect.Fit(InDesign.idFitOptions.idFrameToContent);
            rect.InsertLabel("tkeyx", name);
            double value;
            if (double.TryParse(attr(XmlConst.texhscale), out value)) rect.HorizontalScale = value;
            if (double.TryParse(attr(XmlConst.texvscale), out value)) rect.VerticalScale = value;
            if (double.TryParse(attr(XmlConst.texyoffset), out value)) rect.AnchoredObjectSettings.AnchorYoffset = value;
            // Fitting the content to the frame comes last, after the scaling.
            if (Yes(attr(XmlConst.teximgfit))) rect.Fit(InDesign.idFitOptions.idContentToFrame);
            return null;
        }

        static object Get(InDesign.InsertionPoint ip, string name)
        {
            // Reads an InsertionPoint property by name. A name the interface lacks ends in an
            // exception, which ParseNode's catch logs.
            return typeof(InDesign.InsertionPoint).GetProperty(name).GetValue(ip);
        }

        static void Put(InDesign.InsertionPoint ip, string name, object value)
        {
            var property = typeof(InDesign.InsertionPoint).GetProperty(name);
            // A saved value that came back null can't be set on a value-type property, so that
            // property's default, such as 0 or false, is set instead.
            if (value == null && property.PropertyType.IsValueType)
            {
                value = Activator.CreateInstance(property.PropertyType);
            }
            property.SetValue(ip, value);
        }

        static void Log(StreamWriter logWri, tagDataParam RecCont, int nPageCount, string message)
        {
            if (logWri != null)
            {
                // Page numbers are shifted by the start page: with startPage 5, page 2 of this run
                // is logged as 6. With no writer nothing is logged.
                logWri.WriteLine("！！\t" + Convert.ToString(nPageCount + (RecCont.startPage <= 1 ? 0 : RecCont.startPage - 1)) + "ページ\t" + message);
            }
        }

        static InDesign.idCharacterAlignment CharacterAlignment(XmlConst.CharcterAlign align)
        {
            switch (align)
            {
                case XmlConst.CharcterAlign.仮想ボディの上: return InDesign.idCharacterAlignment.idAlignEmTop;
                case XmlConst.CharcterAlign.欧文ベースライン: return InDesign.idCharacterAlignment.idAlignBaseline;
                case XmlConst.CharcterAlign.仮想ボディの下: return InDesign.idCharacterAlignment.idAlignEmBottom;
                case XmlConst.CharcterAlign.平均字面の上: return InDesign.idCharacterAlignment.idAlignICFTop;
                case XmlConst.CharcterAlign.平均字面の下: return InDesign.idCharacterAlignment.idAlignICFBottom;
                // Any alignment not listed, the centre one included, gives em-box centre.
                default: return InDesign.idCharacterAlignment.idAlignEmCenter;
            }
        }

        static InDesign.idKentenCharacter KentenCharacter(XmlConst.KentenSyurui kind)
        {
            switch (kind)
            {
                case XmlConst.KentenSyurui.白ゴマ: return InDesign.idKentenCharacter.idKentenWhiteSesameDot;
                case XmlConst.KentenSyurui.黒丸:
                // Small black circles use the same mark as black circles, and the small,
                // bull's-eye and double circles all become white circles.
                case XmlConst.KentenSyurui.小さい黒丸: return InDesign.idKentenCharacter.idKentenBlackCircle;
                case XmlConst.KentenSyurui.白丸:
                case XmlConst.KentenSyurui.小さい白丸:
                case XmlConst.KentenSyurui.蛇の目:
                case XmlConst.KentenSyurui.二重丸: return InDesign.idKentenCharacter.idKentenWhiteCircle;
                case XmlConst.KentenSyurui.黒三角: return InDesign.idKentenCharacter.idKentenBlackTriangle;
                case XmlConst.KentenSyurui.白三角: return InDesign.idKentenCharacter.idKentenWhiteTriangle;
                case XmlConst.KentenSyurui.なし: return InDesign.idKentenCharacter.idNone;
                // Sesame and any kind not listed give the black sesame dot.
                default: return InDesign.idKentenCharacter.idKentenSesameDot;
            }
        }

        /// <summary>
        /// The character of a sc tag: one of InDesign's special characters, or the Unicode
        /// character of the kind where InDesign has none; null for an unknown type or kind.
        /// </summary>
        static object SpecialCharacter(string type, string kind)
        {
            // Kinds InDesign has no special character for are returned as Unicode strings. An
            // unknown kind breaks out of its switch and ends in null.
            switch (XmlConst.GetSpecialCharType(type))
            {
                case XmlConst.SpecialCharType.記号:
                    switch (XmlConst.GetSpecialCharSymbol(kind))
                    {
                        case XmlConst.Symbol.ビュレット: return InDesign.idSpecialCharacters.idBulletCharacter;
                        case XmlConst.Symbol.中点: return "・";
                        case XmlConst.Symbol.著作権: return InDesign.idSpecialCharacters.idCopyrightSymbol;
                        case XmlConst.Symbol.省略記号: return InDesign.idSpecialCharacters.idEllipsisCharacter;
                        case XmlConst.Symbol.段落記号: return InDesign.idSpecialCharacters.idParagraphSymbol;
                        case XmlConst.Symbol.登録商標: return InDesign.idSpecialCharacters.idRegisteredTrademark;
                        case XmlConst.Symbol.セクション: return InDesign.idSpecialCharacters.idSectionSymbol;
                        case XmlConst.Symbol.商標: return InDesign.idSpecialCharacters.idTrademarkSymbol;
                    }
                    break;
                case XmlConst.SpecialCharType.マーカー:
                    switch (XmlConst.GetSpecialCharMarker(kind))
                    {
                        case XmlConst.Maraker.現在のページ: return InDesign.idSpecialCharacters.idAutoPageNumber;
                        case XmlConst.Maraker.次ページ: return InDesign.idSpecialCharacters.idNextPageNumber;
                        case XmlConst.Maraker.前ページ: return InDesign.idSpecialCharacters.idPreviousPageNumber;
                        case XmlConst.Maraker.セクションマーカー: return InDesign.idSpecialCharacters.idSectionMarker;
                    }
                    break;
                case XmlConst.SpecialCharType.ハイフンダッシュ:
                    switch (XmlConst.GetSpecialCharHyphen(kind))
                    {
                        case XmlConst.Hyphen.EMダーシ: return InDesign.idSpecialCharacters.idEmDash;
                        case XmlConst.Hyphen.ENダーシ: return InDesign.idSpecialCharacters.idEnDash;
                        case XmlConst.Hyphen.任意ハイフン: return InDesign.idSpecialCharacters.idDiscretionaryHyphen;
                        case XmlConst.Hyphen.分離禁止ハイフン: return InDesign.idSpecialCharacters.idNonbreakingHyphen;
                    }
                    break;
                case XmlConst.SpecialCharType.引用符:
                    switch (XmlConst.GetSpecialCharQuot(kind))
                    {
                        case XmlConst.Quotation.左二重引用符: return "\u201C";
                        case XmlConst.Quotation.右二重引用符: return "\u201D";
                        case XmlConst.Quotation.左引用符: return "\u2018";
                        case XmlConst.Quotation.右引用符: return "\u2019";
                        case XmlConst.Quotation.半角二重引用符: return "\"";
                        case XmlConst.Quotation.半角一重引用符: return "'";
                    }
                    break;
                case XmlConst.SpecialCharType.スペース:
                    // The space table is built on each call. A kind missing from it gives null.
                    var spaces = new Dictionary<XmlConst.Space, string>
                    {
                        { XmlConst.Space.全角スペース, "\u3000" }, { XmlConst.Space.EMスペース, "\u2003" }, { XmlConst.Space.ENスペース, "\u2002" },
                        { XmlConst.Space.分離禁止スペース, "\u00A0" }, { XmlConst.Space.分離禁止固定スペース, "\u202F" }, { XmlConst.Space.極細, "\u200A" },
                        { XmlConst.Space.六分の一, "\u2006" }, { XmlConst.Space.細い, "\u2009" }, { XmlConst.Space.四分の一, "\u2005" },
                        { XmlConst.Space.三分の一, "\u2004" }, { XmlConst.Space.句読点の幅, "\u2008" }, { XmlConst.Space.数字の幅, "\u2007" },
                        { XmlConst.Space.フラッシュスペース, "\u2001" },
                    };
                    string space;
                    return spaces.TryGetValue(XmlConst.GetSpecialCharSpace(kind), out space) ? space : null;
                case XmlConst.SpecialCharType.その他:
                    switch (XmlConst.GetSpecialCharOther(kind))
                    {
                        case XmlConst.OtherChar.タブ: return "\t";
                        case XmlConst.OtherChar.右インデント: return InDesign.idSpecialCharacters.idRightIndentTab;
                        case XmlConst.OtherChar.ここまでインデント: return InDesign.idSpecialCharacters.idIndentHereTab;
                        case XmlConst.OtherChar.結合なし: return "\u200C";
                    }
                    break;
            }
            return null;
        }
    }

    public partial class SpicyTagStoryInsert
    {
        private static bool ParseNode(InDesign.Application app, InDesign.Document myDoc, InDesign.Assets myAssets, tagDataParam RecCont, InDesign.Story myStory,
            XNode node, StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, ref int totalOver, ref int noRepair, CustomJidori cujidori)
        {
            // The story's fields go into a State. The kakomiPostSpace list is shared, so additions
            // land in it directly. Ruby text starts empty for each node.
            var state = new SpicyTagParser.State { KakomiPostSpace = kakomiPostSpace, UseTex = usetex, AnchorFrameDepth = anchorframedepth, Tyousei = bTyousei };
            bool result = SpicyTagParser.ParseNode(app, myDoc, myAssets, RecCont, myStory, node, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori, state);
            // The TeX flag, the deepest frame and Tyousei are copied back for the next node and
            // the story's later steps.
            usetex = state.UseTex;
            anchorframedepth = state.AnchorFrameDepth;
            bTyousei = state.Tyousei;
            return result;
        }
    }

    public partial class SpicyTagCellInsert
    {
        private static bool ParseNode(InDesign.Application app, InDesign.Document myDoc, InDesign.Assets myAssets, tagDataParam RecCont, InDesign.Cell myCell,
            XNode node, StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            // A cell copies only the TeX flag back. The frame depth and Tyousei set while parsing
            // stay in this State and are dropped.
            var state = new SpicyTagParser.State { KakomiPostSpace = kakomiPostSpace, UseTex = usetex };
            bool result = SpicyTagParser.ParseNode(app, myDoc, myAssets, RecCont, myCell, node, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori, state);
            usetex = state.UseTex;
            return result;
        }
    }

    public partial class SpicyTagTextPathInsert
    {
        private static bool ParseNode(InDesign.Application app, InDesign.Document myDoc, InDesign.Assets myAssets, tagDataParam RecCont, InDesign.Story myStory,
            XNode node, StreamWriter logWri, int nPageCount, ref int dataErr, ref int noPath, ref int nTexImageVariablecount, CustomJidori cujidori)
        {
            // The text path works as the cell does: only UseTex is carried back from the State.
            var state = new SpicyTagParser.State { KakomiPostSpace = kakomiPostSpace, UseTex = usetex };
            bool result = SpicyTagParser.ParseNode(app, myDoc, myAssets, RecCont, myStory, node, logWri, nPageCount, ref dataErr, ref noPath, ref nTexImageVariablecount, cujidori, state);
            usetex = state.UseTex;
            return result;
        }
    }
}
