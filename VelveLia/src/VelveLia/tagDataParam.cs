/*
 * Holds one job's settings for a typesetting and output run: the paths to templates, input, output
 * and lookup tables; the range of records to process; one flag per output target; print layout
 * values; and fixed-size arrays of per-column record data and label names. Every scalar field is
 * reached through a get/set property that only reads or writes its backing field, with no checks.
 * The constructor first allocates every array and then calls reset, because reset writes into
 * those arrays by index. reset can be called again later to put the object back to its defaults,
 * except for realIndex, which it never touches.
 */
using System;

namespace VelveLia{

/// <summary>
/// The Serializable attribute lets runtime formatters store every field, private ones included, so
/// adding, removing or renaming a field changes what the stored form holds.
/// </summary>
[Serializable]
public class tagDataParam{

	//レコード上限
	private const int maxRecord = 110;
	/// <summary>
	/// maxMaster sizes MasterName and bounds its loop in reset, so the indexer accepts only indices
	/// 0 to 2.
	/// </summary>
	private const int maxMaster = 3;

	//ラベルの個数
	private const int maxLabel = 110;

	//Librarのバージョン。
	int LibraVersion;

	//置き換えるデータがMasterなのかTemplateなのか
	bool MasOrTemp;

	//Masterの名前
	public string[] MasterName;

	//Template File Path
	string templatePath;

	//入力データファイルパス
	string inputFilePath;		

	//現在処理中のファイルパス
	string currentProcFilePath;

	//出力先
	string outPutDirPath;

	//テキストのディレクトリパス
	string texetDirPath;

	//イメージのディレクトリパス
	string imageDirPath;

	//生成された最後のファイル名
	string outFileName;
	
	//異体字変換テーブルのパス
	string itaijiTablePath;
	/// <summary>
	/// Exposed through kansuujiTable and cleared to an empty string by reset, like the other path
	/// fields.
	/// </summary>
	string kansuujiTablePath;

	//文字属性ファイルのパス
	string charAttributePath;
	
	//印刷機個別定義ファイル
	string printerDefFile;
	
	//PDF定義ファイル
	string pdfDefFile;
	
	string BarCodeFrame;
	
	string BarCodeSeparation;
	
	//字割表のパス
	string CustomJiwariTable;

	//作品名
	string HyouName;

	//レコードの開始番号
	int nStartRec;

	//レコードの終了番号
	int nEndRec;

	//ドキュメントあたりレコード数
	int nRecPerDoc;
	
	//レコード数
	int nTotalRec;

	//現在のレコード番号
	int nCurrentRec;
	
	//ページの開始番号
	int nStartPage;
	
	/// <summary>
	/// nZip and nAddress are exposed as zipCol and barAddress; reset sets them to 1 and 2000.
	/// </summary>
	int nZip;
	int nAddress;
	
	//プリンタへの出力
	bool bPrinter;
	
	//コンポーザへの出力
	bool bComposer;

	//印刷機個別定義のオン・オフ
	bool bPrinterStyle;
	
	//PDFをページ単位で
	bool bOnePagePDF;
	
	//PDFへの出力
	bool bPDF;

	//PDFへの出力のクロップレイヤー
	int nPDFCropLayer;
	
	//HTMLへの出力
	bool bHTML;
	
	//XMLへの出力
	bool bXML;
	
	//EPSへの出力
	bool bEPS;
	
	//SVGへの出力
	bool bSVG;
	
	//JPEGへの出力
	bool bJPEG;
	
	//ページ番号
	bool bShowNumber;
	
	//一頁ずつスクリーンへ表示し、印刷するか否か
	bool bPrintOne;
	
	//縦組み（false)か横組み(true)か
	bool bLandScape;
	
	//縦方向(false)か横方向(true)か
	bool bPaperOrientation;
	
	//異体字変換するか否か
	bool bItaiji;
	
