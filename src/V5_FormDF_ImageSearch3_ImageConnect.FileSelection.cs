/*
 * Scans folders for picture files, runs them through the search filter and appends each match to
 * parallel image-list arrays that the form shares across its parts. DFGetBaseDirectories walks the
 * tree depth-first, using dataFile for picture checks, searching and size formatting, while
 * advancing iFileSelectedNum and a progress bar. Between subfolders it yields to the message loop
 * so a change to sSearchStop can end the walk. The file also holds helpers that split search
 * words, match extensions against masks set per file type, and split a path into name and
 * extension. It builds the thumbnail context menu and dispatches its items by label text, and sets
 * up the folder tree from sTopFolderFull.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using System.ComponentModel;
using System.Linq;

using Microsoft.VisualBasic;


using DF_FileType = DF_FileSearch.V5_FormDF_ImageSearch3.DF_FileType;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3_ImageConnect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Collects pictures from dirName and, when bDisplayAllSubfolders is set, from every
        /// subfolder below it. Results go into the shared sImageList arrays starting at the current
        /// iFileSelectedNum, which is advanced here and never reset, so a caller starting a fresh
        /// scan must reset it first. Files of a folder are appended before its subfolders are
        /// visited.
        /// </summary>
        public void DFGetBaseDirectories(string dirName)
        {
            // Work happens only while sSearchStop is exactly "NONE"; once it changes, every nested
            // call returns at once, which unwinds the recursion.
            if (sSearchStop == "NONE")
            {
                try
                {
                    // 対象ディレクトリのファイル名をすべて取得する
                    if (System.IO.Directory.Exists((dirName)))
                    {
                        // Substring test on the whole path, so a folder whose path contains one of
                        // these names anywhere has its own files skipped. Its subfolders are still
                        // considered by the block below, which applies the same name test.
                        if (!dirName.Contains(".dfconf") && !dirName.Contains(".DFThumbnail") && !dirName.Contains(".DFCSVFolder"))
                        {
                            // Counts each folder that passes the name filter, including reparse
                            // points, because the increment comes before the attribute test.
                            iTotalBaseEntry = iTotalBaseEntry + 1;
                            System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(dirName);
                            System.IO.FileAttributes attr = dInfo.Attributes;

                            // Junctions and symbolic links are not read, so a link pointing back
                            // up the tree cannot cause an endless walk.
                            if ((attr & System.IO.FileAttributes.ReparsePoint) == 0)
                            {
                                int iPictureFileNum = 0;
                                string[] sAllFiles = System.IO.Directory.GetFiles(dirName);
                                // The buffer holds at least 5000 slots, and picture names are
                                // packed at the front. For example, a folder with 12 files of
                                // which 7 are pictures gives a 5000-slot array with slots 0 to 6
                                // filled. Only the first iPictureFileNum entries are meaningful.
                                string[] sFName = new string[Math.Max(5000, sAllFiles.Length)];
                                bool[] bOut = new bool[sFName.Length];

                                foreach (string strFileName in sAllFiles)
                                {
                                    bool bPictureFile = dataFile.DF_Check_PictureFile(strFileName);
                                    if (true == bPictureFile)
                                    {
                                        sFName[iPictureFileNum] = strFileName;
                                        iPictureFileNum = iPictureFileNum + 1;
                                    }
                                }

                                // Any exception from the search call or from reading one file's
                                // size or dates ends the list for this folder only. Entries
                                // already appended stay in place, and the subfolder walk below
                                // still runs.
                                try
                                {
                                    if (bSearchStart == true)
                                    {
                                        // Hands over the packed names, their count and the current
                                        // search criteria fields, in "IMAGE" mode. The returned
                                        // flags are read by the same index as sFName, and only the
                                        // first iPictureFileNum of them are used.
                                        bOut = dataFile.DF_FileSearch_Process(sFName, iPictureFileNum, bDateSearch, iDateSearchType, iDateSearchTimeType, lDate1, lDate2, sSearchTableType, sSearchOption, sSearchWordInputRaw, sSearchTarget, sSearchColorInputRaw, "IMAGE");
                                    }
                                    else
                                    { // Nothing is search, all ON
                                        // With no search active, every picture found in the folder
                                        // counts as a match.
                                        for (int i = 0; i < iPictureFileNum; i++)
                                        {
                                            bOut[i] = true;
                                        }
                                    }


                                    for (int ishow = 0; ishow < iPictureFileNum; ishow++)
                                    {
                                        if (bOut[ishow])
                                        {
                                            System.IO.FileInfo fInfo = new System.IO.FileInfo(sFName[ishow]);
                                            string str1;
                                            str1 = dataFile.DF_ConvertToByte(fInfo.Length);
                                            System.DateTime dtCreate = System.IO.File.GetCreationTime(sFName[ishow]);
                                            int iYearCreate = dtCreate.Year;
                                            int iMonthCreate = dtCreate.Month;
                                            int iDayCreate = dtCreate.Day;

                                            System.DateTime dtWrite = System.IO.File.GetLastWriteTime(sFName[ishow]);
                                            int iYearWrite = dtWrite.Year;
                                            int iMonthWrite = dtWrite.Month;
                                            int iDayWrite = dtWrite.Day;

                                            string sTemp1 = "";
                                            // Chooses which timestamp is listed. Value 0 gives the
                                            // creation time, 1 gives the last write time, and any
                                            // other value falls back to the creation time.
                                            // DateTime.ToString() formats it in the current
                                            // culture.
                                            switch (iDateSearchType)
                                            {
                                                case 0: sTemp1 = dtCreate.ToString(); break;
                                                case 1: sTemp1 = dtWrite.ToString(); break;
                                                default: sTemp1 = dtCreate.ToString(); break;
                                            }

                                            // The five arrays are parallel and indexed by
                                            // iFileSelectedNum. Both index arrays start equal to
                                            // the slot number, so slot 3 holds 3 in each.
                                            sImageListAll[iFileSelectedNum] = sFName[ishow];
                                            sImageListName[iFileSelectedNum] = System.IO.Path.GetFileName(sFName[ishow]);
                                            sImageListDate[iFileSelectedNum] = sTemp1;
                                            iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                            iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;
                                            iFileSelectedNum = iFileSelectedNum + 1;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // Search All Sub Folder option
                        if (bDisplayAllSubfolders == true)
                        {
                            // Subfolders are listed even when this folder's own files were skipped
                            // by the name test or the reparse test. A failure to list them, for
                            // example access denied, is swallowed and the walk simply goes no
                            // deeper here.
                            try
                            {
                                foreach (string subDinfo in System.IO.Directory.GetDirectories(dirName))
                                {
                                    try
                                    {
                                        // Each subfolder is checked in its own try, so one
                                        // unreadable entry does not stop its siblings.
                                        System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(subDinfo);
                                        System.IO.FileAttributes attr = dInfo.Attributes;

                                        if ((attr & System.IO.FileAttributes.ReparsePoint) == 0)
                                        {
                                            // Along with the program's own folders, this skips
                                            // "System Volume Information" and any path of 200
                                            // characters or more. For example, a 210-character
                                            // subfolder path is skipped along with everything
                                            // beneath it.
                                            if (!subDinfo.Contains("System Volume Information") && (subDinfo.Length < 200) && !subDinfo.Contains(".dfconf") && !subDinfo.Contains(".DFThumbnail") && !subDinfo.Contains(".DFCSVFolder"))
                                            {
                                                int iPictureFileNum = 0;

                                                try
                                                {
                                                    // Listing the subfolder's files happens before the
                                                    // recursive call and inside the same try. A folder
                                                    // whose files cannot be listed therefore throws into
                                                    // the catch below and is never descended into.
                                                    foreach (string subFName in System.IO.Directory.GetFiles(subDinfo))
                                                    {
                                                        try
                                                        {
                                                            // Each file is checked in its own try, so one bad
                                                            // name does not end the loop for the rest of the
                                                            // folder.
                                                            string X = DFGetFileExtension(subFName, 1);
                                                            bool bPictureFile = dataFile.DF_Check_PictureFile(subFName);
                                                            if (true == bPictureFile)
                                                            {
                                                                iPictureFileNum = iPictureFileNum + 1;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }

                                                    // Set a value of progress bar
                                                    if (progressBar.Value > 99)
                                                    {
                                                        // The bar steps by one per subfolder and wraps, so
                                                        // it shows activity rather than a fraction done. At
                                                        // 99 it goes to 100, and the next subfolder resets
                                                        // it to 0.
                                                        progressBar.Value = 0;
                                                    }
                                                    else
                                                    {
                                                        progressBar.Value = progressBar.Value + 1;
                                                    }

                                                    // Do events
                                                    Application.DoEvents();
                                                    // The scan runs on the UI thread, so DoEvents lets
                                                    // pending window messages be handled, including any
                                                    // that change sSearchStop. Sleep(1) yields the
                                                    // thread briefly.
                                                    Thread.Sleep(1);

                                                    // Checked again after DoEvents, because a handler
                                                    // run there may have set "STOP". The recursive call
                                                    // itself also requires "NONE" to do any work.
                                                    if (sSearchStop != "STOP")
                                                    {
                                                        try
                                                        {
                                                            DFGetBaseDirectories(subDinfo);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Returns the part of dName that follows sBaseFolderName[0], assuming dName begins with
        /// that base. For example, base "C:\Photos" and dName "C:\Photos\2020\Trip" give
        /// "\2020\Trip". A dName shorter than the base makes Substring throw.
        /// </summary>
        private string DF_ExtractDirNameDifference(string dName)
        {
            int iLenDif = dName.Length - sBaseFolderName[0].Length;
            string sNewDir = dName.Substring(sBaseFolderName[0].Length, iLenDif);
            return sNewDir;
        }

        //———————————————————————————————————————————
        // Search sSearchInput word process
        //———————————————————————————————————————————
        public int DFReadSearchWordLine()
        {
            String s1 = sSearchWordInputRaw.TrimStart();
            String s2 = sSearchWordInputRaw.TrimEnd();
            // Splits sSearchWordInputRaw on both the ASCII space and the ideographic space U+3000,
            // stores the pieces in sSearchWordInput and returns how many there are. Empty input
            // returns 0 and leaves sSearchWordInput unchanged. Adjacent spaces produce empty
            // pieces that are counted, so "cat  dog" yields 3.
            int iWordNum = 0;
            if (sSearchWordInputRaw.Length > 0)
            {
                char[] spaceDelimiterInput = { ' ', '\u3000' };

                sSearchWordInput = sSearchWordInputRaw.Split(spaceDelimiterInput);
                iWordNum = sSearchWordInput.Length;
                for (int i = 0; i < iWordNum; i++)
                {
                    sSearchWordInput[i].Trim();  // 文字列の始まりと終わりにある空白文字を削除
                }
                return iWordNum;
            }
            else
            {
                return iWordNum;
            }
        }

        //———————————————————————————————————————————
        // Check target file in extension list
        //———————————————————————————————————————————
        public bool DFCheckFileExtension(string extension)
        {
            // The extension is expected without its dot, as DFGetFileExtension returns it, and is
            // lower-cased before comparison. bFileTypeAll wins before any field is compared.
            // Otherwise each group's fields hold whatever DF_SetFileTypeMask last put there; for
            // example, "JPG" becomes "jpg" and matches sExtensionImage2 while images are on.
            bool bOut = false;
            extension = extension.ToLower();
            if (bFileTypeAll) { bOut = true; }
            else if ((extension == sExtensionWord1) || (extension == sExtensionWord2) || (extension == sExtensionWord3) || (extension == sExtensionWord4) || (extension == sExtensionWord5) || (extension == sExtensionWord6) || (extension == sExtensionWord7) || (extension == sExtensionWord8))
            {
                bOut = true;
            }
            else if ((extension == sExtensionExcel1) || (extension == sExtensionExcel2) || (extension == sExtensionExcel3) || (extension == sExtensionExcel4) || (extension == sExtensionExcel5) || (extension == sExtensionExcel6))
            {
                bOut = true;
            }
            else if ((extension == sExtensionPP1) || (extension == sExtensionPP2) || (extension == sExtensionPP3) || (extension == sExtensionPP4) || (extension == sExtensionPP5) || (extension == sExtensionPP6) || (extension == sExtensionPP7) || (extension == sExtensionPP8) || (extension == sExtensionPP9))
            {
                bOut = true;
            }
            else if ((extension == sExtensionImage1) || (extension == sExtensionImage2) || (extension == sExtensionImage3) || (extension == sExtensionImage4) || (extension == sExtensionImage5) || (extension == sExtensionImage6) || (extension == sExtensionImage7))
            {
                bOut = true;
            }
            else if ((extension == sExtensionPDF) || (extension == sExtensionCSV) || (extension == sExtensionHTML1) || (extension == sExtensionHTML2) || (extension == sExtensionHTML3) || (extension == sExtensionHTML4) || (extension == sExtensionHTML5) || (extension == sExtensionHTML6) || (extension == sExtensionEXE) || (extension == sExtensionDll) || (extension == sExtensionFX))
            {
                bOut = true;
            }
            else
            {
                // Falls back to the first iSearchFileTypeInputNum user-entered types, compared
                // case-insensitively. The loop does not stop early; the result is true if any
                // entry matches.
                for (int i = 0; i < iSearchFileTypeInputNum; i++)
                {
                    if ((sSearchFileTypeInput[i].ToLower()) == extension)
                    {
                        bOut = true;
                    }
                }
            }
            return bOut;
        }


        //———————————————————————————————————————————
        // Get file name or extension
        //———————————————————————————————————————————
        public string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
        {
            string extension = "";

            char[] dotDelimiterInput = { '.' };
            // Splits the whole path, folder part included, on every dot.
            string[] split = sFullFileName.Split(dotDelimiterInput);

            Int16 iWordNum = 0;
            foreach (string s in split)
            {
                extension = s;
                iWordNum = (Int16)(iWordNum + 1);
            }
            // The last piece is the extension only when at least one dot exists; without a dot the
            // extension is "".
            if (iWordNum < 2) { extension = ""; }

            // Mode 0 returns the piece before the last dot, and any other mode returns the
            // extension. For "C:\a\photo.jpg", mode 0 gives "C:\a\photo" and mode 1 gives "jpg".
            // With dots in a folder name, "C:\my.dir\photo" gives "dir\photo" in mode 1, and
            // "x.tar.gz" gives "tar" in mode 0.
            if (iNameOrExtension == 0)
            {
                if (iWordNum < 2)
                {
                    return split[0];
                }
                else
                {
                    return split[iWordNum - 2];
                }
            }
            else
            {
                return extension;
            }
        }


        private void DFFileSearch_Click(object sender, EventArgs e)
        {
        }

        //———————————————————————————————————————————
        // ファイルアクセス可能チェック
        //———————————————————————————————————————————
        private bool DF_FileAccessCheck(string fName, string operation)
        {
            return false;
        }

        private void DF_RuleSelect_Clicked(object sender, EventArgs e)
        {
        }

        //————————————————————————
        // Back Button click event
        //————————————————————————
        private void DFBackButton_Clicked(object sender, EventArgs e)
        {
            // Writes the marker "NON" to standard output and closes this form; no selection state
            // is stored on the way out.
            System.Console.WriteLine("NON");
            this.Close();
        }

        //——————————————————————————————————————
        // GoingSetup Button click event
        //——————————————————————————————————————
        private void DF_Setup_TargetFile(object sender, EventArgs e)
        {
            // Opens the search-table editor in the setup mode that matches the storage kind.
            // Comparisons are case-sensitive, and any value other than "SQL" or "CSV" does
            // nothing.
            if( sCSVOrSQL == "SQL" )
            {
                DF_SearchTable_Edit("SETUP");
            }
            else if (sCSVOrSQL == "CSV")
            {
                DF_SearchTable_Edit("SETUP-CSV");
            }
        }

        //——————————————————————————————————————
        // Set all file type mask
        //——————————————————————————————————————
        private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff)
        {
            // Each file-type group owns a fixed set of extension fields that DFCheckFileExtension
            // reads. Turning a group on fills its fields with lower-case extensions without dots,
            // and turning it off blanks them to "". Groups are independent, so several calls build
            // up the combined mask.
            switch (fileType)
            {
                case DF_FileType.Word:
                    if (OnOff)
                    {
                        sExtensionWord1 = "doc";
                        sExtensionWord2 = "docx";
                        sExtensionWord3 = "docm";
                        sExtensionWord4 = "dot";
                        sExtensionWord5 = "dotx";
                        sExtensionWord6 = "dotm";
                        sExtensionWord7 = "txt";
                        sExtensionWord8 = "rtf";
                    }
                    else
                    {
                        sExtensionWord1 = "";
                        sExtensionWord2 = "";
                        sExtensionWord3 = "";
                        sExtensionWord4 = "";
                        sExtensionWord5 = "";
                        sExtensionWord6 = "";
                        sExtensionWord7 = "";
                        sExtensionWord8 = "";
                    }
                    break;

                case DF_FileType.Excel:
                    if (OnOff)
                    {
                        sExtensionExcel1 = "xls";
                        sExtensionExcel2 = "xlsx";
                        sExtensionExcel3 = "xlsm";
                        sExtensionExcel4 = "xlt";
                        sExtensionExcel5 = "xltx";
                        sExtensionExcel6 = "xltm";
                    }
                    else
                    {
                        sExtensionExcel1 = "";
                        sExtensionExcel2 = "";
                        sExtensionExcel3 = "";
                        sExtensionExcel4 = "";
                        sExtensionExcel5 = "";
                        sExtensionExcel6 = "";
                    }
                    break;

                case DF_FileType.PowerPoint:
                    if (OnOff)
                    {
                        sExtensionPP1 = "ppt";
                        sExtensionPP2 = "pptx";
                        sExtensionPP3 = "pptm";
                        sExtensionPP4 = "pot";
                        sExtensionPP5 = "potx";
                        sExtensionPP6 = "potm";
                        sExtensionPP7 = "pps";
                        sExtensionPP8 = "ppsx";
                        sExtensionPP9 = "ppsm";
                    }
                    else
                    {
                        sExtensionPP1 = "";
                        sExtensionPP2 = "";
                        sExtensionPP3 = "";
                        sExtensionPP4 = "";
                        sExtensionPP5 = "";
                        sExtensionPP6 = "";
                        sExtensionPP7 = "";
                        sExtensionPP8 = "";
                        sExtensionPP9 = "";
                    }
                    break;

                case DF_FileType.Image:
                    if (OnOff)
                    {
                        sExtensionImage1 = "bmp";
                        sExtensionImage2 = "jpg";
                        sExtensionImage3 = "tif";
                        sExtensionImage4 = "ico";
                        sExtensionImage5 = "gif";
                        sExtensionImage6 = "png";
                        sExtensionImage7 = "wmf";
                    }
                    else
                    {
                        sExtensionImage1 = "";
                        sExtensionImage2 = "";
                        sExtensionImage3 = "";
                        sExtensionImage4 = "";
                        sExtensionImage5 = "";
                        sExtensionImage6 = "";
                        sExtensionImage7 = "";
                    }
                    break;

                case DF_FileType.PDF:
                    if (OnOff)
                    {
                        sExtensionPDF = "pdf";
                    }
                    else
                    {
                        sExtensionPDF = "";
                    }
                    break;

                case DF_FileType.CSV:
                    if (OnOff)
                    {
                        sExtensionCSV = "csv";
                    }
                    else
                    {
                        sExtensionCSV = "";
                    }
                    break;

                case DF_FileType.HTML:
                    if (OnOff)
                    {
                        sExtensionHTML1 = "htm";
                        sExtensionHTML2 = "html";
                        sExtensionHTML3 = "xml";
                        sExtensionHTML4 = "xps";
                        sExtensionHTML5 = "mht";
                        sExtensionHTML6 = "mhtml";
                    }
                    else
                    {
                        sExtensionHTML1 = "";
                        sExtensionHTML2 = "";
                        sExtensionHTML3 = "";
                        sExtensionHTML4 = "";
                        sExtensionHTML5 = "";
                        sExtensionHTML6 = "";
                    }
                    break;

                case DF_FileType.Exe:
                    if (OnOff)
                    {
                        sExtensionEXE = "exe";
                    }
                    else
                    {
                        sExtensionEXE = "";
                    }
                    break;

                case DF_FileType.Dll:
                    if (OnOff)
                    {
                        sExtensionDll = "dll";
                    }
                    else
                    {
                        sExtensionDll = "";
                    }
                    break;

                case DF_FileType.FX:
                    if (OnOff)
                    {
                        sExtensionFX = "xdw";
                    }
                    else
                    {
                        sExtensionFX = "";
                    }
                    break;

                case DF_FileType.Other:
                   if (OnOff)
                    {
                    }
                    else
                    {
                    }
                    break;

                // AllType changes only bFileTypeAll. Because that flag is tested first in
                // DFCheckFileExtension, the per-group fields keep their values and take effect
                // again once it is turned off.
                case DF_FileType.AllType:
                    if (OnOff)
                    {
                        bFileTypeAll = true;
                    }
                    else
                    {
                        bFileTypeAll = false;
                    }
                    break;
            }
        }

        //———————————————————————————————————————————
        // FileSearch button single click event
        //———————————————————————————————————————————
        private void DFFileSearch_SingleClick(object sender, System.EventArgs e)
        {
        }


        //——————————————————
        // キーイベント
        //——————————————————
        private void DFKeyUp(object sender, KeyEventArgs e)
        {
        }

        //——————————————————
        // Thumbnail picturebox clicked event
        //——————————————————
        private void DF_Thumbnail_Clicked(object sender, EventArgs e)
        {
        }

        //——————————————————
        // Set Image FileName
        //——————————————————
        private void DF_Set_ImageFileName()
        {
        }


        //———————————————————————
        // Context Menu取扱 ColorListView上
        //———————————————————————
        private void DF_PictureBox_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt from scratch on every opening. ToolStrip turns an item added
            // with the text "-" into a separator. Labels, including their leading full-width
            // spaces, must stay identical to the strings compared in DF_ContextMenu_ItemClicked,
            // which dispatches by label text.
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("拡大表示");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("　関連写真として選択");
            DFContextMenuStrip.Items.Add("-");

            // Only "DISPLAY-DELETE" adds the remove entry. "ADD", "DISPLAY-ONLY" and any other
            // value get just the common entries.
            if (sOperation == "ADD")
            {
            }
            else if (sOperation == "DISPLAY-DELETE")
            {
                DFContextMenuStrip.Items.Add("[DF] 　関連写真から取り消し");
                DFContextMenuStrip.Items.Add("-");
            }
            else if (sOperation == "DISPLAY-ONLY")
            {
            }

            DFContextMenuStrip.Items.Add("　プロパティ");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");

            // Leaving Cancel false lets the freshly built menu open.
            e.Cancel = false;
        }

        //——————————————————
        // ContextMenuStrip 時のファイルOpen動作
        //——————————————————
        private void DF_ContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Index 8 of dataFile.sSQLiteDataList is read as the note field once
                // DF_SQLDataFile_ReadRecord has loaded the hovered file's record. If the list is
                // shorter, the throw lands in the outer catch and the click does nothing.
                const int iSQLitePositionNote = 8;

                // The menu is closed first so that the modal dialogs opened below are not shown
                // under it.
                DFContextMenuStrip.Close();

                // The dialogs act on the last hovered file, sFileNameMouseEnter, while the
                // existence gate below tests sSelectedImageNameFull; the two names are kept
                // separately.
                string sFileName = sFileNameMouseEnter;

                bool bC = System.IO.File.Exists(sFileName);        // file exist check

                dataFile.DF_SQLDataFile_ReadRecord(sFileName);
                string sComment = dataFile.sSQLiteDataList[iSQLitePositionNote];
                string sRuleNumSQLite = dataFile.sSQLiteDataList[iSQLitePositionTag];

                if (System.IO.File.Exists(sSelectedImageNameFull))
                {
                    // ToolStripItem.ToString returns the item's Text, so each branch is picked by
                    // exact label match.
                    if (e.ClickedItem.ToString() == "拡大表示")
                    {
                        // Shows the hovered picture in the viewer at "SCREEN" size, modally, so
                        // the handler waits until the viewer closes.
                        bImageSize = true;
                        sImageSize = "SCREEN";
                        V5_FormDF_ImageViewer formDF_ImageViewer = new V5_FormDF_ImageViewer(sFileName, sExecFolderName, sImageSize, "IMAGE", sTopFolderRuleFull);
                        formDF_ImageViewer.ShowDialog();
                    }
                    else if (e.ClickedItem.ToString() == "　プロパティ")
                    {
                        FormDF_FileProperty formDF_FileProperty = new FormDF_FileProperty(sFileName, sRuleTopFolderNameFull);
                        formDF_FileProperty.ShowDialog();
                    }
                    else if (e.ClickedItem.ToString() == "　関連写真として選択")
                    {
                        DF_PictureConnect_AddToList();
                    }
                    else if (e.ClickedItem.ToString() == "[DF] 　関連写真から取り消し")
                    {
                        DF_PictureConnect_DeleteFromList();
                    }
                    else if (e.ClickedItem.ToString() == "右９０度回転")
                    {
                        // With at most one picture box selected, only the hovered thumbnail in the
                        // list for the current sDisplayOption turns. With several selected, "All"
                        // turns only boxes whose Text is "Selected", while "List" and "Color" turn
                        // every thumbnail up to their counts. RotateFlip changes only the
                        // in-memory Image, not the file on disk.
                        if (iPictureBoxSelectedNum <= 1)
                        {
                            if (sDisplayOption == "All")
                            {
                                pb[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                            else if (sDisplayOption == "List")
                            {
                                pbList[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                            else if (sDisplayOption == "Color")
                            {
                                pbColor[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                        }
                        else
                        {
                            if (sDisplayOption == "All")
                            {
                                for (int i = 0; i < iThumbnailNumAll; i++)
                                {
                                    if (pb[i].Text == "Selected")
                                    {
                                        pb[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    }
                                }
                            }
                            else if (sDisplayOption == "List")
                            {
                                for (int i = 0; i < iThumbnailNumSelected; i++)
                                {
                                    pbList[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                            }
                            else if (sDisplayOption == "Color")
                            {
                                for (int i = 0; i < iThumbnailNumColor; i++)
                                {
                                    pbColor[i].Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                            }
                        }
                        // Refresh repaints the panel so the rotated thumbnails show at once.
                        flowLayoutPanel.Refresh();
                    }
                    else if (e.ClickedItem.ToString() == "左９０度回転")
                    {
                        // Turns the pictures 90 degrees counterclockwise, as Rotate270FlipNone,
                        // with the same choice of targets as the clockwise branch above.
                        if (iPictureBoxSelectedNum <= 1)
                        {
                            if (sDisplayOption == "All")
                            {
                                pb[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }
                            else if (sDisplayOption == "List")
                            {
                                pbList[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }
                            else if (sDisplayOption == "Color")
                            {
                                pbColor[iImageSelectedMouseEnter].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }
                        }
                        else
                        {
                            if (sDisplayOption == "All")
                            {
                                for (int i = 0; i < iThumbnailNumAll; i++)
                                {
                                    if (pb[i].Text == "Selected")
                                    {
                                        pb[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    }
                                }
                            }
                            else if (sDisplayOption == "List")
                            {
                                for (int i = 0; i < iThumbnailNumSelected; i++)
                                {
                                    pbList[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                            }
                            else if (sDisplayOption == "Color")
                            {
                                for (int i = 0; i < iThumbnailNumColor; i++)
                                {
                                    pbColor[i].Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }
                            }
                        }
                        flowLayoutPanel.Refresh();
                    }
                }
                else
                {
                    // Reached when sSelectedImageNameFull no longer exists on disk. Any exception
                    // anywhere in the handler is swallowed by the empty catch, so a failed action
                    // shows nothing.
                    FormDF_Message formDF_Message = new FormDF_Message("写真エラー", "・　選択された写真は存在しません。", "MESSAGE");
                    formDF_Message.ShowDialog();
                }
            }
            catch
            {
            }
        }

        //———————————————————————————————————————————
        // ファイル動作（操作）
        //———————————————————————————————————————————
        private void DF_FileStoreOperation()
        {
        }

        //———————————————————————————————————————————
        // Basefolderの配下をTreeview表示
        //———————————————————————————————————————————
        private void DF_Set_TopFolderBaseBase()
        {
            try
            {
                // Takes the parent folder of sTopFolderFull as the base, passes it through
                // dataFile.DF_Remove_LastDollorSign, and uses the last path part as the tree's
                // root name. For example, "D:\Data\Photos" gives the base "D:\Data" and the name
                // "Photos".
                sTopURLBase = System.IO.Path.GetDirectoryName(sTopFolderFull);
                sTopURLBase = dataFile.DF_Remove_LastDollorSign(sTopURLBase);

                // エラー対応 (Microsoftのバグ対策) ""文字列対応
                if (sTopURLBase != null)
                {
                    sFolderName = System.IO.Path.GetFileName(sTopFolderFull);
                }
                else
                {
                    // Path.GetDirectoryName gives null for a drive root. In that case both the
                    // base and the root name become the text before the first backslash, so "C:\"
                    // gives "C:".
                    char[] spaceDelimiterInput = { '\\' };
                    string[] words = sTopFolderFull.Split(spaceDelimiterInput);
                    sTopURLBase = words[0];
                    sFolderName = sTopURLBase;
                }
                DF_Create_TreeViewTopFolder("BASE", sFolderName);
            }
            catch
            {
            }
        }

        //———————————————————————————————————————————
        //configファイル内の RULE?? からTreeviewを作成する
        //———————————————————————————————————————————
        private void DF_Create_TreeViewTopFolder(string select, string folderName)
        {
            // "CURRENT" leaves the tree as it is. Any other value clears it and adds a single root
            // named folderName, which DF_Read_TopFolder2 fills only when sRuleType is "Full".
            // BeginUpdate and EndUpdate suspend redrawing while nodes are added. Setting
            // SelectedNode last raises the TreeView's selection events for the root.
            if (select == "CURRENT")
            {
            }
            else
            {
                treeViewCabinetBinder.Nodes.Clear();
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.Nodes.Add(folderName);
                if (sRuleType == "Full")
                {
                    DF_Read_TopFolder2();
                }
                treeViewCabinetBinder.Nodes[0].Expand();
                treeViewCabinetBinder.EndUpdate();
                treeViewCabinetBinder.Nodes[0].EnsureVisible();
                treeViewCabinetBinder.SelectedNode = treeViewCabinetBinder.Nodes[0];
            }
        }

    }
}
