/*
 * Sets up a Windows Forms window that shows image files in picture boxes inside a flow panel next
 * to a cabinet-and-binder tree, with search, selection, printing and context-menu state kept in
 * fields that all its methods share. There are six constructors, and each one calls
 * InitializeComponent first. The five that take arguments then set which buttons are visible, read
 * the ini file and attach the tree and panel context menus. All of them except the one that
 * receives a list then start work through DF_Start_Simple, DF_Set_TopFolderBaseBase or
 * DF_Start_SearchOperation. Image state is held in fixed-size arrays that run in parallel by image
 * position, with 10,000 slots each, while selections use 500.
 */
namespace DF_FileSearch
{
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class V5_FormDF_ImageSearch3 : Form
    {
        private bool bFormDFFSComplete;
        /// <summary>
        /// Public so other forms can read or fill it. 0x2710 is 10,000 slots, the same as
        /// iImageNumMax. Slot i lines up with slot i of sImageListAll, sImageListName and
        /// sImageListDate, because the list-receiving constructor copies all of them at the same
        /// index.
        /// </summary>
        public string[] sImageListSelect = new string[0x2710];
        /// <summary>
        /// 500 slots, matching iImageSelectedNumMax; its TM twin on the next line has the same
        /// size.
        /// </summary>
        private string[] sImageListSelected = new string[500];
        private string[] sImageListSelectedTM = new string[500];
        private const int iTotalBaseNumber = 1;
        private const int iSearchWordNumber = 100;
        private const int iFileTypeNumTotal = 12;
        /// <summary>
        /// 0x2710 = 10,000. The image arrays further down repeat the literal 0x2710 instead of
        /// naming this constant, so changing the constant alone resizes none of them.
        /// </summary>
        private const int iImageNumMax = 0x2710;
        private const int iSearchNameNumMax = 200;
        private const int iSearchTableEntryNum = 15;
        private const int iPictureNumMax = 8;
        private const int iPictureSize = 200;
        private const int iPictureBoxNumMax = 0x2710;
        private const int iCutAndPasteLenMax = 200;
        private const int iCheckBoxColorNumMax = 6;
        private const int iImageSelectedNumMax = 500;
        /// <summary>
        /// 0x1b58 = 7,000, below the 10,000-slot capacity of the image arrays.
        /// </summary>
        private const int iTotalNumberImageDisplayedMax = 0x1b58;
        /// <summary>
        /// 0x44 = 68, the same literal that sizes sSQLiteDataList.
        /// </summary>
        private const int iSQLiteEntryNumMax = 0x44;
        /// <summary>
        /// Named integer positions. Values run 0 through 8, then jump to 0x13 (19) and rise by one
        /// per constant up to 0x49 (73). Every value from 19 to 73 is used exactly once, and 9 to
        /// 18 are not used.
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
        private const int iSQLitePositionKeyInput = 0x13;
        private const int iSQLitePositionOriginalFileName = 20;
        private const int iSQLitePositionUserName = 0x15;
        private const int iSQLitePositionPCName = 0x16;
        private const int iSQLitePositionPictureDate = 0x17;
        private const int iSQLitePositionPictureTime = 0x18;
        private const int iSQLitePositionCameraMaker = 0x19;
        private const int iSQLitePositionCameraType = 0x1a;
        private const int iSQLitePositionFileConnect0 = 0x1b;
        private const int iSQLitePositionFileConnect1 = 0x1c;
        private const int iSQLitePositionFileConnect2 = 0x1d;
        private const int iSQLitePositionFileConnect3 = 30;
        private const int iSQLitePositionFileConnect4 = 0x1f;
        private const int iSQLitePositionFileConnect5 = 0x20;
        private const int iSQLitePositionFileConnect6 = 0x21;
        private const int iSQLitePositionFileConnect7 = 0x22;
        private const int iSQLitePositionFileConnect8 = 0x23;
        private const int iSQLitePositionFileConnect9 = 0x24;
        private const int iSQLitePositionRotation = 0x25;
        private const int iSQLitePositionTag = 0x26;
        private const int iSQLitePositionExplanation = 0x27;
        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 0x29;
        private const int iSQLitePositionKWMTableName = 0x2a;
        private const int iSQLitePositionKWMTitle1 = 0x2b;
        private const int iSQLitePositionKWM1 = 0x2c;
        private const int iSQLitePositionKWMTitle2 = 0x2d;
        private const int iSQLitePositionKWM2 = 0x2e;
        private const int iSQLitePositionKWMTitle3 = 0x2f;
        private const int iSQLitePositionKWM3 = 0x30;
        private const int iSQLitePositionKWMTitle4 = 0x31;
        private const int iSQLitePositionKWM4 = 50;
        private const int iSQLitePositionKWMTitle5 = 0x33;
        private const int iSQLitePositionKWM5 = 0x34;
        private const int iSQLitePositionKWMTitle6 = 0x35;
        private const int iSQLitePositionKWM6 = 0x36;
        private const int iSQLitePositionKWSSetName = 0x37;
        private const int iSQLitePositionKWSTitle1 = 0x38;
        private const int iSQLitePositionKWS1 = 0x39;
        private const int iSQLitePositionKWSTitle2 = 0x3a;
        private const int iSQLitePositionKWS2 = 0x3b;
        private const int iSQLitePositionKWSTitle3 = 60;
        private const int iSQLitePositionKWS3 = 0x3d;
        private const int iSQLitePositionKWSTitle4 = 0x3e;
        private const int iSQLitePositionKWS4 = 0x3f;
        private const int iSQLitePositionKWSTitle5 = 0x40;
        private const int iSQLitePositionKWS5 = 0x41;
        private const int iSQLitePositionKWSTitle6 = 0x42;
        private const int iSQLitePositionKWS6 = 0x43;
        private const int iSQLitePositionMigrationDate = 0x44;
        private const int iSQLitePositionMigrationTime = 0x45;
        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 0x47;
        private const int iSQLitePositionPictureTakenDate = 0x48;
        private const int iSQLitePositionPictureTakenTime = 0x49;
        /// <summary>
        /// Ten, equal to the number of FileConnect positions above, 0x1b through 0x24.
        /// </summary>
        private const int iPictureConnectNumMax = 10;
        private const int iThumbnailNumMax = 0x2710;
        private const int iAdditionalWhitePictureBox = 100;
        /// <summary>
        /// 0xf4240 = 1,000,000, the same row count that fArray is allocated with.
        /// </summary>
        private const int iNodeNumMax = 0xf4240;
        /// <summary>
        /// These arrays, down to lDBPictureDate, are declared without an allocation. Each stays
        /// null until a method assigns one, and indexing any of them before that throws
        /// NullReferenceException.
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
        private string[] sDBMigrationDate;
        private string[] sDBMigrationTime;
        private string[] sDBCreationDateTime;
        private string[] sDBKWText;
        private string[] sDBMigrationDateTime;
        private string[] sDBFileSize;
        private string[] sDBFileCreated;
        private long[] lDBMigrationDate;
        private long[] lDBFileCreated;
        private long[] lDBFileModified;
        private long[] lDBPictureDate;
        private bool bDBRead;
        private bool bShiftKeyDown;
        private int iIndex;
        private int iStep;
        private int iNodeLevel;
        private int iImageIndexNum;
        private int iTreeViewCabinetBinderNodeNum;
        private bool bBinderSubFolder;
        /// <summary>
        /// Five slots, each starting as an empty string rather than null, so reading Length on them
        /// does not throw. The folder-search constructor writes slot 0.
        /// </summary>
        private string[] sBaseFolderName = new string[] { "", "", "", "", "" };
        /// <summary>
        /// 100 slots each, the value of iSearchWordNumber; every slot starts null.
        /// </summary>
        private string[] sSearchWordCSV = new string[100];
        private string[] sSearchWordInput = new string[100];
        private string[] sSearchColorInput = new string[100];
        private string[] sSearchFileTypeInput = new string[100];
        private string[] sSearchFileNameInput = new string[100];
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
        private string sTopURLBase = "";
        private string sFolderName = "";
        public string sNodeSelectedFull = "";
        /// <summary>
        /// These two start as "NON", while most other state strings here use "NONE". Comparisons
        /// are exact, so a check against the other spelling would not match.
        /// </summary>
        public string sBackCheck = "NON";
        public string sRuleSelected = "NON";
        public string sTopFolderRuleFull = "";
        private int iSearchFileTypeInputNum;
        private bool bDateSearch;
        private int iDateSearchType;
        private int iDateSearchTimeType;
        private long lDate1;
        private long lDate2;
        private int iTotalBaseEntry;
        /// <summary>
        /// Untyped ArrayList, so items come back as object and must be cast when read.
        /// </summary>
        private ArrayList alBaseEntry = new ArrayList();
        private bool bFileTypeWord;
        private bool bFileTypeExcel;
        private bool bFileTypePowerPoint;
        private bool bFileTypeHTML;
        private bool bFileTypePDF;
        private bool bFileTypeFX;
        private bool bFileTypeCSV;
        private bool bFileTypeExe;
        private bool bFileTypeDll;
        private bool bFileTypeOther;
        private bool bFileTypeAll;
        private bool bInitialDisplay;
        private bool bDisplayAllFolder;
        private bool bImageSize;
        /// <summary>
        /// Extensions are held lowercase and without a leading dot.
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
        /// The only file-type flag that starts true; the other bFileType flags start false, and the
        /// constructors set bFileTypeAll to true themselves.
        /// </summary>
        private bool bFileTypeImage = true;
        /// <summary>
        /// The default 2 is the value the four-argument constructor assigns for "IMAGE". That
        /// constructor always overwrites the field; the other constructors keep the default.
        /// </summary>
        private int iOperationType = 2;
        private string sFolderBrowserSelected = "";
        private string sImageSize = "ACTUAL";
        public int iFileSelectedNum;
        private string sRuleName = "";
        private string sOperationContextMenu = "FILE";
        /// <summary>
        /// Its text colour is set to brown only by the mode constructor.
        /// </summary>
        private ToolTip pbTp = new ToolTip();
        private Point pMousePoint = new Point();
        private string sMigrationFolderName = "";
        public string[] sImageListAll = new string[0x2710];
        public string[] sImageListDate = new string[0x2710];
        public string[] sImageListName = new string[0x2710];
        public string[] sImageListCSVData = new string[0x2710];
        public string[] sImageListCSVExplanation = new string[0x2710];
        public int iFileSelectedNumTM;
        public string[] sImageListAllTM = new string[0x2710];
        public string[] sImageListDateTM = new string[0x2710];
        public string[] sImageListNameTM = new string[0x2710];
        public string[] sImageListRotation = new string[0x2710];
        public string[] sImageListRotationOrg = new string[0x2710];
        public int[] iImageListIndex = new int[0x2710];
        public int[] iImageListIndexOrg = new int[0x2710];
        public int[] iImageListIndexTM = new int[0x2710];
        public int[] iImageListIndexOrgTM = new int[0x2710];
        public string[] sImageListSort = new string[0x2710];
        public string[] sImageListSortTM = new string[0x2710];
        public string[] sImageListAllCopy = new string[0x2710];
        public string[] sImageListDateCopy = new string[0x2710];
        public string[] sImageListNameCopy = new string[0x2710];
        public string[] sImageListCSVDataCopy = new string[0x2710];
        public string[] sImageListCSVExplanationCopy = new string[0x2710];
        public string[] sImageListSelectCopy = new string[0x2710];
        private bool bPictureCheck = true;
        private string sOperation = "NONE";
        private PictureBox pictureBoxSelected;
        private bool bContextMenuOpen;
        private int iImageNum;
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
        private string sPrintImageNameFull0 = "";
        private string sPrintImageNameFull1 = "";
        private string sPrintImageNameFull2 = "";
        private string sPrintImageNameFull3 = "";
        private string sPrintImageNameFull4 = "";
        private string sPrintImageNameFull5 = "";
        private string sPrintImageNameFull6 = "";
        private string sPrintImageNameFull7 = "";
        private string sRuleTopFolderNameFull = "";
        private string sSearchTableName = "";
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
        /// 200 rows by 15 columns, matching iSearchNameNumMax and iSearchTableEntryNum; every cell
        /// starts null.
        /// </summary>
        private string[,] sSearchNameList = new string[200, 15];
        private string sFileImage = "IMAGE";
        public string sImageRotation = "NONE";
        /// <summary>
        /// Picture box size starts at 80 by 80.
        /// </summary>
        private int iPictureBoxWidth = 80;
        private int iPictureBoxHeight = 80;
        private int iLineNumMax = 5;
        /// <summary>
        /// ptStart holds (10, 30) and ptLStart holds (10, 10), and the field declared after each
        /// starts with the same coordinates. Point is a struct, so assigning one point to another
        /// copies the values rather than sharing them.
        /// </summary>
        private Point ptStart = new Point(10, 30);
        private Point pt = new Point(10, 30);
        private Point ptLStart = new Point(10, 10);
        private Point ptL = new Point(10, 10);
        private int iIndexSelected;
        /// <summary>
        /// 10,000 empty slots. Bitmap is IDisposable, so any bitmap stored here keeps its GDI+
        /// resources until it is disposed.
        /// </summary>
        private Bitmap[] bmp = new Bitmap[0x2710];
        private Image[] im = new Image[0x2710];
        private int iSearchNameNumTotal;
        private int iSearchNameSelectedIndex;
        private int iPictureBoxNum;
        private int iImageNumAll;
        private string sDispose = "NONE";
        private DFDataFile dataFile = new DFDataFile();
        public string sSingleRule = "MULTIPLE";
        public string sMyRuleTopFolderFull = "";
        private string sThumbnailStop = "NONE";
        private string sSearchStop = "NONE";
        private string sPreviousFolder = "";
        private string sNextedSearchOperation = "NEW";
        private string sPrintImageFullSizeNameFull = "";
        private PaperSize psPaperSize = new PaperSize();
        private PageSettings psPageSetting = new PageSettings();
        private string sFileNameWITH = "WITH";
        public string sToolTipDisplay = "NONE";
        public int iPrintPage;
        public int iPrintPageMax;
        public int iPrintPageLine;
        public int iPrintImageIndex;
        private int iPageNumMax;
        private int iPageNum;
        private int iScrollBarShiftH;
        private int iScrollBarShiftV;
        private int iSearchTableNumberDays;
        private string sOperationCurrent = "";
        private string sImageMigration = "NONE";
        private PictureBox[] pb;
        private bool bPrintOrientation;
        private double dPageSizeFactorW;
        private double dPageSizeFactorH;
        private int iPageSizeActualW;
        private int iPageSizeActualH;
        private string sRuleType = "Full";
        private string sCopyDelete = "COPY";
        private PictureBox[] lb;
        private PictureBox[] cb;
        /// <summary>
        /// 200 rows of two strings each, matching iCutAndPasteLenMax.
        /// </summary>
        private string[,] sCutAndPasteFileName = new string[200, 2];
        private int iCutAndPasteLen;
        private bool bCutAndPaste;
        /// <summary>
        /// One Color per image slot. Color is a struct, so slots never assigned hold the default
        /// value, Color.Empty.
        /// </summary>
        private Color[] cOriginalLabelColor = new Color[0x2710];
        private bool bColorCheck;
        /// <summary>
        /// Held as a string, starting at "0".
        /// </summary>
        private string sColorSelection = "0";
        private ToolTip cbTp = new ToolTip();
        private bool bDisplayAllSubfolders;
        private string sAccessCategory = "";
        private int iImageListSelectedNum;
        private int iPictureDisplayed;
        public string sSearchTarget = "FileName";
        /// <summary>
        /// Defaults to "SQL"; the mode constructor switches it to "CSV" for MIGRATION and FAX.
        /// </summary>
        private string sCSVOrSQL = "SQL";
        private string[] sFolderNameTitle = new string[8];
        /// <summary>
        /// Public, 0x44 = 68 slots, the value of iSQLiteEntryNumMax.
        /// </summary>
        public string[] sSQLiteDataList = new string[0x44];
        private string sDisplayOrder = "FileName";
        private string sShiftIndicator = "";
        private bool bSearchStart;
        private string[] sThumbnailNames = new string[0x2710];
        private string[] sThumbnailSelected = new string[0x2710];
        private int iTotalNumberImageDisplayed;
        private bool bSelectAll;
        private string sDisplayOption = "All";
        private int iImageSelected;
        private int iFormWidthInitial;
        private int iFormHeightInitial;
        private int iFormWidthCurrent;
        private int iFormHeightCurrent;
        private int iContainerWidthInitial;
        private int iContainerHeightInitial;
        private PictureBox[] pbSave;
        private int iThumbnailNum;
        private int iThumbnailNumAll;
        private int iThumbnailNumSelected;
        private int iThumbnailNumColor;
        private string sThumbnailNameFull = "";
        private string sFileNameMouseEnter = "";
        private string sThumbnailNameMouseEnter = "";
        private int listNum;
        private string[] sThumbnailFileNames;
        private int iSearchHit;
        public string sTopFolderFull = "";
        public string sCabinetName = "";
        public string sBinderURL = "";
        private string sBinderName = "";
        private PictureBox[] pbColor;
        private PictureBox[] pbList;
        private int iImageSelectedMouseEnter;
        /// <summary>
        /// Starts at -1 rather than 0, a value no array index can take, so a stored index can be
        /// told apart from none.
        /// </summary>
        private int iImageSelectedStart = -1;
        private int iPictureBoxSelectedNum;
        /// <summary>
        /// 1,000,000 rows by four columns of string references, allocated with every instance of
        /// the form. This reserves four million reference slots, about 32 MB in a 64-bit process,
        /// before any string is stored.
        /// </summary>
        private string[,] fArray = new string[0xf4240, 4];
        private string sSectionNameCurrent = "";
        private string sCabinetNameCurrent = "";
        private string sBindernameCurrent = "";
        private string sBinderColor = "";
        private IContainer components;
        /// <summary>
        /// Designer-created controls stay null until InitializeComponent runs, which is why every
        /// constructor calls it before touching any of them.
        /// </summary>
        private Button buttonSlideShow;
        private ComboBox comboBoxDisplayOrder;
        private CheckBox checkBoxDisplayAll;
        private CheckBox checkBoxFullScreen;
        private CheckBox checkBoxTTDisplay;
        private Button buttonSelectNO;
        private Button buttonSelectAll;
        private Button buttonSearchStop;
        private Label labelShiori;
        private Button buttonThumbnailStop;
        private Button buttonSetupRegister;
        private PictureBox pictureBoxDF;
        private Button buttonSearchName;
        private PictureBox pictureBoxDFLogo;
        private SplitContainer splitContainer;
        private FlowLayoutPanel flowLayoutPanel;
        private ProgressBar progressBar;
        private Button buttonBack;
        private PrintPreviewDialog DFPrintPreviewDialog;
        private FolderBrowserDialog DFFolderBrowserDialog;
        private PrintDialog DFPrintDialog;
        private PrintDocument DFPrintDocumentFull;
        private ContextMenuStrip DFContextMenuStrip;
        private PrintDocument DFPrintDocument;
        private SaveFileDialog DFSaveFileDialog;
        private ContextMenuStrip DFContextMenuStripTree;
        private PrintDocument printDocumentFull;
        private Label labelMessage;
        private TreeView treeViewCabinetBinder;
        private Button buttonFolderName;
        private Button buttonColorSelection;
        private Button buttonSetupFile;
        private Button buttonOrganize;
        private Button buttonTools;
        private Button buttonSendMail;
        private Button buttonPrint;
        private Label labelCabinetName;
        private PictureBox pictureBoxBinder;
        private Label labelFolderName;
        private Label labelRuleName;
        private Button buttonBinderSelect;
        private Button buttonCabinetSelect;
        private Button buttonImageOrganize;
        private ComboBox comboBoxThumbnailSize;

        /// <summary>
        /// Only builds the controls. No ini file is read, no context menu, mouse-wheel handler or
        /// tooltip is attached, and every field keeps its initializer.
        /// </summary>
        public V5_FormDF_ImageSearch3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The single argument is copied into sImageMigration, sToolTipDisplay and sOperation. One
        /// value therefore both picks the mode ("MIGRATION", "FAX" or "SEND-MAIL") and decides
        /// whether tooltips start checked ("DISPLAY"). Any other value, "DISPLAY" included, takes
        /// the default branch below. This is the only constructor that attaches KeyDown and KeyUp
        /// handlers.
        /// </summary>
        public V5_FormDF_ImageSearch3(string toolTipDisplay)
        {
            this.InitializeComponent();
            // Gives the Back button the initial focus.
            this.buttonBack.Select();
            this.pbTp.ForeColor = Color.Brown;
            // The thumbnail-size combo is created here but hidden further down. This constructor
            // does not call createComboBox_DisplayOrder and hides comboBoxDisplayOrder instead.
            this.DF_CreateComboBox_ThumbnailSize();
            this.KeyDown += new KeyEventHandler(this.DF_Form_KeyDown);
            this.KeyUp += new KeyEventHandler(this.DF_Form_KeyUp);
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            this.comboBoxDisplayOrder.Visible = false;
            this.sImageMigration = toolTipDisplay;
            this.sToolTipDisplay = toolTipDisplay;
            this.sOperation = toolTipDisplay;
            if (this.sToolTipDisplay == "DISPLAY")
            {
                this.checkBoxTTDisplay.Checked = true;
            }
            this.DF_Set_PictureBoxToolTip();
            // A new PrinterSettings starts out describing the default printer and replaces
            // whatever settings the designer assigned.
            this.DFPrintDialog.PrinterSettings = new PrinterSettings();
            this.labelShiori.Text = "";
            this.buttonSetupRegister.Visible = false;
            this.buttonSearchName.Visible = false;
            this.buttonSlideShow.Visible = false;
            this.buttonImageOrganize.Visible = false;
            this.comboBoxThumbnailSize.Visible = false;
            // Date search is switched off with both type indexes at 0; the file-operation and tree
            // constructors repeat the same three assignments.
            this.bDateSearch = false;
            this.iDateSearchType = 0;
            this.iDateSearchTimeType = 0;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.DFReadIniFile();
            this.labelFolderName.Text = "";
            // bFileTypeAll is set immediately before FormDF_SetFileTypeMasks in every constructor
            // that calls it.
            this.bFileTypeAll = true;
            this.FormDF_SetFileTypeMasks();
            // The tree and the panel get separate context menus; all five constructors with
            // arguments make these same two assignments.
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            // DF_Start_Simple runs before the mode branch below, so sCSVOrSQL still holds its
            // earlier value at this point even in MIGRATION and FAX mode.
            this.DF_Start_Simple("START-SIMPLE");
            ReadIni ini = new ReadIni();
            // Stays empty for SEND-MAIL, which reads no ini key, so the length check below skips
            // that mode.
            string path = "";
            // MIGRATION switches to CSV and widens the folder button to 0xde (222) pixels. It
            // hides the cabinet, binder, tools and organize controls, replaces the captions with
            // Japanese text, and then reads ini key 202.
            if (this.sImageMigration == "MIGRATION")
            {
                this.sCSVOrSQL = "CSV";
                this.buttonFolderName.Width = 0xde;
                this.buttonSlideShow.Visible = false;
                this.buttonCabinetSelect.Visible = false;
                this.buttonBinderSelect.Visible = false;
                this.buttonTools.Visible = false;
                this.buttonOrganize.Visible = false;
                this.pictureBoxBinder.Visible = false;
                this.labelCabinetName.Visible = false;
                this.labelRuleName.Visible = false;
                this.buttonBack.Text = "戻る";
                this.buttonPrint.Text = "写真を「バインダー」に整理";
                this.checkBoxTTDisplay.Visible = false;
                this.buttonFolderName.Text = "目的の写真保存場所の選択　";
                path = ini.ReadInitFile(202);
            }
            else if (this.sImageMigration == "FAX")
            {
                // FAX also switches to CSV, resizes the folder button to 0xe1 by 0x17 (225 by 23)
                // pixels and reads ini key 0xcb.
                this.sCSVOrSQL = "CSV";
                this.buttonSlideShow.Visible = false;
                this.buttonBack.Text = "戻る";
                this.buttonPrint.Text = "「バインダー」でファックスの整理";
                this.checkBoxTTDisplay.Visible = false;
                this.buttonFolderName.Size = new Size(0xe1, 0x17);
                this.buttonFolderName.Text = "受信ファックスの保存場所";
                path = ini.ReadInitFile(0xcb);
            }
            else if (this.sImageMigration == "SEND-MAIL")
            {
                // SEND-MAIL hides the folder and print buttons and reads no folder path.
                this.buttonFolderName.Visible = false;
                this.buttonSlideShow.Visible = false;
                this.buttonBack.Text = "戻る";
                this.buttonPrint.Visible = false;
                this.checkBoxTTDisplay.Visible = false;
            }
            else
            {
                // Key 0x6a is also the one the four-argument constructor always reads.
                path = ini.ReadInitFile(0x6a);
            }
            // A null or empty result leaves the dialog's SelectedPath as the designer set it.
            if ((path != null) && (path.Length > 0))
            {
                this.DFFolderBrowserDialog.SelectedPath = path;
            }
            // Runs only after the folder dialog path has been settled.
            this.DF_Install_ImageList();
            this.DF_Set_ToolTip();
        }

        /// <summary>
        /// Maps the fileOperation word to iOperationType and sets up the form for a plain image
        /// display. sLastPath must not be null: the "NO" comparison returns false for null, and the
        /// Length read after it then throws NullReferenceException.
        /// </summary>
        public V5_FormDF_ImageSearch3(string fileOperation, string sLastPath, string operation, string dummy)
        {
            this.InitializeComponent();
            this.buttonBack.Select();
            this.createComboBox_DisplayOrder();
            this.sOperation = operation;
            if (this.sToolTipDisplay == "DISPLAY")
            {
                this.checkBoxTTDisplay.Checked = true;
            }
            ReadIni ini = new ReadIni();
            // Only this constructor calls DF_ReadIni_CheckDFFSConf, and it does so before
            // DFReadIniFile.
            ini.DF_ReadIni_CheckDFFSConf();
            this.buttonPrint.Visible = false;
            this.labelShiori.Text = "";
            this.buttonSetupRegister.Visible = false;
            this.buttonSearchName.Visible = false;
            this.buttonSlideShow.Visible = false;
            this.buttonOrganize.Visible = false;
            this.buttonImageOrganize.Visible = false;
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            this.DFPrintDialog.PrinterSettings = new PrinterSettings();
            this.bDateSearch = false;
            this.iDateSearchType = 0;
            this.iDateSearchTimeType = 0;
            // "NO" and an empty string both clear sFolderBrowserSelected; any other text is kept
            // exactly as given.
            if ((sLastPath == "NO") || (sLastPath.Length == 0))
            {
                this.sFolderBrowserSelected = "";
            }
            else
            {
                this.sFolderBrowserSelected = sLastPath;
            }
            this.StartPosition = FormStartPosition.CenterScreen;
            this.DFReadIniFile();
            this.labelFolderName.Text = "";
            this.bFileTypeAll = true;
            this.FormDF_SetFileTypeMasks();
            // "MAIL" gives 1 and "IMAGE" gives 2. "SEARCH" or any other word, such as "mail" in
            // lowercase, gives 0, since the comparisons are exact.
            if (fileOperation == "SEARCH")
            {
                this.iOperationType = 0;
            }
            else if (fileOperation == "MAIL")
            {
                this.iOperationType = 1;
            }
            else if (fileOperation == "IMAGE")
            {
                this.iOperationType = 2;
            }
            else
            {
                this.iOperationType = 0;
            }
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            // Always key 0x6a, whatever fileOperation was.
            string path = ini.ReadInitFile(0x6a);
            if ((path != null) && (path.Length > 0))
            {
                this.DFFolderBrowserDialog.SelectedPath = path;
            }
            // Runs before the branch below, so it happens whichever start method is then chosen.
            this.DF_Install_ImageList();
            // sTopFolderFull starts as "", so DF_Start_Simple runs unless a call above has set it;
            // otherwise DF_Set_TopFolderBaseBase runs. This is the only constructor that chooses
            // between the two.
            if (this.sTopFolderFull.Length > 0)
            {
                this.DF_Set_TopFolderBaseBase();
            }
            else
            {
                this.DF_Start_Simple("START-SIMPLE");
            }
            this.DF_Set_ToolTip();
        }

        /// <summary>
        /// folderName becomes both slot 0 of sBaseFolderName and sTopFolderFull and is shown in
        /// labelFolderName. operation goes into sOperation and sOperationSelect, and ruleFolder
        /// into sRuleTopFolderNameFull. Construction ends by starting the search.
        /// </summary>
        public V5_FormDF_ImageSearch3(string folderName, string operation, string ruleFolder)
        {
            this.InitializeComponent();
            this.buttonBack.Select();
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            this.createComboBox_DisplayOrder();
            this.DFPrintDialog.PrinterSettings = new PrinterSettings();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.sBaseFolderName[0] = folderName;
            this.sTopFolderFull = folderName;
            this.sRuleTopFolderNameFull = ruleFolder;
            this.sOperation = operation;
            this.labelFolderName.Text = this.sTopFolderFull;
            this.buttonSearchName.Visible = false;
            this.buttonSetupRegister.Visible = false;
            this.buttonSlideShow.Visible = false;
            this.buttonOrganize.Visible = false;
            this.buttonImageOrganize.Visible = false;
            this.buttonPrint.Visible = false;
            this.labelShiori.Text = "";
            this.DFReadIniFile();
            this.sOperationSelect = operation;
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            this.DF_Set_PictureBoxToolTip();
            // Both branches hide the tree, the folder button, the slideshow and the setup-file
            // button. MIGRATION also unchecks tooltips and hides the select-all and select-none
            // buttons.
            if (this.sOperation == "MIGRATION")
            {
                this.checkBoxTTDisplay.Checked = false;
                this.buttonSelectAll.Visible = false;
                this.buttonSelectNO.Visible = false;
                this.treeViewCabinetBinder.Visible = false;
                this.buttonFolderName.Visible = false;
                this.buttonSlideShow.Visible = false;
                this.buttonSetupFile.Visible = false;
            }
            else
            {
                this.treeViewCabinetBinder.Visible = false;
                this.buttonFolderName.Visible = false;
                this.buttonSlideShow.Visible = false;
                this.buttonSetupFile.Visible = false;
            }
            // The image list table is reset before the file-type masks are set and before the
            // search starts.
            this.DF_Reset_ImageListTable();
            this.bFileTypeAll = true;
            this.FormDF_SetFileTypeMasks();
            // DFReadIniFile is called a second time here, after the reset and the masks, just
            // before the search begins.
            this.DFReadIniFile();
            this.DF_Start_SearchOperation();
        }

        /// <summary>
        /// Copies the first fileSelectedNum entries of each array into the matching field arrays.
        /// Every source array must be non-null and hold at least that many elements, and
        /// fileSelectedNum must not exceed 10,000. Otherwise a NullReferenceException or
        /// IndexOutOfRangeException is thrown part way through the copy. No display or search
        /// method is called, and sOperationSelect is set to "SELECTION".
        /// </summary>
        public V5_FormDF_ImageSearch3(string[] imageListAll, string[] imageListName, string[] imageListDate, string[] imageListSelect, string[] imageListCSVData, string[] imageListCSVExplanation, int[] imageListIndex, int fileSelectedNum, string folderName)
        {
            this.InitializeComponent();
            this.buttonBack.Select();
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            this.createComboBox_DisplayOrder();
            this.DFPrintDialog.PrinterSettings = new PrinterSettings();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.sTopFolderFull = folderName;
            this.labelFolderName.Text = this.sTopFolderFull;
            this.buttonPrint.Visible = false;
            this.labelShiori.Text = "";
            this.DFReadIniFile();
            this.sOperationSelect = "SELECTION";
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            this.DF_Set_PictureBoxToolTip();
            this.treeViewCabinetBinder.Visible = false;
            this.buttonFolderName.Visible = false;
            this.buttonSlideShow.Visible = false;
            this.buttonSetupFile.Visible = false;
            this.buttonSetupRegister.Visible = false;
            this.buttonOrganize.Visible = false;
            this.buttonImageOrganize.Visible = false;
            this.buttonSetupRegister.Visible = false;
            this.buttonSearchName.Visible = false;
            this.buttonSlideShow.Visible = false;
            // The reset runs first, so slots at and beyond fileSelectedNum keep whatever it leaves
            // there.
            this.DF_Reset_ImageListTable();
            for (int i = 0; i < fileSelectedNum; i++)
            {
                this.sImageListAll[i] = imageListAll[i];
                this.sImageListName[i] = imageListName[i];
                this.sImageListDate[i] = imageListDate[i];
                this.sImageListSelect[i] = imageListSelect[i];
                this.sImageListCSVData[i] = imageListCSVData[i];
                this.sImageListCSVExplanation[i] = imageListCSVExplanation[i];
                this.iImageListIndex[i] = imageListIndex[i];
                // The Org array receives the same values, so the two start equal. For example,
                // with fileSelectedNum 2 and imageListIndex {7, 3}, both arrays hold 7 and 3 in
                // slots 0 and 1.
                this.iImageListIndexOrg[i] = imageListIndex[i];
            }
            // The count is assigned after the copy; with fileSelectedNum 0 the loop does nothing
            // and the count becomes 0.
            this.iFileSelectedNum = fileSelectedNum;
        }

        /// <summary>
        /// Follows the same setup steps as the mode constructor's default branch. It differs in
        /// passing "START-TREE" to DF_Start_Simple and in opening the window maximized.
        /// </summary>
        public V5_FormDF_ImageSearch3(string topFolder, string ruleName, int dummy)
        {
            this.InitializeComponent();
            this.buttonBack.Select();
            this.MouseWheel += new MouseEventHandler(this.DF_FlowLayoutPanel_MouseWheel);
            this.createComboBox_DisplayOrder();
            this.DFPrintDialog.PrinterSettings = new PrinterSettings();
            this.DF_Set_PictureBoxToolTip();
            this.buttonPrint.Visible = false;
            this.labelShiori.Text = "";
            this.buttonSetupRegister.Visible = false;
            this.buttonSearchName.Visible = false;
            this.buttonSlideShow.Visible = false;
            this.buttonOrganize.Visible = false;
            this.buttonImageOrganize.Visible = false;
            this.bDateSearch = false;
            this.iDateSearchType = 0;
            this.iDateSearchTimeType = 0;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.DFReadIniFile();
            this.labelFolderName.Text = "";
            this.bFileTypeAll = true;
            this.FormDF_SetFileTypeMasks();
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            this.DF_Install_ImageList();
            // The only call in this file that passes "START-TREE" rather than "START-SIMPLE".
            this.DF_Start_Simple("START-TREE");
            this.buttonSetupRegister.Visible = false;
            this.DF_Set_ToolTip();
            // The window is maximized last, after the tooltips are set.
            base.WindowState = FormWindowState.Maximized;
        }
    }
}
