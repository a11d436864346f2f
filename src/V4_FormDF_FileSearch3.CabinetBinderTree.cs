/*
 * Filters the record arrays loaded for a cabinet or binder against file-name, keyword, file-type,
 * colour and date conditions, and lists the matching rows in the ListView. It also builds the
 * cabinet and binder TreeView and routes node clicks to the file or image display. Shared fields
 * carry state between methods: the sDB* record arrays, the search inputs and mode strings
 * (sSearchOption, sSearchTarget, sCabinetBinderSelection, sOptionFileImage), and the node table
 * fArray. Create_TreeViewCabinetBinder fills fArray in parent-before-child order, and
 * Display_TreeViewCabinetBinder then turns it into nodes. A left click on a binder or deeper node
 * sets sTopFolderFull and sBinderURL before the list or thumbnail view is drawn. In the ListView,
 * column 1 holds the file name and hidden column 6 holds its folder, which the click handler joins
 * back into a full path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data.SQLite;
using System.Media;
using Microsoft.VisualBasic;
using System.Drawing.Imaging;
using Ionic.Zlib;
using Ionic.Zip;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
    {
        #region "検索結果の表示"
        /// <summary>
        /// Runs one pass over the iFileNumAll records in the sDB* arrays. For each record it works
        /// out five condition flags, combines them according to sSearchOption, and appends each
        /// selected record to the ListView and to sDBFileNameSelected. The record arrays and the
        /// search word arrays must already be filled, because the method only reads them.
        /// </summary>
        public void DF_Start_SearchOperationDBTable()
        {
            #region "ListView"
            // Eight columns are added to whatever listView.Columns already holds. Index 0 is the
            // icon column, index 1 the file name, 2 the size, 3 the binder filing time and 4 the
            // update time, followed by three 1-pixel columns.
            ColumnHeader columnTitle13 = new ColumnHeader();
            ColumnHeader columnTitle14 = new ColumnHeader();
            ColumnHeader columnTitle15 = new ColumnHeader();
            ColumnHeader columnTitle16 = new ColumnHeader();
            ColumnHeader columnTitle17 = new ColumnHeader();
            ColumnHeader columnTitle18 = new ColumnHeader();
            ColumnHeader columnTitle19 = new ColumnHeader();
            ColumnHeader columnTitle20 = new ColumnHeader();

            columnTitle13.TextAlign = HorizontalAlignment.Left;
            // The first column's width is taken from the field iSQLitePositionFileConnect3 rather
            // than a literal.
            columnTitle13.Width = iSQLitePositionFileConnect3;
            columnTitle14.TextAlign = HorizontalAlignment.Left;
            columnTitle14.Width = 400;
            columnTitle15.TextAlign = HorizontalAlignment.Right;
            columnTitle15.Width = 120;
            columnTitle16.TextAlign = HorizontalAlignment.Left;
            columnTitle16.Width = 170;
            columnTitle17.TextAlign = HorizontalAlignment.Left;
            columnTitle17.Width = 170;
            columnTitle18.TextAlign = HorizontalAlignment.Left;
            // The last three columns are 1 pixel wide, so they are effectively hidden. They still
            // carry data: column 6 holds the folder that DF_ListView2_MouseClick joins with the
            // column 1 name to rebuild a full path.
            columnTitle18.Width = 1;
            columnTitle19.TextAlign = HorizontalAlignment.Left;
            columnTitle19.Width = 1;
            columnTitle20.TextAlign = HorizontalAlignment.Left;
            columnTitle20.Width = 1;
            columnTitle13.Text = "";
            columnTitle14.Text = "ファイル名";
            columnTitle15.Text = "サイズ";
            columnTitle16.Text = "バインダー整理日時";
            columnTitle17.Text = "更新日時";
            columnTitle18.Text = "";

            listView.Columns.Add(columnTitle13);
            listView.Columns.Add(columnTitle14);
            listView.Columns.Add(columnTitle15);
            listView.Columns.Add(columnTitle16);
            listView.Columns.Add(columnTitle17);
            listView.Columns.Add(columnTitle18);
            listView.Columns.Add(columnTitle19);
            listView.Columns.Add(columnTitle20);

            // Clears the flag that marks the column headers as still to be created.
            bListViewCreateInitial = false;
            #endregion

            #region "Entry配列リセット"
            // Empties the entry list and its counter before this pass starts.
            alBaseEntry.Clear();
            iTotalBaseEntry = 0;
            #endregion

            #region "ツールチップ（リストビュー）"
            // The tooltip handlers are attached with += on each call of this method.
            listView.MouseMove += new MouseEventHandler(DF_ListView2_MouseMove);
            listView.MouseLeave += new EventHandler(DF_ListView2_MouseLeave);
            listView.MouseEnter += new EventHandler(DF_ListView2_MouseEnter);

            //バルーンチップ色
            lvTp.BackColor = System.Drawing.Color.White;
            lvTp.ForeColor = System.Drawing.Color.Green;
            #endregion

            #region "プログレスバー初期化"
            progressBar.Minimum = 0;
            // The bar starts at 10 and gains 1 per record. After the loop it reaches 10 +
            // iFileNumAll, which fits under Maximum only when iFileNumAll plus
            // iSQLitePositionOriginalFileName is at least that large. ProgressBar.Value throws
            // when set above Maximum.
            progressBar.Maximum = iFileNumAll + iSQLitePositionOriginalFileName;
            progressBar.Value = 10;
            #endregion

            #region "検索単語、色"
            // Each call splits a raw input into the matching word array (sSearchFileNameInput,
            // sSearchWordInput, sSearchColorInput) and returns the number of words, which bounds
            // the j and k loops below.
            int wc1 = DFReadSearchWordColorLine("FileName", sSearchFileNameInputRaw);
            int wc2 = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);
            int wc3 = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);
            #endregion

            #region "検索条件判定準備"
            // The flags are declared outside the record loop, so they are not reset for each file.
            // A flag whose test is skipped for a record, such as the date flag when bDateSearch is
            // false, keeps its start value or the value it was given for an earlier record.
            bool bSWAnd1 = false;    // 検索条件 ファイル名
            bool bSWAnd2 = false;    // 検索条件 ファイルタイプ
            bool bSWAnd3 = false;    // 検索条件 色
            bool bSWAnd4 = false;    // 検索条件 日付
            bool bSWAnd5 = false;    // 検索条件 キーワード
            // Start values are chosen so that an unused condition does not change the result. OR
            // and NOT combine the flags with "any true", so an unused flag starts false. AND and
            // NAND need every flag, so an unused flag starts true.
            if (sSearchOption == "OR" || sSearchOption == "NOT")
            {
                bSWAnd1 = false;
                bSWAnd2 = false;
                bSWAnd3 = false;
                bSWAnd4 = false;
                bSWAnd5 = false;
            } 
            else
            {
                bSWAnd1 = true;
                bSWAnd2 = true;
                bSWAnd3 = true;
                bSWAnd4 = true;
                bSWAnd5 = true;
            }
            // Decides per record whether the row is listed. It is reset at the top of every
            // iteration.
            bool bSWSelected = false;
            #endregion

            #region "選択数"
            iFileNumSelected = 0;
            #endregion

            #region "以前のフォルダ名"
            sFolderNamePrevious = "";
            #endregion

            #region "フォルダ内のファイルの選択"
            // The loop index i addresses the same record in every parallel sDB* array (names,
            // colour, keyword text, dates, size and binder URL).
            for (int i = 0; i < iFileNumAll; i++)
            {
                string sfFileNameAlone = sDBFileNameAlone[i];
                string sfFileNameFull = sDBFileNameFull[i];
                DateTime dateCreation1 = File.GetCreationTime(sfFileNameFull);
                // Packs a date into a yyyymmdd number so that plain integer comparison orders
                // dates. For example, 11 January 2015 gives 2015*10000 + 1*100 + 11 = 20150111.
                // This local lDate1 hides the field of the same name, which the date tests below
                // reach as this.lDate1.
                long lDate1 = dateCreation1.Year * 10000 + dateCreation1.Month * 100 + dateCreation1.Day;
                DateTime dateCreation2 = File.GetLastWriteTime(sfFileNameFull);
                long lDate2 = dateCreation2.Year * 10000 + dateCreation2.Month * 100 + dateCreation2.Day;
                bSWSelected = false;
                long lDate = 0;
                long lPictureDate = lDBPictureDate[i];
                long lMigrationDate = lDBMigrationDate[i];
                string sKWText = sDBKWText[i];
                string sColor = sDBColor[i];

                #region "検索条件　ファイルタイプ"
                string sExt;
                // When not every file type is allowed, the extension is taken without its dot and
                // lowercased, so "Report.PDF" is checked as "pdf". A name with no extension fails
                // the type condition.
                if (bFileTypeAll != true)
                {
                    sExt = Path.GetExtension(sfFileNameAlone);
                    if (sExt.Length > 0)
                    {
                        sExt = sExt.Remove(0, 1);
                        if ( DFCheckFileExtension(sExt.ToLower()) )
                        {
                            bSWAnd2 = true;
                        }
                        else
                        {
                            bSWAnd2 = false;
                        }
                    }
                    else
                    {
                        bSWAnd2 = false;
                    }
                }
                #endregion

                // sSearchTarget picks which text conditions run. "FileName" tests the file name,
                // "KW" tests the keyword text, and "FileNameKW" tests both. Colour and date are
                // tested in every branch.
                if ( sSearchTarget == "FileName" )
                {
                    #region "検索条件　ファイル名"
                    bool bFileName = false;
                    // An empty file-name input skips this test. The flag then keeps its value,
                    // except under NAND, where it is forced true so that the empty condition
                    // cannot select a record.
                    if (sSearchFileNameInputRaw.Length > 0)
                    {
                        // Under AND and NAND every word must appear: the loop stops at the first
                        // miss and the flag ends false. Under OR and NOT the loop stops at the
                        // first hit and the flag ends true. For example, with the words "報告" and
                        // "2015" and the file "報告書.pdf", AND gives false, because the second word
                        // misses, while OR gives true at the first word.
                        for (int j = 0; j < wc1; j++)
                        {
                            if (sfFileNameAlone.Contains(sSearchFileNameInput[j]))
                            {
                                bFileName = true;
                                if (sSearchOption == "AND" || sSearchOption == "NAND")
                                {
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                bFileName = false;
                                if (sSearchOption == "AND" || sSearchOption == "NAND")
                                {
                                    break;
                                }
                            }
                        }

                        if (bFileName == true)
                        {
                            bSWAnd1 = true;
                        }
                        else
                        {
                            bSWAnd1 = false;
                        }
                    }
                    else if (sSearchOption == "NAND")
                    {
                        bSWAnd1 = true;
                    }
                    #endregion

                    #region "検索条件　日付"
                    // The date test runs only when date search is switched on. iDateSearchType
                    // picks the date to compare: 0 creation, 1 last write, 2 migration and 3
                    // picture date, with any other value falling back to creation.
                    if (bDateSearch == true)
                    {
                        switch (iDateSearchType)
                        {
                            case 0: lDate = lDate1; break;
                            case 1: lDate = lDate2; break;
                            case 2: lDate = lMigrationDate; break;
                            case 3: lDate = lPictureDate; break;
                            default: lDate = lDate1; break;
                        }
                        // Compares the chosen yyyymmdd value with this.lDate1 (and this.lDate2 for
                        // a range). Case 0 matches on or before the bound, cases 1, 4 and 5 match
                        // on or after it, case 2 matches an inclusive range, case 3 matches a
                        // single day, and any other value always matches.
                        switch (iDateSearchTimeType)
                        {
                            case 0:
                                if (lDate <= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 1:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 2:
                                long lDate1X;
                                long lDate2Y;
                                // The two bounds are put in order first, so a range entered
                                // backwards still works. For example, bounds 20150131 and 20150101
                                // accept any date from 20150101 to 20150131 inclusive.
                                if (this.lDate1 >= this.lDate2)
                                {
                                    lDate1X = this.lDate1;
                                    lDate2Y = this.lDate2;
                                }
                                else
                                {
                                    lDate1X = this.lDate2;
                                    lDate2Y = this.lDate1;
                                }

                                if (lDate >= lDate2Y && lDate <= lDate1X)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 3:

                                long lDateNextDay1;
                                // The value returned for this.lDate1 is used as an exclusive upper
                                // bound, so the test accepts dates from this.lDate1 up to, but not
                                // including, that value.
                                lDateNextDay1 = dataFile.DF_Date_SameDateCheck(this.lDate1);
                                if (lDate >= this.lDate1 && lDate < lDateNextDay1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 4:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 5:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            default: bSWAnd4 = true;
                                break;
                        }
                    }
                    #endregion

                    #region "検索条件　色"
                    // An unset colour (empty, "NONE" or "0") is mapped to "DFColor0" so that it
                    // can match the colour code for no colour. The colour flag is true when the
                    // record's colour equals any of the wc3 selected colours, whatever
                    // sSearchOption is.
                    if (sSearchColorInputRaw.Length > 0)
                    {
                        if (sColor == "" || sColor == "NONE" || sColor == "0")
                        {
                            sColor = "DFColor0";
                        }
                        for (int k = 0; k < wc3; k++)
                        {
                            if (sColor == sSearchColorInput[k])
                            {
                                bSWAnd3 = true;
                                break;
                            }
                            else
                            {
                                bSWAnd3 = false;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // In the keyword branch the file-name flag is left untouched, and the same is
                    // true of the keyword flag in the "FileName" branch above.
                    if( sSearchTarget == "KW" )
                    {
                        #region "検索条件　キーワード"

                        // Uses the same word-matching rules as the file-name test, applied to the
                        // record's keyword text.
                        bool bKW = false;
                        if (sSearchWordInputRaw.Length > 0)
                        {
                            for (int j = 0; j < wc2; j++)
                            {
                                if (sKWText.Contains(sSearchWordInput[j]))
                                {
                                    bKW = true;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    bKW = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        break;
                                    }
                                }
                            }

                            if (bKW == true)
                            {
                                bSWAnd5 = true;
                            }
                            else
                            {
                                bSWAnd5 = false;
                            }
                        }
                        else if (sSearchOption == "NAND")
                        {
                            bSWAnd5 = true;
                        }
                        #endregion
                    }
                    else if (sSearchTarget == "FileNameKW")
                    {
                        #region "検索条件　ファイル名"
                        // In "FileNameKW" mode the file name and the keyword text are tested
                        // separately and set bSWAnd1 and bSWAnd5 independently. bFileName is
                        // reused for the keyword result after its first value has already been
                        // copied into bSWAnd1.
                        bool bFileName = false;
                        if (sSearchFileNameInputRaw.Length > 0)
                        {
                            for (int j = 0; j < wc1; j++)
                            {
                                if (sfFileNameAlone.Contains(sSearchFileNameInput[j]))
                                {
                                    bFileName = true;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    bFileName = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        break;
                                    }
                                }
                            }

                            if (bFileName == true)
                            {
                                bSWAnd1 = true;
                            }
                            else
                            {
                                bSWAnd1 = false;
                            }
                        }
                        else if (sSearchOption == "NAND")
                        {
                            bSWAnd1 = true;
                        }
                        #endregion

                        #region "検索条件　キーワード"

                        if (sSearchWordInputRaw.Length > 0)
                        {
                            for (int j = 0; j < wc2; j++)
                            {
                                if (sKWText.Contains(sSearchWordInput[j]))
                                {
                                    bFileName = true;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    bFileName = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        break;
                                    }
                                }
                            }

                            if (bFileName == true)
                            {
                                bSWAnd5 = true;
                            }
                            else
                            {
                                bSWAnd5 = false;
                            }
                        }
                        else if (sSearchOption == "NAND")
                        {
                            bSWAnd5 = true;
                        }
                        #endregion
                    }

                    #region "検索条件　色"
                    // Same colour test as in the "FileName" branch. Here the unset-colour mapping
                    // sits inside the loop, which gives the same result.
                    if (sSearchColorInputRaw.Length > 0)
                    {
                        for (int k = 0; k < wc3; k++)
                        {
                            if (sColor == "" || sColor == "NONE" || sColor == "0")
                            {
                                sColor = "DFColor0";
                            }
                            if (sColor == sSearchColorInput[k])
                            {
                                bSWAnd3 = true;
                                break;
                            }
                            else
                            {
                                bSWAnd3 = false;
                            }
                        }
                    }
                    #endregion

                    #region "検索条件　日付"
                    // Same date test as in the "FileName" branch. In the other branches it runs
                    // after the colour test instead of before it.
                    if (bDateSearch == true)
                    {
                        switch (iDateSearchType)
                        {
                            case 0: lDate = lDate1; break;
                            case 1: lDate = lDate2; break;
                            case 2: lDate = lMigrationDate; break;
                            case 3: lDate = lPictureDate; break;
                            default: lDate = lDate1; break;
                        }
                        switch (iDateSearchTimeType)
                        {
                            case 0:
                                if (lDate <= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 1:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 2:
                                long lDate1X;
                                long lDate2Y;
                                if (this.lDate1 >= this.lDate2)
                                {
                                    lDate1X = this.lDate1;
                                    lDate2Y = this.lDate2;
                                }
                                else
                                {
                                    lDate1X = this.lDate2;
                                    lDate2Y = this.lDate1;
                                }

                                if (lDate >= lDate2Y && lDate <= lDate1X)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 3:

                                long lDateNextDay1;
                                lDateNextDay1 = dataFile.DF_Date_SameDateCheck(this.lDate1);
                                if (lDate >= this.lDate1 && lDate < lDateNextDay1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 4:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            case 5:
                                if (lDate >= this.lDate1)
                                {
                                    bSWAnd4 = true;
                                }
                                else
                                {
                                    bSWAnd4 = false;
                                }

                                break;
                            default: bSWAnd4 = true;
                                break;
                        }
                    }
                    #endregion
                }

                #region "検索条件"
                // OR selects when any flag is true, and NOT selects when none is. Because NOT
                // starts every flag false, a record is listed under NOT only when none of the
                // conditions in use matched it.
                if (sSearchOption == "OR")
                {
                    if (bSWAnd1 == true || bSWAnd2 == true || bSWAnd3 == true || bSWAnd4 == true || bSWAnd5 == true)
                    {
                        bSWSelected = true;
                    }
                    else
                    {
                        bSWSelected = false;
                    }
                }
                else if (sSearchOption == "AND")
                {
                    // AND selects only when all five flags are true. For example, a record whose
                    // name matches but whose colour does not has bSWAnd3 false and is not listed.
                    if (bSWAnd1 == false)
                    {
                        bSWSelected = false;
                    }
                    else if (bSWAnd2 == false)
                    {
                        bSWSelected = false;
                    }
                    else if (bSWAnd3 == false)
                    {
                        bSWSelected = false;
                    }
                    else if (bSWAnd4 == false)
                    {
                        bSWSelected = false;
                    }
                    else if (bSWAnd5 == false)
                    {
                        bSWSelected = false;
                    }
                    else
                    {
                        bSWSelected = true;
                    }
                }
                else if (sSearchOption == "NOT")
                {
                    if (bSWAnd1 == true || bSWAnd2 == true || bSWAnd3 == true || bSWAnd4 == true || bSWAnd5 == true)
                    {
                        bSWSelected = false;
                    }
                    else
                    {
                        bSWSelected = true;
                    }
                }
                else if (sSearchOption == "NAND")
                {
                    // NAND is the inverse of AND: a record is listed as soon as any one flag is
                    // false.
                    if (bSWAnd1 == false)
                    {
                        bSWSelected = true;
                    }
                    else if (bSWAnd2 == false)
                    {
                        bSWSelected = true;
                    }
                    else if (bSWAnd3 == false)
                    {
                        bSWSelected = true;
                    }
                    else if (bSWAnd4 == false)
                    {
                        bSWSelected = true;
                    }
                    else if (bSWAnd5 == false)
                    {
                        bSWSelected = true;
                    }
                    else
                    {
                        bSWSelected = false;
                    }
                }
                #endregion

                #region "バインダー"
                // Rows marked "$$Binder$$" act as binder headings and are listed whatever the
                // search result is.
                if (sDBFileNameFull[i] == "$$Binder$$")
                {
                    bSWSelected = true;
                }
                #endregion

                #region "リスト表示"
                if (bSWSelected == true)
                {
                    // Both the ListView and sDBFileNameSelected receive rows in the same order,
                    // and iFileNumSelected counts them. A binder heading row is counted as well.
                    sDBFileNameSelected[iFileNumSelected] = sDBFileNameFull[i];

                    iFileNumSelected++;

                    if (sDBFileNameFull[i] == "$$Binder$$")
                    {
                        DF_ListView_DisplayBinderSubHeader(sDBBinderURL[i], sDBFileNameAlone[i]);
                    }
                    else
                    {
                        int iIconIndex;
                        // Icon index for the file's type, looked up in the system icon list by
                        // full path.
                        iIconIndex = sysIcons.GetIconIndex(sDBFileNameFull[i]);
                        // In a binder view every row uses the current sBinderURL. In a cabinet
                        // view each row uses its own record's binder URL. With any other selection
                        // value the record is counted but no row is added.
                        if (sCabinetBinderSelection == "Binder")
                        {
                            DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i],
                                sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sBinderURL, iIconIndex);
                        }
                        else if (sCabinetBinderSelection == "Cabinet")
                        {
                            DF_ListView_DisplayFileList(sDBFileNameFull[i], sDBColor[i],
                                sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sDBBinderURL[i], iIconIndex);
                        }
                    }
                }
                #endregion

                #region "プログレスバー"
                progressBar.Value = progressBar.Value + 1;
                #endregion

            }
            #endregion

            // Resets the bar once the pass is finished.
            progressBar.Value = 0;
        }
        #endregion

        #region "フォルダ内のファイル 情報１"
        /// <summary>
        /// Reads the files directly inside folderName, not its subfolders, into the sFolder* arrays
        /// and sets iFileNumAll to their count. Size and time strings are filled per file, while
        /// sFolderFileNameAlone is only allocated.
        /// </summary>
        private void Read_FolderFiles(string folderName)
        {
            int iFileNumMax = 5000;
            sFolderFileNameAlone = new string[iFileNumMax];
            sFolderFileNameFull = new string[iFileNumMax];
            sFolderFileSize = new string[iFileNumMax];
            sFolderCreatedDateTime = new string[iFileNumMax];
            sFolderUpdateDateTime = new string[iFileNumMax];
            // GetFiles replaces the 5000-slot array with one sized to the folder. The other
            // sFolder* arrays keep 5000 slots, or are enlarged when the folder holds more files.
            sFolderFileNameFull = Directory.GetFiles(folderName);
            int iFileNumTotal = sFolderFileNameFull.Length;
            if (iFileNumTotal > iFileNumMax)
            {
                sFolderFileNameAlone = new string[iFileNumTotal];
                sFolderFileSize = new string[iFileNumTotal];
                sFolderCreatedDateTime = new string[iFileNumTotal];
                sFolderUpdateDateTime = new string[iFileNumTotal];
            }
            this.iFileNumAll = iFileNumTotal;
            for (int i = 0; i < iFileNumTotal; i++)
            {
                System.IO.FileInfo f = new System.IO.FileInfo(sFolderFileNameFull[i]);
                // The byte length is turned into display text by DF_ConvertToByte.
                string fileSize = dataFile.DF_ConvertToByte((long)(float)f.Length);
                sFolderFileSize[i] = fileSize;
                // Times are stored with DateTime.ToString(), so their format follows the current
                // culture.
                sFolderCreatedDateTime[i] = f.CreationTime.ToString();
                sFolderUpdateDateTime[i] = f.LastWriteTime.ToString();
            }
        }
        #endregion

        #region "リストビューに１行づつ表示　DOCUMENT WORLD SYSTEM IO"
        /// <summary>
        /// Appends one row built from a file path, in the same column layout that
        /// DF_Start_SearchOperationDBTable creates: name in column 1, size in 2, date in 3, and the
        /// folder in hidden column 6 for the click handler.
        /// </summary>
        public void DF_ListView_DisplayFileListSystemIO(string fName, string size, string createdDateTime)
        {
            // The row starts with icon 0, which is replaced on the next lines by the file type's
            // system icon.
            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem("", 0);

            string sDirectoryName = Path.GetDirectoryName(fName);
            lvi.ImageIndex = sysIcons.GetIconIndex(fName);
            // If the column values cannot be built, the catch block adds a row that shows the raw
            // path as the name and leaves the size and date empty.
            try
            {
                lvi.SubItems.Add(Path.GetFileName(fName));          // ファイル名
                lvi.SubItems.Add(size);                             // ファイルサイズ
                lvi.SubItems.Add(createdDateTime);                  // 作成日時
                lvi.SubItems.Add("");                               // 更新日時
                lvi.SubItems.Add("");
                lvi.SubItems.Add(sDirectoryName);
                lvi.SubItems.Add("");
            }
            catch
            {
                lvi.SubItems.Add(fName);          // ファイル名
                lvi.SubItems.Add("");                             // ファイルサイズ
                lvi.SubItems.Add("");                  // 作成日時
                lvi.SubItems.Add("");                  // 更新日時
                lvi.SubItems.Add("");
                lvi.SubItems.Add(sDirectoryName);
                lvi.SubItems.Add("");
            }

            listView.Items.Add(lvi);
        }
        #endregion

        /// <summary>
        /// Writes colorSelection into the "Color" field of each of the iFileSelectedNum paths in
        /// sFileListSelected, which DF_ListView2_MouseClick fills.
        /// </summary>
        public void DF_ListView_UpdateImageColor(string colorSelection)
        {
            // ListView 選択色更新
            #region "プログレスバー初期化"
            progressBar.Minimum = 0;
            // Maximum is the file count plus 10, and Value starts at 1, so after n increments the
            // value 1 + n stays within the range.
            progressBar.Maximum = iFileSelectedNum + 10;
            progressBar.Value = 1;
            #endregion

            for (int k = 0; k < iFileSelectedNum; k++)
            {
                string sFileName = sFileListSelected[k];

                // Each update is given the file's folder and full path. A failure on one file is
                // swallowed, so the remaining files are still updated.
                try
                {
                    string sFileNameFullSub4 = System.IO.Path.GetDirectoryName(sFileName);
                    dataFile.DF_SQLDataFile_UpdateARecord("", sFileNameFullSub4, sFileName, "Color", colorSelection);
                }
                catch
                {
                }
                #region "プログレスバー"
                progressBar.Value = progressBar.Value + 1;
                #endregion
            }

            progressBar.Value = 0;
        }

        /// <summary>
        /// Handles a click in the file list. It rebuilds the list of selected paths, and then
        /// either prepares the context menu, opens in-place renaming on a second left click on the
        /// same item, or, in folder-name mode, opens the folder list dialog.
        /// </summary>
        void DF_ListView2_MouseClick(object sender, MouseEventArgs e)
        {
            #region "ファイル名編集用テキストボックス削除"
            try
            {
                // Any rename box still open from an earlier click is removed first.
                listView.Controls.Remove(tbList);
            }
            catch
            {
            }
            #endregion

            #region "リストビュー選択項目保存"
            System.Windows.Forms.ListView.SelectedListViewItemCollection lv1 = listView.SelectedItems;
            // SelectedItems returns a collection object, so this test passes on every click and
            // the copy-and-paste flag is cleared each time.
            if (lv1 != null)
            {
                bCheckDFCopyAndPaste = false;
            }
            #endregion

            #region "変数　初期設定"
            bContextMenuOpen = false;
            sOperationContextMenu = "FILE";
            sMigrationFolderName = "";
            labelMessage.Text = "";

            int i = 0;

            #region "選択ファイル名保管エリア 初期化"
            // Clears the first 1000 slots of the selection store, so sFileListSelected must hold
            // at least 1000 entries.
            for (i = 0; i < 1000; i++)
            {
                sFileListSelected[i] = "";
            }
            iFileSelectedNum = 0;
            #endregion
            #endregion

            #region "フォルダ以下の全てのサブフォルダである"
            // In file mode the row layout is the one built by the display methods above: file name
            // in column 1 and folder in column 6.
            if (bFolderName == false)
            {
                string iColNum = "";
                string sFileNameFullName = "";
                string sFileName = "";
                foreach (System.Windows.Forms.ListViewItem lvi1 in lv1)
                {
                    // The folder text may end in a dollar sign, which DF_Remove_LastDollorSign
                    // strips before the folder and name are joined with a backslash.
                    iColNum = lvi1.SubItems[1].Text;
                    sFileName = lvi1.SubItems[6].Text;
                    sFileName = dataFile.DF_Remove_LastDollorSign(sFileName);

                    // When several items are selected, sFileNameFullName and sSelectedFullFileName
                    // end up holding the last one.
                    sFileNameFullName = sFileName + "\\" + iColNum;

                    #region "リストビュー"
                    sSelectedFullFileName = sFileNameFullName;
                    #endregion
                    sFileListSelected[iFileSelectedNum] = sFileNameFullName;
                    iFileSelectedNum++;
                }

                // A click on a path other than the remembered one is treated as a new selection.
                // Only a left click updates sFileNamePrevious, so a later left click on the same
                // item reaches the rename branch.
                if (sFileNameFullName != sFileNamePrevious)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        sFileNamePrevious = sFileNameFullName;
                    }

                    string sExt;
                    // An empty extension is taken to mean the row is a folder. The context menu
                    // then switches to folder operations, and the migration folder becomes
                    // sTopFolderFull plus the row's column 6 text.
                    sExt = DFGetFileExtension(sFileNameFullName, 1);
                    if (sExt == "")
                    {
                        sOperationContextMenu = "FOLDER";
                        bContextMenuOpen = true;

                        foreach (System.Windows.Forms.ListViewItem lvi1 in lv1)
                        {
                            sMigrationFolderName = sTopFolderFull + lvi1.SubItems[6].Text;
                        }

                    }
                    else if (DF_FileAccessCheck(sFileNameFullName) == true)
                    {
                        // A file that passes DF_FileAccessCheck enables the context menu, and the
                        // handler stops here.
                        bContextMenuOpen = true;

                        return;
                    }
                }
                else
                {
                    // Renaming starts only on a left click on the item already remembered, with
                    // exactly one item selected.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && iFileSelectedNum == 1)
                    {
                        #region "ファイル名 編集"
                        try
                        {
                            listView.Controls.Remove(tbList);
                        }
                        catch
                        {
                        }

                        // KeyDown is subscribed each time the box opens, after any earlier
                        // subscription is removed, so one key press runs the handler once.
                        tbList.KeyDown -= new KeyEventHandler(DF_ListViewTextBox_KeyDown);
                        tbList.KeyDown += new KeyEventHandler(DF_ListViewTextBox_KeyDown);
                        // The edit box is placed using iListTextLeft, iListTextTop and
                        // iListTextLen, so those fields must already describe the current item's
                        // name cell.
                        tbList.Location = new System.Drawing.Point(iListTextLeft + 3, iListTextTop);
                        tbList.Width = iListTextLen;
                        // The text comes from lvCurrentItem column 1, not from the selection
                        // collection.
                        tbList.Text = lvCurrentItem.SubItems[1].Text;
                        // The starting name and its extension are stored for the KeyDown handler
                        // to use.
                        sFileNameOriginal = tbList.Text;
                        sFileExtension = System.IO.Path.GetExtension(tbList.Text);
                        listView.Controls.Add(tbList);
                        tbList.Focus();

                        //ファイル名の編集
                        return;
                        #endregion
                    }
                }
            }
            #endregion

            #region "フォルダ名"
            else
            {
                string iColNum = "";
                string sFileName = "";
                string sFileNameFull = "";
                foreach (System.Windows.Forms.ListViewItem lvi1 in lv1)
                {
                    // In folder-name mode column 0 is the name and column 1 the folder, and only
                    // the last selected row is used. A folder value of "TREE" does not open the
                    // dialog.
                    iColNum = ((lvi1.SubItems[0].Text));
                    sFileName = (lvi1.SubItems[1].Text);
                }

                sFileName = dataFile.DF_Remove_LastDollorSign(sFileName);

                sFileNameFull = sFileName + "\\" + iColNum;

                if (sFileName != "TREE")
                {
                    //20150111
                    if (System.IO.Directory.Exists(sTopFolderFull) == true)
                    {
                        // Opens a modal folder search list for the joined path, and only when
                        // sTopFolderFull exists on disk.
                        FormDF_Migration_FileList f2 = new FormDF_Migration_FileList(sFileNameFull, "FOLDERSEARCH", "");
                        f2.ShowDialog();
                    }
                }
            }
            #endregion

        }

        #region "キャビネット、バインダー"
        /// <summary>
        /// Builds the node table fArray from the cabinet settings, then draws it. Each row holds a
        /// level in column 0, a parent name in 1, the node text in 2 and an optional folder path in
        /// 3, with rows in parent-before-child order.
        /// </summary>
        private void Create_TreeViewCabinetBinder()
        {
            #region "Node配列クリア"
            DF_Reset_TreeViewCabinetBinderArray();
            #endregion
            int iAll = 0;

            // Row 0 is the root at level 0, and Display_TreeViewCabinetBinder uses its column 1
            // text as the root label.
            fArray[iAll, 0] = "0";
            fArray[iAll, 1] = "キャビネットの一覧";
            fArray[iAll, 2] = "";
            iAll++;

            // Read_CabinetIniFile loads the cabinets into dataFile.sCabinetData and sets the
            // count. Column 0 is passed on to read that cabinet's binders, and column 1 is used as
            // the cabinet's display name.
            dataFile.Read_CabinetIniFile();
            int cabinetNum = dataFile.iCabinetNumRead;

            string[,] sCabinetData = new string[cabinetNum, 4];
            string[] sArrayCabinetName = new string[cabinetNum];

            for (int i = 0; i < cabinetNum; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    sCabinetData[i, j] = dataFile.sCabinetData[i, j];
                    sArrayCabinetName[i] = sCabinetData[i, 1];
                }

                // Each cabinet becomes a level 1 row placed directly after the binders of the
                // previous cabinet, so it starts a new branch under the root.
                fArray[iAll, 0] = "1";
                fArray[iAll, 1] = "DocumentFusion";
                fArray[iAll, 2] = sArrayCabinetName[i];
                iAll++;

                // Loads this cabinet's binders into dataFile.sBinderData and returns how many
                // there are.
                int iBinderNum = dataFile.Read_CabinetIniFile_BinderData(sCabinetData[i, 0]);
                string[,] sBinderData = new string[iBinderNum, 5];
                string[] sBinderName = new string[iBinderNum];
                string[] sBinderComment = new string[iBinderNum];

                for (int k = 0; k < iBinderNum; k++)
                {
                    //20150117
                    string sTemp2 = dataFile.sBinderData[k, 2];
                    // Binders whose column 2 contains two consecutive backslashes get no node.
                    if( !sTemp2.Contains("\\\\"))
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            sBinderData[k, j] = dataFile.sBinderData[k, j];
                            sBinderName[k] = sBinderData[k, 1];
                            sBinderComment[k] = sBinderData[k, 2];
                        }

                        // Binder rows are level 2. Their column 2 value is stored as the node tag,
                        // and the display code later treats that tag as a folder path whose
                        // subfolders are added under the binder.
                        fArray[iAll, 0] = "2";
                        fArray[iAll, 1] = sArrayCabinetName[i];
                        fArray[iAll, 2] = sBinderName[k];
                        fArray[iAll, 3] = sBinderComment[k];
                        iAll++;
                    }
                }

            }

            // The row count limits how far the display loop reads into fArray.
            iTreeViewCabinetBinderNodeNum = iAll;
            Display_TreeViewCabinetBinder("");
        }


        /// <summary>
        /// Rebuilds the whole TreeView from fArray. The binderURL argument only feeds a local
        /// variable that is not used further.
        /// </summary>
        private void Display_TreeViewCabinetBinder(string binderURL)
        {
            try
            {
                string sDirName;     // バインダー名
                sDirName = System.IO.Path.GetFileName(binderURL);

                #region "treeView 1"
                treeViewCabinetBinder.BringToFront();
                treeViewCabinetBinder.Nodes.Clear();

                //ToolTip表示
                treeViewCabinetBinder.MouseMove += new System.Windows.Forms.MouseEventHandler(DF_TreeView_MouseMove);
                // The mouse handlers are attached with += each time the tree is rebuilt.
                treeViewCabinetBinder.MouseLeave += new System.EventHandler(DF_TreeView_MouseLeave);
                #endregion

                //20150111
                if (iTreeViewCabinetBinderNodeNum >= 1)
                {
                    #region "treeView 1 Tree構成"
                    //
                    // ツリー構造　ノードを登録
                    treeViewCabinetBinder.Nodes.Clear();
                    // Drawing happens only when fArray holds at least the root row.
                    treeViewCabinetBinder.Visible = true;
                    treeViewCabinetBinder.BringToFront();

                    TreeNode parentNode;
                    parentNode = new TreeNode();
                    parentNode.Text = fArray[0, 1];

                    //最大30（Level0-4)
                    TreeNode[] tr = new TreeNode[30];

                    int j = 0;
                    // tr[d] holds the most recent node at depth d. Each new row is attached to
                    // tr[level - 1], so a row's parent is the latest row one level up. That is why
                    // fArray must list every parent before its children.
                    tr[0] = parentNode;
                    treeViewCabinetBinder.Nodes.Add(parentNode);
                    treeViewCabinetBinder.Nodes[0].ImageIndex = 11;
                    j++;

                    for (int i = 1; i < iTreeViewCabinetBinderNodeNum; i++)
                    {
                        // The levels are 1 for a cabinet and 2 for a binder. For example, a level
                        // 2 row attaches to the cabinet stored in tr[1] and becomes tr[2].
                        int level = Convert.ToInt32(fArray[i, 0]);
                        TreeNode childNode;
                        childNode = new TreeNode();
                        childNode.Text = fArray[i, 2];
                        // Cabinet rows have no column 3 value, so their tag becomes "" and the
                        // subfolder step below is skipped for them.
                        if (fArray[i, 3] != null)
                        {
                            childNode.Tag = fArray[i, 3];
                        }
                        else
                        {
                            childNode.Tag = "";
                        }

                        tr[level - 1].Nodes.Add(childNode);
                        tr[level] = childNode;
                        // Image 9 marks a cabinet and image 10 a binder. The click handler later
                        // classifies nodes by these same indexes (with 11 for the root and 12 for
                        // a folder).
                        if (level == 1)
                        {
                            childNode.ImageIndex = 9;               //キャビネット
                        }
                        else
                        {
                            childNode.ImageIndex = 10;              //バインダー
                            string sDescription = "";
                            sDescription = dataFile.DF_RuleData_GetRuleDescription(fArray[i, 3]);
                            // The rule description for the binder's path is stored in the node's
                            // Name.
                            childNode.Name = sDescription;
                        }
                        //20150118
                        if (childNode.Tag.ToString().Trim().Length > 0)
                        {
                            // When a binder tag names an existing directory, the folder tree under
                            // it is read into dataFile.fArray and added beneath the binder node.
                            string sk1 = childNode.Tag.ToString().Trim();
                            if (Directory.Exists(sk1))
                            {
                                // dataFile's table, index and step counter are reset so that each
                                // binder starts its subfolder scan from an empty table.
                                dataFile.Reset_TreeViewData(); ;
                                dataFile.iIndex = 0;
                                dataFile.iStep = 0;
                                dataFile.CreateSubFolderStructure(sk1);
                                int iArrayNum = dataFile.iIndex;
                                // Reading starts at row 1. A row with level lev attaches to tr[lev
                                // + 1] and becomes tr[lev + 2], so lev 1 hangs under the binder in
                                // tr[2] and lev 2 under that. With 30 slots, lev can be at most
                                // 27.
                                for (int k = 1; k < iArrayNum; k++)
                                {
                                    int lev = Convert.ToInt32(dataFile.fArray[k, 0]);
                                    TreeNode childNode2;
                                    childNode2 = new TreeNode();
                                    childNode2.Text = dataFile.fArray[k, 2];
                                    childNode2.Tag = dataFile.fArray[k, 3];

                                    tr[lev + 1].Nodes.Add(childNode2);
                                    tr[lev + 2] = childNode2;
                                    childNode2.ImageIndex = 12;              // フォルダ
                                    j++;
                                }
                            }
                        }
                        j++;
                    }

                    // The root and every cabinet are expanded, so the binders are visible after a
                    // rebuild while folders stay collapsed.
                    treeViewCabinetBinder.Nodes[0].Expand();
                    foreach (System.Windows.Forms.TreeNode tn in treeViewCabinetBinder.Nodes[0].Nodes)
                    {
                        tn.Expand();
                    }
                    #endregion
                }
            }
            catch (System.Exception er)
            {
                // A failure while building the tree is shown in the message label instead of being
                // thrown.
                labelMessage.Text = er.Message;
            }
        }

        /// <summary>
        /// Handles a click on a tree node. The node's depth fixes the selected cabinet, binder and
        /// folder, and a left click on a binder or deeper node fills the file list or the thumbnail
        /// view for that node's folder.
        /// </summary>
        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {
            // This flag is false on every path, so the block below runs for all clicks. A cabinet
            // click also shows the prompt to pick a binder or folder.
            Boolean bDFContinue = false;
            labelMessage.Text = "";
            int iDFCurrentImageIndex = e.Node.ImageIndex;

            if ( iDFCurrentImageIndex == 9)
            {
                labelMessage.Text = "・　バインダー、フォルダを選択してください。";
                bDFContinue = false;
            }

            if (bDFContinue == false) 
            {
                TreeNode tn2 = treeViewCabinetBinder.SelectedNode;
                ptScroll.X = 0;
                ptScroll.Y = 0;
                listView.Focus();
                tvTp.Hide(treeViewCabinetBinder);
                sNodeClass = "";
                // The node class follows the image index: 9 is a cabinet, 10 a binder, and any
                // other value, including the root's 11, a folder.
                int iDFCurrentImage = e.Node.ImageIndex;
                //nodeClass
                if (iDFCurrentImage == 9)            //キャビネット
                {
                    sNodeClass = "Cabinet";
                }
                else if (iDFCurrentImage == 10)      //バインダー
                {
                    sNodeClass = "Binder";
                }
                else                    // Folder
                {
                    sNodeClass = "Folder";
                }


                // A right click only selects the node so that a context menu acts on it. Loading
                // happens for other buttons, and not when the click lands on the expand box.
                if (e.Button == MouseButtons.Right)
                {
                    treeViewCabinetBinder.SelectedNode = e.Node;
                }
                else
                {
                    TreeViewHitTestInfo ht = treeViewCabinetBinder.HitTest(e.Location);
                    if (ht.Location != TreeViewHitTestLocations.PlusMinus)
                    {
                        if (sOperation != "MIGRATION")
                        {
                            char[] c = new char[] { '\\' };
                            string[] wordList = e.Node.FullPath.Split(c);
                            // FullPath joins node texts with the tree's separator, which is a
                            // backslash by default. Segment 0 is the root, 1 the cabinet and 2 the
                            // binder. For example, "キャビネットの一覧\CabA\Binder1\Sub" gives level 3,
                            // cabinet "CabA" and binder "Binder1".
                            iNodeLevel = wordList.Length - 1;
                            labelCabinetName.Text = "";
                            labelBinderName.Text = "";
                            labelMessage.Text = "";
                            if (iNodeLevel > 0)
                            {
                                // The cabinet and binder names are updated only when the path is
                                // deep enough. Clicking a cabinet therefore keeps the previous
                                // sBinderNameCurrent, and the URL lookup below uses that earlier
                                // binder name.
                                labelCabinetName.Text = wordList[1].ToString().Trim();
                                sCabinetNameCurrent = wordList[1].ToString().Trim();
                            }
                            if (iNodeLevel > 1)
                            {
                                labelBinderName.Text = wordList[2].ToString().Trim();
                                sBinderName = wordList[2].ToString().Trim();
                                sBinderNameCurrent = wordList[2].ToString().Trim();
                            }

                            // Resolves the binder URL from the cabinet settings by cabinet name
                            // and binder name.
                            sBinderURL = dataFile.Get_BinderURL_FromCabinetIniFile(sCabinetNameCurrent, sBinderNameCurrent);

                            sNodeFolderSelected = "";
                            // The image index is reset from depth: 11 for the root, 9 for a
                            // cabinet, 10 for a binder and 12 for any deeper folder.
                            if (iNodeLevel == 0)
                            {
                                iImageIndexNum = 11;
                            }
                            else if (iNodeLevel == 1)
                            {
                                iImageIndexNum = 9;
                            }
                            else if (iNodeLevel == 2)
                            {
                                iImageIndexNum = 10;
                            }
                            else
                            {
                                iImageIndexNum = 12;
                            }
                            e.Node.ImageIndex = iImageIndexNum;

                            // A cabinet click only records cabinet mode and prompts for a binder.
                            // Depth 2 and below clears the list and loads content.
                            if (iNodeLevel == 1)
                            {
                                sCabinetBinderSelection = "Cabinet";

                                labelMessage.Text = "・　バインダー、フォルダを選択してください。";
                            }
                            else if (iNodeLevel >= 2)
                            {
                                //ListView クリア
                                listView.Items.Clear();

                                #region "ListView へ表示"
                                // The ordering and colour controls are shown for every binder or
                                // folder, and the bookmark buttons only in file mode.
                                buttonSetupFile.Visible = true;
                                buttonColorSelection.Visible = true;
                                comboBoxDisplayOrder.Visible = true;
                                // 「しおり」はファイル表示のバインダーで使う
                                buttonSearchName.Visible = (sOptionFileImage == "File");
                                buttonSetupRegister.Visible = (sOptionFileImage == "File");

                                // sMainMode follows sOptionFileImage, and any value other than
                                // "File" or "Image" falls back to "File".
                                if (sOptionFileImage == "File")
                                {
                                    sMainMode = "File";
                                }
                                else if (sOptionFileImage == "Image")
                                {
                                    sMainMode = "Image";
                                }
                                else
                                {
                                    sMainMode = "File";
                                }

                                // Deeper than binder level, sNodeFolderSelected is set to
                                // "Folder", which marks a subfolder rather than the binder root.
                                sCabinetBinderSelection = "Binder";
                                if (iNodeLevel > 2)
                                {
                                    sNodeFolderSelected = "Folder";
                                }

                                // The node tag is the binder folder or subfolder path, and it
                                // becomes sTopFolderFull for the display calls and the click
                                // handler.
                                string sFullFileName = "";
                                if (e.Node.Tag != null)
                                {
                                    sFullFileName = e.Node.Tag.ToString().Trim();
                                    sTopFolderFull = sFullFileName;
                                }

                                string sNodePath = e.Node.FullPath;

                                #region "リスト表示"
                                // Loading runs only for a left click. Exceptions raised while
                                // loading are swallowed.
                                try
                                {
                                    if (e.Button == MouseButtons.Left)
                                    {
                                        if (ht.Location != TreeViewHitTestLocations.PlusMinus)
                                        {
                                            // File mode hides the image controls, rebuilds the
                                            // order choices for files, shows the search box, and
                                            // draws the file list. Since sMainMode was just set
                                            // from sOptionFileImage, the inner test always passes
                                            // here.
                                            if (sOptionFileImage == "File")
                                            {
                                                buttonSelectAll.Visible = false;
                                                buttonSelectNO.Visible = false;
                                                buttonSlideShow.Visible = false;
                                                comboBoxThumbnailSize.Visible = false;
                                                pictureBoxSearchInput.Visible = false;
                                                textBoxSearchText.Visible = false;
                                                if (sMainMode == "File")
                                                {
                                                    //20140616
                                                    //20150107 vvv
                                                    createComboBox_DisplayOrder("File");

                                                    //20150107 ^^^
                                                    buttonSelectAll.Visible = false;
                                                    buttonSelectNO.Visible = false;
                                                    buttonSlideShow.Visible = false;
                                                    pictureBoxSearchInput.Visible = true;
                                                    textBoxSearchText.Visible = true;
                                                }
                                                listView.Focus();
                                                Display_FileList();

                                            }
                                            else if (sOptionFileImage == "Image")
                                            {
                                                // Image mode shows the slide-show and thumbnail-size
                                                // controls plus the select buttons and search box,
                                                // and rebuilds the order choices for images.
                                                buttonSelectAll.Visible = false;
                                                buttonSelectNO.Visible = false;
                                                buttonSlideShow.Visible = true;
                                                comboBoxThumbnailSize.Visible = true;
                                                pictureBoxSearchInput.Visible = false;
                                                textBoxSearchText.Visible = false;
                                                if (sMainMode == "Image")
                                                {
                                                    buttonSelectAll.Visible = true;
                                                    buttonSelectNO.Visible = true;
                                                    pictureBoxSearchInput.Visible = true;
                                                    textBoxSearchText.Visible = true;
                                                    createComboBox_DisplayOrder("Image");
                                                }
                                                flowLayoutPanel.Focus();
                                                // bDBRead is cleared before Display_ImageList runs.
                                                bDBRead = false;
                                                Display_ImageList();
                                            }

                                        }
                                    }
                                }
                                catch (System.Exception er)
                                {
                                }
                                #endregion
                                #endregion
                            }
                        }
                    }
                }

                // The bar is reset after every click that reaches this point, whether or not
                // anything was loaded.
                progressBar.Value = 0;
            }
        }
        #endregion

        /// <summary>
        /// The body is empty, so a call has no effect.
        /// </summary>
        public void DF_Install_ImageList_BinderFolder()
        {
        }
        /// <summary>
        /// The body is empty, so a change of radio button does nothing.
        /// </summary>
        private void DF_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
        }


        #region "Imageファイルのサムネールを表示"
        /// <summary>
        /// The body is empty, so no thumbnails are read from the folder.
        /// </summary>
        private void Thumbnails_Get_FromDirectory(string topFolderName)
        {
        }
        #endregion


        #region "ファイルのサムネールを表示 Rreset"
        /// <summary>
        /// Sets the thumbnail name and thumbnail file name arrays back to empty strings.
        /// </summary>
        void Thumbnails_Reset_Array()
        {
            try
            {
                // Clears 20000 slots in both arrays. If an array is shorter, the index error is
                // caught and the slots before it remain cleared.
                for (int i = 0; i < 20000; i++)
                {
                    sThumbnailNames[i] = "";
                    sThumbnailFileNames[i] = "";
                }
            }
            catch (System.Exception er)
            {
            }
        }
        #endregion

    }
}
