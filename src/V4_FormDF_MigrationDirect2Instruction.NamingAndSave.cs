/*
 * Builds and shows the file-name and keyword rules for this form, then saves a file under the
 * confirmed name. DF_NamingKeywordRule_ReadDisplay loads the comma-separated rule strings into
 * sRuleFileNameRaw and sRuleKeywordRaw and picks a separator. DF_FileName_DisplayRule then runs
 * each component through DF_Convert_NamingComponent, which passes it to dataFile along with many
 * form fields, and writes the joined result to labels and text boxes. DF_ScanStation_PrepairForPDF
 * and DF_AddIn_SaveFile build their target path from the name in labelConfirmFileName and add a
 * zero-padded counter suffix when that file already exists. Colour helpers map DFColor1 to
 * DFColor5 to descriptions and button colours, and keep $COLOR$ and its value aligned in the
 * keyword rule and keyword data.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using System.Data.OleDb;
using Microsoft.Win32;


namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : Form
    {
        /// <summary>
        /// Splits the raw rule chosen by NameOrKeyword on commas, trims each component, skips $TAG$
        /// and converts the rest. For "NAME" the converted parts are joined with
        /// sFileNameSeparator. For any other value, each part is written on its own CRLF-terminated
        /// line, and a parallel comma list converted with "ACTUAL" is stored in sKeywordDataFull.
        /// Example: the name rule "A,$TAG$,B" with separator "-" gives conv(A) + "-" + conv(B).
        /// </summary>
        public void DF_FileName_DisplayRule(string operation, string NameOrKeyword)
        {

            string sRuleFileNameText = "";
            string sKeywordDataText = "";
            bool bColor = false;

            char[] delimiterChars = { ',' };
            string[] sValues;
            if (NameOrKeyword == "NAME")
            {
                sValues = sRuleFileNameRaw.Split(delimiterChars);
            }
            else
            {
                sValues = sRuleKeywordRaw.Split(delimiterChars);
            }

            // This count always equals sValues.Length. Split never returns an empty array, so an
            // empty rule still gives one empty component to convert.
            int i = 0;
            foreach (string s in sValues)
            {
                i++;
            }
            int iTotalComponent = i;

            int ij = 0;
            for (ij = 0; ij < iTotalComponent; ij++)
            {
                // The array is trimmed in place, so the $COLOR$ and $TAG$ tests below compare
                // trimmed text.
                sValues[ij] = sValues[ij].Trim();

                // $COLOR$ is still converted like any other component. The flag only adds the
                // colour description line after the loop, and only on the keyword path.
                if (sValues[ij] == "$COLOR$")
                {
                    bColor = true;
                }

                // $TAG$ produces no text and no keyword data field.
                if (sValues[ij] != "$TAG$")
                {
                    // Convert keyword rule to natural keyword for DISPLAY purpose
                    if (NameOrKeyword == "NAME")
                    {
                        // The test is on the position, not on whether anything has been written
                        // yet. With the name rule "$TAG$,B", position 0 is skipped, so the result
                        // starts with the separator: "-" + conv(B).
                        if (ij == 0)
                        {
                            sRuleFileNameText = DF_Convert_NamingComponent(
                                sValues[ij],	// Component to be converted
                                operation,		// Operation
                                NameOrKeyword);		// NAME or KEYWORD
                        }
                        else
                        {
                            sRuleFileNameText = sRuleFileNameText +
                                sFileNameSeparator +
                                DF_Convert_NamingComponent(
                                sValues[ij],		// Component to be converted
                                operation,		// Operation
                                NameOrKeyword);	// NAME or KEYWORD
                        }
                    }
                    else
                    {
                        // The display text uses the caller's operation, but the data list always
                        // uses "ACTUAL". This keeps sKeywordDataFull independent of how the
                        // keywords are shown.
                        if (ij == 0)
                        {
                            sRuleFileNameText = DF_Convert_NamingComponent(
                                sValues[ij],	// Component to be converted
                                operation,		// Operation
                                NameOrKeyword) + "\r\n";
                            sKeywordDataText = DF_Convert_NamingComponent(
                                sValues[ij],	// Component to be converted
                                "ACTUAL",		// Operation
                                NameOrKeyword);	// NAME or KEYWORD
                        }
                        else
                        {
                            sRuleFileNameText = 
                                sRuleFileNameText + 
                                DF_Convert_NamingComponent(
                                    sValues[ij],		// Component to be converted
                                    operation,		// Operation
                                    NameOrKeyword) + "\r\n";	// NAME or KEYWORD
                            // A leading $TAG$ leaves the data list starting with an empty field,
                            // such as ",x,y". DF_Color_AppendColorSelection counts positions on
                            // that basis.
                            sKeywordDataText = 
                                sKeywordDataText + 
                                "," + 
                                DF_Convert_NamingComponent(
                                    sValues[ij],		// Component to be converted
                                    "ACTUAL",		// Operation
                                    NameOrKeyword);	// NAME or KEYWORD
                        }
                        // This is overwritten after every component that is not $TAG$, so it ends
                        // up holding the full list. The "NAME" path never touches it.
                        sKeywordDataFull = sKeywordDataText;
                    }
                }
            }

            // For "NAME", only SYMBOL, DATA and ACTUAL update the screen. Any other operation
            // computes the text and discards it.
            if (NameOrKeyword == "NAME")
            {
                if (operation == "SYMBOL")
                {
                    labelFileNameRule.Text = sRuleFileNameText;
                }
                else if (operation == "DATA")
                {
                    labelFileNameRule.Text = sRuleFileNameText;
                }
                else if (operation == "ACTUAL")
                {
                    // Only the ACTUAL result is cleaned of duplicated hyphens, using the raw
                    // separator code. The cleaned text goes into labelConfirmFileName, which the
                    // save routines read as the file name.
                    sRuleFileNameText = dataFile.DF_Remove_DuplicatedHyphenFromFileName(
                        sRuleFileNameText,
                        sRuleFileNameSeparatorRaw);
                    textBoxFileNameRule.Text = sRuleFileNameText;
                    labelConfirmFileName.Text = sRuleFileNameText;
                }
            }
            else
            {
                // The colour line is added for any operation on the keyword path, with no trailing
                // CRLF.
                if (bColor == true)
                {
                    string sSuffix = DF_Color_GetDescription(sColorSelection);
                    sRuleFileNameText += "[カラーコード] - " + sSuffix;
                }
                textBoxKeyword.Text = sRuleFileNameText;
            }
        }
        /// <summary>
        /// Hands the whole conversion to dataFile, passing the component, operation and mode
        /// together with form state. That state covers the keyword set and entries, folder names,
        /// picture date and time, camera maker and model, and the colour code with its description.
        /// When the Outlook flag is off, the add-in argument is an empty string.
        /// </summary>
        public string DF_Convert_NamingComponent(
            string sComponentIn,	// component to be converted
            string sOperation,		// NAME, SYMBOL, INDEX
            string NameOrKeyword)	// NAME or KEYWORD
        {
            string sRuleFileNameText;
            string sColorDescriptionAdd;

            // The description is looked up on every call, even for components that are not
            // colours.
            sColorDescriptionAdd = DF_Color_GetDescription(sColorSelection);

            string sADDIN = "";
            if (bOutlookCheck == true)
            {
                sADDIN = "OUTLOOK";
            }

            // sRuleTargetFolderNameFull fills both folder-path arguments.
            sRuleFileNameText = dataFile.DF_NamingKeywordRule_ConvertComponent(
                sComponentIn,	// component to be converted
                sOperation, 	// NAME, SYMBOL, INDEX
                NameOrKeyword,		// NAME, KEYWORD
                sADDIN,	// OUTLOOK or space
                sDATA1Name,		// e.g. $year

                sKWSet,
                sKWEntry,

                sKeyInput,
                sFolderName,
                sFolderNameActualText,
                sRuleTargetFolderNameFull, // parentFullPathSelectedNode
                sRuleTargetFolderNameFull, // fullPathSelectedNode

                sPictureDate,	// $image_date_file
                sPictureTime,	// $image_time_file
                sCameraMaker,	// $camera_maker
                sCameraModel,	// $camera_model
                sColorSelection,
                sColorDescriptionAdd,
                "",				// bad pattern
                sKWMultipleTableName, // Multiple DF Keyword table name
                sKWMultiple);			// Multiple DF Keyword

            return sRuleFileNameText;

        }
        private void DF_CheckBoxFileName_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each key-input edit refreshes the confirmed file name and then the keyword box. "INDEX"
        /// takes the keyword path because only "NAME" selects the name rule.
        /// </summary>
        private void DF_KeyInput_TextChanged(object sender, EventArgs e)
        {
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
        }
        /// <summary>
        /// Reads the name and keyword rules from the instruction file (keys 111 and 112). It then
        /// fixes the separator and redraws all three views.
        /// </summary>
        public void DF_NamingKeywordRule_ReadDisplay()
        {
            ReadIni_Instruction iniInstruction = new ReadIni_Instruction();
            sRuleFileNameRaw = iniInstruction.ReadWriteInitFile(
                sInstructionFileName, 111, "READ", "");			//011_ファイル名のルール
            sRuleKeywordRaw = iniInstruction.ReadWriteInitFile(
                sInstructionFileName, 112, "READ", "");			//012_キーワードのルール

            // The fallback runs only when the instruction file's name rule is empty. It then
            // replaces both rules with the top-folder values (keys 31 and 41), even if a keyword
            // rule was read above.
            if ( sRuleFileNameRaw.Length == 0 )
            {
                ReadIni_TopFolder topFolder = new ReadIni_TopFolder();
                sRuleFileNameRaw = topFolder.ReadWriteInitFile(
                    sRuleTopFolderNameFull, 31, "READ", "");
                sRuleKeywordRaw = topFolder.ReadWriteInitFile(
                    sRuleTopFolderNameFull, 41, "READ", "");

                // In CREATE mode, a non-empty sNameRuleRaw overrides the name rule, but only
                // within this fallback.
                if(
                    sOperation == "CREATE" &&
                    sNameRuleRaw.Length > 0
                )
                {
                    sRuleFileNameRaw = sNameRuleRaw;
                }
            }

            // Codes "0" to "3" select no separator, a hyphen, an underscore or a dot. Any other
            // value, including an empty string, falls back to a hyphen.
            if (sRuleFileNameSeparatorRaw == "0")
            {
                sFileNameSeparator = "";
            }
            else if (sRuleFileNameSeparatorRaw == "1")
            {
                sFileNameSeparator = "-";
            }
            else if (sRuleFileNameSeparatorRaw == "2")
            {
                sFileNameSeparator = "_";
            }
            else if (sRuleFileNameSeparatorRaw == "3")
            {
                sFileNameSeparator = ".";
            }
            else
            {
                sFileNameSeparator = "-";
            }

            // The separator must be set before these calls, because DisplayRule joins name
            // components with it. The order fills the symbol label, then the editable and
            // confirmed names, then the keyword box.
            DF_FileName_DisplayRule("SYMBOL", "NAME");
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
        }
        /// <summary>
        /// Resets all six step buttons to the plain colours, then highlights one. The index is
        /// zero-based, so index 2 marks buttonStep3; values outside 0 to 5 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void DF_Steps_ChangeColors(int index)
        {
            Button[] btnStep = { buttonStep1, buttonStep2, buttonStep3, buttonStep4, buttonStep5, buttonStep6 };

            for (int i = 0; i < 6; i++)
            {
                btnStep[i].BackColor = Color.FromArgb(250, 250, 250);
                btnStep[i].ForeColor = Color.Green;
            }

            btnStep[index].BackColor = Color.FromArgb(192, 192, 255);
            btnStep[index].ForeColor = Color.White;
        }

        /// <summary>
        /// lbMust[i] pairs with sKWEntry[i + 1], so entries 1 to 4 are checked and sKWEntry[0]
        /// never is. Example: lbMust[2] reads "必須" and sKWEntry[3] is empty, so the method returns
        /// false at once.
        /// </summary>
        public bool DF_Folder_CheckMust()
        {
            bool bCheck = true;

            for (int i = 0; i < 4; i++)
            {
                if (lbMust[i].Text == "必須")
                {
                    if (sKWEntry[i + 1].Length < 1)
                    {
                        bCheck = false;
                        break;
                    }
                }
            }

            return bCheck;
        }

        //
        // PDF
        //
        public void DF_ScanStation_PrepairForPDF()
        {
            // The name shown in the confirmation label is the one used for the PDF and its CSV.
            string sCandidate = labelConfirmFileName.Text;
            // Everything below runs only when this check returns true; otherwise the method does
            // nothing.
            if (dataFile.DF_Check_InvalidFileName(sCandidate) == true)//DF_Check_InvalidFileName:無効なファイル名チェック
            {
                // The folder is created from the path as it is before DF_Remove_LastDollorSign
                // rewrites the field. The rewritten path stays in sRuleCurrentFolderNameFull for
                // later calls.
                dataFile.DF_DFFolder_Create("CSVFile", sRuleCurrentFolderNameFull);

                sRuleCurrentFolderNameFull =
                    dataFile.DF_Remove_LastDollorSign(
                        sRuleCurrentFolderNameFull);

                string sTempFileName =
                    sRuleCurrentFolderNameFull + "\\" + sCandidate + ".pdf";

                // The keyword CSV goes in the .DFCSVFolder subfolder, and its name is derived from
                // the same base name as the PDF.
                string sTempFileNameCSV =
                    sRuleCurrentFolderNameFull + "\\.DFCSVFolder\\" + sCandidate + "-DFKeyword-pdf.csv";

                // On a name collision, a counter suffix is tried until a free PDF name is found.
                if (File.Exists(sTempFileName) == true)
                {
                    bool bFound = false;

                    while (bFound == false)
                    {
                        string sExtension;
                        // Pads the counter to at least three digits: 7 gives "007", 42 gives "042"
                        // and 123 gives "123". From 1000 onward the suffix simply grows longer.
                        if (iSavedFileNameExtension < 10)
                        {
                            sExtension = "00" + iSavedFileNameExtension.ToString();
                        }
                        else if (iSavedFileNameExtension < 100)
                        {
                            sExtension = "0" + iSavedFileNameExtension.ToString();
                        }
                        else
                        {
                            sExtension = iSavedFileNameExtension.ToString();
                        }

                        // Example: the candidate "Report" with the counter at 7 tries
                        // "Report-007.pdf" and "Report-007-DFKeyword-pdf.csv", so the two files
                        // keep matching suffixes.
                        sTempFileName =
                            sRuleCurrentFolderNameFull + "\\" + sCandidate + "-" + sExtension + ".pdf";
                        sTempFileNameCSV =
                            sRuleCurrentFolderNameFull + "\\.DFCSVFolder\\" + sCandidate + "-" + sExtension + "-DFKeyword-pdf.csv";

                        if (File.Exists(sTempFileName) == true)
                        {
                            // The counter is a field and is not reset here, so the next save
                            // continues from the last number used. Only the PDF name is tested for
                            // existence.
                            iSavedFileNameExtension++;
                        }
                        else
                        {
                            bFound = true;
                            break;
                        }
                    }
                }
                // Records the chosen PDF path in the field before creation starts.
                sFileNameNewFull = sTempFileName;
                DF_ScanStation_CreatePDF(
                    "RULE",
                    sImageListAll,
                    iFileSelectedNum,
                    sImageListRotation,
                    sTempFileName,
                    sTempFileNameCSV,
                    dPaperSizeX,
                    dPaperSizeY,
                    sRotation,
                    sRotation180,
                    sTopScanFolderFull,
                    iImageListIndex,
                    bImageListChecked);
            }
        }
        public void DF_ScanStation_CreatePDF(
            string operation,
            string[] imageListAll,
            int fileSelectedNum,
            string[] imageListRotation,
            string fileName,
            string fileNameCSV,
            Double paperSizeX,
            Double paperSizeY,
            string rotation,
            string rotation180,
            string topScanFolderFull,
            int[] imageListIndex,
            bool[] imageListChecked)
        {
        }

        /// <summary>
        /// Removes any existing CSV at fileNameCSV, ignoring a failed delete, then collects the
        /// memo and tag text.
        /// </summary>
        public void DF_ScanStation_CreateCSVFile(string fileNameCSV, string fileName)
        {
            if (File.Exists(fileNameCSV) == true)
            {
                try
                {
                    dataFile.DF_Delete_File(fileNameCSV);
                }
                catch
                {
                }
            }
            string sMemo = textBoxExplanation.Text;
            // Only in SCAN mode with OCR text present are the OCR lines appended, each on its own
            // line after the explanation. Empty entries are skipped, and sOCRText must hold at
            // least iOCRTextNum entries.
            if (sMSOfficeAddIn == "SCAN" && iOCRTextNum > 0)
            {
                for (int i = 0; i < iOCRTextNum; i++)
                {
                    if (sOCRText[i].Length > 0)
                    {
                        sMemo = sMemo + "\r\n" + sOCRText[i];
                    }
                }
            }

            try
            {
                // The current tag text is copied into sTagText.
                sTagText = textBoxTag.Text;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Deletes each file in the scan folder that matches a checked entry among the first
        /// iFileSelectedNum images, along with its thumbnail. The match is an exact string
        /// comparison with the paths from Directory.GetFiles, which prefix the folder as given. Any
        /// exception silently stops the remaining deletes.
        /// </summary>
        public void DF_ScanStation_CleanScanFolder(string topScanFolderFull)
        {
            if (Directory.Exists(topScanFolderFull) == true)
            {
                try
                {
                    foreach (string file in Directory.GetFiles(topScanFolderFull))
                    {
                        for (int i = 0; i < iFileSelectedNum; i++)
                        {
                            if (bImageListChecked[i] == true)
                            {
                                if (sImageListAll[i] == file)
                                {
                                    // delete image file
                                    dataFile.DF_Delete_File(file);
                                    // delete image thumbnail
                                    string sAddFrom;
                                    string sAddTo;
                                    sAddFrom = file;
                                    // The thumbnail path is derived from the image path by
                                    // dataFile, and that file is deleted as well.
                                    sAddTo = dataFile.DF_Convert_FileName(sAddFrom, "THUMBNAIL");
                                    dataFile.DF_Delete_File(sAddTo);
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
        public void DF_AddIn_SaveFile(string operation)
        {
            sFileExtensionFromAddIn.Replace(".", "");

            // This local variable hides the field of the same name. The field is updated
            // explicitly through this. below.
            string sFileNameNewFull = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + sFileExtensionFromAddIn;
            string sFileNameCSV = "";

            // APPLICATION-ADDIN copies the add-in's source file to the confirmed folder and name.
            // It then writes the CSV and closes the form.
            if (operation == "APPLICATION-ADDIN")
            {
                // If the source file is missing, an error message is shown and the form stays
                // open.
                if (File.Exists(sFileNameFromAddIn))
                {
                    sFileNameNewFull = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + sFileExtensionFromAddIn;

                    if (File.Exists(sFileNameNewFull) == true)
                    {
                        bool bFound = false;

                        while (bFound == false)
                        {
                            string sExtension;
                            if (iSavedFileNameExtension < 10)
                            {
                                sExtension = "00" + iSavedFileNameExtension.ToString();
                            }
                            else if (iSavedFileNameExtension < 100)
                            {
                                sExtension = "0" + iSavedFileNameExtension.ToString();
                            }
                            else
                            {
                                sExtension = iSavedFileNameExtension.ToString();
                            }

                            // This uses the same zero-padded counter as the PDF path. Example:
                            // "Report" with extension ".xlsx" and the counter at 2 becomes
                            // "Report-002.xlsx".
                            sFileNameNewFull = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + "-" + sExtension + sFileExtensionFromAddIn;
                            if (File.Exists(sFileNameNewFull) == true)
                            {
                                iSavedFileNameExtension++;
                            }
                            else
                            {
                                bFound = true;
                                break;
                            }
                        }
                    }
                    try
                    {
                        this.sFileNameNewFull = sFileNameNewFull;
                        // File.Copy does not overwrite, so it throws if the destination appeared
                        // after the check. Any exception here is shown in labelSaveMessage, and
                        // the form is not closed.
                        File.Copy(sFileNameFromAddIn, sFileNameNewFull);

                        // CSV

                        dataFile.DF_DFFolder_Create("CSVFile", labelConfirmSaveFolder.Text);
                        // The CSV name is derived from the final, possibly numbered, file name.
                        sFileNameCSV = dataFile.DF_Convert_FileName(sFileNameNewFull, "CSV");

                        this.sFileNameNewFull = sFileNameNewFull;
                        DF_ScanStation_CreateCSVFile(sFileNameCSV, sFileNameNewFull);

                        // The form closes only after both the copy and the CSV step finish without
                        // throwing.
                        Close();
                    }
                    catch (Exception ex)
                    {
                        labelSaveMessage.Text = ex.Message;
                    }
                }
                else
                {
                    // The message says the specified file does not exist.
                    labelSaveMessage.Text = "・指定されたファイルは存在しません。";
                    return;
                }
            }
            else if (operation == "OFFICE-ADDIN")
            {
                // OFFICE-ADDIN copies nothing and does no numbering; it only prepares the CSV. It
                // then reports on standard output: "CANCEL" when the CSV file is absent, otherwise
                // the folder and name without the extension.
                dataFile.DF_DFFolder_Create("CSVFile", labelConfirmSaveFolder.Text);
                string sFileNameValue = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text;
                sFileNameNewFull = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + sFileExtensionFromAddIn;
                sFileNameCSV = dataFile.DF_Convert_FileName(sFileNameNewFull, "CSV");
                DF_ScanStation_CreateCSVFile(sFileNameCSV, sFileNameNewFull);

                if (File.Exists(sFileNameCSV) == false)
                {
                    Console.WriteLine("CANCEL");
                }
                else
                {
                    Console.WriteLine(sFileNameValue);
                }
                Close();
            }
        }

        /// <summary>
        /// The menu is rebuilt every time it opens. The "-" entries become separators in the
        /// ToolStrip item collection.
        /// </summary>
        private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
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

        /// <summary>
        /// Items are matched by their display text, so these strings must stay identical to the
        /// ones added when the menu opens.
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DFContextMenuStrip.Close();
            // The image size is read before any branch, so this throws if the picture box has no
            // image.
            int iImageWidthOriginal = pictureBox.Image.Width;
            int iImageHeightOriginal = pictureBox.Image.Height;
            pictureBox.SizeMode = PictureBoxSizeMode.Normal;

            if (e.ClickedItem.ToString() == "右９０度回転")
            {
                try
                {
                    // Rotates the in-memory image only, and Zoom refits it to the box.
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                catch
                {
                }
            }
            else if (e.ClickedItem.ToString() == "左９０度回転")
            {
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                }
                catch
                {
                }
            }
            else if (e.ClickedItem.ToString() == "元に戻す")
            {
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                    // ユーザーサイズ処理で、画像の縦関係を変更
                    if (iImageHeightOriginal >= iImageWidthOriginal)
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = pictureBox.Height * iImageWidthOriginal / iImageHeightOriginal;
                    }
                    else
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = pictureBox.Width * iImageHeightOriginal / iImageWidthOriginal;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch
                {
                }
            }
            else if (e.ClickedItem.ToString() == "クリップボードに貼り付け")
            {
                // The stream is closed before use, then DF_FileStream_Open reloads the image from
                // sFileNameFromAddIn. The reload replaces the picture, so earlier rotations are
                // lost.
                fsFileStream.Close();
                Clipboard.SetImage(pictureBox.Image);
                DF_FileStream_Open();
            }
            else if (e.ClickedItem.ToString() == "拡大表示")
            {
                fsFileStream.Close();

                // The viewer is modal, so the image is reloaded only after it closes.
                V5_FormDF_ImageViewer imageViewer = new V5_FormDF_ImageViewer(
                    sFileNameFromAddIn, "", "SCREEN", "MIGRATION", "");
                imageViewer.ShowDialog();
                DF_FileStream_Open();

            }
        }

        /// <summary>
        /// Decodes sFileNameFromAddIn into the picture box through the fsFileStream field, which
        /// the context menu later closes. Any failure is swallowed, leaving the previous image and
        /// size mode in place.
        /// </summary>
        public void DF_FileStream_Open()
        {
            try
            {
                fsFileStream = new FileStream(sFileNameFromAddIn, FileMode.Open, FileAccess.Read);
                pictureBox.Image = Image.FromStream(fsFileStream);
                fsFileStream.Close();
                fsFileStream.Dispose();
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the wizard to keyword-set selection by hiding steps 4 to 6 and the later Next
        /// buttons. It also clears the tag, explanation and keyword entries.
        /// </summary>
        public void DF_ProcessStage_BackToKWSetSelect()
        {
            buttonStep4.Visible = false;
            buttonStep5.Visible = false;
            buttonStep6.Visible = false;
            buttonNext2.Visible = true;
            buttonNext3.Visible = false;
            buttonNext4.Visible = false;
            groupBoxFileName.Visible = false;
            groupBoxTagExplanation.Visible = false;
            textBoxTag.Text = "";
            textBoxExplanation.Text = "";

            // Indexes 0 to 6 are cleared, so sKWEntry must hold at least seven elements.
            sKWEntry[0] = "";
            sKWEntry[1] = "";
            sKWEntry[2] = "";
            sKWEntry[3] = "";
            sKWEntry[4] = "";
            sKWEntry[5] = "";
            sKWEntry[6] = "";
        }

        public void DF_Set_SimpleSave(string operation)
        {
        }

        public void DF_Rule100_InstallRuleTable()
        {
        }

        /// <summary>
        /// Starts with a blank item, then adds the name of each of the first 100 rows whose URL
        /// column is not empty. The table must have at least 100 rows and no null URL cells.
        /// Skipped rows mean that combo index k + 1 does not necessarily match table row k.
        /// </summary>
        public void DF_ComboBox_CreateEntries(string ruleType, string[,] ruleTable, ComboBox cb)
        {
            // Create entry for combo box (Naming Rule)
            cb.Items.Clear();
            cb.Items.Add("");

            for (int i = 0; i < 100; i++)
            {
                if (ruleTable[i, iRuleTablePositionURL].Length != 0)
                {
                    cb.Items.Add(ruleTable[i, iRuleTablePositionName]);
                }
            }
        }
        private void DF_ComboBox_SelectedIndexChangedRule100(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The three naming options act as mutually exclusive checkboxes. Each choice clears the
        /// prefix and suffix. Original and PrePost show the placeholder for the original file name,
        /// and RuleNew redraws the rule-based name.
        /// </summary>
        private void DF_CheckBox_NamingOption_Clicked(object sender, EventArgs e)
        {
            // The cast assumes only CheckBox controls are wired to this handler.
            CheckBox cb1 = (CheckBox)sender;

            string sOriginalFileName = "（元のファイル名）";

            if (cb1 == checkBoxFileNameOriginal)
            {
                sNamingOption = "Original";
                checkBoxFileNameOriginal.Checked = true;
                checkBoxFileNamePrePost.Checked = false;
                checkBoxFileNameRule.Checked = false;
                textBoxFileNamePre.Text = "";
                textBoxFileNamePost.Text = "";
                sNamingPreFix = "";
                sNamingPostFix = "";
                textBoxFileNameRule.Text = sOriginalFileName;
            }
            else if (cb1 == checkBoxFileNamePrePost)
            {
                sNamingOption = "PrePost";
                checkBoxFileNameOriginal.Checked = false;
                checkBoxFileNamePrePost.Checked = true;
                checkBoxFileNameRule.Checked = false;
                textBoxFileNamePre.Text = "";
                textBoxFileNamePost.Text = "";
                sNamingPreFix = "";
                sNamingPostFix = "";
                textBoxFileNameRule.Text = sOriginalFileName;
            }
            else if (cb1 == checkBoxFileNameRule)
            {
                sNamingOption = "RuleNew";
                checkBoxFileNameOriginal.Checked = false;
                checkBoxFileNamePrePost.Checked = false;
                checkBoxFileNameRule.Checked = true;
                textBoxFileNamePre.Text = "";
                textBoxFileNamePost.Text = "";
                sNamingPreFix = "";
                sNamingPostFix = "";
                DF_FileName_DisplayRule("SYMBOL", "NAME");
                DF_FileName_DisplayRule("ACTUAL", "NAME");
            }
        }
        /// <summary>
        /// Previews the prefix, then the original-name placeholder, then the suffix. A separator is
        /// placed only on a side whose box has text.
        /// </summary>
        private void DF_TextBox_PrePostTextChanged(object sender, EventArgs e)
        {
            TextBox tb1 = (TextBox)sender;
            string sBody;
            string sOriginalFileName = "（元のファイル名）";
            string sSeparator1 = "";
            string sSeparator2 = "";
            // Both separators are worked out before branching, so each one reflects the current
            // contents of both boxes. Example: prefix "A", an empty suffix and separator "-" give
            // "A-（元のファイル名）".
            if (textBoxFileNamePre.Text.Length > 0)
            {
                sSeparator1 = sFileNameSeparator;
            }
            if (textBoxFileNamePost.Text.Length > 0)
            {
                sSeparator2 = sFileNameSeparator;
            }
            if (tb1 == textBoxFileNamePre)
            {
                sBody = textBoxFileNamePre.Text;
                sNamingPreFix = textBoxFileNamePre.Text;
                if (textBoxFileNamePost.Text.Length > 0)
                {
                    textBoxFileNameRule.Text = sBody + sSeparator1 + sOriginalFileName + sSeparator2 + textBoxFileNamePost.Text;
                }
                else
                {
                    textBoxFileNameRule.Text = sBody + sSeparator1 + sOriginalFileName;
                }
            }
            else if (tb1 == textBoxFileNamePost)
            {
                sBody = textBoxFileNamePost.Text;
                sNamingPostFix = textBoxFileNamePost.Text;
                if (textBoxFileNamePre.Text.Length > 0)
                {
                    textBoxFileNameRule.Text = textBoxFileNamePre.Text + sSeparator1 + sOriginalFileName + sSeparator2 + sBody;
                }
                else
                {
                    textBoxFileNameRule.Text = sOriginalFileName + sSeparator2 + sBody;
                }
            }
        }
        /// <summary>
        /// The code is trimmed first; an empty value or "0" hides the colour button and clears the
        /// description. DFColor1 to DFColor5 read colorDescription[1] to [5], so the array needs at
        /// least six elements. Any other code leaves the button visible with its previous colour
        /// and text.
        /// </summary>
        public void DF_Color_DisplaySelection(string color, string[] colorDescription)
        {
            color = color.Trim();
            if (color == "" || color == "0")
            {
                buttonColor.Visible = false;
                labelColorCodeDescription.Text = "";
                return;
            }

            buttonColor.Visible = true;
            if (color == "DFColor1")
            {
                buttonColor.BackColor = Color.Red;
                labelColorCodeDescription.Text = colorDescription[1];
            }
            else if (color == "DFColor2")
            {
                buttonColor.BackColor = Color.FromArgb(255, 192, 255);
                labelColorCodeDescription.Text = colorDescription[2];
            }
            else if (color == "DFColor3")
            {
                buttonColor.BackColor = Color.Cyan;
                labelColorCodeDescription.Text = colorDescription[3];
            }
            else if (color == "DFColor4")
            {
                buttonColor.BackColor = Color.FromArgb(0, 192, 0);
                labelColorCodeDescription.Text = colorDescription[4];
            }
            else if (color == "DFColor5")
            {
                buttonColor.BackColor = Color.FromArgb(100, 100, 255);
                labelColorCodeDescription.Text = colorDescription[5];
            }
        }
        /// <summary>
        /// Same colour mapping as the overload above, but it leaves the description label alone.
        /// </summary>
        public void DF_Color_DisplaySelection(string color)
        {
            color = color.Trim();
            if (color == "" || color == "0")
            {
                buttonColor.Visible = false;
                return;
            }

            buttonColor.Visible = true;
            if (color == "DFColor1")
            {
                buttonColor.BackColor = Color.Red;
            }
            else if (color == "DFColor2")
            {
                buttonColor.BackColor = Color.FromArgb(255, 192, 255);
            }
            else if (color == "DFColor3")
            {
                buttonColor.BackColor = Color.Cyan;
            }
            else if (color == "DFColor4")
            {
                buttonColor.BackColor = Color.FromArgb(0, 192, 0);
            }
            else if (color == "DFColor5")
            {
                buttonColor.BackColor = Color.FromArgb(100, 100, 255);
            }

        }
        /// <summary>
        /// The value written into sKeywordDataFull must sit at the position of $COLOR$ among the
        /// components of sRuleKeywordRaw other than $TAG$, which has no keyword field (a leading
        /// $TAG$ leaves one empty field). If $COLOR$
        /// appears more than once, the last position wins. sKeywordDataFull must have at least as
        /// many comma fields as the rule has components other than $TAG$.
        /// </summary>
        public void DF_Color_AppendColorSelection(string colorSelection)
        {
            bool bDone = false;
            int iNumber = 0;
            int iColorPosition = 0;
            char[] delimiterChars = { ',' };
            string[] sValues = sRuleKeywordRaw.Split(delimiterChars);
            string[] sValuesFull = sKeywordDataFull.Split(delimiterChars);

            iNumber = sValues.Length;
            int iDataIndex = 0;
            // iColorPosition takes the count of fields before $COLOR$. Example: "$TAG$,X,$COLOR$"
            // counts position 0, then X, so $COLOR$ lands at field 2 of ",x,c". $COLOR$ is matched
            // untrimmed, while $TAG$ is matched trimmed.
            for (int i = 0; i < iNumber; i++)
            {
                if (sValues[i] == "$COLOR$")
                {
                    bDone = true;
                    iColorPosition = iDataIndex;
                }
                if (i == 0 || sValues[i].Trim() != "$TAG$")
                {
                    iDataIndex++;
                }
            }

            if (bDone == true)
            {
                sValuesFull[iColorPosition] = colorSelection;
                // Both strings are rebuilt by joining with commas. The rule text comes out the
                // same as before, and only one data field is replaced.
                sRuleKeywordRaw = sValues[0];
                sKeywordDataFull = sValuesFull[0];
                for (int i = 1; i < iNumber; i++)
                {
                    sRuleKeywordRaw = sRuleKeywordRaw + "," + sValues[i];
                }
                for (int i = 1; i < sValuesFull.Length; i++)
                {
                    sKeywordDataFull = sKeywordDataFull + "," + sValuesFull[i];
                }
            }
            else
            {
                // With no $COLOR$ in the rule, the marker and its value are appended to the ends.
                // Example: "A,B" and "a,b" with DFColor2 become "A,B,$COLOR$" and "a,b,DFColor2".
                sRuleKeywordRaw = sRuleKeywordRaw + ",$COLOR$";
                sKeywordDataFull = sKeywordDataFull + "," + colorSelection;
            }
        }
        /// <summary>
        /// Maps DFColor1 to DFColor5 onto sColorDescription[1] to [5]. It falls back to the code
        /// itself when there is no match or the description is empty, so "DFColor9" returns
        /// "DFColor9". Matched entries must not be null, or reading Length throws.
        /// </summary>
        public string DF_Color_GetDescription(string colorSelection)
        {
            string sDescription = "";

            if (colorSelection == "DFColor1")
            {
                sDescription = sColorDescription[1];
            }
            else if (colorSelection == "DFColor2")
            {
                sDescription = sColorDescription[2];
            }
            else if (colorSelection == "DFColor3")
            {
                sDescription = sColorDescription[3];
            }
            else if (colorSelection == "DFColor4")
            {
                sDescription = sColorDescription[4];
            }
            else if (colorSelection == "DFColor5")
            {
                sDescription = sColorDescription[5];
            }

            if (sDescription.Length <= 0)
            {
                sDescription = colorSelection;
            }

            return sDescription;
        }
        /// <summary>
        /// Loads the "Full" and "ShortCut" rule sets in turn. The 100-by-5 table is copied out
        /// after each read, because both copies come from the same sRule100Table field.
        /// </summary>
        public void DF_RuleTable_ReadFromDB()
        {
            V2_ReadWriteIni100 readWrite100 = new V2_ReadWriteIni100();

            readWrite100.DF_Rule100_Read("Full");
            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    sRule100TableFull[i, j] = readWrite100.sRule100Table[i, j];
                }
            }

            readWrite100.DF_Rule100_Read("ShortCut");
            for (int i = 0; i < 100; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    sRule100TableShortCut[i, j] = readWrite100.sRule100Table[i, j];
                }
            }
        }
        public void DF_ListView_SetRuleEntries(bool OurOrMy)
        {
        }

        //
        // ListView: 命名ルール一覧 (ListVew Management)
        //
        private void DF_LvTp_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        private void DF_ListView_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void DF_ListView_MouseLeave(object sender, EventArgs e)
        {
        }

        private void DF_ListView_Clicked(object sender, EventArgs e)
        {
        }

        private void DF_ListView_ContextMenu_Open(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void DF_ListView_ContextMenu_MouseLeave(object sender, EventArgs e)
        {
        }

        private void DF_ListView_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void DF_ListView_DoubleClicked(object sender, EventArgs e)
        {
        }

        private void DF_ListView_SelectRule()
        {
        }

        /// <summary>
        /// The tree is filled between BeginUpdate and EndUpdate, starting from a single root node
        /// named folderName. That root is then selected.
        /// </summary>
        private void DF_Create_TreeViewTopFolder(string folderName)
        {
            treeView.Nodes.Clear();
            treeView.BeginUpdate();
            treeView.Nodes.Add(folderName);
            DF_Read_TopFolder2();
            treeView.ExpandAll();
            treeView.EndUpdate();
            treeView.SelectedNode = treeView.Nodes[0];

            // Only in CREATE mode does the root folder become the rule target.
            if (sOperation == "CREATE")
            {
                sRuleTargetFolderNameFull = folderName;				//ルールの対象は１階層フォルダ

            }
        }

    }
}
