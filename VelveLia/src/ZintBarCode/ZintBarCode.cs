/*
 * Prepares barcode input and output around the ZintNet barcode library. CMDPARAM carries symbol
 * and rendering options, and commandarray turns them into a command-line string of zint switches,
 * returning an empty string when required input is absent. SaveToImage renders a ZintNetLib
 * barcode on a fixed canvas and writes a cropped copy made by CopyBitmapSection. CheckDigit
 * rebuilds 13-digit GS1 or bare numeric data with a digit from Util.modulas10M3W1. AddZero pads to
 * 14 characters, and IsMicroQRAlphaNumeric classifies text for Micro QR.
 */
using VelveLia;
using System.Linq;

namespace ZintBarCode
{
    /// <summary>
    /// Option set read by commandarray. The defaults (Code 128, height 50, notext, Cols and mode
    /// -1, vers and security 0) produce only the -o, -b, --notext, --height and -d switches.
    /// </summary>
    public class CMDPARAM
    {
        public string outfile = string.Empty;
        //
        // Symbol
        public int barcodeType = Zint.BARCODE_CODE128;
        /// <summary>
        /// Zero means no -w or --border switch. bordertype 1 emits --bind, 2 emits --box, and any
        /// other value emits neither.
        /// </summary>
        public int whitespace = 0;
        public int borderwidth = 0;
        public int bordertype = 0;
        // Rendering
        public int height = 50;
        /// <summary>
        /// A scale of 1 or 0 adds no --scale switch; colors other than Black and White are written
        /// as six hex RGB digits.
        /// </summary>
        public float scale = 1.0f;
        public System.Drawing.Color fgColor = System.Drawing.Color.Black;
        public System.Drawing.Color bgColor = System.Drawing.Color.White;
        public bool notext = true;
        //
        // MaxiCode
        public int Cols = -1;
        /// <summary>
        /// Cols below 1 and mode -1 mean unset, so commandarray writes --cols and --mode only for
        /// other values. primarydata is wrapped in quotes when it contains a space.
        /// </summary>
        public int mode = -1;
        public string primarydata = string.Empty;
        //
        // QR Code
        public bool kanjimode = false;
        /// <summary>
        /// kanjimode, gs1mode, binarymode and square each add one switch when true.
        /// </summary>
        public bool gs1mode = false;
        public bool sjismode = false;
        public bool binarymode = false;
        /// <summary>
        /// vers and security are written as --vers and --secure only when nonzero.
        /// </summary>
        public int vers = 0;
        public int security = 0;
        public bool square = false;
        // Batch process
        public bool batch = false;
        // Handls Data
        public string data1 = string.Empty;
        /// <summary>
        /// data1 is required, and data2, when set, becomes a second -d argument.
        /// </summary>
        public string data2 = string.Empty;
        /// <summary>
        /// Read only when batch is true; if this file does not exist, commandarray returns an empty
        /// string.
        /// </summary>
        public string batchdatafile = string.Empty;
    }
 
