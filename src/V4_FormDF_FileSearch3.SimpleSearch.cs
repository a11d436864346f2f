/*
 * Shows catalogued files as thumbnails or list rows and runs a simple keyword search and a color
 * filter over them. The read methods make two passes over one folder and its subfolder list. The
 * first pass counts the SQLite records, which sizes a set of parallel form-level arrays. The
 * second pass fills those arrays from each folder's FileInfo table, sorted by sDisplayOrder.
 * DF_Start_SimpleSearch either starts a search or returns to the "All" view, reloading the list
 * view or the thumbnails depending on sMainMode. The display and filter methods only read arrays
 * and counts that an earlier read call has filled, so a read must run first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using Ionic.Zip;
using System.IO.Compression;

namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : Form
	{
        /// <summary>
        /// Lays out one of three picture-box arrays, chosen by sDisplayOption, in flowLayoutPanel.
        /// Before each run of thumbnails from a new directory it inserts a green folder label.
        /// Thumbnails only group under one label if same-folder items are consecutive. For example,
        /// directories A, A, B, A produce the labels A, B, A.
        /// </summary>
        private void Thumbnails_Display_FromImage_WithSize()
        {
            try
            {
                // This is set before any layout work, so it stays set even if the layout below
                // throws.
                sImageResizeMode = "FromImage_WithSize";

                progressBar.Minimum = 0;
                // The maximum always uses iThumbnailNumAll plus 20 of headroom, whichever branch
                // runs. Each branch adds 1 per item starting from 1, so 100 items end at 101 with
                // the maximum at 120.
                progressBar.Maximum = iThumbnailNumAll + 20;
                progressBar.Value = 1;

                // iFolderCheck counts labels made so far and indexes the label array. sFolderCheck
                // holds the directory of the previous item.
                Int32 iFolderCheck = 0;
                string sFolderCheck = "";

                // In Folder mode the previous directory starts as the top folder. If the first
                // items sit directly in that folder, they get no label above them.
                if (sCabinetBinderSelection == "Folder")
                {
                    sFolderCheck = sTopFolderFull;
                }

                // The panel is emptied first because the same picture boxes are added again on
                // every call.
                flowLayoutPanel.Controls.Clear();

                if (sDisplayOption == "All")
                {
                    // The array is sized to the item count because a label is made at most once
                    // per item. This means iFolderCheck can never pass the array end.
                    Label[] labelFolder = new Label[iThumbnailNumAll];

                    for (int i = 0; i < iThumbnailNumAll; i++)
                    {
                        // Each box's Tag holds a path. It is converted to its thumbnail-original
                        // file name, and the directory of that name decides the grouping.
                        string sFileName = dataFile.DF_Convert_FileName(pb[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                        string sFolderNameCheckProg = Path.GetDirectoryName(sFileName);
                        if (sFolderCheck != sFolderNameCheckProg)
                        {
                            sFolderCheck = sFolderNameCheckProg;

                            labelFolder[iFolderCheck] = new Label();
                            labelFolder[iFolderCheck].Text = sFolderNameCheckProg;
                            // Nearly full panel width leaves no room beside the label, so the flow
                            // layout wraps and the folder's thumbnails start on a new row.
                            labelFolder[iFolderCheck].Width = flowLayoutPanel.Width - 50;
                            labelFolder[iFolderCheck].Height = 20;
                            labelFolder[iFolderCheck].BackColor = Color.FromArgb(240, 240, 240);
                            labelFolder[iFolderCheck].TextAlign = ContentAlignment.MiddleLeft;
                            labelFolder[iFolderCheck].ForeColor = Color.Green;
                            labelFolder[iFolderCheck].Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Bold);
                            flowLayoutPanel.Controls.Add(labelFolder[iFolderCheck]);
                            iFolderCheck++;
                        }

                        // Boxes are reused between calls, so the current size fields are applied
                        // again each time.
                        pb[i].Height = iPictureBoxHeight;
                        pb[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pb[i]);

                        // There is a single repaint after the 201st box, so the first screenful
                        // shows while the rest are still being added.
                        if (i == 200)
                        {
                            flowLayoutPanel.Refresh();
                        }
                        progressBar.Value = progressBar.Value + 1;
                    }
                }
                else if (sDisplayOption == "List")
                {
                    // This branch runs the same grouping over pbList, bounded by
                    // iThumbnailNumSelected instead of the full count.
                    Label[] labelFolder = new Label[iThumbnailNumSelected];

                    for (int i = 0; i < iThumbnailNumSelected; i++)
                    {
                        string sFileName = dataFile.DF_Convert_FileName(pbList[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                        string sFolderNameCheckProg = Path.GetDirectoryName(sFileName);
                        if (sFolderCheck != sFolderNameCheckProg)
                        {
                            sFolderCheck = sFolderNameCheckProg;

                            labelFolder[iFolderCheck] = new Label();
                            labelFolder[iFolderCheck].Text = sFolderNameCheckProg;
                            labelFolder[iFolderCheck].Width = flowLayoutPanel.Width - 50;
                            labelFolder[iFolderCheck].Height = 20;
                            labelFolder[iFolderCheck].BackColor = Color.FromArgb(240, 240, 240);
                            labelFolder[iFolderCheck].TextAlign = ContentAlignment.MiddleLeft;
                            labelFolder[iFolderCheck].ForeColor = Color.Green;
                            labelFolder[iFolderCheck].Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Bold);
                            flowLayoutPanel.Controls.Add(labelFolder[iFolderCheck]);
                            iFolderCheck++;
                        }

                        pbList[i].Height = iPictureBoxHeight;
                        pbList[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pbList[i]);

                        if (i == 200)
                        {
                            flowLayoutPanel.Refresh();
                        }
                        progressBar.Value = progressBar.Value + 1;
                    }

                }
                else if (sDisplayOption == "Color")
                {

                    // This branch runs the same grouping over pbColor, bounded by
                    // iThumbnailNumColor.
                    Label[] labelFolder = new Label[iThumbnailNumColor];

                    for (int i = 0; i < iThumbnailNumColor; i++)
                    {
                        string sFileName = dataFile.DF_Convert_FileName(pbColor[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
                        string sFolderNameCheckProg = Path.GetDirectoryName(sFileName);
                        if (sFolderCheck != sFolderNameCheckProg)
                        {
                            sFolderCheck = sFolderNameCheckProg;

                            labelFolder[iFolderCheck] = new Label();
                            labelFolder[iFolderCheck].Text = sFolderNameCheckProg;
                            labelFolder[iFolderCheck].Width = flowLayoutPanel.Width - 50;
                            labelFolder[iFolderCheck].Height = 20;
                            labelFolder[iFolderCheck].BackColor = Color.FromArgb(240, 240, 240);
                            labelFolder[iFolderCheck].TextAlign = ContentAlignment.MiddleLeft;
                            labelFolder[iFolderCheck].ForeColor = Color.Green;
                            labelFolder[iFolderCheck].Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Bold);
                            flowLayoutPanel.Controls.Add(labelFolder[iFolderCheck]);
                            iFolderCheck++;
                        }

                        pbColor[i].Height = iPictureBoxHeight;
                        pbColor[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pbColor[i]);

                        if (i == 200)
                        {
                            flowLayoutPanel.Refresh();
                        }
                        progressBar.Value = progressBar.Value + 1;
                    }
                }

                // This runs after whichever branch ran, including when sDisplayOption matches none
                // of them and the panel stays empty.
                Thumbnails_Display_AdditionalWhite(50);
                progressBar.Value = 0;
            }
            catch (Exception)
            {
                // Any exception stops the layout partway. The panel keeps the controls already
                // added, and only the bar is reset.
                progressBar.Value = 0;
            }
        }

        /// <summary>
        /// Prepares the search state for a file-name keyword search and rebuilds the current view
        /// from the database. In File mode it redraws the list view. In Image mode it reloads the
        /// thumbnail arrays and then calls DF_Start_SearchOperation_Image over them.
        /// </summary>
        private void DF_DoSearchSimple_List()

        {
            try
            {
                // An empty sSimpleFilterText does nothing. The caller tests textBoxSearchText
                // instead, so both must hold text for a search to run.
                if (sSimpleFilterText.Length > 0)
                {
                    bSearchStart = true;

                    // bSearchStart was set true just above, so this block always runs when filter
                    // text exists.
                    if (bSearchStart == true)
                    {
                        buttonColorSelection.Visible = false;
                        bSearchConditionSet = true;
                        sSearchTarget = "FileNameKW";
                        // Entry 11 of bFileTypeList is set and never cleared here, so it stays
                        // true for later searches.
                        bFileTypeList[11] = true;

                        // Table values are cleared and the type set to OR. The "Original" fields
                        // below copy these cleared values, so they end up empty. The raw inputs
                        // take the trimmed filter text and search box text.
                        sSearchTableFileName = "";
                        sSearchTableType = "OR";
                        sSearchTableWord = "";
                        sSearchTableColor = "";
                        sSearchTableDateSearch = "NONE";
                        sSearchOption = sSearchTableType;
                        sSearchFileNameInputRaw = sSimpleFilterText.Trim();
                        sSearchFileNameInputRawOriginal = sSearchTableFileName;
                        sSearchWordInputRaw = textBoxSearchText.Text.Trim();
                        sSearchWordInputRawOriginal = sSearchTableWord;
                        sSearchColorInputRaw = "";
                        sSearchColorInputRawOriginal = sSearchTableColor;

                        // In Cabinet mode the cabinet name replaces the top folder. The length
                        // test, the folder label and the thumbnail fallback below therefore all
                        // see the cabinet name.
                        if (sCabinetBinderSelection == "Cabinet")
                        {
                            sTopFolderFull = sCabinetNameCurrent;
                        }

                        // With no top folder or cabinet name, nothing is shown and only the search
                        // fields above have changed.
                        if (sTopFolderFull.Length > 0)
                        {
                            sBackCheck = "SELECTED";
                            this.labelMessage.Text = "";
                            this.labelFolderName.Text = sTopFolderFull;
                            this.labelMessage.Text = "";
                            // The listed-item total is reset before the list is rebuilt, so counts
                            // from the previous view do not carry over.
                            iListViewListedNumTotal = 0;

                            if (sMainMode == "File")
                            {
                                bListViewCreateInitial = true;
                                bInitialDisplay = true;

                                // Columns and items are cleared only in File mode. Image mode
                                // leaves the list view as it was.
                                listView.Columns.Clear();
                                listView.Items.Clear();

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
                            }
                            else if (sMainMode == "Image")
                            {
                                bListViewCreateInitial = true;
                                bInitialDisplay = true;

                                // The thumbnail arrays are reloaded first so the image search
                                // filters current database rows and not the previous result.
                                if (sCabinetBinderSelection == "Binder")
                                {
                                    Read_DBEntriesThumbnailBinder(sTopFolderFull);
                                }
                                else if (sCabinetBinderSelection == "Cabinet")
                                {
                                    Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
                                }
                                else
                                {
                                    Read_DBEntriesThumbnailBinder(sTopFolderFull);
                                }

                                // This filters the arrays just filled by the read call above.
                                DF_Start_SearchOperation_Image();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the search trigger. When the box holds text it runs the keyword search. When the
        /// box is empty it clears the search condition and redisplays everything.
        /// </summary>
        private void DF_Start_SimpleSearch(object sender, EventArgs e)
        {
            if (textBoxSearchText.Text.Length > 0)
            {
                DF_DoSearchSimple_List();
            }
            else
            {
                // Setting "All" makes the next thumbnail layout use the full pb array.
                sDisplayOption = "All";
                bSearchConditionSet = false;

                if (sMainMode == "File")
                {
                    listView.Columns.Clear();
                    listView.Items.Clear();

                    // When the selection is neither Binder nor Cabinet, the list view stays empty
                    // after the clear above.
                    if (sCabinetBinderSelection == "Binder")
                    {
                        Display_FileList();
                    }
                    else if (sCabinetBinderSelection == "Cabinet")
                    {
                        Display_FileListCabinet();
                    }
                }
                else if (sMainMode == "Image")
                {
                    Thumbnails_Display_FromDirectory();
                }
            }
        }

        /// <summary>
        /// Loads every column the searches use for folderName and its subfolders into the sDB and
        /// lDB arrays. It returns the number of rows stored. Each stored row fills the same index
        /// in every array, so the arrays stay parallel.
        /// </summary>
        private int Read_DBEntriesBinder(string folderName)
        {
            // The count starts at 0 and is only updated inside the read loop, so an empty
            // subfolder list returns 0.
            iFileNumAll = 0;
            int iFileNum = 0;
            int iResult;

            //subfolder
            dataFile.DF_Reset_SubFolderList();
            // The subfolder list is reset and refilled for folderName. Both the counting pass and
            // the reading pass walk this same list.
            dataFile.DF_Get_SubFolderList(sSubFolderDisplay, folderName);

            // The top folder is counted on its own, and the loop skips any entry equal to it, so
            // it is counted once. For example, folder F with 10 records plus F\a with 5 gives 15.
            if ((folderName != null) && (folderName.Length > 0))
            {
                iResult = dataFile.DF_SQLDataFile_CountRecord(folderName);
                iFileNum += iResult;
            }

            foreach (string s in dataFile.sSubFolderList)
            {
                // Counting stops at the first null or empty entry. Later entries are not counted.
                if (s == null || s.Length <= 0)
                {
                    break;
                }
                if (s != folderName)
                {
                    iResult = dataFile.DF_SQLDataFile_CountRecord(s);
                    iFileNum += iResult;
                }
            }

            // Every array gets exactly the counted length. A row whose index passes the end throws
            // inside the per-row try and is dropped.
            sDBFileNameAlone = new string[iFileNum];
            sDBFileNameFull = new string[iFileNum];
            sDBFileNameSelected = new string[iFileNum];
            sDBFileNameColor = new string[iFileNum];

            sDBColor = new string[iFileNum];
            sDBKWS1 = new string[iFileNum];
            sDBKWS2 = new string[iFileNum];
            sDBKWS3 = new string[iFileNum];
            sDBKWS4 = new string[iFileNum];
            sDBKWS5 = new string[iFileNum];
            sDBKWS6 = new string[iFileNum];
            sDBKWM1 = new string[iFileNum];
            sDBKWM2 = new string[iFileNum];
            sDBKWM3 = new string[iFileNum];
            sDBKWM4 = new string[iFileNum];
            sDBKWM5 = new string[iFileNum];
            sDBKWM6 = new string[iFileNum];
            sDBKeyInput = new string[iFileNum];
            sDBUserName = new string[iFileNum];
            sDBPCName = new string[iFileNum];
            sDBPictureDate = new string[iFileNum];
            sDBPictureTime = new string[iFileNum];
            sDBCameraMaker = new string[iFileNum];
            sDBCameraType = new string[iFileNum];
            sDBTag = new string[iFileNum];
            sDBExplanation = new string[iFileNum];
            sDBMigrationDateTime = new string[iFileNum];
            sDBCreationDateTime = new string[iFileNum];
            sDBUpdateDateTime = new string[iFileNum];
            sDBKWText = new string[iFileNum];
            sDBFileSize = new string[iFileNum];
            sDBFileCreated = new string[iFileNum];
            lDBMigrationDate = new long[iFileNum];
            lDBFileCreated = new long[iFileNum];
            lDBFileModified = new long[iFileNum];
            lDBPictureDate = new long[iFileNum];

            ///Start Reading
            string SQLCon;
            string dbName = "";
            SQLiteConnection conn;
            SQLiteCommand cmd;
            SQLiteDataReader Datareader;
            bool bDataBaseFailure = false;
            string sTemp;
            string sDate;
            string sProgFolder;
            FileInfo fileInfo;

            int iFileNumProg = 0;
            foreach (string s in dataFile.sSubFolderList)
            {
                // The database file name is derived from each list entry before the entry itself
                // is tested.
                dbName = dataFile.DF_SQLDataFile_GetName("", s);

                if ((s != null) && (s.Length > 0))
                {
                    try
                    {
                        SQLCon = string.Format("Data Source={0}", dbName);
                        conn = new SQLiteConnection(SQLCon);

                        try
                        {
                            cmd = conn.CreateCommand();

                            try
                            {
                                conn.Open();
                                // Every character other than word characters, whitespace and
                                // commas is removed from the sort order. For example, "FileName
                                // DESC;--" becomes "FileName DESC".
                                cmd.CommandText = "Select * from FileInfo ORDER BY " + Regex.Replace(sDisplayOrder ?? "", @"[^\w\s,]", "") + " ";
                                Datareader = cmd.ExecuteReader();

                                // bDataBaseFailure starts false and nothing in this method changes
                                // it, so rows are always read once the query succeeds.
                                if (bDataBaseFailure == false)
                                {
                                    while (Datareader.Read())
                                    {
                                        try
                                        {
                                            // Column 2 holds the bare file name. The full path is
                                            // the list entry joined to it with a backslash.
                                            sDBFileNameAlone[iFileNumProg] = Datareader.GetValue(2).ToString();
                                            sDBFileNameFull[iFileNumProg] = s + "\\" + (Datareader.GetValue(2).ToString());
                                            sDBColor[iFileNumProg] = Datareader.GetValue(8).ToString();
                                            sDBColor[iFileNumProg] = Datareader.GetValue(8).ToString();
                                            // The keyword and metadata columns are read by
                                            // position, using the iSQLitePosition fields, rather
                                            // than by name.
                                            sDBKWS1[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS1).ToString();
                                            sDBKWS2[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS2).ToString();
                                            sDBKWS3[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS3).ToString();
                                            sDBKWS4[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS4).ToString();
                                            sDBKWS5[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS5).ToString();
                                            sDBKWS6[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWS6).ToString();
                                            sDBKWM1[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM1).ToString();
                                            sDBKWM2[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM2).ToString();
                                            sDBKWM3[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM3).ToString();
                                            sDBKWM4[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM4).ToString();
                                            sDBKWM5[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM5).ToString();
                                            sDBKWM6[iFileNumProg] = Datareader.GetValue(iSQLitePositionKWM6).ToString();
                                            sDBKeyInput[iFileNumProg] = Datareader.GetValue(iSQLitePositionKeyInput).ToString();
                                            sDBUserName[iFileNumProg] = Datareader.GetValue(iSQLitePositionUserName).ToString();
                                            sDBPCName[iFileNumProg] = Datareader.GetValue(iSQLitePositionPCName).ToString();
                                            sDBPictureDate[iFileNumProg] = Datareader.GetValue(iSQLitePositionPictureDate).ToString();
                                            sDBPictureTime[iFileNumProg] = Datareader.GetValue(iSQLitePositionPictureTime).ToString();
                                            sDBCameraMaker[iFileNumProg] = Datareader.GetValue(iSQLitePositionCameraMaker).ToString();
                                            sDBCameraType[iFileNumProg] = Datareader.GetValue(iSQLitePositionCameraType).ToString();
                                            sDBTag[iFileNumProg] = Datareader.GetValue(iSQLitePositionTag).ToString();
                                            sDBExplanation[iFileNumProg] = Datareader.GetValue(iSQLitePositionExplanation).ToString();
                                            sDBMigrationDateTime[iFileNumProg] = Datareader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                            sDBCreationDateTime[iFileNumProg] = Datareader.GetValue(iSQLitePositionCreationDateTime).ToString();
                                            // The fields are joined with no separator into one
                                            // searchable string. A match can therefore span two
                                            // fields; for example, "ab" followed by "cd" contains
                                            // "bc".
                                            sDBKWText[iFileNumProg] =
                                                Datareader.GetValue(iSQLitePositionKWS1).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWS2).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWS3).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWS4).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWS5).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWS6).ToString() +
                                                Datareader.GetValue(iSQLitePositionKeyInput).ToString() +
                                                Datareader.GetValue(iSQLitePositionTag).ToString() +
                                                Datareader.GetValue(iSQLitePositionExplanation).ToString() +
                                                Datareader.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                Datareader.GetValue(iSQLitePositionCameraType).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWMTableName).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM1).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM2).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM3).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM4).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM5).ToString() +
                                                Datareader.GetValue(iSQLitePositionKWM6).ToString();

                                            // An empty picture date stores 0. Non-numeric text
                                            // throws, which drops the whole row before the counter
                                            // advances, so the next row overwrites the same slot.
                                            sTemp = Datareader.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                            if (sTemp.Length > 0)
                                            {
                                                lDBPictureDate[iFileNumProg] = Convert.ToInt64(sTemp);
                                            }
                                            else
                                            {
                                                lDBPictureDate[iFileNumProg] = 0;
                                            }

                                            sDate = "";
                                            sDate = Datareader.GetValue(iSQLitePositionMigrationDateTime + 28).ToString();
                                            // An empty value leaves the slot at 0 from the fresh
                                            // array. The value is parsed as a 64-bit number, as
                                            // the array holds longs.
                                            if (sDate.Length > 0)
                                            {
                                                lDBMigrationDate[iFileNumProg] = Convert.ToInt64(sDate);
                                            }

                                            // The same rule applies here: an empty value leaves 0,
                                            // and text that is not a number throws and drops the
                                            // record.
                                            sDate = Datareader.GetValue(iSQLitePositionCreationDate).ToString();
                                            if (sDate.Length > 0)
                                            {
                                                lDBFileCreated[iFileNumProg] = Convert.ToInt64(sDate);
                                            }

                                            // Size and modified time come from the file on disk,
                                            // not the database. A missing file makes
                                            // FileInfo.Length throw FileNotFoundException, so that
                                            // row is dropped.
                                            sProgFolder = s + "\\" + sDBFileNameAlone[iFileNumProg];
                                            fileInfo = new FileInfo(sProgFolder);
                                            sDBFileSize[iFileNumProg] = dataFile.DF_ConvertToByte(fileInfo.Length);

                                            sDBUpdateDateTime[iFileNumProg] = (fileInfo.LastWriteTime).ToString();

                                            // The index only advances after every field of the row
                                            // succeeded. A dropped row therefore leaves no partial
                                            // entry behind.
                                            iFileNumProg++;
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                            catch
                            {

                            }
                            finally
                            {
                                // The command is disposed whether or not the query or any row
                                // threw. Errors inside are swallowed by the empty catch above it.
                                if (cmd != null)
                                {
                                    cmd.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            // The connection is disposed per list entry, so each folder's database
                            // is opened and closed in turn.
                            if (conn != null)
                            {
                                conn.Dispose();
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                // This is updated after every list entry, so it always equals the rows stored so
                // far.
                iFileNumAll = iFileNumProg;
            }

            return iFileNumAll;
        }

        /// <summary>
        /// Fills the thumbnail arrays for folderName and its subfolders. It keeps only rows whose
        /// thumbnail file exists on disk. The final count goes to both iThumbnailNum and
        /// iThumbnailNumAll, which the color filter and the layout loops use as bounds.
        /// </summary>
        private void Read_DBEntriesThumbnailBinder(string folderName)
        {
            // The binder URL that folderName belongs to is stored in form state before any
            // reading.
            sBinderURLCurrent = dataFile.DF_RuleData_CheckBelongToRule(folderName);

            /////Check Record Number///////
            int iFileNum = 0;
            int iResult;
            
            //subfolder
            dataFile.DF_Reset_SubFolderList();
            dataFile.DF_Get_SubFolderList(sSubFolderDisplay, folderName);

            if ((folderName != null) && (folderName.Length > 0))
            {
                iResult = dataFile.DF_SQLDataFile_CountRecord(folderName);
                iFileNum += iResult;
            }

            // The count uses the same rules as Read_DBEntriesBinder: the top folder is counted
            // once, and counting stops at the first blank entry.
            foreach (string s in dataFile.sSubFolderList)
            {
                if (s == null || s.Length <= 0)
                {
                    break;
                }

                if (s != folderName)
                {
                    iResult = dataFile.DF_SQLDataFile_CountRecord(s);
                    iFileNum += iResult;
                }
            }

            // Only the fields needed for thumbnails, sorting and color filtering are allocated.
            // Fields that only Read_DBEntriesBinder fills keep whatever they held before.
            this.sThumbnailNames = new string[iFileNum];
            this.sFileNameListAllImage = new string[iFileNum];
            this.sDBFileNameFull = new string[iFileNum];
            this.sDBFileNameAlone = new string[iFileNum];
            this.sDBColor = new string[iFileNum];
            this.sDBFileSize = new string[iFileNum];
            this.sDBMigrationDateTime = new string[iFileNum];
            this.lDBPictureDate = new long[iFileNum];
            this.lDBMigrationDate = new long[iFileNum];
            this.lDBFileCreated = new long[iFileNum];
            this.sDBUpdateDateTime = new string[iFileNum];
            this.sDBBinderURL = new string[iFileNum];

            /////Start Reading//////////
            string SQLCon;
            string dbName = "";
            SQLiteConnection conn;
            SQLiteCommand cmd;
            SQLiteDataReader Datareader;

            string sTempProg;
            FileInfo fileInfo;
            string sThumbNailFile;
            string sFileNameAlone;
            int iProg = 0;
            string sTemp;
            string sDate;

            foreach (string s in dataFile.sSubFolderList)
            {
                dbName = dataFile.DF_SQLDataFile_GetName("", s);
                if ((s != null) && (s.Length > 0))
                {

                    SQLCon = string.Format("Data Source={0}", dbName);
                    try
                    {
                        conn = new SQLiteConnection(SQLCon);

                        try
                        {
                            cmd = conn.CreateCommand();

                            try
                            {
                                conn.Open();
                                cmd.CommandText = "Select * from FileInfo ORDER BY " + Regex.Replace(sDisplayOrder ?? "", @"[^\w\s,]", "") + " ";
                                Datareader = cmd.ExecuteReader();

                                while (Datareader.Read())
                                {
                                    try
                                    {
                                        sTempProg = s + "\\" + Datareader.GetValue(2).ToString();
                                        sFileNameAlone = Path.GetFileName(sTempProg);

                                        // A row whose thumbnail file is missing is skipped without
                                        // advancing iProg. The count can then be lower than the
                                        // array length, leaving null slots at the end.
                                        sThumbNailFile = dataFile.DF_Convert_FileName(sTempProg, "THUMBNAIL");
                                        if (File.Exists(sThumbNailFile) == true)
                                        {
                                            this.sDBFileNameFull[iProg] = sTempProg;
                                            this.sDBFileNameAlone[iProg] = sFileNameAlone;
                                            this.sDBColor[iProg] = Datareader.GetValue(8).ToString();
                                            this.sThumbnailNames[iProg] = sThumbNailFile;
                                            // The text column is read at MigrationDateTime. The
                                            // numeric value further down is read from the column
                                            // 28 positions after it.
                                            this.sDBMigrationDateTime[iProg] = Datareader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                            this.sFileNameListAllImage[iProg] = sTempProg;

                                            fileInfo = new FileInfo(sTempProg);
                                            this.sDBFileSize[iProg] = dataFile.DF_ConvertToByte(fileInfo.Length);
                                            this.sDBUpdateDateTime[iProg] = (fileInfo.LastWriteTime).ToString();

                                            // An empty picture date stores 0. Text that is not a
                                            // number throws, and the row is dropped by the catch
                                            // below.
                                            sTemp = Datareader.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                            if (sTemp.Length > 0)
                                            {
                                                this.lDBPictureDate[iProg] = Convert.ToInt64(sTemp);
                                            }
                                            else
                                            {
                                                this.lDBPictureDate[iProg] = 0;
                                            }

                                            sDate = "";
                                            sDate = Datareader.GetValue(iSQLitePositionMigrationDateTime + 28).ToString();
                                            if (sDate.Length > 0)
                                            {
                                                this.lDBMigrationDate[iProg] = Convert.ToInt64(sDate);
                                            }

                                            sDate = Datareader.GetValue(iSQLitePositionCreationDate).ToString();
                                            if (sDate.Length > 0)
                                            {
                                                this.lDBFileCreated[iProg] = Convert.ToInt64(sDate);
                                            }

                                            // Every kept row records folderName as its binder URL,
                                            // including rows that come from subfolders.
                                            sDBBinderURL[iProg] = folderName;
                                            iProg++;
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }
                            catch (Exception)
                            {

                            }
                            finally
                            {
                                if (cmd != null)
                                {
                                    cmd.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (conn != null)
                            {
                                conn.Dispose();
                            }
                        }
                    }
                    catch
                    {

                    }

                    // The counts are refreshed after each folder, so rows kept so far stay usable
                    // even if a later folder fails.
                    iThumbnailNum = iProg;
                    iThumbnailNumAll = iProg;
                }
            }

            // This also runs when the list is empty, setting both counts to 0.
            iThumbnailNum = iProg;
            iThumbnailNumAll = iProg;
        }

        /// <summary>
        /// Appends a binder row to the list view: the current binder name, the type "Binder", and
        /// the URL in the third and sixth columns. Columns 1 to 4 are pink. An empty URL adds
        /// nothing.
        /// </summary>
        private void DF_ListView_DisplayBinderHeader(string binderURL)
        {
            if (binderURL.Length > 0)
            {
                ListViewItem itmx = new ListViewItem();

                itmx.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                itmx.Text = " ";
                // The icon index is looked up from the URL itself.
                itmx.ImageIndex = sysIcons.GetIconIndex(binderURL);

                itmx.SubItems.Add(sBinderNameCurrent);
                itmx.SubItems.Add("Binder");
                itmx.SubItems.Add(binderURL);
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add(binderURL);
                itmx.SubItems.Add("");

                itmx.SubItems[1].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[2].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[3].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[4].BackColor = Color.FromArgb(255, 235, 255);

                listView.Items.Add(itmx);
            }
        }

        /// <summary>
        /// Appends a gray folder row. Its name is folderName relative to sBinderURL, and the full
        /// path goes in the third and sixth columns. An empty name adds nothing.
        /// </summary>
        private void DF_ListView_DisplayFolderHeader(string folderName)
        {
            if (folderName.Length > 0)
            {
                ListViewItem itmx = new ListViewItem();

                itmx.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                itmx.Text = " ";
                itmx.ImageIndex = sysIcons.GetIconIndex(folderName);

                string sRelativeName = DF_Get_RelativeFolderName(sBinderURL, folderName);

                itmx.SubItems.Add(sRelativeName);
                itmx.SubItems.Add("Folder");
                itmx.SubItems.Add(folderName);
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add(folderName);
                itmx.SubItems.Add("");

                itmx.SubItems[1].BackColor = Color.FromArgb(220, 220, 220);
                itmx.SubItems[2].BackColor = Color.FromArgb(220, 220, 220);
                itmx.SubItems[3].BackColor = Color.FromArgb(220, 220, 220);
                itmx.SubItems[4].BackColor = Color.FromArgb(220, 220, 220);

                listView.Items.Add(itmx);
            }
        }

        /// <summary>
        /// Works like the binder header, but the name is passed in and the first column is tinted
        /// too, so the whole visible row is pink.
        /// </summary>
        private void DF_ListView_DisplayBinderSubHeader(string binderURL, string binderName)
        {
            if (binderURL.Length > 0)
            {
                ListViewItem itmx = new ListViewItem();

                itmx.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                itmx.Text = " ";
                itmx.ImageIndex = sysIcons.GetIconIndex(binderURL);

                itmx.SubItems.Add(binderName);
                itmx.SubItems.Add("Binder");
                itmx.SubItems.Add(binderURL);
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add(binderURL);
                itmx.SubItems.Add("");

                itmx.SubItems[0].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[1].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[2].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[3].BackColor = Color.FromArgb(255, 235, 255);
                itmx.SubItems[4].BackColor = Color.FromArgb(255, 235, 255);

                listView.Items.Add(itmx);
            }
        }

        /// <summary>
        /// Appends a cabinet row with only the name and type filled in. No icon index is set, and
        /// the other columns are empty.
        /// </summary>
        private void DF_ListView_DisplayCabinetHeader(string cabinetName)
        {
            if (cabinetName.Length > 0)
            {
                ListViewItem itmx = new ListViewItem();

                itmx.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                itmx.Text = " ";
                itmx.SubItems.Add(cabinetName);
                itmx.SubItems.Add("Cabinet");
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");
                itmx.SubItems.Add("");

                itmx.SubItems[1].BackColor = Color.FromArgb(255, 220, 255);
                itmx.SubItems[2].BackColor = Color.FromArgb(255, 220, 255);
                itmx.SubItems[3].BackColor = Color.FromArgb(255, 220, 255);
                itmx.SubItems[4].BackColor = Color.FromArgb(255, 220, 255);

                listView.Items.Add(itmx);
            }
        }

        /// <summary>
        /// Selects the thumbnails whose stored color exactly matches one of the parsed search
        /// colors. The matches are copied into sThumbnailSelected and shown through
        /// Thumbnails_Display_FromList.
        /// </summary>
        public void DF_Start_SearchOperation_ImageColor()
        {
            sDisplayOption = "Color";
            progressBar.Minimum = 0;
            // The bar starts at 10 and gains 1 per thumbnail, so it ends at iThumbnailNum plus 10,
            // within the maximum of iThumbnailNum plus 20.
            progressBar.Maximum = iThumbnailNum + 20;
            progressBar.Value = 10;
            // The selection count is reset here. The selected array is overwritten from index 0
            // and is not reallocated, so it must already hold at least iThumbnailNum slots.
            iThumbnailNumSelected = 0;
            int colorNum;
            // The returned count bounds the loop over sSearchColorInput below.
            colorNum = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            for (int i = 0; i < iThumbnailNum; i++)
            {
                bool bResult = false;
                string sFileNameColor = sDBColor[i];

                // With no raw color input nothing matches, so the selection ends empty.
                if (sSearchColorInputRaw.Length > 0)
                {
                    for (int j = 0; j < colorNum; j++)
                    {
                        // The comparison is an exact, case-sensitive string match. For example,
                        // "Red" does not match "red".
                        if (sFileNameColor == sSearchColorInput[j])
                        {
                            bResult = true;
                            break;
                        }
                        else
                        {
                            bResult = false;
                        }
                    }
                }

                // Matches are packed from index 0 in their original order, so index i of the
                // selection generally differs from index i of sThumbnailNames.
                if (bResult == true)
                {
                    sThumbnailSelected[iThumbnailNumSelected] = sThumbnailNames[i];
                    iThumbnailNumSelected++;
                }
                progressBar.Value = progressBar.Value + 1;
            }

            // The selection is shown only after the whole pass, and the bar is reset afterwards.
            Thumbnails_Display_FromList();
            progressBar.Value = 0;
        }
    }
}
