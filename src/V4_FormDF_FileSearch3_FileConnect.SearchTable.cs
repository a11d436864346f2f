/*
 * Provides part of the file search form that manages saved search tables, applies the search
 * conditions they hold, and handles a few folder and file actions. DF_SearchTable_EditList copies
 * the current file type flags into bFileTypeList, hands the current table to a modal edit dialog,
 * and on completion either copies the dialog's results into the form's search fields and starts a
 * search, or resets the conditions and redisplays the file list. Saved tables live in a
 * two-dimensional string list that is loaded from and written back to an ini store, but only when
 * a ".dfconf" folder exists under the rule top folder. File type flags are kept both as separate
 * booleans and as the indexed bFileTypeList array, and the helpers here copy between the two forms
 * and to and from a space-separated "1"/"0" string. The rest handles copying and deleting the
 * selected files and the tree view context menu, whose actions use the node chosen by mouse hover.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Windows.Forms;

using DF_FileType = DF_FileSearch.V4_FormDF_FileSearch3.DF_FileType;

namespace DF_FileSearch
{
    //--------------------------------------------------------
    //  ファイル操作マネージャ  Form-3
    //

    public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
    {
        //-------------------------------
        // Edit Search Table Items
        //-------------------------------

        public void DF_SearchTable_EditList(string operation)
        {
            //--------------
            // 編集終了で開始
            //--------------

            DF_SearchTable_ReadCurrentFileType();
            // Runs after the file type flags have been copied into bFileTypeList, so the dialog is
            // built for the current binder, rule and operation and is sent the up-to-date type
            // list in the next call.
            V4_FormDF_SearchTable_Edit formSearchTableEdit = new V4_FormDF_SearchTable_Edit(sBinderURL, sBinderNameCurrent, sRuleSelected, "FILE", operation);

            // Sends the form's current search table values, including the file type array and day
            // count, to the dialog so it can open pre-filled before it is shown.
            formSearchTableEdit.DF_SearchTable_ReceveBack(sSearchTableFileName, sSearchTableType, sSearchTableWord,
                        sSearchTableDateSearch, sSearchTableDateType, sSearchTableDatePeriod,
                        sSearchTableDate1, sSearchTableDate2, sSearchTableRuleFolder,
                        sSearchTableData, sSearchFileTypeInputRaw, bFileTypeList,
                        iSearchTableNumberDays, sSearchTarget, sSearchTableColor);

            // Blocks until the dialog closes; the dialog's result fields are read only after this
            // returns.
            formSearchTableEdit.ShowDialog();

            // Any other value, such as a cancelled dialog, leaves all of the form's search state
            // unchanged.
            if (formSearchTableEdit.sComplete == "COMPLETED")
            {
                // The dialog decides whether a search should start, but a request to redisplay the
                // image list overrides it and sends control to the reset branch below.
                bSearchStart = formSearchTableEdit.bSearchStart;
                if (formSearchTableEdit.bRedisplayImageList == true)
                {
                    bSearchStart = false;
                }
                // A search is starting, so the free-text search box and color picker are hidden
                // and the search is now driven by the table conditions.
                if (bSearchStart == true)
                {
                    buttonColorSelection.Visible = false; // Color Picker
                    pictureBoxSearchInput.Visible = false;
                    textBoxSearchText.Visible = false;
                    textBoxSearchText.Text = "";
                    bSearchConditionSet = true;
                    // The dialog's reset flag switches the list view option between showing
                    // everything and showing only the listed results.
                    if (formSearchTableEdit.bResetStatus == true)
                    {
                        sDisplayOption = "All";
                    }
                    else
                    {
                        sDisplayOption = "List";
                    }
                    // For an EDIT operation only the display state above changes; none of the
                    // dialog's search values are copied back and no search starts.
                    if (operation == "EDIT")
                    {
                        return;
                    }

                    // Indexes 0 to 11 of the dialog's list map in this fixed order to Word, Excel,
                    // PowerPoint, Image, HTML, PDF, FX, CSV, Exe, Dll, Other and All, the same
                    // order used by DF_SearchTable_FileTypeDecode.
                    bFileTypeWord = formSearchTableEdit.bFileTypeList[0];
                    bFileTypeExcel = formSearchTableEdit.bFileTypeList[1];
                    bFileTypePowerPoint = formSearchTableEdit.bFileTypeList[2];
                    bFileTypeImage = formSearchTableEdit.bFileTypeList[3];
                    bFileTypeHTML = formSearchTableEdit.bFileTypeList[4];
                    bFileTypePDF = formSearchTableEdit.bFileTypeList[5];
                    bFileTypeFX = formSearchTableEdit.bFileTypeList[6];
                    bFileTypeCSV = formSearchTableEdit.bFileTypeList[7];
                    bFileTypeExe = formSearchTableEdit.bFileTypeList[8];
                    bFileTypeDll = formSearchTableEdit.bFileTypeList[9];
                    bFileTypeOther = formSearchTableEdit.bFileTypeList[10];
                    bFileTypeAll = formSearchTableEdit.bFileTypeList[11];
                    // The DF type is always cleared when a search starts from the table, whatever
                    // the dialog returned.
                    bFileTypeDF = false;
                    bDisplayAllFolder = formSearchTableEdit.bDisplayAllFolder;
                    sSearchTarget = formSearchTableEdit.sSearchTarget;

                    // Copies the flags just set back into bFileTypeList, so index 12 becomes
                    // false, and then applies each flag to the type mask that the search uses.
                    DF_SearchTable_ReadCurrentFileType();
                    DF_SetFileTypeMask(DF_FileType.Word, bFileTypeWord);
                    DF_SetFileTypeMask(DF_FileType.Excel, bFileTypeExcel);
                    DF_SetFileTypeMask(DF_FileType.PowerPoint, bFileTypePowerPoint);
                    DF_SetFileTypeMask(DF_FileType.Image, bFileTypeImage);
                    DF_SetFileTypeMask(DF_FileType.HTML, bFileTypeHTML);
                    DF_SetFileTypeMask(DF_FileType.PDF, bFileTypePDF);
                    DF_SetFileTypeMask(DF_FileType.FX, bFileTypeFX);
                    DF_SetFileTypeMask(DF_FileType.CSV, bFileTypeCSV);
                    DF_SetFileTypeMask(DF_FileType.Exe, bFileTypeExe);
                    DF_SetFileTypeMask(DF_FileType.Dll, bFileTypeDll);
                    DF_SetFileTypeMask(DF_FileType.DF, bFileTypeDF);
                    DF_SetFileTypeMask(DF_FileType.AllType, bFileTypeAll);

                    // 検索テーブル内容の初期化

                    sSearchTableFileName = "";
                    // Each field is set to a default before being overwritten with the dialog's
                    // value in the block below, so every field receives the dialog's result.
                    sSearchTableType = "OR";
                    sSearchTableWord = "";
                    sSearchTableColor = "";
                    sSearchTableDateSearch = "";
                    sSearchTableDateType = "";
                    sSearchTableDatePeriod = "";
                    sSearchTableDate1 = "";
                    sSearchTableDate2 = "";
                    sSearchTableRuleFolder = "";
                    sSearchTableData = "";
                    iSearchTableNumberDays = 0;

                    //----------------------
                    // 検索テーブル内容の格納
                    //　　　検索テーブルエディット結果
                    //----------------------

                    sSearchTableFileName = formSearchTableEdit.sSearchTableFileName;
                    sSearchTableType = formSearchTableEdit.sSearchTableType;
                    sSearchTableWord = formSearchTableEdit.sSearchTableWord;
                    sSearchTableColor = formSearchTableEdit.sSearchTableColor;
                    sSearchTableDateSearch = formSearchTableEdit.sSearchTableDateSearch;
                    sSearchTableDateType = formSearchTableEdit.sSearchTableDateType;
                    sSearchTableDatePeriod = formSearchTableEdit.sSearchTableDatePeriod;
                    sSearchTableDate1 = formSearchTableEdit.sSearchTableDate1;
                    sSearchTableDate2 = formSearchTableEdit.sSearchTableDate2;
                    sSearchTableRuleFolder = formSearchTableEdit.sSearchTableRuleFolder;
                    sSearchTableData = formSearchTableEdit.sSearchTableData;
                    iSearchTableNumberDays = 0;
                    iSearchTableNumberDays = formSearchTableEdit.iSearchTableNumberDays;

                    // The parsed extension list, its count and the raw text are all taken from the
                    // dialog, so DF_SearchTable_CreateFileTypeList does not need to run here.
                    sSearchFileTypeInput = formSearchTableEdit.sSearchFileTypeInputList;
                    iSearchFileTypeInputNum = formSearchTableEdit.iSearchFileTypeInputNum;
                    sSearchFileTypeInputRaw = formSearchTableEdit.sSearchFileTypeInputRaw;

                    // Dates are stored as strings; text that cannot be parsed as a 32-bit integer,
                    // such as an empty string, gives 0 in place of an exception.
                    try
                    {
                        lDate1 = Convert.ToInt32(sSearchTableDate1);
                    }
                    catch
                    {
                        lDate1 = 0;
                    }
                    try
                    {
                        lDate2 = Convert.ToInt32(sSearchTableDate2);
                    }
                    catch
                    {
                        lDate2 = 0;
                    }
                    // Copies the table values into the fields the search itself reads, keeping a
                    // second copy of the word and color text as the original input.
                    sSearchOption = sSearchTableType;
                    sSearchFileNameInputRaw = sSearchTableFileName;
                    sSearchWordInputRaw = sSearchTableWord;
                    sSearchWordInputRawOriginal = sSearchTableWord;
                    sSearchColorInputRaw = sSearchTableColor;
                    sSearchColorInputRawOriginal = sSearchTableColor;

                    // Only the exact text "NONE" turns date searching off; any other value,
                    // including an empty string, turns it on.
                    if (sSearchTableDateSearch == "NONE")
                    {
                        bDateSearch = false;
                    }
                    else
                    {
                        bDateSearch = true;
                    }
                    // The date type text becomes an index: CREATION 0, MODIFICATION 1, ACCESS 2,
                    // PICTURE 3; unknown or empty text falls back to 1, the same as MODIFICATION.
                    if (sSearchTableDateType == "CREATION")
                    {
                        iDateSearchType = 0;
                    }
                    else if (sSearchTableDateType == "MODIFICATION")
                    {
                        iDateSearchType = 1;
                    }
                    else if (sSearchTableDateType == "ACCESS")
                    {
                        iDateSearchType = 2;
                    }
                    else if (sSearchTableDateType == "PICTURE")
                    {
                        iDateSearchType = 3;
                    }
                    else
                    {
                        iDateSearchType = 1;
                    }
                    // The period text becomes an index from 0 (BEFORE) to 5 (NUMBER-DAY); unknown
                    // text falls back to 1, the same as AFTER.
                    if (sSearchTableDatePeriod == "BEFORE")
                    {
                        iDateSearchTimeType = 0;
                    }
                    else if (sSearchTableDatePeriod == "AFTER")
                    {
                        iDateSearchTimeType = 1;
                    }
                    else if (sSearchTableDatePeriod == "BETWEEN")
                    {
                        iDateSearchTimeType = 2;
                    }
                    else if (sSearchTableDatePeriod == "SPECIFIED")
                    {
                        iDateSearchTimeType = 3;
                    }
                    else if (sSearchTableDatePeriod == "ONE-WEEK")
                    {
                        iDateSearchTimeType = 4;
                    }
                    else if (sSearchTableDatePeriod == "NUMBER-DAY")
                    {
                        iDateSearchTimeType = 5;
                    }
                    else
                    {
                        iDateSearchTimeType = 1;
                    }

                    //------------------
                    // メモリー更新用の特別方式（ファイル名検索固定）
                    //------------------
                    if (operation == "SETUP-CSV")
                    {
                        // SETUP-CSV overrides the dialog so the search matches file names only and
                        // no date filter is applied, even if the table asked for one.
                        sSearchTarget = "FileName";
                        sSearchTableDateSearch = "NONE";
                        bDateSearch = false;
                    }

                    //------------------
                    // キャビネットかどうかを確認する
                    //------------------

                    if (sCabinetBinderSelection == "Cabinet")
                    {
                        // In cabinet mode the search root is the current cabinet, replacing
                        // whatever top folder was set before.
                        sTopFolderFull = sCabinetNameCurrent;
                    }

                    // With an empty search root nothing more happens, so the conditions are stored
                    // but no search runs.
                    if (sTopFolderFull.Length > 0)
                    {
                        //-------------------
                        // Check Files
                        //-------------------

                        sBackCheck = "SELECTED";

                        labelMessage.Text = "";

                        labelMessage.Text = "";
                        // Resets the listed item count and marks the list as newly created so the
                        // search fills the list view from empty.
                        iListViewListedNumTotal = 0;

                        bListViewCreateInitial = true;

                        bInitialDisplay = true;

                        // Columns are removed as well as items because the header is rebuilt below
                        // for binder or cabinet mode; any value other than those two gets the
                        // binder header.
                        listView.Columns.Clear();
                        listView.Items.Clear();
                        if (sCabinetBinderSelection == "Binder")
                        {
                            DF_ListView_DisplayBinderHeader(sBinderURL);
                        }
                        else if (sCabinetBinderSelection == "Cabinet")
                        {
                            DF_ListView_DisplayCabinetHeader(sBinderURL);
                        }
                        else
                        {
                            DF_ListView_DisplayBinderHeader(sBinderURL);
                        }

                        // Starts the search using the conditions stored above.
                        DF_Start_SearchOperationDBTable();
                    }
                }
                else
                {
                    //-------------------
                    // Check Files
                    //-------------------

                    sSearchTableType = "OR";
                    // Not starting a search clears the stored conditions back to defaults: OR
                    // matching, no name, word or color, no date search and the All file type slot
                    // set.
                    sSearchTableFileName = "";
                    sSearchTableWord = "";
                    sSearchTableColor = "";
                    sSearchTableDateSearch = "NONE";
                    bFileTypeList[11] = true;

                    // Clears both condition flags so the next display is unfiltered, then shows
                    // the free-text search box and color picker again.
                    bSearchConditionSet = false;
                    bColorConditionSet = false;

                    sDisplayOption = "All";
                    pictureBoxSearchInput.Visible = true;
                    textBoxSearchText.Visible = true;
                    textBoxSearchText.Text = "";
                    buttonColorSelection.Visible = true; // Color Picker

                    // Redisplays the file list for the current mode, with the binder view as the
                    // fallback for any other value.
                    if (sCabinetBinderSelection == "Binder")
                    {
                        Display_FileList();
                    }
                    else if (sCabinetBinderSelection == "Cabinet")
                    {
                        Display_FileListCabinet();
                    }
                    else
                    {
                        Display_FileList();
                    }
                }
            }
        }

 
        //-----------------------
        //  Wrtie to iniFile
        //-----------------------

        public void DF_Shiori_AddNew()
        {
            //-----------------
            //  Read from Ini File
            //-----------------

            DF_SearchTable_Read_FromDB();

            //--------------------
            //  Add new entry
            //--------------------

            DF_SearchTable_AddNewEntry();

            //-----------------
            //  Write to Ini File
            //-----------------

            DF_SearchTable_UpdateDB();
        }

        /// <summary>
        /// Loads every saved search table entry into sSearchNameList, one row per entry, reading
        /// from ini sections named "1", "2" and so on plus a "total" section holding the entry
        /// count.
        /// </summary>
        public void DF_SearchTable_Read_FromDB()
        {
            ReadIni_SearchTable readIniSearchTable = new ReadIni_SearchTable();

            // Nothing is read unless the ".dfconf" folder exists; in that case, and when the
            // stored count is empty, iSearchNameNumTotal keeps whatever value it already had.
            string sDFConfigurationFolder = sRuleTopFolderNameFull + "\\.dfconf";

            if (Directory.Exists(sDFConfigurationFolder) == true)
            {
                string sTotalCount = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage);
                if (sTotalCount.Length > 0)
                {
                    try
                    {
                        // Any exception here, from a count that is not a 16-bit number or from a
                        // failed read, is caught and ignored; rows read before the failure stay
                        // loaded and the count keeps its parsed value.
                        iSearchNameNumTotal = Convert.ToInt16(sTotalCount);
                        if (iSearchNameNumTotal > 0)
                        {

                            // Row i is read from section i + 1, so the first entry is section "1";
                            // the first twelve columns come from keys 1 to 12.
                            for (int i = 0; i < iSearchNameNumTotal; i++)
                            {
                                sSearchNameList[i, 0] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 1, "READ", "", sFileImage);
                                sSearchNameList[i, 1] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 2, "READ", "", sFileImage);
                                sSearchNameList[i, 2] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 3, "READ", "", sFileImage);
                                sSearchNameList[i, 3] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 4, "READ", "", sFileImage);
                                sSearchNameList[i, 4] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 5, "READ", "", sFileImage);
                                sSearchNameList[i, 5] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 6, "READ", "", sFileImage);
                                sSearchNameList[i, 6] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 7, "READ", "", sFileImage);
                                sSearchNameList[i, 7] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 8, "READ", "", sFileImage);
                                sSearchNameList[i, 8] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 9, "READ", "", sFileImage);
                                sSearchNameList[i, 9] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 10, "READ", "", sFileImage);
                                sSearchNameList[i, 10] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 11, "READ", "", sFileImage);
                                sSearchNameList[i, 11] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 12, "READ", "", sFileImage);
                                // The last three columns are read from keys given by fields rather
                                // than literals, and each value is stored in a column that is also
                                // chosen by a field; the save in DF_SearchTable_UpdateDB writes
                                // these columns using its own key numbers.
                                sSearchNameList[i, 12] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), iFileTypeNumTotal, "READ", "", sFileImage);
                                sSearchNameList[i, iFileTypeNumTotal] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), iCabinetNumMax, "READ", "", sFileImage);             // Color
                                sSearchNameList[i, iCabinetNumMax] = readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), iSearchTableEntryNum, "READ", "", sFileImage);           // Search Target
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
        /// Appends the current search table as a new row at index iSearchNameNumTotal, which must
        /// be inside the list's first dimension, and then increments the count so a later
        /// DF_SearchTable_UpdateDB writes it too.
        /// </summary>
        public void DF_SearchTable_AddNewEntry()
        {
            // ファイルタイプのエンコード

            string sFileTypeString = DF_SearchTable_FileTypeEncode();

            //----------
            // エントリーの追加
            //----------

            sSearchNameList[iSearchNameNumTotal, 00] = sSearchTableName;
            // Column 1 holds the match type; columns 2 to 9 hold the word, date settings, rule
            // folder and data in the same order as the loader's keys 3 to 10.
            sSearchNameList[iSearchNameNumTotal, 01] = sSearchTableType;
            sSearchNameList[iSearchNameNumTotal, 02] = sSearchTableWord;
            sSearchNameList[iSearchNameNumTotal, 03] = sSearchTableDateSearch;
            sSearchNameList[iSearchNameNumTotal, 04] = sSearchTableDateType;
            sSearchNameList[iSearchNameNumTotal, 05] = sSearchTableDatePeriod;
            sSearchNameList[iSearchNameNumTotal, 06] = sSearchTableDate1;
            sSearchNameList[iSearchNameNumTotal, 07] = sSearchTableDate2;
            sSearchNameList[iSearchNameNumTotal, 08] = sSearchTableRuleFolder;
            sSearchNameList[iSearchNameNumTotal, 09] = sSearchTableData;
            sSearchNameList[iSearchNameNumTotal, 10] = sFileTypeString;
            sSearchNameList[iSearchNameNumTotal, 11] = sSearchFileTypeInputRaw;
            // The day count is saved as text, so a value of 7 is stored as "7".
            sSearchNameList[iSearchNameNumTotal, 12] = Convert.ToString(iSearchTableNumberDays);
            sSearchNameList[iSearchNameNumTotal, 13] = sSearchTableColor;
            sSearchNameList[iSearchNameNumTotal, 14] = sSearchTarget;

            // Only the in-memory count changes here; nothing is written until
            // DF_SearchTable_UpdateDB runs.
            iSearchNameNumTotal = iSearchNameNumTotal + 1;
        }

        /// <summary>
        /// Writes every row in sSearchNameList to its numbered ini section and writes the entry
        /// count last; nothing is written when the ".dfconf" folder is missing.
        /// </summary>
        public void DF_SearchTable_UpdateDB()
        {
            ReadIni_SearchTable readIniSearchTable = new ReadIni_SearchTable();
            string sDFConfigurationFolder = sRuleTopFolderNameFull + "\\.dfconf";

            //-----------------
            // Write Entry
            //-----------------

            if (Directory.Exists(sDFConfigurationFolder) == true)
            {
                // Every row up to the count is rewritten, not only the new one, so all rows must
                // already be loaded or they would be saved as whatever the list currently holds.
                for (int i = 0; i < iSearchNameNumTotal; i++)
                {
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 1, "WRITE", sSearchNameList[i, 0], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 2, "WRITE", sSearchNameList[i, 1], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 3, "WRITE", sSearchNameList[i, 2], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 4, "WRITE", sSearchNameList[i, 3], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 5, "WRITE", sSearchNameList[i, 4], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 6, "WRITE", sSearchNameList[i, 5], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 7, "WRITE", sSearchNameList[i, 6], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 8, "WRITE", sSearchNameList[i, 7], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 9, "WRITE", sSearchNameList[i, 8], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 10, "WRITE", sSearchNameList[i, 9], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 11, "WRITE", sSearchNameList[i, 10], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 12, "WRITE", sSearchNameList[i, 11], sFileImage);
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), iFileTypeNumTotal, "WRITE", sSearchNameList[i, 12], sFileImage);  // New Entry : Number of days
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 14, "WRITE", sSearchNameList[i, iFileTypeNumTotal], sFileImage);  // New Entry : Color
                    readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, Convert.ToString(i + 1), 15, "WRITE", sSearchNameList[i, iCabinetNumMax], sFileImage);  // New Entry : Search Target
                }
                // The count goes to the "total" section under key 16, which is where
                // DF_SearchTable_Read_FromDB reads it from.
                readIniSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "WRITE", Convert.ToString(iSearchNameNumTotal), sFileImage);
            }
        }

        //-----------------
        //  ファイルタイプの設定
        //-----------------

        public string DF_SearchTable_FileTypeEncode()
        {
            // Builds one "1 " or "0 " pair per file type flag; for example flags true, false, true
            // with a total of 3 give "1 0 1 ", ending with a space.
            string sFileTypeString = "";
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                if (bFileTypeList[i] == true)
                {
                    sFileTypeString = sFileTypeString + "1 ";
                }
                else
                {
                    sFileTypeString = sFileTypeString + "0 ";
                }
            }
            return sFileTypeString;
        }

        /// <summary>
        /// Fills bFileTypeList and the separate file type flags from the encoded string in
        /// sSearchTableFileType, or from a default set when that string is empty.
        /// </summary>
        public void DF_SearchTable_FileTypeDecode()
        {
            if (sSearchTableFileType.Length > 0)
            {
                char[] charactersLS = new Char[] { ' ' };
                // Splitting on single spaces gives one token per flag, plus an empty last token
                // when the string ends with a space.
                string[] sFileTypeTmp = sSearchTableFileType.Split(charactersLS);
                int ii = 0;

                foreach (string sTmp in sFileTypeTmp)
                {
                    if (sTmp == "1")
                    {
                        bFileTypeList[ii] = true;
                    }
                    else
                    {
                        bFileTypeList[ii] = false;
                    }
                    ii = ii + 1;
                    // Stops after iFileTypeNumTotal tokens, so for "1 0 1 " with a total of 3 the
                    // tokens "1", "0", "1" are read and the empty last token is never reached; any
                    // token other than "1" reads as false.
                    if (ii >= iFileTypeNumTotal)
                    {
                        break;
                    }
                }
            }
            else
            {
                // With no stored types, the first four slots (Word, Excel, PowerPoint and Image)
                // are enabled and all the others are disabled.
                bFileTypeList[0] = true;
                bFileTypeList[1] = true;
                bFileTypeList[2] = true;
                bFileTypeList[3] = true;
                bFileTypeList[4] = false;
                bFileTypeList[5] = false;
                bFileTypeList[6] = false;
                bFileTypeList[7] = false;
                bFileTypeList[8] = false;
                bFileTypeList[9] = false;
                bFileTypeList[10] = false;
                bFileTypeList[11] = false;
                bFileTypeList[12] = false;
            }
            // Copies the decoded array into the separate flags in the fixed order, with index 12
            // as the DF type.
            bFileTypeWord = bFileTypeList[0];
            bFileTypeExcel = bFileTypeList[1];
            bFileTypePowerPoint = bFileTypeList[2];
            bFileTypeImage = bFileTypeList[3];
            bFileTypeHTML = bFileTypeList[4];
            bFileTypePDF = bFileTypeList[5];
            bFileTypeFX = bFileTypeList[6];
            bFileTypeCSV = bFileTypeList[7];
            bFileTypeExe = bFileTypeList[8];
            bFileTypeDll = bFileTypeList[9];
            bFileTypeOther = bFileTypeList[10];
            bFileTypeAll = bFileTypeList[11];
            bFileTypeDF = bFileTypeList[12];
        }

        /// <summary>
        /// Copies the separate file type flags into bFileTypeList in the same 0 to 12 order, the
        /// reverse of the end of DF_SearchTable_FileTypeDecode; it runs before the edit dialog
        /// opens and again before the type masks are set.
        /// </summary>
        public void DF_SearchTable_ReadCurrentFileType()
        {
            bFileTypeList[0] = bFileTypeWord;
            bFileTypeList[1] = bFileTypeExcel;
            bFileTypeList[2] = bFileTypePowerPoint;
            bFileTypeList[3] = bFileTypeImage;
            bFileTypeList[4] = bFileTypeHTML;
            bFileTypeList[5] = bFileTypePDF;
            bFileTypeList[6] = bFileTypeFX;
            bFileTypeList[7] = bFileTypeCSV;
            bFileTypeList[8] = bFileTypeExe;
            bFileTypeList[9] = bFileTypeDll;
            bFileTypeList[10] = bFileTypeOther;
            bFileTypeList[11] = bFileTypeAll;
            bFileTypeList[12] = bFileTypeDF;
        }

        /// <summary>
        /// Turns the raw file type text into a list of bare extensions; for example "*.txt *.csv"
        /// becomes "txt" and "csv" with a count of 2.
        /// </summary>
        public void DF_SearchTable_CreateFileTypeList()
        {
            if (sSearchFileTypeInputRaw.Length > 0)
            {
                // ファイルタイプの切り出し ============= 
                char[] charactersRS = new Char[] { '　', ' ' };
                // Both the full-width and the ASCII space separate entries; when the raw text is
                // empty, the previous list and count are left as they were.
                sSearchFileTypeInput = sSearchFileTypeInputRaw.Split(charactersRS);
                iSearchFileTypeInputNum = 0;

                int iSearchFileTypeInputLenTmp = sSearchFileTypeInput.Length;
                for (int i = 0; i < iSearchFileTypeInputLenTmp; i++)
                {
                    // Each token is trimmed and every "*." is removed, so an entry written as
                    // "txt" is kept as it is.
                    sSearchFileTypeInput[i] = sSearchFileTypeInput[i].Trim();
                    sSearchFileTypeInput[i] = sSearchFileTypeInput[i].Replace("*.", "");
                    // The count goes up for every token, including empty ones produced by two
                    // separators in a row, so "*.txt  *.csv" gives a count of 3.
                    iSearchFileTypeInputNum = iSearchFileTypeInputNum + 1;
                }
            }
        }

        private void DF_FormSize_Changed(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Widens the split container by the amount the form has grown since its initial width; for
        /// example an initial width of 800 and a current width of 950 add 150.
        /// </summary>
        public void DF_FormSize_Adjust(int fmHeight)
        {
            Button[] DFControlButton = new Button[1];
            PictureBox[] DFControlPictureBox = new PictureBox[1];
            ProgressBar[] DFControlProgressBar = new ProgressBar[1];
            Label[] DFControlLabel = new Label[2];

            DFControlButton[0] = buttonBack;
            DFControlPictureBox[0] = pictureBoxDF;
            DFControlProgressBar[0] = progressBar;
            DFControlLabel[1] = labelMessage;

            int iWidthDifference = iFormWidthCurrent - iFormWidthInitial;

            // The difference is added to the container's present width, so the result depends on
            // the container's width when this is called.
            splitContainer.Width = splitContainer.Width + iWidthDifference;
        }

        /// <summary>
        /// Asks for a target folder and copies each selected file into it; the dialog opens at the
        /// folder last used, which is saved in ini key 115.
        /// </summary>
        public void DF_SelectedFiles_Copy(string fileName)
        {
            DFFolderBrowserDialog.Description = "[ DF ] コピー先フォルダの選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;
            ReadIni readIni = new ReadIni();

            // The saved path is used only when it is present and not empty; otherwise the dialog
            // opens at its default location.
            string status = readIni.ReadInitFile(115);
            if (status != null)
            {
                if (status.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = status;
                }
            }

            System.Windows.Forms.DialogResult dialogReturn = DFFolderBrowserDialog.ShowDialog();
            if (dialogReturn == System.Windows.Forms.DialogResult.OK)
            {
                string sTopFolderFull = DFFolderBrowserDialog.SelectedPath;
                // The chosen folder is saved back to key 115 before copying, so it is remembered
                // even if no file is copied.
                readIni.ReadInitFile(115, "UPDATE", sTopFolderFull);

                // Copying covers the first iFileSelectedNum entries of sFileListSelected, one call
                // per file.
                if (Directory.Exists(sTopFolderFull) == true)
                {
                    for (int i = 0; i < iFileSelectedNum; i++)
                    {
                        dataFile.DF_Copy_File(sFileListSelected[i], sTopFolderFull);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes each selected file together with its CSV and thumbnail companion files, whose
        /// paths are derived from the file name.
        /// </summary>
        public void DF_SelectedFiles_Delete(string fileName)
        {
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                // A failure on one file is caught and ignored, so the loop goes on to the next
                // file; within one file, a failure skips the deletes that follow it.
                try
                {
                    string sCSVFile = dataFile.DF_Convert_FileName(sFileListSelected[i], "CSV");
                    string sThumbNailFile = dataFile.DF_Convert_FileName(sFileListSelected[i], "THUMBNAIL");
                    dataFile.DF_Delete_File(sFileListSelected[i]);
                    dataFile.DF_Delete_File(sCSVFile);
                    dataFile.DF_Delete_File(sThumbNailFile);
                }
                catch
                {
                }
            }
        }

        public void DF_ShioriDisplay()
        {
        }

        /// <summary>
        /// Carries out a tree context menu command chosen by matching the clicked item's text, so
        /// each text must match the menu item text exactly, including its leading spaces.
        /// </summary>
        private void DF_TreeView_ContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first for every item, so an item with no branch below, such as
            // the close item, just closes it.
            DFContextMenuStripTree.Close();

            if (e.ClickedItem.ToString() == "フォルダの全展開")
            {
                //-------------------
                // 全ノードの表示
                //-------------------

                sFolderExpandStatus = "Expand-All";
                // BeginUpdate and EndUpdate hold back redrawing while every node expands, and the
                // root is then scrolled into view.
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.ExpandAll();

                treeViewCabinetBinder.Nodes[0].EnsureVisible();
                treeViewCabinetBinder.EndUpdate();
            }
            else if (e.ClickedItem.ToString() == "フォルダの縮小")
            {
                //-------------------
                // 全ノードの非表示
                //-------------------

                sFolderExpandStatus = "Collapse-All";
                treeViewCabinetBinder.BeginUpdate();
                // Collapses everything and then reopens the root so its first level stays visible.
                treeViewCabinetBinder.CollapseAll();

                treeViewCabinetBinder.Nodes[0].Expand();
                treeViewCabinetBinder.EndUpdate();
            }
            else if (e.ClickedItem.ToString() == "[DF] 検索開始")
            {
                //-------------------
                // バックグランド処理
                //-------------------

                labelMessage.Text = "";
                
                // Clears the listed count and the list items before the search starts from the
                // current top folder.
                iListViewListedNumTotal = 0;   // Clear Item

                listView.Items.Clear();
                DF_Start_SearchOperationSQLite(sTopFolderFull);
            }
            else if (e.ClickedItem.ToString() == "   [DF] フォルダの削除")
            {
                // The folder is deleted only if it has no subfolders, the user confirms, and it
                // holds no files.
                string sFolderExist = "EMPTY";
                if (Directory.Exists(sTopFolderFull) == true)
                {
                    try
                    {
                        // A message is shown once for each subfolder found, and the folder is then
                        // marked not empty.
                        foreach (string folder in System.IO.Directory.GetDirectories(sTopFolderFull))
                        {
                            if (folder.Length > 0)
                            {
                                sFolderExist = "NOT EMPTY";
                                FormDF_Message formMessage = new FormDF_Message("フォルダの削除", "・　下部フォルダが存在します。", "MESSAGE");
                                formMessage.ShowDialog();
                            }
                        }
                    }
                    catch
                    {
                    }
                    if (sFolderExist == "EMPTY")
                    {
                        FormDF_Message formMessage = new FormDF_Message("フォルダの削除", "・　フォルダの削除を実行しますか？", "FILEDELETE", sTopFolderFull);
                        formMessage.ShowDialog();

                        // After confirmation the folder is checked for files; if any exist a
                        // message is shown and the delete below is skipped.
                        if (formMessage.bReturnValue == true)
                        {
                            try
                            {
                                foreach (string file in System.IO.Directory.GetFiles(sTopFolderFull))
                                {
                                    if (file.Length > 0)
                                    {
                                        sFolderExist = "NOT EMPTY";
                                    }
                                }
                                if (sFolderExist == "NOT EMPTY")
                                {
                                    FormDF_Message formMessageTmp = new FormDF_Message("フォルダの削除", "・　指定のフォルダは空ではありません。", "MESSAGE");
                                    formMessageTmp.ShowDialog();
                                }
                            }
                            catch
                            {
                            }
                        }


                        if (formMessage.bReturnValue == true && sFolderExist == "EMPTY")
                        {
                            try
                            {
                                dataFile.DF_Delete_Directory(sTopFolderFull);
                                // After a successful delete the selection returns to the first
                                // base folder and the tree is rebuilt; a failed delete shows a
                                // message.
                                sTopFolderFull = sBaseFolderName[0];
                                DF_TreeView_ExpandNodeOriginal();
                            }
                            catch
                            {
                                FormDF_Message formMessageTmp = new FormDF_Message("フォルダの削除", "・　指定のフォルダ削除に失敗しました。", "MESSAGE");
                                formMessageTmp.ShowDialog();
                            }
                        }
                    }
                }
            }
            else if (e.ClickedItem.ToString() == "ツリーの第１レベル展開")
            {
                treeViewCabinetBinder.CollapseAll();
                treeViewCabinetBinder.Nodes[0].Expand();
            }
            else if (e.ClickedItem.ToString() == "   [DF] 新しいフォルダの作成")
            {
                try
                {
                    FormDF_KeywordNewNameInput formKeyInput = new FormDF_KeywordNewNameInput("FOLDER", "");
                    formKeyInput.ShowDialog();

                    // The new folder goes under the current top folder after
                    // DF_Remove_LastDollorSign processes that path, and is named from the input
                    // dialog's text.
                    string sFolderNameCurrent = dataFile.DF_Remove_LastDollorSign(sTopFolderFull);
                    string sFolderName = sFolderNameCurrent + "\\" + formKeyInput.sNewName;

                    System.IO.Directory.CreateDirectory(sFolderName);
                    // After the folder is created the top folder goes back to the first base
                    // folder; any exception, including one from an invalid name, is caught and
                    // ignored.
                    sTopFolderFull = sBaseFolderName[0];
                }
                catch
                {
                }
            }
            else if (e.ClickedItem.ToString() == "   [DF] フォルダの編集")
            {
            }
            else if (e.ClickedItem.ToString() == "指定されたフォルダの全展開")
            {
                sFolderExpandStatus = "Expand-Selected";
                // Stores the selected node's children in tnSelectedNodes before the tree is
                // rebuilt, so the expansion applies to the node chosen by mouse hover.
                tnSelectedNodes = treeViewCabinetBinder.SelectedNode.Nodes;
                DF_TreeView_ExpandNodeOriginal();
            }
            else if (e.ClickedItem.ToString() == "指定されたフォルダの縮小")
            {
                sFolderExpandStatus = "Collapse-Selected";
                tnSelectedNodes = treeViewCabinetBinder.SelectedNode.Nodes;
                treeViewCabinetBinder.SelectedNode.Collapse();
            }
            else if (e.ClickedItem.ToString() == "プロパティ")
            {
                string sTargetFolder = sTopFolderFull;
                V2_FormDF_FolderProperty formFolderProperty = new V2_FormDF_FolderProperty(sTargetFolder, sRuleName);
                formFolderProperty.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the context menu items each time the menu opens, so the menu shows only the
        /// expand-selected, collapse-selected, properties and close items; the user ownership check
        /// runs before the items are built.
        /// </summary>
        private void DF_TreeView_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull);
            DFContextMenuStripTree.Items.Clear();
            DFContextMenuStripTree.Items.Add("指定されたフォルダの全展開");
            DFContextMenuStripTree.Items.Add("指定されたフォルダの縮小");
            DFContextMenuStripTree.Items.Add("-");

            DFContextMenuStripTree.Items.Add("プロパティ");

            DFContextMenuStripTree.Items.Add("-");
            DFContextMenuStripTree.Items.Add("メニューを閉じる");
            // Sets the icons for the two node commands; their indexes refer to the menu's image
            // list.
            DFContextMenuStripTree.Items[0].ImageIndex = iSearchTableEntryNum;
            DFContextMenuStripTree.Items[1].ImageIndex = 16;
            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }

        private void DF_TreeView_ContextMenu_MouseLeave(object sender, System.EventArgs e)
        {
        }

        private void DF_TreeView_NodeClicked(object sender, System.EventArgs e)
        {
        }

        //-------------------
        // TreeView menu
        //-------------------

        private void DF_NodeMouseHoverEvent(object sender, TreeNodeMouseHoverEventArgs e)
        {
            // Hovering selects the node under the mouse, so the "selected folder" commands in the
            // context menu act on the last hovered node.
            treeViewCabinetBinder.SelectedNode = e.Node;
        }
    }
}
