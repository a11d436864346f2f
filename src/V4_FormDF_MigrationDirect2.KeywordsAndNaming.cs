/*
 * Runs a six-step wizard for filing a document into a binder folder. DF_MoveToNext switches
 * panels, step buttons and group boxes for each step and checks the proposed file name before the
 * later steps. The keyword tables loaded by DF_KWGroup_CreateComboBoxEntries feed the
 * keyword-group combo handler, which fills four keyword combo boxes.
 * DF_NamingKeywordRule_ReadDisplay loads the naming and keyword rule rows and the separator, which
 * DF_FileName_DisplayRule splits and converts piece by piece through DF_Convert_NamingComponent.
 * Scanned images become one PDF through iTextSharp, followed by a database record and optional
 * deletion of the source scans, while Office add-in files get a keyword CSV, a tag and a database
 * update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

using System.Windows.Forms;
using System.Data.SQLite;

using System.Text.RegularExpressions;
using System.Diagnostics;

using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Ionic.Zip;
using Microsoft.VisualBasic.Devices;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Advances the wizard to the given step (1 to 6); each case only changes which controls
        /// are shown, highlights the matching step button and, for steps 3, 5 and 6, loads or
        /// checks data.
        /// </summary>
        public void DF_MoveToNext(int step)
        {
            // Only cases 5 and 6 read this flag, and both reset it to false before checking the
            // file name.
            bool bCheck = true;

            // A step outside 1 to 6 matches no case and leaves the form unchanged.
            switch (step)
            {
                // Operation Manual
                case 1:
                    {
                        panel1.BringToFront();
                        // The step-button index passed here is always the step number minus one,
                        // so step 1 highlights buttonStep1.
                        DF_Steps_ChangeColors(0);
                        break;
                    }
                // Binder Selection
                case 2:
                    {
                        panel1.BringToFront();
                        DF_Steps_ChangeColors(1);
                        this.buttonNext1.Visible = true;
                        break;
                    }
                // Keyword Selection
                case 3:
                    {
                        // Step 3 shows the keyword-group panel and the first three step buttons,
                        // and hides the file name, tag and confirmation groups until later steps.
                        panel2.BringToFront();
                        this.buttonNext2.Visible = true;
                        this.labelConfirmSaveFolder.Text = sRuleCurrentFolderNameFull;
                        this.buttonStep1.Visible = true;
                        this.buttonStep2.Visible = true;
                        this.buttonStep3.Visible = true;
                        DF_Steps_ChangeColors(2);
                        iNextStage = 1;
                        this.buttonNext1.Visible = false;
                        this.groupBoxKWGroup.Visible = true;
                        this.groupBoxFileName.Visible = false;
                        this.groupBoxTagExplanation.Visible = false;
                        this.groupBoxConfirmation.Visible = false;
                        // The four keyword name labels and required-marker labels are cleared so
                        // nothing from an earlier group selection stays visible before a new group
                        // is picked.
                        labelKWSingle1.Text = "";
                        labelKWSingle2.Text = "";
                        labelKWSingle3.Text = "";
                        labelKWSingle4.Text = "";
                        labelKWSingleTitle1.Text = "";
                        labelKWSingleTitle2.Text = "";
                        labelKWSingleTitle3.Text = "";
                        labelKWSingleTitle4.Text = "";
                        // Fills the rule, set and component tables that the keyword-group combo
                        // handler reads, so this must run before the user picks a group.
                        DF_KWGroup_CreateComboBoxEntries(sRuleTopFolderNameCurrent);

                        // The colour descriptions read for the current top folder are copied for
                        // indexes 1 to 5 only; index 0 of sColorDescription is left as it was.
                        dataFile.DF_Color_ReadRuleTopIniFile(sRuleTopFolderNameCurrent);
                        for (int i = 1; i < 6; i++)
                        {
                            sColorDescription[i] = dataFile.sColorDescription[i];
                        }

                        break;
                    }
                // File Name Definition
                case 4:
                    {
                        this.groupBoxFileName.Visible = true;
                        this.labelErrorMessage.Text = "";
                        // Outlook, scan and fax sources get a fixed naming setup; any other source
                        // is treated as an Office or application add-in file and follows
                        // sNamingOption.
                        if (sOperation == "MS-OUTLOOK" || sOperation == "SCAN" || sOperation == "FAX")
                        {
                            if (sOperation == "MS-OUTLOOK")
                            {
                                // Outlook always uses the rule-based name: the symbolic form goes
                                // to labelFileNameRule first, then the actual values fill the name
                                // textbox and the confirmation label.
                                checkBoxFileNameRule.Checked = true;
                                DF_FileName_DisplayRule("SYMBOL", "NAME");
                                DF_FileName_DisplayRule("ACTUAL", "NAME");
                            }
                            else if (sOperation == "SCAN" || sOperation == "FAX")
                            {
                                // Scan and fax hide every naming-option control, so the user
                                // cannot switch away from the fixed name set below.
                                checkBoxFileNameOriginal.Visible = false;
                                checkBoxFileNamePrePost.Visible = false;
                                textBoxFileNamePre.Visible = false;
                                textBoxFileNamePost.Visible = false;
                                labelFileNameOriginal.Visible = false;
                                labelFileNamePrePost.Visible = false;
                                labelPreFix.Visible = false;
                                labelPostFix.Visible = false;

                                checkBoxFileNameRule.Visible = false;
                                labelFileNameRuleNew.Visible = false;
                                labelFileNameRule.Visible = false;
                                buttonToolFileName.Visible = false;

                                if (sOperation == "SCAN")
                                {
                                    textBoxFileNameRule.Text = "ScannedFile";
                                    labelConfirmFileName.Text = "ScannedFile";
                                }
                                else if (sOperation == "FAX")
                                {
                                    textBoxFileNameRule.Text = "FaxedFile";
                                    labelConfirmFileName.Text = "FaxedFile";
                                }
                            }
                        }
                        // IN CASE OF "MS-OFFICE / APPLICATION-ADDIN"
                        else
                        {
                            // For example, an add-in file "C:\Docs\Report.docx" gives "Report",
                            // which the Original and PrePost options put into the name textbox.
                            string sOriginalNameNoExtension = System.IO.Path.GetFileNameWithoutExtension(sFileNameFromAddIn);

                            this.checkBoxFileNameOriginal.Visible = true;
                            this.checkBoxFileNamePrePost.Visible = true;
                            this.textBoxFileNamePre.Visible = true;
                            this.textBoxFileNamePost.Visible = true;
                            this.labelFileNameOriginal.Visible = true;
                            this.labelFileNamePrePost.Visible = true;
                            this.labelPreFix.Visible = true;
                            this.labelPostFix.Visible = true;
                            // A naming option other than RuleNew, Original or PrePost leaves the
                            // checkboxes and the name textbox as they were.
                            if (sNamingOption == "RuleNew")
                            {
                                checkBoxFileNameOriginal.Checked = false;
                                checkBoxFileNamePrePost.Checked = false;
                                checkBoxFileNameRule.Checked = true;
                                DF_FileName_DisplayRule("SYMBOL", "NAME");
                                DF_FileName_DisplayRule("ACTUAL", "NAME");
                            }
                            else if (sNamingOption == "Original")
                            {
                                checkBoxFileNameOriginal.Checked = true;
                                checkBoxFileNamePrePost.Checked = false;
                                checkBoxFileNameRule.Checked = false;

                                textBoxFileNameRule.Text = sOriginalNameNoExtension;
                            }
                            else if (sNamingOption == "PrePost")
                            {
                                checkBoxFileNameOriginal.Checked = false;
                                checkBoxFileNamePrePost.Checked = true;
                                checkBoxFileNameRule.Checked = false;

                                textBoxFileNameRule.Text = sOriginalNameNoExtension;
                            }
                        }

                        // The Next button moves from step 2's button to step 3's, and the step 4
                        // button is revealed.
                        buttonNext2.Visible = false;
                        this.buttonNext3.Visible = true;
                        this.buttonStep4.Visible = true;

                        DF_Steps_ChangeColors(3);
                        break;
                    }
                // Input Personal Keyword and Memo
                case 5:
                    // The stage advances only when the name passes: Original and PrePost accept
                    // the textbox text as it is, RuleNew also needs DF_Check_InvalidFileName to
                    // return true, and any other option keeps bCheck false so nothing changes.
                    bCheck = false;
                    if (sNamingOption == "Original")
                    {
                        labelConfirmFileName.Text = textBoxFileNameRule.Text;
                        bCheck = true;
                    }
                    else if (sNamingOption == "PrePost")
                    {
                        labelConfirmFileName.Text = textBoxFileNameRule.Text;
                        bCheck = true;
                    }
                    else if (sNamingOption == "RuleNew")
                    {
                        if (dataFile.DF_Check_InvalidFileName(textBoxFileNameRule.Text))
                        {
                            labelConfirmFileName.Text = textBoxFileNameRule.Text;

                            // The extension test looks at sMSOfficeAddIn rather than sOperation; a
                            // scan always ends as a PDF, while other sources keep the extension
                            // received from the add-in.
                            if (sMSOfficeAddIn == "SCAN")
                            {
                                labelConfirmFileExtension.Text = ".pdf";
                            }
                            else
                            {
                                labelConfirmFileExtension.Text = sFileExtensionFromAddIn;
                            }
                            bCheck = true;
                        }
                    }

                    if (bCheck)
                    {
                        groupBoxTagExplanation.Visible = true;

                        buttonNext3.Visible = false;
                        buttonNext4.Visible = true;
                        buttonStep5.Visible = true;

                        DF_Steps_ChangeColors(4);
                    }
                    break;
                // Confirm and Update
                case 6:
                    {
                        // The panel switch, button changes and step highlight happen before the
                        // name check, so they apply even when the name is rejected; only the
                        // confirmation group depends on bCheck.
                        panel3.BringToFront();
                        buttonNext4.Visible = false;
                        buttonStep6.Visible = true;
                        DF_Steps_ChangeColors(5);

                        // Rebuilds the keyword text box from the keyword rule row so the
                        // confirmation shows the current keyword values.
                        DF_FileName_DisplayRule("DISPLAY", "INDEX");
                        bCheck = false;
                        if (sNamingOption == "Original")
                        {
                            labelConfirmFileName.Text = textBoxFileNameRule.Text;
                            bCheck = true;
                        }
                        else if (sNamingOption == "PrePost")
                        {
                            labelConfirmFileName.Text = textBoxFileNameRule.Text;
                            bCheck = true;
                        }
                        else if (sNamingOption == "RuleNew")
                        {
                            if (dataFile.DF_Check_InvalidFileName(textBoxFileNameRule.Text))
                            {
                                labelConfirmFileName.Text = textBoxFileNameRule.Text;

                                if (sMSOfficeAddIn == "SCAN")
                                {
                                    labelConfirmFileExtension.Text = ".pdf";
                                }
                                else
                                {
                                    labelConfirmFileExtension.Text = sFileExtensionFromAddIn;
                                }
                                bCheck = true;
                            }
                        }

                        if (bCheck)
                        {
                            ReadIni_TopFolder objRuleTopFolder = new ReadIni_TopFolder();
                            // The binder explanation shown in the confirmation is the value at
                            // position 122 of the top folder's settings file.
                            string sRuleExplanation = objRuleTopFolder.ReadWriteInitFile(sRuleTopFolderNameCurrent, 122, "READ", "");
                            //	Confirmation Content Definition

                            labelConfirmBinderName.Text = sRuleName;
                            labelConfirmBinderURL.Text = sRuleTopFolderNameCurrent;
                            labelConfirmBinderExplanation.Text = sRuleExplanation;
                            labelConfirmSaveFolder.Text = sRuleCurrentFolderNameFull;

                            this.groupBoxConfirmation.Visible = true;
                        }
                        //	Open the File to Edit

                        if (dataFile.DF_Check_PictureFile(sFileNameFromAddIn))
                        {
                            // The file is opened for editing whenever DF_Check_PictureFile accepts
                            // it, whether or not the name check above passed.
                            DF_FileStream_Open();
                        }
                    }
                    break;
            }
        }
        //	Create ComboBox / List of Entries (Keyword / Display) and assign

        public void DF_KWGroup_CreateComboBoxEntries(string ruleTopFolder)
        {
            // Does nothing except clear the error label when the rule top folder does not exist.
            // Each table is read through dataFile.DF_KWTable_ReadWrite, which fills the matching
            // dataFile field that is then copied back here together with its row count. The set
            // and component tables come from the user system folder. The rule table comes from the
            // binder's own folder. If the user system folder is missing, an error is shown and the
            // set and component tables keep their earlier contents, but the rule table is still
            // read.
            this.labelErrorMessage.Text = "";
            if (Directory.Exists(ruleTopFolder))
            {
                ReadIni objReadIni = new ReadIni();
                string sAppPath = System.Windows.Forms.Application.StartupPath;

                string sUserSystemFolder = dataFile.DF_UserSystemFolder_Get();
                if (Directory.Exists(sUserSystemFolder))
                {
                    dataFile.DF_KWTable_ReadWrite("SET", "READ", iKWSetTableEntryNum, sKWSetTable, sUserSystemFolder);
                    sKWSetTable = dataFile.sKWSetTable;
                    iKWSetTableNum = dataFile.iKWSetTableNum;

                    dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", 23, sKWComponentTable, sUserSystemFolder);
                    sKWComponentTable = dataFile.sKWComponentTable;
                    iKWComponentTableNum = dataFile.iKWComponentTableNum;
                }
                else
                {
                    this.labelErrorMessage.Text = "・　指定されたキーワード保存場所にアクセスできません。";
                }

                // The rule table is read even when the user system folder was missing, so the
                // group list can load while its sets and components are stale or empty.
                dataFile.DF_KWTable_ReadWrite("RULE", "READ", 3, sKWRuleTable, ruleTopFolder);
                sKWRuleTable = dataFile.sKWRuleTable;
                iKWRuleTableNum = dataFile.iKWRuleTableNum;
            }
        }
        //	ComboBox - Keyword Select

        private void DF_ComboBox_KWGroupIndexChanged(object sender, EventArgs e)
        {
            // Combo item 0 means no keyword group; item k maps to row k-1 of sKWRuleTable, whose
            // column 1 is the keyword-set ID and column 2 the entry stored in sKWEntry[0].
            // Comparing kwsCurrent with kwsPrevious makes reselecting the same set do nothing, so
            // the user's choices in the four keyword boxes are not wiped. The cbDisplay array must
            // already hold four combo boxes before this handler runs.
            System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)sender;

            if (cb.SelectedIndex == 0)
            {
                kwsCurrent = "0";
                if (kwsCurrent != kwsPrevious)
                {
                    kwsPrevious = kwsCurrent;
                    DF_ProcessStage_BackToKWSetSelect();
                }
            }
            // IN CASE OF "Keyword Group"
            else
            {
                sCheckKWGroup = "KWGROUP";
                // sKWSetID and kwsCurrent get the same value; sKWSetID is the one used for the
                // table lookups below.
                string sKWSetID = sKWRuleTable[cb.SelectedIndex - 1, 1];
                kwsCurrent = sKWRuleTable[cb.SelectedIndex - 1, 1];
                if (kwsCurrent != kwsPrevious)
                {
                    kwsPrevious = kwsCurrent;
                    this.buttonNext2.Visible = true;
                    lbName[0] = labelKWSingle1;
                    lbName[1] = labelKWSingle2;
                    lbName[2] = labelKWSingle3;
                    lbName[3] = labelKWSingle4;
                    lbMust[0] = labelKWSingleTitle1;
                    lbMust[1] = labelKWSingleTitle2;
                    lbMust[2] = labelKWSingleTitle3;
                    lbMust[3] = labelKWSingleTitle4;

                    // All four keyword boxes are emptied and disabled first, so a slot whose
                    // component is not found stays blank and disabled.
                    for (int i = 0; i < 4; i++)
                    {
                        cbDisplay[i].Items.Clear();
                        cbDisplay[i].Text = "";
                        cbDisplay[i].Enabled = false;
                        lbName[i].Text = "";
                        lbMust[i].Text = "";
                        sKWSet[i] = "";
                    }
                    sKWSetIDSelectedCurrent = sKWSetID;
                    DF_ProcessStage_BackToKWSetSelect();

                    sKWEntry[0] = sKWRuleTable[cb.SelectedIndex - 1, 2];

                    // A set-table row whose column 1 equals the chosen set ID gives, for slot n (0
                    // to 3), its component ID in column 3+n and a "YES" required flag in column
                    // 7+n; for example slot 2 reads columns 5 and 9.
                    for (int m = 0; m < iKWSetTableNum; m++)
                    {
                        if (sKWSetTable[m, 1] == sKWSetID)
                        {
                            for (int n = 0; n < 4; n++)
                            {
                                string sKWCompIDInSet = sKWSetTable[m, 3 + n];
                                string sCheckMust = sKWSetTable[m, 7 + n];
                                if (sCheckMust == "YES")
                                {
                                    // This marker text is what DF_Folder_CheckMust looks for, so
                                    // the two must stay identical.
                                    lbMust[n].Text = "必須";
                                }

                                // COMPONENT LIST / READ - ID + VALUE
                                for (int k = 0; k < iKWComponentTableNum; k++)
                                {
                                    // In a component-table row, column 1 is the ID, column 2 the
                                    // display name and columns 3 to 22 hold up to 20 values.
                                    // Non-empty values are trimmed in place in the shared table
                                    // and added after a blank first item.
                                    if (sKWComponentTable[k, 1] == sKWCompIDInSet)
                                    {
                                        lbName[n].Text = sKWComponentTable[k, 2];
                                        cbDisplay[n].Enabled = true;
                                        cbDisplay[n].Items.Add("");

                                        int iNum = 1;
                                        for (int j = 0; j < 20; j++)
                                        {
                                            if (sKWComponentTable[k, 3 + j].Length > 0)
                                            {
                                                sKWComponentTable[k, 3 + j] = sKWComponentTable[k, 3 + j].Trim();
                                                cbDisplay[n].Items.Add(sKWComponentTable[k, 3 + j]);
                                                iNum++;
                                            }
                                        }
                                        // iNum counts the blank item plus every value, so the
                                        // add-new item and the slot's component ID and count are
                                        // recorded only with 18 or fewer values: 5 values give
                                        // iNum 6 and the item is added, 19 values give iNum 20 and
                                        // it is not.
                                        if (iNum < 20)
                                        {
                                            sKWCompID[n] = sKWCompIDInSet;
                                            iKWCompNum[n] = iNum;
                                            cbDisplay[n].Items.Add("[新規追加]");
                                        }
                                        // Selecting index 0 leaves the blank item chosen, so no
                                        // keyword value is preset.
                                        cbDisplay[n].SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                    }
                    // sKWSet receives each slot's component display name, or an empty string for a
                    // slot whose component was not found; DF_Convert_NamingComponent passes this
                    // array to the naming conversion.
                    for (int n = 0; n < 4; n++)
                    {
                        sKWSet[n] = lbName[n].Text;
                    }
                }
            }
        }
        //	ComboBox - Keyword Reset

        private void DF_ComboBox_ResetKWGroup()
        {
            // These local arrays hide the lbName and lbMust fields of the same name, so the field
            // arrays are left as they are; only the label texts and sKWSet are cleared, and the
            // combo box contents are untouched.
            System.Windows.Forms.Label[] lbName = new System.Windows.Forms.Label[4];
            System.Windows.Forms.Label[] lbMust = new System.Windows.Forms.Label[4];


            lbName[0] = labelKWSingle1;
            lbName[1] = labelKWSingle2;
            lbName[2] = labelKWSingle3;
            lbName[3] = labelKWSingle4;
            lbMust[0] = labelKWSingleTitle1;
            lbMust[1] = labelKWSingleTitle2;
            lbMust[2] = labelKWSingleTitle3;
            lbMust[3] = labelKWSingleTitle4;

            for (int n = 0; n < 4; n++)
            {
                lbName[n].Text = "";
                lbMust[n].Text = "";
                sKWSet[n] = "";
            }
        }
        /// <summary>
        /// Asks for a new keyword value and stores it in the first empty value column (3 to 22) of
        /// the first component row whose ID equals compID, then writes the table back and rebuilds
        /// the given combo box. If the dialog is cancelled nothing happens. If the row has no empty
        /// column, or no row matches compID, only the error message is shown and nothing is
        /// written.
        /// </summary>
        public void DF_KWComponent_AddNewEntry(int comboBoxID, System.Windows.Forms.ComboBox comboBox, string compID)
        {
            //	Enter New Entry / Brings Up Form

            FormDF_KeywordNewNameInput objForm = new FormDF_KeywordNewNameInput("KEYWORD", "");
            objForm.ShowDialog();
            string sNewName = "";

            if (objForm.check)
            {
                sNewName = objForm.sNewName;

                string sUserSystemFolder = dataFile.DF_UserSystemFolder_Get();

                // The component table is re-read from disk just before the change, so the
                // write-back below starts from the stored file rather than from the copy loaded
                // when the form opened.
                dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", 23, sKWComponentTable, sUserSystemFolder);
                sKWComponentTable = dataFile.sKWComponentTable;
                iKWComponentTableNum = dataFile.iKWComponentTableNum;

                bool bCheckEmpty = false;
                int iCount = 0;
                for (int i = 0; i < iKWComponentTableNum; i++)
                {
                    if (sKWComponentTable[i, 1] == compID)
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (sKWComponentTable[i, 3 + j].Length < 1)
                            {
                                bCheckEmpty = true;
                                iCount = i;
                                sKWComponentTable[i, 3 + j] = sNewName;
                                break;
                            }
                        }

                        // Once a value has been placed, the outer loop stops, so only one row is
                        // ever changed even if several rows share compID.
                        if (bCheckEmpty)
                        {
                            break;
                        }
                    }
                }

                if (bCheckEmpty)
                {
                    // The whole table is written back with the row count from the read above.
                    dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sUserSystemFolder);

                    // The combo box is rebuilt with the same rules as the keyword-group handler: a
                    // blank first item, trimmed non-empty values, and an add-new item only when
                    // iNum stays below 20.
                    comboBox.Items.Clear();
                    comboBox.Items.Add("");
                    int iNum = 1;
                    for (int j = 0; j < 20; j++)
                    {
                        if (sKWComponentTable[iCount, 3 + j].Length > 0)
                        {
                            sKWComponentTable[iCount, 3 + j] = sKWComponentTable[iCount, 3 + j].Trim();
                            comboBox.Items.Add(sKWComponentTable[iCount, 3 + j]);
                            iNum++;
                        }
                    }
                    if (iNum < 20)
                    {
                        sKWCompID[comboBoxID] = compID;
                        iKWCompNum[comboBoxID] = iNum;
                        comboBox.Items.Add("[新規追加]");
                    }

                    //	Make it to the Newly Added Entry

                    comboBox.SelectedIndex = 0;
                    // Text is set after selecting the blank item so the box shows the new value as
                    // its text.
                    comboBox.Text = sNewName;
                }
                else
                {
                    labelErrorMessage.Text = "・　最大20までのキーワードが可能です。";
                }
            }
        }
        //	ComboBox - Keyword Select

        private void DF_ComboBoxKW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change in a keyword combo box clears the error label.
            this.labelErrorMessage.Text = "";
        }
        //	File Naming - Text----------------------------------------------
        // Easy Defined / Full Defined

        public void DF_FileName_DisplayRule(string operation, string NameOrKeyword)
        {
            // The NAME mode splits sRuleFileNameRow on commas and the other mode splits
            // sRuleKeywordRow, trimming each piece and skipping "$TAG$". "$COLOR$" sets a flag but
            // is still converted like any other piece. For NAME, the converted pieces are joined
            // with sFileNameSeparator. SYMBOL and DATA write the result to labelFileNameRule,
            // ACTUAL writes the de-duplicated result to the name textbox and the confirmation
            // label, and any other operation displays nothing. For keywords, each piece goes on
            // its own line in textBoxKeyword.
            string sFileNameCurrent = "";
            string sKeywordData = "";
            bool bCheckColor = false;
            char[] delimiterChars = { ',' };
            string[] words;
            if (NameOrKeyword == "NAME")
            {
                words = sRuleFileNameRow.Split(delimiterChars);
            }
            else
            {
                words = sRuleKeywordRow.Split(delimiterChars);
            }

            // The count ends up equal to words.Length; Split always returns at least one element,
            // so an empty rule row gives one empty piece.
            int iNum = 0;
            foreach (string s in words)
            {
                iNum++;
            }

            for (int i = 0; i < iNum; i++)
            {
                words[i] = words[i].Trim();
                if (words[i] == "$COLOR$")
                {
                    bCheckColor = true;
                }
                if (words[i] != "$TAG$")
                {
                    if (NameOrKeyword == "NAME")
                    {
                        // The test is on the piece's position, not on whether text was already
                        // added, so a "$TAG$" in first position makes the next piece start with
                        // the separator; for "$TAG$,A,B" with "-", the result is "-a-b".
                        if (i == 0)
                        {
                            sFileNameCurrent = DF_Convert_NamingComponent(words[i], operation, NameOrKeyword);
                        }
                        else
                        {
                            sFileNameCurrent = sFileNameCurrent + sFileNameSeparator + DF_Convert_NamingComponent(words[i], operation, NameOrKeyword);
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            sFileNameCurrent = DF_Convert_NamingComponent(words[i], operation, NameOrKeyword) + "\r\n";
                            // The stored keyword list always uses the ACTUAL conversion, so
                            // sKeywordDataFull holds real values even when the text box shows
                            // another operation's form.
                            sKeywordData = DF_Convert_NamingComponent(words[i], "ACTUAL", NameOrKeyword);
                        }
                        else
                        {
                            sFileNameCurrent = sFileNameCurrent + DF_Convert_NamingComponent(words[i], operation, NameOrKeyword) + "\r\n";
                            sKeywordData = sKeywordData + "," + DF_Convert_NamingComponent(words[i], "ACTUAL", NameOrKeyword);
                        }

                        // After the loop this holds the comma-joined actual keywords that
                        // DF_ScanStation_CreateCSVFile writes; a NAME call never changes it.
                        sKeywordDataFull = sKeywordData;
                    }
                }
            }

            if (NameOrKeyword == "NAME")
            {
                // DISPLAY SYMBOL BUT NOT $DATA1$ 

                if (operation == "SYMBOL")
                {
                    labelFileNameRule.Text = sFileNameCurrent;
                }
                //  DISPLAY BOTH SYMBOL AND  $DATA1$ 

                else if (operation == "DATA")
                {
                    labelFileNameRule.Text = sFileNameCurrent;
                }
                else if (operation == "ACTUAL")
                {
                    // REMOVE DUPLICATIED HYPHEN, IF EXIST
                    sFileNameCurrent = dataFile.DF_Remove_DuplicatedHyphenFromFileName(sFileNameCurrent, sRuleFileNameSeparatorRow);
                    // The textbox text is what the steps 5 and 6 checks read and what the save
                    // paths use through the confirmation label.
                    textBoxFileNameRule.Text = sFileNameCurrent;
                    labelConfirmFileName.Text = sFileNameCurrent;
                }
            }
            //	Keyword

            else
            {
                // ADD COLOR, IF RULE IS DEFINED TO DO SO

                if (bCheckColor)
                {
                    // With "$COLOR$" in the keyword row, a final line with the description of the
                    // selected colour is appended after the per-line keywords.
                    string sColorDescriptionWork = DF_Color_GetDescription(sColorSelection);
                    sFileNameCurrent = sFileNameCurrent + "[カラーコード] - " + sColorDescriptionWork;
                }

                textBoxKeyword.Text = sFileNameCurrent;
            }
        }
        //	Function to Convert KW-COMPONENT-Name to Actual Text

        public string DF_Convert_NamingComponent(string sComponentIn, string sOperation, string NameOrKeyword)
        {
            // The conversion itself is done by dataFile.DF_NamingKeywordRule_ConvertComponent;
            // this method only gathers the form's current state for it. The original name is the
            // add-in file name without extension, or "OUTLOOK" when bOutlookCheck is set. In
            // MULTIPLE mode the kind argument is replaced with "MULTIPLE" and the name textbox
            // becomes read-only; otherwise every call makes it editable again. The eight folder
            // entries are always empty strings.
            string[] folderIn = new string[8];

            for (int i = 0; i < 8; i++)
            {
                folderIn[i] = "";
            }

            // The colour description is recomputed on every call, so a colour change shows up the
            // next time any piece is converted.
            string sColorWork = DF_Color_GetDescription(sColorSelection);

            string sOriginalName = System.IO.Path.GetFileNameWithoutExtension(sFileNameFromAddIn);
            if (bOutlookCheck)
            {
                sOriginalName = "OUTLOOK";
            }

            if (sCheckMultiple == "MULTIPLE")
            {
                NameOrKeyword = "MULTIPLE";
                textBoxFileNameRule.ReadOnly = true;
            }
            else
            {
                textBoxFileNameRule.ReadOnly = false;
            }

            // sRuleCurrentFolderNameFull is passed for two consecutive parameters.
            string sEntry = dataFile.DF_NamingKeywordRule_ConvertComponent
            (
                sComponentIn,
                sOperation,
                NameOrKeyword,
                sOriginalName,
                sDATA1Name,
                sKWSet,
                sKWEntry,
                sKeyInput,
                sFolderName,
                folderIn,
                sRuleCurrentFolderNameFull,
                sRuleCurrentFolderNameFull,
                sPictureDate,
                sPictureTime,
                sCameraMaker,
                sCameraModel,
                sColorSelection,
                sColorWork,
                sFileNameFromAddIn,
                sKWMultipleTableName,
                sKWMultiple
            );

            return sEntry;
        }
        private void DF_CheckBoxFileName_Clicked(object sender, EventArgs e)
        {
        }
        //	KEYWORD - User Input

        private void DF_KeyInput_TextChanged(object sender, EventArgs e)
        {
            // Any change to the user's key input refreshes the actual file name first and then the
            // keyword display.
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
        }
        //	READ / DISPLAY - Naming & Keyword Rule

        public void DF_NamingKeywordRule_ReadDisplay()
        {
            // The binder URL becomes the current rule top folder, and the naming row, separator
            // code, keyword row and DATA1 name are read from its settings file. Positions 31 and
            // 32 are fixed, while the other two use the positions held in
            // iSQLitePositionCreationDateTime and iSQLitePositionKWMTableName. The separator code
            // maps "0" to nothing, "1" to "-", "2" to "_" and "3" to ".", and any other value,
            // including an empty one, to "-".
            ReadIni_TopFolder objReadIniBook2 = new ReadIni_TopFolder();
            sRuleTopFolderNameCurrent = sBinderURL;

            sRuleFileNameRow = objReadIniBook2.ReadWriteInitFile(sRuleTopFolderNameCurrent, 31, "READ", "");
            sRuleFileNameSeparatorRow = objReadIniBook2.ReadWriteInitFile(sRuleTopFolderNameCurrent, 32, "READ", "");
            sRuleKeywordRow = objReadIniBook2.ReadWriteInitFile(sRuleTopFolderNameCurrent, iSQLitePositionCreationDateTime, "READ", "");

            sDATA1Name = objReadIniBook2.ReadWriteInitFile(sRuleTopFolderNameCurrent, iSQLitePositionKWMTableName, "READ", "");

            if (sRuleFileNameSeparatorRow == "0")
            {
                sFileNameSeparator = "";
            }
            else if (sRuleFileNameSeparatorRow == "1")
            {
                sFileNameSeparator = "-";
            }
            else if (sRuleFileNameSeparatorRow == "2")
            {
                sFileNameSeparator = "_";
            }
            else if (sRuleFileNameSeparatorRow == "3")
            {
                sFileNameSeparator = ".";
            }
            else
            {
                sFileNameSeparator = "-";
            }

            try
            {
                // The picture fields are cleared before any EXIF read, so a non-JPEG file or an
                // exception leaves them empty. A null add-in file name makes GetExtension return
                // null, the Contains call then throws, and the empty catch swallows it.
                string sExtension = System.IO.Path.GetExtension(sFileNameFromAddIn);
                string[] sExif = new string[4];
                sExif[0] = "";
                sExif[1] = "";
                sExif[2] = "";
                sExif[3] = "";
                sPictureDate = "";
                sPictureTime = "";
                sCameraMaker = "";
                sCameraModel = "";

                // The test is a case-sensitive substring match, so ".jpg" and ".JPG" qualify while
                // ".Jpg" and ".jpeg" do not.
                if (sExtension.Contains("jpg") || sExtension.Contains("JPG"))
                {
                    sExif = dataFile.DF_EXIF_RetrieveData(sFileNameFromAddIn);
                    sPictureDate = sExif[0];
                    sPictureTime = sExif[1];
                    sCameraMaker = sExif[2];
                    sCameraModel = sExif[3];
                }
            }
            catch
            {
            }

            // With the rule rows and separator now set, the symbolic name, actual name and keyword
            // display are refreshed in that order.
            DF_FileName_DisplayRule("SYMBOL", "NAME");
            DF_FileName_DisplayRule("ACTUAL", "NAME");
            DF_FileName_DisplayRule("DISPLAY", "INDEX");
        }
        //	Change Color of Each Selected and Non Selected Stages

        public void DF_Steps_ChangeColors(int index)
        {
            // Resets all six step buttons to a white background with a grey text colour whose
            // three components all equal iSQLitePositionKWSTitle3, then highlights the button at
            // index. An index outside 0 to 5 throws IndexOutOfRangeException, and Color.FromArgb
            // throws ArgumentException if that field is outside 0 to 255.
            System.Windows.Forms.Button[] button = new System.Windows.Forms.Button[6];
            button[0] = buttonStep1;
            button[1] = buttonStep2;
            button[2] = buttonStep3;
            button[3] = buttonStep4;
            button[4] = buttonStep5;
            button[5] = buttonStep6;

            for (int i = 0; i < 6; i++)
            {
                button[i].BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                button[i].ForeColor = System.Drawing.Color.FromArgb(iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3);
            }
            button[index].BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            button[index].ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Returns false as soon as a slot whose required label carries the marker text has an
        /// empty entry. Slot n is checked against sKWEntry[n+1] because index 0 holds the
        /// rule-table entry. For example, slot 2 marked required with an empty sKWEntry[3] gives
        /// false. lbMust must already hold the four labels, and sKWEntry must have at least five
        /// elements.
        /// </summary>
        public bool DF_Folder_CheckMust()
        {
            bool result = true;
            for (int i = 0; i < 4; i++)
            {
                if (lbMust[i].Text == "必須" && sKWEntry[i + 1].Length < 1)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
        // When Scanned Document - Create Main PDF File

        public void DF_ScanStation_PrepairForPDF()
        {
            // Uses the name from the confirmation label and returns silently if
            // DF_Check_InvalidFileName rejects it. The CSV folder is created in the save folder,
            // and the folder path is then replaced by the result of DF_Remove_LastDollorSign
            // before any target path is built.
            string sOriginalFile = labelConfirmFileName.Text;

            if (dataFile.DF_Check_InvalidFileName(sOriginalFile) == false)
            {
                return;
            }

            //	DF Folder Check & Creation
            dataFile.DF_DFFolder_Create("CSVFile", sRuleCurrentFolderNameFull);
            sRuleCurrentFolderNameFull = dataFile.DF_Remove_LastDollorSign(sRuleCurrentFolderNameFull);

            string fileName = sRuleCurrentFolderNameFull + "\\" + sOriginalFile + ".pdf";
            string fileNameCSV = sRuleCurrentFolderNameFull + "\\.DFCSVFolder\\" + sOriginalFile + "-DFKeyword-pdf.csv";

            // On a name clash, a three-digit counter from iSavedFileNameExtension is appended: 7
            // gives "-007", 42 gives "-042" and 123 gives "-123". The counter is a field that is
            // not reset here, so it goes on from its last value and is raised until a free PDF
            // name is found. The CSV name follows the same counter but is not itself checked.
            if (File.Exists(fileName))
            {
                bool bFileNameExist = false;
                while (bFileNameExist == false)
                {
                    string sFileNameExtension = "";
                    if (iSavedFileNameExtension < 10)
                    {
                        sFileNameExtension = "00" + iSavedFileNameExtension.ToString();
                    }
                    else if (iSavedFileNameExtension < 100)
                    {
                        sFileNameExtension = "0" + iSavedFileNameExtension.ToString();
                    }
                    else
                    {
                        sFileNameExtension = iSavedFileNameExtension.ToString();
                    }

                    fileName = sRuleCurrentFolderNameFull + "\\" + sOriginalFile + "-" + sFileNameExtension + ".pdf";
                    fileNameCSV = sRuleCurrentFolderNameFull + "\\.DFCSVFolder\\" + sOriginalFile + "-" + sFileNameExtension + "-DFKeyword-pdf.csv";

                    if (File.Exists(fileName))
                    {
                        iSavedFileNameExtension++;
                    }
                    else
                    {
                        bFileNameExist = true;
                        break;
                    }
                }
            }

            // The chosen PDF path is kept in sFileNameNewFull before the PDF is written.
            sFileNameNewFull = fileName;

            DF_ScanStation_CreatePDF("RULE", sImageListAll, iFileSelectedNum, sImageListRotation, fileName, fileNameCSV,
                            dPaperSizeX, dPaperSizeY, sRotation, sRotation180, sTopScanFolderFull, iImageListIndex, bImageListChecked);
        }
        /// <summary>
        /// Writes one PDF to fileName with one page per checked image. It walks the first
        /// fileSelectedNum positions of imageListIndex, so the image path and checked flag come
        /// from imageListIndex[i], while the rotation tag comes from imageListRotation[i]. The page
        /// size is the paper size times sPDFScaleFactor, and LANDSCAPE also rotates the sheet and
        /// swaps the fit box. A rotation value other than LANDSCAPE or PORTRATE leaves the fit box
        /// at zero. Only IOException is caught; any other exception propagates to the caller.
        /// </summary>
        public void DF_ScanStation_CreatePDF(string operation, string[] imageListAll, int fileSelectedNum, string[] imageListRotation, string fileName, string fileNameCSV,
                                                double paperSizeX, double paperSizeY, string rotation, string rotation180, string topScanFolderFull,
                                                int[] imageListIndex, bool[] imageListChecked)
        {
            // DF MESSAGE SHOW
            FormDF_Message objInitialConversion = new FormDF_Message("インテリジェント・バインダー", "・　PDFファイルを作成中です・・・", "SCAN-THUMBNAIL");

            objInitialConversion.Show();

            Document document = null;
            FileStream pdfStream = null;
            try
            {
                // The creation time is taken before the file is overwritten and is passed to the
                // SQLite record. For a path that does not exist, File.GetCreationTime returns a
                // fixed default time instead of throwing.
                DateTime oldcdate = File.GetCreationTime(fileName);

                // Creation of PDF Document
                document = new Document();
                pdfStream = new FileStream(fileName, FileMode.Create);
                PdfWriter.GetInstance(document, pdfStream);
                iTextSharp.text.Rectangle rectSheet = new iTextSharp.text.Rectangle(Convert.ToSingle(paperSizeX * sPDFScaleFactor), Convert.ToSingle(paperSizeY * sPDFScaleFactor));
                double dRectSheetX = 0;
                double dRectSheetY = 0;
                if (rotation == "LANDSCAPE")
                {
                    //	90-Degree Rotation of Coordinate
                    rectSheet = rectSheet.Rotate();
                    dRectSheetX = (paperSizeY * sPDFScaleFactor);
                    dRectSheetY = (paperSizeX * sPDFScaleFactor);
                }
                else if (rotation == "PORTRATE")
                {
                    dRectSheetX = (paperSizeX * sPDFScaleFactor);
                    dRectSheetY = (paperSizeY * sPDFScaleFactor);
                }
                //	Asignment of PDF Page Size (Portrate / Landscape

                document.SetPageSize(rectSheet);
                document.SetMargins(0.1f, 0.1f, 0.1f, 0.1f);
                document.Open();

                int iFilePDFConverted = 0;
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 1;

                for (int i = 0; i < fileSelectedNum; i++)
                {
                    //	Switch Page
                    if (i != 0)
                    {
                        document.NewPage();
                    }
                    // Every listed image is loaded, including unchecked ones; only checked images
                    // are rotated, scaled and added.
                    iTextSharp.text.Image picture = iTextSharp.text.Image.GetInstance(imageListAll[imageListIndex[i]]);

                    if (imageListChecked[imageListIndex[i]] == true)
                    {
                        iFilePDFConverted++;

                        //	Rotation Direction Change - Depending on Rotation / 180 Degree

                        if (rotation == "LANDSCAPE")
                        {
                            // Each image's rotation depends on the page orientation, the "180"
                            // flag and its own "R90"/"L90" tag. With LANDSCAPE and "180", R90 gets
                            // no rotation, L90 gets -180 and any other tag -270; without "180",
                            // R90 gets 180, L90 none and any other tag -90.
                            if (rotation180 == "180")
                            {
                                if (imageListRotation[i] == "R90")
                                {
                                }
                                else if (imageListRotation[i] == "L90")
                                {
                                    picture.RotationDegrees = -180f;
                                    picture.Rotate();
                                }
                                else
                                {
                                    picture.RotationDegrees = -270f;
                                    picture.Rotate();
                                }
                            }
                            else
                            {
                                if (imageListRotation[i] == "R90")
                                {
                                    picture.RotationDegrees = 180f;
                                    picture.Rotate();
                                }
                                else if (imageListRotation[i] == "L90")
                                {
                                }
                                else
                                {
                                    picture.RotationDegrees = -90f;
                                    picture.Rotate();
                                }
                            }
                        }
                        else if (rotation == "PORTRATE")
                        {
                            // With PORTRATE and "180", R90 gets 90, L90 -90 and any other tag 180;
                            // without "180", R90 gets -90, L90 90 and any other tag stays
                            // unrotated.
                            if (rotation180 == "180")
                            {
                                if (imageListRotation[i] == "R90")
                                {
                                    picture.RotationDegrees = 90f;
                                    picture.Rotate();
                                }
                                else if (imageListRotation[i] == "L90")
                                {
                                    picture.RotationDegrees = -90f;
                                    picture.Rotate();
                                }
                                else
                                {
                                    picture.RotationDegrees = 180f;
                                    picture.Rotate();
                                }
                            }
                            else
                            {
                                if (imageListRotation[i] == "R90")
                                {
                                    picture.RotationDegrees = -90f;
                                    picture.Rotate();
                                }
                                else if (imageListRotation[i] == "L90")
                                {
                                    picture.RotationDegrees = 90f;
                                    picture.Rotate();
                                }
                            }
                        }
                        //	Resize According to PDF Page Size

                        picture.ScaleToFit((float)dRectSheetX, (float)dRectSheetY);
                        //	Asignment of PDF Page Position

                        picture.SetAbsolutePosition(2f, 2f);
                        //	Pictures into PDF Page

                        document.Add(picture);
                    }
                    // The bar moves one step for every listed image and wraps from 99 back to 1,
                    // so it only shows activity, not a percentage.
                    if (progressBar.Value < 99)
                    {
                        progressBar.Value += 1;
                    }
                    else
                    {
                        progressBar.Value = 1;
                    }
                    picture = null;
                }
                progressBar.Value = 0;
                objInitialConversion.Close();
                // The WINDOWS operation only closes the document; it adds no database record, no
                // cleanup, no message and no finish dialog. The call from
                // DF_ScanStation_PrepairForPDF passes "RULE" and takes the branches below.
                if (operation == "WINDOWS")
                {
                    document.Close();
                }
                // PDF File Created
                else if (iFilePDFConverted > 0)
                {
                    // With at least one page written, the CSV folder and its DFData.db are created
                    // if needed, a record with empty picture metadata and the earlier creation
                    // time is inserted, and the source scans are cleaned up. The document is
                    // closed last, which finishes the PDF.
                    labelErrorMessage.Text = "・　PDFファイルが作成されました。";
                    string folderpath = System.IO.Path.GetDirectoryName(fileName);
                    string dfFolder = folderpath + "\\.DFCSVFolder";

                    dataFile.DF_DFFolder_Create("CSVFile", folderpath);
                    string sFileSQLite = folderpath + "\\.DFCSVFolder\\DFData.db";
                    dataFile.DF_SQLDataFile_CreateDB(sFileSQLite);
                    if (File.Exists(sFileSQLite) && Directory.Exists(dfFolder))
                    {
                        sPictureDate = "";
                        sPictureTime = "";
                        sCameraMaker = "";
                        sCameraModel = "";
                        DF_SQLite_InsertFileData(fileName, "", sPictureDate, sPictureTime, sCameraMaker, sCameraModel, oldcdate, 0, 0);
                    }

                    DF_ScanStation_CleanScanFolder(topScanFolderFull);
                    document.Close();

                    FormDF_MessageFinish objFinish = new FormDF_MessageFinish(sOperation, sRuleName, labelConfirmSaveFolder.Text);
                    objFinish.ShowDialog();
                }
                else
                {
                    // With no checked pages, the output stream is closed and the partly written
                    // file is deleted before the message is shown.
                    labelErrorMessage.Text = "・　選択されたページがありません。";
                    pdfStream.Close();
                    File.Delete(fileName);
                    FormDF_Message objNoFile = new FormDF_Message("（ＰＤＦファイル作成）", "・　選択されたページがありません。", "MESSAGE");
                    objNoFile.ShowDialog();
                }

                // On both paths that do not throw, the form closes once the PDF work is done.
                document = null;
                //	Close Dialog of Scanned Document Selection

                this.Close();
            }
            catch (System.IO.IOException)
            {
                // On an IOException, the document, stream and progress message are each closed
                // where possible, with their own errors ignored; the form stays open.
                System.Windows.Forms.MessageBox.Show("[DF]  PDFファイル作成に必要なモジュールがインストールされていません。");
                try
                {
                    if (document != null && document.IsOpen())
                    {
                        document.Close();
                    }
                }
                catch
                {
                }
                if (pdfStream != null)
                {
                    pdfStream.Close();
                }
                try
                {
                    objInitialConversion.Close();
                }
                catch
                {
                }
            }
        }
        //	Create CSV File for Scanned Document or EPS File

        public void DF_ScanStation_CreateCSVFile(string fileNameCSV, string fileName)
        {
            // Any existing CSV is deleted first, and a failed delete is ignored. For a scan, each
            // non-empty OCR line is appended to the memo on a new line: memo "A" with OCR lines
            // "x", "" and "y" gives "A\r\nx\r\ny". The keyword row and sKeywordDataFull from the
            // last keyword display are written to the CSV, then the tag text goes through
            // dataFile.DF_TAG_ReadWriteSQLiteFile. Failures in either write are swallowed.
            if (File.Exists(fileNameCSV))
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
            if (sMSOfficeAddIn == "SCAN" && iOCRTextNum > 0)
            {
                for (int m = 0; m < iOCRTextNum; m++)
                {
                    if (sOCRText[m].Length > 0)
                    {
                        sMemo = sMemo + "\r\n" + sOCRText[m];
                    }
                }
            }
            try
            {
                dataFile.DF_Update_CSVFile(fileNameCSV, sRuleKeywordRow, sKeywordDataFull, sMemo, "");

                string sTag = textBoxTag.Text;
                dataFile.DF_TAG_ReadWriteSQLiteFile(fileName, "WRITE", sTag);
            }
            catch
            {
            }
        }
        //	When Scanned Document - Delete Original Full Size Image

        public void DF_ScanStation_CleanScanFolder(string topScanFolderFull)
        {
            // Only runs when sOriginalFileSaveOption is "DELETE" and the scan folder exists. Only
            // files directly in that folder are listed, and a file is deleted, together with its
            // thumbnail, when it exactly equals a checked sImageListAll entry among the first
            // iFileSelectedNum. These fields are indexed directly by i rather than through
            // imageListIndex. An exception stops the rest of the cleanup without any message.
            if (sOriginalFileSaveOption == "DELETE")
            {
                if (Directory.Exists(topScanFolderFull))
                {
                    try
                    {
                        string[] files = System.IO.Directory.GetFiles(topScanFolderFull);
                        foreach (string s in files)
                        {
                            for (int i = 0; i < iFileSelectedNum; i++)
                            {
                                if (bImageListChecked[i] == true)
                                {
                                    if (sImageListAll[i] == s)
                                    {
                                        dataFile.DF_Delete_File(s);

                                        // REMOVE EQUIVALENT THUMBNAIL FILE
                                        string sThumbnailFileName = dataFile.DF_Convert_FileName(s, "THUMBNAIL");
                                        dataFile.DF_Delete_File(sThumbnailFileName);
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
        }
        //	When File From MS Office - File Saving

        public void DF_AddIn_SaveFile(string operation)
        {
            //	New File Name & Extension

            sFileExtensionFromAddIn.Replace(".", "");
            // The extension is appended without adding a dot, so sFileExtensionFromAddIn must
            // already start with one. APPLICATION-ADDIN returns at once, OFFICE-ADDIN writes the
            // keyword CSV and updates the database, and any other operation does nothing.
            string fileName = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + sFileExtensionFromAddIn;
            string sFileNameCSV = "";

            if (operation == "APPLICATION-ADDIN")
            {
                return;
            }


            // [IMPORT] [MANUAL] MS-OFFICE
            else if (operation == "OFFICE-ADDIN")
            {
                dataFile.DF_DFFolder_Create("CSVFile", labelConfirmSaveFolder.Text);

                string compareText = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text;
                fileName = labelConfirmSaveFolder.Text + "\\" + labelConfirmFileName.Text + sFileExtensionFromAddIn;
                // The CSV path comes from dataFile.DF_Convert_FileName for the full target path,
                // and DF_ScanStation_CreateCSVFile writes both the CSV and the tag for that file.
                sFileNameCSV = dataFile.DF_Convert_FileName(fileName, "CSV");

                DF_ScanStation_CreateCSVFile(sFileNameCSV, fileName);

                //	Database File Update
                DF_KeyInput_UpdateDB(sRuleTopFolderNameFull);

                // Afterwards the outcome goes to standard output: "CANCEL" when no CSV exists,
                // otherwise the target path without its extension. The form then closes in both
                // cases.
                if (File.Exists(sFileNameCSV) == false)
                {
                    Console.WriteLine("CANCEL");
                }
                else
                {
                    Console.WriteLine(compareText);
                }
                this.Close();
            }
        }
    }
}
