using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using Ionic.Zip;

namespace DF_FileSearch
{
    /// <summary>
    /// Implements IMessageFilter so that, while a scan is running, every Windows message passes
    /// through PreFilterMessage and reaches the TWAIN source before normal handling.
    /// </summary>
    public class FormDF_ScanStation : System.Windows.Forms.Form, IMessageFilter
    {

        private const int iTotalBaseNumber = 1;
        /// <summary>
        /// Capacity of the four search-word arrays below.
        /// </summary>
        private const int iSearchWordNumber = 200;
        private const int iFileTypeNumTotal = 12;
	
        /// <summary>
        /// Every per-page array below is sized by this value, so one folder listing fills at most
        /// 1000 slots; DF_Reset_ImageListTable also uses the last slot (999) as the index that
        /// unused positions point at.
        /// </summary>
        private const int iImageNumMax = 1000;	
        private const int iPictureNumMax = 8;
        /// <summary>
        /// Long side in pixels used for thumbnails, for boxes resized by DF_Rotate_Image, and as
        /// the height limit of each image on the eight-per-sheet print.
        /// </summary>
        private const int iPictureSize = 175;
        /// <summary>
        /// DF_SetFileTypeMask switches on these values to fill or blank one group of extension
        /// fields.
        /// </summary>
        public enum DF_FileType {Word, Excel, PowerPoint, Image, PDF, CSV, HTML, Exe, Dll, FX, Other, AllType } ;
        /// <summary>
        /// Shared helper that checks picture files, converts an original name to its thumbnail
        /// name, reads and writes the scan-session CSV, deletes files and prints a single image.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();	//DFData.cs
	
        /// <summary>
        /// Only element 0 is read, as the prefix whose length DF_ExtractDirNameDifference cuts off.
        /// </summary>
        private string[] sBaseFolderName = new string[5] { "", "", "", "", "" };	//名前１の保存用

        private string[] sSearchWordCSV = new string[iSearchWordNumber];		//iSearchWordNumber=200
        private string[] sSearchWordInput = new string[iSearchWordNumber];
        private string[] sSearchFileTypeInput = new string[iSearchWordNumber];
        private string[] sSearchFileNameInput = new string[iSearchWordNumber];
	
        private string sExecFolderName = "";
        private string sFormDFFStoreName = "";
        private string sSelectedImageNameFull = "";
        public string sCSVLine = "";
        public string sCSVLineAll = "";
	
        private string sTopFolderFull = "";
	
        public string sNodeSelectedFull = "";
        public string sBackCheck = "NON";
        public string sRuleSelected = "NON";
        public string sTopFolderRuleFull = "";

        /// <summary>
        /// Cleared at the start of each listing; nothing in this form adds to it.
        /// </summary>
        private System.Collections.ArrayList alBaseEntry = new System.Collections.ArrayList();
        private int iTotalBaseEntry;

        /*
        //１２のファイル・タイプを表す文字列
        A.文書				B.表計算				C.プレゼン				D.画像			E.PDF			F.ウェブ
        doc/docm/docx		xls/xlsm/xlsx		ppt/pptm/pptx		bmp/jpg/..		pdf			htm/mht/..
        dot/dotm/dotx		xlt/xlsm/xltx		pot/potm/potx
        txt/rtf/wpd		csv			pps/ppsm /ppsx
        //
        G.実行ファイル		H.ライブラリ	I.ＦＡＸ文書	J.その他	K.全てのファイル
        exe			dll			xdw		?	*.*
        */
        private string sExtensionWord1 = "doc";
        /// <summary>
        /// Each extension field holds one extension while its group is on and an empty string while
        /// it is off; DF_SetFileTypeMask sets them, and they start filled for the Word, Excel,
        /// PowerPoint, Image, PDF, CSV and FX groups.
        /// </summary>
        private string sExtensionWord2 = "docx";
        private string sExtensionWord3 = "docm";
        private string sExtensionWord4 = "dot";
        private string sExtensionWord5 = "dotx";
        private string sExtensionWord6 = "dotm";
        private string sExtensionWord7 = "txt";
        private string sExtensionWord8 = "rtf";		//rtfはMicrosoft, MS-WordPadの標準のファイル形式

        private string sExtensionExcel1 = "xls";
        private string sExtensionExcel2 = "xlsx";
        private string sExtensionExcel3 = "xlsm";
        private string sExtensionExcel4 = "xlt";
        private string sExtensionExcel5 = "xltx";
        private string sExtensionExcel6 = "xltm";
        //
        private string sExtensionPP1 = "ppt";
        private string sExtensionPP2 = "pptx";
        private string sExtensionPP3 = "pptm";
        private string sExtensionPP4 = "pot";
        private string sExtensionPP5 = "potx";
        private string sExtensionPP6 = "potm";
        private string sExtensionPP7 = "pps";
        private string sExtensionPP8 = "ppsx";
        private string sExtensionPP9 = "ppsm";
        //
        private string sExtensionImage1 = "bmp";
        private string sExtensionImage2 = "jpg";
        private string sExtensionImage3 = "tif";
        private string sExtensionImage4 = "ico";
        private string sExtensionImage5 = "gif";
        private string sExtensionImage6 = "png";
        private string sExtensionImage7 = "wmf";
        //
        private string sExtensionPDF = "pdf";
        private string sExtensionCSV = "csv";
        private string sExtensionFX = "xdw";
        //
        private string sExtensionHTML1 = "";
        private string sExtensionHTML2 = "";
        private string sExtensionHTML3 = "";
        private string sExtensionHTML4 = "";
        private string sExtensionHTML5 = "";
        private string sExtensionHTML6 = "";
        //
        private string sExtensionEXE = "";
        private string sExtensionDll = "";
        //
        private bool bFileTypeWord = false;
        private bool bFileTypeExcel = false;
        private bool bFileTypePowerPoint = false;
        /// <summary>
        /// Only the image flag starts true, so after FormDF_SetFileTypeMasks runs, the image
        /// extension fields are the only ones still non-empty.
        /// </summary>
        private bool bFileTypeImage = true;
        private bool bFileTypeHTML = false;
        private bool bFileTypePDF = false;
        private bool bFileTypeFX = false;
        private bool bFileTypeCSV = false;
        private bool bFileTypeExe = false;
        private bool bFileTypeDll = false;
        private bool bFileTypeOther = false;
        private bool bFileTypeAll = false;
        /// <summary>
        /// Set to "SCREEN" together with bImageSize before the single-image viewer is opened.
        /// </summary>
        private string sImageSize = "ACTUAL";
        private bool bImageSize = false;
        //
        public int iFileSelectedNum = 0;
        /// <summary>
        /// Count of entries copied into the TM arrays; after DF_Copy_ImageListAll_ToTM it equals
        /// iFileSelectedNum.
        /// </summary>
        public int iFileSelectedNumTM = 0;
        /// <summary>
        /// Full paths of the originals in the order Directory.GetFiles returned them; this
        /// discovery order never changes when pages are dragged.
        /// </summary>
        public string[] sImageListAll = new string[iImageNumMax];
        public string[] sImageListDate = new string[iImageNumMax];
        public string[] sImageListName = new string[iImageNumMax];
        public string[] sImageListCSVData = new string[iImageNumMax];
        public string[] sImageListCSVExplanation = new string[iImageNumMax];
        /// <summary>
        /// Per-page rotation ("R90", "L90", "NONE" or empty), indexed by display position and moved
        /// along with the display order in DF_PictureBox_ReOrder_Images.
        /// </summary>
        public string[] sImageListRotation = new string[iImageNumMax];
        /// <summary>
        /// Starts as the identity (slot i holds i); a drag reorders it together with
        /// iImageListIndexTM, and it picks the image for each position on the printed sheet.
        /// </summary>
        public int[] iImageListIndex = new int[iImageNumMax];
        /// <summary>
        /// Keeps the discovery slot of each entry; drags never change it.
        /// </summary>
        public int[] iImageListIndexOrg = new int[iImageNumMax];
        /// <summary>
        /// Thumbnail path for each discovery slot, derived from sImageListAll by
        /// DF_Copy_ImageListAll_ToTM.
        /// </summary>
        public string[] sImageListAllTM = new string[iImageNumMax];
        public string[] sImageListNameTM = new string[iImageNumMax];
        /// <summary>
        /// Display position to discovery slot: iImageListIndexTM[2] = 5 means the third box shows
        /// the sixth file found.
        /// </summary>
        public int[] iImageListIndexTM = new int[iImageNumMax];
        /// <summary>
        /// Page selection flags; single checkbox clicks store them under the discovery slot, and
        /// bulk select-all or select-none sets the first iFileSelectedNum entries.
        /// </summary>
        public bool[] bImageListSelectedTM = new bool[iImageNumMax];
        public string[] sImageListRotationTM = new string[iImageNumMax];
        public string[] sImageListSort = new string[iImageNumMax];
        /// <summary>
        /// Number of picture boxes actually created by the last layout; used to dispose them and to
        /// count grid rows when mapping a location to a position.
        /// </summary>
        private int iPictureDisplayed = 0;

        public string sCSVFileNameFull = "";
        public string sCSVLineHeader = "";
        public string sCSVLineData = "";
        public string sCSVLineExplanation = "";

        /// <summary>
        /// Only the value "UPDATE" makes DF_Rotate_Image edit sCSVLineData; that method resets it
        /// to "NONE" after one edit.
        /// </summary>
        public string sCSVUpdateMode = "NONE";
        public string sDeleteCheck = "NONE";
        private string sCSVExist = "NONE";
        /// <summary>
        /// Passed to dataFile.DFCheckCSVFile when a thumbnail's CSV data is read.
        /// </summary>
        private string sSearchOption = "OR";
        public string sImageRotation = "NONE";

        /// <summary>
        /// Page counters for the eight-per-sheet print; iPrintImageIndex moves ahead by eight for
        /// each sheet DF_Print_Image draws.
        /// </summary>
        public int iPrintPage = 0;
        public int iPrintPageMax = 0;
        public int iPrintPageLine;
        public int iPrintImageIndex;
	
        /// <summary>
        /// Tooltip shown over a thumbnail on mouse enter and hidden on mouse leave.
        /// </summary>
        private System.Windows.Forms.ToolTip pbTp = new ToolTip();
        private Point pMousePoint = new Point();
	
        private System.Windows.Forms.ToolTip cbTp = new ToolTip();
	
        /// <summary>
        /// True only after the external FILESTORE run returned something other than FALSE or
        /// CANCEL.
        /// </summary>
        private bool bFormDFFSComplete = false;

        /// <summary>
        /// True while this form is registered as a message filter; it keeps the filter from being
        /// added twice and is cleared by EndingScan.
        /// </summary>
        private bool msgfilter;
        private Twain tw;
        /// <summary>
        /// Both counters are set to the current page count before a scan; iPictures supplies the
        /// number in each new file name and rises by one per transferred page.
        /// </summary>
        private int picnumber;
        private int iPictures;
	
        /// <summary>
        /// "START" until the first call of DF_FormSize_Changed records the baseline size.
        /// </summary>
        private string sFormSizeInitialCheck = "START";
        private string sFormSizeChanged = "NONE";
        /// <summary>
        /// Width and height of the square each thumbnail is fitted into; layout steps are this size
        /// plus 10 across and plus 40 down.
        /// </summary>
        private int iPictureBoxWidth = 175;	//原画像が、1000～2000　pixel 横長
        private int iPictureBoxHeight = 175;	//原画像が、700～1400　pixel ８～２５頁の書類から取り込んだイメージ
        /// <summary>
        /// Thumbnails per grid row; the layout and both location-mapping methods depend on it.
        /// </summary>
        private int iLineNumMax = 5;
	
        /// <summary>
        /// Row start and moving position for picture boxes; DF_PictureBox_CreateDisplay resets both
        /// to (10,35) before each layout.
        /// </summary>
        private Point ptStart = new Point(10,30);
        private Point pt = new Point(10,30);
	
        /// <summary>
        /// Same pair for the checkboxes, which sit 25 pixels above their picture box.
        /// </summary>
        private Point ptLStart = new Point(10,10);
        private Point ptL = new Point(10,10);

        /// <summary>
        /// Used here only as the client width of the print preview window.
        /// </summary>
        private const int iPictureBoxNumMax = 500;
        /// <summary>
        /// The box, label, bitmap and checkbox arrays hold one entry per page, up to the page limit.
        /// </summary>
        private System.Windows.Forms.PictureBox[] pb = new System.Windows.Forms.PictureBox[iImageNumMax];
        private System.Windows.Forms.Label[] lb = new System.Windows.Forms.Label[iImageNumMax];
        private Bitmap[] bmp = new Bitmap[iImageNumMax];
        private System.Windows.Forms.CheckBox[] cb = new System.Windows.Forms.CheckBox[iImageNumMax];
        private Image[] im = new Image[500];

        public string sSingleRule = "MULTIPLE";
        public string sMyRuleTopFolderFull = "";

        /// <summary>
        /// Box the mouse last entered, clicked or pressed; the drag handlers move this box and the
        /// delete item swaps its image.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxSelected = new System.Windows.Forms.PictureBox();
        /// <summary>
        /// Display position of the box last clicked; used to index sImageListRotation, and 0 when
        /// the click matched no box.
        /// </summary>
        private int iSelectedImageIndex;

        public string sScanSourceFolderNameFull = "";	//取り込んだファイルの一時的な保存場所（C:\JALNERO-TEMPから変更）
        public string sScanOrFile = "SCAN";

        /// <summary>
        /// Global orientation, "PORTRATE" or "LANDSCAPE"; every thumbnail is first turned by it
        /// before its own rotation is applied.
        /// </summary>
        private string sRotation = "PORTRATE";
        /// <summary>
        /// "180" turns every thumbnail upside down after all other rotations; "NONE" leaves it.
        /// </summary>
        private string sRotation180 = "NONE";
	
        /// <summary>
        /// "SCANNING" once pages exist or a scan succeeded; while it is not "NONE" the back handler
        /// asks for confirmation before closing.
        /// </summary>
        private string sFinishCheck = "NONE";
        private string ScannerUICheck = "OPEN";

        /// <summary>
        /// Folder scanned pages are written to; both constructors that take a folder and
        /// DF_Display_Folder replace this default with that folder.
        /// </summary>
        private string sSavePath = @"C:\JALNERO-TEMP\";
        private string sDFScanFolder = @"C:\JALNERO-TEMP";
        /// <summary>
        /// Display-position table of the created boxes; click handlers find the clicked box by
        /// scanning it.
        /// </summary>
        private PictureBox[] pbCurrent = new PictureBox[iImageNumMax];
        private Label[] lbCurrent = new Label[iImageNumMax];
        /// <summary>
        /// OCR result count and lines copied back from the image viewer after it closes and passed
        /// on to the migration form and the stdout report.
        /// </summary>
        public int iOCRTextNum;
        public string[] sOCRText = new string[iOCRTextNumMax];
        private const int iOCRTextNumMax = 50;
        /// <summary>
        /// Offset of the mouse inside the box at mouse-down; subtracting it keeps the grab point
        /// under the cursor while dragging.
        /// </summary>
        private Size szOrigin = Size.Empty;

        /// <summary>
        /// Display positions at the start and end of a drag; a reorder happens only when they
        /// differ.
        /// </summary>
        private int iPictureBoxNumSelected;
        private int iPictureBoxNumTarget;
        private int iPictureBoxLocationSelectedX;
        private int iPictureBoxLocationSelectedY;
        /// <summary>
        /// Last known scroll offsets of the thumbnail panel, added to control locations to get
        /// positions in the unscrolled grid.
        /// </summary>
        private int iScrollBarShiftH;
        private int iScrollBarShiftV;
	
        /// <summary>
        /// Document for single-image printing; its PrintPage handler is DF_Print_ImageFull.
        /// </summary>
        private System.Drawing.Printing.PrintDocument DFPrintDocumentFull;
        private string sPrintImageFullSizeNameFull = "";
        private System.Drawing.Printing.PaperSize psPaperSize = new PaperSize();
        private System.Drawing.Printing.PageSettings psPageSetting = new PageSettings();
        /// <summary>
        /// "WITH" or "WITHOUT", passed to the single-image print to choose whether the file name is
        /// drawn.
        /// </summary>
        private string sFileNameWITH = "WITH";
	
        /// <summary>
        /// Page orientation, paper size and scale factors captured in DF_Print_ImageFullSize and
        /// consumed by DF_Print_ImageFull.
        /// </summary>
        private bool bPrintOrientation;
        private double dPageSizeFactorW;
        private double dPageSizeFactorH;
        private int iPageSizeActualW;
        private int iPageSizeActualH;

        /// <summary>
        /// Check state given to every new checkbox and to the selection flags of newly listed or
        /// scanned pages.
        /// </summary>
        private bool bCheckBox = true;
	
        /// <summary>
        /// "SCAN" or "FAX"; chooses label texts, dialog titles and whether the TWAIN source is
        /// initialised in DF_Display_Folder.
        /// </summary>
        private string sOperation = "SCAN";
        private string sTargetFolderName = "";
	
        /// <summary>
        /// Form and container sizes used as the baseline when the form is resized.
        /// </summary>
        private int iFormWidthInitial;
        private int iFormHeightInitial;
        private int iFormWidthCurrent;
        private int iFormHeightCurrent;

