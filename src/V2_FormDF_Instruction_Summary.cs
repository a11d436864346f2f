/*
 * Builds a read-only summary window for one instruction file kept under a rule folder's .dfconf
 * subfolder, and offers a single action button whose meaning depends on the operation string
 * passed to the constructor. The constructor reads the instruction's settings into fields, falls
 * back to the top folder's settings for the naming and index rules, then previews the file name
 * and keyword list that the rules would produce for the selected file. DF_RuleComponent_Convert
 * splits a comma-separated rule into sComponentWords, DF_RuleName_Develop walks those words
 * through DF_Convert_NamingComponent, and DF_Instruction_DisplayData copies the fields into the
 * labels. The action button confirms where needed and sets the public bCloseCheck flag before
 * closing, so the caller can read the outcome once the form has closed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace DF_FileSearch
{
    public partial class V2_FormDF_Instruction_Summary : Form
    {
        private const int iColorDescriptionNumMax = 6;
        private const int iFolderComboBoxMaxNum = 8;
        private const int iKWSetEntryTableEntryNum = 4;
        /// <summary>
        /// Row capacity of both keyword tables below, so each table holds up to 2000 entries.
        /// </summary>
        private const int iKWTableEntryNumMax = 2000;
        private const int iKWSetTableEntryNum = 12;
        private const int iKWComponentTableEntryNum = 23;
        private const int iKWNamePosition = 2;
        private const int iKWIDPosition = 1;
        /// <summary>
        /// Number of rows in sKWMultiple and the count walked by both keyword display loops; it
        /// must match iLabelKWNumMax because the same index reaches the label arrays.
        /// </summary>
        private const int iKWMultipleColumnNumMax = 6;
        private const int iLabelKWNumMax = 6;

        /// <summary>
        /// Starts as the constructor argument, but DF_Instruction_ReadFile overwrites it with the
        /// folder stored in the instruction file, and every later top-folder setting read uses that
        /// stored value.
        /// </summary>
        private string sRuleTopFolderNameFull = "";
        private string sRuleName = "";
        private string sRuleDescription = "";
        private string sRuleTargetFolderNameFull = "";
        private string sInstructionFileName = "";
        private string sInstructionName = "";
        private string sInstructionDescription = "";
        private string sTagText = "";
        private string sColorSelection = "";
        private string sKeyInput = "";
        private string sKeyInputTitle = "";
        /// <summary>
        /// Index 0 is never filled; indexes 1 to 5 hold the descriptions for DFColor1 to DFColor5
        /// read in the constructor.
        /// </summary>
        private string[] sColorDescription = new string[] { "", "", "", "", "", "" };
        private string sColorExplanation = "";
        private string sNamingFileName = "";
        /// <summary>
        /// Only the values RuleNew, Original and PrePost are recognised; DF_Instruction_DisplayData
        /// treats any other value as RuleNew, while DF_RuleName_Develop produces no name at all for
        /// it.
        /// </summary>
        private string sNamingOption = "RuleNew";
        private string sNamingPreFix = "";
        private string sNamingPostFix = "";
        private string sNamingSeparator = "";
        DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// Eight folder titles read from the top-folder settings, paired by index with
        /// sFolderNameActualText, which is read from the instruction file.
        /// </summary>
        private string[] sFolderNameTitle = new string[] { "", "", "", "", "", "", "", "" };
        private string[] sFolderNameActualText = new string[] { "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Titles of the six single keywords; index j is shown with sKWEntry[j + 1].
        /// </summary>
        private string[] sKWSet = new string[] { "", "", "", "", "", "" };
        /// <summary>
        /// Seven slots: index 0 holds the keyword set name and indexes 1 to 6 hold the single
        /// keyword values, which is why the display loop reads j + 1.
        /// </summary>
        private string[] sKWEntry = new string[] { "", "", "", "", "", "", "" };
        private string sOperation = "";
        private string sNamingRule = "";
        private string sIndexRule = "";
        /// <summary>
        /// Stays NONE in this class, so DF_Convert_NamingComponent replaces the title with OUTLOOK
        /// only if some other code sets it.
        /// </summary>
        private string sOutlookCheck = "NONE";
        private string sFileNameSelected = "";
        private string sOriginalFileName = "";
        private string sDateCreation = "";
        private string sDateModification = "";
        private string sOriginalFileSaveOption = "";
        /// <summary>
        /// Replaced by the array returned from the EXIF reader when the selected file is a JPEG;
        /// otherwise its four slots are cleared to empty strings.
        /// </summary>
        public string[] sExifData = new string[] { "", "", "", "" };
        private string sPictureDate = "";
        private string sPictureTime = "";
        private string sCameraMaker = "";
        private string sCameraModel = "";
        private string sDomainName = "";
        private string sInstructionRelativePath = "";
        private string sKWSetNameCurrent = "";
        private string[] sKWGroupName = new string[] { "", "", "", "" };
        private string[] sKWGroupID = new string[] { "", "", "", "" };
        /// <summary>
        /// Filled only by DF_KWGroupName_Read, which takes the table loaded by dataFile in place of
        /// this preallocated one.
        /// </summary>
        public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
        public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
        /// <summary>
        /// Each of the six rows holds a title in column 0 and a value in column 1; the constructor
        /// blanks every cell first so the length checks in DF_Instruction_DisplayData never meet a
        /// null.
        /// </summary>
        private string[,] sKWMultiple = new string[iKWMultipleColumnNumMax, 2];
        private string sKWMultipleTableName = "";
        private Label[] lbLabelKWMTitle = new Label[iLabelKWNumMax];
        private Label[] lbLabelKWM = new Label[iLabelKWNumMax];
        private Label[] lbLabelKWSTitle = new Label[iLabelKWNumMax];
        private Label[] lbLabelKWS = new Label[iLabelKWNumMax];
        /// <summary>
        /// Set by DF_RuleComponent_Convert and trimmed in place while DF_RuleName_Develop walks it.
        /// </summary>
        private string[] sComponentWords;
        private int iComponentNum;
        public int iKWSetTableNum;
        public int iKWComponentTableNum;
        /// <summary>
        /// Set to true only just before the action button closes the form, so a caller that reads
        /// it after ShowDialog can tell a confirmed action from a plain close.
        /// </summary>
        public bool bCloseCheck;

        public V2_FormDF_Instruction_Summary(string ruleFolderName, string ruleName, string instructionFileName, string operation, string fileName)
        {
            // Has to come before DF_Create_KWLabelArray, because the label arrays copy control
            // references that only exist once InitializeComponent has run.
            InitializeComponent();
            labelDescription.Text = "・　選択された「手順書」の要約です。";

            int i, j;
            // Clears all 6 × 2 cells, because arrays of strings start out null and the display
            // loop calls Length on every cell.
            for (i = 0; i < iKWMultipleColumnNumMax; i++)
            {
                for (j = 0; j < 2; j++)
                {
                    sKWMultiple[i, j] = "";
                }
            }

            DF_Create_KWLabelArray();

            sRuleTopFolderNameFull = ruleFolderName;
            sRuleName = ruleName;
            sInstructionRelativePath = instructionFileName;
            // Example: a folder C:\R with the relative name a.ini gives C:\R\.dfconf\a.ini; the
            // relative part is kept separately for registration calls.
            sInstructionFileName = sRuleTopFolderNameFull + @"\.dfconf\" + instructionFileName;
            sOperation = operation;
            sFileNameSelected = fileName;

            // The button stays hidden for any operation string other than the four recognised
            // below; UNREGISTER keeps the designer caption.
            buttonInstructionSelect.Visible = false;

            if (operation == "UNREGISTER")
            {
                buttonInstructionSelect.Visible = true;
            }
            else if (operation == "REGISTER")
            {
                buttonInstructionSelect.Visible = true;
                buttonInstructionSelect.Text = "「手順書」の登録";
            }
            else if (operation == "EXECUTE")
            {
                buttonInstructionSelect.Visible = true;
                labelDescription.Text = "・　選択された「手順書」でファイルの整理をします。";
                buttonInstructionSelect.Text = "この「手順書」でファイルの整理";
            }
            else if (operation == "DELETE")
            {
                buttonInstructionSelect.Visible = true;
                labelDescription.Text = "・　選択された「手順書」を削除します。";
                buttonInstructionSelect.Text = "この「手順書」を削除";
            }

            // Runs before any top-folder setting is read, because it can replace
            // sRuleTopFolderNameFull and sRuleName with the values stored in the instruction file.
            DF_Instruction_ReadFile(sInstructionFileName);

            ReadIni_TopFolder ini11 = new ReadIni_TopFolder();
            ReadIni_Instruction ini15 = new ReadIni_Instruction();

            sNamingRule = ini15.ReadWriteInitFile(sInstructionFileName, 111, "READ", "");
            sIndexRule = ini15.ReadWriteInitFile(sInstructionFileName, 112, "READ", "");

            // When the instruction has no naming rule, both rules come from the top folder, so an
            // index rule stored in the instruction is dropped in that case.
            if (sNamingRule.Length == 0)
            {
                sNamingRule = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 31, "READ", "");
                sIndexRule = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 41, "READ", "");
            }

            string sNamingSeparatorRead = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 32, "READ", "");
            sNamingSeparator = dataFile.DF_Convert_NamingSeparator(sNamingSeparatorRead);

            sFolderNameTitle[0] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 1, "READ", "");
            sFolderNameTitle[1] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 2, "READ", "");
            sFolderNameTitle[2] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 3, "READ", "");
            sFolderNameTitle[3] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 4, "READ", "");
            sFolderNameTitle[4] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 5, "READ", "");
            sFolderNameTitle[5] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 6, "READ", "");
            sFolderNameTitle[6] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 7, "READ", "");
            sFolderNameTitle[7] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 8, "READ", "");
            sColorDescription[1] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 131, "READ", "");
            sColorDescription[2] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 132, "READ", "");
            sColorDescription[3] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 133, "READ", "");
            sColorDescription[4] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 134, "READ", "");
            sColorDescription[5] = ini11.ReadWriteInitFile(sRuleTopFolderNameFull, 135, "READ", "");

            // Must follow DF_Instruction_ReadFile, which supplies sColorSelection, and the reads
            // of sColorDescription above.
            sColorExplanation = DF_Color_GetDescription(sColorSelection);
            // DF_RuleName_Develop splits the rule again on its own, so this call only sets
            // sComponentWords ahead of time.
            DF_RuleComponent_Convert("NAME");
            // Element 0 holds the concrete name and element 1 holds the symbolic form built from
            // the component placeholders.
            string[] sxstring = DF_RuleName_Develop("NAME");
            labelFileNameSymbol.Text = sxstring[1];
            labelFileName.Text = sxstring[0];

            // Must come after the NAME pass, because the INDEX pass overwrites sNamingRule with
            // the keyword text it builds.
            DF_RuleComponent_Convert("INDEX");
            string[] sxstring2 = DF_RuleName_Develop("INDEX");
            // In the INDEX pass element 0 holds one line per component, each ending in a CR LF
            // pair.
            textBoxKeyword.Text = sxstring2[0];

            // Runs last so that every field read and derived above is already set.
            DF_Instruction_DisplayData();
        }
        // Button Clicked --------------
        private void DF_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            // All three buttons share this handler, so the sender is compared by reference to pick
            // the branch.
            Button buttonTemp = (Button)sender;

            if (buttonTemp == buttonBack)
            {
                Close();
                return;
            }
            else if (buttonTemp == buttonNews)
            {
                // The news button is hidden by the designer and does nothing here.
                return;
            }
            else if (buttonTemp == buttonInstructionSelect)
            {
                if (sOperation == "REGISTER")
                {
                    V2_ReadWriteInstruction clsRWInstruction = new V2_ReadWriteInstruction();
                    // On success the form closes with bCloseCheck set; a false return is reported
                    // as an instruction that is already registered, and the form stays open.
                    bool bReturn = clsRWInstruction.DF_Instruction_RegisterNewInstruction(sInstructionRelativePath, sInstructionName, sInstructionDescription, sRuleTopFolderNameFull);
                    if (bReturn == true)
                    {
                        bCloseCheck = true;
                        Close();
                        return;
                    }
                    else
                    {
                        labelMessage.Text = "・　すでに同じ「手順書」が登録されています。";
                    }
                }
                else if (sOperation == "UNREGISTER")
                {
                    // The confirmation dialog is modal, and its bReturnValue decides whether the
                    // unregister call is made at all; declining leaves the form open and
                    // unchanged.
                    FormDF_Message cls = new FormDF_Message("「手順書」の非登録", "・　この「手順書」を登録から取り消しますか？", "Instruction-Delete");
                    cls.ShowDialog();

                    if (cls.bReturnValue == true)
                    {
                        V2_ReadWriteInstruction clsRWInstruction = new V2_ReadWriteInstruction();
                        bool bReturn = clsRWInstruction.DF_Instruction_UnregisterInstruction(sInstructionRelativePath, sInstructionName, sInstructionDescription, sRuleTopFolderNameFull);
                        if (bReturn == true)
                        {
                            bCloseCheck = true;
                            Close();
                            return;
                        }
                        else
                        {
                            labelMessage.Text = "・　「手順書」の非登録に失敗しました。";
                        }
                    }
                }
                else if (sOperation == "EXECUTE")
                {
                    FormDF_Message cls = new FormDF_Message("ファイル整理「手順書」", "・　選択された「手順書」でファイルの整理をしますか？", "Instruction-Start");
                    cls.ShowDialog();

                    // For EXECUTE and DELETE this form does no file work itself; it only sets
                    // bCloseCheck and closes once the user confirms.
                    if (cls.bReturnValue == true)
                    {
                        bCloseCheck = true;
                        Close();
                        return;
                    }
                }
                else if (sOperation == "DELETE")
                {
                    FormDF_Message cls = new FormDF_Message("ファイル整理「手順書」", "・　選択された「手順書」を削除しますか？", "Instruction-DeleteData");
                    cls.ShowDialog();

                    if (cls.bReturnValue == true)
                    {
                        bCloseCheck = true;
                        Close();
                        return;
                    }
                }
            }
            // Reached whenever an action fails or the user declines, leaving the form open with
            // any message that was shown.
            return;
        }

        // Read file
        public void DF_Instruction_ReadFile(string fileName)
        {
            // Any exception is swallowed, so fields read before the failure keep their new values
            // and later ones keep their earlier values.
            try
            {
                // A missing file skips every read, leaving the defaults, including sNamingOption =
                // RuleNew and empty keyword arrays.
                if (File.Exists(fileName))
                {
                    ReadIni_Instruction ini15 = new ReadIni_Instruction();

                    sTagText = textBoxTag.Text;

                    sRuleName = ini15.ReadWriteInitFile(fileName, 101, "READ", "");
                    sRuleDescription = ini15.ReadWriteInitFile(fileName, 102, "READ", "");
                    sRuleTopFolderNameFull = ini15.ReadWriteInitFile(fileName, 103, "READ", "");
                    sRuleTargetFolderNameFull = ini15.ReadWriteInitFile(fileName, 104, "READ", "");
                    sInstructionName = ini15.ReadWriteInitFile(fileName, 105, "READ", "");
                    sInstructionDescription = ini15.ReadWriteInitFile(fileName, 106, "READ", "");
                    sOriginalFileSaveOption = ini15.ReadWriteInitFile(fileName, 107, "READ", "");
                    sKWEntry[1] = ini15.ReadWriteInitFile(fileName, 201, "READ", "");
                    sKWEntry[2] = ini15.ReadWriteInitFile(fileName, 202, "READ", "");
                    sKWEntry[3] = ini15.ReadWriteInitFile(fileName, 203, "READ", "");
                    sKWEntry[4] = ini15.ReadWriteInitFile(fileName, 204, "READ", "");
                    sKWEntry[5] = ini15.ReadWriteInitFile(fileName, 210, "READ", "");
                    sKWEntry[6] = ini15.ReadWriteInitFile(fileName, 211, "READ", "");
                    // The set name goes into slot 0, after the six values, which keeps the slots 1
                    // to 6 layout that the display loop expects.
                    sKWEntry[0] = ini15.ReadWriteInitFile(fileName, 205, "READ", "");

                    sKWSet[0] = ini15.ReadWriteInitFile(fileName, 221, "READ", "");
                    sKWSet[1] = ini15.ReadWriteInitFile(fileName, 222, "READ", "");
                    sKWSet[2] = ini15.ReadWriteInitFile(fileName, 223, "READ", "");
                    sKWSet[3] = ini15.ReadWriteInitFile(fileName, 224, "READ", "");
                    sKWSet[4] = ini15.ReadWriteInitFile(fileName, 225, "READ", "");
                    sKWSet[5] = ini15.ReadWriteInitFile(fileName, 226, "READ", "");

                    sKeyInput = ini15.ReadWriteInitFile(fileName, 206, "READ", "");
                    sKeyInputTitle = ini15.ReadWriteInitFile(fileName, 207, "READ", "");
                    sFolderNameActualText[0] = ini15.ReadWriteInitFile(fileName, 301, "READ", "");
                    sFolderNameActualText[1] = ini15.ReadWriteInitFile(fileName, 302, "READ", "");
                    sFolderNameActualText[2] = ini15.ReadWriteInitFile(fileName, 303, "READ", "");
                    sFolderNameActualText[3] = ini15.ReadWriteInitFile(fileName, 304, "READ", "");
                    sFolderNameActualText[4] = ini15.ReadWriteInitFile(fileName, 305, "READ", "");
                    sFolderNameActualText[5] = ini15.ReadWriteInitFile(fileName, 306, "READ", "");
                    sFolderNameActualText[6] = ini15.ReadWriteInitFile(fileName, 307, "READ", "");
                    sFolderNameActualText[7] = ini15.ReadWriteInitFile(fileName, 308, "READ", "");
                    sTagText = ini15.ReadWriteInitFile(fileName, 401, "READ", "");
                    sColorSelection = ini15.ReadWriteInitFile(fileName, 402, "READ", "");
                    sNamingOption = ini15.ReadWriteInitFile(fileName, 501, "READ", "");
                    sNamingPreFix = ini15.ReadWriteInitFile(fileName, 502, "READ", "");
                    sNamingPostFix = ini15.ReadWriteInitFile(fileName, 503, "READ", "");
                    sNamingFileName = ini15.ReadWriteInitFile(fileName, 504, "READ", "");
                    sKWMultipleTableName = ini15.ReadWriteInitFile(fileName, 901, "READ", "");
                    // Keys 911 to 916 fill the title column of sKWMultiple and keys 921 to 926
                    // fill the value column, row by row.
                    sKWMultiple[0, 0] = ini15.ReadWriteInitFile(fileName, 911, "READ", "");
                    sKWMultiple[1, 0] = ini15.ReadWriteInitFile(fileName, 912, "READ", "");
                    sKWMultiple[2, 0] = ini15.ReadWriteInitFile(fileName, 913, "READ", "");
                    sKWMultiple[3, 0] = ini15.ReadWriteInitFile(fileName, 914, "READ", "");
                    sKWMultiple[4, 0] = ini15.ReadWriteInitFile(fileName, 915, "READ", "");
                    sKWMultiple[5, 0] = ini15.ReadWriteInitFile(fileName, 916, "READ", "");
                    sKWMultiple[0, 1] = ini15.ReadWriteInitFile(fileName, 921, "READ", "");
                    sKWMultiple[1, 1] = ini15.ReadWriteInitFile(fileName, 922, "READ", "");
                    sKWMultiple[2, 1] = ini15.ReadWriteInitFile(fileName, 923, "READ", "");
                    sKWMultiple[3, 1] = ini15.ReadWriteInitFile(fileName, 924, "READ", "");
                    sKWMultiple[4, 1] = ini15.ReadWriteInitFile(fileName, 925, "READ", "");
                    sKWMultiple[5, 1] = ini15.ReadWriteInitFile(fileName, 926, "READ", "");

                    labelSaveFolderName.Text = sRuleTargetFolderNameFull;

                    // The explanation file sits next to the instruction with the same base name;
                    // for example ...\.dfconf\abc.ini is paired with ...\.dfconf\abc.txt.
                    string dFolderName = Path.GetDirectoryName(fileName);
                    string bodyName = Path.GetFileNameWithoutExtension(fileName);
                    string fileNameDecription = dFolderName + @"\" + bodyName + ".txt";
                    
                    // When no such text file exists, the explanation box keeps whatever text it
                    // already has.
                    if (File.Exists(fileNameDecription))
                    {
                        textBoxExplanation.Text = dataFile.DF_Instruction_ExplanationFile_Read(fileNameDecription);
                    }
                }
            }
            catch { }
        }

        // Display data
        public void DF_Instruction_DisplayData()
        {
            // The key-input row is always hidden on this summary, even though its values are read
            // from the file.
            labelKeyInput.Visible = false;
            textBoxKeyInput.Visible = false;

            labelRuleName.Text = sRuleName;
            labelRuleDescription.Text = "・　" + sRuleDescription;
            labelRuleURL.Text = sRuleTopFolderNameFull;

            labelInstructionName.Text = sInstructionName;
            labelInstructionDescription.Text = "・　" + sInstructionDescription;
            labelInstructionFileName.Text = sInstructionFileName;

            // Only DELETE selects the delete message; SAVE, empty and unknown values all show the
            // keep-original message.
            if (sOriginalFileSaveOption == "SAVE")
            {
                labelFileSaveOption.Text = "・　元のファイルをそのまま残します。";
            }
            else if (sOriginalFileSaveOption == "DELETE")
            {
                labelFileSaveOption.Text = "・　元のファイルを移行後削除します。";
            }
            else
            {
                labelFileSaveOption.Text = "・　元のファイルをそのまま残します。";
            }

            textBoxTag.Text = sTagText;

            labelKWMTableName.Text = sKWMultipleTableName;

            int i;
            // Blank entries leave the designer's placeholder dot in the label; titles are cut to
            // 10 characters and values to 24, so a 30-character value shows only its first 24.
            for (i = 0; i < iKWMultipleColumnNumMax; i++)
            {
                if (sKWMultiple[i, 0].Length > 0)
                {
                    if (sKWMultiple[i, 0].Length > 10)
                    {
                        lbLabelKWMTitle[i].Text = sKWMultiple[i, 0].Substring(0, 10);
                    }
                    else
                    {
                        lbLabelKWMTitle[i].Text = sKWMultiple[i, 0];
                    }
                }

                if (sKWMultiple[i, 1].Length > 0)
                {
                    if (sKWMultiple[i, 1].Length > 24)
                    {
                        lbLabelKWM[i].Text = sKWMultiple[i, 1].Substring(0, 24);
                    }
                    else
                    {
                        lbLabelKWM[i].Text = sKWMultiple[i, 1];
                    }
                }
            }

            // When no set name is stored, the label keeps its placeholder dot.
            if (sKWEntry[0].Length > 0)
            {
                labelKWSSetName.Text = sKWEntry[0];
            }

            int j;
            // Walks six positions, with sKWSet[j] as the title and the shifted sKWEntry[j + 1] as
            // the value, using the same 10 and 24 character limits.
            for (j = 0; j < iKWMultipleColumnNumMax; j++)
            {
                if (sKWSet[j].Length > 0)
                {
                    if (sKWSet[j].Length > 10)
                    {
                        lbLabelKWSTitle[j].Text = sKWSet[j].Substring(0, 10);
                    }
                    else
                    {
                        lbLabelKWSTitle[j].Text = sKWSet[j];
                    }
                }

                if (sKWEntry[j + 1].Length > 0)
                {
                    if (sKWEntry[j + 1].Length > 24)
                    {
                        lbLabelKWS[j].Text = sKWEntry[j + 1].Substring(0, 24);
                    }
                    else
                    {
                        lbLabelKWS[j].Text = sKWEntry[j + 1];
                    }
                }
            }

            DF_Color_DisplaySelection(sColorSelection);

            labelColorDescription.Text = sColorExplanation;

            string namingExplanation = "";
            // The prefix and suffix controls start hidden and are shown only for PrePost, so the
            // other options never display stale prefix or suffix text.
            textBoxFileNamePre.Visible = false;
            textBoxFileNamePost.Visible = false;
            labelPreFix.Visible = false;
            labelPostFix.Visible = false;
            if (sNamingOption == "RuleNew")
            {
                namingExplanation = "・　「バインダー」に従った新しいファイル名";
            }
            else if (sNamingOption == "Original")
            {
                namingExplanation = "・　元のファイル名をそのまま使用";
            }
            else if (sNamingOption == "PrePost")
            {
                namingExplanation = "・　元のファイル名に「接頭語」、「接尾語」を付加";
                textBoxFileNamePre.Visible = true;
                textBoxFileNamePost.Visible = true;
                labelPreFix.Visible = true;
                labelPostFix.Visible = true;
                textBoxFileNamePre.Text = sNamingPreFix;
                textBoxFileNamePost.Text = sNamingPostFix;
            }
            else
            {
                namingExplanation = "・　「バインダー」に従った新しいファイル名";
            }
            labelNamingOption.Text = namingExplanation;
        }

        // Color selection display
        public void DF_Color_DisplaySelection(string color)
        {
            // Trimming first means a value of spaces counts as empty and hides the colour swatch.
            color = color.Trim();
            if ((color == "") || (color == "0"))
            {
                buttonColor.Visible = false;
                return;
            }

            // An unrecognised code still shows the button, but with the back colour it already
            // had, which is white as set in the designer.
            buttonColor.Visible = true;
            if (color == "DFColor1")
            {
                buttonColor.BackColor = System.Drawing.Color.Red;
            }
            else if (color == "DFColor2")
            {
                buttonColor.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            }
            else if (color == "DFColor3")
            {
                buttonColor.BackColor = System.Drawing.Color.Cyan;
            }
            else if (color == "DFColor4")
            {
                buttonColor.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            }
            else if (color == "DFColor5")
            {
                buttonColor.BackColor = System.Drawing.Color.FromArgb(100, 100, 255);
            }
        }

        // Naming and Keyword rule - Component conversion ----
        public void DF_RuleComponent_Convert(string operation)
        {
            // Splitting on commas keeps empty entries; for example a rule such as A,,B gives three
            // components, the middle one empty.
            char[] delimiterChars = { ',' };
            if (operation == "NAME")
            {
                sComponentWords = sNamingRule.Split(delimiterChars);
            }
            else if (operation == "INDEX")
            {
                sComponentWords = sIndexRule.Split(delimiterChars);
            }
            else
            {
                sComponentWords = sNamingRule.Split(delimiterChars);
            }

            // At least 1, since a split always returns one element, even for an empty string.
            iComponentNum = sComponentWords.Length;
        }

        // Rule components - Developing -----
        public string[] DF_RuleName_Develop(string operation)
        {
            string sOriginalFileNameFull = "";
            string sNamingFileNameSymbol = "";
            string[] sxstring = { "", "" };

            sOriginalFileNameFull = sFileNameSelected;
            // Reset on every call, so an INDEX pass in which every component is $TAG$ returns an
            // empty string in element 0.
            sNamingFileName = "";

            // Only an existing file yields real dates, EXIF data and a full target path; the else
            // branch builds the name from the base name alone.
            if (File.Exists(sOriginalFileNameFull))
            {
                sOriginalFileName = "";
                sPictureDate = "";
                sPictureTime = "";
                sCameraMaker = "";
                sCameraModel = "";
                sDateCreation = "";
                sDateModification = "";
                sExifData[0] = "";
                sExifData[1] = "";
                sExifData[2] = "";
                sExifData[3] = "";

                sOriginalFileName = sOriginalFileNameFull;
                DateTime dtCreation = File.GetCreationTime(sOriginalFileNameFull);
                sDateCreation = dtCreation.ToString();
                DateTime dtModification = File.GetLastWriteTime(sOriginalFileNameFull);
                sDateModification = dtModification.ToString();
                string extension = Path.GetExtension(sOriginalFileNameFull);
                // The check is case-sensitive, so .jpg and .JPG match but a mixed-case .Jpg does
                // not; any extension containing either spelling also matches.
                if (extension.Contains("jpg") || extension.Contains("JPG"))
                {
                    sExifData = dataFile.DF_EXIF_RetrieveData(sOriginalFileNameFull);
                    sPictureDate = sExifData[0];
                    sPictureTime = sExifData[1];
                    sCameraMaker = sExifData[2];
                    sCameraModel = sExifData[3];
                }

                // Re-splits the rule chosen by the operation, which is why the constructor's
                // earlier split makes no difference here.
                DF_RuleComponent_Convert(operation);
                string fileName = Path.GetFileName(sOriginalFileNameFull);
                string bodyName = Path.GetFileNameWithoutExtension(sOriginalFileNameFull);
                string extName = Path.GetExtension(sOriginalFileNameFull);
                if (operation == "NAME")
                {
                    if (sNamingOption == "Original")
                    {
                        sNamingFileName = fileName;
                        sNamingFileNameSymbol = "[ 元のファイル名 ]";
                    }
                    else if (sNamingOption == "PrePost")
                    {
                        string ssp1 = "";
                        string ssp2 = "";
                        // A separator goes in only next to a non-empty affix; for example, with
                        // separator _, prefix A, an empty suffix and photo.jpg, the result is
                        // A_photo.jpg.
                        if (sNamingPreFix.Length > 0)
                        {
                            ssp1 = sNamingSeparator;
                        }
                        if (sNamingPostFix.Length > 0)
                        {
                            ssp2 = sNamingSeparator;
                        }
                        sNamingFileName = sNamingPreFix + ssp1 + bodyName + ssp2 + sNamingPostFix + extName;
                        sNamingFileNameSymbol = "[ 接頭語 ] + [ 元のファイル名 ] + [ 接尾語 ]";
                    }
                    else if (sNamingOption == "RuleNew")
                    {
                        int i;
                        for (i = 0; i < iComponentNum; i++)
                        {
                            sComponentWords[i] = sComponentWords[i].Trim();

                            // $TAG$ components are skipped, so they add neither text nor a
                            // separator; if the first component is $TAG$, the next component is
                            // appended to the empty string after a separator.
                            if (sComponentWords[i] != "$TAG$")
                            {
                                if (i == 0)
                                {
                                    // Each component is converted twice, once to its actual text
                                    // and once to its symbol, so both strings grow in step.
                                    sNamingFileName = DF_Convert_NamingComponent(sComponentWords[i], "ACTUAL", "NAME", sOriginalFileNameFull);
                                    sNamingFileNameSymbol = DF_Convert_NamingComponent(sComponentWords[i], "SYMBOL", "NAME", sOriginalFileNameFull);
                                }
                                else
                                {
                                    sNamingFileName = sNamingFileName + sNamingSeparator + DF_Convert_NamingComponent(sComponentWords[i], "ACTUAL", "NAME", sOriginalFileNameFull);
                                    sNamingFileNameSymbol = sNamingFileNameSymbol + sNamingSeparator + DF_Convert_NamingComponent(sComponentWords[i], "SYMBOL", "NAME", sOriginalFileNameFull);
                                }
                                // The cleanup runs after each component is appended, not once at
                                // the end.
                                sNamingFileName = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNamingFileName, sNamingSeparator);
                                sNamingFileNameSymbol = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNamingFileNameSymbol, sNamingSeparator);
                            }
                        }
                        // Only this branch builds a full path: the target folder, then the
                        // generated name, then the source file's extension.
                        sNamingFileName = sRuleTargetFolderNameFull + @"\" + sNamingFileName + extName;
                    }
                }
                else if (operation == "INDEX")
                {
                    int i;
                    for (i = 0; i < iComponentNum; i++)
                    {
                        sComponentWords[i] = sComponentWords[i].Trim();

                        if (sComponentWords[i] != "$TAG$")
                        {
                            if (i == 0)
                            {
                                // The INDEX pass reuses sNamingRule as its buffer, which is why
                                // the constructor runs the NAME pass first; the symbol string
                                // stays empty here.
                                sNamingRule = DF_Convert_NamingComponent(sComponentWords[i], "DISPLAY", "INDEX", sOriginalFileNameFull) + "\r\n";
                            }
                            else
                            {
                                sNamingRule = sNamingRule + DF_Convert_NamingComponent(sComponentWords[i], "DISPLAY", "INDEX", sOriginalFileNameFull) + "\r\n";
                            }

                            sNamingFileName = sNamingRule;
                        }

                    }

                }
            }
            else
            {
                // With no file on disk, the dates and EXIF fields are cleared, and the Original
                // and PrePost options use the base name without any extension.
                string bodyName = Path.GetFileNameWithoutExtension(sOriginalFileNameFull);

                sOriginalFileName = "";
                sPictureDate = "";
                sPictureTime = "";
                sCameraMaker = "";
                sCameraModel = "";
                sDateCreation = "";
                sDateModification = "";
                sExifData[0] = "";
                sExifData[1] = "";
                sExifData[2] = "";
                sExifData[3] = "";

                DF_RuleComponent_Convert(operation);
                if (operation == "NAME")
                {
                    if (sNamingOption == "Original")
                    {
                        sNamingFileName = bodyName;
                        sNamingFileNameSymbol = "[ 元のファイル名 ]";
                    }
                    else if (sNamingOption == "PrePost")
                    {
                        string ssp1 = "";
                        string ssp2 = "";
                        if (sNamingPreFix.Length > 0)
                        {
                            ssp1 = sNamingSeparator;
                        }
                        if (sNamingPostFix.Length > 0)
                        {
                            ssp2 = sNamingSeparator;
                        }
                            sNamingFileName = sNamingPreFix + ssp1 + bodyName + ssp2 + sNamingPostFix;
                            sNamingFileNameSymbol = "[ 接頭語 ] + [ 元のファイル名 ] + [ 接尾語 ]";
                    }
                    else if (sNamingOption == "RuleNew")
                    {
                        int i;
                        for (i = 0; i < iComponentNum; i++)
                        {
                            sComponentWords[i] = sComponentWords[i].Trim();

                            if (sComponentWords[i] != "$TAG$")
                            {
                                if (i == 0)
                                {
                                    sNamingFileName = DF_Convert_NamingComponent(sComponentWords[i], "ACTUAL", "NAME", sOriginalFileNameFull);
                                    sNamingFileNameSymbol = DF_Convert_NamingComponent(sComponentWords[i], "SYMBOL", "NAME", sOriginalFileNameFull);
                                }
                                else
                                {
                                    sNamingFileName = sNamingFileName + sNamingSeparator + DF_Convert_NamingComponent(sComponentWords[i], "ACTUAL", "NAME", sOriginalFileNameFull);
                                    sNamingFileNameSymbol = sNamingFileNameSymbol + sNamingSeparator + DF_Convert_NamingComponent(sComponentWords[i], "SYMBOL", "NAME", sOriginalFileNameFull);
                                }
                                sNamingFileName = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNamingFileName, sNamingSeparator);
                                sNamingFileNameSymbol = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sNamingFileNameSymbol, sNamingSeparator);
                            }
                        }
                    }
                }
                else if (operation == "INDEX")
                {
                    // This is the same line-per-component keyword listing as the file-exists
                    // branch, built without file dates or EXIF values.
                    int i;
                    for (i = 0; i < iComponentNum; i++)
                    {
                        sComponentWords[i] = sComponentWords[i].Trim();

                        if (sComponentWords[i] != "$TAG$")
                        {
                            if (i == 0)
                            {
                                sNamingRule = DF_Convert_NamingComponent(sComponentWords[i], "DISPLAY", "INDEX", sOriginalFileNameFull) + "\r\n";
                            }
                            else
                            {
                                sNamingRule = sNamingRule + DF_Convert_NamingComponent(sComponentWords[i], "DISPLAY", "INDEX", sOriginalFileNameFull) + "\r\n";
                            }

                            sNamingFileName = sNamingRule;
                        }

                    }

                }
            }

            sxstring[0] = sNamingFileName;
            sxstring[1] = sNamingFileNameSymbol;
            return sxstring;
        }


        // Convert component name into real name -----
        public string DF_Convert_NamingComponent(string sComponentIn, string sOperation, string NameOrKeyword, string fileNameOriginalFull)
        {
            string screenTitleOriginal = "";
            string namingActualReturn;

            // The base name of the selected file is the title handed to the shared converter,
            // unless sOutlookCheck replaces it with OUTLOOK.
            screenTitleOriginal = Path.GetFileNameWithoutExtension(fileNameOriginalFull);
            if (fileNameOriginalFull == null)
            {
                fileNameOriginalFull = "";
            }
            if (screenTitleOriginal == null)
            {
                screenTitleOriginal = "";
            }
            if (sOutlookCheck == "OUTLOOK")
            {
                screenTitleOriginal = "OUTLOOK";
            }


            // The component, the mode (ACTUAL, SYMBOL or DISPLAY) and NAME or INDEX are passed
            // with all the rule fields; four fixed bracketed literals fill the picture-related
            // positions, so the EXIF fields stored by DF_RuleName_Develop are not passed here.
            namingActualReturn = dataFile.DF_NamingKeywordRule_ConvertComponent(sComponentIn, sOperation, NameOrKeyword, screenTitleOriginal,
                sKeyInputTitle, sKWSet, sKWEntry, sKeyInput, sFolderNameTitle, sFolderNameActualText, sRuleTopFolderNameFull,
                 sRuleTargetFolderNameFull, "[撮影日]", "[撮影時]", "[メーカー]", "[モデル]",
                sColorSelection,  sColorExplanation, fileNameOriginalFull, sKWMultipleTableName, sKWMultiple);
            
            return namingActualReturn;
        }

        // Convert Color code
        public string DF_Color_GetDescription(string colorSelection)
        {
            string colorDescription = "";
            if (colorSelection == "DFColor1")
            {
                colorDescription = sColorDescription[1];
            }
            else if (colorSelection == "DFColor2")
            {
                colorDescription = sColorDescription[2];
            }
            else if (colorSelection == "DFColor3")
            {
                colorDescription = sColorDescription[3];
            }
            else if (colorSelection == "DFColor4")
            {
                colorDescription = sColorDescription[4];
            }
            else if (colorSelection == "DFColor5")
            {
                colorDescription = sColorDescription[5];
            }

            // Falls back to the code itself, so DFColor3 with an empty description, or an unknown
            // code, comes back unchanged; an empty selection returns an empty string.
            if (colorDescription.Length <= 0)
            {
                colorDescription = colorSelection;
            }

            return colorDescription;
        }

        // Keyword - Read group Name -----
        public void DF_KWGroupName_Read(string setName)
        {
            // The trimmed name is stored in sKWSetNameCurrent and compared against column 2 of the
            // set table.
            setName = setName.Trim();
            sKWSetNameCurrent = setName;

            string usersystemfolder = dataFile.DF_UserSystemFolder_Get();
            // Both tables and their row counts are replaced from dataFile only when the user
            // system folder exists; otherwise the arrays and counts already held are used.
            if (Directory.Exists(usersystemfolder))
            {
                string sOperation = "READ";
                dataFile.DF_KWTable_ReadWrite("SET", sOperation, iKWSetTableEntryNum, sKWSetTable, usersystemfolder);
                sKWSetTable = dataFile.sKWSetTable;
                iKWSetTableNum = dataFile.iKWSetTableNum;

                dataFile.DF_KWTable_ReadWrite("COMPONENT", sOperation, iKWComponentTableEntryNum, sKWComponentTable, usersystemfolder);
                sKWComponentTable = dataFile.sKWComponentTable;
                iKWComponentTableNum = dataFile.iKWComponentTableNum;
            }

            int i;
            // All four group IDs and names are cleared first, so a set name that does not match
            // leaves them empty.
            for (i = 0; i < 4; i++)
            {
                sKWGroupID[i] = "";
                sKWGroupName[i] = "";
            }

            int iset;
            // Scans the first 500 rows; the first row whose column 2 matches wins, and its columns
            // 3 to 6 give the four group IDs.
            for (iset = 0; iset < 500; iset++)
            {
                if (sKWSetTable[iset, 2] == sKWSetNameCurrent)
                {
                    sKWGroupID[0] = sKWSetTable[iset, 3];
                    sKWGroupID[1] = sKWSetTable[iset, 4];
                    sKWGroupID[2] = sKWSetTable[iset, 5];
                    sKWGroupID[3] = sKWSetTable[iset, 6];
                    break;
                }
            }

            int ig;
            // Each group ID is looked up only among the loaded component rows, the first match in
            // column 1 supplies the name from column 2, and an ID without a match keeps an empty
            // name.
            for (ig = 0; ig < 4; ig++)
            {
                int ic;
                for (ic = 0; ic < iKWComponentTableNum; ic++)
                {
                    if (sKWComponentTable[ic, 1] == sKWGroupID[ig])
                    {
                        sKWGroupName[ig] = sKWComponentTable[ic, 2];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gathers the six keyword labels of each kind into arrays in order 1 to 6, so that the
        /// display loops can reach label i + 1 through index i.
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

            lbLabelKWSTitle[0] = labelKWSTitle1;
            lbLabelKWSTitle[1] = labelKWSTitle2;
            lbLabelKWSTitle[2] = labelKWSTitle3;
            lbLabelKWSTitle[3] = labelKWSTitle4;
            lbLabelKWSTitle[4] = labelKWSTitle5;
            lbLabelKWSTitle[5] = labelKWSTitle6;

            lbLabelKWS[0] = labelKWS1;
            lbLabelKWS[1] = labelKWS2;
            lbLabelKWS[2] = labelKWS3;
            lbLabelKWS[3] = labelKWS4;
            lbLabelKWS[4] = labelKWS5;
            lbLabelKWS[5] = labelKWS6;
        }
    }

}
