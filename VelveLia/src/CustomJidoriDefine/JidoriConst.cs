/*
 * Constants shared by the dialog and its worker: the names of the setting documents, the output
 * file, a label, and the run statuses.
 */
namespace CustomJidoriDefine
{
	/// <summary>
	/// 定数定義
	/// </summary>
	public class JidoriConst
	{
		public const string YokoJidoriDocName = "横組字取設定.indd";
		public const string TateJidoriDocName = "縦組字取設定.indd";
		public const string OutputFileName = "カスタム字取設定値.txt";
		public const string JisuuLabelName = "jisuu";
        public const string CompanyName = "©2008- 有限会社サンプル工房";
        /// <summary>
        /// スレッド受取りメッセージ
        /// </summary>
        public enum INDESIGNSTATUS
        {
            /// <summary>
            /// Only this status leaves a run active in the dialog.
            /// </summary>
            実行中,
            正常終了,
            異常終了,
            起動失敗
        }
    }
}