        private int iContainerWidthInitial;
        private int iContainerHeightInitial;
	
        /// <summary>
        /// Paper size of the scanned pages, read from the TWAIN source after each transfer or from
        /// the session CSV, with 210 by 297 as the default.
        /// </summary>
        public double dPaperSizeX;
        public double dPaperSizeY;

        private string sFileNamePDF = "";
        /// <summary>
        /// "PDF" or "JPG"; only DF_PDForJPG changes it, and it is handed to the migration form and
        /// the stdout report.
        /// </summary>
        public string sSaveFormat = "PDF";
        /// <summary>
        /// Count of packed paths in sImageListSelected after DF_Create_SelecedFileList.
        /// </summary>
        private int iImageSelectedNum;
        public string[] sImageListSelected = new string[iImageNumMax];

        //新規のスキャンの場合
        public FormDF_ScanStation(string operation)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();
            // Makes the checkboxes match the default save format "PDF".
            groupBoxSaveWindows.Visible = false;
            sOperation = operation;
            DF_PDForJPG(sSaveFormat);

            // For "SCAN" this constructor stops here, so no TWAIN source, folder or listing is set
            // up; DF_Start_ScanStation must be called before scanning or listing works.
            if (sOperation == "SCAN") {
                return;
            } else if (sOperation == "FAX"){
                labelFileFolder.Text = "・　受信したファックスの保存場所";
                buttonEmpty.Text = "受信したファックスを空にする";
                groupBoxScan.Visible = false;
            }
        }

        //単独実行の場合、あるいはdfコントロールで実行
        public FormDF_ScanStation(string folderName, string dummy)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();
            groupBoxSaveWindows.Visible = false;
            // The folder passed in is always treated as a scan folder here, whatever it holds.
            sOperation = "SCAN";	//スキャンしたファイルを取り込む場合を想定
            DF_PDForJPG(sSaveFormat);

            // The page print dialog gets fresh default printer settings.
            DFPrintDialog.PrinterSettings = new PrinterSettings();
	
            try
                {
                    // If the constructor or Init throws, scanning cannot start, but listing and
                    // arranging existing pages still work; buttons that call tw catch their own
                    // errors.
                    tw = new Twain();
                    tw.Init(this.Handle);	//see Twain.cs module
                }
            catch(Exception)
                {
                    if (sOperation == "SCAN") {
                        MessageBox.Show("[JALNERO] TWAINドライバーの読み込みに失敗しました。" +
                                        "\r\n\r\n読み込みはできませんが、すでに読み込んだ文書の「スキャンの整理」は続行できます。");
                    }
                }
	
            // Scans are saved to and listed from the same folder, so a refresh after a transfer
            // shows the new pages.
            sSavePath = folderName;
            sDFScanFolder = folderName;
            labelScanFolder.Text = sDFScanFolder;
            // Creates the folder if it is missing, so the listing below does not return early.
            DF_Check_DFTempFolder(folderName);

            buttonPrint.Visible = false;
            buttonSlideShow.Visible = true;
	
            // The scanner-settings checkbox is forced on and hidden, so the scan button always
            // passes 1 to Acquire.
            checkBoxScannerUI.Checked = true;
            checkBoxScannerUI.Visible = false;
       
            sRotation = "PORTRATE";	//デフォルト設定
            checkBoxRotationPortrate.Checked = true;
            groupBoxRotation.Visible = false;
	
            labelMessage.Text = "";
	
            // Fixed border and centred start position for this mode.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
	
            //iniファイルから参照ファイルの優先順位と、シートの名前を読み込む
            DFReadIniFile();
            // Must follow DFReadIniFile, which sets the startup folder used for resource paths.
            FormDF_SetFileTypeMasks();
	
            String s1 = "";
            String s2 = "";
            if (sOperation == "SCAN") {
                s1 = "スキャンを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
            } else if(sOperation == "FAX"){
                labelFileFolder.Text = "・　受信したファックスの保存場所";
                buttonEmpty.Text = "受信したファックスを空にする";
                groupBoxScan.Visible = false;
	   
                s1 = "ファックスを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
            }
            FormDF_Message f0 = new FormDF_Message(s1, "・　サムネールを作成中です・・・", s2);
            // Lists the folder and builds thumbnails; iFileSelectedNum is only valid after this
            // call.
            DF_Update_ImageArea();
	
            if (iFileSelectedNum > 0) {
                groupBoxRotation.Visible = true;
                sFinishCheck = "SCANNING";
                // Reads the paper size saved by an earlier scan in this folder as text "X,Y"; an
                // empty result means none was saved.
                string s = dataFile.DF_ScanStation_ReadWrite_TempCSVFile("READ", sDFScanFolder, dPaperSizeX, dPaperSizeY);
	 
                if (s.Length > 0) {
                    char[] delimiters2 = new char[] { ',' };
                    try {
                        // "210,297" gives X 210 and Y 297; text that fails to convert, or has no
                        // second field, is caught and leaves the values already set.
                        string[] sPaperSize2 = s.Split(delimiters2);
                        if (sPaperSize2[0].Length > 0) {
                            dPaperSizeX = Convert.ToDouble(sPaperSize2[0]);
                        }
                        if (sPaperSize2[1].Length > 0) {
                            dPaperSizeY = Convert.ToDouble(sPaperSize2[1]);
                        }
                    } catch {
                    }
                } else {
                    // No saved size, so the default paper size is used.
                    dPaperSizeX = 210;
                    dPaperSizeY = 297;
                }

                // Marks every listed page selected, because bCheckBox is true at this point.
                for (int i=0; i < iFileSelectedNum; i++) {
                    bImageListSelectedTM[i] = bCheckBox;	//全てを選択
                }
            } else {
                groupBoxRotation.Visible = false;
            }
            // Closes the progress message form once the listing is done.
            f0.Close();
	
