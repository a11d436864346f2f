/*
 * Gathers file, keyword-table, rule-folder, printing and logging helpers of DFDataFile that act on
 * a data file and on the companion CSV kept in a .DFCSVFolder subfolder beside it. The keyword
 * loaders fill shared 500-row string tables for sets, components and rules, together with their
 * row counts, and each loader clears its table before reading. The CSV component methods need
 * DFCheckCSVFile to load the header and data lines into the shared CSV fields first, and the
 * replace method rewrites those fields before saving. Rule folders are found by walking up parent
 * folders to one that holds a .dfconf subfolder, whose numbered items are read and written through
 * ReadIni_TopFolder. Many methods catch and ignore exceptions, so a failure shows only as a
 * default return value or an unchanged file.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    partial class DFDataFile
    {
        // 2014.11.19 from here
        public bool DF_Delete_File(string fileName)
        {
            // The result is true only when the file, after any rewrite of a local share path,
            // exists and is sent to the Recycle Bin. A failed rewrite, a missing file or an
            // exception from the delete call each give false.
            bool status = true;
            bool statusNetworkCheck = true;
            string wkDirPath = "";
            string wkDirTemp = "";
            string difference = "";
            string wkDriveCode = "";

            // A network path to a share on this computer is rewritten to a local drive path built
            // from the last character of the share root. For example, "\\pc\c\docs\a.txt" on the
            // computer "pc" has the root "\\pc\c", which becomes "c:", so the result is
            // "c:\docs\a.txt". A path to another computer's share is deleted as given.
            if (fileName.StartsWith(@"\\" + Environment.MachineName + @"\", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    wkDirPath = System.IO.Path.GetDirectoryName(fileName);
                    wkDirTemp = wkDirPath;

                    // Path.GetDirectoryName returns null once it is handed a root, so the loop
                    // stops with the topmost non-null directory, the share root, left in
                    // wkDirTemp.
                    while (wkDirPath != null)
                    {
                        wkDirTemp = wkDirPath;
                        wkDirPath = System.IO.Path.GetDirectoryName(wkDirPath);
                    }
                    int len1 = fileName.Length;
                    int len2 = wkDirTemp.Length;
                    // difference is everything after the root and begins with its backslash. The
                    // drive letter is only the root's last character, so a share name longer than
                    // one character contributes just its final character.
                    difference = fileName.Substring(len2, len1 - len2);
                    wkDriveCode = wkDirTemp.Substring(len2 - 1, 1) + ":";
                    fileName = wkDriveCode + difference;

                }
                catch (Exception)
                {
                    // Any exception during the rewrite becomes a false result below, and no delete
                    // is attempted.
                    statusNetworkCheck = false;
                }
            }
            if (statusNetworkCheck)
            {
                if (System.IO.File.Exists(fileName))
                {
                    //file exists
                    try
                    {
                        // With OnlyErrorDialogs the shell may show an error dialog. Any exception
                        // thrown here, including a cancelled operation, gives false.
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(fileName, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    }
                    catch (Exception)
                    {
                        status = false;
                    }
                }
                else
                {
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        public void DF_Copy_File(string fileName, string newFolder)
        {
            string directory = System.IO.Path.GetDirectoryName(fileName);
            string fileNameExt = System.IO.Path.GetFileName(fileName);

            string newFile;

            try
            {
                // The copy keeps the source file name and goes directly into newFolder. When a
                // file of that name is already there, the modal dialog decides, and only a true
                // bReturnValue overwrites it. Any exception, such as a missing newFolder, is
                // ignored and the method goes on to the CSV step.
                newFile = newFolder + "\\" + fileNameExt;
                if (System.IO.File.Exists(newFile))
                {
                    //File exists
                    FormDF_Message dataMessage = new FormDF_Message("ファイルのコピー", "・\u3000すでに同じ名前のファイルが存在します。", "OVERWRITE", fileNameExt);
                    dataMessage.ShowDialog();
                    if (dataMessage.bReturnValue)
                    {
                        System.IO.File.Copy(fileName, newFile, true);
                    }
                }
                else
                {
                    //File not exists
                    System.IO.File.Copy(fileName, newFile, true);
                }
            }
            catch (Exception)
            {
            }

            // The companion CSV path comes from DF_Convert_FileName. That file is copied into a
            // .DFCSVFolder subfolder of newFolder, which is created when absent, and it is always
            // overwritten without a prompt. This step runs even when the main copy was declined or
            // failed.
            string fileNameCSV = DF_Convert_FileName(fileName, "CSV");
            string fileNameFromCSV = System.IO.Path.GetFileName(fileNameCSV);

            //copy(2015.01.02)
            if (System.IO.File.Exists(fileNameCSV))
            {
                string newFolderName = newFolder + "\\.DFCSVFolder";
                string newFCSV = newFolderName + "\\" + fileNameFromCSV;
                if (System.IO.Directory.Exists(newFolderName))
                {
                    //folder exists
                    try
                    {
                        System.IO.File.Copy(fileNameCSV, newFCSV, true);
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    //folder not exists
                    try
                    {
                        System.IO.Directory.CreateDirectory(newFolderName);
                        System.IO.File.Copy(fileNameCSV, newFCSV, true);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }


        public void DF_Delete_Directory(string dirName) //2014.11.19 private to public
        {
            try
            {
                // Directory.Delete without the recursive flag removes only an empty folder. A
                // folder with content, a missing folder or denied access raises an exception that
                // is swallowed, so the caller gets no signal of the outcome.
                System.IO.Directory.Delete(dirName);
            }
            catch (Exception)
            {
            }
        }
        // 2014.11.19 from here

        // 2014.09.26 from here
        public bool DF_FileSearch_Process(
            string fName,
            bool bDateSearch, int iDateSearchType, int iDateSearchTimeType, long lDate1, long lDate2,
            string sSearchTableType,
            string searchOption,
            string searchWordInputRaw,
            string searchTarget,
            string searchColorInputRaw
         )
        {

            bool bRetVal = false;

            return bRetVal;
        }

        public int DFReadSearchWordLine(string searchWordInputRaw)
        {
            return 0;
        }

        /// <summary>
        /// Splits the trimmed input on full-width and half-width spaces into sSearchWordInput
        /// ("KW") or sSearchColorInput ("COLOR") and returns the number of entries. For "KW",
        /// consecutive spaces produce no empty entries: "a  b" gives 2. Input that is
        /// blank, or any other operation value, gives 0 and leaves both arrays untouched.
        /// </summary>
        public int DFReadSearchWordColorLine(string operation, string searchWordInputRaw)
        {
            // Trimming both ends first means leading or trailing spaces never produce entries. The
            // argument-less trims also remove full-width spaces, because the ideographic space
            // counts as white space in .NET.
            searchWordInputRaw = searchWordInputRaw.TrimStart();
            searchWordInputRaw = searchWordInputRaw.TrimEnd();
            int iEntryNum2 = 0;
            if (searchWordInputRaw.Length > 0)
            {
                char[] sSearchDelim2 = { '　', ' ' }; //2byte space. 1byte space
                if (operation == "KW")
                {
                    sSearchWordInput = searchWordInputRaw.Split(sSearchDelim2, StringSplitOptions.RemoveEmptyEntries);
                    iEntryNum2 = sSearchWordInput.Length;
                    for (int i = 0; i < iEntryNum2; i++)
                    {
                        sSearchWordInput[i] = sSearchWordInput[i].Trim();
                    }
                }
                else if (operation == "COLOR")
                {
                    // COLOR splits without RemoveEmptyEntries, so "red  blue" gives three entries
                    // with an empty middle one, and the returned count includes that empty entry.
                    sSearchColorInput = searchWordInputRaw.Split(sSearchDelim2);
                    iEntryNum2 = sSearchColorInput.Length;
                    for (int i = 0; i < iEntryNum2; i++)
                    {
                        sSearchColorInput[i] = sSearchColorInput[i].Trim();
                    }
                }
                return iEntryNum2;
            }
            else
            {
                return 0;
            }
        }
        // 2014.09.26 till here


        //2014.08.29 from here
        public Size DF_CalculateThumbSize(int w, int h, int pictureSize)
        {
            // The longer side becomes pictureSize, and the other side is scaled by the
            // width/height ratio and rounded up. For 400x300 at 100 the ratio is 1.333, giving
            // 100x75. For 300x400 the ratio is 0.75, giving 75x100. A square image has ratio 1,
            // takes the else branch and gives 100x100.
            double whRatio = (double)w / (double)h;

            Size size;
            size = new Size();

            if (whRatio > 1)
            {
                //wide
                size = new Size(pictureSize, (int)Math.Ceiling(pictureSize / whRatio));
            }
            else
            {
                //long
                size = new Size((int)Math.Ceiling(pictureSize * whRatio), pictureSize);
            }

            return size;
        }

        /// <summary>
        /// Returns the folder that holds the keyword data, which is stored in
        /// .dfconf\JALNERO-KWFolder.csv under the top folder. If the top folder does not exist,
        /// the result is sDFAppFolder. If the file does not exist, it is created holding
        /// kwDataLocation whatever the operation.
        /// </summary>
        public string DF_Update_KWSetFolderCSV(string operation, string topFolderNameFull, string kwDataLocation, string userOrGroup)
        {
            string initFileName = "";
            string firstValue = sDFAppFolder;
            string secondValue = ""; //2014.112.22 from here
            if (Directory.Exists(topFolderNameFull))
            {
                initFileName = topFolderNameFull + "\\.dfconf\\JALNERO-KWFolder.csv";
                if (File.Exists(initFileName))
                {
                    // Perform processing if file exists.
                    if (operation == "READ")
                    {
                        try
                        {
                            // Only the first two lines are used: the first holds the preferred
                            // folder and the second the fallback. An empty file skips both reads,
                            // so sDFAppFolder stays the candidate.
                            System.IO.StreamReader sr1 = new System.IO.StreamReader(initFileName, System.Text.Encoding.Default);

                            if (!sr1.EndOfStream)
                            {
                                firstValue = sr1.ReadLine();
                                secondValue = sr1.ReadLine();
                            }

                            sr1.Close();

                            // An empty first line falls back to sDFAppFolder. If the chosen folder
                            // does not exist, or checking it throws, the second line is returned
                            // instead, and that is null when the file has only one line.
                            if (firstValue.Length == 0)
                            {
                                firstValue = sDFAppFolder;
                            }
                            try
                            {
                                if (!Directory.Exists(firstValue))
                                {
                                    firstValue = secondValue;
                                }
                            }
                            catch
                            {
                                firstValue = secondValue;                               
                            }
                            
                        }
                        catch
                        {
                        }                        
                    }
                    else
                    {
                        try
                        {
                            // Any operation other than READ overwrites the whole file with the
                            // single line kwDataLocation, so a second fallback line is not kept.
                            // The reader above uses the system default encoding, while both
                            // writers use Shift_JIS.
                            System.IO.StreamWriter sw1 = new System.IO.StreamWriter(initFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                            sw1.WriteLine(kwDataLocation);
                            sw1.Close();
                            firstValue = kwDataLocation;
                        }
                        catch
                        {
                        }
                        
                    }

                }
                else
                {
                    // Create file if file doesn't exist.
                    try
                    {
                        // Creating the file needs the .dfconf folder to exist already. Otherwise
                        // StreamWriter throws, the error is ignored and sDFAppFolder is returned.
                        System.IO.StreamWriter sw1 = new System.IO.StreamWriter(initFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                        sw1.WriteLine(kwDataLocation);
                        sw1.Close();
                        firstValue = kwDataLocation;
                    }
                    catch (Exception)
                    {
                    }
                    //2014.11.12 till here 
                }
            }
            return firstValue;
        }

        public void DF_TableReadWrite_KWRule(string operation, string topFolderNameFull)
        {
            if (Directory.Exists(topFolderNameFull))
            {
                // The rule table and its row count are cleared, then refilled from the top folder
                // through DF_KWTable_ReadWrite with three columns per row.
                DF_KWRuleTable_Reset();
                DF_KWTable_ReadWrite("RULE", "READ", 3, sKWRuleTable, topFolderNameFull);
            }
        }

        public void DF_TableReadWrite_KWSet(string operation, string topFolderNameFull, string kwDataLocation) //change(2014.11.22)
        {
            if ((Directory.Exists(topFolderNameFull)) && (Directory.Exists(kwDataLocation)))
            {
                // Both folders must exist, or nothing changes. The set table (12 columns) and the
                // component table (23 columns) are cleared, then passed to DF_KWTable_ReadWrite
                // with the same operation. Both use kwDataLocation rather than the top folder.
                DF_KWSetTable_Reset();
                DF_KWComponentTable_Reset();
                DF_KWTable_ReadWrite("SET", operation, 12, sKWSetTable, kwDataLocation);
                DF_KWTable_ReadWrite("COMPONENT", operation, 23, sKWComponentTable, kwDataLocation);
            }
        }

        public void DF_KWSetTable_Reset()
        {
            // Each full-table reset blanks a fixed block of 500 rows, the capacity the readers
            // below also assume, and sets the matching row count back to zero.
            for (int i = 0; i < 500; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    sKWSetTable[i, j] = "";
                }
            }
            iKWSetTableNum = 0;
        }

        public void DF_KWSetEntryTable_Reset()
        {
            // The entry table is 4 by 3 and has no row count to reset.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    sKWSetEntryTable[i, j] = "";
                }
            }
        }

        public void DF_KWComponentTable_Reset()
        {
            for (int i = 0; i < 500; i++)
            {
                for (int j = 0; j < 23; j++)
                {
                    sKWComponentTable[i, j] = "";
                }
            }
            iKWComponentTableNum = 0;
        }

        public void DF_KWRuleTable_Reset()
        {
            for (int i = 0; i < 500; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    sKWRuleTable[i, j] = "";
                }
            }
            iKWRuleTableNum = 0;
        }
        //2014.08.29 till here        

        public string DF_Explanation_Format(string textIn)
        {
            int i;
            int length;
            // Each line is capped at iPosition characters and at most seven lines are kept.
            // Whatever the input, the bracketed note pointing to the full text is appended exactly
            // once, after either the seventh line or the last one.
            int iPosition = iSQLitePositionFileConnect8;
            string[] stringSeparators2 = new string[iSubFolderNumMax];
            char[] charSeparators2 = { '\r' };
            // Splitting on '\r' alone leaves the '\n' of each "\r\n" at the start of the next
            // piece. Pieces that are not cut therefore join back with their original line breaks.
            stringSeparators2 = textIn.Split(charSeparators2);
            length = stringSeparators2.Length;
            int icount = 0;
            string stringOut = "";
            for (i = 0; i < length; i++)
            {
                if (stringSeparators2[i].Length > iPosition)
                {
                    // A piece longer than the limit keeps only its first iPosition characters and
                    // gets its own "\r\n". With a limit of 5, "abcdefg" becomes "abcde\r\n".
                    stringSeparators2[i] = stringSeparators2[i].Remove(iPosition);
                    stringSeparators2[i] = stringSeparators2[i] + "\r\n";
                }
                stringOut = stringOut + stringSeparators2[i];
                icount++;
                if (icount > 6)
                {
                    stringOut = stringOut + "\r\n\r\n[ 全文は、マウス右クリックで「キーワード・説明文・タグの表示」で ]";
                    // Setting i to length ends the loop once seven pieces have been added, so any
                    // later lines are dropped.
                    i = length;
                }
                else if (i >= length - 1)
                {
                    stringOut = stringOut + "\r\n\r\n[ 全文は、マウス右クリックで「キーワード・説明文・タグの表示」で ]";
                }
            }
            return stringOut;
        }

        public bool DF_Check_InvalidFileName(string str)
        {
            // GetInvalidFileNameChars includes both directory separators and ':', so a full path
            // is rejected just like a name containing '*' or '?'. On rejection the warning dialog
            // is shown modally before false is returned.
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            if (0 <= str.IndexOfAny(invalidChars))
            {
                FormDF_KeywordSet_Warning dfkws = new FormDF_KeywordSet_Warning("INVALID-FILENAME");
                dfkws.ShowDialog();
                return false;
            }
            else
            {
                return true;
            }
        }

        public long DF_Date_CalculateOneWeek(int day) //changed:2014.11.10
        {
            // The current time is cut to midnight, day whole days are subtracted, and the date is
            // packed as year*10000 + month*100 + day, so results compare numerically in date
            // order. For year Y, the 10th of month 11 and day 7, the result is Y1103. Day 0 gives
            // today, and a negative day moves forward.
            DateTime toDay = DateTime.Now;
            int yearNow = toDay.Year;
            int monthNow = toDay.Month;
            int dayNow = toDay.Day;
            DateTime dtNow = new DateTime(yearNow, monthNow, dayNow);

            TimeSpan tsOneWeek = new TimeSpan(day, 0, 0, 0);
            DateTime dtYesterday = dtNow - tsOneWeek;
            return (long)(dtYesterday.Year * 10000 + dtYesterday.Month * 100 + dtYesterday.Day);
        }



        //2014.11.15 from here
        public void DF_Print_ImageFull(
            PrintPageEventArgs e,
            string sPrintImageFullSizeNameFull,
            bool bPrintOrientation, double dPageSizeFactorW, double dPageSizeFactorH,
            int iPageSizeActualW, int iPageSizeActualH,
            string sFileNameWITH)
        {
            string sPrintFileName1 = "";
            sPrintFileName1 = sPrintImageFullSizeNameFull;

            int iWidth1 = 0;
            int iHeight1 = 0;
            int imgWidth1 = 0;
            int imgHeight1 = 0;
            int printHeight = 0;
            int printWidth = 0;
            int printHeight2 = 0;
            int printWidth2 = 0;

            int logoWX = 0;

            // Both logo bitmaps are loaded from the Resources folder beside the executable before
            // anything is drawn. If either is missing, Image.FromFile throws, the empty catch ends
            // the call with nothing drawn, and HasMorePages is left unchanged.
            string sCurrentDir = Application.StartupPath;
            string dfLogo = sCurrentDir + "\\Resources\\DFLogo.bmp";
            string plazaLogo = sCurrentDir + "\\Resources\\PlazaLogo-6.bmp";


            if (sFileNameWITH != "POSTCARD")
            {
                Image imageDF = null;
                Image imagePL = null;
                try
                {
                    imageDF = Image.FromFile(dfLogo);
                    imagePL = Image.FromFile(plazaLogo);
                    if (!bPrintOrientation)
                    {
                        iWidth1 = (int)(750 * dPageSizeFactorW); //750 : 270mmX180mm = 4     889 : 210mmX297mm
                        iHeight1 = (int)(1000 * dPageSizeFactorH);

                        printWidth2 = iWidth1; //for logo frame
                        printHeight2 = iSQLitePositionFileConnect3; //30
                        logoWX = (int)(680 * dPageSizeFactorW); //for logo position
                    }
                    else
                    {
                        // In landscape the box dimensions take the opposite scale factors because
                        // the page is turned: the width follows dPageSizeFactorH and the height
                        // dPageSizeFactorW.
                        iWidth1 = (int)(1050 * dPageSizeFactorH);//1050 : 300mmX210mm = 5 
                        iHeight1 = (int)(725 * dPageSizeFactorW);//725

                        printWidth2 = iWidth1; //for logo frame
                        printHeight2 = iSQLitePositionFileConnect3; //30
                        logoWX = (int)(950 * dPageSizeFactorH);//950 //for logo position
                    }

                    printWidth = iWidth1;
                    printHeight = iHeight1;

                    // Factors above 0.5 and 0.6 select the framed layout with title, logos, image
                    // and file name, which is drawn only when sFileNameWITH is "WITH". In that
                    // case any other value just ends the page. Smaller factors select the
                    // index-sheet layout, which draws only the image from the page origin.
                    if ((dPageSizeFactorW > 0.5) && (dPageSizeFactorH > 0.6))
                    {
                        if (sFileNameWITH == "WITH")
                        {
                            using (Font fontTitle = new Font("MS Pゴシック", 10))
                            {
                                e.Graphics.DrawString(
                                    "インテリジェント・バインダー",
                                    fontTitle,
                                    Brushes.Green,
                                    70, 20);
                            }

                            int dfLogoW = imageDF.Width;
                            int dfLogoH = imageDF.Height;
                            int dfLogoWNew = 100;
                            int dfLogoHNew = 0;
                            // Each logo keeps its aspect ratio at a fixed drawing width, using
                            // integer arithmetic. A 400x100 logo drawn 100 wide is 100*100/400 =
                            // 25 high.
                            dfLogoHNew = dfLogoWNew * dfLogoH / dfLogoW;

                            e.Graphics.DrawImage(imageDF, new Rectangle(logoWX, 10, dfLogoWNew, dfLogoHNew), 0, 0,
                                imageDF.Width, imageDF.Height, GraphicsUnit.Pixel);

                            int plLogoW = imagePL.Width;
                            int plLogoH = imagePL.Height;

                            int plLogoWNew = iSQLitePositionFileConnect5;
                            int plLogoHNew = 0;                           
                            plLogoHNew = plLogoWNew * plLogoH / plLogoW;

                            e.Graphics.DrawImage(imagePL, new Rectangle(iSQLitePositionFileConnect3, 10, plLogoWNew, plLogoHNew), 0, 0,
                                imagePL.Width, imagePL.Height, GraphicsUnit.Pixel);

                            if (File.Exists(sPrintFileName1))
                            {
                                Image imageData = Image.FromFile(sPrintFileName1);
                                imgWidth1 = imageData.Width;
                                imgHeight1 = imageData.Height;

                                printWidth = iWidth1;
                                // The image is first fitted to the box width and, if that makes it
                                // too tall, refitted to the box height. In a 750x1000 box a
                                // 2000x1000 image becomes 750x375. A 1000x3000 image first gives
                                // height 2250, which exceeds 1000, so it becomes 333x1000 after
                                // integer division.
                                printHeight = printWidth * imgHeight1 / imgWidth1;
                                if (printHeight > iHeight1)
                                {
                                    printHeight = iHeight1;
                                    printWidth = printHeight * imgWidth1 / imgHeight1;
                                }
                                //press logo
                                Rectangle printBoundary2 = new Rectangle(iSQLitePositionFileConnect3, iSQLitePositionKWM4, printWidth2, printHeight2);
                                e.Graphics.DrawImage(imageData, new Rectangle(iSQLitePositionFileConnect3, iSQLitePositionCreationDate, printWidth, printHeight), 0, 0,
                                    imageData.Width, imageData.Height, GraphicsUnit.Pixel);

                                using (Font fontName = new Font("MS Pゴシック", 8))
                                {
                                    e.Graphics.DrawString(
                                         System.IO.Path.GetFileName(sPrintFileName1),
                                         fontName,
                                         Brushes.Green,
                                         (RectangleF)printBoundary2);
                                }
                                imageData.Dispose();
                            }

                        }


                    }
                    else
                    {
                        //For Printing Index Sheet                       
                        iPageSizeActualW = (int)(iPageSizeActualW * 1);
                        iPageSizeActualH = (int)(iPageSizeActualH * 1);

                        if (!bPrintOrientation)
                        {
                            iWidth1 = iPageSizeActualW;
                            iHeight1 = iPageSizeActualH;
                            printWidth = iWidth1;
                            printHeight = iHeight1;
                        }
                        else
                        {
                            // In landscape the actual page width and height are swapped before the
                            // same fit-to-width-then-height step used in the framed layout.
                            iWidth1 = iPageSizeActualH / 1;
                            iHeight1 = iPageSizeActualW / 1;
                            printWidth = iWidth1;
                            printHeight = iHeight1;
                        }

                        if (File.Exists(sPrintFileName1))
                        {
                            Image imageData = Image.FromFile(sPrintFileName1);
                            imgWidth1 = imageData.Width;
                            imgHeight1 = imageData.Height;

                            printWidth = iWidth1;
                            printHeight = printWidth * imgHeight1 / imgWidth1;
                            if (printHeight > iHeight1)
                            {
                                printHeight = iHeight1;
                                printWidth = printHeight * imgWidth1 / imgHeight1;
                            }

                            e.Graphics.DrawImage(imageData, new Rectangle(0, 0, printWidth, printHeight), 0, 0,
                                imageData.Width, imageData.Height, GraphicsUnit.Pixel);
                            imageData.Dispose();
                        }

                    }
                    // Every path through this layout that gets past the logo loading ends the
                    // print job after this single page.
                    e.HasMorePages = false;

                }
                catch
                {

                }


                finally
                {
                    if (imageDF != null) imageDF.Dispose();
                    if (imagePL != null) imagePL.Dispose();
                }
            }
            else if (sFileNameWITH == "POSTCARD")
            {
                if (File.Exists(sPrintFileName1))
                {
                    Image imageData = Image.FromFile(sPrintFileName1);
                    imgWidth1 = imageData.Width;
                    imgHeight1 = imageData.Height;

                    // The postcard layout draws no logos and applies a single fit. Portrait fixes
                    // the height and derives the width from the aspect ratio: a 600x400 image at
                    // height H becomes H*600/400 wide. Landscape fixes the width and derives the
                    // height the same way.
                    if (!bPrintOrientation)
                    {
                        //Portrait
                        iWidth1 = iSQLitePositionKWM1;
                        iHeight1 = iSQLitePositionKWSTitle6;
                        printWidth2 = iWidth1;
                        printHeight2 = iHeight1;
                        printHeight = iHeight1;
                        printWidth = printHeight * imgWidth1 / imgHeight1;
                    }
                    else
                    {
                        //Landscape
                        iWidth1 = iSQLitePositionKWSTitle3;
                        iHeight1 = iSQLitePositionMigrationDateTime;
                        printWidth2 = iWidth1;
                        printHeight2 = iHeight1;
                        printWidth = iWidth1;
                        printHeight = printWidth * imgHeight1 / imgWidth1;
                    }
                    e.Graphics.DrawImage(imageData, new Rectangle(0, 0, printWidth, printHeight), 0, 0,
                        imageData.Width, imageData.Height, GraphicsUnit.Pixel);
                    imageData.Dispose();

                }
                // HasMorePages is cleared even when the image file is missing, so the page prints
                // blank.
                e.HasMorePages = false;
            }
        }
        //2014.11.15 till here

        //2014.11.07 from here
        public void DF_FileSearch_PrintFileList()
        {
            try
            {
                string fileName = "C:\\TEMP-Print.dat";
                System.IO.StreamWriter wfile = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                wfile.WriteLine(@"Hanako");
                wfile.WriteLine(@"Example");
                wfile.WriteLine(@"1 Sample Road");
                wfile.Close();
            }
            catch
            {

            }
        }
        //2014.11.07 till here

        //2014.11.10 from here
        public void DF_DFFolder_Create(string operation, string folderName)
        {
            // With folderType1 set to the subfolder mode, THUMBNAIL creates
            // folderName\.DFThumbnail and CSVFile creates folderName\.DFCSVFolder, each only when
            // missing. Creation errors are ignored, so a caller that needs the folder should check
            // that it exists.
            string folderType1 = "JALNERO-SubFolder"; //.DFThumbnail

            if (operation == "THUMBNAIL")
            {
                string thumbnailFolderName = "";
                if (folderType1 == "JALNERO-SubFolder")
                {
                    // The Contains test looks at the whole path. When folderName already lies
                    // inside a .DFThumbnail folder, or just contains that text anywhere, no nested
                    // folder is made.
                    if (!folderName.Contains(".DFThumbnail"))
                    {
                        thumbnailFolderName = folderName + "\\.DFThumbnail";
                        if (!Directory.Exists(thumbnailFolderName))
                        {
                            try
                            {
                                Directory.CreateDirectory(thumbnailFolderName);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else if (folderType1 == "JALNERO-SpecifiedFolder")
                {
                    thumbnailFolderName = folderName;
                    if (!Directory.Exists(thumbnailFolderName))
                    {
                        try
                        {
                            Directory.CreateDirectory(thumbnailFolderName);
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                else if (folderType1 == "JALNERO-DataBase")
                {
                    return;
                }
            }
            else if (operation == "CSVFile")
            {
                string csvFolderName = "";
                if (folderType1 == "JALNERO-SubFolder")
                {
                    // The same whole-path test keeps a .DFCSVFolder from being created inside
                    // another one.
                    if (!folderName.Contains(".DFCSVFolder"))
                    {
                        csvFolderName = folderName + "\\.DFCSVFolder";
                        if (!Directory.Exists(csvFolderName))
                        {
                            try
                            {
                                Directory.CreateDirectory(csvFolderName);
                            }
                            catch (Exception)
                            {
                            }

                        }
                    }
                }
                else if (folderType1 == "JALNERO-SpecifiedFolder")
                {
                    csvFolderName = folderName;
                    if (!Directory.Exists(csvFolderName))
                    {
                        try
                        {
                            Directory.CreateDirectory(csvFolderName);
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                else if (folderType1 == "JALNERO-DataBase")
                {
                    return;
                }
            }
        }
        //2014.11.10 till here


        //2015.01.05 from here
        public bool DF_Check_FileWithCSV(string fileName)
        {
            // The result is true only when both the file and its companion CSV from
            // DF_Convert_FileName exist. The CSV is not looked up when the file itself is missing.
            if (File.Exists(fileName))
            {
                string s1 = DF_Convert_FileName(fileName, "CSV");
                if (File.Exists(s1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        // 2014.10.10 from here
        public string DF_CSVFile_GetComponentData(string fileName, string componentData)
        {
            string strOut = "";

            // DFCheckCSVFile must run first, because it fills CSV.sCSVLineHeader and
            // CSV.sCSVLineData, which are read right after. Header cells are matched as "$name$",
            // so " OPT1 " looks for "$OPT1$". The data field at the same position is returned
            // trimmed, and no match gives an empty string.
            componentData = componentData.Trim();
            string  toMatch = "$" + componentData + "$";

            DFCheckCSVFile(fileName, false, "");
            string csvHeader2 = CSV.sCSVLineHeader;
            string csvData2 = CSV.sCSVLineData;

            char[] charSeparators2 = { ',' };
            string[] stringSeparators2 = csvHeader2.Split(charSeparators2);
            string[] stringSeparators3 = csvData2.Split(charSeparators2);
            for (int i = 0; i < stringSeparators2.Length; i++)
            {
                stringSeparators2[i] = stringSeparators2[i].Trim();
                stringSeparators3[i] = stringSeparators3[i].Trim();
                if (stringSeparators2[i] == toMatch)
                {
                    strOut = stringSeparators3[i];
                    break;
                }
            }
            return strOut;
        }

        public void DF_CSVFile_ReplaceComponentData(string fileName, string[] kwEntry)
        {
            DFCheckCSVFile(fileName, false, "");
            string csvHeader2 = CSV.sCSVLineHeader;
            string csvData2 = CSV.sCSVLineData;

            char[] charSeparators2 = { ',' };
            string[] stringSeparators2 = csvHeader2.Split(charSeparators2);
            string[] stringSeparators3 = csvData2.Split(charSeparators2);
            

            // The header and data fields are copied into fixed 100-slot arrays so that new columns
            // can be appended in place. csvCount tracks how many slots are in use.
            string[] csvHeader = new string[100];
            string[] csvData = new string[100];
            int i;
            for (i = 0; i < 100; i++)
            {
                csvHeader[i] = "";
                csvData[i] = "";
            }

            string setName2 = "";

            int csvCount = stringSeparators2.Length;
            int jp;
            for (jp = 0; jp < csvCount; jp++)
            {
                csvHeader[jp] = stringSeparators2[jp];
                csvData[jp] = stringSeparators3[jp];
            }
          
            int m;
            bool bKWFound;
            int n, j;
            for (m = 0; m < kwEntry.Length; m++)
            {
                if (kwEntry[m] != null)
                {
                    // Positions 0 to 4 of kwEntry map to the $KWSETNAME$ and $OPT1$ to $OPT4$
                    // columns. A null entry leaves its column as it was.
                    switch (m)
                    {
                        case 0:
                            setName2 = "$KWSETNAME$";
                            break;
                        case 1:
                            setName2 = "$OPT1$";
                            break;
                        case 2:
                            setName2 = "$OPT2$";
                            break;
                        case 3:
                            setName2 = "$OPT3$";
                            break;
                        case 4:
                            setName2 = "$OPT4$";
                            break;
                    }
                    bKWFound = false;

                    for (n = 0; n < csvCount; n++)
                    {
                        csvHeader[n] = csvHeader[n].Trim();
                        csvData[n] = csvData[n].Trim();
                        if (csvHeader[n] == setName2)
                        {
                            csvData[n] = kwEntry[m];
                            bKWFound = true;
                            break;
                        }
                    }
                    // A column that is not yet in the header is appended at the end. For header
                    // "$KWSETNAME$,$OPT1$", data "A,B" and kwEntry {null, "X", null, null, "Y"},
                    // the result is header "$KWSETNAME$,$OPT1$,$OPT4$" and data "A,X,Y".
                    if (!bKWFound)
                    {
                        csvHeader[csvCount] = setName2;
                        csvData[csvCount] = kwEntry[m];
                        csvCount++;
                    }
                }
            }

            // The shared CSV fields are rebuilt from the arrays, so after this call they hold the
            // updated lines rather than the file's original ones. The explanation line loaded by
            // DFCheckCSVFile is written back unchanged.
            CSV.sCSVLineHeader = "";
            CSV.sCSVLineData = "";
            for (j = 0; j < csvCount; j++)
            {
                CSV.sCSVLineHeader = CSV.sCSVLineHeader + csvHeader[j];
                CSV.sCSVLineData = CSV.sCSVLineData + csvData[j];
                if (j < csvCount - 1)
                {
                    CSV.sCSVLineHeader = CSV.sCSVLineHeader + ",";
                    CSV.sCSVLineData = CSV.sCSVLineData + ",";
                }
            }
            string fileNameCSV = DF_Convert_FileName(fileName, "CSV");
            string directoryCSV = (string)System.IO.Path.GetDirectoryName(fileNameCSV);

            string directoryFile = (string)System.IO.Path.GetDirectoryName(fileName);

            // When the CSV's folder is missing, it is created through DF_DFFolder_Create on the
            // data file's folder before DF_Update_CSVFile writes the file.
            if (!System.IO.Directory.Exists(directoryCSV))
            {
                DF_DFFolder_Create("CSVFile", directoryFile);
            }

            DF_Update_CSVFile(fileNameCSV, CSV.sCSVLineHeader, CSV.sCSVLineData, CSV.sCSVLineExplanation, "");
        }

        //2014.10.25 from here

        public int DF_KWGroupTable_Read(string topFolderNameFull)
        {
            // DF_KW_SetCSVFiles must run first, because it sets sKWComponentTable_CSVFileName, the
            // file read below. The component table is cleared before loading.
            DF_KW_SetCSVFiles("KWSet", topFolderNameFull); //CSVFileName set
            DF_KWComponentTable_Reset();
            int tableColumes = 23;//changed(2014.11.10)
            string fName = sKWComponentTable_CSVFileName;
            string[] lineOfText2 = new string[500];
            int lineCount = 0;

            // read  files if file exists
            if (System.IO.File.Exists(fName))
            {
                try
                {
                    System.IO.StreamReader sr2 = new System.IO.StreamReader(fName, System.Text.Encoding.Default);
                    while (!sr2.EndOfStream)
                    {
                        lineOfText2[lineCount] = sr2.ReadLine();
                        lineCount++;
                    }
                    sr2.Close();

                    char[] charSeparators2 = { ',' };
                    for (int j = 1; j < lineCount; j++)
                    {
                        string[] stringSeparators2 = lineOfText2[j].Split(charSeparators2);
                        for (int k = 0; k < tableColumes; k++)
                        {
                            sKWComponentTable[j - 1, k] = stringSeparators2[k];
                        }
                    }
                }
                catch
                {
                }
            }
            // The result is the number of data rows: a header plus three rows gives 3. A missing
            // or empty file gives -1, so callers should treat a negative result as no data.
            return lineCount - 1;
        }


        public int DF_KWSetTable_Read(string operation, string topFolderNameFull)
        {
            int tableColumes = 0;
            string fName = "";


            // The operation selects the file and the column count: KWSet reads 12 columns from
            // sKWSetTable_CSVFileName, and RULE reads 3 from sKWRuleTable_CSVFileName. Any other
            // operation leaves fName empty, so the file test fails and the method returns -1.
            if (operation == "KWSet")
            {
                DF_KW_SetCSVFiles("KWSet", topFolderNameFull); //CSVFileName set
                tableColumes = 12;
                fName = sKWSetTable_CSVFileName;
            }
            else if (operation == "RULE")
            {
                DF_KW_SetCSVFiles("RULE", topFolderNameFull); //CSVFileName set
                tableColumes = 3;
                fName = sKWRuleTable_CSVFileName;
            }
            DF_KWSetTable_Reset();

            string[] lineOfText2 = new string[500];
            int lineCount = 0;
            // read Set files if Set file exists
            if (System.IO.File.Exists(fName))
            {
                try
                {
                    System.IO.StreamReader sr2 = new System.IO.StreamReader(fName, System.Text.Encoding.Default);
                    while (!sr2.EndOfStream)
                    {
                        lineOfText2[lineCount] = sr2.ReadLine();
                        lineCount++;
                    }
                    sr2.Close();

                    char[] charSeparators2 = { ',' };
                    for (int j = 1; j < lineCount; j++)
                    {
                        string[] stringSeparators2 = lineOfText2[j].Split(charSeparators2);
                        for (int k = 0; k < tableColumes; k++)
                        {
                            sKWSetTable[j - 1, k] = stringSeparators2[k];
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // As with the component reader, the header line is not counted, and a missing file
            // gives -1.
            return lineCount - 1;

        }
        public string[] DF_RuleDataDFConf_Read(string folderName)
        {
            ReadIni_TopFolder rtf = new ReadIni_TopFolder();
            // Result slots 0 to 12 hold items 1 to 8, 32, 101, 102, 103 and 111 of the folder's
            // configuration, in that order, read through ReadIni_TopFolder. Every slot starts
            // empty, so an exception leaves the remaining slots as empty strings rather than null.
            string[] sFoundFolder = new string[13];
            for (int i = 0; i < 13; i++)
            {
                sFoundFolder[i] = "";
            }

            try
            {

                sFoundFolder[0] = rtf.ReadWriteInitFile(folderName, 1, "READ", "");
                sFoundFolder[1] = rtf.ReadWriteInitFile(folderName, 2, "READ", "");
                sFoundFolder[2] = rtf.ReadWriteInitFile(folderName, 3, "READ", "");
                sFoundFolder[3] = rtf.ReadWriteInitFile(folderName, 4, "READ", "");
                sFoundFolder[4] = rtf.ReadWriteInitFile(folderName, 5, "READ", "");
                sFoundFolder[5] = rtf.ReadWriteInitFile(folderName, 6, "READ", "");
                sFoundFolder[6] = rtf.ReadWriteInitFile(folderName, 7, "READ", "");
                sFoundFolder[7] = rtf.ReadWriteInitFile(folderName, 8, "READ", "");
                sFoundFolder[8] = rtf.ReadWriteInitFile(folderName, 32, "READ", "");
                sFoundFolder[9] = rtf.ReadWriteInitFile(folderName, 101, "READ", "");
                sFoundFolder[10] = rtf.ReadWriteInitFile(folderName, 102, "READ", "");
                sFoundFolder[11] = rtf.ReadWriteInitFile(folderName, 103, "READ", "");
                sFoundFolder[12] = rtf.ReadWriteInitFile(folderName, 111, "READ", "");
            }
            catch
            {

            }
            return sFoundFolder;
        }
        public void DF_RuleDataDFConf_Write(string folderName, string[] ruleData)
        {
            ReadIni_TopFolder rtf = new ReadIni_TopFolder();
            string[] sFoundFolder = new string[13];
            for (int i = 0; i < 13; i++)
            {
                sFoundFolder[i] = "";
            }

            try
            {
                // ruleData is copied in full before any write, so an array shorter than 13 throws
                // during the copy and nothing is written. The values go to the same items, in the
                // same order, that DF_RuleDataDFConf_Read uses, so its result can be written back
                // as it is.
                for (int i = 0; i < 13; i++)
                {
                    sFoundFolder[i] = ruleData[i];
                }

                sFoundFolder[0] = rtf.ReadWriteInitFile(folderName, 1, "WRITE", sFoundFolder[0]);
                sFoundFolder[1] = rtf.ReadWriteInitFile(folderName, 2, "WRITE", sFoundFolder[1]);
                sFoundFolder[2] = rtf.ReadWriteInitFile(folderName, 3, "WRITE", sFoundFolder[2]);
                sFoundFolder[3] = rtf.ReadWriteInitFile(folderName, 4, "WRITE", sFoundFolder[3]);
                sFoundFolder[4] = rtf.ReadWriteInitFile(folderName, 5, "WRITE", sFoundFolder[4]);
                sFoundFolder[5] = rtf.ReadWriteInitFile(folderName, 6, "WRITE", sFoundFolder[5]);
                sFoundFolder[6] = rtf.ReadWriteInitFile(folderName, 7, "WRITE", sFoundFolder[6]);
                sFoundFolder[7] = rtf.ReadWriteInitFile(folderName, 8, "WRITE", sFoundFolder[7]);
                sFoundFolder[8] = rtf.ReadWriteInitFile(folderName, 32, "WRITE", sFoundFolder[8]);
                sFoundFolder[9] = rtf.ReadWriteInitFile(folderName, 101, "WRITE", sFoundFolder[9]);
                sFoundFolder[10] = rtf.ReadWriteInitFile(folderName, 102, "WRITE", sFoundFolder[10]);
                sFoundFolder[11] = rtf.ReadWriteInitFile(folderName, 103, "WRITE", sFoundFolder[11]);
                sFoundFolder[12] = rtf.ReadWriteInitFile(folderName, 111, "WRITE", sFoundFolder[12]);
            }
            catch
            {

            }
        }
        public string DF_CheckDir_ForRule(string ruleType, string ruleName, string ruleFolder)
        {
            //PART1: Return Value
            string bNameOK = "NONE"; //OK | NO (Duplicated)|...
            bool bNameOK2 = false;
            bool bNameOK3 = false;
            //Folder Name OK
            //Folder Name NO (Duplicated)

            //PART2: Retrieve Rule100.csv
            string[,] kwFolder = new string[100, 5];

            int fuSetFolderCol = 0;
            int fuSetRuleCol = 1;

            //READ RULE100.csv
            V2_ReadWriteIni100 rg2 = new V2_ReadWriteIni100();
            if (ruleType == "Full")
            {
                kwFolder = rg2.DF_Rule100_Read("Full");
            }
            else if (ruleType == "ShortCut")
            {
                kwFolder = rg2.DF_Rule100_Read("ShortCut");
            }

            int iFolderNameCount = 0;
            bool bEmptyFound = false;
            // One pass counts the rows whose folder cell is non-empty and stores the first empty
            // row in the iIndexFirstEmpty field, where callers can find the slot for a new entry.
            // When no row is empty, the field keeps its previous value.
            for (int k = 0; k < 100; k++)
            {
                if (kwFolder[k, fuSetFolderCol].Length > 0)
                {
                    iFolderNameCount++;
                }
                else
                {
                    if (!bEmptyFound)
                    {
                        iIndexFirstEmpty = k;
                        bEmptyFound = true;
                    }
                }
            }

            //PART3: Number Check
            if (iFolderNameCount < 100)
            {
                //PART4: Duplication Check of Rule Name
                for (int j = 0; j < 100; j++)
                {
                    // The checks run in a fixed order: a full table first, then an exact,
                    // case-sensitive match on the rule name, then on the folder. The first failure
                    // decides which message is returned, and "OK" is returned only when all three
                    // pass.
                    if (kwFolder[j, fuSetRuleCol] == ruleName)
                    {
                        bNameOK2 = true;
                        break;
                    }
                }
                if (!bNameOK2)
                {
                    //PART5: Duplication Check of Folder
                    for (int j = 0; j < 100; j++)
                    {
                        if (kwFolder[j, fuSetFolderCol] == ruleFolder)
                        {
                            bNameOK3 = true;
                            break;
                        }
                    }
                    if (!bNameOK3)
                    {
                        bNameOK = "OK";
                    }
                    else
                    {
                        bNameOK = "・\u3000すでに同じフォルダに「バインダー」が登録されています。";
                    }
                }
                else
                {
                    bNameOK = "・\u3000すでに同じ名前の「バインダー」が登録されています。";
                }
            }
            else
            {
                bNameOK = "・\u3000すでに１００の「バインダー」が登録されています。不必要な「バインダー」を削除してください。";
            }
            return bNameOK;
        }

        //2014.11.15 from here
        public bool DF_Check_LoggedInUserAdmin()
        {
            // The current Windows identity is tested for the built-in Administrators role, and a
            // message box shows the outcome before each return. Under User Account Control, an
            // administrator running without elevation is reported as not in the role.
            System.Security.Principal.WindowsIdentity id =
                System.Security.Principal.WindowsIdentity.GetCurrent();
            //Windows の現在のログイン ユーザーを表す WindowsPrincipal オブジェクトを作成する
            System.Security.Principal.WindowsPrincipal wp =
                new System.Security.Principal.WindowsPrincipal(id);
            //Windows システム管理者かどうか調べる
            if (wp.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
            {
                System.Windows.Forms.MessageBox.Show("WindowsIdentity=Yes");
                return true;
            }

            //Windows システム管理者ではない
            System.Windows.Forms.MessageBox.Show("WindowsIdentity=No");
            return false;
        }


        public string DF_Encrypted_LoggedInUserName()
        {
            string returnValue = "";
            // Environment.UserName gives the account name without the domain part, and only that
            // name is encrypted.
            string sPresenceLoggedOnUsers = System.Environment.UserName;

            ReadIni_TopFolder ri1 = new ReadIni_TopFolder();
            returnValue = ri1.EncryptString(sPresenceLoggedOnUsers);

            return returnValue;
        }


        public void DF_Update_DFConfFile(string topFolderName, string ruleName, string ruleDescription)
        {
            ReadIni_TopFolder ri3 = new ReadIni_TopFolder();
            try
            {
                // Items 121 and 122 receive the rule name and the description, and failures are
                // ignored.
                ri3.ReadWriteInitFile(topFolderName, 121, "WRITE", ruleName);
                ri3.ReadWriteInitFile(topFolderName, 122, "WRITE", ruleDescription);

            }
            catch
            {

            }

            // This check is outside any try block, so an exception while reading item 111 reaches
            // the caller. When item 111 is empty, an encrypted fixed text is stored there, so
            // DF_Get_RulePassword reports true afterwards.
            if (!DF_Get_RulePassword(topFolderName))
            {
                try
                {
                    string rulePass = ri3.EncryptString("Not Protected");
                    ri3.ReadWriteInitFile(topFolderName, 111, "WRITE", rulePass);
                }
                catch
                {

                }
            }
        }

        public void DF_Include_RuleOwner(string topFolderName)
        {
            ReadIni_TopFolder ri3 = new ReadIni_TopFolder();
            string sLocalUserName = System.Environment.UserName;
            string sLocalUserNameEncrypted = ri3.EncryptString(sLocalUserName);
            try
            {
                // Item 112 receives the encrypted name of the current local user. A failed write
                // is ignored.
                ri3.ReadWriteInitFile(topFolderName, 112, "WRITE", sLocalUserNameEncrypted);

            }
            catch
            {

            }
        }

        public bool DF_Get_RulePassword(string topFolderName)
        {
            bool b1 = false;
            ReadIni_TopFolder ri3 = new ReadIni_TopFolder();
            // Only the presence of a value in item 111 is tested. The stored text is neither
            // decrypted nor compared.
            string pass1 = ri3.ReadWriteInitFile(topFolderName, 111, "READ", "");
            if (pass1.Length > 0)
            {
                b1 = true;
            }
            return b1;
        }

        //2014.11.20 from here
        public void DF_Update_LogFile(string fileName, string accessType)
        {

            string localName = System.Environment.UserName;
            string pcName = System.Environment.MachineName;
            DateTime dateNow = DateTime.Now;

            string dateTimeStr = dateNow.ToString();
            // Each entry is one line holding the local date and time in the current culture's
            // format, the user name, the computer name, the access type and the file path.
            string csvLine1 = dateTimeStr + ", " + localName + ", " + pcName + "," + accessType + ", " + fileName;
            string wkFolderName = System.IO.Path.GetDirectoryName(fileName);
            // The log lives in the owning rule folder, found by walking up from the file's folder.
            // A file outside every rule folder is not logged at all.
            string ruleFolderName = DF_RuleData_CheckBelongToRule(wkFolderName);

            if (ruleFolderName != null)
            {
                string csvfolderName = ruleFolderName + "\\.dfconf\\.DFCSVFolder";
                string logFileName = csvfolderName + "\\DFLogFile.csv";
                //create csv dir(2014.12.21)
                try
                {
                    if (!Directory.Exists(csvfolderName))
                    {
                        Directory.CreateDirectory(csvfolderName);
                    }
                }
                catch
                {

                }
                            
                //write log
                try
                {
                    // Opening with append set to true adds to an existing log or creates a new
                    // one. The file is Shift_JIS encoded, and write errors are ignored.
                    System.IO.StreamWriter swLog1 = new System.IO.StreamWriter(logFileName, true, System.Text.Encoding.GetEncoding("shift_jis"));
                    swLog1.WriteLine(csvLine1);
                    swLog1.Close();
                }
                catch (Exception)
                {
                }
            }
        }
        //2014.11.20 till here


        public string DF_RuleData_CheckBelongToRule(string folderName)
        {
            string parentFolderName = "";
            // The search starts at folderName and moves up one parent at a time until
            // GetDirectoryName returns null. The first folder with a direct subfolder whose name
            // contains ".dfconf" is returned: for C:\a\b\c with C:\a\.dfconf present, c and b are
            // checked and then C:\a is returned. A folder that cannot be listed is skipped. A
            // start folder that does not exist, or no match at all, gives null.
            if (Directory.Exists(folderName))
            {

                while (folderName != null)
                {
                    try
                    {
                        foreach (string d in System.IO.Directory.GetDirectories(folderName))
                        {
                            if (d != null)
                            {
                                string s1 = System.IO.Path.GetFileName(d);
                                // Because Contains is used rather than equality, any subfolder
                                // name that includes ".dfconf" with extra characters also marks a
                                // rule folder.
                                if (s1.Contains(".dfconf"))
                                {
                                    return folderName;
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    parentFolderName = System.IO.Path.GetDirectoryName(folderName);
                    folderName = parentFolderName;
                }
            }
            return null;
        }

        public string DF_Check_RuleFolderName(string fileName)
        {
            // The lookup is the same as DF_RuleData_CheckBelongToRule, starting from the folder of
            // fileName. null means the file belongs to no rule folder.
            string folderName = System.IO.Path.GetDirectoryName(fileName);
            string ruleFolderName = DF_RuleData_CheckBelongToRule(folderName);
            return ruleFolderName;
        }


        //2014.11.15 from here
        public string DF_Remove_DuplicatedHyphenFromFileName(string fileName, string separatorNum)
        {
            char separatorChar;
            string replaceTextDuplicated = "";
            string replaceTextOriginal = "";
            // Only " ", "-", "_" and "." are recognised, and any other separatorNum behaves like
            // "-".
            if (separatorNum == " ")
            {
                separatorChar = ' ';
                replaceTextDuplicated = "  ";
                replaceTextOriginal = " ";
            }
            else if (separatorNum == "-")
            {
                separatorChar = '-';
                replaceTextDuplicated = "--";
                replaceTextOriginal = "-";
            }

            else if (separatorNum == "_")
            {
                separatorChar = '_';
                replaceTextDuplicated = "__";
                replaceTextOriginal = "_";
            }
            else if (separatorNum == ".")
            {
                separatorChar = '.';
                replaceTextDuplicated = "..";
                replaceTextOriginal = ".";
            }
            else
            {
                separatorChar = '-';
                replaceTextDuplicated = "--";
                replaceTextOriginal = "-";
            }


            try
            {
                // Each Replace halves the runs, and the loop repeats until no pair remains:
                // "a---b" becomes "a--b" and then "a-b". The whole string is processed, including
                // any directory part and the extension.
                while (fileName.Contains(replaceTextDuplicated))
                {
                    fileName = fileName.Replace(replaceTextDuplicated, replaceTextOriginal);
                }

            }
            catch
            {

            }

            try
            {
                // After collapsing, one separator at the end of the name, just before the
                // extension, is dropped: "a--b-.txt" with "-" becomes "a-b-.txt" and then
                // "a-b.txt". The result is rebuilt from the name and extension only, so any
                // directory part of fileName is left out. A name with nothing before the
                // extension, such as ".txt", throws on the index, is caught, and the collapsed
                // string is returned.
                string ext = System.IO.Path.GetExtension(fileName);
                string fileNameOnly = System.IO.Path.GetFileNameWithoutExtension(fileName);
                int nStringLength = fileNameOnly.Length;
                if (fileNameOnly[nStringLength - 1] == separatorChar)
                {
                    fileNameOnly = fileNameOnly.Remove(nStringLength - 1, 1);
                }
                fileName = fileNameOnly + ext;
            }
            catch
            {

            }

            return fileName;

        }

    }


}
//2014.11.15 till here
