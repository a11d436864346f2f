/*
 * Shows photo thumbnails as clickable boxes in a flow panel and lets the user pick related photos
 * for a list. Two paths fill the panel: a folder read fills the main array pb, and a colour search
 * fills pbColor. Both group boxes under green folder headings and wire every box to the same mouse
 * handlers. Each box's Tag holds its thumbnail path, and Text equal to "Selected" marks a chosen
 * box. The list edits and the hover tooltip find boxes through sDisplayOption, so each display
 * routine must set that field to match the array it puts on screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    // 関連写真の追加：サムネイルの表示、検索、関連写真リストの編集
    // （V4_FormDF_FileSearch3 / V5_FormDF_ImageSearch3_ImageConnect_List の同名処理に準拠）
    public partial class V5_FormDF_ImageSearch3_ImageConnect : Form
    {
        #region ===== サムネイルの表示

        /// <summary>
        /// Read_DBEntriesThumbnailBinder で読み込んだサムネイルをすべて表示
        /// </summary>
        private void Thumbnails_Display_FromDirectory()
        {
            try
            {
                // The mode is set first, so the list edits and hover handlers read pb and
                // iThumbnailNumAll even if loading stops part way.
                sDisplayOption = "All";

                // With no thumbnails the old boxes stay as they are and only the progress bar is
                // reset.
                if (iThumbnailNumAll > 0)
                {
                    // The previous pb boxes are released before the array is replaced by one sized
                    // for this run.
                    DF_Release_PictureBox();

                    // At most 10000 thumbnails are shown.
                    if (iThumbnailNumAll < 10000)
                    {
                        listNum = iThumbnailNumAll;
                    }
                    else
                    {
                        listNum = 10000;
                    }
                    // For example, 12000 thumbnails give listNum and iPBListNum 10000, and the
                    // rest are not shown.
                    iPBListNum = listNum;
                    pb = new PictureBox[listNum];

                    // Larger lists get smaller thumbnails: 500 or more 70, 1000 or more 60, 1500
                    // or more 50 pixels.
                    if (listNum < iImageSelectedNumMax)
                    {
                        // With 1200 entries, and assuming iImageSelectedNumMax is at most 1000,
                        // the third test matches and boxes are 60 by 60.
                        iPictureBoxHeight = 80;
                        iPictureBoxWidth = 80;
                    }
                    else if (listNum < 1000)
                    {
                        iPictureBoxHeight = 70;
                        iPictureBoxWidth = 70;
                    }
                    else if (listNum < 1500)
                    {
                        iPictureBoxHeight = 60;
                        iPictureBoxWidth = 60;
                    }
                    else
                    {
                        iPictureBoxHeight = 50;
                        iPictureBoxWidth = 50;
                    }

                    // pbLabel has one slot per entry, which is the most headings the loop can add,
                    // since it adds at most one per entry.
                    sThumbnailFileNames = new string[listNum];
                    Label[] pbLabel = new Label[listNum];
                    int topFolderLabelNumber = 0;

                    flowLayoutPanel.BringToFront();
                    // Clear only detaches the old controls from the panel; the new boxes and
                    // headings are added in file order below.
                    flowLayoutPanel.Controls.Clear();

                    V5_FormDF_ReadingDataMessage formReading = new V5_FormDF_ReadingDataMessage();
                    // The reading message appears only for lists above 1200, and DoEvents lets it
                    // paint before the long loop blocks the UI thread.
                    if (listNum > 1200)
                    {
                        formReading.Show();
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1);
                    }

                    progressBar.Minimum = 0;
                    // Value starts at 1 and gains one per entry, whether or not the entry loads.
                    progressBar.Maximum = listNum + iSQLitePositionOriginalFileName;
                    progressBar.Value = 1;

                    // j counts the boxes actually created, so pb stays packed with no gaps.
                    int j = 0;
                    string sDirectoryForEachDB = "";

                    for (int i = 0; i < listNum; i++)
                    {
                        try
                        {
                            // Empty slots and names containing "Thumb.db" are skipped without a
                            // box, though the progress bar still advances.
                            if (sThumbnailNames[i] != null && !sThumbnailNames[i].Contains("Thumb.db"))
                            {
                                // The heading shows the original photo's folder, not the
                                // thumbnail's, so boxes are grouped by where the photos live.
                                string sOriginal = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                                string sDirectory = Path.GetDirectoryName(sOriginal);

                                // A heading label is added each time the folder changes.
                                if (sDirectoryForEachDB != sDirectory)
                                {
                                    sDirectoryForEachDB = sDirectory;
                                    pbLabel[topFolderLabelNumber] = new Label();
                                    pbLabel[topFolderLabelNumber].Text = sDirectory;
                                    pbLabel[topFolderLabelNumber].Width = flowLayoutPanel.Width - 50;
                                    pbLabel[topFolderLabelNumber].Height = 20;
                                    pbLabel[topFolderLabelNumber].BackColor = Color.FromArgb(240, 240, 240);
                                    pbLabel[topFolderLabelNumber].TextAlign = ContentAlignment.MiddleLeft;
                                    pbLabel[topFolderLabelNumber].ForeColor = Color.Green;
                                    pbLabel[topFolderLabelNumber].Font = new Font("Meiryo UI", 8, FontStyle.Bold);
                                    flowLayoutPanel.Controls.Add(pbLabel[topFolderLabelNumber]);
                                    topFolderLabelNumber++;
                                }

                                // The box is made before the file is read. If the read fails, j
                                // does not advance, so the next good file reuses slot j and
                                // overwrites it.
                                pb[j] = new PictureBox();
                                using (Bitmap image = new Bitmap(new MemoryStream(File.ReadAllBytes(sThumbnailNames[i]))))
                                {
                                    // The image is copied through a GDI bitmap handle, so the box does
                                    // not keep the thumbnail file open.
                                    IntPtr hbitmap = image.GetHbitmap();
                                    // The copy made from the handle is independent of the using
                                    // block, so disposing the Bitmap does not clear the box's
                                    // image.
                                    pb[j].Image = Image.FromHbitmap(hbitmap);
                                    // The GDI handle from GetHbitmap is released right after the
                                    // copy is made, so no handle is held per thumbnail.
                                    DeleteObject(hbitmap);

                                    pb[j].Width = iPictureBoxWidth;
                                    pb[j].Height = iPictureBoxHeight;
                                    pb[j].SizeMode = PictureBoxSizeMode.Zoom;
                                    // Tag holds the thumbnail path; the mouse handlers read it back.
                                    pb[j].Tag = sThumbnailNames[i];
                                    pb[j].Cursor = Cursors.Hand;

                                    flowLayoutPanel.Controls.Add(pb[j]);
                                    pb[j].ContextMenuStrip = DFContextMenuStrip;

                                    // One repaint after entry 200 puts the first screens of
                                    // thumbnails on view before the loop ends.
                                    if (i == 200)
                                    {
                                        flowLayoutPanel.Refresh();
                                    }

                                    pb[j].MouseClick += new MouseEventHandler(this.DF_PictureBox_MouseClick);
                                    pb[j].MouseMove += new MouseEventHandler(this.DF_PictureBox_MouseMove);
                                    pb[j].MouseEnter += new EventHandler(this.DF_PictureBox_MouseEnter);
                                    pb[j].MouseLeave += new EventHandler(this.DF_PictureBox_MouseLeave);
                                    pb[j].MouseDoubleClick += new MouseEventHandler(this.DF_PictureBox_MouseDoubleClick);

                                    j++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // Failing entries are swallowed by the empty catch, so a broken thumbnail
                        // only leaves a gap in the display.
                        progressBar.Value += 1;
                    }

                    // From here on iThumbnailNumAll is the number of boxes shown.
                    iThumbnailNumAll = j;

                    // formReading is always created, so Close runs even when the message was never
                    // shown.
                    if (formReading != null)
                    {
                        formReading.Close();
                    }

                    // Called after all boxes and headings are in place, so whatever it adds comes
                    // after the last thumbnail.
                    Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);
                }

                // An exception anywhere above skips this reset and ends the routine silently
                // through the outer catch.
                progressBar.Value = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// すべてのサムネイルを再表示（フォルダーごとに見出しを付ける）
        /// </summary>
        private void Thumbnails_Display_FromListAll()
        {
            // Rebuilds the panel from the existing pb boxes without reading any file. It relies on
            // pb[0] to pb[iThumbnailNumAll - 1] being filled, which the packing in
            // Thumbnails_Display_FromDirectory ensures.
            try
            {
                sDisplayOption = "All";

                progressBar.Minimum = 0;
                progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                progressBar.Value = 1;

                // Headings are rebuilt on each call; a fresh array of one slot per box is enough,
                // since at most one heading comes before each box.
                Label[] lFolder = new Label[iThumbnailNumAll];
                int iFn = 0;
                string sFolderPrevious = "";

                flowLayoutPanel.Controls.Clear();
                for (int i = 0; i < iThumbnailNumAll; ++i)
                {
                    // The folder comes from the original photo's path, worked out from the
                    // thumbnail path kept in Tag, so the grouping matches the first display.
                    string sOName = dataFile.DF_Convert_FileName(pb[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                    string sFolderNext = Path.GetDirectoryName(sOName);

                    // sFolderPrevious starts empty, so the first box always gets a heading.
                    if (sFolderPrevious != sFolderNext)
                    {
                        sFolderPrevious = sFolderNext;
                        lFolder[iFn] = new Label();
                        lFolder[iFn].Text = sFolderNext;
                        lFolder[iFn].Width = flowLayoutPanel.Width - iSQLitePositionKWM4;
                        lFolder[iFn].Height = iSQLitePositionOriginalFileName;
                        lFolder[iFn].BackColor = Color.FromArgb(240, 240, 240);
                        lFolder[iFn].TextAlign = ContentAlignment.MiddleLeft;
                        lFolder[iFn].ForeColor = Color.Green;
                        lFolder[iFn].Font = new Font("Meiryo UI", 8, FontStyle.Bold);
                        flowLayoutPanel.Controls.Add(lFolder[iFn]);
                        iFn += 1;
                    }

                    // The same box objects are added again, so their images, selection marks and
                    // handlers carry over.
                    flowLayoutPanel.Controls.Add(pb[i]);
                    if (i == 200)
                    {
                        flowLayoutPanel.Refresh();
                    }
                    progressBar.Value += 1;
                }

                Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);
                progressBar.Value = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// カラー検索の結果（pbColor）を再表示
        /// </summary>
        private void Thumbnails_Display_FromListColor()
        {
            try
            {
                // The colour results have no folder headings here; they are re-added in pbColor
                // order.
                sDisplayOption = "Color";

                progressBar.Minimum = 0;
                progressBar.Maximum = iThumbnailNumColor + iSQLitePositionOriginalFileName;
                progressBar.Value = 1;

                flowLayoutPanel.Controls.Clear();
                for (int i = 0; i < iThumbnailNumColor; ++i)
                {
                    // The boxes come from the last colour search and keep their selection marks
                    // and handlers.
                    flowLayoutPanel.Controls.Add(pbColor[i]);
                    if (i == 200)
                    {
                        flowLayoutPanel.Refresh();
                    }
                    progressBar.Value += 1;
                }

                Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);
                progressBar.Value = 0;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region ===== 検索

        /// <summary>
        /// 表示中の「バインダー」／フォルダーのエントリーを読み込み、検索条件で絞り込んで表示
        /// </summary>
        public void DF_Start_SearchOperation()
        {
            // The entries are read first, then the search runs on them, as in
            // DF_SearchTable_EditImage.
            if (sTopFolderFull.Length > 0)
            {
                // The entries are reread from the top folder on each search, so the result
                // reflects the current database contents.
                Read_DBEntriesThumbnailBinder(sTopFolderFull);
                DF_Start_SearchOperation_Image();
            }
            // The stop flag and progress bar are reset even when no top folder is set and no
            // search ran.
            sSearchStop = "NONE";
            progressBar.Value = 0;
        }

        /// <summary>
        /// カラー（カラーコード）による検索とサムネイル表示
        /// </summary>
        public void DF_Start_SearchOperationColor()
        {
            sDisplayOption = "Color";

            flowLayoutPanel.BringToFront();
            flowLayoutPanel.Controls.Clear();

            // The raw colour input is read into the search words before the query that uses
            // sSearchColorInput.
            DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            string searchOptionTarget = "";
            if (bDisplayAllSubfolders == true)
            {
                // "Multiple" searches the top folder and its subfolders; "Single" searches only
                // the top folder.
                searchOptionTarget = "Multiple";
            }
            else
            {
                searchOptionTarget = "Single";
            }

            dataFile.DF_SQLDataFile_GetRecordWithColor(searchOptionTarget, sTopFolderFull, sSearchColorInput);
            // The result count comes from dataFile and is capped at 10000 below, so only the first
            // 10000 matches are shown.
            iThumbnailNumColor = dataFile.iFileSelectedColorNum;

            if (iThumbnailNumColor >= 10000)
            {
                iThumbnailNumColor = 10000;
            }
            // The old colour boxes are released before pbColor is replaced; pb is left untouched,
            // so the All view can still be restored.
            DF_Release_PictureBoxArray(pbColor);
            pbColor = new PictureBox[iThumbnailNumColor];

            // The four arrays run in parallel with pbColor, so index i in each refers to the same
            // photo.
            sFileNameListColorImage = new string[iThumbnailNumColor];
            sDBFileSizeColor = new string[iThumbnailNumColor];
            sDBColorColor = new string[iThumbnailNumColor];
            sDBMigrationDateTimeColor = new string[iThumbnailNumColor];

            progressBar.Minimum = 0;
            progressBar.Maximum = iThumbnailNumColor + 10;
            progressBar.Value = 10;

            // A folder title bar is added each time the folder of a result changes.
            Label[] lblName = new Label[iThumbnailNumColor];
            int iLabel = 0;
            string currentFolderName = sTopFolderFull;

            for (int i = 0; i < iThumbnailNumColor; i++)
            {
                sFileNameListColorImage[i] = dataFile.sFileNameListColor[i];
                sDBColorColor[i] = dataFile.sColorColor[i];
                sDBFileSizeColor[i] = dataFile.sFileSizeColor[i];
                sDBMigrationDateTimeColor[i] = dataFile.sMigrationDateTimeColor[i];

                // dataFile returns the original names; each is turned into its thumbnail path,
                // which the list edits turn back into the original.
                string thumbnailFileName = dataFile.DF_Convert_FileName(dataFile.sFileNameListColor[i], "THUMBNAIL");
                pbColor[i] = new PictureBox();
                try
                {
                    // A file that fails to load leaves a box with no image but still shown and
                    // wired, unlike the directory display, which skips it.
                    using (Bitmap bmp = new Bitmap(new MemoryStream(File.ReadAllBytes(thumbnailFileName))))
                    {
                        IntPtr hbmp = bmp.GetHbitmap();
                        pbColor[i].Image = Image.FromHbitmap(hbmp);
                        DeleteObject(hbmp);
                    }
                }
                catch
                {
                }
                // Sizes come from whatever the last directory display set, as this routine does
                // not choose one.
                pbColor[i].Width = iPictureBoxWidth;
                pbColor[i].Height = iPictureBoxHeight;
                pbColor[i].SizeMode = PictureBoxSizeMode.Zoom;
                pbColor[i].Tag = thumbnailFileName;
                pbColor[i].Cursor = Cursors.Hand;

                // currentFolderName starts at sTopFolderFull, so results whose folder string
                // equals the top folder get no heading. For example, with top C:\A, C:\A\1.jpg
                // gets none and C:\A\B\2.jpg gets the heading C:\A\B.
                string sFolder = Path.GetDirectoryName(dataFile.sFileNameListColor[i]);
                if (currentFolderName != sFolder)
                {
                    currentFolderName = sFolder;
                    lblName[iLabel] = new Label();
                    lblName[iLabel].Text = sFolder;
                    lblName[iLabel].Width = flowLayoutPanel.Width - iSQLitePositionKWM4;
                    lblName[iLabel].Height = iSQLitePositionOriginalFileName;
                    lblName[iLabel].BackColor = Color.FromArgb(240, 240, 240);
                    lblName[iLabel].TextAlign = ContentAlignment.MiddleLeft;
                    lblName[iLabel].ForeColor = Color.Green;
                    lblName[iLabel].Font = new Font("Meiryo UI", 8.0f, FontStyle.Bold);
                    flowLayoutPanel.Controls.Add(lblName[iLabel]);
                    iLabel++;
                }

                flowLayoutPanel.Controls.Add(pbColor[i]);
                if (i == 200)
                {
                    flowLayoutPanel.Refresh();
                }

                // The same handlers as the All view are attached, so hover, click and menu behave
                // alike in both modes.
                pbColor[i].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);
                pbColor[i].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                pbColor[i].ContextMenuStrip = DFContextMenuStrip;
                pbColor[i].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                pbColor[i].MouseEnter += new EventHandler(DF_PictureBox_MouseEnter);
                pbColor[i].MouseLeave += new EventHandler(DF_PictureBox_MouseLeave);

                // Starting at 10 with Maximum at count plus 10, the bar reaches Maximum exactly
                // after the last result.
                progressBar.Value = progressBar.Value + 1;
            }
            progressBar.Value = 0;
        }

        #endregion

        #region ===== 関連写真リスト

        /// <summary>
        /// 選択された写真を関連写真リストに追加
        /// </summary>
        public void DF_PictureConnect_AddToList()
        {
            // The boxes of the current display carry the thumbnail path in Tag; the original's
            // path is added while fewer than iPictureConnectNumMax links are held.
            PictureBox[] pbDisplay = DF_PictureBox_CurrentDisplay();
            int iDisplayNum = DF_PictureBox_CurrentDisplayNum();
            for (int i = 0; i < iDisplayNum; i++)
            {
                // Only boxes whose Text is "Selected" count; their marks are left as they are
                // after the add.
                if (pbDisplay[i].Text == "Selected")
                {
                    string sOriginal = dataFile.DF_Convert_FileName(pbDisplay[i].Tag.ToString().Trim(), "THUMBNAIL-ORIGINAL");
                    // Once the list holds iPictureConnectNumMax entries, further selected photos
                    // are dropped without notice.
                    if (iPictureConnectSelectedNum < iPictureConnectNumMax)
                    {
                        // Entries are appended without checking for a match already in the list.
                        sPictureListSelected[iPictureConnectSelectedNum++] = sOriginal;
                    }
                }
            }
            // The edit flag is set whenever the list is non-empty, even if this call added
            // nothing.
            if (iPictureConnectSelectedNum > 0)
            {
                bPictureConnectEdit = true;
            }
        }

        /// <summary>
        /// 選択された写真を関連写真リストから取り消し
        /// </summary>
        public void DF_PictureConnect_DeleteFromList()
        {
            // Each selected picture's entry is removed and the later entries move up, so the list
            // stays packed from slot 0.
            PictureBox[] pbDisplay = DF_PictureBox_CurrentDisplay();
            int iDisplayNum = DF_PictureBox_CurrentDisplayNum();
            for (int i = 0; i < iDisplayNum; i++)
            {
                if (pbDisplay[i].Text == "Selected")
                {
                    string sOriginal = dataFile.DF_Convert_FileName(pbDisplay[i].Tag.ToString().Trim(), "THUMBNAIL-ORIGINAL");
                    // Only the first matching entry is removed, because of the break.
                    for (int j = 0; j < iPictureConnectSelectedNum; j++)
                    {
                        if (sPictureListSelected[j] == sOriginal)
                        {
                            // For example, with [A, B, C] and count 3, removing B shifts C to slot
                            // 1, the count becomes 2 and slot 2 becomes "", giving [A, C, ""].
                            for (int k = j; k < iPictureConnectSelectedNum - 1; k++)
                            {
                                sPictureListSelected[k] = sPictureListSelected[k + 1];
                            }
                            iPictureConnectSelectedNum--;
                            sPictureListSelected[iPictureConnectSelectedNum] = "";
                            break;
                        }
                    }
                    // The selection mark is cleared even when the photo was not in the list.
                    pbDisplay[i].Text = "";
                }
            }
            // The edit flag is set on every call, even when nothing was removed.
            bPictureConnectEdit = true;
        }

        /// <summary>
        /// 表示モード（All / List / Color）に対応する PictureBox 配列
        /// </summary>
        private PictureBox[] DF_PictureBox_CurrentDisplay()
        {
            // Any mode other than "List" or "Color" falls back to the All array; the count method
            // below must follow the same rule, or callers would index past the array.
            if (sDisplayOption == "List")
            {
                return pbList;
            }
            else if (sDisplayOption == "Color")
            {
                return pbColor;
            }
            return pb;
        }

        /// <summary>
        /// Returns the number of boxes in use for the same mode. Callers use it as the loop limit
        /// instead of the array length, which can be larger.
        /// </summary>
        private int DF_PictureBox_CurrentDisplayNum()
        {
            if (sDisplayOption == "List")
            {
                return iThumbnailNumSelected;
            }
            else if (sDisplayOption == "Color")
            {
                return iThumbnailNumColor;
            }
            return iThumbnailNumAll;
        }

        #endregion

        #region ===== PictureBox のマウス操作

        public void DF_PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving the focus to the panel on each move keeps keyboard and wheel input on the
            // thumbnail area while the pointer is over a box.
            flowLayoutPanel.Focus();

            // The offset is relative to the box and is used as the tooltip position in MouseEnter.
            // Enter fires before the first move over a new box, so the tooltip takes the last
            // recorded point.
            this.pMousePoint.X = e.Location.X + 20;
            this.pMousePoint.Y = e.Location.Y + 20;
        }

        /// <summary>
        /// マウスが乗った写真を記憶し、付加情報をツールチップで表示
        /// </summary>
        public void DF_PictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pbEnter = (PictureBox)sender;
            // The hovered box is kept for later use even if it is not found in the current display
            // array.
            pictureBoxSelected = pbEnter;

            string smallImageFullPath = pbEnter.Tag.ToString().Trim();

            // Both values are reset first; if the box is not in the current array, the name stays
            // "" and the count covers all selected boxes.
            sSelectedImageNameFull = "";
            iPictureBoxSelectedNum = 0;

            // iPictureBoxSelectedNum counts the selected boxes up to and including the hovered
            // one; the rotate menu uses it to choose between one box and the selection.
            PictureBox[] pbDisplay = DF_PictureBox_CurrentDisplay();
            int iDisplayNum = DF_PictureBox_CurrentDisplayNum();
            for (int i = 0; i < iDisplayNum; i++)
            {
                if (pbDisplay[i].Text == "Selected")
                {
                    iPictureBoxSelectedNum += 1;
                }
                // For example, with boxes 0 and 3 selected and the pointer over box 2, the count
                // is 1 and iImageSelectedMouseEnter is 2.
                if (pbEnter == pbDisplay[i])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(smallImageFullPath, "THUMBNAIL-ORIGINAL");
                    iImageSelectedMouseEnter = i;
                    break;
                }
            }

            this.sThumbnailNameMouseEnter = smallImageFullPath;
            this.sFileNameMouseEnter = sSelectedImageNameFull;

            // With any other sToolTipDisplay value, the tooltip is neither shown nor hidden here.
            if (sToolTipDisplay == "DISPLAY")
            {
                // A failed record read, as with an empty name for a box not found, hides the
                // tooltip instead of showing stale data.
                if (dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull) == true)
                {
                    // The record fields are copied out before building the text, because the call
                    // that follows takes the array as input.
                    string[] sDataRecord = new string[iSQLiteEntryNumMax];
                    for (int i = 0; i < iSQLiteEntryNumMax; i++)
                    {
                        sDataRecord[i] = dataFile.sSQLiteDataList[i];
                    }
                    string sKWText = dataFile.DF_SQLDataFile_CreateKWTextLine(sDataRecord, 30, sFolderNameTitle);
                    string strToolTip = "[ファイル名]\r\n" + Path.GetFileName(sSelectedImageNameFull)
                        + "\r\n\r\n[フォルダ名]\r\n" + Path.GetDirectoryName(sSelectedImageNameFull)
                        + "\r\n\r\n[付加情報]\r\n" + sKWText
                        + "\r\n\r\n[タグ]\r\n" + dataFile.sSQLiteDataList[iSQLitePositionTag] + "\r\n\r\n";
                    pbTp.BackColor = Color.White;
                    pbTp.ForeColor = Color.Brown;
                    // The text lists the file name, folder, the extra information line and the tag
                    // field of the record just read.
                    pbTp.Show(strToolTip, pbEnter, this.pMousePoint);
                }
                else
                {
                    pbTp.Hide(pbEnter);
                }
            }
        }

        public void DF_PictureBox_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip is hidden only in DISPLAY mode, matching the condition under which
            // MouseEnter shows it.
            if (sToolTipDisplay == "DISPLAY")
            {
                PictureBox pbLeave = (PictureBox)sender;
                pbTp.Hide(pbLeave);
            }
        }

        #endregion
    }
}
