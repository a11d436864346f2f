using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

// -------------------------------------------	// Common
using Outlook = Microsoft.Office.Interop.Outlook;   // Outlook用( Microsoft.Office.Interop.Outlook.dllの参照の追加を行う。)

// +++++++++++++++++ VisualBasic
using Microsoft.VisualBasic;    // for VB.Net Using => Add Reference => .NET => Microsoft.VisualBasic


// --------------------------------------------	// Version 4.0 Addition
using System.Data.SQLite;                       // SQLite
using System.Security.Cryptography;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes colorSelection into the "Color" field of the database record behind each
        /// thumbnail marked "Selected" in the current view. Each thumbnail's Tag holds its
        /// thumbnail path, which is mapped back to the original file with DF_Convert_FileName
        /// before the update, so the original image's record is changed. A failing step skips that
        /// thumbnail only. Afterwards the "List" and "Color" views are rebuilt by rerunning their
        /// search; the "All" view is not redrawn here.
        /// </summary>
        public void DF_PictureBox_UpdateImageColor(string fileNameFull, string colorSelection)
        {
            // Color Selection
            bEditingProcess = true;
            // Each view keeps its own PictureBox array and count: "All" uses pb with
            // iThumbnailNumAll, "List" uses pbList with iThumbnailNumSelected, and "Color" uses
            // pbColor with iThumbnailNumColor. Any other value of sDisplayOption updates nothing.
            if (sDisplayOption == "All")
            {
                // The bar starts at 1 and gains one step per thumbnail. With 5 thumbnails the
                // maximum is 15 and the value ends at 6, so the extra 10 keeps the value below the
                // maximum.
                progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNumAll + 10; progressBar.Value = 1;
                for (int i = 0; i < iThumbnailNumAll; i++)
                {
                    // Only thumbnails whose Text reads "Selected" are updated.
                    if (pb[i].Text == "Selected")
                    {
                        try
                        {
                            string aFileNameFull = pb[i].Tag.ToString().Trim();
                            // "THUMBNAIL-ORIGINAL" turns the thumbnail path into the original file
                            // path. Its directory is passed along with the full path to identify
                            // the record.
                            string bFileNameFull = dataFile.DF_Convert_FileName(aFileNameFull, "THUMBNAIL-ORIGINAL");
                            string bFileName = System.IO.Path.GetDirectoryName(bFileNameFull);

                            // A missing Tag, a failing conversion or a failing update throws into
                            // the empty catch below, so that thumbnail is skipped and the loop
                            // goes on.
                            dataFile.DF_SQLDataFile_UpdateARecord("", bFileName, bFileNameFull, "Color", colorSelection);
                        }
                        catch { }
                    }
                    // The step is taken for every thumbnail, selected or not, so the bar tracks
                    // the position in the array.
                    progressBar.Value = progressBar.Value + 1;
                }
                progressBar.Value = 0;
            }
            else if (sDisplayOption == "List")
            {
                progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNumSelected + 10; progressBar.Value = 1;
                for (int i = 0; i < iThumbnailNumSelected; i++)
                {
                    if (pbList[i].Text == "Selected")
                    {
                        try
                        {
                            string aFileNameFull = pbList[i].Tag.ToString().Trim();
                            string bFileNameFull = dataFile.DF_Convert_FileName(aFileNameFull, "THUMBNAIL-ORIGINAL");
                            string bFileName = System.IO.Path.GetDirectoryName(bFileNameFull);

                            dataFile.DF_SQLDataFile_UpdateARecord("", bFileName, bFileNameFull, "Color", colorSelection);
                        }
                        catch { }
                    }
                    progressBar.Value = progressBar.Value + 1;
                }
                // The list search is rerun so the list view is rebuilt from the updated records; a
                // color condition may now include or exclude the recolored files.
                DF_Start_SearchOperation_Image();
                progressBar.Value = 0;
            }
            else if (sDisplayOption == "Color")
            {
                progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNumColor + 10; progressBar.Value = 1;
                for (int i = 0; i < iThumbnailNumColor; i++)
                {
                    if (pbColor[i].Text == "Selected")
                    {
                        try
                        {
                            string aFileNameFull = pbColor[i].Tag.ToString().Trim();
                            string bFileNameFull = dataFile.DF_Convert_FileName(aFileNameFull, "THUMBNAIL-ORIGINAL");
                            string bFileName = System.IO.Path.GetDirectoryName(bFileNameFull);

                            dataFile.DF_SQLDataFile_UpdateARecord("", bFileName, bFileNameFull, "Color", colorSelection);
                        }
                        catch { }
                    }
                    progressBar.Value = progressBar.Value + 1;
                }
                // Rerunning the color query rebuilds pbColor, so a thumbnail recolored away from
                // the searched color drops out of the view.
                DF_Start_SearchOperationColor();
                progressBar.Value = 0;
            }

            // Reset again so the bar is cleared even when sDisplayOption matched none of the three
            // views.
            progressBar.Value = 0;
            return;

        } // void DF_PictureBox_UpdateImageColor()

        // ---------------------------------------------------------------------	DF_Print_ImageFullSize
        public void DF_Print_ImageFullSize(string imageNameFull, string operation)
        {
            // The path is stored in sPrintImageFullSizeNameFull before any branch, so it is set
            // even for "ENLARGED" and for a missing file.
            sPrintImageFullSizeNameFull = "";
            sPrintImageFullSizeNameFull = imageNameFull;

            // "ENLARGED" passes the image and the current page settings to a
            // FormDF_Print_SizeAdjust dialog instead of the print and preview dialogs below. It
            // returns whether or not the file exists.
            if (operation == "ENLARGED")
            {
                if(File.Exists(imageNameFull))
                {
                    FormDF_Print_SizeAdjust aForm = new FormDF_Print_SizeAdjust(imageNameFull, psPageSetting);
                    // The dialog is shown only when the new form reports sCancel as "NONE".
                    // Otherwise it is never displayed and psPageSetting stays unchanged.
                    if (aForm.sCancel == "NONE")
                    {
                        aForm.ShowDialog();

                        // The page settings chosen in the size dialog are carried back so the next
                        // print call starts from them.
                        psPageSetting = aForm.psPageSetting;
                    }
                }
                return;
            }

            if(File.Exists(imageNameFull))
            {
                try
                {
                    // Any operation other than "WITH", an empty string included, records "WITHOUT"
                    // in sFileNameWITH.
                    if (operation == "WITH") { sFileNameWITH = "WITH"; }
                    else { sFileNameWITH = "WITHOUT"; }

                    DialogResult prtResult;
                    // The print dialog and the preview dialog are bound to the same
                    // DFPrintDocumentFull. Both psPageSetting assignments land on that one
                    // document's DefaultPageSettings, so settings chosen in the print dialog also
                    // govern the preview and the final Print call.
                    DFPrintDialog.Document = DFPrintDocumentFull;
                    DFPrintDialog.Document.DefaultPageSettings = psPageSetting;
                    DFPrintPreviewDialog.Document = DFPrintDocumentFull;
                    DFPrintPreviewDialog.Document.DefaultPageSettings = psPageSetting;
                    prtResult = DFPrintDialog.ShowDialog();

                    // Orientation and paper size are read whether the dialog was confirmed or
                    // cancelled, so these fields change even when nothing is printed.
                    bPrintOrientation = DFPrintDocumentFull.DefaultPageSettings.Landscape;
                    psPaperSize = DFPrintDocumentFull.DefaultPageSettings.PaperSize; // 用紙サイズの取得
                    iPageSizeActualW = psPaperSize.Width; iPageSizeActualH = psPaperSize.Height;
                    // PaperSize is in hundredths of an inch, so 850 by 1100 is a US Letter page
                    // and the factors give the chosen paper's size relative to it. For A4, 827 by
                    // 1169, they come to about 0.973 and 1.063.
                    dPageSizeFactorW = (double)(psPaperSize.Width) / 850.0f; dPageSizeFactorH = (double)(psPaperSize.Height) / 1100.0f;

                    if (prtResult == DialogResult.OK)
                    {
                        try
                        {
                            // The confirmed settings are kept in psPageSetting so the next call
                            // opens with them.
                            psPageSetting = DFPrintDialog.Document.DefaultPageSettings;
                            // The preview window takes the paper's hundredths of an inch as pixels
                            // for its client size, and both of its screen coordinates come from
                            // iSQLitePositionKWM4.
                            DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(iPageSizeActualW, iPageSizeActualH);
                            DFPrintPreviewDialog.Location = new System.Drawing.Point(iSQLitePositionKWM4, iSQLitePositionKWM4);
                            DFPrintPreviewDialog.PrintPreviewControl.BackColor = System.Drawing.Color.White;

                            // Application.DoEvents lets pending window messages, such as repaints
                            // left by the closed print dialog, run before the modal preview opens.
                            Application.DoEvents(); Thread.Sleep(1);

                            DialogResult PrtResult;
                            PrtResult = DFPrintPreviewDialog.ShowDialog();

                            // Printing happens only after OK from both the print dialog and the
                            // preview. An exception from either dialog or from Print is swallowed,
                            // so the caller gets no sign of failure.
                            if (PrtResult == DialogResult.OK)
                            {
                                DFPrintDialog.Document.Print();
                            }
                        }
                        catch (Exception ex) { }
                    }
                }
                catch (Exception ex) { }
            }            
        }  // void DF_Print_ImageFullSize


        public void DF_PictureBox_KWEdit(string operation, string kwTarget)
        {

        }

        // ---------------------------------------------------------------------	 void DF_Search_OperationColor()
        public void DF_Start_SearchOperationColor()
        {
            // Marks the color view as current; DF_PictureBox_UpdateImageColor reads sDisplayOption
            // to pick which array to update and which search to rerun.
            sDisplayOption = "Color";   // Color
            sImageResizeMode = "SearchOperationColor";  // Perspective to zoom the picture 2022-03-1 for V3.0

            // The panel is brought to the front and emptied before the new folder labels and
            // thumbnails are added.
            flowLayoutPanel.BringToFront(); 
            flowLayoutPanel.Controls.Clear();

            // Parses sSearchColorInputRaw as a "COLOR" line before the database query runs.
            int searchNumber = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            string searchOptionTarget = "";
            // The query scope follows sSubFolderDisplay: "DISPLAY" selects "Multiple", and any
            // other value selects "Single".
            if (sSubFolderDisplay == "DISPLAY")
            {
                searchOptionTarget = "Multiple";
            }
            else { searchOptionTarget = "Single"; }

            // After the query, iFileSelectedColorNum gives the match count, and the loop below
            // reads that many entries by index from dataFile's color arrays.
            dataFile.DF_SQLDataFile_GetRecordWithColor(searchOptionTarget, sTopFolderFull, sSearchColorInput);
            iThumbnailNumColor = dataFile.iFileSelectedColorNum;

            // When the screen size has changed, the existing pbColor array is reused as it stands.
            // Otherwise the old boxes are released and a new array of exactly the match count is
            // created.
            if (!bScreenSizeChanged)
            {
                DF_Release_PictureBoxColor();    // DF-14-0049  FormClosing Program is not finished so that "DFRelease" should be here.

                iPBListNum = iThumbnailNumColor;  // DF-17-0049
                pbColor = new System.Windows.Forms.PictureBox[iThumbnailNumColor];  
            }

            // The cap is applied after pbColor is sized. With 12000 matches the array has 12000
            // slots, but only the first 10000 are filled and shown.
            if (iThumbnailNumColor >= 10000)
            {
                iThumbnailNumColor = 10000;
            }

            // Thumbnail size steps down as listNum grows: under iImageSelectedNumMax the boxes are
            // 80 by 80, under 1000 and under 1500 they take field-defined sizes, and beyond that
            // iSQLitePositionKWM4 is used. listNum is not set in this method.
            if (listNum < iImageSelectedNumMax)
            {
                iPictureBoxHeight = 80; iPictureBoxWidth = 80;
            }
            else if (listNum < 1000)
            {
                iPictureBoxHeight = iSQLitePositionCreationDate; iPictureBoxWidth = iSQLitePositionCreationDate;
            }
            else if (listNum < 1500)
            {
                iPictureBoxHeight = iSQLitePositionKWSTitle3; iPictureBoxWidth = iSQLitePositionKWSTitle3;
            }
            else
            {
                iPictureBoxHeight = iSQLitePositionKWM4; iPictureBoxWidth = iSQLitePositionKWM4;
            }

            // These per-result arrays are sized to the capped count and filled in step with
            // pbColor, one index per database match.
            sFileNameListColorImage = new string[iThumbnailNumColor];
            sDBFileSizeColor = new string[iThumbnailNumColor];
            sDBColorColor = new string[iThumbnailNumColor];
            sDBMigrationDateTimeColor = new string[iThumbnailNumColor];

            // The bar starts at 10 and gains a step only for thumbnails that load, so it never
            // passes its maximum.
            progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNumColor + 10; progressBar.Value = 10;

            // DF-10-0049  A Folder Title Bar
            Label[] lblName = new Label[iThumbnailNumColor];
            int iLabel = 0;
            // Starting from sTopFolderFull means files directly in the top folder get no header.
            // For files in folders A, A, B, A below the top folder, three headers are added (A, B,
            // A), since only a change from the previous file's folder counts.
            string currentFolderName = sTopFolderFull; // the record on the first.

            for (int i = 0; i < iThumbnailNumColor; i++)
            {
                // Every array is filled from dataFile at the same index, so index i refers to the
                // same file across all of them.
                sFileNameListColorImage[i] = dataFile.sFileNameListColor[i];
                sDBColorColor[i] = dataFile.sColorColor[i];   // August 18 2023 new for v4 - 4.1
                sDBFileSizeColor[i] = dataFile.sFileSizeColor[i];
                sDBMigrationDateTimeColor[i] = dataFile.sMigrationDateTimeColor[i];

                // The write time is read from the file itself, not from the database.
                // sDBUpdateDateTime is not allocated here and must already hold at least this many
                // entries.
                FileInfo fi = new System.IO.FileInfo(dataFile.sFileNameListColor[i]);
                sDBUpdateDateTime[i] = fi.LastWriteTime.ToString();

                // The database lists original files; each is mapped to its thumbnail path, and
                // that thumbnail, not the original, is loaded into the box.
                string thumbnailFileName = dataFile.DF_Convert_FileName(dataFile.sFileNameListColor[i], "THUMBNAIL");
                pbColor[i] = new PictureBox();
                // This Bitmap is created inside the try block, so a missing thumbnail skips only
                // that entry.
                System.Drawing.Bitmap bmp = null;
                IntPtr hbmp;
                string imageType, fileExtension;

                try
                {
                    // The thumbnail is loaded into a Bitmap, turned into a GDI handle and rebuilt
                    // as a new Image for the box. The handle is released with DeleteObject
                    // straight away, and the file-backed Bitmap is disposed in the finally block,
                    // which frees the lock a Bitmap opened from a file holds on it.
                    bmp = new System.Drawing.Bitmap(thumbnailFileName);
                    hbmp = bmp.GetHbitmap();    // Handle for BMP structure
                    pbColor[i].Image = System.Drawing.Image.FromHbitmap(hbmp);

                    DeleteObject(hbmp);
                    // Tag stores the thumbnail path, which DF_PictureBox_UpdateImageColor and the
                    // header logic below map back to the original with "THUMBNAIL-ORIGINAL".
                    pbColor[i].Width = iPictureBoxWidth; pbColor[i].Height = iPictureBoxHeight;
                    pbColor[i].SizeMode = PictureBoxSizeMode.Zoom;
                    pbColor[i].Tag = thumbnailFileName;
                    pbColor[i].Cursor = System.Windows.Forms.Cursors.Hand;
                    pbColor[i].AccessibleName = sBinderURLCurrent;

                    // DF-10-0049  A Folder Title Bar
                    imageType = dataFile.DF_Convert_FileName(pbColor[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                    fileExtension = Path.GetDirectoryName(imageType);
                    if (currentFolderName != fileExtension)
                    {
                        currentFolderName = fileExtension;
                        lblName[iLabel] = new Label();
                        lblName[iLabel].Text = fileExtension;
                        // Each header spans the panel width minus iSQLitePositionKWM4, so it fills
                        // nearly a whole row of the flow layout. It is added before the thumbnail
                        // so it heads its group.
                        lblName[iLabel].Width = flowLayoutPanel.Width - iSQLitePositionKWM4; lblName[iLabel].Height = iSQLitePositionOriginalFileName;
                        lblName[iLabel].BackColor = Color.FromArgb(240, 240, 240);
                        lblName[iLabel].TextAlign = ContentAlignment.MiddleLeft;
                        lblName[iLabel].ForeColor = Color.Green;
                        lblName[iLabel].Font = new System.Drawing.Font("Meiryo UI", 8.0f, System.Drawing.FontStyle.Bold);
                        flowLayoutPanel.Controls.Add(lblName[iLabel]);
                        iLabel++;
                    }

                    flowLayoutPanel.Controls.Add(pbColor[i]);

                    // One refresh after the 200th box lets the first thumbnails paint while the
                    // rest are still being added; there is no other refresh inside the loop.
                    if (i == 200) { flowLayoutPanel.Refresh(); }

                    // Every box is wired to the same click, double-click and hover handlers and
                    // the shared image context menu.
                    pbColor[i].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);
                    pbColor[i].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                    pbColor[i].ContextMenuStrip = DFContextMenuStripImage;

                    pbColor[i].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                    pbColor[i].MouseEnter += new EventHandler(DF_PictureBox_MouseEnter);
                    pbColor[i].MouseLeave += new EventHandler(DF_PictureBox_MouseLeave);

                    // The step is inside the try, so a thumbnail that fails to load neither
                    // advances the bar nor reaches the panel. Its PictureBox stays in the array
                    // without an image.
                    progressBar.Value = progressBar.Value + 1;
                }
                catch { }
                finally { if (bmp != null) { bmp.Dispose(); } }
            }
            progressBar.Value = 0;
        } // DF_Start_SearchOperationColor()

        // ------------------------------------------------------------	 DF_SearchTable_EditImage
        public void DF_SearchTable_EditImage(string operation)
        {
            // An all-false file-type list of iFileTypeNumTotal entries is passed to the edit form
            // instead of the form's own bFileTypeList.
            bool[] bListType = new bool[iFileTypeNumTotal];
            for (int i = 0; i < iFileTypeNumTotal; i++) { bListType[i] = false; }

            // The edit form opens in "IMAGE" mode with the current binder and rule, then receives
            // the current search table values so it starts from the last conditions.
            V4_FormDF_SearchTable_Edit aForm = new V4_FormDF_SearchTable_Edit(sBinderURL, sBinderName, sRuleSelected, "IMAGE", operation);
            aForm.DF_SearchTable_ReceveBack(  // Forwarding data
                sSearchTableFileName, sSearchTableType, sSearchTableWord, sSearchTableDateSearch,
                sSearchTableDateType, sSearchTableDatePeriod, sSearchTableDate1, sSearchTableDate2, sSearchTableRuleFolder, sSearchTableData, "",
                bListType, iSearchTableNumberDays, sSearchTarget, sSearchTableColor);

            aForm.ShowDialog();

            // Nothing changes unless the edit form reports "COMPLETED"; closing it any other way
            // keeps the current view and conditions.
            if (aForm.sComplete == "COMPLETED")
            {
                bSearchStart = aForm.bSearchStart;
                // A request to redisplay the image list overrides bSearchStart and sends control
                // to the branch that clears the conditions and shows all thumbnails.
                if (aForm.bRedisplayImageList) { bSearchStart = false; }

                // Entering a search hides the color button, the search input box and the search
                // text box, and sets bSearchConditionSet.
                if (bSearchStart == true)  // set Search conditions >> Start Searching
                {
                    // Windows Visible Secutiy
                        buttonColorSelection.Visible = false;
                        pictureBoxSearchInput.Visible = false;
                        textBoxSearchText.Visible = false;
                        textBoxSearchText.Text = "";    // DF-10-0049

                        bSearchConditionSet = true;

                        // For "EDIT" only the controls and the flag change; the new conditions are
                        // not copied from the form and no search runs.
                        if (operation == "EDIT") return;

                        sSearchTarget = aForm.sSearchTarget;
                        // DF-27-0049  Search Condition Becomes Null
                            sSearchTableFileName = ""; sSearchTableType = "OR"; 
                            // Every field is blanked before it is copied from the form, so the
                            // copy below fully replaces the previous conditions.
                            sSearchTableWord = "";  sSearchTableColor = "";
                            sSearchTableDateSearch = ""; sSearchTableDateType = ""; sSearchTableDatePeriod = "";
                            sSearchTableDate1 = ""; sSearchTableDate2 = "";
                            sSearchTableRuleFolder = ""; sSearchTableData = ""; iSearchTableNumberDays = 0;

                        sSearchTableFileName = aForm.sSearchTableFileName; sSearchTableType = aForm.sSearchTableType; 
                        sSearchTableWord = aForm.sSearchTableWord; sSearchTableColor = aForm.sSearchTableColor;
                        sSearchTableDateSearch = aForm.sSearchTableDateSearch; sSearchTableDateType = aForm.sSearchTableDateType; sSearchTableDatePeriod = aForm.sSearchTableDatePeriod; // 2022-333
                        sSearchTableDate1 = aForm.sSearchTableDate1; sSearchTableDate2 = aForm.sSearchTableDate2;
                        sSearchTableRuleFolder = aForm.sSearchTableRuleFolder; sSearchTableData = aForm.sSearchTableData;
                        iSearchTableNumberDays = 0;

                        iSearchTableNumberDays = aForm.iSearchTableNumberDays;

                        // Dates arrive as strings and are parsed as yyyymmdd integers such as
                        // 20230818; a string that does not parse yields 0.
                        try
                        {
                            lDate1 = Convert.ToInt32(sSearchTableDate1);
                        }
                        catch { lDate1 = 0; }

                        try  // 2012-09-08 for To Exception
                        {
                            lDate2 = Convert.ToInt32(sSearchTableDate2);
                        }
                        catch { lDate2 = 0; }

                        // The search table values become the inputs of
                        // DF_Start_SearchOperation_Image: the combine mode and the raw file-name,
                        // keyword and color lines. Each line is also kept in an Original copy.
                        sSearchOption = sSearchTableType;
                        sSearchFileNameInputRaw = sSearchTableFileName;
                        sSearchFileNameInputRawOriginal = sSearchTableFileName;
                        sSearchWordInputRaw = sSearchTableWord;
                        sSearchWordInputRawOriginal = sSearchTableWord;
                        sSearchColorInputRaw = sSearchTableColor;
                        sSearchColorInputRawOriginal = sSearchTableColor;   // Usage of the color               

                        // Only the exact string "NONE" turns date filtering off; an empty string
                        // turns it on.
                        if (sSearchTableDateSearch == "NONE") bDateSearch = false; else bDateSearch = true;

                        // The date source becomes an index for the search loop: creation 0,
                        // modification 1, "ACCESS" 2, picture 3, with any unknown value falling
                        // back to 1. In the search loop, index 2 compares the migration date.
                        if (sSearchTableDateType == "CREATION") iDateSearchType = 0;
                        else if (sSearchTableDateType == "MODIFICATION") iDateSearchType = 1;
                        else if (sSearchTableDateType == "ACCESS") iDateSearchType = 2;
                        else if (sSearchTableDateType == "PICTURE") iDateSearchType = 3;
                        else iDateSearchType = 1;

                        // The period becomes iDateSearchTimeType 0 to 5; an unknown value falls
                        // back to 1, the "AFTER" comparison.
                        if (sSearchTableDatePeriod == "BEFORE") iDateSearchTimeType = 0;
                        else if (sSearchTableDatePeriod == "AFTER") iDateSearchTimeType = 1;
                        else if (sSearchTableDatePeriod == "BETWEEN") iDateSearchTimeType = 2;
                        else if (sSearchTableDatePeriod == "SPECIFIED") iDateSearchTimeType = 3;
                        else if (sSearchTableDatePeriod == "ONE-WEEK") iDateSearchTimeType = 4;
                        else if (sSearchTableDatePeriod == "NUMBER-DAY") iDateSearchTimeType = 5;
                        else iDateSearchTimeType = 1;

                        // "SETUP-CSV" forces a file-name search. bDateSearch has already been
                        // derived above, so setting sSearchTableDateSearch to "NONE" here changes
                        // only the stored string, which is forwarded to the edit form the next
                        // time it opens.
                        if (operation == "SETUP-CSV") 
                        {
                            sSearchTarget = "FileName";
                            sSearchTableDateSearch = "NONE";
                        }

                        // DF-5-0048  :  Show All Records??
                        // DF-6-0048  :  Multiple Binders to be added
                        if (sCabinetBinderSelection == "Cabinet") { sTopFolderFull = sCabinetNameCurrent; }

                        // With an empty top folder the conditions are stored, but no entries are
                        // read and no search runs.
                        if (sTopFolderFull.Length > 0)
                        {
                            sBackCheck = "SELECTED";

                            labelFolderName.Text = sTopFolderFull;
                            // Entries are reloaded before the search so it works on the current
                            // binder or cabinet. A selection that is neither "Binder" nor
                            // "Cabinet" is treated as "Binder".
                            if (sCabinetBinderSelection == "Binder") Read_DBEntriesThumbnailBinder(sTopFolderFull);
                            else if (sCabinetBinderSelection == "Cabinet") Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
                            else Read_DBEntriesThumbnailBinder(sTopFolderFull);

                            DF_Start_SearchOperation_Image();
                        }
                }
                else   // Not Set Search Condition. >> Searching END
                {
                    // Clearing the search returns to the "All" view and resets the stored
                    // conditions to an empty OR search with no date filter.
                    sDisplayOption = "All";   // ADDED 2022-33-3

                    sSearchTableType = "OR"; sSearchTableFileName = ""; sSearchTableWord = ""; sSearchTableColor = "";
                    sSearchTableDateSearch = "NONE";

                    bFileTypeList[11] = true;

                    // Windows Visible Secutiy
                        buttonColorSelection.Visible = true;
                        pictureBoxSearchInput.Visible = true;
                        textBoxSearchText.Visible = true;
                        textBoxSearchText.Text = "";    // DF-10-0049

                        // The search controls are shown again and bSearchConditionSet is cleared,
                        // the reverse of the search branch above.
                        bSearchConditionSet = false;

                    // If the top folder matches the one that built the cached all-thumbnail view,
                    // that view is redisplayed from its list without rereading the database.
                    if (sTopFolderFull == sTopFolderFullPBAll) { Thumbnails_Display_FromListAll(); return; }

                    if (sCabinetBinderSelection == "Binder") Read_DBEntriesThumbnailBinder(sTopFolderFull);
                    else if (sCabinetBinderSelection == "Cabinet") Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
                    else Read_DBEntriesThumbnailBinder(sTopFolderFull);

                    // For any other folder, the entries are reread and the thumbnails are rebuilt
                    // from the directory.
                    Thumbnails_Display_FromDirectory();
                }         // set Search conditions >> Searching END

            }

            return;

        } // void DF_SearchTable_EditImage(string operation)


        // ------------------------------------------------------------	 DF_Start_SearchOperationImage
        public void DF_Start_SearchOperation_Image()
        {            
            // Marks the list view as current, so a later color change reruns this search.
            sDisplayOption = "List";   // ADDED 2022-33-3
            // The maximum adds iSQLitePositionOriginalFileName to the thumbnail count; the bar
            // starts at 10 and gains one step per thumbnail.
            progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNum + iSQLitePositionOriginalFileName; progressBar.Value = 10;

            // Each raw line is parsed, and the returned counts bound the loops over
            // sSearchFileNameInput, sSearchWordInput and sSearchColorInput below.
            int iSearchFileNameNum = DFReadSearchWordColorLine("FileName", sSearchFileNameInputRaw);
            int iSearchWordNum = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);
            int iSearchColorNum = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            // These flags are declared once per call and reset at the start of each file.
            bool bFileNameCheck = false, bFileNameUpdateCheake = false, bKWCheck = false, bColorCheck = false, bDateSearchCheck = false;

            // The starting value of the flags is neutral for each mode: false under OR and NOT,
            // where a true flag decides, and true under AND and NAND, where a false flag decides.
            // A condition left unchecked for a file therefore never changes its outcome. Any other
            // mode starts all true.
            if (sSearchOption == "OR" || sSearchOption == "NOT")
            {
                bFileNameCheck = false; bFileNameUpdateCheake = false; bKWCheck = false; bColorCheck = false; bDateSearchCheck = false;
            }
            else
            {
                bFileNameCheck = true; bFileNameUpdateCheake = true; bKWCheck = true; bColorCheck = true; bDateSearchCheck = true;
            }

            // iThumbnailNumSelected counts matches and is also the next free slot in the result
            // arrays. Those arrays are sized to the full thumbnail count, the most that can match.
            bool bSearchAllCheck = false; iThumbnailNumSelected = 0;   // iThumbnailNumSelected = Total files in a list.
            sFileNameListListImage = new string[iThumbnailNum]; sDBColorList = new string[iThumbnailNum];
            sDBFileSizeList = new string[iThumbnailNum];
            sDBMigrationDateTimeList = new string[iThumbnailNum];

            for (int i = 0; i < iThumbnailNum; i++)  // iThumbnailNum:Total files in a binder.
            {
                string checkTargetFileName = sThumbnailNames[i];  // A file name in a binder for thumbnail
                string fn = Path.GetFileName(checkTargetFileName);
                bSearchAllCheck = false;
                // The flags are reset to the neutral value for every file, so no result carries
                // over from the previous file. bFileNameCheck is never set inside the loop and
                // keeps this value.
                bFileNameCheck = bFileNameUpdateCheake = bKWCheck = bColorCheck = bDateSearchCheck = !(sSearchOption == "OR" || sSearchOption == "NOT");

                // checkColor starts from sDBColor[i]. Only the file-name branch uses that value;
                // the other branch replaces it with the record's color field.
                string checkWordfile = ""; string checkColor = sDBColor[i];
                // "FileName" matches against the thumbnail's file name. Any other target,
                // including "KW" and "FileNameKW", reads the database record first.
                if (sSearchTarget == "FileName")
                {
                    #region  //------------------------------------------	sSearchTarget == "FileName"
                    bool bSearchFileNameCheck = false;
                    // Under AND and NAND the loop stops at the first missing word, so it ends true
                    // only if every word occurs; under OR and NOT it stops at the first hit. With
                    // words cat and dog and the name cat_01.jpg, AND ends false at dog, while OR
                    // ends true at cat. Matching is case-sensitive, and an empty line leaves the
                    // flag neutral.
                    if (sSearchFileNameInputRaw.Length > 0)  // INPUT Includ
                    {
                        for (int k = 0; k < iSearchFileNameNum; k++)  // All Search Word
                        {
                            if (fn.Contains(sSearchFileNameInput[k]) == true)
                            {
                                bSearchFileNameCheck = true;
                                if (sSearchOption == "AND" || sSearchOption == "NAND") continue;
                                else break;
                            }
                            else
                            {
                                bSearchFileNameCheck = false;
                                if (sSearchOption == "AND" || sSearchOption == "NAND") break; // Search END
                            }
                        }

                        if (bSearchFileNameCheck) { bFileNameUpdateCheake = true; } else { bFileNameUpdateCheake = false; }
                    }
                    else if (sSearchOption == "NAND") { bFileNameUpdateCheake = true; }
                    #endregion  //---------------------------------------- sSearchTarget == "FileName"

                    // Date filtering needs the database record; if the record cannot be read,
                    // bDateSearchCheck keeps its neutral value.
                    if (bDateSearch == true)  // Date Search On.
                    {
                        // checkTargetFileName now holds the original path, so the creation and
                        // write times below come from the original file, not the thumbnail.
                        checkTargetFileName = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                        if (dataFile.DF_SQLDataFile_ReadRecord(checkTargetFileName))
                        {
                            // The migration date and the picture date come from numeric record
                            // fields 0 and 4 and are compared directly with lDate1 and lDate2.
                            long lMigrationDate = dataFile.lSQLiteDataList[0];

                            // Creation Day
                            DateTime fCreationDate = System.IO.File.GetCreationTime(checkTargetFileName);
                            // Dates are packed as yyyymmdd numbers so they compare in date order:
                            // 18 August 2023 gives 2023*10000 + 8*100 + 18 = 20230818.
                            long lCreationDate = (long)fCreationDate.Year * 10000 + (long)fCreationDate.Month * 100 + (long)fCreationDate.Day;

                            // Update Day
                            DateTime fUpdateDate = System.IO.File.GetLastWriteTime(checkTargetFileName);
                            long lUpdateDate = (long)fUpdateDate.Year * 10000 + (long)fUpdateDate.Month * 100 + (long)fUpdateDate.Day;

                            long lPictureDate = dataFile.lSQLiteDataList[4];

                            // Check the start day and the specified day
                            long lDate = 0;
                            // 0:Crea, 1:Upda, 2:Mig, 3:Picture
                            switch (iDateSearchType)
                            {
                                case 0: lDate = lCreationDate; break;
                                case 1: lDate = lUpdateDate; break;
                                case 2: lDate = lMigrationDate; break;
                                case 3: lDate = lPictureDate; break;
                                default: lDate = lCreationDate; break;
                            }

                            // 0:Before, 1:After, 2:Between, 3:Specified
                            switch (iDateSearchTimeType)
                            {
                                // Before: the chosen date must be on or before lDate1.
                                case 0:
                                    if (lDate <= lDate1) bDateSearchCheck = true; else bDateSearchCheck = false; break;
                                // After: the chosen date must be on or after lDate1.
                                case 1:
                                    if (lDate >= lDate1) bDateSearchCheck = true; else bDateSearchCheck = false; break;
                                // Between is inclusive at both ends and takes the bounds in either
                                // order: lDate1 20230901 and lDate2 20230801 still keep 20230815.
                                case 2:
                                    long lDateLarge, lDateSmall;
                                    if (lDate1 >= lDate2) { lDateLarge = lDate1; lDateSmall = lDate2; }
                                    else { lDateLarge = lDate2; lDateSmall = lDate1; }
                                    if (lDate >= lDateSmall && lDate <= lDateLarge) bDateSearchCheck = true; else bDateSearchCheck = false;
                                    break;
                                // Specified keeps dates from lDate1 up to, but not including, the
                                // value DF_Date_SameDateCheck returns for it.
                                case 3:
                                    long lDateSameCheck = dataFile.DF_Date_SameDateCheck(lDate1);
                                    if (lDate >= lDate1 && lDate < lDateSameCheck) bDateSearchCheck = true; else bDateSearchCheck = false;
                                    break;
                                // Types 4 and 5 use the same test as "AFTER", comparing with
                                // lDate1 only; iSearchTableNumberDays is not read here.
                                case 4:
                                    if (lDate >= lDate1) bDateSearchCheck = true; else bDateSearchCheck = false; break;
                                case 5:
                                    if (lDate >= lDate1) bDateSearchCheck = true; else bDateSearchCheck = false; break;
                                default: bDateSearchCheck = true; break;
                            }
                        }
                    }

                    // Color matching is exact and any-of in every mode: the loop stops at the
                    // first equal entry. An empty, "NONE" or "0" color is read as "DFColor0", so
                    // uncolored files match a search for "DFColor0". An empty color line leaves
                    // the flag neutral.
                    if (sSearchColorInputRaw.Length > 0)  // COLOR. Search operation
                    {
                        for (int k = 0; k < iSearchColorNum; k++)  // All Search COLOR
                        {
                            // レコードに丝が位置されていない場合
                            if (checkColor == "" || checkColor == "NONE" || checkColor == "0") { checkColor = "DFColor0";  }

                            if (checkColor == sSearchColorInput[k]) { bColorCheck = true; break; }
                            else { bColorCheck = false; }
                        }
                    }
                }
                else
                {
                    #region //------------------------------------------ Condition off
                    // If the record cannot be read, no condition is checked and the starting flags
                    // alone decide: the file is kept under AND and NOT and dropped under OR and
                    // NAND.
                    checkTargetFileName = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                    // The keyword text joins seventeen record fields with spaces, from the six KWS
                    // and six KWM fields through to the camera type, so a word found in any of
                    // them counts.
                    if (dataFile.DF_SQLDataFile_ReadRecord(checkTargetFileName))  // KW Searchingn
                    {
                        // Search KeyWords.
                        checkWordfile = dataFile.sSQLiteDataList[iSQLitePositionKWS1] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWS2] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWS3] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWS4] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWS5] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWS6] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM1] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM2] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM3] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM4] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM5] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKWM6] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionKeyInput] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionTag] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionExplanation] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionCameraMaker] + " "
                            + dataFile.sSQLiteDataList[iSQLitePositionCameraType];  // 2021-08-23

                        // In this branch the color comes from record field 8, the same field the
                        // result arrays store, rather than from sDBColor.
                        checkColor = dataFile.sSQLiteDataList[8];

                        // The migration date here is taken from lDBMigrationDate by index, not
                        // from the record.
                        long lMigrationDateList_11 = lDBMigrationDate[i];

                        // An empty picture-date field gives 0, which passes "BEFORE" and fails
                        // "AFTER" for any positive lDate1.
                        string tmpCheck1 = dataFile.sSQLiteDataList[iSQLitePositionPictureDate].ToString().Trim();
                        long lPictureDate = 0;
                        if (tmpCheck1.Length > 0) lPictureDate = Convert.ToInt64(tmpCheck1);

                        // The "KW" target checks only keywords, so bFileNameUpdateCheake stays
                        // neutral.
                        if (sSearchTarget == "KW")
                        {
                            bool bSearchKWCheck = false;
                            if (sSearchWordInputRaw.Length > 0)
                            {
                                // This loop follows the same stopping rule as the file-name loop:
                                // AND and NAND need every word, OR and NOT need just one.
                                for (int j = 0; j < iSearchWordNum; j++)
                                {
                                    if (checkWordfile.Contains(sSearchWordInput[j]) == true) 
                                    {
                                        bSearchKWCheck = true;    // Search WORD. found
                                        if (sSearchOption == "AND" || sSearchOption == "NAND") continue;
                                        else break;
                                    }
                                    else bSearchKWCheck = false;  // Search WORD NOT. found
                                    
                                    if (sSearchOption == "AND" || sSearchOption == "NAND") break;   // Search OPPORTUNITY ended
                                }
                                if (bSearchKWCheck) { bKWCheck = true; } else { bKWCheck = false; }
                            }
                            else if (sSearchOption == "NAND") { bKWCheck = true; }  // NAND mode
                        }
                        else if(sSearchTarget == "FileNameKW")
                        {
                            // "FileNameKW" checks the file name and the keywords separately, into
                            // bFileNameUpdateCheake and bKWCheck, reusing one local for both
                            // loops. Under AND both must hold; under OR either is enough.
                            bool bSearchAllWordCheck = false;

                            if (sSearchFileNameInputRaw.Length > 0)  // INPUT Includ
                            {
                                for (int k = 0; k < iSearchFileNameNum; k++)  // All Search Word
                                {
                                    if (fn.Contains(sSearchFileNameInput[k]) == true)
                                    {
                                        bSearchAllWordCheck = true;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND") continue;
                                        else break;
                                    }
                                    else
                                    {
                                        bSearchAllWordCheck = false;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND") break; // Search END
                                    }
                                }
                                if (bSearchAllWordCheck)
                                {
                                    bFileNameUpdateCheake = true;
                                }
                                else { bFileNameUpdateCheake = false; }
                            }
                            else if (sSearchOption == "NAND") { bFileNameUpdateCheake = true; }

                            // ..........
                            if (sSearchWordInputRaw.Length > 0)  // INPUT Include
                            {
                                for (int k = 0; k < iSearchWordNum; k++)  // All Search Word
                                {
                                    if (checkWordfile.Contains(sSearchWordInput[k]) == true)
                                    {
                                        bSearchAllWordCheck = true;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND") continue;
                                        else break;
                                    }
                                    else
                                    {
                                        bSearchAllWordCheck = false;
                                        if (sSearchOption == "AND" || sSearchOption == "NAND") break; // Search END
                                    }
                                }
                                if (bSearchAllWordCheck)
                                {
                                    bKWCheck = true;
                                }
                                else { bKWCheck = false; }
                            }
                            else if (sSearchOption == "NAND") { bKWCheck = true; }
                        }

                        // The same color rule as the file-name branch, applied to the record's
                        // color.
                        if (sSearchColorInputRaw.Length > 0)  // COLOR. Search operation
                        {
                            for (int k = 0; k < iSearchColorNum; k++)  // All Search COLOR
                            {
                                // レコードに丝が位置されていない場合
                                if (checkColor == "" || checkColor == "NONE" || checkColor == "0") { checkColor = "DFColor0"; }

                                if (checkColor == sSearchColorInput[k]) { bColorCheck = true; break; }
                                else { bColorCheck = false; }
                            }
                        }

                        // The same date rules as the file-name branch, except that type 2 uses
                        // lDBMigrationDate and the picture date is the parsed record field.
                        if (bDateSearch == true)  // Date Search On.
                        {
                            long lDateCheck = 0;

                            // checkTargetFileName is the original path here too, so the file times
                            // come from the original image.
                            DateTime fCreationDate = System.IO.File.GetCreationTime(checkTargetFileName);
                            long lCreationDate = (long)fCreationDate.Year * 10000 + (long)fCreationDate.Month * 100 + (long)fCreationDate.Day;

                            DateTime fUpdateDate = System.IO.File.GetLastWriteTime(checkTargetFileName);
                            long lUpdateYear = (long)fUpdateDate.Year, lUpdateMonth = (long)fUpdateDate.Month, lUpdateDay = (long)fUpdateDate.Day;

                            DateTime fAccessDate = System.IO.File.GetLastAccessTime(checkTargetFileName);
                            long lAccessYear = (long)fAccessDate.Year, lAccessMonth = (long)fAccessDate.Month, lAccessDay = (long)fAccessDate.Day;

                            // 0:Crea, 1:Upda, 2:Mig, 3:Picture
                            switch (iDateSearchType)
                            {
                                case 0: lDateCheck = lCreationDate; break;
                                // Type 1 compares the last write date, as in the FileName branch above.
                                case 1: lDateCheck = lUpdateYear * 10000 + lUpdateMonth * 100 + lUpdateDay; break;
                                case 2: lDateCheck = lMigrationDateList_11; break;
                                case 3: lDateCheck = lPictureDate; break;
                                default: lDateCheck = lCreationDate; break;
                            }

                            switch (iDateSearchTimeType)
                            {
                                case 0:
                                    if (lDateCheck <= lDate1) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                case 1:
                                    if (lDateCheck >= lDate1) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                case 2:
                                    long lDateLarge, lDateSmall;
                                    if (lDate1 >= lDate2) { lDateLarge = lDate1; lDateSmall = lDate2; }
                                    else { lDateLarge = lDate2; lDateSmall = lDate1; }
                                    if (lDateCheck >= lDateSmall && lDateCheck <= lDateLarge) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                case 3:
                                    long lDateSameCheck = dataFile.DF_Date_SameDateCheck(lDate1);
                                    if (lDateCheck >= lDate1 && lDateCheck < lDateSameCheck) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                case 4:
                                    if (lDateCheck >= lDate1) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                case 5:
                                    if (lDateCheck >= lDate1) bDateSearchCheck = true;
                                    else bDateSearchCheck = false; break;
                                default: bDateSearchCheck = true; break;
                            }
                        }
                    }
                    #endregion //------------------------------------------ Condition off
                }

            // OR keeps the file if any flag is true, AND if all are true, NOT if none is true, and
            // NAND if any is false. Under AND, a file with a matching name but the wrong color has
            // bColorCheck false and is dropped; under NAND the same file is kept. Any other mode
            // leaves bSearchAllCheck false, so nothing is kept.
            if (sSearchOption == "OR")
                {
                    // the Search Word(s) :: found 
                    if (bFileNameUpdateCheake) { bSearchAllCheck = true; }
                    else if (bFileNameCheck) { bSearchAllCheck = true; }
                    else if (bColorCheck) { bSearchAllCheck = true; }
                    else if (bKWCheck) { bSearchAllCheck = true; }
                    else if (bDateSearchCheck) { bSearchAllCheck = true; }
                    else { bSearchAllCheck = false; }
                }
                else if (sSearchOption == "AND")
                {
                    // the Search Word(s) :: not found 
                    if (!bFileNameUpdateCheake) { bSearchAllCheck = false; }
                    else if (!bFileNameCheck) { bSearchAllCheck = false; }
                    else if (!bColorCheck) { bSearchAllCheck = false; }
                    else if (!bKWCheck) { bSearchAllCheck = false; }
                    else if (!bDateSearchCheck) { bSearchAllCheck = false; }
                    else { bSearchAllCheck = true; }
                }
                else if (sSearchOption == "NOT")
                {
                    if (bFileNameUpdateCheake) { bSearchAllCheck = false; }
                    else if (bFileNameCheck) { bSearchAllCheck = false; }
                    else if (bColorCheck) { bSearchAllCheck = false; }
                    else if (bKWCheck) { bSearchAllCheck = false; }
                    else if (bDateSearchCheck) { bSearchAllCheck = false; }
                    else { bSearchAllCheck = true; }
                }
                else if (sSearchOption == "NAND")
                {
                    if (!bFileNameUpdateCheake) { bSearchAllCheck = true; }
                    else if (!bFileNameCheck) { bSearchAllCheck = true; }
                    else if (!bColorCheck) { bSearchAllCheck = true; }
                    else if (!bKWCheck) { bSearchAllCheck = true; }
                    else if (!bDateSearchCheck) { bSearchAllCheck = true; }
                    else { bSearchAllCheck = false; }
                }

                // sThumbnailSelected receives the thumbnail before the try, but the count advances
                // only after every step succeeds, so a failed file leaves its slot to be
                // overwritten by the next match.
                if (bSearchAllCheck)  // bSearchAllCheck <= Sum(bFileNameCheck:bKWCheck:bColorCheck)
                {
                    sThumbnailSelected[iThumbnailNumSelected] = sThumbnailNames[i];
                    try
                    {
                        checkTargetFileName = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                        // The record is read again because the file-name branch may not have read
                        // it, and this fills the result arrays from this file's own record.
                        dataFile.DF_SQLDataFile_ReadRecord(checkTargetFileName);
                        sFileNameListListImage[iThumbnailNumSelected] = checkTargetFileName;  // V4.0 Edit

                        // A null color or migration field is stored as an empty string, so these
                        // display arrays hold no nulls.
                        if (dataFile.sSQLiteDataList[8] != null) { sDBColorList[iThumbnailNumSelected] = dataFile.sSQLiteDataList[8].ToString().Trim(); }
                        else { sDBColorList[iThumbnailNumSelected] = ""; }

                        if (dataFile.sSQLiteDataList[iSQLitePositionMigrationDateTime] != null) 
                        { sDBMigrationDateTimeList[iThumbnailNumSelected] = dataFile.sSQLiteDataList[iSQLitePositionMigrationDateTime].ToString().Trim(); }
                        else { sDBMigrationDateTimeList[iThumbnailNumSelected] = ""; }

                        // FileInfo.Length throws when the original file is missing; the catch then
                        // skips the file without advancing the count.
                        System.IO.FileInfo fi = new System.IO.FileInfo(checkTargetFileName);
                        sDBFileSizeList[iThumbnailNumSelected] = dataFile.DF_ConvertToByte(fi.Length);   // 2022-8-8 addition

                        iThumbnailNumSelected = iThumbnailNumSelected + 1;
                    }
                    catch { }
                }
                // The bar steps for every thumbnail, matching or not.
                progressBar.Value = progressBar.Value + 1;
            }
            // Display is handed to Thumbnails_Display_FromList only after all thumbnails are
            // checked, and the bar is reset afterwards.
            Thumbnails_Display_FromList();
            progressBar.Value = 0;

        } // public void DF_Start_SearchOperation_Image()

    }
}
