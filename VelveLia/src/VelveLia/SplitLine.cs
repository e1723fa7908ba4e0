/*
 * Splits one line of text into column strings on a separator character chosen by the caller, in
 * three styles: quote-aware, one where a double quote before the separator escapes it, and a plain
 * split. Each method walks the characters once. It builds the current field in a StringBuilder,
 * pushes it to an ArrayList at each separator, and handles the last character before the loop
 * ends. The fields are then copied into an array padded with empty strings up to nMaxColumn but
 * never cut below the field count. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;

namespace VelveLia {
    public class SplitLine {
        public SplitLine() {

        }

        /// <summary>
        /// 行を分割する(ダブルクォート付き)
        /// </summary>
        /// <param name="cSep">区切り文字</param>
        /// <param name="line">入力された行</param>
        /// <param name="nMaxColumn">分割するカラム数</param>
        public string[] DoubleQuateColumnSplit(char cSep, string line, int nMaxColumn) {
            // bDQ is set when a field opens with a quote and cleared when a quote is followed by
            // the separator. bFirst marks that nothing of the current field has been read yet.
            // Trace for `"a,b",c` with ',': the leading quote opens quoting, the inner comma is
            // kept, and the quote before the outer comma closes quoting, giving "a,b" and "c".
            ArrayList alLine = new ArrayList();
            StringBuilder sb = new StringBuilder();

            // An empty line skips the loop and leaves no fields, so the result is empty or only
            // padding.
            char[] carrLine = line.ToCharArray();

            bool bDQ = false;
            bool bFirst = true;

            for (int i = 0; i < carrLine.Length; i++) {
                // The last character is handled here, so the lookahead at carrLine[i + 1] further
                // down never reads past the end.
                if (i == carrLine.Length - 1) {
                    // A trailing separator flushes the current field, and the common add below
                    // then appends an empty one, so "a,b," gives "a", "b" and "".
                    if (carrLine[i] == cSep) {
                        alLine.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                    } else {
                        if (carrLine[i] == '"') {
                            if (bDQ) {   // ダブルクォートが閉じられているなら区切り
                                alLine.Add(sb.ToString());
                                sb.Remove(0, sb.Length);
                                break;
                            }       // ダブルクォートが閉じられていなければ追加
                        }

                        sb.Append(carrLine[i]);
                    }
                    alLine.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                    break;
                }

                // Outside quotes the separator ends the field and resets bFirst, so a quote right
                // after it opens a new quoted field. Inside quotes it is kept as text.
                if (carrLine[i] == cSep) {
                    if (!bDQ) {
                        alLine.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                        bFirst = true;
                    } else {
                        sb.Append(carrLine[i]);
                    }
                    continue;
                }

                if (carrLine[i] == '"') {   // 文字列の開始か
                    if (bFirst) {
                        bDQ = true;
                        bFirst = false;
                        continue;
                    }
                    // A quote not before the separator consumes itself and the next character, and
                    // only a doubled quote puts one quote into the field. For example, `"a""b"`
                    // yields a"b.
                    if (carrLine[i + 1] != cSep) {  // 次の文字がダブルクォートなら文字を追加
                        if (carrLine[i + 1] == '"') {
                            sb.Append(carrLine[i]);
                        }
                        i++;
                        // If the skipped character was the last one, the loop ends without
                        // reaching the last-character branch, so the field must be flushed here.
                        if (i == carrLine.Length - 1) {
                            alLine.Add(sb.ToString());
                            sb.Remove(0, sb.Length);
                        }
                        continue;
                    }
                    // The quote just before a separator is dropped, so the next pass sees the
                    // separator outside quotes and splits.
                    bDQ = false;    // ダブルクォートが閉じられている
                    continue;
                }

                // その他持ちはそのまま追加
                if (bFirst) {
                    bFirst = false;
                }
                sb.Append(carrLine[i]);
            }

            string[] sarrLine;
            int j = 0;
            // nMaxColumn = 0の場合は簡易処理（value=0なら最大数で分割）
            if (nMaxColumn == 0) {
                sarrLine = new string[alLine.Count];
                foreach (string s in alLine) {
                    sarrLine[j] = s;
                    j++;
                }
            } else {
                if (nMaxColumn > alLine.Count) {
                    sarrLine = new string[nMaxColumn];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }

                    string sNothing = String.Empty;
                    while (j < nMaxColumn) {
                        sarrLine[j] = sNothing;
                        j++;
                    }
                } else {
                    sarrLine = new string[alLine.Count];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }
                }
            }

            alLine = null;

            return sarrLine;
        }

        /// <summary>
        /// 行を分割する(エスケープ作業付き)
        /// </summary>
        /// <param name="cSep">>区切り文字</param>
        /// <param name="line">入力された行</param>
        /// <param name="nMaxColumn">分割するカラム数</param>
        public string[] WithEscapeColumnSplit(char cSep, string line, int nMaxColumn) {
            // A double quote directly before the separator is dropped and sets bEscaped, so that
            // separator is appended as text. Trace for x",y with ',': 'x' is kept, the quote sets
            // bEscaped, the comma is appended, and 'y' ends the line, giving the single field
            // "x,y".
            ArrayList alLine = new ArrayList();
            StringBuilder sb = new StringBuilder();
            sb.Append(String.Empty);

            char[] carrLine = line.ToCharArray();

            bool bEscaped = false;

            for (int i = 0; i < carrLine.Length; i++) {
                // As in DoubleQuateColumnSplit, a trailing separator adds the current field and
                // then an empty one.
                if (i == carrLine.Length - 1) {
                    if (carrLine[i] == cSep) {
                        if (carrLine[i] == cSep) {
                            alLine.Add(sb.ToString());
                            sb.Remove(0, sb.Length);
                        }
                    } else if (carrLine[i] == '"') {
                        if (bEscaped) {   // ダブルクォートが閉じられているなら区切り
                            alLine.Add(sb.ToString());
                            sb.Remove(0, sb.Length);
                            break;
                        }       // ダブルクォートが閉じられていなければ追加
                        sb.Append(carrLine[i]);
                    } else {
                        sb.Append(carrLine[i]);
                    }

                    alLine.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                    break;
                }

                if (carrLine[i] == cSep) {
                    // While bEscaped stays set, following separators are appended too. It clears
                    // at the next character that is not a separator.
                    if (bEscaped) {
                        sb.Append(carrLine[i]);
                    } else {
                        alLine.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                        bEscaped = false;
                    }
                    continue;
                }

                if (carrLine[i] == '"') {   // 文字列の開始か
                    // A quote while escaped only clears the escape and is dropped. A quote that is
                    // neither escaped nor before a separator is kept as text.
                    if (bEscaped) {
                        bEscaped = false;
                    } else if (carrLine[i + 1] == cSep) {
                        bEscaped = true;
                    } else {
                        sb.Append(carrLine[i]);
                    }
                    continue;
                }

                // その他文字はそのまま追加
                if (bEscaped) {
                    bEscaped = false;
                }
                sb.Append(carrLine[i]);
            }

            string[] sarrLine;
            int j = 0;
            // nMaxColumn = 0の場合は簡易処理（value=0なら最大数で分割）
            if (nMaxColumn == 0) {
                sarrLine = new string[alLine.Count];
                foreach (string s in alLine) {
                    sarrLine[j] = s;
                    j++;
                }
            } else {
                if (nMaxColumn > alLine.Count) {
                    sarrLine = new string[nMaxColumn];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }

                    string sNothing = String.Empty;
                    while (j < nMaxColumn) {
                        sarrLine[j] = sNothing;
                        j++;
                    }
                } else {
                    sarrLine = new string[alLine.Count];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }
                }
            }

            alLine = null;

            return sarrLine;
        }

        /// <summary>
        /// 行を分割する(特殊処理なし)
        /// </summary>
        /// <param name="cSep">>区切り文字</param>
        /// <param name="line">入力された行</param>
        /// <param name="nMaxColumn">分割するカラム数</param>
        public string[] RawColumnSplit(char cSep, string line, int nMaxColumn) {
            // There is no quote handling here. Every separator ends a field, so "a,,b" gives "a",
            // "" and "b".
            ArrayList alLine = new ArrayList();
            StringBuilder sb = new StringBuilder();

            char[] carrLine = line.ToCharArray();

            for (int i = 0; i < carrLine.Length; i++) {
                // A trailing separator yields a trailing empty field. An empty line produces no
                // fields, so the result is an empty array or nMaxColumn empty strings.
                if (i == carrLine.Length - 1) {
                    if (carrLine[i] == cSep) {
                        alLine.Add(sb.ToString());
                        sb.Remove(0, sb.Length);
                    } else {
                        sb.Append(carrLine[i]);
                    }

                    alLine.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                    break;
                }

                if (carrLine[i] == cSep) {
                    alLine.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                } else {
                    sb.Append(carrLine[i]);
                }
            }

            string[] sarrLine;
            int j = 0;
            // nMaxColumn = 0の場合は簡易処理（value=0なら最大数で分割）
            if (nMaxColumn == 0) {
                sarrLine = new string[alLine.Count];
                foreach (string s in alLine) {
                    sarrLine[j] = s;
                    j++;
                }
            } else {
                if (nMaxColumn > alLine.Count) {
                    sarrLine = new string[nMaxColumn];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }

                    string sNothing = String.Empty;
                    while (j < nMaxColumn) {
                        sarrLine[j] = sNothing;
                        j++;
                    }
                } else {
                    sarrLine = new string[alLine.Count];
                    foreach (string s in alLine) {
                        sarrLine[j] = s;
                        j++;
                    }
                }
            }

            alLine = null;

            return sarrLine;
        }
    }
}
