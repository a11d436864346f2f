/*
 * Builds and drives a Windows Forms window that pairs a cabinet and binder tree with a file list
 * view, and is labelled for adding related files. The first constructor creates the controls and
 * loads the application's own icons into one ImageList. That list is shared by the tree and both
 * context menus, and its icons are also appended after the system file-type icons used by the list
 * view. The constructor then fills the display-order combo box and builds the tree.
 * DF_Start_Simple switches between a minimal and a full layout, FormDF_SetFileTypeMasks turns
 * iOperationType into per-type flags, and DFReadIniFile seeds the base folder.
 * DF_Start_SearchOperation rebuilds the list columns and gathers directories under sTopFolderFull,
 * or hands off to a folder-name search.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;


using DF_FileType = DF_FileSearch.V4_FormDF_FileSearch3.DF_FileType;

namespace DF_FileSearch {
	public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
	{
//		--------------------------------------------------------------------------------------------------
//		ローカル変数定義
//		--------------------------------------------------------------------------------------------------
		private const int iTotalBaseNumber					= 1;
		/// <summary>
		/// Also sizes each of the five sSearch…Input arrays below, so each one takes indexes 0 to
		/// 99.
		/// </summary>
		private const int iSearchWordInputNumber			= 100;				//検索条件の数　0 から 98 まで　残り 99 にはすべてを組み込む
		/// <summary>
		/// Length of sSearchWordCSV, so its indexes run from 0 to 999.
		/// </summary>
		private const int iSearchWordCSVNumber				= 1000;
		/// <summary>
		/// Length of bFileTypeList (13 slots), which is a separate count from the eleven flags
		/// FormDF_SetFileTypeMasks hands to DF_SetFileTypeMask.
		/// </summary>
		private const int iFileTypeNumTotal					= 13;
		/// <summary>
		/// Together with iSearchTableEntryNum this gives the shape of sSearchNameList: 200 rows by
		/// 15 columns, or 3000 string slots.
		/// </summary>
		private const int iSearchNameNumMax					= 200;
		private const int iSearchTableEntryNum				= 15;
		/// <summary>
		/// Bounds both sFileListSelected and the first dimension of sFileListDisplayed, at 5000
		/// each.
		/// </summary>
		private const int iFileSelectedNumMax				= 5000;
		/// <summary>
		/// Row count of sCopyAndPasteFileName and length of sClipboardFileList, at 200 each.
		/// </summary>
		private const int iCopyAndPasteLenMax				= 200;
		private const int iCheckBoxColorNumMax				= 6;
		/// <summary>
		/// Length of sInputFileList.
		/// </summary>
		private const int iInputFileListnumMax				= 10000;
		/// <summary>
		/// Row count of sAttachmentFileList, which has three columns per row.
		/// </summary>
		private const int iAttachmentFileListMax			= 1000;
		private const int iSQLiteEntryNumMax				= 68;
		/// <summary>
		/// Zero-based positions. The list skips 9 to 18 and 28 to 36, so those numbers have no
		/// constant of their own here.
		/// </summary>
		private const int iSQLitePositionID					= 0;
		private const int iSQLitePositionFolderName			= 1;
		private const int iSQLitePositionFileName			= 2;
		private const int iSQLitePositionKWSet				= 3;
		private const int iSQLitePositionKW1				= 4;
		private const int iSQLitePositionKW2				= 5;
		private const int iSQLitePositionKW3				= 6;
		private const int iSQLitePositionKW4				= 7;
		private const int iSQLitePositionColor				= 8;
		private const int iSQLitePositionKeyInput			= 19;
		private const int iSQLitePositionOriginalFileName	= 20;	
		private const int iSQLitePositionUserName			= 21;
		private const int iSQLitePositionPCName				= 22;
		private const int iSQLitePositionPictureDate		= 23;
		private const int iSQLitePositionPictureTime		= 24;
		private const int iSQLitePositionCameraMaker		= 25;
		private const int iSQLitePositionCameraType			= 26;
		private const int iSQLitePositionFileConnect0		= 27;
		private const int iSQLitePositionRotation			= 37;
		private const int iSQLitePositionTag				= 38;
		private const int iSQLitePositionExplanation		= 39;
		private const int iSQLitePositionMigrationDateTime	= 40;
		private const int iSQLitePositionCreationDateTime	= 41;
		private const int iSQLitePositionKWMTableName		= 42;
		private const int iSQLitePositionKWMTitle1			= 43;
		private const int iSQLitePositionKWM1				= 44;
		private const int iSQLitePositionKWMTitle2			= 45;
		private const int iSQLitePositionKWM2				= 46;
		private const int iSQLitePositionKWMTitle3			= 47;
		private const int iSQLitePositionKWM3				= 48;
		private const int iSQLitePositionKWMTitle4			= 49;
		private const int iSQLitePositionKWM4				= 50;
		private const int iSQLitePositionKWMTitle5			= 51;
		private const int iSQLitePositionKWM5				= 52;
		private const int iSQLitePositionKWMTitle6			= 53;
		private const int iSQLitePositionKWM6				= 54;
		private const int iSQLitePositionKWSSetName			= 55;
		private const int iSQLitePositionKWSTitle1			= 56;
		private const int iSQLitePositionKWS1				= 57;
		private const int iSQLitePositionKWSTitle2			= 58;
		private const int iSQLitePositionKWS2				= 59;
		private const int iSQLitePositionKWSTitle3			= 60;
		private const int iSQLitePositionKWS3				= 61;
		private const int iSQLitePositionKWSTitle4			= 62;
		private const int iSQLitePositionKWS4				= 63;
		private const int iSQLitePositionKWSTitle5			= 64;
		private const int iSQLitePositionKWS5				= 65;
		private const int iSQLitePositionKWSTitle6			= 66;
		private const int iSQLitePositionKWS6				= 67;
		private const int iSQLitePositionMigrationDate		= 68;
		private const int iSQLitePositionMigrationTime		= 69;
		private const int iSQLitePositionCreationDate		= 70;
		private const int iSQLitePositionCreationTime		= 71;
		private const int iSQLitePositionPictureTakenDate	= 72;
		private const int iSQLitePositionPictureTakenTime	= 73;
		/// <summary>
		/// Length of each of sFileNamesAll, sFileNamesSelected and sFileNamesColor.
		/// </summary>
		private const int iFileNumMax						= 20000;
		private const int iNodeNumMax						= 100000;
		private const int iCabinetNumMax					= 14;					//表示させるCabinetからBinderの数　半角のＡからＮ
		private const int iBinderNumMax						= 100;					//show the number among from Binder #'0' to Binder #100+'0'
		
		private int		iListViewListedNumTotal		= 0;
		/// <summary>
		/// Set to Application.StartupPath by both DF_Install_ImageList and DFReadIniFile, and null
		/// until one of them runs.
		/// </summary>
		private string	sExecFolderName;

		private string	sFormDFFStoreName;									//変更前のプログラム名称を保存しておく菜々
		private bool	bFormDFFSComplete			= false;			//プログラム実行中かどうかをチェックしますから

		private int		iSearchFileTypeInputNum;
		private int		iSearchFolderNameInputNum;

		private bool	bDateSearch					= false;
		private int		iDateSearchType;
		private int		iDateSearchTimeType;
		private long	lDate1;
		private long	lDate2;

		private int		iTotalBaseEntry				= 0;
		private bool	bFolderName;
		/// <summary>
		/// Cleared together with iTotalBaseEntry in DF_Start_SearchOperation just before
		/// DFGetBaseDirectories runs, so entries from an earlier search are dropped first.
		/// </summary>
		private System.Collections.ArrayList alBaseEntry = new System.Collections.ArrayList();

		/// <summary>
		/// Five slots that start as empty strings; DFReadIniFile writes only index 0.
		/// </summary>
		private string[] sBaseFolderName			= new string[] { "", "", "", "", "" };
		private string sBaseFolderName_Original		= "";
		private string[] sSearchWordCSV				= new string[iSearchWordCSVNumber];
		private string sSearchWordInputRaw			= "";
		private string sSearchWordInputRawOriginal	= "";
		private string sSearchColorInputRaw			= "";
		private string sSearchColorInputRawOriginal	= "";
		private string sSearchFileTypeInputRaw		= "";
		private string sSearchFileNameInputRaw		= "";
		private string sSearchFolderNameInputRaw	= "";
		private string[] sSearchWordInput			= new string[iSearchWordInputNumber];
		private string[] sSearchColorInput			= new string[iSearchWordInputNumber];
		private string[] sSearchFileTypeInput		= new string[iSearchWordInputNumber];
		private string[] sSearchFileNameInput		= new string[iSearchWordInputNumber];
		private string[] sSearchFolderNameInput		= new string[iSearchWordInputNumber];
		private string[] sFolderNameTitle			= new string[8];
		private string sCSVLineHeader				= "";
		private string sCSVLineData					= "";
		private string sCSVLineExplanation			= "";
		private string	sSelectedFullFileName		= "";
		private string	sFolderBrowserSelected		= "";
		private string	sTopFolderSelected			= "";
		private	string	sTopFolderFull				= "";
		private string	sTopURLBase					= "";
		private string	sSectionNameCurrent			= "";
		private string	sCabinetNameCurrent			= "";
		private string	sBinderNameCurrent			= "";
		private string	sBinderURL					= "";
		private string	sBinderColor				= "";
		private	string sFolderName					= "";
		public string sNodeSelectedFull				= "";

		public string sBackCheck					= "NON";
		public string sRuleSelected					= "NON";

		private string sExtensionWord1				= "doc";
		private string sExtensionWord2				= "docx";
		private string sExtensionWord3				= "docm";
		private string sExtensionWord4				= "dot";
		private string sExtensionWord5				= "dotx";
		private string sExtensionWord6				= "dotm";
		private string sExtensionWord7				= "txt";
		private string sExtensionWord8				= "rtf";

		private string sExtensionExcel1				= "xls";
		private string sExtensionExcel2				= "xlsx";
		private string sExtensionExcel3				= "xlsm";
		private string sExtensionExcel4				= "xlt";
		private string sExtensionExcel5				= "xltx";
		private string sExtensionExcel6				= "xltm";

		private string sExtensionPP1				= "ppt";
		private string sExtensionPP2				= "pptx";
		private string sExtensionPP3				= "pptm";
		private string sExtensionPP4				= "pot";
		private string sExtensionPP5				= "potx";
		private string sExtensionPP6				= "potm";
		private string sExtensionPP7				= "pps";
		private string sExtensionPP8				= "ppsx";
		private string sExtensionPP9				= "ppsm";

		private string sExtensionImage1				= "bmp";
		private string sExtensionImage2				= "jpg";
		private string sExtensionImage3				= "tif";
		private string sExtensionImage4				= "ico";
		private string sExtensionImage5				= "gif";
		private string sExtensionImage6				= "png";
		private string sExtensionImage7				= "wmf";
		private string sExtensionImage8				= "rtf";

		private string	sExtensionPDF				= "pdf";
		private string	sExtensionCSV				= "csv";
		private string	sExtensionFX				= "xdw";

		private string	sExtensionHTML1				= "";
		private string	sExtensionHTML2				= "";
		private string	sExtensionHTML3				= "";
		private string	sExtensionHTML4				= "";
		private string	sExtensionHTML5				= "";
		private string	sExtensionHTML6				= "";
		private string	sExtensionHTML7				= "";

		private string	sExtensionEXE				= "";
		private string	sExtensionDll				= "";

		/// <summary>
		/// Public, 13 entries, all false when the form is created.
		/// </summary>
		public  bool [] bFileTypeList				= new bool[iFileTypeNumTotal];
		public string	sTopFolderRuleFull			= "";

		private string sRuleName					= "";
		private string sOperationContextMenu		= "FILE";
		private string sMigrationFolderName			= "";
		private string sCSVExist					= "NONE";
		private string sSearchOption				= "OR";
		private string sSearchFileFolder			= "FILE";
		private string sRuleTopFolderNameFull		= "";

		private string sSearchTableName				= "";
		private string sSearchTableFileName			= "";
		private string sSearchTableWord				= "";
		private string sSearchTableType				= "OR";
		private string sSearchTableDateSearch		= "";
		private string sSearchTableDateType			= "";
		private string sSearchTableDatePeriod		= "";
		private string sSearchTableDate1			= "";
		private string sSearchTableDate2			= "";
		private string sSearchTableRuleFolder		= "";
		private string sSearchTableData				= "";
		private string sSearchTableFileType			= "";
		private string sSearchTableFileTypeFreeForm	= "";
		private string sSearchTableColor			= "";
		private int iSearchNameNumTotal				= 0;
		private int iSearchNameSelectedIndex		= 0;
		public	string sSearchTableNumberDays		= "";
		private string [,] sSearchNameList			= new string[iSearchNameNumMax, iSearchTableEntryNum];
		private string	sFileImage					= "FILE";
		private string	sFileNameSelected			= "";
		private string	sDisplayFolderName			= "";

		private System.Windows.Forms.ToolTip lvTp			= new ToolTip();
		private System.Windows.Forms.ToolTip tvTp			= new ToolTip();
		private System.Windows.Forms.ListViewItem lvCurrentItem	= new ListViewItem();

		private string sFormSizeInitialCheck		= "START";
		private string sFormSizeChanged				= "NONE";

		public string[] sFileListSelected			= new string[iFileSelectedNumMax];
		public int iFileSelectedNum					= 0;
		private DFDataFile dataFile					= new DFDataFile();

		private bool bListViewCreateInitial			= true;
		private int iSearchTableNumberDays			= 0;

		private string sSearchStop					= "NONE";
		/// <summary>
		/// 5000 rows of two strings each, bounded by iFileSelectedNumMax.
		/// </summary>
		private string [,] sFileListDisplayed		= new string[iFileSelectedNumMax, 2];
		private string sPreviousFolder				= "";

		private int iNodeLevel						= 0;
		private string lvToolTipText				= "";
		private System.Drawing.Point lvToolTipPoint	= new Point();

		private string sLastSelectedTopFolderNameFull	= "";

		public string sToolTipDisplay					= "DISPLAY";
		private string sDirNameCurrent					= "";
		private System.Windows.Forms.TreeNodeCollection tnSelectedNodes;

		private string sImageMigration					= "NONE";
		/// <summary>
		/// This array and the two that follow are sized by a literal 5000 rather than by
		/// iFileSelectedNumMax, so changing that constant leaves them at 5000.
		/// </summary>
		private string [] sImageFile					= new string[5000];
		private int iImageFile							= 0;
		private string [] sImageFileSelected			= new string[5000];
		private int iImageFileSelected					= 0;
		private string [] sImageFileSelectedTM			= new string[5000];

		private int iPictureBoxWidth					= 175;

		private int iCopyAndPasteLen					= 0;
		private bool bCheckDFCopyAndPaste				= false;
		private bool bCheckClipboard					= false;
		private int iClipboardFileNum					= 0;
		private string sRuleType						= "Full";
		private string sCopyDelete						= "COPY";
		private string [,] sCopyAndPasteFileName		= new string[iCopyAndPasteLenMax, 2];
		private string [] sClipboardFileList			= new string[iCopyAndPasteLenMax];
		private bool bDisplayAllSubfolders;
		private string sColorSelection					= "DFColor0";
		private int iInputFileListNum					= 0;
		private string [] sInputFileList				= new string[iInputFileListnumMax];
		private string sFolderExpandStatus				= "Expand-None";

		private string sOperation						= "";
		private int iAttachmentFileNum					= 0;
		private string sAccessCategory					= "";
		private string [,] sAttachmentFileList			= new string[iAttachmentFileListMax, 3];
		private bool bAttachmentSelected				= false;

		private bool bTTDisplayStart					= true;
		private bool bSearchStart						= false;

		public string sSearchTarget						= "FileName";

		private int iFileDisplayedNum;

		/// <summary>
		/// Declared without allocation, so this and every sDB array down to sDBUpdateDateTime is
		/// null until other code assigns it; code that reads them must run after that.
		/// </summary>
		private string [] sDBFileNameAlone;
		private string [] sDBFileNameFull;
		private string [] sDBColor;

		private string [] sDBKWS1;
		private string [] sDBKWS2;
		private string [] sDBKWS3;
		private string [] sDBKWS4;
		private string [] sDBKWS5;
		private string [] sDBKWS6;
		private string [] sDBKWM1;
		private string [] sDBKWM2;
		private string [] sDBKWM3;
		private string [] sDBKWM4;
		private string [] sDBKWM5;
		private string [] sDBKWM6;
		private string [] sDBKeyInput;
		private string [] sDBUserName;
		private string [] sDBPCName;
		private string [] sDBPictureDate;
		private string [] sDBPictureTime;
		private string [] sDBCameraMaker;
		private string [] sDBCameraType;
		private string [] sDBTag;
		private string [] sDBExplanation;
		private string [] sDBMigrationDateTime;
		private string [] sDBCreationDateTime;
		private string [] sDBKWText;
		private string [] sDBBinderURL;
		private string [] sBinderURLList;
		private string [] sDBFileSize;
		private string [] sDBFileCreated;

		private string [] sDBFileNameColor;
		private string [] sDBFileNameSelected;

		/// <summary>
		/// These long arrays are also null until they are assigned.
		/// </summary>
		private long [] lDBMigrationDate;
		private long [] lDBFileCreated;
		private long [] lDBFileModified;
		private long [] lDBPictureDate;

		private string [] sDBUpdateDateTime;

		private int iFileNumAll							= 0;
		private int iFileNumSelected					= 0;
		private int iFileNumColor						= 0;
		private string [] sFileNamesAll					= new string[iFileNumMax];
		private string [] sFileNamesSelected			= new string[iFileNumMax];
		private string [] sFileNamesColor				= new string[iFileNumMax];
		private int iListNum							= 0;
		/// <summary>
		/// The three ListViewItem arrays start as null as well.
		/// </summary>
		private ListViewItem [] lvItemAll;
		private ListViewItem [] lvItemSelected;
		private ListViewItem [] lvItemColor;

		private string sDisplayOption					= "All";
		/// <summary>
		/// Allocated with each form instance as iNodeNumMax rows by 4 columns, which is 100000 × 4
		/// = 400000 string slots.
		/// </summary>
		private string [,] fArray						= new string[iNodeNumMax, 4];
		private int iIndex								= 0;
		private int iStep								= 0;

		private bool bSearchConditionSet				= false;
		private bool bColorConditionSet					= false;

		private string sCabinetBinderSelection			= "Binder";

		private int iTreeViewCabinetBinderNodeNum		= 0;

		private bool bBinderSubFolder					= false;

		/// <summary>
		/// Holds the application's own icons in the order DF_Install_ImageList loads them.
		/// </summary>
		private ImageList DFImageList					= new ImageList();
		/// <summary>
		/// Supplies the list view's small and large image lists; DF_Install_ImageList appends every
		/// DFImageList icon to both.
		/// </summary>
		private SystemIconsImageList sysIcons			= new SystemIconsImageList();
		/// <summary>
		/// Index in the small system list where the first DFImageList icon lands, so DFImageList
		/// icon i is found at iImageListBase + i.
		/// </summary>
		private int iImageListBase						= 0;
		private int iImageIndexNum						= 0;

		private string sFolderNamePrevious				= "";
		private bool bInitialDisplay					= false;
		private bool bDisplayAllFolder					= false;

		/// <summary>
		/// Stored in the form of an SQL ORDER BY term, with a column name followed by ASC.
		/// </summary>
		private string sDisplayOrder								= "FileName ASC";
		private string sDisplayOrderPrevious						= "FileName ASC";
		/// <summary>
		/// Left at 0, this selects the case in FormDF_SetFileTypeMasks that turns on most of the
		/// type flags.
		/// </summary>
		private int iOperationType									= 0;
		private int iFormWidthInitial								= 0;
		private int iFormHeightInitial								= 0;
		private int iFormWidthCurrent								= 0;
		private int iFormHeightCurrent								= 0;
		private int iContainerWidthInitial							= 0;
		private int iContainerHeightInitial							= 0;

		public bool bStatus											= false;

		/// <summary>
		/// The bFileType flags are read by FormDF_SetFileTypeMasks; there its switch only sets some
		/// of them, and all of them are passed on except bFileTypeAll and bFileTypeOther.
		/// </summary>
		private string sNodeClass									= "";
		private bool bFileTypeWord									= false;
		private bool bFileTypeExcel									= false;
		private bool bFileTypePowerPoint							= false;
		private bool bFileTypeImage									= false;
		private bool bFileTypeHTML									= false;
		private bool bFileTypePDF									= false;
		private bool bFileTypeFX									= false;
		private bool bFileTypeCSV									= false;
		private bool bFileTypeExe									= false;
		private bool bFileTypeDll									= false;
		private bool bFileTypeOther									= false;
		private bool bFileTypeAll									= false;
		private bool bFileTypeDF									= false;
		private bool bContextMenuOpen								= false;

		private string sSimpleFilterText							= "";
		private string sFolderNameCurrent							= "";

		private int iListViewAddedNum								= 0;
		private int	iXLocation										= 0;
		private int	iYLocation										= 0;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.TreeView treeViewCabinetBinder;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.Button buttonSetupFile;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
		private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
		private System.Windows.Forms.Label labelMessageStart;
		private System.Windows.Forms.ToolTip DF_ToolTip;
		private System.Windows.Forms.PictureBox pictureBoxDF;
		private System.Windows.Forms.Button buttonFileSelect;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTree;
		private System.Windows.Forms.CheckBox checkBoxTTDisplay;
		private System.Windows.Forms.SaveFileDialog DFSaveFileDialog;
		private System.Windows.Forms.Button buttonColorSelection;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxDisplayOrder;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.PictureBox pictureBoxSearchInput;
		private System.Windows.Forms.TextBox textBoxSearchText;
		/// <summary>
		/// DF_Start_SearchOperation declares locals with these same names, so the columns it adds
		/// are new objects and not these designer fields.
		/// </summary>
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;

//		--------------------------------------------------------------------------------------------------
//		Form Load 時に ListView の ImageList を設定する
//		--------------------------------------------------------------------------------------------------
		private void V4_FormDF_FileSearch3_FileConnect_Load(object sender, System.EventArgs e) {
			// Load runs after the constructor, so with the first constructor these are the lists
			// that already have the DFImageList icons appended; with the second constructor they
			// hold only the system icons.
			listView.SmallImageList	= sysIcons.SmallIconsImageList;
			listView.LargeImageList	= sysIcons.LargeIconsImageList;
		}
//		--------------------------------------------------------------------------------------------------
//		Consructorの定義
//		--------------------------------------------------------------------------------------------------
		public V4_FormDF_FileSearch3_FileConnect(string toolTipDisplay, string fileName, string ruleName, string folderName, string ruleType, string cabinetName, string binderColor, string sectionName) {
			// Must come first, because every designer control field is null until
			// InitializeComponent creates it.
			InitializeComponent();
			// The toolTipDisplay argument is stored in sOperation, not in sToolTipDisplay.
			sOperation	= toolTipDisplay;
			checkBoxTTDisplay.Checked = true;
			// The Load handler assigns the same two lists again.
			listView.SmallImageList	= sysIcons.SmallIconsImageList;
			listView.LargeImageList	= sysIcons.LargeIconsImageList;
			// WinForms raises these two events only while listView.OwnerDraw is true.
			listView.DrawSubItem += new DrawListViewSubItemEventHandler(DF_ListView_DrawSubItem);
			listView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(DF_ListView_DrawColumnHeader);
			labelDescription.Text = "・　関連ファイルを追加します。";
			// Runs before Create_TreeViewCabinetBinder, so the tree already has DFImageList
			// attached and the list view lists already hold the appended icons when the nodes are
			// built.
			DF_Install_ImageList();
			createComboBox_DisplayOrder("File");
			// The fileName argument is shown as plain text in the label.
			labelFileName.Text = fileName;
			listView.ContextMenuStrip = DFContextMenuStrip;
			treeViewCabinetBinder.BringToFront();									//Form上で treeViewCabinetBinder　を一番前にもってくる
			// Built last, after the image lists, the combo box and the context menu are in place.
			Create_TreeViewCabinetBinder();

		}
//		--------------------------------------------------------------------------------------------------
//		オーバーロードでの　Constructor
//		--------------------------------------------------------------------------------------------------
		public V4_FormDF_FileSearch3_FileConnect(string fileOperation, string sLastPath, string operation, string dummy) {
			// Only the designer controls and the description text are set up here. The list view
			// gets sysIcons' lists later, in the Load handler, without the icons
			// DF_Install_ImageList would append, and no tree is built.
			InitializeComponent();
			labelDescription.Text = "・　関連ファイルを追加します。";
		}
//		--------------------------------------------------------------------------------------------------
//		表示モードの切替え
//		--------------------------------------------------------------------------------------------------
		public void DF_Start_Simple(string operation) {
			// Any value other than these two strings leaves every control unchanged.
			if (operation == "STARTSIMPLE") {
				labelMessageStart.Visible		= true;
				treeViewCabinetBinder.Visible	= false;
				listView.Visible				= false;
				buttonSetupFile.Visible			= false;
				// buttonFileSelect is hidden here, but the STARTFULL branch does not make it
				// visible again. progressBar and buttonColorSelection are made visible there, but
				// are not hidden here.
				buttonFileSelect.Visible		= false;
				labelMessage.Visible			= false;
				checkBoxTTDisplay.Visible		= false;
				comboBoxDisplayOrder.Visible	= false;
			} else if (operation == "STARTFULL") {
				labelMessageStart.Visible		= false;
				treeViewCabinetBinder.Visible	= true;
				listView.Visible				= true;
				buttonSetupFile.Visible			= true;
				progressBar.Visible				= true;
				labelMessage.Visible			= true;
				buttonColorSelection.Visible	= true;
				checkBoxTTDisplay.Visible		= true;
				comboBoxDisplayOrder.Visible	= true;
			}
		}
//		--------------------------------------------------------------------------------------------------
//		ImageListの　初期化
//		--------------------------------------------------------------------------------------------------
		public void DF_Install_ImageList() {
			// WinForms stores every image at this 19×19 size whatever its source size, so the
			// 30x22 binder picture is scaled as well.
			DFImageList.ImageSize	= new Size(19, 19);

			string CheckBoxOn1;
			// Every resource path below is built from the startup folder, so the Resources folder
			// has to sit next to the executable.
			sExecFolderName			= Application.StartupPath;
			CheckBoxOn1				= sExecFolderName + @"\Resources\CheckMark-20x20.jpg";
			string sFileType1		= sExecFolderName + @"\Resources\FileWhite16x16.bmp";
			string sFolderType1		= sExecFolderName + @"\Resources\Folder16x16.bmp";
			string sColorView1		= sExecFolderName + @"\Resources\FileColor1W-255-0-0-16x16.bmp";
			string sColorView2		= sExecFolderName + @"\Resources\FileColor2W-255-192-255-16x16.bmp";
			string sColorView3		= sExecFolderName + @"\Resources\FileColor3W-0-255-255-16x16.bmp";
			string sColorView4		= sExecFolderName + @"\Resources\FileColor4W-0-192-0-16x16.bmp";
			string sColorView5		= sExecFolderName + @"\Resources\FileColor5W-100-100-255-16x16.bmp";
			string sColorView6		= sExecFolderName + @"\Resources\FileColor6W-White-16x16.bmp";
			string sCabinet			= sExecFolderName + @"\Resources\Cabinet-16x16.jpg";
			string sBinder			= sExecFolderName + @"\Resources\Binder-30x22-All.jpg";
			string sPlazaLogoFull	= sExecFolderName + @"\Resources\PlazaLogo-8-16x16.bmp";
			string IconFormIcon		= sExecFolderName + @"\Resources\Folder-Win10.ico";
			string DFColor4			= sExecFolderName + @"\Resources\DFColor4.jpg";
			string DFEmailFull		= sExecFolderName + @"\Resources\DF-Email2.jpg";
			string DFFExpandFull	= sExecFolderName + @"\Resources\DF-FolderExpand2.jpg";
			string DFFCloseFull		= sExecFolderName + @"\Resources\DF-FolderClose.jpg";
			string DFFUpdateFull	= sExecFolderName + @"\Resources\DF-Update19.jpg";
			string DFIndexDataFull	= sExecFolderName + @"\Resources\DF-IndexData2.jpg";
			// Each file is added only if it exists, so a missing file moves every later icon down
			// one index. For example, with the check mark absent, the file icon moves from index 1
			// to index 0.
			if (File.Exists(CheckBoxOn1)) {
				DFImageList.Images.Add(Image.FromFile(CheckBoxOn1));
			}
			if (File.Exists(sFileType1)) {
				DFImageList.Images.Add(Image.FromFile(sFileType1));
			}
			if (File.Exists(sFolderType1)) {
				DFImageList.Images.Add(Image.FromFile(sFolderType1));
			}
			if (File.Exists(sColorView1)) {
				DFImageList.Images.Add(Image.FromFile(sColorView1));
			}
			if (File.Exists(sColorView2)) {
				DFImageList.Images.Add(Image.FromFile(sColorView2));
			}
			if (File.Exists(sColorView3)) {
				DFImageList.Images.Add(Image.FromFile(sColorView3));
			}
			if (File.Exists(sColorView4)) {
				DFImageList.Images.Add(Image.FromFile(sColorView4));
			}
			if (File.Exists(sColorView5)) {
				DFImageList.Images.Add(Image.FromFile(sColorView5));
			}
			if (File.Exists(sColorView6)) {
				DFImageList.Images.Add(Image.FromFile(sColorView6));
			}
			if (File.Exists(sCabinet)) {
				DFImageList.Images.Add(Image.FromFile(sCabinet));
			}
			if (File.Exists(sBinder)) {
				DFImageList.Images.Add(Image.FromFile(sBinder));
			}
			if (File.Exists(sPlazaLogoFull)) {
				DFImageList.Images.Add(Image.FromFile(sPlazaLogoFull));
			}
			if (File.Exists(IconFormIcon)) {
				DFImageList.Images.Add(Image.FromFile(IconFormIcon));
			}
			if (File.Exists(DFColor4)) {
				DFImageList.Images.Add(Image.FromFile(DFColor4));
			}
			if (File.Exists(DFEmailFull)) {
				DFImageList.Images.Add(Image.FromFile(DFEmailFull));
			}
			if (File.Exists(DFFExpandFull)) {
				DFImageList.Images.Add(Image.FromFile(DFFExpandFull));
			}
			if (File.Exists(DFFCloseFull)) {
				DFImageList.Images.Add(Image.FromFile(DFFCloseFull));
			}
			if (File.Exists(DFFUpdateFull)) {
				DFImageList.Images.Add(Image.FromFile(DFFUpdateFull));
			}
			if (File.Exists(DFIndexDataFull)) {
				DFImageList.Images.Add(Image.FromFile(DFIndexDataFull));
			}
			// The list is shared by the tree and both context menus, and copied after the file-type
			// icons of the list view's lists from iImageListBase on, so removing or reordering an
			// entry above changes icons in all four.
			treeViewCabinetBinder.ImageList	= DFImageList;
			DFContextMenuStrip.ImageList	= DFImageList;
			DFContextMenuStripTree.ImageList	= DFImageList;
			// Counted before the appends. If the small system list held 40 icons, the check mark
			// lands at 40 and the file icon at 41.
			iImageListBase = sysIcons.SmallIconsImageList.Images.Count;
			foreach (Image image in DFImageList.Images) {
				sysIcons.SmallIconsImageList.Images.Add(image);
				// The large list gets the same appends, but the base index comes from the small
				// list only. The indexes therefore line up in the large list only when both lists
				// held the same count beforehand.
				sysIcons.LargeIconsImageList.Images.Add(image);
			}
		}
//		ImageListの　初期化　Ｆｉｎｉｓｈ
//		--------------------------------------------------------------------------------------------------
		public void DF_Set_ToolTip() {
			// ShowAlways makes the tooltip appear even while the form is not the active window.
			ToolTip tooltipText = new ToolTip();
			tooltipText.ShowAlways	= true;
			// sExecFolderName is filled by DF_Install_ImageList or DFReadIniFile; before either of
			// them runs it is null, and the concatenation puts nothing in its place.
			string sTT = "このリスト表示内容は、\r\n\r\n'" + sExecFolderName + "' の\r\n\r\n'DFFileSearchPrint.csv' に書き出されます。";
		}
//		--------------------------------------------------------------------------------------------------
//
//		FileType の　Flag をセットします
//
//		--------------------------------------------------------------------------------------------------
		public void FormDF_SetFileTypeMasks() {
			// Most cases only set flags to true and none resets Word, Excel, PowerPoint, Image,
			// PDF or HTML, so a flag set by an earlier call stays set. For example, calling with 0
			// and then with 2 still passes Word as true.
			switch(iOperationType) {
				// Turns on Word, Excel, PowerPoint, Image, PDF, HTML and All, and turns off FX and
				// CSV.
				case 0:
					bFileTypeWord			= true;
					bFileTypeExcel			= true;
					bFileTypePowerPoint		= true;
					bFileTypeImage			= true;
					bFileTypePDF			= true;
					bFileTypeFX				= false;
					bFileTypeCSV			= false;
					bFileTypeHTML			= true;
					bFileTypeAll			= true;
					break;
				// Cases 2, 3 and 4 each add one flag on top of whatever the flags already hold.
				case 2:
					bFileTypeExcel			= true;
					break;
				case 3:
					bFileTypePowerPoint		= true;
					break;
				case 4:
					bFileTypeWord			= true;
					break;
				// Leaves every flag exactly as it was before the call.
				case 1:
					break;
				// Any value not listed above turns on Word, Excel, PowerPoint, Image and FX, turns
				// off CSV, and leaves HTML and PDF as they were.
				default:
					bFileTypeWord			= true;
					bFileTypeExcel			= true;
					bFileTypePowerPoint		= true;
					bFileTypeImage			= true;
					bFileTypeFX				= true;
					bFileTypeCSV			= false;;
					break;
				}

			// Eleven flags are handed on. Exe, Dll and DF are not touched by the switch, so they
			// keep whatever value they had, which is false unless other code changed it.
			DF_SetFileTypeMask(DF_FileType.Word,		bFileTypeWord);
			DF_SetFileTypeMask(DF_FileType.Excel,		bFileTypeExcel);
			DF_SetFileTypeMask(DF_FileType.PowerPoint,	bFileTypePowerPoint);
			DF_SetFileTypeMask(DF_FileType.Image,		bFileTypeImage);
			DF_SetFileTypeMask(DF_FileType.HTML,		bFileTypeHTML);
			DF_SetFileTypeMask(DF_FileType.PDF,			bFileTypePDF);
			DF_SetFileTypeMask(DF_FileType.FX,			bFileTypeFX);
			DF_SetFileTypeMask(DF_FileType.CSV,			bFileTypeCSV);
			DF_SetFileTypeMask(DF_FileType.Exe,			bFileTypeExe);
			DF_SetFileTypeMask(DF_FileType.Dll,			bFileTypeDll);
			DF_SetFileTypeMask(DF_FileType.DF,			bFileTypeDF);

		}
//		--------------------------------------------------------------------------------------------------
//		DFFileSearch.ini　file から　指定のフォルダ名を読み取る
//		これにより　どのフォルダを　読み取るかを　Resourceの　外で　設定出来る様にする
//		--------------------------------------------------------------------------------------------------
		private void DFReadIniFile() {
			ReadIni DFReadIni;
			//================================================================================================
			//DFFileSearch.Iniから　フォルダ名を取込む
			//================================================================================================
			DFReadIni							 = new ReadIni();

			sExecFolderName						 = System.Windows.Forms.Application.StartupPath;
			// The value returned for the iSQLitePositionUserName argument (21) becomes the base
			// folder name and is also copied into slot 0 of sBaseFolderName.
			sBaseFolderName_Original			 = DFReadIni.ReadInitFile(iSQLitePositionUserName);
			sBaseFolderName[0]					 = sBaseFolderName_Original;

			// A folder already picked with the browser wins over the ini value; the ini value is
			// used only when nothing has been picked yet, and it is then kept as the selection.
			if(sFolderBrowserSelected.Length == 0) {
				sFolderBrowserSelected			 = sBaseFolderName_Original;
				DFSetTextBox(1, sBaseFolderName[0]);
			} else {
				DFSetTextBox(1, sFolderBrowserSelected);
			}

		} //(End: DFReadIniFile)
//		--------------------------------------------------------------------------------------------------
//		指定のTextBoxに文字入力する
//		--------------------------------------------------------------------------------------------------
		public void DFSetTextBox(int iBoxNum, string sText) {
			// Writes into a TextBox created inside this method. Box numbers other than 1 do
			// nothing.
			TextBox DFTextBox		= new TextBox();
			switch(iBoxNum) {
				case 1:  //Folder Name
					DFTextBox.Text	 = sText;
					break;
				default:
					break;
			}
		}
		//==========================================Ｆｉｌｅ　Ｓｅａｒｃｈ　ＳＴＡＲＴ=======================================
		private void DFBaseSearchStart_Click(object sender, System.EventArgs e) {
			// Passes the current top folder as it is, including when sTopFolderFull is still an
			// empty string.
			DF_Start_SearchOperationSQLite(sTopFolderFull);
		}
//		--------------------------------------------------------------------------------------------------
//		Ｆｉｌｅ　Ｓｅａｒｃｈ　ＳＴＡＲＴ：　
//		--------------------------------------------------------------------------------------------------
//		visit to Function DF_Start_SearchOperationFolder() to Search Folder Names
		public void DF_Start_SearchOperation() {
			// When bFolderName is true, the whole column rebuild below is skipped and the
			// folder-name search runs instead.
			if(bFolderName == false) {
				// Columns and items are both cleared, so the headers are rebuilt on every search
				// and can follow the current date-search setting.
				listView.Columns.Clear();
				listView.Items.Clear();
				ColumnHeader columnHeader1 = new ColumnHeader();
				columnHeader1.TextAlign = HorizontalAlignment.Left;
				columnHeader1.Width = 450;

				ColumnHeader columnHeader2 = new ColumnHeader();
				columnHeader2.TextAlign = HorizontalAlignment.Right;
				columnHeader2.Width = 80;

				ColumnHeader columnHeader3 = new ColumnHeader();
				columnHeader3.TextAlign = HorizontalAlignment.Left;
				columnHeader3.Width = 200;

				ColumnHeader columnHeader4 = new ColumnHeader();
				columnHeader4.TextAlign = HorizontalAlignment.Left;
				columnHeader4.Width = 200;

				ColumnHeader columnHeader5 = new ColumnHeader();
				columnHeader5.TextAlign = HorizontalAlignment.Left;
				columnHeader5.Width = 200;

				ColumnHeader columnHeader11 = new ColumnHeader();
				columnHeader11.TextAlign = HorizontalAlignment.Left;
				// A sixth column, only one pixel wide, so it is present but nearly invisible.
				columnHeader11.Width = 1;

				columnHeader1.Text = "ファイル名";
				columnHeader2.Text = "サイズ";
				// Only a date search with iDateSearchType 0 puts creation time in the third column
				// and modification time in the fourth. Type 1, or no date search at all, gives the
				// reverse order.
				if(bDateSearch) {
					if(iDateSearchType == 0) {
						columnHeader3.Text = "作成日時";
					} else {
						columnHeader3.Text = "更新日時";
					}
				} else {
					columnHeader3.Text = "更新日時";
				}
				if(bDateSearch) {
					if(iDateSearchType == 0){
						columnHeader4.Text = "更新日時";
					} else {
						columnHeader4.Text = "作成日時";
					}
				} else {
					columnHeader4.Text = "作成日時";
				}
				columnHeader5.Text = "最終アクセス日時";
				listView.Columns.Add(columnHeader1);
				listView.Columns.Add(columnHeader2);
				listView.Columns.Add(columnHeader3);
				listView.Columns.Add(columnHeader4);
				listView.Columns.Add(columnHeader5);
				listView.Columns.Add(columnHeader11);
				// Resets the collected base entries and their count before the new search fills
				// them.
				alBaseEntry.Clear();
				iTotalBaseEntry = 0;
				bInitialDisplay	= false;

				// With an empty top folder no directories are gathered, and the list is left with
				// headers but no rows.
				if(sTopFolderFull.Length > 0) {
					progressBar.Minimum = 0;
					progressBar.Maximum = 100;
					// Set to 1 out of 100 while DFGetBaseDirectories runs, then back to 0 once it
					// returns.
					progressBar.Value	= 1;
					DFGetBaseDirectories(sTopFolderFull);
					// Reset to NONE after DFGetBaseDirectories returns, whatever value that call
					// left in it.
					sSearchStop			= "NONE";
					progressBar.Value	= 0;
				}
				// Gives the list view focus once the search has finished, or right away when
				// nothing was searched.
				listView.Select();
			}
			else DF_Start_SearchOperationFolder();    //検索条件が　Ｆｏｌｄｅｒ　Ｎａｍｅ　の時
		}
	}
}
