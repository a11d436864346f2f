/*
 * Builds the cabinet and binder tree and the folder tree, lets the user pick a binder and then a
 * destination folder, keeps per-binder key-input history in a CSV, and passes the chosen settings
 * to V2_InstructionExecute for file naming, database rows and instruction-driven saving. A
 * cabinet/binder node click goes through DF_Binder_Select. That resets and reloads the key
 * entries, selects the rule and builds the folder tree. A folder node click then fills
 * sFolderNameActualPath, which DF_Get_InstructionExecute later turns into folder names. The
 * methods share form fields such as fArray, sRuleTopFolderNameFull, sKeyInputEntries and
 * iKeyInputEntryNum, so DF_KeyInput_UpdateDB expects the entries read for the same binder by
 * DF_KeyInput_ReadFromDB.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2 : System.Windows.Forms.Form
    {
        #region イメージリスト・ラベル配列
        /// <summary>
        /// フォルダ・ツリー用のイメージリスト（V4_FormDF_MigrationDirect2Instruction.DF_Set_ContextMenu_ImageList と同じ）
        /// </summary>
        public void Set_ImageList_ForTreeView()
        {
            // ImageList scales every added image to this 19x19 size, whatever the source file's
            // size.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(19, 19);

            string sStartupPath = System.Windows.Forms.Application.StartupPath;
            string[] sImageFiles = { "Folder-Win10.ico", "Folder16x16.bmp", "Binder-30x22-All.jpg" };

            // Only existing files are added, so a missing file shifts the later indexes down.
            foreach (string sImageFile in sImageFiles)
            {
                // Path is built from the executable's folder plus a Resources subfolder with a
                // Windows backslash separator.
                string sPath = sStartupPath + @"\Resources\" + sImageFile;
                // A file that exists but cannot be loaded as an image is skipped silently, which
                // also shifts the indexes of the images after it.
                try
                {
                    if (File.Exists(sPath))
                    {
                        imgList.Images.Add(Image.FromFile(sPath));
                    }
                }
                catch
                {
                }
            }
            // The whole ImageList is replaced on each call rather than added to.
            treeView.ImageList = imgList;
        }

        /// <summary>
        /// キャビネット・バインダーのツリー用のイメージリスト（V4_FormDF_MigrationDirect2Instruction.DF_Install_ImageList と同じ順序）
        /// </summary>
        public void DF_Install_ImageList()
        {
            ImageList iconImageList = new ImageList();
            iconImageList.ImageSize = new Size(19, 19);

            string sStartupPath = System.Windows.Forms.Application.StartupPath;
            // The order gives the indexes used below: 8 instruction, 9 cabinet, 10 binder, 11 root.
            string[] sImageFiles = {
                "CheckMark-20x20.jpg", "FileWhite16x16.bmp", "Folder16x16.bmp",
                "FileColor1W-255-0-0-16x16.bmp", "FileColor2W-255-192-255-16x16.bmp", "FileColor3W-0-255-255-16x16.bmp",
                "FileColor4W-0-192-0-16x16.bmp", "FileColor5W-100-100-255-16x16.bmp", "FileColor6W-White-16x16.bmp",
                "Cabinet-16x16.jpg", "Binder-30x22-All.jpg", "PlazaLogo-8-16x16.bmp",
                "Folder-Win10.ico", "DF-FolderExpand2.jpg", "DF-FolderClose.jpg" };

            // As in the folder list, a missing or unreadable file is skipped, so indexes 9, 10 and
            // 11 used by the cabinet/binder tree code then point at other images.
            foreach (string sImageFile in sImageFiles)
            {
                string sPath = sStartupPath + @"\Resources\" + sImageFile;
                try
                {
                    if (File.Exists(sPath))
                    {
                        iconImageList.Images.Add(Image.FromFile(sPath));
                    }
                }
                catch
                {
                }
            }
            treeViewCabinetBinder.ImageList = iconImageList;
        }

        /// <summary>
        /// Lets other code reach the six keyword title and value labels by index 0 to 5; the four
        /// arrays must already hold at least six slots, or an index exception is thrown here.
        /// </summary>
        public void DF_Create_KWLabelArray()
        {
            lbLabelKWMTitle[0] = labelKWMTitle1;
            lbLabelKWMTitle[1] = labelKWMTitle2;
            lbLabelKWMTitle[2] = labelKWMTitle3;
            lbLabelKWMTitle[3] = labelKWMTitle4;
            lbLabelKWMTitle[4] = labelKWMTitle5;
            lbLabelKWMTitle[5] = labelKWMTitle6;

            lbLabelKWM[0] = labelKWM1;
            lbLabelKWM[1] = labelKWM2;
            lbLabelKWM[2] = labelKWM3;
            lbLabelKWM[3] = labelKWM4;
            lbLabelKWM[4] = labelKWM5;
            lbLabelKWM[5] = labelKWM6;

            lbLabelKWSTitle[0] = labelKWSingleTitle1;
            lbLabelKWSTitle[1] = labelKWSingleTitle2;
            lbLabelKWSTitle[2] = labelKWSingleTitle3;
            lbLabelKWSTitle[3] = labelKWSingleTitle4;
            lbLabelKWSTitle[4] = labelKWSingleTitle5;
            lbLabelKWSTitle[5] = labelKWSingleTitle6;

            lbLabelKWS[0] = labelKWSingle1;
            lbLabelKWS[1] = labelKWSingle2;
            lbLabelKWS[2] = labelKWSingle3;
            lbLabelKWS[3] = labelKWSingle4;
            lbLabelKWS[4] = labelKWSingle5;
            lbLabelKWS[5] = labelKWSingle6;
        }
        #endregion

        #region 「手順書」テーブル
        /// <summary>
        /// 「手順書」テーブルの初期化（V2_ReadWriteInstruction で空のテーブルを作る）
        /// </summary>
        public void DF_Instruction_InitializeTable()
        {
            // The helper builds the empty table; the form keeps that table and sets the count to
            // zero so no instruction counts as registered.
            V2_ReadWriteInstruction readWriteInstruction = new V2_ReadWriteInstruction();
            readWriteInstruction.DF_Instruction_InitializeTable();
            sInstructionTable = readWriteInstruction.sInstructionTable;
            iInstructionNum = 0;
        }

        /// <summary>
        /// DF-InstructionConf.ini から登録された「手順書」を読む（V5_FormDF_CabinetBinder_Manage と同じ）
        /// </summary>
        public void DF_Instruction_ReadFromDB()
        {
            try
            {
                V2_ReadWriteInstruction readWriteInstruction = new V2_ReadWriteInstruction();
                // If this read throws, the catch below leaves both the old table and the old count
                // in place, since the count is only reset after a successful read.
                sInstructionTable = readWriteInstruction.DF_Instruction_Read();
                iInstructionNum = 0;
                // Registered rows are packed at the front, so the first empty file name ends the list.
                for (int i = 0; i < iInstructionNumMax; i++)
                {
                    // A null cell throws here; the outer catch then leaves iInstructionNum at the
                    // rows counted so far.
                    if (sInstructionTable[i, 0].Length <= 0)
                    {
                        break;
                    }
                    iInstructionNum++;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region キャビネット・バインダーの選択
        /// <summary>
        /// キャビネットとバインダーの一覧を fArray に作り、ツリーに表示する
        /// </summary>
        private void Create_TreeViewCabinetBinder()
        {
            // fArray columns are level (as text), parent text, node text and tag; row 0 is the
            // root, whose display text sits in column 1 rather than column 2.
            int iTreeViewNodeNum = 0;

            fArray[iTreeViewNodeNum, 0] = "0";
            fArray[iTreeViewNodeNum, 1] = "キャビネットの一覧";
            fArray[iTreeViewNodeNum, 2] = "";
            fArray[iTreeViewNodeNum, 3] = "";
            iTreeViewNodeNum++;

            // Fills dataFile.sCabinetData and iCabinetNumRead; column 0 is the section used to
            // look up binders and column 1 the name shown.
            dataFile.Read_CabinetIniFile();
            int iCabinetNum = dataFile.iCabinetNumRead;

            for (int i = 0; i < iCabinetNum; i++)
            {
                string sCabinetSection = dataFile.sCabinetData[i, 0];
                string sCabinetNameRow = dataFile.sCabinetData[i, 1];

                fArray[iTreeViewNodeNum, 0] = "1";
                fArray[iTreeViewNodeNum, 1] = "DocumentFusion";
                fArray[iTreeViewNodeNum, 2] = sCabinetNameRow;
                fArray[iTreeViewNodeNum, 3] = "";
                iTreeViewNodeNum++;

                // Returns this cabinet's binder count and refills dataFile.sBinderData, so its
                // rows must be copied before the next cabinet's call overwrites them; column 2
                // (stored as tag) is the binder path.
                int iNumBinder = dataFile.Read_CabinetIniFile_BinderData(sCabinetSection);
                for (int j = 0; j < iNumBinder; j++)
                {
                    fArray[iTreeViewNodeNum, 0] = "2";
                    fArray[iTreeViewNodeNum, 1] = sCabinetNameRow;
                    fArray[iTreeViewNodeNum, 2] = dataFile.sBinderData[j, 1];
                    fArray[iTreeViewNodeNum, 3] = dataFile.sBinderData[j, 2];
                    iTreeViewNodeNum++;
                }
            }

            // Example: two cabinets with three and one binders give 1 root + 2 cabinet + 4 binder
            // rows, so the count is 7.
            iTreeViewCabinetBinderNodeNum = iTreeViewNodeNum;
            Display_TreeViewCabinetBinder();
        }

        /// <summary>
        /// fArray の先頭 iTreeViewCabinetBinderNodeNum 行からツリーを作り直す
        /// </summary>
        private void Display_TreeViewCabinetBinder()
        {
            try
            {
                treeViewCabinetBinder.Nodes.Clear();
                treeViewCabinetBinder.Visible = true;
                treeViewCabinetBinder.BringToFront();

                // nodes[level] remembers the latest node at each level; rows from
                // Create_TreeViewCabinetBinder use only levels 1 and 2, so slots 0 to 2 are
                // filled.
                TreeNode[] nodes = new TreeNode[30];
                TreeNode nt = new TreeNode();
                nt.Text = fArray[0, 1];
                nodes[0] = nt;
                treeViewCabinetBinder.Nodes.Add(nt);
                // Index 11 is the root image in the DF_Install_ImageList order.
                nt.ImageIndex = 11;

                // Each row hangs under the last node one level up, so rows come parent first.
                for (int i = 1; i < iTreeViewCabinetBinderNodeNum; i++)
                {
                    // A non-numeric level throws here; the catch shows the message and keeps the
                    // nodes already added.
                    int iLevel = System.Convert.ToInt32(fArray[i, 0]);
                    TreeNode nd = new TreeNode();
                    nd.Text = fArray[i, 2];
                    nd.Tag = fArray[i, 3];
                    nodes[iLevel - 1].Nodes.Add(nd);
                    nodes[iLevel] = nd;
                    // Cabinets get image 9 and binders image 10, the same indexes the click
                    // handler resets.
                    nd.ImageIndex = (iLevel == 1) ? 9 : 10;
                }

                // Root and each cabinet are expanded so every binder is visible without further
                // clicks.
                treeViewCabinetBinder.Nodes[0].Expand();
                foreach (TreeNode tn in treeViewCabinetBinder.Nodes[0].Nodes)
                {
                    tn.Expand();
                }
            }
            catch (Exception e)
            {
                labelMessage.Text = e.Message;
            }
        }

        /// <summary>
        /// キャビネット・バインダーのツリーでノードが選択された時の処理
        /// </summary>
        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {
            labelMessage.Text = "";

            char[] sSeparator = new char[1] { '\\' };
            // FullPath joins node texts with the tree's path separator; splitting on a backslash
            // assumes the default separator. Example: "キャビネットの一覧\Cab\Bind" splits into three
            // parts. A name that itself contains a backslash adds extra parts and raises the
            // level.
            string[] sSplitString = e.Node.FullPath.Split(sSeparator);

            // The root is level 0, a cabinet 1 and a binder 2.
            iNodeLevel = sSplitString.Length - 1;

            if (iNodeLevel > 0)
            {
                // sCabinetName and sBinderName keep their earlier values when a shallower node is
                // clicked.
                sCabinetName = sSplitString[1].Trim();
            }
            if (iNodeLevel > 1)
            {
                sBinderName = sSplitString[2].Trim();
            }

            if (iNodeLevel == 0)
            {
                iImageIndexNum = 11;
            }
            else if (iNodeLevel == 1)
            {
                iImageIndexNum = 9;
            }
            else
            {
                iImageIndexNum = 10;
            }
            // The clicked node's image is set back to the one for its level.
            e.Node.ImageIndex = iImageIndexNum;

            if (iNodeLevel < 2)
            {
                labelMessage.Text = "・　バインダーを選択してください。";
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // HitTest is needed because the click event fires for the expand box as well as
                // the label.
                TreeViewHitTestInfo hitTestInfo = treeViewCabinetBinder.HitTest(e.Location);
                // A click on the plus/minus box only opens or closes the node.
                if (hitTestInfo.Location != TreeViewHitTestLocations.PlusMinus && e.Node.Tag != null)
                {
                    // The tag holds the binder path from fArray column 3; a right click on a
                    // binder only selects, it does not open the binder.
                    DF_Binder_Select(e.Node.Tag.ToString().Trim(), sBinderName);
                }
            }
        }

        /// <summary>
        /// リストビューで選ばれた「バインダー」（DF_ListView_Clicked で sRuleTopFolderNameFull, sRuleName が設定済み）を選択する
        /// </summary>
        private void DF_ListView_SelectRule()
        {
            // An empty path means no list row was chosen, so nothing happens.
            if (sRuleTopFolderNameFull.Length > 0)
            {
                DF_Binder_Select(sRuleTopFolderNameFull, sRuleName);
            }
        }

        /// <summary>
        /// 保存先の「バインダー」を決めて、フォルダの選択（ステップ２）に進む
        /// </summary>
        private void DF_Binder_Select(string binderURL, string binderName)
        {
            // The check comes before any field is changed, so a missing folder leaves the previous
            // selection as it was.
            if (!Directory.Exists(binderURL))
            {
                labelMessage.Text = "・「バインダー」が存在しません。";
                return;
            }

            // Binder path and name are copied into all the fields that the rule, key-input and
            // save code read.
            sBinderURL = binderURL;
            sBinderName = binderName;
            sTopFolderFull = binderURL;
            sRuleTopFolderNameFull = binderURL;
            sRuleName = binderName;

            ReadIni_TopFolder readIniTopFolder = new ReadIni_TopFolder();
            // The value read from the binder's settings through ReadIni_TopFolder is kept in
            // sRuleExplanation.
            sRuleExplanation = readIniTopFolder.ReadWriteInitFile(binderURL, 122, "READ", "");

            // Clears the eight folder-level paths so no folder from the previous binder reaches
            // DF_Get_InstructionExecute before a new one is clicked.
            for (int i = 0; i < 8; i++)
            {
                sFolderNameActualPath[i] = "";
            }

            // The key inputs used before in this binder fill the key input combo box.
            DF_KeyInput_ResetEntries();
            // The reset must come first because the read only writes the entries found in the
            // file; when the binder has no CSV, the combo box keeps its current items.
            DF_KeyInput_ReadFromDB(binderURL);

            // Runs before the folder tree is built; the label set next shows
            // sRuleCurrentFolderNameFull as it stands after both calls.
            DF_Rule_Select("Full", binderURL);
            DF_Create_TreeViewTopFolder(binderURL);
            labelFolderSelected.Text = "・　" + sRuleCurrentFolderNameFull;
        }
        #endregion

        #region 保存先フォルダの選択（フォルダ・ツリー）
        /// <summary>
        /// 「バインダー」のフォルダ構成をツリーに表示する（各ノードの Tag はフォルダのフルパス）
        /// </summary>
        private void DF_Create_TreeViewTopFolder(string folderName)
        {
            // Nodes are cleared before BeginUpdate, so the clear repaints once on its own.
            treeView.Nodes.Clear();
            treeView.BeginUpdate();

            TreeNode root = new TreeNode(folderName);
            root.Tag = folderName;
            treeView.Nodes.Add(root);

            // DFDataFile lists the subfolders (without .dfconf, .DFThumbnail, .DFCSVFolder) as
            // rows of level, parent, name and full path, parent first.
            TreeNode[] nodes = new TreeNode[iFolderLayerMaxNum * 4];
            // nodes is indexed by level, so folder levels must stay below iFolderLayerMaxNum * 4.
            nodes[0] = root;
            // The reset and the zeroed iIndex and iStep are needed because
            // CreateSubFolderStructure appends rows from iIndex; afterwards iIndex is the row
            // count.
            dataFile.Reset_TreeViewData();
            dataFile.iIndex = 0;
            dataFile.iStep = 0;
            dataFile.CreateSubFolderStructure(folderName);
            try
            {
                // The loop starts at row 1, so row 0 becomes no node; the root made here stands at
                // the top.
                for (int k = 1; k < dataFile.iIndex; k++)
                {
                    int iLevel = Convert.ToInt32(dataFile.fArray[k, 0]);
                    TreeNode node = new TreeNode(dataFile.fArray[k, 2]);
                    node.Tag = dataFile.fArray[k, 3];
                    // Each folder hangs under the latest node one level up, so rows must come
                    // parent first.
                    nodes[iLevel - 1].Nodes.Add(node);
                    nodes[iLevel] = node;
                }
            }
            catch
            {
            }

            // Expanding between BeginUpdate and EndUpdate avoids a repaint for every node.
            treeView.ExpandAll();
            treeView.EndUpdate();
            treeView.SelectedNode = root;
        }

        /// <summary>
        /// フォルダ・ツリーで保存先フォルダが選択された時の処理（フォルダのコンボボックスの処理と同じ）
        /// </summary>
        private void TreeView_NodeMouseClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The clicked node is selected explicitly so the context menu and later code act on
            // it.
            treeView.SelectedNode = e.Node;
            labelMessage.Text = "";

            // A right click only selects the node for the context menu.
            if (e.Button != MouseButtons.Left || e.Node.Tag == null)
            {
                return;
            }
            if (treeView.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus)
            {
                return;
            }

            string sFolderFull = e.Node.Tag.ToString();
            // A folder deleted since the tree was built is ignored.
            if (!Directory.Exists(sFolderFull))
            {
                return;
            }

            // The next button is only revealed while still on the first stage.
            if (iNextStage == 0)
            {
                buttonNext1.Visible = true;
            }

            sRuleCurrentFolderNameFull = sFolderFull;

            // Level i holds the path down to the i-th folder under the binder, as the folder
            // combo boxes did. Example: binder C:\B and folder C:\B\A\X give C:\B\A and C:\B\A\X.
            string sRelative = dataFile.DF_ExtractDirNameDifference(sRuleTopFolderNameCurrent, sFolderFull);
            // Splits on both separators and drops empty parts, so a leading backslash in the
            // relative path gives no empty level.
            string[] sParts = sRelative.Split(new char[] { '\\', Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            string sPath = sRuleTopFolderNameCurrent;
            // Only eight levels are kept, but iFolderLevel counts all parts: ten parts give eight
            // paths and a level of 10.
            for (int i = 0; i < 8; i++)
            {
                sFolderNameActualPath[i] = "";
                if (i < sParts.Length)
                {
                    sPath = sPath + "\\" + sParts[i];
                    sFolderNameActualPath[i] = sPath;
                }
            }
            iFolderLevel = sParts.Length;

            labelFolderSelected.Text = "・　" + sRuleCurrentFolderNameFull;
            labelConfirmSaveFolder.Text = sRuleCurrentFolderNameFull;

            // The file-name preview is refreshed because the folder names take part in the name.
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
        }

        /// <summary>
        /// The menu is rebuilt on each opening; the click handler matches these exact texts,
        /// including the full-width space before the edit item, so both must change together.
        /// </summary>
        private void TreeView_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            treeViewContextMenuStrip.Items.Clear();
            treeViewContextMenuStrip.Items.Add("フォルダの全展開");
            treeViewContextMenuStrip.Items.Add("フォルダの縮小");
            treeViewContextMenuStrip.Items.Add("-");
            treeViewContextMenuStrip.Items.Add("　フォルダ階層の編集");
            treeViewContextMenuStrip.Items.Add("-");
            treeViewContextMenuStrip.Items.Add("メニューを閉じる");
            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }

        private void TreeViewContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first so it is not left open over the dialog that the edit item
            // may open.
            treeViewContextMenuStrip.Close();

            if (e.ClickedItem.ToString() == "フォルダの全展開")
            {
                treeView.ExpandAll();
            }
            else if (e.ClickedItem.ToString() == "フォルダの縮小")
            {
                // After collapsing, the root is expanded again so the first level of folders stays
                // visible.
                if (treeView.Nodes.Count > 0)
                {
                    treeView.CollapseAll();
                    treeView.Nodes[0].Expand();
                }
            }
            else if (e.ClickedItem.ToString() == "　フォルダ階層の編集")
            {
                // Same as the folder tool button (password check, then FormDF_FolderManage).
                DF_Button_Clicked(buttonToolFolderManage, EventArgs.Empty);
            }
        }
        #endregion

        #region キー入力
        private void DF_KeyInput_ComboBox_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // The combo box text is used, so typed text counts as well as a picked item.
            sKeyInput = comboBoxKeyInput.Text;
            DF_FileName_DisplayRule("SYMBOL", "NAME");
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
            // In "RuleNew" mode the file-name rule text box keeps its text; in every other mode it
            // is cleared.
            if (sNamingOption == "RuleNew")
            {
                return;
            }
            textBoxFileNameRule.Text = "";
        }

        public void DF_KeyInput_ResetEntries()
        {
            // Rows are set to "" rather than null so the Length checks in DF_KeyInput_UpdateDB
            // work on cleared rows.
            for (int i = 0; i < iKeyInputNumMax; i++)
            {
                sKeyInputEntries[i, 0] = "";
                sKeyInputEntries[i, 1] = "";
            }
            iKeyInputEntryNum = 0;
        }

        /// <summary>
        /// バインダーの .dfconf\DF-KeyInput.csv（1行目：キー入力、2行目：使用回数）を読み、多く使われた順にコンボボックスに表示する（V4_FormDF_MigrationDirect2Instruction と同じ）
        /// </summary>
        public void DF_KeyInput_ReadFromDB(string ruleTopFolder)
        {
            string sKeyInputFileName = ruleTopFolder + "\\.dfconf\\DF-KeyInput.csv";
            string sTitle = "";
            string sCount = "";
            char[] charKey = { ',' };
            int i = 0;
            int j = 0;

            if (File.Exists(sKeyInputFileName))
            {
                try
                {
                    // Read with Shift_JIS, the same encoding DF_KeyInput_UpdateDB writes.
                    System.IO.StreamReader sr = new System.IO.StreamReader(sKeyInputFileName, System.Text.Encoding.GetEncoding("shift_jis"));
                    if (!sr.EndOfStream)
                    {
                        sTitle = sr.ReadLine();
                        sCount = sr.ReadLine();
                    }
                    sr.Close();
                }
                catch
                {
                }
                // Example: "見積,請求" and "3,5" give entries (見積,3) and (請求,5); an empty first line
                // still splits into one empty name.
                foreach (string words in sTitle.Split(charKey))
                {
                    sKeyInputEntries[i, 0] = words;
                    i = i + 1;
                }
                foreach (string words in sCount.Split(charKey))
                {
                    sKeyInputEntries[j, 1] = words;
                    j = j + 1;
                }
                // The count comes from the names line; a missing count stays "", fails to convert
                // below and is treated as 1.
                iKeyInputEntryNum = i;

                // Sorted by use count; the combo box is filled from the end, most used first.
                int[] num = new int[i];
                string[] name = new string[i];
                for (int x = 0; x < i; x++)
                {
                    try
                    {
                        num[x] = Convert.ToInt32(sKeyInputEntries[x, 1]);
                    }
                    catch
                    {
                        num[x] = 1;
                    }
                    name[x] = sKeyInputEntries[x, 0];
                }
                // Array.Sort orders counts ascending and moves names with them; with counts 3 and
                // 5, the reversed fill lists 請求 before 見積.
                Array.Sort(num, name, 0, i);
                // Clearing happens only when the CSV exists.
                comboBoxKeyInput.Items.Clear();
                for (int y = i - 1; y >= 0; y--)
                {
                    comboBoxKeyInput.Items.Add(name[y]);
                }
            }
        }

        /// <summary>
        /// 今回のキー入力の使用回数を数えて、バインダーの DF-KeyInput.csv に書き戻す（V4_FormDF_MigrationDirect2Instruction と同じ）
        /// </summary>
        public void DF_KeyInput_UpdateDB(string ruleTopFolderName)
        {
            bool bCheck = false;
            int iIndexEntry = 0;
            // Trimmed before matching, so " 見積 " counts as "見積".
            sKeyInput = sKeyInput.Trim();
            try
            {
                for (int i = 0; i < iKeyInputEntryNum; i++)
                {
                    // The match is exact and case-sensitive.
                    if (sKeyInput == sKeyInputEntries[i, 0])
                    {
                        iIndexEntry = i;
                        bCheck = true;
                        break;
                    }
                }
                if (bCheck)
                {
                    try
                    {
                        int iCount = Convert.ToInt32(sKeyInputEntries[iIndexEntry, 1]);
                        // A count that is not a number is left unchanged.
                        sKeyInputEntries[iIndexEntry, 1] = Convert.ToString(iCount + 1);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // A new name is appended after the entries read for this binder; past
                    // iKeyInputNumMax this throws, the outer catch runs, and the file is not
                    // written.
                    sKeyInputEntries[iKeyInputEntryNum, 0] = sKeyInput;
                    sKeyInputEntries[iKeyInputEntryNum, 1] = "1";
                    iKeyInputEntryNum = iKeyInputEntryNum + 1;
                }

                // Entries with an empty name are not written.
                string sTitle = "";
                string sCount = "";
                int iCount2 = 0;
                // Example: entries (見積,3), (,1) and (請求,5) are written as "見積,請求" and "3,5"; an
                // empty key input is counted but never written.
                for (int i = 0; i < iKeyInputEntryNum; i++)
                {
                    if (sKeyInputEntries[i, 0].Length > 0)
                    {
                        if (iCount2 == 0)
                        {
                            sTitle = sKeyInputEntries[i, 0];
                            sCount = sKeyInputEntries[i, 1];
                        }
                        else
                        {
                            sTitle = sTitle + "," + sKeyInputEntries[i, 0];
                            sCount = sCount + "," + sKeyInputEntries[i, 1];
                        }
                        iCount2 = iCount2 + 1;
                    }
                }

                string sKeyInputFileName = ruleTopFolderName + "\\.dfconf\\DF-KeyInput.csv";
                // false overwrites the file; if the .dfconf folder is missing the writer throws
                // and nothing is saved.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sKeyInputFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                sw.WriteLine(sTitle);
                sw.WriteLine(sCount);
                sw.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region ファイル名の作成とデータベースへの登録（V2_InstructionExecute で処理）
        /// <summary>
        /// この画面で選ばれた保存の内容を V2_InstructionExecute に渡す
        /// </summary>
        private V2_InstructionExecute DF_Get_InstructionExecute(string targetFolder)
        {
            // Only the last part of each level's path is passed: "C:\B\A\X" becomes "X", and
            // unused levels stay "".
            string[] sFolderNameActualText = new string[8];
            for (int i = 0; i < 8; i++)
            {
                sFolderNameActualText[i] = "";
                if (sFolderNameActualPath[i].Length > 0)
                {
                    sFolderNameActualText[i] = Path.GetFileName(sFolderNameActualPath[i]);
                }
            }

            V2_InstructionExecute instructionExecute = new V2_InstructionExecute();
            // Arguments are passed by position and must follow DF_Set_StoreData's parameter order;
            // a new object is built on each call so it reflects the form's current state.
            instructionExecute.DF_Set_StoreData(
                sOperation,
                sRuleTopFolderNameCurrent,
                targetFolder,
                sRuleFileNameRow,
                sFileNameSeparator,
                sKeyInput,
                sKWSet,
                sKWEntry,
                sKWMultipleTableName,
                sKWMultiple,
                sFolderName,
                sFolderNameActualText,
                textBoxTag.Text,
                textBoxExplanation.Text,
                sColorSelection,
                DF_Color_GetDescription(sColorSelection),
                sPictureDate,
                sPictureTime,
                sCameraMaker,
                sCameraModel);
            return instructionExecute;
        }

        /// <summary>
        /// 「バインダー」のファイル名のきまりで新しいファイル名（拡張子なし）を作る
        /// </summary>
        public string DF_Create_ActualFileName(string originalFileName)
        {
            // The target is the folder last chosen in the folder tree.
            V2_InstructionExecute instructionExecute = DF_Get_InstructionExecute(sRuleCurrentFolderNameFull);
            string sNameText = instructionExecute.DF_Create_ActualFileName(originalFileName);
            // The built name goes through DF_Remove_DuplicatedHyphenFromFileName with the same
            // separator before it is returned.
            return dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNameText, sFileNameSeparator);
        }

        /// <summary>
        /// 保存したファイルの行を保存先フォルダの .DFCSVFolder\DFData.db に書き込む
        /// </summary>
        public void DF_SQLite_InsertFileData(string fileName, string originalFileName
                                                , string pDate, string pTime
                                                , string cMaker, string cModel
                                                , DateTime dtCreated, long lPictureTakenDate, long lPictureTakenTime)
        {
            // The target here is the saved file's own directory, which may differ from the folder
            // chosen in the tree.
            V2_InstructionExecute instructionExecute = DF_Get_InstructionExecute(Path.GetDirectoryName(fileName));
            instructionExecute.DF_SQLite_InsertFileData(fileName, originalFileName, pDate, pTime, cMaker, cModel, dtCreated, lPictureTakenDate, lPictureTakenTime);
            // The form keeps the executor's list of written data after the insert.
            sSQLiteDataList = instructionExecute.sSQLiteDataList;
        }
        #endregion

        #region 「手順書」による保存
        /// <summary>
        /// 選ばれた「手順書」で入力ファイルを整理する（V2_InstructionExecute）
        /// </summary>
        public void DF_Instruction_StartSavingProcess()
        {
            // Files taken from disk (FILESTORE, FILESEARCH, IMAGESEARCH) are stored as "FILESEARCH".
            string sExecuteOperation = sOperation;
            // Example: "FILESTORE" becomes "FILESEARCH", while "SCAN" is passed unchanged.
            if (sOperation != "MS-OFFICE" && sOperation != "MS-OUTLOOK" && sOperation != "SCAN" && sOperation != "FAX")
            {
                sExecuteOperation = "FILESEARCH";
            }
            string sOutlookCheck = bOutlookCheck ? "OUTLOOK" : "NONE";

            labelSaveMessage.Text = "";
            V2_InstructionExecute instructionExecute = new V2_InstructionExecute();
            // The SCAN add-in also passes the image list, paper size, rotation and OCR text; other
            // callers pass only the file list and binder.
            if (sMSOfficeAddIn == "SCAN")
            {
                instructionExecute.DF_Instruction_Execute(sExecuteOperation, sInputFileList, iInputFileNum, sInstructionRelativePath, sOutlookCheck,
                    sImageListAll, sImageListRotation, iFileSelectedNum, sTopScanFolderFull, iImageListIndex, bImageListChecked,
                    dPaperSizeX, dPaperSizeY, sRotation, sRotation180, iOCRTextNum, sOCRText, sRuleTopFolderNameFull, sSaveFormat);
            }
            else
            {
                instructionExecute.DF_Instruction_Execute(sExecuteOperation, sInputFileList, iInputFileNum, sInstructionRelativePath, sOutlookCheck,
                    sRuleTopFolderNameFull);
            }

            // Office add-ins get their result on standard output from V2_InstructionExecute.
            if (sMSOfficeAddIn != "OFFICE-ADDIN")
            {
                ReadIni_Instruction readIniInstruction = new ReadIni_Instruction();
                // The settings file for the instruction sits under the binder's .dfconf folder;
                // the value read is shown as the saved folder in the finish dialog.
                string sSavedFolder = readIniInstruction.ReadWriteInitFile(sRuleTopFolderNameFull + "\\.dfconf\\" + sInstructionRelativePath, 104, "READ", "");
                FormDF_MessageFinish ufMessageFinish = new FormDF_MessageFinish(sOperation, sRuleName, sSavedFolder);
                // The dialog is modal, so the form closes only after it is dismissed.
                ufMessageFinish.ShowDialog();
            }
            // The form closes in every case, including the Office add-in case where no dialog is
            // shown.
            Close();
        }
        #endregion
    }
}
