/*
 * Handles the image context menu of the thumbnail form and supplies two helpers that inspect or
 * rebuild the thumbnail panel. The click handler takes the file under the mouse
 * (sFileNameMouseEnter) and reads its record through dataFile. It then gathers the original names
 * of every thumbnail marked "Selected" in whichever of pb, pbList or pbColor matches
 * sDisplayOption, and branches on the clicked item's text to open a dialog, change files or rotate
 * images. Most branches act on the hovered file when zero or one item is selected and on the whole
 * batch otherwise, and several redraw the list through Display_ImageList or
 * Display_ImageListCabinet when a dialog reports a change. DF_PictureBox_SelectedNum counts
 * selections with the same scan, and Thumbnails_Display_FromListAll refills flowLayoutPanel from
 * pb, with a header label before each change of folder.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;

namespace DF_FileSearch
{
    //////////////////////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //     *** V4_FormDF_FileSearch3
    //
    public partial class V4_FormDF_FileSearch3 : Form
    {
        /// <summary>
        /// Dispatches one click of DFContextMenuStripImage. The shared setup runs first and feeds
        /// every branch: it captures the hovered file, loads its record and collects the selected
        /// originals into sCopyOriginalName with iCopyNum as the count. The whole body sits in a
        /// try whose empty catch swallows any exception, so a failing branch ends the handler
        /// without a message.
        /// </summary>
        private void DF_ContextMenuImage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
            {
            // Clears any status text left by an earlier action, so only the delete branch below
            // can leave a message after this click.
            labelMessage.Text = "";

            try
                {
                    // The menu is closed and focus goes back to the thumbnail panel before any
                    // branch opens a modal dialog or repaints the panel.
                    DFContextMenuStripImage.Close();
                    flowLayoutPanel.Focus();

                    // The hovered file's full name is copied once here, and the branches below use
                    // this copy or read sFileNameMouseEnter directly for the same file.
                    string sFileName = sFileNameMouseEnter;
                    bool bF = System.IO.File.Exists(sFileName);

                    // ==＝
                    // Read original file name.
                    // ==＝

                    dataFile.DF_SQLDataFile_ReadRecord(sFileName);

                    // DF_SQLDataFile_ReadRecord fills dataFile.sSQLiteDataList for the hovered
                    // file, and these two reads take fields from that list; sTag is later handed
                    // to the single-item tag editor as its starting tag.
                    string sFileNameOriginal = dataFile.sSQLiteDataList[8];
                    string sTag = dataFile.sSQLiteDataList[iSQLitePositionTag];

                    // ==＝
                    // Copy the selected files's names to string array.
                    // ==＝
 
                    int iCopyNum = 0;
                    // The buffer is sized by iThumbnailNum, while the scans below are bounded by
                    // the per-view counts iThumbnailNumAll, iThumbnailNumSelected and
                    // iThumbnailNumColor; filled slots are packed from index 0 and iCopyNum says
                    // how many are valid.
                    string[] sCopyOriginalName = new string[iThumbnailNum];

                    // Only the array that matches sDisplayOption is scanned. Any other value
                    // leaves iCopyNum at 0, so every branch below takes its single-item path. Each
                    // Tag holds a thumbnail file name, which DF_Convert_FileName with
                    // "THUMBNAIL-ORIGINAL" maps to the original file's name.
                    if (sDisplayOption == "All")
                        {
                            for (int i = 0; i < iThumbnailNumAll; ++i)
                                {
                                    if (pb[i].Text == "Selected")
                                        {
                                    // Tag is trimmed before conversion, so stray spaces around the
                                    // stored thumbnail name do not reach DF_Convert_FileName.
                                    string pbTag = pb[i].Tag.ToString().Trim();
                                            string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                            sCopyOriginalName[iCopyNum] = sOName;
                                            iCopyNum += 1;
                                        }
                                }
                        }
                    else if (sDisplayOption == "List")
                        {
                            // Same collection pass as above, but over pbList and its count
                            // iThumbnailNumSelected.
                            for (int i = 0; i < iThumbnailNumSelected; ++i)
                                {
                                    if (pbList[i].Text == "Selected")
                                        {
                                    string pbTag = pbList[i].Tag.ToString().Trim();
                                            string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                            sCopyOriginalName[iCopyNum] = sOName;
                                            iCopyNum += 1;
                                        }
                                }
                        }
                    else if (sDisplayOption == "Color")
                        {
                            // Same collection pass again, over pbColor and its count
                            // iThumbnailNumColor.
                            for (int i = 0; i < iThumbnailNumColor; ++i)
                                {
                                    if (pbColor[i].Text == "Selected")
                                        {
                                    string pbTag = pbColor[i].Tag.ToString().Trim();
                                        string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                        sCopyOriginalName[iCopyNum] = sOName;
                                        iCopyNum += 1;
                                        }
                                }
                        }
                
                    // ==＝
                    // EXECUTION
                    // ==＝

                    if (e.ClickedItem.ToString() == "拡大表示")
                        {
                            // Items are matched through e.ClickedItem.ToString(), which returns a
                            // ToolStripItem's Text, so each literal must equal the menu text
                            // exactly, including any leading full-width space. This branch shows
                            // the viewer modally for the hovered original file, passing along the
                            // current size, folder rule, cabinet and color settings.
                            V5_FormDF_ImageViewer imageViewer = new V5_FormDF_ImageViewer(sFileName, sExecFolderName, sImageSize, "IMAGE", sTopFolderRuleFull, sCabinetNameCurrent, sImageColorCurrent, "", "");
                        imageViewer.ShowDialog();
                    }
                else if (e.ClickedItem.ToString() == "クリップボードにコピー")
                        {
                            try
                                {
                                    // The clipboard image is loaded from the hovered thumbnail
                                    // file (sThumbnailNameMouseEnter), not from the original. If
                                    // loading or copying fails, the inner catch drops the error
                                    // and the clipboard is left as it was.
                                    PictureBox pbC = new PictureBox();
                                    pbC.Image = Image.FromFile(sThumbnailNameMouseEnter);
                                    Clipboard.SetImage(pbC.Image);
                                }
                            catch
                                {
                                }                                
                        }
                    else if(e.ClickedItem.ToString() == "　名前の変更")
                        {
                            // One or no selected item opens the single-file rename dialog for
                            // the file under the mouse; two or more use the multiple-rename path
                            // below.
                            if (iCopyNum <= 1)
                                {
                                    // With at most one selected item, the hovered file is renamed
                                    // through the single-file dialog in "CHANGE" mode; any single
                                    // selected item is not used here.
                                    FormDF_FileCopyChange fileCopyChange = new FormDF_FileCopyChange(sFileNameMouseEnter, "CHANGE", sCSVOrSQL, sTopFolderRuleFull);
                                    fileCopyChange.ShowDialog();
                                    // Only a reply of "UPDATED" triggers a redraw. bEditingProcess
                                    // is set and bDBRead cleared before the list is rebuilt, so
                                    // the redraw runs with those flags already changed.
                                    if (fileCopyChange.sReturn == "UPDATED")
                                        {
                                            bEditingProcess = true;
                                            bDBRead = false;
                                            // This three-way choice recurs in several branches:
                                            // "Cabinet" redraws through Display_ImageListCabinet,
                                            // while "Binder" and any other value redraw through
                                            // Display_ImageList.
                                            if (sCabinetBinderSelection == "Binder")
                                                {
                                                    Display_ImageList();
                                                }
                                            else if (sCabinetBinderSelection == "Cabinet")
                                                {
                                                    Display_ImageListCabinet();
                                                }
                                            else
                                                {
                                                    Display_ImageList();
                                                }
                                        }
                                }
                            else
                                {
                                    // The multiple-rename dialog is given the folder of the first
                                    // selected original, and it returns a substring to find
                                    // (sCurrentName) and its replacement (sNewName).
                                    string sFolder = Path.GetDirectoryName(sCopyOriginalName[0]);
                            V5_FormDF_FileNameChangeMultiple fNameChange = new V5_FormDF_FileNameChangeMultiple(sBinderURLCurrent, sFolder);
                                    fNameChange.ShowDialog();
                                    if (fNameChange.bStatus)
                                        {
                                     string sCurrentName = fNameChange.sCurrentName;
                                            string sNewName = fNameChange.sNewName;
                            
                                            string sNewNameFull = "";
                                            for (int i = 0; i < iCopyNum; ++i)
                                                {
                                                    // Example: with sCurrentName "img" and sNewName
                                                    // "pic", C:\B\img_01.jpg becomes C:\B\pic_01.jpg.
                                                    // The Contains test runs on the full path, while
                                                    // Replace is applied to the file name only, and
                                                    // every occurrence in the name is replaced.
                                                    if (sCopyOriginalName[i].Contains(sCurrentName))
                                                        {
                                                            string sBName = Path.GetFileName(sCopyOriginalName[i]);
                                                            string sBFolder = Path.GetDirectoryName(sCopyOriginalName[i]);
                                                            sBName = sBName.Replace(sCurrentName, sNewName);
                                                            // The new path is rebuilt from the original folder
                                                            // plus the edited name, so the file keeps its
                                                            // folder.
                                                            sNewNameFull = sBFolder + "\\" + sBName;
                                                            try
                                                                {
                                                                    // A rename that throws is skipped silently, so the
                                                                    // remaining files are still attempted and no error
                                                                    // is shown.
                                                                    dataFile.DF_SQLDataFile_FileNameChangeOperation(sCopyOriginalName[i],sNewNameFull);
                                                                }
                                                            catch
                                                                {
                                                                }
                                                        }
                                                }
                                            // The redraw follows the loop even when no file
                                            // matched, as long as the dialog's bStatus was true.
                                            bDBRead = false;
                                            if (sCabinetBinderSelection == "Binder")
                                                {
                                                    Display_ImageList();
                                                }
                                            else if (sCabinetBinderSelection == "Cabinet")
                                                {
                                                    Display_ImageListCabinet();
                                                }
                                            else
                                                {
                                                    Display_ImageList();
                                                }
                                        }
                                }
                        }
                    else if(e.ClickedItem.ToString() == "付加情報の表示")
                        {
                            // The index editor opens in "Display" mode, titled with the bare file
                            // name. dataFile loads the original, thumbnail and binder information
                            // into it before it is shown.
                            string sFilNam = Path.GetFileName(sFileName);
                            V5_FormDF_IndexEdit indexEdit = new V5_FormDF_IndexEdit("Display",sFilNam);
                            dataFile.Send_FileInformationToIndexEditor(indexEdit, sFileName, sThumbnailNameMouseEnter, sBinderURLCurrent);
                            indexEdit.ShowDialog();
                    }
                else if(e.ClickedItem.ToString() == "付加情報の編集")
                        {
                        }
                    else if(e.ClickedItem.ToString() == "　名前を付けて保存")
                        {
                            // Save-as copies sSelectedImageNameFull through the copy dialog in
                            // "COPY" mode, which is built here with a different constructor from
                            // the rename case.
                            FormDF_FileCopyChange fileCopyChange = new FormDF_FileCopyChange("", sSelectedImageNameFull, "COPY");
                            fileCopyChange.ShowDialog();

                            // The list is redrawn only when the dialog reports "UPDATED", using
                            // the same Cabinet/Binder choice as elsewhere.
                            if (fileCopyChange.sReturn == "UPDATED")
                                {
                                    if (sCabinetBinderSelection == "Binder")
                                        {
                                            Display_ImageList();
                                        }
                                    else if (sCabinetBinderSelection == "Cabinet")
                                        {
                                            Display_ImageListCabinet();
                                        }
                                    else
                                        {
                                            Display_ImageList();
                                        }
                                }
                        }
                    else if(e.ClickedItem.ToString() == "　削除")
                        {
                            // strReturn is set just before it is tested, so the delete body always
                            // runs.
                            string strReturn = "PASSWORD-OK";
                            if (strReturn == "PASSWORD-OK")
                                {
                                    // Three parallel arrays are filled at the same index: the
                                    // thumbnail name from Tag, its original name, and the position
                                    // i of the item in the active view's array.
                                    int iDeleteNum = 0;
                                    string[] sDeleteName = new string[iThumbnailNum];
                                    string[] sDeleteNameOriginal = new string[iThumbnailNum];
                                    int[] iControlNumber = new int[iThumbnailNum];

                                    // The scan matches the collection pass at the top of the
                                    // handler, but it keeps the thumbnail names as well as the
                                    // originals.
                                    if (sDisplayOption == "All")
                                        {
                                            for (int i = 0; i < iThumbnailNumAll; ++i)
                                                {
                                                    if (pb[i].Text == "Selected")
                                                        {
                                                            sDeleteName[iDeleteNum] = pb[i].Tag.ToString().Trim();
                                                    string pbTag = pb[i].Tag.ToString().Trim();
                                                    string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                                    sDeleteNameOriginal[iDeleteNum] = sOName;
                                                            iControlNumber[iDeleteNum] = i;
                                                            iDeleteNum += 1;
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "List")
                                        {
                                            for (int i = 0; i < iThumbnailNumSelected; ++i)
                                                {
                                                    if (pbList[i].Text == "Selected")
                                                        {
                                                            sDeleteName[iDeleteNum] = pbList[i].Tag.ToString().Trim();
                                                    string pbTag = pbList[i].Tag.ToString().Trim();
                                                    string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                                    sDeleteNameOriginal[iDeleteNum] = sOName;
                                                            iControlNumber[iDeleteNum] = i;
                                                            iDeleteNum += 1;
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "Color")
                                        {
                                            for (int i = 0; i < iThumbnailNumColor; ++i)
                                                {
                                                    if (pbColor[i].Text == "Selected")
                                                        {
                                                            sDeleteName[iDeleteNum] = pbColor[i].Tag.ToString().Trim();
                                                    string pbTag = pbColor[i].Tag.ToString().Trim();
                                                    string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                                    sDeleteNameOriginal[iDeleteNum] = sOName;
                                                            iControlNumber[iDeleteNum] = i;
                                                            iDeleteNum += 1;
                                                        }
                                                }
                                        }

                                    // With one selected item or none, the list is replaced by the
                                    // hovered file and its thumbnail. Example: if item 3 is
                                    // selected but the mouse is over item 5, item 5 is what the
                                    // dialog is asked to delete.
                                    if (iDeleteNum <= 1)
                                        {
                                            iDeleteNum = 1;
                                            sDeleteNameOriginal[0] = sFileNameMouseEnter;
                                            sDeleteName[0] = sThumbnailNameMouseEnter; ;
                                        }

                                    // The confirmation dialog receives the count and both name
                                    // lists. After it closes, bStatus, iActuallyDeletedNum and
                                    // sActuallyDeletedName are read back from it.
                                    V4_FormDF_ConfirmDeleteImages confInnrImages = new V4_FormDF_ConfirmDeleteImages(
                                                                                        iDeleteNum,
                                                                                        sDeleteNameOriginal,
                                                                                        sDeleteName);
                                    confInnrImages.ShowDialog();
                                    // When bStatus is false, the handler shows the failure text
                                    // and returns at once, so no control is removed from the
                                    // panel.
                                    if (!confInnrImages.bStatus)
                                        {
                                            labelMessage.Text = "・　写真の削除に失敗しました。";
                                            return;
                                        }
                                    else
                                        {
                                            // On success, the status text is set, bEditingProcess
                                            // is raised, and iPictureBoxSelectedNum is reset to 0
                                            // before the deleted items are dropped from the view.
                                            labelMessage.Text = "・　写真の削除が完了しました。";
                                            bEditingProcess = true;
                                            iPictureBoxSelectedNum = 0;
                                            // Each control in the active view is compared with
                                            // every name the dialog reports as deleted. That name
                                            // is turned back into a thumbnail name by
                                            // DF_Convert_FileName with "THUMBNAIL", and on a match
                                            // with the trimmed Tag the control is disposed. In
                                            // WinForms, disposing a control also removes it from
                                            // its parent panel.
                                            if (sDisplayOption == "All")
                                                {
                                                    for (int i = 0; i < iThumbnailNumAll; ++i)
                                                        {
                                                            for (int k = 0; k < confInnrImages.iActuallyDeletedNum; ++k)
                                                                {
                                                                    string pbTag = pb[i].Tag.ToString().Trim();
                                                                    string sDFN = dataFile.DF_Convert_FileName(confInnrImages.sActuallyDeletedName[k], "THUMBNAIL");
                                                                    if(pbTag == sDFN)
                                                                        {
                                                                            pb[i].Dispose();
                                                                        }
                                                                }
                                                        }
                                                }
                                            else if (sDisplayOption == "List")
                                                {
                                                    // The same removal runs over pbList when the list
                                                    // view is active.
                                                    for (int i = 0; i < iThumbnailNumSelected; ++i)
                                                        {
                                                            for (int k = 0; k < confInnrImages.iActuallyDeletedNum; ++k)
                                                                {
                                                            string pbTag = pbList[i].Tag.ToString().Trim();
                                                            string sDFN = dataFile.DF_Convert_FileName(confInnrImages.sActuallyDeletedName[k], "THUMBNAIL");
                                                            if (pbTag == sDFN)
                                                                        {
                                                                            pbList[i].Dispose();
                                                                        }
                                                                }
                                                        }
                                                }
                                            else if (sDisplayOption == "Color")
                                                {
                                                    // The same removal runs over pbColor when the color
                                                    // view is active.
                                                    for (int i = 0; i < iThumbnailNumColor; ++i)
                                                        {
                                                            for (int k = 0; k < confInnrImages.iActuallyDeletedNum; ++k)
                                                                {
                                                            string pbTag = pbColor[i].Tag.ToString().Trim();
                                                            string sDFN = dataFile.DF_Convert_FileName(confInnrImages.sActuallyDeletedName[k], "THUMBNAIL");
                                                            if (pbTag == sDFN)
                                                                        {
                                                                            pbColor[i].Dispose();
                                                                        }
                                                                }
                                                        }
                                                }
                                        }
                                }
                    }
                else if(e.ClickedItem.ToString() == "　[DF] 　インテリジェント・バインダー")
                        {
                    }
                    else if(e.ClickedItem.ToString() == "右９０度回転")
                        {
                            // With at most one item selected, only the hovered item, at index
                            // iImageSelectedMouseEnter in the active view's array, is rotated.
                            // Rotate90FlipNone turns it 90 degrees clockwise.
                            if (iCopyNum <= 1)
                                {
                                    if (sDisplayOption == "All")
                                        {
                                            // The image already shown in the control is rotated in
                                            // memory first, and DF_RotateImageFile then receives
                                            // the control and the same rotation type.
                                            pb[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                            DF_RotateImageFile(pb[iImageSelectedMouseEnter], RotateFlipType.Rotate90FlipNone);
                                        }
                                    else if (sDisplayOption == "List")
                                        {
                                            pbList[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                            DF_RotateImageFile(pbList[iImageSelectedMouseEnter], RotateFlipType.Rotate90FlipNone);
                                        }
                                    else if (sDisplayOption == "Color")
                                        {
                                            pbColor[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                            DF_RotateImageFile(pbColor[iImageSelectedMouseEnter], RotateFlipType.Rotate90FlipNone);
                                        }
                                }
                            else
                                {
                                    // With two or more selected, every item marked "Selected" in
                                    // the active view is rotated in the same two steps.
                                    if (sDisplayOption == "All")
                                        {
                                            for (int i = 0; i < iThumbnailNumAll; ++i)
                                                {
                                                    if (pb[i].Text == "Selected")
                                                        {
                                                            pb[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                            DF_RotateImageFile(pb[i], RotateFlipType.Rotate90FlipNone);
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "List")
                                        {
                                            for (int i = 0; i < iThumbnailNumSelected; ++i)
                                                {
                                                    if (pbList[i].Text == "Selected")
                                                        {
                                                            pbList[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                            DF_RotateImageFile(pbList[i], RotateFlipType.Rotate90FlipNone);
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "Color")
                                        {
                                            for (int i = 0; i < iThumbnailNumColor; ++i)
                                                {
                                                    if (pbColor[i].Text == "Selected")
                                                        {
                                                            pbColor[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                            DF_RotateImageFile(pbColor[i], RotateFlipType.Rotate90FlipNone);
                                                        }
                                                }
                                        }
                                }
                            // RotateFlip changes the Image object but does not tell the controls
                            // to redraw, so the panel is refreshed to show the new orientation.
                            flowLayoutPanel.Refresh();
                        }

                    else if (e.ClickedItem.ToString() == "左９０度回転")
                        {
                            // Rotate270FlipNone turns an image 270 degrees clockwise, which is 90
                            // degrees to the left. Otherwise this branch follows the
                            // right-rotation branch step for step.
                            if (iCopyNum <= 1)
                                {
                                    if (sDisplayOption == "All")
                                        {
                                            pb[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                            DF_RotateImageFile(pb[iImageSelectedMouseEnter], RotateFlipType.Rotate270FlipNone);
                                        }
                                    else if (sDisplayOption == "List")
                                        {
                                            pbList[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                            DF_RotateImageFile(pbList[iImageSelectedMouseEnter], RotateFlipType.Rotate270FlipNone);
                                        }
                                    else if (sDisplayOption == "Color")
                                        {
                                            pbColor[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                            DF_RotateImageFile(pbColor[iImageSelectedMouseEnter], RotateFlipType.Rotate270FlipNone);
                                        }
                                }
                            else
                                {
                                    if (sDisplayOption == "All")
                                        {
                                            for (int i = 0; i < iThumbnailNumAll; ++i)
                                                {
                                                    if (pb[i].Text == "Selected")
                                                        {
                                                            pb[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                            DF_RotateImageFile(pb[i], RotateFlipType.Rotate270FlipNone);
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "List")
                                        {
                                            for (int i = 0; i < iThumbnailNumSelected; ++i)
                                                {
                                                    if (pbList[i].Text == "Selected")
                                                        {
                                                            pbList[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                            DF_RotateImageFile(pbList[i], RotateFlipType.Rotate270FlipNone);
                                                        }
                                                }
                                        }
                                    else if (sDisplayOption == "Color")
                                        {
                                            for (int i = 0; i < iThumbnailNumColor; ++i)
                                                {
                                                    if (pbColor[i].Text == "Selected")
                                                        {
                                                            pbColor[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                                            DF_RotateImageFile(pbColor[i], RotateFlipType.Rotate270FlipNone);
                                                        }
                                                }
                                        }
                                }
                            // The panel is repainted here for the same reason as after the right
                            // rotation.
                            flowLayoutPanel.Refresh();
                        }

                    else if (e.ClickedItem.ToString() == "　カラーコードの編集")
                        {
                            if (iCopyNum <= 1)
                                {
                                    // A single item opens the color editor for the hovered file
                                    // with the current color preset. On "UPDATED", the trimmed
                                    // chosen color is applied through
                                    // DF_PictureBox_UpdateImageColor with sSelectedImageNameFull.
                                    V2_FormDF_Color_Editor colorEdit = new V2_FormDF_Color_Editor("SELECTION", sBinderName, sBinderURLCurrent, sFileNameMouseEnter, sImageColorCurrent);
                                    colorEdit.ShowDialog();
                                    if (colorEdit.sReturn == "UPDATED")
                                        {
                                            string sColorSelected = colorEdit.sColorCurrent.Trim();
                                        DF_PictureBox_UpdateImageColor(sSelectedImageNameFull, sColorSelected);
                                    }
                                }
                            else
                                {
                                    // For a batch, sBinderName is first refreshed from the current
                                    // binder's rule. The editor then opens with no file and no
                                    // preset color, and the chosen color is passed on with an
                                    // empty name in place of a file name.
                                    sBinderName = dataFile.DF_RuleData_GetRuleName(sBinderURLCurrent);
                                    V2_FormDF_Color_Editor colorEdit = new V2_FormDF_Color_Editor("SELECTION", sBinderName, sBinderURLCurrent, "", "");
                                    colorEdit.ShowDialog();
                                    if (colorEdit.sReturn == "UPDATED")
                                        {
                                            string sColorSelected = colorEdit.sColorCurrent.Trim();
                                            DF_PictureBox_UpdateImageColor("", sColorSelected);
                                    }
                                }
                            
                        }
                    else if (e.ClickedItem.ToString() == "　キーワード（単体）の編集")
                        {
                            string sMode = "";
                            if(iCopyNum <= 1)
                                {
                                    // With at most one selected item, slot 0 is overwritten with
                                    // the hovered file and the count is forced to 1, so the
                                    // keyword editor always receives at least one name.
                                    sCopyOriginalName[0] = sFileName;
                                    iCopyNum = 1;
                                    sMode = "Single";
                                }
                            else
                                {
                                    sMode = "Multiple";
                                }

                            // Both sBinderURL and sBinderURLCurrent are passed, together with the
                            // packed name array and its valid count.
                            FormDF_KeywordEdit formDFKWEdit = new FormDF_KeywordEdit(sMode, sCopyOriginalName, sBinderURL, sBinderURLCurrent, iCopyNum);
                            formDFKWEdit.ShowDialog();
                        }
                    else if(e.ClickedItem.ToString() == "　説明文の編集")
                        {
                            if(iCopyNum <= 1)
                                {
                            // A single item opens the description editor by file name; a batch
                            // uses the overload that takes the name array and its count.
                            FormDF_CSVEdit2 fncsv = new FormDF_CSVEdit2(sFileNameMouseEnter, "Single", sBinderURLCurrent);
                                    fncsv.ShowDialog();
                                }
                            else
                                {
                            FormDF_CSVEdit2 fncsv = new FormDF_CSVEdit2(sCopyOriginalName, iCopyNum, "Multiple", sBinderURLCurrent);
                            fncsv.ShowDialog();
                        }
                    }
                else if(e.ClickedItem.ToString() == "　タグの編集")                
                        {
                
                    // The tag editor opens only when the folder in sBinderURL exists; otherwise
                    // the click does nothing.
                    bool bE = Directory.Exists(sBinderURL);

                    if (bE == true)
                        {
                            if (iCopyNum <= 1)
                                {
                                    // The single-item editor starts from sTag, read from the
                                    // hovered file's record at the top of the handler. The tag it
                                    // returns is then written through DF_TAG_ReadWriteSQLiteFile
                                    // in "WRITE" mode to each collected selected name.
                                    FormDF_TAG_ContextMenu tagContext = new FormDF_TAG_ContextMenu(sBinderURL, "", sSelectedImageNameFull, sTag);
                                    tagContext.ShowDialog();
                                    string sTagComplete = tagContext.sTag;
                                    for (int i = 0; i < iCopyNum; ++i)
                                        {
                                            string sCopyName = sCopyOriginalName[i];
                                            dataFile.DF_TAG_ReadWriteSQLiteFile(sCopyName, "WRITE", sTagComplete);
                                        }
                                }

                            else
                                {
                                    // The batch editor opens in "Multiple" mode with no starting
                                    // tag, and its result overwrites the tag on every selected
                                    // original.
                                    FormDF_TAG_ContextMenu tagContext = new FormDF_TAG_ContextMenu(sBinderURL, "Multiple");
                                    tagContext.ShowDialog();
                                    string sTagComplete = tagContext.sTag;
                                    for (int i = 0; i < iCopyNum; ++i)
                                        {
                                            string sCopyName = sCopyOriginalName[i];
                                            dataFile.DF_TAG_ReadWriteSQLiteFile(sCopyName, "WRITE", sTagComplete);
                                        }
                                }
                        }
                }
                    else if(e.ClickedItem.ToString() == "　コピー（他の「バインダー・フォルダ」へ）")
                        {
                            if (iCopyNum <= 1)
                                {
                                    // For zero or one selected item, the buffer is replaced by a
                                    // one-element array that holds only the hovered file.
                                    sCopyOriginalName = new string[1];
                                    sCopyOriginalName[0] = sFileNameMouseEnter;
                                    iCopyNum = 1;
                                }

                            // The copy dialog receives the current cabinet, binder and binder path
                            // with the names. A true bStatus afterwards triggers the usual
                            // Cabinet/Binder redraw.
                            V5_FormDF_CopyFile formDFCopyFile = new V5_FormDF_CopyFile(sCabinetNameCurrent, sBinderNameCurrent, sBinderURLCurrent, sCopyOriginalName, iCopyNum);
                            formDFCopyFile.ShowDialog();
                            if (formDFCopyFile.bStatus == true)
                                {
                                    if (sCabinetBinderSelection == "Binder")
                                        {
                                            Display_ImageList();
                                        }
                                    else if (sCabinetBinderSelection == "Cabinet")
                                        {
                                            Display_ImageListCabinet();
                                        }
                                    else
                                        {
                                            Display_ImageList();
                                        }
                                }
                        }
                    else if(e.ClickedItem.ToString() == "[DF] 　プロパティ")
                        {
                            // The property dialog shows sSelectedImageNameFull relative to
                            // sRuleTopFolderNameFull.
                            FormDF_FileProperty formDFFileProperty = new FormDF_FileProperty(sSelectedImageNameFull, sRuleTopFolderNameFull);
                            formDFFileProperty.ShowDialog();
                        }
                    else if(e.ClickedItem.ToString() == "印刷（ファイル名付）")
                        {
                        }
                    else if(e.ClickedItem.ToString() == "印刷（ファイル名なし）")
                        {
                        }
                    else if(e.ClickedItem.ToString() == "印刷")
                        {
                    // Both print items call DF_Print_ImageFullSize on sSelectedImageNameFull and
                    // differ only in the mode string, "WITH" here and "ENLARGED" in the next
                    // branch.
                    DF_Print_ImageFullSize(sSelectedImageNameFull, "WITH");
                }
                    else if(e.ClickedItem.ToString() == "　印刷 　（拡大／印刷位置調整）")
                        {
                    DF_Print_ImageFullSize(sSelectedImageNameFull, "ENLARGED");
                }
                    else if (e.ClickedItem.ToString() == "コピー")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "　[DF] 　タグを付ける")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "全ての選択の取り消し")
                        {
                        }
                        else if (e.ClickedItem.ToString() == "　[DF] 　説明文を付ける")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "　[DF] 　キーワードの編集")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "全てを選択")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "　[DF] 　キーワードを付ける")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "添付ファイルとして送信")
                            {
                                // The two calls run in this order: first the attachment list is
                                // built, then the send is prepared.
                                DF_AttachementImageList_AddToList();
                                DF_AttachementImage_PrepareSend();
                            }
                    else if(e.ClickedItem.ToString() == "貼り付け")
                        {
                        }
                    else if(e.ClickedItem.ToString() == "貼り付けの取り消し")
                        {
                        }
                        else if (e.ClickedItem.ToString() == "　[DF] 　「バインダー」へ移行")
                            {
                            }
                        else if(e.ClickedItem.ToString() == "切り取り")
                        {
                        }
                        else if(e.ClickedItem.ToString() == "　[DF] 　カラーコードの編集")
                        {
                        }

                    else if (e.ClickedItem.ToString() == "関連写真の追加")
                        {
                            // The connect dialog opens in "ADD" mode. Whatever it leaves in
                            // iPictureConnectSelectedNum and sPictureListSelected is then stored
                            // for the selected image by DF_FileConnect_AddToSQLite, without
                            // checking how the dialog was closed.
                            V5_FormDF_ImageSearch3_ImageConnect formDFImageConnect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", sSelectedImageNameFull, sRuleTopFolderNameFull, sBinderNameCurrent, sCabinetNameCurrent, sBinderColor, sSectionNameCurrent);
                            formDFImageConnect.ShowDialog();
                            dataFile.DF_FileConnect_AddToSQLite(sSelectedImageNameFull, formDFImageConnect.iPictureConnectSelectedNum, formDFImageConnect.sPictureListSelected);

                        }
                    else if (e.ClickedItem.ToString() == "関連写真の表示")
                        {
                            // Up to ten linked file names are held in consecutive record fields
                            // starting at iSQLitePositionFileConnect0, so the list is fixed at ten
                            // slots.
                            string[] sPictureList = new string[10];
                    string sFolder = Path.GetDirectoryName(sSelectedImageNameFull);
                            int iPictureConnectNum = 0;
                            bool bConnectSQL = dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull);
                            if (bConnectSQL)
                                {
                                    try
                                        {
                                            // If the record read fails, the slots stay null, the
                                            // count stays 0 and no dialog opens. An exception
                                            // while reading or checking is swallowed and leaves
                                            // the count at whatever it had reached.
                                            for (int i = 0; i < 10; ++i)
                                                {
                                                    sPictureList[i] = dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i];
                                                }
                                            for (int i = 0; i < 10; ++i)
                                                {
                                                    // A slot is counted only when it is non-empty and
                                                    // DF_Check_PictureFile accepts it. Example: slots
                                                    // "a.jpg", "", "b.jpg" give a count of 2, yet all
                                                    // ten slots, gaps included, are passed to the list
                                                    // dialog.
                                                    if (sPictureList[i].Length > 0)
                                                        {
                                                            if (dataFile.DF_Check_PictureFile(sPictureList[i]))
                                                                {
                                                                    iPictureConnectNum += 1;
                                                                }
                                                        }
                                                }
                                        }
                                    catch
                                        {
                                        }
                                }

                            if (iPictureConnectNum > 0)
                                {
                                    // The list dialog opens in "DISPLAY-DELETE" mode with the full
                                    // ten-slot list and the valid count.
                                    V5_FormDF_ImageSearch3_ImageConnect_List formDFImageConnect = new V5_FormDF_ImageSearch3_ImageConnect_List("DISPLAY-DELETE", "DISPLAY", sSelectedImageNameFull, sRuleTopFolderNameFull, sBinderNameCurrent, sPictureList, iPictureConnectNum);
                                    formDFImageConnect.ShowDialog();
                                    if (formDFImageConnect.sBackCheck == "UPDATE")
                                        {
                                            // When the dialog reports "UPDATE", all ten slots are
                                            // taken from its sPictureListSelected and written back
                                            // through DF_FileConnect_UpdateSQLite.
                                            for (int i = 0; i < 10; ++i)
                                                {
                                                    sPictureList[i] = "";
                                                    sPictureList[i] = formDFImageConnect.sPictureListSelected[i];
                                                }
                                            dataFile.DF_FileConnect_UpdateSQLite(sSelectedImageNameFull, sPictureList);
                                        }
                                }
                        }
                    else if (e.ClickedItem.ToString() == "回転を元に戻す")
                        {
                        }
                    else if (e.ClickedItem.ToString() == "[DF] 　関連ファイルの表示")
                        {
                            // This branch counts linked files exactly as the previous one does.
                            // When at least one passes the check, it opens the connect dialog in
                            // "ADD" mode instead of the list dialog, and nothing is written back
                            // afterwards.
                            string[] sPictureList = new string[10];
                    string sFolder = Path.GetDirectoryName(sSelectedImageNameFull);
                            int iPictureConnectNum = 0;
                            bool bConnectSQL = dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull);
                            if (bConnectSQL)
                                {
                                    try
                                        {
                                            for (int i = 0; i < 10; ++i)
                                                {
                                                    sPictureList[i] = dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i];
                                                }
                                            for (int i = 0; i < 10; ++i)
                                                {
                                                    if (sPictureList[i].Length > 0)
                                                        {
                                                            if (dataFile.DF_Check_PictureFile(sPictureList[i]))
                                                                {
                                                                    iPictureConnectNum += 1;
                                                                }
                                                        }
                                                }
                                        }
                                    catch
                                        {
                                        }
                                }

                            if (iPictureConnectNum > 0)
                                {
                                    V5_FormDF_ImageSearch3_ImageConnect formDFImageConnect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", sSelectedImageNameFull, sRuleTopFolderNameFull, sBinderNameCurrent, sCabinetNameCurrent, sBinderColor, sSectionNameCurrent);
                                    formDFImageConnect.ShowDialog();
                                }                    
                        }
                    else if(e.ClickedItem.ToString() == "ファイルを開く")
                        {
                        }
                    else if (e.ClickedItem.ToString() == "　キーワード（連結）の編集")
                        {
                    string sMode = "";
                            // The linked-keyword editor opens only when at least one item is
                            // selected; with no selection the click does nothing.
                            if (iCopyNum > 0)
                                {
                                    if (iCopyNum == 1)
                                        {
                                            // With exactly one selected item, slot 0 is replaced
                                            // by the hovered file, so the editor works on the file
                                            // under the mouse even if a different single item was
                                            // selected.
                                            sCopyOriginalName[0] = sFileName;
                                            sMode = "Single";
                                        }
                                    else
                                        {
                                            sMode = "Multiple";
                                        }

                            // sBinderURLCurrent is passed for both binder arguments, along with
                            // the names and count.
                            V3_FormDF_KWMultiple_KWEdit formDFKWMultipleEdit = new V3_FormDF_KWMultiple_KWEdit(sMode, sCopyOriginalName, sBinderURLCurrent, sBinderURLCurrent, iCopyNum);
                                    formDFKWMultipleEdit.ShowDialog();
                                }
                        }
                    else if(e.ClickedItem.ToString() == "　[DF] 　キーワード（単体）の編集")
                        {
                            // The three keyword items share DF_PictureBox_KWEdit and differ only
                            // in the two mode strings passed to it.
                            DF_PictureBox_KWEdit("Single", "SingleKW");
                        }

                    else if(e.ClickedItem.ToString() == "　[DF] 　キーワード（連結）を付ける")
                        {
                            DF_PictureBox_KWEdit("Multiple", "MultipleKW");
                        }
                    else if(e.ClickedItem.ToString() == "　[DF] 　キーワード（単体）を付ける")
                        {
                            DF_PictureBox_KWEdit("Multiple", "SingleKW");
                        }

                    else if (e.ClickedItem.ToString() == "　コピー（クリップボードへ）")
                        {
                            // The selection is scanned again from scratch into the same buffer, so
                            // the count here does not depend on any earlier branch.
                            iCopyNum = 0;

                            if (sDisplayOption == "All")
                                {
                                    for (int i = 0; i < iThumbnailNumAll; ++i)
                                        {
                                            if (pb[i].Text == "Selected")
                                                {
                                            string pbTag = pb[i].Tag.ToString().Trim();
                                            string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                            sCopyOriginalName[iCopyNum] = sOName;
                                                    iCopyNum += 1;
                                                }
                                        }
                                }
                            else if (sDisplayOption == "List")
                                {
                                    for (int i = 0; i < iThumbnailNumSelected; ++i)
                                        {
                                            if (pbList[i].Text == "Selected")
                                                {
                                            string pbTag = pbList[i].Tag.ToString().Trim();
                                            string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                            sCopyOriginalName[iCopyNum] = sOName;
                                                    iCopyNum += 1;
                                                }
                                        }
                                }
                            else if (sDisplayOption == "Color")
                                {
                                    for (int i = 0; i < iThumbnailNumColor; ++i)
                                        {
                                            if (pbColor[i].Text == "Selected")
                                                {
                                            string pbTag = pbColor[i].Tag.ToString().Trim();
                                            string sOName = dataFile.DF_Convert_FileName(pbTag, "THUMBNAIL-ORIGINAL");
                                            sCopyOriginalName[iCopyNum] = sOName;
                                                    iCopyNum += 1;
                                                }
                                        }
                                }

                            // When nothing is selected, the hovered original file is used on its
                            // own.
                            if (iCopyNum == 0)
                                {
                                    sCopyOriginalName[0] = sFileNameMouseEnter;
                                    iCopyNum = 1;
                                }

                            // Clipboard.SetFileDropList takes a StringCollection, so the first
                            // iCopyNum packed names are copied into one; the clipboard then holds
                            // file paths, not image data.
                            var files = new System.Collections.Specialized.StringCollection();
                            for (int i = 0; i < iCopyNum; ++i)
                                {
                                    files.Add(sCopyOriginalName[i]);
                                }
                            // With an empty selection the hovered file is used, so the drop list
                            // is never empty.
                            Clipboard.SetFileDropList(files);
                        }
                    else if (e.ClickedItem.ToString() == "　移動（他の「バインダー・フォルダ」へ）")
                        {
                            // Moving is handled entirely inside DF_SelectedImages_Move, which does
                            // not use the names gathered by this handler.
                            DF_SelectedImages_Move();
                        }

            }
            
            catch
                {
                }
        }

        //================================================================================================
        //
        //     *** DF_PictureBox_SelectedNum
        //
        public int DF_PictureBox_SelectedNum()
        {
            // Counts the items whose Text is "Selected" in the array chosen by sDisplayOption,
            // using the same bounds as the scans in the click handler. An unrecognised option
            // returns 0.
            int iSelectedNum = 0;
            try
                {
                    // Each view has its own array and count, so a selection made in one view is
                    // not counted while another view is active.
                    if (sDisplayOption == "All")
                        {
                            for (int i = 0; i < iThumbnailNumAll; ++i)
                                {
                                    if (pb[i].Text == "Selected")
                                        {
                                            iSelectedNum += 1;
                                        }
                                }
                        }
                    else if (sDisplayOption == "List")
                        {
                            for (int i = 0; i < iThumbnailNumSelected; ++i)
                                {
                                    if (pbList[i].Text == "Selected")
                                        {
                                            iSelectedNum += 1;
                                        }
                                }
                        }
                    else if (sDisplayOption == "Color")
                        {
                            for (int i = 0; i < iThumbnailNumColor; ++i)
                                {
                                    if (pbColor[i].Text == "Selected")
                                        {
                                            iSelectedNum += 1;
                                        }
                                }
                        }
                }
            catch
                {
                }
            // Any exception is swallowed and the count reached so far is returned. Example: if the
            // fifth item throws after two selected items were counted, the method returns 2.
            return iSelectedNum;
        }

        //================================================================================================
        //
        //     *** Thumbnails_Display_FromListAll
        //
        private void Thumbnails_Display_FromListAll()
        {
            // Rebuilds flowLayoutPanel from pb in array order, inserting a folder header label
            // whenever the original file's folder differs from the previous one. sDisplayOption
            // and sImageResizeMode are switched to the "All" settings first, so later scans and
            // resizes use pb.
            try
                {
                    sDisplayOption = "All";
                    sImageResizeMode = "FromListAll";

                    progressBar.Minimum = 0;
                    // The bar starts at 1 and gains one step per thumbnail, so it ends at
                    // iThumbnailNumAll + 1; the maximum is set to iThumbnailNumAll plus
                    // iSQLitePositionOriginalFileName.
                    progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    // There is at most one header per thumbnail, so iThumbnailNumAll labels are
                    // always enough.
                    Label[] lFolder = new Label[iThumbnailNumAll];
                    int iFn = 0;
                    string sFolderPrevious = "";

                    // In "Folder" mode, the comparison starts from sTopFolderFull, so files lying
                    // directly in the top folder get no header before them.
                    if (sCabinetBinderSelection == "Folder")
                        {
                            sFolderPrevious = sTopFolderFull;
                        }

                    // The panel is emptied first, so the thumbnails and headers below replace
                    // whatever view was shown.
                    flowLayoutPanel.Controls.Clear();
                    for (int i = 0; i < iThumbnailNumAll; ++i)
                        {
                            // ==＝
                            // Find next folder.
                            // ==＝

                            string sOName = dataFile.DF_Convert_FileName(pb[i].Tag.ToString(),"THUMBNAIL-ORIGINAL");

                            // The header check compares folders of the original files, not of the
                            // thumbnails.
                            string sFolderNext = Path.GetDirectoryName(sOName);

                            // Headers mark changes between neighbours only. Example: originals in
                            // A, A, B, A produce headers A, B, A, so a folder is labelled again
                            // whenever its files are not adjacent in pb.
                            if (sFolderPrevious != sFolderNext)
                                {
                                    sFolderPrevious = sFolderNext;

                                    lFolder[iFn] = new Label();
                                    lFolder[iFn].Text = sFolderNext;
                                    // The header is sized from existing values: its width is the
                                    // panel width minus iSQLitePositionKWM4, and its height is
                                    // iSQLitePositionOriginalFileName.
                                    lFolder[iFn].Width = flowLayoutPanel.Width - iSQLitePositionKWM4;
                                    lFolder[iFn].Height = iSQLitePositionOriginalFileName;
                                    lFolder[iFn].BackColor = Color.FromArgb(240, 240, 240);
                                    lFolder[iFn].TextAlign = ContentAlignment.MiddleLeft;
                                    lFolder[iFn].ForeColor = Color.Green;
                                    lFolder[iFn].Font = new Font("Meiryo UI", 8, FontStyle.Bold);
                                    flowLayoutPanel.Controls.Add(lFolder[iFn]);

                                    iFn += 1;
                                }

                            flowLayoutPanel.Controls.Add(pb[i]);

                            // The panel is repainted once, after the thumbnail at index 200 has
                            // been added, so the first part of a long list appears before the loop
                            // ends.
                            if (i == 200)
                                {
                                    flowLayoutPanel.Refresh();
                                }

                            progressBar.Value += 1;
                        }

                    // After the loop, Thumbnails_Display_AdditionalWhite is called with
                    // iSQLitePositionKWM4, and the progress bar is reset to 0. An exception skips
                    // both steps, because the catch is empty.
                    Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);
                    progressBar.Value = 0;
                }

            catch (Exception)
                {
                }            
        }

        //================================================================================================
        //
        //     *** Thumbnails_Display_FromListColor
        //
        private void Thumbnails_Display_FromListColor()
        {
        }
    }
}
