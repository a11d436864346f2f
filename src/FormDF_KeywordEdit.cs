/*
 * Runs a keyword editing dialog for one or several selected files: it shows the rule name, the
 * folder and file name, a preview of the first file when it is a picture, and, for a single file,
 * the keyword set stored for it. The constructor reads rule settings from the ini file, resolves
 * the rule folder and loads the keyword set, component and rule tables through DFDataFile.
 * Choosing a group in comboBoxKWGroup fills the four keyword combo boxes from the component table,
 * and each pick is mirrored into sKWEntry and the new-keyword labels. Picking a box's trailing add
 * item opens a name dialog and appends the name to the component table on disk. The update button
 * checks the required slots, confirms, writes the new labels to the target files and closes, so
 * the group handler must have filled the shared per-slot state before the keyword handler or the
 * update check use it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    //***************************************************************************
    //
    //			Form: FormDF_KeywordEdit
	//
    //
    //***************************************************************************
    public partial class FormDF_KeywordEdit : Form
	{
        private const int iFileSelectedNumMax = 10000;
		private const int iRuleNumMax = 5;
		private const int iKWTableEntryNumMax = 2000;
		/// <summary>
		/// Each keyword set table row has 12 columns; this form reads column 1 as the set ID,
		/// column 2 as its name, columns 3 to 6 as the component IDs of the four slots and columns
		/// 7 to 10 as their required flags.
		/// </summary>
		private const int iKWSetTableEntryNum = 12;
		/// <summary>
		/// Each component table row has 23 columns: column 1 is the component ID, column 2 its
		/// name, and columns 3 to 22 hold up to iKWComponentItemNum (20) keyword items.
		/// </summary>
		private const int iKWComponentTableEntryNum = 23;
		private const int iKWRuleTableEntryWidth = 3;
		/// <summary>
		/// Number of keyword slots per set; it sizes the four combo boxes, the label arrays and the
		/// per-slot arrays below.
		/// </summary>
		private const int iKWSetEntryTableEntryNum = 4;
		private const int iKWSetEntryTableEntryWidth = 3;
		private const int iKWNamePosition = 2;
		private const int iKWIDPosition = 1;
		private const int iKWGroupNamePosition = 11;
		private const int iKWComponentUsed = 100;
		private const int iKWComponentItemNum = 20;
		/// <summary>
		/// Positions in DFDataFile.sSQLiteDataList for a file's record; this form reads only the
		/// set name, slot titles and slot keywords (55 to 63) from it.
		/// </summary>
		private const int iSQLiteEntryNumMax = 68;
		private const int iSQLitePositionID = 00;
        private const int iSQLitePositionFolderName = 01;
        private const int iSQLitePositionFileName = 02;
        private const int iSQLitePositionKWSet = 03;
        private const int iSQLitePositionKW1 = 04;
        private const int iSQLitePositionKW2 = 05;
        private const int iSQLitePositionKW3 = 06;
        private const int iSQLitePositionKW4 = 07;
        private const int iSQLitePositionColor = 08;
		private const int iSQLitePositionFileConnect0 = 27;
		private const int iSQLitePositionRotation = 37;
		private const int iSQLitePositionTag = 38;
		private const int iSQLitePositionExplanation = 39;
		private const int iSQLitePositionMigrationDateTime = 40;
		private const int iSQLitePositionCreationDateTime = 41;
		private const int iSQLitePositionKWMTableName = 42;
		private const int iSQLitePositionKWMTitle1 = 43;
		private const int iSQLitePositionKWM1 = 44;
		private const int iSQLitePositionKWMTitle2 = 45;
		private const int iSQLitePositionKWM2 = 46;
		private const int iSQLitePositionKWMTitle3 = 47;
		private const int iSQLitePositionKWM3 = 48;
		private const int iSQLitePositionKWMTitle4 = 49;
		private const int iSQLitePositionKWM4 = 50;
		private const int iSQLitePositionKWMTitle5 = 51;
		private const int iSQLitePositionKWM5 = 52;
		private const int iSQLitePositionKWMTitle6 = 53;
		private const int iSQLitePositionKWM6 = 54;
		private const int iSQLitePositionKWSSetName = 55;
		private const int iSQLitePositionKWSTitle1 = 56;
		private const int iSQLitePositionKWS1 = 57;
		private const int iSQLitePositionKWSTitle2 = 58;
		private const int iSQLitePositionKWS2 = 59;
		private const int iSQLitePositionKWSTitle3 = 60;
		private const int iSQLitePositionKWS3 = 61;
		private const int iSQLitePositionKWSTitle4 = 62;
		private const int iSQLitePositionKWS4 = 63;
		private const int iSQLitePositionKWSTitle5 = 64;
		private const int iSQLitePositionKWS5 = 65;
		private const int iSQLitePositionKWSTitle6 = 66;
		private const int iSQLitePositionKWS6 = 67;
		private const int iSQLitePositionMigrationDate = 68;
		private const int iSQLitePositionMigrationTime = 69;
		private const int iSQLitePositionCreationDate = 70;
		private const int iSQLitePositionCreationTime = 71;
		private const int iSQLitePositionPictureTakenDate = 72;
		private const int iSQLitePositionPictureTakenTime = 73;

        /// <summary>
        /// Number of entries of sFileListSelected that DF_Update_NewKW processes in "Multiple"
        /// mode.
        /// </summary>
        private int iFileSelectedNum = 0;
		/// <summary>
		/// Set by the group and keyword handlers and by DF_KWComponent_AddNewEntry; when true, the
		/// back button asks for confirmation before closing.
		/// </summary>
		private bool bEditCheck = false;
        /// <summary>
        /// Holds the file only while DF_FileStream_Open decodes the preview; the context menu
        /// closes it again before copying or opening the viewer.
        /// </summary>
        private FileStream fileStream;

        /// <summary>
        /// Row counts reported by DFDataFile after each table read; loops over the tables stop at
        /// these rather than at the array capacity.
        /// </summary>
        public int iKWSetTableNum = 0;
        public int iKWComponentTableNum = 0;
        public int iKWRuleTableNum = 0;
        public int iKWSetEntryTableNum = 0;

        /// <summary>
        /// Compared with "Single" and "Multiple"; decides whether the current keywords and preview
        /// are shown and how many files are updated.
        /// </summary>
        private string sOperation = "";
        /// <summary>
        /// Starts as the folder passed in; DF_Display_RuleName replaces it with the configured URL
        /// when the rule name matches.
        /// </summary>
        private string sRuleTopFolder = "";
        /// <summary>
        /// Replaced by the caller's array in the parameterized constructor; entry 0 supplies the
        /// displayed file name, the preview and the single-file target.
        /// </summary>
        private string[] sFileListSelected = new string[iFileSelectedNumMax];
        private DFDataFile dataFile = new DFDataFile();
        private int iPictureSize = 200;
        private string[] sRuleName = new string[iRuleNumMax];
        private string[] sRuleNameDescription = new string[iRuleNumMax];
        private string[] sRuleNameURL = new string[iRuleNumMax];
        public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
        public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
        public string[,] sKWRuleTable = new string[iKWTableEntryNumMax, iKWRuleTableEntryWidth];
        public string[,] sKWSetEntryTable = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
        public string[,] CPIDList = new string[4, 3];
        public string[,] RuleCPIDList = new string[4, 3];
        /// <summary>
        /// Only slots 0 to 3 are written, with the component names of the selected set after a
        /// group rebuild.
        /// </summary>
        private string[] sKWSet = new string[] { "", "", "", "", "", "" };
        /// <summary>
        /// Index 0 receives a rule table value on a group rebuild; indexes 1 to 4 hold the keyword
        /// picked in combo boxes 1 to 4, which DF_Folder_CheckMust tests.
        /// </summary>
        private string[] sKWEntry = new string[] { "", "", "", "", "", "", "" };
        /// <summary>
        /// Per slot, the component ID and the item count of its combo box (the blank entry plus the
        /// real items); an index at or past that count is the add entry.
        /// </summary>
        private string[] sKWCompID = new string[iKWSetEntryTableEntryNum];
        private int[] iKWCompNum = new int[iKWSetEntryTableEntryNum];
        private string sKWSetIDSelectedCurrent = "";
        /// <summary>
        /// ID of the selected keyword set: "NONE" before any group selection and "0" when the
        /// prompt or blank row is selected, both of which block the update button.
        /// </summary>
        private string kwsCurrent = "NONE";
        /// <summary>
        /// Last group ID for which the keyword combo boxes were rebuilt, so choosing the same group
        /// again keeps the picks already made.
        /// </summary>
        private string kwsPrevious = "NONE";
        /// <summary>
        /// Bound by DF_ComboBox_KWGroupIndexChanged on each rebuild; until then the elements are
        /// null, which is why the update button tests kwsCurrent before DF_Folder_CheckMust reads
        /// lbMust.
        /// </summary>
        private ComboBox[] cbDisplay = new ComboBox[iKWSetEntryTableEntryNum];
        private Label[] lbName = new Label[iKWSetEntryTableEntryNum];
        private Label[] lbNameNew = new Label[iKWSetEntryTableEntryNum];
        private Label[] lbMust = new Label[iKWSetEntryTableEntryNum];
        /// <summary>
        /// Set name read from the file's record by DF_Display_CurrentKW; DF_KWGroupName_Read
        /// matches set table rows against it.
        /// </summary>
        private string sKWSetNameCurrent = "";
        private string[] sKWGroupName = new string[] { "", "", "", "" };
        private string[] sKWGroupID = new string[] { "", "", "", "" };
        public string[] sSQLiteDataList = new string[iSQLiteEntryNumMax];
        //************************************************
        //
		//		Constructor
		//
		//************************************************
		public FormDF_KeywordEdit()
		{
			InitializeComponent();
			labelMessage.Text = "";
			labelDescription.Text = "・　キーワードの編集ができます。";
		}
		//************************************************
		//
		//		Constructor
		//
		//************************************************
		public FormDF_KeywordEdit(string operation, string[] fileListSelected, string folderName, string ruleName, int fileSelectedNum)
		{
			InitializeComponent();
			labelMessage.Text = "";

			this.sOperation = operation;
			this.sRuleTopFolder = folderName;
			this.sFileListSelected = fileListSelected;
			this.iFileSelectedNum = fileSelectedNum;
			labelDescription.Text = "・　キーワードの編集ができます。";

			// The ini values must be loaded first, because DF_Display_RuleName looks the rule up
			// in sRuleName and may replace sRuleTopFolder before the tables are read from it.
			DF_Read_IniFile();
			// Attaches the rotate, copy and enlarge menu to the preview picture box.
			pictureBox.ContextMenuStrip = DFContextMenuStrip;
			// Converts the rule identifier passed in to the name that is shown and matched against
			// the ini rule names.
			string ruleNameJapanese = dataFile.DF_RuleData_GetRuleName(ruleName);
			DF_Display_RuleName(operation, ruleNameJapanese);
			// Loads the tables and fills the group combo box; when the rule folder exists,
			// selecting its first item here already runs the group handler once, which sets
			// kwsCurrent to "0" and bEditCheck to true.
			DF_KWSet_CreateComboBoxEntries(this.sRuleTopFolder);
			if (this.sOperation == "Single")
			{
				string fileName = sFileListSelected[0];
                DF_Display_FileName(operation, fileName);
                DF_Display_CurrentKW(operation, fileName);
            }
			else
			{
				// With several files there is no single current record, so that group is hidden;
				// DF_Display_FileName skips the preview outside "Single" mode and the file name
				// label is then overwritten.
				labelDescription.Text = "キーワードを付けることができます。";
				this.groupBoxKWCurrent.Visible = false;
				string fileName = sFileListSelected[0];
				DF_Display_FileName(operation, fileName);
				labelFileName.Text = "複数選択";
			}
		}
		//************************************************
		//
		//      DisplayFileName
		//
		//************************************************
		public void DF_Display_FileName(string operation, string fileName)
		{
			// Splits the full path into the name and folder labels; the preview loads only when
			// the field sOperation is "Single" and DFDataFile recognises the file as a picture.
			string baseName = Path.GetFileName(fileName);
			string folderName = Path.GetDirectoryName(fileName);
			labelFileName.Text = baseName;
			labelFolderName.Text = folderName;
			if (this.sOperation == "Single")
            {
                if (dataFile.DF_Check_PictureFile(fileName))
                {
                    DF_FileStream_Open(fileName);
                }
            }
		}
		//************************************************
		//
		//      DisplayRuleName
		//
		//************************************************
		public void DF_Display_RuleName(string operation, string ruleName)
		{
			this.labelRuleName.Text = ruleName;
			// Scans the five configured rule names in order; the first exact match takes the
			// folder from the parallel URL array, and with no match the folder passed to the
			// constructor stays.
			for (int i = 0; i < iRuleNumMax; i++)
			{
				if (ruleName == this.sRuleName[i])
				{
					this.sRuleTopFolder = this.sRuleNameURL[i];
					break;
				}
			}
		}
		//************************************************
		//
		//      DisplayCurrentKW
		//
		//************************************************
		public void DF_Display_CurrentKW(string operation, string fileName)
		{
			// All nine labels are cleared first, so a file without a record shows an empty
			// current-keyword group rather than the designer's placeholder text.
			this.groupBoxKWCurrent.Visible = true;
			labelCurrentKWSetName.Text = "";
			labelCurrentKWTitle1.Text = "";
			labelCurrentKWTitle2.Text = "";
			labelCurrentKWTitle3.Text = "";
			labelCurrentKWTitle4.Text = "";
			labelCurrentKW1.Text = "";
			labelCurrentKW2.Text = "";
			labelCurrentKW3.Text = "";
			labelCurrentKW4.Text = "";
            // Reads the file's record into dataFile.sSQLiteDataList; on success positions 55 to 63
            // give the set name and four title and keyword pairs.
            if (dataFile.DF_SQLDataFile_ReadRecord(fileName))
            {
                labelCurrentKWSetName.Text = dataFile.sSQLiteDataList[iSQLitePositionKWSSetName];
                sKWSetNameCurrent = labelCurrentKWSetName.Text;
                labelCurrentKWTitle1.Text = dataFile.sSQLiteDataList[iSQLitePositionKWSTitle1];
                labelCurrentKW1.Text = dataFile.sSQLiteDataList[iSQLitePositionKWS1];
                labelCurrentKWTitle2.Text = dataFile.sSQLiteDataList[iSQLitePositionKWSTitle2];
                labelCurrentKW2.Text = dataFile.sSQLiteDataList[iSQLitePositionKWS2];
                labelCurrentKWTitle3.Text = dataFile.sSQLiteDataList[iSQLitePositionKWSTitle3];
                labelCurrentKW3.Text = dataFile.sSQLiteDataList[iSQLitePositionKWS3];
                labelCurrentKWTitle4.Text = dataFile.sSQLiteDataList[iSQLitePositionKWSTitle4];
                labelCurrentKW4.Text = dataFile.sSQLiteDataList[iSQLitePositionKWS4];
            }
        }
		//****************************************************************
		//
		// Button_Clicked
		//
		//****************************************************************
		private void DF_Button_Clicked(object sender, EventArgs e)
		{
			// Both buttons share this handler; messages from the previous attempt are cleared
			// before either branch.
			Button button_Clicked = (Button)sender;
			labelErrorMessage.Text = "";
			labelMessage.Text = "";
			if (button_Clicked == this.buttonBack)
			{
				// Without edits the form closes at once; with edits it closes only when the
				// confirmation dialog returns true, otherwise it stays open with the edits.
				if (bEditCheck)
				{
					FormDF_Message formDF_Message = new FormDF_Message("キーワードの編集",
						"・　キーワードの編集中です。編集を終了しますか？", "KWEDIT-CANCEL");
					formDF_Message.ShowDialog();
					if (formDF_Message.bReturnValue)
					{
						this.Close();
						return;
					}
				}
				else
				{
					this.Close();
				}
			}
			else if (button_Clicked == this.buttonEdit)
			{
				// kwsCurrent holds a set ID only after a group row (combo index 2 or above) was
				// chosen, which also means lbMust has been bound for DF_Folder_CheckMust.
				if ((this.kwsCurrent == "NONE")||(this.kwsCurrent == "0"))
                {
					labelMessage.Text = "・　キーワード・セットグループが選択されていません。";
					return;
				}
				if (DF_Folder_CheckMust())
				{
					FormDF_Message formDF_Message = new FormDF_Message("キーワードの更新",
						"・　編集されたキーワードを更新しますか？", "KWEDIT-UPDATE");
					formDF_Message.ShowDialog();
					if (formDF_Message.bReturnValue)
					{
						// The form closes after the update only when confirmed; declining leaves
						// it open with the edits.
						DF_Update_NewKW();
						this.Close();
					}
				}
				else
				{
					labelErrorMessage.Text = "・　必須キーワードが選択されていません。";
				}
			}
		}
        //************************************************
        //
        //      DF_FileStream_Open
        //
        //************************************************
        public void DF_FileStream_Open(string fileName)
        {
            // Any failure to open or decode is swallowed, leaving the previous preview in place.
            try
            {
                // Image.FromStream needs its stream for the image's lifetime, so the image is
                // copied into a new Bitmap owned by the picture box, letting the stream be closed
                // right after.
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                using (Image image = Image.FromStream(fileStream))
                {
                    pictureBox.Image = new Bitmap(image);
                }
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                fileStream.Close();
                fileStream.Dispose();
            }
            catch
            { }
        }
        //******************************************************
        //
        //      PictureBox_OpenContextMenu
        //
        //******************************************************
        private void DF_PictureBox_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // Items are rebuilt each time the menu opens, so clearing first keeps the list at
            // these seven entries instead of adding duplicates on every opening.
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("右９０度回転");
            DFContextMenuStrip.Items.Add("左９０度回転");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("クリップボードに貼り付け");
            DFContextMenuStrip.Items.Add("拡大表示");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");
            e.Cancel = false;
        }
        //******************************************************
        //
        //      DF_ContextMenu_ItemClicked
        //
        //******************************************************
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are identified by their text, so renaming an item also requires renaming
            // the matching branch below.
            DFContextMenuStrip.Close();
            // Nothing to act on without a preview, for example when the file was not a picture or
            // failed to load.
            if (pictureBox.Image == null)
            {
                return;
            }
            int iWidth = pictureBox.Image.Width;
            int iHeight = pictureBox.Image.Height;
            pictureBox.SizeMode = PictureBoxSizeMode.Normal;
            if (e.ClickedItem.ToString() == "右９０度回転")
            {
                try
                {
                    // Rotation changes only the in-memory Bitmap; the file on disk is untouched
                    // and the next reload from disk undoes it.
                    pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                catch
                { }
            }
            else if (e.ClickedItem.ToString() == "左９０度回転")
            {
                try
                {
                    pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                catch
                { }
            }
            else if (e.ClickedItem.ToString() == "元に戻す")
            {
                try
                {
                    pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipNone);
                    if (iHeight >= iWidth)
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = (pictureBox.Height * iWidth / iHeight);
                    }
                    else
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = (pictureBox.Width * iHeight / iWidth);
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch
                { }
            }
            else if (e.ClickedItem.ToString() == "クリップボードに貼り付け")
            {
                // The copied image includes any rotation, but the preview is then reloaded from
                // disk, so the rotation is dropped from the display.
                fileStream.Close();
                Clipboard.SetImage(pictureBox.Image);
                DF_FileStream_Open(sFileListSelected[0]);
            }
            else if (e.ClickedItem.ToString() == "拡大表示")
            {
                fileStream.Close();
                // The viewer is modal and opens the file by path; after it closes, the preview is
                // reloaded from sFileListSelected[0].
                V5_FormDF_ImageViewer imageViewer = new V5_FormDF_ImageViewer(sFileListSelected[0], "", "SCREEN", "MIGRATION", "");
                imageViewer.ShowDialog();
                DF_FileStream_Open(sFileListSelected[0]);
            }
        }
        //************************************************
        //
        //      DF_Read_IniFile
        //
        //************************************************
        public void DF_Read_IniFile()
		{
			// Keys 21 to 25, 31 to 35 and 51 to 55 fill three parallel arrays, so index i of each
			// describes the same rule; DF_Display_RuleName relies on that pairing.
			ReadIni readIni = new ReadIni();
			this.sRuleNameURL[0] = readIni.ReadInitFile(21);
			this.sRuleNameURL[1] = readIni.ReadInitFile(22);
			this.sRuleNameURL[2] = readIni.ReadInitFile(23);
			this.sRuleNameURL[3] = readIni.ReadInitFile(24);
			this.sRuleNameURL[4] = readIni.ReadInitFile(25);
			this.sRuleName[0] = readIni.ReadInitFile(31);
			this.sRuleName[1] = readIni.ReadInitFile(32);
			this.sRuleName[2] = readIni.ReadInitFile(33);
			this.sRuleName[3] = readIni.ReadInitFile(34);
			this.sRuleName[4] = readIni.ReadInitFile(35);
			this.sRuleNameDescription[0] = readIni.ReadInitFile(51);
			this.sRuleNameDescription[1] = readIni.ReadInitFile(52);
			this.sRuleNameDescription[2] = readIni.ReadInitFile(53);
			this.sRuleNameDescription[3] = readIni.ReadInitFile(54);
			this.sRuleNameDescription[4] = readIni.ReadInitFile(55);
		}
		//************************************************
		//
		//      CreateComboBoxEntries
		//
		//************************************************
		public void DF_KWSet_CreateComboBoxEntries(string ruleTopFolder)
		{
			// Returning early when the rule folder is missing leaves the group combo box empty and
			// the tables unread, so no keyword set can be picked.
			this.labelMessageKW.Text = "";
			if (!Directory.Exists(ruleTopFolder))
			    {
			        return;
			    }
			ReadIni readIni = new ReadIni();
			string userSystemFolder = dataFile.DF_UserSystemFolder_Get();
			// Set and component tables come from the user's system folder; if it is missing, a
			// message is shown and the tables keep what they held, empty on first load, while the
			// rule table is still read from the rule folder.
			if (Directory.Exists(userSystemFolder))
			{
				dataFile.DF_KWTable_ReadWrite("SET", "READ", iKWSetTableEntryNum, sKWSetTable, userSystemFolder);
				this.sKWSetTable = dataFile.sKWSetTable;
				this.iKWSetTableNum = dataFile.iKWSetTableNum;
				dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, userSystemFolder);
				this.sKWComponentTable = dataFile.sKWComponentTable;
				this.iKWComponentTableNum = dataFile.iKWComponentTableNum;
            }
            else
            {
                labelMessageKW.Text = "・　指定されたキーワード保存場所にアクセスできません。";
            }
            dataFile.DF_KWTable_ReadWrite("RULE", "READ", iKWRuleTableEntryWidth, this.sKWRuleTable, ruleTopFolder);
			this.sKWRuleTable = dataFile.sKWRuleTable;
			this.iKWRuleTableNum = dataFile.iKWRuleTableNum;
			this.comboBoxKWGroup.Items.Clear();
			// Index 0 is the prompt and index 1 a blank, so the group handler reads combo index n
			// from set table row n - 2; because unnamed rows are skipped here, that mapping holds
			// only while no unnamed row comes before a named one.
			this.comboBoxKWGroup.Items.Add("キーワード・セットグループの選択");
			this.comboBoxKWGroup.Items.Add("");
			for (int i = 0; i < this.iKWSetTableNum; i++)
			{
				if ((this.sKWSetTable[i, iKWNamePosition] != null) && (this.sKWSetTable[i, iKWNamePosition].Length != 0 ))
				{
					this.comboBoxKWGroup.Items.Add(this.sKWSetTable[i, iKWNamePosition]);
				}
			}
			this.comboBoxKWGroup.SelectedIndex = 0;
		}
		//************************************************
		//
		// KWComponentAddNewEntry
		//
		//************************************************
		public void DF_KWComponent_AddNewEntry(int comboBoxID, ComboBox comboBox, string compID)
		{
			// Marked as edited even when the dialog is cancelled.
			this.bEditCheck = true;
			FormDF_KeywordNewNameInput formDF_KeywordNewNameInput = new FormDF_KeywordNewNameInput("KEYWORD", "");
			formDF_KeywordNewNameInput.ShowDialog();
			string sNewItemName = "";
			if (formDF_KeywordNewNameInput.check)
			{
				sNewItemName = formDF_KeywordNewNameInput.sNewName;
				string userSystemFolder = dataFile.DF_UserSystemFolder_Get();
				// The component table is reread from disk before the change, so the write below
				// starts from the stored version rather than this form's copy.
				dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, userSystemFolder);
				this.sKWComponentTable = dataFile.sKWComponentTable;
				this.iKWComponentTableNum = dataFile.iKWComponentTableNum;
				bool flag = false;
				int iCompID = 0;
				// Finds the row with the slot's component ID and puts the name in its first empty
				// item column (3 to 22); if no row matches or all 20 are filled, flag stays false
				// and nothing is saved or rebuilt.
				for (int j = 0; j < iKWComponentTableNum; j++)
				{
					if (this.sKWComponentTable[j, iKWIDPosition] == compID)
					{
						for (int k = 0; k < iKWComponentItemNum; k++)
						{
							if (this.sKWComponentTable[j, k + 3].Length <= 0)
							{
								flag = true;
								iCompID = j;
								this.sKWComponentTable[j, k + 3] = sNewItemName;
								break;
							}
						}
						if (flag == true )
						{
							break;
						}
					}
				}
				if (flag == true)
				{
					// Saves the whole table, then rebuilds this combo box the way the group
					// handler does: a blank, the trimmed non-empty items, and the count stored for
					// the selection handler.
					dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, userSystemFolder);
					comboBox.Items.Clear();
					comboBox.Items.Add("");
					// Example: with items a, b, c the list is "", a, b, c with count 4, and the
					// add entry sits at index 4; with 19 items the count reaches 20 and no add
					// entry is added.
					int iCount = 1;
					for (int j = 0; j < iKWComponentItemNum; j++)
					{
						if (sKWComponentTable[iCompID, j + 3].Length > 0)
						{
							sKWComponentTable[iCompID, j + 3] = sKWComponentTable[iCompID, j + 3].Trim();
							comboBox.Items.Add(sKWComponentTable[iCompID, j + 3]);
							iCount += 1;
						}
					}
					// "[新規追加]" is appended again only while there is room for another item.
					sKWCompID[comboBoxID] = compID;
					iKWCompNum[comboBoxID] = iCount;
					if (iCount < iKWComponentItemNum)
					{
						comboBox.Items.Add("[新規追加]");
					}
					// Selecting index 0 raises the selection handler for the blank item before the
					// new name is put into the text.
					comboBox.SelectedIndex = 0;
					comboBox.Text = sNewItemName;
				}
			}
		}
		//************************************************
		//
		//      DF_ComboBox_KWGroupIndexChanged
		//
		//************************************************
		private void DF_ComboBox_KWGroupIndexChanged(object sender, EventArgs e)
		{
			// Runs on every index change, including the one made while the combo box is being
			// filled.
			this.bEditCheck = true;
			labelErrorMessage.Text = "";
			ComboBox comboBoxItem = (ComboBox)sender;
			// The prompt and blank rows mark no set and leave the keyword boxes as they were;
			// kwsPrevious also becomes "0", so a later group choice rebuilds even when it is the
			// group chosen before.
			if ((comboBoxItem.SelectedIndex == 0) || (comboBoxItem.SelectedIndex == 1))
			{
				this.kwsCurrent = "0";
				if (this.kwsCurrent != this.kwsPrevious)
				{
					this.kwsPrevious = this.kwsCurrent;
				}
			}
			else
			{
				// Example: combo index 2 reads set table row 0.
				string kwsCurrentID = this.sKWSetTable[comboBoxItem.SelectedIndex - 2, iKWIDPosition];
				string kwsCurrentName = this.sKWSetTable[comboBoxItem.SelectedIndex - 2, iKWNamePosition];
				this.kwsCurrent = this.sKWSetTable[comboBoxItem.SelectedIndex - 2, iKWIDPosition];
				this.labelNewKWSetName.Text = kwsCurrentName;
				if (this.kwsCurrent != this.kwsPrevious)
				{
					this.kwsPrevious = this.kwsCurrent;
					// The control arrays are bound on every rebuild; DF_Folder_CheckMust reads
					// lbMust, so it must not run before the first rebuild.
					this.cbDisplay[0] = this.comboBoxKWSet1;
					this.cbDisplay[1] = this.comboBoxKWSet2;
					this.cbDisplay[2] = this.comboBoxKWSet3;
					this.cbDisplay[3] = this.comboBoxKWSet4;
					this.lbName[0] = this.labelKWSetName1;
					this.lbName[1] = this.labelKWSetName2;
					this.lbName[2] = this.labelKWSetName3;
					this.lbName[3] = this.labelKWSetName4;
					this.lbNameNew[0] = this.labelNewKWTitle1;
					this.lbNameNew[1] = this.labelNewKWTitle2;
					this.lbNameNew[2] = this.labelNewKWTitle3;
					this.lbNameNew[3] = this.labelNewKWTitle4;
					this.lbMust[0] = this.labelKWSetMust1;
					this.lbMust[1] = this.labelKWSetMust2;
					this.lbMust[2] = this.labelKWSetMust3;
					this.lbMust[3] = this.labelKWSetMust4;
					// Each slot starts disabled and empty, so a slot whose component ID is not
					// found in the component table stays unusable.
					for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
					{
						this.cbDisplay[i].Items.Clear();
						this.cbDisplay[i].Text = "";
						this.cbDisplay[i].Enabled = false;
						this.lbName[i].Text = "";
						this.lbNameNew[i].Text = "";
						this.lbMust[i].Text = "";
						this.sKWSet[i] = "";
						this.sKWEntry[i + 1] = "";
					}
					this.labelNewKW1.Text = "";
					this.labelNewKW2.Text = "";
					this.labelNewKW3.Text = "";
					this.labelNewKW4.Text = "";
					this.sKWSetIDSelectedCurrent = kwsCurrentID;
					// Reads row SelectedIndex - 1 of the rule table, one row further than the set
					// table row; for example combo index 2 reads rule row 1.
					this.sKWEntry[0] = this.sKWRuleTable[comboBoxItem.SelectedIndex - 1, 2];
					for (int i = 0; i < this.iKWSetTableNum; i++)
					{
						if (this.sKWSetTable[i, iKWIDPosition] == kwsCurrentID)
						{
							for (int j = 0; j < iKWSetEntryTableEntryNum; j++)
							{
								string compID = this.sKWSetTable[i, j + 3];
								// Columns 3 to 6 give the slot's component ID and columns 7 to 10
								// its required flag; only the exact text "YES" marks the slot as
								// required.
								string must = this.sKWSetTable[i, j + 7];
								if (must == "YES")
								{
									lbMust[j].Text = "必須";
								}
								for (int k = 0; k < this.iKWComponentTableNum; k++)
								{
									if (sKWComponentTable[k, iKWIDPosition] == compID)
									{
										this.lbName[j].Text = sKWComponentTable[k, iKWNamePosition];
										lbNameNew[j].Text = "[" + sKWComponentTable[k, iKWNamePosition] + "]";
										this.cbDisplay[j].Enabled = true;
										this.cbDisplay[j].Items.Add("");
										int iCount = 1;
										for (int l = 0; l < iKWComponentItemNum; l++)
										{
											if (sKWComponentTable[k, l + 3].Length > 0)
											{
												sKWComponentTable[k, l + 3] = sKWComponentTable[k, l + 3].Trim();
												cbDisplay[j].Items.Add(sKWComponentTable[k, l + 3]);
												iCount++;
											}
										}
										sKWCompID[j] = compID;
										iKWCompNum[j] = iCount;
										if (iCount < iKWComponentItemNum)
										{
											cbDisplay[j].Items.Add("[新規追加]");
										}
										// Selecting the blank item raises the keyword handler,
										// which resets the slot's new keyword and its label to
										// empty.
										cbDisplay[j].SelectedIndex = 0;
									}
								}
							}
						}
					}
					for (int j = 0; j < iKWSetEntryTableEntryNum; j++)
					{
						// Component names of the four slots, empty for slots without a matching
						// component.
						sKWSet[j] = lbName[j].Text;
					}
				}
			}
		}
		//************************************************
		//
		//      ComboBoxKW_SelectedIndexChanged
		//
		//************************************************
		private void DF_ComboBoxKW_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.bEditCheck = true;
			labelErrorMessage.Text = "";
			ComboBox comboBoxItem = (ComboBox)sender;
			// The index is compared with the slot's item count: below it is the blank or a real
			// keyword, at it is the add entry. Example: with count 4, index 3 stores the third
			// keyword and index 4 opens the new-name dialog.
			int i = comboBoxItem.SelectedIndex;
			if (comboBoxItem == this.comboBoxKWSet1)
			{
				if (i < iKWCompNum[0])
				{
					// The text goes both to the entry tested by the required check and to the
					// label that DF_Update_NewKW later writes to the files.
					this.sKWEntry[1] = this.comboBoxKWSet1.Text;
					labelNewKW1.Text = this.sKWEntry[1];
				}
				else
				{
					// The add entry's text is cleared before the dialog so that text itself never
					// becomes the keyword.
					this.comboBoxKWSet1.Text = "";
					DF_KWComponent_AddNewEntry(0, comboBoxItem, this.sKWCompID[0]);
				}
			}
			else if (comboBoxItem == comboBoxKWSet2)
			{
				if (i < iKWCompNum[1])
				{
					this.sKWEntry[2] = this.comboBoxKWSet2.Text;
					this.labelNewKW2.Text = this.sKWEntry[2];
				}
				else
				{
					this.comboBoxKWSet2.Text = "";
					DF_KWComponent_AddNewEntry(1, comboBoxItem, this.sKWCompID[1]);
				}
			}
			else if (comboBoxItem == comboBoxKWSet3)
			{
				if (i < iKWCompNum[2])
				{
					this.sKWEntry[3] = this.comboBoxKWSet3.Text;
					this.labelNewKW3.Text = this.sKWEntry[3];
				}
				else
				{
					this.comboBoxKWSet3.Text = "";
					DF_KWComponent_AddNewEntry(2, comboBoxItem, this.sKWCompID[2]);
				}
			}
			else if (comboBoxItem == this.comboBoxKWSet4)
			{
				if (i < iKWCompNum[3])
				{
					this.sKWEntry[4] = this.comboBoxKWSet4.Text;
					this.labelNewKW4.Text = this.sKWEntry[4];
				}
				else
				{
					this.comboBoxKWSet4.Text = "";
					DF_KWComponent_AddNewEntry(3, comboBoxItem, this.sKWCompID[3]);
				}
			}
		}
		//************************************************
		//
		//      DF_Update_NewKW
		//
		//************************************************
		public void DF_Update_NewKW()
		{
			// The new-keyword labels are the values written: the set name, the four bracketed
			// component titles and the four picked keywords. Any other operation value writes
			// nothing.
			if (this.sOperation == "Single")
            {
                this.dataFile.DF_KW_UpdateSQLite(this.sFileListSelected[0], this.labelNewKWSetName.Text,
					this.labelNewKWTitle1.Text, this.labelNewKWTitle2.Text, this.labelNewKWTitle3.Text, this.labelNewKWTitle4.Text,
					this.labelNewKW1.Text, this.labelNewKW2.Text, this.labelNewKW3.Text, this.labelNewKW4.Text);
			}
			else if (this.sOperation == "Multiple")
            {
				// Example: 5 files give a maximum of 15; the value goes from 1 to 6 and is then
				// reset to 0, so it never passes the maximum.
				this.progressBar.Minimum = 0;
				this.progressBar.Maximum = this.iFileSelectedNum + 10;
				this.progressBar.Value = 1;
				for (int i = 0; i < this.iFileSelectedNum; i++)
				{
					// A failure on one file is swallowed so the remaining files are still updated.
					try
					{
						this.dataFile.DF_KW_UpdateSQLite(this.sFileListSelected[i], this.labelNewKWSetName.Text,
							this.labelNewKWTitle1.Text, this.labelNewKWTitle2.Text, this.labelNewKWTitle3.Text, this.labelNewKWTitle4.Text,
							this.labelNewKW1.Text, this.labelNewKW2.Text, this.labelNewKW3.Text, this.labelNewKW4.Text);
					}
					catch
					{ }
					this.progressBar.Value += 1;
				}
				this.progressBar.Value = 0;
			}
		}
		//************************************************
		//
		//      DF_Folder_CheckMust
		//
		//************************************************
		public bool DF_Folder_CheckMust()
		{
			// Fails on the first required slot whose picked keyword is empty; for example, slot 2
			// marked 必須 with sKWEntry[3] equal to "" returns false.
			bool result = true;
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
			{
				if ((lbMust[i].Text == "必須") && (sKWEntry[i + 1].Length < 1))
				{
					result = false;
					break;
				}
			}
			return result;
		}
		//************************************************
		//
		//      DF_KWGroupName_Read
		//
		//************************************************
		public void DF_KWGroupName_Read(string setName)
		{
			// Resets both group arrays, takes the component IDs from the first of the first 500
			// set rows whose name equals sKWSetNameCurrent, then resolves each ID to its component
			// name; an ID with no matching component row leaves its name empty.
			setName = setName.Trim();
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
			{
				this.sKWGroupID[i] = "";
				this.sKWGroupName[i] = "";
			}
			for (int i = 0; i < 500; i++)
			{
				if (this.sKWSetTable[i, 2] == this.sKWSetNameCurrent)
				{
					this.sKWGroupID[0] = this.sKWSetTable[i, 3];
					this.sKWGroupID[1] = this.sKWSetTable[i, 4];
					this.sKWGroupID[2] = this.sKWSetTable[i, 5];
					this.sKWGroupID[3] = this.sKWSetTable[i, 6];
					break;
				}
			}
			for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
			{
				for (int j = 0; j < this.iKWComponentTableNum; j++)
				{
					if (sKWComponentTable[j, iKWIDPosition] == sKWGroupID[i])
					{
						sKWGroupName[i] = sKWComponentTable[j, iKWNamePosition];
						break;
					}
				}
			}
		}
    }
}
