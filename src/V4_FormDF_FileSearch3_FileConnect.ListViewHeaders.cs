/*
 * Loads the file records of one cabinet from per-folder SQLite databases into a set of parallel
 * arrays on the form, and adds binder, folder and file rows to the form's list view.
 * Read_DBEntriesCabinet first counts records through dataFile to size every array. It then walks
 * the sub-folder list a second time, writing a binder header slot where a folder matches a binder
 * URL and one slot per FileInfo row after it, with all slots sharing one running index. The
 * display methods add ListViewItems with a shared eight-cell layout: blank, name, size or type,
 * migration date or path, updated date, color, folder and binder URL. They tint binder and folder
 * rows, and they color a file's first cell from its color code. The search box's Enter handler
 * either runs the simple search or, when the filter is empty, resets the search state and rebuilds
 * the list by cabinet or by binder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Reflection;
using System.Collections;				// 2015.08.09 For ArrayList, etc. ----> 2015.08.09 For ArrayList, etc.
using DF_FileSearch.Properties;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the form's parallel record arrays for the cabinet whose name equals
        /// cabinetNameSelected and returns the number of slots filled. It reloads the cabinet list
        /// and finds the matching cabinet. It counts records in each binder folder and its
        /// sub-folders to size the arrays, then reads each folder's FileInfo table in a second
        /// pass. iFileNumAll is set to 0 only when a cabinet matches, so with no match the method
        /// returns whatever that field held before the call.
        /// </summary>
        private int Read_DBEntriesCabinet(string cabinetNameSelected)
        {
            // Reloads the cabinet table into dataFile. iCabinetNumRead and sCabinetData below are
            // read from dataFile, so this call has to come first.
            dataFile.Read_CabinetIniFile();

            dataFile.DF_Reset_SubFolderList();
            int iCabinetNumRead = dataFile.iCabinetNumRead;
            // Local copy of the cabinet table. Column 0 holds the id passed to the binder read,
            // and column 1 holds the name compared with the selection. With zero cabinets both
            // arrays are empty and the loop never runs.
            string[,] sCabinetData = new string[iCabinetNumRead, 4];
            string[] sCabinetNameList = new string[iCabinetNumRead];
            for (int i = 0; i < iCabinetNumRead; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    sCabinetData[i, j] = dataFile.sCabinetData[i, j];
                    // Rewritten on every pass of j, but the value is the same from j = 1 onward,
                    // since it always copies column 1.
                    sCabinetNameList[i] = sCabinetData[i, 1];
                }
                #region of if
                // Only a cabinet whose name is exactly equal, by case-sensitive ordinal
                // comparison, is loaded. If several cabinets share the name, each match rebuilds
                // every array, so the last one wins.
                if (sCabinetNameList[i] == cabinetNameSelected)
                {
                    // Loads this cabinet's binders into dataFile.sBinderData and returns their
                    // count. Column 1 is the binder name and column 2 its folder URL, which the
                    // code below relies on.
                    int iIntNum = dataFile.Read_CabinetIniFile_BinderData(sCabinetData[i, 0]);
                    // The form's sBinderURL field takes the folder URL of the first binder row.
                    sBinderURL = dataFile.sBinderData[0, 2];
                    string[,] sBinderData = new string[iIntNum, 5];
                    string[] sBinderNameList = new string[iIntNum];
                    string[] sBinderURLList = new string[iIntNum];

                    // Reset here, so a matching cabinet always starts its slot count from zero.
                    iFileNumAll = 0;
                    // Sum of FileInfo rows over all binder folders and their sub-folders. Together
                    // with one slot per binder, it gives the length of every array allocated
                    // below.
                    int iCountNumberOfRecordAll = 0;
                    // Clears dataFile's sub-folder list again before the binders are walked, so
                    // the count pass starts from an empty list.
                    dataFile.DF_Reset_SubFolderList();
                    #region of for
                    // First pass, counting only. For each binder, fetch its sub-folders, then add
                    // the record count of the binder folder and of every sub-folder that differs
                    // from it.
                    for (int j = 0; j < iIntNum; j++)
                    {
                        for (int k = 0; k < 5; k++)
                        {
                            sBinderData[j, k] = dataFile.sBinderData[j, k];
                            sBinderNameList[j] = sBinderData[j, 1];
                            sBinderURLList[j] = sBinderData[j, 2];					// 2015.08.09 For DataFile[File Connect Manager] ---->  2015.00 8.09 For DataFile[File Connect Manager] 
                        }
                        string sFolderName = sBinderURLList[j];
                        // Fills dataFile.sSubFolderList, dataFile.iBinderURLNum and
                        // dataFile.sBinderURLList for this binder folder. The reads that follow
                        // all depend on this call.
                        dataFile.DF_Get_SubFolderList("DISPLAY", sFolderName);
                        int iSubFolderNum = dataFile.iBinderURLNum;
                        // Replaced for every binder, so after this loop it holds the entries from
                        // the last binder only. The second pass indexes it once per non-empty
                        // folder.
                        this.sBinderURLList = new string[iSubFolderNum];
                        for (int l = 0; l < iSubFolderNum; l++)
                        {
                            // Null entries become empty strings, so later reads of this array
                            // never see null.
                            if (dataFile.sBinderURLList[l] != null)
                            {
                                this.sBinderURLList[l] = dataFile.sBinderURLList[l];
                            }
                            else
                            {
                                this.sBinderURLList[l] = "";
                            }
                        }
                        // A binder with a null or empty URL contributes no records of its own.
                        if (sFolderName != null && sFolderName.Length > 0)
                        {
                            int iNumOfRecord = dataFile.DF_SQLDataFile_CountRecord(sFolderName);
                            iCountNumberOfRecordAll += iNumOfRecord;
                        }
                        // The list ends at its first null or empty entry, so entries after a gap
                        // are not counted. The binder folder itself is skipped here because it was
                        // counted just above.
                        foreach (string sFolderNameOfSubFolder in dataFile.sSubFolderList)
                        {
                            if (sFolderNameOfSubFolder == null || sFolderNameOfSubFolder.Length <= 0)
                            {
                                break;
                            }
                            else
                            {
                                if (sFolderNameOfSubFolder != sFolderName)
                                {
                                    int iNumOfRecord = dataFile.DF_SQLDataFile_CountRecord(sFolderNameOfSubFolder);
                                    iCountNumberOfRecordAll += iNumOfRecord;
                                }
                            }
                        }
                    }
                    #endregion

                    // One extra slot per binder for its header entry. Example: two binders whose
                    // folders hold 10 and 5 rows give 10 + 5 + 2 = 17 slots.
                    iCountNumberOfRecordAll += iIntNum;					// Binder
                    // Every array below has this same length and is indexed by the same slot
                    // number. Slot n across all of them describes either one binder header or one
                    // file.
                    this.sDBFileNameAlone = new string[iCountNumberOfRecordAll];
                    this.sDBFileNameFull = new string[iCountNumberOfRecordAll];
                    this.sDBFileNameSelected = new string[iCountNumberOfRecordAll];
                    this.sDBFileNameColor = new string[iCountNumberOfRecordAll];
                    this.sDBColor = new string[iCountNumberOfRecordAll];
                    this.sDBKWS1 = new string[iCountNumberOfRecordAll];
                    this.sDBKWS2 = new string[iCountNumberOfRecordAll];
                    this.sDBKWS3 = new string[iCountNumberOfRecordAll];
                    this.sDBKWS4 = new string[iCountNumberOfRecordAll];
                    this.sDBKWS5 = new string[iCountNumberOfRecordAll];
                    this.sDBKWS6 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM1 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM2 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM3 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM4 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM5 = new string[iCountNumberOfRecordAll];
                    this.sDBKWM6 = new string[iCountNumberOfRecordAll];
                    this.sDBKeyInput = new string[iCountNumberOfRecordAll];
                    this.sDBUserName = new string[iCountNumberOfRecordAll];
                    this.sDBPCName = new string[iCountNumberOfRecordAll];
                    this.sDBPictureDate = new string[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBPictureTime = new string[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBCameraMaker = new string[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBCameraType = new string[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBTag = new string[iCountNumberOfRecordAll];						// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBExplanation = new string[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    this.sDBMigrationDateTime = new string[iCountNumberOfRecordAll];		// 2015.05.07 For Add ----> 2015.05.07 For Add
                    this.sDBCreationDateTime = new string[iCountNumberOfRecordAll];			// 2015.05.07 For Add ----> 2015.05.07 For Add
                    this.sDBUpdateDateTime = new string[iCountNumberOfRecordAll];			// 2015.09.14 For Update DateTime of FileInfo ----> 2015.09.14 For Update DateTime of FileInfo
                    this.sDBKWText = new string[iCountNumberOfRecordAll];
                    //2014.03.01 For Add
                    this.sDBFileSize = new string[iCountNumberOfRecordAll];
                    this.sDBFileCreated = new string[iCountNumberOfRecordAll];
                    //2014.03.01 For Add

                    this.lDBMigrationDate = new Int64[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add
                    // Numeric copies of date values. Slots that are never written stay 0, the
                    // array default.
                    this.lDBFileCreated = new Int64[iCountNumberOfRecordAll];				// 2015.06.30 For Add ----> 2015.06.30 Fix for Error of .NetFramework4
                    this.lDBFileModified = new Int64[iCountNumberOfRecordAll];				// 2015.06.30 For Add ----> 2015.06.30 Fix for Error of .NetFramework4 
                    this.lDBPictureDate = new Int64[iCountNumberOfRecordAll];				// 2014.07.07 For Add ----> 2014.07.07 For Add

                    // Binder URL per slot. A header slot stores its own folder, while a file slot
                    // stores the entry taken from the form's sBinderURLList.
                    this.sDBBinderURL = new string[iCountNumberOfRecordAll];				// 2015.05.07 For Add ----> 2015.05.07 For Add

                    //2014.03.01 For Add
                    System.IO.FileInfo fileInf;
                    //2014.03.01 For Add
                    string sFileDB = "";
                    // iCount is the next free slot, shared by header and file entries. iCount1
                    // walks sBinderURLList, advancing one step per non-empty folder.
                    int iCount = 0;
                    int iCount1 = 0;
                    #region of foreach
                    // Second pass. It visits the sub-folder list left by the last
                    // DF_Get_SubFolderList call and skips empty entries instead of stopping at
                    // them as the count pass does.
                    foreach (string sFolderName in dataFile.sSubFolderList)
                    {
                        #region of for
                        if (sFolderName != null && sFolderName.Length > 0)
                        {
                            for (int j = 0; j < iIntNum; j++)
                            {
                                // A folder that equals a binder's URL first gets a header slot.
                                // The slot has blank metadata, the marker $$Binder$$ in place of a
                                // full path, and the binder name as the file name, so code reading
                                // the arrays can test sDBFileNameFull for the marker to tell
                                // headers from files.
                                if (sFolderName == sBinderData[j, 2])
                                {
                                    this.sDBFileNameSelected[iCount] = "";
                                    this.sDBFileNameColor[iCount] = "";
                                    this.sDBColor[iCount] = "";
                                    this.sDBKWS1[iCount] = "";
                                    this.sDBKWS2[iCount] = "";
                                    this.sDBKWS3[iCount] = "";
                                    this.sDBKWS4[iCount] = "";
                                    this.sDBKWS5[iCount] = "";
                                    this.sDBKWS6[iCount] = "";
                                    this.sDBKWM1[iCount] = "";
                                    this.sDBKWM2[iCount] = "";
                                    this.sDBKWM3[iCount] = "";
                                    this.sDBKWM4[iCount] = "";
                                    this.sDBKWM5[iCount] = "";
                                    this.sDBKWM6[iCount] = "";
                                    this.sDBKeyInput[iCount] = "";
                                    this.sDBUserName[iCount] = "";
                                    this.sDBPCName[iCount] = "";
                                    this.sDBPictureDate[iCount] = "";											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBPictureTime[iCount] = "";											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBCameraMaker[iCount] = "";											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBCameraType[iCount] = "";											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBTag[iCount] = "";													// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBExplanation[iCount] = "";											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBMigrationDateTime[iCount] = "";										// 2015.05.07 For Add ----> 2015.05.07 For Add
                                    this.sDBCreationDateTime[iCount] = "";										// 2015.05.07 For Add ----> 2015.05.07 For Add
                                    this.sDBUpdateDateTime[iCount] = "";										// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                                    this.sDBKWText[iCount] = "";
                                    this.sDBFileSize[iCount] = "";
                                    this.sDBFileCreated[iCount] = "";
                                    this.lDBMigrationDate[iCount] = 0;											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.lDBFileCreated[iCount] = 0;											// 2015.06.30 For Add ----> 2015.06.30 Fix for Error of .NetFramework4
                                    this.lDBFileModified[iCount] = 0;											// 2015.06.30 For Add ----> 2015.06.30 Fix for Error of .NetFramework4 
                                    this.lDBPictureDate[iCount] = 0;											// 2014.07.07 For Add ----> 2014.07.07 For Add
                                    this.sDBFileNameFull[iCount] = "$$Binder$$";
                                    this.sDBFileNameAlone[iCount] = sBinderData[j, 1];
                                    this.sDBBinderURL[iCount] = sFolderName;									// 2015.05.07 For Add ----> 2015.05.07 For Add
                                    iCount += 1;
                                }
                            }
                            // Asks dataFile for the path of this folder's SQLite database file.
                            // The connection string is just Data Source set to that path.
                            sFileDB = dataFile.DF_SQLDataFile_GetName("", sFolderName);
                            // Takes the next binder URL entry before the database is opened.
                            // iCount1 therefore advances even when the open fails, which keeps it
                            // in step with the order of folders.
                            string sBinderURL = this.sBinderURLList[iCount1];
                            iCount1 += 1;
                            string strConnect = string.Format("Data Source={0}", sFileDB);
                            // Any failure to open or query a folder's database is caught, and that
                            // folder contributes no file slots. Its header slot, if it has one, is
                            // already written.
                            try
                            {
                                using (var conn = new SQLiteConnection(strConnect))
                                {
                                    using (var cmdSelectFiles = conn.CreateCommand())
                                    {
                                        try
                                        {
                                            conn.Open();
                                            // sDisplayOrder is inserted as text after ORDER BY, so
                                            // it must hold a valid column list for the FileInfo
                                            // table. It decides the order of file slots within
                                            // each folder.
                                            cmdSelectFiles.CommandText =
                                                "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";		// 2014.07.07 for Sorting by Date,,,,,, ----> 2014.07.07 for Sorting by Date,,,,,,  
                                            SQLiteDataReader selectFiles = cmdSelectFiles.ExecuteReader();
                                            // Each row is read inside its own try, so one bad row
                                            // is skipped without ending the folder.
                                            while (selectFiles.Read())
                                            {
                                                try
                                                {
                                                    // Column 2 holds the bare file name and column 8 the
                                                    // color code. The other fields use the
                                                    // iSQLitePosition indexes kept on the form.
                                                    this.sDBFileNameAlone[iCount] = selectFiles.GetValue(2).ToString();
                                                    // The full path joins folder and name with a
                                                    // backslash, so folder C:\Data and name a.txt give
                                                    // C:\Data\a.txt.
                                                    this.sDBFileNameFull[iCount] = (sFolderName + "\\" + selectFiles.GetValue(2).ToString());
                                                    this.sDBColor[iCount] = selectFiles.GetValue(8).ToString();
                                                    this.sDBColor[iCount] = selectFiles.GetValue(8).ToString();		// 2014.07.07 Test2 ----> 2014.07.07 Test2
                                                    this.sDBKWS1[iCount] = selectFiles.GetValue(iSQLitePositionKWS1).ToString();
                                                    this.sDBKWS2[iCount] = selectFiles.GetValue(iSQLitePositionKWS2).ToString();
                                                    this.sDBKWS3[iCount] = selectFiles.GetValue(iSQLitePositionKWS3).ToString();
                                                    this.sDBKWS4[iCount] = selectFiles.GetValue(iSQLitePositionKWS4).ToString();
                                                    this.sDBKWS5[iCount] = selectFiles.GetValue(iSQLitePositionKWS5).ToString();
                                                    this.sDBKWS6[iCount] = selectFiles.GetValue(iSQLitePositionKWS6).ToString();
                                                    this.sDBKWM1[iCount] = selectFiles.GetValue(iSQLitePositionKWM1).ToString();
                                                    this.sDBKWM2[iCount] = selectFiles.GetValue(iSQLitePositionKWM2).ToString();
                                                    this.sDBKWM3[iCount] = selectFiles.GetValue(iSQLitePositionKWM3).ToString();
                                                    this.sDBKWM4[iCount] = selectFiles.GetValue(iSQLitePositionKWM4).ToString();
                                                    this.sDBKWM5[iCount] = selectFiles.GetValue(iSQLitePositionKWM5).ToString();
                                                    this.sDBKWM6[iCount] = selectFiles.GetValue(iSQLitePositionKWM6).ToString();
                                                    this.sDBKeyInput[iCount] = selectFiles.GetValue(iSQLitePositionKeyInput).ToString();
                                                    this.sDBUserName[iCount] = selectFiles.GetValue(iSQLitePositionUserName).ToString();
                                                    this.sDBPCName[iCount] = selectFiles.GetValue(iSQLitePositionPCName).ToString();
                                                    this.sDBPictureDate[iCount] = selectFiles.GetValue(iSQLitePositionPictureDate).ToString();
                                                    this.sDBPictureTime[iCount] = selectFiles.GetValue(iSQLitePositionPictureTime).ToString();
                                                    this.sDBCameraMaker[iCount] = selectFiles.GetValue(iSQLitePositionCameraMaker).ToString();
                                                    this.sDBCameraType[iCount] = selectFiles.GetValue(iSQLitePositionCameraType).ToString();
                                                    this.sDBTag[iCount] = selectFiles.GetValue(iSQLitePositionTag).ToString();
                                                    this.sDBExplanation[iCount] = selectFiles.GetValue(iSQLitePositionExplanation).ToString();
                                                    this.sDBMigrationDateTime[iCount] = selectFiles.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                                    this.sDBCreationDateTime[iCount] = selectFiles.GetValue(iSQLitePositionCreationDateTime).ToString();
                                                    // A single concatenated text of the keyword, key
                                                    // input, tag, explanation, camera and KWM fields,
                                                    // including the KWM table-name column. No separators
                                                    // are added, so the end of one field runs straight
                                                    // into the next.
                                                    this.sDBKWText[iCount] =
                                                        selectFiles.GetValue(iSQLitePositionKWS1).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWS2).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWS3).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWS4).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWS5).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWS6).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKeyInput).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionTag).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionExplanation).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionCameraType).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWMTableName).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM1).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM2).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM3).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM4).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM5).ToString() +
                                                        selectFiles.GetValue(iSQLitePositionKWM6).ToString();
                                                    // The picture date is trimmed and must then be all
                                                    // digits, or Convert.ToInt64 throws and the whole
                                                    // row is dropped. Example: ' 123 ' trims to '123'
                                                    // and stores 123; empty text stores 0.
                                                    string sTmp2 = selectFiles.GetValue(iSQLitePositionPictureDate).ToString().Trim();	// 2014.07.07 for Add ----> 2014.07.07 for Add
                                                    if (sTmp2.Length > 0)
                                                    {
                                                        this.lDBPictureDate[iCount] = Convert.ToInt64(sTmp2);
                                                    }
                                                    else
                                                    {
                                                        this.lDBPictureDate[iCount] = 0;
                                                    }
                                                    string sTmp = "";
                                                    // Column 68 is read by a fixed position, unlike the
                                                    // positions from the form's iSQLitePosition fields.
                                                    sTmp = selectFiles.GetValue(68).ToString();
                                                    // An empty value leaves the slot at the array
                                                    // default of 0. Convert.ToInt64 throws on text that
                                                    // is not a number, and that drops the row.
                                                    if (sTmp.Length > 0)
                                                    {
                                                        this.lDBMigrationDate[iCount] = Convert.ToInt64(sTmp);	// 2014.07.07 For modify ----> 2014.07.07 For modify
                                                    }
                                                    // The creation date follows the same rule as column
                                                    // 68. Unlike the picture date, it is not trimmed
                                                    // first, so surrounding spaces make the conversion
                                                    // throw and drop the row.
                                                    sTmp = selectFiles.GetValue(iSQLitePositionCreationDate).ToString();	// 2014.03.01 For Add
                                                    if (sTmp.Length > 0)
                                                    {
                                                        this.lDBFileCreated[iCount] = Convert.ToInt64(sTmp);	// 2014.07.07 For modify ----> 2014.07.07 For modify
                                                    }
                                                    #region of 2014.03.01 For Add
                                                    string sFileFullName = sFolderName + "\\" + this.sDBFileNameAlone[iCount];
                                                    // Size and last write time come from the file on
                                                    // disk, not from the database. FileInfo.Length
                                                    // throws FileNotFoundException for a file that no
                                                    // longer exists, so a database row whose file is
                                                    // gone is dropped.
                                                    fileInf = new System.IO.FileInfo(sFileFullName);
                                                    this.sDBFileSize[iCount] = dataFile.DF_ConvertToByte(fileInf.Length);
                                                    // LastWriteTime is turned to text with the current
                                                    // culture's date format.
                                                    this.sDBUpdateDateTime[iCount] = fileInf.LastWriteTime.ToString();		// 2015.09.14 For Update DateTime of FileInfo ----> 2015.09.14 For Update DateTime of FileInfo
                                                    #endregion of 2014.03.01 For Add

                                                    // The file slot gets the binder URL entry taken for
                                                    // this folder, not the folder path itself.
                                                    this.sDBBinderURL[iCount] = sBinderURL;					// 2015.05.07 For DataFile[File Connect Manager] ---->  2015.05.0 7 For DataFile[File Connect Manager]   
                                                    // The slot is committed only here. A row that failed
                                                    // part way leaves partly written values that the
                                                    // next row overwrites. If this pass meets more rows
                                                    // than the count pass found, writing past the array
                                                    // end throws, and those rows are dropped as well.
                                                    iCount += 1;
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                // Records the slots filled so far, after each folder whose
                                // database opened. Header slots are included, so one binder whose
                                // folder yields 3 readable rows gives 4.
                                iFileNumAll = iCount;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        #endregion

                    }
                    #endregion
                }
                #endregion

            }
            // Returns the number of filled slots, headers included, rather than a count of files.
            return iFileNumAll;
        }


        /// <summary>
        /// Adds one binder row named by the form's sBinderNameCurrent and does nothing for an empty
        /// URL; a null URL throws on Length. Cells follow the file-row layout: the name, the word
        /// Binder in the size column, the URL in the date column, two blanks, the URL again in the
        /// folder column, and a blank binder-URL cell.
        /// </summary>
        private void DF_ListView_DisplayBinderHeader(string binderURL)										// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
        {
            if (binderURL.Length > 0)
            {
                System.Windows.Forms.ListViewItem sLvi = new System.Windows.Forms.ListViewItem();
                sLvi.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                sLvi.Text = " ";																			// First Blank ---->  First Blank 
                // The icon index is looked up by sysIcons from the binder's path.
                sLvi.ImageIndex = sysIcons.GetIconIndex(binderURL);
                sLvi.SubItems.Add(sBinderNameCurrent);
                sLvi.SubItems.Add("Binder");
                sLvi.SubItems.Add(binderURL);															// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add(binderURL);															// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                sLvi.SubItems.Add("");																	// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                // Cells 1 to 4 get a light pink background, which sets binder rows apart from the
                // grey folder rows and the white file rows.
                sLvi.SubItems[1].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[2].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[3].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[4].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);				// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                listView.Items.Add(sLvi);																// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
            }
        }

        /// <summary>
        /// Builds the same row as DF_ListView_DisplayBinderHeader, except that the name cell takes
        /// binderName from the caller instead of the form's sBinderNameCurrent.
        /// </summary>
        private void DF_ListView_DisplayBinderSubHeader(string binderURL, string binderName)						// 2015.08.09 For DataFile[File Connect Manager] ---->  2015.08.09 For DataFile[File Connect Manager] 
        {
            if (binderURL.Length > 0)
            {
                System.Windows.Forms.ListViewItem sLvi = new System.Windows.Forms.ListViewItem();
                sLvi.Font = new System.Drawing.Font("Meiryo UI", 8, FontStyle.Regular);
                sLvi.Text = " ";		// 2014.03.01 For Modify ----> 2014.03.01 For Modify
                sLvi.ImageIndex = sysIcons.GetIconIndex(binderURL);
                sLvi.SubItems.Add(binderName);
                sLvi.SubItems.Add("Binder");
                sLvi.SubItems.Add(binderURL);															// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add("");

                sLvi.SubItems.Add(binderURL);															// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                sLvi.SubItems.Add("");																	// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]

                sLvi.SubItems[1].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[2].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[3].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);
                sLvi.SubItems[4].BackColor = System.Drawing.Color.FromArgb(255, 235, 255);				// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                listView.Items.Add(sLvi);																// 2015.08.09 For DataFile[File Connect Manager] ---->  2015.08.09 For DataFile[File Connect Manager] 
            }
        }

        /// <summary>
        /// Adds one file row to listView, preceded by a folder row whenever the file's directory
        /// differs from the one seen in the previous call. That state lives in sFolderNamePrevious,
        /// so files arriving grouped by folder get one folder row per group. Files alternating
        /// between two folders get a folder row before each file. iListViewAddedNum counts both
        /// kinds of row.
        /// </summary>
        public void DF_ListView_DisplayFileList(string fName, string color, string size, string migrationDateTime, string updateDateTime, string binderURL)
        {																		// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]

            // The directory part of the path: C:\Data\a.txt gives C:\Data, and the file's name
            // cell later gets a.txt.
            string sFolderName = System.IO.Path.GetDirectoryName(fName);
            // A null binder URL becomes empty, so the binder-URL cell never holds null text.
            if (binderURL == null)
            {
                binderURL = "";
            }
            // The folder row is grey and takes its icon from the binder URL. Its name cell shows
            // the last segment of the folder path, its type cell says Folder, and the full path
            // fills both the date column and the folder column.
            if (sFolderName != sFolderNamePrevious && sFolderName.Length > 0)
            {
                // The text and image index passed to this constructor are both overwritten below.
                System.Windows.Forms.ListViewItem sLvi = new System.Windows.Forms.ListViewItem("Folder", 0);
                sLvi.Font = new Font("Meiryo UI", 8, FontStyle.Regular);
                sLvi.ImageIndex = sysIcons.GetIconIndex(binderURL);
                string sBinderName = System.IO.Path.GetFileName(sFolderName);
                sLvi.Text = " ";                                                                    // First Blank ----> First Blank
                sLvi.SubItems.Add(sBinderName);
                sLvi.SubItems.Add("Folder");
                sLvi.SubItems.Add(sFolderName);													// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add(sFolderName);													// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                sLvi.SubItems.Add(binderURL);															// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                sLvi.SubItems[1].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[2].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[3].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[4].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);				// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                listView.Items.Add(sLvi);
                iListViewAddedNum += 1;
                sFolderNamePrevious = sFolderName;
            }
            // The file row has an empty first cell, whose background shows the color code, and an
            // icon looked up from the file path.
            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem("", 0);
            lvi.ImageIndex = sysIcons.GetIconIndex(fName);
            try
            {																	// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                // Cell order is name, size, migration date, update date, color code, folder and
                // binder URL, matching the header and folder rows.
                lvi.SubItems.Add(System.IO.Path.GetFileName(fName));
                lvi.SubItems.Add(size);
                lvi.SubItems.Add(migrationDateTime);
                lvi.SubItems.Add(updateDateTime);
                lvi.SubItems.Add(color);
                lvi.SubItems.Add(sFolderName);													// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                lvi.SubItems.Add(binderURL);														// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                // Color codes map to the first cell's background: empty, 0, DFColor0 and any
                // unknown code give white; DFColor1 gives red, DFColor2 pink, DFColor3 cyan,
                // DFColor4 green (0,192,0) and DFColor5 blue (100,100,255). The comparison is
                // exact, so dfcolor1 gives white.
                if (color == "" || color == "0" || color == "DFColor0")
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.White;
                }
                else if (color == "DFColor1")
                {
                    lvi.SubItems[0].BackColor = Color.Red;
                }
                else if (color == "DFColor2")
                {
                    lvi.SubItems[0].BackColor = Color.Pink;
                }
                else if (color == "DFColor3")
                {
                    lvi.SubItems[0].BackColor = Color.Cyan;
                }
                else if (color == "DFColor4")
                {
                    lvi.SubItems[0].BackColor = Color.FromArgb(0, 192, 0);
                }
                else if (color == "DFColor5")
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.FromArgb(100, 100, 255);
                }
                else
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.White;
                }

            }
            catch
            {
                // If anything above throws, the cells already added stay and seven placeholder
                // cells follow them, with the literal text color in the color position. The row
                // can then have more cells than the usual eight.
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");						// 2015.09.14 For List[Updated Date] ----> 2015.09.14 For List[Updated Date]
                lvi.SubItems.Add("");
                lvi.SubItems.Add("color");
                lvi.SubItems.Add(sFolderName);					// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
                lvi.SubItems.Add(binderURL);						// 2015.08.09 For DataFile[File Connect Manager] ----> 2015.08.09 For DataFile[File Connect Manager]
            }
            listView.Items.Add(lvi);
            iListViewAddedNum += 1;
        }

        /// <summary>
        /// Returns 0 for every file name; fileName is never read.
        /// </summary>
        private int DF_Get_SystemIconIndex(string fileName)
        {
            int iIndex = 0;
            return iIndex;
        }





        /// <summary>
        /// Handles owner drawing of list view subitems. When the header test holds, the subitem is
        /// marked for default drawing. Otherwise the background is painted and the system
        /// information icon is drawn at the cell's left edge.
        /// </summary>
        void DF_ListView_DrawSubItem(object sender, System.Windows.Forms.DrawListViewSubItemEventArgs e)		// 2015.08.09 For Change  ---->  2015.08.09 For Change 
        {
            if (e.Header != this.columnHeader1 ||
                e.Header != this.columnHeader2 ||
                e.Header != this.columnHeader3 ||
                e.Header != this.columnHeader4 ||
                e.Header != this.columnHeader5)											// 2015.08.09 For Change ---->  2015.08.09 For Change  
            {
                e.DrawDefault = true;
            }
            else
            {
                e.DrawBackground();
                System.Drawing.Rectangle bounds;
                //2015.08.09 Add
                Rectangle rectSrc = e.Bounds;											// 2015.08.09 For Change ---->  2015.08.09 For Change 
                // A square as tall as the cell, at its left edge. Example: a 120 by 18 cell at
                // (40, 60) gets the icon in an 18 by 18 square at (40, 60).
                bounds = new Rectangle(rectSrc.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                //2015.08.09 Add
                e.Graphics.DrawImage(SystemIcons.Information.ToBitmap(), bounds);
            }
        }

        /// <summary>
        /// Lets the system draw every column header, which an owner-drawn ListView would otherwise
        /// leave to this handler.
        /// </summary>
        private void DF_ListView_DrawColumnHeader(object sender, System.Windows.Forms.DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Clears the first iNodeNumMax rows of fArray, four columns each, to empty strings, and
        /// rewinds iIndex to 0. fArray needs at least iNodeNumMax rows and four columns, or
        /// indexing throws.
        /// </summary>
        private void DF_Reset_TreeViewCabinetBinderArray()
        {
            for (int i = 0; i < iNodeNumMax; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    this.fArray[i, j] = "";
                }
            }
            this.iIndex = 0;
        }


        /// <summary>
        /// Builds the same rows as the six-argument overload, except that the file row's icon is
        /// the caller's iconIndex instead of a sysIcons lookup of the file path. The folder row
        /// still looks up the icon for the binder URL, and the same sFolderNamePrevious grouping
        /// applies.
        /// </summary>
        public void DF_ListView_DisplayFileList(string fName, string color, string size, string migrationDateTime, string updateDateTime, string binderURL, int iconIndex)
        {
            string sFolderName = System.IO.Path.GetDirectoryName(fName);
            if (binderURL == null)
            {
                binderURL = "";
            }
            if (sFolderName != sFolderNamePrevious && sFolderName.Length > 0)
            {
                System.Windows.Forms.ListViewItem sLvi = new System.Windows.Forms.ListViewItem("Folder", 0);
                sLvi.Font = new Font("Meiryo UI", 8, FontStyle.Regular);
                sLvi.ImageIndex = sysIcons.GetIconIndex(binderURL);
                string sBinderName = System.IO.Path.GetFileName(sFolderName);
                sLvi.Text = " ";                                                                    // First Blank ----> First Blank
                sLvi.SubItems.Add(sBinderName);
                sLvi.SubItems.Add("Folder");
                sLvi.SubItems.Add(sFolderName);
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add(sFolderName);
                sLvi.SubItems.Add(binderURL);
                sLvi.SubItems[1].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[2].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[3].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                sLvi.SubItems[4].BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                listView.Items.Add(sLvi);
                iListViewAddedNum += 1;
                sFolderNamePrevious = sFolderName;
            }
            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem("", 0);
            lvi.ImageIndex = iconIndex;
            try
            {
                lvi.SubItems.Add(System.IO.Path.GetFileName(fName));
                lvi.SubItems.Add(size);
                lvi.SubItems.Add(migrationDateTime);
                lvi.SubItems.Add(updateDateTime);
                lvi.SubItems.Add(color);
                lvi.SubItems.Add(sFolderName);
                lvi.SubItems.Add(binderURL);
                // Same color-code mapping as the other overload; unknown codes fall back to white.
                if (color == "" || color == "0" || color == "DFColor0")
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.White;
                }
                else if (color == "DFColor1")
                {
                    lvi.SubItems[0].BackColor = Color.Red;
                }
                else if (color == "DFColor2")
                {
                    lvi.SubItems[0].BackColor = Color.Pink;
                }
                else if (color == "DFColor3")
                {
                    lvi.SubItems[0].BackColor = Color.Cyan;
                }
                else if (color == "DFColor4")
                {
                    lvi.SubItems[0].BackColor = Color.FromArgb(0, 192, 0);
                }
                else if (color == "DFColor5")
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.FromArgb(100, 100, 255);
                }
                else
                {
                    lvi.SubItems[0].BackColor = System.Drawing.Color.White;
                }
            }
            catch
            {
                // Same fallback as the other overload: placeholder cells are appended after
                // whatever was already added.
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("color");
                lvi.SubItems.Add(sFolderName);
                lvi.SubItems.Add(binderURL);
            }
            listView.Items.Add(lvi);
            iListViewAddedNum += 1;
        }


        /// <summary>
        /// Runs the simple filter when Enter is pressed in the search box, or restores the full
        /// list when the filter is empty.
        /// </summary>
        private void DF_SimpleFilter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyData includes the modifier keys, so only a plain Enter matches; Shift+Enter or
            // Ctrl+Enter do nothing here.
            if (e.KeyData == Keys.Return)
            {
                this.sSimpleFilterText = this.textBoxSearchText.Text;
                // Removes only carriage-return line-feed pairs: abc\r\ndef becomes abcdef, while a
                // lone line feed stays.
                this.sSimpleFilterText = this.sSimpleFilterText.Replace("\r\n", "");
                    if (this.sSimpleFilterText.Length > 0)
                    {
                        // The filter is stored in sSimpleFilterText before the search runs.
                        DF_DoSearchSimple_List();
                        textBoxSearchText.Text = "";						// 表示が元通り表示されない不具合をない解消するための対処法
                        // Writing the stored filter back leaves the box showing the text without
                        // the removed line breaks.
                        textBoxSearchText.Text = this.sSimpleFilterText;
                    }
                    else
                    {
                        // An empty filter clears the search: the display option goes back to All,
                        // the search-condition flag is turned off and the color button is shown
                        // again.
                        this.sDisplayOption = "All";

                        this.bSearchConditionSet = false;
                        this.buttonColorSelection.Visible = true;

                        // Both columns and items are removed before the rebuild. If
                        // sCabinetBinderSelection is neither Binder nor Cabinet, the list stays
                        // empty with no columns.
                        this.listView.Columns.Clear();
                        this.listView.Items.Clear();
                        if (this.sCabinetBinderSelection == "Binder")
                        {															// 2015.08.09b For DataFile[File Connect Manager] ----> 2015.08.09b For DataFile[File Connect Manager]
                            Display_FileList();
                        }
                        else if (this.sCabinetBinderSelection == "Cabinet")
                        {
                            Display_FileListCabinet();
                        }
                    }
            }
        }

        /// <summary>
        /// Standard form disposal. The designer's component container is disposed only on an
        /// explicit Dispose, not from the finalizer, and then the base Form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
