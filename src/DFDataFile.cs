/*
 * Provides size, path and date helpers, plus readers and writers for CSV files that hold keyword
 * data. These files are either a sidecar beside each document or shared set, component and rule
 * tables. Several methods work together through instance fields: DF_KW_SetCSVFiles sets the table
 * file names and headers that DF_KWTable_ReadWrite and DF_KWRuleTable then use, and DFCheckCSVFile
 * and DF_Get_FileNameCSV leave the resolved sidecar path in sCSVFileNameFull. Sidecar and
 * thumbnail names are built from the document path, a marker and the document extension, and both
 * .csv and .CSV spellings are accepted. Most file errors are caught and ignored, leaving fields at
 * their reset values.
 */
using System;
using Microsoft.VisualBasic;

using System.Text;
using System.Runtime.InteropServices;

using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        #region "windows-Dll define"

        /// <summary>
        /// Shell API import that fills lpszPath with the path of the special folder selected by
        /// nFolder; the caller must give the StringBuilder enough capacity for a full path before
        /// the call.
        /// </summary>
        [DllImport("shfolder.dll",
                   CharSet = CharSet.Auto)]
        internal static extern Int32 SHGetFolderPath(
            IntPtr hwndOwner,
            Int32 nFolder,
            IntPtr hToken,
            Int32 dwFlags,
            StringBuilder lpszPath);
        #endregion

        #region "for privateProFile-Dll define"
        /// <summary>
        /// Reads one key from a section of an INI-format file into lpReturnedString, copying at
        /// most nSize characters, and returns the number of characters copied; lpDefault is
        /// returned when the key is absent.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
         string lpAppName,
         string lpKeyName,
         string lpDefault,
         StringBuilder lpReturnedString,
         uint nSize,
         string lpFileName);

        /// <summary>
        /// Writes one key into a section of an INI-format file; despite its name, the third
        /// argument is the value that gets written.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            string lpFileName);
        #endregion

        //For CSV (KeyRule) file

        public stCSVData CSV;
 
        /// <summary>
        /// Size limits for the tables and lists of this class; a limit only applies where code
        /// indexes with it, such as iKWTableEntryNumMax sizing the line buffer in
        /// DF_KWTable_ReadWrite.
        /// </summary>
        const int iDFDataFolderBrowserMaxNumber = 12;

        /// <summary>
        /// Column count for the component table, matching its 23 header fields: CPID-Max, CPID,
        /// CPName and Entry-1 through Entry-20 (3 + 20 = 23); DF_KWTable_ReadWrite also uses it as
        /// the width for any table kind it does not recognise.
        /// </summary>
        const int iRuleComponentNumMax = 23; //23;
        /// <summary>
        /// Capacity of the line buffer used when reading a table file, header line included, so a
        /// table file may hold at most 500 lines.
        /// </summary>
        const int iKWTableEntryNumMax = 500;
        /// <summary>
        /// Column count for the set table, matching its header: SetID-Max, SetID and SetName, four
        /// CPID fields, four Must fields and KWGroup-Name (3 + 4 + 4 + 1 = 12).
        /// </summary>
        const int iKWSetTableEntryNum = 12; // maximum number of Set-Table (Colume)
        const int iKWComponentTableEntryNum = 23; // maximum number of Component-Table (Colume)
        /// <summary>
        /// Column count for the rule table; its header ", SetID, SetName" splits on commas into
        /// three fields, the first of them empty.
        /// </summary>
        const int iKWRuleTableEntryWidth = 3; // Rule Table 
        const int iKWSetEntryTableEntryNum = 4; // Number of Set-Entry-Table
        const int iKWSetEntryTableEntryWidth = 3; // Width of Set-EntryTable
        const int iKWNamePosition = 2; // Position of Name in Keyword-Settable
        const int iKWIDPosition = 1;
        const int iKWGroupNamePosition = 11;
        const int iKWComponentUsed = 100;
        const int iKWComponentItemNum = 20;

        const int iTagTableEntryMax = 100;

        const int iColorDescriptionNumMax = 6;

        const int iRuleOwnerNumMax = 5;
        const int iSearchWordInputNumber = 100;
        const int iRule100NumMax = 100;
        const int iRule100ComponentNumMax = 5;
        const int iMailingListEntryNumMax = 500;

        const int iFileListConnectSelectedNumMax = 10;

        /// <summary>
        /// Column positions inside sSQLiteDataList for one record; only iSQLitePositionTag is read
        /// in this file.
        /// </summary>
        const int iSQLiteEntryNumMax = 68;
        const int iSQLitePositionID = 0;
        const int iSQLitePositionFolderName = 1;
        const int iSQLitePositionFileName = 2;
        const int iSQLitePositionKWSet = 3;
        const int iSQLitePositionKW1 = 4;
        const int iSQLitePositionKW2 = 5;
        const int iSQLitePositionKW3 = 6;
        const int iSQLitePositionKW4 = 7;
        const int iSQLitePositionColor = 8;
        const int iSQLitePositionKeyInput = 19;
        const int iSQLitePositionOriginalFileName = 20;
        const int iSQLitePositionUserName = 21;
        const int iSQLitePositionPCName = 22;
        const int iSQLitePositionPictureDate = 23;
        const int iSQLitePositionPictureTime = 24;
        const int iSQLitePositionCameraMaker = 25;
        const int iSQLitePositionCameraType = 26;
        const int iSQLitePositionFileConnect0 = 27;
        const int iSQLitePositionFileConnect1 = 28;
        const int iSQLitePositionFileConnect2 = 29;
        const int iSQLitePositionFileConnect3 = 30;
        const int iSQLitePositionFileConnect4 = 31;
        const int iSQLitePositionFileConnect5 = 32;
        const int iSQLitePositionFileConnect6 = 33;
        const int iSQLitePositionFileConnect7 = 34;
        const int iSQLitePositionFileConnect8 = 35;
        const int iSQLitePositionFileConnect9 = 36;
        const int iSQLitePositionRotation = 37;
        /// <summary>
        /// Column that DF_TAG_ReadWriteSQLiteFile reads as the current tag string of a record.
        /// </summary>
        const int iSQLitePositionTag = 38;
        const int iSQLitePositionExplanation = 39;
        const int iSQLitePositionMigrationDateTime = 40;
        const int iSQLitePositionCreationDateTime = 41;
        const int iSQLitePositionKWMTableName = 42;
        const int iSQLitePositionKWMTitle1 = 43;
        const int iSQLitePositionKWM1 = 44;
        const int iSQLitePositionKWMTitle2 = 45;
        const int iSQLitePositionKWM2 = 46;
        const int iSQLitePositionKWMTitle3 = 47;
        const int iSQLitePositionKWM3 = 48;
        const int iSQLitePositionKWMTitle4 = 49;
        const int iSQLitePositionKWM4 = 50;
        const int iSQLitePositionKWMTitle5 = 51;
        const int iSQLitePositionKWM5 = 52;
        const int iSQLitePositionKWMTitle6 = 53;
        const int iSQLitePositionKWM6 = 54;
        const int iSQLitePositionKWSSetName = 55;
        const int iSQLitePositionKWSTitle1 = 56;
        const int iSQLitePositionKWS1 = 57;
        const int iSQLitePositionKWSTitle2 = 58;
        const int iSQLitePositionKWS2 = 59;
        const int iSQLitePositionKWSTitle3 = 60;
        const int iSQLitePositionKWS3 = 61;
        const int iSQLitePositionKWSTitle4 = 62;
        const int iSQLitePositionKWS4 = 63;
        const int iSQLitePositionKWSTitle5 = 64;
        const int iSQLitePositionKWS5 = 65;
        const int iSQLitePositionKWSTitle6 = 66;
        const int iSQLitePositionKWS6 = 67;
        const int iSQLitePositionMigrationDate = 68;
        const int iSQLitePositionMigrationTime = 69;
        const int iSQLitePositionCreationDate = 70;
        const int iSQLitePositionCreationTime = 71;
        const int iSQLitePositionPictureTakenDate = 72;
        const int iSQLitePositionPictureTakenTime = 73;

        const int iFolderLayerMax = 10;
        const int iFileSelectedColorNumMax = 10000;

        //for cabinet read
        const int iCabinetNumMax = 14;
        const int iBinderNumMax = 100;
        const int iNodeNumMax = 100000;
        const int iBinderNumAllMax = 500;
        const int iSubFolderNumMax = 1000;
        const int iMailingListAllowedMax = 20;
        const int iMailingListAllowedNumMax = 100;
        const int iMailingAddressAllowedNumMax = 100;
        const int iMailingAddressAllowedNumAllMax = 100;
        const int iFileNumMaxInFolder = 10000;

        public double dPaperSizeX;
        public double dPaperSizeY;
        public int iIndexFirstEmpty;
        public int iRuleNumberFound;
        private int iSearchWordInputNum;
        private int iSearchColorInputNum;
        private int iRuleTablePositionURL;
        private int iMailingListEntryNum;
        public int iFileListConnectNum;
        public int iFileSelectedColorNum;
        public int iCabinetNumRead;

        //Register
        public int iKWSetTableNum;
        public int iKWComponentTableNum;
        public int iKWRuleTableNum;

        //Codes for BinderName/NendoTitle/AddressDate/SentPlace allowed by PC User/Orgnization

        public string[,,] sBinderDataFull;
        public int iBinderNumAll;
        public int iIndex;
        public int iStep;
        public int iSubFolderNum;
        public int iBinderURLNum;
        public int iMailingListAllowed;
        public int iMailingListAllowedNumRead;
        public string[,,] sMailingAddressAllowedDataFull;
        public int iMailingAddressAllowedNumAll;

        #region "------CSV-Functions-Start------"

        /// <summary>
        /// Formats a byte count as a kilobyte string with comma thousands separators. Dividing
        /// first by 1.024 and then by 1000 amounts to dividing by 1024. For example 5,000,000 bytes
        /// becomes 4,882,812, then t1 = 4882, t2 = 4 and i1 = 882, giving "4,882 KB".
        /// </summary>
        public string DF_ConvertToByte(long num)
        {
            double x;
            string s1;
            string s2;

            // The cast truncates, so 1,023 bytes becomes 999 and falls into the first branch.
            num = (long)(num / 1.024);
            x = num;
            s1 = "1 KB";
            s2 = "";
            string s;

            // Anything under 1,024 bytes, zero included, is reported as "1 KB" rather than 0.
            if (x < 1000)
            {
                s1 = "1 KB";
            }
            else if (num < 1000000)
            {
                // Math.Round uses banker's rounding: 2,560 bytes scales to 2,500, r1 = 2.5, and
                // the result is "2 KB", not "3 KB".
                double r1 = (double)(x / 1000.0);
                int i1 = (int)Math.Round(r1);
                s1 = i1.ToString() + " KB";
            }
            else if (num < 1000000000)
            {
                // t1 is whole kilobytes, t2 the thousands part and i1 the remainder, which is
                // left-padded to three digits so that 4,005 is not shown as 4,5.
                int t1 = (int)(num / 1000);
                int t2 = t1 / 1000;
                int i1 = t1 - t2 * 1000;
                if (i1 < 10)
                {
                    s2 = "00" + i1.ToString();
                }
                else if (i1 < 100)
                {
                    s2 = "0" + i1.ToString();
                }
                else
                {
                    s2 = i1.ToString();
                }
                s1 = t2.ToString() + "," + s2 + " KB";
            }
            else
            {
                // With a billion or more, three groups are built: t3 holds millions of KB. For
                // 2,000,000,000 bytes, num is 1,953,125,000, so t1 = 1953125, t2 = 1953, t3 = 1,
                // i1 = 953 and j1 = 125, giving "1,953,125 KB".
                int t1 = (int)(num / 1000);
                int t2 = t1 / 1000;
                int t3 = t2 / 1000;
                int i1 = t2 - t3 * 1000;
                if (i1 < 10)
                {
                    s = "00" + i1.ToString();
                }
                else if (i1 < 100)
                {
                    s = "0" + i1.ToString();
                }
                else
                {
                    s = i1.ToString();
                }

                // j1 is the last three digits of t1, found by subtracting the millions and the
                // thousands already extracted.
                int j1 = t1 - t3 * 1000000 - i1 * 1000;
                if (j1 < 10)
                {
                    s2 = "00" + j1.ToString();
                }
                else if (j1 < 100)
                {
                    s2 = "0" + j1.ToString();
                }
                else
                {
                    s2 = j1.ToString();
                }
                s1 = t3.ToString() + "," + s + "," + s2 + " KB";
            }
            return s1;
        }

        /// <summary>
        /// Removes existing CRLF pairs and then inserts a CRLF after every 45 characters so a long
        /// CSV line can be shown wrapped. Each insert index counts the CRLFs added before it, so
        /// after the first segment the segments are 43 characters: a 100-character line becomes
        /// pieces of 45, 43 and 12. A line of exactly 45 or 90 characters gets no trailing break,
        /// because the loop runs only while more than 45 remain.
        /// </summary>
        public string DF_Check_CSVLineLength(string indexLine)
        {
            string s1;
            int n1;
            int n2;

            s1 = indexLine.Replace("\r\n", "");
            n1 = s1.Length;
            n2 = 1;
            while (n1 > 45)
            {
                s1 = s1.Insert(45 * n2, "\r\n");
                n1 = n1 - 45;
                n2 = n2 + 1;
            }
            return s1;
        }

        /// <summary>
        /// Loads the header line, data line and explanation lines of a document's keyword sidecar
        /// into CSV and returns the rotation marker it finds. It returns "" when the document
        /// itself does not exist, "NONE" when no sidecar is found, and "R90", "L90" or "" after a
        /// successful read. As a side effect, it sets sCSVFileNameFull and CSV.sCSVExist for later
        /// writes.
        /// </summary>
        public string DFCheckCSVFile(string fileName, bool bSearchOrRead, string sSearchOption)
        {
            string sBuf;
            string s1;
            string s2;
            string s3;
            string s4;
            string docFileNameCSVFull_L;
            string docFileNameCSVFull_U;
            //
            //fileName full-name
            //
            if (System.IO.File.Exists(fileName) == true)
            { //File is exist!

                // Resetting first keeps values from the previously checked document from surviving
                // when this one has no sidecar or fails to read.
                CSV.sCSVLineHeader = "";
                CSV.sCSVLineData = "";
                CSV.sCSVLineExplanation = "";
                CSV.sCSVExist = "NONE";
                sImageRotation = "NONE";
                // The sidecar lives in the .DFCSVFolder subfolder and is named from the document;
                // the lowercase .csv spelling is tried first, then .CSV, and lowercase is the
                // fallback when neither exists.
                s2 = DF_Convert_FileName(fileName, "CSV");
                s1 = System.IO.Path.GetExtension(s2);
                s3 = System.IO.Path.GetDirectoryName(s2);
                s4 = System.IO.Path.GetFileNameWithoutExtension(s2);
                docFileNameCSVFull_L = s3 + "\\" + s4 + ".csv";
                docFileNameCSVFull_U = s3 + "\\" + s4 + ".CSV";
                if (System.IO.File.Exists(docFileNameCSVFull_L) == true)
                {
                    s2 = docFileNameCSVFull_L;
                }
                else if (System.IO.File.Exists(docFileNameCSVFull_U) == true)
                {
                    s2 = docFileNameCSVFull_U;
                }
                else
                {
                    s2 = docFileNameCSVFull_L;
                }
                // s1 is empty only when the converted name has no extension, which happens when
                // DF_Convert_FileName returned "" after an exception; rotation then stays "NONE".
                if (s1 != "")
                {
                    string s5;
                    s5 = "";
                    if (System.IO.File.Exists(s2) == true)
                    {
                        CSV.sCSVExist = "EXIST";
                        if (System.IO.File.Exists(docFileNameCSVFull_L) == true)
                        {
                            s5 = docFileNameCSVFull_L;
                        }
                        else
                        {
                            s5 = docFileNameCSVFull_U;
                        }
                        sCSVFileNameFull = s5;
                        try
                        {
                            // Reading uses the system default ANSI encoding, while every writer in
                            // this class uses Shift_JIS.
                            System.IO.StreamReader objReader = new System.IO.StreamReader(s5, System.Text.Encoding.Default);
                            if (objReader.EndOfStream == false)
                            {
                                // The layout is fixed by position: line one is the header, line
                                // two the data, and every following line is appended to the
                                // explanation with its CRLF restored, matching the three WriteLine
                                // calls of DF_Update_CSVFile.
                                CSV.sCSVLineHeader = objReader.ReadLine();
                                CSV.sCSVLineData = objReader.ReadLine();
                                string sIndexLine;
                                while ((sIndexLine = objReader.ReadLine()) != null)
                                {
                                    CSV.sCSVLineExplanation = CSV.sCSVLineExplanation + sIndexLine + "\r\n";
                                }
                                sBuf = (CSV.sCSVLineData + CSV.sCSVLineExplanation);
                                if (sBuf != null)
                                {
                                    // Only the data line and the explanation are searched, not the
                                    // header; if both markers are present, R90 wins because it is
                                    // tested first.
                                    if (sBuf.Contains("[Rotation]=R90") == true)
                                    {
                                        sImageRotation = "R90";
                                    }
                                    else if (sBuf.Contains("[Rotation]=L90") == true)
                                    {
                                        sImageRotation = "L90";
                                    }
                                    else
                                    {
                                        sImageRotation = "";
                                    }
                                }
                            }
                            objReader.Close();
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // No sidecar exists, so the lowercase path is recorded as the name a later
                        // write should create.
                        CSV.sCSVLineHeader = "";
                        CSV.sCSVLineData = "";
                        CSV.sCSVLineExplanation = "";
                        CSV.sCSVExist = "NONE";
                        sCSVFileNameFull = docFileNameCSVFull_L;
                    }
                }
                return sImageRotation;
            }
            return "";
        }

        /// <summary>
        /// Stores in sCSVFileNameFull the keyword sidecar path that sits in the document's own
        /// folder, not in .DFCSVFolder, preferring an existing .csv, then an existing .CSV, then
        /// the lowercase name. For example C:\Docs\report.pdf gives
        /// C:\Docs\report-DFKeyword-pdf.csv. It returns false when the name has no extension or any
        /// step throws.
        /// </summary>
        public bool DF_Get_FileNameCSV(string fileName)
        {
            bool bDF;
            string docPath;
            string docFile;
            string docFileWoExt;
            string docExt;
            string[] options;
            bDF = true;
            docPath = fileName;
            sCSVFileNameFull = "";
            try
            {
                docPath = System.IO.Path.GetDirectoryName(fileName);
                if (docPath != null)
                {
                    docPath = DF_Remove_LastDollorSign(docPath);
                }
                docFile = System.IO.Path.GetFileName(fileName);
                docFileWoExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
                docExt = System.IO.Path.GetExtension(fileName);
                if (docExt == "")
                {
                    bDF = false;
                    return bDF;
                }

                char[] seps = { '.' };
                // Splitting ".pdf" on the dot gives { "", "pdf" }, so options[1] is the extension
                // without its dot; with a name such as "a.tar.gz", GetExtension already returns
                // only ".gz".
                options = docExt.Split(seps);

                docPath = DF_Remove_LastDollorSign(docPath);
                sFileNameCSVFull_L = docPath + "\\" + docFileWoExt +  "-DFKeyword-" + options[1] + ".csv";
                sFileNameCSVFull_U = docPath + "\\" + docFileWoExt + "-DFKeyword-" + options[1] + ".CSV";

                if (System.IO.File.Exists(sFileNameCSVFull_L) == true) // lower
                {
                    sCSVFileNameFull = sFileNameCSVFull_L;
                }
                else if (System.IO.File.Exists(sFileNameCSVFull_U) == true) // Upper
                {
                    sCSVFileNameFull = sFileNameCSVFull_U;
                }
                else
                {
                    sCSVFileNameFull = sFileNameCSVFull_L;
                }
                bDF = true;
                return bDF;
            }
            catch
            {
                bDF = false;
                return bDF;
            }
        }

        /// <summary>
        /// Overwrites fileName in Shift_JIS with three WriteLine calls: header, data and
        /// explanation. An explanation that already holds CRLFs becomes several lines, and
        /// DFCheckCSVFile joins them back. Errors are swallowed, so a failed write leaves no trace
        /// for the caller.
        /// </summary>
        public void DF_Update_CSVFile(string fileName, string sCSVLineHeader, string sCSVLineData, string sCSVLineExplanation, string sCSVLineRotation)
        {
            try
            {
                System.IO.StreamWriter objData;
                objData = new System.IO.StreamWriter(fileName, false, 
                    System.Text.Encoding.GetEncoding("shift_jis"));
                objData.WriteLine(sCSVLineHeader);
                objData.WriteLine(sCSVLineData);
                objData.WriteLine(sCSVLineExplanation);
                objData.Close();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Deletes both the .csv and .CSV spellings of the sidecar in the document's own folder,
        /// using the same naming as DF_Get_FileNameCSV. On a case-insensitive file system both
        /// names refer to one file, so the second existence check is false after the first delete.
        /// Names without an extension are ignored.
        /// </summary>
        public void DF_Delete_CSVFile(string fileName)
        {
            string docExt;
            string docPath;
            string docFileWoExt;
            string docFileNameCSVFull_L;
            string docFileNameCSVFull_U;

            docExt = System.IO.Path.GetExtension(fileName);

            if (docExt != "")
            {
                docPath =System.IO.Path.GetDirectoryName(fileName);
                if (docPath != null)
                {
                    docPath = DF_Remove_LastDollorSign(docPath);
                }
                docFileWoExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
                char[] seps = { '.' };
                string[] options = docExt.Split(seps);

                docPath = DF_Remove_LastDollorSign(docPath);
                docFileNameCSVFull_L = docPath + "\\" + docFileWoExt + "-DFKeyword-" + options[1] + ".csv";
                docFileNameCSVFull_U = docPath + "\\" + docFileWoExt + "-DFKeyword-" + options[1] + ".CSV";

                if (System.IO.File.Exists(docFileNameCSVFull_L) == true)
                {
                    try
                    {
                        DF_Delete_File(docFileNameCSVFull_L);
                    }
                    catch
                    {
                    }
                }
                if (System.IO.File.Exists(docFileNameCSVFull_U) == true)
                {
                    try
                    {
                        DF_Delete_File(docFileNameCSVFull_U);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Maps a document path to a sidecar path, or a sidecar path back to its document,
        /// according to operation. THUMBNAIL: C:\Docs\a.jpg becomes
        /// C:\Docs\.DFThumbnail\a-DFThumbnail-jpg.bmp. CSV: C:\Docs\a.jpg becomes
        /// C:\Docs\.DFCSVFolder\a-DFKeyword-jpg.csv. An unknown operation, or an exception, returns
        /// "".
        /// </summary>
        public string DF_Convert_FileName(string fileName, string operation)
        {
            string docFileFull;
            string docPath;
            string docFileWoExt;
            string docExt;
            string thumbnailPath;
            string csvBinaryPath;

            docFileFull = "";
            docPath = System.IO.Path.GetDirectoryName(fileName);
            thumbnailPath = "";
            csvBinaryPath = "";
            try
            {
                // WhereAreSearchData is fixed here, so thumbnails and CSV files are always placed
                // in the .DFThumbnail and .DFCSVFolder subfolders of the document's folder.
                string WhereAreSearchData = "DF-SubFolder";
                if (WhereAreSearchData == "DF-SubFolder")
                {
                    thumbnailPath = docPath + "\\.DFThumbnail";
                    csvBinaryPath = docPath + "\\.DFCSVFolder";
                }
                else if (WhereAreSearchData == "DF-SpecifiedFolder")
                {
                    thumbnailPath = docPath;
                    csvBinaryPath = docPath;
                }
                else if (WhereAreSearchData == "DF-DataBase")
                {

                }

                if (System.IO.File.Exists(thumbnailPath) == true)
                {
                    thumbnailPath = DF_Remove_LastDollorSign(thumbnailPath);
                }
                if (docPath != null)
                {
                    docPath = DF_Remove_LastDollorSign(docPath);
                }
                docFileWoExt = System.IO.Path.GetFileNameWithoutExtension(fileName);

                docExt = System.IO.Path.GetExtension(fileName);
                // The leading dot is stripped so the extension can be embedded in the marker name;
                // a file without an extension produces a name such as "a-DFThumbnail-.bmp".
                if (docExt.Length > 0)
                {
                    docExt = docExt.Remove(0, 1);
                }

                string subWord;
                int k1;
                if (operation == "THUMBNAIL")
                {
                    docFileFull = thumbnailPath + "\\" + docFileWoExt + "-DFThumbnail-" + docExt + ".bmp";
                }
                else if (operation == "THUMBNAIL-ORIGINAL")
                {
                    // Recovers the original extension from the text after the last "-DFThumbnail-"
                    // (13 characters) and moves up one folder. For a-DFThumbnail-jpg: the length
                    // is 17 and k1 = 1, so n1 = 17 - 1 - 13 = 3 and docExt = "jpg". The result is
                    // C:\Docs\a.jpg.
                    if (fileName.Contains("-DFThumbnail-") == true)
                    {
                        int n1 = docFileWoExt.Length;
                        k1 = docFileWoExt.LastIndexOf("-DFThumbnail-");
                        int n2 = 13;
                        n1 = n1 - k1 - n2;
                        if (n1 > 0)
                        {
                            docExt = docFileWoExt.Substring(k1 + n2, n1);
                            subWord = "-DFThumbnail-" + docExt;
                            docFileWoExt = docFileWoExt.Replace(subWord, "");
                            docPath =System.IO.Path.GetDirectoryName(docPath);
                            docFileFull = docPath + "\\" + docFileWoExt + "." + docExt;
                        }
                    }
                }
                else if (operation == "CSV")
                {
                    docFileFull = csvBinaryPath + "\\" + docFileWoExt + "-DFKeyword-" + docExt + ".csv";
                }
                else if (operation == "CSV-ORIGINAL")
                {
                    // Same recovery using the 11-character "-DFKeyword-" marker, but the folder is
                    // kept, so C:\Docs\.DFCSVFolder\a-DFKeyword-jpg.csv maps to
                    // C:\Docs\.DFCSVFolder\a.jpg. Replace removes every occurrence of the marker
                    // plus extension, not only the last.
                    int n1 = docFileWoExt.Length;
                    k1 = docFileWoExt.LastIndexOf("-DFKeyword-");
                    int n2 = 11;
                    n1 = n1 - k1 - n2;
                    if (n1 > 0)
                    {
                        docExt = docFileWoExt.Substring(k1 + n2, n1);
                        subWord = "-DFKeyword-" + docExt;
                        docFileWoExt = docFileWoExt.Replace(subWord, "");
                        docFileFull = docPath + "\\" + docFileWoExt + "." + docExt;
                    }
                }
            }
            catch (Exception)
            {
            }
            return docFileFull;
        }

        /// <summary>
        /// True when the extension, compared case-insensitively, is one of bmp, jpg, gif, tif or
        /// png; "jpeg" and "tiff" are not matched, and a name without an extension gives false.
        /// </summary>
        public bool DF_Check_PictureFile(string fName)
        {
            bool bDF;
            string s1;
            string[] extensionName;

            bDF = false;
            s1 = System.IO.Path.GetExtension(fName);
            if (s1 != null)
            {
                if (s1.Length > 0)
                {
                    s1 = s1.Remove(0, 1);

                    extensionName = new string[5]{ "bmp", "jpg", "gif", "tif", "png" };
                    for (int i = 0; i <= 4; i++)
                    {
                        if (s1.ToLower() == extensionName[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return bDF;
        }

        /// <summary>
        /// Removes the thumbnail that DF_Convert_FileName derives for this document in the
        /// .DFThumbnail subfolder; a missing file or a failed delete is ignored.
        /// </summary>
        public void DF_Delete_ThumbnailFile(string fileName)
        {
            string docFile;

            docFile = DF_Convert_FileName(fileName, "THUMBNAIL");

            if (System.IO.File.Exists(docFile) == true)
            {
                try
                {
                    DF_Delete_File(docFile);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Removes both the keyword CSV in .DFCSVFolder and the thumbnail in .DFThumbnail; each
        /// delete is tried independently, so a failure on the CSV still lets the thumbnail be
        /// removed.
        /// </summary>
        public void DF_Delete_CSVThumbnailFiles(string fileName)
        {
            string docFile;

            docFile = DF_Convert_FileName(fileName, "CSV");
            if (System.IO.File.Exists(docFile) == true)
            {
                try
                {
                    DF_Delete_File(docFile);
                }
                catch
                {
                }
            }
            docFile = DF_Convert_FileName(fileName, "THUMBNAIL");
            if (System.IO.File.Exists(docFile) == true)
            {
                try
                {
                    DF_Delete_File(docFile);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Takes a date packed as yyyymmdd and returns the next value at the finest precision
        /// given: a nonzero day is raised by one, otherwise the month, otherwise the year, and 0
        /// stays 0. The arithmetic does not roll over, so day 31 becomes 32 and month 12 becomes
        /// 13.
        /// </summary>
        public long DF_Date_SameDateCheck(long date1)
        {
            long yr;
            long mo;
            long dy;
            long mydate;
            // Dividing by 10000.0 and casting truncates for positive input, so yr is the leading
            // four digits, mo the next two and dy the remainder.
            yr = (long)(date1 / 10000.0);
            mo = (long)((date1 - yr * 10000) / 100.0);

            dy = date1 - yr * 10000 - mo * 100;

            mydate = 0;
            if (dy > 0)
            {
                dy = dy + 1;
                mydate = yr * 10000 + mo * 100 + dy;
            }
            else if (mo > 0)
            {
                mo = mo + 1;
                mydate = yr * 10000 + mo * 100;
            }
            else if (yr > 0)
            {
                yr = yr + 1;
                mydate = yr * 10000;
            }

            return mydate;
        }

        public void DF_KeywordGroupFile_Create(string fileName)
        {
        }

        /// <summary>
        /// Removes one leading backslash if present, so a UNC path that starts with two backslashes
        /// keeps one; null and other strings are returned unchanged.
        /// </summary>
        public string DF_Remove_FirstDollorSign(string fName)
        {
            try
            {
                if (fName != null)
                {
                    if (fName.StartsWith("\\") == true)
                    {
                        if (fName.Length > 0)
                        {

                            fName = fName.Remove(0, 1);
                        }

                    }
                }
            }
            catch
            {
                return fName;
            }
            return fName;
        }

        /// <summary>
        /// Removes one trailing backslash, so "C:\Docs\" becomes "C:\Docs" and "C:\" becomes "C:".
        /// The name is returned unchanged when it is null, when its directory attributes include
        /// ReparsePoint, or when any step throws.
        /// </summary>
        public string DF_Remove_LastDollorSign(string name)
        {
            try
            {
                string s;
                if (name != null)
                {
                    //------------------------------------------------
                    System.IO.DirectoryInfo folderTarget = new System.IO.DirectoryInfo(name);

                    System.IO.FileAttributes Attribvalue;
                    Attribvalue = folderTarget.Attributes;
                    if ((Attribvalue & System.IO.FileAttributes.ReparsePoint) != 0)
                    {
                        return name;
                        //folder
                    }

                    //------------------------------------------------
                    if (name.EndsWith("\\") == true)
                    {
                        try
                        {
                            s = "";
                            if (name.Length > 0)
                            {
                                s = name.Remove(name.Length - 1);
                            }
                        }
                        catch
                        {
                            s = name;
                        }
                    }
                    else
                    {
                        s = name;
                    }
                    return s;
                }
                return name;
            }
            catch (Exception)
            {
                return name;
            }
        }

        #endregion //----CSV-Functions-End-----

        #region "ScanStation1---------------"
        /// <summary>
        /// Always sets the three table headers. For "KWSet" it sets the set and component table
        /// paths in folderFull; for "RULE" and "DFAppFolder" it sets the rule table path under
        /// folderFull\.dfconf, creating each file with only its header line when missing. Creation
        /// fails silently if the folder does not exist, for example a missing .dfconf, but the file
        /// name fields are still assigned. Only the KWSet branch strips a trailing backslash from
        /// folderFull.
        /// </summary>
        public void DF_KW_SetCSVFiles(string operation, string folderFull)
        {
            sKWSetTable_CSVHeader = "SetID-Max, SetID, SetName, CPID-1, CPID-2, CPID-3, CPID-4, Must-1, Must-2, Must-3, Must-4, KWGroup-Name";
            sKWComponentTable_CSVHeader = "CPID-Max, CPID, CPName, Entry-1, Entry-2, Entry-3, Entry-4, Entry-5, Entry-6, Entry-7, Entry-8, Entry-9, Entry-10, Entry-11, Entry-12, Entry-13, Entry-14, Entry-15, Entry-16, Entry-17, Entry-18, Entry-19, Entry-20";
            sKWRuleTable_CSVHeader = ", SetID, SetName";

            if (operation == "KWSet")
            {
                //when check of keyword calling is no file
                folderFull = DF_Remove_LastDollorSign(folderFull);
                sKWSetTable_CSVFileName = folderFull + "\\" + @"DF-KWSetTable.csv";
                sKWComponentTable_CSVFileName =folderFull + "\\" + @"DF-KWComponentTable.csv";
                if (System.IO.File.Exists(sKWSetTable_CSVFileName) == false)
                {
                    try
                    {
                        System.IO.StreamWriter objData;
                        objData = new System.IO.StreamWriter(sKWSetTable_CSVFileName, false, 
                            System.Text.Encoding.GetEncoding("shift_jis"));
                        objData.WriteLine(sKWSetTable_CSVHeader);
                        objData.Close();
                    }
                    catch
                    {
                    }
                }
                if (System.IO.File.Exists(sKWComponentTable_CSVFileName)== false)
                {
                    try
                    {
                        System.IO.StreamWriter objData;
                        objData = new System.IO.StreamWriter(sKWComponentTable_CSVFileName, false,
                            System.Text.Encoding.GetEncoding("shift_jis"));
                        objData.WriteLine(sKWComponentTable_CSVHeader);
                        objData.Close();
                    }
                    catch
                    {
                    }
                }
            }
            else if (operation == "RULE")
            {
                sKWRuleTable_CSVFileName =folderFull + "\\.dfconf\\" + @"DF-KWRuleTable.csv";
                if (System.IO.File.Exists(sKWRuleTable_CSVFileName) == false)
                {
                    try
                    {
                        System.IO.StreamWriter objData;
                        objData = new System.IO.StreamWriter(sKWRuleTable_CSVFileName, false, 
                            System.Text.Encoding.GetEncoding("shift_jis"));
                        objData.WriteLine(sKWRuleTable_CSVHeader);
                        objData.Close();
                    }
                    catch
                    {
                    }
                }
            }
            else if (operation == "DFAppFolder")
            {
                sKWRuleTable_CSVFileName = folderFull + "\\.dfconf\\" + @"DF-KWRuleTable-DFAppFolder.csv";
                if (System.IO.File.Exists(sKWRuleTable_CSVFileName) == false)
                {
                    try
                    {
                        System.IO.StreamWriter objData;
                        objData = new System.IO.StreamWriter(sKWRuleTable_CSVFileName, false, 
                            System.Text.Encoding.GetEncoding("shift_jis"));
                        objData.WriteLine(sKWRuleTable_CSVHeader);
                        objData.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// For READ, loads a table file into componentTable and returns the largest value found in
        /// column 1, or 0 if none parses. For any other operation, rewrites the file from the first
        /// entryNum rows. The KW value picks the file, header and column width; componentTable must
        /// have a row for every data line and at least width columns.
        /// </summary>
        public int DF_KWTable_ReadWrite(string KW, string operation, int entryNum, string[,] componentTable, string topFolderNameFull)
        {
            int iFirstEmpty;
            string sIndexLine;
            int width;
            string fName;
            string header;
            string[] operLine = new string[iKWTableEntryNumMax];
            int n1;

            iFirstEmpty = 0;
            // Kept in a field so the four-argument overload and later calls reuse the same top
            // folder.
            sTopFolderNameFull = topFolderNameFull;

            if (KW == "SET")
            {
                // SET and COMPONENT both pass "KWSet" because that branch sets both the set and
                // component file names together.
                DF_KW_SetCSVFiles("KWSet", sTopFolderNameFull);
            }
            else if (KW == "COMPONENT")
            {
                DF_KW_SetCSVFiles("KWSet", sTopFolderNameFull);
            }
            else if (KW == "RULE")
            {
                DF_KW_SetCSVFiles("RULE", sTopFolderNameFull);
            }
            else if (KW == "DFAppFolder")
            {
                DF_KW_SetCSVFiles("DFAppFolder", sTopFolderNameFull);
            }

            // These defaults mean an unrecognised KW reads or writes the component table.
            width = iRuleComponentNumMax; //23;
            fName = sKWComponentTable_CSVFileName;
            header = sKWComponentTable_CSVHeader;
            n1 = 0;
            if (KW == "SET")
            {
                width = iKWSetTableEntryNum; //12;
                fName = sKWSetTable_CSVFileName;
                header = sKWSetTable_CSVHeader;
            }
            else if (KW == "COMPONENT")
            {
                width = iRuleComponentNumMax; //23;
                fName = sKWComponentTable_CSVFileName;
                header = sKWComponentTable_CSVHeader;
            }
            else if (KW == "RULE")
            {
                width = iKWRuleTableEntryWidth;
                fName = sKWRuleTable_CSVFileName;
                header = sKWRuleTable_CSVHeader;
            }
            else if (KW == "DFAppFolder")
            {
                width = iKWRuleTableEntryWidth;
                fName = sKWRuleTable_CSVFileName;
                header = sKWRuleTable_CSVHeader;
            }

            if (operation == "READ")
            { //READ
                if (System.IO.File.Exists(fName) == true)
                {
                    try
                    {
                        System.IO.StreamReader objRead;
                        objRead = new System.IO.StreamReader(fName, System.Text.Encoding.Default);
                        // Every line, header included, is buffered before parsing; more than
                        // iKWTableEntryNumMax lines throws, and the catch below ends the read.
                        while (objRead.EndOfStream == false)
                        {
                            sIndexLine = objRead.ReadLine();
                            operLine[n1] = sIndexLine;
                            n1 = n1 + 1;
                        }
                        objRead.Close();
                        //Read Data from CSV File !!------------------------
                        char[] seps = { ',' };
                        String[] operDelimiter;
                        int j1;
                        j1 = 0;
                        // Starting at 1 skips the header, so data line i lands in row i - 1; a
                        // line with fewer than width fields throws, leaving earlier rows filled
                        // and no table field assigned.
                        for (int i = 1; i < n1; i++)
                        {
                            operDelimiter = operLine[i].Split(seps);
                            for (int m = 0; m < width; m++)
                            {
                                componentTable[(i - 1), m] = operDelimiter[m];
                                if (m == 1) //SetID
                                {
                                    if (operDelimiter[m].Length > 0)
                                    {
                                        try
                                        {
                                            // Column 1 holds the ID; non-numeric text or values
                                            // outside the Int16 range are skipped. IDs 1, 3 and 2
                                            // give a return value of 3, the highest, not the next
                                            // free number.
                                            j1 = Convert.ToInt16(operDelimiter[m]);
                                            if (j1 > iFirstEmpty)
                                            {
                                                iFirstEmpty = j1;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        //------------------------------------
                        if (KW == "SET")
                        {
                            // The table field refers to the caller's array rather than a copy, so
                            // later edits through either reference are seen by both.
                            sKWSetTable = componentTable;
                            iKWSetTableNum = n1 - 1;
                        }
                        else if (KW == "COMPONENT")
                        {
                            sKWComponentTable = componentTable;
                            iKWComponentTableNum = n1 - 1;
                        }
                        else if (KW == "RULE")
                        {
                            sKWRuleTable = componentTable;
                            iKWRuleTableNum = n1 - 1;
                        }
                        else if (KW == "DFAppFolder")
                        {
                            sKWRuleTable_DFAppFolder = componentTable;
                            iKWRuleTableNum = n1 - 1;
                        }
                    }
                    catch
                    {
                    }
                }
                return iFirstEmpty;
            }
            else
            {
                try
                {
                    System.IO.StreamWriter objData;
                    objData = new System.IO.StreamWriter(fName, false, 
                        System.Text.Encoding.GetEncoding("shift_jis"));
                    objData.WriteLine(header);
                    //header line 

                    string sCSVLine;

                    sCSVLine = "";

                    for (int i = 0; i < entryNum; i++) //i = just number not index
                    {
                        sCSVLine = "";
                        // Rows with an empty column 2 (the name) are skipped, so deleting an entry
                        // means clearing its name. Fields are joined with bare commas, so a value
                        // containing a comma shifts the columns on the next read.
                        if (componentTable[i, 2].Length > 0)
                        {
                            for (int j = 0; j < width; j++)
                            {
                                if (j == 0)
                                {
                                    sCSVLine = componentTable[i, j];
                                }
                                else
                                {
                                    sCSVLine = sCSVLine + "," + componentTable[i, j];
                                }
                            }
                            objData.WriteLine(sCSVLine);
                        }
                    }

                    objData.Close();
                }
                catch
                {
                }
            }
            return iFirstEmpty;
        }

        /// <summary>
        /// Same as the overload above, but it uses the stored sTopFolderNameFull and handles SET,
        /// COMPONENT and RULE. READ stores a table field only for SET and COMPONENT.
        /// This READ has no try block, so I/O and parse errors reach the caller.
        /// </summary>
        public int DF_KWTable_ReadWrite(string KW, string operation, int entryNum, string[,] componentTable)
        {
            int iFirstEmpty;
            string sIndexLine;
            int width;
            string fName;
            string header;
            string[] operLine = new string[iKWTableEntryNumMax];
            int n1;

            iFirstEmpty = 0;

            if (KW == "SET")
            {
                // This overload relies on sTopFolderNameFull having been set by an earlier call of
                // the five-argument overload.
                DF_KW_SetCSVFiles("KWSet", sTopFolderNameFull);
            }
            else if (KW == "COMPONENT")
            {
                DF_KW_SetCSVFiles("KWSet", sTopFolderNameFull);
            }

            else if (KW == "RULE")
            {
                DF_KW_SetCSVFiles("RULE", sTopFolderNameFull);
            }

            width = iRuleComponentNumMax;
            fName = sKWComponentTable_CSVFileName;
            header = sKWComponentTable_CSVHeader;
            n1 = 0;
            if (KW == "SET")
            {
                width = iKWSetTableEntryNum;
                fName = sKWSetTable_CSVFileName;
                header = sKWSetTable_CSVHeader;
            }
            else if (KW == "COMPONENT")
            {
                width = iRuleComponentNumMax;
                fName = sKWComponentTable_CSVFileName;
                header = sKWComponentTable_CSVHeader;
            }
            else if (KW == "RULE")
            {
                width = iKWRuleTableEntryWidth;
                fName = sKWRuleTable_CSVFileName;
                header = sKWRuleTable_CSVHeader;
            }


            // Unlike the other overload, READ does not store a table field or count for RULE; only
            // SET and COMPONENT are recorded.
            if (operation == "READ")
            { //READ
                if (System.IO.File.Exists(fName) == true)
                {
                    System.IO.StreamReader objRead;
                    objRead = new System.IO.StreamReader(fName, System.Text.Encoding.Default);
                    while (objRead.EndOfStream == false)
                    {
                        sIndexLine = objRead.ReadLine();
                        operLine[n1] = sIndexLine;
                        n1 = n1 + 1;
                    }
                    objRead.Close();
                    //Read Data from CSV File !!------------------------
                    char[] seps = { ',' };
                    String[] operDelimiter;
                    int j1;
                    j1 = 0;
                    for (int i = 1; i < n1; i++)
                    {
                        operDelimiter = operLine[i].Split(seps);
                        for (int m = 0; m < width; m++)
                        {
                            componentTable[(i - 1), m] = operDelimiter[m];
                            if (m == 1) //SetID
                            {
                                if (operDelimiter[m].Length > 0)
                                {
                                    try
                                    {
                                        j1 = Convert.ToInt16(operDelimiter[m]);
                                        if (j1 > iFirstEmpty)
                                        {
                                            iFirstEmpty = j1;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                    //------------------------------------
                    if (KW == "SET")
                    {
                        sKWSetTable = componentTable;
                        iKWSetTableNum = n1 - 1;
                    }
                    else if (KW == "COMPONENT")
                    {
                        sKWComponentTable = componentTable;
                        iKWComponentTableNum = n1 - 1;
                    }
                }
                return iFirstEmpty;
            }
            else
            {
                try
                {
                    System.IO.StreamWriter objData;
                    objData = new System.IO.StreamWriter(fName, false, 
                        System.Text.Encoding.GetEncoding("shift_jis"));
                    objData.WriteLine(header);
                    //header line

                    string sCSVLine;
                    sCSVLine = "";

                    for (int i = 0; i < entryNum; i++) //i = just number not index
                    {
                        sCSVLine = "";
                        if (componentTable[i, 2].Length > 0)
                        {
                            for (int j = 0; j < width; j++)
                            {
                                if (j == 0)
                                {
                                    sCSVLine = componentTable[i, j];
                                }
                                else
                                {
                                    sCSVLine = sCSVLine + "," + componentTable[i, j];
                                }
                            }
                            objData.WriteLine(sCSVLine);
                        }
                    }

                    objData.Close();
                }
                catch
                {
                }
            }
            return iFirstEmpty;
        }

        /// <summary>
        /// For any operation other than READ, rewrites the rule table file in Shift_JIS from
        /// sKWRuleTable, one line per entry. The file name comes from the most recent
        /// DF_KW_SetCSVFiles call with "RULE" or "DFAppFolder". READ returns immediately without
        /// touching anything.
        /// </summary>
        public void DF_KWRuleTable(string operation)
        {
            //before calling this function, Set-Table-Update()
            //Rule Table call two routines
            //1 Original Rule 
            //2 DFAppFolder

            if (operation == "READ")
            {
                return;
            }

            // Update sKWRuleTable before calling this routine
            //if direct call, you should read sKWRuleTable
            //-----------------------------------------------------------------
            System.IO.StreamWriter objData;
            objData = new System.IO.StreamWriter(sKWRuleTable_CSVFileName, false, 
                System.Text.Encoding.GetEncoding("shift_jis"));
            objData.WriteLine(sKWRuleTable_CSVHeader);
            string s1;
            s1 = "";
            // The row count is taken from the set table, so sKWRuleTable must have at least
            // iKWSetTableNum rows. Unlike DF_KWTable_ReadWrite, rows are written even when their
            // name is empty. There is no try block here, so I/O errors reach the caller.
            for (int i = 0; i < iKWSetTableNum; i++) //number, not index
            {
                s1 = "";
                for (int j = 0; j < iKWRuleTableEntryWidth; j++)
                {
                    // One line is built per entry, with its fields joined by commas.
                    if (j == 0)
                    {
                        s1 = sKWRuleTable[i, j];
                    }
                    else
                    {
                        s1 = s1 + "," + sKWRuleTable[i, j];
                    }
                }
                objData.WriteLine(s1);
            }
            objData.Close();
        }

        /// <summary>
        /// READ returns the last line of ScanStationTempFile.csv in folderName, or "" when the file
        /// is missing or empty. Any other operation overwrites the file with "x,y" and returns "".
        /// The values are formatted with the current culture, so x = 1.5 and y = 2 are written as
        /// "1.5,2" where the decimal separator is a dot.
        /// </summary>
        public string DF_ScanStation_ReadWrite_TempCSVFile(string operation, string folderName, double xValue, double yValue)
        {
            string s1;
            string tempCSVFile;
            string retString;
            //read file will be used in form-2
            retString = "";
            s1 = "ScanStationTempFile.csv";
            tempCSVFile = folderName + "\\" + s1;
            if (operation == "READ")
            {

                if (System.IO.File.Exists(tempCSVFile) == true)
                {
                    System.IO.StreamReader objRead;
                    objRead = new System.IO.StreamReader(tempCSVFile, System.Text.Encoding.Default);
                    // Only the last line survives the loop, because each ReadLine replaces
                    // retString.
                    while (objRead.EndOfStream == false)
                    {
                        retString = objRead.ReadLine();
                    }
                    objRead.Close();
                }
                return retString;
            }
            //Write
            s1 = xValue.ToString() + "," + yValue.ToString();
            try
            {
                System.IO.StreamWriter objData;
                objData = new System.IO.StreamWriter(tempCSVFile, false, 
                    System.Text.Encoding.GetEncoding("shift_jis"));
                objData.WriteLine(s1);
                objData.Close();
            }
            catch
            {
            }
            return "";
        }
        #endregion //---ScanStation1----------end

        /// <summary>
        /// For "FILE", true when the extension is in the list of common office, text, image and web
        /// formats; for "IMAGE", true for the five picture extensions. Matching ignores case, and
        /// any other operation or an empty extension gives false. fName must not be null, because
        /// the extension's Length is read directly.
        /// </summary>
        public bool DF_FileAccessCheck(string fName, string operation)
        {
            bool bRet;
            string s1 = null;
            string[] extensionName;
            string[] picExtensionName;
            int i;
            bRet = false;
            s1 = System.IO.Path.GetExtension(fName);
            if (s1.Length > 0)
            {
                s1 = s1.Remove(0, 1);
                if (operation == "FILE")
                {
                    extensionName = new string[]{//common extension
	                "doc", "docx", "docm", "dot", "dotx", "dotm", 
	                "txt", "log", "xls",  "xlsx","xlsm","xlt","xltx","xltm",                            
	                "ppt", "pptx", "pptm", "pot", "potx", "potm",
	                "pps", "ppsx", "ppsm", "bmp", "jpg","tif", 
	                "ico", "gif", "png", "wmf", "rtf", "pdf", 
	                "csv", "xml", "htm", "html", "xps", "mht", "mhtml"};
                    for (i = 0; i < extensionName.Length; i++)
                    {
                        if (s1.ToLower() == extensionName[i])
                        {
                            return true;
                        }
                    }
                }
                else if (operation == "IMAGE")
                {
                    picExtensionName = new string[5] { "bmp", "jpg", "tif", "png", "gif" };
                    for (i = 0; i <= 4; i++) //number, not index
                    {
                        if (s1.ToLower() == picExtensionName[i])
                        {
                            return true;
                        }
                    }
                }

            }
            return bRet;
        }

        #region "TAG- Section"

        /// <summary>
        /// When DF_SQLDataFile_ReadRecord returns true for the file, the tag is taken from
        /// sSQLiteDataList at the tag column and also stored in sTAG. WRITE appends tagText after a
        /// ";" separator; UPDATE replaces the tag with tagText. Both pass the result through
        /// DF_TagEntry_DeleteDuplicated and then update the "Tag" column of the record for that
        /// folder and file. The return value is always the tag as it was before any change, or ""
        /// when the record was not read.
        /// </summary>
        public string DF_TAG_ReadWriteSQLiteFile(string fileName, string operation, string tagText)
        {
            string tagBuffer;
            string folderName;
            string sBuffer;
            tagBuffer = "";
            sBuffer = "";
            if (DF_SQLDataFile_ReadRecord(fileName) == true)
            {
                try
                {
                    tagBuffer = sSQLiteDataList[iSQLitePositionTag];
                    sTAG = tagBuffer;
                    if (operation == "READ")
                    {
                    }
                    else if (operation == "WRITE")
                    {
                        // The separator is added only when a tag already exists: "a;b" plus "c"
                        // gives "a;b;c", while an empty tag plus "c" gives just "c".
                        if (tagBuffer.Length > 0)
                        {
                            sBuffer = tagBuffer + @";" + tagText;
                        }
                        else
                        {
                            sBuffer = tagText;
                        }
                        sBuffer = DF_TagEntry_DeleteDuplicated(sBuffer);
                        folderName = System.IO.Path.GetDirectoryName(fileName);
                        DF_SQLDataFile_UpdateARecord("",
                            folderName, fileName, "Tag", sBuffer);
                    }
                    else if (operation == "UPDATE")
                    {
                        sBuffer = DF_TagEntry_DeleteDuplicated(tagText);
                        folderName = System.IO.Path.GetDirectoryName(fileName);
                        DF_SQLDataFile_UpdateARecord("",
                            folderName, fileName, "Tag", sBuffer);
                    }
                }
                catch (Exception)
                {
                }
            }
            return tagBuffer;
        }
        #endregion //TAG- section end-
    }
}
