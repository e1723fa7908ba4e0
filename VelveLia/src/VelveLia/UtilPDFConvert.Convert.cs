/*
 * Converts a chosen range of pages of a PDF file into one output file per page by driving
 * Illustrator through COM late binding. The click handler checks the form, creates an Illustrator
 * instance with alerts turned off, reads the page count with iTextSharp's PdfReader and clamps the
 * requested range to it. For each page it sets the PDF open preference to that page, opens the
 * file, saves or exports the page in the format picked in the combo box, and closes it without
 * saving. Afterwards it shuts Illustrator down unless bStayIllust is set, and reports success or
 * failure in a message box.
 */
using iTextSharp.text.pdf;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelveLia
{
    public partial class UtilPDFConvert : Form
    {
        /// <summary>
        /// 実行処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcuteButton_Click(object sender, EventArgs e)
        {
            // The checks run in this order: output folder text, then source text, then whether the
            // source file exists. Only the source is checked on disk; the output folder is only
            // checked for being non-empty. Each failure shows a message and returns before any COM
            // object is created.
            if (string.IsNullOrEmpty(OutFolderTextBox.Text))
            {
                MessageBox.Show("出力先フォルダーが選択されていません。");
                return;
            }
            if (string.IsNullOrEmpty(SourceFileTextBox.Text))
            {
                MessageBox.Show("変換元ファイルがが選択されていません。");
                return;
            }
            if (!File.Exists(SourceFileTextBox.Text))
            {
                MessageBox.Show("変換元ファイルがが見つかりません。");
                return;
            }
            //
            // Illustrator
            //
            try
            {
                // A "new:" class moniker creates a fresh COM instance, which the rest of the
                // handler uses as the Illustrator application. If creating or configuring it
                // fails, the handler returns with no message. The cursor has not been changed yet,
                // so nothing needs restoring.
                illApp = Marshal.BindToMoniker("new:4A6A01D0-B9A2-41AF-80F2-E7AE77C6DCF0");

                if (illApp == null)
                {
                    return;
                }
                // Alerts are turned off so that opening and exporting do not stop on dialogs; they
                // are turned back on before Illustrator is quit, both in the PdfReader failure
                // path and in the final cleanup.
                illApp.UserInteractionLevel = Illustrator.AiUserInteractionLevel.aiDontDisplayAlerts;
            }
            catch (Exception ex)
            {
                return;
            }

            //　ダイアログを非表示にする。
            Util.HideProccess("Illustrator");
            //　処理カーソル
            Cursor = Cursors.WaitCursor;
            //　ページを取得
            int pageStart = (int)StartPageUpDown.Value;
            // Both bounds come straight from the up-down controls and are corrected against the
            // real page count below.
            int pageEnd = (int)EndPageUpDown.Value;
            int numberOfPages;
            try
            {
                // PdfReader is used only to count pages; it is closed at once, before Illustrator
                // opens the same file.
                PdfReader reader = new PdfReader(SourceFileTextBox.Text);
                numberOfPages = reader.NumberOfPages;
                reader.Close();
            }
            catch (Exception)
            {
                // If the PDF cannot be read, Illustrator is restored and quit unless bStayIllust
                // asks to keep it running. The cursor is reset, and the handler returns without
                // any message.
                if (!bStayIllust)
                {
                    illApp.UserInteractionLevel = Illustrator.AiUserInteractionLevel.aiDisplayAlerts;
                    illApp.Quit();
                    illApp = null;
                }
                Cursor = Cursors.Default;
                return;
            }
            // The range is clamped in this order. The end is capped at the page count. A start of
            // 0 becomes 1, and any other start larger than the end is pulled down to the end. For
            // example, start 5 and end 20 on an 8-page file give pages 5 to 8; start 12 and end 20
            // on the same file give only page 8.
            if (pageEnd > numberOfPages)
            {
                pageEnd = numberOfPages;
            }
            if (pageStart == 0)
            {
                pageStart = 1;
            }
            else if (pageStart > pageEnd)
            {
                pageStart = pageEnd;
            }

            //　プログレスバー
            progressBar1.Maximum = pageEnd - pageStart + 1;
            // Maximum, set just above, is the number of pages in the range: pages 3 to 7 give 5.
            // Value moves up by one after each finished page and is set back to 0 after the
            // closing message.
            progressBar1.Minimum = 0;
            progressBar1.Value = 0;
            //　PDF条件設定
            dynamic pdfOptions = illApp.Preferences.PDFFileOptions;
            // The base name defaults to the source file name without its extension, so
            // "report.pdf" gives "report". A non-empty base-name box replaces it as it stands.
            string filename = Path.GetFileNameWithoutExtension(SourceFileTextBox.Text);
            if (!string.IsNullOrEmpty(BaseOutFileNametextBox.Text))
            {
                filename = BaseOutFileNametextBox.Text;
            }
            // bRet stays true unless some page throws. It only chooses which closing message is
            // shown.
            bool bRet = true;
            // Each option object stays null until the first page of the loop builds the one for
            // the chosen format. Later pages reuse that same object, so its settings come from the
            // controls as they were when the first page ran.
            dynamic epsSaveOption = null;
            dynamic gifExportOption  = null;
            dynamic psdExportOption = null;
            dynamic pngExportOption = null;
            dynamic jpgExportOption = null;
            dynamic svgExportOption = null;
            // Both bounds are inclusive. The loop stops at the first page that throws, and files
            // already written for earlier pages are kept.
            for (int i = pageStart; i <= pageEnd; i++)
            {
                try
                {
                    // The page number is zero-padded to five digits. For example, base name "doc"
                    // and page 7 give "doc00007.", and each format case puts its extension after the
                    // dot, so a dot in the base name is kept.
                    string outPath = Path.Combine(OutFolderTextBox.Text, filename + i.ToString("00000") + ".");
                    //　PDFを開く
                    pdfOptions.PageToOpen = i;
                    // PageToOpen, set on the shared PDF options just before this call, decides
                    // which page Open loads. The document is opened in CMYK colour space and then
                    // taken from ActiveDocument.
                    illApp.Open(SourceFileTextBox.Text, Illustrator.AiDocumentColorSpace.aiDocumentCMYKColor);
                    // doc is the document Open just made active. Every format case writes from it,
                    // and it is closed unsaved after the switch.
                    dynamic doc = illApp.ActiveDocument;
                    //　ダイアログを非表示にする。
                    Util.HideProccess("Illustrator");
                    //　変換
                    switch (ConvertFormatComboBox.SelectedIndex)
                    {
                        // EPS is the only format written with SaveAs; every other case uses Export
                        // with an export type.
                        case (int)Util.ConvertKind.EPS:
                            outPath = Path.ChangeExtension(outPath, "eps");
                            // The options are built only when i equals pageStart. With pageStart
                            // 3, pages 4 and onward reuse what page 3 built.
                            if (i == pageStart)
                            {
                                epsSaveOption = Marshal.BindToMoniker("new:C15AB829-7940-4B80-9596-36843402379B");
                                epsSaveOption.CMYKPostScript = true;
                                epsSaveOption.Compatibility = Illustrator.AiCompatibility.aiIllustrator15;
                                epsSaveOption.EmbedAllFonts = true;
                                epsSaveOption.EmbedLinkedFiles = true;
                                epsSaveOption.IncludeDocumentThumbnails = true;
                                epsSaveOption.Preview = Illustrator.AiEPSPreview.aiColorTIFF;
                                epsSaveOption.PostScript = Illustrator.AiEPSPostScriptLevelEnum.aiLevel3;
                            }
                            doc.SaveAs(outPath, epsSaveOption);
                            break;
                        case (int)Util.ConvertKind.GIF:
                            outPath = Path.ChangeExtension(outPath, "gif");
                            if (i == pageStart)
                            {
                                gifExportOption = Marshal.BindToMoniker("new:15A8CA30-6E3D-4EA4-9F50-14EB29E3B235");
                                gifExportOption.AntiAliasing = true;
                                // Interlacing, transparency and artboard clipping each follow
                                // their check boxes directly, both true and false, because the
                                // object is new on the first page.
                                if (GIFInterlaceCheckBox.Checked)
                                {
                                    gifExportOption.Interlaced = true;
                                }
                                else
                                {
                                    gifExportOption.Interlaced = false;
                                }
                                gifExportOption.ColorCount = (int)GIFColorCountUpDown.Value;
                                // A combo box with nothing selected gives -1. This case, and any
                                // index not listed, falls back to no reduction.
                                switch (GIFDittherMethodComboBox.SelectedIndex)
                                {
                                    case (int)Util.DittherMethodKind.DittherMethod:
                                        gifExportOption.ColorDither = Illustrator.AiColorDitherMethod.aiNoise;
                                        break;
                                    case (int)Util.DittherMethodKind.PatternDittherMethod:
                                        gifExportOption.ColorDither = Illustrator.AiColorDitherMethod.aiPatternDither;
                                        break;
                                    case (int)Util.DittherMethodKind.DiffusionDittherMethod:
                                        gifExportOption.ColorDither = Illustrator.AiColorDitherMethod.aiDiffusion;
                                        break;
                                    case -1:
                                    case (int)Util.DittherMethodKind.NoReductionDittherMethod:
                                    default:
                                        gifExportOption.ColorDither = Illustrator.AiColorDitherMethod.aiNoReduction;
                                        break;
                                }
                                // Nothing selected (-1), or any index not listed, falls back to
                                // adaptive reduction.
                                switch (GIFReductionMethodComboBox.SelectedIndex)
                                {
                                    case (int)Util.ReductionMethodKind.ReductionMethod:
                                        gifExportOption.ColorReduction = Illustrator.AiColorReductionMethod.aiPerceptual;
                                        break;
                                    case (int)Util.ReductionMethodKind.SelectiveReductionMethod:
                                        gifExportOption.ColorReduction = Illustrator.AiColorReductionMethod.aiSelective;
                                        break;
                                    case (int)Util.ReductionMethodKind.WebReductionMethod:
                                        gifExportOption.ColorReduction = Illustrator.AiColorReductionMethod.aiWeb;
                                        break;
                                    case -1:
                                    case (int)Util.ReductionMethodKind.AdaptiveReductionMethod:
                                    default:
                                        gifExportOption.ColorReduction = Illustrator.AiColorReductionMethod.aiAdaptive;
                                        break;
                                }
                                // The dither amount is fixed at 100 and does not depend on any
                                // control.
                                gifExportOption.DitherPercent = 100;
                                // Transparency and matte are set as opposites. When transparency
                                // is off, a new colour object is filled from gifColor's red, green
                                // and blue bytes, turned into doubles, and used as the matte
                                // colour.
                                if (GIFTransparencyCheckBox.Checked)
                                {
                                    gifExportOption.Transparency = true;
                                    gifExportOption.Matte = false;
                                }
                                else
                                {
                                    gifExportOption.Transparency = false;
                                    gifExportOption.Matte = true;
                                    dynamic color = Marshal.BindToMoniker("new:7791EF77-740D-4821-B183-52C11B5ACFCB");
                                    color.Blue = Convert.ToDouble(gifColor.B);
                                    color.Green = Convert.ToDouble(gifColor.G);
                                    color.Red = Convert.ToDouble(gifColor.R);
                                    gifExportOption.MatteColor = color;
                                }
                                if (GIFArtBordClippingCheckBox.Checked)
                                {
                                    gifExportOption.ArtBoardClipping = true;
                                }
                                else
                                {
                                    gifExportOption.ArtBoardClipping = false;
                                }
                            }
                            doc.Export(outPath, Illustrator.AiExportType.aiGIF, gifExportOption);
                            break;
                        case (int)Util.ConvertKind.PNG:
                            outPath = Path.ChangeExtension(outPath, "png");
                            // PNG is exported as 24-bit at 100 percent on both axes. Its matte
                            // rule is the same as for GIF, but it takes its colour from pngColor.
                            if (i == pageStart)
                            {
                                pngExportOption = Marshal.BindToMoniker("new:FF7753CB-C4AE-4AFF-9B27-D041F35CA127");
                                pngExportOption.AntiAliasing = true;
                                if (PNGArtBordClippingCheckBox.Checked)
                                {
                                    pngExportOption.ArtBoardClipping = true;
                                }
                                else
                                {
                                    pngExportOption.ArtBoardClipping = false;
                                }
                                pngExportOption.HorizontalScale = 100;
                                pngExportOption.VerticalScale = 100;
                                if (PNGTransparencyCheckBox.Checked)
                                {
                                    pngExportOption.Transparency = true;
                                    pngExportOption.Matte = false;
                                }
                                else
                                {
                                    pngExportOption.Transparency = false;
                                    pngExportOption.Matte = true;
                                    dynamic color = Marshal.BindToMoniker("new:7791EF77-740D-4821-B183-52C11B5ACFCB");
                                    color.Blue = Convert.ToDouble(pngColor.B);
                                    color.Green = Convert.ToDouble(pngColor.G);
                                    color.Red = Convert.ToDouble(pngColor.R);
                                    pngExportOption.MatteColor = color;
                                }
                            }
                            doc.Export(outPath, Illustrator.AiExportType.aiPNG24, pngExportOption);
                            break;
                        case (int)Util.ConvertKind.PSD:
                            outPath = Path.ChangeExtension(outPath, "psd");
                            if (i == pageStart)
                            {
                                psdExportOption = Marshal.BindToMoniker("new:C8A849E7-842A-4338-B6F5-FE7914BFC4F7");
                                psdExportOption.AntiAliasing = true;
                                psdExportOption.EditableText = true;
                                // Editable text, maximum editability and layers are always on;
                                // only the ICC profile follows its check box.
                                if (PhotoICCProfileCheckBox.Checked)
                                {
                                    psdExportOption.EmbedICCProfile = true;
                                }
                                else
                                {
                                    psdExportOption.EmbedICCProfile = false;
                                }
                                // The colour mode combo box maps one-to-one onto the image colour
                                // spaces. Nothing selected, or an unknown index, gives RGB.
                                switch (PhotoColorModeComboBox.SelectedIndex)
                                {
                                    case (int)Util.ImageColorSpaceKind.CMYK:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageCMYK;
                                        break;
                                    case (int)Util.ImageColorSpaceKind.GrayScale:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageGrayScale;
                                        break;
                                    case (int)Util.ImageColorSpaceKind.LABColor:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageLAB;
                                        break;
                                    case (int)Util.ImageColorSpaceKind.Indexed:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageIndexed;
                                        break;
                                    case (int)Util.ImageColorSpaceKind.DeviceN:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageDeviceN;
                                        break;
                                    case (int)Util.ImageColorSpaceKind.Separation:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageSeparation;
                                        break;
                                    case -1:
                                    case (int)Util.ImageColorSpaceKind.RGBColor:
                                    default:
                                        psdExportOption.ImageColorSpace = Illustrator.AiImageColorSpace.aiImageRGB;
                                        break;
                                }
                                psdExportOption.MaximumEditability = true;
                                // The resolution is taken from the text box when double.TryParse
                                // accepts it, using the current culture. An empty box or text that
                                // does not parse gives 150. For example, "300" gives 300 and "abc"
                                // gives 150.
                                if (PhotoshopResolutionTextBox.Text != string.Empty)
                                {
                                    double resol;
                                    if (double.TryParse(PhotoshopResolutionTextBox.Text, out resol))
                                    {
                                        psdExportOption.Resolution = resol;
                                    }
                                    else
                                    {
                                        psdExportOption.Resolution = 150;
                                    }
                                }
                                else
                                {
                                    psdExportOption.Resolution = 150;
                                }
                                psdExportOption.WriteLayers = true;
                            }
                            doc.Export(outPath, Illustrator.AiExportType.aiPhotoshop, psdExportOption);
                            break;
                        case (int)Util.ConvertKind.JPEG:
                            outPath = Path.ChangeExtension(outPath, "jpg");
                            // JPEG has no transparency option here. Matte is always off, quality
                            // is fixed at 100 and optimisation is on.
                            if (i == pageStart)
                            {
                                jpgExportOption = Marshal.BindToMoniker("new:022A4F9E-1620-423D-A19D-CF3AA917B2A9");
                                jpgExportOption.AntiAliasing = true;
                                if(JPEGArtBordClippingCheckBox.Checked)
                                {
                                    jpgExportOption.ArtBoardClipping = true;
                                }
                                else
                                {
                                    jpgExportOption.ArtBoardClipping = false;
                                }
                                jpgExportOption.HorizontalScale = 100;
                                jpgExportOption.VerticalScale = 100;
                                jpgExportOption.Matte = false;
                                jpgExportOption.Optimization = true;
                                jpgExportOption.QualitySetting = 100;
                            }
                            doc.Export(outPath, Illustrator.AiExportType.aiJPEG, jpgExportOption);
                            break;
                        case (int)Util.ConvertKind.SVG://SVG
                        // Any format index not matched above, including -1 for no selection, is
                        // written as SVG.
                        default:
                            outPath = Path.ChangeExtension(outPath, "svg");
                            if (i == pageStart)
                            {
                                svgExportOption = Marshal.BindToMoniker("new:04312262-313D-464A-AA83-B5502C569285");
                                svgExportOption.SVGAutoKerning = true;
                                svgExportOption.IncludeFileInfo = true;
                                // Nothing selected, or an unlisted index, gives SVG fonts, the
                                // same as choosing SVG fonts directly.
                                switch (SVGFontComboBox.SelectedIndex)
                                {
                                    case (int)Util.FontKind.SVGFont:
                                        svgExportOption.FontType = Illustrator.AiSVGFontType.aiSVGFont;
                                        break;
                                    case (int)Util.FontKind.OutlineFont:
                                        svgExportOption.FontType = Illustrator.AiSVGFontType.aiOutlineFont;
                                        break;
                                    case -1:
                                    default:
                                        svgExportOption.FontType = Illustrator.AiSVGFontType.aiSVGFont;
                                        break;
                                }
                                // Subsetting is set only when the font index is below 2, which
                                // includes -1 for no selection; for other indexes the export
                                // object keeps its own value. Within it, nothing selected or an
                                // unknown index gives all glyphs.
                                if (SVGFontComboBox.SelectedIndex < 2)
                                {
                                    switch (SVGSubsetComboBox.SelectedIndex)
                                    {
                                        case (int)Util.SubsetKind.NoFonts:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiNoFonts;
                                            break;
                                        case (int)Util.SubsetKind.GlyphesUsed:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiGlyphsUsed;
                                            break;
                                        case (int)Util.SubsetKind.CommonRoman:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiCommonRoman;
                                            break;
                                        case (int)Util.SubsetKind.GlyphesUsedPlusRoman:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiGlyphsUsedPlusRoman;
                                            break;
                                        case (int)Util.SubsetKind.CommonEnglish:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiCommonEnglish;
                                            break;
                                        case (int)Util.SubsetKind.GlyphesUsedPlusEnglish:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiGlyphsUsedPlusEnglish;
                                            break;
                                        case (int)Util.SubsetKind.AllGlyphs:
                                        case -1:
                                        default:
                                            svgExportOption.FontSubsetting = Illustrator.AiSVGFontSubsetting.aiAllGlyphs;
                                            break;
                                    }
                                }
                                if (SVGIncludeImageCheckBox.Checked)
                                {
                                    svgExportOption.EmbedRasterImages = true;
                                }
                                else
                                {
                                    svgExportOption.EmbedRasterImages = false;
                                }
                                if (SVGCompressCheckBox.Checked)
                                {
                                    svgExportOption.Compressed = true;
                                }
                                else
                                {
                                    svgExportOption.Compressed = false;
                                }
                                svgExportOption.SVGTextOnPath = true;
                                // This switch has no -1 case, but default covers it, so nothing
                                // selected gives UTF-8.
                                switch (SVGEncodingComboBox.SelectedIndex)
                                {
                                    case (int)Util.EncodingKind.ASCII:
                                        svgExportOption.DocumentEncoding = Illustrator.AiSVGDocumentEncoding.aiASCII;
                                        break;
                                    case (int)Util.EncodingKind.UTF16:
                                        svgExportOption.DocumentEncoding = Illustrator.AiSVGDocumentEncoding.aiUTF16;
                                        break;
                                    case (int)Util.EncodingKind.UTF8:
                                    default:
                                        svgExportOption.DocumentEncoding = Illustrator.AiSVGDocumentEncoding.aiUTF8;
                                        break;
                                }
                            }
                            doc.Export(outPath, Illustrator.AiExportType.aiSVG, svgExportOption);
                            break;
                    }
                    // Closing without saving leaves the source PDF unchanged, and the next page
                    // starts from a fresh Open.
                    doc.Close(Illustrator.AiSaveOptions.aiDoNotSaveChanges);
                    // The bar shows pages finished so far: on the third page of a range that
                    // starts at 5, i is 7 and Value becomes 3.
                    progressBar1.Value = i - pageStart + 1;
                    // In trial mode the loop breaks once i - pageStart reaches 10, after that page
                    // has been written, so at most 11 pages are converted. With pages 1 to 50 it
                    // stops after page 11 and still reports success.
                    if (bTrial)
                    {
                        if (i - pageStart >= 10)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // bRet is cleared and the loop left. A document opened for the failing page
                    // can stay open; the cleanup below closes it only when Illustrator is being
                    // quit.
                    bRet = false;
                    break;
                }
            }
            // When bStayIllust is true, Illustrator is left running and illApp keeps its
            // reference. Open documents are also left as they are.
            if (illApp != null && !bStayIllust)
            {
                if (illApp.Documents.Count > 0)
                {
                    // The loop counts down from Count to 1, so closing one document does not shift
                    // the indices of those still to be closed.
                    for (int ii = illApp.Documents.Count; ii > 0; ii--)
                    {
                        illApp.Documents[ii].Close(Illustrator.AiSaveOptions.aiDoNotSaveChanges);
                    }
                }
                illApp.UserInteractionLevel = Illustrator.AiUserInteractionLevel.aiDisplayAlerts;
                illApp.Quit();
                illApp = null;
            }
            // The cursor is reset before the message box, because MessageBox.Show blocks until the
            // user closes it.
            Cursor = Cursors.Default;
            if (bRet)
            {
                MessageBox.Show("ページ変換を正常に終了しました。");
            }
            else
            {
                MessageBox.Show("ページ変換を以上終了しました。");
            }
            // The bar is cleared only after the user has dismissed the message, so it stays at its
            // final value while the message is shown.
            progressBar1.Value = 0;
        }
    }
}
