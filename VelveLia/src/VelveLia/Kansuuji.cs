/*
 * Converts the digits inside a string and leaves every other character as it was: full-width and
 * half-width digits into each other, single digits one way and longer runs the other, and runs of
 * half-width digits into kanji numerals.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace VelveLia
{
    /// <summary>
    /// Digit conversions of Util.CharacterConvert: half-width digits (0-9) and full-width digits
    /// (０-９) to each other, and digits to kanji numerals for addresses.
    /// </summary>
    public static class Kansuuji
    {
        const string Kanji = "〇一二三四五六七八九";

        static readonly Regex digits = new Regex("[0-9０-９]+");

        static string Width(string s, bool full)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                // Shifting by the distance between '0' and '０' maps each digit to its twin, so '7'
                // becomes '７' and back again.
                if (full && c >= '0' && c <= '9') sb.Append((char)(c - '0' + '０'));
                else if (!full && c >= '０' && c <= '９') sb.Append((char)(c - '０' + '0'));
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>全角数字を半角に（小文字変換）</summary>
        public static string ToSmallNumber(string s)
        {
            return Width(s, false);
        }

        /// <summary>半角数字を全角に（大文字変換）</summary>
        public static string SmallToBigNumber(string s)
        {
            return Width(s, true);
        }

        /// <summary>一桁の数字は全角、二桁以上は半角に</summary>
        public static string OneBigTwoSmallNumber(string s)
        {
            // Each run of digits is judged on its own: in "5番地12", "5" becomes "５" and "12" stays
            // "12".
            return digits.Replace(s, m => Width(m.Value, m.Length == 1));
        }

        /// <summary>
        /// 半角数字を住所表記の漢数字に。一桁ずつ〇一二…に置き換え、bJyu が true なら二桁の数は
        /// 十を使って読む（10→十、12→十二、20→二十、35→三十五）。
        /// </summary>
        public static string ToKansujiJyusyoi(string s, bool bJyu)
        {
            return Regex.Replace(s, "[0-9]+", m =>
            {
                string v = m.Value;
                // Only two-digit runs that don't start with 0 are read with 十. "05" and "123" fall
                // through to the digit-by-digit path and become 〇五 and 一二三.
                if (bJyu && v.Length == 2 && v[0] != '0')
                    return (v[0] == '1' ? "" : Kanji[v[0] - '0'].ToString()) + "十" + (v[1] == '0' ? "" : Kanji[v[1] - '0'].ToString());
                var sb = new StringBuilder(v.Length);
                foreach (char c in v) sb.Append(Kanji[c - '0']);
                return sb.ToString();
            });
        }
    }
}
