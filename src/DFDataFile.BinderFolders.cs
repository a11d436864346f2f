/*
 * Handles binder folders on disk and the SQLite data kept inside them. It copies a folder's data
 * file and thumbnails into the user's local system folder, and walks binder folders recursively
 * into the shared sSubFolderList and sBinderURLList arrays. It queries each folder's FileInfo
 * table by color, removes records and thumbnails for files that are gone, reads cabinet and
 * mailing-list tables, and reads EXIF capture dates. The walk appends from the counters
 * iSubFolderNum and iBinderURLNum, so DF_Reset_SubFolderList must run before a new walk. The color
 * query leaves its results in parallel arrays whose valid length is iFileSelectedColorNum.
 */
namespace DF_FileSearch
{
    using Microsoft.VisualBasic.FileIO;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;

    internal partial class DFDataFile
    {
        /// <summary>
        /// Copies the folder's hidden data file over DFData.db in the folder from
        /// DF_UserSystemFolder_Get. sSQLDataFileName points at the local copy only if the copy
        /// succeeds. When the folder is missing or the copy throws, the field keeps its earlier
        /// value, so the return is whichever data file was selected last. binderName is not read.
        /// </summary>
        public string DF_Copy_RemoteDBToLocal(string binderName, string folderNameFull)
         {
             if (Directory.Exists(folderNameFull))
             {
                 string DFUserDataFolder;
                 string targetName;
                 string sourceName;
                 DFUserDataFolder = DF_UserSystemFolder_Get();
                 targetName = DFUserDataFolder + @"\"+"DFData.db";
                 // For example, folderNameFull "D:\Binder" gives
                 // "D:\Binder\.DFCSVFolder\DFData.db".
                 sourceName = folderNameFull + @"\" + ".DFCSVFolder" + @"\"  + "DFData.db";
                 try
                 {
                     File.Copy(sourceName, targetName, true);
                     // Set only after File.Copy returns, so a failed copy never redirects later
                     // reads to a file that was not written.
                     sSQLDataFileName = targetName;
                 }
                 catch
                 {
                 }
             }
             return sSQLDataFileName;
         }

