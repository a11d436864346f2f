/*
 * Declares the state and start-up of a Windows Forms window that lists files and image thumbnails
 * and searches them, partly from a SQLite store. Either constructor runs InitializeComponent, sets
 * icon image lists on the list view, hooks owner-draw, key and mouse-wheel handlers, installs
 * image lists and a display-order combo box, and then shows or hides controls depending on an
 * operation string. The one-string constructor stores that string as both the operation and the
 * image-migration mode and restores the folder dialog's last path. The four-string constructor
 * also maps a file-operation word to a number, builds the cabinet/binder tree and picks list or
 * thumbnail view. Nearly all other state sits in instance fields that later handlers share.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;


namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Declares the GDI32 DeleteObject call. A GDI handle, such as the HBITMAP that
        /// Bitmap.GetHbitmap returns, is not freed by the garbage collector, so each such handle
        /// needs exactly one DeleteObject call once it is no longer used.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Load fires after a constructor has finished, so this sets the list view's small and
        /// large image lists from sysIcons a second time, using the same lists the constructors
        /// already assigned.
        /// </summary>
        private void V4_FormDF_FileSearch3_Load(object sender, EventArgs e)
        {
            /* Set Imagelist for icon */
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            listView.LargeImageList = sysIcons.LargeIconsImageList;
        }

        /// <summary>
        /// Only one base entry is counted here, although sBaseFolderName below has five slots, all
        /// starting as empty strings.
        /// </summary>
        private const int iTotalBaseNumber = 1;
        private string[] sBaseFolderName = new string[] { "", "", "", "", "" };


        /// <summary>
        /// These arrays are sized by consts declared further down. Const values are fixed at
        /// compile time, so using one before its declaration is valid and both arrays get 100
        /// slots.
        /// </summary>
        private string[] sSearchWordCSV = new string[iSearchWordCSVNumber];
        private string[] sSearchWordInput = new string[iSearchWordInputNumber];
        /// <summary>
        /// Each parsed search term, colour, file type, file name and folder name has its own
        /// 100-slot array, so no more than 100 entries of any one kind fit at once.
        /// </summary>
        private const int iSearchWordInputNumber = 100;
        private const int iSearchWordCSVNumber = 100;
        private string[] sSearchColorInput = new string[iSearchWordInputNumber];
        private string[] sSearchFileTypeInput = new string[iSearchWordInputNumber];
        private string[] sSearchFileNameInput = new string[iSearchWordInputNumber];
        private string[] sSearchFolderNameInput = new string[iSearchWordInputNumber];

        /// <summary>
        /// The Raw strings hold text exactly as entered. Where an Original partner exists, it keeps
        /// a second copy of that text, separate from the working one.
        /// </summary>
        private string sBaseFolderName_Original = "";
        private string sSearchWordInputRaw = "";
        private string sSearchWordInputRawOriginal = "";
        private string sSearchColorInputRaw = "";
        private string sSearchColorInputRawOriginal = "";
        private string sSearchFileNameInputRaw = "";
        private string sSearchFileNameInputRawOriginal = "";
        private string sSearchFileTypeInputRaw = "";
        private string sSearchFolderNameInputRaw = "";

        private int iListViewListedNumTotal = 0;
        private string sTopFolderSelected = "";

        private string sCSVLineHeader = "";
        private string sCSVLineData = "";
        private string sCSVLineExplanation = "";

        private string sSelectedFullFileName = "";

        /// <summary>
        /// Sets the length of bFileTypeList to 13 flags. Both constructors set index 11 to true.
        /// </summary>
        private const int iFileTypeNumTotal = 13;
        private const int iSearchNameNumMax = 200;
        private const int iSearchTableEntryNum = 15;
        private const int iCopyAndPasteLenMax = 200;
        private const int iCheckBoxColorNumMax = 6;
        private const int iInputFileListnumMax = 1000;
        private const int iAttachmentFileListMax = 200;
        private const int iFileListConnectSelectedNumMax = 10;
        /// <summary>
        /// Sets the length of sSQLiteDataList to 68 strings. The iSQLitePosition constants that
        /// follow are named column ordinals for one stored record; ordinals 9 to 18 have no names
        /// here.
        /// </summary>
        private const int iSQLiteEntryNumMax = 68;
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
        /// <summary>
        /// The ten file-connect columns are consecutive, so connection k sits at 27 + k, e.g. k = 4
        /// gives 31. Ten also matches iFileListConnectSelectedNumMax and iPictureConnectNumMax.
        /// </summary>
        private const int iSQLitePositionFileConnect0 = 27;
        private const int iSQLitePositionFileConnect1 = 28;
        private const int iSQLitePositionFileConnect2 = 29;
        private const int iSQLitePositionFileConnect3 = 30;
        private const int iSQLitePositionFileConnect4 = 31;
        private const int iSQLitePositionFileConnect5 = 32;
        private const int iSQLitePositionFileConnect6 = 33;
        private const int iSQLitePositionFileConnect7 = 34;
        private const int iSQLitePositionFileConnect8 = 35;
        private const int iSQLitePositionFileConnect9 = 36;
        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;
        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 41;
        /// <summary>
        /// The KWM columns hold a table name at 42 and then six title/value pairs. Title n sits at
        /// 43 + 2(n - 1) and its value one column later, so for n = 3 the title is at 47 and the
        /// value at 48.
        /// </summary>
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
        /// <summary>
        /// The KWS block follows the same layout: a set name at 55, then title n at 56 + 2(n - 1)
        /// and value n right after it. For n = 6 that gives 66 and 67.
        /// </summary>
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
        /// <summary>
        /// Migration, creation and picture-taken moments also have separate date and time ordinals
        /// from 68 to 73, next to the combined date-time columns at 40 and 41.
        /// </summary>
        private const int iSQLitePositionMigrationDate = 68;
        private const int iSQLitePositionMigrationTime = 69;
        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 71;
        private const int iSQLitePositionPictureTakenDate = 72;
        private const int iSQLitePositionPictureTakenTime = 73;
        /// <summary>
        /// Capacity limits for cabinets, binders, linked pictures, selected images, images, files,
        /// tree nodes, subfolders and thumbnails. Several arrays below are sized from these values.
        /// </summary>
        private const int iCabinetNumMax = 14;
        private const int iBinderNumMax = 100;
        private const int iAdditionalWhitePictureBox = 100;
        private const int iPictureConnectNumMax = 10;
        private const int iImageSelectedNumMax = 500;
        private const int iImageNumMax = 1000;
        private const int iFileNumMax = 10000;
        private const int iFileSelectedNumMax = 1000;
        private const int iNodeNumMax = 10000;
        private const int iSubFolderNumMax = 3000;
        private const int iThumbnailNumMax = 10000;
        private const int iFormHeightConstance = 146;

        /// <summary>
        /// Fields without an initializer begin as null, 0 or false. The arrays among them stay null
        /// until something allocates them.
        /// </summary>
        private string sExecFolderName;
        private string sFormDFFStoreName;
        private bool bFormDFFSComplete;
        private int iSearchFileTypeInputNum;
        private int iSearchFolderNameInputNum;
        private bool bDateSearch;
        private int iDateSearchType;
        private int iDateSearchTimeType;
        private long lDate1;
        private long lDate2;
        private int iTotalBaseEntry;
        private bool bFolderName;
        private bool bInitialDisplay;
        private bool bDisplayAllFolder;
        private int iOperationType;
        private bool bFileTypeWord;
        private bool bFileTypeExcel;
        private bool bFileTypePowerPoint;
        private bool bFileTypeImage;
        private bool bFileTypeHTML;
        private bool bFileTypePDF;
        private bool bFileTypeFX;
        private bool bFileTypeCSV;
        private bool bFileTypeExe;
        private bool bFileTypeDll;
        private bool bFileTypeOther;
        private bool bFileTypeDF;
        private bool bContextMenuOpen;
        private int iSearchNameNumTotal;
        private int iSearchNameSelectedIndex;
        private int iFileSelectedNum;
        private int iSearchTableNumberDays;
        private int iNodeLevel;
        private int iImageFile;
        private int iImageFileSelected;
        private int iCopyAndPasteLen;
        private bool bCheckDFCopyAndPaste;
        private bool bCheckClipboard;
        private int iClipboardFileNum;
        private bool bDisplayAllSubfolders;
        private TreeNodeCollection tnSelectedNodes;
        private int iInputFileListNum;
        private int iAttachmentFileNum;
        private bool bAttachmentSelected;
        private bool bSearchStart;
        private long lDateOldFile;
        private int iYearOldFile;
        private int iMonthOldFile;
        private int iDayOldFile;
        private int iFileDisplayedNum;
        private bool bListViewCreateInitial;
        private bool bSearchMode;
        public bool bStatus;
        private int iFormWidthInitial;
        private int iFormHeightInitial;
        private int iFormWidthCurrent;
        private int iFormHeightCurrent;
        private int iContainerWidthInitial;
        private int iContainerHeightInitial;
        private int iFlowLayoutPanelWidthInitial;
        private int iFlowLayoutPanelWidthDifference;
        private int iFileNumAll;
        private int iFileNumSelected;
        private int iFileNumColor;
        private int iListNum;
        /// <summary>
        /// Matching All, Selected and Color sets appear for list items, file names, thumbnails and
        /// counts. Each set of results is kept in three versions: everything, the selection, and
        /// the colour filter.
        /// </summary>
        private ListViewItem[] lvItemAll;
        private ListViewItem[] lvItemSelected;
        private ListViewItem[] lvItemColor;
        /// <summary>
        /// All the sDB and lDB arrays are declared without allocation, so each must be created with
        /// a length before any element is read or written.
        /// </summary>
        private string[] sDBFileNameAlone;
        private string[] sDBFileNameFull;
        private string[] sDBColor;
        private string[] sDBKWS1;
        private string[] sDBKWS2;
        private string[] sDBKWS3;
        private string[] sDBKWS4;
        private string[] sDBKWS5;
        private string[] sDBKWS6;
        private string[] sDBKWM1;
        private string[] sDBKWM2;
        private string[] sDBKWM3;
        private string[] sDBKWM4;
        private string[] sDBKWM5;
        private string[] sDBKWM6;
        private string[] sDBKeyInput;
        private string[] sDBUserName;
        private string[] sDBPCName;
        private string[] sDBPictureDate;
        private string[] sDBPictureTime;
        private string[] sDBCameraMaker;
        private string[] sDBCameraType;
        private string[] sDBTag;
        private string[] sDBExplanation;
        private string[] sDBMigrationDateTime;
        private string[] sDBCreationDateTime;
        private string[] sDBUpdateDateTime;
        private string[] sDBKWText;
        private string[] sDBBinderURL;
        private string[] sDBBinderName;
        private string[] sBinderURLList;
        private string[] sDBFileSize;
        private string[] sDBFileCreated;
        /// <summary>
        /// These date arrays use long instead of string, which lets dates be compared as numbers,
        /// in the same way as lDate1, lDate2 and lDateOldFile.
        /// </summary>
        private long[] lDBMigrationDate;
        private long[] lDBFileCreated;
        private long[] lDBFileModified;
        private long[] lDBPictureDate;
        private bool bDBRead;
        private string[] sFolderFileNameAlone;
        private string[] sFolderFileNameFull;
        private string[] sFolderFileSize;
        private string[] sFolderCreatedDateTime;
        private string[] sFolderUpdateDateTime;
        private bool bDisplatIndexPage;
        private int iIndex;
        private int iStep;
        private int iTreeViewCabinetBinderNodeNum;
        private bool bBinderSubFolder;
        /// <summary>
        /// The PictureBox arrays are null at this point. Any code that fills them must allocate
        /// them first and must not go past the length it chose.
        /// </summary>
        private PictureBox[] pbSave;
        private int iThumbnailNum;
        private int iThumbnailNumAll;
        private int iThumbnailNumSelected;
        private int iThumbnailNumColor;
        private int listNum;
        private string[] sThumbnailNames;
        private string[] sThumbnailFileNames;
        private int iSearchHit;
        private PictureBox[] pb;
        private PictureBox[] pbColor;
        private PictureBox[] pbList;
        private PictureBox[] cb;
        private PictureBox pictureBoxSelected;
        private int iImageSelected;
        private bool bImageSize;
        private int iImageSelectedMouseEnter;
        private int iPictureBoxSelectedNum;
        private bool bPrintOrientation;
        private double dPageSizeFactorW;
        private double dPageSizeFactorH;
        private int iPageSizeActualW;
        private int iPageSizeActualH;
        private string[] sDBFileNameColor;
        private string[] sDBFileNameSelected;
        private string[] sFileNameListAllImage;
        private string[] sFileNameListColorImage;
        private string[] sFileNameListListImage;
        private string[] sDBFileSizeColor;
        private string[] sDBFileSizeList;
        private string[] sDBColorColor;
        private string[] sDBColorList;
        private string[] sDBMigrationDateTimeColor;
        private string[] sDBMigrationDateTimeList;
        private bool bSearchConditionSet;
        private bool bColorConditionSet;
        private bool bEditingProcess;
        private bool bShiftKeyDown;
        public int iSubFolderNum;
        public int iBinderURLNum;
        private string[] sListViewSelectedItemList;
        private int iListViewSelectedItemListNum;
        private string[] sPictureBoxSelectedItemList;
        private int iPictureBoxSelectedItemListNum;
        private int iListViewAddedNum;
        private int iImageListSelectedNum;
        public int iFileSelectedNumTM;
        private int iXLocation;
        private int iYLocation;
        private int iListTextLen;
        private int iListTextTop;
        private int iListTextLeft;
        private int iItemCurrentIndex;
        private int iPBListNum;
        private bool bScreenSizeChanged;

        /// <summary>
        /// These strings start as empty rather than null, so comparing them or reading their Length
        /// does not throw before anything assigns them.
        /// </summary>
        private string sFolderBrowserSelected = "";
        private string sTopFolderFull = "";
        private string sTopURLBase = "";
        private string sFolderName = "";
        public string sNodeSelectedFull = "";
        /// <summary>
        /// sBackCheck and sRuleSelected use the marker NON, while other fields such as sCSVExist
        /// and sSearchStop use NONE. String equality in C# is exact, so each check has to use that
        /// field's own spelling.
        /// </summary>
        public string sBackCheck = "NON";
        public string sRuleSelected = "NON";
        public string sTopFolderRuleFull = "";
        /// <summary>
        /// A non-generic ArrayList holds its items as object, so every item has to be cast when
        /// read back.
        /// </summary>
        private ArrayList alBaseEntry = new ArrayList();
        /// <summary>
        /// Extensions are stored in lower case with no leading dot. The value rtf appears both as
        /// sExtensionWord8 and as sExtensionImage8.
        /// </summary>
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
        private string sExtensionImage8 = "rtf";
        private string sExtensionPDF = "pdf";
        private string sExtensionCSV = "csv";
        private string sExtensionFX = "xdw";
        private string sExtensionHTML1 = "";
        private string sExtensionHTML2 = "";
        private string sExtensionHTML3 = "";
        private string sExtensionHTML4 = "";
        private string sExtensionHTML5 = "";
        private string sExtensionHTML6 = "";
        private string sExtensionHTML7 = "";
        private string sExtensionEXE = "";
        private string sExtensionDll = "";
        /// <summary>
        /// bFileTypeAll begins true. The 13 flags in bFileTypeList begin false, apart from index
        /// 11, which both constructors switch on.
        /// </summary>
        private bool bFileTypeAll = true;
        public bool[] bFileTypeList = new bool[iFileTypeNumTotal];
        private string sRuleName = "";
        private string sOperationContextMenu = "FILE";
        private string sMigrationFolderName = "";
        private string sCSVExist = "NONE";
        /// <summary>
        /// The combine mode for search terms starts as OR, and the saved search-table type starts
        /// as OR too.
        /// </summary>
        private string sSearchOption = "OR";
        private string sSearchFileFolder = "FILE";
        private string sRuleTopFolderNameFull = "";
        private string sSearchTableName = "";
        private string sSearchTableFileName = "";
        private string sSearchTableWord = "";
        private string sSearchTableType = "OR";
        private string sSearchTableDateSearch = "";
        private string sSearchTableDateType = "";
        private string sSearchTableDatePeriod = "";
        private string sSearchTableDate1 = "";
        private string sSearchTableDate2 = "";
        private string sSearchTableRuleFolder = "";
        private string sSearchTableData = "";
        private string sSearchTableFileType = "";
        private string sSearchTableFileTypeFreeForm = "";
        private string sSearchTableColor = "";
        public string sSearchTableNumberDays = "";
        /// <summary>
        /// One row per saved search, up to 200 rows. Each row has 15 columns, one per search-table
        /// entry such as name, words, type, dates, colour and day count.
        /// </summary>
        private string[,] sSearchNameList = new string[iSearchNameNumMax, iSearchTableEntryNum];
        /// <summary>
        /// Mode strings differ in case: sFileImage uses FILE while sOptionFileImage and sMainMode
        /// use File. Comparison with == is case-sensitive, so FILE and File never match each other.
        /// </summary>
        private string sFileImage = "FILE";
        /// <summary>
        /// Three ToolTip objects serve the list view, the tree view and the picture boxes, so each
        /// can show its own text without affecting the others.
        /// </summary>
        private ToolTip lvTp = new ToolTip();
        private ToolTip tvTp = new ToolTip();
        private ListViewItem lvCurrentItem = new ListViewItem();
        /// <summary>
        /// These 1000-slot arrays have a fixed size written as a literal, independent of the
        /// iFileSelectedNumMax and iImageNumMax constants, although those are also 1000.
        /// </summary>
        private string[] sFileListSelected = new string[1000];
        private DFDataFile dataFile = new DFDataFile();
        private string sSearchStop = "NONE";
        private string sPreviousFolder = "";
        private string lvToolTipText = "";
        private Point lvToolTipPoint = default(Point);
        private string sLastSelectedTopFolderNameFull = "";
        public string sToolTipDisplay = "NONE";
        private string sDirNameCurrent = "";
        private string sImageMigration = "NONE";
        private string[] sImageFile = new string[1000];
        private string[] sImageFileSelected = new string[1000];
        private string[] sImageFileSelectedTM = new string[1000];
        private string sRuleType = "Full";
        private string sCopyDelete = "COPY";
        /// <summary>
        /// Holds up to 200 rows of two file names each, for copy and paste operations.
        /// </summary>
        private string[,] sCopyAndPasteFileName = new string[iCopyAndPasteLenMax, 2];
        private string[] sClipboardFileList = new string[200];
        private string sColorSelection = "DFColor0";
        private string sFolderExpandStatus = "Expand-None";
        private string[] sInputFileList = new string[iInputFileListnumMax];
        private string sOperation = "";
        private string sAccessCategory = "";
        /// <summary>
        /// Holds up to 200 attachment rows with three strings per row.
        /// </summary>
        private string[,] sAttachmentFileList = new string[iAttachmentFileListMax, 3];
        private bool bTTDisplayStart = true;
        public string sSearchTarget = "FileName";
        private string[] sFileListConnectSelected = new string[iFileListConnectSelectedNumMax];
        private string sFileOperation = "";
        private string sDateCriterionOldFile = "";
        private string[,] sFileListDisplayed = new string[1000, 2];
        private string sDisplayFolderName = "";
        public string[] sSQLiteDataList = new string[iSQLiteEntryNumMax];
        private string sCSVOrSQL = "SQL";
        private string[] sFolderNameTitle = new string[8];
        private string sSectionNameCurrent = "";
        private string sCabinetNameCurrent = "";
        private string sBinderNameCurrent = "";
        private string sBinderURL = "";
        private string sBinderURLCurrent = "";
        private string sBinderColor = "";
        private string[] sFileNamesAll = new string[iFileNumMax];
        private string[] sFileNamesSelected = new string[iFileNumMax];
        private string[] sFileNamesColor = new string[iFileNumMax];
        private string sDisplayOption = "All";
        private Point pMousePoint = default(Point);
        private string sFileNameFullMouseEnter = "";
        private string sColorMouseEnter = "";
        /// <summary>
        /// fArray is 10000 rows by 4 columns, which allocates 40000 string references for every
        /// form instance.
        /// </summary>
        private string[,] fArray = new string[10000, 4];
        private string[] sThumbnailSelected = new string[iThumbnailNumMax];
        public int[] iImageListIndex = new int[10000];
        private string sThumbnailNameFull = "";
        private string sTopFolderFullDisplayed = "";
        /// <summary>
        /// The image index begins at 12, not at 0.
        /// </summary>
        private int iImageIndexNum = 12;
        private ToolTip pbTp = new ToolTip();
        private string sSelectedImageNameFull = "";
        private string sImageSize = "ACTUAL";
        private bool bSelectAll = true;
        private string sFileNameMouseEnter = "";
        private string sThumbnailNameMouseEnter = "";
        private string sBinderName = "";
        private string sPrintImageFullSizeNameFull = "";
        /// <summary>
        /// A PaperSize and a PageSettings are created for every form, before any print dialog
        /// opens.
        /// </summary>
        private System.Drawing.Printing.PaperSize psPaperSize = new System.Drawing.Printing.PaperSize();
        private System.Drawing.Printing.PageSettings psPageSetting = new System.Drawing.Printing.PageSettings();
        private string sFileNameWITH = "WITH";
        public string sOptionFileImage = "File";
        private string sDBFolderNameCurrent = "";
        private string sSQLDataFileNameCurrent = "";
        private string sFolderNameSelectedCurrent = "";
        private string sTopFolderNameParent = "";
        private string sMainMode = "File";
        private string sTopFolderFullPBAll = "";
        /// <summary>
        /// The display order is kept as a column name followed by a direction, in the form of an
        /// SQL ORDER BY clause, and it starts as ascending by file name.
        /// </summary>
        private string sDisplayOrder = "FileName ASC";
        private string sDisplayOrderPrevious = "FileName ASC";
        /// <summary>
        /// Starts at -1, which lies outside every valid array index, meaning no start image has
        /// been chosen yet.
        /// </summary>
        private int iImageSelectedStart = -1;
        private string sFolderNamePrevious = "";
        private string sCabinetBinderSelection = "Binder";
        private string sFolderNameClipboard = "";
        private string sSubFolderDisplay = "NONE";
        public string[] sSubFolderList = new string[iSubFolderNumMax];
        public int[] iImageListIndexTM = new int[1000];
        private string[] sImageListSelected = new string[iImageSelectedNumMax];
        private string[] sImageListSelectedTM = new string[iImageSelectedNumMax];
        public string[] sImageListAllTM = new string[iImageNumMax];
        /// <summary>
        /// sysIcons supplies the small and large icon lists the list view uses. DFImageList is a
        /// separate ImageList made here.
        /// </summary>
        private ImageList DFImageList = new ImageList();
        private SystemIconsImageList sysIcons = new SystemIconsImageList();
        private string sNodeClass = "";
        private string sImageResizeMode = "";
        private string sSimpleFilterText = "";
        private string sFolderNameCurrent = "";
        /// <summary>
        /// This TextBox is created in code rather than by the designer, so it has no parent and no
        /// position until something adds it to a container.
        /// </summary>
        private TextBox tbList = new TextBox();
        private string sFileExtension = "";
        private string sFileNameOriginal = "";
        private string sFileNamePrevious = "";
        private Point ptScroll = default(Point);
        private string sNodeFolderSelected = "";
        /// <summary>
        /// New thumbnail picture boxes begin at 80 by 80 pixels.
        /// </summary>
        private int iPictureBoxHeight = 80;
        private int iPictureBoxWidth = 80;
        private string sImageColorCurrent = "";

        /// <summary>
        /// The designer fields below stay null until InitializeComponent assigns them. For that
        /// reason both constructors call it before they touch any control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Button buttonSetupFile;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Label labelMessageStart;
        private System.Windows.Forms.ToolTip DF_ToolTip;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTree;
        private System.Windows.Forms.CheckBox checkBoxTTDisplay;
        private System.Windows.Forms.SaveFileDialog DFSaveFileDialog;
        private System.Windows.Forms.Button buttonColorSelection;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.ComboBox comboBoxDisplayOrder;
        private System.Windows.Forms.Label labelDF;
        private System.Windows.Forms.Label labelBinderName;
        private System.Windows.Forms.Label labelCabinetName;
        private System.Windows.Forms.Button buttonTools;
        private System.Windows.Forms.Button buttonFolderName;
        private System.Windows.Forms.Button buttonFileOrganize;
        private System.Windows.Forms.TreeView treeViewCabinetBinder;
        private System.Windows.Forms.PictureBox pictureBoxCabinetSelect;
        private System.Windows.Forms.PictureBox pictureBoxBinderSelect;
        private System.Windows.Forms.GroupBox groupBoxDisplay;
        private System.Windows.Forms.RadioButton radioButtonDisplayList;
        private System.Windows.Forms.RadioButton radioButtonDisplayImage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripImage;
        private System.Windows.Forms.Button buttonSlideShow;
        private System.Windows.Forms.Button buttonSelectNO;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Drawing.Printing.PrintDocument DFPrintDocumentFull;
        private System.Windows.Forms.PrintDialog DFPrintDialog;
        private System.Windows.Forms.PrintPreviewDialog DFPrintPreviewDialog;
        private System.Windows.Forms.TreeView treeViewCabinetBinder2;
        private System.Windows.Forms.ComboBox comboBoxThumbnailSize;
        private System.Windows.Forms.TextBox textBoxSearchText;
        private System.Windows.Forms.PictureBox pictureBoxSearchInput;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button buttonDisplayOrder;
        private System.Windows.Forms.Button buttonDisplayImage;
        private System.Windows.Forms.Button buttonDisplayFile;
        private System.Windows.Forms.CheckBox checkBoxSubFolderDisplay;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;

        /// <summary>
        /// Single-argument constructor. The argument acts as the operation mode, and values such as
        /// MIGRATION and SEND-MAIL decide which controls remain visible.
        /// </summary>
        public V4_FormDF_FileSearch3(string toolTipDisplay)
        {

            // Must run first: every control reference used below is null until this call.
            InitializeComponent();

            buttonTools.Visible = false;

            /* Set Imagelist for icon */
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            listView.LargeImageList = sysIcons.LargeIconsImageList;

            // ListView raises DrawSubItem and DrawColumnHeader only when its OwnerDraw property is
            // true. These handlers do nothing unless that property is set.
            listView.DrawSubItem +=
                new DrawListViewSubItemEventHandler(this.DF_ListView_DrawSubItem);
            listView.DrawColumnHeader +=
                new DrawListViewColumnHeaderEventHandler(this.DF_ListView_DrawColumnHeader);

            // MouseEvent
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_Form_KeyDown);
            // Key and wheel events are attached to the form itself. The mouse wheel is sent to the
            // flow-layout-panel handler whichever child control is under the pointer.
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DF_Form_KeyUp);
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            buttonBack.Select();
            treeViewCabinetBinder.BringToFront();


            // The one argument goes into both sImageMigration and sOperation, so a single mode
            // word such as MIGRATION drives both.
            sImageMigration = toolTipDisplay;
            sOperation = toolTipDisplay;

            // The check compares with the exact upper-case word DISPLAY. It sits before
            // DFReadIniFile, so it sees the field's value as it is at this point.
            if (sToolTipDisplay == "DISPLAY")
            {
                this.checkBoxTTDisplay.Checked = true;
            }

            StartPosition = FormStartPosition.CenterScreen;

            // Date search starts enabled in this constructor with type 1 and time type 4. The
            // four-argument constructor starts with it disabled.
            bDateSearch = true;
            iDateSearchType = 1;
            iDateSearchTimeType = 4;
            // Settings are read before the file-type masks are set and before the image lists are
            // installed.
            DFReadIniFile();

            labelFolderName.Text = "";

            FormDF_SetFileTypeMasks();
            listView.ContextMenuStrip = DFContextMenuStrip;

            DF_Install_ImageList();
            DF_Install_ImageList_BinderFolder();

            /* Set Folder Browser Dialog */
            ReadIni readIni = new ReadIni();
            string sLastPath = "";
            sLastPath = readIni.ReadInitFile(401);
            // The null test has to come first. The || operator stops at the first true operand, so
            // Length is never read on a null string.
            if (sLastPath == null || sLastPath.Length == 0)
            {
                ;
            }
            else
            {
                DFFolderBrowserDialog.SelectedPath = sLastPath;
            }

            /* Set Message */
            labelMessage.Text = "";

            DF_Set_ToolTip();

            /* SearchTable Read for Current File Type */
            DF_SearchTable_ReadCurrentFileType();

            listView.ColumnClick +=
                new System.Windows.Forms.ColumnClickEventHandler(DF_ListView_ColumnClicked);
            // The display-order combo box is built in its File form in both constructors.
            createComboBox_DisplayOrder("File");

            // These controls start hidden in every mode. Only the MIGRATION branch shows one of
            // them again, buttonFolderName.
            buttonFolderName.Visible = false;
            buttonFileOrganize.Visible = false;
            pictureBoxSearchInput.Visible = false;
            textBoxSearchText.Visible = false;
            buttonDisplayOrder.Visible = false;
            buttonSelectAll.Visible = false;
            buttonSelectNO.Visible = false;
            buttonDisplayFile.Visible = false;
            buttonDisplayImage.Visible = false;
            checkBoxSubFolderDisplay.Visible = false;

            // This is set before the mode branch, so index 11 is on whatever the operation is.
            bFileTypeList[11] = true;
            // MIGRATION hides the whole browsing area, including the split container, list view,
            // tree, labels and display group. That leaves the folder button as the main visible
            // action.
            if (sOperation == "MIGRATION")
            {
                sCSVOrSQL = "SQL";
                buttonFolderName.Visible = true;
                labelCabinetName.Visible = false;
                labelBinderName.Visible = false;
                buttonSetupFile.Visible = false;
                buttonColorSelection.Visible = false;
                comboBoxDisplayOrder.Visible = false;
                checkBoxTTDisplay.Visible = false;
                buttonSetupFile.Visible = false;
                buttonColorSelection.Visible = false;
                buttonTools.Visible = false;
                treeViewCabinetBinder.Visible = false;
                listView.Visible = false;
                splitContainer.Visible = false;
                pictureBoxCabinetSelect.Visible = false;
                pictureBoxBinderSelect.Visible = false;
                buttonSelectAll.Visible = false;
                buttonSelectNO.Visible = false;
                buttonSlideShow.Visible = false;
                labelCabinetName.Visible = false;
                labelBinderName.Visible = false;
                labelFolderName.Visible = false;
                groupBoxDisplay.Visible = false;
                comboBoxThumbnailSize.Visible = false;
            } else if (sOperation == "MIGRATION-ATTACHMENT"){
                ;
            } else if (sOperation == "OLD-FILE") {
                ;
            } else if (sOperation == "SEND-MAIL")
            {
                comboBoxDisplayOrder.Visible = false;
            }
        }

        /// <summary>
        /// Four-argument constructor. It also builds the cabinet/binder tree and the thumbnail-size
        /// combo, turns fileOperation into iOperationType and chooses list or thumbnail view.
        /// </summary>
        public V4_FormDF_FileSearch3(string fileOperation,
                                     string sLastPath, string operation,
                                     string dummy)
        {
            // As in the other constructor, controls exist only after this call.
            InitializeComponent();
            buttonBack.Select();
            treeViewCabinetBinder.BringToFront();
            buttonTools.Visible = false;

            /* Set Imagelist for icon */
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            listView.LargeImageList = sysIcons.LargeIconsImageList;

            /* Some special Columns */
            listView.DrawSubItem +=
                new DrawListViewSubItemEventHandler(this.DF_ListView_DrawSubItem);
            listView.DrawColumnHeader +=
                new DrawListViewColumnHeaderEventHandler(this.DF_ListView_DrawColumnHeader);

            // MouseEvent
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_Form_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DF_Form_KeyUp);
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);

            // These four controls are hidden first. The line below may show buttonFolderName
            // again.
            buttonFolderName.Visible = false;
            buttonFileOrganize.Visible = false;
            pictureBoxSearchInput.Visible = false;
            textBoxSearchText.Visible = false;

            // The same index-11 file-type flag is turned on here as in the other constructor.
            this.bFileTypeList[11] = true;

            sOperation = operation;
            sFileOperation = fileOperation;
            // 「古いファイル」: フォルダの選択ボタンで保管庫を選び、一覧のファイルを移す
            buttonFolderName.Visible = (sOperation == "OLD-FILE");

            if (sToolTipDisplay == "DISPLAY"){
                this.checkBoxTTDisplay.Checked = true;
            }

            // This path checks the configuration through ReadIni and does not call DFReadIniFile.
            ReadIni readIni = new ReadIni();
            readIni.DF_ReadIni_CheckDFFSConf();

            /* Date */
            this.bDateSearch = false;
            this.iDateSearchType = 0;
            this.iDateSearchType = 1;
            this.iDateSearchTimeType = 4;

            listView.ContextMenuStrip = DFContextMenuStrip;

            DF_Install_ImageList();

            DF_Install_ImageList_BinderFolder();
            createComboBox_DisplayOrder("File");
            /* Set Message */
            labelMessage.Text = "";

            // Tooltips are set up before bSearchStart is raised.
            DF_Set_ToolTip();

            bSearchStart = true;

            // The mapping is FILE 0, MAIL 1, EXCEL 2, POWERPOINT 3, WORD 4, and any other text 0.
            // The match is case-sensitive, so for example Image or file both give 0.
            if (fileOperation == "FILE"){
                iOperationType = 0;
            } else if (fileOperation == "MAIL") {
                iOperationType = 1;
            } else if (fileOperation == "EXCEL") {
                    iOperationType = 2;
            } else if (fileOperation == "POWERPOINT") {
                    iOperationType = 3;
            } else if (fileOperation == "WORD") {
                    iOperationType = 4;
            } else {
                iOperationType = 0;
            }
            // Runs only after iOperationType has been set, and the search table for the current
            // file type is read after that.
            FormDF_SetFileTypeMasks();
            /* SearchTable Read for Current File Type */
            DF_SearchTable_ReadCurrentFileType();
            treeViewCabinetBinder.BringToFront();
            // The tree is built and the thumbnail combo filled before the context-menu hook below
            // is attached.
            Create_TreeViewCabinetBinder();
            DF_CreateComboBox_ThumbnailSize();
            // This line dereferences the tree's ContextMenuStrip, so a menu must already be
            // assigned by this point, or a NullReferenceException is thrown.
            treeViewCabinetBinder.ContextMenuStrip.Opening += 
                  new System.ComponentModel.CancelEventHandler(DF_TreeView_OpenContextMenu);

            /* Select File or Image Display */
            sOptionFileImage = fileOperation == "Image" ? "Image" : "File";
            // List view checks the list radio button, tints the File button light blue and brings
            // the list view to the front. Image view does the mirror image of this with the flow
            // layout panel.
            if (sOptionFileImage == "File")
            {
                this.radioButtonDisplayList.Checked = true;
                this.buttonDisplayFile.BackColor = Color.FromArgb(230, 230, 255);
                this.buttonDisplayImage.BackColor = Color.White;
                listView.BringToFront();
            }
            else if (sOptionFileImage == "Image")
            {
                this.radioButtonDisplayImage.Checked = true;
                this.buttonDisplayFile.BackColor = Color.White;
                this.buttonDisplayImage.BackColor = Color.FromArgb(230, 230, 255);
                flowLayoutPanel.BringToFront();
            }
        }
    }
}
