/*
 * Fills the form's main list view with file rows, either scanned from a folder (when sOperation is
 * "MIGRATION") or loaded from a SQLite FileInfo table. It also checks a file's extension against
 * the configured Office extension lists and filters loaded rows by color. Rows from the database
 * go into parallel sDB* arrays that share one index, and iFileNumAll holds how many entries are
 * filled. Check_ColorValues reads those arrays, so they must be loaded before it runs. Column
 * layouts are rebuilt on each display, and sCabinetBinderSelection picks between binder and
 * cabinet headers and URLs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text.pdf;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop;
using System.Media;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the extension of fName, without its dot and lowercased, equals one of
        /// the extension fields for the given operation ("EXCEL", "POWERPOINT" or "WORD").
        /// </summary>
        public bool DF_Check_FileType(string operation, string fName)
        {

            // bFound is never set to true, so reaching the end means no slot matched and the
            // result is false.
            bool bFound = false;
            // Ten slots cover the largest list, which has nine PowerPoint entries. Slots that are
            // not filled stay "" so the loop can scan all ten without null checks.
            string[] sFileNames = new string[10];
            for (int i = 0; i < 10; i++)
            {
                sFileNames[i] = "";
            }
            // The operation is compared exactly and is case-sensitive. Any other value leaves all
            // ten slots empty, so a name with a real extension cannot match.
            if (operation == "EXCEL")
            {
                sFileNames[0] = sExtensionExcel1;
                sFileNames[1] = sExtensionExcel2;
                sFileNames[2] = sExtensionExcel3;
                sFileNames[3] = sExtensionExcel4;
                sFileNames[4] = sExtensionExcel5;
                sFileNames[5] = sExtensionExcel6;
            }
            else if (operation == "POWERPOINT")
            {
                sFileNames[0] = sExtensionPP1;
                sFileNames[1] = sExtensionPP2;
                sFileNames[2] = sExtensionPP3;
                sFileNames[3] = sExtensionPP4;
                sFileNames[4] = sExtensionPP5;
                sFileNames[5] = sExtensionPP6;
                sFileNames[6] = sExtensionPP7;
                sFileNames[7] = sExtensionPP8;
                sFileNames[8] = sExtensionPP9;
            }

            else if (operation == "WORD")
            {
                sFileNames[0] = sExtensionWord1;
                sFileNames[1] = sExtensionWord2;
                sFileNames[2] = sExtensionWord3;
                sFileNames[3] = sExtensionWord4;
                sFileNames[4] = sExtensionWord5;
                sFileNames[5] = sExtensionWord6;
                sFileNames[6] = sExtensionWord7;
                sFileNames[7] = sExtensionWord8;
            }

         
            // Path.GetExtension keeps the leading dot and returns null for a null path. In both
            // the null and empty cases the method skips the loop and returns false.
            String sExtensionNoDot = System.IO.Path.GetExtension(fName);
            if (sExtensionNoDot != null && sExtensionNoDot.Length > 0)
            {

                // Removes the dot. For example, "Report.XLSX" gives ".XLSX", then "XLSX", which is
                // lowercased to "xlsx" below.
                sExtensionNoDot = sExtensionNoDot.Remove(0, 1);

                for (int i = 0; i < sFileNames.Length; i++)
                {
                    // Only the file's extension is lowercased. The extension fields must therefore
                    // hold lowercase text with no dot in order to match.
                    if (sExtensionNoDot.ToLower() ==  sFileNames[i])
                    {
                        return true;
                    }
                }
            }
            return bFound;
        }//DF_Check_FileType
        public void Display_BinderColor(string color)
        {
            string sColor = color;
            // The image path is built under the application's startup folder, in its Resources
            // subfolder.
            string sPath = System.Windows.Forms.Application.StartupPath;

            // Color names are compared exactly and are case-sensitive. Any value not listed,
            // including null, selects the None image.
            if (sColor == "ColorRed")
            {
                sPath = sPath + "\\Resources\\Binder-23-Red.jpg";
            }
            else if (sColor == "ColorPink")
            {
                sPath = sPath + "\\Resources\\Binder-23-Pink.jpg";
            }
            else if (sColor == "ColorBlue")
            {
                sPath = sPath + "\\Resources\\Binder-23-Blue.jpg";
            }
            else if (sColor == "ColorGreen")
            {
                sPath = sPath + "\\Resources\\Binder-23-Green.jpg";
            }
            else if (sColor == "ColorPurple")
            {
                sPath = sPath + "\\Resources\\Binder-23-Purple.jpg";
            }
            else
            {
                sPath = sPath + "\\Resources\\Binder-23-None.jpg";
            }
        }//Display_BinderColor

        /// <summary>
        /// Rebuilds the list view for a folder scan. It makes a grey header row for folderName and,
        /// in MIGRATION mode, adds one row for each file that Read_FolderFiles collected.
        /// </summary>
        public void DF_Start_SearchOperationSystemIO(string folderName)
        {
            // Any exception ends the method silently. Columns and rows added so far remain, and
            // the progress bar is not reset.
            try
            {
                sTopFolderSelected = folderName;
                // Both columns and items are cleared so that the eight columns added below line up
                // with the eight cells given to each row.
                listView.Columns.Clear();
                listView.Items.Clear();
                System.Windows.Forms.ColumnHeader colHeader0 = new System.Windows.Forms.ColumnHeader();
                colHeader0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The first, icon column takes its width from iSQLitePositionFileConnect3 as it
                // stands.
                colHeader0.Width = iSQLitePositionFileConnect3;
                System.Windows.Forms.ColumnHeader colHeader1 = new System.Windows.Forms.ColumnHeader();
                colHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader1.Width = 400;
                System.Windows.Forms.ColumnHeader colHeader2 = new System.Windows.Forms.ColumnHeader();
                colHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                colHeader2.Width = 120;
                System.Windows.Forms.ColumnHeader colHeader3 = new System.Windows.Forms.ColumnHeader();
                colHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader3.Width = 180;
                System.Windows.Forms.ColumnHeader colHeader4 = new System.Windows.Forms.ColumnHeader();
                colHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The last four columns are one pixel wide. They keep the column count at eight
                // while being nearly invisible.
                colHeader4.Width = 1;
                System.Windows.Forms.ColumnHeader colHeader5 = new System.Windows.Forms.ColumnHeader();
                colHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader5.Width = 1;
                System.Windows.Forms.ColumnHeader colHeader6 = new System.Windows.Forms.ColumnHeader();
                colHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader6.Width = 1;
                System.Windows.Forms.ColumnHeader colHeader7 = new System.Windows.Forms.ColumnHeader();
                colHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader7.Width = 1;
                colHeader0.Text = "";
                // The visible headings are file name, size and creation date/time.
                colHeader1.Text = "ファイル名";
                colHeader2.Text = "サイズ";
                colHeader3.Text = "作成日時";
                colHeader4.Text = ""; 
                colHeader5.Text = "";
                listView.Columns.Add(colHeader0);
                listView.Columns.Add(colHeader1);
                listView.Columns.Add(colHeader2);
                listView.Columns.Add(colHeader3);
                listView.Columns.Add(colHeader4);
                listView.Columns.Add(colHeader5);
                listView.Columns.Add(colHeader6);
                listView.Columns.Add(colHeader7);
                // Clears the base-entry list and its counter, so no entries from an earlier
                // display carry over.
                bListViewCreateInitial = false;
                alBaseEntry.Clear();
                iTotalBaseEntry = 0;
                // sDisplayFolderName is set from sTopFolderFull only on the first call. Later
                // calls keep that first value even when folderName changes.
                if (bInitialDisplay == true)
                {
                    sDisplayFolderName = " " + sTopFolderFull;
                    bInitialDisplay = false;
                }
                // Builds the header row. Its Text (column 0) is empty and only shows the folder
                // icon.
                System.Windows.Forms.ListViewItem item0 = new System.Windows.Forms.ListViewItem();
                item0.Font = new System.Drawing.Font("Meiryo UI", 8.0f);

                String sFileName;
                sFileName = Path.GetFileName(folderName);
                item0.Text = "";
                item0.ImageIndex = sysIcons.GetIconIndex(folderName);

                // The item counts as sub-item 0, so these seven additions fill columns 1 to 7.
                // Column 1 holds the full folder path and column 3 holds the display name.
                item0.SubItems.Add(folderName);
                item0.SubItems.Add("");
                item0.SubItems.Add(sDisplayFolderName);
                item0.SubItems.Add("");
                item0.SubItems.Add("");
                item0.SubItems.Add("");
                item0.SubItems.Add("");
                // Columns 1 to 4 are shaded grey to set the header row apart. Indices 5 to 7 keep
                // the default color.
                item0.SubItems[1].BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
                item0.SubItems[2].BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
                item0.SubItems[3].BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
                item0.SubItems[4].BackColor = System.Drawing.Color.FromArgb(220, 220, 220);

                listView.Items.Add(item0);

                this.listView.MouseMove += new MouseEventHandler(DF_ListView2_MouseMove); 
                this.listView.MouseLeave += new EventHandler(DF_ListView2_MouseLeave);
                lvTp.BackColor = System.Drawing.Color.White;

                listView.BringToFront();
                // The listing requires a non-empty sTopFolderFull even though it scans folderName.
                if (sTopFolderFull.Length > 0)
                {
                    progressBar.Minimum = 0;
                    progressBar.Maximum = 100;
                    // Progress stays fixed at 10 of 100 for the whole listing and is not advanced
                    // per file.
                    progressBar.Value = 10;
                    if (sOperation == "MIGRATION")
                    {
                        // The loop reads the first iFileNumAll entries of the sFolder* arrays
                        // after Read_FolderFiles(folderName) has run, passing name, size and
                        // created time for each row.
                        Read_FolderFiles(folderName);
                        for (int i = 0; i < iFileNumAll; i++)
                        {
                            DF_ListView_DisplayFileListSystemIO(sFolderFileNameFull[i], sFolderFileSize[i], sFolderCreatedDateTime[i]);
                        }
                    }

                    progressBar.Value = 0;
                }
            }
            catch (System.Exception e)
            {
            }
        }


        /// <summary>
        /// Sets Text, the first column, of every selected item to newName. Sub-items are left
        /// unchanged, and with no selection nothing happens.
        /// </summary>
        public void DF_ListView_UpdateFileName(string newName)
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection sItems;
            sItems = listView.SelectedItems;

            foreach (ListViewItem item in sItems)
            {
                item.Text = newName;
            }
        }
        public void DF_ListView_DisplayFileList2(int index, string fName, string color, string size, string migrationDateTime)
        {
        }
        /// <summary>
        /// Shows every record for the current binder or cabinet. It clears the list, adds header
        /// rows, then runs the SQLite listing, which adds columns and file rows but does not clear
        /// items.
        /// </summary>
        private void Display_Files_FromAll()
        {
            sDisplayOption = "All";
            listView.Columns.Clear();
            listView.Items.Clear();
            // The "Binder" branch and the final else branch are identical, so any value other than
            // "Cabinet" gets the binder display.
            if (sCabinetBinderSelection == "Binder")
            {
                // Header rows are added here, before DF_Start_SearchOperationSQLiteAll. That
                // method does not clear items, so these rows stay above the file rows.
                DF_ListView_DisplayBinderHeader(sBinderURL);
                // When the binder's database has zero records, a folder header row is added as
                // well.
                if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
                {
                    DF_ListView_DisplayFolderHeader(sTopFolderFull);
                }
                DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
            }
            else if (sCabinetBinderSelection == "Cabinet")
            {
                // A cabinet gets only its cabinet header, followed by the cabinet-wide listing.
                DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                DF_Start_SearchOperationSQLiteAllCabinet(sCabinetNameCurrent);
            }
            else
            {
                DF_ListView_DisplayBinderHeader(sBinderURL);
                if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
                {
                    DF_ListView_DisplayFolderHeader(sTopFolderFull);
                }
                DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
            }
        }
        /// <summary>
        /// Loads every FileInfo record for folderName's database into the parallel sDB* arrays,
        /// using one index per row, and stores the number of rows read in iFileNumAll.
        /// </summary>
        private void Read_DBEntries(string folderName)
        {
            if (Directory.Exists(folderName))
            {
                //Get DBFileName from TopFolder
                string sDBFileName = "";
                // The database file path comes from the top folder. It feeds the connection string
                // below.
                sDBFileName = dataFile.DF_SQLDataFile_GetName("", folderName);
                // The arrays are sized to the record count reported for the folder, so index
                // iNumber must stay below i. A row that throws inside the inner try is dropped.
                int i = dataFile.DF_SQLDataFile_CountRecord(folderName);
                try
                {
                    // These arrays are replaced, not cleared, on each call. Arrays not allocated
                    // here, such as sDBFileNameSelected and lDBFileModified, are sized here but
                    // not filled.
                    sDBFileNameAlone = new string[i];
                    sDBFileNameFull = new string[i];
                    sDBFileNameSelected = new string[i];
                    sDBFileNameColor = new string[i];
                    sDBColor = new string[i];
                    sDBKWS1 = new string[i];
                    sDBKWS2 = new string[i];
                    sDBKWS3 = new string[i];
                    sDBKWS4 = new string[i];
                    sDBKWS5 = new string[i];
                    sDBKWS6 = new string[i];
                    sDBKWM1 = new string[i];
                    sDBKWM2 = new string[i];
                    sDBKWM3 = new string[i];
                    sDBKWM4 = new string[i];
                    sDBKWM5 = new string[i];
                    sDBKWM6 = new string[i];
                    sDBKeyInput = new string[i];
                    sDBUserName = new string[i];
                    sDBPCName = new string[i];
                    sDBPictureDate = new string[i];
                    sDBPictureTime = new string[i];
                    sDBCameraMaker = new string[i];
                    sDBCameraType = new string[i];
                    sDBTag = new string[i];
                    sDBExplanation = new string[i];
                    sDBMigrationDateTime = new string[i];
                    sDBCreationDateTime = new string[i];
                    sDBUpdateDateTime = new string[i];
                    sDBKWText = new string[i];
                    sDBFileSize = new string[i];
                    sDBFileCreated = new string[i];
                    lDBMigrationDate = new long[i];
                    lDBFileCreated = new long[i];
                    lDBFileModified = new long[i];
                    lDBPictureDate = new long[i];
                }
                catch (System.Exception e)
                {
                }
                string sDBPath = sDBFileName;
                // SQLite connection string that points at the folder's database file.
                string connectionString = string.Format("Data Source={0}", sDBPath);
                int iNumber = 0;

                try
                {
                    using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(connectionString))
                    using (System.Data.SQLite.SQLiteCommand cmd = connection.CreateCommand())
                    {
                        try
                        {
                            connection.Open();

                            // Rows come back ordered by sDisplayOrder, and that order becomes the
                            // array order used by the display methods.
                            cmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";
                            System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                            while (reader.Read())
                            {
                                try
                                {
                                    // Column 2 holds the bare file name and column 8 holds the
                                    // color value.
                                    sDBFileNameAlone[iNumber] = reader.GetValue(2).ToString();

                                    // The display name joins sTopFolderFull and the stored name
                                    // with a backslash. The file size is read from a local path
                                    // that is built separately below.
                                    sDBFileNameFull[iNumber] = sTopFolderFull + "\\" + reader.GetValue(2).ToString();
                                    sDBColor[iNumber] = reader.GetValue(8).ToString();
                                   sDBColor[iNumber] = reader.GetValue(8).ToString();
                                    sDBKWS1[iNumber] = reader.GetValue(iSQLitePositionKWS1).ToString();
                                    sDBKWS2[iNumber] = reader.GetValue(iSQLitePositionKWS2).ToString();
                                    sDBKWS3[iNumber] = reader.GetValue(iSQLitePositionKWS3).ToString();
                                    sDBKWS4[iNumber] = reader.GetValue(iSQLitePositionKWS4).ToString();
                                    sDBKWS5[iNumber] = reader.GetValue(iSQLitePositionKWS5).ToString();
                                    sDBKWS6[iNumber] = reader.GetValue(iSQLitePositionKWS6).ToString();
                                    sDBKWM1[iNumber] = reader.GetValue(iSQLitePositionKWM1).ToString();
                                    sDBKWM2[iNumber] = reader.GetValue(iSQLitePositionKWM2).ToString();
                                    sDBKWM3[iNumber] = reader.GetValue(iSQLitePositionKWM3).ToString();
                                    sDBKWM4[iNumber] = reader.GetValue(iSQLitePositionKWM4).ToString();
                                    sDBKWM5[iNumber] = reader.GetValue(iSQLitePositionKWM5).ToString();
                                    sDBKWM6[iNumber] = reader.GetValue(iSQLitePositionKWM6).ToString();
                                    sDBKeyInput[iNumber] = reader.GetValue(iSQLitePositionKeyInput).ToString();
                                    sDBUserName[iNumber] = reader.GetValue(iSQLitePositionUserName).ToString();
                                    sDBPCName[iNumber] = reader.GetValue(iSQLitePositionPCName).ToString();
                                    sDBPictureDate[iNumber] = reader.GetValue(iSQLitePositionPictureDate).ToString();
                                    sDBPictureTime[iNumber] = reader.GetValue(iSQLitePositionPictureTime).ToString();
                                    sDBCameraMaker[iNumber] = reader.GetValue(iSQLitePositionCameraMaker).ToString();
                                    sDBCameraType[iNumber] = reader.GetValue(iSQLitePositionCameraType).ToString();
                                    sDBTag[iNumber] = reader.GetValue(iSQLitePositionTag).ToString();
                                    sDBExplanation[iNumber] = reader.GetValue(iSQLitePositionExplanation).ToString();
                                    sDBMigrationDateTime[iNumber] = reader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                    sDBCreationDateTime[iNumber] = reader.GetValue(iSQLitePositionCreationDateTime).ToString();
                                    // Builds a single search string from keyword, key input, tag,
                                    // explanation, camera fields, KWM table name and KWM1 to KWM6
                                    // values. They are joined with no separator, so a match can
                                    // run across two fields.
                                    sDBKWText[iNumber] = reader.GetValue(iSQLitePositionKWS1).ToString() + reader.GetValue(iSQLitePositionKWS2).ToString() + reader.GetValue(iSQLitePositionKWS3).ToString() + reader.GetValue(iSQLitePositionKWS4).ToString()
                                        + reader.GetValue(iSQLitePositionKeyInput).ToString() + reader.GetValue(iSQLitePositionTag).ToString() + reader.GetValue(iSQLitePositionExplanation).ToString()
                                        + reader.GetValue(iSQLitePositionCameraMaker).ToString() + reader.GetValue(iSQLitePositionCameraType).ToString() + reader.GetValue(iSQLitePositionKWMTableName).ToString()
                                        + reader.GetValue(iSQLitePositionKWM1).ToString() + reader.GetValue(iSQLitePositionKWM2).ToString() + reader.GetValue(iSQLitePositionKWM3).ToString() + reader.GetValue(iSQLitePositionKWM4).ToString()
                                        + reader.GetValue(iSQLitePositionKWM5).ToString() + reader.GetValue(iSQLitePositionKWM6).ToString();
                                    // A blank picture date is stored as 0. A value that is not
                                    // numeric makes ToInt64 throw, and that row is dropped.
                                    string sPictureDate = reader.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                    
                                    if (sPictureDate.Length > 0)
                                    {
                                        lDBPictureDate[iNumber] = System.Convert.ToInt64(sPictureDate);
                                    }
                                    else
                                    {
                                        lDBPictureDate[iNumber] = 0;
                                    }
                                    string sTime = "";
                                    sTime = reader.GetValue(iSQLitePositionMigrationDateTime + 28).ToString();
                                    if (sTime.Length > 0)
                                    {
                                        // These dates are parsed as 64-bit numbers, as the long
                                        // arrays hold them. A blank value leaves the
                                        // previous entry in place, which is 0 for a new array.
                                        lDBMigrationDate[iNumber] = System.Convert.ToInt64(sTime);
                                    }
                                    // A blank value leaves the slot at 0 in a newly allocated
                                    // array.
                                    sTime = reader.GetValue(iSQLitePositionCreationDate).ToString();
                                    if (sTime.Length > 0)
                                    {
                                        lDBFileCreated[iNumber] = System.Convert.ToInt64(sTime);
                                    }


                                    // The top folder is converted to a local path so the file can
                                    // be opened for its size and last write time.
                                    string sBinderURLLocal = dataFile.DF_Convert_BinderURL_ToLocal(sTopFolderFull);
                                    string sLocalPath = sBinderURLLocal + "\\" + reader.GetValue(2).ToString();
                                    //Get FileSize
                                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(sLocalPath);
                                    // If the local file does not exist, reading Length throws. The
                                    // row is then dropped, and the next row reuses its slot
                                    // because iNumber has not advanced.
                                    sDBFileSize[iNumber] = dataFile.DF_ConvertToByte(fileInfo.Length);
                                    // The update time comes from the file on disk, not from the
                                    // database.
                                    sDBUpdateDateTime[iNumber] = fileInfo.LastWriteTime.ToString();

                                    // Advanced only after every field of the row succeeded, so
                                    // filled entries stay contiguous from index 0.
                                    iNumber = iNumber + 1;
                                   
                                }
                                catch
                                {
                                }
                            }
                            // If opening or querying fails, this line is skipped and iFileNumAll
                            // keeps its previous value.
                            iFileNumAll = iNumber;
                        }
                        catch (System.Exception e)
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Adds the eight-column layout and one row per file, for the binder, the cabinet or a
        /// MIGRATION folder scan. It does not clear columns or items, so callers must clear them
        /// first, as Display_Files_FromAll does.
        /// </summary>
        public void DF_Start_SearchOperationSQLiteAll(string folderName)
        {
            try
            {
                // Both folder fields take folderName, which replaces any earlier sTopFolderFull.
                sTopFolderSelected = folderName;
                sTopFolderFull = folderName;
                // Eight columns are built: icon, file name, size, binder-organized time, updated
                // time and three one-pixel columns. Adding them without clearing first would add a
                // second set.
                System.Windows.Forms.ColumnHeader colHeader0 = new System.Windows.Forms.ColumnHeader();
                colHeader0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader0.Width = iSQLitePositionFileConnect3;
                System.Windows.Forms.ColumnHeader colHeader1 = new System.Windows.Forms.ColumnHeader();
                colHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader1.Width = 400;
                System.Windows.Forms.ColumnHeader colHeader2 = new System.Windows.Forms.ColumnHeader();
                colHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                colHeader2.Width = 120;
                System.Windows.Forms.ColumnHeader colHeader3 = new System.Windows.Forms.ColumnHeader();
                colHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader3.Width = 170;
                System.Windows.Forms.ColumnHeader colHeader4 = new System.Windows.Forms.ColumnHeader();
                colHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader4.Width = 170;
                System.Windows.Forms.ColumnHeader colHeader5 = new System.Windows.Forms.ColumnHeader();
                colHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader5.Width = 1;
                System.Windows.Forms.ColumnHeader colHeader6 = new System.Windows.Forms.ColumnHeader();
                colHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader6.Width = 1;
                System.Windows.Forms.ColumnHeader colHeader7 = new System.Windows.Forms.ColumnHeader();
                colHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                colHeader7.Width = 1;
                colHeader0.Text = "";
                colHeader1.Text = "ファイル名";
                colHeader2.Text = "サイズ";
                colHeader3.Text = "バインダー整理日時";
                colHeader4.Text = "更新日時";
                colHeader5.Text = "";
                listView.Columns.Add(colHeader0);
                listView.Columns.Add(colHeader1);
                listView.Columns.Add(colHeader2);
                listView.Columns.Add(colHeader3);
                listView.Columns.Add(colHeader4);
                listView.Columns.Add(colHeader5);
                listView.Columns.Add(colHeader6);
                listView.Columns.Add(colHeader7);
                bListViewCreateInitial = false;
                alBaseEntry.Clear();
                iTotalBaseEntry = 0;

                this.listView.MouseMove += new MouseEventHandler(DF_ListView2_MouseMove);
                this.listView.MouseLeave += new EventHandler(DF_ListView2_MouseLeave);
                this.listView.MouseEnter += new EventHandler(DF_ListView2_MouseEnter);
                lvTp.BackColor = System.Drawing.Color.White;
                // Colors for the lvTp tooltip used by the mouse handlers attached above.
                lvTp.ForeColor = System.Drawing.Color.Green;
                // In cabinet mode, sTopFolderFull becomes the cabinet name. The database read
                // below is then keyed by the cabinet instead of the folder.
                if (sCabinetBinderSelection == "Cabinet")
                {
                    sTopFolderFull = sCabinetNameCurrent;
                }
                if (sTopFolderFull.Length > 0)
                {
                    // MIGRATION lists files found on disk. Their created time goes into the
                    // binder-organized column and their color and URL are empty.
                    if (sOperation == "MIGRATION")
                    {
                        Read_FolderFiles(folderName);
                        progressBar.Minimum = 0;
                        // Value starts at 10 and rises by one per row, ending at 10 plus the
                        // count. It stays within Maximum only when iSQLitePositionOriginalFileName
                        // is at least 10, because a Value above Maximum throws and ends the
                        // method.
                        progressBar.Maximum = iFileNumAll + iSQLitePositionOriginalFileName;
                        progressBar.Value = 10;
                        sFolderNamePrevious = "";
                        for (int i = 0; i < iFileNumAll; i++)
                        {
                            int iIconIndex = sysIcons.GetIconIndex(sFolderFileNameFull[i]);
                            // The update time is read from the file on disk, so it always belongs
                            // to the file shown in the same row.
                            DF_ListView_DisplayFileList(sFolderFileNameFull[i], "", sFolderFileSize[i], sFolderCreatedDateTime[i], File.GetLastWriteTime(sFolderFileNameFull[i]).ToString(), "", iIconIndex);

                            progressBar.Value = progressBar.Value + 1;
                        }
                    }
                    else
                    {
                        // Read_DBEntriesBinder returns the number of entries to show, and the loop
                        // reads that many entries from the sDB* arrays.
                        int iFileNum = Read_DBEntriesBinder(sTopFolderFull);

                        progressBar.Minimum = 0;
                        progressBar.Maximum = iFileNum + iSQLitePositionOriginalFileName;
                        progressBar.Value = 10;
                        sFolderNamePrevious = "";

                        for (int i = 0; i < iFileNum; i++)
                        {
                            int iIconIndex = sysIcons.GetIconIndex(sDBFileNameFull[i]);

                            // A binder row uses the single sBinderURL. A cabinet row uses its own
                            // sDBBinderURL[i], because cabinet entries can come from different
                            // binders.
                            if (sCabinetBinderSelection == "Binder")
                            {
                                DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sBinderURL, iIconIndex);
                            }
                            else if (sCabinetBinderSelection == "Cabinet")
                            {
                                DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sDBBinderURL[i], iIconIndex);
                            }
                            else
                            {
                                DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sBinderURL, iIconIndex);
                            }

                            progressBar.Value = progressBar.Value + 1;
                        }
                    }
                }
                // Reached only when nothing threw. It resets the bar after a listing completes.
                progressBar.Value = 0;
            }
            catch (System.Exception e)
            {
            }
        }
        /// <summary>
        /// Redraws the loaded entries, keeping binder marker rows and the files whose color matches
        /// one of the searched colors. It relies on the sDB* arrays and iFileNumAll having been
        /// filled beforehand.
        /// </summary>
        private void Check_ColorValues(string searchColorInputRaw)
        {
            bool bColorValueExsits = true;
            // Returns how many search colors to test. The loop compares against
            // sSearchColorInput[0] up to index count minus one.
            int iSearchColorNum = DFReadSearchWordColorLine("COLOR", searchColorInputRaw);

            // This layout has seven columns, one fewer than the listing methods. It does not clear
            // existing columns or items.
            System.Windows.Forms.ColumnHeader colHeader0 = new System.Windows.Forms.ColumnHeader();
            colHeader0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader0.Width = iSQLitePositionFileConnect3;
            System.Windows.Forms.ColumnHeader colHeader1 = new System.Windows.Forms.ColumnHeader();
            colHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader1.Width = 400;
            System.Windows.Forms.ColumnHeader colHeader2 = new System.Windows.Forms.ColumnHeader();
            colHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            colHeader2.Width = 120;
            System.Windows.Forms.ColumnHeader colHeader3 = new System.Windows.Forms.ColumnHeader();
            colHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader3.Width = 170;
            System.Windows.Forms.ColumnHeader colHeader4 = new System.Windows.Forms.ColumnHeader();
            colHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader4.Width = 170;
            System.Windows.Forms.ColumnHeader colHeader5 = new System.Windows.Forms.ColumnHeader();
            colHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader5.Width = 1;
            System.Windows.Forms.ColumnHeader colHeader6 = new System.Windows.Forms.ColumnHeader();
            colHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            colHeader6.Width = 1;
            colHeader0.Text = "";
            colHeader1.Text = "ファイル名";
            colHeader2.Text = "サイズ";
            colHeader3.Text = "バインダー整理日時";
            colHeader4.Text = "更新日時";
            colHeader5.Text = "";
            colHeader6.Text = "";
            listView.Columns.Add(colHeader0);
            listView.Columns.Add(colHeader1);
            listView.Columns.Add(colHeader2);
            listView.Columns.Add(colHeader3);
            listView.Columns.Add(colHeader4);
            listView.Columns.Add(colHeader5);
            listView.Columns.Add(colHeader6);
            bListViewCreateInitial = false;

            this.listView.MouseMove += new MouseEventHandler(DF_ListView2_MouseMove);
            this.listView.MouseLeave += new EventHandler(DF_ListView2_MouseLeave);
            this.listView.MouseEnter += new EventHandler(DF_ListView2_MouseEnter);
            lvTp.BackColor = System.Drawing.Color.White;

            // In cabinet mode, the cabinet header is added and sTopFolderFull is replaced by the
            // cabinet name.
            if (sCabinetBinderSelection == "Cabinet")
            {
                sTopFolderFull = sCabinetNameCurrent;
                DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
            }

            iFileNumColor = 0;

            sFolderNamePrevious = "";

            // Binder mode adds the binder header, plus a folder header when the database has no
            // records.
            if (sCabinetBinderSelection == "Binder")
            {
                DF_ListView_DisplayBinderHeader(sBinderURL);
                if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
                {
                    DF_ListView_DisplayFolderHeader(sTopFolderFull);
                }
            }


            // The loop uses iFileNumAll rather than the array length, so it covers only the
            // entries that were actually loaded.
            for (int i = 0; i < iFileNumAll; i++)
            {
                // This tests the field sSearchColorInputRaw, not the parameter. When the field is
                // empty, the flag stays at its initial true and every entry is shown.
                if (sSearchColorInputRaw.Length > 0)
                {
                    // Entries named "$$Binder$$" are binder markers. They always pass the filter
                    // and are drawn as sub-headers.
                    if (sDBFileNameFull[i] == "$$Binder$$")
                    {
                        bColorValueExsits = true;
                    }
                    else
                    {
                        // When iSearchColorNum is 0, this loop never runs and the row keeps the
                        // flag left by the previous row.
                        for (int k = 0; k < iSearchColorNum; k++)
                        {

                            // Blank, "0" and "NONE" are stored back into sDBColor as "DFColor0",
                            // so later displays see the normalized value. For example, with search
                            // list {"DFColor0"}, a stored "NONE" becomes "DFColor0" and matches at
                            // k = 0.
                            if (sDBColor[i] == "0" || sDBColor[i] == "NONE" || sDBColor[i] == "")
                            {
                                sDBColor[i] = "DFColor0";
                            }
                            // The first matching search color ends the loop with true. If none
                            // match, the last comparison leaves the flag false and the row is
                            // hidden.
                            if (sDBColor[i] == sSearchColorInput[k])
                            {
                                bColorValueExsits = true;
                                break;
                            }
                            else
                            {
                                bColorValueExsits = false;
                            }
                        }
                    }
                }
                if (bColorValueExsits)
                {
                    if (sDBFileNameFull[i] == "$$Binder$$")
                    {
                        // A marker row shows its binder URL and the bare name stored for that
                        // entry.
                        DF_ListView_DisplayBinderSubHeader(sDBBinderURL[i], sDBFileNameAlone[i]);
                    }
                    else
                    {
                        int iIconIndex = sysIcons.GetIconIndex(sDBFileNameFull[i]);
                        // File rows are added only for "Binder" or "Cabinet". With any other
                        // selection, only the binder marker rows appear.
                        if (sCabinetBinderSelection == "Binder")
                        {
                            DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sBinderURL, iIconIndex);
                        }
                        else if (sCabinetBinderSelection == "Cabinet")
                        {
                            DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sDBBinderURL[i], iIconIndex);
                        }
                    }
                }
            }
        }
    }
}
