/*
 * Shows one target image beside a cabinet and binder tree for adding related pictures, as its
 * description label states. The constructor loads the target picture from disk and applies its
 * stored rotation. It then builds the tree's icon list, fills the size and order combo boxes,
 * attaches the context menus and builds the tree. DF_Start_Simple switches the layout between
 * simple, full and tree modes by toggling controls, and the folder selection handler chains
 * START-FULL then START-TREE before resetting the image display. Methods share state through mode
 * strings such as sCSVOrSQL, sImageMigration and sOperation, and through large fixed-size arrays
 * sized by the constants at the top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using System.Runtime.Remoting.Metadata;
using System.Xml.XPath;
using System.Runtime.ExceptionServices;
using Outlook = Microsoft.Office.Interop.Outlook;
using Image = System.Drawing.Image;


using DF_FileType = DF_FileSearch.V5_FormDF_ImageSearch3.DF_FileType;

namespace DF_FileSearch
{
 	public partial class V5_FormDF_ImageSearch3_ImageConnect : Form
	{
		/// <summary>
		/// Imports the GDI DeleteObject function, which frees a GDI handle such as an HBITMAP from
		/// Bitmap.GetHbitmap and returns true on success. Such handles are not released by the
		/// garbage collector, so each one needs this call.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);
		
		/// <summary>
		/// Count limits for base folders and search words; iSearchWordNumber sizes sSearchWordCSV
		/// and the four sSearch*Input arrays, so each holds at most 100 entries.
		/// </summary>
		private const int iTotalBaseNumber = 1;
		private const int iSearchWordNumber = 100;
		
		private const int iFileTypeNumTotal = 12;
		
		/// <summary>
		/// iImageNumMax sizes every sImageList* array, the image index arrays and
		/// cOriginalLabelColor, so each holds at most 5000 entries.
		/// </summary>
		private const int iImageNumMax = 5000;
		private const int iSearchNameNumMax = 200;
	
		/// <summary>
		/// Second dimension of sSearchNameList, giving 15 string fields to each of up to
		/// iSearchNameNumMax (200) rows.
		/// </summary>
		private const int iSearchTableEntryNum = 15;
		
		/// <summary>
		/// iPictureNumMax sizes sFolderNameTitle; iPictureSize is the starting thumbnail width and
		/// height in pixels, copied into iPictureBoxWidth and iPictureBoxHeight below.
		/// </summary>
		private const int iPictureNumMax = 8;
		private const int iPictureSize = 80;
		private const int iPictureBoxNumMax = 5000;
		
		/// <summary>
		/// Row limit of sCutAndPasteFileName, whose two columns give each cut-and-paste entry a
		/// pair of names.
		/// </summary>
		private const int iCutAndPasteLenMax = 200;
		
		private const int iCheckBoxColorNumMax = 6;
		private const int iImageSelectedNumMax = 500;
	
		private const int iSQLiteEntryNumMax = 68;
		
		/// <summary>
		/// Column positions within a stored SQLite row, for example 2 for the file name and 8 for
		/// the color. No constant here names positions 9 to 18 or 28 to 36.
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
		
		/// <summary>
		/// Positions 19 to 27 cover key input, user and PC names, picture date and time, camera
		/// fields and the first file-connect column.
		/// </summary>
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
		
		/// <summary>
		/// KWM entries alternate title and value: title n sits at 41 + 2n and its value at 42 + 2n,
		/// so title 3 is 47 and value 3 is 48.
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
		/// KWS entries follow the same alternation: title n sits at 54 + 2n and value n at 55 + 2n,
		/// so title 6 is 66 and value 6 is 67.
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
		/// Split date and time positions for migration, creation and picture-taken values, in
		/// consecutive pairs from 68 to 73.
		/// </summary>
		private const int iSQLitePositionMigrationDate = 68;
		private const int iSQLitePositionMigrationTime = 69;
		private const int iSQLitePositionCreationDate = 70;
		private const int iSQLitePositionCreationTime = 71;
		private const int iSQLitePositionPictureTakenDate = 72;
		private const int iSQLitePositionPictureTakenTime = 73;	
		
		/// <summary>
		/// iPictureConnectNumMax sizes sPictureListSelected, which can therefore hold 11 picture
		/// names.
		/// </summary>
		private const int iPictureConnectNumMax = 11;
		private const int iBinderNumMax = 100;
	
		/// <summary>
		/// Upper limits for files, selections, tree nodes, subfolders and thumbnails;
		/// iThumbnailNumMax sizes sThumbnailNames, sThumbnailSelected and the rows of fArray.
		/// </summary>
		private const int iFileNumMax = 10000;
		private const int iFileSelectedNumMax = 1000;
		private const int iNodeNumMax = 10000;
		private const int iSubFolderNumMax = 3000;
		private const int iThumbnailNumMax = 10000;
		
		/// <summary>
		/// Five base folder slots; the folder selection handler writes the chosen path into slot 0,
		/// which it also copies to sTopFolderFull.
		/// </summary>
		private string[] sBaseFolderName = { "", "", "", "", "" };
		private string[] sSearchWordCSV = new string[iSearchWordNumber];
		private string[] sSearchWordInput = new string[iSearchWordNumber];
		private string[] sSearchColorInput = new string[iSearchWordNumber];
		private string[] sSearchFileTypeInput = new string[iSearchWordNumber];
		private string[] sSearchFileNameInput = new string[iSearchWordNumber];
		
		/// <summary>
		/// Application startup folder. DF_Install_ImageList and DFReadIniFile both set it, and
		/// every icon path is built under its Resources subfolder.
		/// </summary>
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
		public string sCSVLine = ""; 
		public string sCSVLineAll = ""; 
		private string sTopFolderFull = ""; 
		private string sTopURLBase = ""; 
		private string sFolderName = ""; 
		
		public string sNodeSelectedFull = "";
		/// <summary>
		/// Several mode fields use string sentinels such as "NONE" or "NON", so any comparison
		/// against them must match these exact spellings and casing.
		/// </summary>
		public string sBackCheck = "NONE";
		
		public string sRuleSelected = "NON";
		public string sTopFolderRuleFull = "";
		
		private bool bFormDFFSComplete;
		
		private int iSearchFileTypeInputNum;
		
		private bool bDateSearch;
		private int iDateSearchType;
		private int iDateSearchTimeType;
		
		private long lDate1;
		private long lDate2;
		
		private int iTotalBaseEntry;
		private ArrayList alBaseEntry = new ArrayList();
		
		/// <summary>
		/// Extension names without a leading dot, grouped by document type; the HTML, EXE and DLL
		/// entries start empty.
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

		/// <summary>
		/// Per-type filter flags that FormDF_SetFileTypeMasks passes to DF_SetFileTypeMask; by
		/// default only images are enabled. bFileTypeOther and bFileTypeAll are not among the flags
		/// it passes.
		/// </summary>
		private bool bFileTypeWord = false;
		private bool bFileTypeExcel = false;
		private bool bFileTypePowerPoint = false;
		private bool bFileTypeImage = true;
		private bool bFileTypeHTML = false;
		private bool bFileTypePDF = false;
		private bool bFileTypeFX = false;
		private bool bFileTypeCSV = false;
		private bool bFileTypeExe = false;
		private bool bFileTypeDll = false;
		private bool bFileTypeOther = false;
		private bool bFileTypeAll = false;
		
		private int iOperationType = 2;
		private bool bInitialDisplay = false;
		private bool bDisplayAllFolder = false;
		private bool bImageSize = false;
		public int iFileSelectedNum = 0;
		public int iFileSelectedNumTM = 0;
		
		private ToolTip pbTp = new ToolTip();
		private ToolTip tvTp = new ToolTip();
		private ToolTip cbTp = new ToolTip();
		private Point pMousePoint = new Point();
		
		private int iPageNumMax = 0;
		private int iPageNum = 0;
		
		private string sFolderBrowserSelected = "";
		
		private string sImageSize = "ACTUAL";
		
		private string sRuleName = "";
		
		private string sOperationContextMenu = "FILE";
		private string sMigrationFolderName = "";
		
		/// <summary>
		/// One PictureBox slot and one Image slot per thumbnail, up to iPictureBoxNumMax (5000)
		/// each.
		/// </summary>
		PictureBox[] pb = new PictureBox[iPictureBoxNumMax];
	    Image[] im = new Image[iPictureBoxNumMax];
	    
	    PictureBox pictureBoxSelected = null;
		private bool bContextMenuOpen = false;
		
		/// <summary>
		/// These arrays all have length iImageNumMax, so one image index addresses an entry in
		/// every one of them.
		/// </summary>
		public string[] sImageListAll = new string[iImageNumMax];
		public string[] sImageListDate = new string[iImageNumMax];
		public string[] sImageListName = new string[iImageNumMax];
		public string[] sImageListCSVData = new string[iImageNumMax];
		public string[] sImageListCSVExplanation = new string[iImageNumMax];
		public string[] sImageListSelect = new string[iImageNumMax];
		public string[] sImageListRotation = new string[iImageNumMax];
		public int[] iImageListIndex = new int[iImageNumMax];
		public int[] iImageListIndexOrg = new int[iImageNumMax];
		
		/// <summary>
		/// A second set with the TM suffix, of the same length, so the same image index range
		/// applies.
		/// </summary>
		public string[] sImageListAllTM = new string[iImageNumMax];
		public string[] sImageListDateTM = new string[iImageNumMax];
		public string[] sImageListNameTM = new string[iImageNumMax];
		public int[] iImageListIndexTM = new int[iImageNumMax];
		public int[] iImageListIndexOrgTM = new int[iImageNumMax];

		public string[] sImageListSort = new string[iImageNumMax];
		public string[] sImageListSortTM = new string[iImageNumMax];
		
		/// <summary>
		/// Copy set of the same fields and length as the arrays above.
		/// </summary>
		public string[] sImageListAllCopy = new string[iImageNumMax];
		public string[] sImageListDateCopy = new string[iImageNumMax];
		public string[] sImageListNameCopy = new string[iImageNumMax];
		public string[] sImageListCSVDataCopy = new string[iImageNumMax];
		public string[] sImageListCSVExplanationCopy = new string[iImageNumMax];
		public string[] sImageListSelectCopy = new string[iImageNumMax];
		
		private int iIndexSelected = 0;
		
		private int iPictureBoxNum = 0;
		
		private int iImageNum = 0;
		private int iImageNumAll = 0;
		
		private int iSearchNameNumTotal = 0;
		private int iSearchNameSelectedIndex = 0;
		
		private int iPictureDisplayed = 0;
		public int iPrintPage = 0;
		public int iPrintPageMax = 0;
		public int iPrintPageLine = 0;
		public int iPrintImageIndex = 0;
		
		private bool bPictureCheck = true;
		
		private int iScrollBarShiftH = 0; 
		private int iScrollBarShiftV = 0; 
		private string sOperation = "NONE"; 
		private int iSearchTableNumberDays = 0;
		
		public string sCSVFileNameFull = "";
		public string sCSVLineHeader = "";
		public string sCSVLineData = "";
		public string sCSVLineExplanation = "";

		public string sCSVUpdateMode = "NONE";
		public string sDeleteCheck = "NONE";
		
		private string sOperationSelect = "NONE";
		private string sCSVExist = "NONE";
		
		private string sSearchOption = "OR";
		private string sDisplayCheckFull = "NONE";
		
		private bool bPrintOrientation = false;
		private string sPrintImageNameFull0 = "";
		private string sPrintImageNameFull1 = "";
		private string sPrintImageNameFull2 = "";
		private string sPrintImageNameFull3 = "";
		private string sPrintImageNameFull4 = "";
		private string sPrintImageNameFull5 = "";
		private string sPrintImageNameFull6 = "";
		private string sPrintImageNameFull7 = "";
		
		private string sRuleTopFolderNameFull = "";
		
		private double dPageSizeFactorW = 0;
		private double dPageSizeFactorH = 0;
		
		private int iPageSizeActualW = 0;
		private int iPageSizeActualH = 0;
		
		private string sSearchTableName = "";
		private string sSearchTableFileName = "";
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
		
		/// <summary>
		/// Saved search table of 200 rows with 15 string fields each.
		/// </summary>
		private string[,] sSearchNameList = new string[iSearchNameNumMax, iSearchTableEntryNum];
		
		private string sFileImage = "IMAGE";
		public string sImageRotation = "NONE";
		
		private int iCutAndPasteLen = 0;
		private string[,] sCutAndPasteFileName = new string[iCutAndPasteLenMax, 2];
		
		private bool bCutAndPaste = false;
		
		private bool bColorCheck = false;
		
		/// <summary>
		/// One saved label color per image slot, matching the length of the image lists.
		/// </summary>
		private Color[] cOriginalLabelColor = new Color[iImageNumMax];
		private string sColorSelection = "0";
		
		private bool bDisplayAllSubfolders = false;
		
		private string sAccessCategory = "";
		
		private int iImageListSelectedNum = 0;
		
		private string[] sImageListSelected = new string[iImageSelectedNumMax];
		private string[] sImageListSelectedTM = new string[iImageSelectedNumMax];
		
		private bool bSearchStart = false;
		
		public string sSearchTarget = "FileName";
		
		private string sCSVOrSQL = "SQL";
		
		private bool bSelectAll = false;
		
		/// <summary>
		/// Holds up to iPictureConnectNumMax picture names, paired with the
		/// iPictureConnectSelectedNum counter.
		/// </summary>
		public string[] sPictureListSelected = new string[iPictureConnectNumMax];
		public int iPictureConnectSelectedNum = 0;
		
		public bool bPictureConnectEdit = false;
		private string sPictureNameTarget = "";
		private PictureBox[] pbSave;
		private string[] sFolderNameTitle = new string[iPictureNumMax];
		
		private string sSectionNameCurrent = "";
		private string sCabinetNameCurrent = "";
		private string sBindernameCurrent = "";
		private string sBinderURL = "";
		private string sBinderColor = "";
		
		private string[] sThumbnailNames = new string[iThumbnailNumMax];
		private string[] sThumbnailSelected = new string[iThumbnailNumMax];
		
		private string sBinderName = "";
		
		private int iThumbnailNum = 0;
		private int iThumbnailNumAll = 0;
		private int iThumbnailNumSelected = 0;
		private int iThumbnailNumColor = 0;
		private int listNum = 0;
		private string[] sThumbnailFileNames;
		
		private string sDisplayOption = "All";
		private string sThumbnailNameFull = "";
		
		private int iSearchHit = 0;
		
		private string sFileNameMouseEnter = "";
		private string sThumbnailNameMouseEnter = "";
		/// <summary>
		/// Thumbnail table with four string columns per row and up to iThumbnailNumMax rows.
		/// </summary>
		private string[,] fArray = new string[iThumbnailNumMax, 4];
		private PictureBox[] pbColor;
		
		private PictureBox[] pbList;
		
		private string sBinderNameCurrent = "";
		
		/// <summary>
		/// Sort order text in column-then-direction form; the previous value is kept beside the
		/// current one, and both start as file name ascending.
		/// </summary>
		private string sDisplayOrder = "FileName ASC";
		private string sDisplayOrderPrevious = "FileName ASC";
		
		private int iImageSelectedMouseEnter = 0;
		
		private int iPictureBoxSelectedNum = 0;
		
		/// <summary>
		/// Thumbnail box size starts at iPictureSize, giving 80 by 80 pixels.
		/// </summary>
		private int iPictureBoxHeight = iPictureSize;
		private int iPictureBoxWidth = iPictureSize;
		
		private int iImageSelected = 0;
		
		private string sSimpleFilterText = "";
		
		private int iFormWidthInitial;
		private int iFormHeightInitial;
		
		private int iFormWidthCurrent;
		private int iFormHeightCurrent;
		
		private string sFormSizeInitialCheck = "START";
		private string sFormSizeChanged = "NONE";
		
		private int iContainerWidthInitial = 0;
		private int iContainerHeightInitial = 0;
		
		private int iLineNumMax = 5; 
		
		/// <summary>
		/// Start and current layout points; each pair begins at the same coordinates, (10, 30) and
		/// (10, 10).
		/// </summary>
		private Point ptStart = new Point(10, 30);
		private Point pt = new Point(10, 30);
		
		private Point ptLStart = new Point(10, 10);
		private Point ptL = new Point(10, 10);
		
		private string sFolderNameCurrent = "";
		
		private int iIndex = 0;
		private int iStep = 0;
		
		private IContainer components;
		private ProgressBar progressBar;
		private PictureBox pictureBoxDFLogo;
		private Button buttonBack;
		private FolderBrowserDialog DFFolderBrowserDialog;
		
		private ContextMenuStrip DFContextMenuStrip;
		
		private PictureBox pictureBoxDF;

		private string sDispose = "NONE";
		
		private ContextMenuStrip DFContextMenuStripTree;
		
		private Button buttonPictureSelect;
		private PrintDocument DFPrintDocument;		
	
		private PrintDialog DFPrintDialog;
		private PrintPreviewDialog DFPrintPreviewDialog;
		
		private PrintDocument DFPrintDocumentFull;		
		
		private CheckBox checkBoxTTDisplay;
		
		private Button buttonSelectNO;
		
		private Button buttonSelectAll;
		
		private SaveFileDialog DFSaveFileDialog;
		
		private DFDataFile dataFile = new DFDataFile();
		
		private PictureBox pictureBoxTarget;
		
		private ContextMenuStrip DFContextMenuStripPicture;
		
		private SplitContainer splitContainer;
		private TreeView treeViewCabinetBinder;
		
		public string sSingleRule = "MULTIPLE";
		
		private Label labelDescription;
		private Label labelFileName;
		private Label label2;
		private FlowLayoutPanel flowLayoutPanel;
		private PictureBox pictureBoxSearchInput;
		private TextBox textBoxSearchText;
		private ComboBox comboBoxDisplayOrder;
		private Button buttonColorSelection;
		public string sMyRuleTopFolderFull = "";
		private Button buttonSetupFile;
		private ComboBox comboBoxThumbnailSize;
		private Label labelMessage;

		private string sThumbnailStop = "NONE";
		private string sSearchStop = "NONE";
		private string sPreviousFolder = "";

		
		private string sNextedSearchOperation = "NEW";
		
		private string sPrintImageFullSizeNameFull = "";
		private PaperSize psPaperSize = new PaperSize();
		private PageSettings psPageSetting = new PageSettings();
		private string sFileNameWITH = "WITH";
		public string sToolTipDisplay = "NONE";
		private string sOperationCurrent = "";
		private string sImageMigration = "NONE";
		private string sRuleType = "Full";
		private string sCopyDelete = "COPY";
		
		private int iXLocation;
		private int iYLocation;
		
		private int iImageIndexNum;
		private int iNodeLevel;
		
		private bool bBinderSubFolder = false;
		private int iTreeViewCabinetBinderNodeNum = 0;
		
		private bool bSearchConditionSet = false;
		private bool bColorConditionSet = false;
	
		/// <summary>
		/// Declared without arrays, so each of these stays null until it is assigned.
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
		private string[] sDBFileSize;
		private string[] sDBFileCreated;
		private long[] lDBMigrationDate;
		private long[] lDBFileCreated;
		private long[] lDBFileModified;
		private long[] lDBPictureDate;

		private bool bDBRead = false;

		/// <summary>
		/// File name lists and related columns for the all, color and list views; these are also
		/// null until assigned.
		/// </summary>
		private string[] sFileNameListAllImage;
		private string[] sFileNameListColorImage;
		private string[] sFileNameListListImage;
		
		private string[] sDBFileSizeColor;
		private string[] sDBFileSizeList;
		private string[] sDBColorColor;
		private string[] sDBColorList;
		private string[] sDBMigrationDateTimeColor;
		private string[] sDBMigrationDateTimeList;
		
		private int iPBListNum;
		
		/// <summary>
		/// Builds the dialog for one target file. It sets the description text, installs the tree
		/// icons, fills the combo boxes, shows the file name and picture, then wires the context
		/// menus and builds the cabinet and binder tree.
		/// </summary>
		public V5_FormDF_ImageSearch3_ImageConnect(string operation, string toolTipDisplay, string fileName, string ruleTopFolderName, string ruleName, string cabinetName, string binderColor, string sectionName)
	    {
	    	InitializeComponent();
			
			labelDescription.Text = "・　関連写真を追加します。";
			
			// DF_Install_ImageList dereferences treeViewCabinetBinder and DFContextMenuStripTree,
			// so these controls must already exist at this point.
			DF_Install_ImageList();
			
			DF_CreateComboBox_ThumbnailSize();
			
			createComboBox_DisplayOrder("Image");
			
			labelFileName.Text = fileName;

			try
			{
				// The file is read through a stream and copied into a new Bitmap so that the
				// stream and the decoded image can be closed at once. An Image from
				// Image.FromStream needs its stream kept open, and the copy also leaves the file
				// unlocked.
				FileStream fs1 = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				Image imgTemp = Image.FromStream(fs1);
				pictureBoxTarget.Image = new Bitmap(imgTemp);
				imgTemp.Dispose();
				fs1.Close();
				fs1.Dispose();

				pictureBoxTarget.SizeMode = PictureBoxSizeMode.Zoom;

				// The stored rotation is applied to the in-memory copy only. "R90" turns it 90
				// degrees clockwise, "L90" uses Rotate270, which is 90 degrees counter-clockwise,
				// and any other value leaves it as loaded.
				string sRotation = dataFile.DF_SQLDataFile_GetRotationValue(fileName);
				if (sRotation == "R90")
				{
					pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
				}
				else if (sRotation == "L90")
				{
					pictureBoxTarget.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
				}
			}
			catch
			{
			}
			
			// Any failure above, such as a missing or unreadable file, is caught without action,
			// so pictureBoxTarget may have no image while setup continues here.
			flowLayoutPanel.ContextMenuStrip = DFContextMenuStrip;
			
			treeViewCabinetBinder.ContextMenuStrip = DFContextMenuStripTree;
			
			// BringToFront raises the tree above overlapping sibling controls in the z-order.
			treeViewCabinetBinder.BringToFront();
			
			// The tree is built last, after its ImageList was attached by DF_Install_ImageList.
			Create_TreeViewCabinetBinder();
	    }
		
		public void DF_Deactivate_PictureBox()
		{
		}
		
        /// <summary>
        /// Switches the layout by mode string, and unrecognised strings change nothing. START-FULL
        /// leaves the select buttons alone, so a caller that wants both views calls START-FULL then
        /// START-TREE, as the folder handler does.
        /// </summary>
        public void DF_Start_Simple(string operation)
		{
	        if (operation == "START-SIMPLE")
	        {
		        splitContainer.Visible = false;
		        treeViewCabinetBinder.Visible = false;
		        
	           	buttonSetupFile.Visible = false;
		        buttonSelectAll.Visible = false;
		        buttonSelectNO.Visible = false;
		        buttonColorSelection.Visible = false;
		        // In simple mode the tool tip checkbox is the only one of these controls left
		        // visible.
		        checkBoxTTDisplay.Visible = true;
		        comboBoxDisplayOrder.Visible = false;
		        
		        return;
	        }
	        else if (operation == "START-FULL")
	        {
		        this.splitContainer.Visible = true;
		        treeViewCabinetBinder.Visible = true;
		        
	           	buttonSetupFile.Visible = true;
		        
		        this.progressBar.Visible = true;
		       
		        if (sOperation == "SEND-MAIL")
		        {
		        	return;
		        }
			}
	        else if (operation == "START-TREE")
	        {
	        	// Marks the display as full before DF_ShioriDisplay runs below.
	        	sDisplayCheckFull = "FULL";
	        	
				buttonSelectAll.Visible = true;
				buttonSelectNO.Visible = true;
				// With sCSVOrSQL "CSV" the tool tip checkbox and color button are hidden, and with
				// "SQL" they are shown; any other value leaves them as they were.
				if (sCSVOrSQL == "CSV")
				{
					this.checkBoxTTDisplay.Visible = false;
					this.buttonColorSelection.Visible = false;
				}
				else if (sCSVOrSQL == "SQL")
				{
					this.checkBoxTTDisplay.Visible = true;
			        this.buttonColorSelection.Visible = true;
			    }
			    
			    DF_ShioriDisplay();
        		
        		// For migration or fax, the order combo box is hidden and the picture select
        		// button is widened and moved to fixed pixel coordinates, then the method returns.
        		if (sImageMigration == "MIGRATION" || sImageMigration == "FAX")
        		{
			        comboBoxDisplayOrder.Visible = false;
	        		
	        		Size s = new Size();
		        	s.Width = 200; 
		        	s.Height = 29; 
			        
	        		this.buttonPictureSelect.Width = 166;
	        		
	        		this.buttonPictureSelect.Top = 98;
	        		this.buttonPictureSelect.Left = 241;

   		        	return;
				}
				else if (sImageMigration == "SEND-MAIL")
				{
					// For SEND-MAIL the picture select button is hidden instead.
					this.buttonPictureSelect.Visible = false;
				}
			}
		}
		
		/// <summary>
		/// Builds the icon list shared by the cabinet and binder tree and its context menu from
		/// files under Resources in the startup folder.
		/// </summary>
		public void DF_Install_ImageList()
		{
		    ImageList ImageList1 = new ImageList();
			
			// Every icon is scaled to a square whose side is the value of iSQLitePositionKeyInput,
			// 19 pixels.
			ImageList1.ImageSize = new System.Drawing.Size(iSQLitePositionKeyInput, iSQLitePositionKeyInput);
			
			sExecFolderName = System.Windows.Forms.Application.StartupPath;
			
			string sImagePicture1 = sExecFolderName + "\\Resources\\CheckMark-20x20.jpg";
			string sImageWord = sExecFolderName + "\\Resources\\FileWhite16x16.bmp";
			string sImagePicture2 = sExecFolderName + "\\Resources\\Folder16x16.bmp";
			
			string sColorFile1 = sExecFolderName + "\\Resources\\FileColor1W-255-0-0-16x16.bmp";
			string sColorFile2 = sExecFolderName + "\\Resources\\FileColor2W-255-192-255-16x16.bmp";
			string sColorFile3 = sExecFolderName + "\\Resources\\FileColor3W-0-255-255-16x16.bmp";
			string sColorFile4 = sExecFolderName + "\\Resources\\FileColor4W-0-192-0-16x16.bmp";
			string sColorFile5 = sExecFolderName + "\\Resources\\FileColor5W-100-100-255-16x16.bmp";
			string sColorFile6 = sExecFolderName + "\\Resources\\FileColor6W-White-16x16.bmp";
			
			string sCabinetImage = sExecFolderName + "\\Resources\\Cabinet-16x16.jpg";
			string sBinderImage = sExecFolderName + "\\Resources\\Binder-30x22-All.jpg";
			
			string sImageSearch = sExecFolderName + "\\Resources\\PlazaLogo-8-16x16.bmp";

			string sFolderImage1 = sExecFolderName + "\\Resources\\Folder-Win10.ico";
			string sFolderImage2 = sExecFolderName + "\\Resources\\DF-FolderExpand2.jpg";
			string sFolderImage3 = sExecFolderName + "\\Resources\\DF-FolderClose.jpg";
			
			
			// Each file is added only if it exists, so a missing file shifts every later icon down
			// one index. With all files present the indexes are sImagePicture1 0, sImageWord 1,
			// sImagePicture2 2, colors 3 to 8, cabinet 9, binder 10, sImageSearch 11 and folders
			// 12 to 14. Image.FromFile keeps each file locked while its image lives.
			if (File.Exists(sImagePicture1)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sImagePicture1)); 
			}
			
			if (File.Exists(sImageWord)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sImageWord)); 
			}
			if (File.Exists(sImagePicture2)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sImagePicture2)); 
			}			
			
			if (File.Exists(sColorFile1)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile1)); 
			}			
			if (File.Exists(sColorFile2)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile2)); 
			}			
			if (File.Exists(sColorFile3)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile3)); 
			}			
			if (File.Exists(sColorFile4)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile4)); 
			}			
			if (File.Exists(sColorFile5)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile5)); 
			}			
			if (File.Exists(sColorFile6)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sColorFile6)); 
			}			
			
			if (File.Exists(sCabinetImage)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sCabinetImage)); 
			}		
			if (File.Exists(sBinderImage)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sBinderImage)); 
			}			
			if (File.Exists(sImageSearch)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sImageSearch)); 
			}			
			
			if (File.Exists(sFolderImage1)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sFolderImage1)); 
			}			
			if (File.Exists(sFolderImage2)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sFolderImage2)); 
			}			
			if (File.Exists(sFolderImage3)) 
			{
			  	ImageList1.Images.Add(Image.FromFile(sFolderImage3)); 
			}			
			
			// The same list is assigned to both controls, so an icon index means the same picture
			// in the tree and in its menu.
			this.treeViewCabinetBinder.ImageList = ImageList1;
			this.DFContextMenuStripTree.ImageList = ImageList1;
		}
		
		/// <summary>
		/// Attaches a help tip to buttonSetupFile, telling the user to press it to open the
		/// detailed search settings screen. ShowAlways shows the tip even while the form is
		/// inactive, and each call creates a new ToolTip.
		/// </summary>
		public void DF_Set_ToolTip()
		{
			System.Windows.Forms.ToolTip tp = new ToolTip();
			tp.ShowAlways=true;
			tp.SetToolTip(this.buttonSetupFile, "詳細な検索設定が必要な場合、このボタンを選択し\r\n「検索詳細設定」画面を表示してください。");
		}
	
		/// <summary>
		/// Passes each per-type flag to DF_SetFileTypeMask, ten types in fixed order; with the
		/// default flags, only Image is passed as true.
		/// </summary>
		public void FormDF_SetFileTypeMasks()
		{
			DF_SetFileTypeMask(DF_FileType.Word, this.bFileTypeWord);
			DF_SetFileTypeMask(DF_FileType.Excel, this.bFileTypeExcel);
			DF_SetFileTypeMask(DF_FileType.PowerPoint, this.bFileTypePowerPoint);
			DF_SetFileTypeMask(DF_FileType.Image, this.bFileTypeImage);
			DF_SetFileTypeMask(DF_FileType.HTML, this.bFileTypeHTML);
			DF_SetFileTypeMask(DF_FileType.PDF, this.bFileTypePDF);
			DF_SetFileTypeMask(DF_FileType.FX, this.bFileTypeFX);
			DF_SetFileTypeMask(DF_FileType.CSV, this.bFileTypeCSV);
			DF_SetFileTypeMask(DF_FileType.Exe, this.bFileTypeExe);
			DF_SetFileTypeMask(DF_FileType.Dll, this.bFileTypeDll);
		}

		/// <summary>
		/// Creates a ReadIni instance and refreshes sExecFolderName from the startup path, the same
		/// value DF_Install_ImageList sets.
		/// </summary>
		public void DFReadIniFile()
		{
			ReadIni 	readIni = new ReadIni();
			
			sExecFolderName = System.Windows.Forms.Application.StartupPath;
		}
		
		public void DFSetTextBox(int iBoxNum, string sText)
		{   
		}
		
		/// <summary>
		/// ルートフォルダの選択
		/// </summary>
		private void DFBaseNameTree_Click(object sender, EventArgs e)
		{
			// Set first, so the START-TREE layout below takes its CSV branch and hides the tool
			// tip checkbox and color button.
			sCSVOrSQL = "CSV";
		    
        	// Generic description, replaced below for migration or fax; when sImageMigration is
        	// neither of these, the handler ends after these two assignments.
        	DFFolderBrowserDialog.Description = "[ DF ] 検索対象のフォルダを選択";
        	if (sImageMigration == "MIGRATION" || sImageMigration == "FAX")
        	{
        		if (sImageMigration == "MIGRATION")
        		{
		        	DFFolderBrowserDialog.Description = "[ DF ] 写真保存場所の選択";
        		}
        		else if (sImageMigration == "FAX")
        		{
		        	DFFolderBrowserDialog.Description = "[ DF ] 受信ファックス保存場所の選択";
        		}
	        	
		        // The new-folder button is hidden, so the dialog offers only existing folders.
		        DFFolderBrowserDialog.ShowNewFolderButton = false;
	        	
	        	// Reopens at the last chosen folder, which sFolderBrowserSelected keeps between
	        	// clicks.
	        	if (sFolderBrowserSelected.Length > 0)
	        	{
			        DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
	        	}
		    
			    DialogResult result = DFFolderBrowserDialog.ShowDialog();

		      	// On cancel, nothing changes beyond CSV mode and the dialog description.
		      	if (result == DialogResult.OK)
		    	{
	  		    	// Clears the rule folder and rule name, and sRuleSelected becomes "NON" below,
	  		    	// so the chosen folder replaces any rule-based selection.
	  		    	sRuleTopFolderNameFull = "";
			    	sRuleName = "";
			    	
      		        // START-FULL shows the tree and setup button, then START-TREE shows the select
      		        // buttons and calls DF_ShioriDisplay. At this point sBaseFolderName and
      		        // sTopFolderFull still hold the previous folder; DF_ShioriDisplay runs again
      		        // at the end, after they change.
      		        DF_Start_Simple("START-FULL");
        		    DF_Start_Simple("START-TREE");
        		    
			    	string sFolderTo = DFFolderBrowserDialog.SelectedPath;

				    sRuleSelected = "NON";

				  	sFolderBrowserSelected = sFolderTo;

					if (sFolderBrowserSelected.Length > 0)
		        	{
				        DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
				     
			  	      	// Records the chosen folder through ReadInitFile with "UPDATE";
			  	      	// sImageMigration picks the numeric first argument.
			  	      	ReadIni		readIni = new ReadIni();
			  	      	
			  	      	if (sImageMigration == "MIGRATION")
			  	      	{
			  	      		readIni.ReadInitFile(202, "UPDATE", sFolderTo); 
			  	      	}
			  	      	else if (sImageMigration == "FAX")
			  	      	{
			  	      		readIni.ReadInitFile(203, "UPDATE", sFolderTo); 
			  	      	}
			  	      	else
			  	      	{
			  	      		readIni.ReadInitFile(106, "UPDATE", sFolderTo); 
			  	      	}
					}
						
			        // Slot 0 and sTopFolderFull are set before the calls below, so the new folder
			        // is in place when they run.
			        sBaseFolderName[0] = sFolderTo;
					sTopFolderFull = sBaseFolderName[0];

				    DFSetTextBox(1, sBaseFolderName[0]);
					DF_Set_TopFolderBaseBase();
                   	
		        	// Clears any stop request before the image list is reset and redisplayed.
		        	sSearchStop = "NONE";
					
			        // Resets and redisplays the image list for the new folder, then
			        // DF_ShioriDisplay refreshes again with the updated folder fields.
			        DF_Reset_ImageList_and_Display();
					
			        DF_ShioriDisplay();
	  	    	}
	  	    }
		}
	}
}
