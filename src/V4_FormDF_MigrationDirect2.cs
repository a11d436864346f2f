/*
 * Sets up a Windows Forms dialog that takes files, scanned images or an Outlook format choice from
 * its caller and prepares a step-by-step screen for filing them. Here it declares its constants,
 * its shared state and five constructors. Every constructor first calls InitializeComponent and
 * blanks sKWMultiple. Each then prepares the image lists, calls DF_Instruction_InitializeTable
 * then DF_Instruction_ReadFromDB, and runs DF_Rule_SetupScreen and DF_MoveToNext(1). It ends by
 * building and blanking the keyword label arrays. The constructors differ only in how they fill
 * sInputFileList, iInputFileNum and the mode strings sOperation, sMSOfficeAddIn, sScanOrFile and
 * sCheckMultiple.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using Microsoft.Win32;                      //Use REGISTRY
using iTextSharp.text.pdf;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2 : System.Windows.Forms.Form
	{
        //Constant
        private const int iFolderEntryMaxNum        = 100;
        /// <summary>
        /// Number of folder combo boxes, labels and buttons held in cbFolderControls,
        /// lbFolderControls and btFolderControls, and the length of
        /// sRuleCurrentFolderNameFullPrevious; sFolderName, iListNum, sFolderNameTitle and
        /// sFolderNameActualPath are sized with a literal 8 that matches it.
        /// </summary>
        private const int iFolderComboBoxMaxNum     = 8;

        /// <summary>
        /// Row capacity shared by sKWSetTable, sKWComponentTable and sKWRuleTable, so row indexes 0
        /// to 1999 are valid for each.
        /// </summary>
        private const int iKWTableEntryNumMax       = 2000;
        /// <summary>
        /// Column widths: sKWSetTable has 12 columns, sKWComponentTable 23 and sKWRuleTable 3,
        /// while sKWSetEntryTable is 4 rows by 3 columns.
        /// </summary>
        private const int iKWSetTableEntryNum       = 12;
        private const int iKWComponentTableEntryNum = 23;
        private const int iKWRuleTableEntryWidth    = 3;
        private const int iKWSetEntryTableEntryNum  = 4;
        private const int iKWSetEntryTableEntryWidth= 3;
        /// <summary>
        /// Column indexes; iKWGroupNamePosition at 11 is in range only for tables at least 12
        /// columns wide, such as sKWSetTable and sKWComponentTable, whereas the 3-column
        /// sKWRuleTable can take only iKWIDPosition and iKWNamePosition.
        /// </summary>
        private const int iKWNamePosition           = 2;
        private const int iKWIDPosition             = 1;
        private const int iKWGroupNamePosition      = 11;
        private const int iKWComponentUsed          = 100;
        private const int iKWComponentItemNum       = 20;
        /// <summary>
        /// Six multiple-keyword columns, matching the first dimension of sKWMultiple, the six
        /// title/value pairs at positions 43 to 54 and iLabelKWNumMax; it also bounds the loop that
        /// blanks sKWMultiple in every constructor.
        /// </summary>
        private const int iKWMultipleColumnNumMax   = 6;

        private const int iFolderLayerMaxNum        = 8;

        /// <summary>
        /// Capacity of the four parallel image arrays sImageListAll, sImageListRotation,
        /// iImageListIndex and bImageListChecked; the scan constructor copies iFileSelectedNum
        /// entries into them, so that count must not exceed 10000.
        /// </summary>
        private const int iImageNumMax              = 10000;

        /// <summary>
        /// Example: a 210 millimeter width times 2.835 gives 595.35.
        /// </summary>
        private const double sPDFScaleFactor        = 2.835;             // millimeter * sPDFScaleFactor equal to pixel;

        /// <summary>
        /// Capacity of sOCRText; the scan constructor copies OCRTextNum entries into it, so an
        /// OCRTextNum above 50 would throw IndexOutOfRangeException.
        /// </summary>
        private const int iOCRTextNumMax            = 50;

        private const int iRule100NumMax            = 100;

        private const int iRule100ComponentNumMax   = 5;

        private const int iColorDescriptionNumMax   = 6;

        /// <summary>
        /// Capacity of sInputFileList; the constructors that take input files clear it with a
        /// literal 10000 loop that equals this value.
        /// </summary>
        private const int iInputFileNumMax          = 10000;

        private const int iInstructionNumMax        = 100;

        /// <summary>
        /// sInstructionTable has four columns, so iInstructionPositionName,
        /// iInstructionPositionDescription and iInstructionPositionRuleTopFolder (1 to 3) all fit,
        /// with column 0 left for another value.
        /// </summary>
        private const int iInstructionComponentNumMax = 4;

        private const int iKeyInputNumMax             = 200;

        /// <summary>
        /// Width of sKeyInputEntries: 200 rows of two strings each.
        /// </summary>
        private const int iLeyInputComponentNumMax    = 2;

        private const int iSQLiteEntryNumMax        = 68;

        /// <summary>
        /// Fixed slot numbers counted from 0; each constant names one slot, and the ranges 10 to 18
        /// and 28 to 36 have no constant of their own.
        /// </summary>
        private const int iSQLitePositionID                 = 0;
        private const int iSQLitePositionFolderName         = 1;
        private const int iSQLitePositionFileName           = 2;

        /// <summary>
        /// Keyword set at 3, followed by four single-keyword slots at 4 to 7, the same count as the
        /// four entries of sKWCompID and iKWCompNum.
        /// </summary>
        private const int iSQLitePositionKWSet              = 3;
        private const int iSQLitePositionKW1                = 4;
        private const int iSQLitePositionKW2                = 5;
        private const int iSQLitePositionKW3                = 6;
        private const int iSQLitePositionKW4                = 7;

        private const int iSQLitePositionColor              = 8;

        private const int iSQLitePositionFolder             = 9;

        private const int iSQLitePositionKeyInput           = 19;

        private const int iSQLitePositionOriginalFileName   = 20;

        private const int iSQLitePositionUserName           = 21;
        private const int iSQLitePositionPCName             = 22;
        private const int iSQLitePositionPictureDate        = 23;
        private const int iSQLitePositionPictureTime        = 24;

        private const int iSQLitePositionCameraMaker        = 25;
        private const int iSQLitePositionCameraModel        = 26;

        private const int iSQLitePositionFileConnect0       = 27;

        private const int iSQLitePositionRotation           = 37;
        private const int iSQLitePositionTag                = 38;
        private const int iSQLitePositionExplanation        = 39;

        private const int iSQLitePositionMigrationDateTime  = 40;
        private const int iSQLitePositionCreationDateTime   = 41;

        /// <summary>
        /// Table name at 42, then six title/value pairs alternating from 43 to 54, with titles on
        /// odd slots and values on even ones; for example KWMTitle3 is 47 and KWM3 is 48.
        /// </summary>
        private const int iSQLitePositionKWMTableName       = 42;
        private const int iSQLitePositionKWMTitle1          = 43;
        private const int iSQLitePositionKWM1               = 44;
        private const int iSQLitePositionKWMTitle2          = 45;
        private const int iSQLitePositionKWM2               = 46;
        private const int iSQLitePositionKWMTitle3          = 47;
        private const int iSQLitePositionKWM3               = 48;
        private const int iSQLitePositionKWMTitle4          = 49;
        private const int iSQLitePositionKWM4               = 50;
        private const int iSQLitePositionKWMTitle5          = 51;
        private const int iSQLitePositionKWM5               = 52;
        private const int iSQLitePositionKWMTitle6          = 53;
        private const int iSQLitePositionKWM6               = 54;

        /// <summary>
        /// Same layout as the multiple-keyword block shifted by 13: set name at 55, titles on even
        /// slots 56 to 66 and values on odd slots 57 to 67.
        /// </summary>
        private const int iSQLitePositionKWSSetName         = 55;
        private const int iSQLitePositionKWSTitle1          = 56;
        private const int iSQLitePositionKWS1               = 57;
        private const int iSQLitePositionKWSTitle2          = 58;
        private const int iSQLitePositionKWS2               = 59;
        private const int iSQLitePositionKWSTitle3          = 60;
        private const int iSQLitePositionKWS3               = 61;
        private const int iSQLitePositionKWSTitle4          = 62;
        private const int iSQLitePositionKWS4               = 63;
        private const int iSQLitePositionKWSTitle5          = 64;
        private const int iSQLitePositionKWS5               = 65;
        private const int iSQLitePositionKWSTitle6          = 66;
        private const int iSQLitePositionKWS6               = 67;

        /// <summary>
        /// Separate date and time slots from 68 to 73, one pair each for migration, creation and
        /// picture-taken values, alongside the combined date-time slots at 40 and 41.
        /// </summary>
        private const int iSQLitePositionMigrationDate      = 68;
        private const int iSQLitePositionMigrationTime      = 69;
        private const int iSQLitePositionCreationDate       = 70;
        private const int iSQLitePositionCreationTime       = 71;
        private const int iSQLitePositionPictureTakenDate   = 72;
        private const int iSQLitePositionPictureTakenTime   = 73;


        /// <summary>
        /// Length of the four label arrays lbLabelKWMTitle, lbLabelKWM, lbLabelKWSTitle and
        /// lbLabelKWS, all of which every constructor blanks.
        /// </summary>
        private const int iLabelKWNumMax                    =  6;

        // Tree Node
        private const int iNodeNumMax                = 100000;

        private const int iBinderNumMax              =    100;

        /// <summary>
        /// Public row counts for the four keyword tables, starting at 0; each has to stay below its
        /// table's first dimension, which is 2000, or 4 for sKWSetEntryTable.
        /// </summary>
        public int iKWSetTableNum             = 0;
        public int iKWComponentTableNum       = 0;
        public int iKWRuleTableNum            = 0;
        public int iKWSetEntryTableNum        = 0;

        private int iFolderLevel              = 0;

        private int iNextStage                = 0;

        private int iFileSelectedNum          = 0;

        /// <summary>
        /// Set only by the scan constructor from paperSizeX and paperSizeY; the other constructors
        /// leave both at 0.0.
        /// </summary>
        public double dPaperSizeX           = 0.0;
        public double dPaperSizeY           = 0.0;

        /// <summary>
        /// Number of valid leading entries in sOCRText; it is nonzero only after the scan
        /// constructor copies OCR text.
        /// </summary>
        public int iOCRTextNum              = 0;

        private System.IO.FileStream fsFileStream;

        /// <summary>
        /// Starts at -1, which is not a valid array index, unlike the other iRuleTablePosition
        /// fields, which start at 1 to 4.
        /// </summary>
        private int iRuleTablePositionURL     =-1;

        private int iCountFull                =-1;
        private int iCountShortCut            =-1;

        private bool startCheck               =false;
        public bool checkOK                   = false;

        private bool bOutlookCheck            = false;

        private int iInstructionPositionFileName = 0;

        private int iInstructionNum           = 0;

        private bool bInstructionFileCheck    = false;

        private int iKeyInputEntryNum        = 0;

        private int iIndex = 0;

        private int iStep = 0;

        private int iNodeLevel = 0;

        private int iImageIndexNum = 0;

        private int iTreeViewCabinetBinderNodeNum = 0;

        private bool bBinderSubFolder = false;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonStep1;
		private System.Windows.Forms.Button buttonStep2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBoxRule;
		private System.Windows.Forms.GroupBox groupBoxFolder;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button buttonStep3;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.CheckBox checkBoxDisplayAutomatic;
        private System.Windows.Forms.Button buttonToolFolderManage;
		private System.Windows.Forms.GroupBox groupBoxConfirmation;
		private System.Windows.Forms.Label labelConfirmBinderURL;
		private System.Windows.Forms.Label labelConfirmBinderExplanation;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labelConfirmBinderName;
		private System.Windows.Forms.Label labelConfirmSaveFolder;
		private System.Windows.Forms.Label labelConfirmFileNameNew;
		private System.Windows.Forms.Label labelConfirmFileName;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBoxFileName;
		private System.Windows.Forms.Label labelFileNameOriginal;
		private System.Windows.Forms.Button buttonNext3;
		private System.Windows.Forms.Button buttonToolFileName;
		private System.Windows.Forms.TextBox textBoxFileNameRule;
		private System.Windows.Forms.CheckBox checkBoxFileNameOriginal;
		private System.Windows.Forms.Label labelFileNameRule;
		private System.Windows.Forms.Label labelFileNameRuleNew;
        private System.Windows.Forms.CheckBox checkBoxFileNameRule;
		private System.Windows.Forms.GroupBox groupBoxKWGroup;
		private System.Windows.Forms.Label labelKWSingleTitle4;
		private System.Windows.Forms.Label labelKWSingleTitle3;
		private System.Windows.Forms.Label labelKWSingleTitle2;
		private System.Windows.Forms.Label labelKWSingleTitle1;
		private System.Windows.Forms.Label labelKWSingle4;
		private System.Windows.Forms.Label labelKWSingle3;
		private System.Windows.Forms.Label labelKWSingle2;
		private System.Windows.Forms.Label labelKWSingle1;
        private System.Windows.Forms.Button buttonToolKWGroup;
        private System.Windows.Forms.Button buttonNext2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelErrorMessage;

        private string sRuleTopFolderNameCurrent = "";
        private string sRuleTopFolderNameFull1 = "";
        private string sRuleTopFolderNameFull2 = "";
        private string sRuleTopFolderNameFull3 = "";
        private string sRuleTopFolderNameFull4 = "";
        private string sRuleTopFolderNameFull5 = "";
        private string sRuleName = "";
        private string sRuleExplanation = "";
        private string sRuleCurrentFolderNameFull = "";

        private string[] sRuleCurrentFolderNameFullPrevious = new string[iFolderComboBoxMaxNum];

        private string[] sFolderList = new string[iFolderEntryMaxNum];
        private System.Windows.Forms.ComboBox[] cbFolderControls = new System.Windows.Forms.ComboBox[iFolderComboBoxMaxNum];
        private System.Windows.Forms.Label  [] lbFolderControls  = new System.Windows.Forms.Label   [iFolderComboBoxMaxNum];
        private System.Windows.Forms.Button [] btFolderControls  = new System.Windows.Forms.Button  [iFolderComboBoxMaxNum];

        /// <summary>
        /// These start as empty strings rather than null, unlike sFolderList and
        /// sRuleCurrentFolderNameFullPrevious, whose elements start as null.
        /// </summary>
        private string[] sFolderName = new string[8] { "", "", "", "", "", "", "", "" };
        private int[] iListNum = new int[8];

        private string sToolDisplay = "NONE";

        private DFDataFile dataFile = new DFDataFile();

		private System.Windows.Forms.Button buttonFileSave;
		private System.Windows.Forms.Button buttonStep5;
		private System.Windows.Forms.Button buttonStep6;
		private System.Windows.Forms.Button buttonStep4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labelBinderName;
		private System.Windows.Forms.Label labelBinderURL;

        /// <summary>
        /// Public keyword tables whose string elements start as null until something fills them.
        /// </summary>
        public string[,] sKWSetTable              = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
        public string[,] sKWComponentTable        = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
        public string[,] sKWRuleTable             = new string[iKWTableEntryNumMax,    iKWRuleTableEntryWidth];
        public string[,] sKWSetEntryTable         = new string[    iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];

        public string[,] CPIDList                 = new string[      4, 3];
        public string[,] RuleCPIDList             = new string[      4, 3];

        private string[] sKWCompID                = new string[       4];
        private string[] sKWSet                   = new string[       6] { "", "", "", "", "", "" };
        private string[] sKWEntry                 = new string[       7] { "", "", "", "", "", "", "" };

        private int[] iKWCompNum                  = new int[       4];

        private string sKWMultipleTableName       = "";

        /// <summary>
        /// Six rows of two columns; every constructor sets all twelve cells to empty strings so
        /// none of them holds null.
        /// </summary>
        private string[,] sKWMultiple             = new string[6, 2];

        private string sRuleFileNameRow = "";
        private string sRuleFileNameSeparatorRow = "";
        private string sRuleKeywordRow = "";

        private string sDATA1Name = "";

        private string sFileNameSeparator         = "";

        private string[] sFolderNameTitle         = new string[8] { "", "", "", "", "", "", "", "" };
        private string[] sFolderNameActualPath    = new string[8] { "", "", "", "", "", "", "", "" };

        private System.Windows.Forms.ComboBox[] cbDisplay = new System.Windows.Forms.ComboBox[4];
        private System.Windows.Forms.Label[]    lbName    = new System.Windows.Forms.Label[4];
        private System.Windows.Forms.Label[]    lbMust    = new System.Windows.Forms.Label[4];

        /// <summary>
        /// Parallel arrays indexed by the same image position; the scan constructor resets all
        /// 10000 entries and then copies the first iFileSelectedNum from its arguments.
        /// </summary>
        private string[] sImageListAll            = new string[iImageNumMax];
        public  string[] sImageListRotation       = new string[iImageNumMax];
        private int[]    iImageListIndex          = new int[iImageNumMax];
        private bool[]   bImageListChecked        = new bool[iImageNumMax];

        /// <summary>
        /// Defaults that only the scan constructor replaces, using its rotation and rotation180
        /// arguments.
        /// </summary>
        private string sRotation                  = "PORTRATE";
        private string sRotation180               = "NONE";

        private string sTopScanFolderFull         = "";

        public  string[] sOCRText                 = new string[iOCRTextNumMax];

        /// <summary>
        /// "FILE" by default; the scan constructor sets "SCAN", and the two add-in constructors set
        /// "FILE" again explicitly.
        /// </summary>
        private string sScanOrFile                = "FILE";

        private string sFileNameNewFull           = "";
        private string sKeywordDataFull           = "";

        /// <summary>
        /// Depends on which constructor ran: "NONE" for the default and single-file constructors,
        /// "APPLICATION-ADDIN" for (operation, fileName), "OFFICE-ADDIN" for (operation, fileName,
        /// dummy) and "SCAN" for the scan constructor.
        /// </summary>
        private string sMSOfficeAddIn             = "NONE";
        private string sFileNameFromAddIn         = "";
        private string sFileExtensionFromAddIn    = "";

        private int iPictureSize                  = 200;

        private string sCheckKWGroup              = "NONE";
        private string sKWSetIDSelectedCurrent    = "";

        private string kwsCurrent                 = "NONE";
        private string kwsPrevious                = "NONE";
        private string kwsStartCheck              = "START";

        private int iSavedFileNameExtension       = 1;

        private string sSimpleSave                = "NONE";

        /// <summary>
        /// Column indexes 1 to 4, all below the five columns of the sRule100 tables declared
        /// further down.
        /// </summary>
        private int iRuleTablePositionName        = 1;
        private int iRuleTablePositionDescription = 2;
        private int iRuleTablePositionBackup      = 3;
        private int iRuleTablePositionWeight      = 4;

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelKWList;
        private System.Windows.Forms.GroupBox groupBoxTagExplanation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxExplanation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonNext4;
        private System.Windows.Forms.TextBox textBoxTag;
        private System.Windows.Forms.Button buttonTag;
        private System.Windows.Forms.Label labelSaveMessage;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
		private System.Windows.Forms.Label labelPostFix;
		private System.Windows.Forms.TextBox textBoxFileNamePost;
		private System.Windows.Forms.Label labelPreFix;
		private System.Windows.Forms.TextBox textBoxFileNamePre;
		private System.Windows.Forms.Label labelFileNamePrePost;
		private System.Windows.Forms.CheckBox checkBoxFileNamePrePost;
		private System.Windows.Forms.Label labelConfirmFileExtension;
		private System.Windows.Forms.Label labelConfirmExtension;
		private System.Windows.Forms.Label labelColorCodeDescription;
		private System.Windows.Forms.Button buttonColor;
		private System.Windows.Forms.Button buttonColorSelection;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.Button buttonBinderSelection;
		private System.Windows.Forms.Button buttonKWSingle;
		private System.Windows.Forms.ContextMenuStrip DFContextMenuStripListView;
		private System.Windows.Forms.Button buttonInstruction;
		private System.Windows.Forms.GroupBox groupBoxFileSaveOption;
		private System.Windows.Forms.Label labelFileCopy;
		private System.Windows.Forms.Label labelFileDelete;
		private System.Windows.Forms.CheckBox checkBoxFileCopy;
		private System.Windows.Forms.CheckBox checkBoxFileDelete;
		private System.Windows.Forms.Label labelConfirmFileNameOriginal;
		private System.Windows.Forms.ComboBox comboBoxKeyInput;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label labelKWMTitle6;
		private System.Windows.Forms.Label labelKWMTitle5;
		private System.Windows.Forms.Label labelKWM6;
		private System.Windows.Forms.Label labelKWM5;
		private System.Windows.Forms.Label labelKWMTitle4;
		private System.Windows.Forms.Label labelKWMTitle3;
		private System.Windows.Forms.Label labelKWMTitle2;
		private System.Windows.Forms.Label labelKWMTitle1;
		private System.Windows.Forms.Label labelKWM4;
		private System.Windows.Forms.Label labelKWM3;
		private System.Windows.Forms.Label labelKWM2;
		private System.Windows.Forms.Label labelKWM1;
		private System.Windows.Forms.Button buttonKWMultiple;
		private System.Windows.Forms.Label labelKWMTable;
		private System.Windows.Forms.Label labelKWSingleTable;
		private System.Windows.Forms.Label labelKWSingle5;
		private System.Windows.Forms.Label labelKWSingle6;
		private System.Windows.Forms.Label labelKWSingleTitle5;
		private System.Windows.Forms.Label labelKWSingleTitle6;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.ContextMenuStrip treeViewContextMenuStrip;
		private System.Windows.Forms.Label labelFolderSelected;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.TreeView treeViewCabinetBinder;

        private string[,] sRule100TableFull      = new string[iRule100NumMax, iRule100ComponentNumMax];
        private string[,] sRule100TableShortCut  = new string[iRule100NumMax, iRule100ComponentNumMax];
        private string[,] sRule100Table          = new string[iRule100NumMax, iRule100ComponentNumMax];
        private int[]     iRuleIndexFull         = new    int[iRule100NumMax];
        private int[]     iRuleIndexShortCut     = new    int[iRule100NumMax];

        public  string    sRuleTopFolderNameFull = "";
        public  string    sRuleType              = "Full";
        public  string sPasswordCheck = "PASSWORD-NO";

        private string sFolderNameTargetFull = "";

        private string sNamingOption = "RuleNew";

        private string sPictureDate = "";
        private string sPictureTime = "";
        private string sCameraMaker = "";
        private string sCameraModel = "";

        private string[] sColorDescription = new string[iColorDescriptionNumMax] { "", "", "", "", "", "" };

        private string sColorSelection = "DFColor0";

        private System.Windows.Forms.ToolTip lvTp = new ToolTip();
        private System.Windows.Forms.ListViewItem currentItem = new ListViewItem();

        private bool bOurRule = true;

        public string sRuleFolderName = "";
        public string sRuleBackupFolderNameFull = "";
        public string sRuleDescription = "";
        public string sPasswordCurrent = "";

        /// <summary>
        /// Starts at 1 even before any file is stored; the default constructor, the single-file
        /// constructor and the scan constructor in PDF mode all leave it at this value.
        /// </summary>
        private int iInputFileNum = 1;
        private string[] sInputFileList = new string[iInputFileNumMax];
        /// <summary>
        /// Stays "SINGLE" unless the (operation, fileName) constructor receives "FILESEARCH" or
        /// "IMAGESEARCH", which switch it to "MULTIPLE".
        /// </summary>
        private string sCheckMultiple = "SINGLE";

        private string sOperation = "";
        /// <summary>
        /// Passed to DF_ListView_SetRuleEntries by each constructor that calls it, so the entries
        /// are requested with "Instruction" unless something else changes it first.
        /// </summary>
        private string sRuleSelection = "Instruction";

        private int iInstructionPositionName = 1;
        private int iInstructionPositionDescription = 2;
        private int iInstructionPositionRuleTopFolder = 3;

        private string[,] sInstructionTable   = new string[iInstructionNumMax, iInstructionComponentNumMax];

        public  string    sInstructionFileName = "";

        private string sInstructionName = "";

        private string sOriginalFileSaveOption = "SAVE";

        private string[,] sKeyInputEntries = new string[iKeyInputNumMax, iLeyInputComponentNumMax];

        private string sKeyInput = "";

        private string sInstructionRelativePath = "";

        private bool bCheckDisplayAutomatic = true;

        public string[]   sSQLiteDataList         = new string[iSQLiteEntryNumMax];

        private string sListViewTTDisplay = "DISPLAY";

        /// <summary>
        /// Defaults to ".txt"; the "MS-OUTLOOK" path of the three-argument constructor overwrites
        /// it with the fileName argument.
        /// </summary>
        private string sOutlookFileFormat = ".txt";

        /// <summary>
        /// Elements start as null, so every constructor's blanking loop depends on
        /// DF_Create_KWLabelArray being called just before it; a null element would make the Text
        /// assignment throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label[] lbLabelKWMTitle = new System.Windows.Forms.Label[iLabelKWNumMax];
        private System.Windows.Forms.Label[] lbLabelKWM      = new System.Windows.Forms.Label[iLabelKWNumMax];

        private System.Windows.Forms.Label[] lbLabelKWSTitle = new System.Windows.Forms.Label[iLabelKWNumMax];
        private System.Windows.Forms.Label[] lbLabelKWS      = new System.Windows.Forms.Label[iLabelKWNumMax];

        public string sPDFProcess = "Binder";

        /// <summary>
        /// 100000 rows of four strings, allocated with every form instance whether or not a tree is
        /// built.
        /// </summary>
        private string[,] fArray = new string[iNodeNumMax, 4];

        private string sTopFolderFull = "";

        private string sBinderName = "";
        private string sCabinetName = "";
        private string sBinderURL = "";

        /// <summary>
        /// Defaults used unless the scan constructor receives a saveFormat, which replaces
        /// sSaveFormat.
        /// </summary>
        private string sFileNameScan = "ScannedFile";
        private string sSaveFormat = "PDF";

        /// <summary>
        /// Default constructor: calls the instruction and rule readers, shows the rule entries and
        /// opens on step 1 without any input file; sInputFileList is never filled here, so its
        /// entries stay null.
        /// </summary>
        public  V4_FormDF_MigrationDirect2() {
            InitializeComponent();

            // Every constructor sets this same description first; the Outlook path and the SCAN
            // and FAX operations replace it later.
            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            int i, j;

            // Fills all 6 by 2 cells of sKWMultiple with empty strings; the loop bounds,
            // iKWMultipleColumnNumMax and the literal 2, match the array's dimensions.
            for (i = 0; i < iKWMultipleColumnNumMax; i++) {
                for (j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }

            Set_ImageList_ForTreeView();

            listView.BringToFront();

            DF_Install_ImageList();

            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            // In every constructor the instruction table initializer runs before the instruction
            // reader.
            DF_Instruction_InitializeTable();

            DF_Instruction_ReadFromDB();

            // The rule table is read before DF_ListView_SetRuleEntries is given sRuleSelection,
            // which starts as "Instruction".
            DF_RuleTable_ReadFromDB();
            DF_ListView_SetRuleEntries(sRuleSelection);

            pictureBox.ContextMenuStrip             = DFContextMenuStrip;
            listView.ContextMenuStrip               = DFContextMenuStripListView;

            // The flag and the hidden checkbox are both set to true, so automatic display is on
            // and this control gives the user no way to turn it off.
            bCheckDisplayAutomatic = true;
            checkBoxDisplayAutomatic.Visible        = false;
            checkBoxDisplayAutomatic.Checked        = true;

            buttonFileSave.Visible                  = false;

            // Brings panel1 to the front before the rule screen is set up and the form moves to
            // step 1, the starting step in every constructor.
            panel1.BringToFront();

            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible                     = true;

            // Blanks both table captions and all six cells of the four keyword label arrays, so
            // the keyword area starts empty.
            DF_Create_KWLabelArray();
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (i = 0; i < iLabelKWNumMax; i++) {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM     [i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS     [i].Text = "";
            }
        }

        /// <summary>
        /// Constructor for one file named by the caller: stores fileName as the only input with
        /// iInputFileNum set to 1, marks the mode as "APPLICATION-ADDIN" and calls ReadIni's
        /// configuration check before the screen is set up.
        /// </summary>
        public V4_FormDF_MigrationDirect2(string operation, string fileName) {

            InitializeComponent();

            sOperation = operation;

            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            int i, j;

            for (i = 0; i < iKWMultipleColumnNumMax; i++) {
                for (j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }

            Set_ImageList_ForTreeView();

            listView.BringToFront();

            DF_Install_ImageList();

            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            // The literal 10000 equals iInputFileNumMax, so every slot becomes empty before slot 0
            // receives fileName.
            for (i = 0; i < 10000; i++) {
                sInputFileList[i] = "";
            }

            sInputFileList[0] = fileName;
            iInputFileNum = 1;

            DF_Instruction_InitializeTable();

            DF_Instruction_ReadFromDB();

            DF_RuleTable_ReadFromDB();
            DF_ListView_SetRuleEntries(sRuleSelection);

            // The ReadIni instance is used only for this one call, and nothing from it is stored
            // in a field here.
            ReadIni computerName = new ReadIni();
            computerName.DF_ReadIni_CheckDFFSConf();

            sMSOfficeAddIn = "APPLICATION-ADDIN";

            // Only these two operation values switch sCheckMultiple to "MULTIPLE"; any other
            // value, including null, leaves it at "SINGLE".
            if (sOperation == "FILESEARCH" || sOperation == "IMAGESEARCH") {
                sCheckMultiple = "MULTIPLE";
            }

            // Example: fileName "report.docx" gives the extension ".docx"; a name without a dot
            // gives an empty string, and a null fileName gives null.
            sFileNameFromAddIn      = fileName;
            sFileExtensionFromAddIn = System.IO.Path.GetExtension(sFileNameFromAddIn);

            sScanOrFile = "FILE";

            pictureBox.ContextMenuStrip = DFContextMenuStrip;
            listView.ContextMenuStrip = DFContextMenuStripListView;

            bCheckDisplayAutomatic = true;
            checkBoxDisplayAutomatic.Visible = false;
            checkBoxDisplayAutomatic.Checked = true;

            buttonFileSave.Visible = false;

            panel1.BringToFront();

            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible = true;

            DF_Create_KWLabelArray();
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (i = 0; i < iLabelKWNumMax; i++) {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }
        }

        /// <summary>
        /// Constructor for the Office add-in path; dummy is never read, and its only effect is to
        /// give a three-string signature distinct from the two-string constructor. Beyond what the
        /// two-string constructor does, it handles "MS-OUTLOOK" and hides the file save options.
        /// </summary>
        public V4_FormDF_MigrationDirect2(string operation, string fileName, string dummy) {

            InitializeComponent();

            sOperation = operation;

            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            int i, j;

            for (i = 0; i < iKWMultipleColumnNumMax; i++) {
                for (j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }

            Set_ImageList_ForTreeView();

            listView.BringToFront();

            DF_Install_ImageList();

            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            checkBoxDisplayAutomatic.Visible = false;

            for (i = 0; i < 10000; i++) {
                sInputFileList[i] = "";
            }

            sInputFileList[0] = fileName;
            iInputFileNum = 1;

            // With "MS-OUTLOOK", the fileName argument is treated as the Outlook file format and
            // stored in sOutlookFileFormat; slot 0 of sInputFileList is emptied again, leaving a
            // single empty input entry.
            if (operation == "MS-OUTLOOK") {
                // OUTLOOK from APPLICATION ADD-IN
                labelDescription.Text = "・　選択された「バインダー」でメールを整理します。";
                bOutlookCheck           = true;
                sOutlookFileFormat      = fileName;
                sInputFileList[0]       = "";
                iInputFileNum           = 1;
            }

            DF_Instruction_InitializeTable();

            DF_Instruction_ReadFromDB();

            DF_RuleTable_ReadFromDB();
            DF_ListView_SetRuleEntries(sRuleSelection);

            ReadIni readIni = new ReadIni();
            readIni.DF_ReadIni_CheckDFFSConf();

            // Set after the Outlook check, so the mode is "OFFICE-ADDIN" for Outlook as well as
            // for every other operation.
            sMSOfficeAddIn = "OFFICE-ADDIN";

            // This also runs for Outlook, so sFileNameFromAddIn then holds the format string; for
            // example ".msg" yields the extension ".msg".
            sFileNameFromAddIn      = fileName;
            sFileExtensionFromAddIn = System.IO.Path.GetExtension(sFileNameFromAddIn);

            sScanOrFile = "FILE";

            pictureBox.ContextMenuStrip = DFContextMenuStrip;
            listView.ContextMenuStrip = DFContextMenuStripListView;

            bCheckDisplayAutomatic = true;
            checkBoxDisplayAutomatic.Visible = false;
            checkBoxDisplayAutomatic.Checked = true;

            buttonFileSave.Visible = false;

            // Of the five constructors, only this one hides groupBoxFileSaveOption.
            groupBoxFileSaveOption.Visible = false;

            panel1.BringToFront();

            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible = true;

            DF_Create_KWLabelArray();
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (i = 0; i < iLabelKWNumMax; i++) {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }
        }

        /// <summary>
        /// Constructor for image input: copies the image lists, paper size, rotation and OCR text
        /// into the form's fields and builds sInputFileList according to saveFormat. imageListAll,
        /// imageListRotation, imageListIndex and imageListChecked must hold at least
        /// fileSelectedNum entries, and fileSelectedNum must not exceed iImageNumMax.
        /// </summary>
        public V4_FormDF_MigrationDirect2(string[] imageListAll, string[] imageListRotation,
                                          int fileSelectedNum, string topScanFolderFull,
                                          double paperSizeX, double paperSizeY, string rotation, string rotation180,
                                          int OCRTextNum, string[] OCRText, int[] imageListIndex, bool[] imageListChecked,
                                          string operation, string saveFormat) {

            InitializeComponent();

            sOperation = operation;
            sSaveFormat = saveFormat;

            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            int i, j, k;

            for (i = 0; i < iKWMultipleColumnNumMax; i++) {
                for (j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }

            for (i = 0; i < 10000; i++) {
                sInputFileList[i] = "";
            }

            // k counts the checked images and, in the JPG branch, is also the next free slot.
            k = 0;

            // Example with three images checked true, false, true: JPG gives [0] = image 0, [1] =
            // image 2 and k = 2, while PDF keeps positions, giving [0] = image 0, [1] = "" and [2]
            // = image 2 with k left at 0. Any other saveFormat leaves the list empty.
            for (i = 0; i < fileSelectedNum; i++) {

                if (saveFormat == "JPG") {

                    if (imageListChecked[i]) {
                        sInputFileList[k] = imageListAll[i];
                        k++;
                    }

                } else if (saveFormat == "PDF") {

                    if (imageListChecked[i]) {
                        sInputFileList[i] = imageListAll[i];
                    }

                }

            }

            Set_ImageList_ForTreeView();

            listView.BringToFront();

            DF_Install_ImageList();

            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            // Unlike the other four constructors, this one makes no DF_RuleTable_ReadFromDB or
            // DF_ListView_SetRuleEntries call.
            DF_Instruction_InitializeTable();

            DF_Instruction_ReadFromDB();

            bCheckDisplayAutomatic = true;
            checkBoxDisplayAutomatic.Visible = false;
            checkBoxDisplayAutomatic.Checked = true;

            buttonFileSave.Visible = false;

            pictureBox.ContextMenuStrip = DFContextMenuStrip;
            listView.ContextMenuStrip = DFContextMenuStripListView;

            // Both mode strings become "SCAN" whatever operation was passed.
            sScanOrFile = "SCAN";
            sMSOfficeAddIn = "SCAN";

            // JPG stores the compacted count k in both counters, while PDF stores the full
            // fileSelectedNum as iFileSelectedNum and leaves iInputFileNum at 1. With the example
            // above, JPG gives 2 and 2 and PDF gives 3 and 1; any other format leaves
            // iFileSelectedNum at 0.
            if (saveFormat == "JPG") {
                iFileSelectedNum = k;
                iInputFileNum = k;
            } else if (saveFormat == "PDF") {
                iFileSelectedNum = fileSelectedNum;
            }

            sTopScanFolderFull = topScanFolderFull;

            dPaperSizeX = paperSizeX;
            dPaperSizeY = paperSizeY;
            sRotation = rotation;
            sRotation180 = rotation180;

            iOCRTextNum = OCRTextNum;

            // All 10000 slots are reset first so that slots beyond the copied range hold empty
            // strings, zero and false rather than null.
            for (i = 0; i < iImageNumMax; i++) {
                sImageListAll[i] = "";
                sImageListRotation[i] = "";
                iImageListIndex[i] = 0;
                bImageListChecked[i] = false;
            }

            // Copies the first iFileSelectedNum entries unchanged; in JPG mode those are the first
            // k source positions, not only the checked ones.
            for (i = 0; i < iFileSelectedNum; i++) {
                sImageListAll[i] = imageListAll[i];
                sImageListRotation[i] = imageListRotation[i];
                iImageListIndex[i] = imageListIndex[i];
                bImageListChecked[i] = imageListChecked[i];
            }

            // sOCRText is cleared to 50 empty strings, then the first iOCRTextNum entries are
            // copied, so OCRText must hold at least that many.
            for (i = 0; i < iOCRTextNumMax; i++) {
                sOCRText[i] = "";
            }
            for (i = 0; i < iOCRTextNum; i++) {
                sOCRText[i] = OCRText[i];
            }

            // "SCAN" and "FAX" get their own description text; any other operation keeps the
            // general one.
            if (operation=="SCAN") {
                labelDescription.Text = "「バインダー」でスキャンの整理";
            }
            else if (operation == "FAX") {
                labelDescription.Text = "「バインダー」でファックスの整理";
            }

            panel1.BringToFront();

            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible = true;

            DF_Create_KWLabelArray();
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (i = 0; i < iLabelKWNumMax; i++) {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }
        }

        /// <summary>
        /// Constructor that records fileName only in sFileNameFromAddIn. It sets no extension, no
        /// input list and no operation, so sMSOfficeAddIn stays "NONE", sScanOrFile stays "FILE"
        /// and sInputFileList keeps its null entries.
        /// </summary>
        public V4_FormDF_MigrationDirect2(string fileName) {

            InitializeComponent();

            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            int i, j;

            for (i = 0; i < iKWMultipleColumnNumMax; i++) {
                for (j = 0; j < 2; j++) {
                    sKWMultiple[i, j] = "";
                }
            }

            Set_ImageList_ForTreeView();

            listView.BringToFront();

            DF_Install_ImageList();

            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            DF_Instruction_InitializeTable();

            DF_Instruction_ReadFromDB();


            DF_RuleTable_ReadFromDB();
            DF_ListView_SetRuleEntries(sRuleSelection);

            sFileNameFromAddIn = fileName;

            pictureBox.ContextMenuStrip             = DFContextMenuStrip;
            listView.ContextMenuStrip               = DFContextMenuStripListView;

            bCheckDisplayAutomatic = true;
            checkBoxDisplayAutomatic.Visible        = false;
            checkBoxDisplayAutomatic.Checked        = true;

            buttonFileSave.Visible                  = false;

            panel1.BringToFront();

            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible                     = true;

            DF_Create_KWLabelArray();
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (i = 0; i < iLabelKWNumMax; i++) {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }
        }

    }
}
