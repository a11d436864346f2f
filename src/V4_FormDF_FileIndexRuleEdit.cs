/*
 * A Windows Forms dialog that edits an ordered list of up to 20 rule components. With operation
 * "NAME" the components are file-name pieces; with any other operation they form the second rule
 * string. The constructors load a stored comma-separated key string, convert each key to display
 * text through DFDataFile, and keep display text and key in two parallel arrays whose slots 1 to
 * 20 are mirrored by twenty read-only text boxes. Radio buttons pick a component kind, and a combo
 * box or the typed fixed text picks the exact key. Add, Up, Down and Delete reshape the arrays,
 * then DF_Display_CurrentTable redraws the boxes and the preview label. Saving joins the keys with
 * commas and writes them, plus the separator code for file names, to the store that sDBType
 * selects; fixed strings are counted in a CSV under the top folder's .dfconf folder, and sComplete
 * drives the unsaved-changes prompt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DF_FileSearch
{
	/// <summary>
	/// The list state lives in the slot arrays, not in the controls. The twenty text boxes are
	/// read-only mirrors that DF_Display_CurrentTable refreshes, and DF_Delete_Entry is the only
	/// method that reads their text back into the arrays.
	/// </summary>
	public class V4_FormDF_FileIndexRuleEdit : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer component container. Nothing in InitializeComponent assigns it, so Dispose
        /// finds it null and only the base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Button buttonBack;
        private Button buttonEdit;
        private PictureBox pictureBox1;
        private GroupBox groupBoxComponent;
        private RadioButton radioButtonTime;
        private RadioButton radioButtonLayer;
        private ComboBox comboBoxTime;
        private ComboBox comboBoxLayer;
        private ComboBox comboBoxKWMultiple;
        private ComboBox comboBoxDate;
        private RadioButton radioButtonKWMultiple;
        private RadioButton radioButtonString;
        private RadioButton radioButtonDate;
        private Button buttonAdd;
        private RadioButton radioButtonFolder;
        private Button buttonDelete;
        private GroupBox groupBoxComponentList;
        private Button buttonDown;
        private Button buttonUp;
        private Button buttonE20;
        private Button buttonE12;
        private Button buttonE13;
        private Button buttonE14;
        private Button buttonE15;
        private Button buttonE16;
        private Button buttonE17;
        private Button buttonE18;
        private Button buttonE19;
        private Button buttonE11;
        private Button buttonE10;
        private Button buttonE2;
        private Button buttonE3;
        private Button buttonE4;
        private Button buttonE5;
        private Button buttonE6;
        private Button buttonE7;
        private Button buttonE8;
        private Button buttonE9;
        private Button buttonE1;
        private TextBox textBoxE20;
        private TextBox textBoxE1;
        private TextBox textBoxE7;
        private TextBox textBoxE6;
        private TextBox textBoxE8;
        private TextBox textBoxE5;
        private TextBox textBoxE13;
        private TextBox textBoxE9;
        private TextBox textBoxE14;
        private TextBox textBoxE4;
        private TextBox textBoxE15;
        private TextBox textBoxE10;
        private TextBox textBoxE16;
        private TextBox textBoxE3;
        private TextBox textBoxE17;
        private TextBox textBoxE2;
        private TextBox textBoxE18;
        private TextBox textBoxE11;
        private TextBox textBoxE19;
        private TextBox textBoxE12;
        private Label labelRule;
        private GroupBox groupBoxRule;
        private FolderBrowserDialog DF_FolderBrowserDialog;
        private RadioButton radioButtonData;
        private GroupBox groupBoxSeparator;
        private RadioButton radioButtonSepaDot;
        private RadioButton radioButtonSepaUnder;
        private RadioButton radioButtonSepaHy;
        private RadioButton radioButtonSepaNo;
        private Label labelMessage;
        private RadioButton radioButtonFileName;
        private Label labelRuleName;
        private PictureBox pictureBox2;
        private RadioButton radioButtonDateModified;
        private RadioButton radioButtonDateCreated;
        private RadioButton radioButtonPCName;
        private RadioButton radioButtonUserName;
        private RadioButton radioButtonFolderAll;
        private RadioButton radioButtonCameraModel;
        private RadioButton radioButtonPictureDate;
        private RadioButton radioButtonCameraMaker;
        private RadioButton radioButtonPictureTime;
        private RadioButton radioButtonMailReceived;
        private RadioButton radioButtonMailSender;
        private ComboBox comboBoxFixText;
        private Label labelRuleFolder;
        private ComboBox comboBoxKWSingle;
        private RadioButton radioButtonKWSingle;
        private Label labelDescription;

        /// <summary>
        /// Slot count for the rule arrays. Index 0 is left empty and slots 1 to 20 hold entries, so
        /// at most 20 components fit; this is why Add shows the limit message once 20 used slots
        /// are counted.
        /// </summary>
        const int iOptionEntryNumMax = 21;
        const int iFolderLayerMaxNum = 8;
        /// <summary>
        /// Row capacity of sFixTextEntries. Strings read from the CSV and strings added later by
        /// DF_FixText_UpdateDB all share these 200 rows.
        /// </summary>
        const int iFixTextNumMax = 200;
        /// <summary>
        /// Two columns: in sFixTextEntries column 0 holds the string and column 1 its use count as
        /// text. sKWMultiple reuses the value as its second dimension.
        /// </summary>
        const int iFixTextComponentNumMax = 2;
        /// <summary>
        /// Number of entry text boxes and number buttons. Slot N of the rule arrays shows in
        /// textBoxE N, so the same value also serves as the index of the last slot.
        /// </summary>
        const int iTextBoxNum = 20;
        /// <summary>
        /// Row count of sKWMultiple, one row for each of the six $KWMn$ keys.
        /// </summary>
        const int iKWMultipleColumnNumMax = 6;
        /// <summary>
        /// Display text for each slot, shown in the text boxes. A slot counts as used only when
        /// this text is non-empty; DF_Clean_CurrentTable, DF_Count_CurrentTable and
        /// DF_Update_IniFile all judge by this array.
        /// </summary>
        private string[] sRuleEntryCurrent = new string[iOptionEntryNumMax];
        /// <summary>
        /// Stored key for each slot, parallel to sRuleEntryCurrent. Every add, move and compaction
        /// changes both arrays at the same index; otherwise a label would be saved with another
        /// entry's key.
        /// </summary>
        private string[] sRuleEntryKeyCurrent = new string[iOptionEntryNumMax];
        /// <summary>
        /// Scratch copies used only by DF_Clean_CurrentTable while it packs the used slots toward
        /// slot 1.
        /// </summary>
        private string[] sRuleEntryTemp = new string[iOptionEntryNumMax];
        private string[] sRuleEntryKeyTemp = new string[iOptionEntryNumMax];
        /// <summary>
        /// Six keyword-set values passed to DF_Convert_RuleComponent. Only
        /// DF_Read_RuleFromInstructionFile fills them; otherwise they stay empty strings.
        /// </summary>
        private string[] sKWSet = new string[] { "", "", "", "", "", "" };
		/// <summary>
		/// Seven keyword entries, also filled only from an instruction file, read from slots 205,
		/// 201 to 204, 210 and 211 in that order.
		/// </summary>
		private string[] sKWEntry = new string[] { "", "", "", "", "", "", "" };
        /// <summary>
        /// Folder-level titles 1 to 8, as bracketed by DF_RuleEntry_Prepare, handed to the
        /// conversion call.
        /// </summary>
        private string[] sFolderNameTitle = new string[] { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Passed to the conversion call. No method in this form writes to it, so it keeps its
        /// eight empty strings.
        /// </summary>
        private string[] sFolderNameActualPath = new string[] { "", "", "", "", "", "", "", "" }; 
        /// <summary>
        /// "NAME" edits the file-name rule and its separator. Any other value edits the second rule
        /// string, hides the separator group and the fixed-text input, and shows the full-path
        /// folder and PC-name choices.
        /// </summary>
        private string sOperation = "NAME";
        private string sRuleType = "Full";
        /// <summary>
        /// Save target. "INSTRUCTION" writes into sInstructionFileName through ReadIni_Instruction;
        /// any other value writes into the top folder's INI through ReadIni_TopFolder.
        /// </summary>
        private string sDBType = "RULE";
        /// <summary>
        /// Last folder picked in DF_Set_NewTopFolder, reused as the dialog's starting path on the
        /// next call.
        /// </summary>
        private string sFolderBrowserSelected = "";
        private string sRuleTargetFolderNameFull = "";
        private string sTopFolderFull = "";
        private string sInstructionFileName = "";
        private string sInstructionName = "";
        private string sIniFileNameFull = "";
        private string sKeyInput = "";
        /// <summary>
        /// Comma-separated key strings exactly as read from storage. DF_Read_RuleEntryRow uses the
        /// file-name one for "NAME" and the index one otherwise.
        /// </summary>
        private string sFileNameRuleRaw = "";
        /// <summary>
        /// Separator code as stored, "0" to "3". DF_RuleEntry_Prepare turns it into
        /// sFileNameSeparator and a checked radio button.
        /// </summary>
        private string sFileNameSeparatorRaw = "";	
        /// <summary>
        /// Set by DF_Update_IniFile to the comma-joined keys it has just saved, so the caller can
        /// read the result after the dialog closes.
        /// </summary>
        public string sNamingRuleRaw = "";	
        private string sNamingSeparator = "";	
        /// <summary>
        /// Text placed between display pieces in "NAME" mode: "", "-", "_" or ".".
        /// </summary>
        private string sFileNameSeparator = "";	
        /// <summary>
        /// Separator code matching sFileNameSeparator, "0" to "3". This is the value written back
        /// on save, and it stays empty if no separator radio button has raised its handler.
        /// </summary>
        private string sFileNameSeparatorText = "";
        private string sIndexRuleRaw = "";	
        private string sFolderNameActual = "";
        private string sFolderNameActualFromTop = "";
        private string sFolderName1 = "";	
        private string sFolderName2 = "";	
        private string sFolderName3 = "";	
        private string sFolderName4 = "";	
        private string sFolderName5 = "";	
        private string sFolderName6 = "";	
        private string sFolderName7 = "";	
        private string sFolderName8 = "";	
        private string sKWM1Title = "";
        private string sKWM2Title = "";
        private string sKWM3Title = "";
        private string sKWM4Title = "";
        private string sKWM5Title = "";
        private string sKWM6Title = "";
        private string sKWS1Title = "";
        private string sKWS2Title = "";
        private string sKWS3Title = "";
        private string sKWS4Title = "";
        private string sKWS5Title = "";
        private string sKWS6Title = "";
        /// <summary>
        /// Name used for the $DATA1$ key and passed to the conversion call. The Org and New copies
        /// are compared on save, and the name is written back only when they differ.
        /// </summary>
        private string sDATA1Name = "";
        private string sDATA1NameOrg = "";
        private string sDATA1NameNew = "";
        /// <summary>
        /// Pending component for Add. The combo handler or DF_Check_ComponentInput sets its display
        /// text and key; an empty text means Add inserts nothing.
        /// </summary>
        private string sComponentSelectedText = "";
        private string sComponentSelectedKey = "";
        private string sRuleOutput = "";
        /// <summary>
        /// Kind chosen with the radio buttons, such as "DATE", "STRING" or "INDEXGROUP".
        /// DF_Check_ComponentInput builds fixed components from it, and Add checks it for "STRING"
        /// to count a fixed string.
        /// </summary>
        private string sRadioButtonMode = "";
        private string sRuleName = "";
        /// <summary>
        /// Shared helper used for key conversion, rule-name lookup and the path change applied
        /// before saving.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();

        /// <summary>
        /// Edit state. It is "START" on open, "NON" after any add, move or delete, and "COMPLETED"
        /// after a save; only "NON" makes Back or closing ask for confirmation.
        /// </summary>
        public string sComplete = "START";
        /// <summary>
        /// Set to "CLOSE" once the Back button has already asked and the user agreed, so
        /// DF_Form_Closing does not ask a second time.
        /// </summary>
        private string sCloseForm = "NON";
        /// <summary>
        /// Stays "START" through construction and becomes "RUNNING" at its end. The separator
        /// handler redraws the preview only when this is "RUNNING", so buttons checked while
        /// loading do not trigger a redraw.
        /// </summary>
        private string sStartCheck = "START";
        /// <summary>
        /// Text boxes and number buttons in slot order, index 0 being entry 1.
        /// DF_TextBoxControl_SetToTable fills both arrays, and DF_TextBox_KeyDown uses the text
        /// boxes to move focus.
        /// </summary>
        private TextBox[] tbControl = new TextBox [iTextBoxNum];
        private Button[] btControl = new Button [iTextBoxNum];
        /// <summary>
        /// Keyword table name read from an instruction file and passed to the conversion call.
        /// </summary>
        private string sKWMultipleTableName = "";
        /// <summary>
        /// Holds the first constructor's ruleType argument. "Display" hides the save button, and
        /// DF_Start_Simple("START-FULL") keeps it hidden.
        /// </summary>
        private string sDisplay = "";
        /// <summary>
        /// Number of used slots. DF_Read_RuleEntryRow sets it to the number of pieces read, and
        /// DF_Count_CurrentTable recounts it before each Add.
        /// </summary>
        private int iRuleEntryNum;
        /// <summary>
        /// Number of rows of sFixTextEntries in use. It is set from the CSV and grows by one for
        /// each new fixed string.
        /// </summary>
        private int iFixTextEntryNum;
        private string[,] sFixTextEntries = new string[iFixTextNumMax, iFixTextComponentNumMax];
        private string sFixText = "";
        /// <summary>
        /// Selected entry number, 1 to 20, set by the number buttons and shifted by Up and Down.
        /// The field starts at 0, which means no entry is selected.
        /// </summary>
        private int iSelected;
        /// <summary>
        /// Six rows of two columns read from an instruction file: column 0 from slots 911 to 916
        /// and column 1 from slots 921 to 926. Each constructor first sets every cell to an empty
        /// string.
        /// </summary>
        private string[,] sKWMultiple = new string[iKWMultipleColumnNumMax, iFixTextComponentNumMax];

		/// <summary>
		/// Opens the editor on a top folder's INI. ruleType is only compared with "Display", and
		/// saving goes to the top folder because sDBType is "RULE".
		/// </summary>
		public V4_FormDF_FileIndexRuleEdit( string ruleType, string operation, string topFolder, string ruleName)
		{
			// InitializeComponent must run first, since every step below sets properties of the
			// controls it creates.
			InitializeComponent();

            labelDescription.Text = "・　ファイル名項目の編集ができます。";

			// sRuleType becomes "Full" whatever ruleType holds; the argument goes to sDisplay
			// instead.
			sRuleType = "Full";
            sOperation = operation;

            sDBType = "RULE";
            sDisplay = ruleType;
            if(sDisplay=="Display")
            {
                buttonEdit.Visible = false;
            }
            // Every cell of the multiple-keyword table starts as an empty string, because this
            // path never reads the table from storage and the conversion call receives it as it
            // is.
            for(int h1=0; h1 < iKWMultipleColumnNumMax; h1++)
            {
                for(int h2=0; h2 < iFixTextComponentNumMax; h2++)
                {
                    sKWMultiple[h1, h2] = "";
                }
            }
            // The top folder decides both which INI is read below and where the fixed-text CSV is
            // found.
            sTopFolderFull = topFolder;
            labelRuleFolder.Text = sTopFolderFull;
            // Builds the slot-to-control tables that DF_TextBox_KeyDown walks.
            DF_TextBoxControl_SetToTable();
            // The fixed-text rows are emptied before reading, so rows beyond the CSV's entries
            // hold empty strings rather than null when they are later compared or measured.
            DF_FixText_ResetEntries();
            DF_FixText_ReadFromDB(sTopFolderFull);

            // The folder and PC-name choices all start hidden, and the branch below shows only
            // those its operation allows.
            radioButtonFolderAll.Visible = false;
            radioButtonFolder.Visible = false;
            radioButtonPCName.Visible = false;
            // "NAME" relabels the groups for file names and offers only the single-level folder
            // choice. Other operations hide the separator group and the fixed text, and offer the
            // full-path folder, single folder and PC name.
            if (sOperation == "NAME")
            {
                labelDescription.Text = "・　ファイル名項目の編集ができます。";
                groupBoxComponent.Text = "ファイル名項目の選択";
                groupBoxComponentList.Text = "ファイル名項目の一覧";
                groupBoxRule.Text = "ファイル名の保存きまり";
                radioButtonFolder.Visible = true;
            }
            else
            {
                groupBoxSeparator.Visible = false;
                radioButtonFolderAll.Visible = true;
                radioButtonFolder.Visible = true;
                radioButtonPCName.Visible = true;
                radioButtonString.Visible = false;
                comboBoxFixText.Visible = false;
            }
            // Reads the saved folder-dialog path. A null or empty result leaves the dialog's
            // default path.
            ReadIni IniFile = new ReadIni();
            string strSourceFolderNext = IniFile.ReadInitFile(110);
            if (strSourceFolderNext != null && strSourceFolderNext.Length > 0)
            {
                DF_FolderBrowserDialog.SelectedPath = strSourceFolderNext;
            }

            // Loads folder names, separator and rule for sTopFolderFull, then fills the list, the
            // preview and the combo items.
            DF_Read_RuleFromIniFile();

			// Starts with the date kind selected; its combo is the only one enabled below.
			radioButtonDate.Checked = true;

			comboBoxDate.Enabled = true;
			comboBoxTime.Enabled = false;
			comboBoxLayer.Enabled = false;
			comboBoxKWMultiple.Enabled = false;
            comboBoxKWSingle.Enabled = false;

            labelMessage.Text = "";

            // An empty top folder switches to the reduced layout, with the editing groups and
            // buttons hidden.
            if(topFolder.Length <= 0)
            {
                DF_Start_Simple("START-SIMPLE");
            }
            // The rule name is set after loading, so the label shows the caller's name.
            sRuleName = ruleName;
            labelRuleName.Text = "「バインダー」　（" + sRuleName + "）";

            // From here on, separator changes redraw the preview.
            sStartCheck = "RUNNING";
		}

        /// <summary>
        /// Same setup as the first constructor, but sDBType is "INSTRUCTION". The rule is still
        /// read from the top folder's INI, while saving writes into instructionFileName.
        /// </summary>
        public V4_FormDF_FileIndexRuleEdit(string ruleType, string operation, string topFolder, string ruleName, string instructionFileName)
        {
            InitializeComponent();

            labelDescription.Text = "・　ファイル名項目の編集ができます。";

            // ruleType is kept in sRuleType here and sDisplay stays empty, so the save button
            // stays visible.
            sRuleType = ruleType;
            sOperation = operation;

            sDBType = "INSTRUCTION";
            sInstructionFileName = instructionFileName;
            for (int h1 = 0; h1 < iKWMultipleColumnNumMax; h1++)
            {
                for (int h2 = 0; h2 < iFixTextComponentNumMax; h2++)
                {
                    sKWMultiple[h1, h2] = "";
                }
            }
            sTopFolderFull = topFolder;
            labelRuleFolder.Text = sTopFolderFull;
            DF_TextBoxControl_SetToTable();
            DF_FixText_ResetEntries();
            // The fixed-text CSV comes from the top folder passed in, because this path never
            // replaces sTopFolderFull.
            DF_FixText_ReadFromDB(sTopFolderFull);

            radioButtonFolderAll.Visible = false;
            radioButtonFolder.Visible = false;
            radioButtonPCName.Visible = false;
            if (sOperation == "NAME")
            {
                labelDescription.Text = "・　ファイル名項目の編集ができます。";
                groupBoxComponent.Text = "ファイル名項目の選択";
                groupBoxComponentList.Text = "ファイル名項目の一覧";
                groupBoxRule.Text = "ファイル名の保存きまり";
                radioButtonFolder.Visible = true;
            }
            else
            {
                groupBoxSeparator.Visible = false;
                radioButtonFolderAll.Visible = true;
                radioButtonFolder.Visible = true;
                radioButtonPCName.Visible = true;
                radioButtonString.Visible = false;
                comboBoxFixText.Visible = false;
            }
            ReadIni IniFile = new ReadIni();
            string strSourceFolderNext = IniFile.ReadInitFile(110);
            if (strSourceFolderNext != null && strSourceFolderNext.Length > 0)
            {
                DF_FolderBrowserDialog.SelectedPath = strSourceFolderNext;
            }

            // Reads from the top folder's INI, not from the instruction file; only the save target
            // differs from the first constructor.
            DF_Read_RuleFromIniFile();

            radioButtonDate.Checked = true;

            comboBoxDate.Enabled = true;
            comboBoxTime.Enabled = false;
            comboBoxLayer.Enabled = false;
            comboBoxKWMultiple.Enabled = false;
            comboBoxKWSingle.Enabled = false;

            labelMessage.Text = "";

            if (topFolder.Length <= 0)
            {
                DF_Start_Simple("START-SIMPLE");
            }
            sRuleName = ruleName;
            labelRuleName.Text = "「バインダー」　（" + sRuleName + "）";

            sStartCheck = "RUNNING";
        }

        /// <summary>
        /// Opens the editor on an instruction file. dummy1 and dummy2 only distinguish this
        /// overload and are never read.
        /// </summary>
        public V4_FormDF_FileIndexRuleEdit(string operation, string instructionFileName, string topFolderFull, string instructionName, string dummy1, string dummy2)
        {
            InitializeComponent();

            labelDescription.Text = "・　ファイル名項目の編集ができます。";

            sOperation = operation;
            sDBType = "INSTRUCTION";
            sInstructionFileName = instructionFileName;
            sTopFolderFull = topFolderFull;
            // Rule name taken from DFDataFile for the given folder.
            // DF_Read_RuleFromInstructionFile overwrites it when the instruction file exists.
            sRuleName = dataFile.DF_Get_RuleName(sTopFolderFull);
            for (int h1 = 0; h1 < iKWMultipleColumnNumMax; h1++)
            {
                for (int h2 = 0; h2 < iFixTextComponentNumMax; h2++)
                {
                    sKWMultiple[h1, h2] = "";
                }
            }
            // The label keeps the folder from the argument, even if the instruction file later
            // supplies a different top folder.
            labelRuleFolder.Text = sTopFolderFull;
            DF_TextBoxControl_SetToTable();

            radioButtonFolderAll.Visible = false;
            radioButtonFolder.Visible = false;
            radioButtonPCName.Visible = false;
            if (sOperation == "NAME")
            {
                labelDescription.Text = "・　ファイル名項目の編集ができます。";
                groupBoxComponent.Text = "ファイル名項目の選択";
                groupBoxComponentList.Text = "ファイル名項目の一覧";
                groupBoxRule.Text = "ファイル名の保存きまり";
                radioButtonFolder.Visible = true;
            }
            else
            {
                groupBoxSeparator.Visible = false;
                radioButtonFolderAll.Visible = true;
                radioButtonFolder.Visible = true;
                radioButtonPCName.Visible = true;
                radioButtonString.Visible = false;
                comboBoxFixText.Visible = false;
            }
            ReadIni IniFile = new ReadIni();
            string strSourceFolderNext = IniFile.ReadInitFile(110);
            if (strSourceFolderNext != null && strSourceFolderNext.Length > 0)
            {
                DF_FolderBrowserDialog.SelectedPath = strSourceFolderNext;
            }

            // When the file exists, this reads folder names, keywords, separator and both rules
            // and fills the list. It also replaces sTopFolderFull with the folder stored in the
            // file.
            DF_Read_RuleFromInstructionFile(instructionFileName);
            // Without a file the same preparation runs on empty folder names and an empty rule, so
            // the list starts blank and the combo boxes still get their items.
            if (!File.Exists(instructionFileName))
            {
                DF_RuleEntry_Prepare();
                DF_Clear_RuleEntry();
                DF_Display_CurrentTable();
                DF_Set_PullDownMenus();
            }

            radioButtonDate.Checked = true;

            comboBoxDate.Enabled = true;
            comboBoxTime.Enabled = false;
            comboBoxLayer.Enabled = false;
            comboBoxKWMultiple.Enabled = false;
            comboBoxKWSingle.Enabled = false;

            labelMessage.Text = "";

            // The fixed-text CSV is read only now, after the instruction file may have changed
            // sTopFolderFull, so it comes from the folder that file names.
            DF_FixText_ResetEntries();
            DF_FixText_ReadFromDB(sTopFolderFull);
            // The label uses the instructionName argument, not the name read from the file.
            labelRuleName.Text = "「手順書」　（" + instructionName + "）";
            
            sStartCheck = "RUNNING";
        }

        /// <summary>
        /// Switches between the reduced layout, which shows only the folder and rule labels, and
        /// the full editor. Any other operation string changes nothing.
        /// </summary>
        public void DF_Start_Simple(string operation)
        {
            if(operation=="START-SIMPLE")
            {
                groupBoxComponent.Visible = false;
                groupBoxComponentList.Visible = false;
                groupBoxSeparator.Visible = false;
                groupBoxRule.Visible = false;
                buttonEdit.Visible = false;
                buttonAdd.Visible = false;
                labelRuleName.Visible = false;
            }
            else if(operation=="START-FULL")
            {
                groupBoxComponent.Visible = true;
                groupBoxComponentList.Visible = true;
                groupBoxSeparator.Visible = true;
                groupBoxRule.Visible = true;
                buttonEdit.Visible = true;
                buttonAdd.Visible = true;
                labelRuleName.Visible = true;
                // In display-only mode the save button stays hidden, even in the full layout.
                if (sDisplay == "Display")
                {
                    buttonEdit.Visible = false;
                }
            }
        }

        /// <summary>
        /// Maps slot order to controls: index h holds textBoxE(h+1) and buttonE(h+1).
        /// </summary>
        public void DF_TextBoxControl_SetToTable()
        {

            tbControl[0] = textBoxE1;
            tbControl[1] = textBoxE2;
            tbControl[2] = textBoxE3;
            tbControl[3] = textBoxE4;
            tbControl[4] = textBoxE5;
            tbControl[5] = textBoxE6;
            tbControl[6] = textBoxE7;
            tbControl[7] = textBoxE8;
            tbControl[8] = textBoxE9;
            tbControl[9] = textBoxE10;
            tbControl[10] = textBoxE11;
            tbControl[11] = textBoxE12;
            tbControl[12] = textBoxE13;
            tbControl[13] = textBoxE14;
            tbControl[14] = textBoxE15;
            tbControl[15] = textBoxE16;
            tbControl[16] = textBoxE17;
            tbControl[17] = textBoxE18;
            tbControl[18] = textBoxE19;
            tbControl[19] = textBoxE20;

            btControl[0] = buttonE1;
            btControl[1] = buttonE2;
            btControl[2] = buttonE3;
            btControl[3] = buttonE4;
            btControl[4] = buttonE5;
            btControl[5] = buttonE6;
            btControl[6] = buttonE7;
            btControl[7] = buttonE8;
            btControl[8] = buttonE9;
            btControl[9] = buttonE10;
            btControl[10] = buttonE11;
            btControl[11] = buttonE12;
            btControl[12] = buttonE13;
            btControl[13] = buttonE14;
            btControl[14] = buttonE15;
            btControl[15] = buttonE16;
            btControl[16] = buttonE17;
            btControl[17] = buttonE18;
            btControl[18] = buttonE19;
            btControl[19] = buttonE20;
        }

		/// <summary>
		/// Shared click handler for Up, Down, Delete, Add, save and Back. Each list action sets
		/// sComplete to "NON", even an Add that inserts nothing, so closing then asks before
		/// discarding.
		/// </summary>
		public void DF_Button_Clicked(Object sender, System.EventArgs e)
		{
			Button btn = (Button)sender;

			// Moves the selected entry one slot up; DF_Move_RuleEntry handles both arrays, the
			// redraw and the highlight.
			if (btn == buttonUp)
			{
                DF_Move_RuleEntry("UP");
                sComplete = "NON";
			}
            else if (btn == buttonDown)
            {
                DF_Move_RuleEntry("DOWN");
                sComplete = "NON";
            }
            else if (btn == buttonDelete)
            {
                // Clears the selected entry's box, packs the remaining slots and redraws.
                DF_Delete_Entry();
                sComplete = "NON";
            }
            else if (btn == buttonAdd)
            {
                // Sets the pending component for kinds chosen without a combo box. For date, time,
                // folder level and keyword kinds it keeps what the combo handler set.
                DF_Check_ComponentInput();
                if (sComponentSelectedText.Length > 0)
                {
                    // Recounts the used slots, because Delete and the moves do not update
                    // iRuleEntryNum.
                    DF_Count_CurrentTable();
                    // With 20 used slots iRuleEntryNum is 20 and the limit message is shown. With
                    // 19 used slots the check passes and the new entry goes to slot 20.
                    if (iRuleEntryNum >= iOptionEntryNumMax - 1)
                    {
                        FormDF_Message fMessage = new FormDF_Message("[JALNERO]", "・　項目の最大数は２０です。", "MESSAGE");
                        fMessage.ShowDialog();
                    }
                    else
                    {
                        // Entries are packed from slot 1, so the first free slot is count + 1;
                        // with three entries the new one lands in slot 4. Display text and key go
                        // to the same index.
                        sRuleEntryCurrent[iRuleEntryNum + 1] = sComponentSelectedText;
                        sRuleEntryKeyCurrent[iRuleEntryNum + 1] = sComponentSelectedKey;
                        // Each time a fixed string is added, its use count in the CSV goes up by
                        // one.
                        if (sRadioButtonMode == "STRING")
                        {
                            DF_FixText_UpdateDB(sTopFolderFull);
                        }
                        // Resets the date, time, level and multiple-keyword combos to their empty
                        // item and clears the pending component, so a second click without a new
                        // choice adds nothing for those kinds.
                        DF_Clean_ComboBoxEntry();
                    }
                    // The list is redrawn even when the limit blocks the add.
                    DF_Display_CurrentTable();
                }
                sComplete = "NON";
            }
            else if (btn == buttonEdit)
            {
                // Writes the keys and the separator. DF_Update_IniFile sets sComplete to
                // "COMPLETED", so Back then closes without asking.
                DF_Update_IniFile();

                labelMessage.Text = "・　編集は更新されました。";
                // After a save, the Back button reads as the finish button.
                buttonBack.Text = "完了";
            }
            else if (btn == buttonBack)
            {
                // Only unsaved list changes trigger the confirmation. A form opened and closed
                // without edits ("START") closes directly.
                if(sComplete=="NON")
                {
                    if (sOperation == "NAME")
                    {
                        FormDF_Message fMessage = new FormDF_Message("ファイル名作成の編集", "・　ファイル名作成の編集が保存されていません。終了しますか？", "");
                        fMessage.ShowDialog();
                        if (fMessage.bReturnValue)
                        {
                            // Records consent so DF_Form_Closing, which Close raises, does not ask
                            // again.
                            sCloseForm = "CLOSE";
                            this.Close();
                        }
                    }
                    else
                    {
                        FormDF_Message fMessage = new FormDF_Message("付加情報の設定", "・　付加情報の設定が保存されていません。終了しますか？", "");
                        fMessage.ShowDialog();
                        if (fMessage.bReturnValue)
                        {
                            sCloseForm = "CLOSE";
                            this.Close();
                        }
                    }
                }
                else
                {
                    this.Close();
                }
            }
		}

        //------------------------------------------
        private void DF_Set_NewTopFolder()
        {
            // Lets the user choose another top folder and reloads the rule from it.
            DF_FolderBrowserDialog.Description = "[ JALNERO ] 「バインダー」のフォルダ選択";
            DF_FolderBrowserDialog.ShowNewFolderButton = false;
            // Reopens at the last chosen folder; before any choice, the path seeded in the
            // constructor stays.
            if (sFolderBrowserSelected.Length > 0)
            {
                DF_FolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
            }


            DialogResult result = DF_FolderBrowserDialog.ShowDialog();
            // On OK the rule name is cleared, the full layout is shown, and the new folder is
            // saved for next time through ReadInitFile with "UPDATE".
            if (result == DialogResult.OK)
            {
                sRuleName = "";
                labelRuleName.Text = "";
                DF_Start_Simple("START-FULL");
                sTopFolderFull = DF_FolderBrowserDialog.SelectedPath;
                sFolderBrowserSelected = sTopFolderFull;
                ReadIni IniFile = new ReadIni();
                string strSourceFolderNext = IniFile.ReadInitFile(110, "UPDATE", sTopFolderFull);
            }
            // These lines also run on Cancel, so the list is reloaded from the current folder's
            // INI and replaces any unsaved changes shown in it.
            labelRuleFolder.Text = sTopFolderFull;
            DF_Read_RuleFromIniFile();
        }
        
        //------------------------------------------
        public void DF_Read_RuleFromIniFile()
        {
            // Reads folder names, data name, both rule strings and the separator code from the top
            // folder's INI, then rebuilds the list from them.
            ReadIni_TopFolder Ini_TopFolder = new ReadIni_TopFolder();

            //INIファイルリード
            sFolderName1 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 1, "READ", "");
            sFolderName2 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 2, "READ", "");
            sFolderName3 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 3, "READ", "");
            sFolderName4 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 4, "READ", "");
            sFolderName5 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 5, "READ", "");
            sFolderName6 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 6, "READ", "");
            sFolderName7 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 7, "READ", "");
            sFolderName8 = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 8, "READ", "");
            // Slot 42 fills the data name and both of its comparison copies, so a plain save does
            // not rewrite it.
            sDATA1Name = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 42, "READ", "");
            sDATA1NameOrg = sDATA1Name;
            sDATA1NameNew = sDATA1Name;

            // Both rule strings and the separator code are read whatever the operation is;
            // DF_Read_RuleEntryRow picks which rule to show.
            sFileNameRuleRaw = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 31, "READ", "");
            sFileNameSeparatorRaw = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 32, "READ", "");
            sIndexRuleRaw = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 41, "READ", "");

            // The order matters. DF_RuleEntry_Prepare brackets the folder names and sets the
            // separator used by conversion; DF_Clear_RuleEntry empties every slot so a shorter
            // rule leaves no old entries; DF_Read_RuleEntryRow then fills the slots.
            DF_RuleEntry_Prepare();
            DF_Clear_RuleEntry();
            DF_Read_RuleEntryRow();
        }

        //------------------------------------------
        public void DF_Clear_RuleEntry()
        {
            // Empties the twenty boxes and all four slot arrays, slot 0 included.
            textBoxE1.Text = "";
            textBoxE2.Text = "";
            textBoxE3.Text = "";
            textBoxE4.Text = "";
            textBoxE5.Text = "";
            textBoxE6.Text = "";
            textBoxE7.Text = "";
            textBoxE8.Text = "";
            textBoxE9.Text = "";
            textBoxE10.Text = "";
            textBoxE11.Text = "";
            textBoxE12.Text = "";
            textBoxE13.Text = "";
            textBoxE14.Text = "";
            textBoxE15.Text = "";
            textBoxE16.Text = "";
            textBoxE17.Text = "";
            textBoxE18.Text = "";
            textBoxE19.Text = "";
            textBoxE20.Text = "";

            for (int h1 = 0; h1 < iOptionEntryNumMax; h1++)
            {
                sRuleEntryCurrent[h1] = "";
                sRuleEntryKeyCurrent[h1] = "";
                sRuleEntryTemp[h1] = "";
                sRuleEntryKeyTemp[h1] = "";
            }
        }

		/// <summary>
		/// Splits the stored rule on commas into slots 1 onward, stores each key with its converted
		/// display text, then redraws the list and rebuilds the combo items.
		/// </summary>
		public void DF_Read_RuleEntryRow()
		{
            string strWorkRule = "";

            if (sOperation == "NAME")
            {
                strWorkRule = sFileNameRuleRaw;
            }
            else
            {
                strWorkRule = sIndexRuleRaw;
            }
            // An empty rule string splits into one empty piece, so slot 1 gets an empty key and
            // its conversion. Pieces land in slots 1 to 20 in their stored order.
            string[] in_outputs = strWorkRule.Split(',');
            iRuleEntryNum = 0; 
            string strTemp = "";


            for (int h1 = 0; h1 < in_outputs.Length; h1++)
            {
                // A bare $DATE$ or $TIME$ is stored as $DATE1$ or $TIME1$, the keys of the first
                // date and time formats in the combo boxes, so the next save writes the numbered
                // form.
                if (in_outputs[h1] == "$DATE$")
                {
                    in_outputs[h1] = "$DATE1$";
                }
                if (in_outputs[h1] == "$TIME$")
                {
                    in_outputs[h1] = "$TIME1$";
                }
                // Display text and key go to the same slot, shifted by one because slot 0 is
                // unused.
                sRuleEntryCurrent[h1 + 1] = DF_Convert_RuleComponent(in_outputs[h1], "DISPLAY", "NAME");
                sRuleEntryKeyCurrent[h1 + 1] = in_outputs[h1];
                // Builds a preview string: pieces joined by the separator in "NAME" mode and by
                // commas otherwise. For example, pieces "A" and "B" with "-" give "A-B".
                if (iRuleEntryNum == 0)
                {
                    strTemp = DF_Convert_RuleComponent(in_outputs[h1], "DISPLAY", "NAME");
                }
                else
                {
                    if(sOperation=="NAME")
                    {
                        strTemp = strTemp + sFileNameSeparator + DF_Convert_RuleComponent(in_outputs[h1], "DISPLAY", "NAME");
                    }
                    else
                    {
                        strTemp = strTemp + "," + DF_Convert_RuleComponent(in_outputs[h1], "DISPLAY", "INDEX");
                    }
                }
                iRuleEntryNum++;
            }
            // DF_Display_CurrentTable then redraws the boxes and rebuilds labelRule from the keys.
            labelRule.Text = strTemp;
            DF_Display_CurrentTable(); 
            // The combo items use the folder names and keyword titles that DF_RuleEntry_Prepare
            // has just set.
            DF_Set_PullDownMenus();
        }

        //------------------------------------------
        public void DF_Display_RuleComponents(string symbolData) 
        {
            // Rebuilds the preview from the keys, not from the display text. The keys of slots 1
            // to 20 go to positions 0 to 19; position 20 of this 21-element array stays null.
            string[] strComponent = new string[iOptionEntryNumMax];
            string strOutput = "";

            for(int h1=0; h1 < iTextBoxNum; h1++)
            {
                strComponent[h1] = "";
            }
            for (int h1 = 0; h1 < iTextBoxNum; h1++)
            {
                if (sRuleEntryKeyCurrent[h1 + 1].Length > 0)
                {
                    strComponent[h1] = sRuleEntryKeyCurrent[h1 + 1];
                }
            }
            // Position 0 is always converted, with symbolData as the conversion mode. Later
            // positions are converted only when non-empty, and always in "DISPLAY" mode.
            for(int h1=0; h1 < strComponent.Length; h1++)
            {
                if (h1 == 0)
                {
                    strOutput = DF_Convert_RuleComponent(strComponent[h1], symbolData, "NAME");
                }
                else
                {
                    if (strComponent[h1] != null && strComponent[h1].Length > 0)
                    {
                        // In "NAME" mode, "SYMBOL" joins with commas and any other value joins
                        // with the chosen separator. In other modes both join with commas and only
                        // the name/index flag passed to conversion differs. For example, keys
                        // $DATE1$ and $FOLDER1$ with "_" in "DATA" mode give the date text, "_",
                        // then the folder text.
                        if (sOperation == "NAME")
                        {
                            if (symbolData == "SYMBOL")
                            {
                                strOutput = strOutput + "," + DF_Convert_RuleComponent(strComponent[h1], "DISPLAY", "NAME");
                            }
                            else
                            {
                                strOutput = strOutput + sFileNameSeparator + DF_Convert_RuleComponent(strComponent[h1], "DISPLAY", "NAME");
                            }
                        }
                        else
                        {
                            if (symbolData == "SYMBOL")
                            {
                                strOutput = strOutput + "," + DF_Convert_RuleComponent(strComponent[h1], "DISPLAY", "INDEX");
                            }
                            else
                            {
                                strOutput = strOutput + "," + DF_Convert_RuleComponent(strComponent[h1], "DISPLAY", "NAME");
                            }
                        }
                    }
                }
            }
            // The result is kept in sRuleOutput as well as shown in labelRule.
            sRuleOutput = strOutput;

            labelRule.Text = strOutput;
        }

        //------------------------------------------
        public void DF_Delete_Entry()
        {
            // Only the box of the selected entry is emptied; the slot array is then refreshed from
            // the boxes.
            if (iSelected == 1)
            {
                textBoxE1.Text = "";
            }
            if (iSelected == 2)
            {
                textBoxE2.Text = "";
            }
            if (iSelected == 3)
            {
                textBoxE3.Text = "";
            }
            if (iSelected == 4)
            {
                textBoxE4.Text = "";
            }
            if (iSelected == 5)
            {
                textBoxE5.Text = "";
            }
            if (iSelected == 6)
            {
                textBoxE6.Text = "";
            }
            if (iSelected == 7)
            {
                textBoxE7.Text = "";
            }
            if (iSelected == 8)
            {
                textBoxE8.Text = "";
            }
            if (iSelected == 9)
            {
                textBoxE9.Text = "";
            }
            if (iSelected == 10)
            {
                textBoxE10.Text = "";
            }
            if (iSelected == 11)
            {
                textBoxE11.Text = "";
            }
            if (iSelected == 12)
            {
                textBoxE12.Text = "";
            }
            if (iSelected == 13)
            {
                textBoxE13.Text = "";
            }
            if (iSelected == 14)
            {
                textBoxE14.Text = "";
            }
            if (iSelected == 15)
            {
                textBoxE15.Text = "";
            }
            if (iSelected == 16)
            {
                textBoxE16.Text = "";
            }
            if (iSelected == 17)
            {
                textBoxE17.Text = "";
            }
            if (iSelected == 18)
            {
                textBoxE18.Text = "";
            }
            if (iSelected == 19)
            {
                textBoxE19.Text = "";
            }
            if (iSelected == iTextBoxNum)
            {
                textBoxE20.Text = "";
            }

            // The order is: copy the box texts into sRuleEntryCurrent, pack the non-empty slots
            // toward slot 1 with their keys, redraw. For example, A,B,C,D with entry 2 selected
            // become A,C,D in slots 1 to 3, and box 4 is cleared. With no selection (0) nothing is
            // emptied and only the packing runs.
            DF_Update_CurrentTable();
            DF_Clean_CurrentTable();
            DF_Display_CurrentTable();
        }

        //------------------------------------------
        public void DF_Update_CurrentTable()
        {
            // Copies only display text and leaves the keys untouched, which is why
            // DF_Clean_CurrentTable decides emptiness by text length.
            sRuleEntryCurrent[1] = textBoxE1.Text;	//表示用	
            sRuleEntryCurrent[2] = textBoxE2.Text;
            sRuleEntryCurrent[3] = textBoxE3.Text;
            sRuleEntryCurrent[4] = textBoxE4.Text;
            sRuleEntryCurrent[5] = textBoxE5.Text;
            sRuleEntryCurrent[6] = textBoxE6.Text;
            sRuleEntryCurrent[7] = textBoxE7.Text;
            sRuleEntryCurrent[8] = textBoxE8.Text;
            sRuleEntryCurrent[9] = textBoxE9.Text;
            sRuleEntryCurrent[10] = textBoxE10.Text;
            sRuleEntryCurrent[11] = textBoxE11.Text;
            sRuleEntryCurrent[12] = textBoxE12.Text;
            sRuleEntryCurrent[13] = textBoxE13.Text;
            sRuleEntryCurrent[14] = textBoxE14.Text;
            sRuleEntryCurrent[15] = textBoxE15.Text;
            sRuleEntryCurrent[16] = textBoxE16.Text;
            sRuleEntryCurrent[17] = textBoxE17.Text;
            sRuleEntryCurrent[18] = textBoxE18.Text;
            sRuleEntryCurrent[19] = textBoxE19.Text;
            sRuleEntryCurrent[iTextBoxNum] = textBoxE20.Text;
        }

        //------------------------------------------
        public void DF_Clean_CurrentTable()
        {
            // Packs the used slots to the front, keeping their order and keeping each key with its
            // text.
            int h1;

            for (h1 = 0; h1 < iOptionEntryNumMax; h1++)
            {
                sRuleEntryTemp[h1] = "";
                sRuleEntryKeyTemp[h1] = "";
            }
            // i is the next packed position and ends one past the last entry. For example, used
            // slots 1, 3 and 4 move to 1, 2 and 3, and i ends at 4.
            int i = 1;
            for (int h3 = 1; h3 < iOptionEntryNumMax; h3++)
            {
                // Slot 0 is skipped, and emptiness is judged by display text alone, so a key whose
                // text was cleared is dropped along with it.
                if (sRuleEntryCurrent[h3].Length > 0)
                {
                    sRuleEntryTemp[i] = sRuleEntryCurrent[h3];
                    sRuleEntryKeyTemp[i++] = sRuleEntryKeyCurrent[h3];
                }
            }
            // Every slot is cleared before the copy back, so slots past the packed entries end as
            // empty strings, which DF_Display_CurrentTable then writes into their boxes.
            for (int h3 = 0; h3 < iOptionEntryNumMax; h3++)
            {
                sRuleEntryCurrent[h3] = "";
                sRuleEntryKeyCurrent[h3] = "";
            }
            for (int h3 = 1; h3 < i; h3++)
            {
                sRuleEntryCurrent[h3] = sRuleEntryTemp[h3];
                sRuleEntryKeyCurrent[h3] = sRuleEntryKeyTemp[h3];
            }

        }

		/// <summary>
		/// Turns one key into text by delegating to DFDataFile with this form's keyword sets, data
		/// name, folder titles and multiple-keyword table; the remaining arguments are passed
		/// empty. operation is "DISPLAY" or the caller's mode, and nameIndex is "NAME" or "INDEX".
		/// </summary>
		public string DF_Convert_RuleComponent(string sComponentIn,string operation, string nameIndex)
		{
			string sAnswer = "";
            string sDummy = "";

            sAnswer = dataFile.DF_NamingKeywordRule_ConvertComponent(sComponentIn, operation,nameIndex, "", sDATA1Name,
                                       sKWSet, sKWEntry, "", sFolderNameTitle, sFolderNameActualPath,
                                       sDummy, "", "", "", "",
                                       "", "", "",
                                       "", sKWMultipleTableName, sKWMultiple);

            return sAnswer;
		}

        //------------------------------------------
        private void DF_EntryButton_Clicked(Object sender, System.EventArgs e)
        {
            // A click on a number button selects that entry for Up, Down and Delete and paints it
            // pink.
            Button btn = (Button)sender;

            // All highlights are cleared first, so only the clicked entry stays pink.
            DF_Reset_ButtonColor();

            if (btn == buttonE1)
            {
                iSelected = 1;
                buttonE1.BackColor = Color.LightPink;
                textBoxE1.BackColor = Color.LightPink;
            }
            if (btn == buttonE2)
            {
                iSelected = 2;
                buttonE2.BackColor = Color.LightPink;
                textBoxE2.BackColor = Color.LightPink;
            }
            if (btn == buttonE3)
            {
                iSelected = 3;
                buttonE3.BackColor = Color.LightPink;
                textBoxE3.BackColor = Color.LightPink;
            }
            if (btn == buttonE4)
            {
                iSelected = 4;
                buttonE4.BackColor = Color.LightPink;
                textBoxE4.BackColor = Color.LightPink;
            }
            if (btn == buttonE5)
            {
                iSelected = 5;
                buttonE5.BackColor = Color.LightPink;
                textBoxE5.BackColor = Color.LightPink;
            }
            if (btn == buttonE6)
            {
                iSelected = 6;
                buttonE6.BackColor = Color.LightPink;
                textBoxE6.BackColor = Color.LightPink;
            }
            if (btn == buttonE7)
            {
                iSelected = 7;
                buttonE7.BackColor = Color.LightPink;
                textBoxE7.BackColor = Color.LightPink;
            }
            if (btn == buttonE8)
            {
                iSelected = 8;
                buttonE8.BackColor = Color.LightPink;
                textBoxE8.BackColor = Color.LightPink;
            }
            if (btn == buttonE9)
            {
                iSelected = 9;
                buttonE9.BackColor = Color.LightPink;
                textBoxE9.BackColor = Color.LightPink;
            }
            if (btn == buttonE10)
            {
                iSelected = 10;
                buttonE10.BackColor = Color.LightPink;
                textBoxE10.BackColor = Color.LightPink;
            }
            if (btn == buttonE11)
            {
                iSelected = 11;
                buttonE11.BackColor = Color.LightPink;
                textBoxE11.BackColor = Color.LightPink;
            }
            if (btn == buttonE12)
            {
                iSelected = 12;
                buttonE12.BackColor = Color.LightPink;
                textBoxE12.BackColor = Color.LightPink;
            }
            if (btn == buttonE13)
            {
                iSelected = 13;
                buttonE13.BackColor = Color.LightPink;
                textBoxE13.BackColor = Color.LightPink;
            }
            if (btn == buttonE14)
            {
                iSelected = 14;
                buttonE14.BackColor = Color.LightPink;
                textBoxE14.BackColor = Color.LightPink;
            }
            if (btn == buttonE15)
            {
                iSelected = 15;
                buttonE15.BackColor = Color.LightPink;
                textBoxE15.BackColor = Color.LightPink;
            }
            if (btn == buttonE16)
            {
                iSelected = 16;
                buttonE16.BackColor = Color.LightPink;
                textBoxE16.BackColor = Color.LightPink;
            }
            if (btn == buttonE17)
            {
                iSelected = 17;
                buttonE17.BackColor = Color.LightPink;
                textBoxE17.BackColor = Color.LightPink;
            }
            if (btn == buttonE18)
            {
                iSelected = 18;
                buttonE18.BackColor = Color.LightPink;
                textBoxE18.BackColor = Color.LightPink;
            }
            if (btn == buttonE19)
            {
                iSelected = 19;
                buttonE19.BackColor = Color.LightPink;
                textBoxE19.BackColor = Color.LightPink;
            }
            if (btn == buttonE20)
            {
                iSelected = iTextBoxNum;
                buttonE20.BackColor = Color.LightPink;
                textBoxE20.BackColor = Color.LightPink;
            }
        }

        //------------------------------------------
        public void DF_Move_RuleEntry(string operation) 
        {
            // Swaps the selected slot with its neighbour in both arrays and moves the selection
            // along with it.
            string tempText = "";
            string tempKey = "";
            string tempText_1 = "";
            string tempKey_1 = "";

            if (operation == "UP")
            {
                // Up needs a selection below the first slot. For example, iSelected 3 swaps slots
                // 2 and 3 and becomes 2; at 1 or 0 nothing moves.
                if (iSelected > 1)
                {
                    tempText = sRuleEntryCurrent[iSelected];
                    tempKey = sRuleEntryKeyCurrent[iSelected];
                    tempText_1 = sRuleEntryCurrent[iSelected - 1];
                    tempKey_1 = sRuleEntryKeyCurrent[iSelected - 1];
                    sRuleEntryCurrent[iSelected - 1] = tempText;
                    sRuleEntryKeyCurrent[iSelected - 1] = tempKey;
                    sRuleEntryCurrent[iSelected] = tempText_1;
                    sRuleEntryKeyCurrent[iSelected] = tempKey_1;
                    iSelected = iSelected - 1;
                }
            }
            else
            {
                // Down needs a selection from 1 to 19 and a used slot below it, so the last entry
                // never moves into an empty slot. For example, entry 2 of 3 swaps with entry 3 and
                // the selection becomes 3.
                if (iSelected > 0 && iSelected < iTextBoxNum && sRuleEntryCurrent[iSelected + 1].Length > 0)
                {
                    tempText = sRuleEntryCurrent[iSelected];
                    tempKey = sRuleEntryKeyCurrent[iSelected];
                    tempText_1 = sRuleEntryCurrent[iSelected + 1];
                    tempKey_1 = sRuleEntryKeyCurrent[iSelected + 1];
                    sRuleEntryCurrent[iSelected + 1] = tempText;
                    sRuleEntryKeyCurrent[iSelected + 1] = tempKey;
                    sRuleEntryCurrent[iSelected] = tempText_1;
                    sRuleEntryKeyCurrent[iSelected] = tempKey_1;
                    DF_Display_CurrentTable();
                    iSelected = iSelected + 1;
                }
            }
            // The redraw and the re-highlight run even when nothing moved.
            DF_Display_CurrentTable();
            DF_Highlight_CurrentEntry(iSelected);
        }

        //------------------------------------------
        public void DF_Display_CurrentTable()
        {
            // Copies slots 1 to 20 into their boxes. A null slot leaves the box text unchanged,
            // while an empty slot clears the box.
            if (sRuleEntryCurrent[1] != null)
            {
                textBoxE1.Text = sRuleEntryCurrent[1];
            }
            if (sRuleEntryCurrent[2] != null)
            {
                textBoxE2.Text = sRuleEntryCurrent[2];
            }
            if (sRuleEntryCurrent[3] != null)
            {
                textBoxE3.Text = sRuleEntryCurrent[3];
            }
            if (sRuleEntryCurrent[4] != null)
            {
                textBoxE4.Text = sRuleEntryCurrent[4];
            }
            if (sRuleEntryCurrent[5] != null)
            {
                textBoxE5.Text = sRuleEntryCurrent[5];
            }
            if (sRuleEntryCurrent[6] != null)
            {
                textBoxE6.Text = sRuleEntryCurrent[6];
            }
            if (sRuleEntryCurrent[7] != null)
            {
                textBoxE7.Text = sRuleEntryCurrent[7];
            }
            if (sRuleEntryCurrent[8] != null)
            {
                textBoxE8.Text = sRuleEntryCurrent[8];
            }
            if (sRuleEntryCurrent[9] != null)
            {
                textBoxE9.Text = sRuleEntryCurrent[9];
            }
            if (sRuleEntryCurrent[10] != null)
            {
                textBoxE10.Text = sRuleEntryCurrent[10];
            }
            if (sRuleEntryCurrent[11] != null)
            {
                textBoxE11.Text = sRuleEntryCurrent[11];
            }
            if (sRuleEntryCurrent[12] != null)
            {
                textBoxE12.Text = sRuleEntryCurrent[12];
            }
            if (sRuleEntryCurrent[13] != null)
            {
                textBoxE13.Text = sRuleEntryCurrent[13];
            }
            if (sRuleEntryCurrent[14] != null)
            {
                textBoxE14.Text = sRuleEntryCurrent[14];
            }
            if (sRuleEntryCurrent[15] != null)
            {
                textBoxE15.Text = sRuleEntryCurrent[15];
            }
            if (sRuleEntryCurrent[16] != null)
            {
                textBoxE16.Text = sRuleEntryCurrent[16];
            }
            if (sRuleEntryCurrent[17] != null)
            {
                textBoxE17.Text = sRuleEntryCurrent[17];
            }
            if (sRuleEntryCurrent[18] != null)
            {
                textBoxE18.Text = sRuleEntryCurrent[18];
            }
            if (sRuleEntryCurrent[19] != null)
            {
                textBoxE19.Text = sRuleEntryCurrent[19];
            }
            if (sRuleEntryCurrent[iTextBoxNum] != null)
            {
                textBoxE20.Text = sRuleEntryCurrent[iTextBoxNum];
            }
            // The preview is always rebuilt in "DATA" mode, so in "NAME" mode it shows the chosen
            // separator.
            DF_Display_RuleComponents("DATA");
        }
        //------------------------------------------
        public void DF_Reset_ButtonColor()
        {
            // Paints all twenty number buttons and boxes white, the unselected look.
            buttonE1.BackColor = Color.White;
            buttonE2.BackColor = Color.White;
            buttonE3.BackColor = Color.White;
            buttonE4.BackColor = Color.White;
            buttonE5.BackColor = Color.White;
            buttonE6.BackColor = Color.White;
            buttonE7.BackColor = Color.White;
            buttonE8.BackColor = Color.White;
            buttonE9.BackColor = Color.White;
            buttonE10.BackColor = Color.White;
            buttonE11.BackColor = Color.White;
            buttonE12.BackColor = Color.White;
            buttonE13.BackColor = Color.White;
            buttonE14.BackColor = Color.White;
            buttonE15.BackColor = Color.White;
            buttonE16.BackColor = Color.White;
            buttonE17.BackColor = Color.White;
            buttonE18.BackColor = Color.White;
            buttonE19.BackColor = Color.White;
            buttonE20.BackColor = Color.White;

            textBoxE1.BackColor = Color.White;
            textBoxE2.BackColor = Color.White;
            textBoxE3.BackColor = Color.White;
            textBoxE4.BackColor = Color.White;
            textBoxE5.BackColor = Color.White;
            textBoxE6.BackColor = Color.White;
            textBoxE7.BackColor = Color.White;
            textBoxE8.BackColor = Color.White;
            textBoxE9.BackColor = Color.White;
            textBoxE10.BackColor = Color.White;
            textBoxE11.BackColor = Color.White;
            textBoxE12.BackColor = Color.White;
            textBoxE13.BackColor = Color.White;
            textBoxE14.BackColor = Color.White;
            textBoxE15.BackColor = Color.White;
            textBoxE16.BackColor = Color.White;
            textBoxE17.BackColor = Color.White;
            textBoxE18.BackColor = Color.White;
            textBoxE19.BackColor = Color.White;
            textBoxE20.BackColor = Color.White;
        }

        //------------------------------------------
        public void DF_Highlight_CurrentEntry(int E)
        {
            // After the reset only entry E turns pink; 0 or any value outside 1 to 20 leaves
            // nothing highlighted.
            DF_Reset_ButtonColor();
            int iH = E;
            switch (iH)
            {
                case 1:
                    buttonE1.BackColor = Color.LightPink;
                    textBoxE1.BackColor = Color.LightPink;
                    break;
                case 2:
                    buttonE2.BackColor = Color.LightPink;
                    textBoxE2.BackColor = Color.LightPink;
                    break;
                case 3:
                    buttonE3.BackColor = Color.LightPink;
                    textBoxE3.BackColor = Color.LightPink;
                    break;
                case 4:
                    buttonE4.BackColor = Color.LightPink;
                    textBoxE4.BackColor = Color.LightPink;
                    break;
                case 5:
                    buttonE5.BackColor = Color.LightPink;
                    textBoxE5.BackColor = Color.LightPink;
                    break;
                case 6:
                    buttonE6.BackColor = Color.LightPink;
                    textBoxE6.BackColor = Color.LightPink;
                    break;
                case 7:
                    buttonE7.BackColor = Color.LightPink;
                    textBoxE7.BackColor = Color.LightPink;
                    break;
                case 8:
                    buttonE8.BackColor = Color.LightPink;
                    textBoxE8.BackColor = Color.LightPink;
                    break;
                case 9:
                    buttonE9.BackColor = Color.LightPink;
                    textBoxE9.BackColor = Color.LightPink;
                    break;
                case 10:
                    buttonE10.BackColor = Color.LightPink;
                    textBoxE10.BackColor = Color.LightPink;
                    break;
                case 11:
                    buttonE11.BackColor = Color.LightPink;
                    textBoxE11.BackColor = Color.LightPink;
                    break;
                case 12:
                    buttonE12.BackColor = Color.LightPink;
                    textBoxE12.BackColor = Color.LightPink;
                    break;
                case 13:
                    buttonE13.BackColor = Color.LightPink;
                    textBoxE13.BackColor = Color.LightPink;
                    break;
                case 14:
                    buttonE14.BackColor = Color.LightPink;
                    textBoxE14.BackColor = Color.LightPink;
                    break;
                case 15:
                    buttonE15.BackColor = Color.LightPink;
                    textBoxE15.BackColor = Color.LightPink;
                    break;
                case 16:
                    buttonE16.BackColor = Color.LightPink;
                    textBoxE16.BackColor = Color.LightPink;
                    break;
                case 17:
                    buttonE17.BackColor = Color.LightPink;
                    textBoxE17.BackColor = Color.LightPink;
                    break;
                case 18:
                    buttonE18.BackColor = Color.LightPink;
                    textBoxE18.BackColor = Color.LightPink;
                    break;
                case 19:
                    buttonE19.BackColor = Color.LightPink;
                    textBoxE19.BackColor = Color.LightPink;
                    break;
                case 20:
                    buttonE20.BackColor = Color.LightPink;
                    textBoxE20.BackColor = Color.LightPink;
                    break;                
            }
        }

        //------------------------------------------
        public void DF_Set_PullDownMenus()			
        {
            // Item order is paired by index with DF_ComboBox_SelectedIndexChanged, and item 0 is
            // an empty entry that clears the choice. Inserting or reordering items here needs the
            // same change in that handler.
            comboBoxDate.Items.Clear();
            comboBoxTime.Items.Clear();
            comboBoxLayer.Items.Clear();
            comboBoxKWMultiple.Items.Clear();
            
            comboBoxDate.Items.Add("");
			comboBoxDate.Items.Add("YYYYMMDD");
			comboBoxDate.Items.Add("YYYY-MM-DD");
			comboBoxDate.Items.Add("YYMMDD");
			comboBoxDate.Items.Add("YY-MM-DD");
			comboBoxDate.Items.Add("MMDDYYYY");
			comboBoxDate.Items.Add("MM-DD-YYYY");
			comboBoxDate.Items.Add("MMDDYY");
			comboBoxDate.Items.Add("MM-DD-YY");
            comboBoxDate.BackColor = Color.White;

			comboBoxTime.Items.Add("");
			comboBoxTime.Items.Add("HHMMSS");
			comboBoxTime.Items.Add("HH-MM-SS");
			comboBoxTime.Items.Add("HHMM");
			comboBoxTime.Items.Add("HH-MM");
            comboBoxDate.BackColor = Color.White;

			comboBoxLayer.Items.Add("");
            // Level items show the folder names as bracketed by DF_RuleEntry_Prepare; an empty
            // name leaves only the level label.
            comboBoxLayer.Items.Add("（階層1）- " + sFolderName1);
            comboBoxLayer.Items.Add("（階層2）- " + sFolderName2);
            comboBoxLayer.Items.Add("（階層3）- " + sFolderName3);
            comboBoxLayer.Items.Add("（階層4）- " + sFolderName4);
            comboBoxLayer.Items.Add("（階層5）- " + sFolderName5);
            comboBoxLayer.Items.Add("（階層6）- " + sFolderName6);
            comboBoxLayer.Items.Add("（階層7）- " + sFolderName7);
            comboBoxLayer.Items.Add("（階層8）- " + sFolderName8);
            comboBoxDate.BackColor = Color.White;

			comboBoxKWMultiple.Items.Add("");
            // Item 1 stands for the table name itself, and items 2 to 7 for the six titles set in
            // DF_RuleEntry_Prepare.
            comboBoxKWMultiple.Items.Add("キーワードテーブル名");
            comboBoxKWMultiple.Items.Add(sKWM1Title);
            comboBoxKWMultiple.Items.Add(sKWM2Title);
            comboBoxKWMultiple.Items.Add(sKWM3Title);
            comboBoxKWMultiple.Items.Add(sKWM4Title);
            comboBoxKWMultiple.Items.Add(sKWM5Title);
            comboBoxKWMultiple.Items.Add(sKWM6Title);
            comboBoxDate.BackColor = Color.White;

            comboBoxKWSingle.Items.Add("");
            // Same layout as the multiple-keyword list: item 1 is the set name, and items 2 to 7
            // are the six single-keyword titles.
            comboBoxKWSingle.Items.Add("キーワードセット名");
            comboBoxKWSingle.Items.Add(sKWS1Title);
            comboBoxKWSingle.Items.Add(sKWS2Title);
            comboBoxKWSingle.Items.Add(sKWS3Title);
            comboBoxKWSingle.Items.Add(sKWS4Title);
            comboBoxKWSingle.Items.Add(sKWS5Title);
            comboBoxKWSingle.Items.Add(sKWS6Title);
            comboBoxDate.BackColor = Color.White;
        }

        //------------------------------------------
        private void DF_Radiobutton_CheckedChanged(Object sender, System.EventArgs e)
		{
			// Shared handler for the component-kind buttons. It runs on every CheckedChanged
			// without looking at rdo.Checked; each branch enables the matching combo, disables the
			// others and records a mode.
			RadioButton rdo = (RadioButton)sender;
			// The mode is reset first, so a sender not listed below leaves it empty.
			sRadioButtonMode = "";

            labelMessage.Text = "";

			if (rdo == radioButtonDate)
			{
                comboBoxDate.Enabled = true;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                // The fixed-text box is disabled and shown white in every branch except "STRING".
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
				sRadioButtonMode = "DATE";
			}
			else if (rdo == radioButtonTime)
			{
				comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = true;
				comboBoxLayer.Enabled = false;
				comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
				sRadioButtonMode = "TIME";
			}
			else if (rdo == radioButtonLayer)
			{
				comboBoxDate.Enabled = false;
				comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = true;
				comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
				sRadioButtonMode = "LAYER";
			}
            else if (rdo == radioButtonFolderAll)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "FOLDERALL";
            }
            else if (rdo == radioButtonFolder)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "FOLDERLAST";
            }
			else if (rdo == radioButtonKWMultiple)
			{
				comboBoxDate.Enabled = false;
				comboBoxTime.Enabled = false;
				comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = true;
                comboBoxKWSingle.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
				// Both keyword kinds record "INDEXGROUP". DF_Check_ComponentInput has no branch
				// for it, so Add uses whatever the keyword combo selected.
				sRadioButtonMode = "INDEXGROUP";
			}
			else if (rdo == radioButtonString)
			{
				comboBoxDate.Enabled = false;
				comboBoxTime.Enabled = false;
				comboBoxLayer.Enabled = false;
				comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = true;
                // Yellow marks the fixed-text box as the active input.
                comboBoxFixText.BackColor = Color.LightYellow;
				sRadioButtonMode = "STRING";
			}
			else if (rdo == radioButtonData)
			{
				comboBoxDate.Enabled = false;
				comboBoxTime.Enabled = false;
				comboBoxLayer.Enabled = false;
				comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
				sRadioButtonMode = "DATA";
			}
            else if (rdo == radioButtonFileName)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "FILENAME";
            }
            else if (rdo == radioButtonUserName)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "USERNAME";
            }
            else if (rdo == radioButtonPCName)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "PCNAME";
            }
            else if (rdo == radioButtonDateCreated)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "DATECREATED";
            }
            else if (rdo == radioButtonDateModified)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "DATEMODIFIED";
            }
            else if (rdo == radioButtonPictureDate)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "PICTUREDATE";
            }
            else if (rdo == radioButtonPictureTime)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "PICTURETIME";
            }
            else if (rdo == radioButtonCameraMaker)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "CAMERAMAKER";
            }
            else if (rdo == radioButtonCameraModel)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "CAMERAMODEL";
            }
            else if (rdo == radioButtonMailReceived)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "MAILRECEIVED";
            }
            else if (rdo == radioButtonMailSender)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
                sRadioButtonMode = "MAILSENDER";
            }
            else if (rdo == radioButtonKWSingle)
            {
                comboBoxDate.Enabled = false;
                comboBoxTime.Enabled = false;
                comboBoxLayer.Enabled = false;
                comboBoxKWMultiple.Enabled = false;
                comboBoxKWSingle.Enabled = true;
                comboBoxFixText.Enabled = false;
                comboBoxFixText.BackColor = Color.White;
               sRadioButtonMode = "INDEXGROUP";
            }
			else
			{
                sRadioButtonMode = "";
			}
		}

        //------------------------------------------
        private void DF_ComboBox_SelectedIndexChanged(Object sender, System.EventArgs e)
		{
			// Turns a combo's selected index into the pending component's text and key. The
			// pending values are cleared first, so index -1 or 0 leaves nothing to add.
			ComboBox CBox = (ComboBox)sender;
			int in_cb = CBox.SelectedIndex;
			string strTemp = "";

            sComponentSelectedText = "";
            sComponentSelectedKey = "";

			// Date indexes 1 to 8 map to $DATE1$ to $DATE8$, in the same order as the items added
			// in DF_Set_PullDownMenus. For example, index 2, "YYYY-MM-DD", gives $DATE2$.
			if(CBox == comboBoxDate)
			{
                switch (in_cb)
                {
                    case 0:
                        sComponentSelectedText = "";
                        sComponentSelectedKey = "";
                        break;
                    case 1:
                        sComponentSelectedText = "[ファイル整理の日付] YYYYMMDD";
                        sComponentSelectedKey = "$DATE1$";
                        break;
                    case 2:
                        sComponentSelectedText = "[ファイル整理の日付] YYYY-MM-DD";
                        sComponentSelectedKey = "$DATE2$";
                        break;
                    case 3:
                        sComponentSelectedText = "[ファイル整理の日付] YYMMDD";
                        sComponentSelectedKey = "$DATE3$";
                        break;
                    case 4:
                        sComponentSelectedText = "[ファイル整理の日付] YY-MM-DD";
                        sComponentSelectedKey = "$DATE4$";
                        break;
                    case 5:
                        sComponentSelectedText = "[ファイル整理の日付] MMDDYYYY";
                        sComponentSelectedKey = "$DATE5$";
                        break;
                    case 6:
                        sComponentSelectedText = "[ファイル整理の日付] MM-DD-YYYY";
                        sComponentSelectedKey = "$DATE6$";
                        break;
                    case 7:
                        sComponentSelectedText = "[ファイル整理の日付] MMDDYY";
                        sComponentSelectedKey = "$DATE7$";
                        break;
                    case 8:
                        sComponentSelectedText = "[ファイル整理の日付] MM-DD-YY";
                        sComponentSelectedKey = "$DATE8$";
                        break;
                }
			}
			else if(CBox == comboBoxTime)
			{
                // Time indexes 1 to 4 map to $TIME1$ to $TIME4$ in item order.
                switch (in_cb)
                {
                    case 0:
                        sComponentSelectedText = "";
                        sComponentSelectedKey = "";
                        break;
                    case 1:
                        sComponentSelectedText = "[ファイル整理の時刻] HHMMSS";
                        sComponentSelectedKey = "$TIME1$";
                        break;
                    case 2:
                        sComponentSelectedText = "[ファイル整理の時刻] HH-MM-SS";
                        sComponentSelectedKey = "$TIME2$";
                        break;
                    case 3:
                        sComponentSelectedText = "[ファイル整理の時刻] HHMM";
                        sComponentSelectedKey = "$TIME3$";
                        break;
                    case 4:
                        sComponentSelectedText = "[ファイル整理の時刻] HH-MM";
                        sComponentSelectedKey = "$TIME4$";
                        break;
                }
            }
			else if(CBox == comboBoxLayer)
			{
                switch (in_cb)
                {
                    case 0:
                        sComponentSelectedText = "";
                        sComponentSelectedKey = "";
                        break;
                    case 1:
                        // Level N uses its bracketed folder name when one was read, otherwise the
                        // placeholder "[階層N]". The key is $FOLDERN$ either way.
                        if (sFolderName1.Length > 0)
                        {
                            strTemp = sFolderName1;
                        }
                        else
                        {
                            strTemp = "[階層1]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER1$";
                        break;
                    case 2:
                        if (sFolderName2.Length > 0)
                        {
                            strTemp = sFolderName2;
                        }
                        else
                        {
                            strTemp = "[階層2]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER2$";
                        break;
                    case 3:
                        if (sFolderName3.Length > 0)
                        {
                            strTemp = sFolderName3;
                        }
                        else
                        {
                            strTemp = "[階層3]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER3$";
                        break;
                    case 4:
                        if (sFolderName4.Length > 0)
                        {
                            strTemp = sFolderName4;
                        }
                        else
                        {
                            strTemp = "[階層4]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER4$";
                        break;
                    case 5:
                        if (sFolderName5.Length > 0)
                        {
                            strTemp = sFolderName5;
                        }
                        else
                        {
                            strTemp = "[階層5]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER5$";
                        break;
                    case 6:
                        if (sFolderName6.Length > 0)
                        {
                            strTemp = sFolderName6;
                        }
                        else
                        {
                            strTemp = "[階層6]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER6$";
                        break;
                    case 7:
                        if (sFolderName7.Length > 0)
                        {
                            strTemp = sFolderName7;
                        }
                        else
                        {
                            strTemp = "[階層7]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER7$";
                        break;
                    case 8:
                        if (sFolderName8.Length > 0)
                        {
                            strTemp = sFolderName8;
                        }
                        else
                        {
                            strTemp = "[階層8]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$FOLDER8$";
                        break;
                }
            }
			else if(CBox == comboBoxKWMultiple)
			{
                switch (in_cb)
                {
                    case 0:
                        sComponentSelectedText = "";
                        sComponentSelectedKey = "";
                        break;
                    // Index 1 selects the table-name key. Indexes 2 to 7 map to $KWM1$ to $KWM6$,
                    // shifted by one because of that item.
                    case 1:
                        strTemp = "[キーワードテーブル名]";
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWMTABLENAME$";
                        break;
                    case 2:
                        if (sKWM1Title.Length > 0)
                        {
                            strTemp = sKWM1Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連１]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM1$";
                        break;
                    case 3:
                        if (sKWM2Title.Length > 0)
                        {
                            strTemp = sKWM2Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連２]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM2$";
                        break;
                    case 4:
                        if (sKWM3Title.Length > 0)
                        {
                            strTemp = sKWM3Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連３]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM3$";
                        break;
                    case 5:
                        if (sKWM4Title.Length > 0)
                        {
                            strTemp = sKWM4Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連４]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM4$";
                        break;
                    case 6:
                        if (sKWM5Title.Length > 0)
                        {
                            strTemp = sKWM5Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連５]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM5$";
                        break;
                    case 7:
                        if (sKWM6Title.Length > 0)
                        {
                            strTemp = sKWM6Title;
                        }
                        else
                        {
                            strTemp = "[キーワード連６]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWM6$";
                        break;
                }
			}
            else if (CBox == comboBoxKWSingle)
			{
                switch (in_cb)
                {
                    case 0:
                        sComponentSelectedText = "";
                        sComponentSelectedKey = "";
                        break;
                    // Keyword-set index 1 gives $KWSETNAME$, and indexes 2 to 7 give $KWS1$ to
                    // $KWS6$.
                    case 1:
                        strTemp = "[キーワードセット名]";
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWSETNAME$";
                        break;
                    case 2:
                        if (sKWS1Title.Length > 0)
                        {
                            strTemp = sKWS1Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単１]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS1$";
                        break;
                    case 3:
                        if (sKWS2Title.Length > 0)
                        {
                            strTemp = sKWS2Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単２]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS2$";
                        break;
                    case 4:
                        if (sKWS3Title.Length > 0)
                        {
                            strTemp = sKWS3Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単３]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS3$";
                        break;
                    case 5:
                        if (sKWS4Title.Length > 0)
                        {
                            strTemp = sKWS4Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単４]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS4$";
                        break;
                    case 6:
                        if (sKWS5Title.Length > 0)
                        {
                            strTemp = sKWS5Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単５]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS5$";
                        break;
                    case 7:
                        if (sKWS6Title.Length > 0)
                        {
                            strTemp = sKWS6Title;
                        }
                        else
                        {
                            strTemp = "[キーワード単６]";
                        }
                        sComponentSelectedText = strTemp;
                        sComponentSelectedKey = "$KWS6$";
                        break;
                }
			}
		}
        //------------------------------------------
        public void DF_Count_CurrentTable()
        {
            // Counts slots with non-empty display text, slot 0 included. Every method here leaves
            // slot 0 as an empty string, so the count equals the number of entries.
            iRuleEntryNum = 0;
            for (int h1 = 0; h1 < iOptionEntryNumMax; h1++)
            {
                if (sRuleEntryCurrent[h1].Length > 0)
                {
                    iRuleEntryNum++;
                }
            }
        }

        //------------------------------------------
        public void DF_Clean_ComboBoxEntry()
        {   
            // Setting index 0 raises the combo handler only when the index actually changes, so
            // the pending component is also cleared explicitly below. comboBoxKWSingle and the
            // fixed-text box keep their current values.
            comboBoxDate.SelectedIndex = 0;
            comboBoxTime.SelectedIndex = 0;
            comboBoxLayer.SelectedIndex = 0;
            comboBoxKWMultiple.SelectedIndex = 0;
            sComponentSelectedText = "";
            sComponentSelectedKey = "";
        }

        //------------------------------------------
        public bool DF_Check_InvalidFileName(string str)
        {
            // Only file-name pieces are checked; for any other operation every string passes.
            if (sOperation == "NAME")
            {
                //ファイル名に使用できない文字を見つける
                char[] invalidChar = Path.GetInvalidFileNameChars();
                // Any character from Path.GetInvalidFileNameChars, such as a slash or a colon,
                // shows the warning dialog and rejects the text.
                if (0 <= str.IndexOfAny(invalidChar))
                {
                    FormDF_KeywordSet_Warning fWarning = new FormDF_KeywordSet_Warning("INVALID-FILENAME");
                    fWarning.ShowDialog();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        //------------------------------------------
        public void DF_Check_ComponentInput()
        {
            // Sets the pending component for kinds that have no combo box. For date, time, level
            // and keyword kinds no branch matches, and the combo handler's values stay.
            labelMessage.Text = "";
            if (sRadioButtonMode == "DATA")
            {
                sComponentSelectedText = "[キー入力]";
                sComponentSelectedKey = "$DATA1$";
            }
			else if (sRadioButtonMode == "STRING")
			{
				// A fixed string becomes its own key: the typed text itself, without $ markers.
				// For example, ABC is stored as ABC and shown with the fixed-string prefix. Empty
				// text, or text with invalid file-name characters, leaves the pending component
				// empty, so Add inserts nothing.
				sComponentSelectedText = "";
				sComponentSelectedKey = "";
				if (comboBoxFixText.Text.Length > 0 && DF_Check_InvalidFileName(comboBoxFixText.Text))
				{
					sComponentSelectedText = "[固定文字列] " + comboBoxFixText.Text;
					sComponentSelectedKey = comboBoxFixText.Text;
				}
			}
            else if (sRadioButtonMode == "FOLDERALL")
            {
                // Display texts end with a space; the keys are the $...$ tokens written to
                // storage.
                sComponentSelectedText = "[保存される階層（フルパス）] ";
                sComponentSelectedKey = "$FOLDER$";
            }
            else if (sRadioButtonMode == "FOLDERLAST")
            {
                sComponentSelectedText = "[保存される階層（単独）] ";
                sComponentSelectedKey = "$FOLDER0$";
            }
            else if (sRadioButtonMode == "FILENAME")
            {
                sComponentSelectedText = "[元のファイル名] ";
                sComponentSelectedKey = "$SOURCE$";
            }
            else if (sRadioButtonMode == "USERNAME")
            {
                sComponentSelectedText = "[ログイン・ユーザー名] ";
                sComponentSelectedKey = "$USER$";
            }
            else if (sRadioButtonMode == "PCNAME")
            {
                sComponentSelectedText = "[PC名] ";
                sComponentSelectedKey = "$MACHINE$";
            }
            else if (sRadioButtonMode == "DATECREATED")
            {
                sComponentSelectedText = "[ファイル作成日時] ";
                sComponentSelectedKey = "$CREATE$";
            }
            else if (sRadioButtonMode == "DATEMODIFIED")
            {
                sComponentSelectedText = "[ファイル更新日時] ";
                sComponentSelectedKey = "$UPDATE$";
            }
            else if (sRadioButtonMode == "PICTUREDATE")
            {
                sComponentSelectedText = "[ファイルの撮影日] ";
                sComponentSelectedKey = "$PICTUREDATE$";
            }
            else if (sRadioButtonMode == "PICTURETIME")
            {
                sComponentSelectedText = "[ファイルの撮影時間] ";
                sComponentSelectedKey = "$PICTURETIME$";
            }
            else if (sRadioButtonMode == "CAMERAMAKER")
            {
                sComponentSelectedText = "[カメラメーカー] ";
                sComponentSelectedKey = "$CAMERAMAKER$";
            }
            else if (sRadioButtonMode == "CAMERAMODEL")
            {
                sComponentSelectedText = "[カメラモデル] ";
                sComponentSelectedKey = "$CAMERAMODEL$";
            }
            else if (sRadioButtonMode == "MAILRECEIVED")
            {
                sComponentSelectedText = "[メール受信日時] ";
                sComponentSelectedKey = "$MAILRECEIVED$";
            }
            else if (sRadioButtonMode == "MAILSENDER")
            {
                sComponentSelectedText = "[メール発信者] ";
                sComponentSelectedKey = "$MAILSENDER$";
            }
		}

		/// <summary>
		/// Maps the separator button to its stored code and character: none is "0" with "", hyphen
		/// is "1" with "-", underscore is "2" with "_", dot is "3" with ".".
		/// </summary>
		private void DF_Radiobutton_Separator_CheckedChanged(Object sender, System.EventArgs e)
		{
			RadioButton rdo = (RadioButton)sender;
			
			if (rdo == radioButtonSepaNo)
			{
				sFileNameSeparatorText = "0";
				sFileNameSeparator = "";
			}
			else if (rdo == radioButtonSepaHy)
			{
				sFileNameSeparatorText = "1";
				sFileNameSeparator = "-";
			}
			else if (rdo == radioButtonSepaUnder)
			{
				sFileNameSeparatorText = "2";
				sFileNameSeparator = "_";
			}
			else if (rdo == radioButtonSepaDot)
			{
				sFileNameSeparatorText = "3";
				sFileNameSeparator = ".";
			}
            // Skipped during construction, when DF_RuleEntry_Prepare checks a button while
            // loading.
            if (sStartCheck == "RUNNING")
            {
               DF_Display_RuleComponents("DATA");
            }
		}

        //------------------------------------------
        public void DF_Update_IniFile()
        {
            // データの取得
            string strWork = "";
            // Joins the keys of the used slots with commas and writes them, with the separator
            // code for file names, to the store that sDBType picks.
            string strComponent = "";
            
            int iActiveCounter = 0;
            // Relies on slots being packed from 1: slot 1 starts the string and each later slot
            // appends a comma and its key. For example, keys $DATE1$, ABC and $FOLDER2$ give
            // "$DATE1$,ABC,$FOLDER2$"; with no entries an empty string is written.
            for (int h1 = 1; h1 < iOptionEntryNumMax; h1++)
            {
                if (sRuleEntryCurrent[h1].Length > 0)
                {
                    if (h1 == 1)
                    {
                        strWork = sRuleEntryKeyCurrent[h1];
                    }
                    else
                    {
                        strWork = strWork + "," + sRuleEntryKeyCurrent[h1];
                    }
                    iActiveCounter++;
                }
            }

            sNamingRuleRaw = strWork;
            // When no file exists at the instruction path, the path is passed through
            // DF_AddressChange_NetworkToLocal before writing; this happens for either store type.
            if (!File.Exists(sInstructionFileName))
            {
                sInstructionFileName = dataFile.DF_AddressChange_NetworkToLocal(sInstructionFileName);
            }
            if (sDBType == "INSTRUCTION")
            {
                ReadIni_Instruction Ini_Instruction = new ReadIni_Instruction();
                // The data name is written only when its two copies differ; both reading methods
                // set them to the same value.
                if (sDATA1NameOrg != sDATA1NameNew)
                {
                    strComponent = Ini_Instruction.ReadWriteInitFile(sInstructionFileName, 206, "WRITE", sDATA1Name);
                }
                // Instruction files take the file-name rule and separator in slots 111 and 505,
                // and the other rule in slot 112, which is written only for "INDEX".
                if (sOperation == "NAME")
                {
                    strComponent = Ini_Instruction.ReadWriteInitFile(sInstructionFileName, 111, "WRITE", strWork);
                    strComponent = Ini_Instruction.ReadWriteInitFile(sInstructionFileName, 505, "WRITE", sFileNameSeparatorText);
                }
                else if (sOperation == "INDEX")
                {
                    strComponent = Ini_Instruction.ReadWriteInitFile(sInstructionFileName, 112, "WRITE", strWork);
                }
            }
            else
            {
                ReadIni_TopFolder Ini_TopFolder = new ReadIni_TopFolder();
                if (sDATA1NameOrg != sDATA1NameNew)
                {
                    // The top-folder INI takes the data name in slot 42, the file-name rule and
                    // separator in slots 31 and 32, and the other rule in slot 41 for any
                    // operation other than "NAME".
                    strComponent = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 42, "WRITE", sDATA1NameNew);
                }
                if (sOperation == "NAME")
                {
                    strComponent = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 31, "WRITE", strWork);
                    strComponent = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 32, "WRITE", sFileNameSeparatorText);
                }
                else
                {
                    strComponent = Ini_TopFolder.ReadWriteInitFile(sTopFolderFull, 41, "WRITE", strWork);
                }
            }
            // Marks the edit as saved, so Back and closing no longer ask.
            sComplete = "COMPLETED";
        }

		private void DF_Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Asks only when the list changed since opening or since the last save, and Back has
            // not already asked. Declining sets e.Cancel and keeps the form open.
            if (sCloseForm == "NON")
            {
                if (sComplete == "NON")
                {

                    if (sOperation == "NAME")
                    {
                        FormDF_Message fMessage = new FormDF_Message("ファイル名作成の編集", "・　ファイル名作成の編集が保存されていません。終了しますか？", "");
                        fMessage.ShowDialog();
                        if (fMessage.bReturnValue)
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        FormDF_Message fMessage = new FormDF_Message("付加情報の設定", "・　付加情報の設定が保存されていません。終了しますか？", "");
                        fMessage.ShowDialog();
                        if (fMessage.bReturnValue)
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        //------------------------------------------
        private void DF_EnterKey_Down(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter acts like the Add button by calling the click handler with buttonAdd as the
            // sender.
            EventArgs evt = new EventArgs();
            if (e.KeyCode == Keys.Return)
            {
                DF_Button_Clicked(buttonAdd, evt);
            }
        }

        //------------------------------------------
        public void DF_Read_RuleFromInstructionFile(string fileName)
        {
            // Loads names, top folder, keywords, data name, folder names, multiple-keyword table,
            // separator and both rules from an instruction file. It then fills the list the same
            // way as DF_Read_RuleFromIniFile.
            try
            {
                // A missing file changes nothing. Any exception inside is caught and dropped, so
                // fields read before it keep their new values and the list is not refilled.
                if (File.Exists(fileName))
                {
                    ReadIni_Instruction Ini_Instruction = new ReadIni_Instruction();

                    //INIファイルリード
                    sRuleName = Ini_Instruction.ReadWriteInitFile(fileName, 101, "READ", "");
                    // Overwrites sTopFolderFull with the file's folder, which later decides where
                    // the fixed-text CSV is read.
                    sTopFolderFull = Ini_Instruction.ReadWriteInitFile(fileName, 103, "READ", "");
                    sRuleTargetFolderNameFull = Ini_Instruction.ReadWriteInitFile(fileName, 104, "READ", "");
                    sInstructionName = Ini_Instruction.ReadWriteInitFile(fileName, 105, "READ", "");
                    sKWEntry[0] = Ini_Instruction.ReadWriteInitFile(fileName, 205, "READ", "");
                    sKWEntry[1] = Ini_Instruction.ReadWriteInitFile(fileName, 201, "READ", "");
                    sKWEntry[2] = Ini_Instruction.ReadWriteInitFile(fileName, 202, "READ", "");
                    sKWEntry[3] = Ini_Instruction.ReadWriteInitFile(fileName, 203, "READ", "");
                    sKWEntry[4] = Ini_Instruction.ReadWriteInitFile(fileName, 204, "READ", "");
                    sKWEntry[5] = Ini_Instruction.ReadWriteInitFile(fileName, 210, "READ", "");
                    sKWEntry[6] = Ini_Instruction.ReadWriteInitFile(fileName, 211, "READ", "");
                    sKWSet[0] = Ini_Instruction.ReadWriteInitFile(fileName, 221, "READ", "");
                    sKWSet[1] = Ini_Instruction.ReadWriteInitFile(fileName, 222, "READ", "");
                    sKWSet[2] = Ini_Instruction.ReadWriteInitFile(fileName, 223, "READ", "");
                    sKWSet[3] = Ini_Instruction.ReadWriteInitFile(fileName, 224, "READ", "");
                    sKWSet[4] = Ini_Instruction.ReadWriteInitFile(fileName, 225, "READ", "");
                    sKWSet[5] = Ini_Instruction.ReadWriteInitFile(fileName, 226, "READ", "");
                    sDATA1Name = Ini_Instruction.ReadWriteInitFile(fileName, 206, "READ", "");
                    // The two comparison copies match, so saving does not write the data name
                    // back.
                    sDATA1NameOrg = sDATA1Name;
                    sDATA1NameNew = sDATA1Name;
                    sFolderName1 = Ini_Instruction.ReadWriteInitFile(fileName, 301, "READ", "");
                    sFolderName2 = Ini_Instruction.ReadWriteInitFile(fileName, 302, "READ", "");
                    sFolderName3 = Ini_Instruction.ReadWriteInitFile(fileName, 303, "READ", "");
                    sFolderName4 = Ini_Instruction.ReadWriteInitFile(fileName, 304, "READ", "");
                    sFolderName5 = Ini_Instruction.ReadWriteInitFile(fileName, 305, "READ", "");
                    sFolderName6 = Ini_Instruction.ReadWriteInitFile(fileName, 306, "READ", "");
                    sFolderName7 = Ini_Instruction.ReadWriteInitFile(fileName, 307, "READ", "");
                    sFolderName8 = Ini_Instruction.ReadWriteInitFile(fileName, 308, "READ", "");

                    sKWMultipleTableName = Ini_Instruction.ReadWriteInitFile(fileName, 901, "READ", "");
                    // The row index is the keyword number minus one. Column 0 comes from slots 911
                    // to 916 and column 1 from slots 921 to 926.
                    sKWMultiple[0, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 911, "READ", "");
                    sKWMultiple[1, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 912, "READ", "");
                    sKWMultiple[2, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 913, "READ", "");
                    sKWMultiple[3, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 914, "READ", "");
                    sKWMultiple[4, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 915, "READ", "");
                    sKWMultiple[5, 0] = Ini_Instruction.ReadWriteInitFile(fileName, 916, "READ", "");
                    sKWMultiple[0, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 921, "READ", "");
                    sKWMultiple[1, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 922, "READ", "");
                    sKWMultiple[2, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 923, "READ", "");
                    sKWMultiple[3, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 924, "READ", "");
                    sKWMultiple[4, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 925, "READ", "");
                    sKWMultiple[5, 1] = Ini_Instruction.ReadWriteInitFile(fileName, 926, "READ", "");

                    // Both rules and the separator are read whatever the operation is;
                    // DF_Read_RuleEntryRow chooses the rule to show.
                    sFileNameSeparatorRaw = Ini_Instruction.ReadWriteInitFile(fileName, 505, "READ", "");
                    sFileNameRuleRaw = Ini_Instruction.ReadWriteInitFile(fileName, 111, "READ", "");
                    sIndexRuleRaw = Ini_Instruction.ReadWriteInitFile(fileName, 112, "READ", "");

                    // Same order as the INI path: bracket the names and set the separator, empty
                    // all slots, then fill them.
                    DF_RuleEntry_Prepare();
                    DF_Clear_RuleEntry();
                    DF_Read_RuleEntryRow();
                }
            }
            catch
            {
            }
        }

        //------------------------------------------
        public void DF_RuleEntry_Prepare()
        {
            // Wraps each non-empty folder name in brackets, so "Invoices" becomes "[Invoices]".
            // The fields change in place, so this must run once per fresh read; a second call
            // would wrap a name twice.
            if (sFolderName1.Length > 0)
            {
                sFolderName1 = "[" + sFolderName1 + "]";
            }
            if (sFolderName2.Length > 0)
            {
                sFolderName2 = "[" + sFolderName2 + "]";
            }
            if (sFolderName3.Length > 0)
            {
                sFolderName3 = "[" + sFolderName3 + "]";
            }
            if (sFolderName4.Length > 0)
            {
                sFolderName4 = "[" + sFolderName4 + "]";
            }
            if (sFolderName5.Length > 0)
            {
                sFolderName5 = "[" + sFolderName5 + "]";
            }
            if (sFolderName6.Length > 0)
            {
                sFolderName6 = "[" + sFolderName6 + "]";
            }
            if (sFolderName7.Length > 0)
            {
                sFolderName7 = "[" + sFolderName7 + "]";
            }
            if (sFolderName8.Length > 0)
            {
                sFolderName8 = "[" + sFolderName8 + "]";
            }

            // The bracketed names are what the conversion call and the level combo show.
            sFolderNameTitle[0] = sFolderName1;
            sFolderNameTitle[1] = sFolderName2;
            sFolderNameTitle[2] = sFolderName3;
            sFolderNameTitle[3] = sFolderName4;
            sFolderNameTitle[4] = sFolderName5;
            sFolderNameTitle[5] = sFolderName6;
            sFolderNameTitle[6] = sFolderName7;
            sFolderNameTitle[7] = sFolderName8;

            // The keyword titles are fixed labels set here, not values read from storage.
            sKWS1Title = "キーワード単１";
            sKWS2Title = "キーワード単２";
            sKWS3Title = "キーワード単３";
            sKWS4Title = "キーワード単４";
            sKWS5Title = "キーワード単５";
            sKWS6Title = "キーワード単６";
            sKWM1Title = "キーワード連１";
            sKWM2Title = "キーワード連２";
            sKWM3Title = "キーワード連３";
            sKWM4Title = "キーワード連４";
            sKWM5Title = "キーワード連５";
            sKWM6Title = "キーワード連６";

            // Only "NAME" mode sets the separator. A code outside "0" to "3" leaves
            // sFileNameSeparator unchanged and checks no button. Checking a button raises the
            // separator handler, which sets sFileNameSeparatorText, the code saved later.
            if (sOperation == "NAME")
            {
                if (sFileNameSeparatorRaw == "0")
                {
                    sFileNameSeparator = "";
                    radioButtonSepaNo.Checked = true;
                }
                else
                {
                    if (sFileNameSeparatorRaw == "1")
                    {
                        sFileNameSeparator = "-";
                        radioButtonSepaHy.Checked = true;
                    }
                    else
                    {
                        if (sFileNameSeparatorRaw == "2")
                        {
                            sFileNameSeparator = "_";
                            radioButtonSepaUnder.Checked = true;
                        }
                        else
                        {
                            if (sFileNameSeparatorRaw == "3")
                            {
                                sFileNameSeparator = ".";
                                radioButtonSepaDot.Checked = true;
                            }
                        }
                    }
                }
            }
        }

        //---------------------------------------
        public void DF_FixText_ResetEntries()
        {
            // Empties both columns of all 200 rows, so later comparisons and length checks see ""
            // rather than null.
            for (int h1 = 0; h1 < iFixTextNumMax; h1++)
            {
                sFixTextEntries[h1, 0] = "";
                sFixTextEntries[h1, 1] = "";
            }
        }

        //------------------------------------------
        public void DF_FixText_ReadFromDB(string ruleTopFolder)
        {
            // The CSV holds two lines: comma-separated strings, then their use counts in the same
            // order. The path is the top folder plus \.dfconf\ plus the file name.
            string fileName = ruleTopFolder + @"\.dfconf\" + "JALNERO-FixText.csv";
            // ヘッダ
            string strDataName = "";
            string strDataValue = "";
            int iCounter = 0;
            int iCount2 = 0;
            // Without the file nothing changes: the combo keeps its items and iFixTextEntryNum
            // keeps its value.
            if (File.Exists(fileName))
            {
                try
                {
                    // Read with Encoding.Default, while DF_FixText_UpdateDB writes with shift_jis.
                    // A read error is caught and leaves the lines read so far.
                    StreamReader sr = new StreamReader(fileName, Encoding.Default);
                    if (!sr.EndOfStream)
                    {
                        strDataName = sr.ReadLine();
                        strDataValue = sr.ReadLine();
                    }
                    sr.Close();
                }
                catch
                {
                }
                string[] strRaw = new string[iFixTextNumMax];
                char[] delimiter = { ',' };
                // Each string fills column 0 of the next row in order. An empty first line still
                // yields one empty row, because Split returns one element.
                strRaw = strDataName.Split(delimiter);
                foreach (string lineText in strRaw)
                {
                    
                    sFixTextEntries[iCounter, 0] = lineText;
                    iCounter++;
                }
                strRaw = strDataValue.Split(delimiter);
                foreach (string lineValue in strRaw)
                {
                    // Counts fill column 1 by position; when there are fewer counts than strings,
                    // the extra rows keep the "" set by the reset.
                    sFixTextEntries[iCount2, 1] = lineValue;
                    iCount2++;
                }
                iFixTextEntryNum = iCounter;
                int[] numInput = new int[iCounter];
                string[] strInput = new string[iCounter];
                int iCount3;
                for (iCount3 = 0; iCount3 < iCounter; iCount3++)
                {
                    try
                    {
                        // A count that does not parse, "" included, is treated as 1.
                        numInput[iCount3] = Convert.ToInt32(sFixTextEntries[iCount3, 1]);
                        strInput[iCount3] = sFixTextEntries[iCount3, 0];
                    }
                    catch
                    {
                        numInput[iCount3] = 1;
                        strInput[iCount3] = sFixTextEntries[iCount3, 0];
                    }
                }
                // Sorts the strings by count, ascending, then adds them in reverse so the most
                // used string comes first. For example, A, B, C with counts 3, "", 5 become 3, 1,
                // 5, sort to B, A, C, and are listed C, A, B. Array.Sort is not stable, so strings
                // with equal counts may come out in any order.
                Array.Sort(numInput, strInput, 0, iCounter);

                comboBoxFixText.Items.Clear();
                for (iCount3 = iCounter - 1; iCount3 >= 0 ; iCount3--)
                {
                    comboBoxFixText.Items.Add(strInput[iCount3]);
                }
            }
        }

        //---------------------------------------
        public void DF_FixText_UpdateDB(string ruleTopFolderName)
        {
            // Bumps or adds the current fixed string, then rewrites the whole CSV. The combo items
            // are not reloaded here, so the new order shows only after the next
            // DF_FixText_ReadFromDB.
            bool flagExist = false;
            int iCounter = 0;
            // The trimmed text is matched with exact, case-sensitive string equality against the
            // first iFixTextEntryNum rows.
            sFixText = comboBoxFixText.Text.Trim();
            for (int i1 = 0; i1 < iFixTextEntryNum; i1++)
            {
                if (sFixText == sFixTextEntries[i1, 0])
                {
                    iCounter = i1;
                    flagExist = true;
                    break;
                }
            }
            if (flagExist)
            {
                try
                {
                    // For a known string the count goes up by one, so "4" becomes "5"; a count
                    // that does not parse stays as it is.
                    int iCount = Convert.ToInt32(sFixTextEntries[iCounter, 1]);
                    iCount++;
                    sFixTextEntries[iCounter, 1] = iCount.ToString();
                }
                catch
                {
                }
            }
            else
            {
                // A new string is appended with count "1" at row iFixTextEntryNum, which then
                // grows by one. When the CSV was never read, it starts at row 0.
                sFixTextEntries[iFixTextEntryNum, 0] = sFixText;
                sFixTextEntries[iFixTextEntryNum, 1] = "1";
                iFixTextEntryNum++;
            }
            
            int iRec = 0;
            string strFixText = "";
            string strFixTextCounter = "";
            // Rows with empty strings are skipped, so both lines keep matching positions. For
            // example, rows (A,2), ("",""), (B,1) give "A,B" and "2,1".
            for (int i1 = 0; i1 < iFixTextEntryNum; i1++)
            {
                if (sFixTextEntries[i1, 0].Length > 0)
                {
                    if (iRec == 0)
                    {
                        strFixText = sFixTextEntries[i1, 0];
                        strFixTextCounter = sFixTextEntries[i1, 1];
                        iRec++;
                    }
                    else
                    {
                        strFixText = strFixText + "," + sFixTextEntries[i1, 0];
                        strFixTextCounter = strFixTextCounter + "," + sFixTextEntries[i1, 1];
                        iRec++;
                    }
                }
            }
            try
            {
                string strFileName = ruleTopFolderName + @"\.dfconf\" + "JALNERO-FixText.csv";
                // The false argument overwrites the file. Write errors, such as a missing .dfconf
                // folder, are caught and dropped.
                StreamWriter sw1 = new StreamWriter(strFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                sw1.WriteLine(strFixText);
                sw1.WriteLine(strFixTextCounter);
                sw1.Close();
            }
            catch
            {
            }
        }
        //---------------------------------------
        private void DF_TextBox_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in an entry box moves focus to the next box in tbControl order.
            TextBox txtBox = (TextBox)sender;
            if (e.KeyCode == Keys.Return)
            {
                for (int h1 = 0; h1 < iTextBoxNum; h1++)
                {
                    if (txtBox == tbControl[h1])
                    {
                        if (h1 < (iTextBoxNum - 1))
                        {
                            tbControl[h1 + 1].Focus();
                            break;
                        }
                        else
                        {
                            // From box 20, focus wraps back to box 1.
                            tbControl[0].Focus();
                        }
                    }
                }
            }            
        }
		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V4_FormDF_FileIndexRuleEdit));
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.groupBoxComponent = new System.Windows.Forms.GroupBox();
            this.comboBoxKWSingle = new System.Windows.Forms.ComboBox();
            this.radioButtonKWSingle = new System.Windows.Forms.RadioButton();
            this.comboBoxFixText = new System.Windows.Forms.ComboBox();
            this.radioButtonMailSender = new System.Windows.Forms.RadioButton();
            this.radioButtonMailReceived = new System.Windows.Forms.RadioButton();
            this.radioButtonCameraModel = new System.Windows.Forms.RadioButton();
            this.radioButtonPictureDate = new System.Windows.Forms.RadioButton();
            this.radioButtonCameraMaker = new System.Windows.Forms.RadioButton();
            this.radioButtonPictureTime = new System.Windows.Forms.RadioButton();
            this.radioButtonFolderAll = new System.Windows.Forms.RadioButton();
            this.radioButtonDateModified = new System.Windows.Forms.RadioButton();
            this.radioButtonPCName = new System.Windows.Forms.RadioButton();
            this.radioButtonDateCreated = new System.Windows.Forms.RadioButton();
            this.radioButtonData = new System.Windows.Forms.RadioButton();
            this.radioButtonUserName = new System.Windows.Forms.RadioButton();
            this.comboBoxTime = new System.Windows.Forms.ComboBox();
            this.comboBoxLayer = new System.Windows.Forms.ComboBox();
            this.radioButtonTime = new System.Windows.Forms.RadioButton();
            this.comboBoxKWMultiple = new System.Windows.Forms.ComboBox();
            this.radioButtonDate = new System.Windows.Forms.RadioButton();
            this.radioButtonFileName = new System.Windows.Forms.RadioButton();
            this.radioButtonString = new System.Windows.Forms.RadioButton();
            this.radioButtonKWMultiple = new System.Windows.Forms.RadioButton();
            this.comboBoxDate = new System.Windows.Forms.ComboBox();
            this.radioButtonLayer = new System.Windows.Forms.RadioButton();
            this.radioButtonFolder = new System.Windows.Forms.RadioButton();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBoxComponentList = new System.Windows.Forms.GroupBox();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonE20 = new System.Windows.Forms.Button();
            this.buttonE12 = new System.Windows.Forms.Button();
            this.buttonE13 = new System.Windows.Forms.Button();
            this.buttonE14 = new System.Windows.Forms.Button();
            this.buttonE15 = new System.Windows.Forms.Button();
            this.buttonE16 = new System.Windows.Forms.Button();
            this.buttonE17 = new System.Windows.Forms.Button();
            this.buttonE18 = new System.Windows.Forms.Button();
            this.buttonE19 = new System.Windows.Forms.Button();
            this.buttonE11 = new System.Windows.Forms.Button();
            this.buttonE10 = new System.Windows.Forms.Button();
            this.buttonE2 = new System.Windows.Forms.Button();
            this.buttonE3 = new System.Windows.Forms.Button();
            this.buttonE4 = new System.Windows.Forms.Button();
            this.buttonE5 = new System.Windows.Forms.Button();
            this.buttonE6 = new System.Windows.Forms.Button();
            this.buttonE7 = new System.Windows.Forms.Button();
            this.buttonE8 = new System.Windows.Forms.Button();
            this.buttonE9 = new System.Windows.Forms.Button();
            this.buttonE1 = new System.Windows.Forms.Button();
            this.textBoxE20 = new System.Windows.Forms.TextBox();
            this.textBoxE1 = new System.Windows.Forms.TextBox();
            this.textBoxE7 = new System.Windows.Forms.TextBox();
            this.textBoxE6 = new System.Windows.Forms.TextBox();
            this.textBoxE8 = new System.Windows.Forms.TextBox();
            this.textBoxE5 = new System.Windows.Forms.TextBox();
            this.textBoxE13 = new System.Windows.Forms.TextBox();
            this.textBoxE9 = new System.Windows.Forms.TextBox();
            this.textBoxE14 = new System.Windows.Forms.TextBox();
            this.textBoxE4 = new System.Windows.Forms.TextBox();
            this.textBoxE15 = new System.Windows.Forms.TextBox();
            this.textBoxE10 = new System.Windows.Forms.TextBox();
            this.textBoxE16 = new System.Windows.Forms.TextBox();
            this.textBoxE3 = new System.Windows.Forms.TextBox();
            this.textBoxE17 = new System.Windows.Forms.TextBox();
            this.textBoxE2 = new System.Windows.Forms.TextBox();
            this.textBoxE18 = new System.Windows.Forms.TextBox();
            this.textBoxE11 = new System.Windows.Forms.TextBox();
            this.textBoxE19 = new System.Windows.Forms.TextBox();
            this.textBoxE12 = new System.Windows.Forms.TextBox();
            this.labelRule = new System.Windows.Forms.Label();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.DF_FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxSeparator = new System.Windows.Forms.GroupBox();
            this.radioButtonSepaDot = new System.Windows.Forms.RadioButton();
            this.radioButtonSepaUnder = new System.Windows.Forms.RadioButton();
            this.radioButtonSepaHy = new System.Windows.Forms.RadioButton();
            this.radioButtonSepaNo = new System.Windows.Forms.RadioButton();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.labelRuleFolder = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxComponent.SuspendLayout();
            this.groupBoxComponentList.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.groupBoxSeparator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(830, 666);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(100, 30);
            this.buttonBack.TabIndex = 148;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEdit.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit.Location = new System.Drawing.Point(724, 666);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(100, 30);
            this.buttonEdit.TabIndex = 144;
            this.buttonEdit.Text = "設定の更新";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxComponent
            // 
            this.groupBoxComponent.Controls.Add(this.comboBoxKWSingle);
            this.groupBoxComponent.Controls.Add(this.radioButtonKWSingle);
            this.groupBoxComponent.Controls.Add(this.comboBoxFixText);
            this.groupBoxComponent.Controls.Add(this.radioButtonMailSender);
            this.groupBoxComponent.Controls.Add(this.radioButtonMailReceived);
            this.groupBoxComponent.Controls.Add(this.radioButtonCameraModel);
            this.groupBoxComponent.Controls.Add(this.radioButtonPictureDate);
            this.groupBoxComponent.Controls.Add(this.radioButtonCameraMaker);
            this.groupBoxComponent.Controls.Add(this.radioButtonPictureTime);
            this.groupBoxComponent.Controls.Add(this.radioButtonFolderAll);
            this.groupBoxComponent.Controls.Add(this.radioButtonDateModified);
            this.groupBoxComponent.Controls.Add(this.radioButtonPCName);
            this.groupBoxComponent.Controls.Add(this.radioButtonDateCreated);
            this.groupBoxComponent.Controls.Add(this.radioButtonData);
            this.groupBoxComponent.Controls.Add(this.radioButtonUserName);
            this.groupBoxComponent.Controls.Add(this.comboBoxTime);
            this.groupBoxComponent.Controls.Add(this.comboBoxLayer);
            this.groupBoxComponent.Controls.Add(this.radioButtonTime);
            this.groupBoxComponent.Controls.Add(this.comboBoxKWMultiple);
            this.groupBoxComponent.Controls.Add(this.radioButtonDate);
            this.groupBoxComponent.Controls.Add(this.radioButtonFileName);
            this.groupBoxComponent.Controls.Add(this.radioButtonString);
            this.groupBoxComponent.Controls.Add(this.radioButtonKWMultiple);
            this.groupBoxComponent.Controls.Add(this.comboBoxDate);
            this.groupBoxComponent.Controls.Add(this.radioButtonLayer);
            this.groupBoxComponent.Controls.Add(this.radioButtonFolder);
            this.groupBoxComponent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxComponent.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxComponent.Location = new System.Drawing.Point(37, 120);
            this.groupBoxComponent.Name = "groupBoxComponent";
            this.groupBoxComponent.Size = new System.Drawing.Size(398, 373);
            this.groupBoxComponent.TabIndex = 149;
            this.groupBoxComponent.TabStop = false;
            this.groupBoxComponent.Text = "付加情報項目の選択";
            // 
            // comboBoxKWSingle
            // 
            this.comboBoxKWSingle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWSingle.FormattingEnabled = true;
            this.comboBoxKWSingle.Location = new System.Drawing.Point(15, 124);
            this.comboBoxKWSingle.Name = "comboBoxKWSingle";
            this.comboBoxKWSingle.Size = new System.Drawing.Size(218, 22);
            this.comboBoxKWSingle.TabIndex = 179;
            this.comboBoxKWSingle.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // radioButtonKWSingle
            // 
            this.radioButtonKWSingle.AutoSize = true;
            this.radioButtonKWSingle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonKWSingle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonKWSingle.Location = new System.Drawing.Point(239, 127);
            this.radioButtonKWSingle.Name = "radioButtonKWSingle";
            this.radioButtonKWSingle.Size = new System.Drawing.Size(112, 18);
            this.radioButtonKWSingle.TabIndex = 178;
            this.radioButtonKWSingle.TabStop = true;
            this.radioButtonKWSingle.Text = "キーワード（単独）";
            this.radioButtonKWSingle.UseVisualStyleBackColor = true;
            this.radioButtonKWSingle.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // comboBoxFixText
            // 
            this.comboBoxFixText.BackColor = System.Drawing.Color.White;
            this.comboBoxFixText.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxFixText.FormattingEnabled = true;
            this.comboBoxFixText.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.comboBoxFixText.Location = new System.Drawing.Point(15, 149);
            this.comboBoxFixText.Name = "comboBoxFixText";
            this.comboBoxFixText.Size = new System.Drawing.Size(218, 22);
            this.comboBoxFixText.TabIndex = 200;
            // 
            // radioButtonMailSender
            // 
            this.radioButtonMailSender.AutoSize = true;
            this.radioButtonMailSender.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonMailSender.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonMailSender.Location = new System.Drawing.Point(239, 341);
            this.radioButtonMailSender.Name = "radioButtonMailSender";
            this.radioButtonMailSender.Size = new System.Drawing.Size(84, 18);
            this.radioButtonMailSender.TabIndex = 25;
            this.radioButtonMailSender.TabStop = true;
            this.radioButtonMailSender.Text = "メール発信者";
            this.radioButtonMailSender.UseVisualStyleBackColor = true;
            this.radioButtonMailSender.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonMailReceived
            // 
            this.radioButtonMailReceived.AutoSize = true;
            this.radioButtonMailReceived.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonMailReceived.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonMailReceived.Location = new System.Drawing.Point(239, 317);
            this.radioButtonMailReceived.Name = "radioButtonMailReceived";
            this.radioButtonMailReceived.Size = new System.Drawing.Size(95, 18);
            this.radioButtonMailReceived.TabIndex = 24;
            this.radioButtonMailReceived.TabStop = true;
            this.radioButtonMailReceived.Text = "メール受信日時";
            this.radioButtonMailReceived.UseVisualStyleBackColor = true;
            this.radioButtonMailReceived.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonCameraModel
            // 
            this.radioButtonCameraModel.AutoSize = true;
            this.radioButtonCameraModel.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonCameraModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonCameraModel.Location = new System.Drawing.Point(239, 270);
            this.radioButtonCameraModel.Name = "radioButtonCameraModel";
            this.radioButtonCameraModel.Size = new System.Drawing.Size(75, 18);
            this.radioButtonCameraModel.TabIndex = 23;
            this.radioButtonCameraModel.TabStop = true;
            this.radioButtonCameraModel.Text = "カメラモデル";
            this.radioButtonCameraModel.UseVisualStyleBackColor = true;
            this.radioButtonCameraModel.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonPictureDate
            // 
            this.radioButtonPictureDate.AutoSize = true;
            this.radioButtonPictureDate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonPictureDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonPictureDate.Location = new System.Drawing.Point(239, 198);
            this.radioButtonPictureDate.Name = "radioButtonPictureDate";
            this.radioButtonPictureDate.Size = new System.Drawing.Size(88, 18);
            this.radioButtonPictureDate.TabIndex = 22;
            this.radioButtonPictureDate.TabStop = true;
            this.radioButtonPictureDate.Text = "ファイル撮影日";
            this.radioButtonPictureDate.UseVisualStyleBackColor = true;
            this.radioButtonPictureDate.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonCameraMaker
            // 
            this.radioButtonCameraMaker.AutoSize = true;
            this.radioButtonCameraMaker.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonCameraMaker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonCameraMaker.Location = new System.Drawing.Point(239, 246);
            this.radioButtonCameraMaker.Name = "radioButtonCameraMaker";
            this.radioButtonCameraMaker.Size = new System.Drawing.Size(83, 18);
            this.radioButtonCameraMaker.TabIndex = 21;
            this.radioButtonCameraMaker.TabStop = true;
            this.radioButtonCameraMaker.Text = "カメラメーカー";
            this.radioButtonCameraMaker.UseVisualStyleBackColor = true;
            this.radioButtonCameraMaker.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonPictureTime
            // 
            this.radioButtonPictureTime.AutoSize = true;
            this.radioButtonPictureTime.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonPictureTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonPictureTime.Location = new System.Drawing.Point(239, 222);
            this.radioButtonPictureTime.Name = "radioButtonPictureTime";
            this.radioButtonPictureTime.Size = new System.Drawing.Size(99, 18);
            this.radioButtonPictureTime.TabIndex = 20;
            this.radioButtonPictureTime.TabStop = true;
            this.radioButtonPictureTime.Text = "ファイル撮影時間";
            this.radioButtonPictureTime.UseVisualStyleBackColor = true;
            this.radioButtonPictureTime.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonFolderAll
            // 
            this.radioButtonFolderAll.AutoSize = true;
            this.radioButtonFolderAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonFolderAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonFolderAll.Location = new System.Drawing.Point(15, 198);
            this.radioButtonFolderAll.Name = "radioButtonFolderAll";
            this.radioButtonFolderAll.Size = new System.Drawing.Size(140, 18);
            this.radioButtonFolderAll.TabIndex = 19;
            this.radioButtonFolderAll.TabStop = true;
            this.radioButtonFolderAll.Text = "保存される階層　（フル）";
            this.radioButtonFolderAll.UseVisualStyleBackColor = true;
            this.radioButtonFolderAll.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonDateModified
            // 
            this.radioButtonDateModified.AutoSize = true;
            this.radioButtonDateModified.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDateModified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonDateModified.Location = new System.Drawing.Point(15, 342);
            this.radioButtonDateModified.Name = "radioButtonDateModified";
            this.radioButtonDateModified.Size = new System.Drawing.Size(99, 18);
            this.radioButtonDateModified.TabIndex = 18;
            this.radioButtonDateModified.TabStop = true;
            this.radioButtonDateModified.Text = "ファイル変更日時";
            this.radioButtonDateModified.UseVisualStyleBackColor = true;
            this.radioButtonDateModified.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonPCName
            // 
            this.radioButtonPCName.AutoSize = true;
            this.radioButtonPCName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonPCName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonPCName.Location = new System.Drawing.Point(15, 294);
            this.radioButtonPCName.Name = "radioButtonPCName";
            this.radioButtonPCName.Size = new System.Drawing.Size(50, 18);
            this.radioButtonPCName.TabIndex = 16;
            this.radioButtonPCName.TabStop = true;
            this.radioButtonPCName.Text = "PC名";
            this.radioButtonPCName.UseVisualStyleBackColor = true;
            this.radioButtonPCName.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonDateCreated
            // 
            this.radioButtonDateCreated.AutoSize = true;
            this.radioButtonDateCreated.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDateCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonDateCreated.Location = new System.Drawing.Point(15, 318);
            this.radioButtonDateCreated.Name = "radioButtonDateCreated";
            this.radioButtonDateCreated.Size = new System.Drawing.Size(99, 18);
            this.radioButtonDateCreated.TabIndex = 17;
            this.radioButtonDateCreated.TabStop = true;
            this.radioButtonDateCreated.Text = "ファイル作成日時";
            this.radioButtonDateCreated.UseVisualStyleBackColor = true;
            this.radioButtonDateCreated.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonData
            // 
            this.radioButtonData.AutoSize = true;
            this.radioButtonData.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonData.Location = new System.Drawing.Point(15, 174);
            this.radioButtonData.Name = "radioButtonData";
            this.radioButtonData.Size = new System.Drawing.Size(159, 18);
            this.radioButtonData.TabIndex = 13;
            this.radioButtonData.TabStop = true;
            this.radioButtonData.Text = "ファイル保存実行時のキー入力";
            this.radioButtonData.UseVisualStyleBackColor = true;
            this.radioButtonData.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonUserName
            // 
            this.radioButtonUserName.AutoSize = true;
            this.radioButtonUserName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonUserName.Location = new System.Drawing.Point(15, 270);
            this.radioButtonUserName.Name = "radioButtonUserName";
            this.radioButtonUserName.Size = new System.Drawing.Size(72, 18);
            this.radioButtonUserName.TabIndex = 15;
            this.radioButtonUserName.TabStop = true;
            this.radioButtonUserName.Text = "ユーザー名";
            this.radioButtonUserName.UseVisualStyleBackColor = true;
            this.radioButtonUserName.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // comboBoxTime
            // 
            this.comboBoxTime.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxTime.FormattingEnabled = true;
            this.comboBoxTime.Location = new System.Drawing.Point(15, 49);
            this.comboBoxTime.Name = "comboBoxTime";
            this.comboBoxTime.Size = new System.Drawing.Size(218, 22);
            this.comboBoxTime.TabIndex = 3;
            this.comboBoxTime.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // comboBoxLayer
            // 
            this.comboBoxLayer.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxLayer.FormattingEnabled = true;
            this.comboBoxLayer.Location = new System.Drawing.Point(15, 74);
            this.comboBoxLayer.MaxDropDownItems = 10;
            this.comboBoxLayer.Name = "comboBoxLayer";
            this.comboBoxLayer.Size = new System.Drawing.Size(218, 22);
            this.comboBoxLayer.TabIndex = 5;
            this.comboBoxLayer.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // radioButtonTime
            // 
            this.radioButtonTime.AutoSize = true;
            this.radioButtonTime.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonTime.Location = new System.Drawing.Point(239, 52);
            this.radioButtonTime.Name = "radioButtonTime";
            this.radioButtonTime.Size = new System.Drawing.Size(47, 18);
            this.radioButtonTime.TabIndex = 2;
            this.radioButtonTime.TabStop = true;
            this.radioButtonTime.Text = "時刻";
            this.radioButtonTime.UseVisualStyleBackColor = true;
            this.radioButtonTime.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // comboBoxKWMultiple
            // 
            this.comboBoxKWMultiple.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWMultiple.FormattingEnabled = true;
            this.comboBoxKWMultiple.Location = new System.Drawing.Point(15, 99);
            this.comboBoxKWMultiple.Name = "comboBoxKWMultiple";
            this.comboBoxKWMultiple.Size = new System.Drawing.Size(218, 22);
            this.comboBoxKWMultiple.TabIndex = 10;
            this.comboBoxKWMultiple.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // radioButtonDate
            // 
            this.radioButtonDate.AutoSize = true;
            this.radioButtonDate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonDate.Location = new System.Drawing.Point(239, 27);
            this.radioButtonDate.Name = "radioButtonDate";
            this.radioButtonDate.Size = new System.Drawing.Size(47, 18);
            this.radioButtonDate.TabIndex = 0;
            this.radioButtonDate.TabStop = true;
            this.radioButtonDate.Text = "日付";
            this.radioButtonDate.UseVisualStyleBackColor = true;
            this.radioButtonDate.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonFileName
            // 
            this.radioButtonFileName.AutoSize = true;
            this.radioButtonFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonFileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonFileName.Location = new System.Drawing.Point(15, 246);
            this.radioButtonFileName.Name = "radioButtonFileName";
            this.radioButtonFileName.Size = new System.Drawing.Size(86, 18);
            this.radioButtonFileName.TabIndex = 8;
            this.radioButtonFileName.TabStop = true;
            this.radioButtonFileName.Text = "元のファイル名";
            this.radioButtonFileName.UseVisualStyleBackColor = true;
            this.radioButtonFileName.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonString
            // 
            this.radioButtonString.AutoSize = true;
            this.radioButtonString.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonString.Location = new System.Drawing.Point(239, 152);
            this.radioButtonString.Name = "radioButtonString";
            this.radioButtonString.Size = new System.Drawing.Size(80, 18);
            this.radioButtonString.TabIndex = 11;
            this.radioButtonString.TabStop = true;
            this.radioButtonString.Text = "固定文字列";
            this.radioButtonString.UseVisualStyleBackColor = true;
            this.radioButtonString.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonKWMultiple
            // 
            this.radioButtonKWMultiple.AutoSize = true;
            this.radioButtonKWMultiple.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonKWMultiple.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonKWMultiple.Location = new System.Drawing.Point(239, 102);
            this.radioButtonKWMultiple.Name = "radioButtonKWMultiple";
            this.radioButtonKWMultiple.Size = new System.Drawing.Size(112, 18);
            this.radioButtonKWMultiple.TabIndex = 9;
            this.radioButtonKWMultiple.TabStop = true;
            this.radioButtonKWMultiple.Text = "キーワード（連結）";
            this.radioButtonKWMultiple.UseVisualStyleBackColor = true;
            this.radioButtonKWMultiple.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // comboBoxDate
            // 
            this.comboBoxDate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDate.FormattingEnabled = true;
            this.comboBoxDate.Location = new System.Drawing.Point(15, 24);
            this.comboBoxDate.MaxDropDownItems = 10;
            this.comboBoxDate.Name = "comboBoxDate";
            this.comboBoxDate.Size = new System.Drawing.Size(218, 22);
            this.comboBoxDate.TabIndex = 1;
            this.comboBoxDate.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // radioButtonLayer
            // 
            this.radioButtonLayer.AutoSize = true;
            this.radioButtonLayer.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonLayer.Location = new System.Drawing.Point(239, 77);
            this.radioButtonLayer.Name = "radioButtonLayer";
            this.radioButtonLayer.Size = new System.Drawing.Size(47, 18);
            this.radioButtonLayer.TabIndex = 4;
            this.radioButtonLayer.TabStop = true;
            this.radioButtonLayer.Text = "階層";
            this.radioButtonLayer.UseVisualStyleBackColor = true;
            this.radioButtonLayer.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // radioButtonFolder
            // 
            this.radioButtonFolder.AutoSize = true;
            this.radioButtonFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.radioButtonFolder.Location = new System.Drawing.Point(15, 222);
            this.radioButtonFolder.Name = "radioButtonFolder";
            this.radioButtonFolder.Size = new System.Drawing.Size(146, 18);
            this.radioButtonFolder.TabIndex = 7;
            this.radioButtonFolder.TabStop = true;
            this.radioButtonFolder.Text = "保存される階層　（単独）";
            this.radioButtonFolder.UseVisualStyleBackColor = true;
            this.radioButtonFolder.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_CheckedChanged);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.White;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDelete.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.ForeColor = System.Drawing.Color.Green;
            this.buttonDelete.Location = new System.Drawing.Point(10, 472);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(45, 50);
            this.buttonDelete.TabIndex = 164;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBoxComponentList
            // 
            this.groupBoxComponentList.Controls.Add(this.buttonDelete);
            this.groupBoxComponentList.Controls.Add(this.buttonDown);
            this.groupBoxComponentList.Controls.Add(this.buttonUp);
            this.groupBoxComponentList.Controls.Add(this.buttonE20);
            this.groupBoxComponentList.Controls.Add(this.buttonE12);
            this.groupBoxComponentList.Controls.Add(this.buttonE13);
            this.groupBoxComponentList.Controls.Add(this.buttonE14);
            this.groupBoxComponentList.Controls.Add(this.buttonE15);
            this.groupBoxComponentList.Controls.Add(this.buttonE16);
            this.groupBoxComponentList.Controls.Add(this.buttonE17);
            this.groupBoxComponentList.Controls.Add(this.buttonE18);
            this.groupBoxComponentList.Controls.Add(this.buttonE19);
            this.groupBoxComponentList.Controls.Add(this.buttonE11);
            this.groupBoxComponentList.Controls.Add(this.buttonE10);
            this.groupBoxComponentList.Controls.Add(this.buttonE2);
            this.groupBoxComponentList.Controls.Add(this.buttonE3);
            this.groupBoxComponentList.Controls.Add(this.buttonE4);
            this.groupBoxComponentList.Controls.Add(this.buttonE5);
            this.groupBoxComponentList.Controls.Add(this.buttonE6);
            this.groupBoxComponentList.Controls.Add(this.buttonE7);
            this.groupBoxComponentList.Controls.Add(this.buttonE8);
            this.groupBoxComponentList.Controls.Add(this.buttonE9);
            this.groupBoxComponentList.Controls.Add(this.buttonE1);
            this.groupBoxComponentList.Controls.Add(this.textBoxE20);
            this.groupBoxComponentList.Controls.Add(this.textBoxE1);
            this.groupBoxComponentList.Controls.Add(this.textBoxE7);
            this.groupBoxComponentList.Controls.Add(this.textBoxE6);
            this.groupBoxComponentList.Controls.Add(this.textBoxE8);
            this.groupBoxComponentList.Controls.Add(this.textBoxE5);
            this.groupBoxComponentList.Controls.Add(this.textBoxE13);
            this.groupBoxComponentList.Controls.Add(this.textBoxE9);
            this.groupBoxComponentList.Controls.Add(this.textBoxE14);
            this.groupBoxComponentList.Controls.Add(this.textBoxE4);
            this.groupBoxComponentList.Controls.Add(this.textBoxE15);
            this.groupBoxComponentList.Controls.Add(this.textBoxE10);
            this.groupBoxComponentList.Controls.Add(this.textBoxE16);
            this.groupBoxComponentList.Controls.Add(this.textBoxE3);
            this.groupBoxComponentList.Controls.Add(this.textBoxE17);
            this.groupBoxComponentList.Controls.Add(this.textBoxE2);
            this.groupBoxComponentList.Controls.Add(this.textBoxE18);
            this.groupBoxComponentList.Controls.Add(this.textBoxE11);
            this.groupBoxComponentList.Controls.Add(this.textBoxE19);
            this.groupBoxComponentList.Controls.Add(this.textBoxE12);
            this.groupBoxComponentList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxComponentList.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxComponentList.Location = new System.Drawing.Point(498, 73);
            this.groupBoxComponentList.Name = "groupBoxComponentList";
            this.groupBoxComponentList.Size = new System.Drawing.Size(432, 533);
            this.groupBoxComponentList.TabIndex = 1;
            this.groupBoxComponentList.TabStop = false;
            this.groupBoxComponentList.Text = "付加情報の一覧";
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.White;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDown.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDown.ForeColor = System.Drawing.Color.Green;
            this.buttonDown.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Down;
            this.buttonDown.Location = new System.Drawing.Point(10, 246);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(45, 100);
            this.buttonDown.TabIndex = 163;
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.White;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUp.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUp.ForeColor = System.Drawing.Color.Green;
            this.buttonUp.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Up1;
            this.buttonUp.Location = new System.Drawing.Point(10, 143);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(45, 100);
            this.buttonUp.TabIndex = 162;
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonE20
            // 
            this.buttonE20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE20.ForeColor = System.Drawing.Color.Green;
            this.buttonE20.Location = new System.Drawing.Point(63, 499);
            this.buttonE20.Name = "buttonE20";
            this.buttonE20.Size = new System.Drawing.Size(35, 21);
            this.buttonE20.TabIndex = 39;
            this.buttonE20.Text = "20";
            this.buttonE20.UseVisualStyleBackColor = true;
            this.buttonE20.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE12
            // 
            this.buttonE12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE12.ForeColor = System.Drawing.Color.Green;
            this.buttonE12.Location = new System.Drawing.Point(63, 299);
            this.buttonE12.Name = "buttonE12";
            this.buttonE12.Size = new System.Drawing.Size(35, 21);
            this.buttonE12.TabIndex = 31;
            this.buttonE12.Text = "12";
            this.buttonE12.UseVisualStyleBackColor = true;
            this.buttonE12.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE13
            // 
            this.buttonE13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE13.ForeColor = System.Drawing.Color.Green;
            this.buttonE13.Location = new System.Drawing.Point(63, 324);
            this.buttonE13.Name = "buttonE13";
            this.buttonE13.Size = new System.Drawing.Size(35, 21);
            this.buttonE13.TabIndex = 32;
            this.buttonE13.Text = "13";
            this.buttonE13.UseVisualStyleBackColor = true;
            this.buttonE13.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE14
            // 
            this.buttonE14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE14.ForeColor = System.Drawing.Color.Green;
            this.buttonE14.Location = new System.Drawing.Point(63, 349);
            this.buttonE14.Name = "buttonE14";
            this.buttonE14.Size = new System.Drawing.Size(35, 21);
            this.buttonE14.TabIndex = 33;
            this.buttonE14.Text = "14";
            this.buttonE14.UseVisualStyleBackColor = true;
            this.buttonE14.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE15
            // 
            this.buttonE15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE15.ForeColor = System.Drawing.Color.Green;
            this.buttonE15.Location = new System.Drawing.Point(63, 374);
            this.buttonE15.Name = "buttonE15";
            this.buttonE15.Size = new System.Drawing.Size(35, 21);
            this.buttonE15.TabIndex = 34;
            this.buttonE15.Text = "15";
            this.buttonE15.UseVisualStyleBackColor = true;
            this.buttonE15.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE16
            // 
            this.buttonE16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE16.ForeColor = System.Drawing.Color.Green;
            this.buttonE16.Location = new System.Drawing.Point(63, 399);
            this.buttonE16.Name = "buttonE16";
            this.buttonE16.Size = new System.Drawing.Size(35, 21);
            this.buttonE16.TabIndex = 35;
            this.buttonE16.Text = "16";
            this.buttonE16.UseVisualStyleBackColor = true;
            this.buttonE16.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE17
            // 
            this.buttonE17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE17.ForeColor = System.Drawing.Color.Green;
            this.buttonE17.Location = new System.Drawing.Point(63, 424);
            this.buttonE17.Name = "buttonE17";
            this.buttonE17.Size = new System.Drawing.Size(35, 21);
            this.buttonE17.TabIndex = 36;
            this.buttonE17.Text = "17";
            this.buttonE17.UseVisualStyleBackColor = true;
            this.buttonE17.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE18
            // 
            this.buttonE18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE18.ForeColor = System.Drawing.Color.Green;
            this.buttonE18.Location = new System.Drawing.Point(63, 449);
            this.buttonE18.Name = "buttonE18";
            this.buttonE18.Size = new System.Drawing.Size(35, 21);
            this.buttonE18.TabIndex = 37;
            this.buttonE18.Text = "18";
            this.buttonE18.UseVisualStyleBackColor = true;
            this.buttonE18.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE19
            // 
            this.buttonE19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE19.ForeColor = System.Drawing.Color.Green;
            this.buttonE19.Location = new System.Drawing.Point(63, 474);
            this.buttonE19.Name = "buttonE19";
            this.buttonE19.Size = new System.Drawing.Size(35, 21);
            this.buttonE19.TabIndex = 38;
            this.buttonE19.Text = "19";
            this.buttonE19.UseVisualStyleBackColor = true;
            this.buttonE19.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE11
            // 
            this.buttonE11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE11.ForeColor = System.Drawing.Color.Green;
            this.buttonE11.Location = new System.Drawing.Point(63, 274);
            this.buttonE11.Name = "buttonE11";
            this.buttonE11.Size = new System.Drawing.Size(35, 21);
            this.buttonE11.TabIndex = 30;
            this.buttonE11.Text = "11";
            this.buttonE11.UseVisualStyleBackColor = true;
            this.buttonE11.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE10
            // 
            this.buttonE10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE10.ForeColor = System.Drawing.Color.Green;
            this.buttonE10.Location = new System.Drawing.Point(63, 246);
            this.buttonE10.Name = "buttonE10";
            this.buttonE10.Size = new System.Drawing.Size(35, 21);
            this.buttonE10.TabIndex = 29;
            this.buttonE10.Text = "10";
            this.buttonE10.UseVisualStyleBackColor = true;
            this.buttonE10.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE2
            // 
            this.buttonE2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE2.ForeColor = System.Drawing.Color.Green;
            this.buttonE2.Location = new System.Drawing.Point(63, 46);
            this.buttonE2.Name = "buttonE2";
            this.buttonE2.Size = new System.Drawing.Size(35, 21);
            this.buttonE2.TabIndex = 21;
            this.buttonE2.Text = "2";
            this.buttonE2.UseVisualStyleBackColor = true;
            this.buttonE2.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE3
            // 
            this.buttonE3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE3.ForeColor = System.Drawing.Color.Green;
            this.buttonE3.Location = new System.Drawing.Point(63, 71);
            this.buttonE3.Name = "buttonE3";
            this.buttonE3.Size = new System.Drawing.Size(35, 21);
            this.buttonE3.TabIndex = 22;
            this.buttonE3.Text = "3";
            this.buttonE3.UseVisualStyleBackColor = true;
            this.buttonE3.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE4
            // 
            this.buttonE4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE4.ForeColor = System.Drawing.Color.Green;
            this.buttonE4.Location = new System.Drawing.Point(63, 96);
            this.buttonE4.Name = "buttonE4";
            this.buttonE4.Size = new System.Drawing.Size(35, 21);
            this.buttonE4.TabIndex = 23;
            this.buttonE4.Text = "4";
            this.buttonE4.UseVisualStyleBackColor = true;
            this.buttonE4.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE5
            // 
            this.buttonE5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE5.ForeColor = System.Drawing.Color.Green;
            this.buttonE5.Location = new System.Drawing.Point(63, 121);
            this.buttonE5.Name = "buttonE5";
            this.buttonE5.Size = new System.Drawing.Size(35, 21);
            this.buttonE5.TabIndex = 24;
            this.buttonE5.Text = "5";
            this.buttonE5.UseVisualStyleBackColor = true;
            this.buttonE5.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE6
            // 
            this.buttonE6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE6.ForeColor = System.Drawing.Color.Green;
            this.buttonE6.Location = new System.Drawing.Point(63, 146);
            this.buttonE6.Name = "buttonE6";
            this.buttonE6.Size = new System.Drawing.Size(35, 21);
            this.buttonE6.TabIndex = 25;
            this.buttonE6.Text = "6";
            this.buttonE6.UseVisualStyleBackColor = true;
            this.buttonE6.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE7
            // 
            this.buttonE7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE7.ForeColor = System.Drawing.Color.Green;
            this.buttonE7.Location = new System.Drawing.Point(63, 171);
            this.buttonE7.Name = "buttonE7";
            this.buttonE7.Size = new System.Drawing.Size(35, 21);
            this.buttonE7.TabIndex = 26;
            this.buttonE7.Text = "7";
            this.buttonE7.UseVisualStyleBackColor = true;
            this.buttonE7.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE8
            // 
            this.buttonE8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE8.ForeColor = System.Drawing.Color.Green;
            this.buttonE8.Location = new System.Drawing.Point(63, 196);
            this.buttonE8.Name = "buttonE8";
            this.buttonE8.Size = new System.Drawing.Size(35, 21);
            this.buttonE8.TabIndex = 27;
            this.buttonE8.Text = "8";
            this.buttonE8.UseVisualStyleBackColor = true;
            this.buttonE8.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE9
            // 
            this.buttonE9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE9.ForeColor = System.Drawing.Color.Green;
            this.buttonE9.Location = new System.Drawing.Point(63, 221);
            this.buttonE9.Name = "buttonE9";
            this.buttonE9.Size = new System.Drawing.Size(35, 21);
            this.buttonE9.TabIndex = 28;
            this.buttonE9.Text = "9";
            this.buttonE9.UseVisualStyleBackColor = true;
            this.buttonE9.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // buttonE1
            // 
            this.buttonE1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonE1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonE1.ForeColor = System.Drawing.Color.Green;
            this.buttonE1.Location = new System.Drawing.Point(63, 21);
            this.buttonE1.Name = "buttonE1";
            this.buttonE1.Size = new System.Drawing.Size(35, 21);
            this.buttonE1.TabIndex = 20;
            this.buttonE1.Text = "1";
            this.buttonE1.UseVisualStyleBackColor = true;
            this.buttonE1.Click += new System.EventHandler(this.DF_EntryButton_Clicked);
            // 
            // textBoxE20
            // 
            this.textBoxE20.BackColor = System.Drawing.Color.White;
            this.textBoxE20.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE20.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE20.Location = new System.Drawing.Point(104, 499);
            this.textBoxE20.Name = "textBoxE20";
            this.textBoxE20.ReadOnly = true;
            this.textBoxE20.Size = new System.Drawing.Size(316, 21);
            this.textBoxE20.TabIndex = 19;
            this.textBoxE20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE1
            // 
            this.textBoxE1.BackColor = System.Drawing.Color.White;
            this.textBoxE1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE1.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE1.Location = new System.Drawing.Point(104, 22);
            this.textBoxE1.Name = "textBoxE1";
            this.textBoxE1.ReadOnly = true;
            this.textBoxE1.Size = new System.Drawing.Size(316, 21);
            this.textBoxE1.TabIndex = 0;
            this.textBoxE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE7
            // 
            this.textBoxE7.BackColor = System.Drawing.Color.White;
            this.textBoxE7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE7.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE7.Location = new System.Drawing.Point(104, 172);
            this.textBoxE7.Name = "textBoxE7";
            this.textBoxE7.ReadOnly = true;
            this.textBoxE7.Size = new System.Drawing.Size(316, 21);
            this.textBoxE7.TabIndex = 6;
            this.textBoxE7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE6
            // 
            this.textBoxE6.BackColor = System.Drawing.Color.White;
            this.textBoxE6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE6.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE6.Location = new System.Drawing.Point(104, 147);
            this.textBoxE6.Name = "textBoxE6";
            this.textBoxE6.ReadOnly = true;
            this.textBoxE6.Size = new System.Drawing.Size(316, 21);
            this.textBoxE6.TabIndex = 5;
            this.textBoxE6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE8
            // 
            this.textBoxE8.BackColor = System.Drawing.Color.White;
            this.textBoxE8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE8.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE8.Location = new System.Drawing.Point(104, 197);
            this.textBoxE8.Name = "textBoxE8";
            this.textBoxE8.ReadOnly = true;
            this.textBoxE8.Size = new System.Drawing.Size(316, 21);
            this.textBoxE8.TabIndex = 7;
            this.textBoxE8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE5
            // 
            this.textBoxE5.BackColor = System.Drawing.Color.White;
            this.textBoxE5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE5.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE5.Location = new System.Drawing.Point(104, 122);
            this.textBoxE5.Name = "textBoxE5";
            this.textBoxE5.ReadOnly = true;
            this.textBoxE5.Size = new System.Drawing.Size(316, 21);
            this.textBoxE5.TabIndex = 4;
            this.textBoxE5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE13
            // 
            this.textBoxE13.BackColor = System.Drawing.Color.White;
            this.textBoxE13.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE13.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE13.Location = new System.Drawing.Point(104, 322);
            this.textBoxE13.Name = "textBoxE13";
            this.textBoxE13.ReadOnly = true;
            this.textBoxE13.Size = new System.Drawing.Size(316, 21);
            this.textBoxE13.TabIndex = 12;
            this.textBoxE13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE9
            // 
            this.textBoxE9.BackColor = System.Drawing.Color.White;
            this.textBoxE9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE9.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE9.Location = new System.Drawing.Point(104, 222);
            this.textBoxE9.Name = "textBoxE9";
            this.textBoxE9.ReadOnly = true;
            this.textBoxE9.Size = new System.Drawing.Size(316, 21);
            this.textBoxE9.TabIndex = 8;
            this.textBoxE9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE14
            // 
            this.textBoxE14.BackColor = System.Drawing.Color.White;
            this.textBoxE14.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE14.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE14.Location = new System.Drawing.Point(104, 347);
            this.textBoxE14.Name = "textBoxE14";
            this.textBoxE14.ReadOnly = true;
            this.textBoxE14.Size = new System.Drawing.Size(316, 21);
            this.textBoxE14.TabIndex = 13;
            this.textBoxE14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE4
            // 
            this.textBoxE4.BackColor = System.Drawing.Color.White;
            this.textBoxE4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE4.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE4.Location = new System.Drawing.Point(104, 97);
            this.textBoxE4.Name = "textBoxE4";
            this.textBoxE4.ReadOnly = true;
            this.textBoxE4.Size = new System.Drawing.Size(316, 21);
            this.textBoxE4.TabIndex = 3;
            this.textBoxE4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE15
            // 
            this.textBoxE15.BackColor = System.Drawing.Color.White;
            this.textBoxE15.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE15.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE15.Location = new System.Drawing.Point(104, 372);
            this.textBoxE15.Name = "textBoxE15";
            this.textBoxE15.ReadOnly = true;
            this.textBoxE15.Size = new System.Drawing.Size(316, 21);
            this.textBoxE15.TabIndex = 14;
            this.textBoxE15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE10
            // 
            this.textBoxE10.BackColor = System.Drawing.Color.White;
            this.textBoxE10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE10.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE10.Location = new System.Drawing.Point(104, 247);
            this.textBoxE10.Name = "textBoxE10";
            this.textBoxE10.ReadOnly = true;
            this.textBoxE10.Size = new System.Drawing.Size(316, 21);
            this.textBoxE10.TabIndex = 9;
            this.textBoxE10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE16
            // 
            this.textBoxE16.BackColor = System.Drawing.Color.White;
            this.textBoxE16.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE16.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE16.Location = new System.Drawing.Point(104, 397);
            this.textBoxE16.Name = "textBoxE16";
            this.textBoxE16.ReadOnly = true;
            this.textBoxE16.Size = new System.Drawing.Size(316, 21);
            this.textBoxE16.TabIndex = 15;
            this.textBoxE16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE3
            // 
            this.textBoxE3.BackColor = System.Drawing.Color.White;
            this.textBoxE3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE3.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE3.Location = new System.Drawing.Point(104, 72);
            this.textBoxE3.Name = "textBoxE3";
            this.textBoxE3.ReadOnly = true;
            this.textBoxE3.Size = new System.Drawing.Size(316, 21);
            this.textBoxE3.TabIndex = 2;
            this.textBoxE3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE17
            // 
            this.textBoxE17.BackColor = System.Drawing.Color.White;
            this.textBoxE17.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE17.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE17.Location = new System.Drawing.Point(104, 422);
            this.textBoxE17.Name = "textBoxE17";
            this.textBoxE17.ReadOnly = true;
            this.textBoxE17.Size = new System.Drawing.Size(316, 21);
            this.textBoxE17.TabIndex = 16;
            this.textBoxE17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE2
            // 
            this.textBoxE2.BackColor = System.Drawing.Color.White;
            this.textBoxE2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE2.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE2.Location = new System.Drawing.Point(104, 47);
            this.textBoxE2.Name = "textBoxE2";
            this.textBoxE2.ReadOnly = true;
            this.textBoxE2.Size = new System.Drawing.Size(316, 21);
            this.textBoxE2.TabIndex = 1;
            this.textBoxE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE18
            // 
            this.textBoxE18.BackColor = System.Drawing.Color.White;
            this.textBoxE18.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE18.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE18.Location = new System.Drawing.Point(104, 447);
            this.textBoxE18.Name = "textBoxE18";
            this.textBoxE18.ReadOnly = true;
            this.textBoxE18.Size = new System.Drawing.Size(316, 21);
            this.textBoxE18.TabIndex = 17;
            this.textBoxE18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE11
            // 
            this.textBoxE11.BackColor = System.Drawing.Color.White;
            this.textBoxE11.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE11.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE11.Location = new System.Drawing.Point(104, 272);
            this.textBoxE11.Name = "textBoxE11";
            this.textBoxE11.ReadOnly = true;
            this.textBoxE11.Size = new System.Drawing.Size(316, 21);
            this.textBoxE11.TabIndex = 10;
            this.textBoxE11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE19
            // 
            this.textBoxE19.BackColor = System.Drawing.Color.White;
            this.textBoxE19.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE19.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE19.Location = new System.Drawing.Point(104, 472);
            this.textBoxE19.Name = "textBoxE19";
            this.textBoxE19.ReadOnly = true;
            this.textBoxE19.Size = new System.Drawing.Size(316, 21);
            this.textBoxE19.TabIndex = 18;
            this.textBoxE19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxE12
            // 
            this.textBoxE12.BackColor = System.Drawing.Color.White;
            this.textBoxE12.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxE12.ForeColor = System.Drawing.Color.Navy;
            this.textBoxE12.Location = new System.Drawing.Point(104, 297);
            this.textBoxE12.Name = "textBoxE12";
            this.textBoxE12.ReadOnly = true;
            this.textBoxE12.Size = new System.Drawing.Size(316, 21);
            this.textBoxE12.TabIndex = 11;
            this.textBoxE12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // labelRule
            // 
            this.labelRule.AutoSize = true;
            this.labelRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRule.ForeColor = System.Drawing.Color.Black;
            this.labelRule.Location = new System.Drawing.Point(13, 23);
            this.labelRule.MaximumSize = new System.Drawing.Size(365, 0);
            this.labelRule.Name = "labelRule";
            this.labelRule.Size = new System.Drawing.Size(143, 14);
            this.labelRule.TabIndex = 170;
            this.labelRule.Text = "ファイル名きまり・キーワードきまり";
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.labelRule);
            this.groupBoxRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxRule.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxRule.Location = new System.Drawing.Point(37, 564);
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.Size = new System.Drawing.Size(398, 92);
            this.groupBoxRule.TabIndex = 171;
            this.groupBoxRule.TabStop = false;
            this.groupBoxRule.Text = "付加情報の設定";
            // 
            // groupBoxSeparator
            // 
            this.groupBoxSeparator.Controls.Add(this.radioButtonSepaDot);
            this.groupBoxSeparator.Controls.Add(this.radioButtonSepaUnder);
            this.groupBoxSeparator.Controls.Add(this.radioButtonSepaHy);
            this.groupBoxSeparator.Controls.Add(this.radioButtonSepaNo);
            this.groupBoxSeparator.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxSeparator.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxSeparator.Location = new System.Drawing.Point(37, 499);
            this.groupBoxSeparator.Name = "groupBoxSeparator";
            this.groupBoxSeparator.Size = new System.Drawing.Size(398, 59);
            this.groupBoxSeparator.TabIndex = 172;
            this.groupBoxSeparator.TabStop = false;
            this.groupBoxSeparator.Text = "ファイル名の区切り文字";
            // 
            // radioButtonSepaDot
            // 
            this.radioButtonSepaDot.AutoSize = true;
            this.radioButtonSepaDot.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonSepaDot.ForeColor = System.Drawing.Color.Black;
            this.radioButtonSepaDot.Location = new System.Drawing.Point(318, 28);
            this.radioButtonSepaDot.Name = "radioButtonSepaDot";
            this.radioButtonSepaDot.Size = new System.Drawing.Size(47, 18);
            this.radioButtonSepaDot.TabIndex = 3;
            this.radioButtonSepaDot.TabStop = true;
            this.radioButtonSepaDot.Text = "ドット";
            this.radioButtonSepaDot.UseVisualStyleBackColor = true;
            this.radioButtonSepaDot.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_Separator_CheckedChanged);
            // 
            // radioButtonSepaUnder
            // 
            this.radioButtonSepaUnder.AutoSize = true;
            this.radioButtonSepaUnder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonSepaUnder.ForeColor = System.Drawing.Color.Black;
            this.radioButtonSepaUnder.Location = new System.Drawing.Point(186, 28);
            this.radioButtonSepaUnder.Name = "radioButtonSepaUnder";
            this.radioButtonSepaUnder.Size = new System.Drawing.Size(82, 18);
            this.radioButtonSepaUnder.TabIndex = 2;
            this.radioButtonSepaUnder.TabStop = true;
            this.radioButtonSepaUnder.Text = "アンダースコア";
            this.radioButtonSepaUnder.UseVisualStyleBackColor = true;
            this.radioButtonSepaUnder.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_Separator_CheckedChanged);
            // 
            // radioButtonSepaHy
            // 
            this.radioButtonSepaHy.AutoSize = true;
            this.radioButtonSepaHy.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonSepaHy.ForeColor = System.Drawing.Color.Black;
            this.radioButtonSepaHy.Location = new System.Drawing.Point(89, 28);
            this.radioButtonSepaHy.Name = "radioButtonSepaHy";
            this.radioButtonSepaHy.Size = new System.Drawing.Size(57, 18);
            this.radioButtonSepaHy.TabIndex = 1;
            this.radioButtonSepaHy.TabStop = true;
            this.radioButtonSepaHy.Text = "ハイフン";
            this.radioButtonSepaHy.UseVisualStyleBackColor = true;
            this.radioButtonSepaHy.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_Separator_CheckedChanged);
            // 
            // radioButtonSepaNo
            // 
            this.radioButtonSepaNo.AutoSize = true;
            this.radioButtonSepaNo.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonSepaNo.ForeColor = System.Drawing.Color.Black;
            this.radioButtonSepaNo.Location = new System.Drawing.Point(15, 28);
            this.radioButtonSepaNo.Name = "radioButtonSepaNo";
            this.radioButtonSepaNo.Size = new System.Drawing.Size(42, 18);
            this.radioButtonSepaNo.TabIndex = 0;
            this.radioButtonSepaNo.TabStop = true;
            this.radioButtonSepaNo.Text = "なし";
            this.radioButtonSepaNo.UseVisualStyleBackColor = true;
            this.radioButtonSepaNo.CheckedChanged += new System.EventHandler(this.DF_Radiobutton_Separator_CheckedChanged);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(49, 670);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 173;
            this.labelMessage.Text = "・";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(34, 49);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 175;
            this.labelRuleName.Text = "・";
            // 
            // labelRuleFolder
            // 
            this.labelRuleFolder.AutoSize = true;
            this.labelRuleFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleFolder.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleFolder.Location = new System.Drawing.Point(34, 73);
            this.labelRuleFolder.MaximumSize = new System.Drawing.Size(420, 0);
            this.labelRuleFolder.Name = "labelRuleFolder";
            this.labelRuleFolder.Size = new System.Drawing.Size(13, 14);
            this.labelRuleFolder.TabIndex = 177;
            this.labelRuleFolder.Text = "・";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(12, 6);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 348;
            this.labelDescription.Text = "・　";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(15, 670);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 176;
            this.pictureBox2.TabStop = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAdd.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.ForeColor = System.Drawing.Color.Green;
            this.buttonAdd.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_50x48_2;
            this.buttonAdd.Location = new System.Drawing.Point(441, 295);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(50, 48);
            this.buttonAdd.TabIndex = 163;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox1.Location = new System.Drawing.Point(806, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 38);
            this.pictureBox1.TabIndex = 147;
            this.pictureBox1.TabStop = false;
            // 
            // V4_FormDF_FileIndexRuleEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 703);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRuleFolder);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxSeparator);
            this.Controls.Add(this.groupBoxComponentList);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxComponent);
            this.Controls.Add(this.groupBoxRule);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_FileIndexRuleEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (FileIndexRuleEdit)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DF_Form_Closing);
            this.groupBoxComponent.ResumeLayout(false);
            this.groupBoxComponent.PerformLayout();
            this.groupBoxComponentList.ResumeLayout(false);
            this.groupBoxComponentList.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxRule.PerformLayout();
            this.groupBoxSeparator.ResumeLayout(false);
            this.groupBoxSeparator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
