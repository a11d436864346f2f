/*
 * Handles the file list's right-click menu and two related jobs: handing a file to an external
 * store helper and rebuilding the root of the cabinet/binder tree. The click handler looks at the
 * clicked item's label to choose a command. Most commands open a modal dialog using shared form
 * state: the selected path array, its count, binder and rule folder paths, and the row index to
 * scroll back to. When a dialog reports a change, the handler redraws the list through the binder
 * or cabinet display routine. The store operation starts a helper executable, reads one reply line
 * and copies the file to the name it returns. The top-folder methods work out a base path and then
 * rebuild the tree with a single root node.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Collections.Specialized;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.Common;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Design;
using Microsoft.VisualBasic.Logging;
using System.Net.Mail;
using Outlook = Microsoft.Office.Interop.Outlook; //Outlook
using iTextSharp.text;               //3reference source for PDF file
using iTextSharp.text.pdf;           //4reference source for PDF file
using Ionic.Zip;
using System.Reflection;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : Form
    {
		/// <summary>
		/// Chooses the command by comparing the item's display text, since ToolStripItem.ToString
		/// returns Text. Each literal must therefore match its menu label exactly, including the
		/// leading full-width spaces some labels carry. If the first selected path is an existing
		/// file, the full command set is handled. Otherwise only paste, send, move and delete are.
		/// Anything thrown inside is caught at the bottom, so a failing command simply ends with
		/// the status label empty.
		/// </summary>
		private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
            try
            {
                labelMessage.Text = "";
                // Closes the strip before any modal dialog below opens, so the menu is not left
                // showing while a dialog runs.
                DFContextMenuStrip.Close();
                bool bCheck = false;

                // File.Exists returns false for a null or missing path, which sends the click to
                // the reduced command set in the else branch further down.
                if (File.Exists(sFileListSelected[0]))
                {
                    // Loads the database record for the first selected file and copies its 68
                    // fields into the form's own array. If the read returns false, the form array
                    // keeps values from whatever was read earlier.
                    if (dataFile.DF_SQLDataFile_ReadRecord(sFileListSelected[0]))
                    {
                        for (int i = 0; i < 68; i++)
                        {
                            sSQLiteDataList[i] = dataFile.sSQLiteDataList[i];
                        }
                    }

                    // File Open.
                    if (e.ClickedItem.ToString() == "ファイルを開く")
                    {
                        // Only the first selected path is opened, however many rows are selected.
                        DF_FileOpenCommandLine(sFileListSelected[0]);
                    }

                    // Save As.
                    else if (e.ClickedItem.ToString() == "　名前を付けて保存")
                    {
                        bCheck = true;
                        if (bCheck)
                        {
                            // The copy dialog gets sSelectedFullFileName, a separate field from
                            // sFileListSelected[0], along with the CSV/SQL mode and the top-folder
                            // rule path.
                            FormDF_FileCopyChange formDF_FileCopyChange = new FormDF_FileCopyChange(sSelectedFullFileName, "COPY", sCSVOrSQL, sTopFolderRuleFull);
                            formDF_FileCopyChange.ShowDialog();
                            // Only a reply of "UPDATED" triggers a redraw. Closing the dialog any
                            // other way leaves the list as it is.
                            if (formDF_FileCopyChange.sReturn == "UPDATED")
                            {
                                // this is important for updating list when DFFSE is ON and bInitialDisplay = false
                                bFolderName = false;
                                iListViewListedNumTotal = 0;

                                // For an SQL source both initial-display flags are raised before
                                // redrawing. A CSV source leaves them unchanged.
                                if (sCSVOrSQL == "CSV")
                                {
                                }
                                else if (sCSVOrSQL == "SQL")
                                {
                                    bListViewCreateInitial = true;
                                    bInitialDisplay = true;
                                }
                                // Picks the redraw by cabinet/binder mode. Any value other than
                                // "Cabinet" falls back to the binder list, so "Binder" and unknown
                                // values behave the same.
                                if (sCabinetBinderSelection == "Binder")
                                {
                                     Display_FileList();
                                }
                                else if (sCabinetBinderSelection == "Cabinet")
                                {
                                    Display_FileListCabinet();
                                }
                                else
                                {
                                     Display_FileList();
                                }
                                // Scrolls so the row at iItemCurrentIndex is visible again after
                                // the rebuild. The index is not recomputed here, so it points at
                                // whatever row now sits in that position.
                                listView.EnsureVisible(iItemCurrentIndex);
                            }
                        }
                    }

                    // Change File Name.
                    else if (e.ClickedItem.ToString() == "　名前の変更")
                    {
                        bCheck = true;
                        if (bCheck)
                        {
                            // Zero or one selected file is renamed in place with a text box over
                            // the row. Two or more go through the bulk rename dialog.
                            if (iFileSelectedNum <= 1)
                            {
                                try
                                {
                                    // Takes the edit box off the list before it is added again
                                    // below, so the list hosts it only once.
                                    listView.Controls.Remove(tbList);
                                }
                                catch
                                {
                                }
                                // Removing the handler before adding it leaves exactly one
                                // subscription, because delegates with the same target and method
                                // compare equal. Without the removal, each rename would add
                                // another KeyDown call.
                                tbList.KeyDown -= new KeyEventHandler(DF_ListViewTextBox_KeyDown);
                                tbList.KeyDown += new KeyEventHandler(DF_ListViewTextBox_KeyDown);
                                // Places the box at the stored row coordinates, shifted three
                                // pixels right, and gives it the stored column width.
                                tbList.Location = new System.Drawing.Point(iListTextLeft + 3, iListTextTop);
                                tbList.Width = iListTextLen;
                                // Column 1 holds the file name. The starting name and its
                                // extension are saved to form fields before any edit, so they stay
                                // available after the box text changes.
                                tbList.Text = lvCurrentItem.SubItems[1].Text;
                                sFileNameOriginal = tbList.Text;
                                sFileExtension = Path.GetExtension(tbList.Text);
                                // Adding the box to the list's controls draws it over the row.
                                // Focusing it sends typing straight into the name.
                                listView.Controls.Add(tbList);
                                tbList.Focus();
                            }
                            else
                            {
                                String sCurrentURL = Path.GetDirectoryName(sFileListSelected[0]);
                                // The bulk dialog gets the current binder and the folder of the
                                // first selected file.
                                V5_FormDF_FileNameChangeMultiple v5_FormDF_FileNameChangeMultiple = new V5_FormDF_FileNameChangeMultiple(sBinderURLCurrent, sCurrentURL);
                                v5_FormDF_FileNameChangeMultiple.ShowDialog();
                                // Renaming runs only when the dialog reports success. It supplies
                                // the substring to find and the substring to put in its place.
                                if (v5_FormDF_FileNameChangeMultiple.bStatus)
                                {
                                    String sCurrentName = v5_FormDF_FileNameChangeMultiple.sCurrentName;
                                    String sNewName = v5_FormDF_FileNameChangeMultiple.sNewName;
                                    String sFileNameNew1 = "";

                                    // Walks the first iFileSelectedNum paths. For example, with
                                    // current "draft" and new "final", the path
                                    // "...\plan_draft.docx" becomes "...\plan_final.docx" in the
                                    // same folder.
                                    for (int i = 0; i < iFileSelectedNum; i++)
                                    {
                                        // The test looks at the whole path, but the replacement
                                        // below touches only the file name. A match found only in
                                        // a folder name therefore passes the test and leaves the
                                        // name unchanged, and every occurrence in the name is
                                        // replaced.
                                        if (sFileListSelected[i].Contains(sCurrentName))
                                        {
                                            String sFileNameOriginal1 = Path.GetFileName(sFileListSelected[i]);
                                            String sFileFolder1 = Path.GetDirectoryName(sFileListSelected[i]);
                                            sFileNameOriginal1 = sFileNameOriginal1.Replace(sCurrentName, sNewName);
                                            sFileNameNew1 = sFileFolder1 + @"\" + sFileNameOriginal1;
                                            // The data layer renames the file and its record. A
                                            // failure on one file is ignored and the loop goes on
                                            // to the next.
                                            try
                                            {
                                                dataFile.DF_SQLDataFile_FileNameChangeOperation(sFileListSelected[i], sFileNameNew1);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    // Same redraw choice as after Save As, then the stored row is
                                    // scrolled into view.
                                    if (sCabinetBinderSelection == "Binder")
                                    {
                                         Display_FileList();
                                    }
                                    else if (sCabinetBinderSelection == "Cabinet")
                                    {
                                        Display_FileListCabinet();
                                    }
                                    else
                                    {
                                         Display_FileList();
                                    }
                                    listView.EnsureVisible(iItemCurrentIndex);
                                }
                            }
                        }
                    }

                    // Display File Information
                    else if (e.ClickedItem.ToString() == "付加情報の表示")
                    {
                        // The dialog title uses only the file name. The full path is used to fill
                        // the dialog, and that must happen before ShowDialog because the modal
                        // call blocks until the dialog closes.
                        string sFileName = Path.GetFileName(sFileListSelected[0]);
                        V5_FormDF_IndexEdit formDF_IndexEdit = new V5_FormDF_IndexEdit("Display", sFileName);
                        dataFile.Send_FileInformationToIndexEditor(formDF_IndexEdit, sFileListSelected[0], "", sBinderURLCurrent);
                        formDF_IndexEdit.ShowDialog();
                    }

                    // Intelligent Binder.
                    else if (e.ClickedItem.ToString() == "  [DF] 　インテリジェント・バインダー")
                    {
                        // This entry, whose label has two leading ASCII spaces, starts migration
                        // with no rule or ownership check. The entry with a full-width space
                        // further down checks both.
                        DF_Migration_Start();
                    }


                    // Delete.
                    else if (e.ClickedItem.ToString() == "　削除")
                    {
                        bCheck = true;
                        if (bCheck)
                        {
                            int iFLen = iFileSelectedNum;
                            try
                            {
                                // Deletes the current selection. An exception from it is
                                // discarded, so the handler returns normally.
                                DF_SelectedFiles_Delete("");
                            }
                            catch
                            {
                            }

                        }
                    }

                    // Change Color.
                    else if (e.ClickedItem.ToString() == "　カラーコードの編集")
                    {
                        // Records whether either branch saved a color, so the list is redrawn once
                        // at the end and only in that case.
                        bool bExecuted = false;
                        try
                        {
                            // single
                            if (iFileSelectedNum <= 1)
                            {
                                string sColorSelect = "";
                                // In single mode the editor gets the file and color recorded when
                                // the mouse entered a row, not sFileListSelected[0].
                                V2_FormDF_Color_Editor v2_FormDF_Color_Editor = new V2_FormDF_Color_Editor("SELECTION", sBinderName, sBinderURLCurrent, sFileNameFullMouseEnter, sColorMouseEnter);
                                v2_FormDF_Color_Editor.ShowDialog();
                                if (v2_FormDF_Color_Editor.sReturn == "UPDATED")
                                {
                                    bExecuted = true;
                                    sColorSelect = v2_FormDF_Color_Editor.sColorCurrent.Trim();
                                    DF_ListView_UpdateImageColor(sColorSelect);
                                }
                            }
                            // multiple
                            else
                            {

                                // In multiple mode the binder name is refreshed from rule data for
                                // the current binder. Empty strings go in place of a file and its
                                // color.
                                sBinderName = dataFile.DF_RuleData_GetRuleName(sBinderURLCurrent);
                                V2_FormDF_Color_Editor v2_FormDF_Color_Editor = new V2_FormDF_Color_Editor("SELECTION", sBinderName, sBinderURLCurrent, "", "");
                                v2_FormDF_Color_Editor.ShowDialog();
                                if (v2_FormDF_Color_Editor.sReturn == "UPDATED")
                                {
                                    bExecuted = true;
                                    // The chosen color is kept in the sColorSelection field rather
                                    // than a local, so it outlives this handler.
                                    sColorSelection = v2_FormDF_Color_Editor.sColorCurrent.Trim();

                                    DF_ListView_UpdateImageColor(sColorSelection);
                                }
                            }
                            if (bExecuted)
                            {
                                // Same redraw choice as after Save As, reached only when a color
                                // was saved.
                                if (sCabinetBinderSelection == "Binder")
                                {
                                     Display_FileList();
                                }
                                else if (sCabinetBinderSelection == "Cabinet")
                                {
                                    Display_FileListCabinet();
                                }
                                else
                                {
                                     Display_FileList();
                                }
                                listView.EnsureVisible(iItemCurrentIndex);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Copy
                    else if (e.ClickedItem.ToString() == "　コピー（他の「バインダー・フォルダ」へ）")
                    {
                         // Builds the copy list from the list view's selected rows rather than
                         // from sFileListSelected. Column 6 gives the folder and column 1 the
                         // name, so folder "C:\Docs" and name "a.txt" become "C:\Docs\a.txt".
                         System.Windows.Forms.ListView.SelectedListViewItemCollection lvSelectCount = listView.SelectedItems;
                        int iCopyListCount = 0;
                        int iSLen = lvSelectCount.Count;
                        // The array is sized to the selected row count, so the loop fills every
                        // slot exactly once.
                        String[] sCopyFile = new String[iSLen];
                        foreach (ListViewItem item in lvSelectCount)
                        {
                            sCopyFile[iCopyListCount] = item.SubItems[6].Text + @"\" + item.SubItems[1].Text;
                            iCopyListCount++;
                        }

                        // The current binder path is passed as both folder arguments, and the row
                        // count goes with the array.
                        V5_FormDF_CopyFile formDF_CopyFile = new V5_FormDF_CopyFile(sCabinetNameCurrent, sBinderURLCurrent, sBinderURLCurrent, sCopyFile, iSLen);
                        formDF_CopyFile.ShowDialog();
                        if (formDF_CopyFile.bStatus)
                        {
                            // Redraws only when the copy dialog reports success, using the same
                            // binder/cabinet choice as elsewhere.
                            if (sCabinetBinderSelection == "Binder")
                            {
                                 Display_FileList();
                            }
                            else if (sCabinetBinderSelection == "Cabinet")
                            {
                                Display_FileListCabinet();
                            }
                            else
                            {
                                 Display_FileList();
                            }
                            listView.EnsureVisible(iItemCurrentIndex);
                        }
                    }

                    // Tag.
                    else if (e.ClickedItem.ToString() == "　タグの編集")
                    {
                        // Tag editing runs only while the sBinderURL folder exists. Otherwise the
                        // click does nothing.
                        if (Directory.Exists(sBinderURL))
                        {

                            if (iFileSelectedNum <= 1)
                            {
                                // A single file opens the editor in "UPDATE" mode for the row
                                // under the mouse.
                                FormDF_TAG_ContextMenu formDF_TAG_ContextMenu = new FormDF_TAG_ContextMenu(sBinderURL, "UPDATE", sFileNameFullMouseEnter, "");
                                formDF_TAG_ContextMenu.ShowDialog();
                                String sTag = formDF_TAG_ContextMenu.sTag;
                                // The returned tag is applied however the dialog was closed. What
                                // an empty tag does is left to the called method.
                                DF_Tag_AddNewTag_ToMutipleImages(sTag);
                            }
                            else
                            {
                                // Several files open the editor in "Multiple" mode without a
                                // particular file.
                                FormDF_TAG_ContextMenu formDF_TAG_ContextMenu = new FormDF_TAG_ContextMenu(sBinderURL, "Multiple");
                                formDF_TAG_ContextMenu.ShowDialog();
                                String sTag = formDF_TAG_ContextMenu.sTag;
                                DF_Tag_AddNewTag_ToMutipleImages(sTag);
                            }
                        }
                    }

                    // DF Keyword-Tag Display.
                    else if (e.ClickedItem.ToString() == "[DF] 　キーワード・説明文・タグの表示")
                    {
                        // The DF views use the rule top folder instead of the binder path.
                        FormDF_KeywordDisplay formDF_KeywordDisplay = new FormDF_KeywordDisplay(sFileListSelected[0], sRuleTopFolderNameFull);
                        formDF_KeywordDisplay.ShowDialog();
                    }

                    // DF Property.
                    else if (e.ClickedItem.ToString() == "[DF] 　プロパティ")
                    {
                        FormDF_FileProperty formDF_FileProperty = new FormDF_FileProperty(sFileListSelected[0], sRuleTopFolderNameFull);
                        formDF_FileProperty.ShowDialog();
                    }

                    // DF Tag.
                    else if (e.ClickedItem.ToString() == "　[DF] 　タグを付ける")
                    {
                        // Opens the multi-file tag editor on the rule top folder and applies the
                        // returned tag to the selection, whatever the selection count.
                        FormDF_TAG_ContextMenu formDF_TAG_ContextMenu = new FormDF_TAG_ContextMenu(sRuleTopFolderNameFull, "Multiple");
                        formDF_TAG_ContextMenu.ShowDialog();
                        String sTag = formDF_TAG_ContextMenu.sTag;
                        DF_Tag_AddNewTag_ToMutipleImages(sTag);
                    }

                    // Description
                    else if (e.ClickedItem.ToString() == "　説明文の編集")
                    {
                        // The single constructor takes one path. The multiple one takes the whole
                        // array and its count.
                        if (iFileSelectedNum <= 1)
                        {
                            FormDF_CSVEdit2 formDF_CSVEdit2 = new FormDF_CSVEdit2(sFileListSelected[0], "Single", sBinderURLCurrent);
                            formDF_CSVEdit2.ShowDialog();
                        }
                        else
                        {
                            FormDF_CSVEdit2 formDF_CSVEdit2 = new FormDF_CSVEdit2(sFileListSelected, iFileSelectedNum, "Multiple", sBinderURLCurrent);
                            formDF_CSVEdit2.ShowDialog();
                        }
                    }

                    // Keyword Single.
                    else if (e.ClickedItem.ToString() == "　キーワード（単体）の編集")
                    {
                        // The category becomes "Multiple" only when more than one file is
                        // selected. The editor gets the full array either way.
                        String sCategory = "Single";
                        if (iFileSelectedNum > 1)
                        {
                            sCategory = "Multiple";
                        }
                        FormDF_KeywordEdit formDF_KeywordEdit = new FormDF_KeywordEdit(sCategory, sFileListSelected, sBinderURL, sBinderURLCurrent, iFileSelectedNum);
                        formDF_KeywordEdit.ShowDialog();
                    }

                    // DF Keyword Multiple
                    else if (e.ClickedItem.ToString() == "　[DF] 　キーワードを付ける")
                    {
                        // Uses the rule top folder and rule name, always in "Multiple" mode.
                        V3_FormDF_KWMultiple_KWEdit v3_FormDF_KWMultiple_KWEdit = new V3_FormDF_KWMultiple_KWEdit("Multiple", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                        v3_FormDF_KWMultiple_KWEdit.ShowDialog();
                    }

                    // Execute Notepad.
                    else if (e.ClickedItem.ToString() == "ファイルをメモ帳で開く")
                    {
                        // The path is wrapped in quotes so a name with spaces reaches Notepad as
                        // one argument. A failed start is ignored.
                        Process p = new Process();
                        p.StartInfo.FileName = "notepad.exe";
                        p.StartInfo.Arguments = "\"" + sFileListSelected[0] + "\"";
                        try
                        {
                            p.Start();
                        }
                        catch (Exception eFile)
                        {
                        }
                    }

                    // cut.
                    else if (e.ClickedItem.ToString() == "切り取り")
                    {
                        // Cut sets the mode to "DELETE" and raises the DF copy-and-paste flag
                        // before recording the selection. Both stay set until a successful paste
                        // resets them to "COPY" and false.
                        sCopyDelete = "DELETE";
                        bCheckDFCopyAndPaste = true;
                        DF_ListView_RetrieveSelectedFiles("DELETE");
                    }

                    // Paste.
                    else if (e.ClickedItem.ToString() == "貼り付け")
                    {
                        Boolean bCopy = false;
                        // All clean-up below runs only when the copy reports success. After a
                        // failure the clipboard, the paste table and the flags are kept, so the
                        // paste can be tried again.
                        bCopy = DF_ListView_CopyFiles();
                        if (bCopy)
                        {
                            labelMessage.Text = "";
                            // this is important for updating list when DFFSE is ON and bInitialDisplay = false
                            iListViewListedNumTotal = 0;

                            if (sCSVOrSQL == "CSV")
                            {
                            }
                            else if (sCSVOrSQL == "SQL")
                            {
                                bListViewCreateInitial = true;
                                bInitialDisplay = true;
                            }

                            // Highlighting runs while the paste table still holds its entries. The
                            // table is emptied only after this call.
                            DF_ListView_HighlighFile("MULTIPLE", "");
                            // Blanks both columns of the first iCopyAndPasteLen rows, then sets
                            // the length to zero. Rows past that length are not touched.
                            for (int i = 0; i < iCopyAndPasteLen; i++)
                            {
                                sCopyAndPasteFileName[i, 0] = "";
                                sCopyAndPasteFileName[i, 1] = "";
                            }
                            iCopyAndPasteLen = 0;
                            // The system clipboard is cleared as well, so a second paste finds
                            // nothing to paste.
                            System.Windows.Forms.Clipboard.Clear();
                            bCheckClipboard = false;
                            sCopyDelete = "COPY";
                            bCheckDFCopyAndPaste = false;
                        }
                    }

                    // Change Color
                    else if (e.ClickedItem.ToString() == "　[DF] 　カラーコードの編集")
                    {
                    }

                    // Intelligent Binder.
                    else if (e.ClickedItem.ToString() == "　[DF] 　インテリジェント・バインダー")
                    {
                        // Migration goes ahead unless the file belongs to a rule whose folder the
                        // user does not own. For example, with sRuleSelected set to "RULE" it
                        // starts without either check.
                        if (sRuleSelected == "RULE")
                        {
                            bCheck = true;
                        }
                        else if (!dataFile.DF_Check_FileBelongToRule(sSelectedFullFileName))
                        {
                            bCheck = true;
                        }
                        else if (!dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull))
                        {
                            // The ownership case shows a message and stops here.
                            FormDF_Message formDF_Message = new FormDF_Message("インテリジェント・バインダー", "・　選択されたファイルは「バインダー」に属しています。", "MESSAGE");
                            formDF_Message.ShowDialog();
                            bCheck = false;
                        }
                        else
                        {
                            bCheck = true;
                        }
                        if (bCheck)
                        {
                            DF_Migration_Start();
                        }
                    }

                    // Attachment List - Add.
                    else if (e.ClickedItem.ToString() == "添付ファイルリストに追加")
                    {
                        // After the first add, the flag blocks further adds from this entry.
                        if (!bAttachmentSelected)
                        {
                            DF_AttachmentFileList_AddToList();
                            bAttachmentSelected = true;
                        }
                    }

                    // Attachment List - Reset.
                    else if (e.ClickedItem.ToString() == "添付ファイルリストを空にする")
                    {
                        // Gives the list focus, then SelectedItems.Clear deselects every row
                        // before the attachment list is reset.
                        listView.Select();

                         System.Windows.Forms.ListView.SelectedListViewItemCollection lvSelectCount = listView.SelectedItems;
                        lvSelectCount.Clear();
                        DF_AttachmentFileList_Reset();
                    }

                    // Attachment List - Prepare to send
                    else if (e.ClickedItem.ToString() == "添付ファイルとして送信")
                    {
                        // Adds the current selection first, so it is included even if "add" was
                        // never chosen.
                        DF_AttachmentFileList_AddToList();
                        DF_Attachement_PrepareSend();
                    }

                    // File Connect - Add.
                    else if (e.ClickedItem.ToString() == "関連ファイルの追加")
                    {
                        // The dialog gets the first selected file and the current cabinet, binder,
                        // section, color and rule context.
                        V4_FormDF_FileSearch3_FileConnect v4_FormDF_FileSearch3_FileConnect = new V4_FormDF_FileSearch3_FileConnect("FileConnect", sFileListSelected[0], sBinderNameCurrent, sTopFolderFull, sRuleType, sCabinetNameCurrent, sBinderColor, sSectionNameCurrent);
                        v4_FormDF_FileSearch3_FileConnect.ShowDialog();
                        if (v4_FormDF_FileSearch3_FileConnect.bStatus)
                        {
                            // The chosen files are stored on the first selected file's record, and
                            // only when the dialog reports success.
                            dataFile.DF_FileConnect_AddToSQLite(sFileListSelected[0], v4_FormDF_FileSearch3_FileConnect.iFileSelectedNum, v4_FormDF_FileSearch3_FileConnect.sFileListSelected);
                        }
                    }

                    // File Connect - Display.
                    else if (e.ClickedItem.ToString() == "関連ファイルの表示")
                    {
                        // Holds ten link slots read from the record, starting at column
                        // iSQLitePositionFileConnect0.
                        String[] sFileConnect = new String[10];
                        String sCurrentURL = Path.GetDirectoryName(sFileListSelected[0]);
                        Int32 iFileConnected = 0;

                        // If the record cannot be read, every slot stays null, the count stays
                        // zero and the list dialog still opens.
                        bool bc = dataFile.DF_SQLDataFile_ReadRecord(sFileListSelected[0]);
                        if (bc)
                        {
                            try
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    sFileConnect[i] = dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i];
                                }

                                for (int i = 0; i < 10; i++)
                                {
                                    // Counts non-empty slots wherever they sit, so slots "a", "",
                                    // "b" give 2. A null slot throws, and the catch keeps the
                                    // count reached so far.
                                    if (sFileConnect[i].Length > 0)
                                    {
                                        iFileConnected++;
                                    }
                                }

                            }
                            catch
                            {
                            }
                        }

                        V4_FormDF_FileSearch3_FileConnect_List v4_FormDF_FileSearch3_FileConnect_List = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", sBinderName, sRuleTopFolderNameFull, sFileListSelected[0], sFileConnect, iFileConnected, "NONE");
                        v4_FormDF_FileSearch3_FileConnect_List.ShowDialog();
                    }

                    // File Connect - Display for DF.
                    else if (e.ClickedItem.ToString() == "[DF] 　関連ファイルの表示")
                    {
                        // Same read and count as the entry above, for the DF label.
                        String[] sFileConnect = new String[10];
                        String sCurrentURL = Path.GetDirectoryName(sFileListSelected[0]);
                        Int32 iFileConnected = 0;

                        bool bc = dataFile.DF_SQLDataFile_ReadRecord(sFileListSelected[0]);
                        if (bc)
                        {
                            try
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    sFileConnect[i] = dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i];
                                }

                                for (int i = 0; i < 10; i++)
                                {
                                    if (sFileConnect[i].Length > 0)
                                    {
                                        iFileConnected++;
                                    }
                                }

                            }
                            catch
                            {
                            }
                        }

                        V4_FormDF_FileSearch3_FileConnect_List v4_FormDF_FileSearch3_FileConnect_List = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", sBinderName, sRuleTopFolderNameFull, sFileListSelected[0], sFileConnect, iFileConnected, "NONE");
                        v4_FormDF_FileSearch3_FileConnect_List.ShowDialog();
                    }

                    // DF - Exclude from [保管庫へ移すリスト]
                    else if (e.ClickedItem.ToString() == "[DF] 　保管庫へ移すリストから除外")
                    {
                        // Removes the selected files from the list of files to move to storage,
                        // then redraws that list without them.
                        DF_OldFile_RemoveFiles();
                        DF_OldFile_DisplayFilesWORemoved();
                    }

                    // Keyword Multiple.
                    else if (e.ClickedItem.ToString() == "　キーワード（連結）の編集")
                    {
                        String sCategory = "Single";
                        if (iFileSelectedNum > 1)
                        {
                            sCategory = "Multiple";
                        }
                        // Both folder arguments get the current binder path here. The DF entries
                        // get the rule top folder and rule name instead.
                        V3_FormDF_KWMultiple_KWEdit v3_FormDF_KWMultiple_KWEdit = new V3_FormDF_KWMultiple_KWEdit(sCategory, sFileListSelected, sBinderURLCurrent, sBinderURLCurrent, iFileSelectedNum);
                        v3_FormDF_KWMultiple_KWEdit.ShowDialog();
                    }

                    // DF Keyword Single
                    else if (e.ClickedItem.ToString() == "　[DF] 　キーワード（単体）の編集")
                    {
                        // The editor gets "Single" here. The attach entry below passes "Multiple"
                        // to the same editor.
                        FormDF_KeywordEdit formDF_KeywordEdit = new FormDF_KeywordEdit("Single", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                        formDF_KeywordEdit.ShowDialog();
                    }

                    // DF Keyword Multiple
                    else if (e.ClickedItem.ToString() == "　[DF] 　キーワード（連結）を付ける")
                    {
                        V3_FormDF_KWMultiple_KWEdit v3_FormDF_KWMultiple_KWEdit = new V3_FormDF_KWMultiple_KWEdit("Multiple", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                        v3_FormDF_KWMultiple_KWEdit.ShowDialog();
                    }

                    // DF Keyword Single
                    else if (e.ClickedItem.ToString() == "　[DF] 　キーワード（単体）を付ける")
                    {
                        FormDF_KeywordEdit formDF_KeywordEdit = new FormDF_KeywordEdit("Multiple", sFileListSelected, sRuleTopFolderNameFull, sRuleName, iFileSelectedNum);
                        formDF_KeywordEdit.ShowDialog();
                    }

                    // Copy to clip-board
                    else if (e.ClickedItem.ToString() == "　コピー（クリップボードへ）")
                    {
                        // Rebuilds each path from its folder and file name and puts the set on the
                        // clipboard as a file drop list. The paste branches read that list back
                        // with GetFileDropList.
                        StringCollection filelist = new StringCollection();
                        for (int i = 0; i < iFileSelectedNum; i++)
                        {
                            String ss1 = Path.GetFileName(sFileListSelected[i]);
                            String sFolder = Path.GetDirectoryName(sFileListSelected[i]);
                            String sFolderFile = sFolder + @"\" + ss1;
                            filelist.Add(sFolderFile);
                        }

                        System.Windows.Forms.Clipboard.SetFileDropList(filelist);
                    }

                    // Paste for Cabinet
                    else if (e.ClickedItem.ToString() == "　貼り付け")
                    {
                        // Reads the clipboard's file drop list and copies it into an array so it
                        // can be indexed.
                        System.Collections.Specialized.StringCollection filelist = System.Windows.Forms.Clipboard.GetFileDropList();
                        int icount = filelist.Count;
                        String[] filelist2 = new String[icount];
                        filelist.CopyTo(filelist2, 0);

                        for (int i = 0; i < icount; i++)
                        {
                            String ss1 = Path.GetFileName(filelist2[i]);
                            String sFolderFile = sFolderNameClipboard + @"\" + ss1;
                            try
                            {
                                // Overwrite is off, so an existing file of the same name throws.
                                // That file is skipped, and so is its database insert, since the
                                // insert follows the copy.
                                File.Copy(filelist2[i], sFolderFile, false);
                                dataFile.DF_SQLDataFile_InsertFileData(sFolderFile);
                            }
                            catch
                            {

                            }
                        }

                        // The list is refreshed once, after every file has been tried.
                        DF_ListView_UpdateDisplay();
                    }

                    // Move
                    else if (e.ClickedItem.ToString() == "　移動（他の「バインダー・フォルダ」へ）")
                    {
                        DF_SelectedFiles_Move();
                    }
                }
                else
                {
                    // Paste for Cabinet
                    if (e.ClickedItem.ToString() == "　貼り付け")
                    {
                        // With no existing file selected, each pasted file is copied into
                        // sFolderNameClipboard and registered through the rule-folder update.
                        System.Collections.Specialized.StringCollection filelist = System.Windows.Forms.Clipboard.GetFileDropList();
                        int icount = filelist.Count;
                        String[] filelist2 = new String[icount];
                        filelist.CopyTo(filelist2, 0);

                        for (int i = 0; i < icount; i++)
                        {
                            String ss1 = Path.GetFileName(filelist2[i]);
                            String sFolderFile = sFolderNameClipboard + @"\" + ss1;
                            try
                            {
                                File.Copy(filelist2[i], sFolderFile, false);
                                dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, sFolderNameClipboard, sFolderFile);
                                // Thumbnail failures are caught here on their own, so the copy and
                                // its registration stand even when no thumbnail is made.
                                try
                                {
                                    bool bCheckFolder = true;
                                    // Thumbnails go in a ".DFThumbnail" folder under the
                                    // destination, created on demand. If creation fails,
                                    // thumbnails are skipped for that file.
                                    String sThumbnailFolder = sFolderNameClipboard + @"\.DFThumbnail";
                                    if (!Directory.Exists(sThumbnailFolder))
                                    {
                                        try
                                        {
                                            Directory.CreateDirectory(sThumbnailFolder);
                                        }
                                        catch
                                        {
                                            bCheckFolder = false;
                                        }
                                    }
                                    // A thumbnail is made only for picture files, and only once
                                    // the folder is ready.
                                    if (bCheckFolder && dataFile.DF_Check_PictureFile(sFolderFile))
                                    {
                                        dataFile.DF_RuleFolder_CreateThumbnail(sFolderNameClipboard, sFolderFile);
                                    }
                                }
                                catch (Exception e2)
                                {
                                }
                            }
                            catch (Exception eFile)
                            {
                            }
                        }

                        DF_ListView_UpdateDisplay();
                    }

                    // Attachment List - Prepare to send
                    else if (e.ClickedItem.ToString() == "添付ファイルとして送信")
                    {
                        // Adds the selection to the attachment list, then prepares the send, as in
                        // the file branch.
                        DF_AttachmentFileList_AddToList();
                        DF_Attachement_PrepareSend();
                    }

                    // Move
                    else if (e.ClickedItem.ToString() == "　移動（他の「バインダー・フォルダ」へ）")
                    {
                        DF_SelectedFiles_Move();
                    }

                    // Delete
                    else if (e.ClickedItem.ToString() == "　削除")
                    {
                        // Deletes the selection and discards any exception, as in the file branch.
                        bCheck = true;
                        if (bCheck)
                        {
                            int iFLen = iFileSelectedNum;
                            try
                            {
                                DF_SelectedFiles_Delete("");
                            }
                            catch
                            {
                            }

                        }
                    }


                }
            }
            catch
            {
            }

		}

		private void DF_ContextMene_MouseLeave(object sender, EventArgs e)
		{
		}         

		/// <summary>
		/// Hands the selected file to the helper executable in the program folder. It reads the
		/// store name the helper prints and copies the file there under that name plus the original
		/// extension.
		/// </summary>
		private void DF_FileStoreOperation()
		{
			// MS-Office
				string sFullFileName = sSelectedFullFileName;
				string sApp1 = sExecFolderName + @"\DF-FileSearch.exe";
				Process p1 = new Process();
				
				// Shell execute must be off for the standard streams to be redirected.
				p1.StartInfo.UseShellExecute = false;
				p1.StartInfo.RedirectStandardOutput = true;
				p1.StartInfo.RedirectStandardInput = true;
				p1.StartInfo.Arguments = "MS-OFFICE$" + "\"" + sFullFileName + "\"";
				p1.StartInfo.FileName = sApp1;
				p1.Start();
                // ReadLine blocks until the helper writes a line or closes its output. The first
                // line is taken as the store name.
                sFormDFFStoreName = p1.StandardOutput.ReadLine();



                // Only these six exact spellings mean failure or cancel. Other casings, such as
                // "fAlse", are treated as a store name.
                if (string.Compare(sFormDFFStoreName, "FALSE", false) == 0
                || string.Compare(sFormDFFStoreName, "False", false) == 0
                || string.Compare(sFormDFFStoreName, "false", false) == 0
                || string.Compare(sFormDFFStoreName, "CANCEL", false) == 0
                || string.Compare(sFormDFFStoreName, "Cancel", false) == 0
                || string.Compare(sFormDFFStoreName, "cancel", false) == 0)
                {
                    bFormDFFSComplete = false;
                }
                else
                {
                    bFormDFFSComplete = true;
                }
                if (bFormDFFSComplete)
                {
					// File Extension
					String sFileExt = Path.GetExtension(sSelectedFullFileName);
					// The original extension is appended to the reply. A reply of "D:\Store\Doc1"
					// for "x.xlsx" gives "D:\Store\Doc1.xlsx".
					String sStore1 = sFormDFFStoreName + sFileExt;

                    try
                    {
                        // Any existing target is overwritten. Any failure shows the message
                        // suggesting the name is too long, whatever the actual cause.
                        System.IO.File.Copy(sSelectedFullFileName, sStore1, true);
                    }
                    catch
                    {
                        FormDF_Message formDF_Message = new FormDF_Message("コピーエラー", "・　ファイル名が長すぎる可能性があります。", "");
                        formDF_Message.ShowDialog();
                    }
                }

		}


        /// <summary>
        /// Works out the parent of the last selected top folder and rebuilds the tree root from it.
        /// A drive root gets special handling.
        /// </summary>
        private void DF_Set_TopFolderBaseBase()
        {
            // Path.GetDirectoryName returns null for a root path such as a drive root. A trailing
            // dollar sign is then removed from the result.
            sTopURLBase = System.IO.Path.GetDirectoryName(sLastSelectedTopFolderNameFull);
            sTopURLBase = dataFile.DF_Remove_LastDollorSign(sTopURLBase);
            if (sTopURLBase != null)
            {
                try
                {
                    // The last path segment becomes the root label, and a failure while building
                    // the tree is ignored.
                    sFolderName = System.IO.Path.GetFileName(sLastSelectedTopFolderNameFull);
                    DF_Create_TreeViewTopFolder("BASE", sFolderName);
                }
                catch
                {
                }
            }
            else
            {
                // A null result is handled by splitting on backslashes and keeping the first
                // segment. For example, "D:\" gives "D:", which then labels the root, and the
                // folder name is left empty.
                char[] sc = new char[1];
                sc[0] = '\\';
                string[] ss = sLastSelectedTopFolderNameFull.Split(sc);
                sTopURLBase = ss[0];
                sFolderName = "";
                DF_Create_TreeViewTopFolder("BASE", sTopURLBase);
            }
        }


            /// <summary>
            /// Rebuilds the tree with one root node for the given label. Passing "CURRENT" returns
            /// at once and leaves the tree as it is.
            /// </summary>
            void DF_Create_TreeViewTopFolder(String select, String folderName)
            {
                if (select == "CURRENT" )
                {
                    return;
                }
                // Clears the tree and suspends redrawing while the root and any children are
                // added.
                treeViewCabinetBinder2.Nodes.Clear();
                treeViewCabinetBinder2.BeginUpdate();
                treeViewCabinetBinder2.Nodes.Add(folderName);
                // The root uses image index 10 of the tree's image list. Its Tag keeps the full
                // top-folder path for later lookups.
                treeViewCabinetBinder2.Nodes[0].ImageIndex = 10;
                treeViewCabinetBinder2.Nodes[0].Tag = sLastSelectedTopFolderNameFull;
                // Subfolders are read under the root only for the "Full" rule type. Otherwise the
                // root stays on its own.
                if (sRuleType == "Full")
                {
                    DF_Read_TopFolder2("BASE");
                }
                // Redrawing resumes before the root is scrolled into view and selected. Setting
                // SelectedNode raises the tree's selection events just as a user click would.
                treeViewCabinetBinder2.EndUpdate();
                treeViewCabinetBinder2.Nodes[0].EnsureVisible();
                treeViewCabinetBinder2.SelectedNode = treeViewCabinetBinder2.Nodes[0];
            }
    }
}
