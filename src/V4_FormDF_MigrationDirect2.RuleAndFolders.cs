/*
 * Drives a step-by-step screen that files the input files into a folder tree under a chosen top
 * folder. The constructor builds the screen and loads rules. DF_Rule_Select then fixes the top
 * folder and lists its subfolders. Up to eight cascading combo boxes let the user pick or create
 * one folder per level. DF_Button_Clicked moves between steps, opens tool dialogs and starts the
 * save, and DF_CheckBox_Clicked keeps the copy/delete choice consistent. The levels share one
 * scratch list, sFolderList, plus a per-level count in iListNum, so each DF_Folder_GetSubFolders
 * call must be followed by DF_ComboBox_CreateEntries for the same level before another listing
 * overwrites it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SQLite;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Ionic.Zip;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the form for inputFileNum files taken from fileName, using operation to choose
        /// the wording (IMAGESEARCH relabels steps and captions). The order of steps matters:
        /// keyword labels are created before they are cleared, and rule tables are read from the
        /// database before the list view is filled from them.
        /// </summary>
        public V4_FormDF_MigrationDirect2(string operation, String[] fileName, int inputFileNum)
        {

            // [1] はじめに
            if (inputFileNum <= 0)
            {
                // With no input files the constructor returns before InitializeComponent, so no
                // controls are created and none of the setup below runs.
                return;
            }

            // 画面構成
            InitializeComponent();
            sOperation = operation;

            // 操作説明
            labelDescription.Text = "・　選択されたファイルを「バインダー」に整理します。";

            // キーワードテーブル初期化
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Every cell of the 6x2 multiple-keyword table starts as an empty string
                    // rather than null, because later code reads .Length on these cells when it
                    // truncates them for display.
                    sKWMultiple[i, j] = "";
                }
            }

            // ファイルリストの設定
            iInputFileNum = inputFileNum;
            sCheckMultiple = "MULTIPLE";

            // TreeView作成
            Set_ImageList_ForTreeView();
            listView.BringToFront();
            DF_Install_ImageList();
            treeView.ContextMenuStrip = treeViewContextMenuStrip;

            // 入力ファイルリスト
            for (int i = 0; i < 10000; i++)
            {
                // Clears all 10000 slots before copying in the real names, so slots past
                // iInputFileNum hold "" and never a stale name.
                sInputFileList[i] = "";
            }

            for (int i = 0; i < iInputFileNum; i++)
            {
                // Copies the first inputFileNum names in order; fileName must hold at least that
                // many entries.
                sInputFileList[i] = fileName[i];
            }

            // The instruction table is initialised before it is read from the database, and both
            // it and the rule table are loaded before DF_ListView_SetRuleEntries fills the list
            // for the current sRuleSelection.
            DF_Instruction_InitializeTable();
            DF_Instruction_ReadFromDB();
            DF_RuleTable_ReadFromDB();
            DF_ListView_SetRuleEntries(sRuleSelection);

            ReadIni readInit2 = new ReadIni();
            readInit2.DF_ReadIni_CheckDFFSConf();

            // ドキュメントファイル個別オプションの取得
            sMSOfficeAddIn = "APPLICATION-ADDIN";
            // Fixed defaults: the save path taken in DF_Button_Clicked depends on sMSOfficeAddIn,
            // which is set here to APPLICATION-ADDIN, and the input is treated as files rather
            // than scans.
            sScanOrFile = "FILE";

            pictureBox.ContextMenuStrip = DFContextMenuStrip;
            listView.ContextMenuStrip = DFContextMenuStripListView;

            // 自動画像表示 チェックリセット
            bCheckDisplayAutomatic = true;
            // Automatic image display is switched on but its checkbox is hidden, so the user
            // cannot turn it off from this screen.
            checkBoxDisplayAutomatic.Visible = false;
            checkBoxDisplayAutomatic.Checked = true;

            // The save button stays hidden until the user reaches the last step through
            // buttonNext4.
            buttonFileSave.Visible = false;

            panel1.BringToFront();

            /// 画面表示処理

            // 初期化・Initialization
            DF_Rule_SetupScreen();
            // DF_Rule_SetupScreen hides every step button, so only Step 1 is made visible again
            // after moving to the first stage.
            DF_MoveToNext(1);

            buttonStep1.Visible = true;

            // キーワード・ラベル配列処理
            DF_Create_KWLabelArray();
            // DF_Create_KWLabelArray must run first, because the loop below indexes the label
            // arrays it fills (six entries each).
            labelKWMTable.Text = "";
            labelKWSingleTable.Text = "";

            for (int i = 0; i < 6; i++)
            {
                lbLabelKWMTitle[i].Text = "";
                lbLabelKWM[i].Text = "";
                lbLabelKWSTitle[i].Text = "";
                lbLabelKWS[i].Text = "";
            }


            // ファイルリスト・モード
            if (sOperation == "IMAGESEARCH")
            {
                // For IMAGESEARCH only captions change, and the control flow stays the same as in
                // the default mode.
                labelDescription.Text = "・　選択された「バインダー」にファイルを整理します。";
                groupBoxFileName.Text = "[4] ファイル名の設定　（必須）";
                groupBoxFolder.Text = "[2] ファイルの保存場所項目を選択してください。";

                buttonToolFileName.Text = "ファイル名作成の設定";
                buttonStep2.Text = "[2] ファイルの保存場所";
                buttonStep4.Text = "[4] ファイル名設定";

                labelFileNameOriginal.Text = "元のファイル名のまま保存　（オプション）";
                labelFileNamePrePost.Text = "元のファイル名に接頭語、接尾語を付けて保存　（オプション）";
                labelFileNameRuleNew.Text = "「バインダー」での新しいファイル名　（既定）";
                labelConfirmFileNameNew.Text = "ファイル名";
                labelConfirmFileNameOriginal.Text = "元のファイル保存オプション";

                labelFileCopy.Text = "元のファイルをそのまま残す。";
                labelFileDelete.Text = "元のファイルを移行後削除する。";

                buttonFileSave.Text = "ファイルを保存";
            }

        }

        // [5] 整理仕様の設定　--------------------------------------------------
        public void DF_Rule_SetupScreen()
        {
            // Resets the screen to the rule-selection state: the folder picker and all six step
            // buttons are hidden, and the back button acts as cancel.
            groupBoxFolder.Visible = false;
            buttonBack.Text = "キャンセル";

            buttonStep1.Visible = false;
            buttonStep2.Visible = false;
            buttonStep3.Visible = false;
            buttonStep4.Visible = false;
            buttonStep5.Visible = false;
            buttonStep6.Visible = false;
            buttonToolKWGroup.Visible = false;

            // 元のファイル保存オプション
            sOriginalFileSaveOption = "SAVE";
            checkBoxFileCopy.Checked = true;
            checkBoxFileDelete.Checked = false;
            labelFileCopy.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            labelFileDelete.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Reads eight values, keys 1 to 8, for the current top folder into sFolderName[0..7]. Each
        /// key maps to the array index one lower, so sRuleTopFolderNameCurrent must be set before
        /// this is called.
        /// </summary>
        public void DF_Folder_ReadDisplay()
        {
            ReadIni_TopFolder readInit = new ReadIni_TopFolder();

            sFolderName[0] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 1, "READ", "");
            sFolderName[1] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 2, "READ", "");
            sFolderName[2] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 3, "READ", "");
            sFolderName[3] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 4, "READ", "");
            sFolderName[4] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 5, "READ", "");
            sFolderName[5] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 6, "READ", "");
            sFolderName[6] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 7, "READ", "");
            sFolderName[7] = readInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 8, "READ", "");
        }
        /// <summary>
        /// Applies a rule whose root folder is ruleFolder. Nothing happens if the folder does not
        /// exist. Otherwise it becomes the top of the folder chain, and for "Full" or "ShortCut"
        /// rules the first level of subfolders is listed and the folder step is opened; other rule
        /// types only update the labels.
        /// </summary>
        public void DF_Rule_Select(string ruleType, string ruleFolder)
        {
            // [1] 整理ルールの設定
            if (Directory.Exists(ruleFolder))
            {
                sRuleTopFolderNameCurrent = ruleFolder;
                sRuleCurrentFolderNameFull = sRuleTopFolderNameCurrent;
                // Index 0 of the Previous chain is the top folder; each level i of combo boxes
                // later stores its chosen path at index i + 1, so entry i is always the parent of
                // level i.
                sRuleCurrentFolderNameFullPrevious[0] = sRuleTopFolderNameCurrent;
                sRuleType = ruleType;

                // 画像上の表示もおこなう。
                labelBinderURL.Text = sRuleTopFolderNameCurrent;
                labelBinderName.Text = sRuleName;
                labelConfirmBinderName.Text = sRuleName;
                labelConfirmBinderURL.Text = sRuleTopFolderNameCurrent;
                labelConfirmBinderExplanation.Text = sRuleExplanation;


                if (ruleType == "Full" || ruleType == "ShortCut")
                {
                    // 上位のフォルダーから順にルールに従い、フォルダーの内容を表示する。
                    iFolderLevel = 0;
                    DF_Folder_ReadDisplay();
                    // Lists the top folder's subfolders into sFolderList and iListNum[0]; this
                    // call does not itself fill any combo box.
                    DF_Folder_GetSubFolders(ruleFolder, 0);

                    groupBoxFolder.Visible = true;
                    // buttonNext1 stays hidden until a folder is picked;
                    // DF_ComboBox_SelectedIndexChanged shows it while iNextStage is 0, which is
                    // set just below.
                    buttonNext1.Visible = false;


                    buttonStep1.Visible = true;
                    buttonStep2.Visible = true;
                    buttonStep3.Visible = false;
                    buttonStep4.Visible = false;
                    buttonStep5.Visible = false;
                    buttonStep6.Visible = false;

                    // Initialization
                    textBoxTag.Text = "";
                    textBoxExplanation.Text = "";
                    textBoxFileNameRule.Text = "";
                    textBoxKeyword.Text = "";

                    iNextStage = 0;
                    DF_NamingKeywordRule_ReadDisplay();
                    DF_MoveToNext(2);
                }
            }
        }
        public void DF_Folder_ResetFolderTables()
        {
        }
        /// <summary>
        /// Fills sFolderList with the names (not full paths) of the immediate subfolders of
        /// folderFull and records their count in iListNum[level]. Junctions and other reparse
        /// points, "System Volume Information", paths of iKeyInputNumMax characters or more, and
        /// the three hidden service folders are skipped. Because the attribute read on folderFull
        /// sits outside any try, callers first check that the folder exists.
        /// </summary>
        public void DF_Folder_GetSubFolders(string folderFull, int level)
        {
            // The list is cleared first so entries past folderNum are "" and not names left from a
            // previous level.
            DF_Folder_ResetFolderList();

            DirectoryInfo di;
            FileAttributes attributes;
            int folderNum = 0;
            di = new DirectoryInfo(folderFull);
            // ジャンクションになっている場合は除外する。
            attributes = di.Attributes;

            // If folderFull itself fails these checks, no folders are listed and iListNum[level]
            // ends up 0.
            if ((attributes & FileAttributes.ReparsePoint) == 0
              && !folderFull.Contains("System Volume Information")
              && folderFull.Length < iKeyInputNumMax)
            {
                try
                {
                    foreach (var folder in Directory.GetDirectories(folderFull))
                    {
                        if (!folder.Contains("System Volume Information") && folder.Length < iKeyInputNumMax)
                        {
                            try
                            {
                                di = new DirectoryInfo(folder);
                                // ジャンクションになっている場合は除外する。
                                attributes = di.Attributes;

                                if ((attributes & FileAttributes.ReparsePoint) == 0)
                                {
                                    String str = System.IO.Path.GetFileName(folder);
                                    if (str != ".dfconf" && str != ".DFThumbnail" && str != ".DFCSVFolder")
                                    {
                                        // Grows the array by doubling when it is full, so a folder
                                        // with many subfolders is never cut short; for example 16
                                        // slots become 32 when the seventeenth name arrives.
                                        if (folderNum >= sFolderList.Length)
                                        {
                                            Array.Resize(ref sFolderList, sFolderList.Length * 2);
                                        }
                                        sFolderList[folderNum++] = str;
                                    }
                                }
                            }
                            catch
                            {
                                // A subfolder whose attributes cannot be read is skipped, and the
                                // rest are still listed.
                                continue;
                            }

                        }
                    }
                }
                catch
                {
                }
            }
            // Runs even after an exception from GetDirectories, so the count holds however many
            // names were stored before the failure.
            iListNum[level] = folderNum;
        }
        public void DF_Folder_ResetFolderList()
        {
            // Sets every slot, including those added by earlier resizes, to "" so no stale names
            // remain.
            for (int i = 0; i < sFolderList.Length; i++)
            {
                sFolderList[i] = "";
            }
        }
        /// <summary>
        /// Shared click handler for every button on the form; it tells the buttons apart by
        /// reference and runs one branch. labelMessage is cleared on every click so an old message
        /// never sits beside a new action.
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            System.Windows.Forms.Button bt = (System.Windows.Forms.Button)sender;
            labelMessage.Text = "";

            if (bt == buttonBack)
            {
                // Cancel asks for confirmation first; if the warning dialog's check is false, the
                // form stays open.
                FormDF_KeywordSet_Warning wForm = new FormDF_KeywordSet_Warning("FILESTORE");
                wForm.ShowDialog();
                if (wForm.check)
                {
                    if (sMSOfficeAddIn == "OFFICE-ADDIN")
                    {
                        Console.WriteLine("CANCEL");
                    }
                    this.Close();
                    return;
                }
            }
            // [2] フォルダ
            else if (bt == buttonNext1)
            {
                // The next stage depends on sSimpleSave: NONE goes to stage 3, SIMPLE jumps
                // straight to stage 6, and any other value does nothing.
                if (sSimpleSave == "NONE")
                {
                    DF_Set_SimpleSave("NONE");
                    DF_MoveToNext(3);
                    return;
                }
                else if (sSimpleSave == "SIMPLE")
                {
                    DF_Set_SimpleSave("SIMPLE");
                    DF_MoveToNext(6);
                    return;
                }
            }

            // 次へ【キーワード分類】
            else if (bt == buttonNext2)
            {
                // In KWGROUP mode the required keyword items must be chosen before moving on;
                // otherwise the form goes to stage 4 without any check.
                if (sCheckKWGroup == "KWGROUP")
                {
                    if (DF_Folder_CheckMust())
                    {
                        DF_MoveToNext(4);
                    }
                    else
                    {
                        labelErrorMessage.Text = "[必須]項目が選択されていません。";
                    }
                }
                else
                {
                    DF_MoveToNext(4);
                }
                return;
            }
            // 次へ【ファイル名の設定】
            else if (bt == buttonNext3)
            {
                bool normalCheck = true;

                // Only the PrePost naming option checks the prefix and suffix for invalid
                // file-name characters; the suffix is checked only if the prefix passes, and any
                // failure keeps the user on this stage.
                if (sNamingOption == "PrePost")
                {
                    if (!dataFile.DF_Check_InvalidFileName(textBoxFileNamePre.Text))
                    {
                        normalCheck = false;
                    }
                    else if (!dataFile.DF_Check_InvalidFileName(textBoxFileNamePost.Text))
                    {
                        normalCheck = false;
                    }
                }
                if (normalCheck) DF_MoveToNext(5);
            }
            else if (bt == buttonNext4)
            {

                DF_MoveToNext(6);
                buttonFileSave.Visible = true;
            }

            // ツール
            else if (bt == buttonToolFolderManage)
            {
                ReadIni_TopFolder readInit = new ReadIni_TopFolder();
                string sPassword = "";

                // Each tool button is gated by a password check on the current top folder; when
                // the check fails, nothing else happens.
                if (dataFile.DF_Check_Password(sRuleTopFolderNameCurrent))
                {
                    sPassword = "PASSWORD-OK";
                }
                else
                {
                    sPassword = "PASSWORD-NO";
                }

                if (sPassword == "PASSWORD-OK")
                {
                    FormDF_FolderManage fForm = new FormDF_FolderManage(sBinderURL, sBinderName);
                    fForm.ShowDialog();
                    if (fForm.sCompleted == "COMPLETED")
                    {
                        // After folder management completes, the tree is rebuilt from
                        // sRuleTopFolderNameFull, which is a different field from the
                        // sRuleTopFolderNameCurrent that was checked above.
                        DF_Create_TreeViewTopFolder(sRuleTopFolderNameFull);
                    }
                }
            }
            else if (bt == buttonToolKWGroup)
            {
                ReadIni_TopFolder readInit = new ReadIni_TopFolder();
                string sPassword = "";

                if (dataFile.DF_Check_Password(sRuleTopFolderNameCurrent))
                {
                    sPassword = "PASSWORD-OK";
                }
                else
                {
                    sPassword = "PASSWORD-NO";
                }

                if (sPassword == "PASSWORD-OK")
                {
                    V2_FormDF_KeywordSet_Select kWForm = new V2_FormDF_KeywordSet_Select(
                        sRuleTopFolderNameCurrent,
                        sRuleName
                        );
                    kWForm.ShowDialog();
                    if (kWForm.sComplete == "COMPLETED")
                    {
                        // The keyword rule table is read again from the top folder after editing,
                        // and the copy held by dataFile is pulled back into this form before the
                        // keyword group combo box is refilled.
                        dataFile.DF_KWTable_ReadWrite("RULE", "READ", 3, sKWRuleTable, sRuleTopFolderNameCurrent);
                        sKWRuleTable = dataFile.sKWRuleTable;
                        iKWRuleTableNum = dataFile.iKWRuleTableNum;

                        DF_ComboBox_ResetKWGroup();
                    }
                }
            }
            else if (bt == buttonToolFileName)
            {
                ReadIni_TopFolder readInit = new ReadIni_TopFolder();
                string sPassword = "";

                if (dataFile.DF_Check_Password(sRuleTopFolderNameCurrent))
                {
                    sPassword = "PASSWORD-OK";
                }
                else
                {
                    sPassword = "PASSWORD-NO";
                }

                if (sPassword == "PASSWORD-OK")
                {
                    V4_FormDF_FileIndexRuleEdit fRuleForm = new V4_FormDF_FileIndexRuleEdit(sRuleType, "NAME", sRuleTopFolderNameCurrent, sRuleName);
                    fRuleForm.ShowDialog();
                    if (fRuleForm.sComplete == "COMPLETED")
                    {
                        DF_NamingKeywordRule_ReadDisplay();
                    }
                }
            }
            else if (bt == buttonTag)
            {
                FormDF_TAG_ContextMenu tForm = new FormDF_TAG_ContextMenu(sRuleTopFolderNameCurrent, "", "", "MIGRATION", textBoxTag.Text);
                tForm.ShowDialog();
                // The tag text box changes only when the tag dialog reports UPDATED.
                if (tForm.sUpdateCheck == "UPDATED")
                {
                    textBoxTag.Text = tForm.sTag;
                }
            }
            // 【ステップ】
            else if (bt == buttonStep1)
            {
                // Steps 1-2 show panel1, steps 3-5 show panel2 and step 6 shows panel3; the number
                // given to DF_Steps_ChangeColors is the zero-based step index.
                panel1.BringToFront();
                DF_Steps_ChangeColors(0);
            }
            else if (bt == buttonStep2)
            {
                panel1.BringToFront();
                DF_Steps_ChangeColors(1);
            }
            else if (bt == buttonStep3)
            {
                panel2.BringToFront();
                DF_Steps_ChangeColors(2);
            }
            else if (bt == buttonStep4)
            {
                panel2.BringToFront();
                DF_Steps_ChangeColors(3);
            }
            else if (bt == buttonStep5)
            {
                panel2.BringToFront();
                DF_Steps_ChangeColors(4);
            }
            else if (bt == buttonStep6)
            {
                panel3.BringToFront();
                DF_Steps_ChangeColors(5);
                DF_MoveToNext(6);
            }
            else if (bt == buttonFileSave)
            {
                labelSaveMessage.Text = "";
                // The name checked and used for saving is the confirmed file name shown on the
                // last step.
                string newFileName = labelConfirmFileName.Text;

                if (dataFile.DF_Check_InvalidFileName(newFileName))
                {
                    // The save path depends on sMSOfficeAddIn: SCAN picks between a PDF path and a
                    // direct save, and the two add-in modes call DF_AddIn_SaveFileMultiple.
                    if (sMSOfficeAddIn == "SCAN")
                    {
                        sPDFProcess = "Binder";
                        if (sSaveFormat == "PDF")
                        {
                            DF_ScanStation_PrepairForPDF();
                        }
                        else
                        {
                            DF_AddIn_SaveFileMultiple("");
                        }
                    }
                    else if (sMSOfficeAddIn == "APPLICATION-ADDIN")
                    {
                        if (sCheckMultiple == "MULTIPLE")
                        {
                            DF_AddIn_SaveFileMultiple("");
                        }
                        else
                        {
                            // In single mode iInputFileNum is forced to 1 before saving, so the
                            // save sees only the first input file.
                            iInputFileNum = 1;
                            DF_AddIn_SaveFileMultiple("");
                        }
                    }
                    else if (sMSOfficeAddIn == "OFFICE-ADDIN")
                    {
                        if (sCheckMultiple == "MULTIPLE")
                        {
                            // OFFFICE-ADDIN ではMULTIPLEはありえない
                        }
                        else
                        {
                            iInputFileNum = 1;
                            // Only this path passes the mode string to the save; the other paths
                            // pass "".
                            DF_AddIn_SaveFileMultiple(sMSOfficeAddIn);
                        }
                    }
                }
                else
                {
                    labelSaveMessage.Text = "ファイル名に不適切な文字が含まれています。";
                }
            }
            // 【カラーセレクション処理】
            else if (bt == buttonColorSelection)
            {
                V2_FormDF_Color_Editor cForm = new V2_FormDF_Color_Editor("SELECTION",
                    sRuleName,
                    sRuleTopFolderNameFull,
                    "",
                    sColorSelection
                    );
                cForm.ShowDialog();
                if (cForm.bCloseCheck)
                {
                    // The chosen colour is trimmed before use, and it is added to the colour
                    // selection only when it is neither "0" nor "NONE", although the display is
                    // refreshed in every case.
                    sColorSelection = cForm.sColorCurrent;
                    sColorSelection = sColorSelection.Trim();
                    sColorDescription = cForm.sColorDescription;
                    DF_Color_DisplaySelection(sColorSelection, sColorDescription);
                    if (!(sColorSelection == "0" || sColorSelection == "NONE"))
                    {
                        DF_Color_AppendColorSelection(sColorSelection);
                    }
                }
            }

            // 指示カード、キャビネット・バインダー選択処理
            else if (bt == buttonBinderSelection)
            {
                buttonBinderSelection.BackColor = System.Drawing.Color.FromArgb(255, 255, 245);
                buttonInstruction.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                Create_TreeViewCabinetBinder();
            }

            else if (bt == buttonKWSingle)
            {
                // Single keyword set selection. Once the dialog closes with bCloseCheck set, all
                // display labels and the seven sKWEntry and six sKWSet slots are cleared first.
                // They are refilled only when the response is Selected, so closing with any other
                // response leaves the single keyword selection empty.
                V2_FormDF_KWGroup_Selection wForm = new V2_FormDF_KWGroup_Selection("", sRuleTopFolderNameFull, sRuleName);
                wForm.ShowDialog();

                if (wForm.bCloseCheck)
                {
                    labelKWSingleTable.Text = "";
                    for (int i = 0; i < 6; i++)
                    {
                        lbLabelKWSTitle[i].Text = "";
                        lbLabelKWS[i].Text = "";
                    }
                    sKWEntry[0] = "";
                    sKWEntry[1] = "";
                    sKWEntry[2] = "";
                    sKWEntry[3] = "";
                    sKWEntry[4] = "";
                    sKWEntry[5] = "";
                    sKWEntry[6] = "";

                    sKWSet[0] = "";
                    sKWSet[1] = "";
                    sKWSet[2] = "";
                    sKWSet[3] = "";
                    sKWSet[4] = "";
                    sKWSet[5] = "";

                    if (wForm.response == "Selected")
                    {
                        labelKWSingleTable.Text = wForm.sKWSetName;

                        // Slot 0 holds the set name and slots 1-4 the four entries; the display
                        // loop reads sKWEntry[i + 1], which is why the array has one more slot
                        // than the six labels.
                        sKWEntry[0] = wForm.sKWSetName;
                        sKWEntry[1] = wForm.sKWEntry1;
                        sKWEntry[2] = wForm.sKWEntry2;
                        sKWEntry[3] = wForm.sKWEntry3;
                        sKWEntry[4] = wForm.sKWEntry4;
                        sKWEntry[5] = "";
                        sKWEntry[6] = "";

                        sKWSet[0] = wForm.lbGName[0].Text;
                        sKWSet[1] = wForm.lbGName[1].Text;
                        sKWSet[2] = wForm.lbGName[2].Text;
                        sKWSet[3] = wForm.lbGName[3].Text;
                        sKWSet[4] = "";
                        sKWSet[5] = "";

                        for (int i = 0; i < 6; i++)
                        {
                            // Titles are cut to 10 characters and values to iKWSetTableEntryNum
                            // characters; for example a 13-character title shows only its first 10
                            // characters, while a title of 10 characters or fewer shows in full.
                            if (sKWSet[i].Length > 10)
                            {
                                lbLabelKWSTitle[i].Text = sKWSet[i].Substring(0, 10);
                            }
                            else
                            {
                                lbLabelKWSTitle[i].Text = sKWSet[i];
                            }
                            if (sKWEntry[i + 1].Length > iKWSetTableEntryNum)
                            {
                                lbLabelKWS[i].Text = sKWEntry[i + 1].Substring(0, iKWSetTableEntryNum);
                            }
                            else
                            {
                                lbLabelKWS[i].Text = sKWEntry[i + 1];
                            }
                        }
                    }

                    // After any keyword change the file-name rule is redisplayed as symbols, as
                    // actual values and as the index display, and the rule text box is cleared
                    // unless the naming option is RuleNew.
                    DF_FileName_DisplayRule("SYMBOL", "NAME");
                    DF_FileName_DisplayRule("ACTUAL", "NAME");
                    DF_FileName_DisplayRule("DISPLAY", "INDEX");

                    if (sNamingOption != "RuleNew")
                    {
                        textBoxFileNameRule.Text = "";
                    }
                }
            }
            else if (bt == buttonInstruction)
            {
                // Switches the list to instruction rules and highlights this button in place of
                // the binder-selection button.
                bOurRule = false;
                sRuleType = "Instruction";
                sRuleSelection = "Instruction";
                buttonBinderSelection.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                buttonInstruction.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                listView.BringToFront();
                DF_ListView_SetRuleEntries(sRuleSelection);
            }
            else if (bt == buttonKWMultiple)
            {
                V3_FormDF_KWMultiple_List mForm = new V3_FormDF_KWMultiple_List();
                mForm.ShowDialog();

                // NOSelection is handled like Selected for resetting: the table name is shown and
                // all twelve cells are cleared, but only Selected fills them again.
                if (mForm.response == "Selected" || mForm.response == "NOSelection")
                {
                    sKWMultipleTableName = mForm.sTableName;
                    labelKWMTable.Text = "";
                    labelKWMTable.Text = sKWMultipleTableName;
                    for (int i = 0; i < 6; i++)
                    {
                        lbLabelKWMTitle[i].Text = "";
                        lbLabelKWM[i].Text = "";
                    }

                    for (int i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            sKWMultiple[i, j] = "";
                        }
                    }
                    if (mForm.response == "Selected")
                    {
                        // Column names are taken from sColumnName[1..6] while the keywords come
                        // from sSelectedKW[0..5], so row i pairs column i + 1 with keyword i.
                        sKWMultiple[0, 0] = mForm.sColumnName[1];
                        sKWMultiple[1, 0] = mForm.sColumnName[2];
                        sKWMultiple[2, 0] = mForm.sColumnName[3];
                        sKWMultiple[3, 0] = mForm.sColumnName[4];
                        sKWMultiple[4, 0] = mForm.sColumnName[5];
                        sKWMultiple[5, 0] = mForm.sColumnName[6];
                        sKWMultiple[0, 1] = mForm.sSelectedKW[0];
                        sKWMultiple[1, 1] = mForm.sSelectedKW[1];
                        sKWMultiple[2, 1] = mForm.sSelectedKW[2];
                        sKWMultiple[3, 1] = mForm.sSelectedKW[3];
                        sKWMultiple[4, 1] = mForm.sSelectedKW[4];
                        sKWMultiple[5, 1] = mForm.sSelectedKW[5];
                        for (int i = 0; i < 6; i++)
                        {
                            // Uses the same truncation as the single keyword labels: 10 characters
                            // for titles and iKWSetTableEntryNum for values.
                            if (sKWMultiple[i, 0].Length > 10)
                            {
                                lbLabelKWMTitle[i].Text = sKWMultiple[i, 0].Substring(0, 10);
                            }
                            else
                            {
                                lbLabelKWMTitle[i].Text = sKWMultiple[i, 0];
                            }

                            if (sKWMultiple[i, 1].Length > iKWSetTableEntryNum)
                            {
                                lbLabelKWM[i].Text = sKWMultiple[i, 1].Substring(0, iKWSetTableEntryNum);
                            }
                            else
                            {
                                lbLabelKWM[i].Text = sKWMultiple[i, 1];
                            }
                        }
                    }
                    DF_FileName_DisplayRule("SYMBOL", "NAME");
                    DF_FileName_DisplayRule("ACTUAL", "NAME");
                    DF_FileName_DisplayRule("DISPLAY", "INDEX");

                    if (sNamingOption != "RuleNew")
                    {
                        textBoxFileNameRule.Text = "";
                    }
                }

            }


        }

        /// <summary>
        /// Fills one level's combo box from the shared sFolderList using the count saved for that
        /// level. Index 0 is blank, indexes 1 to n are the folders, and n + 1 is "[新規追加]". For
        /// example, 3 folders give "", A, B, C, [新規追加], and the selection is reset to the blank
        /// entry.
        /// </summary>
        public void DF_ComboBox_CreateEntries(ComboBox comboBox, int level)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add("");
            Int32 listNum = 1;

            // フォルダをリストする。
            for (int i = 0; i < iListNum[level]; i++)
            {
                comboBox.Items.Add(sFolderList[i]);
                listNum++;
            }
            comboBox.Items.Add("[新規追加]");
            comboBox.SelectedIndex = 0;
        }

        public void DF_ComboBoxFolder_Activate(int index)
        {
        }

        /// <summary>
        /// Handles a selection in any of the eight folder combo boxes. Index 0 does nothing, 1 to
        /// iListNum[i] picks that folder, and any higher index (the "[新規追加]" entry) opens
        /// new-folder input. With 3 folders, index 2 selects the second folder and index 4 adds a
        /// folder.
        /// </summary>
        private void DF_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            int num = comboBox.SelectedIndex;
            string text = comboBox.Text;
            labelMessage.Text = "";

            for (int i = 0; i < 8; i++)
            {
                if (comboBox == cbFolderControls[i])
                {
                    if (num > 0 && num <= iListNum[i])
                    {
                        if (iNextStage == 0)
                        {
                            buttonNext1.Visible = true;
                        }
                        // Builds the path from the parent stored for this level. For example, if
                        // the parent is the top folder D:\Binder and the choice is Sales, this
                        // gives D:\Binder\Sales, which is stored as the parent of level i + 1.
                        sRuleCurrentFolderNameFull = sRuleCurrentFolderNameFullPrevious[i] + "\\" + text;
                        sRuleCurrentFolderNameFullPrevious[i + 1] = sRuleCurrentFolderNameFull;
                        sFolderNameActualPath[i] = sRuleCurrentFolderNameFull;
                        iFolderLevel = i;

                        if (Directory.Exists(sRuleCurrentFolderNameFull))
                        {
                            // 関係のあるcomboBoxを後ろから削除する。
                            DF_Folder_ResetBackwards(i);
                            DF_Folder_GetSubFolders(sRuleCurrentFolderNameFull, (i + 1));
                            DF_ComboBox_CreateEntries(cbFolderControls[i + 1], (i + 1));
                            btFolderControls[i].Visible = true;
                        }
                        // The file-name preview and the confirmation save folder are updated even
                        // when the chosen folder no longer exists on disk.
                        DF_FileName_DisplayRule("ACTUAL", "NAME");
                        DF_FileName_DisplayRule("DISPLAY", "INDEX");
                        labelConfirmSaveFolder.Text = sRuleCurrentFolderNameFull;

                        return;
                    }
                    else if (num <= iListNum[i])
                    {
                        // Index 0 (or -1 when nothing is selected) stops the search without
                        // changing any state.
                        break;
                    }
                    else
                    {
                        // 「新規追加」を選択した場合
                        DF_Folder_AddNewFolder(i);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Opens a file list for the folder stored at the given level of the Previous chain, that
        /// is the parent of that level's combo box.
        /// </summary>
        private void DF_Folder_ListFiles(int level)
        {
            string fileName = sRuleCurrentFolderNameFullPrevious[level];
            FormDF_Migration_FileList fForm = new FormDF_Migration_FileList(fileName, "", sRuleTopFolderNameCurrent);
            fForm.ShowDialog();
        }
        private void DF_Folder_ResetBackwards(int level)
        {
            // Hides and clears every level deeper than level; for example level 2 hides levels 3
            // to 7. Combo box items are left in place, as they are rebuilt when a level is shown
            // again.
            for (int i = 7; i > level; i--)
            {
                cbFolderControls[i].Visible = false;
                btFolderControls[i].Visible = false;
                lbFolderControls[i].Text = "";
            }
        }
        /// <summary>
        /// Asks for a folder name and creates it under this level's parent. A name with invalid
        /// characters is ignored without a message. A name that exactly matches (case-sensitive) an
        /// entry in the current list is refused with a message.
        /// </summary>
        public void DF_Folder_AddNewFolder(int level)
        {
            FormDF_KeywordNewNameInput wForm = new FormDF_KeywordNewNameInput("FOLDER", "");
            wForm.ShowDialog();
            string newFolderName = "";
            bool dupCheck = false;
            if (wForm.check)
            {
                newFolderName = wForm.sNewName;

                if (dataFile.DF_Check_InvalidFileName(newFolderName))
                {
                    for (int i = 0; i < iListNum[level]; i++)
                    {
                        if (sFolderList[i] == newFolderName)
                        {
                            dupCheck = true;
                            break;
                        }
                    }
                    if (!dupCheck)
                    {
                        string newFolderNameFull = sRuleCurrentFolderNameFullPrevious[level] + "\\" + newFolderName;
                        try
                        {
                            // A failure to create the folder is swallowed; the list below is
                            // reloaded either way, so the new name simply does not appear.
                            Directory.CreateDirectory(newFolderNameFull);
                        }
                        catch
                        {
                        }
                        // Listing and rebuilding this level's combo box resets its selection to
                        // the blank entry, so the user must then pick the new folder.
                        DF_Folder_GetSubFolders(sRuleCurrentFolderNameFullPrevious[level], level);
                        DF_ComboBox_CreateEntries(cbFolderControls[level], level);
                    }
                    else
                    {
                        labelMessage.Text = "・　すでに同じ名前のフォルダが存在します。（" + newFolderName + "）";
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the copy and delete checkboxes opposite, so exactly one is checked at any time,
        /// and keeps sOriginalFileSaveOption and the label highlight in step with them. Unchecking
        /// either box selects the other.
        /// </summary>
        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb == checkBoxFileCopy)
            {
                if (cb.Checked)
                {
                    sOriginalFileSaveOption = "SAVE";
                    checkBoxFileCopy.Checked = true;
                    checkBoxFileDelete.Checked = false;
                    labelFileCopy.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                    labelFileDelete.BackColor = System.Drawing.Color.White;
                }
                else if (!cb.Checked)
                {
                    sOriginalFileSaveOption = "DELETE";
                    checkBoxFileCopy.Checked = false;
                    checkBoxFileDelete.Checked = true;
                    labelFileCopy.BackColor = System.Drawing.Color.White;
                    labelFileDelete.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                }
            }

            else if (cb == checkBoxFileDelete)
            {
                if (cb.Checked)
                {
                    sOriginalFileSaveOption = "DELETE";
                    checkBoxFileCopy.Checked = false;
                    checkBoxFileDelete.Checked = true;
                    labelFileCopy.BackColor = System.Drawing.Color.White;
                    labelFileDelete.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                }
                else if (!cb.Checked)
                {
                    sOriginalFileSaveOption = "SAVE";
                    checkBoxFileCopy.Checked = true;
                    checkBoxFileDelete.Checked = false;
                    labelFileCopy.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                    labelFileDelete.BackColor = System.Drawing.Color.White;
                }
            }

            else if (cb == checkBoxDisplayAutomatic)
            {
                if (cb.Checked)
                {
                    bCheckDisplayAutomatic = true;
                    checkBoxDisplayAutomatic.Checked = true;
                }
                else if (!cb.Checked)
                {
                    bCheckDisplayAutomatic = false;
                    checkBoxDisplayAutomatic.Checked = false;
                }
                // Changing automatic display reloads the rule list for the current selection.
                DF_ListView_SetRuleEntries(sRuleSelection);
            }

        }
    }
}