	//単体で出力するか、ZIP形式で出力するか
	bool bZip;

	//印刷に関する情報
	int nSingleDouble;
	/// <summary>
	/// nScaleStep and nScaleMax are exposed as scaleStep and ScaleMax; reset sets them to 0 and
	/// 100.
	/// </summary>
	int nScaleStep;
	int nScaleMax;

	//ページを分割したままにするフラグ
	bool bDevidePage;

	//一枚あたりの分割数
	int nPagePerDai;

	//製本向けのイメージを合成するか否か
	bool bCreateBook;

	//先部の合成のオンオフスイッチ
	bool bHeader;
	
	//先部情報
	string sHedaerInformation;
	
	//とじの出力の指定
	int nToji;

	/// <summary>
	/// Neither the constructor nor reset assigns realIndex, so it starts at 0 and keeps its last
	/// assigned value across calls to reset.
	/// </summary>
	public int realIndex;

	/// <summary>
	/// reset clears the paragraph style, character style and library paths directly, and clears the
	/// two template names and two reserved strings through their properties.
	/// </summary>
	string sParagraphStylePath;
	string sCharacterStylePath;
	string sLibraryPath;
	string sPhotoSopTemplateFileName;
	string sIllustratorTemplateFileName;
	string sReservedString1;
	string sReservedString2;
	public string[] sOutputOptions;
	
	bool bWaterMark;
	
	bool bEpub;
	
	// 検索対象のPDFを生成するオプション
	bool bInteractivePDF;
	
	// オフ対象の部分
	string offLayer;

	int inputFileFormat ;
	/// <summary>
	/// The five rec arrays run in parallel: the same index i refers to the same column in recSort,
	/// recProc, recData, recPara and recLabel.
	/// </summary>
	int rowNumber ;	//コンバートした後のカラム数
	public int[] recSort ;
	public int[] recProc ;
	public string[] recData ;
	public string[] recPara ;	//段落スタイル
	public string[] recLabel ;	//ラベル名

	/// <summary>
	/// The arrays with the suffix 1 mirror the first set in size, and reset clears both sets in the
	/// same loop.
	/// </summary>
	int rowNumber1 ;	//コンバートした後のカラム数
	public int[] recSort1 ;
	public int[] recProc1 ;
	public string[] recData1 ;
	public string[] recPara1 ;	//段落スタイル
	public string[] recLabel1 ;	//ラベル名

	//ラベル
	int labelCount;
	public string[] indLabel;	

