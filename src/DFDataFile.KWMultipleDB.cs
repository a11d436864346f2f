using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        #region Network address / display formats

        /// <summary>
        /// Turns a network path of this program's form back into the local one, the reverse of
        /// DF_UserSystemFolder_NetworkPath: "\\HOST\C\dir\file" gives "C:\dir\file". A path that
        /// does not start with "\\" is returned unchanged.
        /// </summary>
        public string DF_AddressChange_NetworkToLocal(string networkPath)
        {
            if (!networkPath.StartsWith("\\\\"))
            {
                return networkPath;
            }
            int hostEnd = networkPath.IndexOf('\\', 2);
            if (hostEnd < 0)
            {
                return networkPath;
            }
            int shareEnd = networkPath.IndexOf('\\', hostEnd + 1);
            string driveNameNoColon;
            string sLocalPart = "";
            if (shareEnd < 0)
            {
                driveNameNoColon = networkPath.Substring(hostEnd + 1);
            }
            else
            {
                driveNameNoColon = networkPath.Substring(hostEnd + 1, shareEnd - hostEnd - 1);
                sLocalPart = networkPath.Substring(shareEnd);
            }
            return driveNameNoColon + ":" + sLocalPart;
        }

        /// <summary>
        /// Date packed as yyyyMMdd (MigrationDate, PictureDate: "20240307") shown as "2024/03/07".
        /// Any other text is returned unchanged.
        /// </summary>
        public string DF_Reformat_MigrationDate(string date)
        {
            string s = date.Trim();
            if (s.Length == 8 && DF_IsAllDigits(s))
            {
                return s.Substring(0, 4) + "/" + s.Substring(4, 2) + "/" + s.Substring(6, 2);
            }
            return date;
        }

        /// <summary>
        /// Time packed as HHmmss (MigrationTime, PictureTime) shown as "HH:mm:ss". A packed number
        /// loses its leading zero (9:05:09 is stored as 90509), so it is padded back to six digits.
        /// Any other text is returned unchanged.
        /// </summary>
        public string DF_Reformat_MigrationTime(string time)
        {
            string s = time.Trim();
            if (s.Length > 0 && s.Length <= 6 && DF_IsAllDigits(s))
            {
                s = s.PadLeft(6, '0');
                return s.Substring(0, 2) + ":" + s.Substring(2, 2) + ":" + s.Substring(4, 2);
            }
            return time;
        }

        private static bool DF_IsAllDigits(string s)
        {
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Breaks every line of a tooltip text into rows of 45 characters, the display width used
        /// by DF_Check_CSVLineLength. Existing line breaks are kept.
        /// </summary>
        public string Format_ToolTipTextLine(string text)
        {
            const int iLineLength = 45;
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append("\r\n");
                }
                string line = lines[i];
                while (line.Length > iLineLength)
                {
                    sb.Append(line.Substring(0, iLineLength)).Append("\r\n");
                    line = line.Substring(iLineLength);
                }
                sb.Append(line);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The 16x16 colour mark in the Resources folder for a Color value: "DFColor1" to
        /// "DFColor5", anything else (no colour) the white one.
        /// </summary>
        public string DF_GetColorImage(string colorName)
        {
            string sPath = Application.StartupPath + "\\Resources\\";
            if (colorName == "DFColor1") { return sPath + "FileColor1W-255-0-0-16x16.bmp"; }
            if (colorName == "DFColor2") { return sPath + "FileColor2W-255-192-255-16x16.bmp"; }
            if (colorName == "DFColor3") { return sPath + "FileColor3W-0-255-255-16x16.bmp"; }
            if (colorName == "DFColor4") { return sPath + "FileColor4W-0-192-0-16x16.bmp"; }
            if (colorName == "DFColor5") { return sPath + "FileColor5W-100-100-255-16x16.bmp"; }
            return sPath + "FileColor6W-White-16x16.bmp";
        }

        #endregion

        #region FileInfo: single values

        /// <summary>
        /// Rotation of the file's record ("R90", "L90" or ""), read with DF_SQLDataFile_ReadRecord;
        /// "" when there is no record.
        /// </summary>
        public string DF_SQLDataFile_GetRotationValue(string fileName)
        {
            return DF_SQLDataFile_ReadRecord(fileName) ? sSQLiteDataList[iSQLitePositionRotation].Trim() : "";
        }

        /// <summary>
        /// Color column of the file's record ("DFColor1" ... or ""); "" when there is no record.
        /// </summary>
        public string DF_SQLDataFile_GetColorValue(string fileName)
        {
            return DF_SQLDataFile_ReadRecord(fileName) ? sSQLiteDataList[iSQLitePositionColor].Trim() : "";
        }

        #endregion

        #region Binder (rule folder) update: one file

        /// <summary>
        /// Gives a file of a binder folder its FileInfo record. A file without a record gets a new
        /// one (folder, name, user, PC, dates, EXIF data of a JPEG). A file that has a record keeps
        /// it; with update = true its FolderName is set to folderName, the folder it is in now
        /// (a binder that was moved or copied brings the old one along in its DFData.db).
        /// </summary>
        public void DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(bool update, string folderName, string fileNameFull)
        {
            if (DF_SQLDataFile_CheckSameFileInDB(fileNameFull))
            {
                if (update)
                {
                    DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(fileNameFull), fileNameFull, "FolderName", folderName);
                }
                return;
            }
            DF_SQLDataFile_SetNewFileData(folderName, fileNameFull);
            DF_SQLDataFile_InsertFileData(fileNameFull);
        }

        /// <summary>
        /// As above, and the record carries the given tag, explanation, colour, keyword set
        /// (sKWSet: 6 titles, sKWEntry: set name + 6 keywords) and multiple keywords
        /// (sKWMultiple[i,0] title, [i,1] keyword). A new record also takes the binder top folder
        /// as Folder0. An existing record gets these values only with update = true.
        /// </summary>
        public void DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(
            bool update,
            string sRuleTopFolderNameFull,
            string folderName,
            string fileNameFull,
            string sTag,
            string sExplanation,
            string sColor,
            string[] sColorDescription,
            string[] sKWSet,
            string[] sKWEntry,
            string sKWMultipleTableName,
            string[,] sKWMultiple)
        {
            bool recordExists = DF_SQLDataFile_CheckSameFileInDB(fileNameFull);
            if (recordExists && !update)
            {
                return;
            }

            // Values go to their slots as V2_InstructionExecute.DF_SQLite_InsertFileData puts them.
            string[] values = new string[iSQLiteEntryNumMax];
            values[iSQLitePositionTag] = sTag;
            values[iSQLitePositionExplanation] = sExplanation;
            values[iSQLitePositionColor] = sColor;
            values[iSQLitePositionKWMTableName] = sKWMultipleTableName;
            values[iSQLitePositionKWSSetName] = sKWEntry[0];
            for (int i = 0; i < 6; i++)
            {
                values[iSQLitePositionKWMTitle1 + 2 * i] = sKWMultiple[i, 0];
                values[iSQLitePositionKWM1 + 2 * i] = sKWMultiple[i, 1];
                values[iSQLitePositionKWSTitle1 + 2 * i] = sKWSet[i];
                values[iSQLitePositionKWS1 + 2 * i] = sKWEntry[i + 1];
            }

            if (!recordExists)
            {
                DF_SQLDataFile_SetNewFileData(folderName, fileNameFull);
                sSQLiteDataList[iSQLitePositionFolder0] = sRuleTopFolderNameFull;
                for (int i = 0; i < iSQLiteEntryNumMax; i++)
                {
                    if (values[i] != null)
                    {
                        sSQLiteDataList[i] = values[i];
                    }
                }
                DF_SQLDataFile_InsertFileData(fileNameFull);
                return;
            }

            string sqlitedb = DF_SQLDataFile_GetName(fileNameFull);
            try
            {
                using (SQLiteConnection sqlitecon = new SQLiteConnection(string.Format("Data Source={0}", sqlitedb)))
                using (SQLiteCommand command = sqlitecon.CreateCommand())
                {
                    sqlitecon.Open();
                    string text = "UPDATE FileInfo SET TAG=" + DF_AddSQLiteParameter(command, values[iSQLitePositionTag])
                        + ", Explanation=" + DF_AddSQLiteParameter(command, values[iSQLitePositionExplanation])
                        + ", Color=" + DF_AddSQLiteParameter(command, values[iSQLitePositionColor]);
                    // KWMTableName (42) to KWS6 (67) follow one another in the table as in the list.
                    for (int i = iSQLitePositionKWMTableName; i <= iSQLitePositionKWS6; i++)
                    {
                        text = text + ", " + sKWColumnNames[i - iSQLitePositionKWMTableName] + "=" + DF_AddSQLiteParameter(command, values[i]);
                    }
                    command.CommandText = text + " WHERE FileName=" + DF_AddSQLiteParameter(command, Path.GetFileName(fileNameFull));
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        private const int iSQLitePositionFolder = 9;
        private const int iSQLitePositionFolder0 = 10;

        private static readonly string[] sKWColumnNames =
        {
            "KWMTableName",
            "KWMTitle1", "KWM1", "KWMTitle2", "KWM2", "KWMTitle3", "KWM3",
            "KWMTitle4", "KWM4", "KWMTitle5", "KWM5", "KWMTitle6", "KWM6",
            "KWSSetName",
            "KWSTitle1", "KWS1", "KWSTitle2", "KWS2", "KWSTitle3", "KWS3",
            "KWSTitle4", "KWS4", "KWSTitle5", "KWS5", "KWSTitle6", "KWS6"
        };

        /// <summary>
        /// Fills sSQLiteDataList / lSQLiteDataList for a file that has no record yet: dates are
        /// packed as yyyyMMdd and HHmmss like V2_InstructionExecute.DF_SQLite_InsertFileData does.
        /// </summary>
        private void DF_SQLDataFile_SetNewFileData(string folderName, string fileNameFull)
        {
            for (int i = 0; i < iSQLiteEntryNumMax; i++)
            {
                sSQLiteDataList[i] = "";
            }
            for (int i = 0; i < lSQLiteDataList.Length; i++)
            {
                lSQLiteDataList[i] = 0;
            }
            sSQLiteDataList[iSQLitePositionFolderName] = folderName;
            sSQLiteDataList[iSQLitePositionFileName] = Path.GetFileName(fileNameFull);
            sSQLiteDataList[iSQLitePositionFolder] = folderName;
            sSQLiteDataList[iSQLitePositionUserName] = Environment.UserName;
            sSQLiteDataList[iSQLitePositionPCName] = Environment.MachineName;

            if (Path.GetExtension(fileNameFull).ToLower().Contains("jpg"))
            {
                try
                {
                    string[] exif = DF_EXIF_RetrieveData(fileNameFull);
                    sSQLiteDataList[iSQLitePositionPictureDate] = exif[0];
                    sSQLiteDataList[iSQLitePositionPictureTime] = exif[1];
                    sSQLiteDataList[iSQLitePositionCameraMaker] = exif[2];
                    sSQLiteDataList[iSQLitePositionCameraType] = exif[3];
                    if (exif[0].Length > 0)
                    {
                        lSQLiteDataList[4] = Convert.ToInt64(exif[0]);
                    }
                    if (exif[1].Length > 0)
                    {
                        lSQLiteDataList[5] = Convert.ToInt64(exif[1]);
                    }
                }
                catch
                {
                }
            }

            DateTime d = DateTime.Now;
            sSQLiteDataList[iSQLitePositionMigrationDateTime] = d.ToString();
            lSQLiteDataList[0] = d.Year * 10000 + d.Month * 100 + d.Day;
            lSQLiteDataList[1] = d.Hour * 10000 + d.Minute * 100 + d.Second;
            DateTime c = File.GetCreationTime(fileNameFull);
            sSQLiteDataList[iSQLitePositionCreationDateTime] = c.ToString();
            lSQLiteDataList[2] = c.Year * 10000 + c.Month * 100 + c.Day;
            lSQLiteDataList[3] = c.Hour * 10000 + c.Minute * 100 + c.Second;
        }

        /// <summary>
        /// Thumbnail of one picture of a binder folder (into folderName\.DFThumbnail); the same
        /// job as DF_CreateANewThumbnail.
        /// </summary>
        public void DF_RuleFolder_CreateThumbnail(string folderName, string fileNameFull)
        {
            DF_CreateANewThumbnail(fileNameFull);
        }

        #endregion

        #region Multiple-keyword tables (DF-KWMultipleTable.db in the user system folder)

        // One table per keyword table: ID, then six keyword columns named by the user.
        private string DF_SQLDataFile_KWMultipleDBName()
        {
            return DF_UserSystemFolder_Get() + "\\DF-KWMultipleTable.db";
        }

        // Table and column names are user text: they are quoted as SQLite identifiers, the way
        // V3_FormDF_KWMultiple_Edit.Read_KWTableDB quotes the table name.
        private static string DF_SQLite_QuoteName(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Creates DF-KWMultipleTable.db with its first table.
        /// </summary>
        public void DF_SQLDataFile_CreateKWMultipleDB(string tableName, string field1, string field2, string field3, string field4, string field5, string field6)
        {
            // Opening a connection creates the database file.
            DF_SQLDataFile_AddKWMultipleDB(tableName, field1, field2, field3, field4, field5, field6);
        }

        /// <summary>
        /// Adds the table with its six columns when the database does not hold it yet.
        /// </summary>
        public void DF_SQLDataFile_AddKWMultipleDB(string tableName, string field1, string field2, string field3, string field4, string field5, string field6)
        {
            string[] fieldName = { field1, field2, field3, field4, field5, field6 };
            try
            {
                using (var cn = new SQLiteConnection(string.Format("Data Source={0}", DF_SQLDataFile_KWMultipleDBName())))
                using (var cmd = cn.CreateCommand())
                {
                    cn.Open();
                    bool tableExists = false;
                    cmd.CommandText = "SELECT * FROM sqlite_master WHERE type='table' AND name=@name";
                    cmd.Parameters.AddWithValue("@name", tableName);
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        tableExists = dr.Read();
                    }
                    if (!tableExists)
                    {
                        string text = "CREATE TABLE " + DF_SQLite_QuoteName(tableName) + " (ID INTEGER PRIMARY KEY AUTOINCREMENT UNIQUE";
                        foreach (string f in fieldName)
                        {
                            text = text + "," + DF_SQLite_QuoteName(f) + " NVARCHAR(100)";
                        }
                        cmd.Parameters.Clear();
                        cmd.CommandText = text + ")";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one row: fieldNum values of item into the columns named in fieldName.
        /// </summary>
        public void DF_SQLDataFile_InsertKWTableData(string tableName, string[] fieldName, int fieldNum, string[] item)
        {
            string sDBName = DF_SQLDataFile_KWMultipleDBName();
            if (!File.Exists(sDBName))
            {
                return;
            }
            try
            {
                using (var cn = new SQLiteConnection(string.Format("Data Source={0}", sDBName)))
                using (var cmd = cn.CreateCommand())
                {
                    cn.Open();
                    string columns = "";
                    string values = "";
                    for (int i = 0; i < fieldNum; i++)
                    {
                        string sep = (i == 0) ? "" : ",";
                        columns = columns + sep + DF_SQLite_QuoteName(fieldName[i]);
                        values = values + sep + DF_AddSQLiteParameter(cmd, item[i]);
                    }
                    cmd.CommandText = "INSERT INTO " + DF_SQLite_QuoteName(tableName) + " (" + columns + ") VALUES(" + values + ")";
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the rows whose column fieldName holds value.
        /// </summary>
        public void DF_SQLDataFile_DeleteKWTableData(string tableName, string fieldName, string value)
        {
            string sDBName = DF_SQLDataFile_KWMultipleDBName();
            if (!File.Exists(sDBName))
            {
                return;
            }
            try
            {
                using (var cn = new SQLiteConnection(string.Format("Data Source={0}", sDBName)))
                using (var cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandText = "DELETE FROM " + DF_SQLite_QuoteName(tableName) + " WHERE " + DF_SQLite_QuoteName(fieldName) + "=@value";
                    cmd.Parameters.AddWithValue("@value", value);
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Names of the tables in DF-KWMultipleTable.db (SQLite's own sqlite_sequence included),
        /// in 100 slots; unused slots stay null.
        /// </summary>
        public string[] DF_SQLDataFile_ReadTableNamesInKWMultipleRecord()
        {
            string[] tableNames = new string[100];
            string sDBName = DF_SQLDataFile_KWMultipleDBName();
            if (File.Exists(sDBName))
            {
                try
                {
                    using (var cn = new SQLiteConnection(string.Format("Data Source={0}", sDBName)))
                    using (var cmd = cn.CreateCommand())
                    {
                        cn.Open();
                        cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table'";
                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            int num = 0;
                            while (dr.Read() && num < tableNames.Length)
                            {
                                tableNames[num++] = dr.GetValue(0).ToString();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return tableNames;
        }

        /// <summary>
        /// Column names of a table: [0] is ID, [1] to [6] the six keyword columns. Names that
        /// cannot be read are "".
        /// </summary>
        public string[] DF_SQLDataFile_ReadFieldNamesInKWMultipleRecord(string tableName)
        {
            string[] fieldNames = { "", "", "", "", "", "", "" };
            string sDBName = DF_SQLDataFile_KWMultipleDBName();
            if (File.Exists(sDBName))
            {
                try
                {
                    using (var cn = new SQLiteConnection(string.Format("Data Source={0}", sDBName)))
                    using (var cmd = cn.CreateCommand())
                    {
                        cn.Open();
                        cmd.CommandText = "PRAGMA table_info(" + DF_SQLite_QuoteName(tableName) + ")";
                        using (SQLiteDataReader dr = cmd.ExecuteReader())
                        {
                            int num = 0;
                            while (dr.Read() && num < fieldNames.Length)
                            {
                                // table_info: cid, name, type, ...
                                fieldNames[num++] = dr.GetValue(1).ToString();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return fieldNames;
        }

        #endregion
    }
}
