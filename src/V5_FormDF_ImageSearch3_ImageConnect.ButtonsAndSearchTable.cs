/*
 * Drives the image search form's buttons and saved-search handling. It marks thumbnails as
 * selected or unselected, rotates marked images and records each rotation through dataFile, and
 * reorders the image lists. It also turns choices from the search dialogs into the fields that
 * DF_Start_SearchOperation and DF_Start_SearchOperationColor read. Selection lives in each
 * thumbnail's Text ("Selected" or empty), and the rotation loop later tests that Text. Sorting
 * never moves image data; it only rewrites the index arrays through which names are looked up.
 * Saved searches are rows of sSearchNameList counted by iSearchNameNumTotal, so DF_Shiori_AddNew
 * must read the store, append the current search and write back, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3_ImageConnect : Form
    {
        /// <summary>
        /// Dispatches on which button raised the event by comparing the sender against each button
        /// field in turn; a sender matching none of them falls through every branch and nothing
        /// happens. Select-all and select-none act only on the thumbnail array of the current
        /// sDisplayOption ("All", "List" or "Color"); any other value changes only bSelectAll.
        /// </summary>
        private void DF_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is ever attached to a
            // control that is not a Button.
            Button f = (Button)sender;

            if (f == buttonPictureSelect)
            {
                DF_PictureConnect_AddToList();
            }
            else if (f == buttonSelectAll)
            {
                // One Padding value is reused for every thumbnail; Padding is a struct, so each
                // assignment to a box's Padding property copies it and every box ends up with the
                // same spacing.
                Padding padding_3;
                padding_3 = new Padding();

                // The flag is set before the display mode is checked, so it becomes true even when
                // sDisplayOption matches none of the three modes.
                bSelectAll = true;
                if (sDisplayOption == "All")
                {
                    progressBar.Minimum = 0;
                    // The bar value starts at 1 and rises by one per thumbnail, ending at
                    // iThumbnailNumAll + 1, so the maximum has to be at least that: with 10
                    // thumbnails the value reaches 11. Setting Value above Maximum throws
                    // ArgumentOutOfRangeException.
                    progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    // Marking a box sets padding 3, a sunken 3D border, a light blue-violet
                    // background (192, 192, 255) and the Text "Selected". Only the Text is read
                    // back elsewhere, by DF_Rotate_Image(string) when it picks which images to
                    // rotate.
                    for (var i = 0; i < iThumbnailNumAll; i++)
                    {
                        padding_3.All = 3;

                        pb[i].Padding = padding_3;
                        pb[i].BorderStyle = BorderStyle.Fixed3D;
                        pb[i].BackColor = Color.FromArgb(192, 192, 255);
                        pb[i].Text = "Selected";

                        progressBar.Value = progressBar.Value + 1;

                    }
                    // Returning the bar to 0 shows that the pass has finished.
                    progressBar.Value = 0;
                }
                else if (sDisplayOption == "List")
                {
                    // Same marking as the All branch, but over pbList and its count
                    // iThumbnailNumSelected, with the same rule that the maximum must cover the
                    // count plus one.
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;
                    for (var i = 0; i < iThumbnailNumSelected; i++)
                    {
                        padding_3.All = 3;

                        pbList[i].Padding = padding_3;
                        pbList[i].BorderStyle = BorderStyle.Fixed3D;
                        pbList[i].BackColor = Color.FromArgb(192, 192, 255);
                        pbList[i].Text = "Selected";

                        progressBar.Value = progressBar.Value + 1;
                    }
                    progressBar.Value = 0;
                }
                else if (sDisplayOption == "Color")
                {
                    // Color mode marks pbColor over iThumbnailNumColor entries; the bar is set to
                    // 1 and back to 0 and is not advanced inside the loop.
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;
                    for (var i = 0; i < iThumbnailNumColor; i++)
                    {
                        padding_3.All = 3;

                        pbColor[i].Padding = padding_3;
                        pbColor[i].BorderStyle = BorderStyle.Fixed3D;
                        pbColor[i].BackColor = Color.FromArgb(192, 192, 255);
                        pbColor[i].Text = "Selected";
                    }
                    progressBar.Value = 0;
                }
            }
            else if (f == buttonSelectNO)
            {
                Padding padding_4;
                padding_4 = new Padding();
                // Unselecting undoes every visual change made by select-all: padding 0, no border,
                // a near-white background (250, 250, 250) and an empty Text. These boxes then no
                // longer pass the "Selected" test in DF_Rotate_Image(string).
                bSelectAll = false;
                if (sDisplayOption == "All")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (var i = 0; i < iThumbnailNumAll; i++)
                    {
                        padding_4.All = 0;
                        pb[i].Padding = padding_4;
                        pb[i].BorderStyle = BorderStyle.None;
                        pb[i].BackColor = Color.FromArgb(250, 250, 250);
                        pb[i].Text = "";

                        progressBar.Value = progressBar.Value + 1;
                    }
                    progressBar.Value = 0;
                }
                else if (sDisplayOption == "List")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;
                    for (var i = 0; i < iThumbnailNumSelected; i++)
                    {
                        padding_4.All = 0;
                        pbList[i].Padding = padding_4;
                        pbList[i].BorderStyle = BorderStyle.None;
                        pbList[i].BackColor = Color.FromArgb(250, 250, 250);
                        pbList[i].Text = "";
                        progressBar.Value = progressBar.Value + 1;
                    }
                    progressBar.Value = 0;
                }
                else if (sDisplayOption == "Color")
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    for (var i = 0; i < iThumbnailNumColor; i++)
                    {
                        padding_4.All = 0;
                        pbColor[i].Padding = padding_4;
                        pbColor[i].BorderStyle = BorderStyle.None;
                        pbColor[i].BackColor = Color.FromArgb(250, 250, 250);
                        pbColor[i].Text = "";
                    }
                    progressBar.Value = 0;
                }
            }
            else if (f == buttonColorSelection)
            {
                // The color editor is shown modally with "MULTIPLE" and "SEARCH" plus the current
                // binder name and URL; everything after ShowDialog runs only once the dialog has
                // closed.
                V2_FormDF_Color_Editor formDF_Color_Editor = new V2_FormDF_Color_Editor("MULTIPLE", sBinderNameCurrent, sBinderURL, "", "SEARCH");
                formDF_Color_Editor.ShowDialog();

                // Nothing happens unless the editor reports bCloseCheck. When it does,
                // bSearchStart chooses between running a color search and redisplaying the full
                // list.
                if (formDF_Color_Editor.bCloseCheck)
                {
                    if (formDF_Color_Editor.bSearchStart)
                    {
                        var sColor = "";
                        // Joins the six color slots, skipping those set to "NONE", each preceded
                        // by a space. For slots "Red", "NONE", "Blue" and three more "NONE", the
                        // loop yields " Red Blue".
                        for (var i = 0; i < 6; i++)
                        {
                            if (formDF_Color_Editor.sColorSelectionMultiple[i] != "NONE")
                            {
                                sColor = sColor + " " + formDF_Color_Editor.sColorSelectionMultiple[i];
                            }
                        }
                        // An empty trim-character array makes TrimStart and TrimEnd remove white
                        // space, so " Red Blue" becomes "Red Blue"; if all six slots are "NONE"
                        // the result is an empty string.
                        sColor = sColor.TrimStart(new char[0]);
                        sColor = sColor.TrimEnd(new char[0]);

                        // The same color string feeds the raw input, its saved original and the
                        // search-table color, so later reads of any of the three agree.
                        sSearchColorInputRaw = sColor;
                        sSearchColorInputRawOriginal = sColor;
                        sSearchTableColor = sColor;

                        // The flag is raised before DF_Start_SearchOperationColor is called, so it
                        // is already set when that search runs.
                        bSearchStart = true;
                        DF_Start_SearchOperationColor();
                    }
                    else
                    {
                        // When the editor closed without starting a search, the full image list is
                        // shown again.
                        Thumbnails_Display_FromListAll();
                    }
                }
            }
            else if (f == buttonBack)
            {
                Close();
            }

            else if (f == buttonSetupFile)
            {
                // The setup button routes to DF_SearchTable_EditImage with the operation "SETUP".
                DF_SearchTable_EditImage("SETUP");
            }
        }

        private void DF_PictureBox_Clicked(System.Object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// The index depends only on iPageNum: it is 8 × iPageNum, so page 0 gives 0 and page 2
        /// gives 16. The file name is fetched through iImageListIndex, so it follows whatever order
        /// DF_Sort_FileList last set. The results land in iIndexSelected and
        /// sSelectedImageNameFull, which DF_Rotate_Image and DF_Update_CSVFile read.
        /// </summary>
        private void DF_Check_Selection(PictureBox pictureBox, string operation)
        {
            var iIndex = 0;
            iIndex = iIndex + 8 * iPageNum;

            iIndexSelected = iIndex;
            sSelectedImageNameFull = sImageListAll[iImageListIndex[iIndex]];
        }

        private void DF_Input_PageNumber(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Rotates the image inside one box and resizes the box to fit the new orientation. When
        /// sCSVUpdateMode is "UPDATE", it also writes the rotation to the record for
        /// sSelectedImageNameFull, so callers must set both fields before calling. A rotation
        /// string other than "R90", "L90" or "NONE" does nothing at all.
        /// </summary>
        private void DF_Rotate_Image(PictureBox pictureBox, string rotation)
        {
            // Width and height are captured before any rotation, so the size math below uses the
            // pre-rotation shape. This read sits outside the try blocks, so a box whose Image is
            // null throws to the caller.
            int iWidth = pictureBox.Image.Width;
            int iHeight = pictureBox.Image.Height;
            if (rotation == "R90")
            {
                try
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    // After a quarter turn the sides swap. For a 400×300 image and iPictureSize
                    // 200, the else branch sets Height to 200 and Width to 200 * 300 / 400 = 150,
                    // a portrait box for the now-portrait image. Integer division truncates, and a
                    // zero side throws DivideByZeroException, which the empty catch swallows.
                    if (iHeight >= iWidth)
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = pictureBox.Width * iWidth / iHeight;
                    }
                    else
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = pictureBox.Height * iHeight / iWidth;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    // The record is written once and the mode is reset to "NONE", so a second call
                    // without setting "UPDATE" again only rotates the picture. If anything above
                    // throws, the catch skips the write and the mode stays "UPDATE".
                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string sDirectoryName = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", sDirectoryName, sSelectedImageNameFull, "Rotation", "R90");
                        sCSVUpdateMode = "NONE";
                    }

                }
                catch
                {
                }
            }
            else if (rotation == "L90")
            {
                try
                {
                    // A 270-degree turn is a quarter turn to the left. The box is then resized
                    // exactly as in the R90 branch, since either turn swaps width and height.
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    if (iHeight >= iWidth)
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = pictureBox.Width * iWidth / iHeight;
                    }
                    else
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = pictureBox.Height * iHeight / iWidth;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string sDirectoryName = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", sDirectoryName, sSelectedImageNameFull, "Rotation", "L90");

                        sCSVUpdateMode = "NONE";
                    }

                }
                catch
                {
                }
            }
            else if (rotation == "NONE")
            {
                try
                {
                    // No rotation happens here; instead the box is sized to the image's current
                    // shape. For a 400×300 image and iPictureSize 200, the else branch sets Width
                    // to 200 and Height to 150, keeping the landscape box.
                    pictureBox.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (iHeight >= iWidth)
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = pictureBox.Height * iWidth / iHeight;
                    }
                    else
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = pictureBox.Width * iHeight / iWidth;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    if (sCSVUpdateMode == "UPDATE")
                    {
                        string sDirectoryName = Path.GetDirectoryName(sSelectedImageNameFull);
                        dataFile.DF_SQLDataFile_UpdateARecord("", sDirectoryName, sSelectedImageNameFull, "Rotation", "NONE");

                        sCSVUpdateMode = "NONE";
                    }

                }
                catch
                {
                }
            }

        }
        /// <summary>
        /// Rotates every box in pb whose Text is "Selected", checking the first iFileSelectedNumTM
        /// entries, so pb must hold at least that many. For each marked box, the thumbnail name is
        /// found through iImageListIndexTM and turned into the original image's name with
        /// DF_Convert_FileName("THUMBNAIL-ORIGINAL"). The single-box overload then rotates it and
        /// writes the record for that original name.
        /// </summary>
        private void DF_Rotate_Image(string rotation)
        {
            PictureBox pictureBox = new PictureBox();
            for (var i = 0; i < iFileSelectedNumTM; i++)
            {
                if (pb[i].Text == "Selected")
                {
                    pictureBox = pb[i];

                    sSelectedImageNameFull = "";
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[i]], "THUMBNAIL-ORIGINAL");

                    // The mode has to be set again on every pass, because the single-box overload
                    // drops it back to "NONE" after each successful write.
                    sCSVUpdateMode = "UPDATE";
                    DF_Rotate_Image(pictureBox, rotation);
                }
            }
        }


        /// <summary>
        /// Builds the CSV path from sSelectedImageNameFull, creates the CSV folder if it is
        /// missing, then writes sCSVLineHeader, sCSVLineData and sCSVLineExplanation. The selected
        /// name and those three fields must be filled before the call.
        /// </summary>
        public void DF_Update_CSVFile()
        {
            sCSVFileNameFull = dataFile.DF_Convert_FileName(sSelectedImageNameFull, "CSV");

            string sDirectoryNameFull = Path.GetDirectoryName(sSelectedImageNameFull);
            string sDirectoryName = Path.GetDirectoryName(sCSVFileNameFull);
            // The existence check is on the CSV file's own folder, while DF_DFFolder_Create is
            // passed the image's folder together with "CSVFile".
            if (!Directory.Exists(sDirectoryName))
            {
                dataFile.DF_DFFolder_Create("CSVFile", sDirectoryNameFull);
            }

            dataFile.DF_Update_CSVFile(sCSVFileNameFull, sCSVLineHeader, sCSVLineData, sCSVLineExplanation, "");
        }


        /// <summary>
        /// Clears the first 5000 slots of every image-list array, so each array must hold at least
        /// 5000 elements. Both index arrays are filled with 4999, the last slot, which is itself
        /// cleared. As a result, a lookup such as sImageListAll[iImageListIndex[k]] returns "" for
        /// any k after a reset.
        /// </summary>
        public void DF_Reset_ImageListTable()
        {
            for (var i = 0; i < 5000; i++)
            {
                sImageListAll[i] = "";
                sImageListName[i] = "";
                sImageListDate[i] = "";
                sImageListSelect[i] = "";
                sImageListCSVData[i] = "";
                sImageListCSVExplanation[i] = "";

                iImageListIndex[i] = 4999;
                iImageListIndexOrg[i] = 4999;

                sImageListSort[i] = "";
                sImageListRotation[i] = "";
            }
        }

        /// <summary>
        /// Reorders by rewriting index arrays only. The key array is filled from names or dates,
        /// the index array is restored from its saved original order, and Array.Sort(keys, items,
        /// 0, count) sorts the keys while moving the index entries the same way. For names "b",
        /// "a", "c" with original indices 0, 1, 2, the keys become "a", "b", "c" and the indices 1,
        /// 0, 2. "FOLDER" and any other operation only restore the original order.
        /// </summary>
        public void DF_Sort_FileList(string operation)
        {
            if (operation == "NAME")
            {
                for (var i = 0; i < iFileSelectedNum; i++)
                {
                    sImageListSort[i] = sImageListName[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }

                // The TM arrays are refilled and sorted with their own count, so the two lists can
                // hold different numbers of entries.
                for (var i = 0; i < iFileSelectedNumTM; i++)
                {
                    sImageListSortTM[i] = sImageListNameTM[i];
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }


                // Only the first count entries of each pair are sorted; slots past the count keep
                // their previous contents.
                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);
            }
            else if (operation == "DATE")
            {
                // Dates are compared as strings with the default comparer, so the order is
                // chronological only if the stored date text sorts that way.
                for (var i = 0; i < iFileSelectedNum; i++)
                {
                    sImageListSort[i] = sImageListDate[i];
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }

                // The TM keys are copied from sImageListDate, and the copy count is the smaller of
                // the two counts: with 120 files and 80 TM entries, 80 dates are copied.
                if (iFileSelectedNumTM >= iFileSelectedNum)
                {
                    for (var i = 0; i < iFileSelectedNum; i++)
                    {
                        sImageListSortTM[i] = sImageListDate[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }
                }
                else
                {
                    for (var i = 0; i < iFileSelectedNumTM; i++)
                    {
                        sImageListSortTM[i] = sImageListDate[i];
                        iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                    }
                }
                Array.Sort(sImageListSort, iImageListIndex, 0, iFileSelectedNum);
                Array.Sort(sImageListSortTM, iImageListIndexTM, 0, iFileSelectedNumTM);
            }
            else if (operation == "FOLDER")
            {
                // Folder order is simply the stored original order, so nothing is sorted in this
                // branch.
                for (var i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (var i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
            }
            else
            {
                for (var i = 0; i < iFileSelectedNum; i++)
                {
                    iImageListIndex[i] = iImageListIndexOrg[i];
                }
                for (var i = 0; i < iFileSelectedNumTM; i++)
                {
                    iImageListIndexTM[i] = iImageListIndexOrgTM[i];
                }
            }

            // Every call, whatever the operation, sends the display back to the first page.
            iPageNum = 0;
        }

        private void DF_Print_Image(System.Object sender, PrintPageEventArgs e)
        {

        }

        #region ==== DF_SearchTable_XXX ====

        /// <summary>
        /// Opens the saved-search list for image searches. Unless the dialog returns "NONE", it
        /// replaces the current search fields with the chosen entry, or with blanks on "RESET". It
        /// then derives the date flag and the numeric codes. For a "COMPLETED" result with a top
        /// folder set, it clears the image list and runs DF_Start_SearchOperation.
        /// </summary>
        public void DF_SearchTable_Display()
        {
            FormDF_SearchTable_Display formDF_SearchTable_Display = new FormDF_SearchTable_Display(sRuleTopFolderNameFull, "IMAGE", sRuleName);
            formDF_SearchTable_Display.ShowDialog();

            string sChoice = formDF_SearchTable_Display.sComplete;
            // When the dialog returns "NONE", every field keeps its value and sChoice stays
            // "NONE", so the search below is skipped as well.
            if (formDF_SearchTable_Display.sComplete != "NONE")
            {
                // Fields are blanked first so that a RESET leaves an empty search of type "OR";
                // iSearchTableNumberDays is not among the blanked fields.
                sSearchTableName = "";
                sSearchTableType = "OR";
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

                // RESET is turned into "COMPLETED", so a reset still runs a search, using the
                // blank criteria.
                if (sChoice == "RESET")
                {
                    sChoice = "COMPLETED";
                }
                else
                {
                    sSearchTableName = formDF_SearchTable_Display.sSearchTableName;
                    sSearchTableType = formDF_SearchTable_Display.sSearchTableType;
                    sSearchTableWord = formDF_SearchTable_Display.sSearchTableWord;
                    sSearchTableDateSearch = formDF_SearchTable_Display.sSearchTableDateSearch;
                    sSearchTableDateType = formDF_SearchTable_Display.sSearchTableDateType;
                    sSearchTableDatePeriod = formDF_SearchTable_Display.sSearchTableDatePeriod;
                    sSearchTableDate1 = formDF_SearchTable_Display.sSearchTableDate1;
                    sSearchTableDate2 = formDF_SearchTable_Display.sSearchTableDate2;
                    sSearchTableRuleFolder = formDF_SearchTable_Display.sSearchTableRuleFolder;
                    sSearchTableData = formDF_SearchTable_Display.sSearchTableData;
                    sSearchTableColor = formDF_SearchTable_Display.sSearchTableColor;
                    sSearchTarget = formDF_SearchTable_Display.sSearchTarget;
                    iSearchTableNumberDays = 0;
                    // The day count is parsed only when non-empty. Convert.ToInt16 is not guarded
                    // here, so the text must be a whole number from -32768 to 32767; otherwise
                    // FormatException or OverflowException reaches the caller.
                    if (formDF_SearchTable_Display.sSearchTableNumberDays.Length > 0)
                    {
                        iSearchTableNumberDays = Convert.ToInt16(formDF_SearchTable_Display.sSearchTableNumberDays);
                    }
                }

                // Date text that is empty or not a whole number falls back to 0, so "12345"
                // becomes 12345 and "" becomes 0.
                try
                {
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

                // Copies the table values into the inputs the search reads, keeping an untouched
                // original beside each raw word and color value.
                sSearchOption = sSearchTableType;
                sSearchWordInputRaw = sSearchTableWord;
                sSearchWordInputRawOriginal = sSearchTableWord;
                sSearchColorInputRaw = sSearchTableColor;
                sSearchColorInputRawOriginal = sSearchTableColor;

                // Only the exact text "NONE" turns date search off; an empty value, as left by
                // RESET, turns it on.
                if (sSearchTableDateSearch == "NONE")
                {
                    bDateSearch = false;
                }
                else
                {
                    bDateSearch = true;
                }
                // The date kind maps CREATION to 0, MODIFICATION to 1 and ACCESS to 2; anything
                // else, including an empty value, gets 1.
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

                // The period maps BEFORE to 0, AFTER to 1, BETWEEN to 2, SPECIFIED to 3, ONE-WEEK
                // to 4 and NUMBER-DAY to 5; anything else gets 1, the same as AFTER.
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

            // The search runs only for "COMPLETED" with a non-empty top folder; any other
            // non-"NONE" result loads the fields but starts nothing.
            if (sChoice == "COMPLETED" && sTopFolderFull.Length > 0)
            {
                // The tree is built only once: after the first search sDisplayCheckFull is "FULL",
                // so later calls skip DF_Start_Simple.
                if (sDisplayCheckFull == "NONE")
                {
                    DF_Start_Simple("START-TREE");
                    sDisplayCheckFull = "FULL";
                }

                sBackCheck = "SELECTED";
                // The image-list arrays are cleared before the new search, so no entry from the
                // previous result remains in them when the search fills them.
                DF_Reset_ImageListTable();
                
                    bSearchStart = true;
                    DF_Start_SearchOperation();

                    sDispose = "DISPOSE";
     
            }
        }

        /// <summary>
        /// Opens the search-table editor for images, handing it the current search fields through
        /// DF_SearchTable_ReceveBack before showing it. Afterwards, a bRedisplayImageList result
        /// redisplays the full list. A "COMPLETED" result copies bSearchStart, and for any
        /// operation except "EDIT" it also copies the edited fields back, derives the same date
        /// flag and codes as DF_SearchTable_Display, and starts a search when a top folder is set.
        /// </summary>
        public void DF_SearchTable_Edit(string operation)
        {
            // The file-type flags passed to the editor are all false, with one flag per file type
            // up to iFileTypeNumTotal.
            bool[] bFileTypeSearchAllFlag = new bool[iFileTypeNumTotal];
            var i = 0;
            for (i = 0; i < iFileTypeNumTotal; i++)
            {
                bFileTypeSearchAllFlag[i] = false;
            }


            V4_FormDF_SearchTable_Edit formDF_SearchTable_Add = new V4_FormDF_SearchTable_Edit(sRuleTopFolderNameFull, sRuleName, sRuleSelected, "IMAGE", operation);

            formDF_SearchTable_Add.
            DF_SearchTable_ReceveBack(sSearchTableName, sSearchTableType, sSearchTableWord, sSearchTableDateSearch, sSearchTableDateType, sSearchTableDatePeriod, sSearchTableDate1, sSearchTableDate2, sSearchTableRuleFolder, sSearchTableData, "", bFileTypeSearchAllFlag, iSearchTableNumberDays, sSearchTarget, sSearchTableColor);

            formDF_SearchTable_Add.ShowDialog();

            // A redisplay request takes precedence over completion: when it is set, no fields are
            // copied and no search starts.
            if (formDF_SearchTable_Add.bRedisplayImageList)
            {
                buttonColorSelection.Visible = true;
                Thumbnails_Display_FromListAll();
            }
            else if (formDF_SearchTable_Add.sComplete == "COMPLETED")
            {
                bSearchStart = formDF_SearchTable_Add.bSearchStart;
                // The color button is hidden while a search is starting and shown otherwise.
                if (bSearchStart)
                {
                    buttonColorSelection.Visible = false;
                }
                else
                {
                    buttonColorSelection.Visible = true;
                }


                // For "EDIT", nothing is copied back and no search starts from this method.
                if (operation == "EDIT")
                {

                }
                else
                {
                    // Each field is blanked and then overwritten from the dialog, so after this
                    // block every search-table field holds the dialog's value.
                    sSearchTarget = formDF_SearchTable_Add.sSearchTarget;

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
                    iSearchTableNumberDays = 0;
                    sSearchTableName = formDF_SearchTable_Add.sSearchTableName;
                    sSearchTableType = formDF_SearchTable_Add.sSearchTableType;
                    sSearchTableWord = formDF_SearchTable_Add.sSearchTableWord;
                    sSearchTableColor = formDF_SearchTable_Add.sSearchTableColor;
                    sSearchTableDateSearch = formDF_SearchTable_Add.sSearchTableDateSearch;
                    sSearchTableDateType = formDF_SearchTable_Add.sSearchTableDateType;
                    sSearchTableDatePeriod = formDF_SearchTable_Add.sSearchTableDatePeriod;
                    sSearchTableDate1 = formDF_SearchTable_Add.sSearchTableDate1;
                    sSearchTableDate2 = formDF_SearchTable_Add.sSearchTableDate2;
                    sSearchTableRuleFolder = formDF_SearchTable_Add.sSearchTableRuleFolder;
                    sSearchTableData = formDF_SearchTable_Add.sSearchTableData;
                    iSearchTableNumberDays = 0;
                    iSearchTableNumberDays = formDF_SearchTable_Add.iSearchTableNumberDays;

                    // Parsing works as in DF_SearchTable_Display: empty or non-numeric date text
                    // becomes 0.
                    try
                    {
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

                    sSearchOption = sSearchTableType;
                    sSearchWordInputRaw = sSearchTableWord;
                    sSearchWordInputRawOriginal = sSearchTableWord;
                    sSearchColorInputRaw = sSearchTableColor;
                    sSearchColorInputRawOriginal = sSearchTableColor;

                    // Mapping works as in DF_SearchTable_Display: only "NONE" disables date
                    // search, and an unknown kind or period falls back to 1.
                    if (sSearchTableDateSearch == "NONE")
                    {
                        bDateSearch = false;
                    }
                    else
                    {
                        bDateSearch = true;
                    }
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
                    // For "SETUP-CSV", the target becomes "FileName" and the stored date-search
                    // text becomes "NONE". bDateSearch was already derived above, so it keeps the
                    // dialog's value.
                    if (operation == "SETUP-CSV")
                    {
                        sSearchTarget = "FileName";
                        sSearchTableDateSearch = "NONE";
                    }
                    // Unlike DF_SearchTable_Display, this path neither clears the image list nor
                    // sets bSearchStart itself; the search runs with bSearchStart as the dialog
                    // left it.
                    if (sTopFolderFull.Length > 0)
                    {

                        if (sDisplayCheckFull == "NONE")
                        {
                            DF_Start_Simple("START-TREE");
                            sDisplayCheckFull = "FULL";
                        }
                        sBackCheck = "SELECTED";
                        DF_Start_SearchOperation();
                    }



                }
            }
        }
        private void DF_ComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The cast throws InvalidCastException for a non-ComboBox sender. The selected index
            // is stored in iSearchNameSelectedIndex whatever its value, including 0 and -1.
            ComboBox cBox1 = (ComboBox)sender;
            iSearchNameSelectedIndex = cBox1.SelectedIndex;
            // Index 0 never loads settings, and a cleared selection (-1) is also skipped. Item n
            // maps to row n - 1 of sSearchNameList.
            if (iSearchNameSelectedIndex > 0)
            {
                DF_SearchTable_SetSelectedValues(iSearchNameSelectedIndex - 1);
            }
        }

        public void DF_ComboBox_CreateEntries()
        {
            DF_SearchTable_ReadIniFile();
            DF_ComboBox_IncludeEntries();
        }
        /// <summary>
        /// Loads saved image searches from the rule folder's ini store. The "total" key gives the
        /// row count, and for row i the section named i + 1 supplies fields 1–10 into columns 0–9
        /// and field 14 into column iFileTypeNumTotal. An empty total leaves the count and rows
        /// unchanged. Any exception silently ends the read, such as a non-numeric total or more
        /// rows than sSearchNameList holds. Rows read before the failure stay, and a total that
        /// parsed has already replaced the count.
        /// </summary>
        public void DF_SearchTable_ReadIniFile()
        {
            ReadIni_SearchTable readIni_SearchTable_1 = new ReadIni_SearchTable();

            string s1 = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
            if (s1.Length > 0)
            {
                try
                {
                    iSearchNameNumTotal = Convert.ToInt16(s1);

                    if (iSearchNameNumTotal > 0)
                    {
                        for (var i = 0; i < iSearchNameNumTotal; i++)
                        {
                            // Sections are numbered from 1 while rows start at 0, so row 0 is read
                            // from section "1".
                            sSearchNameList[i, 0] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", sFileImage);
                            sSearchNameList[i, 1] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", sFileImage);
                            sSearchNameList[i, 2] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", sFileImage);
                            sSearchNameList[i, 3] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", sFileImage);
                            sSearchNameList[i, 4] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", sFileImage);
                            sSearchNameList[i, 5] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", sFileImage);
                            sSearchNameList[i, 6] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", sFileImage);
                            sSearchNameList[i, 7] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", sFileImage);
                            sSearchNameList[i, 8] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", sFileImage);
                            sSearchNameList[i, 9] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", sFileImage);


                            sSearchNameList[i, iFileTypeNumTotal] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", sFileImage);

                        }
                    }
                }
                catch
                {
                }
            }

        }
        public void DF_ComboBox_IncludeEntries()
        {
        }
        /// <summary>
        /// Loads row index of sSearchNameList into the ten core search fields, taking columns 0–9
        /// in order. Color, target and day count are left unchanged. The index must lie inside the
        /// array, or IndexOutOfRangeException is thrown.
        /// </summary>
        public void DF_SearchTable_SetSelectedValues(int index)
        {
            DF_SearchTable_Reset();

            sSearchTableName = sSearchNameList[index, 0];
            sSearchTableType = sSearchNameList[index, 1];
            sSearchTableWord = sSearchNameList[index, 2];
            sSearchTableDateSearch = sSearchNameList[index, 3];
            sSearchTableDateType = sSearchNameList[index, 4];
            sSearchTableDatePeriod = sSearchNameList[index, 5];
            sSearchTableDate1 = sSearchNameList[index, 6];
            sSearchTableDate2 = sSearchNameList[index, 7];
            sSearchTableRuleFolder = sSearchNameList[index, 8];
            sSearchTableData = sSearchNameList[index, 9];

        }
        /// <summary>
        /// Sets type "OR", date search "NONE", kind "MODIFICATION", period "AFTER" and both dates
        /// to "0". Through the mapping used in DF_SearchTable_Display, these give bDateSearch
        /// false, date kind 1 and period 1. Color, target and the day count are not touched.
        /// </summary>
        public void DF_SearchTable_Reset()
        {
            sSearchTableName = "";
            sSearchTableType = "OR";
            sSearchTableWord = "";
            sSearchTableDateSearch = "NONE";
            sSearchTableDateType = "MODIFICATION";
            sSearchTableDatePeriod = "AFTER";
            sSearchTableDate1 = "0";
            sSearchTableDate2 = "0";

            sSearchTableRuleFolder = "";
            sSearchTableData = "";
        }

        private void DF_ComboBox_ToolTip_Draw(System.Object sender, DrawToolTipEventArgs e)
        {

        }
        private void DF_ComboBox_MouseMove(System.Object sender, MouseEventArgs e)
        {

        }
        private void DF_ComboBox_MouseLeave(System.Object sender, System.EventArgs e)
        {

        }

        #endregion
        #region ==== DF_Shiori_XXX ====

        public void DF_ShioriDisplay()
        {
        }
        /// <summary>
        /// Reading first refreshes sSearchNameList and iSearchNameNumTotal, so the appended row
        /// lands after the stored ones before DF_SearchTable_UpdateDB is called.
        /// </summary>
        public void DF_Shiori_AddNew()
        {
            DF_SearchTable_Read_FromDB();
            DF_SearchTable_AddNewEntry();
            DF_SearchTable_UpdateDB();
        }
        #endregion
        #region ==== DF_SearchTable_XXX_YYY ====
        /// <summary>
        /// Works like DF_SearchTable_ReadIniFile but fills more columns. Columns 0–9 come from
        /// fields 1–10. The rest pair column 10 with field iPictureConnectNumMax, column
        /// iPictureConnectNumMax with field iFileTypeNumTotal, column iFileTypeNumTotal with field
        /// 13, column 13 with field 14, and column 14 with field iSearchTableEntryNum. These are
        /// the columns DF_SearchTable_AddNewEntry fills, so the two methods must change together.
        /// </summary>
        public void DF_SearchTable_Read_FromDB()
        {

            ReadIni_SearchTable readIni_SearchTable_1 = new ReadIni_SearchTable();

            // If no ".dfconf" folder exists under the rule folder, nothing is read, and the count
            // and rows keep their in-memory values.
            string sCheckFileRoot1 = sRuleTopFolderNameFull + "\\.dfconf";
            if (Directory.Exists(sCheckFileRoot1))
            {
                string s1 = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
                if (s1.Length > 0)
                {
                    try
                    {
                        iSearchNameNumTotal = Convert.ToInt16(s1);

                        if (iSearchNameNumTotal > 0)
                        {
                            for (var i = 0; i < iSearchNameNumTotal; i++)
                            {
                                sSearchNameList[i, 0] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", sFileImage);
                                sSearchNameList[i, 1] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", sFileImage);
                                sSearchNameList[i, 2] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", sFileImage);
                                sSearchNameList[i, 3] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", sFileImage);
                                sSearchNameList[i, 4] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", sFileImage);
                                sSearchNameList[i, 5] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", sFileImage);
                                sSearchNameList[i, 6] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", sFileImage);
                                sSearchNameList[i, 7] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", sFileImage);
                                sSearchNameList[i, 8] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", sFileImage);
                                sSearchNameList[i, 9] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", sFileImage);
                                sSearchNameList[i, 10] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iPictureConnectNumMax, "READ", "", sFileImage);
                                sSearchNameList[i, iPictureConnectNumMax] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iFileTypeNumTotal, "READ", "", sFileImage);

                                sSearchNameList[i, iFileTypeNumTotal] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, "READ", "", sFileImage);
                                sSearchNameList[i, 13] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", sFileImage);
                                sSearchNameList[i, 14] = readIni_SearchTable_1.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), iSearchTableEntryNum, "READ", "", sFileImage);

                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Writes the current search into row iSearchNameNumTotal, then increments the count: with
        /// 3 rows stored, the new entry goes to row 3 and the count becomes 4. There is no bounds
        /// check, so a full table throws IndexOutOfRangeException before the count changes.
        /// </summary>
        public void DF_SearchTable_AddNewEntry()
        {
            sSearchNameList[iSearchNameNumTotal, 0] = sSearchTableName;
            sSearchNameList[iSearchNameNumTotal, 1] = sSearchTableType;
            sSearchNameList[iSearchNameNumTotal, 2] = sSearchTableWord;
            sSearchNameList[iSearchNameNumTotal, 3] = sSearchTableDateSearch;
            sSearchNameList[iSearchNameNumTotal, 4] = sSearchTableDateType;
            sSearchNameList[iSearchNameNumTotal, 5] = sSearchTableDatePeriod;
            sSearchNameList[iSearchNameNumTotal, 6] = sSearchTableDate1;
            sSearchNameList[iSearchNameNumTotal, 7] = sSearchTableDate2;
            sSearchNameList[iSearchNameNumTotal, 8] = sSearchTableRuleFolder;
            sSearchNameList[iSearchNameNumTotal, 9] = sSearchTableData;
            sSearchNameList[iSearchNameNumTotal, 10] = "";
            sSearchNameList[iSearchNameNumTotal, iPictureConnectNumMax] = "";

            // The day count is stored as text, so 7 becomes "7". The color and target go into
            // columns 13 and 14, the columns DF_SearchTable_Read_FromDB fills from fields 14 and
            // iSearchTableEntryNum.
            sSearchNameList[iSearchNameNumTotal, iFileTypeNumTotal] = iSearchTableNumberDays.ToString();
            sSearchNameList[iSearchNameNumTotal, 13] = sSearchTableColor;
            sSearchNameList[iSearchNameNumTotal, 14] = sSearchTarget;

            iSearchNameNumTotal = iSearchNameNumTotal + 1;
        }
        #endregion
    }
}