    /// <summary>
    /// Library constants plus static helpers; no method keeps state between calls.
    /// </summary>
    class Zint
    {
        // Barcode Type
        public const int BARCODE_CODE11 = 1;
        /// <summary>
        /// Symbology IDs; commandarray writes the chosen one as the number after -b.
        /// </summary>
        public const int BARCODE_C25MATRIX = 2;
        public const int BARCODE_C25INTER = 3;
        public const int BARCODE_C25IATA = 4;
        public const int BARCODE_C25LOGIC = 6;
        public const int BARCODE_C25IND = 7;
        public const int BARCODE_CODE39 = 8;
        public const int BARCODE_EXCODE39 = 9;
        public const int BARCODE_EANX = 13;
        public const int BARCODE_EAN128 = 16;
        public const int BARCODE_CODABAR = 18;
        public const int BARCODE_CODE128 = 20;
        public const int BARCODE_DPLEIT = 21;
        public const int BARCODE_DPIDENT = 22;
        public const int BARCODE_CODE16K = 23;
        public const int BARCODE_CODE49 = 24;
        public const int BARCODE_CODE93 = 25;
        public const int BARCODE_FLAT = 28;
        public const int BARCODE_RSS14 = 29;
        public const int BARCODE_RSS_LTD = 30;
        public const int BARCODE_RSS_EXP = 31;
        public const int BARCODE_TELEPEN = 32;
        public const int BARCODE_UPCA = 34;
        public const int BARCODE_UPCE = 37;
        public const int BARCODE_POSTNET = 40;
        public const int BARCODE_MSI_PLESSEY = 47;
        public const int BARCODE_FIM = 49;
        public const int BARCODE_LOGMARS = 50;
        public const int BARCODE_PHARMA = 51;
        public const int BARCODE_PZN = 52;
        public const int BARCODE_PHARMA_TWO = 53;
        public const int BARCODE_PDF417 = 55;
        public const int BARCODE_PDF417TRUNC = 56;
        public const int BARCODE_MAXICODE = 57;
        public const int BARCODE_QRCODE = 58;
        public const int BARCODE_CODE128B = 60;
        public const int BARCODE_AUSPOST = 63;
        public const int BARCODE_AUSREPLY = 66;
        public const int BARCODE_AUSROUTE = 67;
        public const int BARCODE_AUSREDIRECT = 68;
        public const int BARCODE_ISBNX = 69;
        public const int BARCODE_RM4SCC = 70;
        public const int BARCODE_DATAMATRIX = 71;
        public const int BARCODE_EAN14 = 72;
        public const int BARCODE_CODABLOCKF = 74;
        public const int BARCODE_NVE18 = 75;
        public const int BARCODE_JAPANPOST = 76;
        public const int BARCODE_KOREAPOST = 77;
        public const int BARCODE_RSS14STACK = 79;
        public const int BARCODE_RSS14STACK_OMNI = 80;
        public const int BARCODE_RSS_EXPSTACK = 81;
        public const int BARCODE_PLANET = 82;
        public const int BARCODE_MICROPDF417 = 84;
        public const int BARCODE_ONECODE = 85;
        public const int BARCODE_PLESSEY = 86;
        public const int BARCODE_TELEPEN_NUM = 87;
        public const int BARCODE_ITF14 = 89;
        public const int BARCODE_KIX = 90;
        public const int BARCODE_AZTEC = 92;
        public const int BARCODE_DAFT = 93;
        public const int BARCODE_MICROQR = 97;
        public const int BARCODE_HIBC_128 = 98;
        public const int BARCODE_HIBC_39 = 99;
        public const int BARCODE_HIBC_DM = 102;
        public const int BARCODE_HIBC_QR = 104;
        public const int BARCODE_HIBC_PDF = 106;
        public const int BARCODE_HIBC_MICPDF = 108;
        public const int BARCODE_HIBC_BLOCKF = 110;
        public const int BARCODE_HIBC_AZTEC = 112;
        public const int BARCODE_AZRUNE = 128;
        public const int BARCODE_CODE32 = 129;
        public const int BARCODE_EANX_CC = 130;
        public const int BARCODE_EAN128_CC = 131;
        public const int BARCODE_RSS14_CC = 132;
        public const int BARCODE_RSS_LTD_CC = 133;
        public const int BARCODE_RSS_EXP_CC = 134;
        public const int BARCODE_UPCA_CC = 135;
        public const int BARCODE_UPCE_CC = 136;
        public const int BARCODE_RSS14STACK_CC = 137;
        public const int BARCODE_RSS14_OMNI_CC = 138;
        public const int BARCODE_RSS_EXPSTACK_CC = 139;
        public const int BARCODE_CHANNEL = 140;
        public const int BARCODE_CODEONE = 141;
        public const int BARCODE_GRIDMATRIX = 142;

