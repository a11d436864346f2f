/*
 * Keeps per-folder picture metadata in an SQLite database at .DFCSVFolder\DFData.db, builds JPEG
 * thumbnails, and reads and rewrites cabinet and binder entries through V2_ReadWriteCabinet. The
 * SQLite methods open a new connection on each call, look up FileInfo rows by bare file name or by
 * colour, and copy results into shared arrays such as sFileNameListColor. The cabinet methods
 * share sCabinetData, sBinderData, sBinderDataFull and iCabinetNumRead, so a read method must run
 * before the array is used or written back. CreateSubFolderStructure and RecordSubFolders fill
 * fArray with one row per subfolder, using the shared counters iIndex and iStep.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        /// <summary>
        /// Returns the Color value of the FileInfo row for this file, limited to the given colour
        /// codes. It returns an empty string if the file or its database does not exist, no row
        /// matches, or any step throws.
        /// </summary>
        public string DF_SQLDataFile_ReadRecordColor(string fileName, string[] colorList)
        {
            string color = "";
            if (File.Exists(fileName))
            {
                string sDFDataFile = DF_SQLDataFile_GetName(fileName);
                string fileNameOnly = Path.GetFileName(fileName);
                string folderName = Path.GetDirectoryName(fileName);
                // colorNum counts the placeholders added to the WHERE text, and only that many
                // parameters are bound below.
                int colorMax = colorList.Length;
                int colorNum = 0;
                string commandString = "WHERE FileName==@fileName";
                for (int i = 0; i < colorMax; i++)
                {
                    // Every pass tests only colorList[0]. If the first entry is non-empty, each
                    // entry gets a placeholder. If it is empty, none does and the query filters on
                    // the file name alone.
                    if (colorList[0].Length > 0)
                    {
                        if (i == 0)
                        {
                            // With three colours the text becomes "WHERE FileName==@fileName AND
                            // (Color==@color0 OR Color==@color1 OR Color==@color2)".
                            commandString = commandString + " AND (Color==@color" + i;
                        }
                        else
                        {
                            commandString = commandString + " OR Color==@color" + i;
                        }
                        colorNum++;
                    }
                }
                // The parenthesis opened at i == 0 is closed only when at least one placeholder
                // was added, so the text stays balanced.
                if (colorNum > 0)
                {
                    commandString = commandString + ")";
                }
                // The database path comes from DF_SQLDataFile_GetName. If no file exists there,
                // the method skips the query and returns the empty colour.
                if (File.Exists(sDFDataFile))
                {
                    string connectDB = string.Format("Data Source={0}", sDFDataFile);
                    try
                    {
                        using (var cn = new SQLiteConnection(connectDB))
                        using (var cmd = cn.CreateCommand())
                        {
                            try
                            {
                                cn.Open();
                                cmd.CommandText = "Select * from FileInfo " + commandString;
                                // The match uses only the bare file name, so the folder is fixed
                                // by which database is opened, not by the query.
                                cmd.Parameters.AddWithValue("@fileName", fileNameOnly);
                                for (int i = 0; i < colorNum; i++)
                                {
                                    // A null entry is bound as an empty string, so it matches rows
                                    // whose Color is empty, not rows where it is NULL.
                                    cmd.Parameters.AddWithValue("@color" + i, colorList[i] ?? "");
                                }
                                SQLiteDataReader dr = cmd.ExecuteReader();
                                // Only the first matching row is read. Column 8 is Color, counting
                                // ID as column 0 in the layout from
                                // DF_SQLDataFile_CreateTableFileInfoText.
                                if (dr != null && dr.Read())
                                {
                                    color = dr.GetValue(8).ToString().Trim();
                                    string r = dr.GetValue(2).ToString().Trim();
                                }
                            }
                            catch (Exception e)
                            {
                                // Any failure after the connection exists ends the call with
                                // whatever color holds at that moment.
                                return color;
                            }
                        }
                        return color;
                    }
                    catch
                    {
                        return color;
                    }
                } //　DFData.dbの存在
            }
            return color;
        }

        /// <summary>
        /// Scans the FileInfo tables of the listed subfolders and collects each picture row whose
        /// Color matches one of the codes. It fills sFileNameListColor, sFileSizeColor, sColorColor
        /// and sMigrationDateTimeColor from index 0, and leaves the count in iFileSelectedColorNum.
        /// </summary>
        public void DF_SQLDataFile_GetRecordWithColor(string operation, string folderName, string[] colorList)
        {
            // The subfolder list is cleared first, so folders from an earlier call are not scanned
            // again. "Single" and any unknown operation both list with "Initial", and only
            // "Multiple" uses "DISPLAY".
            DF_Reset_SubFolderList();
            if (operation == "Single")
            {
                DF_Get_SubFolderList("Initial", folderName);
            }
            else if (operation == "Multiple")
            {
                DF_Get_SubFolderList("DISPLAY", folderName);
            }
            else
            {
                DF_Get_SubFolderList("Initial", folderName);
            }
            int colorMax = colorList.Length;
            int colorNum = 0;
            string commandString = "";
            // The result count restarts at 0, so this call's rows overwrite the shared arrays from
            // index 0.
            iFileSelectedColorNum = 0;
            // Two spare slots hold the extra codes added when a "no colour" token is present.
            // Otherwise they stay null and are never bound.
            string[] colorListNew = new string[colorMax + 2];
            int colorMax0 = colorMax;
            for (int i = 0; i < colorMax; i++)
            {
                colorListNew[i] = colorList[i];
                // If any entry is "DFColor0", "NONE" or "0", the codes "0" and "" are added to the
                // search. For example, {"DFColor1","NONE"} becomes {"DFColor1","NONE","0",""} with
                // four placeholders.
                if (colorList[i] == "DFColor0" || colorList[i] == "NONE" || colorList[i] == "0")
                {
                    colorListNew[colorMax] = "0";
                    colorListNew[colorMax + 1] = "";
                    colorMax0 = colorMax + 2;
                }
            }
            colorMax = colorMax0;
            for(int i=0;i< colorMax; i++)
            {
                // The same first-entry test applies. When colorList[0] is empty, commandString
                // stays empty and every row of each table is returned.
                if (colorList[0].Length > 0)
                {
                    if (i == 0)
                    {
                        commandString = commandString + "WHERE Color==@color" + i;
                    }
                    else
                    {
                        commandString = commandString + " OR Color==@color" + i;
                    }
                    colorNum++;
                }
            }
            foreach (string subFolder in sSubFolderList)
            {
                string sDFDataFile = DF_SQLDataFile_GetName("", subFolder);
                // A subfolder is queried only when its name is non-empty and its database file
                // exists. A connection or query failure in one folder is swallowed, and the loop
                // moves on to the next.
                if (subFolder != null && subFolder.Length > 0 && File.Exists(sDFDataFile))
                {
                    string connectDB = string.Format("Data Source={0}", sDFDataFile);
                    try
                    {
                        using (var cn = new SQLiteConnection(connectDB))
                        using (var cmd = cn.CreateCommand())
                        {
                            try
                            {
                                cn.Open();
                                // ORDER BY FileName keeps the rows from each folder in name order.
                                // The folders themselves come in the order of sSubFolderList.
                                cmd.CommandText = "Select * from FileInfo " + commandString+ " ORDER BY FileName";
                                for (int i = 0; i < colorNum; i++)
                                {
                                    cmd.Parameters.AddWithValue("@color" + i, colorListNew[i] ?? "");
                                }
                                SQLiteDataReader dr = cmd.ExecuteReader();
                                // Every column is read by position: 2 is FileName and 8 is Color
                                // in the FileInfo layout.
                                while (dr.Read())
                                {
                                    try
                                    {
                                        string fileNameOnly = dr.GetValue(2).ToString().Trim();
                                        // Rows whose file name fails DF_Check_PictureFile are left
                                        // out and do not advance the counter.
                                        bool checkPicture = DF_Check_PictureFile(fileNameOnly);
                                        if(checkPicture)
                                        {
                                            // The full path joins the subfolder and the stored
                                            // name with a backslash. If FileInfo.Length throws,
                                            // for example because the file no longer exists, the
                                            // catch below skips the row. Its path may then stay in
                                            // the slot until the next row overwrites it.
                                            sFileNameListColor[iFileSelectedColorNum] = subFolder + "\\" + dr.GetValue(2).ToString().Trim();
                                            FileInfo fileInfo = new FileInfo(sFileNameListColor[iFileSelectedColorNum]);
                                            string fileSizeWord = DF_ConvertToByte(fileInfo.Length);
                                            sFileSizeColor[iFileSelectedColorNum] = fileSizeWord;
                                            sColorColor[iFileSelectedColorNum] = dr.GetValue(8).ToString().Trim();
                                            sMigrationDateTimeColor[iFileSelectedColorNum] = dr.GetValue(iSQLitePositionMigrationDateTime).ToString().Trim();
                                            iFileSelectedColorNum++;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                } //　DFData.dbの存在
            }
        }

        /// <summary>
        /// Reports whether the FileInfo table of the file's folder has a row with the same bare
        /// file name. It returns false when the database has no records or cannot be read.
        /// </summary>
        public bool DF_SQLDataFile_CheckSameFileInDB(string fileNameFull)
        {
            bool sameFileFound = false;
            string hoseName = Environment.MachineName;
            string fileNameOnly = Path.GetFileName(fileNameFull);
            string folderName = Path.GetDirectoryName(fileNameFull);
            string folderNameCSV = folderName + "\\.DFCSVFolder";
            string sDFDataFile = folderName + "\\.DFCSVFolder\\DFData.db";
            string connectDB = string.Format("Data Source={0}", sDFDataFile);
            // The record count is checked first, so the database is opened only when
            // DF_SQLDataFile_CountRecord reports at least one record for the folder.
            bool dataFound = DF_SQLDataFile_CountRecord(folderName) > 0;
            if (dataFound)
            {
                try
                {
                    using (var cn = new SQLiteConnection(connectDB))
                    using (var cmd = cn.CreateCommand())
                    {
                        cn.Open();
                        //Data Source is FileInfo Table
                        cmd.CommandText = "Select * from FileInfo " + "WHERE FileName=@fileName";
                        cmd.Parameters.AddWithValue("@fileName", fileNameOnly);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // Any returned row is enough. The loop only marks the result and reads no
                        // columns.
                        while (dr.Read())
                        {
                            try
                            {
                                sameFileFound = true;
                            }
                            catch
                            {
                            }
                        }
                        dr.Close();
                    }
                }
                catch
                {
                }
            }
            return sameFileFound;
        }

        /// <summary>
        /// Makes sure the folder's .DFCSVFolder\DFData.db exists and holds a FileInfo table. It
        /// creates the folder and the table as needed and returns true once the table is known to
        /// exist.
        /// </summary>
        public bool DF_SQLDataFile_CheckDBTable(string folderNameFull)
        {
            bool dataHasRead = false;
            if (Directory.Exists(folderNameFull))
            {
                bool createFolder = false;
                string folderName = folderNameFull + "\\" + ".DFCSVFolder";
                // A missing .DFCSVFolder is created. If creation fails, createFolder stays false
                // and the method returns false without touching SQLite.
                if (!Directory.Exists(folderName))
                {
                    try
                    {
                        Directory.CreateDirectory(folderName);
                        createFolder = true;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    createFolder = true;
                }
                if (createFolder)
                {
                    string sDFDataFile = folderName + "\\" + "DFData.db";
                    string connectDB = string.Format("Data Source={0}", sDFDataFile);
                    try
                    {
                        // Opening an SQLite connection on a path with no file creates an empty
                        // database there. So the database file itself needs no separate creation
                        // step.
                        using (var cn = new SQLiteConnection(connectDB))
                        using (var cmd = cn.CreateCommand())
                        {
                            bool existError = false;
                            cn.Open();
                            //Data Source is FileInfo Table
                            cmd.CommandText = "SELECT * FROM sqlite_master WHERE type='table' AND name='FileInfo';";
                            using (SQLiteDataReader dr = cmd.ExecuteReader())
                            {

                                // A row from sqlite_master means the FileInfo table already
                                // exists, so the CREATE TABLE below is skipped.
                                while (dr.Read())
                                {
                                    existError = true;
                                    dataHasRead = true;
                                }
                            }
                            // The same command object is reused for CREATE TABLE. This works
                            // because the reader above was disposed when its using block ended.
                            if (!existError)
                            {
                                //CREATE TABLE
                                cmd.CommandText = DF_SQLDataFile_CreateTableFileInfoText();
                                cmd.ExecuteNonQuery();
                                dataHasRead=true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }

                }
            }
            return dataHasRead;
        }

        /// <summary>
        /// Writes a JPEG thumbnail for the image at the path DF_Convert_FileName gives for
        /// "THUMBNAIL", after asking DF_DFFolder_Create to prepare that folder. An existing
        /// thumbnail is never replaced, and a file that cannot be read as an image leaves no
        /// thumbnail.
        /// </summary>
        public void DF_CreateANewThumbnail(string fileNameFull)
        {
            string folderPath = Path.GetDirectoryName(fileNameFull);
            DF_DFFolder_Create("THUMBNAIL", folderPath);
            string thumbNameFull = DF_Convert_FileName(fileNameFull, "THUMBNAIL");
            if (!File.Exists(thumbNameFull))
            {
                FileStream fs = null;
                try
                {
                    // The stream stays open until the thumbnail is saved, because GDI+ needs the
                    // source stream for as long as an Image loaded from it is in use.
                    fs = new FileStream(fileNameFull, FileMode.Open, FileAccess.Read);
                    Image img = Image.FromStream(fs, false, false);
                    int thumbHight;
                    int thumbWidth;
                    // The longer side is scaled to 200 with integer division. A 4000 x 3000 image
                    // gives width 200 and height 200 * 3000 / 4000 = 150. A square image takes
                    // this branch and gives 200 x 200.
                    if (img.Height >= img.Width)
                    {
                        thumbHight = 200;
                        thumbWidth = 200 * img.Width / img.Height;
                    }
                    else
                    {
                        thumbWidth = 200;
                        thumbHight = 200 * img.Height / img.Width ;
                    }
                    // The size actually drawn is whatever DF_CalculateThumbSize returns from the
                    // scaled pair and the limit of 200.
                    Size sizeCalculated = DF_CalculateThumbSize(thumbWidth, thumbHight, 200); 
                    Bitmap bmp = new Bitmap(sizeCalculated.Width, sizeCalculated.Height);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.DrawImage(img, 0, 0, sizeCalculated.Width, sizeCalculated.Height);
                    }
                    bmp.Save(thumbNameFull, ImageFormat.Jpeg);
                    bmp.Dispose();
                    img.Dispose();
                    img = null;
                    fs.Close();
                    fs = null;
                }
                catch (Exception e)
                {
                }
                finally
                {
                    // The finally block closes the stream only when an exception left it open. On
                    // success fs was already closed and set to null.
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Turns a binder URL into a folder path that exists locally when possible, and falls back
        /// to the URL unchanged.
        /// </summary>
        public string DF_Convert_BinderURL_ToLocal(string binderURL)
        {
            string folderPath = "";
            // The C# literal "\\\\" is two backslash characters, the form a UNC network path
            // starts with.
            if (binderURL.Contains("\\\\"))
            {
                folderPath = DF_AddressChange_NetworkToLocal(binderURL);
            }
            else
            {
                folderPath = binderURL;
            }
            // If the converted path is not an existing directory, the original URL is returned
            // instead.
            if (!Directory.Exists(folderPath))
            {
                folderPath = binderURL;
            }
            return folderPath;
        }

        /// <summary>
        /// Returns only the column part of an INSERT statement for FileInfo, so the caller must
        /// append the VALUES clause. The columns follow the CREATE TABLE order without ID, which
        /// AUTOINCREMENT assigns.
        /// </summary>
        public string DF_SQLDataFile_CreateInsertText()
        {
            string command = "INSERT INTO FileInfo " +
                             "(FolderName,FileName,KWSetName,KW1,KW2,KW3,KW4," +
                             "Color,Folder,Folder0,Folder1,Folder2,Folder3,Folder4,Folder5,Folder6,Folder7,Folder8," +
                             "KeyInput,OriginalFileName,LoginUserName,PCName,PictureDate,PictureTime,CameraMaker,CameraModel," +
                             "FileConnect0,FileConnect1,FileConnect2,FileConnect3,FileConnect4,FileConnect5,FileConnect6,FileConnect7,FileConnect8,FileConnect9," +
                             "Rotation,TAG,Explanation,MigrationDateTime,CreationDateTime," +
                             "KWMTableName,KWMTitle1,KWM1,KWMTitle2,KWM2,KWMTitle3,KWM3,KWMTitle4,KWM4,KWMTitle5,KWM5,KWMTitle6,KWM6," +
                             "KWSSetName,KWSTitle1,KWS1,KWSTitle2,KWS2,KWSTitle3,KWS3,KWSTitle4,KWS4,KWSTitle5,KWS5,KWSTitle6,KWS6," +
                             "MigrationDate,MigrationTime,CreationDate,CreationTime,PictureTakenDate,PictureTakenTime)";
            return command;
        }

        /// <summary>
        /// Gives the CREATE TABLE text that DF_SQLDataFile_CheckDBTable runs when FileInfo is
        /// absent. Column positions follow this order, which is why readers can use ordinal 2 for
        /// FileName and 8 for Color. SQLite does not enforce the NVARCHAR lengths.
        /// </summary>
        public string DF_SQLDataFile_CreateTableFileInfoText()
        {
            string command = "CREATE TABLE FileInfo " +
                "(ID INTEGER PRIMARY KEY AUTOINCREMENT UNIQUE," +
                "FolderName NVARCHAR(600)," +
                "FileName NVARCHAR(600)," +
                "KWSetName NVARCHAR(20),KW1 NVARCHAR(40),KW2 NVARCHAR(40),KW3 NVARCHAR(40),KW4 NVARCHAR(40)," +
                "Color NVARCHAR(10),Folder NVARCHAR(20),Folder0 NVARCHAR(20),Folder1 NVARCHAR(20),Folder2 NVARCHAR(20),Folder3 NVARCHAR(20),Folder4 NVARCHAR(20),Folder5 NVARCHAR(20),Folder6 NVARCHAR(20),Folder7 NVARCHAR(20),Folder8 NVARCHAR(20)," +
                "KeyInput NVARCHAR(20),OriginalFileName NVARCHAR(256),LoginUserName NVARCHAR(20),PCName NVARCHAR(20),PictureDate NVARCHAR(20),PictureTime NVARCHAR(20),CameraMaker NVARCHAR(20),CameraModel NVARCHAR(20)," +
                "FileConnect0 NVARCHAR(600),FileConnect1 NVARCHAR(600),FileConnect2 NVARCHAR(600),FileConnect3 NVARCHAR(600),FileConnect4 NVARCHAR(600),FileConnect5 NVARCHAR(600),FileConnect6 NVARCHAR(600),FileConnect7 NVARCHAR(600),FileConnect8 NVARCHAR(600),FileConnect9 NVARCHAR(600)," +
                "Rotation NVARCHAR(5),TAG NVARCHAR(60),Explanation NVARCHAR(2048),MigrationDateTime NVARCHAR(20),CreationDateTime NVARCHAR(20)," +
                "KWMTableName NVARCHAR(20),KWMTitle1 NVARCHAR(40),KWM1 NVARCHAR(100),KWMTitle2 NVARCHAR(40),KWM2 NVARCHAR(100),KWMTitle3 NVARCHAR(40),KWM3 NVARCHAR(100),KWMTitle4 NVARCHAR(40),KWM4 NVARCHAR(100),KWMTitle5 NVARCHAR(40),KWM5 NVARCHAR(100),KWMTitle6 NVARCHAR(40),KWM6 NVARCHAR(100)," +
                "KWSSetName NVARCHAR(20),KWSTitle1 NVARCHAR(40),KWS1 NVARCHAR(100),KWSTitle2 NVARCHAR(40),KWS2 NVARCHAR(100),KWSTitle3 NVARCHAR(40),KWS3 NVARCHAR(100),KWSTitle4 NVARCHAR(40),KWS4 NVARCHAR(100),KWSTitle5 NVARCHAR(40),KWS5 NVARCHAR(100),KWSTitle6 NVARCHAR(40),KWS6 NVARCHAR(100),MigrationDate INTEGER,MigrationTime INTEGER,CreationDate INTEGER,CreationTime INTEGER," +
                "PictureTakenDate INTEGER,PictureTakenTime INTEGER)";
            return command;
        }

        /// <summary>
        /// Loads the file's database record and passes its fields, with file system details, to the
        /// index editor in a single call. If DF_SQLDataFile_ReadRecord returns false, the editor
        /// receives nothing.
        /// </summary>
        public void Send_FileInformationToIndexEditor(V5_FormDF_IndexEdit ie, string fileNameFull, string thumbnailNameFull, string binderURL)
        {
            bool readData = DF_SQLDataFile_ReadRecord(fileNameFull);
            if (readData)
            {
                string fileNameOnly = Path.GetFileName(fileNameFull);
                string ruleNameSelected = DF_RuleData_GetRuleName(binderURL);
                string folderNameSelected = Path.GetDirectoryName(fileNameFull);
                FileInfo fileInfo = new FileInfo(fileNameFull);
                string fileSizeWord = DF_ConvertToByte(fileInfo.Length);
                // Values are taken from sSQLiteDataList right after the read call. kw1 to kw4 come
                // from the KWS fields, and kw5 to kw10 from the KWM fields.
                string kw1 = sSQLiteDataList[iSQLitePositionKWS1];
                string kw2 = sSQLiteDataList[iSQLitePositionKWS2];
                string kw3 = sSQLiteDataList[iSQLitePositionKWS3];
                string kw4 = sSQLiteDataList[iSQLitePositionKWS4];
                string kwt1 = sSQLiteDataList[iSQLitePositionKWSTitle1];
                string kwt2 = sSQLiteDataList[iSQLitePositionKWSTitle2];
                string kwt3 = sSQLiteDataList[iSQLitePositionKWSTitle3];
                string kwt4 = sSQLiteDataList[iSQLitePositionKWSTitle4];
                string kwSetName = sSQLiteDataList[iSQLitePositionKWSSetName];
                string kw5 = sSQLiteDataList[iSQLitePositionKWM1];
                string kw6 = sSQLiteDataList[iSQLitePositionKWM2];
                string kw7 = sSQLiteDataList[iSQLitePositionKWM3];
                string kw8 = sSQLiteDataList[iSQLitePositionKWM4];
                string kw9 = sSQLiteDataList[iSQLitePositionKWM5];
                string kw10 = sSQLiteDataList[iSQLitePositionKWM6];
                // Entry 23 is formatted as a date, and the picture time as a time, before display.
                string migrationDate = sSQLiteDataList[23];
                string pictureTime = sSQLiteDataList[iSQLitePositionPictureTime];
                string cameraMaker = sSQLiteDataList[iSQLitePositionCameraMaker];
                string cameraModel = sSQLiteDataList[iSQLitePositionCameraType];
                migrationDate = DF_Reformat_MigrationDate(migrationDate);
                pictureTime = DF_Reformat_MigrationTime(pictureTime);
                string loginUserName = sSQLiteDataList[iSQLitePositionUserName];
                string pcName = sSQLiteDataList[iSQLitePositionPCName];
                string keyInput = sSQLiteDataList[iSQLitePositionKeyInput];
                string tag = sSQLiteDataList[iSQLitePositionTag];
                string explanation = sSQLiteDataList[iSQLitePositionExplanation];
                // lSQLiteDataList holds the two full date values that are formatted below.
                long migrationDateFullInt = lSQLiteDataList[0];
                long migrationPictureTakenFullInt = lSQLiteDataList[1];
                string migrationDateTimeFiles = DF_Reformat_MigrationDate(migrationDateFullInt.ToString().Trim());
                string pictureDateFiles = DF_Reformat_MigrationDate(migrationPictureTakenFullInt.ToString().Trim());
                // These two times come from the file system, not the database. Both are converted
                // with the current culture's DateTime.ToString format.
                System.DateTime fileCreationTime = System.IO.File.GetCreationTime(fileNameFull);
                string creationDateTime = fileCreationTime.ToString();
                System.DateTime fileLastUpdateTime = System.IO.File.GetLastWriteTime(fileNameFull);
                string migrationDateTime = fileLastUpdateTime.ToString();
                string[] colorList = DF_Color_ReadRuleTopIniFile(binderURL, "");
                // The colour code from entry 8 is compared below against DFColor1 to DFColor5, and
                // the raw code colorNo is what goes to the editor.
                string colorNo = sSQLiteDataList[8];
                string colorNoStr;
                if (colorNo == "DFColor1")
                {
                    colorNoStr = colorList[0];
                }
                else if (colorNo == "DFColor2")
                {
                    colorNoStr = colorList[1];
                }
                else if (colorNo == "DFColor3")
                {
                    colorNoStr = colorList[2];
                }
                else if (colorNo == "DFColor4")
                {
                    colorNoStr = colorList[3];
                }
                else if (colorNo == "DFColor5")
                {
                    colorNoStr = colorList[4];
                }
                // If no thumbnail path is given, the standard thumbnail location for the file is
                // used.
                if (thumbnailNameFull.Length == 0)
                {
                    thumbnailNameFull = DF_Convert_FileName(fileNameFull, "THUMBNAIL");
                }
                // Arguments are matched by position, so their order must follow the parameter list
                // of Receive_FileData_FromOutsideClass.
                ie.Receive_FileData_FromOutsideClass(fileNameOnly, folderNameSelected, ruleNameSelected, kw1, kw2, kw3, kw4,
                    colorNo, keyInput, loginUserName, pcName, migrationDate, pictureTime, cameraMaker, cameraModel,
                    tag, migrationDateTimeFiles, pictureDateFiles, explanation, creationDateTime, migrationDateTime,
                    fileSizeWord, kwSetName,
                    thumbnailNameFull, binderURL,
                    kwt1, kwt2, kwt3, kwt4,
                    kw5, kw6, kw7, kw8, kw9, kw10);
            }
        }

        /// <summary>
        /// Renames a file and carries its thumbnail and FileInfo row with it. The thumbnail and
        /// database used are those of the new path's folder.
        /// </summary>
        public void DF_SQLDataFile_FileNameChangeOperation(string fileNameCurrentFull, string fileNameNewFull)
        {
            string fileNameNewOnly = Path.GetFileName(fileNameNewFull);
            // If DF_Check_InvalidFileName rejects the new name, nothing is moved or changed.
            bool newFileNameCheckOK = DF_Check_InvalidFileName(fileNameNewOnly);
            if (newFileNameCheckOK)
            {
                // File.Move is outside any try block. If it throws, for example because the target
                // exists, the exception reaches the caller and no thumbnail or database step runs.
                File.Move(fileNameCurrentFull, fileNameNewFull);
                string folderName = Path.GetDirectoryName(fileNameNewFull);
                string folderNameThumb = folderName + "\\" + ".DFThumbnail";
                string folderNameCSV = folderName + "\\" + ".DFCSVFolder";
                bool folderOK = false;
                if (!Directory.Exists(folderNameThumb))
                {
                    try
                    {
                        Directory.CreateDirectory(folderNameThumb);
                    }
                    catch
                    {
                    }
                }
                // folderOK means .DFCSVFolder exists or was just created. Even then, the update
                // below runs only when DFData.db is already there.
                if (Directory.Exists(folderNameCSV))
                {
                    folderOK = true;
                }
                else
                {
                    try
                    {
                        Directory.CreateDirectory(folderNameCSV);
                        folderOK = true;
                    }
                    catch
                    {
                    }
                }
                // The thumbnail is moved only if one exists under the old name. A failed move is
                // swallowed and the database update still runs.
                string fileNameThumbCurrentFull = DF_Convert_FileName(fileNameCurrentFull, "THUMBNAIL");
                string fileNameThumbNewFull = DF_Convert_FileName(fileNameNewFull, "THUMBNAIL");
                string fileNameThumbCurrentOnly = Path.GetFileName(fileNameThumbCurrentFull);
                if (File.Exists(fileNameThumbCurrentFull))
                {
                    try
                    {
                        File.Move(fileNameThumbCurrentFull, fileNameThumbNewFull);
                    }
                    catch (Exception e)
                    {
                    }
                }
                string sDFDataFile = folderNameCSV + "\\" + "DFData.db";
                if (folderOK && File.Exists(sDFDataFile))
                {
                    string connectDB = string.Format("Data Source={0}", sDFDataFile);
                    string fileNameCurrentOnly = Path.GetFileName(fileNameCurrentFull);
                    try
                    {
                        using (var cn = new SQLiteConnection(connectDB))
                        using (var cmd = cn.CreateCommand())
                        {
                            cn.Open();
                            // Every row whose FileName equals the old bare name is renamed. The
                            // folder is not part of the match.
                            cmd.CommandText = "UPDATE " + "FileInfo " + "SET FileName=@fileNameNew " + "WHERE FileName=@fileNameCurrent";
                            cmd.Parameters.AddWithValue("@fileNameNew", fileNameNewOnly);
                            cmd.Parameters.AddWithValue("@fileNameCurrent", fileNameCurrentOnly);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                    }
                } //　DFData.dbの存在
            }
        }

        /// <summary>
        /// Reads Cabinet1, Cabinet2 and so on into sCabinetData, stopping at the first section with
        /// an empty Name, and stores how many were found in iCabinetNumRead.
        /// </summary>
        public void Read_CabinetIniFile()
        {
            V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
            int iBinderCount = 0;
            for(int i=0;i< iCabinetNumMax; i++)
            {
                string cabinetSection = "Cabinet" + (i + 1).ToString().Trim();
                sCabinetData[i, 0] = cabinetSection;
                sCabinetData[i, 1] = rw.ReadWriteCabinet_Table("Read",cabinetSection, "Name", "");
                sCabinetData[i, 2] = rw.ReadWriteCabinet_Table("Read", cabinetSection, "Color", "");
                sCabinetData[i, 3] = rw.ReadWriteCabinet_Table("Read", cabinetSection, "Description", "");
                // The empty section is still written into its row before the loop stops. For
                // example, Cabinet1 and Cabinet2 named and Cabinet3 empty gives iCabinetNumRead =
                // 2, with row 2 holding the empty values.
                if(sCabinetData[i,1].Length==0)
                {
                    break;
                }
                iBinderCount = i + 1;
            }
            iCabinetNumRead = iBinderCount;
        }
        /// <summary>
        /// Loads just one named section into row 0 of sCabinetData and leaves the other rows
        /// unchanged.
        /// </summary>
        public void Read_CabinetIniFile(string sectionName)
        {
            V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
            sCabinetData[0, 0] = sectionName;
            sCabinetData[0, 1] = rw.ReadWriteCabinet_Table("Read", sectionName, "Name", "");
            sCabinetData[0, 2] = rw.ReadWriteCabinet_Table("Read", sectionName, "Color", "");
            sCabinetData[0, 3] = rw.ReadWriteCabinet_Table("Read", sectionName, "Description", "");
        }
        /// <summary>
        /// Loads up to 100 binder entries of a section into sBinderData after clearing it, stopping
        /// at the first empty BinderName.
        /// </summary>
        public int Read_CabinetIniFile_BinderData(string sectionName)
        {
            int num = 0;
            V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
            Reset_sBinderData();
            for (int i = 0; i < 100; i++)
            {
                string binderNameName = "BinderName" + (i + 1).ToString().Trim();
                string binderURLName = "BinderURL" + (i + 1).ToString().Trim();
                string binderDescriptionName = "BinderDescription" + (i + 1).ToString().Trim();
                string binderColorName = "BinderColor" + (i + 1).ToString().Trim();
                sBinderData[i, 0] = sectionName;
                sBinderData[i,1] = rw.ReadWriteCabinet_Table("Read", sectionName, binderNameName, "");
                sBinderData[i,2] = rw.ReadWriteCabinet_Table("Read", sectionName, binderURLName, "");
                sBinderData[i,3] = rw.ReadWriteCabinet_Table("Read", sectionName, binderDescriptionName, "");
                sBinderData[i,4] = rw.ReadWriteCabinet_Table("Read", sectionName, binderColorName, "");
                if (sBinderData[i, 1].Length==0)
                {
                    break;
                }
                // The result is one past the last read entry whose URL has no double backslash.
                // For local, network, local it is 3, and for local, network it is 1.
                if(!sBinderData[i, 2].Contains("\\\\"))
                {
                    num = i + 1;
                }
            }
            return num;
        }
        /// <summary>
        /// Clears columns 0 to 2 of fArray. Column 3, the full path written by the folder scan, is
        /// left as it is.
        /// </summary>
        public void Reset_TreeViewData()
        {
            for (int i = 0; i < iNodeNumMax; i++)
            {
                fArray[i, 0] = "";
                fArray[i, 1] = "";
                fArray[i, 2] = "";
            }
        }
        private void Reset_sBinderData()
        {
            for (int i = 0; i < 100; i++)
            {
                sBinderData[i, 0] = "";
                sBinderData[i, 1] = "";
                sBinderData[i, 2] = "";
                sBinderData[i, 3] = "";
                sBinderData[i, 4] = "";
            }
        }

        /// <summary>
        /// Builds a depth-first table of the folder tree in fArray. Each row holds a level, the
        /// parent folder name, the child folder name and the child's full path.
        /// </summary>
        public void CreateSubFolderStructure(string topFolderName)
        {
            string folderCurrent = topFolderName;
            string nameOfFolderOnly = Path.GetFileName(topFolderName);
            // Row 0, the top folder, is written at a fixed index, but its children go at iIndex.
            // So iIndex must be 0 and iStep 0 before the call for the rows to follow on in order.
            fArray[0, 0] = "0";
            fArray[0, 1] = nameOfFolderOnly;
            fArray[0, 2] = "";
            iIndex += 1;
            if (Directory.Exists(folderCurrent))
            {
                try
                {
                    foreach (string folderCurrentExamination in Directory.GetDirectories(folderCurrent))
                    {
                        // The test checks the whole path, so any path containing .DFThumbnail,
                        // .DFCSVFolder or .dfconf is skipped along with everything below it.
                        if (!folderCurrentExamination.Contains(".DFThumbnail") && !folderCurrentExamination.Contains(".DFCSVFolder")  && !folderCurrentExamination.Contains(".dfconf"))
                        {
                            // Direct children are always written with level "1". iStep is still
                            // raised here so that RecordSubFolders writes "2" for grandchildren,
                            // "3" below that, and so on.
                            iStep += 1;
                            string nameOfSubFolder = Path.GetFileName(folderCurrentExamination);
                            fArray[iIndex, 0] = "1";
                            fArray[iIndex, 1] = nameOfFolderOnly;
                            fArray[iIndex, 2] = nameOfSubFolder;
                            fArray[iIndex, 3] = folderCurrentExamination;
                            iIndex += 1;
                            // The recursion runs before the next sibling, so each subtree's rows
                            // directly follow its parent's row. An exception stops the rest of the
                            // siblings at that level.
                            RecordSubFolders(folderCurrentExamination);
                            iStep -= 1;
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Recursive step of the folder scan. It writes one row per non-hidden subfolder, with
        /// iStep as the depth, and restores iStep after each child.
        /// </summary>
        public void RecordSubFolders(string subFolder)
        {
            string nameOfFolder = Path.GetFileName(subFolder);
            if (Directory.Exists(subFolder))
            {
                try
                {
                    foreach (string subFolderExamination in Directory.GetDirectories(subFolder))
                    {
                        if (!subFolderExamination.Contains(".DFThumbnail") && !subFolderExamination.Contains(".DFCSVFolder") && !subFolderExamination.Contains(".dfconf"))
                        {
                            iStep += 1;
                            string nameOfSubFolder = Path.GetFileName(subFolderExamination);
                            fArray[iIndex, 0] = iStep.ToString().Trim();
                            fArray[iIndex, 1] = nameOfFolder;
                            fArray[iIndex, 2] = nameOfSubFolder;
                            fArray[iIndex, 3] = subFolderExamination;
                            iIndex += 1;
                            RecordSubFolders(subFolderExamination);
                            iStep -= 1;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends a binder to a cabinet section by reading the section, deleting it and writing it
        /// back with the new entry last.
        /// </summary>
        public void Add_NewBinderToCabinet(string sectionNameSelected,string binderName, string url, string description,string color)
        {
            try
            {
                // Both reads must happen before the Delete below, since the rewrite uses only the
                // copies held in memory.
                Read_CabinetIniFile(sectionNameSelected);
                //Cabinet Data
                string[] cabinetArray = new string[4];
                cabinetArray[0] = sCabinetData[0, 0];
                cabinetArray[1] = sCabinetData[0, 1];
                cabinetArray[2] = sCabinetData[0, 2];
                cabinetArray[3] = sCabinetData[0, 3];
                // Only the first binderNum entries are copied. The new binder goes to slot
                // binderNum and is written as BinderName{binderNum+1}.
                int binderNum = Read_CabinetIniFile_BinderData(sectionNameSelected);
                //Current Binder-Data
                string[,] binderData = new string[binderNum+1,5];
                for(int i=0;i<binderNum;i++)
                {
                    binderData[i, 0] = sBinderData[i, 0];
                    binderData[i, 1] = sBinderData[i, 1];
                    binderData[i, 2] = sBinderData[i, 2];
                    binderData[i, 3] = sBinderData[i, 3];
                    binderData[i, 4] = sBinderData[i, 4];
                }
                binderData[binderNum, 0] = sectionNameSelected;
                binderData[binderNum, 1] = binderName;
                binderData[binderNum, 2] = url;
                binderData[binderNum, 3] = description;
                binderData[binderNum, 4] = color;
                binderNum += 1;
                V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
                // Deleting the section first drops keys beyond the rewritten ones. Name, Color and
                // Description are then restored from the saved row 0.
                rw.ReadWriteCabinet_Table("Delete", sectionNameSelected,"","");
                rw.ReadWriteCabinet_Table("Write", sectionNameSelected,"Name", cabinetArray[1]);
                rw.ReadWriteCabinet_Table("Write", sectionNameSelected,"Color", cabinetArray[2]);
                rw.ReadWriteCabinet_Table("Write", sectionNameSelected,"Description", cabinetArray[3]);
                for (int i = 0; i < binderNum; i++)
                {
                    string binderNameName = "BinderName" + (i + 1).ToString().Trim();
                    string binderURLName = "BinderURL" + (i + 1).ToString().Trim();
                    string binderDescriptionName = "BinderDescription" + (i + 1).ToString().Trim();
                    string binderColorName = "BinderColor" + (i + 1).ToString().Trim();
                    rw.ReadWriteCabinet_Table("Write", sectionNameSelected, binderNameName, binderData[i, 1]);
                    rw.ReadWriteCabinet_Table("Write", sectionNameSelected, binderURLName, binderData[i, 2]);
                    rw.ReadWriteCabinet_Table("Write", sectionNameSelected, binderDescriptionName, binderData[i, 3]);
                    rw.ReadWriteCabinet_Table("Write", sectionNameSelected, binderColorName, binderData[i, 4]);
                }
            } 
            catch (Exception e)
            {
            }
                
        }

        /// <summary>
        /// Removes the first binder with the given name from the first cabinet that has one, then
        /// rewrites every cabinet. It returns that cabinet's section name.
        /// </summary>
        public string Remove_BinderFromCabinetIniFile(string binderName)
        {
            string sectionName = "";
            try
            {
                Read_CabinetDataFileFull();
                for(int i=0;i< iCabinetNumRead; i++)
                {
                    sectionName = "Cabinet" + (i + 1).ToString().Trim();
                    int foundNumber = 0;
                    bool found = false;
                    // Only the first match in a cabinet is removed.
                    for(int j=0;j< 100; j++)
                    {
                        if (sBinderDataFull[i,j,1] == binderName)
                        {
                            foundNumber = j;
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        // Later entries move up one slot and slot 99 is cleared, so the numbering
                        // stays without gaps.
                        for(int j=foundNumber;j< 99; j++)
                        {
                            for(int k=0; k < 5; k++)
                            {
                                sBinderDataFull[i, j, k] = sBinderDataFull[i, j + 1, k];
                            }
                        }
                        for (int k = 0; k < 5; k++)
                        {
                            sBinderDataFull[i, 99, k] = "";
                        }
                        // Setting i to the count ends the outer loop, so sectionName keeps the
                        // matching cabinet's name. If nothing matched, it holds the last cabinet
                        // checked, or "" when there are none.
                        i = iCabinetNumRead;
                    }
                }
                // The rewrite happens whether or not a binder was removed.
                Update_CabinetBinderData_ToCabinetIniFile();
            }
            catch
            {
            }
            return sectionName;
        }
        /// <summary>
        /// Reloads all cabinets and, for each of them, all 100 binder slots into a freshly sized
        /// sBinderDataFull. Empty slots are read as well.
        /// </summary>
        private void Read_CabinetDataFileFull()
        {
            V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
            //　キャビネットのデータの読み込み
            int iBinderCount = 0;
            Reset_sCabinetData();
            for (int i = 0; i < iCabinetNumMax; i++)
            {
                string cabinetSection = "Cabinet" + (i + 1).ToString().Trim();
                sCabinetData[i, 0] = cabinetSection;
                sCabinetData[i, 1] = rw.ReadWriteCabinet_Table("Read", cabinetSection, "Name", "");
                sCabinetData[i, 2] = rw.ReadWriteCabinet_Table("Read", cabinetSection, "Color", "");
                sCabinetData[i, 3] = rw.ReadWriteCabinet_Table("Read", cabinetSection, "Description", "");
                if(sCabinetData[i,1].Length==0)
                {
                    break;
                }
                iBinderCount = i + 1;
            }
            iCabinetNumRead = iBinderCount;
            // The first dimension equals iCabinetNumRead, so later loops over sBinderDataFull must
            // stay below that count.
            sBinderDataFull = new string[iCabinetNumRead, 100, 5];
            for (int i=0;i< iCabinetNumRead;i++)
            {
                for (int j=0;j< 100;j++)
                {
                    string cabinetSection = sCabinetData[i, 0];
                    string binderNameName = "BinderName" + (j + 1).ToString().Trim();
                    string binderURLName = "BinderURL" + (j + 1).ToString().Trim();
                    string binderDescriptionName = "BinderDescription" + (j + 1).ToString().Trim();
                    string binderColorName = "BinderColor" + (j + 1).ToString().Trim();
                    sBinderDataFull[i, j, 0] = cabinetSection;
                    sBinderDataFull[i, j, 1] = rw.ReadWriteCabinet_Table("Read", cabinetSection, binderNameName, "");
                    sBinderDataFull[i, j, 2] = rw.ReadWriteCabinet_Table("Read", cabinetSection, binderURLName, "");
                    sBinderDataFull[i, j, 3] = rw.ReadWriteCabinet_Table("Read", cabinetSection, binderDescriptionName, "");
                    sBinderDataFull[i, j, 4] = rw.ReadWriteCabinet_Table("Read", cabinetSection, binderColorName, "");
                }
            }
        }
        /// <summary>
        /// Sets every cell of sCabinetData to an empty string up to iCabinetNumMax rows, so rows
        /// from an earlier read do not remain.
        /// </summary>
        private void Reset_sCabinetData()
        {
            for (int i= 0;i< iCabinetNumMax;i++)
            {
                for (int j=0;j<4;j++)
                {
                    sCabinetData[i, j] = "";
                }
            }
        }

        /// <summary>
        /// Writes sCabinetData and sBinderDataFull back for each read cabinet, deleting each
        /// section before it is rewritten.
        /// </summary>
        public void Update_CabinetBinderData_ToCabinetIniFile()
        {
            try
            {
                V2_ReadWriteCabinet rw = new V2_ReadWriteCabinet();
                for (int i=0; i < iCabinetNumRead; i++)
                {
                    string sectionName = sCabinetData[i, 0];
                    string cabinetName = sCabinetData[i, 1];
                    string cabinetColor = sCabinetData[i, 2];
                    string cabinetDescription = sCabinetData[i, 3];
                    rw.ReadWriteCabinet_Table("Delete", sectionName, "", "");
                    // A cabinet with an empty Name gets no header keys, though its binders are
                    // still written.
                    if (cabinetName.Length>0)
                    {
                        rw.ReadWriteCabinet_Table("Write", sectionName, "Name", cabinetName);
                        rw.ReadWriteCabinet_Table("Write", sectionName, "Color", cabinetColor);
                        rw.ReadWriteCabinet_Table("Write", sectionName, "Description", cabinetDescription);
                    }
                    for (int j = 0; j < 100; j++)
                    {
                        // Empty or null slots are skipped, and each binder keeps its slot number j
                        // + 1. Compacting the entries is left to the caller, as
                        // Remove_BinderFromCabinetIniFile does.
                        if (sBinderDataFull[i, j, 1] != null && sBinderDataFull[i, j, 1].Length > 0)
                        {
                            string binderNameName = "BinderName" + (j + 1).ToString().Trim();
                            string binderURLName = "BinderURL" + (j + 1).ToString().Trim();
                            string binderDescriptionName = "BinderDescription" + (j + 1).ToString().Trim();
                            string binderColorName = "BinderColor" + (j + 1).ToString().Trim();
                            rw.ReadWriteCabinet_Table("Write", sectionName, binderNameName, sBinderDataFull[i, j, 1]);
                            rw.ReadWriteCabinet_Table("Write", sectionName, binderURLName, sBinderDataFull[i, j, 2]);
                            rw.ReadWriteCabinet_Table("Write", sectionName, binderDescriptionName, sBinderDataFull[i, j, 3]);
                            rw.ReadWriteCabinet_Table("Write", sectionName, binderColorName, sBinderDataFull[i, j, 4]);
                        }
                    }
                }
                string temp = sBinderDataFull[0,0,1];
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Finds the URL of the named binder in the named cabinet. It returns "" if no binder
        /// matches or reading fails.
        /// </summary>
        public string Get_BinderURL_FromCabinetIniFile(string cabinetName, string binderName)
        {
            string binderURL = "";
            try
            {
                Read_CabinetDataFileFull();
                // cabinetNumber starts at 0, so if no cabinet name matches, the binder is searched
                // for in the first cabinet.
                int cabinetNumber = 0;
                for (int i = 0; i < iCabinetNumRead; i++)
                {
                    if (sCabinetData[i, 1] == cabinetName)
                    {
                        cabinetNumber = i;
                        break;
                    }
                }
                // The first slot whose name matches wins.
                for (int j = 0; j < 100; j++)
                {
                    if (sBinderDataFull[cabinetNumber, j, 1] == binderName)
                    {
                        binderURL = sBinderDataFull[cabinetNumber, j, 2];
                        break;
                    }
                }
            }
            catch
            {
            }
            return binderURL;
        }
        public void Update_DB_WithNewFolderName(string binderURL,string folderNameOrg,string folderNameNew)
        {
        }
    }
}
