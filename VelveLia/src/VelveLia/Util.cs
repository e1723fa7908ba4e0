/*
 * Static helpers for a Windows tool that drives InDesign through its COM interface: digit and
 * character-width checks and conversions, parsing of path, option and prefixed style strings,
 * style lookup along slash-separated group paths, frame scaling and rotation from short command
 * tokens, glyph, ruby and OpenType settings on characters, black-and-white image conversion, and
 * small file, process and database chores. The only shared state is the hWnd field, which the
 * process-minimizing helper overwrites. Helpers feed one another: the frame commands resolve
 * object styles through GetObjectStyle and validate factors with CheckHalfNumber, SetOTFFeature
 * and SetGaiji fall back on ConvertToSurrogatePair, the number conversions end in
 * ConvertDecimalToString and ChangeAddressChracter, and GetLeadingCount measures a font ratio with
 * fontbaseline. Loops over InDesign collections run from 1 to Count, and most lookups turn COM
 * exceptions into null or false.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.IO;  // Path
using System.Data.SqlClient;  // SqlConnection SqlCommand
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using KanjiEncoding;

namespace VelveLia
{
    public class Util
    {
        /// <summary>
        /// Receives a process's main-window handle in HideProccess, which writes it for every
        /// process whose name matches, so after a scan it holds the last matching handle read,
        /// which may be IntPtr.Zero for a process without a main window.
        /// </summary>
        public static IntPtr hWnd = IntPtr.Zero;
        /// <summary>
        /// Win32 nCmdShow values for ShowWindow and ShowWindowAsync; SW_MAXIMIZE and
        /// SW_SHOWMAXIMIZED are the same value 3, and HideProccess passes SW_MINIMIZE.
        /// </summary>
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_MAXIMIZE = 3;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_SHOW = 5;
        const int SW_MINIMIZE = 6;
        const int SW_SHOWMINNOACTIVE = 7;
        const int SW_SHOWNA = 8;
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;
        const int SW_FORCEMINIMIZE = 11;
        /// <summary>
        /// P/Invoke declarations into user32.dll. SuppressUnmanagedCodeSecurity makes the runtime
        /// skip the unmanaged-code permission stack walk on each call to these entry points.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static class SafeNativeMethods
        {
            /// <summary>
            /// Posts the show-state change to the window's own thread and returns without waiting
            /// for that window to act on it, so a busy target window doesn't block the caller.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            internal static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
            /// <summary>
            /// True when the window is minimized.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            internal static extern bool IsIconic(IntPtr hWnd);
            /// <summary>
            /// Synchronous counterpart of ShowWindowAsync: the call returns after the target window
            /// has processed the change.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        }

        /// <summary>
        /// Every member of Util is static, so an instance created here carries no state of its own.
        /// </summary>
        public Util()
        {
        }

        /// <summary>
        /// Checks whether every item in a 1-based collection with a Label property carries the same
        /// number after a single hyphen. With exactly one item it returns false; with none the loop
        /// doesn't run and it returns true. Any label that doesn't split into exactly two parts on
        /// '-' returns false, while a second part that isn't an integer is skipped. For labels
        /// "A-3" and "B-3" the first sets serialcount to 3 and the second matches, giving true;
        /// "A-3" and "B-4" give false.
        /// </summary>
        public static bool IsSameLabelNumber(dynamic Frames)
        {
            if (Frames.Count == 1) { return false; }
            // Holds the number taken from item 1, which each later parsed number must equal.
            int serialcount = -1;
            // The loop indexes from 1 to Count inclusive, so the collection passed in must accept
            // 1-based indexes; binding is dynamic, so a collection without Count, an indexer or
            // Label fails at run time.
            for (int i = 1; i <= Frames.Count; i++)
            {
                string[] sp = Frames[i].Label.Split('-');
                if (sp.Length != 2)
                {
                    return false;
                }

                int ser;
                if (int.TryParse(sp[1], out ser))
                {
                    if (i == 1)
                        serialcount = ser;
                    else
                    {
                        if (serialcount != ser)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Formats a plain half-width decimal string with the "N" format of the current culture:
        /// group separators and the culture's default number of decimals. The input must pass
        /// CheckHalfNumber with periods allowed, so signs, commas and full-width digits give an
        /// empty string, as does text like "1.2.3" that passes the character check but fails
        /// Decimal.TryParse. Example: "1234.5" becomes "1,234.50" under a culture using ','
        /// grouping, '.' decimals and two default decimals.
        /// </summary>
        public static string ConvertDecimalToString(string source)
        {
            if (CheckHalfNumber(source, true) == 0)
            {
                decimal temp = new Decimal();
                if (Decimal.TryParse(source, out temp))
                {
                    return temp.ToString("N");
                }
            }
            return String.Empty;
        }
        /// <summary>
        /// Validates that every character is an ASCII digit, optionally also allowing '.', and
        /// skipping any character listed in escapes. Returns -3 for null, -2 for empty, -1 at the
        /// first disallowed character and 0 otherwise. Only characters are checked, not format:
        /// with period true, "1..2" and "." both return 0, so a successful check doesn't guarantee
        /// the text parses as a number.
        /// </summary>
        public static int CheckHalfNumber(string source, bool period, char[] escapes = null)
        {
            if (source == null) { return -3; }
            if (source.Length == 0) { return -2; }
            foreach (char c in source)
            {
                // Escaped characters are skipped before the period and digit tests, so an escape
                // list can admit characters such as '-' or ',' that would otherwise return -1.
                if (escapes != null && Array.FindIndex(escapes, (char x) => x == c) >= 0)
                {
                    continue;
                }
                if (period == false)
                {
                    if (c < '0' || c > '9')
                    {
                        return -1;
                    }
                }
                else
                {
                    if (c == '.') { continue; }
                    else
                    {
                        if (c < '0' || c > '9')
                        {
                            return -1;
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// True for ASCII digits and for the ten full-width digits U+FF10 to U+FF19; every other
        /// character, kanji numerals included, is false.
        /// </summary>
        public static bool ChecNumber(char source)
        {
            if (source == '０' || source == '１' || source == '２' ||
                source == '３' || source == '４' || source == '５' ||
                source == '６' || source == '７' || source == '８' ||
                source == '９') {  
                return true; 
            }
            if (source >= '0' && source <= '9')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Single-character digit test for ASCII '0' to '9' only; full-width digits return false
        /// here, unlike ChecNumber.
        /// </summary>
        public static bool CheckHalfNumber(char source)
        {
            if (source >= '0' && source <= '9')
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Like CheckHalfNumber with periods allowed, but also lets '-' through at any position.
        /// Same return codes: -3 null, -2 empty, -1 at the first bad character, 0 otherwise. It
        /// checks characters only, so "-1.5", "1-2" and "--" all return 0.
        /// </summary>
        public static int CheckHalfNumberDouble(string source)
        {
            if (source == null) { return -3; }
            if (source.Length == 0) { return -2; }
            foreach (char c in source)
            {
                if (c == '.') { continue; }
                if (c == '-') { continue; }
                if (c < '0' || c > '9')
                {
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Maps each ASCII digit to its full-width form one for one, so the result has the input's
        /// length. Any other character, including a full-width digit or a sign, makes the whole
        /// call return null instead of a partial string, and an empty input returns an empty
        /// string. A null argument throws when its Length is read. Example: "307" becomes "３０７".
        /// </summary>
        public static string HalfNumberToBigNumber(string smalnumber)
        {
            StringBuilder returnstr = new StringBuilder();
            for (int i = 0; i < smalnumber.Length; i++)
            {
                switch (smalnumber[i])
                {
                    case '0':
                        returnstr.Append('０'); break;
                    case '1':
                        returnstr.Append('１'); break;
                    case '2':
                        returnstr.Append('２'); break;
                    case '3':
                        returnstr.Append('３'); break;
                    case '4':
                        returnstr.Append('４'); break;
                    case '5':
                        returnstr.Append('５'); break;
                    case '6':
                        returnstr.Append('６'); break;
                    case '7':
                        returnstr.Append('７'); break;
                    case '8':
                        returnstr.Append('８'); break;
                    case '9':
                        returnstr.Append('９'); break;
                    default:
                        return null;
                }
            }
            return returnstr.ToString();
        }

        /// <summary>
        /// Normalizes letters and digits to half-width: full-width letters and lower-case letters
        /// of either width all become upper-case ASCII, full-width digits become ASCII digits, and
        /// full-width '&amp;' and '*' become their ASCII forms. Upper-case ASCII letters and every
        /// other character reach the default case and pass through, so output length equals input
        /// length. Null returns null. Example: "ａb１Ｃ" becomes "AB1C".
        /// </summary>
        public static string ConvertToHankaku(string source)
        {
            if (source == null) { return null; }
            int length = source.Length;
            StringBuilder newString = new StringBuilder();
            for (int j = 0; j < length; j++)
            {
                switch (source[j])            
                {
                    case 'Ａ':
                    case 'ａ':
                    case 'a':
                        newString.Append('A'); break;
                    case 'Ｂ':
                    case 'ｂ':
                    case 'b':
                        newString.Append('B'); break;
                    case 'Ｃ':
                    case 'ｃ':
                    case 'c':
                        newString.Append('C'); break;
                    case 'Ｄ':
                    case 'ｄ':
                    case 'd':
                        newString.Append('D'); break;
                    case 'Ｅ':
                    case 'ｅ':
                    case 'e':
                        newString.Append('E'); break;
                    case 'Ｆ':
                    case 'ｆ':
                    case 'f':
                        newString.Append('F'); break;
                    case 'Ｇ':
                    case 'ｇ':
                    case 'g':
                        newString.Append('G'); break;
                    case 'Ｈ':
                    case 'ｈ':
                    case 'h':
                        newString.Append('H'); break;
                    case 'Ｉ':
                    case 'ｉ':
                    case 'i':
                        newString.Append('I'); break;
                    case 'Ｊ':
                    case 'ｊ':
                    case 'j':
                        newString.Append('J'); break;
                    case 'Ｋ':
                    case 'ｋ':
                    case 'k':
                        newString.Append('K'); break;
                    case 'Ｌ':
                    case 'ｌ':
                    case 'l':
                        newString.Append('L'); break;
                    case 'Ｍ':
                    case 'ｍ':
                    case 'm':
                        newString.Append('M'); break;
                    case 'Ｎ':
                    case 'ｎ':
                    case 'n':
                        newString.Append('N'); break;
                    case 'Ｏ':
                    case 'ｏ':
                    case 'o':
                        newString.Append('O'); break;
                    case 'Ｐ':
                    case 'ｐ':
                    case 'p':
                        newString.Append('P'); break;
                    case 'Ｑ':
                    case 'ｑ':
                    case 'q':
                        newString.Append('Q'); break;
                    case 'Ｒ':
                    case 'ｒ':
                    case 'r':
                        newString.Append('R'); break;
                    case 'Ｓ':
                    case 'ｓ':
                    case 's':
                        newString.Append('S'); break;
                    case 'Ｔ':
                    case 'ｔ':
                    case 't':
                        newString.Append('T'); break;
                    case 'Ｕ':
                    case 'ｕ':
                    case 'u':
                        newString.Append('U'); break;
                    case 'Ｖ':
                    case 'ｖ':
                    case 'v':
                        newString.Append('V'); break;
                    case 'Ｗ':
                    case 'ｗ':
                    case 'w':
                        newString.Append('W'); break;
                    case 'Ｘ':
                    case 'ｘ':
                    case 'x':
                        newString.Append('X'); break;
                    case 'Ｙ':
                    case 'ｙ':
                    case 'y':
                        newString.Append('Y'); break;
                    case 'Ｚ':
                    case 'ｚ':
                    case 'z':
                        newString.Append('Z'); break;
                    case '１':
                        newString.Append('1'); break;
                    case '２':
                        newString.Append('2'); break;
                    case '３':
                        newString.Append('3'); break;
                    case '４':
                        newString.Append('4'); break;
                    case '５':
                        newString.Append('5'); break;
                    case '６':
                        newString.Append('6'); break;
                    case '７':
                        newString.Append('7'); break;
                    case '８':
                        newString.Append('8'); break;
                    case '９':
                        newString.Append('9'); break;
                    case '０':
                        newString.Append('0'); break;
                    case '＆':
                        newString.Append('&'); break;
                    case '＊':
                        newString.Append('*'); break;
                    default:
                        newString.Append(source[j]); break;
                }
            }
            return newString.ToString();
        }
        /// <summary>
        /// True as soon as one ASCII letter A-Z or a-z is found; full-width letters don't count. A
        /// null source throws at ToCharArray.
        /// </summary>
        public static bool IncludeRoman(string source)
        {
            char[] convchar = source.ToCharArray();
            bool roman = false;
            foreach (char c in convchar)
            {
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                {
                    roman = true;
                    break;
                }
            }
            return roman;
        }

        /// <summary>
        /// 画像を2値化
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static Bitmap GetBinaryImage(Bitmap bmp)
        {
            // Works in place: the bitmap passed in is changed and the same object is returned.
            // Only 3- or 4-byte pixels get past the switch, so 24- and 32-bit formats are
            // processed and the fourth byte of a 32-bit pixel is left alone; indexed, 16-bit,
            // 48-bit and 64-bit formats return null with the bitmap untouched.
            PixelFormat pixFormat = bmp.PixelFormat;
            // GetPixelFormatSize gives bits, so dividing by 8 gives bytes per pixel: 24 bits gives
            // 3 and 32 bits gives 4.
            int bpp = System.Drawing.Image.GetPixelFormatSize(pixFormat) / 8; // Bit per Pixle
            switch (bpp) {
                case 3:
                case 4:
                    break;
                default:
                    return null;
            }

            // Locks the whole image for reading and writing in its own format so the raw bytes can
            // be copied out and back; every path after this must call UnlockBits, which the
            // negative-stride branch and the finally block both do.
            BitmapData bmpData = bmp.LockBits(
                            new Rectangle(0, 0, bmp.Width, bmp.Height),
                            ImageLockMode.ReadWrite,
                            pixFormat);

            // A negative stride means rows are stored bottom-up; the offset arithmetic below
            // assumes the first row starts at Scan0 and later rows follow at higher addresses, so
            // such bitmaps are unlocked and rejected with null.
            if (bmpData.Stride < 0)
            {
                bmp.UnlockBits(bmpData);
                return null;
            }
            try
            {
                IntPtr scan0 = bmpData.Scan0;
                // Stride already includes each row's padding to a 4-byte boundary, so Stride *
                // Height covers every row. Example: 10 pixels at 3 bytes need 30 bytes, padded to
                // a stride of 32, giving a buffer of 32 * Height bytes.
                byte[] pixelBuffer = new byte[bmpData.Stride * bmp.Height];
                Marshal.Copy(scan0, pixelBuffer, 0, pixelBuffer.Length);
                for (int y = 0; y < bmpData.Height; y++)
                {
                    for (int x = 0; x < bmpData.Width; x++)
                    {
                        // Byte offset of the pixel: row start plus bytes per pixel times the
                        // column. Padding bytes at the end of each row are never visited and go
                        // back unchanged.
                        int pos = bmpData.Stride * y + bpp * x;
                        byte B = pixelBuffer[pos + 2];
                        byte G = pixelBuffer[pos + 1];
                        byte R = pixelBuffer[pos + 0];
                        // Weighted sum of the three colour bytes as a 0-255 brightness, truncated
                        // to int. Example: bytes 200, 100 and 50 at offsets 2, 1 and 0 give 59.8 +
                        // 58.7 + 5.7 = 124.2, truncated to 124, which is not above 160, so the
                        // pixel turns black.
                        int Y = (int)(0.29891 * B + 0.58661 * G + 0.11448 * R);
                        // Threshold: 161 and above becomes 255, 160 and below becomes 0; all three
                        // colour bytes get the same value, so every pixel ends pure black or pure
                        // white.
                        if (Y > 160) { Y = 255; } else { Y = 0; }
                        pixelBuffer[pos + 2] = (byte)Y;
                        pixelBuffer[pos + 1] = (byte)Y;
                        pixelBuffer[pos + 0] = (byte)Y;
                    }
                }
                // Copies the whole buffer, padding and fourth bytes included, back over the locked
                // bits; only after this does the bitmap show the change.
                Marshal.Copy(pixelBuffer, 0, scan0, pixelBuffer.Length);
            }
            catch (Exception)
            {
                // Any failure during the copy or the loop returns null; the finally block still
                // unlocks the bits before the method exits.
                return null;
            }
            finally
            {
                bmp.UnlockBits(bmpData);
            }
            return bmp;
        }
        /// <summary>
        /// Builds a new 1-bit black-and-white bitmap the size of the source, leaving the source
        /// unchanged. The palette is assigned before locking so index 0 is opaque black and index 1
        /// opaque white, matching the bit values SetIndexedPixel writes. Each source pixel is read
        /// through GetPixel, which works for any readable format; the returned bitmap is new and
        /// belongs to the caller.
        /// </summary>
        public static Bitmap Get1bppIndexedImage(Bitmap bmp)
        {
            // GetColorPalette(2) supplies a palette object whose two entries are overwritten with
            // explicit black and white, independent of what the throw-away bitmap's palette held.
            ColorPalette cp = GetColorPalette(2);
            cp.Entries[0] = Color.FromArgb(0xff, 0x00, 0x00, 0x00);
            cp.Entries[1] = Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            Bitmap bmpImage = new Bitmap(bmp.Width, bmp.Height,
                System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            bmpImage.Palette = cp;
            // Locked once for the whole loop; SetIndexedPixel writes through this BitmapData's
            // Scan0 and Stride, so the bits must stay locked until every pixel is set.
            BitmapData bmpData =
                bmpImage.LockBits(
                new Rectangle(0, 0, bmpImage.Width, bmpImage.Height),
                ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    // Reads the source pixel three times, once per channel; the weights add up to
                    // 1.0, so c stays within 0-255. Example: a grey of 252 in every channel gives
                    // a c above 250 and a white bit, while 250 gives at most 250 and a black bit.
                    int c = (int)(0.29891 * bmp.GetPixel(x, y).R +
                        0.58661 * bmp.GetPixel(x, y).G + 0.11448 * bmp.GetPixel(x, y).B);
                    // Only pixels brighter than 250 are written as bit 1 (white). Everything else
                    // is written as bit 0 (black).
                    if (c > 250)
                    {
                        SetIndexedPixel(x, y, ref bmpData, true);
                    }
                    else
                    {
                        SetIndexedPixel(x, y, ref bmpData, false);
                    }
                }
            }
            bmpImage.UnlockBits(bmpData);
            return bmpImage;
        }
        /// <summary>
        /// Sets or clears one bit in a locked 1-bit-per-pixel buffer, eight pixels per byte with
        /// the leftmost pixel in the most significant bit. Example: x = 10, y = 2 with stride 4
        /// gives byte 2 * 4 + 10 / 8 = 9 and mask 0x80 &gt;&gt; 2 = 0x20; true ORs the bit in,
        /// false ANDs with 0xDF to clear it. It writes through a raw pointer without range checks,
        /// so x and y must lie inside the locked rectangle.
        /// </summary>
        private static unsafe void SetIndexedPixel(int x, int y, ref BitmapData bmd, bool pixel)
        {
            byte* scan0 = (byte*)bmd.Scan0.ToPointer();
            int i = y * bmd.Stride + (x >> 3);
            byte mask = (byte)(0x80 >> (x & 0x7));
            if (pixel) scan0[i] |= mask;
            else scan0[i] &= (byte)(mask ^ 0xff);
        }
        /// <summary>
        /// ColorPalette has no public constructor, so a palette is taken from a throw-away 1x1
        /// bitmap whose indexed format is picked by colour count: up to 2 picks 1-bit, 3 to 15
        /// picks 4-bit, above 16 picks 8-bit. The palette is read before the bitmap is disposed and
        /// returned to the caller.
        /// </summary>
        private static ColorPalette GetColorPalette(uint nColors)
        {
            PixelFormat pixelFormat = PixelFormat.Format1bppIndexed;

            if (nColors <= 2)
                pixelFormat = PixelFormat.Format1bppIndexed;
            else if (2 < nColors && nColors < 16)
                pixelFormat = PixelFormat.Format4bppIndexed;
            else if (nColors > 16)
                pixelFormat = PixelFormat.Format8bppIndexed;

            Bitmap bitmap = new Bitmap(1, 1, pixelFormat);
            ColorPalette ret = bitmap.Palette;
            bitmap.Dispose();
            return ret;
        }

        /// <summary>
        /// <para>
        /// excelファイルのフォルダ無しパスから、2003:0,2007:1。違う:-2を返す。
        /// パスが空のとき-1。
        /// </para>
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static int GetExcelVersioFromFileExtention(string path)
        {
            // Returns -1 for null or empty, then decides by extension alone: .xls gives 0, .xlsm,
            // .xlsx and .xlsb give 1, anything else -2. The switch compares exactly, so ".XLSX"
            // returns -2; folders in the path are harmless because GetExtension only looks at the
            // last dot of the file name.
            if (String.IsNullOrEmpty(path))
            {
                return -1;
            }
            string str = System.IO.Path.GetExtension(path);
            switch (str)
            {
                case ".xls":
                    return 0;
                case ".xlsm":
                case ".xlsx":
                case ".xlsb":
                    return 1;
                default:
                    return -2;
            }
        }
        /// <summary>
        /// Runs a one-line JavaScript through DoScript in auto-undo mode and casts what it returns
        /// to a Swatch. name is spliced into the script text unchanged, so the caller passes it
        /// already in script form, such as a quoted literal; a result that isn't a Swatch makes the
        /// cast fail with an exception.
        /// </summary>
        public static InDesign.Swatch GetSwatch(InDesign.Application app, string name)
        {
            string scriptStr = "app.activeDocument.Swatces.itemByName(" + name + ");\r\n";
            dynamic result = app.DoScript(scriptStr,
            InDesign.idScriptLanguage.idJavascript, new object[] { },
            InDesign.idUndoModes.idAutoUndo, string.Empty);

            return (InDesign.Swatch)result;
        }

        /// <summary>
        /// Splits a "file:page" reference into the file path and the text after the last colon. The
        /// marker searched for depends on whether ".pdf" or ".indd" appears after the first
        /// character; otherwise any colon counts. A bare ':' marker at index 1 is the drive colon
        /// of a path such as "C:\doc.txt", so that case, like a missing marker, returns the path
        /// alone in a one-element array. Example: "C:\a\b.pdf:3" finds ".pdf:" and returns
        /// "C:\a\b.pdf" and "3". Null or empty returns null.
        /// </summary>
        public static string[] GetPDFPathPage(string filePath)
        {
            string getdata = string.Empty;
            if (string.IsNullOrEmpty(filePath) == false)
            {
                if (filePath.IndexOf(".pdf") > 0)
                {
                    getdata = ".pdf:";
                }
                else if (filePath.IndexOf(".indd") > 0)
                {
                    getdata = ".indd:";
                }
                else
                {
                    getdata = ':'.ToString();
                }
                int cutpoint = filePath.IndexOf(getdata);
                if (cutpoint >= 0 && cutpoint != 1)
                {
                    // The split uses the last colon rather than the marker's position, so a drive
                    // colon earlier in the path stays in the first part.
                    int index = filePath.LastIndexOf(':');
                    return new string[] { filePath.Substring(0, index), filePath.Substring(index + 1) };
                }
                else
                {
                    return new string[] { filePath };
                }
            }
            return null;
        }
        /// <summary>
        /// Parses "％TS:name％rest", where both percent signs are the full-width character: returns
        /// the text between the four-character prefix and the next full-width percent, and
        /// everything after that percent. Input of four characters or fewer, without the prefix, or
        /// with no closing percent returns null. Example: "％TS:Grid％abc" returns "Grid" and "abc";
        /// "％TS:％x" returns an empty name and "x".
        /// </summary>
        public static string[] TableData(string data)
        {
            if (string.IsNullOrEmpty(data)) { return null; }
            if (data.Length <= 4) { return null; }
            if (data.Substring(0, 4) == "％TS:")
            {
                bool findsplit = false;
                int i = 4;
                for (; i < data.Length; i++)
                {
                    if (data[i] == '％')
                    {
                        findsplit = true; break;
                    }
                }
                if (findsplit)
                {
                    return new string[2] { data.Substring(4, i - 4), data.Substring(i + 1) }; ;
                }
                else
                {
                    return null; 
                }
            }
            else
            {
                return null; 
            }
        }
        /// <summary>
        /// Resolves an object style from a slash-separated path of style groups ending in the style
        /// name. A path without '/' is matched against the document's top-level object styles by
        /// scanning them all. With slashes, each segment but the last must name a group found by
        /// scanning the current group collection, after which the walk moves into that group's
        /// child groups; the last segment is matched against the styles of the last group found.
        /// Example: "Frames/Photo" finds group Frames, then style Photo inside it. A missing
        /// segment returns null, as do exceptions caught during the top-level or group scans.
        /// </summary>
        public static InDesign.ObjectStyle GetObjectStyle(InDesign.Document doc, string stylepath)
        {
            if (string.IsNullOrEmpty(stylepath)) { return null; }
            string[] splitpath = stylepath.Split('/');

            if (splitpath.Length <= 1)
            {
                try
                {
                    InDesign.ObjectStyles sts = doc.ObjectStyles;
                    for (int i = 1; i <= sts.Count; i++)
                    {
                        InDesign.ObjectStyle s = sts[i];
                        if (s.Name == stylepath)
                        {
                            return s;
                        }
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }

            InDesign.ObjectStyleGroups osg;
            osg = doc.ObjectStyleGroups;
            InDesign.ObjectStyleGroup o = null;

            // i counts segments from 1, so splitpath[i - 1] is the current segment and i ==
            // splitpath.Length marks the style name.
            for (int i = 1; i <= splitpath.Length; i++)
            {
                if (i == splitpath.Length)
                {
                    if (o != null)
                    {
                        for (int j = 1; j <= o.ObjectStyles.Count; j++)
                        {
                            InDesign.ObjectStyle ostyles = o.ObjectStyles[j];
                            if (ostyles.Name == splitpath[i - 1])
                            {
                                return ostyles;
                            }
                        }
                    }
                    return null; 
                }

                if (osg != null)
                {
                    bool find = false;
                    try
                    {
                        for (int j = 1; j <= osg.Count; j++)
                        {
                            o = osg[j];
                            if (o.Name == splitpath[i - 1])
                            {
                                find = true;
                                break;
                            }
                        }
                        // The walk descends into the found group's children only when a name
                        // matched; otherwise o is left at whichever group was scanned last and the
                        // path is rejected with null.
                        if (find && (i <= splitpath.Length - 1))
                        {
                            osg = o.ObjectStyleGroups;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Same path walk as GetObjectStyle, over table styles and table style groups. When the
        /// text contains "％TS:", its first four characters and its last character are cut off,
        /// which turns the wrapped form "％TS:Grid％" into "Grid"; otherwise the whole string is the
        /// path.
        /// </summary>
        public static InDesign.TableStyle GetTableStyle(InDesign.Document doc, string stylepath)
        {
            if (string.IsNullOrEmpty(stylepath)) { return null; }
            string tablestylepath = string.Empty;
            if (stylepath.IndexOf("％TS:") >= 0)
            {
                tablestylepath = stylepath.Substring(4, stylepath.Length - 5);
            }
            else
            {
                tablestylepath = stylepath;
            }
            // After unwrapping, a path such as "Tables/Grid" finds group Tables and then style
            // Grid inside it, while a single name is scanned for among the document's top-level
            // table styles.
            string[] splitpath = tablestylepath.Split('/');

            if (splitpath.Length <= 1)
            {
                try
                {
                    InDesign.TableStyles sts = doc.TableStyles;
                    for (int i = 1; i <= sts.Count; i++)
                    {
                        InDesign.TableStyle s = sts[i];
                        if (s.Name == tablestylepath)
                        {
                            return s;
                        }
                    }
                }
                catch (Exception)
                {
                    return null;
                }
                return null;
            }

            InDesign.TableStyleGroups osg;
            osg = doc.TableStyleGroups;
            InDesign.TableStyleGroup o = null;

            for (int i = 1; i <= splitpath.Length; i++)
            {
                if (i == splitpath.Length)
                {
                    if (o != null)
                    {
                        for (int j = 1; j <= o.TableStyles.Count; j++)
                        {
                            InDesign.TableStyle ostyles = o.TableStyles[j];
                            if (ostyles.Name == splitpath[i - 1])
                            {
                                return ostyles;
                            }
                        }
                    }
                    return null; 
                }

                if (osg != null)
                {
                    bool find = false;
                    try
                    {
                        for (int j = 1; j <= osg.Count; j++)
                        {
                            o = osg[j];
                            if (o.Name == splitpath[i - 1])
                            {
                                find = true;
                                break;
                            }
                        }
                        if (find && (i <= splitpath.Length - 1))
                        {
                            osg = o.TableStyleGroups;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Cell-style counterpart of TableData with the "％CS:" prefix: "％CS:Body％text" returns
        /// "Body" and "text", and the same short, unprefixed or unterminated cases return null.
        /// </summary>
        public static string[] CellData(string data)
        {
            if (string.IsNullOrEmpty(data)) { return null; }
            if (data.Length <= 4) { return null; }
            if (data.Substring(0, 4) == "％CS:")
            {
                bool findsplit = false;
                int i = 4;
                for (; i < data.Length; i++)
                {
                    if (data[i] == '％')
                    {
                        findsplit = true; break;
                    }
                }
                if (findsplit)
                {
                    return new string[2] { data.Substring(4, i - 4), data.Substring(i + 1) }; ;
                }
                else
                {
                    return null;  
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Resolves a cell style from a slash path, cutting a "％CS:" wrapper the same way
        /// GetTableStyle cuts "％TS:". Unlike the object and table style lookups, each segment is
        /// looked up by name through the collection's indexer instead of a scan, and the catch
        /// blocks turn a failing lookup into null. Example: "Table/Head" takes group Table from the
        /// document's cell style groups, then style Head from that group.
        /// </summary>
        public static InDesign.CellStyle GetCellStyle(InDesign.Document doc, string stylepath)
        {
            if (string.IsNullOrEmpty(stylepath)) { return null; }
            string cellstylepath = string.Empty;
            if (stylepath.IndexOf("％CS:") >= 0)
            {
                cellstylepath = stylepath.Substring(4, stylepath.Length - 5);
            }
            else
            {
                cellstylepath = stylepath;
            }
            string[] splitpath = cellstylepath.Split('/');

            if (splitpath.Length <= 1)
            {
                try
                {
                    return doc.CellStyles[cellstylepath];
                }
                catch (Exception)
                {
                    return null;
                }
            }

            InDesign.CellStyleGroups csg;
            csg = doc.CellStyleGroups;
            InDesign.CellStyleGroup o = null;

            for (int i = 1; i <= splitpath.Length; i++)
            {
                if (i == splitpath.Length)
                {
                    if (o != null)
                    {
                        try
                        {
                            return o.CellStyles[splitpath[i - 1]];
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    return null; 
                }

                if (csg != null)
                {
                    try
                    {
                        // Indexing by name replaces o with this segment's group; the walk then
                        // moves into that group's children, since the final segment was already
                        // handled above.
                        o = csg[splitpath[i - 1]];
                        if (i <= splitpath.Length - 1)
                        {
                            csg = o.CellStyleGroups;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Paragraph-style version of the name-indexed walk used by GetCellStyle, without prefix
        /// handling: "Headings/H1" takes group Headings then style H1, a single name is looked up
        /// directly among the document's paragraph styles, and a failed lookup returns null.
        /// </summary>
        public static InDesign.ParagraphStyle GetParagraphStyle(InDesign.Document doc, string path)
        {
            if (string.IsNullOrEmpty(path)) { return null; }
            string[] splitpath = path.Split('/');

            if (splitpath.Length <= 1)
            {
                try
                {
                    return doc.ParagraphStyles[path];
                }
                catch (Exception)
                {
                    return null;
                }
            }

            InDesign.ParagraphStyleGroups psg;
            psg = doc.ParagraphStyleGroups;
            InDesign.ParagraphStyleGroup o = null;

            for (int i = 1; i <= splitpath.Length; i++)
            {
                if (i == splitpath.Length)
                {
                    if (o != null)
                    {
                        try
                        {
                            return o.ParagraphStyles[splitpath[i - 1]];
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    return null; 
                }

                if (psg != null)
                {
                    try
                    {
                        o = psg[splitpath[i - 1]];
                        if (i <= splitpath.Length - 1)
                        {
                            psg = o.ParagraphStyleGroups;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Character-style version of the same walk: a single name is looked up directly among the
        /// document's character styles, and each group segment is resolved by name before the walk
        /// descends into its child groups.
        /// </summary>
        public static InDesign.CharacterStyle GetCharStyle(InDesign.Document doc, string path)
        {
            if (string.IsNullOrEmpty(path)) { return null; }
            string[] splitpath = path.Split('/');

            if (splitpath.Length <= 1)
            {
                try
                {
                    return doc.CharacterStyles[path];
                }
                catch (Exception)
                {
                    return null;
                }
            }

            InDesign.CharacterStyleGroups osg;
            osg = doc.CharacterStyleGroups;
            InDesign.CharacterStyleGroup o = null;

            for (int i = 1; i <= splitpath.Length; i++)
            {
                if (i == splitpath.Length)
                {
                    if (o != null)
                    {
                        return o.CharacterStyles[splitpath[i - 1]];
                    }
                    return null; 
                }

                if (osg != null)
                {
                    try
                    {
                        o = osg[splitpath[i - 1]];
                        if (i <= splitpath.Length - 1)
                        {
                            osg = o.CharacterStyleGroups;
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 人名データ温度差対策
        /// </summary>
        /// <param name="jinmei">人名データ</param>
        /// <returns>正規化済み人名データ</returns>
        public static string CorrectJinmeiParen(string jinmei)
        {
            // Normalizes bracket and colon forms so differently entered name data compares alike:
            // full-width <, >, (, ) and : become ASCII, and the entities &lt; and &gt; are
            // decoded. Null or empty gives an empty string, never null. Example: "（Ａ）＜b＞" becomes
            // "(Ａ)<b>"; letters are left as they are.
            if (string.IsNullOrEmpty(jinmei)) { return string.Empty; }
            return jinmei.Replace("＜", "<").Replace("＞", ">")
                .Replace("（", "(").Replace("）", ")").Replace("：", ":")
                .Replace("&lt;", "<").Replace("&gt;", ">");
        }

        /// <summary>
        /// Turns a hexadecimal code point, optionally prefixed with U or u, into the string for
        /// that character. Every remaining character must be 0-9 or A-F after upper-casing, so
        /// "U+4E00" fails on '+' and returns empty. Four digits become one UTF-16 unit; five or
        /// more go through ConvertFromUtf32, which gives a surrogate pair above FFFF and throws,
        /// caught as empty, for values beyond the Unicode range or inside the surrogate block.
        /// Fewer than four digits return empty. Example: "u20B9F" becomes the two-unit string for
        /// U+20B9F.
        /// </summary>
        static public string ConvertToSurrogatePair(string code)
        {
            if (string.IsNullOrEmpty(code)) { return String.Empty; }
            // TrimStart removes every leading U, not just one, so "UU4E00" is read as "4E00".
            string codecheck = code.ToUpper().TrimStart('U');
            for (int i = 0; i < codecheck.Length; i++)
            {
                if (('0' <= codecheck[i]) && (codecheck[i] <= '9'))
                {
                    continue;
                }
                else if (('A' <= codecheck[i]) && (codecheck[i] <= 'F'))
                {
                    continue;
                }
                else
                {
                    return String.Empty;
                }
            }
            string hexcode;
            if (codecheck.Length == 4)
            {
                try
                {
                    // Convert.ToInt16 in base 16 accepts every four-digit value, reading 8000 and
                    // up as negatives, and the char cast turns them back into the same 16-bit
                    // unit, so "FFFF" becomes U+FFFF.
                    hexcode = ((char)Convert.ToInt16(codecheck, 16)).ToString();
                }
                catch (Exception)
                {
                    hexcode = String.Empty;
                }
            }
            else if (codecheck.Length >= 5)
            {
                try
                {
                    hexcode = Char.ConvertFromUtf32(Int32.Parse(codecheck,
                                 System.Globalization.NumberStyles.HexNumber));
                }
                catch (Exception)
                {
                    hexcode = String.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
            return hexcode;
        }

        /// <summary>
        /// Copies labelled master-page items onto the given page so they can be edited there. Only
        /// text frames, rectangles, polygons and ovals are considered; an item is overridden when
        /// it isn't already and its Label is non-empty, so unlabelled master items stay linked to
        /// the master. An Override failure is swallowed for that item and the loop moves on.
        /// </summary>
        public static void SetOverrideToMasterObjects(InDesign.Page aPage)
        {
            InDesign.Objects objs = aPage.MasterPageItems;
            for (int i = 1; i <= objs.Count; i++)
            {
                // TypeName from the Visual Basic runtime returns the COM class name of the
                // late-bound item, which is compared against InDesign's type names.
                switch ((string)Microsoft.VisualBasic.Information.TypeName(objs[i]))
                {
                    case "TextFrame":
                        if (objs[i].Overridden)
                        {
                            break;
                        }
                        if (objs[i].Label == String.Empty)
                        {
                            break;
                        }
                        try
                        {
                            objs[i].Override(aPage);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "Rectangle":
                        if (objs[i].Overridden)
                        {
                            break;
                        }
                        if (objs[i].Label == String.Empty)
                        {
                            break;
                        }
                        try
                        {
                            objs[i].Override(aPage);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "Polygon":
                        if (objs[i].Overridden)
                        {
                            break;
                        }
                        if (objs[i].Label == String.Empty)
                        {
                            break;
                        }
                        try
                        {
                            objs[i].Override(aPage);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "Oval":
                        if (objs[i].Overridden)
                        {
                            break;
                        }
                        if (objs[i].Label == String.Empty)
                        {
                            break;
                        }
                        try
                        {
                            objs[i].Override(aPage);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 四角形フレームの伸ばし縮小・回転
        /// </summary>
        /// <param name="myDoc"></param>
        /// <param name="aObject"></param>
        /// <param name="Label"></param>
        public static bool EnlargeRectFrame(InDesign.Application app, InDesign.Document myDoc, InDesign.Rectangle aObject, string condition)
        {
            // Applies a space-separated list of commands to a rectangle and returns false if any
            // command was rejected, though later commands still run. A command is "style:Path" to
            // apply an object style, "<anchor><w>x<h>" to scale or "R<anchor><degrees>" to rotate,
            // with anchor one of TL, TR, BL, BR, CC, TC, BC, CL, CR in either case. Example:
            // "style:Frames/Photo TL1.5x1 RCC90" applies the style, widens the frame by half from
            // the top-left, then rotates it 90 degrees around its centre. An empty condition
            // returns false without touching the frame.
            if (string.IsNullOrEmpty(condition)) { return false; }
            bool ProcessSuccess = true;
            string[] arr = condition.Split(' ');
            foreach (string code in arr)
            {
                string c = code;

                // A style command is recognized anywhere in the token; it must split on ':' into
                // exactly two parts, so a style path containing a colon is rejected, and a null
                // document also counts as a failure.
                if (c.IndexOf("style:") >= 0)
                {
                    string[] endsplit = c.Split(':');
                    if (endsplit.Length != 2)
                    {
                        ProcessSuccess = false; continue;
                    }
                    else
                    {
                        if (myDoc == null)
                        {
                            ProcessSuccess = false; continue;
                        }
                        InDesign.ObjectStyle obj = GetObjectStyle(myDoc, endsplit[1]);
                        if (obj != null)
                        {
                            aObject.AppliedObjectStyle = obj;
                        }
                        else
                        {
                            ProcessSuccess = false;
                        }
                    }
                    continue;
                }

                // Every other command needs at least three characters; shorter tokens, including
                // empty ones produced by repeated spaces, set the result to false.
                if (c.Length < 3)
                {
                    ProcessSuccess = false; continue;
                }

                bool isRotate = false;
                // A leading R or r switches to rotation and is dropped, so the anchor is read from
                // the next two characters.
                if ((c[0] == 'R') || (c[0] == 'r'))
                {
                    isRotate = true;
                    c = c.Substring(1);
                }
                // After the anchor is split off, dataname holds the numeric part. An unrecognized
                // anchor leaves anchornum at 0, the top-left case, and keeps the whole remaining
                // text as dataname, so "2x1" scales from the top-left.
                string anchortrim = c.Substring(0, 2).ToUpper();
                string dataname = c.Substring(2);
                int anchornum = 0;
                switch (anchortrim)
                {
                    case "TL": anchornum = 0; break;
                    case "TR": anchornum = 1; break;
                    case "BL": anchornum = 2; break;
                    case "BR": anchornum = 3; break;
                    case "CC": anchornum = 4; break;
                    case "TC": anchornum = 5; break;
                    case "BC": anchornum = 6; break;
                    case "CL": anchornum = 7; break;
                    case "CR": anchornum = 8; break;
                    default:
                        dataname = c;
                        break;
                }
                dataname = dataname.ToLower();

                if (isRotate == false)
                {
                    // Scaling needs at least the three characters of "axb".
                    if (dataname.Length < 3)
                    {
                        ProcessSuccess = false; continue;
                    }
                    if (dataname.IndexOf('x') < 0)
                    {
                        ProcessSuccess = false;
                        continue;
                    }
                    // Only the first two parts of the split are read; for "2x3", zoom[0] = "2" is
                    // the width factor and zoom[1] = "3" the height factor.
                    string[] zoom = dataname.Split('x');
                    if ((string.IsNullOrEmpty(zoom[0])) ||
                        (string.IsNullOrEmpty(zoom[1])))
                    {
                        ProcessSuccess = false; continue;
                    }

                    // Both factors must be half-width digits with optional periods, so signs and
                    // full-width digits are rejected before conversion.
                    if ((Util.CheckHalfNumber(zoom[0], true)) != 0 ||
                        (Util.CheckHalfNumber(zoom[1], true) != 0))
                    {
                        ProcessSuccess = false; continue;
                    }

                    double widthZoom = Convert.ToDouble(zoom[0]);
                    double heightZoom = Convert.ToDouble(zoom[1]);

                    // Factors above 10 are refused; there is no lower limit here, so 0.5 halves a
                    // side.
                    if ((widthZoom > 10) || (heightZoom > 10))
                    {
                        ProcessSuccess = false; continue;
                    }

                    // GeometricBounds comes back as an object array of four boxed doubles; it is
                    // unboxed into a double array so it can be edited and assigned back as a
                    // whole.
                    object[] anchorA = aObject.GeometricBounds;
                    // GeometricBounds is [top, left, bottom, right], so xsize below is really the
                    // height and ysize the width. heightZoom scales xsize (indices 0 and 2) and
                    // widthZoom scales ysize (indices 1 and 3).
                    double[] anchor = new[] { (double)anchorA[0], (double)anchorA[1], (double)anchorA[2], (double)anchorA[3] };
                    double xsize = anchor[2] - anchor[0];
                    double ysize = anchor[3] - anchor[1];

                    bool change = false;
                    // Each corner case keeps the two edges at that corner fixed and moves the
                    // opposite ones. Example for TL with "TL2x1" on bounds [10, 20, 50, 80]: xsize
                    // 40, ysize 60; only widthZoom differs from 1, so anchor[3] becomes 20 + 60 *
                    // 2 = 140 and the new bounds are [10, 20, 50, 140].
                    switch (anchornum)
                    {
                        case 0:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            // Bounds are written back only when a factor differed from 1, so
                            // "TL1x1" leaves the frame untouched and still counts as success.
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 1:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 2:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 3:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        // Centre scaling keeps the midpoint fixed. Example: bounds [0, 0, 40, 60]
                        // with "CC2x0.5" give centres 20 and 30; heightZoom 0.5 sets indices 0 and
                        // 2 to 10 and 30, widthZoom 2 sets indices 1 and 3 to -30 and 90.
                        case 4:
                            double xcenter = (anchor[0] + anchor[2]) / 2.0;
                            double ycenter = (anchor[1] + anchor[3]) / 2.0;
                            if (heightZoom != 1)
                            {
                                anchor[0] = xcenter - ((xsize * heightZoom) / 2.0);
                                anchor[2] = xcenter + ((xsize * heightZoom) / 2.0);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = ycenter - ((ysize * widthZoom) / 2.0);
                                anchor[3] = ycenter + ((ysize * widthZoom) / 2.0);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        // Edge-centre anchors TC, BC, CL and CR are accepted for scaling but
                        // change nothing and don't mark a failure; they take effect only in
                        // rotation.
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            continue;
                    }  // switch end
                }  // if (rotate==0) end
                else
                {
                    double rotatenum = 0;
                    // The angle must parse as a double, using the current culture, and lie within
                    // -360 to 360 inclusive.
                    if ((!double.TryParse(dataname, out rotatenum)) ||
                        (rotatenum < -360) || (rotatenum > 360))
                    {
                        ProcessSuccess = false; continue;
                    }
                    // A new matrix from the application's TransformationMatrices collection with
                    // every argument left at its default; RotateMatrix returns the rotated matrix,
                    // and that returned one is what gets applied.
                    InDesign.TransformationMatrix mt =
                        app.TransformationMatrices.Add(Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing);
                    mt = mt.RotateMatrix(rotatenum);

                    // Transform rotates in pasteboard coordinates around the anchor picked by the
                    // two-letter code; each of the nine codes has its own anchor point here.
                    switch (anchornum)
                    {
                        case 0:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopLeftAnchor,
                                mt);
                            continue;

                        case 1:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopRightAnchor,
                                mt);
                            continue;

                        case 2:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomLeftAnchor,
                                mt);
                            continue;

                        case 3:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomRightAnchor,
                                mt);
                            continue;

                        case 4:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idCenterAnchor,
                                mt);
                            continue;

                        case 5:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopCenterAnchor,
                                mt);
                            continue;

                        case 6:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idBottomCenterAnchor,
                                  mt);
                            continue;

                        case 7:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idLeftCenterAnchor,
                                  mt);
                            continue;

                        case 8:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idRightCenterAnchor,
                                  mt);
                            continue;
                    }// switch end
                }  // else END
            }  // foreach
            return ProcessSuccess;
        }  // Enlargerectframe() END

        /// <summary>
        /// 小判フレームの伸ばし縮小・回転
        /// </summary>
        /// <param name="myDoc"></param>
        /// <param name="aObject"></param>
        /// <param name="Label"></param>
        public static bool EnlargeOvalFrame(InDesign.Application app, InDesign.Document myDoc, InDesign.Oval aObject, string condition)
        {
            // Same command grammar, validation and return rule as EnlargeRectFrame, applied to an
            // oval: style commands resolve through GetObjectStyle, scaling edits GeometricBounds
            // from the chosen corner or centre, and rotation transforms around the chosen anchor.
            // Example: "BR0.5x0.5" on bounds [0, 0, 40, 60] keeps bottom and right fixed and gives
            // [20, 30, 40, 60].
            if (string.IsNullOrEmpty(condition)) { return false; }
            bool ProcessSuccess = true;
            string[] arr = condition.Split(' ');
            foreach (string code in arr)
            {
                string c = code;
                if (c.IndexOf("style:") >= 0)
                {
                    string[] endsplit = c.Split(':');
                    if (endsplit.Length != 2)
                    {
                        ProcessSuccess = false; continue;
                    }
                    else
                    {
                        if (myDoc == null)
                        {
                            ProcessSuccess = false; continue;
                        }
                        InDesign.ObjectStyle obj = GetObjectStyle(myDoc, endsplit[1]);
                        if (obj != null)
                        {
                            aObject.AppliedObjectStyle = obj;
                        }
                        else
                        {
                            ProcessSuccess = false;
                        }
                    }
                    continue;
                }

                if (c.Length < 3)
                {
                    ProcessSuccess = false; continue;
                }

                bool isRotate = false;
                if ((c[0] == 'R') || (c[0] == 'r'))
                {
                    isRotate = true;
                    c = c.Substring(1);
                }
                string anchortrim = c.Substring(0, 2).ToUpper();
                string dataname = c.Substring(2);
                int anchornum = 0;
                switch (anchortrim)
                {
                    case "TL": anchornum = 0; break;
                    case "TR": anchornum = 1; break;
                    case "BL": anchornum = 2; break;
                    case "BR": anchornum = 3; break;
                    case "CC": anchornum = 4; break;
                    case "TC": anchornum = 5; break;
                    case "BC": anchornum = 6; break;
                    case "CL": anchornum = 7; break;
                    case "CR": anchornum = 8; break;
                    default:
                        dataname = c;
                        break;
                }
                dataname = dataname.ToLower();

                if (isRotate == false)
                {
                    if (dataname.Length < 3)
                    {
                        ProcessSuccess = false; continue;
                    }
                    if (dataname.IndexOf('x') < 0)
                    {
                        ProcessSuccess = false;
                        continue;
                    }
                    string[] zoom = dataname.Split('x');
                    if ((string.IsNullOrEmpty(zoom[0])) ||
                        (string.IsNullOrEmpty(zoom[1])))
                    {
                        ProcessSuccess = false; continue;
                    }
                    if ((Util.CheckHalfNumber(zoom[0], true)) != 0 ||
                        (Util.CheckHalfNumber(zoom[1], true) != 0))
                    {
                        ProcessSuccess = false; continue;
                    }

                    double widthZoom = Convert.ToDouble(zoom[0]);
                    double heightZoom = Convert.ToDouble(zoom[1]);

                    if ((widthZoom > 10) || (heightZoom > 10))
                    {
                        ProcessSuccess = false; continue;
                    }

                    // For an oval these are the bounds of its enclosing box, in the same [top,
                    // left, bottom, right] order as in the rectangle version.
                    object[] anchorA = aObject.GeometricBounds;
                    double[] anchor = new[] { (double)anchorA[0], (double)anchorA[1], (double)anchorA[2], (double)anchorA[3] };
                    double xsize = anchor[2] - anchor[0];
                    double ysize = anchor[3] - anchor[1];

                    bool change = false;
                    switch (anchornum)
                    {
                        case 0:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        // TR keeps top and right fixed: heightZoom moves the bottom from the top,
                        // widthZoom moves the left edge out from the right. Example: [0, 0, 40,
                        // 60] with "TR2x1" gives a left edge of 60 - 120 = -60.
                        case 1:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 2:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 3:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 4:
                            double xcenter = (anchor[0] + anchor[2]) / 2.0;
                            double ycenter = (anchor[1] + anchor[3]) / 2.0;
                            if (heightZoom != 1)
                            {
                                anchor[0] = xcenter - ((xsize * heightZoom) / 2.0);
                                anchor[2] = xcenter + ((xsize * heightZoom) / 2.0);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = ycenter - ((ysize * widthZoom) / 2.0);
                                anchor[3] = ycenter + ((ysize * widthZoom) / 2.0);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            continue;
                    }  // switch end
                }  // if (rotate==0) end
                else
                {
                    // Rotation limits match EnlargeRectFrame: the angle must parse and lie within
                    // -360 to 360 inclusive.
                    double rotatenum = 0;
                    if ((!double.TryParse(dataname, out rotatenum)) ||
                        (rotatenum < -360) || (rotatenum > 360))
                    {
                        ProcessSuccess = false; continue;
                    }
                    InDesign.TransformationMatrix mt =
                        app.TransformationMatrices.Add(Type.Missing, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing);
                    mt = mt.RotateMatrix(rotatenum);

                    switch (anchornum)
                    {
                        case 0:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopLeftAnchor,
                                mt);
                            continue;

                        case 1:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopRightAnchor,
                                mt);
                            continue;

                        case 2:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomLeftAnchor,
                                mt);
                            continue;

                        case 3:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomRightAnchor,
                                mt);
                            continue;

                        case 4:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idCenterAnchor,
                                mt);
                            continue;

                        case 5:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopCenterAnchor,
                                mt);
                            continue;

                        case 6:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idBottomCenterAnchor,
                                  mt);
                            continue;

                        case 7:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idLeftCenterAnchor,
                                  mt);
                            continue;

                        case 8:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idRightCenterAnchor,
                                  mt);
                            continue;
                    }// switch end
                }  // else END
            }  // foreach
            return ProcessSuccess;
        }  // Enlargeovalframe() END

        /// <summary>
        /// 多角形フレームの伸ばし縮小・回転
        /// </summary>
        /// <param name="myDoc"></param>
        /// <param name="aObject"></param>
        /// <param name="Label"></param>
        public static bool EnlargePolygonFrame(InDesign.Application app, InDesign.Document myDoc, InDesign.Polygon aObject, string condition)
        {
            // Polygon counterpart of EnlargeRectFrame with the same commands; scaling rewrites the
            // polygon's GeometricBounds, the box around its path, and rotation turns it around the
            // chosen anchor. Example: "BL1x2" on [0, 0, 40, 60] keeps bottom and left fixed and
            // moves the top to 40 - 80 = -40.
            if (string.IsNullOrEmpty(condition)) { return false; }
            bool ProcessSuccess = true;
            string[] arr = condition.Split(' ');
            foreach (string code in arr)
            {
                string c = code;
                if (c.IndexOf("style:") >= 0)
                {
                    string[] endsplit = c.Split(':');
                    if (endsplit.Length != 2)
                    {
                        ProcessSuccess = false; continue;
                    }
                    else
                    {
                        if (myDoc == null)
                        {
                            ProcessSuccess = false; continue;
                        }
                        InDesign.ObjectStyle obj = GetObjectStyle(myDoc, endsplit[1]);
                        if (obj != null)
                        {
                            aObject.AppliedObjectStyle = obj;
                        }
                        else
                        {
                            ProcessSuccess = false;
                        }
                    }
                    continue;
                }

                if (c.Length < 3)
                {
                    ProcessSuccess = false; continue;
                }

                bool isRotate = false;
                if ((c[0] == 'R') || (c[0] == 'r'))
                {
                    isRotate = true;
                    c = c.Substring(1);
                }
                string anchortrim = c.Substring(0, 2).ToUpper();
                string dataname = c.Substring(2);
                int anchornum = 0;
                switch (anchortrim)
                {
                    case "TL": anchornum = 0; break;
                    case "TR": anchornum = 1; break;
                    case "BL": anchornum = 2; break;
                    case "BR": anchornum = 3; break;
                    case "CC": anchornum = 4; break;
                    case "TC": anchornum = 5; break;
                    case "BC": anchornum = 6; break;
                    case "CL": anchornum = 7; break;
                    case "CR": anchornum = 8; break;
                    default:
                        dataname = c;
                        break;
                }
                dataname = dataname.ToLower();

                if (isRotate == false)
                {
                    if (dataname.Length < 3)
                    {
                        ProcessSuccess = false; continue;
                    }
                    if (dataname.IndexOf('x') < 0)
                    {
                        ProcessSuccess = false;
                        continue;
                    }
                    string[] zoom = dataname.Split('x');
                    if ((string.IsNullOrEmpty(zoom[0])) ||
                        (string.IsNullOrEmpty(zoom[1])))
                    {
                        ProcessSuccess = false; continue;
                    }
                    if ((Util.CheckHalfNumber(zoom[0], true)) != 0 ||
                        (Util.CheckHalfNumber(zoom[1], true) != 0))
                    {
                        ProcessSuccess = false; continue;
                    }

                    double widthZoom = Convert.ToDouble(zoom[0]);
                    double heightZoom = Convert.ToDouble(zoom[1]);

                    if ((widthZoom > 10) || (heightZoom > 10))
                    {
                        ProcessSuccess = false; continue;
                    }

                    object[] anchorA = aObject.GeometricBounds;
                    double[] anchor = new[] { (double)anchorA[0], (double)anchorA[1], (double)anchorA[2], (double)anchorA[3] };
                    double xsize = anchor[2] - anchor[0];
                    double ysize = anchor[3] - anchor[1];

                    bool change = false;
                    switch (anchornum)
                    {
                        case 0:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 1:
                            if (heightZoom != 1)
                            {
                                anchor[2] = anchor[0] + (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 2:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[3] = anchor[1] + (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 3:
                            if (heightZoom != 1)
                            {
                                anchor[0] = anchor[2] - (xsize * heightZoom);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = anchor[3] - (ysize * widthZoom);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        // Centre scaling for polygons uses the same midpoint formulas as for
                        // rectangles, so the box grows or shrinks evenly on both sides of each
                        // axis.
                        case 4:
                            double xcenter = (anchor[0] + anchor[2]) / 2.0;
                            double ycenter = (anchor[1] + anchor[3]) / 2.0;
                            if (heightZoom != 1)
                            {
                                anchor[0] = xcenter - ((xsize * heightZoom) / 2.0);
                                anchor[2] = xcenter + ((xsize * heightZoom) / 2.0);
                                change = true;
                            }
                            if (widthZoom != 1)
                            {
                                anchor[1] = ycenter - ((ysize * widthZoom) / 2.0);
                                anchor[3] = ycenter + ((ysize * widthZoom) / 2.0);
                                change = true;
                            }
                            if (!change) { continue; }
                            aObject.GeometricBounds = anchor;
                            continue;

                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            continue;
                    }  // switch end
                }  // if (rotate==0) end
                else
                {
                    double rotatenum = 0;
                    if ((!double.TryParse(dataname, out rotatenum)) ||
                        (rotatenum < -360) || (rotatenum > 360))
                    {
                        ProcessSuccess = false; continue;
                    }
                    InDesign.TransformationMatrix mt =
                        app.TransformationMatrices.Add(Type.Missing, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing);
                    mt = mt.RotateMatrix(rotatenum);

                    switch (anchornum)
                    {
                        case 0:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopLeftAnchor,
                                mt);
                            continue;

                        case 1:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopRightAnchor,
                                mt);
                            continue;

                        case 2:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomLeftAnchor,
                                mt);
                            continue;

                        case 3:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idBottomRightAnchor,
                                mt);
                            continue;

                        case 4:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idCenterAnchor,
                                mt);
                            continue;

                        case 5:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                InDesign.idAnchorPoint.idTopCenterAnchor,
                                mt);
                            continue;

                        case 6:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idBottomCenterAnchor,
                                  mt);
                            continue;

                        case 7:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idLeftCenterAnchor,
                                  mt);
                            continue;

                        case 8:
                            aObject.Transform(InDesign.idCoordinateSpaces.idPasteboardCoordinates,
                                  InDesign.idAnchorPoint.idRightCenterAnchor,
                                  mt);
                            continue;
                    }// switch end
                }  // else END
            }  // foreach
            return ProcessSuccess;
        }  // enlargemyframe() END


        /// <summary>
        /// <para>文字列からエンコードを推定する</para>
        /// </summary>
        /// <param name="InputFilePath"></param>
        /// <returns></returns>
        public static Encoding GetFileEncoding(string InputFilePath)
        {
            /* Encoding.Defaultで読み込まれる可能性 */
            if (false == string.IsNullOrEmpty(InputFilePath))//測定データファイルパスの有無に対応
            {
                // Guesses a file's text encoding from its first 8192 bytes and maps the detector's
                // codec name onto a .NET Encoding; a null or empty path, a missing file, an
                // unknown codec name or any exception gives Encoding.Default, the system ANSI code
                // page on .NET Framework.
                if (!System.IO.File.Exists(InputFilePath))
                {
                    return System.Text.Encoding.Default;
                }
            }
            else { return System.Text.Encoding.Default; }

            // The stream is opened read-only with FileShare.Read and closed right after the read,
            // before detection runs, so the file isn't held open during the guess.
            System.IO.FileStream InFileStream = null;
            try
            {
                FileInfo fi = new FileInfo(InputFilePath);
                InFileStream = System.IO.File.Open(InputFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                // A file shorter than the buffer leaves the rest of readBuff at zero, and a longer
                // file is judged by its first 8192 bytes only.
                byte[] readBuff = new byte[8192];
                InFileStream.Read(readBuff, 0, 8192);
                InFileStream.Close();
                InFileStream = null;
                KanjiEncoding.KanjiEncode KE = new KanjiEncoding.KanjiEncode();
                KE.SetByteArray(ref readBuff);

                // Only these six codec names map to specific encodings; the match is exact, so any
                // other spelling reaches the default branch.
                switch (KE.Codec)
                {
                    case "utf-8":
                        return System.Text.Encoding.UTF8;
                    case "shift_jis":
                        return System.Text.Encoding.GetEncoding("Shift_JIS");
                    case "utf-16LE":
                        return System.Text.Encoding.Unicode;
                    case "utf-16BE":
                        return System.Text.Encoding.BigEndianUnicode;
                    case "euc-jp":
                        return System.Text.Encoding.GetEncoding("EUC-JP");
                    case "iso-2022-jp":
                        return System.Text.Encoding.GetEncoding("iso-2022-jp");
                    default:
                        return Encoding.Default;
                }
            }
            catch (Exception)
            {
                // Closes the stream only when the failure came before the explicit Close above;
                // after that, InFileStream is already null.
                if (InFileStream != null)
                {
                    InFileStream.Close();
                }
                return System.Text.Encoding.Default;
            }

        }

        /// <summary>
        /// 取得した段落の幅が0であれば削除
        /// </summary>
        /// <param name="myStory"></param>
        public static void RemoveEmptyParagraph(InDesign.Story myStory)
        {
            // Deletes paragraphs whose contents are exactly a lone return or nothing at all; a
            // paragraph holding only spaces is kept. A null story is a no-op.
            if (myStory == null) { return; }
            InDesign.Paragraphs paras = myStory.Paragraphs;
            // Walks from the last paragraph to the first so deleting one doesn't renumber the
            // paragraphs still to be visited; a forward loop would skip the paragraph after each
            // deletion.
            for (int i = paras.Count; i > 0; i--)
            {
                InDesign.Paragraph p = paras[i];
                object getcontents = p.Contents;
                if (getcontents.ToString() == "\r")
                {
                    p.Delete();
                    continue;
                }
                if (getcontents.ToString() == string.Empty)
                {
                    p.Delete();
                }
            }
        }
        /// <summary>
        /// <para>ファイル名に画像データの拡張子を、テキストデータの場合はテキスト形式として拡張子を追加する</para>
        /// </summary>
        /// <param name="fname">ファイル名</param>
        /// <param name="selectindex">拡張子の選択番号</param>
        /// <returns>拡張子付きファイル名</returns>
        public static string AddImageFileExtension(string fname, int selectindex)
        {
            // Line breaks are removed first; a name that was only line breaks becomes empty and
            // returns an empty string. A null name throws at Replace.
            fname = fname.Replace("\r", "").Replace("\n", "");
            if (string.IsNullOrEmpty(fname)) { return string.Empty; }

            // An existing extension wins over selectindex: GetExtension sees any dot followed by
            // text in the last segment, so "plan.v2" is returned as it is.
            if (string.IsNullOrEmpty(System.IO.Path.GetExtension(fname)) == false)
            {
                return fname;    // 拡張子を指定している場合
            }

            // Index 0 and unknown indexes return the name unchanged, and 1 to 16 append an image
            // or document extension in this fixed order, which any list supplying selectindex has
            // to follow.
            switch (selectindex)
            {
                case 0:
                    return fname;
                case 1:
                    return fname + ".ai";
                case 2:
                    return fname + ".jpg";
                case 3:
                    return fname + ".gif";
                case 4:
                    return fname + ".eps";
                case 5:
                    return fname + ".pict";
                case 6:
                    return fname + ".wmf";
                case 7:
                    return fname + ".pcx";
                case 8:
                    return fname + ".pdf";
                case 9:
                    return fname + ".png";
                case 10:
                    return fname + ".sct";
                case 11:
                    return fname + ".tif";
                case 12:
                    return fname + ".dcs";
                case 13:
                    return fname + ".psd";
                case 14:
                    return fname + ".bmp";
                case 15:
                    return fname + ".dxf";
                case 16:
                    return fname + ".indd";
                case 17:
                    // Index 17 returns a fixed marker string instead of a file name.
                    return "テキストフレーム変換";
                default:
                    return fname;
            }
        }
        /// <summary>
        /// <para>ファイル名にテキストファイルの拡張子を、テキスト形式として拡張子を追加する</para>
        /// </summary>
        /// <param name="fname">ファイル名</param>
        /// <param name="selectindex">拡張子の選択番号</param>
        /// <returns>拡張子付きファイル名</returns>
        public static string AddTextFileExtension(string fname, int selectindex)
        {
            // Same clean-up and existing-extension rule as AddImageFileExtension, with its own
            // index table: 1 to 13 append text, word-processor, spreadsheet, web, XML or InDesign
            // extensions, and 0 or any other index leaves the name unchanged. Example: "report"
            // with 7 becomes "report.xlsx".
            fname = fname.Replace("\r", "").Replace("\n", "");
            if (string.IsNullOrEmpty(fname)) { return string.Empty;}
            if (string.IsNullOrEmpty(System.IO.Path.GetExtension(fname)) == false)
            {
                return fname;    // 拡張子を指定している場合
            }
            switch (selectindex)
            {
                case 0:
                    return fname;
                case 1:
                    return fname + ".txt";
                case 2:
                    return fname + ".doc";
                case 3:
                    return fname + ".docx";
                case 4:
                    return fname + ".rtf";
                case 5:
                    return fname + ".xls";
                case 6:
                    return fname + ".xlsm";
                case 7:
                    return fname + ".xlsx";
                case 8:
                    return fname + ".xlsb";
                case 9:
                    return fname + ".htm";
                case 10:
                    return fname + ".html";
                case 11:
                    return fname + ".xml";
                case 12:
                    return fname + ".indd";
                case 13:
                    return fname + ".incd";
                default:
                    return fname;
            }
        }
        /// <summary>
        /// ターゲットに対してOTFを一文字単位で指定
        /// </summary>
        /// <param name="aMoji">人名情報Mojiクラス</param>
        /// <param name="aChar">インデザイン文字オブジェクト</param>
        public static bool SetOTFFeature(Jinmei.Moji aMoji, InDesign.Character aChar)
        {
            // For the two alternate-glyph feature tags, the offset text goes through
            // ConvertToHankaku so full-width digits parse; the character then gets a single
            // OpenType feature pair of tag and number. Example: tag "aalt" with offset "２" sets
            // [["aalt", 2]]. A non-numeric offset returns false and leaves the character
            // unchanged.
            if ((aMoji.Itaisort == "aalt") || (aMoji.Itaisort == "nalt"))
            {
                int alternate;
                if (int.TryParse(ConvertToHankaku(aMoji.ItaiOffset), out alternate))  // 代替文字名のオフセット番号
                {
                    object[] temp2 = new object[] { aMoji.Itaisort, alternate };
                    aChar.OpenTypeFeatures = new object[] { temp2 };
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Other tags pick a glyph form, insert a CID glyph through SetGaiji, or fall to
                // the default branch.
                switch (aMoji.Itaisort)
                {
                    case "expt":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idExpertForm;
                        break;
                    case "jp04":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idJIS04Form;
                        break;
                    case "jp78":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idJIS78Form;
                        break;
                    case "jp83":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idJIS83Form;
                        break;
                    case "jp90":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idJIS90Form;
                        break;
                    case "trad":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idTraditionalForm;
                        break;
                    case "nick":
                        aChar.GlyphForm = InDesign.idAlternateGlyphForms.idNLCForm;
                        break;
                    case "cid":
                        // The CID branch passes ItaiOffset as the glyph code to the Character
                        // overload of SetGaiji.
                        SetGaiji(aChar, aMoji.ItaiOffset);
                        break;
                    default:
                        // Any other tag is read as a hexadecimal code point whose character
                        // replaces the current contents. Example: "U4E00" writes U+4E00, while a
                        // tag that isn't valid hex returns false and leaves the character as it
                        // was.
                        string unicodestr = Util.ConvertToSurrogatePair(aMoji.Itaisort);
                        if (string.IsNullOrEmpty(unicodestr) == false)
                        {
                            aChar.Contents = unicodestr;
                        }
                        else
                        {
                            return false;
                        }
                        break;
                }  // switch end
            }
            return true;
        }

        /// <summary>
        /// ターゲットにルビ設定を行う
        /// </summary>
        /// <param name="aMoji">人名情報Mojiクラス</param>
        /// <param name="aChar">インデザイン文字オブジェクト</param>
        /// <param name="rubyPosition">ルビの配置</param>
        /// <param name="rubyMethod">ルビ揃え方法</param>
        public static void SetJinmeiRuby(Jinmei.Moji aMoji, InDesign.Character aChar, int rubyPosition, int rubyMethod)
        {
            // Only 0 selects above-right; every other value, negatives included, selects
            // below-left.
            if (rubyPosition == 0)  // 右上
            {
                aChar.RubyPosition = InDesign.idRubyKentenPosition.idAboveRight;
            }
            else  // 左下
            {
                aChar.RubyPosition = InDesign.idRubyKentenPosition.idBelowLeft;
            }

            // Values 0 to 6 select an alignment; any other value leaves the character's current
            // alignment in place while the ruby is still switched on below.
            switch (rubyMethod)
            {
                case 0:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRuby1Aki;
                    break;
                case 1:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyCenter;
                    break;
                case 2:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyEqualAki;
                    break;
                case 3:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyFullJustify;
                    break;
                case 4:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyJIS;
                    break;
                case 5:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyLeft;
                    break;
                case 6:
                    aChar.RubyAlignment = InDesign.idRubyAlignments.idRubyRight;
                    break;
            }

            aChar.RubyType = InDesign.idRubyTypes.idPerCharacterRuby;  //1文字単位ルビー
            aChar.RubyString = aMoji.Ruby;  // ルビ文字列を設定
            aChar.RubyFlag = true;  // ルビをオンに
        }
        /// <summary>
        /// 熟語ルビ設定をおこなう
        /// </summary>
        /// <param name="t">熟語ルビを設定する文字オブジェクト</param>
        /// <param name="rubyString">ルビ文字列</param>
        /// <param name="rubyPosition">ルビの配置</param>
        /// <param name="rubyMethod">ルビ揃え方法</param>
        public static void SetGroupRuby(InDesign.Text t, string rubyString, int rubyPosition, int rubyMethod)
        {
            // Same position and alignment mapping as SetJinmeiRuby, but the ruby spans the whole
            // text range t as one group instead of a single character.
            if (rubyPosition == 0)  // 右上
            {
                t.RubyPosition = InDesign.idRubyKentenPosition.idAboveRight;
            }
            else  // 左下
            {
                t.RubyPosition = InDesign.idRubyKentenPosition.idBelowLeft;
            }

            switch (rubyMethod)
            {
                case 0:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRuby1Aki;
                    break;
                case 1:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyCenter;
                    break;
                case 2:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyEqualAki;
                    break;
                case 3:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyFullJustify;
                    break;
                case 4:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyJIS;
                    break;
                case 5:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyLeft;
                    break;
                case 6:
                    t.RubyAlignment = InDesign.idRubyAlignments.idRubyRight;
                    break;
            }

            t.RubyType = InDesign.idRubyTypes.idGroupRuby;  // 熟語ルビー
            t.RubyString = rubyString;  // ルビ文字列を設定
            t.RubyFlag = true;  // ルビをオンに
        }
        /// <summary>
        /// 説明ファイルを作成する
        /// </summary>
        /// <param name="fpath">出力ファイルパス</param>
        /// <param name="contents">書き込む内容</param>
        public static void CreateExplanationFile(string fpath, string contents)
        {
            // Overwrites any existing file; Encoding.Unicode writes UTF-16 little-endian with a
            // byte-order mark, and WriteLine adds a line break after contents.
            using (StreamWriter sw = new StreamWriter(fpath, false, Encoding.Unicode))
            {
                sw.WriteLine(contents);
            }
        }

        /// <summary>
        /// 自動入稿ドキュメント名を取得
        /// </summary>
        /// <param name="autodocnamewithtime"></param>
        /// <returns></returns>
        public static string GetAutoDocumentName(string autodocnamewithtime)
        {
            // Returns what follows the first underscore when that underscore is past position 0
            // and something follows it; otherwise the input comes back whole. Example:
            // "123_Report_A" gives "Report_A", while "_Report" and "Report_" stay unchanged. A
            // null argument throws.
            int find = autodocnamewithtime.IndexOf('_');
            if (find > 0)
            {
                string detail = autodocnamewithtime.Substring(find + 1);
                if (detail.Length > 0)
                {
                    return detail;
                }
            }
            return autodocnamewithtime;
        }
        /// <summary>
        /// 文字列逆順処理
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ReverseString(string text)
        {
            // Builds the reversed text one character at a time from ReverseChar; an empty input
            // yields an empty string.
            var returnedText = string.Empty;
            foreach (char character in ReverseChar(text))
            {
                returnedText += character.ToString();
            }
            return returnedText;
        }
        /// <summary>
        /// Iterator method: nothing runs until enumeration starts, so a null text throws on the
        /// first MoveNext, not at the call. It yields the string's UTF-16 units from last to first
        /// as boxed chars through the non-generic IEnumerable.
        /// </summary>
        public static IEnumerable ReverseChar(string text)
        {
            int pos;
            for (pos = text.Length - 1; pos >= 0; pos--)
            {
                yield return text[pos];
            }
        }

        /// <summary>
        /// ローカルsqlexpress設定の有無
        /// </summary>
        /// <param name="database"></param>
        /// <returns></returns>
        public static bool SQLFileAlreadyAttached(string database)
        {
            // Asks the local SQL Server Express instance, through master and Windows
            // authentication, whether a database with this exact name is registered. The name goes
            // in as a parameter, with null sent as an empty string, and the result is true only
            // when the count is exactly 1. Connection or query failures propagate as exceptions.
            // The using blocks dispose command and connection on the early return as well, so the
            // explicit Close is reached only on the false path.
            using (SqlConnection connection = new SqlConnection())
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    connection.ConnectionString = @"Server=.\SQLEXPRESS;Database= master;integrated security=true";
                    connection.Open();
                    command.CommandText = "SELECT COUNT(*) FROM sysdatabases WHERE name=@name";
                    command.Parameters.AddWithValue("@name", database ?? string.Empty);
                    if ((int)command.ExecuteScalar() == 1)
                    {
                        return true;
                    }
                    connection.Close();
                }
            }
            return false;
        }
        /// <summary>
        /// 接続および実施条件を取得
        /// </summary>
        /// <param name="mdfpath"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string[] GetSQLNames(string mdfpath, string param)
        {
            // Parses a command parameter into three strings: a mode, "1" for the "ct:" form and
            // "0" otherwise, the command text, and a database name that defaults to the mdf file
            // name without folder or extension. Null or empty arguments return null.
            if (string.IsNullOrEmpty(mdfpath)) { return null; }
            if (string.IsNullOrEmpty(param)) { return null; }
            // dbconnect or dbname:command
            string[] sqlOutput = new string[3];
            string database_name = Path.GetFileNameWithoutExtension(mdfpath);

            // Parameters of three characters or fewer can't carry a prefix and are used whole as
            // the command. Example: "abc" with "C:\db\Sales.mdf" gives "0", "abc", "Sales".
            if (param.Length <= 3)
            {
                sqlOutput[0] = "0";
                sqlOutput[1] = param;
                sqlOutput[2] = database_name;
                return sqlOutput;
            }
            else
            {
                // ct: form. Without a colon after the prefix, the rest is the command on the
                // default database. With one, the part before the first colon must start with
                // "db;" and be longer than three characters; its second ';'-separated field is the
                // database, and the command keeps its leading colon. Example: "ct:db;Orders:run"
                // gives "1", ":run", "Orders".
                if (param.Substring(0, 3) == "ct:")
                {
                    // リモート通信からのコマンド
                    string getcom = param.Substring(3);
                    if (string.IsNullOrEmpty(getcom)) { return null; }

                    int paramsplit = getcom.IndexOf(':');
                    if (paramsplit < 0)
                    {
                        sqlOutput[0] = "1";
                        sqlOutput[1] = getcom;
                        sqlOutput[2] = database_name;
                        return sqlOutput;
                    }
                    string db_connect = getcom.Substring(0, paramsplit);
                    string command = getcom.Substring(paramsplit);
                    if ((db_connect.Length <= 3) || (db_connect.Substring(0, 3) != "db;") ||
                        (string.IsNullOrEmpty(command)))
                    {
                        return null;
                    }
                    string[] dbsp = db_connect.Split(';');
                    if (dbsp == null || dbsp.Length <= 1) { return null; }
                    sqlOutput[0] = "1";
                    sqlOutput[1] = command;
                    sqlOutput[2] = dbsp[1];
                    return sqlOutput;
                }
                else if (param.Substring(0, 3) == "db;")
                {
                    // db; form without ct:, giving mode "0"; the colon must sit at index 3 or
                    // later or the call returns null. Example: "db;Orders:run" gives "0", ":run",
                    // "Orders".
                    int paramsplit = param.IndexOf(':');
                    if (paramsplit < 3) { return null; }
                    string db_connect = param.Substring(0, paramsplit);
                    string command = param.Substring(paramsplit);
                    string[] dbsp = db_connect.Split(';');
                    if (dbsp == null || dbsp.Length <= 1) { return null; }
                    sqlOutput[0] = "0";
                    sqlOutput[1] = command;
                    sqlOutput[2] = dbsp[1];
                    return sqlOutput;
                }
                else
                {
                    // Any other text is the command itself on the default database.
                    sqlOutput[0] = "0";
                    sqlOutput[1] = param;
                    sqlOutput[2] = database_name;
                    return sqlOutput;
                }
            }
            return null;
        }
        /// <summary>
        /// 全角を半角が2になるように平均2.5文字計算
        /// </summary>
        /// <param name="srcstring"></param>
        /// <returns></returns>
        public static int namelength(string srcstring)
        {
            // Estimates a display width by text element, so a surrogate pair or a letter with
            // combining marks counts once: a space adds 0.5, '|' adds 0.25, anything else 1, and
            // Decimal.ToInt32 truncates the total toward zero. Example: "ab c" gives 1 + 1 + 0.5 +
            // 1 = 3.5, returned as 3.
            decimal widthdecimal;
            widthdecimal = 0.0M;
            StringInfo si = new StringInfo(srcstring);
            for (int i = 0; i < si.LengthInTextElements; ++i)
            {
                string chrtest1 = si.SubstringByTextElements(i, 1);
                if (chrtest1 == " ")
                {
                    widthdecimal += 0.5M;
                }
                else
                {
                    if (chrtest1 == "|")
                    {
                        widthdecimal += 0.25M;
                    }
                    else { widthdecimal++; }
                }
            }
            return Decimal.ToInt32(widthdecimal);
        }
        /// <summary>
        /// アドレステーブル番地フォーマット処理。文字列変換配列から変換する
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static string ChangeAddressChracter(string inputData, ArrayList adTable)
        {
            // Applies each sCode-to-dCode replacement in list order to the running result, so an
            // earlier pair's output can be rewritten by a later one and the table's order matters.
            // foreach casts every element to aTable, so any other element type throws; an empty
            // table returns the input unchanged.
            string changedData = inputData;
            foreach (aTable item in adTable)
            {
                changedData = changedData.Replace(item.sCode, item.dCode);
            }
            return changedData;
        }
        /// <summary>
        /// 文字列整形。数字変換履歴と住所表記が必要な場合
        /// </summary>
        /// <param name="src">src 変換するソース</param>
        /// <param name="method">method 数字変換定義</param>
        /// <param name="adTable">adTable 文字変換テーブル</param>
        /// <param name="bKanjiJyu">bKanjiJyu 拡張旧字使用有無</param>
        /// <returns>変換された文字列</returns>
        public static string CharacterConvertXml(string src, int method, ArrayList adTable, bool bKanjiJyu)
        {
            // Converts numbers only in the text between markup tags: characters outside '<' ...
            // '>' gather in cacheStr and go through the chosen method whenever a tag starts or the
            // input ends, while tag text is copied unchanged. Example with method 2: "<b>12</b>"
            // keeps "<b>" and "</b>" and converts only "12". Methods 1 to 5 pick a conversion; any
            // other value copies text as it is. Null or empty gives an empty string.
            if (string.IsNullOrEmpty(src)) { return string.Empty;}
            StringBuilder dst = new StringBuilder();
            bool bTag = false;
            bool bImagePath = false;
            StringBuilder tagStr = new StringBuilder();     // タグ部分保存用
            StringBuilder cacheStr = new StringBuilder();   // 数値単位保存用

            for (int i = 0; i < src.Length; i++)
            {
                // A tag opening flushes the pending text first, so converted text and tags keep
                // their original order in dst.
                if (src[i] == '<')          // タグ開始
                {
                    if (cacheStr.Length > 0)
                    {
                        string s = cacheStr.ToString();
                        switch (method)         // 数字処理
                        {
                            case 1:             // 半角変換
                                s = Kansuuji.OneBigTwoSmallNumber(s);
                                break;
                            case 2:             // 小文字変換
                                s = Kansuuji.ToSmallNumber(s);
                                break;
                            case 3:             // 大文字変換
                                s = Kansuuji.SmallToBigNumber(s);
                                break;
                            case 4:             // 漢数字にして住所表記型に
                                s = Kansuuji.ToKansujiJyusyoi(Kansuuji.ToSmallNumber(s), bKanjiJyu);
                                if (adTable != null)
                                {
                                    s = ChangeAddressChracter(s, adTable);
                                }
                                break;
                            case 5:             // %.2f 小数点
                                s = ConvertDecimalToString(Kansuuji.ToSmallNumber(s));
                                // With method 5, text that doesn't format as a decimal makes the
                                // whole call return an empty string, dropping everything converted
                                // so far.
                                if (string.IsNullOrEmpty(s)) { return string.Empty; }
                                break;
                            default:
                                break;
                        }
                        dst.Append(s);
                        cacheStr.Remove(0, cacheStr.Length);
                    }
                    tagStr.Append(src[i]);
                    bTag = true;
                }
                else if (src[i] == '>')      // タグ終了
                {
                    // A closing '>' ends the tag; the exact tags "< img>" and "</img>" switch
                    // image-path mode on and off, and while it is on, text flushed at the end of
                    // the input is left unconverted.
                    bTag = false;
                    tagStr.Append(src[i]);
                    string str = tagStr.ToString();
                    if (str == "< img>")
                    {
                        bImagePath = true;
                    }
                    else if (str == "</img>")
                    {
                        bImagePath = false;
                    }

                    dst.Append(tagStr.ToString());
                    tagStr.Remove(0, tagStr.Length);
                }
                else if (i == src.Length - 1)   // ラスト文字が普通文字
                {
                    // Last character outside either delimiter: if a tag is still open it is closed
                    // with an added '>' and emitted; otherwise the character joins the pending
                    // text, which is flushed at once.
                    if (bTag == true)   // タグがあった場合
                    {
                        tagStr.Append(src[i]);
                        tagStr.Append(">");
                        dst.Append(tagStr.ToString());
                        tagStr.Remove(0, tagStr.Length);
                    }
                    else                // タグがない場合
                    {
                        cacheStr.Append(src[i]);
                        if (cacheStr.Length > 0)
                        {
                            string s = cacheStr.ToString();
                            if (bImagePath == false)
                            {
                                switch (method)         // 数字処理
                                {
                                    case 1:             // 半角変換
                                        s = Kansuuji.OneBigTwoSmallNumber(s);
                                        break;
                                    case 2:             // 小文字変換
                                        s = Kansuuji.ToSmallNumber(s);
                                        break;
                                    case 3:             // 大文字変換
                                        s = Kansuuji.SmallToBigNumber(s);
                                        break;
                                    case 4:             // 漢数字にして住所表記型に
                                        s = Kansuuji.ToKansujiJyusyoi(Kansuuji.ToSmallNumber(s),bKanjiJyu);
                                        if (adTable != null)
                                        {
                                            s = ChangeAddressChracter(s, adTable);
                                        }
                                        break;
                                    case 5:             // %.2f 小数点
                                        s = ConvertDecimalToString(Kansuuji.ToSmallNumber(s));
                                        break;
                                    default:
                                        break;
                                }
                            }
                            dst.Append(s);
                            cacheStr.Remove(0, cacheStr.Length);
                        }
                    }
                }
                else
                {
                    if (bTag == true)
                    {
                        tagStr.Append(src[i]);
                    }
                    else
                    {
                        cacheStr.Append(src[i]);
                    }
                }
            }
            return dst.ToString();
        }
        /// <summary>
        /// 号文字列整形
        /// </summary>
        /// <param name="src">src 変換するソース</param>
        /// <param name="method">method 数字変換定義</param>
        /// <param name="adTable">adTable 文字変換テーブル</param>
        /// <param name="bKanjiJyu">bKanjiJyu 拡張旧字使用有無</param>
        /// <returns>変換された文字列</returns>
        public static string CharacterConvert(string src,  int method, ArrayList adTable, bool bKanjiJyu)
        {
            // Converts the whole string with one of the five numeric methods, with no tag
            // handling. A method outside 1 to 5 returns an empty string rather than the source,
            // and method 4 applies the address table after the conversion when one is given.
            if (string.IsNullOrEmpty(src)) { return string.Empty; }

            string dst = string.Empty;

            switch (method)
            {
                case 1:                         // 半角変換
                    dst = Kansuuji.OneBigTwoSmallNumber(src);
                    break;
                case 2:                         // 小文字変換
                    dst = Kansuuji.ToSmallNumber(src);
                    break;
                case 3:                         // 大文字変換
                    dst = Kansuuji.SmallToBigNumber(src);
                    break;
                case 4:                         // 漢数字にして住所表記型
                    dst = Kansuuji.ToKansujiJyusyoi(Kansuuji.ToSmallNumber(src), bKanjiJyu);
                    if (adTable != null)
                    {
                        dst = ChangeAddressChracter(dst, adTable);
                    }
                    break;
                case 5:                         // %.2f小数点
                    dst = ConvertDecimalToString(Kansuuji.ToSmallNumber(src));
                    if (string.IsNullOrEmpty(dst))
                    {
                        dst = string.Empty;
                    }
                    break;
                default:
                    break;
            }

            return dst;
        }
        /// <summary>
        /// Decides whether a position lies in the frame's last column by estimating where that
        /// column starts, assuming equal column widths: start + (extent / count + gutter) * (count
        /// - 1). Horizontal stories measure along the left and right bounds, vertical ones along
        /// top and bottom. Example: left 0, right 300, 3 columns, gutter 6 give 0 + (100 + 6) * 2 =
        /// 212, so an offset of 212 or more returns true. The column count is read from the story,
        /// the gutter from the frame.
        /// </summary>
        public static bool InLastTextColumn(double horizontaloffset, InDesign.TextFrame myTextFrame,
            InDesign.Story myStory)
        {
            int columncount = myStory.TextColumns.Count;

            bool horizontal = (myStory.StoryPreferences.StoryOrientation ==
                InDesign.idStoryHorizontalOrVertical.idHorizontal);

            double columngutter = myTextFrame.TextFramePreferences.TextColumnGutter;
            object[] framebound = myTextFrame.GeometricBounds;
            double leftgap = 0;
           
            if (horizontal)
            {
                leftgap = (double)framebound[3] - (double)framebound[1];
                double columnleft = (double)framebound[1];
                if (columncount > 1)
                {
                    columnleft = columnleft + ((leftgap / columncount) + columngutter) * (columncount - 1);
                }
                if (horizontaloffset >= columnleft)
                {
                    return true;
                }
            }
            else
            {
                leftgap = (double)framebound[2] - (double)framebound[0];
                double columnleft = (double)framebound[0];

                if (columncount > 1)
                {
                    columnleft = columnleft + ((leftgap / columncount) + columngutter) * (columncount - 1);
                }

                if (horizontaloffset >= columnleft)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 文字枠の下からBASEMまでの間隔を計算する
        /// </summary>
        /// <param name="myFont">myFont フォントのオブジェクト</param>
        /// <param name="doc">doc ドキュメント</param>
        /// <returns>BASEM = return / CurrentPointSize　欧文生成用</returns>
        public static double fontbaseline(object myFont, InDesign.Document doc)
        {
            // Measures a font's baseline ratio with a temporary frame: 100-point text, no insets,
            // first baseline at the em-box height, so the first line's baseline divided by 100 is
            // the distance from frame top to baseline per point of size. Example: a baseline at 88
            // gives 0.88. The frame is added to the document and deleted afterwards, so the
            // document must accept edits.
            InDesign.TextFrame myTextFrame = doc.TextFrames.Add();
            myTextFrame.StrokeWeight = 0;

            // Bounds [0, 0, 100, 200] are top, left, bottom and right; with the top at 0, the
            // line's Baseline value equals its distance from the frame top.
            double[] conbox = new double[4] { 0, 0, 100, 200 };
            myTextFrame.GeometricBounds = conbox;

            InDesign.TextFramePreference myTextFramePreference =
                myTextFrame.TextFramePreferences;
            myTextFramePreference.TextColumnCount = 1;
            double[] insets = { 0d, 0d, 0d, 0d };
            myTextFramePreference.InsetSpacing = insets;
            myTextFramePreference.FirstBaselineOffset =
                InDesign.idFirstBaseline.idEmboxHeight;
            myTextFramePreference.IgnoreWrap = true;
            InDesign.Story myStory = myTextFrame.ParentStory;
            myStory.StoryPreferences.FrameType =
                InDesign.idFrameTypes.idTextFrameType;
            myStory.StoryPreferences.StoryOrientation =
                InDesign.idStoryHorizontalOrVertical.idHorizontal;
            // Grid alignment, baseline shift, indents and gridded line spacing are all zeroed so
            // no paragraph setting moves the measured baseline.
            myStory.GridAlignment = InDesign.idGridAlignment.idNone;
            myStory.BaselineShift = 0;
            myStory.GridGyoudori = 0;
            myStory.LeftIndent = 0;
            myStory.RightIndent = 0;
            myStory.FirstLineIndent = 0;
            myStory.LastLineIndent = 0;
            myStory.AppliedFont = myFont;
            myStory.PointSize = 100;

            /* example : "あ" で取得したベースを算出（欧文は"W"の字で取る） */
            try
            {
                myStory.Contents = "あ";
            }
            catch (Exception)
            {
                myStory.Contents = "W";
            }
            myTextFrame.StrokeWeight = 0;
            double baseline = myTextFrame.Lines[1].Baseline / 100;
            myTextFrame.Delete();
            return baseline;
        }
        /// <summary>
        /// No server name means a local ProgID lookup, which returns null for an unknown ProgID and
        /// then makes CreateInstance throw ArgumentNullException; with a server the lookup itself
        /// throws on failure because throwOnError is true.
        /// </summary>
        public static Object CreateObject(string progId, string serverName)
        {
            Type t;
            if (serverName == null || serverName.Length == 0)
            {
                t = Type.GetTypeFromProgID(progId);
            }
            else
            {
                t = Type.GetTypeFromProgID(progId, serverName, true);
            }

            return Activator.CreateInstance(t);
        }

        /// <summary>
        /// Single-argument form returns null for an unregistered ProgID instead of throwing.
        /// </summary>
        public static Object CreateObject(string progId)
        {
            Type t = Type.GetTypeFromProgID(progId);
            if (t == null) { return null; }

            return Activator.CreateInstance(t);
        }
        /// <summary>
        /// Scans all processes for an exact ProcessName match, which carries no ".exe" suffix, and
        /// minimizes the first match that has a main window through ShowWindowAsync, returning true
        /// without waiting for the window to react. Matches without a main window are passed over,
        /// and false means none had one.
        /// </summary>
        public static bool HideProccess(string procname)
        {
            Process[] myprocesses = Process.GetProcesses();
            for (int i = 0; i < myprocesses.Length; i++)
            {
                Process checkProcess = myprocesses[i];
                if (checkProcess.ProcessName == procname)
                {
                    hWnd = checkProcess.MainWindowHandle;
                    if (hWnd != IntPtr.Zero)
                    {
                        SafeNativeMethods.ShowWindowAsync(hWnd, SW_MINIMIZE);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 図版を白黒画像に変換
        /// </summary>
        public static void RGBtoMono(string fPath, string outpath)
        {
            // Loads the image from disk, writes a 1-bit BMP to outpath and disposes the loaded
            // bitmap when done; a missing or unreadable file throws from the Bitmap constructor.
            using (System.Drawing.Bitmap orgImage = new System.Drawing.Bitmap(fPath))
            {
                Create1bppImage(orgImage, outpath);
            }
        }
        /// <summary>
        /// Writes a black-and-white 1-bit BMP of img to outpath. Pixels with HSL brightness of 0.5
        /// or more become bit 1 and others bit 0; with the default Format1bppIndexed palette, index
        /// 0 is black and index 1 white. The bits are built in a zero-filled managed buffer, copied
        /// into the locked image in one step, then saved. Example: pure red has brightness 0.5 and
        /// turns white, grey 64, 64, 64 has about 0.25 and stays black.
        /// </summary>
        public static void Create1bppImage(System.Drawing.Bitmap img,
            string outpath)
        {
            //モノクロ2値画像
            System.Drawing.Bitmap work = new System.Drawing.Bitmap(
                img.Width, img.Height,
                System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            //1bppイメージの画像データにアクセス
            System.Drawing.Imaging.BitmapData workData =
                work.LockBits(new Rectangle(0, 0, work.Width, work.Height),
                System.Drawing.Imaging.ImageLockMode.WriteOnly, work.PixelFormat);
            //各ビットを0にする
            byte[] byteData = new byte[workData.Stride * workData.Height];
            for (int y = 0; y < workData.Height; y++)
            {
                // Bit position: byte x / 8 of row y with the leftmost pixel in the top bit, so x =
                // 13 lands in byte 1 under mask 0x80 >> 5 = 0x04. Row padding bytes stay zero.
                for (int x = 0; x < workData.Width; x++)
                {
                    //画像が白いか調べる
                    if (0.5f <= img.GetPixel(x, y).GetBrightness())
                    {
                        //1バイトのどこのビットか調べる
                        byteData[(x >> 3) + workData.Stride * y] |=
                            (byte)(0x80 >> (x & 0x7));
                    }
                }
            }
            IntPtr ptr = workData.Scan0;
            // The buffer is Stride * Height bytes, exactly the locked region, so one copy fills
            // every row including padding.
            Marshal.Copy(byteData, 0, ptr, byteData.Length);
            work.UnlockBits(workData);
            work.Save(outpath, System.Drawing.Imaging.ImageFormat.Bmp);
        }

        /// <summary>
        /// 組版テキストフレーム用画像下禁則文字削除
        /// </summary>
        /// <param name="myStory"></param>
        /// <param name="kakomiPostSpace"></param>
        public static void DeleteKakomiSpace(InDesign.Story myStory, List<int> kakomiPostSpace)
        {
            // Removes characters at the recorded positions when they sit at the end of the story
            // or directly before a line break. The list is reversed in place, so positions must
            // arrive in ascending order for deletion to run from the end backwards and keep
            // earlier positions valid. storycount is taken before any deletion. An error at one
            // position is ignored, and the caller's list is cleared afterwards.
            int storycount = myStory.Characters.Count;
            if (kakomiPostSpace.Count > 0)
            {
                kakomiPostSpace.Reverse();
                for (int sp = 0; sp < kakomiPostSpace.Count; sp++)
                {
                    try
                    {
                        InDesign.Character spaceCharacter = myStory.Characters[kakomiPostSpace[sp]];
                        // A position equal to the original character count is deleted outright;
                        // any other position is deleted only when the next character is a carriage
                        // return or line feed.
                        if (kakomiPostSpace[sp] == storycount) { spaceCharacter.Delete(); }
                        else if (spaceCharacter.Index < storycount)
                        {
                            InDesign.Character storyCharacter = myStory.Characters[kakomiPostSpace[sp] + 1];
                            if (((string)storyCharacter.Contents == "\r") ||
                                ((string)storyCharacter.Contents == "\n"))
                            {
                                spaceCharacter.Delete();
                            }
                        }
                    }
                    catch (Exception) { }
                }
                kakomiPostSpace.Clear();
            }
        }  //  組版テキストフレーム用画像下禁則文字削除の終わり
        /// <summary>
        /// Table-cell version: the same positions, end-of-text rule and line-break rule applied to
        /// the cell's characters, with the list likewise reversed in place and cleared.
        /// </summary>
        public static void DeleteKakomiSpace(InDesign.Cell myCell, List<int> kakomiPostSpace)
        {
            int storycount = myCell.Characters.Count;
            if (kakomiPostSpace.Count > 0)
            {
                kakomiPostSpace.Reverse();
                for (int sp = 0; sp < kakomiPostSpace.Count; sp++)
                {
                    try
                    {
                        InDesign.Character spaceCharacter = myCell.Characters[kakomiPostSpace[sp]];
                        if (kakomiPostSpace[sp] == storycount) { spaceCharacter.Delete(); }
                        else if (spaceCharacter.Index < storycount)
                        {
                            InDesign.Character storyCharacter = myCell.Characters[kakomiPostSpace[sp] + 1];
                            if (((string)storyCharacter.Contents == "\r") ||
                                ((string)storyCharacter.Contents == "\n"))
                            {
                                spaceCharacter.Delete();
                            }
                        }
                    }
                    catch (Exception) { }
                }
                kakomiPostSpace.Clear();
            }
        }  //  組版テキストフレーム用画像下禁則文字削除の終わり

        /// <summary>
        /// 英語色名を修正の為、日本語・曖昧語を英語に変換します
        /// </summary>
        /// <param name="sourceName">前処理の色名</param>
        /// <returns>変換された英語色名</returns>
        public static string ChangeColorName(string sourceName)
        {
            // Maps Japanese colour names, in katakana or single-kanji form, onto InDesign's
            // built-in swatch names; any other name, one already in English included, is returned
            // unchanged. Null or empty gives an empty string.
            if (string.IsNullOrEmpty(sourceName)) { return string.Empty; }

            switch (sourceName)
            {
                case "イエロー":
                case "黄":
                    return "Yellow";
                case "シアン":
                case "青":
                    return "Cyan";
                case "マゼンタ":
                case "赤":
                    return "Magenta";
                case "黒":
                    return "Black";
                case "紙色":
                    return "Paper";
                case "レジストレーション":
                    return "Registration";
                case "なし":
                    return "None";
                default:
                    return sourceName;
            }
        }
        /// <summary>
        /// <para>[i]-[j]で記載された形式から削除指定行を返します（例1-10,21-30)</para>
        /// </summary>
        /// <param name="source">対象数値</param>
        /// <returns>返却実体</returns>
        public static int[] GetDeleteLine(string source)
        {
            // Parses ';'-separated line numbers and ranges within 1 to 30 into a fixed 30-element
            // array: the selected numbers in ascending order at the front, zeros after. A single
            // number or an "a-b" range selects lines, a reversed range is swapped, and anything
            // unparsable or outside 1 to 30 is skipped. Duplicates collapse because selection is
            // one flag per line. Example: "12-10;3;40" gives 3, 10, 11, 12 and then zeros.
            bool[] checkArray = new bool[30];
            for (int j = 0; j < 30; j++)
            {
                checkArray[j] = false;
            }
            int[] workarray = new int[30];
            for (int j = 0; j < 30; j++)
            {
                workarray[j] = 0;
            }

            if (string.IsNullOrEmpty(source) == false)
            {
                string[] splitData = source.Split(';');
                foreach (string data in splitData)
                {
                    // A leading minus splits into an empty first part, so "-5" fails to parse and
                    // is ignored; of "1-2-3", only the first two parts are read.
                    string[] splits = data.Split('-');
                    if (splits.Length == 1)
                    {
                        int tempval;
                        if ((int.TryParse(splits[0], out tempval)) &&
                            (tempval > 0) && (tempval <= 30))
                        {
                            checkArray[tempval - 1] = true;
                        }
                    }
                    else
                    {
                        int tempval1, tempval2;
                        if ((splits.Length >= 2) &&
                            (int.TryParse(splits[0], out tempval1)) &&
                            (tempval1 > 0) && (tempval1 <= 30) &&
                            (int.TryParse(splits[1], out tempval2)) &&
                            (tempval2 > 0) && (tempval2 <= 30))
                        {
                            if (tempval1 > tempval2)
                            {
                                int work = tempval1;
                                tempval1 = tempval2;  // 入れ替え
                                tempval2 = work;
                            }
                            for (int i = tempval1 - 1; i < tempval2; i++)
                            {
                                checkArray[i] = true;
                            }
                        }
                    }

                    // The array is rebuilt from the flags after every item; the pass after the
                    // last item gives the result.
                    int k = 0;
                    for (int j = 0; j < 30; j++)
                    {
                        if (checkArray[j])
                        {
                            workarray[k] = j + 1;
                            k++;
                        }
                    }
                }  // foreach
            }  // if ((string.IsNullOrEmpty(source) == false) end
            return workarray;
        }  // GetDeleteLine(string source) end
        
        /// <summary>
        /// 図版補正パラメータに数値を返します　補正 0 x1.0 1 x1.5 2 x2.0 
        /// </summary>
        /// <param name="symbol">符号</param>
        /// <returns></returns>
        public static int GetOffsetNumberForGraphparameter(char symbol)
        {
            // Circled digits one to nine map to 1 to 9; any other character, ordinary digits
            // included, returns 0.
            switch (symbol)   // 文字×1　下を表記するとズレる 
            {
                case '①':
                    return 1;
                case '②':
                    return 2;
                case '③':
                    return 3;
                case '④':
                    return 4;
                case '⑤':
                    return 5;
                case '⑥':
                    return 6;
                case '⑦':
                    return 7;
                case '⑧':
                    return 8;
                case '⑨':
                    return 9;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// 数値が含まれているか
        /// </summary>
        /// <param name="source">source 比較元</param>
        /// <returns>true 数値有り false 数値なし</returns>
        public static bool IsAllNumber(string source)
        {
            // The test is for any ASCII digit anywhere, so "a1" is true and only a digit-free
            // string is false; a null source throws from IsMatch.
            Regex check = new Regex("[0-9]");

            return check.IsMatch(source);
        }
        /// <summary>
        /// 指定フォルダにある全てのファイルを削除する
        /// </summary>
        /// <param name="folderpath"></param>
        public static void RemoveFolderFiles(string folderpath, bool bCreateFolder = false)
        {
            // Deletes only files directly in the folder; subfolders and their contents stay. A
            // missing folder is created only when bCreateFolder is true, and a file that can't be
            // deleted throws and ends the loop.
            if (Directory.Exists(folderpath))
            {
                foreach (string deletefilename in Directory.GetFiles(folderpath))
                {
                    System.IO.File.Delete(deletefilename);
                }
            }
            else
            {
                if (bCreateFolder == true)
                {
                    Directory.CreateDirectory(folderpath);
                }
            }
        }


        /// <summary>
        /// 指定した実行ファイルを子プロセスとして実行する
        /// Cscript.exe（VBScript）や
        /// Wscript.exe（JScript）なども起動可能
        /// </summary>
        /// <param name="WorkFolderName">実行時フォルダ</param>
        /// <param name="ProgName">実行ファイル名</param>
        /// <param name="Parameter">実行時に渡す引数</param>
        /// <returns>0：正常終了　非0：エラー終了</returns>
        public static int ExecuteProgs(
            string WorkFolderName,
            string ProgName,
            string Parameter
            )
        {
            // Starts ProgName in the given working folder with the given arguments and a hidden
            // window, then blocks until it exits and returns its exit code; returnValue starts at
            // 0 and changes only once the process has exited.
            int returnValue = 0;

            //プロセスの作成
            Process p = new Process();
            try
            {
                p.SynchronizingObject = null;
                //作業ディレクトリを設定
                p.StartInfo.WorkingDirectory = WorkFolderName;
                //起動するファイルを設定（コマンドなどでもよい）
                p.StartInfo.FileName = ProgName;
                //実行時の引数を設定
                p.StartInfo.Arguments = Parameter;
                //起動時ウィンドウは見えない状態
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                //起動
                p.Start();
                p.WaitForExit();
                //実行したプログラムの戻り値
                returnValue = p.ExitCode;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Close releases the Process object's resources in every path; it doesn't end a
                // program that is still running.
                p.Close();
                p = null;
            }
            return returnValue;
        }

        /// <summary>
        /// TEXT数式が描かれた画像整列
        /// </summary>
        /// <param name="srcPara"></param>
        public static bool AnchordTexImageVerticalAlign(InDesign.Paragraph srcPara)
        {
            // Lines up inline anchored images on each line of a paragraph against the tallest one,
            // following the paragraph's character alignment. For each line it collects inline
            // rectangles with a non-empty "tkeyx" label whose graphic wraps into a
            // TexAnchoredRectanges reporting Success; lines with fewer than two such images are
            // left alone. Only images whose anchor Y offset is still 0 are moved, so a second run
            // doesn't shift them again. Setting failures are ignored, and the method returns true
            // when it finishes.
            InDesign.idCharacterAlignment alignmode = srcPara.CharacterAlignment;
            InDesign.Lines lins = srcPara.Lines;
            for (int i = 1; i <= lins.Count; i++)
            {
                List<TexAnchoredRectanges> list1 = new List<TexAnchoredRectanges>();
                InDesign.Rectangles rects = lins[i].Rectangles;  // アンカードオブジェクト検索
                for (int j = 1; j <= rects.Count; j++)
                {
                    InDesign.Rectangle r = rects[j];
                    if (r.AnchoredObjectSettings.AnchoredPosition ==
                        InDesign.idAnchorPosition.idInlinePosition)  // anchored object and inline
                    {
                        if (r.ExtractLabel("tkeyx") != string.Empty)  // TEXT graphic
                        {
                            // Graphics[1] is the first placed graphic inside the frame; the file
                            // path of its link is handed to the wrapper, whose Success flag
                            // decides whether the image takes part.
                            dynamic handle = r.Graphics[1];

                            TexAnchoredRectanges tex = new
                              TexAnchoredRectanges(r, handle.ItemLink.FilePath);
                            if (tex.Success == true)
                            {
                                list1.Add(tex);  // 配列に加える
                            }
                        }
                    }
                }
                if (list1.Count > 1)
                {
                    // Finds the tallest image by the wrapper's integer Height, keeping the first
                    // on ties, and records its top and bottom bounds as the reference edges.
                    int max = 0;
                    double toptf = 0, baseline = 0;
                    foreach (TexAnchoredRectanges tex in list1)
                    {
                        if (tex.Height > max)                            // 最大
                        {
                            max = tex.Height;
                            object[] check = tex.Rectangle.GeometricBounds;
                            toptf = (double)check[0];
                            baseline = (double)check[2];
                        }
                    }

                    if (max > 0)
                    {
                        foreach (TexAnchoredRectanges tex in list1)
                        {
                            if (alignmode == InDesign.idCharacterAlignment.idAlignEmCenter)
                            {
                                // Em-centre: shifts by half the height difference with integer
                                // division, so a gap of 5 gives an offset of 2.
                                int gap = max - tex.Height;
                                if (gap > 0)
                                {
                                    InDesign.Rectangle r = tex.Rectangle;
                                    if ((double)(r.AnchoredObjectSettings.AnchorYoffset) == 0)
                                    {
                                        try
                                        {
                                            r.AnchoredObjectSettings.AnchorYoffset = (gap / 2);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                            else if (alignmode == InDesign.idCharacterAlignment.idAlignEmTop)
                            {
                                // Em-top: the offset is how far this image's top sits below the
                                // tallest image's top; images already level are left.
                                double topdif = (double)tex.Rectangle.GeometricBounds[0] - toptf;
                                if (topdif > 0)
                                {
                                    InDesign.Rectangle r = tex.Rectangle;
                                    if ((double)(r.AnchoredObjectSettings.AnchorYoffset) == 0)
                                    {
                                        try
                                        {
                                            r.AnchoredObjectSettings.AnchorYoffset = topdif;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                            else if (alignmode == InDesign.idCharacterAlignment.idAlignEmBottom)
                            {
                                // Em-bottom: the offset is negative by how far this image's bottom
                                // sits above the tallest image's bottom.
                                double topdif = baseline - (double)tex.Rectangle.GeometricBounds[2];
                                if (topdif > 0)
                                {
                                    InDesign.Rectangle r = tex.Rectangle;
                                    if ((double)(r.AnchoredObjectSettings.AnchorYoffset) == 0)
                                    {
                                        try
                                        {
                                            r.AnchoredObjectSettings.AnchorYoffset = -topdif;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }  // foreach
                    }   // if (max>0)
                }   // 2つ以上のオブジェクト
            }   // 段落の行-for文
            return true;
        }  // AnchordTexImageVerticalAlign()の終わり
        
        /// <summary>
        /// 図版補正値を計算し段落の行数を返します
        /// 図版補正エンター代わり行送り
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static double GetLeadingCount(double imgframebottm, InDesign.Line lastLine, InDesign.Document myDoc, double spaceafter = 0)
        {
            // Computes the vertical space, in whole leading steps, that puts text below an image
            // whose frame bottom is imgframebottm, measured from the last line. The font ratio
            // comes from fontbaseline on the line's last character, which adds and deletes a
            // temporary frame in myDoc. Auto leading is point size times the AutoLeading
            // percentage, otherwise the fixed Leading value. Example: bottom 200, baseline 150,
            // size 10, ratio 0.88, leading 15 give (50 - 8.8) / 15 ≈ 2.75, rounded up to 3, and
            // return 15 * 4 = 60.
            InDesign.Character spaceCharacter = lastLine.Characters.LastItem();
            double myBaseM = fontbaseline(spaceCharacter.AppliedFont, myDoc);
            double ledingnum = 0;
            if ((InDesign.idLeading)lastLine.Leading == InDesign.idLeading.idAuto)
            {
                ledingnum = (double)lastLine.PointSize * lastLine.AutoLeading / 100.0;
            }
            else
            {
                ledingnum = (double)lastLine.Leading;
            }
            double leadingSpace;
            // With spaceafter given, returns the exact distance from the line's em-box bottom,
            // baseline plus (1 - ratio) times point size, to the image bottom, plus spaceafter,
            // with no rounding to leading steps. Example: baseline 150, size 10 and ratio 0.88 put
            // the em-box bottom at 151.2; with the image bottom at 200 and spaceafter 3 the result
            // is 51.8.
            if (spaceafter > 0)   // CAOなどのマイナス文字送りの画像
            {
                double basepoint = (double)lastLine.Baseline;
                double gapfactor = 1 - myBaseM;
                leadingSpace = basepoint + (gapfactor * (double)(lastLine.PointSize));
                return (imgframebottm - leadingSpace) + spaceafter;
            }
            double basepointfactor = imgframebottm - (double)(lastLine.Baseline);
            double firstLeadingCount =
                (basepointfactor - ((double)lastLine.PointSize) * myBaseM) / ledingnum;
            // Ceiling for positive values: the cast truncates, then one step is added if anything
            // was cut off; the + 1 in the return adds one more leading.
            int conversionNum = (int)firstLeadingCount;
            if (conversionNum < firstLeadingCount)
            {
                conversionNum++;
            }
            return ledingnum * (conversionNum + 1);
        }
                      
        /// <summary>
        /// 人名用字マップフォント文字コード指定
        /// </summary>
        /// <param name="ip">エリートインサーションポイント</param>
        /// <param name="code">code 指定文字コード</param>
        /// <param name="bCID">bCID 単独CID変換指定</param>
        /// <returns> 指定結果</returns>
        public static bool SetGaiji(InDesign.InsertionPoint ip, string code, bool bCID = false)
        {
            // Puts a special glyph at an insertion point. With bCID false, code is a hexadecimal
            // code point converted by ConvertToSurrogatePair and written as the contents, and an
            // invalid code returns false. With bCID true, code fills the glyph slot of a
            // tagged-text snippet that is saved as a Shift-JIS temp file, placed at the insertion
            // point and deleted. Empty code returns false.
            if (string.IsNullOrEmpty(code)) { return false; }
            bool result = true;
            string unicodestr = string.Empty;
            if (bCID == true)
            {
                #region CID変換
                string cidChar = "<SJIS-WIN>\r\n<ParaStyle:><cSpecialGlyph:0000><001A><cSpecialGlyph:>".Replace("0000", code);
                // The snippet file goes to TEMP, or to local application data when TEMP is unset;
                // both SetGaiji overloads use the same file name and delete it after placing.
                string deploy = System.Environment.GetEnvironmentVariable("TEMP");
                if (string.IsNullOrEmpty(deploy))
                {
                    deploy = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                }
                deploy = System.IO.Path.Combine(deploy, "cidchar.txt");  // TEMPフォルダ
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(deploy, false, Encoding.GetEncoding("Shift-JIS")))
                {
                    sw.Write(cidChar);
                }
                try
                {
                    /* 前CID変換文字の情報を保存 */
                    object preP = ip.PointSize;
                    dynamic preAf = ip.AppliedFont;
                    dynamic preAC = ip.AppliedCharacterStyle as InDesign.CharacterStyle;
                    InDesign.ParagraphStyle preAP = (InDesign.ParagraphStyle)ip.AppliedParagraphStyle;

                    ip.Place(deploy, false);
                    // After placing, the captured paragraph and character styles are reapplied
                    // when they existed, and the font only when it was a Font object or a
                    // non-empty name string; point size is always restored.
                    if (preAP != null) { ip.AppliedParagraphStyle = preAP; }
                    if (preAC != (null)) { ip.AppliedCharacterStyle = preAC; }
                    if (((preAf is InDesign.Font) && (preAf != null)) ||
                        ((preAf is string) && (preAf != string.Empty)))
                    {
                        ip.AppliedFont = preAf;
                    }

                    ip.PointSize = preP;
                }
                catch (Exception)
                {
                    result = false;
                }
                // The temp file is removed whether or not placing succeeded.
                if (File.Exists(deploy))
                {
                    File.Delete(deploy);
                }
                #endregion
            }
            else
            {
                unicodestr = ConvertToSurrogatePair(code);
                if (unicodestr == string.Empty)
                {
                    result = false;
                }
                else
                {
                    ip.Contents = unicodestr;
                }
            }
            return result;
        }


        /// <summary>
        /// 人名用字マップフォント文字コード指定
        /// </summary>
        /// <param name="aCharacter">aCharacter 指定文字オブジェクト</param>
        /// <param name="code">code 指定文字コード</param>
        /// <returns> 指定結果</returns>
        public static bool SetGaiji(InDesign.Character aCharacter, string code)
        {
            // CID-only variant for an existing character: places the same tagged-text snippet at
            // the character, then takes the character one position before the original's Index in
            // its parent story as the placed glyph and copies the saved font, size, tracking,
            // leading and trailing aki, and horizontal and vertical scale onto it. Any failure
            // after the temp file is written returns false, and the file is deleted either way.
            bool result = true;
            #region CID変換
            string cidChar = "<SJIS-WIN>\r\n<ParaStyle:><cSpecialGlyph:0000><001A><cSpecialGlyph:>".Replace("0000", code);
            string deploy = System.Environment.GetEnvironmentVariable("TEMP");
            if (string.IsNullOrEmpty(deploy))
            {
                deploy = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            }
            deploy = System.IO.Path.Combine(deploy, "cidchar.txt");  // TEMPフォルダ
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(deploy, false, Encoding.GetEncoding("Shift-JIS")))
            {
                sw.Write(cidChar);
            }
            try
            {
                /* 前CID変換文字の情報を保存 */
                double preTrack = aCharacter.Tracking;
                double preLa = aCharacter.LeadingAki;
                double preTa = aCharacter.TrailingAki;
                double preHo = aCharacter.HorizontalScale;
                double preVo = aCharacter.VerticalScale;
                Object preP = aCharacter.PointSize;
                dynamic preAf = aCharacter.AppliedFont;

                aCharacter.Place(deploy, false);
                InDesign.Character ip = aCharacter.ParentStory.Characters[aCharacter.Index - 1];
                if (((preAf is InDesign.Font) && (preAf != null)) ||
                    ((preAf is string) && (preAf != string.Empty)))
                {
                    ip.AppliedFont = preAf;
                }
                ip.PointSize = preP;
                ip.Tracking = preTrack;
                ip.LeadingAki = preLa;
                ip.TrailingAki = preTa;
                ip.HorizontalScale = preHo;
                ip.VerticalScale = preVo;
            }
            catch (Exception)
            {
                result = false;
            }
            if (File.Exists(deploy))
            {
                File.Delete(deploy);
            }
            #endregion
            return result;
        }
        
        /// <summary>
        /// データの行数および読み仮名の必須か
        /// </summary>
        /// <param name="data"></param>
        /// <param name="seimei"></param>
        /// <param name="yomigana"></param>
        /// <param name="recCount"></param>
        /// <returns></returns>
        public static int getRubyMode(string[][] data , int seiYomiNumber, int meiYomiNumber, int recCount)
        {
            // Returns 1 when a reading is split with '/' in any of the first recCount rows,
            // otherwise 2: a slash anywhere in the surname reading counts, and in the given-name
            // reading a slash past the first character counts. A negative column number turns that
            // column's check off. Example: a surname reading "ab/c" in any scanned row gives 1.
            for (int i = 0; i < recCount; i++)
            {
                if (seiYomiNumber >= 0 && data[i][seiYomiNumber].IndexOf('/') >= 0)
                {
                    return 1;  // 姓名保存と組版作成時ルビ追加
                }
                if (meiYomiNumber >= 0 && data[i][meiYomiNumber].IndexOf('/') > 0)
                {
                    return 1;
                }
            }
            return 2;
        }
        /// <summary>
        /// 人名文字整形
        /// </summary>
        /// <param name="name">人名</param>
        /// <param name="yomi">読み仮名</param>
        /// <param name="mode">モード</param>
        /// <returns>整形化された人名データ</returns>
        public static string setNameCharacters(string name, string yomi, int mode)
        {
            // Appends readings to a name in parentheses, per character when the reading is split
            // with '/', or as one block otherwise. An empty reading returns the name unchanged.
            if (string.IsNullOrEmpty(yomi)) { return name; }
            bool checkTag = false;  // タグフラグ 
            StringBuilder sb = new StringBuilder();
            StringBuilder nameSplitArray = new StringBuilder();   // 姓+タグで全角文字単位に分割
            StringBuilder checkTagArray = new StringBuilder();    // タグの分離

            #region 姓を配列に分割
            // Tag runs from '<' or '[' to '>' or ']' are gathered in checkTagArray, but every
            // piece is appended to the single StringBuilder nameSplitArray, so after the loop it
            // holds exactly the characters of name: its Length is name's length and
            // nameSplitArray[j] is one character.
            int i;
            for (i = 0; i < name.Length; i++)
            {
                if (checkTag == false)
                {
                    if (checkTagArray.Length > 0)
                    {
                        nameSplitArray.Append(checkTagArray.ToString());
                        checkTagArray.Clear();
                    }
                    if ((name[i] == '<') || (name[i] == '['))
                    {
                        checkTag = true;
                    }

                    checkTagArray.Append(name[i]);
                }
                else
                {
                    if ((name[i] == '>') || (name[i] == ']'))
                    {
                        checkTagArray.Append(name[i]);
                        nameSplitArray.Append(checkTagArray.ToString());
                        checkTag = false;
                        checkTagArray.Clear();
                    }
                    else
                    {
                        checkTagArray.Append(name[i]);
                    }
                }
            }
            if (checkTagArray.Length > 0)
            {
                nameSplitArray.Append(checkTagArray.ToString());
                checkTagArray.Clear();
            }
            #endregion

            if (nameSplitArray.Length <= 0) { return name; }  // 文字列が無かった場合
            // A one-character name gets the whole reading with slashes removed: mode 1 gives
            // "A(ab)", any other mode "A(gab)".
            if (nameSplitArray.Length == 1)  // 一文字に対して
            {
                if (mode == 1)  // Ruby
                {
                    return name + "(" + yomi.Replace("/", "") + ")";  // 名が無かった場合の措置
                }
                else   // GaiaLecture
                {
                    return name + "(g" + yomi.Replace("/", "") + ")";  // 名が無かった場合の措置
                }
            }

            // 複数文字の名称
            string[] yomiArray = yomi.Split('/');
            if (yomiArray != null)
            {
                // An unsplit reading for a longer name is attached once, with the g marker, after
                // the whole name: "AB" with "abc" gives "AB(gabc)".
                if (yomiArray.Length == 1)  // 姓分割の角のみ混在パーツ
                {
                    //一文字づつがそれぞれルビ扱い　２文字以上　"/"が無い
                    if (nameSplitArray.Length == 1)  // 一文字に対して
                    {
                        // Ruby
                        if (mode == 1)
                        {
                            sb.Append(name);
                            sb.Append("(" + yomi + ")");
                        }
                        else   // GaiaLecture
                        {
                            sb.Append(name);
                            sb.Append("(g" + yomi + ")");   // 字団の場合はg
                        }
                    }
                    else
                    {
                        sb.Append(name);
                        sb.Append("(g" + yomi + ")");   // 字団の場合はg
                    }
                }
                else
                {
                    // Split reading: character j gets part j when that part exists and isn't
                    // empty, and the last character also takes any surplus parts joined without a
                    // separator. Example: "AB" with "ab/c/d" gives "A(ab)B(cd)"; "ABC" with "a//c"
                    // gives "A(a)BC(c)".
                    for (int j = 0; j < nameSplitArray.Length; j++)   // 　最終的にYOMIを足す
                    {
                        string cjmoji = nameSplitArray[j].ToString();
                        if ((j < yomiArray.Length) && (string.IsNullOrEmpty(yomiArray[j]) == false))
                        {
                            if (j == nameSplitArray.Length - 1)                     // 品詞の残り　最終の処理
                            {
                                if (yomiArray.Length > nameSplitArray.Length)
                                {
                                    StringBuilder lastArray = new StringBuilder();
                                    for (int k = j; k < yomiArray.Length; k++)    // 　最終の違いを設定
                                    {
                                        lastArray.Append(yomiArray[k]);
                                    }

                                    cjmoji = cjmoji + "(" + lastArray.ToString() + ")";   // ルビ格納できないのでgaiと同様にかっこ入り文字列配置
                                }
                                else
                                {
                                    cjmoji = cjmoji + "(" + yomiArray[j] + ")";  // ルビ格納できないのでgaiと同様にかっこ入り文字列配置
                                }
                            }
                            else
                            {
                                cjmoji = cjmoji + "(" + yomiArray[j] + ")";  // ルビ格納できないのでgaiと同様にかっこ入り文字列配置
                            }
                        }
                        sb.Append(cjmoji);
                    }
                }
            }
            else
            {
                return name;
            }
            return sb.ToString();
        }

        /// <summary>
        /// バリアブルプリント指示ファイルもしくはICC定義ファイルの
        /// 判定処理を行う
        /// </summary>
        /// <param name="path">指示ファイルのパス（フールパス）</param>
        /// <returns>true:指示ファイルである、false：指示ファイルでない</returns>
        public static bool IsCommandFile(string path)
        {
            // Recognizes a command file by a marker phrase in an XML comment near the top of the
            // file. Only the first few nodes are read, the file is never loaded whole, and a
            // missing file or any XML error returns false.
            if (!File.Exists(path))
            {
                return false;
            }

            XmlTextReader tr = null;
            bool chk = false;
            try
            {
                int row = 0;	// テキスト行数格納 
                int comcount = 0;
                tr = new XmlTextReader(path);
                // A null resolver keeps the reader from fetching external DTDs or entities while
                // scanning.
                tr.XmlResolver = null;
                while (tr.Read())
                {
                    /* 最初にコメント行が4行より多かったらICC獲得が先頭に来る想定 */
                    if (tr.NodeType == XmlNodeType.Comment)
                    {
                        // comcount is never raised before this test, so each comment met is
                        // checked for the marker; a non-matching comment continues without
                        // counting toward row.
                        if (comcount == 0)
                        {
                            if (tr.Value.LastIndexOf("バリアブルプリント・リモート処理指示ファイル") >= 0)
                            {
                                chk = true;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            comcount++;
                            if (comcount >= 3)
                            {
                                break;
                            }
                        }
                    }
                    // Non-comment nodes, the XML declaration and any whitespace nodes the reader
                    // reports included, count toward the limit of five.
                    row++;
                    if (row >= 5)
                        break;

                }

            }
            catch (Exception)
            {
                if (tr != null)
                {
                    tr.Close();
                    tr = null;
                }
                return false;
            }
            finally
            {
                if (tr != null)
                {
                    tr.Close();
                    tr = null;
                }
            }
            return chk;
        }

        /// <summary>
        /// モジュラス１０　ウェート３　方式の1桁計算
        /// </summary>
        /// <param name="data">数字</param>
        /// <returns></returns>
        public static string modulas10M3W1(string data)
        {
            // Computes a modulus-10 check digit with weights 3 and 1 alternating from the
            // rightmost character, which gets 3, as in EAN codes. Non-digit characters add nothing
            // but still take a position. Example: "123" reversed is 3, 2, 1, giving 9 + 2 + 3 =
            // 14, so the digit is 10 - 4 = 6; a sum ending in 0 gives "0".
            char[] numberarray = data.ToCharArray();  //  数字を配列に変換する
            System.Array.Reverse(numberarray);
            int i = 1;  //  コードの左から 1（モジュラス10 ウェート３方式）
            int sum = 0;
            System.Array.ForEach(numberarray, c =>
                {
                    int test;
                    if (int.TryParse(c.ToString(), out test))
                    {
                        if (i % 2 == 0)
                        {
                            sum += test;
                        }
                        else
                            sum += test * 3;
                    }
                    i++;
                });
            if (sum % 10 != 0)
                return ((10 - (sum % 10)).ToString());
            return "0";
        }

        /// <summary>
        /// Left-pads with zeros up to length; when data is already that long or longer, zerost is
        /// zero or negative and data comes back unchanged. Example: "42" with 5 gives "00042".
        /// </summary>
        public static string AddFrontZero(string data, int length)
        {
            int zerost = length - data.Length;
            StringBuilder sb = new StringBuilder();
            for (int h = 0; h < zerost; h++)
            {
                sb.Append("0");
            }
            sb.Append(data);
            return sb.ToString();
        }
        /// <summary>
        /// 指定パスの形式を確認する
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static int ChexkPath(string path, int mode = 0)
        {
            /* 指定パスにに対して処理を実施 */
            #region フォルダチェック
            if (path == string.Empty) { return (int)-2; }  // 空文字
            // Classifies a path by its colons: -2 for empty or without any ':' or '\', -1 for an
            // existing or newly created UNC folder, 0 for a path of the form letter, ':', '\', and
            // 1 for anything else. Only the UNC case touches the file system; drive paths aren't
            // checked for existence. A mode other than 0 stops the UNC folder from being created,
            // so a missing one gives 1.
            int colonCount = path.Count(c => c == ':');
            string dirpath;
            switch (colonCount)
            {
                case 0:
                    #region UNCカウント分岐
                    // With no colon, only a path starting with two backslashes is accepted; its
                    // directory part is checked and, when missing and mode is 0, created. Example:
                    // "\\server\share\out.pdf" checks "\\server\share".
                    if ((path.Count(c => c == '\\')) > 0)
                    {
                        if ((path[0] == '\\') && (path[1] == '\\'))  // UNC判定
                        {
                            try
                            {
                                dirpath = Path.GetDirectoryName(path);
                                if (Directory.Exists(dirpath))
                                {
                                    return -1;
                                }
                                else
                                {
                                    if (mode != 0)  // フォルダを作成しない
                                    {
                                        return 1;
                                    }
                                    try
                                    {
                                        Directory.CreateDirectory(dirpath);
                                        return -1;
                                    }
                                    catch (Exception)
                                    {
                                        return 1;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                return 1;
                            }
                        }
                        else
                        {
                            // UNC以外は「:」が必須なのでここでは処理終了
                            return 1;
                        }
                    }
                    else
                    {
                        return -2;
                    }
                #endregion
                case 1:
                    #region ドライブ名確認
                    // Single colon: the first character must be an ASCII letter and the next two
                    // ':' and '\'. Example: "C:\work\a.txt" gives 0, while "C:work" and "1:\x"
                    // give 1.
                    if (CheckDriveLetter(path[0]) == false)  // ドライブ名が半角英字であるかをまず確認 
                    {
                        return 1;
                    }
                    // ドライブ名+':'＋'\'となっているかを確認
                    if (CheckFullyPathSeparator(path) == false)
                    {
                        return 1;
                    }
                    return 0;// エラーでない場合
                #endregion
                default:
                    /* ':'が2個以上あったらエラーで返す */
                    return 1;
            }
            #endregion
        }

        #region DriveLetterのチェック
        /// <summary>
        /// ドライブレターのチェック関数
        /// </summary>
        /// <param name="letter">ドライブ名</param>
        /// <returns>true：問題なし、false：英字でない場合</returns>
        private static bool CheckDriveLetter(char letter)
        {
            // ASCII letters only; full-width letters and digits are rejected.
            if (('a' <= letter && letter <= 'z') || ('A' <= letter && letter <= 'Z'))
                return true;
            return false;
        }
        #endregion

        #region "|"含まないフルパス文字列のチェック
        /// <summary>
        /// フルパス文字列のチェック関数
        /// </summary>
        /// <param name="path">フルパス文字列</param>
        /// <returns>true：問題なし、false：パス名の区切り文字が異なる場合</returns>
        private static bool CheckFullyPathSeparator(string path)
        {
            // Reads indexes 1 and 2, so the path needs at least three characters; a forward slash
            // after the colon fails.
            if (path[1] == ':' && path[2] == '\\') { return true; }
            return false;
        }
        #endregion

        public static void prelog(string path ,string fname, string message)
        {

            using (StreamWriter writer = new StreamWriter(path, true, Encoding.UTF8))
            {
                string getdata=string.Empty;
                getdata = DateTime.Now.ToLongTimeString().Replace(":","");

                getdata = getdata + "　【" + fname + "】　" + message;
                writer.WriteLine(getdata);
            }
        }

        // UtilPDFConvert's options, in the item order of its combo boxes.
        public enum ConvertKind { SVG, JPEG, PSD, PNG, GIF, EPS }
        /// <summary>
        /// Values follow declaration order from 0, so inserting or reordering members changes the
        /// number of every later member.
        /// </summary>
        public enum DittherMethodKind { NoReductionDittherMethod, DittherMethod, PatternDittherMethod, DiffusionDittherMethod }
        public enum ReductionMethodKind { AdaptiveReductionMethod, ReductionMethod, SelectiveReductionMethod, WebReductionMethod }
        // RGB, CMYK and grey scale are the combo items; the other spaces have no item.
        public enum ImageColorSpaceKind { RGBColor, CMYK, GrayScale, LABColor, Indexed, DeviceN, Separation }
        // Item 0 is Adobe CE fonts.
        public enum FontKind { SVGFont = 1, OutlineFont = 2 }
        /// <summary>
        /// NoFonts is 0 and AllGlyphs 6, in declaration order.
        /// </summary>
        public enum SubsetKind { NoFonts, GlyphesUsed, CommonEnglish, GlyphesUsedPlusEnglish, CommonRoman, GlyphesUsedPlusRoman, AllGlyphs }
        public enum EncodingKind { ASCII, UTF8, UTF16 }
    }
}