        /// <summary>
        /// Copies every file directly inside `&lt;folder&gt;\.DFThumbnail` into `.DFThumbnail`
        /// under the user system folder, overwriting files with the same name. Subfolders are not
        /// copied. An exception stops the loop silently, so a partial copy can remain. The return
        /// value is the user system folder, not the thumbnail folder.
        /// </summary>
        public string DF_Copy_RemoteThumbnailToLocal(string folderNameFull)
        {
            string DFUserDataFolder;
            string targetName;
            string sourceName;
            DFUserDataFolder = DF_UserSystemFolder_Get();
            // The local thumbnail folder sits beside the DFData.db written by
            // DF_Copy_RemoteDBToLocal.
            targetName = DFUserDataFolder + @"\" + ".DFThumbnail";
            sourceName = folderNameFull + @"\" + ".DFThumbnail";
            try
            {
                if (Directory.Exists(folderNameFull))
                {
                    string[] fileList = new string[10000];
                    if (Directory.Exists(sourceName))
                    {
                        fileList = Directory.GetFiles(sourceName);
                        if (!Directory.Exists(targetName))
                        {
                            Directory.CreateDirectory(targetName);
                        }
                        if (Directory.Exists(targetName))
                        {
                            string afileName;
                            string source;
                            string target;
                            foreach (string aFile in fileList)
                            {
                                afileName = Path.GetFileName(aFile);
                                // Rebuilding the path from the bare file name gives the same path
                                // as aFile; only target really changes folder.
                                source = sourceName + @"\" + afileName;
                                target = targetName + @"\" + afileName;
                                // Overwrite is true, so a stale local thumbnail is replaced by the
                                // remote one.
                                File.Copy(source, target, true);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
            }
            return (DFUserDataFolder);
         }

        public void DF_Image_RotateAndSave(string rotation, string fileNameFull)
        {
        }

        /// <summary>
        /// Deletes a binder folder only when it holds no files at its top level. It first deletes
        /// the files in each immediate subfolder, then that subfolder, then the folder itself, and
        /// returns true only if all of these succeed. Directory.Delete is not recursive, so a
        /// subfolder with its own subfolders throws. Subfolders removed before that point stay
        /// deleted and the result is false.
        /// </summary>
        public bool DF_Delete_BinderSubFolder(string folderName)
        {
            bool bStatus = false;
            try
            {
                string[] fileList = Directory.GetFiles(folderName);
                int fileListLength = fileList.Length;
                // A folder that still has top-level files is left untouched and the method returns
                // false.
                if (fileListLength == 0)
                {
                    try
                    {
                        string[] directoryList = Directory.GetDirectories(folderName);
                        string[] fileList2;
                        foreach (string directoryName in directoryList)
                        {
                            fileList2 = Directory.GetFiles(directoryName);
                            foreach (string fileName in fileList2)
                            {
                                File.Delete(fileName);
                            }
                            // Pumps pending window messages and yields briefly before each
                            // directory removal, so the UI keeps handling messages during a long
                            // delete.
                            System.Windows.Forms.Application.DoEvents();
                            Thread.Sleep(1);
                            Directory.Delete(directoryName);
                        }
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(1);
                        // Runs only after every subfolder is gone; otherwise the non-recursive
                        // delete throws and bStatus stays false.
                        Directory.Delete(folderName);
                        bStatus = true;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception e)
            {
                
            }
            return bStatus;
        }
        
        /// <summary>
        /// Records folderName as the current binder root. Every entry added during the walk copies
        /// sBinderURLName into sBinderURLList, so each folder entry pairs, index for index, with
        /// the binder it came from. Only "DISPLAY" walks the subfolders; any other operation adds
        /// the root alone. Counters are not reset here, so callers run DF_Reset_SubFolderList
        /// first.
        /// </summary>
        public void DF_Get_SubFolderList(string operation,string folderName)
        {
            sSubFolderDisplay = operation;
            sBinderURLName = folderName;

            // The root itself is the first entry for this binder, ahead of its subfolders.
            sSubFolderList[iSubFolderNum++] = folderName;
            sBinderURLList[iBinderURLNum++] = sBinderURLName;
            if (operation == "DISPLAY")
            {
                DF_Get_SubFolderList(folderName);
            }
        }
        
        /// <summary>
        /// Depth-first walk that appends each subfolder below folderName to sSubFolderList, parent
        /// before children. For example, root A holding B, which holds C, yields A\B and then
        /// A\B\C. The filter matches on the full path and is case-sensitive, so a path containing
        /// ".dfconf", ".DFThumbnail" or ".DFCSVFolder" is skipped together with everything beneath
        /// it. Each recursion level has its own catch, so an access error or an index past
        /// iSubFolderNumMax ends only that level's loop.
        /// </summary>
        public void DF_Get_SubFolderList(string folderName)
        {
            try
            {
                string[] subFolderList = Directory.GetDirectories(folderName);
                string subFolderName;
                foreach (string aSubFolderName in subFolderList)
                {
                    subFolderName = aSubFolderName;
                    if (subFolderName.Length > 0)
                    {
                        if (!subFolderName.Contains(".dfconf") && !subFolderName.Contains(".DFThumbnail") && !subFolderName.Contains(".DFCSVFolder"))
                        {
                            // Both counters advance together, which keeps sSubFolderList and
                            // sBinderURLList aligned.
                            sSubFolderList[iSubFolderNum++] = subFolderName;

                            sBinderURLList[iBinderURLNum++] = sBinderURLName;
                            if (subFolderName.Length > 0)
                            {
                                // Recursion happens after the parent is appended, which gives the
                                // pre-order listing.
                                DF_Get_SubFolderList(subFolderName);
                            }
                        }
                    }
                    else
                    {
                        sBinderURLList[iBinderURLNum++] = sBinderURLName;
                    }
                    
                }
            }
            catch
            {
                
            }
        }
        
        /// <summary>
        /// Zeroes both counters and blanks every slot up to iSubFolderNumMax. Slots are set to ""
        /// rather than null, and readers such as the color query skip them through their Length
        /// check.
        /// </summary>
        public void DF_Reset_SubFolderList()
        {
            iSubFolderNum = 0;
            iBinderURLNum = 0;
            for (int i = 0; i < iSubFolderNumMax; i++)
            {
                sSubFolderList[i] = "";
                sBinderURLList[i] = "";
            }
        }

        /// <summary>
        /// Collects picture files whose Color matches colorList in every binder folder of the named
        /// cabinet. It builds an OR'd parameterised WHERE clause and finds the first cabinet whose
        /// name equals cabinetNameSelected. It then walks each of that cabinet's binders, opens
        /// each folder's SQLite data file and fills sFileNameListColor, sFileSizeColor, sColorColor
        /// and sMigrationDateTimeColor, with iFileSelectedColorNum as the count. If no cabinet
        /// matches, the count stays 0.
        /// </summary>
        public void DF_SQLDataFile_GetRecordWithColorCabinet(string cabinetNameSelected,string[] colorList)
        {
            int colorListLength;
            colorListLength = colorList.Length;
            int colorSelectedcount = 0;
            string sqlStringWhereColor;
            sqlStringWhereColor = "";

            iFileSelectedColorNum = 0;
            // Two spare slots: when any entry means no color ("DFColor0", "NONE" or "0"), both "0"
            // and "" are appended so rows storing either value also match. For example,
            // {"DFColor1","NONE"} becomes {"DFColor1","NONE","0",""}, which gives four parameters,
            // @color0 to @color3.
            string[] colorList2 = new string[colorListLength+2];
            int colorListLength2;
            colorListLength2 = colorListLength;

            int k;
            for(k=0;k<colorListLength;k++)
            {
                colorList2[k] = colorList[k];
                if (colorList[k] == "DFColor0" || colorList[k] == "NONE" || colorList[k] == "0")
                {
                    colorList2[colorListLength] = "0";
                    colorList2[colorListLength + 1] = "";
                    colorListLength2 = colorListLength + 2;
                }
            }
            colorListLength = colorListLength2;

            int i;
            for (i = 0; i < colorListLength; i++)
            {

                // The test reads colorList[0] on every pass, so either all terms are emitted or
                // none. With an empty first entry there is no WHERE clause and every row is
                // returned. For three colors the clause is "WHERE Color==@color0 OR Color==@color1
                // OR Color==@color2".
                if (colorList[0].Length > 0)
                {
                    if (i == 0)
                    {
                        sqlStringWhereColor = sqlStringWhereColor + "WHERE Color==@color" + i;
                    }
                    else
                    {
                        sqlStringWhereColor = sqlStringWhereColor + " OR Color==@color" + i;
                    }
                    colorSelectedcount++;
                }

            }
            // Refreshes sCabinetData and iCabinetNumRead. The loop below compares column 1 with
            // the selected name and passes column 0 to Read_CabinetIniFile_BinderData.
            Read_CabinetIniFile();
            int cabinetNum;
            cabinetNum = iCabinetNumRead;
            string[,] cabinetData = new string[cabinetNum, 4];
            string[] cabinetList = new string[cabinetNum];
            string cabinetNameReaded="";
            for (int j=0;j<cabinetNum;j++)
            {
                for (int m = 0; m < 4; m++)
                {
                    cabinetData[j, m] = sCabinetData[j, m];
                    cabinetList[j] = cabinetData[j, 1];
                }
                cabinetNameReaded = cabinetList[j];
                if (cabinetNameReaded == cabinetNameSelected)
                {
                    int binderNum;
                    // Returns the binder count and fills sBinderData; column 2 of each row is used
                    // as the binder's folder path.
                    binderNum = Read_CabinetIniFile_BinderData(cabinetData[j, 0]);
                    string[,] binderData = new string[binderNum, 5];
                    string[] binderNameList = new string[binderNum];
                    string[] binderURLList = new string[binderNum];
                    int iBinderNumTotal = 0;
                    iFileSelectedColorNum = 0;
                    // Restarts the shared lists at index 0, so results from an earlier walk do not
                    // get queried.
                    DF_Reset_SubFolderList();
                    for (int k2 = 0; k2 < binderNum; k2++)
                    {
                        for (int m = 0; m < 5; m++)
                        {
                            binderData[k2, m] = sBinderData[k2, m];
                            binderNameList[k2] = binderData[k2, 1];
                            binderURLList[k2] = binderData[k2, 2];
                        }

                        string folderName = binderURLList[k2];

                        // Appends the binder root and, because the operation is "DISPLAY", all of
                        // its subfolders.
                        DF_Get_SubFolderList("DISPLAY", folderName);

                    }
                    iBinderNumTotal = iBinderNumTotal + binderNum;

                    // Iterates the whole fixed-size array; the unused "" slots after the walk are
                    // skipped by the null and Length test.
                    foreach (string folderName in sSubFolderList)
                    {
                        string sqliteDBName;
                        // Resolves the folder's data file; folders without one fail File.Exists
                        // and are skipped.
                        sqliteDBName = DF_SQLDataFile_GetName("", folderName);
                        if (folderName != null && folderName.Length > 0 && File.Exists(sqliteDBName))
                        {
                            string SQLiteConnectionName = string.Format(@"Data Source={0}", sqliteDBName);
                            try
                            {
                                using (var connection = new SQLiteConnection(SQLiteConnectionName))
                                {
                                    using (var command = connection.CreateCommand())
                                    {
                                        try
                                        {
                                            connection.Open();
                                            command.CommandText = "Select * from FileInfo " + sqlStringWhereColor + " ORDER BY FileName";
                                            // Binds exactly the placeholders emitted above. `??
                                            // ""` turns a null colorList entry into an
                                            // empty-string match.
                                            for (int p = 0; p < colorSelectedcount; p++)
                                            {
                                                command.Parameters.AddWithValue("@color" + p, colorList2[p] ?? "");
                                            }
                                            SQLiteDataReader reader = command.ExecuteReader();
                                            while (reader.Read())
                                            {
                                                try
                                                {
                                                    string fileNameExtension;
                                                    // Columns are read by position: 2 is the file name,
                                                    // 8 the color, and iSQLitePositionMigrationDateTime
                                                    // the migration time, so this depends on the
                                                    // FileInfo column order.
                                                    fileNameExtension = reader.GetValue(2).ToString().Trim();
                                                    if(DF_Check_PictureFile(fileNameExtension))
                                                    {
                                                        sFileNameListColor[iFileSelectedColorNum] = folderName + @"\" + reader.GetValue(2).ToString().Trim();
                                                        var fi = new FileInfo(sFileNameListColor[iFileSelectedColorNum]);
                                                        // FileInfo.Length throws when the file is no longer
                                                        // on disk. The per-row catch then drops the row
                                                        // before the counter advances, and the next match
                                                        // overwrites the slot already written.
                                                        string sizeString = DF_ConvertToByte(fi.Length);
                                                        sFileSizeColor[iFileSelectedColorNum] = sizeString;
                                                        sColorColor[iFileSelectedColorNum] = reader.GetValue(8).ToString().Trim();
                                                        sMigrationDateTimeColor[iFileSelectedColorNum] = reader.GetValue(iSQLitePositionMigrationDateTime).ToString().Trim();
                                                        // Past the 10000-slot result arrays, the write
                                                        // throws inside the per-row try and further rows are
                                                        // not recorded.
                                                        iFileSelectedColorNum++;
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // Stops after the first cabinet with the selected name; later cabinets with
                    // the same name are ignored.
                    break;
                }

            }
        }

        /// <summary>
        /// Wraps both paths in DirectoryInfo and copies the whole tree; exceptions reach the caller
        /// because neither method catches.
        /// </summary>
        public void DF_CopyFolder(string sourceDirectory, string targetDirectory)
        {
            DirectoryInfo diSource = new DirectoryInfo(sourceDirectory);
            DirectoryInfo diTarget = new DirectoryInfo(targetDirectory);
            DF_CopyAll(diSource, diTarget);
        }

        /// <summary>
        /// Creates the target if needed, copies every file with overwrite, then creates each
        /// subdirectory under target and recurses into it. The full tree is reproduced, including
        /// hidden folders such as .DFThumbnail.
        /// </summary>
        public void DF_CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            if (!Directory.Exists(target.FullName))
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into the new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                Console.WriteLine(@"Copying {0}\{1}", target.FullName, fi.Name);
                fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                DF_CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }
        
        /// <summary>
        /// Returns the first two characters of the path, the drive such as "D:". A path containing
        /// a double backslash, such as a UNC path, is first mapped by
        /// DF_AddressChange_NetworkToLocal. A result shorter than two characters makes Substring
        /// throw.
        /// </summary>
        public string DF_GetDeviceName(string fullPath)
        {
            string deviceName = "";
            if (fullPath.Contains(@"\\"))
            {
                fullPath = DF_AddressChange_NetworkToLocal(fullPath);
            }
            deviceName = fullPath.Substring(0, 2);
            return (deviceName);
        }
        
        public bool DF_Check_UserIsBinderOwner(string topFolderName)
        {
            bool bStatus;
            bStatus = true;
            return (bStatus);
        }
        
        public bool DF_SQLDataFile_Check_FileInfo(string sqlDataFileName)
        {
            bool bStatus = true;
            return (bStatus);
        }

        /// <summary>
        /// Reads sections Cabinet1, Cabinet2, and so on until a Name is empty or iCabinetNumMax is
        /// reached, storing section, name, color and description in sCabinetData. For each cabinet
        /// it then reads BinderURL1 to BinderURL100 up to the first empty value. URLs not already
        /// in sBinderAllList are appended, giving one de-duplicated list across cabinets counted by
        /// iBinderNumAll. For example, {D:\A, D:\B} and {D:\B, D:\C} give A, B, C with a count of
        /// 3.
        /// </summary>
        public void Create_BinderAllList()
        {
            V2_ReadWriteCabinet CabinetIniFile = new V2_ReadWriteCabinet();
            int CabinetNum = 0;
            Reset_sCabinetData();
            int i, j, k;
            for (i = 0; i < iCabinetNumMax; i++)
            {
                string sectionName;
                sectionName = "Cabinet" + (i + 1).ToString().Trim();
                sCabinetData[i, 0] = sectionName;
                sCabinetData[i, 1] = CabinetIniFile.ReadWriteCabinet_Table("Read", sectionName, "Name", "");
                sCabinetData[i, 2] = CabinetIniFile.ReadWriteCabinet_Table("Read", sectionName, "Color", "");
                sCabinetData[i, 3] = CabinetIniFile.ReadWriteCabinet_Table("Read", sectionName, "Description", "");

                // The first empty Name ends the table. If Cabinet1 to Cabinet3 have names and
                // Cabinet4 does not, CabinetNum is 3.
                if (sCabinetData[i, 1].Length == 0)
                {
                    CabinetNum = i;
                    break;
                }
                else
                {
                    CabinetNum = i + 1;
                }
            }
            iCabinetNumRead = CabinetNum;


            sBinderDataFull = new string[iCabinetNumRead, 100, 5];
            iBinderNumAll = 0;
            for (i = 0; i < iCabinetNumRead; i++)
            {
                for (j = 0; j < 100; j++)
                {
                    string cabinetName;
                    cabinetName = sCabinetData[i, 0];
                    string binderUrlItem;
                    binderUrlItem = "BinderURL" + (j + 1).ToString().Trim();
                    string binderUrlRead;
                    binderUrlRead = CabinetIniFile.ReadWriteCabinet_Table("Read", cabinetName, binderUrlItem, "");
                    if (binderUrlRead.Length <= 0)
                    {
                        break;
                    }

                    bool bFound = false;
                    // Linear, exact and case-sensitive comparison, so the same folder spelled
                    // differently counts as a new binder.
                    for (k = 0; k < iBinderNumAll; k++)
                    {
                        if(sBinderAllList[k] == binderUrlRead)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        sBinderAllList[iBinderNumAll] = binderUrlRead;
                        iBinderNumAll++;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the V5_FormDF_SetReadOnly dialog. When the dialog reports bStatus true, every file
        /// directly in fullPath becomes ReadOnly if sAttribute is "ReadOnly", and Normal otherwise;
        /// subfolders are untouched. The ReadOnly branch returns true even for an empty folder,
        /// while the Normal branch returns true only if the folder has at least one file.
        /// </summary>
        public bool DF_SetFolder_ReadOnly(string fullPath)
        {
            bool bStatus;
            bStatus = false;

            if (Directory.Exists(fullPath))
            {
                V5_FormDF_SetReadOnly SetReadOnly = new V5_FormDF_SetReadOnly(fullPath);
                SetReadOnly.ShowDialog();
                if (SetReadOnly.bStatus == true)
                {
                    if (SetReadOnly.sAttribute == "ReadOnly")
                    {
                        foreach (string fileName in Directory.GetFiles(fullPath))
                        {
                            try
                            {
                                // SetAttributes replaces the whole attribute set, so flags such as
                                // Hidden or Archive are cleared too; files that fail are skipped.
                                File.SetAttributes(fileName, System.IO.FileAttributes.ReadOnly);
                            }
                            catch
                            {
                            }
                        }
                        bStatus = true;
                    }
                    else
                    {
                        foreach (string fileName in Directory.GetFiles(fullPath))
                        {
                            try
                            {
                                File.SetAttributes(fileName, System.IO.FileAttributes.Normal);
                            }
                            catch
                            {
                            }
                            bStatus = true;
                        }
                    }

                }
            }
            return bStatus;

        }
      

        /// <summary>
        /// Reads sections MailingListAllowed1 to MailingListAllowed100 until a Name is empty,
        /// storing section, name, color and description per row. For each list it reads
        /// MailingAddressN and MailingNameN pairs into sMailingAddressAllowedData[i, j] up to the
        /// first empty address. The list count goes to iMailingListAllowedNumRead. Slots beyond the
        /// new end keep data from any earlier read.
        /// </summary>
        public void DF_Read_EntriesMailingListAllowed()
        {
            V2_ReadWriteMailingList MailingListForSendingFile = new V2_ReadWriteMailingList();
            int MailingListAllowedNum = 0;
            int i,j;
            for (i = 0; i < 100; i++)
            {
                string sectionName;
                sectionName = "MailingListAllowed" + (i + 1).ToString().Trim();
                sMailingListAllowedData[i, 0] = sectionName;
                sMailingListAllowedData[i, 1] = MailingListForSendingFile.ReadWriteMailingList_Table("Read", sectionName, "Name", "");
                sMailingListAllowedData[i, 2] = MailingListForSendingFile.ReadWriteMailingList_Table("Read", sectionName, "Color", "");
                sMailingListAllowedData[i, 3] = MailingListForSendingFile.ReadWriteMailingList_Table("Read", sectionName, "Description", "");

                // The empty row's section name and blank fields are already written at index i
                // before the loop ends.
                if (sMailingListAllowedData[i, 1].Length == 0)
                {
                    break;
                }
                MailingListAllowedNum++;
                string sMailingAddress;
                string sMailingName;
                for (j = 0; j < 100; j++)
                {
                    sMailingAddress = "MailingAddress" + (j+1).ToString().Trim();
                    string sMailingAddressRead;
                    sMailingAddressRead = MailingListForSendingFile.ReadWriteMailingList_Table("Read", sectionName, sMailingAddress, "");
                    sMailingName = "MailingName" + (j+1).ToString().Trim();
                    string sMailingNameRead;
                    sMailingNameRead = MailingListForSendingFile.ReadWriteMailingList_Table("Read", sectionName, sMailingName, "");

                    if (sMailingAddressRead.Length <= 0)
                    {
                        break;
                    }

                    sMailingAddressAllowedData[i, j, 0] = sMailingAddressRead;
                    sMailingAddressAllowedData[i, j, 1] = sMailingNameRead;
                }

                }
                iMailingListAllowedNumRead = MailingListAllowedNum;
        }
        
        /// <summary>
        /// Brings a folder's data file in line with the files on disk. It queues each FileInfo row
        /// whose name (column 2) is not among the first fileIndex entries of fileListInFolder,
        /// compared by bare file name, then deletes those records and their thumbnails. It also
        /// deletes .DFThumbnail files whose original is not in the list. The folder comes from
        /// fileListInFolder[0], so the list must be non-empty and hold full paths in that folder.
        /// For example, rows a.jpg and b.jpg with list {D:\F\a.jpg} remove D:\F\b.jpg.
        /// </summary>
        public void DF_SQLDataFile_DeleteDBEntriesNotExistingFiles(string sqlFileName,string[] fileListInFolder,int fileIndex)
        {
            if (File.Exists(sqlFileName))
            {
                string SQLiteConnectionName = string.Format(@"Data Source={0}", sqlFileName);

                string folderName;
                string[] fileListToDelete = new string[10000];
                string fileNameFull = "";
                int deleteFileNum = 0;
                folderName = Path.GetDirectoryName(fileListInFolder[0]);
                try
                {
                    using (var connection = new SQLiteConnection(SQLiteConnectionName))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            try
                            {
                                connection.Open();
                                command.CommandText = "Select * from FileInfo ORDER BY FileName";
                                SQLiteDataReader reader = command.ExecuteReader();
                                while (reader.Read())
                                {
                                    try
                                    {
                                        bool bFileExist;
                                        bFileExist = false;
                                        string fileNameInDB;
                                        fileNameInDB = reader.GetValue(2).ToString();
                                        // A row with an empty name keeps bFileExist false and is
                                        // queued as the folder path plus a backslash.
                                        if(fileNameInDB!=null && fileNameInDB.Length>0)
                                        {
                                            for (int i = 0; i < fileIndex; i++)
                                            {

                                                if (fileListInFolder[i] != null && fileListInFolder[i].Length > 0)
                                                {
                                                    string fileNameInFolder;
                                                    fileNameInFolder = Path.GetFileName(fileListInFolder[i]);
                                                    if (fileNameInDB == fileNameInFolder)
                                                    {
                                                        bFileExist = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        
                                        if (!bFileExist)
                                        {
                                            fileNameFull = folderName + @"\" + fileNameInDB;
                                            fileListToDelete[deleteFileNum++] = fileNameFull;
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
                }
                catch
                {
                }
                // Deletions run after the reader and connection have been disposed, so records are
                // not removed while this query is still reading the table.
                for (int i = 0; i < deleteFileNum; i++)
                {
                    try
                    {
                        DF_SQLDataFile_DeleteARecord("", sqlFileName, (fileListToDelete[i]));
                        DF_Delete_ThumbnailFile(fileListToDelete[i]);
                    }
                    catch
                    {
                    }
                }
                string ThumbnailFolder;
                ThumbnailFolder = folderName + @"\.DFThumbnail";
                if (Directory.Exists(ThumbnailFolder))
                {
                    try
                    {
                        bool bFileExist;
                        string thumbnailFileOriginal;
                        foreach (string fileName in Directory.GetFiles(ThumbnailFolder))
                        {
                            bFileExist = false;
                            // Maps the thumbnail path back to its original file path. That path is
                            // compared exactly against the full paths in the list, unlike the
                            // name-only comparison used for records.
                            thumbnailFileOriginal = DF_Convert_FileName(fileName, "THUMBNAIL-ORIGINAL");
                            for (int i = 0; i < fileIndex; i++)
                            {
                                if (thumbnailFileOriginal == fileListInFolder[i])
                                {
                                    bFileExist = true;
                                    break;
                                }
                            }
                            if (!bFileExist)
                            {
                                DF_Delete_File(fileName);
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
        /// Returns the capture time as "YYYYMMDDHHMMSS", read through GDI+ from EXIF tag 36867
        /// (DateTimeOriginal). Tag 306 (DateTime) is searched only when 36867 is absent. If neither
        /// tag exists, every slot stays null and the concatenation yields "". Any load or read
        /// error also returns "".
        /// </summary>
        public string DF_EXIF_GetDateTimePictureTaken(string fileNameFull)
        {
            string[] exifAData = new string[21];
            string readData = "";

            try
            {
                Image picture;
                picture = new Bitmap(fileNameFull);

                PropertyItem[] propertyItemList = picture.PropertyItems;
                byte[] propertyItemData = new byte[21];
                string propertyItemID = "";
                int readFlag = 0;
                foreach (PropertyItem aItem in propertyItemList)
                {
                    propertyItemID = (aItem.Id).ToString();
                    if (propertyItemID == "36867")
                    {
                        // EXIF stores this value as 20 ASCII bytes, "YYYY:MM:DD HH:MM:SS" plus a
                        // terminator. A shorter value throws and the method returns "".
                        for (int i = 0; i < 20; i++)
                        {
                            propertyItemData[i] = aItem.Value[i];
                            char updateChar = Convert.ToChar(propertyItemData[i]);
                            exifAData[i] = updateChar.ToString();
                        }
                        readFlag = 1;
                    }
                }
                if (readFlag == 0)
                {
                    foreach (PropertyItem aItem in propertyItemList)
                    {
                        propertyItemID = (aItem.Id).ToString();
                        if (propertyItemID == "306")
                        {
                            for (int i = 0; i < 20; i++)
                            {
                                propertyItemData[i] = aItem.Value[i];
                                char updateChar = Convert.ToChar(propertyItemData[i]);
                                exifAData[i] = updateChar.ToString();
                            }
                        }
                    }
                }

                // Skips the separators at positions 4, 7, 10, 13 and 16, so "YYYY:MM:DD HH:MM:SS"
                // becomes "YYYYMMDDHHMMSS".
                readData = exifAData[0] + exifAData[1] + exifAData[2] + exifAData[3] + exifAData[5] + exifAData[6] + exifAData[8] + exifAData[9] + exifAData[11] + exifAData[12] + exifAData[14] + exifAData[15] + exifAData[17] + exifAData[18];
                picture.Dispose();
            }
            catch
            {
            }
            return readData;
        }
        
        /// <summary>
        /// Counts backslash-separated segments: "D:\A\B" gives 3, and a trailing backslash adds an
        /// empty segment, so "D:\A\" also gives 3.
        /// </summary>
        public int DF_Get_FolderNameLayer(string folderNameFull)
        {
            int layerNum = 0;
            char[] delimiterChars = { '\\' };
            string[] folderLayerList = folderNameFull.Split(delimiterChars);
            layerNum = folderLayerList.Length;
            return (layerNum);
        }
        
        public struct stCSVData
        {
            public string sCSVLineHeader;
            public string sCSVLineData;
            public string sCSVLineExplanation;
            public string sCSVExist;
            public bool YesNo;
        }

        private string sDFAppFolder = "";
        private string[] sDFDataFolderName = new string[12];
        
        public string sCSVFileNameFull = "";
        

        public string sFileNameCSVFull_L = "";
        public string sFileNameCSVFull_U= "";

        public string sFileNameThumbnail = "";

        public string sImageRotation = "NONE";
        private string[] sRuleComponentHeader = new string[23];
        private string[] sRuleComponentData = new string[23];

        public string[,] sKWSetTable = new string[500, 12];
        public string[,] sKWComponentTable = new string[500, 23];
        public string[,] sKWRuleTable = new string[500, 3];
        public string[,] sKWRuleTable_DFAppFolder = new string[500, 3];
        public string[,] sKWSetEntryTable = new string[4, 3];
        public string[,] CPIDList = new string[4, 3];
        public string[,] RuleCPIDList = new string[4, 3];
        public string sKWSetTable_CSVFileName = "";
        public string sKWComponentTable_CSVFileName = "";
        public string sKWRuleTable_CSVFileName = "";
        public string sKWSetTable_CSVHeader = "";
        public string sKWComponentTable_CSVHeader = "";
        public string sKWRuleTable_CSVHeader = "";
        public string sKWGroupName = "";
        public string sTAG = "";
        private string sRuleTopFolderNameFull = "";

        private string sNamingRaw = "";
        private string sKeywordRaw = "";
        private string sFileNameSeparator = "";
        private string sDATA1Name = "";
        private string sTextBoxData1Input = "";
        private string sFileNameCurrentFull = "";

        private string sFolderName1 = "";
        private string sFolderName2 = "";
        private string sFolderName3 = "";
        private string sFolderName4 = "";
        private string sFolderName5 = "";
        private string sFolderName6 = "";
        private string sFolderName7 = "";
        private string sFolderName8 = "";
        private string sFolderNameActualLast = "";
        private string sFolderName1Actual = "";
        private string sFolderName2Actual = "";
        private string sFolderName3Actual = "";
        private string sFolderName4Actual = "";
        private string sFolderName5Actual = "";
        private string sFolderName6Actual = "";
        private string sFolderName7Actual = "";
        private string sFolderName8Actual = "";

        private string sOpt1Name = "";
        private string sOpt2Name = "";
        private string sOpt3Name = "";
        private string sOpt4Name = "";

        private string sTopFolderNameFull = "";
        private string[] sKWSet = { "", "", "", "", "", "" };
        private string[] sKWEntry = { "", "", "", "", "", "", "" };
        public string[] exifData = { "", "", "", "" };
        
        public string sPasswordCurrent = "";
        
        public string[] sColorDescription = { "", "", "", "", "", "" };

        public string[] sKWFolderNameFull = { "", ""};
        public string[] sKWFolderNameFullDefault = { "", "" };
        public string sRuleFolderFound = "";
        public string sBackupFolder = "";
        public string sRuleName = "";
        private string[] sSearchWordInput = new string[100];
        private string[] sSearchColorInput = new string[100];

        private int iRuleTablePositionName = 1;
        private int iRuleTablePositionDescription = 2;
        private int iRuleTablePositionBackup = 3;
        private int iRuleTablePositionWeight = 4;
        private string[,] sRule100Table = new string[100, 5];
        public string[,] sMailingListCheck = new string[500, 3];
        public string[] sFileListConnectSelected = new string[10];
        public string[] sSQLiteDataList = new string[68];
        public long[] lSQLiteDataList = new long[6];
        public string[] sFolderLayer = new string[10];
        /// <summary>
        /// The four color-result arrays are parallel, filled by the color query and valid up to
        /// iFileSelectedColorNum.
        /// </summary>
        public string[] sFileNameListColor = new string[10000];
        public string[] sFileSizeColor = new string[10000];
        public string[] sMigrationDateTimeColor = new string[10000];
        public string[] sColorColor = new string[10000];
        /// <summary>
        /// Columns are section name, name, color and description, as written by
        /// Create_BinderAllList.
        /// </summary>
        public string[,] sCabinetData = new string[iCabinetNumMax, 4];
        /// <summary>
        /// Filled by Read_CabinetIniFile_BinderData; the color query takes column 1 as the binder
        /// name and column 2 as its folder.
        /// </summary>
        public string[,] sBinderData = new string[100, 5];
        public string[,] fArray = new string[100000, 4];

        /// <summary>
        /// De-duplicated binder folders across all cabinets; the valid length is iBinderNumAll.
        /// </summary>
        public string[] sBinderAllList = new string[500];

        public string sSQLDataFileName = "";

        /// <summary>
        /// Parallel to sBinderURLList: entry i is a folder and entry i of the other array is the
        /// binder root it was found under.
        /// </summary>
        public string[] sSubFolderList = new string[iSubFolderNumMax];
        public string[] sBinderURLList = new string[iSubFolderNumMax];
        /// <summary>
        /// The current binder root, copied into sBinderURLList for every folder appended during a
        /// walk.
        /// </summary>
        private string sBinderURLName = "";
        private string sSubFolderDisplay = "";
        public string[] sMailingListAllowed = new string[20];
        public string[,] sMailingListAllowedData = new string[100, 4];
        /// <summary>
        /// Indexed by list, then entry; slot 0 holds the mailing address and slot 1 the name.
        /// </summary>
        public string[,,] sMailingAddressAllowedData = new string[100, 100, 2];
        public string[] sMailingAddressAllowedAllList = new string[100];
    }
}
