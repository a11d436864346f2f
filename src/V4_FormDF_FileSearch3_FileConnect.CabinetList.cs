/*
 * Fills the form's list view with file entries read from per-folder SQLite FileInfo tables, either
 * for one binder's folder tree or for every binder in a cabinet. Loading takes two passes. The
 * first counts the records in each folder to size a set of form-level parallel arrays (sDB*,
 * lDB*). The second reads each folder's database into those arrays at a shared running index, with
 * iFileNumAll recording how many rows were stored. The display methods then rebuild the columns,
 * add a header row and walk the arrays up to iFileNumAll, adding one item per file plus folder or
 * binder sub-header rows. Display_FileListCabinet chooses between the search, color-filter and
 * unfiltered paths from the form's flags, and DF_Start_SimpleSearch falls back to the unfiltered
 * listing when the search box is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;

namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3_FileConnect : Form
	{
        /// <summary>
        /// Rebuilds the view for the current selection. When sOperation is "MS-OFFICE", it loads
        /// the binder at sTopFolderFull; any other value loads the cabinet named in
        /// sCabinetNameCurrent. Entries are loaded before the view is cleared and drawn.
        /// DF_Start_SearchOperationSQLiteAllCabinet, for one, walks the sDB arrays up to
        /// iFileNumAll, so they must be filled before it runs.
        /// </summary>
        private void Display_FileListCabinet()
        {

            listView.BringToFront();

            bInitialDisplay = true;
            listView.Items.Clear();
            if (sOperation == "MS-OFFICE")
            {
                // In the binder branch the search and color flags are not consulted;
                // DF_Start_SearchOperationDBTable always runs after the header.
                Read_DBEntriesBinder(sTopFolderFull);
                // Columns are cleared because the fill methods add their own column set.
                // DF_Start_SearchOperationSQLiteAllCabinet adds eight on every call, so without
                // this clear the columns would pile up across refreshes.
                listView.Columns.Clear();
                listView.Items.Clear();

                DF_ListView_DisplayBinderHeader(sBinderURL);
                DF_Start_SearchOperationDBTable();
            }
            else
            {
                Read_DBEntriesCabinet(sCabinetNameCurrent);
                listView.Columns.Clear();
                listView.Items.Clear();

                // A keyword search outranks a color filter: when both flags are set, only the
                // search path runs. With neither flag set, the whole cabinet is listed.
                if (bSearchConditionSet == true)
                {
                    DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                    DF_Start_SearchOperationDBTable();
                }
                else if (bColorConditionSet == true)
                {
                    DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                    // The cabinet header is added first so it is the first item, above whatever
                    // Check_ColorValues adds from the raw color input.
                    Check_ColorValues(sSearchColorInputRaw);
                }
                else
                {
                    DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                    DF_Start_SearchOperationSQLiteAllCabinet(sCabinetNameCurrent);
                }
            }
        }

        /// <summary>
        /// Adds one gray header row for the binder, with its text being the URL prefixed by "[TOP]
        /// ". Five empty sub-items give it six cells, the same count as the file rows built by
        /// DF_ListView_DisplayFileListOld. An empty URL adds nothing.
        /// </summary>
        private void DF_ListView_DisplayBinderHeaderOld(string binderURL)
        {
            if (binderURL.Length > 0)
            {
                var lvTitle = new ListViewItem();

                lvTitle.BackColor = Color.LightGray;

                lvTitle.Text = "[TOP] " + binderURL;
                lvTitle.ImageIndex = 10;
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                listView.Items.Add(lvTitle);
            }
        }

        /// <summary>
        /// Adds the cabinet title row. The first cell is blank, sub-items 1 and 2 hold the cabinet
        /// name and the word "Cabinet", and five empty sub-items pad it to eight cells, one per
        /// column created by DF_Start_SearchOperationSQLiteAllCabinet. An empty name adds nothing.
        /// </summary>
        private void DF_ListView_DisplayCabinetHeader(string cabinetName)
        {
            if (cabinetName.Length > 0)
            {
                var lvTitle = new ListViewItem();

                lvTitle.Font = new Font("Meiryo UI", 8.0f, FontStyle.Regular);
                lvTitle.Text = " ";
                lvTitle.SubItems.Add(cabinetName);
                lvTitle.SubItems.Add("Cabinet");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                lvTitle.SubItems.Add("");
                // Sub-items 1 to 4 share one tint, covering the cells under the file name, size
                // and two date columns. The blank first cell and the three narrow trailing cells
                // are left untinted.
                lvTitle.SubItems[1].BackColor = Color.FromArgb(255, 220, 255);
                lvTitle.SubItems[2].BackColor = Color.FromArgb(255, 220, 255);
                lvTitle.SubItems[3].BackColor = Color.FromArgb(255, 220, 255);
                lvTitle.SubItems[4].BackColor = Color.FromArgb(255, 220, 255);
                listView.Items.Add(lvTitle);
            }
        }

        /// <summary>
        /// Loads every FileInfo row under a folder tree into the form's parallel arrays and returns
        /// the number stored. The count pass sizes the arrays. The read pass opens each
        /// sub-folder's SQLite file, reads its rows and fills slot ibCounter. The return value can
        /// be lower than the array length, because rows that throw are not stored, so loops over
        /// the arrays must stop at iFileNumAll rather than at their length.
        /// </summary>
        private int Read_DBEntriesBinderOld(string folderName)
        {

            // Reset first, so a folder tree with nothing readable reports zero.
            iFileNumAll = 0;
            int ibCounter = 0;

            // Both passes walk the same dataFile.sSubFolderList, so the list is rebuilt for
            // folderName here, before counting, and is not touched between the passes.
            dataFile.DF_Reset_SubFolderList();
            dataFile.DF_Get_SubFolderList("Initial", folderName);

            int icRecordNum;
            // The top folder is counted here and skipped in the sub-folder loop, so it counts once
            // even if the list also holds it. Example: a top folder with 3 records and sub-folders
            // with 2 and 4 give ibCounter 9.
            if (folderName != null && folderName.Length > 0)
            {
                icRecordNum = dataFile.DF_SQLDataFile_CountRecord(folderName);
                ibCounter = ibCounter + icRecordNum;
            }

            int idRecordNum;
            foreach (String folderSelected in dataFile.sSubFolderList)
            {
                if (folderSelected == null || folderSelected.Length <= 0)
                {
                    // The first null or empty entry ends counting, and entries after it add
                    // nothing.
                    break;
                }
                if (folderSelected != folderName)
                {
                    idRecordNum = dataFile.DF_SQLDataFile_CountRecord(folderSelected);
                    ibCounter = ibCounter + idRecordNum;
                }
            }

            // Every array gets the same length so that one index names the same file in all of
            // them. sDBFileNameSelected, sDBFileNameColor, sDBFileCreated and lDBFileModified are
            // sized here but not written by the read loop, so they keep null or 0.
            sDBFileNameAlone = new String[ibCounter];
            sDBFileNameFull = new String[ibCounter];
            sDBFileNameSelected = new String[ibCounter];
            sDBFileNameColor = new String[ibCounter];
            sDBColor = new String[ibCounter];
            sDBKWS1 = new String[ibCounter];
            sDBKWS2 = new String[ibCounter];
            sDBKWS3 = new String[ibCounter];
            sDBKWS4 = new String[ibCounter];
            sDBKWS5 = new String[ibCounter];
            sDBKWS6 = new String[ibCounter];
            sDBKWM1 = new String[ibCounter];
            sDBKWM2 = new String[ibCounter];
            sDBKWM3 = new String[ibCounter];
            sDBKWM4 = new String[ibCounter];
            sDBKWM5 = new String[ibCounter];
            sDBKWM6 = new String[ibCounter];
            sDBKeyInput = new String[ibCounter];
            sDBUserName = new String[ibCounter];
            sDBPCName = new String[ibCounter];
            sDBPictureDate = new String[ibCounter];
            sDBPictureTime = new String[ibCounter];
            sDBCameraMaker = new String[ibCounter];
            sDBCameraType = new String[ibCounter];
            sDBTag = new String[ibCounter];
            sDBExplanation = new String[ibCounter];
            sDBMigrationDateTime = new String[ibCounter];
            sDBCreationDateTime = new String[ibCounter];
            sDBUpdateDateTime = new String[ibCounter];
            sDBKWText = new String[ibCounter];
            sDBFileSize = new String[ibCounter];
            sDBFileCreated = new String[ibCounter];
            lDBMigrationDate = new long[ibCounter];
            lDBFileCreated = new long[ibCounter];
            lDBFileModified = new long[ibCounter];
            lDBPictureDate = new long[ibCounter];

            string strCon;
            string sFileNameSQLite = "";
            string sFileNameTemp;
            string sFileCreated;

            // ibCounter is reused as the write slot shared by all folders, so rows from later
            // folders follow those of earlier ones.
            ibCounter = 0;
            foreach (String folderSelected in dataFile.sSubFolderList)
            {
                sFileNameSQLite = dataFile.DF_SQLDataFile_GetName("", folderSelected);
                // Null or empty entries are skipped, and reading moves on to the next entry.
                if (folderSelected == null || folderSelected.Length <= 0)
                {
                    continue;
                }
                // Each folder has its own SQLite file. If a file cannot be opened or queried, the
                // surrounding catches skip that folder and its rows are simply absent.
                strCon = string.Format("Data Source={0}", sFileNameSQLite);

                try
                {
                    using (SQLiteConnection cn = new SQLiteConnection(strCon))
                    {
                        using (SQLiteCommand cmd = cn.CreateCommand())
                        {
                            try
                            {
                                cn.Open();
                                // Rows are ordered by whatever sDisplayOrder names, so within each
                                // folder the arrays follow that order while folders stay in list
                                // order.
                                cmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

                                using (var reader = cmd.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        try
                                        {
                                            // The file name comes from column 2, and the full path
                                            // joins the folder and name with a backslash. For
                                            // example, folder C:\Docs and name a.txt give
                                            // C:\Docs\a.txt.
                                            sDBFileNameAlone[ibCounter] = reader.GetValue(2).ToString();
                                            sDBFileNameFull[ibCounter] = folderSelected + "\\" + reader.GetValue(2).ToString();
                                            sDBColor[ibCounter] = reader.GetValue(8).ToString();
                                            sDBColor[ibCounter] = reader.GetValue(8).ToString();
                                            // Field positions come from the iSQLitePosition*
                                            // indexes. The name and color are read from fixed
                                            // positions.
                                            sDBKWS1[ibCounter] = reader.GetValue(iSQLitePositionKWS1).ToString();
                                            sDBKWS2[ibCounter] = reader.GetValue(iSQLitePositionKWS2).ToString();
                                            sDBKWS3[ibCounter] = reader.GetValue(iSQLitePositionKWS3).ToString();
                                            sDBKWS4[ibCounter] = reader.GetValue(iSQLitePositionKWS4).ToString();
                                            sDBKWS5[ibCounter] = reader.GetValue(iSQLitePositionKWS5).ToString();
                                            sDBKWS6[ibCounter] = reader.GetValue(iSQLitePositionKWS6).ToString();
                                            sDBKWM1[ibCounter] = reader.GetValue(iSQLitePositionKWM1).ToString();
                                            sDBKWM2[ibCounter] = reader.GetValue(iSQLitePositionKWM2).ToString();
                                            sDBKWM3[ibCounter] = reader.GetValue(iSQLitePositionKWM3).ToString();
                                            sDBKWM4[ibCounter] = reader.GetValue(iSQLitePositionKWM4).ToString();
                                            sDBKWM5[ibCounter] = reader.GetValue(iSQLitePositionKWM5).ToString();
                                            sDBKWM6[ibCounter] = reader.GetValue(iSQLitePositionKWM6).ToString();
                                            sDBKeyInput[ibCounter] = reader.GetValue(iSQLitePositionKeyInput).ToString();
                                            sDBUserName[ibCounter] = reader.GetValue(iSQLitePositionUserName).ToString();
                                            sDBPCName[ibCounter] = reader.GetValue(iSQLitePositionPCName).ToString();
                                            sDBPictureDate[ibCounter] = reader.GetValue(iSQLitePositionPictureDate).ToString();
                                            sDBPictureTime[ibCounter] = reader.GetValue(iSQLitePositionPictureTime).ToString();
                                            sDBCameraMaker[ibCounter] = reader.GetValue(iSQLitePositionCameraMaker).ToString();
                                            sDBCameraType[ibCounter] = reader.GetValue(iSQLitePositionCameraType).ToString();
                                            sDBTag[ibCounter] = reader.GetValue(iSQLitePositionTag).ToString();
                                            sDBExplanation[ibCounter] = reader.GetValue(iSQLitePositionExplanation).ToString();
                                            sDBMigrationDateTime[ibCounter] = reader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                            sDBCreationDateTime[ibCounter] = reader.GetValue(iSQLitePositionCreationDateTime).ToString();
                                            // Joins, with no separator, KWS1 to KWS4, key input,
                                            // tag, explanation, camera maker and type, the KWM
                                            // table name and KWM1 to KWM6 into one string per
                                            // file. KWS5 and KWS6 are stored above but are not
                                            // part of it.
                                            sDBKWText[ibCounter] = reader.GetValue(iSQLitePositionKWS1).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWS2).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWS3).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWS4).ToString() +
                                                                   reader.GetValue(iSQLitePositionKeyInput).ToString() +
                                                                   reader.GetValue(iSQLitePositionTag).ToString() +
                                                                   reader.GetValue(iSQLitePositionExplanation).ToString() +
                                                                   reader.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                                   reader.GetValue(iSQLitePositionCameraType).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWMTableName).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM1).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM2).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM3).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM4).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM5).ToString() +
                                                                   reader.GetValue(iSQLitePositionKWM6).ToString();

                                            // An empty picture date becomes 0. Otherwise the text
                                            // must be an integer: "12345" gives 12345, while
                                            // anything else throws, and the catch below drops the
                                            // whole row.
                                            sFileNameTemp = reader.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                            if (sFileNameTemp.Length > 0)
                                            {
                                                lDBPictureDate[ibCounter] = Convert.ToInt64(sFileNameTemp);
                                            }
                                            else
                                            {
                                                lDBPictureDate[ibCounter] = 0;
                                            }

                                            // Both stamps go through Convert.ToInt32, so a
                                            // non-numeric value, or one outside the int range,
                                            // throws and drops the row. An empty value leaves the
                                            // slot at 0.
                                            sFileCreated = "";
                                            sFileCreated = reader.GetValue(68).ToString();
                                            if (sFileCreated.Length > 0)
                                            {
                                                lDBMigrationDate[ibCounter] = Convert.ToInt32(sFileCreated);
                                            }
                                            sFileCreated = reader.GetValue(iSQLitePositionCreationDate).ToString();
                                            if (sFileCreated.Length > 0)
                                            {
                                                lDBFileCreated[ibCounter] = Convert.ToInt32(sFileCreated);
                                            }
                                            // Size and last-write time come from the file on disk,
                                            // not from the database. FileInfo.Length throws when
                                            // the file does not exist, so database rows for files
                                            // no longer on disk are dropped.
                                            String sFileNameFull = folderSelected + "\\" + sDBFileNameAlone[ibCounter];
                                            FileInfo fi = new FileInfo(sFileNameFull);

                                            sDBFileSize[ibCounter] = dataFile.DF_ConvertToByte(fi.Length);
                                            sDBUpdateDateTime[ibCounter] = fi.LastWriteTime.ToString();

                                            // The slot advances only after every field succeeds. A
                                            // failed row leaves no gap, because its partly written
                                            // slot is overwritten by the next row.
                                            ibCounter = ibCounter + 1;
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }

                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }

                }
                catch
                {

                }
                // Keeps the stored-row total current after each folder, and it ends as the return
                // value.
                iFileNumAll = ibCounter;

            }

            return iFileNumAll;

        }
                
        /// <summary>
        /// Cabinet form of the loader. It finds the cabinet whose display name equals
        /// cabinetNameSelected, then counts and reads the entries of all its binders' folder trees
        /// into the same parallel arrays. Only the first matching cabinet is processed. When no
        /// cabinet matches, iFileNumAll is not reset and its previous value is returned.
        /// </summary>
        private int Read_DBEntriesCabinetOld(string cabinetNameSelected)
        {

            // This fills dataFile.sCabinetData and iCabinetNumRead. Each row is copied with four
            // columns: column 1 is compared with the selected name, and column 0 is passed on to
            // read that cabinet's binders.
            dataFile.Read_CabinetIniFile();
            int icCabinetNumRead = dataFile.iCabinetNumRead;
            string[,] scCabinetData = new string[icCabinetNumRead, 4];
            string[] scCabinetNameDisplay = new string[icCabinetNumRead];
            for (int icNumC = 0; icNumC < icCabinetNumRead; icNumC++)
            {
                for (int icNumC1 = 0; icNumC1 < 4; icNumC1++)
                {
                    scCabinetData[icNumC, icNumC1] = dataFile.sCabinetData[icNumC, icNumC1];
                    scCabinetNameDisplay[icNumC] = scCabinetData[icNumC, 1];
                }

                // Matching is plain string equality, so case and spacing must agree exactly.
                if (scCabinetNameDisplay[icNumC] == cabinetNameSelected)
                {

                    // icRecordNum is the binder count and sizes the local copies of
                    // dataFile.sBinderData. sBinderURL takes column 2 of the first binder row.
                    int icRecordNum = dataFile.Read_CabinetIniFile_BinderData(scCabinetData[icNumC, 0]);

                    sBinderURL = dataFile.sBinderData[0, 2];

                    string[,] scBinderData = new string[icRecordNum, 5];
                    string[] scBinderNameDisplay = new string[icRecordNum];
                    string[] scBinderLocationDisplay = new string[icRecordNum];

                    iFileNumAll = 0;
                    int ibCounter = 0;

                    // The sub-folder list is reset once, before the binder loop, and
                    // DF_Get_SubFolderList is called once per binder with that binder's location.
                    // The read pass walks dataFile.sSubFolderList as it stands after the last
                    // binder.
                    dataFile.DF_Reset_SubFolderList();
                    for (int icNumB = 0; icNumB < icRecordNum; icNumB++)
                    {

                        for (int icNumB1 = 0; icNumB1 < 5; icNumB1++)
                        {
                            scBinderData[icNumB, icNumB1] = dataFile.sBinderData[icNumB, icNumB1];
                            scBinderNameDisplay[icNumB] = scBinderData[icNumB, 1];
                            scBinderLocationDisplay[icNumB] = scBinderData[icNumB, 2];
                        }

                        string sFolderNameSelected = scBinderLocationDisplay[icNumB];
                        dataFile.DF_Get_SubFolderList("Initial", sFolderNameSelected);

                        int icRecordNum2;
                        // Each binder's own folder is counted directly and left out of its
                        // sub-folder loop, and all binders add into one ibCounter. Example:
                        // binders with 5 and 7 records give arrays of 12.
                        if (sFolderNameSelected != null && sFolderNameSelected.Length > 0)
                        {
                            icRecordNum2 = dataFile.DF_SQLDataFile_CountRecord(sFolderNameSelected);
                            ibCounter = ibCounter + icRecordNum2;
                        }

                        int idRecordNum2;
                        foreach (String sFolderNameSelected2 in dataFile.sSubFolderList)
                        {
                            if (sFolderNameSelected2 == null || sFolderNameSelected2.Length <= 0)
                            {
                                break;
                            }
                            if (sFolderNameSelected2 != sFolderNameSelected)
                            {
                                idRecordNum2 = dataFile.DF_SQLDataFile_CountRecord(sFolderNameSelected2);
                                ibCounter = ibCounter + idRecordNum2;
                            }
                        }
                    }

                    // The arrays are sized to the total across all binders and share one length.
                    // The four arrays the read loop does not write keep their defaults.
                    sDBFileNameAlone = new String[ibCounter];
                    sDBFileNameFull = new String[ibCounter];
                    sDBFileNameSelected = new String[ibCounter];
                    sDBFileNameColor = new String[ibCounter];
                    sDBColor = new String[ibCounter];
                    sDBKWS1 = new String[ibCounter];
                    sDBKWS2 = new String[ibCounter];
                    sDBKWS3 = new String[ibCounter];
                    sDBKWS4 = new String[ibCounter];
                    sDBKWS5 = new String[ibCounter];
                    sDBKWS6 = new String[ibCounter];
                    sDBKWM1 = new String[ibCounter];
                    sDBKWM2 = new String[ibCounter];
                    sDBKWM3 = new String[ibCounter];
                    sDBKWM4 = new String[ibCounter];
                    sDBKWM5 = new String[ibCounter];
                    sDBKWM6 = new String[ibCounter];
                    sDBKeyInput = new String[ibCounter];
                    sDBUserName = new String[ibCounter];
                    sDBPCName = new String[ibCounter];
                    sDBPictureDate = new String[ibCounter];
                    sDBPictureTime = new String[ibCounter];
                    sDBCameraMaker = new String[ibCounter];
                    sDBCameraType = new String[ibCounter];
                    sDBTag = new String[ibCounter];
                    sDBExplanation = new String[ibCounter];
                    sDBMigrationDateTime = new String[ibCounter];
                    sDBCreationDateTime = new String[ibCounter];
                    sDBUpdateDateTime = new String[ibCounter];
                    sDBKWText = new String[ibCounter];
                    sDBFileSize = new String[ibCounter];
                    sDBFileCreated = new String[ibCounter];
                    lDBMigrationDate = new long[ibCounter];
                    lDBFileCreated = new long[ibCounter];
                    lDBFileModified = new long[ibCounter];
                    lDBPictureDate = new long[ibCounter];

                    string strCon;
                    string sFileNameSQLite = "";
                    string sFileNameTemp;
                    string sFileCreated;

                    // The read pass parses each row as Read_DBEntriesBinderOld does, with
                    // ibCounter as the write slot shared by every folder of every binder.
                    ibCounter = 0;
                    foreach (String folderSelected in dataFile.sSubFolderList)
                    {
                        sFileNameSQLite = dataFile.DF_SQLDataFile_GetName("", folderSelected);

                        if (folderSelected == null || folderSelected.Length <= 0)
                        {
                            continue;
                        }
                        strCon = string.Format("Data Source={0}", sFileNameSQLite);

                        try
                        {
                            using (SQLiteConnection cn = new SQLiteConnection(strCon))
                            {
                                using (SQLiteCommand cmd = cn.CreateCommand())
                                {
                                    try
                                    {
                                        cn.Open();
                                        cmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

                                        using (var reader = cmd.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                try
                                                {
                                                    sDBFileNameAlone[ibCounter] = reader.GetValue(2).ToString();
                                                    sDBFileNameFull[ibCounter] = folderSelected + "\\" + reader.GetValue(2).ToString();
                                                    sDBColor[ibCounter] = reader.GetValue(8).ToString();
                                                    sDBColor[ibCounter] = reader.GetValue(8).ToString();
                                                    sDBKWS1[ibCounter] = reader.GetValue(iSQLitePositionKWS1).ToString();
                                                    sDBKWS2[ibCounter] = reader.GetValue(iSQLitePositionKWS2).ToString();
                                                    sDBKWS3[ibCounter] = reader.GetValue(iSQLitePositionKWS3).ToString();
                                                    sDBKWS4[ibCounter] = reader.GetValue(iSQLitePositionKWS4).ToString();
                                                    sDBKWS5[ibCounter] = reader.GetValue(iSQLitePositionKWS5).ToString();
                                                    sDBKWS6[ibCounter] = reader.GetValue(iSQLitePositionKWS6).ToString();
                                                    sDBKWM1[ibCounter] = reader.GetValue(iSQLitePositionKWM1).ToString();
                                                    sDBKWM2[ibCounter] = reader.GetValue(iSQLitePositionKWM2).ToString();
                                                    sDBKWM3[ibCounter] = reader.GetValue(iSQLitePositionKWM3).ToString();
                                                    sDBKWM4[ibCounter] = reader.GetValue(iSQLitePositionKWM4).ToString();
                                                    sDBKWM5[ibCounter] = reader.GetValue(iSQLitePositionKWM5).ToString();
                                                    sDBKWM6[ibCounter] = reader.GetValue(iSQLitePositionKWM6).ToString();
                                                    sDBKeyInput[ibCounter] = reader.GetValue(iSQLitePositionKeyInput).ToString();
                                                    sDBUserName[ibCounter] = reader.GetValue(iSQLitePositionUserName).ToString();
                                                    sDBPCName[ibCounter] = reader.GetValue(iSQLitePositionPCName).ToString();
                                                    sDBPictureDate[ibCounter] = reader.GetValue(iSQLitePositionPictureDate).ToString();
                                                    sDBPictureTime[ibCounter] = reader.GetValue(iSQLitePositionPictureTime).ToString();
                                                    sDBCameraMaker[ibCounter] = reader.GetValue(iSQLitePositionCameraMaker).ToString();
                                                    sDBCameraType[ibCounter] = reader.GetValue(iSQLitePositionCameraType).ToString();
                                                    sDBTag[ibCounter] = reader.GetValue(iSQLitePositionTag).ToString();
                                                    sDBExplanation[ibCounter] = reader.GetValue(iSQLitePositionExplanation).ToString();
                                                    sDBMigrationDateTime[ibCounter] = reader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                                    sDBCreationDateTime[ibCounter] = reader.GetValue(iSQLitePositionCreationDateTime).ToString();
                                                    sDBKWText[ibCounter] = reader.GetValue(iSQLitePositionKWS1).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWS2).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWS3).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWS4).ToString() +
                                                                           reader.GetValue(iSQLitePositionKeyInput).ToString() +
                                                                           reader.GetValue(iSQLitePositionTag).ToString() +
                                                                           reader.GetValue(iSQLitePositionExplanation).ToString() +
                                                                           reader.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                                           reader.GetValue(iSQLitePositionCameraType).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWMTableName).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM1).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM2).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM3).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM4).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM5).ToString() +
                                                                           reader.GetValue(iSQLitePositionKWM6).ToString();

                                                    // An empty picture date gives 0; non-numeric text
                                                    // throws and drops the row.
                                                    sFileNameTemp = reader.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                                    if (sFileNameTemp.Length > 0)
                                                    {
                                                        lDBPictureDate[ibCounter] = Convert.ToInt64(sFileNameTemp);
                                                    }
                                                    else
                                                    {
                                                        lDBPictureDate[ibCounter] = 0;
                                                    }

                                                    sFileCreated = "";
                                                    sFileCreated = reader.GetValue(68).ToString();
                                                    if (sFileCreated.Length > 0)
                                                    {
                                                        lDBMigrationDate[ibCounter] = Convert.ToInt32(sFileCreated);
                                                    }
                                                    sFileCreated = reader.GetValue(iSQLitePositionCreationDate).ToString();
                                                    if (sFileCreated.Length > 0)
                                                    {
                                                        lDBFileCreated[ibCounter] = Convert.ToInt32(sFileCreated);
                                                    }
                                                    // A file missing from disk makes FileInfo.Length
                                                    // throw, which drops the row.
                                                    String sFileNameFull = folderSelected + "\\" + sDBFileNameAlone[ibCounter];
                                                    FileInfo fi = new FileInfo(sFileNameFull);

                                                    sDBFileSize[ibCounter] = dataFile.DF_ConvertToByte(fi.Length);
                                                    sDBUpdateDateTime[ibCounter] = fi.LastWriteTime.ToString();

                                                    ibCounter = ibCounter + 1;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }

                                    }
                                    catch (System.Exception)
                                    {
                                    }
                                }
                            }

                        }
                        catch
                        {

                        }
                        iFileNumAll = ibCounter;
                    }
                    // Stops at the first matching cabinet, so later cabinets with the same display
                    // name are never read.
                    break;
                }
            }
            return iFileNumAll;
        }

        /// <summary>
        /// Builds eight columns and then adds one item per loaded entry, walking indexes 0 to
        /// iFileNumAll-1 of the sDB arrays. Rows whose full name is the "$$Binder$$" marker become
        /// binder sub-headers. Other rows become file items, paired with sBinderURL in Binder mode
        /// or with the row's own sDBBinderURL in Cabinet mode.
        /// </summary>
        public void DF_Start_SearchOperationSQLiteAllCabinet(string folderName)
        {

            try
            {
                // Both fields are set from the argument, and in Cabinet mode sTopFolderFull is
                // replaced with the cabinet name below.
                sTopFolderSelected = folderName;
                sTopFolderFull = folderName;

                // Widths 30, 400, 120, 170 and 170 give the icon, file name, size and two date
                // columns, with size right-aligned. The last three columns are 1 pixel wide, so
                // they are practically hidden while items still hold sub-items for them.
                ColumnHeader col1 = new ColumnHeader();
                col1.TextAlign = HorizontalAlignment.Left;
                col1.Width = 30;
                ColumnHeader col2 = new ColumnHeader();
                col2.TextAlign = HorizontalAlignment.Left;
                col2.Width = 400;
                ColumnHeader col3 = new ColumnHeader();
                col3.TextAlign = HorizontalAlignment.Right;
                col3.Width = 120;
                ColumnHeader col4 = new ColumnHeader();
                col4.TextAlign = HorizontalAlignment.Left;
                col4.Width = 170;
                ColumnHeader col5 = new ColumnHeader();
                col5.TextAlign = HorizontalAlignment.Left;
                col5.Width = 170;
                ColumnHeader col6 = new ColumnHeader();
                col6.TextAlign = HorizontalAlignment.Left;
                col6.Width = 1;
                ColumnHeader col7 = new ColumnHeader();
                col7.TextAlign = HorizontalAlignment.Left;
                col7.Width = 1;
                ColumnHeader col8 = new ColumnHeader();
                col8.TextAlign = HorizontalAlignment.Left;
                col8.Width = 1;

                col1.Text = "";
                // The header texts read, in order: file name, size, binder filing date and time,
                // and update date and time. col1, col6, col7 and col8 carry no text.
                col2.Text = "ファイル名";
                col3.Text = "サイズ";
                col4.Text = "バインダー整理日時";
                col5.Text = "更新日時";
                col6.Text = "";

                listView.Columns.Add(col1);
                listView.Columns.Add(col2);
                listView.Columns.Add(col3);
                listView.Columns.Add(col4);
                listView.Columns.Add(col5);
                listView.Columns.Add(col6);
                listView.Columns.Add(col7);
                listView.Columns.Add(col8);

                bListViewCreateInitial = false;
                // The base-entry list and its count start empty for the new fill.
                alBaseEntry.Clear();
                iTotalBaseEntry = 0;
                // Handlers are removed before being added on each call, so every refill keeps a
                // single subscription and each handler runs once per event.
                listView.MouseMove -= new MouseEventHandler(DF_ListView2_MouseMove);
                listView.MouseLeave -= new EventHandler(DF_ListView2_MouseLeave);
                listView.MouseEnter -= new EventHandler(DF_ListView2_MouseEnter);
                listView.MouseMove += new MouseEventHandler(DF_ListView2_MouseMove);
                listView.MouseLeave += new EventHandler(DF_ListView2_MouseLeave);
                listView.MouseEnter += new EventHandler(DF_ListView2_MouseEnter);
                lvTp.BackColor = Color.White;
                lvTp.ForeColor = Color.Green;

                // Only the exact string "Cabinet" swaps in the cabinet name. If the result is
                // empty, the fill is skipped and only the columns remain.
                if (sCabinetBinderSelection == "Cabinet")
                {
                    sTopFolderFull = sCabinetNameCurrent;
                }

                if (sTopFolderFull.Length > 0)
                {
                    // The bar is set to 1 of 100 here; this loop does not advance it.
                    progressBar.Minimum = 0;
                    progressBar.Maximum = 100;
                    progressBar.Value = 1;
                    // In MIGRATION mode the columns are built but no rows are added.
                    if (sOperation == "MIGRATION")
                    {
                        //do nothing
                    }
                    else
                    {
                        // Clearing the previous folder name means a folder comparison like the one
                        // in DF_ListView_DisplayFileListOld treats the first row's folder as new.
                        sFolderNamePrevious = "";
                        for (int icRow = 0; icRow < iFileNumAll; icRow++)
                        {
                            // Marker rows sit in the same arrays as files: sDBBinderURL holds the
                            // binder URL and sDBFileNameAlone supplies the second argument.
                            if (sDBFileNameFull[icRow] == "$$Binder$$")
                            {
                                DF_ListView_DisplayBinderSubHeader(sDBBinderURL[icRow], sDBFileNameAlone[icRow]);
                            }
                            else
                            {

                                sysIcons.GetIconIndex(sDBFileNameFull[icRow]);

                                // When sCabinetBinderSelection is neither "Binder" nor "Cabinet",
                                // file rows add nothing.
                                if (sCabinetBinderSelection == "Binder")
                                {
                                    DF_ListView_DisplayFileList(sDBFileNameFull[icRow],
                                                                sDBColor[icRow],
                                                                sDBFileSize[icRow],
                                                                sDBMigrationDateTime[icRow],
                                                                sDBUpdateDateTime[icRow],
                                                                sBinderURL);
                                }
                                else if (sCabinetBinderSelection == "Cabinet")
                                {
                                    DF_ListView_DisplayFileList(sDBFileNameFull[icRow],
                                                                sDBColor[icRow],
                                                                sDBFileSize[icRow],
                                                                sDBMigrationDateTime[icRow],
                                                                sDBUpdateDateTime[icRow],
                                                                sDBBinderURL[icRow]);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // The exception is swallowed, so a failure partway through leaves the rows added
                // so far and shows no message.
                ;
            }
        }

        /// <summary>
        /// Adds one file item, preceded by a gray folder row whenever the file's folder differs
        /// from that of the previous file. Grouping holds only when rows from one folder arrive
        /// together. Example: C:\x\a.doc, C:\x\b.doc and C:\y\c.doc add a C:\x row before a.doc,
        /// none before b.doc, and a C:\y row before c.doc.
        /// </summary>
        public void DF_ListView_DisplayFileListOld(string fName
                                              , string color
                                              , string size 
                                              , string migrationDateTime
                                              , string updateDateTime )
        {

            string folderName = Path.GetDirectoryName(fName);
            // A name with no directory part yields an empty folder and no folder row.
            if ((folderName != sFolderNamePrevious) && (folderName.Length > 0))
            {
                // The folder row's text is set to the folder path, and image 2 replaces the index
                // given to the constructor.
                ListViewItem lvFolder = new ListViewItem(Path.GetFileName(fName), 0);
                lvFolder.ImageIndex = 2;
                lvFolder.Text = folderName;
                lvFolder.SubItems.Add("");
                lvFolder.SubItems.Add("");
                lvFolder.SubItems.Add("");
                lvFolder.SubItems.Add("");
                lvFolder.SubItems.Add("");
                lvFolder.BackColor = Color.LightGray;
                listView.Items.Add(lvFolder);
                sFolderNamePrevious = folderName;
            }

            //Add files
            ListViewItem lv = new ListViewItem(Path.GetFileName(fName), 0);
            // Image 1 is the default. DFColor1 to DFColor5 map to images 3 to 7, and an empty
            // value, "0" or any other value keeps image 1.
            lv.ImageIndex = 1;
            if ((color != "") && (color != "0"))
            {
                if (color == "DFColor1")
                {
                    lv.ImageIndex = 3;
                }
                else if (color == "DFColor2")
                {
                    lv.ImageIndex = 4;
                }
                else if (color == "DFColor3")
                {
                    lv.ImageIndex = 5;
                }
                else if (color == "DFColor4")
                {
                    lv.ImageIndex = 6;
                }
                else if (color == "DFColor5")
                {
                    lv.ImageIndex = 7;
                }
            }

            try
            {
                // Size, the two dates, the color code and the folder fill sub-items 1 to 5, giving
                // the item six cells like the folder row.
                lv.SubItems.Add(size);
                lv.SubItems.Add(migrationDateTime);
                lv.SubItems.Add(updateDateTime);
                lv.SubItems.Add(color);
                lv.SubItems.Add(folderName);
            }
            catch
            {
                lv.SubItems.Add("");
                lv.SubItems.Add("");
                lv.SubItems.Add("");
                lv.SubItems.Add("color");
                lv.SubItems.Add(folderName);
            }

            lv.ForeColor = Color.FromArgb(iSQLitePositionKWMTitle5, iSQLitePositionKWMTitle5, iSQLitePositionKWMTitle5);
            listView.Items.Add(lv);
        }

        /// <summary>
        /// Handles the search trigger. With text, it runs the simple search. With an empty box, it
        /// drops the search condition and redraws the full listing for the current mode. Because
        /// bSearchConditionSet is cleared, a later Display_FileListCabinet call takes the color or
        /// unfiltered path instead.
        /// </summary>
        private void DF_Start_SimpleSearch(object sender, EventArgs e)
        {
            if (textBoxSearchText.Text.Length > 0)
            {
                DF_DoSearchSimple_List();
            }
            else
            {
                sDisplayOption = "All";
                bSearchConditionSet = false;
                listView.Columns.Clear();
                listView.Items.Clear();
                // Binder mode refills through DF_Start_SearchOperationSQLiteAll over
                // sTopFolderFull, and Cabinet mode through the cabinet fill. Any other selection
                // leaves the view with no columns and no items.
                if (sCabinetBinderSelection == "Binder")
                {
                    DF_ListView_DisplayBinderHeader(sBinderURL);
                    DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
                }
                else if (sCabinetBinderSelection == "Cabinet")
                {
                    DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                    DF_Start_SearchOperationSQLiteAllCabinet(sCabinetNameCurrent);
                }
            }
        }

    }
}