        /// <summary>
        /// The output option flags are distinct powers of two, so several can be combined with
        /// bitwise OR.
        /// </summary>
        public const int BARCODE_NO_ASCII = 1;    // (do not print human readable text)
        public const int BARCODE_BIND = 2;    // bind text and barcode together
        public const int BARCODE_BOX = 4;    // insert a box around symbol
        public const int BARCODE_STDOUT = 8;    // output PNG to stdout  (for command-line utility
        public const int READER_INIT = 16;   // reader initialisation, Code 128 and DM only
        public const int SMALL_TEXT = 32;   // Reduce size of human readable text

        public const int DATA_MODE = 0;    // QR Code, MaxiCode, PDF417, etc
        public const int UNICODE_MODE = 1;    // GB 2312 (Chinese) >127 values
        public const int GS1_MODE = 2;    // ISO 15434 character set
        public const int KANJI_MODE = 3;    // JIS (Japanese)
        public const int SJIS_MODE = 4;    // 'shift JIS' (Japanese) 
        public const int DM_SQUARE = 100;   // Make Data Matrix symbol square

        // Warnings and Error Conditions
        public const int ZWARN_INVALID_OPTION = 2;       // Invalid option given
        /// <summary>
        /// The positive codes follow the library's warning and error numbering; the negative
        /// private codes below are this class's own parameter errors.
        /// </summary>
        public const int ZERROR_TOO_LONG = 5;   // Input data too long
        public const int ZERROR_INVALID_DATA = 6;   // Input data incorrect
        public const int ZERROR_INVALID_CHECK = 7;   // Input check digit incorrect
        public const int ZERROR_INVALID_OPTION = 8;
        public const int ZERROR_ENCODING_PROBLEM = 9;   // Data cannot be encoded
        public const int ZERROR_FILE_ACCESS = 10;  // File write failure
        public const int ZERROR_MEMORY = 11;  // Memory allocation error

        private const int NOPARAMETER = -1;
        private const int OUTOFRANGE_OPARAMETER_NUMBER = -2;
        private const int INVALID_BORDER_WIDTH = -3;
        private const int OUTOFRANGE_BORDER_WIDTH = -4;
        private const int INVALID_SYMBOL_HEIGHT = -5;
        private const int OUTOFRANGE_SYMBOL_HEIGHT = -6;
        private const int OUTOFRANGE_COLUMNS_NUMBER = -7;
        private const int INVALID_QRCODE_VERSION = -8;
        private const int OUTOFRANGE_ECC_LEVEL = -9;
        private const int TOOLONG_PRIMARY_DATA = -10;
        private const int INVALID_MODE = -11;
        private const int INVALID_ROTATION_PARAMETER = -12;
        private const int INVALID_BARCODE_TYPE = -13;
        private const int INVALID_WHITESPACE_VALUE = -14;
        private const int OUTOFRANGE_WHITESPACE_VALUE = -15;
        private const int NODEFINE_DATA_IN_BATCH = -16;
        private const int INVALID_OPTION = -17;
        private const int NO_DATA_NO_GENERATED_SYMBOL = -18;

        private const int ZINT_COLOUR_SIZE = 10;
        private const int FILENAME_MAX = 256;
        private const int ZINT_TEXT_SIZE = 128;
        private const int ZINT_PRIMARY_SIZE = 128;
        private const int ZINT_ROWS_MAX = 178;
        private const int ZINT_COLS_MAX = 178;
        private const int ZINT_ERR_SIZE = 100;

