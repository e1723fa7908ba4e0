/// <summary>
/// バーコードジェネレータ
/// </summary>
namespace BarCode2
{
	/// <summary>
	/// コードを表示する表示位置オプションを表す値を指定します。
	/// </summary>
	public enum ShowTextPosition
	{
		/// <summary>
		/// バーの左上を基準として表示します。
		/// </summary>
		TopLeft,
		/// <summary>
		/// バーの右上を基準として表示します。
		/// </summary>
		TopRight,
		/// <summary>
		/// バーの上部中央を基準として表示します。
		/// </summary>
		TopCenter,
		/// <summary>
		/// バーの左下を基準として表示します。
		/// </summary>
		BottomLeft,
		/// <summary>
		/// バーの右下を基準として表示します。
		/// </summary>
		BottomRight,
		/// <summary>
		/// バーの下部中央を基準として表示します。
		/// </summary>
		BottomCenter
	}
	/// <summary>
	/// チェックサムを適用する方法を表す値を指定します。
	/// </summary>
	public enum CheckSumMethod
	{
		/// <summary>
		/// チェックサムを適用しません。
		/// </summary>
		None,
		/// <summary>
		/// Modulo10 を適用します。
		/// </summary>
		Modulo10
	}
	/// <summary>
	/// コードが図面内で果たす機能を表す値を指定します。
	/// </summary>
	public enum BarcodeOption
	{
		/// <summary>
		/// バーコードジェネレータで生成されたバーコードを描画します。
		/// </summary>
		None,
		/// <summary>
		/// 商品コードを描画します。
		/// </summary>
		Code,
		/// <summary>
		/// 商品コードのタイプを描画します。
		/// </summary>
		Typ,
		/// <summary>
		/// 商品コードとタイプを表示します。
		/// </summary>
		Both
	}
	/// <summary>
	/// A value type: assigning or passing a Data copies both fields, so changes to a copy never
	/// reach the original.
	/// </summary>
	internal struct Data
	{
		public string Name;
		public bool Num;
	}
	/// <summary>
	/// One table row per character c; an unset row holds '\0', a null data string and a chk of 0.
	/// </summary>
	internal struct CODE39
	{
		public char c;
		public string data;
		public sbyte chk;
	}
	internal struct Codabar
	{
		public char c;
		public string data;
	}
	internal struct Code93
	{
		public char c;
		public string data;
	}
	/// <summary>
	/// Columns a and b hold single chars but c is a string, so that column can carry more than one
	/// character.
	/// </summary>
	internal struct Code_128
	{
		public char a;
		public char b;
		public string c;
		public string data;
	}
	/// <summary>
	/// A new BarLineType field defaults to white, the first member, unless set.
	/// </summary>
	internal enum BarLineType
	{
		white,
		black,
		black_half
	}
}
