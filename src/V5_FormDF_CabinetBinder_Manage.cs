/*
 * Shows cabinets, their binders and optionally binder subfolders, or registered instruction
 * documents, in one TreeView. It lets the user select, reorder by drag and drop, create, edit,
 * delete, register or unregister entries, according to the operation string passed to the
 * constructor. Create_TreeViewCabinetBinder flattens the data into fArray rows of level, parent,
 * text and tag, and the matching Display method turns those rows into nodes. Click, double-click
 * and button handlers dispatch on sOperation and node depth. Write-back methods combine the
 * current node order with the arrays loaded by Read_CabinetDataFile, so that load must come before
 * any write, and outcomes stay in public fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using System.Data;
using Microsoft.Win32;
using System.Reflection;

namespace DF_FileSearch
{
    /// <summary>
	/// V5_FormDF_CabinetBinder_Manage の概要の説明です。
	/// </summary>
	/// 
	public class V5_FormDF_CabinetBinder_Manage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Upper bound on fArray rows. The root, every cabinet, every binder and the placeholder
        /// row each take one row, and writing past this bound throws.
        /// </summary>
        private const int iNodeNumMax = 100000;
        /// <summary>
        /// Read_CabinetDataFile probes section names Cabinet1 through Cabinet100, so at most this
        /// many cabinets are loaded, and Reset_sCabinetData clears this many rows.
        /// </summary>
        private const int iCabinetNumMax = 100;
        /// <summary>
        /// Second dimension of sBinderData: binder slots per cabinet, addressed as keys BinderName1
        /// through BinderName100 inside each cabinet section. Several loops below hard-code 100
        /// instead of this constant, so the two must stay equal.
        /// </summary>
        private const int iBinderNumMax = 100;
        /// <summary>
        /// Rows of the instruction table; DF_Instruction_ReadFromDB counts at most this many
        /// leading non-empty rows.
        /// </summary>
        private const int iInstructionNumMax = 100;
        /// <summary>
        /// Column count of the reordered instruction table that DoInstructionDisplayOrder builds
        /// before writing it back.
        /// </summary>
        private const int iInstructionComponentNumMax = 4;
        private int iIndex = 0;
        private int iStep = 0;
        /// <summary>
        /// Depth of the clicked node, taken from its FullPath: 0 is the root, 1 a cabinet or
        /// instruction, 2 a binder, and 3 or more a subfolder shown in folder mode.
        /// </summary>
        private int iNodeLevel = 0;
        /// <summary>
        /// Image list position chosen for the clicked node; only the double-click handler actually
        /// applies it to the node.
        /// </summary>
        private int iImageIndexNum = 0;
        /// <summary>
        /// Number of filled fArray rows including the root row; the Display methods read rows 0
        /// through this count minus one.
        /// </summary>
        private int iTreeViewCabinetBinderNodeNum = 0;
        /// <summary>
        /// Shared helper that reads the cabinet and binder lists, scans subfolders, checks folder
        /// rules and ownership, and supplies the user system folder and the current password.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();

        /// <summary>
        /// Mode string from the constructor that every handler branches on. It can change at run
        /// time: FileSearch-DisplayOrder becomes Cabinet-DisplayOrder, and the cabinet and binder
        /// toggle buttons switch it to a display-order mode.
        /// </summary>
        private string sOperation = "";

        /// <summary>
        /// Flat tree rows. Column 0 is the depth as a digit string, 1 the parent text, 2 the node
        /// text and 3 the tag (binder URL or instruction folder). Row 0 is always the root, and
        /// rows must appear depth first so each child follows its parent.
        /// </summary>
        private string[,] fArray = new string[iNodeNumMax, 4];
        /// <summary>
        /// Tag of the last clicked node at depth 2 or more, that is a binder URL or a subfolder
        /// path; the action button and the context menu use it as the target folder.
        /// </summary>
        public string sTopFolderFull = "";
        /// <summary>
        /// Binder name taken from the clicked node's path or text; DoBinderUnregister receives it
        /// together with sCabinetName.
        /// </summary>
        public string sBinderName = "";
        /// <summary>
        /// Cabinet name from the last cabinet click, or from a binder's parent in the unregister
        /// and binder display-order modes.
        /// </summary>
        public string sCabinetName = "";
        /// <summary>
        /// Tag of whatever node was clicked last, trimmed, or empty when the node has no tag.
        /// </summary>
        public string sFullPath = "";
        private bool bBinderSubFolder = false;
        /// <summary>
        /// Cabinet count. Read_CabinetDataFile sets it from its own scan, then
        /// Create_TreeViewCabinetBinder overwrites it with the count from dataFile;
        /// Delete_CabinetFromINI and DoBinderUnregister loop up to it.
        /// </summary>
        public int iCabinetNumRead = 0;
        /// <summary>
        /// One row per cabinet in section order: column 0 is the section name CabinetN, 1 the name,
        /// 2 the color and 3 the description. Read_CabinetDataFile loads it, and it is the source
        /// whenever sections are rewritten.
        /// </summary>
        public string[,] sCabinetData = new string[iCabinetNumMax, 4];
        /// <summary>
        /// Indexed by cabinet, binder slot and field: 0 section name, 1 binder name, 2 URL, 3
        /// description, 4 color. Read_CabinetDataFile allocates it with one row per loaded cabinet;
        /// slots after the first empty name stay null.
        /// </summary>
        public string[,,] sBinderData;

        public string[,] sCabinetDataNew = new string[iCabinetNumMax, 4];
        /// <summary>
        /// Reordered copy of sBinderData that DoBinderDisplayOrder fills position by position
        /// before writing.
        /// </summary>
        public string[,,] sBinderDataNew;

        /// <summary>
        /// Column positions inside sInstructionTable rows: name at 1, description at 2 and rule top
        /// folder at 3. Column 0 is the one DF_Instruction_ReadFromDB tests when counting rows.
        /// </summary>
        private int iInstructionPositionName = 1;
        private int iInstructionPositionDescription = 2;
        private int iInstructionPositionRuleTopFolder = 3;
        private int iInstructionPositionFileName = 0;
        /// <summary>
        /// Count of leading instruction rows whose column 0 is non-empty; it is also the number of
        /// root children that DoInstructionDisplayOrder reads back.
        /// </summary>
        private int iInstructionNum = 0;
        private int iPageNumMaxInstruction = 0;
        /// <summary>
        /// Index of the placeholder new-cabinet node among the root's children. It is stored when
        /// the tree is shown in Cabinet-New mode so that a click can be recognised as a click on
        /// that node.
        /// </summary>
        private int iNewCabinetIndex = 0;
        /// <summary>
        /// Replaced wholesale by the table that DF_Instruction_ReadFromDB reads; its rows feed both
        /// the instruction tree and the reordering.
        /// </summary>
        private string[,] sInstructionTable = new string[iInstructionNumMax, 4];
        /// <summary>
        /// Cabinet descriptions in load order, indexed by the clicked cabinet node's Index; they
        /// line up only while the root's children keep that order.
        /// </summary>
        private string[] sCabinetDescription;

        /// <summary>
        /// Set to true when a selection or an update completes; the Back button closes the form
        /// without setting it.
        /// </summary>
        public bool bStatus = false;
        /// <summary>
        /// When true, every node with a non-empty tag gets its subfolder tree attached, and binder
        /// nodes get no "Binder" name, which keeps them out of the binder drag rules.
        /// </summary>
        private bool bFolderDisplay = false;
        /// <summary>
        /// Section name CabinetN of the cabinet clicked in Binder-New or Binder-Register mode,
        /// built from the node index plus one.
        /// </summary>
        public string sSectionNameSelected = "";
        public string sCabinetNameSelected = "";
        public string sBinderNameSelected = "";
        private System.Windows.Forms.ToolTip ltTreeView = new System.Windows.Forms.ToolTip();
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonDoEdit;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.TreeView treeViewCabinetBinder;
        private System.Windows.Forms.Button buttonBinder;
        private System.Windows.Forms.Button buttonCabinet;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Button buttonFolder;
        /// <summary>
        /// Form and tree sizes captured on each activation are the baseline for FormSize_Changed;
        /// the current sizes are updated on every resize.
        /// </summary>
        private int iFormWidthInitial = 0;
        private int iFormHeightInitial = 0;
        private int iFormWidthCurrent = 0;
        private int iFormHeightCurrent = 0;
        private int iContainerWidthInitial = 0;
        private int iContainerHeightInitial = 0;

        /// <summary>
        /// V5_FormDF_CabinetBinder_Manage インデックスの初期化
        /// </summary>
        /// 
        ///

        public V5_FormDF_CabinetBinder_Manage(string operation)
        {
            // InitializeComponent must run first, because the image list, the context menu and the
            // event wiring below all use the controls it creates.
            InitializeComponent();
            sOperation = operation;

            // Loading the images before any tree is built means the ImageIndex values set during
            // display resolve against this list.
            DF_Install_ImageList();  //Treeviewのイメージリストをインストール
            //Treeviewのコントロールを添付
            treeViewCabinetBinder.ContextMenuStrip = DFContextMenuStrip;

            // The drag handlers are attached in every mode and check sOperation themselves, so
            // only the reorder and move modes ever start or accept a drag.
            this.treeViewCabinetBinder.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(treeViewCabinetBinder_ItemDrag);
            this.treeViewCabinetBinder.DragEnter += new System.Windows.Forms.DragEventHandler(treeViewCabinetBinder_DragEnter);
            this.treeViewCabinetBinder.DragOver += new System.Windows.Forms.DragEventHandler(treeViewCabinetBinder_DragOver);
            this.treeViewCabinetBinder.DragDrop += new System.Windows.Forms.DragEventHandler(treeViewCabinetBinder_DragDrop);
     
            // Instruction modes build a tree of instruction documents instead of cabinets and
            // return early, so the cabinet mode setup and Create_TreeViewCabinetBinder never run
            // for them.
            if (sOperation == "Instruction-DisplayOrder" || sOperation == "Instruction-Unregister" || sOperation == "Instruction-Register")
            {
                if (sOperation == "Instruction-DisplayOrder")
                {
                    labelDescription.Text = "・　「手順書」表示順序の変更";
                    buttonDoEdit.Text = "「手順書」表示順序の更新";
                }
                else if (sOperation == "Instruction-Unregister")
                {
                    labelDescription.Text = "・　「手順書」の非登録";
                    buttonDoEdit.Text = "「手順書」の非登録";
                }
                else if (sOperation == "Instruction-Register")
                {
                    labelDescription.Text = "・　「手順書」の登録";
                    buttonDoEdit.Text = "「手順書」の登録";
                }
                Create_TreeViewCabinetBinder_Instruction();
                return;
            }
            
            // Each remaining mode only sets the heading and the action button's text or visibility
            // here; the behaviour comes later from the handlers reading sOperation.
            if (sOperation == "Binder-DisplayOrder")
            {
                labelDescription.Text = "・　「バインダー」表示順序の変更";
                buttonDoEdit.Text = "「バインダー」表示順序の更新";
            }
            else if (sOperation == "Cabinet-DisplayOrder")
            {
                labelDescription.Text = "・　「キャビネット」表示順序の変更";
                buttonDoEdit.Text = "「キャビネット」表示順序の更新";
            }
            else if (sOperation == "Binder-Move")
            {
                labelDescription.Text = "・　「バインダー」の移動";
                buttonDoEdit.Text = "「バインダー」の移動";
            }
            else if (sOperation == "Cabinet-New")
            {
                labelDescription.Text = "・　新しい「キャビネット」の作成";
                // Cabinet-New has no action button: a cabinet is created by clicking the
                // placeholder node that Create_TreeViewCabinetBinder appends last.
                buttonDoEdit.Visible = false;
                labelMessage.Text = "・　「新しいキャビネット」をクリックして、名前の変更、説明文が付けられます。";
            }
            else if (sOperation == "Cabinet-Edit")
            {
                labelDescription.Text = "・　「キャビネット」の編集";
                buttonDoEdit.Text = "「キャビネット」の編集";
            }
            else if (sOperation == "Cabinet-Delete")
            {
                labelDescription.Text = "・　「キャビネット」の取り消し（非登録）";
                // Deletion is also driven by a node click, so the button starts hidden; any click
                // makes it visible again, with this text.
                buttonDoEdit.Visible = false;
                buttonDoEdit.Text = "「キャビネット」の取り消し（非登録）";
            }
            else if (sOperation == "Binder-New")
            {
                labelDescription.Text = "・　新しい「バインダー」の作成";
                buttonDoEdit.Text = "この「キャビネット」を選択";
            }
            else if (sOperation == "Binder-Unregister")
            {
                labelDescription.Text = "・　「バインダー」の非登録";
                buttonDoEdit.Text = "この「バインダー」を非登録";
            }
            else if (sOperation == "Binder-Register")
            {
                labelDescription.Text = "・　「バインダー」の登録";
                buttonDoEdit.Text = "この「キャビネット」に登録";
            }
            else if (sOperation == "Binder-Select")
            {
                labelDescription.Text = "・　「バインダー」の選択";
                buttonDoEdit.Visible = true;
                buttonDoEdit.Text = "「バインダー」の選択";
            }
            else if (sOperation == "Binder-FolderSelect")
            {
                labelDescription.Text = "・　「バインダー・フォルダ」の選択";
                buttonDoEdit.Visible = true;
                buttonDoEdit.Text = "「バインダー」の更新（フォルダ単位）";
                // The folder-select modes show the toggle buttons and turn on folder display, so
                // binder nodes are expanded into their subfolders when the tree is built.
                buttonBinder.Visible = true;
                buttonFolder.Visible = true;
                bFolderDisplay = true;
            }
            else if (sOperation == "SaveAs-FolderSelect")
            {
                labelDescription.Text = "・　「フォルダ」の選択";
                buttonDoEdit.Visible = true;
                buttonDoEdit.Text = "「フォルダ」の選択";
                buttonBinder.Visible = true;
                buttonFolder.Visible = true;
                bFolderDisplay = true;
            }
            else if (sOperation == "FileSearch-DisplayOrder")
            {
                // Rewritten to Cabinet-DisplayOrder so that all later dispatch, including the drag
                // rules and the commit, treats it as cabinet reordering. The extra buttons let the
                // user switch to binder reordering.
                sOperation = "Cabinet-DisplayOrder";
                labelDescription.Text = "・　「キャビネット」表示順序の変更";
                buttonDoEdit.Text = "「キャビネット」表示順序の更新";
                buttonCabinet.Visible = true;
                buttonBinder.Visible = true;

            }
            else if (sOperation == "Binder-Display")
            {
                // Pressing the action button in this mode only sets bStatus and closes the form.
                sOperation = "Binder-Display";
                labelDescription.Text = "・　登録「バインダー」の表示";
                buttonDoEdit.Text = "";
                buttonCabinet.Visible = false;
                buttonBinder.Visible = false;
                buttonFolder.Visible =false;
                buttonDoEdit.Text = "すべての登録「バインダー」のバックアップ";

            }
            else if (sOperation == "Binder-ReadOnly")
            {
                sOperation = "Binder-ReadOnly";
                labelDescription.Text = "・フォルダ内のファイルを読み取り専用 / 解除";
                buttonDoEdit.Text = "";
                // This mode lists folders as well, but the toggle buttons stay hidden. Clicking a
                // cabinet hides the action button again until a binder or folder is clicked.
                bFolderDisplay = true;
                buttonCabinet.Visible = false;
                buttonBinder.Visible = false;
                buttonFolder.Visible = false;
                buttonDoEdit.Text = "対象のフォルダの選択";
            }
            else if (sOperation == "Backup-BinderSelect")
            {
                labelDescription.Text = "・　「バインダー」の選択";
                buttonDoEdit.Visible = true;
                buttonDoEdit.Text = "「バインダー」の選択";
            }
            else if (sOperation == "Binder-Edit")
            {
                labelDescription.Text = "・　「バインダー」の選択";
                buttonDoEdit.Visible = true;
                buttonDoEdit.Text = "「バインダー」の選択";
            }
          
            // Runs after sOperation is final, because the builder loads binder rows only for
            // binder-related modes.
            Create_TreeViewCabinetBinder();
        }
        /// <summary>
        /// TreeView : ImageListのインストール
        /// </summary>
        /// 

        public void DF_Install_ImageList()
        {
        //凡例
        //1. 赤 （255, 0, 0)
        //2. 紫（255, 192, 255）
        //3. 水色（0, 255, 255）
        //4. 緑（0, 192, 0)
        //5. 青（100, 100, 255）
        //6. 白

            try
            {
                // Images are appended in a fixed order, and only when their file exists. With
                // every file present the positions are: 0 check mark, 1 white file, 2 folder, 3 to
                // 8 the six color files, 9 cabinet, 10 binder, 11 logo and 12 folder icon. The
                // nodes therefore use 9 for cabinets, 10 for binders, 11 for the root, 12 for
                // subfolders and 8 for instructions. A missing file shifts every later position
                // down by one.
                ImageList tvImageList = new ImageList();
                // Every image is drawn at 19 by 19 pixels from the list, whatever its file size.
                tvImageList.ImageSize = new System.Drawing.Size(19, 19);
                //ImageListにイメージを登録

                String sSet = System.Windows.Forms.Application.StartupPath;
                string sImageGreenCheckMark = sSet + "\\Resources\\CheckMark-20x20.jpg";
                string sImageWhite = sSet + "\\Resources\\FileWhite16x16.bmp";
                string sImageFolder = sSet + "\\Resources\\Folder-Win10.ico";
                string _IconColorRed  = sSet + "\\Resources\\FileColor1W-255-0-0-16x16.bmp";
                string _IconColorPink = sSet + "\\Resources\\FileColor2W-255-192-255-16x16.bmp";
                string _IconColorCyan = sSet + "\\Resources\\FileColor3W-0-255-255-16x16.bmp";
                string _IconColorGreen = sSet + "\\Resources\\FileColor4W-0-192-0-16x16.bmp";
                string _IconColorBlue = sSet + "\\Resources\\FileColor5W-100-100-255-16x16.bmp";
                string _IconColorWhite = sSet + "\\Resources\\FileColor6W-White-16x16.bmp";
                string _IconColorCabinet = sSet + "\\Resources\\Cabinet-16x16.jpg";

                string sImageBinderAll = sSet + "\\Resources\\Binder-30x22-All.jpg";
                string sPLazaLogo1009 = sSet + "\\Resources\\PlazaLogo-8-16x16.bmp";
                string gsBinderWhite = sSet + "\\Resources\\Folder-Win10.ico";

                // An exception from any load skips the rest, including the assignment to the tree,
                // and is swallowed, so the tree then shows no images.
                if (File.Exists(sImageGreenCheckMark))
                {
                    tvImageList.Images.Add(Image.FromFile(sImageGreenCheckMark));
                }

                if (File.Exists(sImageWhite))
                {
                    tvImageList.Images.Add(Image.FromFile(sImageWhite));
                }

                if (File.Exists(sImageFolder))
                {
                    tvImageList.Images.Add(Image.FromFile(sImageFolder));
                }

                if (File.Exists(_IconColorRed))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorRed));
                }

                if (File.Exists(_IconColorPink))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorPink));
                }

                if (File.Exists(_IconColorCyan))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorCyan));
                }

                if (File.Exists(_IconColorGreen))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorGreen));
                }
                if (File.Exists(_IconColorBlue))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorBlue));
                }
                if (File.Exists(_IconColorWhite))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorWhite));
                }
                if (File.Exists(_IconColorCabinet))
                {
                    tvImageList.Images.Add(Image.FromFile(_IconColorCabinet));
                }
                if (File.Exists(sImageBinderAll))
                {
                    tvImageList.Images.Add(Image.FromFile(sImageBinderAll));
                }
                if (File.Exists(sPLazaLogo1009))
                {
                    tvImageList.Images.Add(Image.FromFile(sPLazaLogo1009));
                }
                if (File.Exists(gsBinderWhite))
                {
                    tvImageList.Images.Add(Image.FromFile(gsBinderWhite));
                }

                //ImageListをTreeViewに設定
                treeViewCabinetBinder.ImageList = tvImageList;
             }
            catch (Exception ex)
            {
            }
        }
		/// <summary>
		/// Create_TreeViewCabinetBinder() : TreeViewの作成
		/// </summary>
		/// 


        private void Create_TreeViewCabinetBinder()
        {
            // Row 0 is the root, labelled as the cabinet list. Its level is 0, so the level-1
            // cabinet rows attach directly under it.
            int iNodeCount = 0;
            fArray[iNodeCount, 0] = "0";
            fArray[iNodeCount, 1] = "キャビネットの一覧";
            fArray[iNodeCount, 2] = "";
            iNodeCount++;

            // There are two reads. dataFile's copy feeds the tree built here, while
            // Read_CabinetDataFile fills this form's sCabinetData and sBinderData, which the
            // delete, unregister and reorder methods later write from.
            dataFile.Read_CabinetIniFile();
            Read_CabinetDataFile();
            // The count from dataFile replaces the one Read_CabinetDataFile stored, while
            // sBinderData keeps the size from that earlier scan.
            int iNumber = dataFile.iCabinetNumRead;
            iCabinetNumRead = iNumber;
            // These locals hide the fields of the same names, so the loop below changes only tree
            // data and leaves the field arrays untouched.
            string[,] sCabinetData = new string[iNumber, 4];
            string[] sCabinetName = new string[iNumber];
            sCabinetDescription = new string[iNumber];
            for (int i = 0; i < iNumber; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    sCabinetData[i, j] = dataFile.sCabinetData[i, j];
                    sCabinetName[i] = sCabinetData[i, 1];
                    sCabinetDescription[i] = sCabinetData[i, 3];
                }
                // Adds one level-1 row per cabinet. The name also goes into the tag column, but
                // the display step replaces every cabinet tag with "Cabinet".
                fArray[iNodeCount, 0] = "1";
                fArray[iNodeCount, 1] = "DocumentFusion";
                fArray[iNodeCount, 2] = sCabinetName[i];
                fArray[iNodeCount, 3] = sCabinetName[i];
                iNodeCount++;
                // Only binder-related modes add binder rows, and the cabinet modes show cabinets
                // alone. This keeps the placeholder index calculation in
                // Display_TreeViewCabinetBinder correct.
                if (sOperation == "Binder-Move" || sOperation == "Binder-DisplayOrder" || sOperation == "Binder-New" ||
                    sOperation == "Binder-Unregister" || sOperation == "Binder-Register" || sOperation == "Binder-Select" ||
                    sOperation == "Binder-FolderSelect" || sOperation == "SaveAs-FolderSelect" || sOperation == "Binder-Display" ||
                    sOperation == "Binder-ReadOnly" || sOperation == "Binder-Edit" || sOperation == "Backup-BinderSelect")
                {
                    // Returns the number of binders for the section named in column 0.
                    // dataFile.sBinderData is overwritten for each cabinet, so it is copied out
                    // before the next call.
                    int iNumberBinder = dataFile.Read_CabinetIniFile_BinderData(sCabinetData[i, 0]);
                    string[,] sBinderData = new string[iNumberBinder, 5];
                    string[] sBinderName = new string[iNumberBinder];
                    string[] sBinderURL = new string[iNumberBinder];
                    for (int k = 0; k < iNumberBinder; k++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            sBinderData[k, j] = dataFile.sBinderData[k, j];
                            sBinderName[k] = sBinderData[k, 1];
                            sBinderURL[k] = sBinderData[k, 2];
                        }
                        // Binder rows directly follow their cabinet row, which the parent tracking
                        // in the display step needs. The URL in column 3 becomes the node tag.
                        fArray[iNodeCount, 0] = "2";
                        fArray[iNodeCount, 1] = sCabinetName[i];
                        fArray[iNodeCount, 2] = sBinderName[k];
                        fArray[iNodeCount, 3] = sBinderURL[k];
                        iNodeCount++;
                    }
                }

            }
            // Appended after all cabinets, so it becomes the root's last child. With three
            // cabinets the rows are root, three cabinets and the placeholder (count 5), and the
            // placeholder is Nodes[0].Nodes[3], the count minus 2.
            if (sOperation == "Cabinet-New")
            {
                fArray[iNodeCount, 0] = "1";
                fArray[iNodeCount, 1] = "DocumentFusion";
                fArray[iNodeCount, 2] = "新しいキャビネット";
                iNodeCount++;
            }
            iTreeViewCabinetBinderNodeNum = iNodeCount;
            Display_TreeViewCabinetBinder("");
        }
        /// <summary>
        /// Display_TreeViewCabinetBinder() : TreeViewの表示
        /// </summary>
        /// 

        private void Display_TreeViewCabinetBinder(string binderURL)
        {

            try
            {
                string sBinderFile = "";


                sBinderFile = System.IO.Path.GetFileName(binderURL);
                treeViewCabinetBinder.BringToFront();

                // With no rows nothing is rebuilt, and the nodes already in the tree remain.
                if (iTreeViewCabinetBinderNodeNum >= 1)
                {

                    treeViewCabinetBinder.Nodes.Clear();
                    treeViewCabinetBinder.Visible = true;
                    treeViewCabinetBinder.BringToFront();

                    TreeNode tnode = new TreeNode();
                    tnode.Text = fArray[0, 1];
                    tnode.Tag = fArray[0, 3];

                    TreeNode tnodeF;
                    // tnodeP holds the most recent node at each depth. A row of level j attaches
                    // to tnodeP[j - 1] and then becomes tnodeP[j]. A depth beyond 29 throws, and
                    // the catch below shows the message.
                    TreeNode[] tnodeP = new TreeNode[30];
                    int i = 0, j, k;
                    tnodeP[0] = tnode;
                    treeViewCabinetBinder.Nodes.Add(tnode);
                    // The root uses image 11, which is the logo when every image file was found.
                    treeViewCabinetBinder.Nodes[0].ImageIndex = 11;
                    i++;

                    for (int m = 1; m < iTreeViewCabinetBinderNodeNum; m++)
                    {
                        // Column 0 is parsed for each row; a non-numeric value throws and ends the
                        // build through the catch.
                        j = Convert.ToInt32(fArray[m, 0]);
                        tnodeF = new TreeNode();

                        tnodeF.Text = fArray[m, 2];
                        if (fArray[m, 3] != null)
                        {
                            tnodeF.Tag = fArray[m, 3];
                        }
                        else
                        {
                            tnodeF.Tag = "";
                        }
                        tnodeP[j - 1].Nodes.Add(tnodeF);
                        tnodeP[j] = tnodeF;
                        // Cabinet nodes get Tag and Name "Cabinet". The drag handlers tell
                        // cabinets from binders by Name alone.
                        if (j == 1)
                        {
                            tnodeF.ImageIndex = 9;
                            tnodeF.Tag = "Cabinet";
                            tnodeF.Name = "Cabinet";
                        }
                        else
                        {
                            tnodeF.ImageIndex = 10;
                            // In folder display, binder nodes keep an empty Name, so no drag rule
                            // matches them.
                            if (!bFolderDisplay)
                            {
                                tnodeF.Name = "Binder";
                            }

                        }

                        if (bFolderDisplay)
                        {
                            // For each node whose tag is non-empty, dataFile's tree state is reset
                            // and CreateSubFolderStructure scans that folder. dataFile.iIndex then
                            // gives the number of rows it produced.
                            if (tnodeF.Tag.ToString().Trim().Length > 0)
                            {
                                // dataFileの初期化
                                string sFolder = tnodeF.Tag.ToString().Trim();
                                dataFile.Reset_TreeViewData();

                                dataFile.iIndex = 0;
                                dataFile.iStep = 0;
                                dataFile.CreateSubFolderStructure(sFolder);
                                int iIndex = dataFile.iIndex;

                                // Row 0 of dataFile.fArray is skipped; only rows 1 and up become
                                // nodes.
                                for (k = 1; k < iIndex; k++)
                                {
                                    j = Convert.ToInt32(dataFile.fArray[k, 0]);
                                    tnodeF = new TreeNode();
                                    tnodeF.Text = dataFile.fArray[k, 2];
                                    tnodeF.Tag = dataFile.fArray[k, 3];
                                    // Subfolder levels are offset by two. A level-1 row attaches
                                    // to tnodeP[2], the binder node, and becomes tnodeP[3], so its
                                    // own level-2 children attach there in turn.
                                    tnodeP[j + 1].Nodes.Add(tnodeF);
                                    tnodeP[j + 2] = tnodeF;
                                    // Every subfolder node uses image 12.
                                    tnodeF.ImageIndex = 12;
                                    i++;
                                }
                            }
                        }
                        i++;
                    }

                    // The root, every cabinet and every node directly under a cabinet are
                    // expanded, so binders and their first subfolder level are visible.
                    treeViewCabinetBinder.Nodes[0].Expand();

                    TreeNode csNode;
                    foreach (TreeNode cNode in treeViewCabinetBinder.Nodes[0].Nodes)
                    {
                        csNode = (TreeNode)cNode;
                        csNode.Expand();

                        foreach (TreeNode node in csNode.Nodes)
                        {
                            node.Expand();
                        }
                    }

                    // In Cabinet-New the placeholder is selected and its index stored, so the
                    // click handler can recognise it.
                    if (sOperation == "Cabinet-New")
                    {
                        TreeNode thisNode = treeViewCabinetBinder.Nodes[0].Nodes[iTreeViewCabinetBinderNodeNum - 2];
                        iNewCabinetIndex = thisNode.Index;
                        treeViewCabinetBinder.SelectedNode = thisNode;
                    }
                }

            }

            catch (Exception ex)
            {
                // Any failure while building is shown in the message label instead of propagating.
                labelMessage.Text = ex.Message;
            }

        }
        /// <summary>
        /// DF_NodeSelected_Cabinet() ノードの選択
        /// </summary>
        /// 

        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {
            //クリックされたノードの索引番号（nodeindex-No)を取得する
            int nodeindex = e.Node.Index;
            labelMessage.Text = "";
            string sCabinetDescriptionSelected = "";
            // Any click makes the action button visible; the branches below hide it again where
            // the clicked depth is not a valid target.
            buttonDoEdit.Visible = true;

            sFullPath = "";
            // Stores the tag of whatever node was clicked; Convert.ToString turns a null tag into
            // an empty string.
            sFullPath = Convert.ToString(e.Node.Tag).Trim();

            // In Cabinet-New only a click on the placeholder does anything.
            if (sOperation == "Cabinet-New")
            {
                if (nodeindex == iNewCabinetIndex)
                {
                    //新しい「キャビネット」の登録
                    string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                    // The section name is the placeholder index plus one. With three cabinets the
                    // index is 3, which gives Cabinet4, the section right after the contiguous
                    // Cabinet1 to Cabinet3 that Read_CabinetDataFile expects.
                    V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew();
                    dlg.ShowDialog();
                    // bCloseCheck true marks a confirmed dialog; only then is the section written
                    // and this form closed.
                    if (dlg.bCloseCheck == true)
                    {
                        string sCabinetName = dlg.sCabinetNameNew;
                        string sCabinetDescription = dlg.sCabinetDescription;
                        CabinetData_UpdateToCabinetINI(sSectionName, sCabinetName, sCabinetDescription);
                        if (dlg.bCloseCheck == true)
                        {
                            Close();
                        }
                    }
                }
            }
            else
            {
                //ノードのレベルを取得
                char[] sSeparator = { '\\' };
                // Depth is counted from FullPath split on backslashes: "root\cabinet\binder" has
                // three parts, which gives level 2. A node text containing a backslash adds to the
                // count.
                string[] Separator = e.Node.FullPath.Split(sSeparator);
                iNodeLevel = Separator.Length - 1;
                if (iNodeLevel == 1)
                {
                    //キャビネットの場合
                    //「キャビネット」名をセットする
                    sCabinetName = Separator[1].ToString().Trim();
                    //「キャビネット（Cabinet)」の説明文をセットする
                    if (sCabinetDescription != null)
                    {
                        // The clicked cabinet's position among the root's children selects its
                        // description.
                        sCabinetDescriptionSelected = sCabinetDescription[nodeindex];
                    }
                }
                // Below the cabinet level, part 2 of the path is the binder name, even when a
                // subfolder was clicked.
                if (iNodeLevel > 1)
                {
                    //「バインダー」名をセットする
                    sBinderName = Separator[2].ToString().Trim();
                }
                // Clicking the root hides the action button in the three modes that need a cabinet
                // or binder as target.
                if (iNodeLevel == 0)
                {
                    iImageIndexNum = 11;
                    if (sOperation == "Binder-New" || sOperation == "Binder-Unregister" || sOperation == "Binder-Register")
                    {
                        buttonDoEdit.Visible = false;
                    }

                }
                else if (iNodeLevel == 1)
                {
                    //キャビネットが選択された場合
                    if (sOperation == "Instruction-DisplayOrder")
                    {
                        // In the instruction modes, level 1 is an instruction node, shown with
                        // image 8.
                        iImageIndexNum = 8;
                    }
                    else if (sOperation == "Instruction-Unregister")
                    {
                        //「手順書」の非登録
                        iImageIndexNum = 8;
                        // The node text names the instruction, and its tag holds the folder path
                        // from the instruction table. From these the config file name and the ini
                        // name DF-Instruction-name.ini are built for the summary dialog in
                        // unregister mode.
                        string instructionName = e.Node.Text.Trim();
                        string cfgPath = e.Node.Tag.ToString().Trim();
                        string iniFileName = "DF-Instruction-" + instructionName + ".ini";
                        string cfgFileName = Path.GetFileNameWithoutExtension(cfgPath);
                        V2_FormDF_Instruction_Summary dlgInstructionUnregister = new V2_FormDF_Instruction_Summary(cfgPath, cfgFileName, iniFileName, "UNREGISTER", "");
                        dlgInstructionUnregister.ShowDialog();
                        // The tree is rebuilt from a fresh read of the instruction table only when
                        // the dialog reports that it closed normally.
                        if (dlgInstructionUnregister.bCloseCheck == true)
                        {
                            Create_TreeViewCabinetBinder_Instruction();
                        }
                    }
                    // Starts a separate if chain, so the cabinet branches are still tested after
                    // the instruction branches, though none of them matches an instruction mode.
                    if (sOperation == "Cabinet-New")
                    {
                        iImageIndexNum = 9;

                    }
                    else if (sOperation == "Cabinet-Edit")
                    {
                        iImageIndexNum = 9;
                        // CabinetN comes from the node index, so editing relies on the tree still
                        // showing cabinets in section order. The dialog is prefilled with the
                        // current name and description. On confirmation the section is rewritten
                        // and the form closes; the message label is set after the dialog returns
                        // in either case.
                        string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                        V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew("Cabinet-Edit", sCabinetName, sCabinetDescriptionSelected);
                        dlg.ShowDialog();
                        if (dlg.bCloseCheck == true)
                        {
                            string cabinetName = dlg.sCabinetNameNew;
                            string cabinetDescription = dlg.sCabinetDescription;
                            CabinetData_UpdateToCabinetINI(sSectionName, cabinetName, cabinetDescription);
                            if (dlg.bCloseCheck == true)
                            {
                                Close();
                            }
                        }
                        labelMessage.Text = sCabinetName;
                    }
                    else if (sOperation == "Cabinet-Delete")
                    {
                        iImageIndexNum = 9;
                        // Deletion needs two confirmations, the cabinet dialog and then a warning
                        // dialog. Delete_CabinetFromINI then closes the gap in the section
                        // numbering, and the tree is rebuilt from the stored data.
                        string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                        V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew("Cabinet-Delete", sCabinetName, sCabinetDescriptionSelected);
                        dlg.ShowDialog();
                        if (dlg.bCloseCheck == true)
                        {
                            V2_FormDF_MailingList_DeleteWarning dlgDeleteCabinet = new V2_FormDF_MailingList_DeleteWarning("Cabinet", sCabinetName, sCabinetDescriptionSelected);
                            dlgDeleteCabinet.ShowDialog();
                            if (dlgDeleteCabinet.bEndCheck == true)
                            {
                                Delete_CabinetFromINI(nodeindex);
                                Create_TreeViewCabinetBinder();
                            }
                        }
                    }
                    else if (sOperation == "Binder-DisplayOrder")
                    {
                        iImageIndexNum = 9;
                        labelMessage.Text = "・　「バインダー」を選択してください。";

                    }
                    else if (sOperation == "Cabinet-DisplayOrder")
                    {
                        iImageIndexNum = 9;
                    }
                    else if (sOperation == "Binder-New")
                    {
                        iImageIndexNum = 9;
                        // Records the clicked cabinet's section for Binder-New; the action button
                        // then only sets bStatus and closes.
                        sSectionNameSelected = "Cabinet" + (nodeindex + 1).ToString();
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                    }
                    else if (sOperation == "Binder-Unregister")
                    {

                        iImageIndexNum = 9;
                        // Unregistering needs a binder, so a cabinet click hides the button and
                        // asks for one.
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「バインダー」を選択してください。";
                    }
                    else if (sOperation == "Binder-Register")
                    {

                        iImageIndexNum = 9;
                        // Register mode, like Binder-New, stores the target section and shows the
                        // button.
                        sSectionNameSelected = "Cabinet" + (nodeindex + 1).ToString();
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                    }
                    else if (sOperation == "Binder-Select")
                    {
                        iImageIndexNum = 9;
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「バインダー」を選択してください。";
                    }
                    else if (sOperation == "Binder-ReadOnly")
                    {
                        iImageIndexNum = 9;
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　フォルダを選択してください。";
                    }
                }
                else if (iNodeLevel == 2)
                {
                    //バインダーが選択された場合
                    iImageIndexNum = 10;
                    // At depth 2 the tag is the binder URL; it is stored together with the node
                    // text for the action button.
                    sTopFolderFull = e.Node.Tag.ToString().Trim();
                    sBinderName = e.Node.Text;
                    if (sOperation == "Binder-New")
                    {
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「キャビネット」を選択してください。";

                    }
                    else if (sOperation == "Binder-Unregister")
                    {
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                        // The parent's text is the cabinet name that DoBinderUnregister uses to
                        // find the cabinet row.
                        sCabinetName = e.Node.Parent.Text;
                        sBinderName = e.Node.Text;
                    }
                    else if (sOperation == "Binder-Register")
                    {
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「キャビネット」を選択してください。";

                    }
                    else if (sOperation == "Binder-DisplayOrder")
                    {
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                        // The parent cabinet and the binder name are kept in display-order mode
                        // too, although the reorder itself reads the whole tree.
                        sCabinetName = e.Node.Parent.Text;
                        sBinderName = e.Node.Text;
                    }

                }
                else
                {
                    if (sOperation == "EDIT")
                    {
                        iImageIndexNum = 8;
                    }
                    else
                    {
                        iImageIndexNum = 12;
                    }
                }

                // Outside Binder-Unregister, a click at depth 2 or more makes the node's tag the
                // target folder.
                if (sOperation != "Binder-Unregister")
                {
                    if (iNodeLevel >= 2)
                    {
                        string sTopFolder = "";
                        if (e.Node.Tag != null)
                        {
                            sTopFolder = e.Node.Tag.ToString().Trim();
                            sTopFolderFull = sTopFolder;
                        }
                        string sFolderSelected1 = e.Node.FullPath;

                        try
                        {
                            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                            {
                                ////ノードの+/- ボタンがクリックされたか判別する
                                /////GetNodeAt()の場合はクリックされた+/-ボタンの属するnodeを返すので、
                                TreeViewHitTestInfo ht = treeViewCabinetBinder.HitTest(e.Location);
                                // HitTest tells whether the click landed on the expand box. Only a
                                // left click elsewhere on the node sets bStatus in the two select
                                // modes, so expanding a node never counts as selecting it.
                                if (ht.Location != TreeViewHitTestLocations.PlusMinus)
                                {
                                    if (sOperation == "Binder-Select" || sOperation == "Binder-FolderSelect")
                                    {
                                        bStatus = true;
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Button_Clicked : ボタンクリック
        /// </summary>
        /// 

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // All five buttons share this handler, and the sender reference tells them apart.
            Button btn = (Button)sender;

            labelMessage.Text = "";
            // Back closes the form without touching bStatus.
            if (btn == buttonBack)
            {
                //「戻る」ボタンが押下げられた場合
                Close();
            }
            else if (btn == buttonDoEdit)
            {
                // The action button commits what the current mode prepared; the display-order
                // modes write the current tree order.
                if (sOperation == "Binder-DisplayOrder")
                {
                    DoBinderDisplayOrder();
                    labelMessage.Text = "・　表示順序が変更されました。";
                }
                else if (sOperation == "Cabinet-DisplayOrder")
                {
                    DoCabinetDisplayOrder();
                    labelMessage.Text = "・　表示順序が変更されました。";
                }
                else if (sOperation == "Instruction-DisplayOrder")
                {
                    DoInstructionDisplayOrder();
                    labelMessage.Text = "・　表示順序が変更されました。";
                }
                else if (sOperation == "Binder-New")
                {
                    //「キャビネット」が選択されたら、後続の処理がない
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Move")
                {
                    DoBinderMove();
                    bStatus = true;
                }
                else if (sOperation == "Binder-Unregister")
                {
                    // The cabinet and binder names come from the last binder click in this mode.
                    DoBinderUnregister(sCabinetName, sBinderName);
                }
                else if (sOperation == "Binder-Register")
                {
                    // The name of the last clicked cabinet is copied into sCabinetNameSelected
                    // before the form closes.
                    bStatus = true;
                    sCabinetNameSelected = sCabinetName;
                    Close();

                }
                else if (sOperation == "Binder-Select" || sOperation == "Binder-FolderSelect")
                {
                    // bStatus is set before any check, so it is true even when no folder was
                    // chosen. The binder selection dialog opens only when the folder passes the
                    // rule check and the user owns it. A non-owner gets a message, and a folder
                    // that fails the rule check gets none.
                    bStatus = true;
                    string sFolder = sTopFolderFull;

                    //選択された「フォルダ」が「バインダー」に登録されているか？
                    if (sFolder.Length > 0)
                    {
                        if (dataFile.DF_Check_FolderIsRule(sFolder))
                        {
                            if (dataFile.DF_Check_UserIsOwner(sFolder))
                            {
                                V4_FormDF_BinderSelection_TreeView dlg = new V4_FormDF_BinderSelection_TreeView("DBManager", sFolder);
                                dlg.ShowDialog();
                            }
                            else
                            {
                                labelMessage.Text = "・　「バインダー」DBを編集する権限がありません。";
                            }
                        }
                    }

                }
                else if (sOperation == "SaveAs-FolderSelect")
                {
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Display")
                {
                    bStatus = true;
                    Close();

                }
                else if (sOperation == "Binder-ReadOnly")
                {
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Edit")
                {
                    // Editing binder settings requires ownership of the folder. The migration
                    // dialog opens in edit mode with the current password from dataFile.
                    string sFolder = sTopFolderFull;

                    if (sFolder.Length > 0)
                    {
                        if (dataFile.DF_Check_UserIsOwner(sFolder))
                        {
                            V4_FormDF_Migration_DF dlg = new V4_FormDF_Migration_DF("DF-EDIT", sFolder, "", dataFile.sPasswordCurrent,"","");
                            dlg.ShowDialog();

                        }
                        else
                        {
                            labelMessage.Text = "・　「バインダー」設定データを編集する権限がありません。";
                        }
                    }


                }
                else if (sOperation == "Backup-BinderSelect")
                {
                    bStatus = true;
                    Close();
                }



            }


            //「キャビネット」で「編集」と「取り消し」を押下げた場合
            if (btn == buttonCabinet)
            {
                // In the two folder-select modes the cabinet button only changes the texts; in
                // other modes it also switches to Cabinet-DisplayOrder. In both cases folder
                // display is turned off and the tree is rebuilt.
                if (sOperation == "SaveAs-FolderSelect" || sOperation == "Binder-FolderSelect")
                {
                    labelDescription.Text = "・　「バインダー・フォルダ」の選択";
                    buttonDoEdit.Text = "「バインダー・フォルダ」の選択";
                }
                else
                {
                    labelDescription.Text = "・　「キャビネット」表示順序の変更";
                    buttonDoEdit.Text = "「キャビネット」表示順序の更新";
                    sOperation = "Cabinet-DisplayOrder";
                }
                bFolderDisplay = false;
                Create_TreeViewCabinetBinder();
            }

            //「バインダー」で「編集」と「取り消し」を押下げた場合
            if (btn == buttonBinder)
            {
                // Works like the cabinet button but switches to Binder-DisplayOrder. Binder rows
                // are loaded because that mode is in the builder's binder list.
                if (sOperation == "SaveAs-FolderSelect" || sOperation == "Binder-FolderSelect")
                {
                    labelDescription.Text = "・　「バインダー・フォルダ」の選択";
                    buttonDoEdit.Text = "「バインダー・フォルダ」の選択";
                }
                else
                {
                    labelDescription.Text = "・　「バインダー」表示順序の変更";
                    buttonDoEdit.Text = "「バインダー」表示順序の更新";
                    sOperation = "Binder-DisplayOrder";
                }

                bFolderDisplay = false;
                Create_TreeViewCabinetBinder();

            }

            // Turns folder display back on and rebuilds the tree in the current mode; both
            // branches set the same texts.
            if (btn == buttonFolder)
            {
                if (sOperation == "SaveAs-FolderSelect")
                {
                    labelDescription.Text = "・　「バインダー・フォルダ」の選択";
                    buttonDoEdit.Text = "「バインダー・フォルダ」の選択";
                }
                else
                {
                    labelDescription.Text = "・　「バインダー・フォルダ」の選択";
                    buttonDoEdit.Text = "「バインダー・フォルダ」の選択";
                }
                bFolderDisplay = true;
                Create_TreeViewCabinetBinder();
            }

        }
        //TreeViewのGUI操作

        private void treeViewCabinetBinder_ItemDrag(object sender, ItemDragEventArgs e)
        {
            string s = e.Item.ToString();
            //ツリービューコントロール上でのマウスのボタン押下げイベント
            if (sOperation == "Binder-Move" || sOperation == "Binder-DisplayOrder")
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
                else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {

                }
            }
            else if (sOperation == "Cabinet-DisplayOrder")
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }
            else if (sOperation == "Instruction-DisplayOrder")
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }
        }
        private void treeViewCabinetBinder_DragEnter(object sender, DragEventArgs e)
        {
            //Move機能を「バインダー」の変更のみに限定するためのコーディング
            Point targetPoint = treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));
            // DragEnter and DragOver both refuse positions over no node. Otherwise they select the
            // node under the cursor as feedback and allow or refuse the drop by that node's Name.
            // A node with neither name, such as the root, leaves the effect unchanged.
            if (treeViewCabinetBinder.GetNodeAt(targetPoint) == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // In Binder-Move, entering allows a binder target. DragOver, which follows on every
            // move, allows only cabinets, and the drop itself acts only on a cabinet.
            if (sOperation == "Binder-Move")
            {
                //「バインダー」の移動機能
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = e.AllowedEffect;
                }

            }
            else if (sOperation == "Cabinet-DisplayOrder")
            {
                //「キャビネット」の順序変更機能
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                // In cabinet reordering, only cabinet nodes accept the drag.
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = e.AllowedEffect;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = DragDropEffects.None;
                }


            }
            else if (sOperation == "Binder-DisplayOrder")
            {
                //「バインダー」の順序変更機能
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                // In binder reordering, only binder nodes accept the drag, so a binder cannot be
                // dropped on a cabinet.
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = e.AllowedEffect;
                }
            }
            else if (sOperation == "Instruction-DisplayOrder")
            {
                //「手順書」の順序変更機能
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                // In this mode instruction nodes carry the name "Cabinet", so the cabinet rules
                // reorder instructions.
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = e.AllowedEffect;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = DragDropEffects.None;
                }
            }

        }
        private void treeViewCabinetBinder_DragOver(object sender, DragEventArgs e)
        {
            //Move機能を「バインダー」の変更のみに限定するためのコーディング
            Point targetPoint = treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));
            // DragOver repeats the checks on every mouse move, so the effect in force at drop time
            // comes from here.
            if (treeViewCabinetBinder.GetNodeAt(targetPoint) == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (sOperation == "Binder-Move")
            {
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = e.AllowedEffect;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else if (sOperation == "Cabinet-DisplayOrder")
            {
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = e.AllowedEffect;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else if (sOperation == "Binder-DisplayOrder")
            {
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = e.AllowedEffect;
                }
            }
            else if (sOperation == "Instruction-DisplayOrder")
            {
                //「手順書」の順序変更機能
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = treeViewCabinetBinder.SelectedNode.Name.ToString().Trim();
                if (sNodeName == "Cabinet")
                {
                    e.Effect = e.AllowedEffect;
                }
                else if (sNodeName == "Binder")
                {
                    e.Effect = DragDropEffects.None;
                }
            }

        }
        private void treeViewCabinetBinder_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Converts the drop point to client coordinates. A drop over no node leaves
                // targetNode null; the first member access then throws into the outer catch and
                // nothing changes.
                Point targetPoint = treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = treeViewCabinetBinder.GetNodeAt(targetPoint);
                string sNodeName = targetNode.Name.ToString().Trim();

                if (sOperation == "Binder-Move")
                {
                    //「バインダー」の移動機能
                    if (sNodeName == "Cabinet")
                    {
                        // The dragged node is the TreeNode that ItemDrag passed to DoDragDrop.
                        TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                        string sSourceNodeName = draggedNode.Name.ToString().Trim();
                        if (sSourceNodeName == "Binder")
                        {
                            // A drop on the node itself or on one of its descendants is ignored;
                            // ContainsNode walks up from the target to check.
                            if (!draggedNode.Equals(targetNode) && !ContainsNode(draggedNode, targetNode))
                            {
                                try
                                {
                                    if (e.Effect == DragDropEffects.Move)
                                    {
                                        // The move only rearranges the tree; nothing is written
                                        // here.
                                        draggedNode.Remove();
                                        targetNode.Nodes.Add(draggedNode);
                                    }
                                    else if (e.Effect == DragDropEffects.Copy)
                                    {
                                        targetNode.Nodes.Add((TreeNode)draggedNode.Clone());
                                    }
                                    targetNode.Expand();
                                }
                                catch { }
                            }
                        }
                    }
                }
                else if (sOperation == "Cabinet-DisplayOrder")
                {
                    //「キャビネット」のドラッグドロップ機能
                    if (sNodeName == "Cabinet")
                    {
                        TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                        string sSourceNodeName = draggedNode.Name.ToString().Trim();
                        if (sSourceNodeName == "Cabinet")
                        {
                            if (!draggedNode.Equals(targetNode) && !ContainsNode(draggedNode, targetNode))
                            {
                                try
                                {
                                    if (e.Effect == DragDropEffects.Move)
                                    {
                                        // Both indexes are taken in the dragged node's parent.
                                        // Dragged 4 onto target 1: 3 shifts, remove at 4, insert
                                        // at 1, so the node lands before the target. Dragged 1
                                        // onto target 4: after removal the target sits at 3 and
                                        // the node goes in at 4, after it.
                                        TreeNode parent = draggedNode.Parent;
                                        int draggedIndex = parent.Nodes.IndexOf(draggedNode);
                                        int targetIndex = parent.Nodes.IndexOf(targetNode);
                                        if (draggedIndex > targetIndex)
                                        {
                                            int numOfShifts = draggedIndex - targetIndex;
                                            if (draggedIndex > 0)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex - numOfShifts, draggedNode);
                                            }
                                        }
                                        else if (targetIndex > draggedIndex)
                                        {
                                            int numOfShifts = targetIndex - draggedIndex;
                                            int numOfNodes = parent.Nodes.Count;
                                            if (draggedIndex < numOfNodes - 1)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex + numOfShifts, draggedNode);
                                            }
                                        }


                                    }
                                    else if (e.Effect == DragDropEffects.Copy)
                                    {
                                        targetNode.Nodes.Add((TreeNode)draggedNode.Clone());
                                    }
                                    targetNode.Expand();
                                }
                                catch { }
                            }
                        }
                    }
                }
                else if (sOperation == "Binder-DisplayOrder")
                {
                    //「バインダー」のドラッグドロップ機能
                    if (sNodeName == "Binder")
                    {
                        // The parent is read before the checks, and the index arithmetic works
                        // within that cabinet's binder list. Only the tree order changes until the
                        // action button writes it.
                        TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                        TreeNode parent = draggedNode.Parent;

                        string sSourceNodeName = draggedNode.Name.ToString().Trim();
                        if (sSourceNodeName == "Binder")
                        {
                            if (!draggedNode.Equals(targetNode) && !ContainsNode(draggedNode, targetNode))
                            {
                                try
                                {
                                    if (e.Effect == DragDropEffects.Move)
                                    {
                                        int draggedIndex = parent.Nodes.IndexOf(draggedNode);
                                        int targetIndex = parent.Nodes.IndexOf(targetNode);
                                        if (draggedIndex > targetIndex)
                                        {
                                            int numOfShifts = draggedIndex - targetIndex;
                                            if (draggedIndex > 0)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex - numOfShifts, draggedNode);
                                            }
                                        }
                                        else if (targetIndex > draggedIndex)
                                        {
                                            int numOfShifts = targetIndex - draggedIndex;
                                            int numOfNodes = parent.Nodes.Count;
                                            if (draggedIndex < numOfNodes - 1)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex + numOfShifts, draggedNode);
                                            }
                                        }
                                    }
                                    else if (e.Effect == DragDropEffects.Copy)
                                    {
                                        targetNode.Nodes.Add((TreeNode)draggedNode.Clone());
                                    }
                                    targetNode.Expand();
                                }
                                catch { }
                            }
                        }
                    }
                }
                else if (sOperation == "Instruction-DisplayOrder")
                {
                    //「手順書」のドラッグドロップ機能
                    if (sNodeName == "Cabinet")
                    {
                        // Instruction reordering reuses the cabinet arithmetic, because
                        // instruction nodes are named "Cabinet" and all sit directly under the
                        // root.
                        TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                        string sSourceNodeName = draggedNode.Name.ToString().Trim();
                        if (sSourceNodeName == "Cabinet")
                        {
                            if (!draggedNode.Equals(targetNode) && !ContainsNode(draggedNode, targetNode))
                            {
                                try
                                {
                                    if (e.Effect == DragDropEffects.Move)
                                    {
                                        TreeNode parent = draggedNode.Parent;
                                        int draggedIndex = parent.Nodes.IndexOf(draggedNode);
                                        int targetIndex = parent.Nodes.IndexOf(targetNode);
                                        if (draggedIndex > targetIndex)
                                        {
                                            int numOfShifts = draggedIndex - targetIndex;
                                            if (draggedIndex > 0)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex - numOfShifts, draggedNode);
                                            }
                                        }
                                        else if (targetIndex > draggedIndex)
                                        {
                                            int numOfShifts = targetIndex - draggedIndex;
                                            int numOfNodes = parent.Nodes.Count;
                                            if (draggedIndex < numOfNodes - 1)
                                            {
                                                parent.Nodes.RemoveAt(draggedIndex);
                                                parent.Nodes.Insert(draggedIndex + numOfShifts, draggedNode);
                                            }
                                        }


                                    }
                                    else if (e.Effect == DragDropEffects.Copy)
                                    {
                                        targetNode.Nodes.Add((TreeNode)draggedNode.Clone());
                                    }
                                    targetNode.Expand();
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true when node1 is a proper ancestor of node2. It recurses up node2's parents to
        /// the root, whose Parent is null, and returns false there.
        /// </summary>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2.Parent == null)
            {
                return false;
            }
            if (node2.Parent.Equals(node1))
            {
                return true;
            }
            return ContainsNode(node1, node2.Parent);
        }

        private void Read_CabinetDataFile()
        {
            V2_ReadWriteCabinet readWriteCabinet = new V2_ReadWriteCabinet();
            // This local count hides the field until the end of the scan.
            int iCabinetNumRead = 0;
            // Clears every row first, so data from an earlier load cannot survive beyond the new
            // count.
            Reset_sCabinetData();

            // Reads sections in order Cabinet1, Cabinet2 and so on, and stops at the first one
            // with an empty name, so a gap in the numbering hides every later cabinet. The
            // stopping row keeps its section name and the values read but is not counted.
            for (int i = 0; i < iCabinetNumMax; i++)
            {
                string sSectionName = "Cabinet" + (i + 1).ToString().Trim();
                //キャビネットのセグション名
                sCabinetData[i, 0] = sSectionName;
                //キャビネット名
                sCabinetData[i, 1] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, "Name", "");
                //キャビネットの色
                sCabinetData[i, 2] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, "Color", "");
                //キャビネットの説明文
                sCabinetData[i, 3] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, "Description", "");
                if (sCabinetData[i, 1].Length == 0)
                {
                    break;
                }
                iCabinetNumRead = i + 1;
            }
            this.iCabinetNumRead = iCabinetNumRead;
            // Both binder arrays are sized to the cabinets just counted; a larger cabinet index
            // throws.
            sBinderData = new string[iCabinetNumRead,iBinderNumMax, 5];
            sBinderDataNew = new string[iCabinetNumRead, iBinderNumMax, 5];
            for (int i = 0; i < iCabinetNumRead; i++)
            {
                // Binder keys are numbered from 1 within each section and read until the first
                // empty name; the hard-coded 100 must match iBinderNumMax.
                for (int j = 0; j < 100; j++)
                {
                    string sSectionName = sCabinetData[i, 0];
                    string sBinderNameKey = "BinderName" + (j + 1).ToString().Trim();
                    string sBinderURLKey = "BinderURL" + (j + 1).ToString().Trim();
                    string sBinderDescriptionKey = "BinderDescription" + (j + 1).ToString().Trim();
                    string sBinderColorKey = "BinderColor" + (j + 1).ToString().Trim();

                    sBinderData[i, j, 0] = sSectionName;
                    sBinderData[i, j, 1] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, sBinderNameKey, "");
                    sBinderData[i, j, 2] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, sBinderURLKey, "");
                    sBinderData[i, j, 3] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, sBinderDescriptionKey, "");
                    sBinderData[i, j, 4] = readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, sBinderColorKey, "");
                    if(sBinderData[i,j,1].Length == 0)
                    {
                        break;
                    }
                }

            }
        }

        private void Reset_sCabinetData()
        {
            // Every cell is set to an empty string, not null, so Length checks on unread rows stay
            // valid.
            for (int i = 0; i < iCabinetNumMax; i++)
            {
                for(int j=0; j<4; j++)
                {
                    sCabinetData[i, j] = "";
                }
            }
        }

        private void Reset_sBinderData()
        {
            
        }

        private void DoBinderMove()
        {
      }

        private void DoBinderUnregister(string cabinetName, string binderName)
        {
            // Both indexes default to 0, so a name that is not found falls back to the first
            // cabinet or the first binder slot, with an empty path and description.
            int iCabinetNum = 0;
            int iBinderNum = 0;
            string sBinderFullPath = "";
            string sBinderDescription = "";

            // Cabinets are matched by name in sCabinetData; with duplicate names the first match
            // wins.
            for (int i = 0; i < iCabinetNumRead; i++)
            {
                if (sCabinetData[i, 1] == cabinetName)
                {
                    iCabinetNum = i;
                    break;
                }
            }
            // Binders are matched by name within the cabinet found above, and the first match
            // wins.
            for (int i = 0; i < 100; i++)
            {
                if (sBinderData[iCabinetNum, i, 1] == binderName)
                {
                    sBinderFullPath = sBinderData[iCabinetNum, i, 2];
                    sBinderDescription = sBinderData[iCabinetNum, i, 3];
                    iBinderNum = i;
                    break;
                }
            }
            //Binderの登録を取り消す
            V4_FormDF_Migration_DF dlg = new V4_FormDF_Migration_DF("DF-UNREGISTER", sBinderFullPath, "",dataFile.sPasswordCurrent, binderName, sBinderDescription);

            // The migration dialog in unregister mode receives the binder path, the current
            // password, the name and the description. Only its bStatus decides whether the local
            // data change.
            dlg.ShowDialog();
            if (dlg.bStatus)
            {
                try
                {
                    // The order matters. The binder is removed from sBinderData first, so
                    // DoCabinetDisplayOrder, which deletes and rewrites the whole cabinet file
                    // from memory in tree order, leaves it out. The tree is rebuilt from the
                    // rewritten file last, and errors are swallowed.
                    Remove_BinderFromData(iCabinetNum, iBinderNum);
                    DoCabinetDisplayOrder();
                    Create_TreeViewCabinetBinder();
                }
                catch
                {

                }
        }
    }

        private void DoBinderDisplayOrder()
        {
            try
            {
                // Collects binder names per cabinet in tree order. Tree cabinet i is taken to be
                // sCabinetData row i, an order that binder modes do not let the user change.
                int iCabinetNumNew = treeViewCabinetBinder.Nodes[0].Nodes.Count;
                string[,] sBinderName = new string[iCabinetNumNew, 100];
                //ツリービューで選択された「バインダー」の順序を取得する
                for (int i = 0; i < iCabinetNumNew; i++)
                {
                    int iBinderNumNew = treeViewCabinetBinder.Nodes[0].Nodes[i].Nodes.Count;
                    for (int j = 0; j < iBinderNumNew; j++)
                    {
                        if (treeViewCabinetBinder.Nodes[0].Nodes[i].Nodes[j] == null)
                        {
                            break;
                        }
                        else
                        {
                            sBinderName[i, j] = treeViewCabinetBinder.Nodes[0].Nodes[i].Nodes[j].Text;
                        }
                    }
                }
                //再配置する
                for (int i = 0; i < iCabinetNumNew; i++)
                {
                    int iBinderNumNew = treeViewCabinetBinder.Nodes[0].Nodes[i].Nodes.Count;
                    for (int j = 0; j < iBinderNumNew; j++)
                    {
                        string sBinderNameSelected = sBinderName[i, j];
                        // Matches each tree position by name against the cabinet's stored slots
                        // and copies the whole record. Stored A, B, C with tree order C, A, B give
                        // new slot 0 from C, slot 1 from A and slot 2 from B. With duplicate names
                        // the first stored match is copied each time.
                        for (int k = 0; k < iCabinetNumMax; k++)
                        {
                            if (sBinderNameSelected == sBinderData[i, k, 1])
                            {
                                for (int m = 0; m < 5; m++)
                                {
                                    sBinderDataNew[i, j, m] = sBinderData[i, k, m];
                                }
                                break;
                            }
                        }
                    }
                }

                // Writes go to each cabinet's existing section: name, color and description first,
                // then BinderName1 onward in the new order.
                V2_ReadWriteCabinet readWriteCabinet = new V2_ReadWriteCabinet();
                for (int i = 0; i < iCabinetNumNew; i++)
                {
                    //キャビネットのセグション名
                    string sCabinetSectionName = sCabinetData[i, 0];
                    //キャビネット名
                    string sCabinetName = sCabinetData[i, 1];
                    //キャビネットの色
                    string sCabinetColor = sCabinetData[i, 2];
                    //キャビネットの説明文
                    string sCabinetDescription = sCabinetData[i, 3];

                    if (sCabinetName.Length > 0)
                    {
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, "Name", sCabinetName);
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, "Color", sCabinetColor);
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, "Description", sCabinetDescription);
                    }
                    int iBinderNumNew = treeViewCabinetBinder.Nodes[0].Nodes[i].Nodes.Count;
                    for (int j = 0; j < iBinderNumNew; j++)
                    {
                        // Each write is guarded by the old slot's name, so a slot is written only
                        // where a binder was stored before.
                        if (sBinderData[i, j, 1].Length > 0)
                        {
                            string sBinderNameKey = "BinderName" + (j + 1).ToString().Trim();
                            string sBinderURLKey = "BinderURL" + (j + 1).ToString().Trim();
                            string sBinderDescriptionKey = "BinderDescription" + (j + 1).ToString().Trim();
                            string sBinderColorKey = "BinderColor" + (j + 1).ToString().Trim();

                            readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, sBinderNameKey, sBinderDataNew[i, j, 1]);
                            readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, sBinderURLKey, sBinderDataNew[i, j, 2]);
                            readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, sBinderDescriptionKey, sBinderDataNew[i, j, 3]);
                            readWriteCabinet.ReadWriteCabinet_Table("Write", sCabinetSectionName, sBinderColorKey, sBinderDataNew[i, j, 4]);
                        }
                    }
                }
                // bStatus is set only when everything above ran without an exception; errors go to
                // the message label instead.
                bStatus = true;
            }
            catch (Exception ex)
            {
                labelMessage.Text = ex.Message;
            }
        }

        private void DoCabinetNew()
        {
        }

        private void DoCabinetDisplayOrder()
        {
            try
            {
                //ファイルの削除
                Delete_DFCabinetIniFile();
                //キャビネットを登録する
                int iCabinetNumNew = treeViewCabinetBinder.Nodes[0].Nodes.Count;
                string[] sCabinetName = new string[iCabinetNumNew];
                //ツリービューで選択された「キャビネット」の順序を取得する
                for (int i = 0; i < iCabinetNumNew; i++)
                {
                    // The tree order gives the new position of each cabinet name.
                    string csName = treeViewCabinetBinder.Nodes[0].Nodes[i].Text;
                    sCabinetName[i] = csName;
                }
                //sCabinetDataとsBinderDataを再配置する
                V2_ReadWriteCabinet readWriteCabinet = new V2_ReadWriteCabinet();

                // Writes each stored cabinet i to the section numbered by its tree position.
                // Stored Cabinet1 X and Cabinet2 Y with tree order Y, X put X into Cabinet2 and Y
                // into Cabinet1. Two cabinets with the same name both map to the first matching
                // position.
                for (int i = 0; i < iCabinetNumNew; i++)
                {
                    string sNewSectionName = "";
                    for (int j = 0; j < iCabinetNumNew; j++)
                    {
                        if (sCabinetData[i, 1] == sCabinetName[j])
                        {
                            sNewSectionName = "Cabinet" + (j + 1).ToString().Trim();
                            break;
                        }
                    }
                    //キャビネット名
                    string sCabinetName1 = sCabinetData[i, 1];
                    //キャビネットの色
                    string sCabinetColor = sCabinetData[i, 2];
                    //キャビネットの説明文
                    string sCabinetDescription = sCabinetData[i, 3];

                    if (sCabinetName1.Length > 0)
                    {
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, "Name", sCabinetName1);
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, "Color", sCabinetColor);
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, "Description", sCabinetDescription);
                    }
                    // All non-empty binder slots go under the new section with their slot numbers
                    // unchanged, and null slots past the loaded ones are skipped. Because binders
                    // are written from sBinderData, DoBinderUnregister calls this method to
                    // persist a removal.
                    for (int k = 0; k < iBinderNumMax; k++)
                    {
                        if (sBinderData[i, k, 1] != null)
                        {
                            if (sBinderData[i, k, 1].Length > 0)
                            {
                                string sBinderNameKey = "BinderName" + (k + 1).ToString().Trim();
                                string sBinderURLKey = "BinderURL" + (k + 1).ToString().Trim();
                                string sBinderDescriptionKey = "BinderDescription" + (k + 1).ToString().Trim();
                                string sBinderColorKey = "BinderColor" + (k + 1).ToString().Trim();

                                readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, sBinderNameKey, sBinderData[i, k, 1]);
                                readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, sBinderURLKey, sBinderData[i, k, 2]);
                                readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, sBinderDescriptionKey, sBinderData[i, k, 3]);
                                readWriteCabinet.ReadWriteCabinet_Table("Write", sNewSectionName, sBinderColorKey, sBinderData[i, k, 4]);

                            }
                        }
                    }
                }
                bStatus = true;
            }
            catch (Exception ex)
            {
                labelMessage.Text = ex.Message;
            }
        }
        private void DoInstructionDisplayOrder()
        {
            //ツリービューで選択された「キャビネット」の順序を取得する
            string[] cabinetName = new string[iInstructionNum];
            string[,] sInstructionTableNew = new string[iInstructionNumMax, iInstructionComponentNumMax];
            for (int i = 0; i < iInstructionNum; i++)
            {
                string csName = treeViewCabinetBinder.Nodes[0].Nodes[i].Text;
                cabinetName[i] = csName;
            }
            for (int i = 0; i < iInstructionNum; i++)
            {
                // Each tree name is looked up in the old table. There is no break, so with
                // duplicate names the last match is copied.
                for (int j = 0; j < iInstructionNum; j++)
                {
                    if (cabinetName[i] == sInstructionTable[j, iInstructionPositionName])
                    {
                        sInstructionTableNew[i, 0] = sInstructionTable[j, 0];
                        sInstructionTableNew[i, iInstructionPositionName] = sInstructionTable[j, iInstructionPositionName];
                        sInstructionTableNew[i, iInstructionPositionDescription] = sInstructionTable[j, iInstructionPositionDescription];
                        sInstructionTableNew[i, iInstructionPositionRuleTopFolder] = sInstructionTable[j, iInstructionPositionRuleTopFolder];
                    }
                }
            }
            try
            {
                V2_ReadWriteInstruction readWriteInstruction = new V2_ReadWriteInstruction();
                // Writes the whole reordered table and closes the form; if writing throws, the
                // form stays open with no message.
                readWriteInstruction.DF_Instruction_Write(sInstructionTableNew);
                Close();
            }
            catch
            {

            }

        }

        ////**********************************************************
        ///<summary>
        ///.iniファイルとレジストリの関連データを削除する
        /// </summary>
        ////**********************************************************

        private void Delete_DFCabinetIniFile()
        {
            try
            {
                //　UserSystemFolderの取得
                string sUserSystemFolder = dataFile.DF_UserSystemFolder_Get();

                //ファイルの削除
                string sFileCabinetIni = sUserSystemFolder + "\\JALNERO-Cabinet.ini";
                // File.Delete raises no error when the file is absent, and any other error is
                // swallowed, so the caller goes on writing either way.
                File.Delete(sFileCabinetIni);
            }
            catch
            {
            }
        }

        /// <summary>
        /// DF_Instruction_ReadFromDB() : ini.ファイルから「手順書」のデータを取得する
        /// </summary>

        public void DF_Instruction_ReadFromDB()
        {

            try
            { 
                //DF-Instrcution.iniファイルを読み取る
                V2_ReadWriteInstruction readWriteInstruction = new V2_ReadWriteInstruction();
                // Counting stops at the first row whose column 0 is empty. A null cell or a table
                // with fewer rows than the maximum throws, and the catch keeps the count reached
                // so far.
                sInstructionTable = readWriteInstruction.DF_Instruction_Read();
                iInstructionNum = 0;
                for (int i = 0; i < iInstructionNumMax; i++)
                {
                    if (sInstructionTable[i, 0].Length <= 0)
                    {
                        //手順書の数
                        break;
                    }
                    else
                    {
                        iInstructionNum++;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Create_TreeViewCabinetBinder_Instruction() : INIファイルから該当プロパティーの値を取得する
        /// </summary>
        /// 

        private void Create_TreeViewCabinetBinder_Instruction()
        {
            // Builds the root plus one level-1 row per instruction. The tag is the rule top
            // folder, which the unregister dialog later receives as its path.
            int iNodeCount = 0;
            fArray[iNodeCount, 0] = "0";
            fArray[iNodeCount, 1] = "登録された手順書の一覧";
            fArray[iNodeCount, 2] = "";
            iNodeCount++;

            DF_Instruction_ReadFromDB();
       
            for (int i = 0; i < iInstructionNum; i++)
            {
                fArray[iNodeCount, 0] = "1";
                fArray[iNodeCount, 1] = "DocumentFusion";
                string instructionName = sInstructionTable[i, iInstructionPositionName];
                fArray[iNodeCount, 2] = instructionName;
                fArray[iNodeCount, 3] = sInstructionTable[i, iInstructionPositionRuleTopFolder];
                iNodeCount++;
            }
            iTreeViewCabinetBinderNodeNum = iNodeCount;
            Display_TreeViewCabinetBinder_Instruction();
        }

        private void Display_TreeViewCabinetBinder_Instruction()
        {

            try
            {
                treeViewCabinetBinder.BringToFront();
                if (iTreeViewCabinetBinderNodeNum >= 1)
                {
                    treeViewCabinetBinder.Nodes.Clear();
                    treeViewCabinetBinder.Visible = true;
                    treeViewCabinetBinder.BringToFront();

                    //ルートノードに値を設定
                    TreeNode tnode = new TreeNode();

                    tnode.Text = fArray[0, 1];

                    TreeNode tnodeF;
                    TreeNode[] tnodeP = new TreeNode[30];
                    int iNode = 0;
                    tnodeP[0] = tnode;

                    //ルートノードを追加
                    treeViewCabinetBinder.Nodes.Add(tnode);
                    //このアイテムの新しいイメージリストのインデックス値を取得または設定します
                    treeViewCabinetBinder.Nodes[0].ImageIndex = 11;
                    iNode++;

                    for (int m = 1; m < iTreeViewCabinetBinderNodeNum; m++)
                    {
                        int iNodeNum = Convert.ToInt32(fArray[m, 0]);
                        tnodeF = new TreeNode();

                        tnodeF.Text = fArray[m, 2];
                        if (fArray[m, 3] != null)
                        {
                            tnodeF.Tag = fArray[m, 3];
                        }
                        else
                        {
                            tnodeF.Tag = "";
                        }
                        // Uses the same parent tracking as the cabinet tree; every row here is
                        // level 1, under the root.
                        tnodeP[iNodeNum - 1].Nodes.Add(tnodeF);
                        tnodeP[iNodeNum] = tnodeF;
                        if (iNodeNum == 1)
                        {
                            tnodeF.ImageIndex = 8;
                            // Only display-order mode replaces the tag with "Cabinet". In
                            // unregister mode the tag keeps the folder path that the click handler
                            // passes on, while the Name "Cabinet" enables the drag rules.
                            if (sOperation == "Instruction-DisplayOrder")
                            {
                                tnodeF.Tag = "Cabinet";
                                tnodeF.Name = "Cabinet";
                            }
                        }
                        else
                        {
                            tnodeF.Name = "Cabinet";
                        }
                        iNode++;
                    }

                    // Every node is expanded, since the list is only one level deep.
                    treeViewCabinetBinder.ExpandAll();
                }

            }

            catch (Exception ex)
            {
                labelMessage.Text = ex.Message;
            }

        }
        /// <summary>
        /// 新しいキャビネットの名称と説明文をCabinetData_UpdateToCabinetINI()でキャビネットのINIファイルに保存する
        /// </summary>
        /// 

        private void CabinetData_UpdateToCabinetINI(string sectionName, string cabinetName, string cabinetDescription)
        {
            try
            {
                V2_ReadWriteCabinet instance = new V2_ReadWriteCabinet();

                // An empty name is not written, so an existing name survives. Color is always
                // reset to empty and the description always written. Errors are swallowed, so both
                // callers close the form even when writing failed.
                if (cabinetName.Length > 0)
                {
                    instance.ReadWriteCabinet_Table("Write", sectionName, "Name", cabinetName);
                }
                instance.ReadWriteCabinet_Table("Write", sectionName, "Color", "");
                instance.ReadWriteCabinet_Table("Write", sectionName, "Description", cabinetDescription);
            }
            catch
            {
            }
        }
        private void Delete_CabinetFromINI(int index)
        {
            try
            {
                V2_ReadWriteCabinet instance = new V2_ReadWriteCabinet();
                // Closes the gap left by the deleted section by moving each later cabinet down one
                // number. With four cabinets and index 1 deleted, Cabinet2 is cleared and filled
                // from Cabinet3, Cabinet3 from Cabinet4, and Cabinet4 is only deleted, leaving
                // three contiguous sections for Read_CabinetDataFile.
                for (int i = index; i < iCabinetNumRead; i++)
                {
                    string sectionName = "Cabinet" + (i + 1).ToString();
                    //指定したセクションをDFCabinet,.iniファイルから削除する
                    instance.ReadWriteCabinet_Table("Delete", sectionName, "", "");
                    if (i < iCabinetNumRead - 1)
                    {
                        //メモリに記憶していたセクションを移動させる
                        instance.ReadWriteCabinet_Table("Write", sectionName, "Name", sCabinetData[i + 1, 1]);
                        instance.ReadWriteCabinet_Table("Write", sectionName, "Color", sCabinetData[i + 1, 2]);
                        instance.ReadWriteCabinet_Table("Write", sectionName, "Description", sCabinetData[i + 1, 3]);

                        string sSectionNameOriginal = "Cabinet" + (i + 2).ToString();
                        int iBinderNum = 0;
                        string[,] sBinderDataWork = new string[100, 100];
                        for (int j = 0; j < 100; j++)
                        {
                            string sBinderNameKey = "BinderName" + (j + 1).ToString().Trim();
                            string sBinderURLKey = "BinderURL" + (j + 1).ToString().Trim();
                            string sBinderDescriptionKey = "BinderDescription" + (j + 1).ToString().Trim();
                            string sBinderColorKey = "BinderColor" + (j + 1).ToString().Trim();

                            sBinderDataWork[j, 0] = sSectionNameOriginal;
                            sBinderDataWork[j, 1] = instance.ReadWriteCabinet_Table("Read", sSectionNameOriginal, sBinderNameKey, "");
                            sBinderDataWork[j, 2] = instance.ReadWriteCabinet_Table("Read", sSectionNameOriginal, sBinderURLKey, "");
                            sBinderDataWork[j, 3] = instance.ReadWriteCabinet_Table("Read", sSectionNameOriginal, sBinderDescriptionKey, "");
                            sBinderDataWork[j, 4] = instance.ReadWriteCabinet_Table("Read", sSectionNameOriginal, sBinderColorKey, "");
                            // Reading stops at the first empty name, and iBinderNum counts the
                            // binders found, which are written under the same key numbers.
                            if (sBinderDataWork[j, 1].Length == 0)
                            {
                                break;
                            }
                            iBinderNum = j + 1;
                        }
                        for (int j = 0; j < iBinderNum; j++)
                        {
                            if (sBinderDataWork[j, 1].Length>0)
                            {
                                string sBinderNameKeyToSet = "BinderName" + (j + 1).ToString().Trim();
                                string sBinderURLKeyToSet = "BinderURL" + (j + 1).ToString().Trim();
                                string sBinderDescriptionKeyToSet = "BinderDescription" + (j + 1).ToString().Trim();
                                string sBinderColorKeyToSet = "BinderColor" + (j + 1).ToString().Trim();
                                instance.ReadWriteCabinet_Table("Write", sectionName, sBinderNameKeyToSet, sBinderDataWork[j, 1]);
                                instance.ReadWriteCabinet_Table("Write", sectionName, sBinderURLKeyToSet, sBinderDataWork[j, 2]);
                                instance.ReadWriteCabinet_Table("Write", sectionName, sBinderDescriptionKeyToSet, sBinderDataWork[j, 3]);
                                instance.ReadWriteCabinet_Table("Write", sectionName, sBinderColorKeyToSet, sBinderDataWork[j, 4]);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Remove_BinderFromData(int cabinetIndex, int binderIndex)
        {
            // Shifts every slot after binderIndex down by one and empties slot 99. With index 2,
            // slot 2 takes slot 3, and so on up to slot 98 taking slot 99, and slot 99 becomes
            // empty. Null slots are copied as null.
            for (int i = binderIndex; i < 99; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    sBinderData[cabinetIndex, i, j] = sBinderData[cabinetIndex, i + 1, j];
                }

            }
            for (int j = 0; j < 5; j++)
            {
                sBinderData[cabinetIndex, 99, j] = "";
            }
        }

        /// <summary>
        /// DF_NodeDoubleClicked() ノードのダブルクリック
        /// </summary>
        /// 

        private void DF_NodeDoubleClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            //クリックされたノードの索引番号（nodeindex-No)を取得する
            int nodeindex = e.Node.Index;
            // Repeats the single-click analysis for the clicked node, then also applies the chosen
            // image and at once runs the action button's commit for the current mode.
            labelMessage.Text = "";
            string sCabinetDescriptionSelected = "";
            buttonDoEdit.Visible = true;

            sFullPath = "";
            sFullPath = Convert.ToString(e.Node.Tag).Trim();

            if (sOperation == "Cabinet-New")
            {
                if (nodeindex == iNewCabinetIndex)
                {
                    //新しい「キャビネット」の登録
                    string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                    V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew();
                    dlg.ShowDialog();
                    if (dlg.bCloseCheck == true)
                    {
                        string sCabinetName = dlg.sCabinetNameNew;
                        string sCabinetDescription = dlg.sCabinetDescription;
                        CabinetData_UpdateToCabinetINI(sSectionName, sCabinetName, sCabinetDescription);
                        if (dlg.bCloseCheck == true)
                        {
                            Close();
                        }
                    }
                }
            }
            else
            {
                //ノードのレベルを取得
                char[] sSeparator = { '\\' };
                string[] Separator = e.Node.FullPath.Split(sSeparator);
                iNodeLevel = Separator.Length - 1;
                if (iNodeLevel == 1)
                {
                    //キャビネットの場合
                    //「キャビネット」名をセットする
                    sCabinetName = Separator[1].ToString().Trim();
                    //「キャビネット（Cabinet)」の説明文をセットする
                    if (sCabinetDescription != null)
                    {
                        sCabinetDescriptionSelected = sCabinetDescription[nodeindex];
                    }
                }
                if (iNodeLevel > 1)
                {
                    //「バインダー」名をセットする
                    sBinderName = Separator[2].ToString().Trim();
                }
                if (iNodeLevel == 0)
                {
                    iImageIndexNum = 11;
                    if (sOperation == "Binder-New" || sOperation == "Binder-Unregister" || sOperation == "Binder-Register")
                    {
                        buttonDoEdit.Visible = false;
                    }

                }
                else if (iNodeLevel == 1)
                {
                    //キャビネットが選択された場合
                    if (sOperation == "Instruction-DisplayOrder")
                    {
                        iImageIndexNum = 8;
                    }
                    else if (sOperation == "Instruction-Unregister")
                    {
                        //「手順書」の非登録
                        iImageIndexNum = 8;
                        string instructionName = e.Node.Text.Trim();
                        string cfgPath = e.Node.Tag.ToString().Trim();
                        string iniFileName = "DF-Instruction-" + instructionName + ".ini";
                        string cfgFileName = Path.GetFileNameWithoutExtension(cfgPath);
                        V2_FormDF_Instruction_Summary dlgInstructionUnregister = new V2_FormDF_Instruction_Summary(cfgPath, cfgFileName, iniFileName, "UNREGISTER", "");
                        dlgInstructionUnregister.ShowDialog();
                        if (dlgInstructionUnregister.bCloseCheck == true)
                        {
                            Create_TreeViewCabinetBinder_Instruction();
                        }
                    }
                    if (sOperation == "Cabinet-New")
                    {
                        iImageIndexNum = 9;

                    }
                    else if (sOperation == "Cabinet-Edit")
                    {
                        iImageIndexNum = 9;
                        string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                        V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew("Cabinet-Edit", sCabinetName, sCabinetDescriptionSelected);
                        dlg.ShowDialog();
                        if (dlg.bCloseCheck == true)
                        {
                            string cabinetName = dlg.sCabinetNameNew;
                            string cabinetDescription = dlg.sCabinetDescription;
                            CabinetData_UpdateToCabinetINI(sSectionName, cabinetName, cabinetDescription);
                            if (dlg.bCloseCheck == true)
                            {
                                Close();
                            }
                        }
                        labelMessage.Text = sCabinetName;
                    }
                    else if (sOperation == "Cabinet-Delete")
                    {
                        iImageIndexNum = 9;
                        string sSectionName = "Cabinet" + (nodeindex + 1).ToString();
                        V5_FormDF_CabinetNew dlg = new V5_FormDF_CabinetNew("Cabinet-Delete", sCabinetName, sCabinetDescriptionSelected);
                        dlg.ShowDialog();
                        if (dlg.bCloseCheck == true)
                        {
                            V2_FormDF_MailingList_DeleteWarning dlgDeleteCabinet = new V2_FormDF_MailingList_DeleteWarning("Cabinet", sCabinetName, sCabinetDescriptionSelected);
                            dlgDeleteCabinet.ShowDialog();
                            if (dlgDeleteCabinet.bEndCheck == true)
                            {
                                Delete_CabinetFromINI(nodeindex);
                                Create_TreeViewCabinetBinder();
                            }
                        }
                    }
                    else if (sOperation == "Binder-DisplayOrder")
                    {
                        iImageIndexNum = 9;
                        labelMessage.Text = "・　「バインダー」を選択してください。";

                    }
                    else if (sOperation == "Cabinet-DisplayOrder")
                    {
                        iImageIndexNum = 9;
                    }
                    else if (sOperation == "Binder-New")
                    {
                        iImageIndexNum = 9;
                        sSectionNameSelected = "Cabinet" + (nodeindex + 1).ToString();
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                    }
                    else if (sOperation == "Binder-Unregister")
                    {

                        iImageIndexNum = 9;
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「バインダー」を選択してください。";
                    }
                    else if (sOperation == "Binder-Register")
                    {

                        iImageIndexNum = 9;
                        sSectionNameSelected = "Cabinet" + (nodeindex + 1).ToString();
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                    }
                    else if (sOperation == "Binder-Select")
                    {
                        iImageIndexNum = 9;
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「バインダー」を選択してください。";
                    }
                    else if (sOperation == "Binder-ReadOnly")
                    {
                        iImageIndexNum = 9;
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　フォルダを選択してください。";
                    }
                }
                else if (iNodeLevel == 2)
                {
                    //バインダーが選択された場合
                    iImageIndexNum = 10;
                    sTopFolderFull = e.Node.Tag.ToString().Trim();
                    sBinderName = e.Node.Text;
                    if (sOperation == "Binder-New")
                    {
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「キャビネット」を選択してください。";

                    }
                    else if (sOperation == "Binder-Unregister")
                    {
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                        sCabinetName = e.Node.Parent.Text;
                        sBinderName = e.Node.Text;
                    }
                    else if (sOperation == "Binder-Register")
                    {
                        buttonDoEdit.Visible = false;
                        labelMessage.Text = "・　「キャビネット」を選択してください。";

                    }
                    else if (sOperation == "Binder-DisplayOrder")
                    {
                        buttonDoEdit.Visible = true;
                        labelMessage.Text = "";
                        sCabinetName = e.Node.Parent.Text;
                        sBinderName = e.Node.Text;
                    }

                }
                else
                {
                    if (sOperation == "EDIT")
                    {
                        iImageIndexNum = 8;
                    }
                    else
                    {
                        iImageIndexNum = 12;
                    }
                }

                if (sOperation != "Binder-Unregister")
                {
                    // Sets the image picked above on the clicked node: 11 for the root, 9 for a
                    // cabinet, 10 for a binder, 12 for deeper nodes and 8 for an instruction.
                    e.Node.ImageIndex = iImageIndexNum;
                    if (iNodeLevel >= 2)
                    {
                        string sTopFolder = "";
                        if (e.Node.Tag != null)
                        {
                            sTopFolder = e.Node.Tag.ToString().Trim();
                            sTopFolderFull = sTopFolder;
                        }
                        string sFolderSelected1 = e.Node.FullPath;

                        try
                        {
                            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                            {
                                ////ノードの+/- ボタンがクリックされたか判別する
                                /////GetNodeAt()の場合はクリックされた+/-ボタンの属するnodeを返すので、
                                TreeViewHitTestInfo ht = treeViewCabinetBinder.HitTest(e.Location);
                                if (ht.Location != TreeViewHitTestLocations.PlusMinus)
                                {
                                    if (sOperation == "Binder-Select" || sOperation == "Binder-FolderSelect")
                                    {
                                        bStatus = true;
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                // Uses the same dispatch as the action button. A double-click in a display-order
                // mode writes the current tree order immediately, and in Binder-New or
                // Binder-Register it closes the form.
                if (sOperation == "Binder-DisplayOrder")
                {
                    DoBinderDisplayOrder();
                }
                else if (sOperation == "Cabinet-DisplayOrder")
                {
                    DoCabinetDisplayOrder();
                }
                else if (sOperation == "Instruction-DisplayOrder")
                {
                    DoInstructionDisplayOrder();
                }
                else if (sOperation == "Binder-New")
                {
                    //「キャビネット」が選択されたら、後続の処理がない
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Move")
                {
                    DoBinderMove();
                    bStatus = true;
                }
                else if (sOperation == "Binder-Unregister")
                {
                    DoBinderUnregister(sCabinetName, sBinderName);
                }
                else if (sOperation == "Binder-Register")
                {
                    bStatus = true;
                    sCabinetNameSelected = sCabinetName;
                    Close();

                }
                else if (sOperation == "Binder-Select" || sOperation == "Binder-FolderSelect")
                {
                    bStatus = true;
                    string sFolder = sTopFolderFull;

                    //選択された「フォルダ」が「バインダー」に登録されているか？
                    if (sFolder.Length > 0)
                    {
                        if (dataFile.DF_Check_FolderIsRule(sFolder))
                        {
                            if (dataFile.DF_Check_UserIsOwner(sFolder))
                            {
                                V4_FormDF_BinderSelection_TreeView dlg = new V4_FormDF_BinderSelection_TreeView("DBManager", sFolder);
                                dlg.ShowDialog();
                            }
                            else
                            {
                                labelMessage.Text = "・　「バインダー」DBを編集する権限がありません。";
                            }
                        }
                    }

                }
                else if (sOperation == "SaveAs-FolderSelect")
                {
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Display")
                {
                    bStatus = true;
                    Close();

                }
                else if (sOperation == "Binder-ReadOnly")
                {
                    bStatus = true;
                    Close();
                }
                else if (sOperation == "Binder-Edit")
                {
                    string sFolder = sTopFolderFull;

                    if (sFolder.Length > 0)
                    {
                        if (dataFile.DF_Check_UserIsOwner(sFolder))
                        {
                            V4_FormDF_Migration_DF dlg = new V4_FormDF_Migration_DF("DF-EDIT", sFolder, "", dataFile.sPasswordCurrent,"","");
                            dlg.ShowDialog();

                        }
                        else
                        {
                            labelMessage.Text = "・　「バインダー」設定データを編集する権限がありません。";
                        }
                    }
                    

                }
                else if (sOperation == "Backup-BinderSelect")
                {
                    bStatus = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// Rebuilt on every opening, so the menu always holds exactly these three entries.
        /// </summary>
        private void DF_TreeView_ContextMenu_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            //コンポートメント内のメニュー項目の全削除のために必要
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("このフォルダ内のファイルを表示");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");

            // Leaving Cancel false lets the menu appear.
            e.Cancel = false;

        }

        private void DF_TreeView_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            //コンテキストメニューを閉じて、メニューの操作を実行

            DFContextMenuStrip.Close();

            //フォルダの操作
            //全展開
            if (e.ClickedItem.ToString() == "フォルダの全展開")
            {
                //全展開
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.ExpandAll();
                treeViewCabinetBinder.Nodes[0].EnsureVisible();
                treeViewCabinetBinder.EndUpdate();

            }
            else if (e.ClickedItem.ToString() == "フォルダの縮小")
            {

                //縮小
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.CollapseAll();
                treeViewCabinetBinder.Nodes[0].Expand();
                treeViewCabinetBinder.EndUpdate();
            }
            else if (e.ClickedItem.ToString() == "このフォルダ内のファイルを表示")
            {
                //一覧表示
                FormDF_Migration_FileList dlg = new FormDF_Migration_FileList(sTopFolderFull, "","");
                // The file list opens for sTopFolderFull, the tag of the last clicked binder or
                // subfolder. It is empty if no such node has been clicked yet.
                dlg.ShowDialog();
            }
            
            else if (e.ClickedItem.ToString() == "指定されたフォルダの全展開")
            {
                // Expands the selected node and all its descendants; a node must be selected.
                DF_TreeView_ExpandNodeAll(0);
            }
            else if (e.ClickedItem.ToString() == "指定されたフォルダの縮小")
            {
                //縮小
                treeViewCabinetBinder.SelectedNode.Collapse();
            }


        }

        //指定ノードの「すべて展開」

        private void DF_TreeView_ExpandNodeAll(int level)
        {
            // Collapsing and then expanding resets the selected node; every descendant is then
            // expanded recursively by DF_TreeView_ExpandChildNodes.
            treeViewCabinetBinder.SelectedNode.Collapse();
            treeViewCabinetBinder.SelectedNode.Expand();

            foreach (TreeNode node in treeViewCabinetBinder.SelectedNode.Nodes)
            {
                node.Expand();
                DF_TreeView_ExpandChildNodes(node, level);

            }
        }
        //指定したフォルダの子フォルダを全展開する

        public void DF_TreeView_ExpandChildNodes(TreeNode parentNode, int level)
        {
            // Depth-first recursion that expands each node and then its children; level is passed
            // through unchanged.
            foreach (TreeNode node in parentNode.Nodes)
            {
                node.Expand();
                DF_TreeView_ExpandChildNodes(node, level);
            }
        }

        //*********************************
        //リサイズのイベント追加2019-04-30
        //*********************************

        private void FormSize_Changed(object sender, System.EventArgs e)
        {
            // The tree grows or shrinks by exactly the change in form size since the last
            // activation. With a baseline form width of 542 and tree width of 453, widening the
            // form to 642 sets the tree to 553. Before the first activation the baselines are
            // zero, so the tree would take the whole form size.
            Form f = (Form)sender;

            iFormWidthCurrent = f.Width;
            iFormHeightCurrent = f.Height;


            //////コントロールのサイズも画面サイズの変更に応じて変更する
            //Width -- ターゲットのコントロールの新しいWidth（既存Width+ (動的なForm.Width - ForeName表示時のForm.Width) +  (ForeName表示時のコントールのWidth)）

            treeViewCabinetBinder.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
            treeViewCabinetBinder.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;

        }
        private void Form_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, so the baseline is the size at the latest activation, and
            // later resizes are measured from it.
            Form f = (Form)sender;

            iFormWidthInitial = f.Width;
            iFormHeightInitial = f.Height;

            iContainerWidthInitial = treeViewCabinetBinder.Width;
            iContainerHeightInitial = treeViewCabinetBinder.Height;


        }


    #region Windows Form デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    ///

    protected override void Dispose(bool disposing)
		{
			// Disposes the designer container and the components it holds before the base form
			// cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Wires the controls. Back, the action button and the three toggle buttons all feed
		/// DF_Button_Clicked; the tree's click and double-click feed the node handlers; AllowDrop
		/// lets the drag events arrive; Activated and SizeChanged drive the resize logic.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V5_FormDF_CabinetBinder_Manage));
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonDoEdit = new System.Windows.Forms.Button();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.buttonFolder = new System.Windows.Forms.Button();
            this.buttonCabinet = new System.Windows.Forms.Button();
            this.buttonBinder = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 334;
            this.labelDescription.Text = "・　";
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Navy;
            this.labelMessage.Location = new System.Drawing.Point(13, 640);
            this.labelMessage.MaximumSize = new System.Drawing.Size(580, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 333;
            this.labelMessage.Text = "・";
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(421, 664);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(92, 29);
            this.buttonBack.TabIndex = 331;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonDoEdit
            // 
            this.buttonDoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDoEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonDoEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDoEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDoEdit.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDoEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonDoEdit.Location = new System.Drawing.Point(163, 664);
            this.buttonDoEdit.Name = "buttonDoEdit";
            this.buttonDoEdit.Size = new System.Drawing.Size(251, 29);
            this.buttonDoEdit.TabIndex = 332;
            this.buttonDoEdit.Text = "「バインダー」設定の更新";
            this.buttonDoEdit.UseVisualStyleBackColor = false;
            this.buttonDoEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.AllowDrop = true;
            this.treeViewCabinetBinder.BackColor = System.Drawing.Color.White;
            this.treeViewCabinetBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder.ForeColor = System.Drawing.Color.Black;
            this.treeViewCabinetBinder.HideSelection = false;
            this.treeViewCabinetBinder.ItemHeight = 25;
            this.treeViewCabinetBinder.LineColor = System.Drawing.Color.LightGray;
            this.treeViewCabinetBinder.Location = new System.Drawing.Point(35, 64);
            this.treeViewCabinetBinder.Name = "treeViewCabinetBinder";
            this.treeViewCabinetBinder.ShowNodeToolTips = true;
            this.treeViewCabinetBinder.Size = new System.Drawing.Size(453, 570);
            this.treeViewCabinetBinder.TabIndex = 335;
            this.treeViewCabinetBinder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder);
            this.treeViewCabinetBinder.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeDoubleClicked);
            // 
            // buttonFolder
            // 
            this.buttonFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFolder.ForeColor = System.Drawing.Color.Green;
            this.buttonFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonFolder.Image")));
            this.buttonFolder.Location = new System.Drawing.Point(167, 38);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new System.Drawing.Size(60, 23);
            this.buttonFolder.TabIndex = 381;
            this.buttonFolder.Text = "　";
            this.buttonFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFolder.UseVisualStyleBackColor = false;
            this.buttonFolder.Visible = false;
            this.buttonFolder.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonCabinet
            // 
            this.buttonCabinet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonCabinet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinet.ForeColor = System.Drawing.Color.Green;
            this.buttonCabinet.Image = ((System.Drawing.Image)(resources.GetObject("buttonCabinet.Image")));
            this.buttonCabinet.Location = new System.Drawing.Point(35, 38);
            this.buttonCabinet.Name = "buttonCabinet";
            this.buttonCabinet.Size = new System.Drawing.Size(60, 23);
            this.buttonCabinet.TabIndex = 380;
            this.buttonCabinet.Text = "　";
            this.buttonCabinet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCabinet.UseVisualStyleBackColor = false;
            this.buttonCabinet.Visible = false;
            this.buttonCabinet.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBinder
            // 
            this.buttonBinder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonBinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder.ForeColor = System.Drawing.Color.Green;
            this.buttonBinder.Image = ((System.Drawing.Image)(resources.GetObject("buttonBinder.Image")));
            this.buttonBinder.Location = new System.Drawing.Point(101, 38);
            this.buttonBinder.Name = "buttonBinder";
            this.buttonBinder.Size = new System.Drawing.Size(60, 23);
            this.buttonBinder.TabIndex = 379;
            this.buttonBinder.Text = "　";
            this.buttonBinder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder.UseVisualStyleBackColor = false;
            this.buttonBinder.Visible = false;
            this.buttonBinder.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(12, 664);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 330;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(389, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 329;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStrip.Name = "DFContextMenuStripTree";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_TreeView_ContextMenu_Opening);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_TreeView_ContextMenu_ItemClicked);
            // 
            // V5_FormDF_CabinetBinder_Manage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(526, 702);
            this.Controls.Add(this.buttonFolder);
            this.Controls.Add(this.buttonCabinet);
            this.Controls.Add(this.buttonBinder);
            this.Controls.Add(this.treeViewCabinetBinder);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonDoEdit);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "V5_FormDF_CabinetBinder_Manage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　（CabinetBinder_Manage）";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
    }

					
}
