/*
 * Runs a six-step wizard form that creates, edits or copies an instruction record and its file
 * naming setup. DF_Button_Clicked works out which button was clicked. The Next buttons check the
 * input and then call DF_MoveToNext with the following step number. DF_MoveToNext brings a panel
 * to the front, sets sPanelStatus, shows or hides group boxes and buttons, and recolors the step
 * buttons. Tool buttons open modal dialogs, several of them only after a dataFile password or
 * owner check, and they copy results into shared fields such as sKWRuleTable, sKWEntry, sKWSet and
 * sKWMultiple only when the dialog reports success. Folder and keyword-component helpers fill
 * combo boxes from arrays that DF_Folder_GetSubFolders and DF_KWTable_ReadWrite load.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : System.Windows.Forms.Form
    {
        ///////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// ボタン・クリック
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            // Every control wired to this handler must be a Button, because the cast throws
            // InvalidCastException for any other sender type.
            Button bt = (Button)sender;

            // Any button press first clears labelMessage, so a message left by an earlier click is
            // removed even when the new branch writes nothing.
            labelMessage.Text = "";

            if (bt == this.buttonBack)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // In EDIT mode Back works in two stages. Outside panel 3 it only sets sPanelStatus
                // to "Panel-3" and brings no panel forward. A second press, once the status is
                // "Panel-3", calls DF_Button_Back. Every other operation calls DF_Button_Back at
                // once.
                if (sOperation == "EDIT")
                {
                    if (sPanelStatus == "Panel-3")
                    {
                        DF_Button_Back();
                    }
                    else
                    {
                        sPanelStatus = "Panel-3";
                    }
                }
                else
                {
                    DF_Button_Back();
                }

            }
            else if (bt == this.buttonNext1)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // An empty name is rejected before the character check. A name goes forward only
                // when DF_Check_InvalidFileName returns true, so in this file true means the text
                // is acceptable.
                if (textBoxInstructionName.Text.Length > 0)
                {
                    if (dataFile.DF_Check_InvalidFileName(textBoxInstructionName.Text) == true)
                    {
                        // The name and description are copied into the fields only after
                        // validation, so a rejected name leaves the earlier sInstructionName in
                        // place.
                        sInstructionName = textBoxInstructionName.Text;
                        sInstructionDescription = textBoxInstructionDescription.Text;

                        // The rule top and target folder paths are handed to
                        // DF_FolderName_ExtractComponent before step 3 is shown, so that call is
                        // finished by the time panel 2 opens.
                        DF_FolderName_ExtractComponent(sRuleTopFolderNameFull, sRuleTargetFolderNameFull);

                        DF_MoveToNext(3);

                     }
                    else
                    {
                        labelMessage.Text = "・　「手順書」名に不適切な文字が含まれています。";
                    }
                }
                else
                {
                    labelMessage.Text = "・　「手順書」名の入力が必要です。";
                }
            }
            else if (bt == this.buttonNext2)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Only in "KWGROUP" mode does DF_Folder_CheckMust stop the move to step 4. Its
                // message goes to labelErrorMessage, which is a different label from the
                // labelMessage cleared above. In any other mode step 4 opens with no check.
                if (sCheckKWGroup == "KWGROUP")
                {
                    if (DF_Folder_CheckMust() == true)
                    {
                        DF_MoveToNext(4);

                    }
                    else
                    {
                        this.labelErrorMessage.Text = "[必須]項目が選択されていません。";
                    }
                }

                else
                {
                    DF_MoveToNext(4);
                }
            }
            else if (bt == this.buttonNext3)
            //////////////////////////////////////////////////////////////////////////////////
            {   
                // bInvalids starts true and means the move may go ahead. For any naming option
                // other than "PrePost" nothing is checked and step 5 always follows.
                bool bInvalids = true;

                if (sNamingOption == "PrePost")
                {
                    
                    // The prefix is checked first and the postfix is checked only when the prefix
                    // passes. If either fails, the flag turns false, the stored prefix and postfix
                    // are left unchanged, step 5 is not reached and no message is shown.
                    if (dataFile.DF_Check_InvalidFileName(textBoxFileNamePre.Text) == false)
                    {
                        // 使用不可能文字列が含まれている。
                        bInvalids = false;
                    }
                    else if(dataFile.DF_Check_InvalidFileName(textBoxFileNamePost.Text) == false)
                    {
                        // 使用不可能文字列が含まれている。
                        bInvalids = false;
                    }
                    else
                    {
                        // sNamingPreFix and sNamingPostFix are updated only when both text boxes
                        // pass the character check.
                        sNamingPreFix = textBoxFileNamePre.Text;
                        sNamingPostFix = textBoxFileNamePost.Text;
                    }
                }
                if(bInvalids == true)
                DF_MoveToNext(5);

            }
            else if (bt == this.buttonNext4)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Step 6 brings forward the confirmation panel. The save button is made visible
                // only afterwards, so it appears only once the user has reached the final step
                // this way.
                DF_MoveToNext(6);

                this.buttonFileSave.Visible = true;
            }
            else if (bt == this.buttonToolFolderManage)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Folder management needs two checks. The owner check is made against
                // sTopFolderFull and the password check against sRuleTopFolderNameFull. If either
                // fails, the click does nothing and shows no message.
                if (dataFile.DF_Check_UserIsOwner(sTopFolderFull) == true)
                {
                    ReadIni_TopFolder RuleTopFolder = new ReadIni_TopFolder();

                    string sPassword = "";

                    // The boolean password result is turned into a status string and then
                    // compared, so any result other than "PASSWORD-OK" skips the dialog.
                    if (dataFile.DF_Check_Password(sRuleTopFolderNameFull) == true)
                    {
                        sPassword = "PASSWORD-OK";
                    }
                    else
                    {
                        sPassword = "PASSWORD-NO";
                    }

                    if(sPassword == "PASSWORD-OK")
                    {
                        FormDF_FolderManage FormFM = new FormDF_FolderManage(sTopFolderFull, sBinderName);
                        FormFM.ShowDialog();

                        // The folder tree is rebuilt from sTopFolderFull only when the dialog
                        // reports "COMPLETED". Closing it any other way leaves the current tree as
                        // it is.
                        if (FormFM.sCompleted == "COMPLETED")
                        {

                            DF_Create_TreeViewTopFolder(sTopFolderFull);
                        }
                    }
                }
            }
            else if (bt == this.buttonToolKWGroup)
            //////////////////////////////////////////////////////////////////////////////////
            {
                ReadIni_TopFolder RuleTopFolder = new ReadIni_TopFolder();

                string sPassword = "";

                // The keyword-group tool checks only the password, with no owner check.
                if (dataFile.DF_Check_Password(sRuleTopFolderNameFull) == true)
                {
                    sPassword = "PASSWORD-OK";
                }
                else
                {
                    sPassword = "PASSWORD-NO";
                }

                if (sPassword == "PASSWORD-OK")
                {
                    V2_FormDF_KeywordSet_Select FormFKSS = new V2_FormDF_KeywordSet_Select(sRuleTopFolderNameFull, sRuleName);
                    FormFKSS.ShowDialog();

                    // When the keyword set selection completes, the rule table is read again from
                    // the rule top folder with an entry count of 3. The results are taken from
                    // dataFile's fields after the call, so the order of these lines matters.
                    if (FormFKSS.sComplete == "COMPLETED")
                    {
                        dataFile.DF_KWTable_ReadWrite("RULE", "READ", 3, sKWRuleTable, sRuleTopFolderNameFull);
                        sKWRuleTable = dataFile.sKWRuleTable;
                        iKWRuleTableNum = dataFile.iKWRuleTableNum;
                    }
                }
            }
            else if (bt == this.buttonToolFileName)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // The file name rule tool needs both the owner check and the password check on the
                // rule top folder.
                if (dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull) == true)
                {
                    ReadIni_TopFolder RuleTopFolder = new ReadIni_TopFolder();

                    string sPassword = "";

                    if (dataFile.DF_Check_Password(sRuleTopFolderNameFull) == true)
                    {
                        sPassword = "PASSWORD-OK";
                    }
                    else
                    {
                        sPassword = "PASSWORD-NO";
                    }

                    if (sPassword == "PASSWORD-OK")
                    {
                        bool bComplete = false;

                        // CREATE clears sNameRuleRaw and opens the editor with the five-argument
                        // constructor based on sRuleType. On completion it keeps the raw naming
                        // rule the editor produced.
                        if (sOperation == "CREATE")
                        {
                            sNameRuleRaw = "";

                            V4_FormDF_FileIndexRuleEdit FormNameRule = new V4_FormDF_FileIndexRuleEdit(sRuleType, "NAME", sRuleTopFolderNameFull, sRuleName, sInstructionFileName);
                            FormNameRule.ShowDialog();

                            if (FormNameRule.sComplete == "COMPLETED")
                            {
                                bComplete = true;
                                sNameRuleRaw = FormNameRule.sNamingRuleRaw;
                            }
                        }
                        else if (sOperation == "EDIT")
                        {
                            // EDIT and COPY build the same editor with the six-argument
                            // constructor from the instruction file and name, and they do not
                            // capture a raw rule.
                            V4_FormDF_FileIndexRuleEdit FormNameRule = new V4_FormDF_FileIndexRuleEdit("NAME", sInstructionFileName, sRuleTopFolderNameFull, sInstructionName, "", "");
                            FormNameRule.ShowDialog();

                            if (FormNameRule.sComplete == "COMPLETED")
                            {
                                bComplete = true;
                            }
                        }
                        else if (sOperation == "COPY")
                        {
                            V4_FormDF_FileIndexRuleEdit FormNameRule = new V4_FormDF_FileIndexRuleEdit("NAME", sInstructionFileName, sRuleTopFolderNameFull, sInstructionName, "", "");
                            FormNameRule.ShowDialog();

                            if (FormNameRule.sComplete == "COMPLETED")
                            {
                                bComplete = true;
                            }
                        }

                        // bComplete stays false when sOperation is none of CREATE, EDIT or COPY,
                        // or when the editor closes without "COMPLETED". In those cases the
                        // displayed rule is not refreshed.
                        if (bComplete == true)
                        {
                            // ファイル名付与ルールを表示する
                            DF_NamingKeywordRule_ReadDisplay();
                        }
                    }
                }
            }
            else if (bt == this.buttonToolKWRule)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // The keyword (INDEX) rule tool follows the same pattern as the file name tool,
                // but it is guarded only by the password check.
                ReadIni_TopFolder RuleTopFolder = new ReadIni_TopFolder();

                string sPassword = "";

                if (dataFile.DF_Check_Password(sRuleTopFolderNameFull) == true)
                {
                    sPassword = "PASSWORD-OK";
                }
                else
                {
                    sPassword = "PASSWORD-NO";
                }

                if (sPassword == "PASSWORD-OK")
                {
                    bool bComplete = false;

                    if (sOperation == "CREATE")
                    {
                        // CREATE passes sRuleType and "INDEX" with the rule name, while EDIT and
                        // COPY below open the instruction-based editor. Every completed path ends
                        // by redrawing the naming and keyword rule display.
                        V4_FormDF_FileIndexRuleEdit FormKWRule = new V4_FormDF_FileIndexRuleEdit(sRuleType, "INDEX", sRuleTopFolderNameFull, sRuleName);
                        FormKWRule.ShowDialog();

                        if (FormKWRule.sComplete == "COMPLETED")
                        {
                            bComplete = true;
                        }
                    }
                    else if (sOperation == "EDIT")
                    {

                        V4_FormDF_FileIndexRuleEdit FormKWRule = new V4_FormDF_FileIndexRuleEdit("INDEX", sInstructionFileName, sRuleTopFolderNameFull, sInstructionName, "", "");
                        FormKWRule.ShowDialog();

                        if (FormKWRule.sComplete == "COMPLETED")
                        {
                            bComplete = true;
                        }
                    }
                    else if (sOperation == "COPY")
                    {

                        V4_FormDF_FileIndexRuleEdit FormKWRule = new V4_FormDF_FileIndexRuleEdit("INDEX", sInstructionFileName, sRuleTopFolderNameFull, sInstructionName, "", "");
                        FormKWRule.ShowDialog();

                        if (FormKWRule.sComplete == "COMPLETED")
                        {
                            bComplete = true;
                        }
                    }

                    if (bComplete == true)
                    {
                        // ファイル名付与ルールを表示する
                        DF_NamingKeywordRule_ReadDisplay();
                    }
                }
            }
            else if (bt == this.buttonTag)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // The tag dialog opens in "MIGRATION" mode with the current tag text. The text box
                // is replaced only when the dialog reports "UPDATED", so cancelling keeps whatever
                // the user typed.
                FormDF_TAG_ContextMenu FormTag = new FormDF_TAG_ContextMenu(sRuleTopFolderNameFull, "", "", "MIGRATION", textBoxTag.Text);
                FormTag.ShowDialog();

                if(FormTag.sUpdateCheck == "UPDATED")
                {
                    this.textBoxTag.Text = FormTag.sTag;
                }
            }
            else if (bt == this.buttonStep1)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // 手順書編集信ページに進む
                this.panel1.BringToFront();
                // Step buttons 1 and 2 both show panel 1 and differ only in which step
                // DF_Steps_ChangeColors highlights. Unlike DF_MoveToNext, they change no button
                // visibility or data.
                sPanelStatus = "Panel-1";
                DF_Steps_ChangeColors(0);


            }
            else if (bt == this.buttonStep2)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // 手順書編集信ページに進む
                this.panel1.BringToFront();
                sPanelStatus = "Panel-1";
                DF_Steps_ChangeColors(1);
            }
            else if (bt == this.buttonStep3)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // 手順書保存名情報入力に戻る
                this.panel2.BringToFront();
                // Step buttons 3, 4 and 5 all bring panel 2 forward. The group boxes that earlier
                // steps made visible stay visible, so returning here shows everything already
                // filled in.
                sPanelStatus = "Panel-2";
                DF_Steps_ChangeColors(2);
            }
            else if (bt == this.buttonStep4)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // 手順書保存名情報入力に戻る
                this.panel2.BringToFront();
                sPanelStatus = "Panel-2";
                DF_Steps_ChangeColors(3);
            }
            else if (bt == this.buttonStep5)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // 手順書保存名情報入力に戻る
                this.panel2.BringToFront();
                sPanelStatus = "Panel-2";
                DF_Steps_ChangeColors(4);
            }
            else if (bt == this.buttonStep6)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Step 6 sets up panel 3 here and then calls DF_MoveToNext(6), which does the same
                // panel work again. That call also rebuilds the confirmation labels from the
                // current naming state and may open the picture file stream.
                this.panel3.BringToFront();
                sPanelStatus = "Panel-3";
                DF_Steps_ChangeColors(5);

                DF_MoveToNext(6);
            }

            else if (bt == this.buttonFileSave)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // The instruction name is read again from the text box at save time, so any edit
                // made after step 1 is the one that gets validated and saved. Errors here go to
                // labelSaveMessage.
                if (textBoxInstructionName.Text.Length > 0)
                {
                    if (dataFile.DF_Check_InvalidFileName(textBoxInstructionName.Text) == true)
                    {
                        sInstructionName = textBoxInstructionName.Text;
                        sInstructionDescription = textBoxInstructionDescription.Text;

                        labelSaveMessage.Text = "";

                        string sExplanation = "";
                        string sMessage = "";
                        string sImageName = "";

                        // The confirmation text and image depend on the operation. For any other
                        // operation string all three stay empty, and the message dialog still
                        // opens with blank text.
                        if (sOperation == "CREATE")
                        {
                            sExplanation = "・　新しい「手順書」の作成";
                            sMessage = "・　新しい「手順書」を作成しますか？";
                            sImageName = "Instruction-Create";
                        }
                        else if (sOperation == "EDIT")
                        {
                            sExplanation = "・　「手順書」の編集";
                            sMessage = "・　新しい「手順書」を更新しますか？";
                            sImageName = "Instruction-Edit";
                        }
                        else if (sOperation == "COPY")
                        {
                            sExplanation = "・　「手順書」のコピー";
                            sMessage = "・　新しい「手順書」のコピーを更新しますか？";
                            sImageName = "Instruction-Edit";
                        }

                        FormDF_Message MessageForm = new FormDF_Message(sExplanation, sMessage, sImageName);
                        MessageForm.ShowDialog();

                        // Only a positive answer from the dialog saves. DF_Instruction_UpdateFile
                        // runs first, and then the instruction is registered against the rule top
                        // folder.
                        if (MessageForm.bReturnValue == true)
                        {
                            bool bUpdated = DF_Instruction_UpdateFile();

                            // 手順書ファイルスに登録
                            string sCompName = Environment.MachineName;
                            V2_ReadWriteInstruction readWriteInstruction = new V2_ReadWriteInstruction();

                            
                            // A successful registration sets bCloseCheck and closes the form. A
                            // failed one shows the already-registered message, and the update
                            // result below can still close the form on its own.
                            if (readWriteInstruction.DF_Instruction_RegisterNewInstruction(sInstructionFileNameAlone, sInstructionName, sInstructionDescription, sRuleTopFolderNameFull)==true)
                            {
                                bCloseCheck = true;
                                this.Close();
                            }
                            else
                            {
                                labelMessage.Text = "・　すでに同じ「手順書」が登録されています。";
                            }

                            if (bUpdated == true)
                            {
                                bCloseCheck = true;
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        labelSaveMessage.Text = "・　「手順書」名に不適切な文字が含まれています。";
                    }
                }
                else
                {
                    labelSaveMessage.Text = "・　「手順書」名が必要です。";
                }

            }
            else if (bt == this.buttonColorSelection)
            //////////////////////////////////////////////////////////////////////////////////
            {
                V2_FormDF_Color_Editor FormColor = new V2_FormDF_Color_Editor("SELECTION", sRuleName, sRuleTopFolderNameFull, "", sColorSelection);
                FormColor.ShowDialog();

                // The chosen color is taken only when the editor sets bCloseCheck. The value is
                // trimmed before it is displayed or compared.
                if (FormColor.bCloseCheck == true)
                {
                    sColorSelection = FormColor.sColorCurrent;
                    sColorSelection = sColorSelection.Trim();
                    sColorDescription = FormColor.sColorDescription;
                    DF_Color_DisplaySelection(sColorSelection, sColorDescription);

                    // The values "0" and "NONE" are still displayed, but they are not appended to
                    // the color selection list.
                    if (sColorSelection != "0" && sColorSelection != "NONE")
                    {
                        DF_Color_AppendColorSelection(sColorSelection);
                    }
                }
            }
            else if (bt == this.buttonBinderSelection)
            //////////////////////////////////////////////////////////////////////////////////
            {
            }
            else if (bt == this.buttonKWSingle)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Every field is reset only when the selection dialog closes with bCloseCheck set.
                // Until then the previous keyword set stays as it is.
                V2_FormDF_KWGroup_Selection FormKWSet = new V2_FormDF_KWGroup_Selection("", sRuleTopFolderNameFull, sRuleName);
                FormKWSet.ShowDialog();

                if (FormKWSet.bCloseCheck == true)
                {
                    this.labelKWSingleTable.Text = "";

                    for (int i = 0; i < 6; i++)
                    {
                        lbLabelKWSTitle[i].Text = "";
                        lbLabelKWS[i].Text = "";
                    }

                    // sKWEntry has seven slots: index 0 holds the set name and indexes 1 to 6 hold
                    // entries. sKWSet has six slots for group names. Both are blanked before the
                    // dialog's answer is applied.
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


                    // A "Selected" response fills only entries 1 to 4 and group names 0 to 3. The
                    // remaining slots stay empty, so their labels come out blank in the loop
                    // below.
                    if (FormKWSet.response == "Selected")
                    {
                        this.labelKWSingleTable.Text = FormKWSet.sKWSetName;

                        sKWEntry[0] = FormKWSet.sKWSetName;
                        sKWEntry[1] = FormKWSet.sKWEntry1;
                        sKWEntry[2] = FormKWSet.sKWEntry2;
                        sKWEntry[3] = FormKWSet.sKWEntry3;
                        sKWEntry[4] = FormKWSet.sKWEntry4;
                        sKWEntry[5] = "";
                        sKWEntry[6] = "";

                        sKWSet[0] = FormKWSet.lbGName[0].Text;
                        sKWSet[1] = FormKWSet.lbGName[1].Text;
                        sKWSet[2] = FormKWSet.lbGName[2].Text;
                        sKWSet[3] = FormKWSet.lbGName[3].Text;
                        sKWSet[4] = "";
                        sKWSet[5] = "";

                        // Titles are cut to 10 characters and entries to iKWSetTableEntryNum
                        // characters. For example, a 12-character group name "ABCDEFGHIJKL" shows
                        // as "ABCDEFGHIJ". Entry labels read sKWEntry[i + 1] because slot 0 holds
                        // the set name.
                        for (int i = 0; i < 6; i++)
                        {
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
                    else if (FormKWSet.response == "NOSelection")
                    {
                        // すでに複数のキーワードリストが選択されているも、ファイル名付与のキーワードとして換使用しないケース
                        // キーワード選択なし
                    }

                    
                    // After either response the NAME rule is redrawn in symbol and actual form and
                    // the INDEX rule is redrawn for display. The rule text box is cleared unless
                    // the naming option is "RuleNew".
                    DF_FileName_DisplayRule("SYMBOL", "NAME");
                    DF_FileName_DisplayRule("ACTUAL", "NAME");
                    DF_FileName_DisplayRule("DISPLAY", "INDEX");

                    if (sNamingOption != "RuleNew")
                    {
                        this.textBoxFileNameRule.Text = "";
                    }

                }

            }
            else if (bt == this.buttonNews)
            //////////////////////////////////////////////////////////////////////////////////
            {
            }
            else if (bt == this.buttonKWMultiple)
            //////////////////////////////////////////////////////////////////////////////////
            {
                // Only a "Selected" or "NOSelection" response resets the multiple-keyword state.
                // Any other response leaves the table name, labels and sKWMultiple untouched.
                V3_FormDF_KWMultiple_List FormKWM = new V3_FormDF_KWMultiple_List();
                FormKWM.ShowDialog();

                if (FormKWM.response == "Selected" || FormKWM.response == "NOSelection")
                {
                    this.labelKWMTable.Text = "";
                    sKWMultipleTableName = "";

                    for (int i = 0; i < 6; i++)
                    {
                        lbLabelKWMTitle[i].Text = "";
                        lbLabelKWM[i].Text = "";
                    }

                    // sKWMultiple is a 6 by 2 grid in which column 0 holds a column name and
                    // column 1 holds the chosen keyword for that row.
                    for (int i = 0; i < 6; i++)
                    {
                        for(int j = 0; j < 2; j++)
                        sKWMultiple[i,j] = "";
                    }

                    if (FormKWM.response == "Selected")
                    {

                        sKWMultipleTableName = FormKWM.sTableName;
                        this.labelKWMTable.Text = sKWMultipleTableName;

                        // Column names are read from sColumnName[1] to [6], so sColumnName[0] is
                        // skipped, while the keywords come from sSelectedKW[0] to [5]. Row 0, for
                        // example, pairs sColumnName[1] with sSelectedKW[0].
                        sKWMultiple[0,0] = FormKWM.sColumnName[1];
                        sKWMultiple[1,0] = FormKWM.sColumnName[2];
                        sKWMultiple[2,0] = FormKWM.sColumnName[3];
                        sKWMultiple[3,0] = FormKWM.sColumnName[4];
                        sKWMultiple[4,0] = FormKWM.sColumnName[5];
                        sKWMultiple[5,0] = FormKWM.sColumnName[6];

                        sKWMultiple[0, 1] = FormKWM.sSelectedKW[0];
                        sKWMultiple[1, 1] = FormKWM.sSelectedKW[1];
                        sKWMultiple[2, 1] = FormKWM.sSelectedKW[2];
                        sKWMultiple[3, 1] = FormKWM.sSelectedKW[3];
                        sKWMultiple[4, 1] = FormKWM.sSelectedKW[4];
                        sKWMultiple[5, 1] = FormKWM.sSelectedKW[5];
                    }
                    // The display and file name rules are refreshed after both "Selected" and
                    // "NOSelection", so clearing the selection also clears it from the displayed
                    // rule.
                    DF_Display_KWMultiple();

                    DF_FileName_DisplayRule("SYMBOL", "NAME");
                    DF_FileName_DisplayRule("ACTUAL", "NAME");
                    DF_FileName_DisplayRule("DISPLAY", "INDEX");

                    if (sNamingOption != "RuleNew")
                    {
                        this.textBoxFileNameRule.Text = "";
                    }
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        // ComboBuxに値を追加（List File)
        //  
        public void  DF_ComboBox_CreateEntries(System.Windows.Forms.ComboBox comboBox, int level)
        {
            // The list is built as a blank full-width-space item at index 0, then iListNum[level]
            // names from sFolderList, then the add-new item last. For example, with three folders
            // the box holds five items and the add-new item is at index 4. sFolderList is read
            // from index 0, so it must already hold the folders for this level.
            comboBox.Items.Clear();
            comboBox.Items.Add("　");

            int j = 1;
            for (int i = 0; i < iListNum[level]; i++)
            {
                comboBox.Items.Add(sFolderList[i]);
                j++;
            }

            comboBox.Items.Add("[新規追加]");
            // Selecting index 0 leaves the box on the blank item instead of on a folder or the
            // add-new entry.
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// All eight folder combo boxes are hidden and their labels cleared first. Then the first
        /// index boxes are shown with labels taken from sFolderName. For example, index 3 shows
        /// boxes 0 to 2 and hides 3 to 7.
        /// </summary>
        public void DF_ComboBoxFolder_Activate(int index)
        {
            // ComboBox の表示をクリア
            for (int i = 0; i < 8; i++)
            {
                cbFolderControls[i].Visible = false;
                lbFolderControls[i].Text = "";
            }

            for (int i = 0; i < index; i++)
            {
                cbFolderControls[i].Visible = true;
                lbFolderControls[i].Text = sFolderName[i];
            }
        }

        private void DF_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //... Listボタン 処理  ...
        private void DF_Folder_ListFiles(int level)
        {
            // The file list dialog opens on the folder path stored for this level in
            // sRuleCurrentFolderNameFullPrevious and is shown modally. Nothing is read back from
            // it.
            string sFullPath = sRuleCurrentFolderNameFullPrevious[level];

            FormDF_Migration_FileList FormList = new FormDF_Migration_FileList(sFullPath, "", sRuleTopFolderNameFull);
            FormList.ShowDialog();
        }

        private void DF_Folder_ResetBackwards(int level)
        {
            // The loop runs from slot 7 down to level + 1, so the box at the given level stays as
            // it is. For example, level 2 hides slots 3 to 7 with their buttons and labels.
            for (int i = 7; i > level; i--)
            {
                cbFolderControls[i].Visible = false;
                btFolderControls[i].Visible = false;
                lbFolderControls[i].Text = "";
            }
        }

        public void DF_Folder_AddNewFolder(int level)
        {
            ///////////////////////////////////////////////////////////////////////////
            FormDF_KeywordNewNameInput FormName = new FormDF_KeywordNewNameInput("FOLDER", "");
            // Nothing happens unless the name dialog sets check. A name that fails the character
            // check also returns silently, with no message.
            FormName.ShowDialog();

            string sGetNewName = "";
            bool bDuplicated = false;

            if (FormName.check == true)
            {
                sGetNewName = FormName.sNewName;

                // フォルダ名に使用不可能な文字が含まれているかどうかをチェック
                if (dataFile.DF_Check_InvalidFileName(sGetNewName) == true)
                {
                    // A duplicate is found by exact, case-sensitive comparison with the names in
                    // sFolderList for this level. A match shows the already-exists message and
                    // returns without creating anything.
                    for (int i = 0; i < iListNum[level]; i++)
                    {
                        if (sFolderList[i] == sGetNewName)
                        {
                            bDuplicated = true;
                            break;
                        }
                    }

                    if (bDuplicated == false)
                    {
                        // The new folder path is the level's stored parent path joined with a
                        // backslash and the new name.
                        string sCreateDirectory = sRuleCurrentFolderNameFullPrevious[level] + "\\" + sGetNewName;
                        try
                        {
                            // Any exception from CreateDirectory is caught and ignored. The
                            // subfolder list and combo box are reloaded either way, so a failed
                            // create shows the unchanged list.
                            System.IO.Directory.CreateDirectory(sCreateDirectory);
                        }
                        catch { }

                        // combBoxにフォルダ一覧を登録
                        DF_Folder_GetSubFolders(sRuleCurrentFolderNameFullPrevious[level], level);

                        // DF_Folder_GetSubFolders must run before the combo box is rebuilt,
                        // because DF_ComboBox_CreateEntries reads sFolderList and iListNum as that
                        // call leaves them.
                        DF_ComboBox_CreateEntries(cbFolderControls[level], level);

                    }
                    else
                    {
                        labelMessage.Text = "・　すでに同じ名前のフォルダが存在します。（" + sGetNewName + "）";
                        return;
                    }
                }
                else
                {
                    return;
                }
            }          

        }

        ///////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// チェックボックス・クリック
        /// </summary>
        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
            // checkBoxFileCopy and checkBoxFileDelete are kept as a pair in which exactly one is
            // checked. Unchecking one checks the other. sOriginalFileSaveOption follows the
            // checked box ("SAVE" or "DELETE"), and the matching label gets the pale yellow
            // background while the other turns white.
            CheckBox cBox = (CheckBox)sender;

            if (cBox == this.checkBoxFileCopy)
            //////////////////////////////////////////////////////////////////////////////////
            {
                if (cBox.Checked == true)
                {
                    this.sOriginalFileSaveOption = "SAVE";
                    this.checkBoxFileCopy.Checked = true;
                    this.checkBoxFileDelete.Checked = false;

                    labelFileCopy.BackColor = Color.FromArgb(255, 255, 192);
                    labelFileDelete.BackColor = Color.White;
                }

                else if (cBox.Checked == false)
                {
                    this.sOriginalFileSaveOption = "DELETE";
                    this.checkBoxFileCopy.Checked = false;
                    this.checkBoxFileDelete.Checked = true;

                    labelFileCopy.BackColor = Color.White;
                    labelFileDelete.BackColor = Color.FromArgb(255, 255, 192);
                }
            }
            else if (cBox == this.checkBoxFileDelete)
            //////////////////////////////////////////////////////////////////////////////////
            {
                if (cBox.Checked == true)
                {
                    this.sOriginalFileSaveOption = "DELETE";
                    this.checkBoxFileCopy.Checked = false;
                    this.checkBoxFileDelete.Checked = true;

                    labelFileCopy.BackColor = Color.White;
                    labelFileDelete.BackColor = Color.FromArgb(255, 255, 192);
                }

                else if (cBox.Checked == false)
                {
                    this.sOriginalFileSaveOption = "SAVE";
                    this.checkBoxFileCopy.Checked = true;
                    this.checkBoxFileDelete.Checked = false;

                    labelFileCopy.BackColor = Color.FromArgb(255, 255, 192);
                    labelFileDelete.BackColor = Color.White;

                }
            }
        }

        /// <summary>
        /// Steps 1 to 6 each set up one page of the wizard, and any other step number does nothing.
        /// bOK is used only by steps 5 and 6 to decide whether the confirmation boxes appear.
        /// </summary>
        public void DF_MoveToNext(int step)
        {
            bool bOK = true;

            switch (step)
            {
                case 1:
                    // パネル1（手順書基本情報を入力）
                    this.panel1.BringToFront();
                    sPanelStatus = "Panel-1";
                    DF_Steps_ChangeColors(0);
                    
                    break;
                case 2:
                    // パネル1（手順書基本情報を入力）
                    this.panel1.BringToFront();
                    sPanelStatus = "Panel-1";
                    DF_Steps_ChangeColors(1);

                    // Step 2 differs from step 1 only by highlighting step index 1 and showing the
                    // first Next button.
                    this.buttonNext1.Visible = true;
                    break;
                case 3:

                    // パネル2（手順書保存名情報入力-1　キーワード）
                    this.panel2.BringToFront();
                    sPanelStatus = "Panel-2";

                    this.buttonNext2.Visible = true;
                    this.labelConfirmSaveFolder.Text = this.sRuleCurrentFolderNameFull;

                    this.buttonStep1.Visible = true;
                    this.buttonStep2.Visible = true;
                    this.buttonStep3.Visible = true;

                    // ステップ3　ボタンを活性化
                    DF_Steps_ChangeColors(2);

                    // Step 3 shows only the keyword group box and hides the file name, tag and
                    // confirmation boxes. It also makes step buttons 1 to 3 visible, hides the
                    // first Next button and sets iNextStage to 1.
                    iNextStage = 1;

                    this.buttonNext1.Visible = false;

                    this.groupBoxKWGroup.Visible = true;
                    this.groupBoxFileName.Visible = false;
                    this.groupBoxTagExplanation.Visible = false;
                    this.groupBoxConfirmation.Visible = false;

                    // キーワード名の選択・初期化
                    this.labelKWSingle1.Text = "";
                    this.labelKWSingle2.Text = "";
                    this.labelKWSingle3.Text = "";
                    this.labelKWSingle4.Text = "";
                    this.labelKWSingleTitle1.Text = "";
                    this.labelKWSingleTitle2.Text = "";
                    this.labelKWSingleTitle3.Text = "";
                    this.labelKWSingleTitle4.Text = "";

                    // The color settings are read from the rule top folder's ini file, and then
                    // only descriptions 1 to 5 are copied. Index 0 of sColorDescription is not
                    // touched.
                    dataFile.DF_Color_ReadRuleTopIniFile(sRuleTopFolderNameFull);

                    for (int i = 1; i < 6; i++)
                    {
                        sColorDescription[i] = dataFile.sColorDescription[i];
                    }

                    break;

                case 4:

                    this.groupBoxFileName.Visible = true;

                    // ファイル名付与に係るエラーメッセージの初期化
                    labelErrorMessage.Text = "";

                    // The add-in file name without its extension is the default rule text for the
                    // "Original" and "PrePost" options. For example, "report.docx" becomes
                    // "report".
                    string sFileName = System.IO.Path.GetFileNameWithoutExtension(this.sFileNameFromAddIn);

                    this.checkBoxFileNameOriginal.Visible = true;
                    this.checkBoxFileNamePrePost.Visible = true;
                    this.textBoxFileNamePre.Visible = true;
                    this.textBoxFileNamePost.Visible = true;
                    this.labelFileNameOriginal.Visible = true;
                    this.labelFileNamePrePost.Visible = true;
                    this.labelPreFix.Visible = true;
                    this.labelPostFix.Visible = true;

                    // The three naming check boxes are set to match sNamingOption. "RuleNew" loads
                    // the keyword naming rule and draws it. The other two options just put the
                    // base file name into the rule text box.
                    if (sNamingOption == "RuleNew")
                    {
                        DF_Get_NamingKeywordRule();

                        this.checkBoxFileNameOriginal.Checked = false;
                        this.checkBoxFileNamePrePost.Checked = false;
                        this.checkBoxFileNameRule.Checked = true;

                        DF_FileName_DisplayRule("SYMBOL", "NAME");
                        DF_FileName_DisplayRule("ACTUAL", "NAME");
                    }
                    else if (sNamingOption == "Original")
                    {
                        this.checkBoxFileNameOriginal.Checked = true;
                        this.checkBoxFileNamePrePost.Checked = false;
                        this.checkBoxFileNameRule.Checked = false;

                        this.textBoxFileNameRule.Text = sFileName;
                    }
                    else if (sNamingOption == "PrePost")
                    {
                        this.checkBoxFileNameOriginal.Checked = false;
                        this.checkBoxFileNamePrePost.Checked = true;
                        this.checkBoxFileNameRule.Checked = false;

                        this.textBoxFileNameRule.Text = sFileName;
                    }

                    ////////////////////////////////////////////////////////////

                    // ボタンの表示
                    this.buttonNext2.Visible = false;
                    this.buttonNext3.Visible = true;
                    this.buttonStep4.Visible = true;

                    // ステップ4　ボタンを活性化
                    DF_Steps_ChangeColors(3);

                    break;

                case 5:

                    // ファイル名確認ページの表示
                    bOK = false;

                    // ファイル名付与を確認
                    if (this.sNamingOption == "Original")
                    {
                        // Step 5 starts with bOK false. "Original" and "PrePost" always pass.
                        // "RuleNew" passes only when the rule text passes the file name check. Any
                        // other option leaves bOK false, so the tag box and Next button 4 stay
                        // hidden.
                        labelConfirmFileName.Text = "元のファイル名で保存されます。";

                        bOK = true;
                    }
                    else if (this.sNamingOption == "PrePost")
                    {
                        labelConfirmFileName.Text = this.textBoxFileNameRule.Text;
                        bOK = true;
                    }
                    else if (sNamingOption == "RuleNew")
                    {
                        if (dataFile.DF_Check_InvalidFileName(textBoxFileNameRule.Text) == true)
                        {
                            labelConfirmFileName.Text = textBoxFileNameRule.Text;
                            // sNamingFileName is set only in the "RuleNew" branch and only after
                            // the name passes the check.
                            sNamingFileName = textBoxFileNameRule.Text;

                            // For "SCAN" the shown extension is fixed at ".pdf". Otherwise it is
                            // the extension taken from the add-in file.
                            if (this.sMSOfficeAddIn == "SCAN")
                            {
                                labelConfirmFileExtension.Text = ".pdf";
                            }
                            else
                            {
                                labelConfirmFileExtension.Text = this.sFileExtensionFromAddIn;
                            }

                            bOK = true;
                        }
                    }
                    if (bOK == true)
                    {
                        this.groupBoxTagExplanation.Visible = true;

                        // ボタンの表示
                        this.buttonNext3.Visible = false;
                        this.buttonNext4.Visible = true;
                        this.buttonStep5.Visible = true;

                        // ステップ5　ボタンを活性化
                        DF_Steps_ChangeColors(4);
                    }
                    break;

                case 6:

                    // パネル3（手順書の登録と実行）
                    this.panel3.BringToFront();
                    // Step 6 hides Next button 4, shows the step 6 button and finalizes the INDEX
                    // rule display before it fills the confirmation labels the same way step 5
                    // does.
                    sPanelStatus = "Panel-3";

                    this.buttonNext4.Visible = false;
                    this.buttonStep6.Visible = true;

                    // ステップ6　ボタンを活性化
                    DF_Steps_ChangeColors(5);

                    // ファイル名付与ルール確定処理
                    DF_FileName_DisplayRule("DISPLAY", "INDEX");

                    // ファイル名を確認
                    if (this.sNamingOption == "Original")
                    {
                        labelConfirmFileName.Text = "元のファイル名で保存されます。";

                        bOK = true;
                    }
                    else if (this.sNamingOption == "PrePost")
                    {
                        labelConfirmFileName.Text = this.textBoxFileNameRule.Text;
                        bOK = true;
                    }
                    else if (sNamingOption == "RuleNew")
                    {
                        if (dataFile.DF_Check_InvalidFileName(textBoxFileNameRule.Text) == true)
                        {
                            labelConfirmFileName.Text = textBoxFileNameRule.Text;
                            sNamingFileName = textBoxFileNameRule.Text;

                            if (this.sMSOfficeAddIn == "SCAN")
                            {
                                labelConfirmFileExtension.Text = ".pdf";
                            }
                            else
                            {
                                labelConfirmFileExtension.Text = this.sFileExtensionFromAddIn;
                            }
                            bOK = true;
                        }
                    }
                    if (bOK == true)
                    {
                        ReadIni_TopFolder RuleTopFolder = new ReadIni_TopFolder();
                        // The rule explanation is read from the rule top folder's ini data by the
                        // numeric key 122. The binder name, the rule folder path and the current
                        // save folder are shown alongside it.
                        string sRuleDescription = RuleTopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 122, "READ", "");

                        this.labelConfirmRuleName.Text = sBinderName;
                        this.labelConfirmRuleURL.Text = sRuleTopFolderNameFull;
                        this.labelConfirmRuleExplanation.Text = sRuleDescription;

                        this.labelConfirmSaveFolder.Text = this.sRuleCurrentFolderNameFull;

                        this.groupBoxConfirmation.Visible = true;
                    }


                    // The file stream is opened only when dataFile reports the add-in file as a
                    // picture file. This check runs whatever the outcome of the naming check
                    // above.
                    if (dataFile.DF_Check_PictureFile(this.sFileNameFromAddIn))
                    {
                        DF_FileStream_Open();
                    }

                    break;
            }
        }

        public void DF_KWGroup_CreateComboBoxEntries(string ruleTopFolder)
        {
            // エラーメッセージの初期化
            labelErrorMessage.Text = "";
            
            // All loading is skipped when the rule top folder does not exist. Each table read is
            // followed by copying the table and its count from dataFile's fields.
            if (System.IO.Directory.Exists(ruleTopFolder))
            {
                ReadIni ini = new ReadIni();
                string sCurrentPath = System.Windows.Forms.Application.StartupPath;

                // キーワードセットの取得
                string sKWSetFolder = dataFile.DF_UserSystemFolder_Get();

                // KWSetFolderが登録されている場合
                if (System.IO.Directory.Exists(sKWSetFolder))
                {
                    // キーワードセットテーブルを読み込む
                    dataFile.DF_KWTable_ReadWrite("SET", "READ", iKWSetTableEntryNum, sKWSetTable, sKWSetFolder);

                    sKWSetTable = dataFile.sKWSetTable;
                    iKWSetTableNum = dataFile.iKWSetTableNum;

                    // キーワードコンポーネントテーブルを読み込む
                    dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, sKWSetFolder);

                    sKWComponentTable = dataFile.sKWComponentTable;
                    iKWComponentTableNum = dataFile.iKWComponentTableNum;

                }
                else
                {
                    labelErrorMessage.Text = "・　指定されたキーワード保存場所にアクセスできません。";
                }

                // キーワードルールテーブルを読み込む
                dataFile.DF_KWTable_ReadWrite("RULE", "READ", 3, sKWRuleTable, ruleTopFolder);
                sKWRuleTable = dataFile.sKWRuleTable;
                iKWRuleTableNum = dataFile.iKWRuleTableNum;         
            }
        }

        private void DF_ComboBox_KWGroupIndexChanged(object sender, EventArgs e)
        {

        }

        private void DF_ComboBox_ResetKWGroup()
        {
        }


        /// <summary>
        /// コンポーネント用コンボボックスの追加時の処理
        /// </summary>
        public void DF_KWComponent_AddNewEntry(int comboBoxID, ComboBox comboBox, string compID)
        {
            ///////////////////////////////////////////////////////////////////////////
            FormDF_KeywordNewNameInput FormInput = new FormDF_KeywordNewNameInput("KEYWORD", "");
            FormInput.ShowDialog();

            string sGetNewName = "";

            // Nothing happens unless the name dialog sets check. The component table is read again
            // from disk before the search, so the new name is added to the current file contents.
            if (FormInput.check == true)
            {
                sGetNewName = FormInput.sNewName;

                // キーワードセットの取得
                string sKWSetFolder = dataFile.DF_UserSystemFolder_Get();

                // キーワードコンポーネントテーブルを読み込む
                dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, sKWSetFolder);

                sKWComponentTable = dataFile.sKWComponentTable;
                iKWComponentTableNum = dataFile.iKWComponentTableNum;

                bool bEntry = false;
                int iRow = 0;

                // Rows are matched on column 1 against compID. In the first matching row with an
                // empty item column (columns 3 onward), the new name fills that first empty slot.
                // If a matching row is full, the search goes on to later rows with the same
                // compID.
                for (int i = 0; i < iKWComponentTableNum; i++)
                {
                    if (sKWComponentTable[i, 1] == compID)
                    {
                        for (int j = 0; j < iKWComponentItemNum; j++)
                        {
                            // Item cells are treated as empty by length, so every cell in the
                            // matched rows must be a non-null string.
                            if (sKWComponentTable[i, 3 + j].Length <= 0)
                            {
                                bEntry = true;
                                iRow = i;
                                sKWComponentTable[i, 3 + j] = sGetNewName;
                                break;
                            }

                        }

                        if (bEntry == true)
                        {
                            break;
                        }
                    }
                }

                // The table is written back only when a slot was filled. A full row, or no row for
                // compID at all, shows the maximum-count message and changes nothing on disk.
                if (bEntry == true)
                {

                    dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sKWSetFolder);

                    comboBox.Items.Clear();
                    comboBox.Items.Add("");

                    // j counts the blank first item plus each non-empty, trimmed item in the
                    // updated row. For example, with three filled items j ends at 4.
                    int j = 1;
                    for (int i = 0; i < iKWComponentItemNum; i++)
                    {
                        if (sKWComponentTable[iRow, 3 + i].Length > 0)
                        {
                            sKWComponentTable[iRow, 3 + i] = sKWComponentTable[iRow, 3 + i].Trim();

                            comboBox.Items.Add(sKWComponentTable[iRow, 3 + i]);
                            j++;
                        }
                    }

                    // The add-new item, together with the stored compID and count for this combo
                    // box, is added only while j is below iKWComponentItemNum, so a row that is
                    // now full offers no further add option.
                    if (j < iKWComponentItemNum)
                    {
                        sKWCompID[comboBoxID] = compID;
                        iKWCompNum[comboBoxID] = j;
                        comboBox.Items.Add("[新規追加]");
                    }
                    comboBox.SelectedIndex = 0;
                    // Text is set after SelectedIndex, so the box shows the newly added name
                    // instead of the blank first item.
                    comboBox.Text = sGetNewName;
                }
                else
                {
                    labelErrorMessage.Text = "・　最大20までのキーワードが可能です。";
                }

            }

        }

        private void DF_ComboBoxKW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }

}
