/*
 * Shows the pictures linked to one target picture and lets the user add links to it or remove
 * them, inside a form that also carries folder-tree, search, thumbnail, printing and file-handling
 * code. A constructor loads the target picture, reads the binder's folder titles and sets up the
 * controls. In ADD mode it builds a folder tree from the binder folder; in the display modes it
 * filters the given picture list and shows it. Listing code fills the parallel sImageList arrays
 * from a folder scan or from each folder's SQLite index. DF_PictureBox_CreateDisplay packs those
 * arrays into the thumbnail (TM) arrays and lays out one box per entry in pb, and the Text
 * "Selected" on a box is the only selection state that the menu and bulk actions read. The connect
 * button writes the edited sPictureListSelected to the database in ADD mode and then closes the
 * form.
 */
#region

using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data;
using System.Data.SQLite;

#endregion

//*******************************************************//
//****  V5_FormDF_ImageSearch3_ImageConnect_List.cs  ****//
//*******************************************************//
namespace DF_FileSearch
{
    /// <summary>
    /// V5_FormDF_ImageSearch3_ImageConnect_List 関連写真のリストの作成
    /// </summary>
    public partial class V5_FormDF_ImageSearch3_ImageConnect_List : Form
    {
        #region 定数等々の設定

        /// <summary>
        /// DF_Start_SearchOperation visits only this many entries of sBaseFolderName. With the
        /// value 1, only slot 0 ever drives a search, and every folder pick or node click writes
        /// its path into that slot.
        /// </summary>
        private const int iTotalBaseNumber = 1; // 選択された最大みなしフォルダ数（１〜５）
        /// <summary>
        /// Besides sizing the search-word arrays, this value is the progress bar maximum in the
        /// tree readers and in the file copy. It is also the point at which those bars wrap back to
        /// 0 so they keep moving during long walks.
        /// </summary>
        private const int iSearchWordNumber = 100; // 検索ワード入力域数
        private const int iFileTypeNumTotal = 12; // ファイル現状数 
        /// <summary>
        /// Sizes every per-picture array as well as the pb, lb, bmp and im arrays.
        /// DF_Reset_ImageListTable points every unused order entry at the last slot, iImageNumMax -
        /// 1 = 4999, and that same reset leaves the slot empty.
        /// </summary>
        private const int iImageNumMax = 5000; // イメージ表示総数
        private const int iSearchNameNumMax = 200; // 検索ルールの最大数
        private const int iSearchTableEntryNum = 15; // 検索条件テーブルの最大数
        /// <summary>
        /// Page size of eight pictures. DF_Prepare_ImageDisplay divides the list count by it,
        /// DF_Check_Selection multiplies the page number by it, and it also sizes sFolderNameTitle,
        /// which DF_Folder_ReadDisplay fills with eight titles.
        /// </summary>
        private const int iPictureNumMax = 8; // みなしフォルダ内のイメージ表示総数（１ページ分）
        /// <summary>
        /// Length of the longer side in DF_Adjust_Image and DF_Rotate_Image. For example, a 4000 by
        /// 3000 image gets a 120 by 90 box, and a 3000 by 4000 image gets a 90 by 120 box.
        /// </summary>
        private const int iPictureSize = 120; // イメーｊ表示域サイズ
        private const int iPictureBoxNumMax = 5000; // ＰｉｃｔｕｒｅＢｏｘの最大表示個数
        private const int iCutAndPasteLenMax = 200; // カット＆ペースト（切り取り＆貼り付け）のリストの長さ
        private const int iCheckBoxColorNumMax = 6; // チェックボックスの色の数
        /// <summary>
        /// Capacity of sImageListSelected and sImageListSelectedTM, which
        /// DF_ImageListSelected_Create fills from the boxes marked "Selected".
        /// </summary>
        private const int iImageSelectedNumMax = 500; // 選択された写真数の最大数
        private const int iTotalNumberImageDisplayedMax = 7000; // 表示された写真数の最大数
        /// <summary>
        /// Number of record fields that DF_PictureBox_MouseEnter copies from
        /// dataFile.sSQLiteDataList before building the keyword text for the tooltip.
        /// </summary>
        private const int iSQLiteEntryNumMax = 68; // ＳＱＬｉｔｅのレコード数
        /// <summary>
        /// The iSQLitePosition constants are column ordinals. DF_Display_FilesInDB passes them to
        /// reader.GetValue on rows of "Select * from FileInfo", and the tooltip code uses them as
        /// indexes into dataFile.sSQLiteDataList. They must follow the column order of that table.
        /// </summary>
        private const int iSQLitePositionID = 0;
        private const int iSQLitePositionFolderName = 1;
        private const int iSQLitePositionFileName = 2;
        private const int iSQLitePositionKWSet = 3;
        private const int iSQLitePositionKW1 = 4;
        private const int iSQLitePositionKW2 = 5;
        private const int iSQLitePositionKW3 = 6;
        private const int iSQLitePositionKW4 = 7;
        private const int iSQLitePositionColor = 8;
        private const int iSQLitePositionKeyInput = 19;
        private const int iSQLitePositionOriginalFileName = 20;
        private const int iSQLitePositionUserName = 21;
        private const int iSQLitePositionPCName = 22;
        private const int iSQLitePositionPictureDate = 23;
        private const int iSQLitePositionPictureTime = 24;
        private const int iSQLitePositionCameraMaker = 25;
        private const int iSQLitePositionCameraType = 26;
        private const int iSQLitePositionFileConnect0 = 27;
        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;
        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 41;
        private const int iSQLitePositionKWMTableName = 42;
        private const int iSQLitePositionKWMTitle1 = 43;
        private const int iSQLitePositionKWM1 = 44;
        private const int iSQLitePositionKWMTitle2 = 45;
        private const int iSQLitePositionKWM2 = 46;
        private const int iSQLitePositionKWMTitle3 = 47;
        private const int iSQLitePositionKWM3 = 48;
        private const int iSQLitePositionKWMTitle4 = 49;
        private const int iSQLitePositionKWM4 = 50;
        private const int iSQLitePositionKWMTitle5 = 51;
        private const int iSQLitePositionKWM5 = 52;
        private const int iSQLitePositionKWMTitle6 = 53;
        private const int iSQLitePositionKWM6 = 54;
        private const int iSQLitePositionKWSSetName = 55;
        private const int iSQLitePositionKWSTitle1 = 56;
        private const int iSQLitePositionKWS1 = 57;
        private const int iSQLitePositionKWSTitle2 = 58;
        private const int iSQLitePositionKWS2 = 59;
        private const int iSQLitePositionKWSTitle3 = 60;
        private const int iSQLitePositionKWS3 = 61;
        private const int iSQLitePositionKWSTitle4 = 62;
        private const int iSQLitePositionKWS4 = 63;
        private const int iSQLitePositionKWSTitle5 = 64;
        private const int iSQLitePositionKWS5 = 65;
        private const int iSQLitePositionKWSTitle6 = 66;
        private const int iSQLitePositionKWS6 = 67;
        private const int iSQLitePositionMigrationDate = 68;
        private const int iSQLitePositionMigrationTime = 69;
        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 71;
        private const int iSQLitePositionPictureTakenDate = 72;
        private const int iSQLitePositionPictureTakenTime = 73;
        /// <summary>
        /// Slot count of sPictureListSelected. The constructors put the marker "END" in the last
        /// slot, index 10, and DF_PictureConnect_AddToList stops appending once the count reaches
        /// this value.
        /// </summary>
        private const int iPictureConnectNumMax = 11; // 関連写真の最大数（写真の名前が格納されているフィールド）

        #endregion

        #region 変数

        /// <summary>
        /// Passed to DF_SetFileTypeMask, which fills or clears the extension strings for one file
        /// type. AllType only toggles bFileTypeAll, and Other has no branch there, so passing it
        /// changes nothing.
        /// </summary>
        public enum DF_FileType
        {
            Word = 0,
            Excel = 1,
            PowerPoint = 2,
            Image = 3,
            PDF = 4,
            CSV = 5,
            HTML = 6,
            Exe = 7,
            Dll = 8,
            FX = 9,
            Other = 10,
            AllType = 11
        }

        /// <summary>
        /// Folder paths to search. DF_Start_SearchOperation runs only for non-empty entries below
        /// iTotalBaseNumber, and both the folder dialog and a tree-node click write slot 0.
        /// </summary>
        private string[] sBaseFolderName = { "", "", "", "", "" };
        private string[] sSearchWordCSV = new string[iSearchWordNumber];
        private string[] sSearchWordInput = new string[iSearchWordNumber];
        private string[] sSearchColorInput = new string[iSearchWordNumber];
        private string[] sSearchFileTypeInput = new string[iSearchWordNumber];
        private string[] sSearchFileNameInput = new string[iSearchWordNumber];
        private string sExecFolderName = "";
        private string sFormDFFStoreName = "";
        private string sSelectedImageNameFull = "";
        private string sBaseFolderName_Original = "";
        private string sSearchWordInputRaw = "";
        private string sSearchWordInputRawOriginal = "";
        private string sSearchColorInputRaw = "";
        private string sSearchColorInputRawOriginal = "";
        private string sSearchFileTypeInputRaw = "";
        private string sSearchFileNameInputRaw = "";
        private bool bFormDFFSComplete = false;
        private int iSearchFileTypeInputNum = 0;
        /// <summary>
        /// True when a date criterion takes part in filtering. It is set from the search table's
        /// date-search field, where the value "NONE" turns it off and any other value turns it on.
        /// </summary>
        private bool bDateSearch = false;
        private int iDateSearchType = 0; // 作成日＝０、更新日＝１、アクセス＝２
        private int iDateSearchTimeType = 0; // 前＝０、後＝１、範囲＝２、指定＝３、１週間＝４、指定日付以降＝５
        /// <summary>
        /// Date bounds as numbers built from year * 10000 + month * 100 + day, so that numeric
        /// comparison in DF_Display_FilesInDB orders them by calendar day. Table text that cannot
        /// be parsed becomes 0.
        /// </summary>
        private long lDate1 = 0;
        private long lDate2 = 0;
        public string sCSVLine = "";
        public string sCSVLineAll = "";
        private string sTopFolderFull = "";
        private string sTopURLBase = "";
        private string sFolderName = "";
        public string sNodeSelectedFull = "";
        /// <summary>
        /// Public result that the caller can read after the form closes. It is "SELECTED" once a
        /// folder was chosen or searched, and "UPDATE" when the connect button closed the form.
        /// </summary>
        public string sBackCheck = "NONE";
        public string sRuleSelected = "NON";
        private int iTotalBaseEntry = 0;
        public string sTopFolderRuleFull = "";
        private System.Collections.ArrayList alBaseEntry = new System.Collections.ArrayList();
        private bool bFileTypeImage = true;
        private string sExtensionWord1 = "doc";
        private string sExtensionWord2 = "docx";
        private string sExtensionWord3 = "docm";
        private string sExtensionWord4 = "dot";
        private string sExtensionWord5 = "dotx";
        private string sExtensionWord6 = "dotm";
        private string sExtensionWord7 = "txt";
        private string sExtensionWord8 = "rtf";
        private string sExtensionExcel1 = "xls";
        private string sExtensionExcel2 = "xlsx";
        private string sExtensionExcel3 = "xlsm";
        private string sExtensionExcel4 = "xlt";
        private string sExtensionExcel5 = "xltx";
        private string sExtensionExcel6 = "xltm";
        private string sExtensionPP1 = "ppt";
        private string sExtensionPP2 = "pptx";
        private string sExtensionPP3 = "pptm";
        private string sExtensionPP4 = "pot";
        private string sExtensionPP5 = "potx";
        private string sExtensionPP6 = "potm";
        private string sExtensionPP7 = "pps";
        private string sExtensionPP8 = "ppsx";
        private string sExtensionPP9 = "ppsm";
        private string sExtensionImage1 = "bmp";
        private string sExtensionImage2 = "jpg";
        private string sExtensionImage3 = "tif";
        private string sExtensionImage4 = "ico";
        private string sExtensionImage5 = "gif";
        private string sExtensionImage6 = "png";
        private string sExtensionImage7 = "wmf";
        private string sExtensionPDF = "pdf";
        private string sExtensionCSV = "csv";
        private string sExtensionFX = "xdw";
        private string sExtensionHTML1 = "";
        private string sExtensionHTML2 = "";
        private string sExtensionHTML3 = "";
        private string sExtensionHTML4 = "";
        private string sExtensionHTML5 = "";
        private string sExtensionHTML6 = "";
        private string sExtensionEXE = "";
        private string sExtensionDll = "";
        private bool bFileTypeWord = false;
        private bool bFileTypeExcel = false;
        private bool bFileTypePowerPoint = false;
        private bool bFileTypeHTML = false;
        private bool bFileTypePDF = false;
        private bool bFileTypeFX = false;
        private bool bFileTypeCSV = false;
        private bool bFileTypeExe = false;
        private bool bFileTypeDll = false;
        private bool bFileTypeOther = false;
        private bool bFileTypeAll = false;
        private bool bInitialDisplay = false;
        private bool bDisplayAllFolder = false;
        private bool bImageSize = false;
        private int iOperationType = 2;
        private string sFolderBrowserSelected = "";
        private string sImageSize = "ACTUAL";
        private string sRuleName = "";
        /// <summary>
        /// Count of filled list positions in the sImageList arrays. The scan and database listing
        /// use it as the append position, so it must be reset to 0 before each new listing.
        /// </summary>
        public int iFileSelectedNum = 0;
        public int iFileSelectedNumTM = 0;
        private int iPageNumMax = 0; // 総ページ数
        private int iPageNum = 0; // 表示ページ番号
        private string sOperationContextMenu = "FILE";
        /// <summary>
        /// The box the mouse last entered or clicked. The context-menu handler highlights it, while
        /// the menu actions themselves work on sSelectedImageNameFull, which the same mouse events
        /// set.
        /// </summary>
        private PictureBox pictureBoxSelected;
        private bool bContextMenuOpen = false;
        private int iImageNum = 0; // 選択された写真の数
        private int iIndexSelected = 0; // 選択された写真の番号
        private int iSearchNameNumTotal = 0;
        /// <summary>
        /// Saved search criteria, one row per entry. Column k-1 holds INI field k, and
        /// iSearchNameNumTotal counts the filled rows, which also makes it the append position for
        /// DF_SearchTable_AddNewEntry.
        /// </summary>
        private string[,] sSearchNameList = new string[iSearchNameNumMax, iSearchTableEntryNum];
        private int iSearchNameSelectedIndex = 0;
        /// <summary>
        /// One tooltip shared by all picture boxes. Show and Hide are called with the box under the
        /// mouse, so only one picture's text is visible at a time.
        /// </summary>
        private ToolTip pbTp = new ToolTip();
        /// <summary>
        /// Tooltip position relative to the box, updated by DF_PictureBox_MouseMove while tooltips
        /// are on.
        /// </summary>
        private Point pMousePoint = new Point();
        private int iPictureBoxNum = 0;
        private int iImageNumAll = 0;
        //--------------------------//
        public string[] sImageListAll = new string[iImageNumMax];
        /// <summary>
        /// These arrays and sImageListAll above are parallel and indexed by list position. The
        /// first iFileSelectedNum entries are filled by a folder scan, by a database read or by
        /// DF_Display_ConnectedPictures.
        /// </summary>
        public string[] sImageListDate = new string[iImageNumMax];
        public string[] sImageListName = new string[iImageNumMax];
        public string[] sImageListCSVData = new string[iImageNumMax];
        public string[] sImageListCSVExplanation = new string[iImageNumMax];
        public string[] sImageListSelect = new string[iImageNumMax];
        public string[] sImageListRotation = new string[iImageNumMax];
        /// <summary>
        /// Display order: entry k of the list shows the picture stored at position
        /// iImageListIndex[k]. iImageListIndexOrg keeps the unsorted order so DF_Sort_FileList can
        /// restore it before each sort.
        /// </summary>
        public int[] iImageListIndex = new int[iImageNumMax];
        public int[] iImageListIndexOrg = new int[iImageNumMax];
        /// <summary>
        /// TM arrays are packed copies built by DF_Copy_ImageListAll_ToTM, with sImageListAllTM
        /// holding thumbnail paths and iFileSelectedNumTM counting them. pb[i] shows
        /// sImageListAllTM[iImageListIndexTM[i]], and the original file is recovered by converting
        /// that path back.
        /// </summary>
        public string[] sImageListAllTM = new string[iImageNumMax];
        public string[] sImageListDateTM = new string[iImageNumMax];
        public string[] sImageListNameTM = new string[iImageNumMax];
        public int[] iImageListIndexTM = new int[iImageNumMax];
        public int[] iImageListIndexOrgTM = new int[iImageNumMax];
        public string[] sImageListSort = new string[iImageNumMax];
        public string[] sImageListSortTM = new string[iImageNumMax];
        public string[] sImageListAllCopy = new string[iImageNumMax];
        public string[] sImageListDateCopy = new string[iImageNumMax];
        public string[] sImageListNameCopy = new string[iImageNumMax];
        public string[] sImageListCSVDataCopy = new string[iImageNumMax];
        public string[] sImageListCSVExplanationCopy = new string[iImageNumMax];
        public string[] sImageListSelectCopy = new string[iImageNumMax];
        private bool bPictureCheck = true; // 表示データリストの編集を中止する
        private int iPageSizeActualW;
        private int iPageSizeActualH;
        private string sOperation = "NONE";
        public string sCSVFileNameFull = "";
        public string sCSVLineHeader = "";
        public string sCSVLineData = "";
        public string sCSVLineExplanation = "";
        public string sCSVUpdateMode = "NONE";
        public string sDeleteCheck = "NONE";
        private string sOperationSelect = "NONE";
        private string sCSVExist = "NONE";
        private int iScrollBarShiftH = 0;
        private int iScrollBarShiftV = 0;
        private string sSearchOption = "OR";
        private string sDisplayCheckFull = "NONE";
        private string sPrintImageNameFull0 = "";
        private string sPrintImageNameFull1 = "";
        private string sPrintImageNameFull2 = "";
        private string sPrintImageNameFull3 = "";
        private string sPrintImageNameFull4 = "";
        private string sPrintImageNameFull5 = "";
        private string sPrintImageNameFull6 = "";
        private string sPrintImageNameFull7 = "";
        //---------------------------------------------------//
        public int iPrintPage = 0; // 印刷ページ番号
        public int iPrintPageMax = 0; // 総印刷ページ数
        public int iPrintPageLine = 0; // 印刷一列の個数（８個が上限）
        public int iPrintImageIndex = 0; // 印刷される写真の番号
        //---------------------------------------------------//
        private string sRuleTopFolderNameFull = "";
        private string sSearchTableName = "";
        private int iSearchTableNumberDays = 0;
        private string sSearchTableType = "OR";
        private string sSearchTableWord = "";
        private string sSearchTableColor = "";
        private string sSearchTableDateSearch = "";
        private string sSearchTableDateType = "";
        private string sSearchTableDatePeriod = "";
        private string sSearchTableDate1 = "";
        private string sSearchTableDate2 = "";
        private string sSearchTableRuleFolder = "";
        private string sSearchTableData = "";
        private string sFileImage = "IMAGE";
        /// <summary>
        /// Print settings kept between calls: DF_Print_ImageFullSize fills the orientation, paper
        /// size and scale factors, and DF_Print_ImageFull passes them to dataFile when a page is
        /// drawn.
        /// </summary>
        private bool bPrintOrientation = false;
        private double dPageSizeFactorW;
        private double dPageSizeFactorH;
        private System.Drawing.Printing.PaperSize psPaperSize = new System.Drawing.Printing.PaperSize();
        private System.Drawing.Printing.PageSettings psPageSetting = new System.Drawing.Printing.PageSettings();
        /// <summary>
        /// Rotation value of the picture currently being laid out in DF_PictureBox_CreateDisplay.
        /// "R90" and "L90" turn the image a quarter turn; other values leave it as it is.
        /// </summary>
        public string sImageRotation = "NONE";
        private string sFileNameWITH = "WITH";
        private string sSearchStop = "NONE";
        /// <summary>
        /// Gate for the picture tooltips. Only "DISPLAY" lets DF_PictureBox_MouseEnter show the
        /// text and MouseMove record the position; the tooltip check box switches it between
        /// "DISPLAY" and "NONE".
        /// </summary>
        public string sToolTipDisplay = "NONE";
        private string sPreviousFolder = "";
        private string sOperationCurrent = "";
        /// <summary>
        /// Set from the constructors' toolTipDisplay argument. "MIGRATION" and "FAX" let
        /// DFBaseNameTree_Click open the folder dialog, and "MIGRATION" lets
        /// DF_PictureBox_Migration open its dialog.
        /// </summary>
        private string sImageMigration = "NONE";
        private string sNextedSearchOperation = "NEW";
        private string sPrintImageFullSizeNameFull = "";
        private string sRuleType = "Full";
        private string sCopyDelete = "COPY";
        /// <summary>
        /// Cut list filled by DF_PictureBox_RetrieveSelectedFiles. [i,0] holds the file name and
        /// [i,1] its folder, and iCutAndPasteLen counts the rows that DF_PictureBox_CopyFiles reads
        /// back.
        /// </summary>
        private string[,] sCutAndPasteFileName = new string[iCutAndPasteLenMax, 2];
        private int iCutAndPasteLen = 0;
        private bool bCutAndPaste = false;
        private bool bColorCheck = false;
        /// <summary>
        /// Label color per list position, which DF_PictureBox_MouseClick looks up to restore when a
        /// picture is deselected.
        /// </summary>
        private System.Drawing.Color[] cOriginalLabelColor = new System.Drawing.Color[iImageNumMax];
        private string sColorSelection = "0";
        private string sAccessCategory = "";
        private bool bDisplayAllSubfolders = false;
        private string[] sImageListSelected = new string[iImageSelectedNumMax];
        private string[] sImageListSelectedTM = new string[iImageSelectedNumMax];
        public string sSearchTarget = "FileName";
        private int iImageListSelectedNum = 0;
        private bool bSearchStart = false;
        /// <summary>
        /// Chooses the listing path in DF_Start_SearchOperation. "SQL" reads each folder's index
        /// database, and "CSV" scans the folder's files directly; DFBaseNameTree_Click switches it
        /// to "CSV".
        /// </summary>
        private string sCSVOrSQL = "SQL";
        private int iTotalNumberImageDisplayed = 0;
        private string sThumbnailStop = "NONE";
        /// <summary>
        /// Set by the select-all button and cleared by the select-none button. While it is set, the
        /// context menu falls back to the first picture in display order when no box has been
        /// entered.
        /// </summary>
        private bool bSelectAll = false;
        public string sSingleRule = "MULTIPLE";
        /// <summary>
        /// Related-picture list being edited. Empty strings mark unused slots, and the constructors
        /// keep slot 10 as "END".
        /// </summary>
        public string[] sPictureListSelected = new string[iPictureConnectNumMax];
        /// <summary>
        /// Append position in DF_PictureConnect_AddToList, and the count passed to the database
        /// write in ADD mode.
        /// </summary>
        private int iPictureConnectSelectedNum = 0;
        public string sMyRuleTopFolderFull = "";
        private string sPictureNameTarget = "";
        /// <summary>
        /// Public flag that turns true once the related list has been added to or trimmed.
        /// </summary>
        public bool bPictureConnectEdit = false;
        private string[] sFolderNameTitle = new string[iPictureNumMax];
        private string sFormSizeInitialCheck = "START";
        private string sFormSizeChanged = "NONE";
        /// <summary>
        /// Sizes recorded at activation and compared on each resize, so the split container grows
        /// or shrinks by the same amount as the form.
        /// </summary>
        private int iFormWidthInitial = 0;
        private int iFormHeightInitial = 0;
        private int iFormWidthCurrent = 0;
        private int iFormHeightCurrent = 0;
        private int iContainerWidthInitial = 0;
        private int iContainerHeightInitial = 0;
        #endregion

