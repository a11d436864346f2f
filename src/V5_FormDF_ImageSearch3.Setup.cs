/*
 * Sets up and drives a photo thumbnail search form: it fills the size and order combo boxes, shows
 * or hides controls by mode, loads the tree icons and builds the file-type extension masks.
 * Picking a folder stores it through ReadIni, points slot 0 of sBaseFolderName and sTopFolderFull
 * at it, and builds the tree root. A search then either walks folders on disk into the parallel
 * sImageList arrays (CSV) or reads the folder databases (SQL). The colour search lays out
 * PictureBoxes from database results, with a green folder title bar at each folder change. Much
 * state is shared through fields: sCSVOrSQL picks the source, sSearchStop halts the walk,
 * sSelectedImageNameFull links hovering to migration, and FormDF_SetFileTypeMasks must run before
 * DFCheckFileExtension can match anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DF_FileSearch
{
    // 写真の表示・検索：フォームの初期化、検索の開始、サムネイルの表示
    // （V5_FormDF_ImageSearch3_ImageConnect / _ImageConnect_List / V4_FormDF_FileSearch3 の同名処理に準拠）
    public partial class V5_FormDF_ImageSearch3 : Form
    {
        #region 初期化関連

        /// <summary>
        /// バイナリーの存在するフォルダーを取得し文字列変数に格納しています。
        /// </summary>
        public void DFReadIniFile()
        {
            ReadIni Reg = new ReadIni();
            // sExecFolderName receives the program's start folder; DF_Install_ImageList sets it
            // again itself before building its resource paths.
            sExecFolderName = Application.StartupPath;
        }

        /// <summary>
        /// comboBoxThumbnailSize表示のための設定
        /// </summary>
        public void DF_CreateComboBox_ThumbnailSize()
        {
            // Clearing first means repeated calls do not stack duplicate entries. Index 0 is a
            // prompt title, index 1 is a blank spacer, and the three sizes sit at 2, 3 and 4;
            // selecting index 0 shows the prompt.
            comboBoxThumbnailSize.Items.Clear();
            comboBoxThumbnailSize.Items.Add("写真サイズの選択");
            comboBoxThumbnailSize.Items.Add("");
            comboBoxThumbnailSize.Items.Add("写真サイズ（大）");
            comboBoxThumbnailSize.Items.Add("写真サイズ（中）");
            comboBoxThumbnailSize.Items.Add("写真サイズ（小）");
            comboBoxThumbnailSize.SelectedIndex = 0;
            // Focus goes back to the thumbnail panel so keyboard and wheel input do not stay on
            // the combo box.
            flowLayoutPanel.Focus();
        }

        /// <summary>
        /// 表示順序のコンボボックスの作成（写真用）
        /// </summary>
        public void createComboBox_DisplayOrder()
        {
            // Resulting indices: 0 prompt, 2/3 file name, 5/6 colour, 8/9 organizing date, 11/12
            // shooting date, each pair ascending then descending, with blanks at 1, 4, 7 and 10.
            // Adding or moving an item shifts every index after it.
            comboBoxDisplayOrder.Items.Clear();
            comboBoxDisplayOrder.Items.Add("表示順序");
            comboBoxDisplayOrder.Items.Add("");
            comboBoxDisplayOrder.Items.Add("ファイル名順（昇順）");
            comboBoxDisplayOrder.Items.Add("ファイル名順（降順）");
            comboBoxDisplayOrder.Items.Add("");
            comboBoxDisplayOrder.Items.Add("カラー順（昇順）");
            comboBoxDisplayOrder.Items.Add("カラー順（降順）");
            comboBoxDisplayOrder.Items.Add("");
            comboBoxDisplayOrder.Items.Add("整理日順（昇順）");
            comboBoxDisplayOrder.Items.Add("整理日順（降順）");
            comboBoxDisplayOrder.Items.Add("");
            comboBoxDisplayOrder.Items.Add("撮影日順（昇順）");
            comboBoxDisplayOrder.Items.Add("撮影日順（降順）");
            comboBoxDisplayOrder.SelectedIndex = 0;
            flowLayoutPanel.Focus();
        }

        /// <summary>
        /// Any wheel movement over the panel pulls focus back to flowLayoutPanel.
        /// </summary>
        public void DF_FlowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            flowLayoutPanel.Focus();
        }

        /// <summary>
        /// bShiftKeyDown records whether Shift is currently held; it is set here and cleared only
        /// by the matching KeyUp, so a Shift released while another window has focus leaves it
        /// true.
        /// </summary>
        private void DF_Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                bShiftKeyDown = true;
            }
        }

        private void DF_Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                bShiftKeyDown = false;
            }
        }

        /// <summary>
        /// 表示モードに応じたコントロールの表示切替
        /// </summary>
        public void DF_Start_Simple(string operation)
        {
            // Three modes: START-SIMPLE hides the tree and the selection tools, START-FULL shows
            // the tree, folder button, rule label and progress bar, and START-TREE shows the
            // selection tools that depend on the data source. Any other string changes nothing.
            // START-FULL does not reshow the selection buttons, so DFBaseNameTree_Click calls FULL
            // and then TREE.
            if (operation == "START-SIMPLE")
            {
                splitContainer.Visible = false;
                treeViewCabinetBinder.Visible = false;
                buttonSetupFile.Visible = false;
                buttonSelectAll.Visible = false;
                buttonSelectNO.Visible = false;
                buttonColorSelection.Visible = false;
                checkBoxTTDisplay.Visible = false;
                comboBoxDisplayOrder.Visible = false;
            }
            else if (operation == "START-FULL")
            {
                splitContainer.Visible = true;
                treeViewCabinetBinder.Visible = true;
                buttonSetupFile.Visible = true;
                labelRuleName.Visible = true;
                progressBar.Visible = true;
            }
            else if (operation == "START-TREE")
            {
                // sDisplayCheckFull is set to "FULL" only in this branch.
                sDisplayCheckFull = "FULL";
                buttonSelectAll.Visible = true;
                buttonSelectNO.Visible = true;
                // The tooltip and the colour selection read the database record, so they are shown
                // only with the SQL source.
                if (sCSVOrSQL == "CSV")
                {
                    checkBoxTTDisplay.Visible = false;
                    buttonColorSelection.Visible = false;
                }
                else if (sCSVOrSQL == "SQL")
                {
                    checkBoxTTDisplay.Visible = true;
                    buttonColorSelection.Visible = true;
                }
                DF_ShioriDisplay();
                // In MIGRATION and FAX modes the order combo box stays hidden; in other modes this
                // branch leaves its visibility as it was.
                if (sImageMigration == "MIGRATION" || sImageMigration == "FAX")
                {
                    comboBoxDisplayOrder.Visible = false;
                }
            }
        }

        /// <summary>
        /// ツリービューに割り当てるイメージリストの初期化を行っています。
        /// </summary>
        public void DF_Install_ImageList()
        {
            // Index 0 is the folder icon that the tree nodes are given.
            ImageList imageListItem = new ImageList();
            // Every icon is scaled to a square whose side, in pixels, is the value of
            // iSQLitePositionKeyInput.
            imageListItem.ImageSize = new Size(iSQLitePositionKeyInput, iSQLitePositionKeyInput);
            sExecFolderName = Application.StartupPath;
            string folder = sExecFolderName + "\\Resources\\Folder16x16.bmp";
            string folderOpen = sExecFolderName + "\\Resources\\FileWhite16x16.bmp";
            // File.ReadAllBytes closes the file before the image is built from memory, so the
            // bitmap does not hold the resource file open. A missing file is skipped, which shifts
            // the next icon down to index 0.
            if (File.Exists(folder))
            {
                imageListItem.Images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(folder))));
            }
            if (File.Exists(folderOpen))
            {
                imageListItem.Images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(folderOpen))));
            }
            treeViewCabinetBinder.ImageList = imageListItem;
        }

        /// <summary>
        /// タイトルの解説の作成（処理なし）
        /// </summary>
        private void DF_Set_PictureBoxToolTip()
        {
        }

        /// <summary>
        /// マウスツールチップの初期化
        /// </summary>
        public void DF_Set_ToolTip()
        {
            // A new ToolTip is made on each call and only buttonSetupFile gets a text; ShowAlways
            // lets it appear even while the form is not the active window.
            ToolTip DF_tt = new ToolTip();
            DF_tt.ShowAlways = true;
            DF_tt.SetToolTip(this.buttonSetupFile, "詳細な検索設定が必要な場合、このボタンを選択し\r\n「検索詳細設定」画面を表示してください。");
        }

        /// <summary>
        /// 検索→ファイル種類のチェックされた内容をクラス内で利用しやすいものにしています。
        /// </summary>
        public void FormDF_SetFileTypeMasks()
        {
            // Each call passes the flag to DF_SetFileTypeMask. Other and AllType are not passed,
            // so bFileTypeAll keeps whatever value it already had.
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
        /// ファイル種類ごとの拡張子マスクの設定
        /// </summary>
        private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff)
        {
            // Turning a type off empties its mask strings; turning it on restores the fixed list.
            switch (fileType)
            {
                case DF_FileType.Word:
                    sExtensionWord1 = OnOff ? "doc" : "";
                    sExtensionWord2 = OnOff ? "docx" : "";
                    sExtensionWord3 = OnOff ? "docm" : "";
                    sExtensionWord4 = OnOff ? "dot" : "";
                    sExtensionWord5 = OnOff ? "dotx" : "";
                    sExtensionWord6 = OnOff ? "dotm" : "";
                    sExtensionWord7 = OnOff ? "txt" : "";
                    sExtensionWord8 = OnOff ? "rtf" : "";
                    break;
                case DF_FileType.Excel:
                    sExtensionExcel1 = OnOff ? "xls" : "";
                    sExtensionExcel2 = OnOff ? "xlsx" : "";
                    sExtensionExcel3 = OnOff ? "xlsm" : "";
                    sExtensionExcel4 = OnOff ? "xlt" : "";
                    sExtensionExcel5 = OnOff ? "xltx" : "";
                    sExtensionExcel6 = OnOff ? "xltm" : "";
                    break;
                case DF_FileType.PowerPoint:
                    sExtensionPP1 = OnOff ? "ppt" : "";
                    sExtensionPP2 = OnOff ? "pptx" : "";
                    sExtensionPP3 = OnOff ? "pptm" : "";
                    sExtensionPP4 = OnOff ? "pot" : "";
                    sExtensionPP5 = OnOff ? "potx" : "";
                    sExtensionPP6 = OnOff ? "potm" : "";
                    sExtensionPP7 = OnOff ? "pps" : "";
                    sExtensionPP8 = OnOff ? "ppsx" : "";
                    sExtensionPP9 = OnOff ? "ppsm" : "";
                    break;
                case DF_FileType.Image:
                    sExtensionImage1 = OnOff ? "bmp" : "";
                    sExtensionImage2 = OnOff ? "jpg" : "";
                    sExtensionImage3 = OnOff ? "tif" : "";
                    sExtensionImage4 = OnOff ? "ico" : "";
                    sExtensionImage5 = OnOff ? "gif" : "";
                    sExtensionImage6 = OnOff ? "png" : "";
                    sExtensionImage7 = OnOff ? "wmf" : "";
                    break;
                case DF_FileType.PDF:
                    sExtensionPDF = OnOff ? "pdf" : "";
                    break;
                case DF_FileType.CSV:
                    sExtensionCSV = OnOff ? "csv" : "";
                    break;
                case DF_FileType.HTML:
                    sExtensionHTML1 = OnOff ? "htm" : "";
                    sExtensionHTML2 = OnOff ? "html" : "";
                    sExtensionHTML3 = OnOff ? "xml" : "";
                    sExtensionHTML4 = OnOff ? "xps" : "";
                    sExtensionHTML5 = OnOff ? "mht" : "";
                    sExtensionHTML6 = OnOff ? "mhtml" : "";
                    break;
                case DF_FileType.Exe:
                    sExtensionEXE = OnOff ? "exe" : "";
                    break;
                case DF_FileType.Dll:
                    sExtensionDll = OnOff ? "dll" : "";
                    break;
                case DF_FileType.FX:
                    sExtensionFX = OnOff ? "xdw" : "";
                    break;
                // Other has no mask of its own. AllType sets only bFileTypeAll, which
                // DFCheckFileExtension checks before any mask. All mask strings are lower case and
                // have no dot, matching how DFCheckFileExtension prepares its argument.
                case DF_FileType.Other:
                    break;
                case DF_FileType.AllType:
                    bFileTypeAll = OnOff;
                    break;
            }
        }

        #endregion

        #region フォルダーの選択とツリービュー

        /// <summary>
        /// DF フォルダーブラウザの表示（写真保存場所／受信ファックス保存場所の選択）
        /// </summary>
        private void DFBaseNameTree_Click(object sender, EventArgs e)
        {
            // Browsing lists files straight from disk, so the source switches to CSV. Only the
            // MIGRATION and FAX modes open the folder dialog.
            sCSVOrSQL = "CSV";
            // This general description is replaced in both dialog modes. In other modes the dialog
            // is not opened and the only change is the switch to CSV made above.
            DFFolderBrowserDialog.Description = "[ DF ] 検索対象のフォルダを選択";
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
                // Reopening starts at the folder chosen last time.
                if (sFolderBrowserSelected.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
                }
                DialogResult result = DFFolderBrowserDialog.ShowDialog();
                // On Cancel the rule, tree and list stay as they were; only sCSVOrSQL has already
                // changed.
                if (result == DialogResult.OK)
                {
                    // Clearing the rule fields and setting sRuleSelected to "NON" mark that the
                    // tree now shows a plain folder rather than a rule.
                    sRuleTopFolderNameFull = "";
                    sRuleName = "";
                    // FULL must come before TREE: FULL makes the tree visible, and TREE then shows
                    // the selection buttons and, since the source is now CSV, hides the tooltip
                    // checkbox and colour button.
                    DF_Start_Simple("START-FULL");
                    DF_Start_Simple("START-TREE");
                    string sFolder = DFFolderBrowserDialog.SelectedPath;
                    sRuleSelected = "NON";
                    sFolderBrowserSelected = sFolder;
                    if (sFolderBrowserSelected.Length > 0)
                    {
                        DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
                        // The chosen folder is remembered under 202 for MIGRATION and 203 for FAX.
                        ReadIni reg = new ReadIni();
                        if (sImageMigration == "MIGRATION")
                        {
                            reg.ReadInitFile(202, "UPDATE", sFolder);
                        }
                        else
                        {
                            reg.ReadInitFile(203, "UPDATE", sFolder);
                        }
                    }
                    // Slot 0 becomes the search root, and sTopFolderFull is what
                    // DF_Set_TopFolderBaseBase and DF_Start_SearchOperation read, so both must be
                    // set before those calls.
                    sBaseFolderName[0] = sFolder;
                    sTopFolderFull = sBaseFolderName[0];
                    labelFolderName.Text = sBaseFolderName[0];
                    DF_Set_TopFolderBaseBase();
                    // sSearchStop is reset to "NONE" so that a stop requested during an earlier
                    // walk does not block DFGetBaseDirectories on the next search.
                    sSearchStop = "NONE";
                    DF_Reset_ImageList_and_Display();
                    DF_ShioriDisplay();
                }
            }
        }

        /// <summary>
        /// 基底フォルダーの設定とツリービューの作成
        /// </summary>
        private void DF_Set_TopFolderBaseBase()
        {
            // D:\Photos\Trip gives the base D:\Photos and the root name Trip; a drive root gives
            // the part before the first backslash as both.
            try
            {
                // Path.GetDirectoryName returns null for a drive root such as D:\, which is what
                // sends control to the split branch below.
                sTopURLBase = Path.GetDirectoryName(sTopFolderFull);
                sTopURLBase = dataFile.DF_Remove_LastDollorSign(sTopURLBase);
                if (sTopURLBase != null)
                {
                    sFolderName = Path.GetFileName(sTopFolderFull);
                }
                else
                {
                    // Example: D:\ splits into "D:" and an empty string, so the base and the root
                    // node name are both "D:".
                    char[] delimiterChars = { '\\' };
                    string[] sTopURLs = sTopFolderFull.Split(delimiterChars);
                    sTopURLBase = sTopURLs[0];
                    sFolderName = sTopURLBase;
                }
                // Any exception in these steps is swallowed and leaves the tree as it was before
                // the call.
                DF_Create_TreeViewTopFolder("BASE", sFolderName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ツリービューに最初のフォルダー名を挿入してツリーを作成
        /// </summary>
        private void DF_Create_TreeViewTopFolder(string select, string folderName)
        {
            // DF_Read_TopFolder2 attaches the subfolders under Nodes[0], the single root added here.
            if (select == "CURRENT")
            {
            }
            else
            {
                // The old tree is cleared, then BeginUpdate suppresses redraws while nodes are
                // added. EndUpdate must run before EnsureVisible and the selection so they act on
                // a painted tree.
                treeViewCabinetBinder.Nodes.Clear();
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.Nodes.Add(folderName);
                // Subfolders are read only when sRuleType is "Full"; otherwise the tree holds only
                // the root node, which is still expanded and selected.
                if (sRuleType == "Full")
                {
                    DF_Read_TopFolder2();
                }
                treeViewCabinetBinder.Nodes[0].Expand();
                treeViewCabinetBinder.EndUpdate();
                treeViewCabinetBinder.Nodes[0].EnsureVisible();
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.Nodes[0];
            }
        }

        #endregion

        #region 検索

        /// <summary>
        /// 有効フォルダーへの検索を行っています。
        /// </summary>
        public void DF_Start_SearchOperation()
        {
            // Only slot 0 of sBaseFolderName is searched. CSV walks the folders and makes the
            // thumbnails; SQL reads the folder databases and lays out the existing thumbnails.
            alBaseEntry.Clear();
            // Counters reset before the walk; DFGetBaseDirectories adds one to iTotalBaseEntry for
            // each folder it enters.
            iTotalBaseEntry = 0;
            bInitialDisplay = false;
            for (int i = 0; i < iTotalBaseNumber; i++)
            {
                // Every non-empty slot resets the list and sets iFileSelectedNum back to 0, so a
                // later slot's results overwrite an earlier slot's from index 0.
                if (sBaseFolderName[i].Length > 0)
                {
                    DF_Reset_ImageListTable();
                    iFileSelectedNum = 0;
                    iFileSelectedNumTM = 0;
                    if (sCSVOrSQL == "CSV")
                    {
                        DFGetBaseDirectories(sTopFolderFull);
                        // The CSV path passes "CREATE-DISPLAY" to the display step and the SQL
                        // path passes an empty string, so the two sources are laid out
                        // differently.
                        DF_PictureBox_CreateDisplay("CREATE-DISPLAY");
                    }
                    else if (sCSVOrSQL == "SQL")
                    {
                        DF_Display_FilesInDB(sTopFolderFull);
                        DF_PictureBox_CreateDisplay("");
                    }
                    // Resetting to "NONE" lets the next search walk again after a stop.
                    sSearchStop = "NONE";
                }
            }
            // The progress bar returns to 0 once every slot is done.
            progressBar.Value = 0;
        }

        /// <summary>
        /// 検索詳細設定の画面を開いて検索条件を設定します。
        /// </summary>
        public void DF_Start_SearchTable(string operation)
        {
            // The CSV source searches by file name only, which the "-CSV" setup fixes.
            if (sCSVOrSQL == "SQL")
            {
                // Any other value of sCSVOrSQL opens nothing. Example: operation "EDIT" becomes
                // "EDIT-CSV" for the CSV source.
                DF_SearchTable_Edit(operation);
            }
            else if (sCSVOrSQL == "CSV")
            {
                DF_SearchTable_Edit(operation + "-CSV");
            }
        }

        /// <summary>
        /// フォルダー内の写真を検索してリストに追加しています（必要に応じてサブフォルダーも対象）。
        /// </summary>
        public void DFGetBaseDirectories(string dirName)
        {
            // Each picture that passes the search is appended at iFileSelectedNum. Setting
            // sSearchStop to STOP keeps further subfolders from being entered.
            if (sSearchStop == "NONE")
            {
                try
                {
                    // The checks use a case-sensitive Contains on the whole path, so a folder with
                    // one of these names is skipped along with every folder below it.
                    if (Directory.Exists(dirName) && !dirName.Contains(".dfconf") && !dirName.Contains(".DFThumbnail") && !dirName.Contains(".DFCSVFolder"))
                    {
                        // iTotalBaseEntry counts each folder entered, including reparse points
                        // whose files are then not read.
                        iTotalBaseEntry = iTotalBaseEntry + 1;
                        DirectoryInfo dInfo = new DirectoryInfo(dirName);
                        // Files in junctions and symbolic links are not listed, but their
                        // subfolders are still visited below when bDisplayAllSubfolders is set.
                        if ((dInfo.Attributes & FileAttributes.ReparsePoint) == 0)
                        {
                            int iPictureFileNum = 0;
                            string[] sAllFiles = Directory.GetFiles(dirName);
                            // Both arrays hold at least 5000 items or the folder's file count,
                            // whichever is larger, so every picture in the folder fits.
                            string[] sFName = new string[Math.Max(5000, sAllFiles.Length)];
                            bool[] bOut = new bool[sFName.Length];
                            foreach (string strFileName in sAllFiles)
                            {
                                if (dataFile.DF_Check_PictureFile(strFileName))
                                {
                                    sFName[iPictureFileNum] = strFileName;
                                    iPictureFileNum = iPictureFileNum + 1;
                                }
                            }
                            try
                            {
                                // With bSearchStart set, the returned array replaces bOut and
                                // marks which of the first iPictureFileNum pictures match;
                                // otherwise every picture is accepted.
                                if (bSearchStart == true)
                                {
                                    bOut = dataFile.DF_FileSearch_Process(sFName, iPictureFileNum, bDateSearch, iDateSearchType, iDateSearchTimeType, lDate1, lDate2, sSearchTableType, sSearchOption, sSearchFileNameInputRaw, sSearchTarget, sSearchColorInputRaw, "IMAGE");
                                }
                                else
                                {
                                    for (int i = 0; i < iPictureFileNum; i++)
                                    {
                                        bOut[i] = true;
                                    }
                                }
                                for (int ishow = 0; ishow < iPictureFileNum; ishow++)
                                {
                                    if (bOut[ishow])
                                    {
                                        DateTime dtCreate = File.GetCreationTime(sFName[ishow]);
                                        DateTime dtWrite = File.GetLastWriteTime(sFName[ishow]);
                                        // Matches are appended at iFileSelectedNum, which keeps
                                        // growing across folders until DF_Start_SearchOperation
                                        // resets it.
                                        sImageListAll[iFileSelectedNum] = sFName[ishow];
                                        sImageListName[iFileSelectedNum] = Path.GetFileName(sFName[ishow]);
                                        // The date shown is the last write time when
                                        // iDateSearchType is 1 and the creation time for any other
                                        // value.
                                        sImageListDate[iFileSelectedNum] = (iDateSearchType == 1) ? dtWrite.ToString() : dtCreate.ToString();
                                        // Both index arrays start as an identity map: entry 7
                                        // points at item 7.
                                        iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                        iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                                        iFileSelectedNum = iFileSelectedNum + 1;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (bDisplayAllSubfolders == true)
                        {
                            // The walk is depth first, in the order Directory.GetDirectories
                            // returns.
                            foreach (string subDinfo in Directory.GetDirectories(dirName))
                            {
                                try
                                {
                                    DirectoryInfo subInfo = new DirectoryInfo(subDinfo);
                                    // Paths of 200 characters or more and any path containing
                                    // System Volume Information are skipped with their whole
                                    // subtree.
                                    if (((subInfo.Attributes & FileAttributes.ReparsePoint) == 0)
                                        && !subDinfo.Contains("System Volume Information") && (subDinfo.Length < 200))
                                    {
                                        // The bar steps by one per subfolder and wraps: at 100 the
                                        // next step sets it back to 0.
                                        if (progressBar.Value > 99)
                                        {
                                            progressBar.Value = 0;
                                        }
                                        else
                                        {
                                            progressBar.Value = progressBar.Value + 1;
                                        }
                                        // DoEvents lets a stop request be handled between folders.
                                        Application.DoEvents();
                                        // After DoEvents has run, sSearchStop is read again so a
                                        // stop pressed during the pause takes effect before the
                                        // next subfolder.
                                        Thread.Sleep(1);
                                        if (sSearchStop != "STOP")
                                        {
                                            DFGetBaseDirectories(subDinfo);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 検索ワード（全角／半角スペース区切り）の分割
        /// </summary>
        public int DFReadSearchWordLine()
        {
            // The trimmed text is written back to sSearchWordInputRaw before it is split.
            sSearchWordInputRaw = sSearchWordInputRaw.Trim();
            return DFReadSearchWordColorLine("KW", sSearchWordInputRaw);
        }

        /// <summary>
        /// 検索ワードまたは色を区切り文字（全角／半角スペース）で分割
        /// </summary>
        public int DFReadSearchWordColorLine(string operation, string searchWordInputRaw)
        {
            // KW fills sSearchWordInput, FileName fills sSearchFileNameInput and COLOR fills sSearchColorInput.
            searchWordInputRaw = searchWordInputRaw.TrimStart();
            searchWordInputRaw = searchWordInputRaw.TrimEnd();
            int iSSearchWordInputNum = 0;
            // Empty input returns 0 and leaves the previous word arrays untouched. An unknown
            // operation with text also returns 0.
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
                else if (operation == "FileName")
                {
                    sSearchFileNameInput = searchWordInputRaw.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    iSSearchWordInputNum = sSearchFileNameInput.Length;
                    for (int index = 0; index < iSSearchWordInputNum; index++)
                    {
                        sSearchFileNameInput[index] = sSearchFileNameInput[index].Trim();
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

        /// <summary>
        /// ファイル種類のチェック時の処理を行っています。
        /// </summary>
        public bool DFCheckFileExtension(string extension)
        {
            // extension is the bare suffix without the dot; bFileTypeAll accepts everything.
            bool dFileCheck = false;
            // Lower-casing makes "JPG" match the mask "jpg" when the Image type is on.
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
                          || (extension == sExtensionImage4) || (extension == sExtensionImage5) || (extension == sExtensionImage6)
                          || (extension == sExtensionImage7)
                          || (extension == sExtensionPDF) || (extension == sExtensionCSV)
                          || (extension == sExtensionHTML1) || (extension == sExtensionHTML2) || (extension == sExtensionHTML3)
                          || (extension == sExtensionHTML4) || (extension == sExtensionHTML5) || (extension == sExtensionHTML6)
                          || (extension == sExtensionEXE) || (extension == sExtensionDll) || (extension == sExtensionFX))
            {
                dFileCheck = true;
            }
            else
            {
                // If no fixed mask matches, the types the user typed are compared without regard
                // to case; the loop goes on after a match, but the result stays true.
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
        /// ファイル名または拡張子の取得を行っています（ファイル検索と同じ分け方）。
        /// </summary>
        public string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
        {
            // The split is delegated to the static method on V4_FormDF_FileSearch3 so both forms
            // separate names and extensions the same way.
            return V4_FormDF_FileSearch3.DFGetFileExtension(sFullFileName, iNameOrExtension);
        }

        /// <summary>
        /// カラー（カラーコード）による検索とサムネイル表示
        /// </summary>
        public void DF_Start_SearchOperationColor()
        {
            // sDisplayOption records that the panel now holds colour results.
            sDisplayOption = "Color";

            flowLayoutPanel.BringToFront();
            flowLayoutPanel.Controls.Clear();

            // This fills sSearchColorInput, which is passed to the database query below.
            DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            string searchOptionTarget = "";
            // "Multiple" includes subfolders and "Single" only the top folder, following
            // bDisplayAllSubfolders.
            if (bDisplayAllSubfolders == true)
            {
                searchOptionTarget = "Multiple";
            }
            else
            {
                searchOptionTarget = "Single";
            }

            // The query leaves the matching original file names in dataFile.sFileNameListColor and
            // their count in dataFile.iFileSelectedColorNum.
            dataFile.DF_SQLDataFile_GetRecordWithColor(searchOptionTarget, sTopFolderFull, sSearchColorInput);
            iThumbnailNumColor = dataFile.iFileSelectedColorNum;

            // Results are capped at 10000; any further matches are not shown.
            if (iThumbnailNumColor >= 10000)
            {
                iThumbnailNumColor = 10000;
            }
            pbColor = new PictureBox[iThumbnailNumColor];

            progressBar.Minimum = 0;
            // The bar starts at 10 and gains one per picture, so it ends exactly at Maximum.
            // Example: 50 results give a maximum of 60, a start of 10 and an end of 60.
            progressBar.Maximum = iThumbnailNumColor + 10;
            progressBar.Value = 10;

            // A folder title bar is added each time the folder of a result changes.
            Label[] lblName = new Label[iThumbnailNumColor];
            int iLabel = 0;
            // Because the current folder starts as sTopFolderFull, pictures directly in the top
            // folder get no title bar; the first bar appears at the first result from another
            // folder.
            string currentFolderName = sTopFolderFull;

            for (int i = 0; i < iThumbnailNumColor; i++)
            {
                // The original path is mapped to its thumbnail file; the original is not opened.
                string thumbnailFileName = dataFile.DF_Convert_FileName(dataFile.sFileNameListColor[i], "THUMBNAIL");
                pbColor[i] = new PictureBox();
                try
                {
                    // The stream is closed after a copy is made, so the thumbnail file is not held.
                    using (FileStream fs = new FileStream(thumbnailFileName, FileMode.Open, FileAccess.Read))
                    using (Image image = Image.FromStream(fs))
                    {
                        pbColor[i].Image = new Bitmap(image);
                    }
                }
                catch
                {
                }
                pbColor[i].Width = iPictureBoxWidth;
                pbColor[i].Height = iPictureBoxHeight;
                pbColor[i].SizeMode = PictureBoxSizeMode.Zoom;
                // The Tag holds the thumbnail path, not the original.
                pbColor[i].Tag = thumbnailFileName;
                pbColor[i].Cursor = Cursors.Hand;

                string sFolder = Path.GetDirectoryName(dataFile.sFileNameListColor[i]);
                if (currentFolderName != sFolder)
                {
                    currentFolderName = sFolder;
                    lblName[iLabel] = new Label();
                    lblName[iLabel].Text = sFolder;
                    // The title spans the panel width less the amount in iSQLitePositionKWM4, so
                    // the flow layout puts it on a row of its own above that folder's pictures.
                    lblName[iLabel].Width = flowLayoutPanel.Width - iSQLitePositionKWM4;
                    lblName[iLabel].Height = iSQLitePositionOriginalFileName;
                    lblName[iLabel].BackColor = Color.FromArgb(240, 240, 240);
                    lblName[iLabel].TextAlign = ContentAlignment.MiddleLeft;
                    lblName[iLabel].ForeColor = Color.Green;
                    lblName[iLabel].Font = new Font("Meiryo UI", 8.0f, FontStyle.Bold);
                    flowLayoutPanel.Controls.Add(lblName[iLabel]);
                    iLabel++;
                }

                flowLayoutPanel.Controls.Add(pbColor[i]);
                // A single forced repaint after the 201st box shows the first results while the
                // rest are still being added.
                if (i == 200)
                {
                    flowLayoutPanel.Refresh();
                }

                // Colour results get the same mouse handlers and context menu as the other
                // thumbnails.
                pbColor[i].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);
                pbColor[i].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                pbColor[i].ContextMenuStrip = DFContextMenuStrip;
                pbColor[i].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                pbColor[i].MouseEnter += new EventHandler(DF_PictureBox_MouseEnter);
                pbColor[i].MouseLeave += new EventHandler(DF_PictureBox_MouseLeave);

                progressBar.Value = progressBar.Value + 1;
            }
            progressBar.Value = 0;
        }

        #endregion

        #region サムネイルの表示

        /// <summary>
        /// すべてのサムネイルを再表示（フォルダーごとに見出しを付ける）
        /// </summary>
        private void Thumbnails_Display_FromListAll()
        {
            try
            {
                // sDisplayOption changes to "All", undoing the colour mode.
                sDisplayOption = "All";

                progressBar.Minimum = 0;
                // The bar's maximum is the thumbnail count plus the value of
                // iSQLitePositionOriginalFileName, and the bar starts at 1.
                progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                progressBar.Value = 1;

                Label[] lFolder = new Label[iThumbnailNumAll];
                int iFn = 0;
                // sFolderPrevious starts empty, so the first thumbnail always gets a folder title,
                // unlike the colour view.
                string sFolderPrevious = "";

                flowLayoutPanel.Controls.Clear();
                for (int i = 0; i < iThumbnailNumAll; ++i)
                {
                    // The Tag holds a thumbnail path; it is mapped back to the original so the
                    // title shows the original folder.
                    string sOName = dataFile.DF_Convert_FileName(pb[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                    string sFolderNext = Path.GetDirectoryName(sOName);

                    if (sFolderPrevious != sFolderNext)
                    {
                        sFolderPrevious = sFolderNext;
                        lFolder[iFn] = new Label();
                        lFolder[iFn].Text = sFolderNext;
                        lFolder[iFn].Width = flowLayoutPanel.Width - iSQLitePositionKWM4;
                        lFolder[iFn].Height = iSQLitePositionOriginalFileName;
                        lFolder[iFn].BackColor = Color.FromArgb(240, 240, 240);
                        lFolder[iFn].TextAlign = ContentAlignment.MiddleLeft;
                        lFolder[iFn].ForeColor = Color.Green;
                        lFolder[iFn].Font = new Font("Meiryo UI", 8, FontStyle.Bold);
                        flowLayoutPanel.Controls.Add(lFolder[iFn]);
                        iFn += 1;
                    }

                    // Existing boxes are added again rather than recreated, so their images and
                    // handlers carry over.
                    flowLayoutPanel.Controls.Add(pb[i]);
                    if (i == 200)
                    {
                        flowLayoutPanel.Refresh();
                    }
                    progressBar.Value += 1;
                }
                progressBar.Value = 0;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region PictureBoxのイベント

        /// <summary>
        /// DF ツールチップ（表示位置の記録）
        /// </summary>
        public void DF_PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The point is stored relative to the box, offset 20 pixels right and down, and
            // MouseEnter uses it to place the tooltip.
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
            PictureBox DFPB = (PictureBox)sender;
            // The hovered box and its original file are kept in fields, and DF_Migration_Start's
            // "Single" mode reads sSelectedImageNameFull.
            pictureBoxSelected = DFPB;
            sSelectedImageNameFull = "";
            // The box is found by a linear search over the first iFileSelectedNumTM thumbnails;
            // its list entry is reached through iImageListIndexTM and mapped back to the original
            // file. With no match the name stays empty.
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (DFPB == pb[i])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                }
            }
            // The record is read into dataFile.sSQLiteDataList and copied into a local array of
            // iSQLiteEntryNumMax fields for the text builder.
            if (dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull) == true)
            {
                string[] sDataRecord = new string[iSQLiteEntryNumMax];
                for (int i = 0; i < iSQLiteEntryNumMax; i++)
                {
                    sDataRecord[i] = dataFile.sSQLiteDataList[i];
                }
                string f_Name = Path.GetFileName(sSelectedImageNameFull);
                string fp_Name = dataFile.sSQLiteDataList[iSQLitePositionFolderName];
                string sFileConnect_i = dataFile.DF_SQLDataFile_CreateKWTextLine(sDataRecord, 30, sFolderNameTitle);
                string sTag = dataFile.sSQLiteDataList[iSQLitePositionTag];
                // Names are cut into lines of iSQLitePositionCameraMaker (25) characters.
                int ifLenMax = iSQLitePositionCameraMaker;
                string sFileName = DF_ToolTip_SplitLine(f_Name, ifLenMax);
                string sFolderName = DF_ToolTip_SplitLine(fp_Name, ifLenMax);
                string tooltip_text = "[ファイル名]\r\n" + sFileName + "\r\n\r\n[フォルダ名]\r\n" + sFolderName
                    + "\r\n\r\n[付加情報]\r\n" + sFileConnect_i
                    + "\r\n\r\n[タグ]\r\n" + sTag + "\r\n\r\n";
                // The tooltip is shown only when sToolTipDisplay is "DISPLAY"; a failed record
                // read hides any tooltip on this box.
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
        /// ツールチップ用に文字列を一定の長さで改行します。
        /// </summary>
        private string DF_ToolTip_SplitLine(string text, int ifLenMax)
        {
            int ifLen = text.Length;
            // Text that fits is returned unchanged without a line break; longer text gets one
            // after every line, including the last.
            if (ifLen <= ifLenMax)
            {
                return text;
            }
            string sLines = "";
            int iLineNum = 0;
            // Example with a limit of 25: a 60-character name gives lines of 25, 25 and 10. A
            // 50-character name gives two lines of 25, because the loop stops once 25 remain.
            while (ifLen > ifLenMax)
            {
                sLines = sLines + text.Substring(iLineNum * ifLenMax, ifLenMax) + "\r\n";
                iLineNum++;
                ifLen = ifLen - ifLenMax;
            }
            return sLines + text.Substring(iLineNum * ifLenMax, ifLen) + "\r\n";
        }

        /// <summary>
        /// ツールチップの終了
        /// </summary>
        public void DF_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip is hidden only in DISPLAY mode, matching when MouseEnter shows it.
            if (sToolTipDisplay == "DISPLAY")
            {
                PictureBox DFPB = (PictureBox)sender;
                pbTp.Hide(DFPB);
            }
        }

        #endregion

        #region ファイル操作

        /// <summary>
        /// 貼り付け（処理なし）
        /// </summary>
        public void DF_FilePasteOperation(string fileNameCurrent, string fileNameNew)
        {
        }

        /// <summary>
        /// 選択された写真を「バインダー」へ整理（移行）します。
        /// </summary>
        public void DF_Migration_Start(string operation)
        {
            // The selected boxes hold thumbnails; the originals are handed to the migration form.
            string[] sInputFileList = new string[10000];
            // The list holds at most 10000 paths; iInputFileListNum tells the migration form how
            // many are in use.
            int iInputFileListNum = 0;
            if (operation == "Single")
            {
                // "Single" takes the picture last hovered, as recorded by
                // DF_PictureBox_MouseEnter.
                if (sSelectedImageNameFull.Length > 0)
                {
                    sInputFileList[iInputFileListNum++] = sSelectedImageNameFull;
                }
            }
            else if (operation == "Multiple")
            {
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    // A box counts as selected when its Text is "Selected"; its thumbnail entry is
                    // mapped back to the original file.
                    if (pb[i].Text == "Selected")
                    {
                        sInputFileList[iInputFileListNum++] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    }
                }
            }
            // The migration form opens only when at least one picture was selected.
            if (iInputFileListNum > 0)
            {
                // The form is shown modally, so this method returns only after the migration
                // window closes. An operation other than Single or Multiple leaves the list empty
                // and opens nothing.
                V4_FormDF_MigrationDirect2 FormTemp = new V4_FormDF_MigrationDirect2("IMAGESEARCH", sInputFileList, iInputFileListNum);
                FormTemp.ShowDialog();
            }
        }

        #endregion
    }
}