        /// <summary>
        /// Draws the symbol at (2,2) on a white 1000×1000 bitmap, crops from the top-left corner to
        /// the symbol size plus 4 pixels each way, and saves the crop in imgFormat. Returns true on
        /// failure and false on success; any exception from drawing, cropping or saving becomes
        /// that result.
        /// </summary>
        public static bool SaveToImage(string fname, System.Drawing.Imaging.ImageFormat imgFormat, ZintNet.ZintNetLib myBarcode)
        {
            //--------------------------------------------------
            //
            // Summary:    イメージの保存
            //
            // Parameter: 
            //  fname      As String                 ファイル名
            //  imgFormat  As ImageForamt            ファイルタイプ  
            //
            // Return Value: rc       As Boolean     結果
            //                                        True  -> 失敗
            //                                        False -> 成功
            //--------------------------------------------------
            bool rc = false;

            // Rectangle.Empty leaves X and Y at 0, so the crop starts at the canvas corner.
            System.Drawing.Rectangle rect = System.Drawing.Rectangle.Empty;
            System.Drawing.Size s;
            System.Drawing.Bitmap croppedImage = null;
            try
            {
                //
                // Barcodeのイメージを作成
                //
                using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(1000, 1000))
                using (System.Drawing.Graphics grp = System.Drawing.Graphics.FromImage(image))
                {
                    grp.Clear(System.Drawing.Color.White);
                    // The 2-pixel draw offset plus the 4-pixel widening leaves a 2-pixel white
                    // margin on every side. Example: a 200×60 symbol gives a 204×64 image.
                    myBarcode.DrawBarcode(grp, new System.Drawing.Point(2, 2));
                    s = myBarcode.SymbolSize(grp);

                    rect.Width = s.Width + 4;
                    rect.Height = s.Height + 4;

                    croppedImage = CopyBitmapSection(image, rect);

                    // The save happens inside the using block, while the canvas is still alive;
                    // croppedImage is released in finally whether or not Save succeeds.
                    croppedImage.Save(fname, imgFormat);
                }
            }
            catch (System.Exception)
            {
                rc = true;
            }
            finally
            {
                //--------------------------
                // イメージの開放
                if (croppedImage != null)
                {
                    croppedImage.Dispose();
                }
            }

            return rc;
        }

        /// <summary>
        /// Copies the section rectangle of sourceBitmap, pixel for pixel, to the origin of a new
        /// bitmap of the section's size; the caller owns the result and must dispose it.
        /// </summary>
        public static System.Drawing.Bitmap CopyBitmapSection(System.Drawing.Bitmap sourceBitmap, System.Drawing.Rectangle section)
        {
            //--------------------------------------------------
            //
            // Summary:    イメージの切り出し
            //
            // Parameter: 
            //  sourceBitmap    As System.Drawing.Bitmap  bitmap
            //  section         As System.Drawing.Rectangle   
            //
            // Return Value: CopyBitmapSection      As System.Drawing.Bitmap
            //--------------------------------------------------

            System.Drawing.Bitmap target = new System.Drawing.Bitmap(section.Width, section.Height);

            using (System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(target))
            {
                graph.DrawImage(sourceBitmap, 0, 0, section, System.Drawing.GraphicsUnit.Pixel);
            }

            return target;
        }

        /// <summary>
        /// Builds an argument string that starts with -o and -b, adds optional switches only where
        /// values differ from the CMDPARAM defaults, and ends with one or two -d data values.
        /// Returns an empty string when outfile or data1 is empty or when the batch file is
        /// missing.
        /// </summary>
        public static string commandarray(CMDPARAM cmd)
        {
            //--------------------------------------------------
            //
            // Summary:    Command行の作成(テストデータの作成用)
            //
            // Return Value: commandline      As string
            //--------------------------------------------------
            var commandline = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(cmd.outfile))
            {
                return string.Empty; ;
            }
            else
            {
                commandline.Append("-o " + cmd.outfile);
            }

            commandline.Append(" -b " + cmd.barcodeType.ToString());

            if (cmd.notext) { commandline.Append(" --notext"); }
            if (cmd.kanjimode) { commandline.Append(" --kanji"); }
            if (cmd.gs1mode) { commandline.Append(" --gs1"); }
            if (cmd.binarymode) { commandline.Append(" --binary"); }
            if (cmd.square) { commandline.Append(" --square"); }
            if (cmd.bordertype == 2)
            {
                commandline.Append(" --box");
            }
            else if (cmd.bordertype == 1)
            {
                commandline.Append(" --bind");
            }

