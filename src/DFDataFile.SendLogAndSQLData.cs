/*
 * Keeps per-folder records of files in two forms: comma-separated side files, and a SQLite
 * database at .DFCSVFolder\DFData.db under each folder. It also keeps a send-log folder under the
 * user system folder. Sent files are copied into DF_SendFileLog with a date prefix and a side CSV,
 * and that folder is added once to a 100-row rule table. Attachment links are held in ten
 * FILECONNECT slots, which are appended to either in the side CSV or in the SQLite record.
 * DF_SQLDataFile_ConvertCSVToSQLite walks a folder tree, creates a database in each folder that
 * has none, and inserts one FileInfo row per side CSV; the other SQLite methods read, update or
 * delete rows keyed by ID or by bare file name. Record reads leave their results in the shared
 * arrays sSQLiteDataList and lSQLiteDataList, which DF_FileConnect_AddToSQLite consumes right
 * after the call, and most failures are caught and appear only as a result string, a false return
 * or unchanged state.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace DF_FileSearch
{
    partial class DFDataFile
    {

        //--------------------------------------------------------------------
        public bool DF_CheckColorSearch(string sCSVLineData, string sSearchOption, int iSearchColorInputNum)
        {
            //
            //   check the data including Color-Search char or not. 
            //

            bool bReturn = false;
            string sText = "";

            sText = sCSVLineData;

            // Only the first iSearchColorInputNum entries of the shared sSearchColorInput array
            // are tried; with zero inputs the loop never runs and the result is false whatever the
            // option.
            for (int i = 0; i < iSearchColorInputNum; i++)
            {
                // Both sides are lowered so the match ignores case; the line is lowered again on
                // each pass but gives the same text every time.
                string sWkText = sText.ToLower();
                string sWkSearchInput = sSearchColorInput[i].ToLower();

                if (sWkText.Contains(sWkSearchInput))
                {
                    // Under "NOT", a match rejects the line at once.
                    if (sSearchOption == "NOT")
                    {
                        bReturn = false;
                        break;
                    }


                    // Any option other than "NOT" accepts on the first input found, e.g. inputs
                    // "red" and "blue" against "Sky Blue" miss on "red", then match "blue" and
                    // return true.
                    bReturn = true;
                    break;
                }
                else if(sSearchOption == "NOT")
                {
                    // Under "NOT" the first input decides alone: when it is absent the line is
                    // accepted without looking at later inputs, so "NOT" with "red" and "blue"
                    // accepts "Sky Blue" because "red" is missing.
                    bReturn = true;
                    break;
                }
            }


            // False also comes back when no input matched under any option other than "NOT".
            return bReturn;
        }

        //-----------------------------------------------------------
        public string DF_Create_SendLogRule()
        {
            //------------------------------------------
            //   Create Folder for Send File Log
            //

            string sResult = "";
            // Everything is built under the per-user system folder; when that folder does not
            // exist nothing is created and the result is "NotFound".
            string sFolderUSER = DF_UserSystemFolder_Get();


            if (Directory.Exists(sFolderUSER))
            {
                // The log folder receives the copied files, .dfconf marks that the log rule has
                // been registered, and .DFCSVFolder is where DF_SQLDataFile_GetName places that
                // folder's DFData.db.
                string sFolderName = sFolderUSER + "\\DF_SendFileLog";
                string sFolderPath = sFolderName + "\\.dfconf";
                string sCSVFolderPath = sFolderName + "\\.DFCSVFolder";


                if (Directory.Exists(sFolderName))
                {
                    // The presence of .dfconf stands for an earlier registration, so
                    // DF_Register_SendLogRule runs only in the call that creates that folder.
                    if (Directory.Exists(sFolderPath))
                    {
                        sResult = "OK";
                    }
                    else
                    {
                        try
                        {

                            Directory.CreateDirectory(sFolderPath);
                            // Registration follows the creation of the marker folder, and an
                            // exception from either step gives "FAILED".
                            DF_Register_SendLogRule(sFolderName);
                            sResult = "OK";


                        }
                        catch
                        {
                            sResult = "FAILED";
                        }
                    }

                    // This step runs whatever the .dfconf outcome was and overwrites sResult, so
                    // the returned value reflects the .DFCSVFolder step: a failed marker followed
                    // by an existing CSV folder still returns "OK".
                    if (Directory.Exists(sCSVFolderPath))
                    {
                        sResult = "OK";
                    }
                    else
                    {
                        try
                        {

                            Directory.CreateDirectory(sCSVFolderPath);
                            sResult = "OK";


                        }
                        catch
                        {
                            sResult = "FAILED";
                        }
                    }
                }
                else
                {

                    try
                    {
                        // Only a failure to create the log folder itself reaches the outer catch;
                        // the marker and CSV steps catch their own failures, and again the last
                        // step's outcome is what gets returned.
                        Directory.CreateDirectory(sFolderName);

                        try
                        {
                            Directory.CreateDirectory(sFolderPath);
                            DF_Register_SendLogRule(sFolderName);

                            sResult = "OK";


                        }
                        catch
                        {
                            sResult = "FAILED";
                        }

                        if (Directory.Exists(sCSVFolderPath))
                        {
                            sResult = "OK";
                        }
                        else
                        {
                            try
                            {

                                Directory.CreateDirectory(sCSVFolderPath);
                                sResult = "OK";


                            }
                            catch
                            {
                                sResult = "FAILED";
                            }
                        }

                    }
                    catch
                    {
                        sResult = "FAILED";
                    }



                }


            }
            else
            {
                // "NotFound" is distinct from "FAILED", so callers can tell a missing user folder
                // from a failed creation.
                sResult = "NotFound";
            }




            //--------------------------------

            return sResult;
        }


        //--------------------------------------------------------------
        public void DF_SendFile_CopyLogFolder(string fileName , string csvText)
        {
            //---------------------------------

            bool b = false;

            string sFolderUSER = DF_UserSystemFolder_Get();

            string sFolderName = sFolderUSER + "\\DF_SendFileLog";
            string sFolderPath = sFolderUSER + "\\DF_SendFileLog\\.dfconf";

            // Registration counts as done when the marker folder exists; otherwise
            // DF_Create_SendLogRule is asked to build the folders, and only its "OK" lets the copy
            // go ahead.
            if (Directory.Exists(sFolderPath))
            {
                b = true;
            }
            else
            {
                string result = DF_Create_SendLogRule();
                if (result == "OK") { 
                b = true;
                }
            }


            // With b false the method returns without any signal to the caller that nothing was
            // logged.
            if (b)
            {
                DateTime dt = DateTime.Now;

                int iTimeYear = dt.Year;
                int iTimeMonth = dt.Month;
                int iTimeDate = dt.Day;

                // The prefix is year-month-day with a trailing dash and no zero padding, so
                // single-digit months and days take one character each.
                string sTime = iTimeYear.ToString() + "-" + iTimeMonth.ToString() + "-" + iTimeDate.ToString() + "-";

                //---------------------------------




                string sFileNameSent = Path.GetFileName(fileName);

                // Only the bare source name is kept, so two files with the same name sent on the
                // same day map to one destination.
                string sDestFile = sFolderName + "\\SentFile-" + sTime + sFileNameSent;


                //
                //   Copy from SourceFile to DestinationFolder
                //

                try
                {
                    // Overwrite is on, so that second copy replaces the first; a copy failure is
                    // ignored and the CSV step below still runs.
                    File.Copy(fileName, sDestFile, true);
                }
                catch (Exception exeption)
                {
                }

                //
                //     Make a CSV file...
                //

                string sLine1 = "";
                string sLine2 = "";

                string sLine3 = "";

                // DFCheckCSVFile is called on the source file and the three lines are then taken
                // from the CSV object's fields, so this call has to come before they are read.
                DFCheckCSVFile(fileName, false, "");


                sLine1 = CSV.sCSVLineHeader;
                sLine2 = CSV.sCSVLineData;

                // The caller's csvText is appended to the explanation line below with no
                // separator.
                sLine3 = CSV.sCSVLineExplanation;


                //-------------------------

                sLine3 += csvText;

                   
                   // The side CSV is named from the destination copy, not the source, so it
                   // follows the log copy rather than the original file.
                   string csvFileName = DF_Convert_FileName(sDestFile, "CSV");
                   DF_Update_CSVFile(csvFileName, sLine1, sLine2, sLine3, "");
                


                //-------------------------
            }



        }



        //--------------------------------------------------------------
        public void DF_Register_SendLogRule(  string  sendFileLogFolder)
        {
            //-------------------------------------

            string sWorkName = "添付ファイル送信履歴";
            // The fixed name and description label the log entry; the name is also the first
            // duplicate key checked below.
            string sWorkDescription = "添付ファイル送信履歴を管理する「バインダー」です。";

            // The same sWorkPath is passed to both the read and the write below.
            string sWorkPath = "ShortCut";


            //
            //   Duplicate check :  Name, Description
            //

            int iWorkRule100Number = 0;
            int iRule100Vacant = 0;

            bool bFindVacant = false;

            // Any exception from the read, a null cell or the write ends the method quietly with
            // no entry added.
            try
            {
                //-------------------------------------------
                //  Get all rules
                V2_ReadWriteIni100 SearchRuleFromIni = new V2_ReadWriteIni100();
 

                // The shared sRule100Table is replaced by the read result; rows run 0 to 99 and
                // columns are picked by the iRuleTablePosition fields.
                sRule100Table = SearchRuleFromIni.DF_Rule100_Read(sWorkPath);

                for (int i = 0; i < 100; i++)
                {
                    // A row counts as used when its URL column is non-empty, and the first row
                    // that is not used is remembered as the slot for the new entry.
                    if (sRule100Table[i, iRuleTablePositionURL].Length > 0)
                    {
                        iWorkRule100Number++;
                    }
                    else if(bFindVacant==false)
                    {
                        iRule100Vacant = i;
                        bFindVacant = true;

                    }
                }

                // Fewer than 100 used rows means the loop above found a row that is not used, so
                // iRule100Vacant points at a real empty row here; a full table adds nothing.
                if(iWorkRule100Number < 100)
                {

                    bool bIDWorkName = false;
                    bool bIDURL = false;

                    for (int i = 0; i < 100; i++)
                    {
                        // An entry with the same name anywhere blocks the add, even if it points
                        // at a different folder.
                        if (sRule100Table[i, iRuleTablePositionName] == sWorkName)
                        { 
                            bIDWorkName= true;
                            break;
                        }
                    }

                    if (!bIDWorkName)
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            // An entry already pointing at this folder, under any name, also
                            // blocks it, so repeated calls add the entry at most once.
                            if (sRule100Table[i, iRuleTablePositionURL] == sendFileLogFolder)
                            {
                                bIDURL = true;
                                break;
                            }
                        }

                      if(!bIDURL)
                      {

                        sRule100Table[iRule100Vacant, iRuleTablePositionURL] = sendFileLogFolder;
                        sRule100Table[iRule100Vacant, iRuleTablePositionName] = sWorkName;
                        sRule100Table[iRule100Vacant, iRuleTablePositionDescription] = sWorkDescription;

                        // The new row gets weight "1"; any other columns of that row keep whatever
                        // the read returned.
                        sRule100Table[iRule100Vacant, iRuleTablePositionWeight] = "1";

                        // The whole table is passed to the write, not only the new row.
                        SearchRuleFromIni.DF_Rule100_Write(sWorkPath, sRule100Table);
                     }

                   }

                  }
            }
            catch (Exception exeption)
            {

            }

        }








        //--------------------------------------------------------------
        //
        //          FileConnect
        //
        //
        //--------------------------------------------------------------

        //-------------------------------------------------------
        public int DF_MailingListCheck_Read()
        {

            // icontext counts the lines read and is what gets returned, even when parsing fails
            // later.
            int icontext = 0;

            string sSettingFolder = DF_UserSystemFolder_Get();
            string sCSVFilter = sSettingFolder + "\\DF-MailingListAttachment.csv";


            // All 500 rows are cleared first, so a missing file or failed read leaves an empty
            // table; the third column is cleared but never filled here.
            for (int i = 0; i < 500; i++)
            {
                sMailingListCheck[i, 0] = "";
                sMailingListCheck[i, 1] = "";
                sMailingListCheck[i, 2] = "";
            }


            // A missing folder or file returns 0 with the table cleared and leaves
            // iMailingListEntryNum as it was.
            if (Directory.Exists(sSettingFolder) && File.Exists(sCSVFilter))
            {

                string[] CSVTextLine = new string[500];

                try
                {

                    // Encoding.Default follows the runtime's default encoding, which on .NET
                    // Framework is the system ANSI code page.
                    StreamReader sr = new StreamReader(sCSVFilter, Encoding.Default);

                    while (!sr.EndOfStream)
                    {

                        // The buffer holds 500 lines; a 501st line raises here, and the catch then
                        // skips all splitting, so every row stays empty while 500 is returned.
                        CSVTextLine[icontext] = sr.ReadLine();

                        icontext++;
                    }

                    // The entry count is stored before parsing, so it includes lines that fail to
                    // split below.
                    iMailingListEntryNum = icontext;

                    sr.Close();

                    char[] canma = { ',' };

                    string[] titleCharArray;

                    for (int i = 0; i < icontext; i++)
                    {

                        // Each line needs at least one comma; a line without one throws on the
                        // second field and the catch ends parsing, leaving that row and all later
                        // rows empty. Fields after the second are ignored and quoted commas get no
                        // special handling.
                        titleCharArray = CSVTextLine[i].Split(canma);

                        sMailingListCheck[i, 0] = titleCharArray[0];
                        sMailingListCheck[i, 1] = titleCharArray[1];



                    }



                }
                catch
                {

                }


            }


            return icontext;
        }



        //---------------------------------------------------------------
        public void DF_FileConnect_ReadCSVFile(string fileName)
        {

            //---------------------------------------------
            //   Find the vacant position
            //


            iFileListConnectNum = 0;
            // The count and all ten slots are reset first, so a missing file or a read failure
            // leaves zero connections.
            for (int i = 0; i < 10; i++)
            {
                sFileListConnectSelected[i] = "";
            }



            //---------------------------------------------
            //   Read each attachment files in CSV 
            //


            if (File.Exists(fileName))
            {

                try
                {
                    //
                    //    Read data in CSV
                    //

                    sFileListConnectSelected[0] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT0");
                    // One is added per non-empty slot, wherever it sits, so slots 0 and 5 filled
                    // give a count of 2 although slots 1 to 4 are empty.
                    if (sFileListConnectSelected[0].Length > 0) { iFileListConnectNum++; }


                    // The ten reads differ only in the key; an exception in any of them leaves the
                    // later slots empty and the count at what was reached.
                    sFileListConnectSelected[1] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT1");
                    if (sFileListConnectSelected[1].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[2] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT2");
                    if (sFileListConnectSelected[2].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[3] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT3");
                    if (sFileListConnectSelected[3].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[4] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT4");
                    if (sFileListConnectSelected[4].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[5] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT5");
                    if (sFileListConnectSelected[5].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[6] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT6");
                    if (sFileListConnectSelected[6].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[7] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT7");
                    if (sFileListConnectSelected[7].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[8] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT8");
                    if (sFileListConnectSelected[8].Length > 0) { iFileListConnectNum++; }

                    sFileListConnectSelected[9] = DF_CSVFile_GetComponentData(fileName, "FILECONNECT9");
                    if (sFileListConnectSelected[9].Length > 0) { iFileListConnectNum++; }

                }


                catch
                {
                }
            }


        }
        //----------------------------------------------------------------------
        public void DF_FileConnect_CSVFileAdd(string fileName, int fileNum, string[] fileList)
        {

            //---------------------------------------------
            //   Read each attachment files in CSV 
            //

            DF_FileConnect_ReadCSVFile(fileName);

            // Ten is the same limit as the ten keys read by DF_FileConnect_ReadCSVFile.
            int iMaxFIleListConnect = 10;

            // DF_FileConnect_ReadCSVFile has just refreshed iFileListConnectNum and
            // sFileListConnectSelected, and this method extends that state in place.
            int WorkNumVacant = iMaxFIleListConnect - iFileListConnectNum;


            //---------------------------------------------
            //  Adding to CSV
            int WorkNumAdded = 0;
            int WorkFileListOut = 0;


            // With all ten slots used nothing is written.
            if (WorkNumVacant > 0)
            {
                // New paths go in from index iFileListConnectNum, which treats the used slots as
                // the leading ones; e.g. 3 used and fileNum 4 fill slots 3 to 6 from fileList[0]
                // to fileList[3], then 7 slots are written.
                if (fileNum <= WorkNumVacant)
                {
                    WorkNumAdded = iFileListConnectNum + fileNum;


                    for (int i = iFileListConnectNum; i < (iFileListConnectNum + fileNum); i++)
                    {
                        // fileList must hold at least as many entries as are taken, or indexing
                        // past its end throws to the caller, since there is no catch here.
                        sFileListConnectSelected[i] = fileList[WorkFileListOut++];
                    }

                }
                else
                {
                    // When more files are given than there is room for, only the first
                    // WorkNumVacant are taken and the rest are dropped silently; e.g. 3 used and
                    // fileNum 9 fill slots 3 to 9 from fileList[0] to fileList[6].
                    WorkNumAdded = iMaxFIleListConnect;

                    for (int i = iFileListConnectNum; i < 10; i++)
                    {
                        sFileListConnectSelected[i] = fileList[WorkFileListOut++];
                    }

                }


                //-------------------------------------------

                for (int i = 0; i < WorkNumAdded; i++)
                {
                    // Keys are written wrapped in dollar signs, e.g. "$FILECONNECT3$", and every
                    // slot from 0 up to WorkNumAdded minus one is rewritten, including those that
                    // did not change.
                    string WorkComponent = "$" + "FILECONNECT" + i.ToString() + "$";

                    DF_ReadWriteCSVFile_Component(fileName, "WRITE", WorkComponent, sFileListConnectSelected[i]);

                }
            }

            //---------------------------------------------

        }

        //----------------------------------------------------------------------
        public void DF_FileConnect_CSVFileDisplay(string fileName)
        {



        }



        //----------------------------------------------------------------------
        public void DF_FileConnect_AddToSQLite(string fileName, int fileNum, string[] fileList)
        {

            //fileList : The Selected Connect File List  :  All paths

            bool bSQLiteRead = false;

            //---------------------------------------------
            //   Read each attachment files in SQLite
            //

            int FileVacantNum = 0;
            int WorkNumVacant = 0;

            string[]  fileListConnect = new string[10];

            string FolderPath = Path.GetDirectoryName(fileName);

            //---------------------------------------------
            bSQLiteRead = DF_SQLDataFile_ReadRecord(fileName); 

            // DF_SQLDataFile_ReadRecord fills the shared sSQLiteDataList and also returns true
            // when no row matches, in which case all entries are empty and all ten slots count as
            // vacant; on false nothing is written.
            if (bSQLiteRead)
            {
                //-----------------------------------------

                try
                {
                    //
                    //    Read data in SQLite :  Preserved now    

                    for (int i = 0; i < 10; i++)
                    {
                        // The ten connection columns sit in consecutive positions starting at
                        // iSQLitePositionFileConnect0.
                        fileListConnect[i] = (string)sSQLiteDataList[iSQLitePositionFileConnect0 + i];
                    }

                    for (int i = 0; i < 10; i++)
                    {
                        if (fileListConnect[i].Length > 0)
                        {
                            // FileVacantNum ends up as the number of filled slots, and new paths
                            // are appended starting at that index, so the filled slots are treated
                            // as the leading ones.
                            FileVacantNum++;
                        }
                    }



                    // E.g. 2 filled slots and fileNum 5 give 8 vacant, and slots 2 to 6 take
                    // fileList[0] to fileList[4].
                    WorkNumVacant = 10 - FileVacantNum;

                    int fileInputNum = 0;


                    if (fileNum <= WorkNumVacant)
                    {
                        for (int i = FileVacantNum; i < (FileVacantNum + fileNum); i++)
                        {
                            fileListConnect[i] = fileList[fileInputNum++];
                        }
                    }
                    else
                    {
                        // Paths beyond the tenth slot are dropped; an out-of-range fileList access
                        // is caught below and skips the write. Otherwise all ten slots, changed or
                        // not, go to DF_FileConnect_UpdateSQLite.
                        for (int i = FileVacantNum; i < 10; i++)
                        {
                            fileListConnect[i] = fileList[fileInputNum++];
                        }
                    }



                    //-------------------------------------------
                    //  write FileList to SQLite

                    DF_FileConnect_UpdateSQLite(fileName, fileListConnect);


                }
                catch (Exception exeption)
                {
                }


            }

            //---------------------------------------------

        }






        //--------------------------------------------
        public string DF_SQLDataFile_GetName(string fileName)
        {
            // The database sits in .DFCSVFolder under the file's own folder, e.g. "photos\a.jpg"
            // maps to "photos\.DFCSVFolder\DFData.db", so every file in one folder shares one
            // database.
            string FolderPath = Path.GetDirectoryName(fileName);
            string CSVFolderPath = FolderPath + "\\.DFCSVFolder";



            //   Datafile  on top of each folder
            string sConnectRoot = CSVFolderPath + "\\DFData.db";

            return sConnectRoot;
        }

        //--------------------------------------------
        public string DF_SQLDataFile_GetName(string operation, string folderName)
        {
            //   Datafile  on top of each folder
            string sConnectRoot = folderName + "\\.DFCSVFolder" + "\\DFData.db";

            // This overload takes the folder itself rather than a file inside it, so "photos"
            // gives the same "photos\.DFCSVFolder\DFData.db"; operation is not read.
            return sConnectRoot;
        }


        //--------------------------------------------
        public void DF_SQLDataFile_Opne(string dataFileName)
        {
        }

        //--------------------------------------------
        public void DF_SQLDataFile_CreateDB(string dataFileName)
        {
            //----------------------
            //   CheckExist:FIle
            if (File.Exists(dataFileName))
            {
                // An existing database file is left untouched, so the table check below runs only
                // for a file created here.
                return;
            }


            //---------------------------

            if (File.Exists(dataFileName))
            {
                return;
            }

            string sFolder = Path.GetDirectoryName(dataFileName);

            // A failure to create the folder is ignored; the open below then fails and that
            // failure is swallowed too.
            if (!Directory.Exists(sFolder))
            {
                try
                {
                    Directory.CreateDirectory(sFolder);
                }
                catch
                {

                }


            }




            var connectionString = string.Format("Data Source={0}", dataFileName);


            //
            //    Create   DB
            //
            try { 


                // Opening a SQLite connection on a missing file creates an empty database file,
                // and this first connection is used only for that.
                using (var connectionForCreate = new SQLiteConnection(connectionString))
                {
                    using (var createCommand = connectionForCreate.CreateCommand())
                    {
                        try
                        {


                            connectionForCreate.Open();

                        }
                        catch
                        {

                        }


                    }//using (var createCommand 


                }//using
            }
            catch
            {

            }



            //
            //       Create TABLE
            //

            try
            {

                // A second connection looks up sqlite_master so FileInfo is created only when
                // absent; its column layout comes from DF_SQLDataFile_CreateTableFileInfoText.
                using (var connection = new SQLiteConnection(connectionString))
                {
                    using (var command = connection.CreateCommand())
                    {

                        Boolean bFileInfo = false;


                        connection.Open();
                        //-----------------------------------

                        // テーブルが存在するかどうかチェック
                        command.CommandText = "SELECT * FROM sqlite_master WHERE type='table' AND name='FileInfo';";

                        using (var readerTable = command.ExecuteReader())
                        {
                            // Any returned row means the table exists.
                            while (readerTable.Read())
                            {
                                bFileInfo = true;
                            }
                        }



                        if (!(bFileInfo))
                        {
                            command.CommandText = DF_SQLDataFile_CreateTableFileInfoText();
                            command.ExecuteNonQuery();
                        }

                        
                    }//using

                }//using

            }

            catch (Exception exeption)
            {
                
            }

        }



        //--------------------------------------------
        public void DF_SQLDataFile_Insert(string dataFileName, string sqlCommandText)
        {
            // The SQL text runs as given with no parameters; failures in opening or executing are
            // swallowed, so the caller cannot tell whether a row was written.
            var connectionString = string.Format("Data Source={0}", dataFileName);

            try
            {

                using (var connection = new SQLiteConnection(connectionString))
                {
                    using (var command = connection.CreateCommand())
                    {
                        try
                        {

                            connection.Open();
                            command.CommandText = sqlCommandText;
                            command.ExecuteNonQuery();


                        }
                        catch (Exception exeption)
                        {
                        }

                    }//using
                }//using
            }

            catch
            {
            }


        }

        //--------------------------------------------
        //   sqlValues are bound to the parameters @p0, @p1, ...
        private void DF_SQLDataFile_Insert(string dataFileName, string sqlCommandText, List<string> sqlValues)
        {
            // Values bind by position, with sqlValues[0] becoming @p0, so the placeholders in the
            // statement must be numbered in the order the values were added, as
            // DF_SQLDataFile_ConvertCSVToSQLite builds them.
            var connectionString = string.Format("Data Source={0}", dataFileName);

            try
            {

                using (var connection = new SQLiteConnection(connectionString))
                {
                    using (var command = connection.CreateCommand())
                    {
                        try
                        {

                            connection.Open();
                            command.CommandText = sqlCommandText;

                            for (int i = 0; i < sqlValues.Count; i++)
                            {
                                command.Parameters.AddWithValue("@p" + i.ToString(), sqlValues[i]);
                            }

                            command.ExecuteNonQuery();


                        }
                        catch (Exception exeption)
                        {
                        }

                    }//using
                }//using
            }

            catch
            {
            }


        }




        //--------------------------------------------
        public void DF_SQLDataFile_Read(string dataFileName)
        {

            var connectionString = string.Format("Data Source={0}", dataFileName);

            try
            {

                using (var connection = new SQLiteConnection(connectionString))
                {
                    using (var command = connection.CreateCommand())
                    {
                        try
                        {

                            connection.Open();
                            // Every row of FileInfo is read, not just one file's.
                            command.CommandText = "Select * from FileInfo";

                            SQLiteDataReader reader = command.ExecuteReader();
                            string newCSVFile = "";

                            int NewCsvFileNumber = 0;

                            // For each row, columns 2 to 8 are joined with ", " into newCSVFile,
                            // and NewCsvFileNumber counts the rows that were joined.
                            while (reader.Read())
                            {
                                try
                                {
                                    //-----------------------------------

                                    newCSVFile = reader.GetString(2);

                                    // A column that cannot be read as a string raises; the inner
                                    // catch drops the rest of that row uncounted and moves to the
                                    // next.
                                    newCSVFile = newCSVFile + ", " + reader.GetString(3);
                                    newCSVFile = newCSVFile + ", " + reader.GetString(4);
                                    newCSVFile = newCSVFile + ", " + reader.GetString(5);
                                    newCSVFile = newCSVFile + ", " + reader.GetString(6);
                                    newCSVFile = newCSVFile + ", " + reader.GetString(7);
                                    newCSVFile = newCSVFile + ", " + reader.GetString(8);


                                    NewCsvFileNumber++;

                                    //-----------------------------------
                                }

                                catch
                                {
                                }
                            }
                        }
                        catch (Exception exeption)
                        {
                        }


                    }
                }

            }

            catch
            {
            }


        }






        //--------------------------------------------
        //
        //   Converts the CSV files of a folder and its subfolders to SQLite
        //

        public void DF_SQLDataFile_ConvertCSVToSQLite(string folderName)
        {
            //--------------------------
            //
            //    FolderName = target     next forward folder                   
            //

            string CatalogName;



            // When the folder does not exist the database step is skipped and
            // Directory.GetDirectories below throws into the outer catch, so nothing happens.
            if(Directory.Exists(folderName))
            {
                CatalogName = folderName;

                string CatalogSQLite = DF_SQLDataFile_GetName("", folderName);

                // A folder that already has DFData.db is not converted again, even if its CSV
                // files changed, but its subfolders are still visited below.
                if (!File.Exists(CatalogSQLite))
                {
                    DF_SQLDataFile_CreateDB(CatalogSQLite);
                    // Only files directly in this folder are read here; subfolders are handled by
                    // the recursive call at the end.
                    string[] GetFileName = Directory.GetFiles(folderName);

                    foreach (string file in GetFileName)
                    {
                        string filenameOriginal;
                        string csvFileName;
                        string csvFileNameUpper;
                        string csvFileNameFolder;

                        // DF_Convert_FileName gives the side-file name for each file, and only its
                        // folder and base name are used; the extension is then tried in lowercase
                        // first, then uppercase.
                        filenameOriginal = DF_Convert_FileName(file, "CSV");

                        string ext = Path.GetExtension(filenameOriginal);

                        csvFileNameFolder = Path.GetDirectoryName(filenameOriginal);
                        string csvFileNameFile = Path.GetFileNameWithoutExtension(filenameOriginal);

                        csvFileName = csvFileNameFolder + "\\" + csvFileNameFile + ".csv";
                        csvFileNameUpper = csvFileNameFolder + "\\" + csvFileNameFile + ".CSV";

                        // A lowercase ".csv" wins when both exist; when neither exists the path
                        // fails the existence check below and the file is skipped.
                        if (File.Exists(csvFileName))
                        {
                            filenameOriginal = csvFileName;
                        }
                        else if (File.Exists(csvFileNameUpper))
                        {
                            filenameOriginal = csvFileNameUpper;
                        }
                        else
                        {
                            filenameOriginal = csvFileName;   // New file to be created    xxx.DotFile.CSV
                        }




                        if (File.Exists(filenameOriginal))
                        {

                            string CSVLine1 = "";
                            string CSVLine2 = "";
                            string CSVLine3 = "";

                            //-----------------------------

                            try
                            {

                                StreamReader sr = new StreamReader(filenameOriginal, Encoding.Default);


                                // An empty file leaves all three lines empty.
                                if (!sr.EndOfStream)
                                {

                                    CSVLine1 = sr.ReadLine();
                                    // ReadLine returns null on a one-line file, and an empty data
                                    // line is used in that case.
                                    CSVLine2 = sr.ReadLine() ?? "";


                                    string InLine = "";
                                    string InData;




                                    // Every non-empty line after the second goes into the
                                    // explanation with "\r\n" appended, so blank lines are
                                    // dropped.
                                    while ((InData = sr.ReadLine()) != null)
                                    {

                                        if (InData.Length > 0)
                                        {
                                            InLine = InData + "\r\n";
                                            CSVLine3 = CSVLine3 + InLine;
                                        }
                                    }




                                }

                                sr.Close();
                            }

                            catch
                            {

                            }


                            //-------------------------

                            string SaveFileName = Path.GetFileName(file);

                            char[] canma = { ',' };

                            string[] titleCharArray;
                            // A read failure leaves CSVLine1 empty; splitting then gives one empty
                            // field that maps to no column, so the row still gets FolderName,
                            // FileName and an empty Explanation.
                            titleCharArray = CSVLine1.Split(canma);

                            string[] titleData;
                            titleData = CSVLine2.Split(canma);


                            //---------------------------------
                            string sqlCommandText;

                            // The statement is built as two lists in step, column names here and
                            // placeholders in SQLTextData; each placeholder is numbered with
                            // SQLValues.Count just before its value is added, so @pN always names
                            // SQLValues[N].
                            string SQLCommandText = "INSERT INTO " + "FileInfo" + " (";
                            string SQLTextData = " Values(";
                            List<string> SQLValues = new List<string>();

                            //---------------------------------
                            //   Change the Header name inorder to suit for table of 
                            // 
                            int iTextLength;            //  Length of text
                            string Tablename;


                            //---------------------------------
                            SQLCommandText = SQLCommandText + "FolderName"  + ",";
                            SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ",";
                            // FolderName is the folder being converted and FileName is the bare
                            // name of the scanned file, not of its CSV.
                            SQLValues.Add(CatalogName);


                            SQLCommandText = SQLCommandText + "FileName" + ",";
                            SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ",";
                            SQLValues.Add(SaveFileName);


                            //-------------------------------

                            iTextLength = Math.Min(titleCharArray.Length, titleData.Length);

                            // Header and data fields pair by position; header
                            // "$FOLDER$,$TAG$,Memo" with data "A,B" yields only two pairs, for
                            // Folder and TAG.
                            for (int j = 0; j < iTextLength; j++)
                            {

                                titleCharArray[j] = titleCharArray[j].Trim();
                                // Only header fields that have a matching data field are used,
                                // so a shorter data line leaves the missing columns out.
                                titleData[j] = titleData[j].Trim();
                                // Single quotes in a value become spaces.
                                titleData[j] = titleData[j].Replace("\'"," ");


                                // A header with no mapping returns an empty name and its value is
                                // dropped, so in that example the statement becomes INSERT INTO
                                // FileInfo (FolderName,FileName,Folder,TAG,Explanation)
                                // Values(@p0,@p1,@p2,@p3,@p4).
                                Tablename = DF_SQLDataFile_ConvertHeaderToTableName(titleCharArray[j]);
                            
                                if(Tablename.Length > 0)
                                {
                                    SQLCommandText = SQLCommandText + Tablename + ",";
                                    SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ",";
                                    SQLValues.Add(titleData[j]);
                                }

                            }


                            //-------------------------   
                            if (CSVLine3.Contains("[Rotation]=R90"))
                            {
                                // A rotation marker in the explanation adds a Rotation column; R90
                                // is checked first, so text with both markers yields R90, and text
                                // with neither leaves the column out.
                                SQLCommandText = SQLCommandText + "Rotation" + ",";
                                SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ",";
                                SQLValues.Add("R90");
                            }
                            else if (CSVLine3.Contains("[Rotation]=L90"))
                            {
                                SQLCommandText = SQLCommandText + "Rotation" + ",";
                                SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ",";
                                SQLValues.Add("L90");
                            }

                            //--------

                            CSVLine3 = CSVLine3.Replace("\'", " ");

                            // The explanation is cut to 2046 characters only when longer than
                            // 2047, so a 2047-character text stays whole and a 2048-character one
                            // loses two characters.
                            if(CSVLine3.Length> 2047)
                            {
                                CSVLine3 = CSVLine3.Substring(0, 2046);

                            }

                            // Explanation is always the last column and closes both lists.
                            SQLCommandText = SQLCommandText + "Explanation" + ")";
                            SQLTextData = SQLTextData + "@p" + SQLValues.Count.ToString() + ")";
                            SQLValues.Add(CSVLine3);

                            //--------------------------

                            sqlCommandText = SQLCommandText + SQLTextData;
                            // Each CSV file gets its own INSERT on its own connection; a failed
                            // insert is swallowed and the scan goes on.
                            DF_SQLDataFile_Insert(CatalogSQLite, sqlCommandText, SQLValues);


                            //----------------------------------  
                        }
                    }
                }
            }



            try
            {
                // Subfolders are walked even when this folder's database already existed, so one
                // call covers the whole tree below folderName.
                string[] GetFolderName = Directory.GetDirectories(folderName);
                foreach (string DFileName in GetFolderName)
                {
                    // An error in one subfolder, including inside the recursive call, is caught
                    // here so its siblings are still processed.
                    try
                    {
                        //-----------------------------------------------------
                        if (DFileName.Contains("System Volume Information"))
                        {
                            // The test is a substring test on the full path, so any folder whose
                            // path contains "System Volume Information" is skipped along with
                            // everything under it.
                            continue;
                        }

                        // Paths of 200 characters or more are skipped with their subtrees, as are
                        // paths containing .dfconf, .DFThumbnail or .DFCSVFolder, so the database
                        // folders are never scanned as data.
                        if (DFileName.Length >= 200) { continue; }
                        if (DFileName.Contains(".dfconf")) { continue; }
                        if (DFileName.Contains(".DFThumbnail")) { continue; }
                        if (DFileName.Contains(".DFCSVFolder")) { continue; }


                        //-----------------------------------------------------  Skip junction - ERR
                        System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(DFileName);

                        System.IO.FileAttributes attributes = dinfo.Attributes;



                        // Junctions and symbolic links are reparse points, so linked folders are
                        // not followed.
                        if ((attributes & System.IO.FileAttributes.ReparsePoint) == System.IO.FileAttributes.ReparsePoint)
                        {
                            continue;
                        }


                        //
                        //   Recursive :   call self !!!
                        //

                        DF_SQLDataFile_ConvertCSVToSQLite(DFileName);

                    }
                    catch (Exception exeption)
                    {

                    }

                }
            }
            catch
            {

            }

        }




        //------------------------------------------------
        public string DF_SQLDataFile_ConvertHeaderToTableName(string header)
        {
            // An unmatched header returns the empty string, which
            // DF_SQLDataFile_ConvertCSVToSQLite treats as no column.
            string returnName = "";

            // The loop body runs once; the loop only gives break a block to leave at the first
            // match.
            for (Boolean flg = false; flg == false; flg = true)
            {
                // Matching is exact and case-sensitive, dollar signs included, so headers must be
                // trimmed first, as the caller does, and "$folder$" maps to nothing.
                if (header == "$FOLDER$") { returnName = "Folder"; break; }
                if (header == "$FOLDER0$") { returnName = "Folder0"; break; }
                if (header == "$FOLDER1$") { returnName = "Folder1"; break; }
                if (header == "$FOLDER2$") { returnName = "Folder2"; break; }
                if (header == "$FOLDER3$") { returnName = "Folder3"; break; }
                if (header == "$FOLDER4$") { returnName = "Folder4"; break; }
                if (header == "$FOLDER5$") { returnName = "Folder5"; break; }
                if (header == "$FOLDER6$") { returnName = "Folder6"; break; }
                if (header == "$FOLDER7$") { returnName = "Folder7"; break; }
                if (header == "$FOLDER8$") { returnName = "Folder8"; break; }

                if (header == "$KWSETNAME$") { returnName = "KWSetName"; break; }

                if (header == "$KWS1$") { returnName = "KWS1"; break; }
                if (header == "$KWS2$") { returnName = "KWS2"; break; }
                if (header == "$KWS3$") { returnName = "KWS3"; break; }
                if (header == "$KWS4$") { returnName = "KWS4"; break; }
                if (header == "$KWS5$") { returnName = "KWS5"; break; }
                if (header == "$KWS6$") { returnName = "KWS6"; break; }

                if (header == "$KWMTABLENAME$") { returnName = "KWMTableName"; break; }

                if (header == "$KWM1$") { returnName = "KWM1"; break; }
                if (header == "$KWM2$") { returnName = "KWM2"; break; }
                if (header == "$KWM3$") { returnName = "KWM3"; break; }
                if (header == "$KWM4$") { returnName = "KWM4"; break; }
                if (header == "$KWM5$") { returnName = "KWM5"; break; }
                if (header == "$KWM6$") { returnName = "KWM6"; break; }


                // The returned names go into the SQL text as column names, and they do not always
                // echo the header, e.g. "$DATA1$" becomes KeyInput and "$SOURCE$" becomes
                // OriginalFileName.
                if (header == "$DATA1$") { returnName = "KeyInput"; break; }

                if (header == "$SOURCE$") { returnName = "OriginalFileName"; break; }

                if (header == "$USER$") { returnName = "LoginUserName"; break; }
                if (header == "$MACHINE$") { returnName = "PCName"; break; }



                if (header == "$PICTUREDATE$") { returnName = "PictureDate"; break; }
                if (header == "$PICTURETIME$") { returnName = "PictureTime"; break; }
                if (header == "$CAMERAMAKER$") { returnName = "CameraMaker"; break; }
                if (header == "$CAMERAMODEL$") { returnName = "CameraModel"; break; }

                if (header == "$COLOR$") { returnName = "Color"; break; }



                if (header == "$FILECONNECT0$") { returnName = "FileConnect0"; break; }
                if (header == "$FILECONNECT1$") { returnName = "FileConnect1"; break; }
                if (header == "$FILECONNECT2$") { returnName = "FileConnect2"; break; }
                if (header == "$FILECONNECT3$") { returnName = "FileConnect3"; break; }
                if (header == "$FILECONNECT4$") { returnName = "FileConnect4"; break; }
                if (header == "$FILECONNECT5$") { returnName = "FileConnect5"; break; }
                if (header == "$FILECONNECT6$") { returnName = "FileConnect6"; break; }
                if (header == "$FILECONNECT7$") { returnName = "FileConnect7"; break; }
                if (header == "$FILECONNECT8$") { returnName = "FileConnect8"; break; }
                if (header == "$FILECONNECT9$") { returnName = "FileConnect9"; break; }


                if (header == "$TAG$") { returnName = "TAG"; break; }

            }

            return returnName;
        }






        //----------------------
        public void DF_SQLDataFile_DeleteARecord(string dataFileName, string index)
        {
            // A missing database file makes this call do nothing, so opening a connection never
            // creates an empty database here.
            if (File.Exists(dataFileName))
            {



                var connectionString = string.Format("Data Source={0}", dataFileName);

                try
                {

                    using (var connection = new SQLiteConnection(connectionString))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            try
                            {

                                connection.Open();
                                command.CommandText = "DELETE FROM FileInfo WHERE ID=@ID";
                                // The ID is bound as a string; a value that matches no row deletes
                                // nothing and raises no error.
                                command.Parameters.AddWithValue("@ID", index);
                                command.ExecuteNonQuery();


                            }
                            catch (Exception exeption)
                            {
                            }

                        }//using
                    }//using
                }

                catch
                {
                }


            }
        }
        //----------------------
        public void DF_SQLDataFile_DeleteARecord(string operation,string dataFileName,  string fileName)
        {
            if (File.Exists(dataFileName))
            {
                // Only the bare file name is matched, so every row in this database with that
                // FileName is removed; operation is not read.
                string backupFileName = Path.GetFileName(fileName);


                var connectionString = string.Format("Data Source={0}", dataFileName);

                try
                {

                    using (var connection = new SQLiteConnection(connectionString))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            try
                            {

                                connection.Open();
                                command.CommandText = "DELETE FROM FileInfo WHERE FileName=@FileName";
                                command.Parameters.AddWithValue("@FileName", backupFileName);
                                command.ExecuteNonQuery();


                            }
                            catch (Exception exeption)
                            {
                            }

                        }//using
                    }//using
                }

                catch
                {
                }


            }
        }



        //--------------------------------------------
        public void DF_SQLDataFile_UpdateARecord(string dataFileName, string index, string tableName, string newValue)
        {
            if (File.Exists(dataFileName))
            {

                var connectionString = string.Format("Data Source={0}", dataFileName);

                // Single quotes are removed from the value, not replaced with spaces as in the
                // conversion.
                newValue = newValue.Replace("\'", "");

                try
                {

                    using (var connection = new SQLiteConnection(connectionString))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            try
                            {

                                connection.Open();
                                // tableName goes into the statement text as the column name, so it
                                // must name a FileInfo column; only the value and ID are bound,
                                // and an unknown column fails inside the swallowed catch.
                                command.CommandText = "UPDATE FileInfo SET " + tableName + "=@NewValue WHERE ID=@ID";
                                command.Parameters.AddWithValue("@NewValue", newValue);
                                command.Parameters.AddWithValue("@ID", index);
                                command.ExecuteNonQuery();


                            }
                            catch (Exception exeption)
                            {
                            }

                        }//using
                    }//using
                }

                catch
                {
                }


            }
        }

        //--------------------------------------------
        public void DF_SQLDataFile_UpdateARecord(string operation, string folderName, string fileName, string tableName, string newValue)
        {
            //
            //   folderName : folder holding .DFCSVFolder\DFData.db
            //


            string SQLiteName = folderName + "\\.DFCSVFolder" + "\\DFData.db";
            // The database path comes from folderName, not from fileName, and only the bare name
            // is matched, so every row with that FileName is updated.
            string WorkFileName = Path.GetFileName(fileName);

            if (File.Exists(SQLiteName))
            {

                var connectionString = string.Format("Data Source={0}", SQLiteName);

                newValue = newValue.Replace("\'", "");

                try
                {

                    using (var connection = new SQLiteConnection(connectionString))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            try
                            {

                                connection.Open();
                                // As in the ID overload, tableName must name a FileInfo column,
                                // while the value and file name are bound.
                                command.CommandText = "UPDATE FileInfo SET " + tableName + "=@NewValue WHERE FileName=@FileName";
                                command.Parameters.AddWithValue("@NewValue", newValue);
                                command.Parameters.AddWithValue("@FileName", WorkFileName);
                                command.ExecuteNonQuery();


                            }
                            catch (Exception exeption)
                            {
                            }

                        }//using
                    }//using
                }

                catch
                {
                }


            }
        }

        //------------------------------------------------
        public bool DF_SQLDataFile_ReadRecord(string fileName)
        {

            bool bReturn = false;

            //---------------------------------
            if (File.Exists(fileName))
            {

                // The database is looked up in the .DFCSVFolder of the file's own folder; the file
                // itself must exist too, or false is returned without touching the shared arrays.
                string dataFileName = DF_SQLDataFile_GetName(fileName);

                string backupFileName = Path.GetFileName(fileName);

                //--------------------------

                if (File.Exists(dataFileName))
                {

                    var connectionString = string.Format("Data Source={0}", dataFileName);

                    try
                    {

                        using (var connection = new SQLiteConnection(connectionString))
                        {
                            using (var command = connection.CreateCommand())
                            {
                                try
                                {

                                    connection.Open();

                                    // SQLite accepts "==" as equality; the match is on the bare
                                    // file name.
                                    command.CommandText = "Select * from FileInfo WHERE FileName==@FileName";
                                    command.Parameters.AddWithValue("@FileName", backupFileName);

                                    SQLiteDataReader reader = command.ExecuteReader();
                                    //---------------------------------

                                    for(int i = 0; i < 68; i++)
                                    {
                                        // The 68 string slots are cleared first, so when no row
                                        // matches they all stay empty while the method still
                                        // returns true; the lSQLiteDataList slots are not cleared
                                        // and keep earlier values in that case.
                                        sSQLiteDataList[i] = "";
                                    }    

                                    // Each matching row overwrites the previous one, so with
                                    // duplicate file names the last row returned wins.
                                    while (reader.Read())
                                    {
                                        try
                                        {

                                            for (int ix = 0; ix < 68; ix++)
                                            {
                                                // Columns 0 to 67 are copied as text, and a NULL
                                                // column becomes the empty string because DBNull's
                                                // ToString returns an empty string; a row with fewer
                                                // columns throws into the row catch, and the later
                                                // slots keep what they held before.
                                                sSQLiteDataList[ix] = reader.GetValue(ix).ToString() ;
                                            }

                                            try
                                            {
                                                // Column 68 and the named position columns are read
                                                // as longs, and a value that is not a boxed long,
                                                // such as NULL, leaves 0.
                                                lSQLiteDataList[0] = (long)reader.GetValue(68);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[0] = 0;
                                            }

                                            try
                                            {
                                                lSQLiteDataList[1] = (long)reader.GetValue(iSQLitePositionMigrationTime);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[1] = 0;
                                            }

                                            try
                                            {
                                                lSQLiteDataList[2] = (long)reader.GetValue(iSQLitePositionCreationDate);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[2] = 0;
                                            }

                                            try
                                            {
                                                lSQLiteDataList[3] = (long)reader.GetValue(iSQLitePositionCreationTime);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[3] = 0;
                                            }

                                            try
                                            {
                                                lSQLiteDataList[4] = (long)reader.GetValue(iSQLitePositionPictureTakenDate);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[4] = 0;
                                            }

                                            try
                                            {
                                                lSQLiteDataList[5] = (long)reader.GetValue(iSQLitePositionPictureTakenTime);
                                            }
                                            catch
                                            {
                                                lSQLiteDataList[5] = 0;
                                            }

                                        }
                                        catch
                                        {
                                        }
                                    }

                                    bReturn = true;

                                }
                                catch (Exception exeption)
                                {
                                    bReturn = false;

                                }

                            }//using
                        }//using

                        // bReturn is true only when the query above completed.

                    }

                    catch
                    {
                    }

                }
            }

            return bReturn;

        }

    }
}
