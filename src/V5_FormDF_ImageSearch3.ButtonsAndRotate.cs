/*
 * Handles the toolbar buttons of the image search window and the per-image work they start: slide
 * show, printing, bookmarks, search, colour search, bulk selection, binder change and mail. All
 * methods share the form's fields: the image path table sImageListAll is read through the index
 * array iImageListIndex, the "Selected" text on each picture box marks a chosen image, and
 * sSelectedImageNameFull plus sCSVUpdateMode carry one image from a caller into the rotate and
 * update methods. Sorting rebuilds the index arrays from their saved original order and then
 * redraws the first page. Printing is driven by the print document calling DF_Print_Image once per
 * page, with iPrintPage and iPrintImageIndex kept between calls. The search table dialog copies
 * its criteria into the search fields and, when the search is complete, clears the image table and
 * starts a new search.
 */
using Microsoft.Office.Interop;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : Form
    {
        /// <summary>
        /// One handler serves every button; the branch is chosen by comparing the sender with each
        /// button field, so a button that matches none of them does nothing.
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            // Any notice left in the bookmark label by an earlier click is cleared before each
            // action.
            labelShiori.Text = "";

            if (btn == buttonSlideShow)
            {
                // The number of images passed to the viewer depends on which thumbnail set is on
                // show; an unknown display option leaves k at 0, so no viewer opens.
                int k = 0;
                if (sDisplayOption == "All") { k = iThumbnailNumAll; }
                else if (sDisplayOption == "List") { k = iThumbnailNumSelected; }
                else if (sDisplayOption == "Color") { k = iThumbnailNumColor; }

                if (k > 0)
                {
                    // The viewer gets the shared name array and index array plus the count, so it
                    // walks the images in the current sorted order.
                    V5_FormDF_ImageViewer frm = new V5_FormDF_ImageViewer(sThumbnailNames, iImageListIndex, k, "SLIDE", sTopFolderRuleFull, iImageSelected);
                    frm.ShowDialog();
                }
            }
            else if (btn == buttonPrint)
            {
                // In migration or fax mode the print button hands the selected images to the
                // migration routine instead of printing.
                if (sImageMigration == "MIGRATION" || sImageMigration == "FAX")
                {
                    DF_PictureBox_Migration("Multiple");
                }
                else
                {
                    // The print dialog and the preview share the same document, so the printer
                    // chosen in the dialog is the one the preview renders for.
                    DFPrintDialog.Document = DFPrintDocument;
                    DFPrintPreviewDialog.Document = DFPrintDocument;
                    DialogResult result = DFPrintDialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        DFPrintDocument.DefaultPageSettings.Landscape = false;
                        // Both page counters go back to 0 before previewing, so DF_Print_Image
                        // starts at the first eight images.
                        iPrintPage = 0;
                        iPrintImageIndex = 0;
                        // Integer division sets the last page index; DF_Print_Image prints
                        // iPrintPageMax + 1 pages, so 20 images give 2 here and 3 pages.
                        iPrintPageMax = iThumbnailNumAll / 8;

                        // The preview window's size and position are taken from existing form
                        // fields rather than fixed numbers.
                        DFPrintPreviewDialog.ClientSize = new Size(iImageSelectedNumMax, 600);
                        DFPrintPreviewDialog.Location = new Point(iSQLitePositionKWM4, iSQLitePositionKWM4);
                        DFPrintPreviewDialog.ShowDialog();

                    }

                }

            }
            else if (btn == buttonSetupRegister)
            {
                // Bookmarks are only created in the "RULE" environment; otherwise a notice is
                // shown in the label instead.
                if (sRuleSelected == "RULE")
                {
                    FormDF_NewNameInput frmNaming = new FormDF_NewNameInput("・　新しい「しおり」の名前を入力してください。");
                    frmNaming.ShowDialog();

                    // An empty name from the input dialog means the user gave none, and nothing is
                    // added.
                    if (frmNaming.sName.Length > 0)
                    {
                        sSearchTableName = frmNaming.sName;
                        DF_Shiori_AddNew();                  // 運用検証中
                  
                    }
 
                }
                else
                {
                    labelShiori.Text = "「しおり」は「バインダー」環境で機能します。";
                }

            }
            else if (btn == buttonSearchName)
            {
                // search "RULE" or "FREE"
                if (sRuleSelected == "RULE")
                {
                    DF_SearchTable_Display();
                }
                else
                {
                    labelShiori.Text = "「しおり」は「バインダー」環境で機能します。";
                }


            }
            else if (btn == buttonThumbnailStop)
            {
                // Only a flag is set here; the running thumbnail loop is expected to check
                // sThumbnailStop and end itself.
                sThumbnailStop = "STOP";
            }
            else if (btn == buttonSearchStop)
            {
                    // Like the thumbnail stop, this just sets a flag that the search loop reads.
                    sSearchStop = "STOP";
            }
            else if (btn == buttonSelectAll)
            {
                // bSelectAll records the choice for later code, while the loop below marks each
                // visible box of the current set.
                bSelectAll = true;
                if (sDisplayOption == "All")
                {
                    progressBar.Minimum = 0;
                    // The bar starts at 1 and gains 1 per image, so after the loop it stands at
                    // the image count plus 1.
                    progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumAll; i++)
                    {
                        // The "Selected" text is the mark that DF_Rotate_Image(string) looks for;
                        // the back colour only shows it to the user.
                        pb[i].BackColor = Color.FromArgb(192, 192, 255);
                        pb[i].Text = "Selected";
                        // A single forced repaint after 201 boxes lets the user see progress
                        // partway through a long list; the rest is painted when the handler
                        // returns.
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }
                    // The bar is reset to 0 once marking ends, so it does not stay full.
                    progressBar.Value = 0;
                }
                else if (sDisplayOption == "List")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumSelected; i++)
                    {
                        // The list and colour sets use a different highlight colour from the "All"
                        // set.
                        pbList[i].BackColor = Color.FromArgb(255, 255, 200);
                        pbList[i].Text = "Selected";
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }
                    progressBar.Value = 0;

                }
                else if (sDisplayOption == "Color")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumColor; i++)
                    {
                        pbColor[i].BackColor = Color.FromArgb(255, 255, 200);
                        pbColor[i].Text = "Selected";
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }
                    progressBar.Value = 0;

                }
            }
            else if (btn == buttonSelectNO)
            {
                // Clearing mirrors selecting: every box of the current set gets a near-white back
                // colour and empty text, which removes the "Selected" mark.
                bSelectAll = false;
                if (sDisplayOption == "All")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumAll; i++)
                    {
                        pb[i].BackColor = Color.FromArgb(250, 250, 250);
                        pb[i].Text = "";
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }

                    progressBar.Value = 0;

                }
                else if (sDisplayOption == "List")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumSelected; i++)
                    {
                        pbList[i].BackColor = Color.FromArgb(250, 250, 250);
                        pbList[i].Text = "";
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }

                    progressBar.Value = 0;

                }
                else if (sDisplayOption == "Color")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (int i = 0; i < iThumbnailNumColor; i++)
                    {
                        pbColor[i].BackColor = Color.FromArgb(250, 250, 250);
                        pbColor[i].Text = "";
                        if (i == 200) { flowLayoutPanel.Refresh(); }

                        progressBar.Value += 1;
                    }


                    progressBar.Value = 0;

                }

            }
            else if (btn == buttonColorSelection)
                {
                    // The colour editor is opened in multiple-colour search mode for the current
                    // rule and top folder.
                    V2_FormDF_Color_Editor frm = new V2_FormDF_Color_Editor("MULTIPLE", sRuleName, sRuleTopFolderNameFull, "", "SEARCH");

                    frm.ShowDialog();

                    // bCloseCheck tells whether the editor closed with a result; if not, nothing
                    // changes.
                    if (frm.bCloseCheck == true)
                    {
                        if (frm.bSearchStart == true)
                        {
                            // The six colour slots are joined with spaces, skipping "NONE"; slots
                            // "A","NONE","B" and three "NONE" give " A B", trimmed to "A B".
                            string sInput = "";
                            for (int i = 0; i < 6; i++)
                            {
                                if (frm.sColorSelectionMultiple[i] != "NONE")
                                {
                                    sInput = sInput + " " + frm.sColorSelectionMultiple[i];
                                }
                            }

                            // 先頭の空白削除
                            sInput = sInput.TrimStart();
                            //  末尾の空白削除
                            sInput = sInput.TrimEnd();
                            // The same joined text goes into the raw input, its saved original and
                            // the search table colour, so later code reading any of them sees one
                            // value.
                            sSearchColorInputRaw = sInput;
                            sSearchColorInputRawOriginal = sInput;
                            sSearchTableColor = sInput;
                            bSearchStart = true;
                            // bSearchStart is set before the colour search begins.
                            DF_Start_SearchOperationColor();
                        }
                    else
                        {
                            // Closing the editor without starting a search redraws all thumbnails
                            // from the full list.
                            Thumbnails_Display_FromListAll();
                        }

                    }
 
                }
                else if (btn == buttonSendMail)
                {
                    // The selected-image list has to be built first, since preparing the
                    // attachment works from it.
                    DF_ImageListSelected_Create();
                    DF_Attachement_PrepareSend();
                }
                else if (btn == buttonBack)
                {
                    Close();
                }
                else if (btn == buttonSetupFile)
                {
                    // The search table routine is started in its "SETUP" mode.
                    DF_Start_SearchTable("SETUP");
                }
                else if (btn == buttonCabinetSelect)
                {
                }
                else if (btn == buttonBinderSelect)
                {
                    // The binder picked in the cabinet dialog's binder-choice mode (as the backup
                    // window picks one) is shown as the 3-argument constructor shows its folder.
                    V5_FormDF_CabinetBinder_Manage frm = new V5_FormDF_CabinetBinder_Manage("Backup-BinderSelect");
                    frm.ShowDialog();
                    // The dialog's choice is used only when its status is true and a folder path
                    // came back.
                    if (frm.bStatus == true && frm.sTopFolderFull.Length > 0)
                    {
                        sBinderURL = frm.sTopFolderFull;
                        sBinderName = frm.sBinderName;
                        // The new binder path is copied into every field that holds the current
                        // top folder, so the base folder, the rule folder and the label all agree
                        // before the restart.
                        sBaseFolderName[0] = sBinderURL;
                        sTopFolderFull = sBinderURL;
                        sRuleTopFolderNameFull = sBinderURL;
                        labelFolderName.Text = sTopFolderFull;
                        // The simple start in "START-FULL" mode runs before the search operation,
                        // so the search works on the newly chosen binder.
                        DF_Start_Simple("START-FULL");
                        DF_Start_SearchOperation();
                    }
                }
                else if (btn == buttonImageOrganize)
                {
                    // Organizing only runs in the two migration operations; in any other operation
                    // the button does nothing.
                    if (sOperation == "MIGRATION" || sOperation == "MIGRATION-ATTACHMENT")
                    {
                        DF_Migration_Start("Multiple");
                    }
                }
                else if (btn == buttonTools)
                {
                    // The tools window is modal, and nothing is read back from it afterwards.
                    V4_FormDF_Start_Tools_Combined frm = new V4_FormDF_Start_Tools_Combined();
                    frm.ShowDialog();

                }

        }
        /// <summary>
        /// Clicks on picture boxes are wired to this handler, which does nothing.
        /// </summary>
        private void DF_PictureBox_Clicked(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Turns a clicked picture box into a position in the sorted list and the full path of its
        /// image. A box that is not found in pb leaves the slot at 0, so the first image on the
        /// page is chosen.
        /// </summary>
        private void DF_Check_Selection(PictureBox pictureBox, string operation)
        {
                // operation "SLIDESHOW", "ROTATE-BY-UPDATE", "ROTATE-NO-UPDATE", "SEND-MAIL"

                 int i = 0;
                 // The passed box's position in pb is its slot on the page.
                 for (int ii = 0; ii < iFileSelectedNumTM; ii++)
                 {
                     if (pictureBox == pb[ii]) { i = ii; }
                 }
                 // Each page holds 8 boxes, so slot 3 on page 2 (iPageNum = 2) gives 3 + 16 = 19.
                 i += 8 * iPageNum;
                 iIndexSelected = i;
                 // The sorted position goes through iImageListIndex to reach the path, so the name
                 // matches what the user sees after a sort.
                 sSelectedImageNameFull = sImageListAll[(iImageListIndex[i])];


        }


        /// <summary>
        /// Page number input is wired to this handler, which does nothing.
        /// </summary>
        private void DF_Input_PageNumber(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Rotates the image shown in one picture box by a quarter turn, resizes the box to the new
        /// aspect ratio, and, when sCSVUpdateMode is "UPDATE", stores the rotation in the data
        /// file. sSelectedImageNameFull must already name the image, since both the stored rotation
        /// and the update key come from it.
        /// </summary>
        private void DF_Rotate_Image(PictureBox pictureBox, string rotation)
        {
            // The sizes are read before rotating, so they are the unrotated width and height used
            // in the ratios below.
            int IWidth = pictureBox.Image.Width;
            int IHeight = pictureBox.Image.Height;
            // The stored rotation is read up front, but only the "NONE" branch uses it to undo the
            // earlier turn.
            string r = dataFile.DF_SQLDataFile_GetRotationValue(sSelectedImageNameFull);

            if (rotation == "R90")
            {
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    // After a quarter turn the sides swap: a 300 wide by 600 tall image becomes
                    // wide, so the box is 200 wide and 200*300/600 = 100 tall.
                    if (IHeight >= IWidth)
                    {
                        pictureBox.Width = 200;
                        pictureBox.Height = pictureBox.Width * IWidth / IHeight;
                    }
                    else
                    {
                        pictureBox.Height = 200;
                        // A 600 wide by 300 tall image becomes tall, so the box is 200 high and
                        // 200*300/600 = 100 wide.
                        pictureBox.Width = pictureBox.Height * IHeight / IWidth;
                    }

                    // Stretch mode makes the image fill the resized box, so the box ratio set
                    // above decides how it looks.
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    // The write happens only when the caller set "UPDATE", and the mode is set
                    // back to "NONE" at once so a later call without the flag writes nothing.
                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string pFolderNameFull = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", pFolderNameFull, sSelectedImageNameFull, "Rotation", "R90");
                        sCSVUpdateMode = "NONE";
                    }

                }
                catch
                {
                    // Any failure while rotating or writing ends the method quietly, leaving the
                    // box as it was at that point.
                    return;
                }

            }
            else if (rotation == "L90")
            {
                try
                {
                    // Rotate270 is a quarter turn the other way; the sizing rule is the same as
                    // for "R90".
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    if (IHeight >= IWidth)
                    {
                        pictureBox.Width = 200;
                        pictureBox.Height = pictureBox.Width * IWidth / IHeight;
                    }
                    else
                    {
                        pictureBox.Height = 200;
                        pictureBox.Width = pictureBox.Height * IHeight / IWidth;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string pFolderNameFull = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", pFolderNameFull, sSelectedImageNameFull, "Rotation", "L90");
                        sCSVUpdateMode = "NONE";
                    }
                }
                catch
                {
                    return;
                }
            }
            else if (rotation == "NONE")
            {
                // "NONE" undoes the stored turn by rotating the opposite way: a stored "R90" is
                // undone by Rotate270, a stored "L90" by Rotate90.
                try {
                    if (r == "R90")
                    {
                        pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        if (IHeight >= IWidth)
                        {
                            pictureBox.Width = 200;
                            pictureBox.Height = pictureBox.Width * IWidth / IHeight;
                        }
                        else
                        {
                            pictureBox.Height = 200;
                            pictureBox.Width = pictureBox.Height * IHeight / IWidth;
                        }
                    }
                    else if (r == "L90")
                    {
                        pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        if (IHeight >= IWidth)
                        {
                            pictureBox.Width = 200;
                            pictureBox.Height = pictureBox.Width * IWidth / IHeight;
                        }
                        else
                        {
                            pictureBox.Height = 200;
                            pictureBox.Width = pictureBox.Height * IHeight / IWidth;
                        }
                    }

                    // With no stored rotation the image is not turned, but the size mode is still
                    // set and the stored value is still cleared.
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string pFolderNameFull = Path.GetDirectoryName(sSelectedImageNameFull);
                        // An empty rotation value is written, so the data file no longer records
                        // any turn for this image.
                        dataFile.DF_SQLDataFile_UpdateARecord("", pFolderNameFull, sSelectedImageNameFull, "Rotation", "");
                        sCSVUpdateMode = "NONE";
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Applies one rotation to every box on the current thumbnail page whose text is
        /// "Selected", recording each in the data file.
        /// </summary>
        private void DF_Rotate_Image(string rotation)
        {
            PictureBox pictureBox = new PictureBox();
            // Only the first iFileSelectedNumTM boxes of pb are checked.
            for (int i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    pictureBox = pb[i];
                    sSelectedImageNameFull = "";
                    // The thumbnail list entry is converted to its original image name, which is
                    // the key the data file update uses.
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");
                    // The mode is set again before each image because the inner call resets it to
                    // "NONE" after writing.
                    sCSVUpdateMode = "UPDATE";
                    DF_Rotate_Image(pictureBox, rotation);
                }
            }
        }

        /// <summary>
        /// Writes the CSV line fields for the image in sSelectedImageNameFull to its CSV file; the
        /// header, data and explanation fields must be filled before calling.
        /// </summary>
        public void DF_Update_CSVFile()
        {
            sCSVFileNameFull = dataFile.DF_Convert_FileName(sSelectedImageNameFull, "CSV");
            string pOriginalFolderNameFull = Path.GetDirectoryName(sSelectedImageNameFull);
            string pFolderNameFull = Path.GetDirectoryName(sCSVFileNameFull);
            // The CSV folder is created beside the original image's folder when missing, so the
            // write below has a place to go.
            if (!Directory.Exists(pFolderNameFull))
            {
                dataFile.DF_DFFolder_Create("CSVFile", pOriginalFolderNameFull);
            }

            dataFile.DF_Update_CSVFile(sCSVFileNameFull, sCSVLineHeader, sCSVLineData, sCSVLineExplanation, "");

        }

        /// <summary>
        /// Clears the image table before a new search; every array must hold at least 10000
        /// entries.
        /// </summary>
        public void DF_Reset_ImageListTable()
        {
            for (int i = 0; i < 10000; i++)
            {
                sImageListAll[i] = "";
                sImageListName[i] = "";
                sImageListDate[i] = "";
                sImageListSelect[i] = "";
                sImageListCSVData[i] = "";
                sImageListCSVExplanation[i] = "";
                // 9999 marks an unused index; it points at the last slot, which this loop also
                // clears to "".
                iImageListIndex[i] = 9999;
                iImageListIndexOrg[i] = 9999;
                sImageListSort[i] = "";
                sImageListRotation[i] = "";
                sImageListRotationOrg[i] = "";

            }

        }

        /// <summary>
        /// Reorders the index arrays of the full list and of the thumbnail list, then redraws from
        /// the first page. Only the index arrays move; the path tables stay in place, so other code
        /// must reach images through iImageListIndex and iImageListIndexTM.
        /// </summary>
        public void DF_Sort_FileList(string operation)
        {
            // operation : "NAME" ,"DATE" ,"FOLDER" ,"ERROR"「AVTIVE」切り替え
            // 2013 08 27 Sort でエラー発生の対応　Array.sort(ImageListSort, ImageListIndex);
            if (operation == "NAME")
            {
                // Each sort starts from the saved original order, so sorting twice gives the same
                // result as sorting once.
                for (int i = 0; i < iFileSelectedNum; i++)
                { 
                    sImageListSort[i] = sImageListName[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }

                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    sImageListSortTM[i] = sImageListNameTM[i];
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }


                // Array.Sort_string, int (imagelistAll, ww)はエラーになります。

                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                // Array.Sort with a start and length reorders only the first N keys and moves the
                // index array in step: keys "b","a","c" with 0,1,2 become "a","b","c" with 1,0,2.
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);

            }
            else if (operation == "DATE")
            {

                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    sImageListSort[i] = sImageListDate[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }

                // The thumbnail list uses its own dates as keys, over all its entries.
                if (iFileSelectedNumTM >= iFileSelectedNum)
                {
                    for (int i = 0; i < iFileSelectedNumTM; i++)
                    {
                        sImageListSortTM[i] = sImageListDateTM[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }
                }
                else
                {
                    for (int i = 0; i < iFileSelectedNumTM; i++)
                    {
                        sImageListSortTM[i] = sImageListDateTM[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }

                }

                // Dates are compared as strings, so their text form decides the order.
                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);
            }
            else if (operation == "FOLDER")
            {
                // Folder order is the order the list was built in, so the original index is
                // restored without sorting.
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }

            }
            else
            {
                // Any other operation also restores the original order.
                for (int i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (int i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
            }
            // The page goes back to 0 so the redraw starts with the first eight sorted images.
            iPageNum = 0;
            DF_PictureBox_CreateDisplay("DISPLAY-ONLY");

        }


        /// <summary>
        /// Print page handler: draws a header, two logos and up to eight images with their file
        /// names, two columns of four, then advances to the next eight. Any exception ends the page
        /// with nothing more drawn and HasMorePages left at its default, false, which stops the
        /// job.
        /// </summary>
        private void DF_Print_Image(Object sender, PrintPageEventArgs e)
        {
            try
            {
                // The logos are loaded from a path relative to the working directory; if either
                // file is missing, the exception skips the whole page.
                Image DF_Logo = Image.FromFile("Resources\\DFLogo.bmp");
                Image PlazaLogo = Image.FromFile("Resources\\PlazaLogo-6.bmp");

                int iPreviewWidth = 250;   //　プレビュー画像の幅
                int iPreviewHeight = 175;  //　　　　　　　　高さ 

                // X1 and X2 are the left and right column positions; Y1 and Y2 are the title and
                // image positions of the first row, and the offsets below set the three lower
                // rows.
                int X1 = iSQLitePositionFileConnect3;
                int X2 = 430;
                int Y1 = iSQLitePositionKWM4;
                int iTitleOffsetV = 310;
                int iTitleOffsetV2 = 570;
                int iTitleOffsetV3 = 830;

                int Y2 = iSQLitePositionCreationDate;
                int iPreviewOffsetV = 330;
                int iPreviewOffsetV2 = 590;
                int iPreviewOffsetV3 = 850;

                int iPreviewTitleLength = 350; // 350 pic length
                int iPreviewTitleHeight = iSQLitePositionFileConnect3;

                e.Graphics.DrawString("インテリジェント・バインダー", new Font("MS Pゴシック", 10), Brushes.Green, 70, 20);

                int W1 = DF_Logo.Width;
                int H1 = DF_Logo.Height;
                int W2 = 100;
                int H2 = 0;
                // The logo is scaled to 100 units wide, keeping its ratio: a 400 by 200 logo gets
                // a height of 100*200/400 = 50.
                H2 = W2 * H1 / W1;

                e.Graphics.DrawImage(DF_Logo, new Rectangle(680, iPictureConnectNumMax, W2, H2), 0, 0, DF_Logo.Width, DF_Logo.Height, GraphicsUnit.Pixel);

                int W3 = PlazaLogo.Width;
                int H3 = PlazaLogo.Height;
                int W4 = iSQLitePositionFileConnect5;
                int H4 = 0;
                H4 = W4 * H3 / W3;
                e.Graphics.DrawImage(PlazaLogo, new Rectangle(iSQLitePositionFileConnect3, iPictureConnectNumMax, W4, H4), 0, 0, PlazaLogo.Width, PlazaLogo.Height, GraphicsUnit.Pixel);

                int WW1 = 0;        // Picture width
                int HH1 = 0;        // Picture height
                int WW2 = iPreviewWidth;     //  Set Preview-Picture Width
                int HH2 = iPreviewHeight;    //  Set Preview-Picture Height

                string escape = "";
                // Left column images are the even offsets 0, 2, 4 and 6 from iPrintImageIndex; the
                // right column takes 1, 3, 5 and 7.
                escape = sImageListAll[iImageListIndex[iPrintImageIndex]];
                // A slot whose path names no existing file is left blank, so a short last page
                // prints only what it has.
                if (File.Exists(escape))
                {
                    Image image1 = Image.FromFile(escape);
                    WW1 = image1.Width;
                    HH1 = image1.Height;
                    WW2 = iPreviewWidth;
                    // Each image is fitted into 250 by 175 keeping its ratio: 1000 by 500 gives
                    // 250 by 125; 500 by 1000 first gives 500 tall, over the limit, so it becomes
                    // 87 by 175.
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }

                    Rectangle TitleRect1 = new Rectangle(X1, Y1, iPreviewTitleLength, iPreviewTitleHeight);
                    // The file name is drawn inside a title rectangle above its image, so long
                    // names wrap instead of running across the page.
                    e.Graphics.DrawImage(image1, new Rectangle(X1, Y2, WW2, HH2), 0, 0, image1.Width, image1.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect1);
                }
                // #1 END!

                // #3 START
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 2]];

                // Same fitting as the first image, in the second row of the left column.
                if (File.Exists(escape))
                {
                    Image image3 = Image.FromFile(escape);

                    WW1 = image3.Width;
                    HH1 = image3.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect3 = new Rectangle(X1, iTitleOffsetV, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image3, new Rectangle(X1, iPreviewOffsetV, WW2, HH2), 0, 0, image3.Width, image3.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect3);
                }
                // #5 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 4]];

                if (File.Exists(escape))
                {
                    Image image5 = Image.FromFile(escape);

                    WW1 = image5.Width;
                    HH1 = image5.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect5 = new Rectangle(X1, iTitleOffsetV2, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image5, new Rectangle(X1, iPreviewOffsetV2, WW2, HH2), 0, 0, image5.Width, image5.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect5);
                }
                // #7 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 6]];
                if (File.Exists(escape))
                {
                    Image image7 = Image.FromFile(escape);
                    WW1 = image7.Width;
                    HH1 = image7.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect7 = new Rectangle(X1, iTitleOffsetV3, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image7, new Rectangle(X1, iPreviewOffsetV3, WW2, HH2), 0, 0, image7.Width, image7.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect7);
                }

                // W VALUE CHANGE X2
                // #2 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 1]];

                // Second image of the page, in the first row of the right column.
                if (File.Exists(escape))
                {
                    Image image2 = Image.FromFile(escape);
                    WW1 = image2.Width;
                    HH1 = image2.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect2 = new Rectangle(X2, Y1, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image2, new Rectangle(X2, Y2, WW2, HH2), 0, 0, image2.Width, image2.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect2);

                }
                // #4 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 3]];

                if (File.Exists(escape))
                {
                    Image image4 = Image.FromFile(escape);
                    WW1 = image4.Width;
                    HH1 = image4.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect4 = new Rectangle(X2, iTitleOffsetV, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image4, new Rectangle(X2, iPreviewOffsetV, WW2, HH2), 0, 0, image4.Width, image4.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect4);

                }
                // #6 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 5]];
                if (File.Exists(escape))
                {
                    Image image6 = Image.FromFile(escape);
                    WW1 = image6.Width;
                    HH1 = image6.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;
                    }
                    Rectangle TitleRect6 = new Rectangle(X2, iTitleOffsetV2, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image6, new Rectangle(X2, iPreviewOffsetV2, WW2, HH2), 0, 0, image6.Width, image6.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect6);

                }
                // #8 START!
                escape = sImageListAll[iImageListIndex[iPrintImageIndex + 7]];

                if (File.Exists(escape))
                {
                    Image image8 = Image.FromFile(escape);
                    WW1 = image8.Width;
                    HH1 = image8.Height;
                    WW2 = iPreviewWidth;
                    HH2 = WW2 * HH1 / WW1;

                    if (HH2 > iPreviewHeight)
                    {
                        HH2 = iPreviewHeight;
                        WW2 = HH2 * WW1 / HH1;

                    }
                    Rectangle TitleRect8 = new Rectangle(X2, iTitleOffsetV3, iPreviewTitleLength, iPreviewTitleHeight);
                    e.Graphics.DrawImage(image8, new Rectangle(X2, iPreviewOffsetV3, WW2, HH2), 0, 0, image8.Width, image8.Height, GraphicsUnit.Pixel);
                    e.Graphics.DrawString(Path.GetFileName(escape), new Font("MS Pゴシック", 8), Brushes.Green, TitleRect8);
                }

                // 1ページあたり最大8図面
                iPrintPage += 1;
                // Eight images per page, so the next call starts eight entries further on.
                iPrintImageIndex += 8;

                // Pages are counted from 1 here; with iPrintPageMax = 2 the handler reports more
                // pages after the first and second, and stops after the third.
                if (iPrintPage < iPrintPageMax + 1)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    // The counters are reset after the last page so that printing again from the
                    // preview starts at the first image.
                    iPrintPage = 0;
                    iPrintImageIndex = 0;
                    e.HasMorePages = false;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Shows the search table dialog, copies its criteria into the search fields, and, when the
        /// result is "COMPLETED" and a top folder is set, runs a new search. A result of "NONE"
        /// leaves every field and the display untouched.
        /// </summary>
        public void DF_SearchTable_Display()
        {

            FormDF_SearchTable_Display frm = new FormDF_SearchTable_Display(sRuleTopFolderNameFull, "IMAGE", sRuleName);
            frm.ShowDialog();
            // The result is kept in a local because "RESET" is turned into "COMPLETED" below,
            // without changing the dialog's value.
            string sComplete = frm.sComplete;

            // 2017.08.31 HF FormDF_SearchTable にて、連続して起動しても ANDについて初期化されていない不具合があった
           
            if (frm.sComplete != "NONE")
            {
                // Every criterion is cleared first, so a value from an earlier search cannot
                // remain when the dialog returns fewer fields.
                sSearchTableName = "";
                sSearchTableType = "OR";        // 防止策　多重起動の場合　"AND"が残る場合があられるため
                sSearchTableWord = "";
                sSearchTableDateSearch = "";
                sSearchTableDateType = "";
                sSearchTableDatePeriod = "";
                sSearchTableDate1 = "";
                sSearchTableDate2 = "";
                sSearchTableRuleFolder = "";
                sSearchTableData = "";
                sSearchTableColor = "";
                sSearchTarget = "";

                if (sComplete == "RESET")
                {
                    // "RESET" keeps the cleared criteria and still counts as completed, so the
                    // search below runs with empty criteria.
                    sComplete = "COMPLETED";
                }
                else
                {
                    // Any result other than "NONE" and "RESET" copies all criteria from the
                    // dialog, but only "COMPLETED" goes on to search.
                    sSearchTableName = frm.sSearchTableName;
                    sSearchTableType = frm.sSearchTableType;
                    sSearchTableWord = frm.sSearchTableWord;
                    sSearchTableDateSearch = frm.sSearchTableDateSearch;
                    sSearchTableDateType = frm.sSearchTableDateType;
                    sSearchTableDatePeriod = frm.sSearchTableDatePeriod;
                    sSearchTableDate1 = frm.sSearchTableDate1;
                    sSearchTableDate2 = frm.sSearchTableDate2;
                    sSearchTableRuleFolder = frm.sSearchTableRuleFolder;
                    sSearchTableData = frm.sSearchTableData;
                    sSearchTableColor = frm.sSearchTableColor;
                    sSearchTarget = frm.sSearchTarget;

                    // The day count is zeroed before parsing so an empty value does not keep the
                    // previous count.
                    iSearchTableNumberDays = 0;
                    if (frm.sSearchTableNumberDays.Length > 0)
                    {
                        // An empty or unparsable day count leaves 0.
                        int.TryParse(frm.sSearchTableNumberDays, out iSearchTableNumberDays);
                    }
                }

                try
                {
                    // An empty or non-numeric date throws, and the catch sets 0; a null string
                    // converts to 0 without throwing.
                    lDate1 = Convert.ToInt32(sSearchTableDate1);
                }
                catch
                {
                    lDate1 = 0;
                }

                try
                {
                    lDate2 = Convert.ToInt32(sSearchTableDate2);
                }
                catch
                {
                    lDate2 = 0;
                }

            // The table fields are copied into the fields the search operation reads, with a saved
            // original of each word and colour input.
            sSearchOption = sSearchTableType;
            sSearchWordInputRaw = sSearchTableWord;
            sSearchWordInputRawOriginal = sSearchTableWord;
            sSearchColorInputRaw = sSearchTableColor;
            sSearchColorInputRawOriginal = sSearchTableColor;

            // Only the exact value "NONE" turns date search off; any other value, including an
            // empty one, turns it on.
            if (sSearchTableDateSearch == "NONE")
            {
                bDateSearch = false;
            }
            else
            {
                bDateSearch = true;
            }
            // Date type maps to 0, 1 or 2; anything else falls back to 1, the same as
            // "MODIFICATION".
            if (sSearchTableDateType == "CREATION") { iDateSearchType = 0; }
            else if (sSearchTableDateType == "MODIFICATION") { iDateSearchType = 1; }
            else if (sSearchTableDateType == "ACCESS") { iDateSearchType = 2; }
            else { iDateSearchType = 1; }

            // Period maps to 0 through 5; any unknown value falls back to 1, the same as "AFTER".
            if (sSearchTableDatePeriod == "BEFORE") { iDateSearchTimeType = 0; }
            else if (sSearchTableDatePeriod == "AFTER") { iDateSearchTimeType = 1; }
            else if (sSearchTableDatePeriod == "BETWEEN") { iDateSearchTimeType = 2; }
            else if (sSearchTableDatePeriod == "SPECIFIED") { iDateSearchTimeType = 3; }
            else if (sSearchTableDatePeriod == "ONE-WEEK") { iDateSearchTimeType = 4; }
            else if (sSearchTableDatePeriod == "NUMBER-DAY") { iDateSearchTimeType = 5; }
            else { iDateSearchTimeType = 1; }

            }

            // A search needs both a completed result and a top folder; with an empty folder
            // nothing is reset or started.
            if (sComplete == "COMPLETED" && sTopFolderFull.Length > 0)
            {
                // The tree start runs only the first time, and the "FULL" flag stops it from
                // running again on later searches.
                if (sDisplayCheckFull == "NONE")
                {
                    // otherwise, keeping dump path
                    DF_Start_Simple("START-TREE");
                    sDisplayCheckFull = "FULL";
                }

                sBackCheck = "SELECTED";

                this.labelFolderName.Text = sTopFolderFull;
                // The image table is cleared before searching so results from the earlier search
                // do not mix with the new ones.
                DF_Reset_ImageListTable();
                bSearchStart = true;

                DF_Start_SearchOperation();

                // sDispose is set to "DISPOSE" once the search has been started.
                sDispose = "DISPOSE";
            }
        }
 
    }
}