        #region 画像表示用の変数

        /// <summary>
        /// Layout cell for one picture. Each box starts 200 by 200, columns step by the width plus
        /// 10, and rows step by the height plus 40.
        /// </summary>
        private int iPictureBoxWidth = 200;
        private int iPictureBoxHeight = 200;
        /// <summary>
        /// Number of boxes per row in DF_PictureBox_CreateDisplay before the layout wraps to a new
        /// row.
        /// </summary>
        private int iLineNumMax = 5;
        /// <summary>
        /// Start positions: ptStart and pt are for picture boxes, ptLStart and ptL for the color
        /// markers. DF_PictureBox_CreateDisplay resets all four before every layout, so earlier
        /// layouts do not shift the next one.
        /// </summary>
        private System.Drawing.Point ptStart = new System.Drawing.Point(10, 30);
        private System.Drawing.Point pt = new System.Drawing.Point(10, 30);
        private System.Drawing.Point ptLStart = new System.Drawing.Point(10, 10);
        private System.Drawing.Point ptL = new System.Drawing.Point(10, 10);
        /// <summary>
        /// Picture boxes by TM position. A box counts as selected only while its Text is
        /// "Selected", which the select buttons, clicks and context menu set, and which every bulk
        /// action reads.
        /// </summary>
        private System.Windows.Forms.PictureBox[] pb = new System.Windows.Forms.PictureBox[iImageNumMax];
        /// <summary>
        /// Small boxes that show each picture's color marker, kept at the same index as its pb box.
        /// </summary>
        private System.Windows.Forms.PictureBox[] lb = new System.Windows.Forms.PictureBox[iImageNumMax];
        private System.Drawing.Bitmap[] bmp = new System.Drawing.Bitmap[iImageNumMax];
        private System.Drawing.Image[] im = new System.Drawing.Image[iImageNumMax];
        /// <summary>
        /// Becomes "DISPOSE" after the first search display. DF_NodeSelected and
        /// DF_Update_DisplayArea then dispose the previous iPictureDisplayed boxes before listing
        /// again.
        /// </summary>
        private string sDispose = "NONE";
        /// <summary>
        /// Helper that does the file, thumbnail-name, CSV and SQLite work. Its sSQLiteDataList and
        /// CSV.sCSVLineData fields carry the results of the last read, so they must be read right
        /// after the call that fills them.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// Number of pb entries created by the last DF_PictureBox_CreateDisplay, one per TM
        /// position, and the bound of the dispose loops.
        /// </summary>
        private int iPictureDisplayed = 0;
        private ToolTip cbTp = new System.Windows.Forms.ToolTip();
        private string sMigrationFolderName = "";
        #endregion

        #region コンストラクター

        /// <summary>
        /// V5_FormDF_ImageSearch3_ImageConnect_List 関連写真のリストの作成
        /// </summary>
        public V5_FormDF_ImageSearch3_ImageConnect_List()
        {

            // This constructor only builds the controls. No target picture, binder folder or list
            // is set, so the form opens empty.
            InitializeComponent();
        }

