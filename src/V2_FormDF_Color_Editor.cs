/*
 * Shows, edits or picks the colour codes used by cabinets, binders, folders and single files, and
 * returns the choice through public fields. Each constructor fills the cabinet, binder, folder and
 * file rows, draws a thumbnail, builds the check box array, runs a setup for one of four modes
 * (RULE, FILE, SELECTION, MULTIPLE), then shows the current colour. RULE mode edits the five
 * colour descriptions and writes them back through ReadIni_TopFolder. FILE mode reads and rewrites
 * a file's colour through DFDataFile. SELECTION and MULTIPLE only close the form and leave
 * sColorCurrent or sColorSelectionMultiple, with sReturn, bCloseCheck and bSearchStart, for the
 * caller to read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Media;
using System.Data.SQLite;







namespace DF_FileSearch
{
    // ******************************************************
    //  Form1 へ処理するための呼び出しクラス
    // ******************************************************
    public partial class V2_FormDF_Color_Editor : Form
    {
        // ****************************************************
        //  クラスの定義
        // ****************************************************

        //***** 各ライブラリ定義 **************
        DFDataFile dataFile = new DFDataFile();     // SQLite データファイルへの呼び出し

        //***** 定数設定 **************
        private const int iCheckBoxColorNumMax = 6;     // テキストボックスの最大値
        /// <summary>
        /// Sets the size of tbControl and btControl, and the point at which Enter key navigation
        /// wraps back to the first text box.
        /// </summary>
        private const int iTextBoxNum = 5;              // テキストボックスの個数

        /// <summary>
        /// Column positions in dataFile.sSQLiteDataList after a record read. Each constant is the
        /// one before plus one, so ID is 0, FolderName 1, FileName 2, KWSet 3 and KW1 to KW4 are 4
        /// to 7.
        /// </summary>
        private const int iSQLitePositionID = 0;
        private const int iSQLitePositionFolderName = iSQLitePositionID + 1;
        private const int iSQLitePositionFileName = iSQLitePositionFolderName + 1;
        private const int iSQLitePositionKWSet = iSQLitePositionFileName + 1;
        private const int iSQLitePositionKW1 = iSQLitePositionKWSet + 1;
        private const int iSQLitePositionKW2 = iSQLitePositionKW1 + 1;
        private const int iSQLitePositionKW3 = iSQLitePositionKW2 + 1;
        private const int iSQLitePositionKW4 = iSQLitePositionKW3 + 1;
        /// <summary>
        /// Resolves to 8 (KW4 at 7, plus one). DF_Color_DisplaySelection reads the file's colour
        /// from this position.
        /// </summary>
        private const int iSQLitePositionColor = iSQLitePositionKW4 + 1;
        /// <summary>
        /// The chain starts again at a fixed 37 here. Tag is therefore 38, Explanation 39,
        /// MigrationDateTime 40 and CreationDateTime 41.
        /// </summary>
        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = iSQLitePositionRotation + 1;
        private const int iSQLitePositionExplanation = iSQLitePositionTag + 1;
        private const int iSQLitePositionMigrationDateTime = iSQLitePositionExplanation + 1;
        private const int iSQLitePositionCreationDateTime = iSQLitePositionMigrationDateTime + 1;
        /// <summary>
        /// Resolves to 42. The KWM title and value pairs that follow take 43 to 54, with KWM6 at
        /// 54.
        /// </summary>
        private const int iSQLitePositionKWMTableName = iSQLitePositionCreationDateTime + 1;
        private const int iSQLitePositionKWMTitle1 = iSQLitePositionKWMTableName + 1;
        private const int iSQLitePositionKWM1 = iSQLitePositionKWMTitle1 + 1;
        private const int iSQLitePositionKWMTitle2 = iSQLitePositionKWM1 + 1;
        private const int iSQLitePositionKWM2 = iSQLitePositionKWMTitle2 + 1;
        private const int iSQLitePositionKWMTitle3 = iSQLitePositionKWM2 + 1;
        private const int iSQLitePositionKWM3 = iSQLitePositionKWMTitle3 + 1;
        private const int iSQLitePositionKWMTitle4 = iSQLitePositionKWM3 + 1;
        private const int iSQLitePositionKWM4 = iSQLitePositionKWMTitle4 + 1;
        private const int iSQLitePositionKWMTitle5 = iSQLitePositionKWM4 + 1;
        private const int iSQLitePositionKWM5 = iSQLitePositionKWMTitle5 + 1;
        private const int iSQLitePositionKWMTitle6 = iSQLitePositionKWM5 + 1;
        private const int iSQLitePositionKWM6 = iSQLitePositionKWMTitle6 + 1;
        /// <summary>
        /// Resolves to 55. The KWS title and value pairs take 56 to 67, with KWS6 at 67.
        /// </summary>
        private const int iSQLitePositionKWSSetName = iSQLitePositionKWM6 + 1;
        private const int iSQLitePositionKWSTitle1 = iSQLitePositionKWSSetName + 1;
        private const int iSQLitePositionKWS1 = iSQLitePositionKWSTitle1 + 1;
        private const int iSQLitePositionKWSTitle2 = iSQLitePositionKWS1 + 1;
        private const int iSQLitePositionKWS2 = iSQLitePositionKWSTitle2 + 1;
        private const int iSQLitePositionKWSTitle3 = iSQLitePositionKWS2 + 1;
        private const int iSQLitePositionKWS3 = iSQLitePositionKWSTitle3 + 1;
        private const int iSQLitePositionKWSTitle4 = iSQLitePositionKWS3 + 1;
        private const int iSQLitePositionKWS4 = iSQLitePositionKWSTitle4 + 1;
        private const int iSQLitePositionKWSTitle5 = iSQLitePositionKWS4 + 1;
        private const int iSQLitePositionKWS5 = iSQLitePositionKWSTitle5 + 1;
        private const int iSQLitePositionKWSTitle6 = iSQLitePositionKWS5 + 1;
        private const int iSQLitePositionKWS6 = iSQLitePositionKWSTitle6 + 1;
        /// <summary>
        /// Resolves to 68. The date and time positions follow it in order, ending with
        /// PictureTakenTime at 73.
        /// </summary>
        private const int iSQLitePositionMigrationDate = iSQLitePositionKWS6 + 1;
        private const int iSQLitePositionMigrationTime = iSQLitePositionMigrationDate + 1;
        private const int iSQLitePositionCreationDate = iSQLitePositionMigrationTime + 1;
        private const int iSQLitePositionCreationTime = iSQLitePositionCreationDate + 1;
        private const int iSQLitePositionPictureTakenDate = iSQLitePositionCreationTime + 1;
        private const int iSQLitePositionPictureTakenTime = iSQLitePositionPictureTakenDate + 1;



        /// <summary>
        /// Length in pixels of the thumbnail's longer side. It matches the 170 by 170 MaximumSize
        /// that the designer gives pictureBoxThumb.
        /// </summary>
        private const int iPictureSize = 170;

        //***** 変数 **************
        public bool bCloseCheck = false;
        /// <summary>
        /// Both constructors set this to true. Only the "no colour filter" button clears it, so a
        /// caller can tell that choice apart from a normal selection.
        /// </summary>
        public bool bSearchStart = true;


        //***** 配列 **************
        private CheckBox[]
            cCheckBoxColor = new CheckBox[iCheckBoxColorNumMax];

        /// <summary>
        /// Holds the colour descriptions, indexed like the check boxes. Slot 0 stays empty, and
        /// slots 1 to 5 receive the trimmed text box contents during setup. DF_Display_CurrentColor
        /// reads them to build its label.
        /// </summary>
        public string [] sColorDescription = new string[iCheckBoxColorNumMax];
        /// <summary>
        /// Indexed like cCheckBoxColor. In MULTIPLE mode, DF_CheckBox_Checked sets a slot to true
        /// when the user ticks that box and to false when the user unticks it.
        /// </summary>
        private bool[] bColorTable = new bool[iCheckBoxColorNumMax];

        /// <summary>
        /// The single-selection result. It starts as "no colour" and follows the ticked box,
        /// whether ticked at setup or by a click on a colour button or check box.
        /// </summary>
        public string sColorCurrent = DFConstants.FolderColor_0;
        /// <summary>
        /// Changes to sDFInitReturn_UPDATED when buttonEdit closes the form after a selection or a
        /// confirmed save. It keeps its starting value when the user closes with Back or with no
        /// filter.
        /// </summary>
        public string sReturn = DFConstants.sDFInitReturn_NONE;
        /// <summary>
        /// Holds one slot per check box, 0 for "none" and 1 to 5 for the colours. A slot holds
        /// FolderColor_n while its box is ticked in MULTIPLE mode and sCheckBoxColor_NONE
        /// otherwise; buttonColorNOSelection resets all six slots.
        /// </summary>
        public string [] sColorSelectionMultiple = 
        { 
            DFConstants.sCheckBoxColor_NONE, 
            DFConstants.sCheckBoxColor_NONE, 
            DFConstants.sCheckBoxColor_NONE, 
            DFConstants.sCheckBoxColor_NONE, 
            DFConstants.sCheckBoxColor_NONE, 
            DFConstants.sCheckBoxColor_NONE 
        };


        /// <summary>
        /// DF_TextBoxControl_SetToTable fills this array in display order. DF_TextBox_KeyDown uses
        /// it to move focus on Enter.
        /// </summary>
        private TextBox[] 
            tbControl = new TextBox[iTextBoxNum];
        private Button[] 
            btControl = new Button[iTextBoxNum];

        /// <summary>
        /// Holds the mode. The constructor always replaces this starting value with its argument,
        /// or with SelectOperation_RULE for DF_DISPLAY, before setup reads it.
        /// </summary>
        private string sOperation = "RULE";
        private string sRuleName = "";
        private string sFolderName = "";
        private string sFileName = "";
        /// <summary>
        /// Holds the colour number the caller passed in. DF_Display_CurrentColor decides the
        /// "current selection" row from it, and MULTIPLE setup chooses the edit button's caption
        /// from it.
        /// </summary>
        private string sCurrentColorNumber = "";
        /// <summary>
        /// Holds the application's startup folder. Resource image paths such as the placeholder
        /// thumbnail are built by appending a constant to it.
        /// </summary>
        private string sExecFolderName = "";
        /// <summary>
        /// Holds the full file path, or Constants.MULTI_SELECTION when no file was given.
        /// DF_Display_Thumbnail loads its image from this value.
        /// </summary>
        private string sFileNameFull = "";
        /// <summary>
        /// Becomes DF_DISPLAY in view-only use, which is when the constructor hides both action
        /// buttons.
        /// </summary>
        private string sDisplay = "";
        /// <summary>
        /// The first constructor sets this to DF_CABINET when the folder name has no Constants.BS;
        /// the second constructor takes it from its argument. When it equals DF_CABINET, setup
        /// shows the cabinet row and DF_Color_ReadRuleTopIniFile reads nothing.
        /// </summary>
        private string sCabinetBinderSelection = "";      //  キャビネットが選択された場合、バインダーが選択された場合

        // ****************************************************
        //  コンストラクタひとつ目
        //  　if (sOperation == DFConstants.SelectOperation_RULE)        定義中のカラーコードにより選択
        //  　if (sOperation == DFConstants.SelectOperation_FILE)        個別ファイル中のカラーコードにより選択
        //  　if (sOperation == DFConstants.SelectOperation_SELECTION)   個別ファイル以外のカラーコードにより選択
        //  　if (sOperation == DFConstants.SelectOperation_MULTIPLE)    個別ファイル以外のカラーコードにより選択（複数選択可能）
        // ****************************************************
        public V2_FormDF_Color_Editor(string operation, string ruleName, string folderName, string fileName, string currentColorNumber)
        {
            // Must run first, because every later line reads or sets designer controls.
            InitializeComponent();

            bSearchStart = true;
            sFolderName = folderName;
            sRuleName = ruleName;

            // When a file is given, the folder name and rule name passed in are replaced. They are
            // derived from the file's directory by asking dataFile which rule folder that
            // directory belongs to, and then that folder's rule name.
            if(fileName.Length>0)
            {
                string sFolderPath = Path.GetDirectoryName(fileName);                        // ファイルのフォルダ部分（フルパス）
                string sBelongFolder = dataFile.DF_RuleData_CheckBelongToRule(sFolderPath);
                sFolderName = sBelongFolder;
                sRuleName = dataFile.DF_RuleData_GetRuleName(sBelongFolder);
            }
            sFileName = fileName;

            // The empty first branch leaves sCabinetBinderSelection at its starting value whenever
            // the folder name contains a Constants.BS.
            if (sFolderName.Contains(Constants.BS))
            {
            }
            else
            {
                sCabinetBinderSelection = Constants.DF_CABINET;
            }


            // Keeps the full path for the thumbnail. The label below shows only the last path
            // segment of whichever value was chosen.
            if (fileName.Length > 0)
            {
                sFileNameFull = fileName;
            }
            else
            {
                sFileNameFull = Constants.MULTI_SELECTION;
            }
            labelFileName.Text = Path.GetFileName(sFileNameFull);

            // Stored before setup, so that DF_Display_CurrentColor and the MULTIPLE caption choice
            // can read it later.
            sCurrentColorNumber = currentColorNumber;


            // View-only use runs as RULE mode but hides the no-filter and edit buttons. With
            // buttonEdit hidden, the descriptions can never be written back, and only Back can
            // close the form.
            if(operation == Constants.DF_DISPLAY)
            {
                sDisplay = Constants.DF_DISPLAY;
                operation = DFConstants.SelectOperation_RULE;

                buttonColorNOSelection.Visible = false;
                buttonEdit.Visible = false;
            }
            sOperation = operation;

            // Must be set before DF_Display_Thumbnail, which builds the placeholder image path
            // from this folder.
            sExecFolderName = Application.StartupPath;
            DF_Display_Thumbnail();

            // Attaching the menu here lets the thumbnail offer rotation. The menu can only open
            // while the thumbnail is enabled, which happens only when a real image was loaded.
            pictureBoxThumb.ContextMenuStrip = DFContextMenuStrip;

            // Must run before DF_InitialSetup. The FILE and SELECTION paths call
            // DF_CheckBox_SetColorSelection, which indexes cCheckBoxColor, and the array slots
            // would still be null.
            DF_CheckBox_CreateArrayColor();
            DF_InitialSetup(sOperation, currentColorNumber);
            // Fills tbControl for Enter key navigation. No code before this point needs it.
            DF_TextBoxControl_SetToTable();
            // Runs last, because the description label it builds needs sColorDescription, which
            // setup filled from the text boxes.
            DF_Display_CurrentColor();        }


        // ****************************************************
        //  コンストラクタふたつ目
        //  　if (sOperation == "RULE_KW")        バインダー設定で使うカラーコードにより選択
        // ****************************************************
        public V2_FormDF_Color_Editor(string operation, string cabinetName, string binderName, string folderName, string currentColorNumber,
            string cabinetBinderFolder, string binderURL)
        {
            // Must run first, because every later line reads or sets designer controls.
            InitializeComponent();

            bSearchStart = true;
            // Takes the binder's base folder path rather than folderName.
            // DF_Color_ReadRuleTopIniFile later uses it to read the colour descriptions.
            sFolderName = binderURL;        //  Cabinet/Binder/Folder の３種類。各Folderのベースとなるフォルダのフルパスが記載される。
            // Decides which path rows are shown below, and later whether descriptions are read at
            // all.
            sCabinetBinderSelection = cabinetBinderFolder;


            // Every path row is hidden first. The branches below then show as many rows as the
            // selection level calls for: cabinet only, cabinet and binder, or cabinet, binder and
            // folder.
            buttonTitle.Text = "カラーコードの選択";
            pictureBoxCabinet.Visible = false;
            pictureBoxBinder.Visible = false;
            pictureBoxFolder.Visible = false;
            pictureBoxFile.Visible = false;
            labelCabinetTitle.Visible = false;
            labelBinderTitle.Visible = false;
            labelFolderTitle.Visible = false;
            labelFileTitle.Visible = false;

            labelCabinetName.Visible = false;
            labelBinderName.Visible = false;
            labelFolderName.Visible = false;
            labelFileName.Visible = false;

            if (cabinetBinderFolder == Constants.DF_CABINET)
            {
                // At cabinet level, labelFileName receives Color_Message1 even though it is hidden
                // above. DF_InitialSetupFilter makes it visible again for cabinets.
                pictureBoxCabinet.Visible = true;
                labelCabinetTitle.Visible = true;
                labelCabinetName.Visible = true;
                labelCabinetName.Text = cabinetName;

                labelFileName.Text = DFConstants.Color_Message1;
            }
            else if (cabinetBinderFolder == Constants.DF_BINDER)
            {
                // Binder level adds the binder row to the cabinet row.
                pictureBoxCabinet.Visible = true;
                labelCabinetTitle.Visible = true;
                labelCabinetName.Visible = true;
                labelCabinetName.Text = cabinetName;

                pictureBoxBinder.Visible = true;
                labelBinderTitle.Visible = true;
                labelBinderName.Visible = true;
                labelBinderName.Text = binderName;
            }
            else if (cabinetBinderFolder == Constants.DF_FOLDER)
            {
                // Folder level shows all three rows, and only this level puts folderName on
                // screen.
                pictureBoxCabinet.Visible = true;
                labelCabinetTitle.Visible = true;
                labelCabinetName.Visible = true;
                labelCabinetName.Text = cabinetName;

                pictureBoxBinder.Visible = true;
                labelBinderTitle.Visible = true;
                labelBinderName.Visible = true;
                labelBinderName.Text = binderName;

                pictureBoxFolder.Visible = true;
                labelFolderTitle.Visible = true;
                labelFolderName.Visible = true;
                labelFolderName.Text = folderName;
            }

            // Stored before setup, so the MULTIPLE caption choice and DF_Display_CurrentColor can
            // read it.
            sCurrentColorNumber = currentColorNumber;


            // Same view-only handling as the first constructor: RULE mode with both action buttons
            // hidden.
            if (operation == Constants.DF_DISPLAY)
            {
                sDisplay = Constants.DF_DISPLAY;
                operation = DFConstants.SelectOperation_RULE;

                buttonColorNOSelection.Visible = false;
                buttonEdit.Visible = false;
            }
            sOperation = operation;

            sExecFolderName = Application.StartupPath;
            // This constructor never assigns sFileNameFull, so the thumbnail is drawn from the
            // field's starting value.
            DF_Display_Thumbnail();

            pictureBoxThumb.ContextMenuStrip = DFContextMenuStrip;

            // Must run before setup, which may tick a box through cCheckBoxColor.
            DF_CheckBox_CreateArrayColor();
            // Uses DF_InitialSetupFilter rather than DF_InitialSetup. That method leaves the path
            // labels set above untouched and, at cabinet level, hides the description text boxes.
            DF_InitialSetupFilter(sOperation, currentColorNumber);
            DF_TextBoxControl_SetToTable();
            // Runs last, because the description label needs sColorDescription filled by setup.
            DF_Display_CurrentColor();
        }




        // ***************************************************
        //  操作に応じた初期セットアップ
        // ***************************************************
        public void DF_InitialSetup(string operation, string currentColorNumber)
        {
            // The multi-selection controls start hidden, and only the MULTIPLE branch shows them
            // again.
            buttonColorNOSelection.Visible = false;
            labelMultipleSelection.Visible = false;

            // 初期化
            for (int i = 0; i < iCheckBoxColorNumMax; ++i)
            {
                // Clears every slot so that slot 0, and any slot not refilled below, is empty.
                sColorDescription[i] = "";
            }

            // 設定の読み出し
            DF_Color_ReadRuleTopIniFile();

            // Copies the descriptions after the ini read. At cabinet level the read is skipped, so
            // this copies whatever text the boxes already hold.
            sColorDescription[1] = textBoxColor1.Text.Trim();
            sColorDescription[2] = textBoxColor2.Text.Trim();
            sColorDescription[3] = textBoxColor3.Text.Trim();
            sColorDescription[4] = textBoxColor4.Text.Trim();
            sColorDescription[5] = textBoxColor5.Text.Trim();

            // テキストボックスを入力不可状態で初期化する
            textBoxColor1.ReadOnly = true;
            // Every mode starts with read-only, borderless text boxes, so the descriptions look
            // like plain labels. Only RULE mode turns editing back on below.
            textBoxColor2.ReadOnly = true;
            textBoxColor3.ReadOnly = true;
            textBoxColor4.ReadOnly = true;
            textBoxColor5.ReadOnly = true;

            textBoxColor1.BorderStyle = BorderStyle.None;
            textBoxColor2.BorderStyle = BorderStyle.None;
            textBoxColor3.BorderStyle = BorderStyle.None;
            textBoxColor4.BorderStyle = BorderStyle.None;
            textBoxColor5.BorderStyle = BorderStyle.None;

            // ルールの色定義の書き換え
            if (operation == DFConstants.SelectOperation_RULE)
            {
                // テキストボックスを入力可能状態にする
                textBoxColor1.ReadOnly = false;
                // RULE mode is the only mode that lets the five descriptions be typed in, and
                // DF_Color_UpdateRuleTopIniFile saves exactly these texts.
                textBoxColor2.ReadOnly = false;
                textBoxColor3.ReadOnly = false;
                textBoxColor4.ReadOnly = false;
                textBoxColor5.ReadOnly = false;

                // テキストボックスを入力可能罫線状態にする
                textBoxColor1.BorderStyle = BorderStyle.Fixed3D;
                // The 3D border is what marks the boxes as editable to the user.
                textBoxColor2.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor3.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor4.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor5.BorderStyle = BorderStyle.Fixed3D;

                // RULE mode edits descriptions and does not choose a colour, so it hides the
                // "none" row and all six check boxes.
                buttonColorNone.Visible = false;
                labelColorNone.Visible = false;
                checkBoxColorNone.Visible = false;
                checkBoxColor1.Visible = false;
                checkBoxColor2.Visible = false;
                checkBoxColor3.Visible = false;
                checkBoxColor4.Visible = false;
                checkBoxColor5.Visible = false;



                // Shows the rule name in the binder row.
                labelBinderName.Text = sRuleName;

                // At cabinet level the cabinet row shows the folder name and the file row shows a
                // fixed message. At other levels the cabinet row is hidden and the folder row
                // shows the folder name.
                if (sCabinetBinderSelection == Constants.DF_CABINET)
                {
                    pictureBoxCabinet.Visible = true;
                    labelCabinetTitle.Visible = true;
                    labelCabinetName.Visible = true;
                    labelCabinetName.Text = sFolderName;

                    labelFileName.Text = DFConstants.Color_Message1;
                }
                else
                {
                    pictureBoxCabinet.Visible = false;
                    labelCabinetTitle.Visible = false;
                    labelCabinetName.Visible = false;

                    // The folder name goes in the folder row only when not at cabinet level.
                    labelFolderName.Text = sFolderName;
                }


            }
            // 個別ファイルの色定義の選択
            else if (operation == DFConstants.SelectOperation_FILE)
            {
                // FILE mode fills both rows before the cabinet check, so at cabinet level the
                // folder name appears in both the folder row and the cabinet row.
                labelBinderName.Text = sRuleName;
                labelFolderName.Text = sFolderName;

                // Same cabinet rule as RULE mode, except that the folder row has already been
                // filled above.
                if (sCabinetBinderSelection == Constants.DF_CABINET)
                {
                    pictureBoxCabinet.Visible = true;
                    labelCabinetTitle.Visible = true;
                    labelCabinetName.Visible = true;
                    labelCabinetName.Text = sFolderName;

                    labelFileName.Text = DFConstants.Color_Message1;
                }
                else
                {
                    pictureBoxCabinet.Visible = false;
                    labelCabinetTitle.Visible = false;
                    labelCabinetName.Visible = false;
                }


                // テキストボックスを入力不可状態にする
                textBoxColor1.ReadOnly = true;
                // Repeats the read-only setting made above for all modes, so a file's colour can
                // be chosen but its descriptions cannot be changed.
                textBoxColor2.ReadOnly = true;
                textBoxColor3.ReadOnly = true;
                textBoxColor4.ReadOnly = true;
                textBoxColor5.ReadOnly = true;

                // Ticks the box matching the colour stored in the file's database record. This
                // also assigns sColorCurrent.
                DF_Color_DisplaySelection(sFileName, sRuleName);
            }
            // ファイル以外のオブジェクトの色定義の選択
            else if (operation == DFConstants.SelectOperation_SELECTION)
            {
                // Both the title and the confirm button are relabelled, because in this mode
                // buttonEdit only closes the form with a result.
                buttonTitle.Text = "カラーコードの選択";
                buttonEdit.Text = "カラーコードの選択";

                // The cabinet row and the designer's default path labels stay as they are at
                // cabinet level; at other levels the cabinet row is hidden and the binder and
                // folder rows are filled.
                if (sCabinetBinderSelection != Constants.DF_CABINET)
                {
                    pictureBoxCabinet.Visible = false;
                    labelCabinetTitle.Visible = false;
                    labelCabinetName.Visible = false;

                    labelBinderName.Text = sRuleName;
                    labelFolderName.Text = sFolderName;
                }

                // Ticks the box for the colour passed in and sets sColorCurrent to match. Example:
                // an empty value ticks the "none" box and leaves sColorCurrent at FolderColor_0.
                DF_CheckBox_SetColorSelection(currentColorNumber);
            }
            // ファイル以外のオブジェクトの色定義の選択（複数選択可能）
            else if (operation == DFConstants.SelectOperation_MULTIPLE)
            {
                // In MULTIPLE mode no box is ticked at start, and every slot of
                // sColorSelectionMultiple keeps its starting value until the user clicks.
                buttonTitle.Text = "カラーコードの選択";
                // The edit button's caption depends on whether the caller passed
                // SearchStatement_SEARCH as the colour number.
                if (sCurrentColorNumber == DFConstants.SearchStatement_SEARCH)
                {
                    buttonEdit.Text = "カラーコードでフィルタ";
                }
                else
                {
                    buttonEdit.Text = "カラーコードの選択";
                }

                // Same cabinet rule as the other modes. At other levels the binder title label
                // also gets the Color_BinderNameTitle text.
                if (sCabinetBinderSelection == Constants.DF_CABINET)
                {
                    pictureBoxCabinet.Visible = true;
                    labelCabinetTitle.Visible = true;
                    labelCabinetName.Visible = true;
                    labelCabinetName.Text = sFolderName;

                    labelFileName.Text = DFConstants.Color_Message1;
                }
                else
                {
                    pictureBoxCabinet.Visible = false;
                    labelCabinetTitle.Visible = false;
                    labelCabinetName.Visible = false;

                    labelBinderTitle.Text = DFConstants.Color_BinderNameTitle;
                    labelFolderName.Text = sFolderName;
                    labelBinderName.Text = sRuleName;
                }

                // Shows the no-filter button and the multi-selection hint. Hides the single
                // "current selection" label and its description, since several colours may be
                // chosen.
                buttonColorNOSelection.Visible = true;
                labelMultipleSelection.Visible = true;
                labelColor.Visible = false;
                labelColorDescription.Visible = false;
            }
        }




        // ***************************************************
        //  操作に応じた初期セットアップ
        // ***************************************************
        public void DF_InitialSetupFilter(string operation, string currentColorNumber)
        {
            // The multi-selection controls start hidden, and only the MULTIPLE branch shows them
            // again.
            buttonColorNOSelection.Visible = false;
            labelMultipleSelection.Visible = false;

            // 初期化
            for (int i = 0; i < iCheckBoxColorNumMax; ++i)
            {
                // Clears every slot so that slot 0, and any slot not refilled below, is empty.
                sColorDescription[i] = "";
            }

            // 設定の読み出し
            DF_Color_ReadRuleTopIniFile();

            // Copies the descriptions after the ini read. At cabinet level the read is skipped, so
            // this copies whatever text the boxes already hold.
            sColorDescription[1] = textBoxColor1.Text.Trim();
            sColorDescription[2] = textBoxColor2.Text.Trim();
            sColorDescription[3] = textBoxColor3.Text.Trim();
            sColorDescription[4] = textBoxColor4.Text.Trim();
            sColorDescription[5] = textBoxColor5.Text.Trim();

            // テキストボックスを入力不可状態で初期化する
            textBoxColor1.ReadOnly = true;
            // Every mode starts with read-only, borderless text boxes, and only RULE mode
            // re-enables them.
            textBoxColor2.ReadOnly = true;
            textBoxColor3.ReadOnly = true;
            textBoxColor4.ReadOnly = true;
            textBoxColor5.ReadOnly = true;

            textBoxColor1.BorderStyle = BorderStyle.None;
            textBoxColor2.BorderStyle = BorderStyle.None;
            textBoxColor3.BorderStyle = BorderStyle.None;
            textBoxColor4.BorderStyle = BorderStyle.None;
            textBoxColor5.BorderStyle = BorderStyle.None;

            // ルールの色定義の書き換え
            if (operation == DFConstants.SelectOperation_RULE)
            {
                // テキストボックスを入力可能状態にする
                textBoxColor1.ReadOnly = false;
                // RULE mode here only makes the boxes editable and hides the check boxes. The path
                // rows were already set by the second constructor.
                textBoxColor2.ReadOnly = false;
                textBoxColor3.ReadOnly = false;
                textBoxColor4.ReadOnly = false;
                textBoxColor5.ReadOnly = false;

                // テキストボックスを入力可能罫線状態にする
                textBoxColor1.BorderStyle = BorderStyle.Fixed3D;
                // The 3D border marks the boxes as editable.
                textBoxColor2.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor3.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor4.BorderStyle = BorderStyle.Fixed3D;
                textBoxColor5.BorderStyle = BorderStyle.Fixed3D;

                // Hides the "none" row and all six check boxes, because RULE mode edits
                // descriptions and does not choose a colour.
                buttonColorNone.Visible = false;
                labelColorNone.Visible = false;
                checkBoxColorNone.Visible = false;
                checkBoxColor1.Visible = false;
                checkBoxColor2.Visible = false;
                checkBoxColor3.Visible = false;
                checkBoxColor4.Visible = false;
                checkBoxColor5.Visible = false;
            }
            // 個別ファイルの色定義の選択
            else if (operation == DFConstants.SelectOperation_FILE)
            {
                // テキストボックスを入力不可状態にする
                textBoxColor1.ReadOnly = true;
                // Descriptions stay locked in FILE mode, and only the tick selection can change.
                textBoxColor2.ReadOnly = true;
                textBoxColor3.ReadOnly = true;
                textBoxColor4.ReadOnly = true;
                textBoxColor5.ReadOnly = true;

                // Ticks the box for the colour found in the sFileName record, or the "none" box
                // when the read fails.
                DF_Color_DisplaySelection(sFileName, sRuleName);
            }
            // ファイル以外のオブジェクトの色定義の選択
            else if (operation == DFConstants.SelectOperation_SELECTION)
            {
                // Relabels both buttons. In this mode buttonEdit closes the form with
                // sColorCurrent as the result.
                buttonTitle.Text = "カラーコードの選択";
                buttonEdit.Text = "カラーコードの選択";

                // Ticks one box for the colour passed in and sets sColorCurrent to match.
                DF_CheckBox_SetColorSelection(currentColorNumber);
            }
            // ファイル以外のオブジェクトの色定義の選択（複数選択可能）
            else if (operation == DFConstants.SelectOperation_MULTIPLE)
            {
                // Same captions as in DF_InitialSetup. This method leaves the path rows alone.
                buttonTitle.Text = "カラーコードの選択";
                if (sCurrentColorNumber == DFConstants.SearchStatement_SEARCH)
                {
                    buttonEdit.Text = "カラーコードでフィルタ";
                }
                else
                {
                    buttonEdit.Text = "カラーコードの選択";
                }

                // Shows the no-filter button and hint, and hides the single current-colour label
                // and description.
                buttonColorNOSelection.Visible = true;
                labelMultipleSelection.Visible = true;
                labelColor.Visible = false;
                labelColorDescription.Visible = false;
            }

            // Runs after the mode branch, so it applies in every mode. At cabinet level no
            // descriptions were read, so the text boxes are hidden, and the label the constructor
            // hid is shown again with the cabinet message.
            if (sCabinetBinderSelection == Constants.DF_CABINET)
            {
                labelFileName.Visible = true;
                labelFileName.Text = DFConstants.Color_Message1;

                textBoxColor1.Visible = false;
                textBoxColor2.Visible = false;
                textBoxColor3.Visible = false;
                textBoxColor4.Visible = false;
                textBoxColor5.Visible = false;
            }
        }





        // ***************************************************
        //  テキストボックス制御の配列を作成
        // ***************************************************
        public void DF_TextBoxControl_SetToTable()
        {
            // The array order is the Enter key order: textBoxColor1 through textBoxColor5, then
            // back to textBoxColor1.
            tbControl[0] = textBoxColor1;
            tbControl[1] = textBoxColor2;
            tbControl[2] = textBoxColor3;
            tbControl[3] = textBoxColor4;
            tbControl[4] = textBoxColor5;
        }



        // ***************************************************
        //  入力ボタンが押下されたときの動作
        // ***************************************************
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            // Every button in the form shares this handler, which tells them apart by reference.
            Button bt = (Button)sender;

            // ボタンが押下された
            if (bt == buttonEdit)
            {
                // Selection modes close the form at once with sReturn set to UPDATED. The caller
                // reads sColorCurrent or sColorSelectionMultiple afterwards, and nothing is
                // written here.
                if ((sOperation == DFConstants.SelectOperation_SELECTION) || (sOperation == DFConstants.SelectOperation_MULTIPLE))
                {
                    sReturn = DFConstants.sDFInitReturn_UPDATED;
                    bCloseCheck = true;
                    Close();

                    return;
                }
                else
                {
                    // RULE and FILE modes write data, so they first ask for confirmation in a
                    // modal message dialog.
                    FormDF_Message idfm = new FormDF_Message(
                        DFConstants.Color_Title1,
                        DFConstants.Color_Message2,
                        DFConstants.Color_From1);
                    idfm.ShowDialog();

                    // 完了の処理
                    if (idfm.sReturnValue == DFConstants.INIT_OVERWRITE)
                    {
                        // Writing happens only if the dialog answers INIT_OVERWRITE. Any other
                        // answer returns to this form with nothing saved.
                        if (sOperation == DFConstants.SelectOperation_RULE)
                        {
                            // バインダーの色定義の反映
                            DF_Color_UpdateRuleTopIniFile();

                            // Set after the ini write, so a caller seeing UPDATED knows the five
                            // descriptions were stored.
                            sReturn = DFConstants.sDFInitReturn_UPDATED;
                            bCloseCheck = true;
                            Close();

                            return;
                        }
                        else if (sOperation == DFConstants.SelectOperation_FILE)
                        {
                            // 個別ファイルの色定義の反映
                            DF_Color_UpdateSelection(sFileName, sColorCurrent);

                            // The FILE branch saves sColorCurrent, the colour ticked in this
                            // dialog, loaded from the record or picked by a button or check box.
                            sReturn = DFConstants.sDFInitReturn_UPDATED;
                            bCloseCheck = true;
                            Close();                            

                            return;
                        }
                    }
                }
            }
            // ボタンが押下された
            else if (bt == buttonBack)
            {
                // 戻る
                bCloseCheck = false;

                // Closing with bCloseCheck false, and with sReturn unchanged, tells the caller the
                // dialog was cancelled.
                Close();
            }
            else if (bt == buttonColor1)
            {
                // In MULTIPLE mode a colour button only adds its colour and never removes it.
                // Setting Checked in code does not raise Click, so DF_CheckBox_Checked does not
                // run, which is why the slot is filled here directly and bColorTable stays as it
                // was.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if(checkBoxColor1.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColor1.Checked = true;
                        sColorSelectionMultiple[1] = DFConstants.FolderColor_1;
                    }
                }
                else
                {
                    // In single-selection modes all boxes are cleared first, so exactly one box
                    // ends up ticked and sColorCurrent matches it.
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColor1.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_1;
                }
            }
            else if (bt == buttonColor2)
            {
                // Same add-only handling for colour 2: its slot is filled only if the box was
                // unticked.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if(checkBoxColor2.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColor2.Checked = true;
                        sColorSelectionMultiple[2] = DFConstants.FolderColor_2;
                    }
                }
                else
                {
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColor2.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_2;
                }
            }
            else if (bt == buttonColor3)
            {
                // Same handling for colour 3, slot 3.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if(checkBoxColor3.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColor3.Checked = true;
                        sColorSelectionMultiple[3] = DFConstants.FolderColor_3;
                    }
                }
                else
                {
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColor3.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_3;
                }
            }
            else if (bt == buttonColor4)
            {
                // Same handling for colour 4, slot 4.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if(checkBoxColor4.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColor4.Checked = true;
                        sColorSelectionMultiple[4] = DFConstants.FolderColor_4;
                    }
                }
                else
                {
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColor4.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_4;
                }
            }
            else if (bt == buttonColor5)
            {
                // Same handling for colour 5, slot 5.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if(checkBoxColor5.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColor5.Checked = true;
                        sColorSelectionMultiple[5] = DFConstants.FolderColor_5;
                    }
                }
                else
                {
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColor5.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_5;
                }
            }
            else if (bt == buttonColorNone)
            {
                // The "none" button uses slot 0 and FolderColor_0, with the same add-only rule in
                // MULTIPLE mode.
                if (sOperation == DFConstants.SelectOperation_MULTIPLE)
                {
                    if (checkBoxColorNone.Checked == true)
                    {
                    }
                    else
                    {
                        checkBoxColorNone.Checked = true;
                        sColorSelectionMultiple[0] = DFConstants.FolderColor_0;
                    }
                }
                else
                {
                    // Single-selection "none" clears every box, ticks the "none" box and sets
                    // sColorCurrent to FolderColor_0.
                    DF_CheckBox_ResetColorSelection();

                    checkBoxColorNone.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_0;
                }
            }
            else if (bt == buttonColorNOSelection)
            {
                // Resets all six slots, even ones ticked earlier, so the caller receives no colour
                // at all. Closing with bCloseCheck true and bSearchStart false separates this
                // choice from a cancel.
                for (int i=0;i<iCheckBoxColorNumMax;i++)
                {
                    sColorSelectionMultiple[i] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                }
                bSearchStart = false;       //  警告を出さないで、フォルダを開く
                bCloseCheck = true;
                
                Close();
            }
        }

        // ***************************************************
        //  チェックボックスを配列化
        // ***************************************************
        public void DF_CheckBox_CreateArrayColor()
        {
            // Index equals colour number: 0 for "none", then 1 to 5 for the colours, matching
            // sColorSelectionMultiple and sColorDescription.
            cCheckBoxColor[0] = checkBoxColorNone;
            cCheckBoxColor[1] = checkBoxColor1;
            cCheckBoxColor[2] = checkBoxColor2;
            cCheckBoxColor[3] = checkBoxColor3;
            cCheckBoxColor[4] = checkBoxColor4;
            cCheckBoxColor[5] = checkBoxColor5;
        }

        // ***************************************************
        //  カラーコードの選択を解除
        // ***************************************************
        public void DF_CheckBox_ResetColorSelection()
        {
            // Unticks all six boxes. This needs DF_CheckBox_CreateArrayColor to have run first.
            // Setting Checked in code does not raise Click, so this does not re-enter
            // DF_CheckBox_Checked.
            for (int i = 0; i < iCheckBoxColorNumMax; ++i)
            {
                cCheckBoxColor[i].Checked = false;
            }
        }

        // ***************************************************
        //  カラーコードの選択が変更されたときの動作
        // ***************************************************
        private void DF_CheckBox_Checked(object sender, EventArgs e)
        {
            // Bound to Click. By the time Click fires, the box has already toggled, so Checked
            // holds the value the user just chose.
            CheckBox cb = (CheckBox)sender;

            // In MULTIPLE mode each box toggles on its own. Its slot holds FolderColor_n while
            // ticked and sCheckBoxColor_NONE when unticked, and bColorTable records the same
            // state.
            if (sOperation == DFConstants.SelectOperation_MULTIPLE)
            {
                if (cb == checkBoxColorNone)
                {
                    // Slot 0 is the "none" choice, and it can be ticked together with real
                    // colours.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[0] = DFConstants.FolderColor_0;
                        bColorTable[0] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[0] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[0] = false;
                    }
                }
                else if (cb == checkBoxColor1)
                {
                    // Colour 1 uses slot 1 of both arrays.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[1] = DFConstants.FolderColor_1;
                        bColorTable[1] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[1] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[1] = false;
                    }
                }
                else if (cb == checkBoxColor2)
                {
                    // Colour 2 uses slot 2 of both arrays.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[2] = DFConstants.FolderColor_2;
                        bColorTable[2] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[2] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[2] = false;
                    }
                }
                else if (cb == checkBoxColor3)
                {
                    // Colour 3 uses slot 3 of both arrays.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[3] = DFConstants.FolderColor_3;
                        bColorTable[3] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[3] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[3] = false;
                    }
                }
                else if (cb == checkBoxColor4)
                {
                    // Colour 4 uses slot 4 of both arrays.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[4] = DFConstants.FolderColor_4;
                        bColorTable[4] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[4] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[4] = false;
                    }
                }
                else if (cb == checkBoxColor5)
                {
                    // Colour 5 uses slot 5 of both arrays.
                    if (cb.Checked == true)
                    {
                        sColorSelectionMultiple[5] = DFConstants.FolderColor_5;
                        bColorTable[5] = true;
                    }
                    else
                    {
                        sColorSelectionMultiple[5] = DFConstants.sCheckBoxColor_NONE; // "NONE"
                        bColorTable[5] = false;
                    }
                }
            }
            else
            {
                // Clearing every box and then re-ticking the clicked one means that clicking a
                // ticked box does not untick it. Example: box 3 ticked, user clicks it, Click
                // unticks it, the reset clears all boxes, the branch below ticks 3 again, and
                // sColorCurrent stays FolderColor_3.
                DF_CheckBox_ResetColorSelection();

                // Set before the branches, and overwritten by whichever of the six boxes raised
                // the click.
                sColorCurrent = "0";
                if (cb == checkBoxColorNone)
                {
                    checkBoxColorNone.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_0;
                }
                else if (cb == checkBoxColor1)
                {
                    checkBoxColor1.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_1;
                }
                else if (cb == checkBoxColor2)
                {
                    checkBoxColor2.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_2;
                }
                else if (cb == checkBoxColor3)
                {
                    checkBoxColor3.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_3;
                }
                else if (cb == checkBoxColor4)
                {
                    checkBoxColor4.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_4;
                }
                else if (cb == checkBoxColor5)
                {
                    checkBoxColor5.Checked = true;
                    sColorCurrent = DFConstants.FolderColor_5;
                }
            }
        }

        // ***************************************************
        //  個別ファイルのカラーコードを表示
        // ***************************************************
        public void DF_Color_DisplaySelection(string fileName, string ruleName)
        {
            // ファイル内容のカラーコードを取得する
            string sColorNumber = "";
            // A failed read or any exception leaves the colour empty, and
            // DF_CheckBox_SetColorSelection turns that into the "none" tick.
            try
            {
                // The column list is read only when the record read reports success.
                if (dataFile.DF_SQLDataFile_ReadRecord(fileName))
                {
                    // Position 8 in the record's column list holds the colour. It is trimmed,
                    // because the comparisons in DF_CheckBox_SetColorSelection need an exact
                    // string match.
                    sColorNumber = dataFile.sSQLiteDataList[iSQLitePositionColor];
                    sColorNumber = sColorNumber.Trim();
                }
            }
            catch
            {
            }

            // 色の選択
            DF_CheckBox_SetColorSelection(sColorNumber);
        }


        // ***************************************************
        //  個別ファイルのカラーコードを編集
        // ***************************************************
        public void DF_Color_UpdateSelection(string fileName, string componentData)
        {
            // Writes the chosen colour into the COLOR_NAME field of the file's record under
            // sFolderName. Called only after the confirmation dialog in FILE mode.
            dataFile.DF_SQLDataFile_UpdateARecord("", sFolderName, fileName,
                DFConstants.COLOR_NAME, componentData);
        }


        // ***************************************************
        //  ルールの色定義を反映
        // ***************************************************
        public void DF_Color_UpdateRuleTopIniFile()
        {
            // Stores the five description texts, untrimmed, under the RULE_COLOR1 to RULE_COLOR5
            // keys for sFolderName. The trimmed copies in sColorDescription are not what gets
            // saved.
            ReadIni_TopFolder ritf = new ReadIni_TopFolder();
            ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR1_POINT, Constants.DATA_WRITE, textBoxColor1.Text);
            ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR2_POINT, Constants.DATA_WRITE, textBoxColor2.Text);
            ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR3_POINT, Constants.DATA_WRITE, textBoxColor3.Text);
            ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR4_POINT, Constants.DATA_WRITE, textBoxColor4.Text);
            ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR5_POINT, Constants.DATA_WRITE, textBoxColor5.Text);
        }




        // ***************************************************
        //  ルールの色定義を読み出し
        // ***************************************************
        public void DF_Color_ReadRuleTopIniFile()
        {
            // Cabinets have no descriptions to read, so the text boxes keep their current text and
            // setup later hides them in DF_InitialSetupFilter.
            if (sCabinetBinderSelection == Constants.DF_CABINET)
            {
                return;
            }

            ReadIni_TopFolder ritf = new ReadIni_TopFolder();
            // Each call reads one key with DATA_READ and an empty value, and puts the result into
            // the matching text box for setup to copy into sColorDescription.
            textBoxColor1.Text = ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR1_POINT, Constants.DATA_READ, "");
            textBoxColor2.Text = ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR2_POINT, Constants.DATA_READ, "");
            textBoxColor3.Text = ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR3_POINT, Constants.DATA_READ, "");
            textBoxColor4.Text = ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR4_POINT, Constants.DATA_READ, "");
            textBoxColor5.Text = ritf.ReadWriteInitFile(sFolderName, Constants.RULE_COLOR5_POINT, Constants.DATA_READ, "");
        }


        // ***************************************************
        //  カラーコードの番号から、選択先を指定
        // ***************************************************
        public void DF_CheckBox_SetColorSelection(string color)
        {
            // All boxes are cleared first, so only one box ends up ticked.
            DF_CheckBox_ResetColorSelection();

            // Starting at 0 with FolderColor_0 means a value that matches no colour falls back to
            // the "none" box.
            int iCheckBoxNumber = 0;

            sColorCurrent = DFConstants.FolderColor_0;
            // Empty, "0" and FolderColor_0 all select "none". Each FolderColor_n picks box n and
            // sets sColorCurrent to the same constant.
            if (color == "" || color == "0" || color == DFConstants.FolderColor_0)
            {
                iCheckBoxNumber = 0;
            }
            else if (color == DFConstants.FolderColor_1)
            {
                iCheckBoxNumber = 1;
                sColorCurrent = DFConstants.FolderColor_1;
            }
            else if (color == DFConstants.FolderColor_2)
            {
                iCheckBoxNumber = 2;
                sColorCurrent = DFConstants.FolderColor_2;
            }
            else if (color == DFConstants.FolderColor_3)
            {
                iCheckBoxNumber = 3;
                sColorCurrent = DFConstants.FolderColor_3;
            }
            else if (color == DFConstants.FolderColor_4)
            {
                iCheckBoxNumber = 4;
                sColorCurrent = DFConstants.FolderColor_4;
            }
            else if (color == DFConstants.FolderColor_5)
            {
                iCheckBoxNumber = 5;
                sColorCurrent = DFConstants.FolderColor_5;
            }

            // Ticks exactly one box, using the array filled by DF_CheckBox_CreateArrayColor.
            cCheckBoxColor[iCheckBoxNumber].Checked = true;
        }



        // ***************************************************
        //  テキストボックス・キー入力が行われたときの動作
        // ***************************************************
        private void DF_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled, and other keys type as usual. tbControl must already be
            // filled, which both constructors do at the end.
            TextBox tb = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                // Finds the sender's index and moves focus one box on, wrapping from the last to
                // the first. Example: Enter in textBoxColor5 (index 4) focuses textBoxColor1
                // (index 0).
                for (int i = 0; i < iTextBoxNum; ++i)
                {
                    if (tb == tbControl[i])
                    {
                        if (i < (iTextBoxNum - 1))
                        {
                            tbControl[i + 1].Focus();
                        }
                        else
                        {
                            tbControl[0].Focus();
                        }
                    }
                }
            }
        }
        // **********************************************
        // ピクチャーボックスへサムネールを表示
        // **********************************************
        private void DF_Display_Thumbnail()
        {
            // Draws from sFileNameFull. The thumbnail starts disabled and is enabled only once a
            // real image loads.
            string sFileImage = sFileNameFull;

            // ********************************
            // 領域クリア
            // ********************************
            pictureBoxThumb.Enabled = false;

            // 拡張子がなかったとき
            if (Path.GetExtension(sFileImage) == Constants.FILE_EMPTY)
            {
                // ********************************
                // アイコン＆サムネールファイルの読み込み
                // ********************************
                string sIconImage = sExecFolderName + Constants.RES_IMAGE_WHITE_163X159;
                // A path whose extension equals FILE_EMPTY gets the placeholder image without a
                // border, and the method returns.
                pictureBoxThumb.BorderStyle = BorderStyle.None;
                // If the placeholder file is missing, the picture box stays empty.
                if (File.Exists(sIconImage))
                {
                    // 画像ファイル
                    pictureBoxThumb.Image = Image.FromFile(sIconImage);
                    return;
                }
            }
            else if (dataFile.DF_FileAccessCheck(sFileImage, Constants.FOR_IMAGE))
            {

                // ********************************
                // ファイルが存在しているとき
                // ********************************
                if (File.Exists(sFileImage))
                {
                    // *****************************************
                    // サムネイル表示
                    // *****************************************

                    try
                    {
                        // A disabled control gets no mouse input, so enabling it here is what
                        // makes the rotate menu reachable for real images.
                        pictureBoxThumb.Enabled = true;
                        string sWork = sFileImage;
                        // The stream is opened read-only. The image is copied into a new Bitmap,
                        // so the picture box keeps its own copy after the stream and the decoded
                        // image are released.
                        FileStream fsWork = new FileStream(sWork, FileMode.Open, FileAccess.Read);

                        using (Image streamImage = System.Drawing.Image.FromStream(fsWork))
                        {
                            pictureBoxThumb.Image = new Bitmap(streamImage);
                        }

                        fsWork.Close();
                        fsWork.Dispose();

                        dataFile.DF_FileAccessCheck(sFileImage, Constants.FOR_IMAGE);

                        // サイズ変換
                        pictureBoxThumb.Width = iPictureSize;

                        int iImageWidth;
                        int iImageHeight;

                        // The longer side becomes 170 and the other side scales by integer
                        // division. Example: 400×300 gives width 170 and height 170*300/400 = 127;
                        // 300×400 gives height 170 and width 127; a square image takes the first
                        // branch and becomes 170×170.
                        iImageWidth = pictureBoxThumb.Image.Width;
                        iImageHeight = pictureBoxThumb.Image.Height;
                        // StretchImage fills the resized box exactly, and since the box keeps the
                        // image's proportions nothing is distorted.
                        pictureBoxThumb.SizeMode = PictureBoxSizeMode.StretchImage;


                        // 高さが長い場合
                        if (iImageHeight >= iImageWidth)
                        {
                            // A square image takes this branch as well.
                            pictureBoxThumb.Height = iPictureSize;
                            pictureBoxThumb.Width = (pictureBoxThumb.Height * iImageWidth) / iImageHeight;
                        }
                        else
                        {
                            // Landscape images are fixed by width instead.
                            pictureBoxThumb.Width = iPictureSize;
                            pictureBoxThumb.Height = (pictureBoxThumb.Width * iImageHeight) / iImageWidth;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // ********************************
                // アイコン＆サムネールファイルの読み込み
                // ********************************
                string sIconImage = sExecFolderName + Constants.RES_IMAGE_WHITE_163X159;
                // Files the image access check rejects also get the borderless placeholder when it
                // exists.
                pictureBoxThumb.BorderStyle = BorderStyle.None;
                if (File.Exists(sIconImage))
                {
                    // 画像ファイル
                    pictureBoxThumb.Image = Image.FromFile(sIconImage);
                }
            }
        }


        // ***************************************************
        //  メニューが呼ばれたとき
        // ***************************************************
        private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //いったんクリア
            DFContextMenuStrip.Items.Clear();

            // The menu is rebuilt from scratch each time it opens, so items never pile up. The
            // order shown is Title2, Title3, Title4, Title1.
            DFContextMenuStrip.Items.Add(DFConstants.ImageMenu_Title2);
            DFContextMenuStrip.Items.Add(DFConstants.ImageMenu_Title3);
            DFContextMenuStrip.Items.Add(DFConstants.ImageMenu_Title4);
            DFContextMenuStrip.Items.Add(DFConstants.ImageMenu_Title1);

            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }


        // ********************************************
        // コンテキストメニューが操作されたときの処理
        // ********************************************
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // いったんメニューを閉じる
            DFContextMenuStrip.Close();

            // Items are matched by their text. Title2 rotates 90 degrees clockwise and Title3
            // rotates 270, while the other two items do nothing in this handler.
            if (e.ClickedItem.ToString() == DFConstants.ImageMenu_Title2)
            {
                if (pictureBoxThumb.Image != null)
                {
                    // RotateFlip changes the bitmap in place. Switching SizeMode away and back
                    // makes the picture box lay out and repaint the rotated image, and Zoom fits
                    // it inside the existing box while keeping its ratio.
                    pictureBoxThumb.SizeMode = PictureBoxSizeMode.Normal;
                    pictureBoxThumb.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
                }

                return;
            }
            else if (e.ClickedItem.ToString() == DFConstants.ImageMenu_Title3)
            {
                if (pictureBoxThumb.Image != null)
                {
                    // Same redraw sequence as above, for the 270 degree turn.
                    pictureBoxThumb.SizeMode = PictureBoxSizeMode.Normal;
                    pictureBoxThumb.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
                }

                return;
            }
        }


        // ********************************
        // カラー番号から、カラーボタン更新
        // ********************************
        private void DF_Display_CurrentColor()
        {
            // A local copy of the startup folder is used here to build each colour image path.
            string sImageFile = "";
            string sExecFolderName = Application.StartupPath;

            // No colour number hides the whole "current selection" row.
            if (sCurrentColorNumber.Length>0)
            {
                string sWork = sCurrentColorNumber;
                // "0" shows the "none" image with no description. Each FolderColor_n shows its
                // colour image and sColorDescription[n] between Color_Bracket and Color_Bracket2.
                if ((sWork == "") || (sWork == "0"))
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_NONE30X30;
                    labelColorDescription.Text = "";
                }
                else if (sWork == DFConstants.FolderColor_1)
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_RED30X30;
                    labelColorDescription.Text = DFConstants.Color_Bracket + sColorDescription[1] + DFConstants.Color_Bracket2;
                }
                else if (sWork == DFConstants.FolderColor_2)
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_PINK30X30;
                    labelColorDescription.Text = DFConstants.Color_Bracket + sColorDescription[2] + DFConstants.Color_Bracket2;
                }
                else if (sWork == DFConstants.FolderColor_3)
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_BLUE30X30;
                    labelColorDescription.Text = DFConstants.Color_Bracket + sColorDescription[3] + DFConstants.Color_Bracket2;
                }
                else if (sWork == DFConstants.FolderColor_4)
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_GREEN30X30;
                    labelColorDescription.Text = DFConstants.Color_Bracket + sColorDescription[4] + DFConstants.Color_Bracket2;
                }
                else if (sWork == DFConstants.FolderColor_5)
                {
                    sImageFile = sExecFolderName + Constants.RES_COLOR_PURPLE30X30;
                    labelColorDescription.Text = DFConstants.Color_Bracket + sColorDescription[5] + DFConstants.Color_Bracket2;
                }

                // An unrecognised value leaves the image path empty, so no image is loaded and the
                // description label keeps its designer text.
                if (sImageFile.Length > 0)
                {
                    FileStream fsWork = new FileStream(sImageFile, FileMode.Open, FileAccess.Read);
                    buttonColor.Image = System.Drawing.Image.FromStream(fsWork);
                    fsWork.Close();
                }
            }
            else
            {
                // Hides both the label and the colour button, and clears the description text.
                labelColor.Visible = false;
                buttonColor.Visible = false;
                labelColorDescription.Text = Constants.S_EMPTY;
            }
        }
    }
}
