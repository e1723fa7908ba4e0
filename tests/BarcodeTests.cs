/*
 * Checks the barcode painters of three libraries: EAN-13, EAN-8 and the EAN-5 add-on in
 * JANBarCode, NW7 in NW7, and the GS1, Micro QR and command-line helpers in Zint. The EAN tests
 * first paint through the public PaintBarCode into a temp folder. They then call the private
 * static painters by reflection on an in-memory bitmap and read the modules back as a 0/1 string,
 * which Digits decodes with the L, R and G tables. NW7 and Zint output files are decoded again
 * with ZXing. xUnit builds a new instance for each test, so each test gets its own folder, made in
 * the constructor and deleted with its contents in Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using JAN_BARCODE;
using NW7_BARCODE;
using Xunit;
using ZintBarCode;

namespace SpicyTests
{
    public class BarcodeTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form (32 hex digits, no dashes) makes the folder name unique, so tests
        /// running in parallel never share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "bars-" + Guid.NewGuid().ToString("N"));

        public BarcodeTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Module patterns indexed by digit; only L is stored, and the other two sets are derived
        /// from it below.
        /// </summary>
        static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        /// <summary>
        /// Parity pattern of the six left-half digits, indexed by the leading EAN-13 digit, which
        /// is carried only by this pattern and has no bars of its own.
        /// </summary>
        static readonly string[] FirstDigit = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };
        /// <summary>
        /// Parity pattern of the five add-on digits, indexed by the add-on checksum computed in the
        /// add-on test.
        /// </summary>
        static readonly string[] AddOnParity = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };

        /// <summary>
        /// R is L with every module inverted, and G is that R read backwards, as the EAN standard
        /// defines them.
        /// </summary>
        static string R(int d) { return new string(L[d].Select(c => c == '0' ? '1' : '0').ToArray()); }
        static string G(int d) { return new string(R(d).Reverse().ToArray()); }

        // Runs JANBarCode's own painter (Paint_EAN13 or Paint_EAN8) on a bitmap in pixel units, one
        // pixel a module, and reads the modules back along a row, from the first bar on.
        static string Painted(string painter, ref string code, int barformat = 0, int lCnt = 0)
        {
            using (var bmp = new Bitmap(200, 60))
            using (var g = Graphics.FromImage(bmp))
            {
                // The painters are private statics, so they are found with NonPublic | Static
                // binding.
                var m = typeof(JANBarCode).GetMethod(painter, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                // The EAN-8 painter takes four arguments; the EAN-13 painter also takes the bar
                // format and lCnt, which the add-on test uses to draw the add-on alone.
                var args = painter == "Paint_EAN8" ? new object[] { code, g, new Rectangle(0, 0, 200, 60), "" } : new object[] { code, g, new Rectangle(0, 0, 200, 60), "", barformat, lCnt };
                // A painter that refuses the code yields null rather than a module string.
                if (!(bool)m.Invoke(null, args)) return null;
                // Reflection copies ref parameters back into the args array, so this is how the
                // caller sees the code with its check digit added.
                code = (string)args[0];
                var sb = new StringBuilder();
                int x = 0;
                while (bmp.GetPixel(x, 5).GetBrightness() >= 0.5f) x++;
                for (; x < 200; x++) sb.Append(bmp.GetPixel(x, 5).GetBrightness() < 0.5f ? '1' : '0');
                // Trimming trailing light modules makes the length equal the symbol width from
                // first to last bar.
                return sb.ToString().TrimEnd('0');
            }
        }

        // Decodes 7-module digits from the given offset, each as L (odd) or G (even) parity.
        static string Digits(string modules, int offset, int count, int gap, out string parity)
        {
            var digits = new StringBuilder(); var par = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                string code = modules.Substring(offset + i * (7 + gap), 7);
                // A pattern is tried against all three sets for digits 0–9; d stays -1 when none
                // match, which prints '?' in both outputs.
                int d = Array.FindIndex(Enumerable.Range(0, 10).ToArray(), n => L[n] == code || G(n) == code || R(n) == code);
                digits.Append(d < 0 ? '?' : (char)('0' + d));
                par.Append(d < 0 ? '?' : L[d] == code ? 'L' : G(d) == code ? 'G' : 'R');
            }
            parity = par.ToString();
            return digits.ToString();
        }

        [Fact]
        public void Ean13IsDrawnWithItsCheckDigit()
        {
            // The check digit follows the EAN weights 1,3,1,3…: odd positions 4+0+2+4+6+8=24, even
            // positions (9+1+3+5+7+9)×3=102, total 126, so the check is 10−6=4.
            string code = "490123456789", none = "", path = Path.Combine(dir, "ean13.bmp");
            Assert.True(JANBarCode.PaintBarCode(ref code, 0, false, path, 1, 0, "", ref none));
            Assert.Equal("4901234567894", code);
            Assert.True(new FileInfo(path).Length > 0);

            code = "490123456789";
            string m = Painted("Paint_EAN13", ref code), p1, p2;
            // 3-module start guard + 6×7 left + 5-module centre guard + 6×7 right + 3-module end
            // guard = 95.
            Assert.Equal(95, m.Length);
            Assert.Equal("101", m.Substring(0, 3));
            Assert.Equal("901234", Digits(m, 3, 6, 0, out p1));
            // The leading 4 has no bars; it appears only as the L/G mix of the left six digits,
            // FirstDigit[4].
            Assert.Equal(FirstDigit[4], p1);
            Assert.Equal("01010", m.Substring(45, 5));
            Assert.Equal("567894", Digits(m, 50, 6, 0, out p2));
            // Every right-half digit uses R patterns, whatever the leading digit.
            Assert.Equal("RRRRRR", p2);
            Assert.Equal("101", m.Substring(92));
        }

        [Fact]
        public void Ean8IsDrawnAndAWrongCheckDigitIsRejected()
        {
            string code = "4901234", none = "", p;
            Assert.True(JANBarCode.PaintBarCode(ref code, 0, false, Path.Combine(dir, "ean8.bmp"), 1, 0, "", ref none));
            // EAN-8 weights 3,1,3,1,3,1,3 give 12+9+0+1+6+3+12=43, so the check digit is 7.
            Assert.Equal("49012347", code);
            string m = Painted("Paint_EAN8", ref code);
            // 3 + 4×7 + 5 + 4×7 + 3 = 67 modules; the right half starts at 3+28+5=36.
            Assert.Equal(67, m.Length);
            Assert.Equal("4901", Digits(m, 3, 4, 0, out p));
            Assert.Equal("2347", Digits(m, 36, 4, 0, out p));
            string bad = "49012340";
            // A supplied wrong check digit is rejected, not corrected; a letter O among the digits
            // also fails.
            Assert.False(JANBarCode.PaintBarCode(ref bad, 0, false, Path.Combine(dir, "bad.bmp"), 1, 0, "", ref none));
            string letters = "49O1234";
            Assert.False(JANBarCode.PaintBarCode(ref letters, 0, false, Path.Combine(dir, "bad.bmp"), 1, 0, "", ref none));
            string ten = "4901234567";
            // Ten digits fit neither EAN length, and the call fails before any file is written.
            Assert.False(JANBarCode.PaintBarCode(ref ten, 0, false, Path.Combine(dir, "ten.bmp"), 1, 0, "", ref none));
            Assert.False(File.Exists(Path.Combine(dir, "ten.bmp")));
        }

        [Fact]
        public void Ean5AddOnUsesItsOwnChecksumParityAndEndsOnItsLastDigitAndFailsWithABadMainCode()
        {
            string code = "490123456789", addon = "52495", parity;
            // With an add-on and a final argument of 2, a second image named with a "second"
            // prefix is written next to the main one.
            Assert.True(JANBarCode.PaintBarCode(ref code, 0, false, Path.Combine(dir, "addon.bmp"), 1, 0, "", ref addon, 2));
            Assert.True(File.Exists(Path.Combine(dir, "secondaddon.bmp")));
            string bad = "4901234567890";
            // The correct check for 490123456789 is 4, so a final 0 fails the whole call, add-on
            // included, and nothing is saved.
            Assert.False(JANBarCode.PaintBarCode(ref bad, 0, false, Path.Combine(dir, "badmain.bmp"), 1, 0, "", ref addon, 2));
            Assert.False(File.Exists(Path.Combine(dir, "badmain.bmp")));
            string m = Painted("Paint_EAN13", ref addon, 2, 1);
            // Start pattern 1011 (4) + 5×7 digits + 4 two-module separators = 47.
            Assert.Equal(47, m.Length);
            Assert.Equal("1011", m.Substring(0, 4));
            Assert.Equal("52495", Digits(m, 4, 5, 2, out parity));
            // Add-on checksum: 3×(5+4+5)=42 plus 9×(2+9)=99 gives 141, and 141 mod 10 = 1, so the
            // parity must be AddOnParity[1].
            Assert.Equal(AddOnParity[(3 * (5 + 4 + 5) + 9 * (2 + 9)) % 10], parity);
        }

        /// <summary>
        /// A negative method turns the check digit off; Math.Max clamps it to 0 so the method
        /// argument is never negative. Returns the drawn text, or null when painting fails.
        /// </summary>
        static string Nw7Text(string data, int method, int over = 0, bool small = false)
        {
            string text = "";
            using (var nw7 = new NW7())
                return nw7.PaintNW7(true, "A", "B", ref text, data, 40, "", 0, "", 2, false, method >= 0, 0, 1, small, Math.Max(method, 0), over) ? text : null;
        }

        [Fact]
        public void Nw7IsDrawnAndReadBackAndACharOutsideItsAlphabetIsRejected()
        {
            string text = "", path = Path.Combine(dir, "nw7.bmp");
            using (var nw7 = new NW7())
            {
                Assert.True(nw7.PaintNW7(true, "A", "A", ref text, "123456", 40, "", 0, path, 2, false, true, 0, 1, false, 1));
                Assert.False(nw7.PaintNW7(true, "A", "A", ref text, "12x456", 40, "", 0, Path.Combine(dir, "x.bmp"), 2, false, false, 0, 1));
            }
            var reader = new ZXing.BarcodeReader();
            reader.Options.PossibleFormats = new[] { ZXing.BarcodeFormat.CODABAR };
            using (var bmp = new Bitmap(path))
                Assert.Equal("1234566", reader.Decode(bmp).Text);
        }

        [Fact]
        public void Nw7CheckDigitFamilies()
        {
            Assert.Equal("A123456B", Nw7Text("123456", -1));
            // The small flag gives lowercase start and stop characters.
            Assert.Equal("a123456b", Nw7Text("123456", -1, 0, true));
            // Start and stop characters inside the data replace the A and B arguments and are
            // drawn in uppercase.
            Assert.Equal("C1234567C", Nw7Text("c123456c", 0));
            Assert.Equal("A1234566B", Nw7Text("123456", 1));
            Assert.Equal("A1234567B", Nw7Text("123456", 2));
            Assert.Equal("A1234565B", Nw7Text("123456", 3));
            Assert.Equal("A1234563B", Nw7Text("123456", 4));
            // Method 4 accepts 6 and 12 digits here but rejects 5 and 13.
            Assert.Null(Nw7Text("12345", 4));
            Assert.Equal("A1234567890121B", Nw7Text("123456789012", 4));
            Assert.Null(Nw7Text("1234567890123", 4));
            Assert.Equal("A1234561B", Nw7Text("123456", 6));
            Assert.Equal("A1234561B", Nw7Text("123456", 7));
            // Method 8 is run with the over argument set to 1.
            Assert.Equal("A1234560B", Nw7Text("123456", 8, 1));
            Assert.Equal("A1234560B", Nw7Text("123456", 10));
            Assert.Equal("A1234560B", Nw7Text("123456", 11));
            Assert.Equal("A1234563B", Nw7Text("123456", 12));
            Assert.Equal("A1234566B", Nw7Text("123456", 13));
            // A '-' makes method 1 fail, while the 'x' rejection above happens with the check
            // digit turned off.
            Assert.Null(Nw7Text("12-456", 1));
        }

        [Fact]
        public void Nw7ResolutionFollowsItsSetting()
        {
            var widths = new int[3];
            for (int setting = 0; setting < 3; setting++)
            {
                string text = "", path = Path.Combine(dir, "res" + setting + ".bmp");
                using (var nw7 = new NW7())
                    Assert.True(nw7.PaintNW7(true, "A", "A", ref text, "123", 10, "", 0, path, 0, false, false, setting, 1));
                using (var bmp = new Bitmap(path))
                    widths[setting] = bmp.Width;
            }
            // Each step of the resolution setting doubles the image width: 1×, 2×, 4×.
            Assert.Equal(new[] { widths[0], widths[0] * 2, widths[0] * 4 }, widths);
        }

        [Fact]
        public void ZintCheckDigitAndPadding()
        {
            string s;
            // GS1 weights 3,1,3… counted from the right over 0490045043400 sum to 77, so 3 is
            // appended.
            Assert.True(Zint.CheckDigit("[01]0490045043400", out s));
            Assert.Equal("[01]04900450434003", s);
            // A wrong fourteenth digit is replaced by the computed one.
            Assert.True(Zint.CheckDigit("[01]04900450434009", out s));
            Assert.Equal("[01]04900450434003", s);
            // Only the (01) field is checked; the (10) field that follows is kept unchanged.
            Assert.True(Zint.CheckDigit("[01]0490045043400[10]AB1", out s));
            Assert.Equal("[01]04900450434003[10]AB1", s);
            Assert.True(Zint.CheckDigit("04900450434009", out s));
            Assert.Equal("04900450434003", s);
            // Twelve digits are too few; the call fails and the out value is empty.
            Assert.False(Zint.CheckDigit("049004504340", out s));
            Assert.Equal("", s);
            string pad = "12345678";
            // Short numbers are left-padded with zeros to 14 digits, but three digits are refused.
            Assert.True(Zint.AddZero(ref pad));
            Assert.Equal("00000012345678", pad);
            pad = "123";
            Assert.False(Zint.AddZero(ref pad));
            // Returns 0 for digits only, 1 for uppercase with '-', 3 once lowercase appears, and 2
            // for kana.
            Assert.Equal(0, Zint.IsMicroQRAlphaNumeric("0123"));
            Assert.Equal(1, Zint.IsMicroQRAlphaNumeric("AB-12"));
            Assert.Equal(3, Zint.IsMicroQRAlphaNumeric("ab-12"));
            Assert.Equal(2, Zint.IsMicroQRAlphaNumeric("あ"));
        }

        [Fact]
        public void ZintCommandLine()
        {
            var cmd = new CMDPARAM { outfile = "o.png", data1 = "AB 12", data2 = "X", fgColor = Color.Red, scale = 2, height = 0, bordertype = 2, mode = 0 };
            // A height of 0 comes out as 50, bordertype 2 as --box, and red as FF0000. Data
            // containing a space is quoted; data without one is not.
            Assert.Equal("-o o.png -b 20 --notext --box --height=50 --scale=2 --fg=FF0000 --mode=0 -d \"AB 12\" -d X", Zint.commandarray(cmd));
            cmd.data1 = "";
            // Empty first data gives an empty command line.
            Assert.Equal("", Zint.commandarray(cmd));
            // In batch mode a missing data file also gives an empty command line.
            Assert.Equal("", Zint.commandarray(new CMDPARAM { outfile = "o.png", data1 = "1", batch = true, batchdatafile = Path.Combine(dir, "none.txt") }));
        }

        [Fact]
        public void ZintSaveToImageWritesTheSymbol()
        {
            string path = Path.Combine(dir, "c128.png");
            // SaveToImage returns false when the file has been written, and the PNG decodes back
            // to the encoded text.
            Assert.False(Zint.SaveToImage(path, System.Drawing.Imaging.ImageFormat.Png, new ZintNet.ZintNetLib(Zint.BARCODE_CODE128, "VelveLia-128")));
            using (var bmp = new Bitmap(path))
                Assert.Equal("VelveLia-128", new ZXing.BarcodeReader().Decode(bmp).Text);
            // A target folder that does not exist makes it return true.
            Assert.True(Zint.SaveToImage(Path.Combine(dir, "no", "x.png"), System.Drawing.Imaging.ImageFormat.Png, new ZintNet.ZintNetLib(Zint.BARCODE_CODE128, "1")));
        }
    }
}