            // A height of 0 is written as 50, the same as the CMDPARAM default.
            if (cmd.height == 0)
            {
                commandline.Append(" --height=50");
            }
            else
            {
                commandline.Append(" --height=" + cmd.height.ToString());
            }

            if (cmd.borderwidth != 0)
            {
                commandline.Append(" --border=" + cmd.borderwidth.ToString());
            }

            if (cmd.whitespace != 0)
            {
                commandline.Append(" -w " + cmd.whitespace.ToString());
            }

            if (cmd.scale != 1 && cmd.scale != 0)
            {
                commandline.Append(" --scale=" + cmd.scale.ToString());
            }
            if (cmd.fgColor != System.Drawing.Color.Black)
            {
                // Example: Color.Red gives --fg=FF0000; the alpha channel is not written.
                commandline.Append(" --fg=" + string.Format("{0:X2}{1:X2}{2:X2}", cmd.fgColor.R, cmd.fgColor.G, cmd.fgColor.B));
            }
            if (cmd.bgColor != System.Drawing.Color.White)
            {
                commandline.Append(" --bg=" + string.Format("{0:X2}{1:X2}{2:X2}", cmd.bgColor.R, cmd.bgColor.G, cmd.bgColor.B));
            }
            if (cmd.Cols >= 1)
            {
                commandline.Append(" --cols=" + cmd.Cols.ToString());
            }
            if (cmd.vers != 0)
            {
                // VersionNumber 
                commandline.Append(" --vers=" + cmd.vers.ToString());
            }
            if (cmd.security != 0)
            {
                commandline.Append(" --secure=" + cmd.security.ToString());
            }
            if (cmd.mode != -1)
            {
                commandline.Append(" --mode=" + cmd.mode.ToString());
            }
            if (cmd.batch)
            {
                commandline.Append(" --batch");
            }
            // The -i switch is appended before the existence check, but a missing file discards
            // the whole string by returning empty.
            if (cmd.batch && cmd.batchdatafile != string.Empty)
            {
                commandline.Append(" -i " + cmd.batchdatafile);

                if (!System.IO.File.Exists(cmd.batchdatafile))
                {
                    return string.Empty;
                }
            }
            if (!string.IsNullOrEmpty(cmd.primarydata))
            {
                commandline.Append(" --primary=" + noDigit(cmd.primarydata));
            }

            // The data check comes after every switch has been built, so a missing data1 discards
            // all of them.
            if (string.IsNullOrEmpty(cmd.data1))
            {
                return string.Empty;
            }

            commandline.Append(" -d " + noDigit(cmd.data1));

            if (!string.IsNullOrEmpty(cmd.data2))
            {
                commandline.Append(" -d " + noDigit(cmd.data2));
            }

