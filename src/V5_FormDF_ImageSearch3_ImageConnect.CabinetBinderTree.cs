/*
 * Builds a cabinet and binder tree from the ini data, and when a binder or folder node is
 * left-clicked it loads that folder's image database rows and shows their thumbnails in the flow
 * panel. Create_TreeViewCabinetBinder flattens cabinets and binders into rows of fArray, and
 * Display_TreeViewCabinetBinder turns those rows into TreeView nodes and adds file nodes under
 * each binder. DF_NodeSelected_CabinetBinder records the chosen cabinet, binder and folder in form
 * fields, then Display_ImageList picks one of three paths. Read_DBEntriesThumbnailBinder fills
 * parallel arrays that share one index per kept record, and DF_Start_SearchOperation_Image filters
 * them into sThumbnailSelected before Thumbnails_Display_FromList builds the boxes, so the read
 * has to run before the filter. The thumbnail size combo box changes the box dimensions used for
 * the next display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3_ImageConnect : Form
    {
        # region "データファイル操作"

        /// <summary>
        /// Builds one PictureBox for each path in sThumbnailSelected, from index 0 up to
        /// iThumbnailNumSelected, and adds it to the flow panel in that order. It is the last step
        /// of DF_Start_SearchOperation_Image, which fills sThumbnailSelected and sets the count
        /// just before calling it.
        /// </summary>
        private void Thumbnails_Display_FromList()
        {
            //逐次型グループ表示方式
            sDisplayOption = "List";

            iPBListNum = iThumbnailNumSelected;

            // The boxes of the previous list are released before the array is replaced.
            DF_Release_PictureBoxArray(pbList);

            pbList = new PictureBox[iThumbnailNumSelected];

            // Caps the number of boxes built. For example, 12000 selected entries give 10000
            // boxes, and entries from index 10000 on are not shown.
            if (iThumbnailNumSelected >= 10000)
            {
                iThumbnailNumSelected = 10000;
            }

            pbList = new PictureBox[iThumbnailNumSelected];

            //変数クリア
            sThumbnailFileNames = new string[listNum];

            //FlowLayoutPanelに処理を渡す
            flowLayoutPanel.BringToFront();
            // Clear only detaches the controls from the panel. The boxes of the previous list were
            // disposed by the release call above.
            flowLayoutPanel.Controls.Clear();

            //多数のサムネイルファイルを読み込むにあたってのメッセージ
            V5_FormDF_ReadingDataMessage formMessage = new V5_FormDF_ReadingDataMessage();

            //1200枚を超える時
            if (iThumbnailNumSelected > 1200)
            {
                //メッセージウインドを表示
                formMessage.Show();
                // DoEvents lets the message window paint before the loop below keeps the UI thread
                // busy. The window is only shown above 1200 entries, but Close further down runs
                // in every case.
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }

            // プログレスバーの最小値・最大値を設定します。
            progressBar.Minimum = 0;
            progressBar.Maximum = (iThumbnailNumSelected + iSQLitePositionOriginalFileName);
            // Value rises by one for each box built, so after n boxes it reads n + 1.
            progressBar.Value = 1; // Forループの前にプログレスバーの初期値を設定

            for (int i = 0; i < iThumbnailNumSelected; i++)
            {
                // PictureBoxを作る
                pbList[i] = new PictureBox();
                // The Image given to the box is built from a GDI bitmap handle and does not depend
                // on bmp. bmp is disposed at the end of the using block, so the thumbnail file is
                // not kept open while it is shown.
                using (Bitmap bmp = new Bitmap(sThumbnailSelected[i]))
                {
                    // ハンドルを取得
                    IntPtr ip = bmp.GetHbitmap();

                    // PictureBoxにイメージを設定
                    pbList[i].Image = Image.FromHbitmap(ip);

                    // ハンドルを解放
                    DeleteObject(ip);

                    // 表示サイズやマウスカーソルを設定
                    pbList[i].Width = iPictureBoxWidth;
                    pbList[i].Height = iPictureBoxHeight;
                    pbList[i].SizeMode = PictureBoxSizeMode.Zoom;
                    // Tag carries the thumbnail path, so each box can be traced back to its file
                    // from the event handlers.
                    pbList[i].Tag = sThumbnailSelected[i];
                    pbList[i].Cursor = Cursors.Hand;

                    // FlowLayoutPanelに追加
                    flowLayoutPanel.Controls.Add(pbList[i]);

                    // Forces one repaint after the 201st box, so the first thumbnails appear while
                    // the rest are still loading.
                    if (i == 200)
                    {
                        flowLayoutPanel.Refresh();
                    }

                    // Each new box gets the same click, double-click, move, enter and leave
                    // handlers. The boxes of pbList are disposed by DF_Release_PictureBoxArray on
                    // the next list display.
                    pbList[i].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                    pbList[i].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);
                    // All boxes share the one context menu, so a menu action has to work out which
                    // box opened it.
                    pbList[i].ContextMenuStrip = DFContextMenuStrip;
                    pbList[i].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                    pbList[i].MouseEnter += DF_PictureBox_MouseEnter;
                    pbList[i].MouseLeave += DF_PictureBox_MouseLeave;

                    progressBar.Value += 1;
                }
            }

            //サムネイルファイルを読み込むにあたってのメッセージを閉じる
            formMessage.Close();
        }

        /// <summary>
        /// Disposes the boxes of an earlier list or colour result and their images. The boxes of
        /// pb are kept for the later redisplay of the whole folder and released by
        /// DF_Release_PictureBox.
        /// </summary>
        private void DF_Release_PictureBoxArray(PictureBox[] boxes)
        {
            // A null array is allowed, for example on the first list display when no earlier list
            // has been built.
            if (boxes == null)
            {
                return;
            }
            for (int c = 0; c < boxes.Length; c++)
            {
                if (boxes[c] != null)
                {
                    // The image is disposed on its own because disposing a PictureBox does not
                    // dispose the Image assigned to it.
                    if (boxes[c].Image != null)
                    {
                        boxes[c].Image.Dispose();
                    }
                    boxes[c].Dispose();
                    // Setting the slot to null makes a second call on the same array skip boxes
                    // that are already disposed.
                    boxes[c] = null;
                }
            }
        }

        /// <summary>
        /// Writes one row into fArray for each tree node: the root, then each cabinet, each
        /// followed by its binders. Column 0 holds the depth as text, column 1 the parent name,
        /// column 2 the shown name and column 3 the binder path. For example, cabinet A with
        /// binders b1 and b2, then cabinet B with none, gives the rows "0", "1" A, "2" b1, "2" b2,
        /// "1" B, and a node count of 5.
        /// </summary>
        private void Create_TreeViewCabinetBinder()
        {
            ////////////////////////////////////////////////////
            //キャビネットファイル読み込み
            ////////////////////////////////////////////////////
            int nodeNum = 0;

            //ToppNodeセット
            fArray[nodeNum, 0] = "0";
            // Row 0 is the root. Display_TreeViewCabinetBinder reads its column 1 as the root text
            // and starts its child loop at row 1.
            fArray[nodeNum, 1] = "キャビネットの一覧";
            fArray[nodeNum, 2] = "";
            nodeNum += 1;

            // This read has to come first because it fills dataFile.iCabinetNumRead and
            // dataFile.sCabinetData, which are read next.
            dataFile.Read_CabinetIniFile();
            int iCabinetNumRead = dataFile.iCabinetNumRead;

            string[,] cabinetData = new string[iCabinetNumRead, 4];
            string[] cabinetNames = new string[iCabinetNumRead];

            for (int i = 0; i < iCabinetNumRead; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Each cabinet row has four columns. Column 1 is the cabinet name used in the
                    // tree, and column 0 is the key passed to the binder read below.
                    cabinetData[i, j] = dataFile.sCabinetData[i, j];
                    cabinetNames[i] = cabinetData[i, 1];
                }

                //キャビネットNodeセット
                fArray[nodeNum, 0] = "1";
                fArray[nodeNum, 1] = "DocumentFusion";
                fArray[nodeNum, 2] = cabinetNames[i];
                nodeNum += 1;

                // Returns the binder count for this cabinet and fills dataFile.sBinderData. That
                // array is filled again for the next cabinet, which is why its rows are copied
                // before the loop moves on.
                int iBinderNumRead = dataFile.Read_CabinetIniFile_BinderData(cabinetData[i, 0]);

                string[,] binderData = new string[iBinderNumRead, 5];
                string[] binderNames = new string[iBinderNumRead];
                string[] binderURL = new string[iBinderNumRead];

                for (int j = 0; j < iBinderNumRead; j++)
                {
                    for (int k = 0; k < 5; k++)
                    {
                        // Column 1 of a binder row is its name and column 2 its folder path. The
                        // path ends up in fArray column 3 and later in the node's Tag.
                        binderData[j, k] = dataFile.sBinderData[j, k];
                        binderNames[j] = binderData[j, 1];
                        binderURL[j] = binderData[j, 2];
                    }

                    //バインダーNodeセット
                    fArray[nodeNum, 0] = "2";
                    // The parent cabinet name is kept in column 1. The tree itself nests nodes by
                    // the depth in column 0, not by this name.
                    fArray[nodeNum, 1] = cabinetNames[i];
                    fArray[nodeNum, 2] = binderNames[j];
                    fArray[nodeNum, 3] = binderURL[j];
                    nodeNum += 1;
                }
            }
            ////////////////////////////////////////////////////

            iTreeViewCabinetBinderNodeNum = nodeNum;

            //TreeView表示
            Display_TreeViewCabinetBinder("");
        }

        /// <summary>
        /// Rebuilds the whole TreeView from fArray. A node of depth d is attached to the node last
        /// added at depth d - 1, so each binder row lands under the cabinet row before it. Under
        /// each binder that has a path, the folder's sub-structure read through dataFile is added
        /// as further levels. The binderURL argument only feeds a local name that is not used
        /// afterwards.
        /// </summary>
        private void Display_TreeViewCabinetBinder(String binderURL)
        {
            // TreeViewを表示
            try
            {
                string directoryAlone = Path.GetFileName(binderURL);

                treeViewCabinetBinder.BringToFront();

                // Clearing first means a rebuild replaces the old nodes and does not append to
                // them.
                treeViewCabinetBinder.Nodes.Clear();

                treeViewCabinetBinder.MouseMove += new System.Windows.Forms.MouseEventHandler(DF_TreeView_MouseMove);
                treeViewCabinetBinder.MouseLeave += DF_TreeView_MouseLeave;

                // After Create_TreeViewCabinetBinder the count is at least 1, because the root row
                // is written before any cabinet.
                if (iTreeViewCabinetBinderNodeNum >= 1 )
                { 
                    // TreeViewをクリア
                    treeViewCabinetBinder.Nodes.Clear();

                    // TreeViewを表示
                    treeViewCabinetBinder.Visible = true;

                    treeViewCabinetBinder.BringToFront();

                    // Top Node（キャビネット一覧）の追加
                    TreeNode rootNode = new TreeNode();
                    rootNode.Text = (fArray[0, 1]);
                    // Node[d] holds the node most recently added at depth d, so the next node of
                    // depth d + 1 knows its parent. With 30 slots, the depths reached through
                    // subFileLevel + 2 have to stay below 30.
                    TreeNode[] Node = new TreeNode[30];

                    int nodeNum = 0;
                    // The root sits in slot 0, so depth-1 cabinet rows attach to it.
                    Node[0] = rootNode;
                    treeViewCabinetBinder.Nodes.Add(rootNode);
                    treeViewCabinetBinder.Nodes[0].ImageIndex = iPictureConnectNumMax; //文書キャビネット一覧アイコン番号
                    nodeNum++;

                    // キャビネットとバインダーをTreeViewに追加
                    for (int i = 1; i < iTreeViewCabinetBinderNodeNum; i++)
                    {
                        // Column 0 holds the depth as text: "1" for a cabinet and "2" for a
                        // binder.
                        int fileLevel = System.Convert.ToInt32(fArray[i, 0]);
                        TreeNode childNode = new TreeNode();
                        childNode.Text = fArray[i, 2];

                        //URL指定
                        if (fArray[i, 3] != null)
                        {
                            // Cabinet rows have no path in column 3, so their Tag falls back to ""
                            // below. That keeps the Tag.ToString call further down from meeting a
                            // null.
                            childNode.Tag = fArray[i, 3]; //URLを指定
                        }
                        else
                        {
                            childNode.Tag = "";
                        }

                        // For a binder row (depth 2), the parent is Node[1], the last cabinet
                        // added. Storing the new node in Node[2] lets the file rows below find it.
                        Node[fileLevel - 1].Nodes.Add(childNode);

                        Node[fileLevel] = childNode;

                        //Nodeレベルに応じた画像アイコンの指示
                        if (fileLevel == 1)
                        {
                            // Depth 1 gets image 9 and every deeper row gets image 10.
                            // DF_NodeSelected_CabinetBinder sets the same numbers on click, so a
                            // clicked node keeps the icon for its level.
                            childNode.ImageIndex = 9;
                        }
                        else
                        { //Node レベル2のアイコン
                            childNode.ImageIndex = 10; //バインダーアイコン番号
                            // Node.Name is filled from the rule description looked up by the
                            // binder path and is not used for lookup in this file.
                            childNode.Name = dataFile.DF_RuleData_GetRuleDescription(fArray[i, 3]); //Nodeの説明に使用
                        }

                        //フォルダ内にファイルを読み込む
                        if (childNode.Tag.ToString().Trim().Length > 0)
                        {
                            // Only nodes with a non-blank path reach here, so only binders get
                            // file nodes and cabinets do not.
                            string directorymenu = childNode.Tag.ToString().Trim();
                            // The reader state is reset before each binder.
                            // CreateSubFolderStructure then fills dataFile.fArray and leaves the
                            // row count in dataFile.iIndex.
                            dataFile.Reset_TreeViewData();
                            dataFile.iIndex = 0;
                            dataFile.iStep = 0;

                            dataFile.CreateSubFolderStructure(directorymenu);

                            // iIndex is read back as the number of rows written for this binder.
                            int max = dataFile.iIndex;

                            // Starts at 1, so row 0 of dataFile.fArray is not turned into a node.
                            for (int j = 1; j < max; j++)
                            {
                                int subFileLevel = System.Convert.ToInt32(dataFile.fArray[j, 0]);

                                TreeNode PDFchildNode = new TreeNode();
                                PDFchildNode.Text = dataFile.fArray[j, 2];
                                PDFchildNode.Tag = dataFile.fArray[j, 3]; //PDFURL

                                // Sub-levels are shifted by 2 past the binder. A row with
                                // subFileLevel 1 attaches to Node[2], the binder, and is stored in
                                // Node[3], so a level-2 row attaches to it in turn.
                                Node[subFileLevel + 1].Nodes.Add(PDFchildNode);

                                Node[subFileLevel + 2] = PDFchildNode;
                                // Every node added from the folder structure gets the same image
                                // number, whether it is a folder or a file.
                                PDFchildNode.ImageIndex = iFileTypeNumTotal; //PDFファイルアイコン

                                nodeNum++;
                            }
                        }
                        nodeNum++;
                    }
                    // TopNodeを展開
                    treeViewCabinetBinder.Nodes[0].Expand();

                    //Top Node（キャビネット一覧）直下のNodeを展開
                    foreach (TreeNode x in treeViewCabinetBinder.Nodes[0].Nodes)
                    {
                        // Expanding each cabinet makes its binders visible. The binders themselves
                        // stay collapsed, so their file nodes stay hidden until opened.
                        x.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Handles a mouse click on the cabinet tree. It works out the cabinet, binder and depth
        /// from the clicked node's path, stores them in form fields together with the binder path,
        /// and on a left click (not on the expand glyph) loads the images of the node's folder
        /// through Display_ImageList.
        /// </summary>
        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {
            //選択Nodeを取得
            TreeNode SN = treeViewCabinetBinder.SelectedNode;

            //メッセージをクリア
            labelMessage.Text = "";

            //自分で右クリックのイベントを作らないとダメ
            if (e.Button == MouseButtons.Right)
            {
                // A TreeView does not select a node on a right click by itself, so the clicked
                // node is selected here, for example before its context menu opens.
                treeViewCabinetBinder.SelectedNode = e.Node;
            }

            //--------------------------------------------------
            //  キャビネット/バインダの名称を識別する
            //--------------------------------------------------
            char[] delimiterChars = { '\\' }; //区切り文字
            // FullPath joins node texts with the TreeView's default separator '\'. For example,
            // "root\CabA\Binder1" splits into three parts and gives level 2, cabinet CabA and
            // binder Binder1. A name that contains '\' would add parts and raise the level.
            string[] words = e.Node.FullPath.Split(delimiterChars);
            iNodeLevel = words.Length - 1;

            //一つ目のノードはTopNode
            if (iNodeLevel > 0)
            {
                // Part 0 is the root text, so part 1 is the cabinet.
                sCabinetNameCurrent = words[1].ToString().Trim();
            }

            if (iNodeLevel > 1)
            {
                // At level 1 the binder name is not touched, so sBinderNameCurrent keeps whatever
                // the previous click left in it when the ini lookup below runs.
                sBinderNameCurrent = words[2].ToString().Trim();
            }

            //バインダーURL
            sBinderURL = dataFile.Get_BinderURL_FromCabinetIniFile(sCabinetNameCurrent, sBinderNameCurrent);

            //Nodeレベルに応じた画像アイコンの指示
            if (iNodeLevel == 0)
            {
                // Icon numbers follow the same depth scheme as Display_TreeViewCabinetBinder: the
                // root, 9 for cabinets, 10 for binders and iFileTypeNumTotal for anything deeper.
                iImageIndexNum = iPictureConnectNumMax;
            }
            else if (iNodeLevel == 1)
            {
                iImageIndexNum = 9;
            }
            else if (iNodeLevel == 2)
            {
                iImageIndexNum = 10;
            }
            else//PDF
            {
                iImageIndexNum = iFileTypeNumTotal;
            }

            e.Node.ImageIndex = iImageIndexNum;

            //キャビネット以下の時はアラート表示
            if (iNodeLevel <= 1)
            {
                //バインダー/フォルダを選択してください。
                labelMessage.Text = "バインダー/フォルダを選択してください。";
            }

            //キャビネット以下のNodeを選択したとき
            if (iNodeLevel >= 1)
            {
                // The node's Tag holds the folder path: the binder path, or the path from
                // dataFile.fArray for deeper nodes.
                string binder = "";

                if (e.Node.Tag != null)
                {
                    binder = e.Node.Tag.ToString().Trim();
                    // A cabinet node's Tag is "", so sTopFolderFull becomes "".
                    // Directory.Exists("") is false, so a left click there ends in the not-found
                    // message of Display_ImageList.
                    sTopFolderFull = binder;
                }

                string folderstart = e.Node.FullPath;

                try
                {
                    // Only a left click loads images. A right click just selects the node, as set
                    // above.
                    if (e.Button == MouseButtons.Left)
                    {
                        //左ボタンから選択した時の方法
                        //クリック時のマウスの座標を取得
                        TreeViewHitTestInfo tn = treeViewCabinetBinder.HitTest(e.Location);

                        //+-のマークをクリックした時に選択できないようにした
                        if (tn.Location != TreeViewHitTestLocations.PlusMinus)
                        {
                            //ボタンを表示すること
                            buttonSelectAll.Visible = false;
                            buttonSelectNO.Visible = false;
                            pictureBoxSearchInput.Visible = false;
                            textBoxSearchText.Visible = false;

                            buttonSelectAll.Visible = true;
                            buttonSelectNO.Visible = true;
                            pictureBoxSearchInput.Visible = true;
                            textBoxSearchText.Visible = true;

                            // Focus moves to the thumbnail panel before it is filled.
                            flowLayoutPanel.Focus();

                            //イメージ表示
                            Display_ImageList();
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Loads and shows the contents of the folder in sTopFolderFull. Search conditions come
        /// first, then colour conditions, and otherwise the whole folder is shown unfiltered. In
        /// the search and plain paths the database rows are read first, because the later steps
        /// work on the arrays that read fills.
        /// </summary>
        private void Display_ImageList()
        {
            try
            {
                //右側のFlowLayoutPanelの表示設定
                flowLayoutPanel.BringToFront();

                //この時点でのバインダ/フォルダのURLを確認
                if (Directory.Exists(sTopFolderFull))
                {
                    //表示開始ボタンの初期化
                    bSearchStart = false;

                    //毎回表示され
                    flowLayoutPanel.Controls.Clear();

                    // With search conditions set, the folder's rows are read and then filtered.
                    // DF_Start_SearchOperation_Image ends by building the thumbnail boxes itself.
                    if (bSearchConditionSet == true)
                    {
                        //指定したバインダ/フォルダの情報を表示

                        Read_DBEntriesThumbnailBinder(sTopFolderFull);
                        DF_Start_SearchOperation_Image();
                    }
                    else if (bColorConditionSet == true)
                    {
                        DF_Start_SearchOperationColor();
                        // The colour path does not call Read_DBEntriesThumbnailBinder, so it works
                        // on the arrays left by an earlier read.
                        Thumbnails_Display_FromListColor();
                    }
                    else
                    {
                        //指定したバインダ/フォルダの情報を表示

                        Read_DBEntriesThumbnailBinder(sTopFolderFull);
                        // The plain path reads the rows and shows every kept thumbnail through the
                        // folder display.
                        Thumbnails_Display_FromDirectory();
                    }
                }
                else
                {
                    //見つからなかったときの処理
                    MessageBox.Show("「バインダー」を開くことが出来ません。");
                }
            }
            catch
            {
                // Any exception in the three paths lands here, and only the progress bar is reset.
                // Panel contents from before the failure stay as they are.
                progressBar.Value = 0;
            }
        }

        //表示するファイルからDB情報を取得する2018.12.04
        private void Read_DBEntriesThumbnailBinder(string folderName)
        {
            //レコード数
            int iFolderNum = 0;

            // Runs two passes over the folder and its sub-folders. The first counts database
            // records to size the arrays, and the second fills those arrays with rows whose
            // thumbnail file exists, one shared index per kept row. The sub-folder list is reset
            // before it is rebuilt for folderName.
            dataFile.DF_Reset_SubFolderList();

            //最大**階層のフォルダーまで検索
            dataFile.DF_Get_SubFolderList("Initial", folderName);

            int iSQLiteDataCount;

            // The top folder is counted on its own first. A null or empty name skips this count.
            if (folderName != null && folderName.Length > 0)
            {
                iSQLiteDataCount = dataFile.DF_SQLDataFile_CountRecord(folderName);
                iFolderNum += iSQLiteDataCount;
            }

            //DB内のレコード数を取得
            foreach (string sSubFolderList1st in dataFile.sSubFolderList)
            {
                // Counting stops at the first null or empty entry, so entries after it are not
                // counted.
                if (sSubFolderList1st == null || sSubFolderList1st.Length <= 0)
                {
                    break;
                }

                // The top folder is skipped here because it was already counted above.
                if (sSubFolderList1st != folderName)
                {
                    int iSQLiteDataCount2nd = dataFile.DF_SQLDataFile_CountRecord(sSubFolderList1st);
                    iFolderNum += iSQLiteDataCount2nd;
                }
            }

            // Arrays are sized to the record count. Rows without a thumbnail are dropped later, so
            // only indices below the final DBcounter2 hold data.
            sThumbnailNames = new string[iFolderNum];
            sFileNameListAllImage = new string[iFolderNum];

            sDBFileNameFull = new string[iFolderNum];
            sDBFileNameAlone = new string[iFolderNum];
            sDBColor = new string[iFolderNum];
            sDBFileSize = new string[iFolderNum];
            sDBMigrationDateTime = new string[iFolderNum];

            lDBPictureDate = new long[iFolderNum];
            lDBMigrationDate = new long[iFolderNum];
            lDBFileCreated = new long[iFolderNum];
            sDBUpdateDateTime = new string[iFolderNum];

            string sFolderNameCurrent = "";

            int DBcounter2 = 0;

            foreach (string sSubFolderList2nd in dataFile.sSubFolderList)
            {
                // DF_SQLDataFile_GetName gives the database file for each listed folder. The
                // connection below opens that file through SQLite.
                sFolderNameCurrent = dataFile.DF_SQLDataFile_GetName("", sSubFolderList2nd);

                if (sSubFolderList2nd != null && sSubFolderList2nd.Length > 0)
                {
                    // A blank entry is skipped here rather than ending the loop, unlike the
                    // counting pass.
                    string sDBDataSource = string.Format(@"Data Source={0}", sFolderNameCurrent);
                    try
                    {
                        using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(sDBDataSource))
                        {
                            using (System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand())
                            {
                                try
                                {
                                    con.Open();

                                    // sDisplayOrder is inserted into the query as text. If it does
                                    // not form a valid ORDER BY term, the query throws and the
                                    // catch below skips the whole folder.
                                    cmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";
                                    System.Data.SQLite.SQLiteDataReader ldr = cmd.ExecuteReader();

                                    while (ldr.Read())
                                    {
                                        try
                                        {
                                            // Column 2 holds a name relative to the folder.
                                            // Joining it to the folder gives the full path of the
                                            // original file, from which the thumbnail path is
                                            // derived.
                                            string FileName = sSubFolderList2nd + @"\" + ldr.GetValue(2).ToString();
                                            string FileNameAlone = Path.GetFileName(FileName);

                                            //サムネイルフォルダの名称
                                            string thumbnailNameWithExtension = dataFile.DF_Convert_FileName(FileName, "THUMBNAIL");

                                            //存在するとき
                                            if (File.Exists(thumbnailNameWithExtension))
                                            {
                                                // Only rows whose thumbnail file exists are kept,
                                                // and DBcounter2 is the index they share across all
                                                // the parallel arrays.
                                                sDBFileNameFull[DBcounter2] = FileName;
                                                sDBFileNameAlone[DBcounter2] = FileNameAlone;
                                                sDBColor[DBcounter2] = ldr.GetValue(8).ToString(); //=Color

                                                sThumbnailNames[DBcounter2] = thumbnailNameWithExtension;

                                                sDBMigrationDateTime[DBcounter2] = ldr.GetValue(iSQLitePositionMigrationDateTime).ToString(); //=MigrationDateTime yyyy/MM/dd HH:mm:ss

                                                sFileNameListAllImage[DBcounter2] = FileName;

                                                // FileInfo.Length throws if the original file is
                                                // missing. The row is then skipped by the catch
                                                // below even though its thumbnail exists.
                                                System.IO.FileInfo fi = new System.IO.FileInfo(FileName);
                                                sDBFileSize[DBcounter2] = dataFile.DF_ConvertToByte(fi.Length);
                                                sDBUpdateDateTime[DBcounter2] = fi.LastWriteTime.ToString();

                                                // The picture date is stored as a number in text. An
                                                // empty value gives 0, and non-numeric text throws,
                                                // which skips the row.
                                                string picturedate = ldr.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                                if (picturedate.Length > 0)
                                                {
                                                    lDBPictureDate[DBcounter2] = System.Convert.ToInt64(picturedate);
                                                }
                                                else
                                                {
                                                    lDBPictureDate[DBcounter2] = 0;
                                                }

                                                string MigrationDate = "";
                                                // An empty migration date leaves the 0 the new array
                                                // started with.
                                                MigrationDate = ldr.GetValue(68).ToString(); //=MigrationDate yyyyMMdd
                                                if (MigrationDate.Length > 0)
                                                {
                                                    lDBMigrationDate[DBcounter2] = System.Convert.ToInt64(MigrationDate);
                                                }

                                                string FileCreated = ldr.GetValue(iSQLitePositionCreationDate).ToString(); //=CreationDate
                                                if (FileCreated.Length > 0)
                                                {
                                                    lDBFileCreated[DBcounter2] = System.Convert.ToInt64(FileCreated);
                                                }

                                                // The counter moves only after every field of the
                                                // row is set. A row that throws midway leaves a
                                                // part-filled slot, which the next kept row
                                                // overwrites.
                                                DBcounter2++;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }

                        //すべてのサムネイルを検索したとき、その数を記録する
                        iThumbnailNum = DBcounter2;
                        iThumbnailNumAll = DBcounter2;
                    }
                    catch
                    {
                    }
                }
            }

            // The kept count covers all folders read. DF_Start_SearchOperation_Image loops over
            // exactly this many entries.
            iThumbnailNum = DBcounter2;
            iThumbnailNumAll = DBcounter2;
        }
        /// <summary>
        /// Filters the arrays filled by Read_DBEntriesThumbnailBinder. The result flags start out
        /// false for OR and NOT, and true for AND and NAND, for each item, so a criterion that is
        /// not used does not decide the result.
        /// </summary>
        public void DF_Start_SearchOperation_Image()
        {
            //逐次型ではなく、グループ表示方式を採用 2018.12.20

            sDisplayOption = "List";

            // プログレスバーの最小値・最大値を設定します。
            progressBar.Minimum = 0;
            progressBar.Maximum = (iThumbnailNum + +iSQLitePositionOriginalFileName);
            progressBar.Value = 1; // Forループの前にプログレスバーの初期値を設定

            //KW:20181220 検索キーワードの数を取得
            int iCheckFileNum = DFReadSearchWordColorLine("FileName", sSearchFileNameInputRaw);

            //KW:20181220 検索キーワードの数を取得
            int iCheckNumWord = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);

            //KW:20181220 検索キーワードの数を取得
            int iCheckNumColor = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            // resultFileKW is set only here and below, before the item loop, and nothing in the
            // loop changes it. So it adds a fixed false under OR and NOT and a fixed true under
            // AND and NAND.
            bool resultFileKW = false;
            bool resultColorKW = false;

            bool resultFileNameKW = false;
            bool resultKWKW = false;

            bool resultDateKW = false;

            //// ファイル名＋KW（OR）の場合、どちらかでもヒットしたら追加するのでそれ未満の時はfalseにしておく
            if (sSearchOption == "OR" || sSearchOption == "NOT")
            {
                resultFileKW = false;
                resultColorKW = false;
                resultFileNameKW = false;
                resultKWKW = false;

                resultDateKW = false;
            }
            else//AND NAND の場合、空欄ならすべてtrueにする
            {
                resultFileKW = true;
                resultColorKW = true;
                resultFileNameKW = true;
                resultKWKW = true;

                resultDateKW = true;
            }

            // trueAddLine is the final include decision for one item, made after all criteria are
            // checked.
            bool trueAddLine = false;

            //選択したファイルの数初期化
            iThumbnailNumSelected = 0;

            //配列クリア
            sFileNameListListImage = new string[iThumbnailNum];

            // These lists are sized to the whole folder count, since in the widest case every item
            // is selected.
            sDBColorList = new string[iThumbnailNum];
            sDBFileSizeList = new string[iThumbnailNum];
            sDBMigrationDateTimeList = new string[iThumbnailNum];

            //サムネイルファイルをすべて検索して目的格納ファイルを選択します。 
            for (int i = 0; i < iThumbnailNum; i++)
            {
                //サムネイルファイル格納ディレクトリに存在するサムネイルファイルをみて
                string thumbnailNameWithExtension = sThumbnailNames[i];

                //分割文字後のファイル名のみ取得
                string fileNameWithoutExtension = Path.GetFileName(thumbnailNameWithExtension);

                trueAddLine = false;
                // The four per-item flags are reset for every thumbnail to false under OR and NOT
                // and to true otherwise. Without this reset, a result from the previous item would
                // carry over into the next.
                resultColorKW = resultFileNameKW = resultKWKW = resultDateKW = !(sSearchOption == "OR" || sSearchOption == "NOT");

                //登録キーワード
                string DBColorCheckDiplayOrNot = sDBColor[i];

                //日付キーワード2018.12.10
                if (sSearchTarget == "FileName")
                {
                    // With the FileName target, the name of the thumbnail file is matched against
                    // the words, and dates and colour are checked in this branch too. Under OR or
                    // NOT the loop stops at the first word found. Under AND or NAND it stops at
                    // the first word missing. With words "cat dog" and name "cat1.jpg", OR gives
                    // true at "cat", while AND finds "cat", misses "dog" and gives false.
                    bool foundCheckFile = false;

                    //キーワードの入力があるとき //この二つがマッチング
                    if (sSearchFileNameInputRaw.Length > 0)
                    {
                        //sSearchWordInputの数分ループ
                        for (int passCount = 0; passCount < iCheckFileNum; passCount++)
                        {
                            //文字が含まれていた
                            if (fileNameWithoutExtension.Contains(sSearchFileNameInput[passCount]))
                            {
                                //true
                                foundCheckFile = true;
                                //正解が１つでもあったら終わる
                                if (!(sSearchOption == "AND") && !(sSearchOption == "NAND"))
                                {
                                    break;
                                }
                            }
                            else //AND一つでもだめなら終了
                            {                              //OR 最後までだめだったらfalse　つまり文字が含まれていない＝最後までしっかり検索　
                                foundCheckFile = false;
                                if (sSearchOption == "AND" || sSearchOption == "NAND")
                                {
                                    break;
                                }
                            }
                        }

                        // If the raw input is only spaces, the word count is 0 and the loop does
                        // not run, so the result here is false.
                        if (foundCheckFile == true)
                        {
                            resultFileNameKW = true;
                        }
                        else
                        {
                            resultFileNameKW = false;
                        }
                    }
                    else if (sSearchOption == "NAND")
                    {
                        // With no file name words under NAND, the criterion stays true, so it does
                        // not count as a failed test.
                        resultFileNameKW = true;
                    }

                    //いつの時点の日付
                    if (bDateSearch == true)
                    {
                        //============================================
                        thumbnailNameWithExtension = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                        // The date check only runs when the record can be read. Otherwise,
                        // resultDateKW keeps its starting value.
                        if (dataFile.DF_SQLDataFile_ReadRecord(thumbnailNameWithExtension) == true)
                        {
                            // In this branch the migration and picture dates come from the record
                            // just read into dataFile.lSQLiteDataList, not from the arrays filled
                            // by Read_DBEntriesThumbnailBinder.
                            long migrationDate = dataFile.lSQLiteDataList[0];
                            DateTime dtInfo;
                            long creatTime;
                            long lastWrTime;

                            dtInfo = System.IO.File.GetCreationTime(thumbnailNameWithExtension);
                            // File times are turned into yyyyMMdd numbers so they can be compared
                            // with the other dates. For example, 7 March 2019 gives 2019*10000 +
                            // 3*100 + 7 = 20190307.
                            creatTime = dtInfo.Year * 10000 + dtInfo.Month * 100 + dtInfo.Day;

                            dtInfo = System.IO.File.GetLastWriteTime(thumbnailNameWithExtension);
                            lastWrTime = dtInfo.Year * 10000 + dtInfo.Month * 100 + dtInfo.Day;

                            long picturedate = dataFile.lSQLiteDataList[4];

                            long checkDate = 0;

                            // iDateSearchType picks which date is tested. Any value other than 0
                            // to 3 falls back to the creation date.
                            switch (iDateSearchType)
                            {
                                case 0: //登録日
                                    checkDate = creatTime;
                                    break;
                                case 1: //更新日
                                    checkDate = lastWrTime;
                                    break;
                                case 2: //移行日
                                    checkDate = migrationDate;
                                    break;
                                case 3: //最終閲覧日
                                    checkDate = picturedate;
                                    break;
                                default:
                                    checkDate = creatTime;
                                    break;
                            }

                            switch (iDateSearchTimeType)
                            {
                                case 0://～まで
                                    // Case 0 tests "on or before lDate1". For example, with lDate1
                                    // = 20190331, 20190307 passes and 20190401 fails.
                                    if (checkDate <= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 1://から
                                    if (checkDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 2://以内
                                    long newDate, oldDate;

                                    // The two bounds are put in order first, so the range works
                                    // whichever date was entered first. For example, lDate1 =
                                    // 20190110 and lDate2 = 20190101 give the range 20190101 to
                                    // 20190110, both ends included.
                                    if (lDate1 >= lDate2)
                                    {
                                        newDate = lDate1;
                                        oldDate = lDate2;
                                    }
                                    else
                                    {
                                        newDate = lDate2;
                                        oldDate = lDate1;
                                    }

                                    if (checkDate >= oldDate && checkDate <= newDate)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 3://当日のみ
                                    // Case 3 tests lDate1 inclusive up to the value returned for
                                    // lDate1, exclusive.
                                    long checkDate2 = dataFile.DF_Date_SameDateCheck(lDate1);
                                    if (checkDate >= lDate1 && checkDate < checkDate2)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 4://新規登録
                                    // Cases 4 and 5 apply the same "on or after lDate1" test as
                                    // case 1.
                                    if (checkDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 5://閲覧最新
                                    if (checkDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                default:
                                    // Any other time type sets the date criterion to true, so it
                                    // does not exclude the item.
                                    resultDateKW = true;
                                    break;
                            }
                        }
                        //========================================
                    }

                    //キーワードの入力があるとき
                    if (sSearchColorInputRaw.Length > 0)
                    {
                        //sSearchWordInputの数分ループ
                        for (int passCount = 0; passCount < iCheckNumColor; passCount++)
                        {
                            // Colours are compared by exact string equality with each entered
                            // colour. The first equal colour sets true and ends the loop, and if
                            // none is equal the flag ends false.
                            if (DBColorCheckDiplayOrNot == sSearchColorInput[passCount])
                            {
                                //KW 20181110
                                resultColorKW = true;
                                break;
                            }
                            else
                            {
                                resultColorKW = false;
                            }
                        }
                    }
                }
                else
                {
                    //サムネイルごとに必要な情報を取得
                    string DBKWCheckDiplayOrNot = "";

                    //==============================================================
                    thumbnailNameWithExtension = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");

                    // Keyword, colour and date checks run only when the record can be read.
                    // Otherwise the flags keep their starting values from the reset above.
                    if (dataFile.DF_SQLDataFile_ReadRecord(thumbnailNameWithExtension) == true)
                    {
                        // キーワードだけを代入
                        DBKWCheckDiplayOrNot = dataFile.sSQLiteDataList[iSQLitePositionKWS1] + " " + //KW1
                                                       dataFile.sSQLiteDataList[iSQLitePositionKWS2] + " " + //KW2
                                                       dataFile.sSQLiteDataList[iSQLitePositionKWS3] + " " + //KW3
                                                       dataFile.sSQLiteDataList[iSQLitePositionKWS4] + " " + //KW4
                                                       dataFile.sSQLiteDataList[iSQLitePositionKWS5] + " " + //KWS5
                                                       dataFile.sSQLiteDataList[iSQLitePositionKWS6] + " " + //KWS6
                                                       dataFile.sSQLiteDataList[iSQLitePositionKeyInput] + " " + //KW5(キーワード)
                                                       dataFile.sSQLiteDataList[iSQLitePositionTag] + " " + //KW6（タグ）
                                                       dataFile.sSQLiteDataList[iSQLitePositionExplanation] + " " + //KW7（概要説明）
                                                       dataFile.sSQLiteDataList[iSQLitePositionCameraMaker] + " " + //KW8（カメラメーカー名）
                                                       dataFile.sSQLiteDataList[iSQLitePositionCameraType]; //KW9（カメラ型番）

                        //色データ
                        DBColorCheckDiplayOrNot = dataFile.sSQLiteDataList[8];

                        //移行日
                        long lMigrationDate = this.lDBMigrationDate[i];

                        //撮影日
                        string sTempPictureDate = dataFile.sSQLiteDataList[iSQLitePositionPictureDate].ToString().Trim();
                        // An empty picture date is treated as 0.
                        long lPictureDate = 0;
                        if (sTempPictureDate.Length > 0)
                        {
                            lPictureDate = System.Convert.ToInt64(sTempPictureDate);
                        }

                        //検索キーワードと、格納目的ファイルのキーワード対比

                        //キーワード検索
                        if (sSearchTarget == "KW")
                        {
                            // Keyword matching follows the same stop rules as the file name loop.
                            // The words are tested with Contains against the joined keyword text.
                            bool foundCheckKW = false;

                            //キーワードの入力があるとき
                            if (sSearchWordInputRaw.Length > 0)
                            {
                                //sSearchWordInputの数分ループ
                                for (int passCount = 0; passCount < iCheckNumWord; passCount++)
                                {
                                    //文字が含まれていた
                                    if (DBKWCheckDiplayOrNot.Contains(sSearchWordInput[passCount]))
                                    {
                                        //true
                                        foundCheckKW = true;
                                        //正解が１つでもあったら終わる
                                        if (!(sSearchOption == "AND") && !(sSearchOption == "NAND"))
                                        {
                                            break;
                                        }
                                    }
                                    else //AND一つでもだめなら終了
                                    {                                                                  //OR 最後までだめだったらfalse　つまり文字が含まれていない＝最後までしっかり検索　
                                        foundCheckKW = false;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND")
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (foundCheckKW == true)
                                {
                                    resultKWKW = true;
                                }
                                else
                                {
                                    resultKWKW = false;
                                }
                            }
                            else if (sSearchOption == "NAND")
                            {
                                resultKWKW = true;
                            }
                        }
                        else if (sSearchTarget == "FileNameKW")
                        {
                            //trueAddLine の総合判断初期化
                            bool foundCheckFileNameKW = false;

                            /////////////////////////////////////////////////////////////////////////
                            //ファイル名の検索
                            /////////////////////////////////////////////////////////////////////////
                            //キーワードの入力があるとき //この二つがマッチング
                            if (sSearchFileNameInputRaw.Length > 0)
                            {
                                //sSearchWordInputの数分ループ
                                for (int passCount = 0; passCount < iCheckFileNum; passCount++)
                                {
                                    //文字が含まれていた
                                    if (fileNameWithoutExtension.Contains(sSearchFileNameInput[passCount]))
                                    {
                                        //true
                                        foundCheckFileNameKW = true;
                                        //正解が１つでもあったら終わる
                                        if (!(sSearchOption == "AND") && !(sSearchOption == "NAND"))
                                        {
                                            break;
                                        }
                                    }
                                    else //AND一つでもだめなら終了
                                    {
                                        foundCheckFileNameKW = false;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND")
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (foundCheckFileNameKW == true)
                                {
                                    resultFileNameKW = true;
                                }
                                else
                                {
                                    resultFileNameKW = false;
                                }
                            }
                            else if (sSearchOption == "NAND")
                            {
                                resultFileNameKW = true;
                            }
                            /////////////////////////////////////////////////////////////////////////


                            /////////////////////////////////////////////////////////////////////////
                            //キーワードの検索
                            /////////////////////////////////////////////////////////////////////////
                            if (sSearchWordInputRaw.Length > 0)
                            {
                                //sSearchWordInputの数分ループ
                                for (int passCount = 0; passCount < iCheckNumWord; passCount++)
                                {
                                    //文字が含まれていた
                                    if (DBKWCheckDiplayOrNot.Contains(sSearchWordInput[passCount]))
                                    {
                                        //true
                                        foundCheckFileNameKW = true;
                                        //正解が１つでもあったら終わる
                                        if (!(sSearchOption == "AND") && !(sSearchOption == "NAND"))
                                        {
                                            break;
                                        }
                                    }
                                    else //AND一つでもだめなら終了
                                    {                                                                  //OR 最後までだめだったらfalse　つまり文字が含まれていない＝最後までしっかり検索　
                                        // Under AND or NAND, one keyword that is missing ends the
                                        // loop with false, whatever the file name loop found.
                                        foundCheckFileNameKW = false;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND")
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (foundCheckFileNameKW == true)
                                {
                                    resultKWKW = true;
                                }
                                else
                                {
                                    resultKWKW = false;
                                }
                            }
                            else if (sSearchOption == "NAND")
                            {
                                resultKWKW = true;
                            }
                        }

                        //キーワードの入力があるとき
                        if (sSearchColorInputRaw.Length > 0)
                        {
                            //sSearchWordInputの数分ループ
                            for (int passCount = 0; passCount < iCheckNumColor; passCount++)
                            {
                                // Colour matching is the same as in the FileName branch, but it
                                // tests the colour from the record just read.
                                if (DBColorCheckDiplayOrNot == sSearchColorInput[passCount])
                                {
                                    //KW 20181110
                                    resultColorKW = true;
                                    break;
                                }
                                else
                                {
                                    resultColorKW = false;
                                }
                            }
                        }

                        //いつの時点の日付
                        if (bDateSearch == true)
                        {
                            //登録日のセット
                            long DBCreationDate = 0;

                            DateTime dtInfo;

                            //取得と戻しは「DateTime型」とする
                            dtInfo = System.IO.File.GetCreationTime(thumbnailNameWithExtension);
                            // The yyyyMMdd numbers are built as in the FileName branch. For
                            // example, 1 December 2018 gives 20181201.
                            long creatTime = dtInfo.Year * 10000 + dtInfo.Month * 100 + dtInfo.Day;

                            dtInfo = System.IO.File.GetLastWriteTime(thumbnailNameWithExtension);
                            long lastWrTime = dtInfo.Year * 10000 + dtInfo.Month * 100 + dtInfo.Day;

                            dtInfo = System.IO.File.GetLastAccessTime(thumbnailNameWithExtension);
                            long lastAcTime = dtInfo.Year * 10000 + dtInfo.Month * 100 + dtInfo.Day;

                            switch (iDateSearchType)
                            {
                                case 0: //登録日
                                    DBCreationDate = creatTime;
                                    break;
                                case 1: //更新日
                                    // Here case 1 uses the last-write time computed above.
                                    // lastAcTime is not used in this branch.
                                    DBCreationDate = lastWrTime;
                                    break;
                                case 2: //移行日
                                    // In this branch the migration date comes from
                                    // lDBMigrationDate at the same index, which
                                    // Read_DBEntriesThumbnailBinder filled.
                                    DBCreationDate = lMigrationDate;
                                    break;
                                case 3: //最終閲覧日
                                    DBCreationDate = lPictureDate;
                                    break;
                                default:
                                    DBCreationDate = creatTime;
                                    break;
                            }

                            switch (iDateSearchTimeType)
                            {
                                case 0://～まで
                                    if (DBCreationDate <= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 1://から
                                    if (DBCreationDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 2://以内
                                    long newDate, oldDate;

                                    // The bounds are ordered as in the FileName branch, so
                                    // reversed entry dates still give a valid range.
                                    if (lDate1 >= lDate2)
                                    {
                                        newDate = lDate1;
                                        oldDate = lDate2;
                                    }
                                    else
                                    {
                                        newDate = lDate2;
                                        oldDate = lDate1;
                                    }

                                    if (DBCreationDate >= oldDate && DBCreationDate <= newDate)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 3://当日のみ
                                    // Same-day test: the date has to be at least lDate1 and below
                                    // the value returned for lDate1.
                                    long checkDate = dataFile.DF_Date_SameDateCheck(lDate1);
                                    if (DBCreationDate >= lDate1 && DBCreationDate < checkDate)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 4://新規登録
                                    if (DBCreationDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                case 5://閲覧最新
                                    if (DBCreationDate >= lDate1)
                                    {
                                        resultDateKW = true;
                                    }
                                    else
                                    {
                                        resultDateKW = false;
                                    }
                                    break;
                                default:
                                    resultDateKW = true;
                                    break;
                            }
                        }
                    }
                }
                //==============================================================

                //検索キーワードにマッチした時
                if (sSearchOption == "OR")
                {
                    // OR includes the item when any flag is true. Unused criteria start false
                    // under OR, so they cannot include it on their own.
                    if (resultFileKW == true)
                    {
                        trueAddLine = true;
                    }
                    else if (resultFileNameKW == true)
                    {
                        trueAddLine = true;
                    }
                    else if (resultColorKW == true)
                    {
                        trueAddLine = true;
                    }
                    else if (resultKWKW == true)
                    {
                        trueAddLine = true;
                    }
                    else if (resultDateKW == true)
                    {
                        trueAddLine = true;
                    }
                    else
                    {
                        trueAddLine = false;
                    }
                }
                else if (sSearchOption == "AND")
                {
                    // AND includes the item only when every flag is true. For example, a file name
                    // match with no colour entered passes, because the colour flag started true
                    // and was never changed.
                    if (resultFileKW == false)
                    {
                        trueAddLine = false;
                    }
                    else if (resultFileNameKW == false)
                    {
                        trueAddLine = false;
                    }
                    else if (resultColorKW == false)
                    {
                        trueAddLine = false;
                    }
                    else if (resultKWKW == false)
                    {
                        trueAddLine = false;
                    }
                    else if (resultDateKW == false)
                    {
                        trueAddLine = false;
                    }
                    else
                    {
                        trueAddLine = true;
                    }
                }
                else if (sSearchOption == "NOT")
                {
                    // NOT includes the item only when no flag is true.
                    if (resultFileKW == true)
                    {
                        trueAddLine = false;
                    }
                    else if (resultFileNameKW == true)
                    {
                        trueAddLine = false;
                    }
                    else if (resultColorKW == true)
                    {
                        trueAddLine = false;
                    }
                    else if (resultKWKW == true)
                    {
                        trueAddLine = false;
                    }
                    else if (resultDateKW == true)
                    {
                        trueAddLine = false;
                    }
                    else
                    {
                        trueAddLine = true;
                    }
                }
                else if (sSearchOption == "NAND")
                {
                    // NAND includes the item when any flag is false. Unused criteria start true,
                    // so they cannot include it on their own.
                    if (resultFileKW == false)
                    {
                        trueAddLine = true;
                    }
                    else if (resultFileNameKW == false)
                    {
                        trueAddLine = true;
                    }
                    else if (resultColorKW == false)
                    {
                        trueAddLine = true;
                    }
                    else if (resultKWKW == false)
                    {
                        trueAddLine = true;
                    }
                    else if (resultDateKW == false)
                    {
                        trueAddLine = true;
                    }
                    else
                    {
                        trueAddLine = false;
                    }
                }

                //一行取り出しを行う
                if (trueAddLine == true)
                {
                    // The path is written before the try block, but the count rises only if the
                    // try succeeds. A failure leaves the slot to be overwritten by the next
                    // selected item.
                    sThumbnailSelected[iThumbnailNumSelected] = sThumbnailNames[i];

                    //ファイル情報の取得
                    try
                    {
                        // The record is read again for the selected item to fill the parallel
                        // lists at the same index as sThumbnailSelected.
                        thumbnailNameWithExtension = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                        dataFile.DF_SQLDataFile_ReadRecord(thumbnailNameWithExtension);

                        sFileNameListListImage[iThumbnailNumSelected] = thumbnailNameWithExtension;

                        // A missing colour or migration value is stored as "", so the lists never
                        // hold null for a selected item.
                        if (dataFile.sSQLiteDataList[8] != null)
                        {
                            sDBColorList[iThumbnailNumSelected] = dataFile.sSQLiteDataList[8].ToString().Trim();
                        }
                        else
                        {
                            sDBColorList[iThumbnailNumSelected] = "";
                        }

                        if (dataFile.sSQLiteDataList[iSQLitePositionMigrationDateTime] != null)
                        {
                            sDBMigrationDateTimeList[iThumbnailNumSelected] = dataFile.sSQLiteDataList[iSQLitePositionMigrationDateTime].ToString().Trim();
                        }
                        else
                        {
                            sDBMigrationDateTimeList[iThumbnailNumSelected] = "";
                        }

                        System.IO.FileInfo fi = new System.IO.FileInfo(thumbnailNameWithExtension);
                        sDBFileSizeList[iThumbnailNumSelected] = dataFile.DF_ConvertToByte(fi.Length);

                        // iThumbnailNumSelected is both the next free index and the count that
                        // Thumbnails_Display_FromList uses.
                        iThumbnailNumSelected++;
                    }
                    catch
                    {
                    }
                }

                // The bar moves once per item tested, selected or not.
                progressBar.Value += 1;
            }

            //Default
            Thumbnails_Display_FromList();

            //プログレスバーの平常化
            progressBar.Value = 0;
        }
        public int DFReadSearchWordColorLine(string operation, string searchInputRaw)
        {
            //先頭と最後の半角・全角空白を削除
            searchInputRaw = searchInputRaw.TrimStart(new char[] { });
            // An empty char array trims white-space at both ends, and the full-width space counts
            // as white-space.
            searchInputRaw = searchInputRaw.TrimEnd(new char[] { });

            //changed 2017.8.18
            int maxWord = 0;

            //空欄のときは、内桁を設定しない 2018.11.09
            if (searchInputRaw.Length > 0)
            {
                // The split uses both the full-width and the half-width space, and
                // RemoveEmptyEntries drops the empty strings between repeated spaces.
                if (operation == "KW") //changed 2017.8.18
                {
                    //半角スペースと全角スペースで分割
                    sSearchWordInput = searchInputRaw.Split(new char[] { '　', ' ' }, StringSplitOptions.RemoveEmptyEntries); //半角スペースと全角スペースで分割

                    // The returned count matches the array length, and the search loops rely on
                    // that to stay inside the array.
                    maxWord = sSearchWordInput.Length;

                    for (int i = 0; i < maxWord; i++)
                    {
                        //前後のスペースを全て落とす
                        sSearchWordInput[i] = sSearchWordInput[i].Trim();
                    }
                }
                else if (operation == "COLOR") //changed 2017.8.18
                {
                    //半角スペースと全角スペースで分割
                    sSearchColorInput = searchInputRaw.Split(new char[] { '　', ' ' }, StringSplitOptions.RemoveEmptyEntries); //半角スペースと全角スペースで分割

                    maxWord = sSearchColorInput.Length;

                    for (int i = 0; i < maxWord; i++)
                    {
                        //前後のスペースを全て落とす
                        sSearchColorInput[i] = sSearchColorInput[i].Trim();
                    }
                }
                else if (operation == "FileName") //changed 2017.8.18
                {
                    //半角スペースと全角スペースで分割
                    sSearchFileNameInput = searchInputRaw.Split(new char[] { '　', ' ' }, StringSplitOptions.RemoveEmptyEntries); //半角スペースと全角スペースで分割

                    maxWord = sSearchFileNameInput.Length;

                    for (int i = 0; i < maxWord; i++)
                    {
                        //前後のスペースを全て落とす
                        sSearchFileNameInput[i] = sSearchFileNameInput[i].Trim();
                    }
                }

                // Input that was only spaces is empty after trimming and goes to the else branch,
                // so it returns 0.
                return maxWord;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        # region "画像サイズを変更して表示"
        //comboBoxThumbnailSize表示のための設定
        public void DF_CreateComboBox_ThumbnailSize()
        {
            // Fills the size selector. Index 0 is a prompt and index 1 is blank, and the size
            // handler ignores both.
            System.Windows.Forms.ComboBox comboBoxSetting = comboBoxThumbnailSize;

            //項目追加
            comboBoxSetting.Items.Clear();
            comboBoxSetting.Items.Add("写真サイズの選択");
            comboBoxSetting.Items.Add("");
            comboBoxSetting.Items.Add("写真サイズ（大）");
            comboBoxSetting.Items.Add("写真サイズ（中）");
            comboBoxSetting.Items.Add("写真サイズ（小）");

            // Selecting index 0 may raise SelectedIndexChanged. The handler sees the prompt text
            // and only moves focus.
            comboBoxSetting.SelectedIndex = 0;

            flowLayoutPanel.Focus();
        }

        private void DF_ComboBoxThumbnailSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is read from the displayed text, so the item strings here have to
            // match the ones added in DF_CreateComboBox_ThumbnailSize exactly.
            ComboBox senderComboBox = (ComboBox)sender;
            string tempTrigger = senderComboBox.Text.Trim();

            //写真サイズの選択が空欄でないとき
            if (tempTrigger != "写真サイズの選択" && tempTrigger != "")
            {
                //写真サイズの大小
                if (tempTrigger == "写真サイズ（大）")
                {
                    // Boxes are square. Large is 200 by 200, medium 140 by 140, and small uses
                    // iPictureSize for both sides.
                    iPictureBoxHeight = 200;
                    iPictureBoxWidth = 200;
                }
                else if (tempTrigger == "写真サイズ（中）")
                {
                    iPictureBoxHeight = 140;
                    iPictureBoxWidth = 140;
                }
                else if (tempTrigger == "写真サイズ（小）")
                {
                    iPictureBoxHeight = iPictureSize;
                    iPictureBoxWidth = iPictureSize;
                }

                // The thumbnails are redrawn at the new size. The prompt and blank entries never
                // get here, so picking them changes nothing.
                Thumbnails_Display_FromImage_WithSize();
            }

            flowLayoutPanel.Focus();
        }
        #endregion
    }
}
