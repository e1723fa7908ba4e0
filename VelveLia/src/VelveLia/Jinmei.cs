/*
 * Parses a person's name, written as characters with one ideographic space (U+3000) between
 * surname and given name, into surname and given-name parts. Each character may carry a reading in
 * parentheses and variant data in angle or square brackets. The Jinmei constructor does all the
 * work in one pass over text elements. It builds a Moji for each base character and adds it to
 * JinmeiList and to SeiList or MeiList, then derives the string and count properties from those
 * lists. CheckToomanySeparater runs first to set One and TooManySep, and CheckEisuuKanaOnly runs
 * last on the joined base characters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

//JinmeiFul : 全角スペースで区切られた人名用漢字を含む文字列

namespace VelveLia
{
    public class Jinmei
    {
        #region JinmeiFulOnly
        /// <summary>
        /// Surname characters in input order: those before the separator, or every character when
        /// the separator is absent or is the last character.
        /// </summary>
        public List<Moji> SeiList = new List<Moji>();
        public List<Moji> MeiList = new List<Moji>();
        /// <summary>
        /// Every parsed character of both parts in input order, which is SeiList followed by
        /// MeiList; Length is its count.
        /// </summary>
        public List<Moji> JinmeiList = new List<Moji>();

        /// <summary>
        /// 漢字一文字ごとに情報を保持するクラス
        /// </summary>
        public class Moji
        {
            /// <summary>
            /// 表示文字
            /// </summary>
            public string BaseChar { get; set; }
            /// <summary>
            /// 人名の振り仮名
            /// </summary>
            public string Ruby { get; set; }
            /// <summary>
            /// 異体字のソート情報
            /// </summary>
            public string Itaisort { get; set; }
            /// <summary>
            /// 異体字のオフセット情報
            /// </summary>
            public string ItaiOffset { get; set; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="FulName"></param>
        public Jinmei(string FulName)
        {
            // Text elements keep a surrogate pair or combining sequence together as one base
            // character; a null FulName throws ArgumentNullException here.
            StringInfo si = new StringInfo(FulName);
            
            // U+3000 is a single UTF-16 code unit, so this count of chars equals the count of
            // separator text elements.
            int sep = CheckToomanySeparater(FulName);

            if (sep == 1)
            {
                if (FulName[0] == '\u3000' || FulName[FulName.Length - 1] == '\u3000')
                {
                    One = true;
                }
                else
                {
                    One = false;
                }
            }
            else if (sep == 0)
            {
                One = true;
            }
            else
            {
                // Two or more separators end parsing here, so the lists stay empty, the counts
                // stay 0, the string properties stay null and EisuuKanaOnly stays false.
                One = false;
                TooManySep = true;
                return;
            }

            TooManySep = false;

            // isSei turns false at the first separator and never back. inName means last holds a
            // base character not yet turned into a Moji. inRuby and inIta mark positions inside a
            // reading or a variant block. A pending character is emitted only once the next token
            // shows no more annotations can follow it.
            bool isSei = true;
            bool inName = false;
            bool inRuby = false;
            bool inIta = false;
            string last = string.Empty;
            IsSeiGRuby = false;
            IsMeiGRuby = false;
            SeiGroupRuby = string.Empty;
            MeiGroupRuby = string.Empty;
            StringBuilder sbRuby = new StringBuilder();
            StringBuilder sbIta = new StringBuilder();
            StringBuilder sbJinmei = new StringBuilder();
            StringBuilder sbSei = new StringBuilder();
            StringBuilder sbMei = new StringBuilder();
            StringBuilder sbSeiGRuby = new StringBuilder();
            StringBuilder sbMeiGRuby = new StringBuilder();

            for (int i = 0; i < si.LengthInTextElements; i++)
            {
                // A separator emits any pending character without annotations and switches all
                // later characters to the given name.
                if (si.SubstringByTextElements(i, 1)[0] == '\u3000')
                {
                    if (inName)
                    {
                        Moji moji = new Moji() { BaseChar = last, Ruby = string.Empty, Itaisort = string.Empty, ItaiOffset = string.Empty };
                        JinmeiList.Add(moji);
                        sbJinmei.Append(last);
                        if (isSei)
                        {
                            sbSei.Append(last);
                            SeiList.Add(moji);
                        }
                        else
                        {
                            sbMei.Append(last);
                            MeiList.Add(moji);
                        }
                    }
                    inName = false;
                    isSei = false;
                }
                else if (si.SubstringByTextElements(i, 1)[0] == '(')
                {
                    // A g or G right after '(' marks a reading for the whole current part; the
                    // extra i++ plus the loop's own increment skips the letter.
                    inRuby = true;
                    if (i + 1 < si.LengthInTextElements)
                    {
                        if (si.SubstringByTextElements(i + 1, 1)[0] == 'g' || si.SubstringByTextElements(i + 1, 1)[0] == 'G')
                        {
                            if (isSei)
                            {
                                IsSeiGRuby = true;
                            }
                            else
                            {
                                IsMeiGRuby = true;
                            }
                            i++;
                            continue;
                        }
                    }
                    // With One set, every parenthesized reading counts as the group reading of the
                    // current part, so its characters go to the group builder rather than to
                    // sbRuby.
                    if (One)
                    {
                        if (isSei)
                        {
                            IsSeiGRuby = true;
                        }
                        else
                        {
                            IsMeiGRuby = true;
                        }
                    }
                }
                else if (si.SubstringByTextElements(i, 1)[0] == ')')
                {
                    // A ')' directly followed by '<' or '[' leaves the character pending so the
                    // next bracket block can add variant data. Otherwise the pending character is
                    // emitted now with the reading collected so far. This also runs after a group
                    // reading, so the last character of that part gets an empty Ruby.
                    if (i == si.LengthInTextElements - 1 || (i < si.LengthInTextElements - 1 && si.SubstringByTextElements(i + 1, 1)[0] != '<' && si.SubstringByTextElements(i + 1, 1)[0] != '[') )
                    {
                        if (sbIta.Length > 0)
                        {
                            // Variant data has the form sort:offset, so '12:3' gives Itaisort 12
                            // and ItaiOffset 3, while '12' alone gives offset 0.
                            string[] ita = sbIta.ToString().Split(':');
                            if (ita != null && ita.Length > 1)
                            {
                                Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.ToString(), Itaisort = ita[0], ItaiOffset = ita[1] };
                                JinmeiList.Add(moji);
                                sbJinmei.Append(last);
                                if (isSei)
                                {
                                    sbSei.Append(last);
                                    SeiList.Add(moji);
                                }
                                else
                                {
                                    sbMei.Append(last);
                                    MeiList.Add(moji);
                                }
                            }
                            else
                            {
                                Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.ToString(), Itaisort = ita[0], ItaiOffset = "0" };
                                JinmeiList.Add(moji);
                                sbJinmei.Append(last);
                                if (isSei)
                                {
                                    sbSei.Append(last);
                                    SeiList.Add(moji);
                                }
                                else
                                {
                                    sbMei.Append(last);
                                    MeiList.Add(moji);
                                }

                            }
                        }
                        else
                        {
                            // With no variant block both variant fields are empty strings, unlike
                            // an empty '[]' block in the closing-bracket branch below.
                            Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.ToString(), Itaisort = string.Empty, ItaiOffset = string.Empty };
                            JinmeiList.Add(moji);
                            sbJinmei.Append(last);
                            if (isSei)
                            {
                                sbSei.Append(last);
                                SeiList.Add(moji);
                            }
                            else
                            {
                                sbMei.Append(last);
                                MeiList.Add(moji);
                            }
                        }
                        // The builders are cleared so the next character starts with no reading or
                        // variant data.
                        sbRuby.Remove(0, sbRuby.Length);
                        sbIta.Remove(0, sbIta.Length);
                        inName = false;
                        inIta = false;
                    }
                    // inRuby is cleared even when emission is deferred, so text in the following
                    // bracket block goes to sbIta.
                    inRuby = false;
                }
                else if (si.SubstringByTextElements(i, 1)[0] == '<' || si.SubstringByTextElements(i, 1)[0] == '[')
                {
                    // Example: 山(やま)[12:3] defers at ')' and emits one Moji with BaseChar 山, Ruby
                    // やま, Itaisort 12 and ItaiOffset 3 when ']' is reached.
                    inIta = true;
                }
                else if (si.SubstringByTextElements(i, 1)[0] == '>' || si.SubstringByTextElements(i, 1)[0] == ']')
                {
                    // A closing '>' or ']' directly followed by '(' defers emission to the next
                    // ')', which then applies both the reading and the variant data; otherwise the
                    // character is emitted now.
                    if (i == si.LengthInTextElements - 1 || (i < si.LengthInTextElements - 1 && si.SubstringByTextElements(i + 1, 1)[0] != '('))
                    {
                        // An empty block such as '[]' splits into one empty element, giving an
                        // empty Itaisort with ItaiOffset 0.
                        string[] ita = sbIta.ToString().Split(':');
                        if (ita != null && ita.Length > 1)
                        {
                            Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = ita[0], ItaiOffset = ita[1] };
                            JinmeiList.Add(moji);
                            sbJinmei.Append(last);
                            if (isSei)
                            {
                                sbSei.Append(last);
                                SeiList.Add(moji);
                            }
                            else
                            {
                                sbMei.Append(last);
                                MeiList.Add(moji);
                            }
                        }
                        else if (ita != null && ita.Length == 1)
                        {
                            Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = ita[0], ItaiOffset = "0" };
                            JinmeiList.Add(moji);
                            sbJinmei.Append(last);
                            if (isSei)
                            {
                                sbSei.Append(last);
                                SeiList.Add(moji);
                            }
                            else
                            {
                                sbMei.Append(last);
                                MeiList.Add(moji);
                            }
                        }
                        else
                        {
                            Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = string.Empty, ItaiOffset = string.Empty };
                            JinmeiList.Add(moji);
                            sbJinmei.Append(last);
                            if (isSei)
                            {
                                sbSei.Append(last);
                                SeiList.Add(moji);
                            }
                            else
                            {
                                sbMei.Append(last);
                                MeiList.Add(moji);
                            }
                        }
                        sbRuby.Remove(0, sbRuby.Length);
                        sbIta.Remove(0, sbIta.Length);
                        inName = false;
                        inRuby = false;
                    }
                    // inIta is cleared even when emission is deferred, so the text inside the
                    // following parentheses is collected as a reading.
                    inIta = false;
                }
                else if (inRuby)
                {
                    // Reading text goes to the current part's group builder when that part is
                    // flagged for a group reading, otherwise to the per-character reading.
                    if (IsSeiGRuby & isSei)
                    {
                        sbSeiGRuby.Append(si.SubstringByTextElements(i, 1));
                    }
                    else if (IsMeiGRuby && !isSei)
                    {
                        sbMeiGRuby.Append(si.SubstringByTextElements(i, 1));
                    }
                    else
                    {
                        sbRuby.Append(si.SubstringByTextElements(i, 1));
                    }
                }
                else if (inIta)
                {
                    sbIta.Append(si.SubstringByTextElements(i, 1));
                }
                else
                {
                    // A new base character first emits the previous pending one with no
                    // annotations; in 山田, 山 is emitted plain when 田 arrives.
                    if (inName)
                    {
                        Moji moji = new Moji() { BaseChar = last, Ruby = string.Empty, Itaisort = string.Empty, ItaiOffset = string.Empty };
                        JinmeiList.Add(moji);
                        sbJinmei.Append(last);
                        if (isSei)
                        {
                            sbSei.Append(last);
                            SeiList.Add(moji);
                        }
                        else
                        {
                            sbMei.Append(last);
                            MeiList.Add(moji);
                        }
                    }
                    last = si.SubstringByTextElements(i, 1);
                    inName = true;
                }
            }

            if (inName)
            {
                if (sbIta.Length > 0)
                {
                    string[] ita = sbIta.ToString().Split(':');
                    Moji moji;
                    if (ita.Length > 1)
                    {
                        moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = ita[0], ItaiOffset = ita[1] };
                    }
                    else
                    {
                        moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = ita[0], ItaiOffset = "0" };
                    }
                    JinmeiList.Add(moji);
                    sbJinmei.Append(last);
                    if (isSei)
                    {
                        sbSei.Append(last);
                        SeiList.Add(moji);
                    }
                    else
                    {
                        sbMei.Append(last);
                        MeiList.Add(moji);
                    }
                }
                else
                {
                    Moji moji = new Moji() { BaseChar = last, Ruby = sbRuby.Length > 0 ? sbRuby.ToString() : string.Empty, Itaisort = string.Empty, ItaiOffset = string.Empty };
                    JinmeiList.Add(moji);
                    sbJinmei.Append(last);
                    if (isSei)
                    {
                        sbSei.Append(last);
                        SeiList.Add(moji);
                    }
                    else
                    {
                        sbMei.Append(last);
                        MeiList.Add(moji);
                    }
                }
            }
            // The lengths count Moji entries, that is text elements, not UTF-16 code units.
            SeiLength = SeiList.Count;
            MeiLength = MeiList.Count;
            Length = JinmeiList.Count;
            jinmeiful = sbJinmei.ToString();
            Sei = sbSei.ToString();
            Mei = sbMei.ToString();

            // Only base characters are checked, because separators, brackets and annotation text
            // never reach jinmeiful.
            EisuuKanaOnly = CheckEisuuKanaOnly(jinmeiful);

            // A group flag with nothing collected, as from '(g)', leaves the group reading as the
            // empty string set before the loop.
            if (IsSeiGRuby && sbSeiGRuby.Length > 0)
            {
                SeiGroupRuby = sbSeiGRuby.ToString();
            }
            if (IsMeiGRuby && sbMeiGRuby.Length > 0)
            {
                MeiGroupRuby = sbMeiGRuby.ToString();
            }
        }
        #endregion
        #region プロパティ


        /// <summary>
        /// Set once by the constructor from the joined base characters. It stays false after an
        /// input with too many separators, because parsing returns before it is set.
        /// </summary>
        public bool EisuuKanaOnly { get; private set; }

        /// <summary>
        /// 入力文字数と姓名を分ける全角スペースの数の情報
        /// </summary>
        public bool One { get; private set; }
        /// <summary>
        /// 姓の文字数
        /// </summary>
        public int SeiLength { get; private set; }
        /// <summary>
        /// 名の文字数
        /// </summary>
        public int MeiLength { get; private set; }
        /// <summary>
        /// 文字列長
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 姓名の文字列
        /// </summary>
        public string jinmeiful { get; private set; }
        /// <summary>
        /// 姓のみの文字列
        /// </summary>
        public string Sei { get; private set; }
        /// <summary>
        /// 名のみの文字列
        /// </summary>
        public string Mei { get; private set; }
        /// <summary>
        /// 区切り文字が二つ以上あったかどうか
        /// </summary>
        public bool TooManySep { get; private set; }
        /// <summary>
        /// 姓に一つの振り仮名があるかどうか
        /// </summary>
        public bool IsSeiGRuby { get; private set; }
        /// <summary>
        /// 名に一つの振り仮名があるかどうか
        /// </summary>
        public bool IsMeiGRuby { get; private set; }
        /// <summary>
        /// 姓のグループ振り仮名
        /// </summary>
        public string SeiGroupRuby { get; private set; }
        /// <summary>
        /// 名のグループ振り仮名
        /// </summary>
        public string MeiGroupRuby { get; private set; }
        #endregion

        #region メソッド
        /// <summary>
        /// Returns false at the first character outside the allowed set and true otherwise,
        /// including for an empty name. The set is ASCII a–z, A–Z and 0–9, comma, period, colon,
        /// semicolon, ampersand, space and hyphen, hiragana U+3041–U+3094, katakana U+30A1–U+30FA
        /// and the prolonged sound mark U+30FC.
        /// </summary>
        private bool CheckEisuuKanaOnly(string fullname)
        {
            string checkname = fullname.Replace('　', '\0');
            foreach (char c in checkname)
            {
                if (c >= 97 && c <= 122)
                {
                    continue;
                }
                else if (c >= 65 && c <= 90)
                {
                    continue;
                }
                else if (c >= 48 && c <= 57)
                {
                    continue;
                }
                else if (c == 44)
                {
                    continue;
                }
                else if (c == 46)
                {
                    continue;
                }
                else if (c == 58)
                {
                    continue;
                }
                else if (c == 59)
                {
                    continue;
                }
                else if (c == 38)
                {
                    continue;
                }
                else if (c == 32)
                {
                    continue;
                }
                else if (c >= 0x3041 && c <= 0x3094)
                {
                    continue;
                }
                else if (c >= 0x30A1 && c <= 0x30FA)
                {
                    continue;
                }
                else if (c == 0x30FC)
                {
                    continue;
                }
                else if (c == 45)
                {
                    continue;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 全角スペースの数
        /// </summary>
        /// <param name="fullname"></param>
        /// <returns></returns>
        private int CheckToomanySeparater(string fullname)
        {
            // Counts every U+3000 anywhere in the string, leading and trailing ones included; the
            // constructor decides what 0, 1 or more means.
            int sep = 0;

            for (int i = 0; i < fullname.Length; i++)
            {
                if (fullname[i] == '\u3000')
                {
                    sep++;
                }
            }
            return sep;
        }
        #endregion
    }
}
