/*
 * A TextBox that checks its text against one of the InputCheckedKind formats and shows the result
 * through an ErrorProvider it creates on first use. InputCheck holds every format rule.
 * CheckedTiming chooses whether it runs on Validating, where a failure cancels the focus change,
 * or on each change of the text. OnKeyPress filters typed characters for the numeric kinds, and
 * WndProc can drop paste messages. OnEnter and OnLeave strip and add currency formatting so the
 * user edits bare digits. Decimal checks may rewrite Text with a fixed number of decimals, so Text
 * can change during a check.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Spicy.Windows.Forms
{
    /// <summary>
    /// 入力チェック種類を列挙型にて列挙
    /// </summary>
    public enum InputCheckedKind : uint
    {
        /// <summary>
        /// None skips every format check in InputCheck, even the CanEmpty rule, and turns off key
        /// filtering.
        /// </summary>
        None = 0,
        FullSize = 1,
        Integer = 2,
        FullSizeKatakana = 3,
        HalfSizeKatakana = 4,
        Hiragana = 5,
        ZipCode = 6,
        Decimal = 7,
        Tel = 8,
        Currency = 9,
        CurrencyNoEn = 10,
        Number = 11,
    }

    /// <summary>
    /// 入力チェックタイミングを列挙型にて列挙
    /// </summary>
    public enum InputCheckedTiming : uint
    {
        /// <summary>
        /// With None the control never calls InputCheck itself, though callers can still call the
        /// public method directly.
        /// </summary>
        None=0,
        Validating=1,
        Immediately=2,
    }

    /// <summary>
    /// CustomTextBox の概要の説明です。
    /// </summary>
    public class CustomTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Window message number for a paste request, matched in WndProc to drop pastes when
        /// CanPaste is false.
        /// </summary>
        const int WM_PASTE = 0x0302;

        // エラープロバイダ
        private ErrorProvider errorProvider;

        // 入力チェック区分
        private InputCheckedKind checkedKind;

        // 入力チェックタイミング
        private InputCheckedTiming checkedTiming;

        // 空白の許可
        private bool canEmpty = true;

        //貼付けの許可
        private bool canPaste = true;

        // マイナスを許可
        private bool allowMinus;

        // 小数点以下の表示桁数
        private int decimalPlace;

        // 入力上限値下限値を使用するか
        private bool usedLimit;

        // 入力上限値
        private decimal maxValue;

        // 入力下限値
        private decimal minValue;

        /// <summary>
        /// Checks run on Validating or, with Immediately, on every change of the text (None: never),
        /// and the Currency kinds reformat their text on Enter and Leave.
        /// </summary>
        public CustomTextBox()
        {
        }

        /// <summary>
        /// onValidatingイベント
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            //入力チェックタイミングの確認
            if (this.checkedTiming != InputCheckedTiming.Validating)
            {
                // With any other timing the check is skipped here and validation never cancels;
                // Immediately shows its errors from OnTextChanged instead.
                base.OnValidating(e);

                return;
            }

            string errorString;
            // The check runs before the provider is touched; an empty errorString on success makes
            // SetError clear the icon.
            bool checkResult = this.InputCheck(out errorString);
            if (this.errorProvider == null)
            {
                // Created lazily on the first check and released in Dispose.
                this.errorProvider = new ErrorProvider();
            }

            this.errorProvider.SetError(this, errorString);

            if (checkResult)
            {
                base.OnValidating(e);
            }
            else
            {
                // Cancelling keeps focus in the box until the text passes.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// With Immediately the check runs on every change of the text, and the error icon shows
        /// or clears at once.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (this.checkedTiming == InputCheckedTiming.Immediately)
            {
                string errorString;
                // The result is ignored here: Immediately only shows the message and never blocks
                // focus. For Decimal the check may set Text itself, which can raise this handler
                // again.
                this.InputCheck(out errorString);
                if (this.errorProvider == null)
                {
                    this.errorProvider = new ErrorProvider();
                }
                this.errorProvider.SetError(this, errorString);
            }

            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Worked example for Currency: "1234" under an en-US culture becomes "$1,234", and
            // OnEnter turns it back into "1234".
            if (this.CheckedKind == InputCheckedKind.Currency)
            {
                int amount;
                if (this.Text.Length != 0 && int.TryParse(this.Text, out amount))
                {
                    // Text that is not a plain integer or is out of int range is left as typed,
                    // and Leave runs whatever CheckedTiming is set to. The amount is whole, so no
                    // decimals are shown.
                    this.Text = amount.ToString("C0");
                }
            }
            else if (this.CheckedKind == InputCheckedKind.CurrencyNoEn)
            {
                int amount;
                if (this.Text.Length != 0 && int.TryParse(this.Text, out amount))
                {
                    // Adds group separators without a symbol: "1234" becomes "1,234". Text that
                    // already holds commas fails int.TryParse and stays as it is.
                    this.Text = amount.ToString("#,##0");
                }
            }

            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Undoes OnLeave so the user edits bare digits; base.OnEnter runs only after the text
            // is restored.
            if (this.CheckedKind == InputCheckedKind.Currency)
            {
                int index = this.Text.IndexOf(NumberFormatInfo.CurrentInfo.CurrencySymbol);
                if (index >= 0)
                {
                    // Only the first currency symbol of the culture is removed, and commas only
                    // when a symbol was found.
                    this.Text = this.Text.Remove(index, NumberFormatInfo.CurrentInfo.CurrencySymbol.Length).Replace(",", string.Empty);
                }
            }
            else if (this.CheckedKind == InputCheckedKind.CurrencyNoEn)
            {
                // Every comma is removed, so "1,234" becomes "1234" on entry.
                this.Text = this.Text.Replace(",", string.Empty);
            }

            base.OnEnter(e);
        }

        /// <summary>
        /// onKeyPress
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // For the currency kinds and Number, only digits and backspace (0x08) get through;
            // setting Handled drops the character before it reaches the text. Pasted text does not
            // pass through here, so InputCheck checks it again.
            if (this.CheckedKind == InputCheckedKind.Currency || this.CheckedKind == InputCheckedKind.CurrencyNoEn || this.CheckedKind == InputCheckedKind.Number)
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
            else if (this.CheckedKind == InputCheckedKind.Integer)
            {
                // A minus is looked at here only with AllowMinus; otherwise it falls to the digit
                // test below and is dropped.
                if ((this.allowMinus) && (e.KeyChar == '-'))
                {
                    // 先頭以外入ったらアウト
                    if (this.SelectionStart != 0 || this.Text.IndexOf("-") >= 0)
                    {
                        // A minus is also rejected when the text already holds one. Typing '-'
                        // into "12" with the caret at 0 is accepted, but with the caret at 2 it is
                        // not.
                        e.Handled = true;
                    }
                }
                else
                {
                    if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
                    {
                        e.Handled = true;
                    }
                }
            }
            else if (this.CheckedKind == InputCheckedKind.Decimal)
            {
                if ((this.allowMinus) && (e.KeyChar == '-'))
                {
                    // 先頭以外入ったらアウト
                    if (this.SelectionStart != 0 || this.Text.IndexOf("-") >= 0)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // A point needs at least one digit before it and must be the only one. The
                    // test reads the whole Text, so a point inside the current selection still
                    // blocks a new one.
                    if (e.KeyChar == '.')
                    {
                        // With a leading minus the digits start at index 1, so the caret must be
                        // past 1. In "-5" a point at caret 2 is accepted, at caret 1 it is not,
                        // and "-" alone rejects it.
                        if (this.Text.StartsWith("-"))
                        {
                            // 既にあったらアウト、空白だったらアウト、最初だったらアウト
                            if (this.Text.IndexOf(".") >= 0 || this.Text.Length == 1 || this.SelectionStart <= 1)
                            {
                                e.Handled = true;
                            }
                        }
                        else
                        {
                            // 既にあったらアウト、空白だったらアウト、最初だったらアウト
                            if (this.Text.IndexOf(".") >= 0 || this.Text.Length == 0 || this.SelectionStart <= 0)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
                    {
                        e.Handled = true;
                    }
                }
            }

            // Runs even when Handled is set, so KeyPress is still raised for outside handlers.
            base.OnKeyPress(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The provider exists only after a check has run, hence the null test; it is disposed
            // whatever disposing says.
            if (this.errorProvider != null)
            {
                this.errorProvider.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// windowsメッセージ
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            //ペーストの禁止
            if (m.Msg == CustomTextBox.WM_PASTE && !this.CanPaste)
            {
                // Returning without calling base drops the message, so the text stays unchanged.
                return;
            }

            base.WndProc(ref m);
        }

        #region プロパティ
        /// <summary>
        /// 入力チェック区分プロパティ
        /// </summary>
        [Bindable(true), DefaultValue(InputCheckedKind.None)]
        [Category("追加プロパティ 入力チェック")]
        [Description("入力チェックの種類")]
        public InputCheckedKind CheckedKind
        {
            get
            {
                return this.checkedKind;
            }
            set
            {
                this.checkedKind = value;
            }
        }

        /// <summary>
        /// 入力チェックタイミングプロパティ
        /// </summary>
        [Bindable(true), DefaultValue(InputCheckedTiming.None)]
        [Category("追加プロパティ 入力チェック")]
        [Description("入力チェックの種類")]
        public InputCheckedTiming CheckedTiming
        {
            get
            {
                return this.checkedTiming;
            }
            set
            {
                this.checkedTiming = value;
            }
        }

        /// <summary>
        /// 空白の許可
        /// </summary>
        [Bindable(true), DefaultValue(true)]
        [Category("追加プロパティ 入力制限")]
        [Description("空白の許可")]
        public bool CanEmpty
        {
            get
            {
                return this.canEmpty;
            }
            set
            {
                this.canEmpty = value;
            }
        }

        /// <summary>
        /// 貼付けの許可
        /// </summary>
        [Bindable(true), DefaultValue(true)]
        [Category("追加プロパティ 入力制限")]
        [Description("貼り付けの許可")]
        public bool CanPaste
        {
            get
            {
                return this.canPaste;
            }
            set
            {
                this.canPaste = value;
            }
        }

        /// <summary>
        /// マイナスの許容
        /// </summary>
        [Bindable(true), DefaultValue(false)]
        [Category("追加プロパティ 入力制限")]
        [Description("マイナスの許容\nInputCheckedがIntegerまたはDecimalのときのみ")]
        public bool AllowMinus
        {
            get
            {
                return this.allowMinus;
            }
            set
            {
                this.allowMinus = value;
            }
        }

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        [Bindable(true), DefaultValue(true)]
        [Category("追加プロパティ 入力制限")]
        [Description("小数点以下の桁数\nInputCheckedがDecimalのときのみ")]
        public int DecimalPlace
        {
            get
            {
                return this.decimalPlace;
            }
            // Also picks the pattern in InputCheck: 0 allows no point at all, and n allows up to n
            // digits after the point and pads the text to n.
            set
            {
                this.decimalPlace = value;
            }
        }

        /// <summary>
        /// 上限値、下限値を使用するかどうか
        /// </summary>
        [Bindable(true), DefaultValue(false)]
        [Category("追加プロパティ 入力制限")]
        [Description("上限値、下限値を使用するか\nInputCheckedがDecimalのときのみ")]
        public bool UsedLimit
        {
            get
            {
                return this.usedLimit;
            }
            set
            {
                this.usedLimit = value;
            }
        }

        /// <summary>
        /// 入力上限値
        /// </summary>
        [Bindable(true), DefaultValue(true)]
        [Category("追加プロパティ 入力制限")]
        [Description("入力上限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
        public decimal MaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                // Both limits start at 0, so with UsedLimit on and no limits set, only 0 passes;
                // both bounds are inclusive.
                this.maxValue = value;
            }
        }

        /// <summary>
        /// 入力下限値
        /// </summary>
        [Bindable(true), DefaultValue(true)]
        [Category("追加プロパティ 入力制限")]
        [Description("入力下限値\nUsedLimitが有効かつInputCheckedがDecimalのときのみ")]
        public decimal MinValue
        {
            get
            {
                return this.minValue;
            }
            set
            {
                this.minValue = value;
            }
        }

        [Browsable(false)]
        public int CurrencyValue
        {
            get
            {
                // Strips the text the same way OnEnter does, then int.Parse throws on anything
                // that is not a whole number in int range, such as "12a" or "1.5".
                if (CheckedKind == InputCheckedKind.Currency)
                {
                    if (this.Text.Length != 0)
                    {
                        int index = this.Text.IndexOf(NumberFormatInfo.CurrentInfo.CurrencySymbol);
                        string parseText = string.Empty;
                        if (index >= 0)
                        {
                            parseText = this.Text.Remove(index, NumberFormatInfo.CurrentInfo.CurrencySymbol.Length).Replace(",", string.Empty);
                        }
                        else
                        {
                            parseText = this.Text;
                        }

                        return int.Parse(parseText);
                    }
                }
                else if (CheckedKind == InputCheckedKind.CurrencyNoEn)
                {
                    if (this.Text.Length != 0)
                    {
                        int index = this.Text.IndexOf(",");
                        string parseText = string.Empty;
                        if (index >= 0)
                        {
                            parseText = this.Text.Replace(",", string.Empty);
                        }
                        else
                        {
                            parseText = this.Text;
                        }

                        return int.Parse(parseText);
                    }
                }

                // Empty text, or any kind other than the two currency kinds, reads as 0.
                return 0;
            }
            set
            {
                // Writes the same format OnLeave produces, so 1234 becomes "$1,234" under en-US.
                // For other kinds the value is ignored and Text is left alone.
                if (CheckedKind == InputCheckedKind.Currency)
                {
                    this.Text = value.ToString("C0");
                }
                else if (CheckedKind == InputCheckedKind.CurrencyNoEn)
                {
                    this.Text = value.ToString("#,##0");
                }
            }
        }

        #endregion

        #region public Method
        /// <summary>
        /// 入力チェック 値有りのときのチェック
        /// </summary>
        /// <returns>入力チェック結果</returns>
        public bool InputCheck(out string errorMessage)
        {
            string checkStr = string.Empty;
            // result starts false, so any path that sets no result fails, including a CheckedKind
            // value outside the switch, which returns false with an empty message.
            bool result = false;

            errorMessage = string.Empty;

            //入力チェックなしであればオッケー
            if (this.checkedKind == InputCheckedKind.None)
            {
                // None passes even for empty text, because it returns before CanEmpty is looked
                // at.
                result = true;

                return result;
            }

            //文字がある場合入力チェックをする
            if (this.Text.Length != 0)
            {
                switch (this.checkedKind)
                {
                    //全角チェック
                    case InputCheckedKind.FullSize:

                        // Every character must take two bytes in Shift_JIS, and line breaks are
                        // removed first so a multiline box does not fail on them. "あい" gives 4
                        // bytes for 2 characters and passes, while "あa" gives 3 and fails.
                        int stringLength = this.Text.Replace("\r\n", string.Empty).Length;
                        if (UnicodeEncoding.GetEncoding("Shift_JIS").GetByteCount(this.Text.Replace("\r\n", string.Empty)) != (stringLength * 2))
                        {
                            errorMessage = "全角で入力してください。";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //数字チェック
                    case InputCheckedKind.Integer:

                        // The regex catches pasted or assigned text that key filtering never saw:
                        // "-12" passes only with AllowMinus, and "1-2" never passes.
                        if (this.allowMinus)
                        {
                            checkStr = @"^-?[0-9]+$";
                        }
                        else
                        {
                            checkStr = @"^[0-9]+$";
                        }

                        Regex checkInt = new Regex(checkStr);

                        if (!checkInt.IsMatch(this.Text))
                        {
                            errorMessage = "整数のみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //全角カタカナチェック
                    case InputCheckedKind.FullSizeKatakana:

                        // The class is a katakana range plus '!' and the long vowel mark ー; any
                        // space, half- or full-width, fails the match.
                        Regex checkFullSizeKatakana = new Regex(@"^[ァ-ヴ!ー]+$");

                        if (!checkFullSizeKatakana.IsMatch(this.Text))
                        {
                            errorMessage = "全角カタカナのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //半角カタカナチェック
                    case InputCheckedKind.HalfSizeKatakana:

                        // A single range of half-width katakana; digits and spaces fail.
                        Regex checkHalfSizeKatakana = new Regex(@"^[ｦ-ﾟ]+$");

                        if (!checkHalfSizeKatakana.IsMatch(this.Text))
                        {
                            errorMessage = "半角カタカナのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //ひらがなチェック
                    case InputCheckedKind.Hiragana:

                        // A hiragana range plus '!' and ー, the same extras as the katakana check.
                        Regex checkHiragana = new Regex(@"^[ぁ-ん!ー]+$");

                        if (!checkHiragana.IsMatch(this.Text))
                        {
                            errorMessage = "ひらがなのみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //郵便番号
                    case InputCheckedKind.ZipCode:

                        // Exactly three digits, a hyphen and four digits: "123-4567" passes, while
                        // "1234567" fails.
                        Regex checkZipCode = new Regex(@"^[0-9]{3}[-][0-9]{4}$");

                        if (!checkZipCode.IsMatch(this.Text))
                        {
                            errorMessage = "郵便番号を入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //実数
                    case InputCheckedKind.Decimal:

                        // With DecimalPlace 0 the pattern is the Integer one, so any point fails.
                        if (this.decimalPlace == 0)
                        {
                            checkStr = this.allowMinus ? @"^-?[0-9]+$" : @"^[0-9]+$";
                        }
                        else
                        {
                            // For DecimalPlace 2 with AllowMinus this builds
                            // ^-?[0-9]+([.]?[0-9]{0,2})?$. "12.5" and "1." pass, while "12.345"
                            // and ".5" fail.
                            checkStr = string.Format(@"^{0}{1}{2}{3}",
                                this.allowMinus ? "-?" : string.Empty,
                                @"[0-9]+([.]?[0-9]{0,",
                                this.decimalPlace,
                                "})?$");
                        }

                        Regex checktDecimal = new Regex(checkStr);
                        if (!checktDecimal.IsMatch(this.Text))
                        {
                            errorMessage = string.Format("小数点以下が{0}桁以下の実数を入力してください",
                                this.decimalPlace);
                        }
                        else
                        {
                            //小数点以下の表示桁数がゼロではないばあい
                            if (this.decimalPlace != 0)
                            {
                                //小数点表示の表示桁数を整形（標準変換は無しのため仕方なし）
                                string decimalMarkFormat = string.Format("F{0}", this.decimalPlace);

                                //小数点表示処理
                                this.Text = Convert.ToDecimal(this.Text).ToString(decimalMarkFormat);
                            }

                            //ユーザー独自の制限
                            if (this.usedLimit)
                            {
                                // Compares the text after padding: "12.5" with places 2 is first
                                // rewritten to "12.50", and Text keeps that value even when the
                                // range check then fails.
                                if (Convert.ToDecimal(this.Text) > this.maxValue || Convert.ToDecimal(this.Text) < this.minValue)
                                {
                                    errorMessage = string.Format("入力範囲は {0} ～ {1} です。",
                                        this.minValue,
                                        this.maxValue);
                                    // break leaves result false, so out-of-range text fails with
                                    // the range message.
                                    break;
                                }
                            }

                            // Reached when the pattern matches and either UsedLimit is off or the
                            // value lies within MinValue..MaxValue.
                            result = true;
                        }
                        break;

                    //TELチェック
                    case InputCheckedKind.Tel:

                        // Three hyphen-separated groups of 2–5, 1–4 and 4 digits: "12-3456-7890"
                        // passes, and the same digits without hyphens fail.
                        Regex checkTel = new Regex(@"^[0-9]{2,5}-[0-9]{1,4}-[0-9]{4}$");

                        if (!checkTel.IsMatch(this.Text))
                        {
                            errorMessage = "電話番号を入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    case InputCheckedKind.Currency:

                        //入力文字より通貨記号及び、カンマを除去して入力チェックをする。
                        int index = this.Text.IndexOf(NumberFormatInfo.CurrentInfo.CurrencySymbol);
                        // Strips the first currency symbol of the culture and then every comma, as
                        // OnEnter does, so both "$1,234" and "1234" pass under en-US; a minus sign
                        // fails.
                        checkStr = string.Empty;
                        if (index >= 0)
                        {
                            checkStr = this.Text.Remove(index, NumberFormatInfo.CurrentInfo.CurrencySymbol.Length).Replace(",", string.Empty);
                        }
                        else
                        {
                            checkStr = this.Text;
                        }

                        Regex checkCurrency = new Regex(@"^[0-9]+$");
                        if (!checkCurrency.IsMatch(checkStr))
                        {
                            errorMessage = "通貨表記にしてください。";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    //数字チェック（符号なし）
                    case InputCheckedKind.Number:

                        // Same digits-only rule as Currency but without any stripping; unlike
                        // Integer, AllowMinus is never consulted.
                        if (!Regex.IsMatch(this.Text, @"^[0-9]+$"))
                        {
                            errorMessage = "数字のみ入力してください";
                        }
                        else
                        {
                            result = true;
                        }
                        break;

                    case InputCheckedKind.CurrencyNoEn:

                        //入力文字よりカンマを除去して入力チェックをする。
                        index = this.Text.IndexOf(",");
                        checkStr = string.Empty;
                        // index is the variable declared in the Currency case, since all cases of
                        // the switch share one scope. Every comma is removed, so "1,234" is
                        // checked as "1234".
                        if (index >= 0)
                        {
                            checkStr = this.Text.Replace(",", string.Empty);
                        }
                        else
                        {
                            checkStr = this.Text;
                        }

                        Regex checkCurrencyNoEn = new Regex(@"^[0-9]+$");
                        if (!checkCurrencyNoEn.IsMatch(checkStr))
                        {
                            errorMessage = "通貨表記にしてください。";
                        }
                        else
                        {
                            result = true;
                        }
                        break;
                }
            }
            else
            {
                //入力チェックはしない

                //空白禁止の場合
                if (!this.canEmpty)
                {
                    // Empty text skips the format check, and CanEmpty alone decides. With CanEmpty
                    // false an empty box fails under every kind except None, which returned
                    // earlier.
                    errorMessage = "空白は許可されません。";
                }
                else
                {
                    result = true;
                }
            }

            return result;
        }
        #endregion
    }
}
