/*
 * Builds a cabinet's file list and thumbnail view from the SQLite data files kept in each binder
 * folder, for the search form. Display_FileListCabinet calls Read_DBEntriesCabinet, which fills a
 * set of parallel sDB arrays that share one index per entry.
 * DF_Start_SearchOperationSQLiteAllCabinet then walks those arrays into listView, turning entries
 * marked "$$Binder$$" into binder subheaders. Display_ImageListCabinet does the same for images
 * through Read_DBEntriesThumbnailCabinet, which keeps only rows whose thumbnail file exists. Every
 * reader must run before its display step, because the display loops read iFileNumAll and the
 * arrays that the reader leaves in form fields.
 */
namespace DF_FileSearch
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds the cabinet whose name equals cabinetNameSelected and loads every record of every
        /// binder folder in it into the sDB arrays, with one header entry before each binder root's
        /// records. It makes two passes over dataFile.sSubFolderList. The first pass adds up record
        /// counts to size the arrays, and the second reads the rows. It returns the number of
        /// entries written, which is also stored in iFileNumAll.
        /// </summary>
        private int Read_DBEntriesCabinet(string cabinetNameSelected) //「SQLiteデータベースについて」フォルダごと対象
        {
            // The cabinet count and the sCabinetData rows used below are read from dataFile after
            // this call.
            dataFile.Read_CabinetIniFile();
            dataFile.DF_Reset_SubFolderList();
            int iCabinetNum = dataFile.iCabinetNumRead;

            // Only columns 0 to 3 of each cabinet row are copied. Column 1 is compared with the
            // selected name, and column 0 is what gets passed on to read that cabinet's binders.
            string[,] sCabData = new string[iCabinetNum, 4];
            string[] sCabinetNameIndex = new string[iCabinetNum];

            // Each cabinet row is copied and then tested at once, so the copy stops at the first
            // match because of the break at the end of the matching branch.
            for (int iCab = 0; iCab < iCabinetNum; iCab++)
            {
                for (int jCab = 0; jCab < 4; jCab++)//0～3はキャビネット表示用
                {
                    sCabData[iCab, jCab] = dataFile.sCabinetData[iCab, jCab];
                    sCabinetNameIndex[iCab] = sCabData[iCab, 1];
                }

                // The test is plain string equality, so it is case- and space-sensitive. A name
                // that matches no row leaves every array and iFileNumAll as they were.
                if (sCabinetNameIndex[iCab] == cabinetNameSelected)
                {
                    // The returned count sizes the local binder arrays, and the rows themselves
                    // are read from dataFile.sBinderData right after.
                    int iBinderNumTemp = dataFile.Read_CabinetIniFile_BinderData(sCabData[iCab, 0]);//重要　：　カレントキャビネットのINIファイル読み込み・バインダの数までカウント
                    // Column 2 of the first binder row becomes the form-wide sBinderURL. In Binder
                    // mode the list display uses this one value for every file row.
                    sBinderURL = dataFile.sBinderData[0, 2]; //サムネイル検索後のソート時に、バインダーURLを参照する必要があるので。

                    // Column 1 of each binder row is its display name and column 2 is its root
                    // folder. Both are kept so the fill pass can spot root folders and label their
                    // headers.
                    string[,] sBinderData = new string[iBinderNumTemp, 5];
                    string[] sBinderNameIndex = new string[iBinderNumTemp];
                    string[] sSubFolderNameIndex = new string[iBinderNumTemp];
                    // iFileNumAll is reset here only, inside the matched branch, so an unmatched
                    // cabinet name returns the earlier value.
                    iFileNumAll = 0;
                    int iBinderURLAll = 0;
                    dataFile.DF_Reset_SubFolderList();
                    // Counting pass: for each binder, the subfolder list is extended from its root
                    // and the records are added up so the arrays can be allocated at the right
                    // size.
                    for (int iBinder = 0; iBinder < iBinderNumTemp; iBinder++)
                    {
                        for (int jBinder = 0; jBinder < 5; jBinder++)
                        {
                            sBinderData[iBinder, jBinder] = dataFile.sBinderData[iBinder, jBinder];
                            sBinderNameIndex[iBinder] = sBinderData[iBinder, 1];
                            sSubFolderNameIndex[iBinder] = sBinderData[iBinder, 2];
                        }
                        string sBinderURLRoot = sSubFolderNameIndex[iBinder];//親フォルダのみ処理する。子フォルダについてはDLLにより再帰処理する

                        // The "DISPLAY" mode and the root folder are passed on, and the lists read
                        // from dataFile right after this call are the ones it leaves behind.
                        dataFile.DF_Get_SubFolderList("DISPLAY", sBinderURLRoot);

                        int iBinderURLNumTemp = dataFile.iBinderURLNum;
                        // The field is replaced for each binder, so after the loop it holds the
                        // copy made for the last binder.
                        sBinderURLList = new string[iBinderURLNumTemp];
                        for (int izBinder = 0; izBinder < iBinderURLNumTemp; izBinder++)
                        {
                            // Null entries become empty strings, so later reads by index get ""
                            // instead of null.
                            if (dataFile.sBinderURLList[izBinder] != null) sBinderURLList[izBinder] = dataFile.sBinderURLList[izBinder];
                            else sBinderURLList[izBinder] = "";
                        }
                        //第一階層のファイル数をカウント
                        if ((sBinderURLRoot != null) && (sBinderURLRoot.Length > 0))
                        {
                            int iFileNumPerSQLData = dataFile.DF_SQLDataFile_CountRecord(sBinderURLRoot);
                            iBinderURLAll += iFileNumPerSQLData;
                        }
                        // Example with one binder whose root A holds 3 records and whose list
                        // holds A and A\x with 2 records: 3 for A, A is skipped in the loop, and
                        // A\x adds 2, which gives 5 before the header slot is added.
                        foreach (string sBinderURLTemp in dataFile.sSubFolderList)
                        {
                            // The count stops at the first null or empty entry, so entries after a
                            // gap are not counted. The fill pass below skips such entries and
                            // carries on instead.
                            if ((sBinderURLTemp == null) || (sBinderURLTemp.Length <= 0)) break;
                            if (sBinderURLTemp != sBinderURLRoot)
                            {
                                int iFileNumPerSQLData = dataFile.DF_SQLDataFile_CountRecord(sBinderURLTemp);
                                iBinderURLAll += iFileNumPerSQLData;
                            }
                        }
                    }
                    // One extra slot per binder for its header entry. The example above becomes 5
                    // + 1 = 6 slots.
                    iBinderURLAll += iBinderNumTemp;//Binder header
                    //sDBArray用の配列を確保
                    sDBFileNameAlone = new string[iBinderURLAll];
                    sDBFileNameFull = new string[iBinderURLAll];
                    sDBFileNameSelected = new string[iBinderURLAll];
                    sDBFileNameColor = new string[iBinderURLAll];
                    sDBColor = new string[iBinderURLAll];
                    sDBKWS1 = new string[iBinderURLAll];
                    sDBKWS2 = new string[iBinderURLAll];
                    sDBKWS3 = new string[iBinderURLAll];
                    sDBKWS4 = new string[iBinderURLAll];
                    sDBKWS5 = new string[iBinderURLAll];
                    sDBKWS6 = new string[iBinderURLAll];
                    sDBKWM1 = new string[iBinderURLAll];
                    sDBKWM2 = new string[iBinderURLAll];
                    sDBKWM3 = new string[iBinderURLAll];
                    sDBKWM4 = new string[iBinderURLAll];
                    sDBKWM5 = new string[iBinderURLAll];
                    sDBKWM6 = new string[iBinderURLAll];
                    sDBKeyInput = new string[iBinderURLAll];
                    sDBUserName = new string[iBinderURLAll];
                    sDBPCName = new string[iBinderURLAll];
                    sDBPictureDate = new string[iBinderURLAll];
                    sDBPictureTime = new string[iBinderURLAll];
                    sDBCameraMaker = new string[iBinderURLAll];
                    sDBCameraType = new string[iBinderURLAll];
                    sDBTag = new string[iBinderURLAll];
                    sDBExplanation = new string[iBinderURLAll];
                    sDBMigrationDateTime = new string[iBinderURLAll];
                    sDBCreationDateTime = new string[iBinderURLAll];
                    sDBUpdateDateTime = new string[iBinderURLAll];
                    sDBKWText = new string[iBinderURLAll];
                    sDBFileSize = new string[iBinderURLAll];
                    sDBFileCreated = new string[iBinderURLAll];
                    lDBMigrationDate = new long[iBinderURLAll];
                    lDBFileCreated = new long[iBinderURLAll];
                    lDBFileModified = new long[iBinderURLAll];
                    lDBPictureDate = new long[iBinderURLAll];
                    sDBBinderURL = new string[iBinderURLAll];
                    sDBBinderName = new string[iBinderURLAll];
                    //sDBArray用の配列に格納
                    string sDataFilePath = "";
                    // Single write cursor shared by header entries and file rows, so headers and
                    // their records come out in the order of sSubFolderList.
                    int iFileCount = 0;
                    // Index into sBinderURLList that advances once per non-empty folder, in step
                    // with the folders taken from sSubFolderList.
                    int iBinderURLNextCount = 0;
                    // Fill pass over the same folder list that was counted, so the number of rows
                    // written matches the slots allocated as long as the data files do not change
                    // in between.
                    foreach (string sSubFolder in dataFile.sSubFolderList)
                    {
                        if ((sSubFolder != null) && (sSubFolder.Length > 0))
                        {
                            //Binder header
                            for (int iBinder = 0; iBinder < iBinderNumTemp; iBinder++)
                            {
                                // A header entry is written when the folder is a binder root, and
                                // the folder's own records follow it.
                                if (sSubFolder == sSubFolderNameIndex[iBinder])
                                {
                                    // Header entries get empty strings and zero dates so that no
                                    // column read by the display is null. sDBBinderName is never
                                    // filled here for headers or for file rows.
                                    sDBFileNameSelected[iFileCount] = "";
                                    sDBFileNameColor[iFileCount] = "";
                                    sDBColor[iFileCount] = "";
                                    sDBKWS1[iFileCount] = "";
                                    sDBKWS2[iFileCount] = "";
                                    sDBKWS3[iFileCount] = "";
                                    sDBKWS4[iFileCount] = "";
                                    sDBKWS5[iFileCount] = "";
                                    sDBKWS6[iFileCount] = "";
                                    sDBKWM1[iFileCount] = "";
                                    sDBKWM2[iFileCount] = "";
                                    sDBKWM3[iFileCount] = "";
                                    sDBKWM4[iFileCount] = "";
                                    sDBKWM5[iFileCount] = "";
                                    sDBKWM6[iFileCount] = "";
                                    sDBKeyInput[iFileCount] = "";
                                    sDBUserName[iFileCount] = "";
                                    sDBPCName[iFileCount] = "";
                                    sDBPictureDate[iFileCount] = "";
                                    sDBPictureTime[iFileCount] = "";
                                    sDBCameraMaker[iFileCount] = "";
                                    sDBCameraType[iFileCount] = "";
                                    sDBTag[iFileCount] = "";
                                    sDBExplanation[iFileCount] = "";
                                    sDBMigrationDateTime[iFileCount] = "";
                                    sDBCreationDateTime[iFileCount] = "";
                                    sDBUpdateDateTime[iFileCount] = "";
                                    sDBKWText[iFileCount] = "";
                                    sDBFileSize[iFileCount] = "";
                                    sDBFileCreated[iFileCount] = "";
                                    lDBMigrationDate[iFileCount] = 0;
                                    lDBFileCreated[iFileCount] = 0;
                                    lDBFileModified[iFileCount] = 0;
                                    lDBPictureDate[iFileCount] = 0;
                                    // The "$$Binder$$" marker in the full-name array is what the
                                    // list display checks to draw a binder subheader instead of a
                                    // file row, with the binder name taken from sDBFileNameAlone.
                                    sDBFileNameFull[iFileCount] = "$$Binder$$";
                                    sDBFileNameAlone[iFileCount] = sBinderNameIndex[iBinder];
                                    sDBBinderURL[iFileCount] = sSubFolder;
                                    iFileCount += 1;
                                }
                            }

                            // The path of the folder's SQLite data file is resolved from the
                            // folder path, with an empty first argument.
                            sDataFilePath = dataFile.DF_SQLDataFile_GetName("", sSubFolder);

                            // dataFile.iBinderURLNum, like sSubFolderList, is reset only once
                            // before the counting loop, so sBinderURLList, copied after the last
                            // binder, holds the binder URL of every subfolder of the cabinet at
                            // the same index as sSubFolderList.
                            string sBinderURLName = sBinderURLList[iBinderURLNextCount];
                            iBinderURLNextCount += 1;

                            //入力検索条件を作成
                            string connectionSQLDataFile = string.Format("Data Source={0}", sDataFilePath);
                            try
                            {
                                // Connection and command are disposed at the end of each folder,
                                // so only one data file is open at a time.
                                using (SQLiteConnection sconData = new SQLiteConnection(connectionSQLDataFile))
                                using (SQLiteCommand cmData = sconData.CreateCommand())//接続したDBにSQL文を送信するためのSQLiteCommandオブジェクト 
                                {
                                    try
                                    {
                                        sconData.Open();

                                        // sDisplayOrder is joined straight into ORDER BY, so the
                                        // column or expression it holds decides the order of rows
                                        // inside each folder. Array order follows it.
                                        cmData.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

                                        SQLiteDataReader drData = cmData.ExecuteReader();

                                        // Rows are read one at a time. A row lands at iFileCount,
                                        // and the cursor moves on only when the whole row was
                                        // stored without error.
                                        while (drData.Read())
                                        {
                                            // Any exception inside a row skips that row before the
                                            // cursor advances, so the next row overwrites the
                                            // slots already written. This includes an index past
                                            // the allocated size when a data file holds more rows
                                            // than it did at counting time.
                                            try
                                            {
                                                // Column 2 holds the file name relative to its
                                                // folder. The full path joins the two with a
                                                // backslash, for example folder C:\A and name x.jpg
                                                // give C:\A\x.jpg.
                                                sDBFileNameAlone[iFileCount] = drData.GetValue(2).ToString();
                                                sDBFileNameFull[iFileCount] = sSubFolder + @"\" + drData.GetValue(2).ToString();
                                                // Column 8 holds the colour value used by the colour
                                                // search.
                                                sDBColor[iFileCount] = drData.GetValue(8).ToString();
                                                sDBColor[iFileCount] = drData.GetValue(8).ToString();
                                                // The keyword and metadata columns are read at
                                                // positions held in the iSQLitePosition fields, not
                                                // by name.
                                                sDBKWS1[iFileCount] = drData.GetValue(iSQLitePositionKWS1).ToString();
                                                sDBKWS2[iFileCount] = drData.GetValue(iSQLitePositionKWS2).ToString();
                                                sDBKWS3[iFileCount] = drData.GetValue(iSQLitePositionKWS3).ToString();
                                                sDBKWS4[iFileCount] = drData.GetValue(iSQLitePositionKWS4).ToString();
                                                sDBKWS5[iFileCount] = drData.GetValue(iSQLitePositionKWS5).ToString();
                                                sDBKWS6[iFileCount] = drData.GetValue(iSQLitePositionKWS6).ToString();
                                                sDBKWM1[iFileCount] = drData.GetValue(iSQLitePositionKWM1).ToString();
                                                sDBKWM2[iFileCount] = drData.GetValue(iSQLitePositionKWM2).ToString();
                                                sDBKWM3[iFileCount] = drData.GetValue(iSQLitePositionKWM3).ToString();
                                                sDBKWM4[iFileCount] = drData.GetValue(iSQLitePositionKWM4).ToString();
                                                sDBKWM5[iFileCount] = drData.GetValue(iSQLitePositionKWM5).ToString();
                                                sDBKWM6[iFileCount] = drData.GetValue(iSQLitePositionKWM6).ToString();
                                                sDBKeyInput[iFileCount] = drData.GetValue(iSQLitePositionKeyInput).ToString();
                                                sDBUserName[iFileCount] = drData.GetValue(iSQLitePositionUserName).ToString();
                                                sDBPCName[iFileCount] = drData.GetValue(iSQLitePositionPCName).ToString();
                                                sDBPictureDate[iFileCount] = drData.GetValue(iSQLitePositionPictureDate).ToString();
                                                sDBPictureTime[iFileCount] = drData.GetValue(iSQLitePositionPictureTime).ToString();
                                                sDBCameraMaker[iFileCount] = drData.GetValue(iSQLitePositionCameraMaker).ToString();
                                                sDBCameraType[iFileCount] = drData.GetValue(iSQLitePositionCameraType).ToString();
                                                sDBTag[iFileCount] = drData.GetValue(iSQLitePositionTag).ToString();
                                                sDBExplanation[iFileCount] = drData.GetValue(iSQLitePositionExplanation).ToString();
                                                sDBMigrationDateTime[iFileCount] = drData.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                                sDBCreationDateTime[iFileCount] = drData.GetValue(iSQLitePositionCreationDateTime).ToString();
                                                // The search text is every keyword column joined
                                                // with no separator. For example "red" and "car"
                                                // become "redcar", so a search term can match across
                                                // the boundary of two fields. It also includes the
                                                // KWMTableName column, which has no array of its
                                                // own.
                                                sDBKWText[iFileCount] = drData.GetValue(iSQLitePositionKWS1).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWS2).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWS3).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWS4).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWS5).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWS6).ToString() +
                                                                        drData.GetValue(iSQLitePositionKeyInput).ToString() +
                                                                        drData.GetValue(iSQLitePositionTag).ToString() +
                                                                        drData.GetValue(iSQLitePositionExplanation).ToString() +
                                                                        drData.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                                        drData.GetValue(iSQLitePositionCameraType).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWMTableName).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM1).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM2).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM3).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM4).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM5).ToString() +
                                                                        drData.GetValue(iSQLitePositionKWM6).ToString();

                                                // The picture date is trimmed, stored as 0 when
                                                // empty, and otherwise parsed with Convert.ToInt64.
                                                // A non-numeric value throws, and the catch below
                                                // drops the whole row.
                                                string sPictureDatetime = drData.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                                if (sPictureDatetime.Length > 0)
                                                {
                                                    lDBPictureDate[iFileCount] = Convert.ToInt64(sPictureDatetime);
                                                }
                                                else
                                                {
                                                    lDBPictureDate[iFileCount] = 0;
                                                }

                                                string sTemp = "";
                                                // An empty value leaves lDBMigrationDate at 0 from
                                                // the allocation.
                                                sTemp = drData.GetValue(68).ToString();
                                                if (sTemp.Length > 0)
                                                {
                                                    // Column 68 is read by fixed position rather than
                                                    // through a named index. The date number is parsed
                                                    // as a 64-bit value.
                                                    lDBMigrationDate[iFileCount] = Convert.ToInt64(sTemp);
                                                }

                                                // Same as the migration date: empty leaves the value
                                                // at 0, and non-numeric text throws and drops the
                                                // row.
                                                sTemp = drData.GetValue(iSQLitePositionCreationDate).ToString();
                                                if (sTemp.Length > 0)
                                                {
                                                    lDBFileCreated[iFileCount] = Convert.ToInt64(sTemp);
                                                }

                                                //Create file list for list view
                                                string sFileNameCurrent = sSubFolder + @"\" + sDBFileNameAlone[iFileCount];

                                                // FileInfo.Length throws FileNotFoundException when
                                                // the file is not on disk, so records whose file is
                                                // gone never reach the arrays.
                                                FileInfo fi = new FileInfo(sFileNameCurrent);
                                                // The byte count is turned into display text by
                                                // DF_ConvertToByte, and the last-write time uses the
                                                // current culture's format.
                                                sDBFileSize[iFileCount] = dataFile.DF_ConvertToByte(fi.Length);
                                                sDBUpdateDateTime[iFileCount] = fi.LastWriteTime.ToString();
                                                // The binder URL comes from sBinderURLList at the
                                                // folder's position, not from the folder path
                                                // itself.
                                                sDBBinderURL[iFileCount] = sBinderURLName;

                                                iFileCount += 1;
                                            }
                                            catch (System.Exception)
                                            {
                                            }
                                        }
                                    }//try
                                    catch (System.Exception)
                                    {

                                    }
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                            // Updated after every folder, so iFileNumAll matches the entries
                            // written so far even when a later data file fails to open.
                            iFileNumAll = iFileCount;
                        }//Subfolder null
                    }
                    // Only the first cabinet with a matching name is read.
                    break;
                }
            }

            // The value returned is the number of entries written, headers included, or the old
            // iFileNumAll when no cabinet matched.
            return (iFileNumAll);
        }

        /// <summary>
        /// Sets up listView columns and mouse handlers, then adds one row per entry already loaded
        /// into the arrays. In MIGRATION mode the rows come from the sFolder arrays. Otherwise the
        /// sDB arrays are used and header entries become subheaders. All exceptions are swallowed.
        /// </summary>
        public void DF_Start_SearchOperationSQLiteAllCabinet(string folderName)
        {
            try
            {
                // For a whole cabinet, folderName is the cabinet name and not a path.
                sTopFolderSelected = folderName;//All Binderの場合、キャビネット名
                sTopFolderFull = folderName;

                // The first column is blank and takes its width from iSQLitePositionFileConnect3.
                System.Windows.Forms.ColumnHeader col = new System.Windows.Forms.ColumnHeader();
                col.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col.Width = iSQLitePositionFileConnect3;
                System.Windows.Forms.ColumnHeader col6 = new System.Windows.Forms.ColumnHeader();
                col6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col6.Width = 400;//filename width
                System.Windows.Forms.ColumnHeader col3 = new System.Windows.Forms.ColumnHeader();
                col3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                col3.Width = 120;//filesize
                System.Windows.Forms.ColumnHeader col4 = new System.Windows.Forms.ColumnHeader();
                col4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col4.Width = 170;//migration datetime
                System.Windows.Forms.ColumnHeader col5 = new System.Windows.Forms.ColumnHeader();
                col5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col5.Width = 170;//Latest update timestamp
                //This column will have extra widh in order to make the last column right edge meet with list
                System.Windows.Forms.ColumnHeader col7 = new System.Windows.Forms.ColumnHeader();
                col7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                // The three trailing columns are created 1 pixel wide.
                col7.Width = 1;//Extra width column
                System.Windows.Forms.ColumnHeader col8 = new System.Windows.Forms.ColumnHeader();
                col8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col8.Width = 1;//Extra width columndot
                System.Windows.Forms.ColumnHeader col9 = new System.Windows.Forms.ColumnHeader();
                col9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
                col9.Width = 1;//Extra width column
                col.Text = "";
                col6.Text = "ファイル名";
                col3.Text = "サイズ";
                col4.Text = "バインダー整理日時";
                col5.Text = "更新日時";
                col7.Text = "";
                // Columns are added, not replaced, so callers clear listView.Columns before
                // calling. The order on screen is blank, file name, size, migration time, update
                // time and then the three narrow columns, which differs from the variable
                // numbering.
                listView.Columns.Add(col);
                listView.Columns.Add(col6);
                listView.Columns.Add(col3);
                listView.Columns.Add(col4);
                listView.Columns.Add(col5);
                listView.Columns.Add(col7);
                listView.Columns.Add(col8);
                listView.Columns.Add(col9);

                bListViewCreateInitial = false;
                // The base-entry list and its count start empty for each listing.
                alBaseEntry.Clear();
                iTotalBaseEntry = 0;

                // The handlers are attached with += on every call, and nothing in this method
                // detaches them.
                listView.MouseMove += new System.Windows.Forms.MouseEventHandler(DF_ListView2_MouseMove);//Self-drag and drop
                listView.MouseLeave += new System.EventHandler(DF_ListView2_MouseLeave);
                listView.MouseEnter += new System.EventHandler(DF_ListView2_MouseEnter);
                lvTp.BackColor = System.Drawing.Color.White;
                lvTp.ForeColor = System.Drawing.Color.Green;

                // In Cabinet mode the top folder becomes the current cabinet name, whatever
                // folderName was passed in.
                if (sCabinetBinderSelection == "Cabinet")
                {
                    sTopFolderFull = sCabinetNameCurrent;
                }
                // An empty top folder skips the listing, but the columns and handlers above are
                // already in place.
                if (sTopFolderFull.Length > 0)
                {
                    if (sOperation == "MIGRATION")//Operation mode is 'Folder migration'
                    {
                        // The loop bound iFileNumAll is read after this call, and each row mixes
                        // sFolder arrays with the update time and binder URL of the sDB arrays at
                        // the same index.
                        Read_FolderFiles(folderName);

                        // The bar runs from 10 and moves one step per entry, leaving a margin of
                        // 10 at each end. With 50 entries the maximum is 70 and the bar stops at
                        // 60, so Value never goes past Maximum.
                        progressBar.Minimum = 0;
                        progressBar.Maximum = iFileNumAll + 20;
                        progressBar.Value = 10;

                        sFolderNamePrevious = "";
                        for (int kFile = 0; kFile < iFileNumAll; kFile++)
                        {
                            int iIconIndex = sysIcons.GetIconIndex(sFolderFileNameFull[kFile]);
                            DF_ListView_DisplayFileList(sFolderFileNameFull[kFile], "", sFolderFileSize[kFile], sFolderCreatedDateTime[kFile], sDBUpdateDateTime[kFile], sDBBinderURL[kFile], iIconIndex);

                            progressBar.Value += 1;
                        }
                    }
                    else//Operation mode is 'Search' or 'File open'
                    {
                        sFolderNamePrevious = "";
                        progressBar.Minimum = 0;
                        progressBar.Maximum = iFileNumAll + 20;
                        progressBar.Value = 10;

                        for (int kFile = 0; kFile < iFileNumAll; kFile++)
                        {
                            // Entries written with the "$$Binder$$" marker become binder
                            // subheaders that show the folder and the binder name.
                            if (sDBFileNameFull[kFile] == "$$Binder$$")
                            {
                                DF_ListView_DisplayBinderSubHeader(sDBBinderURL[kFile], sDBFileNameAlone[kFile]);
                            }
                            else
                            {
                                int iIconIndex = sysIcons.GetIconIndex(sDBFileNameFull[kFile]);
                                
                                // Binder mode gives every row the same sBinderURL. Cabinet mode
                                // gives each row its own binder URL. Any other value adds no file
                                // row, though the bar still moves.
                                if (sCabinetBinderSelection == "Binder")
                                {
                                    DF_ListView_DisplayFileList(sDBFileNameFull[kFile], sDBColor[kFile], sDBFileSize[kFile], sDBMigrationDateTime[kFile], sDBUpdateDateTime[kFile], sBinderURL, iIconIndex);
                                }
                                else if (sCabinetBinderSelection == "Cabinet")
                                {
                                    DF_ListView_DisplayFileList(sDBFileNameFull[kFile], sDBColor[kFile], sDBFileSize[kFile], sDBMigrationDateTime[kFile], sDBUpdateDateTime[kFile], sDBBinderURL[kFile], iIconIndex);
                                }
                            }
                            progressBar.Value += 1;
                        }
                    }
                    // The bar is reset only when the loop ends normally. An exception jumps to the
                    // empty catch and leaves it where it stopped.
                    progressBar.Value = 0;
                }
            }
            catch (System.Exception)
            {
            }
        }


        /// <summary>
        /// Redraws the file list for the current selection. The MS-OFFICE operation lists one
        /// binder, and other operations read the whole cabinet first. It then runs a keyword
        /// search, a colour check or a full listing, with the search taking priority over colour.
        /// </summary>
        private void Display_FileListCabinet()
        {
            listView.BringToFront();
            labelFolderName.Text = sTopFolderFull;
            // The folder shown is recorded before any reading, so it is set even if the read finds
            // nothing.
            sTopFolderFullDisplayed = sTopFolderFull;
            bInitialDisplay = true;
            // Items are cleared here and again after the read, because columns and items have to
            // be empty before headers and rows are added.
            listView.Items.Clear();
            if (sOperation == "MS-OFFICE")
            {
                // Reads the binder at the top folder, and sBinderURL, used for the header, is read
                // after this call.
                Read_DBEntriesBinder(sTopFolderFull);
                // Columns are cleared because the list methods add their columns each time, which
                // would otherwise pile up on every redraw.
                listView.Columns.Clear();
                listView.Items.Clear();
                DF_ListView_DisplayBinderHeader(sBinderURL);
                // The folder header is added only when the top folder's own data file has no
                // records.
                if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0) DF_ListView_DisplayFolderHeader(sTopFolderFull);
                DF_Start_SearchOperationDBTable();
            }
            else
            {
                // The return value is ignored, and the later steps work from the arrays and
                // iFileNumAll that the call leaves in fields.
                Read_DBEntriesCabinet(sCabinetNameCurrent);
                listView.Columns.Clear();
                listView.Items.Clear();
                // The keyword search runs on the entries just read, under a cabinet header.
                if (bSearchConditionSet == true)
                {
                    DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
                    DF_Start_SearchOperationDBTable();
                }
                else if (bColorConditionSet == true)
                {
                    // The colour branch draws no cabinet header here and passes the raw colour
                    // input to Check_ColorValues.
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
        /// Loads the entries of the named cabinet that have a thumbnail file, for the image view.
        /// Sizing matches Read_DBEntriesCabinet, but rows are kept only when the thumbnail path
        /// exists, and no header entries are written. The count ends up in iThumbnailNum,
        /// iThumbnailNumAll and iFileNumAll.
        /// </summary>
        private void Read_DBEntriesThumbnailCabinet(string cabinetNameSelected)
        {
            dataFile.Read_CabinetIniFile();
            int iCabinetNum = dataFile.iCabinetNumRead;

            string[,] sCabData = new string[iCabinetNum, 4];// キャビネットの数を把握するため
            string[] sCabinetNameIndex = new string[iCabinetNum];
            // The counter starts at 0 outside the cabinet loop, so an unmatched name sets both
            // thumbnail counts to 0 while iFileNumAll is left as it was.
            int iThumbnailCount = 0;

            for (int iCab = 0; iCab < iCabinetNum; iCab++)
            {
                for (int jCab = 0; jCab < 4; jCab++)//0～3はキャビネット表示用
                {
                    sCabData[iCab, jCab] = dataFile.sCabinetData[iCab, jCab]; // 今回使った4つの情報をリストに詰めなおして
                    sCabinetNameIndex[iCab] = sCabData[iCab, 1];              // キャビネット名が何かsCabinetNameIndexリストに入れて
                }

                if (sCabinetNameIndex[iCab] == cabinetNameSelected)           // 今、カレントな名前かチェックする
                {
                    int iBinderNumTemp = dataFile.Read_CabinetIniFile_BinderData(sCabData[iCab, 0]);//重要　：　カレントキャビネットのINIファイル読み込み・バインダの数までカウント
                    // Column 2 of the first binder becomes sBinderURL, which the thumbnail sort
                    // later reads.
                    sBinderURL = dataFile.sBinderData[0, 2]; //サムネイル検索後のソート時に、バインダーURLを参照する必要があるので。

                    string[,] sBinderData = new string[iBinderNumTemp, 5];
                    string[] sBinderNameIndex = new string[iBinderNumTemp];
                    string[] sSubFolderURLIndex = new string[iBinderNumTemp];
                    iFileNumAll = 0;
                    int iBinderURLAll = 0;
                    // The subfolder list is reset once for the cabinet, and each binder's call
                    // below then works on that same list.
                    dataFile.DF_Reset_SubFolderList();
                    for (int iBinder = 0; iBinder < iBinderNumTemp; iBinder++)
                    {
                        for (int jBinder = 0; jBinder < 5; jBinder++)
                        {
                            sBinderData[iBinder, jBinder] = dataFile.sBinderData[iBinder, jBinder];
                            sBinderNameIndex[iBinder] = sBinderData[iBinder, 1];
                            sSubFolderURLIndex[iBinder] = sBinderData[iBinder, 2];
                        }
                        string sBinderURLRoot = sSubFolderURLIndex[iBinder];//親フォルダのみ処理する。子フォルダについてはDLLにより再帰処理する

                        dataFile.DF_Get_SubFolderList("DISPLAY", sBinderURLRoot);
                        int iBinderURLNumTemp = dataFile.iBinderURLNum;
                        sBinderURLList = new string[iBinderURLNumTemp];
                        for (int izBinder = 0; izBinder < iBinderURLNumTemp; izBinder++)
                        {
                            if (dataFile.sBinderURLList[izBinder] != null) sBinderURLList[izBinder] = dataFile.sBinderURLList[izBinder];
                            else sBinderURLList[izBinder] = "";
                        }
                        //第一階層のファイル数をカウント
                        if ((sBinderURLRoot != null) && (sBinderURLRoot.Length > 0))
                        {
                            // The root's records are counted once here and skipped in the loop
                            // that follows.
                            int iFileNumPerSQLData = dataFile.DF_SQLDataFile_CountRecord(sBinderURLRoot);
                            iBinderURLAll += iFileNumPerSQLData;
                        }
                        foreach (string sBinderURLTemp in dataFile.sSubFolderList)
                        {
                            // Counting stops at the first null or empty entry in the list.
                            if ((sBinderURLTemp == null) || (sBinderURLTemp.Length <= 0)) break;
                            if (sBinderURLTemp != sBinderURLRoot)
                            {
                                int iFileNumPerSQLData = dataFile.DF_SQLDataFile_CountRecord(sBinderURLTemp);
                                iBinderURLAll += iFileNumPerSQLData;
                            }
                        }
                    }
                    // Header slots are reserved here too, though this method writes no headers, so
                    // the arrays can have unused slots at the end.
                    iBinderURLAll += iBinderNumTemp;//Header分を追加
                    //sDBArray用の配列を確保
                    sThumbnailNames = new string[iBinderURLAll];
                    sFileNameListAllImage = new string[iBinderURLAll];
                    sDBFileNameAlone = new string[iBinderURLAll];
                    sDBFileNameFull = new string[iBinderURLAll];
                    sDBFileNameSelected = new string[iBinderURLAll];
                    sDBFileNameColor = new string[iBinderURLAll];
                    sDBColor = new string[iBinderURLAll];
                    sDBKWS1 = new string[iBinderURLAll];
                    sDBKWS2 = new string[iBinderURLAll];
                    sDBKWS3 = new string[iBinderURLAll];
                    sDBKWS4 = new string[iBinderURLAll];
                    sDBKWS5 = new string[iBinderURLAll];
                    sDBKWS6 = new string[iBinderURLAll];
                    sDBKWM1 = new string[iBinderURLAll];
                    sDBKWM2 = new string[iBinderURLAll];
                    sDBKWM3 = new string[iBinderURLAll];
                    sDBKWM4 = new string[iBinderURLAll];
                    sDBKWM5 = new string[iBinderURLAll];
                    sDBKWM6 = new string[iBinderURLAll];
                    sDBKeyInput = new string[iBinderURLAll];
                    sDBUserName = new string[iBinderURLAll];
                    sDBPCName = new string[iBinderURLAll];
                    sDBPictureDate = new string[iBinderURLAll];
                    sDBPictureTime = new string[iBinderURLAll];
                    sDBCameraMaker = new string[iBinderURLAll];
                    sDBCameraType = new string[iBinderURLAll];
                    sDBTag = new string[iBinderURLAll];
                    sDBExplanation = new string[iBinderURLAll];
                    sDBMigrationDateTime = new string[iBinderURLAll];
                    sDBCreationDateTime = new string[iBinderURLAll];
                    sDBUpdateDateTime = new string[iBinderURLAll];
                    sDBKWText = new string[iBinderURLAll];
                    sDBFileSize = new string[iBinderURLAll];
                    sDBFileCreated = new string[iBinderURLAll];
                    lDBMigrationDate = new long[iBinderURLAll];
                    lDBFileCreated = new long[iBinderURLAll];
                    lDBFileModified = new long[iBinderURLAll];
                    lDBPictureDate = new long[iBinderURLAll];
                    sDBBinderURL = new string[iBinderURLAll];
                    sDBBinderName = new string[iBinderURLAll];

                    //sDBArray用の配列に格納
                    string sDataFilePath = "";
                    // Index into sBinderURLList that advances once per non-empty folder, so each
                    // folder's binder URL is taken from the same position in that list.
                    int iBinderFileCount = 0;
                    foreach (string sBinderURLRoot in dataFile.sSubFolderList)
                    {
                        // Null entries are skipped, but the first empty entry ends the fill loop.
                        if (sBinderURLRoot != null)
                        {
                            if (sBinderURLRoot.Length <= 0) break;

                            sDataFilePath = dataFile.DF_SQLDataFile_GetName("", sBinderURLRoot);

                            string sBinderURLName = sBinderURLList[iBinderFileCount];

                            iBinderFileCount += 1;

                            //入力検索条件を作成
                            string connectionSQLDataFile = string.Format("Data Source={0}", sDataFilePath);
                            try
                            {
                                using (SQLiteConnection sconData = new SQLiteConnection(connectionSQLDataFile))
                                using (SQLiteCommand cmData = sconData.CreateCommand())//接続したDBにSQL文を送信するためのSQLiteCommandオブジェクト 
                                {
                                    try
                                    {
                                        sconData.Open();
                                        //データベース内の全レコードを取得するコマンド
                                        cmData.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

                                        SQLiteDataReader drData = cmData.ExecuteReader();

                                        while (drData.Read())
                                        {
                                            try
                                            {
                                                //---File name creationv----
                                                string sFileName = sBinderURLRoot + @"\" + drData.GetValue(2).ToString();
                                                string sFileNameOnly = Path.GetFileName(sFileName);
                                                // The "THUMBNAIL" conversion gives the path of the
                                                // file's thumbnail, and that path, not the source
                                                // file, is what is tested for existence below.
                                                string sFileNameExtension = dataFile.DF_Convert_FileName(sFileName, "THUMBNAIL");//登録済みキャビネットに含まれるバインダーフォルダに保管されたファイル名。同じファイル名のファイルを異なるバインダーに保管できる。

                                                // Records without a thumbnail file on disk are
                                                // skipped without using a slot, so iThumbnailCount
                                                // can be lower than the number of records.
                                                if (File.Exists(sFileNameExtension) == true)
                                                {
                                                    // Only the fields the image view uses are filled.
                                                    // The keyword arrays stay null for these entries.
                                                    sDBFileNameFull[iThumbnailCount] = sFileName; //プロパティ表示用
                                                    sDBFileNameAlone[iThumbnailCount] = sFileNameOnly; //プロパティ表示用
                                                    sDBColor[iThumbnailCount] = drData.GetValue(8).ToString(); //色相判定用
                                                    sThumbnailNames[iThumbnailCount] = sFileNameExtension; //プロパティ表示用;
                                                    // The migration time text is kept because it is used
                                                    // as a sort key.
                                                    sDBMigrationDateTime[iThumbnailCount] = drData.GetValue(iSQLitePositionMigrationDateTime).ToString(); //Sortキーにするため
                                                    sFileNameListAllImage[iThumbnailCount] = sDBFileNameFull[iThumbnailCount];
                                                    //Create file list for list view
                                                    string sFileNameCurrent = sBinderURLRoot + @"\" + sDBFileNameAlone[iThumbnailCount];

                                                    // FileInfo.Length throws when the source file is
                                                    // missing, and the row is then dropped even though
                                                    // its thumbnail exists. The partly filled slot is
                                                    // overwritten by the next stored row.
                                                    FileInfo fi = new FileInfo(sFileNameCurrent);
                                                    sDBFileSize[iThumbnailCount] = dataFile.DF_ConvertToByte(fi.Length);
                                                    sDBUpdateDateTime[iThumbnailCount] = fi.LastWriteTime.ToString();
                                                    sDBBinderURL[iThumbnailCount] = sBinderURLName;

                                                    // The picture date is stored as 0 when empty, and a
                                                    // non-numeric value throws and drops the row.
                                                    string sPictureDatetime = drData.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                                                    if (sPictureDatetime.Length > 0)
                                                    {
                                                        lDBPictureDate[iThumbnailCount] = Convert.ToInt64(sPictureDatetime);
                                                    }
                                                    else
                                                    {
                                                        lDBPictureDate[iThumbnailCount] = 0;
                                                    }

                                                    string sTemp = "";
                                                    // Column 68 is read by fixed position, as in the
                                                    // list reader, and is left at 0 when empty.
                                                    sTemp = drData.GetValue(68).ToString();
                                                    if (sTemp.Length > 0)
                                                    {
                                                        lDBMigrationDate[iThumbnailCount] = Convert.ToInt64(sTemp);
                                                    }

                                                    sTemp = drData.GetValue(iSQLitePositionCreationDate).ToString();
                                                    if (sTemp.Length > 0)
                                                    {
                                                        lDBFileCreated[iThumbnailCount] = Convert.ToInt64(sTemp);
                                                    }


                                                    // The same binder URL is assigned a second time just
                                                    // before the counter advances.
                                                    sDBBinderURL[iThumbnailCount] = sBinderURLName;
                                                    // The counter only moves once every field of the row
                                                    // has been stored.
                                                    iThumbnailCount += 1;

                                                }

                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                    catch (System.Exception)
                                    {

                                    }
                                }
                            }
                            catch
                            {

                            }
                        }//Subfolder null
                        // Updated on every pass of the folder loop, including null entries, so it
                        // tracks the thumbnails stored so far.
                        iFileNumAll = iThumbnailCount;
                    }
                    // Only the first cabinet whose name matches is read.
                    break;
                } 
            }
            // Both thumbnail counts get the number of stored entries.
            iThumbnailNum = iThumbnailCount;

            iThumbnailNumAll = iThumbnailCount;
        }
        /// <summary>
        /// Shows the current cabinet as thumbnails in flowLayoutPanel. It reads the entries first
        /// and then runs a keyword search, a colour search or a plain thumbnail display, and
        /// finally puts the scroll position back.
        /// </summary>
        private void Display_ImageListCabinet()
        {
            try
            {
                flowLayoutPanel.BringToFront();
                labelFolderName.Text = sTopFolderFull;
                // bSearchStart is cleared before any search runs.
                bSearchStart = false;
                // The old thumbnails are removed before the new ones are added.
                flowLayoutPanel.Controls.Clear();
                if (bSearchConditionSet == true)
                {
                    // The keyword search works on the thumbnail entries read just before it.
                    Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
                    DF_Start_SearchOperation_Image(); //検索実行
                }
                else if (bColorConditionSet == true)
                {
                    // The colour search is given the cabinet name and is not preceded by a
                    // thumbnail read here.
                    DF_Start_SearchOperationColorCabinet(sCabinetNameCurrent);
                }
                else
                {
                    Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
                    Thumbnails_Display_FromDirectory();
                }
                // The scroll restore has its own catch, so a failure there leaves the displayed
                // thumbnails as they are.
                try
                {
                    // AutoScrollPosition reports its offset as negative numbers, while its setter
                    // takes positive ones. If ptScroll.Y was saved from the getter, for example
                    // -300, Math.Abs turns it into 300.
                    int iScrollY = Math.Abs(ptScroll.Y);
                    flowLayoutPanel.AutoScrollPosition = new System.Drawing.Point(0, iScrollY);
                }
                catch
                {
                }
            }
            catch
            {
                // If any step fails, the exception is swallowed and only the progress bar is
                // reset. The panel may then stay empty or partly filled.
                progressBar.Value = 0;
            }
        }

    }
}