            return commandline.ToString();
        }

        /// <summary>
        /// Wraps the whole value in double quotes when it contains a space, so the command line
        /// keeps it as one argument. Example: AB 12 becomes "AB 12".
        /// </summary>
        private static string noDigit(string data)
        {
            //--------------------------------------------------
            //
            // Summary:    空白を含むデータを引用符で囲む
            //
            // Parameter: 
            //  data  As String
            //
            // Return Value: rc      As string
            //--------------------------------------------------
            if (data.Contains(' '))
            {
                return "\"" + data + "\"";
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// On success, writes to checkeddata the input with a 13-digit number followed by the digit
        /// from Util.modulas10M3W1 over those 13 digits, and returns true. Any other shape returns
        /// false with checkeddata empty. Accepted shapes are [01] plus 13 or 14 digits, the same
        /// followed by another bracketed element, or 13 or 14 bare digits. When a 14th digit is
        /// given, it is dropped and recomputed.
        /// </summary>
        public static bool CheckDigit(string source, out string checkeddata)
        {
            //--------------------------------------------------
            //
            // Summary:    チェックデジットの付加
            //
            // Parameter: 
            // source        As String         
            // checkeddata   As String
            //
            // Return Value: CheckDgit as boolean
            //--------------------------------------------------

            checkeddata = string.Empty;

            bool ret = false;

            //
            // check を包含したデータ
            //
            if (source.IndexOf("[01]") == 0)
            {
                //-----------------------------------------------
                if (source.Length >= 17)
                {
                    //---------------------------------
                    // チェックデジットが付加されていない
                    // [01]0490045043400
                    if (source.Length == 17)
                    {
                        // Example: [01]0490045043400 (17 characters) keeps the prefix and the 13
                        // digits and appends one digit, giving 18 characters.
                        string apptopedentifier = source.Substring(0, (0 + 4)); // 先頭の固定数の取得
                        string data17 = source.Substring(4);

                        //--------------
                        // 数字のチェック
                        if (data17.All(c => ('0' <= c) && (c <= '9')))
                        {
                            checkeddata = apptopedentifier + data17 + Util.modulas10M3W1(data17);
                            return true;
                        }
                    }//----------------------------------
                     // チェックデジットが付加されている [01]04900450434002
                    else if (source.Length == 18)
                    {
                        // Example: for [01]04900450434002, the final 2 is dropped and a digit
                        // computed over 0490045043400 is appended.
                        string apptopedentifier = source.Substring(0, (0 + 4)); // 先頭の固定数の取得
                        string data14 = source.Substring(4);

                        //--------------
                        // 数字のチェック
                        if (data14.All(c => ('0' <= c) && (c <= '9')))
                        {
                            checkeddata = apptopedentifier + data14.Substring(0, 13) + Util.modulas10M3W1(data14.Substring(0, 13));
                            return true;
                        }
                    }//----------------------------------
                    else
                    {
                        //------------------------------
                        // [01]04900450434002[10]125-C74uf00
                        int apptopindex = source.IndexOf('[', 4);

                        // 17桁なら [01]0490045043400  と仮定
                        if (apptopindex == 17)
                        {
                            // The search for the next [ starts at index 4, so the prefix's own
                            // bracket is skipped. A bracket at 17 leaves exactly 13 digits. If no
                            // bracket is found, or it is at another index, the method falls
                            // through to false. The rest from that bracket on is copied after the
                            // new digit unchanged.
                            string gs1elementstring = source.Substring(0, (0 + apptopindex));
                            string addrementstring = source.Substring(apptopindex);
                            string nextentifier = gs1elementstring.Substring(0, 0 + 4);  // 先頭の固定数の取得
                            string nextdata = gs1elementstring.Substring(4);
                            if (nextdata.All(c => ('0' <= c) && (c <= '9')))
                            {
                                if (nextdata.Length == 13)
                                {
                                    checkeddata += nextentifier + nextdata + Util.modulas10M3W1(nextdata) + addrementstring;
                                }
                                else
                                {
                                    // より適正な桁数が与えられていていたら13桁にして処理
                                    string eanpartdata = nextdata.Substring(0, 13);
                                    checkeddata += nextentifier + eanpartdata + Util.modulas10M3W1(eanpartdata) + addrementstring;
                                }
                                return true;
                            }
                        }//--------------------
                         // [01]04900450434002[10]125-C74uf00
                        else if (apptopindex == 18)
                        {
                            // Example: [01]04900450434002[10]125-C74uf00 has its bracket at 18, so
                            // 04900450434002 is cut to 13 digits and given a new digit, and
                            // [10]125-C74uf00 is appended.
                            string gs1elementstring = source.Substring(0, (0 + apptopindex));
                            string addrementstring = source.Substring(apptopindex);
                            string nextentifier = gs1elementstring.Substring(0, 0 + 4);  // 先頭の固定数の取得
                            string nextdata = gs1elementstring.Substring(4);
                            if (nextdata.All(c => ('0' <= c) && (c <= '9')))
                            {
                                if (nextdata.Length == 13)
                                {
                                    checkeddata += nextentifier + nextdata + Util.modulas10M3W1(nextdata) + addrementstring;
                                }
                                else
                                {
                                    // より適正な桁数が与えられていていたら13桁にして処理
                                    string eanpartdata = nextdata.Substring(0, (0 + 13));
                                    checkeddata += nextentifier + eanpartdata + Util.modulas10M3W1(eanpartdata) + addrementstring;
                                }
                                return true;
                            }
                        }
                    }

                }
            }
            //
            // eanコード
            //
            else
            {
                // Without the prefix, the whole input must be digits: 13 digits get one digit
                // appended, and 14 digits have the last one replaced. Any other length, including
                // empty, returns false.
                int eanpartlength = source.Length;
                if (source.All(c => ('0' <= c) && (c <= '9')))
                {
                    //------------------
                    // チェックデジットが付加されていない 診療材料　医療機器
                    if (eanpartlength == 13)
                    {
                        checkeddata += source + Util.modulas10M3W1(source);
                        return true;
                    }
                    //------------------------------
                    // チェックデジットを付け直す 医療用具
                    else if (eanpartlength == 14)
                    {
                        checkeddata += source.Substring(0, 13) + Util.modulas10M3W1(source.Substring(0, 13));
                        return true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Left-pads input of 8, 10, 12, 13 or 14 characters with zeros to 14 and returns true.
        /// Example: the 12 characters 490045043400 become 00490045043400. Other lengths are left
        /// unchanged and return false, and the characters are not checked to be digits.
        /// </summary>
        public static bool AddZero(ref string source)
        {
            //--------------------------------------------------
            //
            // Summary:    EAN対応
            //
            // Parameter: 
            //      source        As String         
            // Return Value:
            //      AddZero as boolean
            //--------------------------------------------------
            switch (source.Length)
            {
                case 8:
                case 10:
                case 12:
                case 13:
                case 14:
                    source = source.PadLeft(14, '0');
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The tests run from narrowest to widest because digits also pass the alphanumeric test.
        /// Returns 0 for digits only, 1 for digits, A–Z, space and $ % * - . / :, 3 when the text
        /// fits that set only after ToUpper, and 2 otherwise. An empty string returns 0, because
        /// All is true when there are no elements.
        /// </summary>
        public static int IsMicroQRAlphaNumeric(string source)
        {
            //--------------------------------------------------
            //
            // Summary:    MicroQRの英数字モード判定
            //
            // Parameter: 
            // source                   As String
            //
            // Return Value: IsMicroQRAlphaNumeric      As Integer
            //--------------------------------------------------
            if (source.All(c => ('0' <= c) && (c <= '9')))  // 数字
            {
                return 0;
            }
            else if (source.All(c => ('0' <= c) && (c <= '9') || ('A' <= c) && (c <= 'Z') || c == ' ' || c == '$' || c == '%' || c == '*' || c == '-' || c == '.' || c == '/' || c == ':'))    // 英数字(大文字)
            {
                return 1;
            }
            else if (source.ToUpper().All(c => ('0' <= c) && (c <= '9') || ('A' <= c) && (c <= 'Z') || c == ' ' || c == '$' || c == '%' || c == '*' || c == '-' || c == '.' || c == '/' || c == ':')) // 英小文字 => 大文字
            {
                // Example: ab-1 gives 3, telling the caller the data fits only once uppercased.
                return 3;   // 小文字を大文字に変更
            }
            else
            {
                // 英数字以外
                return 2;
            }
        }

        public enum CompositeMode
        {
            CCA = 0,
            CCB = 1,
            CCC = 2,
        }

        /// <summary>
        /// Standard, GS1 and HIBC name the data conventions under which the input can be encoded.
        /// </summary>
        public enum EncodingMode
        {
            Standard = 0,
            GS1 = 1,
            HIBC = 2,
        }

        public enum ITF14BearerStyle
        {
            None = 0,
            Horizonal = 1,
            Rectangle = 2,
        }

        /// <summary>
        /// The levels are ordered from least to most error-correction capacity, matching QR Code's
        /// L, M, Q and H.
        /// </summary>
        public enum QRCodeErrorLevel
        {
            Low = 0,
            Medium = 1,
            Quartile = 2,
            High = 3,
        }
    }
}