	//コピー機能
	public bool doCopyItem;
	/// <summary>
	/// copyItem holds five ints that sit beside the doCopyItem flag; reset sets the flag to false
	/// and all five entries to 0.
	/// </summary>
	public int[] copyItem;

//-----------------------------------

//コンストラクタ
public tagDataParam(){

	//データ配列を定義
	recSort = new int[120];
	// The rec arrays and indLabel get 120 slots, but reset loops only to maxRecord and maxLabel
	// (110), so slots 110 to 119 keep their defaults from allocation: 0 in the int arrays and null
	// in the string arrays.
	recProc = new int[120];
	recData = new string[120];
	recPara = new string[120];
	recLabel = new string[120];
	indLabel = new string[120];
	recSort1 = new int[120];
	recProc1 = new int[120];
	recData1 = new string[120];
	recPara1 = new string[120];
	recLabel1 = new string[120];
	// Sizing MasterName from maxMaster keeps the array, the reset loop and the valid indexer range
	// the same length.
	MasterName 	= new string[maxMaster];
	doCopyItem = false;
	copyItem = new int[5];
	
	// The 7 here must match the literal 7 in the reset loop; changing one without the other either
	// leaves entries null or makes reset throw IndexOutOfRangeException.
	sOutputOptions = new string[7];

	//データ初期化
	reset();
}

public int PDFCropLayer
{
	get {return nPDFCropLayer;}
	set {nPDFCropLayer = value;}
}

public int Version
{
	get{ return LibraVersion;}
	set{ LibraVersion = value;}
}
//Masterか否か
public bool Template
{
	get{ return MasOrTemp;}
	set{ MasOrTemp = value;}
}

/// <summary>
/// The indexer reads and writes MasterName directly; an index outside 0 to 2 throws
/// IndexOutOfRangeException, and a null value is stored as given.
/// </summary>
public string this[int index]
{
	get { return MasterName[index]; }
	set { MasterName[index] = value; }
}

public string template
{
	get{ return templatePath;}
	set{ templatePath = value;}
}

public string atrPath
{
	get{ return charAttributePath;}
	set{ charAttributePath = value;}
}

public string inputFile
{
	get{ return inputFilePath;}
	set{ inputFilePath = value;}
}

public string itaiTable
{
	get{ return itaijiTablePath;}
	set{ itaijiTablePath = value;}
}

public string kansuujiTable
{
	get{ return kansuujiTablePath;}
	set{ kansuujiTablePath = value;}
}

public string procFile
{
	get{ return currentProcFilePath;}
	set{ currentProcFilePath = value;}
}

public string outDir
{
	get{ return outPutDirPath;}
	set{ outPutDirPath = value;}
}

public string text
{
	get{ return texetDirPath;}
	set{ texetDirPath = value;}
}

public string image
{
	get{ return imageDirPath;}
	set{ imageDirPath = value;}
}

public string @file
{
	get{ return outFileName;}
	set{ outFileName = value;}
}

public string printFile
{
	get{ return printerDefFile;}
	set{ printerDefFile = value;}
}

public string pdfDef
{
	get{ return pdfDefFile;}
	set{ pdfDefFile = value;}
}

public string barFrame
{
	get{ return BarCodeFrame;}
	set{ BarCodeFrame = value;}
}

public string TyoumeiKugiri
{
	get{ return BarCodeSeparation;}
	set{ BarCodeSeparation = value;}
}

public string CustomJinmeiJiwari
{
	get{ return CustomJiwariTable;}
	set{ CustomJiwariTable = value;}
}

public string hyouName
{
	get{ return HyouName;}
	set{ HyouName = value;}
}

public int start
{
	get{ return nStartRec;}
	set{ nStartRec = value;}
}

public int end
{
	get{ return nEndRec;}
	set{ nEndRec = value;}
}

public int perDoc
{
	get{ return nRecPerDoc;}
	set{ nRecPerDoc = value;}
}

public int total{
	get{ return nTotalRec;}
	set{ nTotalRec = value;}
}

public int current
{
	get{ return nCurrentRec;}
	set{ nCurrentRec = value;}
}

public int startPage
{
	get{ return nStartPage;}
	set{ nStartPage = value;}
}

public int zipCol
{
	get{ return nZip;}
	set{ nZip = value;}
}

public int barAddress
{
	get{ return nAddress;}
	set{ nAddress = value;}
}

public bool ToPrinter{
	get{ return bPrinter;}
	set{ bPrinter = value;}
}

public bool Composer{
	get{ return bComposer;}
	set{ bComposer = value;}
}

public bool PrintOne
{
	get{ return bPrintOne;}
	set{ bPrintOne = value;}
}

public bool usePrinterDef
{
	get{ return bPrinterStyle;}
	set{ bPrinterStyle = value;}
}

public bool ToOnePagePDF
{
	get{ return bOnePagePDF;}
	set{ bOnePagePDF = value;}
}

/// <summary>
/// Per the field comment, false means vertical typesetting and true means horizontal; this is
/// separate from PaperOrientation, which covers the direction of the paper.
/// </summary>
public bool LandScape
{
	get{ return bLandScape;}
	set{ bLandScape = value;}
}

public bool PaperOrientation
{
	get{ return bPaperOrientation;}
	set{ bPaperOrientation = value;}
}

public bool ToPDF{
	get{ return bPDF;}
	set{ bPDF = value;}
}

public bool ToHTML{
	get{ return bHTML;}
	set{ bHTML = value;}
}

public bool ToXML{
	get{ return bXML;}
	set{ bXML = value;}
}

public bool ToEPS{
	get{ return bEPS;}
	set{ bEPS = value;}
}

public bool ToSVG{
	get{ return bSVG;}
	set{ bSVG = value;}
}

public bool ToJPEG{
	get{ return bJPEG;}
	set{ bJPEG = value;}
}

public bool showNumber{
	get{ return bShowNumber;}
	set{ bShowNumber = value;}
}

public bool itaiConvert{
	get{ return bItaiji;}
	set{ bItaiji = value;}
}

public bool ZipOn{
	get{ return bZip;}
	set{ bZip = value;}
}

public int row{
	get{return rowNumber;}
	set{rowNumber = value;}
}
public int labelCnt{
	get{return labelCount;}
	set{labelCount = value;}
}

/// <summary>
/// Per the comment in reset, 0 means single and 1 means double; the setter accepts any int.
/// </summary>
public int nPageSingleDouble
{
	get{ return nSingleDouble;}
	set{ nSingleDouble = value;}
}

public int scaleStep
{
	get{ return nScaleStep; }
	set{ nScaleStep = value;}
}

public int ScaleMax
{
	get{ return nScaleMax; }
	set{ nScaleMax = value;}
}

public int inpFormat
{
	get{ return inputFileFormat;}
	set{ inputFileFormat = value;}
}

public bool DevidePage
{
	get{ return bDevidePage; }
	set{ bDevidePage = value; }
}

public int PagePerDai
{
	get{ return nPagePerDai; }
	set{ nPagePerDai = value; }
}

public bool CreateBook
{
	get{ return bCreateBook; }
	set{ bCreateBook = value; }
}

public bool Header
{
	get{ return bHeader; }
	set{ bHeader = value;}
}
public string HedaerInformation
{
	get{ return sHedaerInformation;}
	set{ sHedaerInformation = value;}
}

public int Toji
{
	get{ return nToji; }
	set{ nToji = value;}
}
//初期化
public void reset(){

	// reset writes into the arrays by index, so it relies on the constructor having allocated them
	// first; version 51 is the default it restores.
	LibraVersion = 51;
	MasOrTemp = false;
	
	//パス(ファイル名、ディレクトリ名)情報
	templatePath = string.Empty;
	inputFilePath = string.Empty;
	currentProcFilePath = string.Empty;
	outPutDirPath = string.Empty;
	itaijiTablePath = string.Empty;
	kansuujiTablePath = string.Empty;
	charAttributePath = string.Empty;
	texetDirPath = string.Empty;
	imageDirPath = string.Empty;
	outFileName = string.Empty;
	printerDefFile = string.Empty;
	pdfDefFile = string.Empty;
	BarCodeFrame = string.Empty;
	BarCodeSeparation = string.Empty;
	CustomJiwariTable = string.Empty;
	HyouName = string.Empty;

	//フラグ
	nStartRec = 1;
	// The default record range is start = end = 1 with one record per document, and total and
	// current both start at 0.
	nEndRec = 1;
	nRecPerDoc = 1;
	nTotalRec = 0;
	nCurrentRec = 0;
	nStartPage = 0;
	nZip = 1;
	nAddress = 2000;
	
	bComposer = false;
	bPrinter = false;
	bPrinterStyle = false;
	bOnePagePDF = false;
	bPDF = false;
	nPDFCropLayer = 0;
	bHTML = false;
	bXML = false;
	bEPS = false;
	bSVG = false;
	bJPEG = false;
	bShowNumber = false;
	bPrintOne = false;
	bLandScape = false;
	bPaperOrientation = false;
	bItaiji = false;
	bZip = false;

	bDevidePage = false;
	
	// reset sets the number of splits per sheet to 8 and turns page splitting off.
	nPagePerDai = 8;
	bCreateBook = false;
	bHeader = false;
	sHedaerInformation = string.Empty;
	rowNumber = 0;

	//印刷に関する情報
	nSingleDouble = 0;//0:Single 1:Double
	nScaleStep = 0;
	nScaleMax = 100;
	
	inputFileFormat = 0 ;

	nToji = 0;

	sParagraphStylePath = string.Empty;
	sCharacterStylePath = string.Empty;
	sLibraryPath  = string.Empty;
	offLayer = string.Empty;

	//データ配列を初期化
	for (int i = 0 ; i < maxRecord ; i++){
		// This loop covers indices 0 to 109 of each of the ten record arrays.
		recSort[i] = 0;
		recProc[i] = 0;
		recData[i] = string.Empty;
		recPara[i] = string.Empty;
		recLabel[i] = string.Empty;

		recSort1[i] = 0;
		recProc1[i] = 0;
		recData1[i] = string.Empty;
		recPara1[i] = string.Empty;
		recLabel1[i] = string.Empty;
	}
	
	labelCount = 0;
	// indLabel is cleared over its first 110 slots, and labelCount is set to 0 just before.
	for(int i = 0 ; i < maxLabel ; i++)
		indLabel[i] = string.Empty;
	
	// Each of the maxMaster (3) master names is set to an empty string, so the indexer never
	// returns null straight after reset.
	for( int i = 0 ; i < maxMaster ; i++)
		MasterName[i] = string.Empty;
	
	// Every output option is set to an empty string.
	for(int i = 0 ; i < 7 ; i ++)
		sOutputOptions[i] = string.Empty;
	
	// These fields are reset through their properties, which only assign the backing field, so the
	// effect is the same as a direct assignment.
	WaterMark = false;
	ReservedString2 = string.Empty;
	ReservedString1 = string.Empty;
	IllustratorTemplateFileName = string.Empty;
	PhotoSopTemplateFileName = string.Empty;

	Epub = false;
	InteractivePDF = false;

	doCopyItem = false;
	// The chained assignment evaluates right to left and writes 0 into all five entries.
	copyItem[0] = copyItem[1] = copyItem[2] = copyItem[3] = copyItem[4] = 0;
}//resetメソッド

public string ParagraphStylePath
{
	get{ return sParagraphStylePath; }
	set{ sParagraphStylePath = value; }
}
public string CharacterStylePath
{
	get{ return sCharacterStylePath; }
	set{ sCharacterStylePath = value; }
}
public string LibraryPath
{
	get{ return sLibraryPath; }
	set{ sLibraryPath = value; }
}

public string PhotoSopTemplateFileName
{
	get{ return sPhotoSopTemplateFileName; }
	set{ sPhotoSopTemplateFileName = value; }
}

public string IllustratorTemplateFileName
{
	get{ return sIllustratorTemplateFileName; }
	set{ sIllustratorTemplateFileName = value; }
}

public string ReservedString1
{
	get{ return sReservedString1; }
	set{ sReservedString1 = value; }
}

public string ReservedString2
{
	get{ return sReservedString2; }
	set{ sReservedString2 = value; }
}

public bool WaterMark
{
	get{ return bWaterMark; }
	set{ bWaterMark = value; }
}

public bool Epub
{
	get{ return bEpub; }
	set{ bEpub = value; }
}


public bool InteractivePDF
{
	get{ return bInteractivePDF; }
	set{ bInteractivePDF = value; }
}


/// <summary>
/// reset clears OffLayer to an empty string; the setter stores any value, null included.
/// </summary>
public string OffLayer
{
	get{ return offLayer; }
	set{ offLayer = value; }
}
}//tagDataParamクラスの定義終わり
}//end of namespace SpicyLibra
