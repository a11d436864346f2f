/*
 * Handles the file search window's right-click menu, its buttons, the folder and binder tree
 * views, CSV export of the list and the loading of saved search settings, all through fields
 * shared across this partial class. Most menu actions act on the first path in sFileListSelected
 * or on sSelectedFullFileName. Any action that changes files on disk ends by resetting bFolderName
 * and iListViewListedNumTotal and calling DF_Start_SearchOperationSQLite(sTopFolderFull), so the
 * list is rebuilt before DF_ListView_HighlighFile can find the new entry. Copy and cut only record
 * a mode and the selection. Paste does the file work and then clears the copy buffer, the
 * clipboard and the flags.
 */
#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

#endregion

using DF_FileType = DF_FileSearch.V4_FormDF_FileSearch3.DF_FileType;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3_FileConnect : Form
    {
        // ------------------------------------------------
        // Right-Button Menu related
        // ------------------------------------------------

        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // ------------------------------------------
            // Context Menu Processing
            // ------------------------------------------

            DFContextMenuStrip.Close();
            // Set by the binder-membership guard of each action that needs it. True lets the
            // action run: either sRuleSelected is "RULE", or DF_Check_FileBelongToRule returns
            // false for the file.
            bool b = false;

            // Only the first selected path decides which branch runs. When it is not an existing
            // file, for example on an empty binder, only Paste is handled below.
            if (File.Exists(sFileListSelected[0]))
            {
                // -------------------------
                //a. Open File
                // -------------------------
                if (e.ClickedItem.ToString() == "ファイルを開く")
                {
                    // Opens the file through DF_FileOpenCommandLine and returns at once, so no
                    // refresh of the list follows.
                    DF_FileOpenCommandLine(sFileListSelected[0]);
                    return;
                }
                // ------------------------------------
                //b. Save as
                // ------------------------------------
                if (e.ClickedItem.ToString() == "名前を付けて保存")
                {
                    // With sRuleSelected set to "RULE" the membership check is skipped. Otherwise
                    // a file that belongs to a binder is refused with a message, and b stays
                    // false.
                    if (sRuleSelected == "RULE")
                    {
                        b = true;
                    }
                    else if (!dataFile.DF_Check_FileBelongToRule(sFileListSelected[0]))
                    {
                        b = true;
                    }
                    else
                    {
                        FormDF_Message formDfMessage4 = new FormDF_Message("名前を付けて保存",
                            "・\u3000選択されたファイルは「バインダー」に属しています。", "MESSAGE");
                        formDfMessage4.ShowDialog();
                        b = false;
                    }

                    if (b)
                    {
                        // The dialog opens with the file's own name and folder, so pressing OK
                        // without editing gives the source path. The equality check further down
                        // catches that case.
                        string text4 = Path.GetFileName(sFileListSelected[0]);
                        string text5 = Path.GetDirectoryName(sFileListSelected[0]);
                        string sFileNameFull = "";
                        bool mSaveAsChange = false;
                        SaveFileDialog saveFileDialog = DFSaveFileDialog;
                        saveFileDialog.Title = "[DF]  インテリジェント・バインダー";
                        saveFileDialog.FileName = text4;
                        saveFileDialog.InitialDirectory = text5;
                        saveFileDialog.Filter = "すべてのファイル(*.*)|*.*";
                        DialogResult result = saveFileDialog.ShowDialog(); 
                        // A cancelled dialog or an empty name skips the copy, so mSaveAsChange
                        // stays false and the list is not refreshed.
                        if (result != DialogResult.Cancel && saveFileDialog.FileName != "")
                        {
                            sFileNameFull = saveFileDialog.FileName;
                            string text8 = Path.GetFileName(sFileNameFull);
                            // The copy runs only when DF_Check_InvalidFileName returns true for
                            // the bare file name. When it returns false, nothing is shown to the
                            // user.
                            if (dataFile.DF_Check_InvalidFileName(text8))
                            {
                                if (sFileNameFull == sSelectedFullFileName)
                                {
                                    FormDF_Message formDfMessage5 = new FormDF_Message("名前を付けて保存エラー", "・\u3000同じファイルです。", "");
                                    formDfMessage5.ShowDialog();
                                }
                                else
                                {
                                    // File.Copy without the overwrite flag fails if the target
                                    // already exists. Any exception from the copy lands in the one
                                    // catch, which shows the long-name message.
                                    try
                                    {
                                        //note : file copy
                                        File.Copy(sSelectedFullFileName, sFileNameFull);
                                        mSaveAsChange = true;
                                    }
                                    catch
                                    {
                                        FormDF_Message formDfMessage6 = new FormDF_Message("名前を付けて保存エラー", "・\u3000ファイル名が長すぎる可能性があります。", "");
                                        formDfMessage6.ShowDialog();
                                    }
                                }
                            }
                        }
                        // Only a successful copy triggers the rebuild. The new path is then
                        // highlighted, which needs the rebuilt list to contain it.
                        if (mSaveAsChange)
                        {
                            bFolderName = false;
                            iListViewListedNumTotal = 0;
                            DF_Start_SearchOperationSQLite(sTopFolderFull);

                            // Highlite file name selected
                            DF_ListView_HighlighFile("SINGLE", sFileNameFull);
                            return;
                        }
                    }
                }
                // ------------------
                //c. Change File Name
                // ------------------
                if (e.ClickedItem.ToString() == "名前の変更")
                {
                    // Same binder-membership guard as Save as. It repeats because each action
                    // shows its own title in the refusal message.
                    if (sRuleSelected == "RULE")
                    {
                        b = true;
                    }
                    else if (!dataFile.DF_Check_FileBelongToRule(sFileListSelected[0]))
                    {
                        b = true;
                    }
                    else
                    {
                        FormDF_Message formDfMessage4 = new FormDF_Message("名前の変更", "・\u3000選択されたファイルは「バインダー」に属しています。", "MESSAGE");
                        formDfMessage4.ShowDialog();
                        b = false;
                    }

                    if (b)
                    {
                        // The rename dialog runs in "CHANGE" mode. It reports back through sReturn
                        // and sFileNameNewFull.
                        FormDF_FileCopyChange formDfFileCopyChange = new FormDF_FileCopyChange(sFileListSelected[0], "CHANGE");
                        formDfFileCopyChange.ShowDialog();
                        // Only "UPDATED" causes a rebuild and the highlight of the renamed file.
                        // Any other return leaves the list as it is.
                        if (formDfFileCopyChange.sReturn == "UPDATED")
                        {
                            bFolderName = false;
                            iListViewListedNumTotal = 0;
                            DF_Start_SearchOperationSQLite(sTopFolderFull);
                            DF_ListView_HighlighFile("SINGLE", formDfFileCopyChange.sFileNameNewFull);
                            return;
                        }
                    }
                }
                // -----------------------
                //d. Change Explanation
                // -----------------------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000説明文の編集")
                {
                    // Edits the explanation of the first selected file only. The "Single" mode
                    // tells DF_ListView_Explanation to work on one file.
                    DF_ListView_Explanation(sFileListSelected[0], "Single");
                    return;
                }
                // --------------------
                //d1. Migration
                // --------------------
                else if (e.ClickedItem.ToString() == "  [DF] \u3000インテリジェント・バインダー")
                {
                    DF_Migration_Start();
                    return;
                }
                // --------------------
                // PG#19.69
                //e. Delete file
                // --------------------
                else if (e.ClickedItem.ToString() == "削除")
                {
                    // Unlike the earlier guards, this one checks sSelectedFullFileName rather than
                    // the first entry of sFileListSelected.
                    if (sRuleSelected == "RULE")
                    {
                        b = true;
                    }
                    else if (!dataFile.DF_Check_FileBelongToRule(sSelectedFullFileName))
                    {
                        b = true;
                    }
                    else
                    {
                        FormDF_Message formDfMessage1 = new FormDF_Message("ファイルの削除", "・\u3000選択されたファイルは「バインダー」に属しています。", "MESSAGE");
                        formDfMessage1.ShowDialog();
                        b = false;
                    }
                    if (b)
                    {
                        // The confirmation shows the full path only for a single selection. With
                        // more than one file selected, an empty string is passed instead.
                        string displayMessage = sSelectedFullFileName;
                        if (iFileSelectedNum > 1)
                        {
                            displayMessage = "";
                        }
                        FormDF_Message formDfMessage2 = new FormDF_Message("ファイルの削除", "・\u3000ファイルの削除を実行しますか？", "FILEDELETE", displayMessage);
                        formDfMessage2.ShowDialog();
                        // bReturnValue is true only when the user confirmed. Exceptions from the
                        // delete or from the rebuild are swallowed, and no message is shown.
                        if (formDfMessage2.bReturnValue)
                        {
                            try
                            {
                                DF_SelectedFiles_Delete(sSelectedFullFileName);
                                bFolderName = false;
                                iListViewListedNumTotal = 0;
                                DF_Start_SearchOperationSQLite(sTopFolderFull);
                            }
                            catch { }
                        }
                        return;
                    }
                }
                //------------------------------
                // e.1 --> NOP (Not Use)
                //------------------------------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000「バインダー」へ移行")
                {
                    return;
                }
                // --------------------
                // PG#19.69
                //f. File Copy
                // --------------------
                else if (e.ClickedItem.ToString() == "コピー")
                {
                    // Copy touches no files here. It sets the mode to "COPY", raises
                    // bCheckDFCopyAndPaste and lets DF_ListView_RetrieveSelectedFiles record the
                    // selection for a later Paste.
                    sCopyDelete = "COPY";
                    bCheckDFCopyAndPaste = true;
                    DF_ListView_RetrieveSelectedFiles("COPY");
                    return;
                }
                // --------
                //g. Tag
                // --------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000タグの編集")
                {
                    // The tag editor opens only when the rule's top folder exists. Otherwise the
                    // click falls through, since no later test can match this label.
                    if (Directory.Exists(sRuleTopFolderNameFull))
                    {
                        FormDF_TAG_ContextMenu formDfTagContextMenu = new FormDF_TAG_ContextMenu(sRuleTopFolderNameFull, "", sSelectedFullFileName, "");
                        formDfTagContextMenu.ShowDialog();
                        return;
                    }
                }
                //----------------------
                //h. Information
                //----------------------
                else if (e.ClickedItem.ToString() == "\u3000付加情報の表示")
                {
                    // The index editor is created in "Display" mode with the bare file name.
                    // Send_FileInformationToIndexEditor fills it from the full path and sBinderURL
                    // before it is shown.
                    string text2 = Path.GetFileName(sFileListSelected[0]);
                    // Operational Flow
                    V5_FormDF_IndexEdit formDfIndexEdit = new V5_FormDF_IndexEdit("Display", text2);
                    dataFile.Send_FileInformationToIndexEditor(formDfIndexEdit, sFileListSelected[0], "", sBinderURL);
                    formDfIndexEdit.ShowDialog();
                    return;
                }
                //-----------------
                //i. Property
                //-----------------
                else if (e.ClickedItem.ToString() == "\u3000プロパティ")
                {
                    FormDF_FileProperty formDfFileProperty = new FormDF_FileProperty(sFileListSelected[0], sRuleTopFolderNameFull);
                    formDfFileProperty.ShowDialog();
                    return;
                }
                //------
                // j.Tag
                //------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000タグを付ける")
                {
                    // Asks for one tag in "Multiple" mode. The returned sTag is passed unchanged
                    // to DF_Tag_AddNewTag_ToMutipleImages after the dialog closes.
                    FormDF_TAG_ContextMenu formDfTagContextMenu = new FormDF_TAG_ContextMenu(sRuleTopFolderNameFull, "Multiple");
                    formDfTagContextMenu.ShowDialog();
                    string sTag = formDfTagContextMenu.sTag;
                    DF_Tag_AddNewTag_ToMutipleImages(sTag);
                    return;
                }
                //------
                // k.Explanation
                //------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000説明文を付ける")
                {
                    DF_ListView_ExplanationAll();
                    return;
                }
                //------
                // l.Keyword
                //------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000キーワードの編集")
                {
                    // Both keyword actions pass the whole selection array and iFileSelectedNum.
                    // They differ only in the "Single" or "Multiple" mode string.
                    FormDF_KeywordEdit formDfKeywordEdit2 = new FormDF_KeywordEdit("Single", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                    formDfKeywordEdit2.ShowDialog();
                    return;
                }
                //------
                // m.Keyword
                //------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000キーワードを付ける")
                {
                    FormDF_KeywordEdit formDfKeywordEdit2 = new FormDF_KeywordEdit("Multiple", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                    formDfKeywordEdit2.ShowDialog();
                    return;
                }
                //-------------------
                //l. File Open Notepad
                //-------------------
                if (e.ClickedItem.ToString() == "ファイルをメモ帳で開く")
                {
                    // Starts Notepad with the path as its argument. A failure to start is
                    // swallowed, and no message is shown.
                    Process process = new Process();
                    process.StartInfo.FileName = "notepad.exe";
                    process.StartInfo.Arguments = sFileListSelected[0];
                    try
                    {
                        process.Start();
                    }
                    catch (Exception)
                    {
                    }
                }
                // --------------------
                // PG#19.69
                //m. Cut
                // --------------------
                else if (e.ClickedItem.ToString() == "切り取り")
                {
                    // Cut uses the same recording step as Copy, but the mode is "DELETE".
                    // DF_ListView_CopyFiles at Paste time reads that mode.
                    sCopyDelete = "DELETE";
                    bCheckDFCopyAndPaste = true;
                    DF_ListView_RetrieveSelectedFiles("DELETE");
                    return;
                }
                // --------------------
                // PG#19.69
                //n. Paste - Save to Dst-Dir
                // --------------------
                else if (e.ClickedItem.ToString() == "貼り付け")
                {
                    // DF_ListView_CopyFiles reports whether anything was pasted. Only a true
                    // result rebuilds the list, highlights the pasted entries and clears the
                    // buffer.
                    bool forceCopyDelete = false;
                    forceCopyDelete = DF_ListView_CopyFiles();
                    if (forceCopyDelete)
                    {
                        labelMessage.Text = "";
                        iListViewListedNumTotal = 0; //2025-12-24
                        DF_Start_SearchOperationSQLite(sTopFolderFull);
                        DF_ListView_HighlighFile("MULTIPLE", "");

                        // ------------------
                        // Reset Variables
                        // ------------------
                        for (int i = 0; i < iCopyAndPasteLen; i++)
                        {
                            sCopyAndPasteFileName[i, 0] = "";
                            sCopyAndPasteFileName[i, 1] = "";
                        }
                        // Only the first iCopyAndPasteLen rows of the two-column buffer are
                        // blanked. Resetting the count, the clipboard and sCopyDelete back to
                        // "COPY" leaves the next Copy or Cut starting fresh.
                        iCopyAndPasteLen = 0;
                        Clipboard.Clear();
                        bCheckClipboard = false;
                        sCopyDelete = "COPY";
                        bCheckDFCopyAndPaste = false;
                        return;
                    }
                }
                //------------------------------
                // Color
                //------------------------------
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000カラーコードの編集")
                {
                    // The color editor works on the selected file in "SELECTION" mode. On
                    // "UPDATED", sColorCurrent is trimmed before the list colors are updated and
                    // the search is rerun.
                    V2_FormDF_Color_Editor formDfColorEdit = new V2_FormDF_Color_Editor("SELECTION", sRuleName, sRuleTopFolderNameFull, sSelectedFullFileName, "");
                    formDfColorEdit.ShowDialog();
                    if (formDfColorEdit.sReturn == "UPDATED")
                    {
                        sColorSelection = formDfColorEdit.sColorCurrent;
                        sColorSelection = sColorSelection.Trim();
                        DF_ListView_UpdateFileColor(sColorSelection);
                        bFolderName = false;
                        iListViewListedNumTotal = 0; //2025-12-24
                        DF_Start_SearchOperationSQLite(sTopFolderFull);
                        return;
                    }
                }
                else if (e.ClickedItem.ToString() == "\u3000[DF] \u3000インテリジェント・バインダー")
                {
                    // This guard adds an owner check. A file that belongs to a binder is still
                    // allowed when DF_Check_UserIsOwner returns true for the rule's top folder,
                    // and the message appears only for non-owners.
                    if (sRuleSelected == "RULE")
                    {
                        b = true;
                    }
                    else if (!dataFile.DF_Check_FileBelongToRule(sSelectedFullFileName))
                    {
                        b = true;
                    }
                    else if (!dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull))
                    {
                        FormDF_Message formDfMessage1 = new FormDF_Message("インテリジェント・バインダー", "・\u3000選択されたファイルは「バインダー」に属しています。", "MESSAGE");
                        formDfMessage1.ShowDialog();
                        b = false;
                    }
                    else
                    {
                        b = true;
                    }
                    if (b)
                    {
                        DF_Migration_Start();
                        return;
                    }
                }

                else if (e.ClickedItem.ToString() == "添付ファイルリストに追加")
                {
                    // bAttachmentSelected is set after the first add. Once it is set, later clicks
                    // on this item do nothing here.
                    if (!bAttachmentSelected) //2025-12-26 --> Previous DEL Binder
                    {
                        DF_AttachmentFileList_AddToList();
                        bAttachmentSelected = true;
                        return;
                    }
                }

                else if (e.ClickedItem.ToString() == "添付ファイルリストを空にする")
                {
                    // Focuses the list and empties its selected-items collection, which deselects
                    // every row. It then clears the attachment list.
                    listView.Select();
                    ListView.SelectedListViewItemCollection selectedFiles = listView.SelectedItems;
                    selectedFiles.Clear();
                    DF_AttachmentFileList_Reset();
                    return;
                }

                else if (e.ClickedItem.ToString() == "  [DF] \u3000添付ファイルとして送信")
                {
                    // Adds the current selection to the attachment list first, so files selected
                    // just before sending are included.
                    DF_AttachmentFileList_AddToList();
                    DF_Attachement_PrepareSend();
                    return;
                }

                else if (e.ClickedItem.ToString() == "  [DF] \u3000関連ファイルの追加")
                {
                    // Opens a second search window in "DISPLAY" mode as a modal dialog. This
                    // window waits until it closes.
                    V4_FormDF_FileSearch3 df_FileSearch = new V4_FormDF_FileSearch3("DISPLAY");
                    df_FileSearch.ShowDialog();
                    return;
                }

                else if (e.ClickedItem.ToString() == "  関連ファイルとして選択")
                {
                    // Same effect as buttonFileSelect. bStatus marks the selection as accepted
                    // before the window closes.
                    bStatus = true;
                    Close();
                    return;
                }
            }
            ///////////////////////////////////////////////////////////////////////////////
            // Only "Paste" Option is Enabled
            // This case Happens if no file uner Binder, and so user clicks Right Mouse!
            ///////////////////////////////////////////////////////////////////////////////
            else // File is not exist!
            {
                // Only Paste is offered when the first selected path is not an existing file. It
                // runs the same sequence as the Paste branch above, but without an explicit
                // return.
                if (e.ClickedItem.ToString() == "貼り付け")
                {
                    bool forceCopyDelete = false;
                    forceCopyDelete = DF_ListView_CopyFiles();
                    if (forceCopyDelete)
                    {
                        labelMessage.Text = "";
                        iListViewListedNumTotal = 0; //2025-12-24
                        DF_Start_SearchOperationSQLite(sTopFolderFull);
                        DF_ListView_HighlighFile("MULTIPLE", "");

                        // ------------------
                        // Reset Variables
                        // ------------------
                        for (int i = 0; i < iCopyAndPasteLen; i++)
                        {
                            sCopyAndPasteFileName[i, 0] = "";
                            sCopyAndPasteFileName[i, 1] = "";
                        }
                        iCopyAndPasteLen = 0;
                        Clipboard.Clear();
                        bCheckClipboard = false;
                        sCopyDelete = "COPY";
                        bCheckDFCopyAndPaste = false;
                    }
                }
            }
        }

        private void DF_ContextMene_MouseLeave(object sender, EventArgs e)
        {
        }

        // --------------------
        // File Store
        // --------------------
        private void DF_FileStoreOperation()
        {
            // Hands the selected file to DF-FileSearch.exe in the executable folder. The program's
            // first output line is read as the target name without extension.
            string sOpenFullFileName = sSelectedFullFileName;
            string sFormDFFStoreProgram = sExecFolderName + "\\DF-FileSearch.exe";

            Process process = new Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardInput = true;

            // The argument is "MS-OFFICE$" followed directly by the quoted path. The quotes keep a
            // path with spaces as one argument.
            process.StartInfo.Arguments = "MS-OFFICE$" + "\"" + sOpenFullFileName + "\"";
            process.StartInfo.FileName = sFormDFFStoreProgram;
            process.Start();
            // ReadLine blocks until the child program writes a line. Redirecting standard output
            // with UseShellExecute false is what makes that stream readable.
            sFormDFFStoreName = process.StandardOutput.ReadLine();

            // Six exact, case-sensitive spellings of FALSE and CANCEL mean no store took place.
            // Any other line is taken as a target name, including mixed cases like "fAlse".
            if ((string.Compare(sFormDFFStoreName, "FALSE", false) == 0) ||
                (string.Compare(sFormDFFStoreName, "False", false) == 0) ||
                (string.Compare(sFormDFFStoreName, "false", false) == 0) ||
                (string.Compare(sFormDFFStoreName, "CANCEL", false) == 0) ||
                (string.Compare(sFormDFFStoreName, "Cancel", false) == 0) ||
                (string.Compare(sFormDFFStoreName, "cancel", false) == 0))
            {
                bFormDFFSComplete = false;
            }
            else
            {
                bFormDFFSComplete = true;
            }

            if (bFormDFFSComplete)
            {
                // The source extension is appended to the returned name. For example, "report"
                // with a selected "a.docx" gives "report.docx", and an existing target is
                // overwritten.
                string text = Path.GetExtension(sSelectedFullFileName);
                string sFileNameSaveAs = sFormDFFStoreName + text;
                try
                {
                    File.Copy(sSelectedFullFileName, sFileNameSaveAs, true);
                }
                catch
                {
                    FormDF_Message formDfMessage = new FormDF_Message("コピーエラー", "・\u3000ファイル名が長すぎる可能性があります。", "");
                    formDfMessage.ShowDialog();
                }
            }
        }

        // --------------------------------
        // Event Process of Button/Menu
        // --------------------------------
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            // Every button wired to this handler must be a Button, or the cast throws.
            Button b = (Button)sender;

            // ------------------------
            // Clear Display Message
            // ------------------------
            labelMessage.Text = "";

            // ---------------------------------------
            // Status Set
            // Listed-File Selected --> Close Window
            // ---------------------------------------
            if (b == buttonFileSelect)
            {
                // Marks the listed file as chosen before closing, so the caller can read bStatus.
                bStatus = true;
                Close();
            }
            else if (b == buttonSetupFile)
            {
                DF_SearchTable_EditList("SETUP");
            }
            // -------------------
            // DF - Color
            // -------------------
            else if (b == buttonColorSelection)
            {
                // The color editor opens in "MULTIPLE" mode for searching. bCloseCheck false means
                // the user cancelled, and then only the color condition is dropped.
                sDisplayOption = "Color";
                V2_FormDF_Color_Editor formDfColorEditor = new V2_FormDF_Color_Editor("MULTIPLE", sBinderNameCurrent, sBinderURL, "", "SEARCH");
                formDfColorEditor.ShowDialog();

                // Check Cancel
                if (formDfColorEditor.bCloseCheck == true)
                {
                    // search Start
                    if (formDfColorEditor.bSearchStart == true)
                    {
                        bColorConditionSet = true;
                        string tempColor = "";
                        // Joins the six color slots, skipping "NONE", with a leading space each.
                        // For example, RED, NONE, BLUE and three NONE give " RED BLUE", trimmed to
                        // "RED BLUE".
                        for (int i = 0; i < 6; i++)
                        {
                            if (formDfColorEditor.sColorSelectionMultiple[i] != "NONE")
                            {
                                tempColor = tempColor + " " + formDfColorEditor.sColorSelectionMultiple[i];
                            }
                        }

                        // The same joined string becomes the raw, original and search-table color,
                        // so later searches and resets see the same value.
                        tempColor = tempColor.TrimStart();
                        tempColor = tempColor.TrimEnd();
                        sSearchColorInputRaw = tempColor;
                        sSearchColorInputRawOriginal = tempColor;
                        sSearchTableColor = tempColor;
                        bSearchStart = formDfColorEditor.bSearchStart;
                        bDateSearch = false;

                        bFolderName = false;
                        iListViewListedNumTotal = 0;

                        // Clearing the columns and the items and raising bListViewCreateInitial
                        // lets the header helpers rebuild the columns for the current view type.
                        bListViewCreateInitial = true;
                        bInitialDisplay = true;
                        listView.Columns.Clear();
                        listView.Items.Clear();

                        // The header depends on whether a binder or a cabinet is shown. A binder
                        // is keyed by its URL, and a cabinet by its name.
                        if (sCabinetBinderSelection == "Binder")
                        {
                            DF_ListView_DisplayBinderHeader(sBinderURL);
                        }
                        else
                        {
                            DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                        }

                        // Check_ColorValues runs the color search with the joined string. The
                        // return skips the reset-to-all branch below.
                        Check_ColorValues(sSearchColorInputRaw);
                        return;
                    }
                    // Reached when the editor closed normally without starting a search. The color
                    // filter is cleared and the full file list is shown again.
                    bColorConditionSet = false;
                    listView.Columns.Clear();
                    listView.Items.Clear();
                    sDisplayOption = "All";
                    Display_Files_FromAll();
                }
                // Latest Cancel
                else
                {
                    // On cancel the list is left as it was; only the color condition flag is
                    // cleared.
                    bColorConditionSet = false;
                    return;
                }
            }
        }

        private void DF_NodeSelected(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Sets up a two-column folder view, with the name column at 1000 pixels and the location
        /// column at 300, before the recursive scan fills it.
        /// </summary>
        public void DF_Start_SearchOperationFolder()
        {
            listView.Columns.Clear();
            listView.Items.Clear();
            ColumnHeader columnHeader7 = new ColumnHeader();
            columnHeader7.TextAlign = HorizontalAlignment.Left;
            columnHeader7.Width = 1000;
            ColumnHeader columnHeader8 = new ColumnHeader();
            columnHeader8.TextAlign = HorizontalAlignment.Left;
            columnHeader8.Width = 300;
            columnHeader7.Text = "フォルダ名";
            listView.Columns.Add(columnHeader7);
            columnHeader8.Text = "URL";
            listView.Columns.Add(columnHeader8);

            // bInitialDisplay false makes the first folder visited get the "[Top]" label.
            // iListViewListedNumTotal is reset along with the base entries.
            alBaseEntry.Clear();
            iTotalBaseEntry = 0;
            bInitialDisplay = false;
            iListViewListedNumTotal = 0;

            // The bar is set to 1 while the scan runs and back to 0 after it. The recursion itself
            // never updates the bar.
            if (sTopFolderFull.Length > 0)
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 1;
                DFGetBaseDirectoriesFolder(sTopFolderFull);
                progressBar.Value = 0;
            }
            listView.Select();
        }

        /// <summary>
        /// Recursively lists the folders under dirName whose names contain any search word. Each
        /// visited folder first gets a gray header row, which is removed again when nothing matched
        /// directly under it.
        /// </summary>
        public void DFGetBaseDirectoriesFolder(string dirName)
        {
            if (!Directory.Exists(dirName))
            {
                return;
            }
            string text;
            // The first folder visited gets "[Top]" and its full path. Every later one gets
            // "[Sub]" and the part returned by DF_ExtractDirNameDifference.
            if (!bInitialDisplay)
            {
                text = "[Top] " + dirName;
                bInitialDisplay = true;
            }
            else
            {
                text = "[Sub] " + DF_ExtractDirNameDifference(dirName);
            }
            // The header's second column holds the marker "TREE" instead of a folder path, which
            // tells header rows apart from match rows.
            ListViewItem listViewItem = new ListViewItem(text, 0);
            listViewItem.SubItems.Add("TREE");
            listViewItem.BackColor = Color.LightGray;
            listViewItem.ImageIndex = 0;
            listView.Items.Add(listViewItem);
            bool flag = false;
            bool flag2 = false;

            try
            {
                // Exceptions from an unreadable folder are swallowed, both for the listing and for
                // each child. The scan then simply skips those folders.
                string[] directories = Directory.GetDirectories(dirName);
                foreach (string text2 in directories)
                {
                    flag2 = false;
                    try
                    {
                        {
                            string text3 = Path.GetFileName(text2);
                            string text4 = Path.GetDirectoryName(text2);
                            text4 = dataFile.DF_Remove_LastDollorSign(text4);
                            // Matching is ordinal and case-sensitive over the first
                            // iSearchFolderNameInputNum words. For example, with the word "plan",
                            // "project plan" matches but "Plan" does not.
                            for (int j = 0; j < iSearchFolderNameInputNum; j++)
                            {
                                if (text3.Contains(sSearchFolderNameInput[j]))
                                {
                                    flag2 = true;
                                }
                            }
                            // A match row shows the folder name in dark green, with the parent
                            // path after DF_Remove_LastDollorSign in the second column.
                            if (flag2)
                            {
                                ListViewItem listViewItem2 = new ListViewItem(text3, 0);
                                listViewItem2.SubItems.Add(text4);
                                listViewItem2.ImageIndex = 2;
                                listViewItem2.ForeColor = Color.DarkGreen;
                                listView.Items.Add(listViewItem2);
                                flag = true;
                            }
                        }
                        // Every child is recursed into, whether it matched or not, so deeper
                        // matches are found under folders that did not match.
                        DFGetBaseDirectoriesFolder(text2);
                    }
                    catch { }
                }
            }
            catch { }
            // Row Clear if no file included!
            if (bDisplayAllFolder == false && flag == false)
            {
                // Unless bDisplayAllFolder is set, a header whose direct children did not match is
                // removed. Flag counts only direct children, so this happens even when deeper
                // folders matched and kept their own headers.
                listView.Items.Remove(listViewItem);
            }
        }

        private void DF_LvTp_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        private void DF_ListView_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void DF_ListView_MouseLeave(object sender, EventArgs e)
        {
            // Hides the list tooltip whenever the mouse leaves the list.
            lvTp.Hide(listView);
        }

        /// <summary>
        /// Owner-draws the tree tooltip. The text is drawn vertically in brown, 10-point MS Gothic,
        /// from the top-left corner after the default background and border.
        /// </summary>
        private void DF_TreeViewTp_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics graphics = e.Graphics;
            try
            {
                Font font = new Font("MS Gothic", 10f, FontStyle.Regular);
                e.DrawBackground();
                e.DrawBorder();
                new RectangleF(0f, 0f, 800f, 800f);
                string toolTipText = e.ToolTipText;
                StringFormat format = new StringFormat
                {
                    FormatFlags = StringFormatFlags.DirectionVertical
                };
                PointF point = new PointF(0f, 0f);
                e.Graphics.DrawString(toolTipText, font, Brushes.Brown, point, format);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
        }

        /// <summary>
        /// Shows binder details for nodes at depth 2 while the mouse hovers over the tree. Every
        /// other depth hides the tooltip.
        /// </summary>
        private void DF_TreeView_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = new Point();
            point = treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));

            try
            {
                // GetNodeAt returns null over empty space. Reading its Text then throws, and the
                // catch hides the tooltip.
                TreeNode nodeAt = treeViewCabinetBinder.GetNodeAt(e.X, e.Y);
                _ = nodeAt.Text;
                // The node's Tag is shown as the binder's storage location and its Name as the
                // binder's description.
                string text = "バインダーの保存場所：\u3000" + nodeAt.Tag.ToString();
                string text2 = "バインダー説明：\u3000" + nodeAt.Name.ToString();
                string text3 = text + "\r\n" + text2;
                // The hovered node's Tag becomes sFolderNameCurrent on every move, even when
                // tooltips are off.
                sFolderNameCurrent = nodeAt.Tag.ToString();
                char[] separator = new char[] { '\\' };
                if(sToolTipDisplay == "DISPLAY")
                {
                    // The depth is the number of FullPath segments minus one. For example,
                    // "Root\Cabinet\Binder" splits into three parts, which gives level 2.
                    string[] array = nodeAt.FullPath.Split(separator);
                    iNodeLevel = array.Length - 1;
                    labelMessage.Text = "";
                    if (iNodeLevel == 2)
                    {
                        // The tooltip is shown again only when the mouse position differs from the
                        // last shown one. This keeps repeated MouseMove events at the same spot
                        // from flickering it.
                        if (iXLocation != e.Location.X || iYLocation != e.Location.Y)
                        {
                            // The tooltip point is the mouse location shifted by
                            // iSQLitePositionOriginalFileName on X and by iSearchTableEntryNum on
                            // Y.
                            Point location = e.Location;
                            point.X = location.X + iSQLitePositionOriginalFileName;
                            location = e.Location;
                            point.Y = location.Y + iSearchTableEntryNum;
                            tvTp.Show(text3, treeViewCabinetBinder, point);
                            iXLocation = e.Location.X;
                            iYLocation = e.Location.Y;
                        }
                    }
                    else
                    {
                        // Any other depth, such as a cabinet node, hides the tooltip.
                        tvTp.Hide(treeViewCabinetBinder);
                    }
                }
            }
            catch
            {
                tvTp.Hide(treeViewCabinetBinder);
            }
        }

        private void DF_TreeView_MouseLeave(object sender, EventArgs e)
        {
            tvTp.Hide(treeViewCabinetBinder);
        }

        private void DF_NodeSelected_DoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// Writes the rows of the list to DFFileSearchPrint.csv in a folder the user picks. The
        /// folder is remembered in ini entry 114.
        /// </summary>
        public void DF_Print_ListView_Entries()
        {
            DFFolderBrowserDialog.Description = "[ DF ] 書き出しファイルの保存先選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;
            ReadIni readIni = new ReadIni();
            // A stored folder, if one exists, preselects the path in the picker.
            string text = readIni.ReadInitFile(114);
            if (text != null && text.Length > 0)
            {
                DFFolderBrowserDialog.SelectedPath = text;
            }

            DialogResult result = DFFolderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string text2 = "OK";
                string path = DFFolderBrowserDialog.SelectedPath;
                string text3 = path + "\\DFFileSearchPrint.csv";
                // An existing output file is deleted first. If it is locked, the export is skipped
                // and the in-use message is shown, but the folder is still saved.
                if (File.Exists(text3))
                {
                    try
                    {
                        dataFile.DF_Delete_File(text3);
                    }
                    catch
                    {
                        text2 = "NOT";
                        labelMessage.Text = "・印刷出力ファイルが現在使用中です。";
                    }
                }

                if (text2 == "OK")
                {
                    try
                    {
                        // The file is written in Shift_JIS. It starts with a title line that holds
                        // the current time in the third column.
                        StreamWriter streamWriter = new StreamWriter(text3, append: true, Encoding.GetEncoding("shift_jis"));
                        string text4 = "";
                        string text5 = "";
                        string text6 = "";
                        string text7 = "";
                        try
                        {
                            string text8 = DateTime.Now.ToString();
                            streamWriter.WriteLine("[Document Fusion] \u3000インテリジェント・バインダー,," + text8);
                        }
                        catch { }
                        for (int i = 0; i < listView.Items.Count; i++)
                        {
                            // Columns 1 and 2 are always exported. Columns 3 and 6 are exported
                            // only in "FILE" mode, and otherwise text6 and text7 stay empty.
                            text4 = listView.Items[i].SubItems[1].Text;
                            text5 = listView.Items[i].SubItems[2].Text;
                            if(sSearchFileFolder == "FILE")
                            {
                                text6 = listView.Items[i].SubItems[3].Text;
                                text7 = listView.Items[i].SubItems[6].Text;
                            }
                            string empty = string.Empty;
                            // The full path is column 6 joined with column 1. DFCheckCSVFile uses
                            // it to load that file's data and explanation into dataFile.CSV.
                            empty = listView.Items[i].SubItems[6].Text + "\\" + listView.Items[i].SubItems[1].Text;
                            sCSVLineHeader = "";
                            sCSVLineData = "";
                            sCSVLineExplanation = "";
                            dataFile.DFCheckCSVFile(empty, false, sSearchOption);
                            sCSVLineData = dataFile.CSV.sCSVLineData;
                            sCSVLineExplanation = dataFile.CSV.sCSVLineExplanation;
                            sCSVExist = dataFile.CSV.sCSVExist;
                            // Line breaks are removed so each file stays on one CSV row.
                            string text9 = sCSVLineData + sCSVLineExplanation;
                            text9 = text9.Replace("\r\n", "");
                            // Each row holds five double-quoted fields: the two list columns, the
                            // two FILE-mode columns and the merged data text.
                            string item = "\"" + text4 + "\",\"" + text5 + "\",\"" + text6 + "\",\"" + text7 + "\",\"" + text9 + "\"";
                            streamWriter.WriteLine(item);
                        }

                        streamWriter.Close();
                        labelMessage.Text = "このリスト表示内容は、'" + path + "' の'DFFileSearchPrint.csv' に書き出されました。";
                    }
                    catch { 
                        labelMessage.Text = "・ファイルへの書き出しが失敗しました。"; 
                    }
                }
                // ------------------------
                // Remember the output folder
                // ------------------------
                if (path.Length > 0)
                {
                     // Runs whenever OK was pressed, even if the export failed, so the next export
                     // starts in the same folder.
                     readIni.ReadInitFile(114, "UPDATE", path);
                }
            }
        }

        /// <summary>
        /// Removes every comma. For example, "a,b,,c" becomes "abc", which then cannot split a CSV
        /// field.
        /// </summary>
        public string DF_Check_Comma(string inLine)
        {
            string line = inLine.Replace(",", "");
            return line;
        }

        // ------------------------------------------
        // Display Function of SearchOption-Parameter
        // ------------------------------------------
        public void DF_SearchTable_Display()
        {
            // The search-table dialog returns "NONE" when nothing should change. Any other value
            // resets all search settings first.
            FormDF_SearchTable_Display searchTable = new FormDF_SearchTable_Display(sRuleTopFolderNameFull, "FILE", sRuleName);
            searchTable.ShowDialog();
            string tempReturn = searchTable.sComplete;
            if (searchTable.sComplete != "NONE")
            {
                // The defaults clear every criterion and set the word mode to "OR". This is what a
                // "RESET" leaves in place.
                sSearchTableName = "";
                sSearchTableType = "OR";
                sSearchTableWord = "";
                sSearchTableColor = "";
                sSearchTableDateSearch = "";
                sSearchTableDateType = "";
                sSearchTableDatePeriod = "";
                sSearchTableDate1 = "";
                sSearchTableDate2 = "";
                sSearchTableRuleFolder = "";
                sSearchTableData = "";
                sSearchTableFileType = "";
                sSearchTableFileTypeFreeForm = "";
                sSearchTarget = "";

                // ------
                //Reset
                // ------
                if (tempReturn == "RESET")
                {
                    // A reset is treated as completed, so the search below runs with the cleared
                    // settings.
                    tempReturn = "COMPLETED";
                }
                else
                {
                    // For any value other than "RESET" and "NONE", the settings come from the
                    // dialog. The search below runs only when the value is "COMPLETED".
                    sSearchTableName = searchTable.sSearchTableName;
                    sSearchTableType = searchTable.sSearchTableType;
                    sSearchTableWord = searchTable.sSearchTableWord;
                    sSearchTableDateSearch = searchTable.sSearchTableDateSearch;
                    sSearchTableDateType = searchTable.sSearchTableDateType;
                    sSearchTableDatePeriod = searchTable.sSearchTableDatePeriod;
                    sSearchTableDate1 = searchTable.sSearchTableDate1;
                    sSearchTableDate2 = searchTable.sSearchTableDate2;
                    sSearchTableRuleFolder = searchTable.sSearchTableRuleFolder;
                    sSearchTableData = searchTable.sSearchTableData;
                    sSearchTableFileType = searchTable.sSearchTableFileType;
                    sSearchTableFileTypeFreeForm = searchTable.sSearchTableFileTypeFreeForm;
                    sSearchTableColor = searchTable.sSearchTableColor;
                    sSearchTarget = searchTable.sSearchTarget;
                    iSearchTableNumberDays = 0;
                    // An empty day count leaves iSearchTableNumberDays at 0.
                    if (searchTable.sSearchTableNumberDays.Length > 0)
                    {
                       iSearchTableNumberDays = Convert.ToInt16(searchTable.sSearchTableNumberDays);
                    } 
                }

                // -----------------------------------------
                // Set Flag Which FileType has to be Listed
                // -----------------------------------------
                sSearchFileTypeInputRaw = searchTable.sSearchTableFileTypeFreeForm;
                // The file-type list is rebuilt from the dialog's free-form text, even after a
                // reset. The decoded flags are then copied into the type mask one type at a time.
                DF_SearchTable_CreateFileTypeList();
                DF_SearchTable_FileTypeDecode();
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
                DF_SetFileTypeMask(DF_FileType.DF, bFileTypeDF);

                // ------------------------------------
                // Date-to-Time Interval for comparison
                // ------------------------------------
                try
                {
                    // A non-numeric date string, including an empty one, throws and gives 0.
                    lDate1 = Convert.ToInt32(sSearchTableDate1);
                }
                catch
                {
                    lDate1 = 0L;
                }

                try
                {
                    lDate2 = Convert.ToInt32(sSearchTableDate2);
                }
                catch
                {
                    lDate2 = 0L;
                }

                // ---------------------
                //AND-OR Selection
                // ---------------------
                sSearchOption = sSearchTableType;

                // --------------------
                //Insert String
                // --------------------
                sSearchWordInputRaw = sSearchTableWord;
                // The raw and original copies of the word and color get the same value, so later
                // code can compare them.
                sSearchWordInputRawOriginal = sSearchTableWord;
                sSearchColorInputRaw = sSearchTableColor;
                sSearchColorInputRawOriginal = sSearchTableColor;

                // -------------------
                // Date
                // -------------------
                if (sSearchTableDateSearch == "NONE")
                {
                    // Only "NONE" turns the date search off. Any other value, including an empty
                    // one, turns it on.
                    bDateSearch = false;
                }
                else
                {
                    bDateSearch = true;
                }

                // Date type codes are 0 for creation, 1 for modification and 2 for access.
                // Anything else falls back to 1.
                if (sSearchTableDateType == "CREATION")
                {
                    iDateSearchType = 0;
                }
                else if (sSearchTableDateType == "MODIFICATION")
                {
                    iDateSearchType = 1;
                }
                else if (sSearchTableDateType == "ACCESS")
                {
                    iDateSearchType = 2;
                }
                else
                {
                    iDateSearchType = 1;
                }


                // Period codes run from 0 to 5: before, after, between, specified, one week and a
                // number of days. An unknown value falls back to 1, the after code.
                if (sSearchTableDatePeriod == "BEFORE")
                {
                    iDateSearchTimeType = 0;
                }
                else if (sSearchTableDatePeriod == "AFTER")
                {
                    iDateSearchTimeType = 1;
                }
                else if (sSearchTableDatePeriod == "BETWEEN")
                {
                    iDateSearchTimeType = 2;
                }
                else if (sSearchTableDatePeriod == "SPECIFIED")
                {
                    iDateSearchTimeType = 3;
                }
                else if (sSearchTableDatePeriod == "ONE-WEEK")
                {
                    iDateSearchTimeType = 4;
                }
                else if (sSearchTableDatePeriod == "NUMBER-DAY")
                {
                    iDateSearchTimeType = 5;
                }
                else
                {
                    iDateSearchTimeType = 1;
                }
 
            }

            // The search runs only on "COMPLETED", which a reset also sets, and only when a top
            // folder is set. sBackCheck is marked "SELECTED" before the list is rebuilt.
            if (tempReturn == "COMPLETED" && sTopFolderFull.Length > 0)
            {
                sBackCheck = "SELECTED"; //2023/10/26
                labelMessage.Text = "";
                labelMessage.Text = "";
                iListViewListedNumTotal = 0;
                bSearchStart = true;
                DF_Start_SearchOperationSQLite(sTopFolderFull);
            }
        }
    }
}
