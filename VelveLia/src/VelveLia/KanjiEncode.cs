using System;

namespace KanjiEncoding
{
    /// <summary>
    /// Guesses the Japanese encoding of a byte sample. Codec is one of "utf-8", "shift_jis",
    /// "utf-16LE", "utf-16BE", "euc-jp", "iso-2022-jp", or null when the bytes are plain ASCII or
    /// fit none of them. Zero bytes padding the end of the sample are ignored.
    /// </summary>
    public class KanjiEncode
    {
        public string Codec { get; private set; }

        public void SetByteArray(ref byte[] bytes)
        {
            Codec = Detect(bytes);
        }

        static string Detect(byte[] b)
        {
            int n = b.Length;
            while (n > 0 && b[n - 1] == 0) n--;
            if (n >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) return "utf-8";
            if (n >= 2 && b[0] == 0xFF && b[1] == 0xFE) return "utf-16LE";
            if (n >= 2 && b[0] == 0xFE && b[1] == 0xFF) return "utf-16BE";

            int evenZero = 0, oddZero = 0;
            bool high = false;
            for (int i = 0; i < n; i++)
            {
                if (b[i] == 0) { if (i % 2 == 0) evenZero++; else oddZero++; }
                else if (b[i] == 0x1B && i + 2 < n && (b[i + 1] == '$' || b[i + 1] == '(')) return "iso-2022-jp";
                else if (b[i] >= 0x80) high = true;
            }
            // Text in the byte encodings never holds a zero byte; UTF-16 puts one in every
            // ASCII character, on the odd side for little endian.
            if (oddZero + evenZero > 0) return oddZero >= evenZero ? "utf-16LE" : "utf-16BE";
            if (!high) return null;

            int utf8 = Utf8Score(b, n), sjis = SjisScore(b, n), euc = EucScore(b, n);
            if (utf8 >= 0 && utf8 >= sjis && utf8 >= euc) return "utf-8";
            if (sjis < 0 && euc < 0) return null;
            return euc > sjis ? "euc-jp" : "shift_jis";
        }

        // Each scorer returns -1 on an invalid sequence, else the number of multi-byte characters
        // (for Shift_JIS and EUC-JP only those in the kana rows, which real text is full of).
        static int Utf8Score(byte[] b, int n)
        {
            int score = 0;
            for (int i = 0; i < n; i++)
            {
                int len = b[i] < 0x80 ? 1 : b[i] >= 0xC2 && b[i] <= 0xDF ? 2 : b[i] >= 0xE0 && b[i] <= 0xEF ? 3 : b[i] >= 0xF0 && b[i] <= 0xF4 ? 4 : 0;
                if (len == 0) return -1;
                if (i + len > n) return -1;
                for (int k = 1; k < len; k++)
                    if ((b[i + k] & 0xC0) != 0x80) return -1;
                if (len > 1) score += 2;
                i += len - 1;
            }
            return score;
        }

        static int SjisScore(byte[] b, int n)
        {
            int score = 0;
            for (int i = 0; i < n; i++)
            {
                byte c = b[i];
                if (c < 0x80 || (c >= 0xA1 && c <= 0xDF)) continue;
                if (!((c >= 0x81 && c <= 0x9F) || (c >= 0xE0 && c <= 0xFC)) || i + 1 >= n) return -1;
                byte t = b[++i];
                if (t < 0x40 || t == 0x7F || t > 0xFC) return -1;
                if (c == 0x82 || c == 0x83) score++;
            }
            return score;
        }

        static int EucScore(byte[] b, int n)
        {
            int score = 0;
            for (int i = 0; i < n; i++)
            {
                byte c = b[i];
                if (c < 0x80) continue;
                if (c == 0x8E) { if (i + 1 >= n || b[i + 1] < 0xA1 || b[i + 1] > 0xDF) return -1; i++; continue; }
                if (c < 0xA1 || c > 0xFE || i + 1 >= n || b[i + 1] < 0xA1 || b[i + 1] > 0xFE) return -1;
                if (c == 0xA4 || c == 0xA5) score++;
                i++;
            }
            return score;
        }
    }
}
