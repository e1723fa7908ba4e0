using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFUtil
{
    /// <summary>
    /// Splits and joins PDF files for UtilPDFFile. The evaluation edition handles at most three
    /// files: split writes the first three parts only, join takes the first three inputs only.
    /// </summary>
    public class PDFFile
    {
        const int TrialFiles = 3;

        /// <summary>
        /// Splits inPdf into files of pagesPerFile pages in outFolder, named baseName (the input's
        /// name when empty) with _1, _2, … added. An existing file is replaced only when bOverWrite
        /// is set. Returns the number of files written, -1 when the input can't be read and -2
        /// when an output can't be written.
        /// </summary>
        public int fnSplitPdf(string inPdf, string outFolder, string baseName, int pagesPerFile, bool bOverWrite, bool bTrial)
        {
            if (pagesPerFile < 1) return -1;
            if (string.IsNullOrEmpty(baseName)) baseName = Path.GetFileNameWithoutExtension(inPdf);
            PdfReader reader;
            try
            {
                reader = new PdfReader(inPdf);
            }
            catch (Exception)
            {
                return -1;
            }
            int written = 0;
            try
            {
                for (int first = 1; first <= reader.NumberOfPages; first += pagesPerFile)
                {
                    if (bTrial && written >= TrialFiles) break;
                    string outPath = Path.Combine(outFolder, baseName + "_" + (written + 1) + ".pdf");
                    if (!bOverWrite && File.Exists(outPath)) return -2;
                    Copy(reader, first, Math.Min(first + pagesPerFile - 1, reader.NumberOfPages), outPath);
                    written++;
                }
            }
            catch (Exception)
            {
                return -2;
            }
            finally
            {
                reader.Close();
            }
            return written;
        }

        /// <summary>
        /// Joins the inFiles in order into outFile. Returns the number of pages written, or -1
        /// when an input can't be read or the output can't be written.
        /// </summary>
        public int fnJoinPdf(string[] inFiles, string outFile, bool bTrial)
        {
            int count = bTrial ? Math.Min(inFiles.Length, TrialFiles) : inFiles.Length;
            int pages = 0;
            try
            {
                using (var stream = new FileStream(outFile, FileMode.Create))
                {
                    var document = new Document();
                    var copy = new PdfCopy(document, stream);
                    document.Open();
                    for (int i = 0; i < count; i++)
                    {
                        var reader = new PdfReader(inFiles[i]);
                        for (int p = 1; p <= reader.NumberOfPages; p++, pages++)
                            copy.AddPage(copy.GetImportedPage(reader, p));
                        reader.Close();
                    }
                    document.Close();
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return pages;
        }

        static void Copy(PdfReader reader, int first, int last, string outPath)
        {
            using (var stream = new FileStream(outPath, FileMode.Create))
            {
                var document = new Document(reader.GetPageSizeWithRotation(first));
                var copy = new PdfCopy(document, stream);
                document.Open();
                for (int p = first; p <= last; p++)
                    copy.AddPage(copy.GetImportedPage(reader, p));
                document.Close();
            }
        }
    }
}