            // The bulk-selection boxes show that all pages are selected.
            checkBoxSelectAll.Checked = true;
            checkBoxSelectNO.Checked = false;
        }
	
	
        //フォルダとファイルのアイコンを読み込む
        public void DF_Install_ImageList()
        {
            // Each icon is added only if its file exists under Resources of sExecFolderName, so
            // the list holds zero, one or two images; DFReadIniFile must have set that folder
            // first.
            ImageList imageList1 = new ImageList();
            imageList1.ImageSize = new Size(19, 19);
            string filename_i0 = sExecFolderName + "\\Resources\\Folder16x16.bmp";
            string filename_i1 = sExecFolderName + "\\Resources\\FileWhite16x16.bmp";
            if (File.Exists(filename_i0) ) {
                imageList1.Images.Add(Image.FromFile(filename_i0));
            }
            if (File.Exists(filename_i1) ) {
                imageList1.Images.Add(Image.FromFile(filename_i1));
            }
        }

        //ボタンのツールチップを設定する
        public void DF_Set_ToolTip()
        {
            ToolTip toolTip1 = new ToolTip();
            // ShowAlways shows the tips even while the form is not active.
            toolTip1.ShowAlways = true;
	
            //set up the ToolTip text for the Button and Checkbox.
            toolTip1.SetToolTip(this.buttonScannerSelect, "「バインダー」を選択し、そのフォルダ階層を上画面に表示します。");
            toolTip1.SetToolTip(this.buttonScanStart, "コンピューターのフォルダ構造を参照し、\r\n目的のフォルダ階層を上画面に表示します。");		
        }

        //Search対象ファイルのマスク（拡張子）を設定する
        public void FormDF_SetFileTypeMasks()
        {
            // Each group's extension fields are refilled or blanked from its flag; Other and
            // AllType are not passed, so bFileTypeAll keeps its current value.
            DF_SetFileTypeMask(DF_FileType.Word, bFileTypeWord );	//search file type = "WORD 2010"
            DF_SetFileTypeMask(DF_FileType.Excel, bFileTypeExcel );	//search file type = "EXCEL 2010"
            DF_SetFileTypeMask(DF_FileType.PowerPoint, bFileTypePowerPoint );	//search file type = "PowerPoint 2010"
            DF_SetFileTypeMask(DF_FileType.Image, bFileTypeImage );	//search file type = "Image"
            DF_SetFileTypeMask(DF_FileType.HTML, bFileTypeHTML );	//search file type = "HTML"
            DF_SetFileTypeMask(DF_FileType.PDF, bFileTypePDF );	//search file type = "PDF"
            DF_SetFileTypeMask(DF_FileType.FX, bFileTypeFX );	//search file type = "FAX"
            DF_SetFileTypeMask(DF_FileType.CSV, bFileTypeCSV );	//search file type = "CSV"
            DF_SetFileTypeMask(DF_FileType.Exe, bFileTypeExe );
            DF_SetFileTypeMask(DF_FileType.Dll, bFileTypeDll );
        }

        public void DFReadIniFile()
        {
            // Only the startup folder is taken; it becomes the base of every Resources path and is
            // passed to the image viewer.
            ReadIni readIni1 = new ReadIni();
            sExecFolderName = Application.StartupPath;
        }

        public void DFSetTextBox(int iBoxNum, String sText)
        {
        }

        public void DF_Start_SearchOperation()
        {
            // Clears the previous listing before collecting: every array slot is reset, both
            // counts return to zero and the progress bar starts at 1 of 100.
            alBaseEntry.Clear();
            iTotalBaseEntry = 0;
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Value = 1;
	
            DF_Reset_ImageListTable();
            iFileSelectedNum = 0;
            iFileSelectedNumTM = 0;
	
            // Lists only sTopFolderFull itself; DFGetBaseDirectories does not descend into
            // subfolders.
            DFGetBaseDirectories(sTopFolderFull);
            progressBar.Value = 0;
        }

        /// <summary>
        /// Appends image files found directly in dirName to the list arrays starting at slot
        /// iFileSelectedNum, so the caller must reset the arrays and count first; a missing folder
        /// adds nothing.
        /// </summary>
        public void DFGetBaseDirectories(string dirName)
        {
            // Check for the existance of the directory
            if (!Directory.Exists(dirName))
                return;

            // Do not show DFThumbnail
            if (dirName.Contains(".dfconf") || dirName.Contains(".DFThumbnail")) {
                return;
            }
            // Do not show JALNERO-CSVFolder
            else if (dirName.Contains(".DFCSVFolder")) {
                return;
            }
            else {	//対象となるサブフォルダが存在する場合
                // Counted before the reparse check, so a linked folder is counted but not listed.
                iTotalBaseEntry++;

                //サブフォルダが存在し、シンボリック・リンクの場合は処理を行わない
                DirectoryInfo dirInfo = new DirectoryInfo(dirName);
                FileAttributes attr = dirInfo.Attributes;
                // Folders that are reparse points, such as symbolic links or junctions, are not
                // read.
                if ((attr & FileAttributes.ReparsePoint) != 0) {
                    return;
                }

                // Display order starts as the order GetFiles returns, which the file system
                // decides and is not sorted here.
                foreach (string fName in Directory.GetFiles(dirName))	//指定したフォルダのファイルを取得
                    {
                        // A file that makes the check or copy throw is skipped and the loop goes
                        // on to the next file.
                        try
                            {
                                //ファイル名判定をイメージ（bmp,jpg,tif,png,等）のマスクで行う
                                if (dataFile.DF_Check_PictureFile(fName)) {
                                    // Names containing "-DFThumbnail" are skipped so generated
                                    // thumbnails are never listed as pages.
                                    if (!fName.Contains("-DFThumbnail")) {
                                        sImageListAll[iFileSelectedNum] = fName;
                                        sImageListName[iFileSelectedNum]
                                            = System.IO.Path.GetFileName(fName);
                                        // Both index tables start as the identity, so position i
                                        // shows the i-th file found until a drag changes it.
                                        iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                        iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                                        iFileSelectedNum++;
                                    }
                                }
                            }
                        catch { }
                    }	
            }
        }	//GetBaseDirectories

        /// <summary>
        /// フォルダ名の差異だけを抽出する
        /// </summary>
        /// <param name="dName">An absolute path of folder.</param>
        /// <returns>string</returns>
        private string DF_ExtractDirNameDifference(string dName)
        {
            // Returns the part of dName after the prefix: base "C:\A" and dName "C:\A\B" give
            // "\B"; dName must start with the prefix and be at least as long, or Substring throws.
            int i1 = dName.Length - sBaseFolderName[0].Length;
            string s0 = dName.Substring(sBaseFolderName[0].Length, i1);
            return s0;
        }	//DF_ExtractDirNameDifference


        // ファイル名あるいは拡張子を抽出
        public string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
        {
            // Splits on every dot: "C:\d\a.b.jpg" gives parts "C:\d\a", "b", "jpg", so extension
            // "jpg" (no dot) and name "b"; with no dot the extension is empty and the name is the
            // whole string.
            string sExtension = "";
            char[] delimiters2 = new char[] { '.' };
            string[] sMetaData = sFullFileName.Split(delimiters2);
            int i = 0;
            foreach (string word in sMetaData) {
                sExtension = word;
                i++;
            }
            // A dot in a folder name also splits: "C:\x.y\file" gives extension "y\file".
            if (i < 2) sExtension = "";	//フルファイル名に"."が無い場合
            if (iNameOrExtension == 0) {
                if (i < 2) {
                    return sMetaData[0];
                } else {
                    return sMetaData[i - 2];
                }
            } else {
                return sExtension;
            }
        }

        //ファイル名をチェックし、画像が編集可能かをチェック
        private bool DF_FileAccessCheck(string fName, string operation)
        {
            // GetExtension returns the extension with its leading dot, or an empty string when
            // there is none, which makes the result false.
            string extension = System.IO.Path.GetExtension(fName);
            if (extension.Length > 0) {
                // Drops the dot so "report.PDF" becomes "PDF", which ToLower then matches as
                // "pdf".
                extension = extension.Remove(0,1);	//firstCharacter = ".": fName.Remove(0,1) = ".pdf"
                // "FILE" accepts documents, sheets, slides, images, text and web formats; "IMAGE"
                // accepts five picture formats; any other operation returns false.
                if (operation == "FILE") {
                    string[] imageTypeMask = new string[] { "doc", "docx", "docm", "dot", "dotx", "dotm",
                                                            "txt", "log",
                                                            "xls", "xlsx", "xlsm", "xlt", "xltx", "xltm",
                                                            "ppt", "pptx", "pptm", "pot", "potx", "potm", "pps", "ppsx", "ppsm",
                                                            "bmp", "jpg", "tif", "ico", "gif", "png", "wmf",
                                                            "rtf", "pdf", "csv", "xml",
                                                            "htm", "html", "xps", "mht", "mhtml"
                                                          };
                    for (int i = 0; i < imageTypeMask.Length; i++) {
                        if (extension.ToLower() == imageTypeMask[i]) {
                            return true;
                        }
                    }
                }
                else if (operation == "IMAGE") {
                    string[] imageTypeMask = new string[] { "bmp", "jpg", "tif", "png", "gif" };
                    for (int i = 0; i < imageTypeMask.Length; i++) {
                        if (extension.ToLower() == imageTypeMask[i]) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void DFResetBase_Clicked(object sender, System.EventArgs e)
        {
        }
	
        private void DFBackButton_Clicked(object sender, System.EventArgs e)
        {
            // The back path writes "NON" to standard output before anything else.
            System.Console.WriteLine("NON");
            // With no scan session open the form closes at once; otherwise it closes only when the
            // confirmation dialog returns true.
            if (sFinishCheck == "NONE") {
                Close( );
            } else {
                String s1 = "";
                String s2 = "";
                String s3 = "";
                // An operation other than SCAN or FAX leaves all three texts empty.
                if (sOperation == "SCAN") {
                    s1 = "「バインダー」でスキャンの整理";
                    s2 = "スキャンの整理を中断しますか？";
                    s3 = "SCAN";
                } else if(sOperation == "FAX"){
                    s1 = "「バインダー」でファックスの整理";
                    s2 = "ファックスの整理を中断しますか？";
                    s3 = "FAX";
                }
                FormDF_Message f0 = new FormDF_Message(s1, s2, s3);
                f0.ShowDialog();
                if(f0.bReturnValue) {
                    Close();
                }
            }
        }
        //定義したファイルタイプ（12種類）のマスクを設定する
        private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff)
        {
            // Each group case either writes its extensions or blanks them; Other changes nothing
            // and AllType only sets bFileTypeAll.
            switch (fileType)
                {
                case DF_FileType.Word:
                    if (OnOff) {
                        sExtensionWord1 = "doc";
                        sExtensionWord2 = "docx";
                        sExtensionWord3 = "docm";
                        sExtensionWord4 = "dot";
                        sExtensionWord5 = "dotx";
                        sExtensionWord6 = "dotm";
                        sExtensionWord7 = "txt";
                        sExtensionWord8 = "rtf";
                    } else {
                        sExtensionWord1 = "";
                        sExtensionWord2 = "";
                        sExtensionWord3 = "";
                        sExtensionWord4 = "";
                        sExtensionWord5 = "";
                        sExtensionWord6 = "";
                        sExtensionWord7 = "";
                        sExtensionWord8 = "";
                    }
                    break;
                case DF_FileType.Excel:
                    if (OnOff) {
                        sExtensionExcel1 = "xls";
                        sExtensionExcel2 = "xlsx";
                        sExtensionExcel3 = "xlsm";
                        sExtensionExcel4 = "xlt";
                        sExtensionExcel5 = "xltx";
                        sExtensionExcel6 = "xltm";
                    } else {
                        sExtensionExcel1 = "";
                        sExtensionExcel2 = "";
                        sExtensionExcel3 = "";
                        sExtensionExcel4 = "";
                        sExtensionExcel5 = "";
                        sExtensionExcel6 = "";
                    }
                    break;
                case DF_FileType.PowerPoint:
                    if (OnOff) {
                        sExtensionPP1 = "ppt";
                        sExtensionPP2 = "pptx";
                        sExtensionPP3 = "pptm";
                        sExtensionPP4 = "pot";
                        sExtensionPP5 = "potx";
                        sExtensionPP6 = "potm";
                        sExtensionPP7 = "pps";
                        sExtensionPP8 = "ppsx";
                        sExtensionPP9 = "ppsm";
                    } else {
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
                    break;
                case DF_FileType.Image:
                    if (OnOff) {
                        sExtensionImage1 = "bmp";
                        sExtensionImage2 = "jpg";
                        sExtensionImage3 = "tif";
                        sExtensionImage4 = "ico";
                        sExtensionImage5 = "gif";
                        sExtensionImage6 = "png";
                        sExtensionImage7 = "wmf";
                    } else {
                        sExtensionImage1 = "";
                        sExtensionImage2 = "";
                        sExtensionImage3 = "";
                        sExtensionImage4 = "";
                        sExtensionImage5 = "";
                        sExtensionImage6 = "";
                        sExtensionImage7 = "";
                    }
                    break;
                case DF_FileType.PDF:
                    if (OnOff) {
                        sExtensionPDF = "pdf";
                    } else {
                        sExtensionPDF = "";
                    }
                    break;
                case DF_FileType.CSV:
                    if (OnOff) {
                        sExtensionCSV = "csv";
                    } else {
                        sExtensionCSV = "";
                    }
                    break;
                case DF_FileType.HTML:
                    if (OnOff) {
                        // The HTML group also covers xml and xps files.
                        sExtensionHTML1 = "htm";
                        sExtensionHTML2 = "html";
                        sExtensionHTML3 = "xml";
                        sExtensionHTML4 = "xps";
                        sExtensionHTML5 = "mht";
                        sExtensionHTML6 = "mhtml";
                    } else {
                        sExtensionHTML1 = "";
                        sExtensionHTML2 = "";
                        sExtensionHTML3 = "";
                        sExtensionHTML4 = "";
                        sExtensionHTML5 = "";
                        sExtensionHTML6 = "";
                    }
                    break;
                case DF_FileType.Exe:
                    if (OnOff) {
                        sExtensionEXE = "exe";
                    } else {
                        sExtensionEXE = "";
                    }
                    break;
                case DF_FileType.Dll:
                    if (OnOff) {
                        sExtensionDll = "dll";
                    } else {
                        sExtensionDll = "";
                    }
                    break;
                case DF_FileType.FX:
                    if (OnOff) {
                        sExtensionFX = "xdw";
                    } else {
                        sExtensionFX = "";
                    }
                    break;
                case DF_FileType.Other:
                    if (OnOff) {
                    } else {
                    }
                    break;
                case DF_FileType.AllType:
                    if (OnOff) {
                        bFileTypeAll = true;
                    } else {
                        bFileTypeAll = false;
                    }
                    break;
                default:
                    break;
                }
        }	//end of SetFileTypeMasks

        //PictureBoxを右クリックした際のメニューを表示する
        private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on every opening, and DF_ContextMenu_ItemClicked matches items
            // by this exact text, so a changed caption must be changed in both places.
            DFContextMenuStrip.Items.Clear();	//コンテクストメニュークリア
            DFContextMenuStrip.Items.Add("拡大表示");
            // A "-" text becomes a separator in ContextMenuStrip's default item creation.
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("右９０度回転");
            DFContextMenuStrip.Items.Add("元に戻す");
            DFContextMenuStrip.Items.Add("左９０度回転");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("クリップボードにコピー");
            DFContextMenuStrip.Items.Add("印刷");	//イメージを印刷する
            DFContextMenuStrip.Items.Add("印刷 　（拡大／印刷位置調整）");	//イメージを印刷する
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("削除");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");
            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }

        //右クリック後のメニュー・クリック画面
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closes the menu first so the dialogs opened below are not hidden behind it.
            DFContextMenuStrip.Close();
            // Acts only if the image last entered or clicked still exists on disk; otherwise an
            // error message is shown.
            if (File.Exists(sSelectedImageNameFull)) {
                // ToolStripItem.ToString returns the item text, which is what the branches
                // compare.
                if(e.ClickedItem.ToString() == "拡大表示") {
                    bImageSize = true;
                    sImageSize = "SCREEN";
                    // The page's own rotation comes from its display position, recorded by the
                    // last click.
                    string imageListRotation = sImageListRotation[this.iSelectedImageIndex];
                    V5_FormDF_ImageViewer iv
                        = new V5_FormDF_ImageViewer(sSelectedImageNameFull, sExecFolderName,
                                                    sImageSize, "SCAN-SINGLE",
                                                    sRotation, sRotation180, imageListRotation,
                                                    sTopFolderRuleFull);
                    iv.ShowDialog();
                    // OCR results from the viewer replace the stored ones and are later handed to
                    // the migration form.
                    this.iOCRTextNum = iv.iOCRTextNum;
                    this.sOCRText = iv.sOCRText;
                }
                else if(e.ClickedItem.ToString() == "クリップボードにコピー") {
                    PictureBox pb = new System.Windows.Forms.PictureBox();
                    try {
                        // Any load or clipboard error is ignored.
                        pb.Image = Image.FromFile(sSelectedImageNameFull);
                        Clipboard.SetImage(pb.Image);
                    } catch {
                    }
                }
                else if(e.ClickedItem.ToString() == "名前の変更") {
                    return;
                }
                else if(e.ClickedItem.ToString() == "[JALNERO] 　説明文の編集") {
                }
                else if(e.ClickedItem.ToString() == "[JALNERO] 　インテリジェント・バインダー") {
                }
                else if(e.ClickedItem.ToString() == "名前を付けて保存") {
                    return;
                }
                else if(e.ClickedItem.ToString() == "削除") {

                    // Asks for confirmation; the delete below runs only when the dialog returns
                    // true.
                    FormDF_Message f0 = new FormDF_Message("ファイルの削除","・　ファイルの削除を実行しますか？","FILEDELETE",sSelectedImageNameFull);
                    f0.ShowDialog();
                    if (f0.bReturnValue) {	//IF文が無いと、削除完了後、もう一度メッセージが表示される
                        // The selected box gets a blank placeholder image first; if the
                        // placeholder file is missing, nothing is deleted.
                        string sNoImage = sExecFolderName + "\\Resources\\ImageWhite130x130.bmp";
                        if (File.Exists(sNoImage)) {
                            // The current image is disposed before being replaced.
                            pictureBoxSelected.Image.Dispose();
                            pictureBoxSelected.Image = Image.FromFile(sNoImage);
                            if (File.Exists(sSelectedImageNameFull)) {
                                try {
                                    // Deletes the original and its CSV and thumbnail files, then
                                    // lists the folder again and rebuilds the grid so the removed
                                    // page disappears.
                                    dataFile.DF_Delete_File(sSelectedImageNameFull);
                                    dataFile.DF_Delete_CSVThumbnailFiles(sSelectedImageNameFull);
                                    DF_Start_SearchOperation();
                                    DF_PictureBox_CreateDisplay("CREATE-DISPLAY");	//DF_Start_SearchOperation に戻る必要がある
                                } catch(Exception) {
                                }
                            }
                        }
                    }
                }
                else if(e.ClickedItem.ToString() == "右９０度回転") {
                    // Right and left turns and the reset only record the rotation for the clicked
                    // position and redraw; no image file is changed.
                    DF_Update_RotationFile("R90");
                }
                else if(e.ClickedItem.ToString() == "左９０度回転") {
                    DF_Update_RotationFile("L90");
                }
                else if(e.ClickedItem.ToString() == "前の位置にに移動") {
                    return;
                }
                else if(e.ClickedItem.ToString() == "後の位置にに移動") {
                    return;
                }
                else if(e.ClickedItem.ToString() == "元に戻す") {
                    DF_Update_RotationFile("NONE");
                }
                else if(e.ClickedItem.ToString() == "選択") {
                    return;
                }
                else if(e.ClickedItem.ToString() == "印刷") {
                    // "WITH" prints the single image with its file name; "ENLARGED" opens the size
                    // and position dialog instead of printing.
                    DF_Print_ImageFullSize(sSelectedImageNameFull, "WITH");
                }
                else if(e.ClickedItem.ToString() == "印刷 　（拡大／印刷位置調整）") {
                    DF_Print_ImageFullSize(sSelectedImageNameFull, "ENLARGED");
                }
            } else {
                FormDF_Message f0 = new FormDF_Message("ファイルエラー","・　選択されたイメージは存在しません。","MESSAGE");
                f0.ShowDialog();
            }
        }	//End of “DF_ContextMenu_ItemClicked”

        /// <summary>
        /// Runs this program in FILESTORE mode (the job of DFFStore.exe) on the selected file with
        /// /NOCOPY and reads a single line from its standard output.
        /// </summary>
        private void DF_FileStoreOperation()
        {
            string sPDFFileNameFull = sSelectedImageNameFull;
            // The store step runs this same program in FILESTORE mode as a child process.
            string sDFStoreToolFilename = sExecFolderName + "\\DF-FileSearch.exe";	//FILESTORE mode of this program

            System.Diagnostics.Process ExternalProcess = new System.Diagnostics.Process();
            ExternalProcess.StartInfo.UseShellExecute = false;
            // Standard output is redirected so the first line the child writes can be read below.
            ExternalProcess.StartInfo.RedirectStandardOutput = true;
            ExternalProcess.StartInfo.RedirectStandardInput = true;
            // The path is quoted so spaces in it survive as one argument.
            ExternalProcess.StartInfo.Arguments = "FILESTORE \"" + sPDFFileNameFull + "\" /NOCOPY";
            ExternalProcess.StartInfo.FileName = sDFStoreToolFilename;
            ExternalProcess.Start();

            // ReadLine waits until the child writes a line; that line is the target path without
            // extension, or a failure word.
            sFormDFFStoreName = ExternalProcess.StandardOutput.ReadLine();	//保存先のフルファイル名（拡張子なし）
            // FALSE and CANCEL in upper, title or lower case count as failure; any other line
            // counts as success.
            if(String.Compare(sFormDFFStoreName, "FALSE", false) == 0
               || String.Compare(sFormDFFStoreName, "False", false) == 0
               || String.Compare(sFormDFFStoreName, "false", false) == 0
               || String.Compare(sFormDFFStoreName, "CANCEL", false) == 0
               || String.Compare(sFormDFFStoreName, "Cancel", false) == 0
               || String.Compare(sFormDFFStoreName, "cancel", false) == 0) { //Dialogで　ID/NF/Cancel　をチェック
                bFormDFFSComplete = false;
            }
            else {
                bFormDFFSComplete = true;
            }

            if(bFormDFFSComplete) {
                //意味のない操作のようにも思えるが、ファイル名を保存して
                //以前の FImage_??? というテンポラリーのファイル名が続かないようにする
                string sFileExtension = Path.GetExtension(sSelectedImageNameFull);
                // Appends the source extension to the returned path: output "D:\B\doc1" for
                // "001.jpg" gives "D:\B\doc1.jpg".
                string sNewNameFull = sFormDFFStoreName + sFileExtension;
                try {
                    // Overwrites an existing file; a failed copy shows a message saying the name
                    // may be too long.
                    File.Copy(sSelectedImageNameFull, sNewNameFull, true);
                } catch {
                    FormDF_Message f0 = new FormDF_Message("コピーエラー","・　ファイル名が長すぎる可能性があります。","");
                    f0.ShowDialog();
                }
            }
        }	//DF_FileStoreOperation()
	
        //ファイル名をチェックし、画像が編集可能かをチェック
        private bool DF_FileAccessCheck(string fName)
        {
            string extension = DFGetFileExtension(fName,1);	//引数 1→拡張子を返還
            if (extension.Length > 0) {
                extension = extension.Remove(0,1);
                string[] imageTypeMask = new string[] { "bmp", "jpg", "tif", "png", "gif" };
                for (int i = 0; i < imageTypeMask.Length; i++) {
                    if (extension.ToLower() == imageTypeMask[i]) {
                        return true;
                    }
                }
            }
            return false;
        }	//DF_FileAccessCheck

        //PictureBoxのマウスイベント
        public void DF_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Finds which page the box shows by scanning pbCurrent, then reads that page's CSV
            // data into the fields through dataFile.
            PictureBox p = (PictureBox)sender;
            pictureBoxSelected = p;	//マウスが選択したボタンを識別
            sSelectedImageNameFull = "";
            for (int i = 0; i < iFileSelectedNum; i++) {
                if (p == pbCurrent[i]) {
                    // Converts the thumbnail path of that page back to its original name.
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAll[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                }
            }
            string s = "";
	
            //CSVファイルの内容を読み込む
            sCSVLineHeader = "";
            sCSVLineData = "";
            sCSVLineExplanation = "";
            sCSVFileNameFull = "";

            // dataFile fills its CSV fields, which are copied out in the next lines.
            dataFile.DFCheckCSVFile(sSelectedImageNameFull, false, sSearchOption);
            sCSVLineData = dataFile.CSV.sCSVLineData;
            sCSVLineExplanation = dataFile.CSV.sCSVLineExplanation;
            sCSVFileNameFull = dataFile.sCSVFileNameFull;
            sCSVExist = dataFile.CSV.sCSVExist;
            // The tooltip is shown with an empty text at the stored point.
            pbTp.Show(s, p, pMousePoint);
        }

        public void DF_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            pbTp.Hide(p);
        }

        public void DF_PictureBox_ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics g = e.Graphics;
            try
                {
                    // Draws the tip text in brown with a 5-pixel inset inside a fixed 1000 by 800
                    // area, after the standard background and border.
                    Font font = new Font("MS Gothic", 10, FontStyle.Regular);
                    e.DrawBackground();
                    e.DrawBorder();
                    RectangleF rf = new RectangleF(5, 5, 1000, 800);
                    string str = e.ToolTipText;
                    e.Graphics.DrawString(str, font, Brushes.Brown, rf);
                }
            finally
                {
                    if (g != null)
                        g.Dispose();
                }
        }	//DF_PictureBox_ToolTip_Draw

        //ボタンがクリックされた
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // One handler for all buttons; the branch is chosen by comparing the sender with each
            // button field.
            Button b = (Button)sender;
            labelMessage.Text = "";
            bool PictureOk = true;
            if (b == buttonSlideShow)
                {
                    // Builds the packed list of checked pages first; the viewer gets that list and
                    // its count.
                    DF_Create_SelecedFileList();
                    // The check is on the listed page count, not on how many pages are checked.
                    if (iFileSelectedNum > 0) {

                        //スライドショウ
                        V5_FormDF_ImageViewer sl
                            = new V5_FormDF_ImageViewer(sImageListSelected, iImageListIndex, iImageSelectedNum, "Fax", sImageListRotation, "", sRotation);
                        sl.ShowDialog();
                    }
                }
            else if (b == buttonPrint)
                {
                    if (iFileSelectedNum > 0) {
                        DialogResult PrintResult = DFPrintDialog.ShowDialog();
                        if (PrintResult == DialogResult.OK) {
                            iPrintPage = 0;
                            iPrintImageIndex = 0;
                            // Eight pages fit on one sheet; with 17 pages this gives 2, and
                            // DF_Print_Image keeps printing while the page count is below 3, so
                            // three sheets cover slots 0 to 23.
                            iPrintPageMax = iFileSelectedNum / 8;
                            DFPrintPreviewDialog.ClientSize = new Size(iPictureBoxNumMax, 600);
                            DFPrintPreviewDialog.Location = new Point(50, 50);
                            DFPrintPreviewDialog.ShowDialog();
                        }
                    }
                }
            else if (b == buttonScanStart) {
                // New file numbers continue from the current page count: with 3 pages the next
                // scan is saved as "003.jpg".
                picnumber = iFileSelectedNum;
                iPictures = iFileSelectedNum;

                // The form is disabled and added as a message filter once, so the TWAIN window's
                // messages reach PreFilterMessage.
                if (!msgfilter) {
                    this.Enabled = false; //Set Disable to activate MsgFilter to fire TWAIN window
                    msgfilter = true;
                    Application.AddMessageFilter(this);
                }

                try
                {
                    // The scanner-settings box is forced on by the constructors, so Acquire(1) is
                    // the call normally made.
                    if (checkBoxScannerUI.Checked) {
                        PictureOk = tw.Acquire(1);	//表示なし
                    } else {
                        PictureOk = tw.Acquire(0);	//表示あり
                    }
                }
                catch
                {
                    // A missing or failed source counts as a failed scan.
                    PictureOk = false;
                }

                if (!PictureOk) {
                    // On failure the message filter is removed and the form is re-enabled.
                    EndingScan();
                    return;
                } else {
                    // Marks the session open so the back handler asks before closing.
                    sFinishCheck = "SCANNING";
                    buttonScanStart.Text = "次のページをスキャン";
                }
            }
            else if (b == buttonScanSave) {
                picnumber = iFileSelectedNum;
                iPictures = iFileSelectedNum;
                buttonScanStart.Text = "スキャンの開始";
                buttonScannerSelect.Enabled=true;
                checkBoxScannerUI.Enabled=true;

                if (iFileSelectedNum > 0)
                {
                    // Existing boxes are disposed before the migration form opens; errors from
                    // boxes already gone are ignored.
                    for (int i = 0; i < iPictureDisplayed; i++) {
                        try { pb[i].Dispose(); pbCurrent[i].Dispose(); } catch {}
                    }

                    // The migration form gets the originals, rotations, paper size, orientation,
                    // OCR text, display order and selection flags.
                    V4_FormDF_MigrationDirect2 imageMigration
                        = new V4_FormDF_MigrationDirect2(sImageListAll, sImageListRotation, iFileSelectedNum, sDFScanFolder,
                                                         dPaperSizeX, dPaperSizeY,
                                                         sRotation, sRotation180,
                                                         iOCRTextNum, sOCRText,
                                                         iImageListIndexTM, bImageListSelectedTM,
                                                         sOperation, sSaveFormat);
                    if (sOperation == "SCAN") {
                        imageMigration.Text = "「バインダー」でスキャンの整理";
                    } else {
                        imageMigration.Text = "「バインダー」でファックスの整理";
                    }
                    imageMigration.ShowDialog();
                    // After the dialog every page is set back to the default selection.
                    for (int i = 0; i < iFileSelectedNum; i++) {
                        bImageListSelectedTM[i] = bCheckBox;
                    }
                    // The grid is rebuilt only when the migration form reports that it processed
                    // the pages.
                    if (imageMigration.sPDFProcess == "Instruction" || imageMigration.sPDFProcess == "Binder") {
                        DF_Update_ImageArea();
                    }
                    sFinishCheck = "NONE";
                    for (int i = 0; i < iFileSelectedNum; i++) {
                        sImageListAll[i] = "";
                    }
                }
            }
            else if (b == buttonSaveWithName) {
                if (iFileSelectedNum > 0) {
                    picnumber = iFileSelectedNum;
                    iPictures = iFileSelectedNum;
                    buttonScanStart.Text = "スキャンの開始";
                    buttonScannerSelect.Enabled = true;
                    checkBoxScannerUI.Enabled = true;
                    string sPDFFileNameFull = "";

                    // The chosen name is kept but its extension is replaced: "D:\out\report.txt"
                    // becomes "D:\out\report.pdf".
                    SaveFileDialog dialog = new SaveFileDialog();
                    DialogResult dialogResult = dialog.ShowDialog();
                    if (dialogResult == DialogResult.OK) {
                        // The session is marked closed as soon as OK is pressed.
                        sFinishCheck = "NONE";
                        string sFolder = System.IO.Path.GetDirectoryName(dialog.FileName);
                        if (dialog.FileName.Length > 0) {
                            sPDFFileNameFull = sFolder + "\\" + System.IO.Path.GetFileNameWithoutExtension(dialog.FileName) + ".pdf";

                            V4_FormDF_MigrationDirect2 imageMigration = new V4_FormDF_MigrationDirect2();
                            // A fresh migration form is used only to build the PDF from the pages
                            // in display order with their selection flags.
                            imageMigration.DF_ScanStation_CreatePDF("WINDOWS", sImageListAll, iFileSelectedNum,
                                                                    sImageListRotation, sPDFFileNameFull, "",
                                                                    dPaperSizeX, dPaperSizeY, sRotation, sRotation180, sDFScanFolder,
                                                                    iImageListIndexTM, bImageListSelectedTM);
                            DF_Update_ImageArea();
                            groupBoxRotation.Visible = false;
                        }
                    }
                }
            }
            else if (b == buttonScannerSelect) {
                try
                {
                    // Errors from the source, including when it was never created, are ignored.
                    tw.Select();
                }
                catch
                {
                }
            }
            else if (b == buttonEmpty) {
                FormDF_Message f0 = new FormDF_Message("スキャンページの削除","・　今までのスキャンしたページを削除しますか？","SCAN-EMPTY");
                f0.ShowDialog();
                // Only after confirmation are all files in the scan folder and its thumbnails
                // deleted and the grid rebuilt.
                if (f0.bReturnValue){
                    DF_ScanStation_CleanScanFolder(sDFScanFolder);
                    DF_Update_ImageArea();
                }
            }
            else if (b == buttonStart) {
            }
            else if (b == buttonNewFolder) {
                // Lets the user pick a folder, stores it under the fax setting, then shows its
                // images.
                if (DF_SpecifyTargetFolder("FAX")) {
                    DF_Display_Folder(sTargetFolderName);
                }
            }
            else if (b == buttonBack) {
                // The back button is wired to this handler, so it closes without the confirmation
                // in DFBackButton_Clicked.
                Close();
            }
        }	//DF_Button_Clicked

        private void DF_Rotate_Image(PictureBox pictureBox, string rotation)
        {
            // Size is read before rotating, so these are the dimensions of the unrotated image.
            int pictureWidth = pictureBox.Image.Width;
            int pictureHeight = pictureBox.Image.Height;
            if (rotation == "R90") {
                try
                    {
                        // RotateFlip changes the image in place; the box is then sized so its long
                        // side is iPictureSize.
                        pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        // A 100 wide by 200 high image becomes 200 by 100, so the box becomes 175
                        // wide and 175*100/200 = 87 high (integer division).
                        if(pictureHeight >= pictureWidth) {
                            pictureBox.Width = iPictureSize;
                            pictureBox.Height = pictureBox.Width * pictureWidth/pictureHeight;
                        } else {
                            pictureBox.Height = iPictureSize;
                            pictureBox.Width = pictureBox.Height * pictureHeight/pictureWidth;
                        }
                        pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        // In update mode an existing R90 or L90 tag is removed from the CSV line,
                        // and only when neither is present is a new tag appended.
                        if (sCSVUpdateMode == "UPDATE") {
                            if (sCSVLineData.Contains("[Rotation]=R90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=R90,","");
                            } else if (sCSVLineData.Contains("[Rotation]=L90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=L90,","");
                            } else {
                                sCSVLineData = sCSVLineData + "[Rotation]=R90,";
                            }
                            DF_Update_RotationFile("R90");
                            sCSVUpdateMode = "NONE";
                        }
                    }catch{}
            }
            else if (rotation == "L90") {
                try
                    {
                        // Rotate270 is a quarter turn to the left.
                        pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        if(pictureHeight >= pictureWidth) {
                            pictureBox.Width = iPictureSize;
                            pictureBox.Height = pictureBox.Width * pictureWidth/pictureHeight;
                        } else {
                            pictureBox.Height = iPictureSize;
                            pictureBox.Width = pictureBox.Height * pictureHeight/pictureWidth;
                        }
                        pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                        if(sCSVUpdateMode == "UPDATE") {
                            if (sCSVLineData.Contains("[Rotation]=R90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=R90,","");
                            } else if (sCSVLineData.Contains("[Rotation]=L90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=L90,","");
                            } else {
                                sCSVLineData = sCSVLineData + "[Rotation]=L90,";
                            }
                            DF_Update_RotationFile("L90");
                            sCSVUpdateMode = "NONE";
                        }
                    }catch{}
            }
            else if(rotation == "NONE") {
                try
                    {
                        // RotateNoneFlipNone leaves the image as it is; only the box size and CSV
                        // tag change.
                        pictureBox.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                        if(pictureHeight >= pictureWidth) {
                            pictureBox.Height = iPictureSize;
                            pictureBox.Width = pictureBox.Height * pictureHeight/pictureWidth;
                        } else {
                            pictureBox.Width = iPictureSize;
                            pictureBox.Height = pictureBox.Width * pictureWidth/pictureHeight;
                        }
                        pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        if (sCSVUpdateMode == "UPDATE") {
                            if(sCSVLineData.Contains("[Rotation]=R90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=R90,","");
                            } else if (sCSVLineData.Contains("[Rotation]=L90")) {
                                sCSVLineData = sCSVLineData.Replace("[Rotation]=L90,","");
                            }
                            DF_Update_RotationFile("NONE");
                            sCSVUpdateMode = "NONE";
                        }
                    }catch{}
            }
        }	//DFRotateImage

        public void DF_Update_RotationFile(string rotation)
        {
            // Only the in-memory rotation for the clicked display position changes; the grid is
            // redrawn without regenerating thumbnails.
            sImageListRotation[iSelectedImageIndex] = rotation;
            DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
        }
	
        //イメージリストを初期化する
        public void DF_Reset_ImageListTable()
        {
            // Clears names and CSV text and points every index at the last slot; that slot is
            // reset to an empty path, so looking up an unused position gives "" and File.Exists is
            // false.
            for (int i=0; i < iImageNumMax; i++) {
                sImageListAll[i] = "";
                sImageListName[i] = "";
                sImageListDate[i] = "";
                sImageListCSVData[i] = "";
                sImageListCSVExplanation[i] = "";
                iImageListIndex[i] = iImageNumMax - 1;	//999が存在しない可能性
                iImageListIndexOrg[i] = iImageNumMax - 1;	//999が存在しない可能性
                sImageListSort[i] = "";
            }
        }	//end of DF_Reset_ImageListTable()

        //8ページ毎に１枚の紙に印刷する機能
        private void DF_Print_Image(object sender, PrintPageEventArgs e)
        {
            // Both logo files are loaded from Resources for every printed sheet; Image.FromFile
            // throws if either is missing.
            string iconDir = System.Windows.Forms.Application.StartupPath;
            string dfLogo = iconDir + "\\Resources\\DFLogo.bmp";
            string dfLogo6 = iconDir + "\\Resources\\PlazaLogo-6.bmp";

            Image img = Image.FromFile(dfLogo);
            Image img6 = Image.FromFile(dfLogo6);
            int iImageW = 250;
            int iImageH = iPictureSize;

            //横の位置
            int lcLeft1 = 30;
            int lcLeft2 = 430;
            //ファイル名の縦の位置
            int lcFileName1 = 50;
            int lcFileName2 = 310;
            int lcFileName3 = 570;
            int lcFileName4 = 830;
            //イメージの縦の位置
            int lcImage1 = 70;
            int lcImage2 = 330;
            int lcImage3 = 590;
            int lcImage4 = 850;
            //
            int fileNameLength = 350;
            int fileNameHeight = 30;
            //
            e.Graphics.DrawString("インテリジェント・バインダー", new Font("MS Pゴシック", 10), Brushes.Green, 70, 20);
            int iSourceWidth, iSourceHeight, iDestWidth, iDestHeight;
            //ロゴのサイズ
            iSourceWidth = img.Width;
            iSourceHeight = img.Height;

            //出力サイズを定める
            iDestWidth  = 100; //アイコンのサイズを横幅で定める
            // Logo height follows its aspect ratio for a width of 100.
            iDestHeight = iDestWidth * iSourceHeight / iSourceWidth;

            e.Graphics.DrawImage(img, new Rectangle(680, 10, iDestWidth, iDestHeight), 0,0,img.Width,img.Height, GraphicsUnit.Pixel);

            iSourceWidth = img6.Width;
            iSourceHeight = img6.Height;

            //出力サイズを定める
            iDestWidth  = 32; //アイコンのサイズを横幅で定める
            iDestHeight = iDestWidth * iSourceHeight / iSourceWidth;

            e.Graphics.DrawImage(img6, new Rectangle(30, 10, iDestWidth, iDestHeight), 0,0,img6.Width,img6.Height, GraphicsUnit.Pixel);

            int iWidthCurrent = 0;
            int iHeightCurrent = 0;
            string imageFileNameFull = "";
            Rectangle rStringRect;

            //1・左上
            iSourceWidth  = iImageW;	//250
            iSourceHeight = iImageH;	//175
            // iImageListIndex follows drags, so the sheet shows pages in display order; a missing
            // file leaves its cell blank.
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft1, lcFileName1, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft1, lcImage1, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //2・左
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 2]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft1, lcFileName2, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft1, lcImage2, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //3・左
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 4]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft1, lcFileName3, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft1, lcImage3, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //4・左下
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 6]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft1, lcFileName4, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft1, lcImage4, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //5・右上
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 1]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft2, lcFileName1, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft2, lcImage1, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //6・右
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 3]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft2, lcFileName2, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft2, lcImage2, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //7・右
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 5]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft2, lcFileName3, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft2, lcImage3, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            //8・右下
            imageFileNameFull = sImageListAll[iImageListIndex[iPrintImageIndex + 7]];
            if (File.Exists(imageFileNameFull)) {
                Image image = Image.FromFile(imageFileNameFull);
                iWidthCurrent = image.Width;
                iHeightCurrent = image.Height;
                iSourceWidth = iImageW;
                iSourceHeight = iSourceWidth * iHeightCurrent / iWidthCurrent;
                if (iSourceHeight > iImageH) {
                    iSourceHeight = iImageH;
                    iSourceWidth = iSourceHeight * iWidthCurrent /iHeightCurrent;
                }
                rStringRect = new Rectangle(lcLeft2, lcFileName4, fileNameLength, fileNameHeight);	//ファイル名のDisplay
                e.Graphics.DrawImage(image, new Rectangle(lcLeft2, lcImage4, iSourceWidth, iSourceHeight), 0,0,image.Width,image.Height, GraphicsUnit.Pixel);
                e.Graphics.DrawString(System.IO.Path.GetFileName(imageFileNameFull), new Font("MS Pゴシック", 8), Brushes.Green, rStringRect);
            }

            // Moves on to the next eight pages; the print continues while the sheet count stays
            // below iPrintPageMax + 1.
            iPrintPage = iPrintPage + 1;
            iPrintImageIndex = iPrintImageIndex + 8;
            e.HasMorePages = iPrintPage < iPrintPageMax + 1;
        }	//end of DF_Print_Image(

        //サムネールを作成し、表示する
        public void DF_PictureBox_CreateDisplay(string operation)
        {
            // Only "CREATE-DISPLAY" with pages present writes thumbnails and lists again;
            // "DISPLAY-ONLY" goes straight to the layout.
            if (iFileSelectedNum > 0 && operation == "CREATE-DISPLAY") {
                progressBar.Minimum = 0;
                progressBar.Maximum = iFileSelectedNum + 1;
                progressBar.Value = 1;

                string top = System.IO.Path.GetDirectoryName(sImageListAll[0]);
                // The thumbnail folder is created next to the first listed image.
                dataFile.DF_DFFolder_Create("THUMBNAIL", top);
                for (int i = 0; i < iFileSelectedNum; i++) {
                    string tbFileName = dataFile.DF_Convert_FileName(sImageListAll[i], "THUMBNAIL");
                    //Image バリデーション
                    if (dataFile.DF_Check_PictureFile(sImageListAll[i]) && !sImageListAll[i].Contains("-DFThumbnail")
                        && !File.Exists(tbFileName)) {
                        System.IO.FileStream fs = null;
                        try
                            {
                                //pictureBox.ImageLocation = imageFileNameFull じゃメモリ食いすぎる
                                fs = new System.IO.FileStream(sImageListAll[i], System.IO.FileMode.Open, System.IO.FileAccess.Read);

                                System.Drawing.Image img = System.Drawing.Image.FromStream(fs, false, false);
                                Bitmap bmp;
                                int width, height;
                                // A 1000 by 1400 image gives width 175, height 125, and
                                // DF_CalculateThumbSize(125, 175) returns 125 by 175; a 1400 by
                                // 1000 image gives 175 by 125.
                                if (img.Height >= img.Width) {
                                    width = iPictureBoxWidth;
                                    height = (iPictureBoxWidth * img.Width) / img.Height;
                                } else {
                                    height = iPictureBoxWidth;
                                    width = (iPictureBoxWidth * img.Height) / img.Width;
                                }

                                Size size = DF_CalculateThumbSize(height, width);
                                bmp = new Bitmap(size.Width, size.Height);
                                using(Graphics gr = Graphics.FromImage(bmp)) {
                                    gr.DrawImage(img, 0, 0, size.Width, size.Height);
                                }
                                bmp.Save(tbFileName);

                                fs.Close();
                                bmp.Dispose();
                                bmp = null;
                                img.Dispose();
                                img = null;
                            }
                        catch (Exception)
                            {
                            }
                        finally
                            {
                                if (fs != null)
                                    fs.Close();
                            }
                    }	//end of "thumbnailFile
                    // DoEvents lets the progress bar repaint during a long run.
                    progressBar.Value += 1;
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }	//for (int i = 0; i < iFileSelectedNum (sImageListAll.Count)..
                // Lists the folder again, which also resets every index table to the identity.
                DF_Start_SearchOperation();	//サムネールのファイル名も iFileSelectedNum に入るので。。
            }

            // Layout starts from the top-left; boxes start at y 35 and checkboxes at y 10.
            ptStart = new Point(10,35);	//x, y
            pt = new Point(10,35);	//x, y

            ptLStart = new Point(10,10);	//x, y
            ptL = new Point(10,10);	//x, y
            int pictureAdd = 0;		//サムネールとして実際に Add できたもの
            int lineCount = 0;		//行内のイメージの位置

            // Removes the previous boxes from the panel before adding new ones.
            splitContainer.Panel2.Controls.Clear();
            // Must follow the listing so the TM arrays match the current pages; it copies
            // iImageListIndex, which drags keep in step, so the order survives a redraw.
            DF_Copy_ImageListAll_ToTM();	//DF_Start_SearchOperation の直後
            for(int i = 0; i < iFileSelectedNumTM; i++) {
                //JPG、BMPのマスクがかかったファイルをパクどり
                if (dataFile.DF_Check_PictureFile(sImageListAllTM[iImageListIndexTM[i]])
                    && sImageListAllTM[iImageListIndexTM[i]].Contains("-DFThumbnail"))
                    {
                        lb[pictureAdd] = new Label();

                        pb[pictureAdd] = new PictureBox();
                        lb[pictureAdd].Width = iPictureBoxWidth;
                        pb[pictureAdd].Width = iPictureBoxWidth;
                        pb[pictureAdd].Height = iPictureBoxHeight;

                        cb[pictureAdd] = new CheckBox();
                        cb[pictureAdd].Width = iPictureBoxWidth;
                        cb[pictureAdd].Checked = bCheckBox;
                        pb[pictureAdd].ImageLocation = sImageListAllTM[iImageListIndexTM[i]];
                        try
                            {
                                pb[pictureAdd].Load();
                                // The label is the thumbnail name without "-DFThumbnail", ".bmp"
                                // and "-jpg": "001-jpg-DFThumbnail.bmp" shows as "001".
                                string s = sImageListNameTM[iImageListIndexTM[i]].Replace("-DFThumbnail","");
                                s = s.Replace(".bmp","");
                                if(s.Contains("-jpg")) s = s.Replace("-jpg","");
                                cb[pictureAdd].Text = s;
                                
                                int imageGravityWidth = pb[pictureAdd].Image.Width;
                                int imageGravityHeight = pb[pictureAdd].Image.Height;
                                int pictureWidth = pb[pictureAdd].Image.Width;
                                int pictureHeight = pb[pictureAdd].Image.Height;
                                sImageRotation = sRotation;
                                pb[pictureAdd].SizeMode = PictureBoxSizeMode.Normal;
                                pb[pictureAdd].Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                // Landscape turns every thumbnail a quarter right, then applies
                                // the page's own R90 or L90 on top; the gravity sizes track the
                                // resulting shape.
                                if(sImageRotation == "LANDSCAPE") {
                                    imageGravityHeight = pb[pictureAdd].Image.Width;
                                    imageGravityWidth = pb[pictureAdd].Image.Height;
                                    pictureHeight = imageGravityHeight;
                                    pictureWidth = imageGravityWidth;

                                    pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);

                                    if (sImageListRotation[i] != null && sImageListRotation[i].Length > 0) {
                                        imageGravityHeight = pb[pictureAdd].Image.Height;
                                        imageGravityWidth = pb[pictureAdd].Image.Height * pictureHeight/pictureWidth;
                                        if (sImageListRotation[i] == "R90") {
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        } else if (sImageListRotation[i] == "L90") {
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        } else {
                                            imageGravityHeight = pb[pictureAdd].Image.Width;
                                            imageGravityWidth = pb[pictureAdd].Image.Height;
                                            pictureHeight = imageGravityHeight;
                                            pictureWidth = imageGravityWidth;
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        }
                                    }
                                }
                                else if (sImageRotation == "PORTRATE") {
                                    imageGravityHeight = pb[pictureAdd].Image.Height;
                                    imageGravityWidth = pb[pictureAdd].Image.Width;
                                    pictureHeight = imageGravityHeight;
                                    pictureWidth = imageGravityWidth;

                                    pb[pictureAdd].Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);

                                    if (sImageListRotation[i] != null && sImageListRotation[i].Length > 0) {
                                        imageGravityHeight = pb[pictureAdd].Image.Width * pictureWidth/pictureHeight;
                                        imageGravityWidth = pb[pictureAdd].Image.Width;
                                        if (sImageListRotation[i] == "R90") {
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        }
                                        else if (sImageListRotation[i] == "L90") {
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        } else {
                                            imageGravityHeight = pb[pictureAdd].Image.Height;
                                            imageGravityWidth = pb[pictureAdd].Image.Width;
                                            pictureHeight = imageGravityHeight;
                                            pictureWidth = imageGravityWidth;
                                            pb[pictureAdd].Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                                        }
                                    }
                                }
                                // The 180-degree turn is applied last, after orientation and
                                // per-page rotation.
                                if (sRotation180 == "180") {
                                    pb[pictureAdd].Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                int wid = pb[pictureAdd].Width;
                                int hgt = pb[pictureAdd].Height;
                                // Fits the box into its square keeping the ratio: gravity 125 wide
                                // by 175 high gives height 175 and width 175*125/175 = 125.
                                if (imageGravityHeight >= imageGravityWidth) {
                                    pb[pictureAdd].Height = hgt;
                                    pb[pictureAdd].Width = hgt * imageGravityWidth/imageGravityHeight;
                                } else {
                                    pb[pictureAdd].Width = wid;
                                    pb[pictureAdd].Height = wid * imageGravityHeight/imageGravityWidth;
                                }

                                pb[pictureAdd].SizeMode = PictureBoxSizeMode.StretchImage;

                                //最初の行だけpb[pictureAdd].Location.Yを設定する
                                if (lineCount < iLineNumMax){
                                    if (lineCount == 0) {
                                        pt.X = pt.X;
                                        pb[pictureAdd].Location = pt;
                                        ptL.X = ptL.X;
                                        cb[pictureAdd].Location = ptL;
                                    } else {
                                        pt.X = pt.X + iPictureBoxWidth + 10;
                                        pb[pictureAdd].Location = pt;
                                        ptL.X = ptL.X + iPictureBoxWidth + 10;
                                        cb[pictureAdd].Location = ptL;
                                    }
                                    lineCount++;
                                } else {
                                    //次の行はLocation.Yをｙ方向にずらす
                                    pt.X = ptStart.X;
                                    pt.Y = pt.Y + iPictureBoxHeight + 40;
                                    pb[pictureAdd].Location = pt;
                                    ptL.X = ptLStart.X;
                                    ptL.Y = ptL.Y + iPictureBoxHeight + 40;
                                    cb[pictureAdd].Location = ptL;
                                    lineCount = 1;
                                }

                                // Handlers are attached to each newly created box, which is what
                                // makes click, drag and double-click work.
                                pb[pictureAdd].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);	//単クリック
                                pb[pictureAdd].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);	//ダブルクリック
                                pb[pictureAdd].MouseDown += new MouseEventHandler(DF_PictureBox_MouseDown);	//ピクチャーボックス移動
                                pb[pictureAdd].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);	//ピクチャーボックス移動
                                pb[pictureAdd].MouseUp += new MouseEventHandler(DF_PictureBox_MouseUp);	//ピクチャーボックス移動
                                cb[pictureAdd].MouseClick += new MouseEventHandler(DF_CheckBoxLabel_Clicked);

                                pb[pictureAdd].ContextMenuStrip = DFContextMenuStrip;

                                splitContainer.Panel2.Controls.Add(pb[pictureAdd]);
                                // Child index follows creation order, which sets the stacking
                                // order of the boxes.
                                splitContainer.Panel2.Controls.SetChildIndex(this.pb[pictureAdd], pictureAdd);
                                splitContainer.Panel2.Controls.Add(cb[pictureAdd]);
                                splitContainer.Panel2.Controls.SetChildIndex(this.cb[pictureAdd], pictureAdd);
                                pb[pictureAdd].Enabled = true;
                                //クラス変数へのコピー
                                pbCurrent[pictureAdd] = pb[pictureAdd];
                                lbCurrent[pictureAdd] = lb[pictureAdd];
                                pictureAdd++;
                            }
                        catch
                            {
                            }
                    }
            }	//for i
            iPictureDisplayed = pictureAdd;
            progressBar.Value = 0;
            // Restores the scroll position saved before the rebuild, clamped to the panel's range.
            DF_ScrollBar_Reset(iScrollBarShiftV, iScrollBarShiftH);
        }	//DF_PictureBox_CreateDisplay

        public void DF_PictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            pictureBoxSelected = p;	//マウスが選択したボタンを識別
            sSelectedImageNameFull = "";
            iSelectedImageIndex = 0;
            // If no box matches, the name stays empty and the position stays 0; the last match
            // wins.
            for(int i = 0; i < iFileSelectedNum; i++) {
                if(p == pbCurrent[i]) {
                    sSelectedImageNameFull = sImageListAll[iImageListIndexTM[i]];
                    iSelectedImageIndex = i;
                }
            }
        }	//DF_PictureBox_MouseClick

        public void DF_PictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            pictureBoxSelected = p;	//マウスが選択したボタンを識別
            sSelectedImageNameFull = "";
            iSelectedImageIndex = 0;
            for(int i = 0; i < iFileSelectedNum; i++) {
                if(p == pbCurrent[i]) {
                    sSelectedImageNameFull = sImageListAll[iImageListIndexTM[i]];
                    iSelectedImageIndex = i;
                }
            }
            // A double click opens the viewer for that page, or shows an error when the file is
            // gone.
            if (File.Exists(sSelectedImageNameFull))
                {
                    bImageSize = true;
                    sImageSize = "SCREEN";
                    string imageListRotation = sImageListRotation[this.iSelectedImageIndex];
                    V5_FormDF_ImageViewer iv
                        = new V5_FormDF_ImageViewer(sSelectedImageNameFull, sExecFolderName,
                                                    sImageSize, "SCAN-SINGLE",
                                                    sRotation, sRotation180, imageListRotation,
                                                    sTopFolderRuleFull);
                    iv.ShowDialog();
                    this.iOCRTextNum = iv.iOCRTextNum;
                    this.sOCRText = iv.sOCRText;
                }
            else
                {
                    FormDF_Message f0 = new FormDF_Message("ファイルエラー","・　選択されたイメージは存在しません。","MESSAGE");
                    f0.ShowDialog();
                }
        }	//DF_PictureBox_MouseDoubleClick

        private void DF_FormSize_Changed(object sender, System.EventArgs e)
        {
            Form f = (Form)sender;
            // The first call only records the baseline; later calls store the current size and
            // then move the baseline to it.
            if (sFormSizeInitialCheck == "START") {
                iFormWidthInitial = f.Width;
                iFormHeightInitial = f.Height;
                sFormSizeInitialCheck = "NONE";
            } else {
                iFormWidthCurrent = f.Width;
                iFormHeightCurrent = f.Height;
                sFormSizeChanged = "CHANGED";
                iFormWidthInitial = iFormWidthCurrent;
                iFormHeightInitial = iFormHeightCurrent;
            }
        }

        public void DF_FormSize_Adjust(int fmHeight)
        {
            Button[] buttonTemp = new Button[3] { buttonPrint, buttonSlideShow, buttonBack };
            ProgressBar[] progressTemp = new ProgressBar[1] {  progressBar };
            // Width change since the baseline, added to the container's width.
            int diffWidth = iFormWidthCurrent - iFormWidthInitial;

            splitContainer.Width = splitContainer.Width + diffWidth;

            // Saves the panel's scroll offsets for the location mapping.
            iScrollBarShiftH = splitContainer.Panel2.HorizontalScroll.Value;
            iScrollBarShiftV = splitContainer.Panel2.VerticalScroll.Value;
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            try
                {
                    // The TWAIN wrapper decides whether this message belongs to the source; Not
                    // returns false so the form handles it normally.
                    TwainCommand cmd = tw.PassMessage(ref m);
                    if (cmd == TwainCommand.Not)
                        return false;
                    switch (cmd)
                        {
                        // Closing the source UI, with or without success, ends the scan and closes
                        // the source.
                        case TwainCommand.CloseRequest:
                            {
                                EndingScan();
                                tw.CloseSrc();
                                break;
                            }
                        case TwainCommand.CloseOk:
                            {
                                EndingScan();
                                tw.CloseSrc();
                                break;
                            }
                        case TwainCommand.TransferReady:
                            {
                                // The transferred pages come back as DIB handles; the scan is
                                // ended and the source closed before they are saved.
                                ArrayList pics = tw.TransferPictures();
                                EndingScan();
                                tw.CloseSrc();
                                picnumber++;
                                String s = "";
                                for(int i = 0; i < pics.Count; i++) {
                                    //ファイル番号は３桁で表す
                                    if(		iPictures < 10)	s = "00" + iPictures.ToString();
                                    else if(iPictures < 100)	s = "0" + iPictures.ToString();
                                    else		s = iPictures.ToString();
                                    string tmpFilename = sSavePath + "\\" + s + ".jpg";
                                    // If that name exists, "-1" is added, as in "007-1.jpg".
                                    if(File.Exists(tmpFilename))	{
                                        tmpFilename = sSavePath + "\\" + s + "-1.jpg";
                                    }
                                    IntPtr p = (System.IntPtr) pics[i];
                                    try
                                        {
                                            PictUtil.SaveDibAs(p, tmpFilename);
                                        }
                                    catch(Exception) {
                                    }
                                    iPictures++;
                                }
                                // The paper size reported by the source replaces the current one.
                                dPaperSizeX = tw.dPaperSizeX;
                                dPaperSizeY = tw.dPaperSizeY;
				
                                DF_Update_ImageArea();
                                // New pages follow the old ones: with 3 pages before and 2
                                // transferred, iPictures is 5, so slots from 3 up to the new count
                                // get the current selection.
                                for (int i = iPictures - pics.Count; i < iFileSelectedNum; i++) bImageListSelectedTM[i] = bCheckBox;	//新しいページも表示どおり選択
				
                                // Writes the paper size to the folder's session CSV so a later
                                // opening can read it back.
                                dataFile.DF_ScanStation_ReadWrite_TempCSVFile("WRITE", sDFScanFolder, dPaperSizeX, dPaperSizeY);
                                break;
                            }
                        case TwainCommand.DeviceEvent:
                            {
                                break;
                            }
                        default:
                            break;
                        }	//switch (cmd)
                }
            catch
                {
                }
            return true;
        }

        private void EndingScan()
        {
            // Does nothing when no filter is registered, so calling it twice is harmless.
            if (msgfilter) {
                Application.RemoveMessageFilter(this);
                msgfilter = false;
                this.Enabled = true;
                Activate();
            }
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
                {
                    tw.Select();
                }
            catch
                {
                }
        }

        private void btnScan_Click(object sender, System.EventArgs e)
        {
        }

        //チェックボタンがクリックされた
        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            string rotationBefore = sRotation;
            string rotation180Before = sRotation180;
            // The two orientation boxes behave as a pair: checking one unchecks the other, and
            // every per-page rotation is cleared.
            if (cb == checkBoxRotationPortrate) {
                sRotation = "PORTRATE";
                checkBoxRotationLandscape.Checked = false;
                checkBoxRotationPortrate.Checked = true;
                for (int i = 0; i < iImageNumMax; i++) {
                    sImageListRotation[i] = "";
                }
            }
            else if (cb == checkBoxRotationLandscape) {
                sRotation = "LANDSCAPE";
                checkBoxRotationLandscape.Checked = true;
                checkBoxRotationPortrate.Checked = false;
                for (int i = 0; i < iImageNumMax; i++) {
                    sImageListRotation[i] = "";
                }
            }
            else if (cb == checkBoxRotation180) {
                // Toggling 180 also clears every per-page rotation.
                for (int i = 0; i < iImageNumMax; i++) {
                    sImageListRotation[i] = "";
                }
                if (cb.Checked) {
                    sRotation180 = "180";
                } else {
                    sRotation180 = "NONE";
                }
            }
            else if (cb == checkBoxSelectAll) {
                // Select all and select none set every listed page and redraw so the new boxes
                // take the state from bCheckBox.
                checkBoxSelectAll.Checked = true;
                checkBoxSelectNO.Checked = false;
                bCheckBox = true;
                for (int i=0; i < iFileSelectedNum; i++) {
                    bImageListSelectedTM[i] = bCheckBox;
                }
                DF_PictureBox_CreateDisplay("DISPLAY-ONLY");

            }
            else if (cb == checkBoxSelectNO) {
                checkBoxSelectAll.Checked = false;
                checkBoxSelectNO.Checked = true;
                bCheckBox = false;
                for (int i=0; i < iFileSelectedNum; i++) {
                    bImageListSelectedTM[i] = bCheckBox;
                }
                DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
            }
            else if (cb == checkBoxSavePDF) {
                // Save-format boxes only switch sSaveFormat and the two check states.
                DF_PDForJPG("PDF");
            }
            else if (cb == checkBoxSaveJPG) {
                DF_PDForJPG("JPG");
            }
            // A redraw follows only when the orientation or 180 setting actually changed.
            if (rotationBefore != sRotation || rotation180Before != sRotation180) {
                DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
            }
        }	//DF_CheckBox_Clicked

        public void DF_Update_ImageArea()
        {
            // The scan folder becomes the folder to list, then the listing and thumbnail rebuild
            // run in that order.
            sTopFolderFull = sDFScanFolder;
            DF_Start_SearchOperation();
            groupBoxRotation.Visible = true;	//スキャン画像の上下を自動認識するまでメリットの無いボタン
            DF_PictureBox_CreateDisplay("CREATE-DISPLAY");
        }

        //一時取り込みファイルをDelete
        public void DF_ScanStation_CleanScanFolder(String topScanFolderFull)
        {
            if (Directory.Exists(topScanFolderFull)) {
                //「スキャン・ファイルから」はパクリ取込ファイルのみを削除すればよい
                try {
                    // Files are taken from sDFScanFolder, which is the folder callers pass; every
                    // file there is deleted, not only images.
                    foreach(string filex in Directory.GetFiles(sDFScanFolder)) {
                        dataFile.DF_Delete_File(filex);
                    }
                } catch {
                }
                string path2 = topScanFolderFull + @"\.DFThumbnail";
                if (Directory.Exists(path2)) {
                    // The boxes are disposed before the thumbnail files are deleted.
                    for (int i = 0; i < this.iPictureDisplayed; i++) {
                        try { pb[i].Dispose(); pbCurrent[i].Dispose(); } catch {}
                    }
                    try {
                        foreach(string filex in Directory.GetFiles(path2)) {
                            try {
                                dataFile.DF_Delete_File(filex);
                            }
                            catch (Exception) {
                            }
                        }
                    } catch {
                    }
                }
            }
        }	//DF_ScanStation_CleanScanFolder

        public void DF_Check_DFTempFolder(string folderName)
        {
            // Creates the folder if it is missing; if that fails a message is shown and the caller
            // continues.
            if (!Directory.Exists(folderName)) {
                try {
                    Directory.CreateDirectory(folderName);
                } catch {
                    MessageBox.Show("[JALNERO] " + folderName + " を作成する権限がありません。");
                }
            }
        }

        private void DF_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Brings the box to the front so it is drawn over the others while dragged.
            p.BringToFront();

            pictureBoxSelected = p;
            // Start position comes from the box location plus the scroll offset, with the
            // picture-box row geometry.
            this.iPictureBoxNumSelected = DF_PictureBox_IdentifyLocation("PICTURE-BOX",
                                                                         (pictureBoxSelected.Location.X + iScrollBarShiftH),
                                                                         (pictureBoxSelected.Location.Y + iScrollBarShiftV));
            this.iPictureBoxNumTarget = this.iPictureBoxNumSelected;

            // The start location in unscrolled coordinates, used to put the box back if no reorder
            // happens.
            this.iPictureBoxLocationSelectedX = pictureBoxSelected.Location.X + iScrollBarShiftH;
            this.iPictureBoxLocationSelectedY = pictureBoxSelected.Location.Y + iScrollBarShiftV;
            //
            if (e.Button == MouseButtons.Left)
                szOrigin = new Size(e.X, e.Y);
        }


        private void DF_PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) {
                // The box follows the cursor in panel coordinates, minus the grab offset.
                pictureBoxSelected.Location = Point.Subtract(splitContainer.Panel2.PointToClient(Cursor.Position), szOrigin);
            }
        }
	
        private void DF_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            int X, Y;
            X = pictureBoxSelected.Location.X + iScrollBarShiftH;
            Y = pictureBoxSelected.Location.Y + iScrollBarShiftV;
            // The drop position uses the target mapping, whose geometry differs from the start
            // mapping.
            this.iPictureBoxNumTarget = DF_PictureBox_IdentifyLocationTarget(X, Y);
	
            if (this.iPictureBoxNumSelected != this.iPictureBoxNumTarget) {
                szOrigin = Size.Empty;
                Cursor.Clip = Rectangle.Empty;
                // Only the display order changes here; the grid is redrawn, checkboxes are
                // re-synced and the saved scroll offsets are zeroed.
                DF_PictureBox_ReOrder_Images();	//sImageListAll[iFileSelectedNum];　と　iImageListIndexTM[iFileSelectedNumTM]　の順番のみ更新
                DF_PictureBox_CreateDisplay("DISPLAY-ONLY");
                DF_CheckBoxLabel_DisplayStatus();
                iScrollBarShiftH = 0;
                iScrollBarShiftV = 0;
            } else {
                // When the drop maps to the same position, the box goes back to where it started.
                Point pLocation = new Point();	//ドラッグ操作されなかった場合に元の位置に戻す		
                pLocation.X = this.iPictureBoxLocationSelectedX - iScrollBarShiftH;
                pLocation.Y = this.iPictureBoxLocationSelectedY - iScrollBarShiftV;
                pictureBoxSelected.Location = pLocation;
            }
        }

        private void DF_PictureBox_ReOrder_Images()
        {
            int i1 = 0;
            int i2 = 0;
            string s1 = "";
            if (this.iPictureBoxNumSelected != this.iPictureBoxNumTarget) {
                // Display order, print order and rotation of the dragged page are saved, then the
                // pages in between shift by one.
                i1 = this.iImageListIndexTM[this.iPictureBoxNumSelected];
                i2 = this.iImageListIndex[this.iPictureBoxNumSelected];
                s1 = this.sImageListRotation[this.iPictureBoxNumSelected];
                // Forward: with order a b c d e, moving position 1 to target 4 gives a c d b e,
                // the page landing just before the target.
                if (this.iPictureBoxNumSelected < this.iPictureBoxNumTarget) {	////前→後
                    for (int i = this.iPictureBoxNumSelected; i < this.iPictureBoxNumTarget; i++) {
                        this.iImageListIndexTM[i] =  this.iImageListIndexTM[i+1];
                        this.iImageListIndex[i] =  this.iImageListIndex[i+1];
                        this.sImageListRotation[i] =  this.sImageListRotation[i+1];
                    }
                    this.iImageListIndexTM[this.iPictureBoxNumTarget - 1] = i1;
                    this.iImageListIndex[this.iPictureBoxNumTarget - 1] = i2;
                    this.sImageListRotation[this.iPictureBoxNumTarget - 1] = s1;
                }
                else {	//後→前
                    for (int i = this.iPictureBoxNumSelected; i > this.iPictureBoxNumTarget; i--) {
                        this.iImageListIndexTM[i] =  this.iImageListIndexTM[i-1];
                        this.iImageListIndex[i] =  this.iImageListIndex[i-1];
                        this.sImageListRotation[i] =  this.sImageListRotation[i-1];
                    }
                    this.iImageListIndexTM[this.iPictureBoxNumTarget] = i1;
                    this.iImageListIndex[this.iPictureBoxNumTarget] = i2;
                    this.sImageListRotation[this.iPictureBoxNumTarget] = s1;
                }
            }		
        }

        //PictureBoxの領域を分類
        public int DF_PictureBox_IdentifyLocation(string operation, int X, int Y)
        {
            int j = 0;
            // Columns are 185 wide: X below 195 is column 0, X 195 to 379 column 1, up to column 4
            // below 935; X at or past 935 leaves column 0 in the top row.
            int pbWidthHalf = iPictureBoxWidth + 10;	//イメージボックスの横幅＋α
            int pbHeightHalf = 215;	//イメージボックスの縦（高さ）＋α
            int topMargine = 0;
            int pbLines = iPictureDisplayed / iLineNumMax + 1;
            // Boxes use a top band of 250 and checkboxes 215: a box at y 250 is row 1, so at x 10
            // it maps to position 5.
            if (operation == "PICTURE-BOX") {
                topMargine = 250;	//イメージボックスの上の余白
            } else {
                topMargine = 215;	//イメージボックスの上の余白
            }
            if(Y < topMargine) {
                for(int i = 0; i < iLineNumMax; i++) {
                    if(X < 195) {
                        j = 0;
                        break;
                    } else if(X < 195 + i*pbWidthHalf) {
                        j = i;
                        break;
                    }
                }
            } else {
                bool breakFlg = false;
                for (int iLine = 0; iLine < pbLines; iLine++) {
                    // Rows below the top band are 215 high; the first row whose bottom is below Y
                    // gives position row*5 + column.
                    if(Y < topMargine + iLine * pbHeightHalf) {	//次のラインの頂点位置を積み上げる
                        for (int i = 0; i < iLineNumMax; i++) {
                            if(X < 195) {
                                j = iLine * iLineNumMax;
                                breakFlg = true;
                                break;
                            } else if(X < 195 + i*pbWidthHalf) {
                                j = iLine * iLineNumMax + i;
                                breakFlg = true;
                                break;
                            }
                        }
                    }
                    if(breakFlg) break;
                }
            }
            return j;
        }	//DF_PictureBox_IdentifyLocation
	
        public int DF_PictureBox_IdentifyLocationTarget(int X, int Y)
        {
            // Drop mapping uses a 15-pixel left margin and six column bands: X 200 in the top row
            // gives position 2.
            int j = 0;
            int pbWidthHalf = 185;	//イメージボックスの横幅＋α
            int pbHeightHalf = 215;	//イメージボックスの縦（高さ）＋α
            int topMargine = 15;//イメージボックスの左の余白
            int pbLines = iPictureDisplayed / iLineNumMax + 1;
            if(Y < pbHeightHalf) {
                for(int i = 0; i < iLineNumMax + 1; i++) {
                    if(X < topMargine) {
                        j = 0;
                        break;
                    } else if(X < topMargine + i*pbWidthHalf) {
                        j = i;
                        break;
                    }
                }
            } else {
                bool breakFlg = false;
                for (int iLine = 0; iLine < pbLines; iLine++) {
                    if(Y < pbHeightHalf + iLine*pbHeightHalf) {	//次のラインの頂点位置を積み上げる
                        for (int i = 0; i < iLineNumMax + 1; i++) {
                            if(X < topMargine) {
                                j = iLine * iLineNumMax;
                                breakFlg = true;
                                break;
                            } else if(X < topMargine + i*pbWidthHalf) {
                                j = iLine * iLineNumMax + i;
                                breakFlg = true;
                                break;
                            }
                        }
                    }
                    if(breakFlg) break;
                }
            }
            // Positions past the end are clamped to the page count, so with 5 pages a forward drop
            // far to the right lands the page last.
            if(j > iFileSelectedNumTM) j = iFileSelectedNumTM;	//表示している最後のファイルにまとめて移動させる（最高点がiFileSelectedNumTM）
            return j;
        }	//DF_PictureBox_IdentifyLocationTarget

        private void DF_ScrollBar_Moved(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            int iValue = 0;

            iValue = e.NewValue;
            // Stores the new horizontal or vertical offset according to the scroll direction.
            if((int)e.ScrollOrientation == (int)ScrollOrientation.HorizontalScroll) {
                iScrollBarShiftH = iValue;
            } else {
                iScrollBarShiftV = iValue;
            }
        }

        private void DF_Panel2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        //チェックボックスの選択状態を、対応するイメージに記録する
        private void DF_CheckBoxLabel_Clicked(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // Reads the panel's scroll offsets directly, since the scroll event may not have run.
            iScrollBarShiftH = splitContainer.Panel2.HorizontalScroll.Value;	//DF_ScrollBar_Moved
            iScrollBarShiftV = splitContainer.Panel2.VerticalScroll.Value;	//DF_ScrollBar_Moved
            int X, Y, j;
            X = cb.Location.X + iScrollBarShiftH;
            Y = cb.Location.Y + iScrollBarShiftV;
            // Maps the checkbox location to a display position and stores the state under that
            // position's discovery slot.
            j = DF_PictureBox_IdentifyLocation("CHECK-BOX", X, Y);
            bImageListSelectedTM[iImageListIndexTM[j]] = cb.Checked;
        }

        //End DF_CheckBoxLabel_Clicked

        public void DF_CheckBoxLabel_DisplayStatus()
        {
            // Each box shows the flag of the page at its position, so checks follow pages after a
            // drag.
            for (int i = 0; i < iFileSelectedNumTM; i++) {
                cb[i].Checked = bImageListSelectedTM[iImageListIndexTM[i]];
            }
        }

        private Size DF_CalculateThumbSize(int w, int h)
        {
            // The long side becomes 175 and the other is rounded up: rate 1.4 gives 175 by
            // ceil(125.0) = 125, rate 0.714 gives 125 by 175.
            double rate = (double)w/h;
            Size size = new Size();
            if(rate > 1) {
                size = new Size(iPictureSize, (int)Math.Ceiling(175/rate));
            } else {
                size = new Size((int)Math.Ceiling(175*rate), iPictureSize);	//ceil:切り上げ
            }
            return size;
        }

        public void DF_ScrollBar_Reset(int valueV, int valueH)
        {
            // Values are clamped to the scroll range, because setting Value outside Minimum to
            // Maximum throws.
            splitContainer.Panel2.VerticalScroll.Value = Math.Max(splitContainer.Panel2.VerticalScroll.Minimum, Math.Min(valueV, splitContainer.Panel2.VerticalScroll.Maximum));	//DF_ScrollBar_Moved
            splitContainer.Panel2.HorizontalScroll.Value = Math.Max(splitContainer.Panel2.HorizontalScroll.Minimum, Math.Min(valueH, splitContainer.Panel2.HorizontalScroll.Maximum));	//DF_ScrollBar_Moved
        }

        #region  DF_Print_ImageFull

        private void DF_Print_ImageFull(object sender, PrintPageEventArgs e)
        {
            // Prints one image using the orientation, paper size and factors captured earlier by
            // DF_Print_ImageFullSize.
            dataFile.DF_Print_ImageFull(e, sPrintImageFullSizeNameFull, bPrintOrientation,
                                        dPageSizeFactorW, dPageSizeFactorH,
                                        iPageSizeActualW, iPageSizeActualH, sFileNameWITH);
        }	//DF_Print_ImageFull

        #endregion

        #region    DF_Print_ImageFullSize
        //PictureBoxを右クリックした際の個別印刷
        public void DF_Print_ImageFullSize(string imageNameFull, string operation)
        {
            sPrintImageFullSizeNameFull = "";
            sPrintImageFullSizeNameFull = imageNameFull;
            // The enlarged path only shows the size dialog and keeps its page settings for later
            // prints; it does not print.
            if(operation == "ENLARGED") {
                if (File.Exists(imageNameFull)) {
                    FormDF_Print_SizeAdjust printSize
                        = new FormDF_Print_SizeAdjust(imageNameFull, psPageSetting);
                    if (printSize.sCancel == "NONE") {
                        printSize.ShowDialog();
                        psPageSetting = printSize.psPageSetting;
                    }
                }
            } else {
                if (File.Exists(imageNameFull)) {
                    if(operation == "WITH") {
                        sFileNameWITH = "WITH";
                    } else {
                        sFileNameWITH = "WITHOUT";
                    }
                    // Both dialogs are pointed at the single-image document with the stored page
                    // settings.
                    DFPrintDialog.Document = DFPrintDocumentFull;
                    DFPrintDialog.Document.DefaultPageSettings = psPageSetting;
                    DFPrintPreviewDialog.Document = DFPrintDocumentFull;
                    DFPrintPreviewDialog.Document.DefaultPageSettings = psPageSetting;
                    DialogResult PrintResult = DFPrintDialog.ShowDialog();
                    // Settings are read after the dialog closes, whatever was chosen.
                    bPrintOrientation = DFPrintDocumentFull.DefaultPageSettings.Landscape;
                    psPaperSize = DFPrintDocumentFull.DefaultPageSettings.PaperSize;
                    iPageSizeActualW = psPaperSize.Width;
                    iPageSizeActualH = psPaperSize.Height;
                    // Factors are relative to 850 by 1100: a paper of 827 by 1169 gives 0.973 and
                    // 1.063.
                    dPageSizeFactorW = (double)psPaperSize.Width / 850;
                    dPageSizeFactorH = (double)psPaperSize.Height / 1100;

                    if (PrintResult == DialogResult.OK) {
                        try
                            {
                                psPageSetting = DFPrintDialog.Document.DefaultPageSettings;
                                // The preview is sized to the paper dimensions and placed at
                                // 50,50.
                                DFPrintPreviewDialog.ClientSize = new Size(iPageSizeActualW, iPageSizeActualH);
                                DFPrintPreviewDialog.Location = new Point(iOCRTextNumMax, iOCRTextNumMax);
                                DFPrintPreviewDialog.PrintPreviewControl.BackColor = Color.White;

                                DialogResult PrintPreviewOk = DFPrintPreviewDialog.ShowDialog();
                                if (PrintPreviewOk == DialogResult.OK) {
                                    // Printing happens only after the preview returns OK; errors
                                    // are ignored.
                                    DFPrintDialog.Document.Print();
                                }
                            }catch(Exception) {
                            }
                    }
                }
            }
        }	//DF_Print_ImageFullSize
        #endregion

        public void DF_Copy_ImageListAll_ToTM()
        {
            // Rebuilds the TM arrays from the current listing; the count ends equal to
            // iFileSelectedNum.
            iFileSelectedNumTM = 0;
            for (int i=0; i < iFileSelectedNum; i++) {
                //サムネールのファイル名
                string sThumbnailFileNameOldFull = dataFile.DF_Convert_FileName(sImageListAll[i], "THUMBNAIL");
                sImageListAllTM[iFileSelectedNumTM] = sThumbnailFileNameOldFull;
                sImageListNameTM[iFileSelectedNumTM] = sImageListName[i];
                iImageListIndexTM[iFileSelectedNumTM] = iImageListIndex[i];
                iFileSelectedNumTM++;
            }
        }

        public bool DF_SpecifyTargetFolder(string operation)
        {
            ReadIni rd = new ReadIni();
            //整理する場所を特定する
            bool breturn = false;
            string rString = "";
            string sDescription = "";
            if (operation == "SCAN") {
                // Setting 205 is the scan folder and 203 the fax folder; the stored path
                // preselects the dialog.
                rString = rd.ReadInitFile(205);
                sDescription = "スキャンしたファイルの一時保存場所を選択してください。";
            } else if (operation == "FAX") {
                rString = rd.ReadInitFile(203);
                sDescription = "受信ファックスの保存場所を選択してください。";
            }
            DFFolderBrowserDialog.Description = sDescription;
            // The dialog hides the new-folder button.
            DFFolderBrowserDialog.ShowNewFolderButton = false;	//読み取り専用にする
            if(rString.Length > 0) {
                DFFolderBrowserDialog.SelectedPath = rString;
            }
            DialogResult result = DFFolderBrowserDialog.ShowDialog();
            // The chosen folder is stored back and true returned; cancelling returns false and
            // changes nothing.
            if (result == DialogResult.OK) {
                sTargetFolderName = DFFolderBrowserDialog.SelectedPath;
                if (operation == "SCAN") {
                    rString = rd.ReadInitFile(205,"UPDATE", sTargetFolderName);	//ScanFileの一時保存場所
                } else {
                    rString = rd.ReadInitFile(203,"UPDATE", sTargetFolderName);	//受信ファックスの保存場所
                }
                breturn = true;
            }
            return breturn;
        }	//end of DF_SpecifyTargetFolder

        //単独実行の場合、あるいはdfコントロールで実行
        public void DF_Start_ScanStation(string operation, string folderName)
        {
            // The operation argument is not used; the mode is always set to scan, completing the
            // setup skipped by the one-argument constructor.
            sOperation = "SCAN";	//スキャンしたファイルを取り込む場合を想定

            DFPrintDialog.PrinterSettings = new PrinterSettings();
	
            try
                {
                    tw = new Twain();
                    tw.Init(this.Handle);	//see Twain.cs module
                }
            catch(Exception)
                {
                    if (sOperation == "SCAN") {
                        MessageBox.Show("[JALNERO] TWAINドライバーの読み込みに失敗しました。" +
                                        "\r\n\r\n読み込みはできませんが、すでに読み込んだ文書の「スキャンの整理」は続行できます。");
                    }
                }
	
            sSavePath = folderName;
            sDFScanFolder = folderName;
            labelScanFolder.Text = sDFScanFolder;
            DF_Check_DFTempFolder(folderName);

            buttonPrint.Visible = false;
            buttonSlideShow.Visible = true;
	
            checkBoxScannerUI.Checked = true;
            checkBoxScannerUI.Visible = false;
       
            sRotation = "PORTRATE";	//デフォルト設定
            checkBoxRotationPortrate.Checked = true;
            groupBoxRotation.Visible = false;
	
            labelMessage.Text = "";
	
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
	
            //iniファイルから参照ファイルの優先順位と、シートの名前を読み込む
            DFReadIniFile();
            FormDF_SetFileTypeMasks();
	
            String s1 = "";
            String s2 = "";
            if (sOperation == "SCAN") {
                s1 = "スキャンを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
            } else if(sOperation == "FAX"){
                labelFileFolder.Text = "・　受信したファックスの保存場所";
                buttonEmpty.Text = "受信したファックスを空にする";
                groupBoxScan.Visible = false;
	    
                s1 = "ファックスを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
            }
            FormDF_Message f0 = new FormDF_Message(s1, "・　サムネールを作成中です・・・", s2);
            // Here the progress message form is shown while the listing runs and closed
            // afterwards.
            f0.Show();
            DF_Update_ImageArea();
	
            if (iFileSelectedNum > 0) {
                groupBoxRotation.Visible = true;
                sFinishCheck = "SCANNING";
                string s = dataFile.DF_ScanStation_ReadWrite_TempCSVFile("READ", sDFScanFolder, dPaperSizeX, dPaperSizeY);
	 
                if (s.Length > 0) {
                    char[] delimiters2 = new char[] { ',' };
                    try {
                        string[] sPaperSize2 = s.Split(delimiters2);
                        if (sPaperSize2[0].Length > 0) {
                            dPaperSizeX = Convert.ToDouble(sPaperSize2[0]);
                        }
                        if (sPaperSize2[1].Length > 0) {
                            dPaperSizeY = Convert.ToDouble(sPaperSize2[1]);
                        }
                    } catch {
                    }
                } else {
                    dPaperSizeX = 210;
                    dPaperSizeY = 297;
                }

                for (int i=0; i < iFileSelectedNum; i++) {
                    bImageListSelectedTM[i] = bCheckBox;	//全てを選択
                }
            } else {
                groupBoxRotation.Visible = false;
            }
            f0.Close();
	
            checkBoxSelectAll.Checked = true;
            checkBoxSelectNO.Checked = false;
        }
	
        //スキャンしたファイル情報を呼び出し元へ送る
        private void DF_SendBack_ScannedData()
        {
            // Writes the result to standard output in a fixed line order: tag, page count, paths,
            // rotations, scan folder, paper X and Y, orientation, 180 setting, OCR count and
            // lines, display order, selection flags and save format.
            System.Console.WriteLine("Binder");
            //0.iFileSelectedNum 		//int	ファイルの数
            string s0 = iFileSelectedNum.ToString();
            System.Console.WriteLine(s0);
            //1.sImageListAll[iFileSelectedNum] 	//string[]	　対象ファイルの一覧表
            for (int i=0; i < iFileSelectedNum; i++) {
                System.Console.WriteLine(sImageListAll[i]);
            }
            //2.sImageListRotation[iFileSelectedNum]	//string[]	個別ファイルの右９０、左９０の回転
            for (int i=0; i < iFileSelectedNum; i++) {
                System.Console.WriteLine(sImageListRotation[i]);
            }
            //3.sDFScanFolder		//string	一時保存場所
            System.Console.WriteLine(sDFScanFolder);
            //4.dPaperSizeX		//double	用紙サイズ
            string s4 = dPaperSizeX.ToString();
            System.Console.WriteLine(s4);
            //5.dPaperSizeY		//double	用紙サイズ
            string s5 = dPaperSizeY.ToString();
            System.Console.WriteLine(s5);
            //6.sRotation		//string	０度か、９０度ローテートの情報
            System.Console.WriteLine(sRotation);
            //7.sRotation180		//string	上記と加算する１８０度ローテートの情報
            System.Console.WriteLine(sRotation180);
            //8.iOCRTextNum		//int	ＯＣＲデータ数
            string s8 = iOCRTextNum.ToString();
            System.Console.WriteLine(s8);
            //9.sOCRText[i]		//string[]	ＯＣＲデータ
            for (int i=0; i < iOCRTextNum; i++) {
                System.Console.WriteLine(sOCRText[i]);
            }
            //10.iImageListIndexTM[iFileSelectedNum]//int[]	表示順
            for (int i=0; i < iFileSelectedNum; i++) {
                string s = iImageListIndexTM[i].ToString();
                System.Console.WriteLine(s);
            }
            //11.bImageListSelectedTM[iFileSelectedNum] 	//bool[]	対象ファイルのON/OFF
            for (int i=0; i < iFileSelectedNum; i++) {
                string s = bImageListSelectedTM[i].ToString();
                System.Console.WriteLine(s);
            }
            System.Console.WriteLine(sSaveFormat);	//file
            // Closes the form once everything is written.
            Close();
        }

        //スキャンしたファイル情報を呼び出し元へ送る（Windowsで保存）
        private void DF_SendBack_ScannedData_Windows()
        {
            // Same layout with the "Windows" tag, but the PDF file name comes where the scan
            // folder was, the folder follows the 180 setting, and no OCR lines or save format are
            // written.
            System.Console.WriteLine("Windows");
            //0.iFileSelectedNum 		//int	ファイルの数
            string s0 = iFileSelectedNum.ToString();
            System.Console.WriteLine(s0);
            //1.sImageListAll[iFileSelectedNum] 	//string[]	　対象ファイルの一覧表
            for (int i=0; i < iFileSelectedNum; i++) {
                System.Console.WriteLine(sImageListAll[i]);
            }
            //2.sImageListRotation[iFileSelectedNum]	//string[]	個別ファイルの右９０、左９０の回転
            for (int i=0; i < iFileSelectedNum; i++) {
                System.Console.WriteLine(sImageListRotation[i]);
            }
            //3.sFileNamePDF		//string	保存するファイル名
            System.Console.WriteLine(sFileNamePDF);
            //4.dPaperSizeX		//double	用紙サイズ
            string s4 = dPaperSizeX.ToString();
            System.Console.WriteLine(s4);
            //5.dPaperSizeY		//double	用紙サイズ
            string s5 = dPaperSizeY.ToString();
            System.Console.WriteLine(s5);
            //6.sRotation		//string	０度か、９０度ローテートの情報
            System.Console.WriteLine(sRotation);
            //7.sRotation180		//string	上記と加算する１８０度ローテートの情報
            System.Console.WriteLine(sRotation180);
            //8.sDFScanFolder		//string	一時保存場所
            System.Console.WriteLine(sDFScanFolder);
            //10.iImageListIndexTM[iFileSelectedNum]//int[]	表示順
            for (int i=0; i < iFileSelectedNum; i++) {
                string s = iImageListIndexTM[i].ToString();
                System.Console.WriteLine(s);
            }
            //11.bImageListSelectedTM[iFileSelectedNum] 	//bool[]	対象ファイルのON/OFF
            for (int i=0; i < iFileSelectedNum; i++) {
                string s = bImageListSelectedTM[i].ToString();
                System.Console.WriteLine(s);
            }
            Close();
        }
	

        private void FormSize_Changed(object sender, System.EventArgs e)
        {
            Form f = (Form)sender;
            iFormWidthCurrent = f.Width;
            iFormHeightCurrent = f.Height;

            // The container grows by the change since the last activation: if the form widens by
            // 100, a 987-wide container becomes 1087.
            splitContainer.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
            splitContainer.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;
        }
        private void Form_Activated(object sender, System.EventArgs e)
        {
            Form f = (Form)sender;
            // Each activation records the current form and container sizes as the new baseline.
            iFormWidthInitial = f.Width;		//DF_FormSize_Changed
            iFormHeightInitial = f.Height;	//DF_FormSize_Changed
            iContainerWidthInitial = splitContainer.Width;
            iContainerHeightInitial = splitContainer.Height;
        }

        //選択したフォルダのイメージを表示する
        private void DF_Display_Folder(string folderName)
        {
            // Sets up the chosen folder like the constructor and lists its images; the mode is
            // left as it was.
            DFPrintDialog.PrinterSettings = new PrinterSettings();
	
            sSavePath = folderName;
            sDFScanFolder = folderName;
            labelScanFolder.Text = sDFScanFolder;
            DF_Check_DFTempFolder(folderName);

            buttonPrint.Visible = false;
            buttonSlideShow.Visible = true;
	
            checkBoxScannerUI.Checked = true;
            checkBoxScannerUI.Visible = false;
       
            sRotation = "PORTRATE";	//デフォルト設定
            checkBoxRotationPortrate.Checked = true;
            groupBoxRotation.Visible = false;
	
            labelMessage.Text = "";
	
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
	
            //iniファイルから参照ファイルの優先順位と、シートの名前を読み込む
            DFReadIniFile();
            FormDF_SetFileTypeMasks();
	
            String s1 = "";
            String s2 = "";
            if (sOperation == "SCAN") {
                s1 = "スキャンを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
	 
                // The TWAIN source is initialised again only in scan mode.
                try
                    {
                        tw = new Twain();
                        tw.Init(this.Handle);	//see Twain.cs module
                    }
                catch(Exception)
                    {
                        if (sOperation == "SCAN") {
                            MessageBox.Show("[JALNERO] TWAINドライバーの読み込みに失敗しました。" +
                                            "\r\n\r\n読み込みはできませんが、すでに読み込んだ文書の「スキャンの整理」は続行できます。");
                        }
                    }
            } else if(sOperation == "FAX"){
                labelFileFolder.Text = "・　受信したファックスの保存場所";
                buttonEmpty.Text = "受信したファックスを空にする";
                groupBoxScan.Visible = false;
	    
                s1 = "ファックスを「バインダー」に整理";
                s2 = "SCAN-THUMBNAIL";
            }
            FormDF_Message f0 = new FormDF_Message(s1, "・　サムネールを作成中です・・・", s2);
            DF_Update_ImageArea();
	
            if (iFileSelectedNum > 0) {
                groupBoxRotation.Visible = true;
                sFinishCheck = "SCANNING";

                string s = dataFile.DF_ScanStation_ReadWrite_TempCSVFile("READ", sDFScanFolder, dPaperSizeX, dPaperSizeY);
                if(s.Length > 0) {
                    char[] delimiters2 = new char[] {','};
                    try {
                        string[] sPaperSize2 = s.Split(delimiters2);
                        if(sPaperSize2[0].Length > 0) {
                            dPaperSizeX = Convert.ToDouble(sPaperSize2[0]);
                        }
                        if(sPaperSize2[1].Length > 0) {
                            dPaperSizeY = Convert.ToDouble(sPaperSize2[1]);
                        }

                    }catch {
                    }
                } else {
                    dPaperSizeX = 210;
                    dPaperSizeY = 297;
                }

                for (int i=0; i < iFileSelectedNum; i++) {
                    bImageListSelectedTM[i] = bCheckBox;	//全てを選択
                }
            } else {
                groupBoxRotation.Visible = false;
            }
            f0.Close();
	
            checkBoxSelectAll.Checked = true;
            checkBoxSelectNO.Checked = false;
        }	//DF_Display_Folder

        //保存形式のチェックボックスの操作
        private void DF_PDForJPG(string saveFormat)
        {
            // Any value other than "PDF" or "JPG" changes nothing.
            if (saveFormat == "PDF") {
                sSaveFormat = saveFormat;
                checkBoxSavePDF.Checked = true;
                checkBoxSaveJPG.Checked = false;
            }
            else if (saveFormat == "JPG") {
                sSaveFormat = saveFormat;
                checkBoxSavePDF.Checked = false;
                checkBoxSaveJPG.Checked = true;
            }
        }

        //選択　＝＞　出力・印刷・スライドショーで使う
        private void DF_Create_SelecedFileList()
        {
            iImageSelectedNum = 0;
            // Clears all slots, then packs the paths of checked pages in discovery-slot order,
            // counting them in iImageSelectedNum.
            for(int i = 0; i < iImageNumMax; i++) {
                sImageListSelected[i] = "";
            }
            for(int i = 0; i < iImageNumMax; i++) {
                if (bImageListSelectedTM[i]) {
                    sImageListSelected[iImageSelectedNum++] = sImageListAll[i];
                }
            }		
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components when called from Dispose.
            if (disposing)
                {
                    if (components != null)
                        {
                            components.Dispose();
                        }
                }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelScanFolder;
        private System.Windows.Forms.Label labelFileFolder;
        private System.Windows.Forms.Button buttonEmpty;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        /// <summary>
        /// Wired to DF_Button_Clicked, not to DFBackButton_Clicked.
        /// </summary>
        private System.Windows.Forms.Button buttonBack;
        /// <summary>
        /// Panel2 scrolls automatically and holds the thumbnail grid; its scroll events go to
        /// DF_ScrollBar_Moved.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Button buttonSlideShow;
        private System.Windows.Forms.CheckBox checkBoxSelectNO;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
        private System.Windows.Forms.GroupBox groupBoxRotation;
        private System.Windows.Forms.CheckBox checkBoxRotation180;
        private System.Windows.Forms.CheckBox checkBoxRotationPortrate;
        private System.Windows.Forms.CheckBox checkBoxRotationLandscape;
        private System.Windows.Forms.GroupBox groupBoxScan;
        /// <summary>
        /// Has no click handler; its Checked state is only read when a scan starts.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxScannerUI;
        private System.Windows.Forms.Button buttonScannerSelect;
        private System.Windows.Forms.Button buttonScanStart;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonScanSave;
        private System.Windows.Forms.Button buttonSaveWithName;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        /// <summary>
        /// By default this dialog uses DFPrintDocument; DF_Print_ImageFullSize points it at
        /// DFPrintDocumentFull instead.
        /// </summary>
        private System.Windows.Forms.PrintDialog DFPrintDialog;
        /// <summary>
        /// Its PrintPage handler is DF_Print_Image, which draws eight pages per sheet.
        /// </summary>
        private System.Drawing.Printing.PrintDocument DFPrintDocument;
        private System.Windows.Forms.SaveFileDialog DFSaveFileDialog;
        /// <summary>
        /// Opening rebuilds the items and ItemClicked runs the chosen action; every thumbnail box
        /// gets this menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.PrintPreviewDialog DFPrintPreviewDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTree;
        /// <summary>
        /// Hidden in the designer, and its branch in DF_Button_Clicked does nothing.
        /// </summary>
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.GroupBox groupBoxSaveWindows;
        private System.Windows.Forms.CheckBox checkBoxSaveJPG;
        private System.Windows.Forms.CheckBox checkBoxSavePDF;
        private System.Windows.Forms.Button buttonNewFolder;
        private System.Windows.Forms.Label label1;
    
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDF_ScanStation));
            this.labelScanFolder = new System.Windows.Forms.Label();
            this.labelFileFolder = new System.Windows.Forms.Label();
            this.buttonEmpty = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonSlideShow = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBoxSaveWindows = new System.Windows.Forms.GroupBox();
            this.buttonSaveWithName = new System.Windows.Forms.Button();
            this.groupBoxRotation = new System.Windows.Forms.GroupBox();
            this.checkBoxRotation180 = new System.Windows.Forms.CheckBox();
            this.checkBoxRotationPortrate = new System.Windows.Forms.CheckBox();
            this.checkBoxRotationLandscape = new System.Windows.Forms.CheckBox();
            this.groupBoxScan = new System.Windows.Forms.GroupBox();
            this.checkBoxScannerUI = new System.Windows.Forms.CheckBox();
            this.buttonScannerSelect = new System.Windows.Forms.Button();
            this.buttonScanStart = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxSaveJPG = new System.Windows.Forms.CheckBox();
            this.checkBoxSavePDF = new System.Windows.Forms.CheckBox();
            this.buttonScanSave = new System.Windows.Forms.Button();
            this.checkBoxSelectNO = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.DFPrintDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
            this.DFPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBoxSaveWindows.SuspendLayout();
            this.groupBoxRotation.SuspendLayout();
            this.groupBoxScan.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelScanFolder
            // 
            this.labelScanFolder.AutoSize = true;
            this.labelScanFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelScanFolder.ForeColor = System.Drawing.Color.Navy;
            this.labelScanFolder.Location = new System.Drawing.Point(13, 32);
            this.labelScanFolder.MaximumSize = new System.Drawing.Size(800, 0);
            this.labelScanFolder.Name = "labelScanFolder";
            this.labelScanFolder.Size = new System.Drawing.Size(13, 14);
            this.labelScanFolder.TabIndex = 248;
            this.labelScanFolder.Text = "・";
            this.labelScanFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFileFolder
            // 
            this.labelFileFolder.AutoSize = true;
            this.labelFileFolder.BackColor = System.Drawing.Color.Gainsboro;
            this.labelFileFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileFolder.ForeColor = System.Drawing.Color.Navy;
            this.labelFileFolder.Location = new System.Drawing.Point(13, 2);
            this.labelFileFolder.MaximumSize = new System.Drawing.Size(300, 0);
            this.labelFileFolder.Name = "labelFileFolder";
            this.labelFileFolder.Padding = new System.Windows.Forms.Padding(5);
            this.labelFileFolder.Size = new System.Drawing.Size(155, 24);
            this.labelFileFolder.TabIndex = 247;
            this.labelFileFolder.Text = "・ 受信したスキャンの保存場所";
            this.labelFileFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonEmpty
            // 
            this.buttonEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmpty.BackColor = System.Drawing.Color.White;
            this.buttonEmpty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEmpty.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEmpty.ForeColor = System.Drawing.Color.Black;
            this.buttonEmpty.Location = new System.Drawing.Point(231, 635);
            this.buttonEmpty.Name = "buttonEmpty";
            this.buttonEmpty.Size = new System.Drawing.Size(200, 23);
            this.buttonEmpty.TabIndex = 246;
            this.buttonEmpty.Text = "受信したファックスを空にする";
            this.buttonEmpty.UseVisualStyleBackColor = false;
            this.buttonEmpty.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.InitialImage")));
            this.pictureBoxDF.Location = new System.Drawing.Point(15, 632);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 238;
            this.pictureBoxDF.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(13, 614);
            this.labelMessage.MaximumSize = new System.Drawing.Size(300, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(12, 12);
            this.labelMessage.TabIndex = 245;
            this.labelMessage.Text = "・";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDFLogo.Image")));
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(878, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 239;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(927, 629);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 240;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSlideShow
            // 
            this.buttonSlideShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSlideShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonSlideShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSlideShow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSlideShow.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideShow.ForeColor = System.Drawing.Color.White;
            this.buttonSlideShow.Location = new System.Drawing.Point(437, 635);
            this.buttonSlideShow.Name = "buttonSlideShow";
            this.buttonSlideShow.Size = new System.Drawing.Size(100, 23);
            this.buttonSlideShow.TabIndex = 243;
            this.buttonSlideShow.Text = "スライドショウ";
            this.buttonSlideShow.UseVisualStyleBackColor = false;
            this.buttonSlideShow.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(15, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.groupBoxSaveWindows);
            this.splitContainer.Panel1.Controls.Add(this.groupBoxRotation);
            this.splitContainer.Panel1.Controls.Add(this.groupBoxScan);
            this.splitContainer.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer.Panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.splitContainer.Panel2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DF_ScrollBar_Moved);
            this.splitContainer.Panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DF_Panel2_MouseUp);
            this.splitContainer.Size = new System.Drawing.Size(987, 527);
            this.splitContainer.SplitterDistance = 210;
            this.splitContainer.TabIndex = 242;
            // 
            // groupBoxSaveWindows
            // 
            this.groupBoxSaveWindows.Controls.Add(this.buttonSaveWithName);
            this.groupBoxSaveWindows.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxSaveWindows.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxSaveWindows.Location = new System.Drawing.Point(13, 452);
            this.groupBoxSaveWindows.Name = "groupBoxSaveWindows";
            this.groupBoxSaveWindows.Size = new System.Drawing.Size(185, 58);
            this.groupBoxSaveWindows.TabIndex = 224;
            this.groupBoxSaveWindows.TabStop = false;
            // 
            // buttonSaveWithName
            // 
            this.buttonSaveWithName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveWithName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSaveWithName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSaveWithName.ForeColor = System.Drawing.Color.Black;
            this.buttonSaveWithName.Location = new System.Drawing.Point(10, 18);
            this.buttonSaveWithName.Name = "buttonSaveWithName";
            this.buttonSaveWithName.Size = new System.Drawing.Size(158, 23);
            this.buttonSaveWithName.TabIndex = 131;
            this.buttonSaveWithName.Text = "Windows で保存";
            this.buttonSaveWithName.UseVisualStyleBackColor = true;
            this.buttonSaveWithName.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxRotation
            // 
            this.groupBoxRotation.Controls.Add(this.checkBoxRotation180);
            this.groupBoxRotation.Controls.Add(this.checkBoxRotationPortrate);
            this.groupBoxRotation.Controls.Add(this.checkBoxRotationLandscape);
            this.groupBoxRotation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxRotation.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxRotation.Location = new System.Drawing.Point(13, 161);
            this.groupBoxRotation.Name = "groupBoxRotation";
            this.groupBoxRotation.Size = new System.Drawing.Size(185, 95);
            this.groupBoxRotation.TabIndex = 223;
            this.groupBoxRotation.TabStop = false;
            this.groupBoxRotation.Text = "用紙の向き";
            // 
            // checkBoxRotation180
            // 
            this.checkBoxRotation180.AutoSize = true;
            this.checkBoxRotation180.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxRotation180.ForeColor = System.Drawing.Color.Black;
            this.checkBoxRotation180.Location = new System.Drawing.Point(8, 67);
            this.checkBoxRotation180.Name = "checkBoxRotation180";
            this.checkBoxRotation180.Size = new System.Drawing.Size(92, 18);
            this.checkBoxRotation180.TabIndex = 2;
            this.checkBoxRotation180.Text = "１８０度回転";
            this.checkBoxRotation180.UseVisualStyleBackColor = true;
            this.checkBoxRotation180.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxRotationPortrate
            // 
            this.checkBoxRotationPortrate.AutoSize = true;
            this.checkBoxRotationPortrate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxRotationPortrate.ForeColor = System.Drawing.Color.Black;
            this.checkBoxRotationPortrate.Location = new System.Drawing.Point(8, 45);
            this.checkBoxRotationPortrate.Name = "checkBoxRotationPortrate";
            this.checkBoxRotationPortrate.Size = new System.Drawing.Size(48, 18);
            this.checkBoxRotationPortrate.TabIndex = 1;
            this.checkBoxRotationPortrate.Text = "縦長";
            this.checkBoxRotationPortrate.UseVisualStyleBackColor = true;
            this.checkBoxRotationPortrate.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxRotationLandscape
            // 
            this.checkBoxRotationLandscape.AutoSize = true;
            this.checkBoxRotationLandscape.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxRotationLandscape.ForeColor = System.Drawing.Color.Black;
            this.checkBoxRotationLandscape.Location = new System.Drawing.Point(8, 23);
            this.checkBoxRotationLandscape.Name = "checkBoxRotationLandscape";
            this.checkBoxRotationLandscape.Size = new System.Drawing.Size(48, 18);
            this.checkBoxRotationLandscape.TabIndex = 0;
            this.checkBoxRotationLandscape.Text = "横長";
            this.checkBoxRotationLandscape.UseVisualStyleBackColor = true;
            this.checkBoxRotationLandscape.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // groupBoxScan
            // 
            this.groupBoxScan.Controls.Add(this.checkBoxScannerUI);
            this.groupBoxScan.Controls.Add(this.buttonScannerSelect);
            this.groupBoxScan.Controls.Add(this.buttonScanStart);
            this.groupBoxScan.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxScan.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxScan.Location = new System.Drawing.Point(13, 10);
            this.groupBoxScan.Name = "groupBoxScan";
            this.groupBoxScan.Size = new System.Drawing.Size(185, 145);
            this.groupBoxScan.TabIndex = 223;
            this.groupBoxScan.TabStop = false;
            this.groupBoxScan.Text = "スキャン";
            // 
            // checkBoxScannerUI
            // 
            this.checkBoxScannerUI.AutoSize = true;
            this.checkBoxScannerUI.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxScannerUI.ForeColor = System.Drawing.Color.Black;
            this.checkBoxScannerUI.Location = new System.Drawing.Point(8, 113);
            this.checkBoxScannerUI.Name = "checkBoxScannerUI";
            this.checkBoxScannerUI.Size = new System.Drawing.Size(99, 18);
            this.checkBoxScannerUI.TabIndex = 132;
            this.checkBoxScannerUI.Text = "スキャナーの設定";
            this.checkBoxScannerUI.UseVisualStyleBackColor = true;
            // 
            // buttonScannerSelect
            // 
            this.buttonScannerSelect.BackColor = System.Drawing.Color.White;
            this.buttonScannerSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonScannerSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonScannerSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonScannerSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonScannerSelect.Location = new System.Drawing.Point(9, 18);
            this.buttonScannerSelect.Name = "buttonScannerSelect";
            this.buttonScannerSelect.Size = new System.Drawing.Size(159, 23);
            this.buttonScannerSelect.TabIndex = 128;
            this.buttonScannerSelect.Text = "スキャナーの選択";
            this.buttonScannerSelect.UseVisualStyleBackColor = false;
            this.buttonScannerSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonScanStart
            // 
            this.buttonScanStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            this.buttonScanStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonScanStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonScanStart.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonScanStart.ForeColor = System.Drawing.Color.Black;
            this.buttonScanStart.Location = new System.Drawing.Point(9, 47);
            this.buttonScanStart.Name = "buttonScanStart";
            this.buttonScanStart.Size = new System.Drawing.Size(159, 59);
            this.buttonScanStart.TabIndex = 125;
            this.buttonScanStart.Text = "スキャンの開始";
            this.buttonScanStart.UseVisualStyleBackColor = false;
            this.buttonScanStart.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxSaveJPG);
            this.groupBox2.Controls.Add(this.checkBoxSavePDF);
            this.groupBox2.Controls.Add(this.buttonScanSave);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(13, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 147);
            this.groupBox2.TabIndex = 223;
            this.groupBox2.TabStop = false;
            // 
            // checkBoxSaveJPG
            // 
            this.checkBoxSaveJPG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSaveJPG.AutoSize = true;
            this.checkBoxSaveJPG.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSaveJPG.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSaveJPG.Location = new System.Drawing.Point(21, 40);
            this.checkBoxSaveJPG.Name = "checkBoxSaveJPG";
            this.checkBoxSaveJPG.Size = new System.Drawing.Size(157, 18);
            this.checkBoxSaveJPG.TabIndex = 252;
            this.checkBoxSaveJPG.Text = "元のフォーマット（個別保存）";
            this.checkBoxSaveJPG.UseVisualStyleBackColor = true;
            this.checkBoxSaveJPG.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxSavePDF
            // 
            this.checkBoxSavePDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSavePDF.AutoSize = true;
            this.checkBoxSavePDF.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSavePDF.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSavePDF.Location = new System.Drawing.Point(20, 18);
            this.checkBoxSavePDF.Name = "checkBoxSavePDF";
            this.checkBoxSavePDF.Size = new System.Drawing.Size(148, 18);
            this.checkBoxSavePDF.TabIndex = 252;
            this.checkBoxSavePDF.Text = "PDFファイル（複数ページ）";
            this.checkBoxSavePDF.UseVisualStyleBackColor = true;
            this.checkBoxSavePDF.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // buttonScanSave
            // 
            this.buttonScanSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonScanSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonScanSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonScanSave.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonScanSave.ForeColor = System.Drawing.Color.Black;
            this.buttonScanSave.Location = new System.Drawing.Point(8, 71);
            this.buttonScanSave.Name = "buttonScanSave";
            this.buttonScanSave.Size = new System.Drawing.Size(160, 59);
            this.buttonScanSave.TabIndex = 130;
            this.buttonScanSave.Text = "「バインダー」に整理";
            this.buttonScanSave.UseVisualStyleBackColor = false;
            this.buttonScanSave.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // checkBoxSelectNO
            // 
            this.checkBoxSelectNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSelectNO.AutoSize = true;
            this.checkBoxSelectNO.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSelectNO.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSelectNO.Location = new System.Drawing.Point(933, 55);
            this.checkBoxSelectNO.Name = "checkBoxSelectNO";
            this.checkBoxSelectNO.Size = new System.Drawing.Size(65, 18);
            this.checkBoxSelectNO.TabIndex = 225;
            this.checkBoxSelectNO.Text = "選択なし";
            this.checkBoxSelectNO.UseVisualStyleBackColor = true;
            this.checkBoxSelectNO.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSelectAll.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(845, 55);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(76, 18);
            this.checkBoxSelectAll.TabIndex = 224;
            this.checkBoxSelectAll.Text = "全てを選択";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(821, 646);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 12);
            this.progressBar.TabIndex = 241;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.BackColor = System.Drawing.Color.White;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPrint.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrint.ForeColor = System.Drawing.Color.Black;
            this.buttonPrint.Location = new System.Drawing.Point(543, 635);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(85, 23);
            this.buttonPrint.TabIndex = 244;
            this.buttonPrint.Text = "ページ印刷";
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFPrintDocumentFull
            // 
            this.DFPrintDocumentFull.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_ImageFull);
            // 
            // DFPrintDialog
            // 
            this.DFPrintDialog.AllowPrintToFile = false;
            this.DFPrintDialog.Document = this.DFPrintDocument;
            this.DFPrintDialog.UseEXDialog = true;
            // 
            // DFPrintDocument
            // 
            this.DFPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_Image);
            // 
            // DFSaveFileDialog
            // 
            this.DFSaveFileDialog.Title = "Windows で写真保存";
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // DFPrintPreviewDialog
            // 
            this.DFPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.DFPrintPreviewDialog.Document = this.DFPrintDocument;
            this.DFPrintPreviewDialog.Enabled = true;
            this.DFPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("DFPrintPreviewDialog.Icon")));
            this.DFPrintPreviewDialog.Name = "DFPrintPreviewDialog";
            this.DFPrintPreviewDialog.Visible = false;
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.buttonStart.Location = new System.Drawing.Point(797, 6);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 29);
            this.buttonStart.TabIndex = 249;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Visible = false;
            this.buttonStart.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonNewFolder
            // 
            this.buttonNewFolder.BackColor = System.Drawing.Color.White;
            this.buttonNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNewFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNewFolder.ForeColor = System.Drawing.Color.Black;
            this.buttonNewFolder.Location = new System.Drawing.Point(229, 46);
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.buttonNewFolder.Size = new System.Drawing.Size(120, 23);
            this.buttonNewFolder.TabIndex = 250;
            this.buttonNewFolder.Text = "フォルダ参照";
            this.buttonNewFolder.UseVisualStyleBackColor = false;
            this.buttonNewFolder.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(355, 51);
            this.label1.MaximumSize = new System.Drawing.Size(800, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 14);
            this.label1.TabIndex = 251;
            this.label1.Text = "（受信したファックスが保存されているフォルダを選択します。）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDF_ScanStation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 665);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonNewFolder);
            this.Controls.Add(this.checkBoxSelectNO);
            this.Controls.Add(this.checkBoxSelectAll);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.labelScanFolder);
            this.Controls.Add(this.labelFileFolder);
            this.Controls.Add(this.buttonEmpty);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonSlideShow);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonPrint);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDF_ScanStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー（FaxStation）";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.groupBoxSaveWindows.ResumeLayout(false);
            this.groupBoxRotation.ResumeLayout(false);
            this.groupBoxRotation.PerformLayout();
            this.groupBoxScan.ResumeLayout(false);
            this.groupBoxScan.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
