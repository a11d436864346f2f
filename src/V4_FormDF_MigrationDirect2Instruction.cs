/*
 * A Windows Forms wizard dialog that creates, edits, deletes, copies or registers an instruction
 * document ("手順書") in a binder, depending on the operation string given to the first constructor.
 * That constructor sets the per-operation texts and button visibility. It then runs
 * DF_Rule_SetupScreen, which hides every step button and resets the copy/delete options, shows
 * step 1 again and clears the keyword label arrays. The folder helpers share sFolderList and
 * iListNum: DF_Folder_GetSubFolders refills the list with child folder names and records how many
 * it found for one level. DF_Folder_ReadDisplay loads eight folder names from a settings file.
 * DF_Button_Back asks for confirmation through a message dialog, and if the user agrees it sets
 * bCloseCheck and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.IO;
using System.Data;
using System.Data.SQLite;
using Microsoft.VisualBasic.FileIO;
using iTextSharp.text.pdf;
using Ionic.Zip;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : Form
    {
        /// <summary>
        /// Starting length of sFolderList, not a hard cap. DF_Folder_GetSubFolders doubles the
        /// array whenever it fills, so 100 becomes 200, then 400, as a folder with many children
        /// requires.
        /// </summary>
        private const int iFolderEntryMaxNum = 100;
        /// <summary>
        /// Number of folder slots. It sizes the folder ComboBox, Label and Button arrays and
        /// iListNum, and matches the eight-entry string arrays such as sFolderName.
        /// DF_Folder_ResetFolderTables and DF_Folder_ReadDisplay both work on exactly eight slots
        /// written as literals, so changing this value alone puts them out of step.
        /// </summary>
        private const int iFolderComboBoxMaxNum = 8;
        /// <summary>
        /// Row capacity shared by the keyword set, component and rule tables below. Each of those
        /// tables is allocated in full when the form is constructed.
        /// </summary>
        private const int iKWTableEntryNumMax = 2000;
        private const int iKWSetTableEntryNum = 12;
        private const int iKWComponentTableEntryNum = 23;
        private const int iKWRuleTableEntryWidth = 3;
        private const int iKWSetEntryTableEntryNum = 4;
        private const int iKWSetEntryTableEntryWidth = 3;

        private const int iKWNamePosition = 2;
        private const int iKWIDPosition = 1;
        private const int iKWGroupNamePosition = 11;

        private const int iKWComponentUsed = 100;

        private const int iKWComponentItemNum = 20;

        private const int iFolderLayerMaxNum = 8;

        private const int iImageNumMax = 10000;

        private const double sPDFScaleFactor = 2.835;

        private const int iOCRTextNumMax = 50;

        private const int iRule100NumMax = 100;
        private const int iRule100ComponentNumMax = 5;
        private const int iColorDescriptionNumMax = 6;

        /// <summary>
        /// Sizes sKeyInputEntries, and DF_Folder_GetSubFolders also uses it as a path-length limit.
        /// A folder path of 200 characters or more is neither scanned nor listed.
        /// </summary>
        private const int iKeyInputNumMax = 200;
        private const int iLeyInputComponentNumMax = 2;

        private const int iKWMultipleColumnNumMax = 6;

        private const int iLabelKWNumMax = 6;

        /// <summary>
        /// Row count of fArray. With four columns, that allocates 400,000 string references, all
        /// null, every time this form is created.
        /// </summary>
        private const int iNodeNumMax = 100000;
        private const int iBinderNumMax = 100;

        private const int iInstructionFileNumMax = 100;

        private string sRuleTopFolderNameFull = "";
        private string sRuleTopFolderNameFull1 = "";
        private string sRuleTopFolderNameFull2 = "";
        private string sRuleTopFolderNameFull3 = "";
        private string sRuleTopFolderNameFull4 = "";
        private string sRuleTopFolderNameFull5 = "";

        private string sRuleName = "";
        private string sRuleExplanation = "";

        private string sRuleCurrentFolderNameFull = "";
        /// <summary>
        /// Eight entries, matching the other per-level folder arrays sized by
        /// iFolderComboBoxMaxNum.
        /// </summary>
        private string[] sRuleCurrentFolderNameFullPrevious = new string[8];

        /// <summary>
        /// Child folder names from the last DF_Folder_GetSubFolders call, as bare names rather than
        /// full paths. How many entries are valid is stored separately in iListNum, and entries
        /// past that count are "" after a reset. Array.Resize swaps in a larger array, so the
        /// length can exceed iFolderEntryMaxNum and stays grown for later calls.
        /// </summary>
        private string[] sFolderList = new string[iFolderEntryMaxNum];

        System.Windows.Forms.ComboBox[] cbFolderControls = new System.Windows.Forms.ComboBox[iFolderComboBoxMaxNum];
        System.Windows.Forms.Label[] lbFolderControls = new System.Windows.Forms.Label[iFolderComboBoxMaxNum];
        System.Windows.Forms.Button[] btFolderControls = new System.Windows.Forms.Button[iFolderComboBoxMaxNum];

        /// <summary>
        /// Filled from settings slots 1 to 8 by DF_Folder_ReadDisplay and set back to "" by
        /// DF_Folder_ResetFolderTables.
        /// </summary>
        private string[] sFolderName = new string[] { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Valid-name count per folder level, written by DF_Folder_GetSubFolders at index level and
        /// zeroed by DF_Folder_ResetFolderTables.
        /// </summary>
        private int[] iListNum = new int[iFolderComboBoxMaxNum];

        private int iFolderLevel;

        private string sToolDisplay = "NONE";

        DFDataFile dataFile = new DFDataFile();

        public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
        public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
        public string[,] sKWRuleTable = new string[iKWTableEntryNumMax, iKWRuleTableEntryWidth];
        public string[,] sKWSetEntryTable = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];

        public string[,] CPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
        public string[,] RuleCPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];

        private string[]  sKWCompID = new string[] { "", "", "", ""};
        private int[] iKWCompNum = new int[iKWSetEntryTableEntryNum];
        private string[] sKWSet = new string[] { "", "", "", "", "", ""};
        private string[] sKWEntry = new string[] { "", "", "", "", "", "", ""};

        public int iKWSetTableNum;
        public int iKWComponentTableNum;
        public int iKWRuleTableNum;
        public int iKWSetEntryTableNum;

        private string sRuleFileNameRaw = "";
        private string sRuleFileNameSeparatorRaw = "";
        private string sRuleKeywordRaw = "";

        private string sDATA1Name = "";

        private int iNextStage;

        private int iFileSelectedNum;
        private string sFileNameSeparator = "";

        private string[] sFolderNameTitle = new string[] { "", "", "", "", "", "", "", "" };
        private string[] sFolderNameActualPath = new string[] { "", "", "", "", "", "", "", "" };

        System.Windows.Forms.ComboBox[] cbDisplay = new System.Windows.Forms.ComboBox[iKWSetEntryTableEntryNum];
        System.Windows.Forms.Label[] lbName = new System.Windows.Forms.Label[iKWSetEntryTableEntryNum];
        System.Windows.Forms.Label[] lbMust = new System.Windows.Forms.Label[iKWSetEntryTableEntryNum];

        private string[] sImageListAll = new string[iImageNumMax];

        public string[] sImageListRotation = new string[iImageNumMax];

        private int[] iImageListIndex = new int[iImageNumMax];

        private bool[] bImageListChecked = new bool[iImageNumMax];

        private string sRotation = "PORTRATE";

        private string sRotation180 = "NONE";

        private System.IO.FileStream fsFileStream;

        public double dPaperSizeX;
        public double dPaperSizeY;

        private int iRuleTablePositionURL;

        private int iCountFull;
        private int iCountShortCut;

        private string sTopScanFolderFull = "";

        public int iOCRTextNum;

        public string[] sOCRText = new string[iOCRTextNumMax];

        private bool startCheck;
        public bool checkOK;

        private string sScanOrFile = "FILE";

        private string sFileNameNewFull = "";

        private string sKeywordDataFull = "";

        private string sMSOfficeAddIn = "NONE";

        private string sFileNameFromAddIn = "";

        private string sFileExtensionFromAddIn = "";

        private int iPictureSize = 200;

        private bool bOutlookCheck;

        /// <summary>
        /// Set to true by DF_Button_Back just before Close, once the user confirms. It therefore
        /// already reads true during the closing sequence that Close starts.
        /// </summary>
        public bool bCloseCheck;

        private string sCheckKWGroup = "NONE";

        private string sKWSetIDSelectedCurrent = "";

        private string kwsCurrent = "NONE";
        private string kwsPrevious = "NONE";
        private string kwsStartCheck = "START";

        private int iSavedFileNameExtension = 1;

        private string sSimpleSave = "NONE";

        private int iRuleTablePositionName = 1;
        private int iRuleTablePositionDescription = 2;
        private int iRuleTablePositionBackup = 3;
        private int iRuleTablePositionWeight = 4;
        private string[,] sRule100TableFull = new string[iRule100NumMax, iRule100ComponentNumMax];
        private string[,] sRule100TableShortCut = new string[iRule100NumMax, iRule100ComponentNumMax];
        private string[,] sRule100Table = new string[iRule100NumMax, iRule100ComponentNumMax];

        private int[] iRuleIndexFull = new int[iRule100NumMax];
        private int[] iRuleIndexShortCut = new int[iRule100NumMax];

        public string sRuleTopFolderNameCurrent = "";

        public string sRuleType = "Full";

        public string sPasswordCheck = "PASSWORD-NO";

        private string sFolderNameTargetFull = "";

        private string sNamingOption = "RuleNew";

        private string sNamingPreFix = "";
        private string sNamingPostFix = "";

        private string sNamingFileName = "";
        private string sNamingSeparator = "";

        private string sPictureDate = "";
        private string sPictureTime = "";
        private string sCameraMaker = "";
        private string sCameraModel = "";

        private string[] sColorDescription = new string[] { "", "", "", "", "", "" };
        private string sColorSelection = "NONE";

        System.Windows.Forms.ToolTip lvTp = new System.Windows.Forms.ToolTip();
        System.Windows.Forms.ListViewItem currentItem = new System.Windows.Forms.ListViewItem();

        private bool bOurRule = true;

        private int iKeyInputEntryNum;

        private int iIndex;
        private int iStep;

        public string sRuleFolderName = "";
        public string sRuleBackupFolderNameFull = "";

        public string sRuleDescription = "";

        public string sPasswordCurrent = "";

        private int iNodeLevel;

        private string sRuleTargetFolderNameFull = "";

        private string[] sFolderNameActualText = new string[] { "", "", "", "", "", "", "", "" };

        private string sInstructionName = "";
        private string sInstructionDescription = "";

        private string sInstructionFileName = "";

        private string sTagText = "";

        private string sKeyInput = "";

        /// <summary>
        /// Compared against "CREATE", "EDIT", "DELETE", "COPY" and "REGISTER". Any other value
        /// matches no branch, so designer texts stay unchanged and the Back dialog receives empty
        /// strings.
        /// </summary>
        private string sOperation = "";

        /// <summary>
        /// The constructor sets "Panel-1" at the same moment it brings panel1 to the front, so this
        /// value and the visible panel should change together.
        /// </summary>
        private string sPanelStatus = "Panel-1";

        /// <summary>
        /// Reset to "SAVE" by DF_Rule_SetupScreen together with the copy/delete check boxes that
        /// present this choice.
        /// </summary>
        private string sOriginalFileSaveOption = "SAVE";

        private string[,] sKeyInputEntries = new string[iKeyInputNumMax, iLeyInputComponentNumMax];

        private string sInstructionRelativePath = "";

        private int iImageIndexNum;

        private string sKWSetNameCurrent = "";

        private string[] sKWGroupName = new string[] { "", "", "", ""};
        private string[] sKWGroupID = new string[] { "", "", "", "" };

        private string sInstructionFileNameFull = "";
        private string sInstructionFileNameAlone = "";

        private string sNameRuleRaw = "";

        private string[,] sKWMultiple = new string[iKWMultipleColumnNumMax, 2];
        private string sKWMultipleTableName = "";

        private System.Windows.Forms.Label[] lbLabelKWMTitle = new System.Windows.Forms.Label[iLabelKWNumMax];
        private System.Windows.Forms.Label[] lbLabelKWM = new System.Windows.Forms.Label[iLabelKWNumMax];

        private System.Windows.Forms.Label[] lbLabelKWSTitle = new System.Windows.Forms.Label[iLabelKWNumMax];
        private System.Windows.Forms.Label[] lbLabelKWS = new System.Windows.Forms.Label[iLabelKWNumMax];

        private string sInstructionFileNameOriginal = "";

        private string sInstructionNameOriginal = "";

        private string sInstructionRelativeName = "";

        private int iTreeViewCabinetBinderNodeNum;

        private string[,] fArray = new string[iNodeNumMax, 4];

        private string sTopFolderFull = "";

        private string sBinderName = "";
        private string sCabinetName = "";

        private bool bBinderSubFolder;

        private string[] sInstructionFiles = new string[iInstructionFileNumMax];

        private string sBinderURL;

        /// <summary>
        /// The control fields below are dereferenced without null checks throughout this form, so
        /// they must exist before any method here runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonStep1;
        private System.Windows.Forms.Button buttonStep2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxBinder;
        private System.Windows.Forms.GroupBox groupBoxFolder;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonStep3;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.CheckBox checkBoxEditingTools;
        private System.Windows.Forms.Button buttonToolFolderManage;
        private System.Windows.Forms.GroupBox groupBoxConfirmation;
        private System.Windows.Forms.Label labelConfirmRuleURL;
        private System.Windows.Forms.Label labelConfirmRuleExplanation;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelConfirmRuleName;
        private System.Windows.Forms.Label labelConfirmSaveFolder;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelConfirmFileName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBoxFileName;
        private System.Windows.Forms.Label labelFileNameOriginal;
        private System.Windows.Forms.Button buttonNext3;
        private System.Windows.Forms.Button buttonToolFileName;
        private System.Windows.Forms.TextBox textBoxFileNameRule;
        private System.Windows.Forms.CheckBox checkBoxFileNameOriginal;
        private System.Windows.Forms.Label labelFileNameRule;
        private System.Windows.Forms.Label label5;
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
        private System.Windows.Forms.Label labelKeyInput;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.Button buttonFileSave;
        private System.Windows.Forms.Button buttonStep5;
        private System.Windows.Forms.Button buttonStep6;
        private System.Windows.Forms.Button buttonStep4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelBinderName;
        private System.Windows.Forms.Label labelBinderURL;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelKWList;
        private System.Windows.Forms.Button buttonToolKWRule;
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
        private System.Windows.Forms.Button buttonBinderSelection;
        private System.Windows.Forms.Button buttonKWSingle;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripListView;
        private System.Windows.Forms.GroupBox groupBoxInstructionName;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTreeView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxInstructionDescription;
        private System.Windows.Forms.Label labelInstructionName;
        private System.Windows.Forms.TextBox textBoxInstructionName;
        private System.Windows.Forms.Label labelInstructionFolderName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonNews;
        private System.Windows.Forms.Label labelNews;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelFileCopy;
        private System.Windows.Forms.Label labelFileDelete;
        private System.Windows.Forms.CheckBox checkBoxFileCopy;
        private System.Windows.Forms.CheckBox checkBoxFileDelete;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxKeyInput;
        private System.Windows.Forms.Label labelKWMTable;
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
        private System.Windows.Forms.Label labelKWSingleTable;
        private System.Windows.Forms.Label labelKWSingle5;
        private System.Windows.Forms.Label labelKWSingle6;
        private System.Windows.Forms.Label labelKWSingleTitle5;
        private System.Windows.Forms.Label labelKWSingleTitle6;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TreeView treeViewCabinetBinder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonInstructionSelection;

        /// <summary>
        /// Stores the operation and keeps instructionFileName twice, as
        /// sInstructionFileNameOriginal and as sInstructionRelativePath. InitializeComponent has to
        /// come first because every later step touches controls.
        /// </summary>
        public V4_FormDF_MigrationDirect2Instruction(string operation, string instructionFileName)
        {
            // Windows フォーム デザイナでは、このコードが必要です
            InitializeComponent();

            sOperation = operation;
            sInstructionFileNameOriginal = instructionFileName;

            DF_Install_ImageList();

            Create_TreeViewCabinetBinder();

            // 配列を初期化する
            for (int i = 0; i < iKWMultipleColumnNumMax; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Fills all 6 x 2 cells of sKWMultiple with "" so that later reads see empty
                    // strings instead of null.
                    sKWMultiple[i, j] = "";
                }
            }

            sOperation = operation;

            sInstructionRelativePath = instructionFileName;

            // Hides the news label and button for every operation. The CREATE branch below repeats
            // this for itself.
            labelNews.Visible = false;
            buttonNews.Visible = false;

            buttonToolKWRule.Visible = false;
            buttonToolKWGroup.Visible = false;

            // CREATE hides the save button and raises the binder selection button. The other four
            // operations relabel step 1 and the binder group for choosing an existing instruction,
            // and raise the instruction selection button instead. BringToFront only changes
            // z-order; neither selection button is hidden here.
            if (sOperation == "CREATE")
            {
                labelNews.Visible = false;
                buttonNews.Visible = false;
                buttonFileSave.Visible = false;

                labelDescription.Text = "・　ファイル整理の「手順書」の新規作成をします。";
                buttonBinderSelection.BringToFront();
            }
            else if (sOperation == "EDIT")
            {
                labelDescription.Text = "・　ファイル整理の「手順書」の編集をします。";
                groupBoxBinder.Text = "[1] 「手順書」を選択してください。";
                buttonInstructionSelection.BringToFront();

                buttonStep1.Text = "[1] 「手順書」の選択";
            }
            else if (sOperation == "DELETE")
            {
                labelDescription.Text = "・　「バインダー」内の「手順書」を削除します。";
                groupBoxBinder.Text = "[1] 「手順書」を選択してください。";

                // For DELETE, the name box becomes read-only, the save button is hidden and step 1
                // is disabled, on top of the relabelling shared with the other non-CREATE
                // operations.
                textBoxInstructionName.ReadOnly = true;

                buttonFileSave.Visible = false;

                buttonInstructionSelection.BringToFront();

                buttonStep1.Text = "[1] 「手順書」の選択";
                buttonStep1.Enabled = false;
            }
            else if (sOperation == "COPY")
            {
                labelDescription.Text = "・　「バインダー」内の「手順書」をコピーします。";
                groupBoxBinder.Text = "[1] 「手順書」を選択してください。";

                buttonStep1.Text = "[1] 「手順書」の選択";
                buttonInstructionSelection.BringToFront();
            }
            else if (sOperation == "REGISTER")
            {
                labelDescription.Text = "・　「バインダー」内の「手順書」を使えるようにします（登録）。";
                groupBoxBinder.Text = "[1] 「手順書」を選択してください。";

                buttonStep1.Text = "[1] 「手順書」の選択";
                buttonInstructionSelection.BringToFront();
            }

            DF_Set_ContextMenu_ImageList();

            checkBoxEditingTools.Visible = false;

            labelKeyInput.Visible = false;
            comboBoxKeyInput.Visible = false;

            // Read-only in every operation, so the user can never type a file-name rule into it.
            textBoxFileNameRule.ReadOnly = true;

            // panel1 and sPanelStatus are set together so the status string names the panel on
            // top.
            panel1.BringToFront();
            sPanelStatus = "Panel-1";

            // DF_Rule_SetupScreen hides all six step buttons, including buttonStep1, and resets
            // the save options. It must therefore run before buttonStep1 is made visible again
            // below; reversing the order would leave step 1 hidden.
            DF_Rule_SetupScreen();

            DF_MoveToNext(1);

            buttonStep1.Visible = true;

            // Sets the save button caption per operation. REGISTER has no branch, so its caption
            // stays as the designer set it. CREATE and DELETE set a caption on a button the
            // earlier branch already hid.
            if (sOperation == "CREATE")
            {
                buttonFileSave.Text = "「手順書」の作成";
            }
            else if (sOperation == "EDIT")
            {
                buttonFileSave.Text = "「手順書」の編集";
            }
            else if (sOperation == "DELETE")
            {
                buttonFileSave.Text = "「手順書」の削除";
            }
            else if (sOperation == "COPY")
            {
                buttonFileSave.Text = "「手順書」のコピー";
            }

            // The lbLabelKW arrays start with null entries, and the loop below dereferences all
            // six slots of each. It therefore relies on DF_Create_KWLabelArray having assigned
            // every slot first.
            DF_Create_KWLabelArray();

            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (int i = 0; i < iLabelKWNumMax; i++)
            {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }
        }

        /// <summary>
        /// Only creates the designer controls. sOperation stays "", and the keyword label arrays
        /// and the screen setup done by the other constructor are left at their declared defaults.
        /// </summary>
        public V4_FormDF_MigrationDirect2Instruction(string ruleFolderName, string ruleName, string instructionFileName, string operation)
        {
            // Windows フォーム デザイナでは、このコードが必要です
            InitializeComponent();

        }

        //*******************************************************************************
        // Rule Screen Initialization
        //*******************************************************************************
        public void DF_Rule_SetupScreen()
        {
            // Returns the form to its starting layout: both group boxes are hidden, the Back
            // button reads "キャンセル" (cancel) and every step button is hidden.
            groupBoxInstructionName.Visible = false;

            groupBoxFolder.Visible = false;

            buttonBack.Text = "キャンセル";

            buttonStep1.Visible = false;

            buttonStep2.Visible = false;

            buttonStep3.Visible = false;

            buttonStep4.Visible = false;

            buttonStep5.Visible = false;

            buttonStep6.Visible = false;

            // The "SAVE" value, copy checked, delete unchecked and the copy label highlighted in
            // light yellow (255, 255, 192) with the delete label white form one state. Change them
            // together so the stored option and the highlighted choice agree.
            sOriginalFileSaveOption = "SAVE";

            checkBoxFileCopy.Checked = true;
            checkBoxFileDelete.Checked = false;

            labelFileCopy.BackColor = Color.FromArgb(255, 255, 192);
            labelFileDelete.BackColor = Color.White;
        }

        //*******************************************************************************
        // Read Folder Info from "***.dfconf"
        //*******************************************************************************
        public void DF_Folder_ReadDisplay()
        {
            //ReadIni_Top folder
            ReadIni_TopFolder readIni_TopFolder = new ReadIni_TopFolder();

            // Settings slots are numbered from 1, so slot n goes into sFolderName[n-1]: slot 1
            // lands in index 0 and slot 8 in index 7. Each call passes "READ" with an empty value.
            // sRuleTopFolderNameFull selects which settings to read and must be set before
            // calling.
            sFolderName[0] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 1, "READ", "");
            sFolderName[1] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 2, "READ", "");
            sFolderName[2] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 3, "READ", "");
            sFolderName[3] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 4, "READ", "");

            sFolderName[4] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 5, "READ", "");
            sFolderName[5] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 6, "READ", "");
            sFolderName[6] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 7, "READ", "");
            sFolderName[7] = readIni_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 8, "READ", "");
        }
        //*******************************************************************************
        // Read from DialogForm
        //*******************************************************************************
        public void DF_Rule_Select(string ruleType, string ruleFolder)
        {
        }
        //*******************************************************************************
        // Context Menu and Image List
        //*******************************************************************************
        public void DF_Set_ContextMenu_ImageList()
        {
            // Attaches one context menu to the picture box and a separate one to the folder tree
            // view.
            pictureBox.ContextMenuStrip = DFContextMenuStrip;

            treeView.ContextMenuStrip = DFContextMenuStripTreeView;

            // A new ImageList is built on every call and replaces treeView.ImageList. Images are
            // added only when their files exist, so indexes shift. For example, if
            // Folder-Win10.ico is absent, Folder16x16.bmp becomes index 0 and the binder image
            // index 1, and tree nodes that pick images by index would get different pictures.
            System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
            // Every added image is drawn at 19 x 19 pixels, whatever size its file has.
            imgList.ImageSize = new System.Drawing.Size(19, 19);

            ReadIni readIni = new ReadIni();
            // The three image files are looked up under the Resources folder next to the
            // application's executable.
            string CommonAppFolder = System.Windows.Forms.Application.StartupPath;

            string file1ff = CommonAppFolder + @"\Resources\Folder-Win10.ico";
            string file1 = CommonAppFolder + @"\Resources\Folder16x16.bmp";
            string file3s = CommonAppFolder + @"\Resources\Binder-30x22-All.jpg";

            if (System.IO.File.Exists(file1ff))
            {
                imgList.Images.Add(System.Drawing.Image.FromFile(file1ff));
            }

            if (System.IO.File.Exists(file1))
            {
                imgList.Images.Add(System.Drawing.Image.FromFile(file1));
            }

            if (System.IO.File.Exists(file3s))
            {
                imgList.Images.Add(System.Drawing.Image.FromFile(file3s));
            }

            treeView.ImageList = imgList;
        }

        //*******************************************************************************
        // Reset Folder Tables
        //*******************************************************************************
        public void DF_Folder_ResetFolderTables()
        {
            // Clears eight slots, matching iFolderComboBoxMaxNum. Each btFolderControls entry must
            // already hold a Button, or hiding it throws.
            for (int i = 0; i < 8; i++)
            {
                sFolderName[i] = "";
                iListNum[i] = 0;
                btFolderControls[i].Visible = false;
            }
        }

        //*******************************************************************************
        // get Sub Folders
        //*******************************************************************************
        public void DF_Folder_GetSubFolders(string folderFull, int level)
        {
            // The whole shared list is cleared first, so a call that finds nothing or fails leaves
            // every entry "" and records 0 for the level.
            DF_Folder_ResetFolderList();

            System.IO.DirectoryInfo dirInfo;
            System.IO.FileAttributes fileAttr;

            int j = 0;

            dirInfo = new System.IO.DirectoryInfo(folderFull);
            fileAttr = dirInfo.Attributes;
            // The start folder is scanned only if it is not a reparse point (such as a junction or
            // symbolic link), its path does not contain "System Volume Information", and the path
            // is shorter than 200 characters. Otherwise the recorded count is 0.
            if (!((fileAttr & System.IO.FileAttributes.ReparsePoint) != 0) && !folderFull.Contains("System Volume Information") && folderFull.Length < iKeyInputNumMax)
            {
                try
                {
                    // GetDirectories yields full paths of direct children only. If it throws, for
                    // example when access is denied, the outer catch leaves j at 0.
                    foreach (string folder in System.IO.Directory.GetDirectories(folderFull))
                    {
                        if ((!folder.Contains("System Volume Information")) && (folder.Length < iKeyInputNumMax))
                        {
                            // A child whose attributes cannot be read is skipped without ending
                            // the scan of its siblings. Children that are reparse points are
                            // skipped as well.
                            try
                            {
                                dirInfo = new System.IO.DirectoryInfo(folder);
                                fileAttr = dirInfo.Attributes;
                                if ((fileAttr & System.IO.FileAttributes.ReparsePoint) != 0)
                                {
                                    continue;
                                }

                                // GetFileName gives the last path segment, which is stored as the
                                // folder name. The three internal folders are excluded by exact,
                                // case-sensitive comparison, so a folder named ".DFCONF" would
                                // still be listed.
                                string folderName = System.IO.Path.GetFileName(folder);
                                if (folderName != ".dfconf" && folderName != ".DFThumbnail" && folderName != ".DFCSVFolder")
                                {
                                    // When j reaches the current length, the array doubles before
                                    // storing. With the initial 100 slots, the 101st name triggers
                                    // a resize to 200.
                                    if (j >= sFolderList.Length)
                                    {
                                        Array.Resize(ref sFolderList, sFolderList.Length * 2);
                                    }
                                    sFolderList[j++] = folderName;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // level must be 0 to 7 to index iListNum. Callers read sFolderList entries 0 to j-1 as
            // the valid names for that level.
            iListNum[level] = j;
        }

        //*******************************************************************************
        // Reset Folder List
        //*******************************************************************************
        public void DF_Folder_ResetFolderList()
        {
            // Walks the current length, which may exceed iFolderEntryMaxNum after earlier resizes,
            // so every stale name is cleared.
            for (int i = 0; i < sFolderList.Length; i++)
            {
                sFolderList[i] = "";
            }
        }

        //*******************************************************************************
        // Button Back
        //*******************************************************************************
        public void DF_Button_Back()
        {
            // The caption, message and dialog function code depend on the operation. DELETE and
            // REGISTER share "Instruction-DeleteDataFinish", while the others use
            // "Instruction-Cancel". For an unknown operation, all three stay "".
            string sCaption = "";
            string sMessage = "";
            string sFunction = "";

            if (sOperation == "CREATE")
            {
                sCaption = "新しい「手順書」の作成";
                sMessage = "・　新しい「手順書」の作成中です。このまま終了しますか？";
                sFunction = "Instruction-Cancel";
            }
            else if (sOperation == "EDIT")
            {
                sCaption = "「手順書」の編集";
                sMessage = "・　新しい「手順書」の編集中です。更新せずに終了しますか？";
                sFunction = "Instruction-Cancel";
            }
            else if (sOperation == "COPY")
            {
                sCaption = "「手順書」のコピー";
                sMessage = "・　コピーする「手順書」の編集中です。更新せずに終了しますか？";
                sFunction = "Instruction-Cancel";
            }
            else if (sOperation == "DELETE")
            {
                sCaption = "「手順書」の削除";
                sMessage = "・　引き続き他の「手順書」の削除もできます。終了しますか？";
                sFunction = "Instruction-DeleteDataFinish";
            }
            else if (sOperation == "REGISTER")
            {
                sCaption = "「手順書」の登録";
                sMessage = "・　引き続き他の「手順書」の登録もできます。終了しますか？";
                sFunction = "Instruction-DeleteDataFinish";
            }

            // ShowDialog blocks until the message form closes, and only then is bReturnValue read.
            // If it is not true, the wizard stays open on its current step.
            FormDF_Message f = new FormDF_Message(sCaption, sMessage, sFunction);
            f.ShowDialog();

            if (f.bReturnValue == true)
            {
                bCloseCheck = true;
                this.Close();
            }
        }
    }
}