        /// <summary>
        /// V5_FormDF_ImageSearch3_ImageConnect_List 関連写真のリストの作成
        /// </summary>
        public V5_FormDF_ImageSearch3_ImageConnect_List(string operation, string toolTipDisplay, string fileName, string ruleTopFolderName, string ruleName)
        {
            InitializeComponent();
            labelDescription.Text = "・　関連写真の一覧です。（マウス右クリックでメニュが開きます。）";
            // Must be set before DF_Folder_ReadDisplay, which reads the folder titles from this
            // binder folder.
            sRuleTopFolderNameFull = ruleTopFolderName;
            DF_Folder_ReadDisplay();
            treeViewBase.Size = new System.Drawing.Size(10, 431);
            // Slot 10 holds "END". DF_PictureConnect_AddToList fills the list from slot 0 because
            // the count starts at 0 in this constructor.
            sPictureListSelected[10] = "END";
            sOperation = operation;
            labelRuleName.Text = "[バインダー名] : " + ruleName;
            // The connect button stays hidden until DF_PictureConnect_AddToList puts at least one
            // picture into the list.
            buttonPictureConnect.Visible = false;
            buttonBack.Select();
            // The picture whose related list is edited. The ADD-mode database write in
            // DF_Button_Clicked uses this name as the target.
            sPictureNameTarget = fileName;
            try
            {
                // Reads the target picture through a stream and copies it into a new Bitmap, so
                // the stream and the decoded image can be released while the box keeps its own
                // copy. Any failure, such as a missing or unreadable file, is swallowed and leaves
                // the preview empty.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                System.Drawing.Image imgTemp = System.Drawing.Image.FromStream(fs);
                pictureBoxTarget.Image = new Bitmap(imgTemp);
                imgTemp.Dispose();
                pictureBoxTarget.SizeMode = PictureBoxSizeMode.Zoom;
                // The rotation stored for the target in the database is applied to the preview.
                // "R90" turns it clockwise, "L90" turns it 270 degrees clockwise, and any other
                // value leaves it as loaded.
                string rotation = dataFile.DF_SQLDataFile_GetRotationValue(fileName);
                if (rotation == "R90")
                {
                    pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (rotation == "L90")
                {
                    pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                fs.Close(); fs.Dispose();
            }
            catch { }

            // The toolTipDisplay argument is kept in sImageMigration, which DFBaseNameTree_Click
            // and DF_PictureBox_Migration test. The check below reads sToolTipDisplay, which keeps
            // its own value.
            sImageMigration = toolTipDisplay;
            sOperation = operation;
            if (sToolTipDisplay == "DISPLAY")
            {
                checkBoxTTDisplay.Checked = true;
            }
            DF_Set_PictureBoxToolTip();
            labelShiori.Text = "";
            bDateSearch = false;
            iDateSearchType = 0;
            iDateSearchTimeType = 0; // 前＝０、後＝１、範囲＝２、指定＝３、１週間＝４、指定日付以降＝５
            this.StartPosition = FormStartPosition.CenterScreen;
            // Sets sExecFolderName, which DF_Install_ImageList and the placeholder image paths are
            // built from, so it must run before them.
            DFReadIniFile();
            // ファイル検索対象の初期化（MS-Officeすべて、画像、PDF、CSV等々）
            FormDF_SetFileTypeMasks();
            treeViewBase.ContextMenuStrip = DFContextMenuStripTree;
            this.splitContainer.ContextMenuStrip = DFContextMenuStrip;
            // Makes the split container, rule label, tree and progress bar visible.
            DF_Start_Simple("START-FULL");
            ReadIni Reg = new ReadIni();
            string f = "";
            if (f != null)
            {
                if (f.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = f;
                }
            }
            DF_Install_ImageList(); // ツリービューにイメージリストを割り当てる
            DF_Set_ToolTip(); // ツールチップの初期化
            // ADD mode relabels the back button as cancel, shows the binder folder, and builds the
            // folder tree through DF_Set_TopFolderBaseBase. That call shows a message window while
            // it reads the folders.
            if (operation == "ADD")
            {
                this.labelDescription.Text = "・　関連写真の一覧です。（マウス右クリックでメニュが開きます。）";
                this.buttonBack.Text = "キャンセル";
                labelFolderName.Text = "[保存場所] : " + ruleTopFolderName;
                // DF_Set_TopFolderBaseBase derives the tree root and base path from this value, so
                // it must be set first.
                sTopFolderFull = ruleTopFolderName;
                DF_Set_TopFolderBaseBase();
            }
        }

        /// <summary>
        /// V5_FormDF_ImageSearch3_ImageConnect_List 関連写真のリストの作成
        /// </summary>
        public V5_FormDF_ImageSearch3_ImageConnect_List(string operation, string toolTipDisplay,
            string fileName, string ruleTopFolderName, string ruleName,
            string[] pictureList, int pictureCount)
        {
            InitializeComponent();
            labelDescription.Text = "・　関連写真の一覧です。（マウス右クリックでメニュが開きます。）";
            sRuleTopFolderNameFull = ruleTopFolderName;
            DF_Folder_ReadDisplay();
            treeViewBase.Size = new System.Drawing.Size(10, 431);
            sPictureListSelected[10] = "END";
            sOperation = operation;
            labelRuleName.Text = "[バインダー名] : " + ruleName;
            // Unlike the ADD constructor, this one hides the progress bar and does not call
            // DF_Start_Simple, so the container keeps its designer visibility.
            progressBar.Visible = false;
            buttonBack.Select();
            sPictureNameTarget = fileName;
            // Loads the target the same way as the other constructor: the stream's image is copied
            // into a new Bitmap, and any failure leaves the preview empty.
            FileStream fs;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                System.Drawing.Image imgTemp = System.Drawing.Image.FromStream(fs);
                pictureBoxTarget.Image = new Bitmap(imgTemp);
                imgTemp.Dispose();
                pictureBoxTarget.SizeMode = PictureBoxSizeMode.Zoom;
                string rotation = dataFile.DF_SQLDataFile_GetRotationValue(fileName);
                if (rotation == "R90")
                {
                    pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (rotation == "L90")
                {
                    pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                fs.Close(); fs.Dispose();
            }
            catch { }
            sImageMigration = toolTipDisplay;
            sOperation = operation;
            if (sToolTipDisplay == "DISPLAY")
            {
                checkBoxTTDisplay.Checked = true;
            }
            DF_Set_PictureBoxToolTip();
            labelShiori.Text = "";
            bDateSearch = false;
            iDateSearchType = 0;
            iDateSearchTimeType = 0; // 前＝０、後＝１、範囲＝２、指定＝３、１週間＝４、指定日付以降＝５
            this.StartPosition = FormStartPosition.CenterScreen;
            DFReadIniFile();
            // ファイル検索対象の初期化（MS-Officeすべて、画像、PDF、CSV等々）
            FormDF_SetFileTypeMasks();
            treeViewBase.ContextMenuStrip = DFContextMenuStripTree;
            this.splitContainer.ContextMenuStrip = DFContextMenuStrip;
            ReadIni Reg = new ReadIni();
            string f = "";
            if (f != null)
            {
                if (f.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = f;
                }
            }
            DF_Install_ImageList(); // ツリービューにイメージリストを割り当てる
            DF_Set_ToolTip(); // ツールチップの初期化
            int num = 0;
            // The caller's count becomes the append position for later additions, while num below
            // counts only the pictures that pass the picture check.
            iPictureConnectSelectedNum = pictureCount;
            // Clears slots 0 to 9 and leaves slot 10 for the "END" marker.
            for (int i = 0; i < iPictureConnectNumMax - 1; i++)
            {
                sPictureListSelected[i] = "";
            }
            // Reads pictureList[0] to pictureList[9] whatever pictureCount says, so the caller's
            // array needs at least ten non-null entries. Names that fail DF_Check_PictureFile are
            // dropped, and the rest are packed from slot 0. Example: if only the first and third
            // of the ten pass, they land in slots 0 and 1 and num is 2.
            for (int i = 0; i < iPictureConnectNumMax - 1; i++)
            {
                if (dataFile.DF_Check_PictureFile(pictureList[i]))
                {
                    sPictureListSelected[num++] = pictureList[i];
                }
            }
            // ADD shows nothing yet. DISPLAY-DELETE keeps the connect button so removals can be
            // confirmed, and DISPLAY-ONLY hides it; both display modes show the packed list.
            if (operation == "ADD")
            {
            }
            else if (operation == "DISPLAY-DELETE")
            {
                this.labelDescription.Text = "・　関連写真の一覧です。（マウス右クリックでメニュが開きます。）";
                this.buttonPictureConnect.Text = "関連写真リストの更新";
                labelFolderName.Text = "[写真名] : " + fileName;
                // num is the packed count, so only the pictures that passed the check are
                // displayed.
                DF_Display_ConnectedPictures(sPictureListSelected, num);
            }
            else if (operation == "DISPLAY-ONLY")
            {
                this.labelDescription.Text = "・　関連写真の一覧です。（マウス右クリックでメニュが開きます。）";
                this.buttonPictureConnect.Visible = false;
                labelFolderName.Text = "[写真名] : " + fileName;
                DF_Display_ConnectedPictures(sPictureListSelected, num);
            }
        }
        #endregion

        #region 初期化関連

        /// <summary>
        /// コントロールの非活性化（処理なし）
        /// </summary>
        public void DF_Deactivate_PictureBox()
        {
        }

        /// <summary>
        /// 表示モードに応じたコントロールの表示切替
        /// </summary>
        public void DF_Start_Simple(string operation)
        {
            // "START-SIMPLE" hides the listing controls. "START-FULL" shows the container, tree
            // and progress bar. "START-TREE" shows the select buttons and, for SQL listings only,
            // the tooltip check box, since the tooltips read database records. Any other string
            // changes nothing.
            if (operation == "START-SIMPLE")
            {
                splitContainer.Visible = false;
                labelRuleName.Visible = false;
                treeViewBase.Visible = false;
                buttonSelectAll.Visible = false;
                buttonSelectNO.Visible = false;
                checkBoxTTDisplay.Visible = false;
            }
            else if (operation == "START-FULL")
            {
                splitContainer.Visible = true;
                labelRuleName.Visible = true;
                treeViewBase.Visible = true;
                progressBar.Visible = true;
            }
            else if (operation == "START-TREE")
            {
                // Marks the full display as shown, so DF_SearchTable_Display and
                // DF_SearchTable_Edit call "START-TREE" only once.
                sDisplayCheckFull = "FULL";
                buttonSelectAll.Visible = true;
                buttonSelectNO.Visible = true;
                if (sCSVOrSQL == "CSV")
                {
                    checkBoxTTDisplay.Visible = false;
                }
                else if (sCSVOrSQL == "SQL")
                {
                    checkBoxTTDisplay.Visible = true;
                }
                DF_ShioriDisplay();
            }
        }

        /// <summary>
        /// ツリービューに割り当てるイメージリストの初期化を行っています。
        /// </summary>
        public void DF_Install_ImageList()
        {
            // Builds the tree's image list from two bitmaps in the Resources folder under the
            // program folder. A missing file is skipped, so the list may hold fewer images; tree
            // nodes use image 0.
            ImageList imageListItem = new ImageList();
            imageListItem.ImageSize = new Size(iSQLitePositionKeyInput, iSQLitePositionKeyInput);
            string folder = sExecFolderName + "\\Resources\\Folder16x16.bmp";
            string folderOpen = sExecFolderName + "\\Resources\\FileWhite16x16.bmp";
            if (File.Exists(folder))
            {
                imageListItem.Images.Add(Image.FromFile(folder));
            }
            if (File.Exists(folderOpen))
            {
                imageListItem.Images.Add(Image.FromFile(folderOpen));
            }
            treeViewBase.ImageList = imageListItem;
        }

        /// <summary>
        /// マウスツールチップの初期化ツールチップの初期化
        /// </summary>
        public void DF_Set_ToolTip()
        {
            ToolTip DF_tt = new ToolTip();
            DF_tt.ShowAlways = true;
        }

        /// <summary>
        /// 検索→ファイル種類のチェックされた内容をクラス内で利用しやすいものにしています。
        /// </summary>
        public void FormDF_SetFileTypeMasks()
        {
            // Applies the current bFileType flags. With the field defaults, only the image
            // extensions stay filled, and the Word, Excel, PowerPoint, HTML, PDF, FX, CSV, Exe and
            // Dll strings are cleared.
            DF_SetFileTypeMask(DF_FileType.Word, bFileTypeWord);
            DF_SetFileTypeMask(DF_FileType.Excel, bFileTypeExcel);
            DF_SetFileTypeMask(DF_FileType.PowerPoint, bFileTypePowerPoint);
            DF_SetFileTypeMask(DF_FileType.Image, bFileTypeImage);
            DF_SetFileTypeMask(DF_FileType.HTML, bFileTypeHTML);
            DF_SetFileTypeMask(DF_FileType.PDF, bFileTypePDF);
            DF_SetFileTypeMask(DF_FileType.FX, bFileTypeFX);
            DF_SetFileTypeMask(DF_FileType.CSV, bFileTypeCSV);
            DF_SetFileTypeMask(DF_FileType.Exe, bFileTypeExe);
            DF_SetFileTypeMask(DF_FileType.Dll, bFileTypeDll);
        }

        /// <summary>
        /// バイナリーの存在するフォルダーを取得し文字列変数に格納しています。
        /// </summary>
        public void DFReadIniFile()
        {
            ReadIni Reg = new ReadIni();
            // Application.StartupPath is the folder of the running executable. Resource paths in
            // DF_Install_ImageList and DF_PictureBox_CreateDisplay are built from it.
            sExecFolderName = Application.StartupPath;
        }
        #endregion

        #region ファイル、フォルダーの選択

        /// <summary>
        /// テキストボックスの設定（処理なし）
        /// </summary>
        /// <param name="iBoxNum"></param>
        /// <param name="sText"></param>
        public void DFSetTextBox(int iBoxNum, string sText)
        {
        }

        /// <summary>
        /// DF フォルダーブラウザの表示
        /// ＤＦフォルダーブラウザの基底パスを変更
        /// </summary>
        private void DFBaseNameTree_Click(object sender, EventArgs e)
        {
            // Switches listing to the file scan, so later searches read folders directly instead
            // of the index databases.
            sCSVOrSQL = "CSV";
            DFFolderBrowserDialog.Description = "[ DF ] 検索対象のフォルダを選択";
            sToolTipDisplay = "NONE";
            // The dialog opens only for "MIGRATION" and "FAX"; for any other value the click does
            // nothing beyond the settings above.
            if ((sImageMigration == "MIGRATION") || (sImageMigration == "FAX"))
            {
                if (sImageMigration == "MIGRATION")
                {
                    DFFolderBrowserDialog.Description = "[ DF ] 写真保存場所の選択";
                }
                else if (sImageMigration == "FAX")
                {
                    DFFolderBrowserDialog.Description = "[ DF ] 受信ファックス保存場所の選択";
                }
                DFFolderBrowserDialog.ShowNewFolderButton = false;
                // Reopens the dialog at the last folder picked while this form has been open.
                if (sFolderBrowserSelected.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
                }
                DialogResult result = DFFolderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Clearing the rule folder and rule name detaches the listing from any binder
                    // before the chosen folder becomes the base.
                    sRuleTopFolderNameFull = "";
                    sRuleName = "";
                    DF_Start_Simple("START-FULL");
                    DF_Start_Simple("START-TREE");
                    string sFolder = DFFolderBrowserDialog.SelectedPath;
                    sRuleSelected = "NON";
                    sFolderBrowserSelected = sFolder;
                    labelFolderName.Text = sFolder;
                    if (sFolderBrowserSelected.Length > 0)
                    {
                        DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
                        // レジストリを利用したフォルダーの初期表示
                        ReadIni reg = new ReadIni();
                        // Remembers the chosen folder in the settings, under separate keys for the
                        // migration and fax modes.
                        if (sImageMigration == "MIGRATION")
                        {
                            reg.ReadInitFile(202, "UPDATE", sFolder);
                        }
                        else if (sImageMigration == "FAX")
                        {
                            reg.ReadInitFile(203, "UPDATE", sFolder);
                        }
                        else
                        {
                            reg.ReadInitFile(106, "UPDATE", sFolder);
                        }
                    }
                    // The pick becomes search slot 0 and the top folder. The tree is rebuilt from
                    // it and the list tables are cleared, but no search runs until one is started.
                    sBaseFolderName[0] = sFolder;
                    sTopFolderFull = sBaseFolderName[0];
                    labelFolderName.Text = sBaseFolderName[0];
                    DFSetTextBox(1, sBaseFolderName[0]);
                    DF_Set_TopFolderBaseBase();
                    sSearchStop = "NONE";
                    DF_Reset_ImageList_and_Display();
                    DF_ShioriDisplay();
                }
            }
        }
        #endregion
        #region 数値の変更

        /// <summary>
        /// 有効フォルダーへの検索ボタンクリック時の処理を行っています。
        /// </summary>
        private void DFBaseSearchStart_Click(object sender, EventArgs e)
        {
            DF_Start_SearchOperation();
        }

        /// <summary>
        /// 有効フォルダーへの検索を行っています。
        /// </summary>
        public void DF_Start_SearchOperation()
        {
            // Resets the counters, then clears the list for each non-empty base slot and fills it
            // again. The CSV path scans the folder and then creates missing thumbnails before
            // display; the SQL path reads the index database and displays without creating
            // thumbnails. Both start from iFileSelectedNum 0, so each run replaces the list.
            alBaseEntry.Clear();
            iTotalBaseEntry = 0;
            bInitialDisplay = false;
            for (int i = 0; i < iTotalBaseNumber; i++)
            {
                if (sBaseFolderName[i].Length > 0)
                {
                    DF_Reset_ImageListTable();//初期化
                    iFileSelectedNum = 0;
                    iFileSelectedNumTM = 0;
                    if (sCSVOrSQL == "CSV")
                    {
                        DFGetBaseDirectories(sTopFolderFull);
                        DF_PictureBox_CreateDisplay("CREATE-DISPLAY");
                    }
                    else if (sCSVOrSQL == "SQL")
                    {
                        DF_Reset_ImageListTable();
                        iFileSelectedNum = 0;
                        DF_Display_FilesInDB(sTopFolderFull);
                        DF_PictureBox_CreateDisplay("");
                    }
                    // Clears any stop request so the next scan runs in full.
                    sSearchStop = "NONE";
                }
            }
            progressBar.Value = 0;
        }

        /// <summary>
        /// フォルダー内の写真を検索してリストに追加しています（必要に応じてサブフォルダーも対象）。
        /// </summary>
        public void DFGetBaseDirectories(string dirName)
        {
            // Does nothing once a stop was requested. A folder that does not exist shows a message
            // and adds nothing.
            if (sSearchStop == "NONE")
            {
                try
                {
                    if (!Directory.Exists(dirName))
                    {
                        MessageBox.Show("[DF] " + dirName + " is NOT exist.");
                    }
                    else
                    {
                        // Folders whose path contains the program's ".dfconf", ".DFThumbnail" or
                        // ".DFCSVFolder" names are not listed.
                        if ((!dirName.Contains(".dfconf")) && (!dirName.Contains(".DFThumbnail")) && (!dirName.Contains(".DFCSVFolder")))
                        {
                            iTotalBaseEntry++;


                            DirectoryInfo info = new DirectoryInfo(dirName);
                            System.IO.FileAttributes attrib = info.Attributes;
                            // A folder that is a reparse point, such as a junction or symbolic
                            // link, has its files left out.
                            if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                // ここから
                                int fNum = 0;
                                // Both arrays hold every file of the folder, and are never
                                // smaller than iImageNumMax.
                                string[] sAllFiles = Directory.GetFiles(dirName);
                                string[] fList = new string[Math.Max(iImageNumMax, sAllFiles.Length)];
                                // During a search this array is replaced by the one
                                // DF_FileSearch_Process returns; otherwise its first fNum entries
                                // are set to true below.
                                bool[] bResult = new bool[fList.Length];
                                //---ファイル名によるリストの作成（ファイル名の処理中の表示）
                                foreach (string f in sAllFiles)
                                {
                                    // Only files that pass the picture check are kept, packed from
                                    // index 0, with fNum counting them.
                                    if (dataFile.DF_Check_PictureFile(f))
                                    {
                                        fList[fNum++] = f;
                                    }
                                }
                                try
                                {
                                    // With no search started, every picture in the folder passes.
                                    // During a search, DF_FileSearch_Process decides for each file
                                    // from the words, color, date and option fields that the
                                    // search dialogs filled.
                                    if (bSearchStart)
                                    {
                                        bResult = dataFile.DF_FileSearch_Process(fList, fNum, bDateSearch,
                                            iDateSearchType, iDateSearchTimeType, lDate1, lDate2,
                                            sSearchTableType, sSearchOption, sSearchWordInputRaw, sSearchTarget, sSearchColorInputRaw, "IMAGE");
                                    }
                                    else
                                    {
                                        for (int i = 0; i < fNum; i++)
                                        {
                                            bResult[i] = true;
                                        }
                                    }
                                    for (int i = 0; i < fNum; i++)
                                    {
                                        //検索対象が該当したファイル名をFileListに追加
                                        if (bResult[i] == true)
                                        {
                                            FileInfo fInfo = new FileInfo(fList[i]);
                                            string sSize = dataFile.DF_ConvertToByte(fInfo.Length);
                                            DateTime creationTime = File.GetCreationTime(fList[i]);
                                            int iYear = creationTime.Year;
                                            int iMonth = creationTime.Month;
                                            int iDay = creationTime.Day;
                                            DateTime modifiedTime = File.GetLastWriteTime(fList[i]);
                                            int iYearModified = modifiedTime.Year;
                                            int iMonthModified = modifiedTime.Month;
                                            int iDayModified = modifiedTime.Day;
                                            string listDateTime = "";
                                            // The listed date follows the search's date type: type
                                            // 1 uses the modification time, while type 0 and every
                                            // other type, access included, use the creation time.
                                            if (iDateSearchType == 0)
                                            {
                                                listDateTime = creationTime.ToString();
                                            }
                                            else if (iDateSearchType == 1)
                                            {
                                                listDateTime = modifiedTime.ToString();
                                            }
                                            else
                                            {
                                                listDateTime = creationTime.ToString();
                                            }
                                            // Appends at iFileSelectedNum, so results from several
                                            // folders accumulate in one list in scan order, and
                                            // both order arrays start as the identity.
                                            sImageListAll[iFileSelectedNum] = fList[i];
                                            sImageListName[iFileSelectedNum] = Path.GetFileName(fList[i]);
                                            sImageListDate[iFileSelectedNum] = listDateTime;
                                            iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                            iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                                            iFileSelectedNum++;
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        // Subfolder search checks each child folder and searches it by calling
                        // this method again, so deep trees are walked depth first.
                        if (bDisplayAllSubfolders)
                        {
                            try
                            {
                                foreach (string dir in Directory.GetDirectories(dirName))
                                {
                                    try
                                    {
                                        DirectoryInfo info = new DirectoryInfo(dir);
                                        System.IO.FileAttributes attrib = info.Attributes;
                                        // Reparse points are skipped so a junction or link that
                                        // points back up the tree cannot make the recursion
                                        // revisit the same folders without end.
                                        if ((attrib & System.IO.FileAttributes.ReparsePoint) != 0)
                                        {
                                            continue;
                                        }

                                        // Skips the system volume folder, paths of 200 characters
                                        // or more, and the program's own folders.
                                        if ((!dir.Contains("System Volume Information"))
                                            && (dir.Length < 200)
                                            && (!dir.Contains(".dfconf")) && (!dir.Contains(".DFThumbnail")) && (!dir.Contains(".DFCSVFolder")))
                                        {
                                            int fCheck = 0;
                                            try
                                            {
                                                foreach (string f in Directory.GetFiles(dir))
                                                {
                                                    try
                                                    {
                                                        string fileExtension = DFGetFileExtension(f, 1);
                                                        if (dataFile.DF_Check_PictureFile(f))
                                                        {
                                                            fCheck++;
                                                        }
                                                    }
                                                    catch { }
                                                }
                                                // The bar wraps to 0 after passing 99, so it shows
                                                // activity while the tree is walked rather than a
                                                // real share of the work.
                                                if (progressBar.Value > (iSearchWordNumber - 1))
                                                {
                                                    progressBar.Value = 0;
                                                }
                                                else
                                                {
                                                    progressBar.Value = progressBar.Value + 1;
                                                }
                                                // DoEvents keeps the window responsive during the
                                                // walk, and the check that follows stops descending
                                                // when sSearchStop is "STOP".
                                                Application.DoEvents();
                                                System.Threading.Thread.Sleep(1);
                                                if (sSearchStop != "STOP")
                                                {
                                                    try
                                                    {
                                                        DFGetBaseDirectories(dir);
                                                    }
                                                    catch { }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the part of dName that follows the length of base slot 0, so dName must start
        /// with that base. For base "C:\A" and dName "C:\A\B\C" it returns "\B\C". A dName shorter
        /// than the base makes Substring throw.
        /// </summary>
        private string DF_ExtractDirNameDifference(string dName)
        {
            int iDifference = dName.Length - sBaseFolderName[0].Length;
            string dNameDifference = dName.Substring(sBaseFolderName[0].Length, iDifference);
            return dNameDifference;
        }

        /// <summary>
        /// 検索ワードを区切り文字（全角／半角スペース）で分割しています。
        /// </summary>
        public int DFReadSearchWordLine()
        {
            // Splits the trimmed raw words on full-width and ASCII spaces into sSearchWordInput
            // and returns the count. Empty entries are kept, so "cat  dog" with two spaces yields
            // "cat", "" and "dog" with a count of 3, while DFReadSearchWordColorLine drops them.
            // Blank input returns 0 and leaves the array as it was.
            sSearchWordInputRaw = sSearchWordInputRaw.TrimStart();
            sSearchWordInputRaw = sSearchWordInputRaw.TrimEnd();
            int iSSearchWordInputNum = 0;
            if (sSearchWordInputRaw.Length > 0)
            {
                char[] delimiterChars = { '　', ' ' };
                sSearchWordInput = sSearchWordInputRaw.Split(delimiterChars);
                iSSearchWordInputNum = sSearchWordInput.Length;
                for (int index = 0; index < iSSearchWordInputNum; index++)
                {
                    sSearchWordInput[index] = sSearchWordInput[index].Trim();
                }
                return iSSearchWordInputNum;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// ファイル種類のチェック時の処理を行っています。
        /// </summary>
        public bool DFCheckFileExtension(string extension)
        {
            // Lower-cases the extension and accepts it when all types are on, or when it equals
            // one of the current mask strings. DF_SetFileTypeMask fills or clears those strings,
            // so switching a type off removes its extensions from this test.
            bool dFileCheck = false;
            extension = extension.ToLower();
            if (bFileTypeAll == true)
            {
                dFileCheck = true;
            }
            else if ((extension == sExtensionWord1) || (extension == sExtensionWord2) || (extension == sExtensionWord3)
                          || (extension == sExtensionWord4) || (extension == sExtensionWord5) || (extension == sExtensionWord6)
                          || (extension == sExtensionWord7) || (extension == sExtensionWord8)
                          || (extension == sExtensionExcel1) || (extension == sExtensionExcel2) || (extension == sExtensionExcel3)
                          || (extension == sExtensionExcel4) || (extension == sExtensionExcel5) || (extension == sExtensionExcel6)
                          || (extension == sExtensionPP1) || (extension == sExtensionPP2) || (extension == sExtensionPP3)
                          || (extension == sExtensionPP4) || (extension == sExtensionPP5) || (extension == sExtensionPP6)
                          || (extension == sExtensionPP7) || (extension == sExtensionPP8) || (extension == sExtensionPP9)
                          || (extension == sExtensionImage1) || (extension == sExtensionImage2) || (extension == sExtensionImage3)
                          || (extension == sExtensionImage6)
                          || (extension == sExtensionPDF) || (extension == sExtensionCSV)
                          || (extension == sExtensionHTML1) || (extension == sExtensionHTML2) || (extension == sExtensionHTML3)
                          || (extension == sExtensionHTML4) || (extension == sExtensionHTML5) || (extension == sExtensionHTML6)
                          || (extension == sExtensionEXE) || (extension == sExtensionDll) || (extension == sExtensionFX))
            {
                dFileCheck = true;
            }
            else
            {
                // Last chance: an extension typed by the user in sSearchFileTypeInput matches
                // without regard to case.
                for (int i = 0; i < iSearchFileTypeInputNum; i++)
                {
                    if (sSearchFileTypeInput[i].ToLower() == extension)
                    {
                        dFileCheck = true;
                    }
                }
            }
            return dFileCheck;
        }

        /// <summary>
        /// ファイル名または拡張子の取得を行っています。
        /// </summary>
        public string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
        {
            // Splits the whole path on dots, so a dot in a folder name counts too. Mode 1 returns
            // the last part, or "" when there is no dot; mode 0 returns the part before it.
            // Example: "C:\p\a.b.jpg" gives "jpg" in mode 1 and "b" in mode 0, while "C:\x.y\file"
            // gives "y\file" in mode 1.
            string sFileExtention = "";
            char[] delimiterChars = { '.' };
            string[] sFileName = sFullFileName.Split(delimiterChars);
            int iSFileNameNum = 0;
            foreach (string buff in sFileName)
            {
                sFileExtention = buff;
                iSFileNameNum++;
            }
            if (iSFileNameNum < 2)
            {
                sFileExtention = "";
            }
            // In mode 0 a path without any dot is returned whole.
            if (iNameOrExtension == 0)
            {
                if (iSFileNameNum < 2)
                {
                    return sFileName[0];
                }
                else
                {
                    return sFileName[iSFileNameNum - 2];
                }
            }
            else
            {
                return sFileExtention;
            }
        }

        /// <summary>
        /// ファイル検索（処理なし）
        /// </summary>
        private void DFFileSearch_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region	コマンドラインの作成とファイルの起動およびPDFｻｰﾁｴﾝｼﾞﾝ／Acrobatの起動

        /// <summary>
        /// ファイルアクセス条件のテスト
        /// </summary>
        private bool DF_FileAccessCheck(string fName, string operation)
        {
            bool bAccess = false;
            return bAccess;
        }
        #endregion

        #region フォームのボタンの動作

        /// <summary>
        /// ツリービューで選択されたフォルダーの変更
        /// </summary>
        private void DF_RuleSelect_Clicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 戻るボタンクリック時の処理を行っています。
        /// </summary>
        private void DFBackButton_Clicked(object sender, EventArgs e)
        {
            Console.WriteLine("NON");
            Close();
        }

        /// <summary>
        /// DF検索ファイル種類の設定
        /// </summary>
        private void DF_Setup_TargetFile(object sender, EventArgs e)
        {
            // Opens the search-table editor in the mode that matches the listing path.
            // DF_SearchTable_Edit runs the search itself when the dialog completes.
            if (sCSVOrSQL == "SQL")
            {
                DF_SearchTable_Edit("SETUP");
            }
            else if (sCSVOrSQL == "CSV")
            {
                DF_SearchTable_Edit("SETUP-CSV");
            }

        }

        /// <summary>
        /// ファイル種類ごとの拡張子マスクの設定
        /// </summary>
        private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff)
        {
            // Each branch fills the extension strings of one type when OnOff is true and sets them
            // to "" when it is false. DFCheckFileExtension compares against these strings, so
            // emptying a string drops that extension from the accepted set.
            if (fileType == DF_FileType.Word)
            {
                if (OnOff == true)
                {
                    sExtensionWord1 = "doc";
                    sExtensionWord2 = "docx";
                    sExtensionWord3 = "docm";
                    sExtensionWord4 = "dot";
                    sExtensionWord5 = "dotx";
                    sExtensionWord6 = "dotm";
                    sExtensionWord7 = "txt";
                    sExtensionWord8 = "rtf";
                }
                else
                {
                    sExtensionWord1 = "";
                    sExtensionWord2 = "";
                    sExtensionWord3 = "";
                    sExtensionWord4 = "";
                    sExtensionWord5 = "";
                    sExtensionWord6 = "";
                    sExtensionWord7 = "";
                    sExtensionWord8 = "";
                }
            }
            else if (fileType == DF_FileType.Excel)
            {
                if (OnOff == true)
                {
                    sExtensionExcel1 = "xls";
                    sExtensionExcel2 = "xlsx";
                    sExtensionExcel3 = "xlsm";
                    sExtensionExcel4 = "xlt";
                    sExtensionExcel5 = "xltx";
                    sExtensionExcel6 = "xltm";
                }
                else
                {
                    sExtensionExcel1 = "";
                    sExtensionExcel2 = "";
                    sExtensionExcel3 = "";
                    sExtensionExcel4 = "";
                    sExtensionExcel5 = "";
                    sExtensionExcel6 = "";
                }
            }
            else if (fileType == DF_FileType.PowerPoint)
            {
                if (OnOff == true)
                {
                    sExtensionPP1 = "ppt";
                    sExtensionPP2 = "pptx";
                    sExtensionPP3 = "pptm";
                    sExtensionPP4 = "pot";
                    sExtensionPP5 = "potx";
                    sExtensionPP6 = "potm";
                    sExtensionPP7 = "pps";
                    sExtensionPP8 = "ppsx";
                    sExtensionPP9 = "ppsm";
                }
                else
                {
                    sExtensionPP1 = "";
                    sExtensionPP2 = "";
                    sExtensionPP3 = "";
                    sExtensionPP4 = "";
                    sExtensionPP5 = "";
                    sExtensionPP6 = "";
                    sExtensionPP7 = "";
                    sExtensionPP8 = "";
                    sExtensionPP9 = "";
                }
            }
            else if (fileType == DF_FileType.Image)
            {
                if (OnOff == true)
                {
                    sExtensionImage1 = "bmp";
                    sExtensionImage2 = "jpg";
                    sExtensionImage3 = "tif";
                    sExtensionImage4 = "ico";
                    sExtensionImage5 = "gif";
                    sExtensionImage6 = "png";
                    sExtensionImage7 = "wmf";
                }
                else
                {
                    sExtensionImage1 = "";
                    sExtensionImage2 = "";
                    sExtensionImage3 = "";
                    sExtensionImage4 = "";
                    sExtensionImage5 = "";
                    sExtensionImage6 = "";
                    sExtensionImage7 = "";
                }
            }
            else if (fileType == DF_FileType.PDF)
            {
                if (OnOff == true)
                {
                    sExtensionPDF = "pdf";
                }
                else
                {
                    sExtensionPDF = "";
                }
            }
            else if (fileType == DF_FileType.CSV)
            {
                if (OnOff == true)
                {
                    sExtensionCSV = "csv";
                }
                else
                {
                    sExtensionCSV = "";
                }
            }
            else if (fileType == DF_FileType.HTML)
            {
                if (OnOff == true)
                {
                    // The HTML extensions start empty in the field list and get values only when
                    // this branch runs with OnOff true.
                    sExtensionHTML1 = "htm";
                    sExtensionHTML2 = "html";
                    sExtensionHTML3 = "xml";
                    sExtensionHTML4 = "xps";
                    sExtensionHTML5 = "mht";
                    sExtensionHTML6 = "mhtml";
                }
                else
                {
                    sExtensionHTML1 = "";
                    sExtensionHTML2 = "";
                    sExtensionHTML3 = "";
                    sExtensionHTML4 = "";
                    sExtensionHTML5 = "";
                    sExtensionHTML6 = "";
                }
            }
            else if (fileType == DF_FileType.Exe)
            {
                if (OnOff == true)
                {
                    sExtensionEXE = "exe";
                }
                else
                {
                    sExtensionEXE = "";
                }
            }
            else if (fileType == DF_FileType.Dll)
            {
                if (OnOff == true)
                {
                    sExtensionDll = "dll";
                }
                else
                {
                    sExtensionDll = "";
                }
            }
            else if (fileType == DF_FileType.FX)
            {
                if (OnOff == true)
                {
                    sExtensionFX = "xdw";
                }
                else
                {
                    sExtensionFX = "";
                }
            }
            else if (fileType == DF_FileType.AllType)
            {
                // AllType leaves the extension strings alone and only sets the flag that makes
                // DFCheckFileExtension accept every extension.
                if (OnOff == true)
                {
                    bFileTypeAll = true;
                }
                else
                {
                    bFileTypeAll = false;
                }
            }
        }
        #endregion

        #region この画像を選択

        /// <summary>
        /// ファイル検索のシングルクリック（処理なし）
        /// </summary>
        private void DFFileSearch_SingleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DF 一連の操作処理用のキーイベント
        /// </summary>
        private void DFKeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region サムネールに関するメソッド

        /// <summary>
        /// サムネールの作成
        /// </summary>
        private void DF_Thumbnail_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DF イメージ処理のファイル名作成
        /// </summary>
        private void DF_Set_ImageFileName()
        {
        }

        #endregion

        #region マウスオーバー表示等々

        /// <summary>
        /// 写真のコンテキストメニューの作成
        /// </summary>
        private void DF_PictureBox_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt each time it opens, so its entries follow sOperation: ADD adds
            // the entry that selects pictures as related, and DISPLAY-DELETE adds the entry that
            // removes them. DF_ContextMenu_ItemClicked matches items by their exact text,
            // full-width spaces included, so a text change here must be made there too.
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("拡大表示");
            DFContextMenuStrip.Items.Add("-");//
                                              // **** 写真のその他の扱い ****//
            if (sOperation == "ADD")
            {
                DFContextMenuStrip.Items.Add("[DF] 　関連写真として選択");
                DFContextMenuStrip.Items.Add("-");//
            }
            else if (sOperation == "DISPLAY-DELETE")
            {
                DFContextMenuStrip.Items.Add("　関連写真から取り消し");
                DFContextMenuStrip.Items.Add("-");//
            }
            DFContextMenuStrip.Items.Add("　プロパティ");
            DFContextMenuStrip.Items.Add("-");//
            DFContextMenuStrip.Items.Add("メニューを閉じる");
            // Leaving Cancel false lets the freshly rebuilt menu open.
            e.Cancel = false;
        }

        /// <summary>
        /// コンテキストメニューの項目ごとの動作
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //---
            try
            {
                // Highlights pictureBoxSelected the way a click selection does, so the picture
                // under the menu counts as selected for the list actions. If no box has been
                // entered yet, the reference is null and the exception is swallowed.
                Label lb = new Label();
                int i = 0;
                for (i = 0; i < iFileSelectedNum; i++)
                {
                    if (pictureBoxSelected == pb[i])
                    {
                        break;
                    }
                }
                Padding pd = new Padding();
                pd.All = 3;
                pictureBoxSelected.Padding = pd;
                pictureBoxSelected.BorderStyle = BorderStyle.Fixed3D;
                pictureBoxSelected.BackColor = Color.Yellow;
                pictureBoxSelected.Text = "Selected";
                lb.BackColor = System.Drawing.Color.Navy;
                lb.ForeColor = System.Drawing.Color.White;
            }
            catch { }
            DFContextMenuStrip.Close();
            // After select-all with no box entered, the first picture in display order becomes the
            // current one.
            if ((sSelectedImageNameFull.Length == 0) && (bSelectAll == true))
            {
                sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[0]], "THUMBNAIL-ORIGINAL");
            }
            // Removal is handled before the existence check because it works on every selected box
            // rather than on sSelectedImageNameFull.
            if (e.ClickedItem.ToString() == "　関連写真から取り消し")
            {
                DF_PictureConnect_DeleteFromList();
            }
            else
            {
                // The viewer, properties and add-to-related actions run only if the current file
                // still exists; otherwise a message is shown.
                if (File.Exists(sSelectedImageNameFull))
                {
                    if (e.ClickedItem.ToString() == "拡大表示")
                    {
                        bImageSize = true;
                        sImageSize = "SCREEN";
                        V5_FormDF_ImageViewer frm = new V5_FormDF_ImageViewer(sSelectedImageNameFull, sExecFolderName, sImageSize, "IMAGE", sTopFolderRuleFull);
                        frm.ShowDialog();
                    }
                    else if (e.ClickedItem.ToString() == "　プロパティ")
                    {
                        FormDF_FileProperty dffp = new FormDF_FileProperty(sSelectedImageNameFull, sRuleTopFolderNameFull);
                        dffp.ShowDialog();
                    }
                    else if (e.ClickedItem.ToString() == "[DF] 　関連写真として選択")
                    {
                        // Adds every box marked "Selected", not only the one under the mouse.
                        DF_PictureConnect_AddToList();
                    }
                }
                else
                {
                    FormDF_Message frmDFM = new FormDF_Message("写真エラー", "・　選択された写真は存在しません。", "MESSAGE");
                    frmDFM.ShowDialog();
                }
            }
        }

        /// <summary>
        /// ファイル保存の操作（処理なし）
        /// </summary>
        private void DF_FileStoreOperation()
        {
        }

        /// <summary>
        /// 基底フォルダーの設定とツリービューの作成
        /// </summary>
        private void DF_Set_TopFolderBaseBase()
        {
            try
            {
                // Splits sTopFolderFull into a parent path and a folder name: "C:\Photos\Trip"
                // gives base "C:\Photos" and name "Trip". When the base comes back null, as
                // GetDirectoryName gives for a drive root, the else branch uses the text before
                // the first backslash for both, so "D:\" gives "D:". The name becomes the tree
                // root.
                sTopURLBase = Path.GetDirectoryName(sTopFolderFull);
                sTopURLBase = dataFile.DF_Remove_LastDollorSign(sTopURLBase);
                if (sTopURLBase != null)
                {
                    sFolderName = Path.GetFileName(sTopFolderFull);
                }
                else
                {
                    char[] delimiterChars = { '\\' };
                    string[] sTopURLs = sTopFolderFull.Split(delimiterChars);
                    sTopURLBase = sTopURLs[0];
                    sFolderName = sTopURLBase;
                }
                DF_Create_TreeViewTopFolder("BASE", sFolderName);
            }
            catch { }
        }

        /// <summary>
        /// ツリービューに最初のフォルダー名を挿入してツリーを作成
        /// </summary>
        private void DF_Create_TreeViewTopFolder(string select, string folderName)
        {
            // "CURRENT" leaves the tree as it is. Any other value rebuilds it from scratch with
            // folderName as the single root.
            if (select == "CURRENT")
            {
            }
            else
            {
                treeViewBase.Nodes.Clear();
                // BeginUpdate and EndUpdate hold repainting while the whole folder tree is added,
                // which can mean thousands of nodes.
                treeViewBase.BeginUpdate();
                treeViewBase.Nodes.Add(folderName);
                // sRuleType is "Full" from its declaration and nothing in this class changes it,
                // so the subfolders are read here.
                if (sRuleType == "Full")
                {
                    DF_Read_TopFolder2();
                }
                // Expanding the root shows the first level, and selecting the root makes it the
                // current node.
                treeViewBase.Nodes[0].Expand();
                treeViewBase.EndUpdate();
                treeViewBase.Nodes[0].EnsureVisible();
                treeViewBase.SelectedNode = treeViewBase.Nodes[0];
            }
        }

        /// <summary>
        /// DF＝＝ファイル検索システム
        /// TreeViewに最初のフォルダー名を挿入してtreeViewの初期化とフォルダー名の設定（１５階層まで）
        /// </summary>
        public void DF_Read_TopFolder(string select)
        {
            // index[d] holds the position, among its siblings, of the folder currently being read
            // at depth d+1 below the root, so DF_Get_TreeNode can walk from the root to the parent
            // of the next node. For Top\A\B, with A the first child and B the third, index[0] is 0
            // and index[1] is 2.
            DirectoryInfo info;
            System.IO.FileAttributes attrib;
            int[] index = new int[16];
            progressBar.Minimum = 0;
            progressBar.Maximum = iSearchWordNumber;
            progressBar.Value = 0;
            // The system volume folder and paths of 200 characters or more are skipped at this and
            // every lower level.
            if ((!sTopFolderFull.Contains("System Volume Information")) && (sTopFolderFull.Length < 200))
            {
                try
                {
                    foreach (string dir0 in Directory.GetDirectories(sTopFolderFull))
                    {
                        if ((!dir0.Contains("System Volume Information")) && (dir0.Length < 200))
                        {
                            try
                            {
                                info = new DirectoryInfo(dir0);
                                attrib = info.Attributes;
                                if ((attrib & System.IO.FileAttributes.ReparsePoint) != 0)
                                {
                                    continue;
                                }

                                // Reset for each new first-level folder so its children are
                                // counted from 0.
                                index[1] = 0;
                                string sName0;
                                sName0 = Path.GetFileName(dir0);
                                if ((sName0 != ".dfconf"))
                                {
                                    // With "CURRENT" the folders are walked and counted, but no
                                    // nodes are added.
                                    if (select != "CURRENT")
                                    {
                                        treeViewBase.Nodes[0].Nodes.Add(sName0);
                                        treeViewBase.Nodes[0].ImageIndex = 0;
                                    }
                                    foreach (string dir1 in Directory.GetDirectories(dir0))
                                    {
                                        if ((!dir1.Contains("System Volume Information")) && (dir1.Length < 200))
                                        {
                                            try
                                            {
                                                info = new DirectoryInfo(dir1);
                                                attrib = info.Attributes;
                                                if ((attrib & System.IO.FileAttributes.ReparsePoint) != 0)
                                                {
                                                    continue;
                                                }

                                                if (progressBar.Value < iSearchWordNumber)
                                                {
                                                    progressBar.Value = progressBar.Value + 1;
                                                }
                                                else
                                                {
                                                    progressBar.Value = 0;
                                                }
                                                index[2] = 0;
                                                string sName1;
                                                sName1 = Path.GetFileName(dir1);
                                                if ((sName1 != ".dfconf"))
                                                {
                                                    if (select != "CURRENT")
                                                    {
                                                        // With count 1, DF_Get_TreeNode returns
                                                        // root.Nodes[index[0]], the node of dir0 added
                                                        // above.
                                                        TreeNode node = DF_Get_TreeNode(treeViewBase.Nodes[0], index, 1);
                                                        node.Nodes.Add(sName1);
                                                        node.ImageIndex = 0;
                                                    }
                                                    // Deeper levels are read by
                                                    // DF_Read_TopFolder_SubLevel starting at level 2. An
                                                    // exception there propagates to the catch around
                                                    // this folder and ends that branch.
                                                    DF_Read_TopFolder_SubLevel(dir1, select, index, 2);
                                                    index[1]++;
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                    // index[0] advances only for folders that got a node, which
                                    // keeps it equal to the position of that node.
                                    index[0]++;
                                }
                            }
                            catch { }
                        }
                    }
                }
                catch { }
            }
            progressBar.Value = 0;
        }

        /// <summary>
        /// DF_Read_TopFolder の第３階層以降の読み込み（最下層の読み込みのみ例外を内部で処理）
        /// </summary>
        private void DF_Read_TopFolder_SubLevel(string parentDir, string select, int[] index, int level)
        {
            // Adds each child of parentDir that is not a reparse point under the node found
            // through index[0] to index[level-1], then descends into it.
            foreach (string dir in Directory.GetDirectories(parentDir))
            {
                DirectoryInfo info = new DirectoryInfo(dir);
                System.IO.FileAttributes attrib = info.Attributes;
                if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                {
                    if (progressBar.Value < iSearchWordNumber)
                    {
                        progressBar.Value = progressBar.Value + 1;
                    }
                    else
                    {
                        progressBar.Value = 0;
                    }
                    // Clears the counter one level down, so the new child's own children are
                    // counted from 0.
                    index[level + 1] = 0;
                    string sName = Path.GetFileName(dir);
                    if (sName != ".dfconf")
                    {
                        if (select != "CURRENT")
                        {
                            TreeNode node = DF_Get_TreeNode(treeViewBase.Nodes[0], index, level);
                            node.Nodes.Add(sName);
                            node.ImageIndex = 0;
                        }
                        // Recursion is direct below level 13 and guarded at level 13. At level 14,
                        // children are still added but not descended into, which keeps the write
                        // to index[level + 1] inside the 16-entry array, whose highest index is
                        // 15.
                        if (level < 13)
                        {
                            DF_Read_TopFolder_SubLevel(dir, select, index, level + 1);
                        }
                        else if (level == 13)
                        {
                            // An exception below level 13 is caught here, so only the deepest
                            // branch is dropped; at shallower levels, exceptions reach
                            // DF_Read_TopFolder.
                            try
                            {
                                DF_Read_TopFolder_SubLevel(dir, select, index, level + 1);
                            }
                            catch { }
                        }
                        index[level]++;
                    }
                }
            }
        }

        /// <summary>
        /// 位置番号のリストからツリーノードを取得
        /// </summary>
        private TreeNode DF_Get_TreeNode(TreeNode rootNode, int[] index, int count)
        {
            // Walks count steps down from rootNode, taking child index[i] at step i; every index
            // must name an existing child, or Nodes throws. Example: count 2 with index {0, 2}
            // returns rootNode.Nodes[0].Nodes[2].
            TreeNode node = rootNode;
            for (int i = 0; i < count; i++)
            {
                node = node.Nodes[index[i]];
            }
            return node;
        }

        /// <summary>
        /// ツリービューのノード選択時の処理
        /// </summary>
        private void DF_NodeSelected(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Clicks on the expand box are ignored, so expanding a node does not start a
                // listing.
                TreeViewHitTestInfo hitTestInfo = treeViewBase.HitTest(e.Location);
                if (hitTestInfo.Location != TreeViewHitTestLocations.PlusMinus)
                {
                    // TreeNode.FullPath joins node texts from the root with the tree's path
                    // separator; when it does not already contain sTopURLBase, the base is
                    // prefixed. With base "C:\Photos" and path "Trip\Day1", the folder becomes
                    // "C:\Photos\Trip\Day1". When the root text is the drive itself, as with "D:",
                    // FullPath already holds it and a trailing backslash is added instead.
                    if (e.Node.FullPath.Contains(sTopURLBase))
                    {
                        sTopFolderFull = e.Node.FullPath + '\\';
                    }
                    else
                    {
                        sTopFolderFull = sTopURLBase + '\\' + e.Node.FullPath;
                    }
                    sBaseFolderName[0] = sTopFolderFull;
                    sBackCheck = "SELECTED";
                    labelFolderName.Text = sTopFolderFull;
                    if (e.Button == MouseButtons.Left)
                    {
                        try
                        {
                            DirectoryInfo info = new DirectoryInfo(sTopFolderFull);
                            System.IO.FileAttributes attrib = info.Attributes;
                            if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                // A repeated left click on the folder already shown does nothing,
                                // which avoids rebuilding every box.
                                if (sTopFolderFull != sPreviousFolder)
                                {
                                    bSearchStart = false;
                                    sBackCheck = "SELECTED";
                                    labelFolderName.Text = sTopFolderFull;
                                    DF_Reset_ImageListTable();
                                    // The boxes of the previous listing are disposed before the
                                    // new one is built, and the bar counts them against a maximum
                                    // of iPictureDisplayed + 10. sDispose becomes "DISPOSE" only
                                    // after a listing, so the first click disposes nothing.
                                    if (sDispose == "DISPOSE")
                                    {
                                        progressBar.Minimum = 0;
                                        progressBar.Maximum = iPictureDisplayed + 10;
                                        progressBar.Value = 1;
                                        for (int i = 0; i < iPictureDisplayed; i++)
                                        {
                                            pb[i].Dispose();
                                            progressBar.Value++;
                                        }
                                        iPictureDisplayed = 0;
                                        progressBar.Value = 0;
                                    }
                                    DF_Start_SearchOperation(); //有効フォルダー内の検索
                                    sDispose = "DISPOSE";
                                }
                                sPreviousFolder = sTopFolderFull;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // A right click only moves the selection to the node under the mouse.
                    if (e.Button == MouseButtons.Right)
                    {
                        treeViewBase.SelectedNode = treeViewBase.GetNodeAt(e.X, e.Y);
                    }
                }
            }
            catch (Exception)
            {
            }
            progressBar.Value = 0;
        }

        /// <summary>
        /// DF
        /// </summary>
        private void DF_NodeSelected_DoubleClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// 総ページ数の計算
        /// </summary>
        public void DF_Prepare_ImageDisplay()
        {
            // Page count is the ceiling of iFileSelectedNum divided by 8, with a minimum of 1. So
            // 16 pictures give 2 pages, 17 give 3, and 0 gives 1.
            if (iFileSelectedNum <= iPictureNumMax)
            {
                iPageNumMax = 1;
            }
            else
            {
                if ((iFileSelectedNum % iPictureNumMax) > 0)
                {
                    iPageNumMax = (iFileSelectedNum / iPictureNumMax) + 1;
                }
                else
                {
                    iPageNumMax = (iFileSelectedNum / iPictureNumMax);
                }
            }
        }

        /// <summary>
        /// ページ表示（処理なし）
        /// </summary>
        public void DF_Display_ImagePage(int pageNum)
        {
        }

        /// <summary>
        /// 写真の表示
        /// </summary>
        public void DF_Display_Image(PictureBox pictureBox, Label label, int index)
        {
            // Loads the picture at list position index only if it passes the picture check,
            // applies a rotation marker found in its CSV line, and labels it by its select state.
            // Load errors are swallowed, leaving the box without an image.
            string fullPath = sImageListAll[index];
            pictureBox.Enabled = true;
            pictureBox.ImageLocation = fullPath;
            if (dataFile.DF_Check_PictureFile(fullPath))
            {
                try
                {
                    pictureBox.Load();
                    sCSVLineData = "";
                    // The result arrives in dataFile.CSV.sCSVLineData and is copied out right
                    // away. A null line skips the rotation check.
                    dataFile.DFCheckCSVFile(fullPath, false, sSearchOption); //CSVファイルが存在しない場合も処理する
                    sCSVLineData = dataFile.CSV.sCSVLineData;
                    if (sCSVLineData != null)
                    {
                        if (sCSVLineData.Contains("[Rotation]=R90"))
                        {
                            DF_Rotate_Image(pictureBox, "R90");
                        }
                        else if (sCSVLineData.Contains("[Rotation]=L90"))
                        {
                            DF_Rotate_Image(pictureBox, "L90");
                        }
                    }
                    // "OUT" and "DELETED" show marker texts; any other state shows the bare file
                    // name.
                    if (sImageListSelect[index] == "OUT")
                    {
                        label.Text = "[--選択外--]";
                    }
                    else if (sImageListSelect[index] == "DELETED")
                    {
                        label.Text = "[--削除済み--]";
                    }else
                    {
                        label.Text = Path.GetFileName(fullPath);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 全写真のサイズ調整（処理なし）
        /// </summary>
        public void DF_Adjust_ImageAll()
        {
        }

        /// <summary>
        /// 写真のサイズ調整
        /// </summary>
        public void DF_Adjust_Image(PictureBox pictureBox)
        {
            // Scales the box so that its longer side is iPictureSize (120) and the aspect is kept:
            // 3000 by 4000 gives 90 by 120, and 4000 by 3000 gives 120 by 90. With no image, or a
            // zero size, the exception is swallowed and the box keeps the width of 120 set first.
            try
            {
                pictureBox.Width = iPictureSize;
                int width = pictureBox.Image.Width;
                int height = pictureBox.Image.Height;
                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                if (height >= width)
                {
                    pictureBox.Height = iPictureSize;
                    pictureBox.Width = (pictureBox.Height * width) / height;
                }
                else
                {
                    pictureBox.Width = iPictureSize;
                    pictureBox.Height = (pictureBox.Width * height) / width;
                }
            }
            catch { }
        }

        /// <summary>
        /// DF 検査
        /// </summary>
        private bool DF_FileAccessCheck(string fName)
        {
            bool bAccess = false;
            return bAccess;
        }

        /// <summary>
        /// DF 
        /// </summary>
        public string DF_Check_CSVLineLength(string indexLine)
        {
            string indexLineOut = "";
            return indexLineOut;
        }
        #endregion

        #region ファイル名でお願いします

        /// <summary>
        /// ツリービューのコンテキストメニューの作成（処理なし）
        /// </summary>
        private void DF_TreeView_OpenContextMenu(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// ツリービューのコンテキストメニューの項目ごとの動作（処理なし）
        /// </summary>
        private void DF_ContextMenuTree_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        #endregion
        #region PictureBoxのイベント

        /// <summary>
        /// タイトルの解説の作成
        /// </summary>
        private void DF_Set_PictureBoxToolTip()
        {
        }

        /// <summary>
        /// DF ツールチップ
        /// </summary>
        public void DF_PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Stores the mouse position shifted 20 pixels right and down. DF_PictureBox_MouseEnter
            // uses it as the tooltip position relative to the box.
            if (sToolTipDisplay == "DISPLAY")
            {
                pMousePoint.X = e.Location.X + 20;
                pMousePoint.Y = e.Location.Y + 20;
            }
        }

        /// <summary>
        /// 写真の付加情報のツールチップ表示
        /// </summary>
        public void DF_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Maps the box to its original file through the same pb-to-TM lookup a click uses. The
            // name is reset first, so a box outside the list does not keep the previous picture's
            // name.
            PictureBox DFPB = (PictureBox)sender;
            pictureBoxSelected = DFPB;
            sSelectedImageNameFull = "";
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (DFPB == pb[i])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                }
            }
            // The tooltip is built only when the picture's record is found; otherwise any tooltip
            // on this box is hidden.
            if (dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull) == true)
            {
                // Copies the first iSQLiteEntryNumMax record fields so that
                // DF_SQLDataFile_CreateKWTextLine can format the keyword fields with the folder
                // titles read by DF_Folder_ReadDisplay.
                string[] sDataRecord = new string[iSQLiteEntryNumMax];
                string tooltip_text = "";
                for (int i = 0; i < iSQLiteEntryNumMax; i++)
                {
                    sDataRecord[i] = dataFile.sSQLiteDataList[i];
                }
                string f_Name = Path.GetFileName(sSelectedImageNameFull);
                string fp_Name = dataFile.sSQLiteDataList[iSQLitePositionFolderName];
                string sFileConnect_i = dataFile.DF_SQLDataFile_CreateKWTextLine(sDataRecord, 30, sFolderNameTitle);
                string sTag = dataFile.sSQLiteDataList[iSQLitePositionTag];
                int iLineNum = 0;
                // Cuts the file name into lines of ifLenMax characters, 25 through the constant it
                // reads, so the tooltip stays narrow. A 60-character name becomes lines of 25, 25
                // and 10 characters, while a name of exactly 25 is kept whole.
                int ifLen = f_Name.Length;
                int ifLenMax = iSQLitePositionCameraMaker;
                string sFileName = "";
                string sFolderName = "";
                if (ifLen > ifLenMax)
                {
                    while (ifLen > ifLenMax)
                    {
                        sFileName = sFileName + f_Name.Substring(iLineNum * ifLenMax, ifLenMax) + "\r\n";
                        iLineNum++;
                        ifLen = ifLen - ifLenMax;
                    }
                    sFileName = sFileName + f_Name.Substring((iLineNum * ifLenMax), ifLen) + "\r\n";
                }
                else
                {
                    sFileName = f_Name;
                }
                // The folder name is cut into lines the same way, with the line counter restarted.
                ifLen = fp_Name.Length;
                iLineNum = 0;
                if (ifLen > ifLenMax)
                {
                    while (ifLen > ifLenMax)
                    {
                        sFolderName = sFolderName + fp_Name.Substring(iLineNum * ifLenMax, ifLenMax) + "\r\n";
                        iLineNum++;
                        ifLen = ifLen - ifLenMax;
                    }
                    sFolderName = sFolderName + fp_Name.Substring((iLineNum * ifLenMax), ifLen) + "\r\n";
                }
                else
                {
                    sFolderName = fp_Name;
                }
                tooltip_text = "[ファイル名]\r\n" + sFileName + "\r\n\r\n[フォルダ名]\r\n" + sFolderName
                    + "\r\n\r\n[付加情報]\r\n" + sFileConnect_i
                    + "\r\n\r\n[タグ]\r\n" + sTag + "\r\n\r\n";
                // The text is built even when tooltips are off, but it is shown only when
                // sToolTipDisplay is "DISPLAY".
                if (sToolTipDisplay == "DISPLAY")
                {
                    pbTp.Show(tooltip_text, DFPB, pMousePoint);
                }
            }
            else
            {
                pbTp.Hide(DFPB);
            }
        }

        /// <summary>
        /// ツールチップの終了
        /// </summary>
        public void DF_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip only when tooltips are on, since only then could one be showing.
            if (sToolTipDisplay == "DISPLAY")
            {
                PictureBox DFPB = (PictureBox)sender;
                pbTp.Hide(DFPB);
            }
        }

        /// <summary>
        /// タイトル情報の作成
        /// </summary>
        public void DF_PictureBox_ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        /// <summary>
        /// DF ディスプレイボタン（全選択、選択なし、関連写真リストの更新、戻る）
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            // One handler serves all four buttons, told apart by reference.
            Button ButtonSelected = (Button)sender;
            labelShiori.Text = "";
            Padding pd;
            pd = new Padding();
            if (ButtonSelected == buttonSelectAll)
            {
                // Marks every displayed box the way a click does. bSelectAll also lets the context
                // menu fall back to the first picture when no box was entered.
                bSelectAll = true;
                for (int i0 = 0; i0 < iFileSelectedNumTM; i0++)
                {
                    pd.All = 3;
                    pb[i0].Padding = pd;
                    pb[i0].BorderStyle = BorderStyle.Fixed3D;
                    pb[i0].BackColor = Color.Yellow;
                    pb[i0].Text = "Selected";
                    //---
                }
            }
            else if (ButtonSelected == buttonSelectNO)
            {
                // Clears the marks and restores the panel's background color on every displayed
                // box.
                bSelectAll = false;
                for (int i0 = 0; i0 < iFileSelectedNumTM; i0++)
                {
                    pd.All = 0;
                    pb[i0].Padding = pd;
                    pb[i0].BorderStyle = BorderStyle.None;
                    pb[i0].BackColor = Color.FromArgb(250, 250, 250);
                    pb[i0].Text = "";
                }
            }
            else if (ButtonSelected == buttonPictureConnect)
            {
                // sBackCheck "UPDATE" is the public result read after closing. In ADD mode the
                // target and sPictureListSelected are written to the database with
                // iPictureConnectSelectedNum as the count; in the other modes the form closes and
                // the list stays in the public fields.
                sBackCheck = "UPDATE";
                if (sOperation == "ADD")
                {
                    dataFile.DF_FileConnect_AddToSQLite(sPictureNameTarget, iPictureConnectSelectedNum, sPictureListSelected);
                }
                this.Close();
            }
            else if (ButtonSelected == buttonBack)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 写真のクリック（処理なし）
        /// </summary>
        private void DF_PictureBox_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 選択された写真の番号とファイル名の設定
        /// </summary>
        private void DF_Check_Selection(PictureBox pictureBox, string operation)
        {
            // Takes the first list position of the current page, the page number times 8, and
            // resolves it through the display order. Page 2 gives position 16 and the file at
            // iImageListIndex[16].
            int iIndex = 0;
            iIndex = iIndex + (iPictureNumMax * iPageNum);
            iIndexSelected = iIndex;
            sSelectedImageNameFull = sImageListAll[iImageListIndex[iIndex]];
        }

        /// <summary>
        /// ページ番号の入力（処理なし）
        /// </summary>
        private void DF_Input_PageNumber(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// イメージを回転させる
        /// </summary>
        private void DF_Rotate_Image(PictureBox pictureBox, string rotation)
        {
            // Width and height are read before turning, so after a quarter turn the box takes the
            // swapped proportions. A 3000 by 4000 picture turned by "R90" becomes 4000 by 3000 and
            // gets a 120 by 90 box.
            int width = pictureBox.Image.Width;
            int height = pictureBox.Image.Height;
            if (rotation == "R90")
            {
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    if (height >= width)
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = (pictureBox.Width * width) / height;
                    }
                    else
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = (pictureBox.Height * height) / width;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    // When sCSVUpdateMode is "UPDATE", the new rotation is also written to the
                    // picture's record and the mode is cleared, so each write needs the mode set
                    // again.
                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string directory = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", directory, sSelectedImageNameFull, "Rotation", "R90");
                        sCSVUpdateMode = "NONE";
                    }
                }
                catch { }
            }
            else if (rotation == "L90")
            {
                try
                {
                    // "L90" is a 270-degree clockwise turn, sized and stored the same way as
                    // "R90".
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    if (height >= width)
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = (pictureBox.Width * width) / height;
                    }
                    else
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = (pictureBox.Height * height) / width;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string directory = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", directory, sSelectedImageNameFull, "Rotation", "L90");
                        sCSVUpdateMode = "NONE";
                    }
                }
                catch { }
            }
            else if (rotation == "NONE")
            {
                // "NONE" leaves the pixels as they are, resizes the box, and stores "NONE" when
                // the update mode is on.
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (height >= width)
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = (pictureBox.Height * height) / width;
                    }
                    else
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = (pictureBox.Width * width) / height;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string directory = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", directory, sSelectedImageNameFull, "Rotation", "NONE");
                        sCSVUpdateMode = "NONE";
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 選択された写真を回転させる
        /// </summary>
        private void DF_Rotate_Image(string rotation)
        {
            // Turns every box marked "Selected". The update mode is set before each call because
            // the inner method clears it after one write.
            PictureBox PictureBoxProvisional = new PictureBox();
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    PictureBoxProvisional = pb[i];
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    // The record to update is named through sSelectedImageNameFull, so it is set
                    // to this box's original file before the call.
                    sCSVUpdateMode = "UPDATE";
                    DF_Rotate_Image(PictureBoxProvisional, rotation);
                }
            }
        }

        /// <summary>
        /// CSVファイルの更新
        /// </summary>
        public void DF_Update_CSVFile()
        {
            // Derives the CSV path of the current picture, creates the program's CSV folder next
            // to the picture when that folder is missing, and writes the header, data and
            // explanation lines from the public fields.
            sCSVFileNameFull = dataFile.DF_Convert_FileName(sSelectedImageNameFull, "CSV");
            string directory = Path.GetDirectoryName(sSelectedImageNameFull);
            string folderName = Path.GetDirectoryName(sCSVFileNameFull);
            if (!Directory.Exists(folderName))
            {
                dataFile.DF_DFFolder_Create("CSVFile", directory);
            }
            dataFile.DF_Update_CSVFile(sCSVFileNameFull, sCSVLineHeader, sCSVLineData, sCSVLineExplanation, "");
        }
        #endregion
        #region 選択状態

        /// <summary>
        /// 写真リストのクリアー
        /// </summary>
        public void DF_Reset_ImageListTable()
        {
            // Clears every slot and points all order entries at iImageNumMax - 1 (4999), which
            // this loop also clears, so an order entry beyond the filled count resolves to an
            // empty name. The counts and the TM arrays are left as they are, and callers reset
            // iFileSelectedNum themselves.
            for (int i = 0; i < iImageNumMax; i++)
            {
                sImageListAll[i] = "";
                sImageListName[i] = "";
                sImageListDate[i] = "";
                sImageListSelect[i] = "";
                sImageListCSVData[i] = "";
                sImageListCSVExplanation[i] = "";
                iImageListIndex[i] = (iImageNumMax - 1);
                iImageListIndexOrg[i] = (iImageNumMax - 1);
                sImageListSort[i] = "";
                sImageListRotation[i] = "";
            }
        }

        /// <summary>
        /// 写真リストの並べ替え
        /// </summary>
        public void DF_Sort_FileList(string operation)
        {
            // Array.Sort with a key array and an item array sorts the first n keys and moves the
            // order entries with them, so iImageListIndex becomes the display order. Example:
            // names {"b.jpg", "a.jpg"} with order {0, 1} give order {1, 0}.
            if (operation == "NAME")
            {
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    // Order entries are reset from the original order first, so each sort starts
                    // from the unsorted list.
                    sImageListSort[i] = sImageListName[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    sImageListSortTM[i] = sImageListNameTM[i];
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);
            }
            else if (operation == "DATE")
            {
                // Date keys are the stored date strings and are compared as text. The TM keys also
                // come from sImageListDate, limited to the smaller of the two counts.
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    sImageListSort[i] = sImageListDate[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                if (iFileSelectedNumTM >= iFileSelectedNum)
                {
                    for (int i = 0; i < iFileSelectedNum; i++)
                    {
                        sImageListSortTM[i] = sImageListDate[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }
                }
                else
                {
                    for (int i = 0; i < iFileSelectedNumTM; i++)
                    {
                        sImageListSortTM[i] = sImageListDate[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }
                }
                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);
            }
            else if (operation == "FOLDER")
            {
                // "FOLDER", and any unknown value, restore the original order without sorting.
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
            }
            else
            {
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
            }
            // Returns to page 0 and redraws without creating thumbnails.
            iPageNum = 0;
            DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
        }
        #endregion

        #region 印刷ダイアログ

        /// <summary>
        /// 印刷プレビュー
        /// </summary>
        private void DF_Print_Image(object sender, PrintPageEventArgs e)
        {
        }
        #endregion

        #region 検索ルール表示

        /// <summary>
        /// 検索ルールの選択と検索の実行
        /// </summary>
        public void DF_SearchTable_Display()
        {
            // Shows the saved-search picker and reads its result. "NONE" means cancelled and
            // changes nothing; "RESET" clears the criteria and is then treated as completed; any
            // other result loads the picked criteria from the dialog.
            FormDF_SearchTable_Display frm = new FormDF_SearchTable_Display(sRuleTopFolderNameFull, "IMAGE", sRuleName);
            frm.ShowDialog();
            string sComp = frm.sComplete;
            if (frm.sComplete != "NONE")
            {
                sSearchTableName = "";
                sSearchTableType = "OR";
                sSearchTableWord = "";
                sSearchTableDateSearch = "";
                sSearchTableDateType = "";
                sSearchTableDatePeriod = "";
                sSearchTableDate1 = "";
                sSearchTableDate2 = "";
                sSearchTableRuleFolder = "";
                sSearchTableData = "";
                sSearchTableColor = "";
                sSearchTarget = "";
                if (sComp == "RESET")
                {
                    sComp = "COMPLETED";
                }
                else
                {
                    sSearchTableName = frm.sSearchTableName;
                    sSearchTableType = frm.sSearchTableType;
                    sSearchTableWord = frm.sSearchTableWord;
                    sSearchTableDateSearch = frm.sSearchTableDateSearch;
                    sSearchTableDateType = frm.sSearchTableDateType;
                    sSearchTableDatePeriod = frm.sSearchTableDatePeriod;
                    sSearchTableDate1 = frm.sSearchTableDate1;
                    sSearchTableDate2 = frm.sSearchTableDate2;
                    sSearchTableRuleFolder = frm.sSearchTableRuleFolder;
                    sSearchTableData = frm.sSearchTableData;
                    sSearchTableColor = frm.sSearchTableColor;
                    sSearchTarget = frm.sSearchTarget;
                    iSearchTableNumberDays = 0;
                    if (frm.sSearchTableNumberDays.Length > 0)
                    {
                        iSearchTableNumberDays = Convert.ToInt16(frm.sSearchTableNumberDays);
                    }
                }
                // Dates are stored as text, and anything Convert.ToInt32 cannot parse becomes 0.
                try
                {
                    lDate1 = Convert.ToInt32(sSearchTableDate1);
                }
                catch
                {
                    lDate1 = 0;
                }
                try
                {
                    lDate2 = Convert.ToInt32(sSearchTableDate2);
                }
                catch
                {
                    lDate2 = 0;
                }
                // The table fields are copied into the working search fields that
                // DF_Display_FilesInDB and DFGetBaseDirectories read.
                sSearchOption = sSearchTableType;
                sSearchWordInputRaw = sSearchTableWord;
                sSearchWordInputRawOriginal = sSearchTableWord;
                sSearchColorInputRaw = sSearchTableColor;
                sSearchColorInputRawOriginal = sSearchTableColor;
                if (sSearchTableDateSearch == "NONE")
                {
                    bDateSearch = false;
                }
                else
                {
                    bDateSearch = true;
                }
                // Date type names map to 0 for creation, 1 for modification and 2 for access; an
                // unknown name falls back to modification.
                if (sSearchTableDateType == "CREATION")
                {
                    iDateSearchType = 0;
                }
                else if (sSearchTableDateType == "MODIFICATION")
                {
                    iDateSearchType = 1;
                }
                else if (sSearchTableDateType == "ACCESS")
                {
                    iDateSearchType = 2;
                }
                else
                {
                    iDateSearchType = 1;
                }
                // Period names map to the codes listed at iDateSearchTimeType; an unknown name
                // falls back to 1, "after".
                if (sSearchTableDatePeriod == "BEFORE")
                {
                    iDateSearchTimeType = 0;
                }
                else if (sSearchTableDatePeriod == "AFTER")
                {
                    iDateSearchTimeType = 1;
                }
                else if (sSearchTableDatePeriod == "BETWEEN")
                {
                    iDateSearchTimeType = 2;
                }
                else if (sSearchTableDatePeriod == "SPECIFIED")
                {
                    iDateSearchTimeType = 3;
                }
                else if (sSearchTableDatePeriod == "ONE-WEEK")
                {
                    iDateSearchTimeType = 4;
                }
                else if (sSearchTableDatePeriod == "NUMBER-DAY")
                {
                    iDateSearchTimeType = 5;
                }
                else
                {
                    iDateSearchTimeType = 1;
                }
            }
            // The search runs only when the dialog completed and a top folder is set. The list is
            // cleared, bSearchStart turns filtering on, and the display is rebuilt with thumbnail
            // creation.
            if ((sComp == "COMPLETED") && (sTopFolderFull.Length > 0))
            {
                if (sDisplayCheckFull == "NONE")
                {
                    DF_Start_Simple("START-TREE");
                    sDisplayCheckFull = "FULL";
                }
                sBackCheck = "SELECTED";
                labelFolderName.Text = sTopFolderFull;
                DF_Reset_ImageListTable();
                bSearchStart = true;
                DF_Start_SearchOperation();
                DF_PictureBox_CreateDisplay("CREATE-DISPLAY");
                sDispose = "DISPOSE";
            }
        }

        /// <summary>
        /// 検索条件の編集と検索の実行
        /// </summary>
        public void DF_SearchTable_Edit(string operation)
        {
            // All twelve file-type flags are passed as false, together with the "IMAGE" kind.
            bool[] bFileTypeChecked = new bool[iFileTypeNumTotal];
            for(int i = 0; i < iFileTypeNumTotal; i++)
            {
                bFileTypeChecked[i] = false;
            }
            V4_FormDF_SearchTable_Edit frmSTable = new V4_FormDF_SearchTable_Edit(sRuleTopFolderNameFull, 
                sRuleName, sRuleSelected, "IMAGE", operation);
            // The editor receives the current criteria before it opens, so it starts from the
            // search now in effect.
            frmSTable.DF_SearchTable_ReceveBack(
                sSearchTableName, sSearchTableType, sSearchTableWord, sSearchTableDateSearch,
                sSearchTableDateType, sSearchTableDatePeriod, sSearchTableDate1, sSearchTableDate2,
                sSearchTableRuleFolder, sSearchTableData, "", bFileTypeChecked, iSearchTableNumberDays,sSearchTarget, sSearchTableColor);
            frmSTable.ShowDialog();

            if (frmSTable.sComplete == "COMPLETED")
            {
                // "EDIT" only edits the stored table. Every other completed operation copies the
                // criteria back and, when a top folder is set, runs the search.
                if (operation != "EDIT")
                {
                    sSearchTarget = frmSTable.sSearchTarget;
                    sSearchTableName = "";
                    sSearchTableType = "OR";
                    sSearchTableWord = "";
                    sSearchTableColor = "";
                    sSearchTableDateSearch = "";
                    sSearchTableDateType = "";
                    sSearchTableDatePeriod = "";
                    sSearchTableDate1 = "";
                    sSearchTableDate2 = "";
                    sSearchTableRuleFolder = "";
                    sSearchTableData = "";
                    iSearchTableNumberDays = 0;
                    sSearchTableName = frmSTable.sSearchTableName;
                    sSearchTableType = frmSTable.sSearchTableType;
                    sSearchTableWord = frmSTable.sSearchTableWord;
                    sSearchTableColor = frmSTable.sSearchTableColor;
                    sSearchTableDateSearch = frmSTable.sSearchTableDateSearch;
                    sSearchTableDateType = frmSTable.sSearchTableDateType;
                    sSearchTableDatePeriod = frmSTable.sSearchTableDatePeriod;
                    sSearchTableDate1 = frmSTable.sSearchTableDate1;
                    sSearchTableDate2 = frmSTable.sSearchTableDate2;
                    sSearchTableRuleFolder = frmSTable.sSearchTableRuleFolder;
                    sSearchTableData = frmSTable.sSearchTableData;
                    iSearchTableNumberDays = 0;
                    iSearchTableNumberDays = frmSTable.iSearchTableNumberDays;
                    try
                    {
                        lDate1 = Convert.ToInt32(sSearchTableDate1);
                    }
                    catch
                    {
                        lDate1 = 0;
                    }
                    try
                    {
                        lDate2 = Convert.ToInt32(sSearchTableDate2);
                    }
                    catch
                    {
                        lDate2 = 0;
                    }
                    sSearchOption = sSearchTableType;
                    sSearchWordInputRaw = sSearchTableWord;
                    sSearchWordInputRawOriginal = sSearchTableWord;
                    sSearchColorInputRaw = sSearchTableColor;
                    sSearchColorInputRawOriginal = sSearchTableColor;
                    if (sSearchTableDateSearch == "NONE")
                    {
                        bDateSearch = false;
                    }
                    else
                    {
                        bDateSearch = true;
                    }
                    if (sSearchTableDateType == "CREATION")
                    {
                        iDateSearchType = 0;
                    }
                    else if (sSearchTableDateType == "MODIFICATION")
                    {
                        iDateSearchType = 1;
                    }
                    else if (sSearchTableDateType == "ACCESS")
                    {
                        iDateSearchType = 2;
                    }
                    else
                    {
                        iDateSearchType = 1;
                    }
                    if (sSearchTableDatePeriod == "BEFORE")
                    {
                        iDateSearchTimeType = 0;
                    }
                    else if (sSearchTableDatePeriod == "AFTER")
                    {
                        iDateSearchTimeType = 1;
                    }
                    else if (sSearchTableDatePeriod == "BETWEEN")
                    {
                        iDateSearchTimeType = 2;
                    }
                    else if (sSearchTableDatePeriod == "SPECIFIED")
                    {
                        iDateSearchTimeType = 3;
                    }
                    else if (sSearchTableDatePeriod == "ONE-WEEK")
                    {
                        iDateSearchTimeType = 4;
                    }
                    else if (sSearchTableDatePeriod == "NUMBER-DAY")
                    {
                        iDateSearchTimeType = 5;
                    }
                    else
                    {
                        iDateSearchTimeType = 1;
                    }
                    // For "SETUP-CSV", the target is forced to file names and the stored
                    // date-search field to "NONE". bDateSearch was derived above, so this search
                    // keeps the date flag from the dialog.
                    if (operation == "SETUP-CSV")
                    {
                        sSearchTarget = "FileName";
                        sSearchTableDateSearch = "NONE";
                    }
                    //---
                    if (sTopFolderFull.Length > 0)
                    {
                        if (sDisplayCheckFull == "NONE")
                        {
                            DF_Start_Simple("START-TREE");
                            sDisplayCheckFull = "FULL";
                        }
                        // Clears the list and runs the scan with filtering on; the display is
                        // built inside DF_Start_SearchOperation.
                        sBackCheck = "SELECTED";
                        labelFolderName.Text = sTopFolderFull;
                        DF_Reset_ImageListTable();
                        bSearchStart = true;
                        DF_Start_SearchOperation();
                    }
                }
            }
        }

        /// <summary>
        /// 検索条件の選択
        /// </summary>
        private void DF_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBoxWork = (ComboBox)sender;
            // Entry 0 is left out, so only indexes from 1 load a saved search, and the index is
            // used directly as the row of sSearchNameList.
            iSearchNameSelectedIndex = comboBoxWork.SelectedIndex;
            if (iSearchNameSelectedIndex > 0)
            {
                DF_SearchTable_SetSelectedValues(iSearchNameSelectedIndex);
            }
        }

        /// <summary>
        /// 検索条件の読み込みとコンボボックスの作成
        /// </summary>
        public void DF_ComboBox_CreateEntries()
        {
            DF_SearchTable_ReadIniFile();
            DF_ComboBox_IncludeEntries();
        }

        /// <summary>
        /// 検索条件をINIファイルから読み込む
        /// </summary>
        public void DF_SearchTable_ReadIniFile()
        {
            ReadIni_SearchTable ReadReg = new ReadIni_SearchTable();
            string iniFileExistCheck = sRuleTopFolderNameFull + "\\.dfconf";
            // Field 16 under the key "total" holds the entry count, and entries are read under the
            // keys "1", "2" and so on. Fields 1 to 10 go to columns 0 to 9, and field 14 goes to
            // column 12. A non-numeric count is caught, and nothing is loaded.
            string iNameList = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
            if (iNameList.Length > 0)
            {
                try
                {
                    iSearchNameNumTotal = Convert.ToInt16(iNameList);
                    if (iSearchNameNumTotal > 0)
                    {
                        for (int i = 0; i < iSearchNameNumTotal; i++)
                        {
                            sSearchNameList[i, 0] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", sFileImage);
                            sSearchNameList[i, 1] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", sFileImage);
                            sSearchNameList[i, 2] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", sFileImage);
                            sSearchNameList[i, 3] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", sFileImage);
                            sSearchNameList[i, 4] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", sFileImage);
                            sSearchNameList[i, 5] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", sFileImage);
                            sSearchNameList[i, 6] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", sFileImage);
                            sSearchNameList[i, 7] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", sFileImage);
                            sSearchNameList[i, 8] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", sFileImage);
                            sSearchNameList[i, 9] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", sFileImage);
                            sSearchNameList[i, iFileTypeNumTotal] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", sFileImage);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// コンボボックスへの検索条件の登録（処理なし）
        /// </summary>
        public void DF_ComboBox_IncludeEntries()
        {
        }

        /// <summary>
        /// 検索条件テーブルの値を設定
        /// </summary>
        public void DF_SearchTable_SetSelectedValues(int index)
        {
            // Resets the table to defaults, then copies columns 0 to 9 of the row at index. Color,
            // target and day count are not touched.
            DF_SearchTable_Reset();
            sSearchTableName = sSearchNameList[index, 0];
            sSearchTableType = sSearchNameList[index, 1];
            sSearchTableWord = sSearchNameList[index, 2];
            sSearchTableDateSearch = sSearchNameList[index, 3];
            sSearchTableDateType = sSearchNameList[index, 4];
            sSearchTableDatePeriod = sSearchNameList[index, 5];
            sSearchTableDate1 = sSearchNameList[index, 6];
            sSearchTableDate2 = sSearchNameList[index, 7];
            sSearchTableRuleFolder = sSearchNameList[index, 8];
            sSearchTableData = sSearchNameList[index, 9];
        }

        /// <summary>
        /// 検索条件テーブルの初期化
        /// </summary>
        public void DF_SearchTable_Reset()
        {
            // Defaults: no date search, modification date, period "AFTER" and dates "0". Color,
            // target and day count are not reset here.
            sSearchTableName = "";
            sSearchTableType = "OR";
            sSearchTableWord = "";
            sSearchTableDateSearch = "NONE";
            sSearchTableDateType = "MODIFICATION";
            sSearchTableDatePeriod = "AFTER";
            sSearchTableDate1 = "0";
            sSearchTableDate2 = "0";
            sSearchTableRuleFolder = "";
            sSearchTableData = "";
        }
        #endregion

        /// <summary>
        /// 解説表示
        /// </summary>
        private void DF_ComboBox_ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        /// <summary>
        ///  DF  表示のOn/Off
        /// </summary>
        private void DF_ComboBox_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        ///  DF  表示のOn/Off
        /// </summary>
        private void DF_ComboBox_MouseLeave(object sender, EventArgs e)
        {
        }

        #region しおりを更新する

        /// <summary>
        /// しおりの表示（処理なし）
        /// </summary>
        public void DF_ShioriDisplay()
        {
        }

        /// <summary>
        /// フォルダーに対する検索条件（INIファイル）を追加又は入れ替える場合の一連の処理を行っています。
        /// </summary>
        public void DF_Shiori_AddNew()
        {
            // Reading first sets iSearchNameNumTotal to the saved count, so the new entry is
            // appended after the existing ones and the write covers them all.
            DF_SearchTable_Read_FromDB();
            DF_SearchTable_AddNewEntry();
            DF_SearchTable_UpdateDB();
        }

        /// <summary>
        /// 検索条件をINIファイルから読み込む
        /// </summary>
        public void DF_SearchTable_Read_FromDB()
        {
            ReadIni_SearchTable ReadReg = new ReadIni_SearchTable();
            string iniFileExistCheck = sRuleTopFolderNameFull + "\\.dfconf";
            // Reads only when the binder has its ".dfconf" folder. Field k of each entry goes to
            // column k-1 for k from 1 to 15, and the constants here supply the field numbers 11,
            // 12 and 15; the count comes from field 16.
            if (Directory.Exists(iniFileExistCheck))
            {
                string iNameList = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
                if (iNameList.Length > 0)
                {
                    try
                    {
                        iSearchNameNumTotal = Convert.ToInt16(iNameList);
                        if (iSearchNameNumTotal > 0)
                        {
                            for (int i = 0; i < iSearchNameNumTotal; i++)
                            {
                                sSearchNameList[i, 0] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", sFileImage);
                                sSearchNameList[i, 1] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", sFileImage);
                                sSearchNameList[i, 2] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", sFileImage);
                                sSearchNameList[i, 3] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", sFileImage);
                                sSearchNameList[i, 4] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", sFileImage);
                                sSearchNameList[i, 5] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", sFileImage);
                                sSearchNameList[i, 6] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", sFileImage);
                                sSearchNameList[i, 7] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", sFileImage);
                                sSearchNameList[i, 8] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", sFileImage);
                                sSearchNameList[i, 9] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", sFileImage);
                                sSearchNameList[i, 10] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iPictureConnectNumMax, "READ", "", sFileImage);
                                sSearchNameList[i, iPictureConnectNumMax] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iFileTypeNumTotal, "READ", "", sFileImage);
                                sSearchNameList[i, iFileTypeNumTotal] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, "READ", "", sFileImage);
                                sSearchNameList[i, 13] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", sFileImage);
                                sSearchNameList[i, 14] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iSearchTableEntryNum, "READ", "", sFileImage);
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 検索条件テーブルへの新規追加
        /// </summary>
        public void DF_SearchTable_AddNewEntry()
        {
            // Writes the current criteria into the first unused row and advances the count.
            // Columns 10 and 11 stay empty, 12 holds the day count as text, 13 the color and 14
            // the target.
            sSearchNameList[iSearchNameNumTotal, 0] = sSearchTableName;
            sSearchNameList[iSearchNameNumTotal, 1] = sSearchTableType;
            sSearchNameList[iSearchNameNumTotal, 2] = sSearchTableWord;
            sSearchNameList[iSearchNameNumTotal, 3] = sSearchTableDateSearch;
            sSearchNameList[iSearchNameNumTotal, 4] = sSearchTableDateType;
            sSearchNameList[iSearchNameNumTotal, 5] = sSearchTableDatePeriod;
            sSearchNameList[iSearchNameNumTotal, 6] = sSearchTableDate1;
            sSearchNameList[iSearchNameNumTotal, 7] = sSearchTableDate2;
            sSearchNameList[iSearchNameNumTotal, 8] = sSearchTableRuleFolder;
            sSearchNameList[iSearchNameNumTotal, 9] = sSearchTableData;
            sSearchNameList[iSearchNameNumTotal, 10] = "";
            sSearchNameList[iSearchNameNumTotal, iPictureConnectNumMax] = "";
            sSearchNameList[iSearchNameNumTotal, iFileTypeNumTotal] = iSearchTableNumberDays.ToString();
            sSearchNameList[iSearchNameNumTotal, 13] = sSearchTableColor;
            sSearchNameList[iSearchNameNumTotal, 14] = sSearchTarget;
            iSearchNameNumTotal += 1;
        }

        /// <summary>
        /// 検索条件をINIファイルに書き込む
        /// </summary>
        public void DF_SearchTable_UpdateDB()
        {
            ReadIni_SearchTable RegReadWrite = new ReadIni_SearchTable();
            string iniFileExistCheck = sRuleTopFolderNameFull + "\\.dfconf";
            // Writes only when ".dfconf" exists. Column k-1 of each row goes to field k, the
            // inverse of DF_SearchTable_Read_FromDB.
            if (Directory.Exists(iniFileExistCheck))
            {
                for (int i = 0; i < iSearchNameNumTotal; i++)
                {
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "WRITE", sSearchNameList[i, 0], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "WRITE", sSearchNameList[i, 1], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "WRITE", sSearchNameList[i, 2], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "WRITE", sSearchNameList[i, 3], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "WRITE", sSearchNameList[i, 4], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "WRITE", sSearchNameList[i, 5], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "WRITE", sSearchNameList[i, 6], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "WRITE", sSearchNameList[i, 7], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "WRITE", sSearchNameList[i, 8], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "WRITE", sSearchNameList[i, 9], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iPictureConnectNumMax, "WRITE", sSearchNameList[i, 10], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iFileTypeNumTotal, "WRITE", sSearchNameList[i, iPictureConnectNumMax], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, "WRITE", sSearchNameList[i, iFileTypeNumTotal], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "WRITE", sSearchNameList[i, 13], sFileImage);
                    RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iSearchTableEntryNum, "WRITE", sSearchNameList[i, 14], sFileImage);
                }
                // The count is written after all entries, so a reader sees the new total only once
                // every entry is in place.
                RegReadWrite.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "WRITE", iSearchNameNumTotal.ToString(), sFileImage);
            }
        }
        #endregion
        #region リストされた写真の中身を入れ替える
        public void DF_Reset_ImageList_and_Display()
        {
            // Clears the list tables and the eight print-name slots. The boxes on screen stay
            // until the next display.
            DF_Reset_ImageListTable();
            sPrintImageNameFull0 = "";
            sPrintImageNameFull1 = "";
            sPrintImageNameFull2 = "";
            sPrintImageNameFull3 = "";
            sPrintImageNameFull4 = "";
            sPrintImageNameFull5 = "";
            sPrintImageNameFull6 = "";
            sPrintImageNameFull7 = "";
        }
        #endregion

        #region 写真操作

        /// <summary>
        /// 写真のクリックによる選択状態の切り替え
        /// </summary>
        public void DF_PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox DFPB = (PictureBox)sender;
            Label DFLabel = new Label();
            Color cLabelColor = new Color();
            labelShiori.Text = "";
            // This loop only fetches the saved label color, which is restored on deselect.
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                if (DFPB == pb[i])
                {
                    cLabelColor = cOriginalLabelColor[i];
                    break;
                }
            }
            Padding pd;
            pd = new Padding();
            // Toggles selection: a selected box loses its padding, border, yellow background and
            // "Selected" text, and an unselected box gains them. Other code reads only the Text.
            if (DFPB.Text == "Selected")
            {
                pd.All = 0;
                DFPB.Padding = pd;
                DFPB.BorderStyle = BorderStyle.None;
                DFPB.BackColor = Color.FromArgb(250, 250, 250);
                DFPB.Text = "";
                DFLabel.BackColor = Color.FromArgb(250, 250, 250);
                DFLabel.ForeColor = cLabelColor;
            }
            else
            {
                pd.All = 3;
                DFPB.Padding = pd;
                DFPB.BorderStyle = BorderStyle.Fixed3D;
                DFPB.BackColor = Color.Yellow;
                DFPB.Text = "Selected";
                DFLabel.BackColor = Color.Navy;
                DFLabel.ForeColor = Color.White;
            }
            pictureBoxSelected = DFPB;
            sSelectedImageNameFull = "";
            // The clicked box becomes the current picture, and its original file name is recovered
            // from the thumbnail path at the matching TM position.
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (DFPB == pb[i])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                }
            }
        }

        /// <summary>
        /// 写真のダブルクリックによる拡大表示
        /// </summary>
        public void DF_PictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Resolves the file the same way as a click, without changing selection. It then opens
            // the file in the image viewer at screen size, or shows a message if the file is gone.
            PictureBox DFPB = (PictureBox)sender;
            pictureBoxSelected = DFPB;
            sSelectedImageNameFull = "";
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (DFPB == pb[i])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                }
            }
            if (File.Exists(sSelectedImageNameFull))
            {
                bImageSize = true;
                sImageSize = "SCREEN";
                V5_FormDF_ImageViewer frm = new V5_FormDF_ImageViewer(sSelectedImageNameFull, sExecFolderName, sImageSize, "IMAGE", sRuleTopFolderNameFull);
                frm.ShowDialog();
            }
            else
            {
                FormDF_Message frmDFM = new FormDF_Message("写真エラー", "・　選択された写真は存在しません。", "MESSAGE");
                frmDFM.ShowDialog();
            }
        }

        /// <summary>
        /// フォームサイズ変更時の処理
        /// </summary>
        private void DF_FormSize_Changed(object sender, EventArgs e)
        {
            Form DFForm = (Form)sender;
            // The first call only records the form size. Each later call widens the split
            // container by the width change since the previous call and makes the current size the
            // new baseline; a form going from 1008 to 1108 wide adds 100.
            if (sFormSizeInitialCheck == "START")
            {
                iFormWidthInitial = DFForm.Width;
                iFormHeightInitial = DFForm.Height;
                sFormSizeInitialCheck = "NONE";
            }
            else
            {
                iFormWidthCurrent = DFForm.Width;
                iFormHeightCurrent = DFForm.Height;
                sFormSizeChanged = "CHANGED";
                DF_FormSize_Adjust(DFForm.Height);
                iFormWidthInitial = iFormWidthCurrent;
                iFormHeightInitial = iFormHeightCurrent;
            }
        }

        /// <summary>
        /// フォームサイズに合わせた表示域の幅の調整
        /// </summary>
        public void DF_FormSize_Adjust(int fmHeight)
        {
            // Applies the width difference from the last baseline to the split container.
            int fwWidth = iFormWidthCurrent - iFormWidthInitial;
            splitContainer.Width = splitContainer.Width + fwWidth;
        }
        public void DF_Copy_ImageListAll_ToTM()
        {
            // Packs the non-empty list entries into the TM arrays with thumbnail paths, keeping
            // their order entries. Entries {"a", "", "b"} with count 3 give TM entries for the
            // thumbnails of "a" and "b", and iFileSelectedNumTM 2. Only the first iFileSelectedNum
            // entries are scanned.
            iFileSelectedNumTM = 0;
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                if (sImageListAll[i].Length > 0)
                {
                    string thumbname = dataFile.DF_Convert_FileName(sImageListAll[i], "THUMBNAIL");
                    sImageListAllTM[iFileSelectedNumTM] = thumbname;
                    sImageListNameTM[iFileSelectedNumTM] = sImageListName[i];
                    sImageListDateTM[iFileSelectedNumTM] = sImageListDate[i];
                    iImageListIndexTM[iFileSelectedNumTM] = iImageListIndex[i];
                    iImageListIndexOrgTM[iFileSelectedNumTM] = iImageListIndexOrg[i];
                    iFileSelectedNumTM++;
                }
            }
        }

        /// <summary>
        /// 基底フォルダー以下（１２階層まで）のフォルダーをツリービューに登録
        /// </summary>
        public void DF_Read_TopFolder2()
        {
            // DoEvents with a short sleep lets the window repaint before and after the message
            // window appears.
            Application.DoEvents();
            System.Threading.Thread.Sleep(1);
            string fTypeMessageTitle = "写真の検索";
            string fTypeMessage = "選択された「バインダー」を準備しています・・・";
            string fTypeMessage3 = "\r\n\r\n（「バインダー」のサイトにより時間がかかる場合があります。）";
            // The message window is shown modeless and closed as soon as the first subfolder is
            // reached, or at the end when there is none.
            FormDF_Message frmWFTM = new FormDF_Message(fTypeMessageTitle, fTypeMessage, "RULE-REGISTER-BROWSER", fTypeMessage3);
            frmWFTM.Show();
            Application.DoEvents();
            System.Threading.Thread.Sleep(1);
            DirectoryInfo info;
            System.IO.FileAttributes attrib;
            string sName = "";
            progressBar.Minimum = 0;
            progressBar.Maximum = iSearchWordNumber;
            progressBar.Value = 0;
            int i0 = 0;
            // index works as in DF_Read_TopFolder: index[d] is the position of the current folder
            // at depth d+1. The deepest entry written is index[11], inside the 13 entries.
            int[] index = new int[13];
            // Compares the whole path with the special names, so this test skips only a top folder
            // given as such a bare name.
            if ((sTopFolderFull != ".dfconf") && (sTopFolderFull != ".DFThumbnail") && (sTopFolderFull != ".DFCSVFolder"))
            {
                index[0] = 0;
                try
                {
                    foreach (string dir0 in Directory.GetDirectories(sTopFolderFull))
                    {
                        try
                        {
                            frmWFTM.Close();
                        }
                        catch { }
                        sName = "";
                        sName = Path.GetFileName(dir0);
                        // The program's own folders are left out of the tree.
                        if ((sName != ".dfconf") && (sName != ".DFThumbnail") && (sName != ".DFCSVFolder"))
                        {
                            info = new DirectoryInfo(dir0);
                            attrib = info.Attributes;
                            if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                if (progressBar.Value < iSearchWordNumber)
                                {
                                    progressBar.Value = progressBar.Value + 1;
                                }
                                else
                                {
                                    progressBar.Value = 0;
                                }
                                // i0 is 0 here, so every first-level folder goes under the single
                                // root added by DF_Create_TreeViewTopFolder.
                                treeViewBase.Nodes[i0].Nodes.Add(sName);
                                treeViewBase.Nodes[i0].ImageIndex = 0;
                                index[1] = 0;
                                try
                                {
                                    // Each first-level subtree is read inside its own try, so a
                                    // folder that cannot be read loses only its subtree and
                                    // index[0] still advances.
                                    DF_Read_TopFolder2_SubLevel(dir0, treeViewBase.Nodes[i0], index, 1);
                                }
                                catch (Exception) { }
                                index[0]++;

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(1);
                                // The stop flag is checked after each first-level folder, and the
                                // DoEvents before it lets other handlers run.
                                if (sSearchStop == "STOP")
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
                i0++;
            }
            try
            {
                frmWFTM.Close();
            }
            catch { }
            progressBar.Value = 0;
        }

        /// <summary>
        /// DF_Read_TopFolder2 の第２階層以降の読み込み（階層ごとに例外を処理）
        /// </summary>
        private void DF_Read_TopFolder2_SubLevel(string parentDir, TreeNode rootNode, int[] index, int level)
        {
            string sName = "";
            // Walks the same way as DF_Read_TopFolder_SubLevel, but from the given node and with
            // every recursive call guarded, so an unreadable folder drops only its own subtree
            // while its siblings and the counters go on.
            foreach (string dir in Directory.GetDirectories(parentDir))
            {
                sName = "";
                sName = Path.GetFileName(dir);
                if ((sName != ".dfconf") && (sName != ".DFThumbnail") && (sName != ".DFCSVFolder"))
                {
                    DirectoryInfo info = new DirectoryInfo(dir);
                    System.IO.FileAttributes attrib = info.Attributes;
                    if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                    {
                        if (progressBar.Value < iSearchWordNumber)
                        {
                            progressBar.Value = progressBar.Value + 1;
                        }
                        else
                        {
                            progressBar.Value = 0;
                        }
                        // With count level, DF_Get_TreeNode finds the parent node through index[0]
                        // to index[level-1].
                        TreeNode node = DF_Get_TreeNode(rootNode, index, level);
                        node.Nodes.Add(sName);
                        node.ImageIndex = 0;
                        // Below level 11 the method descends. At level 11 children are added
                        // without descending and without advancing index[11], which no lookup at
                        // that depth reads, so the tree stops twelve levels below the root.
                        if (level < 11)
                        {
                            index[level + 1] = 0;
                            try
                            {
                                DF_Read_TopFolder2_SubLevel(dir, rootNode, index, level + 1);
                            }
                            catch (Exception) { }
                            index[level]++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 絞り込み検索（処理なし）
        /// </summary>
        public void DF_SqueezeSearch()
        {
        }

        /// <summary>
        /// 一度操作した後の再表示
        /// </summary>
        public void DF_Update_DisplayArea()
        {
            try
            {
                // Reruns the search for the current top folder after files changed. A reparse
                // point is left alone; otherwise the tables are cleared, the old boxes disposed
                // with failures ignored, and the listing rebuilt.
                DirectoryInfo info = new DirectoryInfo(sTopFolderFull);
                System.IO.FileAttributes attrib = info.Attributes;
                if ((attrib & System.IO.FileAttributes.ReparsePoint) == 0)
                {
                    DF_Reset_ImageListTable();
                    if (sDispose == "DISPOSE")
                    {
                        for (int i = 0; i < iPictureDisplayed; i++)
                        {
                            try
                            {
                                pb[i].Dispose();
                            }
                            catch { }
                        }
                        iPictureDisplayed = 0;
                    }
                    DF_Start_SearchOperation(); //有効フォルダー内の検索
                    sDispose = "DISPOSE";
                    DF_Start_Simple("START-TREE");
                }
            }
            catch { }
        }

        public void DF_ScrollBar_Reset(int valueV, int valueH)
        {
            // Sets the panel's scroll positions. The callers pass iScrollBarShiftV and
            // iScrollBarShiftH, which stay 0 in this class, so each display returns to the top
            // left.
            splitContainer.Panel2.VerticalScroll.Value = valueV;
            splitContainer.Panel2.HorizontalScroll.Value = valueH;
        }
        #endregion

        /// <summary>
        /// DF 表示中の写真全体を印刷/
        /// </summary>
        private void DF_Print_ImageFull(object sender, PrintPageEventArgs e)
        {
            // Draws one page through dataFile with the picture name, orientation, scale factors,
            // paper size and name setting that DF_Print_ImageFullSize stored.
            dataFile.DF_Print_ImageFull(e, sPrintImageFullSizeNameFull,
                                    bPrintOrientation, dPageSizeFactorW, dPageSizeFactorH, iPageSizeActualW, iPageSizeActualH, sFileNameWITH);
        }

        /// <summary>
        /// フル写真送り用の準備
        /// </summary>
        public void DF_Print_ImageFullSize(string imageNameFull, string operation)
        {
            sPrintImageFullSizeNameFull = "";
            sPrintImageFullSizeNameFull = imageNameFull;
            // "ENLARGED" only opens the size-adjust dialog and keeps its page settings for later
            // prints. Other values store "WITH" or "WITHOUT" in sFileNameWITH and go through the
            // print dialog, preview and print.
            if (operation == "ENLARGED")
            {
                if (File.Exists(imageNameFull))
                {
                    FormDF_Print_SizeAdjust freshDF = new FormDF_Print_SizeAdjust(imageNameFull, psPageSetting);
                    // The dialog is shown only if it did not mark itself cancelled while being
                    // built.
                    if (freshDF.sCancel == "NONE")
                    {
                        freshDF.ShowDialog();
                        psPageSetting = freshDF.psPageSetting;
                    }
                }
            }
            else
            {
                if (File.Exists(imageNameFull))
                {
                    if (operation == "WITH")
                    {
                        sFileNameWITH = "WITH";
                    }
                    else
                    {
                        sFileNameWITH = "WITHOUT";
                    }
                    // Both dialogs use the same document and the saved page settings, so the
                    // preview shows what will be printed.
                    DFPrintDialog.Document = DFPrintDocumentFull;
                    DFPrintDialog.Document.DefaultPageSettings = psPageSetting;
                    DFPrintPreviewDialog.Document = DFPrintDocumentFull;
                    DFPrintPreviewDialog.Document.DefaultPageSettings = psPageSetting;
                    DialogResult DFResult = DFPrintDialog.ShowDialog();
                    // Orientation and paper are read even when the dialog is cancelled. Paper
                    // sizes are in hundredths of an inch, and the factors scale them against 850
                    // and 1100; paper 827 wide gives a width factor of about 0.973.
                    bPrintOrientation = DFPrintDocumentFull.DefaultPageSettings.Landscape;
                    psPaperSize = DFPrintDocumentFull.DefaultPageSettings.PaperSize;
                    iPageSizeActualW = psPaperSize.Width;
                    iPageSizeActualH = psPaperSize.Height;
                    dPageSizeFactorW = psPaperSize.Width / 850.0;
                    dPageSizeFactorH = psPaperSize.Height / 1100.0;
                    if (DFResult == DialogResult.OK)
                    {
                        try
                        {
                            psPageSetting = DFPrintDialog.Document.DefaultPageSettings;
                            DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(iPageSizeActualW, iPageSizeActualH);
                            DFPrintPreviewDialog.Location = new System.Drawing.Point(50, 50);
                            DFPrintPreviewDialog.PrintPreviewControl.BackColor = Color.White;
                            // Printing happens only if both the print dialog and the preview
                            // return OK; errors are swallowed.
                            DialogResult DFResultBase = DFPrintPreviewDialog.ShowDialog();
                            if (DFResultBase == DialogResult.OK)
                            {
                                DFPrintDialog.Document.Print();
                                DFPrintPreviewDialog.Close();
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        #region カーソルより後粒の追加

        /// <summary>
        /// 選択されたノード以下をすべて展開
        /// </summary>
        private void DF_TreeView_ExpandNodeAll(int level)
        {
            // Collapses and re-expands the selected node, then expands every descendant
            // recursively. With no node selected, the first call throws.
            treeViewBase.SelectedNode.Collapse();
            treeViewBase.SelectedNode.Expand();
            foreach (TreeNode childNode in treeViewBase.SelectedNode.Nodes)
            {
                childNode.Expand();
                DF_TreeView_ExpandChildNodes(childNode, level);
            }
        }

        /// <summary>
        /// 子ノードをすべて展開
        /// </summary>
        public void DF_TreeView_ExpandChildNodes(TreeNode parentNode, int level)
        {
            // Depth-first recursion over all descendants, limited only by the depth of the tree.
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                childNode.Expand();
                DF_TreeView_ExpandChildNodes(childNode, level);
            }
        }
        #endregion
        /// <summary>
        /// DF 説明表示のOn/Off
        /// </summary>
        private void DF_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox CBWork = (CheckBox)sender;
            // Turning tooltips on rebuilds the display with the operation used last, so after
            // "CREATE-DISPLAY" the thumbnails are checked again. Turning them off only stops new
            // tooltips.
            if (CBWork.Checked)
            {
                sToolTipDisplay = "DISPLAY";
                DF_PictureBox_CreateDisplay(sOperationCurrent);
            }
            else
            {
                sToolTipDisplay = "NONE";
            }
        }
        #region 写真送り用の処理
        /// <summary>
        /// 選択された写真を指定フォルダーへコピー
        /// </summary>
        public void DF_SelectedFiles_Copy()
        {
            // Opens the folder dialog at the last copy destination kept in the settings, saves the
            // new choice, and copies only the current picture, sSelectedImageNameFull, into it.
            DFFolderBrowserDialog.Description = "[ DF ] コピー先フォルダの選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;
            ReadIni RegistryControl = new ReadIni();
            string opPath = RegistryControl.ReadInitFile(115);
            if (opPath != null)
            {
                if (opPath.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = opPath;
                }
            }
            DialogResult result = DFFolderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string folderName = DFFolderBrowserDialog.SelectedPath;
                RegistryControl.ReadInitFile(115, "UPDATE", folderName);
                if (Directory.Exists(folderName))
                {
                    dataFile.DF_Copy_File(sSelectedImageNameFull, folderName);
                }
            }
        }

        /// <summary>
        /// 選択された写真の数
        /// </summary>
        public int DF_PictureBox_SelectedNum()
        {
            // Counts boxes marked "Selected" among the first iFileSelectedNum. A missing box
            // throws, and the count reached so far is returned.
            int num = 0;
            try
            {
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    if (pb[i].Text == "Selected")
                    {
                        num++;
                    }
                }
            }
            catch { }
            return num;
        }

        /// <summary>
        /// 選択された複数の写真へタグを追加
        /// </summary>
        public void DF_Tag_AddNewTag_ToMutipleImages(string tagText)
        {
            // Writes tagText to the record of each selected picture, resolving its original name
            // from the thumbnail path.
            for (int i0 = 0; i0 < iFileSelectedNumTM; i0++)
            {
                if (pb[i0].Text == "Selected")
                {
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i0]], "THUMBNAIL-ORIGINAL");
                    dataFile.DF_TAG_ReadWriteSQLiteFile(sSelectedImageNameFull, "WRITE", tagText);
                }
            }
        }

        /// <summary>
        /// 選択状態の一括変更
        /// </summary>
        public void DF_Reset_SelectedStatus(string operation)
        {
            // Changes only the "Selected" text and the border, not the padding or background, so
            // the marks that bulk actions read change while the highlight color stays. Any other
            // operation does nothing.
            for (int i0 = 0; i0 < iFileSelectedNumTM; i0++)
            {
                if (operation == "RESET")
                {
                    pb[i0].Text = "";
                    pb[i0].BorderStyle = BorderStyle.None;
                }
                else if (operation == "SELECTED")
                {
                    pb[i0].Text = "Selected";
                    pb[i0].BorderStyle = BorderStyle.Fixed3D;
                }
            }
        }

        /// <summary>
        /// 写真の削除
        /// </summary>
        public void DF_PictureBox_Delete(string fileName, string operation)
        {
            sSelectedImageNameFull = fileName;
            bool bReturn = false;
            // "Single" asks for confirmation. Any other operation deletes at once, as
            // DF_PictureBox_DeleteAll has already asked.
            if (operation == "Single")
            {
                FormDF_Message frmDFM = new FormDF_Message("写真の削除", "・　写真の削除を実行しますか？", "FILEDELETE",sSelectedImageNameFull);
                frmDFM.ShowDialog();
                if (frmDFM.bReturnValue)
                {
                    bReturn = true;
                }
            }
            else
            {
                bReturn = true;
            }
            bool bShioriCheck = false;
            if (bReturn == true)
            {
                // The database record and the thumbnail are removed only after the picture file
                // itself was deleted.
                bool bSuccess = dataFile.DF_Delete_File(fileName);
                if (bSuccess)
                {
                    string folderName = dataFile.DF_SQLDataFile_GetName(fileName);
                    dataFile.DF_SQLDataFile_DeleteARecord("", folderName, fileName);
                    string thumbnail = dataFile.DF_Convert_FileName(fileName, "THUMBNAIL");
                    dataFile.DF_Delete_File(thumbnail);
                    // Only single deletes refresh the display. bShioriCheck is false here, so the
                    // refresh is a new search followed by a display without thumbnail creation;
                    // multiple deletes leave the refresh to the caller.
                    if (operation == "Single")
                    {
                        if (bShioriCheck == false)
                        {
                            DF_Start_SearchOperation();
                            DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
                        }
                        else
                        {
                            DF_Update_DisplayArea();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 選択された写真をすべて削除
        /// </summary>
        private void DF_PictureBox_DeleteAll()
        {
            PictureBox pbWork = new PictureBox();
            // One confirmation covers all selected pictures. Each one is deleted without its own
            // prompt, and the display is refreshed once at the end.
            FormDF_Message frmDFM = new FormDF_Message("写真の削除", "・　写真の削除を実行しますか？", "FILEDELETE", "選択された複数の写真");
            frmDFM.ShowDialog();
            if (frmDFM.bReturnValue)
            {
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    if (pb[i].Text == "Selected")
                    {
                        PictureBox pbw = pb[i];
                        sSelectedImageNameFull = "";
                        sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                        DF_PictureBox_Delete(sSelectedImageNameFull, "Multiple");
                    }
                }
                DF_Update_DisplayArea();
            }
        }

        /// <summary>
        /// 写真の説明文の編集
        /// </summary>
        public string DF_PictureBox_Explanation(string fileName, string operation)
        {
            sSelectedImageNameFull = fileName;
            string sText = "";
            // Pictures whose name carries the keyword or thumbnail marker are refused, and "" is
            // returned. Others open the editor, and its explanation text is returned.
            string fType = Path.GetExtension(sSelectedImageNameFull);
            if(sSelectedImageNameFull.Contains("-DFKeyword-") || sSelectedImageNameFull.Contains("-DFThumbnail-"))
            {
                MessageBox.Show("[DF] この写真に対して説明文の編集はできません。");
            }else
            {
                FormDF_CSVEdit2 frmCSV = new FormDF_CSVEdit2(sSelectedImageNameFull, operation, "");
                frmCSV.ShowDialog();
                sText = frmCSV.sExplanationText;
            }
            return sText;
        }

        /// <summary>
        /// 選択された写真すべてへ説明文を追加
        /// </summary>
        public void DF_PictureBox_ExplanationAll()
        {
            // Asks once for text, using the current picture, then adds it to each selected
            // picture's stored explanation. Pictures without a record are skipped.
            string sText = DF_PictureBox_Explanation(sSelectedImageNameFull, "Multiple");
            PictureBox pbWork = new PictureBox();
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    pbWork = pb[i];
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    if (dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull) == true)
                    {
                        string explanation = dataFile.sSQLiteDataList[iSQLitePositionExplanation];
                        // An existing explanation keeps its text with a blank line before the new
                        // one, so "old" plus "new" becomes "old\r\n\r\nnew"; an empty one is
                        // replaced.
                        if (explanation.Length > 0)
                        {
                            explanation = explanation + "\r\n\r\n" + sText;
                        }
                        else
                        {
                            explanation = sText;
                        }
                        string directory = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", directory, sSelectedImageNameFull, "Explanation", explanation);
                    }
                }
            }
        }

        /// <summary>
        /// キーワードの編集
        /// </summary>
        public void DF_PictureBox_KWEdit(string operation)
        {
            // "Single" edits the current picture, and "Multiple" collects every selected one. Any
            // other value opens the editor with an empty list and a count of 0.
            string[] pathList = new string[iImageNumMax];
            int imageNum = 0;
            if (operation == "Single")
            {
                pathList[0] = sSelectedImageNameFull;
                imageNum = 1;
            }
            else if (operation == "Multiple")
            {
                PictureBox pbWork = new PictureBox();
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    if (pb[i].Text == "Selected")
                    {
                        pbWork = pb[i];
                        pathList[imageNum++] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    }
                }
            }
            FormDF_KeywordEdit frmDFKW = new FormDF_KeywordEdit(operation, pathList, sRuleTopFolderNameFull, sRuleName, imageNum);
            frmDFKW.ShowDialog();
        }

        /// <summary>
        /// 写真の移動（保存場所への登録）
        /// </summary>
        public void DF_PictureBox_Migration(string operation)
        {
            // "Single" takes the first picture in display order, not the one under the mouse.
            // "Multiple" collects the selected pictures together with their thumbnail paths.
            string[] pathList = new string[iImageNumMax];
            string[] pathListThumb = new string[iImageNumMax];
            int imageNum = 0;
            if (operation == "Single")
            {
                pathList[0] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[0]], "THUMBNAIL-ORIGINAL");
                pathListThumb[0] = sImageListAllTM[iImageListIndexTM[0]];
                imageNum = 1;
            }
            else if (operation == "Multiple")
            {
                PictureBox pbWork = new PictureBox();
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    if (pb[i].Text == "Selected")
                    {
                        pbWork = pb[i];
                        pathList[imageNum] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                        pathListThumb[imageNum++] = sImageListAllTM[iImageListIndexTM[i]];
                    }
                }
            }
            // The migration dialog opens only when sImageMigration is "MIGRATION"; otherwise the
            // collected lists are discarded.
            if (sImageMigration == "MIGRATION")
            {
                V4_FormDF_MigrationDirect2 freshDF = new V4_FormDF_MigrationDirect2("IMAGESEARCH", pathList, imageNum);
                freshDF.ShowDialog();
            }
        }

        /// <summary>
        /// チェックボックスのクリック（処理なし）
        /// </summary>
        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
        }
        #endregion
        #region 切り取る、貼り付け

        /// <summary>
        /// 選択写真のリストの取得
        /// </summary>
        public void DF_PictureBox_RetrieveSelectedFiles()
        {
            // Records the name and folder of each selected picture for DF_PictureBox_CopyFiles,
            // and puts the full paths on the clipboard as a file drop list so other programs can
            // paste them too.
            System.Collections.Specialized.StringCollection fileToCut = new System.Collections.Specialized.StringCollection();
            int iMax = 0;
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    string str1 = Path.GetFileName(sSelectedImageNameFull);
                    string str2 = Path.GetDirectoryName(sSelectedImageNameFull);
                    sCutAndPasteFileName[iMax, 0] = str1;
                    sCutAndPasteFileName[iMax, 1] = str2;
                    fileToCut.Add(sSelectedImageNameFull);
                    iMax++;
                }
            }
            iCutAndPasteLen = iMax;
            Clipboard.SetFileDropList(fileToCut);
        }

        /// <summary>
        /// 選択されたフォルダーに写真を貼り付ける
        /// </summary>
        public bool DF_PictureBox_CopyFiles()
        {
            bool bSuccess = false;
            bool bExistCheck = false;
            // The destination is the current top folder. A missing folder shows a message and
            // returns false.
            if (Directory.Exists(sTopFolderFull))
            {
                bExistCheck = true;
            }
            else
            {
                FormDF_Message frmDFM = new FormDF_Message("コピー/切り取り",	"・　選択されたフォルダは存在しません。","MESSAGE");
                frmDFM.ShowDialog();
                bExistCheck = false;
            }
            if(bExistCheck == true)
            {
                string fileCurrent = "";
                string fileNew = "";
                progressBar.Minimum = 0;
                progressBar.Maximum = iSearchWordNumber;
                progressBar.Value = 1;
                for (int i = 0; i < iCutAndPasteLen; i++)
                {
                    fileCurrent = sCutAndPasteFileName[i, 1] + "\\" + sCutAndPasteFileName[i, 0];
                    fileNew = sTopFolderFull + "\\" + sCutAndPasteFileName[i, 0];
                    // A file is pasted only if the source exists and the destination does not, and
                    // a name clash shows a message. Copy and move modes both call
                    // DF_FilePasteOperation, and bSuccess reflects the last file handled, so an
                    // earlier failure can still end in true.
                    if (File.Exists(fileCurrent) && (!File.Exists(fileNew)))
                    {
                        if (sCopyDelete == "COPY")
                        {
                            try
                            {
                                DF_FilePasteOperation(fileCurrent, fileNew);
                                bSuccess = true;
                            }
                            catch
                            {
                                bSuccess = false;
                            }
                        }
                        else if (sCopyDelete == "DELETE")
                        {
                            try
                            {
                                DF_FilePasteOperation(fileCurrent, fileNew);
                                bSuccess = true;
                            }
                            catch
                            {
                                bSuccess = false;
                            }
                        }
                        if (progressBar.Value > (iSearchWordNumber-1))
                        {
                            progressBar.Value = 0;
                        }
                        else
                        {
                            progressBar.Value = progressBar.Value + 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(fileNew))
                        {
                            MessageBox.Show("[DF]  すでに同じ名前の写真が存在します。\r\n\r\n「名前を付けて保存」を使用してください。");
                        }
                        bSuccess = false;
                    }
                }
                progressBar.Value = 0;
            }
            return bSuccess;
        }

        public void DF_PictureBox_ClearDisplay()
        { 
            // Disposes every box of the last layout and resets the count. The bar runs to
            // iPictureDisplayed + 10, so the increments stay within range.
            progressBar.Minimum = 0;
            progressBar.Maximum = iPictureDisplayed + 10;
            progressBar.Value = 1;
            for (int i = 0; i < iPictureDisplayed; i++)
            {
                pb[i].Dispose();
                progressBar.Value++;
            }
            iPictureDisplayed = 0;
            progressBar.Value = 0;
        }
        #endregion
        /// <summary>
        ///  CSVファイルから写真の色情報を取得
        /// </summary>
        public System.Drawing.Color DF_COLOR_CheckCSVFile(string imageFileName)
        {
            // Reads the "$COLOR$" item from the picture's CSV data, trims it, and lets dataFile
            // turn the name into a color.
            System.Drawing.Color csvColor = new Color();
            string imageColor = dataFile.DF_ReadWriteCSVFile_Component(imageFileName, "READ", "$COLOR$", "");
            imageColor = imageColor.Trim();
            csvColor = dataFile.DF_COLOR_GetColorRGB(imageColor);
            return csvColor;
        }

        public void DF_Identify_SelectedImages()
        {
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    string fileNameFull = sImageListAll[i];
                }
            }
        }

        /// <summary>
        /// 選択された写真の色情報の更新
        /// </summary>
        public void DF_PictureBox_UpdateImageColor(string colorSelection)
        {
            // Writes colorSelection into the Color field of each selected picture's record; a
            // failure on one picture does not stop the others.
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    try
                    {
                        string fileNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                        string directory = Path.GetDirectoryName(fileNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", directory, fileNameFull, "Color", colorSelection);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 選択された写真のリストの作成
        /// </summary>
        public void DF_ImageListSelected_Create()
        {
            // Builds parallel lists of the original and thumbnail paths of the selected pictures,
            // counted by iImageListSelectedNum.
            iImageListSelectedNum = 0;
            PictureBox pbWork = new PictureBox();
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    pbWork = pb[i];
                    sImageListSelected[iImageListSelectedNum] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    sImageListSelectedTM[iImageListSelectedNum] = sImageListAllTM[iImageListIndexTM[i]];
                    iImageListSelectedNum++;
                }
            }
        }

        public void DF_Attachement_PrepareSend()
        {
        }

        /// <summary>
        /// データベースに登録された写真を検索条件で絞り込んでリストに追加（必要に応じてサブフォルダーも対象）
        /// </summary>
        /// <param name="folderName">検索するフォルダー</param>
        public void DF_Display_FilesInDB(string folderName)
        {
            // The bar is set for the per-row updates below, which cycle it between 1 and 99.
            progressBar.Minimum = 0;
            progressBar.Maximum = iSearchWordNumber;
            progressBar.Value = 1;
            if (Directory.Exists(folderName))
            {
                // Each folder has its own index database, whose name dataFile derives. A folder
                // without one adds nothing here but may still be searched below.
                string indexDB_FileName = dataFile.DF_SQLDataFile_GetName("", folderName);
                if (File.Exists(indexDB_FileName))
                {
                    string connectionString = string.Format("Data Source={0}", indexDB_FileName);
                    try
                    {
                        using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                        {
                            using (SQLiteCommand comm = conn.CreateCommand())
                            {
                                try
                                {
                                    conn.Open();
                                    // All rows are read in file-name order, so the listing follows
                                    // the stored names.
                                    comm.CommandText = "Select * from FileInfo ORDER BY FileName";
                                    SQLiteDataReader reader = comm.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        try
                                        {
                                            bool bShortList = false;
                                            string fileNameFull = reader.GetValue(iSQLitePositionFileName).ToString();
                                            // A row stores only the file name, and the path is
                                            // rebuilt from folderName. With no active search,
                                            // every row that passes the picture check is listed
                                            // without checking that the file exists. During a
                                            // search, a missing file excludes the row.
                                            string fileNameFull2 = folderName + "\\" + reader.GetValue(iSQLitePositionFileName).ToString();
                                            fileNameFull = fileNameFull2;
                                            // Rows whose rebuilt name fails the picture check are
                                            // skipped and do not move the progress bar.
                                            if (dataFile.DF_Check_PictureFile(fileNameFull))
                                            {
                                                if (bSearchStart)
                                                {
                                                    // The keyword text joins the four keyword fields,
                                                    // key input, tag, explanation, camera maker and
                                                    // camera type with no separators, so a search word
                                                    // can match across the joint of two fields.
                                                    string readExplanation = reader.GetValue(iSQLitePositionKWS1).ToString()
                                                        + reader.GetValue(iSQLitePositionKWS2).ToString()
                                                        + reader.GetValue(iSQLitePositionKWS3).ToString()
                                                        + reader.GetValue(iSQLitePositionKWS4).ToString()
                                                        + reader.GetValue(iSQLitePositionKeyInput).ToString()
                                                        + reader.GetValue(iSQLitePositionTag).ToString()
                                                        + reader.GetValue(iSQLitePositionExplanation).ToString()
                                                        + reader.GetValue(iSQLitePositionCameraMaker).ToString()
                                                        + reader.GetValue(iSQLitePositionCameraType).ToString();

                                                    string readColor = reader.GetValue(iSQLitePositionColor).ToString();
                                                    string fileExtension = Path.GetExtension(fileNameFull);
                                                    fileExtension = DFGetFileExtension(fileExtension, 1);
                                                    // During a search, a file missing on disk excludes
                                                    // its row.
                                                    if (File.Exists(fileNameFull))
                                                    {
                                                        // These calls refill sSearchWordInput and
                                                        // sSearchColorInput from the raw strings for every
                                                        // row, and the loops below read those arrays.
                                                        int iSWINum = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);
                                                        int iSCNum = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);
                                                        bool bear = false;
                                                        bool bname = false;
                                                        bool bcolor = false;
                                                        bool b4andKey = false;
                                                        bool bdate = false;
                                                        // Flags start false, but under AND they start true,
                                                        // so a test that is not applied does not block a
                                                        // match. bear is always true and only gates the
                                                        // combination.
                                                        if (sSearchOption == "AND")
                                                        {
                                                            bear = true;
                                                            bname = true;
                                                            bcolor = true;
                                                            b4andKey = true;
                                                            bdate = true;
                                                        }
                                                        bear = true;
                                                        // Name test: under OR the flag turns true at the
                                                        // first word found in the path and the loop stops,
                                                        // while under AND it turns false at the first
                                                        // missing word. For the words "cat dog" and a path
                                                        // ending in "cat.jpg", OR gives true and AND gives
                                                        // false.
                                                        if ((sSearchTarget == "KWFileName") || (sSearchTarget == "FileName"))
                                                        {
                                                            if (sSearchWordInputRaw.Length > 0)
                                                            {
                                                                for (int i = 0; i < iSWINum; i++)
                                                                {
                                                                    if (fileNameFull.Contains(sSearchWordInput[i]))
                                                                    {
                                                                        bname = true;
                                                                        if (sSearchOption != "AND")
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        bname = false;
                                                                        if (sSearchOption == "AND")
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // The color matches when the record's color equals
                                                        // any one of the search colors exactly.
                                                        if (sSearchColorInputRaw.Length > 0)
                                                        {
                                                            for (int i = 0; i < iSCNum; i++)
                                                            {
                                                                if (reader.GetValue(iSQLitePositionColor).ToString() == sSearchColorInput[i])
                                                                {
                                                                    bcolor = true;
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    bcolor = false;
                                                                }
                                                            }
                                                        }
                                                        // The keyword test works like the name test, but on
                                                        // the joined keyword text.
                                                        if ((sSearchTarget == "KWFileName") || (sSearchTarget == "KW"))
                                                        {
                                                            if (sSearchWordInputRaw.Length > 0)
                                                            {
                                                                for (int i = 0; i < iSWINum; i++)
                                                                {
                                                                    if (readExplanation.Contains(sSearchWordInput[i]))
                                                                    {
                                                                        b4andKey = true;
                                                                        if (sSearchOption != "AND")
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        b4andKey = false;
                                                                        if (sSearchOption == "AND")
                                                                        {
                                                                            break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Dates are compared as year * 10000 + month * 100 +
                                                        // day, taken from the file's creation, modification
                                                        // or access time according to iDateSearchType.
                                                        if (bDateSearch == true)
                                                        {
                                                            long lfDate = 0;
                                                            DateTime creationTime = File.GetCreationTime(fileNameFull);
                                                            long lfDateCreate = (creationTime.Year * 10000) + (creationTime.Month * 100) + creationTime.Day;
                                                            DateTime modifiedTime = File.GetLastWriteTime(fileNameFull);
                                                            long lfDateModified = (modifiedTime.Year * 10000) + (modifiedTime.Month * 100) + modifiedTime.Day;
                                                            DateTime lastAccessTime = File.GetLastAccessTime(fileNameFull);
                                                            long lfDateAccessed = (lastAccessTime.Year * 10000) + (lastAccessTime.Month * 100) + lastAccessTime.Day;
                                                            switch (iDateSearchType)
                                                            {
                                                                case 0:
                                                                    lfDate = lfDateCreate;
                                                                    break;
                                                                case 1:
                                                                    lfDate = lfDateModified;
                                                                    break;
                                                                case 2:
                                                                    lfDate = lfDateAccessed;
                                                                    break;
                                                                default:
                                                                    lfDate = lfDateCreate;
                                                                    break;
                                                            }
                                                            // Period codes: 0 is on or before lDate1, 1 is on or
                                                            // after it, and 2 is between the two dates
                                                            // inclusive, in either order. 3 runs from lDate1 up
                                                            // to the bound DF_Date_SameDateCheck returns for it,
                                                            // and 4 and 5 mean on or after lDate1, as for 1.
                                                            switch (iDateSearchTimeType)
                                                            {
                                                                case 0:
                                                                    if (lfDate <= lDate1) { bdate = true; } else { bdate = false; }
                                                                    break;
                                                                case 1:
                                                                    if (lfDate >= lDate1) { bdate = true; } else { bdate = false; }
                                                                    break;
                                                                case 2:
                                                                    long llDate1;
                                                                    long llDate2;
                                                                    if (lDate1 >= lDate2)
                                                                    {
                                                                        llDate1 = lDate1;
                                                                        llDate2 = lDate2;
                                                                    }
                                                                    else
                                                                    {
                                                                        llDate1 = lDate2;
                                                                        llDate2 = lDate1;
                                                                    }
                                                                    if ((lfDate >= llDate2) && (lfDate <= llDate1))
                                                                    {
                                                                        bdate = true;
                                                                    }
                                                                    else { bdate = false; }
                                                                    break;
                                                                case 3:
                                                                    long lfDate31;
                                                                    lfDate31 = dataFile.DF_Date_SameDateCheck(lDate1);
                                                                    if ((lfDate >= lDate1) && (lfDate < lfDate31)) { bdate = true; } else { bdate = false; }
                                                                    break;
                                                                case 4:
                                                                    if (lfDate >= lDate1) { bdate = true; } else { bdate = false; }
                                                                    break;
                                                                case 5:
                                                                    if (lfDate >= lDate1) { bdate = true; } else { bdate = false; }
                                                                    break;
                                                                default:
                                                                    bdate = true;
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Without a date search, the date flag is true under
                                                            // AND so it does not block, and false otherwise so
                                                            // it cannot make an OR true by itself.
                                                            if (sSearchOption == "AND")
                                                            {
                                                                bdate = true;
                                                            }
                                                            else
                                                            {
                                                                bdate = false;
                                                            }
                                                        }
                                                        // OR keeps the row if any flag is true, AND only if
                                                        // all are, and NOT only if none is. With target "KW"
                                                        // under AND, bname keeps its starting value true, so
                                                        // only the tests that were applied count.
                                                        if (bear)
                                                        {
                                                            if (sSearchOption == "OR")
                                                            {
                                                                if (bname || bcolor || b4andKey || bdate)
                                                                {
                                                                    bShortList = true;
                                                                }
                                                            }
                                                            else if (sSearchOption == "AND")
                                                            {
                                                                if (bname)
                                                                {
                                                                    if (bcolor)
                                                                    {
                                                                        if (b4andKey)
                                                                        {
                                                                            if (bdate)
                                                                            {
                                                                                bShortList = true;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else if (sSearchOption == "NOT")
                                                            {
                                                                if (bname || bcolor || b4andKey || bdate)
                                                                {
                                                                    bShortList = false;
                                                                }
                                                                else
                                                                {
                                                                    bShortList = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bShortList = false;
                                                    }
                                                }
                                                else
                                                {
                                                    // With no search started, every picture row is
                                                    // listed and the file is not checked on disk.
                                                    bShortList = true;
                                                }
                                                if (bShortList)
                                                {
                                                    // sImageListName gets the full rebuilt path here,
                                                    // not the bare name, so name sorting orders by path.
                                                    // The date is left empty, and the stored rotation is
                                                    // kept for the display.
                                                    sImageListAll[iFileSelectedNum] = fileNameFull;
                                                    sImageListName[iFileSelectedNum] = fileNameFull2;
                                                    sImageListRotation[iFileSelectedNum] = reader.GetValue(iSQLitePositionRotation).ToString();
                                                    sImageListDate[iFileSelectedNum] = "";
                                                    iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                                    iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                                                    iFileSelectedNum++;
                                                }
                                                // The bar cycles between 1 and 99, one step per
                                                // picture row.
                                                if (progressBar.Value < 99)
                                                {
                                                    progressBar.Value += 1;
                                                }
                                                else
                                                {
                                                    progressBar.Value = 1;
                                                }
                                            }
                                        }
                                        catch { }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    catch { }
                }
                //要求されている場合の下位フォルダーの検査追加
                {
                    {
                        // With subfolder search on, each child folder is searched the same way
                        // through its own database, whether or not this folder had one. Reparse
                        // points, the system volume folder, long paths and the program's folders
                        // are skipped.
                        if (bDisplayAllSubfolders)
                        {
                            try
                            {
                                foreach (string dir in Directory.GetDirectories(folderName))
                                {
                                    try
                                    {
                                        DirectoryInfo info = new DirectoryInfo(dir);
                                        System.IO.FileAttributes attrib = info.Attributes;
                                        if ((attrib & System.IO.FileAttributes.ReparsePoint) != 0)
                                        {
                                            continue;
                                        }

                                        if ((!dir.Contains("System Volume Information"))
                                            && (dir.Length < 200)
                                            && (!dir.Contains(".dfconf")) && (!dir.Contains(".DFThumbnail")) && (!dir.Contains(".DFCSVFolder")))
                                        {
                                            DF_Display_FilesInDB(dir);
                                        }
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// サムネールの作成と写真一覧の表示
        /// </summary>
        public void DF_PictureBox_CreateDisplay(string operation)
        {
            // Remembers the operation so the tooltip check box can repeat it.
            sOperationCurrent = operation;
            // "CREATE-DISPLAY" first makes thumbnails for pictures that have none; other
            // operations only lay out.
            if (operation == "CREATE-DISPLAY")
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = iFileSelectedNum+1;
                progressBar.Value = 1;
                string sFolder = sTopFolderFull;
                if (!Directory.Exists(sFolder))
                {
                    dataFile.DF_DFFolder_Create("THUMBNAIL", sFolder);
                }
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    string imageName = dataFile.DF_Convert_FileName(sImageListAll[i], "THUMBNAIL");
                    string folder = Path.GetDirectoryName(sImageListAll[i]);
                    string tfolder = Path.GetDirectoryName(imageName);
                    // The thumbnail folder for a picture's own folder is created when it is
                    // missing.
                    if (!Directory.Exists(tfolder))
                    {
                        dataFile.DF_DFFolder_Create("THUMBNAIL", folder);
                    }
                    // A thumbnail is made only for a picture that is not itself a thumbnail and
                    // has no thumbnail file yet, so existing thumbnails are reused.
                    if (dataFile.DF_Check_PictureFile(sImageListAll[i]) && (!sImageListAll[i].Contains("-DFThumbnail")) && (!File.Exists(imageName)))
                    {
                        try
                        {
                            FileStream fs = new FileStream(sImageListAll[i], FileMode.Open, FileAccess.Read);
                            // Passing false for validateImageData loads the image without checking
                            // all of its data first.
                            System.Drawing.Image im = System.Drawing.Image.FromStream(fs, false, false);
                            // An intermediate size based on iPictureBoxWidth (200) is handed, with
                            // 120, to DF_CalculateThumbSize, which returns the final size. The
                            // picture is then drawn into a bitmap of that size and saved as JPEG
                            // at the thumbnail path.
                            int Width = 0, Height = 0;
                            if (im.Height >= im.Width)
                            {
                                Width = iPictureBoxWidth;
                                Height = (iPictureBoxWidth * im.Width) / im.Height;
                            }
                            else
                            {
                                Height = iPictureBoxWidth;
                                Width = (iPictureBoxWidth * im.Height) / im.Width;
                            }
                            System.Drawing.Size size = dataFile.DF_CalculateThumbSize(Height, Width, 120);
                            System.Drawing.Bitmap bmp = new Bitmap(size.Width, size.Height);
                            using (Graphics g = Graphics.FromImage(bmp))
                            {
                                g.DrawImage(im, 0, 0, size.Width, size.Height);
                            }
                            bmp.Save(imageName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            im.Dispose();
                            im = null;
                            fs.Close();
                            fs = null;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    progressBar.Value += 1;
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    // A stop request ends thumbnail creation early and is then cleared for the
                    // next run; the layout below still follows.
                    if (sThumbnailStop == "STOP")
                    {
                        sThumbnailStop = "NONE";
                        break;
                    }
                }
            }
            // Positions restart for every layout: pictures from (10, 25) and color markers from
            // (10, 5).
            ptLStart = new System.Drawing.Point(10, 5);
            ptL = new System.Drawing.Point(10, 5);
            ptStart = new System.Drawing.Point(10, 25);
            pt = new System.Drawing.Point(10, 25);
            int pbNum = 0;
            int pbLine = 0;
            // Removing all controls from the panel drops the previous boxes, including the ten
            // padding boxes, before the new layout; disposing them is left to the dispose loops.
            splitContainer.Panel2.Controls.Clear();
            //---表示Noファイルの読み込み
            string tfile = sExecFolderName + "\\Resources\\DF-NOThumbnail-175x175.jpg";
            // Placeholder images in the Resources folder, one for PDF thumbnails and one for
            // everything else, are shown when a thumbnail file is missing.
            string tfile2 = sExecFolderName + "\\Resources\\DF-NOThumbnailPDF-175x175.jpg";
            // The layout runs on the TM arrays, so the list is packed and converted to thumbnail
            // paths first.
            DF_Copy_ImageListAll_ToTM();
            progressBar.Minimum = 0;
            progressBar.Maximum = iFileSelectedNumTM+10;
            progressBar.Value = 1;
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                // A box pair is created for every TM position, so pb[i] always belongs to position
                // i even when that position is not laid out.
                lb[pbNum] = new System.Windows.Forms.PictureBox();
                pb[pbNum] = new System.Windows.Forms.PictureBox();
                if (dataFile.DF_Check_PictureFile(sImageListAllTM[iImageListIndexTM[i]]))
                {
                    string pdfFile = "";
                    if ((sImageListAllTM[iImageListIndexTM[i]].Contains("Thumbnail-pdf")) || (sImageListAllTM[iImageListIndexTM[i]].Contains("Thumbnail-PDF")))
                    {
                        pdfFile = "PDF";
                    }
                    // Only entries whose path carries the thumbnail marker are sized, loaded and
                    // added to the panel; the others keep an empty box that is never shown.
                    if (sImageListAllTM[iImageListIndexTM[i]].Contains("-DFThumbnail"))
                    {
                        try
                        {
                            lb[pbNum].Width = 15;
                            lb[pbNum].Height = 15;
                            pb[pbNum].Width = iPictureBoxWidth;
                            pb[pbNum].Height = iPictureBoxHeight;
                        }
                        catch { }
                        string sImageName = sImageListAllTM[iImageListIndexTM[i]];
                        // Both tests check the same path. When it is missing, the placeholder is
                        // chosen by the PDF marker in the name.
                        if (File.Exists(sImageListAllTM[iImageListIndexTM[i]]))
                        {
                            pb[pbNum].ImageLocation = sImageListAllTM[iImageListIndexTM[i]];
                        }
                        else if (File.Exists(sImageName))
                        {
                            pb[pbNum].ImageLocation = sImageName;
                        }
                        else if ((pdfFile.Contains("PDF")) || (pdfFile.Contains("pdf")))
                        {
                            pb[pbNum].ImageLocation = tfile2;
                        }
                        else
                        {
                            pb[pbNum].ImageLocation = tfile;
                        }
                        try
                        {
                            pb[pbNum].Load();
                            int width = pb[pbNum].Image.Width;
                            int height = pb[pbNum].Image.Height;
                            string imageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                            string imageName = Path.GetFileName(imageNameFull);
                            // Rotation is looked up by the original list position, so it matches
                            // the picture even after sorting.
                            sImageRotation = sImageListRotation[iImageListIndexTM[i]];
                            string colorName = dataFile.DF_SQLDataFile_GetColorValue(imageNameFull);
                            string colorImageName = dataFile.DF_GetColorImage(colorName);
                            lb[pbNum].ImageLocation = colorImageName;
                            // For a quarter turn, width and height are swapped before fitting so
                            // the box takes the turned proportions; a 120 by 90 thumbnail turned
                            // by "R90" fits as 90 by 120.
                            if (sImageRotation == "R90")
                            {
                                height = pb[pbNum].Image.Width;
                                width = pb[pbNum].Image.Height;
                                pb[pbNum].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                            else if (sImageRotation == "L90")
                            {
                                height = pb[pbNum].Image.Width;
                                width = pb[pbNum].Image.Height;
                                pb[pbNum].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }
                            int wW = pb[pbNum].Width;
                            int hW = pb[pbNum].Height;
                            // Fits into the 200 by 200 cell with the aspect kept: a 90 by 120
                            // thumbnail gives a 150 by 200 box, and a 120 by 90 one gives 200 by
                            // 150.
                            if (height >= width)
                            {
                                pb[pbNum].Height = hW;
                                pb[pbNum].Width = (hW * width) / height;
                            }
                            else
                            {
                                pb[pbNum].Width = wW;
                                pb[pbNum].Height = (wW * height) / width;
                            }
                            pb[pbNum].SizeMode = PictureBoxSizeMode.StretchImage;
                            pb[pbNum].Cursor = System.Windows.Forms.Cursors.Hand;
                            // Grid of iLineNumMax boxes per row. Within a row each box moves 210
                            // to the right, and the sixth box starts a new row at x 10, 240 lower,
                            // with pbLine restarting at 1. From the start at (10, 25), the first
                            // row sits at x 10, 220, 430, 640 and 850, and the second row at y
                            // 265.
                            if (pbLine < iLineNumMax)
                            {
                                //--------------次の行の設定　段落下げを同一にした--------
                                //--------------以前のプログラムは動作不安定だった-------
                                if (pbLine == 0)
                                {
                                    pt.X = pt.X;
                                    pb[pbNum].Location = pt;
                                    ptL.X = ptL.X;
                                    lb[pbNum].Location = ptL;
                                }
                                else
                                {
                                    pt.X = pt.X + iPictureBoxWidth + 10;
                                    pb[pbNum].Location = pt;
                                    ptL.X = ptL.X + iPictureBoxWidth + 10;
                                    lb[pbNum].Location = ptL;
                                }
                                pbLine++;
                            }
                            else
                            {
                                pt.X = ptStart.X;
                                pt.Y = pt.Y + iPictureBoxHeight + 40;
                                pb[pbNum].Location = pt;
                                ptL.X = ptLStart.X;
                                ptL.Y = ptL.Y + iPictureBoxHeight + 40;
                                lb[pbNum].Location = ptL;
                                pbLine = 1;
                            }
                            // Handlers and the shared context menu are attached to each box, so
                            // the mouse events keep sSelectedImageNameFull on the picture under
                            // the mouse.
                            pb[pbNum].MouseClick += new System.Windows.Forms.MouseEventHandler(DF_PictureBox_MouseClick);
                            pb[pbNum].ContextMenuStrip = DFContextMenuStrip;
                            splitContainer.Panel2.Controls.Add(pb[pbNum]);
                            // Puts the box at its list position in the panel's control order.
                            splitContainer.Panel2.Controls.SetChildIndex(pb[pbNum], pbNum);
                            pb[pbNum].Enabled = true;
                            pb[pbNum].MouseMove += new System.Windows.Forms.MouseEventHandler(DF_PictureBox_MouseMove);
                            pb[pbNum].MouseEnter += new System.EventHandler(DF_PictureBox_MouseEnter);
                            pb[pbNum].MouseLeave += new System.EventHandler(DF_PictureBox_MouseLeave);
                            pbTp.BackColor = Color.White;
                            progressBar.Value += 1;
                        }
                        catch (Exception) { }
                    }
                }
                pbNum++;
            }
            // iPictureDisplayed counts the boxes created, one per list position, and it bounds
            // the dispose loops elsewhere.
            iPictureDisplayed = pbNum;
            // Running total across all displays since the form opened.
            iTotalNumberImageDisplayed = iTotalNumberImageDisplayed + iPictureDisplayed;
            //---
            progressBar.Value = 0;
            // Ten blank boxes continue the grid after the list as padding. They are not counted in
            // iPictureDisplayed, so the dispose loops skip them, and the next Controls.Clear
            // removes them from the panel.
            for (int i = iFileSelectedNumTM; i < iFileSelectedNumTM + 10; i++)
            {
                pb[i] = new System.Windows.Forms.PictureBox();
                pb[i].Width = iPictureBoxWidth;
                pb[i].Height = iPictureBoxHeight;
                if (pbLine < iLineNumMax)
                {
                    //--------------次の行の設定　段落下げを同一にした--------
                    //--------------以前のプログラムは動作不安定だった-------
                    if (pbLine == 0)
                    {
                        pt.X = pt.X;
                        pb[i].Location = pt;
                    }
                    else
                    {
                        pt.X = pt.X + iPictureBoxWidth + 10;
                        pb[i].Location = pt;
                    }
                    pbLine++;
                }
                else
                {
                    pt.X = ptStart.X;
                    pt.Y = pt.Y + iPictureBoxHeight + 40;
                    pb[i].Location = pt;
                    pbLine = 1;
                }
                try
                {
                    splitContainer.Panel2.Controls.Add(pb[i]);
                    splitContainer.Panel2.Controls.SetChildIndex(pb[i], i);
                }
                catch { }
                pb[i].Enabled = true;
            }
            DF_ScrollBar_Reset(iScrollBarShiftV, iScrollBarShiftH);
            progressBar.Value = 0;
        }

        /// <summary>
        /// ファイルの貼り付け（処理なし）
        /// </summary>
        public void DF_FilePasteOperation(string fileNameCurrent, string fileNameNew)
        {
        }

        ///<summary>
        /// 検索ワードまたは色を区切り文字（全角／半角スペース）で分割
        ///</summary>
        public int DFReadSearchWordColorLine(string operation, string searchWordInputRaw)
        {
            // Trims the raw text and splits it on full-width and ASCII spaces with empty entries
            // removed, so "red  blue" gives "red" and "blue" and returns 2. "KW" fills
            // sSearchWordInput and "COLOR" fills sSearchColorInput; any other operation fills
            // nothing and returns 0. Blank input returns 0 and keeps the arrays as they were.
            searchWordInputRaw = searchWordInputRaw.TrimStart();
            searchWordInputRaw = searchWordInputRaw.TrimEnd();
            int iSSearchWordInputNum = 0;
            if (searchWordInputRaw.Length > 0)
            {
                char[] delimiterChars = { '　', ' ' };
                if (operation == "KW")
                {
                    sSearchWordInput = searchWordInputRaw.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    iSSearchWordInputNum = sSearchWordInput.Length;
                    for (int index = 0; index < iSSearchWordInputNum; index++)
                    {
                        sSearchWordInput[index] = sSearchWordInput[index].Trim();
                    }
                }
                else if (operation == "COLOR")
                {
                    sSearchColorInput = searchWordInputRaw.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    iSSearchWordInputNum = sSearchColorInput.Length;
                    for (int index = 0; index < iSSearchWordInputNum; index++)
                    {
                        sSearchColorInput[index] = sSearchColorInput[index].Trim();
                    }
                }
                return iSSearchWordInputNum;
            }
            else
            {
                return 0;
            }
        }

        public void DF_PictureConnect_AddToList()
        {
            // Appends the original name of each selected picture while the count is below
            // iPictureConnectNumMax. Further selections are dropped without notice, and a name
            // already in the list is added again. The connect button appears whenever the count is
            // above 0.
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    if (iPictureConnectSelectedNum < iPictureConnectNumMax)
                    {
                        sPictureListSelected[iPictureConnectSelectedNum++] = sSelectedImageNameFull;
                    }
                }
            }
            if (iPictureConnectSelectedNum > 0)
            {
                buttonPictureConnect.Visible = true;
                bPictureConnectEdit = true;
            }
        }

        public void DF_PictureConnect_DeleteFromList()
        {
            // Blanks the first matching entry of each selected picture and unmarks its box. The
            // list is then packed so the remaining names keep their order: {A, B, C} with B
            // removed gives {A, C, ""}. The display is rebuilt from the packed list.
            int iCount = 0;
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    for (int j = 0; j < iFileSelectedNumTM; j++)
                    {
                        if (sPictureListSelected[j] == sSelectedImageNameFull)
                        {
                            sPictureListSelected[j] = "";
                            break;
                        }
                    }
                    pb[i].Text = "";
                    iCount++;
                }
            }
            int iKeep = 0;
            for (int i = 0; i < iFileSelectedNumTM; i++) // 取り消された写真の空欄を詰める
            {
                if (sPictureListSelected[i].Length > 0)
                {
                    sPictureListSelected[iKeep++] = sPictureListSelected[i];
                }
            }
            for (int i = iKeep; i < iFileSelectedNumTM; i++)
            {
                sPictureListSelected[i] = "";
            }
            DF_Display_ConnectedPictures(sPictureListSelected, iPictureConnectNumMax);
            buttonPictureConnect.Visible = true;
            bPictureConnectEdit = true;
        }

        public void DF_Display_ConnectedPictures(string[] pictureList, int pictureCount)
        {
            // Rebuilds the list from pictureList. Each non-empty entry keeps its own slot, and
            // iFileSelectedNum counts them, so the list must be packed for every name to fall
            // within that count, which is the range DF_Copy_ImageListAll_ToTM scans. Entries must
            // not be null, the rotation of each picture is read from the database, and the display
            // runs without thumbnail creation.
            iFileSelectedNum = 0;
            for (int i = 0; i < iImageNumMax; i++)
            {
                sImageListAll[i] = "";
                sImageListName[i] = "";
                sImageListRotation[i] = "";
                sImageListDate[i] = "";
                iImageListIndex[i] = 0;
                iImageListIndexOrg[i] = 0;
            }
            for (int i = 0; i < pictureCount; i++)
            {
                if (pictureList[i].Length > 0)
                {
                    sImageListAll[i] = pictureList[i];
                    sImageListName[i] = Path.GetFileName(pictureList[i]);
                    sImageListRotation[i] = dataFile.DF_SQLDataFile_GetRotationValue(pictureList[i]);
                    sImageListDate[i] = "";
                    iImageListIndex[i] = i;
                    iImageListIndexOrg[i] = i;
                    iFileSelectedNum++;
                }
            }
            DF_PictureBox_CreateDisplay("");
        }

        public void DF_Folder_ReadDisplay()
        {
            // Reads the binder's eight folder titles into sFolderNameTitle, which the tooltip text
            // uses; sRuleTopFolderNameFull must be set first.
            ReadIni_TopFolder ReadReg = new ReadIni_TopFolder();
            sFolderNameTitle[0] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 1, "READ", "");
            sFolderNameTitle[1] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 2, "READ", "");
            sFolderNameTitle[2] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 3, "READ", "");
            sFolderNameTitle[3] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 4, "READ", "");
            sFolderNameTitle[4] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 5, "READ", "");
            sFolderNameTitle[5] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 6, "READ", "");
            sFolderNameTitle[6] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 7, "READ", "");
            sFolderNameTitle[7] = ReadReg.ReadWriteInitFile(sRuleTopFolderNameFull, 8, "READ", "");
        }

        private void FormSize_Changed(object sender, EventArgs e)
        {
            // Resizes the split container by the change in form size since the last activation:
            // with a container 963 wide, a form 100 wider gives a container 1063 wide. Before the
            // first activation the baselines are 0, so the container takes the form's full width
            // and height.
            Form frmCalc = (Form)sender;
            iFormWidthCurrent = frmCalc.Width;
            iFormHeightCurrent = frmCalc.Height;
            splitContainer.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
            splitContainer.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;
        }

        private void Form_Activated(object sender, EventArgs e)
        {
            // Each activation resets the baselines to the current sizes, so later resizes are
            // measured from that point.
            Form frmCalc = (Form)sender;
            iFormWidthInitial = frmCalc.Width;
            iFormHeightInitial = frmCalc.Height;
            iContainerWidthInitial = splitContainer.Width;
            iContainerHeightInitial = splitContainer.Height;
        }
    }
}
